using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Each setting has its own event and argument type, so a listener subscribes only to the
        /// settings it handles. Every raiser passes this form as the sender.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsLVDSActiveLow> FirstNameUpdatedLVDSActiveLow;
        /// <summary>
        /// The raisers are protected virtual so a derived form can intercept or suppress a
        /// notification by overriding them and choosing whether to call the base version.
        /// </summary>
        protected virtual void OnFirstNameUpdatedLVDSActiveLow(NameUpdatedEventArgsLVDSActiveLow e)
        {
            // An event with no subscribers is null, and invoking it would throw
            // NullReferenceException. The check lets a setting change go unnoticed when nothing is
            // listening.
            if (FirstNameUpdatedLVDSActiveLow != null)
                FirstNameUpdatedLVDSActiveLow(this, e);//Raises the NameUpdated event.
        }

        /// <summary>
        /// Transmit and receive clocks are reported separately, so a listener for one is not called
        /// when only the other changes.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsLVDSInt_Clk_Tx> FirstNameUpdatedLVDSInt_Clk_Tx;
        protected virtual void OnFirstNameUpdatedLVDSInt_Clk_Tx(NameUpdatedEventArgsLVDSInt_Clk_Tx e)
        {
            if (FirstNameUpdatedLVDSInt_Clk_Tx != null)
                FirstNameUpdatedLVDSInt_Clk_Tx(this, e);//Raises the NameUpdated event.
        }

        public event EventHandler<NameUpdatedEventArgsLVDSInt_Clk_Rx> FirstNameUpdatedLVDSInt_Clk_Rx;
        protected virtual void OnFirstNameUpdatedLVDSInt_Clk_Rx(NameUpdatedEventArgsLVDSInt_Clk_Rx e)
        {
            if (FirstNameUpdatedLVDSInt_Clk_Rx != null)
                FirstNameUpdatedLVDSInt_Clk_Rx(this, e);//Raises the NameUpdated event.
        }


        /// <summary>
        /// The second channel enable has its own event and arguments, separate from the other
        /// differential-link settings.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsLVDSSec_Channel_Enable> FirstNameUpdatedLVDSSec_Channel_Enable;
        protected virtual void OnFirstNameUpdatedLVDSSec_Channel_Enable(NameUpdatedEventArgsLVDSSec_Channel_Enable e)
        {
            if (FirstNameUpdatedLVDSSec_Channel_Enable != null)
                FirstNameUpdatedLVDSSec_Channel_Enable(this, e);//Raises the NameUpdated event.
        }
        /// <summary>
        /// The serial bus events follow the same pattern as the differential-link ones: one event
        /// per setting, each null-checked before it is raised.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsRS485Protocol> FirstNameUpdatedRS485Protocol;
        protected virtual void OnFirstNameUpdatedRS485Protocol(NameUpdatedEventArgsRS485Protocol e)
        {
            if (FirstNameUpdatedRS485Protocol != null)
                FirstNameUpdatedRS485Protocol(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485Interface> FirstNameUpdatedRS485Interface;
        protected virtual void OnFirstNameUpdatedRS485Interface(NameUpdatedEventArgsRS485Interface e)
        {
            if (FirstNameUpdatedRS485Interface != null)
                FirstNameUpdatedRS485Interface(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485TREnable> FirstNameUpdatedRS485TREnable;
        protected virtual void OnFirstNameUpdatedRS485TREnable(NameUpdatedEventArgsRS485TREnable e)
        {
            if (FirstNameUpdatedRS485TREnable != null)
                FirstNameUpdatedRS485TREnable(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485EnableRouting> FirstNameUpdatedRS485EnableRouting;
        protected virtual void OnFirstNameUpdatedRS485EnableRouting(NameUpdatedEventArgsRS485EnableRouting e)
        {
            if (FirstNameUpdatedRS485EnableRouting != null)
                FirstNameUpdatedRS485EnableRouting(this, e);//Raises the NameUpdated event.
        }
        /// <summary>
        /// The raiser below is named OnFirstNameUpdatedRS485TRInputTR, not after this event.
        /// Callers and overriders must use that name.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsRS485InputTR> FirstNameUpdatedRS485InputTR;
        /// <summary>
        /// Raises FirstNameUpdatedRS485InputTR.
        /// </summary>
        protected virtual void OnFirstNameUpdatedRS485TRInputTR(NameUpdatedEventArgsRS485InputTR e)
        {
            if (FirstNameUpdatedRS485InputTR != null)
                FirstNameUpdatedRS485InputTR(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485OutputTR> FirstNameUpdatedRS485OutputTR;
        protected virtual void OnFirstNameUpdatedRS485OutputTR(NameUpdatedEventArgsRS485OutputTR e)
        {
            if (FirstNameUpdatedRS485OutputTR != null)
                FirstNameUpdatedRS485OutputTR(this, e);//Raises the NameUpdated event.
        }
        /// <summary>
        /// Baud rate, parity, stop bits, word size and flow control each raise their own event, so
        /// changing one serial framing setting notifies only that setting's listeners.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsRS485BaudRate> FirstNameUpdatedRS485BaudRate;
        protected virtual void OnFirstNameUpdatedRS485BaudRate(NameUpdatedEventArgsRS485BaudRate e)
        {
            if (FirstNameUpdatedRS485BaudRate != null)
                FirstNameUpdatedRS485BaudRate(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485Parity> FirstNameUpdatedRS485Parity;
        protected virtual void OnFirstNameUpdatedRS485Parity(NameUpdatedEventArgsRS485Parity e)
        {
            if (FirstNameUpdatedRS485Parity != null)
                FirstNameUpdatedRS485Parity(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485StopBits> FirstNameUpdatedRS485StopBits;
        protected virtual void OnFirstNameUpdatedRS485StopBits(NameUpdatedEventArgsRS485StopBits e)
        {
            if (FirstNameUpdatedRS485StopBits != null)
                FirstNameUpdatedRS485StopBits(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485WordSize> FirstNameUpdatedRS485WordSize;
        protected virtual void OnFirstNameUpdatedRS485WordSize(NameUpdatedEventArgsRS485WordSize e)
        {
            if (FirstNameUpdatedRS485WordSize != null)
                FirstNameUpdatedRS485WordSize(this, e);//Raises the NameUpdated event.
        }
        public event EventHandler<NameUpdatedEventArgsRS485FlowControl> FirstNameUpdatedRS485FlowControl;
        protected virtual void OnFirstNameUpdatedRS485FlowControl(NameUpdatedEventArgsRS485FlowControl e)
        {
            if (FirstNameUpdatedRS485FlowControl != null)
                FirstNameUpdatedRS485FlowControl(this, e);//Raises the NameUpdated event.
        }
    }
}
