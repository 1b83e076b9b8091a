/*
 * Writes the settings of an LVDS link to SPORT.xml, as a root element holding one SPORT element.
 * Generate_LVDS_Configuration_XML_File opens the writer and the root, has createNodeSPORT write
 * the settings, then closes the document and returns the file name rather than its contents.
 */
using System.Text;
using System.Net.Sockets;
using System.Xml;

namespace calvoTor
{
    /// <summary>
    /// Derives from Transceiver, so each LVDS object also gets that class's Evaluation_Board and
    /// its eight TCP socket objects.
    /// </summary>
    public class LVDS : Transceiver
    {
        string BF548_LVDS_Interface = string.Empty;
        string Baud_Rate = string.Empty;
        public string Generate_LVDS_Configuration_XML_File(string transceiver_status, string Word_size, string Frame_delay,string Act_low,string Int_clk_Tx, string Int_clk_Rx, string Baud_rate_Tx, string Baud_rate_Rx, string Sec_en, string Routing_Enable, string Input_Transceiver, string Output_Transceiver, string LVDS_Protocol, string LVDS_Interface)
        {
           
            string outputfilepath;
            outputfilepath = "SPORT.xml";
            // The name is relative, so the file lands in the process's current directory and
            // replaces any existing SPORT.xml there. The string returned is this bare name.
            XmlTextWriter writer = new XmlTextWriter("SPORT.xml", System.Text.Encoding.UTF8);
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("root");
            // Arguments keep their order, so each parameter maps to the createNodeSPORT parameter
            // in the same position.
            createNodeSPORT(transceiver_status, Word_size, Frame_delay, Act_low, Int_clk_Tx, Int_clk_Rx, Baud_rate_Tx, Baud_rate_Rx, Sec_en, Routing_Enable, Input_Transceiver, Output_Transceiver, LVDS_Protocol, LVDS_Interface, writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            return outputfilepath;


        }
        /// <summary>
        /// Writes a SPORT element with 14 children, all prefixed LVDS_, in parameter order. Some
        /// element names are shortened from the parameter names, e.g. Routing_Enable goes to
        /// LVDS_Routing_En and Input_Transceiver to LVDS_Input_Tr. The writer must already be
        /// inside an open element, and only the SPORT element is closed here.
        /// </summary>
        public void createNodeSPORT(string transceiver_status, string Word_size, string Frame_delay, string Act_low,string Int_clk_Tx,string Int_clk_Rx, string Baud_rate_Tx, string Baud_rate_Rx, string Sec_en, string Routing_Enable, string Input_Transceiver, string Output_Transceiver, string LVDS_Protocol, string LVDS_Interface, XmlTextWriter writer)
        {
            writer.WriteStartElement("SPORT");
          
            writer.WriteStartElement("LVDS_Transceiver_en");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Word_size");
            writer.WriteString(Word_size);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Frame_delay");
            writer.WriteString(Frame_delay);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Act_low");
            writer.WriteString(Act_low);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Int_clk_Tx");
            writer.WriteString(Int_clk_Tx);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Int_clk_Rx");
            writer.WriteString(Int_clk_Rx);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Baud_rate_Tx");
            writer.WriteString(Baud_rate_Tx);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Baud_rate_Rx");
            writer.WriteString(Baud_rate_Rx);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Sec_en");
            writer.WriteString(Sec_en);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Routing_En");
            writer.WriteString(Routing_Enable);
            writer.WriteEndElement();


            writer.WriteStartElement("LVDS_Input_Tr");
            writer.WriteString(Input_Transceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("LVDS_Output_Tr");
            writer.WriteString(Output_Transceiver);
            writer.WriteEndElement();

            writer.WriteStartElement("LVDS_Protocol");
            writer.WriteString(LVDS_Protocol);
            writer.WriteEndElement();

            writer.WriteStartElement("LVDS_Interface");
            writer.WriteString(LVDS_Interface);
            writer.WriteEndElement();
            // Closes SPORT; the caller closes the root element and the document.
            writer.WriteEndElement();
        }

    }
}
