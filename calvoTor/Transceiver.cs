/*
 * Manages a TCP link to a transceiver through a Socket that the caller creates and passes into
 * each call. It connects with a 10-second limit, sends strings as ASCII bytes or as bytes parsed
 * from hex text, receives one buffer of ASCII text, and shuts the socket down. No method here
 * keeps the socket in a field, so Connect_To_Transceiver must succeed on a socket before it is
 * used to send or receive. sendDataGlobal wraps a CAN id and command in a small XML file next to
 * the executable, reads the file back into indented text, and sends that text. The
 * createNodeCANCommand methods write the element pairs for that file, and Parse turns any XML file
 * into indented text with the same copy loop.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace calvoTor
{
    public partial class Transceiver
    {
       
        private int lineNumber;

        private string DataSent;

        /// <summary>
        /// Connect to TCP/IP transceiver 
        /// </summary>
        public bool Connect_To_Transceiver(Socket Socket_Transceiver, string IP_Address, int Transceiver_Port)
        {
            // Stays false unless the connect completes within the wait and the socket reports
            // Connected. If BeginConnect throws, for example on a bad address or port, the catch
            // below also yields false, but the socket is not closed on that path.
            bool connectState = false;
            
            try
            {
                // BeginConnect starts the attempt without blocking, so the wait below can put a
                // time limit on it. The callback and state are null because only the wait handle
                // is used.
                IAsyncResult result = Socket_Transceiver.BeginConnect(IP_Address, Transceiver_Port, null, null);
                // Waits up to 10000 ms for the connect to finish. The attempt completing in time
                // is not enough: a refused connection completes too, so Connected decides.
                bool success = result.AsyncWaitHandle.WaitOne(10000, true);             
                if (success && Socket_Transceiver.Connected)
                {
                    connectState = true;
                   
                }
                else
                {     

                    connectState = false;
                    // On timeout or refusal the socket is closed, so the caller cannot reuse it and
                    // must create a new Socket before trying again.
                    Socket_Transceiver.Close();

                }
                

            }
            catch (Exception)
            {

            }
            return connectState;
        }

        /// <summary>
        /// Writes two sibling elements, CAN_ID1 holding CAN_id and CAN_COMMAND1 holding
        /// CAN_COMMAND, into whatever element is open on writer. The caller must open a parent
        /// element first, or the second element becomes a second root. For example ("1A", "FF")
        /// gives &lt;CAN_ID1&gt;1A&lt;/CAN_ID1&gt;&lt;CAN_COMMAND1&gt;FF&lt;/CAN_COMMAND1&gt;, and
        /// WriteString escapes characters such as &amp; and &lt;.
        /// </summary>
        public void createNodeCANCommand1(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command for XML File  //
                  //===========================================//
                writer.WriteStartElement("CAN_ID1");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND1");
                writer.WriteString(CAN_COMMAND);
    
                writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the same pair as createNodeCANCommand1, named CAN_ID2 and CAN_COMMAND2. Each
        /// numbered variant differs only in the digit appended to both element names, and the same
        /// parent-element rule applies.
        /// </summary>
        public void createNodeCANCommand2(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command2 for XML File  //
                  //===========================================//

                writer.WriteStartElement("CAN_ID2");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND2");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        public void createNodeCANCommand3(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command3 for XML File  //
                  //===========================================//
                writer.WriteStartElement("CAN_ID3");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND3");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        public void createNodeCANCommand4(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command4 for XML File  //
                  //===========================================//
                writer.WriteStartElement("CAN_ID4");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND4");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();

        }

        public void createNodeCANCommand5(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command5 for XML File  //
                  //===========================================//
                writer.WriteStartElement("CAN_ID5");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND5");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }


        public void createNodeCANCommand6(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command6 for XML File  //
                  //===========================================//
            
                writer.WriteStartElement("CAN_ID6");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND6");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        public void createNodeCANCommand7(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command7 for XML File  //
                  //===========================================//
               
                writer.WriteStartElement("CAN_ID7");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND7");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        public void createNodeCANCommand8(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command8 for XML File  //
                  //===========================================//
              
                writer.WriteStartElement("CAN_ID8");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND8");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        public void createNodeCANCommand9(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                   //===========================================//
                   //   Create Node - CAN Command9 for XML File  //
                   //===========================================//
             
                writer.WriteStartElement("CAN_ID9");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND9");
                writer.WriteString(CAN_COMMAND);

                writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the highest numbered pair, CAN_ID10 and CAN_COMMAND10. A reader that matches
        /// element names by prefix would also have to tell this pair apart from CAN_ID1.
        /// </summary>
        public void createNodeCANCommand10(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
                  //===========================================//
                  //   Create Node - CAN Command10 for XML File  //
                  //===========================================//
              
                writer.WriteStartElement("CAN_ID10");
                writer.WriteString(CAN_id);
                writer.WriteEndElement();
                writer.WriteStartElement("CAN_COMMAND10");
                writer.WriteString(CAN_COMMAND);
      
                writer.WriteEndElement();

        }
        
        /// <summary>
        /// Send Command o Transceiver
        /// </summary>
        public void Send_Transceiver_Configuration(Socket clientSocket, string send_data)
        {
            try
            {

                // Encoding.ASCII turns each character above 127 into '?', so the bytes match the
                // string only for plain ASCII text. For example "AB\r" becomes the 3 bytes 0x41
                // 0x42 0x0D.
                byte[] outStream = System.Text.Encoding.ASCII.GetBytes(send_data);
                try
                {
                    

                    // Send blocks the calling thread. Any socket error, including a closed or
                    // never-connected socket, is swallowed by the inner catch, so the caller
                    // cannot tell the send failed.
                    clientSocket.Send(outStream);
                    Array.Clear(outStream, 0, outStream.Length - 1);

                 }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Send Command o Transceiver
        /// </summary>
        public void Send_Data_To_Transceiver(Socket clientSocket, string send_data)
        {
            try
            {
                
                // Encodes and sends the same way as Send_Transceiver_Configuration, with one
                // catch. A null send_data makes GetBytes throw, which is swallowed, so nothing is
                // sent.
                byte[] outStream = System.Text.Encoding.ASCII.GetBytes(send_data); 
        
                clientSocket.Send(outStream);
                Array.Clear(outStream, 0, outStream.Length - 1);
           
            }
            catch { }
        }

        /// <summary>
        /// Send Command o Transceiver
        /// </summary>
        public void Send_DataHex_To_Transceiver(Socket clientSocket, string send_data, byte[] outStream)
        {
            try
            {
                // Send_DataHEX assigns a new array to its own parameter, so the array passed here
                // neither shapes what is sent nor receives the parsed bytes. The clear below acts
                // only on the caller's array, and if that array is null the clear throws after the
                // send and the catch absorbs it.
                Send_DataHEX(clientSocket, send_data, outStream);
                Array.Clear(outStream, 0, outStream.Length - 1);

            }
            catch { }
        }

        /// <summary>
        /// Send Command o Transceiver
        /// </summary>
        public string Send_Data(Socket clientSocket, string send_data)
        {
            try
            {

                // GetBytes replaces the 10025-byte array at once, so the bytes sent are exactly
                // the ASCII encoding of send_data. For example "AB" sends 2 bytes, not 10025.
                byte[] outStream = new byte[10025];
                outStream = System.Text.Encoding.ASCII.GetBytes(send_data);

                clientSocket.Send(outStream);
                Array.Clear(outStream, 0, outStream.Length - 1);

            }
            catch { }
            
            // send_data is returned unchanged whether or not the send succeeded, so the return
            // value does not confirm delivery.
            return send_data;
        }
        

        /// <summary>
        /// Send Command Globally
        /// </summary>
        public void sendDataGlobal(string CAN_ID, string CAN_Data, Socket clientSocket)
        {
       
            // The file name is fixed and sits in the application base directory. Each call
            // therefore overwrites the previous file, and calls made at the same time write to the
            // same path.
            string filePath = "can_send_Cmd1.xml";
            string inputFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePath);
          

            //============================================//
            //   Create XML file by Given Command path    //
            //============================================//
            try
            {
                // The file is written as UTF-8, but the text read back is sent as ASCII below, so
                // non-ASCII characters in CAN_ID or CAN_Data reach the socket as '?'.
                // WriteStartDocument(true) marks the declaration standalone.
                XmlTextWriter ex = new XmlTextWriter(inputFilePath, System.Text.Encoding.UTF8);

                //set XMLTextWriter Properties
                ex.WriteStartDocument(true);
                // Indentation shapes only the file on disk. The read-back loop skips whitespace
                // nodes and re-indents through its own writer settings.
                ex.Formatting = Formatting.Indented;
                ex.Indentation = 2;

                //=============================================//
                //          Create Node for Command1           //
                //=============================================//

                ex.WriteStartElement("CAN_Data");

                try
                {
                    try
                    {
                        // If writing the pair fails, the error is swallowed and CAN_Data is still
                        // closed, so the file may hold CAN_Data without a complete pair.
                        createNodeCANCommand1(CAN_ID, CAN_Data, ex);
                    }
                    catch { }

                    // Closes CAN_Data, so after the declaration the file reads
                    // <CAN_Data><CAN_ID1>id</CAN_ID1><CAN_COMMAND1>data</CAN_COMMAND1></CAN_Data>.
                    ex.WriteEndElement();

                    ex.WriteEndDocument();
                    // Close flushes and releases the file, which must happen before the reader
                    // below opens the same path.
                    ex.Close();
                }
                catch
                { return; }
            }
            // A file that could not be written is not read back, so no earlier command is sent
            // in its place.
            catch { return; }

            //=============================================//
            //            Send Global Command 
            //=============================================//

            StringBuilder sb = new StringBuilder();
            // The file is read back from disk; a reader that fails throws to the caller.
            using (XmlTextReader reader = new XmlTextReader(inputFilePath))
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(sb, settings))
                {
                    // Copies the file node by node. Only element names are written, so attributes
                    // are not copied, and whitespace and any node type outside the cases below is
                    // dropped.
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
                            // The xml declaration is passed on as a processing instruction named
                            // xml, so its text is copied from the file rather than generated by
                            // the writer.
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

            // The writer is disposed by its using block before this point, so sb holds the
            // complete document. It is sent in one Send call with no length prefix or terminator
            // added.
            String file = sb.ToString();
              

            try
            {
                byte[] outStream = new byte[10025];
                // The ASCII encoding sets the sent length, as in Send_Data. The 10025-byte array
                // is discarded.
                outStream = System.Text.Encoding.ASCII.GetBytes(file);

                clientSocket.Send(outStream);
                Array.Clear(outStream, 0, outStream.Length - 1);
            }
            catch { }

        }

        /// <summary>
        /// Send Hex Data to Transceiver
        /// </summary>
        public void Send_DataHEX(Socket clientSocket, string send_data, byte[] outStream)
        {
            try
            {

                // Two hex characters make one byte, and integer division drops a trailing odd
                // character. "0A1" yields a 1-byte array, and a null send_data throws here, so
                // nothing is sent.
                outStream = new byte[send_data.Length/2];


                    for (int i = 0; i < outStream.Length; i++ )
                     {

                        // Parses each pair of characters in base 16. For "0A1F", i=0 reads "0A" as
                        // 10 and i=1 reads "1F" as 31, so bytes 0x0A 0x1F are sent.
                        outStream[i] = Convert.ToByte(send_data.Substring(i*2,2), 16);
                     }

                    // Reached only when every pair parses. A non-hex character makes
                    // Convert.ToByte throw FormatException, which the catch swallows, so no bytes
                    // at all are sent.
                    clientSocket.Send(outStream);
                 
                    Array.Clear(outStream, 0, outStream.Length - 1);
            }

        catch { }

        }

        /// <summary>
        /// Receive From Transceiver
        /// </summary>
        public string Receive_Data_From_Transceiver(Socket Transceiver_Socket)
        {
            // Stays empty when the socket is not Connected, when the receive fails, or when the
            // peer has closed and Receive returns 0.
            string receiveData = "";
              
            if (Transceiver_Socket.Connected)
            {
                int bytes = 0;
                try
                {
                    // One Receive call returns at most 10025 bytes and only what has arrived so
                    // far. TCP keeps no message boundaries, so a longer or split reply needs
                    // further calls.
                    byte[] outStream = new byte[10025];
                    try
                    {
                        // Receive blocks until data arrives, the peer closes, an error occurs or a
                        // ReceiveTimeout set on the socket runs out. Only bytes 0 to bytes-1 are
                        // decoded, so stale buffer content never appears.
                        bytes = Transceiver_Socket.Receive(outStream);
                        receiveData = System.Text.Encoding.ASCII.GetString(outStream, 0, bytes);
                        
                    }
                    catch (Exception ex)
                    {
                       // The error is shown in a message box on the calling thread and an empty
                       // string is returned, so callers see a failure only as empty text.
                       MessageBox.Show(ex.ToString());
                    }
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            
            return receiveData;

        } 

        /// <summary>
        /// Disconnect From Transceiver
        /// </summary>
        public void Disconnect_Transceiver(Socket Transceiver_Socket)
        {
           
            // Once closed, the socket cannot be connected again. A new Socket is needed for the
            // next connection. Shutting it down first ends a read that waits on it, and leaves
            // Connected false on every runtime (under Mono a bare Close keeps it true then).
            try { Transceiver_Socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            // Close runs even when Shutdown throws, as it does for a socket that never connected.
            // A null socket passes the Shutdown catch and then throws here to the caller.
            Transceiver_Socket.Close();

        }


        /// <summary>
        /// Function Name : Parse
        /// Parameters    : string xmlfile -> path and name of a xml file to be parse 
        /// Returns       : parsed XML configuration file
        /// Description   : This function will parse specified XML file and return
        ///                 it as indented XML text
        /// </summary>
        public string Parse(string xmlfile)
        {

            String file;

            StringBuilder sb = new StringBuilder();
            // xmlfile is a path or URI. The reader opens it on the first Read, so a missing file
            // or malformed XML throws to the caller, since Parse catches nothing.
            using (XmlTextReader reader = new XmlTextReader(xmlfile))
            {
                // With XmlResolver null, the reader does not fetch external DTDs or entities named
                // in the file, so only the file's own content is read.
                reader.XmlResolver = null;
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(sb, settings))
                {
                    // Uses the same copy loop as sendDataGlobal: attributes and whitespace are
                    // dropped and the writer re-indents with its default indent.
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

            // The using block has already disposed the writer, which flushes it, so sb holds the
            // full text by the time it is read here.
            file = sb.ToString();

            return file;
        }

     
     
    }
}
