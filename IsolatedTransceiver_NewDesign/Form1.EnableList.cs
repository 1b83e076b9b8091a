/*
 * Turns a click on a row of Enable_DisableInterfacescheckedListBox1 into a settings message for
 * the board, one row per interface: RS485, RS232, CAN0, LVDS, I2C, SPI, GPIO and CAN1 at indexes 0
 * to 7. For a checked row it reads that interface's controls, maps their display text to the
 * numeric codes the message carries, has a *_TRX helper write them into a fixed XML file in the
 * application folder, reads the file back into a string and sends it on
 * evalboard.clientSocket_config. An unchecked row sends the same settings with the enable value
 * "0". For RS485, RS232, CAN0, LVDS, I2C and SPI, when that interface's own socket on user is
 * open, a close command goes out first and the socket is disconnected. Without a configuration
 * connection a message box appears and the row's check mark is put back, while row 7 sends nothing
 * and only updates the tooltip and panels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		
		/// <summary>
		/// SelectedIndex picks the block, and GetItemChecked on that same index picks between
		/// enable and disable. At most one of the sixteen branches runs per call, because every
		/// block tests a different index, and a SelectedIndex of -1 runs none. The &amp; between
		/// the two tests is the non-short-circuit operator, which here only means both bool reads
		/// take place. A CAN0 binary field that fails to convert returns from the whole handler, so
		/// no later block is reached after it.
		/// </summary>
		private void Enable_DisableInterfacescheckedListBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//''RS485
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 0 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(0) == true)) {
				// Enabling depends only on the configuration socket. The RS485 data socket on user
				// is not looked at in this branch, and every message below travels on
				// evalboard.clientSocket_config.
				if (evalboard.clientSocket_config.Connected) {
					// The detail-page enable box is set first so that it agrees with the list row.
					// Any CheckedChanged handling it has runs at this point, before any value for
					// the message is read.
					RS485_TR_EnablecheckBox.Checked = true;
					
					RS485_TR_Enable = string.Empty;
					// RS485_TR_Enable is form-level state rather than a local, so the "1" outlives
					// this call and is visible to other code. The two RS485 disable branches set
					// it back to "0".
					RS485_TR_Enable = "1";
					
					string baudRate;
					baudRate = string.Empty;
					
					// The baud-rate combo text is sent exactly as shown, with no check that it is
					// a number. Only a null or empty text falls back to "110". Example: "9600"
					// goes out as "9600", and an empty combo goes out as "110".
					if (!string.IsNullOrEmpty(RS485_BaudRate_comboBox.Text)) {
						baudRate = RS485_BaudRate_comboBox.Text;
					} else {
						baudRate = "110";
					}
					
					string parity;
					parity = string.Empty;
					
					// Parity matching is exact and case-sensitive: "none" gives "0", "odd" "1" and
					// "even" "2". Any other text, "Odd" or an empty combo included, also gives
					// "0", the same code as "none".
					if (RS485_Parity_comboBox.Text == "none") {
						parity = "0";
					} else if (RS485_Parity_comboBox.Text == "odd") {
						parity = "1";
					} else if (RS485_Parity_comboBox.Text == "even") {
						parity = "2";
					} else {
						parity = "0";
					}
					
					string stopBit;
					stopBit = string.Empty;
					
					// Stop bits accept only the texts "1" and "2". Anything else, an empty combo
					// included, is sent as "1".
					if (RS485_StopBitscomboBox15.Text == "1") {
						stopBit = "1";
					} else if (RS485_StopBitscomboBox15.Text == "2") {
						stopBit = "2";
					} else {
						stopBit = "1";
					}
					
					string wordSize;
					wordSize = string.Empty;
					
					// Word size passes "7" or "8" through. Any other text, such as "9" or an empty
					// combo, is sent as "7".
					if (RS485_WRSize_comboBox.Text == "7") {
						wordSize = "7";
					} else if (RS485_WRSize_comboBox.Text == "8") {
						wordSize = "8";
					} else {
						wordSize = "7";
					}
					
					string duplex;
					duplex = string.Empty;
					
					// Half duplex is "1" and full duplex "0". An empty or unknown text also gives
					// "0", so the board receives the same value for full duplex as for no choice
					// at all.
					if (RS485_DuplexcomboBox00.Text == "Half Duplex") {
						duplex = "1";
					} else if (RS485_DuplexcomboBox00.Text == "Full Duplex") {
						duplex = "0";
					} else {
						duplex = "0";
					}
					
					string flowControl;
					flowControl = string.Empty;
					
					// Flow control is "1" only for the exact text "Yes". "None" and every other
					// text, empty included, send "0".
					if (RS485_FlowControlcomboBox.Text == "Yes") {
						flowControl = "1";
					} else if (RS485_FlowControlcomboBox.Text == "None") {
						flowControl = "0";
					} else {
						flowControl = "0";
					}
					
					string enableRouting;
					enableRouting = string.Empty;
					
					// Routing follows the check box alone. It is sent as "1" or "0" whatever input
					// and output transceivers are chosen.
					if (RS485_RoutingEnablecheckBox.Checked == true) {
						enableRouting = "1";
					} else {
						enableRouting = "0";
					}
					
					string inputTransceiver;
					inputTransceiver = string.Empty;
					
					// The input transceiver comes from a text box and is compared exactly: "UART2"
					// gives "2", while "UART3", an empty box or any other text gives "3". The
					// interface mapping below falls back to "2" instead, so the two fallbacks
					// differ.
					if (RS485_InputTransceiver_Textbox.Text == "UART2") {
						inputTransceiver = "2";
					} else if (RS485_InputTransceiver_Textbox.Text == "UART3") {
						inputTransceiver = "3";
					} else {
						inputTransceiver = "3";
					}
					
					string outputTransceiver;
					outputTransceiver = string.Empty;
					
					// Output codes do not follow the order of the names: UART2 1, CAN0 2, UART3 4,
					// SPORT2 5, SPI0 6, CAN1 7, SPORT3 8, SPI2 9, SPI1 10. Every interface in this
					// handler repeats this table and only the fallback changes. For RS485 an empty
					// or unknown output sends "0", a code that none of the names produce.
					if (RS485_Output_TR_comboBox.Text == "UART2") {
						outputTransceiver = "1";
					} else if (RS485_Output_TR_comboBox.Text == "CAN0") {
						outputTransceiver = "2";
					} else if (RS485_Output_TR_comboBox.Text == "UART3") {
						outputTransceiver = "4";
					} else if (RS485_Output_TR_comboBox.Text == "SPORT2") {
						outputTransceiver = "5";
					} else if (RS485_Output_TR_comboBox.Text == "SPI0") {
						outputTransceiver = "6";
					} else if (RS485_Output_TR_comboBox.Text == "SPI1") {
						outputTransceiver = "10";
					} else if (RS485_Output_TR_comboBox.Text == "SPI2") {
						outputTransceiver = "9";
					} else if (RS485_Output_TR_comboBox.Text == "CAN1") {
						outputTransceiver = "7";
					} else if (RS485_Output_TR_comboBox.Text == "SPORT3") {
						outputTransceiver = "8";
					} else {
						outputTransceiver = "0";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol is free text sent unchanged, and it falls back to "RS485" only when
					// the combo is empty. The tooltip below shows the combo text, not this
					// fallback.
					if (!string.IsNullOrEmpty(RS485_ProtocolcomboBox00.Text)) {
						protocol = RS485_ProtocolcomboBox00.Text;
					} else {
						protocol = "RS485";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// The RS485 interface maps "UART2" to "2" and "UART3" to "3", with "2" for
					// anything else. An empty combo and UART2 therefore send the same value.
					if (RS485_InterfacecomboBox00.Text == "UART2") {
						_interface = "2";
					} else if (RS485_InterfacecomboBox00.Text == "UART3") {
						_interface = "3";
					} else {
						_interface = "2";
					}
					
					string path;
					// The file name is fixed and sits in the application folder. Every RS485
					// press, enable or disable, rewrites the same RS485.xml, and the folder must
					// be writable for a fresh file to be produced.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
					
					try {
						// The writer emits a standalone declaration, a root element, whatever
						// createNodeUART0 writes from the twelve values, and the closing tag. Any
						// exception is caught and dropped, so the read-back below sees whatever
						// the file holds at that moment, which can be the file from an earlier
						// press.
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						// Formatting and Indentation are set after the declaration and shape only
						// what is written after them. The on-disk layout does not reach the board,
						// because the copy below rebuilds the layout.
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						// createNodeUART0 gets the open writer between root's start and end.
						// Whatever it writes must have its own elements closed, so that the
						// WriteEndElement below ends root. The argument order puts flowControl
						// before duplex, the reverse of the order in which they were computed.
						RS485_TRX.createNodeUART0(RS485_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, duplex, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						// Close flushes the buffered output and releases the file before the
						// XmlTextReader below opens it by the same path. Without it the reader
						// could meet an incomplete document.
						textWritter.Close();
						
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
					// The file just written is read back and copied node by node into sb. The
					// copy, not the file, is what goes to the board. Only Element, Text,
					// XmlDeclaration, ProcessingInstruction, Comment and EndElement nodes reach
					// the writer. Attributes are not carried over, because WriteStartElement
					// receives only reader.Name. Whitespace nodes are dropped, and Indent rebuilds
					// the layout. An empty element such as <a/> is reported as a single Element
					// node with no EndElement, so the copy closes it at once.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						// Read advances one node at a time and returns false at the end of the
						// file. A missing or malformed file makes the reader throw here, and
						// because this copy has no try around it, the exception leaves the handler
						// before anything is sent.
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
									
								case XmlNodeType.Text:
									writer.WriteString(reader.Value);
									break;
									
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
									// The XML declaration is read as a node named "xml" whose
									// value is its attribute text, such as version and encoding.
									// It is written back through WriteProcessingInstruction under
									// that same name, which XmlWriter accepts only as the first
									// output of the document.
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
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					try {
						// Send_Transceiver_Configuration receives the configuration socket and the
						// whole XML text. The empty catch means a failed send leaves no trace, and
						// the code below still reports the interface as Enabled and checks its
						// button.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						// This TimedDialog is built with 800, has an empty body and is disposed at
						// once, so whatever it does happens in its constructor and Dispose. It
						// sits inside the same try as the send, so it is skipped when the send
						// throws.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					// The visible updates run between the constructor and Dispose of a second
					// TimedDialog built with 200. This one is outside any try and runs whether or
					// not the send succeeded.
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// The tooltip shows the raw combo texts, not the values that were sent.
						// Example: with an empty protocol combo and UART3 chosen, the board
						// receives "RS485" and "3" while the tooltip reads "/UART3 Enabled".
						ToolTip2.Show(RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + " Enabled", this.rs485_chekbutton);
						rs485_chekbutton.Checked = true;
						Board_Config_panel.Visible = true;
						// SteelBlue marks the button as enabled. No code in this handler sets this
						// BackColor again; the disable branches change only the button's Checked
						// state and, after a close, its ForeColor.
						rs485_chekbutton.BackColor = Color.SteelBlue;
					}
					
				} else {
					// Nothing was sent, so SetItemChecked(0, false) returns the row to unchecked
					// to match the board. The detail enable box and the RS485_TR_Enable value are
					// left as they were.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(0, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 0 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(0) == false)) {
				
				// Disabling also requires the configuration socket. The RS485 data socket on user
				// then decides whether a close step comes before the settings message.
				if (evalboard.clientSocket_config.Connected) {
					// The detail enable box is cleared before anything is sent. The status test
					// further down, in the close step, reads this box.
					RS485_TR_EnablecheckBox.Checked = false;
					
					//'close Tr
					if (!user.clientSocket_RS485.Connected) {
						
						// This branch runs while the RS485 data socket is not connected. No close
						// command is needed, and only the settings message with enable "0" goes
						// out.
						RS485_TR_Enable = string.Empty;
						RS485_TR_Enable = "0";
						
						// The settings below are derived exactly as in the enable path, so the
						// board receives the current choices with only the enable flag changed. A
						// change to any mapping has to be made in all three RS485 copies to keep
						// the messages consistent.
						string baudRate;
						baudRate = string.Empty;
						
						if (!string.IsNullOrEmpty(RS485_BaudRate_comboBox.Text)) {
							baudRate = RS485_BaudRate_comboBox.Text;
						} else {
							baudRate = "110";
						}
						
						string parity;
						parity = string.Empty;
						
						if (RS485_Parity_comboBox.Text == "none") {
							parity = "0";
						} else if (RS485_Parity_comboBox.Text == "odd") {
							parity = "1";
						} else if (RS485_Parity_comboBox.Text == "even") {
							parity = "2";
						} else {
							parity = "0";
						}
						
						string stopBit;
						stopBit = string.Empty;
						
						if (RS485_StopBitscomboBox15.Text == "1") {
							stopBit = "1";
						} else if (RS485_StopBitscomboBox15.Text == "2") {
							stopBit = "2";
						} else {
							stopBit = "1";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						if (RS485_WRSize_comboBox.Text == "7") {
							wordSize = "7";
						} else if (RS485_WRSize_comboBox.Text == "8") {
							wordSize = "8";
						} else {
							wordSize = "7";
						}
						
						string duplex;
						duplex = string.Empty;
						
						if (RS485_DuplexcomboBox00.Text == "Half Duplex") {
							duplex = "1";
						} else if (RS485_DuplexcomboBox00.Text == "Full Duplex") {
							duplex = "0";
						} else {
							duplex = "0";
						}
						
						string flowControl;
						flowControl = string.Empty;
						
						if (RS485_FlowControlcomboBox.Text == "Yes") {
							flowControl = "1";
						} else if (RS485_FlowControlcomboBox.Text == "None") {
							flowControl = "0";
						} else {
							flowControl = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (RS485_RoutingEnablecheckBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (RS485_InputTransceiver_Textbox.Text == "UART2") {
							inputTransceiver = "2";
						} else if (RS485_InputTransceiver_Textbox.Text == "UART3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// This is the same output table as above. Example: picking SPI1 sends "10"
						// and picking SPI2 sends "9", so the two codes run the opposite way to the
						// interface numbers.
						if (RS485_Output_TR_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (RS485_Output_TR_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (RS485_Output_TR_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (RS485_Output_TR_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (RS485_Output_TR_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (RS485_Output_TR_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (RS485_Output_TR_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (RS485_Output_TR_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (RS485_Output_TR_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "0";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(RS485_ProtocolcomboBox00.Text)) {
							protocol = RS485_ProtocolcomboBox00.Text;
						} else {
							protocol = "RS485";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (RS485_InterfacecomboBox00.Text == "UART2") {
							_interface = "2";
						} else if (RS485_InterfacecomboBox00.Text == "UART3") {
							_interface = "3";
						} else {
							_interface = "2";
						}
						
						string path;
						// Disable writes to the same RS485.xml as enable, replacing the enabled
						// settings on disk with these.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// The only value that differs from the enable call is RS485_TR_Enable,
							// which is now "0".
							RS485_TRX.createNodeUART0(RS485_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, duplex, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
						// This is the same node-by-node copy as in the enable path, so the text
						// differs from the enabled message only in the enable value.
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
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
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// As when enabling, a failed send is dropped without notice, and the
							// tooltip below still says Disabled.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// Unlike enabling, every disable branch also hides Initial_panel while it
						// shows Board_Config_panel. The button loses its check mark but keeps the
						// background colour that enabling gave it.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + " Disabled", this.rs485_chekbutton);
							rs485_chekbutton.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					
						
					} else if (user.clientSocket_RS485.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_RS485.Connected) {
							
							string TransceiverId;
							// Id "3" tells createNode_CloseConnection which link to close. Each
							// interface uses its own id in this handler: CAN0 "0", SPI "1", RS232
							// "2", RS485 "3", LVDS "4" and I2C "5".
							TransceiverId = "3";
							
							string path0;
							// The close command has a file of its own, CloseConnectionRS485.xml,
							// so it never overwrites RS485.xml. It is rebuilt on every pass
							// through this branch.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// createNode_CloseConnection receives only the id and the open
								// writer, inside root. No value from the RS485 controls goes into
								// this message.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionRS485.xml");

							// Here the read-back sits inside try. If reading fails, sb0 keeps
							// whatever was copied before the failure, possibly nothing, and that
							// text is still sent below.
							try {
								using (XmlTextReader reader = new XmlTextReader(xmlPath0))
								using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
								{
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
							} catch {
							}
							
							string xmlcontents0;

							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command travels on the configuration socket, not on
								// the RS485 data socket, and goes through Send_Data_To_Transceiver
								// rather than Send_Transceiver_Configuration. No TimedDialog
								// follows it, so the disconnect comes straight after.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// The data socket is disconnected only after the close command has
								// been handed over. The colour and status updates below share this
								// try, so they are skipped if Disconnect_Transceiver throws.
								user.Disconnect_Transceiver(user.clientSocket_RS485);
								
								// A transparent ON box and a red OFF box show the link as down,
								// and the button's text returns to black.
								RS485_ON_checkBox.BackColor = Color.Transparent;
								RS485_OFF_checkBox.BackColor = Color.Red;
								rs485_chekbutton.ForeColor = Color.Black;
								
								
								// The non-short-circuit & reads all three values. RS485_Status
								// keeps a "protocol/interface," entry such as "RS485/UART2," only
								// if the socket still reports Connected after the disconnect and
								// both boxes are checked. Otherwise it is emptied and drops out of
								// the summary.
								if (user.clientSocket_RS485.Connected & rs485_chekbutton.Checked & RS485_TR_EnablecheckBox.Checked) {
									RS485_Status = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + ",";
								} else {
									RS485_Status = "";
								}
								
								// board_State chooses between the summary and a blank label. The
								// summary joins the eight status fields in this fixed order, each
								// ending in a comma when set. Example: RS485 "RS485/UART2," and
								// SPI "SPI/SPI0," with the rest empty give
								// "RS485/UART2,SPI/SPI0,".
								if (board_State) {
									EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
								} else {
									EnableTransceiverslabel.Text = "";
								}
								
							} catch {
							}
							
						} else {
						}
						
						
						// After the close step this branch still sends the settings message. A
						// connected RS485 link therefore gets two messages in turn: the close
						// command, then the settings with enable "0", derived as in the enable
						// path.
						RS485_TR_Enable = string.Empty;
						RS485_TR_Enable = "0";
						
						string baudRate;
						baudRate = string.Empty;
						
						if (!string.IsNullOrEmpty(RS485_BaudRate_comboBox.Text)) {
							baudRate = RS485_BaudRate_comboBox.Text;
						} else {
							baudRate = "110";
						}
						
						string parity;
						parity = string.Empty;
						
						if (RS485_Parity_comboBox.Text == "none") {
							parity = "0";
						} else if (RS485_Parity_comboBox.Text == "odd") {
							parity = "1";
						} else if (RS485_Parity_comboBox.Text == "even") {
							parity = "2";
						} else {
							parity = "0";
						}
						
						string stopBit;
						stopBit = string.Empty;
						
						if (RS485_StopBitscomboBox15.Text == "1") {
							stopBit = "1";
						} else if (RS485_StopBitscomboBox15.Text == "2") {
							stopBit = "2";
						} else {
							stopBit = "1";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						if (RS485_WRSize_comboBox.Text == "7") {
							wordSize = "7";
						} else if (RS485_WRSize_comboBox.Text == "8") {
							wordSize = "8";
						} else {
							wordSize = "7";
						}
						
						string duplex;
						duplex = string.Empty;
						
						if (RS485_DuplexcomboBox00.Text == "Half Duplex") {
							duplex = "1";
						} else if (RS485_DuplexcomboBox00.Text == "Full Duplex") {
							duplex = "0";
						} else {
							duplex = "0";
						}
						
						string flowControl;
						flowControl = string.Empty;
						
						if (RS485_FlowControlcomboBox.Text == "Yes") {
							flowControl = "1";
						} else if (RS485_FlowControlcomboBox.Text == "None") {
							flowControl = "0";
						} else {
							flowControl = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (RS485_RoutingEnablecheckBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (RS485_InputTransceiver_Textbox.Text == "UART2") {
							inputTransceiver = "2";
						} else if (RS485_InputTransceiver_Textbox.Text == "UART3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// This is the output table once more, with the RS485 fallback "0".
						// Example: "SPORT2" sends "5" and "SPORT3" sends "8".
						if (RS485_Output_TR_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (RS485_Output_TR_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (RS485_Output_TR_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (RS485_Output_TR_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (RS485_Output_TR_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (RS485_Output_TR_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (RS485_Output_TR_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (RS485_Output_TR_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (RS485_Output_TR_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "0";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(RS485_ProtocolcomboBox00.Text)) {
							protocol = RS485_ProtocolcomboBox00.Text;
						} else {
							protocol = "RS485";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (RS485_InterfacecomboBox00.Text == "UART2") {
							_interface = "2";
						} else if (RS485_InterfacecomboBox00.Text == "UART3") {
							_interface = "3";
						} else {
							_interface = "2";
						}
						
						string path;
						// This is the same RS485.xml as in the other two RS485 branches, and this
						// write replaces it again.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// The call is built with RS485_TR_Enable at "0", exactly as in the
							// other disable branch.
							RS485_TRX.createNodeUART0(RS485_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, duplex, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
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
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						
						try {
							// The send runs as in the other branches: a failure is silent, and the
							// Disabled tooltip below appears either way.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// The closing UI matches the other disable branch: the button is
						// unchecked, Board_Config_panel is shown and Initial_panel is hidden.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text + " Disabled", this.rs485_chekbutton);
							rs485_chekbutton.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
					
				} else {
					// The board still has RS485 enabled, so SetItemChecked(0, true) puts the check
					// mark back. The detail enable box has not been changed in this case.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(0, true);
				}
			}
			
			//'RS232
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 1 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(1) == true)) {
				// The RS232 block follows the RS485 one step for step, with its own controls and
				// files and a few different fallbacks noted below. Enabling again depends only on
				// the configuration socket.
				if (evalboard.clientSocket_config.Connected) {
					// The detail enable box for RS232 is set before the message values are read,
					// as for RS485.
					RS232_TransceiverEnable_checkBox.Checked = true;
					
					string parity;
					parity = string.Empty;
					
					// Parity uses the same codes as RS485. It is derived before the enable flag
					// here, which changes nothing, since none of these values depends on another.
					if (RS232_Parity_comboBox.Text == "none") {
						parity = "0";
					} else if (RS232_Parity_comboBox.Text == "odd") {
						parity = "1";
					} else if (RS232_Parity_comboBox.Text == "even") {
						parity = "2";
					} else {
						parity = "0";
					}
					
					RS232_TR_Enable = string.Empty;
					// RS232_TR_Enable is the form-level RS232 counterpart of RS485_TR_Enable, and
					// the "1" stays set after the call.
					RS232_TR_Enable = "1";
					
					string baudRate;
					baudRate = string.Empty;
					
					// The baud-rate text passes through unchecked, with "110" only when the combo
					// is empty.
					if (!string.IsNullOrEmpty(RS232_BaudRate_comboBox.Text)) {
						baudRate = RS232_BaudRate_comboBox.Text;
					} else {
						baudRate = "110";
					}
					
					string stopBit;
					stopBit = string.Empty;
					
					// Stop bits are "1" or "2", and any other text, an empty combo included, is
					// sent as "1".
					if (RS232_StopBit_comboBox.Text == "1") {
						stopBit = "1";
					} else if (RS232_StopBit_comboBox.Text == "2") {
						stopBit = "2";
					} else {
						stopBit = "1";
					}
					
					string wordSize;
					wordSize = string.Empty;
					
					// Only "7" and "8" pass as word size; anything else, including an empty combo,
					// sends "7", as for RS485.
					if (RS232_WordSize_comboBox.Text == "7") {
						wordSize = "7";
					} else if (RS232_WordSize_comboBox.Text == "8") {
						wordSize = "8";
					} else {
						wordSize = "7";
					}
					
					string flowControl;
					flowControl = string.Empty;
					
					// Flow control reads RS232_FlowCntrlcomboBox: "Yes" sends "1", and everything
					// else, "None" included, sends "0".
					if (RS232_FlowCntrlcomboBox.Text == "Yes") {
						flowControl = "1";
					} else if (RS232_FlowCntrlcomboBox.Text == "None") {
						flowControl = "0";
					} else {
						flowControl = "0";
					}
					
					string enableRouting;
					enableRouting = string.Empty;
					
					// The routing flag comes straight from RS232_EnableRoutingcheckBox as "1" or
					// "0".
					if (RS232_EnableRoutingcheckBox.Checked == true) {
						enableRouting = "1";
					} else {
						enableRouting = "0";
					}
					
					string inputTransceiver;
					inputTransceiver = string.Empty;
					
					// The input transceiver mapping matches RS485: "UART2" gives "2", and all
					// other text gives "3".
					if (RS232_InputTransceivertextBox.Text == "UART2") {
						inputTransceiver = "2";
					} else if (RS232_InputTransceivertextBox.Text == "UART3") {
						inputTransceiver = "3";
					} else {
						inputTransceiver = "3";
					}
					
					string outputTransceiver;
					outputTransceiver = string.Empty;
					
					// This is the same output table as for RS485, but the fallback is "4", the
					// code UART3 gets. An empty output combo is therefore sent as if UART3 had
					// been picked.
					if (RS232_OutputTransceivercomboBox.Text == "UART2") {
						outputTransceiver = "1";
					} else if (RS232_OutputTransceivercomboBox.Text == "CAN0") {
						outputTransceiver = "2";
					} else if (RS232_OutputTransceivercomboBox.Text == "UART3") {
						outputTransceiver = "4";
					} else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") {
						outputTransceiver = "5";
					} else if (RS232_OutputTransceivercomboBox.Text == "SPI0") {
						outputTransceiver = "6";
					} else if (RS232_OutputTransceivercomboBox.Text == "SPI1") {
						outputTransceiver = "10";
					} else if (RS232_OutputTransceivercomboBox.Text == "SPI2") {
						outputTransceiver = "9";
					} else if (RS232_OutputTransceivercomboBox.Text == "CAN1") {
						outputTransceiver = "7";
					} else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") {
						outputTransceiver = "8";
					} else {
						outputTransceiver = "4";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol falls back to "RS232" for an empty combo, and any other text goes
					// out unchanged.
					if (!string.IsNullOrEmpty(RS232_Protocol_comboBox.Text)) {
						protocol = RS232_Protocol_comboBox.Text;
					} else {
						protocol = "RS232";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// Unlike RS485, the RS232 interface falls back to "3", the UART3 code, so an
					// empty combo and UART3 send the same value.
					if (RS232_Interface_comboBox.Text == "UART2") {
						_interface = "2";
					} else if (RS232_Interface_comboBox.Text == "UART3") {
						_interface = "3";
					} else {
						_interface = "3";
					}
					
					string path;
					// The RS232 settings go to a fixed file of their own, RS232.xml, which the
					// three RS232 branches share.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						
						// createNodeUART1 takes eleven values and the writer. It has no duplex
						// value, so no duplex control is read for RS232.
						RS232_TRX.createNodeUART1(RS232_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, enableRouting, inputTransceiver, outputTransceiver, protocol,
						                          _interface, textWritter);
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
						
						
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
					// This is the same read-back copy as for RS485; the comment there lists which
					// kinds of node survive.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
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
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					
					try {
						// The send and the empty TimedDialog behave as for RS485: a failure is
						// dropped, and the UI still shows Enabled.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					// RS232_checkBox plays the part that rs485_chekbutton plays for RS485: it
					// anchors the tooltip, takes the check mark and turns SteelBlue.
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						ToolTip2.Show(RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + " Enabled", this.RS232_checkBox);
						RS232_checkBox.Checked = true;
						Board_Config_panel.Visible = true;
						RS232_checkBox.BackColor = Color.SteelBlue;
					}
					
				} else {
					// No message was sent, so row 1 is unchecked again and the RS232 detail box is
					// left alone.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(1, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 1 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(1) == false)) {
				// Disabling RS232 requires the configuration socket.
				// RS232_TransceiverEnable_checkBox is cleared before the RS232 data socket is
				// tested.
				if (evalboard.clientSocket_config.Connected) {
					RS232_TransceiverEnable_checkBox.Checked = false;
					
					// With the RS232 data socket closed there is nothing to shut down, so only the
					// settings with enable "0" are sent.
					if (!user.clientSocket_RS232.Connected) {
						
						// The settings are derived as in the RS232 enable path, and only
						// RS232_TR_Enable differs.
						string parity;
						parity = string.Empty;
						
						if (RS232_Parity_comboBox.Text == "none") {
							parity = "0";
						} else if (RS232_Parity_comboBox.Text == "odd") {
							parity = "1";
						} else if (RS232_Parity_comboBox.Text == "even") {
							parity = "2";
						} else {
							parity = "0";
						}
						
						RS232_TR_Enable = string.Empty;
						// RS232_TR_Enable at "0" is the one value that differs from the enable
						// message.
						RS232_TR_Enable = "0";
						
						string baudRate;
						baudRate = string.Empty;
						
						if (!string.IsNullOrEmpty(RS232_BaudRate_comboBox.Text)) {
							baudRate = RS232_BaudRate_comboBox.Text;
						} else {
							baudRate = "110";
						}
						
						string stopBit;
						stopBit = string.Empty;
						
						if (RS232_StopBit_comboBox.Text == "1") {
							stopBit = "1";
						} else if (RS232_StopBit_comboBox.Text == "2") {
							stopBit = "2";
						} else {
							stopBit = "1";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						// Word size as above.
						if (RS232_WordSize_comboBox.Text == "7") {
							wordSize = "7";
						} else if (RS232_WordSize_comboBox.Text == "8") {
							wordSize = "8";
						} else {
							wordSize = "7";
						}
						
						string flowControl;
						flowControl = string.Empty;
						
						if (RS232_FlowCntrlcomboBox.Text == "Yes") {
							flowControl = "1";
						} else if (RS232_FlowCntrlcomboBox.Text == "None") {
							flowControl = "0";
						} else {
							flowControl = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (RS232_EnableRoutingcheckBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (RS232_InputTransceivertextBox.Text == "UART2") {
							inputTransceiver = "2";
						} else if (RS232_InputTransceivertextBox.Text == "UART3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// The output table again, with fallback "4". Example: "CAN1" sends "7" and
						// "CAN0" sends "2".
						if (RS232_OutputTransceivercomboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (RS232_OutputTransceivercomboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (RS232_OutputTransceivercomboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (RS232_OutputTransceivercomboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "4";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(RS232_Protocol_comboBox.Text)) {
							protocol = RS232_Protocol_comboBox.Text;
						} else {
							protocol = "RS232";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (RS232_Interface_comboBox.Text == "UART2") {
							_interface = "2";
						} else if (RS232_Interface_comboBox.Text == "UART3") {
							_interface = "3";
						} else {
							_interface = "3";
						}
						
						string path;
						// This overwrites RS232.xml with the disabled settings.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// The call is the same as in the enable path, with RS232_TR_Enable now
							// "0".
							RS232_TRX.createNodeUART1(RS232_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, enableRouting, inputTransceiver, outputTransceiver, protocol,
							                          _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
						// The copy and its node handling match the RS232 enable path.
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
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
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						
						try {
							// Failures are swallowed as before, and the Disabled tooltip below
							// appears either way.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							// This text has two spaces before Disabled, as do the LVDS and I2C
							// disable texts, while RS485, CAN0 and SPI use one.
							ToolTip2.Show(RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + "  Disabled", this.RS232_checkBox);
							RS232_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					
						
					} else if (user.clientSocket_RS232.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_RS232.Connected) {
							
							string TransceiverId;
							// RS232's close command uses id "2".
							TransceiverId = "2";
							
							string path0;
							// This is a close-command file of its own for RS232, rebuilt on each
							// pass and kept apart from RS232.xml.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// Only the id reaches the close message. None of the RS232
								// settings are written into it.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionrs232.xml");

							try {
								// The read-back is wrapped in try as in the RS485 close step, so a
								// read failure still leads to a send of whatever sb0 holds.
								using (XmlTextReader reader = new XmlTextReader(xmlPath0))
								using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
								{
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
							} catch {
							}
							string xmlcontents0;
							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command goes out on the configuration socket, with
								// failures ignored, before the data socket is dropped.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// The disconnect follows the close command, and the colour and
								// status updates below run only if it returns normally.
								user.Disconnect_Transceiver(user.clientSocket_RS232);
								
								// The RS232 indicators use the same red OFF and transparent ON
								// signalling as RS485, and the button's text returns to black.
								RS232_OFFcheckBox.BackColor = Color.Red;
								RS232_ONcheckBox.BackColor = Color.Transparent;
								RS232_checkBox.ForeColor = Color.Black;
								
								
								// RS232_Status keeps "protocol/interface," only while the socket
								// still reports Connected and both RS232 boxes are checked.
								// Otherwise it is emptied.
								if (user.clientSocket_RS232.Connected & RS232_checkBox.Checked & RS232_TransceiverEnable_checkBox.Checked) {
									RS232_Status = RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + ",";
								} else {
									RS232_Status = "";
								}
								
								// The summary label is rebuilt from all eight status fields, or
								// blanked when board_State is false, so an RS232 change also
								// refreshes how the other entries are shown.
								if (board_State) {
									EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
								} else {
									EnableTransceiverslabel.Text = "";
								}
								
								
								
							} catch {
							}
							
						} else {
						}
						
						
						
						// As with RS485, a connected RS232 link gets the close command first and
						// then the full settings with enable "0", derived the same way as above.
						string parity;
						parity = string.Empty;
						
						if (RS232_Parity_comboBox.Text == "none") {
							parity = "0";
						} else if (RS232_Parity_comboBox.Text == "odd") {
							parity = "1";
						} else if (RS232_Parity_comboBox.Text == "even") {
							parity = "2";
						} else {
							parity = "0";
						}
						
						RS232_TR_Enable = string.Empty;
						RS232_TR_Enable = "0";
						
						string baudRate;
						baudRate = string.Empty;
						
						if (!string.IsNullOrEmpty(RS232_BaudRate_comboBox.Text)) {
							baudRate = RS232_BaudRate_comboBox.Text;
						} else {
							baudRate = "110";
						}
						
						string stopBit;
						stopBit = string.Empty;
						
						if (RS232_StopBit_comboBox.Text == "1") {
							stopBit = "1";
						} else if (RS232_StopBit_comboBox.Text == "2") {
							stopBit = "2";
						} else {
							stopBit = "1";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						if (RS232_WordSize_comboBox.Text == "7") {
							wordSize = "7";
						} else if (RS232_WordSize_comboBox.Text == "8") {
							wordSize = "8";
						} else {
							wordSize = "7";
						}
						
						string flowControl;
						flowControl = string.Empty;
						
						if (RS232_FlowCntrlcomboBox.Text == "Yes") {
							flowControl = "1";
						} else if (RS232_FlowCntrlcomboBox.Text == "None") {
							flowControl = "0";
						} else {
							flowControl = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (RS232_EnableRoutingcheckBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (RS232_InputTransceivertextBox.Text == "UART2") {
							inputTransceiver = "2";
						} else if (RS232_InputTransceivertextBox.Text == "UART3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// The output table once more, with the RS232 fallback "4".
						if (RS232_OutputTransceivercomboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (RS232_OutputTransceivercomboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (RS232_OutputTransceivercomboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (RS232_OutputTransceivercomboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (RS232_OutputTransceivercomboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "4";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(RS232_Protocol_comboBox.Text)) {
							protocol = RS232_Protocol_comboBox.Text;
						} else {
							protocol = "RS232";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (RS232_Interface_comboBox.Text == "UART2") {
							_interface = "2";
						} else if (RS232_Interface_comboBox.Text == "UART3") {
							_interface = "3";
						} else {
							_interface = "3";
						}
						
						string path;
						// This is the third writer of RS232.xml among the RS232 branches, and all
						// three produce the same shape of document.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// The call matches the other RS232 disable branch, with enable "0".
							RS232_TRX.createNodeUART1(RS232_TR_Enable, baudRate, parity, stopBit, wordSize, flowControl, enableRouting, inputTransceiver, outputTransceiver, protocol,
							                          _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS232.xml");
						// The read-back handles nodes the same way as every other settings copy.
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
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
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// A failed send is swallowed here too, without changing what the UI
							// shows.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// The closing UI matches the other RS232 disable branch.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(RS232_Protocol_comboBox.Text + "/" + RS232_Interface_comboBox.Text + "  Disabled", this.RS232_checkBox);
							RS232_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
				} else {
					// Row 1 is checked again, because the board was not told to disable RS232.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(1, true);
				}
			}
			
			
			//'CAN0
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 2 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(2) == true)) {
				// Enabling CAN0 requires the configuration socket. Unlike the serial interfaces,
				// its settings include twelve filter fields typed in binary, which are converted
				// before anything is written or sent.
				if (evalboard.clientSocket_config.Connected) {
					CAN_TransceiverEnable_checkBox00.Checked = true;
					
					CAN_TR_Enable = string.Empty;
					// CAN_TR_Enable is set before the filter fields are converted. If a conversion
					// fails and the handler returns, this value is already "1" and the detail
					// enable box is already checked, while the board has received nothing.
					CAN_TR_Enable = "1";
					
					string enableErrorFilter;
					enableErrorFilter = string.Empty;
					
					// enableErrorFilter mirrors CAN_ErrFilter_checkBox00, and the same box also
					// gates every bit of the error mask built further down.
					if (CAN_ErrFilter_checkBox00.Checked == true) {
						enableErrorFilter = "1";
					} else {
						enableErrorFilter = "0";
					}
					
					// The twelve filter strings are filled in evaluation order with alternating
					// widths. RTRMsgValid, AcceptanceMask0, AcceptanceMask1, AcceptanceCode2,
					// RTRMsgValid2 and AcceptanceMask3 use three hex digits, while
					// AcceptanceCode0, AcceptanceCode1, RTRMsgValid1, AcceptanceMask2,
					// AcceptanceCode3 and RTRMsgValid3 use eight.
					string RTRMsgValid;
					RTRMsgValid = string.Empty;
					
					string AcceptanceCode0;
					AcceptanceCode0 = string.Empty;
					
					string AcceptanceMask0;
					AcceptanceMask0 = string.Empty;
					
					string AcceptanceCode1;
					AcceptanceCode1 = string.Empty;
					
					
					
					
					// Each filter field reads binary digits from its text box and sends them as
					// zero-padded upper-case hex. Convert.ToInt32(text, 2) accepts at most 32
					// digits of 0 and 1. A 32-digit value with the top bit set comes out negative
					// and prints as its two's complement: 32 ones give "FFFFFFFF". Empty text, any
					// other character, or more than 32 digits throws. In that case the message box
					// appears and the press stops there: nothing is written or sent.
					if (checkBox52.Checked == true) {
						try {
							// Example: textBox49 holding "10100000001" converts to 1281 and prints
							// as "501", and "1" prints as "001". X3 is only a minimum width, so
							// twelve ones (4095) give "FFF" but thirteen ones give "1FFF".
							RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32(this.textBox49.Text, 2));
						} catch {
							// The message appears for the first failing field only; the user fixes
							// it and clicks the row again.
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						// An unchecked field sends zero. The number of zeros in the literal makes
						// no difference: eleven here and twenty-nine in the eight-digit defaults
						// both give 0, printed as "000" or "00000000".
						RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox46.Checked) {
						try {
							// Example for an eight-digit field: textBox34 holding "10101010"
							// converts to 170 and prints as "000000AA".
							AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32(this.textBox34.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						// The eight-digit zero default prints as eight zeros, whatever the
						// literal's length.
						AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					if (checkBox51.Checked == true) {
						try {
							// Each check box enables one text box: checkBox52 with textBox49,
							// checkBox46 with textBox34, checkBox51 with textBox48, checkBox44
							// with textBox26, checkBox50 with textBox47, checkBox45 with
							// textBox25, checkBox49 with textBox46, checkBox43 with textBox23,
							// checkBox48 with textBox45, checkBox29 with textBox22, checkBox47
							// with textBox44 and checkBox28 with textBox13.
							AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32(this.textBox48.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox44.Checked) {
						try {
							AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox26.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					string AcceptanceMask1;
					AcceptanceMask1 = string.Empty;
					
					string RTRMsgValid1;
					RTRMsgValid1 = string.Empty;
					
					string AcceptanceCode2;
					AcceptanceCode2 = string.Empty;
					
					string AcceptanceMask2;
					AcceptanceMask2 = string.Empty;
					
					
					if (checkBox50.Checked == true) {
						try {
							// A field whose box is unchecked is never parsed, so its text box may
							// hold anything without stopping the message.
							AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32(this.textBox47.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox45.Checked == true) {
						try {
							// RTRMsgValid1 uses eight digits although RTRMsgValid uses three; the
							// width follows the position in the sequence, not the name.
							RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox25.Text, 2));
						} catch {
							 MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					if (checkBox49.Checked == true) {
						try {
							// AcceptanceCode2 uses three digits while AcceptanceCode0 and
							// AcceptanceCode1 use eight, again because of its position.
							AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox46.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox43.Checked) {
						try {
							// AcceptanceMask2 is an eight-digit field. Example: "11111111"
							// converts to 255 and prints as "000000FF".
							AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32(this.textBox23.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					string RTRMsgValid2;
					RTRMsgValid2 = string.Empty;
					
					string AcceptanceCode3;
					AcceptanceCode3 = string.Empty;
					
					string AcceptanceMask3;
					AcceptanceMask3 = string.Empty;
					
					string RTRMsgValid3;
					RTRMsgValid3 = string.Empty;
					
					
					if (checkBox48.Checked == true) {
						try {
							RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox45.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox29.Checked == true) {
						try {
							AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox22.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					if (checkBox47.Checked == true) {
						try {
							AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32(this.textBox44.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
					}
					
					if (checkBox28.Checked) {
						try {
							// This is the last of the twelve conversions. Once it succeeds, no
							// other value in this block returns early.
							RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox13.Text, 2));
						} catch {
							MessageBox.Show("you must fill the field");
							return;
						}
					} else {
						RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
					}
					
					int errTR_EvnMask;
					errTR_EvnMask = 0;
					
					// The error mask adds one bit for each checked row of
					// ErrMaskListcheckedListBox00, row n giving 2 to the power n, but only while
					// CAN_ErrFilter_checkBox00 is checked. Example: rows 0, 3 and 8 checked give 1
					// + 8 + 256 = 265, and with the filter box clear the mask is 0 whatever is
					// checked. The list needs at least nine rows, because row 8 is read.
					if (ErrMaskListcheckedListBox00.GetItemChecked(0) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 1;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(1) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 2;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(2) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 4;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(3) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 8;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(4) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 16;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(5) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 32;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(6) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 64;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(7) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 128;
					}
					if (ErrMaskListcheckedListBox00.GetItemChecked(8) & CAN_ErrFilter_checkBox00.Checked) {
						errTR_EvnMask += 256;
					}
					
					string enableRouting;
					enableRouting = string.Empty;
					
					// The routing flag comes from CAN_RoutingEnable_checkBox00 as "1" or "0".
					if (CAN_RoutingEnable_checkBox00.Checked == true) {
						enableRouting = "1";
					} else {
						enableRouting = "0";
					}
					
					string inputTransceiver;
					inputTransceiver = string.Empty;
					
					// The CAN input transceiver is "0" for CAN0 and "1" for CAN1. Any other text,
					// an empty box included, sends "0".
					if (CAN_InputTransceiver_textBox00.Text == "CAN0") {
						inputTransceiver = "0";
					} else if (CAN_InputTransceiver_textBox00.Text == "CAN1") {
						inputTransceiver = "1";
					} else {
						inputTransceiver = "0";
					}
					
					string outputTransceiver;
					outputTransceiver = string.Empty;
					
					// This is the same output table as for the other interfaces, and CAN's
					// fallback is "2", the CAN0 code.
					if (CAN_OutputTransceiver_comboBox00.Text == "UART2") {
						outputTransceiver = "1";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") {
						outputTransceiver = "2";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") {
						outputTransceiver = "4";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") {
						outputTransceiver = "5";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") {
						outputTransceiver = "6";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") {
						outputTransceiver = "10";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") {
						outputTransceiver = "9";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") {
						outputTransceiver = "7";
					} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") {
						outputTransceiver = "8";
					} else {
						outputTransceiver = "2";
					}
					string baudrate;
					baudrate = string.Empty;
					
					
					// The bit-rate text goes out unchanged, with "125000" only when the text box
					// is empty.
					if (!string.IsNullOrEmpty(CAN_BitRate_textBox00.Text)) {
						baudrate = CAN_BitRate_textBox00.Text;
					} else {
						baudrate = "125000";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol falls back to "CAN" for an empty combo.
					if (!string.IsNullOrEmpty(CAN_Protocol_comboBox00.Text)) {
						protocol = CAN_Protocol_comboBox00.Text;
					} else {
						protocol = "CAN";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// Interface: "CAN0" gives "0", "CAN1" gives "1", and anything else gives "0".
					if (CAN_Interface_comboBox00.Text == "CAN0") {
						_interface = "0";
					} else if (CAN_Interface_comboBox00.Text == "CAN1") {
						_interface = "1";
					} else {
						_interface = "0";
					}
					
					string path;
					// All three CAN0 branches write the fixed file CAN0.xml.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						// createNodeCAN3 takes twenty-one values and then the writer, in this
						// order. errTR_EvnMask is passed as an int and every other value as a
						// string, and the twelve filter arguments alternate three-digit and
						// eight-digit strings.
						CAN_TRX.createNodeCAN3(CAN_TR_Enable, enableErrorFilter, errTR_EvnMask, RTRMsgValid, AcceptanceCode0, AcceptanceMask0, AcceptanceCode1, AcceptanceMask1, RTRMsgValid1,
						                       AcceptanceCode2, AcceptanceMask2, RTRMsgValid2, AcceptanceCode3, AcceptanceMask3, RTRMsgValid3, baudrate, enableRouting, inputTransceiver, outputTransceiver,
						                       protocol, _interface, textWritter);
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
					// This is the same read-back copy as for the other interfaces; the braces
					// around each case change nothing.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
						
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					
					try {
						// As elsewhere, a failed send is ignored, and the UI below still reports
						// CAN0 as enabled.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// The tooltip anchors to CAN0_Checkbutton and uses the raw protocol and
						// interface texts.
						ToolTip2.Show(CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + " Enabled", this.CAN0_Checkbutton);
						CAN0_Checkbutton.Checked = true;
						Board_Config_panel.Visible = true;
						CAN0_Checkbutton.BackColor = Color.SteelBlue;
					}
					
				} else {
					// Row 2 goes back to unchecked. The connection test comes first, so no filter
					// field was converted.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(2, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 2 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(2) == false)) {
				
				// Disabling CAN0 requires the configuration socket. The CAN data socket on user
				// then decides whether a close step comes first.
				if (evalboard.clientSocket_config.Connected) {
					CAN_TransceiverEnable_checkBox00.Checked = false;
					
					//'close Tr
					if (!user.clientSocket_CAN.Connected) {
						
						// With the CAN data socket closed, the filter fields are still converted
						// and the full settings are sent with CAN_TR_Enable at "0".
						CAN_TR_Enable = string.Empty;
						CAN_TR_Enable = "0";
						
						string enableErrorFilter;
						enableErrorFilter = string.Empty;
						
						if (CAN_ErrFilter_checkBox00.Checked == true) {
							enableErrorFilter = "1";
						} else {
							enableErrorFilter = "0";
						}
						
						string RTRMsgValid;
						RTRMsgValid = string.Empty;
						
						string AcceptanceCode0;
						AcceptanceCode0 = string.Empty;
						
						string AcceptanceMask0;
						AcceptanceMask0 = string.Empty;
						
						string AcceptanceCode1;
						AcceptanceCode1 = string.Empty;
						
						
						
						
						// Failing binary input behaves as on the enable path: a message box
						// appears and nothing is written or sent.
						if (checkBox52.Checked == true) {
							try {
								// When a field fails here the list row stays unchecked, because
								// nothing puts it back, while the board keeps CAN0 enabled until
								// the row is clicked again with valid input.
								RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32(this.textBox49.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox46.Checked) {
							try {
								AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32(this.textBox34.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox51.Checked == true) {
							try {
								AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32(this.textBox48.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox44.Checked) {
							try {
								AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox26.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						string AcceptanceMask1;
						AcceptanceMask1 = string.Empty;
						
						string RTRMsgValid1;
						RTRMsgValid1 = string.Empty;
						
						string AcceptanceCode2;
						AcceptanceCode2 = string.Empty;
						
						string AcceptanceMask2;
						AcceptanceMask2 = string.Empty;
						
						
						if (checkBox50.Checked == true) {
							try {
								AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32(this.textBox47.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox45.Checked == true) {
							try {
								RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox25.Text, 2));
							} catch {
								 MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox49.Checked == true) {
							try {
								AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox46.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox43.Checked) {
							try {
								AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32(this.textBox23.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						string RTRMsgValid2;
						RTRMsgValid2 = string.Empty;
						
						string AcceptanceCode3;
						AcceptanceCode3 = string.Empty;
						
						string AcceptanceMask3;
						AcceptanceMask3 = string.Empty;
						
						string RTRMsgValid3;
						RTRMsgValid3 = string.Empty;
						
						
						if (checkBox48.Checked == true) {
							try {
								RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox45.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox29.Checked == true) {
							try {
								AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox22.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox47.Checked == true) {
							try {
								AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32(this.textBox44.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox28.Checked) {
							try {
								RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox13.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						int errTR_EvnMask;
						errTR_EvnMask = 0;
						
						// The error mask is built as in the enable path, and the enable flag being
						// "0" does not change it.
						if (ErrMaskListcheckedListBox00.GetItemChecked(0) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 1;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(1) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 2;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(2) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 4;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(3) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 8;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(4) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 16;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(5) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 32;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(6) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 64;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(7) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 128;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(8) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 256;
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (CAN_RoutingEnable_checkBox00.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (CAN_InputTransceiver_textBox00.Text == "CAN0") {
							inputTransceiver = "0";
						} else if (CAN_InputTransceiver_textBox00.Text == "CAN1") {
							inputTransceiver = "1";
						} else {
							inputTransceiver = "0";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// The output table again, with the CAN fallback "2".
						if (CAN_OutputTransceiver_comboBox00.Text == "UART2") {
							outputTransceiver = "1";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") {
							outputTransceiver = "4";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "2";
						}
						
						string baudrate;
						baudrate = string.Empty;
						
						
						// The bit-rate fallback is "125000", as when enabling.
						if (!string.IsNullOrEmpty(CAN_BitRate_textBox00.Text)) {
							baudrate = CAN_BitRate_textBox00.Text;
						} else {
							baudrate = "125000";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(CAN_Protocol_comboBox00.Text)) {
							protocol = CAN_Protocol_comboBox00.Text;
						} else {
							protocol = "CAN";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (CAN_Interface_comboBox00.Text == "CAN0") {
							_interface = "0";
						} else if (CAN_Interface_comboBox00.Text == "CAN1") {
							_interface = "1";
						} else {
							_interface = "0";
						}
						
						string path;
						// Disabling writes over the same CAN0.xml as enabling.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// These are the same twenty-one values as in the enable call, with
							// CAN_TR_Enable now "0".
							CAN_TRX.createNodeCAN3(CAN_TR_Enable, enableErrorFilter, errTR_EvnMask, RTRMsgValid, AcceptanceCode0, AcceptanceMask0, AcceptanceCode1, AcceptanceMask1, RTRMsgValid1,
							                       AcceptanceCode2, AcceptanceMask2, RTRMsgValid2, AcceptanceCode3, AcceptanceMask3, RTRMsgValid3, baudrate, enableRouting, inputTransceiver, outputTransceiver,
							                       protocol, _interface, textWritter);
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
						// The copy and send steps are the same as when enabling.
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
							
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// A send failure is swallowed, as in every other branch.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						
						// CAN0_Checkbutton loses its check mark but keeps the SteelBlue background
						// that enabling gave it.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + " Disabled", this.CAN0_Checkbutton);
							CAN0_Checkbutton.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					} else if (user.clientSocket_CAN.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_CAN.Connected) {
							
							string TransceiverId;
							// CAN's close command uses id "0".
							TransceiverId = "0";
							
							string path0;
							// CloseConnectionCAN.xml holds only the close command and is kept
							// apart from CAN0.xml.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// The close message carries only the id, and no filter or bit-rate
								// value goes into it.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");

							try {
								// The read-back is inside try, as for the other close commands.
								using (XmlTextReader reader = new XmlTextReader(xmlPath0))
								using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
								{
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
							} catch {
							}
							string xmlcontents0;
							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command goes out first on the configuration socket,
								// with errors ignored.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// user.clientSocket_CAN is then disconnected, and the indicators
								// and status below are updated only if this call returns.
								user.Disconnect_Transceiver(user.clientSocket_CAN);
								
								// The CAN0 indicators switch to a transparent ON box and a red OFF
								// box, and the button text turns black.
								CAN0_ON_checkBox.BackColor = Color.Transparent;
								CAN0_OFF_checkBox.BackColor = Color.Red;
								CAN0_Checkbutton.ForeColor = Color.Black;
								
								
								// CAN0_Status keeps "protocol/interface," only while the socket
								// still reports Connected and both CAN0 boxes are checked.
								if (user.clientSocket_CAN.Connected & CAN0_Checkbutton.Checked & CAN_TransceiverEnable_checkBox00.Checked) {
									CAN0_Status = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + ",";
								} else {
									CAN0_Status = "";
								}
								
								
								
								// The summary label is rebuilt from all eight fields, with
								// CAN0_Status in fifth place, or blanked when board_State is
								// false.
								if (board_State) {
									EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
								} else {
									EnableTransceiverslabel.Text = "";
								}
								
							} catch {
							}
							
						} else {
						}
						
						// After the link is closed, the CAN0 disable settings are built and sent
						// as in the other branch. CAN_TR_Enable becomes "0" here, before the
						// filter fields are converted.
						CAN_TR_Enable = string.Empty;
						CAN_TR_Enable = "0";
						
						string enableErrorFilter;
						enableErrorFilter = string.Empty;
						
						if (CAN_ErrFilter_checkBox00.Checked == true) {
							enableErrorFilter = "1";
						} else {
							enableErrorFilter = "0";
						}
						
						string RTRMsgValid;
						RTRMsgValid = string.Empty;
						
						string AcceptanceCode0;
						AcceptanceCode0 = string.Empty;
						
						string AcceptanceMask0;
						AcceptanceMask0 = string.Empty;
						
						string AcceptanceCode1;
						AcceptanceCode1 = string.Empty;
						
						
						
						
						// Same binary-to-hex rules as above; see the enable path for widths and
						// failure behaviour (a failure stops after the close step above).
						if (checkBox52.Checked == true) {
							try {
								RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32(this.textBox49.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox46.Checked) {
							try {
								AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32(this.textBox34.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode0 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox51.Checked == true) {
							try {
								AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32(this.textBox48.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask0 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox44.Checked) {
							try {
								AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox26.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						string AcceptanceMask1;
						AcceptanceMask1 = string.Empty;
						
						string RTRMsgValid1;
						RTRMsgValid1 = string.Empty;
						
						string AcceptanceCode2;
						AcceptanceCode2 = string.Empty;
						
						string AcceptanceMask2;
						AcceptanceMask2 = string.Empty;
						
						
						if (checkBox50.Checked == true) {
							try {
								AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32(this.textBox47.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask1 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox45.Checked == true) {
							try {
								RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32(this.textBox25.Text, 2));
							} catch {
								 MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid1 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox49.Checked == true) {
							try {
								AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox46.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox43.Checked) {
							try {
								AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32(this.textBox23.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask2 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						string RTRMsgValid2;
						RTRMsgValid2 = string.Empty;
						
						string AcceptanceCode3;
						AcceptanceCode3 = string.Empty;
						
						string AcceptanceMask3;
						AcceptanceMask3 = string.Empty;
						
						string RTRMsgValid3;
						RTRMsgValid3 = string.Empty;
						
						
						if (checkBox48.Checked == true) {
							try {
								RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32(this.textBox45.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid2 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox29.Checked == true) {
							try {
								AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox22.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceCode3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						if (checkBox47.Checked == true) {
							try {
								AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32(this.textBox44.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							AcceptanceMask3 = string.Format("{0:X3}", Convert.ToInt32("00000000000", 2));
						}
						
						if (checkBox28.Checked) {
							try {
								RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32(this.textBox13.Text, 2));
							} catch {
								MessageBox.Show("you must fill the field");
								return;
							}
						} else {
							RTRMsgValid3 = string.Format("{0:X8}", Convert.ToInt32("00000000000000000000000000000", 2));
						}
						
						int errTR_EvnMask;
						errTR_EvnMask = 0;
						
						// The error mask is the same as before: bits from rows 0 to 8, set only
						// while the error filter box is checked.
						if (ErrMaskListcheckedListBox00.GetItemChecked(0) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 1;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(1) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 2;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(2) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 4;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(3) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 8;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(4) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 16;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(5) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 32;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(6) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 64;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(7) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 128;
						}
						if (ErrMaskListcheckedListBox00.GetItemChecked(8) & CAN_ErrFilter_checkBox00.Checked) {
							errTR_EvnMask += 256;
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (CAN_RoutingEnable_checkBox00.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (CAN_InputTransceiver_textBox00.Text == "CAN0") {
							inputTransceiver = "0";
						} else if (CAN_InputTransceiver_textBox00.Text == "CAN1") {
							inputTransceiver = "1";
						} else {
							inputTransceiver = "0";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// The output table with the CAN fallback "2".
						if (CAN_OutputTransceiver_comboBox00.Text == "UART2") {
							outputTransceiver = "1";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "UART3") {
							outputTransceiver = "4";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (CAN_OutputTransceiver_comboBox00.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "2";
						}
						
						string baudrate;
						baudrate = string.Empty;
						
						
						if (!string.IsNullOrEmpty(CAN_BitRate_textBox00.Text)) {
							baudrate = CAN_BitRate_textBox00.Text;
						} else {
							baudrate = "125000";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(CAN_Protocol_comboBox00.Text)) {
							protocol = CAN_Protocol_comboBox00.Text;
						} else {
							protocol = "CAN";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (CAN_Interface_comboBox00.Text == "CAN0") {
							_interface = "0";
						} else if (CAN_Interface_comboBox00.Text == "CAN1") {
							_interface = "1";
						} else {
							_interface = "0";
						}
						
						string path;
						// This is the third writer of CAN0.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// This call matches the other disable branch, with the enable value
							// "0".
							CAN_TRX.createNodeCAN3(CAN_TR_Enable, enableErrorFilter, errTR_EvnMask, RTRMsgValid, AcceptanceCode0, AcceptanceMask0, AcceptanceCode1, AcceptanceMask1, RTRMsgValid1,
							                       AcceptanceCode2, AcceptanceMask2, RTRMsgValid2, AcceptanceCode3, AcceptanceMask3, RTRMsgValid3, baudrate, enableRouting, inputTransceiver, outputTransceiver,
							                       protocol, _interface, textWritter);
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
							
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// The send is guarded the same way as in the other branches.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// The closing UI matches the other CAN0 disable branch.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + " Disabled", this.CAN0_Checkbutton);
							CAN0_Checkbutton.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
					
				} else {
					// Row 2 is checked again, because the board was not told to disable CAN0.
					MessageBox.Show("Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(2, true);
				}
			}
			
			
			//''LVDS
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 3 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(3) == true)) {
				// Enabling LVDS requires the configuration socket. Most of its settings are passed
				// through as typed, with fixed fallbacks for empty fields, and
				// LVDS_TRX.createNodeSPORT writes them into SPORT.xml.
				if (evalboard.clientSocket_config.Connected) {
					// The LVDS detail enable box is set first, as for the other interfaces.
					LVDS_TR_Enable_checkBox.Checked = true;
					
					// SPORT_TR_Enable is a local. The enable value is also stored in the
					// form-level LVDS_TR_Enable through the chained assignment below.
					string SPORT_TR_Enable;
					SPORT_TR_Enable = string.Empty;
					
					string wordSize;
					wordSize = string.Empty;
					
					string frameDelay;
					frameDelay = string.Empty;
					
					string activeHigh;
					activeHigh = string.Empty;
					
					string intClockTx;
					intClockTx = string.Empty;
					
					string intClockRx;
					intClockRx = string.Empty;
					
					string baudRateTx;
					baudRateTx = string.Empty;
					
					string baudRateRx;
					baudRateRx = string.Empty;
					
					string secEnable;
					secEnable = string.Empty;
					
					// The chained assignment sets LVDS_TR_Enable to "1" and passes the same value
					// to the local, which is the copy that goes into the message.
					SPORT_TR_Enable = LVDS_TR_Enable = "1";
					
					
					// Word size is sent as typed, with "8" when empty. Unlike the UART word size,
					// it is not limited to a short list.
					if (!string.IsNullOrEmpty(LVDS_WordSizecomboBox.Text)) {
						wordSize = LVDS_WordSizecomboBox.Text;
					} else {
						wordSize = "8";
					}
					
					// Frame delay is sent as typed, with "0" when empty.
					if (!string.IsNullOrEmpty(LVDS_FrameDelay_comboBox.Text)) {
						frameDelay = LVDS_FrameDelay_comboBox.Text;
					} else {
						frameDelay = "0";
					}
					
					// activeHigh takes the text of LVDS_ActiveLow_comboBox unchanged, with "0"
					// when empty.
					if (!string.IsNullOrEmpty(LVDS_ActiveLow_comboBox.Text)) {
						activeHigh = LVDS_ActiveLow_comboBox.Text;
					} else {
						activeHigh = "0";
					}
					
					// Each internal-clock choice passes through as typed and falls back to "0" on
					// its own.
					if (!string.IsNullOrEmpty(LVDS_Int_Clk_Tx_comboBox.Text)) {
						intClockTx = LVDS_Int_Clk_Tx_comboBox.Text;
					} else {
						intClockTx = "0";
					}
					
					if (!string.IsNullOrEmpty(LVDS_Int_Clk_Rx_comboBox.Text)) {
						intClockRx = LVDS_Int_Clk_Rx_comboBox.Text;
					} else {
						intClockRx = "0";
					}
					
					// The transmit and receive baud rates come from separate text boxes. Each is
					// sent as typed, with "2000000" when empty, so the two can differ.
					if (!string.IsNullOrEmpty(LVDS_BaudRate_Tx_textBox.Text)) {
						baudRateTx = LVDS_BaudRate_Tx_textBox.Text;
					} else {
						baudRateTx = "2000000";
					}
					
					if (!string.IsNullOrEmpty(LVDS_BaudRate_Rx_textBox.Text)) {
						baudRateRx = LVDS_BaudRate_Rx_textBox.Text;
					} else {
						baudRateRx = "2000000";
					}
					
					// The secondary channel enable is sent as typed, with "0" when empty.
					if (!string.IsNullOrEmpty(Sec_Channel_Enable_comboBox.Text)) {
						secEnable = Sec_Channel_Enable_comboBox.Text;
					} else {
						secEnable = "0";
					}
					
					string enableRouting;
					enableRouting = string.Empty;
					
					// The routing flag comes from LVDS_EnableRouting_checkBox as "1" or "0".
					if (LVDS_EnableRouting_checkBox.Checked == true) {
						enableRouting = "1";
					} else {
						enableRouting = "0";
					}
					
					string inputTransceiver;
					inputTransceiver = string.Empty;
					
					// LVDS input transceiver: "SPORT2" gives "2", and "SPORT3" or any other text
					// gives "3".
					if (LVDS_InputTransceiver_textBox.Text == "SPORT2") {
						inputTransceiver = "2";
					} else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") {
						inputTransceiver = "3";
					} else {
						inputTransceiver = "3";
					}
					
					string outputTransceiver;
					outputTransceiver = string.Empty;
					
					// This is the output table as elsewhere, and LVDS falls back to "5", the
					// SPORT2 code.
					if (LVDS_OutputTransceiver_comboBox.Text == "UART2") {
						outputTransceiver = "1";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") {
						outputTransceiver = "2";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") {
						outputTransceiver = "4";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") {
						outputTransceiver = "5";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") {
						outputTransceiver = "6";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") {
						outputTransceiver = "10";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") {
						outputTransceiver = "9";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") {
						outputTransceiver = "7";
					} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") {
						outputTransceiver = "8";
					} else {
						outputTransceiver = "5";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol falls back to "LVDS" for an empty combo.
					if (!string.IsNullOrEmpty(LVDS_Protocol_comboBox.Text)) {
						protocol = LVDS_Protocol_comboBox.Text;
					} else {
						protocol = "LVDS";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// Interface: "SPORT2" gives "2", "SPORT3" gives "3", and anything else gives
					// "2", which differs from the input fallback "3".
					if (LVDS_Interface_comboBox.Text == "SPORT2") {
						_interface = "2";
					} else if (LVDS_Interface_comboBox.Text == "SPORT3") {
						_interface = "3";
					} else {
						_interface = "2";
					}
					
					string path;
					// The LVDS settings file is named SPORT.xml, and all three LVDS branches write
					// it.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						
						// createNodeSPORT receives fourteen values, starting with the local enable
						// copy, and then the writer.
						LVDS_TRX.createNodeSPORT(SPORT_TR_Enable, wordSize, frameDelay, activeHigh, intClockTx, intClockRx, baudRateTx, baudRateRx,
						                         secEnable, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
					// The read-back handles nodes like the other settings copies.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					try {
						// A failed send is ignored here as well.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					// The tooltip, the check mark and the SteelBlue colour go on LVDS_checkBox.
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						ToolTip2.Show(LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + " Enabled", this.LVDS_checkBox);
						LVDS_checkBox.Checked = true;
						Board_Config_panel.Visible = true;
						LVDS_checkBox.BackColor = Color.SteelBlue;
					}
					
				} else {
					// This message and the later not-connected messages begin with a space. Row 3
					// goes back to unchecked.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(3, false);
				}
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 3 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(3) == false)) {
				// Disabling LVDS requires the configuration socket, and user.clientSocket_SPORT
				// decides whether a close step comes first.
				if (evalboard.clientSocket_config.Connected) {
					
					// The detail enable box is cleared before either branch runs, and the LVDS
					// status test reads it.
					LVDS_TR_Enable_checkBox.Checked = false;

					//'close Tr
					if (!user.clientSocket_SPORT.Connected) {
						
						// With the LVDS data socket closed, only the settings message goes out,
						// with enable "0".
						string SPORT_TR_Enable;
						SPORT_TR_Enable = string.Empty;
						
						string wordSize;
						wordSize = string.Empty;
						
						string frameDelay;
						frameDelay = string.Empty;
						
						string activeHigh;
						activeHigh = string.Empty;
						
						string intClockTx;
						intClockTx = string.Empty;
						
						string intClockRx;
						intClockRx = string.Empty;
						
						string baudRateTx;
						baudRateTx = string.Empty;
						
						string baudRateRx;
						baudRateRx = string.Empty;
						
						string secEnable;
						secEnable = string.Empty;
						
						// Both LVDS_TR_Enable and the local become "0", and all other values are
						// derived as when enabling.
						SPORT_TR_Enable = LVDS_TR_Enable = "0";
						
						
						if (!string.IsNullOrEmpty(LVDS_WordSizecomboBox.Text)) {
							wordSize = LVDS_WordSizecomboBox.Text;
						} else {
							wordSize = "8";
						}
						
						if (!string.IsNullOrEmpty(LVDS_FrameDelay_comboBox.Text)) {
							frameDelay = LVDS_FrameDelay_comboBox.Text;
						} else {
							frameDelay = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_ActiveLow_comboBox.Text)) {
							activeHigh = LVDS_ActiveLow_comboBox.Text;
						} else {
							activeHigh = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_Int_Clk_Tx_comboBox.Text)) {
							intClockTx = LVDS_Int_Clk_Tx_comboBox.Text;
						} else {
							intClockTx = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_Int_Clk_Rx_comboBox.Text)) {
							intClockRx = LVDS_Int_Clk_Rx_comboBox.Text;
						} else {
							intClockRx = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_BaudRate_Tx_textBox.Text)) {
							baudRateTx = LVDS_BaudRate_Tx_textBox.Text;
						} else {
							baudRateTx = "2000000";
						}
						
						if (!string.IsNullOrEmpty(LVDS_BaudRate_Rx_textBox.Text)) {
							baudRateRx = LVDS_BaudRate_Rx_textBox.Text;
						} else {
							baudRateRx = "2000000";
						}
						
						if (!string.IsNullOrEmpty(Sec_Channel_Enable_comboBox.Text)) {
							secEnable = Sec_Channel_Enable_comboBox.Text;
						} else {
							secEnable = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (LVDS_EnableRouting_checkBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (LVDS_InputTransceiver_textBox.Text == "SPORT2") {
							inputTransceiver = "2";
						} else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						// The output table with the LVDS fallback "5".
						if (LVDS_OutputTransceiver_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "5";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(LVDS_Protocol_comboBox.Text)) {
							protocol = LVDS_Protocol_comboBox.Text;
						} else {
							protocol = "LVDS";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (LVDS_Interface_comboBox.Text == "SPORT2") {
							_interface = "2";
						} else if (LVDS_Interface_comboBox.Text == "SPORT3") {
							_interface = "3";
						} else {
							_interface = "2";
						}
						
						string path;
						// This overwrites SPORT.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// The call matches the enable call except for the enable value.
							LVDS_TRX.createNodeSPORT(SPORT_TR_Enable, wordSize, frameDelay, activeHigh, intClockTx, intClockRx, baudRateTx, baudRateRx,
							                         secEnable, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// A send failure is swallowed.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							// Two spaces precede Disabled in this text.
							ToolTip2.Show(LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + "  Disabled", this.LVDS_checkBox);
							LVDS_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					
						
					} else if (user.clientSocket_SPORT.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_SPORT.Connected) {
							
							string TransceiverId;
							// LVDS's close command uses id "4".
							TransceiverId = "4";
							
							string path0;
							// CloseConnectionLVDS.xml holds only the close command.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// Only the id goes into the close message.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

							try {
								// The read-back is inside try, as for the other close commands.
								using (XmlTextReader reader = new XmlTextReader(xmlPath0))
								using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
								{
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
							} catch {
							}
							
							string xmlcontents0;
							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command goes out first on the configuration socket,
								// with errors ignored.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// Then user.clientSocket_SPORT is disconnected, and the updates
								// below depend on this call returning.
								user.Disconnect_Transceiver(user.clientSocket_SPORT);
								
								// The LVDS indicators turn to a red OFF box and a transparent ON
								// box, and the button text turns black.
								LVDS_OFFcheckBox.BackColor = Color.Red;
								LVDS_ONcheckBox.BackColor = Color.Transparent;
								LVDS_checkBox.ForeColor = Color.Black;
								
								
								// LVDS_Status is recomputed from the socket and both LVDS boxes.
								// This branch does not rebuild EnableTransceiverslabel, so the
								// summary shows the new value only after another path rebuilds it.
								if (user.clientSocket_SPORT.Connected & LVDS_checkBox.Checked & LVDS_TR_Enable_checkBox.Checked) {
									LVDS_Status = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + ",";
								} else {
									LVDS_Status = "";
								}
							} catch {
							}
							
						} else {
						}
						
						
						// The LVDS disable settings follow the close step and are derived as in
						// the enable path, with the enable value "0".
						string SPORT_TR_Enable;
						SPORT_TR_Enable = string.Empty;
						
						string wordSize;
						wordSize = string.Empty;
						
						string frameDelay;
						frameDelay = string.Empty;
						
						string activeHigh;
						activeHigh = string.Empty;
						
						string intClockTx;
						intClockTx = string.Empty;
						
						string intClockRx;
						intClockRx = string.Empty;
						
						string baudRateTx;
						baudRateTx = string.Empty;
						
						string baudRateRx;
						baudRateRx = string.Empty;
						
						string secEnable;
						secEnable = string.Empty;
						
						// Both the form-level field and the local become "0".
						SPORT_TR_Enable = LVDS_TR_Enable = "0";
						
						if (!string.IsNullOrEmpty(LVDS_WordSizecomboBox.Text)) {
							wordSize = LVDS_WordSizecomboBox.Text;
						} else {
							wordSize = "8";
						}
						
						if (!string.IsNullOrEmpty(LVDS_FrameDelay_comboBox.Text)) {
							frameDelay = LVDS_FrameDelay_comboBox.Text;
						} else {
							frameDelay = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_ActiveLow_comboBox.Text)) {
							activeHigh = LVDS_ActiveLow_comboBox.Text;
						} else {
							activeHigh = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_Int_Clk_Tx_comboBox.Text)) {
							intClockTx = LVDS_Int_Clk_Tx_comboBox.Text;
						} else {
							intClockTx = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_Int_Clk_Rx_comboBox.Text)) {
							intClockRx = LVDS_Int_Clk_Rx_comboBox.Text;
						} else {
							intClockRx = "0";
						}
						
						if (!string.IsNullOrEmpty(LVDS_BaudRate_Tx_textBox.Text)) {
							baudRateTx = LVDS_BaudRate_Tx_textBox.Text;
						} else {
							baudRateTx = "2000000";
						}
						
						if (!string.IsNullOrEmpty(LVDS_BaudRate_Rx_textBox.Text)) {
							baudRateRx = LVDS_BaudRate_Rx_textBox.Text;
						} else {
							baudRateRx = "2000000";
						}
						
						if (!string.IsNullOrEmpty(Sec_Channel_Enable_comboBox.Text)) {
							secEnable = Sec_Channel_Enable_comboBox.Text;
						} else {
							secEnable = "0";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (LVDS_EnableRouting_checkBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (LVDS_InputTransceiver_textBox.Text == "SPORT2") {
							inputTransceiver = "2";
						} else if (LVDS_InputTransceiver_textBox.Text == "SPORT3") {
							inputTransceiver = "3";
						} else {
							inputTransceiver = "3";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						if (LVDS_OutputTransceiver_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (LVDS_OutputTransceiver_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "5";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(LVDS_Protocol_comboBox.Text)) {
							protocol = LVDS_Protocol_comboBox.Text;
						} else {
							protocol = "LVDS";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (LVDS_Interface_comboBox.Text == "SPORT2") {
							_interface = "2";
						} else if (LVDS_Interface_comboBox.Text == "SPORT3") {
							_interface = "3";
						} else {
							_interface = "2";
						}
						
						string path;
						// Another write of SPORT.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							// These are the same fourteen values with enable "0".
							LVDS_TRX.createNodeSPORT(SPORT_TR_Enable, wordSize, frameDelay, activeHigh, intClockTx, intClockRx, baudRateTx, baudRateRx,
							                         secEnable, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPORT.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// The send and its guard are as before.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// The closing UI matches the other LVDS disable branch.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + "  Disabled", this.LVDS_checkBox);
							LVDS_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
					
				} else {
					// Row 3 is checked again, because LVDS stays enabled on the board.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(3, true);
				}
			}
			
			//''I2C SLAVE
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 4 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(4) == true)) {
				// Enabling I2C requires the configuration socket. Its message has seven values and
				// is written to I2C.xml.
				if (evalboard.clientSocket_config.Connected) {
					I2C_TR_Enable_checkBox.Checked = true;
					
					string I2C_EN;
					I2C_EN = string.Empty;
					
					// I2C_EN is the local that is sent. The chained assignment also stores "1" in
					// the form-level I2C_TR_Enable.
					I2C_EN = I2C_TR_Enable = "1";
					
					string id;
					id = string.Empty;
					
					// The client id is sent as typed, with "00" when the box is empty, and no
					// format check is made.
					if (!string.IsNullOrEmpty(I2C_Client_textBox.Text)) {
						id = I2C_Client_textBox.Text;
					} else {
						id = "00";
					}
					
					string edge0Speed;
					edge0Speed = string.Empty;
					
					// edge0Speed takes the baud-rate combo text unchanged, with "00" when empty.
					if (!string.IsNullOrEmpty(I2C_BaudRate_comboBox.Text)) {
						edge0Speed = I2C_BaudRate_comboBox.Text;
					} else {
						edge0Speed = "00";
					}
					
					string _role;
					_role = string.Empty;
					
					// Role: "Slave" gives "0", "Master" gives "1", and any other text gives "0".
					if (I2C_Mode_comboBox.Text == "Slave") {
						_role = "0";
					} else if (I2C_Mode_comboBox.Text == "Master") {
						_role = "1";
					} else {
						_role = "0";
					}
					
					string _op;
					_op = string.Empty;
					
					// _op is "1" only when I2C_WR_FlagcomboBox reads "Write". The second test
					// reads I2C_Mode_comboBox, and it and the final else both give "0", so any
					// flag text other than "Write" sends "0".
					if (I2C_WR_FlagcomboBox.Text == "Write") {
						_op = "1";
					} else if (I2C_Mode_comboBox.Text == "Read") {
						_op = "0";
					} else {
						_op = "0";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol falls back to "I2C" for an empty combo.
					if (!string.IsNullOrEmpty(I2C_Protocol_comboBox.Text)) {
						protocol = I2C_Protocol_comboBox.Text;
					} else {
						protocol = "I2C";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// Unlike the other interfaces, the I2C interface text is sent unchanged
					// instead of being mapped to a number, with "TWI1" when empty.
					if (!string.IsNullOrEmpty(I2C_Interface_comboBox.Text)) {
						_interface = I2C_Interface_comboBox.Text;
					} else {
						_interface = "TWI1";
					}
					
					string path;
					// All three I2C branches write I2C.xml.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						
						// createNodeI2C takes the seven values and the writer.
						I2C_TRX.createNodeI2C(I2C_EN, id, edge0Speed, _role, _op, protocol, _interface, textWritter);
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
					// The read-back handles nodes like every other settings copy.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
						
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					try {
						// A failed send is ignored.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// I2C_checkBox gets the tooltip, the check mark and the SteelBlue colour.
						ToolTip2.Show(I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + " Enabled", this.I2C_checkBox);
						I2C_checkBox.Checked = true;
						Board_Config_panel.Visible = true;
						I2C_checkBox.BackColor = Color.SteelBlue;
					}
					
				} else {
					// Row 4 goes back to unchecked.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(4, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 4 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(4) == false)) {
				
				// Disabling I2C requires the configuration socket, and user.clientSocket_I2C
				// decides whether a close step comes first.
				if (evalboard.clientSocket_config.Connected) {
					I2C_TR_Enable_checkBox.Checked = false;
					
					//'close Tr
					if (!user.clientSocket_I2C.Connected) {
						
						string I2C_EN;
						I2C_EN = string.Empty;
						
						// With the I2C data socket closed, the settings go out once, with I2C_EN
						// and I2C_TR_Enable at "0".
						I2C_EN = I2C_TR_Enable = "0";
						
						string id;
						id = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Client_textBox.Text)) {
							id = I2C_Client_textBox.Text;
						} else {
							id = "00";
						}
						
						string edge0Speed;
						edge0Speed = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_BaudRate_comboBox.Text)) {
							edge0Speed = I2C_BaudRate_comboBox.Text;
						} else {
							edge0Speed = "00";
						}
						
						string _role;
						_role = string.Empty;
						
						if (I2C_Mode_comboBox.Text == "Slave") {
							_role = "0";
						} else if (I2C_Mode_comboBox.Text == "Master") {
							_role = "1";
						} else {
							_role = "0";
						}
						
						string _op;
						_op = string.Empty;
						
						// This is the same _op rule: only "Write" gives "1".
						if (I2C_WR_FlagcomboBox.Text == "Write") {
							_op = "1";
						} else if (I2C_Mode_comboBox.Text == "Read") {
							_op = "0";
						} else {
							_op = "0";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Protocol_comboBox.Text)) {
							protocol = I2C_Protocol_comboBox.Text;
						} else {
							protocol = "I2C";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Interface_comboBox.Text)) {
							_interface = I2C_Interface_comboBox.Text;
						} else {
							_interface = "TWI1";
						}
						
						string path;
						// This overwrites I2C.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// The call matches the enable call except for the enable value.
							I2C_TRX.createNodeI2C(I2C_EN, id, edge0Speed, _role, _op, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// A send failure is swallowed.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							// Two spaces precede Disabled in this text.
							ToolTip2.Show(I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + "  Disabled", this.I2C_checkBox);
							I2C_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					
						
					} else if (user.clientSocket_I2C.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_I2C.Connected) {
							
							string TransceiverId;
							// I2C's close command uses id "5".
							TransceiverId = "5";
							
							string path0;
							// CloseConnectionI2C.xml holds only the close command.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// Only the id reaches the close message.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");

							try {
								// The read-back is inside try, as for the other close commands.
								using (XmlTextReader reader = new XmlTextReader(xmlPath0))
								using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
								{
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
							} catch {
							}
							
							string xmlcontents0;
							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command goes out first on the configuration socket.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// Then the I2C data socket is disconnected, and the updates below
								// run only if this call returns.
								user.Disconnect_Transceiver(user.clientSocket_I2C);
								
								// The I2C indicators switch to a transparent ON box and a red OFF
								// box, and the button text turns black.
								I2C_ONcheckBox.BackColor = Color.Transparent;
								I2C_OFFcheckBox.BackColor = Color.Red;
								I2C_checkBox.ForeColor = Color.Black;
								
								
								// I2C_Status is kept only while the socket still reports Connected
								// and both I2C boxes are checked.
								if (user.clientSocket_I2C.Connected & I2C_checkBox.Checked & I2C_TR_Enable_checkBox.Checked) {
									I2C_Status = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + ",";
								} else {
									I2C_Status = "";
								}
								
								
								// I2C_Status is the last of the eight fields joined into the
								// summary.
								if (board_State) {
									EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
								} else {
									EnableTransceiverslabel.Text = "";
								}
								
							} catch {
							}
							
						} else {
						}
						
						
						string I2C_EN;
						I2C_EN = string.Empty;
						
						// After the close step, the disable settings follow with "0", derived as
						// before.
						I2C_EN = I2C_TR_Enable = "0";
						
						string id;
						id = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Client_textBox.Text)) {
							id = I2C_Client_textBox.Text;
						} else {
							id = "00";
						}
						
						string edge0Speed;
						edge0Speed = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_BaudRate_comboBox.Text)) {
							edge0Speed = I2C_BaudRate_comboBox.Text;
						} else {
							edge0Speed = "00";
						}
						
						string _role;
						_role = string.Empty;
						
						if (I2C_Mode_comboBox.Text == "Slave") {
							_role = "0";
						} else if (I2C_Mode_comboBox.Text == "Master") {
							_role = "1";
						} else {
							_role = "0";
						}
						
						string _op;
						_op = string.Empty;
						
						// The same _op rule applies again.
						if (I2C_WR_FlagcomboBox.Text == "Write") {
							_op = "1";
						} else if (I2C_Mode_comboBox.Text == "Read") {
							_op = "0";
						} else {
							_op = "0";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Protocol_comboBox.Text)) {
							protocol = I2C_Protocol_comboBox.Text;
						} else {
							protocol = "I2C";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (!string.IsNullOrEmpty(I2C_Interface_comboBox.Text)) {
							_interface = I2C_Interface_comboBox.Text;
						} else {
							_interface = "TWI1";
						}
						
						string path;
						// Another write of I2C.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// This call matches the other I2C disable branch.
							I2C_TRX.createNodeI2C(I2C_EN, id, edge0Speed, _role, _op, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I2C.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
							
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// The send is guarded as elsewhere.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
						} catch {
						}
						
						// The closing UI matches the other I2C disable branch.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + "  Disabled", this.I2C_checkBox);
							I2C_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
				} else {
					// Row 4 is checked again.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(4, true);
				}
			}

			//''SPI
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 5 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(5) == true)) {
				// Enabling SPI requires the configuration socket. Its eleven values go through
				// SPI_TRX.createNodeSPI into SPI.xml.
				if (evalboard.clientSocket_config.Connected) {
					SPI_TR_Enable_checkBox.Checked = true;
					
					string speed;
					speed = string.Empty;
					
					// Maximum speed is sent as typed, with "1255000" when the box is empty.
					if (!string.IsNullOrEmpty(SPI_MaxSpeed_textBox.Text)) {
						speed = SPI_MaxSpeed_textBox.Text;
					} else {
						speed = "1255000";
					}
					
					string lsbfirst;
					lsbfirst = string.Empty;
					
					// The LSB-first text is sent as typed, with "0" when empty.
					if (!string.IsNullOrEmpty(SPI_LSBFirst_comboBox.Text)) {
						lsbfirst = SPI_LSBFirst_comboBox.Text;
					} else {
						lsbfirst = "0";
					}
					
					string wordSize;
					wordSize = string.Empty;
					
					// Word size is sent as typed, with "8" when empty.
					if (!string.IsNullOrEmpty(SPI_WordSize_comboBox.Text)) {
						wordSize = SPI_WordSize_comboBox.Text;
					} else {
						wordSize = "8";
					}
					
					SPI_TR_Enable = string.Empty;
					
					// SPI_TR_Enable is form-level state set to "1" before the mode values are
					// read.
					SPI_TR_Enable = "1";
					
					string mode;
					mode = string.Empty;
					
					// mode is "0" for the master radio button and "1" otherwise, so with neither
					// button checked SPI goes out as slave.
					if (SPI_MasterMode_radioButton11.Checked == true) {
						mode = "0";
					} else if (SPI_SlaveMode_radioButton.Checked == true) {
						mode = "1";
					} else {
						mode = "1";
					}
					
					string modeMaster;
					modeMaster = string.Empty;
					
					// In master mode modeMaster carries ChannelcomboBox's text unchanged, an empty
					// text included. In slave mode, or when neither button is checked, it is "2".
					if (SPI_MasterMode_radioButton11.Checked == true) {
						modeMaster = ChannelcomboBox.Text;
					} else if (SPI_SlaveMode_radioButton.Checked == true) {
						modeMaster = "2";
					} else {
						modeMaster = "2";
					}
					
					string enableRouting;
					enableRouting = string.Empty;
					
					// The routing flag comes from SPI_RoutingEnable_checkBox as "1" or "0".
					if (SPI_RoutingEnable_checkBox.Checked == true) {
						enableRouting = "1";
					} else {
						enableRouting = "0";
					}
					
					string inputTransceiver;
					inputTransceiver = string.Empty;
					
					// Input transceiver: "SPI0" gives "0", "SPI1" gives "1", "SPI2" gives "2", and
					// anything else gives "0".
					if (SPI_InputTransceiver_textBox.Text == "SPI0") {
						inputTransceiver = "0";
					} else if (SPI_InputTransceiver_textBox.Text == "SPI1") {
						inputTransceiver = "1";
					} else if (SPI_InputTransceiver_textBox.Text == "SPI2") {
						inputTransceiver = "2";
					} else {
						inputTransceiver = "0";
					}
					
					string outputTransceiver;
					outputTransceiver = string.Empty;
					
					// This is the output table as elsewhere, and SPI falls back to "6", the SPI0
					// code.
					if (SPI_OutputTransceiver_comboBox.Text == "UART2") {
						outputTransceiver = "1";
					} else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") {
						outputTransceiver = "2";
					} else if (SPI_OutputTransceiver_comboBox.Text == "UART3") {
						outputTransceiver = "4";
					} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") {
						outputTransceiver = "5";
					} else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") {
						outputTransceiver = "6";
					} else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") {
						outputTransceiver = "10";
					} else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") {
						outputTransceiver = "9";
					} else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") {
						outputTransceiver = "7";
					} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") {
						outputTransceiver = "8";
					} else {
						outputTransceiver = "6";
					}
					
					string protocol;
					protocol = string.Empty;
					
					// Protocol falls back to "SPI" for an empty combo.
					if (!string.IsNullOrEmpty(SPI_Protocol_comboBox.Text)) {
						protocol = SPI_Protocol_comboBox.Text;
					} else {
						protocol = "SPI";
					}
					
					string _interface;
					_interface = string.Empty;
					
					// The interface uses the same SPI0, SPI1, SPI2 to 0, 1, 2 mapping as the input
					// and also falls back to "0".
					if (SPI_Interface_comboBox.Text == "SPI0") {
						_interface = "0";
					} else if (SPI_Interface_comboBox.Text == "SPI1") {
						_interface = "1";
					} else if (SPI_Interface_comboBox.Text == "SPI2") {
						_interface = "2";
					} else {
						_interface = "0";
					}
					
					string path;
					// All three SPI branches write SPI.xml.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						textWritter.WriteStartElement("root");
						
						// createNodeSPI takes eleven values and then the writer, with mode before
						// modeMaster and both before the speed.
						SPI_TRX.createNodeSPI(SPI_TR_Enable, mode, modeMaster, speed, lsbfirst, wordSize, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
						
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
					// The read-back handles nodes like the other settings copies.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					try {
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// SPI_checkBox gets the tooltip, the check mark and the SteelBlue colour.
						ToolTip2.Show(SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + " Enabled", this.SPI_checkBox);
						SPI_checkBox.Checked = true;
						Board_Config_panel.Visible = true;
						SPI_checkBox.BackColor = Color.SteelBlue;
					}
					
				} else {
					// Row 5 goes back to unchecked.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(5, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 5 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(5) == false)) {
				
				// Disabling SPI requires the configuration socket, and user.clientSocket_SPI
				// decides whether a close step comes first.
				if (evalboard.clientSocket_config.Connected) {
					SPI_TR_Enable_checkBox.Checked = false;
					
					//'close Tr
					if (!user.clientSocket_SPI.Connected) {
						
						// With the SPI data socket closed, only the settings with SPI_TR_Enable at
						// "0" are sent.
						string speed;
						speed = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_MaxSpeed_textBox.Text)) {
							speed = SPI_MaxSpeed_textBox.Text;
						} else {
							speed = "1255000";
						}
						
						string lsbfirst;
						lsbfirst = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_LSBFirst_comboBox.Text)) {
							lsbfirst = SPI_LSBFirst_comboBox.Text;
						}  else {
							lsbfirst = "0";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_WordSize_comboBox.Text)) {
							wordSize = SPI_WordSize_comboBox.Text;
						} else {
							wordSize = "8";
						}
						
						SPI_TR_Enable = string.Empty;
						
						// SPI_TR_Enable at "0" is the only value that differs from the enable
						// message.
						SPI_TR_Enable = "0";
						
						string mode;
						mode = string.Empty;
						
						if (SPI_MasterMode_radioButton11.Checked == true) {
							mode = "0";
						} else if (SPI_SlaveMode_radioButton.Checked == true) {
							mode = "1";
						} else {
							mode = "1";
						}
						
						string modeMaster;
						modeMaster = string.Empty;
						
						// The modeMaster rule is the same as when enabling.
						if (SPI_MasterMode_radioButton11.Checked == true) {
							modeMaster = ChannelcomboBox.Text;
						} else if (SPI_SlaveMode_radioButton.Checked == true) {
							modeMaster = "2";
						} else {
							modeMaster = "2";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (SPI_RoutingEnable_checkBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (SPI_InputTransceiver_textBox.Text == "SPI0") {
							inputTransceiver = "0";
						} else if (SPI_InputTransceiver_textBox.Text == "SPI1") {
							inputTransceiver = "1";
						} else if (SPI_InputTransceiver_textBox.Text == "SPI2") {
							inputTransceiver = "2";
						} else {
							inputTransceiver = "0";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						if (SPI_OutputTransceiver_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (SPI_OutputTransceiver_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "6";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_Protocol_comboBox.Text)) {
							protocol = SPI_Protocol_comboBox.Text;
						} else {
							protocol = "SPI";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (SPI_Interface_comboBox.Text == "SPI0") {
							_interface = "0";
						} else if (SPI_Interface_comboBox.Text == "SPI1") {
							_interface = "1";
						} else if (SPI_Interface_comboBox.Text == "SPI2") {
							_interface = "2";
						} else {
							_interface = "0";
						}
						
						string path;
						// This overwrites SPI.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// The call matches the enable call except for the enable value.
							SPI_TRX.createNodeSPI(SPI_TR_Enable, mode, modeMaster, speed, lsbfirst, wordSize, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
							
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// The send is inside the same try as the bookkeeping below.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
							// TR_PREVIOUS_STATUS_SPI records the detail enable box as "1" or "0",
							// and only when the send did not throw, since it shares that try. SPI
							// is the only interface here that updates a value of this kind.
							if (SPI_TR_Enable_checkBox.Checked == true) {
								TR_PREVIOUS_STATUS_SPI = "1";
							} else {
								TR_PREVIOUS_STATUS_SPI = "0";
							}
							
						} catch {
						}
						
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							// One space precedes Disabled in the SPI text.
							ToolTip2.Show(SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + " Disabled", this.SPI_checkBox);
							SPI_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					
						
					} else if (user.clientSocket_SPI.Connected) {
						
						//' send the close connectio command to the board, in order to clean the buffer
						if (user.clientSocket_SPI.Connected) {
							
							string TransceiverId;
							// SPI's close command uses id "1".
							TransceiverId = "1";
							
							string path0;
							// CloseConnectionSPI.xml holds only the close command.
							path0 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
							
							try {
								XmlTextWriter textWritter = new XmlTextWriter(path0, System.Text.Encoding.UTF8);
								textWritter.WriteStartDocument(true);
								textWritter.Formatting = Formatting.Indented;
								textWritter.Indentation = 2;
								textWritter.WriteStartElement("root");
								// Only the id reaches the close message.
								createNode_CloseConnection(TransceiverId, textWritter);
								textWritter.WriteEndElement();
								textWritter.WriteEndDocument();
								textWritter.Close();
							} catch {
							}
							
							StringBuilder sb0 = new StringBuilder();
							string xmlPath0 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");

							using (XmlTextReader reader = new XmlTextReader(xmlPath0))
							using (XmlWriter writer = XmlWriter.Create(sb0, new XmlWriterSettings { Indent = true }))
							{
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
							
							string xmlcontents0;
							xmlcontents0 = sb0.ToString();
							
							try {
								// The close command goes out first on the configuration socket,
								// with errors ignored.
								user.Send_Data_To_Transceiver(evalboard.clientSocket_config, xmlcontents0);
							} catch {
							}
							
							try {
								// Then the SPI data socket is disconnected, and the updates below
								// run only if this call returns.
								user.Disconnect_Transceiver(user.clientSocket_SPI);
								
								// The SPI indicators turn to a red OFF box and a transparent ON
								// box, and the button text turns black.
								SPI_OFFcheckBox.BackColor = Color.Red;
								SPI_ONcheckBox.BackColor = Color.Transparent;
								SPI_checkBox.ForeColor = Color.Black;
								
								
								// SPI_Status ends up as "protocol/interface," only while the
								// socket still reports Connected and both SPI boxes are checked.
								// Otherwise it is emptied.
								if (user.clientSocket_SPI.Connected & SPI_checkBox.Checked & SPI_TR_Enable_checkBox.Checked) {
									SPI_Status = "SPI/SPI0,";
									SPI_Status = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + ",";
								} else {
									SPI_Status = "";
								}
								
								
								// SPI_Status sits fourth in the summary label.
								if (board_State) {
									EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
								} else {
									EnableTransceiverslabel.Text = "";
								}
								
							} catch {
							}
							
						} else {
						}
						
						// After the close step, the SPI disable settings are built as above.
						string speed;
						speed = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_MaxSpeed_textBox.Text)) {
							speed = SPI_MaxSpeed_textBox.Text;
						} else {
							speed = "1255000";
						}
						
						string lsbfirst;
						lsbfirst = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_LSBFirst_comboBox.Text)) {
							lsbfirst = SPI_LSBFirst_comboBox.Text;
						} else {
							lsbfirst = "0";
						}
						
						string wordSize;
						wordSize = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_WordSize_comboBox.Text)) {
							wordSize = SPI_WordSize_comboBox.Text;
						} else {
							wordSize = "8";
						}
						
						SPI_TR_Enable = string.Empty;
						
						// The enable value is "0" once more.
						SPI_TR_Enable = "0";
						
						string mode;
						mode = string.Empty;
						
						if (SPI_MasterMode_radioButton11.Checked == true) {
							mode = "0";
						} else if (SPI_SlaveMode_radioButton.Checked == true) {
							mode = "1";
						} else {
							mode = "1";
						}
						
						string modeMaster;
						modeMaster = string.Empty;
						
						// The same modeMaster rule applies.
						if (SPI_MasterMode_radioButton11.Checked == true) {
							modeMaster = ChannelcomboBox.Text;
						} else if (SPI_SlaveMode_radioButton.Checked == true) {
							modeMaster = "2";
						} else {
							modeMaster = "2";
						}
						
						string enableRouting;
						enableRouting = string.Empty;
						
						if (SPI_RoutingEnable_checkBox.Checked == true) {
							enableRouting = "1";
						} else {
							enableRouting = "0";
						}
						
						string inputTransceiver;
						inputTransceiver = string.Empty;
						
						if (SPI_InputTransceiver_textBox.Text == "SPI0") {
							inputTransceiver = "0";
						} else if (SPI_InputTransceiver_textBox.Text == "SPI1") {
							inputTransceiver = "1";
						} else if (SPI_InputTransceiver_textBox.Text == "SPI2") {
							inputTransceiver = "2";
						} else {
							inputTransceiver = "0";
						}
						
						string outputTransceiver;
						outputTransceiver = string.Empty;
						
						if (SPI_OutputTransceiver_comboBox.Text == "UART2") {
							outputTransceiver = "1";
						} else if (SPI_OutputTransceiver_comboBox.Text == "CAN0") {
							outputTransceiver = "2";
						} else if (SPI_OutputTransceiver_comboBox.Text == "UART3") {
							outputTransceiver = "4";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT2") {
							outputTransceiver = "5";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI0") {
							outputTransceiver = "6";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI1") {
							outputTransceiver = "10";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPI2") {
							outputTransceiver = "9";
						} else if (SPI_OutputTransceiver_comboBox.Text == "CAN1") {
							outputTransceiver = "7";
						} else if (SPI_OutputTransceiver_comboBox.Text == "SPORT3") {
							outputTransceiver = "8";
						} else {
							outputTransceiver = "6";
						}
						
						string protocol;
						protocol = string.Empty;
						
						if (!string.IsNullOrEmpty(SPI_Protocol_comboBox.Text)) {
							protocol = SPI_Protocol_comboBox.Text;
						} else {
							protocol = "SPI";
						}
						
						string _interface;
						_interface = string.Empty;
						
						if (SPI_Interface_comboBox.Text == "SPI0") {
							_interface = "0";
						} else if (SPI_Interface_comboBox.Text == "SPI1") {
							_interface = "1";
						} else if (SPI_Interface_comboBox.Text == "SPI2") {
							_interface = "2";
						} else {
							_interface = "0";
						}
						
						string path;
						// Another write of SPI.xml.
						path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
						
						try {
							XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
							textWritter.WriteStartDocument(true);
							textWritter.Formatting = Formatting.Indented;
							textWritter.Indentation = 2;
							textWritter.WriteStartElement("root");
							
							// This call matches the other SPI disable branch.
							SPI_TRX.createNodeSPI(SPI_TR_Enable, mode, modeMaster, speed, lsbfirst, wordSize, enableRouting, inputTransceiver, outputTransceiver, protocol, _interface, textWritter);
							
							textWritter.WriteEndElement();
							textWritter.WriteEndDocument();
							textWritter.Close();
						} catch {
						}
						
						StringBuilder sb = new StringBuilder();
						string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPI.xml");
						using (XmlTextReader reader = new XmlTextReader(xmlPath))
						using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
						{
							while (reader.Read())
							{
								switch (reader.NodeType)
								{
									case XmlNodeType.Element:
									{
										writer.WriteStartElement(reader.Name);
										if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
										break;
									}
									case XmlNodeType.Text:
									{
										writer.WriteString(reader.Value);
										break;
									}
									case XmlNodeType.XmlDeclaration:
									case XmlNodeType.ProcessingInstruction:
									{
										writer.WriteProcessingInstruction(reader.Name, reader.Value);
										break;
									}
									case XmlNodeType.Comment:
									{
										writer.WriteComment(reader.Value);
										break;
									}
									case XmlNodeType.EndElement:
									{
										writer.WriteFullEndElement();
										break;
									}
								}
							}
						}
						
						string xmlcontents;
						xmlcontents = sb.ToString();
						
						
						try {
							// The send and its guard match the other SPI disable branch.
							user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
							using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
							}
							
							// The same TR_PREVIOUS_STATUS_SPI bookkeeping as in the other SPI
							// disable branch.
							if (SPI_TR_Enable_checkBox.Checked == true) {
								TR_PREVIOUS_STATUS_SPI = "1";
							} else {
								TR_PREVIOUS_STATUS_SPI = "0";
							}
							
						} catch {
						}
						
						// The closing UI matches the other SPI disable branch.
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
							ToolTip2.Show(SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + " Disabled", this.SPI_checkBox);
							SPI_checkBox.Checked = false;
							Board_Config_panel.Visible = true;
							Initial_panel.Visible = false;
						}
						
					}
				} else {
					// Row 5 is checked again.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(5, true);
				}
			}
			
			
			//''GPIO
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 6 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(6) == true)) {
				// Enabling GPIO requires the configuration socket. GPIO has no data socket and no
				// close step, and all six pins go into one message written to GPIO.xml.
				if (evalboard.clientSocket_config.Connected) {
					// All six pin boxes are checked first, which makes every pin below take the
					// branch that reads its combos, as long as the boxes stay checked.
					GPIO1_checkBox.Checked = true;
					GPIO2_checkBox.Checked = true;
					GPIO3_checkBox.Checked = true;
					GPIO4_checkBox.Checked = true;
					GPIO5_checkBox.Checked = true;
					GPIO6_checkBox.Checked = true;
					
					string g1InputEnable;
					g1InputEnable = string.Empty;
					
					string g2InputEnable;
					g2InputEnable = string.Empty;
					
					string g3InputEnable;
					g3InputEnable = string.Empty;
					
					string g4InputEnable;
					g4InputEnable = string.Empty;
					
					string g5InputEnable;
					g5InputEnable = string.Empty;
					
					string g6InputEnable;
					g6InputEnable = string.Empty;
					
					// Each chained assignment sets a form-level GPIO_TR_EnableN and its local to
					// "1", so all six pins carry the same enable value.
					g1InputEnable = GPIO_TR_Enable1 = "1";
					
					g2InputEnable = GPIO_TR_Enable2 = "1";
					
					g3InputEnable = GPIO_TR_Enable3 = "1";
					
					g4InputEnable = GPIO_TR_Enable4 = "1";
					
					g5InputEnable = GPIO_TR_Enable5 = "1";
					
					g6InputEnable = GPIO_TR_Enable6 = "1";
					
					string g1Pin;
					g1Pin = string.Empty;
					
					string g2Pin;
					g2Pin = string.Empty;
					
					string g3Pin;
					g3Pin = string.Empty;
					
					string g4Pin;
					g4Pin = string.Empty;
					
					string g5Pin;
					g5Pin = string.Empty;
					
					string g6Pin;
					g6Pin = string.Empty;
					
					// Pin names map to numbers: PD6 54, PD7 55, PD8 56, PD9 57, PD10 58, PD11 59.
					// Any other or empty text gives "54", the same as PD6. The same table is
					// applied to each of the six pin combos.
					if (GPIO1_PIN_comboBox.Text == "PD6") {
						g1Pin = "54";
					} else if (GPIO1_PIN_comboBox.Text == "PD7") {
						g1Pin = "55";
					} else if (GPIO1_PIN_comboBox.Text == "PD8") {
						g1Pin = "56";
					} else if (GPIO1_PIN_comboBox.Text == "PD9") {
						g1Pin = "57";
					} else if (GPIO1_PIN_comboBox.Text == "PD10") {
						g1Pin = "58";
					} else if (GPIO1_PIN_comboBox.Text == "PD11") {
						g1Pin = "59";
					} else {
						g1Pin = "54";
					}
					
					if (GPIO2_PIN_comboBox.Text == "PD6") {
						g2Pin = "54";
					} else if (GPIO2_PIN_comboBox.Text == "PD7") {
						g2Pin = "55";
					} else if (GPIO2_PIN_comboBox.Text == "PD8") {
						g2Pin = "56";
					} else if (GPIO2_PIN_comboBox.Text == "PD9") {
						g2Pin = "57";
					} else if (GPIO2_PIN_comboBox.Text == "PD10") {
						g2Pin = "58";
					} else if (GPIO2_PIN_comboBox.Text == "PD11") {
						g2Pin = "59";
					} else {
						g2Pin = "54";
					}
					
					if (GPIO3_PIN_comboBox.Text == "PD6") {
						g3Pin = "54";
					} else if (GPIO3_PIN_comboBox.Text == "PD7") {
						g3Pin = "55";
					} else if (GPIO3_PIN_comboBox.Text == "PD8") {
						g3Pin = "56";
					} else if (GPIO3_PIN_comboBox.Text == "PD9") {
						g3Pin = "57";
					} else if (GPIO3_PIN_comboBox.Text == "PD10") {
						g3Pin = "58";
					} else if (GPIO3_PIN_comboBox.Text == "PD11") {
						g3Pin = "59";
					} else {
						g3Pin = "54";
					}
					
					if (GPIO4_PIN_comboBox.Text == "PD6") {
						g4Pin = "54";
					} else if (GPIO4_PIN_comboBox.Text == "PD7") {
						g4Pin = "55";
					} else if (GPIO4_PIN_comboBox.Text == "PD8") {
						g4Pin = "56";
					} else if (GPIO4_PIN_comboBox.Text == "PD9") {
						g4Pin = "57";
					} else if (GPIO4_PIN_comboBox.Text == "PD10") {
						g4Pin = "58";
					} else if (GPIO4_PIN_comboBox.Text == "PD11") {
						g4Pin = "59";
					} else {
						g4Pin = "54";
					}
					
					if (GPIO5_PIN_comboBox.Text == "PD6") {
						g5Pin = "54";
					} else if (GPIO5_PIN_comboBox.Text == "PD7") {
						g5Pin = "55";
					} else if (GPIO5_PIN_comboBox.Text == "PD8") {
						g5Pin = "56";
					} else if (GPIO5_PIN_comboBox.Text == "PD9") {
						g5Pin = "57";
					} else if (GPIO5_PIN_comboBox.Text == "PD10") {
						g5Pin = "58";
					} else if (GPIO5_PIN_comboBox.Text == "PD11") {
						g5Pin = "59";
					} else {
						g5Pin = "54";
					}
					
					if (GPIO6_PIN_comboBox.Text == "PD6") {
						g6Pin = "54";
					} else if (GPIO6_PIN_comboBox.Text == "PD7") {
						g6Pin = "55";
					} else if (GPIO6_PIN_comboBox.Text == "PD8") {
						g6Pin = "56";
					} else if (GPIO6_PIN_comboBox.Text == "PD9") {
						g6Pin = "57";
					} else if (GPIO6_PIN_comboBox.Text == "PD10") {
						g6Pin = "58";
					} else if (GPIO6_PIN_comboBox.Text == "PD11") {
						g6Pin = "59";
					} else {
						g6Pin = "54";
					}
					
					string gpio1Direction;
					gpio1Direction = string.Empty;
					
					// Only pin 1 has its direction and value held in locals; for pins 2 to 6 the
					// combo texts go straight into the calls below. Either way the text is sent
					// unchanged, so an empty combo sends an empty direction or value.
					if (GPIO1_checkBox.Checked == true) {
						gpio1Direction = GPIO1_Direction_comboBox.Text;
					} else {
						gpio1Direction = "0";
					}
					
					string gpio1Value;
					gpio1Value = string.Empty;
					
					if (GPIO1_checkBox.Checked == true) {
						gpio1Value = GPIO1_Value_comboBox.Text;
					} else {
						gpio1Value = "0";
					}
					
					
					string path;
					// All GPIO branches write the fixed file GPIO.xml.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
					
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						// The GPIO message uses GPIO as its root element instead of root.
						textWritter.WriteStartElement("GPIO");

						// A pin whose box is checked sends its mapped pin and its combo texts. An
						// unchecked pin sends pin "54" with direction "0" and value "0", but still
						// carries the enable value set above.
						if (GPIO1_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO1(g1InputEnable, g1Pin, gpio1Direction, gpio1Value, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO1(g1InputEnable, "54", "0", "0", textWritter);
						}
						
						// Pins 2 to 6 repeat the same choice through their own createNodeGPIO
						// calls, one element group per pin in order.
						if (GPIO2_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO2(g2InputEnable, g2Pin, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO2(g2InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO3_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO3(g3InputEnable, g3Pin, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO3(g3InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO4_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO4(g4InputEnable, g4Pin, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO4(g4InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO5_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO5(g5InputEnable, g5Pin, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO5(g5InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO6_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO6(g6InputEnable, g6Pin, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO6(g6InputEnable, "54", "0", "0", textWritter);
						}
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
						
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
					// The read-back handles nodes like the other settings copies.
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					try {
						// A failed send is ignored.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// The GPIO tooltip text is fixed and not taken from any combo.
						ToolTip2.Show("GPIO/GPIO Enabled", this.GPIO_Transceiver_checkBox);
						GPIO_Transceiver_checkBox.Checked = true;
						Board_Config_panel.Visible = true;
						GPIO_Transceiver_checkBox.BackColor = Color.SteelBlue;
					}
					
				} else {
					// Row 6 goes back to unchecked, and the six pin boxes are not touched.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(6, false);
				}
				
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 6 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(6) == false)) {
				
				// Disabling GPIO requires only the configuration socket, because there is no data
				// socket to close.
				if (evalboard.clientSocket_config.Connected) {
					// Clearing all six boxes sends every pin below down the unchecked branch, so
					// each carries pin "54", direction "0" and value "0", unless a box reads
					// checked again at the calls.
					GPIO1_checkBox.Checked = false;
					GPIO2_checkBox.Checked = false;
					GPIO3_checkBox.Checked = false;
					GPIO4_checkBox.Checked = false;
					GPIO5_checkBox.Checked = false;
					GPIO6_checkBox.Checked = false;
					
					
					string g1InputEnable;
					g1InputEnable = string.Empty;
					
					string g2InputEnable;
					g2InputEnable = string.Empty;
					
					string g3InputEnable;
					g3InputEnable = string.Empty;
					
					string g4InputEnable;
					g4InputEnable = string.Empty;
					
					string g5InputEnable;
					g5InputEnable = string.Empty;
					
					string g6InputEnable;
					g6InputEnable = string.Empty;
					
					// Each pin's form-level enable value and its local become "0".
					g1InputEnable = GPIO_TR_Enable1 = "0";
					
					g2InputEnable = GPIO_TR_Enable2 = "0";
					
					g3InputEnable = GPIO_TR_Enable3 = "0";
					
					g4InputEnable = GPIO_TR_Enable4 = "0";
					
					g5InputEnable = GPIO_TR_Enable5 = "0";
					
					g6InputEnable = GPIO_TR_Enable6 = "0";
					
					string g1Pin;
					g1Pin = string.Empty;
					
					string g2Pin;
					g2Pin = string.Empty;
					
					string g3Pin;
					g3Pin = string.Empty;
					
					string g4Pin;
					g4Pin = string.Empty;
					
					string g5Pin;
					g5Pin = string.Empty;
					
					string g6Pin;
					g6Pin = string.Empty;
					
					// The pin numbers are still mapped as when enabling. They reach the message
					// only for a pin whose box reads checked at the calls below.
					if (GPIO1_PIN_comboBox.Text == "PD6") {
						g1Pin = "54";
					} else if (GPIO1_PIN_comboBox.Text == "PD7") {
						g1Pin = "55";
					} else if (GPIO1_PIN_comboBox.Text == "PD8") {
						g1Pin = "56";
					} else if (GPIO1_PIN_comboBox.Text == "PD9") {
						g1Pin = "57";
					} else if (GPIO1_PIN_comboBox.Text == "PD10") {
						g1Pin = "58";
					} else if (GPIO1_PIN_comboBox.Text == "PD11") {
						g1Pin = "59";
					} else {
						g1Pin = "54";
					}
					
					if (GPIO2_PIN_comboBox.Text == "PD6") {
						g2Pin = "54";
					} else if (GPIO2_PIN_comboBox.Text == "PD7") {
						g2Pin = "55";
					} else if (GPIO2_PIN_comboBox.Text == "PD8") {
						g2Pin = "56";
					} else if (GPIO2_PIN_comboBox.Text == "PD9") {
						g2Pin = "57";
					} else if (GPIO2_PIN_comboBox.Text == "PD10") {
						g2Pin = "58";
					} else if (GPIO2_PIN_comboBox.Text == "PD11") {
						g2Pin = "59";
					} else {
						g2Pin = "54";
					}
					
					if (GPIO3_PIN_comboBox.Text == "PD6") {
						g3Pin = "54";
					} else if (GPIO3_PIN_comboBox.Text == "PD7") {
						g3Pin = "55";
					} else if (GPIO3_PIN_comboBox.Text == "PD8") {
						g3Pin = "56";
					} else if (GPIO3_PIN_comboBox.Text == "PD9") {
						g3Pin = "57";
					} else if (GPIO3_PIN_comboBox.Text == "PD10") {
						g3Pin = "58";
					} else if (GPIO3_PIN_comboBox.Text == "PD11") {
						g3Pin = "59";
					} else {
						g3Pin = "54";
					}
					
					if (GPIO4_PIN_comboBox.Text == "PD6") {
						g4Pin = "54";
					} else if (GPIO4_PIN_comboBox.Text == "PD7") {
						g4Pin = "55";
					} else if (GPIO4_PIN_comboBox.Text == "PD8") {
						g4Pin = "56";
					} else if (GPIO4_PIN_comboBox.Text == "PD9") {
						g4Pin = "57";
					} else if (GPIO4_PIN_comboBox.Text == "PD10") {
						g4Pin = "58";
					} else if (GPIO4_PIN_comboBox.Text == "PD11") {
						g4Pin = "59";
					} else {
						g4Pin = "54";
					}
					
					if (GPIO5_PIN_comboBox.Text == "PD6") {
						g5Pin = "54";
					} else if (GPIO5_PIN_comboBox.Text == "PD7") {
						g5Pin = "55";
					} else if (GPIO5_PIN_comboBox.Text == "PD8") {
						g5Pin = "56";
					} else if (GPIO5_PIN_comboBox.Text == "PD9") {
						g5Pin = "57";
					} else if (GPIO5_PIN_comboBox.Text == "PD10") {
						g5Pin = "58";
					} else if (GPIO5_PIN_comboBox.Text == "PD11") {
						g5Pin = "59";
					} else {
						g5Pin = "54";
					}
					
					if (GPIO6_PIN_comboBox.Text == "PD6") {
						g6Pin = "54";
					} else if (GPIO6_PIN_comboBox.Text == "PD7") {
						g6Pin = "55";
					} else if (GPIO6_PIN_comboBox.Text == "PD8") {
						g6Pin = "56";
					} else if (GPIO6_PIN_comboBox.Text == "PD9") {
						g6Pin = "57";
					} else if (GPIO6_PIN_comboBox.Text == "PD10") {
						g6Pin = "58";
					} else if (GPIO6_PIN_comboBox.Text == "PD11") {
						g6Pin = "59";
					} else {
						g6Pin = "54";
					}
					
					string gpio1Direction;
					gpio1Direction = string.Empty;
					
					// Pin 1's direction and value are "0" unless its box reads checked.
					if (GPIO1_checkBox.Checked == true) {
						gpio1Direction = GPIO1_Direction_comboBox.Text;
					} else {
						gpio1Direction = "0";
					}
					
					string gpio1Value;
					gpio1Value = string.Empty;
					
					if (GPIO1_checkBox.Checked == true) {
						gpio1Value = GPIO1_Value_comboBox.Text;
					} else {
						gpio1Value = "0";
					}
					
					
					string path;
					// This overwrites GPIO.xml.
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
					
					
					try {
						XmlTextWriter textWritter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
						textWritter.WriteStartDocument(true);
						textWritter.Formatting = Formatting.Indented;
						textWritter.Indentation = 2;
						// The root element is GPIO here as well.
						textWritter.WriteStartElement("GPIO");

						// With the boxes cleared above, each call takes its fixed-value branch
						// unless its box reads checked.
						if (GPIO1_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO1(g1InputEnable, g1Pin, gpio1Direction, gpio1Value, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO1(g1InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO2_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO2(g2InputEnable, g2Pin, GPIO2_Direction_comboBox.Text, GPIO2_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO2(g2InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO3_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO3(g3InputEnable, g3Pin, GPIO3_Direction_comboBox.Text, GPIO3_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO3(g3InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO4_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO4(g4InputEnable, g4Pin, GPIO4_Direction_comboBox.Text, GPIO4_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO4(g4InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO5_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO5(g5InputEnable, g5Pin, GPIO5_Direction_comboBox.Text, GPIO5_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO5(g5InputEnable, "54", "0", "0", textWritter);
						}
						
						if (GPIO6_checkBox.Checked == true) {
							GPIO_TRX.createNodeGPIO6(g6InputEnable, g6Pin, GPIO6_Direction_comboBox.Text, GPIO6_Value_comboBox.Text, textWritter);
						} else {
							GPIO_TRX.createNodeGPIO6(g6InputEnable, "54", "0", "0", textWritter);
						}
						
						textWritter.WriteEndElement();
						textWritter.WriteEndDocument();
						textWritter.Close();
						
					} catch {
					}
					
					StringBuilder sb = new StringBuilder();
					string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPIO.xml");
					using (XmlTextReader reader = new XmlTextReader(xmlPath))
					using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
					{
						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
								{
									writer.WriteStartElement(reader.Name);
									if (reader.IsEmptyElement) { writer.WriteFullEndElement(); }
									break;
								}
								case XmlNodeType.Text:
								{
									writer.WriteString(reader.Value);
									break;
								}
								case XmlNodeType.XmlDeclaration:
								case XmlNodeType.ProcessingInstruction:
								{
									writer.WriteProcessingInstruction(reader.Name, reader.Value);
									break;
								}
								case XmlNodeType.Comment:
								{
									writer.WriteComment(reader.Value);
									break;
								}
								case XmlNodeType.EndElement:
								{
									writer.WriteFullEndElement();
									break;
								}
							}
						}
					}
					
					string xmlcontents;
					xmlcontents = sb.ToString();
					
					
					try {
						// The send is guarded as elsewhere.
						user.Send_Transceiver_Configuration(evalboard.clientSocket_config, xmlcontents);
						using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(800)) {
						}
						
					} catch {
					}
					
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						// The Disabled tooltip text is fixed, like the enabled one.
						ToolTip2.Show("GPIO/GPIO Disabled", this.GPIO_Transceiver_checkBox);
						GPIO_Transceiver_checkBox.Checked = false;
						Board_Config_panel.Visible = true;
						Initial_panel.Visible = false;
					}
					
				} else {
					// Row 6 is checked again, and the pin boxes keep their state.
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(6, true);
				}
			}
			
			//'CAN1
			if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 7 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(7) == true)) {
				// Row 7 sends nothing to the board in either direction. It only tests the
				// configuration socket and updates the UI.
				if (!evalboard.clientSocket_config.Connected) {
					MessageBox.Show(" Board Not Connected");
					Enable_DisableInterfacescheckedListBox1.SetItemChecked(7, false);
				} else {
					// With the board connected, the tooltip reports CAN1 as Inactive, not Enabled.
					// CAN1_checkBox itself is not checked.
					using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
						ToolTip2.Show("CAN/CAN1 Inactive", this.CAN1_checkBox);
						Board_Config_panel.Visible = true;
					}
					
				}
			} else if (Enable_DisableInterfacescheckedListBox1.SelectedIndex == 7 & (Enable_DisableInterfacescheckedListBox1.GetItemChecked(7) == false)) {
				// On uncheck the tooltip and panels are updated first, even without a connection.
				// Only then is the socket tested and the row checked again if the socket is down.
				using (calvoTor.TimedDialog d = new calvoTor.TimedDialog(200)) {
					ToolTip2.Show("CAN/CAN1 Disabled", this.CAN1_checkBox);
					Board_Config_panel.Visible = true;
					Initial_panel.Visible = false;
					
					// The message box and SetItemChecked(7, true) run inside the TimedDialog
					// block, before its Dispose.
					if (!evalboard.clientSocket_config.Connected) {
						MessageBox.Show(" Board Not Connected");
						Enable_DisableInterfacescheckedListBox1.SetItemChecked(7, true);
					}
				}
			}
		}
	}
}
