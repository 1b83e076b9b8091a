/*
 * Declares the settings-change notifications of the configuration form. Each I2C, CAN and
 * board-view setting has a public event with its own argument class, and a protected virtual
 * raiser that passes the argument to subscribers with this form as sender. Raising is synchronous,
 * so every handler runs on the caller's thread before the raiser returns. One button also opens a
 * LoadInterface dialog modally.
 */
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

        /// <summary>
        /// Opens the LoadInterface window modally and passes this form to its constructor, which
        /// gives the dialog a reference to the form that opened it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LoadInterface frm = new LoadInterface(this);

            // ShowDialog blocks here until the dialog closes, and this form takes no input until
            // then.
            frm.ShowDialog();
        }
        /// <summary>
        /// Subscribers receive a SettingUpdatedEventArgsViewConfigBoardcheckBox. This is a separate
        /// event from SettingUpdatedViewconfBoardcheckBox below, whose name differs only in letter
        /// case and which has its own argument type, so a handler on one never sees the other.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsViewConfigBoardcheckBox> SettingUpdatedViewConfigBoardcheckBox;

        /// <summary>
        /// Invokes handlers only when at least one is attached; with none, the call does nothing.
        /// Because the raiser is virtual, a derived form can override it to intercept or extend the
        /// notification.
        /// </summary>
        protected virtual void OnSettingUpdatedViewConfigBoardcheckBox(SettingUpdatedEventArgsViewConfigBoardcheckBox e)
        {
            if (SettingUpdatedViewConfigBoardcheckBox != null)
                SettingUpdatedViewConfigBoardcheckBox(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsViewconfBoardcheckBox> SettingUpdatedViewconfBoardcheckBox;



        protected virtual void OnSettingUpdatedViewconfBoardcheckBox(SettingUpdatedEventArgsViewconfBoardcheckBox e)
        {
            if (SettingUpdatedViewconfBoardcheckBox != null)
                SettingUpdatedViewconfBoardcheckBox(this, e);
        }
        /// <summary>
        /// The I2C group starts here. Protocol, interface, TR enable, client, baud rate, mode and
        /// WRFlag each get their own event and raiser.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsI2CProtocol> SettingUpdatedI2CProtocol;

        protected virtual void OnSettingUpdatedI2CProtocol(SettingUpdatedEventArgsI2CProtocol e)
        {
            if (SettingUpdatedI2CProtocol != null)
                SettingUpdatedI2CProtocol(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsI2CInterface> SettingUpdatedI2CInterface;

        protected virtual void OnSettingUpdatedI2CInterface(SettingUpdatedEventArgsI2CInterface e)
        {
            if (SettingUpdatedI2CInterface != null)
                SettingUpdatedI2CInterface(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsI2CTREnable> SettingUpdatedI2CTREnable;

        protected virtual void OnSettingUpdatedI2CTREnable(SettingUpdatedEventArgsI2CTREnable e)
        {
            if (SettingUpdatedI2CTREnable != null)
                SettingUpdatedI2CTREnable(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsI2CClient> SettingUpdatedI2CClient;

        /// <summary>
        /// The raiser's name contains TR, but the event it fires, SettingUpdatedI2CClient, does
        /// not. The baud-rate, mode and WRFlag raisers below follow the same pattern, so trace them
        /// by event name rather than raiser name.
        /// </summary>
        protected virtual void OnSettingUpdatedI2CTRClient(SettingUpdatedEventArgsI2CClient e)
        {
            if (SettingUpdatedI2CClient != null)
                SettingUpdatedI2CClient(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsI2CBaudRate> SettingUpdatedI2CBaudRate;

        protected virtual void OnSettingUpdatedI2CTRBaudRate(SettingUpdatedEventArgsI2CBaudRate e)
        {
            if (SettingUpdatedI2CBaudRate != null)
                SettingUpdatedI2CBaudRate(this, e);
        }

      public event EventHandler<SettingUpdatedEventArgsI2CMode> SettingUpdatedI2CMode;

        protected virtual void OnSettingUpdatedI2CTRMode(SettingUpdatedEventArgsI2CMode e)
        {
            if (SettingUpdatedI2CMode != null)
                SettingUpdatedI2CMode(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsI2CWRFlag> SettingUpdatedI2CWRFlag;
        protected virtual void OnSettingUpdatedI2CTRWRFlag(SettingUpdatedEventArgsI2CWRFlag e)
        {
            if (SettingUpdatedI2CWRFlag != null)
                SettingUpdatedI2CWRFlag(this, e);
        }

        /// <summary>
        /// The CAN group uses the same check-then-invoke pattern for protocol, interface, TR
        /// enable, routing enable, input TR, output TR and bit rate.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANProtocol> SettingUpdatedCANProtocol;
        protected virtual void OnSettingUpdatedCANProtocol(SettingUpdatedEventArgsCANProtocol e)
        {
            if (SettingUpdatedCANProtocol != null)
                SettingUpdatedCANProtocol(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsCANInterface> SettingUpdatedCANInterface;
        protected virtual void OnSettingUpdatedCANInterface(SettingUpdatedEventArgsCANInterface e)
        {
            if (SettingUpdatedCANInterface != null)
                SettingUpdatedCANInterface(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsCANTREnable> SettingUpdatedCANTREnable;
        protected virtual void OnSettingUpdatedCANTREnable(SettingUpdatedEventArgsCANTREnable e)
        {
            if (SettingUpdatedCANTREnable != null)
                SettingUpdatedCANTREnable(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsCANEnableRouting> SettingUpdatedCANEnableRouting;
        protected virtual void OnSettingUpdatedCANEnableRouting(SettingUpdatedEventArgsCANEnableRouting e)
        {
            if (SettingUpdatedCANEnableRouting != null)
                SettingUpdatedCANEnableRouting(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsCANInputTR> SettingUpdatedCANInputTR;
        /// <summary>
        /// OnSettingUpdatedCANTRInputTR raises SettingUpdatedCANInputTR; the extra TR appears only
        /// in the raiser's name.
        /// </summary>
        protected virtual void OnSettingUpdatedCANTRInputTR(SettingUpdatedEventArgsCANInputTR e)
        {
            if (SettingUpdatedCANInputTR != null)
                SettingUpdatedCANInputTR(this, e);
        }
        public event EventHandler<SettingUpdatedEventArgsCANOutputTR> SettingUpdatedCANOutputTR;
        protected virtual void OnSettingUpdatedCANOutputTR(SettingUpdatedEventArgsCANOutputTR e)
        {
            if (SettingUpdatedCANOutputTR != null)
                SettingUpdatedCANOutputTR(this, e);
        }
        /// <summary>
        /// Like the other raisers, this passes its argument object through unchanged, so handlers
        /// read exactly the values set by whoever built the SettingUpdatedEventArgsCANBitRate.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANBitRate> SettingUpdatedCANBitRate;
        protected virtual void OnSettingUpdatedCANBitRate(SettingUpdatedEventArgsCANBitRate e)
        {
            if (SettingUpdatedCANBitRate != null)
                SettingUpdatedCANBitRate(this, e);
        }
    }
}
