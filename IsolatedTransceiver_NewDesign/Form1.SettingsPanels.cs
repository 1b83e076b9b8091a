/*
 * Event handlers for the transceiver settings panels of the main form. They keep the ID-field
 * checkboxes in mutually exclusive pairs, limit the keys allowed in bit-pattern and bit-rate
 * fields, and save received text to files. They also connect the CAN0 socket and apply the CAN1
 * configuration. The CAN1 checkbox handlers enable, disable and empty the text fields that
 * CAN1_UseChanges_button00_Click later converts from binary, so their state decides which IDs are
 * sent as typed and which as zero. Applying CAN1 runs in a fixed order: check the fields, write
 * CAN1.xml, read it back into a string, then send that string on evalboard.clientSocket_config.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Text.RegularExpressions;    // For Binary String
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// This Form1 class is used to open TCP client connection to ezLINXI isolated
    /// transceiver board. This class uses the calvoTor library to transmit data to
    /// ezLINXI isolated transceiver board.
    /// </summary>
    public partial class Form1 : Form
    {
        private void label164_Click(object sender, EventArgs e)
        {
        }

        private void form1_paint(object sender, PaintEventArgs e)
        {

        }

        private void ErrMaskListcheckedListBox00_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Checking box 52 enables textBox49 and clears boxes 46 and 44, the other pair of this
        /// group of four. Box 51 is left alone, so 52 and 51 may both be checked. CheckedChanged
        /// fires only on a real change. Clearing a box that was already unchecked runs nothing,
        /// while clearing a checked one runs its own handler, which disables that box's text field.
        /// Unchecking 52 only disables textBox49 and keeps its text.
        /// </summary>
        private void checkBox52_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox52.Checked)
            {
                textBox49.Enabled = true;
                checkBox46.Checked = false;
                checkBox44.Checked = false;
            }
            else textBox49.Enabled = false;
        }

        /// <summary>
        /// The mirror of box 52: box 46 pairs with 44, and checking it clears 52 and 51. Example:
        /// with 52 and 51 checked, checking 46 clears both, and their handlers disable textBox49
        /// and textBox48. Only textBox34 stays editable, plus textBox26 if 44 is checked.
        /// </summary>
        private void checkBox46_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox46.Checked)
            {
                textBox34.Enabled = true;
                checkBox52.Checked = false;
                checkBox51.Checked = false;
            }
            else textBox34.Enabled = false;
        }

        /// <summary>
        /// Same rule as box 52, for textBox48: boxes 51 and 52 form one pair, and 46 and 44 the
        /// other.
        /// </summary>
        private void checkBox51_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox51.Checked)
            {
                textBox48.Enabled = true;
                checkBox46.Checked = false;
                checkBox44.Checked = false;
            }
            else textBox48.Enabled = false;
        }

        /// <summary>
        /// Same rule as box 46, for textBox26; it clears boxes 52 and 51.
        /// </summary>
        private void checkBox44_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox44.Checked)
            {
                textBox26.Enabled = true;
                checkBox52.Checked = false;
                checkBox51.Checked = false;
            }
            else textBox26.Enabled = false;
        }

        /// <summary>
        /// A second group of four with the same layout: boxes 50 and 49 form one pair, 45 and 43
        /// the other. Checking a box enables its own text field and clears both boxes of the
        /// opposite pair.
        /// </summary>
        private void checkBox50_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox50.Checked)
            {
                textBox47.Enabled = true;
                checkBox45.Checked = false;
                checkBox43.Checked = false;
            }
            else textBox47.Enabled = false;
        }

        /// <summary>
        /// Box 45 pairs with 43; checking it clears 50 and 49, whose handlers then disable
        /// textBox47 and textBox46.
        /// </summary>
        private void checkBox45_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox45.Checked)
            {
                textBox25.Enabled = true;
                checkBox50.Checked = false;
                checkBox49.Checked = false;
            }
            else textBox25.Enabled = false;
        }

        /// <summary>
        /// Box 49 pairs with 50; checking it clears 45 and 43.
        /// </summary>
        private void checkBox49_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox49.Checked)
            {
                textBox46.Enabled = true;
                checkBox45.Checked = false;
                checkBox43.Checked = false;
            }
            else textBox46.Enabled = false;
        }

        /// <summary>
        /// Box 43 pairs with 45; checking it clears 50 and 49 and enables textBox23.
        /// </summary>
        private void checkBox43_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox43.Checked)
            {
                textBox23.Enabled = true;
                checkBox50.Checked = false;
                checkBox49.Checked = false;
            }
            else textBox23.Enabled = false;
        }
        
        /// <summary>
        /// A third group of four: boxes 48 and 47 against 29 and 28. Checking one clears the
        /// opposite pair and enables its own text field.
        /// </summary>
        private void checkBox48_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox48.Checked)
            {
                textBox45.Enabled = true;
                checkBox29.Checked = false;
                checkBox28.Checked = false;
            }
            else textBox45.Enabled = false;
        }

        /// <summary>
        /// Box 29 pairs with 28; checking it clears 48 and 47.
        /// </summary>
        private void checkBox29_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox29.Checked)
            {
                textBox22.Enabled = true;
                checkBox48.Checked = false;
                checkBox47.Checked = false;
            }
            else textBox22.Enabled = false;
        }

        private void checkBox47_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox47.Checked)
            {
                textBox44.Enabled = true;
                checkBox29.Checked = false;
                checkBox28.Checked = false;
            }
            else textBox44.Enabled = false;
        }

        /// <summary>
        /// Box 28 pairs with 29; checking it clears 48 and 47 and enables textBox13.
        /// </summary>
        private void checkBox28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox28.Checked)
            {
                textBox13.Enabled = true;
                checkBox48.Checked = false;
                checkBox47.Checked = false;
            }
            else textBox13.Enabled = false;
        }

        /// <summary>
        /// Lets only '0' and '1' into a bit-pattern field, plus control keys. The first test
        /// rejects every other key, and the later tests let Backspace (0x08) and any other control
        /// character through again, so editing keys still work. Example: 'A' and '2' are dropped,
        /// while '1' and Backspace pass. The base-2 conversions in CAN1_UseChanges_button00_Click
        /// accept only such digits.
        /// </summary>
        private void Filter1Normal_Keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        /// <summary>
        /// Same three tests as Filter1Normal_Keypress: only '0', '1' and control characters get
        /// through.
        /// </summary>
        private void filter1Extended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Binary-only key filter, identical to Filter1Normal_Keypress.
        /// </summary>
        private void mask1normal_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        private void mask1extended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Binary-only key filter, identical to Filter1Normal_Keypress.
        /// </summary>
        private void filternormal_kaypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        private void filter2extended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Binary-only key filter, identical to Filter1Normal_Keypress.
        /// </summary>
        private void mask2normal_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        private void maskextended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Binary-only key filter, identical to Filter1Normal_Keypress.
        /// </summary>
        private void filternormal_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        private void filter3extended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Binary-only key filter, identical to Filter1Normal_Keypress.
        /// </summary>
        private void mask3normal_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }
        private void mask3extended_keypress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '1')
                e.Handled = true;
            if (e.KeyChar == 0x08)
                e.Handled = false;
            if (Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Rejects letters, symbols, whitespace and punctuation, so digits and control keys such as
        /// Backspace pass. '²' is a Unicode number character that none of the four category tests
        /// catches, so it is named on its own. Unlike the binary filters, this handler never sets
        /// Handled back to false, so any key that matches no test keeps its default handling.
        /// </summary>
        private void CAN0_Bitrate_keypress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) | (Char.IsSymbol(e.KeyChar)) | (Char.IsWhiteSpace(e.KeyChar)) | (Char.IsPunctuation(e.KeyChar)) | e.KeyChar == '²')
                e.Handled = true;
        }

        private void CAN0_logfilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box asks for a file. On OK it writes the CAN0 receive box's current
            // text, followed directly by the current date and time with no separator. Cancelling
            // leaves the box checked and CAN0_Location unchanged, and unchecking does nothing
            // here.
            if (CAN0_logfilecheckBox.Checked) {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects the "All files" entry rather than the
                // text filter.
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // This StreamWriter constructor creates the file or overwrites an existing
                    // one, so each check replaces the earlier snapshot at that path.
                    StreamWriter TGWriter = new StreamWriter(saveFileDialog1.FileName.ToString());
                    String TGContent = CAN0_Receive_textbox.Text;
                    TGWriter.Write(TGContent); TGWriter.Write(DateTime.Now); TGWriter.Close();
                    // The chosen path is kept in CAN0_Location, whether or not the write above
                    // ended with the date.
                    CAN0_Location = saveFileDialog1.FileName;
                }
            }
        }

        private void groupBox34_Enter(object sender, EventArgs e)
        {

        }

        private void CAN0_ON_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box immediately unchecks it again, so it acts like a button. Setting
            // Checked to false raises this same handler a second time, and that nested call runs
            // the connect code below; this call then returns.
            if (CAN0_ON_checkBox.Checked)
            {
                CAN0_ON_checkBox.Checked = false;
                // These two fields are set only after the nested call raised by the line above has
                // returned, so the connect attempt has already finished when they are written.
                CAN_clienconfig_Status = 0;
                CAN_ON_OFF_Var = 0; // CAN0 ON
                // The call re-entered above has made the one connect attempt.
                return;

                }
            // This part runs on the nested call and on any other change to unchecked. A new socket
            // is made only when the current one is not connected, so a press while already
            // connected skips straight to the status update.
            if (!user.clientSocket_CAN.Connected)
            {
                user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // BeginConnect starts the connect, and WaitOne then blocks the UI thread for
                    // at most 2000 ms. WaitOne returns true once the attempt completes, whether it
                    // succeeded or failed, so Connected is tested as well. A timeout or refusal
                    // shows the red OFF colours.
                    IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    if (success && user.clientSocket_CAN.Connected)
                    {
                        CAN0_Checkbutton.BackColor = Color.RoyalBlue;
                        CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                        CAN0_OFF_checkBox.BackColor = Color.Transparent;
                        CAN0_Checkbutton.ForeColor = Color.White;
                    }
                    else
                    {
                        CAN0_ON_checkBox.BackColor = Color.Transparent;
                        CAN0_OFF_checkBox.BackColor = Color.Red;
                    }
                }
                catch { }
                //------------------trans read CAN0 hex format thread
                try
                {
                    // The hex reader thread is started whenever this block runs, whether or not
                    // the connect succeeded. Each press that finds the socket not connected starts
                    // one more thread.
                    Thread CAN_read_Thread = new Thread(new ThreadStart(CAN_TR_ReadHex_Function));
                    CAN_read_Thread.Start();
                }
                catch { }
            }
            // The CAN0 part of the status line is "Protocol/Interface," and appears only when all
            // three conditions hold. Example: protocol "CAN" and interface "CAN0" give
            // "CAN/CAN0,". The & operator evaluates all three operands.
            if (user.clientSocket_CAN.Connected & CAN0_Checkbutton.Checked & CAN_TransceiverEnable_checkBox00.Checked)
                CAN0_Status = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + ",";
            else CAN0_Status = "";

            // The label joins the status strings of every transceiver in a fixed order. Each
            // string holds its text or is empty, so disabled transceivers drop out. When
            // board_State is false, the label is cleared whatever the strings hold.
            if (board_State)
                EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
            else
            {
                EnableTransceiverslabel.Text = "";
            }
        }

        private void RS485_LogFile_button_Click(object sender, EventArgs e)
        {

        }

        private void RS485_LogFile_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same snapshot as the CAN0 log checkbox, but it saves the RS485 receive text followed
            // by the current time and keeps the path in RS485_Location. Cancelling or unchecking
            // changes nothing.
            if (RS485_LogFile_checkBox.Checked)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter TGWriter = new StreamWriter(saveFileDialog1.FileName.ToString());
                    String TGContent = RS485_ReceiveData_textBox.Text;
                    TGWriter.Write(TGContent);
                    TGWriter.Write(DateTime.Now);
                    TGWriter.Close();
                    RS485_Location = saveFileDialog1.FileName;
                }
            }
        }

        private void RS485_ReceiveDataFormat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen format is stored first, so it is set even if starting a thread fails
            // below.
            RS485_ReceiveDataFormat = RS485_ReceiveDataFormat_comboBox.Text;
            try
            {
                // "HEX" and "ASCII" each start a new reader thread, and any other text is only
                // stored. Every change of selection starts another thread, and nothing here stops
                // one started by an earlier selection. Exceptions from creating or starting the
                // thread are dropped.
                if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")
                {
                    Thread RS485_read_ThreadHex = new Thread(new ThreadStart(RS485_TR_ReadHex_Function));
                    RS485_read_ThreadHex.Start();
                }
                else if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")
                {
                    Thread RS485_read_Thread = new Thread(new ThreadStart(RS485_TR_Read_Function));
                    RS485_read_Thread.Start();
                }
            }
            catch { }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps RS232_ReceiveDataFormat in step with RS232_ReceivecomboBox, the box read here.
            // Unlike the RS485 handler, it starts no reader thread.
            RS232_ReceiveDataFormat = RS232_ReceivecomboBox.Text;
        }

        private void RS232_LogFile_button_Click(object sender, EventArgs e)
        {

        }

        private void RS232_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest text in view as the
            // box grows.
            RS232_SendData_textBox.SelectionStart = RS232_SendData_textBox.Text.Length;
            RS232_SendData_textBox.ScrollToCaret();
        }

        private void RS232_LogFilecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the RS232 receive text followed by the current time to a chosen file and keeps
            // the path in RS232_Location. Cancelling leaves both the box and the path unchanged.
            if (RS232_LogFilecheckBox.Checked)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter TGWriter = new StreamWriter(saveFileDialog1.FileName.ToString());
                    String TGContent = RS232_ReceiveData_textBox.Text;
                    TGWriter.Write(TGContent);
                    TGWriter.Write(DateTime.Now);
                    TGWriter.Close();
                    RS232_Location = saveFileDialog1.FileName;
                }
            }
        }

        private void RS232_LogFilecheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            // Same steps as RS232_LogFilecheckBox_CheckedChanged: on OK it writes the RS232
            // receive text and the time, then stores the path in RS232_Location.
            if (RS232_LogFilecheckBox.Checked)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter TGWriter = new StreamWriter(saveFileDialog1.FileName.ToString());
                    String TGContent = RS232_ReceiveData_textBox.Text;
                    TGWriter.Write(TGContent);
                    TGWriter.Write(DateTime.Now);
                    TGWriter.Close();
                    RS232_Location = saveFileDialog1.FileName;
                }
            }
        }

        private void RS485_SaveToFile_button_Click(object sender, EventArgs e)
        {
            // A one-off save of the RS485 receive text. It adds no timestamp, as the log checkbox
            // does, and leaves RS485_Location unchanged.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter TGWriter = new StreamWriter(saveFileDialog1.FileName.ToString());
                String TGContent = RS485_ReceiveData_textBox.Text;
                TGWriter.Write(TGContent);
                TGWriter.Close();
            }
        }

        public void RS232_Data_panel_Paint(object sender, PaintEventArgs e)
        {
            // Runs on each repaint of the panel, so the combo shows the current
            // "Protocol/Interface" pair from the two RS232 selectors. Example: "RS232" and "A"
            // give "RS232/A".
            RS232_InterfaceDatacomboBox.Text = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text;
        }

        private void label7_Click(object sender, EventArgs e)
        {
            // The link opens the status window as the "Transfer status" button does, so it is
            // handed the counters and the connected and enabled boxes.
            checkBox3.Checked = true;
        }

        private void checkBox29can1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox63, the normal-form filter 3 field (textBox54); box 10 (mask 3,
            // textBox53) is its pair. Boxes 71 and 70 are the extended form of the same filter and
            // mask. Checking 63 clears them and empties their boxes. Unchecking disables and
            // empties textBox54, and the apply handler then sends zeros for this field.
            if (CAN1checkBox63.Checked)
            {
                CAN1textBox54.Enabled = true;
                CAN1checkBox71.Checked = false;
                CAN1checkBox70.Checked = false;
                CAN1textBox60.Text = "";
                CAN1textBox59.Text = "";
            }
            else
            {
                CAN1textBox54.Enabled = false;
                CAN1textBox54.Text = "";
            }

        }

        private void checkBox28CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox10, the normal-form mask 3 field (textBox53), with the same
            // rules as box 63: it clears the extended pair 71 and 70 and their text.
            if (CAN1checkBox10.Checked)
            {
                CAN1textBox53.Enabled = true;
                CAN1checkBox71.Checked = false;
                CAN1checkBox70.Checked = false;
                CAN1textBox60.Text = "";
                CAN1textBox59.Text = "";
            }
            else
            {
                CAN1textBox53.Enabled = false;
                CAN1textBox53.Text = "";
            }

        }
        private void checkBox48CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox71, the extended-form filter 3 field (textBox60). Checking it
            // clears boxes 63 and 10 and empties textBox54 and textBox53. Through these handlers,
            // one filter/mask pair is never checked in both forms at once.
            if (CAN1checkBox71.Checked)
            {
                CAN1textBox60.Enabled = true;
                CAN1checkBox63.Checked = false;
                CAN1checkBox10.Checked = false;
                CAN1textBox54.Text = "";
                CAN1textBox53.Text = "";
            }
            else
            {
                CAN1textBox60.Enabled = false;
                CAN1textBox60.Text = "";
            }
        }

        private void checkBox47CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox70, the extended-form mask 3 field (textBox59); like box 71, it
            // clears the normal pair 63 and 10.
            if (CAN1checkBox70.Checked)
            {
                CAN1textBox59.Enabled = true;
                CAN1checkBox63.Checked = false;
                CAN1checkBox10.Checked = false;
                CAN1textBox54.Text = "";
                CAN1textBox53.Text = "";
            }
            else
            {
                CAN1textBox59.Enabled = false;
                CAN1textBox59.Text = "";
            }
        }

        private void checkBox43CAN1_CheckedChanged(object sender, EventArgs e)
        {

            // Handles CAN1checkBox66, the normal-form mask 2 field (textBox55); box 68 is its
            // pair. Checking it clears the extended pair 73 and 72 and empties textBox63 and
            // textBox62.
            if (CAN1checkBox66.Checked)
            {
                CAN1textBox55.Enabled = true;
                CAN1checkBox73.Checked = false;
                CAN1checkBox72.Checked = false;
                CAN1textBox63.Text = "";
                CAN1textBox62.Text = "";
            }
            else
            {
                CAN1textBox55.Enabled = false;
                CAN1textBox55.Text = "";
            }
        }

        private void checkBox49CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox72, the extended-form mask 2 field (textBox62). It clears the
            // normal pair 68 and 66 and empties textBox56 and textBox55.
            if (CAN1checkBox72.Checked)
            {
                CAN1textBox62.Enabled = true;
                CAN1checkBox68.Checked = false;
                CAN1checkBox66.Checked = false;
                CAN1textBox56.Text = "";
                CAN1textBox55.Text = "";
            }
            else
            {
                CAN1textBox62.Enabled = false;
                CAN1textBox62.Text = "";
            }
        }

        private void checkBox45CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox68, the normal-form filter 2 field (textBox56); it clears the
            // extended pair 73 and 72.
            if (CAN1checkBox68.Checked)
            {
                CAN1textBox56.Enabled = true;
                CAN1checkBox73.Checked = false;
                CAN1checkBox72.Checked = false;
                CAN1textBox63.Text = "";
                CAN1textBox62.Text = "";
            }
            else
            {
                CAN1textBox56.Enabled = false;
                CAN1textBox56.Text = "";
            }
        }

        private void checkBox50CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox73, the extended-form filter 2 field (textBox63); it clears the
            // normal pair 68 and 66.
            if (CAN1checkBox73.Checked)
            {
                CAN1textBox63.Enabled = true;
                CAN1checkBox68.Checked = false;
                CAN1checkBox66.Checked = false;
                CAN1textBox56.Text = "";
                CAN1textBox55.Text = "";

            }
            else
            {
                CAN1textBox63.Enabled = false;
                CAN1textBox63.Text = "";
            }
        }

        private void checkBox44CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox67, the normal-form mask 1 field (textBox57); box 69 is its
            // pair. Checking it clears the extended pair 75 and 74 and empties textBox65 and
            // textBox64.
            if (CAN1checkBox67.Checked)
            {
                CAN1textBox57.Enabled = true;
                CAN1checkBox75.Checked = false;
                CAN1checkBox74.Checked = false;
                CAN1textBox65.Text = "";
                CAN1textBox64.Text = "";
            }
            else
            {
                CAN1textBox57.Enabled = false;
                CAN1textBox57.Text = "";
            }
        }

        private void checkBox51CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox74, the extended-form mask 1 field (textBox64); it clears the
            // normal pair 69 and 67 and their text.
            if (CAN1checkBox74.Checked)
            {
                CAN1textBox64.Enabled = true;
                CAN1checkBox69.Checked = false;
                CAN1checkBox67.Checked = false;
                CAN1textBox58.Text = "";
                CAN1textBox57.Text = "";
            }
            else
            {
                CAN1textBox64.Enabled = false;
                CAN1textBox64.Text = "";
            }
        }

        private void checkBox46CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox69, the normal-form filter 1 field (textBox58); it clears the
            // extended pair 75 and 74.
            if (CAN1checkBox69.Checked)
            {
                CAN1textBox58.Enabled = true;
                CAN1checkBox75.Checked = false;
                CAN1checkBox74.Checked = false;
                CAN1textBox65.Text = "";
                CAN1textBox64.Text = "";
            }
            else
            {
                CAN1textBox58.Enabled = false;
                CAN1textBox58.Text = "";
            }
        }

        private void checkBox52CAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CAN1checkBox75, the extended-form filter 1 field (textBox65); it clears the
            // normal pair 69 and 67.
            if (CAN1checkBox75.Checked)
            {
                CAN1textBox65.Enabled = true;
                CAN1checkBox69.Checked = false;
                CAN1checkBox67.Checked = false;
                CAN1textBox58.Text = "";
                CAN1textBox57.Text = "";
            }
            else
            {
                CAN1textBox65.Enabled = false;
                CAN1textBox65.Text = "";
            }

        }

        private void textBox62_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox55_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox56_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox54_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox60_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox53_TextChanged(object sender, EventArgs e)
        {

        }

        private void CAN1_UseChanges_button00_Click(object sender, EventArgs e)
        {
            // The board configuration panel is shown and every other panel hidden before any field
            // is checked. A field check that returns early therefore still leaves the board
            // configuration panel showing, with nothing sent.
            Board_Config_panel.Visible = true;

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
            string CANTransceiverEnable_Enable_Checkbox0 = string.Empty;
            // The enable flag and the other one-character flags below are passed to createNodeCAN3
            // as the strings "1" or "0".
            if (CAN1_TREnable_checkBox.Checked)
            {
                CANTransceiverEnable_Enable_Checkbox0 = "1";  // If checked, CAN Transceiver channel will be enabled.
            }
            else
            {
                CANTransceiverEnable_Enable_Checkbox0 = "0";  // If unchecked, CAN Transceiver channel will be disabled.
            }
            string CAN_Filterenable_0 = string.Empty;// CAN Filter Enable/Disable Select Register.
            // checkBox76 drives both this filter-enable flag and the filter/mask selection number
            // below. Unchecked, it forces that number to 0.
            if (checkBox76.Checked)
            {
                CAN_Filterenable_0 = "1";  // If checked, Error Filter will be enabled.
            }
            else
            {
                CAN_Filterenable_0 = "0";  // If unchecked, Error Filter will be disabled.
            }
            string CAN1Filter1ExtendedID = string.Empty; string CAN1Mask1ExtendedID = string.Empty; string FilterNormalID = string.Empty;
            string FilterNormalID_0 = string.Empty; string MaskNormalID_0 = string.Empty; string FilterExtendedID_0 = string.Empty; string MaskExtendedID_0 = string.Empty;
            // Filter_ID in CAN configuration Parameter 0 & 1. (CAN Filter 1)
            if (CAN1checkBox75.Checked)// Exetnded ID Enable for complete 29bit
            {
                // Each ID text box holds a binary string that is converted to hex. For example,
                // "10110" becomes 22, which prints as "016" with X3 or as "00000016" with X8.
                // Convert.ToInt32 throws on an empty box, on any digit other than 0 or 1, and on
                // more than 32 digits. As for CAN0, a box then asks for the field and the press
                // stops there: nothing is written or sent.
                try { CAN1Filter1ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox65.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                // An unchecked field is sent as zero: X3 gives "000", and the X8 fields below give
                // "00000000".
                CAN1Filter1ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox69.Checked)// Normal ID enable
            {
                // Normal-ID fields use X8 and are padded to eight digits. The extended ones use
                // X3, which is only a minimum width, so 29 ones prints in full as "1FFFFFFF".
                // Thirty-two ones convert to -1 and print as "FFFFFFFF".
                try { FilterNormalID = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox58.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else FilterNormalID = string.Format("{0:X8}", Convert.ToInt32("0", 2));


            // Filter_ID in CAN configuration Parameter 4 & 5. (CAN Filter 2)
            if (CAN1checkBox74.Checked)// Exetnded ID Enable for complete 29bit
            {
                // Fields are checked in order: filter 1, mask 1, filter 2, mask 2, filter 3, mask
                // 3, extended before normal in each. The first bad field stops the handler, so
                // later boxes are not looked at.
                try { CAN1Mask1ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox64.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                CAN1Mask1ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox67.Checked)// Normal ID enable
            {
                try { MaskNormalID_0 = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox57.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                MaskNormalID_0 = string.Format("{0:X8}", Convert.ToInt32("0", 2));
            }
            // Filter_2_ID(Hex Format) in CAN configuration Parameter 6 & 7. (CAN Filter 3)
            string CAN1Filter2ExtendedID = string.Empty;
            string FilterNormalID_1 = string.Empty;
            string CAN1Mask2ExtendedID = string.Empty;
            string MaskNormalID_1 = string.Empty;
            if (CAN1checkBox73.Checked)// Exetnded ID Enable for complete 29bit
            {
                try { CAN1Filter2ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox63.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                CAN1Filter2ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox68.Checked)// Normal ID enable
            {
                try { FilterNormalID_1 = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox56.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                FilterNormalID_1 = string.Format("{0:X8}", Convert.ToInt32("0", 2));
            }


            // Filter_ID in CAN configuration Parameter 8 & 9. (CAN Filter 4)
            if (CAN1checkBox72.Checked)// Exetnded ID Enable for complete 29bit
            {
                try { CAN1Mask2ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox62.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                CAN1Mask2ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox66.Checked)// Normal ID enable
            {
                try { MaskNormalID_1 = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox55.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                MaskNormalID_1 = string.Format("{0:X8}", Convert.ToInt32("0", 2));
            }
            // CAN Filter 5 for CAN Configuration Parameter 10 & 11.
            string CAN1Filter3ExtendedID = string.Empty;
            string FilterNormalID_2 = string.Empty;
            string CAN1Mask3ExtendedID = string.Empty;
            string MaskNormalID_2 = string.Empty;
            if (CAN1checkBox71.Checked)// Exetnded ID Enable for complete 29bit
            {
                try { CAN1Filter3ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox60.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                CAN1Filter3ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox63.Checked)// Normal ID enable
            {
                try { FilterNormalID_2 = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox54.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                FilterNormalID_2 = string.Format("{0:X8}", Convert.ToInt32("0", 2));
            }
            // CAN Filter 6 for CAN Configuration Parameter 12 & 13.

            if (CAN1checkBox70.Checked)// Exetnded ID Enable for complete 29bit
            {
                try { CAN1Mask3ExtendedID = string.Format("{0:X3}", Convert.ToInt32(CAN1textBox59.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                CAN1Mask3ExtendedID = string.Format("{0:X3}", Convert.ToInt32("0", 2));
            }
            if (CAN1checkBox10.Checked)// Normal ID enable
            {
                try { MaskNormalID_2 = string.Format("{0:X8}", Convert.ToInt32(CAN1textBox53.Text, 2)); }
                catch { MessageBox.Show("you must fill the field"); return; }
            }
            else
            {
                MaskNormalID_2 = string.Format("{0:X8}", Convert.ToInt32("0", 2));
            }
            // CMD Filter/ Mask selection for CAN Configuration Parameter 14.
            int FilterMaskSelectionCAN1 = 0;
            // Item i of checkedListBox2 adds 2^i, as CAN0 does with its own list. When checkBox76
            // is unchecked the result is always 0.
            if (checkedListBox2.GetItemChecked(0) & checkBox76.Checked)
            {
                // Example: with checkBox76 checked and items 0, 3 and 8 ticked, the sum is 1 + 8 +
                // 256 = 265. The result ranges from 0 to 511. GetItemChecked throws if the list
                // holds fewer than nine items.
                FilterMaskSelectionCAN1 += 1;
            }
            if (checkedListBox2.GetItemChecked(1) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 2;
            }
            if (checkedListBox2.GetItemChecked(2) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 4;
            }
            if (checkedListBox2.GetItemChecked(3) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 8;
            }
            if (checkedListBox2.GetItemChecked(4) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 16;
            }
            if (checkedListBox2.GetItemChecked(5) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 32;
            }
            if (checkedListBox2.GetItemChecked(6) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 64;
            }
            if (checkedListBox2.GetItemChecked(7) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 128;
            }
            if (checkedListBox2.GetItemChecked(8) & checkBox76.Checked)
            {
                FilterMaskSelectionCAN1 += 256;
            }
            // Terminator Enable/Disable Select Register of CAN Configuration Parameter 15.
            string TerminatorEnableDisable_0 = string.Empty;
            if (checkBox78.Checked)
            {
                // The terminator flag is "1" only when checkBox78 is checked.
                TerminatorEnableDisable_0 = "1";
            }
            else
            {
                TerminatorEnableDisable_0 = "0";
            }
            // CAN Communication Method configuration register. CAN Configuration Parameter 16.
            string CANcommunication_0 = string.Empty;
            // The communication method is fixed here; no control on the panel changes it.
            CANcommunication_0 = "2"; // 0->Packet Mode, 1-> UART Mode, 2-> CAN Interface Mode
            // Destination register of CAN Configuration Parameter 17.
            string InterfacedestReg_0 = string.Empty;
            // Any text not in this list falls through to 2, the same value as "CAN0".
            if (comboBox24.Text == "UART2")
            {
                // The destination number is picked by exact text match. The values follow no order
                // of these checks: "SPI2" gives 9, while "CAN1" gives 7 and "SPORT3" gives 8.
                InterfacedestReg_0 = "1";
            }
            else if (comboBox24.Text == "CAN0")
            {
                InterfacedestReg_0 = "2";
            }
            else if (comboBox24.Text == "TWI1")
            {
                InterfacedestReg_0 = "3";
            }
            else if (comboBox24.Text == "UART3")
            {
                InterfacedestReg_0 = "4";
            }
            else if (comboBox24.Text == "SPORT2")
            {
                InterfacedestReg_0 = "5";
            }
            else if (comboBox24.Text == "SPI0")
            {
                InterfacedestReg_0 = "6";
            }
            else if (comboBox24.Text == "SPI2")
            {
                InterfacedestReg_0 = "9";
            }
            else if (comboBox24.Text == "CAN1")
            {
                InterfacedestReg_0 = "7";
            }
            else if (comboBox24.Text == "SPORT3")
            {
                InterfacedestReg_0 = "8";
            }
            else
            {
                InterfacedestReg_0 = "2";
            }
            // Bit rate selct setting register of CAN Configuration Parameter 18.
            string Parameter19_0 = string.Empty;
            // The bit rate is passed on exactly as typed, with no parsing or range check. Only an
            // empty box is replaced, by "0".
            if (CAN1_BitratetextBox52.Text != "")
            {
                Parameter19_0 = CAN1_BitratetextBox52.Text;
            }
            else
            {
                Parameter19_0 = "0";   // If nothing is selected then default value when CAN0/CAN1 is power on.
            }
            string Parameter20_0 = string.Empty;
            string Parameter21_0 = string.Empty;
            //CAN Configuration Parameter No 20 & 21.
            // They come from the panel's shown Protocol and Interface combos; CAN1_ProtocolcomboBox
            // and CAN1_InterfacecomboBox sit in a hidden group.
            if (comboBox25.Text != "") { Parameter20_0 = comboBox25.Text; }
            else { Parameter20_0 = "CAN"; }
            // "1" is sent only for the exact text "CAN1". Anything else, including an empty box,
            // gives "0".
            if (comboBox26.Text == "CAN1") { Parameter21_0 = "1"; }
            else { Parameter21_0 = "0"; }
            // CAN1.xml in the application's base directory is created or overwritten on each
            // successful press.
            string XML_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN1.xml");
            XmlTextWriter writer = new XmlTextWriter(XML_Path, Encoding.UTF8);
            // WriteStartDocument(true) writes the XML declaration with standalone="yes".
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            // The root element wraps whatever nodes createNodeCAN3 writes with the writer passed
            // to it.
            writer.WriteStartElement("root");
            // createNodeCAN3 receives its arguments by position: the protocol goes in the
            // second-to-last string slot and the interface in the last.
            CAN_TRX.createNodeCAN3(CANTransceiverEnable_Enable_Checkbox0, CAN_Filterenable_0, FilterMaskSelectionCAN1, CAN1Filter1ExtendedID, FilterNormalID, CAN1Mask1ExtendedID, MaskNormalID_0, CAN1Filter2ExtendedID, FilterNormalID_1, CAN1Mask2ExtendedID, MaskNormalID_1, CAN1Filter3ExtendedID, FilterNormalID_2, CAN1Mask3ExtendedID, MaskNormalID_2, Parameter19_0, TerminatorEnableDisable_0, CANcommunication_0, InterfacedestReg_0, Parameter20_0, Parameter21_0, writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Closing flushes and releases the file, so the reader below sees the complete
            // document.
            writer.Close();
            string CAN1_Config;
            StringBuilder strbldr = new StringBuilder();
            string xml_file_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN1.xml");
            // Reading the file back copies it node by node into strbldr, giving the string that is
            // sent. Only element names, text, comments, processing instructions and the
            // declaration are copied. Attributes and whitespace nodes are not, and the Indent
            // setting supplies fresh indentation.
            using (XmlTextReader reader = new XmlTextReader(xml_file_path))
            {
                // With DTD processing prohibited, the reader throws if the file contains a
                // DOCTYPE.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Indent = true;
                //create an XmlWriter and output to the StringBuilder buffer.
                using (XmlWriter xw = XmlWriter.Create(strbldr, setting))
                {
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                xw.WriteStartElement(reader.Name);
                                // An empty element such as <a/> produces no EndElement node, so it
                                // is closed here at once. Any other element is closed by the
                                // EndElement case.
                                if (reader.IsEmptyElement) { xw.WriteFullEndElement(); }
                                break;
                            case XmlNodeType.Text:
                                xw.WriteString(reader.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                // The declaration is passed on as a processing instruction named
                                // "xml", with its text as the value.
                                xw.WriteProcessingInstruction(reader.Name, reader.Value);
                                break;
                            case XmlNodeType.Comment:
                                xw.WriteComment(reader.Value);
                                break;
                            case XmlNodeType.EndElement:
                                xw.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            // CAN1_Config holds the indented XML text, starting with the copied declaration.
            CAN1_Config = strbldr.ToString();


            try
            {
                // Any exception while sending is dropped and the user gets no message. CAN1.xml
                // stays on disk either way.
                user.Send_Transceiver_Configuration(evalboard.clientSocket_config, CAN1_Config); // Write data on TWI with "tw5 1" command
            }
            catch { }
        }

        private void RS485_ProtocolcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The RS485 button shows protocol and interface on two lines. Both combo handlers
            // rebuild it, so it follows either change.
            rs485_chekbutton.Text = RS485_ProtocolcomboBox00.Text + Environment.NewLine + RS485_InterfacecomboBox00.Text;
        }
        private void RS485_InterfacecomboBox19_00_SelectedIndexChanged(object sender, EventArgs e)
        {
            rs485_chekbutton.Text = RS485_ProtocolcomboBox00.Text + Environment.NewLine + RS485_InterfacecomboBox00.Text;
            // The interface choice is also copied into the input-transceiver box.
            RS485_InputTransceiver_Textbox.Text = RS485_InterfacecomboBox00.Text;
        }

        private void RS232_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-line label for the RS232 button, and the interface is copied into
            // RS232_InputTransceivertextBox.
            RS232_checkBox.Text = RS232_Protocol_comboBox.Text + Environment.NewLine + RS232_Interface_comboBox.Text;
            RS232_InputTransceivertextBox.Text = RS232_Interface_comboBox.Text;
        }

        private void panel15_Paint(object sender, PaintEventArgs e)
        {

        }

        private void RS485_panel00_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CAN_Protocol_comboBox00_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a protocol change updates the CAN0 button text here, with protocol and
            // interface on two lines.
            CAN0_Checkbutton.Text = CAN_Protocol_comboBox00.Text + Environment.NewLine + CAN_Interface_comboBox00.Text;
        }
    }
}
