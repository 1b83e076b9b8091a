/*
 * Event handlers for the form's data panels. They send I2C text to the I2C transceiver socket,
 * open and close the RS485 and RS232 TCP connections, start the receive reader threads, save
 * received text to files, and keep check-box and label captions matched to the protocol and
 * interface combos. The handlers share form state: the I2C transmit counter and its display
 * string, the pending hex-digit buffer I2C3FirstHexChar, the sockets held on user, and the
 * per-channel status strings, which every connect and disconnect joins into
 * EnableTransceiverslabel. A channel is opened through its ON check box, which connects and starts
 * a reader thread. Its OFF check box sends a close-connection XML message on the board's config
 * socket and then disconnects. Received I2C text starts a worker thread, which marshals back to
 * the UI thread with Invoke to bring the I2C data panel forward.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using calvoTor;
using System.Xml;
using System.Net.NetworkInformation;
using System.Drawing;
using System.ComponentModel;



namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {                

//_______________________________________________________________________________________________________Declaration of MAIN functions
        #region Methods __________________________________________________________________________________________________________________________________________________



        private void CAN_Interface_comboBox00_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The CAN0 button caption is the protocol on one line and the interface on the next.
            // The interface name is also copied into the input-transceiver box, so both stay in
            // step with this combo.
            CAN0_Checkbutton.Text = CAN_Protocol_comboBox00.Text + System.Environment.NewLine + CAN_Interface_comboBox00.Text;
            CAN_InputTransceiver_textBox00.Text = CAN_Interface_comboBox00.Text;

        }

        private void LVDS_Menu_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void I2C_Data_panel_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every repaint of the panel, not only when a combo changes. The caption
            // therefore always shows the latest protocol/interface pair, for example "A/B" for
            // protocol A and interface B.
            I2C_Data_interfacecomboBox.Text = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text;

        }

        private void I2C_NewScreenbutton_Click(object sender, EventArgs e)
        {
            // A new, separate transfer window is created on every click. While any such window is
            // open, the receive handler below does not start its panel-switching thread.
            I2C_DataTransfer I2C_DATATRANSFER = new I2C_DataTransfer();
            I2C_DATATRANSFER.Show();
        }

        /// <summary>
        /// Sends the send box's text line by line. In Write mode, each line is cut to the largest
        /// multiple of 4 characters before sending, and lines shorter than 4 characters are not
        /// sent. In Read mode, each line is sent whole. Every exception is swallowed, so a failed
        /// send just moves on to the next line.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            // Each line of the send box is handled on its own pass, and the counter update further
            // down adds that line's length.
            foreach (string I2CSendData in I2C_SendDatatextBox.Lines)
            {
                // OddData is the length of the current line, so each line is tested and trimmed
                // against its own character count.
                int OddData = I2CSendData.Length;
                string data = I2CSendData;
                int even, quarter, half;
                try
                {
                    // even and quarter are the two low bits of the length, so even + 2*quarter
                    // equals OddData % 4. For example, a length of 7 gives even=1 and quarter=1
                    // (7/2=3, and 3%2=1), and the four branches below send the first 7-3=4
                    // characters. half is computed but not read.
                    even = OddData % 2;
                    quarter = (OddData / 2) % 2;
                    half = OddData / 2;
                    int j1 = 0;
                    string odd = "";

                    try
                    {

                        // In Read mode the line goes out unchanged and no length rule applies. The
                        // counter update below still runs.
                        if (I2C_WR_FlagcomboBox.Text == "Read")
                        {
                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2CSendData);

                        }
                        else
                        {
                            // A length that is a multiple of 4 (4, 8, 12 and so on) is sent whole,
                            // and no message is shown.
                            if ((OddData > 3) && (even == 0) && (quarter == 0))
                            {
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2CSendData);

                            }
                            // An odd length with quarter 0 drops one character. For example, 9
                            // characters give 9-(1+0)=8, and the first 8 are sent.
                            if ((OddData > 3) && (even != 0) && (quarter == 0))
                            {
                                // The characters are copied from data, the current line.
                                for (j1 = 0; j1 < OddData - (even + (2 * quarter)); j1++)
                                {
                                    odd += data[j1];
                                }
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, odd);
                                MessageBox.Show("Please add 12 additional bits to get a pair number of data");
                            }
                            // An even length with quarter 1 drops two characters. For example, 6
                            // characters give 6-(0+2)=4.
                            if ((OddData > 3) && (even == 0) && (quarter != 0))
                            {
                                for (j1 = 0; j1 < OddData - (even + (2 * quarter)); j1++)
                                {
                                    odd += data[j1];// dump the odd number of bits in to odd string
                                }
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, odd);// send the odd double word to be stored in string
                                MessageBox.Show("Please enter another byte to get pair number of data");
                            }
                            // An odd length with quarter 1 drops three characters. For example, 11
                            // characters give 11-(1+2)=8. odd starts empty for each line because
                            // it is declared inside the loop body.
                            if ((OddData > 3) && (even != 0) && (quarter != 0))
                            {
                                for (j1 = 0; j1 < OddData - (even + (2 * quarter)); j1++)
                                {
                                    odd += data[j1];// dump the odd number of bits in to odd string
                                }
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, odd);// send the odd double word to be stored in string
                                MessageBox.Show("Please add another 4 bits to get a pair number of data");
                            }
                            // This also catches empty lines, such as a trailing blank line in the
                            // box. Each one shows this message, and nothing is sent for it.
                            if (OddData < 4)
                            {
                                MessageBox.Show("Please enter a pair number of Bytes");
                            }
                        }
                        // The TX counter grows by the line length divided by 1000, so 2000
                        // characters add 2.0. Each counter is kept as a double and also as its
                        // string form for display.
                        I2C_VAR_TX = I2C_VAR_TX + (I2CSendData.Length / 1000.0);
                        I2C_TX_DATA = I2C_VAR_TX.ToString();
                    }
                    catch
                    {

                    }
                }
                catch
                {

                }
            }
        }

        private void I2C_ReceiveData_TextBox_TextChanged(object sender, EventArgs e)
        {
             // Spaces are removed before forwarding. Setting Text here raises TextChanged again;
             // that second pass finds no spaces and performs the scroll, counter text and
             // forwarding steps a second time.
             if (I2C_ReceiveData_TextBox.Text.Contains(" "))
            {
                I2C_ReceiveData_TextBox.Text = I2C_ReceiveData_TextBox.Text.Replace(" ", "");                
            }

             
            

            // Moving the caret to the end and scrolling keeps the newest received data in view.
            I2C_ReceiveData_TextBox.SelectionStart = I2C_ReceiveData_TextBox.Text.Length;
            I2C_ReceiveData_TextBox.ScrollToCaret();

            // The RX counter grows by each chunk as it is appended (OutputUpdateCallback_i2c_2).
            I2C_RX_DATA = I2C_VAR_RX.ToString();

            // While a transfer window is open, nothing more happens here, and the panel is left as
            // it is.
            if (System.Windows.Forms.Application.OpenForms.OfType<I2C_DataTransfer>().Count() > 0)
            {
               
            }
            else
            {
                // The worker is started only while the I2C socket reports Connected. Every text
                // change, including the one caused by the space removal above, starts a new
                // thread.
                if (user.clientSocket_I2C.Connected)
                {                   
                    // The text box is read here, on the UI thread, and the new thread gets the
                    // text as it was when this handler ran.
                    string receivedText = I2C_ReceiveData_TextBox.Text;
                    int receivedLength = I2C_ReceiveData_TextBox.TextLength;
                    // The anonymous delegate captures the two locals, not the control. The worker
                    // therefore never touches the text box from its own thread.
                    ThreadStart childref = delegate { I2C_DataTransferFunction(receivedText, receivedLength); };
                    new Thread(childref).Start();
                }
            }
            
        }
        
        /// <summary>
        /// Filters keystrokes in the I2C send box so that only hex digits and control keys pass,
        /// and letters a-f are shown in upper case. In Auto mode, it also sends the digits as they
        /// are typed: groups of 4 characters per line in Write mode, pairs in Read mode.
        /// I2C3FirstHexChar holds the digits typed since the last send.
        /// </summary>
        private void I2C_SendDataKeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 AsciiVal = 0;
            // Auto mode sends while typing. Without it, the handler only filters keys, and the
            // text is sent later by button37_Click.
            if (I2C_Auto_checkBox.Checked == true)
            {

                // Any combo text other than "Write" or "Read" does not match either branch, so
                // Auto mode then neither filters nor sends.
                if (I2C_WR_FlagcomboBox.Text == "Write")
                {
                    // The value 8 is the backspace key, and 13 further down is Enter. Backspace
                    // leaves AsciiVal at 0 and is handled on its own below.
                    if (e.KeyChar != 8)
                        AsciiVal = (Char.ToUpper(e.KeyChar));
                    if (e.KeyChar == 8)
                    {
                        // Backspace deletes the box's last digit and the last held one; nothing
                        // is sent or counted.
                        if (!string.IsNullOrEmpty(I2C3FirstHexChar)) I2C3FirstHexChar = I2C3FirstHexChar.Remove(I2C3FirstHexChar.Length - 1);
                    }
                    else if (e.KeyChar != 13)
                    {
                        // Other control characters also pass here, so they are added to the
                        // pending group and counted as sent characters even though they change
                        // no hex digit.
                        if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                        {
                            e.Handled = false;
                            // The key has not been added to Text yet, so the count after the last
                            // line break, plus 1, is the line's length after this key. For a
                            // Write, the fourth character completes a group: with 3 characters on
                            // the line, this key brings it to 4 and the group is sent.
                            if (((I2C_SendDatatextBox.Text.Length - I2C_SendDatatextBox.Text.LastIndexOf('\n')) % 4) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar.ToString();

                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar.ToString();
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                            // Each accepted character adds 0.001 to the counter. This matches the
                            // per-character rate that button37_Click uses, since length/1000 works
                            // out to the same figure.
                            I2C_VAR_TX = I2C_VAR_TX + 0.001;
                            I2C_TX_DATA = I2C_VAR_TX.ToString();
                        }
                        else if (AsciiVal > 64 && AsciiVal < 71)
                        {
                            // Codes 65 to 70 are 'A' to 'F' after ToUpper. Writing the upper-case
                            // character back into KeyChar makes the box show upper case, and the
                            // buffered group uses the same character.
                            e.KeyChar = (Char)AsciiVal;
                            e.Handled = false;
                            if (((I2C_SendDatatextBox.Text.Length - I2C_SendDatatextBox.Text.LastIndexOf('\n')) % 4) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar.ToString();

                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar.ToString();
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                            I2C_VAR_TX = I2C_VAR_TX + 0.001;
                            I2C_TX_DATA = I2C_VAR_TX.ToString();
                        }
                        else
                            e.Handled = true;
                    }
                    else
                    {
                        // Enter is let through so the box starts a new line. The pending digits
                        // are discarded, so a partial group of fewer than 4 is never sent.
                        e.Handled = false;
                        I2C3FirstHexChar = "";
                        I2C4CharData = "";
                    }

                }
                else if (I2C_WR_FlagcomboBox.Text == "Read")
                {
                    // Read mode follows the same key rules as Write, but pairs are counted over
                    // the whole box, not per line.
                    if (e.KeyChar != 8)              // if it's not backspace, then assign the Key pressed to the variable
                        AsciiVal = (Char.ToUpper(e.KeyChar));
                    if (e.KeyChar == 8)
                    {
                        if (!string.IsNullOrEmpty(I2C3FirstHexChar)) I2C3FirstHexChar = I2C3FirstHexChar.Remove(I2C3FirstHexChar.Length - 1);
                    }
                    else if (e.KeyChar != 13)
                    {
                        if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                        {
                            e.Handled = false;
                            // The test uses the total text length, line breaks included. For
                            // example, with 1 character in the box, (1+1)%2 is 0, so this key
                            // completes a pair and the pair is sent.
                            if (((I2C_SendDatatextBox.Text.Length + 1) % 2) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar.ToString();

                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar.ToString();
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                            I2C_VAR_TX = I2C_VAR_TX + 0.001;
                            I2C_TX_DATA = I2C_VAR_TX.ToString();
                        }
                        else if (AsciiVal > 64 && AsciiVal < 71)
                        {
                            e.KeyChar = (Char)AsciiVal;
                            e.Handled = false;
                            if (((I2C_SendDatatextBox.Text.Length + 1) % 2) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar.ToString();

                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar.ToString();
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                            I2C_VAR_TX = I2C_VAR_TX + 0.001;
                            I2C_TX_DATA = I2C_VAR_TX.ToString();
                        }
                        else
                            e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                        I2C3FirstHexChar = "";
                        I2C4CharData = "";
                    }
                }
            }
            else
            {
                // Outside Auto mode, nothing is sent or counted. The key is only accepted,
                // upper-cased, or rejected.
                AsciiVal = (Char.ToUpper(e.KeyChar));
                if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else if (AsciiVal > 64 && AsciiVal < 71)
                {
                    e.KeyChar = (Char)AsciiVal;
                    e.Handled = false;
                }
                else
                    e.Handled = true;
            }

        }

        /// <summary>
        /// Turns RS485 off. A close-connection message is built as XML and sent on the config
        /// socket, then the RS485 socket is disconnected and the indicators and status label are
        /// updated.
        /// </summary>
        private void RS485_OFF_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // spaceRS485 is set on every call, including the re-entered call caused by the reset
            // below.
            spaceRS485 = true;

            // Setting Checked back to false raises this handler again with Checked false, and that
            // nested call runs the close steps. There is no return here, unlike the ON handler, so
            // this outer call also goes on to the connection test after the nested call finishes.
            if (RS485_OFF_checkBox.Checked == true)
            {
              RS485_OFF_checkBox.Checked = false;
              RS485_ON_OFF_Var = 1;
            
            }

            // The close message is built and sent only while the RS485 socket reports Connected.
            // Otherwise the handler does nothing more.
            if (user.clientSocket_RS485.Connected == true)
            {
                string UART_typeselect = "3";
                // The file sits in the application's base directory and is overwritten on each
                // disconnect. The type string "3" given to createNode_CloseConnection selects
                // RS485, as "2" does for RS232 below.
                string xmlFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");
                XmlTextWriter writer;


                try
                {
                    // Any failure while writing is swallowed. The read-back below then works with
                    // whatever file is on disk, or with none.
                    writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8);

                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartElement("root");
                    createNode_CloseConnection(UART_typeselect, writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
                catch
                {

                }
                string closeData;

                // The file just written is read back into sb with indentation, and that text is
                // what gets sent.
                StringBuilder sb = new StringBuilder();
                string xmlFileinner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(xmlFileinner))
                    {
                        // A null resolver stops the reader from fetching external DTDs or entities
                        // while it parses the file.
                        reader.XmlResolver = null;
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        using (XmlWriter writerr = XmlWriter.Create(sb, settings))
                        {
                            // Only element names, text, the declaration, processing instructions,
                            // comments and end tags are copied. Attributes and whitespace nodes do
                            // not reach closeData.
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writerr.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writerr.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writerr.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writerr.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writerr.WriteFullEndElement();
                                        break;
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
                // If the read failed, sb may be empty or partial, and that text is sent as it is.
                closeData = sb.ToString();
                try
                {
                    // The close message goes to the board on the config socket, not on the RS485
                    // socket that is about to be dropped.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, closeData);

                }
                catch
                {

                }
                try
                {
                    // The socket is disconnected after the close message. The check-box colors
                    // then show the off state: red on OFF, and the channel button back to steel
                    // blue with black text.
                    user.Disconnect_Transceiver(user.clientSocket_RS485);

                    RS485_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                    RS485_OFF_checkBox.BackColor = System.Drawing.Color.Red;

                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    rs485_chekbutton.BackColor = System.Drawing.Color.SteelBlue;

                   


                    // The RS485 part of the label is "Protocol/Interface," only while the socket
                    // is connected and both check boxes are ticked. For example, protocol A and
                    // interface B give "A/B,". Otherwise the part is empty.
                    if ((user.clientSocket_RS485.Connected == true) &&(rs485_chekbutton.Checked == true) && (RS485_TR_EnablecheckBox.Checked == true))
                    {
                        RS485_Status = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + ",";
                        
                    }
                    else
                    {
                        RS485_Status = "";
                    }

                    // The label always joins all eight channel status strings in a fixed order.
                    // Each string is either empty or ends in a comma, so the label reads as a
                    // comma-separated list. When board_State is false, the label is cleared.
                    if (board_State == true)
                        EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
                    else
                    {
                        EnableTransceiverslabel.Text = "";
                    }
                }
                catch
                {

                }
            }
            else
            {

            }
            
        }

        /// <summary>
        /// Turning on is also edge-triggered. Resetting Checked to false re-enters this handler,
        /// which makes the one connection attempt; this call then returns.
        /// </summary>
        private void RS485_ON_checkBox_CheckedChanged(object sender, EventArgs e)
        {
           
            if (RS485_ON_checkBox.Checked == true)
            {
              RS485_ON_checkBox.Checked = false;
              RS485_ReceiveData_textBox.Text = "";
              RS485_ON_OFF_Var = 0;
              // The call re-entered above has made the one connect attempt.
              return;
              
            }


            // A fresh socket is made only when the current one is not connected, so a second ON
            // while connected just refreshes the status label.
            if (user.clientSocket_RS485.Connected == false)
            {

                user.clientSocket_RS485 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);


                
                try
                {
                    
                    // BeginConnect is waited on for at most 2000 ms. On timeout, success is false
                    // and the socket is left as it is, with only the red OFF indicator set.
                    // Connection exceptions, such as a refused connection, are swallowed.
                    IAsyncResult CONresult = user.clientSocket_RS485.BeginConnect(ip_address, RS485_TRX.Transceiver_TCP_Port, null, null);
                    bool success = CONresult.AsyncWaitHandle.WaitOne(2000, true);

                    if (success && user.clientSocket_RS485.Connected)
                    {
                        RS485_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                        RS485_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                        rs485_chekbutton.BackColor = System.Drawing.Color.RoyalBlue;
                        rs485_chekbutton.ForeColor = System.Drawing.Color.White;
                        
                      
                        
                    }
                    else
                    {
                        RS485_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                        RS485_OFF_checkBox.BackColor = System.Drawing.Color.Red;
                       
                    }
                }
                catch
                {
                    
                }


                try
                {
                    // The receive format combo chooses between the hex reader and the ASCII
                    // reader. Any other text starts no reader thread.
                    if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")
                    {
                        Thread HexThread = new Thread(new ThreadStart(RS485_TR_ReadHex_Function));
                        HexThread.Start();
                    }
                    else if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")
                    {
                        Thread AsciiThread = new Thread(new ThreadStart(RS485_TR_Read_Function));
                        AsciiThread.Start();
                    }
                }
                catch
                {
                }

               
            }


            // The status rule is the same as in the OFF handler. It is evaluated here whether or
            // not a new connection was attempted.
            if ((user.clientSocket_RS485.Connected == true) && (rs485_chekbutton.Checked == true) && (RS485_TR_EnablecheckBox.Checked == true))
            {
                RS485_Status = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + ",";
               
            }
            else
            {
                RS485_Status = "";
            }

            if (board_State == true)
                EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
            else
            {
                EnableTransceiverslabel.Text = "";
            }
        }

        private void GLOBALpanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Turns RS232 on. It follows the same edge-triggered pattern as RS485: reset Checked, let
        /// the re-entered call do the work, then return.
        /// </summary>
        private void RS232_ONcheckBox_CheckedChanged(object sender, EventArgs e)
        {
           if (RS232_ONcheckBox.Checked == true)
            {
              RS232_ONcheckBox.Checked = false;
              RS232_ReceiveData_textBox.Text = "";
              RS232_ON_OFF_Var = 0;
              // The call re-entered above has made the one connect attempt.
              return;
            
            }

           

            // The connect and reader-start steps match RS485, except that a failed connect changes
            // no colors.
            if (user.clientSocket_RS232.Connected == false)
            {
                user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                try
                {
                    IAsyncResult CONresult = user.clientSocket_RS232.BeginConnect(ip_address, RS232_TRX.Transceiver_TCP_Port, null, null);
                    bool success = CONresult.AsyncWaitHandle.WaitOne(2000, true);

                    if (success && user.clientSocket_RS232.Connected)
                    {     
                        RS232_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                        RS232_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                        RS232_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;  
    
                        RS232_checkBox.ForeColor = System.Drawing.Color.White;
                       

                     
                    }
                    else
                    {
                    }
                }
                catch
                {
                    
                }

                // Unlike RS485, the reader is chosen from the RS232_ReceiveDataFormat field, not
                // read from a combo box at this point.
                try
                {
                    if (RS232_ReceiveDataFormat == "HEX")
                    {
                        Thread HexThread = new Thread(new ThreadStart(RS232_TR_ReadHex_Function));
                        HexThread.Start();
                    }
                    else if (RS232_ReceiveDataFormat == "ASCII")
                    {
                        Thread AsciiThread = new Thread(new ThreadStart(RS232_TR_Read_Function));
                        AsciiThread.Start();
                    }
                }
                catch
                {
                }

                



            }


            // The RS232 part of the label needs the connected socket, RS232_checkBox and the
            // transceiver-enable check box all to be true.
            if ((user.clientSocket_RS232.Connected == true) && (RS232_checkBox.Checked == true) && (RS232_TransceiverEnable_checkBox.Checked == true))
            {
                RS232_Status = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + ",";
                
            }
            else
            {
                RS232_Status = "";
            }

            if (board_State == true)
                EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
            else
            {
                EnableTransceiverslabel.Text = "";
            }
        }

        /// <summary>
        /// Turns RS232 off. The close-connection XML uses type "2" and its own file name, and is
        /// then sent on the config socket before the RS232 socket is disconnected. As with RS485,
        /// the reset of Checked re-enters this handler, and the outer call then continues past the
        /// reset.
        /// </summary>
        private void RS232_OFFcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            spaceRS232 = true;

            if (RS232_OFFcheckBox.Checked == true)
            {
              RS232_OFFcheckBox.Checked = false;
              RS232_ON_OFF_Var = 1;
            
            }

            if (user.clientSocket_RS232.Connected == true)
            {
                string UART_typeselect = "2";
                string xmlFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
                XmlTextWriter writer;


                try
                {
                    writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8);

                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartElement("root");
                    createNode_CloseConnection(UART_typeselect, writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
                catch
                {

                }
                string closeData;
                // The file is read back into sb exactly as in the RS485 handler, copying the same
                // node kinds.
                StringBuilder sb = new StringBuilder();
                string xmlFileinner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(xmlFileinner))
                    {
                        reader.XmlResolver = null;
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        using (XmlWriter writerr = XmlWriter.Create(sb, settings))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writerr.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writerr.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writerr.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writerr.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writerr.WriteFullEndElement();
                                        break;
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
                closeData = sb.ToString();
                try
                {
                    // The close message goes to the board on the config socket. A send failure is
                    // ignored, and the disconnect below still runs.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, closeData);

                }
                catch
                {

                }

                try
                {
                    // The indicators are set to off: red OFF box, clear ON box, and a steel-blue
                    // button with black text.
                    user.Disconnect_Transceiver(user.clientSocket_RS232);


                    
                    RS232_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                    RS232_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                    
                    RS232_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;



                    if ((user.clientSocket_RS232.Connected == true) && (RS232_checkBox.Checked == true) && (RS232_TransceiverEnable_checkBox.Checked == true))
                    {
                        RS232_Status = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + ",";

                    }
                    else
                    {
                        RS232_Status = "";
                    }

                    if (board_State == true)
                        EnableTransceiverslabel.Text =  RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
                    else
                    {
                        EnableTransceiverslabel.Text = "";
                    }
                }
                catch
                {

                }
            }
        }

        private void RS232_InterfaceDatacomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only ticking the box acts here; unticking does nothing. The chosen file gets the current
        /// SPI receive text followed directly by the current date and time, with no separator. The
        /// path is kept in SPI_Location.
        /// </summary>
        private void SPI_LogFilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SPI_LogFilecheckBox.Checked == true)
            {
                SaveFileDialog sfd1 = new SaveFileDialog();
                string getd1 = "";

                sfd1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 selects "All files (*.*)" as the default filter.
                sfd1.FilterIndex = 2;
                sfd1.RestoreDirectory = true;

                if (sfd1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // StreamWriter with a path creates the file, or overwrites it if it exists, so
                    // any earlier content is lost.
                    StreamWriter SPIlogfile = new StreamWriter(sfd1.FileName.ToString());

                    getd1 = this.SPI_ReceiveData_textBox.Text;
                    SPIlogfile.Write(getd1);
                    // DateTime.Now is written using the current culture's default format.
                    SPIlogfile.Write(System.DateTime.Now);
                    SPIlogfile.Close();
                    SPI_Location = sfd1.FileName;
                }
            }
        }

        /// <summary>
        /// Saves the I2C receive text to a chosen file as it is, with no timestamp added, unlike
        /// the log-file check boxes.
        /// </summary>
        private void button11_Click_2(object sender, EventArgs e)
        {
            SaveFileDialog sfdr = new SaveFileDialog();
            string getdr = "";

            sfdr.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            sfdr.FilterIndex = 2;
            sfdr.RestoreDirectory = true;

            if (sfdr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamWriter I2Csavefile = new StreamWriter(sfdr.FileName.ToString());

                getdr = this.I2C_ReceiveData_TextBox.Text;
                I2Csavefile.Write(getdr);
                I2Csavefile.Close();
            }
        }

        /// <summary>
        /// Same as the SPI log check box, but for the I2C receive text. The chosen path is kept in
        /// I2C_Location.
        /// </summary>
        private void I2C_logtofilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (I2C_logtofilecheckBox.Checked == true)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                string getd = "";

                sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    StreamWriter I2Clogfile = new StreamWriter(sfd.FileName.ToString());

                    getd = this.I2C_ReceiveData_TextBox.Text;
                    I2Clogfile.Write(getd);
                    I2Clogfile.Write(System.DateTime.Now);
                    I2Clogfile.Close();
                    I2C_Location = sfd.FileName;
                }



            }
        }

        /// <summary>
        /// Clearing the send box does not clear I2C3FirstHexChar, so buffered digits stay pending.
        /// </summary>
        private void button38_Click_1(object sender, EventArgs e)
        {
            I2C_SendDatatextBox.Text = "";
        }

        private void button31_Click_1(object sender, EventArgs e)
        {
            // Clearing the box raises the receive TextChanged handler. An empty text gives the
            // worker a length of 0, and the worker returns at once.
            I2C_ReceiveData_TextBox.Text = "";
        }

        private void SPI_Data_panel_Paint(object sender, PaintEventArgs e)
        {
            // As with the I2C panel, this caption is refreshed on every repaint.
            SPI_InterfacecomboBox.Text = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text;
        }

        private void SPI_LogFilebutton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The chosen format is stored in SPI_ReceiveDataFormat. Each selection of HEX or ASCII
        /// starts a new reader thread, and no thread started earlier is stopped here.
        /// </summary>
        private void SPI_ReceiveFormatcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SPI_ReceiveDataFormat = SPI_ReceiveFormatcomboBox.Text;
            try
            {
                if (SPI_ReceiveFormatcomboBox.Text == "HEX")
                {
                    Thread HexThread = new Thread(new ThreadStart(SPI_TR_ReadHex_Function));
                    HexThread.Start();
                }
                else if (SPI_ReceiveFormatcomboBox.Text == "ASCII")
                {
                    Thread AsciiThread = new Thread(new ThreadStart(SPI_TR_Read_Function));
                    AsciiThread.Start();
                }
            }
            catch
            {
            }
        }

        private void I2C_Protocol_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The I2C check-box caption is protocol, a line break, then interface. Both combos set
            // it the same way, so either change keeps it current.
            I2C_checkBox.Text = I2C_Protocol_comboBox.Text + System.Environment.NewLine + I2C_Interface_comboBox.Text;
        }

        private void I2C_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            I2C_checkBox.Text = I2C_Protocol_comboBox.Text + System.Environment.NewLine + I2C_Interface_comboBox.Text;
        }

        private void SPI_Protocol_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SPI_checkBox.Text = SPI_Protocol_comboBox.Text + System.Environment.NewLine + SPI_Interface_comboBox.Text;
        }

        private void SPI_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SPI_checkBox.Text = SPI_Protocol_comboBox.Text + System.Environment.NewLine + SPI_Interface_comboBox.Text;
            // Only the interface combo also updates the input-transceiver box. The protocol combo
            // changes just the caption.
            SPI_InputTransceiver_textBox.Text = SPI_Interface_comboBox.Text;
        }

        private void LVDS_Data_panel_Paint(object sender, PaintEventArgs e)
        {
            // Refreshed on each repaint, as for the I2C and SPI panels.
            LVDS_InterfacecomboBox.Text = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text;
        }

        /// <summary>
        /// Same as the SPI log check box, but for the LVDS receive text. The chosen path is kept in
        /// LVDS_Location.
        /// </summary>
        private void LVDS_LogFilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LVDS_LogFilecheckBox.Checked == true)
            {
                SaveFileDialog sfdl = new SaveFileDialog();
                string getdl = "";

                sfdl.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                sfdl.FilterIndex = 2;
                sfdl.RestoreDirectory = true;

                if (sfdl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    StreamWriter LVDS_logfile = new StreamWriter(sfdl.FileName.ToString());

                    getdl = this.LVDS_ReceiveData_textbox.Text;
                    LVDS_logfile.Write(getdl);
                    LVDS_logfile.Write(System.DateTime.Now);
                    LVDS_logfile.Close();
                    LVDS_Location = sfdl.FileName;
                }
            }
            
        }

        private void LVDS_ReceiveDataFormat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the format is stored here. No reader thread is started.
            LVDS_ReceiveDataFormat = LVDS_ReceiveDataFormat_comboBox.Text;
        }

        private void LVDS_Protocol_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LVDS_checkBox.Text = LVDS_Protocol_comboBox.Text + System.Environment.NewLine + LVDS_Interface_comboBox.Text;
        }

        private void LVDS_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LVDS_checkBox.Text = LVDS_Protocol_comboBox.Text + System.Environment.NewLine + LVDS_Interface_comboBox.Text;
            // As with SPI, only the interface combo copies its text into the input-transceiver
            // box.
            LVDS_InputTransceiver_textBox.Text = LVDS_Interface_comboBox.Text;
        }

        private void ServerIP_textBox_validating(object sender, CancelEventArgs e)
        {

        }

        private void groupBox18_Enter(object sender, EventArgs e)
        {

        }

        private void textBox50_TextChanged(object sender, EventArgs e)
        {

        }

        private void Command4textBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void Menu_BoardConfigpanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button12_Click_2(object sender, EventArgs e)
        {

        }
        #endregion Methods

        /// <summary>
        /// Run on a worker thread by I2C_ReceiveData_TextBox_TextChanged. When data has arrived
        /// and no I2C_DataTransfer window is open, it shows the I2C data panel in front on the UI
        /// thread, as the RS485, RS232, LVDS and CAN0 receive handlers do for their panels.
        /// </summary>
        private void I2C_DataTransferFunction(string receivedData, int length)
        {
            // An empty box, for example right after it was cleared, needs no panel change.
            if (length <= 0 || string.IsNullOrEmpty(receivedData))
            {
                return;
            }
            try
            {
                // Invoke blocks this worker until the delegate has run on the UI thread. An
                // exception, such as one from a form that is closing, is caught and ignored.
                Invoke((MethodInvoker)delegate
                {
                    // The window check is repeated on the UI thread, because a transfer window may
                    // have opened after the TextChanged handler checked.
                    if (Application.OpenForms.OfType<I2C_DataTransfer>().Count() > 0)
                    {
                        return;
                    }
                    // The config panel, the I2C menu panel and the initial panel are hidden. The
                    // data panel fills the form and is brought to the front, so it is the one that
                    // shows.
                    I2C_Data_panel.Visible = true; click_confpanel.Visible = false;
                    I2C_Data_panel.Dock = DockStyle.Fill;
                    I2C_panel.Visible = false;
                    Initial_panel.Visible = false;
                    I2C_Data_panel.BringToFront();
                });
            }
            catch
            {
            }
        }
    }
}
