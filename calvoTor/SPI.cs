/*
 * Writes the settings of an SPI link to SPI.xml, as a root element holding one SPI element.
 * Generate_SPI_Configuration_XML_File opens the writer and the root, passes eleven of its
 * parameters to createNodeSPI, then closes the document and returns the file name.
 */
using System.Text;
using System.Net.Sockets;
using System.Xml;

namespace calvoTor
{
    /// <summary>
    /// Derives from Transceiver, so each SPI object also gets that class's Evaluation_Board and its
    /// eight TCP socket objects.
    /// </summary>
    public class SPI : Transceiver
    {
        string BF548_SPI_Interface = string.Empty;
        string SPI_mode =string.Empty;
        string Chip_Select_Pin= string.Empty; 
        string MAX_Baud_Rate= string.Empty; 
        string LSB_First= string.Empty;
        string Word_Size = string.Empty;
        public string Generate_SPI_Configuration_XML_File(string enabled, string Slave_mode, string Channel, string Mode, string maxspeed, string lsb_first, string word_size, string channel, string enable_routing, string InputTransceiver, string OutputTransceiver, string SPI_Protocol, string SPI_Interface)
        {
            string outputfilepath;
            outputfilepath = "SPI.xml";
            // The relative name puts SPI.xml in the current directory and overwrites any earlier
            // file of that name.
            XmlTextWriter writer = new XmlTextWriter("SPI.xml", System.Text.Encoding.UTF8);
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("root");
            // The mapping is by position: Slave_mode feeds SPI_Operation_mode, Channel with a
            // capital C feeds SPI_Channel, and maxspeed feeds SPI_Max_speed.
            createNodeSPI(enabled, Slave_mode, Channel, maxspeed, lsb_first, word_size, enable_routing, InputTransceiver, OutputTransceiver, SPI_Protocol, SPI_Interface, writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            return outputfilepath;


        }
        /// <summary>
        /// Writes an SPI element with 11 children in parameter order, each holding the matching
        /// string. It requires an open parent element in the writer and closes only the SPI
        /// element.
        /// </summary>
        public void createNodeSPI(string transceiver_status, string Slave_mode, string Channel, string Max_speed, 
            string LSB_first, string word_size, string enable_routing, string InputTransceiver, string OutputTransceiver, string SPI_Protocol, string SPI_Interface, XmlTextWriter writer)
        {

            writer.WriteStartElement("SPI");

            writer.WriteStartElement("SPI_Transceiver_en");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Operation_mode");
            writer.WriteString(Slave_mode);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Channel");
            writer.WriteString(Channel);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Max_speed");
            writer.WriteString(Max_speed);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Lsb_first ");
            writer.WriteString(LSB_first);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Word_size");
            writer.WriteString(word_size);
            writer.WriteEndElement();

            writer.WriteStartElement("SPI_Enable_Routing");
            writer.WriteString(enable_routing);
            writer.WriteEndElement();

            writer.WriteStartElement("SPI_Input_Tr");
            writer.WriteString(InputTransceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("SPI_Output_Tr");
            writer.WriteString(OutputTransceiver);
            writer.WriteEndElement();

            writer.WriteStartElement("SPI_Protocol");
            writer.WriteString(SPI_Protocol);
            writer.WriteEndElement();

            writer.WriteStartElement("SPI_Interface");
            writer.WriteString(SPI_Interface);
            writer.WriteEndElement();
            // Closes SPI; the root element and the document are closed by the caller.
            writer.WriteEndElement();
        }
   }
}
