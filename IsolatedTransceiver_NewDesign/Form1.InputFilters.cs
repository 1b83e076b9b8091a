/*
 * Form event handlers that keep form fields in step with their controls, filter what can be typed
 * or pasted into the bus setup boxes, check numeric fields when focus leaves them, and send CAN
 * and I2C data to sockets. The key handlers let through only hex, binary or decimal characters.
 * The Validating handlers cancel the focus change for values above the UInt32 or byte limit. When
 * Enter is pressed with CAN auto mode on, the last line of the CAN box is checked and written to
 * an XML file beside the executable. That file is read back into an indented string and sent on
 * the CAN socket. The I2C loader checks every line of a chosen file before showing it and sending
 * it line by line, or sends the raw file when the mode is neither Master Read nor Master Write.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Xml;
using calvoTor;
using TabControl = System.Windows.Forms.TabControl;



namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one element holding the given text at the current position of a writer the caller
        /// has already opened. The caller is responsible for the document's start, end and closing.
        /// </summary>
        public void createNodeBoard_IP(string Board_IP, XmlTextWriter writer)
        {
            writer.WriteStartElement("Board_IP ");
            writer.WriteString(Board_IP);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Same pattern as createNodeBoard_IP, for the server address: one element with text,
        /// written into the caller's open writer.
        /// </summary>
        public void createNodeServerIP(string ServerIP, XmlTextWriter writer)
        {
            writer.WriteStartElement("ServerIP ");
            writer.WriteString(ServerIP);
            writer.WriteEndElement();
        }

        //////////////////////////////////////////////////////
        private void Enter_IP_Address_textbox_TextChanged(object sender, EventArgs e)
        {
            // The field is updated on every change, so while the user is typing it holds partial
            // or empty text as well as the finished address.
            ip_address = Enter_IP_Address_textbox.Text;
        }

        /////////////////////////////////////////////////////////////
        private void ServerIP_Application_textBox_TextChanged(object sender, EventArgs e)
        {

        }






    //////////////////////////////////////////////////////////////////////////////
    /// RS485
        private void RS485_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void RS485_senddataformat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the item's displayed text rather than its index, so the field follows
            // whatever label is selected.
            RS485_SendDataFormat = RS485_senddataformat_comboBox.Text;
        }

        private void RS232_SendDataFormatcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the RS485 handler, for the RS232 send format.
            RS232_SendDataFormat = RS232_SendDataFormatcomboBox.Text;
        }
        /////////////////////////////////////////////////////////////////////////
        /// Send RS485
        /// 
        private void RS485CLICK(object sender, EventArgs e)
        {
            // Each of these click handlers only empties one shared FirstHexChar field; the same
            // pattern follows for RS232, I2C, LVDS and SPI.
            RS485FirstHexChar = "";

        }



        private void RS232Click(object sender, EventArgs e)
        {
            RS232FirstHexChar = "";
        }



        private void I2CClick(object sender, EventArgs e)
        {
            I2C3FirstHexChar = "";
        }



        private void I2C_Mode_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact texts "Slave" and "Master" change the read/write combo. Any other
            // text leaves its enabled state as it was.
            if (I2C_Mode_comboBox.Text == "Slave")
            {
                I2C_WR_FlagcomboBox.Enabled = false;
            }
            else if (I2C_Mode_comboBox.Text == "Master")
            {
                I2C_WR_FlagcomboBox.Enabled = true;
            }
        }

        private void SPI_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest text in view after
            // every change, whether the text was typed or set from code.
            SPI_SendData_textBox.SelectionStart = this.SPI_SendData_textBox.Text.Length;
            SPI_SendData_textBox.ScrollToCaret();
        }
        //////////////////////////////////////////////////////////////////////////////////////////////////////////
        /// LVDS
        /// 

        private void LVDS_SendData_textbox_TextChanged(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.SelectionStart = this.LVDS_SendData_textbox.Text.Length;
            LVDS_SendData_textbox.ScrollToCaret();
        }






        private void LVDS_BaudRateTx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so the box stays editable. Setting
            // Handled drops every other key, so "12a" can only be typed as "12". Pasted text does
            // not go through KeyPress.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
            {
                e.Handled = true;
            }
        }

        private void LVDS_BaudRateRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-control filter as the Tx box.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
            {
                e.Handled = true;
            }
        }

        private void EnableDisableTransceivers_ItemCheck(object sender, ItemCheckEventArgs e)
        {
     
           
           
        }
        //////////////////////////////////////////////////////////////////////////////////////////////////////
        /// CAN 
        /// 
        private void CAN_KeyPresstextbox8(object sender, KeyPressEventArgs e)
        {

            // The key is upper-cased first, so lowercase a–f pass the 0x41–0x46 test and are
            // replaced by their uppercase form, leaving only uppercase hex in the box. 'R' must
            // already be uppercase; a lowercase 'r' falls to the final else and is dropped.
            int number = (int)Char.ToUpper(e.KeyChar);

            if ((char.IsDigit(e.KeyChar)) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (number > 0x40 && number < 0x47)
            {
                e.KeyChar = (char)number;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == "R")
            {
                e.KeyChar = (char)number;
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == ":")
            {
                e.KeyChar = (char)number;
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            // Enter is a control character, so it passed the filter above and also starts the
            // send. KeyPress runs before the key reaches the box, so Lines still holds the text
            // typed before this Enter.
            if (e.KeyChar == (char)13)
            {
                
                    // With auto mode off, Enter only inserts a newline and nothing is parsed.
                    if (this.CAN0_Auto_checkBox.Checked)
                    {
                        long k = 0;
                        int linenumberoperator = 0;             
                        foreach (string item in textBox8.Lines)
                        {
                            linenumberoperator = linenumberoperator + 1;

                            k++;
                            // Only the last line of the box is parsed: with three lines k must
                            // reach 3. The line count is the same on every runtime, while
                            // GetLineFromCharIndex counts lines from 1 under Mono.
                            if (k == this.textBox8.Lines.Length)
                            {
                                // Splitting on ':' puts the identifier in [0] and the data in [1].
                                // A line without ':' has no [1]; reading it throws, and the empty
                                // catch drops the line without a message. In "12:34:56" only "12"
                                // and "34" are used.
                                String[] ParserSending = item.Split(':');
                                try
                                {
                                    // The identifier is read as hex (up to FFFFFFFF =
                                    // 4294967295); one that is not hex throws and the line is
                                    // silently dropped by the outer catch.
                                    long ParserSendingItemId = Convert.ToInt64(ParserSending[0], 16);
                                    try
                                    {
                                        // The identifier must be 3 to 8 characters and
                                        // 0..2047 or 0x08000000..0xffffffff. Data must be "R"
                                        // or an even length from 2 to 16, whatever the
                                        // identifier's length.
                                        if ((((ParserSending[0] != "" && ParserSending[1] != "" && ParserSending[0].Length > 0) && ParserSending[0].Length < 9 && (((ParserSendingItemId >= 0 && ParserSendingItemId <= 2047) || (ParserSendingItemId >= 0x08000000 && ParserSendingItemId <= 0xffffffff)) && ((ParserSending[1].Length == 1 && (ParserSending[1] == "R")) || (ParserSending[1].Length == 2) || (ParserSending[1].Length == 4) || (ParserSending[1].Length == 6) || (ParserSending[1].Length == 8) || (ParserSending[1].Length == 10) || (ParserSending[1].Length == 12) || (ParserSending[1].Length == 14) || (ParserSending[1].Length == 16)) && ((ParserSending[0].Length == 3) || (ParserSending[0].Length == 4) || (ParserSending[0].Length == 5) || (ParserSending[0].Length == 6) || (ParserSending[0].Length == 7) || (ParserSending[0].Length == 8))))) && (item.IndexOf(":") != -1))
                                        {
                                            // Traced: "123:11223344" gives id 0x123 = 291, inside
                                            // 0..2047, with a 3-char id and 8-char data, so it
                                            // reaches this point. "FFF:11" gives 4095, outside
                                            // both ranges, and shows the invalid-line message. The
                                            // file name is fixed, so every send overwrites the
                                            // previous command file.
                                            String ppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (@"can_send_Cmd1.xml"));
                                            try
                                            {
                                                // A failure while writing ends the send, so no
                                                // earlier file on disk is sent in its place.
                                                XmlTextWriter writer = new XmlTextWriter(ppath, System.Text.Encoding.UTF8);
                                                // The argument true writes standalone="yes" into the
                                                // declaration.
                                                writer.WriteStartDocument(true);
                                                writer.Formatting = System.Xml.Formatting.Indented;
                                                writer.Indentation = 2;
                                                // CAN_Data is the root that wraps whatever
                                                // createNodeCANCommand1 writes for the id and data.
                                                writer.WriteStartElement("CAN_Data");
                                                CAN_TRX.createNodeCANCommand1(ParserSending[0], ParserSending[1], writer);
                                                writer.WriteEndElement();
                                                writer.WriteEndDocument();
                                                // Close flushes the file to disk. It has to come
                                                // before the XmlReader below opens the same path, or
                                                // the reader would see incomplete content.
                                                writer.Close();
                                            }
                                            catch
                                            { return; }
                                            string nnewpath;


                                            // The file is read back and copied node by node into a
                                            // StringBuilder, which turns it into one indented
                                            // string in memory. That string, not the file, is what
                                            // goes out on the socket.
                                            StringBuilder sbCAN = new StringBuilder();

                                            string newppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (@"can_send_Cmd1.xml"));
                                            using (XmlReader reader = XmlReader.Create(newppath))
                                            using (XmlWriter writer1 = XmlWriter.Create(sbCAN, new XmlWriterSettings { Indent = true }))
                                            {

                                                // The switch copies element names, text, comments
                                                // and the declaration. No element's attributes are
                                                // written, so only names and text reach the string.
                                                while (reader.Read())
                                                {

                                                    switch (reader.NodeType)
                                                    {
                                                        case XmlNodeType.Element:
                                                            writer1.WriteStartElement(reader.Name);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        case XmlNodeType.XmlDeclaration:
                                                            // The declaration is written again through
                                                            // WriteProcessingInstruction with the name "xml".
                                                            writer1.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Attribute:
                                                            break;

                                                        case XmlNodeType.Text:
                                                            writer1.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer1.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // WriteFullEndElement always writes a separate
                                                            // closing tag, never the short self-closing form.
                                                            writer1.WriteFullEndElement();
                                                            break;

                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                            // Despite its name, nnewpath holds the XML text, not a
                                            // path.
                                            nnewpath = sbCAN.ToString();


                                            // Connection is judged by
                                            // evalboard.clientSocket_config, while the text is
                                            // sent on user.clientSocket_CAN. Any exception from
                                            // the send is swallowed, so a failed send shows
                                            // nothing.
                                            if (evalboard.clientSocket_config.Connected)
                                            {
                                                try
                                                {
                                                    CAN_TRX.Send_Data(user.clientSocket_CAN, nnewpath);
                                                }
                                                catch
                                                { }
                                            }
                                            else
                                            {
                                                using (new TimedDialog(800))
                                                {

                                                    MessageBox.Show("Try To Connect Before ! ");

                                                }
                                            }
                                            using (new calvoTor.TimedDialog(1600))
                                            {
                                            }
                                            // Thread.Sleep runs on the UI thread, so the form
                                            // freezes for 150 ms after each valid Enter. This
                                            // comes after the empty TimedDialog block above has
                                            // been created and disposed.
                                            Thread.Sleep(150);

                                        }

                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show("Line " + (linenumberoperator).ToString() + " is invalid ");
                                        }
                                    }
                                    catch
                                    { }
                                }
                                catch
                                { }
                            }
                            else
                            { }
                        }
                    }
            }
        }

////////////////////////////
        ////////////////////////////////////

        private void CAN_ErrFilter_checkBox00_CheckedChanged(object sender, EventArgs e)
        {
            // The error mask list can be used only while error filtering is checked. Disabling it
            // does not change which items are checked.
            if (this.CAN_ErrFilter_checkBox00.Checked)
            {
                this.ErrMaskListcheckedListBox00.Enabled = true;
            }
            else { this.ErrMaskListcheckedListBox00.Enabled = false; }
        }
        ////////////////////////////
       
        private void PCVersiontextBox_TextChanged(object sender, EventArgs e)
        {
            // The file goes beside the executable, where Form1_Load reads it, and is rewritten on
            // every keystroke.
            TextWriter ProjectVersion = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PC_Software_Version.txt"));
            ProjectVersion.WriteLine(PCVersiontextBox.Text);
            // Close flushes the line and releases the file before the next keystroke opens it
            // again. A new StreamWriter truncates the file, so it holds only the latest text.
            ProjectVersion.Close();
        }

        private void checkBox7_CheckedChanged_2(object sender, EventArgs e)
        {
            if (checkBox7.Checked)
            {
                // Unchecking at once makes the box act like a button: each check runs one load,
                // and the box is clear for the next click.
                checkBox7.Checked = false;
                // The send box and both validation flags (0 valid, 1 invalid) are reset before any
                // branch runs, so text or a failure from an earlier file does not carry over.
                I2C_SendDatatextBox.Text = "";
                I2C_FileFormatValidation2 = 0;
                I2C_FileFormatValidation = 0;


                // There are three paths. Master with Read expects 2-hex-char lines, Master with
                // Write expects 4-hex-char lines, and any other combination sends the raw file
                // unchecked. On bools, the single & gives the same result as &&.
                if (I2C_Mode_comboBox.Text == "Master" & I2C_WR_FlagcomboBox.Text == "Read")
                {



                    System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                    dlg.Title = "Browse XML file";
                    if (dlg.ShowDialog() == DialogResult.Cancel)
                        return;

                    // The whole file text is kept so the box can show it if validation fails. This
                    // reader stays open through both passes and is closed at the end of the
                    // branch.
                    StreamReader processInputFileRedingProcess = new StreamReader(dlg.FileName);

                    string processDataSend = processInputFileRedingProcess.ReadToEnd();


                    // File.ReadLines splits lines the same way StreamReader.ReadLine does, so this
                    // count matches the passes below. An empty file (0 lines) is marked invalid
                    // straight away.
                    Int64 I2CLOOP = File.ReadLines(dlg.FileName).Count();
                    string processTheSentDataFromController = processDataSend;
                    Int64 LineNuberInControllerReceive = 0;
                    Int64 LineNumberInputFile = 0;
                    if (I2CLOOP == 0)
                    {
                        I2C_FileFormatValidation = 1;
                    }

                    // Each pass reopens the file and reads it line by line. When the first bad
                    // line is found, LineNumberInputFile is set to I2CLOOP, which ends both loops,
                    // so only one message appears.
                    while (LineNumberInputFile < I2CLOOP)
                        try
                        {
                            StreamReader reader2 = new StreamReader(dlg.FileName);
            try
            {
                while ((reader2.EndOfStream == false) && LineNumberInputFile < I2CLOOP)
                {
                    string line = reader2.ReadLine();

                    LineNumberInputFile = LineNumberInputFile + 1;

                    try
                    {
                        // The Length >= 2 guard stops Substring from throwing on short lines. A
                        // one-character line or a blank line in the middle of the file is flagged
                        // in the else branch.
                        if (line.Length >= 2)
                        {

                            // A line passes only if it is exactly two characters and each is a
                            // decimal digit or, after upper-casing, in 0x40–0x47. That range
                            // covers 'A' to 'F' and also '@' and 'G'. Example: "3f" passes, while
                            // "3F0" fails on length.
                            int k = (Char.ToUpper(Char.Parse(line.Substring(0, 1))));

                            int y = (Char.ToUpper(Char.Parse(line.Substring(1, 1))));
                            if ((((((line.Length == 2) && ((Char.IsDigit(line.Substring(0, 1), 0) == true) ||
                                    ((k >= 0x40) && (k <= 0x47)))) &&
                                    ((Char.IsDigit(line.Substring(1, 1), 0) == true) ||
                                    ((y >= 0x40) && (y <= 0x47)))))))
                            { }
                            else
                            {
                                I2C_FileFormatValidation = 1;
                                MessageBox.Show("Invalid data in line  " + LineNumberInputFile);
                                LineNumberInputFile = I2CLOOP;


                            }
                        }
                        else

                        {
                            I2C_FileFormatValidation = 1;
                            MessageBox.Show("Invalid data in line  " + LineNumberInputFile);
                            LineNumberInputFile = I2CLOOP;
                        }
                    }
                    catch { }
                }
            }
            catch { }
            reader2.Dispose();
        }
        catch { }
    /////////
                    using (new TimedDialog(1800))
                    {
                    }
    // Only a file whose lines all passed is shown and sent. The second pass rereads the file,
    // appends each line to the cleared send box, and starts sending only after the last line has
    // been appended.
    if (I2C_FileFormatValidation == 0)
                    {
                        try
                        {
                            while (LineNuberInControllerReceive < I2CLOOP)
                                try
                                {
                                    StreamReader reader = new StreamReader(dlg.FileName);
            try
            {


                while ((reader.EndOfStream == false))
                {
                    string line = reader.ReadLine();
                    I2C_SendDatatextBox.Text = I2C_SendDatatextBox.Text + line + System.Environment.NewLine;

                    LineNuberInControllerReceive = LineNuberInControllerReceive + 1;
                    if (LineNuberInControllerReceive == I2CLOOP)
                    {
                        try
                        {
                            // Sending uses the box's lines rather than the file's. Because every
                            // appended line ends in a newline, Lines ends with an empty entry;
                            // that empty string is also passed on and adds 0 to the counter.
                            string[] ParserSendfile = I2C_SendDatatextBox.Lines;
            foreach (string itemfile in ParserSendfile)
                            {
                                try
                                {
                                    // An exception from one line's send is swallowed, so the
                                    // remaining lines are still sent.
                                    I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, itemfile);
                                    // The counter grows by the length of the line sent divided
                                    // by 1000; 3 lines of "3F" add 0.006.
                                    I2C_VAR_TX = I2C_VAR_TX + (((double)itemfile.Length / (double)1000));
            I2C_TX_DATA = I2C_VAR_TX.ToString();

                                }
                                catch { }
                            }
        }
                        catch { }
                    }
                    
                       
                }


            }
            catch { }
            reader.Dispose();
            
        }
                                catch { }
                        }   
        catch { }
                    }
                    else
    {
        // On failure the box shows the raw file text and nothing is sent.
        I2C_SendDatatextBox.Text = processTheSentDataFromController;
        MessageBox.Show(" File Format Is Wrong");

    }

    // The reader opened before validation is closed only here, after both passes.
    processInputFileRedingProcess.Close();
}
//// send Write file
else if (I2C_Mode_comboBox.Text == "Master" & I2C_WR_FlagcomboBox.Text == "Write")
{



    // The Write branch repeats the Read branch step by step, using I2C_FileFormatValidation2 and
    // 4-character lines.
    System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
    dlg.Title = "Browse XML file";
    if (dlg.ShowDialog() == DialogResult.Cancel)
        return;

    StreamReader processInputFileRedingProcess = new StreamReader(dlg.FileName);

    string processDataSend = processInputFileRedingProcess.ReadToEnd();

    Int64 I2CLOOP = File.ReadLines(dlg.FileName).Count();
    string processTheSentDataFromController = processDataSend;
    Int64 LineNuberInControllerReceive = 0;
    Int64 LineNumberInputFile = 0;
    if (I2CLOOP == 0)
    {
        I2C_FileFormatValidation2 = 1;
    }

    while (LineNumberInputFile < I2CLOOP)
        try
        {
            StreamReader reader2 = new StreamReader(dlg.FileName);
            try
            {
                while ((reader2.EndOfStream == false) && LineNumberInputFile < I2CLOOP)
                {
                    string line = reader2.ReadLine();

                    LineNumberInputFile = LineNumberInputFile + 1;
                    try
                    {
                        // The Length >= 4 guard stops the four Substring calls from throwing;
                        // shorter lines, blank ones included, are flagged in the else branch.
                        if (line.Length >= 4)
                        {

                            int k = (Char.ToUpper(Char.Parse(line.Substring(0, 1))));
                            int y = (Char.ToUpper(Char.Parse(line.Substring(1, 1))));
                            int u = (Char.ToUpper(Char.Parse(line.Substring(2, 1))));
                            int z = (Char.ToUpper(Char.Parse(line.Substring(3, 1))));
                            // Each of the four characters gets the same digit-or-0x40–0x47 test;
                            // "1A2b" passes after upper-casing, and "1A2B5" fails on length.
                            if ((((((line.Length == 4) && line.Substring(2, 1).Length != 0) && ((Char.IsDigit(line.Substring(0, 1), 0) == true) || ((k >= 0x40) && (k <= 0x47)))) && ((Char.IsDigit(line.Substring(1, 1), 0) == true) || ((y >= 0x40) && (y <= 0x47)))) && ((Char.IsDigit(line.Substring(2, 1), 0) == true) || ((u >= 0x40) && (u <= 0x47)))) && ((Char.IsDigit(line.Substring(3, 1), 0) == true) || ((z >= 0x40) && (z <= 0x47)))) { }
                            else
                            {
                                I2C_FileFormatValidation2 = 1;
                                MessageBox.Show("Invalid data in line  " + LineNumberInputFile);
                                LineNumberInputFile = I2CLOOP;


                            }
                        }
                        else

                        {
                            I2C_FileFormatValidation2 = 1;
                            MessageBox.Show("Invalid data in line  " + LineNumberInputFile);
                            LineNumberInputFile = I2CLOOP;
                        }
                    }
                    catch { }
                }
            }
            catch { }
            reader2.Dispose();
        }
        catch { }
    using (new TimedDialog(1800))
    {
    }
    // Same display-then-send pass as in the Read branch, reached only when every line is four
    // valid characters.
    if (I2C_FileFormatValidation2 == 0)
    {
        try
        {
            while (LineNuberInControllerReceive < I2CLOOP)
                try
                {
                    StreamReader reader = new StreamReader(dlg.FileName);
                    try
                    {


                        while ((reader.EndOfStream == false))
                        {
                            string line = reader.ReadLine();
                            I2C_SendDatatextBox.Text = I2C_SendDatatextBox.Text + line + System.Environment.NewLine;

                            LineNuberInControllerReceive = LineNuberInControllerReceive + 1;
                            if (LineNuberInControllerReceive == I2CLOOP)
                            {
                                try
                                {
                                    string[] ParserSendfile = I2C_SendDatatextBox.Lines;
                    foreach (string itemfile in ParserSendfile)
                                    {
                                        try
                                        {
                                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, itemfile);
                                            // Same counter step as the Read branch: line length
                                            // divided by 1000.
                                            I2C_VAR_TX = I2C_VAR_TX + (((double)itemfile.Length / (double)1000));
                    I2C_TX_DATA = I2C_VAR_TX.ToString();

                                        }
                                        catch { }
                                    }
                }
                                catch { }
                            }
                        }
                    }
                    catch { }            
                    reader.Dispose();
                }
                catch { }
        }
                          catch { }
    }
            else
            {
                // On failure the raw file is shown and nothing is sent, as in the Read branch.
                I2C_SendDatatextBox.Text = processTheSentDataFromController;
                MessageBox.Show(" File Format Is Wrong");
            }
            processInputFileRedingProcess.Close();
        }
        else
        {
    // Any other mode, Slave included, skips validation. The file is shown as it is and sent as one
    // block of bytes.
    System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                    dlg.Title = "Browse  file";
                    if (dlg.ShowDialog() == DialogResult.Cancel)
                        return;

                    StreamReader processInputFileRedingProcess = new StreamReader(dlg.FileName);

                    string processDataSend = processInputFileRedingProcess.ReadToEnd();

                    processInputFileRedingProcess.Close();

I2C_SendDatatextBox.Text = processDataSend;

string i2c_values = processDataSend;
// Encoding.ASCII turns each character outside ASCII into '?', so the bytes sent can differ from
// the file for such text.
Byte[] sendbyte = System.Text.Encoding.ASCII.GetBytes(i2c_values);
                    
try
    {
        // A failed send is swallowed, so the box shows the file even if nothing reached the
        // socket.
        user.clientSocket_I2C.Send(sendbyte);
    }
    catch { }
}
            }//checkbox
        }

        /////////////////////////////////////////////
        private void SPI_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void LVDS_Auto_Click(object sender, EventArgs e)
        {
            // Only empties LVDSFirstHexChar.
            LVDSFirstHexChar = "";

        }
        private void SPI_Auto_Click(object sender, EventArgs e)
        {
            // Only empties SPIFirstHexChar.
            SPIFirstHexChar = "";

        }

        private void checkBox9_CheckedChanged_1(object sender, EventArgs e)
        {

            // textBox8 is emptied on every change of the check state, before the state is even
            // read.
            textBox8.Text = "";
            if (LoadFILECan0.Checked)
            {
                // Same one-shot pattern as the I2C loader. FileFormatValidation is reset here but
                // never set, because this path does no format check.
                LoadFILECan0.Checked = false;
                FileFormatValidation = 0;
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Title = "Browse XML file";
                if (dlg.ShowDialog() == DialogResult.Cancel)
                    return;
                String readfile;
                StreamReader reader = new StreamReader(dlg.FileName);
                readfile = reader.ReadToEnd();
                Int64 K = File.ReadLines(dlg.FileName).Count();
                //////////////////////////////////////////

                string newreadfile = readfile;
                textBox8.Text = newreadfile;

                    // The whole file goes to SendTenACK as one string, without the per-line checks
                    // of the Enter path in the CAN box.
                    user.SendTenACK(user.clientSocket_CAN, newreadfile);

//////////////////////////////////////////////////
            }
        }

        private void CAN0AutoClick(object sender, EventArgs e)
        {
            // Only empties listofErrorline.
            listofErrorline = "";

        }

        private void SPIMaxSpeedValidating(object sender, CancelEventArgs e)
        {

            try
            {
                // Convert.ToUInt64 parses decimal text. A value above 4294967295 that still fits
                // in UInt64 sets e.Cancel, which keeps focus in the box. Negative text, or a value
                // beyond UInt64, throws OverflowException, which the FormatException catch does
                // not handle.
                UInt64 value = Convert.ToUInt64(SPI_MaxSpeed_textBox.Text);
                if (value > UInt32.MaxValue)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("You have to enter number up to 4294967295");

                }
            }
            catch (FormatException)
            {
                e.Cancel = true;
                // Both an empty box and non-numeric text throw FormatException, and the text
                // decides the message: "" gives the empty message, "12k" gives the other one.
                if (SPI_MaxSpeed_textBox.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("SPI Max Speed Value field is empty");

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("SPI Max Speed Value is false");
                }
            }
        }

        private void LVDSBaudRateTXValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same range rule as the SPI speed check, for the Tx baud rate.
                UInt64 value = Convert.ToUInt64(LVDS_BaudRate_Tx_textBox.Text);
                if (value > UInt32.MaxValue)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("You have to enter number up to 4294967295");

                }
            }
            catch (FormatException)
            {
                e.Cancel = true;
                // Any text that fails to parse gets this "empty" message, not only an empty box.
                System.Windows.Forms.MessageBox.Show("LVDS BaudRate Tx field is empty");
            }
        }

        private void LVDS_BaudRateRxValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same range rule, for the Rx baud rate.
                UInt64 value = Convert.ToUInt64(LVDS_BaudRate_Rx_textBox.Text);
                if (value > UInt32.MaxValue)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("You have to enter number up to 4294967295");

                }
            }
            catch (FormatException)
            {
                e.Cancel = true;
                // As with Tx, any text that fails to parse shows the "empty" message.
                System.Windows.Forms.MessageBox.Show("LVDS BaudRate Rx field is empty");
            }
        }

        private void CANBitRateValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // TextBox.Text is never null, so UInt64.Parse gives the same results as
                // Convert.ToUInt64 in the SPI check.
                UInt64 value = UInt64.Parse(CAN_BitRate_textBox00.Text);
                if (value > UInt32.MaxValue)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("You have to enter number up to 4294967295");

                }
            }
            catch (FormatException)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("CAN Bit Rate field is empty");
            }
        }

        private void textBox49keydown(object sender, KeyEventArgs e)
        {

            // Ctrl+V and any press of Insert, Shift+Insert included, trigger a clipboard check.
            // newstr keeps only '0' and '1', so it equals the clipboard text only when every
            // character is binary. "0110" passes, while "01 10" sets SuppressKeyPress. An empty
            // clipboard gives "" on both sides and is let through.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }

        }

        private void filter1Extended_keydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask1normalkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask1extendedkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void filternormal2keydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void filter2extendedkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask2normalkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask2extendedkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void filter3normalkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void filter3extendedkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";

                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask3normalkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void mask3extendedkeydown(object sender, KeyEventArgs e)
        {
            // Same binary-only paste check as textBox49keydown.
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    if ((tstrClpBrd[i] == '0') || (tstrClpBrd[i] == '1'))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void Filter1Normalkeydown(object sender, KeyEventArgs e)
        {

        }

        private void filter1normalMouseDown(object sender, MouseEventArgs e)
        {

        }
        
        private void label50_Click_1(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void SPI_Maxspeed_keydown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    // This is the digit-only form of the paste check: "1000000" passes, and
                    // "1,000,000" is suppressed.
                    if (Char.IsDigit(tstrClpBrd[i]))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

        private void I2CClientValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // Parsing is decimal, while the key filter below lets A–F through. Text such as
                // "1A" therefore throws FormatException and shows the "false" message, and "300"
                // parses but is over 255.
                UInt64 value = UInt64.Parse(I2C_Client_textBox.Text);
                // Byte.MaxValue caps the value at 255, one byte.
                if (value > Byte.MaxValue)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("You have to enter number up to 255");

                }
            }
            catch (FormatException)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("The I2C Client Value is false");
            }
        }

        private void I2CClient_keypress(object sender, KeyPressEventArgs e)
        {
            // Same hex filter as the CAN box but without 'R' and ':'. It accepts digits, control
            // keys and a–f in either case, turning lowercase into uppercase.
            int number = (int)Char.ToUpper(e.KeyChar);

            if ((char.IsDigit(e.KeyChar)) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (number > 0x40 && number < 0x47)
            {
                e.KeyChar = (char)number;
                e.Handled = false;
            }

            else
            {
                e.Handled = true;
            }
        }

        private void I2CClient_keydown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.V) || e.KeyCode == Keys.Insert)
            {
                string tstrClpBrd = Clipboard.GetText();
                string newstr = "";
                for (int i = 0; i < tstrClpBrd.Length; i++)
                {
                    // The letters are compared as exact uppercase strings, so a paste with
                    // lowercase hex is refused even though typing those letters works: "1a" is
                    // suppressed, "1A" passes.
                    if (Char.IsDigit(tstrClpBrd[i]) || (tstrClpBrd[i].ToString() == "A") ||
                        (tstrClpBrd[i].ToString() == "B") || (tstrClpBrd[i].ToString() == "C") ||
                        (tstrClpBrd[i].ToString() == "D") || (tstrClpBrd[i].ToString() == "E") ||
                        (tstrClpBrd[i].ToString() == "F"))
                        newstr = newstr + tstrClpBrd[i].ToString();
                }
                if (newstr != tstrClpBrd)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;

            }
        }

    }
}
