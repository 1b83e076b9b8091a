/*
 * Each receive method reads one batch from a device link and turns it into text, using hex or
 * ASCII for SPI, RS485, LVDS and RS232; CAN0 and I2C pass their text on unchanged. The text goes
 * to a display method and, when that link's log checkbox is ticked, is appended to a log file as a
 * timestamp line, a data line and a blank line. SPI, RS485 and RS232 share a pattern with a form
 * flag: it strips spaces from the receive textbox once and is then cleared. Any exception inside a
 * method is swallowed, so a failed read or write ends that call with nothing shown or logged.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        //Delegates
        private delegate void OutputUpdateDelegateBoard_Config_panel(string data);
        /// <summary>
        /// Every delegate type declared here has the same shape, returning void and taking one
        /// string, so each fits any method that takes a single text argument.
        /// </summary>
        private delegate void OutputUpdateDelegateBoard_status_label(string data);
        private delegate void OutputUpdateDelegateInitial_panel(string data);
        private delegate void OutputUpdateDelegateInitial_Menu_BoardConfigpanel(string data);
        private delegate void OutputUpdateDelegateDATAMenupanel(string data);
        private delegate void OutputUpdateDelegateRS232_checkBox(string data);
        private delegate void OutputUpdateDelegateLVDS_checkBox(string data);
        private delegate void OutputUpdateDelegateSPI_checkBox(string data);
        private delegate void OutputUpdateDelegateRS232_Data_panel(string data);
        private delegate void OutputUpdateDelegateRS485_Data_panel(string data);
        private delegate void OutputUpdateDelegateLVDS_Data_panel(string data);

        private delegate void OutputUpdateDelegateCAN0_Checkbutton(string data);
        private delegate void OutputUpdateDelegateCAN1_checkBox(string data);

        private delegate void OutputUpdateDelegateI2C_checkBox(string data);

        private delegate void OutputUpdateDelegateCAN0_DataTransferpanel(string data);
        private delegate void OutputUpdateDelegateCAN1_Data_panel(string data);

        private delegate void OutputUpdateDelegateI2C_Data_panel(string data);

        private delegate void OutputUpdateDelegateSPI_Data_panel(string data);
        private delegate void OutputUpdateDelegateEmbVR(string data);

        /// <summary>
        /// These differ only in their parameter names; C# still treats each as its own type, so an
        /// instance of one cannot be assigned to a variable of another.
        /// </summary>
        private delegate void OutputUpdateDelegate(string data);
        private delegate void OutputUpdateDelegate0(string data0);
        private delegate void OutputUpdateDelegate1(string data1);
        private delegate void OutputUpdateDelegate11(string data11);
        private delegate void OutputUpdateDelegate2(string data2);
        private delegate void OutputUpdateDelegate22(string data22);
        private delegate void OutputUpdateDelegate3(string data3);
        private delegate void OutputUpdateDelegate33(string data3);
        private delegate void OutputUpdateDelegate44(string data44);
        private delegate void OutputUpdateDelegate55(string data55);

        private delegate void OutputUpdateDelegateGPIO_Transceiver_checkBox(string data);
        private delegate void OutputUpdateDelegaters485_chekbutton(string data);

        //SPI - Receive
        private void SPI_Receive_Data()
        {

            // The empty catch at the end covers the socket read, the UI access and the file
            // writes. A failure at any step stops the rest of the method without notice.
            try
            {
                // One call handles at most 10025 bytes, because Receive fills at most the buffer's
                // length.
                System.Byte[] buffer = new System.Byte[10025];
                string returndata, returndata3, returndata4, returndata5;
                int size = 0;
                // Blocks until data arrives and returns the byte count; only those bytes are
                // converted below.
                size = user.clientSocket_SPI.Receive(buffer);
                // The combo box text picks the format. A value other than "HEX" or "ASCII" leaves
                // both branches skipped, so bytes already taken from the socket are neither shown
                // nor logged.
                if (SPI_ReceiveFormatcomboBox.Text == "HEX")
                {
                 
                    // Once spaceSPI is set, the first receive in either format strips all spaces
                    // from the text already shown, including hex separators from earlier batches.
                    // The flag is then cleared, so later calls leave the text as it is.
                    if (spaceSPI)
                    {
                        // Remove any existing spaces
                        if (SPI_ReceiveData_textBox.Text.Contains(" "))
                        {
                            SPI_ReceiveData_textBox.Text = SPI_ReceiveData_textBox.Text.Replace(" ", "");
                        }
                        spaceSPI = false;
                    }
                    // Gives "AA-BB-..." for the received bytes, which is 3 × size − 1 characters.
                    returndata = BitConverter.ToString(buffer, 0, size);
                    returndata3 = returndata.Substring(0, returndata.Length);
                    // Zero bytes are data too and stay.
                    returndata4 = returndata3;
                    returndata5 = returndata4.Replace("-", " ");
                    // The leading space divides this batch from the text before it; bytes 0x41 and
                    // 0x42 show as " 41 42". With size 0 the hex string is empty and a lone space
                    // is passed on.
                    UpdateTextBox_spi2(" " + returndata5);

                    // The log keeps the dashed form ("41-42") while the display shows spaces.
                    if (SPI_LogFilecheckBox.Checked == true)
                    {
                        StreamWriter sw;
                        // A new StreamWriter is used only when the file is missing, so an existing
                        // log is appended to and never truncated.
                        if (!File.Exists(SPI_Location))
                        {
                            sw = new StreamWriter(SPI_Location);
                        }
                        else
                        {
                            sw = File.AppendText(SPI_Location);
                        }
                        sw.WriteLine(System.DateTime.Now);
                        sw.WriteLine(returndata4); sw.WriteLine(); sw.Close();
                    }
                }
                else
                {
                    if (SPI_ReceiveFormatcomboBox.Text == "ASCII")
                    {
                       
                        if (spaceSPI)
                        {
                            // Remove any existing spaces
                            if (SPI_ReceiveData_textBox.Text.Contains(" "))
                            {
                                SPI_ReceiveData_textBox.Text = SPI_ReceiveData_textBox.Text.Replace(" ", "");
                            }
                            spaceSPI = false;
                        }
                        // Encoding.ASCII turns each byte above 0x7F into '?' and keeps zero bytes
                        // as '\0' characters. Only the first size bytes are decoded, so stale
                        // buffer contents never appear.
                        returndata = System.Text.Encoding.ASCII.GetString(buffer, 0, size);
                        // No leading space is added in ASCII mode, so consecutive batches run
                        // together as one text.
                        UpdateTextBox_spi2(returndata);
                        if (SPI_LogFilecheckBox.Checked == true)
                        {
                            StreamWriter sw; if (!File.Exists(SPI_Location)) { sw = new StreamWriter(SPI_Location); } else { sw = File.AppendText(SPI_Location); };
                            sw.WriteLine(System.DateTime.Now);
                            sw.WriteLine(returndata); sw.WriteLine(); sw.Close();
                        }
                    }
                }
            }
            catch { }
        }

        //CAN0 - Receive
        private void CAN0_Receive_Data()
        {
            try
            {
                // The read, and any acknowledgement handling, happen inside user.CAN0_ReceiveACK.
                // Its string is shown and logged as is, with no HEX or ASCII choice and no space
                // flag.
                string withoutACK1 = user.CAN0_ReceiveACK(user.clientSocket_CAN);
                UpdateTextBox_can2(withoutACK1);
                // The log entry has the same three-line layout as the other links: timestamp,
                // data, blank line.
                if (CAN0_logfilecheckBox.Checked == true)
                {
                    StreamWriter sw;
                    if (!File.Exists(CAN0_Location))
                    {
                        sw = new StreamWriter(CAN0_Location);
                    }
                    else
                    {
                        sw = File.AppendText(CAN0_Location);
                    }
                    sw.WriteLine(System.DateTime.Now);
                    sw.WriteLine(withoutACK1);
                    sw.WriteLine();
                    sw.Close();
                }
            }
            catch { }

        }

        //I2C - Receive
        private void I2C_Receive_Data()
        {
            try
            {
                // The buffer is the same 10025-byte size as the other receivers, and I2C data is
                // always decoded as ASCII.
                System.Byte[] buffer = new System.Byte[10025];
                string returndata;
                int size = 0;
                try
                {
                    // The inner catch lets a failed receive fall through with size 0.
                    size = user.clientSocket_I2C.Receive(buffer);

                }
                catch { }
                // After a failed read, size is still 0 and GetString returns an empty string. An
                // empty update still reaches the display, and a timestamp with an empty data line
                // is still logged if the checkbox is ticked.
                returndata = System.Text.Encoding.ASCII.GetString(buffer, 0, size);
                UpdateTextBox_i2c_2(returndata);

                // Logging does not depend on whether the read succeeded, unlike the other
                // receivers, where a read failure jumps straight to the outer catch.
                if (I2C_logtofilecheckBox.Checked == true)
                {
                    StreamWriter sw; if (!File.Exists(I2C_Location)) { sw = new StreamWriter(I2C_Location); } else { sw = File.AppendText(I2C_Location); };
                    sw.WriteLine(System.DateTime.Now);
                    sw.WriteLine(returndata); sw.WriteLine(); sw.Close();
                }
            }
            catch { }
        }

        //RS485 - Receive
        private void RS485_Receive_Data()
        {

            try
            {
                System.Byte[] buffer = new System.Byte[10025];
                string returndata, returndata3, returndata4, returndata5;
                int size = 0;
                size = user.clientSocket_RS485.Receive(buffer);
                // The format comes from the RS485 combo box text; as with SPI, an unmatched value
                // drops the batch.
                if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")
                {                
                    // The spaceRS485 flag works like spaceSPI. Spaces in the RS485 textbox are
                    // removed once, then the flag is cleared.
                    if (spaceRS485)
                    {// Remove any spaces
                        if (RS485_ReceiveData_textBox.Text.Contains(" "))
                        {
                            RS485_ReceiveData_textBox.Text = RS485_ReceiveData_textBox.Text.Replace(" ", "");
                        }
                        spaceRS485 = false;
                    }
                    // The full dashed string of the received bytes, zero bytes included.
                    returndata = BitConverter.ToString(buffer, 0, size);
                    returndata3 = returndata.Substring(0, returndata.Length);
                    returndata4 = returndata3;
                    returndata5 = returndata4.Replace("-", " ");
                    // The hex form goes to UpdateTextBox2 with a leading space, such as " 41 42
                    // 43" for three bytes.
                    UpdateTextBox2(" " + returndata5);
                    // The field is cleared first, so with size 0 it stays empty because
                    // Math.Min(5, 0) is 0. The ASCII branch never sets it, so it keeps the value
                    // from the last HEX batch.
                    returndata3FiveByte = "";
                    // Keeps the first five characters of the dashed hex, which is the first two
                    // bytes, such as "41-42", or the one byte received.
                    returndata3FiveByte = returndata3.Substring(0, Math.Min(5, returndata3.Length));                   

                    // The RS485 log gets the dashed string without the space replacement.
                    if (RS485_LogFile_checkBox.Checked == true)
                    {
                        StreamWriter sw;
                        if (!File.Exists(RS485_Location))
                        {
                            sw = new StreamWriter(RS485_Location);
                        }
                        else
                        {
                            sw = File.AppendText(RS485_Location);
                        }
                        sw.WriteLine(System.DateTime.Now);
                        sw.WriteLine(returndata4); sw.WriteLine(); sw.Close();
                    }
                }
                else
                {
                    if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")
                    {                     
                        if (spaceRS485)
                        {
                            if (RS485_ReceiveData_textBox.Text.Contains(" "))
                            {
                                RS485_ReceiveData_textBox.Text = RS485_ReceiveData_textBox.Text.Replace(" ", "");
                            }
                            spaceRS485 = false;
                        }
                        returndata = System.Text.Encoding.ASCII.GetString(buffer, 0, size);
                        UpdateTextBox2(returndata);
                      
                        if (RS485_LogFile_checkBox.Checked == true)
                        {
                            StreamWriter sw; if (!File.Exists(RS485_Location)) { sw = new StreamWriter(RS485_Location); } else { sw = File.AppendText(RS485_Location); };
                            sw.WriteLine(System.DateTime.Now);
                            sw.WriteLine(returndata); sw.WriteLine(); sw.Close();
                        }
                    }
                }
            }
            catch { }
        }


        //LVDS - Receive
        private void Receive_Data()
        {
            try
            {
                System.Byte[] buffer = new System.Byte[10025];
                string returndata, returndata3, returndata4, returndata5;
                int size = 0;
                // LVDS data is read from clientSocket_SPORT, and the format comes from the
                // LVDS_ReceiveDataFormat field instead of a combo box.
                size = user.clientSocket_SPORT.Receive(buffer);
                // No space flag is checked here, so earlier LVDS output in the textbox is never
                // stripped.
                if (LVDS_ReceiveDataFormat == "HEX")
                {
                    returndata = BitConverter.ToString(buffer, 0, size);
                
                    returndata3 = returndata.Substring(0, returndata.Length);
                
                    returndata4 = returndata3;
                    returndata5 = returndata4.Replace("-", " ");
                    // The hex display has a leading space before each batch, as with SPI and
                    // RS485, and the log keeps the dashed form.
                    UpdateTextBox_sport_2(" " + returndata5);
                    if (LVDS_LogFilecheckBox.Checked == true)
                    {
                        StreamWriter sw;
                        if (!File.Exists(LVDS_Location))
                        {
                            sw = new StreamWriter(LVDS_Location);
                        }
                        else
                        {
                            sw = File.AppendText(LVDS_Location);
                        }
                        sw.WriteLine(System.DateTime.Now);
                        sw.WriteLine(returndata4); sw.WriteLine(); sw.Close();
                    }
                }
                else
                {
                    if (LVDS_ReceiveDataFormat == "ASCII")
                    {
                        // The ASCII path decodes only the received bytes and shows them with no
                        // separator, so consecutive batches run together.
                        returndata = System.Text.Encoding.ASCII.GetString(buffer, 0, size);
                        
                        UpdateTextBox_sport_2(returndata);
                        if (LVDS_LogFilecheckBox.Checked == true)
                        {
                            StreamWriter sw; if (!File.Exists(LVDS_Location)) { sw = new StreamWriter(LVDS_Location); } else { sw = File.AppendText(LVDS_Location);};
                            sw.WriteLine(System.DateTime.Now);                        
                            sw.WriteLine(returndata);sw.WriteLine();sw.Close();
                        }
                    }
                }           
            }
            catch { }

        }


        //RS232 - Receive
        private void Receive_Data_rs232()
        {

            try
            {
                System.Byte[] buffer = new System.Byte[10025];
                string returndata, returndata3, returndata4, returndatax, returndata5;
                int size = 0;
                // RS232 data is read from clientSocket_RS232, and RS232_ReceiveDataFormat selects
                // the branch; an unmatched value drops the batch.
                size = user.clientSocket_RS232.Receive(buffer);
                if (RS232_ReceiveDataFormat == "HEX")
                {
                  
                    // spaceRS232 is cleared after one strip of the RS232 textbox, the same way as
                    // the other space flags.
                    if (spaceRS232)
                    {
                        // Remove any existing spaces
                        if (RS232_ReceiveData_textBox.Text.Contains(" "))
                        {
                            RS232_ReceiveData_textBox.Text = RS232_ReceiveData_textBox.Text.Replace(" ", "");
                        }
                        spaceRS232 = false;
                    }
                    // Same hex conversion as SPI, of the received bytes.
                    returndata = BitConverter.ToString(buffer, 0, size);
                    returndata3 = returndata.Substring(0, returndata.Length);
                    returndata4 = returndata3;
                    // Must run before the dashes become spaces,
                    // because the match relies on the dash between 0D and 0A. A CR LF pair shows
                    // as a line break, "41-0D-0A-42" becoming "41" then "42" on the next line.
                    returndatax = returndata4.Replace("0D-0A",Environment.NewLine);
                    // The CR LF match above can only begin on a byte, because dashes sit at every
                    // third character. A run such as "10-D0-A1" never matches. The remaining
                    // dashes become spaces here.
                    returndata5 = returndatax.Replace("-", " ");
                    // UpdateTextBox_rs232_2 gets the spaced text, with line breaks where CR LF
                    // pairs were.
                    UpdateTextBox_rs232_2(" " + returndata5);
                    if (RS232_LogFilecheckBox.Checked == true)
                    {
                        StreamWriter sw;
                        if (!File.Exists(RS232_Location))
                        {
                            sw = new StreamWriter(RS232_Location);
                        }
                        else
                        {
                            sw = File.AppendText(RS232_Location);
                        }
                        sw.WriteLine(System.DateTime.Now);
                        // The log gets the dashed form, zero bytes included. It keeps
                        // "0D-0A" as text, not the line breaks used for display.
                        sw.WriteLine(returndata4); sw.WriteLine(); sw.Close();
                    }
                }
                else
                {
                    if (RS232_ReceiveDataFormat == "ASCII")
                    {
                     
                        if (spaceRS232)
                        {
                            // Remove any existing spaces
                            if (RS232_ReceiveData_textBox.Text.Contains(" "))
                            {
                                RS232_ReceiveData_textBox.Text = RS232_ReceiveData_textBox.Text.Replace(" ", "");
                            }
                            spaceRS232 = false;
                        }
                        // In ASCII mode CR and LF bytes stay in the text as control characters, so
                        // line breaks come from the data itself rather than from a replacement.
                        returndata = System.Text.Encoding.ASCII.GetString(buffer, 0, size);
                        UpdateTextBox_rs232_2(returndata);
                        // ASCII logs hold the decoded text, and the entry layout matches the HEX
                        // branch.
                        if (RS232_LogFilecheckBox.Checked == true)
                        {
                            StreamWriter sw; if (!File.Exists(RS232_Location)) { sw = new StreamWriter(RS232_Location); } else { sw = File.AppendText(RS232_Location); };
                            sw.WriteLine(System.DateTime.Now);
                            sw.WriteLine(returndata); sw.WriteLine(); sw.Close();
                        }
                    }
                }
            }
            catch { }
        }
    }
}
