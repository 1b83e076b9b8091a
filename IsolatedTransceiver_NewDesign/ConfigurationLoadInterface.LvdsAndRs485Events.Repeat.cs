/*
 * Declares the form's change notifications for LVDS and RS485 settings. Each setting has its own
 * event, typed by its own EventArgs class, and a protected virtual raiser that passes the form as
 * sender to every subscribed handler. The raisers share no state beyond their own event fields,
 * and none needs to be called before another. Each call runs the handlers synchronously on the
 * calling thread, in subscription order, and does nothing when no handler is attached.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Subscribers receive the form as sender and the args object exactly as it was handed to
        /// the raiser, so every value they read comes from whoever built that object.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSActiveLow> SettingUpdatedLVDSActiveLow;
        protected virtual void OnSettingUpdatedLVDSActiveLow(SettingUpdatedEventArgsLVDSActiveLow e)
        {
            // The check is needed because the event field is null while no handler is attached,
            // and invoking it then would throw NullReferenceException.
            if (SettingUpdatedLVDSActiveLow != null)
                SettingUpdatedLVDSActiveLow(this, e);//Raises the SettingUpdated event.
        }

        /// <summary>
        /// The Tx and Rx clock settings have separate events, so a handler on one is not told of
        /// changes to the other.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Tx> SettingUpdatedLVDSInt_Clk_Tx;
        protected virtual void OnSettingUpdatedLVDSInt_Clk_Tx(SettingUpdatedEventArgsLVDSInt_Clk_Tx e)
        {
            if (SettingUpdatedLVDSInt_Clk_Tx != null)
                SettingUpdatedLVDSInt_Clk_Tx(this, e);//Raises the SettingUpdated event.
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Rx> SettingUpdatedLVDSInt_Clk_Rx;
        protected virtual void OnSettingUpdatedLVDSInt_Clk_Rx(SettingUpdatedEventArgsLVDSInt_Clk_Rx e)
        {
            if (SettingUpdatedLVDSInt_Clk_Rx != null)
                SettingUpdatedLVDSInt_Clk_Rx(this, e);//Raises the SettingUpdated event.
        }


        /// <summary>
        /// Like every raiser here, this one is virtual; an override that skips the base call stops
        /// all subscribers of this event from being notified.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSSec_Channel_Enable> SettingUpdatedLVDSSec_Channel_Enable;
        protected virtual void OnSettingUpdatedLVDSSec_Channel_Enable(SettingUpdatedEventArgsLVDSSec_Channel_Enable e)
        {
            if (SettingUpdatedLVDSSec_Channel_Enable != null)
                SettingUpdatedLVDSSec_Channel_Enable(this, e);//Raises the SettingUpdated event.
        }
        /// <summary>
        /// The RS485 events from here on follow the same check-then-invoke pattern as the LVDS ones
        /// above.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485Protocol> SettingUpdatedRS485Protocol;
        protected virtual void OnSettingUpdatedRS485Protocol(SettingUpdatedEventArgsRS485Protocol e)
        {
            if (SettingUpdatedRS485Protocol != null)
                SettingUpdatedRS485Protocol(this, e);//Raises the SettingUpdated event.
        }
        /// <summary>
        /// If a handler throws, the exception leaves the raiser and reaches its caller, and the
        /// handlers subscribed after it are not run.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485Interface> SettingUpdatedRS485Interface;
        protected virtual void OnSettingUpdatedRS485Interface(SettingUpdatedEventArgsRS485Interface e)
        {
            if (SettingUpdatedRS485Interface != null)
                SettingUpdatedRS485Interface(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485TREnable> SettingUpdatedRS485TREnable;
        protected virtual void OnSettingUpdatedRS485TREnable(SettingUpdatedEventArgsRS485TREnable e)
        {
            if (SettingUpdatedRS485TREnable != null)
                SettingUpdatedRS485TREnable(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485EnableRouting> SettingUpdatedRS485EnableRouting;
        protected virtual void OnSettingUpdatedRS485EnableRouting(SettingUpdatedEventArgsRS485EnableRouting e)
        {
            if (SettingUpdatedRS485EnableRouting != null)
                SettingUpdatedRS485EnableRouting(this, e);//Raises the SettingUpdated event.
        }
        /// <summary>
        /// The raiser below is named OnSettingUpdatedRS485TRInputTR, not after this event.
        /// Callers and overriders must use that name.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485InputTR> SettingUpdatedRS485InputTR;
        /// <summary>
        /// Raises SettingUpdatedRS485InputTR.
        /// </summary>
        protected virtual void OnSettingUpdatedRS485TRInputTR(SettingUpdatedEventArgsRS485InputTR e)
        {
            // The event checked and invoked here is SettingUpdatedRS485InputTR, so handlers
            // attached to it are reached only through this differently named raiser.
            if (SettingUpdatedRS485InputTR != null)
                SettingUpdatedRS485InputTR(this, e);//Raises the SettingUpdated event.
        }
        /// <summary>
        /// Output TR has an event and args type of its own, separate from the input TR event above.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485OutputTR> SettingUpdatedRS485OutputTR;
        protected virtual void OnSettingUpdatedRS485OutputTR(SettingUpdatedEventArgsRS485OutputTR e)
        {
            if (SettingUpdatedRS485OutputTR != null)
                SettingUpdatedRS485OutputTR(this, e);//Raises the SettingUpdated event.
        }
        /// <summary>
        /// Baud rate, parity, stop bits, word size and flow control each get a separate event, so a
        /// handler that needs all of them must subscribe to each one.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485BaudRate> SettingUpdatedRS485BaudRate;
        protected virtual void OnSettingUpdatedRS485BaudRate(SettingUpdatedEventArgsRS485BaudRate e)
        {
            if (SettingUpdatedRS485BaudRate != null)
                SettingUpdatedRS485BaudRate(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485Parity> SettingUpdatedRS485Parity;
        protected virtual void OnSettingUpdatedRS485Parity(SettingUpdatedEventArgsRS485Parity e)
        {
            if (SettingUpdatedRS485Parity != null)
                SettingUpdatedRS485Parity(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485StopBits> SettingUpdatedRS485StopBits;
        protected virtual void OnSettingUpdatedRS485StopBits(SettingUpdatedEventArgsRS485StopBits e)
        {
            if (SettingUpdatedRS485StopBits != null)
                SettingUpdatedRS485StopBits(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485WordSize> SettingUpdatedRS485WordSize;
        protected virtual void OnSettingUpdatedRS485WordSize(SettingUpdatedEventArgsRS485WordSize e)
        {
            if (SettingUpdatedRS485WordSize != null)
                SettingUpdatedRS485WordSize(this, e);//Raises the SettingUpdated event.
        }
        public event EventHandler<SettingUpdatedEventArgsRS485FlowControl> SettingUpdatedRS485FlowControl;
        protected virtual void OnSettingUpdatedRS485FlowControl(SettingUpdatedEventArgsRS485FlowControl e)
        {
            // The raiser does not inspect e; it forwards the argument, null or not, to the
            // handlers unchanged.
            if (SettingUpdatedRS485FlowControl != null)
                SettingUpdatedRS485FlowControl(this, e);//Raises the SettingUpdated event.
        }
    }
}
