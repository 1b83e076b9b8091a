/*
 * Keeps a heartbeat with the board over evalboard.clientSocket_config and resets the UI when it
 * stops. On one thread, watch_dog writes a request into WatchDog.xml, reads it back into a string,
 * sends it and sleeps 20.5 s. It also starts watch_dog2 on t2, which blocks on Receive and clears
 * the shared counter i_watch on each reply containing "ok". The two threads also share state1,
 * sock_conf_enable and t2. When the counter reaches three or the socket drops, watch_dog closes
 * and recreates every socket, hides the data panels and returns; the Update* helpers below move
 * each control change onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using calvoTor;
using System.Diagnostics;
using System.Timers;
using System.Text.RegularExpressions;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs on its own thread and acts as the heartbeat sender. Each pass rebuilds the
        /// request from WatchDog.xml, sends it while the config socket is connected, and counts
        /// unanswered beats in i_watch. On the third unanswered pass, or when the link drops, it
        /// tears down every link, resets the panels and ends; the next connect starts a new one. Each pass ends with a 20.5 s sleep, so the board has roughly two
        /// periods (about 41 s) to reply before teardown.
        /// </summary>
        public void watch_dog()
        {
            while (true)
            {
                // Value handed to evalboard.createNode_Watch_Dog, which writes the request node
                // inside the root element below.
                string watch_dog_ok = @"ok_response";
                ///cream fisierul xml
                string xmlPath1 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"WatchDog.xml");
                try
                {
                    // The file is rewritten on every pass, so the heartbeat always reflects the
                    // current createNode_Watch_Dog output. A failed write is swallowed by the
                    // empty catch, and the read below then uses whatever file is already on disk.
                    // A read that fails too is swallowed by its own catch, and the pass goes on
                    // with what was copied.
                    System.Xml.XmlTextWriter W1 = new System.Xml.XmlTextWriter(@xmlPath1, System.Text.Encoding.UTF8);	//we have to write the declaration
                    // Passing true writes an XML declaration with standalone="yes" as the first
                    // thing in the file.
                    W1.WriteStartDocument(true);	//Write the settings to make it more readable -- light version of Formatting.Indented
                    W1.Formatting = System.Xml.Formatting.Indented;
                    W1.Indentation = 2;	//the first tag, which is the root tag
                    W1.WriteStartElement("root");
                    // Everything createNode_Watch_Dog writes lands between the root start and end
                    // tags, so the file always has one root element when the write succeeds.
                    evalboard.createNode_Watch_Dog(watch_dog_ok, W1);                    
                    W1.WriteEndElement();
                    W1.WriteEndDocument();	//close it
                    // Closing flushes the writer and releases the file, which the reader opens
                    // again just below; the read would fail on a file still held open.
                    W1.Close();                
                }
                catch
                {
                }

                // SB1 receives a re-indented copy of WatchDog.xml, and its text is what gets sent
                // to the board.
                StringBuilder SB1 = new StringBuilder();
                string xmlPath2 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"WatchDog.xml");
                try
                {
                    using (XmlTextReader reader1 = new XmlTextReader(@xmlPath2))
                    {
                        // With no resolver, external DTDs or entities referenced by the file are
                        // not fetched while reading.
                        reader1.XmlResolver = null;
                        // Whitespace nodes from the file fall through the switch below, so the
                        // layout of the sent text comes only from these writer settings.
                        using (XmlWriter W1 = XmlWriter.Create(SB1, new System.Xml.XmlWriterSettings() { Indent = true }))
                        {
                            // Loop through the reader and write it at the same time to
                            // have indentation in the xml file
                            while (reader1.Read())
                            {
                                // Only the node kinds listed are copied. An element is written
                                // from its name alone, so any attributes on it are not carried
                                // into SB1.
                                switch (reader1.NodeType)
                                {
                                
                                    case XmlNodeType.Element:
                                        W1.WriteStartElement(reader1.Name); break;
                                    case XmlNodeType.Text:
                                        W1.WriteString(reader1.Value); break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        // The XML declaration is copied through the same call as
                                        // processing instructions, with the reader's name and
                                        // value.
                                        W1.WriteProcessingInstruction(reader1.Name, reader1.Value); break;
                                    case XmlNodeType.Comment:
                                        W1.WriteComment(reader1.Value); break;
                                    case XmlNodeType.EndElement:
                                        W1.WriteFullEndElement(); break;

                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // If both the write and the read failed before anything was copied, xml may be an
                // empty string, and it is still sent below.
                string xml = SB1.ToString();
                using (TimedDialog dialog = new TimedDialog(10))
                {
                    // Socket.Connected reports the state as of the last socket operation, so a
                    // silent drop may only show up on a later pass.
                    if (evalboard.clientSocket_config.Connected)
                    {
                        // Records that the link was seen up, so a later pass that finds it down
                        // takes the else-if branch at the end instead of just waiting.
                        sock_conf_enable = true;
                        // i_watch is shared with watch_dog2, which resets it to 0 on each "ok"
                        // reply. Trace without replies: pass 1 takes it 0 to 1 and sends, pass 2
                        // takes it to 2 and sends, and pass 3 takes it to 3 and goes to the
                        // teardown below without sending.
                        i_watch++;
                        // Since i_watch was just incremented, this holds exactly for values 1 and
                        // 2 in normal counting.
                        if (i_watch==0 || i_watch < 3)
                        {
                            user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xml);
                            // The reader thread is started only the first time, while state1 is
                            // still 0; state1 is cleared again on each teardown.
                            if (t2.ThreadState == System.Threading.ThreadState.Unstarted && state1 == 0)
                            {
                                t2.Start();
                            }
                            // A reader that has ended (a thread that aborted itself may report
                            // Stopped together with AbortRequested) is replaced by a new one.
                            else if ((t2.ThreadState & (System.Threading.ThreadState.Stopped | System.Threading.ThreadState.AbortRequested | System.Threading.ThreadState.Suspended)) != 0)
                            {
                                t2 = new Thread(new ThreadStart(watch_dog2));
                                t2.Start();
                            }
                        }
                        // Reached on the third pass in a row with no "ok" reply in between.
                        if (i_watch>=3)
                        {
                            // Clearing the counter and state1 before returning lets a later
                            // heartbeat start counting from zero and start its reader.
                            i_watch = 0;
                            state1 = 0;
                            board_State = false;
                            // The label and picture are first set from the current link state. If
                            // the link is still up, the block below closes it and switches both to
                            // red and "Not Connected", so every path here ends showing the board
                            // as not connected.
                            if (evalboard.clientSocket_config.Connected)
                                Board_status_label.Invoke((MethodInvoker)delegate { Board_status_label.Text = "Connected"; });
                            else
                                UpdateBoard_status_label("");
                            if (evalboard.clientSocket_config.Connected)
                                pictureBox1.Invoke((MethodInvoker)delegate { pictureBox1.Image = Properties.Resources.cerc_vert; });
                            else
                                pictureBox1.Invoke((MethodInvoker)delegate { pictureBox1.Image = Properties.Resources.cerc_rouge; });
                            if (evalboard.clientSocket_config.Connected)
                            {
                                evalboard.Disconnect_Board(evalboard.clientSocket_config);
                                pictureBox1.Invoke((MethodInvoker)delegate { pictureBox1.Image = Properties.Resources.cerc_rouge; });
                                UpdateBoard_status_label("");
                            }
                            // A fresh, unconnected socket object replaces the old one for the next
                            // connect; the old one has been disconnected above or was already
                            // down.
                            evalboard.clientSocket_config = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            UpdateBoard_Config_panel("");
                            // Each transceiver link is closed on its own, and a failure is
                            // ignored, so one bad socket does not stop the others from being
                            // closed.
                            if (user.clientSocket_RS485.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_RS485); }
                                catch { }
                            }
                            if (user.clientSocket_RS232.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_RS232); }
                                catch { }
                            }
                            if (user.clientSocket_CAN.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_CAN); }
                                catch { }
                            }
                            if (user.clientSocket_SPORT.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_SPORT); }
                                catch { }
                            }
                            if (user.clientSocket_SPI.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_SPI); }
                                catch { }
                            }
                            if (user.clientSocket_I2C.Connected)
                            {
                                try { user.Disconnect_Transceiver(user.clientSocket_I2C); }
                                catch { }
                            }
                            // All six transceiver sockets are replaced whether or not they were
                            // connected, so every bus starts from an unused socket.
                            user.clientSocket_RS485 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            user.clientSocket_RS232 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            user.clientSocket_CAN = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            user.clientSocket_I2C = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            user.clientSocket_SPI = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            user.clientSocket_SPORT = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            // The initial panel is shown and every bus data panel is hidden; the
                            // string argument is ignored by each callback.
                            UpdateInitial_panel("");
                            UpdateRS485_Data_panel("");
                            UpdateRS232_Data_panel("");
                            UpdateI2C_Data_panel("");
                            UpdateSPI_Data_panel("");
                            UpdateCAN0_DataTransferpanell("");
                            UpdateLVDS_Data_panel("");
                            UpdateCAN1_Data_panel("");
                            // Selected buses keep their selection and are recolored SteelBlue.
                            // Invoke runs the colour changes on the UI thread.
                            Invoke((MethodInvoker)delegate
                            {
                                if (rs485_chekbutton.Checked)
                                    rs485_chekbutton.BackColor = Color.SteelBlue;
                                if (CAN0_Checkbutton.Checked)
                                    CAN0_Checkbutton.BackColor = Color.SteelBlue;
                                if (I2C_checkBox.Checked)
                                    I2C_checkBox.BackColor = Color.SteelBlue;
                                if (GPIO_Transceiver_checkBox.Checked)
                                    GPIO_Transceiver_checkBox.BackColor = Color.SteelBlue;
                                if (RS232_checkBox.Checked)
                                    RS232_checkBox.BackColor = Color.SteelBlue;
                                if (LVDS_checkBox.Checked)
                                    LVDS_checkBox.BackColor = Color.SteelBlue;
                                if (SPI_checkBox.Checked)
                                    SPI_checkBox.BackColor = Color.SteelBlue;
                                if (CAN1_checkBox.Checked)
                                    CAN1_checkBox.BackColor = Color.SteelBlue;
                                // Foreground colours are set back to black for these six controls
                                // whether or not they are checked.
                                RS232_checkBox.ForeColor = Color.Black;
                                rs485_chekbutton.ForeColor = Color.Black;
                                CAN0_Checkbutton.ForeColor = Color.Black;
                                I2C_checkBox.ForeColor = Color.Black;
                                LVDS_checkBox.ForeColor = Color.Black;
                                SPI_checkBox.ForeColor = Color.Black;
                            });
                            // Hides the data menu and shows the initial board configuration menu,
                            // returning the form to its start-up layout.
                            UpdateDATAMenupanel("");
                            UpdateInitial_Menu_BoardConfigpanel("");
                            EnableTransceiverslabel.Invoke((MethodInvoker)delegate
                            {
                                EnableTransceiverslabel.Text = "";
                            });

                            // MessageBox.Show blocks this heartbeat thread until the box is
                            // closed, so the second box and the return follow only after the first
                            // box.
                            using (TimedDialog dialog1 = new TimedDialog(5000))
                            {
                                MessageBox.Show("Board does not respond");
                            }

                            using (TimedDialog dialog2 = new TimedDialog(5000))
                            {
                                MessageBox.Show("Board disconnected");
                            }
                            // Ends the heartbeat thread. The reader thread t2 is not stopped here;
                            // it ends on its own when Receive fails on the closed socket.
                            return;
                        }
                    }
                    else if (sock_conf_enable)
                    {
                        sock_conf_enable = false;
                        // Resetting the counter and state1 gives a later heartbeat a clean start,
                        // as in the teardown above.
                        i_watch = 0;
                        state1 = 0;
                        UpdateBoard_status_label("");
                        pictureBox1.Invoke((MethodInvoker)delegate { pictureBox1.Image = Properties.Resources.cerc_rouge; });
                        // As above, a fresh socket replaces the one that dropped, so the next
                        // connect uses an unused object.
                        evalboard.clientSocket_config = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        UpdateBoard_Config_panel("");
                        if (user.clientSocket_RS485.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_RS485); }
                            catch { }
                        }
                        if (user.clientSocket_RS232.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_RS232); }
                            catch { }
                        }
                        if (user.clientSocket_CAN.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_CAN); }
                            catch { }
                        }
                        if (user.clientSocket_SPORT.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_SPORT); }
                            catch { }
                        }
                        if (user.clientSocket_SPI.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_SPI); }
                            catch { }
                        }
                        if (user.clientSocket_I2C.Connected)
                        {
                            try { user.Disconnect_Transceiver(user.clientSocket_I2C); }
                            catch { }
                        }
                        // Every transceiver socket is recreated, including ones that were never
                        // connected.
                        user.clientSocket_RS485 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        user.clientSocket_RS232 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        user.clientSocket_CAN = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        user.clientSocket_I2C = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        user.clientSocket_SPI = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        user.clientSocket_SPORT = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        UpdateInitial_panel("");
                        UpdateRS485_Data_panel("");
                        UpdateRS232_Data_panel("");
                        UpdateI2C_Data_panel("");
                        UpdateSPI_Data_panel("");
                        UpdateCAN0_DataTransferpanell("");
                        UpdateLVDS_Data_panel("");
                        UpdateCAN1_Data_panel("");
                        // Invoke runs the colour changes on the UI thread.
                        Invoke((MethodInvoker)delegate
                        {
                            if (rs485_chekbutton.Checked)
                                rs485_chekbutton.BackColor = Color.SteelBlue;
                            if (CAN0_Checkbutton.Checked)
                                CAN0_Checkbutton.BackColor = Color.SteelBlue;
                            if (I2C_checkBox.Checked)
                                I2C_checkBox.BackColor = Color.SteelBlue;
                            if (GPIO_Transceiver_checkBox.Checked)
                                GPIO_Transceiver_checkBox.BackColor = Color.SteelBlue;
                            if (RS232_checkBox.Checked)
                                RS232_checkBox.BackColor = Color.SteelBlue;
                            if (LVDS_checkBox.Checked)
                                LVDS_checkBox.BackColor = Color.SteelBlue;
                            if (SPI_checkBox.Checked)
                                SPI_checkBox.BackColor = Color.SteelBlue;
                            if (CAN1_checkBox.Checked)
                                CAN1_checkBox.BackColor = Color.SteelBlue;
                            RS232_checkBox.ForeColor = Color.Black;
                            rs485_chekbutton.ForeColor = Color.Black;
                            CAN0_Checkbutton.ForeColor = Color.Black;
                            I2C_checkBox.ForeColor = Color.Black;
                            LVDS_checkBox.ForeColor = Color.Black;
                            SPI_checkBox.ForeColor = Color.Black;
                        });
                        UpdateDATAMenupanel("");
                        UpdateInitial_Menu_BoardConfigpanel("");
                        EnableTransceiverslabel.Invoke((MethodInvoker)delegate
                        {
                            EnableTransceiverslabel.Text = "";
                        });

                        using (TimedDialog dialog1 = new TimedDialog(5000))
                        {
                            MessageBox.Show("Board does not respond");
                        }

                        using (TimedDialog dialog2 = new TimedDialog(5000))
                        {
                            MessageBox.Show("Board disconnected");
                        }
                        // Ends the heartbeat thread after the user has closed both message boxes.
                        return;
                    }
                    // This sleep is the only wait in a pass and is reached only when no teardown
                    // happened; it sets the spacing between heartbeats.
                    Thread.Sleep(20500);
                }
            }
        }

        /// <summary>
        /// Runs on t2 as the reader for the board's replies to the heartbeat; it is the only place
        /// i_watch is set back to 0. While the config socket is disconnected it reads nothing and
        /// tests Connected again straight away.
        /// </summary>
        public void watch_dog2()
        {
            while (true)
            {
                if (evalboard.clientSocket_config.Connected)
                {
                    string response;
                    // A new zeroed buffer is made on each pass, so no bytes are left over from an
                    // earlier reply.
                    byte[] buffer = new byte[1600];
                    try
                    {
                        // Blocks until the board sends something. An exception here, such as a
                        // closed socket, ends the loop through the catch; so does a receive of
                        // nothing, which means the board closed the link.
                        if (evalboard.clientSocket_config.Receive(buffer) == 0) throw new SocketException((int)SocketError.ConnectionReset);
                        // The whole 1600-byte buffer is decoded, trailing zero bytes included, so
                        // response is always 1600 characters long.
                        response = Encoding.ASCII.GetString(buffer);
                        Match ok_match = Regex.Match(response, "ok");
                        if (ok_match.Success)
                        {
                            // Only a reply containing "ok" clears the missed-beat counter; any
                            // other reply leaves it counting toward teardown.
                            i_watch = 0;
                            int index = ok_match.Index;
                            // The five characters right after the first "ok" are stored. Example:
                            // a reply starting "okABCDE" gives Embedded_Version = "ABCDE".
                            Embedded_Version = response.Substring(index + 2, 5);
                            string remaining = "";
                            // Each pass removes one "ok" plus the five characters after it (7 in
                            // all). Example: "okABCDEokABCDE" followed by zeros takes two passes
                            // and leaves only the zeros in remaining.
                            while (ok_match.Success)
                            {
                                index = ok_match.Index;
                                remaining = response.Remove(index, 7);
                                response = remaining;
                                ok_match = Regex.Match(response, "ok");
                            }
                            // If anything alphanumeric is left after every ok block is stripped,
                            // the board sent extra text. Example: "okABCDEerr" leaves "err", which
                            // is shown. Zero characters alone do not match.
                            Match other_data = Regex.Match(remaining, "([A-Za-z0-9])");
                            if (other_data.Success)
                            {
                                using (TimedDialog dialog = new TimedDialog(7000))
                                {
                                    // At this point response equals remaining, so the box shows
                                    // the reply with every ok block removed.
                                    MessageBox.Show(response);
                                }
                            }
                        }
                        else
                        {
                            // A reply without "ok" is shown in full, and i_watch keeps counting.
                            using (TimedDialog dialog = new TimedDialog(7000))
                            {
                                MessageBox.Show(response);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the receive or parsing above lands here, including a
                        // zero-byte receive. watch_dog reads state1 and the thread state of t2 to
                        // decide whether to start a new reader.
                        t2.Abort();
                        state1 = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Shows Initial_panel. Like the other Update* helpers below, it uses Invoke when called
        /// from a worker thread such as watch_dog, so the control is only touched on its UI thread.
        /// The callback ignores data.
        /// </summary>
        public void UpdateInitial_panel(string data)
        {
            if (this.Initial_panel.InvokeRequired)
                Initial_panel.Invoke(new OutputUpdateDelegateInitial_panel(OutputUpdateCallbackInitial_panel), new object[] { data });
            else
                OutputUpdateCallbackInitial_panel(data); 
        }

        /// <summary>
        /// The data argument is not used; the panel is always made visible.
        /// </summary>
        private void OutputUpdateCallbackInitial_panel(string data)
        {
            Initial_panel.Visible = true;
        }
        /// <summary>
        /// Hides Board_Config_panel, marshalling the change to the UI thread when needed.
        /// </summary>
        public void UpdateBoard_Config_panel(string data)
        {
            if (this.Board_Config_panel.InvokeRequired)
                Board_Config_panel.Invoke(new OutputUpdateDelegateBoard_Config_panel(OutputUpdateCallbackBoard_Config_panel), new object[] { data });
            else
                OutputUpdateCallbackBoard_Config_panel(data); 
        }

        /// <summary>
        /// Always hides the panel; data is ignored.
        /// </summary>
        private void OutputUpdateCallbackBoard_Config_panel(string data)
        {
            Board_Config_panel.Visible = false;
        }
        /// <summary>
        /// Hides RS485_Data_panel, calling through Invoke when off the UI thread.
        /// </summary>
        public void UpdateRS485_Data_panel(string data)
        {
            if (this.RS485_Data_panel.InvokeRequired)
                RS485_Data_panel.Invoke(new OutputUpdateDelegateRS485_Data_panel(OutputUpdateCallbackRS485_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackRS485_Data_panel(data); 
        }

        private void OutputUpdateCallbackRS485_Data_panel(string data)
        {
            RS485_Data_panel.Visible = false;
        }
        /// <summary>
        /// Hides RS232_Data_panel, using the same marshalling pattern.
        /// </summary>
        public void UpdateRS232_Data_panel(string data)
        {
            if (this.RS232_Data_panel.InvokeRequired)
                RS232_Data_panel.Invoke(new OutputUpdateDelegateRS232_Data_panel(OutputUpdateCallbackRS232_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackRS232_Data_panel(data); 
        }

        private void OutputUpdateCallbackRS232_Data_panel(string data)
        {
            RS232_Data_panel.Visible = false;
        }
        /// <summary>
        /// Hides I2C_Data_panel, using the same pattern.
        /// </summary>
        public void UpdateI2C_Data_panel(string data)
        {
            if (this.I2C_Data_panel.InvokeRequired)
                I2C_Data_panel.Invoke(new OutputUpdateDelegateI2C_Data_panel(OutputUpdateCallbackI2C_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackI2C_Data_panel(data); 
        }

        private void OutputUpdateCallbackI2C_Data_panel(string data)
        {
            I2C_Data_panel.Visible = false;
        }
        /// <summary>
        /// Hides SPI_Data_panel, using the same pattern.
        /// </summary>
        public void UpdateSPI_Data_panel(string data)
        {
            if (this.SPI_Data_panel.InvokeRequired)
                SPI_Data_panel.Invoke(new OutputUpdateDelegateSPI_Data_panel(OutputUpdateCallbackSPI_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackSPI_Data_panel(data); 
        }

        private void OutputUpdateCallbackSPI_Data_panel(string data)
        {
            SPI_Data_panel.Visible = false;
        }
        /// <summary>
        /// Hides CAN0_DataTransferpanel. InvokeRequired is checked on that panel, and the call is
        /// routed through it.
        /// </summary>
        public void UpdateCAN0_DataTransferpanell(string data)
        {
            if (this.CAN0_DataTransferpanel.InvokeRequired)
                CAN0_DataTransferpanel.Invoke(new OutputUpdateDelegateCAN0_DataTransferpanel(OutputUpdateCallbackCAN0_DataTransferpanel), new object[] { data });
            else
                OutputUpdateCallbackCAN0_DataTransferpanel(data); 
        }

        private void OutputUpdateCallbackCAN0_DataTransferpanel(string data)
        {
            CAN0_DataTransferpanel.Visible = false;
        }

        /// <summary>
        /// Hides LVDS_Data_panel, using the same pattern.
        /// </summary>
        public void UpdateLVDS_Data_panel(string data)
        {
            if (this.LVDS_Data_panel.InvokeRequired)
                LVDS_Data_panel.Invoke(new OutputUpdateDelegateLVDS_Data_panel(OutputUpdateCallbackLVDS_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackLVDS_Data_panel(data); 
        }

        private void OutputUpdateCallbackLVDS_Data_panel(string data)
        {
            LVDS_Data_panel.Visible = false;
        }
        /// <summary>
        /// Hides CAN1_Data_panel, using the same pattern.
        /// </summary>
        public void UpdateCAN1_Data_panel(string data)
        {
            if (this.CAN1_Data_panel.InvokeRequired)
                CAN1_Data_panel.Invoke(new OutputUpdateDelegateCAN1_Data_panel(OutputUpdateCallbackCAN1_Data_panel), new object[] { data });
            else
                OutputUpdateCallbackCAN1_Data_panel(data); 
        }

        private void OutputUpdateCallbackCAN1_Data_panel(string data)
        {
            CAN1_Data_panel.Visible = false;
        }
        /// <summary>
        /// Unchecks rs485_chekbutton on the UI thread. Unlike the teardown above, which only
        /// recolours checked buses, this clears the selection.
        /// </summary>
        public void Updaters485_chekbutton(string data)
        {
            if (this.rs485_chekbutton.InvokeRequired)
                rs485_chekbutton.Invoke(new OutputUpdateDelegaters485_chekbutton(OutputUpdateCallbackrs485_chekbutton), new object[] { data });
            else
                OutputUpdateCallbackrs485_chekbutton(data); 
        }

        private void OutputUpdateCallbackrs485_chekbutton(string data)
        {
            rs485_chekbutton.Checked = false;
        }
        /// <summary>
        /// Unchecks CAN0_Checkbutton, marshalling to the UI thread when needed.
        /// </summary>
        public void UpdateCAN0_Checkbutton(string data)
        {
            if (this.CAN0_Checkbutton.InvokeRequired)
                CAN0_Checkbutton.Invoke(new OutputUpdateDelegateCAN0_Checkbutton(OutputUpdateCallbackCAN0_Checkbutton), new object[] { data });
            else
                OutputUpdateCallbackCAN0_Checkbutton(data); 
        }

        private void OutputUpdateCallbackCAN0_Checkbutton(string data)
        {
            CAN0_Checkbutton.Checked = false;
        }
        /// <summary>
        /// Sets the status label on the UI thread. The callback always writes "Not Connected"
        /// whatever data holds, so this helper cannot show any other status.
        /// </summary>
        public void UpdateBoard_status_label(string data)
        {
            if (this.Board_status_label.InvokeRequired)
                Board_status_label.Invoke(new OutputUpdateDelegateBoard_status_label(OutputUpdateCallbackBoard_status_label), new object[] { data });
            else
                OutputUpdateCallbackBoard_status_label(data); 
        }

        /// <summary>
        /// The text is fixed; the data argument has no effect.
        /// </summary>
        private void OutputUpdateCallbackBoard_status_label(string data)
        {
            Board_status_label.Text = "Not Connected";
        }
        /// <summary>
        /// Unchecks I2C_checkBox, marshalling to the UI thread when needed.
        /// </summary>
        public void UpdateI2C_checkBox(string data)
        {
            if (this.I2C_checkBox.InvokeRequired)
                I2C_checkBox.Invoke(new OutputUpdateDelegateI2C_checkBox(OutputUpdateCallbackI2C_checkBox), new object[] { data });
            else
                OutputUpdateCallbackI2C_checkBox(data); 
        }

        private void OutputUpdateCallbackI2C_checkBox(string data)
        {
            I2C_checkBox.Checked = false;
        }
        /// <summary>
        /// Unchecks GPIO_Transceiver_checkBox, using the same pattern.
        /// </summary>
        public void UpdateGPIO_Transceiver_checkBox(string data)
        {
            if (this.GPIO_Transceiver_checkBox.InvokeRequired)
                GPIO_Transceiver_checkBox.Invoke(new OutputUpdateDelegateGPIO_Transceiver_checkBox(OutputUpdateCallbackGPIO_Transceiver_checkBox), new object[] { data });
            else
                OutputUpdateCallbackGPIO_Transceiver_checkBox(data); 
        }

        private void OutputUpdateCallbackGPIO_Transceiver_checkBox(string data)
        {
            GPIO_Transceiver_checkBox.Checked = false;
        }

        /// <summary>
        /// Unchecks RS232_checkBox, using the same pattern.
        /// </summary>
        public void UpdateRS232_checkBox(string data)
        {
            if (this.RS232_checkBox.InvokeRequired)
                RS232_checkBox.Invoke(new OutputUpdateDelegateRS232_checkBox(OutputUpdateCallbackRS232_checkBox), new object[] { data });
            else
                OutputUpdateCallbackRS232_checkBox(data); 
        }

        private void OutputUpdateCallbackRS232_checkBox(string data)
        {
            RS232_checkBox.Checked = false;
        }
        /// <summary>
        /// Unchecks LVDS_checkBox, using the same pattern.
        /// </summary>
        public void UpdateLVDS_checkBox(string data)
        {
            if (this.LVDS_checkBox.InvokeRequired)
                LVDS_checkBox.Invoke(new OutputUpdateDelegateLVDS_checkBox(OutputUpdateCallbackLVDS_checkBox), new object[] { data });
            else
                OutputUpdateCallbackLVDS_checkBox(data); 
        }

        private void OutputUpdateCallbackLVDS_checkBox(string data)
        {
            LVDS_checkBox.Checked = false;
        }
        /// <summary>
        /// Unchecks SPI_checkBox, using the same pattern.
        /// </summary>
        public void UpdateSPI_checkBox(string data)
        {
            if (this.SPI_checkBox.InvokeRequired)
                SPI_checkBox.Invoke(new OutputUpdateDelegateSPI_checkBox(OutputUpdateCallbackSPI_checkBox), new object[] { data });
            else
                OutputUpdateCallbackSPI_checkBox(data); 
        }

        private void OutputUpdateCallbackSPI_checkBox(string data)
        {
            SPI_checkBox.Checked = false;
        }
        /// <summary>
        /// Unchecks CAN1_checkBox, using the same pattern.
        /// </summary>
        public void UpdateCAN1_checkBox(string data)
        {
            if (this.CAN1_checkBox.InvokeRequired)
                CAN1_checkBox.Invoke(new OutputUpdateDelegateCAN1_checkBox(OutputUpdateCallbackCAN1_checkBox), new object[] { data });
            else
                OutputUpdateCallbackCAN1_checkBox(data); 
        }

        private void OutputUpdateCallbackCAN1_checkBox(string data)
        {
            CAN1_checkBox.Checked = false;
        }
        /// <summary>
        /// Hides DATAMenupanel on the UI thread; the teardown uses it to leave the data menu.
        /// </summary>
        public void UpdateDATAMenupanel(string data)
        {
            if (this.DATAMenupanel.InvokeRequired)
                DATAMenupanel.Invoke(new OutputUpdateDelegateDATAMenupanel(OutputUpdateCallbackDATAMenupanel), new object[] { data });
            else
                OutputUpdateCallbackDATAMenupanel(data); 
        }

        private void OutputUpdateCallbackDATAMenupanel(string data)
        {
            DATAMenupanel.Visible = false;
        }
        /// <summary>
        /// Shows Initial_Menu_BoardConfigpanel on the UI thread, the menu the teardown returns the
        /// user to.
        /// </summary>
        public void UpdateInitial_Menu_BoardConfigpanel(string data)
        {
            if (this.Initial_Menu_BoardConfigpanel.InvokeRequired)
                Initial_Menu_BoardConfigpanel.Invoke(new OutputUpdateDelegateInitial_Menu_BoardConfigpanel(OutputUpdateCallbackInitial_Menu_BoardConfigpanel), new object[] { data });
            else
                OutputUpdateCallbackInitial_Menu_BoardConfigpanel(data); 
        }

        private void OutputUpdateCallbackInitial_Menu_BoardConfigpanel(string data)
        {
            // Always made visible; data is ignored.
            Initial_Menu_BoardConfigpanel.Visible = true;
        }
    }
}
