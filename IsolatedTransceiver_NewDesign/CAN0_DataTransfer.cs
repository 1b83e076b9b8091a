/*
 * Drives one CAN channel. The TCP socket in user.clientSocket_CAN is opened and closed here, and
 * typed rows, typed ID:data lines or a loaded file become XML that is written to a file, read back
 * into a string and sent over evalboard.clientSocket_config. Replies arrive through a chain: a
 * reader thread appends its result to the receive box through Invoke, and the box's TextChanged
 * starts the next reader while the socket is connected. The caller must set user, evalboard,
 * CAN_TRX and ip_address before use, and Load already reads user. OFF and closing send a close
 * notice before disconnecting, and closing then reconnects.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using calvoTor;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    public partial class CAN0_DataTransfer : Form
    {
        /// <summary>
        /// A new Form1 instance, made together with this window. The close notice's XML node is
        /// written through its createNode_CloseConnection, and a successful reconnect recolors its
        /// CAN0_Checkbutton.
        /// </summary>
        Form1 mainform = new Form1();

        // Set while a receive waits on the channel's socket (Form1.ReceiveAlone), so a reader
        // started beside it ends at once.
        private int receiving;
       
        /// <summary>
        /// Host handed to BeginConnect, together with CAN_TRX.Transceiver_TCP_Port, on every
        /// connect attempt in this form; it stays empty until the caller assigns it.
        /// </summary>
        public string ip_address = "";

        /// <summary>
        /// Owns the channel socket clientSocket_CAN, which this form replaces with a new Socket on
        /// each reconnect, and the send, receive and disconnect calls used on it. Load reads
        /// user.clientSocket_CAN, so user must be set before the form is shown.
        /// </summary>
        public Transceiver user;
        /// <summary>
        /// Supplies clientSocket_config, the socket that carries every XML message from this form:
        /// close notices, row commands, and typed or loaded lines.
        /// </summary>
        public Evaluation_Board evalboard;
        /// <summary>
        /// Gives the TCP port for the channel, the createNodeCANCommand1 to 5 builders that fill
        /// the XML documents, and Send_Data for row and line messages; the Auto key path in
        /// CAN0_SendData_KeyPress also sends single characters through it.
        /// </summary>
        public CAN CAN_TRX;
        private int position_textbox;
        public TextBox tb;
        public TextBox tb2;
      
        /// <summary>
        /// Limits the row fields, hides rows 2 to 5 so only row 1 shows, and gives the text boxes a
        /// monospace font; the rows are then revealed one at a time as Enter is pressed in the row
        /// above.
        /// </summary>
        public CAN0_DataTransfer()
        {
            InitializeComponent();
            // A data field takes up to 16 characters and an ID field up to 8, the same upper
            // lengths that the line check in CAN_KeyPresstextbox1 and the file loader accept.
            Command1textBox.MaxLength = 16;
            Command2textBox.MaxLength = 16;
            Command3textBox.MaxLength = 16;
            Command4textBox.MaxLength = 16;
            Command5textBox.MaxLength = 16;

            CommandID1textBox.MaxLength = 8;
            CommandID2textBox.MaxLength = 8;
            CommandID3textBox.MaxLength = 8;
            CommandID4textBox.MaxLength = 8;
            CommandID5textBox.MaxLength = 8;
            // Rows 2 to 5 start hidden. Enter in Command N shows row N+1, and
            // CAN0_ClearSendbutton_Click hides them again.
            CommandID2textBox.Visible = false;
            Command2textBox.Visible = false;
            CommandID3textBox.Visible = false;
            Command3textBox.Visible = false;
            CommandID4textBox.Visible = false;
            Command4textBox.Visible = false;
            CommandID5textBox.Visible = false;
            Command5textBox.Visible = false;
            Colon2label.Visible = false;
            Colon3label.Visible = false;
            Colon4label.Visible = false;
            Colon5label.Visible = false;
            
            // Each box keeps its current size but switches to the generic monospace family, so
            // every hex digit takes the same width and ID:data lines line up in columns.
            this.textBox1.Font = new Font(FontFamily.GenericMonospace, this.textBox1.Font.Size);
            this.CAN0_Send_TextBox.Font = new Font(FontFamily.GenericMonospace, this.CAN0_Send_TextBox.Font.Size);
            this.CAN0_Rec_textbox.Font = new Font(FontFamily.GenericMonospace, this.CAN0_Rec_textbox.Font.Size);
            this.Command1textBox.Font = new Font(FontFamily.GenericMonospace, this.Command1textBox.Font.Size);
            this.Command2textBox.Font = new Font(FontFamily.GenericMonospace, this.Command2textBox.Font.Size);
            this.Command3textBox.Font = new Font(FontFamily.GenericMonospace, this.Command3textBox.Font.Size);
            this.Command4textBox.Font = new Font(FontFamily.GenericMonospace, this.Command4textBox.Font.Size);
            this.Command5textBox.Font = new Font(FontFamily.GenericMonospace, this.Command5textBox.Font.Size);

            this.CommandID1textBox.Font = new Font(FontFamily.GenericMonospace, this.CommandID1textBox.Font.Size);
            this.CommandID2textBox.Font = new Font(FontFamily.GenericMonospace, this.CommandID2textBox.Font.Size);
            this.CommandID3textBox.Font = new Font(FontFamily.GenericMonospace, this.CommandID3textBox.Font.Size);
            this.CommandID4textBox.Font = new Font(FontFamily.GenericMonospace, this.CommandID4textBox.Font.Size);
            this.CommandID5textBox.Font = new Font(FontFamily.GenericMonospace, this.CommandID5textBox.Font.Size);

        }



        /// <summary>
        /// Close Window button. If the channel is connected, it sends the close notice over the
        /// config socket and disconnects. After a 100 ms pause it reconnects when the socket is
        /// down, and then it calls Close. Close raises FormClosed, so CAN0NewScreenClosed repeats
        /// the disconnect and reconnect on the socket made here.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Connected reports the socket's state as of its last operation, so a peer that went
            // away without any traffic can still read as connected here.
            if (user.clientSocket_CAN.Connected)
            {
                // The value "0" is handed to createNode_CloseConnection as the connection field of
                // the close notice.
                string connection = "0";
                // CloseConnectionCAN.xml in the application folder serves as a scratch file. The
                // close notice and each row command are written to it and read straight back, so
                // every write replaces the previous content.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    // XmlTextWriter creates the file or truncates an existing one, and
                    // WriteStartDocument(true) adds a declaration marked standalone. Any exception
                    // in this block is swallowed, and the read-back below still runs.
                    XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                    write.WriteStartDocument(true);
                    write.Formatting = Formatting.Indented;
                    write.Indentation = 2;
                    write.WriteStartElement("root");
                    
                    mainform.createNode_CloseConnection(connection, write);
                 
                    write.WriteEndElement();
                    write.WriteEndDocument();
                    // Closing the writer flushes the document to disk. The reader below opens the
                    // same path and needs the complete file.
                    write.Close();
                }
                catch { }

                string xmlToSend;
                // The file is copied into this StringBuilder node by node, with indentation.
                // Element names, text, comments and the declaration are copied; attribute values
                // and whitespace nodes are not carried into the string.
                StringBuilder xmlString = new StringBuilder();
                string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(path1))
                    {
                        // Under Prohibit, a DOCTYPE in the file makes the reader throw. The catch
                        // below then leaves in xmlString whatever had been copied so far.
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        // Disposing the writer at the end of this using block flushes it into
                        // xmlString, which is why ToString is called only after the block.
                        using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        // WriteFullEndElement always writes a separate closing
                                        // tag, so even an element with no content comes out as an
                                        // opening tag and a closing tag.
                                        writer.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                }
                            }

                        }
                    }
                }
                catch { }
                // The whole notice is sent as one string. If reading failed before anything was
                // copied, the string is empty.
                xmlToSend = xmlString.ToString();

                try
                {
                    // The notice goes out over the config socket, not the channel socket, and it
                    // is sent before the channel is disconnected below.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlToSend);  // send connection socket resource closed
                }
                catch { }


                try
                {
                    // On a clean disconnect the buttons show OFF in red. If Disconnect_Transceiver
                    // throws, the colors stay as they were.
                    user.Disconnect_Transceiver(user.clientSocket_CAN);
                    this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                    this.CAN0_OFF_checkBox.BackColor = Color.Red;
                }
                catch { }


            }
            else { }

            // A 100 ms pause before Connected is read again, between the disconnect above and the
            // reconnect below.
            System.Threading.Thread.Sleep(100);
            if (!user.clientSocket_CAN.Connected)
            {
                // Every reconnect starts from a new IPv4 TCP socket stored back into
                // user.clientSocket_CAN, so any code still holding the old object sees the
                // disconnected one.
                user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // BeginConnect with WaitOne(2000) caps the wait on the UI thread at 2 seconds.
                    // For example, a host that never answers gives success false after 2000 ms,
                    // and the buttons then show OFF in red.
                    IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                    // Both tests are needed: WaitOne also returns true when the attempt completed
                    // with a refusal, and in that case Connected is false.
                    if (success && user.clientSocket_CAN.Connected)
                    {
                        mainform.CAN0_Checkbutton.BackColor = System.Drawing.Color.RoyalBlue;  // BUSY
                        this.CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                        this.CAN0_OFF_checkBox.BackColor = Color.Transparent;
                    }
                    else
                    {
                        this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                        this.CAN0_OFF_checkBox.BackColor = Color.Red;
                    }

                }
                catch
                {
                }

            }

            // Closing raises FormClosed, so CAN0NewScreenClosed runs next. It sends the notice,
            // disconnects and reconnects again on the connection made just above.
            Close();

        }

      //update CAN0 text box with data from use function

      private void textBox10_TextChanged(object sender, EventArgs e)
        {
            // Every change to the receive box, whether an append from a reader or a clear, moves
            // the caret to the end and scrolls, so the newest data stays in view.
            CAN0_Rec_textbox.SelectionStart = CAN0_Rec_textbox.Text.Length;
            CAN0_Rec_textbox.ScrollToCaret();

            int j = 0;

           ThreadStart th;

            // A new reader thread starts only while the channel is connected. With the socket
            // down, the chain stops until the box changes again after a reconnect.
            if (user.clientSocket_CAN.Connected)
            {
                // The reader runs off the UI thread. It waits for one reply and appends it through
                // UpdateTextBox_can22222, and that append raises this handler again to start the
                // next reader.
                th = delegate
                {

                    string withoutACK1;

                    // Any exception in this thread, whether from the receive, the append or the
                    // log file, is swallowed by the catch and ends only this one reader.
                    try
                    {
                        // The receiving flag is passed by reference, so every reader tests and
                        // sets the same field, whether it comes from this chain or from
                        // CAN_TR_ReadHex_Function2.
                        withoutACK1 = Form1.ReceiveAlone(ref receiving, () => user.CAN0_ReceiveACK(user.clientSocket_CAN));
                        // The append comes before logging. Invoke waits while the UI thread sets
                        // the text and runs TextChanged, so the next reader is already started
                        // before this log entry is written.
                        UpdateTextBox_can22222(withoutACK1);

                        //--------LOG TO FILE --------------

                        if (CAN0_logfilecheckBox.Checked)   // log to file data
                        {
                            StreamWriter tw;
                            // The log path is read for each reply. A missing file is created and
                            // an existing one is appended to, so entries collect across sessions.
                            if (!File.Exists(CAN0_Location))
                            {
                                tw = new StreamWriter(CAN0_Location);
                            }
                            else
                            {
                                tw = File.AppendText(CAN0_Location);
                            }

                            // Each entry is three lines: the current time, the reply as received,
                            // and a blank separator.
                            tw.WriteLine(DateTime.Now);
                            tw.WriteLine(withoutACK1);
                            tw.WriteLine();
                            tw.Close();
                        }
                        else
                        {
                        }

                        //--------LOG TO FILE COMPLETE --------------
                    }
                    catch { }
                };
                new Thread(th).Start();

            }


        }


        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            // The send box keeps its caret at the end after each change, so the last typed
            // character stays visible.
            CAN0_Send_TextBox.SelectionStart = CAN0_Send_TextBox.Text.Length;
            CAN0_Send_TextBox.ScrollToCaret();
        }

        /// <summary>
        /// Delegate that matches OutputUpdateCallback_can2200, so the call can be marshalled with
        /// Control.Invoke.
        /// </summary>
        private delegate void OutputUpdateDelegate2222(string data222);

        /// <summary>
        /// Entry point for reader threads. Invoke runs the append on the UI thread and blocks the
        /// caller until it finishes, including the TextChanged handler that the append raises.
        /// </summary>
        public void UpdateTextBox_can22222(string data222)
        {

            // When this is called on the UI thread itself, the append runs directly with no
            // marshalling.
            if (this.CAN0_Rec_textbox.InvokeRequired)
                this.CAN0_Rec_textbox.Invoke(new OutputUpdateDelegate2222(OutputUpdateCallback_can2200), data222);
            else
                OutputUpdateCallback_can2200(data222);
        }

        private void OutputUpdateCallback_can2200(string data222)
        {
            // Replies are joined with no separator, so two replies run together unless they carry
            // their own line breaks.
            CAN0_Rec_textbox.Text = CAN0_Rec_textbox.Text + data222;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which starts another receive thread while the
            // socket is connected; it ends at once while a receive already waits.
            CAN0_Rec_textbox.Text = "";
        }


        /// <summary>
        /// Sends the whole of textBox1, the editable box that sits over the disabled
        /// CAN0_Send_TextBox in the same place. It goes through user.SendTenACK on the channel
        /// socket, not the config socket.
        /// </summary>
        private void CAN0_SendDatabutton_Click(object sender, EventArgs e)
        {
            user.SendTenACK(user.clientSocket_CAN, textBox1.Text);

        }

        /// <summary>
        /// Key filter for CAN0_Send_TextBox. Digits, control keys and a–f in either case pass, with
        /// letters uppercased. In Auto mode each key that passes is also sent at once over the
        /// channel socket as a one-character string.
        /// </summary>
        private void CAN0_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {
            int v = 0;
            if (CAN0_Auto_checkBox.Checked)
            {
                // In Auto mode, Enter skips both the filter and the send and goes into the box as
                // typed.
                if (e.KeyChar != (char)13)
                {
                    v = Convert.ToInt32(e.KeyChar);
                    // Backspace is not uppercased, but v already holds its code 8 from the line
                    // above, so it reaches the control-key branch either way.
                    if (e.KeyChar != (char)8)
                    {
                        v = Char.ToUpper(e.KeyChar);
                    }
                    // Example: typing 'b' gives v = 66, which lies inside 65–70, so the key
                    // becomes 'B' and "B" is sent. Typing 'g' gives 71, so the key is swallowed
                    // and nothing is sent.
                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                        CAN_TRX.Send_Data_To_Transceiver(user.clientSocket_CAN, e.KeyChar.ToString());
                    }
                    else if (v > 64 && v < 71)
                    {
                        e.KeyChar = (char)v;
                        e.Handled = false;
                        CAN_TRX.Send_Data_To_Transceiver(user.clientSocket_CAN, e.KeyChar.ToString());
                    }
                    else
                    {
                        // Rejected keys are marked handled, so nothing reaches the box and nothing
                        // is sent.
                        e.Handled = true;
                    }
                }

            }
            else
            {
                // Without Auto the same filter applies but nothing is sent, and Enter passes as a
                // control key.
                v = Convert.ToInt32(e.KeyChar);
                v = Char.ToUpper(e.KeyChar);
                if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                {
                    e.Handled = false;

                }
                else if (v > 64 && v < 71)
                {
                    e.KeyChar = (char)v;
                    e.Handled = false;

                }
                else
                {
                    e.Handled = true;
                }

            }
        }


        /// <summary>
        /// Writes the whole text of the receive box to a chosen file, replacing any existing
        /// content. Cancel writes nothing.
        /// </summary>
        private void CAN0_SaveToFilebutton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects "All files (*.*)".
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter tw;
                // Opening a StreamWriter on a path truncates the file. The text is written exactly
                // as shown, without the timestamp the log file gets.
                tw = new StreamWriter(saveFileDialog1.FileName.ToString());
                string data2;
                data2 = CAN0_Rec_textbox.Text;
                tw.Write(data2);
                tw.Close();


            }
        }

        /// <summary>
        /// Holds the most recently started reader from Load or the ON button. It is overwritten on
        /// each start and never joined.
        /// </summary>
        Thread ctThreadConfigCAN1;

        /// <summary>
        /// One receive and one append; the append's TextChanged keeps the chain going from there.
        /// Exceptions end this reader silently.
        /// </summary>
        public void CAN_TR_ReadHex_Function2()
        {
                try
                {
                    // Shares the receiving flag with the TextChanged readers, so when one is
                    // already waiting, this call returns at once instead of starting a second
                    // wait.
                    string TR_RX_Data = Form1.ReceiveAlone(ref receiving, () => user.CAN0_ReceiveACK(user.clientSocket_CAN));
                    UpdateTextBox_can22222(TR_RX_Data);
                }
                catch { }
        }

        /// <summary>
        /// On first showing, a reader starts before the ON/OFF colors are set from the socket's
        /// state. Replies on a channel the caller already connected therefore begin reaching the
        /// receive box right away.
        /// </summary>
        private void CAN0_DataTransfer_Load(object sender, EventArgs e)
        {

            try
            {
                ctThreadConfigCAN1 = new Thread(new ThreadStart(CAN_TR_ReadHex_Function2));
                ctThreadConfigCAN1.Start();
            }
            catch { }

            // The colors only mirror Connected at load time; nothing here connects.
            if (!user.clientSocket_CAN.Connected)
            {
                this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                this.CAN0_OFF_checkBox.BackColor = Color.Red;
            }
            else
            {
                this.CAN0_OFF_checkBox.BackColor = Color.Transparent;
                this.CAN0_ON_checkBox.BackColor = Color.LawnGreen;
            }
        }


        private void CAN0_Data_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// OFF button. Checking it unchecks it, which re-enters this handler with Checked false.
        /// That nested call sends the close notice and disconnects, and the outer call then finds
        /// the socket down and does nothing more. Unlike closing the window, no reconnect follows.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (CAN0_OFF_checkBox.Checked == true)
            {
                CAN0_OFF_checkBox.Checked = false;
            }
            if (user.clientSocket_CAN.Connected)
            {
                // The same close notice as in button4_Click: "0" goes through
                // createNode_CloseConnection into the scratch file and is read back.
                string connection = "0";
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                    write.WriteStartDocument(true);
                    write.Formatting = Formatting.Indented;
                    write.Indentation = 2;
                    write.WriteStartElement("root");
                    
                    mainform.createNode_CloseConnection(connection, write);
                 
                    write.WriteEndElement();
                    write.WriteEndDocument();
                    write.Close();
                }
                catch { }

                string xmlToSend;
                StringBuilder xmlString = new StringBuilder();
                string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(path1))
                    {
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writer.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                }
                            }

                        }
                    }
                }
                catch { }
                xmlToSend = xmlString.ToString();

                try
                {
                    // The notice travels over the config socket while the channel socket is still
                    // up, and the disconnect follows.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlToSend);  // send connection socket resource closed
                }
                catch { }


                try
                {
                    // After the disconnect the receive chain stops, because TextChanged starts no
                    // new reader while the socket is down.
                    user.Disconnect_Transceiver(user.clientSocket_CAN);
                    this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                    this.CAN0_OFF_checkBox.BackColor = Color.Red;
                }
                catch { }


            }
            else { }

        }

        /// <summary>
        /// This is the ON button. Unchecking it re-enters this handler, and the nested call does
        /// the connect and starts the receive. The outer call then clears the receive box and
        /// returns.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if(CAN0_ON_checkBox.Checked == true)
            {
                CAN0_ON_checkBox.Checked = false;
                CAN0_Rec_textbox.Text = "";
                // The call re-entered above has made the one connect attempt.
                return;
            }
            // Reached from the nested call, with Checked false. If the socket is already
            // connected, nothing changes and no new reader starts.
            if (!user.clientSocket_CAN.Connected)
            {
                // The old socket is replaced before the attempt, so a failed attempt still leaves
                // user.clientSocket_CAN holding a new, unconnected socket.
                user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                    // The UI thread waits at most 2000 ms here. On a timeout the exception below
                    // is caught and the colors stay unchanged, while button4_Click shows OFF in
                    // red in the same case.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                    if (success && user.clientSocket_CAN.Connected)
                    {
                        mainform.CAN0_Checkbutton.BackColor = System.Drawing.Color.RoyalBlue;  // BUSY
                        this.CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                        this.CAN0_OFF_checkBox.BackColor = Color.Transparent;
                    }
                    else
                    {
                        // The throw lands in the empty catch just below. It only skips the
                        // coloring and does not stop the reader thread from starting.
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                        
                    }

                }
                catch
                {
                }
                //-----
                try
                {
                    // The reader starts whatever the outcome of the attempt, because this try
                    // stands apart from the one above.
                    ctThreadConfigCAN1 = new Thread(new ThreadStart(CAN_TR_ReadHex_Function2));
                    ctThreadConfigCAN1.Start();
                }
                catch { }

            }
        }

        /// <summary>
        /// Checking the box asks for a log file. It writes the current time followed at once by the
        /// receive box's text, then stores the path in CAN0_Location, so each later reply is
        /// appended there. Unchecking does nothing here, but the readers stop logging because they
        /// test Checked.
        /// </summary>
        private void CAN0_logfilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CAN0_logfilecheckBox.Checked)
            {
                SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;

                // On Cancel the box stays checked and CAN0_Location keeps its previous value, so
                // replies are logged to that earlier path, which is "log.txt" in the current
                // directory by default.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter tw;
                    tw = new StreamWriter(saveFileDialog1.FileName.ToString());
                    string data2;
                    data2 = CAN0_Rec_textbox.Text;
                    // The timestamp and the existing text are written with no line break between
                    // them, and the file is replaced rather than appended to.
                    tw.Write(DateTime.Now);
                    tw.Write(data2);
                    tw.Close();
                    CAN0_Location = saveFileDialog1.FileName;

                }
            }

        }

        /// <summary>
        /// Hex filter for ID field 1. Control keys and digits pass untouched, a–f and A–F pass
        /// uppercased, and every other key, including 'R', is swallowed. Example: 'c' gives v = 67,
        /// inside 65–70, so 'C' is entered.
        /// </summary>
        private void CANID1_Keypress(object sender, KeyPressEventArgs e)
        {
            // v ends as the uppercased character code; the Convert result is overwritten at once.
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            // char.IsDigit accepts any Unicode decimal digit, so digits from other scripts also
            // pass this test.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

        }

        /// <summary>
        /// Data field 1 uses the same hex filter plus an uppercase 'R'. Enter then reveals row 2,
        /// and in Auto mode, when both fields are filled, it sends the row as a CAN_Data document
        /// built by createNodeCANCommand1.
        /// </summary>
        private void Command1_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                // 'R' maps to itself under ToUpper, so the key passes unchanged. A lowercase 'r'
                // fails this string comparison and is swallowed.
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            // Enter passed the filter as a control key, so this test sees it with Handled still
            // false.
            if (e.KeyChar == (char)13)
            {
                if (CAN0_Auto_checkBox.Checked)
                {
                    // Row 2 is shown before the fields are checked, so Enter on an empty row 1
                    // still reveals the next row but sends nothing.
                    CommandID2textBox.Visible = true;
                    Command2textBox.Visible = true;
                    Colon2label.Visible = true;
                    // Both row-1 fields must be non-empty; otherwise nothing is written or sent.
                    if ((CommandID1textBox.Text != "") & (Command1textBox.Text != ""))
                    {
                        string encoder1 = String.Empty;
                        encoder1= CommandID1textBox.Text;
                        string encoder2 = String.Empty;
                        encoder2 = Command1textBox.Text;
                        // Read XML
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            // The row command reuses the CloseConnectionCAN.xml scratch file, with
                            // the root element CAN_Data in place of root.
                            XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                            write.WriteStartDocument(true);
                            write.Formatting = Formatting.Indented;
                            write.Indentation = 2;
                            write.WriteStartElement("CAN_Data");
                            
                            // createNodeCANCommand1 receives the ID text and the data text exactly
                            // as typed, already uppercased by the filters.
                            CAN_TRX.createNodeCANCommand1(encoder1, encoder2, write);
                           
                            write.WriteEndElement();
                            write.WriteEndDocument();
                            write.Close();
                        }
                        catch { }

                        string xmlToSend2;
                        StringBuilder xmlString = new StringBuilder();
                        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(path2))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                {
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        xmlToSend2 = xmlString.ToString();
                        // end Read XML

                        // send the data
                        if (evalboard.clientSocket_config.Connected)
                        {
                            try
                            {
                                // Row commands go out with CAN_TRX.Send_Data over the config
                                // socket, and only when that socket reports connected.
                                CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);
                               
                            }
                            catch { }
                        }
                        else
                        {
                            // When the config socket is down, the row is dropped after the notice;
                            // it is not kept for later.
                            using (new TimedDialog(800)) { MessageBox.Show("Try To Connect Before ! "); }
                        }
                        // end send the data
                    }
                    else { }
                }
                else
                {
                    // Without Auto, Enter only reveals row 2; the row is neither built nor sent.
                    CommandID2textBox.Visible = true;
                    Command2textBox.Visible = true;
                    Colon2label.Visible = true;
                }
            }
            else { }
            
        }

        /// <summary>
        /// ID field 2 uses the same hex filter as CANID1_Keypress, with 'R' rejected.
        /// </summary>
        private void CANID2_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }
        }


        /// <summary>
        /// Row 2 works like row 1: the same filter with 'R', and Enter reveals row 3. In Auto mode
        /// a filled row is sent as a CAN_Data document from createNodeCANCommand2.
        /// </summary>
        private void Command2_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            if (e.KeyChar == (char)13)
            {
                if (CAN0_Auto_checkBox.Checked)
                {

                    CommandID3textBox.Visible = true;
                    Command3textBox.Visible = true;
                    Colon3label.Visible = true;
                    // Only row 2's fields are tested and sent; the other rows are not touched.
                    if ((CommandID2textBox.Text != "") & (Command2textBox.Text != ""))
                    {
                        string encoder1 = String.Empty;
                        encoder1 = CommandID2textBox.Text;
                        string encoder2 = String.Empty;
                        encoder2 = Command2textBox.Text;
                        // Read XML
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                            write.WriteStartDocument(true);
                            write.Formatting = Formatting.Indented;
                            write.Indentation = 2;
                            write.WriteStartElement("CAN_Data");
                            // The builder number follows the row, so row 2's fields go through
                            // createNodeCANCommand2 into the same scratch file.
                            CAN_TRX.createNodeCANCommand2(encoder1, encoder2, write);
        
                            write.WriteEndElement();
                            write.WriteEndDocument();
                            write.Close();
                        }
                        catch { }

                        string xmlToSend2;
                        StringBuilder xmlString = new StringBuilder();
                        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(path2))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                {
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        xmlToSend2 = xmlString.ToString();
                        // end Read XML

                        // send the data
                        if (evalboard.clientSocket_config.Connected)
                        {

                            try
                            {
                                CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);
                               

                            }
                            catch { }
                        }
                        else
                        {
                            using (new TimedDialog(800)) { MessageBox.Show("Try To Connect Before ! "); }
                        }
                        // end send the data
                    }
                    else { }
                }
                else
                {
                    // Without Auto, Enter on row 2 only shows row 3.
                    CommandID3textBox.Visible = true;
                    Command3textBox.Visible = true;
                    Colon3label.Visible = true;
                }
            }
        }

        /// <summary>
        /// ID field 3 uses the same hex filter as the other ID fields.
        /// </summary>
        private void CANID3_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;

            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }
        }


        /// <summary>
        /// Row 3 has the same filter and Enter handling as rows 1 and 2. It reveals row 4 and, in
        /// Auto mode, sends through createNodeCANCommand3.
        /// </summary>
        private void Command3_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            if (e.KeyChar == (char)13)
            {
                if (CAN0_Auto_checkBox.Checked)
                {
                    CommandID4textBox.Visible = true;
                    Command4textBox.Visible = true;
                    Colon4label.Visible = true;
                    // Empty fields on row 3 leave row 4 shown but send nothing.
                    if ((CommandID3textBox.Text != "") & (Command3textBox.Text != ""))
                    {
                        string encoder1 = String.Empty;
                        encoder1 = CommandID3textBox.Text;
                        string encoder2 = String.Empty;
                        encoder2 = Command3textBox.Text;
                        // Read XML
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                            write.WriteStartDocument(true);
                            write.Formatting = Formatting.Indented;
                            write.Indentation = 2;
                            write.WriteStartElement("CAN_Data");
                            // Any failure while the document is built is swallowed, and the
                            // read-back below still runs on the file.
                            CAN_TRX.createNodeCANCommand3(encoder1, encoder2, write);
                            write.WriteEndElement();
                            write.WriteEndDocument();
                            write.Close();
                        }
                        catch { }

                        string xmlToSend2;
                        StringBuilder xmlString = new StringBuilder();
                        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(path2))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                {
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        xmlToSend2 = xmlString.ToString();
                        // end Read XML

                        // send the data
                        if (evalboard.clientSocket_config.Connected)
                        {

                            try
                            {
                                CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);
                                
                            }
                            catch { }
                        }
                        else
                        {
                            using (new TimedDialog(800)) { MessageBox.Show("Try To Connect Before ! "); }
                        }
                        // end send the data
                    }
                    else { }
                }
                else
                {
                    CommandID4textBox.Visible = true;
                    Command4textBox.Visible = true;
                    Colon4label.Visible = true;
                }
            }
        }
        /// <summary>
        /// ID field 4 uses the same hex filter as the other ID fields.
        /// </summary>
        private void CANID4_Keypres(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;

            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }
        }


        /// <summary>
        /// Row 4 reveals row 5 on Enter and, in Auto mode when both fields are filled, sends
        /// through createNodeCANCommand4.
        /// </summary>
        private void Command4_keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            if (e.KeyChar == (char)13)
            {
                if (CAN0_Auto_checkBox.Checked)
                {
                    CommandID5textBox.Visible = true;
                    Command5textBox.Visible = true;
                    Colon5label.Visible = true;

                    if ((CommandID4textBox.Text != "") & (Command4textBox.Text != ""))
                    {
                        string encoder1 = String.Empty;
                        encoder1 = CommandID4textBox.Text;
                        string encoder2 = String.Empty;
                        encoder2 = Command4textBox.Text;
                        // Read XML
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                            write.WriteStartDocument(true);
                            write.Formatting = Formatting.Indented;
                            write.Indentation = 2;
                            write.WriteStartElement("CAN_Data");
                            CAN_TRX.createNodeCANCommand4(encoder1,encoder2, write);
                            write.WriteEndElement();
                            write.WriteEndDocument();
                            write.Close();
                        }
                        catch { }

                        string xmlToSend2;
                        StringBuilder xmlString = new StringBuilder();
                        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(path2))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                {
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        xmlToSend2 = xmlString.ToString();
                        // end Read XML

                        // send the data
                        if (evalboard.clientSocket_config.Connected)
                        {
                            try
                            {
                                CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);
                              
                            }
                            catch { }
                        }
                        else
                        {
                            // Rows 4 and 5 wrap the notice in TimedDialog(600), where rows 1 to 3
                            // use TimedDialog(800).
                            using (new TimedDialog(600)) { MessageBox.Show("Try To Connect Before ! "); }
                        }
                        // end send the data
                    }
                    else { }
                }
                else
                {
                    CommandID5textBox.Visible = true;
                    Command5textBox.Visible = true;
                    Colon5label.Visible = true;
                }
            }
        }
        /// <summary>
        /// ID field 5 uses the same hex filter as the other ID fields.
        /// </summary>
        private void CANID5_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;

            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }
            
        }


        /// <summary>
        /// Row 5 is the last row. Enter reveals nothing, and without Auto it does nothing at all.
        /// </summary>
        private void Command5_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            if (e.KeyChar == (char)13)
            {
                if (CAN0_Auto_checkBox.Checked)
                {
                    // In Auto mode a filled row 5 goes through createNodeCANCommand5 and the
                    // config socket, like the other rows.
                    if ((CommandID5textBox.Text != "") & (Command5textBox.Text != ""))
                    {
                        string encoder1 = String.Empty;
                        encoder1 = CommandID5textBox.Text;
                        string encoder2 = String.Empty;
                        encoder2 = Command5textBox.Text;
                        // Read XML
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                            write.WriteStartDocument(true);
                            write.Formatting = Formatting.Indented;
                            write.Indentation = 2;
                            write.WriteStartElement("CAN_Data");
                            CAN_TRX.createNodeCANCommand5(encoder1, encoder2, write);
                            write.WriteEndElement();
                            write.WriteEndDocument();
                            write.Close();
                        }
                        catch { }

                        string xmlToSend2;
                        StringBuilder xmlString = new StringBuilder();
                        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(path2))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                {
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        xmlToSend2 = xmlString.ToString();
                        // end Read XML

                        // send the data
                        if (evalboard.clientSocket_config.Connected)
                        {

                            try
                            {
                                CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);
                                
                            }
                            catch { }
                        }
                        else
                        {
                            using (new TimedDialog(600)) { MessageBox.Show("Try To Connect Before ! "); }
                        }
                        // end send the data
                    }
                    else { }
                }
                else
                {
                }
            }
        }

        public void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears both send boxes and hides rows 2 to 5 with their colons. Row 1 stays visible and
        /// keeps its contents.
        /// </summary>
        private void CAN0_ClearSendbutton_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            CAN0_Send_TextBox.Text = "";
            CommandID2textBox.Visible = false;
            Command2textBox.Visible = false;
            CommandID3textBox.Visible = false;
            Command3textBox.Visible = false;
            CommandID4textBox.Visible = false;
            Command4textBox.Visible = false;
            CommandID5textBox.Visible = false;
            Command5textBox.Visible = false;
            Colon2label.Visible = false;
            Colon3label.Visible = false;
            Colon4label.Visible = false;
            Colon5label.Visible = false;
        }

        private void CAN0_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// This runs on every close of the form, including the one from the Close Window button. It
        /// clears the receive box first, which can start one more receive thread while still
        /// connected (it ends at once while a receive already waits), then sends the close
        /// notice, disconnects, and reconnects.
        /// </summary>
        private void CAN0NewScreenClosed(object sender, FormClosedEventArgs e) {
            CAN0_Rec_textbox.Text = "";

            if (user.clientSocket_CAN.Connected)
            {
                string connection = "0";
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                    write.WriteStartDocument(true);
                    write.Formatting = Formatting.Indented;
                    write.Indentation = 2;
                    write.WriteStartElement("root");

                    mainform.createNode_CloseConnection(connection, write);

                    write.WriteEndElement();
                    write.WriteEndDocument();
                    write.Close();
                }
                catch { }

                string xmlToSend;
                StringBuilder xmlString = new StringBuilder();
                string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(path1))
                    {
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writer.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                }
                            }

                        }
                    }
                }
                catch { }
                xmlToSend = xmlString.ToString();

                try
                {
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlToSend);  // send connection socket resource closed
                }
                catch { }


                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_CAN);
                    this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                    this.CAN0_OFF_checkBox.BackColor = Color.Red;
                }
                catch { }


            }
            else { }
           
           // The pause here is 200 ms, against 100 ms in button4_Click, between the disconnect and
           // the check of Connected.
           Thread.Sleep(200);
           // The new socket stays in user.clientSocket_CAN after this window is gone, and a
           // successful connect also recolors mainform.CAN0_Checkbutton.
           if (!user.clientSocket_CAN.Connected)
            {
                user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                    if (success && user.clientSocket_CAN.Connected)
                    {
                        mainform.CAN0_Checkbutton.BackColor = System.Drawing.Color.RoyalBlue;  // BUSY
                        this.CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                        this.CAN0_OFF_checkBox.BackColor = Color.Transparent;
                    }
                    else
                    {
                        this.CAN0_ON_checkBox.BackColor = Color.Transparent;
                        this.CAN0_OFF_checkBox.BackColor = Color.Red;
                    }

                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Key filter and sender for textBox1, the editable send box. Hex digits (uppercased), 'R',
        /// ':' and control keys pass. In Auto mode, Enter takes the last line, checks it and sends
        /// it as a CAN_Data document through the config socket.
        /// </summary>
        private void CAN_KeyPresstextbox1(object sender, KeyPressEventArgs e)
        {

            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == ":")
            {
                // ':' is unchanged by ToUpper, so this assignment leaves the key as typed.
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }

            // Enter passes the filter as a control key, so this test sees it; for any other key
            // the handler ends after filtering.
            if (e.KeyChar == (char)13)
            {
                // Without Auto, Enter only adds a line break. The Send Data button later sends the
                // whole box at once over the channel socket.
                if (CAN0_Auto_checkBox.Checked)
                {
                    int j = 0;
                    foreach (string line in textBox1.Lines)
                    {
                        j++;
                        // KeyPress runs before Enter inserts its line break, so the last line is
                        // the one just typed. Every other line is skipped. (The count of Lines
                        // finds it on every runtime: GetLineFromCharIndex counts from 1 under Mono
                        // and counts wrapped lines on Windows.)
                        if (textBox1.Lines.Length == j)
                        {
                            try
                            {
                                // A line with no ':' splits into one part, so readvalue[1] throws
                                // and the catch drops the line without the "Invalid data format"
                                // message. Extra colons are ignored: "123:00:11" is checked and
                                // sent as "123" and "00".
                                string[] readvalue = line.Split(':');
                                // The ID is parsed as hex (up to FFFFFFFF = 4294967295). An ID
                                // that is not hex throws, and the catch below drops the line.
                                long decValue = Convert.ToInt64(readvalue[0], 16);
                                // For an ID of 3 to 8 characters, the value must be 0–2047 or
                                // 134217728–4294967295, and the data must be "R" or an even length
                                // from 2 to 16, as a loaded file is checked. Example: "123:0011"
                                // passes, while "123:001" and "1A2B3C4D:001" fail because the data
                                // has odd length.
                                if ((((readvalue[0] != "") && (readvalue[1] != "") && (readvalue[0].Length > 0) && (readvalue[0].Length < 9) && (((decValue >= 0) && (decValue <= 2047)) || ((decValue >= 134217728) && (decValue <= 4294967295))) && ((((readvalue[1].Length == 1) && (readvalue[1] == "R")) || (readvalue[1].Length == 2) || (readvalue[1].Length == 4) || (readvalue[1].Length == 6) || (readvalue[1].Length == 8) || (readvalue[1].Length == 10) || (readvalue[1].Length == 12) || (readvalue[1].Length == 14) || (readvalue[1].Length == 16)) && ((readvalue[0].Length == 3) || (readvalue[0].Length == 4) || (readvalue[0].Length == 5) || (readvalue[0].Length == 6) || (readvalue[0].Length == 7) || (readvalue[0].Length == 8))))) && (line.IndexOf(":") != -1))
                                {
                                    // Read XML
                                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    try
                                    {
                                        XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                                        write.WriteStartDocument(true);
                                        write.Formatting = Formatting.Indented;
                                        write.Indentation = 2;
                                        write.WriteStartElement("CAN_Data");
                                        // Typed lines use createNodeCANCommand1 and their own
                                        // scratch file, can_send_Cmd1.xml, which the file loader
                                        // also writes.
                                        CAN_TRX.createNodeCANCommand1(readvalue[0], readvalue[1], write);
                                        write.WriteEndElement();
                                        write.WriteEndDocument();
                                        write.Close();
                                    }
                                    // A file that could not be written is not read back, so no
                                    // earlier frame is sent in its place.
                                    catch { return; }
                                    StringBuilder xmlString = new StringBuilder();
                                    string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    // The read-back has no try of its own, so a failure here falls
                                    // to the outer catch and the line is not sent.
                                    using (XmlTextReader reader = new XmlTextReader(path1))
                                    {
                                        reader.DtdProcessing = DtdProcessing.Prohibit;
                                        XmlWriterSettings settings = new XmlWriterSettings();
                                        settings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                        {
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;
                                                    case XmlNodeType.XmlDeclaration:
                                                    case XmlNodeType.ProcessingInstruction:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;
                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;
                                                    case XmlNodeType.EndElement:
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                }
                                            }

                                        }
                                    }
                                    string xmlToSend2 = xmlString.ToString();

                                    // send the data
                                    if (evalboard.clientSocket_config.Connected)
                                    {
                                        try
                                        {
                                            CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);// send the the senddata
                                        }
                                        catch { }
                                        // end send the data
                                    }
                                    else
                                    {
                                        using (new TimedDialog(800)) { MessageBox.Show("Try To Connect Before ! "); }
                                    }
                                }
                                else
                                {
                                    // A line whose ID parses as hex but fails any other test is
                                    // reported here and not sent. Examples: "12:00" has a
                                    // 2-character ID, and "123:" has empty data.
                                    MessageBox.Show("Invalid data format");
                                }
                                // An empty TimedDialog(1600) scope and a 150 ms sleep follow every
                                // checked line, valid or not, all on the UI thread and before
                                // Enter's line break appears.
                                using (new TimedDialog(1600)) { }
                                Thread.Sleep(150);
                            }
                            catch { }

                        }
                        else { }
                    }
                }



            }
        }

        private void CAN0textBox2_Keypress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            v = Char.ToUpper(e.KeyChar);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                //if characters in digit control keys dont override keys
                e.Handled = false;
            }
            else if (v > 64 && v < 71)
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == ":")
            {
                e.KeyChar = (char)v;
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // override all keys
            }



        }

        /// <summary>
        /// Load File button. Every change clears textBox1. Checking it unchecks it, which re-enters
        /// this handler and only clears again. It then asks for a file, validates every line in a
        /// first pass and, only if all of them pass, shows and sends each line in a second pass.
        /// </summary>
        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            textBox1.Text = "";
            if(LoadFILECan0.Checked == true)
            {
                LoadFILECan0.Checked = false;
                // FileFormatValidation holds the result of the first pass: 0 means every line
                // checked so far is valid, and 1 rejects the file.
                FileFormatValidation = 0;
                OpenFileDialog file = new OpenFileDialog();
                file.Title = "Browse XML file";
                // Cancel returns before any file is opened, leaving textBox1 empty.
                if (file.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    return;

                StreamReader sr = new StreamReader(file.FileName);
                {
                    string line2;

                    string readText = File.ReadAllText(file.FileName);
                    // The line count bounds both passes. An empty file gives 0 and is rejected
                    // below.
                    int count = File.ReadLines(file.FileName).Count();

                    string xml = readText;

                    int Data_Count = 0;
                    int j = 0;
                    int j1 = 0;
                    int rec_send_count = 0;
                    int linecount = 0;
                    long decValue = 0;
                    position_textbox = 0;

                    if (count == 0)
                    {
                        FileFormatValidation = 1;

                    }
                    #region 1


                    // The outer loop reopens the file only when an exception broke the inner loop
                    // before j1 reached count. Each failing length or format check sets j1 =
                    // count, which ends both loops at once.
                    while (j1 < count)
                    {


                        try
                        {
                            using (StreamReader reader = new StreamReader(file.FileName))
                            {
                                while (!reader.EndOfStream && j1 < count)
                                {
                                    line2 = reader.ReadLine();
                                    string[] readvalue = line2.Split(':');
                                    j1 = j1 + 1;
                                    int linelength = line2.Length;

                                    // A line without ':' is rejected. readvalue[1] below then
                                    // throws, the catch absorbs it, and the loop ends because j1
                                    // already equals count.
                                    if (line2.IndexOf(":") == -1)
                                    {
                                        FileFormatValidation = 1;
                                        j1 = count;
                                    }
                                    // The ID before the colon must be 3 to 8 characters: "12:00"
                                    // fails and "123:00" passes this test.
                                    if ((readvalue[0].Length != 3) && (readvalue[0].Length != 4) && (readvalue[0].Length != 5) && (readvalue[0].Length != 6) && (readvalue[0].Length != 7) && (readvalue[0].Length != 8))
                                    {
                                        FileFormatValidation = 1;
                                        j1 = count;
                                    }

                                    // The data after the colon must be 1 character or an even
                                    // length from 2 to 16: "123:001" fails and "123:0011" passes.
                                    if ((readvalue[1].Length != 2) && (readvalue[1].Length != 4) && (readvalue[1].Length != 6) && (readvalue[1].Length != 8) && (readvalue[1].Length != 10) && (readvalue[1].Length != 12) && (readvalue[1].Length != 14) && (readvalue[1].Length != 16) && (readvalue[1].Length != 1))
                                    {
                                        FileFormatValidation = 1;
                                        j1 = count;
                                    }

                                    // A failed character check sets the flag but does not end the
                                    // loops. Once the flag is 1, this loop and the data loop below
                                    // skip their bodies for every later line.
                                    for (var i = 0; i < readvalue[0].Length && FileFormatValidation != 1; i++)
                                    {

                                        // Each character is uppercased and compared with 65–70,
                                        // 'A' to 'F'. A non-hex ID such as "12G" also makes the
                                        // hex parse below throw, and the outer loop then reopens
                                        // the file and reads again from the first line while j1
                                        // keeps counting up to count.
                                        int v1 = Char.ToUpper(Char.Parse(readvalue[0].Substring(i, 1)));
                                        if (!Char.IsDigit(readvalue[0].Substring(i, 1), 0) && (v1 < 65 || v1 > 70))
                                        {
                                            FileFormatValidation = 1;
                                        }


                                    }

                                    // A one-character data field must be exactly "R", so "123:r"
                                    // fails.
                                    if (readvalue[1].Length == 1)
                                    {
                                        if (readvalue[1] != "R")
                                        {
                                            FileFormatValidation = 1;
                                            j1 = count;
                                        }
                                    }
                                    else
                                    {
                                        // Longer data must be hex only. As with the ID, a failure
                                        // sets the flag without stopping the read.
                                        for (var i = 0; i < readvalue[1].Length && FileFormatValidation != 1; i++)
                                        {

                                            int v1 = Char.ToUpper(Char.Parse(readvalue[1].Substring(i, 1)));
                                            if (!Char.IsDigit(readvalue[1].Substring(i, 1), 0) && (v1 < 65 || v1 > 70))
                                            {
                                                FileFormatValidation = 1;
                                            }


                                        }
                                    }

                                    // The ID is parsed as hex here, as the check above
                                    // expects.
                                    decValue = Convert.ToInt64(readvalue[0], 16);
                                    // Worked values: "7FF" is 2047 and passes, "800" is 2048 and
                                    // fails, and "8000000" is 134217728 and passes.
                                    if(((decValue > 2047) && (decValue < 134217728)) || (decValue > 4294967295))
                                    {
                                        FileFormatValidation = 1;
                                        j1 = count;
                                    }

                                    
                                }
                            }
                        }
                        catch { }
                        
                    }
                    #endregion
                    // The second pass runs only when the whole file passed. Otherwise a single
                    // "File Format Is Wrong" message is shown and nothing is sent.
                    if (FileFormatValidation == 0)
                    {
                        // For a valid file the inner loop reads to the end and Data_Count reaches
                        // count, so the body runs once. If an exception escaped mid-file, the file
                        // would be reopened and sent again from its first line.
                        while (Data_Count < count)
                        {
                            try
                            {
                                using (StreamReader reader = new StreamReader(file.FileName))
                                {
                                    while (!reader.EndOfStream)
                                    {
                                        linecount++;
                                        line2 = reader.ReadLine();
                                        string[] readvalue = line2.Split(':');
                                        // Each line is added to textBox1 as it is processed, so
                                        // the box fills with the file while it is being sent.
                                        textBox1.Text = textBox1.Text + line2 + System.Environment.NewLine;
                                        rec_send_count = 0;
                                        j += 25;
                                        int j2 = 0;
                                        Data_Count = Data_Count + 1;
                                        // The ID is parsed as hex again for the range test below;
                                        // a line that passed validation always parses.
                                        decValue = Convert.ToInt64(readvalue[0], 16);

                                        try
                                        {
                                            // Every line reaching here passed the first pass, so
                                            // this test holds for each one and rejects nothing the
                                            // first pass accepted.
                                            if (((readvalue[0] != "") & (readvalue[1] != "") & (readvalue[0].Length > 0) & (readvalue[0].Length < 9) & (((decValue >= 0) && (decValue <= 2047)) || ((decValue >= 134217728) && (decValue <= 4294967295))) & (((readvalue[1].Length == 1) || (readvalue[1].Length == 2) || (readvalue[1].Length == 4) || (readvalue[1].Length == 6) || (readvalue[1].Length == 8) || (readvalue[1].Length == 10) || (readvalue[1].Length == 12) || (readvalue[1].Length == 14) || (readvalue[1].Length == 16) || (readvalue[1] == "R")) & ((readvalue[0].Length == 3) || (readvalue[0].Length == 4)))) || (readvalue[0].Length == 5) || (readvalue[0].Length == 6) || (readvalue[0].Length == 7) || (readvalue[0].Length == 8))
                                            {

                                                // Read XML
                                                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                                try
                                                {
                                                    XmlTextWriter write = new XmlTextWriter(path, Encoding.UTF8);
                                                    write.WriteStartDocument(true);
                                                    write.Formatting = Formatting.Indented;
                                                    write.Indentation = 2;
                                                    write.WriteStartElement("CAN_Data");
                                                    try
                                                    {
                                                        // An exception from the node builder is swallowed
                                                        // here. The document is still closed, and the file
                                                        // is read back and sent.
                                                        using (new TimedDialog(800)) { CAN_TRX.createNodeCANCommand1(readvalue[0], readvalue[1], write); }
                                                    }
                                                    catch { }
                                                    write.WriteEndElement();
                                                    write.WriteEndDocument();
                                                    write.Close();
                                                }
                                                catch { }
                                                // An empty TimedDialog(1600) scope sits between
                                                // writing can_send_Cmd1.xml and reading it back.
                                                using (new TimedDialog(1600)) { }
                                                StringBuilder xmlString = new StringBuilder();
                                                string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                                // The read-back has no try of its own. A failure
                                                // falls to the per-line catch, which skips this
                                                // line's send and moves on to the next line.
                                                using (XmlTextReader reader2 = new XmlTextReader(path1))
                                                {
                                                    reader2.DtdProcessing = DtdProcessing.Prohibit;
                                                    XmlWriterSettings settings = new XmlWriterSettings();
                                                    settings.Indent = true;
                                                    using (XmlWriter writer = XmlWriter.Create(xmlString, settings))
                                                    {
                                                        while (reader2.Read())
                                                        {
                                                            switch (reader2.NodeType)
                                                            {
                                                                case XmlNodeType.Element:
                                                                    writer.WriteStartElement(reader2.Name);
                                                                    break;
                                                                case XmlNodeType.Text:
                                                                    writer.WriteString(reader2.Value);
                                                                    break;
                                                                case XmlNodeType.XmlDeclaration:
                                                                case XmlNodeType.ProcessingInstruction:
                                                                    writer.WriteProcessingInstruction(reader2.Name, reader2.Value);
                                                                    break;
                                                                case XmlNodeType.Comment:
                                                                    writer.WriteComment(reader2.Value);
                                                                    break;
                                                                case XmlNodeType.EndElement:
                                                                    writer.WriteFullEndElement();
                                                                    break;
                                                                case XmlNodeType.Attribute:
                                                                    break;
                                                            }
                                                        }

                                                    }
                                                }
                                                string xmlToSend2 = xmlString.ToString();

                                                // send the data
                                                if (evalboard.clientSocket_config.Connected)
                                                {
                                                    try
                                                    {
                                                        // Each line goes out as a separate message over the
                                                        // config socket. When that socket is down, every
                                                        // remaining line shows its own notice.
                                                        CAN_TRX.Send_Data(evalboard.clientSocket_config, xmlToSend2);// send the the senddata

                                                    }
                                                    catch { }
                                                    // end send the data
                                                }
                                                else
                                                {
                                                    using (new TimedDialog(800)) { MessageBox.Show("Try To Connect Before ! "); }
                                                }


                                                // Another empty TimedDialog(1600) scope and a 100 ms
                                                // sleep on the UI thread follow every line, so a
                                                // 20-line file spends at least 2 seconds in these
                                                // sleeps alone.
                                                using (new TimedDialog(1600)) { }
                                                Thread.Sleep(100);
                                            }
                                            else
                                            {
                                            }
                                        }
                                        catch { }
                                    }
                                }
                            }
                            catch { }
                        }


                    }
                    else
                    {
                        // One message covers the whole file, whichever line failed.
                        MessageBox.Show(" File Format Is Wrong");
                    }
                    sr.Close();
                }

            }
        }

        private void can0auto_Click(object sender, EventArgs e)
        {
            listofErrorline = "";
        }
        /// <summary>
        /// Path of the log file that the reader threads append to. "log.txt" is relative, so it
        /// resolves against the process's current directory until the log dialog supplies a path.
        /// </summary>
        public string CAN0_Location = "log.txt";
        /// <summary>
        /// Result flag of the load's first pass: reset to 0 at each load and set to 1 by any failed
        /// check.
        /// </summary>
        private int FileFormatValidation = 0;
        private string listofErrorline = "";
    }
}
