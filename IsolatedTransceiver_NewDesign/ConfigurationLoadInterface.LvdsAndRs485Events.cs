using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
	public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each setting has its own event and its own argument type, so a subscriber listens only
		/// for the setting it cares about and never has to inspect which setting changed.
		/// </summary>
		public event EventHandler<NameUpdatedEventArgsLVDSActiveLow> FirstNameUpdatedLVDSActiveLow;

        /// <summary>
        /// Handlers run synchronously on the caller's thread, in the order they subscribed. An
        /// exception thrown by one handler reaches the caller of this method, and the handlers
        /// after it are not run.
        /// </summary>
        protected virtual void OnFirstNameUpdatedLVDSActiveLow(NameUpdatedEventArgsLVDSActiveLow e)
        {
            // The event field is null while nothing is subscribed, so this check is what keeps a
            // raise with no listeners from throwing a NullReferenceException; the same guard is
            // repeated in every raiser below.
            if (FirstNameUpdatedLVDSActiveLow != null)                                                                
                FirstNameUpdatedLVDSActiveLow(this, e);
        }

		
		public event EventHandler<NameUpdatedEventArgsLVDSInt_Clk_Tx> FirstNameUpdatedLVDSInt_Clk_Tx;

        /// <summary>
        /// Being protected virtual, a derived form can override any of these raisers to change or
        /// suppress a notification. An override that does not call the base method stops the
        /// subscribers from being notified.
        /// </summary>
        protected virtual void OnFirstNameUpdatedLVDSInt_Clk_Tx(NameUpdatedEventArgsLVDSInt_Clk_Tx e)
        {
            if (FirstNameUpdatedLVDSInt_Clk_Tx != null)                                                                
                FirstNameUpdatedLVDSInt_Clk_Tx(this, e);
        }	
		
		public event EventHandler<NameUpdatedEventArgsLVDSInt_Clk_Rx> FirstNameUpdatedLVDSInt_Clk_Rx;

        protected virtual void OnFirstNameUpdatedLVDSInt_Clk_Rx(NameUpdatedEventArgsLVDSInt_Clk_Rx e)
        {
            if (FirstNameUpdatedLVDSInt_Clk_Rx != null)                                                                
                FirstNameUpdatedLVDSInt_Clk_Rx(this, e);
        }	

		/// <summary>
		/// The differential link settings above and the serial bus settings below follow the same
		/// pattern, so a new setting needs an event, an argument type and a raiser of this shape.
		/// </summary>
		public event EventHandler<NameUpdatedEventArgsLVDSSec_Channel_Enable> FirstNameUpdatedLVDSSec_Channel_Enable;

        protected virtual void OnFirstNameUpdatedLVDSSec_Channel_Enable(NameUpdatedEventArgsLVDSSec_Channel_Enable e)
        {
            if (FirstNameUpdatedLVDSSec_Channel_Enable != null)                                                                
                FirstNameUpdatedLVDSSec_Channel_Enable(this, e);
        }

		/// <summary>
		/// The sender passed to every handler is this form, so a handler can read other controls on
		/// it if a change depends on more than one setting.
		/// </summary>
		public event EventHandler<NameUpdatedEventArgsRS485Protocol> FirstNameUpdatedRS485Protocol;

        protected virtual void OnFirstNameUpdatedRS485Protocol(NameUpdatedEventArgsRS485Protocol e)
        {
            if (FirstNameUpdatedRS485Protocol != null)                                                                
                FirstNameUpdatedRS485Protocol(this, e);
        }	
		
		public event EventHandler<NameUpdatedEventArgsRS485Interface> FirstNameUpdatedRS485Interface;

        protected virtual void OnFirstNameUpdatedRS485Interface(NameUpdatedEventArgsRS485Interface e)
        {
            if (FirstNameUpdatedRS485Interface != null)                                                                
                FirstNameUpdatedRS485Interface(this, e);
        }	
		
		public event EventHandler<NameUpdatedEventArgsRS485TREnable> FirstNameUpdatedRS485TREnable;

        protected virtual void OnFirstNameUpdatedRS485TREnable(NameUpdatedEventArgsRS485TREnable e)
        {
            if (FirstNameUpdatedRS485TREnable != null)                                                                
                FirstNameUpdatedRS485TREnable(this, e);
        }	
			
		public event EventHandler<NameUpdatedEventArgsRS485EnableRouting> FirstNameUpdatedRS485EnableRouting;

        protected virtual void OnFirstNameUpdatedRS485EnableRouting(NameUpdatedEventArgsRS485EnableRouting e)
        {
            if (FirstNameUpdatedRS485EnableRouting != null)                                                                
                FirstNameUpdatedRS485EnableRouting(this, e);
        }
		
		public event EventHandler<NameUpdatedEventArgsRS485InputTR> FirstNameUpdatedRS485InputTR;

        /// <summary>
        /// This raiser's name differs from its event's name, so a search for the event name will
        /// not find it; callers must use the name as written here.
        /// </summary>
        protected virtual void OnFirstNameUpdatedRS485TRInputTR(NameUpdatedEventArgsRS485InputTR e)
        {
            if (FirstNameUpdatedRS485InputTR != null)                                                                
                FirstNameUpdatedRS485InputTR(this, e);
        }	

		public event EventHandler<NameUpdatedEventArgsRS485OutputTR> FirstNameUpdatedRS485OutputTR;

        protected virtual void OnFirstNameUpdatedRS485OutputTR(NameUpdatedEventArgsRS485OutputTR e)
        {
            if (FirstNameUpdatedRS485OutputTR != null)                                                                
                FirstNameUpdatedRS485OutputTR(this, e);
        }	
		
		public event EventHandler<NameUpdatedEventArgsRS485BaudRate> FirstNameUpdatedRS485BaudRate;

        protected virtual void OnFirstNameUpdatedRS485BaudRate(NameUpdatedEventArgsRS485BaudRate e)
        {
            if (FirstNameUpdatedRS485BaudRate != null)                                                                
                FirstNameUpdatedRS485BaudRate(this, e);
        }
		
		public event EventHandler<NameUpdatedEventArgsRS485Parity> FirstNameUpdatedRS485Parity;

        protected virtual void OnFirstNameUpdatedRS485Parity(NameUpdatedEventArgsRS485Parity e)
        {
            if (FirstNameUpdatedRS485Parity != null)                                                                
                FirstNameUpdatedRS485Parity(this, e);
        }
		
		public event EventHandler<NameUpdatedEventArgsRS485StopBits> FirstNameUpdatedRS485StopBits;

        protected virtual void OnFirstNameUpdatedRS485StopBits(NameUpdatedEventArgsRS485StopBits e)
        {
            if (FirstNameUpdatedRS485StopBits != null)                                                                
                FirstNameUpdatedRS485StopBits(this, e);
        }
		
		public event EventHandler<NameUpdatedEventArgsRS485WordSize> FirstNameUpdatedRS485WordSize;

        protected virtual void OnFirstNameUpdatedRS485WordSize(NameUpdatedEventArgsRS485WordSize e)
        {
            if (FirstNameUpdatedRS485WordSize != null)                                                                
                FirstNameUpdatedRS485WordSize(this, e);
        }
		
		public event EventHandler<NameUpdatedEventArgsRS485FlowControl> FirstNameUpdatedRS485FlowControl;

        protected virtual void OnFirstNameUpdatedRS485FlowControl(NameUpdatedEventArgsRS485FlowControl e)
        {
            if (FirstNameUpdatedRS485FlowControl != null)                                                                
                FirstNameUpdatedRS485FlowControl(this, e);
        }



		
    }
}
