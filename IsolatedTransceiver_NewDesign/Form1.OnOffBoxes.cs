/*
 * Drives the on/off check boxes for the I2C, CAN0, LVDS and SPI links, plus a box that records
 * which data panels are shown and a box that opens the board configuration view. Each box acts as
 * a momentary button: its handler clears Checked, which raises the same handler again, so the box
 * never stays checked. Turning a link on opens a TCP socket to ip_address on that transceiver's
 * port, waits up to two seconds, recolours the buttons and starts a reader thread. Turning a link
 * off writes a close-connection XML file, reads it back into a string, sends it over the board's
 * config socket and disconnects the link's socket. Both paths rebuild the link's status string,
 * and most of them also rebuild the label that joins every link's status.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using calvoTor;
using System.Threading;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows;
using System.Xml.Schema;
namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// Class that encompasses the form used to interact with the ezLinx evaluation board
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// function that is triggered when the user click on the button that signifies that the user wants to stop I2C communication from the software
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void I2C_OFFcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Setting Checked to false raises this handler again, and that nested call runs the
			// whole close sequence below first. Only then does the outer call set the flag, and
			// because there is no return here it also goes on to the Connected test.
			if (I2C_OFFcheckBox.Checked == true)
			{
				I2C_OFFcheckBox.Checked = false;
				// This flag changes only after the nested call has already sent the close command
				// and disconnected.
				I2C_ON_OFF_Var = 1;
			}
			// The close sequence runs only while the I2C socket reports a connection. Otherwise
			// the handler changes nothing else.
			if (user.clientSocket_I2C.Connected == true)
			{
				// create xml file that becomes the configuration signal
				// sends this signal to the socket open for the config
				string newtext1 = "5";
				// The file sits in the application's base directory and is overwritten on each
				// close. The same path is read back below.
				string filename = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
				XmlTextWriter write01;
				try
				{
					// Any error while writing is swallowed. In that case the read below sees an
					// older file from an earlier close, or no file at all.
					write01 = new XmlTextWriter(
						filename, System.Text.Encoding.UTF8
						);
					// Passing true writes the XML declaration with standalone="yes".
					write01.WriteStartDocument(true);
					write01.Formatting = Formatting.Indented;
					write01.Indentation = 2;
					write01.WriteStartElement("root");
					// The root element wraps whatever node createNode_CloseConnection writes for
					// the code.
					createNode_CloseConnection(newtext1, write01);
					write01.WriteEndElement();
					write01.WriteEndDocument();
					// Close flushes the writer, so the reader below sees the complete document.
					write01.Close();
				}
				catch { }
				
				string data1_string;
				// The file is copied node by node into this builder, so the command is sent as a
				// string rather than as a file.
				System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
				string filename1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
				try
				{
					using (System.Xml.XmlTextReader reader01 = new System.Xml.XmlTextReader(filename1))
					{
						System.Xml.XmlWriterSettings writerset = new System.Xml.XmlWriterSettings();
						writerset.Indent = true;
						using (System.Xml.XmlWriter writer_ = System.Xml.XmlWriter.Create(sb1, writerset))
						{
							while (reader01.Read())
							{
								switch (reader01.NodeType)
								{
									case System.Xml.XmlNodeType.Element:
										// Only the element name is copied, so any attributes on
										// the element are dropped.
										writer_.WriteStartElement(reader01.Name);
										break;
									case System.Xml.XmlNodeType.Text:
										writer_.WriteString(reader01.Value);
										break;
									case System.Xml.XmlNodeType.ProcessingInstruction:
									// The declaration is re-emitted as a processing instruction
									// named "xml", so the string still starts with its
									// declaration.
									case System.Xml.XmlNodeType.XmlDeclaration:
										writer_.WriteProcessingInstruction(reader01.Name, reader01.Value);
										break;
									case System.Xml.XmlNodeType.Comment:
										writer_.WriteComment(reader01.Value);
										break;
									case System.Xml.XmlNodeType.EndElement:
										writer_.WriteFullEndElement();
										break;
									// Whitespace nodes are skipped, and the Indent setting
									// rebuilds the layout in the output.
									default:
										break;
								}
							}
						}
					}
				}
				catch
				{
				}
				// If reading failed, the builder is still empty and an empty string is what gets
				// sent.
				data1_string = sb1.ToString();
				try
				{
					// The command goes over the config socket held by evalboard, not over the I2C
					// socket. A failed send is ignored, and the disconnect below is still
					// attempted.
					user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data1_string);
				}
				catch { };
				// closes all the connections
				try
				{
                    // The link's socket is closed only after the close command has been sent. The
                    // button colours change only if this call does not throw, because they share
                    // its try block.
                    user.Disconnect_Transceiver(user.clientSocket_I2C);
					// change the color of the openning I2C button
					I2C_ONcheckBox.BackColor = Color.Transparent;
					I2C_OFFcheckBox.BackColor = Color.Red;
					I2C_checkBox.BackColor = Color.SteelBlue;
					I2C_checkBox.ForeColor = Color.Black;
					// change the text of the box that shows the ports that are opened
					if ((user.clientSocket_I2C.Connected == true) && (I2C_checkBox.Checked == true) && (I2C_TR_Enable_checkBox.Checked == true))
					{
						// For example, a protocol box showing "P" and an interface box showing "Q"
						// give "P/Q,". The status is non-empty only while the socket still reports
						// a connection and both check boxes are checked.
						I2C_Status = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + ",";
					}
					else
					{
						I2C_Status = "";
					}
					// The label joins the statuses in a fixed order: RS485, RS232, LVDS, SPI,
					// CAN0, CAN1, GPIO, I2C. If only SPI is "A/B," and I2C is "C/D,", the label
					// reads "A/B,C/D,". When board_State is false the label is cleared instead.
					if (board_State == true) EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
					else EnableTransceiverslabel.Text = "";


				}
				catch { }
			}
			else
			{
				
			}

		}

		/// <summary>
		/// function that is triggered when the user clicks on the button that signifies that the wants to start communication via I2C (and gain the RX of that interface)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void I2C_ONcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking re-raises this handler, so the nested call performs the connect and the
			// status check, and the outer call returns.
			if (I2C_ONcheckBox.Checked == true)
			{
				I2C_ONcheckBox.Checked = false;
				// These two lines run in the outer call, after the nested call has already
				// connected and started the reader thread.
				I2C_ReceiveData_TextBox.Text = "";
				I2C_ON_OFF_Var = 0;
				// The call re-entered above has made the one connect attempt.
				return;
			}
			// A connect is tried only when the current socket is not connected. If it is already
			// connected, this call only refreshes the status.
			if (user.clientSocket_I2C.Connected == false)
			{
				System.Net.Sockets.Socket clientSocket_I2C;
				clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				// The new socket replaces the stored one before connecting. Even after a failed
				// attempt, later Connected checks therefore read this unconnected socket.
				user.clientSocket_I2C = clientSocket_I2C;
				try
				{
                    IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);
                    // WaitOne blocks the UI thread for at most 2000 ms and returns false on
                    // timeout.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true); 

                    if (success && user.clientSocket_I2C.Connected)
                    {
                        I2C_checkBox.BackColor = Color.RoyalBlue;
                        I2C_ONcheckBox.BackColor = Color.LawnGreen;
                        I2C_OFFcheckBox.BackColor = Color.Transparent;
                        I2C_checkBox.ForeColor = Color.White;

                    }
                    else
                    {
                        // This exception is caught just below. A timed-out or refused connect
                        // therefore leaves the button colours unchanged and shows no message.
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
				catch { }
			
                try
                {
                    // The reader thread starts whether or not the connect succeeded, because
                    // failures above are swallowed.
                    Thread I2CThread = new Thread(I2C_TR_Read_Function);
                    I2CThread.Start();
                }
                catch { }

            }
            else
			{

			}
			// Every pass through the unchecked path recomputes the status and the label, including
			// when the socket was already connected.
			if ((user.clientSocket_I2C.Connected == true) && (I2C_checkBox.Checked == true) && (I2C_TR_Enable_checkBox.Checked == true))
			{
				I2C_Status = I2C_Protocol_comboBox.Text + "/" + I2C_Interface_comboBox.Text + ",";
			}
			else
			{
				I2C_Status = "";
			}
			if (board_State == true) EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
			else EnableTransceiverslabel.Text = "";
		}


		private void CAN0_OFF_checkBox_CheckedChanged(object sender, EventArgs e)
		{

			// Same sequence as the I2C OFF handler. It also sets CAN_clienconfig_Status to 1,
			// again after the nested call has finished.
			if (CAN0_OFF_checkBox.Checked == true)
			{
				CAN0_OFF_checkBox.Checked = false;
				CAN_clienconfig_Status = 1;
				CAN_ON_OFF_Var = 1;
			}

			// The close sequence runs only while the CAN socket reports a connection.
			if (user.clientSocket_CAN.Connected == true)
			{
				// create xml file that becomes the configuration signal
				// sends this signal to the socket open for the config
				string newtext1 = "0";
				// The CAN close command uses its own file, so it cannot overwrite the files of the
				// other links.
				string filename = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
				XmlTextWriter write01;
				try
				{
					write01 = new XmlTextWriter(
						filename, System.Text.Encoding.UTF8
						);
					write01.WriteStartDocument(true);
					write01.Formatting = Formatting.Indented;
					write01.Indentation = 2;
					write01.WriteStartElement("root");
					createNode_CloseConnection(newtext1, write01);
					write01.WriteEndElement();
					write01.WriteEndDocument();
					write01.Close();
				}
				catch { }

				string final_configuration_text;
				System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
				string filename1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionCAN.xml");
				try
				{
					using (System.Xml.XmlTextReader reader01 = new System.Xml.XmlTextReader(filename1))
					{
						System.Xml.XmlWriterSettings writerset = new System.Xml.XmlWriterSettings();
						writerset.Indent = true;
						using (System.Xml.XmlWriter writer_ = System.Xml.XmlWriter.Create(sb1, writerset))
						{
							while (reader01.Read())
							{
								switch (reader01.NodeType)
								{
									case System.Xml.XmlNodeType.Element:
										writer_.WriteStartElement(reader01.Name);
										break;
									case System.Xml.XmlNodeType.Text:
										writer_.WriteString(reader01.Value);
										break;
									case System.Xml.XmlNodeType.ProcessingInstruction:
									case System.Xml.XmlNodeType.XmlDeclaration:
										writer_.WriteProcessingInstruction(reader01.Name, reader01.Value);
										break;
									case System.Xml.XmlNodeType.Comment:
										writer_.WriteComment(reader01.Value);
										break;
									case System.Xml.XmlNodeType.EndElement:
										writer_.WriteFullEndElement();
										break;
									default:
										break;
								}
							}
						}
					}
				}
				catch
				{
				}
				final_configuration_text = sb1.ToString();
				try
				{
					// The CAN close command also goes over the config socket held by evalboard.
					user.Send_Data_To_Transceiver(evalboard.clientSocket_config, final_configuration_text);
				}
				catch { };
				// closes all the connections
				try
				{
					// The CAN socket is closed after the command. The recolouring depends on this
					// call not throwing.
					user.Disconnect_Transceiver(user.clientSocket_CAN);
					// change the color of the openning CAN button
					CAN0_ON_checkBox.BackColor = Color.Transparent;
					CAN0_OFF_checkBox.BackColor = Color.Red;
					CAN0_Checkbutton.ForeColor = Color.Black;
					CAN0_Checkbutton.BackColor = Color.SteelBlue;
					// change the text of the box that shows the ports that are opened
					if ((user.clientSocket_CAN.Connected == true) && (CAN0_Checkbutton.Checked == true) && (CAN_TransceiverEnable_checkBox00.Checked == true))
					{
						// The result has the same "protocol/interface," form as the other links,
						// and it feeds the label rebuilt just below.
						CAN0_Status = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text + ",";
					}
					else
					{
						CAN0_Status = "";
					}
					if (board_State == true) EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
					else EnableTransceiverslabel.Text = "";


				}
				catch { }
			}
			else
			{
				
			}

		}


		private void LVDS_ONcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (LVDS_ONcheckBox.Checked == true)
			{
				// Unchecking re-enters this handler, and that nested call makes the connect
				// attempt before this call clears the box and returns.
				LVDS_ONcheckBox.Checked = false;
				LVDS_ReceiveData_textbox.Text = "";
				LVDS_ON_OFF_Var = 0;
				// The call re-entered above has made the one connect attempt.
				return;
			}
			// The LVDS link is stored in the clientSocket_SPORT field, and every LVDS check reads
			// that field.
			if (user.clientSocket_SPORT.Connected == false)
			{
				// create and start the thread that reads the LVDS information. we need another thread since this function needs to be continually reading the LVDS callback buffer
				System.Net.Sockets.Socket clientSocket_LVDS;
				clientSocket_LVDS = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				user.clientSocket_SPORT = clientSocket_LVDS;
				try
				{
					// The port comes from LVDS_TRX. The wait has the same 2000 ms limit and the
					// same silent failure as the I2C path.
					IAsyncResult result = user.clientSocket_SPORT.BeginConnect(ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true); 

                    if (success && user.clientSocket_SPORT.Connected)
                    {
                        LVDS_checkBox.BackColor = Color.RoyalBlue;
                        LVDS_OFFcheckBox.BackColor = Color.Transparent;
                        LVDS_ONcheckBox.BackColor = Color.LawnGreen;
                        LVDS_checkBox.ForeColor = Color.White;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
				catch { }
			
                try
                {
                    // The comparison is exact and case-sensitive. Any format other than "HEX" or
                    // "ASCII" starts no reader thread at all.
                    if (LVDS_ReceiveDataFormat == "HEX")
                    {
                        Thread LVDSThread = new Thread(LVDS_TR_ReadHex_Function);
                        LVDSThread.Start();
                    }
                    else if (LVDS_ReceiveDataFormat == "ASCII")
                    {
                        Thread SFPORTThread = new Thread(SPORT_TR_Read_Function);
                        SFPORTThread.Start();
                    }

                }
				catch { }

			}

			// Only LVDS_Status is updated here. The label is not rebuilt, so it shows the new
			// value the next time another handler rebuilds it.
			if ((user.clientSocket_SPORT.Connected == true) && (LVDS_checkBox.Checked == true) && (LVDS_TR_Enable_checkBox.Checked == true))
			{
				LVDS_Status = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + ",";
			}
			else
			{
				LVDS_Status = "";
			}
		}

		private void LVDS_OFFcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// This flag is set on every call, including the nested call raised by unchecking.
			spaceLVDS = true;
			if (LVDS_OFFcheckBox.Checked == true)
			{
				// As with I2C, the nested call runs the close sequence before LVDS_ON_OFF_Var is
				// set, and the outer call then reaches the Connected test again.
				LVDS_OFFcheckBox.Checked = false;
				LVDS_ON_OFF_Var = 1;
			}

			if (user.clientSocket_SPORT.Connected == true)
			{
				// create xml file that becomes the configuration signal
				// sends this signal to the socket open for the config
				string newtext1 = "4";
				// The LVDS close command is written to its own file under the base directory.
				string filename = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");
				XmlTextWriter write01;
				try
				{
					write01 = new XmlTextWriter(
						filename, System.Text.Encoding.UTF8
						);
					write01.WriteStartDocument(true);
					write01.Formatting = Formatting.Indented;
					write01.Indentation = 2;
					write01.WriteStartElement("root");
					createNode_CloseConnection(newtext1, write01);
					write01.WriteEndElement();
					write01.WriteEndDocument();
					write01.Close();
				}
				catch { }

				string data1_string;
				System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
				string filename1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");
				try
				{
					using (System.Xml.XmlTextReader reader01 = new System.Xml.XmlTextReader(filename1))
					{
						System.Xml.XmlWriterSettings writerset = new System.Xml.XmlWriterSettings();
						writerset.Indent = true;
						using (System.Xml.XmlWriter writer_ = System.Xml.XmlWriter.Create(sb1, writerset))
						{
							while (reader01.Read())
							{
								switch (reader01.NodeType)
								{
									case System.Xml.XmlNodeType.Element:
										writer_.WriteStartElement(reader01.Name);
										break;
									case System.Xml.XmlNodeType.Text:
										writer_.WriteString(reader01.Value);
										break;
									case System.Xml.XmlNodeType.ProcessingInstruction:
									case System.Xml.XmlNodeType.XmlDeclaration:
										writer_.WriteProcessingInstruction(reader01.Name, reader01.Value);
										break;
									case System.Xml.XmlNodeType.Comment:
										writer_.WriteComment(reader01.Value);
										break;
									case System.Xml.XmlNodeType.EndElement:
										writer_.WriteFullEndElement();
										break;
									default:
										break;
								}
							}
						}
					}
				}
				catch
				{
				}
				data1_string = sb1.ToString();
				try
				{
					// The LVDS close command goes over the config socket held by evalboard. A
					// failure is ignored.
					user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data1_string);
				}
				catch { };

				// closes all the connections
				try
				{
					// The LVDS link's socket is the one stored in clientSocket_SPORT.
					user.Disconnect_Transceiver(user.clientSocket_SPORT);
					// change the color of the openning LVDS button
					LVDS_OFFcheckBox.BackColor = Color.Red;
					LVDS_ONcheckBox.BackColor = Color.Transparent;
					LVDS_checkBox.BackColor = Color.SteelBlue;
					LVDS_checkBox.ForeColor = Color.Black;
					// change the text of the box that shows the ports that are opened
					if ((user.clientSocket_SPORT.Connected == true) && (LVDS_checkBox.Checked == true) && (LVDS_TR_Enable_checkBox.Checked == true))
					{
						// This handler also leaves EnableTransceiverslabel unchanged and updates
						// only LVDS_Status.
						LVDS_Status = LVDS_Protocol_comboBox.Text + "/" + LVDS_Interface_comboBox.Text + ",";
					}
					else
					{
						LVDS_Status = "";
					}


				}
				catch { }
			}
			else
			{
				
			}
		}

		

		private void SPI_ONcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (SPI_ONcheckBox.Checked == true)
			{
				// The nested call raised here performs the SPI connect and the status refresh
				// before this call clears the box.
				SPI_ONcheckBox.Checked = false;
				SPI_ReceiveData_textBox.Text = "";
				SPI_ON_OFF_Var = 0;
				// The call re-entered above has made the one connect attempt.
				return;
			}
			if (user.clientSocket_SPI.Connected == false)
			{
				System.Net.Sockets.Socket clientSocket_LVDS;
				clientSocket_LVDS = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				// The new socket replaces user.clientSocket_SPI before connecting, even though the
				// local variable is named for LVDS.
				user.clientSocket_SPI = clientSocket_LVDS;
				try
				{
					// The port comes from SPI_TRX, with the same 2000 ms limit as the other links.
					IAsyncResult result = user.clientSocket_SPI.BeginConnect(ip_address, SPI_TRX.Transceiver_TCP_Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true); 

					if (success && user.clientSocket_SPI.Connected)
                    {
                        SPI_checkBox.BackColor = Color.RoyalBlue;
                        SPI_OFFcheckBox.BackColor = Color.Transparent;
                        SPI_ONcheckBox.BackColor = Color.LawnGreen;
                        SPI_checkBox.ForeColor = Color.White;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
				catch { }
			
                try
                {
                    // The reader is chosen by SPI_ReceiveDataFormat: "HEX" uses the hex reader and
                    // "ASCII" uses the text reader. Any other value starts no thread.
                    if (SPI_ReceiveDataFormat == "HEX")
                    {
                        Thread SPIThread = new Thread(SPI_TR_ReadHex_Function);
                        SPIThread.Start();
                    }
                    else if (SPI_ReceiveDataFormat == "ASCII")
                    {
                        Thread SPIThread = new Thread(SPI_TR_Read_Function);
                        SPIThread.Start();
                    }

                }
				catch { }

			}

			if ((user.clientSocket_SPI.Connected == true) && (SPI_checkBox.Checked == true) && (SPI_TR_Enable_checkBox.Checked == true))
			{
				SPI_Status = "SPI/" + "SPI0" + ",";
				// The status is built from the combo boxes in the "protocol/interface," form.
				SPI_Status = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + ",";
			}
			else
			{
				SPI_Status = "";
			}

			// Unlike the LVDS handlers, both SPI handlers rebuild the combined label.
			if (board_State == true) EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
			else EnableTransceiverslabel.Text = "";
		}

		private void SPI_OFFcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// This flag is set on every call, including the nested call raised by unchecking.
			spaceSPI = true;
			if (SPI_OFFcheckBox.Checked == true)
			{
				SPI_OFFcheckBox.Checked = false;
				SPI_ON_OFF_Var = 1;
			}

			// The SPI close command is built and sent the same way as for the other links, but
			// only while the SPI socket reports a connection.
			if (user.clientSocket_SPI.Connected == true)
			{

				string newtext1 = "1";
				// The SPI close command uses its own file under the base directory.
				string filename = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
				XmlTextWriter write01;
				try
				{
					write01 = new XmlTextWriter(
						filename, System.Text.Encoding.UTF8
						);
					write01.WriteStartDocument(true);
					write01.Formatting = Formatting.Indented;
					write01.Indentation = 2;
					write01.WriteStartElement("root");
					createNode_CloseConnection(newtext1, write01);
					write01.WriteEndElement();
					write01.WriteEndDocument();
					write01.Close();
				}
				catch { }

				string data1_string;
				System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
				string filename1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionSPI.xml");
				try
				{
					using (System.Xml.XmlTextReader reader01 = new System.Xml.XmlTextReader(filename1))
					{
						System.Xml.XmlWriterSettings writerset = new System.Xml.XmlWriterSettings();
						writerset.Indent = true;
						using (System.Xml.XmlWriter writer_ = System.Xml.XmlWriter.Create(sb1, writerset))
						{
							while (reader01.Read())
							{
								switch (reader01.NodeType)
								{
									case System.Xml.XmlNodeType.Element:
										writer_.WriteStartElement(reader01.Name);
										break;
									case System.Xml.XmlNodeType.Text:
										writer_.WriteString(reader01.Value);
										break;
									case System.Xml.XmlNodeType.ProcessingInstruction:
									case System.Xml.XmlNodeType.XmlDeclaration:
										writer_.WriteProcessingInstruction(reader01.Name, reader01.Value);
										break;
									case System.Xml.XmlNodeType.Comment:
										writer_.WriteComment(reader01.Value);
										break;
									case System.Xml.XmlNodeType.EndElement:
										writer_.WriteFullEndElement();
										break;
									default:
										break;
								}
							}
						}
					}
				}
				catch
				{
				}

				data1_string = sb1.ToString();
				try
				{
					// The SPI close command goes over the config socket held by evalboard. A
					// failure is ignored.
					user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data1_string);
				}
				catch { };

				// closes all the connections
				try
				{
					// The SPI socket is closed after the command. The colours and label change
					// only if this call does not throw.
					user.Disconnect_Transceiver(user.clientSocket_SPI);
					// change the color of the openning SPI button
					SPI_OFFcheckBox.BackColor = Color.Red;
					SPI_ONcheckBox.BackColor = Color.Transparent;
					SPI_checkBox.BackColor = Color.SteelBlue;
					SPI_checkBox.ForeColor = Color.Black;
					// change the text of the box that shows the ports that are opened
					if ((user.clientSocket_SPI.Connected == true) && (SPI_checkBox.Checked == true) && (SPI_TR_Enable_checkBox.Checked == true))
					{
						SPI_Status = "SPI/" + "SPI0" + ",";
						// The status uses the same "protocol/interface," form as the SPI ON
						// handler.
						SPI_Status = SPI_Protocol_comboBox.Text + "/" + SPI_Interface_comboBox.Text + ",";
					}
					else
					{
						SPI_Status = "";
					}

					if (board_State == true) EnableTransceiverslabel.Text = RS485_Status + RS232_Status + LVDS_Status + SPI_Status + CAN0_Status + CAN1_Status + GPIO_Status + I2C_Status;
					else EnableTransceiverslabel.Text = "";


				}
				catch { }
			}
			else
			{
			}
		}
		private void CAN1_Data_panel_Paint(object sender, PaintEventArgs e)
		{
		}
		private void CAN1_SaveFile_button_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// function that records which data panels of the communication interfaces are currently shown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox9_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking below raises this handler again, and that nested call skips this block.
			// Each click therefore records the panel state once.
			if (newscreen_checkBox.Checked == true)
			{
				comboBox4.Visible = true;
				this.newscreen_checkBox.Checked = false;
				if (SPI_Data_panel.Visible)
				{
					// Each global_var_TR slot holds one link's name while its data panel is
					// visible, or an empty string otherwise. The slots are TR0 RS485, TR1 RS232,
					// TR2 CAN (CAN0 panel only), TR3 LVDS, TR4 SPI and TR5 I2C. The CAN1 and GPIO
					// panels are not recorded.
					global_var_TR4 = "SPI";
				}
				else
				{
					global_var_TR4 = "";
				}
				if (RS485_Data_panel.Visible)
				{
					global_var_TR0 = "RS485";
				}
				else
				{
					global_var_TR0 = "";
				}
				if (CAN0_DataTransferpanel.Visible)
				{
					global_var_TR2 = "CAN";
				}
				else
				{
					global_var_TR2 = "";
				}
				if (I2C_Data_panel.Visible)
				{
					global_var_TR5 = "I2C";
				}
				else
				{
					global_var_TR5 = "";
				}
				if (LVDS_Data_panel.Visible)
				{
					global_var_TR3 = "LVDS";
				}
				else
				{
					global_var_TR3 = "";
				}
				if (RS232_Data_panel.Visible)
				{
					global_var_TR1 = "RS232";
				}
				else
				{
					global_var_TR1 = "";
				}

			}
		}
		/// <summary>
		/// function that is triggered then clicking on the button that indicates the user intent to configure the evaluation board
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox8_CheckedChanged_2(object sender, EventArgs e)
		{
			// This label text is set on every call, including the nested call raised by
			// unchecking.
			process_status_label.Text = "Configure" + Environment.NewLine + "Board";
			if (configcheckBox.Checked == true)
			{
				// This uncheck raises the handler again, and that nested call takes the else
				// branch. General_Config_Int.Close() is therefore called before the panels below
				// are switched.
				configcheckBox.Checked = false;
				// The board-configuration menu and panel are shown, while the initial menu and the
				// data menu are hidden.
				Menu_BoardConfigpanel.Visible = true;
				Initial_Menu_BoardConfigpanel.Visible = false;
				DATAMenupanel.Visible = false;
				Board_Config_panel.Visible = true;
				// disable other panels
				RS232panel.Visible = false;
				RS485_panel00.Visible = false;
				LVDS_panel.Visible = false;
				CAN0_panel.Visible = false;
				SPI_panel.Visible = false;
				Initial_panel.Visible = false;
				I2C_panel.Visible = false;
				GPIO_panel.Visible = false;
				CAN1_panel.Visible = false;
				//disable datatransfer panel
				SPI_Data_panel.Visible = false;
				RS232_Data_panel.Visible = false;
				RS485_Data_panel.Visible = false;
				I2C_Data_panel.Visible = false;
				CAN0_DataTransferpanel.Visible = false;
				CAN1_Data_panel.Visible = false;
				LVDS_Data_panel.Visible = false;

			}
			else
			{
				// This branch runs on the nested call above and on any other change that leaves
				// the box unchecked.
				General_Config_Int.Close();
			}
		}
	}
}
