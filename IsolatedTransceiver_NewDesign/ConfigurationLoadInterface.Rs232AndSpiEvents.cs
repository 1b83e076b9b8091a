using System;
using System.Windows.Forms;


namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {

        /// <summary>
        /// Every setting has its own event and its own argument type, so a listener subscribes only
        /// to the settings it cares about. Adding a setting means adding a new pair of event and
        /// protected virtual raiser, following this shape.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS485Duplex> SettingUpdatedRS485Duplex;
        /// <summary>
        /// When nobody is subscribed, this returns without doing anything, so raising a change
        /// before any listener is attached is silently lost. Derived forms can override it to
        /// intercept or suppress the notification.
        /// </summary>
        protected virtual void OnSettingUpdatedRS485Duplex(SettingUpdatedEventArgsRS485Duplex e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS485Duplex != null)
                SettingUpdatedRS485Duplex(this, e);

        }



        /// <summary>
        /// The RS232 settings start here. Each raiser passes this form as the sender, so a handler
        /// can tell which configuration window reported the change.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsRS232Protocol> SettingUpdatedRS232Protocol;

        protected virtual void OnSettingUpdatedRS232Protocol(SettingUpdatedEventArgsRS232Protocol e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232Protocol != null)
                SettingUpdatedRS232Protocol(this, e);

        }



        //captures the event when the interface is updated

        public event EventHandler<SettingUpdatedEventArgsRS232Interface> SettingUpdatedRS232Interface;

        protected virtual void OnSettingUpdatedRS232Interface(SettingUpdatedEventArgsRS232Interface e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232Interface != null)
                SettingUpdatedRS232Interface(this, e);
        }



        //captures the event when the TR Enable is updated

        public event EventHandler<SettingUpdatedEventArgsRS232TREnable> SettingUpdatedRS232TREnable;
        /// <summary>
        /// The argument object is passed to subscribers exactly as received. Every handler sees the
        /// same instance, in the order the handlers were added.
        /// </summary>
        protected virtual void OnSettingUpdatedRS232TREnable(SettingUpdatedEventArgsRS232TREnable e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232TREnable != null)
                SettingUpdatedRS232TREnable(this, e);

        }



        //captures the event when the Enable_Routing is updated

        public event EventHandler<SettingUpdatedEventArgsRS232EnableRouting> SettingUpdatedRS232EnableRouting;
        protected virtual void OnSettingUpdatedRS232EnableRouting(SettingUpdatedEventArgsRS232EnableRouting e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232EnableRouting != null)
                SettingUpdatedRS232EnableRouting(this, e);

        }


        //captures the event when the TR update occurs

        public event EventHandler<SettingUpdatedEventArgsRS232InputTR> SettingUpdatedRS232InputTR;
        /// <summary>
        /// This raiser fires SettingUpdatedRS232InputTR, even though its own name reads
        /// RS232TRInputTR. Callers that look for OnSettingUpdatedRS232InputTR will not find it.
        /// Renaming either member means updating every caller and any override in a derived form.
        /// </summary>
        protected virtual void OnSettingUpdatedRS232TRInputTR(SettingUpdatedEventArgsRS232InputTR e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232InputTR != null)
                SettingUpdatedRS232InputTR(this, e);

        }



        //captures the event when the TR update occurs

        public event EventHandler<SettingUpdatedEventArgsRS232OutputTR> SettingUpdatedRS232OutputTR;
        protected virtual void OnSettingUpdatedRS232OutputTR(SettingUpdatedEventArgsRS232OutputTR e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232OutputTR != null)
                SettingUpdatedRS232OutputTR(this, e);

        }


        //captures the event when the BaudRate is updated

        public event EventHandler<SettingUpdatedEventArgsRS232BaudRate> SettingUpdatedRS232BaudRate;
        protected virtual void OnSettingUpdatedRS232BaudRate(SettingUpdatedEventArgsRS232BaudRate e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232BaudRate != null)
                SettingUpdatedRS232BaudRate(this, e);

        }

        //captures the event when the Parity is updated

        public event EventHandler<SettingUpdatedEventArgsRS232Parity> SettingUpdatedRS232Parity;
        protected virtual void OnSettingUpdatedRS232Parity(SettingUpdatedEventArgsRS232Parity e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232Parity != null)
                SettingUpdatedRS232Parity(this, e);

        }



        ////captures the event when the StopBits is updated

        public event EventHandler<SettingUpdatedEventArgsRS232StopBits> SettingUpdatedRS232StopBits;
        protected virtual void OnSettingUpdatedRS232StopBits(SettingUpdatedEventArgsRS232StopBits e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232StopBits != null)
                SettingUpdatedRS232StopBits(this, e);

        }



        ////captures the event when the WordSize is updated

        public event EventHandler<SettingUpdatedEventArgsRS232WordSize> SettingUpdatedRS232WordSize;
        protected virtual void OnSettingUpdatedRS232WordSize(SettingUpdatedEventArgsRS232WordSize e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232WordSize != null)
                SettingUpdatedRS232WordSize(this, e);
        }



        //captures the event when the FlowControl is updated

        public event EventHandler<SettingUpdatedEventArgsRS232FlowControl> SettingUpdatedRS232FlowControl;
        protected virtual void OnSettingUpdatedRS232FlowControl(SettingUpdatedEventArgsRS232FlowControl e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedRS232FlowControl != null)
                SettingUpdatedRS232FlowControl(this, e);

        }



        /// <summary>
        /// From here on the events cover the SPI settings. They follow the same pattern as the
        /// RS232 group: one event per setting, each with its own argument type, and the form itself
        /// as sender.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPIProtocol1> SettingUpdatedSPIProtocol1;
        protected virtual void OnSettingUpdatedSPIProtocol1(SettingUpdatedEventArgsSPIProtocol1 e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedSPIProtocol1 != null)
                SettingUpdatedSPIProtocol1(this, e);

        }



        //captures the event when the interface is updated

        public event EventHandler<SettingUpdatedEventArgsSPIInterface> SettingUpdatedSPIInterface;

        /// <summary>
        /// This raises SettingUpdatedSPIInterface, not the RS232 interface event. Its name has no
        /// SPI prefix, so it is easy to confuse with OnSettingUpdatedRS232Interface when wiring
        /// up a new control.
        /// </summary>
        protected virtual void OnSettingUpdatedInterface(SettingUpdatedEventArgsSPIInterface e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedSPIInterface != null)
                SettingUpdatedSPIInterface(this, e);
        }



        //captures the event when the TR Enable is updated

        public event EventHandler<SettingUpdatedEventArgsTREnable> SettingUpdatedTREnable;
        /// <summary>
        /// SettingUpdatedTREnable is a separate event from SettingUpdatedRS232TREnable. A
        /// subscriber to one never hears about changes raised through the other, so a listener that
        /// wants both links must subscribe to both.
        /// </summary>
        protected virtual void OnSettingUpdatedTREnable(SettingUpdatedEventArgsTREnable e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedTREnable != null)
                SettingUpdatedTREnable(this, e);

        }



        //captures the event when the Enable_Routing is updated

        public event EventHandler<SettingUpdatedEventArgsEnableRouting> SettingUpdatedEnableRouting;
        /// <summary>
        /// SettingUpdatedEnableRouting is likewise independent of
        /// SettingUpdatedRS232EnableRouting. Each has its own argument type, and one handler
        /// method cannot serve both without two signatures.
        /// </summary>
        protected virtual void OnSettingUpdatedEnableRouting(SettingUpdatedEventArgsEnableRouting e)
        {

            //check to see if there are any subscribers to this event

            if (SettingUpdatedEnableRouting != null)
                SettingUpdatedEnableRouting(this, e);

        }
    }
}
