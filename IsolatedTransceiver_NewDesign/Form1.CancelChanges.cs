/*
 * Restores the board-configuration screen from settings saved on disk, overwriting whatever the
 * controls currently show. One click handler reads up to seven XML files from the application
 * folder in a fixed order: RS485, RS232, CAN0, SPI, SPORT, I2C, then GPIO. It walks each file with
 * a forward-only XmlTextReader and copies each recognised element's text into the matching
 * control, turning stored codes into display labels where needed. Each of the first six files is
 * skipped while its interface socket on user is connected; GPIO.xml is read on every click. After
 * the last file, the handler switches the visible panels back to the board-configuration view.
 */
namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The seven load sections run one after another. None uses another's result, but an
        /// exception in any section ends the handler at that point. Causes include a missing file,
        /// malformed XML, or a mask or filter value that does not parse. Later files are then not
        /// read and the panel switch at the end does not happen. Controls already filled by earlier
        /// sections keep their reloaded values.
        /// </summary>
        private void CancelChangesBoardbutton_Click_1(object sender, EventArgs e)
        {
                // Locals for the RS485 section. Each read_ string holds one element's text only
                // while its case runs. Nothing carries over from one element to the next, so a
                // field missing from the file leaves its control as it was rather than clearing
                // it.
                string XMLpath_RS485;
                XmlTextReader Tr;
                string create_output_file;
                string read_Baud;
                string read_parity;
                string read_word_size;
                string read_Stop_bits;
                string read_Flow_control;
                string read_Transmission_mode;
                string read_Protocol;
                string read_Interface_pin;
                string read_Module_Routing_En;
                string read_Input_Tr;
                string read_Output_Tr;

                // RS485 settings are reloaded only while the RS485 socket is not connected. While
                // it is connected, this block is skipped and the RS485 controls keep what they
                // currently show, including any edits not yet saved.
                if(!user.clientSocket_RS485.Connected)
                {
                    // The file is found from the application's base directory, not the current
                    // working directory, so the result does not depend on where the program was
                    // started. Every later section builds its path the same way, with its own file
                    // name.
                    XMLpath_RS485 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                    // Each element is handled when the reader reaches it, so elements may appear
                    // in any order and at any depth; only the element name decides which control
                    // is written. If a name appears twice, the later element overwrites the value
                    // set by the earlier one.
                    Tr = new XmlTextReader(XMLpath_RS485);
                    // With no resolver, external DTDs or entities referenced in the file are not
                    // fetched during parsing. Every other section sets the same property before
                    // its first Read.
                    Tr.XmlResolver = null;
                    // Read returns false at end of file, which ends the loop. Each element's text,
                    // whitespace and end tag also pass through here as separate nodes; the type
                    // check below drops them.
                    while(Tr.Read())
                    {
                        XmlNodeType XNT = Tr.NodeType;
                        // Only start tags carry a name worth matching. Filtering on Element keeps
                        // text and end-tag nodes out of the switch, so a text value can never be
                        // mistaken for an element name.
                        if(XNT == XmlNodeType.Element)
                        {
                            // Names are compared exactly and case-sensitively. An element spelled
                            // RS485_baud, for example, matches no case and is silently ignored,
                            // leaving its control unchanged.
                            switch(Tr.Name)
                            {
                                case "RS485_Transceiver_en":
                                    {
                                        // The saved enable flag counts only when the
                                        // RS485_TR_Enable field equals "1". Otherwise the checkbox
                                        // is cleared without reading the element; its text node is
                                        // then met by the next Read and dropped as a non-element.
                                        // For example, field "0" with stored "1" gives an
                                        // unchecked box; field "1" with stored "1" gives a checked
                                        // one.
                                        if(RS485_TR_Enable == "1")
                                        {
                                            // ReadString returns the element's text and moves the
                                            // reader past it, so the loop does not see that text
                                            // again. An empty element yields an empty string,
                                            // which falls to the else branch and clears the
                                            // checkbox.
                                            create_output_file = Tr.ReadString();
                                            if(create_output_file == "1")
                                            {
                                                this.RS485_TR_EnablecheckBox.Checked = true;
                                            }
                                            else
                                            {
                                                this.RS485_TR_EnablecheckBox.Checked = false;
                                            }
                                        }
                                        else
                                        {
                                            this.RS485_TR_EnablecheckBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "RS485_Baud":
                                    {
                                        // Baud rate, stop bits and word size are copied verbatim
                                        // into the combo boxes' Text. Whatever string is stored
                                        // appears as is, even if it is not one of the list's
                                        // items, and nothing here checks it.
                                        read_Baud = Tr.ReadString();
                                        this.RS485_BaudRate_comboBox.Text = read_Baud;
                                        break;
                                    }
                                case "RS485_Parity":
                                    {
                                        read_parity = Tr.ReadString();
                                        // Parity is stored as a code: "0" shows None, "1" odd, "2"
                                        // even. Any other string, including an empty one, matches
                                        // no branch and leaves the previous text in the box.
                                        if(read_parity == "0")
                                        {
                                            this.RS485_Parity_comboBox.Text = "None";
                                        }
                                        else if(read_parity == "1")
                                        {
                                            this.RS485_Parity_comboBox.Text = "odd";
                                        }
                                        else if(read_parity == "2")
                                        {
                                            this.RS485_Parity_comboBox.Text = "even";
                                        }
                                        break;
                                    }
                                case "RS485_Stop_Bits":
                                    {
                                        read_Stop_bits = Tr.ReadString();
                                        this.RS485_StopBitscomboBox15.Text = read_Stop_bits;
                                        break;
                                    }
                                case "RS485_Word_size":
                                    {
                                        read_word_size = Tr.ReadString();
                                        this.RS485_WRSize_comboBox.Text = read_word_size;
                                        break;
                                    }
                                case "RS485_Flow":
                                    {
                                        read_Flow_control = Tr.ReadString();
                                        // Flow control "0" shows None and "1" shows Yes. There is
                                        // no else branch, so any other code keeps the box's
                                        // current text.
                                        if(read_Flow_control == "0")
                                        {
                                            this.RS485_FlowControlcomboBox.Text = "None";
                                        }
                                        else if(read_Flow_control == "1")
                                        {
                                            this.RS485_FlowControlcomboBox.Text = "Yes";
                                        }
                                        break;
                                    }
                                case "RS485_Transmission_mode":
                                    {
                                        read_Transmission_mode = Tr.ReadString();
                                        // Only "0" selects Full Duplex. Every other string,
                                        // including an empty element or a value such as "2", falls
                                        // to Half Duplex, so this box is written whenever the
                                        // element is present.
                                        if(read_Transmission_mode == "0")
                                        {
                                            this.RS485_DuplexcomboBox00.Text = "Full Duplex";
                                        }
                                        else
                                        {
                                            this.RS485_DuplexcomboBox00.Text = "Half Duplex";
                                        }
                                        break;
                                    }
                                case "RS485_Protocol":
                                    {
                                        // The protocol string is copied into the combo box
                                        // unchanged, with no code translation.
                                        read_Protocol = Tr.ReadString();
                                        this.RS485_ProtocolcomboBox00.Text = read_Protocol;
                                        break;
                                    }
                                case "RS485_Interface":
                                    {
                                        read_Interface_pin = Tr.ReadString();
                                        // Interface code "2" shows UART2 and "3" shows UART3. Any
                                        // other value, empty included, also shows UART2, so a bad
                                        // entry never leaves the old choice visible.
                                        if(read_Interface_pin == "2")
                                        {
                                            this.RS485_InterfacecomboBox00.Text = "UART2";
                                        }
                                        else if(read_Interface_pin == "3")
                                        {
                                            this.RS485_InterfacecomboBox00.Text = "UART3";
                                        }
                                        else
                                        {
                                            this.RS485_InterfacecomboBox00.Text = "UART2";
                                        }
                                        break;
                                    }
                                case "RS485_Routing_En":
                                    {
                                        read_Module_Routing_En = Tr.ReadString();
                                        // Routing changes only on an exact "1" or "0"; anything
                                        // else keeps the checkbox's current state. The enable flag
                                        // above works differently and treats every non-"1" value
                                        // as unchecked.
                                        if(read_Module_Routing_En == "1")
                                        {
                                            this.RS485_RoutingEnablecheckBox.Checked = true;
                                        }
                                        else if(read_Module_Routing_En == "0")
                                        {
                                            this.RS485_RoutingEnablecheckBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "RS485_input_tr":
                                    {
                                        read_Input_Tr = Tr.ReadString();
                                        // Same codes and default as the interface element: "3"
                                        // shows UART3 and every other value shows UART2. For
                                        // example, a stored "5" displays UART2 in this text box.
                                        if(read_Input_Tr == "2")
                                        {
                                            this.RS485_InputTransceiver_Textbox.Text = "UART2";
                                        }
                                        else if(read_Input_Tr == "3")
                                        {
                                            this.RS485_InputTransceiver_Textbox.Text = "UART3";
                                        }
                                        else
                                        {
                                            this.RS485_InputTransceiver_Textbox.Text = "UART2";
                                        }
                                        break;
                                    }
                                case "RS485_output_tr":
                                    {
                                        read_Output_Tr = Tr.ReadString();
                                        // Output transceiver codes map as 1 UART2, 2 CAN0, 4
                                        // UART3, 5 SPORT2, 6 SPI0, 7 CAN1, 8 SPORT3, 9 SPI2 and 10
                                        // SPI1; code 3 has no entry. The comparison is on strings,
                                        // so "01" or " 1" matches nothing. With no else branch, an
                                        // unmatched value leaves the box as it was. The RS232,
                                        // CAN, SPI and LVDS sections use the same table.
                                        if(read_Output_Tr == "1")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "UART2";
                                        }
                                        else if(read_Output_Tr == "2")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "CAN0";
                                        }
                                        else if(read_Output_Tr == "4")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "UART3";
                                        }
                                        else if(read_Output_Tr == "5")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "SPORT2";
                                        }
                                        else if(read_Output_Tr == "6")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "SPI0";
                                        }
                                        else if(read_Output_Tr == "10")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "SPI1";
                                        }
                                        else if(read_Output_Tr == "9")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "SPI2";
                                        }
                                        else if(read_Output_Tr == "7")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "CAN1";
                                        }
                                        else if(read_Output_Tr == "8")
                                        {
                                            this.RS485_Output_TR_comboBox.Text = "SPORT3";
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    // Closed, so that a later Use changes can write the file again.
                    Tr.Close();
                }

                // Locals for the RS232 section. The trailing 2 keeps these names apart from the
                // RS485 locals above, which share the method scope; C# would reject a second local
                // with the same name.
                string XMLpath_RS232;
                XmlTextReader Tr2;
                string create_output_file2;
                string read_Baud2;
                string read_parity2;
                string read_word_size2;
                string read_Stop_bits2;
                string read_Flow_control2;
                string read_Protocol2;
                string read_Interface_pin2;
                string read_Module_Routing_En2;
                string read_Input_Tr2;
                string read_Output_Tr2;

                // Skipped while the RS232 socket is connected, just as the RS485 block checks its
                // own socket. The checks are independent, so one interface can be reloaded while
                // another is not.
                if(!user.clientSocket_RS232.Connected)
                {
                    XMLpath_RS232 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                    Tr2 = new XmlTextReader(XMLpath_RS232);
                    Tr2.XmlResolver = null;
                    while(Tr2.Read())
                    {
                        XmlNodeType XNT2 = Tr2.NodeType;
                        if(XNT2 == XmlNodeType.Element)
                        {
                            switch(Tr2.Name)
                            {
                                case "RS232_Transceiver_en":
                                    {
                                        // The RS232_TR_Enable field gates this flag the same way
                                        // as for RS485: any field value other than "1" clears the
                                        // checkbox, whatever the file holds.
                                        if(RS232_TR_Enable == "1")
                                        {
                                            create_output_file2 = Tr2.ReadString();

                                            if(create_output_file2 == "1")
                                            {
                                                this.RS232_TransceiverEnable_checkBox.Checked = true;
                                            }
                                            else
                                            {
                                                this.RS232_TransceiverEnable_checkBox.Checked = false;
                                            }
                                        }
                                        else
                                        {
                                            this.RS232_TransceiverEnable_checkBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "RS232_Baud":
                                    {
                                        read_Baud2 = Tr2.ReadString();
                                        this.RS232_BaudRate_comboBox.Text = read_Baud2;
                                        break;
                                    }
                                case "RS232_Parity":
                                    {
                                        read_parity2 = Tr2.ReadString();
                                        // Unlike RS485, parity here has a fallback: any code other
                                        // than "0", "1" or "2" shows none. Every path writes the
                                        // box, so it is always rewritten when this element is
                                        // present. The label is lower-case none, not the None used
                                        // by the RS485 box.
                                        if(read_parity2 == "0")
                                        {
                                            this.RS232_Parity_comboBox.Text = "none";
                                        }
                                        else if(read_parity2 == "1")
                                        {
                                            this.RS232_Parity_comboBox.Text = "odd";
                                        }
                                        else if(read_parity2 == "2")
                                        {
                                            this.RS232_Parity_comboBox.Text = "even";
                                        }
                                        else
                                        {
                                            this.RS232_Parity_comboBox.Text = "none";
                                        }
                                        break;
                                    }
                                case "RS232_Stop_Bits":
                                    {
                                        read_Stop_bits2 = Tr2.ReadString();
                                        this.RS232_StopBit_comboBox.Text = read_Stop_bits2;
                                        break;
                                    }
                                case "RS232_Word_size":
                                    {
                                        read_word_size2 = Tr2.ReadString();
                                        this.RS232_WordSize_comboBox.Text = read_word_size2;
                                        break;
                                    }
                                case "RS232_Flow":
                                    {
                                        read_Flow_control2 = Tr2.ReadString();
                                        // Flow control also falls back to None for anything except
                                        // "1", so an empty or unknown value clears the previous
                                        // Yes.
                                        if(read_Flow_control2 == "0")
                                        {
                                            this.RS232_FlowCntrlcomboBox.Text = "None";
                                        }
                                        else if(read_Flow_control2 == "1")
                                        {
                                            this.RS232_FlowCntrlcomboBox.Text = "Yes";
                                        }
                                        else
                                        {
                                            this.RS232_FlowCntrlcomboBox.Text = "None";
                                        }
                                        break;
                                    }
                                case "RS232_Protocol":
                                    {
                                        read_Protocol2 = Tr2.ReadString();
                                        this.RS232_Protocol_comboBox.Text = read_Protocol2;
                                        break;
                                    }
                                case "RS232_Interface":
                                    {
                                        read_Interface_pin2 = Tr2.ReadString();
                                        // Codes "2" and "3" show UART2 and UART3, but the fallback
                                        // here is UART3, while the RS485 interface falls back to
                                        // UART2. An empty RS232_Interface element therefore
                                        // displays UART3.
                                        if(read_Interface_pin2 == "2")
                                        {
                                            this.RS232_Interface_comboBox.Text = "UART2";
                                        }
                                        else if(read_Interface_pin2 == "3")
                                        {
                                            this.RS232_Interface_comboBox.Text = "UART3";
                                        }
                                        else
                                        {
                                            this.RS232_Interface_comboBox.Text = "UART3";
                                        }
                                        break;
                                    }
                                case "RS232_Routing_En":
                                    {
                                        read_Module_Routing_En2 = Tr2.ReadString();
                                        // As for RS485, only an exact "1" or "0" changes the
                                        // routing checkbox; other text leaves it as it was.
                                        if(read_Module_Routing_En2 == "1")
                                        {
                                            this.RS232_EnableRoutingcheckBox.Checked = true;
                                        }
                                        else if(read_Module_Routing_En2 == "0")
                                        {
                                            this.RS232_EnableRoutingcheckBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "RS232_input_tr":
                                    {
                                        read_Input_Tr2 = Tr2.ReadString();
                                        // The input transceiver falls back to UART2, not the UART3
                                        // default of the interface box just above. For example, a
                                        // stored "7" shows UART3 in the interface box but UART2
                                        // here.
                                        if(read_Input_Tr2 == "2")
                                        {
                                            this.RS232_InputTransceivertextBox.Text = "UART2";
                                        }
                                        else if(read_Input_Tr2 == "3")
                                        {
                                            this.RS232_InputTransceivertextBox.Text = "UART3";
                                        }

                                        else
                                        {
                                            this.RS232_InputTransceivertextBox.Text = "UART2";
                                        }
                                        break;
                                    }
                                case "RS232_output_tr":
                                    {
                                        read_Output_Tr2 = Tr2.ReadString();
                                        // Same output table as RS485, with an added fallback: any
                                        // unlisted code, such as "3" or an empty string, shows
                                        // UART2 instead of keeping the old text.
                                        if(read_Output_Tr2 == "1")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "UART2";
                                        }
                                        else if(read_Output_Tr2 == "2")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "CAN0";
                                        }
                                        else if(read_Output_Tr2 == "4")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "UART3";
                                        }
                                        else if(read_Output_Tr2 == "5")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "SPORT2";
                                        }
                                        else if(read_Output_Tr2 == "6")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "SPI0";
                                        }
                                        else if(read_Output_Tr2 == "10")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "SPI1";
                                        }
                                        else if(read_Output_Tr2 == "9")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "SPI2";
                                        }
                                        else if(read_Output_Tr2 == "7")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "CAN1";
                                        }
                                        else if(read_Output_Tr2 == "8")
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "SPORT3";
                                        }
                                        else
                                        {
                                            this.RS232_OutputTransceivercomboBox.Text = "UART2";
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    Tr2.Close();
                }

                // Locals for the CAN section. j, i and k serve the error-mask bit tests, and each
                // filter and mask string holds one hexadecimal value from the file.
                string XMLpath_CAN;
                XmlTextReader Tr3;
                string create_output_file3;
                string read_Bitrate;
                string read_Errfilter;
                string read_Errmask;
                string read_Filter1N;
                string read_Filter1E;
                string read_Mask1N;
                string read_Mask1E;
                string read_Filter2N;
                string read_Filter2E;
                string read_Mask2N;
                string read_Mask2E;
                string read_Filter3N;
                string read_Filter3E;
                string read_Mask3N;
                string read_Mask3E;
                string read_Routing;
                string read_CAN_Interface;
                string read_Input_Tr3;
                string read_Output_Tr3;
                string read_Protocol3;
                int j;
                int i;
                int k;

                // Reloaded only while the CAN socket is disconnected. The file read is CAN0.xml,
                // and its elements all use the CAN_ prefix.
                if(!user.clientSocket_CAN.Connected)
                {
                    XMLpath_CAN = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                    Tr3 = new XmlTextReader(XMLpath_CAN);
                    Tr3.XmlResolver = null;
                    while(Tr3.Read())
                    {
                        XmlNodeType XNT3 = Tr3.NodeType;
                        if(XNT3 == XmlNodeType.Element)
                        {
                            switch(Tr3.Name)
                            {
                                case "CAN_Transceiver_en":
                                    {
                                        // The CAN_TR_Enable field gates the saved flag. A field
                                        // other than "1" unchecks the box without reading the
                                        // file's value.
                                        if(CAN_TR_Enable == "1")
                                        {
                                            create_output_file3 = Tr3.ReadString();
                                            if(create_output_file3 == "1")
                                            {
                                                this.CAN_TransceiverEnable_checkBox00.Checked = true;
                                            }
                                            else
                                            {
                                                this.CAN_TransceiverEnable_checkBox00.Checked = false;
                                            }
                                        }
                                        else
                                        {
                                            this.CAN_TransceiverEnable_checkBox00.Checked = false;
                                        }
                                        break;
                                    }
                                case "CAN_Err_filter":
                                    {
                                        read_Errfilter = Tr3.ReadString();
                                        // Only "1" checks the error-filter box. Any other value,
                                        // including an empty element, clears it, so this box is
                                        // written whenever the element is present.
                                        if(read_Errfilter == "1")
                                        {
                                            this.CAN_ErrFilter_checkBox00.Checked = true;
                                        }
                                        else
                                        {
                                            this.CAN_ErrFilter_checkBox00.Checked = false;
                                        }
                                        break;
                                    }
                                case "CAN_Err_Mask":
                                    {
                                        read_Errmask = Tr3.ReadString();
                                        // The stored mask must be a decimal integer. int.Parse
                                        // throws for text such as "0x1F", for an empty element, or
                                        // for a value beyond the Int32 range. That call sits
                                        // outside the try blocks below, so the exception leaves
                                        // the handler.
                                        j = int.Parse(read_Errmask);

                                        // i becomes 1 shifted into the sign bit, the pattern
                                        // 0x80000000, which is int.MinValue. Each test below moves
                                        // one bit of j into that position and drops every other
                                        // bit. The result equals i exactly when the tested bit of
                                        // j is set, and is 0 otherwise.
                                        i = 1;
                                        i = (i << 31);
                                        k = 0;
                                        try
                                        { 
                                        // Shifting j left by 31 puts bit 0 in the sign position,
                                        // and all higher bits fall off. k is int.MinValue when bit
                                        // 0 is 1 and 0 when it is 0. For j = 5, binary 101, bit 0
                                        // is 1, so item 0 is checked.
                                        k = (int)(j << 31);
                                        if(k == i)
                                        {
                                            this.ErrMaskListcheckedListBox00.SetItemChecked(0, true);
                                        }
                                        else
                                        {
                                            this.ErrMaskListcheckedListBox00.SetItemChecked(0, false);
                                        }
                                        }
                                        catch { }

                                        // Each bit test has its own try with an empty catch. A
                                        // failure for one item, such as SetItemChecked throwing
                                        // because the list has fewer items than the index, is
                                        // dropped, and the remaining bits are still applied.
                                        try
                                        {
                                            k = 0;
                                            // Shifting right by n first brings bit n down to
                                            // position 0; the left shift by 31 then isolates it as
                                            // before. With j = 5, j >> 1 is 2, binary 10, whose
                                            // bit 0 is clear, so item 1 is unchecked.
                                            k = (int)(j >> 1);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(1, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(1, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 2 drives item 2. With j = 5, j >> 2 is 1, whose
                                            // bit 0 is set, so item 2 is checked; 5 therefore
                                            // checks items 0 and 2 only.
                                            k = (int)(j >> 2);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(2, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(2, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 3 drives item 3. With j = 8, binary 1000, j >> 3
                                            // is 1, so only item 3 is checked among the first four
                                            // items.
                                            k = (int)(j >> 3);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(3, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(3, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bits 4 and up follow the same pattern. For a
                                            // negative mask such as -1, every low bit is 1, so all
                                            // nine items end up checked. The arithmetic right
                                            // shift on int changes only the high bits, which the
                                            // left shift discards, so the outcome is the same.
                                            k = (int)(j >> 4);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(4, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(4, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 5 drives item 5. For j = 32, j >> 5 is 1 and
                                            // only item 5 is checked; for j = 31, j >> 5 is 0 and
                                            // item 5 is cleared.
                                            k = (int)(j >> 5);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(5, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(5, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 6 drives item 6. For j = 64 only this item is
                                            // checked; for j = 63 the six items 0 to 5 are checked
                                            // and this one is cleared.
                                            k = (int)(j >> 6);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(6, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(6, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 7 drives item 7. For j = 128, j >> 7 is 1, so
                                            // item 7 is checked and every other item is cleared.
                                            k = (int)(j >> 7);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(7, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(7, false);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            k = 0;
                                            // Bit 8, the last one tested, drives item 8. Only the
                                            // low nine bits (0 to 8) are ever examined; a mask of
                                            // 512 therefore clears all nine items, because its
                                            // only set bit is bit 9.
                                            k = (int)(j >> 8);
                                            k = (int)(k << 31);
                                            if (k == i)
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(8, true);
                                            }
                                            else
                                            {
                                                this.ErrMaskListcheckedListBox00.SetItemChecked(8, false);
                                            }
                                        }
                                        catch { }

                                        // All nine checklist items come from the single
                                        // CAN_Err_Mask value read above. No other element in this
                                        // switch touches the list, and items beyond index 8 are
                                        // left as they were.
                                        break;
                                    }
                                case "CAN_Filter1_Normal":
                                    {
                                        read_Filter1N = Tr3.ReadString();
                                        string str_binary_Filter1N;
                                        // Filter and mask values are stored as hexadecimal text
                                        // and shown in binary. For example, "1A" parses to 26 and
                                        // displays as 11010. The binary string has no leading
                                        // zeros, so "00F" shows as 1111. Text that is not valid
                                        // hexadecimal makes Convert.ToInt32 throw, and nothing in
                                        // this handler catches it.
                                        int value_Filter1N = Convert.ToInt32(read_Filter1N, 16);
                                        str_binary_Filter1N = Convert.ToString(value_Filter1N, 2);
                                        // The twelve filter and mask elements each write one fixed
                                        // text box. Filter1 and Mask1 normal go to textBox49 and
                                        // textBox48, extended to textBox34 and textBox26. Filter2
                                        // and Mask2 normal go to textBox47 and textBox46, extended
                                        // to textBox25 and textBox23. Filter3 and Mask3 normal go
                                        // to textBox45 and textBox44, extended to textBox22 and
                                        // textBox13.
                                        this.textBox49.Text = str_binary_Filter1N;
                                        break;
                                    }
                                case "CAN_Filter1_Extended":
                                    {
                                        read_Filter1E = Tr3.ReadString();
                                        string str_binary_Filter1E;
                                        // A hex value with the top bit set, such as "FFFFFFFF",
                                        // parses as a negative Int32, here -1. Convert.ToString
                                        // with base 2 then gives its full 32-bit two's-complement
                                        // pattern, 32 ones.
                                        int value_Filter1E = Convert.ToInt32(read_Filter1E, 16);
                                        str_binary_Filter1E = Convert.ToString(value_Filter1E, 2);
                                        this.textBox34.Text = str_binary_Filter1E;
                                        break;
                                    }
                                case "CAN_Mask1_Normal":
                                    {
                                        read_Mask1N = Tr3.ReadString();
                                        string str_binary_Mask1N;
                                        // The Mask1 normal value follows the same hex-to-binary
                                        // route; "7FF" becomes 2047 and displays as eleven ones.
                                        int value_Mask1N = Convert.ToInt32(read_Mask1N, 16);
                                        str_binary_Mask1N = Convert.ToString(value_Mask1N, 2);                                      
                                        this.textBox48.Text = str_binary_Mask1N;
                                        break;
                                    }
                                case "CAN_Mask1_Extended":
                                    {
                                        read_Mask1E = Tr3.ReadString();
                                        string str_binary_Mask1E;
                                        // The Mask1 extended value uses the same conversion. "0"
                                        // displays as a single 0, because base 2 output keeps one
                                        // digit for zero.
                                        int value_Mask1E = Convert.ToInt32(read_Mask1E, 16);
                                        str_binary_Mask1E = Convert.ToString(value_Mask1E, 2);
                                        this.textBox26.Text = str_binary_Mask1E;
                                        break;
                                    }
                                case "CAN_Filter2_Normal":
                                    {
                                        read_Filter2N = Tr3.ReadString();
                                        string str_binary_Filter2N;
                                        // Filter2 normal goes through the same conversion; "100"
                                        // parses to 256 and shows as 100000000.
                                        int value_Filter2N = Convert.ToInt32(read_Filter2N, 16);
                                        str_binary_Filter2N = Convert.ToString(value_Filter2N, 2);
                                        this.textBox47.Text = str_binary_Filter2N;
                                        break;
                                    }
                                case "CAN_Filter2_Extended":
                                    {
                                        read_Filter2E = Tr3.ReadString();
                                        string str_binary_Filter2E;
                                        // Filter2 extended uses the same conversion. A value wider
                                        // than eight hex digits overflows Int32, and
                                        // Convert.ToInt32 throws.
                                        int value_Filter2E = Convert.ToInt32(read_Filter2E, 16);
                                        str_binary_Filter2E = Convert.ToString(value_Filter2E, 2);
                                        this.textBox25.Text = str_binary_Filter2E;
                                        break;
                                    }
                                case "CAN_Mask2_Normal":
                                    {
                                        read_Mask2N = Tr3.ReadString();
                                        string str_binary_Mask2N;
                                        // Mask2 normal, converted the same way; "3" shows as 11.
                                        int value_Mask2N = Convert.ToInt32(read_Mask2N, 16);
                                        str_binary_Mask2N = Convert.ToString(value_Mask2N, 2);
                                        this.textBox46.Text = str_binary_Mask2N;
                                        break;
                                    }
                                case "CAN_Mask2_Extended":
                                    {
                                        read_Mask2E = Tr3.ReadString();
                                        string str_binary_Mask2E;
                                        // Mask2 extended, converted the same way; "10" parses to
                                        // 16 and shows as 10000.
                                        int value_Mask2E = Convert.ToInt32(read_Mask2E, 16);
                                        str_binary_Mask2E = Convert.ToString(value_Mask2E, 2);
                                        this.textBox23.Text = str_binary_Mask2E;
                                        break;
                                    }
                                case "CAN_Filter3_Normal":
                                    {
                                        read_Filter3N = Tr3.ReadString();
                                        string str_binary_Filter3N;
                                        // Filter3 normal, converted the same way; "A" parses to 10
                                        // and shows as 1010.
                                        int value_Filter3N = Convert.ToInt32(read_Filter3N, 16);
                                        str_binary_Filter3N = Convert.ToString(value_Filter3N, 2);
                                        this.textBox45.Text = str_binary_Filter3N;
                                        break;
                                    }
                                case "CAN_Filter3_Extended":
                                    {
                                        read_Filter3E = Tr3.ReadString();
                                        string str_binary_Filter3E;
                                        // Filter3 extended, converted the same way, into
                                        // textBox22.
                                        int value_Filter3E = Convert.ToInt32(read_Filter3E, 16);
                                        str_binary_Filter3E = Convert.ToString(value_Filter3E, 2);
                                        this.textBox22.Text = str_binary_Filter3E;
                                        break;
                                    }
                                case "CAN_Mask3_Normal":
                                    {
                                        read_Mask3N = Tr3.ReadString();
                                        string str_binary_Mask3N;
                                        // Mask3 normal, converted the same way, into textBox44.
                                        int value_Mask3N = Convert.ToInt32(read_Mask3N, 16);
                                        str_binary_Mask3N = Convert.ToString(value_Mask3N, 2);
                                        this.textBox44.Text = str_binary_Mask3N;
                                        break;
                                    }
                                case "CAN_Mask3_Extended":
                                    {
                                        read_Mask3E = Tr3.ReadString();
                                        string str_binary_Mask3E;
                                        // Mask3 extended, converted the same way, into textBox13.
                                        int value_Mask3E = Convert.ToInt32(read_Mask3E, 16);
                                        str_binary_Mask3E = Convert.ToString(value_Mask3E, 2);
                                        this.textBox13.Text = str_binary_Mask3E;
                                        break;
                                    }
                                case "CAN_Bitrate":
                                    {
                                        read_Bitrate = Tr3.ReadString();
                                        // The bit rate is shown exactly as stored, without
                                        // parsing, so unlike the filter values an unusual entry
                                        // here cannot throw.
                                        this.CAN_BitRate_textBox00.Text = read_Bitrate;
                                        break;
                                    }
                                case "CAN_EnableRouting":
                                    {
                                        read_Routing = Tr3.ReadString();
                                        // Only "1" or "0" changes the CAN routing checkbox; any
                                        // other text keeps its current state.
                                        if(read_Routing == "1")
                                        {
                                            this.CAN_RoutingEnable_checkBox00.Checked = true;
                                        }
                                        else if(read_Routing == "0")
                                        {
                                            this.CAN_RoutingEnable_checkBox00.Checked = false;
                                        }
                                        break;
                                    }
                                case "CAN_InputTransceiver":
                                    {
                                        read_Input_Tr3 = Tr3.ReadString();
                                        // The CAN input transceiver shows CAN1 for "1" and CAN0
                                        // for every other value, including "0" and an empty
                                        // element.
                                        if(read_Input_Tr3 == "0")
                                        {
                                            this.CAN_InputTransceiver_textBox00.Text = "CAN0";
                                        }
                                        else if(read_Input_Tr3 == "1")
                                        {
                                            this.CAN_InputTransceiver_textBox00.Text = "CAN1";
                                        }
                                        else
                                        {
                                            this.CAN_InputTransceiver_textBox00.Text = "CAN0";
                                        }
                                        break;
                                    }
                                case "CAN_OutputTransceiver":
                                    {
                                        read_Output_Tr3 = Tr3.ReadString();
                                        // Same output-code table as the UART sections and no
                                        // fallback, so an unknown code keeps the box's previous
                                        // text.
                                        if(read_Output_Tr3 == "1")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "UART2";
                                        }
                                        else if(read_Output_Tr3 == "2")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "CAN0";
                                        }
                                        else if(read_Output_Tr3 == "4")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "UART3";
                                        }
                                        else if(read_Output_Tr3 == "5")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "SPORT2";
                                        }
                                        else if(read_Output_Tr3 == "6")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "SPI0";
                                        }
                                        else if(read_Output_Tr3 == "10")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "SPI1";
                                        }
                                        else if(read_Output_Tr3 == "9")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "SPI2";
                                        }
                                        else if(read_Output_Tr3 == "7")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "CAN1";
                                        }
                                        else if(read_Output_Tr3 == "8")
                                        {
                                            this.CAN_OutputTransceiver_comboBox00.Text = "SPORT3";
                                        }
                                        break;
                                    }
                                case "CAN_Protocol":
                                    {
                                        read_Protocol3 = Tr3.ReadString();
                                        // The protocol string is copied into the combo box
                                        // unchanged.
                                        this.CAN_Protocol_comboBox00.Text = read_Protocol3;
                                        break;
                                    }
                                case "CAN_Interface":
                                    {
                                        read_CAN_Interface = Tr3.ReadString();
                                        // Interface "1" shows CAN1; anything else, including "0"
                                        // and an empty element, shows CAN0.
                                        if(read_CAN_Interface == "0")
                                        {
                                            this.CAN_Interface_comboBox00.Text = "CAN0";
                                        }
                                        else if(read_CAN_Interface == "1")
                                        {
                                            this.CAN_Interface_comboBox00.Text = "CAN1";
                                        }
                                        else
                                        {
                                            this.CAN_Interface_comboBox00.Text = "CAN0";
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    Tr3.Close();
                }

                // Locals for the SPI section, one per element handled below.
                string XMLpath_SPI;
                XmlTextReader Tr4;
                string create_output_file4;
                string read_SPI_Operation_mode;
                string read_Speed;
                string read_LSB_First;
                string read_SPIn_Word_size;
                string read_SPI_Protocol;
                string read_SPI_Interface;
                string read_SPI_Routing;
                string read_SPI_Channel;
                string read_SPI_Input_Tr;
                string read_SPI_Output_Tr;

                // Reloaded only while the SPI socket is disconnected; otherwise every SPI control
                // keeps its current content.
                if(!user.clientSocket_SPI.Connected)
                {
                    XMLpath_SPI = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                    Tr4 = new XmlTextReader(XMLpath_SPI);
                    Tr4.XmlResolver = null;
                    while(Tr4.Read())
                    {
                        XmlNodeType XNT4 = Tr4.NodeType;
                        if(XNT4 == XmlNodeType.Element)
                        {
                            switch(Tr4.Name)
                            {
                                case "SPI_Transceiver_en":
                                    {
                                        // The SPI_TR_Enable field gates the saved flag. A field
                                        // other than "1" unchecks the box and leaves the element
                                        // text unread.
                                        if(SPI_TR_Enable == "1")
                                        {
                                            create_output_file4 = Tr4.ReadString();
                                            if(create_output_file4 == "1")
                                            {
                                                this.SPI_TR_Enable_checkBox.Checked = true;
                                            }
                                            else
                                            {
                                                this.SPI_TR_Enable_checkBox.Checked = false;
                                            }
                                        }
                                        else
                                        {
                                            this.SPI_TR_Enable_checkBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "SPI_Operation_mode":
                                    {
                                        read_SPI_Operation_mode = Tr4.ReadString();

                                        // Operation mode "1" checks the slave radio button; any
                                        // other value checks the master one. Only one button is
                                        // assigned here; this code does not set the other to
                                        // false.
                                        if(read_SPI_Operation_mode == "1")
                                        {
                                            this.SPI_SlaveMode_radioButton.Checked = true;
                                        }
                                        else
                                        {
                                            this.SPI_MasterMode_radioButton11.Checked = true;
                                        }
                                        break;
                                    }
                                case "SPI_Channel":
                                    {
                                        read_SPI_Channel = Tr4.ReadString();
                                        // Channel, maximum speed, LSB-first setting, word size and
                                        // protocol are copied as stored, with no translation or
                                        // range check.
                                        this.ChannelcomboBox.Text = read_SPI_Channel;
                                        break;
                                    }
                                case "SPI_Max_speed":
                                    {
                                        read_Speed = Tr4.ReadString();
                                        this.SPI_MaxSpeed_textBox.Text = read_Speed;
                                        break;
                                    }
                                case "SPI_Lsb_first":
                                    {
                                        read_LSB_First = Tr4.ReadString();
                                        this.SPI_LSBFirst_comboBox.Text = read_LSB_First;
                                        break;
                                    }
                                case "SPI_Word_size":
                                    {
                                        read_SPIn_Word_size = Tr4.ReadString();
                                        this.SPI_WordSize_comboBox.Text = read_SPIn_Word_size;
                                        break;
                                    }
                                case "SPI_Protocol":
                                    {
                                        read_SPI_Protocol = Tr4.ReadString();
                                        this.SPI_Protocol_comboBox.Text = read_SPI_Protocol;
                                        break;
                                    }
                                case "SPI_Interface":
                                    {
                                        read_SPI_Interface = Tr4.ReadString();
                                        // Interface codes "0", "1" and "2" show SPI0, SPI1 and
                                        // SPI2; any other value falls back to SPI0.
                                        if(read_SPI_Interface == "0")
                                        {
                                            this.SPI_Interface_comboBox.Text = "SPI0";
                                        }
                                        else if(read_SPI_Interface == "1")
                                        {
                                            this.SPI_Interface_comboBox.Text = "SPI1";
                                        }
                                        else if(read_SPI_Interface == "2")
                                        {
                                            this.SPI_Interface_comboBox.Text = "SPI2";
                                        }
                                        else
                                        {
                                            this.SPI_Interface_comboBox.Text = "SPI0";
                                        }
                                        break;
                                    }
                                case "SPI_Enable_Routing":
                                    {
                                        read_SPI_Routing = Tr4.ReadString();
                                        if(read_SPI_Routing == "1")
                                        {
                                            this.SPI_RoutingEnable_checkBox.Checked = true;
                                        }
                                        else if(read_SPI_Routing == "0")
                                        {
                                            this.SPI_RoutingEnable_checkBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "SPI_Input_Tr":
                                    {
                                        read_SPI_Input_Tr = Tr4.ReadString();
                                        // The input transceiver uses the same mapping as the
                                        // interface, with the same SPI0 fallback, so "3" shows
                                        // SPI0.
                                        if(read_SPI_Input_Tr == "0")
                                        {
                                            this.SPI_InputTransceiver_textBox.Text = "SPI0";
                                        }
                                        else if(read_SPI_Input_Tr == "1")
                                        {
                                            this.SPI_InputTransceiver_textBox.Text = "SPI1";
                                        }
                                        else if(read_SPI_Input_Tr == "2")
                                        {
                                            this.SPI_InputTransceiver_textBox.Text = "SPI2";
                                        }
                                        else
                                        {
                                            this.SPI_InputTransceiver_textBox.Text = "SPI0";
                                        }
                                        break;
                                    }
                                case "SPI_Output_Tr":
                                    {
                                        read_SPI_Output_Tr = Tr4.ReadString();
                                        // Same output-code table as the other sections, listed in
                                        // a different order. Each code matches at most one branch,
                                        // so the order of comparisons does not change the result;
                                        // unknown codes keep the old text.
                                        if(read_SPI_Output_Tr == "1")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "UART2";
                                        }
                                        else if(read_SPI_Output_Tr == "2")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "CAN0";
                                        }
                                        else if(read_SPI_Output_Tr == "4")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "UART3";
                                        }
                                        else if(read_SPI_Output_Tr == "5")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "SPORT2";
                                        }
                                        else if(read_SPI_Output_Tr == "8")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "SPORT3";
                                        }
                                        else if(read_SPI_Output_Tr == "6")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "SPI0";
                                        }
                                        else if(read_SPI_Output_Tr == "10")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "SPI1";
                                        }
                                        else if(read_SPI_Output_Tr == "9")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "SPI2";
                                        }
                                        else if(read_SPI_Output_Tr == "7")
                                        {
                                            this.SPI_OutputTransceiver_comboBox.Text = "CAN1";
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    Tr4.Close();
                }

                // Locals for the section that reads SPORT.xml; its element names and controls
                // carry the LVDS prefix.
                string XMLpath_SPORT;
                XmlTextReader Tr5;
                string create_output_file5;
                string read_LVDS_Word_size;
                string read_Frame_Delay;
                string read_Active_Low;
                string read_Internal_Clk_Tx;
                string read_Internal_Clk_Rx;
                string read_Baud_rate_Tx;
                string read_Baud_rate_Rx;
                string read_Sec_channel;
                string read_LVDS_Protocol;
                string read_LVDS_Interface;
                string read_LVDS_Routing;
                string read_LVDS_Input_Tr;
                string read_LVDS_Output_Tr;

                // Skipped while the SPORT socket is connected, even though the values read go to
                // controls named LVDS.
                if(!user.clientSocket_SPORT.Connected)
                {
                    XMLpath_SPORT = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                    Tr5 = new XmlTextReader(XMLpath_SPORT);
                    Tr5.XmlResolver = null;
                    while(Tr5.Read())
                    {
                        XmlNodeType XNT5 = Tr5.NodeType;
                        if(XNT5 == XmlNodeType.Element)
                        {
                            switch(Tr5.Name)
                            {
                                case "LVDS_Transceiver_en":
                                    {
                                        // The LVDS_TR_Enable field gates the flag. The break
                                        // inside this branch ends the case just as the break after
                                        // the else does, so both paths leave the switch at once.
                                        if(LVDS_TR_Enable == "1")
                                        {
                                            create_output_file5 = Tr5.ReadString();
                                            if(create_output_file5 == "1")
                                            {
                                                this.LVDS_TR_Enable_checkBox.Checked = true;
                                            }
                                            else
                                            {
                                                this.LVDS_TR_Enable_checkBox.Checked = false;
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            this.LVDS_TR_Enable_checkBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "LVDS_Word_size":
                                    {
                                        read_LVDS_Word_size = Tr5.ReadString();
                                        // Word size accepts only "8" and "16", each shown as the
                                        // same text; any other value leaves the box unchanged.
                                        if(read_LVDS_Word_size == "8")
                                        {
                                            this.LVDS_WordSizecomboBox.Text = "8";
                                        }
                                        else if(read_LVDS_Word_size == "16")
                                        {
                                            this.LVDS_WordSizecomboBox.Text = "16";
                                        }
                                        break;
                                    }
                                case "LVDS_Frame_delay":
                                    {
                                        read_Frame_Delay = Tr5.ReadString();
                                        // Frame delay, active-low setting, transmit and receive
                                        // internal clocks, both baud rates, the secondary-channel
                                        // setting and protocol are all copied verbatim into their
                                        // controls.
                                        this.LVDS_FrameDelay_comboBox.Text = read_Frame_Delay;
                                        break;
                                    }
                                case "LVDS_Act_low":
                                    {
                                        read_Active_Low = Tr5.ReadString();
                                        this.LVDS_ActiveLow_comboBox.Text = read_Active_Low;
                                        break;
                                    }
                                case "LVDS_Int_clk_Tx":
                                    {
                                        read_Internal_Clk_Tx = Tr5.ReadString();
                                        this.LVDS_Int_Clk_Tx_comboBox.Text = read_Internal_Clk_Tx;
                                        break;
                                    }
                                case "LVDS_Int_clk_Rx":
                                    {
                                        read_Internal_Clk_Rx = Tr5.ReadString();
                                        this.LVDS_Int_Clk_Rx_comboBox.Text = read_Internal_Clk_Rx;
                                        break;
                                    }
                                case "LVDS_Baud_rate_Tx":
                                    {
                                        read_Baud_rate_Tx = Tr5.ReadString();
                                        this.LVDS_BaudRate_Tx_textBox.Text = read_Baud_rate_Tx;
                                        break;
                                    }
                                case "LVDS_Baud_rate_Rx":
                                    {
                                        read_Baud_rate_Rx = Tr5.ReadString();
                                        this.LVDS_BaudRate_Rx_textBox.Text = read_Baud_rate_Rx;
                                        break;
                                    }
                                case "LVDS_Sec_en":
                                    {
                                        read_Sec_channel = Tr5.ReadString();
                                        this.Sec_Channel_Enable_comboBox.Text = read_Sec_channel;
                                        break;
                                    }
                                case "LVDS_Protocol":
                                    {
                                        read_LVDS_Protocol = Tr5.ReadString();
                                        this.LVDS_Protocol_comboBox.Text = read_LVDS_Protocol;
                                        break;
                                    }
                                case "LVDS_Interface":
                                    {
                                        read_LVDS_Interface = Tr5.ReadString();
                                        // Interface "3" shows SPORT3; any other value, including
                                        // "2" and an empty element, shows SPORT2.
                                        if(read_LVDS_Interface == "2")
                                        {
                                            this.LVDS_Interface_comboBox.Text = "SPORT2";
                                        }
                                        else if(read_LVDS_Interface == "3")
                                        {
                                            this.LVDS_Interface_comboBox.Text = "SPORT3";
                                        }
                                        else
                                        {
                                            this.LVDS_Interface_comboBox.Text = "SPORT2";
                                        }
                                        break;
                                    }
                                case "LVDS_Routing_En":
                                    {
                                        read_LVDS_Routing = Tr5.ReadString();
                                        if(read_LVDS_Routing == "1")
                                        {
                                            this.LVDS_EnableRouting_checkBox.Checked = true;
                                        }
                                        else if(read_LVDS_Routing == "0")
                                        {
                                            this.LVDS_EnableRouting_checkBox.Checked = false;
                                        }
                                        break;
                                    }
                                case "LVDS_Input_Tr":
                                    {
                                        read_LVDS_Input_Tr = Tr5.ReadString();
                                        // The input transceiver uses the same mapping as the
                                        // interface, with SPORT2 as the fallback.
                                        if(read_LVDS_Input_Tr == "2")
                                        {
                                            this.LVDS_InputTransceiver_textBox.Text = "SPORT2";
                                        }
                                        else if(read_LVDS_Input_Tr == "3")
                                        {
                                            this.LVDS_InputTransceiver_textBox.Text = "SPORT3";
                                        }
                                        else
                                        {
                                            this.LVDS_InputTransceiver_textBox.Text = "SPORT2";
                                        }
                                        break;
                                    }
                                case "LVDS_Output_Tr":
                                    {
                                        read_LVDS_Output_Tr = Tr5.ReadString();
                                        // Same output-code table as the other sections, with no
                                        // fallback; an unknown code keeps the previous text.
                                        if(read_LVDS_Output_Tr == "1")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "UART2";
                                        }
                                        else if(read_LVDS_Output_Tr == "2")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "CAN0";
                                        }
                                        else if(read_LVDS_Output_Tr == "4")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "UART3";
                                        }
                                        else if(read_LVDS_Output_Tr == "5")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "SPORT2";
                                        }
                                        else if(read_LVDS_Output_Tr == "6")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "SPI0";
                                        }
                                        else if(read_LVDS_Output_Tr == "10")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "SPI1";
                                        }
                                        else if(read_LVDS_Output_Tr == "9")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "SPI2";
                                        }
                                        else if(read_LVDS_Output_Tr == "7")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "CAN1";
                                        }
                                        else if(read_LVDS_Output_Tr == "8")
                                        {
                                            this.LVDS_OutputTransceiver_comboBox.Text = "SPORT3";
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    Tr5.Close();
                }

                // Locals for the I2C section; the trailing 6 keeps them apart from earlier locals
                // in the same method scope.
                string XMLpath_I2C;
                XmlTextReader Tr6;
                string create_output_file6;
                string read_Baud6;
                string read_Mode6;
                string read_WR_Flag6;
                string read_Slave6;
                string read_Protocol6;
                string read_I2C_Interface;

                // Reloaded only while the I2C socket is disconnected.
                if(!user.clientSocket_I2C.Connected)
                {
                    XMLpath_I2C = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                    Tr6 = new XmlTextReader(XMLpath_I2C);
                    Tr6.XmlResolver = null;
                    while(Tr6.Read())
                    {
                        XmlNodeType XNT6 = Tr6.NodeType;
                        if(XNT6 == XmlNodeType.Element)
                        {
                            switch(Tr6.Name)
                            {
                                case "I2C_Transceiver_en":
                                    {
                                         // The I2C_TR_Enable field gates the saved flag; any field
                                         // value other than "1" clears the checkbox.
                                         if(I2C_TR_Enable == "1")
                                         {
                                            create_output_file6 = Tr6.ReadString();
                                            if(create_output_file6 == "1")
                                            {
                                                this.I2C_TR_Enable_checkBox.Checked = true;
                                            }
                                            else
                                            {
                                                this.I2C_TR_Enable_checkBox.Checked = false;
                                            }
                                         }
                                        else
                                        {
                                            this.I2C_TR_Enable_checkBox.Checked = false;
                                         }
                                        break;
                                    }
                                case "I2C_Client":
                                    {
                                        // The client value goes into a text box exactly as stored;
                                        // the baud rate below is copied the same way.
                                        read_Slave6 = Tr6.ReadString();
                                        this.I2C_Client_textBox.Text = read_Slave6;
                                        break;
                                    }
                                case "I2C_Baud":
                                    {
                                        read_Baud6 = Tr6.ReadString();
                                        this.I2C_BaudRate_comboBox.Text = read_Baud6;
                                        break;
                                    }
                                case "I2C_Mode":
                                    {
                                        read_Mode6 = Tr6.ReadString();
                                        // Mode "1" shows Master and "0" shows Slave. In the SPI
                                        // section, by contrast, "1" selects the slave radio
                                        // button. Other values leave this box unchanged.
                                        if(read_Mode6 == "1")
                                        {
                                            this.I2C_Mode_comboBox.Text = "Master";
                                        }
                                        else if(read_Mode6 == "0")
                                        {
                                            this.I2C_Mode_comboBox.Text = "Slave";
                                        }
                                        break;
                                    }
                                case "I2C_WRFlag":
                                    {
                                        read_WR_Flag6 = Tr6.ReadString();
                                        // Flag "0" shows Read and "1" shows Write; other values
                                        // keep the previous text.
                                        if(read_WR_Flag6 == "0")
                                        {
                                            this.I2C_WR_FlagcomboBox.Text = "Read";
                                        }
                                        else if(read_WR_Flag6 == "1")
                                        {
                                            this.I2C_WR_FlagcomboBox.Text = "Write";
                                        }
                                        break;
                                    }
                                case "I2C_Protocol":
                                    {
                                        read_Protocol6 = Tr6.ReadString();
                                        this.I2C_Protocol_comboBox.Text = read_Protocol6;
                                        break;
                                    }
                                case "I2C_Interface":
                                    {
                                        read_I2C_Interface = Tr6.ReadString();
                                        // Unlike the other sections, the I2C interface is not
                                        // translated from a code; the stored string is shown
                                        // directly.
                                        this.I2C_Interface_comboBox.Text = read_I2C_Interface;
                                        break;
                                    }
                            }
                        }
                    }
                    Tr6.Close();
                }

                // GPIO locals. read_Enable, read_no, read_direction and read_value are shared by
                // all six pin groups; each value is used only within the case that assigned it.
                string XMLpath_GPIO;
                XmlTextReader Tr7;
                string read_Enable;
                string read_no;
                string read_direction;
                string read_value;
                // GPIO.xml has no socket check, so these controls are reloaded on every click
                // whatever the connection state.
                XMLpath_GPIO = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
                Tr7 = new XmlTextReader(XMLpath_GPIO);
                Tr7.XmlResolver = null;
                while(Tr7.Read())
                {
                    XmlNodeType XNT7 = Tr7.NodeType;
                    if(XNT7 == XmlNodeType.Element)
                    {
                        // The switch covers six groups of four elements, numbered 1 to 6: enable,
                        // pin number, direction and value. Each group writes only its own GPIOn
                        // controls.
                        switch(Tr7.Name)
                        {
                            case "GPIO_enable1":
                                {
                                    // Gated per pin by GPIO_TR_Enable1. When that field is not
                                    // "1", the checkbox is cleared and the stored flag is not
                                    // read.
                                    if(GPIO_TR_Enable1 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                        if(read_Enable == "1")
                                        {
                                            this.GPIO1_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO1_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO1_checkBox.Checked = false;
                                    }
                                    break;
                                }
                            case "GPIO_number1":
                                {
                                    read_no = Tr7.ReadString();
                                    // Pin numbers "54" to "59" map to the labels PD6 to PD11; each
                                    // step of one in the number moves one label along, so "57"
                                    // shows PD9. Any other number leaves the combo box unchanged.
                                    // Groups 2 to 6 use the same table.
                                    if(read_no == "54")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO1_PIN_comboBox.Text = "PD11";
                                    }
                                    break;
                                }
                            case "Direction1":
                                {
                                    read_direction=Tr7.ReadString();
                                    // Direction and value are copied as stored; neither is checked
                                    // against the combo box's items.
                                    this.GPIO1_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                            case "Value1":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO1_Value_comboBox.Text = read_value;
                                    break;
                                }
                            case "GPIO_enable2":
                                {
                                    // Group 2 repeats the group 1 logic, gated by GPIO_TR_Enable2.
                                    if(GPIO_TR_Enable2 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                        if(read_Enable == "1")
                                        {
                                            this.GPIO2_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO2_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO2_checkBox.Checked = false;
                                    }
                                        break;
                                 }
                            case "GPIO_number2":
                                {
                                    read_no = Tr7.ReadString();
                                    // Same pin table as group 1, written to GPIO2_PIN_comboBox.
                                    if(read_no == "54")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO2_PIN_comboBox.Text = "PD11";
                                    }
                                    break;
                                }
                            case "Direction2":
                                {
                                    read_direction=Tr7.ReadString();
                                    this.GPIO2_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                                   
                            case "Value2":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO2_Value_comboBox.Text = read_value;
                                    break;
                                }
                            case "GPIO_enable3":
                                {
                                    // Group 3 is gated by GPIO_TR_Enable3; a field other than "1"
                                    // clears GPIO3_checkBox.
                                    if(GPIO_TR_Enable3 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                        if(read_Enable == "1")
                                        {
                                            this.GPIO3_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO3_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO3_checkBox.Checked = false;
                                    }
                                        break;
                                }
                            case "GPIO_number3":
                                {
                                    read_no = Tr7.ReadString();
                                    // Same pin table for group 3; for example "59" shows PD11.
                                    if(read_no == "54")
                                    {
                                        this.GPIO3_PIN_comboBox.Text = "PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO3_PIN_comboBox.Text="PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO3_PIN_comboBox.Text="PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO3_PIN_comboBox.Text="PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO3_PIN_comboBox.Text = "PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO3_PIN_comboBox.Text = "PD11";
                                    }
                                    break;
                                }
                            case "Direction3":
                                {
                                    read_direction=Tr7.ReadString();
                                    this.GPIO3_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                               
                            case "Value3":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO3_Value_comboBox.Text = read_value;
                                    break;
                                }
                            case "GPIO_enable4":
                                {
                                    // Group 4 is gated by GPIO_TR_Enable4, following the same
                                    // enable rule.
                                    if(GPIO_TR_Enable4 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                         if(read_Enable == "1")
                                        {
                                            this.GPIO4_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO4_checkBox.Checked= false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO4_checkBox.Checked = false;
                                    }
                                    break;
                                }
                            case "GPIO_number4":
                                {
                                    read_no = Tr7.ReadString();
                                    if(read_no == "54")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO4_PIN_comboBox.Text="PD11";
                                    }
                                    break;
                                }
                            case "Direction4":
                                {
                                    read_direction=Tr7.ReadString();
                                    this.GPIO4_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                               
                            case "Value4":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO4_Value_comboBox.Text = read_value;
                                    break;
                                }
                            case "GPIO_enable5":
                                {
                                    // Group 5 is gated by GPIO_TR_Enable5, following the same
                                    // enable rule.
                                    if(GPIO_TR_Enable5 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                        if(read_Enable == "1")
                                        {
                                            this.GPIO5_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO5_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO5_checkBox.Checked = false;
                                    }
                                    break;
                                }
                            case "GPIO_number5":
                                {
                                    read_no = Tr7.ReadString();
                                    if(read_no == "54")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO5_PIN_comboBox.Text="PD11";
                                    }
                                    break;
                                }
                            case "Direction5":
                                {
                                    read_direction=Tr7.ReadString();
                                    this.GPIO5_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                               
                            case "Value5":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO5_Value_comboBox.Text = read_value;
                                    break;
                                }
                            case "GPIO_enable6":
                                {
                                    // Group 6, the last one, is gated by GPIO_TR_Enable6; an
                                    // element such as GPIO_enable7 would match no case and be
                                    // ignored.
                                    if(GPIO_TR_Enable6 == "1")
                                    {
                                        read_Enable = Tr7.ReadString();
                                         if(read_Enable == "1")
                                        {
                                            this.GPIO6_checkBox.Checked = true;
                                        }
                                        else
                                        {
                                            this.GPIO6_checkBox.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        this.GPIO6_checkBox.Checked = false;
                                    }
                                    break;
                                }
                            case "GPIO_number6":
                                {
                                    read_no = Tr7.ReadString();
                                    if(read_no == "54")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD6";
                                    }
                                    else if(read_no == "55")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD7";
                                    }
                                    else if(read_no == "56")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD8";
                                    }
                                    else if(read_no == "57")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD9";
                                    }
                                    else if(read_no == "58")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD10";
                                    }
                                    else if(read_no == "59")
                                    {
                                        this.GPIO6_PIN_comboBox.Text = "PD11";
                                    }
                                    break;
                                }
                            case "Direction6":
                                {
                                    read_direction=Tr7.ReadString();
                                    this.GPIO6_Direction_comboBox.Text = read_direction;
                                    break;
                                }
                               
                            case "Value6":
                                {
                                    read_value = Tr7.ReadString();
                                    this.GPIO6_Value_comboBox.Text = read_value;
                                    break;
                                }
                        }
                    }
                }       
                // Each section closes its reader only after its loop ends normally. If a Read or a
                // value conversion throws, the Close for that section and all later work are not
                // reached.
                Tr7.Close();
            // The panel switch runs only after every section has finished. It shows the board
            // configuration panel and hides the menu panel.
            this.Board_Config_panel.Visible = true;
                this.Menu_BoardConfigpanel.Visible = false;
                // The menu shown depends on evalboard's configuration socket: connected shows the
                // data menu, disconnected shows the initial menu. The two are always set opposite
                // to each other.
                if(evalboard.clientSocket_config.Connected)
                {
                    this.Initial_Menu_BoardConfigpanel.Visible = false;
                    this.DATAMenupanel.Visible = true;
                }
                else
                {
                    this.Initial_Menu_BoardConfigpanel.Visible = true;
                    this.DATAMenupanel.Visible = false;
                }
                // All interface settings and data panels are hidden, leaving only the board
                // configuration view; this handler shows none of them again.
                this.RS232panel.Visible = false;
                this.RS485_panel00.Visible = false;
                this.LVDS_panel.Visible = false;
                this.CAN0_panel.Visible = false;
                this.SPI_panel.Visible = false;
                this.Initial_panel.Visible = false;
                this.I2C_panel.Visible = false;
                this.GPIO_panel.Visible = false;
                this.SPI_Data_panel.Visible = false;
                this.RS232_Data_panel.Visible = false;
                this.RS485_Data_panel.Visible = false;
                this.I2C_Data_panel.Visible = false;
                this.CAN0_DataTransferpanel.Visible = false;
                this.CAN1_Data_panel.Visible = false;
                this.LVDS_Data_panel.Visible = false; 
                this.RS485_Data_panel.Visible = false; 
        }
    }
}
