using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using calvoTor;
using System.Net.Sockets;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// The RS232 channel's own data window. Form1 opens it from comboBox4 and fills RS232_TRX, user,
    /// evalboard, ip_address, the interface caption and the board address before Show. It talks on
    /// user.clientSocket_RS232, the socket Form1 uses for RS232, so both see the same connection.
    /// </summary>
    public partial class RS232_DataTransfer : Form
    {
        /// <summary>
        /// The main window that is open, not a new hidden one, so that the colour of its RS232
        /// channel button follows this window's ON and OFF. It writes the close-connection node.
        /// Null only when no Form1 is open.
        /// </summary>
        Form1 mainform = Application.OpenForms.OfType<Form1>().FirstOrDefault();

        /// <summary>
        /// This is the default log path, relative to the working directory. Choosing a file with
        /// Log To File replaces it.
        /// </summary>
        string RS232_Location = "log.txt";

        public string ip_address = "";

        public UART RS232_TRX;
        public Transceiver user;
        public Evaluation_Board evalboard;

        public RS232_DataTransfer()
        {
            InitializeComponent();

            RS232_ReceiveDataFormat_comboBox.Text = "ASCII";
            RS232_senddataformat_comboBox.Text = "ASCII";

            RS232_SendData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, RS232_SendData_textBox.Font.Size);
            RS232_RecData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, RS232_RecData_textBox.Font.Size);
        }

        /// <summary>
        /// Close Window. The FormClosed handler closes the channel and connects it again for the
        /// main window.
        /// </summary>
        private void button20_Click(object sender, EventArgs e) //close
        {
            Close();
        }

        /// <summary>
        /// Tells the board to close the RS232 channel (code "2" in CloseConnectionrs232.xml, sent on
        /// the config socket, as Form1 does) and disconnects the RS232 socket. Nothing happens when
        /// the socket is not connected.
        /// </summary>
        private void CloseRS232Connection()
        {
            if (!user.clientSocket_RS232.Connected)
            {
                return;
            }

            string initial_state = "2";
            string xmlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
            try
            {
                using (XmlTextWriter xmlWrite = new XmlTextWriter(xmlpath, System.Text.Encoding.UTF8))
                {
                    xmlWrite.WriteStartDocument(true);
                    xmlWrite.Formatting = Formatting.Indented;
                    xmlWrite.Indentation = 2;

                    xmlWrite.WriteStartElement("root");
                    mainform.createNode_CloseConnection(initial_state, xmlWrite);  //write in it

                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteEndDocument();
                }
            }
            catch
            {
            }

            string compact1;
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            try
            {
                // The file is read back and rewritten into a string, so the command is sent as XML
                // text. XmlResolver is null so that nothing outside the file is fetched.
                using (XmlTextReader reader = new XmlTextReader(xmlpath))
                {
                    reader.XmlResolver = null;
                    XmlWriterSettings ws = new XmlWriterSettings();
                    ws.Indent = true;
                    using (XmlWriter writer1 = XmlWriter.Create(sb1, ws))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    writer1.WriteStartElement(reader.Name);
                                    break;
                                case XmlNodeType.Text:
                                    writer1.WriteString(reader.Value);
                                    break;
                                case XmlNodeType.XmlDeclaration:
                                case XmlNodeType.ProcessingInstruction:
                                    writer1.WriteProcessingInstruction(reader.Name, reader.Value);
                                    break;
                                case XmlNodeType.Comment:
                                    writer1.WriteComment(reader.Value);
                                    break;
                                case XmlNodeType.EndElement:
                                    writer1.WriteFullEndElement();
                                    break;
                            }
                        }
                    }
                }
                compact1 = sb1.ToString();

                try
                {
                    // The close command goes on the board's config socket, not on the channel
                    // socket that is being closed.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, compact1);
                }
                catch { }
            }
            catch { }

            try
            {
                // Shutdown before the close wakes the reader that is waiting in Receive. Under Mono a
                // socket closed while a Receive is pending still reports Connected, and ON would
                // then not connect again.
                user.clientSocket_RS232.Shutdown(SocketShutdown.Both);
            }
            catch { }

            try
            {
                user.Disconnect_Transceiver(user.clientSocket_RS232);
                RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;
                if (mainform != null && mainform.RS232_checkBox.Checked)
                {
                    mainform.RS232_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                }
            }
            catch { }
        }

        /// <summary>
        /// Connects a new socket to the RS232 port (a closed socket cannot connect again), waiting
        /// at most 2 s, and sets the ON/OFF colours. The new socket replaces user.clientSocket_RS232,
        /// which Form1 shares. Returns whether the connection was made.
        /// </summary>
        private bool ConnectRS232()
        {
            System.Net.Sockets.Socket newSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            user.clientSocket_RS232 = newSocket;
            bool success = false;
            try
            {
                // Begin asynchronous connection
                IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, this.RS232_TRX.Transceiver_TCP_Port, null, null);

                // Wait for the connection to complete or timeout after 2000ms
                success = result.AsyncWaitHandle.WaitOne(2000, true) && user.clientSocket_RS232.Connected;
            }
            catch { }

            if (success)
            {
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                ///////////channel enable/disable
                if (mainform != null)
                {
                    mainform.RS232_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                }
            }
            else
            {
                RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;
            }
            return success;
        }

        /// <summary>
        /// The socket a read is waiting on, null when none is. Only one read waits on a socket at
        /// a time, so blocks are shown in the order they arrive and clearing the box does not add
        /// readers. A read still ending on a replaced socket does not stop a read on the new one.
        /// </summary>
        Socket RS232_ReadSocket;
        readonly object RS232_ReadLock = new object();

        /// <summary>
        /// Starts one single-shot reader on the current RS232 socket, unless one is already waiting
        /// on it. Each block it shows changes the receive box, and TextChanged starts the next read.
        /// </summary>
        private void StartRS232Reader()
        {
            Socket socket = user.clientSocket_RS232;
            lock (RS232_ReadLock)
            {
                if (RS232_ReadSocket == socket)
                {
                    return;
                }
                RS232_ReadSocket = socket;
            }
            new Thread(() => RS232_Read(socket)).Start();
        }

        /// <summary>
        /// This runs on every change to the receive box, and that includes the appends made by the
        /// reader threads. Each change starts the next single-shot read while the socket is
        /// connected, so incoming data keeps the reading going.
        /// </summary>
        private void RS232_ReceiveData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest data in view.
            RS232_RecData_textBox.SelectionStart = RS232_RecData_textBox.Text.Length;
            RS232_RecData_textBox.ScrollToCaret();

            if (user.clientSocket_RS232.Connected)
            {
                StartRS232Reader();
            }
        }

        /// <summary>
        /// One read on the given socket, shown in the format chosen in the receive combo, and
        /// appended to RS232_Location when Log To File is checked. Exactly the bytes received are
        /// decoded. A read of 0 bytes (the board closed the channel) shows nothing, which ends the
        /// read chain.
        /// </summary>
        private void RS232_Read(Socket socket)
        {
            //buffer of 10025 bytes
            int bufferSize = 10025;
            //this byte array the same lenght of buffer and it will hold bytes coming from Receive() method
            byte[] receivedData = new byte[bufferSize];

            int size = 0;
            try
            {
                size = socket.Receive(receivedData);
            }
            catch
            {
            }
            // The read is over: the TextChanged of the block shown below may start the next one.
            lock (RS232_ReadLock)
            {
                if (RS232_ReadSocket == socket)
                {
                    RS232_ReadSocket = null;
                }
            }

            try
            {
                if (size <= 0)
                {
                    return;
                }

                string shown;
                string logged;
                if (RS232_Format("HEX"))
                {
                    // BitConverter gives "41-42-0D-0A-43" for the size bytes received, real 0x00
                    // bytes included. A CR LF pair shows as a line break; that replace has to run
                    // while the dashes are still there, and the dashes become spaces last.
                    logged = BitConverter.ToString(receivedData, 0, size);
                    shown = " " + logged.Replace("0D-0A", System.Environment.NewLine).Replace("-", " ");
                }
                else
                {
                    logged = System.Text.Encoding.ASCII.GetString(receivedData, 0, size);
                    shown = logged;
                }

                UpdateTextBox222(shown);

                if (RS232_LogFile_checkBox.Checked)
                {
                    StreamWriter testWriter;
                    // StreamWriter creates a new file, and AppendText adds to an existing one. Each
                    // block is written as a timestamp line, the data, and then a blank line.
                    if (!File.Exists(RS232_Location))
                    {
                        testWriter = new StreamWriter(RS232_Location);
                    }
                    else
                    {
                        testWriter = File.AppendText(RS232_Location);
                    }

                    testWriter.WriteLine(DateTime.Now);
                    testWriter.WriteLine(logged);
                    testWriter.WriteLine();
                    testWriter.Close();
                }
            }
            catch
            {
            }
        }

        delegate string ComboTextDelegate();

        /// <summary>
        /// Whether the receive format combo shows the given format. Reader threads call this, so
        /// the combo is read on the thread that owns it.
        /// </summary>
        private bool RS232_Format(string format)
        {
            if (this.RS232_ReceiveDataFormat_comboBox.InvokeRequired)
                return (string)this.RS232_ReceiveDataFormat_comboBox.Invoke(new ComboTextDelegate(() => RS232_ReceiveDataFormat_comboBox.Text)) == format;
            return RS232_ReceiveDataFormat_comboBox.Text == format;
        }

        delegate void OutputUpdateDelegate000(string data0);

        void UpdateTextBox222(string data0)
        {
            // Reader threads call this. Invoke marshals the write onto the thread that owns the
            // control, because Windows Forms controls may only be changed from that thread.
            if (this.RS232_RecData_textBox.InvokeRequired)
                this.RS232_RecData_textBox.Invoke(new OutputUpdateDelegate000(OutputUpdateCallback222), new object[] { data0 });
            else//Invoke not needed
                OutputUpdateCallback222(data0);
        }

        void OutputUpdateCallback222(string data0)
        {
            // This appends to the existing text. The change fires TextChanged, and that starts the
            // next read.
            this.RS232_RecData_textBox.Text = (this.RS232_RecData_textBox.Text + data0);
        }

        /// <summary>
        /// Sends one line of hex digits as raw bytes. An odd-length line gets a 0 put in front of
        /// its last digit, so "ABC" is sent as {0xAB, 0x0C}.
        /// </summary>
        private void RS232_SendHexLine(string HexPaired)
        {
            string pairHex;
            if (HexPaired.Length % 2 != 0)
            {
                pairHex = HexPaired.Substring(0, HexPaired.Length - 1) + "0" + HexPaired.Substring(HexPaired.Length - 1, 1);
            }
            else
            {
                pairHex = HexPaired;
            }
            byte[] buffer_RS232 = RS485_DataTransfer.ToByteArray2(pairHex);

            try
            {
                user.clientSocket_RS232.Send(buffer_RS232);
            }
            catch
            {
            }
        }

        /// <summary>
        /// This holds the first hex digit typed in Auto HEX mode until its partner arrives.
        /// </summary>
        string RS232FirstHexChar;

        /// <summary>
        /// Send Data. HEX: each line of the send box is sent as its own bytes (line breaks are not
        /// sent). ASCII: the whole text is sent as it is.
        /// </summary>
        private void RS232_SendData_button_Click(object sender, EventArgs e) //send button
        {
            try
            {
                if (RS232_senddataformat_comboBox.Text == "HEX")
                {
                    foreach (string str in RS232_SendData_textBox.Lines)
                    {
                        RS232_SendHexLine(str);
                    }
                }
                else if (RS232_senddataformat_comboBox.Text == "ASCII")
                {
                    try
                    {
                        user.Send_Data_To_Transceiver(user.clientSocket_RS232, RS232_SendData_textBox.Text);
                    }
                    catch { using (new TimedDialog(800)) { System.Windows.Forms.MessageBox.Show("Data Not Sent"); } }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load File. The chosen file is shown in the send box and sent at once. In HEX mode every
        /// character that is not a line break must be a hex digit (either case), else the file is
        /// refused with "Wrong File Format" and nothing is sent.
        /// </summary>
        private void RS232_LoaddFile_button_Click(object sender, EventArgs e)
        {
            RS232_SendData_textBox.Text = "";
            OpenFileDialog m = new OpenFileDialog();
            m.Title = "Browse txt file";

            if (m.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                try
                {
                    StreamReader sr = new StreamReader(m.FileName);
                    string Data = sr.ReadToEnd();
                    sr.Close();

                    if (RS232_senddataformat_comboBox.Text == "HEX")
                    {
                        string[] lineArr_ab = Data.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

                        if (lineArr_ab.All(line => line.All(Uri.IsHexDigit)))
                        {
                            RS232_SendData_textBox.Text = Data;
                            foreach (string str in lineArr_ab)
                            {
                                RS232_SendHexLine(str);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Wrong File Format");
                        }
                    }
                    else
                    {
                        RS232_SendData_textBox.Text = Data;
                        // In ASCII mode the file text is sent as is, line breaks included.
                        // Characters above 0x7F become '?' under the ASCII encoding.
                        byte[] buffer_RS232 = System.Text.Encoding.ASCII.GetBytes(Data);
                        user.clientSocket_RS232.Send(buffer_RS232);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Data Not Sent !!!, Try again");
                }
            }
        }

        private void RS232_SaveToFile_button_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile1 = new SaveFileDialog();
            saveFile1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFile1.FilterIndex = 2;
            saveFile1.RestoreDirectory = true;

            if (saveFile1.ShowDialog() == DialogResult.OK)
            {
                // This saves the receive box exactly as shown, overwriting the chosen file.
                StreamWriter testWriter = new StreamWriter(saveFile1.FileName.ToString());
                testWriter.Write(RS232_RecData_textBox.Text);
                testWriter.Close();

                RS232_SavePath_textBox29.Text = saveFile1.FileName;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RS232_SendData_textBox.Text = "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            RS232_RecData_textBox.Text = "";
        }

        /// <summary>
        /// A read that is waiting shows its block in the format chosen when the block arrives.
        /// Choosing a format also starts a read if none is waiting.
        /// </summary>
        private void RS232_ReceiveDataFormat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (user != null && user.clientSocket_RS232.Connected)
                {
                    StartRS232Reader();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Log To File. Picking a log file overwrites it with a timestamp and the current receive
        /// text; later blocks are appended to it through RS232_Location. If the dialog is
        /// cancelled, the path stays as it was (log.txt by default).
        /// </summary>
        private void RS232_LogFilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (RS232_LogFile_checkBox.Checked)
            {
                SaveFileDialog saveFile1 = new SaveFileDialog();
                saveFile1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFile1.FilterIndex = 2;
                saveFile1.RestoreDirectory = true;

                if (saveFile1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter testWriter = new StreamWriter(saveFile1.FileName.ToString());
                    testWriter.WriteLine(DateTime.Now);
                    testWriter.Write(RS232_RecData_textBox.Text);
                    testWriter.Close();

                    RS232_Location = saveFile1.FileName;
                }
            }
        }

        /// <summary>
        /// In Auto mode each keystroke is sent straight away. In HEX mode only 0-9 and A-F get through
        /// (lowercase is upper-cased), and two typed digits make one byte.
        /// </summary>
        private void RS232_KEYPRESS(object sender, KeyPressEventArgs e)
        {
            int n;
            if (RS232_Auto_checkBox.Checked)
            {
                // Enter sends a newline only in ASCII mode. In HEX mode it is passed on to the box
                // and nothing is sent.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (RS232_senddataformat_comboBox.Text == "ASCII")
                    {
                        RS232_TRX.Send_Data_To_Transceiver(user.clientSocket_RS232, System.Environment.NewLine);
                    }
                }
                else if (e.KeyChar == 8)
                {
                }
                else if (RS232_senddataformat_comboBox.Text == "HEX")
                {
                    // n holds the upper-cased key code, and 65..70 is 'A'..'F'. Control keys
                    // reach the box but are not digits, so they are not paired or sent.
                    n = char.ToUpper(e.KeyChar);
                    if (char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (char.IsDigit(e.KeyChar) || (n > 64 && n < 71))
                    {
                        e.KeyChar = (char)n;
                        e.Handled = false;

                        // KeyPress fires before the character reaches the box, so Length + 1 is
                        // the length the box will have afterwards. An odd result means this is the
                        // first digit of a pair; an even one sends the stored digit together with
                        // this one as one byte. For example, typing "3" then "F" sends 0x3F.
                        if ((RS232_SendData_textBox.Text.Length + 1) % 2 != 0)
                        {
                            RS232FirstHexChar = e.KeyChar.ToString();
                        }
                        else
                        {
                            byte[] buffer_RS232 = RS485_DataTransfer.ToByteArray2(RS232FirstHexChar + e.KeyChar.ToString());
                            try
                            {
                                user.clientSocket_RS232.Send(buffer_RS232);
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    RS232_TRX.Send_Data_To_Transceiver(user.clientSocket_RS232, e.KeyChar.ToString());
                }
            }
            else
            {
                // With Auto off nothing is sent. In HEX mode only hex digits and control keys
                // reach the box.
                if (RS232_senddataformat_comboBox.Text == "HEX")
                {
                    n = char.ToUpper(e.KeyChar);
                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (n > 64 && n < 71)
                    {
                        e.KeyChar = (char)n;
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// OFF handler. It unchecks itself first, so that OFF stays a push button. The un-check
        /// fires this handler again, but that second run finds the socket already disconnected and
        /// does nothing.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (RS232_OFF_checkBox.Checked)
            {
                RS232_OFF_checkBox.Checked = false;
            }

            CloseRS232Connection();
        }

        /// <summary>
        /// UpdateTextBox222 appends a space. If the socket is connected, the TextChanged this causes
        /// starts the first read. The ON/OFF colours show the current socket state.
        /// </summary>
        private void RS232_DataTransfer_Load(object sender, EventArgs e)
        {
            UpdateTextBox222(" ");

            if (!user.clientSocket_RS232.Connected)
            {
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;
                RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
            }
        }

        /// <summary>
        /// ON handler. It unchecks itself and clears the receive box, and the un-check re-enters this
        /// handler. The connect only happens when the socket is not already connected, and a reader
        /// starts when it succeeds.
        /// </summary>
        private void RS232_ON_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (RS232_ON_checkBox.Checked)
            {
                RS232_ON_checkBox.Checked = false;
                RS232_RecData_textBox.Text = "";
            }

            if (!user.clientSocket_RS232.Connected)
            {
                if (ConnectRS232())
                {
                    StartRS232Reader();
                }
            }
        }

        /// <summary>
        /// On close, the board is told to close the channel and the socket is disconnected. Then a
        /// new socket is connected again, so the main window's RS232 channel stays open after this
        /// window goes away.
        /// </summary>
        private void RS232NewScreenClosed(object sender, FormClosedEventArgs e)
        {
            CloseRS232Connection();

            // The pause gives the disconnect time to take effect before reconnecting.
            System.Threading.Thread.Sleep(100);
            if (!user.clientSocket_RS232.Connected)
            {
                ConnectRS232();
            }
        }

        private void RS232_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            RS232_SendData_textBox.SelectionStart = RS232_SendData_textBox.Text.Length;
            RS232_SendData_textBox.ScrollToCaret();
        }

        private void rs232Click(object sender, EventArgs e)
        {
            // Clicking Auto clears any half-entered digit, so the next pair starts fresh.
            RS232FirstHexChar = "";
        }
    }
}
