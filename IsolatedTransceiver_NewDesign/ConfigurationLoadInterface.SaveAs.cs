/*
 * Turns the settings on the form's interface tabs into XML files when button3 is clicked. For each
 * of the RS485, RS232, CAN, LVDS, SPI, I2C and GPIO sections, the handler reads the controls and
 * maps each choice to a numeric or text code, falling back to a default for blank or unrecognised
 * input. It then writes a per-interface file beside the executable through the matching createNode
 * helper. Once all seven files have been tried, a save dialog asks for a path, and the same
 * strings are written again, in the same order, as one combined document. Because both writes use
 * the strings computed once per section, each section carries the same values in its own file and
 * in the combined file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace IsolatedTransceiver_NewDesign
{
	public partial class ConfigurationLoadInterface : Form
	{
		/// <summary>
		/// Each section maps its controls to local strings and then writes its own file. Those
		/// locals stay in scope until the combined write at the end, so changing a section's values
		/// means updating both of its createNode calls together.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			Form1 form = new Form1();
			// Cleared by any file below that cannot be written, so the user is told.
			bool saved = true;
			string str = string.Empty;
			string str2 = string.Empty;
			string str3 = string.Empty;
			string str4 = string.Empty;
			string str5 = string.Empty;
			string str6 = string.Empty;
			string str7 = string.Empty;
			string str8 = string.Empty;
			string str9 = string.Empty;
			string str10 = string.Empty;
			string str11 = string.Empty;
			string str12 = string.Empty;
			// A ticked check box becomes "1" and an unticked one "0". The same pattern is used for
			// every enable, routing and error-filter flag in the method.
			if (this.RS485_TR_EnablecheckBox.Checked)
			{
				str = "1";
			}
			else
			{
				str = "0";
			}
			// Blank text falls back to "110". Any other text, including text that is not a number,
			// is passed through unchanged, so no range check happens here.
			if (this.RS485_BaudRate_comboBox.Text != "")
			{
				str2 = this.RS485_BaudRate_comboBox.Text;
			}
			else
			{
				str2 = "110";
			}
			// Parity maps none to "0", odd to "1" and even to "2". Matching is exact and
			// case-sensitive, so "None" or "Odd" fall to the else branch and are saved as "0".
			if (this.RS485_Parity_comboBox.Text == "none")
			{
				str3 = "0";
			}
			else if (this.RS485_Parity_comboBox.Text == "odd")
			{
				str3 = "1";
			}
			else if (this.RS485_Parity_comboBox.Text == "even")
			{
				str3 = "2";
			}
			else
			{
				str3 = "0";
			}
			// Stop bits accept only "1" or "2", and word size only "7" or "8". Anything else,
			// including blank, becomes "1" and "7" respectively.
			if (this.RS485_StopBitscomboBox.Text == "1")
			{
				str4 = "1";
			}
			else if (this.RS485_StopBitscomboBox.Text == "2")
			{
				str4 = "2";
			}
			else
			{
				str4 = "1";
			}
			if (this.RS485_WRSize_comboBox.Text == "7")
			{
				str5 = "7";
			}
			else if (this.RS485_WRSize_comboBox.Text == "8")
			{
				str5 = "8";
			}
			else
			{
				str5 = "7";
			}
			// Half Duplex is coded "1" and Full Duplex "0". Blank or other text also gives "0", so
			// in the output it cannot be told apart from full duplex.
			if (this.RS485_DuplexcomboBox00.Text == "Half Duplex")
			{
				str6 = "1";
			}
			else if (this.RS485_DuplexcomboBox00.Text == "Full Duplex")
			{
				str6 = "0";
			}
			else
			{
				str6 = "0";
			}
			if (this.RS485_FlowControlcomboBox.Text == "Yes")
			{
				str7 = "1";
			}
			else if (this.RS485_FlowControlcomboBox.Text == "None")
			{
				str7 = "0";
			}
			else
			{
				str7 = "0";
			}
			if (this.RS485_RoutingEnablecheckBox.Checked)
			{
				str8 = "1";
			}
			else
			{
				str8 = "0";
			}
			// Only the exact text "UART2" gives "2". "UART3", blank or anything else gives "3".
			if (this.RS485_InputTransceiver_Textbox.Text == "UART2")
			{
				str9 = "2";
			}
			else if (this.RS485_InputTransceiver_Textbox.Text == "UART3")
			{
				str9 = "3";
			}
			else
			{
				str9 = "3";
			}
			// Every section uses the same output codes: UART2 1, CAN0 2, UART3 4, SPORT2 5, SPI0
			// 6, CAN1 7, SPORT3 8, SPI2 9, SPI1 10. No branch produces 3. Only the fallback
			// differs per section; here it is "0", which matches none of the listed names.
			if (this.RS485_Output_TR_comboBox.Text == "UART2")
			{
				str10 = "1";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "CAN0")
			{
				str10 = "2";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "UART3")
			{
				str10 = "4";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "SPORT2")
			{
				str10 = "5";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "SPI0")
			{
				str10 = "6";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "SPI1")
			{
				str10 = "10";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "SPI2")
			{
				str10 = "9";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "CAN1")
			{
				str10 = "7";
			}
			else if (this.RS485_Output_TR_comboBox.Text == "SPORT3")
			{
				str10 = "8";
			}
			else
			{
				str10 = "0";
			}
			// Protocol text is stored as typed; only an empty box is replaced, by "RS485".
			if (this.RS485_ProtocolcomboBox00.Text != "")
			{
				str11 = this.RS485_ProtocolcomboBox00.Text;
			}
			else
			{
				str11 = "RS485";
			}
			// The interface falls back to "2", while the input transceiver above falls back to
			// "3", so a blank interface box and a blank input box give different codes.
			if (this.RS485_InterfacecomboBox00.Text == "UART2")
			{
				str12 = "2";
			}
			else if (this.RS485_InterfacecomboBox00.Text == "UART3")
			{
				str12 = "3";
			}
			else
			{
				str12 = "2";
			}
			// The file name is fixed and placed beside the executable, so every click replaces the
			// previous RS485.xml; an XmlTextWriter opened on a path creates or truncates that
			// file.
			string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
			XmlTextWriter writer;
			// A failure while writing this file is noted, and the next interface is still
			// processed. The values computed above are still used for the combined file.
			try
			{
				// Encoding.UTF8 makes the writer emit a byte order mark, and
				// WriteStartDocument(true) adds standalone="yes" to the declaration. Formatting
				// and Indentation are set after the declaration but apply to the elements written
				// after it.
				writer = new XmlTextWriter(path, Encoding.UTF8);
				writer.WriteStartDocument(true);
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartElement("root");
				// The flow-control value str7 is passed before the duplex value str6, and the
				// combined write repeats that order. Swapping the two would put each value into
				// the other's field.
				RS485_TRX_F2.createNodeUART0(str, str2, str3, str4, str5, str7, str6, str8, str9, str10, str11, str12, writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Close();
			}
			catch
			{
				saved = false;
			}
			string str13 = string.Empty;
			string str14 = string.Empty;
			string str15 = string.Empty;
			string str16 = string.Empty;
			string str17 = string.Empty;
			string str18 = string.Empty;
			string str19 = string.Empty;
			string str20 = string.Empty;
			string str21 = string.Empty;
			string str22 = string.Empty;
			string str23 = string.Empty;
			// RS232 parity is computed first but is passed third to createNodeUART1, after the
			// enable flag and the baud rate.
			if (this.RS232_Parity_comboBox.Text == "none")
			{
				str13 = "0";
			}
			else if (this.RS232_Parity_comboBox.Text == "odd")
			{
				str13 = "1";
			}
			else if (this.RS232_Parity_comboBox.Text == "even")
			{
				str13 = "2";
			}
			else
			{
				str13 = "0";
			}
			if (this.RS232_TransceiverEnable_checkBox.Checked)
			{
				str14 = "1";
			}
			else
			{
				str14 = "0";
			}
			if (this.RS232_BaudRate_comboBox.Text != "")
			{
				str15 = this.RS232_BaudRate_comboBox.Text;
			}
			else
			{
				str15 = "110";
			}
			if (this.RS232_StopBit_comboBox.Text == "1")
			{
				str16 = "1";
			}
			else if (this.RS232_StopBit_comboBox.Text == "2")
			{
				str16 = "2";
			}
			else
			{
				str16 = "1";
			}
			if (this.RS232_WordSize_comboBox.Text == "7")
			{
				str17 = "7";
			}
			else if (this.RS232_WordSize_comboBox.Text == "8")
			{
				str17 = "8";
			}
			else
			{
				str17 = "7";
			}
			if (this.RS232_FlowCntrlcomboBox.Text == "Yes")
			{
				str18 = "1";
			}
			else if (this.RS232_FlowCntrlcomboBox.Text == "None")
			{
				str18 = "0";
			}
			else
			{
				str18 = "0";
			}
			if (this.RS232_EnableRoutingcheckBox.Checked)
			{
				str19 = "1";
			}
			else
			{
				str19 = "0";
			}
			// This uses the same input mapping as RS485: only "UART2" gives "2", and everything
			// else gives "3".
			if (this.RS232_InputTransceiver_textBox.Text == "UART2")
			{
				str20 = "2";
			}
			else if (this.RS232_InputTransceiver_textBox.Text == "UART3")
			{
				str20 = "3";
			}
			else
			{
				str20 = "3";
			}
			// The output codes are the same as in the RS485 section, but the fallback here is "4",
			// which is the UART3 code.
			if (this.RS232_OutputTransceivercomboBox.Text == "UART2")
			{
				str21 = "1";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "CAN0")
			{
				str21 = "2";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "UART3")
			{
				str21 = "4";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "SPORT2")
			{
				str21 = "5";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "SPI0")
			{
				str21 = "6";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "SPI1")
			{
				str21 = "10";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "SPI2")
			{
				str21 = "9";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "CAN1")
			{
				str21 = "7";
			}
			else if (this.RS232_OutputTransceivercomboBox.Text == "SPORT3")
			{
				str21 = "8";
			}
			else
			{
				str21 = "4";
			}
			if (this.RS232_Protocol_comboBox.Text != "")
			{
				str22 = this.RS232_Protocol_comboBox.Text;
			}
			else
			{
				str22 = "RS232";
			}
			// Unlike RS485, a blank or unknown interface here gives "3".
			if (this.RS232_Interface_comboBox.Text == "UART2")
			{
				str23 = "2";
			}
			else if (this.RS232_Interface_comboBox.Text == "UART3")
			{
				str23 = "3";
			}
			else
			{
				str23 = "3";
			}
			// Writes RS232.xml with the same writer settings as RS485.xml.
			string str24 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
			XmlTextWriter writer2;
			try
			{
				writer2 = new XmlTextWriter(str24, Encoding.UTF8);
				writer2.WriteStartDocument(true);
				writer2.Formatting = Formatting.Indented;
				writer2.Indentation = 2;
				writer2.WriteStartElement("root");
				RS232_TRX_F2.createNodeUART1(str14, str15, str13, str16, str17, str18, str19, str20, str21, str22, str23, writer2);
				writer2.WriteEndElement();
				writer2.WriteEndDocument();
				writer2.Close();
			}
			catch
			{
				saved = false;
			}
			// num starts at 0 and collects the error-mask bits below. It is the only non-string
			// value passed to createNodeCAN3.
			string str25 = string.Empty;
			string str26 = string.Empty;
			int num = 0;
			string str27 = string.Empty;
			string str28 = string.Empty;
			string str29 = string.Empty;
			string str30 = string.Empty;
			string str31 = string.Empty;
			string str32 = string.Empty;
			string str33 = string.Empty;
			string str34 = string.Empty;
			string str35 = string.Empty;
			string str36 = string.Empty;
			string str37 = string.Empty;
			string str38 = string.Empty;
			string str39 = string.Empty;
			string str40 = string.Empty;
			string str41 = string.Empty;
			string str42 = string.Empty;
			string str43 = string.Empty;
			string canInterface = string.Empty;
			if (this.CAN_TransceiverEnable_checkBox00.Checked)
			{
				str25 = "1";
			}
			else
			{
				str25 = "0";
			}
			if (this.CAN_ErrFilter_checkBox00.Checked)
			{
				str26 = "1";
			}
			else
			{
				str26 = "0";
			}
			try
			{
				// Each text box is parsed as a base-2 string and re-emitted as upper-case hex. X3
				// pads to at least three digits and X8 to at least eight; neither truncates. For
				// example, "10101010101" is 0x555 and is written "555", while thirteen 1s give
				// "1FFF". Blank text, digits other than 0 and 1, or a value too large for 32 bits
				// throws, and the catch writes "000" or "00000000" instead.
				str27 = string.Format("{0:X3}", Convert.ToInt32(this.textBox49.Text, 2));
			}
			catch
			{
				str27 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				// The eight-digit boxes alternate with the three-digit ones. The six resulting
				// pairs, str27 to str38, go to createNodeCAN3 in exactly the order they are
				// computed here.
				str28 = string.Format("{0:X8}", Convert.ToInt32(this.textBox34.Text, 2));
			}
			catch
			{
				str28 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			try
			{
				str29 = string.Format("{0:X3}", Convert.ToInt32(this.textBox48.Text, 2));
			}
			catch
			{
				str29 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				str30 = string.Format("{0:X8}", Convert.ToInt32(this.textBox26.Text, 2));
			}
			catch
			{
				str30 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			try
			{
				str31 = string.Format("{0:X3}", Convert.ToInt32(this.textBox47.Text, 2));
			}
			catch
			{
				str31 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				str32 = string.Format("{0:X8}", Convert.ToInt32(this.textBox25.Text, 2));
			}
			catch
			{
				str32 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			try
			{
				str33 = string.Format("{0:X3}", Convert.ToInt32(this.textBox46.Text, 2));
			}
			catch
			{
				str33 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				str34 = string.Format("{0:X8}", Convert.ToInt32(this.textBox23.Text, 2));
			}
			catch
			{
				str34 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			try
			{
				str35 = string.Format("{0:X3}", Convert.ToInt32(this.textBox45.Text, 2));
			}
			catch
			{
				str35 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				str36 = string.Format("{0:X8}", Convert.ToInt32(this.textBox22.Text, 2));
			}
			catch
			{
				str36 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			try
			{
				str37 = string.Format("{0:X3}", Convert.ToInt32(this.textBox44.Text, 2));
			}
			catch
			{
				str37 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
			}
			try
			{
				// A 32-digit binary string that starts with 1 parses to a negative int, which X8
				// prints as its two's-complement hex; thirty-two 1s give "FFFFFFFF".
				str38 = string.Format("{0:X8}", Convert.ToInt32(this.textBox13.Text, 2));
			}
			catch
			{
				str38 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
			}
			// Each ticked row adds its bit, 1 << index, as button1_Click sums them; for example
			// rows 0 and 2 give 5. With the error filter unchecked num stays 0. The
			// non-short-circuit & evaluates both sides, but the result is the same as &&.
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(0) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num++;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(1) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 2;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(2) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 4;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(3) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 8;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(4) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 0x10;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(5) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 0x20;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(6) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 0x40;
			}
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(7) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 0x80;
			}
			// The mask reads nine rows, indexes 0 to 8, so the list must hold at least nine items
			// or GetItemChecked throws. With every row ticked and the filter on, num reaches
			// 0x1FF, which is 511.
			if (this.ErrMaskListcheckedListBox00.GetItemChecked(8) & this.CAN_ErrFilter_checkBox00.Checked)
			{
				num += 0x100;
			}
			if (this.CAN_RoutingEnable_checkBox00.Checked)
			{
				str39 = "1";
			}
			else
			{
				str39 = "0";
			}
			// The input maps CAN0 to "0" and CAN1 to "1"; blank or anything else gives "0".
			if (this.CAN_InputTransceiver_textBox00.Text == "CAN0")
			{
				str40 = "0";
			}
			else if (this.CAN_InputTransceiver_textBox00.Text == "CAN1")
			{
				str40 = "1";
			}
			else
			{
				str40 = "0";
			}
			// The output codes are the same as in the serial sections, and the fallback is "2",
			// which is the CAN0 code.
			if (this.CAN_OutputTransceiver_comboBox00.Text == "UART2")
			{
				str41 = "1";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "CAN0")
			{
				str41 = "2";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "UART3")
			{
				str41 = "4";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "SPORT2")
			{
				str41 = "5";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "SPI0")
			{
				str41 = "6";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "SPI1")
			{
				str41 = "10";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "SPI2")
			{
				str41 = "9";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "CAN1")
			{
				str41 = "7";
			}
			else if (this.CAN_OutputTransceiver_comboBox00.Text == "SPORT3")
			{
				str41 = "8";
			}
			else
			{
				str41 = "2";
			}
			// The bit rate is passed as typed; only blank becomes "125000". It is computed after
			// routing but passed to createNodeCAN3 before it, right after the six filter pairs.
			if (this.CAN_BitRate_textBox00.Text != "")
			{
				str42 = this.CAN_BitRate_textBox00.Text;
			}
			else
			{
				str42 = "125000";
			}
			if (this.CAN_Protocol_comboBox00.Text != "")
			{
				str43 = this.CAN_Protocol_comboBox00.Text;
			}
			else
			{
				str43 = "CAN";
			}
			// CAN0, blank or unknown text gives "0"; only CAN1 gives "1".
			if (this.CAN_Interface_comboBox00.Text == "CAN0")
			{
				canInterface = "0";
			}
			else if (this.CAN_Interface_comboBox00.Text == "CAN1")
			{
				canInterface = "1";
			}
			else
			{
				canInterface = "0";
			}
			// createNodeCAN3 takes, in order: enable, error filter, mask, the six filter pairs,
			// bit rate, routing, input, output, protocol and interface.
			string str44 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
			XmlTextWriter writer3;
			try
			{
				// Uses the same writer setup as the two serial files.
				writer3 = new XmlTextWriter(str44, Encoding.UTF8);
				writer3.WriteStartDocument(true);
				writer3.Formatting = Formatting.Indented;
				writer3.Indentation = 2;
				writer3.WriteStartElement("root");
				CAN_TRX_F2.createNodeCAN3(str25, str26, num, str27, str28, str29, str30, str31, str32, str33, str34, str35, str36, str37, str38, str42, str39, str40, str41, str43, canInterface, writer3);
				writer3.WriteEndElement();
				writer3.WriteEndDocument();
				writer3.Close();
			}
			catch
			{
				saved = false;
			}
			string str45 = string.Empty;
			string str46 = string.Empty;
			string str47 = string.Empty;
			string str48 = string.Empty;
			string str49 = string.Empty;
			string str50 = string.Empty;
			string str51 = string.Empty;
			string str52 = string.Empty;
			string str53 = string.Empty;
			string str54 = string.Empty;
			string str55 = string.Empty;
			string str56 = string.Empty;
			string str57 = string.Empty;
			string str58 = string.Empty;
			// checkBox1's state supplies the first value passed to createNodeSPORT.
			if (this.checkBox1.Checked)
			{
				str45 = "1";
			}
			else
			{
				str45 = "0";
			}
			// Most of these settings are combo-box text written unchanged. Only blank text is
			// replaced: by "8" for word size, and by "0" for the frame delay, active-low, internal
			// clock and secondary-channel boxes.
			if (this.WordSize_comboBox.Text != "")
			{
				str46 = this.WordSize_comboBox.Text;
			}
			else
			{
				str46 = "8";
			}
			if (this.LVDS_FrameDelay_comboBox.Text != "")
			{
				str47 = this.LVDS_FrameDelay_comboBox.Text;
			}
			else
			{
				str47 = "0";
			}
			if (this.LVDS_ActiveLow_comboBox.Text != "")
			{
				str48 = this.LVDS_ActiveLow_comboBox.Text;
			}
			else
			{
				str48 = "0";
			}
			if (this.LVDS_Int_Clk_Tx_comboBox.Text != "")
			{
				str49 = this.LVDS_Int_Clk_Tx_comboBox.Text;
			}
			else
			{
				str49 = "0";
			}
			if (this.LVDS_Int_Clk_Rx_comboBox.Text != "")
			{
				str50 = this.LVDS_Int_Clk_Rx_comboBox.Text;
			}
			else
			{
				str50 = "0";
			}
			// Both baud rates default to "2000000" when blank; the text is not checked to be a
			// number.
			if (this.LVDS_BaudRate_Tx_textBox.Text != "")
			{
				str51 = this.LVDS_BaudRate_Tx_textBox.Text;
			}
			else
			{
				str51 = "2000000";
			}
			if (this.LVDS_BaudRate_Rx_textBox.Text != "")
			{
				str52 = this.LVDS_BaudRate_Rx_textBox.Text;
			}
			else
			{
				str52 = "2000000";
			}
			if (this.Sec_Channel_Enable_comboBox.Text != "")
			{
				str53 = this.Sec_Channel_Enable_comboBox.Text;
			}
			else
			{
				str53 = "0";
			}
			if (this.LVDS_EnableRouting_checkBox.Checked)
			{
				str54 = "1";
			}
			else
			{
				str54 = "0";
			}
			// SPORT2 gives "2"; SPORT3, blank or anything else gives "3".
			if (this.LVDS_InputTransceiver_textBox.Text == "SPORT2")
			{
				str55 = "2";
			}
			else if (this.LVDS_InputTransceiver_textBox.Text == "SPORT3")
			{
				str55 = "3";
			}
			else
			{
				str55 = "3";
			}
			// The output codes match the other sections, and the fallback is "5", which is the
			// SPORT2 code. SPORT3 is tested earlier here than elsewhere, but since the names are
			// distinct, no result changes.
			if (this.LVDS_OutputTransceiver_comboBox.Text == "UART2")
			{
				str56 = "1";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "CAN0")
			{
				str56 = "2";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "UART3")
			{
				str56 = "4";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "SPORT2")
			{
				str56 = "5";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "SPORT3")
			{
				str56 = "8";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "SPI0")
			{
				str56 = "6";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "SPI1")
			{
				str56 = "10";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "SPI2")
			{
				str56 = "9";
			}
			else if (this.LVDS_OutputTransceiver_comboBox.Text == "CAN1")
			{
				str56 = "7";
			}
			else
			{
				str56 = "5";
			}
			if (this.LVDS_Protocol_comboBox.Text != "")
			{
				str57 = this.LVDS_Protocol_comboBox.Text;
			}
			else
			{
				str57 = "LVDS";
			}
			// The interface fallback is "2", while the input fallback above is "3".
			if (this.LVDS_Interface_comboBox.Text == "SPORT2")
			{
				str58 = "2";
			}
			else if (this.LVDS_Interface_comboBox.Text == "SPORT3")
			{
				str58 = "3";
			}
			else
			{
				str58 = "2";
			}
			string str59 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
			XmlTextWriter writer4;
			try
			{
				writer4 = new XmlTextWriter(str59, Encoding.UTF8);
				writer4.WriteStartDocument(true);
				writer4.Formatting = Formatting.Indented;
				writer4.Indentation = 2;
				writer4.WriteStartElement("root");
				// createNodeSPORT receives the fourteen LVDS strings in declaration order, str45
				// to str58.
				LVDS_TRX_F2.createNodeSPORT(str45, str46, str47, str48, str49, str50, str51, str52, str53, str54, str55, str56, str57, str58, writer4);
				writer4.WriteEndElement();
				writer4.WriteEndDocument();
				writer4.Close();
			}
			catch
			{
				saved = false;
			}
			string str60 = string.Empty;
			string str61 = string.Empty;
			string str62 = string.Empty;
			string str63 = string.Empty;
			string str64 = string.Empty;
			string str65 = string.Empty;
			string str66 = string.Empty;
			string str67 = string.Empty;
			string str68 = string.Empty;
			string str69 = string.Empty;
			string str70 = string.Empty;
			// A blank max speed becomes "1255000", LSB-first defaults to "0" and word size to "8".
			// These three are passed after enable, mode and channel.
			if (this.SPI_MaxSpeed_textBox.Text != "")
			{
				str60 = this.SPI_MaxSpeed_textBox.Text;
			}
			else
			{
				str60 = "1255000";
			}
			if (this.SPI_LSBFirst_comboBox.Text != "")
			{
				str61 = this.SPI_LSBFirst_comboBox.Text;
			}
			else
			{
				str61 = "0";
			}
			if (this.SPI_WordSize_comboBox.Text != "")
			{
				str62 = this.SPI_WordSize_comboBox.Text;
			}
			else
			{
				str62 = "8";
			}
			if (this.SPI_TR_Enable_checkBox.Checked)
			{
				str63 = "1";
			}
			else
			{
				str63 = "0";
			}
			// Master mode gives "0" and slave mode "1". If neither radio button is checked, the
			// result is also "1", the same as slave.
			if (this.SPI_MasterMode_radioButton11.Checked)
			{
				str64 = "0";
			}
			else if (this.SPI_SlaveMode_radioButton.Checked)
			{
				str64 = "1";
			}
			else
			{
				str64 = "1";
			}
			// In master mode the channel is the ChannelcomboBox text as typed, which may be blank;
			// slave mode or no selection forces "2". For example, master with "1" in the box gives
			// mode "0" and channel "1", while slave gives "1" and "2".
			if (this.SPI_MasterMode_radioButton11.Checked)
			{
				str65 = this.ChannelcomboBox.Text;
			}
			else if (this.SPI_SlaveMode_radioButton.Checked)
			{
				str65 = "2";
			}
			else
			{
				str65 = "2";
			}
			if (this.SPI_RoutingEnable_checkBox.Checked)
			{
				str66 = "1";
			}
			else
			{
				str66 = "0";
			}
			// SPI0, SPI1 and SPI2 map to "0", "1" and "2"; anything else gives "0".
			if (this.SPI_InputTransceiver_textBox.Text == "SPI0")
			{
				str67 = "0";
			}
			else if (this.SPI_InputTransceiver_textBox.Text == "SPI1")
			{
				str67 = "1";
			}
			else if (this.SPI_InputTransceiver_textBox.Text == "SPI2")
			{
				str67 = "2";
			}
			else
			{
				str67 = "0";
			}
			// The output codes match the other sections, and the fallback is "6", which is the
			// SPI0 code.
			if (this.SPI_OutputTransceiver_comboBox.Text == "UART2")
			{
				str68 = "1";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "CAN0")
			{
				str68 = "2";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "UART3")
			{
				str68 = "4";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "SPORT2")
			{
				str68 = "5";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "SPI0")
			{
				str68 = "6";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "SPI1")
			{
				str68 = "10";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "SPI2")
			{
				str68 = "9";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "CAN1")
			{
				str68 = "7";
			}
			else if (this.SPI_OutputTransceiver_comboBox.Text == "SPORT3")
			{
				str68 = "8";
			}
			else
			{
				str68 = "6";
			}
			if (this.SPI_Protocol_comboBox.Text != "")
			{
				str69 = this.SPI_Protocol_comboBox.Text;
			}
			else
			{
				str69 = "SPI";
			}
			// The interface mapping is the same as the input mapping above, including the "0"
			// fallback.
			if (this.SPI_Interface_comboBox.Text == "SPI0")
			{
				str70 = "0";
			}
			else if (this.SPI_Interface_comboBox.Text == "SPI1")
			{
				str70 = "1";
			}
			else if (this.SPI_Interface_comboBox.Text == "SPI2")
			{
				str70 = "2";
			}
			else
			{
				str70 = "0";
			}
			// Unlike the earlier sections, path building happens inside the try, so a failure
			// there also just clears saved.
			try
			{
				string spiPath;
				XmlTextWriter writer5;
				spiPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
				writer5 = new XmlTextWriter(spiPath, Encoding.UTF8);
				writer5.WriteStartDocument(true);
				writer5.Formatting = Formatting.Indented;
				writer5.Indentation = 2;
				writer5.WriteStartElement("root");
				SPI_TRX_F2.createNodeSPI(str63, str64, str65, str60, str61, str62, str66, str67, str68, str69, str70, writer5);
				writer5.WriteEndElement();
				writer5.WriteEndDocument();
				writer5.Close();
			}
			catch
			{
				saved = false;
			}
			string str71 = string.Empty;
			string str72 = string.Empty;
			string str73 = string.Empty;
			string str74 = string.Empty;
			string str75 = string.Empty;
			string str76 = string.Empty;
			string str77 = string.Empty;
			string str78 = string.Empty;
			string str79 = string.Empty;
			string str80 = string.Empty;
			if (this.I2C_TR_Enable_checkBox.Checked)
			{
				str71 = "1";
			}
			else
			{
				str71 = "0";
			}
			// The client address and baud rate are written as typed, or "00" when blank.
			if (this.I2C_Client_textBox.Text != "")
			{
				str72 = this.I2C_Client_textBox.Text;
			}
			else
			{
				str72 = "00";
			}
			if (this.I2C_BaudRate_comboBox.Text != "")
			{
				str73 = this.I2C_BaudRate_comboBox.Text;
			}
			else
			{
				str73 = "00";
			}
			// "Master" gives "1"; "Slave", blank or any other text gives "0".
			if (this.I2C_Mode_comboBox.Text == "Slave")
			{
				str74 = "0";
			}
			else if (this.I2C_Mode_comboBox.Text == "Master")
			{
				str74 = "1";
			}
			else
			{
				str74 = "0";
			}
			// Only the exact text "Write" in the flag box gives "1"; every other case gives "0".
			if (this.I2C_WR_FlagcomboBox.Text == "Write")
			{
				str75 = "1";
			}
			else if (this.I2C_Mode_comboBox.Text == "Read")
			{
				str75 = "0";
			}
			else
			{
				str75 = "0";
			}
			if (this.I2C_Protocol_comboBox.Text != "")
			{
				str79 = this.I2C_Protocol_comboBox.Text;
			}
			else
			{
				str79 = "I2C";
			}
			// The interface text is written unchanged rather than mapped to a number as in the
			// other sections; blank becomes "TWI1".
			if (this.I2C_Interface_comboBox.Text != "")
			{
				str80 = this.I2C_Interface_comboBox.Text;
			}
			else
			{
				str80 = "TWI1";
			}
			try
			{
				string i2cPath;
				XmlTextWriter writer6;
				i2cPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
				writer6 = new XmlTextWriter(i2cPath, Encoding.UTF8);
				writer6.WriteStartDocument(true);
				writer6.Formatting = Formatting.Indented;
				writer6.Indentation = 2;
				writer6.WriteStartElement("root");
				// createNodeI2C receives, in order: enable, client, baud rate, mode, write flag,
				// protocol and interface.
				I2C_TRX_F2.createNodeI2C(str71, str72, str73, str74, str75, str79, str80, writer6);
				writer6.WriteEndElement();
				writer6.WriteEndDocument();
				writer6.Close();
			}
			catch
			{
				saved = false;
			}
			string str81 = string.Empty;
			string str82 = string.Empty;
			string str83 = string.Empty;
			string str84 = string.Empty;
			string str85 = string.Empty;
			string str86 = string.Empty;
			string str87 = string.Empty;
			string str88 = string.Empty;
			string str89 = string.Empty;
			string str90 = string.Empty;
			string str91 = string.Empty;
			string str92 = string.Empty;
			string str93 = string.Empty;
			string str94 = string.Empty;
			// All six GPIO enable flags are written as "1" or "0", including those for unchecked
			// pins.
			if (this.GPIO1_checkBox.Checked)
			{
				str81 = "1";
			}
			else
			{
				str81 = "0";
			}
			if (this.GPIO2_checkBox.Checked)
			{
				str82 = "1";
			}
			else
			{
				str82 = "0";
			}
			if (this.GPIO3_checkBox.Checked)
			{
				str83 = "1";
			}
			else
			{
				str83 = "0";
			}
			if (this.GPIO4_checkBox.Checked)
			{
				str84 = "1";
			}
			else
			{
				str84 = "0";
			}
			if (this.GPIO5_checkBox.Checked)
			{
				str85 = "1";
			}
			else
			{
				str85 = "0";
			}
			if (this.GPIO6_checkBox.Checked)
			{
				str86 = "1";
			}
			else
			{
				str86 = "0";
			}
			// Pin names PD6 to PD11 map in order to 54 to 59; for example, PD9 gives "57". Blank
			// or any other text gives "54". The same table is repeated for each of the six pins.
			if (this.GPIO1_PIN_comboBox.Text == "PD6")
			{
				str87 = "54";
			}
			else if (this.GPIO1_PIN_comboBox.Text == "PD7")
			{
				str87 = "55";
			}
			else if (this.GPIO1_PIN_comboBox.Text == "PD8")
			{
				str87 = "56";
			}
			else if (this.GPIO1_PIN_comboBox.Text == "PD9")
			{
				str87 = "57";
			}
			else if (this.GPIO1_PIN_comboBox.Text == "PD10")
			{
				str87 = "58";
			}
			else if (this.GPIO1_PIN_comboBox.Text == "PD11")
			{
				str87 = "59";
			}
			else
			{
				str87 = "54";
			}
			if (this.GPIO2_PIN_comboBox.Text == "PD6")
			{
				str88 = "54";
			}
			else if (this.GPIO2_PIN_comboBox.Text == "PD7")
			{
				str88 = "55";
			}
			else if (this.GPIO2_PIN_comboBox.Text == "PD8")
			{
				str88 = "56";
			}
			else if (this.GPIO2_PIN_comboBox.Text == "PD9")
			{
				str88 = "57";
			}
			else if (this.GPIO2_PIN_comboBox.Text == "PD10")
			{
				str88 = "58";
			}
			else if (this.GPIO2_PIN_comboBox.Text == "PD11")
			{
				str88 = "59";
			}
			else
			{
				str88 = "54";
			}
			if (this.GPIO3_PIN_comboBox.Text == "PD6")
			{
				str89 = "54";
			}
			else if (this.GPIO3_PIN_comboBox.Text == "PD7")
			{
				str89 = "55";
			}
			else if (this.GPIO3_PIN_comboBox.Text == "PD8")
			{
				str89 = "56";
			}
			else if (this.GPIO3_PIN_comboBox.Text == "PD9")
			{
				str89 = "57";
			}
			else if (this.GPIO3_PIN_comboBox.Text == "PD10")
			{
				str89 = "58";
			}
			else if (this.GPIO3_PIN_comboBox.Text == "PD11")
			{
				str89 = "59";
			}
			else
			{
				str89 = "54";
			}
			if (this.GPIO4_PIN_comboBox.Text == "PD6")
			{
				str90 = "54";
			}
			else if (this.GPIO4_PIN_comboBox.Text == "PD7")
			{
				str90 = "55";
			}
			else if (this.GPIO4_PIN_comboBox.Text == "PD8")
			{
				str90 = "56";
			}
			else if (this.GPIO4_PIN_comboBox.Text == "PD9")
			{
				str90 = "57";
			}
			else if (this.GPIO4_PIN_comboBox.Text == "PD10")
			{
				str90 = "58";
			}
			else if (this.GPIO4_PIN_comboBox.Text == "PD11")
			{
				str90 = "59";
			}
			else
			{
				str90 = "54";
			}
			if (this.GPIO5_PIN_comboBox.Text == "PD6")
			{
				str91 = "54";
			}
			else if (this.GPIO5_PIN_comboBox.Text == "PD7")
			{
				str91 = "55";
			}
			else if (this.GPIO5_PIN_comboBox.Text == "PD8")
			{
				str91 = "56";
			}
			else if (this.GPIO5_PIN_comboBox.Text == "PD9")
			{
				str91 = "57";
			}
			else if (this.GPIO5_PIN_comboBox.Text == "PD10")
			{
				str91 = "58";
			}
			else if (this.GPIO5_PIN_comboBox.Text == "PD11")
			{
				str91 = "59";
			}
			else
			{
				str91 = "54";
			}
			if (this.GPIO6_PIN_comboBox.Text == "PD6")
			{
				str92 = "54";
			}
			else if (this.GPIO6_PIN_comboBox.Text == "PD7")
			{
				str92 = "55";
			}
			else if (this.GPIO6_PIN_comboBox.Text == "PD8")
			{
				str92 = "56";
			}
			else if (this.GPIO6_PIN_comboBox.Text == "PD9")
			{
				str92 = "57";
			}
			else if (this.GPIO6_PIN_comboBox.Text == "PD10")
			{
				str92 = "58";
			}
			else if (this.GPIO6_PIN_comboBox.Text == "PD11")
			{
				str92 = "59";
			}
			else
			{
				str92 = "54";
			}
			// Only GPIO1's direction and value are computed ahead of the writes, as "0" when
			// unchecked. For pins 2 to 6, the combo-box text is read directly inside each write.
			if (this.GPIO1_checkBox.Checked)
			{
				str93 = this.GPIO1_Direction_comboBox.Text;
			}
			else
			{
				str93 = "0";
			}
			if (this.GPIO1_checkBox.Checked)
			{
				str94 = this.GPIO1_Value_comboBox.Text;
			}
			else
			{
				str94 = "0";
			}
			try
			{
				string gpioPath;
				XmlTextWriter writer7;
				// Writes GPIO.xml beside the executable, in the same way as the other sections.
				gpioPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
				writer7 = new XmlTextWriter(gpioPath, Encoding.UTF8);
				writer7.WriteStartDocument(true);
				writer7.Formatting = Formatting.Indented;
				writer7.Indentation = 2;
				// This file's root element is "GPIO" rather than "root". In the combined file, the
				// same six nodes sit under "root" alongside the other sections.
				writer7.WriteStartElement("GPIO");
				// An unchecked pin is still written, with pin "54", direction "0" and value "0",
				// whatever its combo boxes show. A checked pin's direction and value text are
				// written unchanged, even when blank.
				if (this.GPIO1_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO1(str81, str87, str93, str94, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO1(str81, "54", "0", "0", writer7);
				}
				if (this.GPIO2_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO2(str82, str88, this.GPIO2_Direction_comboBox.Text, this.GPIO2_Value_comboBox.Text, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO2(str82, "54", "0", "0", writer7);
				}
				if (this.GPIO3_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO3(str83, str89, this.GPIO3_Direction_comboBox.Text, this.GPIO3_Value_comboBox.Text, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO3(str83, "54", "0", "0", writer7);
				}
				if (this.GPIO4_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO4(str84, str90, this.GPIO4_Direction_comboBox.Text, this.GPIO4_Value_comboBox.Text, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO4(str84, "54", "0", "0", writer7);
				}
				if (this.GPIO5_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO5(str85, str91, this.GPIO5_Direction_comboBox.Text, this.GPIO5_Value_comboBox.Text, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO5(str85, "54", "0", "0", writer7);
				}
				if (this.GPIO6_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO6(str86, str92, this.GPIO6_Direction_comboBox.Text, this.GPIO6_Value_comboBox.Text, writer7);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO6(str86, "54", "0", "0", writer7);
				}
				writer7.WriteEndElement();
				writer7.WriteEndDocument();
				writer7.Close();
			}
			catch
			{
				saved = false;
			}
			// One message covers any number of failed sections, and the handler goes on to the
			// save dialog even after a failure.
			if (!saved)
			{
				MessageBox.Show("Configuration Not Saved");
			}
			// If the dialog is cancelled, no combined file is written; the per-interface files
			// above are already saved.
			string fileName = "Configuration_File.xml";
			// The filter offers only *.xml files. RestoreDirectory makes the dialog put the
			// process's current directory back when it closes.
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "XML file (*.xml)|*.xml";
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Opening the chosen path first means a path that cannot be opened is reported
					// here, and the handler returns before the combined write. The XmlTextWriter
					// below then truncates and rewrites the same file.
					StreamWriter writer8 = new StreamWriter(dialog.FileName.ToString());
					fileName = dialog.FileName;
					writer8.Write(fileName);
					writer8.Close();
				}
				catch
				{
					MessageBox.Show("Configuration Not Saved");
					return;
				}
			}
			else
			{
				return;
			}
			try
			{
				// If the combined file cannot be written, the user is told, as for the
				// per-interface writes.
				XmlTextWriter writer9 = new XmlTextWriter(fileName, Encoding.UTF8);
				writer9.WriteStartDocument(true);
				writer9.Formatting = Formatting.Indented;
				writer9.Indentation = 2;
				writer9.WriteStartElement("root");
				// Sections are appended in the same order as the per-interface files, each with
				// the same arguments as its earlier call. Changing a helper's parameters therefore
				// means editing both calls.
				RS485_TRX_F2.createNodeUART0(str, str2, str3, str4, str5, str7, str6, str8, str9, str10, str11, str12, writer9);
				RS232_TRX_F2.createNodeUART1(str14, str15, str13, str16, str17, str18, str19, str20, str21, str22, str23, writer9);
				CAN_TRX_F2.createNodeCAN3(str25, str26, num, str27, str28, str29, str30, str31, str32, str33, str34, str35, str36, str37, str38, str42, str39, str40, str41, str43, canInterface, writer9);
				LVDS_TRX_F2.createNodeSPORT(str45, str46, str47, str48, str49, str50, str51, str52, str53, str54, str55, str56, str57, str58, writer9);
				SPI_TRX_F2.createNodeSPI(str63, str64, str65, str60, str61, str62, str66, str67, str68, str69, str70, writer9);
				I2C_TRX_F2.createNodeI2C(str71, str72, str73, str74, str75, str79, str80, writer9);
				// The GPIO nodes follow the same checked/unchecked rule as GPIO.xml, and the combo
				// boxes for pins 2 to 6 are read again at this point.
				if (this.GPIO1_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO1(str81, str87, str93, str94, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO1(str81, "54", "0", "0", writer9);
				}
				if (this.GPIO2_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO2(str82, str88, this.GPIO2_Direction_comboBox.Text, this.GPIO2_Value_comboBox.Text, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO2(str82, "54", "0", "0", writer9);
				}
				if (this.GPIO3_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO3(str83, str89, this.GPIO3_Direction_comboBox.Text, this.GPIO3_Value_comboBox.Text, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO3(str83, "54", "0", "0", writer9);
				}
				if (this.GPIO4_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO4(str84, str90, this.GPIO4_Direction_comboBox.Text, this.GPIO4_Value_comboBox.Text, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO4(str84, "54", "0", "0", writer9);
				}
				if (this.GPIO5_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO5(str85, str91, this.GPIO5_Direction_comboBox.Text, this.GPIO5_Value_comboBox.Text, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO5(str85, "54", "0", "0", writer9);
				}
				if (this.GPIO6_checkBox.Checked)
				{
					GPIO_TRX_F2.createNodeGPIO6(str86, str92, this.GPIO6_Direction_comboBox.Text, this.GPIO6_Value_comboBox.Text, writer9);
				}
				else
				{
					GPIO_TRX_F2.createNodeGPIO6(str86, "54", "0", "0", writer9);
				}
				// Closes the single root that holds all seven sections; Close then flushes and
				// releases the chosen file.
				writer9.WriteEndElement();
				writer9.WriteEndDocument();
				writer9.Close();
			}
			catch
			{
				MessageBox.Show("Configuration Not Saved");
			}
		}

	}
}
