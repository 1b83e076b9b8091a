/*
 * Fills the configuration form's controls from seven XML files kept in the application's base
 * directory: RS485, RS232, CAN0, SPI, SPORT, I2C and GPIO. The Load handler opens each file in
 * turn with a forward-only XmlTextReader and walks every element. For each element name it knows,
 * it reads the text and writes it into a combo box, text box, check box or radio button, either as
 * is or translated from a numeric code into a label. Fields such as RS485_TR_Enable decide whether
 * a file's enable flag may check its box. Unknown elements are skipped, and controls whose element
 * is absent keep their earlier value.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
   public partial class ConfigurationLoadInterface : Form
	 {
		
          /// <summary>
          /// Runs when the form loads, before it is first shown, so every file is parsed on the UI
          /// thread before the user sees the form. Unless a LoadInterface form is already open, it
          /// reads the files in a fixed order: RS485, RS232, CAN0, SPI, SPORT, I2C, GPIO. Each file
          /// gets its own reader, which is closed before the next file is opened. If a file cannot
          /// be opened, is not well-formed XML, or holds a value a conversion rejects, the
          /// exception leaves this handler and the files after it are not read.
          /// </summary>
          private void ConfigurationLoadInterface_Load(object sender, EventArgs e)
				{ 
                 // Sets the parent's VarTestViewConfigchechbox to "0" each time this handler runs.
                 // The assignment comes before the early return below, so it happens even when no
                 // file is read.
                 parent.VarTestViewConfigchechbox = "0";
					 // Application.OpenForms lists only the forms open at this moment, so the
					 // count is above zero when at least one LoadInterface is open. In that case
					 // the handler returns here, no XML file is touched, and every control keeps
					 // its designer or earlier value.
					 if (Application.OpenForms.OfType<LoadInterface>().Count() > 0)
                        return;

                    // The path comes from the application domain's base directory, not the current
                    // working directory, so a change of working directory does not change which
                    // RS485.xml is read.
                    string ReadConfigurationFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                    // XmlTextReader moves forward only, one node at a time, and keeps nothing
                    // behind it. Each element's value therefore has to be consumed while the
                    // reader sits on that element.
                    XmlTextReader reader = new XmlTextReader(ReadConfigurationFile);
                    // With XmlResolver set to null the reader resolves no external resources, so a
                    // DOCTYPE that names an outside DTD or entity is not fetched while parsing.
                    reader.XmlResolver = null;
                    // Read moves to the next node and returns false at the end of the document,
                    // which ends the loop. Attribute nodes are not visited, so a setting must be
                    // stored as element text, for example <RS485_Baud>9600</RS485_Baud>, to reach
                    // a control.
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            // Element names are compared exactly and case-sensitively, so
                            // <rs485_baud> falls through the switch and is ignored. If an element
                            // appears twice, the later one overwrites the control, so the last
                            // occurrence wins. An element that is absent leaves its control
                            // unchanged.
                            switch (reader.Name)
                            {
                                // The RS485 enable checkbox ends up checked only when
                                // RS485_TR_Enable is "1" and the file also holds "1". Every other
                                // combination clears it.
                                case "RS485_Transceiver_en":
                                    // When the gate is not "1", ReadString is not called and the
                                    // reader stays on the start tag. The next Read steps onto the
                                    // element's text node, which is not an Element, so the loop
                                    // passes over it and the file's value has no effect.
                                    if (RS485_TR_Enable == "1")
                                    {
                                        // ReadString returns the element's text content and leaves
                                        // the reader on the end tag. The tests below are exact
                                        // string matches, so " 1", "01" or "true" do not count as
                                        // "1" and clear the box.
                                        string RS485enable = reader.ReadString();
                                        if (RS485enable == "1")
                                        {
                                            RS485_TR_EnablecheckBox.Checked = true;
                                        }
                                        else
                                        {
                                            RS485_TR_EnablecheckBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        // With the gate off the box is cleared whatever the file
                                        // says. For example, gate "0" and file "1" give an
                                        // unchecked box.
                                        RS485_TR_EnablecheckBox.Checked = false;
                                    }

                                    break;

                                case "RS485_Baud":
                                    // The baud value is copied into the combo box's Text as read,
                                    // with no parsing, trimming or range test.
                                    string RS485Baud = reader.ReadString();
                                    RS485_BaudRate_comboBox.Text = RS485Baud;
                                    break;

                                case "RS485_Parity":
                                    string RS485parity = reader.ReadString();
                                    // Parity codes: "0" shows "None", "1" shows "odd", "2" shows
                                    // "even". Any other value, including an empty element, matches
                                    // no branch and leaves the combo box text unchanged.
                                    if (RS485parity == "0")
                                    {
                                        RS485_Parity_comboBox.Text = "None";
                                    }
                                    else if (RS485parity == "1")
                                    {
                                        RS485_Parity_comboBox.Text = "odd";
                                    }
                                    else if (RS485parity == "2")
                                    {
                                        RS485_Parity_comboBox.Text = "even";
                                    }
                                    break;
                                case "RS485_Stop_Bits":
                                    // Stop bits are copied as raw text. Word size, in the next
                                    // case, is handled the same way.
                                    string RS485StopBits = reader.ReadString();
                                    RS485_StopBitscomboBox.Text = RS485StopBits;
                                    break;
                                case "RS485_Word_size":
                                    string RS485Wordsize = reader.ReadString();
                                    RS485_WRSize_comboBox.Text = RS485Wordsize;
                                    break;
                                case "RS485_Flow":
                                    string RS485flow = reader.ReadString();
                                    // Flow control: "0" gives "None" and "1" gives "Yes". Other
                                    // values, empty text among them, leave the combo box as it
                                    // was.
                                    if (RS485flow == "0")
                                    {
                                        RS485_FlowControlcomboBox.Text = "None";
                                    }
                                    else if (RS485flow == "1")
                                    {
                                        RS485_FlowControlcomboBox.Text = "Yes";
                                    }
                                    break;
                                case "RS485_Transmission_mode":
                                    string RS485mode = reader.ReadString();
                                    // Transmission mode is a two-way choice. Only "0" gives "Full
                                    // Duplex"; any other text, even an empty element, gives "Half
                                    // Duplex", so the box is always written when the element is
                                    // present.
                                    if (RS485mode == "0")
                                    {
                                        RS485_DuplexcomboBox00.Text = "Full Duplex";
                                    }
                                    else
                                    {
                                        RS485_DuplexcomboBox00.Text = "Half Duplex";
                                    }
                                    break;
                                case "RS485_Protocol":
                                    // The protocol value is passed through verbatim; no
                                    // code-to-label translation applies here.
                                    string RS485Protocol = reader.ReadString();
                                    RS485_ProtocolcomboBox00.Text = RS485Protocol;
                                    break;
                                case "RS485_Interface":
                                    string RS485iface = reader.ReadString();
                                    // Interface codes "2" and "3" map to "UART2" and "UART3".
                                    // Every other value falls back to "UART2", so this combo box
                                    // is always set once the element is present. For example, "7"
                                    // shows "UART2".
                                    if (RS485iface == "2")
                                    {
                                        RS485_InterfacecomboBox00.Text = "UART2";
                                    }
                                    else
                                        if (RS485iface == "3")
                                        {
                                            RS485_InterfacecomboBox00.Text = "UART3";
                                        }
                                        else
                                        {
                                            RS485_InterfacecomboBox00.Text = "UART2";
                                        }
                                    break;
                                // Routing takes three forms of input.
                                case "RS485_Routing_En":
                                    string RS485routing = reader.ReadString();
                                    // "1" checks the box, "0" (in the else branch) clears it, and
                                    // anything else leaves the box as it was. The enable case
                                    // above works differently: there, every value other than "1"
                                    // clears the box.
                                    if (RS485routing == "1")
                                    {
                                        RS485_RoutingEnablecheckBox.Checked = true;
                                    }
                                    else
                                    {
                                        if (RS485routing == "0")
                                        {
                                            RS485_RoutingEnablecheckBox.Checked = false;
                                        }
                                    }
                                    break;
                                case "RS485_input_tr":
                                    string RS485input_tr = reader.ReadString();
                                    // Same mapping as RS485_Interface, written to a text box: "2"
                                    // gives "UART2", "3" gives "UART3", and every other value
                                    // falls to the UART2 branch below.
                                    if (RS485input_tr == "2")
                                    {
                                        RS485_InputTransceiver_Textbox.Text = "UART2";
                                    }
                                    else
                                        if (RS485input_tr == "3")
                                        {
                                            RS485_InputTransceiver_Textbox.Text = "UART3";
                                        }
                                        else
                                        {
                                            RS485_InputTransceiver_Textbox.Text = "UART2"; // Its should be uart2 for rs485 as the system has only uart2 and uart 3 
                                        }
                                    break;

                                case "RS485_output_tr":
                                    string RS485output_tr = reader.ReadString();
                                       // Output-transceiver code table: 1 UART2, 2 CAN0, 4 UART3,
                                       // 5 SPORT2, 6 SPI0, 7 CAN1, 8 SPORT3, 9 SPI2, 10 SPI1. The
                                       // RS232, CAN, SPI and SPORT sections use the same table.
                                       // Codes are matched as whole strings, so "10" never matches
                                       // the "1" test. Any code not listed, such as "3" or "",
                                       // falls out of the chain without writing, and the combo box
                                       // keeps its previous text.
                                       if (RS485output_tr == "1")
                                    {
                                        RS485_Output_TR_comboBox.Text = "UART2";
                                    }
                                        else
                                            if (RS485output_tr == "2")
                                            {
                                                RS485_Output_TR_comboBox.Text = "CAN0";
                                            }
                                            else
                                                if (RS485output_tr == "4")
                                                {
                                                    RS485_Output_TR_comboBox.Text = "UART3";
                                                }
                                                else
                                                    if (RS485output_tr == "5")
                                                    {
                                                        RS485_Output_TR_comboBox.Text = "SPORT2";
                                                    }
                                                    else
                                                        if (RS485output_tr == "6")
                                                        {
                                                            RS485_Output_TR_comboBox.Text = "SPI0";
                                                        }
                                                        else
                                                            if (RS485output_tr == "10")
                                                            {
                                                                RS485_Output_TR_comboBox.Text = "SPI1";
                                                            }
                                                            else
                                                                if (RS485output_tr == "9")
                                                                {
                                                                    RS485_Output_TR_comboBox.Text = "SPI2";
                                                                }
                                                                else
                                                                    if (RS485output_tr == "7")
                                                                    {
                                                                        RS485_Output_TR_comboBox.Text = "CAN1";
                                                                    }
                                                                    else
                                                                        if (RS485output_tr == "8")
                                                                        {
                                                                            RS485_Output_TR_comboBox.Text = "SPORT3";
                                                                        }
                                    break;
                            }
                        }
                    }
                    // Closing releases RS485.xml before RS232.xml is opened, so two files are
                    // never held open by this handler at the same time.
                    reader.Close();


                    // The RS232 section repeats the RS485 pattern against RS232.xml with its own
                    // reader and controls. Where a mapping or fallback differs from RS485, the
                    // case says so.
                    string ReadConfigurationFileRS232 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                    XmlTextReader readerRS232 = new XmlTextReader(ReadConfigurationFileRS232);
                    // External resources are again left unresolved for this reader, as for the
                    // RS485 file.
                    readerRS232.XmlResolver = null;
                    while (readerRS232.Read())
                    {
                        XmlNodeType nType = readerRS232.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerRS232.Name)
                            {
                                case "RS232_Transceiver_en":
                                    // RS232_TR_Enable gates RS232_TransceiverEnable_checkBox the
                                    // same way RS485_TR_Enable gates its box. Only gate "1"
                                    // together with file "1" checks it. With the gate off, the
                                    // element's text is skipped by the outer loop.
                                    if (RS232_TR_Enable == "1")
                                    {
                                        string RS232enable = readerRS232.ReadString();
                                        if (RS232enable == "1")
                                        {
                                            RS232_TransceiverEnable_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            RS232_TransceiverEnable_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        RS232_TransceiverEnable_checkBox.Checked = false;
                                    }
                                    break;

                                case "RS232_Baud":
                                    // The baud value is copied raw, as in the RS485 section.
                                    string RS232Baud = readerRS232.ReadString();
                                    RS232_BaudRate_comboBox.Text = RS232Baud;
                                    break;

                                case "RS232_Parity":
                                    string RS232parity = readerRS232.ReadString();
                                    // Parity here writes lowercase "none", where the RS485 section
                                    // writes "None". This case also has a final else, so any code
                                    // other than "1" or "2" shows "none". For example, "5" or ""
                                    // gives "none".
                                    if (RS232parity == "0")
                                    {
                                        RS232_Parity_comboBox.Text = "none";
                                    }
                                    else if (RS232parity == "1")
                                    {
                                        RS232_Parity_comboBox.Text = "odd";
                                    }
                                    else if (RS232parity == "2")
                                    {
                                        RS232_Parity_comboBox.Text = "even";
                                    }
                                    else
                                    {
                                        RS232_Parity_comboBox.Text = "none";
                                    }
                                    break;
                                case "RS232_Stop_Bits":
                                    string RS232StopBits = readerRS232.ReadString();
                                    // Stop bits are copied raw. Word size, in the next case, is
                                    // copied the same way.
                                    RS232_StopBit_comboBox.Text = RS232StopBits;
                                    break;
                                case "RS232_Word_size":
                                    string RS232Wordsize = readerRS232.ReadString();
                                    RS232_WordSize_comboBox.Text = RS232Wordsize;
                                    break;
                                case "RS232_Flow":
                                    string RS232flow = readerRS232.ReadString();
                                    // Flow: "1" gives "Yes". "0" and every other value give
                                    // "None", so the box is always written when the element
                                    // exists.
                                    if (RS232flow == "0")
                                    {
                                        RS232_FlowCntrlcomboBox.Text = "None";
                                    }
                                    else if (RS232flow == "1")
                                    {
                                        RS232_FlowCntrlcomboBox.Text = "Yes";
                                    }
                                    else
                                    {
                                        RS232_FlowCntrlcomboBox.Text = "None";
                                    }
                                    break;
                                case "RS232_Protocol":
                                    string RS232Protocol = readerRS232.ReadString();
                                    // The protocol text is copied without translation.
                                    RS232_Protocol_comboBox.Text = RS232Protocol;
                                    break;
                                case "RS232_Interface":
                                    string RS232iface = readerRS232.ReadString();
                                    // Interface: "2" gives "UART2"; "3" and any other value give
                                    // "UART3". The fallback here is UART3, whereas RS485_Interface
                                    // and both input-transceiver cases fall back to UART2. For
                                    // example, "" shows "UART3" here but "UART2" in the RS485
                                    // section.
                                    if (RS232iface == "2")
                                    {
                                        RS232_Interface_comboBox.Text = "UART2";
                                    }
                                    else
                                        if (RS232iface == "3")
                                        {
                                            RS232_Interface_comboBox.Text = "UART3";
                                        }
                                        else
                                        {
                                            RS232_Interface_comboBox.Text = "UART3";
                                        }
                                    break;
                                case "RS232_Routing_En":
                                    string RS232routing = readerRS232.ReadString();
                                    // Routing: "1" checks the box, "0" clears it, and other text
                                    // leaves it unchanged.
                                    if (RS232routing == "1")
                                    {
                                        RS232_EnableRoutingcheckBox.Checked = true;
                                    }
                                    else
                                    {
                                        if (RS232routing == "0")
                                        {
                                            RS232_EnableRoutingcheckBox.Checked = false;
                                        }
                                    }
                                    break;
                                case "RS232_input_tr":
                                    string RS232input_tr = readerRS232.ReadString();
                                    // Input transceiver: "3" gives "UART3"; "2" and any other
                                    // value give "UART2".
                                    if (RS232input_tr == "2")
                                    {
                                        RS232_InputTransceiver_textBox.Text = "UART2";
                                    }
                                    else
                                        if (RS232input_tr == "3")
                                        {
                                            RS232_InputTransceiver_textBox.Text = "UART3";
                                        }
                                        else
                                        {
                                            RS232_InputTransceiver_textBox.Text = "UART2";
                                        }
                                    break;

                                case "RS232_output_tr":
                                    string RS232output_tr = readerRS232.ReadString();
                                    // Uses the shared output code table (1 UART2 through 10 SPI1).
                                    // Unlike the RS485 section, a final else maps every unlisted
                                    // code to "UART2", so this combo box is always written. For
                                    // example, "3" shows "UART2".
                                    if (RS232output_tr == "1")
                                    {
                                        RS232_OutputTransceivercomboBox.Text = "UART2";
                                    }
                                    else
                                        if (RS232output_tr == "2")
                                        {
                                            RS232_OutputTransceivercomboBox.Text = "CAN0";
                                        }
                                        else
                                            if (RS232output_tr == "4")
                                            {
                                                RS232_OutputTransceivercomboBox.Text = "UART3";
                                            }
                                            else
                                                if (RS232output_tr == "5")
                                                {
                                                    RS232_OutputTransceivercomboBox.Text = "SPORT2";
                                                }
                                                else
                                                    if (RS232output_tr == "6")
                                                    {
                                                        RS232_OutputTransceivercomboBox.Text = "SPI0";
                                                    }
                                                    else
                                                        if (RS232output_tr == "10")
                                                        {
                                                            RS232_OutputTransceivercomboBox.Text = "SPI1";
                                                        }
                                                        else
                                                            if (RS232output_tr == "9")
                                                            {
                                                                RS232_OutputTransceivercomboBox.Text = "SPI2";
                                                            }
                                                            else
                                                                if (RS232output_tr == "7")
                                                                {
                                                                    RS232_OutputTransceivercomboBox.Text = "CAN1";
                                                                }
                                                                else
                                                                    if (RS232output_tr == "8")
                                                                    {
                                                                        RS232_OutputTransceivercomboBox.Text = "SPORT3";
                                                                    }
                                                                    else
                                                                    {
                                                                        RS232_OutputTransceivercomboBox.Text = "UART2";
                                                                    }
                                    break;
                            }


                        }
                    }
                    // RS232.xml is released here; the CAN file is opened next.
                    readerRS232.Close();


                    //Load the can configuration file
                    string ReadConfigurationFileCan = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                    // CAN settings come from CAN0.xml. Filter and mask elements hold hex strings
                    // that are shown in binary, and CAN_Err_Mask is a decimal bit field spread
                    // over nine items of a checked list.
                    XmlTextReader readerCan = new XmlTextReader(ReadConfigurationFileCan);
                    readerCan.XmlResolver = null;
                    while (readerCan.Read())
                    {
                        XmlNodeType nType = readerCan.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerCan.Name)
                            {
                                case "CAN_Transceiver_en":
                                    // CAN_TR_Enable gates CAN_TransceiverEnable_checkBox00: only
                                    // gate "1" and file "1" check it, and everything else clears
                                    // it. With the gate off, the element's text is skipped by the
                                    // outer loop.
                                    if (CAN_TR_Enable == "1")
                                    {
                                        string CAN_enable = readerCan.ReadString();
                                        if (CAN_enable == "1")
                                        {
                                            CAN_TransceiverEnable_checkBox00.Checked = true;
                                        }
                                        else
                                        {
                                            CAN_TransceiverEnable_checkBox00.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        CAN_TransceiverEnable_checkBox00.Checked = false;
                                    }
                                    break;

                                case "CAN_Err_filter":
                                    string CAN_errfilter_box = readerCan.ReadString();
                                    // Error filter: "1" checks the box. Any other value, including
                                    // an empty element, clears it.
                                    if (CAN_errfilter_box == "1")
                                    {
                                        CAN_ErrFilter_checkBox00.Checked = true;
                                    }
                                    else
                                    {
                                        CAN_ErrFilter_checkBox00.Checked = false;
                                    }
                                    break;

                                case "CAN_Err_Mask":

                                    // The text is read once and turned into nine check states,
                                    // items 0 to 8 of ErrMaskListcheckedListBox00, one per low bit
                                    // of the value.
                                    string can_errmask = readerCan.ReadString();
                                    // int.Parse accepts a decimal integer in int range, with
                                    // optional sign and surrounding whitespace. Hex such as "1F",
                                    // or an empty element, throws FormatException, and a value
                                    // beyond int range throws OverflowException. This call sits
                                    // outside the try blocks below, which wrap only the bit tests
                                    // and list updates.
                                    int errval = int.Parse(can_errmask);
                                    // to_check becomes 1 << 31, the int with only the sign bit
                                    // set, -2147483648. Each test below moves one bit of errval
                                    // into bit 31 and compares the result with this value, so
                                    // equality means that bit was set.
                                    int to_check = 1;
                                    to_check <<= 31;
                                    int chk_err = 0;
                                    // Each try swallows anything thrown while setting its item.
                                    // One example is ArgumentOutOfRangeException from
                                    // SetItemChecked when the list has fewer items than the index.
                                    // When that happens, that item is left alone and the next bit
                                    // is still tested. The shifts cannot throw.
                                    try
                                    {
                                        // Bit 0: shifting left by 31 drops every bit except bit 0,
                                        // which lands in the sign position. For errval = 5 (binary
                                        // 101), 5 << 31 equals to_check, so item 0 is checked. For
                                        // errval = 4 (binary 100) the result is 0, so item 0 is
                                        // cleared.
                                        chk_err = errval << 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(0, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(0, false);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 1: the right shift brings bit 1 down to bit 0, and
                                        // the next line isolates it as before. With errval = 5, 5
                                        // >> 1 = 2 and 2 << 31 = 0, so item 1 is cleared. With
                                        // errval = 6, 6 >> 1 = 3 and 3 << 31 equals to_check, so
                                        // item 1 is checked.
                                        chk_err = errval >> 1;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(1, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(1, false);
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 2 follows the same pattern with a shift of 2. For
                                        // errval = 5, 5 >> 2 = 1 and 1 << 31 equals to_check, so
                                        // item 2 is checked.
                                        chk_err = errval >> 2;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(2, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(2, false);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 3. Because >> on an int is an arithmetic shift, a
                                        // negative errval keeps its sign bits. For -1, every shift
                                        // still leaves bit 0 set, so all nine items end up
                                        // checked.
                                        chk_err = errval >> 3;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(3, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(3, false);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 4. For errval = 16 (binary 10000), 16 >> 4 = 1, so
                                        // item 4 is checked. Tracing the other blocks, items 0 to
                                        // 3 and 5 to 8 are cleared.
                                        chk_err = errval >> 4;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(4, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(4, false);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 5, item 5. For errval = 32, the right shift gives 1
                                        // and only this item is checked.
                                        chk_err = errval >> 5;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(5, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(5, false);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 6, item 6. errval = 64 checks this item alone;
                                        // errval = 0 clears it along with all the others.
                                        chk_err = errval >> 6;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(6, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(6, false);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 7, item 7. The value 384 (binary 110000000) sets
                                        // bits 7 and 8, so it checks items 7 and 8 and clears
                                        // items 0 to 6.
                                        chk_err = errval >> 7;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(7, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(7, false);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        chk_err = 0;
                                        // Bit 8, item 8, is the last bit tested. Bits 9 and above
                                        // have no list item and are ignored, so 512 clears all
                                        // nine items.
                                        chk_err = errval >> 8;
                                        chk_err <<= 31;
                                        if (chk_err == to_check)
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(8, true);
                                        }
                                        else
                                        {
                                            ErrMaskListcheckedListBox00.SetItemChecked(8, false);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    break;

                                case "CAN_Filter1_Normal":
                                    string CAN_Filter11 = readerCan.ReadString();
                                    // Each filter and mask element holds a hexadecimal number that
                                    // is shown in binary. Convert.ToInt32(text, 16) parses the
                                    // text, and Convert.ToString(value, 2) writes it in base 2
                                    // without leading zeros. For example, "1F" shows "11111",
                                    // "00F" shows "1111" and "0" shows "0". Text that is empty or
                                    // not hex makes Convert.ToInt32 throw, and the exception
                                    // leaves this handler.
                                    textBox49.Text = Convert.ToString(Convert.ToInt32(CAN_Filter11, 16), 2);
                                    break;
                                case "CAN_Filter1_Extended":
                                    string CAN_filter12 = readerCan.ReadString();
                                    // Filter 1 extended goes to textBox34, while filter 1 normal
                                    // went to textBox49. Only these cases tie each element to its
                                    // text box; the hex-to-binary conversion is the same.
                                    textBox34.Text = Convert.ToString(Convert.ToInt32(CAN_filter12, 16), 2);
                                    break;

                                case "CAN_Mask1_Normal":
                                    string CAN_Mask11 = readerCan.ReadString();
                                    // Mask 1 normal goes into textBox48. Mask 1 extended, in the
                                    // next case, goes into textBox26.
                                    textBox48.Text = Convert.ToString(Convert.ToInt32(CAN_Mask11, 16), 2);
                                    break;

                                case "CAN_Mask1_Extended":
                                    string CAN_Mask12 = readerCan.ReadString();
                                    textBox26.Text = Convert.ToString(Convert.ToInt32(CAN_Mask12, 16), 2);
                                    break;
                                case "CAN_Filter2_Normal":
                                    string CAN_Filter21 = readerCan.ReadString();
                                    // Filter 2 and mask 2 use the same conversion. The normal and
                                    // extended filters go into textBox47 and textBox25, and the
                                    // normal and extended masks into textBox46 and textBox23.
                                    textBox47.Text = Convert.ToString(Convert.ToInt32(CAN_Filter21, 16), 2);
                                    break;
                                case "CAN_Filter2_Extended":
                                    string CAN_filter22 = readerCan.ReadString();
                                    textBox25.Text = Convert.ToString(Convert.ToInt32(CAN_filter22, 16), 2);
                                    break;

                                case "CAN_Mask2_Normal":
                                    string CAN_Mask21 = readerCan.ReadString();
                                    textBox46.Text = Convert.ToString(Convert.ToInt32(CAN_Mask21, 16), 2);
                                    break;

                                case "CAN_Mask2_Extended":
                                    string CAN_Mask22 = readerCan.ReadString();
                                    textBox23.Text = Convert.ToString(Convert.ToInt32(CAN_Mask22, 16), 2);
                                    break;
                                case "CAN_Filter3_Normal":
                                    string CAN_Filter31 = readerCan.ReadString();
                                    // Filter 3 and mask 3 likewise: filters into textBox45 and
                                    // textBox22, masks into textBox44 and textBox13. Eight hex
                                    // digits with the top bit set, such as "FFFFFFFF", parse as a
                                    // negative int (-1) and print as 32 ones. More than eight
                                    // digits throws OverflowException.
                                    textBox45.Text = Convert.ToString(Convert.ToInt32(CAN_Filter31, 16), 2);
                                    break;
                                case "CAN_Filter3_Extended":
                                    string CAN_filter32 = readerCan.ReadString();
                                    textBox22.Text = Convert.ToString(Convert.ToInt32(CAN_filter32, 16), 2);
                                    break;

                                case "CAN_Mask3_Normal":
                                    string CAN_Mask31 = readerCan.ReadString();
                                    textBox44.Text = Convert.ToString(Convert.ToInt32(CAN_Mask31, 16), 2);
                                    break;

                                case "CAN_Mask3_Extended":
                                    string CAN_Mask32 = readerCan.ReadString();
                                    textBox13.Text = Convert.ToString(Convert.ToInt32(CAN_Mask32, 16), 2);
                                    break;

                                case "CAN_Bitrate":
                                    string CAN_Bitrate = readerCan.ReadString();
                                    // The bit rate is copied as raw text into a text box, with no
                                    // numeric check.
                                    CAN_BitRate_textBox00.Text = CAN_Bitrate;
                                    break;
                                case "CAN_EnableRouting":
                                    string CAN_EnableRouting = readerCan.ReadString();
                                    // CAN routing: "1" checks the box and every other value clears
                                    // it. The RS485, RS232, SPI and SPORT routing cases differ:
                                    // they leave the box unchanged for values other than "0" and
                                    // "1".
                                    if (CAN_EnableRouting == "1")
                                    {
                                        CAN_RoutingEnable_checkBox00.Checked = true;

                                    }
                                    else
                                    {
                                        CAN_RoutingEnable_checkBox00.Checked = false;
                                    }
                                    break;
                                case "CAN_InputTransceiver":
                                    string CAN_InputTransceiver = readerCan.ReadString();
                                    // Input transceiver: "0" gives "CAN0", "1" gives "CAN1", and
                                    // any other value falls back to "CAN0".
                                    if (CAN_InputTransceiver == "0")
                                    {
                                        CAN_InputTransceiver_textBox00.Text = "CAN0";

                                    }
                                    else
                                    {
                                        if (CAN_InputTransceiver == "1")
                                        {
                                            CAN_InputTransceiver_textBox00.Text = "CAN1";
                                        }
                                        else
                                        {
                                            CAN_InputTransceiver_textBox00.Text = "CAN0";
                                        }
                                    }
                                    break;
                                case "CAN_OutputTransceiver":
                                    string CAN_OutputTransceiver = readerCan.ReadString();
                                    // Same output code table as the other sections. There is no
                                    // final else, so an unlisted code such as "3" leaves the combo
                                    // box as it was.
                                    if (CAN_OutputTransceiver == "1")
                                    {
                                        CAN_OutputTransceiver_comboBox00.Text = "UART2";

                                    }
                                    else
                                        if (CAN_OutputTransceiver == "2")
                                        {
                                            CAN_OutputTransceiver_comboBox00.Text = "CAN0";
                                        }
                                        else
                                            if (CAN_OutputTransceiver == "4")
                                            {
                                                CAN_OutputTransceiver_comboBox00.Text = "UART3";
                                            }
                                            else
                                                if (CAN_OutputTransceiver == "5")
                                                {
                                                    CAN_OutputTransceiver_comboBox00.Text = "SPORT2";
                                                }
                                                else
                                                    if (CAN_OutputTransceiver == "6")
                                                    {
                                                        CAN_OutputTransceiver_comboBox00.Text = "SPI0";
                                                    }
                                                    else
                                                        if (CAN_OutputTransceiver == "10")
                                                        {
                                                            CAN_OutputTransceiver_comboBox00.Text = "SPI1";
                                                        }
                                                        else
                                                            if (CAN_OutputTransceiver == "9")
                                                            {
                                                                CAN_OutputTransceiver_comboBox00.Text = "SPI2";
                                                            }
                                                            else
                                                                if (CAN_OutputTransceiver == "7")
                                                                {
                                                                    CAN_OutputTransceiver_comboBox00.Text = "CAN1";
                                                                }
                                                                else
                                                                    if (CAN_OutputTransceiver == "8")
                                                                    {
                                                                        CAN_OutputTransceiver_comboBox00.Text = "SPORT3";
                                                                    }
                                    break;
                                case "CAN_Protocol":
                                    string CAN_Protocol = readerCan.ReadString();
                                    // The protocol text is copied verbatim.
                                    CAN_Protocol_comboBox00.Text = CAN_Protocol;
                                    break;
                                case "CAN_Interface":
                                    string CAN_Interface = readerCan.ReadString();
                                    // The interface follows the input-transceiver rule: "1" gives
                                    // "CAN1", and "0" or anything else gives "CAN0".
                                    if (CAN_Interface == "0")
                                    {
                                        CAN_Interface_comboBox00.Text = "CAN0";
                                    }
                                    else
                                    {
                                        if (CAN_Interface == "1")
                                        {
                                            CAN_Interface_comboBox00.Text = "CAN1";
                                        }
                                        else
                                        {
                                            CAN_Interface_comboBox00.Text = "CAN0";
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    // CAN0.xml is closed; SPI.xml is read next.
                    readerCan.Close();



                    //Load for SPI

                    string ReadConfigurationFileSPI = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                    // SPI settings are read from SPI.xml with a separate reader, again with
                    // external resources left unresolved.
                    XmlTextReader readerSPI = new XmlTextReader(ReadConfigurationFileSPI);
                    readerSPI.XmlResolver = null;
                    while (readerSPI.Read())
                    {
                        XmlNodeType nType = readerSPI.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerSPI.Name)
                            {
                                case "SPI_Transceiver_en":
                                    // SPI_TR_Enable gates SPI_TR_Enable_checkBox with the same
                                    // rule as the other enable flags: both must be "1" for the box
                                    // to be checked.
                                    if (SPI_TR_Enable == "1")
                                    {
                                        string SPI_enable = readerSPI.ReadString();
                                        if (SPI_enable == "1")
                                        {
                                            SPI_TR_Enable_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            SPI_TR_Enable_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        SPI_TR_Enable_checkBox.Checked = false;
                                    }
                                    break;



                                case "SPI_Operation_mode":
                                    string SPI_Operation_mode = readerSPI.ReadString();
                                    // Operation mode picks a radio button: "1" checks
                                    // SPI_SlaveMode_radioButton, and any other value, including
                                    // empty text, checks SPI_MasterMode_radioButton11. This code
                                    // only ever sets a button's Checked to true; it never clears
                                    // one.
                                    if (SPI_Operation_mode == "1")
                                    {
                                        SPI_SlaveMode_radioButton.Checked = true;
                                    }
                                    else
                                    {
                                        SPI_MasterMode_radioButton11.Checked = true;
                                    }
                                    break;

                                case "SPI_Channel":
                                    string SPI_Channel = readerSPI.ReadString();
                                    // Channel is copied raw. Maximum speed (text box), LSB-first
                                    // and word size, in the next cases, are copied raw as well.
                                    ChannelcomboBox.Text = SPI_Channel;

                                    break;
                                case "SPI_Max_speed":
                                    string SPI_Max_speed = readerSPI.ReadString();
                                    SPI_MaxSpeed_textBox.Text = SPI_Max_speed;
                                    break;
                                case "SPI_Lsb_first":
                                    string SPI_Lsb_first = readerSPI.ReadString();
                                    SPI_LSBFirst_comboBox.Text = SPI_Lsb_first;
                                    break;

                                case "SPI_Word_size":
                                    string SPI_Word_size = readerSPI.ReadString();
                                    SPI_WordSize_comboBox.Text = SPI_Word_size;

                                    break;

                                case "SPI_Protocol":
                                    string SPI_Protocol = readerSPI.ReadString();
                                    SPI_Protocol_comboBox.Text = SPI_Protocol;
                                    break;
                                case "SPI_Interface":
                                    string SPI_Interface = readerSPI.ReadString();
                                    // Interface codes "0", "1" and "2" give "SPI0", "SPI1" and
                                    // "SPI2", and any other value gives "SPI0". These codes start
                                    // at 0, whereas SPI0 is code 6 in the output table.
                                    if (SPI_Interface == "0")
                                    {
                                        SPI_Interface_comboBox.Text = "SPI0";
                                    }
                                    else
                                        if (SPI_Interface == "1")
                                        {
                                            SPI_Interface_comboBox.Text = "SPI1";
                                        }
                                        else
                                            if (SPI_Interface == "2")
                                            {
                                                SPI_Interface_comboBox.Text = "SPI2";
                                            }
                                            else
                                            {
                                                SPI_Interface_comboBox.Text = "SPI0";
                                            }

                                    break;
                                case "SPI_Enable_Routing":
                                    string SPI_EnableRouting = readerSPI.ReadString();
                                    // Routing: "1" checks the box, "0" clears it, and other values
                                    // leave it unchanged.
                                    if (SPI_EnableRouting == "1")
                                    {
                                        SPI_RoutingEnable_checkBox.Checked = true;
                                    }
                                    else
                                    {
                                        if (SPI_EnableRouting == "0")
                                        {
                                            SPI_RoutingEnable_checkBox.Checked = false;
                                        }
                                    }
                                    break;
                                case "SPI_Input_Tr":
                                    string SPI_input_Tr = readerSPI.ReadString();
                                    // The input transceiver uses the interface mapping: "0", "1"
                                    // and "2" give SPI0, SPI1 and SPI2, and any other value gives
                                    // SPI0.
                                    if (SPI_input_Tr == "0")
                                    {
                                        SPI_InputTransceiver_textBox.Text = "SPI0";
                                    }
                                    else
                                        if (SPI_input_Tr == "1")
                                        {
                                            SPI_InputTransceiver_textBox.Text = "SPI1";
                                        }
                                        else
                                            if (SPI_input_Tr == "2")
                                            {
                                                SPI_InputTransceiver_textBox.Text = "SPI2";
                                            }
                                            else
                                            {
                                                SPI_InputTransceiver_textBox.Text = "SPI0";
                                            }

                                    break;
                                case "SPI_Output_Tr":
                                    string SPI_output_Tr = readerSPI.ReadString();
                                    // The output transceiver uses the shared table. The tests come
                                    // in a different order here, but each code still maps to the
                                    // same label. An unlisted code leaves the box unchanged.
                                    if (SPI_output_Tr == "1")
                                    {
                                        SPI_OutputTransceiver_comboBox.Text = "UART2";
                                    }
                                    else
                                        if (SPI_output_Tr == "2")
                                        {
                                            SPI_OutputTransceiver_comboBox.Text = "CAN0";
                                        }
                                        else
                                            if (SPI_output_Tr == "4")
                                            {
                                                SPI_OutputTransceiver_comboBox.Text = "UART3";
                                            }
                                            else
                                                if (SPI_output_Tr == "5")
                                                {
                                                    SPI_OutputTransceiver_comboBox.Text = "SPORT2";
                                                }
                                                else
                                                    if (SPI_output_Tr == "8")
                                                    {
                                                        SPI_OutputTransceiver_comboBox.Text = "SPORT3";
                                                    }
                                                    else
                                                        if (SPI_output_Tr == "6")
                                                        {
                                                            SPI_OutputTransceiver_comboBox.Text = "SPI0";
                                                        }
                                                        else
                                                            if (SPI_output_Tr == "10")
                                                            {
                                                                SPI_OutputTransceiver_comboBox.Text = "SPI1";
                                                            }
                                                            else
                                                                if (SPI_output_Tr == "9")
                                                                {
                                                                    SPI_OutputTransceiver_comboBox.Text = "SPI2";
                                                                }
                                                                else
                                                                    if (SPI_output_Tr == "7")
                                                                    {
                                                                        SPI_OutputTransceiver_comboBox.Text = "CAN1";
                                                                    }
                                    break;
                            }
                        }
                    }
                    // SPI.xml is closed before SPORT.xml is opened.
                    readerSPI.Close();


                    //LOAD FOR LVDS 
                    string ReadConfigurationFileLVDS = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                    // This section reads SPORT.xml. Its element names and controls carry an LVDS
                    // prefix, and its interface codes map to SPORT2 and SPORT3.
                    XmlTextReader readerLVDS = new XmlTextReader(ReadConfigurationFileLVDS);
                    readerLVDS.XmlResolver = null;
                    while (readerLVDS.Read())
                    {
                        XmlNodeType nType = readerLVDS.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerLVDS.Name)
                            {
                                case "LVDS_Transceiver_en":
                                    // LVDS_TR_Enable gates checkBox1, which reflects
                                    // LVDS_Transceiver_en, with the same rule as the other enable
                                    // flags.
                                    if (LVDS_TR_Enable == "1")
                                    {
                                        string LVDS_enable = readerLVDS.ReadString();
                                        if (LVDS_enable == "1")
                                        {
                                            checkBox1.Checked = true;
                                        }
                                        else
                                        {
                                            checkBox1.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        checkBox1.Checked = false;
                                    }
                                    break;


                                case "LVDS_Word_size":
                                    string LVDS_Word_size = readerLVDS.ReadString();
                                    // Word size accepts only "8" or "16", each written back as the
                                    // same text. Any other value, such as "32", leaves the combo
                                    // box unchanged.
                                    if (LVDS_Word_size == "8")
                                    {
                                        WordSize_comboBox.Text = "8";
                                    }
                                    else
                                        if (LVDS_Word_size == "16")
                                        {
                                            WordSize_comboBox.Text = "16";
                                        }
                                    break;

                                case "LVDS_Frame_delay":
                                    // Frame delay, active-low and the Tx and Rx internal-clock
                                    // settings in the following cases are all copied verbatim into
                                    // their combo boxes.
                                    string LVDS_Frame_delay00 = readerLVDS.ReadString();
                                    LVDS_FrameDelay_comboBox.Text = LVDS_Frame_delay00;
                                    break;
                                case "LVDS_Act_low":
                                    string LVDS_Act_low = readerLVDS.ReadString();
                                    LVDS_ActiveLow_comboBox.Text = LVDS_Act_low;
                                    break;

                                case "LVDS_Int_clk_Tx":
                                    string LVDS_Int_clk_Tx = readerLVDS.ReadString();
                                    LVDS_Int_Clk_Tx_comboBox.Text = LVDS_Int_clk_Tx;
                                    break;

                                case "LVDS_Int_clk_Rx":
                                    string LVDS_Int_Rx = readerLVDS.ReadString();
                                    LVDS_Int_Clk_Rx_comboBox.Text = LVDS_Int_Rx;
                                    break;
                                case "LVDS_Baud_rate_Tx":
                                    // The Tx and Rx baud rates go into text boxes, so any text,
                                    // numeric or not, is shown exactly as read.
                                    string LVDS_Baud_rate_Tx = readerLVDS.ReadString();
                                    LVDS_BaudRate_Tx_textBox.Text = LVDS_Baud_rate_Tx;
                                    break;
                                case "LVDS_Baud_rate_Rx":
                                    string LVDS_Baud_rate_Rx = readerLVDS.ReadString();
                                    LVDS_BaudRate_Rx_textBox.Text = LVDS_Baud_rate_Rx;
                                    break;

                                case "LVDS_Sec_en":
                                    // The secondary-channel enable value is copied raw into its
                                    // combo box rather than mapped to a checkbox.
                                    string LVDS_sec = readerLVDS.ReadString();
                                    Sec_Channel_Enable_comboBox.Text = LVDS_sec;
                                    break;

                                case "LVDS_Protocol":
                                    string LVDS_Protocol = readerLVDS.ReadString();
                                    // The protocol text is copied verbatim.
                                    LVDS_Protocol_comboBox.Text = LVDS_Protocol;
                                    break;
                                case "LVDS_Interface":
                                    string LVDS_Interface = readerLVDS.ReadString();
                                    // Interface: "3" gives "SPORT3"; "2" and any other value give
                                    // "SPORT2".
                                    if (LVDS_Interface == "2")
                                    {
                                        LVDS_Interface_comboBox.Text = "SPORT2";
                                    }
                                    else
                                        if (LVDS_Interface == "3")
                                        {
                                            LVDS_Interface_comboBox.Text = "SPORT3";
                                        }
                                        else
                                        {
                                            LVDS_Interface_comboBox.Text = "SPORT2";
                                        }

                                    break;

                                case "LVDS_Routing_En":
                                    string LVDS_Routing = readerLVDS.ReadString();
                                    // Routing: "1" checks the box, "0" clears it, and other values
                                    // leave it as it was.
                                    if (LVDS_Routing == "1")
                                    {
                                        LVDS_EnableRouting_checkBox.Checked = true;
                                    }
                                    else
                                    {
                                        if (LVDS_Routing == "0")
                                        {
                                            LVDS_EnableRouting_checkBox.Checked = false;
                                        }
                                    }
                                    break;
                                case "LVDS_Input_Tr":
                                    string LVDS_input_Tr = readerLVDS.ReadString();
                                    // The input transceiver follows the interface rule: "3" gives
                                    // SPORT3, and everything else gives SPORT2.
                                    if (LVDS_input_Tr == "2")
                                    {
                                        LVDS_InputTransceiver_textBox.Text = "SPORT2";
                                    }
                                    else
                                        if (LVDS_input_Tr == "3")
                                        {
                                            LVDS_InputTransceiver_textBox.Text = "SPORT3";
                                        }
                                        else
                                        {
                                            LVDS_InputTransceiver_textBox.Text = "SPORT2";
                                        }
                                    break;
                                case "LVDS_Output_Tr":
                                    string LVDS_Output_Tr = readerLVDS.ReadString();
                                    // Output transceiver: the shared code table again. Unlisted
                                    // codes leave the combo box unchanged.
                                    if (LVDS_Output_Tr == "1")
                                    {
                                        LVDS_OutputTransceiver_comboBox.Text = "UART2";
                                    }
                                    else
                                        if (LVDS_Output_Tr == "2")
                                        {
                                            LVDS_OutputTransceiver_comboBox.Text = "CAN0";
                                        }
                                        else
                                            if (LVDS_Output_Tr == "4")
                                            {
                                                LVDS_OutputTransceiver_comboBox.Text = "UART3";
                                            }
                                            else
                                                if (LVDS_Output_Tr == "5")
                                                {
                                                    LVDS_OutputTransceiver_comboBox.Text = "SPORT2";
                                                }
                                                else
                                                    if (LVDS_Output_Tr == "6")
                                                    {
                                                        LVDS_OutputTransceiver_comboBox.Text = "SPI0";
                                                    }
                                                    else
                                                        if (LVDS_Output_Tr == "10")
                                                        {
                                                            LVDS_OutputTransceiver_comboBox.Text = "SPI1";
                                                        }
                                                        else
                                                            if (LVDS_Output_Tr == "9")
                                                            {
                                                                LVDS_OutputTransceiver_comboBox.Text = "SPI2";
                                                            }
                                                            else
                                                                if (LVDS_Output_Tr == "7")
                                                                {
                                                                    LVDS_OutputTransceiver_comboBox.Text = "CAN1";
                                                                }
                                                                else
                                                                    if (LVDS_Output_Tr == "8")
                                                                    {
                                                                        LVDS_OutputTransceiver_comboBox.Text = "SPORT3";
                                                                    }
                                    break;
                            }
                        }
                    }
                    // SPORT.xml is closed; I2C.xml is next.
                    readerLVDS.Close();


                    //LOAD FOR I2C 
                    string ReadConfigurationFileI2C = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                    // I2C settings come from I2C.xml. Here the interface value is copied raw
                    // rather than mapped from a code.
                    XmlTextReader readerI2C = new XmlTextReader(ReadConfigurationFileI2C);
                    readerI2C.XmlResolver = null;
                    while (readerI2C.Read())
                    {
                        XmlNodeType nType = readerI2C.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerI2C.Name)
                            {
                                case "I2C_Transceiver_en":

                                    // I2C_TR_Enable gates I2C_TR_Enable_checkBox the same way as
                                    // the other enable flags.
                                    if (I2C_TR_Enable == "1")
                                    {
                                        string I2C_enable = readerI2C.ReadString();
                                        if (I2C_enable == "1")
                                        {
                                            I2C_TR_Enable_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            I2C_TR_Enable_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        I2C_TR_Enable_checkBox.Checked = false;
                                    }
                                    break;
                                case "I2C_Baud":

                                    // The I2C baud value is copied raw into its combo box.
                                    string I2C_Baud = readerI2C.ReadString();
                                    I2C_BaudRate_comboBox.Text = I2C_Baud;
                                    break;
                                case "I2C_Mode":
                                    string I2C_Mode = readerI2C.ReadString();
                                    // Mode: "1" shows "Master" and "0" shows "Slave". Any other
                                    // value leaves the text unchanged.
                                    if (I2C_Mode == "1")
                                    {
                                        I2C_Mode_comboBox.Text = "Master";

                                    }
                                    else
                                        if (I2C_Mode == "0")
                                        {
                                            I2C_Mode_comboBox.Text = "Slave";
                                        }
                                    break;
                                case "I2C_WRFlag":
                                    string I2C_WRFlag = readerI2C.ReadString();
                                    // Read/write flag: "0" shows "Read" and "1" shows "Write".
                                    // Other values leave the combo box as it was.
                                    if (I2C_WRFlag == "0")
                                    {
                                        I2C_WR_FlagcomboBox.Text = "Read";

                                    }
                                    else
                                        if (I2C_WRFlag == "1")
                                        {
                                            I2C_WR_FlagcomboBox.Text = "Write";
                                        }

                                    break;
                                case "I2C_Client":

                                    // The client value is copied raw into a text box, with no
                                    // check on its format.
                                    string I2C_Client = readerI2C.ReadString();
                                    I2C_Client_textBox.Text = I2C_Client;

                                    break;

                                case "I2C_Protocol":

                                    // The protocol text is copied verbatim.
                                    string I2C_Protocol = readerI2C.ReadString();
                                    I2C_Protocol_comboBox.Text = I2C_Protocol;
                                    break;
                                case "I2C_Interface":
                                    // The interface is copied raw, unlike the other sections,
                                    // which turn a numeric code into a label such as "UART2" or
                                    // "SPI0".
                                    string I2C_Interface = readerI2C.ReadString();
                                    I2C_Interface_comboBox.Text = I2C_Interface;
                                    break;

                            }
                        }
                    }
                    // I2C.xml is closed; GPIO.xml is the last file.
                    readerI2C.Close();


                    //Load GPIO

                    string ReadConfigurationFileGPIO = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
                    // GPIO.xml holds six pin groups numbered 1 to 6. Each group has an enable
                    // flag, a pin number, a direction and a value, read into controls whose names
                    // carry the same digit. All six groups follow one code pattern.
                    XmlTextReader readerGPIO = new XmlTextReader(ReadConfigurationFileGPIO);
                    readerGPIO.XmlResolver = null;
                    while (readerGPIO.Read())
                    {
                        XmlNodeType nType = readerGPIO.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            switch (readerGPIO.Name)
                            {

                                case "GPIO_enable1":

                                    // GPIO_TR_Enable1 gates GPIO1_checkBox: it is checked only
                                    // when the gate and the file both hold "1".
                                    if (GPIO_TR_Enable1 == "1")
                                    {
                                        string GPIO1_enable = readerGPIO.ReadString();
                                        if (GPIO1_enable == "1")
                                        {
                                            GPIO1_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO1_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO1_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number1":
                                    string GPIO_number1 = readerGPIO.ReadString();
                                    // Pin numbers 54 to 59 map to labels PD6 to PD11, so each
                                    // label digit is the number minus 48. For example, "57" shows
                                    // "PD9". Any other number leaves the combo box unchanged.
                                    if (GPIO_number1 == "54")
                                    {
                                        GPIO1_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number1 == "55")
                                        {
                                            GPIO1_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number1 == "56")
                                            {
                                                GPIO1_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number1 == "57")
                                                {
                                                    GPIO1_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number1 == "58")
                                                    {
                                                        GPIO1_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number1 == "59")
                                                        {
                                                            GPIO1_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction1":

                                    // Direction is copied raw. Value, in the next case, is copied
                                    // raw too; neither is limited to particular words or digits.
                                    string Direction1 = readerGPIO.ReadString();
                                    GPIO1_Direction_comboBox.Text = Direction1;
                                    break;

                                case "Value1":

                                    string Value1 = readerGPIO.ReadString();
                                    GPIO1_Value_comboBox.Text = Value1;

                                    break;

                                case "GPIO_enable2":

                                    // Group 2 repeats group 1: GPIO_TR_Enable2 gates
                                    // GPIO2_checkBox.
                                    if (GPIO_TR_Enable2 == "1")
                                    {
                                        string GPIO2_enable = readerGPIO.ReadString();
                                        if (GPIO2_enable == "1")
                                        {
                                            GPIO2_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO2_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO2_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number2":
                                    string GPIO_number2 = readerGPIO.ReadString();
                                    // Group 2 uses the same mapping of 54-59 to PD6-PD11. For
                                    // example, "59" shows "PD11".
                                    if (GPIO_number2 == "54")
                                    {
                                        GPIO2_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number2 == "55")
                                        {
                                            GPIO2_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number2 == "56")
                                            {
                                                GPIO2_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number2 == "57")
                                                {
                                                    GPIO2_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number2 == "58")
                                                    {
                                                        GPIO2_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number2 == "59")
                                                        {
                                                            GPIO2_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction2":

                                    // Group 2 direction and value are copied raw.
                                    string Direction2 = readerGPIO.ReadString();
                                    GPIO2_Direction_comboBox.Text = Direction2;
                                    break;

                                case "Value2":

                                    string Value2 = readerGPIO.ReadString();
                                    GPIO2_Value_comboBox.Text = Value2;

                                    break;

                                case "GPIO_enable3":
                                    // Group 3: GPIO_TR_Enable3 gates GPIO3_checkBox.
                                    if (GPIO_TR_Enable3 == "1")
                                    {
                                        string GPIO3_enable = readerGPIO.ReadString();
                                        if (GPIO3_enable == "1")
                                        {
                                            GPIO3_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO3_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO3_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number3":
                                    string GPIO_number3 = readerGPIO.ReadString();
                                    // Group 3 pin mapping. For example, "54" shows "PD6"; numbers
                                    // outside 54-59 leave the box unchanged.
                                    if (GPIO_number3 == "54")
                                    {
                                        GPIO3_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number3 == "55")
                                        {
                                            GPIO3_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number3 == "56")
                                            {
                                                GPIO3_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number3 == "57")
                                                {
                                                    GPIO3_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number3 == "58")
                                                    {
                                                        GPIO3_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number3 == "59")
                                                        {
                                                            GPIO3_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction3":

                                    // Group 3 direction and value are copied raw.
                                    string Direction3 = readerGPIO.ReadString();
                                    GPIO3_Direction_comboBox.Text = Direction3;
                                    break;

                                case "Value3":

                                    string Value3 = readerGPIO.ReadString();
                                    GPIO3_Value_comboBox.Text = Value3;

                                    break;

                                case "GPIO_enable4":
                                    // Group 4: GPIO_TR_Enable4 gates GPIO4_checkBox.
                                    if (GPIO_TR_Enable4 == "1")
                                    {
                                        string GPIO4_enable = readerGPIO.ReadString();
                                        if (GPIO4_enable == "1")
                                        {
                                            GPIO4_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO4_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO4_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number4":
                                    string GPIO_number4 = readerGPIO.ReadString();
                                    // Group 4 pin mapping. For example, "56" shows "PD8".
                                    if (GPIO_number4 == "54")
                                    {
                                        GPIO4_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number4 == "55")
                                        {
                                            GPIO4_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number4 == "56")
                                            {
                                                GPIO4_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number4 == "57")
                                                {
                                                    GPIO4_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number4 == "58")
                                                    {
                                                        GPIO4_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number4 == "59")
                                                        {
                                                            GPIO4_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction4":

                                    // Group 4 direction and value are copied raw.
                                    string Direction4 = readerGPIO.ReadString();
                                    GPIO4_Direction_comboBox.Text = Direction4;
                                    break;

                                case "Value4":

                                    string Value4 = readerGPIO.ReadString();
                                    GPIO4_Value_comboBox.Text = Value4;

                                    break;

                                case "GPIO_enable5":
                                    // Group 5: GPIO_TR_Enable5 gates GPIO5_checkBox.
                                    if (GPIO_TR_Enable5 == "1")
                                    {
                                        string GPIO5_enable = readerGPIO.ReadString();
                                        if (GPIO5_enable == "1")
                                        {
                                            GPIO5_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO5_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO5_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number5":
                                    string GPIO_number5 = readerGPIO.ReadString();
                                    // Group 5 pin mapping. For example, "55" shows "PD7".
                                    if (GPIO_number5 == "54")
                                    {
                                        GPIO5_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number5 == "55")
                                        {
                                            GPIO5_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number5 == "56")
                                            {
                                                GPIO5_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number5 == "57")
                                                {
                                                    GPIO5_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number5 == "58")
                                                    {
                                                        GPIO5_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number5 == "59")
                                                        {
                                                            GPIO5_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction5":

                                    // Group 5 direction and value are copied raw.
                                    string Direction5 = readerGPIO.ReadString();
                                    GPIO5_Direction_comboBox.Text = Direction5;
                                    break;

                                case "Value5":

                                    string Value5 = readerGPIO.ReadString();
                                    GPIO5_Value_comboBox.Text = Value5;

                                    break;

                                case "GPIO_enable6":
                                    // Group 6: GPIO_TR_Enable6 gates GPIO6_checkBox.
                                    if (GPIO_TR_Enable6 == "1")
                                    {
                                        string GPIO6_enable = readerGPIO.ReadString();
                                        if (GPIO6_enable == "1")
                                        {
                                            GPIO6_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            GPIO6_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        GPIO6_checkBox.Checked = false;
                                    }
                                    break;
                                case "GPIO_number6":
                                    string GPIO_number6 = readerGPIO.ReadString();
                                    // Group 6 pin mapping. For example, "58" shows "PD10".
                                    if (GPIO_number6 == "54")
                                    {
                                        GPIO6_PIN_comboBox.Text = "PD6";
                                    }
                                    else
                                        if (GPIO_number6 == "55")
                                        {
                                            GPIO6_PIN_comboBox.Text = "PD7";
                                        }
                                        else
                                            if (GPIO_number6 == "56")
                                            {
                                                GPIO6_PIN_comboBox.Text = "PD8";
                                            }
                                            else
                                                if (GPIO_number6 == "57")
                                                {
                                                    GPIO6_PIN_comboBox.Text = "PD9";
                                                }
                                                else
                                                    if (GPIO_number6 == "58")
                                                    {
                                                        GPIO6_PIN_comboBox.Text = "PD10";
                                                    }
                                                    else
                                                        if (GPIO_number6 == "59")
                                                        {
                                                            GPIO6_PIN_comboBox.Text = "PD11";
                                                        }

                                    break;

                                case "Direction6":

                                    // Group 6 direction and value are copied raw, as for the other
                                    // groups.
                                    string Direction6 = readerGPIO.ReadString();
                                    GPIO6_Direction_comboBox.Text = Direction6;
                                    break;

                                case "Value6":

                                    string Value6 = readerGPIO.ReadString();
                                    GPIO6_Value_comboBox.Text = Value6;

                                    break;



                            }
                        }
                    }
                    // GPIO.xml is closed. It is the last file, so after this line each control
                    // shows its file value, the result of its gate, or the value it held before
                    // the handler ran.
                    readerGPIO.Close();



				}
    }
}
