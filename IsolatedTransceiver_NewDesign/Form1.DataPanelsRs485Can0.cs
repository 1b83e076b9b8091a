/*
 * Handles the LVDS, RS485, CAN0 and RS232 data panels of the main form: it sends typed or
 * file-loaded text over each link's socket, either as raw hex bytes or as ASCII, and it shows the
 * data that arrives. Background code calls the UpdateTextBox… methods. These move onto the UI
 * thread and then either replace or append to a receive text box; appending also adds the chunk
 * length divided by 1000 to that link's receive counter. Each receive box's TextChanged handler
 * then scrolls to the end and copies the counter into its text field. When no separate
 * data-transfer window of that type is open and the link's socket is connected, the handler also
 * switches the main window to that link's data panel. Hex sending pads odd-length lines and
 * converts them with ToByteArray2; in Auto mode the keypress handlers filter hex input and send
 * each completed byte as it is typed.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.IO;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The handler is empty, so the panel paints only with its default WinForms drawing.
        /// </summary>
        private void CAN1_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TransceiverX3_Menu_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        #region LVDS
        /// <summary>
        /// Runs on every change to the LVDS receive box, including the replacements from
        /// UpdateTextBox_sport and the appends from UpdateTextBox_sport_2.
        /// </summary>
        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            // spaceLVDS asks for a single pass of space removal and is cleared afterwards, so
            // later appends keep their spaces until something sets the flag again. Replacing Text
            // re-enters this handler at once; that inner call finds no spaces, clears the flag and
            // runs the rest of the handler, and then the outer call finishes as well.
            if (spaceLVDS)
            {
                if (LVDS_ReceiveData_textbox.Text.Contains(" "))
                { LVDS_ReceiveData_textbox.Text = LVDS_ReceiveData_textbox.Text.Replace(" ", ""); }
                spaceLVDS = false;
            }
            // Putting the caret at the end and scrolling to it keeps the newest received data in
            // view as the text grows.
            LVDS_ReceiveData_textbox.SelectionStart = LVDS_ReceiveData_textbox.Text.Length;
            LVDS_ReceiveData_textbox.ScrollToCaret();

            // The received-data counter grows by each chunk as it is appended (see
            // OutputUpdateCallback_sport_2); here its text is refreshed.
            LVDS_RX_DATA = LVDS_VAR_RX.ToString();

            // The in-form LVDS panel comes forward only when no LVDS_DataTransfer window is open
            // and the SPORT socket is connected; otherwise the received text just builds up in
            // this box.
            if (!(Application.OpenForms.OfType<LVDS_DataTransfer>().Count() > 0))
            {
                if (user.clientSocket_SPORT.Connected == true)
                {
                    // The worker thread only posts the layout changes back through Invoke, so
                    // every control is still touched on the UI thread, and this handler returns
                    // without waiting for those changes.
                    new Thread(() =>
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            // Besides filling the window with the LVDS data panel, this hides the
                            // other work panels, clears the shared receive display and its readout
                            // labels, and hides the write-command button.
                            LVDS_Data_panel.Visible = true; click_confpanel.Visible = false;
                            LVDS_Data_panel.Dock = DockStyle.Fill;

                            RS485_Data_panel.Visible = false;
                            Configure_panel.Visible = false;
                            Send_panel.Visible = false;
                            Receive_Reading_panel.Visible = false;
                            Initial_panel.Visible = false;
                            Received_data.ResetText();
                            RTC_lbl.Text = "";
                            AIGestPulseWidth_lbl.Text = "";
                            ChargingDuration_lbl.Text = "";
                            AIGestAdaptTime_lbl.Text = "";
                            txtIndex.Text = "";
                            splitContainer38.SplitterDistance = 470;
                            WriteCommandsettings_button.Visible = false;
                            LVDS_panel.Dock = DockStyle.Fill;
                        });
                    }).Start();
                }
            }
        }
        /// <summary>
        /// Sends the contents of the LVDS send box over the SPORT socket. The format combo box
        /// chooses HEX or ASCII; with any other value nothing is sent.
        /// </summary>
        private void LVDS_SendData_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                {
                    // In HEX mode each line of the box goes out in its own Send call, so line
                    // breaks themselves are never transmitted.
                    foreach (string line in LVDS_SendData_textbox.Lines)
                    {

                        string data;
                        string textboxdata = line;
                        byte[] sendata;

                        // An odd-length line gets a 0 inserted before its last digit so that it
                        // splits into whole bytes: "ABC" becomes "AB0C" and is sent as 0xAB, 0x0C.
                        if (textboxdata.Length % 2 != 0)
                        {
                            data = textboxdata.Substring(0, (textboxdata.Length) - 1) + "0" + textboxdata.Substring((textboxdata.Length) - 1, 1);
                        }
                        else
                        {
                            data = textboxdata;
                        }
                        sendata = ToByteArray2(data);
                        // If Send fails for one line, the exception is swallowed and the loop goes
                        // on to the next line without any message.
                        try
                        {
                            user.clientSocket_SPORT.Send(sendata);
                            Array.Clear(sendata, 0, sendata.Length - 1);
                        }
                        catch
                        {

                        }
                    }
                }
                else if (LVDS_SendDatFormat_comboBox.Text == "ASCII")
                {
                    try
                    {
                        // ASCII mode passes the whole text, line breaks included, to the shared
                        // transceiver send routine in a single call; only a failure there shows
                        // the not-sent message.
                        user.Send_Data_To_Transceiver(user.clientSocket_SPORT, LVDS_SendData_textbox.Text);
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
            { }
        }
        /// <summary>
        /// Loads a text file into the LVDS send box and sends it straight away in the chosen
        /// format. The box is cleared first, so Cancel leaves it empty.
        /// </summary>
        private void LVDS_LoadFilebutton_Click(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.Text = "";
            byte[] senddata;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Browse txt file";
            if (ofd.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                try
                {
                    string fcontent;

                    // The whole file is read into memory. A read error falls to the outer catch,
                    // which shows the not-sent message.
                    StreamReader streamReader = new StreamReader(ofd.FileName);
                    string Hex_frame_content = streamReader.ReadToEnd();
                    streamReader.Close();

                    fcontent = Hex_frame_content;

                    LVDS_SendData_textbox.Text = fcontent;

                    if (LVDS_SendDatFormat_comboBox.Text == "HEX")

                    {
                        string data;
                        // Validation splits on Environment.NewLine and drops empty entries, so
                        // blank lines don't count against the file.
                        string[] lines = fcontent.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        int itemCountFrame = lines.Length;
                        int CountHexChars = 0;
                        int countLength = 0;
                        for (int i = 0; i <= itemCountFrame - 1; i++)
                        {
                            countLength = countLength + lines[i].Length;  //Count of total data size
                            // Only digits and uppercase A-F are counted; lowercase hex, spaces or
                            // any other character keep CountHexChars below countLength. For
                            // example, lines "1A2B" and "ff" give countLength 6 but CountHexChars
                            // 4, so that file is rejected.
                            foreach (var str in lines[i])
                            {
                                var hexvalue = str.ToString();
                                switch (hexvalue)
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
                                        CountHexChars = CountHexChars + 1;  //Count of HEX chars in data
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // A file passes only when every character of its non-empty lines is an
                        // uppercase hex digit. An empty file gives 0 == 0 and passes, but then has
                        // no lines to send.
                        if (CountHexChars == countLength)
                        {
                            LVDS_SendData_textbox.Text = Hex_frame_content;   //Final filecontent correct formatted
                        }
                        else
                        {
                            // After this warning nothing is sent.
                            MessageBox.Show("Wrong File Format");
                            return;
                        }
                        // Sending walks the text box's Lines rather than the validated array, and
                        // each line is padded and converted the same way as in
                        // LVDS_SendData_button_Click.
                        foreach (string line in LVDS_SendData_textbox.Lines)
                        {

                            string textboxdata = line;

                            if (textboxdata.Length % 2 != 0)
                            {
                                data = textboxdata.Substring(0, (textboxdata.Length) - 1) + "0" + textboxdata.Substring((textboxdata.Length) - 1, 1);
                            }
                            else
                            {
                                data = textboxdata;
                            }
                            senddata = ToByteArray2(data);
                            try
                            {
                                user.clientSocket_SPORT.Send(senddata);
                                Array.Clear(senddata, 0, senddata.Length - 1);
                            }
                            catch
                            {

                            }
                        }

                    }
                    else if (LVDS_SendDatFormat_comboBox.Text == "ASCII")
                    {
                        // ASCII mode sends the raw file content as one ASCII-encoded buffer; the
                        // encoding turns any non-ASCII character into '?'.
                        LVDS_SendData_textbox.Text = Hex_frame_content;
                        senddata = System.Text.Encoding.ASCII.GetBytes(fcontent);
                        user.clientSocket_SPORT.Send(senddata);
                    }
                }
                catch
                {
                    MessageBox.Show("Data Not Sent !!!, Try again");
                }
            }
        }
        /// <summary>
        /// Shows the LVDS configuration panel and hides every other link's configuration panel and
        /// data panel.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            LVDS_panel.Visible = true; click_confpanel.Visible = true;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            Board_Config_panel.Visible = false;
            CAN0_panel.Visible = false;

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
        /// Writes the LVDS receive text to a file the user picks. FilterIndex 2 preselects the All
        /// files filter, and an existing file is overwritten.
        /// </summary>
        private void LVDS_Save_button_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(saveFileDialog1.FileName.ToString());
                string smsg = LVDS_ReceiveData_textbox.Text;
                streamWriter.Write(smsg);
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Converts a hex string two characters at a time into an array of Length/2 bytes. For odd
        /// input the last character is dropped ("ABC" gives the single byte 0xAB), and a pair that
        /// Convert.ToByte rejects leaves its byte at 0.
        /// </summary>
        public static byte[] ToByteArray(String HexString)
        {
            int NumberChars = HexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                try
                {
                    bytes[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
                }
                catch
                {

                }
            }
            return bytes;
        }
        /// <summary>
        /// The hex senders in this file use this instance variant. It loops only over whole pairs,
        /// so it gives the same bytes as ToByteArray: "4G1F" yields 0x00, 0x1F because "4G" fails
        /// to parse and its slot keeps its default zero.
        /// </summary>
        public byte[] ToByteArray2(String HexString)
        {
            int NumberChars = HexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars / 2; ++i)

            {
                try
                {
                    bytes[i] = Convert.ToByte(HexString.Substring(i * 2, 2), 16);
                }
                catch
                {

                }
            }
            return bytes;
        }
        #endregion

        #region RS485
        /// <summary>
        /// Follows the same flow as the LVDS sender but uses the RS485 socket, and it takes the
        /// format from the RS485_SendDataFormat field instead of reading the combo box.
        /// </summary>
        private void RS485_SendData_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (RS485_SendDataFormat == "HEX")
                {
                    foreach (string line in RS485_SendData_textBox.Lines)
                    {

                        string data;
                        string textboxdata = line;
                        byte[] sendata;

                        if (textboxdata.Length % 2 != 0)
                        {
                            data = textboxdata.Substring(0, (textboxdata.Length) - 1) + "0" + textboxdata.Substring((textboxdata.Length) - 1, 1);
                        }
                        else
                        {
                            data = textboxdata;
                        }
                        sendata = ToByteArray2(data);
                        try
                        {
                            user.clientSocket_RS485.Send(sendata);
                            Array.Clear(sendata, 0, sendata.Length - 1);
                        }
                        catch
                        {

                        }
                    }
                }
                else if (RS485_SendDataFormat == "ASCII")
                {
                    try
                    {
                        user.Send_Data_To_Transceiver(user.clientSocket_RS485, RS485_SendData_textBox.Text);
                        // Only the ASCII path adds to the transmit counter, which counts in
                        // thousands of characters: sending 250 characters adds 0.25.
                        RS485_VAR_TX += (RS485_SendData_textBox.Text.Length / 1000.00);
                        RS485_TX_DATA = RS485_VAR_TX.ToString();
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
            { }
        }
        /// <summary>
        /// Keypress filter for the RS485 send box. With Auto checked, keys are sent as they are
        /// typed; without it, HEX mode only restricts which keys are allowed and nothing is sent.
        /// </summary>
        private void UART2_keypress(object sender, KeyPressEventArgs e)
        {
            if (RS485_Auto_checkBox.Checked == true)
            {
                // Enter and Backspace skip the per-key sending. The Backspace test has no braces
                // and governs the whole HEX/ASCII block below it, so Backspace reaches the box
                // without being sent or counted.
                if (e.KeyChar != (char)Keys.Enter)
                {
                    if (e.KeyChar != (char)Keys.Back)

                        if (RS485_senddataformat_comboBox.Text == "HEX")
                        {
                            int lower;
                            lower = (int)(char.ToUpper(e.KeyChar));
                            byte[] senddata;
                            // Control characters pass this test along with digits, and they are
                            // paired and sent in the same way.
                            if (char.IsDigit(e.KeyChar) || (char.IsControl(e.KeyChar)))
                            {

                                e.Handled = false;
                                // Pairing uses the box length before this key is added. With an
                                // empty box, "4" gives length+1 = 1 (odd) and is stored; "1" then
                                // gives 2 (even), so "41" is sent as byte 0x41. RS485FirstHexChar
                                // holds the waiting first digit between keystrokes.
                                if ((RS485_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    RS485FirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    senddata = ToByteArray2(RS485FirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_RS485.Send(senddata);
                                        Array.Clear(senddata, 0, senddata.Length - 1);
                                    }
                                    catch
                                    {

                                    }
                                }

                                // Each accepted key adds 0.001, one character on the
                                // thousands-based counter, whether or not a byte was sent.
                                RS485_VAR_TX += (0.001);
                                RS485_TX_DATA = RS485_VAR_TX.ToString();
                            }
                            else
                            {
                                // After ToUpper, 65 to 70 are the codes for 'A' to 'F'. Lowercase
                                // a-f is therefore rewritten as uppercase in the box and paired
                                // like a digit; every other key is dropped by Handled = true.
                                if (lower >= 65 && lower <= 70)
                                {
                                    e.KeyChar = (char)lower;
                                    e.Handled = false;
                                    if ((RS485_SendData_textBox.Text.Length + 1) % 2 != 0)
                                    {
                                        RS485FirstHexChar = e.KeyChar.ToString();
                                    }
                                    else
                                    {
                                        senddata = ToByteArray2(RS485FirstHexChar + e.KeyChar.ToString());
                                        try
                                        {
                                            user.clientSocket_RS485.Send(senddata);
                                            Array.Clear(senddata, 0, senddata.Length - 1);
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    RS485_VAR_TX += (0.001);
                                    RS485_TX_DATA = RS485_VAR_TX.ToString();
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                            }
                        }

                        else
                        {
                            ((Transceiver)RS485_TRX).Send_Data_To_Transceiver(user.clientSocket_RS485, e.KeyChar.ToString());

                            // In ASCII mode the key was already sent on its own through RS485_TRX
                            // just above, and it counts as one character.
                            RS485_VAR_TX += (0.001);
                            RS485_TX_DATA = RS485_VAR_TX.ToString();
                        }
                }
                else
                {
                    // Enter is let into the box. Only ASCII mode transmits it, as
                    // Environment.NewLine; HEX mode sends nothing for it.
                    e.Handled = false;
                    if (RS485_senddataformat_comboBox.Text == "HEX")
                    {
                    }
                    else if (RS485_senddataformat_comboBox.Text == "ASCII")
                    {
                        ((Transceiver)RS485_TRX).Send_Data_To_Transceiver(user.clientSocket_RS485, Environment.NewLine);
                    }
                }
            }
            else
            {
                // Without Auto, HEX mode applies the same digit and A-F filter and the same
                // uppercase rewrite, but it sends nothing and keeps no pairing state; ASCII mode
                // accepts every key.
                if (RS485_senddataformat_comboBox.Text == "HEX")
                {
                    int lower;
                    lower = (int)(char.ToUpper(e.KeyChar));

                    if (char.IsDigit(e.KeyChar) || (char.IsControl(e.KeyChar)))
                    {

                        e.Handled = false;

                    }
                    else
                    {
                        if (lower >= 65 && lower <= 70)
                        {
                            e.KeyChar = (char)lower;
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// RS485 version of LVDS_LoadFilebutton_Click, with the same validation and line-by-line
        /// hex sending on the RS485 socket. The format is read from the combo box here, not from
        /// RS485_SendDataFormat.
        /// </summary>
        private void RS485_LoaddFile_button_Click(object sender, EventArgs e)
        {
            RS485_SendData_textBox.Text = "";
            byte[] senddata;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Browse txt file";
            if (ofd.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                try
                {
                    string fcontent;

                    StreamReader streamReader = new StreamReader(ofd.FileName);
                    string Hex_frame_content = streamReader.ReadToEnd();
                    streamReader.Close();

                    fcontent = Hex_frame_content;

                    RS485_SendData_textBox.Text = fcontent;

                    if (RS485_senddataformat_comboBox.Text == "HEX")

                    {
                        string data;
                        string[] lines = fcontent.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        int itemCountFrame = lines.Length;
                        int CountHexChars = 0;
                        int countLength = 0;
                        for (int i = 0; i <= itemCountFrame - 1; i++)
                        {
                            countLength = countLength + lines[i].Length;  //Count of total data size
                            foreach (var str in lines[i])
                            {
                                var hexvalue = str.ToString();
                                switch (hexvalue)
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
                                        CountHexChars = CountHexChars + 1;  //Count of HEX chars in data
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        if (CountHexChars == countLength)
                        {
                            RS485_SendData_textBox.Text = Hex_frame_content;   //Final filecontent correct formatted
                        }
                        else
                        {
                            MessageBox.Show("Wrong File Format");
                            return;
                        }
                        foreach (string line in RS485_SendData_textBox.Lines)
                        {

                            string textboxdata = line;

                            if (textboxdata.Length % 2 != 0)
                            {
                                data = textboxdata.Substring(0, (textboxdata.Length) - 1) + "0" + textboxdata.Substring((textboxdata.Length) - 1, 1);
                            }
                            else
                            {
                                data = textboxdata;
                            }
                            senddata = ToByteArray2(data);
                            try
                            {
                                user.clientSocket_RS485.Send(senddata);
                                Array.Clear(senddata, 0, senddata.Length - 1);
                            }
                            catch
                            {

                            }
                        }

                    }
                    else if (RS485_senddataformat_comboBox.Text == "ASCII")
                    {
                        RS485_SendData_textBox.Text = Hex_frame_content;
                        senddata = System.Text.Encoding.ASCII.GetBytes(fcontent);
                        user.clientSocket_RS485.Send(senddata);
                    }
                }
                catch
                {
                    // This catch covers read errors and a failed ASCII send; failed hex line sends
                    // are caught separately inside the loop and show nothing.
                    MessageBox.Show("File Content Not Sent");
                }
            }
        }

        /// <summary>
        /// Formats each byte as two uppercase hex digits with no separator: { 0x0A, 0xFF } gives
        /// "0AFF" and an empty array gives an empty string. The 64 is only the builder's starting
        /// capacity.
        /// </summary>
        public static string BytesToHexString(byte[] bytes)
        {
            StringBuilder strbuild = new StringBuilder(64);
            for (int i = 0; i < bytes.Length; i++)
            {
                strbuild.Append(string.Format("{0:X2}", bytes[i]));
            }
            return strbuild.ToString();
        }
        /// <summary>
        /// Besides scrolling and refreshing the counter text, this copies the receive-format combo
        /// box into RS485_ReceiveDataFormat on every change.
        /// </summary>
        public void RS485_ReceiveData_textBox_TextChanged(object sender, EventArgs e)
        {
            RS485_ReceiveData_textBox.SelectionStart = RS485_ReceiveData_textBox.Text.Length;
            RS485_ReceiveData_textBox.ScrollToCaret();

            RS485_RX_DATA = RS485_VAR_RX.ToString();
            RS485_ReceiveDataFormat = RS485_ReceiveDataFormat_comboBox.Text;
            // The RS485 panel comes forward only when no RS485_DataTransfer window is open and the
            // RS485 socket is connected.
            if (!(Application.OpenForms.OfType<RS485_DataTransfer>().Count() > 0))
            {
                if (user.clientSocket_RS485.Connected == true)
                {
                    new Thread(() =>
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            RS485_Data_panel.Visible = true; click_confpanel.Visible = false;
                            Configure_panel.Visible = false;
                            Send_panel.Visible = false;
                            Receive_Reading_panel.Visible = false;
                            Initial_panel.Visible = false;
                            Received_data.ResetText();

                            // substring and returndata1 are emptied each time the panel is brought
                            // forward this way.
                            substring = "";
                            returndata1 = "";
                            RS485_ReceiveData_textBox.Visible = true; RS485_Data_panel.Dock = DockStyle.Fill;
                        });
                    }).Start();
                }
            }
        }

        /*************clear**************/
        private void RS485_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps the caret and the view at the end of the send text as it grows, for example
            // after a file load.
            RS485_SendData_textBox.SelectionStart = RS485_SendData_textBox.Text.Length;
            RS485_SendData_textBox.ScrollToCaret();
        }

        private void button12_Click(object sender, EventArgs e)           //RS485 SEND
        {
            RS485_SendData_textBox.Text = "";
        }
        private void button20_Click_1(object sender, EventArgs e)           //RS485 RECEIVE
        {
            RS485_ReceiveData_textBox.Text = "";
        }

        /// <summary>
        /// Shows the RS485 configuration panel and hides every other link's configuration panel and
        /// data panel.
        /// </summary>
        private void RS485_Configure_button_Click(object sender, EventArgs e)
        {
            RS485_panel00.Visible = true; click_confpanel.Visible = true;
            RS232panel.Visible = false;
            Board_Config_panel.Visible = false;
            CAN0_panel.Visible = false;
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

        #endregion
        #region CAN0
        /// <summary>
        /// The handler is empty, so keys typed for CAN0 are neither filtered nor sent as they are
        /// typed.
        /// </summary>
        private void CAN0data_keypress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Resets the CAN0 command editor by clearing the send text and all five command and ID
        /// boxes, then hiding rows 2 to 5 and their colon labels. Row 1 is cleared, but its
        /// visibility is left as it was.
        /// </summary>
        private void CAN0_ClearSend_button_Click(object sender, EventArgs e)
        {
            textBox8.Text = "";
            CAN0_Send_TextBox.Text = "";
            Command1textBox.Text = "";
            Command2textBox.Text = "";
            Command3textBox.Text = "";
            Command4textBox.Text = "";
            Command5textBox.Text = "";
            CommandID1textBox.Text = "";
            CommandID2textBox.Text = "";
            CommandID3textBox.Text = "";
            CommandID4textBox.Text = "";
            CommandID5textBox.Text = "";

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
        private void CAN0_ClearReceive_button_Click(object sender, EventArgs e)
        {
            CAN0_Receive_textbox.Text = "";
        }

        /// <summary>
        /// This handler and button69_Click both save the CAN0 receive text, using identical dialog
        /// settings; an existing file is overwritten.
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(saveFileDialog1.FileName.ToString());
                string smsg = CAN0_Receive_textbox.Text;
                streamWriter.Write(smsg);
                streamWriter.Close();
            }
        }

        private void button69_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(saveFileDialog1.FileName.ToString());
                string smsg = CAN0_Receive_textbox.Text;
                streamWriter.Write(smsg);
                streamWriter.Close();
            }
        }

        private void CAN0_Receive_textbox_TextChanged(object sender, EventArgs e)
        {
            // Spaces are stripped from all received CAN text; setting Text fires this handler once
            // more, and with no spaces left it goes on to the counter's text.
            if (CAN0_Receive_textbox.Text.Contains(" "))
                CAN0_Receive_textbox.Text = CAN0_Receive_textbox.Text.Replace(" ", "");
            CAN0_Receive_textbox.SelectionStart = CAN0_Receive_textbox.Text.Length;
            CAN0_Receive_textbox.ScrollToCaret();

            CAN0_RX_DATA = CAN0_VAR_RX.ToString();
            // The CAN0 panel comes forward only when no CAN0_DataTransfer window is open and the
            // CAN socket is connected.
            if (!(Application.OpenForms.OfType<CAN0_DataTransfer>().Count() > 0))
            {
                if (user.clientSocket_CAN.Connected == true)
                {
                    // withoutACK1 is always empty here, so the assignment below simply clears
                    // LoadFrom_textBox.
                    string withoutACK1 = "";
                    new Thread(() =>
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            // Showing the CAN0 data panel also unchecks CAN1 and clears its send
                            // box. It resets the three battery-detection flags, setting the remote
                            // first-time flag to true and the other two to false.
                            CAN0_DataTransferpanel.Visible = true; click_confpanel.Visible = false;
                            CAN0_DataTransferpanel.Dock = DockStyle.Fill;

                            CAN0_panel.Visible = false;
                            CAN1_panel.Visible = false;
                            Radio_CAN1_rbtn.Checked = false;
                            CAN1_Send_TextBox.Text = "";
                            Initial_panel.Visible = false;

                            LoadFrom_textBox.Text = withoutACK1;
                            CAN0_Receive_textbox.Select(0, 0);

                            isBatteryValues_found = false;
                            isBatteryValues_found_Remote = false;
                            isBatteryvalues_found_Remote_FirstTime = true;
                        });
                    }).Start();
                }
            }
        }


        private void CAN0_Send_TextBox_TextChanged(object sender, EventArgs e)
        {
            CAN0_Send_TextBox.SelectionStart = CAN0_Send_TextBox.Text.Length;
            CAN0_Send_TextBox.ScrollToCaret();
        }
        /// <summary>
        /// Passes the text of textBox8, not CAN0_Send_TextBox, together with the CAN socket to
        /// user.SendTenACK.
        /// </summary>
        private void CAN0_SendDatabutton_Click(object sender, EventArgs e)
        {
            user.SendTenACK(user.clientSocket_CAN, textBox8.Text);
        }

        /// <summary>
        /// Shows the CAN0 configuration panel and hides every other link's configuration panel and
        /// data panel.
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            CAN0_panel.Visible = true; click_confpanel.Visible = true;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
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
        #endregion
        #region RS232
        private void button12_Click_1(object sender, EventArgs e)
        {
            RS232_SendData_textBox.Text = "";
        }

        private void button20_Click_2(object sender, EventArgs e)
        {
            RS232_ReceiveData_textBox.Text = "";
        }
        /// <summary>
        /// Unlike the other receive handlers, bringing the RS232 panel forward hides only
        /// RS232panel and leaves the other panels as they are; it also clears LoadFromtextBox.
        /// </summary>
        private void RS232_ReceiveData_textBox_TextChanged(object sender, EventArgs e)
        {
            RS232_ReceiveData_textBox.SelectionStart = RS232_ReceiveData_textBox.Text.Length; //Set the current caret position at the end
            RS232_ReceiveData_textBox.ScrollToCaret(); //Now scroll it automatically
            RS232_RX_DATA = RS232_VAR_RX.ToString();

            if (!(Application.OpenForms.OfType<RS232_DataTransfer>().Count() > 0))
            {
                if (user.clientSocket_RS232.Connected == true)
                {
                    new Thread(() =>
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            RS232_Data_panel.Visible = true;
                            RS232_Data_panel.Dock = DockStyle.Fill;
                            RS232panel.Visible = false;
                            LoadFromtextBox.Text = "";
                            RS232_ReceiveData_textBox.Select(0, 0);
                        });
                    }).Start();
                }
            }
        }
        /// <summary>
        /// Uses the same keypress logic as UART2_keypress, but with the RS232 box, socket, format
        /// combo box, RS232FirstHexChar and RS232_TRX.
        /// </summary>
        private void RS232_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (RS232_Auto_checkBox.Checked == true)
            {
                if (e.KeyChar != (char)Keys.Enter)
                {
                    if (e.KeyChar != (char)Keys.Back)

                        if (RS232_SendDataFormatcomboBox.Text == "HEX")
                        {
                            int lower;
                            lower = (int)(char.ToUpper(e.KeyChar));
                            byte[] senddata;
                            if (char.IsDigit(e.KeyChar) || (char.IsControl(e.KeyChar)))
                            {

                                e.Handled = false;
                                // Pairing works as it does for RS485: a key that makes the box
                                // length odd is stored, and the next accepted key completes the
                                // byte and sends it.
                                if ((RS232_SendData_textBox.Text.Length + 1) % 2 != 0)
                                {
                                    RS232FirstHexChar = e.KeyChar.ToString();
                                }
                                else
                                {
                                    senddata = ToByteArray2(RS232FirstHexChar + e.KeyChar.ToString());
                                    try
                                    {
                                        user.clientSocket_RS232.Send(senddata);
                                        Array.Clear(senddata, 0, senddata.Length - 1);
                                    }
                                    catch
                                    {

                                    }
                                }

                                RS232_VAR_TX += (0.001);
                                RS232_TX_DATA = RS232_VAR_TX.ToString();
                            }
                            else
                            {
                                if (lower >= 65 && lower <= 70)
                                {
                                    e.KeyChar = (char)lower;
                                    e.Handled = false;
                                    if ((RS232_SendData_textBox.Text.Length + 1) % 2 != 0)
                                    {
                                        RS232FirstHexChar = e.KeyChar.ToString();
                                    }
                                    else
                                    {
                                        senddata = ToByteArray2(RS232FirstHexChar + e.KeyChar.ToString());
                                        try
                                        {
                                            user.clientSocket_RS232.Send(senddata);
                                            Array.Clear(senddata, 0, senddata.Length - 1);
                                        }
                                        catch
                                        {

                                        }

                                    }


                                    RS232_VAR_TX += (0.001);
                                    RS232_TX_DATA = RS232_VAR_TX.ToString();
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                            }
                        }

                        else
                        {
                            ((Transceiver)RS232_TRX).Send_Data_To_Transceiver(user.clientSocket_RS232, e.KeyChar.ToString());

                            RS232_VAR_TX += (0.001);
                            RS232_TX_DATA = RS232_VAR_TX.ToString();
                        }
                }

                else
                {
                    e.Handled = false;
                    if (RS232_SendDataFormatcomboBox.Text == "HEX")
                    {
                    }
                    else if (RS232_SendDataFormatcomboBox.Text == "ASCII")
                    {
                        ((Transceiver)RS232_TRX).Send_Data_To_Transceiver(user.clientSocket_RS232, Environment.NewLine);
                    }
                }
            }
            else
            {
                if (RS232_SendDataFormatcomboBox.Text == "HEX")
                {
                    int lower;
                    lower = (int)(char.ToUpper(e.KeyChar));

                    if (char.IsDigit(e.KeyChar) || (char.IsControl(e.KeyChar)))
                    {

                        e.Handled = false;

                    }
                    else
                    {
                        if (lower >= 65 && lower <= 70)
                        {
                            e.KeyChar = (char)lower;
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }

                }
            }
        }
        #endregion
        #region all
        /// <summary>
        /// Writes &lt;deconnect&gt;&lt;Socket&gt;name&lt;/Socket&gt;&lt;/deconnect&gt; at the
        /// writer's current position. The caller owns the writer and must place it where an element
        /// is allowed.
        /// </summary>
        public void createNode_CloseConnection(string Transceiver_to_Close, XmlTextWriter writer)
        {
            writer.WriteStartElement("deconnect");

            writer.WriteStartElement("Socket");
            writer.WriteString(Transceiver_to_Close);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        //Lvds
        public void UpdateTextBox_sport(string data3)
        {
            // Replaces the LVDS receive text. Off the UI thread the call goes through Invoke,
            // which blocks the caller until the update is done. Unlike the _2 variant, it leaves
            // LVDS_VAR_RX unchanged.
            if (LVDS_ReceiveData_textbox.InvokeRequired)
                LVDS_ReceiveData_textbox.Invoke(new OutputUpdateDelegate33(OutputUpdateCallback_sport), new object[] { data3 });
            else
                OutputUpdateCallback_sport(data3);
        }
        private void OutputUpdateCallback_sport(string data3)
        {
            // Assigning Text raises textBox16_TextChanged, which scrolls the box and refreshes the
            // counter text.
            LVDS_ReceiveData_textbox.Text = data3;
        }

        public void UpdateTextBox_sport_2(string data3)
        {
            // Appending variant for incoming LVDS chunks; it is marshalled to the UI thread the
            // same way.
            if (LVDS_ReceiveData_textbox.InvokeRequired)
                LVDS_ReceiveData_textbox.Invoke(new OutputUpdateDelegate3(OutputUpdateCallback_sport_2), new object[] { data3 });
            else
                OutputUpdateCallback_sport_2(data3);
        }
        private void OutputUpdateCallback_sport_2(string data3)
        {
            // The receive counter grows by the appended chunk only, before TextChanged shows it.
            LVDS_VAR_RX += (data3.Length / 1000.00);
            LVDS_ReceiveData_textbox.Text += data3;
        }
        public void UpdateTextBoxEmbVR(string data)
        {
            // Uses the same marshalling pattern for the embedded version box; the text is
            // replaced, not appended.
            if (EmbeddedVersiontextBox.InvokeRequired)
                EmbeddedVersiontextBox.Invoke(new OutputUpdateDelegateEmbVR(OutputUpdateCallbackEmbVR), new object[] { data });
            else
                OutputUpdateCallbackEmbVR(data);
        }
        private void OutputUpdateCallbackEmbVR(string data)
        {
            EmbeddedVersiontextBox.Text = data;
        }

        //RS485
        public void UpdateTextBox(string data)
        {
            // Replaces the RS485 receive text and leaves RS485_VAR_RX unchanged; the TextChanged
            // handler still copies the counter into its text.
            if (RS485_ReceiveData_textBox.InvokeRequired)
                RS485_ReceiveData_textBox.Invoke(new OutputUpdateDelegate(OutputUpdateCallback), new object[] { data });
            else
                OutputUpdateCallback(data);
        }
        private void OutputUpdateCallback(string data)
        {
            RS485_ReceiveData_textBox.Text = data;
        }

        public void UpdateTextBox2(string data0)
        {
            // Appending variant for incoming RS485 chunks, marshalled to the UI thread when
            // needed.
            if (RS485_ReceiveData_textBox.InvokeRequired)
                RS485_ReceiveData_textBox.Invoke(new OutputUpdateDelegate0(OutputUpdateCallback2), new object[] { data0 });
            else
                OutputUpdateCallback2(data0);
        }
        private void OutputUpdateCallback2(string data0)
        {
            // The counter grows by the appended chunk; the RS485 TextChanged handler shows it.
            RS485_VAR_RX += (data0.Length / 1000.00);
            RS485_ReceiveData_textBox.Text += data0;
        }

        //CAN
        public void UpdateTextBox_can(string data2)
        {
            // Replaces the CAN0 receive text and leaves CAN0_VAR_RX unchanged.
            if (CAN0_Receive_textbox.InvokeRequired)
                CAN0_Receive_textbox.Invoke(new OutputUpdateDelegate2(OutputUpdateCallback_can), new object[] { data2 });
            else
                OutputUpdateCallback_can(data2);
        }
        private void OutputUpdateCallback_can(string data2)
        {
            CAN0_Receive_textbox.Text = data2;
        }

        public void UpdateTextBox_can2(string data22)
        {
            // Appending variant for incoming CAN0 chunks, marshalled to the UI thread when needed.
            if (CAN0_Receive_textbox.InvokeRequired)
                CAN0_Receive_textbox.Invoke(new OutputUpdateDelegate22(OutputUpdateCallback_can2), new object[] { data22 });
            else
                OutputUpdateCallback_can2(data22);
        }
        private void OutputUpdateCallback_can2(string data22)
        {
            // The counter counts the chunk before the TextChanged handler strips its spaces: "01
            // 02" adds 0.005, while the box gains only "0102".
            CAN0_VAR_RX += (data22.Length / 1000.00);
            CAN0_Receive_textbox.Text += data22;
        }

        //rs232
        public void UpdateTextBox_rs232_2(string data11)
        {
            // Appending variant for incoming RS232 chunks; the counter grows by the chunk length
            // divided by 1000.
            if (RS232_ReceiveData_textBox.InvokeRequired)
                RS232_ReceiveData_textBox.Invoke(new OutputUpdateDelegate11(OutputUpdateCallback_rs232_2), new object[] { data11 });
            else
                OutputUpdateCallback_rs232_2(data11);
        }
        private void OutputUpdateCallback_rs232_2(string data11)
        {
            RS232_VAR_RX += (data11.Length / 1000.00);
            RS232_ReceiveData_textBox.Text += data11;
        }


        public void UpdateTextBox_rs232(string data1)
        {
            // Replaces the RS232 receive text and leaves RS232_VAR_RX unchanged.
            if (RS232_ReceiveData_textBox.InvokeRequired)
                RS232_ReceiveData_textBox.Invoke(new OutputUpdateDelegate1(OutputUpdateCallback_rs232), new object[] { data1 });
            else
                OutputUpdateCallback_rs232(data1);
        }
        private void OutputUpdateCallback_rs232(string data1)
        {
            RS232_ReceiveData_textBox.Text = data1;
        }
        #endregion

        /// <summary>
        /// Text buffers that are emptied when the RS485 data panel is brought forward.
        /// </summary>
        private string substring = "";
        private string returndata1 = "";
        /// <summary>
        /// Battery-detection flags that are reset when the CAN0 data panel is brought forward:
        /// isBatteryvalues_found_Remote_FirstTime is set to true there, and the other two to false.
        /// </summary>
        private bool isBatteryValues_found;
        private bool isBatteryValues_found_Remote;
        private bool isBatteryvalues_found_Remote_FirstTime;
    }
}
