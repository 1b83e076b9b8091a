/*
 * Handles the main window's disconnect button, hex-only key filtering for the CAN ID boxes,
 * shutdown on close, and several buttons that open status, configuration and version views. The
 * disconnect path builds a close packet as XML, sends it over the board's config socket,
 * disconnects that socket and every connected transceiver socket, then swaps each one for a fresh
 * unconnected TCP socket and returns the UI to its initial panels. Several check boxes act as push
 * buttons: the handler unchecks its own box at once, which raises the same handler again with
 * Checked false, so the real work runs once per click. State is shared through the sockets held by
 * evalboard and user and through the Transceiver_transfer_status and General_Config_Int windows.
 */
using System.Threading;
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Linq;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The full disconnect runs only when the box turns checked; it is reset at once, and the
        /// nested CheckedChanged this raises finds it unchecked and skips everything.
        /// </summary>
        private void checkBox7_CheckedChanged_1(object sender, EventArgs e)
        {


            #region disconnect
            if (disconnectcheckBox.Checked)
            {
                disconnectcheckBox.Checked = false;
                click_confpanel.Visible = false;
                // The indicator is first set from the config socket's current state; if the socket
                // was connected, the image is set to cerc_rouge again further down once the board
                // is disconnected.
                if (evalboard.clientSocket_config.Connected)
                {
                    this.pictureBox1.Image = global::IsolatedTransceiver_NewDesign.Properties.Resources.cerc_vert;
                }
                else { this.pictureBox1.Image = global::IsolatedTransceiver_NewDesign.Properties.Resources.cerc_rouge; };

                // Only a live config connection gets the close packet and the board teardown; the
                // transceiver socket cleanup after this block runs whether or not the board was
                // connected.
                if (evalboard.clientSocket_config.Connected)
                {

                    Board_status_label.Text = "Not Connected";
                    string sPacketTypeID;
                    // The close request is written to CloseConnection.xml in the application base
                    // directory, which XmlTextWriter overwrites on each disconnect, and the same
                    // file is read back below.
                    string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"CloseConnection" + ".xml");//create the name of xml file  
                    try
                    {
                        XmlTextWriter writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                        // Passing true writes the XML declaration with standalone="yes".
                        writer.WriteStartDocument(true);
                        writer.Formatting = System.Xml.Formatting.Indented;
                        writer.Indentation = 2;
                        writer.WriteStartElement("root");




                        // Packet type "6" is handed, with the open writer, to
                        // createNode_CloseConnection, so whatever it writes sits inside the root
                        // element.
                        sPacketTypeID = "6";
                        createNode_CloseConnection(sPacketTypeID, writer);

                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                        // Close flushes the content to disk so the read below sees the finished
                        // document.
                        writer.Close();
                    }
                    catch (Exception ex)
                    {

                    }

                    // The file is re-read node by node into sb to get the packet as an indented
                    // string rather than sending the file itself.
                    StringBuilder sb = new StringBuilder();

                    string filepath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"CloseConnection" + ".xml");//create the name of xml file  
                    try
                    {
                        using (XmlTextReader reader = new XmlTextReader(filepath2))
                        {
                            // With the resolver set to null, no external resources are fetched
                            // while reading.
                            reader.XmlResolver = null;
                            XmlWriterSettings ws = new XmlWriterSettings();
                            ws.Indent = true;
                            using (XmlWriter writer = XmlWriter.Create(sb, ws))
                            {
                                // Only elements, text, comments, processing instructions and the
                                // declaration are copied; attributes are not carried over, and
                                // whitespace nodes match no case and are dropped, with ws.Indent
                                // supplying new indentation.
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
                                        // CDATA sections are skipped, so their content never
                                        // reaches the packet.
                                        case XmlNodeType.CDATA:
                                            break;
                                        case XmlNodeType.ProcessingInstruction:
                                        case XmlNodeType.XmlDeclaration:
                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                            break;
                                        case XmlNodeType.Comment:
                                            writer.WriteComment(reader.Value);
                                            break;
                                        // WriteFullEndElement always writes a separate closing tag
                                        // instead of a self-closing one.
                                        case XmlNodeType.EndElement:
                                            writer.WriteFullEndElement();
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    // If either try block threw, sb holds whatever was copied before the error,
                    // possibly nothing, and that string is still sent.
                    string PacketXML;
                    PacketXML = sb.ToString();
                    // Sending comes before Disconnect_Board so the packet is written while the
                    // config socket is still connected.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, PacketXML);

                    //~~~> Disconnect the board

                    evalboard.Disconnect_Board(evalboard.clientSocket_config);
                    // After the disconnect, the indicator is set to cerc_rouge whatever image was
                    // chosen above.
                    this.pictureBox1.Image = global::IsolatedTransceiver_NewDesign.Properties.Resources.cerc_rouge;
                    Board_Config_panel.Visible = false;



                    // A new unconnected TCP socket replaces the old one, so later code still finds
                    // a Socket object here and the next connection attempt starts on a fresh
                    // instance.
                    evalboard.clientSocket_config = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    try
                    {
                        // Any exception from t1.Suspend is caught and ignored, so the panel reset
                        // below always runs.
                        t1.Suspend();
                    }
                    catch { }
                    // The UI goes back to the initial panel and every protocol data panel is
                    // hidden.
                    Initial_panel.Visible = true;

                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;

                    // Checked transceiver buttons get the SteelBlue background; unchecked ones
                    // keep whatever color they had.
                    if (rs485_chekbutton.Checked) { rs485_chekbutton.BackColor = System.Drawing.Color.SteelBlue; }
                    if (CAN0_Checkbutton.Checked) { CAN0_Checkbutton.BackColor = System.Drawing.Color.SteelBlue; }
                    if (I2C_checkBox.Checked) { I2C_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (GPIO_Transceiver_checkBox.Checked) { GPIO_Transceiver_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (Transceiver_X0_checkBox.Checked) { Transceiver_X0_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (Transceiver_X1_checkBox.Checked) { Transceiver_X1_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (RS232_checkBox.Checked) { RS232_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (LVDS_checkBox.Checked) { LVDS_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (SPI_checkBox.Checked) { SPI_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (CAN1_checkBox.Checked) { CAN1_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (Transceiver_X2_checkBox.Checked) { Transceiver_X2_checkBox.BackColor = System.Drawing.Color.SteelBlue; }
                    if (Transceiver_X3_checkBox.Checked) { Transceiver_X3_checkBox.BackColor = System.Drawing.Color.SteelBlue; }



                    // Foreground is reset to black on six of the buttons.
                    RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;








                    // Each data-transfer window is closed only when a form of that type is open;
                    // the instance closed is the one held in the field.
                    if (System.Windows.Forms.Application.OpenForms.OfType<RS485_DataTransfer>().Count() > 0) { RS485_Data.Close(); }
                    if (System.Windows.Forms.Application.OpenForms.OfType<RS232_DataTransfer>().Count() > 0) { RS232_DataTransfer.Close(); }
                    if (System.Windows.Forms.Application.OpenForms.OfType<CAN0_DataTransfer>().Count() > 0) { CAN0_Data.Close(); }
                    if (System.Windows.Forms.Application.OpenForms.OfType<LVDS_DataTransfer>().Count() > 0) { LVDS_Data.Close(); }
                    if (System.Windows.Forms.Application.OpenForms.OfType<SPI_DataTransfer>().Count() > 0) { SPI_Data.Close(); }
                    if (System.Windows.Forms.Application.OpenForms.OfType<I2C_DataTransfer>().Count() > 0) { I2C_Data.Close(); }
                }





                // Each connected transceiver socket is disconnected inside its own try/catch, so
                // one failure does not stop the rest; RS485, RS232, SPORT and SPI also set their
                // space flag, while CAN and I2C set none.
                if (user.clientSocket_RS485.Connected)
                {
                    spaceRS485 = true;
                    try
                    { user.Disconnect_Transceiver(user.clientSocket_RS485); }
                    catch
                    {
                    }
                }
                else { }
                if (user.clientSocket_RS232.Connected)
                {
                    spaceRS232 = true;
                    try { user.Disconnect_Transceiver(user.clientSocket_RS232); }
                    catch
                    {
                    }
                }
                else { }
                if (user.clientSocket_CAN.Connected)
                {
                    try { user.Disconnect_Transceiver(user.clientSocket_CAN); }
                    catch
                    {
                    }
                }
                else { }
                if (user.clientSocket_SPORT.Connected)
                {
                    // The SPORT socket is the one that raises spaceLVDS.
                    spaceLVDS = true;
                    try { user.Disconnect_Transceiver(user.clientSocket_SPORT); }
                    catch
                    {
                    }
                }
                else { }
                if (user.clientSocket_SPI.Connected)
                {
                    spaceSPI = true;
                    try { user.Disconnect_Transceiver(user.clientSocket_SPI); }
                    catch
                    {
                    }
                }
                else { }
                if (user.clientSocket_I2C.Connected)
                {
                    try { user.Disconnect_Transceiver(user.clientSocket_I2C); }
                    catch
                    {
                    }
                }
                else { }




                // All six transceiver sockets are replaced by new unconnected TCP sockets, whether
                // they were connected or not, so each later connect works on a fresh instance.
                user.clientSocket_RS485 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                user.clientSocket_RS232 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                user.clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                user.clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                user.clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Last, the data menu is hidden and the board configuration menu is shown.
                DATAMenupanel.Visible = false;
                Initial_Menu_BoardConfigpanel.Visible = true;
            }
            #endregion
        }
        /// <summary>
        /// Lets only hex characters into a CAN ID box: digits and control keys such as Backspace
        /// pass unchanged, a to f are turned to upper case, and anything else is swallowed by
        /// setting Handled.
        /// </summary>
        private void CANID1_Keypress(object sender, KeyPressEventArgs e)
        {
            // Codes 65 to 70 are A to F; for example 'c' becomes 'C' (67) and is accepted, while
            // 'g' becomes 'G' (71) and is rejected.
            int input = char.ToUpper(e.KeyChar);

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (input > 64 & input < 71)
            {
                // Replacing KeyChar makes the box insert the upper-case letter instead of the
                // typed one.
                e.KeyChar = (char)input;
                e.Handled = false;
            }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Same hex-only filter as CANID1_Keypress; the five handlers are identical, so a change to
        /// one belongs in all of them.
        /// </summary>
        private void CANID2_Keypress(object sender, KeyPressEventArgs e)
        {
            int input = char.ToUpper(e.KeyChar);

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (input > 64 & input < 71)
            {
                e.KeyChar = (char)input;
                e.Handled = false;
            }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Same hex-only filter as CANID1_Keypress.
        /// </summary>
        private void CANID3_Keypress(object sender, KeyPressEventArgs e)
        {
            int input = char.ToUpper(e.KeyChar);

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (input > 64 & input < 71)
            {
                e.KeyChar = (char)input;
                e.Handled = false;
            }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Same hex-only filter as CANID1_Keypress.
        /// </summary>
        private void CANID4_Keypress(object sender, KeyPressEventArgs e)
        {
            int input = char.ToUpper(e.KeyChar);

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (input > 64 & input < 71)
            {
                e.KeyChar = (char)input;
                e.Handled = false;
            }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Same hex-only filter as CANID1_Keypress.
        /// </summary>
        private void CANID5_Keypress(object sender, KeyPressEventArgs e)
        {
            int input = char.ToUpper(e.KeyChar);

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (input > 64 & input < 71)
            {
                e.KeyChar = (char)input;
                e.Handled = false;
            }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Has no body, so a text change causes no action.
        /// </summary>
        private void Command1textBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On close, the six receive boxes are emptied and then the current process is killed,
        /// which ends every thread it runs.
        /// </summary>
        private void formClosed(object sender, FormClosedEventArgs e)
        {

            CAN0_Receive_textbox.Text = "";
            RS485_ReceiveData_textBox.Text = "";
            RS232_ReceiveData_textBox.Text = "";
            I2C_ReceiveData_TextBox.Text = "";
            SPI_ReceiveData_textBox.Text = "";
            LVDS_ReceiveData_textbox.Text = "";
            System.Diagnostics.Process.GetCurrentProcess().Kill();
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// Empty paint handler; only the default painting happens.
        /// </summary>
        private void SPI_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Empty paint handler; only the default painting happens.
        /// </summary>
        private void splitContainer3_Panel1_Paint(object sender, PaintEventArgs e)
        {
        }


        /// <summary>
        /// The GPIO button shows protocol and interface on two lines; both combo handlers build the
        /// same text, so it stays current whichever box changes.
        /// </summary>
        private void GPIO_Protocol_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GPIO_Transceiver_checkBox.Text = GPIO_Protocol_comboBox.Text + System.Environment.NewLine + GPIO_Interface_comboBox.Text;
        }

        /// <summary>
        /// Rebuilds the same two-line text as the protocol handler when the interface changes.
        /// </summary>
        private void GPIO_Interface_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GPIO_Transceiver_checkBox.Text = GPIO_Protocol_comboBox.Text + System.Environment.NewLine + GPIO_Interface_comboBox.Text;
        }
        /// <summary>
        /// Has no body; clicking the label does nothing.
        /// </summary>
        private void process_status_label_Click(object sender, EventArgs e)
        {

        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }
       

       

        #region Transceiver status

        /// <summary>
        /// Each click makes a new ConfigurationLoadInterface bound to this form and stores it in
        /// General_Config_Int, replacing any earlier one; unchecking the box re-raises this handler
        /// into its empty else branch.
        /// </summary>
        private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ViewConfigBoardcheckBox.Checked)
            {
                ViewConfigBoardcheckBox.Checked = false;

                ConfigurationLoadInterface Config = new ConfigurationLoadInterface(this);
                General_Config_Int = Config;

                // Each enable check box is copied as the string "1" or "0", all before the window
                // is shown or the question is asked.
                if (RS485_TR_EnablecheckBox.Checked) { General_Config_Int.RS485_TR_Enable = "1"; } else { General_Config_Int.RS485_TR_Enable = "0"; }
                if (RS232_TransceiverEnable_checkBox.Checked) { General_Config_Int.RS232_TR_Enable = "1"; } else { General_Config_Int.RS232_TR_Enable = "0"; }
                if (CAN_TransceiverEnable_checkBox00.Checked) { General_Config_Int.CAN_TR_Enable = "1"; } else { General_Config_Int.CAN_TR_Enable = "0"; }
                if (I2C_TR_Enable_checkBox.Checked) { General_Config_Int.I2C_TR_Enable = "1"; } else { General_Config_Int.I2C_TR_Enable = "0"; }
                if (LVDS_TR_Enable_checkBox.Checked) { General_Config_Int.LVDS_TR_Enable = "1"; } else { General_Config_Int.LVDS_TR_Enable = "0"; }
                if (SPI_TR_Enable_checkBox.Checked) { General_Config_Int.SPI_TR_Enable = "1"; } else { General_Config_Int.SPI_TR_Enable = "0"; }
                if (GPIO1_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable1 = "1"; } else { General_Config_Int.GPIO_TR_Enable1 = "0"; }
                if (GPIO2_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable2 = "1"; } else { General_Config_Int.GPIO_TR_Enable2 = "0"; }
                if (GPIO3_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable3 = "1"; } else { General_Config_Int.GPIO_TR_Enable3 = "0"; }
                if (GPIO4_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable4 = "1"; } else { General_Config_Int.GPIO_TR_Enable4 = "0"; }
                if (GPIO5_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable5 = "1"; } else { General_Config_Int.GPIO_TR_Enable5 = "0"; }
                if (GPIO6_checkBox.Checked) { General_Config_Int.GPIO_TR_Enable6 = "1"; } else { General_Config_Int.GPIO_TR_Enable6 = "0"; }

                // When VarTestViewConfigchechbox is "2" the window is not shown; a Yes/No question
                // is asked and either answer only shows a message box. Any other value, null
                // included, opens the window.
                if (VarTestViewConfigchechbox == "2")
                {
                    string message = "do you want keeping the configuration or no?";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result = MessageBox.Show(message, "", buttons);

                    if (result == DialogResult.Yes)
                    {
                        MessageBox.Show("okkkkkkkkkkkk");
                    }
                    else
                    {
                        MessageBox.Show("noooooooooo");
                    }
                }
                else
                {
                    // ShowDialog blocks this handler until the configuration window closes.
                    General_Config_Int.ShowDialog();
                }


            }
            else
            {
            }
        }


        /// <summary>
        /// Unchecking the box at once re-enters this handler in the else branch, which runs before
        /// the lines after the uncheck.
        /// </summary>
        private void checkBox3_CheckedChanged_2(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                checkBox3.Checked = false;
                // The twelve TX/RX values are copied to the status window on a separate thread
                // that is started and not waited for, so it runs alongside the check box updates
                // below.
                new Thread(() =>
                {
                    Transceiver_transfer_status.RS485_TX_DATA = RS485_TX_DATA;
                    Transceiver_transfer_status.RS485_RX_DATA = RS485_RX_DATA;
                    Transceiver_transfer_status.RS232_TX_DATA = RS232_TX_DATA;
                    Transceiver_transfer_status.RS232_RX_DATA = RS232_RX_DATA;
                    Transceiver_transfer_status.CAN0_TX_DATA = CAN0_TX_DATA;
                    Transceiver_transfer_status.CAN0_RX_DATA = CAN0_RX_DATA;
                    Transceiver_transfer_status.I2C_TX_DATA = I2C_TX_DATA;
                    Transceiver_transfer_status.I2C_RX_DATA = I2C_RX_DATA;
                    Transceiver_transfer_status.LVDS_TX_DATA = LVDS_TX_DATA;
                    Transceiver_transfer_status.LVDS_RX_DATA = LVDS_RX_DATA;
                    Transceiver_transfer_status.SPI_TX_DATA = SPI_TX_DATA;
                    Transceiver_transfer_status.SPI_RX_DATA = SPI_RX_DATA;




                }).Start();

                //*******>>> update the checkbox depending on which there are connected
                if (user.clientSocket_RS485.Connected)
                {
                    // Each transfer status box mirrors whether the matching transceiver socket is
                    // connected at this moment; the SPORT socket maps to the LVDS box.
                    Transceiver_transfer_status.RS485_TransferstatuscheckBox.Checked = true;
                }
                else
                {
                    Transceiver_transfer_status.RS485_TransferstatuscheckBox.Checked = false;
                }

                if (user.clientSocket_RS232.Connected) { Transceiver_transfer_status.RS232_TransferStatuscheckBox.Checked = true; } else { Transceiver_transfer_status.RS232_TransferStatuscheckBox.Checked = false; }
                if (user.clientSocket_CAN.Connected) { Transceiver_transfer_status.CAN0_TransferStatuscheckBox.Checked = true; } else { Transceiver_transfer_status.CAN0_TransferStatuscheckBox.Checked = false; }
                if (user.clientSocket_SPORT.Connected) { Transceiver_transfer_status.LVDS_TransferStatuscheckBox.Checked = true; } else { Transceiver_transfer_status.LVDS_TransferStatuscheckBox.Checked = false; }
                if (user.clientSocket_I2C.Connected) { Transceiver_transfer_status.I2C_TransferStatuscheckBox.Checked = true; } else { Transceiver_transfer_status.I2C_TransferStatuscheckBox.Checked = false; }
                if (user.clientSocket_SPI.Connected) { Transceiver_transfer_status.SPI_TransferStatuscheckBox.Checked = true; } else { Transceiver_transfer_status.SPI_TransferStatuscheckBox.Checked = false; }
                //--------------------
                if (RS485_TR_EnablecheckBox.Checked) { Transceiver_transfer_status.checkBox9.Checked = true; }
                // These only set a box when the matching enable box here is checked; they never
                // clear one.
                if (RS232_TransceiverEnable_checkBox.Checked) { Transceiver_transfer_status.checkBox10.Checked = true; }
                if (CAN_TransceiverEnable_checkBox00.Checked) { Transceiver_transfer_status.checkBox5.Checked = true; }
                if (LVDS_TR_Enable_checkBox.Checked) { Transceiver_transfer_status.checkBox7.Checked = true; }
                if (SPI_TR_Enable_checkBox.Checked) { Transceiver_transfer_status.checkBox3.Checked = true; }
                if (I2C_TR_Enable_checkBox.Checked) { Transceiver_transfer_status.checkBox8.Checked = true; }
                //---------------------
                // The boxes are set before ShowDialog, which blocks until the window closes; the
                // re-entered handler has already put a fresh instance in place for this click.
                Transceiver_transfer_status.ShowDialog();
            }
            else
            {
                // Reached whenever checkBox3 turns unchecked, as the checked branch does itself.
                // ShowInTaskbar decides the path: true closes the window and stores a new
                // Transceivers_status in the field, false shows the current window modally.
                if (Transceiver_transfer_status.ShowInTaskbar)
                {
                    Transceiver_transfer_status.Close();
                    Transceivers_status p = new Transceivers_status();
                    Transceiver_transfer_status = p;
                }
                else { Transceiver_transfer_status.ShowDialog(); }
            }
        }


        #endregion

        private void Initial_Menu_BoardConfigpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
        }

        private void CAN0_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Public but empty; changing the CAN0 interface selection has no effect here.
        /// </summary>
        public void CAN0_InterfacecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        #region BoardConfig

        /// <summary>
        /// Address editing is allowed only with the board connected. Without a connection the boxes
        /// are disabled, a message is shown and the box is unchecked, which re-runs this handler
        /// into the else branch.
        /// </summary>
        private void SetNewAddress_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SetNewAddress_checkBox.Checked)
            {
                if (evalboard.clientSocket_config.Connected)
                {
                    IP_textbox.Enabled = true;
                    MASK_textbox.Enabled = true;
                    gateway_textbox.Enabled = true;
                    // Default values are written each time the box is checked, overwriting what
                    // the boxes held.
                    IP_textbox.Text = "192.168.1.20";
                    MASK_textbox.Text = "255.255.255.0";
                    gateway_textbox.Text = "192.168.1.1";
                }
                else
                {
                    IP_textbox.Enabled = false;
                    MASK_textbox.Enabled = false;
                    gateway_textbox.Enabled = false;
                    Board_status_label.Text = "Not Connected";
                    MessageBox.Show("you must connect to board !!!!");
                    SetNewAddress_checkBox.Checked = false;
                }
            }
            else
            {
                // Unchecking only disables the three boxes; their text is kept.
                IP_textbox.Enabled = false;
                MASK_textbox.Enabled = false;
                gateway_textbox.Enabled = false;
            }
        }

        /// <summary>
        /// Has no body; edits to the version box trigger nothing.
        /// </summary>
        private void EmbeddedVersiontextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the stored Embedded_Version only while the board is connected. The check box is
        /// cleared first, as the other one-shot buttons are, so the next click reads again.
        /// </summary>
        private void PCandEmbeddedVersioncheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EmbeddedVersioncheckBox.Checked)
            {
                EmbeddedVersioncheckBox.Checked = false;
                if (evalboard.clientSocket_config.Connected)
                {
                    // Embedded_Version is shown as stored; no request goes to the board here.
                    EmbeddedVersiontextBox.Text = Embedded_Version;
                }
                else
                {
                    MessageBox.Show("The Board is not connected");
                }
            }
        }

          
                  
        #endregion
    }
}
