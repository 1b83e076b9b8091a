/*
 * Builds XML configuration files for a CAN link and for CAN send commands.
 * Generate_CAN_Configuration_XML_File opens a writer on CAN.xml, writes the root element, lets
 * createNodeCAN3 fill one CAN element with the settings, and closes the document. It then reads
 * the file back and returns its contents, re-indented, as a string. CreateFileCANSend and
 * createNodeCANSEND each write one ID/command pair to their own file and return only the file
 * name. The createNodeCANCommand methods and createNodeCAN3 write into a writer the caller has
 * already opened inside an element, and leave closing that parent and the document to the caller.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Xml;
using System.IO;

namespace calvoTor
{
    /// <summary>
    /// Derives from Transceiver, so each CAN object also gets the Evaluation_Board and the eight
    /// TCP socket objects that class creates when constructed.
    /// </summary>
    public class CAN : Transceiver //CAN related functions
    {
        string BF548_CAN_Interface = string.Empty;
        string Baud_Rate = string.Empty;
        string Filter_Enable = string.Empty;
        string Number_CAN_ID_Filter = string.Empty;
        string Filter_CAN_ID = string.Empty;
        string CAN_MASK = string.Empty;
        string CAN_Err_Filter = string.Empty;
        string CAN_Err_Mask = string.Empty;
        string CAN_Loopback = string.Empty;
        string CAN_RCV_Own_Msg = string.Empty;

        public string Generate_CAN_Configuration_XML_File(
            string enabled,
            string CAN_Err_filter,
            int CAN_Err_Mask,
            string CAN_Filter1_Normal,
            string CAN_Filter1_Extended,
            string CAN_Mask1_Normal,
            string CAN_Mask1_Extended,
            string CAN_Filter2_Normal,
            string CAN_Filter2_Extended,
            string CAN_Mask2_Normal,
            string CAN_Mask2_Extended,
            string CAN_Filter3_Normal,
            string CAN_Filter3_Extended,
            string CAN_Mask3_Normal,
            string CAN_Mask3_Extended,
            string CAN_Bitrate,
            string CAN_EnableRouting,
            string CAN_InputTransceiver,
            string CAN_OutputTransceiver,
            string CAN_Protocol,
            string CAN_Interface)
        {
            // The path is relative, so CAN.xml is created in the process's current directory, and
            // an existing file of that name there is overwritten.
            XmlTextWriter writer = new XmlTextWriter("CAN.xml", System.Text.Encoding.UTF8);
            // Passing true writes the XML declaration with standalone="yes".
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("root");
            // Arguments are passed on in the same order. createNodeCAN3 calls its first parameter
            // transceiver_status, so the value of enabled ends up in the CAN_Transceiver_en
            // element.
            createNodeCAN3(enabled, CAN_Err_filter, CAN_Err_Mask, CAN_Filter1_Normal, CAN_Filter1_Extended,
              CAN_Mask1_Normal, CAN_Mask1_Extended, CAN_Filter2_Normal, CAN_Filter2_Extended, CAN_Mask2_Normal,
              CAN_Mask2_Extended, CAN_Filter3_Normal, CAN_Filter3_Extended, CAN_Mask3_Normal, CAN_Mask3_Extended,
              CAN_Bitrate, CAN_EnableRouting, CAN_InputTransceiver, CAN_OutputTransceiver, CAN_Protocol, CAN_Interface, writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Closing flushes and releases CAN.xml, so the read-back below sees the whole document
            // rather than a partly buffered one.
            writer.Close();
            string result;
            StringBuilder sb = new StringBuilder();
            // Copies the file node by node into a StringBuilder, and the second writer's Indent
            // setting gives the returned string its layout. Node types with no case below, such as
            // whitespace, are not copied, so the source file's own indentation does not carry
            // over.
            using (XmlReader reader = new XmlTextReader("CAN.xml"))
            {
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter xmlWriter = XmlWriter.Create(sb, settings))
                {
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                xmlWriter.WriteStartElement(reader.Name);
                                // The reader reports no EndElement node for an empty element, so
                                // it is closed here. WriteFullEndElement writes an explicit
                                // closing tag, e.g. <CAN_Bitrate></CAN_Bitrate> rather than a
                                // self-closing tag.
                                if (reader.IsEmptyElement)
                                {
                                    xmlWriter.WriteFullEndElement();
                                }
                                break;
                            case XmlNodeType.Text:
                                xmlWriter.WriteString(reader.Value);
                                break;
                            case XmlNodeType.XmlDeclaration:
                            case XmlNodeType.ProcessingInstruction:
                                // The declaration read from the file is passed on as a processing
                                // instruction, using the reader's name and value text.
                                xmlWriter.WriteProcessingInstruction(reader.Name, reader.Value);
                                break;
                            case XmlNodeType.Comment:
                                xmlWriter.WriteComment(reader.Value);
                                break;
                            case XmlNodeType.EndElement:
                                xmlWriter.WriteFullEndElement();
                                break;
                        }
                    }
                }
            }
            // Only the re-indented text is returned; CAN.xml itself stays on disk.
            result = sb.ToString();



            return result;

            

        }

        /// <summary>
        /// Writes one CAN_ID1/CAN_COMMAND1 pair under a CAN_Data root in can_send_Cmd1.xml, in the
        /// application's base directory. Any exception, from opening the file or from writing the
        /// nodes, is swallowed. The returned bare file name therefore does not show whether the
        /// file was actually written.
        /// </summary>
        public string CreateFileCANSend(string CAN_ID, string CAN_Data)
        {

            string configFileName = "can_send_Cmd1.xml";
            // BaseDirectory places this file apart from the current directory, unlike the other
            // files in this class. Even so, the method returns only the bare name, not this full
            // path.
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFileName);
            try
            {
                XmlTextWriter writer = new XmlTextWriter(strPath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("CAN_Data");
                try
                {
                    // The inner catch lets the root and the document still be closed if writing
                    // the pair fails partway.
                    createNodeCANCommand1(CAN_ID, CAN_Data, writer);
                }
                catch { }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
            catch
            {
            }
            return configFileName;
        }
        /// <summary>
        /// Writes the same CAN_Data/CAN_ID1/CAN_COMMAND1 layout as CreateFileCANSend, but to
        /// CAN_send_command.xml in the current directory, with no XML declaration and no
        /// indentation. Exceptions are not caught here and reach the caller.
        /// </summary>
        public string createNodeCANSEND(string CAN_id, string CAN_COMMAND)
        {
            string configFileName = "CAN_send_command.xml";




            XmlTextWriter writer = new XmlTextWriter(configFileName, System.Text.Encoding.UTF8);
            writer.WriteStartElement("CAN_Data");
            writer.WriteStartElement("CAN_ID1");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND1");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.Close();

            return configFileName;


        }
       
   
        
        /// <summary>
        /// Writes two sibling elements, CAN_ID1 and then CAN_COMMAND1, inside whatever element the
        /// writer has open. The caller must open that parent first and close it afterwards.
        /// </summary>
        public void createNodeCANCommand1(string CAN_id, string CAN_COMMAND,XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN_ID1");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND1");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Same layout as createNodeCANCommand1, with suffix 2 on both element names.
        /// </summary>
        public void createNodeCANCommand2(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN_ID2");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND2");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Same layout as createNodeCANCommand1, with suffix 3 on both element names.
        /// </summary>
        public void createNodeCANCommand3(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN_ID3");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND3");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
        }
       /// <summary>
       /// Same layout as createNodeCANCommand1, with suffix 4 on both element names.
       /// </summary>
       public void createNodeCANCommand4(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN_ID4");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND4");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Same layout as createNodeCANCommand1, with suffix 5 on both element names.
        /// </summary>
        public void createNodeCANCommand5(string CAN_id, string CAN_COMMAND, XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN_ID5");
            writer.WriteString(CAN_id);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_COMMAND5");
            writer.WriteString(CAN_COMMAND);
            writer.WriteEndElement();
        }





        /// <summary>
        /// Writes one CAN element holding 21 child elements in a fixed order, from
        /// CAN_Transceiver_en to CAN_Interface, each with the text of the matching parameter. It
        /// needs a writer already positioned inside an open parent element, and it closes only its
        /// own CAN element.
        /// </summary>
        public void createNodeCAN3(string transceiver_status,
            string CAN_Err_filter,
            int CAN_Err_Mask,
            string CAN_Filter1_Normal,
            string CAN_Filter1_Extended,
            string CAN_Mask1_Normal,
            string CAN_Mask1_Extended,
            string CAN_Filter2_Normal, 
            string CAN_Filter2_Extended, 
            string CAN_Mask2_Normal, 
            string CAN_Mask2_Extended, 
            string CAN_Filter3_Normal, 
            string CAN_Filter3_Extended, 
            string CAN_Mask3_Normal, 
            string CAN_Mask3_Extended, 
            string CAN_Bitrate, 
            string CAN_EnableRouting, 
            string CAN_InputTransceiver, 
            string CAN_OutputTransceiver,
            string CAN_Protocol,
            string CAN_Interface, 
            XmlTextWriter writer)
        {
            writer.WriteStartElement("CAN");

            writer.WriteStartElement("CAN_Transceiver_en");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Err_filter");
            writer.WriteString(CAN_Err_filter);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Err_Mask");
            // WriteValue on the int writes its decimal text, e.g. 255 becomes "255".
            writer.WriteValue(CAN_Err_Mask);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter1_Normal");
            // For a string argument, WriteValue writes the same escaped text that WriteString
            // would.
            writer.WriteValue(CAN_Filter1_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter1_Extended");
            writer.WriteValue(CAN_Filter1_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask1_Normal");
            writer.WriteValue(CAN_Mask1_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask1_Extended");
            writer.WriteValue(CAN_Mask1_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter2_Normal");
            writer.WriteValue(CAN_Filter2_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter2_Extended");
            writer.WriteValue(CAN_Filter2_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask2_Normal");
            writer.WriteValue(CAN_Mask2_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask2_Extended");
            writer.WriteValue(CAN_Mask2_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter3_Normal");
            writer.WriteValue(CAN_Filter3_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Filter3_Extended");
            writer.WriteValue(CAN_Filter3_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask3_Normal");
            writer.WriteValue(CAN_Mask3_Normal);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Mask3_Extended");
            writer.WriteValue(CAN_Mask3_Extended);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Bitrate");
            writer.WriteString(CAN_Bitrate);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_EnableRouting");
            writer.WriteString(CAN_EnableRouting);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_InputTransceiver");
            writer.WriteString(CAN_InputTransceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_OutputTransceiver");
            writer.WriteString(CAN_OutputTransceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("CAN_Protocol");
            writer.WriteString(CAN_Protocol);
            writer.WriteEndElement();

            writer.WriteStartElement("CAN_Interface");
            writer.WriteString(CAN_Interface);
            writer.WriteEndElement();
            // Closes the CAN element opened at the start; the root element stays open for the
            // caller to close.
            writer.WriteEndElement();
        }
    }
}
