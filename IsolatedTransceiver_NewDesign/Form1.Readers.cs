/*
 * Reads what the evaluation board sends on each interface socket and puts it in the form's text
 * boxes, and switches panels and checks the IP address entered in the form. Most channels hand
 * their socket and receive routine to ReceiveWhileConnected, which calls the routine repeatedly on
 * the calling thread until the connection ends. The embedded version reply and the I2C hex reply
 * are instead read once each, straight from the socket. ReceiveAlone uses an interlocked flag so
 * that only one receive runs on a channel at a time. The I2C reply reaches its text box on the UI
 * thread through Invoke.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using calvoTor;


namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        #region Custom API
        /// <summary>
        /// Runs a channel's receive routine (Form1.UpdateDelegates.cs), which waits for the next chunk, for as
        /// long as the socket stays connected: the reader threads started by the panels run this.
        /// It ends when the socket is closed (Poll throws) or the board closed it (readable, empty).
        /// </summary>
        private void ReceiveWhileConnected(Socket socket, Action receive)
        {
            // Any exception from receive or Poll ends the loop here with nothing reported, so a
            // reader thread simply returns.
            try
            {
                while (socket.Connected)
                {
                    receive();
                    // Poll with a zero timeout does not wait, so the pacing comes from receive
                    // blocking. The check runs only after a receive has returned.
                    if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs one receive of a channel window unless another is already waiting on its socket
        /// (busy is the window's flag). Then it throws, and the thread that asked ends as after a
        /// failed receive, so the chunks that arrive are never shared out among several threads.
        /// </summary>
        internal static T ReceiveAlone<T>(ref int busy, Func<T> receive)
        {
            // CompareExchange sets busy to 1 only if it is 0 and returns the old value, so a
            // non-zero result means another thread holds the flag. This path throws before the try
            // block, so it never clears a flag it did not set.
            if (System.Threading.Interlocked.CompareExchange(ref busy, 1, 0) != 0)
            {
                throw new InvalidOperationException("a receive is already waiting on this socket");
            }
            try
            {
                return receive();
            }
            finally
            {
                // Clearing the flag in finally means a receive that throws still frees the channel
                // for the next caller.
                System.Threading.Interlocked.Exchange(ref busy, 0);
            }
        }

        #region Embedded Version Reading
        public void EmbeddedVersion_Read_Function()
        {     
        try 
	        {	        
             // Receive blocks until the board replies, and only the bytes it reports are decoded
             // as ASCII. If the peer has closed, the count is 0 and the empty string is passed to
             // the text box.
             int BufferSize =10025;
             Byte[] RecData = new Byte[BufferSize];
             String embedded_version_reading = Encoding.ASCII.GetString(RecData, 0, evalboard.clientSocket_config.Receive(RecData));
             if (embedded_version_reading != "ok")
	            {
                  UpdateTextBoxEmbVR(embedded_version_reading);                  
	            } 
        }      
          catch
              {   
              }
        }
        #endregion

        #region Standard UART/RS485

        public void RS485_TR_Read_Function()
        {
                ReceiveWhileConnected(user.clientSocket_RS485, RS485_Receive_Data);
        }
        /// <summary>
        /// The text and hex variants run the same loop with the same receive routine, so any
        /// difference in display is not made here.
        /// </summary>
        public void RS485_TR_ReadHex_Function()
        {
            ReceiveWhileConnected(user.clientSocket_RS485, RS485_Receive_Data);
        }
        #endregion
        #region RS232
        public void RS232_TR_Read_Function()
        {
                ReceiveWhileConnected(user.clientSocket_RS232, Receive_Data_rs232);
        }
        public void RS232_TR_ReadHex_Function()
        {
                ReceiveWhileConnected(user.clientSocket_RS232, Receive_Data_rs232);
        }
        #endregion
        #region SPI_only_transmission
        public void SPI_TR_Read_Function()
        {  
                ReceiveWhileConnected(user.clientSocket_SPI, SPI_Receive_Data);
        }
        public void SPI_TR_ReadHex_Function()
        {
                ReceiveWhileConnected(user.clientSocket_SPI, SPI_Receive_Data);
        }
        #endregion
        #region I2C_transmission
        public void I2C_TR_Read_Function()
        {
            ReceiveWhileConnected(user.clientSocket_I2C, I2C_Receive_Data);
        }
        public void I2C_TR_ReadHex_Function()
        {  
            int BufferSize= 10025;
            Byte[] RecData = new Byte[BufferSize];
            Int32 Rbytes=0;
            try {
                // Unlike the other channels, this variant reads a single reply rather than
                // looping.
                Rbytes = user.clientSocket_I2C.Receive(RecData);              
                // BitConverter formats the whole 10025-byte buffer as two hex digits per byte
                // joined by dashes, so each received byte takes three characters except the last.
                // For 01 2A FF, Rbytes*3-1 = 8 keeps "01-2A-FF", which becomes "012AFF". When
                // Rbytes is 0, Math.Max turns a length of -1 into 0 and gives an empty string.
                string dataRec = BitConverter.ToString(RecData, 0);              
                string S1 = dataRec.Substring(0, Math.Max(0, Rbytes * 3 - 1));              
                string S2 = S1.Replace("-", "");
                UpdateTextBox_i2c_2(S2);
            }            
            catch
            {  
            }
        }
        #endregion
        #region SPORT_transmission
        public void SPORT_TR_Read_Function()
        {
            ReceiveWhileConnected(user.clientSocket_SPORT, Receive_Data);
        }
        /// <summary>
        /// Reads the SPORT socket with the same receive routine as SPORT_TR_Read_Function.
        /// </summary>
        public void LVDS_TR_ReadHex_Function()
        {
            ReceiveWhileConnected(user.clientSocket_SPORT, Receive_Data);
        }

        #endregion
        #region CAN_Transmission

        public void CAN_TR_ReadHex_Function()
        {
            ReceiveWhileConnected(user.clientSocket_CAN, CAN0_Receive_Data);
        }
        #endregion
        #region Update_Receive_Data_I2C

        public void UpdateTextBox_i2c_2(string data44)
        {
            // When called from a reader thread, Invoke runs the update on the UI thread and waits
            // for it to finish.
            if (I2C_ReceiveData_TextBox.InvokeRequired)
                I2C_ReceiveData_TextBox.Invoke(new OutputUpdateDelegate44(OutputUpdateCallback_i2c_2), new object[] { data44 });
            else
                OutputUpdateCallback_i2c_2(data44);
        }
        private void OutputUpdateCallback_i2c_2(string data44)
        {
            // Replies are appended, so successive reads build up in the box; the RX counter
            // grows by each reply's length.
            I2C_VAR_RX = I2C_VAR_RX + (data44.Length / 1000.0);
            I2C_ReceiveData_TextBox.Text += data44;
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end of the send box and scrolls there, so the newest text
            // stays in view.
            I2C_SendDatatextBox.SelectionStart = I2C_SendDatatextBox.Text.Length;
            I2C_SendDatatextBox.ScrollToCaret();
        }
        #endregion     
        #endregion
        
        #region Form Buttons     
        private void CancelChangesBoardbutton_Click(object sender, EventArgs e)
        {
            // Shows the board configuration panel and hides every interface and data panel.
            Board_Config_panel.Visible = true;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            SPI_panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;

        }
       

        private void Enter_IP_Address_Validating(object sender, CancelEventArgs e)
        {
           
            // Only a message is shown on a parse failure. e.Cancel is left unset, so focus still
            // leaves the box.
            try
            {
                IPAddress ip = IPAddress.Parse(Enter_IP_Address_textbox.Text);
            }
            catch
            {
                using (new TimedDialog(800))
                    MessageBox.Show("Invalid IP");
            }
        }

        private void RS485_Data_panel_Paint(object sender, PaintEventArgs e)
        {
            // Recomputed on every repaint, so the combo box shows the current selections as
            // protocol/interface, e.g. "A" and "B" give "A/B".
            RS485_Interface_comboBox.Text = RS485_ProtocolcomboBox00.Text + "/" + RS485_InterfacecomboBox00.Text;
        }

        private void CAN0_DataTransferpanel_Paint(object sender, PaintEventArgs e)
        {
            // Same as the RS485 panel: the CAN0 data combo box mirrors the current protocol and
            // interface choices on each repaint.
            CAN0Data_InterfacecomboBox.Text = CAN_Protocol_comboBox00.Text + "/" + CAN_Interface_comboBox00.Text;
        }

        private void button18_Click(object sender, EventArgs e)
        {
            
        }

        private void panel2_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Unlike the cancel button, this returns to the initial panel and also hides the board
            // configuration panel.
            Initial_panel.Visible = true;
            Board_Config_panel.Visible = false;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            SPI_panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible = false;
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Board_Config_panel_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void CAN1_panel_Paint_1(object sender, PaintEventArgs e)
        {

        }
        #endregion Form Buttons

        
    }
}
