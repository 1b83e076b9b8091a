/*
 * Handles the interface picker on the main form, plus two small handlers that keep controls in
 * step. When an interface is picked, the picker handler sets six string flags so that only the
 * picked interface is marked. If that interface's socket in user is connected, it writes a
 * close-request XML file, reads it back into a string, sends the string over evalboard's config
 * socket and disconnects the interface socket. It then reconnects with a wait of up to 2000 ms
 * when the interface's two checkboxes are ticked, and opens a data-transfer window for that
 * interface unless one of that type is already open. Everything runs on the UI thread, so one pick
 * can stall the form for the 100 ms pause plus up to 2000 ms of connect wait.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using calvoTor;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
       

        #region TRXX_COMBO

        /// <summary>
        /// Runs on every change of the interface picker. It builds six fresh data-transfer windows,
        /// sets the six delete flags, optionally closes and reopens the TCP link for the chosen
        /// interface, and opens that interface's window. Only the window that is shown is stored in
        /// its field, so the fields keep the open windows that disconnecting closes.
        /// </summary>
        private void comboBox4_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            RS485_DataTransfer DataTransferRS485_Form = new RS485_DataTransfer();


            RS232_DataTransfer DataTransferRS232_Form = new RS232_DataTransfer();

            CAN0_DataTransfer DataTransferCAN0_Form = new CAN0_DataTransfer();

            LVDS_DataTransfer DataTransferLVDS_Form = new LVDS_DataTransfer();

            SPI_DataTransfer DataTransferSPI_Form = new SPI_DataTransfer();

            I2C_DataTransfer DataTransferI2C_Form = new I2C_DataTransfer();





                // The six flag assignments run before any branch test, whatever the later
                // conditions decide, so for an index from 0 to 5 exactly one flag ends up "1". For
                // example, index 3 sets global_Delete_LVDS to "1" and the other five to "0". With
                // no selection (index -1) all six become "0", and none of the else-if branches
                // below runs.
                if (comboBox4.SelectedIndex == 0)
                {
                    global_Delete_RS485 = "1";
                }
                else
                {
                    global_Delete_RS485 = "0";

                }

                if (comboBox4.SelectedIndex == 1)
                {
                    global_Delete_RS232 = "1";
                }
                else
                {
                    global_Delete_RS232 = "0";

                }


                if (comboBox4.SelectedIndex == 2)
                {
                    global_Delete_CAN0 = "1";

                }
                else
                {

                    global_Delete_CAN0 = "0";
                }

                if (comboBox4.SelectedIndex == 3)
                {
                    global_Delete_LVDS = "1";
                }
                else
                {
                    global_Delete_LVDS = "0";

                }
                if (comboBox4.SelectedIndex == 4)
                {
                    global_Delete_SPI = "1";
                }
                else
                {
                    global_Delete_SPI = "0";

                }
                if (comboBox4.SelectedIndex == 5)
                {
                    global_Delete_I2C = "1";
                }
                else
                {
                    global_Delete_I2C = "0";

                }


            // message1 stays empty unless a branch reaches its close step. It then holds the
            // reindented close request that is sent to the board.
            string message1="";

                //RS485 OPEN

                if (comboBox4.SelectedIndex == 0 && comboBox4.Text != global_var_TR0 && RS485_ON_OFF_Var != 1)
                {
                    // The RS485 branch runs only when index 0 is picked, the picker text differs
                    // from global_var_TR0 and RS485_ON_OFF_Var is not 1. Because the branches form
                    // an else-if chain, at most one interface is handled per event. A connected
                    // socket is closed in four steps: write the request file, read it back to a
                    // string, send it, then disconnect.
                    if (user.clientSocket_RS485.Connected)
                    {
                        // This code is handed to createNode_CloseConnection. Each branch passes
                        // its own value: "3" for RS485, "2" for RS232, "0" for CAN, "4" for LVDS,
                        // "1" for SPI and "5" for I2C.
                        string con_msg = "3";

                        // The file sits next to the executable and is rewritten on every close.
                        // The read step below builds the same path again, so the two file names
                        // must be kept identical.
                        string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");

                        // Any exception while writing, such as a locked or read-only file, is
                        // swallowed here. The read step then sees whatever the file holds at that
                        // moment, or fails itself and leaves the message empty.
                        try
                        {
                            // Opening an XmlTextWriter on the path replaces any earlier file of
                            // that name. WriteStartDocument(true) writes a declaration marked
                            // standalone.
                            XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                            //writes xm file into xml format

                            closecon_Writer.WriteStartDocument(true);
                            //defines the formatting for xml file 
                            closecon_Writer.Formatting = Formatting.Indented;
                            // The two-space indentation only shapes the file on disk. The
                            // read-back below skips whitespace nodes and the string writer applies
                            // its own indentation.
                            closecon_Writer.Indentation = 2;
                            // createNode_CloseConnection is called between the start and end of
                            // root, so whatever it writes lands inside that single root element.
                            closecon_Writer.WriteStartElement("root");
                            {

                                createNode_CloseConnection(con_msg, closecon_Writer);
                            }

                            // WriteEndElement closes root and WriteEndDocument closes anything
                            // still open. Close must flush the file before the same path is opened
                            // for reading a few lines down.
                            closecon_Writer.WriteEndElement();
                            closecon_Writer.WriteEndDocument();
                            //close xml file
                            closecon_Writer.Close();


                        }
                        catch
                        {

                        }

                        // What gets sent is this in-memory copy built from the file, not the file
                        // itself. A new builder is made on each close, so no text carries over
                        // from an earlier event.
                        StringBuilder sb = new StringBuilder();
                        string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");

                        try
                        {
                            // With DtdProcessing.Prohibit the reader throws if the file contains a
                            // DTD. Like every other read error, the catch below swallows it, so sb
                            // may end up empty or holding only part of the document.
                            using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                            {
                                XmlWriterSettings setting = new XmlWriterSettings();
                                setting.Indent = true;
                                // The XmlWriter writes its output into sb. Leaving the using block
                                // disposes and flushes the writer before sb.ToString is read
                                // further down.
                                using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                {
                                    // reader:
                                    while (reader.Read())
                                    {
                                        // Only these node kinds are copied: elements, text, the
                                        // declaration and processing instructions, comments and
                                        // end tags. Whitespace nodes are left out, because the
                                        // writer re-indents on its own, and CDATA or other kinds
                                        // are dropped.
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                // Only the element name is copied. Any attributes
                                                // that createNode_CloseConnection writes on an
                                                // element are not carried into the sent text.
                                                writer.WriteStartElement(reader.Name);
                                                break;
                                            case XmlNodeType.Text:
                                                writer.WriteString(reader.Value);
                                                break;
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                // WriteFullEndElement always writes a separate
                                                // closing tag, so elements closed here never take
                                                // the self-closing form in the copy.
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }


                        // If writing or reading failed, sb may be empty, and message1 is then sent
                        // as an empty or partial string.
                        message1 = sb.ToString();
                        try
                        {
                            // The close request goes over evalboard.clientSocket_config, not over
                            // the RS485 socket being closed. A failed send is swallowed and the
                            // disconnect below still runs.
                            user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1);
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The OFF lamp turns red and the ON lamp clears only if
                            // Disconnect_Transceiver returns without throwing. If it throws, the
                            // lamps keep their old colours.
                            user.Disconnect_Transceiver(user.clientSocket_RS485);
                            RS485_ON_checkBox.BackColor = Color.Transparent;
                            RS485_OFF_checkBox.BackColor = Color.Red;
                        }
                        catch
                        {
                        }

                    }
                    else
                    {

                    }
                    // This 100 ms pause blocks the UI thread. It runs between the close step and
                    // the connect attempt whether or not a close was actually sent.
                    Thread.Sleep(100);

                    // A reconnect is tried only when the socket is not connected and both
                    // rs485_chekbutton and RS485_TR_EnablecheckBox are ticked. The window step
                    // further down tests only the enable box, so the window can open with no link.
                    if (!user.clientSocket_RS485.Connected && (rs485_chekbutton.Checked && RS485_TR_EnablecheckBox.Checked))
                    {
                        // The new socket is stored in user.clientSocket_RS485, so every later read
                        // of that field sees it rather than the disconnected one.
                        user.clientSocket_RS485 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        try
                        {
                            // The port comes from the transceiver object, and the host is the
                            // board address held in ip_address.
                            IAsyncResult result = user.clientSocket_RS485.BeginConnect(ip_address, RS485_TRX.Transceiver_TCP_Port, null, null);
                            // The UI thread blocks for up to 2000 ms waiting for the connect
                            // attempt to finish. A true result means the attempt completed within
                            // that time. A refused attempt completes too, so Connected decides.
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                            if (success && user.clientSocket_RS485.Connected)
                            {
                                // When the connect succeeds, the OFF lamp clears, the ON lamp turns
                                // green and the interface button turns blue.
                                RS485_OFF_checkBox.BackColor = Color.Transparent;
                                RS485_ON_checkBox.BackColor = Color.LawnGreen;
                                rs485_chekbutton.BackColor = Color.RoyalBlue;
                            }
                            else
                            {
                                // A failed or timed-out RS485 attempt paints the OFF lamp red. If
                                // BeginConnect throws, for example on a bad ip_address, control
                                // jumps to the empty catch and the lamps stay as they were.
                                RS485_ON_checkBox.BackColor = Color.Transparent;
                                RS485_OFF_checkBox.BackColor = Color.Red;
                            }
                                
                        }
                        catch
                        {}
                    }
                    else
                    {

                    }
                    // The window opens only when no RS485_DataTransfer is open anywhere in the
                    // application and the enable box is ticked, whether or not the connect above
                    // succeeded. The single & evaluates both operands, which for two bools gives
                    // the same result as &&.
                    if (Application.OpenForms.OfType<RS485_DataTransfer>().Count() <= 0 & RS485_TR_EnablecheckBox.Checked)
                    {
                        // Every data-transfer window in this handler gets the same placement: left
                        // 100, top 100, 673 pixels wide and 514 high. It then receives this form's
                        // user, evalboard, transceiver object and ip_address before it is shown.
                        DataTransferRS485_Form.SetBounds(100, 100, 673, 514);
                        DataTransferRS485_Form.RS485_TRX = RS485_TRX;
                        DataTransferRS485_Form.user = user;
                        DataTransferRS485_Form.evalboard = evalboard;
                        DataTransferRS485_Form.ip_address = ip_address;
                        // The window's combo shows this form's protocol and interface texts joined
                        // by a slash. For example, protocol "A" and interface "B" give "A/B".
                        DataTransferRS485_Form.comboBox6.Text = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text;
                        // The IP text is appended to the label's existing text. Because the window
                        // is new on each event, it is appended once, to the label's initial text.
                        DataTransferRS485_Form.BoardAddresslabel.Text = DataTransferRS485_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferRS485_Form.Show();
                        // The picker is hidden only after a window has actually opened. When a
                        // window of this type is already open or the enable box is unticked, the
                        // picker stays visible.
                        RS485_Data = DataTransferRS485_Form;
                        comboBox4.Visible = false;
                    }


                }

                //RS232 OPEN

                else if (comboBox4.SelectedIndex == 1 && comboBox4.Text != global_var_TR1 && RS232_ON_OFF_Var != 1)
                {

                    // The RS232 branch follows the same steps as RS485, using
                    // user.clientSocket_RS232 and its own file, code and lamps. It runs only for
                    // index 1, when the picker text differs from global_var_TR1 and
                    // RS232_ON_OFF_Var is not 1.
                    if (user.clientSocket_RS232.Connected)
                    {
                        string con_msg = "2";

                        string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");

                        try
                        {
                            XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                            //writes xm file into xml format

                            closecon_Writer.WriteStartDocument(true);
                            //defines the formatting for xml file 
                            closecon_Writer.Formatting = Formatting.Indented;
                            closecon_Writer.Indentation = 2;
                            closecon_Writer.WriteStartElement("root");
                            {
                                createNode_CloseConnection(con_msg, closecon_Writer);
                            }

                            closecon_Writer.WriteEndElement();
                            closecon_Writer.WriteEndDocument();
                            //close xml file
                            closecon_Writer.Close();

                        }
                        catch
                        {


                        }

                        StringBuilder sb = new StringBuilder();
                        string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");

                        try
                        {
                            using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                            {
                                XmlWriterSettings setting = new XmlWriterSettings();
                                setting.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                {
                                    // reader:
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
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        // message1 now holds the reindented RS232 close request, or stays empty if
                        // writing or reading failed.
                        message1 = sb.ToString();

                        // The send and the disconnect are guarded separately, so a failed send
                        // does not stop the RS232 socket from being disconnected.
                        try { user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1); }
                        catch { }
                        try
                        {
                            user.Disconnect_Transceiver(user.clientSocket_RS232);
                            RS232_OFFcheckBox.BackColor = Color.Red;
                            RS232_ONcheckBox.BackColor = Color.Transparent;
                        }
                        catch { }
                        
                    }
                    Thread.Sleep(100);

                    // Reconnect needs RS232_checkBox and RS232_TransceiverEnable_checkBox both
                    // ticked. If the socket is still connected because the disconnect threw, no
                    // new socket is made.
                    if (!user.clientSocket_RS232.Connected & (RS232_checkBox.Checked && RS232_TransceiverEnable_checkBox.Checked))
                    {
                        user.clientSocket_RS232 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        try {
                            // The target is RS232_TRX.Transceiver_TCP_Port on the same ip_address,
                            // with the same 2000 ms wait as in the RS485 branch.
                            IAsyncResult result = user.clientSocket_RS232.BeginConnect(ip_address, RS232_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                            // On success the RS232 button turns blue and the ON lamp green. On
                            // failure the empty else leaves the lamps as the disconnect step or
                            // earlier events left them.
                            if (success && user.clientSocket_RS232.Connected)
                            {
                                RS232_checkBox.BackColor = Color.RoyalBlue;
                                RS232_OFFcheckBox.BackColor = Color.Transparent;
                                RS232_ONcheckBox.BackColor = Color.LawnGreen;
                            }
                            else
                            {
                            }                           
                        }
                        catch { }
                    }

                    // As in the RS485 branch, the enable box alone decides whether the window
                    // opens, whatever the state of the socket.
                    if (Application.OpenForms.OfType<RS232_DataTransfer>().Count() <= 0 & RS232_TransceiverEnable_checkBox.Checked)
                    {
                        DataTransferRS232_Form.SetBounds(100, 100, 673, 514);
                        DataTransferRS232_Form.RS232_TRX = RS232_TRX;
                        DataTransferRS232_Form.user = user;
                        DataTransferRS232_Form.evalboard = evalboard;
                        DataTransferRS232_Form.ip_address = ip_address;
                        // The left side is the new window's RS232_Interface_comboBox. The right
                        // side reads this form's own RS232_Protocol_comboBox and
                        // RS232_Interface_comboBox.
                        DataTransferRS232_Form.RS232_Interface_comboBox.Text = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text;
                        DataTransferRS232_Form.BoardAddresslabel.Text = DataTransferRS232_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferRS232_Form.Show();
                        // The RS232 window is kept in the field RS232_DataTransfer, which shares
                        // its name with the window type. Here the name means the field, while in
                        // OfType above it means the type.
                        RS232_DataTransfer = DataTransferRS232_Form;
                        comboBox4.Visible = false;
                    }


                }

                //CAN OPEN

                else if (comboBox4.SelectedIndex == 2 && comboBox4.Text != global_var_TR2 && CAN_ON_OFF_Var != 1)
                {

                    // The CAN branch runs for index 2 when the picker text differs from
                    // global_var_TR2 and CAN_ON_OFF_Var is not 1. It closes user.clientSocket_CAN
                    // through the same write, read-back and send steps.
                    if (user.clientSocket_CAN.Connected)
                    {

                        string con_msg = "0";
                        string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
                        try
                        {
                            XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                            //writes xm file into xml format

                            closecon_Writer.WriteStartDocument(true);
                            //defines the formatting for xml file 
                            closecon_Writer.Formatting = Formatting.Indented;
                            closecon_Writer.Indentation = 2;
                            closecon_Writer.WriteStartElement("root");
                            {
                                createNode_CloseConnection(con_msg, closecon_Writer);
                            }

                            closecon_Writer.WriteEndElement();
                            closecon_Writer.WriteEndDocument();
                            //close xml file
                            closecon_Writer.Close();
                        }
                        catch
                        {


                        }

                        StringBuilder sb = new StringBuilder();
                        string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");

                        try
                        {
                            using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                            {
                                XmlWriterSettings setting = new XmlWriterSettings();
                                setting.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                {
                                    // reader:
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
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {


                        }
                        // The CAN close request is sent on the config socket before the CAN socket
                        // is disconnected. Each of the two calls is guarded on its own.
                        message1 = sb.ToString();
                        try { user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1); }
                        catch { }
                        try
                        {
                            // If this call throws, the lamps keep their old colours and the CAN
                            // socket may still read as connected. In that case the reconnect test
                            // below is skipped.
                            user.Disconnect_Transceiver(user.clientSocket_CAN);
                            CAN0_ON_checkBox.BackColor = Color.Transparent;
                            CAN0_OFF_checkBox.BackColor = Color.Red;
                        }
                        catch { }
                    }
                    else
                    {
                    }

                    Thread.Sleep(100);

                    // Reconnect needs CAN0_Checkbutton and CAN_TransceiverEnable_checkBox00 both
                    // ticked, and the CAN socket must not be connected.
                    if (!user.clientSocket_CAN.Connected & (CAN0_Checkbutton.Checked && CAN_TransceiverEnable_checkBox00.Checked))
                    {
                        user.clientSocket_CAN = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        try
                        {
                            IAsyncResult result = user.clientSocket_CAN.BeginConnect(ip_address, CAN_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                            // From this branch on, a failed or timed-out connect throws and the
                            // empty catch swallows it. The lamps are therefore left unchanged,
                            // whereas the RS485 branch paints the OFF lamp red.
                            if (success && user.clientSocket_CAN.Connected)
                            {
                                CAN0_Checkbutton.BackColor = Color.RoyalBlue;
                                CAN0_ON_checkBox.BackColor = Color.LawnGreen;
                                CAN0_OFF_checkBox.BackColor = Color.Transparent;
                            }
                            else
                            {
                                // The message text is never shown or logged, because the catch
                                // that follows discards the exception.
                                throw new Exception("Connection Timeout: Failed to establish connection.");
                            }
                        }
                        catch { }

                    }

                    // This branch and the ones after it use && in the window test, which gives the
                    // same result as the & in the first two branches.
                    if (Application.OpenForms.OfType<CAN0_DataTransfer>().Count() <= 0 && CAN_TransceiverEnable_checkBox00.Checked)
                    {
                        DataTransferCAN0_Form.SetBounds(100, 100, 673, 514);
                        DataTransferCAN0_Form.CAN_TRX = CAN_TRX;
                        DataTransferCAN0_Form.user = user;
                        DataTransferCAN0_Form.evalboard = evalboard;
                        DataTransferCAN0_Form.ip_address = ip_address;
                        // The CAN window's comboBox9 receives the protocol/interface text built
                        // from this form's two CAN combos.
                        DataTransferCAN0_Form.comboBox9.Text = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text;
                        DataTransferCAN0_Form.BoardAddresslabel.Text = DataTransferCAN0_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferCAN0_Form.Show();
                        // The CAN window is stored in CAN0_Data once shown.
                        CAN0_Data = DataTransferCAN0_Form;
                        comboBox4.Visible = false;
                    }
                }

                //LVDS OPEN

                else if (comboBox4.SelectedIndex == 3 && comboBox4.Text != global_var_TR3 && LVDS_ON_OFF_Var != 1)
                {

                    // The LVDS branch, for index 3, works on user.clientSocket_SPORT. That socket
                    // is tested, closed, recreated and connected to LVDS_TRX.Transceiver_TCP_Port.
                    if (user.clientSocket_SPORT.Connected)
                    {

                        string con_msg = "4";

                        string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                        try
                        {
                            XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                            //writes xm file into xml format

                            closecon_Writer.WriteStartDocument(true);
                            //defines the formatting for xml file 
                            closecon_Writer.Formatting = Formatting.Indented;
                            closecon_Writer.Indentation = 2;
                            closecon_Writer.WriteStartElement("root");
                            {
                                createNode_CloseConnection(con_msg, closecon_Writer);
                            }

                            closecon_Writer.WriteEndElement();
                            closecon_Writer.WriteEndDocument();
                            //close xml file
                            closecon_Writer.Close();

                        }
                        catch
                        {

                        }

                        StringBuilder sb = new StringBuilder();
                        string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                        try
                        {
                            using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                            {
                                XmlWriterSettings setting = new XmlWriterSettings();
                                setting.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                {
                                    // reader:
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
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }


                        // message1 holds the LVDS close request built with code "4", or stays
                        // empty if the file steps failed.
                        message1 = sb.ToString();
                        try { user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1); }
                        catch { }
                        try
                        {
                            // Disconnecting clientSocket_SPORT paints the LVDS OFF lamp red only
                            // if the call returns normally.
                            user.Disconnect_Transceiver(user.clientSocket_SPORT);
                            LVDS_OFFcheckBox.BackColor = Color.Red;
                            LVDS_ONcheckBox.BackColor = Color.Transparent;
                        }
                        catch { }
                    }

                    else
                    {

                    }
                    Thread.Sleep(100);

                    // Reconnect needs LVDS_checkBox and LVDS_TR_Enable_checkBox both ticked, and
                    // clientSocket_SPORT must not be connected.
                    if (!user.clientSocket_SPORT.Connected & (LVDS_checkBox.Checked && LVDS_TR_Enable_checkBox.Checked))
                    {
                        user.clientSocket_SPORT = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        try
                        {
                            IAsyncResult result = user.clientSocket_SPORT.BeginConnect(ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                            if (success && user.clientSocket_SPORT.Connected)
                            {
                                LVDS_checkBox.BackColor = Color.RoyalBlue;
                                LVDS_OFFcheckBox.BackColor = Color.Transparent;
                                LVDS_ONcheckBox.BackColor = Color.LawnGreen;
                            }
                            else
                            {
                                // As in the CAN branch, the timeout exception is swallowed at once
                                // and the LVDS lamps keep their colours.
                                throw new Exception("Connection Timeout: Failed to establish connection.");
                            }
                        }
                        catch { }
                    }


                    else
                    {

                    }

                    // The LVDS window opens on the enable box alone, so it can open while
                    // clientSocket_SPORT is unconnected.
                    if (Application.OpenForms.OfType<LVDS_DataTransfer>().Count() <= 0 && LVDS_TR_Enable_checkBox.Checked)
                    {
                        DataTransferLVDS_Form.SetBounds(100, 100, 673, 514);
                        DataTransferLVDS_Form.LVDS_TRX = LVDS_TRX;
                        DataTransferLVDS_Form.user = user;
                        DataTransferLVDS_Form.evalboard = evalboard;
                        DataTransferLVDS_Form.ip_address = ip_address;
                        // The IP label and the interface combo of the new window are set one after
                        // the other before Show. Their order does not change the result.
                        DataTransferLVDS_Form.BoardAddresslabel.Text = DataTransferLVDS_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferLVDS_Form.LVDS_InterfacecomboBox.Text = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text;
                        DataTransferLVDS_Form.Show();
                        // The LVDS window is kept in LVDS_Data, and the picker is hidden.
                        LVDS_Data = DataTransferLVDS_Form;
                        comboBox4.Visible = false;
                    }
                }

                //SPI OPEN

              else if (comboBox4.SelectedIndex == 4 && comboBox4.Text != global_var_TR4 && SPI_ON_OFF_Var != 1)
                {
                    {
                        // In the SPI branch, an exception while reading the close file is
                        // swallowed, and the send, the disconnect, the reconnect and the window
                        // still follow.
                        if (user.clientSocket_SPI.Connected)
                        {
                           
                            // The SPI close code is "1". The extra pair of braces around this
                            // block does not change the order of steps, which matches the other
                            // branches.
                            string con_msg ="1";
                            
                            string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");

                            try
                            {
                                XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                                //writes xm file into xml format

                                closecon_Writer.WriteStartDocument(true);
                                //defines the formatting for xml file 
                                closecon_Writer.Formatting = Formatting.Indented;
                                closecon_Writer.Indentation = 2;
                                closecon_Writer.WriteStartElement("root");
                                {
                                    createNode_CloseConnection(con_msg, closecon_Writer);
                                }

                                closecon_Writer.WriteEndElement();
                                closecon_Writer.WriteEndDocument();
                                //close xml file
                                closecon_Writer.Close();

                            }
                            catch
                            {


                            }

                            StringBuilder sb = new StringBuilder();
                            string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");

                            try
                            {
                                using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                                {
                                    XmlWriterSettings setting = new XmlWriterSettings();
                                    setting.Indent = true;
                                    using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                    {
                                        // reader:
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
                                                case XmlNodeType.XmlDeclaration:
                                                case XmlNodeType.ProcessingInstruction:
                                                    writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                    break;
                                                case XmlNodeType.Comment:
                                                    writer.WriteComment(reader.Value);
                                                    break;
                                                case XmlNodeType.EndElement:
                                                    writer.WriteFullEndElement();
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // message1 holds the SPI close request, or stays empty if the write or
                            // the read-back failed.
                            message1 = sb.ToString();
                            try { user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1); }
                            catch { }
                            try
                            {
                                // The SPI lamps change only if disconnecting user.clientSocket_SPI
                                // returns without throwing.
                                user.Disconnect_Transceiver(user.clientSocket_SPI);
                                SPI_OFFcheckBox.BackColor = Color.Red;
                                SPI_ONcheckBox.BackColor = Color.Transparent;
                            }

                             catch { }
                        }
                        else
                        {
                        }
                        Thread.Sleep(100);

                        // Reconnect needs SPI_checkBox and SPI_TR_Enable_checkBox both ticked, and
                        // the SPI socket must not be connected.
                        if (!user.clientSocket_SPI.Connected & (SPI_checkBox.Checked && SPI_TR_Enable_checkBox.Checked))
                        {
                            user.clientSocket_SPI = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            try
                            {
                                IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                                bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                                // On success the SPI button turns blue and the ON lamp green. A
                                // timeout goes through the throw below into the empty catch, so
                                // the lamps stay as they were.
                                if (success && user.clientSocket_SPI.Connected)
                                {
                                    SPI_checkBox.BackColor = Color.RoyalBlue;
                                    SPI_OFFcheckBox.BackColor = Color.Transparent;
                                    SPI_ONcheckBox.BackColor = Color.LawnGreen;
                                }
                                else
                                {
                                    throw new Exception("Connection Timeout: Failed to establish connection.");
                                }
                            }
                            catch { }
                        }
                        else
                        {

                        }


                    }
                    // This window test sits outside the inner braces but still inside the SPI
                    // branch, so it runs after the connect attempt, as in the other branches.
                    if (Application.OpenForms.OfType<SPI_DataTransfer>().Count() <= 0 && SPI_TR_Enable_checkBox.Checked)
                    {
                        DataTransferSPI_Form.SetBounds(100, 100, 673, 514);
                        DataTransferSPI_Form.SPI_TRX = SPI_TRX;
                        DataTransferSPI_Form.user = user;
                        DataTransferSPI_Form.evalboard = evalboard;
                        DataTransferSPI_Form.ip_address = ip_address;
                        // The SPI window's interface combo receives this form's SPI protocol and
                        // interface texts joined by a slash.
                        DataTransferSPI_Form.SPI_InterfacecomboBox.Text = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text;
                        DataTransferSPI_Form.BoardAddresslabel.Text = DataTransferSPI_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferSPI_Form.Show();
                        // The SPI window is stored in SPI_Data, and the picker is then hidden.
                        SPI_Data = DataTransferSPI_Form;
                        comboBox4.Visible = false;

                    }

                }

                //I2C OPEN

                else if (comboBox4.SelectedIndex == 5 && comboBox4.Text != global_var_TR5  && I2C_ON_OFF_Var != 1)
                {
                    // The I2C branch runs for index 5 when the picker text differs from
                    // global_var_TR5 and I2C_ON_OFF_Var is not 1. It closes user.clientSocket_I2C
                    // with code "5" through the same steps.
                    if (user.clientSocket_I2C.Connected)
                    {

                        string con_msg = "5";

                        string filepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");

                        try
                        {
                            XmlTextWriter closecon_Writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                            //writes xm file into xml format

                            closecon_Writer.WriteStartDocument(true);
                            //defines the formatting for xml file 
                            closecon_Writer.Formatting = Formatting.Indented;
                            closecon_Writer.Indentation = 2;
                            closecon_Writer.WriteStartElement("root");
                            {
                                createNode_CloseConnection(con_msg, closecon_Writer);
                            }

                            closecon_Writer.WriteEndElement();
                            closecon_Writer.WriteEndDocument();
                            //close xml file
                            closecon_Writer.Close();

                        }
                        catch
                        {


                        }

                        StringBuilder sb = new StringBuilder();
                        string xmlString = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");

                        try
                        {
                            using (XmlReader reader = new XmlTextReader(xmlString) { DtdProcessing = DtdProcessing.Prohibit })
                            {
                                XmlWriterSettings setting = new XmlWriterSettings();
                                setting.Indent = true;
                                using (XmlWriter writer = XmlWriter.Create(sb, setting))
                                {
                                    // reader:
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
                                            case XmlNodeType.XmlDeclaration:
                                            case XmlNodeType.ProcessingInstruction:
                                                writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                break;
                                            case XmlNodeType.Comment:
                                                writer.WriteComment(reader.Value);
                                                break;
                                            case XmlNodeType.EndElement:
                                                writer.WriteFullEndElement();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }


                        // The I2C close request goes over the config socket. A send failure is
                        // swallowed before the disconnect.
                        message1 = sb.ToString();
                        try { user.Send_Data_To_Transceiver(evalboard.clientSocket_config, message1); }
                        catch { }

                        try
                        {
                            // After a normal disconnect the I2C ON lamp clears and the OFF lamp
                            // turns red.
                            user.Disconnect_Transceiver(user.clientSocket_I2C);
                            I2C_ONcheckBox.BackColor = Color.Transparent;
                            I2C_OFFcheckBox.BackColor = Color.Red;
                        }
                        catch { }
                    }
                    else
                    {

                    }
                    Thread.Sleep(100);

                    // This test uses & throughout, so all three operands are evaluated, giving the
                    // same result as &&. Both I2C_checkBox and I2C_TR_Enable_checkBox must be
                    // ticked.
                    if (!user.clientSocket_I2C.Connected & (I2C_checkBox.Checked & I2C_TR_Enable_checkBox.Checked))
                    {
                        user.clientSocket_I2C = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        try
                        {
                            IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);
                            bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                            if (success && user.clientSocket_I2C.Connected)
                            {
                                I2C_checkBox.BackColor = Color.RoyalBlue;
                                I2C_ONcheckBox.BackColor = Color.LawnGreen;
                                I2C_OFFcheckBox.BackColor = Color.Transparent;
                            }
                            else
                            {
                                // The timeout exception is swallowed at once, so the I2C lamps
                                // stay as they were.
                                throw new Exception("Connection Timeout: Failed to establish connection.");
                            }
                        }
                        catch { }
                    }

                    else
                    {
                    }

                    // The I2C window opens on the enable box alone, whether or not the connect
                    // succeeded.
                    if (Application.OpenForms.OfType<I2C_DataTransfer>().Count() <= 0 && I2C_TR_Enable_checkBox.Checked)
                    {
                        DataTransferI2C_Form.SetBounds(100, 100, 673, 514);
                        DataTransferI2C_Form.I2C_TRX = I2C_TRX;
                        DataTransferI2C_Form.user = user;
                        DataTransferI2C_Form.evalboard = evalboard;
                        DataTransferI2C_Form.ip_address = ip_address;
                        // The I2C window is the only one that also gets I2C_Mode and I2C_WR_Flag.
                        // They take the text of this form's mode and write-flag combos at the
                        // moment of opening, and later changes to those combos are not passed on
                        // by these lines.
                        DataTransferI2C_Form.I2C_Mode = I2C_Mode_comboBox.Text;
                        DataTransferI2C_Form.I2C_WR_Flag = I2C_WR_FlagcomboBox.Text;
                        DataTransferI2C_Form.BoardAddresslabel.Text = DataTransferI2C_Form.BoardAddresslabel.Text + Enter_IP_Address_textbox.Text;
                        DataTransferI2C_Form.I2CInterfacecomboBox.Text = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text;
                        DataTransferI2C_Form.Show();
                        // The I2C window is stored in I2C_Data, and the picker is hidden.
                        I2C_Data = DataTransferI2C_Form;
                        comboBox4.Visible = false;

                    }
                }

            

        }

        private void comboBox26_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On every selection change, textBox66 is set to the text comboBox26 shows at that
            // moment.
            textBox66.Text = comboBox26.Text;
        }
        public void GPIO1_Direction_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Master mode enables the SPI channel picker and its label.
        /// </summary>
        private void SPI_MasterMode_radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            // Each mode handler acts only when its own button becomes checked. The event for a
            // button being unchecked does nothing, so the button that turns on decides the state.
            if (SPI_MasterMode_radioButton11.Checked)
            {
                ChannelcomboBox.Enabled = true;
                channellabel.Enabled = true;

            }
        }

        /// <summary>
        /// Slave mode disables the channel picker and its label. Neither handler clears
        /// ChannelcomboBox, so it keeps its last choice while disabled.
        /// </summary>
        private void SPI_SlaveMode_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (SPI_SlaveMode_radioButton.Checked)
            {
                ChannelcomboBox.Enabled = false;
                channellabel.Enabled = false;

            }
        }

        #endregion

        private void RS232panel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
