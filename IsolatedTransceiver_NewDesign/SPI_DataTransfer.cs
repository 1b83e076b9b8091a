/*
 * Gives a window for exchanging ASCII or hex data with a board over the TCP socket held in
 * user.clientSocket_SPI. Bytes go out from typed keys when Auto is on, from the Send button, or
 * from a loaded file, with hex split into two-digit pairs, one byte each. Replies are read on new
 * threads: each append to the receive box raises its TextChanged, which starts the next blocking
 * read, and every read passes the shared receiving flag by reference to Form1.ReceiveAlone. While
 * the socket is connected, the Close button, closing the window and OFF each send an XML close
 * request on the config socket and drop the SPI socket; the first two then connect a fresh one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using calvoTor;
using System.Text;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// The window needs user, evalboard and SPI_TRX set before it is shown. They are public and
    /// never assigned in this class, and the Load handler reads user.clientSocket_SPI at once. All
    /// handlers run on the UI thread; only the reader threads, the receive chain and
    /// UpdateTextBox_spi222 run on worker threads.
    /// </summary>
    public class SPI_DataTransfer : Form
    {
        /// <summary>
        /// This is updated from the receive format box but is never read in this class.
        /// </summary>
        string SPI_ReceiveDataFormat = "ASCII";
        /// <summary>
        /// Path of the receive log. It starts relative, so it resolves against the process working
        /// directory. Turning Log To File on replaces it with the chosen file, and the read chain
        /// in the receive box handler appends to it while the log box is checked.
        /// </summary>
        public string SPI_Location = "log.txt";
        /// <summary>
        /// A separate Form1 instance built with this window. It supplies ToByteArray2 for hex pairs
        /// and createNode_CloseConnection for the close request, and the connect paths recolour its
        /// SPI_checkBox.
        /// </summary>
        Form1 mainform = new Form1();

        // Set while a receive waits on the channel's socket (Form1.ReceiveAlone), so a reader
        // started beside it ends at once.
        private int receiving;

        /// <summary>
        /// Both format boxes start at ASCII, so the string tests in the send, key and receive code
        /// begin in ASCII mode. For the Send button and the receive code, a value other than
        /// "ASCII" or "HEX" matches neither branch, so nothing happens. The key handler and the
        /// file loader treat any non-HEX value as ASCII.
        /// </summary>
        public SPI_DataTransfer()
        {
            InitializeComponent();
            SPI_ReceiveDataFormatcomboBox.Text = "ASCII";
            SPI_SendDataFormatcomboBox.Text = "ASCII";
            // A fixed-width font keeps hex pairs lined up in both boxes.
            SPI_SendData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, SPI_SendData_textBox.Font.Size);
            SPI_RecData_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, SPI_RecData_textBox.Font.Size);
        }

        /// <summary>
        /// Close Window handler. It runs the same close request as the OFF box, reconnects like the
        /// ON box, starts one reader and closes the form. Each step has its own empty catch, so a
        /// failed step is silent and the next one still runs.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            // If the link is up, the board is told to close it. The stop flag is written to
            // CloseConnectionSPI.xml next to the executable, then the file is read back and
            // rewritten as an indented string, which is sent on the config socket.
            if (user.clientSocket_SPI.Connected)// close connection and create  new one
            {
                string flag_Stop = "1";
                // The same file is rewritten on every close request and read back straight after.
                // If it can't be written, the catch below hides the failure, and the read-back
                // sees whatever file is already in the executable's folder.
                string xmlPath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                XmlTextWriter writer;
                try
                {
                    writer = new XmlTextWriter(xmlPath2, System.Text.Encoding.UTF8);
                    // WriteStartDocument(true) writes the XML declaration with standalone="yes",
                    // and it must come before the root element.
                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartElement("root");
                    mainform.createNode_CloseConnection(flag_Stop, writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    // Close flushes and releases the file, which has to happen before the
                    // XmlTextReader below opens the same path.
                    writer.Close();
                }
                catch { }

                string formatted_xmlPath;
                // Collects the re-serialised request. If the read-back fails, its catch hides the
                // failure, and the string sent may be empty or incomplete.
                var stringBuilderEC = new StringBuilder();
                string ecPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                try
                {
                    // The copy keeps element names, text, comments and the declaration. Read never
                    // stops on attributes, and the element case writes only the name, so
                    // attributes do not reach the sent string. CDATA and whitespace nodes are
                    // dropped too, and Indent lays the output out afresh.
                    using (var reader = new XmlTextReader(ecPath))
                    {
                        // With no resolver, external DTDs and entities are not fetched while the
                        // file is read back.
                        reader.XmlResolver = null;
                        var settingsEC = new XmlWriterSettings();
                        settingsEC.Indent = true;
                        using (var xmlWriter = XmlWriter.Create(stringBuilderEC, settingsEC))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        xmlWriter.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        xmlWriter.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.CDATA:
                                        break;
                                    case XmlNodeType.ProcessingInstruction:
                                    case XmlNodeType.XmlDeclaration:
                                        // The declaration arrives as a node named "xml" and goes
                                        // back out through WriteProcessingInstruction. XmlWriter
                                        // accepts that only as the first thing in its output.
                                        xmlWriter.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        xmlWriter.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        // WriteFullEndElement always writes a separate closing
                                        // tag, so an element that had one keeps it rather than
                                        // collapsing to the short empty form.
                                        xmlWriter.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                    case XmlNodeType.EntityReference:
                                        break;
                                    case XmlNodeType.EndEntity:
                                        break;
                                }
                            }
                        }
                    }
                }
                catch { }
                formatted_xmlPath = stringBuilderEC.ToString();
                try
                {
                    // The close request goes out on the board's config socket, not the SPI socket,
                    // so it can still be sent while the SPI link is being torn down.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, formatted_xmlPath);
                }
                catch { }
                try
                {
                    // The OFF and ON colours change only if Disconnect_Transceiver returns without
                    // throwing; otherwise they keep their old state.
                    user.Disconnect_Transceiver(user.clientSocket_SPI);
                    SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                    SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                }
                catch { }
            }
            else
            {
            }
            // The pause gives the disconnect time to finish before Connected is checked again.
            Thread.Sleep(100);
            // This check runs whether or not a disconnect happened above. If the socket was never
            // connected, the method goes straight to making a new one.
            if (!user.clientSocket_SPI.Connected)
            {
                // A socket that has been disconnected is not reconnected here. A fresh one is made
                // and takes its place in user.clientSocket_SPI.
                user.clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                    // The connect waits for at most 2000 ms. On a timeout the exception below is
                    // thrown and swallowed, so the window simply stays marked OFF.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    // The wait handle is signalled when the attempt completes, whether it worked
                    // or not. Connected is checked as well to tell a refused connect from a good
                    // one.
                    if (success && user.clientSocket_SPI.Connected)
                    {
                        mainform.SPI_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                        SPI_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                        SPI_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch
                {

                }
            }
            else { }
            try
            {
                // A reader starts even when the connect above failed. Any failure in its read is
                // swallowed by the reader's own catch.
                if (SPI_ReceiveDataFormatcomboBox.Text == "HEX")
                {
                    ctThreadcanread_SPI_Hex = new Thread(SPI_TR_ReadHex_Function);
                    ctThreadcanread_SPI_Hex.Start();
                }
                else if (SPI_ReceiveDataFormatcomboBox.Text == "ASCII")
                {
                    ctThread = new Thread(SPI_TR_Read_Function);
                    ctThread.Start();
                }
            }
            catch { }
            // After reconnecting and starting one read, the window closes. Closing raises
            // FormClosed, which runs the close and reconnect sequence in SPINewScreenClosed a
            // second time.
            Close();
        }

        /// <summary>
        /// Target host for every connect attempt in this window, paired with
        /// SPI_TRX.Transceiver_TCP_Port. It starts as an empty string, so it has to be set before
        /// ON, Close or closing the form tries to connect.
        /// </summary>
        public string ip_address = "";
        private void SPI_ClearReceivebutton_Click(object sender, EventArgs e)
        {
            // Clearing raises TextChanged on the receive box, which starts one more background
            // read if the socket is connected.
            SPI_RecData_textBox.Text = "";
        }

        private void SPI_ClearSendbutton_Click(object sender, EventArgs e)
        {
            // Clearing also resets the hex pairing, because the key handler decides first or
            // second digit from the box length. SPIFirstHexChar keeps its old value, but the next
            // key overwrites it.
            SPI_SendData_textBox.Text = "";
        }

        private void SPI_SaveFilebutton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 makes All files the default filter.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter creates the file or overwrites it, writing UTF-8, and only the text
                // now in the receive box is saved.
                StreamWriter SaveFile = new StreamWriter(saveFileDialog1.FileName.ToString());
                string retxt = SPI_RecData_textBox.Text;
                SaveFile.Write(retxt);
                SaveFile.Close();
            }
        }

        /// <summary>
        /// Load File handler. The send box is cleared first and the file is read whole. An
        /// exception from reading or from the ASCII send lands in the outer catch and shows the
        /// Data Not Sent message.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            SPI_SendData_textBox.Text = "";
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Browse txt file";
            if (open.ShowDialog() == DialogResult.Cancel) { }
            else
            {
                try
                {
                    string DataFile;
                    StreamReader reader = new StreamReader(open.FileName);
                    string readData = reader.ReadToEnd();
                    reader.Close();
                    DataFile = readData; ;
                    if (SPI_SendDataFormatcomboBox.Text == "HEX")
                    {
                        // Empty lines are left out of the check. The character count also leaves
                        // out the newline characters, so only digits on each line are compared.
                        string[] linecount = DataFile.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        // Lines are split on Environment.NewLine only. On Windows a file that uses
                        // bare '\n' therefore stays one line, and its '\n' characters fail the hex
                        // check.
                        int intNumRows = linecount.Length;
                        int N = 0;
                        int charCount = 0;
                        int lineIndex = 0;
                        // Count the number of characters in Data
                        for (lineIndex = 0; lineIndex < intNumRows; lineIndex++)
                        {
                            // charCount is the total number of characters on the kept lines, and N
                            // is how many of them are hex digits; the file passes only when the
                            // two are equal. Example: "0x1F" has charCount 4 but N 3, because 'x'
                            // is not counted, so it fails. An empty file gives 0 and 0 and passes
                            // with nothing to send.
                            charCount = charCount + linecount[lineIndex].Length;
                            string tempaa = linecount[lineIndex];
                            for (int charIndex = 0; charIndex < tempaa.Length; charIndex++)
                            {
                                char character = tempaa[charIndex];
                                string temp = character.ToString();
                                // Only uppercase 0-9 and A-F count. A lowercase hex file, or one
                                // with spaces, fails the check and "Wrong File Format" is shown.
                                if ((temp == "1") || (temp == "2") || (temp == "3") || (temp == "4") || (temp == "5") || (temp == "6") || (temp == "7") || (temp == "8")
                                    || (temp == "9") || (temp == "0") || (temp == "A") || (temp == "B") || (temp == "C") || (temp == "D") || (temp == "E") || (temp == "F"))
                                {
                                    N = N + 1;
                                }
                                else
                                {

                                }
                            }
                        }

                        // Check if the HEX numbers are correct
                        if (N == charCount)
                        {
                            // Setting Text here also raises the send box's TextChanged, which
                            // moves the caret to the end.
                            SPI_SendData_textBox.Text = readData;
                        }
                        else
                        {
                            MessageBox.Show("Wrong File Format");
                        }
                        // This reads the box whether or not the check passed. On a failed check
                        // the box was cleared at the start of the method, so no lines are sent.
                        string[] line = SPI_SendData_textBox.Lines;
                        string strTemp2;
                        string strTemp;
                        byte[] info;
                        for (int i = 0; i < line.Length; i++)
                        {
                            strTemp2 = line[i];
                            // An odd-length line gets a '0' put in front of its last digit, so
                            // every byte has two digits. Example: "ABC" becomes "AB0C", which is
                            // sent as 0xAB 0x0C.
                            if (strTemp2.Length % 2 != 0)
                            {
                                strTemp = strTemp2.Substring(0, strTemp2.Length - 1) + "0" + strTemp2.Substring(strTemp2.Length - 1, 1);
                            }
                            else
                            {
                                strTemp = strTemp2;
                            }

                            // After the padding above, ToByteArray2 always gets an even number of
                            // digits.
                            info = mainform.ToByteArray2(strTemp);
                            try
                            {
                                // Each line goes out in its own Send. A failure on one line is
                                // swallowed, so the remaining lines are still tried.
                                user.clientSocket_SPI.Send(info);
                                Array.Clear(info, 0, info.Length - 1);
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {

                        // In ASCII mode the file goes to the box and the socket without any check.
                        // A Send error falls to the outer catch and shows the message.
                        SPI_SendData_textBox.Text = readData;
                        // ASCII files are sent as a single Send of the whole file. Non-ASCII
                        // characters are encoded as '?'.
                        byte[] info = Encoding.ASCII.GetBytes(DataFile);
                        user.clientSocket_SPI.Send(info);
                    }
                }
                catch
                {
                    MessageBox.Show("Data Not Sent !!!, Try again");
                }
            }
        }

        private void SPI_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end so the newest text stays in view and typed characters are
            // added at the end.
            SPI_SendData_textBox.SelectionStart = SPI_SendData_textBox.Text.Length;
            SPI_SendData_textBox.ScrollToCaret();
        }
        /// <summary>
        /// Holds the first hex digit typed in Auto mode until its partner arrives. A click on Auto
        /// clears it; Clear and a format change do not.
        /// </summary>
        string SPIFirstHexChar;
        string SPISecondtHexChar;
        /// <summary>
        /// Key handler for the send box. e.Handled = true keeps a key out of the box, and false
        /// lets the box insert it. In Auto mode it also sends: hex bytes once a pair is complete,
        /// ASCII characters one by one. Without Auto it only filters hex input.
        /// </summary>
        private void SPI_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {

            int asciVal;
            if (SPI_Auto_checkBox.Checked)
            {
                if (e.KeyChar != '\r')
                {

                    // The backspace test has no braces, so it guards the whole HEX/ASCII block
                    // below. Backspace is let through to the box but is never sent.
                    if (e.KeyChar != 8)

                        if (SPI_SendDataFormatcomboBox.Text == "HEX")
                        {


                            asciVal = (int)Char.ToUpper(e.KeyChar);

                            // Digits and control characters go through to the box. Backspace and
                            // Enter were already taken out above, so any other control key that
                            // reaches here still takes part in the pairing below.
                            if ((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar)))
                            {
                                e.Handled = false;
                                // Every second typed character completes a byte. The first
                                // character of a pair is held in SPIFirstHexChar until the second
                                // one arrives, and then the two go out as one byte. Example:
                                // typing "4" then "1" sends 0x41.
                                if ((SPI_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    SPIFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    // Each completed pair is sent alone, one byte per Send. A send
                                    // failure is swallowed, and the digit still stays in the box.
                                    byte[] info = mainform.ToByteArray2(SPIFirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_SPI.Send(info);
                                        Array.Clear(info, 0, info.Length - 1);
                                    }
                                    catch
                                    {

                                    }


                                }
                            }

                            else if (asciVal > 64 && asciVal < 71)
                            {
                                // Lowercase a-f are turned into uppercase before they reach the
                                // box, so the text only ever holds uppercase hex. Character codes
                                // 65 to 70 are 'A' to 'F'.
                                e.KeyChar = (char)asciVal;
                                e.Handled = false;
                                if ((SPI_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    SPIFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    byte[] info = mainform.ToByteArray2(SPIFirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_SPI.Send(info);
                                        Array.Clear(info, 0, info.Length - 1);
                                    }
                                    catch
                                    {

                                    }

                                }

                            }
                            else
                            {
                                // Any other key is dropped: it is neither shown nor sent.
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // In ASCII Auto mode, every key except Enter and backspace goes out at
                            // once through SPI_TRX. The box still shows the key, because Handled
                            // stays false.
                            SPI_TRX.Send_Data_To_Transceiver(user.clientSocket_SPI, e.KeyChar.ToString());
                        }
                }
                else
                {
                    e.Handled = false;
                    // In HEX mode Enter is only passed to the box, while in ASCII mode a newline
                    // is sent right away.
                    if (SPI_SendDataFormatcomboBox.Text == "HEX")
                    {

                    }
                    else if (SPI_SendDataFormatcomboBox.Text == "ASCII")
                    {
                        SPI_TRX.Send_Data_To_Transceiver(user.clientSocket_SPI, Environment.NewLine);
                    }
                }

            }
            else
            {
                // With Auto off, nothing is sent while typing. HEX mode only filters which keys
                // the box accepts, and the text is sent later with the Send button.
                if (SPI_SendDataFormatcomboBox.Text == "HEX")
                {
                    // Same filter as the Auto branch. In ASCII mode without Auto, every key is
                    // accepted.
                    asciVal = (int)Char.ToUpper(e.KeyChar);

                    if ((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar)))
                    {
                        e.Handled = false;
                    }

                    else if (asciVal > 64 && asciVal < 71)
                    {
                        e.KeyChar = (char)asciVal;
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
        /// Clears and the space written at load change the box too, so reads start from those as
        /// well as from appended replies.
        /// </summary>
        private void SPI_ReceiveData_textBox_TextChanged(object sender, EventArgs e)
        {
            //Maintains focus on the Cursor by scrolling to last entered character.
            SPI_RecData_textBox.SelectionStart = SPI_RecData_textBox.Text.Length;
            SPI_RecData_textBox.ScrollToCaret();
            SPI_ReceiveDataFormat = SPI_ReceiveDataFormatcomboBox.Text;
            if (user.clientSocket_SPI.Connected)
            {
                // Each change of the receive box starts one more blocking Receive on a new thread.
                // Appending the reply changes the text again, which starts the next read, so the
                // reading goes on in a chain for as long as the socket stays connected.
                ThreadStart tsk = delegate
                {
                    try
                    {
                        // The receive buffer holds 10025 bytes. A longer reply arrives over
                        // several Receive calls, one chunk per chain step.
                        byte[] info = new byte[10025];
                        // ReceiveAlone returns the byte count of this read, and size bounds every
                        // use of info below. Leftover bytes in the buffer are therefore never
                        // shown.
                        int size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPI.Receive(info));
                        if (SPI_ReceiveDataFormatcomboBox.Text == "HEX")
                        {

                            // BitConverter.ToString renders each byte as two hex digits joined by
                            // '-', so n bytes become 3n-1 characters. Only the size bytes Receive
                            // returned are rendered, real 0x00 bytes included.
                            string returndata = BitConverter.ToString(info, 0, size);
                            string returndata4 = returndata;
                            // The remaining separators become spaces, so "41-42-43" is shown as
                            // "41 42 43".
                            string returndata5 = returndata4.Replace("-", " ");
                            // The leading space keeps this chunk apart from the one before.
                            // Example: two reads of 41 42 and 43 show as " 41 42 43".
                            UpdateTextBox_spi222(" " + returndata5);




                            if (SPI_LogFilecheckBox.Checked)
                            {
                                StreamWriter outputFile;
                                // The log file is created on the first write and appended to after
                                // that. Each entry is a timestamp line, the data and a blank line.
                                if (!File.Exists(SPI_Location))
                                {
                                    outputFile = new StreamWriter(SPI_Location);
                                }
                                else
                                {
                                    outputFile = File.AppendText(SPI_Location);
                                }
                                // DateTime.Now is written in the current culture's format.
                                outputFile.WriteLine(DateTime.Now);
                                // The log gets returndata4, which still has its '-' separators,
                                // not the spaced text shown on screen.
                                outputFile.WriteLine(returndata4);

                                outputFile.WriteLine();
                                outputFile.Close();
                            }
                            else
                            {
                            }
                        }
                        else if (SPI_ReceiveDataFormatcomboBox.Text == "ASCII")
                        {
                            // ASCII decoding is limited to the size bytes actually received. Bytes
                            // above 0x7F come out as '?'.
                            string returndata = Encoding.ASCII.GetString(info, 0, size);
                            // ASCII chunks are appended with no separator, so a reply split over
                            // two reads shows as one run of text.
                            UpdateTextBox_spi222(returndata);
                            if (SPI_LogFilecheckBox.Checked)
                            {
                                StreamWriter outputFile;
                                if (!File.Exists(SPI_Location))
                                {
                                    outputFile = new StreamWriter(SPI_Location);
                                }
                                else
                                {
                                    outputFile = File.AppendText(SPI_Location);
                                }
                                outputFile.WriteLine(DateTime.Now);
                                outputFile.WriteLine(returndata);

                                outputFile.WriteLine();
                                outputFile.Close();
                            }
                            else
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                };
                // new Thread makes a foreground thread. A thread still blocked in Receive keeps
                // the process running until its read returns or fails.
                new Thread(tsk).Start();
            }
        }

        private delegate void OutputUpdateDelegate555(string data55);

        /// <summary>
        /// The receive threads call this from outside the UI thread. Invoke hands the append over
        /// to the UI thread, since WinForms controls may only be changed there.
        /// </summary>
        public void UpdateTextBox_spi222(string data55)
        {

            // Load calls this directly on the UI thread, and the reader threads call it through
            // Invoke. Invoke blocks the reader until the append, and the TextChanged it raises,
            // have run.
            if (this.SPI_RecData_textBox.InvokeRequired)
                this.SPI_RecData_textBox.Invoke(new OutputUpdateDelegate555(OutputUpdateCallback_spi222), data55);
            else
                OutputUpdateCallback_spi222(data55);
        }
        /// <summary>
        /// Text += rebuilds the whole string, so each append takes longer as the box fills, until
        /// Clear empties it.
        /// </summary>
        private void OutputUpdateCallback_spi222(string data55)
        {
            // Appending raises TextChanged on the receive box, and that handler starts the next
            // socket read.
            SPI_RecData_textBox.Text += data55;
        }

        private void SPI_LogFilebutton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Send button handler. HEX sends each line of the box as its own run of bytes, and ASCII
        /// sends the whole box in one call. Errors in the HEX loop are swallowed line by line, and
        /// only the ASCII path tells the user about a failure.
        /// </summary>
        private void SPI_SendDatabutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPI_SendDataFormatcomboBox.Text == "HEX")
                {
                    string[] line = SPI_SendData_textBox.Lines;
                    string strTemp2;
                    string strTemp;
                    byte[] info;
                    for (int i = 0; i < line.Length; i++)
                    {
                        strTemp2 = line[i];
                        // Same padding as the file loader: "ABC" is sent as 0xAB 0x0C, not 0x0A
                        // 0xBC.
                        if (strTemp2.Length % 2 != 0)
                        {
                            strTemp = strTemp2.Substring(0, strTemp2.Length - 1) + "0" + strTemp2.Substring(strTemp2.Length - 1, 1);
                        }
                        else
                        {
                            strTemp = strTemp2;
                        }
                        info = mainform.ToByteArray2(strTemp);
                        try
                        {
                            user.clientSocket_SPI.Send(info);
                            Array.Clear(info, 0, info.Length - 1);
                        }
                        catch
                        {

                        }
                    }
                }
                else if (SPI_SendDataFormatcomboBox.Text == "ASCII")
                {
                    try
                    {
                        user.Send_Data_To_Transceiver(user.clientSocket_SPI, SPI_SendData_textBox.Text);
                    }
                    catch
                    {
                        using (TimedDialog td = new TimedDialog(800))
                        {
                            System.Windows.Forms.MessageBox.Show("Data Not Sent");

                        }
                    }

                }
            }
            catch
            {

            }
        }

        private void SPI_DataTransfer_Load(object sender, EventArgs e)
        {
            // Writing a space raises TextChanged, so the first background read starts as soon as
            // the form loads, if the socket is already connected.
            UpdateTextBox_spi222(" ");
            // The ON and OFF colours show the socket state found when the window opens; nothing
            // here tries to connect.
            if (!user.clientSocket_SPI.Connected)
            {
                SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                SPI_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                SPI_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
            }
        }

        /// <summary>
        /// Log To File handler. It acts only when the box becomes checked. Unchecking just stops
        /// the read chain from appending to SPI_Location.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (SPI_LogFilecheckBox.Checked)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Turning logging on first saves the current receive text with a timestamp to
                    // the chosen file. After that, later replies are appended to the same file
                    // through SPI_Location.
                    StreamWriter SaveFile = new StreamWriter(saveFileDialog1.FileName.ToString());
                    string retxt = SPI_RecData_textBox.Text;
                    // Write adds no line break, so the timestamp runs straight into the saved
                    // text. The chosen file is overwritten, not appended to.
                    SaveFile.Write(DateTime.Now);
                    SaveFile.Write(retxt);
                    SaveFile.Close();
                    // If the dialog is cancelled, SPI_Location keeps its old value ("log.txt" at
                    // the start), while logging stays checked.
                    SPI_Location = saveFileDialog1.FileName;
                }
            }
        }

        private void SPI_ReceiveDataFormatcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of format starts one more reader thread in the chosen mode. Threads
            // started earlier may still be blocked in Receive, and each of them takes a reply when
            // one arrives.
            SPI_ReceiveDataFormat = SPI_ReceiveDataFormatcomboBox.Text;
            try
            {
                if (SPI_ReceiveDataFormatcomboBox.Text == "HEX")
                {
                    ctThreadcanread_SPI_Hex = new Thread(SPI_TR_ReadHex_Function);
                    ctThreadcanread_SPI_Hex.Start();
                }
                else if (SPI_ReceiveDataFormatcomboBox.Text == "ASCII")
                {
                    ctThread = new Thread(SPI_TR_Read_Function);
                    ctThread.Start();
                }
            }
            catch { }
        }
        /// <summary>
        /// Reads one reply, up to 10025 bytes, as ASCII and appends it. Any socket error is
        /// swallowed, so a closed link just ends the thread.
        /// </summary>
        public void SPI_TR_Read_Function()
        {
            string returndata;
            int flag4 = 0;
            try
            {
                int size = 10025;
                byte[] info = new byte[size];
                // The count from ReceiveAlone limits the decode to the bytes that arrived.
                returndata = Encoding.ASCII.GetString(info, 0, Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPI.Receive(info)));
                // The append raises TextChanged on the receive box, so this one read also starts
                // the next read of the chain.
                UpdateTextBox_spi222(returndata);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads one reply and shows it as space-separated hex pairs. Any socket error is
        /// swallowed.
        /// </summary>
        public void SPI_TR_ReadHex_Function()
        {
            string returndata, returndata2, returndata3;
            int size = 10025;

            byte[] info = new byte[size];
            int rr = 0;
            try
            {
                rr = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPI.Receive(info));
                // Same rendering as the text-changed handler, for the rr bytes received.
                returndata = BitConverter.ToString(info, 0, rr);
                returndata2 = returndata;
                returndata3 = returndata2.Replace("-", " ");
                // As with the ASCII reader, this append starts the next chained read. Unlike the
                // chain, neither reader writes to the log file.
                UpdateTextBox_spi222(" " + returndata3);
            }
            catch
            {
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The ON box is turned off again at once, so it works like a push button. Turning it
            // off raises this handler a second time, which makes the connection; this call then
            // returns.
            if (SPI_ONcheckBox.Checked)
            {
                SPI_ONcheckBox.Checked = false;
                // Clearing the received text raises TextChanged, which starts a background read;
                // it ends at once while another read already waits.
                SPI_RecData_textBox.Text = ""; //Clears the received data on the screen
                // The call re-entered above has made the one connect attempt.
                return;
            }
            // With a socket already connected, ON only clears the received text.
            if (!user.clientSocket_SPI.Connected)
            {
                user.clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    if (success && user.clientSocket_SPI.Connected)
                    {
                        mainform.SPI_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                        SPI_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                        SPI_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                    }
                    else
                    {
                        // The throw is caught just below, so the reader threads are still started
                        // after a timeout.
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch
                {

                }
                try
                {
                    // One reader thread is started per connect attempt, in the receive format
                    // chosen at that moment.
                    if (SPI_ReceiveDataFormatcomboBox.Text == "HEX")
                    {
                        ctThreadcanread_SPI_Hex = new Thread(SPI_TR_ReadHex_Function);
                        ctThreadcanread_SPI_Hex.Start();
                    }
                    else if (SPI_ReceiveDataFormatcomboBox.Text == "ASCII")
                    {
                        ctThread = new Thread(SPI_TR_Read_Function);
                        ctThread.Start();
                    }
                }
                catch { }
            }
            else
            {
            }
        }

        private void SPI_OFFcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SPI_OFFcheckBox.Checked)
            {
                // The OFF box is reset like the ON box. The second call it triggers finds the
                // socket disconnected and does nothing.
                SPI_OFFcheckBox.Checked = false;
            }
            // In the nested call raised by resetting Checked, Checked is false and this block runs
            // the close. When the outer call resumes, the socket is normally disconnected already,
            // and nothing more happens. Unlike closing the window, OFF does not reconnect.
            if (user.clientSocket_SPI.Connected)// close connection and create  new one
            {
                string flag_Stop = "1";
                string xmlPath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                XmlTextWriter writer;
                try
                {
                    writer = new XmlTextWriter(xmlPath2, System.Text.Encoding.UTF8);
                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartElement("root");
                    mainform.createNode_CloseConnection(flag_Stop, writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
                catch { }

                string formatted_xmlPath;
                var stringBuilderEC = new StringBuilder();
                string ecPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                try
                {
                    using (var reader = new XmlTextReader(ecPath))
                    {
                        reader.XmlResolver = null;
                        var settingsEC = new XmlWriterSettings();
                        settingsEC.Indent = true;
                        using (var xmlWriter = XmlWriter.Create(stringBuilderEC, settingsEC))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        xmlWriter.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        xmlWriter.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.CDATA:
                                        break;
                                    case XmlNodeType.ProcessingInstruction:
                                    case XmlNodeType.XmlDeclaration:
                                        xmlWriter.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        xmlWriter.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        xmlWriter.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                    case XmlNodeType.EntityReference:
                                        break;
                                    case XmlNodeType.EndEntity:
                                        break;
                                }
                            }
                        }
                    }
                }
                catch { }
                formatted_xmlPath = stringBuilderEC.ToString();
                try
                {
                    // The request goes to evalboard's config socket. If evalboard is null, the
                    // exception is swallowed and only the SPI socket is dropped.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, formatted_xmlPath);
                }
                catch { }
                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_SPI);
                    SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                    SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                }
                catch { }
            }
            else
            {
            }
        }
        private void RS232_Data_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// This runs when the window closes by any route. It asks the board to close the link, then
        /// opens a new connection, so the socket is left connected for the next use of the window.
        /// </summary>
        private void SPINewScreenClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing raises TextChanged, which can start one more read on the socket that is
            // about to be dropped. The failure of that read is swallowed.
            SPI_RecData_textBox.Text = "";
            if (user.clientSocket_SPI.Connected)// close connection and create  new one
            {
                string flag_Stop = "1";
                string xmlPath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                XmlTextWriter writer;
                try
                {
                    writer = new XmlTextWriter(xmlPath2, System.Text.Encoding.UTF8);
                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartElement("root");
                    mainform.createNode_CloseConnection(flag_Stop, writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
                catch { }

                string formatted_xmlPath;
                var stringBuilderEC = new StringBuilder();
                string ecPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
                try
                {
                    using (var reader = new XmlTextReader(ecPath))
                    {
                        reader.XmlResolver = null;
                        var settingsEC = new XmlWriterSettings();
                        settingsEC.Indent = true;
                        using (var xmlWriter = XmlWriter.Create(stringBuilderEC, settingsEC))
                        {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        xmlWriter.WriteStartElement(reader.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        xmlWriter.WriteString(reader.Value);
                                        break;
                                    case XmlNodeType.CDATA:
                                        break;
                                    case XmlNodeType.ProcessingInstruction:
                                    case XmlNodeType.XmlDeclaration:
                                        xmlWriter.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        xmlWriter.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        xmlWriter.WriteFullEndElement();
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                    case XmlNodeType.EntityReference:
                                        break;
                                    case XmlNodeType.EndEntity:
                                        break;
                                }
                            }
                        }
                    }
                }
                catch { }
                formatted_xmlPath = stringBuilderEC.ToString();
                try
                {
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, formatted_xmlPath);
                }
                catch { }
                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_SPI);
                    SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                    SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                }
                catch { }
            }
            else
            {
            }
            // This runs on every close. Closing the window with the link down still tries a fresh
            // connect, which can hold the UI for about 100 + 2000 = 2100 ms.
            Thread.Sleep(100);
            if (!user.clientSocket_SPI.Connected)
            {
                user.clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    if (success && user.clientSocket_SPI.Connected)
                    {
                        mainform.SPI_checkBox.BackColor = System.Drawing.Color.RoyalBlue;
                        SPI_OFFcheckBox.BackColor = System.Drawing.Color.Transparent;
                        SPI_ONcheckBox.BackColor = System.Drawing.Color.LawnGreen;
                    }
                    else
                    {
                        // Unlike the other connect paths, a timeout here sets the OFF colours
                        // directly instead of throwing.
                        SPI_OFFcheckBox.BackColor = System.Drawing.Color.Red;
                        SPI_ONcheckBox.BackColor = System.Drawing.Color.Transparent;
                    }
                }
                catch
                {

                }
            }
            else { }
            
        }

        private void SPI_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void SPIAutocLICK(object sender, EventArgs e)
        {
            // Clicking Auto drops any half-typed hex pair, so the next byte starts fresh.
            SPIFirstHexChar = "";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their events: Close Window to button20_Click, ON and OFF
        /// to their CheckedChanged handlers, the receive box's TextChanged to the read chain, and
        /// FormClosed to SPINewScreenClosed. The send format box has no event, so its value matters
        /// only when a key, Send or Load File reads it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPI_DataTransfer));
            this.RS232_Data_panel = new System.Windows.Forms.Panel();
            this.SPI_LogFilecheckBox = new System.Windows.Forms.CheckBox();
            this.SPI_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.SPI_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.SPI_SaveFilebutton = new System.Windows.Forms.Button();
            this.SPI_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.SPI_ClearReceivebutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SPI_ReceiveDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.SPI_RecData_textBox = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.SPI_SendDatabutton = new System.Windows.Forms.Button();
            this.SPI_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.SPI_ClearSendbutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.SPI_SendDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.SPI_SendData_textBox = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.SPI_CloseWindowbutton = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.BoardAddresslabel = new System.Windows.Forms.Label();
            this.RS232_Data_panel.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // RS232_Data_panel
            // 
            this.RS232_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.RS232_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232_Data_panel.Controls.Add(this.SPI_LogFilecheckBox);
            this.RS232_Data_panel.Controls.Add(this.SPI_OFFcheckBox);
            this.RS232_Data_panel.Controls.Add(this.SPI_ONcheckBox);
            this.RS232_Data_panel.Controls.Add(this.SPI_SaveFilebutton);
            this.RS232_Data_panel.Controls.Add(this.SPI_InterfacecomboBox);
            this.RS232_Data_panel.Controls.Add(this.label51);
            this.RS232_Data_panel.Controls.Add(this.groupBox18);
            this.RS232_Data_panel.Controls.Add(this.button6);
            this.RS232_Data_panel.Controls.Add(this.SPI_SendDatabutton);
            this.RS232_Data_panel.Controls.Add(this.SPI_Auto_checkBox);
            this.RS232_Data_panel.Controls.Add(this.groupBox21);
            this.RS232_Data_panel.Location = new System.Drawing.Point(2, 2);
            this.RS232_Data_panel.Name = "RS232_Data_panel";
            this.RS232_Data_panel.Size = new System.Drawing.Size(661, 425);
            this.RS232_Data_panel.TabIndex = 98;
            this.RS232_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS232_Data_panel_Paint);
            // 
            // SPI_LogFilecheckBox
            // 
            this.SPI_LogFilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_LogFilecheckBox.Location = new System.Drawing.Point(482, 389);
            this.SPI_LogFilecheckBox.Name = "SPI_LogFilecheckBox";
            this.SPI_LogFilecheckBox.Size = new System.Drawing.Size(150, 30);
            this.SPI_LogFilecheckBox.TabIndex = 42;
            this.SPI_LogFilecheckBox.Text = "Log To File";
            this.SPI_LogFilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_LogFilecheckBox.UseVisualStyleBackColor = true;
            this.SPI_LogFilecheckBox.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // SPI_OFFcheckBox
            // 
            this.SPI_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_OFFcheckBox.Location = new System.Drawing.Point(281, 6);
            this.SPI_OFFcheckBox.Name = "SPI_OFFcheckBox";
            this.SPI_OFFcheckBox.Size = new System.Drawing.Size(39, 24);
            this.SPI_OFFcheckBox.TabIndex = 41;
            this.SPI_OFFcheckBox.Text = "OFF";
            this.SPI_OFFcheckBox.UseVisualStyleBackColor = true;
            this.SPI_OFFcheckBox.CheckedChanged += new System.EventHandler(this.SPI_OFFcheckBox_CheckedChanged);
            // 
            // SPI_ONcheckBox
            // 
            this.SPI_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_ONcheckBox.Location = new System.Drawing.Point(239, 6);
            this.SPI_ONcheckBox.Name = "SPI_ONcheckBox";
            this.SPI_ONcheckBox.Size = new System.Drawing.Size(39, 24);
            this.SPI_ONcheckBox.TabIndex = 40;
            this.SPI_ONcheckBox.Text = "ON";
            this.SPI_ONcheckBox.UseVisualStyleBackColor = true;
            this.SPI_ONcheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // SPI_SaveFilebutton
            // 
            this.SPI_SaveFilebutton.Location = new System.Drawing.Point(332, 389);
            this.SPI_SaveFilebutton.Name = "SPI_SaveFilebutton";
            this.SPI_SaveFilebutton.Size = new System.Drawing.Size(150, 30);
            this.SPI_SaveFilebutton.TabIndex = 39;
            this.SPI_SaveFilebutton.Text = "Save To File";
            this.SPI_SaveFilebutton.UseVisualStyleBackColor = true;
            this.SPI_SaveFilebutton.Click += new System.EventHandler(this.SPI_SaveFilebutton_Click);
            // 
            // SPI_InterfacecomboBox
            // 
            this.SPI_InterfacecomboBox.FormattingEnabled = true;
            this.SPI_InterfacecomboBox.Location = new System.Drawing.Point(112, 9);
            this.SPI_InterfacecomboBox.Name = "SPI_InterfacecomboBox";
            this.SPI_InterfacecomboBox.Size = new System.Drawing.Size(121, 21);
            this.SPI_InterfacecomboBox.TabIndex = 38;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(34, 12);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(72, 17);
            this.label51.TabIndex = 37;
            this.label51.Text = "Interface";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.SPI_ClearReceivebutton);
            this.groupBox18.Controls.Add(this.label2);
            this.groupBox18.Controls.Add(this.SPI_ReceiveDataFormatcomboBox);
            this.groupBox18.Controls.Add(this.label56);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.SPI_RecData_textBox);
            this.groupBox18.Location = new System.Drawing.Point(323, 29);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(332, 357);
            this.groupBox18.TabIndex = 35;
            this.groupBox18.TabStop = false;
            // 
            // SPI_ClearReceivebutton
            // 
            this.SPI_ClearReceivebutton.Location = new System.Drawing.Point(275, 13);
            this.SPI_ClearReceivebutton.Name = "SPI_ClearReceivebutton";
            this.SPI_ClearReceivebutton.Size = new System.Drawing.Size(54, 23);
            this.SPI_ClearReceivebutton.TabIndex = 11;
            this.SPI_ClearReceivebutton.Text = "Clear";
            this.SPI_ClearReceivebutton.UseVisualStyleBackColor = true;
            this.SPI_ClearReceivebutton.Click += new System.EventHandler(this.SPI_ClearReceivebutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Receive Data";
            // 
            // SPI_ReceiveDataFormatcomboBox
            // 
            this.SPI_ReceiveDataFormatcomboBox.FormattingEnabled = true;
            this.SPI_ReceiveDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.SPI_ReceiveDataFormatcomboBox.Location = new System.Drawing.Point(208, 15);
            this.SPI_ReceiveDataFormatcomboBox.Name = "SPI_ReceiveDataFormatcomboBox";
            this.SPI_ReceiveDataFormatcomboBox.Size = new System.Drawing.Size(66, 21);
            this.SPI_ReceiveDataFormatcomboBox.TabIndex = 9;
            this.SPI_ReceiveDataFormatcomboBox.SelectedIndexChanged += new System.EventHandler(this.SPI_ReceiveDataFormatcomboBox_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(100, 19);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(111, 13);
            this.label56.TabIndex = 8;
            this.label56.Text = "Receive Data Format ";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Location = new System.Drawing.Point(6, 561);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(356, 85);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Save/Receive Config";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button4);
            this.groupBox20.Controls.Add(this.button5);
            this.groupBox20.Controls.Add(this.label57);
            this.groupBox20.Controls.Add(this.textBox5);
            this.groupBox20.Location = new System.Drawing.Point(3, 8);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(347, 72);
            this.groupBox20.TabIndex = 7;
            this.groupBox20.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(120, 15);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(97, 23);
            this.button4.TabIndex = 28;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(3, 15);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(97, 23);
            this.button5.TabIndex = 27;
            this.button5.Text = "Save";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(2, 47);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "Location :";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(71, 44);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(267, 20);
            this.textBox5.TabIndex = 1;
            // 
            // SPI_RecData_textBox
            // 
            this.SPI_RecData_textBox.BackColor = System.Drawing.Color.Black;
            this.SPI_RecData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.SPI_RecData_textBox.Location = new System.Drawing.Point(11, 41);
            this.SPI_RecData_textBox.Multiline = true;
            this.SPI_RecData_textBox.Name = "SPI_RecData_textBox";
            this.SPI_RecData_textBox.ReadOnly = true;
            this.SPI_RecData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPI_RecData_textBox.Size = new System.Drawing.Size(310, 308);
            this.SPI_RecData_textBox.TabIndex = 0;
            this.SPI_RecData_textBox.TextChanged += new System.EventHandler(this.SPI_ReceiveData_textBox_TextChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(205, 390);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 30);
            this.button6.TabIndex = 34;
            this.button6.Text = "Load  File";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // SPI_SendDatabutton
            // 
            this.SPI_SendDatabutton.Location = new System.Drawing.Point(14, 390);
            this.SPI_SendDatabutton.Name = "SPI_SendDatabutton";
            this.SPI_SendDatabutton.Size = new System.Drawing.Size(98, 30);
            this.SPI_SendDatabutton.TabIndex = 33;
            this.SPI_SendDatabutton.Text = "Send Data";
            this.SPI_SendDatabutton.UseVisualStyleBackColor = true;
            this.SPI_SendDatabutton.Click += new System.EventHandler(this.SPI_SendDatabutton_Click);
            // 
            // SPI_Auto_checkBox
            // 
            this.SPI_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_Auto_checkBox.Location = new System.Drawing.Point(113, 390);
            this.SPI_Auto_checkBox.Name = "SPI_Auto_checkBox";
            this.SPI_Auto_checkBox.Size = new System.Drawing.Size(90, 30);
            this.SPI_Auto_checkBox.TabIndex = 32;
            this.SPI_Auto_checkBox.Text = "Auto";
            this.SPI_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_Auto_checkBox.UseVisualStyleBackColor = true;
            this.SPI_Auto_checkBox.CheckedChanged += new System.EventHandler(this.SPI_Auto_checkBox_CheckedChanged);
            this.SPI_Auto_checkBox.Click += new System.EventHandler(this.SPIAutocLICK);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.SPI_ClearSendbutton);
            this.groupBox21.Controls.Add(this.label1);
            this.groupBox21.Controls.Add(this.label58);
            this.groupBox21.Controls.Add(this.SPI_SendDataFormatcomboBox);
            this.groupBox21.Controls.Add(this.SPI_SendData_textBox);
            this.groupBox21.Location = new System.Drawing.Point(5, 29);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(315, 357);
            this.groupBox21.TabIndex = 31;
            this.groupBox21.TabStop = false;
            // 
            // SPI_ClearSendbutton
            // 
            this.SPI_ClearSendbutton.Location = new System.Drawing.Point(251, 14);
            this.SPI_ClearSendbutton.Name = "SPI_ClearSendbutton";
            this.SPI_ClearSendbutton.Size = new System.Drawing.Size(54, 23);
            this.SPI_ClearSendbutton.TabIndex = 41;
            this.SPI_ClearSendbutton.Text = "Clear";
            this.SPI_ClearSendbutton.UseVisualStyleBackColor = true;
            this.SPI_ClearSendbutton.Click += new System.EventHandler(this.SPI_ClearSendbutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Send Data";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(86, 18);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 13);
            this.label58.TabIndex = 14;
            this.label58.Text = "Send Data Format";
            // 
            // SPI_SendDataFormatcomboBox
            // 
            this.SPI_SendDataFormatcomboBox.FormattingEnabled = true;
            this.SPI_SendDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.SPI_SendDataFormatcomboBox.Location = new System.Drawing.Point(187, 14);
            this.SPI_SendDataFormatcomboBox.Name = "SPI_SendDataFormatcomboBox";
            this.SPI_SendDataFormatcomboBox.Size = new System.Drawing.Size(61, 21);
            this.SPI_SendDataFormatcomboBox.TabIndex = 13;
            // 
            // SPI_SendData_textBox
            // 
            this.SPI_SendData_textBox.BackColor = System.Drawing.Color.Black;
            this.SPI_SendData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.SPI_SendData_textBox.Location = new System.Drawing.Point(2, 41);
            this.SPI_SendData_textBox.Multiline = true;
            this.SPI_SendData_textBox.Name = "SPI_SendData_textBox";
            this.SPI_SendData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPI_SendData_textBox.Size = new System.Drawing.Size(306, 308);
            this.SPI_SendData_textBox.TabIndex = 12;
            this.SPI_SendData_textBox.TextChanged += new System.EventHandler(this.SPI_SendData_textBox_TextChanged);
            this.SPI_SendData_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPI_SendData_KeyPress);
            // 
            // button13
            // 
            this.button13.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.Transceivers_NewScreen;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(61, 434);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 43);
            this.button13.TabIndex = 99;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // SPI_CloseWindowbutton
            // 
            this.SPI_CloseWindowbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SPI_CloseWindowbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPI_CloseWindowbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SPI_CloseWindowbutton.Location = new System.Drawing.Point(207, 433);
            this.SPI_CloseWindowbutton.Name = "SPI_CloseWindowbutton";
            this.SPI_CloseWindowbutton.Size = new System.Drawing.Size(167, 43);
            this.SPI_CloseWindowbutton.TabIndex = 100;
            this.SPI_CloseWindowbutton.Text = "Close Window";
            this.SPI_CloseWindowbutton.UseVisualStyleBackColor = true;
            this.SPI_CloseWindowbutton.Click += new System.EventHandler(this.button20_Click);
            // 
            // button17
            // 
            this.button17.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.blackfin_YCLinux;
            this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(380, 433);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(159, 43);
            this.button17.TabIndex = 102;
            this.button17.UseVisualStyleBackColor = true;
            // 
            // BoardAddresslabel
            // 
            this.BoardAddresslabel.AutoSize = true;
            this.BoardAddresslabel.Location = new System.Drawing.Point(560, 460);
            this.BoardAddresslabel.Name = "BoardAddresslabel";
            this.BoardAddresslabel.Size = new System.Drawing.Size(26, 13);
            this.BoardAddresslabel.TabIndex = 103;
            this.BoardAddresslabel.Text = "IP : ";
            // 
            // SPI_DataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 480);
            this.Controls.Add(this.BoardAddresslabel);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.SPI_CloseWindowbutton);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.RS232_Data_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SPI_DataTransfer";
            this.Text = "SPI_DataTransfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SPINewScreenClosed);
            this.Load += new System.EventHandler(this.SPI_DataTransfer_Load);
            this.RS232_Data_panel.ResumeLayout(false);
            this.RS232_Data_panel.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Panel RS232_Data_panel;
        private Label label51;
        private GroupBox groupBox18;
        private ComboBox SPI_ReceiveDataFormatcomboBox;

        private Label label56;
        private GroupBox groupBox19, groupBox20;
        private Button button4;
        private Button button5;
        private Label label57;
        private TextBox textBox5;
        /// <summary>
        /// ReadOnly for the user, so only code changes it. Each change can start a socket read
        /// through its TextChanged handler.
        /// </summary>
        TextBox SPI_RecData_textBox;

        private Button button6;
        private Button SPI_SendDatabutton;
        private CheckBox SPI_Auto_checkBox;
        private GroupBox groupBox21;
        private Label label58;
        private ComboBox SPI_SendDataFormatcomboBox;
        /// <summary>
        /// Its length decides the hex pairing in the key handler, and its Lines are what the Send
        /// button sends in HEX mode.
        /// </summary>
        TextBox SPI_SendData_textBox;
        private Button button13, SPI_CloseWindowbutton, button17;
        private Button SPI_SaveFilebutton;
        private Label label1;
        private Label label2;
        private Button SPI_ClearReceivebutton, SPI_ClearSendbutton;
        private CheckBox SPI_OFFcheckBox;
        private CheckBox SPI_ONcheckBox;
        private CheckBox SPI_LogFilecheckBox;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public; nothing in this class sets or reads it after InitializeComponent.
        /// </summary>
        public Label BoardAddresslabel;
        /// <summary>
        /// Public; nothing in this class reads its value.
        /// </summary>
        public ComboBox SPI_InterfacecomboBox;

        /// <summary>
        /// Owner of clientSocket_SPI. The connect paths put a new Socket in that field, and every
        /// handler and reader looks the field up when it runs, so they work on the current socket.
        /// </summary>
        public Transceiver user;
        /// <summary>
        /// Only its clientSocket_config is used, to carry the close request.
        /// </summary>
        public Evaluation_Board evalboard;
        /// <summary>
        /// Supplies the TCP port for every connect and the send used for ASCII typing in Auto mode.
        /// </summary>
        public SPI SPI_TRX;
        /// <summary>
        /// Each start overwrites these, so only the latest reader of each kind is referenced.
        /// Earlier readers are neither joined nor stopped, and each ends when its read does.
        /// </summary>
        private Thread ctThreadcanread_SPI_Hex, ctThread;
    };
}
