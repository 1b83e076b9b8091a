/*
 * Writes the I2C settings passed in by the caller into I2C.xml, in a class built on Transceiver.
 * Generate_I2C_Configuration_XML_File opens the file and wraps the settings in a root element. It
 * then lets createNodeI2C emit them and returns the relative file name.
 */
using System.Text;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;


namespace calvoTor
{
    public class I2C : Transceiver
    {
        // Fields
        #region Private fields

        // Private member variables
        private string BF548_TWI_Interface = string.Empty;
        private string Baud_Rate = string.Empty;
        private string Client_Address = string.Empty;
        private string Write_Read_Flag = string.Empty;
        #endregion
        // Write the Configuration to the I2C.xml file.
        public string Generate_I2C_Configuration_XML_File(string enabled, string Client, string baudrate, string Mode, string WRFlag, string I2C_Protocol, string I2C_Interface)
        {
            // A relative name, so the file lands in the current working directory and any existing
            // copy is overwritten.
            string fileName = "I2C.xml";
            System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument(true);
            textWritter.Formatting = System.Xml.Formatting.Indented;
            textWritter.Indentation = 2;
            textWritter.WriteStartElement("root");
            // Arguments are forwarded in the order createNodeI2C expects, with the enable status
            // first, so both parameter lists must change together.
            createNodeI2C(enabled, Client, baudrate,  Mode ,WRFlag,I2C_Protocol,I2C_Interface,textWritter);
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();
            // Returned so the caller can locate the file just written.
            return fileName;
        }
        /// <summary>
        /// Writes one I2C element with seven children in a fixed order, each value as escaped text,
        /// inside the root element the caller has opened.
        /// </summary>
        public void createNodeI2C(string transceiver_status, string Client, string Baud_rate, string Mode, string WRFlag, string I2C_Protocol, string I2C_Interface, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("I2C");
            writer.WriteStartElement("I2C_Transceiver_en");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_Client");
            writer.WriteString(Client);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_Baud");
            writer.WriteString(Baud_rate);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_Mode");
            writer.WriteString(Mode);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_WRFlag");
            writer.WriteString(WRFlag);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_Protocol");
            writer.WriteString(I2C_Protocol);
            writer.WriteEndElement();
            writer.WriteStartElement("I2C_Interface");
            writer.WriteString(I2C_Interface);
            writer.WriteEndElement();
            writer.WriteEndElement();

        }
    }
}
