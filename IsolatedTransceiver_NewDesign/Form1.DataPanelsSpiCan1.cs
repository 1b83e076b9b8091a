/*
 * Event handlers for the form's RS232, SPI, LVDS and CAN1 data panels, and for switching between
 * its settings panels. They take text from send boxes, single key presses or loaded files and push
 * it to the matching socket held by user, either as raw bytes built from hex text by ToByteArray2
 * or as text through a Send_Data_To_Transceiver call. In HEX mode a loaded or typed line is
 * checked or padded to an even number of characters before conversion. In auto mode typed keys are
 * paired through the SPIFirstHexChar and LVDSFirstHexChar fields, so one send follows every second
 * accepted hex digit. Received SPI text reaches its box through UpdateTextBox_spi2, and each
 * change to that box may open an SPI_comm dialog on a worker thread whose answer goes back out
 * through TMB_command_processor. The SPI_VAR_TX and SPI_VAR_RX counters grow by one thousandth per
 * character and are mirrored into the SPI_TX_DATA and SPI_RX_DATA strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads a whole file into the RS232 send box and sends it at once in the format chosen in
        /// RS232_SendDataFormatcomboBox; any other combo text leaves the file shown but sends
        /// nothing.
        /// </summary>
        private void RS232_LoadFilebutton_Click(object sender, EventArgs e)
        {
            byte[] data1;

            OpenFileDialog of = new OpenFileDialog();
            of.Title = "Browse XML file";
            if (of.ShowDialog() == DialogResult.Cancel)
                return;

            string line;

            // The file is read in full and shown in the send box before any format check, so a
            // rejected file still stays visible.
            StreamReader sReader = new StreamReader(of.FileName);
            string s1 = sReader.ReadToEnd();
            sReader.Close();
            RS232_SendData_textBox.Text = s1;
            line = s1;

            if (RS232_SendDataFormatcomboBox.Text == "HEX")
            {
                // Splitting on Environment.NewLine with RemoveEmptyEntries drops blank lines, so
                // they count toward neither total; a bare line feed that is not part of that
                // sequence stays inside a line and counts as a non-hex character below.
                string[] lines = line.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                int lcount = lines.Length;
                // hexcount counts characters that are hex digits and totcount counts all
                // characters, so the file passes only when the two are equal.
                int hexcount = 0;
                int totcount = 0;
                for (int i = 0; i < lcount; i++)
                {
                    totcount += lines[i].Length;
                    string a = lines[i];
                    for (int j = 0; j < a.Length; j++)
                    {
                        char ch = a[j];
                        // Only uppercase A to F are listed, so a lowercase digit or a space makes
                        // hexcount fall short: the lines A1B2 and C3 give 6 of 6 and pass, while
                        // a1 gives 1 of 2 and is rejected.
                        switch (ch)
                        {
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                            case '5':
                            case '6':
                            case '7':
                            case '8':
                            case '9':
                            case '0':
                            case 'A':
                            case 'B':
                            case 'C':
                            case 'D':
                            case 'E':
                            case 'F':
                                hexcount++;
                                break;
                            default:
                                break;

                        }
                    }
                }
                if (hexcount == totcount)
                {
                    RS232_SendData_textBox.Text = s1;
                }
                else
                {
                    // A rejected file sends nothing and keeps its text in the box.
                    MessageBox.Show("Wrong File Format");
                    return;
                }
                string outstring;
                // Sending walks the box's Lines rather than the split array, so each text line
                // goes out as its own Send call, and blank lines are not skipped here.
                foreach (string line1 in RS232_SendData_textBox.Lines)
                {
                    string priline = line1;
                    int linelength = priline.Length;
                    // An odd-length line gets a '0' inserted before its last character so
                    // ToByteArray2 receives an even count of characters: ABC becomes AB0C, and a
                    // single 7 becomes 07.
                    if ((linelength % 2) != 0)
                    {
                        string oddlinelastchar = priline.Substring(linelength - 1, 1);
                        string oddlineremainchar = priline.Substring(0, linelength - 1);
                        outstring = oddlineremainchar + '0' + oddlinelastchar;
                    }
                    else
                    {
                        outstring = priline;
                    }

                    data1 = ToByteArray2(outstring);
                    try
                    {
                        // Each line goes straight to the raw RS232 socket with no counter update;
                        // a failing send is dropped and the loop moves on to the next line.
                        user.clientSocket_RS232.Send(data1);
                        Array.Clear(data1, 0, data1.Length - 1);
                    }
                    catch
                    {
                    }

                }
            }
            else if (RS232_SendDataFormatcomboBox.Text == "ASCII")
            {
                RS232_SendData_textBox.Text = s1;
                try
                {
                    // Encoding.ASCII turns each character outside 7-bit ASCII into '?', and the
                    // whole file, newlines included, goes out in one Send.
                    byte[] sendData = Encoding.ASCII.GetBytes(line);
                    user.clientSocket_RS232.Send(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes the RS232 receive box to a file the user picks; FilterIndex is 1-based, so 2
        /// preselects All files, and RestoreDirectory puts the process's current directory back
        /// after the dialog closes.
        /// </summary>
        private void RS232_SaveFile_button_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            SaveFileDialog1.FilterIndex = 2;
            SaveFileDialog1.RestoreDirectory = true;

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A StreamWriter built from a path alone overwrites an existing file and writes
                // UTF-8.
                StreamWriter sw = new StreamWriter(SaveFileDialog1.FileName.ToString());
                string file = RS232_ReceiveData_textBox.Text;
                sw.Write(file);
                sw.Close();
            }
        }

        /// <summary>
        /// Shows the RS232 settings panel together with click_confpanel and hides the other
        /// settings and data panels; the other panel buttons below follow this pattern with a
        /// different panel left visible.
        /// </summary>
        private void RS232_Configure_button_Click(object sender, EventArgs e)
        {
            RS232panel.Visible = true;
            click_confpanel.Visible = true;


            RS485_panel00.Visible = false;
            CAN0_panel.Visible = false;
            Board_Config_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            Initial_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        /// <summary>
        /// Sends the RS232 send box according to the RS232_SendDataFormat field rather than the
        /// combo box text, so it follows whatever value that field last received.
        /// </summary>
        private void RS232_SendDatabutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (RS232_SendDataFormat == "HEX")
                {
                    byte[] data;
                    string outstring;
                    // HEX mode pads and sends each line exactly as the load handler above does,
                    // and does not add to the TX counter.
                    foreach (string line in RS232_SendData_textBox.Lines)
                    {
                        string priline = line;
                        int linelength = priline.Length;
                        if ((linelength % 2) != 0)
                        {
                            string oddlinelastchar = priline.Substring(linelength - 1, 1);
                            string oddlineremainchar = priline.Substring(0, linelength - 1);
                            outstring = oddlineremainchar + '0' + oddlinelastchar;
                        }
                        else
                        {
                            outstring = priline;
                        }

                        data = ToByteArray2(outstring);
                        try
                        {
                            user.clientSocket_RS232.Send(data);
                            Array.Clear(data, 0, data.Length - 1);
                        }
                        catch
                        {
                        }

                    }
                }
                else if (RS232_SendDataFormat == "ASCII")
                {

                    try
                    {
                        // ASCII mode hands the whole box to Send_Data_To_Transceiver in one call,
                        // then adds one thousandth per character to RS232_VAR_TX: 250 characters
                        // add 0.25.
                        user.Send_Data_To_Transceiver(user.clientSocket_RS232, RS232_SendData_textBox.Text);
                        RS232_VAR_TX = RS232_VAR_TX + (RS232_SendData_textBox.Text.Length) / 1000.000;
                        RS232_TX_DATA = RS232_VAR_TX.ToString();
                    }
                    catch
                    {
                        // A failed ASCII send shows the message inside a TimedDialog using block
                        // and leaves the TX counter unchanged.
                        using (new TimedDialog(800))
                        {
                            MessageBox.Show("Data Not Sent");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters SPI keystrokes and, in auto mode, sends them; KeyPress fires before the
        /// character is inserted, so the text length read here does not yet include the key.
        /// </summary>
        private void SPI_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {
            int charValue;
            if (SPI_Auto_checkBox.Checked)
            {
                // Enter (13) skips the per-key branch; backspace (8) fails the brace-less if
                // below, which governs the whole following if and else, so it is neither filtered
                // nor sent and edits the box normally.
                if (e.KeyChar != 13)
                {
                    if (e.KeyChar != 8)
                        if (SPI_SendDataFormatcomboBox.Text == "HEX")
                        {
                            charValue = Char.ToUpper(e.KeyChar);
                            // Digits and control characters pass unchanged; here a control
                            // character is any other than Enter and backspace, and it takes part
                            // in the pairing like a digit.
                            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                            {
                                byte[] data1;
                                e.Handled = false;
                                if ((SPI_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    // SPIFirstHexChar is form state shared across key presses; it
                                    // holds only the first half of the next pair and is
                                    // overwritten by every accepted key typed at an even length.
                                    SPIFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    data1 = ToByteArray2(SPIFirstHexChar + e.KeyChar.ToString());

                                    try
                                    {
                                        user.clientSocket_SPI.Send(data1);
                                        Array.Clear(data1, 0, data1.Length - 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                                // Every accepted key adds one thousandth to SPI_VAR_TX, whether it
                                // was kept or sent.
                                SPI_VAR_TX = SPI_VAR_TX + .001;
                                SPI_TX_DATA = SPI_VAR_TX.ToString();
                            }
                            else if (charValue > 0x40 && charValue < 0x47)
                            {
                                byte[] data1;
                                // Keys whose uppercase form lies between 0x41 and 0x46, that is A
                                // to F, are replaced by that uppercase letter, so both the box and
                                // the sent pair hold uppercase.
                                e.KeyChar = (char)charValue;
                                e.Handled = false;

                                if ((SPI_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    SPIFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    data1 = ToByteArray2(SPIFirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_SPI.Send(data1);
                                        Array.Clear(data1, 0, data1.Length - 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                                SPI_VAR_TX = SPI_VAR_TX + .001;
                                SPI_TX_DATA = SPI_VAR_TX.ToString();
                            }
                            else
                            {
                                // Any other key is swallowed, so it neither appears in the box nor
                                // is sent.
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // Outside HEX each key is sent alone through SPI_TRX rather than user,
                            // with no pairing and no check that the combo box reads ASCII.
                            SPI_TRX.Send_Data_To_Transceiver(user.clientSocket_SPI, e.KeyChar.ToString());
                            SPI_VAR_TX = SPI_VAR_TX + .001;
                            SPI_TX_DATA = SPI_VAR_TX.ToString();
                        }
                }
                else
                {
                    // On Enter nothing goes out in HEX mode, while ASCII mode sends
                    // Environment.NewLine in place of the key; neither case touches the counter.
                    e.Handled = false;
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
                // Without auto mode no key is sent; HEX mode only limits input to hex digits and
                // control keys, uppercasing a to f, and other formats accept any key.
                if (SPI_SendDataFormatcomboBox.Text == "HEX")
                {
                    charValue = Char.ToUpper(e.KeyChar);
                    if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (charValue > 0x40 && charValue < 0x47)
                    {
                        e.KeyChar = (char)charValue;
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
        /// This runs on every change to the SPI receive box. It keeps the caret at the end and
        /// shows the RX counter, which grows by each chunk appended.
        /// </summary>
        private void textBox20_TextChanged(object sender, EventArgs e)
        {
            SPI_ReceiveData_textBox.SelectionStart = SPI_ReceiveData_textBox.Text.Length;
            // Scroll to the last line in the String
            SPI_ReceiveData_textBox.ScrollToCaret();
            // SPI_VAR_RX is raised in OutputUpdateCallback_spi2 before the text is appended, so
            // the string copied here already includes the chunk that caused this change.
            SPI_RX_DATA = SPI_VAR_RX.ToString();
            SPI_ReceiveDataFormat = SPI_ReceiveFormatcomboBox.Text;
            // While any SPI_DataTransfer form is open no dialog is started; otherwise every change
            // made while the SPI socket is connected starts a new thread and dialog, including
            // clearing a non-empty box.
            if (Application.OpenForms.OfType<SPI_DataTransfer>().Count() > 0)
            {
            }
            else
            {
                // Socket.Connected reflects the state as of the socket's last operation, so it
                // shows whether the link was up at its last send or receive.
                if (user.clientSocket_SPI.Connected)
                {

                    // The dialog runs on its own thread, so its modal ShowDialog does not block
                    // the main form. The received text is read here, on the UI thread.
                    string receivedText = SPI_ReceiveData_textBox.Text;
                    ThreadStart operation = delegate
                                                {
                                                    string returndata4 = "";
                                                    string returndata5 = "";
                                                    // The dialog receives one string of four
                                                    // semicolon-separated fields: a caption, a status
                                                    // text, an empty field and the received text.
                                                    returndata4 = "SPI Data Transfer" + ";" + "Data Received" + ";" + ";" + receivedText;
                                                    SPI_comm pc4 = new SPI_comm(returndata4);
                                                    pc4.ShowDialog();

                                                    // After the dialog closes, its four Send properties
                                                    // are joined with semicolons and passed to
                                                    // TMB_command_processor, which therefore runs on
                                                    // this worker thread, not on the UI thread.
                                                    returndata5 = pc4.Sendid + ";" + pc4.Sendfunction + ";" + pc4.Sendvar + ";" + pc4.Sendvalue;
                                                    TMB_command_processor(returndata5);
                                                };
                    // A new Thread is a foreground thread by default, so an open dialog keeps the
                    // process running until it is closed.
                    new Thread(operation).Start();

                }
            }
        }

        /// <summary>
        /// Entry point for received SPI text from any thread; off the UI thread it calls the box's
        /// Invoke, which blocks until OutputUpdateCallback_spi2 has run on the UI thread.
        /// </summary>
        public void UpdateTextBox_spi2(string data55)
        {
            if (SPI_ReceiveData_textBox.InvokeRequired)
                SPI_ReceiveData_textBox.Invoke(
                new OutputUpdateDelegate55(OutputUpdateCallback_spi2),
                new object[] { data55 });
            else
                OutputUpdateCallback_spi2(data55);
        }
        private void OutputUpdateCallback_spi2(string data55)
        {
            // Counts one thousandth per received character, so 40 characters add 0.04, then
            // appends the text; the append raises the box's TextChanged.
            SPI_VAR_RX = SPI_VAR_RX + (data55.Length) / 1000.000;
            SPI_ReceiveData_textBox.Text += data55;
        }

        /// <summary>
        /// Saves the SPI receive box to a chosen file in the same way RS232_SaveFile_button_Click
        /// saves the RS232 one.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            SaveFileDialog1.FilterIndex = 2;
            SaveFileDialog1.RestoreDirectory = true;

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(SaveFileDialog1.FileName.ToString());
                string file = SPI_ReceiveData_textBox.Text;
                sw.Write(file);
                sw.Close();
            }
        }

        /// <summary>
        /// Loads a file into the SPI send box and sends it like RS232_LoadFilebutton_Click, except
        /// that the box is emptied first and a failure to read the file or to send in ASCII shows a
        /// message, while a failing HEX send is still dropped line by line.
        /// </summary>
        private void SPI_LoadFilebutton_Click(object sender, EventArgs e)
        {
            SPI_SendData_textBox.Text = "";

            byte[] data2;
            OpenFileDialog of = new OpenFileDialog();
            of.Title = "Browse txt file";
            if (of.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string line;

            try
            {
                StreamReader sReader = new StreamReader(of.FileName);

                string s1 = sReader.ReadToEnd();
                sReader.Close();
                line = s1;
                SPI_SendData_textBox.Text = line;


                if (SPI_SendDataFormatcomboBox.Text == "HEX")
                {
                    string[] lines = line.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    int lcount = lines.Length;
                    int hexcount = 0;
                    int totcount = 0;
                    for (int i = 0; i < lcount; i++)
                    {
                        totcount += lines[i].Length;
                        string a = lines[i];
                        for (int j = 0; j < a.Length; j++)
                        {
                            char ch = a[j];
                            // Switching on the one-character string accepts the same set as the
                            // char switch in the RS232 loader: digits and uppercase A to F only.
                            switch (ch.ToString())
                            {
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                case "0":
                                case "A":
                                case "B":
                                case "C":
                                case "D":
                                case "E":
                                case "F":
                                    hexcount++;
                                    break;
                                default:
                                    break;

                            }
                        }
                    }
                    if (hexcount == totcount)
                    {
                        SPI_SendData_textBox.Text = s1;
                    }
                    else
                    {
                        MessageBox.Show("Wrong File Format");
                        return;
                    }
                    string outstring;
                    foreach (string line1 in SPI_SendData_textBox.Lines)
                    {
                        string priline = line1;
                        int linelength = priline.Length;
                        if ((linelength % 2) != 0)
                        {
                            string oddlinelastchar = priline.Substring(linelength - 1, 1);
                            string oddlineremainchar = priline.Substring(0, linelength - 1);
                            outstring = oddlineremainchar + '0' + oddlinelastchar;
                        }
                        else
                        {
                            outstring = priline;
                        }

                        data2 = ToByteArray2(outstring);
                        try
                        {
                            user.clientSocket_SPI.Send(data2);
                            Array.Clear(data2, 0, data2.Length - 1);
                        }
                        catch
                        {
                        }

                    }
                }
                else if (SPI_SendDataFormatcomboBox.Text == "ASCII")
                {
                    SPI_SendData_textBox.Text = s1;
                    // ASCII mode sends the raw bytes straight on the SPI socket, not through
                    // Send_Data_To_Transceiver, and does not touch SPI_VAR_TX.
                    byte[] sendData = Encoding.ASCII.GetBytes(line);
                    user.clientSocket_SPI.Send(sendData);
                }
            }
            catch
            {
                MessageBox.Show("Data Not Sent !!!, Try again");
            }
        }

        /// <summary>
        /// Sends the SPI send box according to SPI_SendDataFormatcomboBox, line by line as padded
        /// hex bytes in HEX or as one text in ASCII.
        /// </summary>
        private void SPI_SendDatabutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPI_SendDataFormatcomboBox.Text == "HEX")
                {
                    byte[] data;
                    string outstring;
                    foreach (string line in SPI_SendData_textBox.Lines)
                    {
                        string priline = line;
                        int linelength = priline.Length;
                        if ((linelength % 2) != 0)
                        {
                            string oddlinelastchar = priline.Substring(linelength - 1, 1);
                            string oddlineremainchar = priline.Substring(0, linelength - 1);
                            outstring = oddlineremainchar + '0' + oddlinelastchar;
                        }
                        else
                        {
                            outstring = priline;
                        }

                        data = ToByteArray2(outstring);
                        try
                        {
                            user.clientSocket_SPI.Send(data);
                            Array.Clear(data, 0, data.Length - 1);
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
                        using (new TimedDialog(800))
                        {
                            MessageBox.Show("Data Not Sent");
                        }
                    }
                }
            }
            catch
            {
            }

            // SPI_VAR_TX grows by the box length over 1000 after either format, and also when a
            // send failed or the format matched neither, since this step comes after the try.
            SPI_VAR_TX = SPI_VAR_TX + (SPI_SendData_textBox.Text.Length) / 1000.000;
            SPI_TX_DATA = SPI_VAR_TX.ToString();

        }

        /// <summary>
        /// Emptying the box resets the length parity the key handler pairs on, so the next hex key
        /// starts a new pair.
        /// </summary>
        private void SPI_ClearSendbutton_Click(object sender, EventArgs e)
        {
            SPI_SendData_textBox.Text = "";
        }

        private void SPI_ClearReceivebutton_Click(object sender, EventArgs e)
        {
            SPI_ReceiveData_textBox.Text = "";
        }

        /// <summary>
        /// Same key handling as SPI_SendData_KeyPress, with LVDSFirstHexChar for pairing and
        /// clientSocket_SPORT as the target, but with no TX counter.
        /// </summary>
        private void LVDS_SendData_Keypress(object sender, KeyPressEventArgs e)
        {
            int charValue;
            if (LVDS_Auto_checkBox.Checked)
            {
                if (e.KeyChar != 13)
                {
                    if (e.KeyChar != 8)
                        if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                        {
                            charValue = Char.ToUpper(e.KeyChar);
                            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                            {
                                byte[] data1;
                                e.Handled = false;
                                if ((LVDS_SendData_textbox.Text.Length + 1) % 2 != 0)
                                {
                                    LVDSFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    data1 = ToByteArray2(LVDSFirstHexChar + e.KeyChar.ToString());

                                    try
                                    {
                                        user.clientSocket_SPORT.Send(data1);
                                        Array.Clear(data1, 0, data1.Length - 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else if (charValue > 0x40 && charValue < 0x47)
                            {
                                byte[] data1;
                                e.KeyChar = (char)charValue;
                                e.Handled = false;

                                if ((LVDS_SendData_textbox.Text.Length + 1) % 2 != 0)
                                {
                                    LVDSFirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    data1 = ToByteArray2(LVDSFirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_SPORT.Send(data1);
                                        Array.Clear(data1, 0, data1.Length - 1);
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
                            // Non-HEX keys go out one at a time through LVDS_TRX.
                            LVDS_TRX.Send_Data_To_Transceiver(user.clientSocket_SPORT, e.KeyChar.ToString());
                        }
                }
                else
                {
                    // Unlike the SPI handler, Enter leaves e.Handled untouched here; its default
                    // is false, so the key still reaches the box.
                    if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                    {

                    }
                    else if (LVDS_SendDatFormat_comboBox.Text == "ASCII")
                    {
                        LVDS_TRX.Send_Data_To_Transceiver(user.clientSocket_SPORT, Environment.NewLine);
                    }
                }
            }
            else
            {
                if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                {
                    charValue = Char.ToUpper(e.KeyChar);
                    if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (charValue > 0x40 && charValue < 0x47)
                    {
                        e.KeyChar = (char)charValue;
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
        /// Emptying the LVDS box resets the parity used for pairing, so the next hex key starts a
        /// new pair.
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.Text = "";
        }

        private void LVDS_ReceiveDatabutton_Click(object sender, EventArgs e)
        {
            LVDS_ReceiveData_textbox.Text = "";
        }

        private void LVDS_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void LVDS_LogFilebutton_Click(object sender, EventArgs e)
        {

        }

        private void CAN1_Receive_textbox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The auto-send mode of this CAN1 box is set by CAN1_Auto_checkBox. Each accepted key is
        /// sent on its own, with no pairing into bytes.
        /// </summary>
        private void CAN1_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // charValue starts at 0 so that a backspace, which skips the uppercase step, can never
            // match the A to F test.
            int charValue = 0;
            if (CAN1_Auto_checkBox.Checked)
            {
                if (e.KeyChar != 13)
                {
                    // Only the assignment is governed by the backspace test; the checks below run
                    // for every key but Enter, and backspace is a control character, so it is
                    // accepted and sent too.
                    if (e.KeyChar != 8)
                        charValue = Char.ToUpper(e.KeyChar);
                    if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                        // Each digit or control key goes to the CAN socket through CAN_TRX as a
                        // one-character string.
                        CAN_TRX.Send_Data_To_Transceiver(user.clientSocket_CAN, e.KeyChar.ToString());
                    }
                    else if (charValue > 0x40 && charValue < 0x47)
                    {
                        e.KeyChar = (char)charValue;
                        e.Handled = false;
                        CAN_TRX.Send_Data_To_Transceiver(user.clientSocket_CAN, e.KeyChar.ToString());
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                // Without auto mode the box accepts only digits, control keys and A to F, whatever
                // format is chosen.
                charValue = Char.ToUpper(e.KeyChar);
                if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else if (charValue > 0x40 && charValue < 0x47)
                {
                    e.KeyChar = (char)charValue;
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows the CAN1 settings panel alongside click_confpanel and hides the rest.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {

            CAN1_panel.Visible = true;
            click_confpanel.Visible = true;

            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            Board_Config_panel.Visible = false;
            CAN0_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            LVDS_panel.Visible = false;
            Initial_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        private void CAN1_Clearbutton_Click(object sender, EventArgs e)
        {
            CAN1_Send_TextBox.Text = "";
        }

        private void CAN1_ClearReceivebutton_Click(object sender, EventArgs e)
        {
            CAN1_Receive_textbox.Text = "";
        }

        /// <summary>
        /// Sends the whole CAN1 box as text through CAN_TRX, with no hex check and no counter; a
        /// failed send is dropped.
        /// </summary>
        private void CAN1_SendDatabutton_Click(object sender, EventArgs e)
        {
            try
            {
                CAN_TRX.Send_Data_To_Transceiver(user.clientSocket_CAN, CAN1_Send_TextBox.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads a file into the CAN1 box and sends it as ASCII bytes in one raw Send on the CAN
        /// socket, with no format check.
        /// </summary>
        private void CAN1_LoadFilebutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Title = "Browse  file";
            if (of.ShowDialog() == DialogResult.Cancel)
                return;

            string line;

            StreamReader sReader = new StreamReader(of.FileName);

            string s1 = sReader.ReadToEnd();
            sReader.Close();
            CAN1_Send_TextBox.Text = s1;
            line = s1;
            // Encoding.ASCII maps each character beyond 7-bit ASCII to '?'.
            byte[] sendData = Encoding.ASCII.GetBytes(line);
            try
            {
                user.clientSocket_CAN.Send(sendData);
            }
            catch
            {
            }
        }

        private void CAN1_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CAN1_Send_TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void CAN1_Menu_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Lets only characters outside the letter, symbol, whitespace and punctuation categories
        /// through, such as digits and control keys; '²' belongs to none of these categories, so it
        /// is listed on its own.
        /// </summary>
        private void SPI_MaxSpeed_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)) || (e.KeyChar == '²'))
                e.Handled = true;
        }

        /// <summary>
        /// Shows Initial_panel and hides every settings and data panel; click_confpanel keeps its
        /// current visibility.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            Initial_panel.Visible = true;


            Board_Config_panel.Visible = false;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        /// <summary>
        /// Shows the RS485 settings panel with click_confpanel; button56_Click does exactly the
        /// same.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)// 485 config selection
        {
            Board_Config_panel.Visible = false;

            RS485_panel00.Visible = true;
            click_confpanel.Visible = true;

            RS232panel.Visible = false;
            SPI_panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        private void button56_Click(object sender, EventArgs e)
        {
            Board_Config_panel.Visible = false;

            RS485_panel00.Visible = true;
            click_confpanel.Visible = true;

            RS232panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        private void comboBox33_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBox40_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides all settings and data panels without showing any, and leaves click_confpanel and
        /// Initial_panel as they are.
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
            Board_Config_panel.Visible = false;

            RS485_panel00.Visible = false;

            RS232panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        /// <summary>
        /// Shows CAN1_panel, the same panel that button31_Click shows, and hides the rest.
        /// </summary>
        private void button58_Click(object sender, EventArgs e) //CAN 2 configuration
        {
            Board_Config_panel.Visible = false;

            RS485_panel00.Visible = false;

            RS232panel.Visible = false;
            SPI_panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = true;
            click_confpanel.Visible = true;

            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        /// <summary>
        /// Same filter as SPI_MaxSpeed_Keypress without the '²' case, so digits, control keys and
        /// characters of other categories, such as superscripts, get through; the other CAN1 filter
        /// and mask handlers below repeat it exactly.
        /// </summary>
        private void CAN1_Filter1Normal_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Filter1Extendel_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Mask1Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Mask1Extended_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Filter2_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Filter2Extende_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN2_Mask2_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_MASK2_ExtendedKeypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Filter3Normal_keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Filter3_ExtendedKeypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Mask3Normal_Keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        private void CAN1_Mask3_Extendedkeypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || (Char.IsSymbol(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (Char.IsPunctuation(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Checks the IP box on validation; IPAddress.Parse throws on text it cannot read, which
        /// shows the message, but e.Cancel is not set, so focus moves on either way.
        /// </summary>
        private void IP_validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Parse also accepts IPv6 text, so such an address raises no message.
                System.Net.IPAddress.Parse(IP_textbox.Text);
            }
            catch
            {
                using (new TimedDialog(800))
                {
                    MessageBox.Show("Invalid IP");
                }
            }
        }

        /// <summary>
        /// Same check for the subnet mask box, with the same message text.
        /// </summary>
        private void MASK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Net.IPAddress.Parse(MASK_textbox.Text);
            }
            catch
            {
                using (new TimedDialog(800))
                {
                    MessageBox.Show("Invalid IP");
                }
            }
        }

        private void textBox22_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same check for the gateway box.
        /// </summary>
        private void Gateway_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Net.IPAddress.Parse(gateway_textbox.Text);
            }
            catch
            {
                using (new TimedDialog(800))
                {
                    MessageBox.Show("Invalid IP");
                }
            }
        }

        /// <summary>
        /// Sends the SPI_comm dialog's answer "id;function;var;value" on the SPI channel as text,
        /// the way SPI_SendDatabutton_Click sends typed text in ASCII. A dialog closed without an
        /// answer gives ";;;" (all four fields empty) and nothing is sent.
        /// </summary>
        private void TMB_command_processor(string command)
        {
            // Removing the separators and trimming leaves nothing when every field is empty or
            // blank, so a string of spaces and semicolons is dropped as well.
            if (command.Replace(";", "").Trim().Length == 0)
            {
                return;
            }
            try
            {
                // This runs on the dialog's worker thread, so a failure message is shown from that
                // thread.
                user.Send_Data_To_Transceiver(user.clientSocket_SPI, command);
            }
            catch
            {
                using (new TimedDialog(800))
                {
                    MessageBox.Show("Data Not Sent");
                }
            }
            // The counter grows by the command length over 1000 even when the send threw: ID;F;V;1
            // is 8 characters and adds 0.008.
            SPI_VAR_TX = SPI_VAR_TX + (command.Length) / 1000.000;
            SPI_TX_DATA = SPI_VAR_TX.ToString();
        }
    }




}
