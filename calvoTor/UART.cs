/*
 * Writes the settings of two serial ports into XML files. UART0 values go to
 * UART0_Configuration.xml under an RS485 element, and UART1 values go to UART1_Configuration.xml
 * under an RS232 element. Each Generate method opens its file and writes a root element, then lets
 * the matching createNode method emit the children and returns the relative file name. The two
 * layouts match, except that only RS485 carries a Transmission_mode element, so UART1's generator
 * takes one argument fewer.
 */
using System.Text;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;


namespace calvoTor
{
    public class UART : Transceiver
    {
        // Fields
        #region Private fields

        // Private member variables
        private string BF548_UART_Interface = string.Empty;
        private string Baud_Rate = string.Empty;
        private string Stop_Bit = string.Empty;
        private string Parity = string.Empty;
        private string Word_Size = string.Empty;
        private string Flow_Control = string.Empty;
        private string Transmission_Mode = string.Empty;

        #endregion
        // Write the Configuration to the UART0_Configuration.xml file.
        public string Generate_UART0_Configuration_XML_File(string enabled, string baud, string parity, string stop_bits, string word_size,string Flow, string modetransmission, string Routing_Enable, string input_transceiver, string output_transceiver,string RS485_Protocol,string RS485_Interface) 
        {
            // A relative name, so the file is created or overwritten in the current working
            // directory.
            string fileName = "UART0_Configuration.xml";
            System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument(true);
            textWritter.Formatting = System.Xml.Formatting.Indented;
			textWritter.Indentation = 2;
            textWritter.WriteStartElement("root");
            // The twelve values are forwarded by position. createNodeUART0 calls the baud argument
            // bitrate and the enabled flag transceiver_status, so keep both parameter lists in
            // step when adding a setting.
            createNodeUART0(enabled, baud,  parity,  stop_bits,  word_size, Flow, modetransmission, Routing_Enable, input_transceiver,  output_transceiver,RS485_Protocol,RS485_Interface, textWritter);
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();
            // Returned so the caller can locate the file just written.
            return fileName;
        }
        // Write the Configuration to the UART1_Configuration.xml file.
         public string Generate_UART1_Configuration_XML_File(string enabled, string baud, string parity, string stop_bits, string word_size, string Flow, string Routing_Enable, string input_transceiver, string output_transceiver,string RS232_Protocol,string RS232_Interface)
        {
            // A separate file from UART0, so generating one port's settings leaves the other
            // port's file untouched.
            string fileName = "UART1_Configuration.xml";
            System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument(true);
            textWritter.Formatting = System.Xml.Formatting.Indented;
			textWritter.Indentation = 2;
            textWritter.WriteStartElement("root");
            // Eleven values are forwarded by position; this port has no transmission mode.
            createNodeUART1(enabled, baud, parity, stop_bits, word_size, Flow, Routing_Enable, input_transceiver, output_transceiver,RS232_Protocol,RS232_Interface, textWritter);
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();
            return fileName;
        }
         /// <summary>
         /// Writes the RS485 element with twelve children in a fixed order: enable flag, baud,
         /// parity, stop bits, word size and flow. Then come transmission mode, routing enable,
         /// input and output transceiver, protocol and interface.
         /// </summary>
         public void createNodeUART0(string transceiver_status, string bitrate, string parity, string stopbit, string Word_size, string flow , string Transmission_mode, string Routing_Enable, string input_transceiver ,string output_transceiver,string RS485_Protocol ,string RS485_Interface, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("RS485");
            writer.WriteStartElement("RS485_Transceiver_en");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Baud ");
            writer.WriteString(bitrate);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Parity");
            writer.WriteString(parity);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Stop_Bits");
            writer.WriteString(stopbit);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Word_size ");
            writer.WriteString(Word_size);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Flow");
            writer.WriteString(flow);
            writer.WriteEndElement();
             // Transmission mode sits between flow and routing enable and has no counterpart in
             // the RS232 layout.
             writer.WriteStartElement("RS485_Transmission_mode ");
            writer.WriteString(Transmission_mode);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Routing_En");
            writer.WriteString(Routing_Enable);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_input_tr");
            writer.WriteString(input_transceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_output_tr ");
            writer.WriteString(output_transceiver);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Protocol ");
            writer.WriteString(RS485_Protocol);
            writer.WriteEndElement();
            writer.WriteStartElement("RS485_Interface ");
            writer.WriteString(RS485_Interface);
            writer.WriteEndElement();
            // Closes RS485 only; the caller still has to close the root element.
            writer.WriteEndElement();
           
        }

         /// <summary>
         /// Writes the RS232 element with eleven children, in the RS485 order without transmission
         /// mode, each value as escaped text.
         /// </summary>
         public void createNodeUART1(string transceiver_status, string bitrate, string parity, string stopbit, string Word_size, string flow, string Routing_Enable, string input_transceiver,string output_transceiver,string RS232_Protocol,string RS232_Interface, System.Xml.XmlTextWriter writer)
         {
             writer.WriteStartElement("RS232");
             writer.WriteStartElement("RS232_Transceiver_en");
             writer.WriteString(transceiver_status);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Baud ");
             writer.WriteString(bitrate);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Parity");
             writer.WriteString(parity);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Stop_Bits");
             writer.WriteString(stopbit);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Word_size ");
             writer.WriteString(Word_size);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Flow");
             writer.WriteString(flow);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Routing_En ");
             writer.WriteString(Routing_Enable);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_input_tr");
             writer.WriteString(input_transceiver);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_output_tr ");
             writer.WriteString(output_transceiver);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Protocol ");
             writer.WriteString(RS232_Protocol);
             writer.WriteEndElement();
             writer.WriteStartElement("RS232_Interface ");
             writer.WriteString(RS232_Interface);
             writer.WriteEndElement();
             // Closes RS232 only; the caller still has to close the root element.
             writer.WriteEndElement();
         } 
    }
}
