/*
 * Drives one TCP channel to the transceiver board from a Windows form: it connects a socket, sends
 * typed or loaded text as ASCII or as hex byte pairs, and shows and optionally logs what comes
 * back. Reception runs as a chain of one-shot reader threads. Each block read is appended to the
 * receive box through UpdateTextBox222, and the box's TextChanged handler then starts the next
 * read, while Form1.ReceiveAlone and the receiving flag keep a second reader from waiting beside
 * the first. Closing the channel writes a close node to an XML file, copies it into a string and
 * sends it on the board's config socket before disconnecting; the close button, the OFF button and
 * the form-closed handler each repeat that sequence. The public user, evalboard, RS232_TRX,
 * mainform and ip_address fields are read by the handlers, so they have to be set before the form
 * loads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using calvoTor;
using System.Net.Sockets;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    public partial class RS232_DataTransfer : Form
    {
        /// <summary>
        /// The close node is built, and the main window's RS232 indicator is coloured, through
        /// whatever Form1 this field holds; the initializer gives each instance a fresh Form1 until
        /// the field is replaced.
        /// </summary>
        public Form1 mainform = new Form1();

        // Set while a receive waits on the channel's socket (Form1.ReceiveAlone), so a reader
        // started beside it ends at once.
        private int receiving;
        
        /// <summary>
        /// Path that received blocks are appended to while Log To File is checked. As a relative
        /// path it resolves against the process's current directory; picking a file in the log
        /// dialog replaces it with the chosen full path.
        /// </summary>
        public string RS232_Location = "log.txt";
        string RS232_ReceiveDataFormat="ASCII";
        /// <summary>
        /// Filled only by the send-format combo's SelectedIndexChanged. The send button tests it,
        /// while the key handler and Load File read the combo text instead.
        /// </summary>
        string RS232_SendDataFormat="";
        
        /// <summary>
        /// Host passed to BeginConnect, together with RS232_TRX.Transceiver_TCP_Port, whenever a
        /// new socket is opened.
        /// </summary>
        public string ip_address = "";

        /// <summary>
        /// RS232_TRX supplies the TCP port and sends keystrokes in Auto mode; user owns
        /// clientSocket_RS232, the socket that every send and receive here uses; evalboard supplies
        /// the config socket that the close XML goes out on. Load reads user.clientSocket_RS232, so
        /// user has to be assigned before the form is shown.
        /// </summary>
        public UART RS232_TRX;
        public Transceiver user;
        public Evaluation_Board evalboard;

        /// <summary>
        /// Hold the most recently started hex and ASCII reader threads; each start overwrites the
        /// reference.
        /// </summary>
        Thread ctThreadcanread22;
        Thread ctThread;
        /// <summary>
        /// Reused for the delegate built in each receive TextChanged.
        /// </summary>
        ThreadStart thr;
        
        public RS232_DataTransfer()
        {
            InitializeComponent();

            // Setting Text to one of the listed items selects it, which raises the combos'
            // SelectedIndexChanged handlers; for the receive combo, that handler also starts a
            // reader thread.
            RS232_ReceiveDataFormat_comboBox.Text = "ASCII";
            RS232_senddataformat_comboBox.Text = "ASCII";

            // The generic monospace family, kept at the designer size, gives every hex pair the
            // same width in both boxes.
            RS232_SendData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, RS232_SendData_textBox.Font.Size);
            RS232_RecData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, RS232_RecData_textBox.Font.Size);

          
        }


        /// <summary>
        /// Closes the channel if it is open, connects a fresh socket, starts one reader and then
        /// closes the form. Close raises FormClosed, and RS232NewScreenClosed then runs its own
        /// close-and-reconnect sequence as well.
        /// </summary>
        private void button20_Click(object sender, EventArgs e) //close
        {
            if (user.clientSocket_RS232.Connected)
            {
                string initial_state = "2";
                // The XML goes through a file in the application's base directory, which is shared
                // by all three close paths; each run overwrites it.
                string xmlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
                try
                {
                    XmlTextWriter xmlWrite;
                    // The file is UTF-8 with a standalone declaration. The writer is closed before
                    // the file is read back below.
                    xmlWrite = new XmlTextWriter(xmlpath, System.Text.Encoding.UTF8); 
                    xmlWrite.WriteStartDocument(true);
                    xmlWrite.Formatting = Formatting.Indented;
                    xmlWrite.Indentation = 2;
                    xmlWrite.WriteStartElement("root");
                    // The node written here is the one that tells the board to close the channel.
                    // "2" is the state that this XML carries, and the same value is used in the
                    // other close paths.
                    mainform.createNode_CloseConnection(initial_state, xmlWrite); 
      
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteEndDocument();
                    xmlWrite.Close();
                }
                catch
                {
                   
                }

                // The file is read back and re-emitted into sb1 with indentation. Only element
                // names, text, comments and the declaration are copied, so attributes do not reach
                // the string that is sent. If the read fails, the inner catch leaves sb1 with
                // whatever was written so far, and that text, possibly empty, is still sent.
                string compact1;
                System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
                try
                {

                    string input1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
                    try
                    {
                        using (XmlTextReader reader = new XmlTextReader(input1))
                        {
                            // No external resources are resolved while the file is read.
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
                                        // The declaration is written back as a processing
                                        // instruction with the same name and value, so it stays at
                                        // the head of the string.
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction :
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
                    }
                    catch { }
                    compact1 = sb1.ToString();

                    try
                    {
                        // The close message goes out on the board's config socket, not on the
                        // RS232 data socket.
                        user.Send_Data_To_Transceiver(evalboard.clientSocket_config, compact1);
                    }
                    catch { }
                }
                catch{ }


                try
                {
                    // Disconnect comes after the close message has been sent. The colours switch
                    // to OFF only if Disconnect_Transceiver returns without throwing.
                    user.Disconnect_Transceiver(user.clientSocket_RS232);
                    RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                    RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;

                }
                catch { }
            }
            else
            {
            }


           


                        // A 100 ms pause comes between the disconnect and the Connected check.
                        // When Connected then reads false, a new connection is opened before the
                        // form closes.
                        System.Threading.Thread.Sleep(100);
                
        if (!user.clientSocket_RS232.Connected)
        {
            // A new socket is created for every connect, because a socket that has been
            // disconnected is not reconnected here. The new one replaces user.clientSocket_RS232,
            // which other code on the user object shares.
            user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            try
            {
                // Begin asynchronous connection
                IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, this.RS232_TRX.Transceiver_TCP_Port, null, null);

                // Wait for the connection to complete or timeout after 2000ms
                bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                // success only means the wait ended within 2000 ms. Connected confirms that the
                // connect worked, because a refused connect also signals the wait handle.
                if (success && user.clientSocket_RS232.Connected)
                {
                   
                    RS232_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                    RS232_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                    ///////////channel enable/disable
                    mainform.RS232_checkBox.BackColor = System.Drawing.Color.DodgerBlue;
                    
                }
                
                else
                {
                    // A wait that times out, or a connect that fails, shows the channel as OFF.
                    RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                    RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;

                }
            }
            catch { }
            
        }
        else
        {
        }


                  
            // One reader is started for the selected receive format, and its append to the receive
            // box starts the next read through TextChanged. A format other than HEX or ASCII
            // starts none.
            try
            {
                if (RS232_ReceiveDataFormat_comboBox.Text == "HEX")
                {
                    ctThreadcanread22 = new Thread(RS232_TR_ReadHex_Function);
                    ctThreadcanread22.Start();
                }
                else if (RS232_ReceiveDataFormat_comboBox.Text == "ASCII")
                {
                    ctThread = new Thread(RS232_TR_Read_Function);
                    ctThread.Start();
                }
            }
            catch
            {
            }
                

  Close();
        }
        
    
    /// <summary>
    /// Runs on the UI thread for every change of the receive text, whether it comes from a block
    /// appended by a reader, the Clear button or Load's initial space. It scrolls to the end and,
    /// while the socket is connected, starts a thread for one receive. That thread's append changes
    /// the text again, and this chain is what keeps reception going.
    /// </summary>
    private void RS232_ReceiveData_textBox_TextChanged(object sender, EventArgs e)
    {
        RS232_RecData_textBox.SelectionStart = RS232_RecData_textBox.Text.Length;
        RS232_RecData_textBox.ScrollToCaret();

        RS232_ReceiveDataFormat = RS232_ReceiveDataFormat_comboBox.Text;

        // When the socket is not connected, no read starts, so the chain stops until a connect
        // path or a format change starts a new reader.
        if(user.clientSocket_RS232.Connected)
        {
            

    // Begin the to another thread
    thr = new ThreadStart(delegate()
    {

        
        string returndata = "";
        string returndata4 = "";
        string returndatax = "";
        string returndata5 = "";

        //buffer of 10025 bytes
        int bufferSize = 10025;
        //this byte array the same lenght of buffer and it will hold bytes coming from Receive() method
        byte[] receivedData = new byte[bufferSize];
        //Receive() method returns int. variable Size hold that return value so That variable can
        //be used as length in conjunction with byte array for getstring() method to get string from byte array
        int size = 0;
        
        try
        {
            // The blocking Receive runs on this worker thread. size is the byte count it returns,
            // which is at most the 10025-byte buffer.
            size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_RS232.Receive(receivedData));

            // The combo text is read when the block arrives, so a format change applies from the
            // next block on.
            if (RS232_ReceiveDataFormat_comboBox.Text == "HEX")
            {

                 // Only the size bytes received are converted, real 0x00 bytes included
                 // ("41-00-42").
                 returndata = BitConverter.ToString(receivedData, 0, size);
                                     returndata4 = returndata;
                                     // For bytes 41 0D 0A 42, BitConverter gives "41-0D-0A-42",
                                     // this replace gives "41-" newline "-42", and the next gives
                                     // "41 " newline " 42". Every CR LF pair becomes a line break
                                     // on screen.
                                     returndatax = returndata4.Replace("0D-0A", System.Environment.NewLine);
                                     returndata5 = returndatax.Replace("-", " ");
                               

                                     // The leading space separates this block from the text
                                     // already shown.
                                     UpdateTextBox222(" " + returndata5);


                                     if (RS232_LogFile_checkBox.Checked)
                                     {

                                         StreamWriter testWriter;
                                         // Either branch creates the file if it is missing, and
                                         // AppendText adds to an existing one, so blocks build up
                                         // across sessions until another file is chosen.
                                         if (!File.Exists(RS232_Location))
                                         {
                                             testWriter = new StreamWriter(RS232_Location);
                                         }
                                         else
                                         {
                                             testWriter = File.AppendText(RS232_Location);
                                         }


                                         // Each logged block is a timestamp line, then the data,
                                         // then an empty line.
                                         testWriter.WriteLine(DateTime.Now);
                                         // The log file gets the dashed form (returndata4). It
                                         // does not get the spaced text that is shown on screen.
                                         testWriter.WriteLine(returndata4);
                                         testWriter.WriteLine();
                                         testWriter.Close();


                                     }
                                     else
                                     {

                                     }


            }
            else if (RS232_ReceiveDataFormat_comboBox.Text == "ASCII")
            {

  // Only the size bytes received are decoded.
  returndata = System.Text.Encoding.ASCII.GetString(receivedData, 0, size);

                                 // ASCII decoding turns each byte above 127 into '?'. The text is
                                 // appended as it came, with no separator.
                                 UpdateTextBox222(returndata);

                                 if (RS232_LogFile_checkBox.Checked)
                                 {



                                     StreamWriter testWriter;
                                     if (!File.Exists(RS232_Location))
                                     {
                                         testWriter = new StreamWriter(RS232_Location);
                                     }
                                     else
                                     {
                                         testWriter = File.AppendText(RS232_Location);
                                     }


                                     testWriter.WriteLine(DateTime.Now);
                                     testWriter.WriteLine(returndata);
                                     testWriter.WriteLine();
                                     testWriter.Close();


                                 }
                                 else
                                 {

                                 }



            }
        }
        catch
        {
        }


    });

    // start the thread through ThreadStart delegate
    new Thread(thr).Start();
            
        }


    }



    /// <summary>
    /// Signature used to marshal an append onto the UI thread.
    /// </summary>
    delegate void OutputUpdateDelegate000(string data0);

    /// <summary>
    /// Invoke blocks the calling reader until the UI thread has appended the text. By the time the
    /// reader goes on to its log write, the TextChanged raised by that append has already started
    /// the next reader.
    /// </summary>
    public void UpdateTextBox222(string data0)
    {

        if (this.RS232_RecData_textBox.InvokeRequired)
            this.RS232_RecData_textBox.Invoke(new OutputUpdateDelegate000(OutputUpdateCallback222), new object[] { data0 });
        else//Invoke not needed
            OutputUpdateCallback222(data0);

    }

    void OutputUpdateCallback222(string data0)
    {
        // Replacing Text with the joined string raises TextChanged, which starts the next read.
        // The whole box text is rebuilt on every block.
        this.RS232_RecData_textBox.Text = (this.RS232_RecData_textBox.Text + data0);
    }

    

    /// <summary>
    /// First digit of a hex pair typed in Auto mode, held until its partner arrives; rs232Click
    /// resets it to an empty string.
    /// </summary>
    string RS232FirstHexChar;
    /// <summary>
    /// Sends the whole send box once. In HEX format each line is sent as its own buffer; in ASCII
    /// the full text, line breaks included, goes through Send_Data_To_Transceiver. Any other value
    /// of the field sends nothing.
    /// </summary>
    private void RS232_SendData_button_Click(object sender, EventArgs e) //send button
    {
    
     try
        {
            // This reads the field set by the format combo's SelectedIndexChanged, not the combo
            // text. The constructor's "ASCII" selects that item, so the field starts as "ASCII".
            if (RS232_SendDataFormat == "HEX")
                    {

                        string pairHex;
                        string HexPaired;

                        foreach (string str in RS232_SendData_textBox.Lines)
                        {
                            HexPaired = str;
                            // An odd-length line gets a 0 put in front of its last digit, so "ABC"
                            // becomes "AB0C" and the final digit stands as a byte of its own. An
                            // empty line passes through as an empty string.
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
                               
 // A failed send of one line is swallowed, and the loop moves on to the next line.
 user.clientSocket_RS232.Send(buffer_RS232);
                                System.Array.Clear(buffer_RS232, 0, buffer_RS232.Length - 1);
                            }
                            catch
                            {
                            }



                        }
                    }

                    else if(RS232_SendDataFormat == "ASCII")
                    {
                    try
                    {
                        // A failure here shows a short "Data Not Sent" message through
                        // TimedDialog; a failure in the HEX branch shows nothing.
                        user.Send_Data_To_Transceiver(user.clientSocket_RS232, RS232_SendData_textBox.Text);
                    
                    }
                    catch{using (new TimedDialog(800)) { System.Windows.Forms.MessageBox.Show("Data Not Sent"); }}
                           
                   

                    }

        }
       
     catch
     {
     }

   
        

    }

    /// <summary>
    /// Clears the send box, lets the user pick a file and sends its contents at once, in the format
    /// shown in the send combo. Unlike the send button, it reads the combo text rather than
    /// RS232_SendDataFormat. Cancelling the dialog still leaves the send box empty.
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


                string DataWithoutReturns = Data;

                
                if (RS232_senddataformat_comboBox.Text == "HEX")
                {
                    // Empty lines are dropped for the check, so blank lines in the file neither
                    // count as characters nor fail it.
                    string[] lineArr_ab = DataWithoutReturns.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    int lndaa = lineArr_ab.Length;
                    int u = lndaa;
                    int q = 0;
                    int y = 0;

                    for (int l = 0; l < lndaa; l++)
                    {
                        u = lineArr_ab[l].Length;
                        y = y + u;

                        string strz = lineArr_ab[l];

                        for (int m1 = 0; m1 < strz.Length; m1++)
                        {

                            char hexchar = strz[m1];
                            string hc = hexchar.ToString();

                            // Only digits and upper-case A to F count; lower-case letters, spaces
                            // and tabs fail the check.
                            if (hc == "1" || hc == "2" || hc == "3" || hc == "4" || hc == "5" || hc == "6" || hc == "7"
                                || hc == "8" || hc == "9" || hc == "0" || hc == "A" || hc == "B" || hc == "C" || hc == "D"
                                 || hc == "E" || hc == "F")
                            {
                                q = q + 1;
                            }
                            else
                            {
                            }
                        }
                    }

                    // q counts the valid characters and y counts all of them. For a file holding
                    // "1A2b", y is 4 and q is 3, so the file is rejected. Because the box was
                    // cleared at the start, a rejected file leaves the box empty, and nothing from
                    // the file is sent by the loop below.
                    if (q == y)
                    {
                        RS232_SendData_textBox.Text = Data;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Wrong File Format");
                    }

                    string pairHex;
                    string HexPaired;

                    // Same pairing and per-line send as the send button, applied to the lines as
                    // loaded, empty lines included.
                    foreach (string str in RS232_SendData_textBox.Lines)
                    {
                        HexPaired = str;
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
                            System.Array.Clear(buffer_RS232, 0, buffer_RS232.Length - 1);
                        }
                        catch
                        {
                        }



                    }



                }
                else
                {
                    // Any format other than HEX, a blank one included, sends the whole file as one
                    // ASCII buffer with its line breaks; characters outside ASCII go out as '?'.
                    RS232_SendData_textBox.Text = Data;
                    byte[] buffer_RS232 = System.Text.Encoding.ASCII.GetBytes(DataWithoutReturns);
                    user.clientSocket_RS232.Send(buffer_RS232);
                }

                


            }
            catch
            {
                // This message covers a read error or a failed ASCII send. A failed HEX line send
                // is swallowed inside the loop.
                System.Windows.Forms.MessageBox.Show("Data Not Sent !!!, Try again");
            }
        }

    }

    

    /// <summary>
    /// Writes the receive box as shown, overwriting the chosen file, and records the file's path in
    /// the save-path box.
    /// </summary>
    private void RS232_SaveToFile_button_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFile1 = new SaveFileDialog();
        saveFile1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
        // FilterIndex is one-based, so 2 preselects "All files".
        saveFile1.FilterIndex = 2;
        saveFile1.RestoreDirectory = true;

        if (saveFile1.ShowDialog() == DialogResult.OK)
        {
             
             StreamWriter testWriter = new StreamWriter(saveFile1.FileName.ToString());

                var              returndata4 = RS232_RecData_textBox.Text;
                            
                         
                            testWriter.Write(returndata4);
                            testWriter.Close();

                            RS232_SavePath_textBox29.Text = saveFile1.FileName;

        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        RS232_SendData_textBox.Text = "";
    }

    /// <summary>
    /// Clearing the receive box raises its TextChanged, so a read is started if the socket is
    /// connected.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        RS232_RecData_textBox.Text = "";
    }

    /// <summary>
    /// Records the chosen receive format and starts one reader for it.
    /// </summary>
    private void RS232_ReceiveDataFormat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        
        RS232_ReceiveDataFormat = RS232_ReceiveDataFormat_comboBox.Text;
       

        try
        {
            // Changing the format starts another single-shot reader at once; it ends at once if a
            // read is already waiting.
            if (RS232_ReceiveDataFormat_comboBox.Text == "HEX")
            {
                ctThreadcanread22 = new Thread(RS232_TR_ReadHex_Function);
                ctThreadcanread22.Start();
            }
            else if (RS232_ReceiveDataFormat_comboBox.Text == "ASCII")
            {
                ctThread = new Thread(RS232_TR_Read_Function);
                ctThread.Start();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Only checking the box does anything here. Unchecking it just stops the appends, since the
    /// readers test Checked before each write.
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

                // Picking a log file overwrites it with the current receive text, with the
                // timestamp written right in front of it. Later blocks are then appended to that
                // file through RS232_Location. If the dialog is cancelled, the path stays as it
                // was (log.txt by default).
                StreamWriter testWriter = new StreamWriter(saveFile1.FileName.ToString());

                var returndata44 = RS232_RecData_textBox.Text;


                testWriter.Write(DateTime.Now);
                testWriter.Write(returndata44);
                testWriter.Close();

                RS232_Location = saveFile1.FileName;

            }
        }
    }



    /// <summary>
    /// One ASCII read and append, used to start the chain after a connect or a format change. This
    /// reader never writes the log, but the append it makes starts a TextChanged reader that does.
    /// </summary>
    public void RS232_TR_Read_Function()
    {
        
        try
        {
            //this byte array the same lenght of buffer and it will hold bytes coming from Receive() method
            int bufferSize = 10025;
            byte[] receivedData = new byte[bufferSize];
            // If Receive throws, for example on an unconnected socket, the catch ends the thread
            // with nothing appended and no further read started.
            String returndata = System.Text.Encoding.ASCII.GetString(receivedData, 0, Form1.ReceiveAlone(ref receiving, () => user.clientSocket_RS232.Receive(receivedData)));
            UpdateTextBox222(returndata);
        
        }
        catch
        {
          
          
        }
    }

    
    /// <summary>
    /// One hex read and append, used for the same purpose as RS232_TR_Read_Function.
    /// </summary>
    public void RS232_TR_ReadHex_Function()
    {
      
        string returndataComma;
        string returndata;
        string returndataCarrige;
        string returndata2;

        // this variable holds recieved bytes as buffer to be converted to text
        returndata = "";
        returndataComma = "";
        returndataCarrige = "";
        returndata2 = "";

        //buffer of 10025 bytes
        int bufferSize = 10025;
        //this byte array the same lenght of buffer and it will hold bytes coming from Receive() method
        byte[] receivedData = new byte[bufferSize];
        //Receive() method returns int. variable Size hold that return value so That variable can
        //be used as length in conjunction with byte array for getstring() method to get string from byte array
        int size = 0;

      try
        {
            size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_RS232.Receive(receivedData));


            // This converts the size bytes received, with the same replace order as the HEX
            // branch in the TextChanged reader. Keep the two in step.
            returndata = BitConverter.ToString(receivedData, 0, size);
            returndataComma = returndata;
            returndataCarrige = returndataComma.Replace("0D-0A", System.Environment.NewLine);
            returndata2 = returndataCarrige.Replace("-", " ");


            UpdateTextBox222(" " + returndata2);

           

        }
        catch
        {
            
           

        }


     
    }

    /// <summary>
    /// Filters keys typed into the send box and, in Auto mode, sends them. Without Auto, only the
    /// HEX filtering applies and nothing is sent. With Auto, Enter sends a line break in ASCII
    /// format and nothing in HEX, Backspace sends nothing, each other key is sent as typed in
    /// non-HEX formats, and in HEX format accepted digits are paired into bytes.
    /// </summary>
    private void RS232_KEYPRESS(object sender, KeyPressEventArgs e)
    {
    int n;
        if (RS232_Auto_checkBox.Checked)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (RS232_senddataformat_comboBox.Text == "HEX")
                {

                }
                else if (RS232_senddataformat_comboBox.Text == "ASCII")
                {
                    // The line break is sent through RS232_TRX rather than user, over the same
                    // data socket; the key itself is still added to the box.
                    RS232_TRX.Send_Data_To_Transceiver(user.clientSocket_RS232, System.Environment.NewLine);

                }

            }
            else if (e.KeyChar == 8)
            {

            }
            else if (RS232_senddataformat_comboBox.Text == "HEX")
            {

                // n is the upper-case code of the key. Codes 65 to 70 are 'A' to 'F', so 'b' is
                // accepted and enters the box as 'B'.
                n = char.ToUpper(e.KeyChar);
                if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                {
                    e.Handled = false;

                    // KeyPress fires before the character reaches the box, so Length + 1 is the
                    // length the box will have afterwards. An odd result means this is the first
                    // digit of a pair, which is kept in RS232FirstHexChar. An even result sends
                    // the stored digit together with this one as one byte. For example, typing "3"
                    // then "F" sends 0x3F.
                    if ((RS232_SendData_textBox.Text.Length + 1) % 2 != 0)
                    {

                        RS232FirstHexChar = e.KeyChar.ToString();


                    }
                    else
                    {

                        // The pair is formed from the stored first digit and this key. If
                        // RS232FirstHexChar is still empty after a reset, only this one digit is
                        // passed.
                        byte[] buffer_RS232 = RS485_DataTransfer.ToByteArray2(RS232FirstHexChar + e.KeyChar.ToString());
                        try
                        {
                            user.clientSocket_RS232.Send(buffer_RS232);
                            System.Array.Clear(buffer_RS232, 0, buffer_RS232.Length - 1);
                        }
                        catch
                        {


                        }
                    }



                }
                else if (n > 64 && n < 71)
                {
                    // Writing back KeyChar replaces the lower-case letter with its upper-case form
                    // before the box receives it.
                    e.KeyChar = (char)n;
                    e.Handled = false;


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
                            System.Array.Clear(buffer_RS232, 0, buffer_RS232.Length - 1);
                        }
                        catch
                        {


                        }
                    }

                }
                else
                {
                    // Any other key is swallowed, so in HEX mode only hex digits and control keys
                    // reach the box.
                    e.Handled = true;

                }
            }
            else
            {
              
                        // In non-HEX formats, every other key goes out as soon as it is typed, one
                        // character per send.
                        RS232_TRX.Send_Data_To_Transceiver(user.clientSocket_RS232,e.KeyChar.ToString());
              


            }




        }
        else
        {
            // Without Auto, HEX format still filters keys to digits, control keys and A to F,
            // upper-casing letters, so typed text stays hex.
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
    /// OFF acts as a momentary button. Unchecking it raises this handler again; the inner call
    /// finds it unchecked and runs the close sequence, and when the outer call resumes it runs the
    /// sequence again only if the socket still reports connected.
    /// </summary>
    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
        if (RS232_OFF_checkBox.Checked)
        {
            RS232_OFF_checkBox.Checked = false;
        }

        // This is the same close sequence as the close button's: write the XML, send it on the
        // config socket, then disconnect, but with no reconnect afterwards.
        if (user.clientSocket_RS232.Connected)
        {
            string initial_state = "2";
            string xmlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
            try
            {
                XmlTextWriter xmlWrite;
                xmlWrite = new XmlTextWriter(xmlpath, System.Text.Encoding.UTF8);
                xmlWrite.WriteStartDocument(true);
                xmlWrite.Formatting = Formatting.Indented;
                xmlWrite.Indentation = 2;

                xmlWrite.WriteStartElement("root");
                mainform.createNode_CloseConnection(initial_state, xmlWrite);  //write in it

                xmlWrite.WriteEndElement();
                xmlWrite.WriteEndDocument();
                xmlWrite.Close();


            }
            catch
            {
                
            }

            string compact1;
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            string input1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
            try
            {
                // Unlike in the close button, one try covers both the read and the send here, so a
                // failed read skips the send altogether.
                using (XmlTextReader reader = new XmlTextReader(input1))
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
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, compact1);
                }
                catch { }
            }
            catch { }


            try
            {
                user.Disconnect_Transceiver(user.clientSocket_RS232);
                RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;

            }
            catch { }
        }

        else
        {
        }

    }

    /// <summary>
    /// Shows the channel state without connecting. The single space it appends raises TextChanged,
    /// which starts the first read if the socket is already connected.
    /// </summary>
    private void RS232_DataTransfer_Load(object sender, EventArgs e)
    {
        
        UpdateTextBox222(" ");

        if(!user.clientSocket_RS232.Connected)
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
    /// ON is momentary as well. Unchecking it re-enters this handler, which connects a fresh socket
    /// and starts one reader. Clearing the receive box afterwards raises TextChanged, which tries
    /// another read that ends at once if the first one is waiting.
    /// </summary>
    private void RS232_ON_checkBox_CheckedChanged(object sender, EventArgs e)
    {
        if (RS232_ON_checkBox.Checked)
        {
            RS232_ON_checkBox.Checked = false;
            RS232_RecData_textBox.Text = "";
            // The call re-entered above has made the one connect attempt.
            return;
        }

        // Nothing happens while the socket still reports connected.
        if (!user.clientSocket_RS232.Connected)
        {
            user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            try
            {
                // Begin asynchronous connection
                IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, this.RS232_TRX.Transceiver_TCP_Port, null, null);

                // Wait for the connection to complete or timeout after 2000ms
                bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                if (success && user.clientSocket_RS232.Connected)
                {
                   
                    RS232_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                    RS232_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                    mainform.RS232_checkBox.BackColor = System.Drawing.Color.DodgerBlue;
                    
                }
                
                else
                {
                    // Handle connection timeout
                    throw new Exception("Connection Timeout: Failed to establish connection.");
                }
            }
            catch { }
            // A timeout throws into the empty catch and leaves the colours as they were. The
            // reader below is started whether or not the connect worked; against an unconnected
            // socket its Receive throws and the thread ends.
            try
            {
                if (RS232_ReceiveDataFormat_comboBox.Text == "HEX")
                {
                    ctThreadcanread22 = new Thread(RS232_TR_ReadHex_Function);
                    ctThreadcanread22.Start();
                }
                else if (RS232_ReceiveDataFormat_comboBox.Text == "ASCII")
                {
                    ctThread = new Thread(RS232_TR_Read_Function);
                    ctThread.Start();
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
    /// Runs after the form has closed, including after the close button. It clears the receive box,
    /// closes the channel if it is open, and then, after 100 ms, opens a new connection on a fresh
    /// socket; no reader is started here.
    /// </summary>
    private void RS232NewScreenClosed(object sender, FormClosedEventArgs e)
    {
        RS232_RecData_textBox.Text = "";

        if (user.clientSocket_RS232.Connected)
        {
            string initial_state = "2";
            string xmlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
            try
            {
                XmlTextWriter xmlWrite;
                xmlWrite = new XmlTextWriter(xmlpath, System.Text.Encoding.UTF8);
                xmlWrite.WriteStartDocument(true);
                xmlWrite.Formatting = Formatting.Indented;
                xmlWrite.Indentation = 2;

                xmlWrite.WriteStartElement("root");
                mainform.createNode_CloseConnection(initial_state, xmlWrite);  //write in it

                xmlWrite.WriteEndElement();
                xmlWrite.WriteEndDocument();
                xmlWrite.Close();


            }
            catch
            {
                
            }

            string compact1;
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            try
            {

                string input1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(input1))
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
                }
                catch { }
                compact1 = sb1.ToString();

                try
                {
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, compact1);
                }
                catch { }
            }
            catch { }


            try
            {
                user.Disconnect_Transceiver(user.clientSocket_RS232);
                RS232_ON_checkBox.BackColor = System.Drawing.Color.Transparent;
                RS232_OFF_checkBox.BackColor = System.Drawing.Color.Red;

            }
            catch { }
        }
        else
        {
        }


            System.Threading.Thread.Sleep(100);
            // When the socket no longer reports connected, a new one is connected here, and on
            // success the main window's indicator is set to blue.
            if (!user.clientSocket_RS232.Connected)
            {
                user.clientSocket_RS232 = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                try
                {
                    // Begin asynchronous connection
                    IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, this.RS232_TRX.Transceiver_TCP_Port, null, null);

                    // Wait for the connection to complete or timeout after 2000ms
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                    if (success && user.clientSocket_RS232.Connected)
                    {
                        RS232_OFF_checkBox.BackColor = System.Drawing.Color.Transparent;
                        RS232_ON_checkBox.BackColor = System.Drawing.Color.LawnGreen;
                        mainform.RS232_checkBox.BackColor = System.Drawing.Color.DodgerBlue;
                    }
                    else
                    {
                        // Handle connection timeout
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch { }


            }
            else
            {
            }

    }

    /// <summary>
    /// Keeps the caret at the end so that typed or loaded text stays in view.
    /// </summary>
    private void RS232_SendData_textBox_TextChanged(object sender, EventArgs e)
    {
        RS232_SendData_textBox.SelectionStart = RS232_SendData_textBox.Text.Length;
        RS232_SendData_textBox.ScrollToCaret();
    }

    private void RS232_senddataformat_comboBox_SelectedIndexChanged(object sender, EventArgs e) //rs232 send data format switch
    {
        // This field is what the send button tests.
        RS232_SendDataFormat = RS232_senddataformat_comboBox.Text;
    }

    /// <summary>
    /// Toggling Auto clears any first digit held from before, so the next hex key starts a fresh
    /// pair.
    /// </summary>
    private void rs232Click(object sender, EventArgs e)
    {
        RS232FirstHexChar = "";
    }

    }
}
