/*
 * Builds the device's configuration files from the current state of the form's controls, then
 * prepares the form for use. Each peripheral section (RS485, RS232, CAN0, LVDS, SPI, I2C, GPIO)
 * turns control text and check states into short code strings, using a fixed fallback for anything
 * it does not recognise. It then creates an XML file beside the executable and hands the open
 * writer to a static createNode helper on that section's class to fill in the child nodes. The
 * board and server IP addresses are read back from their XML files first and then written out
 * again. A watchdog file, panel bounds, a connection indicator, tooltips and panel visibility come
 * last.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {   
        /// <summary>
        /// Runs top to bottom with no early return: version text, seven peripheral XML files, the
        /// IP and watchdog files, then layout. Every file write sits in its own try whose catch is
        /// empty, so a failure in one section leaves that file unwritten or partly written and
        /// moves on to the next. The values written are whatever the controls hold when this runs,
        /// so their designer defaults decide the first files produced.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) 
        {
            // Only element 0 of this array is used. It is the first line of the version file, and
            // any later lines are ignored.
            string[] lines3;
            try
            {
                // The first line of this text file becomes the PC software version shown on the
                // form. A missing file, or one with no lines, ends the try early.
                lines3 = System.IO.File.ReadAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PC_Software_Version.txt"));
                PCVersiontextBox.Text = lines3[0];
            }
            catch
            {
            }
            // This call sits outside any try. If it throws, the rest of the method is skipped,
            // including every XML write below.
            textBox27.Text = evalboard.Check_Dll_Version();

            //UART0============Start============
            //Enable Transceiver
            string uart0_enable = string.Empty;
            // The same pattern is used for every enable and routing flag in this method: a checked
            // box becomes "1" and an unchecked one "0".
            if (RS485_TR_EnablecheckBox.Checked) { uart0_enable = "1"; }
            else { uart0_enable = "0"; }
            //BaudRate
            string uart0_baudrate = string.Empty;
            // The baud rate goes through as raw text with no check that it is numeric. "110" is
            // used only when the box is exactly empty, so whitespace or a typed word is written as
            // given.
            if (RS485_BaudRate_comboBox.Text != "")
            {
                uart0_baudrate = RS485_BaudRate_comboBox.Text;
            }
            else
            {
                uart0_baudrate = "110";
            }


            //Parity
            string uart0_parity = string.Empty;
            // The comparisons are exact and case-sensitive. For example, "Odd" matches no branch
            // and is written as "0", the same code as "none".
            if (RS485_Parity_comboBox.Text == "none") { uart0_parity = "0"; }
            else if (RS485_Parity_comboBox.Text == "odd") { uart0_parity = "1"; }
            else if (RS485_Parity_comboBox.Text == "even") { uart0_parity = "2"; }
            else { uart0_parity = "0"; }

            //Stop Bit
            string uart0_stop_bit = string.Empty;
            // Only "1" and "2" pass through unchanged. Any other text, such as "1.5", is written
            // as "1".
            if (RS485_StopBitscomboBox15.Text == "1") { uart0_stop_bit = "1"; }
            else if (RS485_StopBitscomboBox15.Text == "2") { uart0_stop_bit = "2"; }
            else { uart0_stop_bit = "1"; }
            //Word Size
            string uart0_word_size = string.Empty;
            // Only "7" and "8" are accepted. For example, "9" or an empty box becomes "7".
            if (RS485_WRSize_comboBox.Text == "7") { uart0_word_size = "7"; }
            else if (RS485_WRSize_comboBox.Text == "8") { uart0_word_size = "8"; }
            else { uart0_word_size = "7"; }
            //DuplexMode 0
            string uart0_duplex = string.Empty;
            // Half duplex is coded "1" and full duplex "0". Any other text, empty included, falls
            // back to the full-duplex code "0".
            if (RS485_DuplexcomboBox00.Text == "Half Duplex") { uart0_duplex = "1"; }
            else if (RS485_DuplexcomboBox00.Text == "Full Duplex") { uart0_duplex = "0"; }
            else { uart0_duplex = "0"; }
            //Flow_Control 0
            string uart0_flowControl = string.Empty;
            // Only the exact text "Yes" gives "1". "None", "yes" and everything else give "0".
            if (RS485_FlowControlcomboBox.Text == "Yes") { uart0_flowControl = "1"; }
            else if (RS485_FlowControlcomboBox.Text == "None") { uart0_flowControl = "0"; }
            else { uart0_flowControl = "0"; }
            //Enable Routing 0
            string uart0_routing_Enable = string.Empty;
            if (RS485_RoutingEnablecheckBox.Checked) { uart0_routing_Enable = "1"; }
            else { uart0_routing_Enable = "0"; }
            //Input Transreceiver 0
            string uart0_input_transceiver = string.Empty;
            // The input transceiver comes from a text box, not a list. "UART2" maps to "2",
            // "UART3" to "3", and any other text also to "3".
            if (RS485_InputTransceiver_Textbox.Text == "UART2") { uart0_input_transceiver = "2"; }
            else if (RS485_InputTransceiver_Textbox.Text == "UART3") { uart0_input_transceiver = "3"; }
            else { uart0_input_transceiver = "3"; }
            //Output_TR 0
            string uart0_output_transceiver = string.Empty;
            // This output-transceiver code table is repeated in every section: UART2=1, CAN0=2,
            // UART3=4, SPORT2=5, SPI0=6, CAN1=7, SPORT3=8, SPI2=9, SPI1=10. The numbers do not
            // follow the name order, and 3 is not used. Only the fallback differs between
            // sections. Here it is "0", which matches none of the named codes.
            if (RS485_Output_TR_comboBox.Text == "UART2") { uart0_output_transceiver = "1"; }
            else if (RS485_Output_TR_comboBox.Text == "CAN0") { uart0_output_transceiver = "2"; }
            else if (RS485_Output_TR_comboBox.Text == "UART3") { uart0_output_transceiver = "4"; }
            else if (RS485_Output_TR_comboBox.Text == "SPORT2") { uart0_output_transceiver = "5"; }
            else if (RS485_Output_TR_comboBox.Text == "SPI0") { uart0_output_transceiver = "6"; }
            else if (RS485_Output_TR_comboBox.Text == "SPI1") { uart0_output_transceiver = "10"; }
            else if (RS485_Output_TR_comboBox.Text == "SPI2") { uart0_output_transceiver = "9"; }
            else if (RS485_Output_TR_comboBox.Text == "CAN1") { uart0_output_transceiver = "7"; }
            else if (RS485_Output_TR_comboBox.Text == "SPORT3") { uart0_output_transceiver = "8"; }
            else { uart0_output_transceiver = "0"; }
            //Protocol 0
            string uart0_protocol = string.Empty;
            // The protocol text is written as typed. The section name "RS485" is used only when
            // the box is empty.
            if (RS485_ProtocolcomboBox00.Text != "")
            {
                uart0_protocol = RS485_ProtocolcomboBox00.Text;
            }
            else
            {
                uart0_protocol = "RS485";
            }
            //Interface 0
            string uart0_interface = string.Empty;
            // The interface uses the short UART number, "2" or "3", unlike the output table above.
            // The fallback "2" selects UART2.
            if (RS485_InterfacecomboBox00.Text == "UART2") { uart0_interface = "2"; }
            else if (RS485_InterfacecomboBox00.Text == "UART3") { uart0_interface = "3"; }
            else { uart0_interface = "2"; }


            // Every configuration file this method writes is placed in the executable's base
            // directory. Its contents are rebuilt from scratch on each run.
            string filePath_UART0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
            XmlTextWriter writer_UART0;
            try
            {
                // Constructing the writer with a path creates the file, or truncates an existing
                // one. The previous contents are gone even if a later step in this try fails.
                writer_UART0 = new XmlTextWriter(filePath_UART0, System.Text.Encoding.UTF8);
                // The true argument writes an XML declaration marked standalone="yes" at the top
                // of the file.
                writer_UART0.WriteStartDocument(true);
                // Indented output puts each element on its own line, indented two characters per
                // nesting level.
                writer_UART0.Formatting = Formatting.Indented;
                writer_UART0.Indentation = 2;
                // The helper below writes its nodes into this open root element. It must be called
                // after WriteStartElement and before WriteEndElement, or its nodes land outside
                // the root.
                writer_UART0.WriteStartElement("root");
                {
                    // The arguments are matched by position to the helper's parameters, so their
                    // order here, not the order in which they were computed above, is what counts.
                    // Duplex is computed before flow control but passed after it.
                    RS485_TRX.createNodeUART0(uart0_enable, //Enable
                                                   uart0_baudrate, //Baudrate
                                                     uart0_parity, //Parity
                                                     uart0_stop_bit,  //StopBit
                                                     uart0_word_size, //Word size
                                                     uart0_flowControl,  //Flow_control
                                                     uart0_duplex, // DuplexMode 0
                                                     uart0_routing_Enable, //Routing_Enable 0
                                                     uart0_input_transceiver, //Input_TR 0
                                                     uart0_output_transceiver, //Output_TR 0
                                                     uart0_protocol, //Protocol 0
                                                     uart0_interface, //Interface 0
                                                     writer_UART0
                                                     );
                }
                // WriteEndElement closes root and WriteEndDocument closes anything still open.
                // Only Close then flushes the buffered text to disk.
                writer_UART0.WriteEndElement();
                writer_UART0.WriteEndDocument();
                writer_UART0.Close();
            }

            catch (Exception ex)
            {
            }
            //===========UART0(RS485)==END==========


            //==========UART1 (RS232)==========


            //Parity
            string uart1_parity = string.Empty;
            // RS232 parity uses the same exact-match coding as RS485: none=0, odd=1, even=2,
            // anything else 0.
            if (RS232_Parity_comboBox.Text == "none") { uart1_parity = "0"; }
            else if (RS232_Parity_comboBox.Text == "odd") { uart1_parity = "1"; }
            else if (RS232_Parity_comboBox.Text == "even") { uart1_parity = "2"; }
            else { uart1_parity = "0"; }
            //Transceiver Enable
            string uart1_enable = string.Empty;
            if (RS232_TransceiverEnable_checkBox.Checked) { uart1_enable = "1"; }
            else { uart1_enable = "0"; }
            //BaudRate
            string uart1_baudrate = string.Empty;
            // As for RS485, any non-empty text is passed through unchecked, and "110" is used only
            // for an empty box.
            if (RS232_BaudRate_comboBox.Text != "")
            {
                uart1_baudrate = RS232_BaudRate_comboBox.Text;
            }
            else
            {
                uart1_baudrate = "110";
            }
            //Stop Bit
            string uart1_stop_bit = string.Empty;
            // Stop bits accept only "1" and "2". Anything else becomes "1".
            if (RS232_StopBit_comboBox.Text == "1") { uart1_stop_bit = "1"; }
            else if (RS232_StopBit_comboBox.Text == "2") { uart1_stop_bit = "2"; }
            else { uart1_stop_bit = "1"; }
            //Word Size
            string uart1_word_size = string.Empty;
            // As for RS485, only "7" and "8" pass, and anything else writes "7".
            if (RS232_WordSize_comboBox.Text == "7") { uart1_word_size = "7"; }
            else if (RS232_WordSize_comboBox.Text == "8") { uart1_word_size = "8"; }
            else { uart1_word_size = "7"; }

            //Flow_Control 1
            string uart1_flowControl = string.Empty;
            // Only "Yes" enables flow control ("1"). Every other value writes "0".
            if (RS232_FlowCntrlcomboBox.Text == "Yes") { uart1_flowControl = "1"; }
            else if (RS232_FlowCntrlcomboBox.Text == "None") { uart1_flowControl = "0"; }
            else { uart1_flowControl = "0"; }
            //Enable Routing 0
            string uart1_routing_Enable = string.Empty;
            // Routing is a plain checkbox flag: "1" when checked, "0" otherwise.
            if (RS232_EnableRoutingcheckBox.Checked) { uart1_routing_Enable = "1"; }
            else { uart1_routing_Enable = "0"; }
            //Input Transreceiver 0
            string uart1_input_transceiver = string.Empty;
            // The mapping is the same as for RS485 input: "UART2" gives "2", and "UART3" or any
            // other text gives "3".
            if (RS232_InputTransceivertextBox.Text == "UART2") { uart1_input_transceiver = "2"; }
            else if (RS232_InputTransceivertextBox.Text == "UART3") { uart1_input_transceiver = "3"; }
            else { uart1_input_transceiver = "3"; }
            //Output_TR 0
            string uart1_output_transceiver = string.Empty;
            // This uses the shared output table, but here the fallback is "4", which is the code
            // the table gives UART3.
            if (RS232_OutputTransceivercomboBox.Text == "UART2") { uart1_output_transceiver = "1"; }
            else if (RS232_OutputTransceivercomboBox.Text == "CAN0") { uart1_output_transceiver = "2"; }
            else if (RS232_OutputTransceivercomboBox.Text == "UART3") { uart1_output_transceiver = "4"; }
            else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") { uart1_output_transceiver = "5"; }
            else if (RS232_OutputTransceivercomboBox.Text == "SPI0") { uart1_output_transceiver = "6"; }
            else if (RS232_OutputTransceivercomboBox.Text == "SPI1") { uart1_output_transceiver = "10"; }
            else if (RS232_OutputTransceivercomboBox.Text == "SPI2") { uart1_output_transceiver = "9"; }
            else if (RS232_OutputTransceivercomboBox.Text == "CAN1") { uart1_output_transceiver = "7"; }
            else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") { uart1_output_transceiver = "8"; }
            else { uart1_output_transceiver = "4"; }


            //Protocol 0
            string uart1_protocol = string.Empty;
            // The protocol falls back to "RS232" only when the box is empty.
            if (RS232_Protocol_comboBox.Text != "")
            {
                uart1_protocol = RS232_Protocol_comboBox.Text;
            }
            else
            {
                uart1_protocol = "RS232";
            }
            //Interface 0
            string uart1_interface = string.Empty;
            // The fallback is "3" (UART3), where RS485 falls back to "2" (UART2). This matches the
            // tooltips set at the end, which label the RS485 check box UART2 and the RS232 one
            // UART3.
            if (RS232_Interface_comboBox.Text == "UART2") { uart1_interface = "2"; }
            else if (RS232_Interface_comboBox.Text == "UART3") { uart1_interface = "3"; }
            else { uart1_interface = "3"; }


            // The RS232 settings go to their own file, RS232.xml, next to the executable.
            string filePath_UART1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
            XmlTextWriter writer_UART1;
            try
            {
                writer_UART1 = new XmlTextWriter(filePath_UART1, System.Text.Encoding.UTF8);
                writer_UART1.WriteStartDocument(true);
                writer_UART1.Formatting = Formatting.Indented;
                writer_UART1.Indentation = 2;
                writer_UART1.WriteStartElement("root");
                {
                    // Unlike the RS485 helper, this one takes no duplex value: eleven strings
                    // followed by the writer.
                    RS232_TRX.createNodeUART1(uart1_enable, //Enable
                                                   uart1_baudrate, //Baudrate
                                                     uart1_parity, //Parity
                                                     uart1_stop_bit,  //StopBit
                                                     uart1_word_size, //Word size
                                                     uart1_flowControl,  //Flow_control
                                                      uart1_routing_Enable, //Routing_Enable 0
                                                     uart1_input_transceiver, //Input_TR 0
                                                     uart1_output_transceiver, //Output_TR 0
                                                     uart1_protocol, //Protocol 0
                                                     uart1_interface, //Interface 0
                                                     writer_UART1
                                                     );
                }
                writer_UART1.WriteEndElement();
                writer_UART1.WriteEndDocument();
                writer_UART1.Close();
            }
            catch (Exception ex)
            {
            }


            //==============UART1(RS232)====End==========


            //=====CAN0(CAN)======start====
            //Enable Transceiver
            string can0_enable = string.Empty;
            // The CAN0 enable flag is "1" when the box is checked and "0" otherwise.
            if (CAN_TransceiverEnable_checkBox00.Checked) { can0_enable = "1"; }
            else { can0_enable = "0"; }
            //Enable ErrBit
            string can0_errBit = string.Empty;
            // This checkbox is also tested in every err-mask line below, so unchecking it forces
            // the mask to 0 whatever the list shows.
            if (CAN_ErrFilter_checkBox00.Checked) { can0_errBit = "1"; }
            else { can0_errBit = "0"; }

            //Mask and Filter IDs (binary text to hex)
            string can0_masksid = string.Empty;
            string can0_maskeid = string.Empty;
            string can0_filtersid = string.Empty;
            string can0_filtereid = string.Empty;
            // When enabled, the field is read as base-2 text and written as upper-case hex padded
            // to at least three digits. For example, "11111111111" (eleven ones) is 2047 and
            // becomes "7FF", and "101" is 5 and becomes "005". X3 is a minimum width, so
            // "1000000000000" (4096) gives four digits, "1000".
            if (checkBox52.Checked)
            {
                // If the text does not parse as base 2, the catch shows a message box and the
                // variable keeps string.Empty, which is then written to the file as it is. Each
                // failing field shows its own box during this method, so up to twelve boxes can
                // appear.
                try { can0_masksid = string.Format("{0:X3}", Convert.ToInt32(textBox49.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_masksid = "000"; }
            // Extended IDs use eight hex digits. Base-2 parsing reads exactly 32 digits as a
            // two's-complement int, so 32 ones gives -1 and is written "FFFFFFFF". A 33rd digit
            // raises OverflowException, which lands in the catch.
            if (checkBox46.Checked)
            {
                try { can0_maskeid = string.Format("{0:X8}", Convert.ToInt32(textBox34.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_maskeid = "00000000"; }
            // The standard-ID filter follows the same rule as the mask: binary text to three-digit
            // hex, or "000" when unchecked.
            if (checkBox51.Checked)
            {
                try { can0_filtersid = string.Format("{0:X3}", Convert.ToInt32(textBox48.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_filtersid = "000"; }
            // The extended-ID filter is eight-digit hex, or "00000000" when its box is unchecked.
            if (checkBox44.Checked)
            {
                try { can0_filtereid = string.Format("{0:X8}", Convert.ToInt32(textBox26.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_filtereid = "00000000"; }

            //Data Mask and Filter 0/1
            string can0_data0_mask = string.Empty;
            string can0_data1_mask = string.Empty;
            string can0_data0_filter = string.Empty;
            string can0_data1_filter = string.Empty;
            // The data masks and filters alternate widths. Bytes 0 and 2 use three hex digits and
            // 1 and 3 use eight, each with the same parse-or-message-box handling as the ID
            // fields.
            if (checkBox50.Checked)
            {
                try { can0_data0_mask = string.Format("{0:X3}", Convert.ToInt32(textBox47.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data0_mask = "000"; }
            // Data 1 mask: same binary-to-X8 conversion, falling back to "00000000" when
            // unchecked.
            if (checkBox45.Checked)
            {
                try { can0_data1_mask = string.Format("{0:X8}", Convert.ToInt32(textBox25.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data1_mask = "00000000"; }
            if (checkBox49.Checked)
            {
                try { can0_data0_filter = string.Format("{0:X3}", Convert.ToInt32(textBox46.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data0_filter = "000"; }
            if (checkBox43.Checked)
            {
                try { can0_data1_filter = string.Format("{0:X8}", Convert.ToInt32(textBox23.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data1_filter = "00000000"; }

            //Data Mask and Filter 2/3
            string can0_data2_mask = string.Empty;
            string can0_data3_mask = string.Empty;
            string can0_data2_filter = string.Empty;
            string can0_data3_filter = string.Empty;
            // Data 2 uses the three-digit form, data 3 the eight-digit one, as for data 0 and 1.
            if (checkBox48.Checked)
            {
                try { can0_data2_mask = string.Format("{0:X3}", Convert.ToInt32(textBox45.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data2_mask = "000"; }
            if (checkBox29.Checked)
            {
                try { can0_data3_mask = string.Format("{0:X8}", Convert.ToInt32(textBox22.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data3_mask = "00000000"; }
            if (checkBox47.Checked)
            {
                try { can0_data2_filter = string.Format("{0:X3}", Convert.ToInt32(textBox44.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data2_filter = "000"; }
            if (checkBox28.Checked)
            {
                try { can0_data3_filter = string.Format("{0:X8}", Convert.ToInt32(textBox13.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); }
            }
            else { can0_data3_filter = "00000000"; }

            //Err Mask
            int can0_errMask = 0;

            // Item n of the checked list sets bit n, for items 0 through 8. The mask starts at 0
            // and each bit is distinct, so XOR here acts like OR. For example, items 0, 2 and 8
            // checked give 0x1 + 0x4 + 0x100 = 0x105 (261). The list must hold at least nine
            // items, since a missing index throws outside any try.
            if (ErrMaskListcheckedListBox00.GetItemChecked(0) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x1; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(1) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x2; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(2) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x4; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(3) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x8; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(4) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x10; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(5) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x20; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(6) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x40; }
            if (ErrMaskListcheckedListBox00.GetItemChecked(7) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x80; }
            // Bit 8 is the highest, so the mask ranges from 0 to 0x1FF (511). It is passed to the
            // CAN helper as an int, not a string.
            if (ErrMaskListcheckedListBox00.GetItemChecked(8) && CAN_ErrFilter_checkBox00.Checked) { can0_errMask ^= 0x100; }


            //Enable Routing 
            string can0_routing_Enable = string.Empty;
            // Routing for CAN0 is the usual checkbox flag, "1" or "0".
            if (CAN_RoutingEnable_checkBox00.Checked) { can0_routing_Enable = "1"; }
            else { can0_routing_Enable = "0"; }

            //Id_Transceiver 0
            string can0_id_transceiver = string.Empty;
            // "CAN0" gives "0" and "CAN1" gives "1". Any other text in this text box falls back to
            // "0".
            if (CAN_InputTransceiver_textBox00.Text == "CAN0") { can0_id_transceiver = "0"; }
            else if (CAN_InputTransceiver_textBox00.Text == "CAN1") { can0_id_transceiver = "1"; }
            else { can0_id_transceiver = "0"; }

            //Output_TR 0
            string can0_output_transceiver = string.Empty;
            // This is the shared output table. The fallback here is "2", the code the table
            // assigns to CAN0.
            if (CAN_OutputTransceiver_comboBox00.Text == "UART2") { can0_output_transceiver = "1"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") { can0_output_transceiver = "2"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") { can0_output_transceiver = "4"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") { can0_output_transceiver = "5"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") { can0_output_transceiver = "6"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") { can0_output_transceiver = "10"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") { can0_output_transceiver = "9"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") { can0_output_transceiver = "7"; }
            else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") { can0_output_transceiver = "8"; }
            else { can0_output_transceiver = "2"; }
            //Bit Rate
            string can0_bitRate = string.Empty;
            // The bit rate is passed as raw text. "125000" is substituted only when the box is
            // empty.
            if (CAN_BitRate_textBox00.Text != "")
            {
                can0_bitRate = CAN_BitRate_textBox00.Text;
            }
            else
            {
                can0_bitRate = "125000";
            }

            //Protocol 0
            string can0_protocol = string.Empty;
            // An empty protocol box is written as "CAN".
            if (CAN_Protocol_comboBox00.Text != "")
            {
                can0_protocol = CAN_Protocol_comboBox00.Text;
            }
            else
            {
                can0_protocol = "CAN";
            }
            //Interface 0
            string can0_interface = string.Empty;
            // Only "CAN0" and "CAN1" map to "0" and "1". Anything else selects "0".
            if (CAN_Interface_comboBox00.Text == "CAN0") { can0_interface = "0"; }
            else if (CAN_Interface_comboBox00.Text == "CAN1") { can0_interface = "1"; }
            else { can0_interface = "0"; }


            // Despite the helper's name below, the file written is CAN0.xml.
            string filePath_CAN0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
            XmlTextWriter writer_CAN0;
            try
            {
                writer_CAN0 = new XmlTextWriter(filePath_CAN0, System.Text.Encoding.UTF8);
                writer_CAN0.WriteStartDocument(true);
                writer_CAN0.Formatting = Formatting.Indented;
                writer_CAN0.Indentation = 2;
                writer_CAN0.WriteStartElement("root");
                {
                    // Twenty values plus the writer, matched by position. The err bit flag and the
                    // int mask come right after enable, and the twelve hex ID and data fields
                    // follow in mask/filter order.
                    CAN_TRX.createNodeCAN3(can0_enable,
                                                   can0_errBit,
                                                     can0_errMask,
                                                     can0_masksid,
                                                     can0_maskeid,
                                                     can0_filtersid,
                                                     can0_filtereid,
                                                     can0_data0_mask,
                                                     can0_data1_mask,
                                                     can0_data0_filter,
                                                     can0_data1_filter,
                                                     can0_data2_mask,
                                                     can0_data3_mask,
                                                     can0_data2_filter,
                                                     can0_data3_filter,
                                                     can0_bitRate,
                                                     can0_routing_Enable,
                                                     can0_id_transceiver,
                                                     can0_output_transceiver,
                                                     can0_protocol,
                                                     can0_interface,
                                                     writer_CAN0
                                                     );
                }
                writer_CAN0.WriteEndElement();
                writer_CAN0.WriteEndDocument();
                writer_CAN0.Close();
            }

            catch (Exception ex)
            {
            }
            //=====CAN0(CAN)====end


            //LVDS====start

            //Enable Transceiver
            string lvds_enable = string.Empty;
            // The LVDS enable flag is "1" when checked and "0" otherwise.
            if (LVDS_TR_Enable_checkBox.Checked) { lvds_enable = "1"; }
            else { lvds_enable = "0"; }
            //Word_Size
            string lvds_wordSize = string.Empty;
            // Every LVDS combo box below is passed through as raw text. A fixed fallback ("8"
            // here, "0" or "2000000" further down) is used only when a box is empty.
            if (LVDS_WordSizecomboBox.Text != "")
            {
                lvds_wordSize = LVDS_WordSizecomboBox.Text;
            }
            else
            {
                lvds_wordSize = "8";
            }

            //Frame_Delay
            string lvds_frame_delay = string.Empty;
            // Frame delay goes through as typed, with "0" for an empty box.
            if (LVDS_FrameDelay_comboBox.Text != "")
            {
                lvds_frame_delay = LVDS_FrameDelay_comboBox.Text;
            }
            else
            {
                lvds_frame_delay = "0";
            }
            //Frame_Active_Low
            string lvds_active_low = string.Empty;
            if (LVDS_ActiveLow_comboBox.Text != "")
            {
                lvds_active_low = LVDS_ActiveLow_comboBox.Text;
            }
            else
            {
                lvds_active_low = "0";
            }
            //Internal_Clock_TX
            string lvds_internalclockTX = string.Empty;
            // The two internal-clock settings, TX and RX, are independent. Each defaults to "0"
            // when blank.
            if (LVDS_Int_Clk_Tx_comboBox.Text != "")
            {
                lvds_internalclockTX = LVDS_Int_Clk_Tx_comboBox.Text;
            }
            else
            {
                lvds_internalclockTX = "0";
            }
            //Internal_Clock_RX
            string lvds_internalclockRX = string.Empty;
            if (LVDS_Int_Clk_Rx_comboBox.Text != "")
            {
                lvds_internalclockRX = LVDS_Int_Clk_Rx_comboBox.Text;
            }
            else
            {
                lvds_internalclockRX = "0";
            }
            //BaudRateTX
            string lvds_baudrateTX = string.Empty;
            // The TX and RX baud rates are separate text boxes, and each falls back to "2000000"
            // when empty.
            if (LVDS_BaudRate_Tx_textBox.Text != "")
            {
                lvds_baudrateTX = LVDS_BaudRate_Tx_textBox.Text;
            }
            else
            {
                lvds_baudrateTX = "2000000";
            }
            //BaudRateRX
            string lvds_baudrateRX = string.Empty;
            if (LVDS_BaudRate_Rx_textBox.Text != "")
            {
                lvds_baudrateRX = LVDS_BaudRate_Rx_textBox.Text;
            }
            else
            {
                lvds_baudrateRX = "2000000";
            }
            //Sec_Channel
            string lvds_Sec_Channel = string.Empty;
            // The secondary-channel setting is written as typed, or "0" when empty.
            if (Sec_Channel_Enable_comboBox.Text != "")
            {
                lvds_Sec_Channel = Sec_Channel_Enable_comboBox.Text;
            }
            else
            {
                lvds_Sec_Channel = "0";
            }
            //Enable Routing 
            string lvds_routing_Enable = string.Empty;
            if (LVDS_EnableRouting_checkBox.Checked) { lvds_routing_Enable = "1"; }
            else { lvds_routing_Enable = "0"; }
            //Id_Transreceiver 
            string lvds_input_transceiver = string.Empty;
            // "SPORT2" maps to "2" and "SPORT3" to "3". Any other text also gives "3".
            if (LVDS_InputTransceiver_textBox.Text == "SPORT2") { lvds_input_transceiver = "2"; }
            else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") { lvds_input_transceiver = "3"; }
            else { lvds_input_transceiver = "3"; }
            //Output_TR 
            string lvds_output_transceiver = string.Empty;
            // The shared output table again. The fallback "5" is the code the table gives SPORT2.
            if (LVDS_OutputTransceiver_comboBox.Text == "UART2") { lvds_output_transceiver = "1"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") { lvds_output_transceiver = "2"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") { lvds_output_transceiver = "4"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") { lvds_output_transceiver = "5"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") { lvds_output_transceiver = "6"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") { lvds_output_transceiver = "10"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") { lvds_output_transceiver = "9"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") { lvds_output_transceiver = "7"; }
            else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") { lvds_output_transceiver = "8"; }
            else { lvds_output_transceiver = "5"; }
            //Protocol 
            string lvds_protocol = string.Empty;
            if (LVDS_Protocol_comboBox.Text != "")
            {
                lvds_protocol = LVDS_Protocol_comboBox.Text;
            }
            else
            {
                lvds_protocol = "LVDS";
            }
            //Interface 
            string lvds_interface = string.Empty;
            // The interface falls back to "2" (SPORT2), while the input transceiver above falls
            // back to "3".
            if (LVDS_Interface_comboBox.Text == "SPORT2") { lvds_interface = "2"; }
            else if (LVDS_Interface_comboBox.Text == "SPORT3") { lvds_interface = "3"; }
            else { lvds_interface = "2"; }


            // The LVDS settings are stored in SPORT.xml, not in a file named after LVDS.
            string filePath_LVDS = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
            XmlTextWriter writer_LVDS;
            try
            {
                writer_LVDS = new XmlTextWriter(filePath_LVDS, System.Text.Encoding.UTF8);
                writer_LVDS.WriteStartDocument(true);
                writer_LVDS.Formatting = Formatting.Indented;
                writer_LVDS.Indentation = 2;
                writer_LVDS.WriteStartElement("root");
                {
                    // Fourteen strings and then the writer, in the order the createNodeSPORT
                    // parameters expect.
                    LVDS_TRX.createNodeSPORT(lvds_enable,
                                                   lvds_wordSize,
                                                     lvds_frame_delay,
                                                     lvds_active_low,
                                                     lvds_internalclockTX,
                                                     lvds_internalclockRX,
                                                     lvds_baudrateTX,
                                                     lvds_baudrateRX,
                                                     lvds_Sec_Channel,
                                                     lvds_routing_Enable,
                                                     lvds_input_transceiver,
                                                     lvds_output_transceiver,
                                                     lvds_protocol,
                                                     lvds_interface,
                                                     writer_LVDS
                                                     );
                }
                writer_LVDS.WriteEndElement();
                writer_LVDS.WriteEndDocument();
                writer_LVDS.Close();
            }

            catch (Exception ex)
            {
            }

            //LVDS====end


            //=======SPI0=========

            //MaxSpeed
            string spi0_maxSpeed = string.Empty;
            // The maximum speed is written as raw text, with "1255000" only for an empty box.
            if (SPI_MaxSpeed_textBox.Text != "")
            {
                spi0_maxSpeed = SPI_MaxSpeed_textBox.Text;
            }
            else
            {
                spi0_maxSpeed = "1255000";
            }
            //LSB_First
            string spi0_LSB_First = string.Empty;
            // LSB-first is taken from the combo text, with "0" when empty.
            if (SPI_LSBFirst_comboBox.Text != "")
            {
                spi0_LSB_First = SPI_LSBFirst_comboBox.Text;
            }
            else
            {
                spi0_LSB_First = "0";
            }
            //Word_Size
            string spi0_wordSize = string.Empty;
            if (SPI_WordSize_comboBox.Text != "")
            {
                spi0_wordSize = SPI_WordSize_comboBox.Text;
            }
            else
            {
                spi0_wordSize = "8";
            }
            //Enable Transceiver
            string spi0_enable = string.Empty;
            if (SPI_TR_Enable_checkBox.Checked) { spi0_enable = "1"; }
            else { spi0_enable = "0"; }
            //Mode
            string spi0_mode = string.Empty;
            // Master gives "0" and slave "1". If neither radio button is checked, the slave code
            // "1" is written.
            if (SPI_MasterMode_radioButton11.Checked) { spi0_mode = "0"; }
            else if (SPI_SlaveMode_radioButton.Checked) { spi0_mode = "1"; }
            else { spi0_mode = "1"; }
            //Channel ID
            string spi0_channelID = string.Empty;
            // Only master mode uses the channel combo's text, unchecked and possibly empty. Slave
            // mode, or no mode selected, always writes "2".
            if (SPI_MasterMode_radioButton11.Checked) { spi0_channelID = ChannelcomboBox.Text; }
            else if (SPI_SlaveMode_radioButton.Checked) { spi0_channelID = "2"; }
            else { spi0_channelID = "2"; }
            //Enable Routing 
            string spi0_routing_Enable = string.Empty;
            if (SPI_RoutingEnable_checkBox.Checked) { spi0_routing_Enable = "1"; }
            else { spi0_routing_Enable = "0"; }
            //Id_Transreceiver
            string spi0_input_transceiver = string.Empty;
            // "SPI0", "SPI1" and "SPI2" map to their digit. Any other text gives "0".
            if (SPI_InputTransceiver_textBox.Text == "SPI0") { spi0_input_transceiver = "0"; }
            else if (SPI_InputTransceiver_textBox.Text == "SPI1") { spi0_input_transceiver = "1"; }
            else if (SPI_InputTransceiver_textBox.Text == "SPI2") { spi0_input_transceiver = "2"; }
            else { spi0_input_transceiver = "0"; }
            //Output_TR
            string spi0_output_transceiver = string.Empty;
            // The shared output table, with "6" as the fallback, which is SPI0's code in that
            // table.
            if (SPI_OutputTransceiver_comboBox.Text == "UART2") { spi0_output_transceiver = "1"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") { spi0_output_transceiver = "2"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "UART3") { spi0_output_transceiver = "4"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") { spi0_output_transceiver = "5"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") { spi0_output_transceiver = "6"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") { spi0_output_transceiver = "10"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") { spi0_output_transceiver = "9"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") { spi0_output_transceiver = "7"; }
            else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") { spi0_output_transceiver = "8"; }
            else { spi0_output_transceiver = "6"; }
            //Protocol 
            string spi0_protocol = string.Empty;
            if (SPI_Protocol_comboBox.Text != "")
            {
                spi0_protocol = SPI_Protocol_comboBox.Text;
            }
            else
            {
                spi0_protocol = "SPI";
            }
            //Interface 
            string spi0_interface = string.Empty;
            // The interface maps SPI0 to SPI2 to "0" to "2", falling back to "0".
            if (SPI_Interface_comboBox.Text == "SPI0") { spi0_interface = "0"; }
            else if (SPI_Interface_comboBox.Text == "SPI1") { spi0_interface = "1"; }
            else if (SPI_Interface_comboBox.Text == "SPI2") { spi0_interface = "2"; }
            else { spi0_interface = "0"; }


            // The SPI settings go to SPI.xml in the base directory.
            string filePath_SPI0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
            XmlTextWriter writer_SPI0;
            try
            {
                writer_SPI0 = new XmlTextWriter(filePath_SPI0, System.Text.Encoding.UTF8);
                writer_SPI0.WriteStartDocument(true);
                writer_SPI0.Formatting = Formatting.Indented;
                writer_SPI0.Indentation = 2;
                writer_SPI0.WriteStartElement("root");
                {
                    // The argument order differs from the order the values were computed: enable,
                    // mode and channel come before speed, LSB-first and word size.
                    SPI_TRX.createNodeSPI(spi0_enable,
                                                   spi0_mode,
                                                     spi0_channelID,
                                                     spi0_maxSpeed,
                                                     spi0_LSB_First,
                                                     spi0_wordSize,
                                                     spi0_routing_Enable,
                                                     spi0_input_transceiver,
                                                     spi0_output_transceiver,
                                                     spi0_protocol,
                                                     spi0_interface,
                                                     writer_SPI0
                                                     );
                }
                writer_SPI0.WriteEndElement();
                writer_SPI0.WriteEndDocument();
                writer_SPI0.Close();
            }

            catch (Exception ex)
            {
            }

            //===============SPI0=END==============

            //=============I2C=======
            //Enable Transceiver
            string i2c_enable = string.Empty;
            // The I2C enable flag is "1" when checked, "0" otherwise.
            if (I2C_TR_Enable_checkBox.Checked) { i2c_enable = "1"; }
            else { i2c_enable = "0"; }
            //I2C_Client
            string i2c_client = string.Empty;
            // The client field is passed as raw text. Empty becomes "00".
            if (I2C_Client_textBox.Text != "")
            {
                i2c_client = I2C_Client_textBox.Text;
            }
            else
            {
                i2c_client = "00";
            }
            //I2C_BaudRate
            string i2c_baudrate = string.Empty;
            // The baud rate is taken as typed, with "00" substituted when the box is empty.
            if (I2C_BaudRate_comboBox.Text != "")
            {
                i2c_baudrate = I2C_BaudRate_comboBox.Text;
            }
            else
            {
                i2c_baudrate = "00";
            }
            //I2C_mode
            string i2c_mode = string.Empty;
            // Slave is "0" and master "1". Any other text is treated as slave, "0".
            if (I2C_Mode_comboBox.Text == "Slave") { i2c_mode = "0"; }
            else if (I2C_Mode_comboBox.Text == "Master") { i2c_mode = "1"; }
            else { i2c_mode = "0"; }
            //I2C_RW_Flag
            string i2c_RWFlag = string.Empty;
            // Only the exact text "Write" in the flag box produces "1". Every other path through
            // this chain ends at "0".
            if (I2C_WR_FlagcomboBox.Text == "Write") { i2c_RWFlag = "1"; }
            else if (I2C_Mode_comboBox.Text == "Read") { i2c_RWFlag = "0"; }
            else { i2c_RWFlag = "0"; }

            //Protocol 
            string i2c_protocol = string.Empty;
            if (I2C_Protocol_comboBox.Text != "")
            {
                i2c_protocol = I2C_Protocol_comboBox.Text;
            }
            else
            {
                i2c_protocol = "I2C";
            }
            //Interface 
            string i2c_interface = string.Empty;
            // Unlike the other sections, the interface is not turned into a digit code. The combo
            // text is written as is, and "TWI1" is used when it is empty.
            if (I2C_Interface_comboBox.Text != "")
            {
                i2c_interface = I2C_Interface_comboBox.Text;
            }
            else
            {
                i2c_interface = "TWI1";
            }
            // The I2C settings are written to I2C.xml.
            string filePath_I2C = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
            XmlTextWriter writer_I2C;
            try
            {
                writer_I2C = new XmlTextWriter(filePath_I2C, System.Text.Encoding.UTF8);
                writer_I2C.WriteStartDocument(true);
                writer_I2C.Formatting = Formatting.Indented;
                writer_I2C.Indentation = 2;
                writer_I2C.WriteStartElement("root");
                {
                    // Six strings and the writer, in the order createNodeI2C expects.
                    I2C_TRX.createNodeI2C(i2c_enable,
                                                   i2c_client,
                                                     i2c_baudrate,
                                                     i2c_mode,
                                                     i2c_RWFlag,
                                                     i2c_protocol,
                                                     i2c_interface,
                                                     writer_I2C
                                                     );
                }
                writer_I2C.WriteEndElement();
                writer_I2C.WriteEndDocument();
                writer_I2C.Close();
            }

            catch (Exception ex)
            {
            }
            //==========I2C=END========


            //=========GPIO=======

            string gpio_transceiver1_enable = string.Empty;
            // There is one enable flag per GPIO line, "1" when its checkbox is checked. These also
            // decide which branch each createNodeGPIO call takes below.
            if (GPIO1_checkBox.Checked) { gpio_transceiver1_enable = "1"; }
            else { gpio_transceiver1_enable = "0"; }
            string gpio_transceiver2_enable = string.Empty;
            if (GPIO2_checkBox.Checked) { gpio_transceiver2_enable = "1"; }
            else { gpio_transceiver2_enable = "0"; }
            string gpio_transceiver3_enable = string.Empty;
            if (GPIO3_checkBox.Checked) { gpio_transceiver3_enable = "1"; }
            else { gpio_transceiver3_enable = "0"; }
            string gpio_transceiver4_enable = string.Empty;
            if (GPIO4_checkBox.Checked) { gpio_transceiver4_enable = "1"; }
            else { gpio_transceiver4_enable = "0"; }
            string gpio_transceiver5_enable = string.Empty;
            if (GPIO5_checkBox.Checked) { gpio_transceiver5_enable = "1"; }
            else { gpio_transceiver5_enable = "0"; }
            string gpio_transceiver6_enable = string.Empty;
            if (GPIO6_checkBox.Checked) { gpio_transceiver6_enable = "1"; }
            else { gpio_transceiver6_enable = "0"; }

            string gpio_transceiver1_Pin = string.Empty;
            // Pin names map to numbers: PD6=54, PD7=55, PD8=56. Any other text gives 54, the same
            // as PD6.
            if (GPIO1_PIN_comboBox.Text == "PD6") { gpio_transceiver1_Pin = "54"; }
            else if (GPIO1_PIN_comboBox.Text == "PD7") { gpio_transceiver1_Pin = "55"; }
            else if (GPIO1_PIN_comboBox.Text == "PD8") { gpio_transceiver1_Pin = "56"; }
            else { gpio_transceiver1_Pin = "54"; }

            string gpio_transceiver2_Pin = string.Empty;
            if (GPIO2_PIN_comboBox.Text == "PD6") { gpio_transceiver2_Pin = "54"; }
            else if (GPIO2_PIN_comboBox.Text == "PD7") { gpio_transceiver2_Pin = "55"; }
            else if (GPIO2_PIN_comboBox.Text == "PD8") { gpio_transceiver2_Pin = "56"; }
            else { gpio_transceiver2_Pin = "54"; }

            string gpio_transceiver3_Pin = string.Empty;
            if (GPIO3_PIN_comboBox.Text == "PD6") { gpio_transceiver3_Pin = "54"; }
            else if (GPIO3_PIN_comboBox.Text == "PD7") { gpio_transceiver3_Pin = "55"; }
            else if (GPIO3_PIN_comboBox.Text == "PD8") { gpio_transceiver3_Pin = "56"; }
            else { gpio_transceiver3_Pin = "54"; }
            
            string gpio_transceiver4_Pin = string.Empty;
            if (GPIO4_PIN_comboBox.Text == "PD6") { gpio_transceiver4_Pin = "54"; }
            else if (GPIO4_PIN_comboBox.Text == "PD7") { gpio_transceiver4_Pin = "55"; }
            else if (GPIO4_PIN_comboBox.Text == "PD8") { gpio_transceiver4_Pin = "56"; }
            else { gpio_transceiver4_Pin = "54"; }

            string gpio_transceiver5_Pin = string.Empty;
            if (GPIO5_PIN_comboBox.Text == "PD6") { gpio_transceiver5_Pin = "54"; }
            else if (GPIO5_PIN_comboBox.Text == "PD7") { gpio_transceiver5_Pin = "55"; }
            else if (GPIO5_PIN_comboBox.Text == "PD8") { gpio_transceiver5_Pin = "56"; }
            else { gpio_transceiver5_Pin = "54"; }

            string gpio_transceiver6_Pin = string.Empty;
            if (GPIO6_PIN_comboBox.Text == "PD6") { gpio_transceiver6_Pin = "54"; }
            else if (GPIO6_PIN_comboBox.Text == "PD7") { gpio_transceiver6_Pin = "55"; }
            else if (GPIO6_PIN_comboBox.Text == "PD8") { gpio_transceiver6_Pin = "56"; }
            else { gpio_transceiver6_Pin = "54"; }

            string gpio_Num1_dir = string.Empty;
            if (GPIO1_checkBox.Checked) { gpio_Num1_dir = GPIO1_Direction_comboBox.Text; }
            else { gpio_Num1_dir = "0"; }

            string gpio_Num1_value = string.Empty;
            if (GPIO1_checkBox.Checked) { gpio_Num1_value = GPIO1_Value_comboBox.Text; }
            else { gpio_Num1_value = "0"; }



            // The GPIO settings go to GPIO.xml.
            string filePath_GPIO = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
            XmlTextWriter writer_GPIO;
            try
            {
                writer_GPIO = new XmlTextWriter(filePath_GPIO, System.Text.Encoding.UTF8);
                writer_GPIO.WriteStartDocument(true);
                writer_GPIO.Formatting = Formatting.Indented;
                writer_GPIO.Indentation = 2;
                // This file's root element is named "GPIO", where every other file here uses
                // "root".
                writer_GPIO.WriteStartElement("GPIO");
                {
                    // A checked line passes its mapped pin and the raw direction and value combo
                    // text. An unchecked line always writes pin "54" with direction and value "0",
                    // ignoring whatever its controls show.
                    if (GPIO1_checkBox.Checked)
                        GPIO_TRX.createNodeGPIO1(gpio_transceiver1_enable, 
                                                gpio_transceiver1_Pin,
                                                GPIO1_Direction_comboBox.Text,
                                                GPIO1_Value_comboBox.Text, 
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO1(gpio_transceiver1_enable, "54", "0", "0",writer_GPIO);

                    // GPIO2 to GPIO6 repeat the same checked-or-fallback choice, each with its own
                    // helper and controls.
                    if (GPIO2_checkBox.Checked)
                        GPIO_TRX.createNodeGPIO2(gpio_transceiver2_enable,
                                                gpio_transceiver2_Pin,
                                                GPIO2_Direction_comboBox.Text,
                                                GPIO2_Value_comboBox.Text,
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO2(gpio_transceiver2_enable, "54", "0", "0", writer_GPIO);

                    if (GPIO3_checkBox.Checked)
                        GPIO_TRX.createNodeGPIO3(gpio_transceiver3_enable,
                                                gpio_transceiver3_Pin,
                                                GPIO3_Direction_comboBox.Text,
                                                GPIO3_Value_comboBox.Text,
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO3(gpio_transceiver3_enable, "54", "0", "0", writer_GPIO);


                    if (GPIO4_checkBox.Checked)
                        GPIO_TRX.createNodeGPIO4(gpio_transceiver4_enable,
                                                gpio_transceiver4_Pin,
                                                GPIO4_Direction_comboBox.Text,
                                                GPIO4_Value_comboBox.Text,
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO4(gpio_transceiver4_enable, "54", "0", "0", writer_GPIO);

                    if (GPIO5_checkBox.Checked) 
                        GPIO_TRX.createNodeGPIO5(gpio_transceiver5_enable,
                                                gpio_transceiver5_Pin,
                                                GPIO5_Direction_comboBox.Text,
                                                GPIO5_Value_comboBox.Text,
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO5(gpio_transceiver5_enable, "54", "0", "0", writer_GPIO);

                    if (GPIO6_checkBox.Checked) 
                        GPIO_TRX.createNodeGPIO6(gpio_transceiver6_enable, 
                                                gpio_transceiver6_Pin,
                                                GPIO6_Direction_comboBox.Text,
                                                GPIO6_Value_comboBox.Text,
                                                writer_GPIO);
                    else
                        GPIO_TRX.createNodeGPIO6(gpio_transceiver6_enable, "54", "0", "0", writer_GPIO);

                }

                // The GPIO root closes only after all six GPIO nodes are written. Close then
                // flushes the file.
                writer_GPIO.WriteEndElement();
                writer_GPIO.WriteEndDocument();
                writer_GPIO.Close();
            }

            catch (Exception ex)
            {
            }

            //==========GPIO=Test=========END

            //====Networking====

            //IP_Address
            string filePath_IP_Address = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BoardIP.xml");
            // The reader starts as null so the catch can tell whether there is a reader to close.
            XmlTextReader reader2 = null;
            try
            {
                reader2 = new XmlTextReader(filePath_IP_Address);
                // With no resolver set, the reader does not fetch external resources such as DTDs
                // referenced by the file.
                reader2.XmlResolver = null;
                // The whole file is scanned. Each Board_IP element found overwrites the text box,
                // so the last one wins. If there is none, the box keeps the text it already had.
                while (reader2.Read())
                {
                    XmlNodeType nType = reader2.NodeType;
                    if (nType == XmlNodeType.Element)
                    {
                        switch (reader2.Name)
                        {
                            case "Board_IP":
                                Enter_IP_Address_textbox.Text = reader2.ReadString();
                                break;

                        }
                    }
                }
                // The reader is closed here, or in the catch below when the read throws. The file
                // is opened again for writing just below.
                reader2.Close();
            }
            catch
            {
                // A missing or malformed file throws inside the try. The box is then set to the
                // fixed default, even if an earlier element had already filled it.
                if (reader2 != null) { reader2.Close(); }
                Enter_IP_Address_textbox.Text = "192.168.1.21";
            }
            //Board_IP
            string board_IP_Address = string.Empty;
            // This covers a Board_IP element that was present but empty, which would otherwise be
            // written back as an empty address.
            if (Enter_IP_Address_textbox.Text != "")
            {
                board_IP_Address = Enter_IP_Address_textbox.Text;
            }
            else
            {
                board_IP_Address = "192.168.1.21";
            }

            string filePath_Board_IP = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BoardIP.xml");
            XmlTextWriter writer_Board_IP;
            try
            {
                // The file just read is recreated here. Only what createNodeBoard_IP writes inside
                // root remains, so any other content in BoardIP.xml is dropped.
                writer_Board_IP = new XmlTextWriter(filePath_Board_IP, System.Text.Encoding.UTF8);
                writer_Board_IP.WriteStartDocument(true);
                writer_Board_IP.Formatting = Formatting.Indented;
                writer_Board_IP.Indentation = 2;
                writer_Board_IP.WriteStartElement("root");
                {
                    createNodeBoard_IP(board_IP_Address, writer_Board_IP);
                }
                writer_Board_IP.WriteEndElement();
                writer_Board_IP.WriteEndDocument();
                writer_Board_IP.Close();
            }
            catch
            {
            }

            //ServerIP
            string filePath_Firmware53 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPFirmware.xml");
            // The server address follows the same read-then-rewrite pattern as the board address,
            // using IPFirmware.xml and its ServerIP element.
            XmlTextReader reader3 = null;
            try
            {
                reader3 = new XmlTextReader(filePath_Firmware53);
                reader3.XmlResolver = null;
                while (reader3.Read())
                {
                    XmlNodeType nType = reader3.NodeType;
                    if (nType == XmlNodeType.Element)
                    {
                        switch (reader3.Name)
                        {
                            case "ServerIP":
                                // Each ServerIP element read overwrites the text box, so the last
                                // one in the file is kept.
                                ServerIP_Application_textBox.Text = reader3.ReadString();
                                break;
                        }
                    }
                }
                reader3.Close();
            }
            catch
            {
                if (reader3 != null) { reader3.Close(); }
                // A read failure forces the default address into the server text box.
                ServerIP_Application_textBox.Text = "192.168.1.21";
            }
            string severIP_add = string.Empty;
            // An empty text box, for example from an empty ServerIP element, is replaced by the
            // same default address.
            if (ServerIP_Application_textBox.Text != "")
            {
                severIP_add = ServerIP_Application_textBox.Text;
            }
            else
            {
                severIP_add = "192.168.1.21";
            }




            string filePath_ServerIP = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPFirmware.xml");
            XmlTextWriter writer_ServerIP;
            try
            {
                // IPFirmware.xml is overwritten with only the nodes createNodeServerIP writes. The
                // reader above must already be closed when this opens the file.
                writer_ServerIP = new XmlTextWriter(filePath_ServerIP, System.Text.Encoding.UTF8);
                writer_ServerIP.WriteStartDocument(true);
                writer_ServerIP.Formatting = Formatting.Indented;
                writer_ServerIP.Indentation = 2;
                writer_ServerIP.WriteStartElement("root");
                {
                    createNodeServerIP(severIP_add, writer_ServerIP);
                }
                writer_ServerIP.WriteEndElement();
                writer_ServerIP.WriteEndDocument();
                writer_ServerIP.Close();
            }
            catch
            {
            }

            // This fixed text is the only content passed to the watchdog helper.
            string message = "ok_response";

            // WatchDog.xml is rewritten every time this method runs, regardless of its previous
            // contents.
            string filePath_Watch_Dog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WatchDog.xml");
            XmlTextWriter writer_Watch_Dog;
            try
            {
                writer_Watch_Dog = new XmlTextWriter(filePath_Watch_Dog, System.Text.Encoding.UTF8);
                writer_Watch_Dog.WriteStartDocument(true);
                writer_Watch_Dog.Formatting = Formatting.Indented;
                writer_Watch_Dog.Indentation = 2;
                writer_Watch_Dog.WriteStartElement("root");
                {
                    evalboard.createNode_Watch_Dog(message, writer_Watch_Dog);
                }
                writer_Watch_Dog.WriteEndElement();
                writer_Watch_Dog.WriteEndDocument();
                writer_Watch_Dog.Close();
            }
            catch
            {
            }


            //Default panel
            SPI_panel.SetBounds(3, 59, 650, 286);
            // SetBounds takes x, y, width and height in that order. For example, the configuration
            // panel is placed at (19, 1) and sized 667 by 413.
            Board_Config_panel.SetBounds(19, 1, 667, 413);
            CAN0_panel.SetBounds(15, 23, 650, 356);
            I2C_Data_panel.SetBounds(8, 33, 665, 400);
            CAN0_DataTransferpanel.SetBounds(12, 22, 665, 395);
            RS485_Data_panel.SetBounds(19, 23, 666, 390);
            // The indicator image is chosen once, from the connection flag as it stands at this
            // moment. Nothing here updates it later.
            if (evalboard.clientSocket_config.Connected)
            {
                pictureBox1.Image = IsolatedTransceiver_NewDesign.Properties.Resources.cerc_vert;
            }
            else
            {
                pictureBox1.Image = IsolatedTransceiver_NewDesign.Properties.Resources.cerc_rouge;
            }
            // One ToolTip instance serves all eight check boxes. It maps RS485 to UART2 and RS232
            // to UART3, the same pairing as the interface fallbacks above.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.rs485_chekbutton, "UART2");
            toolTip1.SetToolTip(this.RS232_checkBox, "UART3");
            toolTip1.SetToolTip(this.CAN0_Checkbutton, "CAN 0");
            toolTip1.SetToolTip(this.I2C_checkBox, "I2C");
            toolTip1.SetToolTip(this.GPIO_Transceiver_checkBox, "GPIO");
            toolTip1.SetToolTip(this.LVDS_checkBox, "LVDS");
            toolTip1.SetToolTip(this.SPI_checkBox, "SPI");
            toolTip1.SetToolTip(this.CAN1_checkBox, "CAN 1");

            // All seven data panels start hidden.
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            I2C_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;

            RS485_Data_panel.Visible = false;
        }

    }
}
