/*
 * Holds the main window's shared state and sets the window up when it is built. The fields hold
 * one calvoTor connection object per bus plus per-bus buffers, counters, format strings and status
 * strings that the rest of the partial class reads and writes. The constructor must call
 * InitializeComponent before anything else, because every later step touches designer-created
 * controls. It then gives each connection object its own TCP port, hides every panel, locks the
 * mask and network fields, and loads default settings into each bus's configuration controls. A
 * thread for watch_dog2 is created here but not started here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Microsoft.Win32;
using calvoTor;

namespace IsolatedTransceiver_NewDesign
{
    public partial class  Form1 : Form
    {
        #region Public Global Variables
        /// <summary>
        /// The board object only gets its configuration port in the constructor; no transceiver
        /// port is assigned to it here.
        /// </summary>
        public calvoTor.Evaluation_Board evalboard = new calvoTor.Evaluation_Board();
		public calvoTor.Transceiver user = new calvoTor.Transceiver();
		/// <summary>
		/// RS485_TRX, RS232_TRX and NewSocket share the UART type and are told apart only by the
		/// TCP port each receives in the constructor. GPIO_TRX is the only connection object here
		/// that gets no port at construction.
		/// </summary>
		public  calvoTor.UART RS485_TRX = new calvoTor.UART();
        public  calvoTor.UART RS232_TRX = new calvoTor.UART();
        public  calvoTor.CAN CAN_TRX = new calvoTor.CAN();
        public calvoTor.LVDS LVDS_TRX = new calvoTor.LVDS();
        public  calvoTor.I2C I2C_TRX = new calvoTor.I2C();
        public  calvoTor.SPI SPI_TRX = new calvoTor.SPI();
        public  calvoTor.GPIO GPIO_TRX = new calvoTor.GPIO();
        public  calvoTor.UART NewSocket = new calvoTor.UART();



        
        public ConfigurationLoadInterface General_Config_Int = new ConfigurationLoadInterface();
        
        public Transceivers_status Transceiver_transfer_status = new Transceivers_status ();
        public int i_watch = 0;
        /// <summary>
        /// This default is a separate value from the one the constructor writes into IP_textbox, so
        /// changing one does not change the other.
        /// </summary>
        public string ip_address = "192.168.1.21";

        /// <summary>
        /// Copied into EmbeddedVersiontextBox once during construction; a later assignment to this
        /// plain string does not refresh the box by itself.
        /// </summary>
        public string Embedded_Version = "0.0.0";
        public string length_file = "";
        public string Uimage_Data = "";
        public bool permission = false;
        public bool sock_conf_enable = false;

		public int CAN_clienconfig_Status = 0;//Indicates Waiting for client connection status
	#endregion
		
		#region Public Global Variables regarding Configuration
	/// <summary>
	/// All six locations start with the same relative file name, so until one is reassigned every
	/// bus points at the same file, resolved against the process's current working directory.
	/// </summary>
	public string CAN0_Location = "log.txt";
    public string RS485_Location = "log.txt";
	public string RS232_Location = "log.txt";
	public string I2C_Location = "log.txt";
	public string SPI_Location = "log.txt";
	public string LVDS_Location = "log.txt";
	/// <summary>
	/// These format strings start empty even though the constructor sets the matching combo boxes
	/// to ASCII; nothing here copies the combo box text into them.
	/// </summary>
	public string RS485_SendDataFormat = "";
    public string RS232_SendDataFormat = "";
    public string RS485_ReceiveDataFormat = "";
    public string RS232_ReceiveDataFormat = "";
    public string SPI_ReceiveDataFormat = "";
    public string LVDS_ReceiveDataFormat = "";
    #endregion
	
    #region Public Global Variables	
    public string global_var_TR0 = "";
    public string global_var_TR1 = "";
    public string global_var_TR2 = "";
    public string global_var_TR3 = "";
    public string global_var_TR4 = "";
    public string global_var_TR5 = "";
    /// <summary>
    /// Per-bus send and receive text is kept in string pairs; there is no pair for CAN1 even though
    /// CAN1 has its own send and receive boxes.
    /// </summary>
    public string RS485_TX_DATA = "";
    public string RS485_RX_DATA = "";
    public string RS232_TX_DATA = "";
    public string RS232_RX_DATA = "";
    public string CAN0_TX_DATA = "";
    public string CAN0_RX_DATA = "";

    public string I2C_TX_DATA = "";
    public string I2C_RX_DATA = "";
    public string LVDS_TX_DATA = "";
    public string LVDS_RX_DATA = "";
    public string SPI_TX_DATA = "";
    public string SPI_RX_DATA = "";

    /// <summary>
    /// Each bus has a TX and RX value held as a double, all starting at zero.
    /// </summary>
    public double RS485_VAR_TX = 0;
    public double RS485_VAR_RX = 0;
    public double RS232_VAR_TX = 0;
    public double RS232_VAR_RX = 0;
    public double CAN0_VAR_TX = 0;
    public double CAN0_VAR_RX = 0;
    public double I2C_VAR_TX = 0;
    public double I2C_VAR_RX = 0;
    public double LVDS_VAR_TX = 0;
    public double LVDS_VAR_RX = 0;
    public double SPI_VAR_TX = 0;
    public double SPI_VAR_RX = 0;
    /// <summary>
    /// Flags in this block are strings holding "0" rather than bools, so code that reads them must
    /// compare string values, not truth values.
    /// </summary>
    public string VarTestViewConfigchechbox = "0";
    public string global_Delete_RS485 = "0";
    public string global_Delete_RS232 = "0";
    public string global_Delete_CAN0 = "0";
    public string global_Delete_LVDS = "0";
    public string global_Delete_SPI = "0";
    public string global_Delete_I2C = "0";
    #endregion
	
    #region Public Variables for Various Status Message
    /// <summary>
    /// The space flags start true and the status strings start empty; nothing in this constructor
    /// changes them.
    /// </summary>
    public int state1 = 0;
    public bool spaceRS232 = true;
    public bool spaceRS485 = true;
    public bool spaceSPI = true;
    public bool spaceLVDS = true;
    public string RS485_Status = "";
    public string RS232_Status = "";
    public string LVDS_Status = "";
    public string SPI_Status = "";
    public string CAN0_Status = "";
    public string CAN1_Status = "";
    public string GPIO_Status = "";
    public string I2C_Status = "";
    #endregion
	
    #region Variables assigned with static initialization & not referenced in other functions
    int position_textbox2 = 0;

    int RS485_ON_OFF_Var = 0;
    int RS232_ON_OFF_Var = 0;
    int CAN_ON_OFF_Var = 0;
    int I2C_ON_OFF_Var = 0;
    int SPI_ON_OFF_Var = 0;
    int LVDS_ON_OFF_Var = 0;

    /// <summary>
    /// Created with the form itself, so the tooltip object exists before InitializeComponent runs.
    /// </summary>
    ToolTip ToolTip2 = new ToolTip();
	#endregion
	
	#region Variables added for File Format Validation
	// Variables added for File FormatValiadtion
    string returndata3FiveByte = "";
    /// <summary>
    /// Validation counters and the error line list start at zero or empty; whatever fills them has
    /// to reset them between runs, because nothing here does.
    /// </summary>
    int FileFormatValidation = 0;
    string listofErrorline = "";
    int I2C_FileFormatValidation = 0;
    int I2C_FileFormatValidation2 = 0;
    #endregion

    private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construction order matters: InitializeComponent creates the controls, and every later
        /// line dereferences one of them, so moving any of those lines above the call would throw a
        /// null reference.
        /// </summary>
        public Form1()
        {
				InitializeComponent();
                board_State = true;
				// The thread object is only constructed here. A Thread can be started once, so the
				// code that starts it must not call Start a second time on this same instance.
				t2 = new Thread(new ThreadStart(watch_dog2));
				// Each text box gets a generic monospace font at its current size, so every
				// character takes the same width and columns of sent or received data line up.
				textBox8.Font = new Font(FontFamily.GenericMonospace, textBox8.Font.Size);
				RS232_SendData_textBox.Font = new Font(FontFamily.GenericMonospace, RS232_SendData_textBox.Font.Size);
				RS232_ReceiveData_textBox.Font = new Font(FontFamily.GenericMonospace, RS232_SendData_textBox.Font.Size);
				RS485_SendData_textBox.Font = new Font(FontFamily.GenericMonospace, RS485_SendData_textBox.Font.Size);
				RS485_ReceiveData_textBox.Font = new Font(FontFamily.GenericMonospace, RS485_ReceiveData_textBox.Font.Size);
				CAN0_Send_TextBox.Font = new Font(FontFamily.GenericMonospace, CAN0_Send_TextBox.Font.Size);
				CAN0_Receive_textbox.Font = new Font(FontFamily.GenericMonospace, CAN0_Receive_textbox.Font.Size);
				Command1textBox.Font = new Font(FontFamily.GenericMonospace, Command1textBox.Font.Size);
				Command2textBox.Font = new Font(FontFamily.GenericMonospace, Command2textBox.Font.Size);
				Command3textBox.Font = new Font(FontFamily.GenericMonospace, Command3textBox.Font.Size);
				Command4textBox.Font = new Font(FontFamily.GenericMonospace, Command4textBox.Font.Size);
				Command5textBox.Font = new Font(FontFamily.GenericMonospace, Command5textBox.Font.Size);
				CommandID1textBox.Font = new Font(FontFamily.GenericMonospace, CommandID1textBox.Font.Size);
				CommandID2textBox.Font = new Font(FontFamily.GenericMonospace, CommandID2textBox.Font.Size);
				CommandID3textBox.Font = new Font(FontFamily.GenericMonospace, CommandID3textBox.Font.Size);
				CommandID4textBox.Font = new Font(FontFamily.GenericMonospace, CommandID4textBox.Font.Size);
				CommandID5textBox.Font = new Font(FontFamily.GenericMonospace, CommandID5textBox.Font.Size);
				CAN1_Send_TextBox.Font = new Font(FontFamily.GenericMonospace, CAN1_Send_TextBox.Font.Size);
				CAN1_Receive_textbox.Font = new Font(FontFamily.GenericMonospace, CAN1_Receive_textbox.Font.Size);
				LVDS_SendData_textbox.Font = new Font(FontFamily.GenericMonospace, LVDS_SendData_textbox.Font.Size);
				LVDS_ReceiveData_textbox.Font = new Font(FontFamily.GenericMonospace, LVDS_ReceiveData_textbox.Font.Size);
				SPI_SendData_textBox.Font = new Font(FontFamily.GenericMonospace, SPI_SendData_textBox.Font.Size);
				SPI_ReceiveData_textBox.Font = new Font(FontFamily.GenericMonospace, SPI_ReceiveData_textBox.Font.Size);
				I2C_SendDatatextBox.Font = new Font(FontFamily.GenericMonospace, I2C_SendDatatextBox.Font.Size);
				I2C_ReceiveData_TextBox.Font = new Font(FontFamily.GenericMonospace, I2C_ReceiveData_TextBox.Font.Size);
				// Every connection object that gets a port here gets a distinct one, which lets
				// each bus own a separate TCP endpoint; changing one port means the other side of
				// that bus must use the new number too.
				RS485_TRX.Transceiver_TCP_Port = 9999;
				RS232_TRX.Transceiver_TCP_Port = 8600;
				CAN_TRX.Transceiver_TCP_Port = 8200;
				LVDS_TRX.Transceiver_TCP_Port = 9400;
				I2C_TRX.Transceiver_TCP_Port = 9200;
				SPI_TRX.Transceiver_TCP_Port = 8400;
				evalboard.Configuration_TCP_Port = 9600;
				NewSocket.Transceiver_TCP_Port = 9900;				
				// The menu and configuration panels start hidden and are shown only by later user
				// actions.
				Menu_BoardConfigpanel.Visible = false;
				DATAMenupanel.Visible = false;
				click_confpanel.Visible = false;
				// Only the first command row starts visible; rows two to five, with their colon
				// labels, are hidden until something shows them.
				CommandID2textBox.Visible = false;
				Command2textBox.Visible = false;
				CommandID3textBox.Visible = false;
				Command3textBox.Visible = false;
				CommandID4textBox.Visible = false;
				Command4textBox.Visible = false;
				CommandID5textBox.Visible = false;
				Command5textBox.Visible = false;
 				Colon2label.Visible = false;
 				Colon3label.Visible = false;
 				Colon4label.Visible = false;
				Colon5label.Visible = false;
				ServerIP_Application_textBox.Enabled = false;
				button9.Enabled = false;
				// With the IP entry box cleared, the label reads "IP " with nothing after it until
				// the label is updated again.
				Enter_IP_Address_textbox.Text = "";
				IPlabel.Text = "IP " + Enter_IP_Address_textbox.Text;
				
                Board_status_label.Text = "Not Connected";

                // Several protocol combo boxes are assigned twice in this constructor, and the
                // later assignment wins. Changing only this first value has no effect if the later
                // one differs, as with the CAN box, whose trailing-space value is replaced by
                // plain text further down.
                RS485_ProtocolcomboBox00.Text = "RS485";
                RS485_ReceiveDataFormat_comboBox.Text = "ASCII";
                RS232_ReceivecomboBox.Text = "ASCII";
                LVDS_ReceiveDataFormat_comboBox.Text = "ASCII";
                SPI_ReceiveFormatcomboBox.Text = "ASCII";

                RS232_Protocol_comboBox.Text = "RS232";
                SPI_Protocol_comboBox.Text = "SPI";
                I2C_Protocol_comboBox.Text = "I2C";
                GPIO_Protocol_comboBox.Text = "GPIO";
                LVDS_Protocol_comboBox.Text = "LVDS";
                CAN1_ProtocolcomboBox.Text = "CAN";
				CAN_Protocol_comboBox00.Text = "CAN ";
				
	          	// Command Length
	          	Command1textBox.MaxLength = 16;
	          	Command2textBox.MaxLength = 16;
	          	Command3textBox.MaxLength = 16;
	          	Command4textBox.MaxLength = 16;
	          	Command5textBox.MaxLength = 16;
	          	// Command ID Length
	          	CommandID1textBox.MaxLength = 8;
	          	CommandID2textBox.MaxLength = 8;
	          	CommandID3textBox.MaxLength = 8;
	          	CommandID4textBox.MaxLength = 8;
	          	CommandID5textBox.MaxLength = 8;
	        	// Disabling Txmask & Rxmask Field
				textBox49.Enabled = false;
				textBox34.Enabled = false;
				textBox48.Enabled = false;
				textBox26.Enabled = false;
				textBox47.Enabled = false;
				textBox25.Enabled = false;
				textBox46.Enabled = false;
				textBox23.Enabled = false;
				textBox45.Enabled = false;
				textBox22.Enabled = false;
				textBox44.Enabled = false;
				textBox13.Enabled = false;
				CAN1textBox65.Enabled = false;
				CAN1textBox58.Enabled = false;
				CAN1textBox64.Enabled = false;
				CAN1textBox57.Enabled = false;
				CAN1textBox63.Enabled = false;
				CAN1textBox56.Enabled = false;
				CAN1textBox62.Enabled = false;
				CAN1textBox55.Enabled = false;
				CAN1textBox60.Enabled = false;
				CAN1textBox54.Enabled = false;
				CAN1textBox59.Enabled = false;
				CAN1textBox53.Enabled = false;
				RS232_SendDataFormatcomboBox.Text = "ASCII";
				RS485_senddataformat_comboBox.Text = "ASCII";
				SPI_SendDataFormatcomboBox.Text = "ASCII";
				LVDS_SendDatFormat_comboBox.Text = "ASCII";
				
                // The board network fields are disabled but still filled with defaults, so code
                // reading their Text gets these values even though the user cannot change them.
                IP_textbox.Enabled = false;
                MASK_textbox.Enabled = false;
                gateway_textbox.Enabled = false;
                IP_textbox.Text = "192.168.1.20";
                MASK_textbox.Text = "255.255.255.0";
                gateway_textbox.Text = "192.168.1.1";

                //Code for disabling all panel
				SPI_Data_panel.Visible = false;
                RS232_Data_panel.Visible = false;
                I2C_Data_panel.Visible = false;
                CAN0_DataTransferpanel.Visible = false;
                CAN1_Data_panel.Visible = false;
                LVDS_Data_panel.Visible = false;
                RS485_Data_panel.Visible = false;
                
                Board_Config_panel.Visible = false;
                RS485_panel00.Visible = false;
                RS232panel.Visible = false;
                CAN0_panel.Visible = false;
                LVDS_panel.Visible = false;
                I2C_panel.Visible = false;
                SPI_panel.Visible = false;
                GPIO_panel.Visible = false;
                CAN1_panel.Visible = false;
                click_confpanel.Visible = false;

                //Default value to board configuration tab
                //CAN masking bits-for bit length validation
                textBox49.MaxLength = 11;
                textBox48.MaxLength = 11;
                textBox47.MaxLength = 11;
                textBox46.MaxLength = 11;
                textBox45.MaxLength = 11;
                textBox44.MaxLength = 11;
                //CAN masking bits- for bit length validation
                textBox34.MaxLength = 29;
                textBox26.MaxLength = 29;
                textBox25.MaxLength = 29;
                textBox23.MaxLength = 29;
                textBox22.MaxLength = 29;
                textBox13.MaxLength = 29;

                //For bitrate field
                CAN_BitRate_textBox00.MaxLength = 10;

                // Shows the version string held at construction; the box is not tied to the field
                // afterward.
                EmbeddedVersiontextBox.Text = Embedded_Version;
				
				//********
                CAN_TransceiverEnable_checkBox00.Checked = false;
                // The CAN defaults point the interface, input and output transceiver at the same
                // channel, with routing and the transceiver itself switched off.
                CAN_OutputTransceiver_comboBox00.Text = "CAN0";

                CAN_InputTransceiver_textBox00.Text = "CAN0";

                CAN_RoutingEnable_checkBox00.Checked = false;
                CAN_Protocol_comboBox00.Text = "CAN";
                CAN_Interface_comboBox00.Text = "CAN0";
                CAN_BitRate_textBox00.Text = "125000";
				
				// Mask boxes are loaded with all-zero bit strings, one digit per identifier bit of
				// their width.
				textBox13.Text = "00000000000000000000000000000";
				textBox22.Text = "00000000000000000000000000000";
				textBox23.Text = "00000000000000000000000000000";
				textBox25.Text = "00000000000000000000000000000";
				textBox26.Text = "00000000000000000000000000000";
				textBox34.Text = "00000000000000000000000000000";
				
				textBox44.Text = "00000000000";
				textBox45.Text = "00000000000";
				textBox46.Text = "00000000000";
				textBox47.Text = "00000000000";
				textBox48.Text = "00000000000";
				textBox49.Text = "00000000000";
					
                // The error filter starts off, and its mask list is disabled to match, so the two
                // controls agree at startup.
                CAN_ErrFilter_checkBox00.Checked = false;
                ErrMaskListcheckedListBox00.Enabled = false;
				///********
                I2C_TR_Enable_checkBox.Checked = false;
                I2C_WR_FlagcomboBox.Text = "Write";
                I2C_Mode_comboBox.Text = "Slave";
                I2C_Client_textBox.Text = "10";
                I2C_BaudRate_comboBox.Text = "100";
                I2C_Interface_comboBox.Text = "TWI1";
                I2C_Protocol_comboBox.Text = "I2C";
				
				//***********
                GPIO_Interface_comboBox.Text = "GPIO";
                GPIO_Protocol_comboBox.Text = "GPIO";

                GPIO6_Value_comboBox.Text = "0";
                GPIO5_Value_comboBox.Text = "0";
                GPIO4_Value_comboBox.Text = "0";
                GPIO3_Value_comboBox.Text = "0";
                GPIO2_Value_comboBox.Text = "0";
                GPIO1_Value_comboBox.Text = "0";

                GPIO6_PIN_comboBox.Text = "PD6";
                GPIO5_PIN_comboBox.Text = "PD6";
                GPIO4_PIN_comboBox.Text = "PD6";
                GPIO3_PIN_comboBox.Text = "PD6";
                GPIO2_PIN_comboBox.Text = "PD6";
                GPIO1_PIN_comboBox.Text = "PD6";

                GPIO6_Direction_comboBox.Text = "0";
                GPIO5_Direction_comboBox.Text = "0";
                GPIO4_Direction_comboBox.Text = "0";
                GPIO3_Direction_comboBox.Text = "0";
                GPIO2_Direction_comboBox.Text = "0";
                GPIO1_Direction_comboBox.Text = "0";

                GPIO6_checkBox.Checked = false;
                GPIO5_checkBox.Checked = false;
                GPIO4_checkBox.Checked = false;
                GPIO3_checkBox.Checked = false;
                GPIO2_checkBox.Checked = false;
                GPIO1_checkBox.Checked = false;

                //************
                SPI_TR_Enable_checkBox.Checked = false;
                SPI_MaxSpeed_textBox.Text = "2000000";
                SPI_WordSize_comboBox.Text = "8";
                SPI_LSBFirst_comboBox.Text = "0";
                SPI_OutputTransceiver_comboBox.Text = "SPI0";
                SPI_InputTransceiver_textBox.Text = "SPI0";
                SPI_RoutingEnable_checkBox.Checked = false;
                SPI_Interface_comboBox.Text = "SPI0";
                SPI_Protocol_comboBox.Text = "SPI";
                SPI_SlaveMode_radioButton.Checked= true;
                SPI_MasterMode_radioButton11.Checked = false;

                //For SPI Slave -Multi-Channel
                ChannelcomboBox.Enabled = false;
                channellabel.Enabled = false;
                ChannelcomboBox.Text = "1";
				
				//***********
                RS232_TransceiverEnable_checkBox.Checked = false;
                RS232_Interface_comboBox.Text = "UART3";
                RS232_Protocol_comboBox.Text = "RS232";
                RS232_OutputTransceivercomboBox.Text = "UART3";
                RS232_InputTransceivertextBox.Text = "UART3";
                RS232_EnableRoutingcheckBox.Checked = false;
                RS232_FlowCntrlcomboBox.Text = "None";
                RS232_WordSize_comboBox.Text = "7";
                RS232_StopBit_comboBox.Text = "1";
                RS232_Parity_comboBox.Text = "None";
                RS232_BaudRate_comboBox.Text = "110";
				
				//********
                RS485_TR_EnablecheckBox.Checked = false;
                RS485_ProtocolcomboBox00.Text = "RS485";
                RS485_InterfacecomboBox00.Text = "UART2";
                RS485_FlowControlcomboBox.Text = "None";
                RS485_DuplexcomboBox00.Text = "Half Duplex";
                RS485_WRSize_comboBox.Text = "7";
                RS485_StopBitscomboBox15.Text = "1";
                RS485_Parity_comboBox.Text = "None";
                RS485_BaudRate_comboBox.Text = "110";
                RS485_Output_TR_comboBox.Text = "UART2";
                RS485_InputTransceiver_Textbox.Text = "UART2";
                RS485_RoutingEnablecheckBox.Checked = false;
				
				//*********
                LVDS_TR_Enable_checkBox.Checked = false;
                LVDS_OutputTransceiver_comboBox.Text = "SPORT2";
                LVDS_InputTransceiver_textBox.Text = "SPORT2";
                LVDS_EnableRouting_checkBox.Checked = false;
                LVDS_Interface_comboBox.Text = "SPORT2";
                LVDS_Protocol_comboBox.Text = "LVDS";
                LVDS_WordSizecomboBox.Text = "8";
                LVDS_Int_Clk_Rx_comboBox.Text = "0";
                LVDS_Int_Clk_Tx_comboBox.Text = "0";
                LVDS_BaudRate_Rx_textBox.Text = "2000000";
                LVDS_BaudRate_Tx_textBox.Text = "2000000";
                Sec_Channel_Enable_comboBox.Text = "0";
                LVDS_ActiveLow_comboBox.Text = "0";
                LVDS_FrameDelay_comboBox.Text = "0";
                
                // Hidden at startup; nothing in this constructor shows it again.
                comboBox4.Visible = false;                

			}
			
    }
}
