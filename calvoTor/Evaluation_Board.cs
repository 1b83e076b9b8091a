/*
 * Drives an evaluation board over one TCP connection by building small XML messages and sending
 * them as ASCII text. Connect_To_Board opens the clientSocket_config field. Each command method
 * then writes its XML to a file with XmlTextWriter and reads that file back with XmlTextReader. It
 * re-serializes the file into a string with XmlWriter and hands the string to Send_Data. The file
 * is the only hand-off between writing and sending, so for the IP change
 * Generate_Change_IP_Address_XML_File must run before Send_Change_IP_Address. watch_dog also waits
 * on the same socket for a reply and extracts a counter from it.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Xml;


namespace calvoTor
{
    public class Evaluation_Board
    {
        #region  public fields
        /// <summary>
        /// Returned unchanged by Check_Dll_Version.
        /// </summary>
        public string DllVersion = "1.1.0";

        private string Hardware_Version = "1.0";

        private string Software_Version = "1.0";

        private string IP_Mask = "255.255.255.0";

        /// <summary>
        /// Inside Generate_Change_IP_Address_XML_File and createNodeIPConfig, the parameter of the
        /// same name hides this field, so the gateway written there always comes from the caller.
        /// </summary>
        private string GATEWAY = "192.168.10.1";

        /// <summary>
        /// Port that Connect_To_Board dials on the board.
        /// </summary>
        public int Configuration_TCP_Port = 9600;

        /// <summary>
        /// IPv4 stream socket created with the object. Connect_To_Board, Send_Change_IP_Address,
        /// Send_Shell_Command and watch_dog use this field directly. Update_Embedded_Software,
        /// Update_Kernel, Embedded_Version_Request and Disconnect_Board act on whatever socket the
        /// caller passes.
        /// </summary>
        public Socket clientSocket_config = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        public NetworkStream serverStream_config = null;
	 #endregion
        // Returns true in case the board was contacted
        public bool Connect_To_Board(string IP)
        {
            string ipAddress_config = IP;
            // Stays false unless the connect finishes in time and the socket reports Connected; it
            // also stays false when an exception is swallowed below.
            bool port_value = false;
            try
            {
				// Wait up to 20 seconds for the board to answer
                IAsyncResult result = clientSocket_config.BeginConnect(ipAddress_config, Configuration_TCP_Port, null, null);
                // WaitOne returns false on timeout, but true only means the attempt ended, not
                // that it succeeded, which is why Connected is checked next.
                bool success = result.AsyncWaitHandle.WaitOne(20000, true);
                if (success && clientSocket_config.Connected)
                {
                    port_value = true;
                }
                else
                {
                    port_value = false;
                    // A timed-out or refused attempt closes the socket before false is returned.
                    clientSocket_config.Close();
                }

            }
            catch (System.Exception)
            {

            }
            // Any exception from BeginConnect, such as an address that cannot be resolved, is
            // caught above and yields false here.
            return port_value;
        }
        
        // Check the DLL VERSION
        public string Check_Dll_Version()
        {
            return (DllVersion);
        }

		/// <summary>
		/// Writes IP_config_send.xml in the current working directory, overwriting any earlier
		/// copy, with a standalone UTF-8 declaration and an IP_Data root. Send_Change_IP_Address
		/// reads this exact file name, so this call has to come first.
		/// </summary>
		public void Generate_Change_IP_Address_XML_File( string IP, string MASK, string GATEWAY)
        {
            System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter("IP_config" + "_send" + ".xml", System.Text.Encoding.UTF8);
            textWritter1.WriteStartDocument(true);
            // The layout settings are applied after the declaration but before any element, so
            // every element is indented by two spaces.
            textWritter1.Formatting = System.Xml.Formatting.Indented;
			textWritter1.Indentation = 2;
            textWritter1.WriteStartElement("IP_Data");
            // Writes the IP, Mask and GW children in that order; the values are escaped as text
            // but not checked as addresses.
            createNodeIPConfig(IP, MASK, GATEWAY, textWritter1);
            textWritter1.WriteEndElement();
            textWritter1.WriteEndDocument();
            // Close flushes and releases the file so the later reader can open it.
            textWritter1.Close();
        }

           /// <summary>
           /// Emits three sibling elements into an element the caller has already opened on its
           /// writer; it opens no root of its own.
           /// </summary>
           public void createNodeIPConfig(string IP, string MASK, string GATEWAY, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("IP");
            writer.WriteString(IP);
            writer.WriteEndElement();
            writer.WriteStartElement("Mask ");
            writer.WriteString(MASK);
            writer.WriteEndElement();
            writer.WriteStartElement("GW");
            writer.WriteString(GATEWAY);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Sends whatever IP_config_send.xml currently holds over clientSocket_config. If the file
        /// is missing, XmlTextReader throws out of this method before anything is sent, because
        /// only the send sits inside the try.
        /// </summary>
        public void Send_Change_IP_Address()
        {
            string s;
            StringBuilder sb = new StringBuilder();
            using (XmlTextReader r = new XmlTextReader("IP_config" + "_send" + ".xml"))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    // Copies the file node by node: elements, text, comments and end tags are
                    // rewritten, and the declaration is passed on as a processing instruction
                    // named xml. Node types not listed, such as whitespace, are dropped, as are
                    // attributes, leaving the layout to the writer's Indent setting.
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                // WriteFullEndElement always writes a separate closing tag, so an
                                // empty element comes out as a start and end tag pair rather than
                                // self-closing.
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }

            // The writer is disposed by this point, so the StringBuilder holds the complete
            // document.
            s = sb.ToString();
            try
            {
                Send_Data(clientSocket_config, s);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
       
    // Sending data to the board
        public void Send_Data(Socket clientSocket, string send_data)
        {
            try
            {
                // ASCII encoding turns every character above 127 into a question mark, so
                // non-ASCII values in the XML do not reach the board as written.
                byte[] outStream = Encoding.ASCII.GetBytes(send_data);
                // Any exception from Send, for example on a closed or unconnected socket, is
                // caught below and reported only in a message box, so it does not reach the
                // caller.
                clientSocket.Send(outStream);
                outStream.Initialize();
                using (new TimedDialog(800))
                {
                    MessageBox.Show("The Update File Is Sent");
                }
            }
            catch (Exception e1)
            {
                using (new TimedDialog(800))
                {
                    MessageBox.Show("Data Not Sent ");
                }
            }
        }

        // Disconnecting from the board Ethernet Socket
        public void Disconnect_Board(Socket clientSocket_config)
        {
            // Closes the socket passed in, which need not be the clientSocket_config field. It is
            // shut down first, as Transceiver.Disconnect_Transceiver does.
            try { clientSocket_config.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            // Close runs even if Shutdown failed, because that exception is swallowed.
            clientSocket_config.Close();
        }

        // To update the embedded application
        public void Update_Embedded_Software(string ServerIP_Application, Socket clientSocket_config)
        {
            // Creating the XML for the Server IP
            System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter("Application_Upgrade.xml", System.Text.Encoding.UTF8);
            // Application_Upgrade.xml is written in the current working directory with Application
            // as its document element. It is then read back and sent over the socket passed in,
            // which need not be the field.
            textWritter1.WriteStartDocument(true);
            textWritter1.Formatting = System.Xml.Formatting.Indented;
            textWritter1.Indentation = 2;
            // createNodeUpgradeApp opens the Application element itself, so no separate root is
            // written here, unlike in the IP and shell command files.
            createNodeUpgradeApp(ServerIP_Application, textWritter1);
            textWritter1.WriteEndDocument();
            textWritter1.Close();
            // Sending the Update Application XML
            string s;
            StringBuilder sb = new StringBuilder();
            // Same node-by-node copy as in Send_Change_IP_Address; a file error here propagates to
            // the caller, since this method has no try block.
            using (XmlTextReader r = new XmlTextReader("Application_Upgrade.xml"))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            s = sb.ToString();
            // Send_Data reports success or failure itself in a message box.
            Send_Data(clientSocket_config, s);
        }

          /// <summary>
          /// Writes Application with one Server_IP child holding the address text.
          /// </summary>
          public void createNodeUpgradeApp(string Server_IP, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("Application");
            writer.WriteStartElement("Server_IP ");
            writer.WriteString(Server_IP);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        // To update the Emebedded Kernel-Firmware
        public void Update_Kernel(string ServerIP_Kernel, Socket clientSocket_config)
        {
            // Creating the update Kernel XML
            System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter("Kernel_Upgrade.xml", System.Text.Encoding.UTF8);
            // Same sequence as Update_Embedded_Software, but with Kernel_Upgrade.xml and Kernel as
            // the document element.
            textWritter1.WriteStartDocument(true);
            textWritter1.Formatting = System.Xml.Formatting.Indented;
            textWritter1.Indentation = 2;
            createNodeUpgradeKernel(ServerIP_Kernel, textWritter1);
            textWritter1.WriteEndDocument();
            textWritter1.Close();
            // Sending the Update kernel XML to the Board
            string s;
            StringBuilder sb = new StringBuilder();
            using (XmlTextReader r = new XmlTextReader("Kernel_Upgrade.xml"))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            s = sb.ToString();
            Send_Data(clientSocket_config, s);
        }

        /// <summary>
        /// Writes Kernel with one Server_IP child; only the outer element name differs from
        /// createNodeUpgradeApp.
        /// </summary>
        public void createNodeUpgradeKernel(string Server_IP, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("Kernel");
            writer.WriteStartElement("Server_IP ");
            writer.WriteString(Server_IP);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        /// <summary>
        /// Builds Shell_Command.xml with a Shell_Command root holding the ID and the command text.
        /// It sends the result over the clientSocket_config field rather than over a parameter.
        /// </summary>
        public void Send_Shell_Command(string ID, string Shell_Command)
        {
            // Creating the Shell Command XML
            System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter("Shell_Command.xml", System.Text.Encoding.UTF8);
            textWritter1.WriteStartDocument(true);
            textWritter1.Formatting = System.Xml.Formatting.Indented;
            textWritter1.Indentation = 2;
            textWritter1.WriteStartElement("Shell_Command");
            createNodeShellCommand(ID, Shell_Command, textWritter1);
            textWritter1.WriteEndElement();
            textWritter1.WriteEndDocument();
            textWritter1.Close();
            // Sending the Shell Command XML to the Board
            string s;
            StringBuilder sb = new StringBuilder();
            using (XmlTextReader r = new XmlTextReader("Shell_Command.xml"))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            s = sb.ToString();
            try
            {
                Send_Data(clientSocket_config, s);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Writes a single Watch_Dog element whose text is the given value; watch_dog places it
        /// under a root element.
        /// </summary>
        public void createNode_Watch_Dog(string Watch_Dog, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("Watch_Dog");
            writer.WriteString(Watch_Dog);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Emits ID, then Shell_COMMAND, as siblings inside the Shell_Command element the caller
        /// has opened.
        /// </summary>
        public void createNodeShellCommand(string ID, string COMMAND, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("ID");
            writer.WriteString(ID);
            writer.WriteEndElement();
            writer.WriteStartElement("Shell_COMMAND ");
            writer.WriteString(COMMAND);
            writer.WriteEndElement();
        }
        // To request the version of the Kernel and the Application

        public void createNodeEmbeddedVersionRequest(string Embedded_Version_Request, System.Xml.XmlTextWriter writer)
        {
            // Version is the document element here, with one Version_request child carrying the
            // request text.
            writer.WriteStartElement("Version");
            writer.WriteStartElement("Version_request ");
            writer.WriteString(Embedded_Version_Request);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Embedded_Version_Request.xml, reads it back and sends it over the socket passed
        /// in. It only sends; any reply from the board is not read here.
        /// </summary>
        public void Embedded_Version_Request(string Request, Socket clientSocket_config)
        {
            // Creating the Embedded Version Request XML
            System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter("Embedded_Version_Request.xml", System.Text.Encoding.UTF8);
            textWritter1.WriteStartDocument(true);
            textWritter1.Formatting = System.Xml.Formatting.Indented;
            textWritter1.Indentation = 2;
            createNodeEmbeddedVersionRequest(Request, textWritter1);
            textWritter1.WriteEndDocument();
            textWritter1.Close();
            // Sending the Request Embedded Version XML
            string s;
            StringBuilder sb = new StringBuilder();
            using (XmlTextReader r = new XmlTextReader("Embedded_Version_Request.xml"))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            s = sb.ToString();
            Send_Data(clientSocket_config, s);

        }
        //Looking for the watch dog message from ez-Linx

        public string watch_dog()
        {
            // Counts sends not yet answered with ok; its value below decides whether one retry is
            // made.
            int wd_repetition = 0;
            string Wd_Counter_Str = "";
            string temp_str;
            // Text placed in the outgoing Watch_Dog element.
            string wd_response = "ok_response";
            // Unlike the other message files, this one is kept in the application's base directory
            // rather than in the current working directory.
            string Filename = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WatchDog.xml");
            try
            {
                // If the file cannot be written, the error is swallowed. The read below then uses
                // whatever WatchDog.xml already exists, or throws if there is none.
                System.Xml.XmlTextWriter textWritter1 = new System.Xml.XmlTextWriter(Filename, System.Text.Encoding.UTF8);
                textWritter1.WriteStartDocument(true);
                textWritter1.Formatting = System.Xml.Formatting.Indented;
                textWritter1.Indentation = 2;
                textWritter1.WriteStartElement("root");
                createNode_Watch_Dog(wd_response, textWritter1);
                textWritter1.WriteEndElement();
                textWritter1.WriteEndDocument();
                textWritter1.Close();
            }
            catch { }
            string s;
            StringBuilder sb = new StringBuilder();
            string wdvar = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WatchDog.xml");
            using (XmlTextReader r = new XmlTextReader(wdvar))
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                w.WriteStartElement(r.Name);
                                break;
                            case XmlNodeType.Text:
                                w.WriteString(r.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                w.WriteProcessingInstruction(r.Name, r.Value);
                                break;
                            case XmlNodeType.Comment:
                                w.WriteComment(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                w.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            s = sb.ToString();
            using (new TimedDialog(1000))
            {
                // With no connected socket nothing is sent and the method returns an empty string.
                if (clientSocket_config.Connected == true)
                {
                    // Each wait for a reply ends after a second, so a board that stays silent
                    // leaves the attempt unanswered; the socket's own timeout is put back below.
                    int receiveTimeout = clientSocket_config.ReceiveTimeout;
                    clientSocket_config.ReceiveTimeout = 1000;
                    byte[] outStream = Encoding.ASCII.GetBytes(s);
                    clientSocket_config.Send(outStream);
                    Array.Clear(outStream, 0, outStream.Length - 1);
                    // Becomes 1 after the first send; a matched ok resets it to 0.
                    wd_repetition = wd_repetition + 1;
                    // One Receive call fills at most 1600 bytes, and the whole buffer is decoded,
                    // including bytes the reply did not fill.
                    byte[] receiveStream1 = new byte[1600];
                    try
                    {
                        clientSocket_config.Receive(receiveStream1);
                        temp_str = System.Text.Encoding.ASCII.GetString(receiveStream1);
                        string pattern = @"ok";
                        // The pattern is a plain literal, so the first occurrence of ok anywhere
                        // in the decoded text counts as the answer.
                        Match correctresponse = Regex.Match(temp_str, pattern);
                        if (correctresponse.Success)
                        {
                            wd_repetition = 0;
                            int inideximpo = correctresponse.Index;
                            // The five characters after ok are taken as the counter: a reply
                            // beginning ok00042 gives Index 0, and Substring(2, 5) yields 00042.
                            // An ok starting within the last six characters of the buffer makes
                            // Substring throw; the catch swallows this and the counter stays
                            // unchanged.
                            Wd_Counter_Str = temp_str.Substring(inideximpo + 2, 5);
                        }
                    }
                    catch { }
                    // Reached with 1 only when the first Receive timed out, failed or held no ok.
                    // The message is then sent once more and the same parse is repeated, and no
                    // further attempt follows.
                    if (wd_repetition == 1)
                    {
                        outStream = Encoding.ASCII.GetBytes(s);
                        clientSocket_config.Send(outStream);
                        Array.Clear(outStream, 0, outStream.Length - 1);
                        wd_repetition = wd_repetition + 1;
                        try
                        {
                            clientSocket_config.Receive(receiveStream1);
                            temp_str = System.Text.Encoding.ASCII.GetString(receiveStream1);
                            string pattern = @"ok";
                            Match correctresponse1 = Regex.Match(temp_str, pattern);
                            if (correctresponse1.Success)
                            {
                                wd_repetition = 0;
                                int inideximpo = correctresponse1.Index;
                                Wd_Counter_Str = temp_str.Substring(inideximpo + 2, 5);
                            }
                        }
                        catch { }
                    }
                    clientSocket_config.ReceiveTimeout = receiveTimeout;
                }
            }
            // Empty when the socket was not connected or neither attempt brought an ok; otherwise
            // the five characters read after the last matched ok.
            return Wd_Counter_Str;
        }

    }
}
