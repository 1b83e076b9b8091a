/*
 * Writes a GPIO configuration file. Generate_GPIO_Configuration_XML_File opens an XmlTextWriter on
 * GPIO.xml and writes a standalone declaration and a GPIO root. It then hands the writer to one of
 * six createNodeGPIO methods, chosen by the slot string. Each of those writes four sibling
 * elements (enable, pin number, direction, value), with the slot digit appended to each name. The
 * node methods expect the root to be open already and leave closing and disposal to the caller.
 * The writer is closed before the file name is returned.
 */
using System.Text;
using System.Net.Sockets;
using System.Xml;

namespace calvoTor
{
    public class GPIO : Transceiver
    {
        string BF548_GPIO_Interface = string.Empty;
        string GPIO_Number = string.Empty;
        string GPIO_Value = string.Empty;
        string GPIO_Label = string.Empty;

        /// <summary>
        /// Writes GPIO.xml in the working directory and returns that relative name. A GPIO_Selected
        /// outside "1"–"6" produces an empty &lt;GPIO&gt; root element.
        /// </summary>
        public string Generate_GPIO_Configuration_XML_File(string GPIO_Selected, string GPIO_enabled, string GPIO_PIN, string direction, string value)

        
        {
            // This literal must stay equal to the name passed to the XmlTextWriter below;
            // otherwise the returned name would point at a different file than the one written.
            string outputfilepath;
            outputfilepath = "GPIO.xml";
            // The standalone="yes" declaration and 2-space indentation are shared by every config
            // file in this library.
            XmlTextWriter writer = new XmlTextWriter("GPIO.xml", System.Text.Encoding.UTF8);
            // WriteStartDocument has to come before any element, because XmlTextWriter throws
            // InvalidOperationException once content has been written. The Formatting settings
            // that follow apply to every element written after them.
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("GPIO");
            // Only one GPIO slot is written per call, so each call overwrites the settings of any
            // other slot saved earlier.
            switch (GPIO_Selected)
            {
                // Matching is an exact, case-sensitive string compare, so "01" or " 1" fall
                // through to default. For example, "3" writes GPIO_enable3, GPIO_number3,
                // Direction3 and Value3.
                case "1":
                    createNodeGPIO1(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;
                case "2":
                    createNodeGPIO2(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;
                case "3":
                    createNodeGPIO3(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;
                case "4":
                    createNodeGPIO4(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;
                case "5":
                    createNodeGPIO5(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;
                case "6":
                    createNodeGPIO6(GPIO_enabled, GPIO_PIN, direction, value, writer);
                    break;

                // A null GPIO_Selected also ends up here, because a switch on a null string
                // matches none of the case constants.
                default:

                    break;
            }
            // This closes the GPIO root. When no slot was written, the root has no content, and
            // XmlTextWriter emits it as a self-closing <GPIO /> tag.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Close flushes the buffered output to disk and releases the file handle, so GPIO.xml
            // can be reopened as soon as the name is returned.
            writer.Close();
            return outputfilepath;


        }
     

        /// <summary>
        /// Element names carry the slot number as a suffix, so each slot's fields stay distinct in
        /// the file.
        /// </summary>
        public void createNodeGPIO1(string transceiver_status, string GPIO_number, string direction, string value ,XmlTextWriter writer)
        {
            
            writer.WriteStartElement("GPIO_enable1");
            // WriteString escapes markup characters, so "a<b" is stored as "a&lt;b". A null or
            // empty value gives an element with no text.
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            // The element name must match "GPIO_number1" exactly for the reader to find it.
            writer.WriteStartElement("GPIO_number1");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction1");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value1");
            writer.WriteString(value);
            writer.WriteEndElement();

            
        }
        /// <summary>
        /// Same layout as slot 1 with the suffix 2. The reader of GPIO.xml depends on these exact
        /// names.
        /// </summary>
        public void createNodeGPIO2(string transceiver_status, string GPIO_number, string direction, string value, XmlTextWriter writer)
        {
            
            writer.WriteStartElement("GPIO_enable2");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("GPIO_number2");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction2");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value2");
            writer.WriteString(value);
            writer.WriteEndElement();

        }
        /// <summary>
        /// The direction and value strings are written exactly as given. Nothing here checks them
        /// against allowed values, so the reader of the file must cope with whatever text arrives.
        /// </summary>
        public void createNodeGPIO3(string transceiver_status, string GPIO_number, string direction, string value, XmlTextWriter writer)
        {
            
            writer.WriteStartElement("GPIO_enable3");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("GPIO_number3");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction3");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value3");
            writer.WriteString(value);
            writer.WriteEndElement();

        }
        public void createNodeGPIO4(string transceiver_status, string GPIO_number, string direction, string value, XmlTextWriter writer)
        {
           
            writer.WriteStartElement("GPIO_enable4");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("GPIO_number4");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction4");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value4");
            writer.WriteString(value);
            writer.WriteEndElement();
            
        }
        public void createNodeGPIO5(string transceiver_status, string GPIO_number, string direction, string value, XmlTextWriter writer)
        {
           
            writer.WriteStartElement("GPIO_enable5");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("GPIO_number5");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction5");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value5");
            writer.WriteString(value);
            writer.WriteEndElement();

        }
        /// <summary>
        /// Slot 6 follows the same pattern. Adding a slot needs a new method and a new case in the
        /// switch.
        /// </summary>
        public void createNodeGPIO6(string transceiver_status, string GPIO_number, string direction, string value, XmlTextWriter writer)
        {
            writer.WriteStartElement("GPIO_enable6");
            writer.WriteString(transceiver_status);
            writer.WriteEndElement();
            writer.WriteStartElement("GPIO_number6");
            writer.WriteString(GPIO_number);
            writer.WriteEndElement();
            writer.WriteStartElement("Direction6");
            writer.WriteString(direction);
            writer.WriteEndElement();
            writer.WriteStartElement("Value6");
            writer.WriteString(value);
            // This closes only Value6. The caller's GPIO root stays open and must still be ended
            // by the caller.
            writer.WriteEndElement();
           
        }


    }
}
