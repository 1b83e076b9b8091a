/*
 * Turns the board-configuration form into XML files and pushes them to the board, all inside one
 * click handler. Each selected interface's controls are read twice: once into that interface's own
 * file, and once into locals for a combined file in which unselected interfaces get empty values.
 * The per-interface files are then read back and sent over the shared config socket, gated by the
 * TR_PREVIOUS_STATUS_* fields, before the data sockets are opened and reader threads started.
 * After that come the panel choice, the *_Status strings behind the label, the optional address
 * change that tears every socket down, and the check-list sync, in that order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;


using System.IO.IsolatedStorage;
using System.Xml;

using calvoTor;

using System.Net.Mail;

using IsolatedTransceiver_NewDesign.Properties; 


namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes one XML file per selected interface and a combined Configuration_File.xml. It
        /// sends each interface's file over the config socket, opens the data sockets and starts
        /// reader threads, and picks the data panel and status text. If asked, it also changes the
        /// board's IP address and drops every connection. Finally it syncs the interface check
        /// list. Every file lives in the application base directory and is overwritten on each
        /// click, except IP_config_send.xml, which goes to the working directory where
        /// Send_Change_IP_Address reads it.
        /// </summary>
        private void UseChangesBoard_button_Click_1(object sender, EventArgs e)
        {
            // Cleared first, so the label is empty if no status is rebuilt below.
            EnableTransceiverslabel.Text = "";



            //<-----  RS485 XML File ------->

            string rs485_enable, baudrate, parity_mode, stop, character_size, flow_control, duplex, routing_enable, input_transceiver, output_transceiver, receive_protocol, uart_interface;

            // Every RS485 value chosen in this block is rebuilt the same way further down for
            // Configuration_File.xml. A change to any mapping here must be made there too, or
            // RS485.xml and the combined file will disagree for the same form state.
            if (rs485_chekbutton.Checked == true)
            {
                // Each value is first set to empty and then overwritten on every branch of the
                // if/else that follows, so the empty string never reaches the writer. The same
                // pattern repeats for every field in this handler.
                rs485_enable = string.Empty;
                // The enable checkbox gives "1" or "0". This string also becomes RS485_TR_Enable
                // once the node is written, and the send and connect steps test the checkbox
                // itself rather than this string.
                if (RS485_TR_EnablecheckBox.Checked == true) { rs485_enable = "1"; }
                else { rs485_enable = "0"; }

                // The baud rate is passed on exactly as typed, with no check that it is a number
                // or a supported rate. Only an empty box is replaced, by "110", so a typed value
                // such as "abc" reaches the file unchanged.
                baudrate = string.Empty;
                if (RS485_BaudRate_comboBox.Text != "") { baudrate = RS485_BaudRate_comboBox.Text; }
                else { baudrate = "110"; }

                // Parity text is compared with ==, which is case-sensitive. "none" gives "0",
                // "odd" gives "1" and "even" gives "2"; any other text, including "None" or
                // "Even", falls to "0", the same as no parity.
                parity_mode = string.Empty;
                if (RS485_Parity_comboBox.Text == "none") { parity_mode = "0"; }
                else if (RS485_Parity_comboBox.Text == "odd") { parity_mode = "1"; }
                else if (RS485_Parity_comboBox.Text == "even") { parity_mode = "2"; }
                else { parity_mode = "0"; }

                // Only the exact texts "1" and "2" are kept. Anything else, for example "1.5" or
                // an empty box, writes one stop bit.
                stop = string.Empty;
                if (RS485_StopBitscomboBox15.Text == "1") { stop = "1"; }
                else if (RS485_StopBitscomboBox15.Text == "2") { stop = "2"; }
                else { stop = "1"; }

                // Character size is limited to 7 or 8 bits. Any other text, such as "9" or an
                // empty box, writes "7", so the file can hold a different size than the box shows.
                character_size = string.Empty;
                if (RS485_WRSize_comboBox.Text == "7") { character_size = "7"; }
                else if (RS485_WRSize_comboBox.Text == "8") { character_size = "8"; }
                else { character_size = "7"; }

                // The duplex codes do not follow the order of the two names: "Half Duplex" is "1"
                // and "Full Duplex" is "0". Unknown or empty text also gives "0", so full duplex
                // is the fallback.
                duplex = string.Empty;
                if (RS485_DuplexcomboBox00.Text == "Half Duplex") { duplex = "1"; }
                else if (RS485_DuplexcomboBox00.Text == "Full Duplex") { duplex = "0"; }
                else { duplex = "0"; }

                // Flow control is "1" only for the exact text "Yes". "None", an empty box or any
                // other text gives "0".
                flow_control = string.Empty;
                if (RS485_FlowControlcomboBox.Text == "Yes") { flow_control = "1"; }
                else if (RS485_FlowControlcomboBox.Text == "None") { flow_control = "0"; }
                else { flow_control = "0"; }

                // Routing is a plain checkbox flag, "1" when checked and "0" otherwise.
                routing_enable = string.Empty;
                if (RS485_RoutingEnablecheckBox.Checked == true) { routing_enable = "1"; }
                else { routing_enable = "0"; }


                // An empty or unknown input name falls back to UART3, code "3". The interface
                // field further down falls back to UART2, code "2", so the two defaults differ.
                input_transceiver = string.Empty;
                // Input and interface names map to their own numbers, for example UART2 to 2,
                // which are not the output codes.
                if (RS485_InputTransceiver_Textbox.Text == "UART2") { input_transceiver = "2"; }
                else if (RS485_InputTransceiver_Textbox.Text == "UART3") { input_transceiver = "3"; }
                else { input_transceiver = "3"; }

                output_transceiver = string.Empty;
                // Output codes shared by every interface: UART2=1, CAN0=2, UART3=4, SPORT2=5,
                // SPI0=6, CAN1=7, SPORT3=8, SPI2=9, SPI1=10. Only the fallback differs: 0 here, 4
                // for RS232, 2 for CAN, 5 for LVDS and 6 for SPI.
                if (RS485_Output_TR_comboBox.Text == "UART2") { output_transceiver = "1"; }
                else if (RS485_Output_TR_comboBox.Text == "CAN0") { output_transceiver = "2"; }
                else if (RS485_Output_TR_comboBox.Text == "UART3") { output_transceiver = "4"; }
                else if (RS485_Output_TR_comboBox.Text == "SPORT2") { output_transceiver = "5"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI0") { output_transceiver = "6"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI1") { output_transceiver = "10"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI2") { output_transceiver = "9"; }
                else if (RS485_Output_TR_comboBox.Text == "CAN1") { output_transceiver = "7"; }
                else if (RS485_Output_TR_comboBox.Text == "SPORT3") { output_transceiver = "8"; }
                else { output_transceiver = "0"; }


                // The protocol text goes into the file as typed, and only an empty box becomes the
                // literal "RS485". The status label built near the end uses the box text itself,
                // so an empty protocol box shows nothing before the slash there even though the
                // file holds "RS485".
                receive_protocol = string.Empty;
                if (RS485_ProtocolcomboBox00.Text != "") { receive_protocol = RS485_ProtocolcomboBox00.Text; }
                else { receive_protocol = "RS485"; }

                uart_interface = string.Empty;
                // "UART2" gives "2" and "UART3" gives "3"; empty or unknown text gives "2". RS232
                // maps the same texts but falls back to "3" instead.
                if (RS485_InterfacecomboBox00.Text == "UART2") { uart_interface = "2"; }
                else if (RS485_InterfacecomboBox00.Text == "UART3") { uart_interface = "3"; }
                else { uart_interface = "2"; }

                // Write failures are swallowed, so an older RS485.xml from a previous click can
                // survive and be sent below.
                string strPath1485 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                // The writer, the node and the enable field are all inside this one try. An
                // exception anywhere before the enable assignment leaves RS485_TR_Enable at the
                // value from an earlier click, and the handler carries on with RS232.
                try
                {
                    // Creating the XmlTextWriter with a file name creates the file or truncates an
                    // existing one at once, so a failure after this line can leave an empty or
                    // partial RS485.xml in place of the older one.
                    XmlTextWriter textWriter1485 = new XmlTextWriter(strPath1485, Encoding.UTF8);
                    // WriteStartDocument(true) writes the XML declaration with standalone set to
                    // yes, before any element.
                    textWriter1485.WriteStartDocument(true);
                    // Indented output with two spaces per level only shapes the file on disk; the
                    // send step below drops whitespace nodes and re-indents with its own settings.
                    textWriter1485.Formatting = Formatting.Indented;
                    textWriter1485.Indentation = 2;
                    // The root element is named "root" and the node written by the next call goes
                    // inside it.
                    textWriter1485.WriteStartElement("root");

                    // The node must be written between the root start and end elements; the send
                    // step reads this exact file back.
                    RS485_TRX.createNodeUART0(rs485_enable, baudrate, parity_mode, stop, character_size, flow_control, duplex, routing_enable, input_transceiver, output_transceiver, receive_protocol, uart_interface,textWriter1485);
                    // The flag Cancel changes reads (Form1.CancelChanges.cs) holds the enable value just saved.
                    RS485_TR_Enable = rs485_enable;

                    // WriteEndElement closes "root", WriteEndDocument closes anything still open,
                    // and Close flushes the buffered text to disk. The read-back for sending opens
                    // this same file, so it depends on Close having run.
                    textWriter1485.WriteEndElement();
                    textWriter1485.WriteEndDocument();
                    textWriter1485.Close();
                }
                catch { }
            }

            //<-----  RS232 XML File ------->

            string rs232_enable, rs232_baudrate, rs232_parity_mode, rs232_stop, rs232_character_size, rs232_flow_control, rs232_routing_enable, rs232_input_transceiver, rs232_output_transceiver, rs232_receive_protocol, rs232_interface;
            // The RS232 block mirrors RS485 without a duplex field. It reuses the parity_mode and
            // output_transceiver locals from the RS485 block; both are reassigned on every path
            // here, so RS485 values never carry over into RS232.xml.
            if (RS232_checkBox.Checked == true)
            {
                // Parity is mapped before the enable flag here, the reverse of the RS485 order.
                // The order has no effect, since each value depends only on its own control.
                parity_mode = string.Empty;
                if (RS232_Parity_comboBox.Text == "none") { parity_mode = "0"; }
                else if (RS232_Parity_comboBox.Text == "odd") { parity_mode = "1"; }
                else if (RS232_Parity_comboBox.Text == "even") { parity_mode = "2"; }
                else { parity_mode = "0"; }

                // Stored later in RS232_TR_Enable, but only if the writer reaches that line
                // without an exception.
                rs232_enable = string.Empty;
                if (RS232_TransceiverEnable_checkBox.Checked == true) { rs232_enable = "1"; }
                else { rs232_enable = "0"; }

                // As with RS485, the baud rate is taken as typed and "110" is used only for an
                // empty box.
                rs232_baudrate = string.Empty;
                if (RS232_BaudRate_comboBox.Text != "") { rs232_baudrate = RS232_BaudRate_comboBox.Text; }
                else { rs232_baudrate = "110"; }

                // "1" and "2" pass through; any other stop-bit text writes "1".
                rs232_stop = string.Empty;
                if (RS232_StopBit_comboBox.Text == "1") { rs232_stop = "1"; }
                else if (RS232_StopBit_comboBox.Text == "2") { rs232_stop = "2"; }
                else { rs232_stop = "1"; }

                rs232_character_size = string.Empty;
                // Mapped and defaulted as the RS232 value for Configuration_File.xml is.
                if (RS232_WordSize_comboBox.Text == "7") { rs232_character_size = "7"; }
                else if (RS232_WordSize_comboBox.Text == "8") { rs232_character_size = "8"; }
                else { rs232_character_size = "7"; }


                // "Yes" gives "1"; "None" and every other text give "0".
                rs232_flow_control = string.Empty;
                if (RS232_FlowCntrlcomboBox.Text == "Yes") { rs232_flow_control = "1"; }
                else if (RS232_FlowCntrlcomboBox.Text == "None") { rs232_flow_control = "0"; }
                else { rs232_flow_control = "0"; }

                // Routing for RS232 comes from RS232_EnableRoutingcheckBox, a separate checkbox
                // from the RS485 one.
                rs232_routing_enable = string.Empty;
                if (RS232_EnableRoutingcheckBox.Checked == true) { rs232_routing_enable = "1"; }
                else { rs232_routing_enable = "0"; }

                // Input text falls back to UART3, code "3", the same fallback as RS485.
                rs232_input_transceiver = string.Empty;
                if (RS232_InputTransceivertextBox.Text == "UART2") { rs232_input_transceiver = "2"; }
                else if (RS232_InputTransceivertextBox.Text == "UART3") { rs232_input_transceiver = "3"; }
                else { rs232_input_transceiver = "3"; }

                // Reuses output_transceiver from the RS485 block. An unknown RS232 output falls
                // back to "4", which is also the code UART3 has in the shared list, so an empty
                // box and "UART3" write the same value.
                output_transceiver = string.Empty;
                if (RS232_OutputTransceivercomboBox.Text == "UART2") { output_transceiver = "1"; }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN0") { output_transceiver = "2"; }
                else if (RS232_OutputTransceivercomboBox.Text == "UART3") { output_transceiver = "4"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") { output_transceiver = "5"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI0") { output_transceiver = "6"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI1") { output_transceiver = "10"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI2") { output_transceiver = "9"; }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN1") { output_transceiver = "7"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") { output_transceiver = "8"; }
                else { output_transceiver = "4"; }

                // An empty protocol box gives the literal "RS232".
                rs232_receive_protocol = string.Empty;
                if (RS232_Protocol_comboBox.Text != "") { rs232_receive_protocol = RS232_Protocol_comboBox.Text; }
                else { rs232_receive_protocol = "RS232"; }

                // An empty or unknown RS232 interface falls back to UART3, code "3", unlike RS485,
                // which falls back to UART2.
                rs232_interface = string.Empty;
                if (RS232_Interface_comboBox.Text == "UART2") { rs232_interface = "2"; }
                else if (RS232_Interface_comboBox.Text == "UART3") { rs232_interface = "3"; }
                else { rs232_interface = "3"; }

                // Same base-directory path that the send step reads back later as RS232.xml.
                string strPath1232 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                try
                {
                    // Creates or truncates RS232.xml at once; a failure after this leaves an empty
                    // or partial file that the send step can still pick up.
                    XmlTextWriter textWriter1232 = new XmlTextWriter(strPath1232, Encoding.UTF8);
                    textWriter1232.WriteStartDocument(true);
                    textWriter1232.Formatting = Formatting.Indented;
                    textWriter1232.Indentation = 2;
                    textWriter1232.WriteStartElement("root");


                    // createNodeUART1 takes no duplex argument, so it receives eleven values plus
                    // the writer, one fewer than createNodeUART0.
                    RS232_TRX.createNodeUART1(rs232_enable, rs232_baudrate, parity_mode, rs232_stop, rs232_character_size, rs232_flow_control, rs232_routing_enable, rs232_input_transceiver, output_transceiver, rs232_receive_protocol, rs232_interface, textWriter1232);
                    // Recorded only when the node was written without an exception; otherwise the
                    // field keeps its previous value.
                    RS232_TR_Enable = rs232_enable;
                    textWriter1232.WriteEndElement();
                    textWriter1232.WriteEndDocument();
                    textWriter1232.Close();
                }
                catch { }
            }

            //<-----  CAN0 XML File ------->

            string can0_enable, can0_filter_enable, mask_id_std, mask_id_ext, mask_ide_std, mask_ide_ext, mask_data_std, mask_data_ext;
            // Twelve target and mask strings in all: ID, IDE and data, each standard and extended,
            // for both mask and target.
            string target_id_std, target_id_ext, target_ide_std, target_ide_ext, target_data_std, target_data_ext;
            // CAN also has bit rate, routing, input, output, protocol and interface strings,
            // handled the same way as the UART fields.
            string baudrate_CAN, CAN_routing_enable, CAN_input_transceiver, CAN_output_transceiver, CAN_receive_protocol, CAN_interface;

            // mask_error_sum is an int, not a string like the other fields, and createNodeCAN3
            // receives it as a number.
            int mask_error_sum;

            // A bad value in any parsed field below returns from the whole handler. By then
            // RS485.xml and RS232.xml have already been rewritten, while CAN0.xml, SPORT.xml,
            // SPI.xml, I2C.xml, GPIO.xml and Configuration_File.xml keep their older contents, and
            // nothing is sent or connected.
            if (CAN0_Checkbutton.Checked == true)
            {
                // The enable checkbox gives "1" or "0", stored in CAN_TR_Enable after the write.
                can0_enable = string.Empty;
                if (CAN_TransceiverEnable_checkBox00.Checked == true) { can0_enable = "1"; }
                else { can0_enable = "0"; }

                // The filter flag is "1" when CAN_ErrFilter_checkBox00 is checked. The same
                // checkbox also gates every item of the error mask further down, so an unchecked
                // filter always writes a zero mask.
                can0_filter_enable = string.Empty;
                if (CAN_ErrFilter_checkBox00.Checked == true) { can0_filter_enable = "1"; }
                else { can0_filter_enable = "0"; }

                // All twelve mask and target strings start empty; each is then set by its own
                // checkbox and text box pair.
                mask_id_std = string.Empty;
                mask_id_ext = string.Empty;
                mask_ide_std = string.Empty;
                mask_ide_ext = string.Empty;
                mask_data_std = string.Empty;
                mask_data_ext = string.Empty;
                target_id_std = string.Empty;
                target_id_ext = string.Empty;
                target_ide_std = string.Empty;
                target_ide_ext = string.Empty;
                target_data_std = string.Empty;
                target_data_ext = string.Empty;

                // Each field has a checkbox that decides whether its text box is parsed; here
                // checkBox52 controls textBox49. When the checkbox is off, the field is written as
                // zeros without looking at the text box.
                if (checkBox52.Checked == true)
                {
                    // A standard field longer than eleven bits still parses. Twelve ones give
                    // 4095, written "FFF", and thirteen ones give 8191, written "1FFF", so X3 sets
                    // only the minimum width and does not cap the value.
                    try
                    {
                        // Reads the text as binary and writes it as at least three hex digits. For
                        // example, "00000001010" gives 10, which gives "00A", and eleven ones give
                        // 2047, which gives "7FF". Empty or non-binary text throws: the box is
                        // shown and the press stops there: nothing is sent, and CAN0.xml and the
                        // files after it are not written.
                        mask_id_std = string.Format("{0:X3}", Convert.ToInt32(textBox49.Text, 2));
                    }
                    catch
                    {
                        // The message box is modal, so the handler waits here until it is closed
                        // and then returns. No later field is checked, so only the first bad field
                        // in this order is reported.
                        MessageBox.Show("you must fill the field");
                        return;
                    }

                }
                else { mask_id_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // The extended ID mask follows the same pattern with checkBox46 and textBox34, but
                // with eight hex digits. Its unchecked value is 29 zero bits, which formats as
                // "00000000".
                if (checkBox46.Checked == true)
                {

                    try
                    {
                        // Extended fields use eight hex digits. Twenty-nine ones give "1FFFFFFF",
                        // thirty-two ones wrap to -1 and give "FFFFFFFF", and more than 32 digits
                        // throw and stop the press as above.
                        mask_id_ext = string.Format("{0:X8}", Convert.ToInt32(textBox34.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { mask_id_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }

                // Standard IDE mask from textBox48, gated by checkBox51. For example, "1" gives 1,
                // written "001".
                if (checkBox51.Checked == true)
                {

                    try
                    {
                        mask_ide_std = string.Format("{0:X3}", Convert.ToInt32(textBox48.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { mask_ide_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }

                // Extended IDE mask from textBox26, gated by checkBox44. For example, "101" gives
                // 5, written "00000005".
                if (checkBox44.Checked == true)
                {

                    try
                    {
                        mask_ide_ext = string.Format("{0:X8}", Convert.ToInt32(textBox26.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { mask_ide_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard data mask from textBox47, gated by checkBox50. Leading zeros do not
                // change the value, so "00000000011" and "11" both give 3, written "003".
                if (checkBox50.Checked == true)
                {

                    try
                    {
                        mask_data_std = string.Format("{0:X3}", Convert.ToInt32(textBox47.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { mask_data_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }

                // Extended data mask from textBox25, gated by checkBox45. A digit other than 0 or
                // 1, as in "102", fails to parse and stops the handler like an empty box.
                if (checkBox45.Checked == true)
                {

                    try
                    {
                        mask_data_ext = string.Format("{0:X8}", Convert.ToInt32(textBox25.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { mask_data_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }

                // Standard target ID from textBox46, gated by checkBox49; same three-digit format
                // as the standard mask ID.
                if (checkBox49.Checked == true)
                {

                    try
                    {
                        target_id_std = string.Format("{0:X3}", Convert.ToInt32(textBox46.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_id_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target ID from textBox23, gated by checkBox43. Eleven ones give 2047,
                // written "000007FF" because the format pads to eight digits.
                if (checkBox43.Checked == true)
                {

                    try
                    {
                        target_id_ext = string.Format("{0:X8}", Convert.ToInt32(textBox23.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_id_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard target IDE from textBox45, gated by checkBox48.
                if (checkBox48.Checked == true)
                {

                    try
                    {
                        target_ide_std = string.Format("{0:X3}", Convert.ToInt32(textBox45.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_ide_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target IDE from textBox22, gated by checkBox29.
                if (checkBox29.Checked == true)
                {

                    try
                    {
                        target_ide_ext = string.Format("{0:X8}", Convert.ToInt32(textBox22.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_ide_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard target data from textBox44, gated by checkBox47.
                if (checkBox47.Checked == true)
                {

                    try
                    {
                        target_data_std = string.Format("{0:X3}", Convert.ToInt32(textBox44.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_data_std = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target data from textBox13, gated by checkBox28. This is the last
                // parsed field, so a bad value here is caught after all the others passed.
                if (checkBox28.Checked == true)
                {

                    try
                    {
                        target_data_ext = string.Format("{0:X8}", Convert.ToInt32(textBox13.Text, 2));
                    }
                    catch
                    {
                        MessageBox.Show("you must fill the field");
                        return;
                    }


                }
                else { target_data_ext = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Builds a bit mask from the nine error items, where item i adds 2^i. For example,
                // items 0 and 3 checked give 1 + 8 = 9, and all nine give 511. Each item counts
                // only while CAN_ErrFilter_checkBox00 is checked; otherwise the sum stays 0.
                // GetItemChecked throws if the list holds fewer than nine items.
                mask_error_sum = 0;
                // The single & evaluates both sides, so GetItemChecked runs for each index even
                // when the filter box is off; the result only counts when both are true.
                if (ErrMaskListcheckedListBox00.GetItemChecked(0) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum++; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(1) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 2; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(2) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 4; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(3) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 8; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(4) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 16; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(5) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 32; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(6) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 64; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(7) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 128; }
                // Item 8 is the highest and adds 256, so the sum always lies between 0 and 511.
                if (ErrMaskListcheckedListBox00.GetItemChecked(8) & (CAN_ErrFilter_checkBox00.Checked)) { mask_error_sum = mask_error_sum + 256; }


                // CAN routing comes from CAN_RoutingEnable_checkBox00, "1" or "0".
                CAN_routing_enable = string.Empty;
                if (CAN_RoutingEnable_checkBox00.Checked == true) { CAN_routing_enable = "1"; }
                else { CAN_routing_enable = "0"; }


                // CAN inputs give their own number, "0" for CAN0 and "1" for CAN1, and unknown
                // text counts as CAN0.
                CAN_input_transceiver = string.Empty;
                if (CAN_InputTransceiver_textBox00.Text == "CAN0") { CAN_input_transceiver = "0"; }
                else if (CAN_InputTransceiver_textBox00.Text == "CAN1") { CAN_input_transceiver = "1"; }
                else { CAN_input_transceiver = "0"; }


                // An unknown CAN output falls back to "2", which is also the code CAN0 has in the
                // shared list.
                CAN_output_transceiver = string.Empty;
                if (CAN_OutputTransceiver_comboBox00.Text == "UART2") { CAN_output_transceiver = "1"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") { CAN_output_transceiver = "2"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") { CAN_output_transceiver = "4"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") { CAN_output_transceiver = "5"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") { CAN_output_transceiver = "6"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") { CAN_output_transceiver = "10"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") { CAN_output_transceiver = "9"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") { CAN_output_transceiver = "7"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") { CAN_output_transceiver = "8"; }
                else { CAN_output_transceiver = "2"; }

                // The CAN bit rate comes from a text box, not a list. Any typed text is written,
                // and only an empty box becomes "125000".
                baudrate_CAN = string.Empty;
                if (CAN_BitRate_textBox00.Text != "") { baudrate_CAN = CAN_BitRate_textBox00.Text; }
                else { baudrate_CAN = "125000"; }

                // An empty protocol box gives the literal "CAN".
                CAN_receive_protocol = string.Empty;
                if (CAN_Protocol_comboBox00.Text != "") { CAN_receive_protocol = CAN_Protocol_comboBox00.Text; }
                else { CAN_receive_protocol = "CAN"; }

                // CAN0 gives "0" and CAN1 gives "1"; empty or unknown text gives "0".
                CAN_interface = string.Empty;
                if (CAN_Interface_comboBox00.Text == "CAN0") { CAN_interface = "0"; }
                else if (CAN_Interface_comboBox00.Text == "CAN1") { CAN_interface = "1"; }
                else { CAN_interface = "0"; }


                // CAN0.xml sits in the base directory, next to the other interface files, and is
                // read back by that name in the send step.
                string strPathCAN0 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                try
                {
                    XmlTextWriter textWriterCAN0 = new XmlTextWriter(strPathCAN0, Encoding.UTF8);
                    textWriterCAN0.WriteStartDocument(true);
                    textWriterCAN0.Formatting = Formatting.Indented;
                    textWriterCAN0.Indentation = 2;
                    textWriterCAN0.WriteStartElement("root");

                    // createNodeCAN3 takes 21 values plus the writer: enable, filter flag, error
                    // sum, the six mask strings, the six target strings, then bit rate, routing,
                    // input, output, protocol and interface.
                    CAN_TRX.createNodeCAN3(can0_enable, can0_filter_enable, mask_error_sum, mask_id_std, mask_id_ext, mask_ide_std, mask_ide_ext, mask_data_std, mask_data_ext, target_id_std, target_id_ext, target_ide_std, target_ide_ext, target_data_std, target_data_ext, baudrate_CAN, CAN_routing_enable, CAN_input_transceiver, CAN_output_transceiver, CAN_receive_protocol, CAN_interface, textWriterCAN0);
                    // Set only after the node was written; an exception from createNodeCAN3 leaves
                    // CAN_TR_Enable unchanged.
                    CAN_TR_Enable = can0_enable;

                    textWriterCAN0.WriteEndElement();
                    textWriterCAN0.WriteEndDocument();
                    textWriterCAN0.Close();
                }
                catch { }

            }

            //<-----  SPORT XML File ------->
            string LVDS_enable, LVDS_WordSize, LVDS_FrameDelay, LVDS_ActiveLow, LVDS_Int_Clk_Tx, LVDS_Int_Clk_Rx, LVDS_BaudRate_Tx, LVDS_BaudRate_Rx, Sec_Enable;
            // Protocol and interface are kept in their own LVDS locals, while routing, input and
            // output reuse the RS485 locals.
            string LVDS_receive_protocol, LVDS_interface;

            // The LVDS section writes SPORT.xml. It reuses routing_enable, input_transceiver and
            // output_transceiver from the RS485 block, each overwritten before use.
            if (LVDS_checkBox.Checked == true)
            {
                // The nine LVDS-specific strings are cleared together, then each is set by the
                // if/else pairs below.
                LVDS_enable = string.Empty;
                LVDS_WordSize = string.Empty;
                LVDS_FrameDelay = string.Empty;
                LVDS_ActiveLow = string.Empty;
                LVDS_Int_Clk_Tx = string.Empty;
                LVDS_Int_Clk_Rx = string.Empty;
                LVDS_BaudRate_Tx = string.Empty;
                LVDS_BaudRate_Rx = string.Empty;
                Sec_Enable = string.Empty;

                // The enable checkbox gives "1" or "0", stored in LVDS_TR_Enable after the write.
                if (LVDS_TR_Enable_checkBox.Checked == true) { LVDS_enable = "1"; }
                else { LVDS_enable = "0"; }

                // Word size, frame delay, active-low, both clock sources and the secondary channel
                // are taken as typed. Only an empty box falls back: "8" for the word size and "0"
                // for the others.
                if (LVDS_WordSizecomboBox.Text != "") { LVDS_WordSize = LVDS_WordSizecomboBox.Text; }
                else { LVDS_WordSize = "8"; }

                // Frame delay text is copied as is; an empty box gives "0".
                if (LVDS_FrameDelay_comboBox.Text != "") { LVDS_FrameDelay = LVDS_FrameDelay_comboBox.Text; }
                else { LVDS_FrameDelay = "0"; }

                // Active-low text is copied as is; an empty box gives "0".
                if (LVDS_ActiveLow_comboBox.Text != "") { LVDS_ActiveLow = LVDS_ActiveLow_comboBox.Text; }
                else { LVDS_ActiveLow = "0"; }

                // Transmit and receive clock settings come from two separate boxes and can differ.
                if (LVDS_Int_Clk_Tx_comboBox.Text != "") { LVDS_Int_Clk_Tx = LVDS_Int_Clk_Tx_comboBox.Text; }
                else { LVDS_Int_Clk_Tx = "0"; }

                if (LVDS_Int_Clk_Rx_comboBox.Text != "") { LVDS_Int_Clk_Rx = LVDS_Int_Clk_Rx_comboBox.Text; }
                else { LVDS_Int_Clk_Rx = "0"; }

                // Both baud rates default to "2000000" when empty; the transmit and receive rates
                // are set independently.
                if (LVDS_BaudRate_Tx_textBox.Text != "") { LVDS_BaudRate_Tx = LVDS_BaudRate_Tx_textBox.Text; }
                else { LVDS_BaudRate_Tx = "2000000"; }

                if (LVDS_BaudRate_Rx_textBox.Text != "") { LVDS_BaudRate_Rx = LVDS_BaudRate_Rx_textBox.Text; }
                else { LVDS_BaudRate_Rx = "2000000"; }

                // The secondary channel setting is copied as typed; an empty box gives "0".
                if (Sec_Channel_Enable_comboBox.Text != "") { Sec_Enable = Sec_Channel_Enable_comboBox.Text; }
                else { Sec_Enable = "0"; }

                // LVDS routing comes from LVDS_EnableRouting_checkBox and overwrites the RS485
                // routing value held in the shared local.
                routing_enable = string.Empty;
                if (LVDS_EnableRouting_checkBox.Checked == true) { routing_enable = "1"; }
                else { routing_enable = "0"; }

                // Input SPORT2 gives "2" and SPORT3 gives "3"; unknown text falls back to "3".
                input_transceiver = string.Empty;
                if (LVDS_InputTransceiver_textBox.Text == "SPORT2") { input_transceiver = "2"; }
                else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") { input_transceiver = "3"; }
                else { input_transceiver = "3"; }

                // Unknown LVDS outputs fall back to "5", which is also the code SPORT2 has in the
                // shared list.
                output_transceiver = string.Empty;
                if (LVDS_OutputTransceiver_comboBox.Text == "UART2") { output_transceiver = "1"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") { output_transceiver = "2"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") { output_transceiver = "4"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") { output_transceiver = "5"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") { output_transceiver = "6"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") { output_transceiver = "10"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") { output_transceiver = "9"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") { output_transceiver = "7"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") { output_transceiver = "8"; }
                else { output_transceiver = "5"; }


                // An empty protocol box gives the literal "LVDS".
                LVDS_receive_protocol = string.Empty;
                if (LVDS_Protocol_comboBox.Text != "") { LVDS_receive_protocol = LVDS_Protocol_comboBox.Text; }
                else { LVDS_receive_protocol = "LVDS"; }

                // SPORT2 gives "2" and SPORT3 gives "3"; unknown text falls back to "2", unlike
                // the input field, which falls back to "3".
                LVDS_interface = string.Empty;
                if (LVDS_Interface_comboBox.Text == "SPORT2") { LVDS_interface = "2"; }
                else if (LVDS_Interface_comboBox.Text == "SPORT3") { LVDS_interface = "3"; }
                else { LVDS_interface = "2"; }


                // The LVDS values go into SPORT.xml, and the send step reads back the same name.
                string strPathspt = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                try
                {
                    XmlTextWriter textWriterspt = new XmlTextWriter(strPathspt, Encoding.UTF8);
                    textWriterspt.WriteStartDocument(true);
                    textWriterspt.Formatting = Formatting.Indented;
                    textWriterspt.Indentation = 2;
                    textWriterspt.WriteStartElement("root");

                    // createNodeSPORT takes fourteen values and the writer, with the enable first
                    // and the interface last.
                    LVDS_TRX.createNodeSPORT(
                        LVDS_enable,
                        LVDS_WordSize,
                        LVDS_FrameDelay,
                        LVDS_ActiveLow,
                        LVDS_Int_Clk_Tx,
                        LVDS_Int_Clk_Rx,
                        LVDS_BaudRate_Tx,
                        LVDS_BaudRate_Rx,
                        Sec_Enable,
                        routing_enable,
                        input_transceiver,
                        output_transceiver,
                        LVDS_receive_protocol,
                        LVDS_interface,
                        textWriterspt);
                    // Recorded only after a successful node write.
                    LVDS_TR_Enable = LVDS_enable;

                    textWriterspt.WriteEndElement();
                    textWriterspt.WriteEndDocument();
                    textWriterspt.Close();
                }
                catch { }

            }

            //<-----  SPI XML File ------->

            string SPI_MAXSPEED, SPI_LSBFIRST, SPI_wordsize, SPI_ENABLE, SPI_MODE, SPI_Channel;
            // The SPI block uses its own locals, none shared with the other interfaces.
            string SPI_routing_enable, SPI_input_transceiver, SPI_output_transceiver, SPI_receive_protocol, SPI_interface;

            // SPI.xml is written only when SPI_checkBox is checked; otherwise an older SPI.xml
            // stays on disk.
            if (SPI_checkBox.Checked == true)
            {
                // The first four SPI strings are cleared before being filled; mode and the rest
                // are cleared on their own lines below.
                SPI_MAXSPEED = string.Empty;
                SPI_LSBFIRST = string.Empty;
                SPI_wordsize = string.Empty;
                SPI_ENABLE = string.Empty;

                // Max speed comes from a free text box and is written as typed; an empty box gives
                // "1255000".
                if (SPI_MaxSpeed_textBox.Text != "") { SPI_MAXSPEED = SPI_MaxSpeed_textBox.Text; }
                else { SPI_MAXSPEED = "1255000"; }

                // LSB-first text is copied as is; an empty box gives "0".
                if (SPI_LSBFirst_comboBox.Text != "") { SPI_LSBFIRST = SPI_LSBFirst_comboBox.Text; }
                else { SPI_LSBFIRST = "0"; }

                // Word size text is copied as is; an empty box gives "8".
                if (SPI_WordSize_comboBox.Text != "") { SPI_wordsize = SPI_WordSize_comboBox.Text; }
                else { SPI_wordsize = "8"; }

                // SPI_ENABLE is cleared a second time here, then set to "1" or "0" by the
                // checkbox.
                SPI_ENABLE = string.Empty;
                if (SPI_TR_Enable_checkBox.Checked == true) { SPI_ENABLE = "1"; }
                else { SPI_ENABLE = "0"; }

                SPI_MODE = string.Empty;
                // Master gives 0 and slave gives 1. With neither radio button checked, the mode
                // falls back to slave.
                if (SPI_MasterMode_radioButton11.Checked == true) { SPI_MODE = "0"; }
                else if (SPI_SlaveMode_radioButton.Checked == true) { SPI_MODE = "1"; }
                else { SPI_MODE = "1"; }

                SPI_Channel = string.Empty;
                // In master mode the channel comes from ChannelcomboBox as typed. Slave mode, or
                // no mode selected, always uses "2".
                if (SPI_MasterMode_radioButton11.Checked == true) { SPI_Channel = ChannelcomboBox.Text; }
                else if (SPI_SlaveMode_radioButton.Checked == true) { SPI_Channel = "2"; }
                else { SPI_Channel = "2"; }

                // SPI routing comes from SPI_RoutingEnable_checkBox, "1" or "0".
                SPI_routing_enable = string.Empty;
                if (SPI_RoutingEnable_checkBox.Checked == true) { SPI_routing_enable = "1"; }
                else { SPI_routing_enable = "0"; }

                // SPI inputs map to their index: SPI0 is "0", SPI1 is "1", SPI2 is "2". Unknown
                // text counts as SPI0.
                SPI_input_transceiver = string.Empty;
                if (SPI_InputTransceiver_textBox.Text == "SPI0") { SPI_input_transceiver = "0"; }
                else if (SPI_InputTransceiver_textBox.Text == "SPI1") { SPI_input_transceiver = "1"; }
                else if (SPI_InputTransceiver_textBox.Text == "SPI2") { SPI_input_transceiver = "2"; }
                else { SPI_input_transceiver = "0"; }

                // Unknown SPI outputs fall back to "6", which is also the code SPI0 has in the
                // shared list.
                SPI_output_transceiver = string.Empty;
                if (SPI_OutputTransceiver_comboBox.Text == "UART2") { SPI_output_transceiver = "1"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") { SPI_output_transceiver = "2"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "UART3") { SPI_output_transceiver = "4"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") { SPI_output_transceiver = "5"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") { SPI_output_transceiver = "6"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") { SPI_output_transceiver = "10"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") { SPI_output_transceiver = "9"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") { SPI_output_transceiver = "7"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") { SPI_output_transceiver = "8"; }
                else { SPI_output_transceiver = "6"; }

                // An empty protocol box gives the literal "SPI".
                SPI_receive_protocol = string.Empty;
                if (SPI_Protocol_comboBox.Text != "") { SPI_receive_protocol = SPI_Protocol_comboBox.Text; }
                else { SPI_receive_protocol = "SPI"; }

                // The interface uses the same index mapping as the input, with SPI0 as the
                // fallback.
                SPI_interface = string.Empty;
                if (SPI_Interface_comboBox.Text == "SPI0") { SPI_interface = "0"; }
                else if (SPI_Interface_comboBox.Text == "SPI1") { SPI_interface = "1"; }
                else if (SPI_Interface_comboBox.Text == "SPI2") { SPI_interface = "2"; }
                else { SPI_interface = "0"; }

                // SPI.xml is written to the base directory and read back by the same name before
                // sending.
                string strPathspi = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                try
                {
                    XmlTextWriter textWriterspi = new XmlTextWriter(strPathspi, Encoding.UTF8);
                    textWriterspi.WriteStartDocument(true);
                    textWriterspi.Formatting = Formatting.Indented;
                    textWriterspi.Indentation = 2;
                    textWriterspi.WriteStartElement("root");

                    // createNodeSPI receives mode and channel right after the enable, ahead of
                    // speed, bit order and word size.
                    SPI_TRX.createNodeSPI(
                        SPI_ENABLE,
                        SPI_MODE,
                        SPI_Channel,
                        SPI_MAXSPEED,
                        SPI_LSBFIRST,
                        SPI_wordsize,
                        SPI_routing_enable,
                        SPI_input_transceiver,
                        SPI_output_transceiver,
                        SPI_receive_protocol,
                        SPI_interface,
                        textWriterspi);
                    // Stored only when the node was written without an exception.
                    SPI_TR_Enable = SPI_ENABLE;

                    textWriterspi.WriteEndElement();
                    textWriterspi.WriteEndDocument();
                    textWriterspi.Close();
                }
                catch { }

            }

            //<-----  I2C XML File ------->
            string i2c_enable, i2c_client, i2c_baudrate, i2c_mode, i2c_flag;
            // I2C has no routing or transceiver fields; seven values go into I2C.xml.
            string i2c_protocol, i2c_inf;

            // I2C.xml is written only when I2C_checkBox is on.
            if (I2C_checkBox.Checked == true)
            {
                // The enable checkbox gives "1" or "0", later stored in I2C_TR_Enable.
                i2c_enable = string.Empty;
                if (I2C_TR_Enable_checkBox.Checked == true) { i2c_enable = "1"; }
                else { i2c_enable = "0"; }

                i2c_client = string.Empty;
                // Empty client and baud rate fall back to "00".
                if (I2C_Client_textBox.Text != "") { i2c_client = I2C_Client_textBox.Text; }
                else { i2c_client = "00"; }

                // The baud rate is taken as typed; an empty box gives "00", like the client field.
                i2c_baudrate = string.Empty;
                if (I2C_BaudRate_comboBox.Text != "") { i2c_baudrate = I2C_BaudRate_comboBox.Text; }
                else { i2c_baudrate = "00"; }

                // "Slave" gives "0" and "Master" gives "1"; anything else, including empty, counts
                // as slave.
                i2c_mode = string.Empty;
                if (I2C_Mode_comboBox.Text == "Slave") { i2c_mode = "0"; }
                else if (I2C_Mode_comboBox.Text == "Master") { i2c_mode = "1"; }
                else { i2c_mode = "0"; }

                // The flag is "1" only when I2C_WR_FlagcomboBox shows "Write"; in every other case
                // "0" is written.
                i2c_flag = string.Empty;
                if (I2C_WR_FlagcomboBox.Text == "Write") { i2c_flag = "1"; }
                else if (I2C_Mode_comboBox.Text == "Read") { i2c_flag = "0"; }
                else { i2c_flag = "0"; }

                // An empty protocol box gives the literal "I2C".
                i2c_protocol = string.Empty;
                if (I2C_Protocol_comboBox.Text != "") { i2c_protocol = I2C_Protocol_comboBox.Text; }
                else { i2c_protocol = "I2C"; }

                // The interface is passed on as typed, not mapped to a number as for the other
                // interfaces. An empty box gives "TWI1".
                i2c_inf = string.Empty;
                if (I2C_Interface_comboBox.Text != "") { i2c_inf = I2C_Interface_comboBox.Text; }
                else { i2c_inf = "TWI1"; }


                // I2C.xml is written to the base directory and read back by that name in the send
                // step.
                string strPathI2C = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                try
                {
                    XmlTextWriter textWriterI2C = new XmlTextWriter(strPathI2C, Encoding.UTF8);
                    textWriterI2C.WriteStartDocument(true);
                    textWriterI2C.Formatting = Formatting.Indented;
                    textWriterI2C.Indentation = 2;
                    textWriterI2C.WriteStartElement("root");

                    // createNodeI2C takes the seven values and the writer.
                    I2C_TRX.createNodeI2C(i2c_enable, i2c_client, i2c_baudrate, i2c_mode, i2c_flag, i2c_protocol, i2c_inf, textWriterI2C);
                    // Set only after the node was written.
                    I2C_TR_Enable = i2c_enable;

                    textWriterI2C.WriteEndElement();
                    textWriterI2C.WriteEndDocument();
                    textWriterI2C.Close();
                }
                catch { }
            }

            //<-----  GPIO XML File ------->
            string GPIO1_enable, GPIO2_enable, GPIO3_enable, GPIO4_enable, GPIO5_enable, GPIO6_enable;
            string GPIO1_PIN, GPIO2_PIN, GPIO3_PIN, GPIO4_PIN, GPIO5_PIN, GPIO6_PIN;
            // Only GPIO 1 has direction and value locals; pins 2 to 6 read their combo boxes at
            // the moment their node is written.
            string GPIO_1_DIR, GPIO_1_VALUE;

            // The whole GPIO block runs only when GPIO_Transceiver_checkBox is checked. Inside it,
            // each pin's own checkbox sets that pin's enable flag and chooses between real and
            // default values.
            if (GPIO_Transceiver_checkBox.Checked == true)
            {
                // Each pin's enable is "1" or "0" from its own checkbox, independent of the other
                // five.
                GPIO1_enable = string.Empty;
                if (GPIO1_checkBox.Checked == true) { GPIO1_enable = "1"; }
                else { GPIO1_enable = "0"; }

                GPIO2_enable = string.Empty;
                if (GPIO2_checkBox.Checked == true) { GPIO2_enable = "1"; }
                else { GPIO2_enable = "0"; }

                GPIO3_enable = string.Empty;
                if (GPIO3_checkBox.Checked == true) { GPIO3_enable = "1"; }
                else { GPIO3_enable = "0"; }

                GPIO4_enable = string.Empty;
                if (GPIO4_checkBox.Checked == true) { GPIO4_enable = "1"; }
                else { GPIO4_enable = "0"; }

                GPIO5_enable = string.Empty;
                if (GPIO5_checkBox.Checked == true) { GPIO5_enable = "1"; }
                else { GPIO5_enable = "0"; }

                GPIO6_enable = string.Empty;
                if (GPIO6_checkBox.Checked == true) { GPIO6_enable = "1"; }
                else { GPIO6_enable = "0"; }

                GPIO1_PIN = string.Empty;
                // PD6 to PD11 map to the consecutive values 54 to 59, and unknown text falls back
                // to 54, the same as PD6.
                if (GPIO1_PIN_comboBox.Text == "PD6") { GPIO1_PIN = "54"; }
                else if (GPIO1_PIN_comboBox.Text == "PD7") { GPIO1_PIN = "55"; }
                else if (GPIO1_PIN_comboBox.Text == "PD8") { GPIO1_PIN = "56"; }
                else if (GPIO1_PIN_comboBox.Text == "PD9") { GPIO1_PIN = "57"; }
                else if (GPIO1_PIN_comboBox.Text == "PD10") { GPIO1_PIN = "58"; }
                else if (GPIO1_PIN_comboBox.Text == "PD11") { GPIO1_PIN = "59"; }
                else { GPIO1_PIN = "54"; }

                // Same mapping for pin 2; for example, "PD9" gives "57". Two pins can be set to
                // the same PD line, and nothing here stops it.
                GPIO2_PIN = string.Empty;
                if (GPIO2_PIN_comboBox.Text == "PD6") { GPIO2_PIN = "54"; }
                else if (GPIO2_PIN_comboBox.Text == "PD7") { GPIO2_PIN = "55"; }
                else if (GPIO2_PIN_comboBox.Text == "PD8") { GPIO2_PIN = "56"; }
                else if (GPIO2_PIN_comboBox.Text == "PD9") { GPIO2_PIN = "57"; }
                else if (GPIO2_PIN_comboBox.Text == "PD10") { GPIO2_PIN = "58"; }
                else if (GPIO2_PIN_comboBox.Text == "PD11") { GPIO2_PIN = "59"; }
                else { GPIO2_PIN = "54"; }

                // Pin 3 uses the same six-way mapping with the "54" fallback.
                GPIO3_PIN = string.Empty;
                if (GPIO3_PIN_comboBox.Text == "PD6") { GPIO3_PIN = "54"; }
                else if (GPIO3_PIN_comboBox.Text == "PD7") { GPIO3_PIN = "55"; }
                else if (GPIO3_PIN_comboBox.Text == "PD8") { GPIO3_PIN = "56"; }
                else if (GPIO3_PIN_comboBox.Text == "PD9") { GPIO3_PIN = "57"; }
                else if (GPIO3_PIN_comboBox.Text == "PD10") { GPIO3_PIN = "58"; }
                else if (GPIO3_PIN_comboBox.Text == "PD11") { GPIO3_PIN = "59"; }
                else { GPIO3_PIN = "54"; }


                // Pin 4, same mapping.
                GPIO4_PIN = string.Empty;
                if (GPIO4_PIN_comboBox.Text == "PD6") { GPIO4_PIN = "54"; }
                else if (GPIO4_PIN_comboBox.Text == "PD7") { GPIO4_PIN = "55"; }
                else if (GPIO4_PIN_comboBox.Text == "PD8") { GPIO4_PIN = "56"; }
                else if (GPIO4_PIN_comboBox.Text == "PD9") { GPIO4_PIN = "57"; }
                else if (GPIO4_PIN_comboBox.Text == "PD10") { GPIO4_PIN = "58"; }
                else if (GPIO4_PIN_comboBox.Text == "PD11") { GPIO4_PIN = "59"; }
                else { GPIO4_PIN = "54"; }


                // Pin 5, same mapping.
                GPIO5_PIN = string.Empty;
                if (GPIO5_PIN_comboBox.Text == "PD6") { GPIO5_PIN = "54"; }
                else if (GPIO5_PIN_comboBox.Text == "PD7") { GPIO5_PIN = "55"; }
                else if (GPIO5_PIN_comboBox.Text == "PD8") { GPIO5_PIN = "56"; }
                else if (GPIO5_PIN_comboBox.Text == "PD9") { GPIO5_PIN = "57"; }
                else if (GPIO5_PIN_comboBox.Text == "PD10") { GPIO5_PIN = "58"; }
                else if (GPIO5_PIN_comboBox.Text == "PD11") { GPIO5_PIN = "59"; }
                else { GPIO5_PIN = "54"; }


                // Pin 6, same mapping.
                GPIO6_PIN = string.Empty;
                if (GPIO6_PIN_comboBox.Text == "PD6") { GPIO6_PIN = "54"; }
                else if (GPIO6_PIN_comboBox.Text == "PD7") { GPIO6_PIN = "55"; }
                else if (GPIO6_PIN_comboBox.Text == "PD8") { GPIO6_PIN = "56"; }
                else if (GPIO6_PIN_comboBox.Text == "PD9") { GPIO6_PIN = "57"; }
                else if (GPIO6_PIN_comboBox.Text == "PD10") { GPIO6_PIN = "58"; }
                else if (GPIO6_PIN_comboBox.Text == "PD11") { GPIO6_PIN = "59"; }
                else { GPIO6_PIN = "54"; }

                // Direction and value for pin 1 are copied as typed when the pin is on, with no
                // mapping, and are "0" when it is off.
                GPIO_1_DIR = string.Empty;
                if (GPIO1_checkBox.Checked == true) { GPIO_1_DIR = GPIO1_Direction_comboBox.Text; }
                else { GPIO_1_DIR = "0"; }

                GPIO_1_VALUE = string.Empty;
                if (GPIO1_checkBox.Checked == true) { GPIO_1_VALUE = GPIO1_Value_comboBox.Text; }
                else { GPIO_1_VALUE = "0"; }

                // GPIO.xml lives in the base directory and is read back by the same name before
                // sending.
                string strPathGPIO = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");

                try
                {
                    // Creates or truncates GPIO.xml; all six pin nodes are written under one root
                    // below.
                    XmlTextWriter textWriterGPIO = new XmlTextWriter(strPathGPIO, Encoding.UTF8);
                    textWriterGPIO.WriteStartDocument(true);
                    textWriterGPIO.Formatting = Formatting.Indented;
                    textWriterGPIO.Indentation = 2;
                    // This file's root element is "GPIO", not "root" as in the other interface
                    // files.
                    textWriterGPIO.WriteStartElement("GPIO");

                    // A disabled pin still gets a node, with pin "54", direction "0" and value
                    // "0", so all six nodes are always present.
                    if (GPIO1_checkBox.Checked == true)
                    {
                        // The createNodeGPIOn calls run in order 1 to 6, so the pin nodes appear
                        // in that order in the file.
                        GPIO_TRX.createNodeGPIO1(GPIO1_enable, GPIO1_PIN, GPIO_1_DIR, GPIO_1_VALUE, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO1(GPIO1_enable, "54", "0", "0", textWriterGPIO);
                    }

                    if (GPIO2_checkBox.Checked == true)
                    {
                        // Pins 2 to 6 read direction and value straight from their combo boxes.
                        // Only pin 1 goes through GPIO_1_DIR and GPIO_1_VALUE.
                        GPIO_TRX.createNodeGPIO2(GPIO2_enable, GPIO2_PIN, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO2(GPIO2_enable, "54", "0", "0", textWriterGPIO);
                    }
                    if (GPIO3_checkBox.Checked == true)
                    {
                        GPIO_TRX.createNodeGPIO3(GPIO3_enable, GPIO3_PIN, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO3(GPIO3_enable, "54", "0", "0", textWriterGPIO);
                    }

                    if (GPIO4_checkBox.Checked == true)
                    {
                        GPIO_TRX.createNodeGPIO4(GPIO4_enable, GPIO4_PIN, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO4(GPIO4_enable, "54", "0", "0", textWriterGPIO);
                    }

                    if (GPIO5_checkBox.Checked == true)
                    {
                        GPIO_TRX.createNodeGPIO5(GPIO5_enable, GPIO5_PIN, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO5(GPIO5_enable, "54", "0", "0", textWriterGPIO);
                    }
                    if (GPIO6_checkBox.Checked == true)
                    {
                        GPIO_TRX.createNodeGPIO6(GPIO6_enable, GPIO6_PIN, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, textWriterGPIO);
                    }
                    else
                    {
                        GPIO_TRX.createNodeGPIO6(GPIO6_enable, "54", "0", "0", textWriterGPIO);

                    }
                    // The six enable fields are stored only after all six nodes were written; an
                    // exception earlier keeps every one of them at its old value.
                    GPIO_TR_Enable1 = GPIO1_enable;
                    GPIO_TR_Enable2 = GPIO2_enable;
                    GPIO_TR_Enable3 = GPIO3_enable;
                    GPIO_TR_Enable4 = GPIO4_enable;
                    GPIO_TR_Enable5 = GPIO5_enable;
                    GPIO_TR_Enable6 = GPIO6_enable;


                    // Closes the "GPIO" root and flushes the file to disk.
                    textWriterGPIO.WriteEndElement();
                    textWriterGPIO.WriteEndDocument();
                    textWriterGPIO.Close();
                }
                catch { }
            }


            //<-----  HW_Config.xml File ------->
            string rs485_en = string.Empty;
            // These locals are initialized to empty when declared, unlike the first pass, so the
            // combined file can use them even when the RS485 box is off; it then gets an RS485
            // node with empty values.
            string baudrate_rs485 = string.Empty;
            string paritymode_rs485 = string.Empty;
            string stop_rs485 = string.Empty;
            string character_size_rs485 = string.Empty;
            string flow_control_rs485 = string.Empty;
            string duplex_rs485 = string.Empty;
            string routing_enable_rs485 = string.Empty;
            string input_transceiver_rs485 = string.Empty;
            string output_transceiver_rs485 = string.Empty;
            string receive_protocol_rs485 = string.Empty;
            string uart_interface_rs485 = string.Empty;

            // This second pass rereads the same RS485 controls into new locals with the same
            // mappings as RS485.xml.
            if (rs485_chekbutton.Checked == true)
            {
                // Same enable mapping as the first pass.
                if (RS485_TR_EnablecheckBox.Checked == true) { rs485_en = "1"; }
                else { rs485_en = "0"; }

                // Same "110" fallback for an empty baud rate.
                if (RS485_BaudRate_comboBox.Text != "") { baudrate_rs485 = RS485_BaudRate_comboBox.Text; }
                else { baudrate_rs485 = "110"; }

                // Same parity mapping: "none" "0", "odd" "1", "even" "2", else "0".
                if (RS485_Parity_comboBox.Text == "none") { paritymode_rs485 = "0"; }
                else if (RS485_Parity_comboBox.Text == "odd") { paritymode_rs485 = "1"; }
                else if (RS485_Parity_comboBox.Text == "even") { paritymode_rs485 = "2"; }
                else { paritymode_rs485 = "0"; }

                if (RS485_StopBitscomboBox15.Text == "1") { stop_rs485 = "1"; }
                else if (RS485_StopBitscomboBox15.Text == "2") { stop_rs485 = "2"; }
                else { stop_rs485 = "1"; }

                if (RS485_WRSize_comboBox.Text == "7") { character_size_rs485 = "7"; }
                else if (RS485_WRSize_comboBox.Text == "8") { character_size_rs485 = "8"; }
                else { character_size_rs485 = "7"; }

                // Same duplex mapping: "Half Duplex" "1", otherwise "0".
                if (RS485_DuplexcomboBox00.Text == "Half Duplex") { duplex_rs485 = "1"; }
                else if (RS485_DuplexcomboBox00.Text == "Full Duplex") { duplex_rs485 = "0"; }
                else { duplex_rs485 = "0"; }

                if (RS485_FlowControlcomboBox.Text == "Yes") { flow_control_rs485 = "1"; }
                else if (RS485_FlowControlcomboBox.Text == "None") { flow_control_rs485 = "0"; }
                else { flow_control_rs485 = "0"; }

                if (RS485_RoutingEnablecheckBox.Checked == true) { routing_enable_rs485 = "1"; }
                else { routing_enable_rs485 = "0"; }


                // Same input fallback to "3".
                if (RS485_InputTransceiver_Textbox.Text == "UART2") { input_transceiver_rs485 = "2"; }
                else if (RS485_InputTransceiver_Textbox.Text == "UART3") { input_transceiver_rs485 = "3"; }
                else { input_transceiver_rs485 = "3"; }

                // Output fallback "0" again, matching RS485.xml when the same controls are read.
                if (RS485_Output_TR_comboBox.Text == "UART2") { output_transceiver_rs485 = "1"; }
                else if (RS485_Output_TR_comboBox.Text == "CAN0") { output_transceiver_rs485 = "2"; }
                else if (RS485_Output_TR_comboBox.Text == "UART3") { output_transceiver_rs485 = "4"; }
                else if (RS485_Output_TR_comboBox.Text == "SPORT2") { output_transceiver_rs485 = "5"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI0") { output_transceiver_rs485 = "6"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI1") { output_transceiver_rs485 = "10"; }
                else if (RS485_Output_TR_comboBox.Text == "SPI2") { output_transceiver_rs485 = "9"; }
                else if (RS485_Output_TR_comboBox.Text == "CAN1") { output_transceiver_rs485 = "7"; }
                else if (RS485_Output_TR_comboBox.Text == "SPORT3") { output_transceiver_rs485 = "8"; }
                else { output_transceiver_rs485 = "0"; }


                // An empty protocol box again gives "RS485".
                if (RS485_ProtocolcomboBox00.Text != "") { receive_protocol_rs485 = RS485_ProtocolcomboBox00.Text; }
                else { receive_protocol_rs485 = "RS485"; }

                // Interface fallback "2", as in RS485.xml.
                if (RS485_InterfacecomboBox00.Text == "UART2") { uart_interface_rs485 = "2"; }
                else if (RS485_InterfacecomboBox00.Text == "UART3") { uart_interface_rs485 = "3"; }
                else { uart_interface_rs485 = "2"; }

            }

            // RS232 locals for the combined file, empty unless RS232_checkBox is on.
            string rs232_en = string.Empty;
            string baudrate_rs232 = string.Empty;
            string paritymode_rs232 = string.Empty;
            string stop_rs232 = string.Empty;
            string character_size_rs232 = string.Empty;
            string flow_control_rs232 = string.Empty;
            string routing_enable_rs232 = string.Empty;
            string input_transceiver_rs232 = string.Empty;
            string output_transceiver_rs232 = string.Empty;
            string receive_protocol_rs232 = string.Empty;
            string uart_interface_rs232 = string.Empty;

            // Same RS232 mappings as RS232.xml, read again from the same controls.
            if (RS232_checkBox.Checked == true)
            {
                // Parity is mapped first here too, matching the first RS232 pass.
                if (RS232_Parity_comboBox.Text == "none") { paritymode_rs232 = "0"; }
                else if (RS232_Parity_comboBox.Text == "odd") { paritymode_rs232 = "1"; }
                else if (RS232_Parity_comboBox.Text == "even") { paritymode_rs232 = "2"; }
                else { paritymode_rs232 = "0"; }


                if (RS232_TransceiverEnable_checkBox.Checked == true) { rs232_en = "1"; }
                else { rs232_en = "0"; }

                if (RS232_BaudRate_comboBox.Text != "") { baudrate_rs232 = RS232_BaudRate_comboBox.Text; }
                else { baudrate_rs232 = "110"; }


                if (RS232_StopBit_comboBox.Text == "1") { stop_rs232 = "1"; }
                else if (RS232_StopBit_comboBox.Text == "2") { stop_rs232 = "2"; }
                else { stop_rs232 = "1"; }

                // Word size again falls back to "7".
                if (RS232_WordSize_comboBox.Text == "7") { character_size_rs232 = "7"; }
                else if (RS232_WordSize_comboBox.Text == "8") { character_size_rs232 = "8"; }
                else { character_size_rs232 = "7"; }

                if (RS232_FlowCntrlcomboBox.Text == "Yes") { flow_control_rs232 = "1"; }
                else if (RS232_FlowCntrlcomboBox.Text == "None") { flow_control_rs232 = "0"; }
                else { flow_control_rs232 = "0"; }

                if (RS232_EnableRoutingcheckBox.Checked == true) { routing_enable_rs232 = "1"; }
                else { routing_enable_rs232 = "0"; }

                // Input falls back to "3".
                if (RS232_InputTransceivertextBox.Text == "UART2") { input_transceiver_rs232 = "2"; }
                else if (RS232_InputTransceivertextBox.Text == "UART3") { input_transceiver_rs232 = "3"; }
                else { input_transceiver_rs232 = "3"; }

                // Output falls back to "4", as in RS232.xml.
                if (RS232_OutputTransceivercomboBox.Text == "UART2") { output_transceiver_rs232 = "1"; }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN0") { output_transceiver_rs232 = "2"; }
                else if (RS232_OutputTransceivercomboBox.Text == "UART3") { output_transceiver_rs232 = "4"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") { output_transceiver_rs232 = "5"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI0") { output_transceiver_rs232 = "6"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI1") { output_transceiver_rs232 = "10"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPI2") { output_transceiver_rs232 = "9"; }
                else if (RS232_OutputTransceivercomboBox.Text == "CAN1") { output_transceiver_rs232 = "7"; }
                else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") { output_transceiver_rs232 = "8"; }
                else { output_transceiver_rs232 = "4"; }

                if (RS232_Protocol_comboBox.Text != "") { receive_protocol_rs232 = RS232_Protocol_comboBox.Text; }
                else { receive_protocol_rs232 = "RS232"; }

                // Interface falls back to "3", as in RS232.xml.
                if (RS232_Interface_comboBox.Text == "UART2") { uart_interface_rs232 = "2"; }
                else if (RS232_Interface_comboBox.Text == "UART3") { uart_interface_rs232 = "3"; }
                else { uart_interface_rs232 = "3"; }
            }

            // Nineteen CAN strings for the combined file, which stay empty when CAN0_Checkbutton
            // is off.
            string can_en = string.Empty;
            string mask_id_std_can = string.Empty;
            string mask_id_ext_can = string.Empty;
            string mask_ide_std_can = string.Empty;
            string mask_ide_ext_can = string.Empty;
            string mask_data_std_can = string.Empty;
            string mask_data_ext_can = string.Empty;
            string target_id_std_can = string.Empty;
            string target_id_ext_can = string.Empty;
            string target_ide_std_can = string.Empty;
            string target_ide_ext_can = string.Empty;
            string target_data_std_can = string.Empty;
            string target_data_ext_can = string.Empty;
            string baudrate_can = string.Empty;
            string routing_can = string.Empty;
            string input_transceiver_can = string.Empty;
            string output_transceiver_can = string.Empty;
            string receive_protocol_can = string.Empty;
            string uart_interface_can = string.Empty;

            // Same bit mask as mask_error_sum, rebuilt for the combined file.
            int mask_erroro = 0;
            // Declared after the sum but passed to createNodeCAN3 before it, matching that
            // method's argument order.
            string can_filter_en = string.Empty;

            // The CAN values are rebuilt only when CAN0_Checkbutton is on; otherwise the combined
            // file gets empty strings and a zero error sum.
            if (CAN0_Checkbutton.Checked == true)
            {
                // Same enable mapping as CAN0.xml.
                if (CAN_TransceiverEnable_checkBox00.Checked == true) { can_en = "1"; }
                else { can_en = "0"; }

                // Same filter flag as CAN0.xml.
                if (CAN_ErrFilter_checkBox00.Checked == true) { can_filter_en = "1"; }
                else { can_filter_en = "0"; }


                // Same conversion as the CAN0.xml pass, but failures are silent here: a bad field
                // has already stopped the press above.
                if (checkBox52.Checked == true)
                {
                    try
                    {
                        mask_id_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox49.Text, 2));
                    }
                    catch
                    {
                    }

                }
                else { mask_id_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended mask ID again from textBox34 with eight hex digits.
                if (checkBox46.Checked == true)
                {

                    try
                    {
                        mask_id_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox34.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { mask_id_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }

                // Standard IDE mask again from textBox48.
                if (checkBox51.Checked == true)
                {

                    try
                    {
                        mask_ide_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox48.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { mask_ide_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }

                // Extended IDE mask again from textBox26.
                if (checkBox44.Checked == true)
                {

                    try
                    {
                        mask_ide_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox26.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { mask_ide_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard data mask again from textBox47.
                if (checkBox50.Checked == true)
                {

                    try
                    {
                        mask_data_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox47.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { mask_data_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }

                // Extended data mask again from textBox25.
                if (checkBox45.Checked == true)
                {

                    try
                    {
                        mask_data_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox25.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { mask_data_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }

                // Standard target ID again from textBox46.
                if (checkBox49.Checked == true)
                {

                    try
                    {
                        target_id_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox46.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_id_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target ID again from textBox23.
                if (checkBox43.Checked == true)
                {

                    try
                    {
                        target_id_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox23.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_id_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard target IDE again from textBox45.
                if (checkBox48.Checked == true)
                {

                    try
                    {
                        target_ide_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox45.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_ide_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target IDE again from textBox22.
                if (checkBox29.Checked == true)
                {

                    try
                    {
                        target_ide_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox22.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_ide_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Standard target data again from textBox44.
                if (checkBox47.Checked == true)
                {

                    try
                    {
                        target_data_std_can = string.Format("{0:X3}", Convert.ToInt32(textBox44.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_data_std_can = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2)); }


                // Extended target data again from textBox13.
                if (checkBox28.Checked == true)
                {

                    try
                    {
                        target_data_ext_can = string.Format("{0:X8}", Convert.ToInt32(textBox13.Text, 2));
                    }
                    catch
                    {
                    }


                }
                else { target_data_ext_can = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2)); }


                // Same weights as mask_error_sum: item i adds 2^i, and each item counts only while
                // the filter checkbox is checked.
                if (ErrMaskListcheckedListBox00.GetItemChecked(0) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro++; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(1) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 2; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(2) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 4; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(3) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 8; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(4) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 16; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(5) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 32; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(6) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 64; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(7) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 128; }
                if (ErrMaskListcheckedListBox00.GetItemChecked(8) & (CAN_ErrFilter_checkBox00.Checked)) { mask_erroro = mask_erroro + 256; }

                // Same routing flag as CAN0.xml.
                if (CAN_RoutingEnable_checkBox00.Checked == true) { routing_can = "1"; }
                else { routing_can = "0"; }


                // Same input mapping, with CAN0 as the fallback.
                if (CAN_InputTransceiver_textBox00.Text == "CAN0") { input_transceiver_can = "0"; }
                else if (CAN_InputTransceiver_textBox00.Text == "CAN1") { input_transceiver_can = "1"; }
                else { input_transceiver_can = "0"; }


                // Same output mapping, with "2" as the fallback.
                if (CAN_OutputTransceiver_comboBox00.Text == "UART2") { output_transceiver_can = "1"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") { output_transceiver_can = "2"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") { output_transceiver_can = "4"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") { output_transceiver_can = "5"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") { output_transceiver_can = "6"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") { output_transceiver_can = "10"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") { output_transceiver_can = "9"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") { output_transceiver_can = "7"; }
                else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") { output_transceiver_can = "8"; }
                else { output_transceiver_can = "2"; }

                // Same "125000" fallback for an empty bit rate.
                if (CAN_BitRate_textBox00.Text != "") { baudrate_can = CAN_BitRate_textBox00.Text; }
                else { baudrate_can = "125000"; }

                // An empty protocol box again gives "CAN".
                if (CAN_Protocol_comboBox00.Text != "") { receive_protocol_can = CAN_Protocol_comboBox00.Text; }
                else { receive_protocol_can = "CAN"; }

                // Same interface mapping; the local is named uart_interface_can but holds the CAN
                // interface number.
                if (CAN_Interface_comboBox00.Text == "CAN0") { uart_interface_can = "0"; }
                else if (CAN_Interface_comboBox00.Text == "CAN1") { uart_interface_can = "1"; }
                else { uart_interface_can = "0"; }
            }

            // Fourteen LVDS locals for the combined file, all empty unless LVDS_checkBox is on.
            string LVDS_en = string.Empty;
            string wordsize_LVDS = string.Empty;
            string framedelay_LVDS = string.Empty;
            string activelow_LVDS = string.Empty;
            string Int_Clk_Tx_LVDS = string.Empty;
            string Int_Clk_Rx_LVDS = string.Empty;
            string BaudRate_Tx_LVDS = string.Empty;
            string BaudRate_Rx_LVDS = string.Empty;
            string Sec_Channel_en_LVDS = string.Empty;
            string routing_LVDS = string.Empty;
            string input_transceiver_LVDS = string.Empty;
            string output_transceiver_LVDS = string.Empty;
            string receive_protocol_LVDS = string.Empty;
            string uart_interface_LVDS = string.Empty;

            // Same LVDS defaults as SPORT.xml: "8" for word size, "0" for the plain settings,
            // "2000000" for both rates.
            if (LVDS_checkBox.Checked == true)
            {
                if (LVDS_TR_Enable_checkBox.Checked == true) { LVDS_en = "1"; }
                else { LVDS_en = "0"; }

                if (LVDS_WordSizecomboBox.Text != "") { wordsize_LVDS = LVDS_WordSizecomboBox.Text; }
                else { wordsize_LVDS = "8"; }

                if (LVDS_FrameDelay_comboBox.Text != "") { framedelay_LVDS = LVDS_FrameDelay_comboBox.Text; }
                else { framedelay_LVDS = "0"; }

                if (LVDS_ActiveLow_comboBox.Text != "") { activelow_LVDS = LVDS_ActiveLow_comboBox.Text; }
                else { activelow_LVDS = "0"; }

                if (LVDS_Int_Clk_Tx_comboBox.Text != "") { Int_Clk_Tx_LVDS = LVDS_Int_Clk_Tx_comboBox.Text; }
                else { Int_Clk_Tx_LVDS = "0"; }

                if (LVDS_Int_Clk_Rx_comboBox.Text != "") { Int_Clk_Rx_LVDS = LVDS_Int_Clk_Rx_comboBox.Text; }
                else { Int_Clk_Rx_LVDS = "0"; }

                if (LVDS_BaudRate_Tx_textBox.Text != "") { BaudRate_Tx_LVDS = LVDS_BaudRate_Tx_textBox.Text; }
                else { BaudRate_Tx_LVDS = "2000000"; }

                if (LVDS_BaudRate_Rx_textBox.Text != "") { BaudRate_Rx_LVDS = LVDS_BaudRate_Rx_textBox.Text; }
                else { BaudRate_Rx_LVDS = "2000000"; }

                if (Sec_Channel_Enable_comboBox.Text != "") { Sec_Channel_en_LVDS = Sec_Channel_Enable_comboBox.Text; }
                else { Sec_Channel_en_LVDS = "0"; }

                if (LVDS_EnableRouting_checkBox.Checked == true) { routing_LVDS = "1"; }
                else { routing_LVDS = "0"; }


                // Input falls back to "3".
                if (LVDS_InputTransceiver_textBox.Text == "SPORT2") { input_transceiver_LVDS = "2"; }
                else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") { input_transceiver_LVDS = "3"; }
                else { input_transceiver_LVDS = "3"; }


                // Output falls back to "5", as in SPORT.xml.
                if (LVDS_OutputTransceiver_comboBox.Text == "UART2") { output_transceiver_LVDS = "1"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") { output_transceiver_LVDS = "2"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") { output_transceiver_LVDS = "4"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") { output_transceiver_LVDS = "5"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") { output_transceiver_LVDS = "6"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") { output_transceiver_LVDS = "10"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") { output_transceiver_LVDS = "9"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") { output_transceiver_LVDS = "7"; }
                else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") { output_transceiver_LVDS = "8"; }
                else { output_transceiver_LVDS = "5"; }


                // An empty protocol box again gives "LVDS".
                if (LVDS_Protocol_comboBox.Text != "") { receive_protocol_LVDS = LVDS_Protocol_comboBox.Text; }
                else { receive_protocol_LVDS = "LVDS"; }

                // Interface falls back to "2".
                if (LVDS_Interface_comboBox.Text == "SPORT2") { uart_interface_LVDS = "2"; }
                else if (LVDS_Interface_comboBox.Text == "SPORT3") { uart_interface_LVDS = "3"; }
                else { uart_interface_LVDS = "2"; }
            }

            // Eleven SPI locals, empty unless SPI_checkBox is on.
            string maxspeed_SPI = string.Empty;
            string lsbfirst_SPI = string.Empty;
            string wordsize_SPI = string.Empty;
            string SPI_en = string.Empty;
            string mode_SPI = string.Empty;
            string channel_SPI = string.Empty;
            string routing_SPI = string.Empty;
            string input_transceiver_SPI = string.Empty;
            string output_transceiver_SPI = string.Empty;
            string receive_protocol_SPI = string.Empty;
            string uart_interface_SPI = string.Empty;

            // Same SPI values as SPI.xml, read again from the same controls.
            if (SPI_checkBox.Checked == true)
            {
                // Same "1255000" fallback for an empty speed.
                if (SPI_MaxSpeed_textBox.Text != "") { maxspeed_SPI = SPI_MaxSpeed_textBox.Text; }
                else { maxspeed_SPI = "1255000"; }

                if (SPI_LSBFirst_comboBox.Text != "") { lsbfirst_SPI = SPI_LSBFirst_comboBox.Text; }
                else { lsbfirst_SPI = "0"; }

                if (SPI_WordSize_comboBox.Text != "") { wordsize_SPI = SPI_WordSize_comboBox.Text; }
                else { wordsize_SPI = "8"; }

                // Same enable mapping from SPI_TR_Enable_checkBox.
                if (SPI_TR_Enable_checkBox.Checked == true) { SPI_en = "1"; }
                else { SPI_en = "0"; }

                // Same mode rule: master "0", slave or none "1".
                if (SPI_MasterMode_radioButton11.Checked == true) { mode_SPI = "0"; }
                else if (SPI_SlaveMode_radioButton.Checked == true) { mode_SPI = "1"; }
                else { mode_SPI = "1"; }

                // Same channel rule: the channel box in master mode, "2" otherwise.
                if (SPI_MasterMode_radioButton11.Checked == true) { channel_SPI = ChannelcomboBox.Text; }
                else if (SPI_SlaveMode_radioButton.Checked == true) { channel_SPI = "2"; }
                else { channel_SPI = "2"; }

                if (SPI_RoutingEnable_checkBox.Checked == true) { routing_SPI = "1"; }
                else { routing_SPI = "0"; }


                // Input falls back to SPI0, "0".
                if (SPI_InputTransceiver_textBox.Text == "SPI0") { input_transceiver_SPI = "0"; }
                else if (SPI_InputTransceiver_textBox.Text == "SPI1") { input_transceiver_SPI = "1"; }
                else if (SPI_InputTransceiver_textBox.Text == "SPI2") { input_transceiver_SPI = "2"; }
                else { input_transceiver_SPI = "0"; }


                // Output falls back to "6".
                if (SPI_OutputTransceiver_comboBox.Text == "UART2") { output_transceiver_SPI = "1"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") { output_transceiver_SPI = "2"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "UART3") { output_transceiver_SPI = "4"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") { output_transceiver_SPI = "5"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") { output_transceiver_SPI = "6"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") { output_transceiver_SPI = "10"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") { output_transceiver_SPI = "9"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") { output_transceiver_SPI = "7"; }
                else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") { output_transceiver_SPI = "8"; }
                else { output_transceiver_SPI = "6"; }


                if (SPI_Protocol_comboBox.Text != "") { receive_protocol_SPI = SPI_Protocol_comboBox.Text; }
                else { receive_protocol_SPI = "SPI"; }

                // Interface falls back to "0".
                if (SPI_Interface_comboBox.Text == "SPI0") { uart_interface_SPI = "0"; }
                else if (SPI_Interface_comboBox.Text == "SPI1") { uart_interface_SPI = "1"; }
                else if (SPI_Interface_comboBox.Text == "SPI2") { uart_interface_SPI = "2"; }
                else { uart_interface_SPI = "0"; }

            }

            // Seven I2C locals, empty unless I2C_checkBox is on.
            string I2C_ENABLE = string.Empty;
            string I2C_CLient = string.Empty;
            string I2C_BaudRate = string.Empty;
            string I2C_Mode = string.Empty;
            string I2C_Flag = string.Empty;
            string I2C_protocol = string.Empty;
            string I2C_inte = string.Empty;

            // Same I2C mapping as I2C.xml.
            if (I2C_checkBox.Checked == true)
            {
                if (I2C_TR_Enable_checkBox.Checked == true) { I2C_ENABLE = "1"; }
                else { I2C_ENABLE = "0"; }

                // Client and baud rate again fall back to "00".
                if (I2C_Client_textBox.Text != "") { I2C_CLient = I2C_Client_textBox.Text; }
                else { I2C_CLient = "00"; }

                if (I2C_BaudRate_comboBox.Text != "") { I2C_BaudRate = I2C_BaudRate_comboBox.Text; }
                else { I2C_BaudRate = "00"; }

                // Mode again falls back to slave, "0".
                if (I2C_Mode_comboBox.Text == "Slave") { I2C_Mode = "0"; }
                else if (I2C_Mode_comboBox.Text == "Master") { I2C_Mode = "1"; }
                else { I2C_Mode = "0"; }

                // The flag again is "1" only when the read/write box shows "Write".
                if (I2C_WR_FlagcomboBox.Text == "Write") { I2C_Flag = "1"; }
                else if (I2C_Mode_comboBox.Text == "Read") { I2C_Flag = "0"; }
                else { I2C_Flag = "0"; }

                if (I2C_Protocol_comboBox.Text != "") { I2C_protocol = I2C_Protocol_comboBox.Text; }
                else { I2C_protocol = "I2C"; }

                // The interface is again passed as typed, with "TWI1" for an empty box.
                if (I2C_Interface_comboBox.Text != "") { I2C_inte = I2C_Interface_comboBox.Text; }
                else { I2C_inte = "TWI1"; }
            }

            // GPIO locals for the combined file: six enables, six pins, and direction and value
            // for pin 1 only.
            string GPIO1_en = string.Empty;
            string GPIO2_en = string.Empty;
            string GPIO3_en = string.Empty;
            string GPIO4_en = string.Empty;
            string GPIO5_en = string.Empty;
            string GPIO6_en = string.Empty;
            string pin_GPIO1 = string.Empty;
            string pin_GPIO2 = string.Empty;
            string pin_GPIO3 = string.Empty;
            string pin_GPIO4 = string.Empty;
            string pin_GPIO5 = string.Empty;
            string pin_GPIO6 = string.Empty;
            string dir_GPIO1 = string.Empty;
            string value_GPIO1 = string.Empty;


            // Filled only when GPIO_Transceiver_checkBox is on; the node calls below test only
            // each pin's own checkbox.
            if (GPIO_Transceiver_checkBox.Checked == true)
            {
                // Same enable mapping, one checkbox per pin.
                if (GPIO1_checkBox.Checked == true) { GPIO1_en = "1"; }
                else { GPIO1_en = "0"; }

                if (GPIO2_checkBox.Checked == true) { GPIO2_en = "1"; }
                else { GPIO2_en = "0"; }

                if (GPIO3_checkBox.Checked == true) { GPIO3_en = "1"; }
                else { GPIO3_en = "0"; }

                if (GPIO4_checkBox.Checked == true) { GPIO4_en = "1"; }
                else { GPIO4_en = "0"; }

                if (GPIO5_checkBox.Checked == true) { GPIO5_en = "1"; }
                else { GPIO5_en = "0"; }

                if (GPIO6_checkBox.Checked == true) { GPIO6_en = "1"; }
                else { GPIO6_en = "0"; }

                // Same PD6 to PD11 mapping to "54" to "59", with "54" as the fallback, for every
                // pin.
                if (GPIO1_PIN_comboBox.Text == "PD6") { pin_GPIO1 = "54"; }
                else if (GPIO1_PIN_comboBox.Text == "PD7") { pin_GPIO1 = "55"; }
                else if (GPIO1_PIN_comboBox.Text == "PD8") { pin_GPIO1 = "56"; }
                else if (GPIO1_PIN_comboBox.Text == "PD9") { pin_GPIO1 = "57"; }
                else if (GPIO1_PIN_comboBox.Text == "PD10") { pin_GPIO1 = "58"; }
                else if (GPIO1_PIN_comboBox.Text == "PD11") { pin_GPIO1 = "59"; }
                else { pin_GPIO1 = "54"; }

                if (GPIO2_PIN_comboBox.Text == "PD6") { pin_GPIO2 = "54"; }
                else if (GPIO2_PIN_comboBox.Text == "PD7") { pin_GPIO2 = "55"; }
                else if (GPIO2_PIN_comboBox.Text == "PD8") { pin_GPIO2 = "56"; }
                else if (GPIO2_PIN_comboBox.Text == "PD9") { pin_GPIO2 = "57"; }
                else if (GPIO2_PIN_comboBox.Text == "PD10") { pin_GPIO2 = "58"; }
                else if (GPIO2_PIN_comboBox.Text == "PD11") { pin_GPIO2 = "59"; }
                else { pin_GPIO2 = "54"; }

                if (GPIO3_PIN_comboBox.Text == "PD6") { pin_GPIO3 = "54"; }
                else if (GPIO3_PIN_comboBox.Text == "PD7") { pin_GPIO3 = "55"; }
                else if (GPIO3_PIN_comboBox.Text == "PD8") { pin_GPIO3 = "56"; }
                else if (GPIO3_PIN_comboBox.Text == "PD9") { pin_GPIO3 = "57"; }
                else if (GPIO3_PIN_comboBox.Text == "PD10") { pin_GPIO3 = "58"; }
                else if (GPIO3_PIN_comboBox.Text == "PD11") { pin_GPIO3 = "59"; }
                else { pin_GPIO3 = "54"; }

                if (GPIO4_PIN_comboBox.Text == "PD6") { pin_GPIO4 = "54"; }
                else if (GPIO4_PIN_comboBox.Text == "PD7") { pin_GPIO4 = "55"; }
                else if (GPIO4_PIN_comboBox.Text == "PD8") { pin_GPIO4 = "56"; }
                else if (GPIO4_PIN_comboBox.Text == "PD9") { pin_GPIO4 = "57"; }
                else if (GPIO4_PIN_comboBox.Text == "PD10") { pin_GPIO4 = "58"; }
                else if (GPIO4_PIN_comboBox.Text == "PD11") { pin_GPIO4 = "59"; }
                else { pin_GPIO4 = "54"; }

                if (GPIO5_PIN_comboBox.Text == "PD6") { pin_GPIO5 = "54"; }
                else if (GPIO5_PIN_comboBox.Text == "PD7") { pin_GPIO5 = "55"; }
                else if (GPIO5_PIN_comboBox.Text == "PD8") { pin_GPIO5 = "56"; }
                else if (GPIO5_PIN_comboBox.Text == "PD9") { pin_GPIO5 = "57"; }
                else if (GPIO5_PIN_comboBox.Text == "PD10") { pin_GPIO5 = "58"; }
                else if (GPIO5_PIN_comboBox.Text == "PD11") { pin_GPIO5 = "59"; }
                else { pin_GPIO5 = "54"; }

                if (GPIO6_PIN_comboBox.Text == "PD6") { pin_GPIO6 = "54"; }
                else if (GPIO6_PIN_comboBox.Text == "PD7") { pin_GPIO6 = "55"; }
                else if (GPIO6_PIN_comboBox.Text == "PD8") { pin_GPIO6 = "56"; }
                else if (GPIO6_PIN_comboBox.Text == "PD9") { pin_GPIO6 = "57"; }
                else if (GPIO6_PIN_comboBox.Text == "PD10") { pin_GPIO6 = "58"; }
                else if (GPIO6_PIN_comboBox.Text == "PD11") { pin_GPIO6 = "59"; }
                else { pin_GPIO6 = "54"; }

                // Pin 1 direction and value again come straight from its combo boxes when the pin
                // is on.
                if (GPIO1_checkBox.Checked == true) { dir_GPIO1 = GPIO1_Direction_comboBox.Text; }
                else { dir_GPIO1 = "0"; }

                if (GPIO1_checkBox.Checked == true) { value_GPIO1 = GPIO1_Value_comboBox.Text; }
                else { value_GPIO1 = "0"; }
            }

            // The combined file goes to the base directory next to the interface files and is
            // rewritten on every click, whichever interfaces are selected.
            string strPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Configuration_File.xml");

            // One try covers the whole combined file; an exception in any node writer skips the
            // remaining nodes and the close.
            try
            {
                // Creates or truncates Configuration_File.xml before any node is written.
                XmlTextWriter textWriter = new XmlTextWriter(strPath, Encoding.UTF8);
                textWriter.WriteStartDocument(true);
                textWriter.Formatting = Formatting.Indented;
                textWriter.Indentation = 2;
                // Every interface node, including all six GPIO pins, goes under this single
                // "root".
                textWriter.WriteStartElement("root");

                // Nodes are written in a fixed order: RS485, RS232, CAN, LVDS, SPI, I2C, then the
                // six GPIO pins. An unselected interface still gets its node, filled with empty
                // strings.
                RS485_TRX.createNodeUART0(
                rs485_en,
                baudrate_rs485,
                paritymode_rs485,
                stop_rs485,
                character_size_rs485,
                flow_control_rs485,
                duplex_rs485,
                routing_enable_rs485,
                input_transceiver_rs485,
                output_transceiver_rs485,
                receive_protocol_rs485,
                uart_interface_rs485,
                textWriter);


                // RS232 node, with empty values when RS232 is off.
                RS232_TRX.createNodeUART1(
                rs232_en,
                baudrate_rs232,
                paritymode_rs232,
                stop_rs232,
                character_size_rs232,
                flow_control_rs232,
                routing_enable_rs232,
                input_transceiver_rs232,
                output_transceiver_rs232,
                receive_protocol_rs232,
                uart_interface_rs232,
                textWriter);

                // With CAN off, mask_erroro is still 0, so the node carries a zero error mask next
                // to empty strings.
                CAN_TRX.createNodeCAN3(
                can_en,
                can_filter_en,
                mask_erroro,
                mask_id_std_can,
                mask_id_ext_can,
                mask_ide_std_can,
                mask_ide_ext_can,
                mask_data_std_can,
                mask_data_ext_can,
                target_id_std_can,
                target_id_ext_can,
                target_ide_std_can,
                target_ide_ext_can,
                target_data_std_can,
                target_data_ext_can,
                baudrate_can,
                routing_can,
                input_transceiver_can,
                output_transceiver_can,
                receive_protocol_can,
                uart_interface_can,
                textWriter);


                // LVDS node built with the same writer method as SPORT.xml.
                LVDS_TRX.createNodeSPORT(
                LVDS_en,
                wordsize_LVDS,
                framedelay_LVDS,
                activelow_LVDS,
                Int_Clk_Tx_LVDS,
                Int_Clk_Rx_LVDS,
                BaudRate_Tx_LVDS,
                BaudRate_Rx_LVDS,
                Sec_Channel_en_LVDS,
                routing_LVDS,
                input_transceiver_LVDS,
                output_transceiver_LVDS,
                receive_protocol_LVDS,
                uart_interface_LVDS,
                textWriter);

                // SPI node, in the same argument order as SPI.xml.
                SPI_TRX.createNodeSPI(
                SPI_en,
                mode_SPI,
                channel_SPI,
                maxspeed_SPI,
                lsbfirst_SPI,
                wordsize_SPI,
                routing_SPI,
                input_transceiver_SPI,
                output_transceiver_SPI,
                receive_protocol_SPI,
                uart_interface_SPI,
                textWriter);

                // I2C node with its seven values.
                I2C_TRX.createNodeI2C(
                I2C_ENABLE,
                I2C_CLient,
                I2C_BaudRate,
                I2C_Mode,
                I2C_Flag,
                I2C_protocol,
                I2C_inte,
                textWriter);

                // When GPIO_Transceiver_checkBox is off but a pin box is on, this branch passes
                // the still-empty enable, pin, direction and value locals, because only the pin's
                // own checkbox is tested here.
                if (GPIO1_checkBox.Checked == true)
                {
                    GPIO_TRX.createNodeGPIO1(GPIO1_en, pin_GPIO1, dir_GPIO1, value_GPIO1, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO1(GPIO1_en, "54", "0", "0", textWriter);
                }
                if (GPIO2_checkBox.Checked == true)
                {
                    // Pins 2 to 6 read direction and value from their combo boxes here too, so
                    // they carry text even when the GPIO section was off.
                    GPIO_TRX.createNodeGPIO2(GPIO2_en, pin_GPIO2, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO2(GPIO2_en, "54", "0", "0", textWriter);
                }
                if (GPIO3_checkBox.Checked == true)
                {
                    GPIO_TRX.createNodeGPIO3(GPIO3_en, pin_GPIO3, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO3(GPIO3_en, "54", "0", "0", textWriter);
                }
                if (GPIO4_checkBox.Checked == true)
                {
                    GPIO_TRX.createNodeGPIO4(GPIO4_en, pin_GPIO4, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO4(GPIO4_en, "54", "0", "0", textWriter);
                }
                if (GPIO5_checkBox.Checked == true)
                {
                    GPIO_TRX.createNodeGPIO5(GPIO5_en, pin_GPIO5, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO5(GPIO5_en, "54", "0", "0", textWriter);
                }
                if (GPIO6_checkBox.Checked == true)
                {
                    GPIO_TRX.createNodeGPIO6(GPIO6_en, pin_GPIO6, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, textWriter);
                }
                else
                {
                    GPIO_TRX.createNodeGPIO6(GPIO6_en, "54", "0", "0", textWriter);

                }


                // Closes "root" and flushes the combined file; nothing else in this handler reads
                // it back.
                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                textWriter.Close();
            }
            catch { }

            // Sends only while the config socket is up and this interface's data socket is not yet
            // open. It sends when the interface is enabled now, or when it was just disabled after
            // the last sent state was "1", so the board also learns of a switch-off. && binds
            // tighter than ||, so each line of the condition is one complete case.
            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_RS485.Connected) && rs485_chekbutton.Checked && (RS485_TR_EnablecheckBox.Checked)
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_RS485.Connected) && rs485_chekbutton.Checked && ((!RS485_TR_EnablecheckBox.Checked && TR_PREVIOUS_STATUS_RS485 == "1")))
            {

                //<-----  RS485 Dynamic XML File ------->
                StringBuilder sb2send485 = new StringBuilder();
                // The path must match the one RS485.xml was written to above.
                string strPath485 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                // Rebuilds RS485.xml (written above) into a string: elements, text, comments and
                // the declaration are copied, and attributes and whitespace are dropped. This
                // reader is outside any try, so a missing or unreadable file throws out of the
                // whole handler. If the earlier write failed silently, the file left by a previous
                // click is what gets sent.
                using (XmlTextReader reader = new XmlTextReader(strPath485))
                {
                    // DTD content is skipped; a DOCTYPE node falls into the default case and is
                    // not copied.
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    // Indentation makes the rebuilt string multi-line, independent of the
                    // whitespace in the file.
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    // Disposing the writer at the end of this using flushes every pending end tag
                    // into sb2send485, so ToString must come after the block.
                    using (XmlWriter write = XmlWriter.Create(sb2send485, settings))
                    {
                        // Read walks every node in document order, and each case below copies one
                        // kind of node.
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    // An empty element such as <a/> is read once with no
                                    // EndElement after it, so it is closed here. Without this, the
                                    // next element would be nested inside it.
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    // WriteString escapes characters such as < and & again, so
                                    // text that the reader returned unescaped is sent escaped.
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                // The XML declaration is rewritten as a processing instruction
                                // with the same name and value, so the string still starts with a
                                // declaration-like line.
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    // Comments written by the node writer are copied as comments.
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    // WriteFullEndElement always writes a separate end tag, even
                                    // for an element with no content.
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    // Whitespace, CDATA and any other node kinds are dropped here.
                                    break;
                            }
                        }
                    }
                }
                // The whole XML document becomes one string, handed with the config socket to
                // Send_Transceiver_Configuration.
                string inputRS485 = sb2send485.ToString();
                try
                {
                    // If this call throws, the catch below skips the message box and the status
                    // update together.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputRS485);
                    // The box is shown inside the TimedDialog scope created with 800.
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        // The message is shown only after the send returned.
                        System.Windows.Forms.MessageBox.Show("The RS485 Transceiver Configuration Is Sent");
                    }

                    // The remembered state changes only after Send_Transceiver_Configuration
                    // returned without an exception. A failed send leaves it alone, so the disable
                    // case can fire again on the next click.
                    if (RS485_TR_EnablecheckBox.Checked == true)
                    {
                        // Records "1" so that a later switch-off still qualifies for a send.
                        TR_PREVIOUS_STATUS_RS485 = "1";
                    }
                    else
                    {
                        // Records "0", so further clicks with the enable box off send nothing
                        // until it is turned on again.
                        TR_PREVIOUS_STATUS_RS485 = "0";
                    }
                }
                catch { }
            }

            //<-----  RS232 Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_RS232.Connected) && RS232_checkBox.Checked && (RS232_TransceiverEnable_checkBox.Checked)
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_RS232.Connected) && RS232_checkBox.Checked && ((!RS232_TransceiverEnable_checkBox.Checked && TR_PREVIOUS_STATUS_RS232 == "1")))
            {

                // Same rebuild and send as RS485, using RS232.xml and TR_PREVIOUS_STATUS_RS232.
                StringBuilder sb2send232 = new StringBuilder();
                string strPath232 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                // An unreadable RS232.xml throws out of the handler as well, so the later sends,
                // connects and label updates are skipped.
                using (XmlTextReader reader = new XmlTextReader(strPath232))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2send232, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt RS232 document as one string.
                string inputRS232 = sb2send232.ToString();
                try
                {
                    // Sent over the config socket, like every other interface file.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputRS232);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The RS232 Transceiver Configuration Is Sent");
                    }

                    // The remembered RS232 state follows the checkbox only after a send that did
                    // not throw.
                    if (RS232_TransceiverEnable_checkBox.Checked == true)
                    {
                        TR_PREVIOUS_STATUS_RS232 = "1";
                    }
                    else
                    {
                        TR_PREVIOUS_STATUS_RS232 = "0";
                    }
                }
                catch { }
            }

            //<-----  CAN0 Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_CAN.Connected) && CAN0_Checkbutton.Checked && CAN_TransceiverEnable_checkBox00.Checked
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_CAN.Connected) && CAN0_Checkbutton.Checked && ((!CAN_TransceiverEnable_checkBox00.Checked && TR_PREVIOUS_STATUS_CAN == "1")))
            {
                // Same rebuild and send for CAN0.xml, tracked by TR_PREVIOUS_STATUS_CAN.
                StringBuilder sb2sendCAN0 = new StringBuilder();
                string strPathCAN0 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                // If the handler returned early on a bad CAN field, this code is never reached;
                // otherwise CAN0.xml was rewritten on this click unless its writer failed.
                using (XmlTextReader reader = new XmlTextReader(strPathCAN0))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2sendCAN0, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt CAN0 document as one string.
                string inputCAN0 = sb2sendCAN0.ToString();

                try
                {
                    // The CAN0.xml content goes over the config socket, not the CAN data socket.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputCAN0);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The CAN0 Transceiver Configuration Is Sent");
                    }

                    // The remembered CAN state follows the checkbox only after a send that did not
                    // throw.
                    if (CAN_TransceiverEnable_checkBox00.Checked == true)
                    {
                        TR_PREVIOUS_STATUS_CAN = "1";
                    }
                    else
                    {
                        TR_PREVIOUS_STATUS_CAN = "0";
                    }
                }
                catch { }
            }

            //<-----  LVDS/SPORT Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_SPORT.Connected) && LVDS_checkBox.Checked && LVDS_TR_Enable_checkBox.Checked
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_SPORT.Connected) && LVDS_checkBox.Checked && ((!LVDS_TR_Enable_checkBox.Checked && TR_PREVIOUS_STATUS_LVDS == "1")))
            {

                // The LVDS send reads SPORT.xml and checks user.clientSocket_SPORT, not a socket
                // named after LVDS.
                StringBuilder sb2sendLVDS = new StringBuilder();
                string strPathSport = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                // A missing SPORT.xml throws out of the handler here, as with the other reads.
                using (XmlTextReader reader = new XmlTextReader(strPathSport))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2sendLVDS, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt SPORT document as one string.
                string inputLVDS = sb2sendLVDS.ToString();

                try
                {
                    // Sent over the config socket, not the SPORT data socket.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputLVDS);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The LVDS Transceiver Configuration Is Sent");
                    }

                    // The remembered LVDS state follows the checkbox only after a send that did
                    // not throw.
                    if (LVDS_TR_Enable_checkBox.Checked == true)
                    {
                        TR_PREVIOUS_STATUS_LVDS = "1";
                    }
                    else
                    {
                        TR_PREVIOUS_STATUS_LVDS = "0";
                    }
                }
                catch { }
            }

            //<-----  SPI Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_SPI.Connected) && SPI_checkBox.Checked && SPI_TR_Enable_checkBox.Checked
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_SPI.Connected) && SPI_checkBox.Checked && ((!SPI_TR_Enable_checkBox.Checked && TR_PREVIOUS_STATUS_SPI == "1")))
            {

                // Same rebuild and send for SPI.xml, tracked by TR_PREVIOUS_STATUS_SPI.
                StringBuilder sb2sendSPI = new StringBuilder();
                string strPathSPI = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                using (XmlTextReader reader = new XmlTextReader(strPathSPI))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2sendSPI, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt SPI document as one string.
                string inputSPI = sb2sendSPI.ToString();

                try
                {
                    // Sent over the config socket, not the SPI data socket.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputSPI);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The SPI Transceiver Configuration Is Sent");
                    }

                    // The remembered SPI state follows the checkbox only after a send that did not
                    // throw.
                    if (SPI_TR_Enable_checkBox.Checked == true)
                    {
                        TR_PREVIOUS_STATUS_SPI = "1";
                    }
                    else
                    {
                        TR_PREVIOUS_STATUS_SPI = "0";
                    }
                }
                catch { }
            }

            //<-----  I2C Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && (!user.clientSocket_I2C.Connected) && I2C_checkBox.Checked && I2C_TR_Enable_checkBox.Checked
                || evalboard.clientSocket_config.Connected && (!user.clientSocket_I2C.Connected) && I2C_checkBox.Checked && ((!I2C_TR_Enable_checkBox.Checked && TR_PREVIOUS_STATUS_I2C == "1")))
            {
                // Same rebuild and send for I2C.xml, tracked by TR_PREVIOUS_STATUS_I2C.
                StringBuilder sb2sendI2C = new StringBuilder();
                string strPathI2C = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                using (XmlTextReader reader = new XmlTextReader(strPathI2C))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2sendI2C, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt I2C document as one string.
                string inputI2C = sb2sendI2C.ToString();
                try
                {
                    // Sent over the config socket, not the I2C data socket.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputI2C);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The I2C Transceiver Configuration Is Sent");
                    }

                    // The remembered I2C state follows the checkbox only after a send that did not
                    // throw.
                    if (I2C_TR_Enable_checkBox.Checked == true)
                    {
                        TR_PREVIOUS_STATUS_I2C = "1";
                    }
                    else
                    {
                        TR_PREVIOUS_STATUS_I2C = "0";
                    }
                }
                catch { }
            }

            //<-----  GPIO Dynamic XML File ------->

            if (evalboard.clientSocket_config.Connected && GPIO_Transceiver_checkBox.Checked)
            {
                // GPIO is sent whenever the config socket is up and the GPIO section is selected.
                // There is no data-socket or previous-state check, so it is sent again on every
                // click.
                StringBuilder sb2sendGPIO = new StringBuilder();
                string strPathGPIO = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
                // GPIO.xml has the root "GPIO", which the loop copies by name like any other
                // element.
                using (XmlTextReader reader = new XmlTextReader(strPathGPIO))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter write = XmlWriter.Create(sb2sendGPIO, settings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    write.WriteStartElement(reader.Name);
                                    if (reader.IsEmptyElement) { write.WriteFullEndElement(); }
                                    break;
                                case XmlNodeType.Text:
                                    write.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    write.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    write.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    write.WriteFullEndElement();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The rebuilt GPIO document as one string.
                string inputGPIO = sb2sendGPIO.ToString();

                try
                {
                    // No remembered state is kept for GPIO, so a send failure is not recorded
                    // anywhere.
                    user.Send_Transceiver_Configuration(evalboard.clientSocket_config, inputGPIO);
                    using (calvoTor.TimedDialog td = new calvoTor.TimedDialog(800))
                    {
                        System.Windows.Forms.MessageBox.Show("The GPIO Transceiver Configuration Is Sent");
                    }
                }
                catch { }

            }

            // The data sockets are opened only while the config socket is up; otherwise the code
            // jumps to the menu reset.
            if (evalboard.clientSocket_config.Connected)

            {
                ////<-----  TRANSCEIVER_BASE_ADDRESS.X0.RS485 ------>
                if (rs485_chekbutton.Checked && RS485_TR_EnablecheckBox.Checked)
                {

                    // The address is read from the textbox on every click, so the data sockets
                    // follow whatever is typed now.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Stays false when the socket was already connected, so a click with RS485
                    // already open starts no second reader thread.
                    bool rs485_connected_now = false;
                    // A new connect is tried only when the current socket is not connected; an
                    // open one is kept as is.
                    if (!user.clientSocket_RS485.Connected)
                    {
                        // A new Socket replaces the old one before connecting. A Socket that
                        // failed or was closed cannot be connected again.
                        user.clientSocket_RS485 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        try
                        {
                            // Each interface connects to the same typed address on its own port,
                            // here RS485_TRX.Transceiver_TCP_Port. An exception from BeginConnect
                            // or the wait lands in the empty catch, so neither colour branch runs.
                            IAsyncResult result = user.clientSocket_RS485.BeginConnect(ip_address, RS485_TRX.Transceiver_TCP_Port, null, null);
                            // Waits up to 2000 ms on the UI thread. On timeout or a refused
                            // connect the socket stays unconnected and the OFF box turns red.
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Both the wait result and Connected are checked: a connect that fails
                            // quickly still signals the wait handle but leaves Connected false.
                            if (success && user.clientSocket_RS485.Connected)
                            {
                                rs485_connected_now = true;
                                // Every interface that connects hides click_confpanel, so any one
                                // success is enough to hide it.
                                click_confpanel.Visible = false;

                                RS485_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                                RS485_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                                rs485_chekbutton.BackColor = System.Drawing.Color.RoyalBlue;

                            }
                            else
                            {
                                RS485_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                                // A red OFF box marks a timeout or refusal on this click.
                                RS485_OFF_checkBox.BackColor = System.Drawing.Color.Red;
                            }
                        }
                        catch { }
                    }
                    // The reader thread starts only when the connect made on this click succeeded.
                    // A format other than HEX or ASCII starts no thread.
                    if (rs485_connected_now)
                    try
                    {

                        // The format box picks which of the two read loops runs; it is read on the
                        // UI thread before the thread starts.
                        if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")
                        {
                            // No reference to the thread is kept, so this handler cannot stop or
                            // join it later.
                            Thread ReadThread = new Thread(RS485_TR_ReadHex_Function);
                            ReadThread.Start();

                        }
                        else if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")
                        {
                            Thread ReadThread = new Thread(RS485_TR_Read_Function);
                            ReadThread.Start();
                        }
                    }
                    catch { }
                }

                ////<-----  TRANSCEIVER_BASE_ADDRESS.X1.RS232 ------>
                if (RS232_checkBox.Checked && RS232_TransceiverEnable_checkBox.Checked)
                {
                    // Each block rereads the address box, so all six data sockets use the same
                    // text.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Guards the RS232 reader start, as for RS485.
                    bool rs232_connected_now = false;
                    // Only an unconnected RS232 socket is replaced and reconnected.
                    if (!user.clientSocket_RS232.Connected)
                    {
                        user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                        try
                        {
                            // RS232 connects on RS232_TRX.Transceiver_TCP_Port with the same 2000
                            // ms wait.
                            IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, RS232_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Same two-part success test as RS485.
                            if (success && user.clientSocket_RS232.Connected)
                            {
                                rs232_connected_now = true;
                                click_confpanel.Visible = false;
                                // The RoyalBlue background marks RS232 as connected.
                                RS232_checkBox.BackColor = System.Drawing.Color.RoyalBlue;

                                RS232_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                                RS232_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;

                            }
                            else
                            {
                                // A red OFF box marks a failed RS232 connect.
                                RS232_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                                RS232_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                            }
                        }
                        catch { }
                    }
                    // The RS232 reader starts only after a connect made on this click.
                    if (rs232_connected_now)
                    try
                    {
                        // Uses the RS232_ReceiveDataFormat field, not a combo box as RS485 does.
                        if (RS232_ReceiveDataFormat == "HEX")
                        {
                            Thread ReadThread = new Thread(RS232_TR_ReadHex_Function);
                            ReadThread.Start();
                        }
                        else if (RS232_ReceiveDataFormat == "ASCII")
                        {
                            Thread ReadThread = new Thread(RS232_TR_Read_Function);
                            ReadThread.Start();
                        }
                    }
                    catch { }
                }

                ////<-----  TRANSCEIVER_BASE_ADDRESS.X2.CAN0 ------>

                if (CAN0_Checkbutton.Checked && CAN_TransceiverEnable_checkBox00.Checked)
                {
                    // CAN reads the same address box.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Guards the CAN reader start.
                    bool can0_connected_now = false;
                    // Only an unconnected CAN socket is replaced and reconnected.
                    if (!user.clientSocket_CAN.Connected)
                    {
                        user.clientSocket_CAN = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                        try
                        {
                            // CAN connects on CAN_TRX.Transceiver_TCP_Port.
                            IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Same two-part success test as the other interfaces.
                            if (success && user.clientSocket_CAN.Connected)
                            {
                                can0_connected_now = true;
                                // Only a CAN success switches the menus here; on failure, CAN
                                // alone puts the config menu back.
                                DATAMenupanel.Visible = true;
                                Menu_BoardConfigpanel.Visible = false;
                                click_confpanel.Visible = false;

                                CAN0_Checkbutton.BackColor = System.Drawing.Color.RoyalBlue;
                                CAN0_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                                CAN0_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                                // Set to 0 only after a successful CAN connect.
                                CAN_clienconfig_Status = 0;
                            }
                            else
                            {
                                CAN0_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                                CAN0_OFF_checkBox.BackColor = System.Drawing.Color.Red;

                                // The panel branches further down can still show DATAMenupanel
                                // again if RS485 or RS232 is connected, since they run after this.
                                DATAMenupanel.Visible = false;
                                Menu_BoardConfigpanel.Visible = true;
                            }
                        }
                        catch { }
                    }
                    // The CAN reader starts only after a connect made on this click.
                    if (can0_connected_now)
                    try
                    {
                        // CAN always uses the hex reader; there is no ASCII choice.
                        Thread ReadThread = new Thread(CAN_TR_ReadHex_Function);
                        // Started once per successful CAN connect, with no reference kept.
                        ReadThread.Start();
                    }
                    catch { }
                }

                ////<-----  TRANSCEIVER_BASE_ADDRESS.X4.LVDS ------>
                if (LVDS_checkBox.Checked && LVDS_TR_Enable_checkBox.Checked)
                {
                    // LVDS reads the same address box.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Guards the LVDS reader start.
                    bool lvds_connected_now = false;
                    // The LVDS data socket is user.clientSocket_SPORT.
                    if (!user.clientSocket_SPORT.Connected)
                    {
                        user.clientSocket_SPORT = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                        try
                        {
                            // LVDS connects on LVDS_TRX.Transceiver_TCP_Port.
                            IAsyncResult result = user.clientSocket_SPORT.BeginConnect(ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Same two-part success test.
                            if (success && user.clientSocket_SPORT.Connected)
                            {
                                lvds_connected_now = true;
                                click_confpanel.Visible = false;
                                LVDS_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                                LVDS_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                                LVDS_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                            }
                            else
                            {
                                // A red OFF box marks a failed LVDS connect.
                                LVDS_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                                LVDS_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                            }
                        }
                        catch { }
                    }
                    // The LVDS reader starts only after a connect made on this click.
                    if (lvds_connected_now)
                    try
                    {
                        // LVDS picks its reader from the LVDS_ReceiveDataFormat field, and the
                        // ASCII choice runs SPORT_TR_Read_Function.
                        if (LVDS_ReceiveDataFormat == "HEX")
                        {
                            Thread ReadThread = new Thread(LVDS_TR_ReadHex_Function);
                            ReadThread.Start();

                        }
                        else if (LVDS_ReceiveDataFormat == "ASCII")
                        {
                            Thread ReadThread = new Thread(SPORT_TR_Read_Function);
                            ReadThread.Start();
                        }
                    }
                    catch { }
                }

                ////<-----  TRANSCEIVER_BASE_ADDRESS.X5.SPI ------>
                if (SPI_checkBox.Checked && SPI_TR_Enable_checkBox.Checked)
                {
                    // SPI reads the same address box.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Guards the SPI reader start.
                    bool spi_connected_now = false;
                    // Only an unconnected SPI socket is replaced and reconnected.
                    if (!user.clientSocket_SPI.Connected)
                    {
                        user.clientSocket_SPI = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        try
                        {
                            // SPI connects on SPI_TRX.Transceiver_TCP_Port.
                            IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Same two-part success test.
                            if (success && user.clientSocket_SPI.Connected)
                            {
                                spi_connected_now = true;
                                click_confpanel.Visible = false;
                                SPI_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                                SPI_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                                SPI_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                            }
                            else
                            {
                                // A red OFF box marks a failed SPI connect.
                                SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                                SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                            }
                        }
                        catch { }
                    }
                    // The SPI reader starts only after a connect made on this click.
                    if (spi_connected_now)
                    try
                    {
                        // SPI takes its format from SPI_ReceiveFormatcomboBox, like RS485 and
                        // unlike RS232 and LVDS, which use fields.
                        if (SPI_ReceiveFormatcomboBox.Text == "HEX")
                        {
                            Thread ReadThread = new Thread(SPI_TR_ReadHex_Function);
                            ReadThread.Start();

                        }

                        else if (SPI_ReceiveFormatcomboBox.Text == "ASCII")
                        {
                            Thread ReadThread = new Thread(SPI_TR_Read_Function);
                            ReadThread.Start();
                        }
                    }
                    catch { }
                }

                ////<-----  TRANSCEIVER_BASE_ADDRESS.X6.I2C ------>

                if (I2C_checkBox.Checked && I2C_TR_Enable_checkBox.Checked)
                {
                    // I2C reads the same address box.
                    ip_address = Enter_IP_Address_textbox.Text;
                    // Guards the I2C reader start.
                    bool i2c_connected_now = false;
                    // Only an unconnected I2C socket is replaced and reconnected.
                    if (!user.clientSocket_I2C.Connected)
                    {
                        user.clientSocket_I2C = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        try
                        {
                            // I2C connects on I2C_TRX.Transceiver_TCP_Port.
                            IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                            // Same two-part success test.
                            if (success && user.clientSocket_I2C.Connected)
                            {
                                i2c_connected_now = true;
                                I2C_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                                I2C_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                                I2C_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;

                                click_confpanel.Visible = false;
                            }
                            else
                            {
                                I2C_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                                // A red OFF box marks a failed I2C connect.
                                I2C_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                            }
                        }
                        catch { }
                    }
                    // I2C has a single reader and no format choice.
                    if (i2c_connected_now)
                    try
                    {
                        // Started once per successful I2C connect, with no reference kept.
                        Thread ReadThread = new Thread(I2C_TR_Read_Function);
                        ReadThread.Start();
                    }

                    catch { }
                }

                // Only the first connected interface in this order gets its data panel: RS485,
                // RS232, CAN0, LVDS, I2C, then SPI. The selected one is marked with white text.
                if (rs485_chekbutton.Checked && user.clientSocket_RS485.Connected)
                {
                    // Every data and settings panel is hidden except the chosen data panel, and
                    // DATAMenupanel is shown, so exactly one data panel is visible afterwards.
                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    // RS485 wins whenever it is selected and its socket is connected, even if that
                    // connection was made on an earlier click.
                    RS485_Data_panel.Visible = true;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;


                    // The chosen interface button gets white text and the other five black; the
                    // GPIO and CAN1 buttons are not touched.
                    rs485_chekbutton.ForeColor = System.Drawing.Color.White;
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                }
                else if (RS232_checkBox.Checked && user.clientSocket_RS232.Connected)
                {
                    // RS232 is chosen only when the RS485 branch did not match.
                    SPI_Data_panel.Visible = false;
                    // RS232's data panel is the only data panel left visible.
                    RS232_Data_panel.Visible = true;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;

                    RS232_checkBox.ForeColor = System.Drawing.Color.White;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;

                }
                else if (CAN0_Checkbutton.Checked && user.clientSocket_CAN.Connected)
                {
                    // CAN0 uses CAN0_DataTransferpanel, which is named unlike the other data
                    // panels.
                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    // CAN0's data panel is the only data panel left visible.
                    CAN0_DataTransferpanel.Visible = true;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;

                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.White;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                }
                else if (LVDS_checkBox.Checked && user.clientSocket_SPORT.Connected)
                {
                    // LVDS is the fourth choice, reached only when RS485, RS232 and CAN0 did not
                    // match.
                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    // LVDS's data panel is the only data panel left visible.
                    LVDS_Data_panel.Visible = true;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;

                    LVDS_checkBox.ForeColor = System.Drawing.Color.White;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                }
                else if (I2C_checkBox.Checked && user.clientSocket_I2C.Connected)
                {
                    // I2C is tried before SPI, so with both connected, I2C's panel is shown.
                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = true;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;

                    I2C_checkBox.ForeColor = System.Drawing.Color.White;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                }
                else if (SPI_checkBox.Checked && user.clientSocket_SPI.Connected)
                {
                    // SPI is the last choice. When no selected interface is connected, none of
                    // these branches runs and the panels keep their previous state.
                    SPI_Data_panel.Visible = true;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;

                    SPI_checkBox.ForeColor = System.Drawing.Color.White;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                }
            }

            else
            {
                // With no config connection, the screen goes back to the initial board-config
                // menu.
                DATAMenupanel.Visible = false;
                // Initial_Menu_BoardConfigpanel, not Menu_BoardConfigpanel, is the one shown here.
                Initial_Menu_BoardConfigpanel.Visible = true;
                Menu_BoardConfigpanel.Visible = false;
            }

            // Each status is rebuilt from the live socket state, so an interface connected on an
            // earlier click still appears in the label.
            if (user.clientSocket_RS485.Connected == true && rs485_chekbutton.Checked == true && RS485_TR_EnablecheckBox.Checked == true)
            {
                // Each status is "protocol/interface,", and all of them are joined into the label
                // below. For example, "RS485/UART2,CAN/CAN0,".
                RS485_Status = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + ",";
            }
            else
            {
                // A disconnected, unselected or disabled RS485 contributes nothing to the label.
                RS485_Status = "";
            }

            // RS232 status text comes from its protocol and interface boxes.
            if (user.clientSocket_RS232.Connected == true && RS232_checkBox.Checked == true && RS232_TransceiverEnable_checkBox.Checked == true)
            {
                RS232_Status = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + ",";
            }
            else
            {
                RS232_Status = "";
            }

            // LVDS status requires the SPORT socket to be connected.
            if (user.clientSocket_SPORT.Connected == true && LVDS_checkBox.Checked == true && LVDS_TR_Enable_checkBox.Checked == true)
            {
                LVDS_Status = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + ",";

            }
            else
            {
                LVDS_Status = "";
            }

            // SPI status requires the SPI socket to be connected.
            if (user.clientSocket_SPI.Connected == true && SPI_checkBox.Checked == true && SPI_TR_Enable_checkBox.Checked == true)
            {
                // Overwritten right away by the text taken from the combo boxes.
                SPI_Status = "SPI/SPI0,";
                SPI_Status = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + ",";
            }
            else
            {
                SPI_Status = "";
            }

            // CAN0 status requires the CAN socket to be connected.
            if (user.clientSocket_CAN.Connected == true && CAN0_Checkbutton.Checked == true && CAN_TransceiverEnable_checkBox00.Checked == true)
            {
                CAN0_Status = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + ",";
            }
            else
            {
                CAN0_Status = "";
            }

            // CAN1 and GPIO show fixed text whenever selected, with no socket check.
            if (CAN1_checkBox.Checked)
            {
                // Fixed text, independent of any socket.
                CAN1_Status = "CAN/CAN1,";
            }
            else
            {
                CAN1_Status = "";
            }

            if (GPIO_Transceiver_checkBox.Checked)
            {
                // Fixed text, independent of any socket or pin setting.
                GPIO_Status = "GPIO/GPIO,";
            }
            else
            {
                GPIO_Status = "";
            }

            // The label joins the parts in the fixed order RS485, RS232, LVDS, SPI, CAN0, CAN1,
            // GPIO, I2C. For example, with RS485, CAN0 and I2C connected, the RS485 text comes
            // first, then CAN0, then I2C, each ending in a comma.
            if (user.clientSocket_I2C.Connected == true && I2C_checkBox.Checked == true && I2C_TR_Enable_checkBox.Checked == true)
            {
                I2C_Status = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + ",";
            }
            else
            {
                // A disconnected, unselected or disabled I2C contributes nothing.
                I2C_Status = "";

            }

            // The label is filled only while board_State is true.
            if (board_State)
                EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
            else
            {
                // With board_State false, the label stays empty whatever is connected.
                EnableTransceiverslabel.Text = "";

            }


            //<-----  Change IP Address Function ------->
            if (SetNewAddress_checkBox.Checked)
            {

                // The address change runs only when SetNewAddress_checkBox is checked, and the box
                // is unchecked again only when the config socket still reported connected
                // afterwards.
                string ip = string.Empty;
                // Empty fields fall back to the fixed defaults below for the address, mask and
                // gateway.
                if (IP_textbox.Text != "") { ip = IP_textbox.Text; }
                else { ip = "192.168.10.80"; }

                string mask = string.Empty;
                // An empty mask box falls back to the fixed default.
                if (MASK_textbox.Text != "") { mask = MASK_textbox.Text; }
                else { mask = "255.255.255.0"; }

                string gateway = string.Empty;
                // An empty gateway box falls back to the fixed default.
                if (gateway_textbox.Text != "") { gateway = gateway_textbox.Text; }
                else { gateway = "192.168.10.1"; }

                // A bare file name resolves against the current working directory. If that differs
                // from the base directory, this file and CloseConnection.xml end up in different
                // folders.
                string strPathIP = "IP_config_send.xml";
                try
                {
                    // Creates or truncates IP_config_send.xml.
                    XmlTextWriter textWriterIP = new XmlTextWriter(strPathIP, Encoding.UTF8);
                    textWriterIP.WriteStartDocument(true);
                    textWriterIP.Formatting = Formatting.Indented;
                    textWriterIP.Indentation = 2;
                    // The root "IP_Data" is written here, not by createNodeIPConfig.
                    textWriterIP.WriteStartElement("IP_Data");

                    // The IP_Data file must be complete before Send_Change_IP_Address, which is
                    // called next.
                    evalboard.createNodeIPConfig(ip, mask, gateway, textWriterIP);
                    textWriterIP.WriteEndElement();
                    textWriterIP.WriteEndDocument();
                    // Close flushes the file before the send call reads it.
                    textWriterIP.Close();
                }
                catch { }


                try
                {
                    // Send_Change_IP_Address takes no arguments, so the file and socket it uses
                    // are fixed inside evalboard. A failure is ignored and the handler goes on to
                    // check the connection.
                    evalboard.Send_Change_IP_Address();
                }
                catch { }

              
                // Blocks the UI for 500 ms before checking whether the config socket is still
                // connected.
                int timeMs = 500;
                System.Threading.Thread.Sleep(timeMs);
                // Shows the green or red indicator image from the project resources, depending on
                // Connected after the pause.
                if (evalboard.clientSocket_config.Connected) { pictureBox1.Image = IsolatedTransceiver_NewDesign.Properties.Resources.cerc_vert; }
                else pictureBox1.Image = IsolatedTransceiver_NewDesign.Properties.Resources.cerc_rouge;


                // The teardown runs only when the config socket still reports connected after the
                // address change.
                if (evalboard.clientSocket_config.Connected)
                {
                    // The status text is set before the close message is built.
                    Board_status_label.Text = "Not Connected";

                    // The value "6" is what goes into the close-connection node.
                    string select = "6";

                    // CloseConnection.xml goes to the base directory and is overwritten each time.
                    string strPathClose = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnection.xml");
                    try
                    {
                        // Creates or truncates the close-connection file.
                        XmlTextWriter textWriterClose = new XmlTextWriter(strPathClose, Encoding.UTF8);
                        textWriterClose.WriteStartDocument(true);
                        textWriterClose.Formatting = Formatting.Indented;
                        textWriterClose.Indentation = 2;
                        textWriterClose.WriteStartElement("root");

                        // createNode_CloseConnection writes the node holding select inside "root".
                        createNode_CloseConnection(select, textWriterClose);

                        textWriterClose.WriteEndElement();
                        textWriterClose.WriteEndDocument();
                        textWriterClose.Close();
                    }
                    catch { }
                    //<-----  Close Configuration Dynamic XML File ------->
                    StringBuilder sb2send4 = new StringBuilder();
                    // The close file is read back inside a try, unlike the interface sends. A read
                    // failure can leave sb2send4 empty or partly filled, and the send below still
                    // goes out.
                    string strPathClose4 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnection.xml");
                    try
                    {
                        using (XmlTextReader reader = new XmlTextReader(strPathClose4))
                        {
                            reader.DtdProcessing = DtdProcessing.Ignore;
                            XmlWriterSettings settings = new XmlWriterSettings();
                            settings.Indent = true;
                            using (XmlWriter write = XmlWriter.Create(sb2send4, settings))
                            {
                                while (reader.Read())
                                {
                                    switch (reader.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            write.WriteStartElement(reader.Name);
                                            break;
                                        case XmlNodeType.Text:
                                            write.WriteString(reader.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            write.WriteProcessingInstruction(reader.Name, reader.Value);
                                            break;
                                        case XmlNodeType.Comment:
                                            write.WriteComment(reader.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            write.WriteFullEndElement();
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                    // The rebuilt close message as one string, possibly empty.
                    string input4 = sb2send4.ToString();
                    // The close message goes out before Disconnect_Board, while the socket is
                    // still open.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, input4);
                    // Disconnect_Board is given the config socket, which is replaced by a new one
                    // a few lines down.
                    evalboard.Disconnect_Board(evalboard.clientSocket_config);
                    // The indicator is set to red regardless of how the disconnect went.
                    pictureBox1.Image = Resources.cerc_rouge;

                    // The board settings panel is hidden before the message appears.
                    Board_Config_panel.Visible = false;

                    // The modal box blocks until closed, so the data sockets are torn down only
                    // after the user dismisses it.
                    MessageBox.Show("try to reconnect with the New IP Address");
                    // A new unconnected config socket, so the next connect to the new address can
                    // start fresh.
                    evalboard.clientSocket_config = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    // Unchecked so the next click does not send the address change again.
                    SetNewAddress_checkBox.Checked = false;

                    try
                    {
                        // Any exception, for example when t1 is not running, is ignored.
                        t1.Suspend();
                    }
                    catch { }

                    // Each data socket is disconnected only if it reports connected, and each call
                    // has its own catch, so one failure does not stop the rest.
                    if (user.clientSocket_RS485.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_RS485);
                        }
                        catch { }


                    }


                    // RS232 teardown, same pattern.
                    if (user.clientSocket_RS232.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_RS232);
                        }
                        catch { }

                    }


                    // CAN teardown, same pattern.
                    if (user.clientSocket_CAN.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_CAN);
                        }
                        catch { }

                    }


                    // SPORT teardown, same pattern.
                    if (user.clientSocket_SPORT.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_SPORT);
                        }
                        catch { }

                    }


                    // SPI teardown, same pattern.
                    if (user.clientSocket_SPI.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_SPI);
                        }
                        catch { }

                    }


                    // I2C teardown, same pattern.
                    if (user.clientSocket_I2C.Connected)
                    {
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_I2C);
                        }
                        catch { }
                    }



                    // Every data socket is replaced after the disconnects, so the next click
                    // creates new connections.
                    user.clientSocket_RS485 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // New RS232 socket, unconnected.
                    user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // New CAN socket, unconnected.
                    user.clientSocket_CAN = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // New I2C socket, unconnected.
                    user.clientSocket_I2C = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // New SPI socket, unconnected.
                    user.clientSocket_SPI = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // New SPORT socket, unconnected.
                    user.clientSocket_SPORT = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                    // The initial panel is shown and every data panel hidden, since no data
                    // connection remains.
                    Initial_panel.Visible = true;

                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;

                    // The configuration prompt panel is hidden as well.
                    click_confpanel.Visible = false;

                    // Each selected interface button, including CAN1 and the Transceiver_X0 to X3
                    // boxes, gets a SteelBlue background after the teardown; unselected ones are
                    // left as they are.
                    if (rs485_chekbutton.Checked)
                    {
                        rs485_chekbutton.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (CAN0_Checkbutton.Checked)
                    {
                        CAN0_Checkbutton.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (I2C_checkBox.Checked)
                    {
                        I2C_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (GPIO_Transceiver_checkBox.Checked)
                    {
                        GPIO_Transceiver_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (Transceiver_X0_checkBox.Checked)
                    {
                        Transceiver_X0_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (Transceiver_X1_checkBox.Checked)
                    {
                        Transceiver_X1_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (RS232_checkBox.Checked)
                    {
                        RS232_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (LVDS_checkBox.Checked)
                    {
                        LVDS_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (SPI_checkBox.Checked)
                    {
                        SPI_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (CAN1_checkBox.Checked)
                    {
                        CAN1_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (Transceiver_X2_checkBox.Checked)
                    {
                        Transceiver_X2_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    if (Transceiver_X3_checkBox.Checked)
                    {
                        Transceiver_X3_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    // All six interface buttons return to black text, clearing the white mark from
                    // the panel choice.
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;

                    // Any data-transfer window still open is closed, since its connection is gone.
                    if (Application.OpenForms.OfType<RS485_DataTransfer>().Count() > 0)
                    {
                        // Each window is closed through its own field; RS232 is closed through
                        // this.RS232_DataTransfer, the others through their *_Data fields.
                        RS485_Data.Close();
                    }

                    if (Application.OpenForms.OfType<RS232_DataTransfer>().Count() > 0)
                    {
                        // Closes the RS232 transfer window when one is open.
                        this.RS232_DataTransfer.Close();
                    }

                    if (Application.OpenForms.OfType<CAN0_DataTransfer>().Count() > 0)
                    {
                        // Closes the CAN0 transfer window when one is open.
                        CAN0_Data.Close();
                    }

                    if (Application.OpenForms.OfType<LVDS_DataTransfer>().Count() > 0)
                    {
                        // Closes the LVDS transfer window when one is open.
                        LVDS_Data.Close();
                    }

                    if (Application.OpenForms.OfType<SPI_DataTransfer>().Count() > 0)
                    {
                        // Closes the SPI transfer window when one is open.
                        SPI_Data.Close();
                    }

                    if (Application.OpenForms.OfType<I2C_DataTransfer>().Count() > 0)
                    {
                        // Closes the I2C transfer window when one is open.
                        I2C_Data.Close();
                    }
                }
                // These two panel lines run after any address change, even when the config socket
                // was already down.
                DATAMenupanel.Visible = false;
                Initial_Menu_BoardConfigpanel.Visible = true;
            }

            // List positions are fixed: 0 RS485, 1 RS232, 2 CAN0, 3 LVDS, 4 I2C, 5 SPI, 6 GPIO.
            // SPI and I2C are set out of numeric order.
            if (rs485_chekbutton.Checked && RS485_TR_EnablecheckBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(0, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(0, false); }


            // Each item mirrors "selected and enabled", not whether a socket connected, so a
            // failed connect still shows as checked.
            if (RS232_checkBox.Checked && RS232_TransceiverEnable_checkBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(1, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(1, false); }


            // CAN0 is item 2.
            if (CAN0_Checkbutton.Checked && CAN_TransceiverEnable_checkBox00.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(2, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(2, false); }

            // LVDS is item 3.
            if (LVDS_checkBox.Checked && LVDS_TR_Enable_checkBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(3, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(3, false); }

            // SPI goes to index 5 before I2C goes to index 4; the order of these calls does not
            // affect the result.
            if (SPI_checkBox.Checked && SPI_TR_Enable_checkBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(5, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(5, false); }


            // I2C is item 4.
            if (I2C_checkBox.Checked && I2C_TR_Enable_checkBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(4, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(4, false); }

            // GPIO is checked from the section box alone, with no per-pin or enable check.
            if (GPIO_Transceiver_checkBox.Checked)
            { Enable_DisableInterfacescheckedListBox1.SetItemChecked(6, true); }
            else { Enable_DisableInterfacescheckedListBox1.SetItemChecked(6, false); }
        }
    }
}
