/*
 * Blocks typing in many of the configuration form's controls and holds a set of event handlers
 * that do nothing. Each KeyPress handler here sets Handled to true, so a control that has one
 * attached ignores every typed character. Non-character keys such as the arrows or Tab don't raise
 * KeyPress, so this filter doesn't stop them. The remaining handlers have empty bodies, so raising
 * their events has no effect.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign {
    public partial class ConfigurationLoadInterface : Form {
        /// <summary>
        /// Empty body: entering the group box changes nothing. Its (object, EventArgs) signature
        /// lets it be attached as an EventHandler.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e) {}
        /// <summary>
        /// Public but empty, so toggling the routing check box or calling this directly has no
        /// effect.
        /// </summary>
        public void I2C_EnableRoutingcheckBox_CheckedChanged(object sender, EventArgs e) {}
        public void I2C_OutputTRcomboBox_SelectedIndexChanged(object sender, EventArgs e) {}
        private void textBox44_TextChanged(object sender, EventArgs e) {}
        private void GPIO3_Direction_comboBox_SelectedIndexChanged(object sender, EventArgs e) {}
        private void groupBox4_Enter(object sender, EventArgs e) {}
        /// <summary>
        /// Setting Handled to true tells WinForms the character was already dealt with. The control
        /// then never inserts it, so typing can't change the text. Arrow keys and mouse input never
        /// reach this method.
        /// </summary>
        private void SPIWordsizekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void SPILSB_KEYPRESS(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Same filter as the other KeyPress handlers. Attaching it to any control with a KeyPress
        /// event discards every typed character there, including Backspace and Enter, which also
        /// raise KeyPress.
        /// </summary>
        private void LVDS_outputtr_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void LVDS_activelow_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void lvds_inter_clkTx_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void lvds_interCLKRx_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void lvds_sec_channel_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void lvds_wrdsize_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void lvds_framedelay_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Typed digits are discarded too, so this control accepts no keyboard text at all. A value
        /// can only come from a selection or from code.
        /// </summary>
        private void SPImaxspeed_keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        public void GPIO1_Direction_comboBox_SelectedIndexChanged(object sender, EventArgs e) {}
        /// <summary>
        /// The I2C handlers from here down use the same body. One can replace another without any
        /// change in behaviour.
        /// </summary>
        private void I2CWRkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void I2CModekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void I2CBaudRatekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// This handler is named without a keypress suffix but has the KeyPress signature and
        /// blocks typing like the rest.
        /// </summary>
        private void LVDSProtocol(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void LVDSInterfacekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void SPI_OutputTRKeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void CANOutputTRkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// The RS232 and RS485 handlers all discard the typed character, so a user can't type
        /// protocol, interface or serial settings in by hand.
        /// </summary>
        private void RS232ProtocolKeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232Interfacekeypres(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485Wordsizekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485fLOWcntrlkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Does the same as the RS485 flow-control handler just above. Either one can be attached
        /// to get the same effect.
        /// </summary>
        private void rs485FlowCntrlKEYPRESS(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485stopbitskeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485paritykeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485baudRatekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485outputTRkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void I2CProtocolkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void I2CInterfacekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void SPIProtocolkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void SPIInterfacekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void CANProtocolkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void CANInterfacekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232WordSizekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232FlowCntrlkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232OutputTRkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Each GPIO direction and pin handler from here to GPIO6 blocks typing in the same way.
        /// Nothing differs per pin.
        /// </summary>
        private void GPIO1dirkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO1PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO2DirKEYPRESS(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO2PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO3DirKeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO3PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO4Dirkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO4PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO5DirKeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO5PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO6dirkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO6PINkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Empty body, so changing the flow-control selection updates nothing else on the form.
        /// </summary>
        private void RS232_FlowCntrlcomboBox_SelectedIndexChanged(object sender, EventArgs e) {}
        private void SPI_WordSize_comboBox_SelectedIndexChanged(object sender, EventArgs e) {}
        /// <summary>
        /// Blocks typed characters the same way, this time for the SPI channel entry.
        /// </summary>
        private void SPI_ChannelKeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO2_checkBox_CheckedChanged(object sender, EventArgs e) {}
        private void groupBox20_Enter(object sender, EventArgs e) {}
        private void GPIO1_PIN_Label_Click(object sender, EventArgs e) {}
        /// <summary>
        /// Baud rate, parity and stop bits handlers for RS232 follow. Each discards typed
        /// characters, like the rest.
        /// </summary>
        private void RS232Baudratekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232Paritykeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS232Stopbitskeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// The GPIO value handlers block typing just as the direction and pin handlers do. A typed
        /// value never reaches the control's text.
        /// </summary>
        private void GPIO1Value(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO2Value(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO3keypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO4valuekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO5valueKyespress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void GPIO6valuekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// Typing a CAN bit rate is blocked the same way.
        /// </summary>
        private void CANbitratekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        /// <summary>
        /// The last two RS485 handlers repeat the same filter, which completes the RS485 group.
        /// </summary>
        private void RS485Protocolkeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
        private void RS485Interfacekeypress(object sender, KeyPressEventArgs e) { e.Handled=true; }
    }
}
