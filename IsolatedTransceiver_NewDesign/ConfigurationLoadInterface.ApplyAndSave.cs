#pragma warning disable 1591

using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Handles the dialog's confirm button. On Yes it pushes every control value to the parent
        /// form, then writes RS485.xml, RS232.xml, CAN0.xml, SPORT.xml, SPI.xml, I2C.xml, GPIO.xml
        /// and Configuration_File.xml into the application base directory. On No nothing is copied
        /// or written. Either way the dialog closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // Set before the question is asked, so it holds 1 whether the user answers Yes or No.
            CloseControl_Var = 1;
            string msg = "Do you want to save the configuration or no?";
            // The message box is modal, so the handler waits here until it is answered. With YesNo
            // buttons the user can only pick one of the two results tested below. The empty second
            // argument leaves the box's caption blank.
            DialogResult result = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            // All parent updates and all file writes sit inside this branch. Answering No
            // therefore leaves the parent form and every XML file on disk as they were before the
            // click.
            if (result == DialogResult.Yes)
            {
                // Cleared by any file below that cannot be written, so the user is told.
                bool saved = true;

                // The parent receives the string "0" on every confirmed save, before any bus
                // setting is copied.
                parent.VarTestViewConfigchechbox = "0";

                // Each checkbox is mirrored in both directions, so the parent's state always ends
                // up matching this dialog, even when the parent was checked and this box is not.
                if (RS485_TR_EnablecheckBox.Checked == true)
                {
                    // Assigning Checked raises the parent checkbox's CheckedChanged event only
                    // when the value actually changes. Any handlers the parent has attached
                    // therefore run during this copy, one statement at a time and in this order,
                    // before any file of this save is written.
                    parent.RS485_TR_EnablecheckBox.Checked = true;
                }
                else
                {
                    parent.RS485_TR_EnablecheckBox.Checked = false;
                }
                // Values are paired through Text rather than by item index. The order of items in
                // the two combo boxes plays no part in the copy; only the displayed string is
                // handed across.
                parent.RS485_ProtocolcomboBox00.Text = RS485_ProtocolcomboBox00.Text;
                parent.RS485_InterfacecomboBox00.Text = RS485_InterfacecomboBox00.Text;
                if (RS485_RoutingEnablecheckBox.Checked == true)
                {
                    parent.RS485_RoutingEnablecheckBox.Checked = true;
                }
                else
                {
                    parent.RS485_RoutingEnablecheckBox.Checked = false;
                }
                // The parent receives the transceiver name as typed. The numeric code written to
                // RS485.xml is derived further down from this dialog's own box, so a later edit on
                // the parent does not change what this save wrote.
                parent.RS485_InputTransceiver_Textbox.Text = RS485_InputTransceiver_Textbox.Text;
                parent.RS485_Output_TR_comboBox.Text = RS485_Output_TR_comboBox.Text;
                // Baud rate, parity, stop bits, word size, flow control and duplex go to the
                // parent as raw text. Their encoding into codes, such as parity 0, 1 or 2, happens
                // only for the XML files further down.
                parent.RS485_BaudRate_comboBox.Text = RS485_BaudRate_comboBox.Text;
                parent.RS485_Parity_comboBox.Text = RS485_Parity_comboBox.Text;
                // The parent control has a different name from the local one,
                // RS485_StopBitscomboBox15 against RS485_StopBitscomboBox. Any rename must keep
                // this pairing.
                parent.RS485_StopBitscomboBox15.Text = RS485_StopBitscomboBox.Text;
                parent.RS485_WRSize_comboBox.Text = RS485_WRSize_comboBox.Text;
                parent.RS485_FlowControlcomboBox.Text = RS485_FlowControlcomboBox.Text;
                parent.RS485_DuplexcomboBox00.Text = RS485_DuplexcomboBox00.Text;
                // The RS232 copy follows the RS485 order: enable first, then protocol, interface
                // and routing, then the line settings. There is no duplex control to carry across
                // for this bus.
                if (RS232_TransceiverEnable_checkBox.Checked == true)
                {
                    parent.RS232_TransceiverEnable_checkBox.Checked = true;
                }
                else
                {
                    parent.RS232_TransceiverEnable_checkBox.Checked = false;
                }
                parent.RS232_Protocol_comboBox.Text = RS232_Protocol_comboBox.Text;
                parent.RS232_Interface_comboBox.Text = RS232_Interface_comboBox.Text;
                if (RS232_EnableRoutingcheckBox.Checked == true)
                {
                    parent.RS232_EnableRoutingcheckBox.Checked = true;
                }
                else
                {
                    parent.RS232_EnableRoutingcheckBox.Checked = false;
                }
                // Another pairing with different names: the local RS232_InputTransceiver_textBox
                // feeds the parent's RS232_InputTransceivertextBox.
                parent.RS232_InputTransceivertextBox.Text = RS232_InputTransceiver_textBox.Text;
                parent.RS232_OutputTransceivercomboBox.Text = RS232_OutputTransceivercomboBox.Text;
                parent.RS232_BaudRate_comboBox.Text = RS232_BaudRate_comboBox.Text;
                parent.RS232_Parity_comboBox.Text = RS232_Parity_comboBox.Text;
                parent.RS232_StopBit_comboBox.Text = RS232_StopBit_comboBox.Text;
                parent.RS232_WordSize_comboBox.Text = RS232_WordSize_comboBox.Text;
                parent.RS232_FlowCntrlcomboBox.Text = RS232_FlowCntrlcomboBox.Text;
                // The CAN section copies enable, protocol and interface, then routing (through the
                // if on the interface line), the transceivers and the bit rate. The error filter
                // and its nine mask items come next, and the twelve binary text boxes come last.
                if (CAN_TransceiverEnable_checkBox00.Checked == true)
                {
                    parent.CAN_TransceiverEnable_checkBox00.Checked = true;
                }
                else
                {
                    parent.CAN_TransceiverEnable_checkBox00.Checked = false;
                }
                parent.CAN_Protocol_comboBox00.Text = CAN_Protocol_comboBox00.Text;
                // The CAN routing checkbox is copied by the if statement that shares this line.
                parent.CAN_Interface_comboBox00.Text = CAN_Interface_comboBox00.Text; if (CAN_RoutingEnable_checkBox00.Checked == true)
                {
                    parent.CAN_RoutingEnable_checkBox00.Checked = true;
                }
                else
                {
                    parent.CAN_RoutingEnable_checkBox00.Checked = false;
                }
                parent.CAN_InputTransceiver_textBox00.Text = CAN_InputTransceiver_textBox00.Text;
                parent.CAN_OutputTransceiver_comboBox00.Text = CAN_OutputTransceiver_comboBox00.Text;
                // The bit rate goes to the parent as free text. Its only processing, a default of
                // 125000 for a blank box, is applied to the value written to the XML, not to the
                // parent.
                parent.CAN_BitRate_textBox00.Text = CAN_BitRate_textBox00.Text;
                // The parent's filter checkbox is set before its mask items. The item conditions
                // below read this dialog's checkbox, not the parent's, so swapping these two steps
                // would not change which parent items end up checked.
                if (CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.CAN_ErrFilter_checkBox00.Checked = true;
                }
                else
                {
                    parent.CAN_ErrFilter_checkBox00.Checked = false;
                }

                // Each error-mask item reaches the parent checked only if it is checked here and
                // the CAN error filter is also enabled. Turning the filter off clears all nine
                // items on the parent, whatever is ticked locally. Items 0 through 8 must exist in
                // both lists, or GetItemChecked and SetItemChecked throw.
                if (ErrMaskListcheckedListBox00.GetItemChecked(0) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    // In the condition above, == binds tighter than &, so it reads
                    // GetItemChecked(0) & (Checked == true). The non-short-circuit & evaluates
                    // both sides, so GetItemChecked runs even when the filter is off. Example:
                    // item 0 ticked with the filter off gives true & false, which clears the
                    // parent's item 0.
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(0, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(0, false); }
                // Index n in these tests pairs with the bit worth 2 to the power n in
                // Error_Mask_CAN further down. Both sets of tests read the same positions, so
                // reordering the items of the checked list box changes which item each bit stands
                // for, both on the parent and in the file.
                if (ErrMaskListcheckedListBox00.GetItemChecked(1) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(1, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(1, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(2) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(2, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(2, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(3) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(3, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(3, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(4) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(4, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(4, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(5) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(5, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(5, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(6) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(6, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(6, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(7) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(7, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(7, false); }
                if (ErrMaskListcheckedListBox00.GetItemChecked(8) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    parent.ErrMaskListcheckedListBox00.SetItemChecked(8, true);
                }
                else { parent.ErrMaskListcheckedListBox00.SetItemChecked(8, false); }
                // These twelve numbered text boxes hold the CAN acceptance codes, masks and ID
                // filters, entered as binary strings. They are copied verbatim here and parsed
                // further below.
                parent.textBox49.Text = textBox49.Text;
                // The parent gets the raw binary strings, including text that is not valid binary.
                // The hex conversion and its zero fallback apply only to the XML values, so the
                // parent can keep showing text that was saved as zeros.
                parent.textBox34.Text = textBox34.Text;
                parent.textBox48.Text = textBox48.Text;
                parent.textBox26.Text = textBox26.Text;
                parent.textBox47.Text = textBox47.Text;
                parent.textBox25.Text = textBox25.Text;
                parent.textBox46.Text = textBox46.Text;
                parent.textBox23.Text = textBox23.Text;
                parent.textBox45.Text = textBox45.Text;
                parent.textBox22.Text = textBox22.Text;
                parent.textBox44.Text = textBox44.Text;
                parent.textBox13.Text = textBox13.Text;
                // I2C has no routing or transceiver controls. Its copy is only enable, protocol,
                // interface, client, baud rate, mode and read/write flag, in that order.
                if (I2C_TR_Enable_checkBox.Checked == true)
                {
                    parent.I2C_TR_Enable_checkBox.Checked = true;
                }
                else
                {
                    parent.I2C_TR_Enable_checkBox.Checked = false;
                }
                parent.I2C_Protocol_comboBox.Text = I2C_Protocol_comboBox.Text;
                parent.I2C_Interface_comboBox.Text = I2C_Interface_comboBox.Text;
                parent.I2C_Client_textBox.Text = I2C_Client_textBox.Text;
                parent.I2C_BaudRate_comboBox.Text = I2C_BaudRate_comboBox.Text;
                parent.I2C_Mode_comboBox.Text = I2C_Mode_comboBox.Text;
                parent.I2C_WR_FlagcomboBox.Text = I2C_WR_FlagcomboBox.Text;
                // SPI copies enable, protocol, interface and routing, then the transceivers,
                // speed, bit order and word size. The mode radio pair and the channel box come
                // last.
                if (SPI_TR_Enable_checkBox.Checked == true)
                {
                    parent.SPI_TR_Enable_checkBox.Checked = true;
                }
                else
                {
                    parent.SPI_TR_Enable_checkBox.Checked = false;
                }
                parent.SPI_Protocol_comboBox.Text = SPI_Protocol_comboBox.Text;
                parent.SPI_Interface_comboBox.Text = SPI_Interface_comboBox.Text;
                if (SPI_RoutingEnable_checkBox.Checked == true)
                {
                    parent.SPI_RoutingEnable_checkBox.Checked = true;
                }
                else
                {
                    parent.SPI_RoutingEnable_checkBox.Checked = false;
                }

                parent.SPI_InputTransceiver_textBox.Text = SPI_InputTransceiver_textBox.Text;
                parent.SPI_OutputTransceiver_comboBox.Text = SPI_OutputTransceiver_comboBox.Text;
                parent.SPI_MaxSpeed_textBox.Text = SPI_MaxSpeed_textBox.Text;
                parent.SPI_LSBFirst_comboBox.Text = SPI_LSBFirst_comboBox.Text;
                parent.SPI_WordSize_comboBox.Text = SPI_WordSize_comboBox.Text;
                // Both radio buttons are copied on their own. The parent's radio-group logic may
                // react to each assignment in turn.
                if (SPI_MasterMode_radioButton11.Checked == true)
                {
                    parent.SPI_MasterMode_radioButton11.Checked = true;
                }
                else
                {
                    parent.SPI_MasterMode_radioButton11.Checked = false;
                }
                // Setting a parent radio button to false does not check its partner. If neither
                // local button is checked, neither parent button is checked after these two
                // statements.
                if (SPI_SlaveMode_radioButton.Checked == true)
                {
                    parent.SPI_SlaveMode_radioButton.Checked = true;
                }
                else
                {
                    parent.SPI_SlaveMode_radioButton.Checked = false;
                }
                // ChannelcomboBox follows the SPI mode buttons here. The same local box is read
                // again for Channel_SPI when SPI.xml is built.
                parent.ChannelcomboBox.Text = ChannelcomboBox.Text;
                // The parent's LVDS enable follows the local checkBox1, not a control named for
                // LVDS. The same checkbox drives Enable_LVDS later.
                if (checkBox1.Checked == true)
                {
                    parent.LVDS_TR_Enable_checkBox.Checked = true;
                }
                else
                {
                    parent.LVDS_TR_Enable_checkBox.Checked = false;
                }
                // Apart from the enable checkbox above and the word size box noted below, each
                // LVDS control on the parent has the same name as its local counterpart.
                parent.LVDS_Protocol_comboBox.Text = LVDS_Protocol_comboBox.Text;
                parent.LVDS_Interface_comboBox.Text = LVDS_Interface_comboBox.Text;
                if (LVDS_EnableRouting_checkBox.Checked == true)
                {
                    parent.LVDS_EnableRouting_checkBox.Checked = true;
                }
                else
                {
                    parent.LVDS_EnableRouting_checkBox.Checked = false;
                }
                parent.LVDS_InputTransceiver_textBox.Text = LVDS_InputTransceiver_textBox.Text;
                parent.LVDS_OutputTransceiver_comboBox.Text = LVDS_OutputTransceiver_comboBox.Text;
                // Transmit and receive rates are separate boxes copied independently, so the
                // parent can hold different Tx and Rx rates. The text is not checked on its way
                // across.
                parent.LVDS_BaudRate_Tx_textBox.Text = LVDS_BaudRate_Tx_textBox.Text;
                parent.LVDS_BaudRate_Rx_textBox.Text = LVDS_BaudRate_Rx_textBox.Text;
                // The parent's LVDS_WordSizecomboBox is fed from the local WordSize_comboBox. That
                // same box also supplies Data_Size_LVDS.
                parent.LVDS_WordSizecomboBox.Text = WordSize_comboBox.Text;
                parent.LVDS_FrameDelay_comboBox.Text = LVDS_FrameDelay_comboBox.Text;
                parent.LVDS_ActiveLow_comboBox.Text = LVDS_ActiveLow_comboBox.Text;
                parent.LVDS_Int_Clk_Tx_comboBox.Text = LVDS_Int_Clk_Tx_comboBox.Text;
                parent.LVDS_Int_Clk_Rx_comboBox.Text = LVDS_Int_Clk_Rx_comboBox.Text;
                // Sec_Channel_Enable_comboBox has no LVDS prefix, but it belongs to this block:
                // its text becomes Sec_Channel_Enable_LVDS in SPORT.xml and in the combined file.
                parent.Sec_Channel_Enable_comboBox.Text = Sec_Channel_Enable_comboBox.Text;
                // Each of the six GPIO blocks copies the same four controls: enable, direction,
                // pin and value. The parent receives pin names such as PD9, while the files
                // receive numeric pin codes.
                if (GPIO1_checkBox.Checked == true)
                {
                    parent.GPIO1_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO1_checkBox.Checked = false;
                }
                // Direction and value reach the parent even when the pin is disabled. The XML
                // writers replace them with 0 for a disabled pin, so for unchecked GPIOs the
                // parent and the files can hold different values.
                parent.GPIO1_Direction_comboBox.Text = GPIO1_Direction_comboBox.Text;
                parent.GPIO1_PIN_comboBox.Text = GPIO1_PIN_comboBox.Text;
                parent.GPIO1_Value_comboBox.Text = GPIO1_Value_comboBox.Text;
                if (GPIO2_checkBox.Checked == true)
                {
                    parent.GPIO2_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO2_checkBox.Checked = false;
                }
                parent.GPIO2_Direction_comboBox.Text = GPIO2_Direction_comboBox.Text;
                parent.GPIO2_PIN_comboBox.Text = GPIO2_PIN_comboBox.Text;
                parent.GPIO2_Value_comboBox.Text = GPIO2_Value_comboBox.Text;
                if (GPIO3_checkBox.Checked == true)
                {
                    parent.GPIO3_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO3_checkBox.Checked = false;
                }
                parent.GPIO3_Direction_comboBox.Text = GPIO3_Direction_comboBox.Text;
                parent.GPIO3_PIN_comboBox.Text = GPIO3_PIN_comboBox.Text;
                parent.GPIO3_Value_comboBox.Text = GPIO3_Value_comboBox.Text;
                if (GPIO4_checkBox.Checked == true)
                {
                    parent.GPIO4_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO4_checkBox.Checked = false;
                }
                parent.GPIO4_Direction_comboBox.Text = GPIO4_Direction_comboBox.Text;
                parent.GPIO4_PIN_comboBox.Text = GPIO4_PIN_comboBox.Text;
                parent.GPIO4_Value_comboBox.Text = GPIO4_Value_comboBox.Text;
                if (GPIO5_checkBox.Checked == true)
                {
                    parent.GPIO5_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO5_checkBox.Checked = false;
                }
                parent.GPIO5_Direction_comboBox.Text = GPIO5_Direction_comboBox.Text;
                parent.GPIO5_PIN_comboBox.Text = GPIO5_PIN_comboBox.Text;
                parent.GPIO5_Value_comboBox.Text = GPIO5_Value_comboBox.Text;
                if (GPIO6_checkBox.Checked == true)
                {
                    parent.GPIO6_checkBox.Checked = true;
                }
                else
                {
                    parent.GPIO6_checkBox.Checked = false;
                }
                parent.GPIO6_Direction_comboBox.Text = GPIO6_Direction_comboBox.Text;
                parent.GPIO6_PIN_comboBox.Text = GPIO6_PIN_comboBox.Text;
                parent.GPIO6_Value_comboBox.Text = GPIO6_Value_comboBox.Text;

                // From here on, each bus's settings are turned into the string codes that go into
                // the XML files. Every field gets a fallback, so the writers never receive an
                // empty string from a blank control. The exceptions are fields copied straight
                // from text, such as Channel_SPI and the GPIO direction and value.
                String Enable_RS485 = string.Empty;
                String Baudrate_RS485 = string.Empty;
                String Parity_RS485 = string.Empty;
                String Stop_Bit_RS485 = string.Empty;
                String Word_size_RS485 = string.Empty;
                String Flow_Control_RS485 = string.Empty;
                String duplex_RS485 = string.Empty;
                String Route_enable_RS485 = string.Empty;
                // Input_Tr_RS458 and Output_Tr_RS458 hold RS485 values. Both are passed to
                // createNodeUART0, once for RS485.xml and once for the combined file.
                String Input_Tr_RS458 = string.Empty;
                String Output_Tr_RS458 = string.Empty;
                String Protocol_RS485 = string.Empty;
                String Interface_RS485 = string.Empty;

                // Every enable, routing and filter checkbox that reaches a file is encoded the
                // same way: checked gives "1" and unchecked gives "0".
                if (RS485_TR_EnablecheckBox.Checked == true)
                {
                    Enable_RS485 = "1";
                }
                else { Enable_RS485 = "0"; }
                // Any non-empty text is passed through without numeric checking. Only a blank box
                // falls back to "110".
                if (RS485_BaudRate_comboBox.Text != "")
                {
                    // Example: "9600" is written as 9600, and " 9600" with a leading space is
                    // written with the space. Only the exact empty string triggers the default.
                    Baudrate_RS485 = RS485_BaudRate_comboBox.Text;
                }
                else { Baudrate_RS485 = "110"; }
                // The parity match is exact and case-sensitive: "none" gives 0, "odd" gives 1,
                // "even" gives 2. Anything else, including "None", is written as 0.
                if (RS485_Parity_comboBox.Text == "none")
                {
                    Parity_RS485 = "0";
                }
                else if (RS485_Parity_comboBox.Text == "odd")
                {
                    Parity_RS485 = "1";
                }
                else if (RS485_Parity_comboBox.Text == "even")
                {
                    Parity_RS485 = "2";
                }
                else { Parity_RS485 = "0"; }
                // Only "1" and "2" are recognised. Any other text, such as "1.5", is written as 1.
                if (RS485_StopBitscomboBox.Text == "1")
                {
                    Stop_Bit_RS485 = "1";
                }
                else if (RS485_StopBitscomboBox.Text == "2")
                {
                    Stop_Bit_RS485 = "2";
                }
                else { Stop_Bit_RS485 = "1"; }
                // Only "7" and "8" are recognised. Other sizes fall back to 7, not 8.
                if (RS485_WRSize_comboBox.Text == "7")
                {
                    Word_size_RS485 = "7";
                }
                else if (RS485_WRSize_comboBox.Text == "8")
                {
                    Word_size_RS485 = "8";
                }
                else { Word_size_RS485 = "7"; }
                // Half Duplex is encoded as 1 and Full Duplex as 0. An unrecognised value becomes
                // 0, the same as full duplex.
                if (RS485_DuplexcomboBox00.Text == "Half Duplex")
                {
                    // Example: a duplex box showing "half duplex" in lower case matches neither
                    // test, so it is written as 0 and ends up encoded as full duplex.
                    duplex_RS485 = "1";
                }
                else if (RS485_DuplexcomboBox00.Text == "Full Duplex")
                {
                    duplex_RS485 = "0";
                }
                else { duplex_RS485 = "0"; }
                // Flow control "Yes" gives 1. "None" or any other text gives 0.
                if (RS485_FlowControlcomboBox.Text == "Yes")
                {
                    Flow_Control_RS485 = "1";
                }
                else if (RS485_FlowControlcomboBox.Text == "None")
                {
                    Flow_Control_RS485 = "0";
                }
                else { Flow_Control_RS485 = "0"; }
                // Routing enable is encoded on its own and does not depend on the transceiver
                // enable. A disabled RS485 with routing ticked is therefore written as enable 0
                // and routing 1.
                if (RS485_RoutingEnablecheckBox.Checked == true)
                {
                    Route_enable_RS485 = "1";
                }
                else { Route_enable_RS485 = "0"; }
                // Input transceiver UART2 gives 2 and UART3 gives 3. Unknown text gives 3, so a
                // blank box is the same as UART3.
                if (RS485_InputTransceiver_Textbox.Text == "UART2")
                {
                    Input_Tr_RS458 = "2";
                }
                else if (RS485_InputTransceiver_Textbox.Text == "UART3")
                {
                    Input_Tr_RS458 = "3";
                }
                else { Input_Tr_RS458 = "3"; }
                // Output routing targets use a code table that is not in name order: UART2=1,
                // CAN0=2, UART3=4, SPORT2=5, SPI0=6, CAN1=7, SPORT3=8, SPI2=9, SPI1=10. The same
                // table is repeated for every bus, and changing one copy without the others would
                // make the buses disagree. The fallback differs per bus; for RS485 it is 0.
                if (RS485_Output_TR_comboBox.Text == "UART2")
                {
                    // Matching is exact and case-sensitive. "spi1" or "SPI1 " therefore falls
                    // through to the RS485 fallback of 0, not the 10 that "SPI1" gives.
                    Output_Tr_RS458 = "1";
                }
                else if (RS485_Output_TR_comboBox.Text == "CAN0")
                {
                    Output_Tr_RS458 = "2";
                }
                else if (RS485_Output_TR_comboBox.Text == "UART3")
                {
                    Output_Tr_RS458 = "4";
                }
                else if (RS485_Output_TR_comboBox.Text == "SPORT2")
                {
                    Output_Tr_RS458 = "5";
                }
                else if (RS485_Output_TR_comboBox.Text == "SPORT3")
                {
                    Output_Tr_RS458 = "8";
                }
                else if (RS485_Output_TR_comboBox.Text == "SPI0")
                {
                    Output_Tr_RS458 = "6";
                }
                else if (RS485_Output_TR_comboBox.Text == "SPI1")
                {
                    Output_Tr_RS458 = "10";
                }
                else if (RS485_Output_TR_comboBox.Text == "SPI2")
                {
                    Output_Tr_RS458 = "9";
                }
                else if (RS485_Output_TR_comboBox.Text == "CAN1")
                {
                    Output_Tr_RS458 = "7";
                }
                else { Output_Tr_RS458 = "0"; }


                // A blank protocol box becomes "RS485". Any other text, even the name of another
                // bus, is written as is, so the protocol field can differ from the file it is
                // written into.
                if (RS485_ProtocolcomboBox00.Text != "")
                {
                    Protocol_RS485 = RS485_ProtocolcomboBox00.Text;
                }
                else
                {
                    Protocol_RS485 = "RS485";
                }
                // RS485 interface UART2 gives 2 and UART3 gives 3, with a default of 2. The RS232
                // block below defaults to 3 instead.
                if (RS485_InterfacecomboBox00.Text == "UART2")
                {
                    Interface_RS485 = "2";
                }
                else if (RS485_InterfacecomboBox00.Text == "UART3")
                {
                    Interface_RS485 = "3";
                }
                else { Interface_RS485 = "2"; }


                // The file is written next to the executable and overwrites any earlier file of
                // the same name.
                string RS458name = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                XmlTextWriter writerRs485;
                // The constructor opens the file for writing. A file locked elsewhere, or a folder
                // without write access, fails here before any content is written, and the catch
                // marks the save as failed.
                try
                {
                    // If anything in this block throws, the catch notes it. The writer is then
                    // never closed, and the file may be left truncated or locked while the next
                    // files are still attempted; the user is told once they all have been.
                    writerRs485 = new XmlTextWriter(RS458name, System.Text.Encoding.UTF8);
                    // The true argument writes standalone="yes" into the XML declaration.
                    // Formatting is set before the first element, so the whole document is
                    // indented by two spaces.
                    writerRs485.WriteStartDocument(true);
                    writerRs485.Formatting = Formatting.Indented;
                    writerRs485.Indentation = 2;
                    // Every per-interface file wraps its node in a "root" element, except
                    // GPIO.xml, which uses "GPIO".
                    writerRs485.WriteStartElement("root");
                    // The argument order must match createNodeUART0's parameters exactly. Every
                    // argument is a string, so swapping two of them compiles without any error.
                    RS485_TRX_F2.createNodeUART0(Enable_RS485, Baudrate_RS485, Parity_RS485, Stop_Bit_RS485, Word_size_RS485, Flow_Control_RS485, duplex_RS485, Route_enable_RS485, Input_Tr_RS458, Output_Tr_RS458, Protocol_RS485, Interface_RS485, writerRs485);
                    // WriteEndElement closes whatever element is innermost. It closes root only if
                    // createNodeUART0 returns with its own start and end elements balanced.
                    writerRs485.WriteEndElement();
                    // WriteEndDocument also closes any elements still open, so the document's
                    // closing tags are completed at this step whatever the node writer left open.
                    writerRs485.WriteEndDocument();
                    // Close flushes the buffered output to disk and releases the file handle.
                    // Until this call, part of the document may still sit in the writer's buffer.
                    writerRs485.Close();
                }
                catch
                { saved = false; }
                // RS232 has its own set of locals, so no RS485 value can reach RS232.xml or the
                // combined file's RS232 node.
                String Parity_RS232 = string.Empty;
                String Enable_RS232 = string.Empty;
                String Baudrate_RS232 = string.Empty;
                String Stop_Bit_RS232 = string.Empty;
                String Word_size_RS232 = string.Empty;
                String Flow_Control_RS232 = string.Empty;
                String Route_enable_RS232 = string.Empty;
                String Input_Tr_RS232 = string.Empty;
                String Output_Tr_RS232 = string.Empty;
                String Protocol_RS232 = string.Empty;
                String Interface_RS232 = string.Empty;
                // RS232 uses the same encodings as RS485, but with no duplex field. In the same
                // way, its interface and unknown input fallbacks are both 3.
                if (RS232_Parity_comboBox.Text == "none")
                {
                    Parity_RS232 = "0";
                }
                else if (RS232_Parity_comboBox.Text == "odd")
                {
                    Parity_RS232 = "1";
                }
                else if (RS232_Parity_comboBox.Text == "even")
                {
                    Parity_RS232 = "2";
                }
                else { Parity_RS232 = "0"; }
                // The RS232 enable flag comes from its own transceiver checkbox. Like RS485, it is
                // written whether or not routing is enabled.
                if (RS232_TransceiverEnable_checkBox.Checked == true)
                {
                    Enable_RS232 = "1";
                }
                else { Enable_RS232 = "0"; }
                if (RS232_BaudRate_comboBox.Text != "")
                {
                    Baudrate_RS232 = RS232_BaudRate_comboBox.Text;
                }
                else { Baudrate_RS232 = "110"; }
                if (RS232_StopBit_comboBox.Text == "1")
                {
                    Stop_Bit_RS232 = "1";
                }
                else if (RS232_StopBit_comboBox.Text == "2")
                {
                    Stop_Bit_RS232 = "2";
                }
                else { Stop_Bit_RS232 = "1"; }
                if (RS232_WordSize_comboBox.Text == "7")
                {
                    Word_size_RS232 = "7";
                }
                else if (RS232_WordSize_comboBox.Text == "8")
                {
                    Word_size_RS232 = "8";
                }
                else { Word_size_RS232 = "7"; }
                if (RS232_FlowCntrlcomboBox.Text == "Yes")
                {
                    Flow_Control_RS232 = "1";
                }
                else if (RS232_FlowCntrlcomboBox.Text == "None")
                {
                    Flow_Control_RS232 = "0";
                }
                else { Flow_Control_RS232 = "0"; }
                if (RS232_EnableRoutingcheckBox.Checked == true)
                {
                    Route_enable_RS232 = "1";
                }
                else { Route_enable_RS232 = "0"; }
                // The input codes match RS485's: UART2 gives 2 and UART3 gives 3. A blank input
                // box is therefore written as 3.
                if (RS232_InputTransceiver_textBox.Text == "UART2")
                {
                    Input_Tr_RS232 = "2";
                }
                else if (RS232_InputTransceiver_textBox.Text == "UART3")
                {
                    Input_Tr_RS232 = "3";
                }
                else { Input_Tr_RS232 = "3"; }
                // RS232 uses the same output table as RS485, but a blank or unknown selection
                // falls back to 4, the UART3 code, rather than RS485's 0.
                if (RS232_OutputTransceivercomboBox.Text == "UART2")
                {
                    Output_Tr_RS232 = "1";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN0")
                {
                    Output_Tr_RS232 = "2";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "UART3")
                {
                    Output_Tr_RS232 = "4";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT2")
                {
                    Output_Tr_RS232 = "5";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT3")
                {
                    Output_Tr_RS232 = "8";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI0")
                {
                    Output_Tr_RS232 = "6";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI1")
                {
                    Output_Tr_RS232 = "10";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI2")
                {
                    Output_Tr_RS232 = "9";
                }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN1")
                {
                    Output_Tr_RS232 = "7";
                }
                else { Output_Tr_RS232 = "4"; }
                // A blank protocol gives "RS232". Otherwise the text is written unchanged, just as
                // for RS485.
                if (RS232_Protocol_comboBox.Text != "")
                {
                    Protocol_RS232 = RS232_Protocol_comboBox.Text;
                }
                else
                {
                    Protocol_RS232 = "RS232";
                }
                if (RS232_Interface_comboBox.Text == "UART2")
                {
                    Interface_RS232 = "2";
                }
                else if (RS232_Interface_comboBox.Text == "UART3")
                {
                    Interface_RS232 = "3";
                }
                else { Interface_RS232 = "3"; }

                // RS232.xml is built the same way as RS485.xml: UTF-8, a standalone declaration,
                // two-space indentation and a root element around one node.
                string RS232name = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                XmlTextWriter writerRS232;
                try
                {
                    writerRS232 = new XmlTextWriter(RS232name, System.Text.Encoding.UTF8);
                    writerRS232.WriteStartDocument(true);
                    writerRS232.Formatting = Formatting.Indented;
                    writerRS232.Indentation = 2;
                    writerRS232.WriteStartElement("root");
                    // createNodeUART1 takes eleven strings and the writer, one fewer than
                    // createNodeUART0 because there is no duplex value. Apart from that gap, the
                    // argument order is the same.
                    RS232_TRX_F2.createNodeUART1(Enable_RS232, Baudrate_RS232, Parity_RS232, Stop_Bit_RS232, Word_size_RS232, Flow_Control_RS232, Route_enable_RS232, Input_Tr_RS232, Output_Tr_RS232, Protocol_RS232, Interface_RS232, writerRS232);
                    writerRS232.WriteEndElement();
                    writerRS232.WriteEndDocument();
                    writerRS232.Close();
                }
                catch
                { saved = false; }
                // The CAN locals hold twenty strings and one integer. All of them are filled
                // before CAN0.xml is opened.
                String Enable_CAN = string.Empty;
                String Error_Filter_CAN = string.Empty;
                // Error_Mask_CAN starts at 0 and grows by one power of two per qualifying item. A
                // disabled filter and an empty selection both leave it at 0.
                int Error_Mask_CAN = 0;
                // The twelve filter fields declared from here take their text boxes in this order:
                // textBox49 standard code, 34 its mask, 48 standard ID filter, 26 its mask, 47
                // extended code, 25 its mask, 46 extended ID, 23 its mask, 45 extra filter 1, 22
                // its mask, 44 extra filter 2, 13 its mask.
                String Standard_ACC_Code = string.Empty;
                String Standard_ACC_Mask = string.Empty;
                String Standard_ID_Filter_CAN = string.Empty;
                String Standard_ID_Mask_CAN = string.Empty;
                String Extended_ACC_Code_Filter_CAN = string.Empty;
                String Extended_ACC_Code_Mask_CAN = string.Empty;
                String Extended_ID_CAN = string.Empty;
                String Extended_ID_Mask_CAN = string.Empty;
                String Extra_ID_Filter1_CAN = string.Empty;
                String Extra_ID_Mask1_CAN = string.Empty;
                String Extra_ID_Filter2_CAN = string.Empty;
                String Extra_ID_Mask2_CAN = string.Empty;
                String Bitrate_CAN = string.Empty;
                String Route_enable_CAN = string.Empty;
                String Input_Tr_CAN = string.Empty;
                String Output_Tr_CAN = string.Empty;
                String Protocol_CAN = string.Empty;
                String Interface_CAN = string.Empty;
                if (CAN_TransceiverEnable_checkBox00.Checked == true)
                {
                    Enable_CAN = "1";
                }
                else { Enable_CAN = "0"; }
                // The filter flag is written separately from the mask value. When this flag is
                // "0", the mask computed below is 0 as well, because every bit test also requires
                // the filter checkbox.
                if (CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Filter_CAN = "1";
                }
                else { Error_Filter_CAN = "0"; }
                // Each CAN code or ID box is parsed as base 2. Code and ID fields are formatted as
                // at least three hex digits, and mask fields as at least eight. For example,
                // "10000000001" becomes 0x401, written "401", and a mask of "11111111" becomes
                // "000000FF". Blank text, non-binary text, or more than 32 digits throws, and the
                // catch writes all zeros ("000" or "00000000"). Extended IDs wider than three hex
                // digits are written with more digits, because X3 only sets a minimum width.
                try
                { Standard_ACC_Code = string.Format("{0:X3}", Convert.ToInt32(textBox49.Text, 2)); }
                catch
                { Standard_ACC_Code = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                // The length of the fallback literal has no effect. Any run of zeros parses to 0,
                // which X8 prints as 00000000 and X3 as 000.
                try
                { Standard_ACC_Mask = string.Format("{0:X8}", Convert.ToInt32(textBox34.Text, 2)); }
                catch
                { Standard_ACC_Mask = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                // Example: eleven ones, "11111111111", parse to 2047, which is written as "7FF".
                // "101" parses to 5 and is padded to "005".
                try
                { Standard_ID_Filter_CAN = string.Format("{0:X3}", Convert.ToInt32(textBox48.Text, 2)); }
                catch
                { Standard_ID_Filter_CAN = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                try
                { Standard_ID_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32(textBox26.Text, 2)); }
                catch
                { Standard_ID_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                try
                { Extended_ACC_Code_Filter_CAN = string.Format("{0:X3}", Convert.ToInt32(textBox47.Text, 2)); }
                catch
                { Extended_ACC_Code_Filter_CAN = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                try
                { Extended_ACC_Code_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32(textBox25.Text, 2)); }
                catch
                { Extended_ACC_Code_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                // Example: twenty-nine ones parse to 536870911, which is printed as the eight hex
                // digits "1FFFFFFF".
                try
                { Extended_ID_CAN = string.Format("{0:X3}", Convert.ToInt32(textBox46.Text, 2)); }
                catch
                { Extended_ID_CAN = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                // Exactly 32 digits with a leading 1 parse without error into a negative int. X8
                // prints that int's two's-complement bits, so thirty-two ones give "FFFFFFFF"
                // rather than the zero fallback.
                try
                { Extended_ID_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32(textBox23.Text, 2)); }
                catch
                { Extended_ID_Mask_CAN = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                try
                { Extra_ID_Filter1_CAN = string.Format("{0:X3}", Convert.ToInt32(textBox45.Text, 2)); }
                catch
                { Extra_ID_Filter1_CAN = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                try
                { Extra_ID_Mask1_CAN = string.Format("{0:X8}", Convert.ToInt32(textBox22.Text, 2)); }
                catch
                { Extra_ID_Mask1_CAN = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                try
                { Extra_ID_Filter2_CAN = string.Format("{0:X3}", Convert.ToInt32(textBox44.Text, 2)); }
                catch
                { Extra_ID_Filter2_CAN = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }
                try
                { Extra_ID_Mask2_CAN = string.Format("{0:X8}", Convert.ToInt32(textBox13.Text, 2)); }
                catch
                { Extra_ID_Mask2_CAN = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }
                // The error mask is a bit field in which item n contributes 2^n, and only when the
                // error filter is enabled. For example, checking items 0, 3 and 8 gives 1 + 8 +
                // 256 = 265. With all nine items checked the value is 511.
                if (ErrMaskListcheckedListBox00.GetItemChecked(0) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    // Each item adds its power of two at most once, so the sum equals a bitwise OR
                    // of the bits and stays within 0 to 511.
                    Error_Mask_CAN += 1;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(1) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 2;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(2) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 4;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(3) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 8;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(4) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 16;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(5) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 32;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(6) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 64;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(7) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 128;
                }
                if (ErrMaskListcheckedListBox00.GetItemChecked(8) & CAN_ErrFilter_checkBox00.Checked == true)
                {
                    Error_Mask_CAN += 256;
                }
                // As for the other buses, the routing flag is independent of the CAN enable
                // checkbox.
                if (CAN_RoutingEnable_checkBox00.Checked == true)
                {
                    Route_enable_CAN = "1";
                }
                else { Route_enable_CAN = "0"; }
                // CAN input CAN0 gives 0 and CAN1 gives 1, with unknown text falling back to 0.
                if (CAN_InputTransceiver_textBox00.Text == "CAN0")
                {
                    // The input code numbers CAN interfaces from 0. In the output table, by
                    // contrast, CAN0 is 2 and CAN1 is 7.
                    Input_Tr_CAN = "0";
                }
                else if (CAN_InputTransceiver_textBox00.Text == "CAN1")
                {
                    Input_Tr_CAN = "1";
                }
                else { Input_Tr_CAN = "0"; }
                // A blank or unknown CAN output is written as 2, the code the shared table gives
                // CAN0.
                if (CAN_OutputTransceiver_comboBox00.Text == "UART2")
                {
                    Output_Tr_CAN = "1";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0")
                {
                    Output_Tr_CAN = "2";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "UART3")
                {
                    Output_Tr_CAN = "4";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2")
                {
                    Output_Tr_CAN = "5";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3")
                {
                    Output_Tr_CAN = "8";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0")
                {
                    Output_Tr_CAN = "6";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1")
                {
                    Output_Tr_CAN = "10";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2")
                {
                    Output_Tr_CAN = "9";
                }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1")
                {
                    Output_Tr_CAN = "7";
                }
                else { Output_Tr_CAN = "2"; }
                // A blank bit rate defaults to "125000". Any other text is passed through
                // unchecked.
                if (CAN_BitRate_textBox00.Text != "")
                {
                    // Bit rate text such as "250000" is written as it stands. Text that is not
                    // numeric is accepted here as well and written unchanged.
                    Bitrate_CAN = CAN_BitRate_textBox00.Text;
                }
                else
                {
                    Bitrate_CAN = "125000";
                }
                // A blank protocol gives "CAN". Any other text is written unchanged.
                if (CAN_Protocol_comboBox00.Text != "")
                {
                    Protocol_CAN = CAN_Protocol_comboBox00.Text;
                }
                else
                {
                    Protocol_CAN = "CAN";
                }
                // The interface code uses the same numbering as the input transceiver, CAN0 as 0
                // and CAN1 as 1, with unknown text written as 0.
                if (CAN_Interface_comboBox00.Text == "CAN0")
                {
                    Interface_CAN = "0";
                }
                else if (CAN_Interface_comboBox00.Text == "CAN1")
                {
                    Interface_CAN = "1";
                }
                else { Interface_CAN = "0"; }
                // The CAN settings go to CAN0.xml regardless of which CAN interface is selected.
                string CANname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                XmlTextWriter writerCAN;
                try
                {
                    // CAN0.xml is opened only after every CAN value, including the hex filters,
                    // has been computed. A bad binary entry is absorbed by its own try above and
                    // never interrupts this file part-way through.
                    writerCAN = new XmlTextWriter(CANname, System.Text.Encoding.UTF8);
                    writerCAN.WriteStartDocument(true);
                    writerCAN.Formatting = Formatting.Indented;
                    writerCAN.Indentation = 2;
                    writerCAN.WriteStartElement("root");
                    // Error_Mask_CAN is the only integer argument. All the rest are strings, so
                    // their order must match createNodeCAN3 exactly.
                    CAN_TRX_F2.createNodeCAN3(Enable_CAN, Error_Filter_CAN, Error_Mask_CAN, Standard_ACC_Code, Standard_ACC_Mask, Standard_ID_Filter_CAN, Standard_ID_Mask_CAN, Extended_ACC_Code_Filter_CAN, Extended_ACC_Code_Mask_CAN, Extended_ID_CAN, Extended_ID_Mask_CAN, Extra_ID_Filter1_CAN, Extra_ID_Mask1_CAN, Extra_ID_Filter2_CAN, Extra_ID_Mask2_CAN, Bitrate_CAN, Route_enable_CAN, Input_Tr_CAN, Output_Tr_CAN, Protocol_CAN, Interface_CAN, writerCAN);
                    // Closes root. The same rule about balanced elements applies to the elements
                    // written by createNodeCAN3.
                    writerCAN.WriteEndElement();
                    writerCAN.WriteEndDocument();
                    writerCAN.Close();
                }
                catch
                { saved = false; }
                String Enable_LVDS = string.Empty;
                String Data_Size_LVDS = string.Empty;
                String Frame_DElay_LVDS = string.Empty;
                String Active_Low_LVDS = string.Empty;
                String Int_Clk_Tx_LVDS = string.Empty;
                String Int_Clk_Rx_LVDS = string.Empty;
                String TX_Baudrate_LVDS = string.Empty;
                String RX_Baudrate_LVDS = string.Empty;
                String Sec_Channel_Enable_LVDS = string.Empty;
                String Route_enable_LVDS = string.Empty;
                String Input_Tr_LVDS = string.Empty;
                String Output_Tr_LVDS = string.Empty;
                String Protocol_LVDS = string.Empty;
                String Interface_LVDS = string.Empty;
                // The LVDS section is driven by checkBox1 and is written to SPORT.xml through
                // createNodeSPORT. Apart from the routing fields, its text fields are passed
                // through as typed, with only blank values replaced by defaults.
                if (checkBox1.Checked == true)
                {
                    Enable_LVDS = "1";
                }
                else { Enable_LVDS = "0"; }
                // Example: a blank word size box gives "8", while "16" is written unchanged.
                if (WordSize_comboBox.Text != "")
                {
                    Data_Size_LVDS = WordSize_comboBox.Text;
                }
                else { Data_Size_LVDS = "8"; }
                if (LVDS_FrameDelay_comboBox.Text != "")
                {
                    Frame_DElay_LVDS = LVDS_FrameDelay_comboBox.Text;
                }
                else { Frame_DElay_LVDS = "0"; }
                if (LVDS_ActiveLow_comboBox.Text != "")
                {
                    Active_Low_LVDS = LVDS_ActiveLow_comboBox.Text;
                }
                else { Active_Low_LVDS = "0"; }
                if (LVDS_Int_Clk_Tx_comboBox.Text != "")
                {
                    Int_Clk_Tx_LVDS = LVDS_Int_Clk_Tx_comboBox.Text;
                }
                else { Int_Clk_Tx_LVDS = "0"; }
                if (LVDS_Int_Clk_Rx_comboBox.Text != "")
                {
                    Int_Clk_Rx_LVDS = LVDS_Int_Clk_Rx_comboBox.Text;
                }
                else { Int_Clk_Rx_LVDS = "0"; }
                // The Tx and Rx defaults apply independently. With "1000000" in the Tx box and a
                // blank Rx box, the file gets 1000000 and 2000000.
                if (LVDS_BaudRate_Tx_textBox.Text != "")
                {
                    TX_Baudrate_LVDS = LVDS_BaudRate_Tx_textBox.Text;
                }
                else { TX_Baudrate_LVDS = "2000000"; }
                if (LVDS_BaudRate_Rx_textBox.Text != "")
                {
                    RX_Baudrate_LVDS = LVDS_BaudRate_Rx_textBox.Text;
                }
                else { RX_Baudrate_LVDS = "2000000"; }
                // Whatever text the combo box shows, for example "1", goes into the file
                // unchanged.
                if (Sec_Channel_Enable_comboBox.Text != "")
                {
                    Sec_Channel_Enable_LVDS = Sec_Channel_Enable_comboBox.Text;
                }
                else { Sec_Channel_Enable_LVDS = "0"; }
                if (LVDS_EnableRouting_checkBox.Checked == true)
                {
                    Route_enable_LVDS = "1";
                }
                else { Route_enable_LVDS = "0"; }
                // Input SPORT2 gives 2 and SPORT3 gives 3, with unknown text falling back to 3.
                // The interface below instead defaults to 2.
                if (LVDS_InputTransceiver_textBox.Text == "SPORT2")
                {
                    Input_Tr_LVDS = "2";
                }
                else if (LVDS_InputTransceiver_textBox.Text == "SPORT3")
                {
                    Input_Tr_LVDS = "3";
                }
                else { Input_Tr_LVDS = "3"; }
                // The LVDS output falls back to 5, the code the shared table gives SPORT2.
                if (LVDS_OutputTransceiver_comboBox.Text == "UART2")
                {
                    Output_Tr_LVDS = "1";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0")
                {
                    Output_Tr_LVDS = "2";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "UART3")
                {
                    Output_Tr_LVDS = "4";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2")
                {
                    Output_Tr_LVDS = "5";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3")
                {
                    Output_Tr_LVDS = "8";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0")
                {
                    Output_Tr_LVDS = "6";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1")
                {
                    Output_Tr_LVDS = "10";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2")
                {
                    Output_Tr_LVDS = "9";
                }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1")
                {
                    Output_Tr_LVDS = "7";
                }
                else { Output_Tr_LVDS = "5"; }
                // A blank protocol gives "LVDS", even though the node is written by
                // createNodeSPORT into SPORT.xml.
                if (LVDS_Protocol_comboBox.Text != "")
                {
                    Protocol_LVDS = LVDS_Protocol_comboBox.Text;
                }
                else
                {
                    Protocol_LVDS = "LVDS";
                }
                if (LVDS_Interface_comboBox.Text == "SPORT2")
                {
                    Interface_LVDS = "2";
                }
                else if (LVDS_Interface_comboBox.Text == "SPORT3")
                {
                    Interface_LVDS = "3";
                }
                else { Interface_LVDS = "2"; }
                // The LVDS settings are saved as SPORT.xml. The file name and the writer method
                // use the SPORT naming, while the locals and controls use LVDS.
                string LVDSname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                XmlTextWriter writerLVDS;
                try
                {

                    writerLVDS = new XmlTextWriter(LVDSname, System.Text.Encoding.UTF8);
                    writerLVDS.WriteStartDocument(true);
                    writerLVDS.Formatting = Formatting.Indented;
                    writerLVDS.Indentation = 2;
                    writerLVDS.WriteStartElement("root");
                    // createNodeSPORT takes fourteen strings and the writer. Enable, data size,
                    // frame delay, active-low and both clocks come first, then both baud rates,
                    // the secondary channel, the routing fields, protocol and interface. Any new
                    // field must keep this order matched by hand.
                    LVDS_TRX_F2.createNodeSPORT(Enable_LVDS, Data_Size_LVDS, Frame_DElay_LVDS, Active_Low_LVDS, Int_Clk_Tx_LVDS, Int_Clk_Rx_LVDS, TX_Baudrate_LVDS, RX_Baudrate_LVDS, Sec_Channel_Enable_LVDS, Route_enable_LVDS, Input_Tr_LVDS, Output_Tr_LVDS, Protocol_LVDS, Interface_LVDS, writerLVDS);
                    writerLVDS.WriteEndElement();
                    writerLVDS.WriteEndDocument();
                    writerLVDS.Close();
                }
                catch
                { saved = false; }
                String Max_speed_SPI = string.Empty;
                String LSB_First_SPI = string.Empty;
                String WordSize_SPI = string.Empty;
                String Enable_SPI = string.Empty;
                String Mode_SPI = string.Empty;
                String Channel_SPI = string.Empty;
                String Route_enable_SPI = string.Empty;
                String Input_tr_SPI = string.Empty;
                String Output_Tr_SPI = string.Empty; ;
                String Protocol_SPI = string.Empty;
                String Interface_SPI = string.Empty;

                // A blank maximum speed defaults to "1255000". Non-blank text is written
                // unchecked.
                if (SPI_MaxSpeed_textBox.Text != "")
                {
                    // Example: "2000000" is written unchanged. Only an exactly empty box gets the
                    // default.
                    Max_speed_SPI = SPI_MaxSpeed_textBox.Text;
                }
                else { Max_speed_SPI = "1255000"; }
                // Bit order is passed through as the combo box text, so the value written is
                // whatever text the selected item contains. A blank box gives "0".
                if (SPI_LSBFirst_comboBox.Text != "")
                {
                    LSB_First_SPI = SPI_LSBFirst_comboBox.Text;
                }
                else { LSB_First_SPI = "0"; }
                // A blank word size gives "8", the same default that the LVDS data size uses.
                if (SPI_WordSize_comboBox.Text != "")
                {
                    WordSize_SPI = SPI_WordSize_comboBox.Text;
                }
                else { WordSize_SPI = "8"; }
                if (SPI_TR_Enable_checkBox.Checked == true)
                {
                    Enable_SPI = "1";
                }
                else { Enable_SPI = "0"; }
                // Master takes priority and gives 0. Slave, or neither button checked, gives 1.
                if (SPI_MasterMode_radioButton11.Checked == true)
                {
                    // Because master is tested first, a state with both buttons checked is still
                    // written as 0.
                    Mode_SPI = "0";
                }
                else if (SPI_SlaveMode_radioButton.Checked == true)
                {
                    Mode_SPI = "1";
                }
                else { Mode_SPI = "1"; }
                // The channel text is copied with no default, so a blank combo box writes an empty
                // value.
                Channel_SPI = ChannelcomboBox.Text;
                if (SPI_RoutingEnable_checkBox.Checked == true)
                {
                    Route_enable_SPI = "1";
                }
                else { Route_enable_SPI = "0"; }
                // Input codes count SPI0 to SPI2 as 0 to 2. The output table below gives the same
                // names 6, 10 and 9, so the two fields use different numberings.
                if (SPI_InputTransceiver_textBox.Text == "SPI0")
                {
                    Input_tr_SPI = "0";
                }
                else if (SPI_InputTransceiver_textBox.Text == "SPI1")
                {
                    Input_tr_SPI = "1";
                }
                else if (SPI_InputTransceiver_textBox.Text == "SPI2")
                {
                    Input_tr_SPI = "2";
                }
                else { Input_tr_SPI = "0"; }
                // An unknown or blank SPI output is written as 6, the code the shared table gives
                // SPI0.
                if (SPI_OutputTransceiver_comboBox.Text == "UART2")
                {
                    Output_Tr_SPI = "1";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN0")
                {
                    Output_Tr_SPI = "2";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "UART3")
                {
                    Output_Tr_SPI = "4";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2")
                {
                    Output_Tr_SPI = "5";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3")
                {
                    Output_Tr_SPI = "8";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI0")
                {
                    Output_Tr_SPI = "6";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI1")
                {
                    Output_Tr_SPI = "10";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI2")
                {
                    Output_Tr_SPI = "9";
                }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN1")
                {
                    Output_Tr_SPI = "7";
                }
                else { Output_Tr_SPI = "6"; }
                // A blank protocol gives "SPI". Any other text is written unchanged.
                if (SPI_Protocol_comboBox.Text != "")
                {
                    Protocol_SPI = SPI_Protocol_comboBox.Text;
                }
                else
                {
                    Protocol_SPI = "SPI";
                }
                // The interface uses the same 0 to 2 numbering as the input transceiver and
                // defaults to 0.
                if (SPI_Interface_comboBox.Text == "SPI0")
                {
                    Interface_SPI = "0";
                }
                else if (SPI_Interface_comboBox.Text == "SPI1")
                {
                    Interface_SPI = "1";
                }
                else if (SPI_Interface_comboBox.Text == "SPI2")
                {
                    Interface_SPI = "2";
                }
                else { Interface_SPI = "0"; }
                // SPI.xml is built through WTHlname and writerWTHL. Apart from those names, the
                // setup matches the other per-bus files.
                string WTHlname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                XmlTextWriter writerWTHL;
                try
                {

                    writerWTHL = new XmlTextWriter(WTHlname, System.Text.Encoding.UTF8);
                    writerWTHL.WriteStartDocument(true);
                    writerWTHL.Formatting = Formatting.Indented;
                    writerWTHL.Indentation = 2;
                    writerWTHL.WriteStartElement("root");
                    // createNodeSPI takes the mode before the channel and both before the speed, a
                    // different order from the one the controls are read in above. Every argument
                    // is a string, so the compiler cannot catch a swap.
                    SPI_TRX_F2.createNodeSPI(Enable_SPI, Mode_SPI, Channel_SPI, Max_speed_SPI, LSB_First_SPI, WordSize_SPI, Route_enable_SPI, Input_tr_SPI, Output_Tr_SPI, Protocol_SPI, Interface_SPI, writerWTHL);
                    writerWTHL.WriteEndElement();
                    writerWTHL.WriteEndDocument();
                    writerWTHL.Close();
                }
                catch
                { saved = false; }
                // I2C has only seven values, with no routing or transceiver fields, so its node is
                // the shortest of the bus nodes.
                String Enable_I2C = string.Empty;
                String Client_I2C = string.Empty;
                String BaudRate_I2C = string.Empty;
                String Mode_I2C = string.Empty;
                String WR_Flag_I2C = string.Empty;
                String Protocol_I2C = string.Empty;
                String Interface_I2C = string.Empty;
                if (I2C_TR_Enable_checkBox.Checked == true)
                {
                    Enable_I2C = "1";
                }
                else { Enable_I2C = "0"; }
                // A blank client field defaults to "00". This field and the baud rate are
                // otherwise written exactly as typed.
                if (I2C_Client_textBox.Text != "")
                {
                    // Example: a client typed as "50" is written as "50". No hex or range check is
                    // done.
                    Client_I2C = I2C_Client_textBox.Text;
                }
                else { Client_I2C = "00"; }
                // The baud rate shares the client field's blank default of "00". Any other text is
                // written unchanged.
                if (I2C_BaudRate_comboBox.Text != "")
                {
                    BaudRate_I2C = I2C_BaudRate_comboBox.Text;
                }
                else { BaudRate_I2C = "00"; }
                // Slave gives 0 and Master gives 1. I2C mode encodes Master as 1, which is the
                // reverse of the SPI mode code above.
                if (I2C_Mode_comboBox.Text == "Slave")
                {
                    // Matching is exact, so "slave" in lower case or a blank box falls through to
                    // the else and also gives 0.
                    Mode_I2C = "0";
                }
                else if (I2C_Mode_comboBox.Text == "Master")
                {
                    Mode_I2C = "1";
                }
                else { Mode_I2C = "0"; }
                // "Write" gives 1. The else-if tests the mode combo box for "Read" rather than the
                // flag box, so every non-"Write" flag ends up as 0 either way.
                if (I2C_WR_FlagcomboBox.Text == "Write")
                {
                    WR_Flag_I2C = "1";
                }
                else if (I2C_Mode_comboBox.Text == "Read")
                {
                    WR_Flag_I2C = "0";
                }
                else { WR_Flag_I2C = "0"; }
                // A blank protocol gives "I2C". Any other text is written unchanged.
                if (I2C_Protocol_comboBox.Text != "")
                {
                    Protocol_I2C = I2C_Protocol_comboBox.Text;
                }
                else { Protocol_I2C = "I2C"; }
                // The interface name is written as text, not as a numeric code like the other
                // buses, and defaults to "TWI1".
                if (I2C_Interface_comboBox.Text != "")
                {
                    Interface_I2C = I2C_Interface_comboBox.Text;
                }
                else { Interface_I2C = "TWI1"; }
                // I2C.xml uses the same writer setup and root element as the other bus files.
                string I2Cname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                XmlTextWriter writerI2C;
                try
                {
                    writerI2C = new XmlTextWriter(I2Cname, System.Text.Encoding.UTF8);
                    writerI2C.WriteStartDocument(true);
                    writerI2C.Formatting = Formatting.Indented;
                    writerI2C.Indentation = 2;
                    writerI2C.WriteStartElement("root");
                    // createNodeI2C takes seven strings and the writer, in the order enable,
                    // client, baud rate, mode, read/write flag, protocol, interface.
                    I2C_TRX_F2.createNodeI2C(Enable_I2C, Client_I2C, BaudRate_I2C, Mode_I2C, WR_Flag_I2C, Protocol_I2C, Interface_I2C, writerI2C);
                    writerI2C.WriteEndElement();
                    writerI2C.WriteEndDocument();
                    writerI2C.Close();
                }
                catch
                { saved = false; }
                // The GPIO locals are six enables and six pin codes. Direction and value are kept
                // in locals only for GPIO1; GPIO2 to GPIO6 read their controls directly at write
                // time.
                String Enable_GPIO1 = string.Empty;
                String Enable_GPIO2 = string.Empty;
                String Enable_GPIO3 = string.Empty;
                String Enable_GPIO4 = string.Empty;
                String Enable_GPIO5 = string.Empty;
                String Enable_GPIO6 = string.Empty;
                String Pin_Num_GPIO1 = string.Empty;
                String Pin_Num_GPIO2 = string.Empty;
                String Pin_Num_GPIO3 = string.Empty;
                String Pin_Num_GPIO4 = string.Empty;
                String Pin_Num_GPIO5 = string.Empty;
                String Pin_Num_GPIO6 = string.Empty;
                // Despite its name, Mode_GPIO3 holds GPIO1's value setting. Both variables are
                // used only for the GPIO1 node.
                String Mode_GPIO1 = string.Empty;
                String Mode_GPIO3 = string.Empty;
                if (GPIO1_checkBox.Checked == true)
                {
                    Enable_GPIO1 = "1";
                }
                else { Enable_GPIO1 = "0"; }
                // GPIO2 to GPIO6 are encoded exactly like GPIO1, each from its own checkbox.
                if (GPIO2_checkBox.Checked == true)
                {
                    Enable_GPIO2 = "1";
                }
                else { Enable_GPIO2 = "0"; }
                if (GPIO3_checkBox.Checked == true)
                {
                    Enable_GPIO3 = "1";
                }
                else { Enable_GPIO3 = "0"; }
                if (GPIO4_checkBox.Checked == true)
                {
                    Enable_GPIO4 = "1";
                }
                else { Enable_GPIO4 = "0"; }
                if (GPIO5_checkBox.Checked == true)
                {
                    Enable_GPIO5 = "1";
                }
                else { Enable_GPIO5 = "0"; }
                if (GPIO6_checkBox.Checked == true)
                {
                    Enable_GPIO6 = "1";
                }
                else { Enable_GPIO6 = "0"; }
                // Pins map PD6 through PD11 to 54 through 59, so PDn maps to 48+n (for example,
                // PD9 gives 57). Unknown text gives 54.
                if (GPIO1_PIN_comboBox.Text == "PD6")
                {
                    // Example: "PD12" or a blank box is not in the list and gives 54, the same
                    // code as PD6.
                    Pin_Num_GPIO1 = "54";
                }
                else if (GPIO1_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO1 = "55";
                }
                else if (GPIO1_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO1 = "56";
                }
                else if (GPIO1_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO1 = "57";
                }
                else if (GPIO1_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO1 = "58";
                }
                else if (GPIO1_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO1 = "59";
                }
                else { Pin_Num_GPIO1 = "54"; }
                // GPIO2 to GPIO6 repeat the same six-entry table, each as a separate copy, so a
                // new pin would need adding to all six.
                if (GPIO2_PIN_comboBox.Text == "PD6")
                {
                    Pin_Num_GPIO2 = "54";
                }
                else if (GPIO2_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO2 = "55";
                }
                else if (GPIO2_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO2 = "56";
                }
                else if (GPIO2_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO2 = "57";
                }
                else if (GPIO2_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO2 = "58";
                }
                else if (GPIO2_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO2 = "59";
                }
                else { Pin_Num_GPIO2 = "54"; }
                if (GPIO3_PIN_comboBox.Text == "PD6")
                {
                    Pin_Num_GPIO3 = "54";
                }
                else if (GPIO3_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO3 = "55";
                }
                else if (GPIO3_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO3 = "56";
                }
                else if (GPIO3_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO3 = "57";
                }
                else if (GPIO3_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO3 = "58";
                }
                else if (GPIO3_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO3 = "59";
                }
                else { Pin_Num_GPIO3 = "54"; }
                if (GPIO4_PIN_comboBox.Text == "PD6")
                {
                    Pin_Num_GPIO4 = "54";
                }
                else if (GPIO4_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO4 = "55";
                }
                else if (GPIO4_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO4 = "56";
                }
                else if (GPIO4_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO4 = "57";
                }
                else if (GPIO4_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO4 = "58";
                }
                else if (GPIO4_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO4 = "59";
                }
                else { Pin_Num_GPIO4 = "54"; }
                if (GPIO5_PIN_comboBox.Text == "PD6")
                {
                    Pin_Num_GPIO5 = "54";
                }
                else if (GPIO5_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO5 = "55";
                }
                else if (GPIO5_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO5 = "56";
                }
                else if (GPIO5_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO5 = "57";
                }
                else if (GPIO5_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO5 = "58";
                }
                else if (GPIO5_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO5 = "59";
                }
                else { Pin_Num_GPIO5 = "54"; }
                if (GPIO6_PIN_comboBox.Text == "PD6")
                {
                    Pin_Num_GPIO6 = "54";
                }
                else if (GPIO6_PIN_comboBox.Text == "PD7")
                {
                    Pin_Num_GPIO6 = "55";
                }
                else if (GPIO6_PIN_comboBox.Text == "PD8")
                {
                    Pin_Num_GPIO6 = "56";
                }
                else if (GPIO6_PIN_comboBox.Text == "PD9")
                {
                    Pin_Num_GPIO6 = "57";
                }
                else if (GPIO6_PIN_comboBox.Text == "PD10")
                {
                    Pin_Num_GPIO6 = "58";
                }
                else if (GPIO6_PIN_comboBox.Text == "PD11")
                {
                    Pin_Num_GPIO6 = "59";
                }
                else { Pin_Num_GPIO6 = "54"; }
                // A disabled GPIO1 gets direction and value "0". The writer calls below substitute
                // these defaults again for a disabled pin anyway.
                if (GPIO1_checkBox.Checked == true)
                {
                    // For an enabled GPIO1 the direction is copied as raw text, so a blank box
                    // writes an empty direction.
                    Mode_GPIO1 = GPIO1_Direction_comboBox.Text;
                }
                else { Mode_GPIO1 = "0"; }
                if (GPIO1_checkBox.Checked == true)
                {
                    // For an enabled GPIO1 the value box text is passed on unchanged, including an
                    // empty string.
                    Mode_GPIO3 = GPIO1_Value_comboBox.Text;
                }
                else { Mode_GPIO3 = "0"; }

                // GPIO.xml is the only per-bus file holding several nodes: six GPIO entries under
                // one GPIO element.
                string GPIOname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
                XmlTextWriter writerGPIO;
                try
                {
                    writerGPIO = new XmlTextWriter(GPIOname, System.Text.Encoding.UTF8);
                    writerGPIO.WriteStartDocument(true);
                    writerGPIO.Formatting = Formatting.Indented;
                    writerGPIO.Indentation = 2;
                    // GPIO.xml uses "GPIO" as its root element, where the other files use "root".
                    writerGPIO.WriteStartElement("GPIO");
                    // Every pin is always written. A disabled pin gets pin 54, direction 0 and
                    // value 0, so the file keeps six entries in a fixed order. Enabled pins 2
                    // through 6 pass their direction and value text unchecked.
                    if (GPIO1_checkBox.Checked == true)
                    {
                        // GPIO1 passes the precomputed locals, while GPIO2 to GPIO6 pass control
                        // text directly. Both routes give the same text, because the locals were
                        // read from these same boxes just above.
                        GPIO_TRX_F2.createNodeGPIO1(Enable_GPIO1, Pin_Num_GPIO1, Mode_GPIO1, Mode_GPIO3, writerGPIO);
                    }
                    else
                    {
                        // For a disabled pin, Enable_GPIO1 is "0", so this call writes enable 0,
                        // pin 54, direction 0 and value 0.
                        GPIO_TRX_F2.createNodeGPIO1(Enable_GPIO1, "54", "0", "0", writerGPIO);
                    }
                    if (GPIO2_checkBox.Checked == true)
                    {
                        // Direction and value for enabled GPIO2 come straight from the controls,
                        // so blank boxes are written as empty strings.
                        GPIO_TRX_F2.createNodeGPIO2(Enable_GPIO2, Pin_Num_GPIO2, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, writerGPIO);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO2(Enable_GPIO2, "54", "0", "0", writerGPIO);
                    }
                    if (GPIO3_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO3(Enable_GPIO3, Pin_Num_GPIO3, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, writerGPIO);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO3(Enable_GPIO3, "54", "0", "0", writerGPIO);
                    }
                    if (GPIO4_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO4(Enable_GPIO4, Pin_Num_GPIO4, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, writerGPIO);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO4(Enable_GPIO4, "54", "0", "0", writerGPIO);
                    }
                    if (GPIO5_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO5(Enable_GPIO5, Pin_Num_GPIO5, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, writerGPIO);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO5(Enable_GPIO5, "54", "0", "0", writerGPIO);
                    }
                    if (GPIO6_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO6(Enable_GPIO6, Pin_Num_GPIO6, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, writerGPIO);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO6(Enable_GPIO6, "54", "0", "0", writerGPIO);
                    }
                    // Closes the GPIO element after all six node calls.
                    writerGPIO.WriteEndElement();
                    writerGPIO.WriteEndDocument();
                    writerGPIO.Close();
                }
                catch
                { saved = false; }
                // The combined file repeats every node above in the same order under one "root":
                // RS485, RS232, CAN, LVDS/SPORT, SPI, I2C, then GPIO1 through GPIO6. It is built
                // from the same local values, so it matches the separate files whenever all of the
                // writes succeed.
                string CFname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration_File.xml");
                // The combined file is attempted even if every earlier write failed, because its
                // values come from the locals rather than from the earlier files.
                try
                {
                    // Unlike the other writers, this one is declared inside the try. A failure
                    // part-way through still leaves it unclosed.
                    XmlTextWriter writerCF = new XmlTextWriter(CFname, System.Text.Encoding.UTF8);
                    // Same declaration, indentation and encoding as the per-bus files.
                    writerCF.WriteStartDocument(true);
                    writerCF.Formatting = Formatting.Indented;
                    writerCF.Indentation = 2;
                    writerCF.WriteStartElement("root");

                    // This RS485 call uses the same locals and argument order as the one for
                    // RS485.xml. Editing one call without the other would make the two files
                    // disagree.
                    RS485_TRX_F2.createNodeUART0(Enable_RS485, Baudrate_RS485, Parity_RS485, Stop_Bit_RS485, Word_size_RS485, Flow_Control_RS485, duplex_RS485, Route_enable_RS485, Input_Tr_RS458, Output_Tr_RS458, Protocol_RS485, Interface_RS485, writerCF);
                    RS232_TRX_F2.createNodeUART1(Enable_RS232, Baudrate_RS232, Parity_RS232, Stop_Bit_RS232, Word_size_RS232, Flow_Control_RS232, Route_enable_RS232, Input_Tr_RS232, Output_Tr_RS232, Protocol_RS232, Interface_RS232, writerCF);
                    CAN_TRX_F2.createNodeCAN3(Enable_CAN, Error_Filter_CAN, Error_Mask_CAN, Standard_ACC_Code, Standard_ACC_Mask, Standard_ID_Filter_CAN, Standard_ID_Mask_CAN, Extended_ACC_Code_Filter_CAN, Extended_ACC_Code_Mask_CAN, Extended_ID_CAN, Extended_ID_Mask_CAN, Extra_ID_Filter1_CAN, Extra_ID_Mask1_CAN, Extra_ID_Filter2_CAN, Extra_ID_Mask2_CAN, Bitrate_CAN, Route_enable_CAN, Input_Tr_CAN, Output_Tr_CAN, Protocol_CAN, Interface_CAN, writerCF);
                    LVDS_TRX_F2.createNodeSPORT(Enable_LVDS, Data_Size_LVDS, Frame_DElay_LVDS, Active_Low_LVDS, Int_Clk_Tx_LVDS, Int_Clk_Rx_LVDS, TX_Baudrate_LVDS, RX_Baudrate_LVDS, Sec_Channel_Enable_LVDS, Route_enable_LVDS, Input_Tr_LVDS, Output_Tr_LVDS, Protocol_LVDS, Interface_LVDS, writerCF);

                    SPI_TRX_F2.createNodeSPI(Enable_SPI, Mode_SPI, Channel_SPI, Max_speed_SPI, LSB_First_SPI, WordSize_SPI, Route_enable_SPI, Input_tr_SPI, Output_Tr_SPI, Protocol_SPI, Interface_SPI, writerCF);
                    // I2C is the last bus node. The GPIO nodes follow directly under root with no
                    // wrapper element of their own, unlike GPIO.xml, where they sit under a GPIO
                    // element.
                    I2C_TRX_F2.createNodeI2C(Enable_I2C, Client_I2C, BaudRate_I2C, Mode_I2C, WR_Flag_I2C, Protocol_I2C, Interface_I2C, writerCF);
                    // These calls repeat the disabled-pin substitution used for GPIO.xml, so both
                    // files give a disabled pin the same entry of pin 54, direction 0 and value 0.
                    if (GPIO1_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO1(Enable_GPIO1, Pin_Num_GPIO1, Mode_GPIO1, Mode_GPIO3, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO1(Enable_GPIO1, "54", "0", "0", writerCF);
                    }
                    if (GPIO2_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO2(Enable_GPIO2, Pin_Num_GPIO2, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO2(Enable_GPIO2, "54", "0", "0", writerCF);
                    }
                    if (GPIO3_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO3(Enable_GPIO3, Pin_Num_GPIO3, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO3(Enable_GPIO3, "54", "0", "0", writerCF);
                    }
                    if (GPIO4_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO4(Enable_GPIO4, Pin_Num_GPIO4, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO4(Enable_GPIO4, "54", "0", "0", writerCF);
                    }
                    if (GPIO5_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO5(Enable_GPIO5, Pin_Num_GPIO5, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO5(Enable_GPIO5, "54", "0", "0", writerCF);
                    }
                    if (GPIO6_checkBox.Checked == true)
                    {
                        GPIO_TRX_F2.createNodeGPIO6(Enable_GPIO6, Pin_Num_GPIO6, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, writerCF);
                    }
                    else
                    {
                        GPIO_TRX_F2.createNodeGPIO6(Enable_GPIO6, "54", "0", "0", writerCF);
                    }
                    // Closes the single root element that holds all twelve nodes.
                    writerCF.WriteEndElement();
                    writerCF.WriteEndDocument();
                    writerCF.Close();
                }
                catch
                { saved = false; }
                // The message does not say which file failed, and with several failures it is
                // still shown only once.
                if (!saved)
                {
                    // This box blocks until it is dismissed. The dialog closes only after that,
                    // once the handler reaches Close below.
                    MessageBox.Show("Configuration Not Saved");
                }
            }
            else if (result == DialogResult.No)
            {
            }
            // Runs for both Yes and No, so the dialog always closes after the question is
            // answered.
            this.Close();
        }
    }
}

#pragma warning restore 1591
