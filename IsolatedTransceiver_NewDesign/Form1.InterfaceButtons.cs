/*
 * Switches the main form between views for the board's interfaces: ticking an interface box opens
 * either its configuration panel or, when that interface's socket is connected, its data panel,
 * and unticking returns to the initial panel. For RS485, RS232, CAN0 and I2C, a tick while
 * connected also starts a background reader thread on that interface's socket. The four thread
 * fields remember the last reader, so a repeated tick does not start a second one while it still
 * runs. The GPIO handler reads no socket and starts no thread, so it only ever shows its
 * configuration panel. Each layout comes from explicit Visible writes in each branch, so a panel
 * left out of a branch keeps whatever visibility it had before. Two settings-update handlers
 * respond to the configuration loader by unticking a view-config box and setting a shared flag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;

namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {      
        /// <summary>
        /// Each of these four fields holds the last reader thread started for its interface. The
        /// tick handlers test IsAlive on it, so repeated ticks while connected reuse a running
        /// reader instead of opening a second read loop on the same socket. Nothing in these
        /// handlers clears a field, so once a reader has ended, the next tick simply replaces the
        /// reference.
        /// </summary>
        private Thread RS485_ReaderThread;
        private Thread RS232_ReaderThread;
        private Thread CAN_ReaderThread;
        private Thread I2C_ReaderThread;

        /// <summary>
        /// Runs when the configuration loader reports a change for the view-config box. Only the
        /// exact string "1" unticks ViewConfigBoardcheckBox and sets VarTestViewConfigchechbox to
        /// "1"; any other value leaves both as they are. Setting Checked to false raises the box's
        /// CheckedChanged event only if the box was ticked before.
        /// </summary>
        private void General_Config_Int_SettingUpdatedViewConfigBoardcheckBox(object sender, ConfigurationLoadInterface.SettingUpdatedEventArgsViewConfigBoardcheckBox e)
        {
            // This default applies when the event or its Name is null, so a missing name behaves
            // like any value other than "1".
            string firstName = "0";

            if(e != null && e.Name != null)
            firstName = e.Name;

            // The comparison is ordinal and exact, so " 1", "01" or "true" do not match and change
            // nothing.
            if (firstName == "1") 
            {
                ViewConfigBoardcheckBox.Checked = false;
                VarTestViewConfigchechbox = "1";
            }
            else
            {

            }
       
        }

        /// <summary>
        /// Applies the same rule as the handler above, but to ViewconfBoardcheckBox. Both handlers
        /// write the same VarTestViewConfigchechbox flag, so whichever fires with "1" sets it, and
        /// neither handler ever writes any other value to it.
        /// </summary>
        private void General_Config_Int_SettingUpdatedViewconfBoardcheckBox(object sender, ConfigurationLoadInterface.SettingUpdatedEventArgsViewconfBoardcheckBox e)
        {
            string firstName = "0";

            if(e != null && e.Name != null)
            firstName = e.Name;

            if (firstName == "1")
            {
                ViewconfBoardcheckBox.Checked = false;
                VarTestViewConfigchechbox = "1";
            }
            else
            {

            }

        }

        /// <summary>
        /// The handlers from here down to splitContainer2_Panel2_Paint have empty bodies, so the
        /// clicks and paints they receive leave the form unchanged and painting falls back to the
        /// controls' default drawing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void button9_Click(object sender, EventArgs e)
        {
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Opens the board configuration view from any state. The board panel replaces the initial
        /// panel, the side menu follows whether the config socket is connected, and each interface
        /// configuration and data panel handled below is hidden so that none remains over the board
        /// view.
        /// </summary>
        private void Board_Photo_button_Click(object sender, EventArgs e)
        {

            Board_Config_panel.Visible = true;
            Initial_panel.Visible = false;

            // The connection state of the config socket picks the side menu: connected shows the
            // data menu, and not connected shows the initial configuration menu. The two are
            // always set opposite to each other, so exactly one of them is visible.
            if (evalboard.clientSocket_config.Connected == true)
            {
                DATAMenupanel.Visible = true;
                Initial_Menu_BoardConfigpanel.Visible = false;

            }
            else
            {
                Initial_Menu_BoardConfigpanel.Visible = true;
                DATAMenupanel.Visible = false;
            }

            // Menu_BoardConfigpanel is hidden in both cases, leaving only the menu chosen above.
            // click_confpanel is not written here, so it keeps whatever state the last tick
            // handler left it in.
            Menu_BoardConfigpanel.Visible = false;
            RS485_panel00.Visible = false;
            RS232panel.Visible = false;
            CAN0_panel.Visible = false;
            LVDS_panel.Visible = false;
            I2C_panel.Visible = false;
            SPI_panel.Visible = false;
            GPIO_panel.Visible = false;
            CAN1_panel.Visible=false;

            // The seven data panels are hidden as well, so returning to the board view from data
            // mode leaves no received-data panel showing.
            SPI_Data_panel.Visible = false;
            RS232_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            I2C_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible=false;


        }

        /// <summary>
        /// Every handler from here to GPIO1_Label_label_Click has an empty body. This includes
        /// comboBox4_SelectedIndexChanged, so changing comboBox4 switches no view by itself; its
        /// index is only read by the tick handlers further down.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            
        }

        private void button20_Click(object sender, EventArgs e)
        {
           
        }

        private void Board_Config_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void RS485_UseChanges_button_Click(object sender, EventArgs e)
        {
           
        }

        private void LVDS_Settings_groupBox_Enter(object sender, EventArgs e)
        {

        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void LVDS_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void I2C_panel_Paint(object sender, PaintEventArgs e)
        {

        }



        private void groupBox54_Enter(object sender, EventArgs e)
        {

        }

        private void GPIO6_Label_label_Click(object sender, EventArgs e)
        {

        }

        private void GPIO5_Label_label_Click(object sender, EventArgs e)
        {

        }

        private void GPIO4_Label_label_Click(object sender, EventArgs e)
        {

        }

        private void GPIO3_Label_label_Click(object sender, EventArgs e)
        {

        }

        private void GPIO2_Label_label_Click(object sender, EventArgs e)
        {

        }

        private void GPIO1_Label_label_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the form when the RS485 box is ticked or unticked. On a tick it may first start
        /// a reader on the RS485 socket, then chooses between configuration mode (socket not
        /// connected: RS485 settings panel) and data mode (connected: RS485 data panel with white
        /// label text). On an untick it goes back to the initial panel and keeps the side menu that
        /// matches the connection. Unlike the CAN0 and I2C handlers, it leaves process_status_label
        /// unchanged.
        /// </summary>
        private void rs485_button_CheckedChanged(object sender, EventArgs e)
        {
 
            if (rs485_chekbutton.Checked == true)                    
            {
                // Only a connected socket gets a reader. With no connection, the tick just opens
                // the settings panel further down.
                if (user.clientSocket_RS485.Connected == true)
                {

                    // Anything thrown while creating or starting the thread is swallowed by the
                    // empty catch, and the view switching below runs either way.
                    // RS485_ReaderThread is assigned before Start, so if Start throws, the stored
                    // thread is not alive and the next tick tries again.
                    try
                    {
                        // The empty first branch is the skip case. Because the format combo is
                        // only read when no reader is alive, changing the format while a reader
                        // runs has no effect until that reader ends and the box is ticked again.
                        if (RS485_ReaderThread != null && RS485_ReaderThread.IsAlive)
                        {
                        }
                        else if (RS485_ReceiveDataFormat_comboBox.Text == "HEX")               
                        {
                            // A new background thread is started only when no reader started by an
                            // earlier tick is still running on the socket.
                            Thread thread = new Thread(RS485_TR_ReadHex_Function);
                            // IsBackground means this thread does not keep the process alive, so
                            // the application can exit while the loop is still blocked reading the
                            // socket.
                            thread.IsBackground = true;
                            // The reference is stored before Start, and the whole check-and-start
                            // runs inside this UI event handler. Two ticks therefore run one after
                            // the other, and the second sees the first reader as alive.
                            RS485_ReaderThread = thread;
                            thread.Start();  
                        }
                        else if (RS485_ReceiveDataFormat_comboBox.Text == "ASCII")        
                        {
                            // "ASCII" selects RS485_TR_Read_Function. Any other text, such as an
                            // empty combo or "hex" in lower case, fails both ordinal comparisons
                            // and starts no reader.
                            Thread thread = new Thread(RS485_TR_Read_Function);
                            thread.IsBackground = true;
                            RS485_ReaderThread = thread;
                            thread.Start();  
                        }
                        
                    }
                    catch { }

                }
                else
                {
                }         

                    // comboBox4 is hidden while an interface view is up. Its SelectedIndex is
                    // still read further down to decide whether received text is cleared.
                    comboBox4.Visible = false;
                    // d counts the open RS485_DataTransfer windows. Count is never negative, so d
                    // == -1 never holds and d >= 0 always does. Both d = 0 and d = 3 hide
                    // Initial_Menu_BoardConfigpanel, so the count does not change the result.
                    int d = Enumerable.OfType<RS485_DataTransfer>(Application.OpenForms).Count();
                    if (d == -1) 
                    {
                        Initial_Menu_BoardConfigpanel.Visible = false;
                    }
                    else
                        if (d >= 0)
                        {
                            Initial_Menu_BoardConfigpanel.Visible = false;

                        }
                        else
                        { }

                   // Connected is read again here to choose the mode, so if the link state changed
                   // after the reader check above, the layout follows the newer value.
                   if (user.clientSocket_RS485.Connected == false)
                        {
                            // A SteelBlue back colour marks the button as selected in
                            // configuration mode; the untick path sets it back to Gainsboro.
                            rs485_chekbutton.BackColor = Color.SteelBlue;

                            Menu_BoardConfigpanel.Visible = true;
                            DATAMenupanel.Visible = false;

                            // Item 0 of Enable_DisableInterfacescheckedListBox1 is read, but both
                            // branches end with the same layout: RS485_panel00 and click_confpanel
                            // visible, and the other listed configuration, initial and data panels
                            // hidden. The item's checked state therefore does not change what is
                            // shown.
                            if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(0) == true)
                            {
                                
                                Board_Config_panel.Visible = false;
                                RS485_panel00.Visible = true;
                                click_confpanel.Visible = true;

                                RS232panel.Visible = false;
                                Board_Config_panel.Visible = false;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                Initial_panel.Visible = false;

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

                                RS485_panel00.Visible = true;
                                click_confpanel.Visible = true;

                                RS232panel.Visible = false;
                                Board_Config_panel.Visible = false;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                Initial_panel.Visible = false;

                                SPI_Data_panel.Visible = false;
                                RS232_Data_panel.Visible = false;
                                RS485_Data_panel.Visible = false;
                                I2C_Data_panel.Visible = false;
                                CAN0_DataTransferpanel.Visible = false;
                                CAN1_Data_panel.Visible = false;
                                LVDS_Data_panel.Visible = false;
                     }


                        }
                        else
                        {
                            // Data mode: the data menu replaces the configuration menu, and
                            // click_confpanel, which configuration mode shows, is hidden.
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                            click_confpanel.Visible = false;

                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = true;

                            // Received text is cleared once per request. This needs comboBox4 at
                            // index 0 and global_Delete_RS485 equal to "1"; the flag then goes
                            // back to "0", so later ticks keep the text until something sets the
                            // flag to "1" again. The single & evaluates both comparisons, and
                            // since neither has side effects, the result is the same as with &&.
                            if (comboBox4.SelectedIndex == 0 & global_Delete_RS485 == "1")
                                {
                                    RS485_ReceiveData_textBox.Text = ""; // Delete all data 
                                    global_Delete_RS485 = "0";
                                }
                            
                            // In data mode the selected interface is marked with white text and
                            // the other five buttons are reset to black, so only one reads as
                            // selected. The GPIO button is not part of this set.
                            rs485_chekbutton.ForeColor = System.Drawing.Color.White;
                            RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                            CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                            I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                            LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                            SPI_checkBox.ForeColor = System.Drawing.Color.Black;

                            // RS485_Data_panel was made visible above and is left out of this hide
                            // list, so it stays the only data panel shown.
                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;

                            // Every configuration panel, including RS485's own, and the initial
                            // panel are hidden so that only the data view remains.
                            RS485_panel00.Visible = false;

                            RS232panel.Visible = false;
                            Board_Config_panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = false;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;
                        }             
            

            }       //end if for check button

            else                     // Exit Case : for Check uncheck                     
            { 
                    // On untick, the side menu follows the connection. A disconnected interface
                    // also loses its SteelBlue selection colour and gets FlatStyle.Standard, while
                    // a connected one only has its text colour set back to black.
                    if ( user.clientSocket_RS485.Connected == false)
                    {
                        rs485_chekbutton.BackColor = System.Drawing.Color.Gainsboro;
                        rs485_chekbutton.FlatStyle = FlatStyle.Standard;

                        DATAMenupanel.Visible = false;
                        Menu_BoardConfigpanel.Visible = true;
                    }
                    else
                    {
                        rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                        DATAMenupanel.Visible = true;
                        Menu_BoardConfigpanel.Visible = false;
                    }              

                // From here on, the untick is the same for both connection states: the initial
                // panel returns and each configuration and data panel is hidden. The reader thread
                // is not stopped, and RS485_ReaderThread still holds it, so a later tick while it
                // lives starts no second reader.
                click_confpanel.Visible = false;

                    if ( user.clientSocket_RS485.Connected == false)
                    {

                    }


                Initial_panel.Visible = true;
                Board_Config_panel.Visible = false;

                    RS485_panel00.Visible = false;
            

                RS232panel.Visible = false;
                CAN0_panel.Visible = false;
                LVDS_panel.Visible = false;
                I2C_panel.Visible = false;
                SPI_panel.Visible = false;
                GPIO_panel.Visible = false;
                CAN1_panel.Visible = false;


                SPI_Data_panel.Visible = false;
                RS232_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
                I2C_Data_panel.Visible = false;
                CAN0_DataTransferpanel.Visible = false;
                CAN1_Data_panel.Visible = false;
                LVDS_Data_panel.Visible=false;

            }

        }


        /// <summary>
        /// Handles the CAN0 link box. It follows the same pattern as RS485, but there is no format
        /// choice: the hex reader is always the one started when the box is ticked while connected.
        /// </summary>
        private void CAN0_Checkbutton_CheckedChanged(object sender, EventArgs e)
        {

            // The status text is set on every change, whether tick or untick, before any socket
            // test runs.
            process_status_label.Text = "Configure" + Environment.NewLine + "Interface";
           
            if (CAN0_Checkbutton.Checked == true)      // for check button          
            {

                if (user.clientSocket_CAN.Connected == true)
                {

                    // As in the RS485 handler, an exception while starting the CAN reader is
                    // swallowed by the empty catch, and the panel switching below still runs.
                    // CAN_ReaderThread is stored before Start, so a failed Start leaves a thread
                    // that is not alive, and the next tick retries.
                    try
                    {
                        // A tick while connected starts a background reader thread on the CAN
                        // socket only when the one started by an earlier tick has ended.
                        if (CAN_ReaderThread == null || !CAN_ReaderThread.IsAlive)
                        {
                            Thread thread = new Thread(CAN_TR_ReadHex_Function);
                            thread.IsBackground = true;
                            CAN_ReaderThread = thread;
                            thread.Start();  
                        }

                    }
                    catch { }

                }
                else
                { }

                    comboBox4.Visible = false;
                    // d counts the open CAN0_DataTransfer windows. The count is at least 0, so
                    // Initial_Menu_BoardConfigpanel is hidden whatever the number of windows.
                    int d = Enumerable.OfType<CAN0_DataTransfer>(Application.OpenForms).Count();
                    if (d == -1)
                    {
                        Initial_Menu_BoardConfigpanel.Visible = false;
                    }
                    else
                        if (d >= 0)
                        {
                            Initial_Menu_BoardConfigpanel.Visible = false;
                        }
                        else
                        { }
                // A second read of Connected picks the mode. Not connected opens the CAN0 settings
                // panel with the SteelBlue marking, and connected opens CAN0_DataTransferpanel.
                if (user.clientSocket_CAN.Connected == false)
                        {
                            CAN0_Checkbutton.BackColor = System.Drawing.Color.SteelBlue;
                            Menu_BoardConfigpanel.Visible = true;
                            DATAMenupanel.Visible = false;


                            // Item 2 of the interface list is read, yet both branches produce the
                            // same layout: CAN0_panel and click_confpanel visible, and the other
                            // listed configuration, initial and data panels hidden.
                            if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(2) == true)
                            {
                                Board_Config_panel.Visible = false;
                                RS485_panel00.Visible = false;
                                RS232panel.Visible = false;
                                CAN0_panel.Visible = true;
                                click_confpanel.Visible = true;

                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                Initial_panel.Visible = false;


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
                                Board_Config_panel.Visible = false;
                                RS485_panel00.Visible = false;

                                RS232panel.Visible = false;
                                CAN0_panel.Visible = true;
                                click_confpanel.Visible = true;

                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                Initial_panel.Visible=false;

                                SPI_Data_panel.Visible = false;
                                RS232_Data_panel.Visible = false;
                                RS485_Data_panel.Visible = false;
                                I2C_Data_panel.Visible = false;
                                CAN0_DataTransferpanel.Visible = false;
                                CAN1_Data_panel.Visible = false;
                                LVDS_Data_panel.Visible = false;


                            }


                        }
                        else
                        {
                            // Data mode for CAN0 swaps the configuration menu for the data menu,
                            // hides click_confpanel and makes CAN0_DataTransferpanel visible.
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                            click_confpanel.Visible = false;

                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = true;

                            // The clear rule for CAN0 uses comboBox4 index 2 and
                            // global_Delete_CAN0. For example, index 2 with the flag at "1"
                            // empties CAN0_Receive_textbox and sets the flag to "0", while index 0
                            // with the flag at "1" leaves both untouched.
                            if (comboBox4.SelectedIndex == 2 & global_Delete_CAN0 == "1")
                                {
                                    CAN0_Receive_textbox.Text = ""; // Delete all data 
                                    global_Delete_CAN0 = "0";
                                }
                            
                            // White text marks CAN0 as the selected data view, and the five other
                            // interface buttons go back to black.
                            CAN0_Checkbutton.ForeColor = System.Drawing.Color.White;
                            rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                            I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                            RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                            LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                            SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                        

                            // CAN0_DataTransferpanel is left out of this hide list, which keeps it
                            // the only data panel visible.
                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;

                            RS485_panel00.Visible = false;
                    

                            RS232panel.Visible = false;
                            Board_Config_panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = false;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;

                        }
                    }               //end if for check button

            else  // Exit Case : for Check uncheck 
                    {
                        // On untick, a disconnected CAN box goes back to Gainsboro and
                        // FlatStyle.Standard with the configuration menu, while a connected one
                        // only resets its text colour and keeps the data menu.
                        if (user.clientSocket_CAN.Connected == false)
                        {
                            CAN0_Checkbutton.BackColor = System.Drawing.Color.Gainsboro;
                            CAN0_Checkbutton.FlatStyle = FlatStyle.Standard;

                            DATAMenupanel.Visible = false;
                            Menu_BoardConfigpanel.Visible = true;
                        }
                        else
                        {
                            CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                        }
                        click_confpanel.Visible = false;

                        // The untick always returns to Initial_panel and hides each configuration
                        // and data panel. The CAN reader thread keeps running, and
                        // CAN_ReaderThread still refers to it.
                        Initial_panel.Visible = true;
                        Board_Config_panel.Visible = false;

                        RS485_panel00.Visible = false;

                        RS232panel.Visible = false;
                        CAN0_panel.Visible = false;
                        LVDS_panel.Visible = false;
                        I2C_panel.Visible = false;
                        SPI_panel.Visible = false;
                        GPIO_panel.Visible = false;
                        CAN1_panel.Visible = false;

                        SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible=false;
                    }      
               
        }

        private void I2C_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            
            // The status label is set first, as in the CAN0 handler, for both tick and untick.
            process_status_label.Text = "Configure" + Environment.NewLine + "Interface";
            if (I2C_checkBox.Checked == true)    // for check buton     
            {
                // Only a connected I2C socket gets a reader, and the only reader this handler
                // starts is I2C_TR_Read_Function; no receive format is read.
                if (user.clientSocket_I2C.Connected == true)
                {

                    // The empty catch below drops any exception from starting the reader.
                    // I2C_ReaderThread is stored before Start, so a failed start is retried on the
                    // next tick.
                    try
                    {
                        // A tick while connected starts a background reader thread on the I2C
                        // socket only when the one started by an earlier tick has ended.
                        if (I2C_ReaderThread == null || !I2C_ReaderThread.IsAlive)
                        {
                            Thread thread = new Thread(I2C_TR_Read_Function);
                            thread.IsBackground = true;
                            I2C_ReaderThread = thread;
                            thread.Start();  
                        }

                    }
                    catch { }

                }
                else
                { }

                    comboBox4.Visible = false;
                    // Unlike the RS485, RS232 and CAN0 handlers, no open-window count is taken
                    // here. The initial menu panel is hidden directly, which gives the same
                    // outcome as those handlers.
                    Initial_Menu_BoardConfigpanel.Visible = false;

                    // The connection state picks the mode: not connected means configuration mode
                    // with the SteelBlue marking, and connected means the I2C data view.
                    if (user.clientSocket_I2C.Connected == false)
                        {
                            I2C_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                            Menu_BoardConfigpanel.Visible = true;
                            DATAMenupanel.Visible = false;              

                            // Item 4 of the interface list is read. Both branches show I2C_panel
                            // and click_confpanel and hide the rest; the second branch writes
                            // false to LVDS_panel twice, which ends in the same state.
                            if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(4) == true)
                            {
                                Board_Config_panel.Visible = false;

                                RS485_panel00.Visible = false;
                               
                                RS232panel.Visible = false;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = true;
                                click_confpanel.Visible = true;

                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                Initial_panel.Visible = false;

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
                                Board_Config_panel.Visible = false;
                                RS485_panel00.Visible = false;
                             
                                RS232panel.Visible = false;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = true;
                                click_confpanel.Visible = true;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;

                                LVDS_panel.Visible=false;
                                Initial_panel.Visible = false;


                                SPI_Data_panel.Visible = false;
                                RS232_Data_panel.Visible = false;
                                RS485_Data_panel.Visible = false;
                                I2C_Data_panel.Visible = false;
                                CAN0_DataTransferpanel.Visible = false;
                                CAN1_Data_panel.Visible = false;
                                LVDS_Data_panel.Visible = false;


                            }


                        }
                        else
                        {
                            // Data mode for I2C swaps the menus, hides click_confpanel and makes
                            // I2C_Data_panel visible.
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                            click_confpanel.Visible = false;

                            LVDS_Data_panel.Visible = false;
                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = true;

                            // The I2C clear rule uses comboBox4 index 5 together with
                            // global_Delete_I2C. Index 5 with the flag at "1" empties
                            // I2C_ReceiveData_TextBox and resets the flag to "0"; any other index
                            // leaves both as they are.
                            if (comboBox4.SelectedIndex == 5 & global_Delete_I2C == "1")
                                {
                                    I2C_ReceiveData_TextBox.Text = ""; // Delete all data 
                                    global_Delete_I2C = "0";
                                }    
                            
                            // White text marks I2C as selected, and the other five interface
                            // buttons go back to black.
                            I2C_checkBox.ForeColor = System.Drawing.Color.White;
                            rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                            CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                            RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                            LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                            SPI_checkBox.ForeColor = System.Drawing.Color.Black;

                            // I2C_Data_panel is missing from this hide list on purpose, so it
                            // stays visible on its own.
                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;

                            RS485_panel00.Visible = false;
                           

                            RS232panel.Visible = false;
                            Board_Config_panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = false;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;

                        }
                    }              //end if for check button
            else   // Exit Case : for Check uncheck
                    {
                        // On untick, the side menu follows the I2C connection. A disconnected box
                        // also has its back colour and flat style reset, while a connected one
                        // only has its text colour reset.
                        if (user.clientSocket_I2C.Connected == false)
                        {
                            I2C_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                            I2C_checkBox.FlatStyle = FlatStyle.Standard;

                            DATAMenupanel.Visible = false;
                            Menu_BoardConfigpanel.Visible = true;
                        }
                        else
                        {
                            I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                        }
                        click_confpanel.Visible = false;

                        // Initial_panel comes back and each configuration and data panel is
                        // hidden. The I2C reader thread, if one is running, keeps running.
                        Initial_panel.Visible = true;
                        Board_Config_panel.Visible = false;

                        RS485_panel00.Visible = false;
                       

                        RS232panel.Visible = false;
                        CAN0_panel.Visible = false;
                        LVDS_panel.Visible = false;
                        I2C_panel.Visible = false;
                        SPI_panel.Visible = false;
                        GPIO_panel.Visible = false;
                        CAN1_panel.Visible = false;


                        SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible = false;


                    }
         

        }

        private void GPIO_Transceiver_checkBox_CheckedChanged(object sender, EventArgs e)
        {
     
            // The status label is set and the data menu hidden for both tick and untick. GPIO
            // never enters data mode in this handler, since no socket is checked and no reader is
            // started.
            process_status_label.Text = "Configure" + Environment.NewLine + "Interface";

            DATAMenupanel.Visible = false;    
            if (GPIO_Transceiver_checkBox.Checked == true)     // for check button
                    {
                        // A tick always opens configuration mode: the configuration menu appears
                        // and the button gets the SteelBlue selection colour. The text colours of
                        // the other interface buttons are not changed.
                        comboBox4.Visible = false;
                        Initial_Menu_BoardConfigpanel.Visible = false;
                        Menu_BoardConfigpanel.Visible = true;
                        GPIO_Transceiver_checkBox.BackColor = System.Drawing.Color.SteelBlue;

                        // Item 6 of the interface list is read. Both branches show GPIO_panel and
                        // click_confpanel and hide the other listed panels, so the item's state
                        // does not alter the layout.
                        if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(6) == true)
                        {
                            Board_Config_panel.Visible = false;
                            RS485_panel00.Visible = false;
                            RS232panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = true;
                            click_confpanel.Visible = true;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;

                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                        }
                        else
                        {
                            Board_Config_panel.Visible = false;
                            RS485_panel00.Visible = false;
                            RS232panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = true;
                            click_confpanel.Visible = true;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;

                            SPI_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;


                        }

                        Initial_Menu_BoardConfigpanel.Visible = false;

                    }       //end if for check button

                    else         // Exit Case : for Check uncheck
                    {
                        // This untick differs from the socket-based handlers. Both the initial
                        // configuration menu and Menu_BoardConfigpanel become visible, because no
                        // connection test decides between them, and the button's back colour and
                        // flat style are always reset.
                        click_confpanel.Visible = false;
                        
                        Initial_Menu_BoardConfigpanel.Visible = true;

                        GPIO_Transceiver_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                        GPIO_Transceiver_checkBox.FlatStyle = FlatStyle.Standard;

                        // Initial_panel comes back and each interface and data panel is hidden,
                        // matching the untick paths of the other handlers.
                        Initial_panel.Visible = true;
                        Menu_BoardConfigpanel.Visible = true;
                        Board_Config_panel.Visible = false;
                        RS485_panel00.Visible = false;

                        RS232panel.Visible = false;
                        CAN0_panel.Visible = false;
                        LVDS_panel.Visible = false;
                        I2C_panel.Visible = false;
                        SPI_panel.Visible = false;
                        GPIO_panel.Visible = false;
                        CAN1_panel.Visible = false;

                        SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible = false;

                    }       
        }



        /// <summary>
        /// Follows the RS485 pattern for the RS232 box, using the RS232 socket, interface list item
        /// 1 and comboBox4 index 1. The receive format comes from the RS232_ReceiveDataFormat value
        /// rather than from a combo box read here. Like RS485, this handler leaves
        /// process_status_label unchanged.
        /// </summary>
        private void RS232_checkBox_CheckedChanged(object sender, EventArgs e)
        {

            if (RS232_checkBox.Checked == true)         // for check button
            {
                if (user.clientSocket_RS232.Connected == true)
                {

                    // An exception while creating or starting the RS232 reader is swallowed by the
                    // empty catch, and the view switching below still runs. The field is set
                    // before Start, so a failed start is retried on a later tick.
                    try
                    {
                        // RS232_ReceiveDataFormat is only read when no reader is alive. A format
                        // change therefore takes effect only after the running reader ends and the
                        // box is ticked again.
                        if (RS232_ReaderThread != null && RS232_ReaderThread.IsAlive)
                        {
                        }
                        else if (RS232_ReceiveDataFormat == "HEX")           
                        {
                            // As for RS485, a background reader starts only when none started by an
                            // earlier tick is still running on the RS232 socket.
                            Thread thread = new Thread(RS232_TR_ReadHex_Function);
                            thread.IsBackground = true;
                            RS232_ReaderThread = thread;
                            thread.Start();  
                        }
                        else if (RS232_ReceiveDataFormat == "ASCII")       
                        {
                            // "ASCII" selects RS232_TR_Read_Function. Text other than exactly
                            // "HEX" or "ASCII", for example an empty string, starts no reader and
                            // leaves RS232_ReaderThread as it was.
                            Thread thread = new Thread(RS232_TR_Read_Function);
                            thread.IsBackground = true;
                            RS232_ReaderThread = thread;
                            thread.Start();  
                        }                         

                    }
                    catch { }                  
                }
                else
                { }

                comboBox4.Visible = false;
                // d counts the open RS232_DataTransfer windows. Count cannot be negative, so both
                // paths below hide Initial_Menu_BoardConfigpanel; for example, d = 0 and d = 2
                // give the same result.
                int d = Enumerable.OfType<RS232_DataTransfer>(Application.OpenForms).Count();
                if (d == -1)
                {
                    Initial_Menu_BoardConfigpanel.Visible = false;
                }
                else
                    if ( d  >=  0)
                    {
                        Initial_Menu_BoardConfigpanel.Visible = false;
                    }
                    else
                    { }

                    // A second read of Connected picks the mode. Not connected opens the RS232
                    // settings panel with the SteelBlue marking, and connected opens
                    // RS232_Data_panel.
                    if (user.clientSocket_RS232.Connected == false)
                        {
                        RS232_checkBox.BackColor = System.Drawing.Color.SteelBlue;

                        Menu_BoardConfigpanel.Visible = true;
                        DATAMenupanel.Visible = false;

                            // Item 1 of the interface list is read, but both branches leave
                            // RS232panel and click_confpanel visible and the other listed
                            // configuration, initial and data panels hidden.
                            if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(1) == true)
                            {
                                Board_Config_panel.Visible = false;
                                RS485_panel00.Visible = false;
                               
                                RS232panel.Visible = true;
                                click_confpanel.Visible = true;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;
                                
                                Initial_panel.Visible = false;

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
                                RS485_panel00.Visible = false;
                              
                                RS232panel.Visible = true;
                                click_confpanel.Visible = true;
                                Board_Config_panel.Visible = false;
                                CAN0_panel.Visible = false;
                                LVDS_panel.Visible = false;
                                I2C_panel.Visible = false;
                                SPI_panel.Visible = false;
                                GPIO_panel.Visible = false;
                                CAN1_panel.Visible = false;

                                Initial_panel.Visible = false;

                                SPI_Data_panel.Visible = false;
                                RS232_Data_panel.Visible = false;
                                RS485_Data_panel.Visible = false;
                                I2C_Data_panel.Visible = false;
                                CAN0_DataTransferpanel.Visible = false;
                                CAN1_Data_panel.Visible = false;
                                LVDS_Data_panel.Visible = false;
                                
                            }

                        }
                        else
                        {
                            // Data mode for RS232 swaps the configuration menu for the data menu,
                            // hides click_confpanel and makes RS232_Data_panel visible.
                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                            click_confpanel.Visible = false;
                            SPI_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            RS232_Data_panel.Visible = true;

                            

                            // The RS232 clear rule uses comboBox4 index 1 with
                            // global_Delete_RS232. Index 1 with the flag at "1" empties
                            // RS232_ReceiveData_textBox and sets the flag to "0", so the next tick
                            // keeps the text.
                            if (comboBox4.SelectedIndex == 1 & global_Delete_RS232 == "1")
                                {
                                    RS232_ReceiveData_textBox.Text = ""; // Delete all data 
                                    global_Delete_RS232 = "0";
                                }

                            // White text marks RS232 as the selected data view, and the other five
                            // interface buttons go back to black.
                            RS232_checkBox.ForeColor = System.Drawing.Color.White;
                            rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                            CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                            I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                            LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                            SPI_checkBox.ForeColor = System.Drawing.Color.Black;

                            // RS232_Data_panel is left out of this hide list, so it remains the
                            // only data panel shown.
                            SPI_Data_panel.Visible = false;
                            RS485_Data_panel.Visible = false;
                            I2C_Data_panel.Visible = false;
                            CAN0_DataTransferpanel.Visible = false;
                            CAN1_Data_panel.Visible = false;
                            LVDS_Data_panel.Visible = false;

                            RS485_panel00.Visible = false;
                      

                            RS232panel.Visible = false;
                            Board_Config_panel.Visible = false;
                            CAN0_panel.Visible = false;
                            LVDS_panel.Visible = false;
                            I2C_panel.Visible = false;
                            SPI_panel.Visible = false;
                            GPIO_panel.Visible = false;
                            CAN1_panel.Visible = false;
                            Initial_panel.Visible = false;

                        }

                    }       //end if for check button

                    else        // Exit Case : for Check uncheck
                    {
                        // On untick, a disconnected RS232 box gets Gainsboro and
                        // FlatStyle.Standard with the configuration menu. A connected one only has
                        // its text set back to black and keeps the data menu.
                        if (user.clientSocket_RS232.Connected == false)
                        {
                            RS232_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                            RS232_checkBox.FlatStyle = FlatStyle.Standard;

                            DATAMenupanel.Visible = false;
                            Menu_BoardConfigpanel.Visible = true;
                        }
                        else
                        {
                            RS232_checkBox.ForeColor = System.Drawing.Color.Black;

                            DATAMenupanel.Visible = true;
                            Menu_BoardConfigpanel.Visible = false;
                        }
                         click_confpanel.Visible = false;

                         if (user.clientSocket_RS232.Connected == false)
                        {

                        }


                        // The untick ends on Initial_panel with each configuration and data panel
                        // hidden. The RS232 reader thread is not stopped, and RS232_ReaderThread
                        // still refers to it.
                        Initial_panel.Visible = true;
                        Board_Config_panel.Visible = false;

                        RS485_panel00.Visible = false;
                        
                        RS232panel.Visible = false;
                        CAN0_panel.Visible = false;
                        LVDS_panel.Visible = false;
                        I2C_panel.Visible = false;
                        SPI_panel.Visible = false;
                        GPIO_panel.Visible = false;
                        CAN1_panel.Visible = false;

                        SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible = false;



                    }

              
        }
    }
}
