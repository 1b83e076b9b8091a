/*
 * Screens what users type or paste into the form's text boxes and handles a few small control
 * events. Key handlers block unwanted characters before they reach a box. Validating handlers
 * reject empty, non-binary or over-range CAN filter and mask entries by setting e.Cancel. Checkbox
 * handlers show tooltips or turn the firmware-update controls on and off. The update path starts
 * in updatefirmware_CheckedChanged, which enables the server IP box and button9 only while
 * evalboard.clientSocket_config is connected, and continues in button9_Click_1, which checks the
 * IP, calls evalboard.Update_Kernel and, if the socket still reports connected, rewrites
 * IPFirmware.xml.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using calvoTor;
using System.Xml;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;

namespace IsolatedTransceiver_NewDesign
   
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Check for digital entry only in Tx Baudrate field
        private void LVDSBaudRateTX_keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Ctrl+V or Insert is examined here; any other key leaves SuppressKeyPress
            // untouched and goes through. For bool operands the | operator gives the same result
            // as ||, only without short-circuiting.
            if ((e.Control == true && e.KeyCode == Keys.V) | e.KeyCode == Keys.Insert)
            {
                // Clipboard.GetText returns an empty string when the clipboard holds no text. The
                // loop then runs zero times and both strings are empty, so the key is allowed.
                string clipboardtext = Clipboard.GetText();
                string digitstring = "";
                // Copies the clipboard text, keeping only characters for which char.IsDigit is
                // true; "96a00" becomes "9600".
                for (int i = 0; i < clipboardtext.Length; i++)
                {
                    // char.IsDigit also accepts decimal digits from other Unicode scripts, so
                    // those count as digits here.
                    if (char.IsDigit(clipboardtext[i]))
                        digitstring = digitstring + clipboardtext[i].ToString();
                }

                // The paste is judged as a whole: if even one character was dropped, the strings
                // differ and nothing is pasted. "9600" passes, but "9600 " with a trailing space
                // is blocked entirely rather than trimmed.
                if (digitstring != clipboardtext)
                {
                    // Setting SuppressKeyPress also sets Handled, so the TextBox never carries out
                    // the paste.
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;
            }
        }

        // Check for digital entry only in Rx Baudrate field
        private void LVDSBaudrateRX_keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same all-or-nothing paste rule as the Tx handler, with its own copy of the loop.
            if ((e.Control == true && e.KeyCode == Keys.V) | e.KeyCode == Keys.Insert)
            {
                string clipboardtext = Clipboard.GetText();
                string digitstring = "";
                for (int i = 0; i < clipboardtext.Length; i++)
                {
                    // Skipping a character makes digitstring shorter than the clipboard text,
                    // which is what the comparison below detects.
                    if (char.IsDigit(clipboardtext[i]))
                        digitstring = digitstring + clipboardtext[i].ToString();
                }
                // A value such as "115,200" is refused as a whole because of the comma.
                if (digitstring != clipboardtext)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;
            }
        }

        // Check for digital entry only in CAN bitrate field
        private void CAN0_Bitrate_keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same paste screen as the two baud rate handlers; an empty clipboard still passes.
            if ((e.Control == true && e.KeyCode == Keys.V) | e.KeyCode == Keys.Insert)
            {
                string clipboardtext = Clipboard.GetText();
                string digitstring = "";
                for (int i = 0; i < clipboardtext.Length; i++)
                {
                    if (char.IsDigit(clipboardtext[i]))
                        digitstring = digitstring + clipboardtext[i].ToString();
                }

                // Blocking the keystroke leaves the box's current text unchanged.
                if (digitstring != clipboardtext)
                {
                    e.SuppressKeyPress = true;
                }
                else
                    e.SuppressKeyPress = false;
            }
        }

       

        /// <summary>
        /// Checks normal filter 1 (textBox49) when focus leaves the box. The checks run in order:
        /// empty, then parse, then range. Each failure shows exactly one message box, and setting
        /// e.Cancel cancels the focus change.
        /// </summary>
        private void CANFilter1Normalvalidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before parsing so an empty box gets its own message instead of an exception
            // from Convert.ToInt32.
            if (textBox49.Text == "")
            {
                // Cancelling the event keeps focus in textBox49 until the text passes every check.
                e.Cancel = true;
                MessageBox.Show("The CAN filter1 normal field is empty");
            }
            else
            {
                // Parsing and the range test share one try; both catch blocks also set Cancel, so
                // no failure path lets focus leave.
                try
                {
                    // The text is parsed as base 2, so the field takes a binary string, and any
                    // character other than 0 or 1 throws FormatException. The limit 2047 is 11
                    // ones in binary (2^11 - 1), for example "11111111111". An input of more than
                    // 32 binary digits overflows Int32 and throws OverflowException, which is
                    // treated as an over-range value.
                    int temp1 = Convert.ToInt32(textBox49.Text, 2);
                    // 2048, written as 1 followed by eleven zeros (twelve digits), is the smallest
                    // value refused. Leading zeros are allowed, so "000000000001" passes as 1.
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    // Decimal text such as "25" arrives here because '2' and '5' are not binary
                    // digits.
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended filter 1 in textBox34 uses the same empty, parse, range sequence, only with the
        /// 29-bit limit.
        /// </summary>
        private void CANFilter1ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox34.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN filter1 Extended field is empty");
            }
            else
            {
                try
                {
                    // The value is parsed as binary. 536870911 is 29 ones in binary (2^29 - 1).
                    // Any 29-bit binary string passes, and 30 or 31 bits give a value above the
                    // limit and are rejected. An input of more than 32 binary digits throws
                    // OverflowException, which is treated as an over-range value.
                    int temp1 = Convert.ToInt32(textBox34.Text, 2);
                    // 536870912 (2^29), written as 1 followed by twenty-nine zeros, is the
                    // smallest value refused.
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    // The over-range message is reused for input too long for Int32, so the user
                    // sees the same text in both cases.
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    // Any character other than 0 or 1, including a sign or a space inside the
                    // text, produces this format message.
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Mask 1 normal (textBox48) follows the same 11-bit binary rule as the normal filters.
        /// </summary>
        private void CANMask1NormalValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox48.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask1 Normal field is empty");
            }
            else
            {
                try
                {
                    // The parsed value is only range-checked here; it is not stored by this
                    // handler.
                    int temp1 = Convert.ToInt32(textBox48.Text, 2);
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended mask 1 (textBox26) uses the same 536870911 limit as the extended filters.
        /// </summary>
        private void CANMask1ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox26.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask1 Extended field is empty");
            }
            else
            {
                try
                {
                    // Like every other box here, the text must be binary, not decimal.
                    int temp1 = Convert.ToInt32(textBox26.Text, 2);
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }
        /// <summary>
        /// Normal filter 2 (textBox47) applies the 11-bit binary rule.
        /// </summary>
        private void CANFilter2NormalValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox47.Text == "")
            {
                e.Cancel = true;
                // Each handler's empty-field message names its own field, which is the only text
                // that differs between handlers of the same kind.
                MessageBox.Show("The CAN Filter2 Normal field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox47.Text, 2);
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended filter 2 (textBox25) applies the 29-bit binary rule.
        /// </summary>
        private void CANFilter2ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox25.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Filter2 Extended field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox25.Text, 2);
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }
        /// <summary>
        /// Normal mask 2 (textBox46) applies the 11-bit binary rule.
        /// </summary>
        private void CANMask2NormalValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox46.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask2 Normal field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox46.Text, 2);
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended mask 2 (textBox23) applies the 29-bit binary rule.
        /// </summary>
        private void CANMask2ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox23.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask2 Extended field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox23.Text, 2);
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }
        /// <summary>
        /// Normal filter 3 (textBox45) applies the 11-bit binary rule.
        /// </summary>
        private void CANFilter3NormalValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox45.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Filter3 Normal field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox45.Text, 2);
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended filter 3 (textBox22) applies the 29-bit binary rule.
        /// </summary>
        private void CANFilter3ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox22.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Filter3 Extended field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox22.Text, 2);
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }
        /// <summary>
        /// Normal mask 3 (textBox44) applies the 11-bit binary rule.
        /// </summary>
        private void CANMask3NormalValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox44.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask3 Normal field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox44.Text, 2);
                    if (temp1 > 2047)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 2047");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 2047");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }

        /// <summary>
        /// Extended mask 3 (textBox13) applies the 29-bit binary rule.
        /// </summary>
        private void CANMask3ExtendedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox13.Text == "")
            {
                e.Cancel = true;
                MessageBox.Show("The CAN Mask3 Extended field is empty");
            }
            else
            {
                try
                {
                    int temp1 = Convert.ToInt32(textBox13.Text, 2);
                    if (temp1 > 536870911)
                    {
                        e.Cancel = true;
                        MessageBox.Show("You have to enter number up to 536870911");
                    }
                }
                catch (System.OverflowException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You have to enter number up to 536870911");
                }
                catch (System.FormatException)
                {
                    e.Cancel = true;
                    MessageBox.Show("You need to enter a valid digital number");
                }
            }
        }
      
        /// <summary>
        /// Nothing happens when this checkbox changes.
        /// </summary>
        private void I2C_Auto_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// No action is taken on text changes in textBox27.
        /// </summary>
        private void textBox27_TextChanged(object sender, System.EventArgs e)
        {

        }
      

       
        /// <summary>
        /// No action is taken here; the firmware controls are driven by
        /// updatefirmware_CheckedChanged.
        /// </summary>
        private void UpdateFirmwarecheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }



      


     

        /// <summary>
        /// Does anything only while updatefirmware is checked. updatefirmware_CheckedChanged lets
        /// it stay checked only when the config socket is connected.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            if (updatefirmware.Checked)
            {
                try
                {
                    // IPAddress.Parse throws on text that is not an address, which jumps to the
                    // outer catch before Update_Kernel is called. The parsed value is not used
                    // after this check. The outer catch takes every exception, so failures inside
                    // Update_Kernel also end in the same message.
                    IPAddress temp = System.Net.IPAddress.Parse(ServerIP_Application_textBox.Text);
                    // The raw box text, not the parsed IPAddress, is passed on along with the
                    // config socket.
                    evalboard.Update_Kernel(ServerIP_Application_textBox.Text, evalboard.clientSocket_config);
                    // The XML file is written only if the socket still reports Connected after
                    // Update_Kernel returns.
                    if (evalboard.clientSocket_config.Connected)
                    {
                        // The TimedDialog is built with 800 and disposed at once, before the
                        // restart message appears.
                        using (TimedDialog dlg = new TimedDialog(800))
                        {
                        }
                        // MessageBox.Show blocks until the user closes it, so the XML file is
                        // written after the message is closed.
                        MessageBox.Show("Please restart the PC Application");
                        // update the IP in xml files

                        string ip_add = String.Empty;
                        // Falls back to a fixed default when the box is empty.
                        if (ServerIP_Application_textBox.Text != "")
                        { ip_add = ServerIP_Application_textBox.Text; }
                        else
                        { ip_add = "192.168.1.21"; };
                        // The file is written to the application base directory; XmlTextWriter
                        // replaces any existing file with this name.
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPFirmware.xml");
                        try
                        {
                            // WriteStartDocument(true) writes the XML declaration with
                            // standalone="yes". The two lines after it give indented output with
                            // two spaces per level.
                            XmlTextWriter writer = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                            writer.WriteStartDocument(true);
                            writer.Formatting = Formatting.Indented;
                            writer.Indentation = 2;
                            writer.WriteStartElement("root"); // <root>

                            // create the server IP element
                            createNodeServerIP(ip_add, writer);


                            // Closes the root element after createNodeServerIP has written through
                            // the same writer; WriteEndDocument then closes anything still open.
                            writer.WriteEndElement();
                            // </root>
                            writer.WriteEndDocument();
                            // Close flushes the written XML to disk and releases the file. An
                            // exception before this line skips it and is swallowed by the empty
                            // catch below.
                            writer.Close();
                        }
                        catch
                        { }
                    }

                }
                catch
                {
                    // The invalid-IP message is shown inside the TimedDialog using block, so the
                    // dialog is disposed only after the user closes the message box.
                    using (TimedDialog dlg = new TimedDialog(800))
                    {
                        MessageBox.Show("Invalid IP");
                    }
                }



            }

        }

        /// <summary>
        /// Allows the update controls only while the config socket is connected; otherwise it
        /// unchecks the box itself.
        /// </summary>
        private void updatefirmware_CheckedChanged(object sender, EventArgs e)
        {
            if (updatefirmware.Checked)
            {

                // Connection state is read once, when the box is checked; a later disconnect does
                // not disable the controls here.
                if (evalboard.clientSocket_config.Connected == true)
                {
                    ServerIP_Application_textBox.Enabled = true;
                    button9.Enabled = true;
                }
                else
                {
                    ServerIP_Application_textBox.Enabled = false;
                    button9.Enabled = false;
                    // The status label is updated before the message box blocks, so it already
                    // reads "Not Connected" while the message is open.
                    Board_status_label.Text = "Not Connected";
                    MessageBox.Show("you must connect to board !!!!");
                    // Setting Checked to false raises CheckedChanged again from inside this call.
                    // The nested call takes the else branch, disables both controls a second time,
                    // and returns before this one finishes.
                    updatefirmware.Checked = false;
                }
            }
            else
            {
                // Unchecking disables both update controls.
                ServerIP_Application_textBox.Enabled = false;
                button9.Enabled = false;

            }
        }

       

        /// <summary>
        /// Nothing happens on edits to the server IP box; its content is checked only when button9
        /// is clicked.
        /// </summary>
        private void ServerIP_Application_textBox_TextChanged_1(object sender, EventArgs e)
        {

            
        }
        /// <summary>
        /// Blocks typed characters through two tests: the first rejects a listed set of punctuation
        /// and character codes, the second any letter, symbol or whitespace. Setting e.Handled
        /// stops the character from being inserted. Among printable ASCII characters only the
        /// digits and '.' pass. Control characters such as Backspace match neither test and still
        /// reach the box.
        /// </summary>
        private void Enter_IP_Address_textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '&') || (e.KeyChar == (char)233) || (e.KeyChar == '~') || (e.KeyChar == '"') || (e.KeyChar == '#') || (e.KeyChar == (char)39) || (e.KeyChar == '{') || (e.KeyChar == '(') || (e.KeyChar == '[') || (e.KeyChar == '-') || (e.KeyChar == ('|')) || (e.KeyChar == (char)232) || (e.KeyChar == ('`')) || (e.KeyChar == ('_'))
                || (e.KeyChar == ('\\')) || (e.KeyChar == (char)231) || (e.KeyChar == '^') || (e.KeyChar == (char)224)
                || (e.KeyChar == '@') || (e.KeyChar == '{') || (e.KeyChar == ')') || (e.KeyChar == ']') || (e.KeyChar == '=') || (e.KeyChar == '+') || (e.KeyChar == '}') || (e.KeyChar == (char)176) || (e.KeyChar == (char)178) || (e.KeyChar == '$') || (e.KeyChar == (char)163) || (e.KeyChar == (char)164) || (e.KeyChar == (char)168) || (e.KeyChar == '^') || (e.KeyChar == '*') || (e.KeyChar == (char)181) || (e.KeyChar == '%') || (e.KeyChar == (char)249) || (e.KeyChar == '!')
                || (e.KeyChar == (char)167) || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == ',') || (e.KeyChar == '?') || (e.KeyChar == '<') || (e.KeyChar == '>'))
            {
                // Characters in the list are dropped; a few, such as '{' and '^', appear twice in
                // it, which changes nothing.
                e.Handled = true;
            }
            else if ((char.IsLetter(e.KeyChar)) || (char.IsSymbol(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
                // char.IsSymbol also covers characters such as currency and math signs outside the
                // list above.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the same character filter as Enter_IP_Address_textbox_KeyPress, here for the IP
        /// box.
        /// </summary>
        private void IP_textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '&') || (e.KeyChar == (char)233) || (e.KeyChar == '~') || (e.KeyChar == '"') || (e.KeyChar == '#') || (e.KeyChar == (char)39) || (e.KeyChar == '{') || (e.KeyChar == '(') || (e.KeyChar == '[') || (e.KeyChar == '-') || (e.KeyChar == ('|')) || (e.KeyChar == (char)232) || (e.KeyChar == ('`')) || (e.KeyChar == ('_'))
                || (e.KeyChar == ('\\')) || (e.KeyChar == (char)231) || (e.KeyChar == '^') || (e.KeyChar == (char)224)
                || (e.KeyChar == '@') || (e.KeyChar == '{') || (e.KeyChar == ')') || (e.KeyChar == ']') || (e.KeyChar == '=') || (e.KeyChar == '+') || (e.KeyChar == '}') || (e.KeyChar == (char)176) || (e.KeyChar == (char)178) || (e.KeyChar == '$') || (e.KeyChar == (char)163) || (e.KeyChar == (char)164) || (e.KeyChar == (char)168) || (e.KeyChar == '^') || (e.KeyChar == '*') || (e.KeyChar == (char)181) || (e.KeyChar == '%') || (e.KeyChar == (char)249) || (e.KeyChar == '!')
                || (e.KeyChar == (char)167) || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == ',') || (e.KeyChar == '?') || (e.KeyChar == '<') || (e.KeyChar == '>'))
            {
                // The check applies to single keystrokes only, so a string such as "1..2" can
                // still be typed.
                e.Handled = true;
            }
            else if ((char.IsLetter(e.KeyChar)) || (char.IsSymbol(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the same filter for the mask box; digits and '.' are the only printable ASCII
        /// characters that pass.
        /// </summary>
        private void MASK_textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '&') || (e.KeyChar == (char)233) || (e.KeyChar == '~') || (e.KeyChar == '"') || (e.KeyChar == '#') || (e.KeyChar == (char)39) || (e.KeyChar == '{') || (e.KeyChar == '(') || (e.KeyChar == '[') || (e.KeyChar == '-') || (e.KeyChar == ('|')) || (e.KeyChar == (char)232) || (e.KeyChar == ('`')) || (e.KeyChar == ('_'))
                || (e.KeyChar == ('\\')) || (e.KeyChar == (char)231) || (e.KeyChar == '^') || (e.KeyChar == (char)224)
                || (e.KeyChar == '@') || (e.KeyChar == '{') || (e.KeyChar == ')') || (e.KeyChar == ']') || (e.KeyChar == '=') || (e.KeyChar == '+') || (e.KeyChar == '}') || (e.KeyChar == (char)176) || (e.KeyChar == (char)178) || (e.KeyChar == '$') || (e.KeyChar == (char)163) || (e.KeyChar == (char)164) || (e.KeyChar == (char)168) || (e.KeyChar == '^') || (e.KeyChar == '*') || (e.KeyChar == (char)181) || (e.KeyChar == '%') || (e.KeyChar == (char)249) || (e.KeyChar == '!')
                || (e.KeyChar == (char)167) || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == ',') || (e.KeyChar == '?') || (e.KeyChar == '<') || (e.KeyChar == '>'))
            {
                e.Handled = true;
            }
            else if ((char.IsLetter(e.KeyChar)) || (char.IsSymbol(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the same filter for the gateway box.
        /// </summary>
        private void gateway_textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '&') || (e.KeyChar == (char)233) || (e.KeyChar == '~') || (e.KeyChar == '"') || (e.KeyChar == '#') || (e.KeyChar == (char)39) || (e.KeyChar == '{') || (e.KeyChar == '(') || (e.KeyChar == '[') || (e.KeyChar == '-') || (e.KeyChar == ('|')) || (e.KeyChar == (char)232) || (e.KeyChar == ('`')) || (e.KeyChar == ('_'))
                || (e.KeyChar == ('\\')) || (e.KeyChar == (char)231) || (e.KeyChar == '^') || (e.KeyChar == (char)224)
                || (e.KeyChar == '@') || (e.KeyChar == '{') || (e.KeyChar == ')') || (e.KeyChar == ']') || (e.KeyChar == '=') || (e.KeyChar == '+') || (e.KeyChar == '}') || (e.KeyChar == (char)176) || (e.KeyChar == (char)178) || (e.KeyChar == '$') || (e.KeyChar == (char)163) || (e.KeyChar == (char)164) || (e.KeyChar == (char)168) || (e.KeyChar == '^') || (e.KeyChar == '*') || (e.KeyChar == (char)181) || (e.KeyChar == '%') || (e.KeyChar == (char)249) || (e.KeyChar == '!')
                || (e.KeyChar == (char)167) || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == ',') || (e.KeyChar == '?') || (e.KeyChar == '<') || (e.KeyChar == '>'))
            {
                e.Handled = true;
            }
            else if ((char.IsLetter(e.KeyChar)) || (char.IsSymbol(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter for the server IP box read by button9_Click_1. That handler still
        /// runs IPAddress.Parse, because this filter cannot reject malformed text such as "1..2".
        /// </summary>
        private void ServerIP_Application_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '&') || (e.KeyChar == (char)233) || (e.KeyChar == '~') || (e.KeyChar == '"') || (e.KeyChar == '#') || (e.KeyChar == (char)39) || (e.KeyChar == '{') || (e.KeyChar == '(') || (e.KeyChar == '[') || (e.KeyChar == '-') || (e.KeyChar == ('|')) || (e.KeyChar == (char)232) || (e.KeyChar == ('`')) || (e.KeyChar == ('_'))
                || (e.KeyChar == ('\\')) || (e.KeyChar == (char)231) || (e.KeyChar == '^') || (e.KeyChar == (char)224)
                || (e.KeyChar == '@') || (e.KeyChar == '{') || (e.KeyChar == ')') || (e.KeyChar == ']') || (e.KeyChar == '=') || (e.KeyChar == '+') || (e.KeyChar == '}') || (e.KeyChar == (char)176) || (e.KeyChar == (char)178) || (e.KeyChar == '$') || (e.KeyChar == (char)163) || (e.KeyChar == (char)164) || (e.KeyChar == (char)168) || (e.KeyChar == '^') || (e.KeyChar == '*') || (e.KeyChar == (char)181) || (e.KeyChar == '%') || (e.KeyChar == (char)249) || (e.KeyChar == '!')
                || (e.KeyChar == (char)167) || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == ',') || (e.KeyChar == '?') || (e.KeyChar == '<') || (e.KeyChar == '>'))
            {
                e.Handled = true;
            }
            else if ((char.IsLetter(e.KeyChar)) || (char.IsSymbol(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No action is taken on text changes in the IP box.
        /// </summary>
        private void IP_textbox_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds a tooltip from the protocol and interface combo box texts plus "Enabled" or
        /// "Disabled", and shows it on RS232_checkBox instead of on the checkbox that changed.
        /// Protocol "A" and interface "B" give "A/B Enabled".
        /// </summary>
        private void RS232_TransceiverEnable_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RS232_TransceiverEnable_checkBox.Checked)
                ToolTip2.Show(RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + " Enabled", RS232_checkBox);
            else
                ToolTip2.Show(RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + " Disabled", RS232_checkBox);
        }

        /// <summary>
        /// Same tooltip pattern for RS485, anchored on rs485_chekbutton.
        /// </summary>
        private void RS485_TR_EnablecheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RS485_TR_EnablecheckBox.Checked)
                ToolTip2.Show(RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + " Enabled", rs485_chekbutton);
            else
                ToolTip2.Show(RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + " Disabled", rs485_chekbutton);
        }

        /// <summary>
        /// Same tooltip pattern for CAN, anchored on CAN0_Checkbutton; the combo texts are read at
        /// the moment of the change.
        /// </summary>
        private void CAN_TransceiverEnable_checkBox00_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CAN_TransceiverEnable_checkBox00.Checked)
                ToolTip2.Show(CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + " Enabled", CAN0_Checkbutton);
            else
                ToolTip2.Show(CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + " Disabled", CAN0_Checkbutton);
        }

        /// <summary>
        /// Same tooltip pattern for LVDS, anchored on LVDS_checkBox.
        /// </summary>
        private void LVDS_TR_Enable_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (LVDS_TR_Enable_checkBox.Checked)
                ToolTip2.Show(LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + " Enabled", LVDS_checkBox);
            else
                ToolTip2.Show(LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + " Disabled", LVDS_checkBox);
        }

        /// <summary>
        /// Same tooltip pattern for SPI, anchored on SPI_checkBox.
        /// </summary>
        private void SPI_TR_Enable_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (SPI_TR_Enable_checkBox.Checked)
                ToolTip2.Show(SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + " Enabled", SPI_checkBox);
            else
                ToolTip2.Show(SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + " Disabled", SPI_checkBox);
        }

        /// <summary>
        /// Same tooltip pattern for I2C, anchored on I2C_checkBox. All six handlers share ToolTip2,
        /// so each new tooltip replaces the one shown before.
        /// </summary>
        private void I2C_TR_Enable_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (I2C_TR_Enable_checkBox.Checked)
                ToolTip2.Show(I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + " Enabled", I2C_checkBox);
            else
                ToolTip2.Show(I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + " Disabled", I2C_checkBox);
        }
        /// <summary>
        /// No action is taken on edits to the SPI max speed box.
        /// </summary>
        private void SPI_MaxSpeed_textBox_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the picture does nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Changing the LVDS send data format has no immediate effect here.
        /// </summary>
        private void LVDS_SendDatFormat_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. The components container is
            // released only on that path, because on the finalizer path other managed objects may
            // already be finalized.
            if (disposing)
            {
                // components can be null, so it is checked before calling Dispose on it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs on both paths so the form's own window and child controls are
            // released.
            base.Dispose(disposing);
        }
    }
}
