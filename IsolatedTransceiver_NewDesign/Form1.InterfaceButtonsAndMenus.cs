/*
 * Switches the form between per-interface setup panels and per-interface data panels as the user
 * toggles interface buttons and picks menu entries. For LVDS and SPI, a check while the matching
 * socket on `user` is connected starts a background reader chosen by the receive format, and the
 * two thread fields keep a live reader from being started twice. The data menu and that
 * interface's data panel are then shown; without a connection, the board-config menu and the
 * interface's setup panel appear instead. Unchecking returns to Initial_panel. The board-config
 * and view-config buttons clear their own check so they act like push buttons, and view-config
 * copies the enable boxes into a fresh ConfigurationLoadInterface before showing it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using calvoTor;
namespace IsolatedTransceiver_NewDesign
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reader last started for the SPORT socket from the LVDS button. It is null until the
        /// first connected check. A later check reads IsAlive to decide whether a new reader may
        /// start, and the field is replaced only once the stored thread is no longer alive.
        /// </summary>
        private Thread LVDS_ReaderThread;
        /// <summary>
        /// Reader last started for the SPI socket. It follows the same null-then-IsAlive rule as
        /// LVDS_ReaderThread, so at most one SPI reader started here is alive at a time.
        /// </summary>
        private Thread SPI_ReaderThread;

        /// <summary>
        /// LVDS toggle handler. On check it may start a reader, then picks between setup view and
        /// data view by the SPORT socket's Connected state. On uncheck it returns to the initial
        /// panel. The status label is set first in both cases.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            process_status_label.Text = "Configure" + System.Environment.NewLine + "Interface";
            if (this.LVDS_checkBox.Checked)
            {
                // A reader starts only if the socket reports Connected at the moment of the check.
                // Any exception while creating or starting the thread is swallowed by the empty
                // catch, so the panel switching below runs either way.
                if (user.clientSocket_SPORT.Connected)
                {
                    try
                    {
                        if (LVDS_ReaderThread != null && LVDS_ReaderThread.IsAlive)
                        {
                            // A reader started by an earlier check is still running on this
                            // socket, so no second one is started.
                        }
                        else if (LVDS_ReceiveDataFormat == "HEX")
                        {
                            // A new thread starts only when no earlier reader is still alive. It
                            // runs in the background so it does not keep the process open.
                            Thread LVDS_TR_Read = new Thread(LVDS_TR_ReadHex_Function);
                            LVDS_TR_Read.IsBackground = true;
                            // The field is set before Start. If Start throws, the field holds an
                            // unstarted thread whose IsAlive is false, so the next connected check
                            // tries again instead of being blocked.
                            LVDS_ReaderThread = LVDS_TR_Read;
                            LVDS_TR_Read.Start();
                        }
                        else if (LVDS_ReceiveDataFormat == "ASCII")
                        {
                            // The ASCII format uses SPORT_TR_Read_Function rather than a separate
                            // LVDS reader. The thread is stored and started in the same order as
                            // the HEX branch.
                            Thread LVDS_TR_Read = new Thread(SPORT_TR_Read_Function);
                            LVDS_TR_Read.IsBackground = true;
                            LVDS_ReaderThread = LVDS_TR_Read;
                            LVDS_TR_Read.Start();
                        }
                    }
                    catch { }
                }
                else
                { }
                // comboBox4 and the initial board-config menu are hidden on every check, whatever
                // the connection state.
                this.comboBox4.Visible = false;
                this.Initial_Menu_BoardConfigpanel.Visible = false;
                // Connected is read again here, so the view follows the socket state at this
                // point. Not connected leads to the setup view; connected leads to the data view.
                if (!user.clientSocket_SPORT.Connected)
                {
                    // The SteelBlue background marks LVDS as the selected interface while in setup
                    // mode. Uncheck restores Gainsboro.
                    LVDS_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    Menu_BoardConfigpanel.Visible = true;
                    DATAMenupanel.Visible = false;
                    if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(3) == true)
                    {
                        this.Board_Config_panel.Visible = false;
                        this.RS485_panel00.Visible = false;
                        this.RS232panel.Visible = false;
                        this.CAN0_panel.Visible = false;
                        // Only the LVDS setup panel and click_confpanel stay visible. Every other
                        // setup panel, the initial panel and all data panels are hidden, so one
                        // setup page remains on screen.
                        this.LVDS_panel.Visible = true;
                        click_confpanel.Visible = true;
                        this.I2C_panel.Visible = false;
                        this.SPI_panel.Visible = false;
                        this.GPIO_panel.Visible = false;
                        this.CAN1_panel.Visible = false;
                        this.Initial_panel.Visible = false;

                        this.SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible = false;
                    }
                    else
                    {
                        this.Board_Config_panel.Visible = false;
                        this.RS485_panel00.Visible = false;
                        this.RS232panel.Visible = false;
                        this.CAN0_panel.Visible = false;
                        this.LVDS_panel.Visible = true;
                        click_confpanel.Visible = true;
                        this.I2C_panel.Visible = false;
                        this.SPI_panel.Visible = false;
                        this.GPIO_panel.Visible = false;
                        this.CAN1_panel.Visible = false;
                        this.Initial_panel.Visible = false;

                        this.SPI_Data_panel.Visible = false;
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
                    // In the connected view the data menu replaces the board-config menu, and the
                    // LVDS data panel is the only data panel left shown.
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;
                    this.SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = true;
                    // The receive text is cleared only when comboBox4 is at index 3 and
                    // global_Delete_LVDS is "1". Because the flag is then reset to "0", a second
                    // check keeps the text until something sets the flag to "1" again.
                    if (comboBox4.SelectedIndex == 3)
                    {
                        if (global_Delete_LVDS == "1")
                        {
                            LVDS_ReceiveData_textbox.Text = "";
                            global_Delete_LVDS = "0";
                        }
                    }

                    // White text marks LVDS as the active data interface and the other interface
                    // buttons are set to black. CAN1_checkBox's text colour is not touched here.
                    LVDS_checkBox.ForeColor = System.Drawing.Color.White;
                    this.rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    this.CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    this.I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    this.RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    this.SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                    this.SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    this.RS485_panel00.Visible = false;
                    this.RS232panel.Visible = false;
                    this.Board_Config_panel.Visible = false;
                    this.CAN0_panel.Visible = false;
                    // LVDS_panel is hidden too, so in the connected view the LVDS setup page never
                    // shows alongside its data panel.
                    this.LVDS_panel.Visible = false;
                    this.I2C_panel.Visible = false;
                    this.SPI_panel.Visible = false;
                    this.GPIO_panel.Visible = false;
                    this.CAN1_panel.Visible = false;
                    this.Initial_panel.Visible = false;
                }
            }
            else
            {
                // On uncheck the socket state again picks the menu. LVDS_ReaderThread is left as
                // it is, so a reader that is still alive keeps running and blocks a new one on the
                // next check until it ends.
                if (!user.clientSocket_SPORT.Connected)
                {
                    // Gainsboro and the Standard flat style restore the unselected look that the
                    // disconnected check replaced with SteelBlue.
                    LVDS_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                    LVDS_checkBox.FlatStyle = FlatStyle.Standard;
                    DATAMenupanel.Visible = false;
                    Menu_BoardConfigpanel.Visible = true;
                }
                else
                {
                    // In connected mode only the text colour was changed on check, so only that is
                    // reset here.
                    LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                }
                // Whatever the connection, unchecking shows Initial_panel and hides
                // click_confpanel and every setup and data panel.
                click_confpanel.Visible = false;
                this.Initial_panel.Visible = true;
                this.Board_Config_panel.Visible = false;
                this.RS485_panel00.Visible = false;
                this.RS232panel.Visible = false;
                this.CAN0_panel.Visible = false;
                this.LVDS_panel.Visible = false;
                this.I2C_panel.Visible = false;
                this.SPI_panel.Visible = false;
                this.GPIO_panel.Visible = false;
                this.CAN1_panel.Visible = false;
                this.SPI_Data_panel.Visible = false;
                RS232_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
                I2C_Data_panel.Visible = false;
                CAN0_DataTransferpanel.Visible = false;
                CAN1_Data_panel.Visible = false;
                LVDS_Data_panel.Visible = false;
            }
        }

        /// <summary>
        /// SPI toggle handler with the same shape as the LVDS one. It uses clientSocket_SPI, item 5
        /// of the interface list, comboBox4 index 4 and the global_Delete_SPI flag, and reads the
        /// format from SPI_ReceiveFormatcomboBox rather than a field.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            process_status_label.Text = "Configure" + System.Environment.NewLine + "Interface";
            if (SPI_checkBox.Checked)
            {
                // A reader starts only while the SPI socket is connected. Exceptions from creating
                // or starting it are swallowed, so the panel switching that follows always runs.
                if (user.clientSocket_SPI.Connected)
                {
                    try
                    {
                        // The format is read from the combo box text, so only the exact strings
                        // "HEX" and "ASCII" start a reader. As with LVDS, a connected check
                        // starts a background thread only when no earlier reader is alive.
                        if (SPI_ReaderThread != null && SPI_ReaderThread.IsAlive)
                        {
                        }
                        else if (SPI_ReceiveFormatcomboBox.Text == "HEX")
                        {
                            Thread SPI_TR_Read = new Thread(SPI_TR_ReadHex_Function);
                            SPI_TR_Read.IsBackground = true;
                            // Storing the thread before Start means that if Start fails, IsAlive
                            // stays false and the next check can start a reader.
                            SPI_ReaderThread = SPI_TR_Read;
                            SPI_TR_Read.Start();
                        }
                        else if (SPI_ReceiveFormatcomboBox.Text == "ASCII")
                        {
                            // ASCII receive uses SPI_TR_Read_Function and HEX uses
                            // SPI_TR_ReadHex_Function. Both run as background threads, so they do
                            // not keep the process open.
                            Thread SPI_TR_Read = new Thread(SPI_TR_Read_Function);
                            SPI_TR_Read.IsBackground = true;
                            SPI_ReaderThread = SPI_TR_Read;
                            SPI_TR_Read.Start();
                        }
                    }
                    catch { }
                }
                else
                {
                }
                comboBox4.Visible = false;
                if (Application.OpenForms.OfType<SPI_DataTransfer>().Count().Equals(-1))
                {

                }

                // The initial board-config menu is hidden before the view is chosen, just as in
                // the LVDS handler.
                this.Initial_Menu_BoardConfigpanel.Visible = false;
                // Without an SPI connection, the SPI setup page is shown and the button gets the
                // SteelBlue selected background.
                if (!user.clientSocket_SPI.Connected)
                {
                    SPI_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                    this.Menu_BoardConfigpanel.Visible = true;
                    DATAMenupanel.Visible = false;
                    if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(5) == true)
                    {
                        this.Board_Config_panel.Visible = false;
                        this.RS485_panel00.Visible = false;
                        this.RS232panel.Visible = false;
                        this.CAN0_panel.Visible = false;
                        this.LVDS_panel.Visible = false;
                        this.I2C_panel.Visible = false;
                        // SPI_panel and click_confpanel stay visible. All other setup panels,
                        // Initial_panel and every data panel are hidden.
                        this.SPI_panel.Visible = true;
                        this.click_confpanel.Visible = true;
                        this.GPIO_panel.Visible = false;
                        this.CAN1_panel.Visible = false;
                        this.Initial_panel.Visible = false;

                        this.SPI_Data_panel.Visible = false;
                        RS232_Data_panel.Visible = false;
                        RS485_Data_panel.Visible = false;
                        I2C_Data_panel.Visible = false;
                        CAN0_DataTransferpanel.Visible = false;
                        CAN1_Data_panel.Visible = false;
                        LVDS_Data_panel.Visible = false;

                    }
                    else
                    {
                        this.Board_Config_panel.Visible = false;
                        this.RS485_panel00.Visible = false;
                        this.RS232panel.Visible = false;
                        this.CAN0_panel.Visible = false;
                        this.LVDS_panel.Visible = false;
                        this.I2C_panel.Visible = false;
                        this.SPI_panel.Visible = true;
                        this.click_confpanel.Visible = true;
                        this.GPIO_panel.Visible = false;
                        this.CAN1_panel.Visible = false;
                        this.Initial_panel.Visible = false;

                        this.SPI_Data_panel.Visible = false;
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
                    // Connected case: the data menu and SPI_Data_panel are shown, and the
                    // board-config menu and click_confpanel are hidden.
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;
                    this.SPI_Data_panel.Visible = true;
                    // The SPI receive box is cleared once when comboBox4 is at index 4 and
                    // global_Delete_SPI is "1". The flag then drops to "0" so later checks keep
                    // the received text.
                    if (comboBox4.SelectedIndex == 4)
                    {
                        if (global_Delete_SPI == "1")
                        {
                            SPI_ReceiveData_textBox.Text = "";
                            global_Delete_SPI = "0";
                        }
                    }

                    // White text marks SPI as active and the other interface buttons go black.
                    // CAN1_checkBox is not included.
                    SPI_checkBox.ForeColor = System.Drawing.Color.White;

                    this.rs485_chekbutton.ForeColor = System.Drawing.Color.Black;
                    this.CAN0_Checkbutton.ForeColor = System.Drawing.Color.Black;
                    this.I2C_checkBox.ForeColor = System.Drawing.Color.Black;
                    this.RS232_checkBox.ForeColor = System.Drawing.Color.Black;
                    this.LVDS_checkBox.ForeColor = System.Drawing.Color.Black;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    this.RS485_panel00.Visible = false;
                    this.RS232panel.Visible = false;
                    this.Board_Config_panel.Visible = false;
                    this.CAN0_panel.Visible = false;
                    this.LVDS_panel.Visible = false;
                    this.I2C_panel.Visible = false;
                    // SPI_panel is hidden in the connected view, so only SPI_Data_panel remains
                    // from the SPI pages.
                    this.SPI_panel.Visible = false;
                    this.GPIO_panel.Visible = false;
                    this.CAN1_panel.Visible = false;
                    this.Initial_panel.Visible = false;
                }
            }
            else
            {
                // On uncheck SPI_ReaderThread is not touched, so a running reader continues. The
                // socket state only decides which menu is shown.
                if (!user.clientSocket_SPI.Connected)
                {
                    SPI_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                    SPI_checkBox.FlatStyle = FlatStyle.Standard;
                    DATAMenupanel.Visible = false;
                    Menu_BoardConfigpanel.Visible = true;
                }
                else
                {
                    SPI_checkBox.ForeColor = System.Drawing.Color.Black;
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                }
                // Both connection states end on Initial_panel with click_confpanel and every setup
                // and data panel hidden.
                click_confpanel.Visible = false;
                this.Initial_panel.Visible = true;
                this.Board_Config_panel.Visible = false;
                this.RS485_panel00.Visible = false;
                this.RS232panel.Visible = false;
                this.CAN0_panel.Visible = false;
                this.LVDS_panel.Visible = false;
                this.I2C_panel.Visible = false;
                this.SPI_panel.Visible = false;
                this.GPIO_panel.Visible = false;
                this.CAN1_panel.Visible = false;
                this.SPI_Data_panel.Visible = false;
                RS232_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
                I2C_Data_panel.Visible = false;
                CAN0_DataTransferpanel.Visible = false;
                CAN1_Data_panel.Visible = false;
                LVDS_Data_panel.Visible = false;
            }

        }


        /// <summary>
        /// Toggle handler for the CAN1 button. The CAN socket only picks between CAN1's data panel
        /// and its setup panel; no reader thread is started.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The status label is set on both check and uncheck, as in the other interface
            // toggles.
            process_status_label.Text = "Configure" + System.Environment.NewLine + "Interface";
            if (CAN1_checkBox.Checked)
            {
                // Unlike LVDS and SPI, this handler first shows the setup page and board-config
                // menu whatever the connection state. The socket test further down then overrides
                // that choice.
                comboBox4.Visible = false;
                this.Initial_Menu_BoardConfigpanel.Visible = false;
                CAN1_checkBox.BackColor = System.Drawing.Color.SteelBlue;
                Menu_BoardConfigpanel.Visible = true;
                if (Enable_DisableInterfacescheckedListBox1.GetItemChecked(7) == true)
                {
                    this.Board_Config_panel.Visible = false;
                    this.RS485_panel00.Visible = false;
                    this.RS232panel.Visible = false;
                    this.CAN0_panel.Visible = false;
                    this.LVDS_panel.Visible = false;
                    this.I2C_panel.Visible = false;
                    this.SPI_panel.Visible = false;
                    this.GPIO_panel.Visible = false;
                    this.CAN1_panel.Visible = true;
                    // click_confpanel is shown only in this branch. The other branch leaves it in
                    // whatever state it already had.
                    this.click_confpanel.Visible = true;
                    this.Initial_panel.Visible = false;

                    this.SPI_Data_panel.Visible = false;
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
                    this.Board_Config_panel.Visible = false;
                    this.RS485_panel00.Visible = false;
                    this.RS232panel.Visible = false;
                    this.CAN0_panel.Visible = false;
                    this.LVDS_panel.Visible = false;
                    this.I2C_panel.Visible = false;
                    this.SPI_panel.Visible = false;
                    this.GPIO_panel.Visible = false;
                    this.CAN1_panel.Visible = true;
                    this.Initial_panel.Visible = false;

                    this.SPI_Data_panel.Visible = false;
                    RS232_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                    I2C_Data_panel.Visible = false;
                    CAN0_DataTransferpanel.Visible = false;
                    CAN1_Data_panel.Visible = false;
                    LVDS_Data_panel.Visible = false;
                    RS485_Data_panel.Visible = false;
                }

                // With the CAN socket connected, CAN1's data panel and the data menu take the place
                // of the setup panel and the board-config menu set above.
                if (user.clientSocket_CAN.Connected)
                {
                    DATAMenupanel.Visible = true;
                    Menu_BoardConfigpanel.Visible = false;
                    click_confpanel.Visible = false;
                    // CAN1_panel is hidden again here, so the setup page chosen above does not
                    // remain behind the data panel.
                    this.CAN1_panel.Visible = false;
                    CAN1_Data_panel.Visible = true;
                }
                else
                {
                    // Without a connection only the data menu is hidden. The board-config menu and
                    // CAN1 setup panel set above stay shown.
                    DATAMenupanel.Visible = false;
                }
                this.Initial_Menu_BoardConfigpanel.Visible = false;
            }
            else
            {
                // Uncheck does not test the CAN socket and leaves both menus as they were. It only
                // resets the button colour and returns to Initial_panel with every setup and data
                // panel hidden.
                click_confpanel.Visible = false;
                CAN1_checkBox.BackColor = System.Drawing.Color.Gainsboro;
                this.Initial_panel.Visible = true;
                this.Board_Config_panel.Visible = false;
                this.RS485_panel00.Visible = false;
                this.RS232panel.Visible = false;
                this.CAN0_panel.Visible = false;
                this.LVDS_panel.Visible = false;
                this.I2C_panel.Visible = false;
                this.SPI_panel.Visible = false;
                this.GPIO_panel.Visible = false;
                this.CAN1_panel.Visible = false;
                this.SPI_Data_panel.Visible = false;
                RS232_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
                I2C_Data_panel.Visible = false;
                CAN0_DataTransferpanel.Visible = false;
                CAN1_Data_panel.Visible = false;
                LVDS_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
            }



        }


        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The RS232 button label is rebuilt from both combo boxes on two lines. For example,
        /// protocol text "P" and interface text "I" give "P", a newline, then "I".
        /// </summary>
        private void RS232_Protocol_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RS232_checkBox.Text = RS232_Protocol_comboBox.Text + System.Environment.NewLine + RS232_Interface_comboBox.Text;
        }

        /// <summary>
        /// This builds the same text as the protocol handler, so a change in either combo box
        /// refreshes the full two-line label.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RS232_checkBox.Text = RS232_Protocol_comboBox.Text + System.Environment.NewLine + RS232_Interface_comboBox.Text;
        }

        private void button17_Click(object sender, EventArgs e)
        {

        }

        private void CAN0_Conf_button_Click(object sender, EventArgs e)
        {
        }

        private void RS232_Menu_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the RS232 data panel and hides the other data panels except I2C_Data_panel. Setup
        /// panels and menus are left unchanged.
        /// </summary>
        private void checkBox10_CheckedChanged_2(object sender, EventArgs e)
        {
            RS232_Data_panel.Visible = true;
            SPI_Data_panel.Visible = false;
            RS485_Data_panel.Visible = false;
            CAN0_DataTransferpanel.Visible = false;
            CAN1_Data_panel.Visible = false;
            LVDS_Data_panel.Visible = false;
        }

        /// <summary>
        /// Shows the RS232 setup page with click_confpanel and hides the other setup panels except
        /// CAN1_panel. Data panels are left unchanged.
        /// </summary>
        private void checkBox8_CheckedChanged_1(object sender, EventArgs e)
        {
            this.RS232panel.Visible = true;
            this.click_confpanel.Visible = true;
            this.RS485_panel00.Visible = false;
            this.Board_Config_panel.Visible = false;
            this.CAN0_panel.Visible = false;
            this.LVDS_panel.Visible = false;
            this.Initial_panel.Visible = false;
            this.I2C_panel.Visible = false;
            this.SPI_panel.Visible = false;
            this.GPIO_panel.Visible = false;
        }

        private void label50_Click(object sender, EventArgs e)
        {

        }

        private void CAN_UseChanges_button_Click(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Board-config button that acts as a one-shot press. Setting Checked to false inside the
        /// handler raises this event again with Checked false, and that inner call closes any
        /// existing General_Config_Int before the board-config panels are shown.
        /// </summary>
        private void checkBox11_CheckedChanged_1(object sender, EventArgs e)
        {
            process_status_label.Text = "Configure" + System.Environment.NewLine + "Board";
            // Only a check does work here. The uncheck caused by the handler itself, or by the
            // user, goes to the branch that closes the configuration form.
            if (Configure_Initial_checkBox.Checked)
            {
                Configure_Initial_checkBox.Checked = false;
                Menu_BoardConfigpanel.Visible = true;

                this.Initial_Menu_BoardConfigpanel.Visible = false;
                // Board_Config_panel and the board-config menu are shown. The initial menu and
                // panel, every interface setup panel and every data panel are hidden.
                this.Board_Config_panel.Visible = true;
                this.RS232panel.Visible = false;
                this.RS485_panel00.Visible = false;
                this.LVDS_panel.Visible = false;
                this.CAN0_panel.Visible = false;
                this.SPI_panel.Visible = false;
                Initial_panel.Visible = false;
                this.I2C_panel.Visible = false;
                this.GPIO_panel.Visible = false;
                this.CAN1_panel.Visible = false;
                this.SPI_Data_panel.Visible = false;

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
                // General_Config_Int is null until the view-config handler first creates it, so
                // the check avoids calling Close on nothing.
                if (General_Config_Int != null)
                {
                    General_Config_Int.Close();
                }
            }
        }



        /// <summary>
        /// View-config button, also a one-shot press. Clearing the check re-raises this event with
        /// Checked false, which lands in the empty else branch, and then execution continues here
        /// to build the form.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (ViewconfBoardcheckBox.Checked)
            {
                ViewconfBoardcheckBox.Checked = false;
                // A new ConfigurationLoadInterface is created on every press and replaces the
                // earlier reference. It receives this form, and it is the instance the
                // board-config handler will later close.
                General_Config_Int = new ConfigurationLoadInterface(this);

                // Each enable box is copied as a string flag: checked gives "1" and unchecked
                // gives "0". For example, a checked RS485 box sets RS485_TR_Enable to "1".
                if (RS485_TR_EnablecheckBox.Checked == true)
                {
                    General_Config_Int.RS485_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.RS485_TR_Enable = "0";
                }
                if (RS232_TransceiverEnable_checkBox.Checked == true)
                {
                    General_Config_Int.RS232_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.RS232_TR_Enable = "0";
                }
                if (CAN_TransceiverEnable_checkBox00.Checked == true)
                {
                    General_Config_Int.CAN_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.CAN_TR_Enable = "0";
                }
                if (I2C_TR_Enable_checkBox.Checked == true)
                {
                    General_Config_Int.I2C_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.I2C_TR_Enable = "0";
                }
                if (LVDS_TR_Enable_checkBox.Checked == true)
                {
                    General_Config_Int.LVDS_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.LVDS_TR_Enable = "0";
                }
                if (SPI_TR_Enable_checkBox.Checked == true)
                {
                    General_Config_Int.SPI_TR_Enable = "1";
                }
                else
                {
                    General_Config_Int.SPI_TR_Enable = "0";
                }
                // The six GPIO boxes map one-to-one onto GPIO_TR_Enable1 through GPIO_TR_Enable6,
                // using the same "1"/"0" rule.
                if (GPIO1_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable1 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable1 = "0";
                }
                if (GPIO2_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable2 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable2 = "0";
                }
                if (GPIO3_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable3 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable3 = "0";
                }
                if (GPIO4_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable4 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable4 = "0";
                }
                if (GPIO5_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable5 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable5 = "0";
                }
                if (GPIO6_checkBox.Checked == true)
                {
                    General_Config_Int.GPIO_TR_Enable6 = "1";
                }
                else
                {
                    General_Config_Int.GPIO_TR_Enable6 = "0";
                }
                // When VarTestViewConfigchechbox is "2", the form just built is not shown. Instead
                // the value is displayed, followed by a yes/no prompt, and the answer only selects
                // which message box comes next.
                if (VarTestViewConfigchechbox == "2")
                {
                    MessageBox.Show(VarTestViewConfigchechbox);
                    string message = "do you want keeping the configuration or no?";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, "", buttons);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        MessageBox.Show("okkkkkkkkkkkk");
                    }
                    else
                    {
                        MessageBox.Show("noooooooooo");
                    }
                }
                else
                {
                    // ShowDialog opens the form modally, so this handler waits until the form is
                    // closed. Any exception it raises is swallowed.
                    try { General_Config_Int.ShowDialog(); }
                    catch { }
                }
            }
            else
            {

            }
        }
    }
}
