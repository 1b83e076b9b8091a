using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {


        private void Savebutton_Click(object sender, EventArgs e)
        {


        }

        private void RS485_ProtocolcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The new dialog receives this form in its constructor, so it holds a reference back
            // to the form that opened it.
            LoadInterface frm = new LoadInterface(this);

            // ShowDialog is modal: it blocks here and keeps input away from this form until the
            // load dialog closes, so code after this line runs only after the dialog is dismissed.
            frm.ShowDialog();
        }
        public event EventHandler<NameUpdatedEventArgsViewConfigBoardcheckBox> FirstNameUpdatedViewConfigBoardcheckBox;

        /// <summary>
        /// Each On... method raises its matching event with this form as sender. Being protected
        /// virtual, a derived form can override it to add work before or after subscribers run, or
        /// to stop them.
        /// </summary>
        protected virtual void OnFirstNameUpdatedViewConfigBoardcheckBox(NameUpdatedEventArgsViewConfigBoardcheckBox e)
        {
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException, so raising is skipped. The same check guards every raiser
            // below.
            if (FirstNameUpdatedViewConfigBoardcheckBox != null)
                FirstNameUpdatedViewConfigBoardcheckBox(this, e);
        }
        /// <summary>
        /// This event is separate from the one above although the names differ only in letter case
        /// and spelling; each has its own argument type and subscribers.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsViewconfBoardcheckBox> FirstNameUpdatedViewconfBoardcheckBox;



        protected virtual void OnFirstNameUpdatedViewconfBoardcheckBox(NameUpdatedEventArgsViewconfBoardcheckBox e)
        {
            if (FirstNameUpdatedViewconfBoardcheckBox != null)
                FirstNameUpdatedViewconfBoardcheckBox(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsI2CProtocol> FirstNameUpdatedI2CProtocol;

        protected virtual void OnFirstNameUpdatedI2CProtocol(NameUpdatedEventArgsI2CProtocol e)
        {
            if (FirstNameUpdatedI2CProtocol != null)
                FirstNameUpdatedI2CProtocol(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsI2CInterface> FirstNameUpdatedI2CInterface;

        protected virtual void OnFirstNameUpdatedI2CInterface(NameUpdatedEventArgsI2CInterface e)
        {
            if (FirstNameUpdatedI2CInterface != null)
                FirstNameUpdatedI2CInterface(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsI2CTREnable> FirstNameUpdatedI2CTREnable;

        protected virtual void OnFirstNameUpdatedI2CTREnable(NameUpdatedEventArgsI2CTREnable e)
        {
            if (FirstNameUpdatedI2CTREnable != null)
                FirstNameUpdatedI2CTREnable(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsI2CClient> FirstNameUpdatedI2CClient;

        /// <summary>
        /// Raiser names here include "TR" while the event name does not; match by the argument type
        /// when wiring a raiser to its event.
        /// </summary>
        protected virtual void OnFirstNameUpdatedI2CTRClient(NameUpdatedEventArgsI2CClient e)
        {
            if (FirstNameUpdatedI2CClient != null)
                FirstNameUpdatedI2CClient(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsI2CBaudRate> FirstNameUpdatedI2CBaudRate;

        protected virtual void OnFirstNameUpdatedI2CTRBaudRate(NameUpdatedEventArgsI2CBaudRate e)
        {
            if (FirstNameUpdatedI2CBaudRate != null)
                FirstNameUpdatedI2CBaudRate(this, e);
        }

      public event EventHandler<NameUpdatedEventArgsI2CMode> FirstNameUpdatedI2CMode;

        protected virtual void OnFirstNameUpdatedI2CTRMode(NameUpdatedEventArgsI2CMode e)
        {
            if (FirstNameUpdatedI2CMode != null)
                FirstNameUpdatedI2CMode(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsI2CWRFlag> FirstNameUpdatedI2CWRFlag;
        /// <summary>
        /// Subscribers run in the order they were added, on the thread that calls the raiser,
        /// before the raiser returns.
        /// </summary>
        protected virtual void OnFirstNameUpdatedI2CTRWRFlag(NameUpdatedEventArgsI2CWRFlag e)
        {
            if (FirstNameUpdatedI2CWRFlag != null)
                FirstNameUpdatedI2CWRFlag(this, e);
        }

        /// <summary>
        /// The CAN events follow the same pattern as the I2C events, one event and one raiser per
        /// option, each with its own argument type.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsCANProtocol> FirstNameUpdatedCANProtocol;
        protected virtual void OnFirstNameUpdatedCANProtocol(NameUpdatedEventArgsCANProtocol e)
        {
            if (FirstNameUpdatedCANProtocol != null)
                FirstNameUpdatedCANProtocol(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANInterface> FirstNameUpdatedCANInterface;
        protected virtual void OnFirstNameUpdatedCANInterface(NameUpdatedEventArgsCANInterface e)
        {
            if (FirstNameUpdatedCANInterface != null)
                FirstNameUpdatedCANInterface(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANTREnable> FirstNameUpdatedCANTREnable;
        protected virtual void OnFirstNameUpdatedCANTREnable(NameUpdatedEventArgsCANTREnable e)
        {
            if (FirstNameUpdatedCANTREnable != null)
                FirstNameUpdatedCANTREnable(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANEnableRouting> FirstNameUpdatedCANEnableRouting;
        protected virtual void OnFirstNameUpdatedCANEnableRouting(NameUpdatedEventArgsCANEnableRouting e)
        {
            if (FirstNameUpdatedCANEnableRouting != null)
                FirstNameUpdatedCANEnableRouting(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANInputTR> FirstNameUpdatedCANInputTR;
        protected virtual void OnFirstNameUpdatedCANTRInputTR(NameUpdatedEventArgsCANInputTR e)
        {
            if (FirstNameUpdatedCANInputTR != null)
                FirstNameUpdatedCANInputTR(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANOutputTR> FirstNameUpdatedCANOutputTR;
        protected virtual void OnFirstNameUpdatedCANOutputTR(NameUpdatedEventArgsCANOutputTR e)
        {
            if (FirstNameUpdatedCANOutputTR != null)
                FirstNameUpdatedCANOutputTR(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsCANBitRate> FirstNameUpdatedCANBitRate;
        protected virtual void OnFirstNameUpdatedCANBitRate(NameUpdatedEventArgsCANBitRate e)
        {
            if (FirstNameUpdatedCANBitRate != null)
                FirstNameUpdatedCANBitRate(this, e);
        }
    }
}
