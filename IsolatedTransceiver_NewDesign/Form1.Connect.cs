/*
 * Handles a click on the board-connection checkbox, then refreshes the interface colours and the
 * status label on every call, whatever the checkbox state. A click saves the board address to
 * BoardIP.xml and connects the shared configuration socket evalboard.clientSocket_config, waiting
 * up to 2000 ms. For each interface whose select and enable boxes are both ticked, it opens that
 * interface's socket in user and starts a receive thread. It then passes each selected interface's
 * XML file to user.Send_Transceiver_Configuration over the configuration socket, using the
 * TR_PREVIOUS_STATUS_* fields to send a disabled setting once. Finally it shows one data panel.
 * Every step runs on the UI thread, so the form is blocked during each connect wait.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml;
using System.Net.Sockets;
using ComboBox =System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using IsolatedTransceiver_NewDesign.Properties;
using System.Runtime.CompilerServices;
using System.IO.Pipes;
using System.Drawing.Drawing2D;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
  
        /// <summary>
        /// Runs whenever the checkbox it is wired to changes. The connect, send and panel work
        /// happens only while Connect_ToBoard_checkBox is checked. The colour and status-label
        /// refresh at the end runs on every call, so clearing the box still recomputes the label
        /// from the current socket states.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
                // With the box clear, the handler skips straight to the closing refresh. It then
                // only recolours the interface checkboxes and rebuilds EnableTransceiverslabel
                // from the sockets as they stand.
                if (Connect_ToBoard_checkBox.Checked == true)
                {
                    // The box is cleared at once, so each attempt leaves it unchecked. The user
                    // must check it again to run the whole sequence another time; it does not stay
                    // ticked to show a live connection.
                    Connect_ToBoard_checkBox.Checked = false;
                    //getting the ip address
                    string ipaddress_val = string.Empty;
                    // An empty text box selects a fixed default address, but only for the value
                    // written to BoardIP.xml. The IP label and ip_address below still take the raw
                    // text-box contents, so the connect uses whatever was typed.
                    if ( Enter_IP_Address_textbox.Text!= "")
                    {
                         ipaddress_val =  Enter_IP_Address_textbox.Text; 
                    }
                    else
                    {
                         ipaddress_val = "192.168.1.21"; 
                    }
                    //creating the xml ip address 
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BoardIP.xml");
                    //************create xml IP address
                    XmlTextWriter write1 = null;
                    // Any failure while writing the file, for example a folder the process cannot
                    // write to, is swallowed. The panels are still switched and the connect
                    // attempt below still goes ahead without a saved address.
                    try
                    {
                        write1 = new XmlTextWriter(path, Encoding.UTF8);
                        // The true argument makes the declaration say standalone="yes". The
                        // Formatting and Indentation settings that follow apply to everything
                        // written after them, so the children of root are indented two spaces.
                        write1.WriteStartDocument(true);
                        write1.Formatting = Formatting.Indented;
                        write1.Indentation = 2;
                        write1.WriteStartElement("root");
                        // createNodeBoard_IP is handed the open writer while root is the current
                        // element, so whatever it writes becomes the content of root. It must
                        // leave the writer with root still open, because the next call closes
                        // root.
                        createNodeBoard_IP(ipaddress_val, write1);
                        write1.WriteEndElement();
                        write1.WriteEndDocument();
                        // Close flushes the indented document to disk and releases the file handle
                        // before any socket work starts.
                        write1.Close();
                    }
                    catch
                    {
                    }
                    // The label is the literal prefix followed directly by the typed text, with no
                    // space. An empty text box leaves just the prefix even though the default
                    // address was saved.
                    IPlabel.Text = "IP" + Enter_IP_Address_textbox.Text;
                    // ip_address is the host that every BeginConnect below uses, for the board
                    // link and for each transceiver link. It is reassigned to the same text inside
                    // each interface block.
                    ip_address =  Enter_IP_Address_textbox.Text;
                    // Shows the board configuration panel and hides each interface settings panel.
                    // The data-panel chain after the configuration sends may later hide this panel
                    // again.
                    Board_Config_panel.Visible = true;
                    RS232panel.Visible = false;
                    RS485_panel00.Visible = false;
                    LVDS_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    SPI_panel.Visible = false;
                    Initial_panel.Visible = false;
                    I2C_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    // This first colour shows the link as it stood before this call: green if an
                    // earlier click left the configuration socket connected, red otherwise. A
                    // successful connect below turns it green again.
                    if (evalboard.clientSocket_config.Connected)
                    {
                        pictureBox1.Image = Resources.cerc_vert;
                    }
                    else
                    {
                        pictureBox1.Image = Resources.cerc_rouge;
                    }
                
                // Connecting happens only when the configuration socket is not already connected.
                // If an earlier click connected it, the handler goes straight to the configuration
                // sends, and on that path no transceiver socket is opened and no receive thread is
                // started.
                if (!evalboard.clientSocket_config.Connected)
                {
                    try
                    {
                        // BeginConnect gets the host string and the board's configuration port
                        // with no callback and no state. Completion is observed only through the
                        // result's wait handle on the next line.
                        IAsyncResult result_ConnectToBoard = evalboard.clientSocket_config.BeginConnect(ip_address, evalboard.Configuration_TCP_Port,null,null);
                        // This blocks the UI thread for up to 2000 ms. A false result means the
                        // connect had not finished within that time; a refused connect finishes
                        // too, so the socket must also be connected.
                        bool success = result_ConnectToBoard.AsyncWaitHandle.WaitOne(2000, true);
                        // A failed or timed-out board connect skips every transceiver block and
                        // goes to the else branch, which resets the configuration socket.
                        if (success && evalboard.clientSocket_config.Connected)
                        {
                            try
                            {
                                // watch_dog gets a new thread on every successful board connect.
                                // t1 keeps a reference only to the most recent one, and a failure
                                // to start it is ignored.
                                t1 = new Thread(new ThreadStart(watch_dog));
                                t1.Start();
                            }
                            catch
                            {

                            }

                            // The status text and indicator describe only the board link. They
                            // turn green before any transceiver is tried, so a transceiver failure
                            // below does not change them.
                            Board_status_label.Text = "Connected";
                            pictureBox1.Image = Resources.cerc_vert;
                            // Each interface block needs both its select checkbox and its
                            // transceiver enable box. The non-short-circuit & evaluates both
                            // Checked values, which gives the same result as && for plain bool
                            // properties.
                            if ((rs485_chekbutton.Checked == true)&(RS485_TR_EnablecheckBox.Checked==true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;
                                // An RS485 socket that is already connected is left alone, so a
                                // repeat click neither reconnects it nor starts a second RS485
                                // reader. The field must already hold a Socket object, since
                                // Connected is read on it; a null field throws, and the catch
                                // closing this connect block then silently skips the remaining
                                // interfaces.
                                if (!user.clientSocket_RS485.Connected)
                                {
                                    // A new socket is created for every attempt, so BeginConnect
                                    // always runs on a socket that has not already failed or timed
                                    // out. The old object is simply replaced in the field.
                                    user.clientSocket_RS485 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        IAsyncResult result_Transmitter = user.clientSocket_RS485.BeginConnect(ip_address, RS485_TRX.Transceiver_TCP_Port, null, null);
                                        // The same 2000 ms limit as the board link applies. On
                                        // timeout or refusal the OFF indicator turns red, and the
                                        // receive thread below is still started on this socket.
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        // Success hides the click prompt panel, turns the ON box
                                        // green and the OFF box transparent, and turns the
                                        // interface checkbox blue.
                                        if (success_transmitter && user.clientSocket_RS485.Connected)
                                        {
                                            click_confpanel.Visible = false;
                                            RS485_OFF_checkBox.BackColor = Color.Transparent;
                                            RS485_ON_checkBox.BackColor = Color.LawnGreen;
                                            rs485_chekbutton.BackColor = Color.RoyalBlue;
                                        }
                                        else
                                        {
                                            RS485_ON_checkBox.BackColor = Color.Transparent;
                                            RS485_OFF_checkBox.BackColor = Color.Red;
                                        }

                                    }
                                    catch
                                    {
                                        // Only an exception thrown by BeginConnect or the wait
                                        // reaches this handler. A plain timeout or refusal takes
                                        // the else branch above and shows no message.
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with RS485 Transceiver is failed");
                                        }
                                    }
                                    /*********************Launching Receive Thread of RS485 Transceiver********************/

                                    try
                                    {
                                        // The reader is chosen from the text of the RS485
                                        // receive-format combo box. Any text other than exactly
                                        // HEX or ASCII starts no RS485 reader at all.
                                        if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")
                                        {
                                            // The new thread is not stored anywhere, so nothing in
                                            // this handler can later join, stop or check it.
                                            Thread RS485_Receive_ThreadHex = new Thread(new ThreadStart(RS485_TR_ReadHex_Function));
                                            RS485_Receive_ThreadHex.Start();

                                        }
                                        else if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")
                                        {
                                            Thread RS485_Receive_Thread = new Thread(new ThreadStart(RS485_TR_Read_Function));
                                            RS485_Receive_Thread.Start();
                                        }

                                    }
                                    catch
                                    {
                                    }

                                }

                            }
                            // RS232 follows the same order as RS485: connect with a fresh socket,
                            // colour the ON and OFF boxes, then start a reader only if the socket
                            // was not connected before this click.
                            if ((RS232_checkBox.Checked == true)&(RS232_TransceiverEnable_checkBox.Checked == true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;
                                
                                if (!user.clientSocket_RS232.Connected)
                                {

                                    // The socket is replaced before the RS232 transceiver port is
                                    // tried, for the same reason as the RS485 socket.
                                    user.clientSocket_RS232 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        IAsyncResult result_Transmitter = user.clientSocket_RS232.BeginConnect(ip_address, RS232_TRX.Transceiver_TCP_Port, null, null);
                                        // Up to another 2000 ms of blocking on the UI thread. With
                                        // every interface selected and unreachable, the connect
                                        // stage alone can hold the form for about six such waits
                                        // after the board link succeeds.
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        if (success_transmitter && user.clientSocket_RS232.Connected)
                                        {
                                            click_confpanel.Visible = false;
                                            RS232_checkBox.BackColor = Color.RoyalBlue;
                                            RS232_OFFcheckBox.BackColor = Color.Transparent;
                                            RS232_ONcheckBox.BackColor = Color.LawnGreen;

                                        }
                                        else
                                        {

                                            // A timeout or refusal leaves OFF red and ON
                                            // transparent. The RS232 checkbox keeps whatever back
                                            // colour it already had.
                                            RS232_OFFcheckBox.BackColor = Color.Red;
                                            RS232_ONcheckBox.BackColor = Color.Transparent;

                                        }

                                    }
                                    catch
                                    {
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with RS232 Transceiver is failed");
                                        }
                                    }
                                    
                                    /************************Launching Receive Thread of RS232 Transceiver********************/
                                    try
                                    {
                                        // The RS232 format comes from the RS232_ReceiveDataFormat
                                        // field rather than a combo box. A value other than
                                        // exactly HEX or ASCII starts no RS232 reader.
                                        if (RS232_ReceiveDataFormat == "HEX")
                                        {
                                            Thread RS232_Receive_Thread_Hex = new Thread(new ThreadStart(RS232_TR_ReadHex_Function));
                                            RS232_Receive_Thread_Hex.Start();
                                        }
                                        else if (RS232_ReceiveDataFormat == "ASCII")
                                        {
                                            Thread RS232_Receive_Thread = new Thread(new ThreadStart(RS232_TR_Read_Function));
                                            RS232_Receive_Thread.Start();
                                        }

                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // CAN0 has no format choice: its reader is always
                            // CAN_TR_ReadHex_Function.
                            if ((CAN0_Checkbutton.Checked == true)&(CAN_TransceiverEnable_checkBox00.Checked==true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;
                                // As with the others, a connected CAN socket is not replaced or
                                // reconnected here.
                                if (!user.clientSocket_CAN.Connected)
                                {
                                    user.clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        // The CAN link uses the CAN transceiver port on the same
                                        // host as the board.
                                        IAsyncResult result_Transmitter = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null,null);
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        if (success_transmitter && user.clientSocket_CAN.Connected)
                                        {
                                            click_confpanel.Visible = false;
                                            CAN0_Checkbutton.BackColor = Color.RoyalBlue;
                                            CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                                            CAN0_OFF_checkBox.BackColor = Color.Transparent;
                                        }
                                        else
                                        {
                                            CAN0_ON_checkBox.BackColor = Color.Transparent;
                                            CAN0_OFF_checkBox.BackColor = Color.Red;
                                        }

                                    }
                                    catch
                                    {
                                        // The message appears only for an exception thrown here; a
                                        // timed-out CAN connect shows only the red OFF box.
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with CAN Transceiver is failed");
                                        }

                                    }
                                }
                                  /************************Launching Receive Thread of CAN0 Transceiver********************/
                                  try
                                  {
                                        // Unlike the RS485 and RS232 readers, this launch sits
                                        // outside the not-connected check. It therefore runs on
                                        // every successful board connect with CAN0 ticked, even
                                        // when the CAN socket was already connected and already
                                        // had a reader.
                                        Thread CAN_Loopback_Receive_ThreadHex = new Thread(new ThreadStart(CAN_TR_ReadHex_Function));
                                        CAN_Loopback_Receive_ThreadHex.Start();

                                }
                                catch
                                {

                                }
                            }

                            // The LVDS interface uses the socket field clientSocket_SPORT and the
                            // port from LVDS_TRX.
                            if ((LVDS_checkBox.Checked == true)& (LVDS_TR_Enable_checkBox.Checked == true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;

                                if (!user.clientSocket_SPORT.Connected)
                                {
                                    // A fresh socket is created here only when clientSocket_SPORT
                                    // is not connected, matching the other interfaces.
                                    user.clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        IAsyncResult result_Transmitter = user.clientSocket_SPORT.BeginConnect(ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        if (success_transmitter && user.clientSocket_SPORT.Connected)
                                        {
                                            click_confpanel.Visible = false;
                                            LVDS_checkBox.BackColor = Color.RoyalBlue;
                                            LVDS_OFFcheckBox.BackColor = Color.Transparent;
                                            LVDS_ONcheckBox.BackColor = Color.LawnGreen;

                                        }
                                        else
                                        {
                                            // A failed LVDS connect marks OFF red; the reader
                                            // below is still started.
                                            LVDS_OFFcheckBox.BackColor = Color.Red;
                                            LVDS_ONcheckBox.BackColor = Color.Transparent;
                                            
                                        }

                                    }
                                    catch
                                    {
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with LVDS Transceiver is failed");
                                        }

                                    }
                                }
                                    /************************Launching Receive Thread for SPORT Transceiver********************/
                                    try
                                    {
                                        // LVDS_ReceiveDataFormat is a field, not a combo box. The
                                        // ASCII choice runs SPORT_TR_Read_Function, and like the
                                        // CAN reader this launch also runs when the socket was
                                        // already connected.
                                        if (LVDS_ReceiveDataFormat == "HEX")
                                        {
                                            Thread LVDS_Receive_ThreadHex = new Thread(new ThreadStart(LVDS_TR_ReadHex_Function));
                                            LVDS_Receive_ThreadHex.Start();
                                        }
                                        else if (LVDS_ReceiveDataFormat == "ASCII")
                                        {
                                            Thread LVDS_Receive_Thread = new Thread(new ThreadStart(SPORT_TR_Read_Function));
                                            LVDS_Receive_Thread.Start();
                                        }

                                    }
                                    catch
                                    {

                                    }
                            }
                            // SPI takes its format from SPI_ReceiveFormatcomboBox. Like CAN and
                            // LVDS, it starts its reader outside the not-connected check.
                            if ((SPI_checkBox.Checked==true)& (SPI_TR_Enable_checkBox.Checked == true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;

                                if (!user.clientSocket_SPI.Connected)
                                {
                                    user.clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        IAsyncResult result_Transmitter = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        // Success here hides the click prompt and colours the SPI
                                        // boxes, in the same pattern as the earlier interfaces.
                                        if (success_transmitter && user.clientSocket_SPI.Connected)
                                        {
                                            click_confpanel.Visible = false;
                                            SPI_checkBox.BackColor = Color.RoyalBlue;
                                            SPI_OFFcheckBox.BackColor = Color.Transparent;
                                            SPI_ONcheckBox.BackColor = Color.LawnGreen;
                                        }
                                        else
                                        {

                                            SPI_OFFcheckBox.BackColor = Color.Red;
                                            SPI_ONcheckBox.BackColor = Color.Transparent;
                                        }

                                    }
                                    catch
                                    {
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with SPI Transceiver is failed");
                                        }

                                    }
                                }
                                    /************************Launching Receive Thread of SPI********************/
                                    try
                                    {
                                        // Only the exact texts HEX and ASCII start an SPI reader;
                                        // any other combo text starts none.
                                        if (SPI_ReceiveFormatcomboBox.Text == "HEX")
                                        {
                                            Thread SPI_Receive_ThreadHex = new Thread(new ThreadStart(SPI_TR_ReadHex_Function));
                                            SPI_Receive_ThreadHex.Start();
                                        }
                                        else if (SPI_ReceiveFormatcomboBox.Text == "ASCII")
                                        {
                                            Thread SPI_Receive_Thread = new Thread(new ThreadStart(SPI_TR_Read_Function));
                                            SPI_Receive_Thread.Start();
                                        }
                                    }
                                    catch
                                    {

                                    }
                            }
                            // I2C has a single reader with no format choice.
                            if((I2C_checkBox.Checked == true)& (I2C_TR_Enable_checkBox.Checked == true))
                            {
                                ip_address = Enter_IP_Address_textbox.Text;
                                if (!user.clientSocket_I2C.Connected)
                                {
                                    user.clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    try
                                    {
                                        IAsyncResult result_Transmitter = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);
                                        bool success_transmitter = result_Transmitter.AsyncWaitHandle.WaitOne(2000, true);
                                        // On success the prompt panel is hidden after the colours
                                        // are set; the result is the same as in the other blocks.
                                        if (success_transmitter && user.clientSocket_I2C.Connected)
                                        {
                                            
                                            I2C_checkBox.BackColor = Color.RoyalBlue;
                                            I2C_ONcheckBox.BackColor = Color.LawnGreen;
                                            I2C_OFFcheckBox.BackColor = Color.Transparent;
                                            click_confpanel.Visible = false;
                                        }
                                        else
                                        {

                                            I2C_ONcheckBox.BackColor = Color.Transparent;
                                            I2C_OFFcheckBox.BackColor = Color.Red;


                                        }

                                    }
                                    catch
                                    {
                                        using (new calvoTor.TimedDialog(500))
                                        {
                                            MessageBox.Show("Connection with I2C Transceiver is failed");
                                        }

                                    }


                                }
                                    try
                                    {
                                        // This launch sits after the connect block, so an I2C
                                        // reader starts whether the connect succeeded, failed or
                                        // was skipped because the socket was already connected.
                                        Thread I2C_Receive_Thread = new Thread(new ThreadStart(I2C_TR_Read_Function));
                                        I2C_Receive_Thread.Start();
                                    }
                                    catch
                                    {

                                    }
                            }

                            // After a successful board connect the data menu replaces the initial
                            // board menu, even if every transceiver connect failed.
                            DATAMenupanel.Visible = true;
                            Initial_Menu_BoardConfigpanel.Visible = false;
                            click_confpanel.Visible = false; 
                            // Only the first match in the order RS485, RS232, CAN0, LVDS, SPI, I2C
                            // gets white text. For example, with RS232 and SPI both connected and
                            // ticked, only the RS232 checkbox turns white.
                            if ((user.clientSocket_RS485.Connected == true)& (rs485_chekbutton.Checked == true))
                            {
                                rs485_chekbutton.ForeColor = Color.White;
                            }
                            else if ((user.clientSocket_RS232.Connected == true) & (RS232_checkBox.Checked==true))
                            {
                                RS232_checkBox.ForeColor = Color.White;
                            }
                            else if ((user.clientSocket_CAN.Connected == true) & (CAN0_Checkbutton.Checked == true))
                            {
                                CAN0_Checkbutton.ForeColor = Color.White;
                            }
                            else if ((user.clientSocket_SPORT.Connected == true)& (LVDS_checkBox.Checked == true))
                            {
                                LVDS_checkBox.ForeColor = Color.White;
                            }
                            else if ((user.clientSocket_SPI.Connected == true)& (SPI_checkBox.Checked == true))
                            {
                                SPI_checkBox.ForeColor = Color.White;
                            }
                            else if ((user.clientSocket_I2C.Connected == true)&(I2C_checkBox.Checked == true))
                            {
                                I2C_checkBox.ForeColor = Color.White;
                            }
                            
                        }
                        else
                        {
                            
                            // The board connect failed or timed out. The message shown depends
                            // only on whether the address text box is empty.
                            using (new calvoTor.TimedDialog(2000))
                            {
                                if (Enter_IP_Address_textbox.Text == "")
                                {
                                    MessageBox.Show("Enter an IP Adress");
                                }
                                else
                                {
                                    MessageBox.Show("Unreachable IP Address");
                                }
                            }
                            // Disconnect_Board is handed the socket that failed to connect. A new,
                            // unconnected socket then replaces it, so the next click's
                            // BeginConnect starts on a socket that has not failed, and the menus
                            // return to the initial board view.
                            evalboard.Disconnect_Board(evalboard.clientSocket_config);
                            DATAMenupanel.Visible = false;
                            Initial_Menu_BoardConfigpanel.Visible = true;
                            Board_status_label.Text = "Not Connected";
                            evalboard.clientSocket_config = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                        }
                    }
                    catch
                    {
                    
                    }
                }
                /***********************RS485 Transceiver Configuration*************************/
                if (((evalboard.clientSocket_config.Connected == true) & (rs485_chekbutton.Checked == true))&(RS485_TR_EnablecheckBox.Checked == true)||((evalboard.clientSocket_config.Connected == true) & (rs485_chekbutton.Checked == true))&((RS485_TR_EnablecheckBox.Checked == false)& (TR_PREVIOUS_STATUS_RS485== "1")))
                {
                    // The condition above sends RS485.xml when the board socket is connected,
                    // RS485 is ticked, and either its enable box is ticked or the last send was
                    // enabled (flag "1"). Because & binds tighter than ||, each side groups as
                    // written. Example: after a send with enable on, the flag is "1"; the user
                    // clears enable, the next click sends once more and sets "0", and a further
                    // click sends nothing.
                    StringBuilder stringBuilder_RS485 = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
                    try
                    {
                        // The file is rebuilt node by node into the builder rather than read as
                        // raw text. Whitespace, CDATA and other unlisted node types fall through
                        // the switch and are dropped, and the Element case writes only the name,
                        // so the element's attributes are not copied.
                        using (var reader_RS485 = new XmlTextReader(path))
                        {
                            // With no resolver, the reader does not fetch any external DTD or
                            // entity referenced by the file.
                            reader_RS485.XmlResolver = null;
                            var settings_RS485 = new XmlWriterSettings();
                            settings_RS485.Indent = true;
                            // The writer collects text in memory in stringBuilder_RS485. Indent
                            // lays out each element on its own line, which stands in for the
                            // whitespace nodes that are dropped.
                            using (XmlWriter writer_RS485 = XmlWriter.Create(stringBuilder_RS485, settings_RS485))
                            {
                                while (reader_RS485.Read())
                                {
                                    switch (reader_RS485.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_RS485.WriteStartElement(reader_RS485.Name);
                                            // A self-closing element such as <a/> produces no
                                            // EndElement node. It is closed here at once, and
                                            // WriteFullEndElement writes it as <a></a>.
                                            if (reader_RS485.IsEmptyElement) { writer_RS485.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            // Text content is escaped by the writer, so characters
                                            // like < and & in values stay valid in the output.
                                            writer_RS485.WriteString(reader_RS485.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            // The file's declaration is passed on as a processing
                                            // instruction under the reader node's name, with its
                                            // version and encoding text as the value. Other
                                            // processing instructions are copied in the same way.
                                            writer_RS485.WriteProcessingInstruction(reader_RS485.Name, reader_RS485.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_RS485.WriteComment(reader_RS485.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            // Each EndElement closes the element most recently
                                            // opened by the writer, so nesting matches the source
                                            // file.
                                            writer_RS485.WriteFullEndElement();
                                            break;

                                    }
                                }
                            }
                        }
                        // A missing or malformed RS485.xml throws in this try, so only this send is
                        // skipped and the later interfaces are still configured.
                        string Transceiver_RS485 = stringBuilder_RS485.ToString();
                        // The builder is read only after both using blocks end, when disposing the
                        // writer has flushed everything into it. The text then goes out over the
                        // configuration socket, not over the RS485 socket.
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_RS485);
                        // The confirmation appears only if the board socket still reports
                        // connected after the send.
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The RS485 Transceiver Configuration Is Sent");

                            }

                        }
                        // The flag records the enable state just sent and drives the next click's
                        // condition. It changes only when the read and send above did not throw.
                        if(RS485_TR_EnablecheckBox.Checked == true)
                        {
                            TR_PREVIOUS_STATUS_RS485 = "1";
                        }
                        else
                        {
                            TR_PREVIOUS_STATUS_RS485= "0";
                        }
                    }
                    catch
                    {

                    }

                }
                /******************************RS232 Transceiver Configuration******************************/
                if (((evalboard.clientSocket_config.Connected == true) & (RS232_checkBox.Checked == true))&(RS232_TransceiverEnable_checkBox.Checked==true)|((evalboard.clientSocket_config.Connected == true) & (RS232_checkBox.Checked == true)) & ((RS232_TransceiverEnable_checkBox.Checked == false) & (TR_PREVIOUS_STATUS_RS232 == "1")))
                {
                    // This condition uses | rather than ||. Since & binds tighter than |, it
                    // groups the same way as the RS485 test and always evaluates both sides.
                    StringBuilder stringBuilder_RS232 = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
                    try
                    {
                        // RS232.xml goes through the same node-by-node rebuild, so its attributes
                        // and whitespace are dropped in the same way.
                        using (var reader_RS232 = new XmlTextReader(path))
                        {
                            reader_RS232.XmlResolver = null;
                            var settings_RS232 = new XmlWriterSettings();
                            settings_RS232.Indent = true;
                            using (XmlWriter writer_RS232 = XmlWriter.Create(stringBuilder_RS232, settings_RS232))
                            {
                                while (reader_RS232.Read())
                                {
                                    switch (reader_RS232.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_RS232.WriteStartElement(reader_RS232.Name);
                                            if (reader_RS232.IsEmptyElement) { writer_RS232.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_RS232.WriteString(reader_RS232.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_RS232.WriteProcessingInstruction(reader_RS232.Name, reader_RS232.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_RS232.WriteComment(reader_RS232.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_RS232.WriteFullEndElement();
                                            break;

                                    }
                                }
                            }
                        }
                        string Transceiver_RS232 = stringBuilder_RS232.ToString();
                        // The RS232 text is sent on the configuration socket, as for every
                        // interface.
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_RS232);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The RS232 Transceiver Configuration Is Sent");
                                
                            }
                            // Here the flag update sits inside the connected check. If the board
                            // socket stops reporting connected after the send,
                            // TR_PREVIOUS_STATUS_RS232 keeps its old value.
                            if (RS232_TransceiverEnable_checkBox.Checked == true)
                            {
                                TR_PREVIOUS_STATUS_RS232 = "1";
                            }
                            else
                            {
                                TR_PREVIOUS_STATUS_RS232 = "0";
                            }
                        }
                        
                    }
                    catch
                    {

                    }

                }
                /****************************CAN0 Transceiver Configuration*******************/
                if (((evalboard.clientSocket_config.Connected == true) & (CAN0_Checkbutton.Checked == true))&(CAN_TransceiverEnable_checkBox00.Checked==true)|((evalboard.clientSocket_config.Connected == true) & (CAN0_Checkbutton.Checked == true)) &((CAN_TransceiverEnable_checkBox00.Checked == false) & (TR_PREVIOUS_STATUS_CAN == "1")))
                {
                    // CAN0.xml is sent under the same enable and previous-status rule, with |
                    // joining the two cases as in the RS232 test.
                    StringBuilder stringBuilder_CAN = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
                    try
                    {
                        // A missing or unreadable CAN0.xml throws inside this try, so only the
                        // CAN0 send and its flag update are skipped.
                        using (var reader_CAN = new XmlTextReader(path))
                        {
                            reader_CAN.XmlResolver = null;
                            var settings_CAN = new XmlWriterSettings();
                            settings_CAN.Indent = true;
                            using (XmlWriter writer_CAN = XmlWriter.Create(stringBuilder_CAN, settings_CAN))
                            {
                                while (reader_CAN.Read())
                                {
                                    switch (reader_CAN.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_CAN.WriteStartElement(reader_CAN.Name);
                                            if (reader_CAN.IsEmptyElement) { writer_CAN.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_CAN.WriteString(reader_CAN.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_CAN.WriteProcessingInstruction(reader_CAN.Name, reader_CAN.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_CAN.WriteComment(reader_CAN.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_CAN.WriteFullEndElement();
                                            break;

                                    }
                                }
                            }
                        }
                        string Transceiver_CAN = stringBuilder_CAN.ToString();
                        // CAN0's text also travels over the configuration socket, not the CAN
                        // socket.
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_CAN);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The CAN0 Transceiver Configuration Is Sent");
                            }  
                        }
                        // Unlike RS232, this flag is updated whether or not the board socket is
                        // still connected after the send.
                        if (CAN_TransceiverEnable_checkBox00.Checked == true)
                            {
                                TR_PREVIOUS_STATUS_CAN = "1";
                            }
                            else
                            {
                                TR_PREVIOUS_STATUS_CAN = "0";
                            }
                    }
                    catch
                    {

                    }

                }
                /*************************LVDS Transceiver Configuration*********************/
                if (((evalboard.clientSocket_config.Connected == true) & (LVDS_checkBox.Checked == true))&(LVDS_TR_Enable_checkBox.Checked==true)||((evalboard.clientSocket_config.Connected == true) & (LVDS_checkBox.Checked == true)) &((LVDS_TR_Enable_checkBox.Checked == false) & (TR_PREVIOUS_STATUS_LVDS== "1")))
                {
                    // The LVDS configuration is read from SPORT.xml, matching the
                    // clientSocket_SPORT field used for its link.
                    StringBuilder stringBuilder_LVDS = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
                    try
                    {
                        // The same rebuild drops whitespace and attributes from SPORT.xml before
                        // sending.
                        using (var reader_LVDS = new XmlTextReader(path))
                        {
                            reader_LVDS.XmlResolver = null;
                            var settings_LVDS = new XmlWriterSettings();
                            settings_LVDS.Indent = true;
                            using (XmlWriter writer_LVDS = XmlWriter.Create(stringBuilder_LVDS, settings_LVDS))
                            {
                                while (reader_LVDS.Read())
                                {
                                    switch (reader_LVDS.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_LVDS.WriteStartElement(reader_LVDS.Name);
                                            if (reader_LVDS.IsEmptyElement) { writer_LVDS.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_LVDS.WriteString(reader_LVDS.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_LVDS.WriteProcessingInstruction(reader_LVDS.Name, reader_LVDS.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_LVDS.WriteComment(reader_LVDS.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_LVDS.WriteFullEndElement();
                                            break;

                                    }
                                }

                            }
                        }
                        string Transceiver_LVDS = stringBuilder_LVDS.ToString();
                        // The send goes over the configuration socket with the rebuilt SPORT.xml
                        // text.
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_LVDS);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The LVDS Transceiver Configuration Is Sent");
                            }
                        }
                        // The LVDS flag follows the same rule as RS485: it is updated whenever the
                        // send returns without throwing.
                        if(LVDS_TR_Enable_checkBox.Checked ==true)
                        {
                            TR_PREVIOUS_STATUS_LVDS = "1";
                        }
                        else
                        {
                            TR_PREVIOUS_STATUS_LVDS= "0";
                        }
                      
                    }
                    catch
                    {

                    }
                }
                /******************************SPI Transceiver Configuration*********************/
                if (((evalboard.clientSocket_config.Connected == true) & (SPI_checkBox.Checked == true))&(SPI_TR_Enable_checkBox.Checked==true)||((evalboard.clientSocket_config.Connected == true) & (SPI_checkBox.Checked == true))&((SPI_TR_Enable_checkBox.Checked == false)& (TR_PREVIOUS_STATUS_SPI== "1")))
                {
                    // SPI.xml is sent under the same rule, keyed on SPI_TR_Enable_checkBox and
                    // TR_PREVIOUS_STATUS_SPI.
                    StringBuilder stringBuilder_SPI = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
                    try
                    {
                        // The same rebuild applies to SPI.xml.
                        using (var reader_SPI = new XmlTextReader(path))
                        {
                            reader_SPI.XmlResolver = null;
                            var settings_SPI = new XmlWriterSettings();
                            settings_SPI.Indent = true;
                            using (XmlWriter writer_SPI = XmlWriter.Create(stringBuilder_SPI, settings_SPI))
                            {
                                while (reader_SPI.Read())
                                {
                                    switch (reader_SPI.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_SPI.WriteStartElement(reader_SPI.Name);
                                            if (reader_SPI.IsEmptyElement) { writer_SPI.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_SPI.WriteString(reader_SPI.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_SPI.WriteProcessingInstruction(reader_SPI.Name, reader_SPI.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_SPI.WriteComment(reader_SPI.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_SPI.WriteFullEndElement();
                                            break;

                                    }
                                }

                            }
                        }
                        string Transceiver_SPI = stringBuilder_SPI.ToString();
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_SPI);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The SPI Transceiver Configuration Is Sent");
                            }
                        }
                        // This records whether the SPI setting just sent was enabled.
                        if(SPI_TR_Enable_checkBox.Checked == true)
                        {
                            TR_PREVIOUS_STATUS_SPI = "1";
                        }
                        else
                        {
                            TR_PREVIOUS_STATUS_SPI = "0";
                        }
                      
                    }
                    catch
                    {

                    }
                }

                // I2C uses the same rule with TR_PREVIOUS_STATUS_I2C. The text comes from I2C.xml
                // and is collected in stringBuilder_I2C.
                if (((evalboard.clientSocket_config.Connected == true) & (I2C_checkBox.Checked == true))&(I2C_TR_Enable_checkBox.Checked == true)||((evalboard.clientSocket_config.Connected == true) & (I2C_checkBox.Checked == true))&((I2C_TR_Enable_checkBox.Checked == false)&(TR_PREVIOUS_STATUS_I2C== "1")))
                {
                    StringBuilder stringBuilder_I2C = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
                    try
                    {
                        // A missing I2C.xml throws here and skips only the I2C send.
                        using (var reader_CAN = new XmlTextReader(path))
                        {
                            reader_CAN.XmlResolver = null;
                            var settings_CAN = new XmlWriterSettings();
                            settings_CAN.Indent = true;
                            using (XmlWriter writer_CAN = XmlWriter.Create(stringBuilder_I2C, settings_CAN))
                            {
                                while (reader_CAN.Read())
                                {
                                    switch (reader_CAN.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_CAN.WriteStartElement(reader_CAN.Name);
                                            if (reader_CAN.IsEmptyElement) { writer_CAN.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_CAN.WriteString(reader_CAN.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_CAN.WriteProcessingInstruction(reader_CAN.Name, reader_CAN.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_CAN.WriteComment(reader_CAN.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_CAN.WriteFullEndElement();
                                            break;

                                    }
                                }
                            }
                        }
                        string Transceiver_I2C = stringBuilder_I2C.ToString();
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_I2C);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The I2C Transceiver Configuration Is Sent");
                            }
                        }
                        // This records whether the I2C setting just sent was enabled.
                        if(I2C_TR_Enable_checkBox.Checked ==true)
                        {
                            TR_PREVIOUS_STATUS_I2C = "1";
                        }
                        else
                        {
                            TR_PREVIOUS_STATUS_I2C = "0";
                        }

                    }
                    catch
                    {

                    }
                }

                //GPIO
                if ((GPIO_Transceiver_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true))
                {
                    // GPIO has no enable box or previous-status flag. GPIO.xml is sent on every
                    // click while the GPIO checkbox is ticked and the board socket is connected,
                    // and no GPIO socket is needed.
                    StringBuilder stringBuilder_gpio = new StringBuilder();
                    // Transforming Xml file into string format
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
                    try
                    {
                        // GPIO.xml goes through the same rebuild as the other files before it is
                        // sent.
                        using (var reader_GPIO = new XmlTextReader(path))
                        {
                            reader_GPIO.XmlResolver = null;
                            var settings_GPIO = new XmlWriterSettings();
                            settings_GPIO.Indent = true;
                            using (XmlWriter writer_GPIO = XmlWriter.Create(stringBuilder_gpio, settings_GPIO))
                            {
                                while (reader_GPIO.Read())
                                {
                                    switch (reader_GPIO.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            writer_GPIO.WriteStartElement(reader_GPIO.Name);
                                            if (reader_GPIO.IsEmptyElement) { writer_GPIO.WriteFullEndElement(); }
                                            break;
                                        case XmlNodeType.Text:
                                            writer_GPIO.WriteString(reader_GPIO.Value);
                                            break;
                                        case XmlNodeType.XmlDeclaration:
                                        case XmlNodeType.ProcessingInstruction:
                                            writer_GPIO.WriteProcessingInstruction(reader_GPIO.Name, reader_GPIO.Value);
                                            break;

                                        case XmlNodeType.Comment:
                                            writer_GPIO.WriteComment(reader_GPIO.Value);
                                            break;
                                        case XmlNodeType.EndElement:
                                            writer_GPIO.WriteFullEndElement();
                                            break;

                                    }
                                }
                            }
                        }

                        string Transceiver_gpio = stringBuilder_gpio.ToString();
                        user.Send_Transceiver_Configuration(evalboard.clientSocket_config, Transceiver_gpio);
                        if (evalboard.clientSocket_config.Connected)
                        {
                            using (new calvoTor.TimedDialog(600))
                            {
                                MessageBox.Show("The GPIO Transceiver Configuration Is Sent");
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                //disabling  unwanted panels....
                if ((rs485_chekbutton.Checked == true)& (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_RS485.Connected == true))
                {
                
                    // The chain tests RS485, RS232, CAN0, LVDS, I2C, SPI in that order, so I2C
                    // wins over SPI here, unlike the white-text order. The first interface that is
                    // ticked, with both its socket and the board socket connected, gets its data
                    // panel, and every settings panel is hidden. If none matches, the panels stay
                    // as they were, with the board configuration panel still shown.
                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = true;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    // Both CAN1 panels are only ever hidden in this handler.
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
                else if ((RS232_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_RS232.Connected == true))
                {

                    SPI_Data_panel.Visible = false;
                    // Only the RS232 data panel is shown; every settings panel, including the
                    // board configuration panel, is hidden.
                    RS232_Data_panel.Visible = true;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
                else if ((CAN0_Checkbutton.Checked == true) & (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_CAN.Connected == true))
                {

                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    // The CAN0 data panel is named CAN0_DataTransferpanel, unlike the other data
                    // panels.
                    CAN0_DataTransferpanel.Visible = true;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
                else if ((LVDS_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_SPORT.Connected == true))
                {

                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    // Only the LVDS data panel is shown for the LVDS choice.
                    LVDS_Data_panel.Visible = true;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
                else if ((I2C_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_I2C.Connected == true))
                {

                    SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    // Only the I2C data panel is shown for the I2C choice.
                    I2C_Data_panel.Visible = true;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
                else if ((SPI_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true) & (user.clientSocket_SPI.Connected == true))
                {

                    // SPI is reached only when none of the five earlier interfaces matched.
                    SPI_Data_panel.Visible = true;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_panel00.Visible = false;
                    RS232panel.Visible = false;
                    Board_Config_panel.Visible = false;
                    CAN0_panel.Visible = false;
                    LVDS_panel.Visible = false;
                    I2C_panel.Visible = false;
                    SPI_panel.Visible = false;
                    GPIO_panel.Visible = false;
                    CAN1_panel.Visible = false;
                    Initial_panel.Visible = false;
                }
            }
            // From here on the code runs on every call. Each interface that is ticked, with its
            // socket and the board socket connected, turns blue. These are separate ifs, so
            // several can turn blue at once. This also colours interfaces connected on an earlier
            // click, which the blocks above skip.
            if ((user.clientSocket_RS485.Connected == true) & (rs485_chekbutton.Checked == true)& (evalboard.clientSocket_config.Connected == true))
                {
                    rs485_chekbutton.BackColor = Color.RoyalBlue;
                }
                if ((user.clientSocket_RS232.Connected == true) & (RS232_checkBox.Checked == true)&(evalboard.clientSocket_config.Connected == true))
                {
                    RS232_checkBox.BackColor = Color.RoyalBlue;
                }
                if ((user.clientSocket_CAN.Connected == true) & (CAN0_Checkbutton.Checked == true)&(evalboard.clientSocket_config.Connected == true))
                {
                    CAN0_Checkbutton.BackColor = Color.RoyalBlue;
                }
                if ((user.clientSocket_SPORT.Connected == true)& (LVDS_checkBox.Checked == true)& (evalboard.clientSocket_config.Connected == true))
                {
                    LVDS_checkBox.BackColor = Color.RoyalBlue;
                }
                // == binds tighter than &, so despite the unusual brackets Connected is compared
                // with true before the three results are combined.
                if ((user.clientSocket_SPI.Connected) == true & (SPI_checkBox.Checked == true) &(evalboard.clientSocket_config.Connected == true))
                {
                    SPI_checkBox.BackColor = Color.RoyalBlue;
                }
                if ((user.clientSocket_I2C.Connected== true) & (I2C_checkBox.Checked == true) & (evalboard.clientSocket_config.Connected == true))
                {
                    I2C_checkBox.BackColor = Color.RoyalBlue;
                }
                // Each status piece is "protocol/interface," built from that interface's two combo
                // boxes when its socket is connected and both boxes are ticked; otherwise it is
                // empty. The board socket is not tested here.
                if ((user.clientSocket_RS485.Connected == true) & (rs485_chekbutton.Checked == true) & (RS485_TR_EnablecheckBox.Checked == true))
                {
                    RS485_Status = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + ",";
                }
                else
                {
                    RS485_Status = "";
                }
                if ((user.clientSocket_RS232.Connected == true) & (RS232_checkBox.Checked == true) & (RS232_TransceiverEnable_checkBox.Checked == true))
                {
                    // The RS232 piece uses its protocol and interface combo texts with a trailing
                    // comma.
                    RS232_Status = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text+",";
                }
                else
                {
                    RS232_Status = "";
                }
                if ((user.clientSocket_SPORT.Connected == true) & (LVDS_checkBox.Checked == true) & (LVDS_TR_Enable_checkBox.Checked == true))
                {
                    // The LVDS piece is tied to clientSocket_SPORT.
                    LVDS_Status= LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text+",";
                }
                else
                {
                    LVDS_Status = "";
                }
                if ((user.clientSocket_SPI.Connected == true) & (SPI_checkBox.Checked == true) & (SPI_TR_Enable_checkBox.Checked == true))
                {
                    SPI_Status = "SPI/SPI0,";
                    SPI_Status = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text+",";
                }
                else
                {
                    SPI_Status = "";
                }
                if ((user.clientSocket_CAN.Connected == true) & (CAN0_Checkbutton.Checked == true) & (CAN_TransceiverEnable_checkBox00.Checked == true))
                {
                    // The CAN0 piece requires the CAN socket and CAN_TransceiverEnable_checkBox00.
                    CAN0_Status= CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text+",";
                }
                else
                {
                CAN0_Status = "";
                }
                // CAN1 and GPIO depend only on their checkboxes, not on any socket, and use fixed
                // text.
                if (CAN1_checkBox.Checked == true)
                {
                CAN1_Status = "CAN/CAN1,";
                }
                else
                {
                CAN1_Status = "";
                }
                if(GPIO_Transceiver_checkBox.Checked == true)
                {
                    GPIO_Status= "GPIO/GPIO,";
                }
                else
                {
                    GPIO_Status= "";
                }
                if((user.clientSocket_I2C.Connected == true)& (I2C_checkBox.Checked == true) & (I2C_TR_Enable_checkBox.Checked == true))
                {
                    // The I2C piece comes last in the label order below.
                    I2C_Status= I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text+",";
                }
                else
                {
                    I2C_Status = "";
                }
                // board_State, which this handler does not set, decides whether the label shows
                // the joined pieces or is cleared. The pieces join in a fixed order, each ending
                // with a comma. For example, with RS232 combo texts A and B and GPIO ticked, the
                // label reads A/B,GPIO/GPIO,
                if (board_State == true)
                {
                EnableTransceiverslabel.Text = RS485_Status+RS232_Status+LVDS_Status+SPI_Status+CAN0_Status+CAN1_Status+GPIO_Status+I2C_Status;
                }
                else
                {
                    EnableTransceiverslabel.Text = "";
                }
        }
    }
}
