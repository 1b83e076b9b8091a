/*
 * Loads a saved configuration from an XML file into the public controls of a
 * ConfigurationLoadInterface form. The user browses for or types a path, then Ok reads the file
 * seven times, once each for the RS485, RS232, CAN, SPI, LVDS, I2C and GPIO groups. Each pass acts
 * only on its own element names and writes copied text, ticks or mapped labels straight into the
 * target form. Each pass has its own try/catch, so a failure stops only the rest of that pass and
 * sets one shared flag, which the handler reports once before closing the dialog. The target form
 * has to be passed in through the second constructor before Ok is pressed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    public partial class LoadInterface : Form
    {
        public string var_load;
        /// <summary>
        /// The form whose controls receive the loaded values. Writes go straight into it as each
        /// element is read, not in one batch at the end, so a pass that stops partway leaves the
        /// values it already set in place; nothing is rolled back.
        /// </summary>
        ConfigurationLoadInterface confLoadInterface;
        public Form1 FORM = new Form1();
        /// <summary>
        /// With this constructor confLoadInterface stays null. Each pass in button2_Click then
        /// throws on the first matching element, and that pass's catch notes it. Nothing is
        /// copied, and the dialog closes after reporting the failure.
        /// </summary>
        public LoadInterface()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the target form before the designer controls are built. Nothing is read from the
        /// target here, so it can be in any state. Passing null gives the same result as the
        /// parameterless constructor.
        /// </summary>
        public LoadInterface(ConfigurationLoadInterface confLoadInterf)
        {
            confLoadInterface = confLoadInterf;
            InitializeComponent();
        }
        /// <summary>
        /// Browse only picks a file name and puts it in the text box. The file is not opened or
        /// checked here; all reading happens in button2_Click, which takes whatever the text box
        /// holds when Ok is pressed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            // No Filter is set, so the dialog lists every file type and a non-XML file can be
            // chosen. Such a file then fails in each pass of button2_Click.
            f.Title = "Browse XML file";
            // Cancelling leaves the text box as it was, including any path typed by hand or picked
            // earlier.
            if (f.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                try
                {
                    // The text box stays editable, so this path can still be changed by hand
                    // before Ok. Only the file name is taken from the dialog.
                    textBox1.Text = f.FileName;
                }
                catch (Exception)
                {
                    // Only an exception from the assignment inside the try reaches here. Showing
                    // the dialog and reading its result happen outside the try.
                    MessageBox.Show("Error opening file", "File Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }

        /// <summary>
        /// Runs the seven load passes in a fixed order: RS485, RS232, CAN, SPI, LVDS, I2C, GPIO.
        /// Each pass builds its own reader over a fresh copy of the file, walks every node and
        /// writes only the elements it knows. The passes share only the path and the failed flag.
        /// Because the element names of different groups never overlap, the order of passes does
        /// not change which control gets which value.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is refused. A box holding only spaces passes this test,
            // then the file read throws in every pass, and the user sees the single error message
            // before the dialog closes.
            if (textBox1.Text != "")
            {
                // All seven passes read from this one path.
                string path = textBox1.Text;
                // Set by a pass that stops on a missing file, malformed XML or a bad value.
                bool failed = false;
                try
                {
                    // A missing or unreadable file makes this pass throw. The catch notes the
                    // failure, and the same happens again in every later pass. The file is read
                    // whole and closed at once, so a pass that throws leaves it free.
                    XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                    // With no resolver, references to external resources, such as an external DTD,
                    // are not fetched while the file is parsed.
                    RSReader.XmlResolver = null;
                   
                    // Read visits every node in document order at any depth, and only elements are
                    // acted on. So the nesting and the parent element names in the file do not
                    // matter, only the tag names. If the XML is malformed, Read throws at the
                    // point of error, after any earlier matching elements have already been
                    // applied.
                    while (RSReader.Read())
                    {
                        XmlNodeType ty = RSReader.NodeType;
                        if (ty == XmlNodeType.Element)
                        {
                            // The match is exact and case-sensitive, so "rs485_baud" is ignored.
                            // Elements named for other groups fall through here and are picked up
                            // by their own pass. If a name appears twice, each copy is applied in
                            // turn, so the later one is what remains.
                            switch (RSReader.Name)
                            {
                                case "RS485_Transceiver_en":
                                    // ReadString returns the element's text and moves the reader
                                    // past it. An empty element gives "". The text is not trimmed,
                                    // so " 1" does not equal "1".
                                    string enablerss485 = RSReader.ReadString();
                                    // Only the exact text "1" ticks the box. Any other value,
                                    // including "", "0", "true" or "1" padded with spaces, clears
                                    // it.
                                    if(enablerss485 == "1"){confLoadInterface.RS485_TR_EnablecheckBox.Checked = true;}
                                    else{confLoadInterface.RS485_TR_EnablecheckBox.Checked = false ;}
                                    break;
                                case "RS485_Baud":
                                    string Baudr485 = RSReader.ReadString();
                                    // The baud rate text is copied exactly as written, for example
                                    // "115200". It is not checked as a number here.
                                    confLoadInterface.RS485_BaudRate_comboBox.Text = Baudr485;
                 
                                    break;
                                case "RS485_Parity":
                                    string parityr485 = RSReader.ReadString();
                                    // Codes 0, 1 and 2 give none, odd and even. Any other code
                                    // leaves the parity box with its previous text; the RS232 pass
                                    // handles unknown codes differently.
                                    if (parityr485 == "0") { confLoadInterface.RS485_Parity_comboBox.Text = "none"; }
                                    else if (parityr485 == "1") { confLoadInterface.RS485_Parity_comboBox.Text = "odd"; }
                                    else if (parityr485 == "2") { confLoadInterface.RS485_Parity_comboBox.Text = "even"; }
                                    break;

                                case "RS485_Stop_Bits":
                                    string StopBitsr485 = RSReader.ReadString();
                                    // Stop bits and, in the next case, word size are copied as
                                    // plain text with no mapping.
                                    confLoadInterface.RS485_StopBitscomboBox.Text = StopBitsr485;
                                    break;

                                case "RS485_Word_size":
                                    string WordSizer485 = RSReader.ReadString();
                                    confLoadInterface.RS485_WRSize_comboBox.Text = WordSizer485;
                                    break;

                                case "RS485_Flow":
                                    string FlowControlr485 = RSReader.ReadString();
                                    // "0" gives None and "1" gives Yes. Any other value leaves the
                                    // box unchanged.
                                    if (FlowControlr485 == "0") { confLoadInterface.RS485_FlowControlcomboBox.Text = "None"; }
                                    else if (FlowControlr485 == "1") { confLoadInterface.RS485_FlowControlcomboBox.Text = "Yes"; }
                                    break;

                                case "RS485_Transmission_mode":
                                    string Transmission_moder485 = RSReader.ReadString();
                                    // Only "0" gives Full Duplex. Every other value, including ""
                                    // or "2", gives Half Duplex, so this box is always overwritten
                                    // when the element is present.
                                    if (Transmission_moder485 == "0") { confLoadInterface.RS485_DuplexcomboBox00.Text = "Full Duplex"; }
                                    else { confLoadInterface.RS485_DuplexcomboBox00.Text = "Half Duplex"; }
                                    break;

                                case "RS485_Protocol":
                                    string Protocolr485 = RSReader.ReadString();
                                    // The protocol text is copied as it stands.
                                    confLoadInterface.RS485_ProtocolcomboBox00.Text = Protocolr485;
                                    break;

                                case "RS485_Interface":
                                    string Interfacer485 = RSReader.ReadString();
                                    // "3" gives UART3. "2" and every other value, including "",
                                    // give UART2, so an unknown code still overwrites the previous
                                    // choice.
                                    if (Interfacer485 == "2") { confLoadInterface.RS485_InterfacecomboBox00.Text = "UART2"; }
                                    else if (Interfacer485 == "3") { confLoadInterface.RS485_InterfacecomboBox00.Text = "UART3"; }
                                    else { confLoadInterface.RS485_InterfacecomboBox00.Text = "UART2"; }
                                    break;

                                case "RS485_Routing_En":
                                    string EnableRoutingr485 = RSReader.ReadString();
                                    // Only "1" or "0" change the tick. Any other value keeps
                                    // whatever the box showed before the load, unlike the enable
                                    // element, which clears the box.
                                    if (EnableRoutingr485 == "1") { confLoadInterface.RS485_RoutingEnablecheckBox.Checked = true; }
                                    else if (EnableRoutingr485 == "0") { confLoadInterface.RS485_RoutingEnablecheckBox.Checked = false; }
                                    break;
                                case "RS485_input_tr":
                                    string InputTransceiverr485 = RSReader.ReadString();
                                    // Same mapping as the interface case, with UART2 as the
                                    // fallback, but written to a text box.
                                    if (InputTransceiverr485 == "2") { confLoadInterface.RS485_InputTransceiver_Textbox.Text = "UART2"; }
                                    else if (InputTransceiverr485 == "3") { confLoadInterface.RS485_InputTransceiver_Textbox.Text = "UART3"; }
                                    else { confLoadInterface.RS485_InputTransceiver_Textbox.Text = "UART2"; }
                                    break;

                                case "RS485_output_tr":
                                    string OutputTransceiverr485 = RSReader.ReadString();
                                    // Uses the code table noted in the CAN output case. Codes
                                    // outside it, such as "0" or "3", leave the previous text. The
                                    // match is on the exact string, so "010" does not select SPI1,
                                    // and the order of the tests does not affect the result.
                                    if (OutputTransceiverr485 == "1") { confLoadInterface.RS485_Output_TR_comboBox.Text = "UART2"; }
                                    else { if (OutputTransceiverr485 == "2") { confLoadInterface.RS485_Output_TR_comboBox.Text = "CAN0"; } 
                                        else { if (OutputTransceiverr485 == "4") { confLoadInterface.RS485_Output_TR_comboBox.Text = "UART3"; }
                                            else { if (OutputTransceiverr485 == "5") { confLoadInterface.RS485_Output_TR_comboBox.Text = "SPORT2"; }
                                                else { if (OutputTransceiverr485 == "6") { confLoadInterface.RS485_Output_TR_comboBox.Text = "SPI0"; }
                                                    else { if (OutputTransceiverr485 == "10") { confLoadInterface.RS485_Output_TR_comboBox.Text = "SPI1"; }
                                                        else { if (OutputTransceiverr485 == "9") { confLoadInterface.RS485_Output_TR_comboBox.Text = "SPI2"; }
                                                            else { if (OutputTransceiverr485 == "7") { confLoadInterface.RS485_Output_TR_comboBox.Text = "CAN1"; }
                                                                else { if (OutputTransceiverr485 == "8") { confLoadInterface.RS485_Output_TR_comboBox.Text = "SPORT3"; } } } } } } } } }

                                    break;


                            }

                        }
                    }
                    // Reached only when the loop ends normally. A throw skips it, but since the
                    // reader sits over an in-memory copy, no file handle stays open.
                    RSReader.Close();
                }
                catch { failed = true; }
                // Runs even if the RS485 pass failed, because that pass's exception was caught
                // above.
                try
                {
                    // The file is read again from disk, so a file that is deleted or changed after
                    // the first pass gives this pass a different result.
                    XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                    RSReader.XmlResolver = null;
                    while (RSReader.Read())
                    {
                        XmlNodeType ty = RSReader.NodeType;
                        if (ty == XmlNodeType.Element)
                        {
                            switch (RSReader.Name)
                            {
                                case "RS232_Transceiver_en":
                                    string enablerss232 = RSReader.ReadString();
                                    // Only "1" ticks the box; any other text clears it, as in the
                                    // RS485 pass.
                                    if (enablerss232 == "1") { confLoadInterface.RS232_TransceiverEnable_checkBox.Checked = true; }
                                    else { confLoadInterface.RS232_TransceiverEnable_checkBox.Checked = false; }
                                    break;
                                case "RS232_Baud":
                                    string Baudr232 = RSReader.ReadString();
                                    // Baud rate, stop bits, word size and protocol are copied
                                    // verbatim in this pass.
                                    confLoadInterface.RS232_BaudRate_comboBox.Text = Baudr232;

                                    break;
                                case "RS232_Parity":
                                    string parityr232 = RSReader.ReadString();
                                    // Unlike the RS485 pass, any code other than 0, 1 or 2 falls
                                    // back to none, so the box is always set. For example, "5"
                                    // gives none.
                                    if (parityr232 == "0") { confLoadInterface.RS232_Parity_comboBox.Text = "none"; }
                                    else if (parityr232 == "1") { confLoadInterface.RS232_Parity_comboBox.Text = "odd"; }
                                    else if (parityr232 == "2") { confLoadInterface.RS232_Parity_comboBox.Text = "even"; }
                                    else { confLoadInterface.RS232_Parity_comboBox.Text = "none"; }
                                    break;

                                case "RS232_Stop_Bits":
                                    string StopBitsr232 = RSReader.ReadString();
                                    confLoadInterface.RS232_StopBit_comboBox.Text = StopBitsr232;
                                    break;

                                case "RS232_Word_size":
                                    string WordSizer232 = RSReader.ReadString();
                                    confLoadInterface.RS232_WordSize_comboBox.Text = WordSizer232;
                                    break;

                                case "RS232_Flow":
                                    string FlowControlr232 = RSReader.ReadString();
                                    // "0" gives None and "1" gives Yes. Other values leave the box
                                    // unchanged.
                                    if (FlowControlr232 == "0") { confLoadInterface.RS232_FlowCntrlcomboBox.Text = "None"; }
                                    else if (FlowControlr232 == "1") { confLoadInterface.RS232_FlowCntrlcomboBox.Text = "Yes"; }
                                    break;

                                case "RS232_Protocol":
                                    string Protocolr232 = RSReader.ReadString();
                                    confLoadInterface.RS232_Protocol_comboBox.Text = Protocolr232;
                                    break;

                                case "RS232_Interface":
                                    string Interfacer232 = RSReader.ReadString();
                                    // "2" gives UART2. "3" and every other value give UART3, so
                                    // the fallback here is UART3, while the input transceiver
                                    // below falls back to UART2.
                                    if (Interfacer232 == "2") { confLoadInterface.RS232_Interface_comboBox.Text = "UART2"; }
                                    else if (Interfacer232 == "3") { confLoadInterface.RS232_Interface_comboBox.Text = "UART3";}
                                    else { confLoadInterface.RS232_Interface_comboBox.Text = "UART3"; }
                                    break;

                                case "RS232_Routing_En":
                                    string EnableRoutingr232 = RSReader.ReadString();
                                    // Only "1" or "0" change the tick; other values keep the
                                    // previous state.
                                    if (EnableRoutingr232 == "1") { confLoadInterface.RS232_EnableRoutingcheckBox.Checked = true; }
                                    else if (EnableRoutingr232 == "0") { confLoadInterface.RS232_EnableRoutingcheckBox.Checked = false; }
                                    break;

                                case "RS232_input_tr":
                                    string InputTransceiverr232 = RSReader.ReadString();
                                    // "3" gives UART3. "2" and all other values give UART2.
                                    if (InputTransceiverr232 == "2") { confLoadInterface.RS232_InputTransceiver_textBox.Text = "UART2"; }
                                    else if (InputTransceiverr232 == "3") { confLoadInterface.RS232_InputTransceiver_textBox.Text = "UART3"; }
                                    else { confLoadInterface.RS232_InputTransceiver_textBox.Text = "UART2"; }
                                    break;

                                case "RS232_output_tr":
                                    string OutputTransceiverr232 = RSReader.ReadString();
                                    // Same code table as the other output transceiver cases.
                                    // Unlisted codes leave the previous text.
                                    if (OutputTransceiverr232 == "1") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "UART2";}
                                    else { if (OutputTransceiverr232 == "2") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "CAN0"; } 
                                        else { if (OutputTransceiverr232 == "4") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "UART3"; }
                                            else { if (OutputTransceiverr232 == "5") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "SPORT2"; }
                                                else { if (OutputTransceiverr232 == "6") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "SPI0"; }
                                                    else { if (OutputTransceiverr232 == "10") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "SPI1"; }
                                                        else { if (OutputTransceiverr232 == "9") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "SPI2"; }
                                                            else { if (OutputTransceiverr232 == "7") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "CAN1"; }
                                                                else { if (OutputTransceiverr232 == "8") { confLoadInterface.RS232_OutputTransceivercomboBox.Text = "SPORT3"; } } } } } } } } }

                                    break;


                            }

                        }
                    }
                    RSReader.Close();
                }
                catch { failed = true; }
                
                    // The CAN pass includes the one unguarded numeric parse in the handler. Bad
                    // text in CAN_Err_Mask ends this pass early, while the other six passes are
                    // unaffected.
                    try
                    {
                        XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                        RSReader.XmlResolver = null;
                        while (RSReader.Read())
                        {
                            XmlNodeType ty = RSReader.NodeType;
                            if (ty == XmlNodeType.Element)
                            {
                                switch (RSReader.Name)
                                {
                                    case "CAN_Transceiver_en":
                                        string Transceiver_enc = RSReader.ReadString();
                                        // Only "1" ticks the box; any other value clears it.
                                        if (Transceiver_enc == "1") { confLoadInterface.CAN_TransceiverEnable_checkBox00.Checked = true; }
                                        else { confLoadInterface.CAN_TransceiverEnable_checkBox00.Checked = false; }
                                        break;

                                    case "CAN_Err_filter":
                                        string Err_filterc = RSReader.ReadString();
                                        // Only "1" ticks the error filter box; anything else
                                        // clears it.
                                        if (Err_filterc == "1") { confLoadInterface.CAN_ErrFilter_checkBox00.Checked = true; }
                                        else { confLoadInterface.CAN_ErrFilter_checkBox00.Checked = false; }
                                        break;

                                    case "CAN_Err_Mask":
                                        string Err_Maskc = RSReader.ReadString();
                                        // int.Parse takes decimal text with optional surrounding
                                        // spaces and sign. "", "1F" or a value beyond Int32 throws
                                        // here, which ends the CAN pass: CAN elements later in the
                                        // file are not applied, and the failed flag is set. A
                                        // negative value like "-1" masked with 511 gives 511,
                                        // which ticks all nine items.
                                        int entero = int.Parse(Err_Maskc);
                                        // The nine low bits, one per item, are padded to nine
                                        // binary digits (higher bits are not shown), so item k
                                        // is taken from string index 8-k: 5 gives "000000101",
                                        // which ticks items 0 and 2. Each item is set from its
                                        // bit, so a 0 bit clears a tick shown before the load, as
                                        // ConfigurationLoadInterface_Load does.
                                        string Errmaskreaded = Convert.ToString(entero & 511, 2).PadLeft(9, '0');
                                        // Each item is set inside its own try, so a list with
                                        // fewer than nine items loses only the missing indexes.
                                        // The others are still set.
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(0, Errmaskreaded.Substring(8, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(1, Errmaskreaded.Substring(7, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(2, Errmaskreaded.Substring(6, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(3, Errmaskreaded.Substring(5, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(4, Errmaskreaded.Substring(4, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(5, Errmaskreaded.Substring(3, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(6, Errmaskreaded.Substring(2, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(7, Errmaskreaded.Substring(1, 1) == "1"); } catch { }
                                        try { confLoadInterface.ErrMaskListcheckedListBox00.SetItemChecked(8, Errmaskreaded.Substring(0, 1) == "1"); } catch { }
                                        break;

                                    case "CAN_Filter1_Normal":
                                        string CAN_Filter1_Normalc = RSReader.ReadString();
                                        // The file holds hex, and the box is given binary. For
                                        // example, "1A" becomes 26 and then "11010". Leading zeros
                                        // are dropped, so "0F" shows "1111". Text that is not hex,
                                        // or too long for Int32, throws. That exception is
                                        // swallowed here, so the box keeps its old text and the
                                        // pass goes on.
                                        try { confLoadInterface.textBox49.Text = Convert.ToString(Convert.ToInt32(CAN_Filter1_Normalc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Filter1_Extended":
                                        string CAN_Filter1_Extendedc = RSReader.ReadString();
                                        // Same hex-to-binary conversion for the extended filter. A
                                        // value such as "FFFFFFFF" parses as -1 and shows as
                                        // thirty-two ones.
                                        try { confLoadInterface.textBox34.Text = Convert.ToString(Convert.ToInt32(CAN_Filter1_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Mask1_Normal":
                                        string CAN_Mask1_Normalc = RSReader.ReadString();
                                        try { confLoadInterface.textBox48.Text = Convert.ToString(Convert.ToInt32(CAN_Mask1_Normalc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Mask1_Extended":
                                        string CAN_Mask1_Extendedc = RSReader.ReadString();
                                        // Each Filter and Mask element, Normal or Extended, for
                                        // sets 1 to 3, goes to its own text box through the same
                                        // swallowed conversion. A bad value in one of them leaves
                                        // only that box unchanged.
                                        try { confLoadInterface.textBox26.Text = Convert.ToString(Convert.ToInt32(CAN_Mask1_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Filter2_Normal":
                                        string CAN_Filter2_Normalc = RSReader.ReadString();
                                        try { confLoadInterface.textBox47.Text = Convert.ToString(Convert.ToInt32(CAN_Filter2_Normalc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Filter2_Extended":
                                        string CAN_Filter2_Extendedc = RSReader.ReadString();
                                        try { confLoadInterface.textBox25.Text = Convert.ToString(Convert.ToInt32(CAN_Filter2_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Mask2_Normal":
                                        string CAN_Mask2_Normalc = RSReader.ReadString();
                                        try { confLoadInterface.textBox46.Text = Convert.ToString(Convert.ToInt32(CAN_Mask2_Normalc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Mask2_Extended":
                                        string CAN_Mask2_Extendedc = RSReader.ReadString();
                                        try { confLoadInterface.textBox23.Text = Convert.ToString(Convert.ToInt32(CAN_Mask2_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Filter3_Normal":
                                        string CAN_Filter3_Normalc = RSReader.ReadString();
                                        try { confLoadInterface.textBox45.Text = Convert.ToString(Convert.ToInt32(CAN_Filter3_Normalc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Filter3_Extended":
                                        string CAN_Filter3_Extendedc = RSReader.ReadString();
                                        try { confLoadInterface.textBox22.Text = Convert.ToString(Convert.ToInt32(CAN_Filter3_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Mask3_Normal":
                                        string CAN_Mask3_Normalc = RSReader.ReadString();
                                        try { confLoadInterface.textBox44.Text = Convert.ToString(Convert.ToInt32(CAN_Mask3_Normalc, 16), 2); } catch { }

                                        break;
                                    case "CAN_Mask3_Extended":
                                        string CAN_Mask3_Extendedc = RSReader.ReadString();
                                        try { confLoadInterface.textBox13.Text = Convert.ToString(Convert.ToInt32(CAN_Mask3_Extendedc, 16), 2); } catch { }
                                        break;

                                    case "CAN_Bitrate":
                                        string CAN_Bitratec = RSReader.ReadString();
                                        // The bitrate is copied as text into a text box, with no
                                        // parse.
                                        confLoadInterface.CAN_BitRate_textBox00.Text = CAN_Bitratec;
                                        break;

                                    case "CAN_EnableRouting":
                                        string CAN_EnableRoutingc = RSReader.ReadString();
                                        // Unlike the RS485 and RS232 routing cases, any value
                                        // other than "1" clears the box here, including an empty
                                        // element.
                                        if (CAN_EnableRoutingc == "1") { confLoadInterface.CAN_RoutingEnable_checkBox00.Checked = true; }
                                        else { confLoadInterface.CAN_RoutingEnable_checkBox00.Checked = false; }

                                        break;
                                    case "CAN_InputTransceiver":
                                        string CAN_InputTransceiverc = RSReader.ReadString();
                                        // "1" gives CAN1. "0" and every other value give CAN0.
                                        if (CAN_InputTransceiverc == "0") { confLoadInterface.CAN_InputTransceiver_textBox00.Text = "CAN0"; }
                                        else { if (CAN_InputTransceiverc == "1") { confLoadInterface.CAN_InputTransceiver_textBox00.Text = "CAN1"; } else { confLoadInterface.CAN_InputTransceiver_textBox00.Text = "CAN0"; } }
                                        break;

                                    case "CAN_OutputTransceiver":
                                        string CAN_OutputTransceiverc = RSReader.ReadString();
                                        //UART2=1, CAN0=2, UART3=4, SPORT2=5, SPI0=6, SPI1=10, SPI2=9, CAN1=7, SPORT3=8

                                        if (CAN_OutputTransceiverc == "1") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "UART2"; }
                                        else { if (CAN_OutputTransceiverc == "2") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "CAN0"; } else { if (CAN_OutputTransceiverc == "4") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "UART3"; } else { if (CAN_OutputTransceiverc == "5") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "SPORT2"; } else { if (CAN_OutputTransceiverc == "6") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "SPI0"; } else { if (CAN_OutputTransceiverc == "10") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "SPI1"; } else { if (CAN_OutputTransceiverc == "9") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "SPI2"; } else { if (CAN_OutputTransceiverc == "7") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "CAN1"; } else { if (CAN_OutputTransceiverc == "8") { confLoadInterface.CAN_OutputTransceiver_comboBox00.Text = "SPORT3"; } } } } } } } } }

                                        break;

                                    case "CAN_Protocol":
                                        string CAN_Protocolc = RSReader.ReadString();
                                        // The protocol text is copied unchanged.
                                        confLoadInterface.CAN_Protocol_comboBox00.Text = CAN_Protocolc;
                                        break;

                                    case "CAN_Interface":
                                        string CAN_Interfacec = RSReader.ReadString();
                                        // Same mapping as the input transceiver: "1" gives CAN1,
                                        // and everything else gives CAN0.
                                        if (CAN_Interfacec == "0") { confLoadInterface.CAN_Interface_comboBox00.Text = "CAN0"; }
                                        else { if (CAN_Interfacec == "1") { confLoadInterface.CAN_Interface_comboBox00.Text = "CAN1"; } else { confLoadInterface.CAN_Interface_comboBox00.Text = "CAN0"; } }
                                        break;


                                }

                            }
                        }
                        RSReader.Close();
                    }
                    catch { failed = true; }
                
                
                
                 // SPI pass. It runs whatever happened in the CAN pass, including a failed error
                 // mask parse.
                 try
                    {
                        XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                        RSReader.XmlResolver = null;
                        while (RSReader.Read())
                        {
                            XmlNodeType ty = RSReader.NodeType;
                            if (ty == XmlNodeType.Element)
                            {
                                switch (RSReader.Name)
                                {
                                    case "SPI_Transceiver_en":
                                        string SPI_Transceiver_enc = RSReader.ReadString();
                                        // Only "1" ticks the enable box; other values clear it.
                                        if (SPI_Transceiver_enc == "1") { confLoadInterface.SPI_TR_Enable_checkBox.Checked = true; }
                                        else { confLoadInterface.SPI_TR_Enable_checkBox.Checked = false; }
                                        break;

                                    case "SPI_Operation_mode":
                                        string SPI_Operation_modec = RSReader.ReadString();
                                        // "1" checks the slave radio button, and any other value
                                        // checks the master one. This code sets only one of the
                                        // two buttons and does not clear the other itself.
                                        if (SPI_Operation_modec == "1") { confLoadInterface.SPI_SlaveMode_radioButton.Checked = true; }
                                        else { confLoadInterface.SPI_MasterMode_radioButton11.Checked = true; }
                                        break;

                                    case "SPI_Channel":
                                        string SPI_Channelc = RSReader.ReadString();
                                        // Channel, maximum speed, LSB-first, word size and
                                        // protocol are copied as the file's text, with no mapping.
                                        // For example, LSB-first keeps whatever text the file
                                        // holds rather than being turned into a tick.
                                        confLoadInterface.ChannelcomboBox.Text = SPI_Channelc;
                                        break;

                                    case "SPI_Max_speed":
                                        string SPI_Max_speedc = RSReader.ReadString();
                                        confLoadInterface.SPI_MaxSpeed_textBox.Text = SPI_Max_speedc;

                                        break;

                                    case "SPI_Lsb_first":
                                        string SPI_Lsb_firstc = RSReader.ReadString();
                                        confLoadInterface.SPI_LSBFirst_comboBox.Text = SPI_Lsb_firstc;
                                        break;

                                    case "SPI_Word_size":
                                        string SPI_Word_sizec = RSReader.ReadString();
                                        confLoadInterface.SPI_WordSize_comboBox.Text = SPI_Word_sizec;
                                        break;

                                    case "SPI_Protocol":
                                        string SPI_Protocolc = RSReader.ReadString();
                                        confLoadInterface.SPI_Protocol_comboBox.Text = SPI_Protocolc;
                                        break;

                                    case "SPI_Interface":
                                        string SPI_Interfacec = RSReader.ReadString();
                                        // "0", "1" and "2" give SPI0, SPI1 and SPI2. Any other
                                        // value falls back to SPI0.
                                        if (SPI_Interfacec == "0"){confLoadInterface.SPI_Interface_comboBox.Text = "SPI0"; }
                                        else{ if (SPI_Interfacec == "1")
                                                {confLoadInterface.SPI_Interface_comboBox.Text = "SPI1"; }
                                                else{ if (SPI_Interfacec == "2")
                                                        {confLoadInterface.SPI_Interface_comboBox.Text = "SPI2";}
                                                        else{ confLoadInterface.SPI_Interface_comboBox.Text = "SPI0"; }}}
                                        break;

                                    case "SPI_Enable_Routing":
                                        string SPI_Enable_Routingc = RSReader.ReadString();
                                        // Only "1" or "0" change the routing tick; other text
                                        // leaves it as it was.
                                        if (SPI_Enable_Routingc == "1") { confLoadInterface.SPI_RoutingEnable_checkBox.Checked = true; }
                                        else { if (SPI_Enable_Routingc == "0") { confLoadInterface.SPI_RoutingEnable_checkBox.Checked = false; } }

                                        break;
                                    case "SPI_Input_Tr":
                                        string SPI_Input_Trc = RSReader.ReadString();
                                        // Same mapping as the interface case, with SPI0 as the
                                        // fallback, but written to a text box.
                                        if (SPI_Input_Trc == "0") { confLoadInterface.SPI_InputTransceiver_textBox.Text = "SPI0"; }
                                        else{if (SPI_Input_Trc == "1") { confLoadInterface.SPI_InputTransceiver_textBox.Text = "SPI1"; }
                                            else{if (SPI_Input_Trc == "2") { confLoadInterface.SPI_InputTransceiver_textBox.Text = "SPI2"; }
                                                else { confLoadInterface.SPI_InputTransceiver_textBox.Text = "SPI0"; }
                                            }
                                        }
                                        break;

                                    case "SPI_Output_Tr":
                                        string SPI_Output_Trc = RSReader.ReadString();
                                        // Same output code table as the other groups. Codes
                                        // outside it leave the previous text.
                                        if (SPI_Output_Trc == "1") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "UART2"; }
                                        else { if (SPI_Output_Trc == "2") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "CAN0"; } 
                                               else { if (SPI_Output_Trc == "4") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "UART3"; }
                                                      else { if (SPI_Output_Trc == "5") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "SPORT2"; }
                                                             else { if (SPI_Output_Trc == "6") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "SPI0"; }
                                                                    else { if (SPI_Output_Trc == "10") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "SPI1"; } 
                                                                           else { if (SPI_Output_Trc == "9") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "SPI2"; } 
                                                                                  else { if (SPI_Output_Trc == "7") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "CAN1"; } 
                                                                                         else { if (SPI_Output_Trc == "8") { confLoadInterface.SPI_OutputTransceiver_comboBox.Text = "SPORT3"; } } } } } } } } }

                                        break;


                                }

                            }
                        }
                        RSReader.Close();
                    }
                    catch { failed = true; }
                 // LVDS pass. Most of its fields are copied as text. Only the enable flag, routing
                 // flag and transceiver codes are mapped.
                 try
                 {
                     XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                     RSReader.XmlResolver = null;
                     while (RSReader.Read())
                     {
                         XmlNodeType ty = RSReader.NodeType;
                         if (ty == XmlNodeType.Element)
                         {
                             switch (RSReader.Name)
                             {
                                 case "LVDS_Transceiver_en":
                                     string Transceiver_enl = RSReader.ReadString();
                                     // Only "1" ticks the LVDS enable box; every other value
                                     // clears it.
                                     if (Transceiver_enl == "1") { confLoadInterface.checkBox1.Checked = true; }
                                     else { confLoadInterface.checkBox1.Checked = false; }
                                     break;

                                 case  "LVDS_Word_size":
                                     string Word_sizel = RSReader.ReadString();
                                     confLoadInterface. WordSize_comboBox.Text = Word_sizel;
                                     break;

                                 case "LVDS_Frame_delay":
                                     string Frame_delayl = RSReader.ReadString();
                                     // Frame delay, active low, both internal clock settings, both
                                     // baud rates, the secondary channel setting and the protocol
                                     // are copied verbatim into their boxes.
                                     confLoadInterface.LVDS_FrameDelay_comboBox.Text = Frame_delayl;
                                     break;

                                 case "LVDS_Act_low":
                                     string Act_lowl = RSReader.ReadString();
                                     confLoadInterface.LVDS_ActiveLow_comboBox.Text = Act_lowl;
                                     break;

                                 case "LVDS_Int_clk_Tx":
                                     string Int_clk_Txl = RSReader.ReadString();
                                     confLoadInterface.LVDS_Int_Clk_Tx_comboBox.Text = Int_clk_Txl;
                                     break;

                                 case "LVDS_Int_clk_Rx":
                                     string Int_clk_Rxl = RSReader.ReadString();
                                     confLoadInterface.LVDS_Int_Clk_Rx_comboBox.Text = Int_clk_Rxl;
                                     break;

                                 case "LVDS_Baud_rate_Tx":
                                     string Baud_rate_Txl = RSReader.ReadString();
                                     confLoadInterface.LVDS_BaudRate_Tx_textBox.Text = Baud_rate_Txl;
                                     break;

                                 case "LVDS_Baud_rate_Rx":
                                     string Baud_rate_Rxl = RSReader.ReadString();
                                     confLoadInterface.LVDS_BaudRate_Rx_textBox.Text = Baud_rate_Rxl;
                                     break;

                                 case "LVDS_Sec_en":
                                     string Sec_enbll = RSReader.ReadString();
                                     confLoadInterface.Sec_Channel_Enable_comboBox.Text = Sec_enbll;
                                     break;

                                 case "LVDS_Protocol":
                                     string Protocoll = RSReader.ReadString();
                                     confLoadInterface.LVDS_Protocol_comboBox.Text = Protocoll;
                                     break;

                                 case "LVDS_Interface":
                                     string Interfacell = RSReader.ReadString();
                                     // "3" gives SPORT3. "2" and every other value give SPORT2.
                                     if (Interfacell == "2") { confLoadInterface.LVDS_Interface_comboBox.Text = "SPORT2"; }
                                     else { if (Interfacell == "3") { confLoadInterface.LVDS_Interface_comboBox.Text = "SPORT3"; } else { confLoadInterface.LVDS_Interface_comboBox.Text = "SPORT2"; } }
                                     break;

                                 case "LVDS_Routing_En":
                                     string Routing_Enl = RSReader.ReadString();
                                     // Only "1" or "0" change the routing tick.
                                     if (Routing_Enl == "1") { confLoadInterface.LVDS_EnableRouting_checkBox.Checked = true; }
                                     else { if (Routing_Enl == "0") { confLoadInterface.LVDS_EnableRouting_checkBox.Checked = false; } }
                                     break;

                                 case "LVDS_Input_Tr":
                                     string Input_Trl = RSReader.ReadString();
                                     // Same mapping as the interface case: "3" gives SPORT3, and
                                     // anything else gives SPORT2.
                                     if (Input_Trl == "2") { confLoadInterface.LVDS_InputTransceiver_textBox.Text = "SPORT2"; }
                                     else { if (Input_Trl == "3") { confLoadInterface.LVDS_InputTransceiver_textBox.Text = "SPORT3"; } else { confLoadInterface.LVDS_InputTransceiver_textBox.Text = "SPORT2"; } }
                                     break;

                                 case "LVDS_Output_Tr":
                                     string Output_Trl = RSReader.ReadString();
                                     // Same code table as the other output cases, tested in a
                                     // different order. The exact string match makes the result
                                     // the same, and unknown codes leave the box unchanged.
                                     if (Output_Trl == "1") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "UART2"; }
                                     else { if (Output_Trl == "2") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "CAN0"; } else { if (Output_Trl == "4") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "UART3"; } else { if (Output_Trl == "5") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "SPORT2"; } else { if (Output_Trl == "8") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "SPORT3"; } else { if (Output_Trl == "6") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "SPI0"; } else { if (Output_Trl == "10") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "SPI1"; } else { if (Output_Trl == "9") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "SPI2"; } else { if (Output_Trl == "7") { confLoadInterface.LVDS_OutputTransceiver_comboBox.Text = "CAN1"; } } } } } } } } }
                                     break;



                             }

                         }
                     }
                     RSReader.Close();
                 }
                 catch { failed = true; }
                 // I2C pass.
                 try
                 {
                     XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                     RSReader.XmlResolver = null;
                     while (RSReader.Read())
                     {
                         XmlNodeType ty = RSReader.NodeType;
                         if (ty == XmlNodeType.Element)
                         {
                             switch (RSReader.Name)
                             {
                                 case "I2C_Transceiver_en":
                                     string Transceiver_eni2c = RSReader.ReadString();
                                     // Only "1" ticks the I2C enable box; anything else clears it.
                                     if (Transceiver_eni2c == "1") { confLoadInterface.I2C_TR_Enable_checkBox.Checked = true; }
                                     else { confLoadInterface.I2C_TR_Enable_checkBox.Checked = false; }

                                     break;

                                 case "I2C_Baud":
                                     string Baudi2c = RSReader.ReadString();
                                     // The baud rate and, below, the client text are copied as
                                     // written.
                                     confLoadInterface.I2C_BaudRate_comboBox.Text = Baudi2c;

                                     break;
                                 case "I2C_Mode":
                                     string Modei2c = RSReader.ReadString();
                                     // "1" gives Master and "0" gives Slave. Other values leave
                                     // the box unchanged.
                                     if (Modei2c == "1") { confLoadInterface.I2C_Mode_comboBox.Text = "Master"; }
                                     else { if (Modei2c == "0") { confLoadInterface.I2C_Mode_comboBox.Text = "Slave"; } }
                                     break;

                                 case "I2C_Client":
                                     string Clienti2c = RSReader.ReadString();
                                     confLoadInterface.I2C_Client_textBox.Text = Clienti2c;
                                     break;

                                 case "I2C_WRFlag":
                                     string WRFlagi2c = RSReader.ReadString();
                                     // "0" gives Read and "1" gives Write. Any other value leaves
                                     // the previous choice.
                                     if (WRFlagi2c == "0") { confLoadInterface.I2C_WR_FlagcomboBox.Text = "Read"; }
                                     else { if (WRFlagi2c == "1") { confLoadInterface.I2C_WR_FlagcomboBox.Text = "Write"; } }
                                     break;

                                 case "I2C_Protocol":
                                     string Protocoli2c = RSReader.ReadString();
                                     confLoadInterface.I2C_Protocol_comboBox.Text = Protocoli2c;
                                     break;

                                 case "I2C_Interface":
                                     string Interfacei2c = RSReader.ReadString();


                                     // Unlike the interface elements of the other groups, this
                                     // value is not mapped. The combo gets the file's text as it
                                     // stands, for example "0".
                                     confLoadInterface.I2C_Interface_comboBox.Text = Interfacei2c;

                                    
                                     break;
                             }
                         }
                     }
                     RSReader.Close();

                 }
                 catch{ failed = true; }
                 // GPIO pass. It handles six numbered slots, each with an enable, pin, direction
                 // and value element. Each slot's elements are matched by the digit at the end of
                 // the name, so "Value3" only affects slot 3.
                 try
                 {
                           XmlTextReader RSReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes(path)));
                           RSReader.XmlResolver = null;
                     while (RSReader.Read())
                      {
                         XmlNodeType ty = RSReader.NodeType;
                         if (ty == XmlNodeType.Element)
                                    {

                            switch (RSReader.Name)

                                           {
                                case "GPIO_enable1":
                                              string Transceiver_en1 = RSReader.ReadString();
                                              // Only "1" ticks the slot's box; any other value
                                              // clears it.
                                              if (Transceiver_en1 == "1") {confLoadInterface.GPIO1_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO1_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number1":
                                              string Pin1 = RSReader.ReadString();
                                              // Pin codes 54 to 59 give PD6 to PD11, so 54 becomes
                                              // PD6 and 59 becomes PD11. Any other code leaves the
                                              // pin box as it was.
                                              if (Pin1 == "54") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD6"; }
                                              else { if (Pin1 == "55") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD7"; } else { if (Pin1 == "56") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD8"; } else { if (Pin1 == "57") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD9"; } else { if (Pin1 == "58") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD10"; } else { if (Pin1 == "59") { confLoadInterface.GPIO1_PIN_comboBox.Text = "PD11"; } } } } } }
                                              break;
                                case "Direction1":
                                              string Direction1 = RSReader.ReadString();
                                              // Direction and value are copied as the file's text,
                                              // with no mapping.
                                              confLoadInterface.GPIO1_Direction_comboBox.Text = Direction1;
                                              break;
                                case "Value1":
                                              string Value1 = RSReader.ReadString();
                                              confLoadInterface.GPIO1_Value_comboBox.Text = Value1;
                                              break;
                                case "GPIO_enable2":
                                              string Transceiver_en2 = RSReader.ReadString();
                                              if (Transceiver_en2 == "1") { confLoadInterface.GPIO2_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO2_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number2":
                                              string Pin2 = RSReader.ReadString();
                                             
                                              // Same pin mapping as slot 1: 54 to 59 become PD6 to
                                              // PD11, and other codes change nothing.
                                              if (Pin2 == "54"){confLoadInterface.GPIO2_PIN_comboBox.Text = "PD6"; }
                                              else{if (Pin2 == "55"){ confLoadInterface.GPIO2_PIN_comboBox.Text = "PD7"; }
                                                           else{if (Pin2 == "56"){confLoadInterface.GPIO2_PIN_comboBox.Text = "PD8"; }
                                                                    else{ if (Pin2 == "57"){ confLoadInterface.GPIO2_PIN_comboBox.Text = "PD9";}
                                                                                else{ if (Pin2 == "58"){ confLoadInterface.GPIO2_PIN_comboBox.Text = "PD10";}
                                                                                           else{ if (Pin2 == "59"){ confLoadInterface.GPIO2_PIN_comboBox.Text = "PD11"; }}}}}}
                                              break;
                                case "Direction2":
                                              string Direction2 = RSReader.ReadString();
                                              confLoadInterface.GPIO2_Direction_comboBox.Text = Direction2;
                                              break;
                                case "Value2":
                                              string Value2 = RSReader.ReadString();
                                              confLoadInterface.GPIO2_Value_comboBox.Text = Value2;
                                              break;
                                case "GPIO_enable3":
                                              string Transceiver_en3 = RSReader.ReadString();
                                              if (Transceiver_en3 == "1") { confLoadInterface.GPIO3_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO3_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number3":
                                              string Pin3 = RSReader.ReadString();
                                              // Slot 3 uses the same pin mapping.
                                              if (Pin3 == "54") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD6"; }
                                              else { if (Pin3 == "55") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD7"; } else { if (Pin3 == "56") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD8"; } else { if (Pin3 == "57") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD9"; } else { if (Pin3 == "58") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD10"; } else { if (Pin3 == "59") { confLoadInterface.GPIO3_PIN_comboBox.Text = "PD11"; } } } } } }
                                              break;
                                case "Direction3":
                                              string Direction3 = RSReader.ReadString();
                                              confLoadInterface.GPIO3_Direction_comboBox.Text = Direction3;
                                              break;
                                case "Value3":
                                              string Value3 = RSReader.ReadString();
                                              confLoadInterface.GPIO3_Value_comboBox.Text = Value3;
                                              break;
                                case "GPIO_enable4":
                                              string Transceiver_en4 = RSReader.ReadString();
                                              if (Transceiver_en4 == "1") { confLoadInterface.GPIO4_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO4_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number4":
                                              string Pin4 = RSReader.ReadString();
                                              // Slot 4 uses the same pin mapping.
                                              if (Pin4 == "54") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD6"; }
                                              else { if (Pin4 == "55") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD7"; } else { if (Pin4 == "56") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD8"; } else { if (Pin4 == "57") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD9"; } else { if (Pin4 == "58") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD10"; } else { if (Pin4 == "59") { confLoadInterface.GPIO4_PIN_comboBox.Text = "PD11"; } } } } } }
                                              break;
                                case "Direction4":
                                              string Direction4 = RSReader.ReadString();
                                              confLoadInterface.GPIO4_Direction_comboBox.Text = Direction4;
                                              break;
                                case "Value4":
                                              string Value4 = RSReader.ReadString();
                                              confLoadInterface.GPIO4_Value_comboBox.Text = Value4;
                                              break;
                                case "GPIO_enable5":
                                              string Transceiver_en5 = RSReader.ReadString();
                                              if (Transceiver_en5 == "1") { confLoadInterface.GPIO5_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO5_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number5":
                                              string Pin5 = RSReader.ReadString();
                                              // Slot 5 uses the same pin mapping.
                                              if (Pin5 == "54") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD6"; }
                                              else { if (Pin5 == "55") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD7"; } else { if (Pin5 == "56") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD8"; } else { if (Pin5 == "57") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD9"; } else { if (Pin5 == "58") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD10"; } else { if (Pin5 == "59") { confLoadInterface.GPIO5_PIN_comboBox.Text = "PD11"; } } } } } }
                                              break;
                                case "Direction5":
                                              string Direction5 = RSReader.ReadString();
                                              confLoadInterface.GPIO5_Direction_comboBox.Text = Direction5;
                                              break;
                                case "Value5":
                                              string Value5 = RSReader.ReadString();
                                              confLoadInterface.GPIO5_Value_comboBox.Text = Value5;
                                              break;
                                case "GPIO_enable6":
                                              string Transceiver_en6 = RSReader.ReadString();
                                              if (Transceiver_en6 == "1") { confLoadInterface.GPIO6_checkBox.Checked = true; }
                                              else { confLoadInterface.GPIO6_checkBox.Checked = false; }

                                              break;
                                case "GPIO_number6":
                                              string Pin6 = RSReader.ReadString();
                                              // Slot 6 uses the same pin mapping. Its direction
                                              // and value are then copied verbatim like the
                                              // others.
                                              if (Pin6 == "54") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD6"; }
                                              else { if (Pin6 == "55") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD7"; } else { if (Pin6 == "56") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD8"; } else { if (Pin6 == "57") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD9"; } else { if (Pin6 == "58") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD10"; } else { if (Pin6 == "59") { confLoadInterface.GPIO6_PIN_comboBox.Text = "PD11"; } } } } } }
                                              break;
                                case "Direction6":
                                              string Direction6 = RSReader.ReadString();
                                              confLoadInterface.GPIO6_Direction_comboBox.Text = Direction6;
                                              break;
                                case "Value6":
                                               string Value6 = RSReader.ReadString();
                                               confLoadInterface.GPIO6_Value_comboBox.Text = Value6;
                                               break;




                                           }



                                    }
                                }
                     // Reached only if the whole GPIO walk finished without a throw.
                     RSReader.Close();
                 }
                     catch{ failed = true; }
               
                   // Reached after all seven passes whatever their outcome. A pass that failed is
                   // reported before the dialog closes, so a partial load is not taken for a full
                   // one.
                   if (failed)
                   {
                       // Shown once, however many passes failed. For example, a missing file makes
                       // all seven fail but still gives a single message.
                       MessageBox.Show("Error opening file", "File Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   }
                   // The dialog closes after a partial load too. Values already written to the
                   // target form stay there.
                   Close();
                     
                
            }
            else
            {

                // The dialog stays open, so the user can still browse or type a path.
                MessageBox.Show("any configuration is loaded");
            }
        }
         
      

        /// <summary>
        /// Closes without touching the target form, so its controls keep the values they had before
        /// this dialog opened.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadInterface_Load(object sender, EventArgs e)
        {
            // Sets position and outer size on load. SetBounds counts the border and title bar, so
            // 247 by 104 is a larger figure than the designer's 239 by 70 client area.
            this.SetBounds(400, 400, 247, 104);
        }
            }
        }
