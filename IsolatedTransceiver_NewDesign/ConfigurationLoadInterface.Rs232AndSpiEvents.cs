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
        public event EventHandler<NameUpdatedEventArgsRS485Duplex> FirstNameUpdatedRS485Duplex;
        /// <summary>
        /// When nobody is subscribed, this returns without doing anything, so raising a change
        /// before any listener is attached is silently lost. Derived forms can override it to
        /// intercept or suppress the notification.
        /// </summary>
        protected virtual void OnFirstNameUpdatedRS485Duplex(NameUpdatedEventArgsRS485Duplex e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS485Duplex != null)
                FirstNameUpdatedRS485Duplex(this, e);

        }



        /// <summary>
        /// The RS232 settings start here. Each raiser passes this form as the sender, so a handler
        /// can tell which configuration window reported the change.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsRS232Protocol> FirstNameUpdatedRS232Protocol;

        protected virtual void OnFirstNameUpdatedRS232Protocol(NameUpdatedEventArgsRS232Protocol e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232Protocol != null)
                FirstNameUpdatedRS232Protocol(this, e);

        }



        //captures the event when the interface is updated

        public event EventHandler<NameUpdatedEventArgsRS232Interface> FirstNameUpdatedRS232Interface;

        protected virtual void OnFirstNameUpdatedRS232Interface(NameUpdatedEventArgsRS232Interface e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232Interface != null)
                FirstNameUpdatedRS232Interface(this, e);
        }



        //captures the event when the TR Enable is updated

        public event EventHandler<NameUpdatedEventArgsRS232TREnable> FirstNameUpdatedRS232TREnable;
        /// <summary>
        /// The argument object is passed to subscribers exactly as received. Every handler sees the
        /// same instance, in the order the handlers were added.
        /// </summary>
        protected virtual void OnFirstNameUpdatedRS232TREnable(NameUpdatedEventArgsRS232TREnable e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232TREnable != null)
                FirstNameUpdatedRS232TREnable(this, e);

        }



        //captures the event when the Enable_Routing is updated

        public event EventHandler<NameUpdatedEventArgsRS232EnableRouting> FirstNameUpdatedRS232EnableRouting;
        protected virtual void OnFirstNameUpdatedRS232EnableRouting(NameUpdatedEventArgsRS232EnableRouting e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232EnableRouting != null)
                FirstNameUpdatedRS232EnableRouting(this, e);

        }


        //captures the event when the TR update occurs

        public event EventHandler<NameUpdatedEventArgsRS232InputTR> FirstNameUpdatedRS232InputTR;
        /// <summary>
        /// This raiser fires FirstNameUpdatedRS232InputTR, even though its own name reads
        /// RS232TRInputTR. Callers that look for OnFirstNameUpdatedRS232InputTR will not find it.
        /// Renaming either member means updating every caller and any override in a derived form.
        /// </summary>
        protected virtual void OnFirstNameUpdatedRS232TRInputTR(NameUpdatedEventArgsRS232InputTR e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232InputTR != null)
                FirstNameUpdatedRS232InputTR(this, e);

        }



        //captures the event when the TR update occurs

        public event EventHandler<NameUpdatedEventArgsRS232OutputTR> FirstNameUpdatedRS232OutputTR;
        protected virtual void OnFirstNameUpdatedRS232OutputTR(NameUpdatedEventArgsRS232OutputTR e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232OutputTR != null)
                FirstNameUpdatedRS232OutputTR(this, e);

        }


        //captures the event when the BaudRate is updated

        public event EventHandler<NameUpdatedEventArgsRS232BaudRate> FirstNameUpdatedRS232BaudRate;
        protected virtual void OnFirstNameUpdatedRS232BaudRate(NameUpdatedEventArgsRS232BaudRate e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232BaudRate != null)
                FirstNameUpdatedRS232BaudRate(this, e);

        }

        //captures the event when the Parity is updated

        public event EventHandler<NameUpdatedEventArgsRS232Parity> FirstNameUpdatedRS232Parity;
        protected virtual void OnFirstNameUpdatedRS232Parity(NameUpdatedEventArgsRS232Parity e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232Parity != null)
                FirstNameUpdatedRS232Parity(this, e);

        }



        ////captures the event when the StopBits is updated

        public event EventHandler<NameUpdatedEventArgsRS232StopBits> FirstNameUpdatedRS232StopBits;
        protected virtual void OnFirstNameUpdatedRS232StopBits(NameUpdatedEventArgsRS232StopBits e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232StopBits != null)
                FirstNameUpdatedRS232StopBits(this, e);

        }



        ////captures the event when the WordSize is updated

        public event EventHandler<NameUpdatedEventArgsRS232WordSize> FirstNameUpdatedRS232WordSize;
        protected virtual void OnFirstNameUpdatedRS232WordSize(NameUpdatedEventArgsRS232WordSize e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232WordSize != null)
                FirstNameUpdatedRS232WordSize(this, e);
        }



        //captures the event when the FlowControl is updated

        public event EventHandler<NameUpdatedEventArgsRS232FlowControl> FirstNameUpdatedRS232FlowControl;
        protected virtual void OnFirstNameUpdatedRS232FlowControl(NameUpdatedEventArgsRS232FlowControl e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedRS232FlowControl != null)
                FirstNameUpdatedRS232FlowControl(this, e);

        }



        /// <summary>
        /// From here on the events cover the SPI settings. They follow the same pattern as the
        /// RS232 group: one event per setting, each with its own argument type, and the form itself
        /// as sender.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPIProtocol1> FirstNameUpdatedSPIProtocol1;
        protected virtual void OnFirstNameUpdatedSPIProtocol1(NameUpdatedEventArgsSPIProtocol1 e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedSPIProtocol1 != null)
                FirstNameUpdatedSPIProtocol1(this, e);

        }



        //captures the event when the interface is updated

        public event EventHandler<NameUpdatedEventArgsSPIInterface> FirstNameUpdatedSPIInterface;

        /// <summary>
        /// This raises FirstNameUpdatedSPIInterface, not the RS232 interface event. Its name has no
        /// SPI prefix, so it is easy to confuse with OnFirstNameUpdatedRS232Interface when wiring
        /// up a new control.
        /// </summary>
        protected virtual void OnFirstNameUpdatedInterface(NameUpdatedEventArgsSPIInterface e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedSPIInterface != null)
                FirstNameUpdatedSPIInterface(this, e);
        }



        //captures the event when the TR Enable is updated

        public event EventHandler<NameUpdatedEventArgsTREnable> FirstNameUpdatedTREnable;
        /// <summary>
        /// FirstNameUpdatedTREnable is a separate event from FirstNameUpdatedRS232TREnable. A
        /// subscriber to one never hears about changes raised through the other, so a listener that
        /// wants both links must subscribe to both.
        /// </summary>
        protected virtual void OnFirstNameUpdatedTREnable(NameUpdatedEventArgsTREnable e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedTREnable != null)
                FirstNameUpdatedTREnable(this, e);

        }



        //captures the event when the Enable_Routing is updated

        public event EventHandler<NameUpdatedEventArgsEnableRouting> FirstNameUpdatedEnableRouting;
        /// <summary>
        /// FirstNameUpdatedEnableRouting is likewise independent of
        /// FirstNameUpdatedRS232EnableRouting. Each has its own argument type, and one handler
        /// method cannot serve both without two signatures.
        /// </summary>
        protected virtual void OnFirstNameUpdatedEnableRouting(NameUpdatedEventArgsEnableRouting e)
        {

            //check to see if there are any subscribers to this event

            if (FirstNameUpdatedEnableRouting != null)
                FirstNameUpdatedEnableRouting(this, e);

        }
    }
}
