/*
 * Declares one event per LVDS or RS-485 setting on the form, each with its own typed argument
 * class, and a protected virtual raiser that passes the args to every subscriber with the form as
 * sender. The events are independent of each other: they share no state and need no order of
 * raising, so a listener subscribes only to the settings it cares about. Raising an event that has
 * no subscribers does nothing.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
	public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
	{
		/// <summary>
		/// The four LVDS events come first; each carries a distinct EventArgs subclass, so a
		/// handler's signature fixes which setting it can receive.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsLVDSActiveLow> SettingUpdatedLVDSActiveLow;

        /// <summary>
        /// A derived form can override this raiser to filter or replace e; an override that skips
        /// the base call suppresses the event for every subscriber.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSActiveLow(SettingUpdatedEventArgsLVDSActiveLow e)
        {
            // The null test covers the case of no subscribers, where invoking the delegate would
            // throw NullReferenceException. With several subscribers the handlers run one after
            // another in subscription order on the calling thread, and an exception from one stops
            // the rest and propagates to the caller.
            if (SettingUpdatedLVDSActiveLow != null)                                                                
                SettingUpdatedLVDSActiveLow(this, e);
        }

		
		/// <summary>
		/// Transmit and receive clock settings have separate events, so a handler for one never
		/// sees changes to the other.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Tx> SettingUpdatedLVDSInt_Clk_Tx;

        /// <summary>
        /// Same null-check-then-invoke pattern as the raiser above; the argument must be a
        /// SettingUpdatedEventArgsLVDSInt_Clk_Tx, so args from another setting are rejected at
        /// compile time.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSInt_Clk_Tx(SettingUpdatedEventArgsLVDSInt_Clk_Tx e)
        {
            if (SettingUpdatedLVDSInt_Clk_Tx != null)                                                                
                SettingUpdatedLVDSInt_Clk_Tx(this, e);
        }	
		
		public event EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Rx> SettingUpdatedLVDSInt_Clk_Rx;

        protected virtual void OnSettingUpdatedLVDSInt_Clk_Rx(SettingUpdatedEventArgsLVDSInt_Clk_Rx e)
        {
            if (SettingUpdatedLVDSInt_Clk_Rx != null)                                                                
                SettingUpdatedLVDSInt_Clk_Rx(this, e);
        }	

		/// <summary>
		/// Last of the LVDS events; its raiser follows the same pattern.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsLVDSSec_Channel_Enable> SettingUpdatedLVDSSec_Channel_Enable;

        protected virtual void OnSettingUpdatedLVDSSec_Channel_Enable(SettingUpdatedEventArgsLVDSSec_Channel_Enable e)
        {
            if (SettingUpdatedLVDSSec_Channel_Enable != null)                                                                
                SettingUpdatedLVDSSec_Channel_Enable(this, e);
        }

		/// <summary>
		/// The remaining eleven events concern RS-485 settings, from protocol and interface
		/// selection through routing to serial framing.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsRS485Protocol> SettingUpdatedRS485Protocol;

        protected virtual void OnSettingUpdatedRS485Protocol(SettingUpdatedEventArgsRS485Protocol e)
        {
            if (SettingUpdatedRS485Protocol != null)                                                                
                SettingUpdatedRS485Protocol(this, e);
        }	
		
		public event EventHandler<SettingUpdatedEventArgsRS485Interface> SettingUpdatedRS485Interface;

        protected virtual void OnSettingUpdatedRS485Interface(SettingUpdatedEventArgsRS485Interface e)
        {
            if (SettingUpdatedRS485Interface != null)                                                                
                SettingUpdatedRS485Interface(this, e);
        }	
		
		public event EventHandler<SettingUpdatedEventArgsRS485TREnable> SettingUpdatedRS485TREnable;

        protected virtual void OnSettingUpdatedRS485TREnable(SettingUpdatedEventArgsRS485TREnable e)
        {
            if (SettingUpdatedRS485TREnable != null)                                                                
                SettingUpdatedRS485TREnable(this, e);
        }	
			
		public event EventHandler<SettingUpdatedEventArgsRS485EnableRouting> SettingUpdatedRS485EnableRouting;

        protected virtual void OnSettingUpdatedRS485EnableRouting(SettingUpdatedEventArgsRS485EnableRouting e)
        {
            if (SettingUpdatedRS485EnableRouting != null)                                                                
                SettingUpdatedRS485EnableRouting(this, e);
        }
		
		/// <summary>
		/// The raiser for this event is named OnSettingUpdatedRS485TRInputTR, which does not follow
		/// the naming of the other raisers; callers must use that exact name.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsRS485InputTR> SettingUpdatedRS485InputTR;

        protected virtual void OnSettingUpdatedRS485TRInputTR(SettingUpdatedEventArgsRS485InputTR e)
        {
            if (SettingUpdatedRS485InputTR != null)                                                                
                SettingUpdatedRS485InputTR(this, e);
        }	

		public event EventHandler<SettingUpdatedEventArgsRS485OutputTR> SettingUpdatedRS485OutputTR;

        protected virtual void OnSettingUpdatedRS485OutputTR(SettingUpdatedEventArgsRS485OutputTR e)
        {
            if (SettingUpdatedRS485OutputTR != null)                                                                
                SettingUpdatedRS485OutputTR(this, e);
        }	
		
		/// <summary>
		/// Baud rate, parity, stop bits, word size and flow control each have their own event, so a
		/// change to several of them at once takes one raiser call per setting.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsRS485BaudRate> SettingUpdatedRS485BaudRate;

        protected virtual void OnSettingUpdatedRS485BaudRate(SettingUpdatedEventArgsRS485BaudRate e)
        {
            if (SettingUpdatedRS485BaudRate != null)                                                                
                SettingUpdatedRS485BaudRate(this, e);
        }
		
		public event EventHandler<SettingUpdatedEventArgsRS485Parity> SettingUpdatedRS485Parity;

        protected virtual void OnSettingUpdatedRS485Parity(SettingUpdatedEventArgsRS485Parity e)
        {
            if (SettingUpdatedRS485Parity != null)                                                                
                SettingUpdatedRS485Parity(this, e);
        }
		
		public event EventHandler<SettingUpdatedEventArgsRS485StopBits> SettingUpdatedRS485StopBits;

        protected virtual void OnSettingUpdatedRS485StopBits(SettingUpdatedEventArgsRS485StopBits e)
        {
            if (SettingUpdatedRS485StopBits != null)                                                                
                SettingUpdatedRS485StopBits(this, e);
        }
		
		public event EventHandler<SettingUpdatedEventArgsRS485WordSize> SettingUpdatedRS485WordSize;

        protected virtual void OnSettingUpdatedRS485WordSize(SettingUpdatedEventArgsRS485WordSize e)
        {
            if (SettingUpdatedRS485WordSize != null)                                                                
                SettingUpdatedRS485WordSize(this, e);
        }
		
		/// <summary>
		/// Like every raiser here, the one for this final event returns nothing, so a caller gets
		/// no result from the handlers.
		/// </summary>
		public event EventHandler<SettingUpdatedEventArgsRS485FlowControl> SettingUpdatedRS485FlowControl;

        protected virtual void OnSettingUpdatedRS485FlowControl(SettingUpdatedEventArgsRS485FlowControl e)
        {
            if (SettingUpdatedRS485FlowControl != null)                                                                
                SettingUpdatedRS485FlowControl(this, e);
        }



		
    }
}
