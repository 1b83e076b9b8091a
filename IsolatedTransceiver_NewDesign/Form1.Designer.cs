using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the main window's controls. The three menus are docked to the top of the left
        /// column, so the visible ones stack; the interface bar runs along the top; every screen
        /// (Initial_panel, Board_Config_panel, the configuration panels and the data panels) is a
        /// child of GLOBALpanel, the content area, where the code switches them with Visible, Dock
        /// and SetBounds. Controls that no code reads are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel6 = new System.Windows.Forms.Panel();
            this.process_status_label = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Initial_Menu_BoardConfigpanel = new System.Windows.Forms.Panel();
            this.Connect_ToBoard_checkBox = new System.Windows.Forms.CheckBox();
            this.Configure_Initial_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.Menu_BoardConfigpanel = new System.Windows.Forms.Panel();
            this.TR_InterfaceStatuslabel = new System.Windows.Forms.Label();
            this.UseChangesBoard_button = new System.Windows.Forms.Button();
            this.CancelChangesBoardbutton = new System.Windows.Forms.Button();
            this.ViewConfigBoardcheckBox = new System.Windows.Forms.CheckBox();
            this.DATAMenupanel = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.configcheckBox = new System.Windows.Forms.CheckBox();
            this.disconnectcheckBox = new System.Windows.Forms.CheckBox();
            this.ViewconfBoardcheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.newscreen_checkBox = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.click_confpanel = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Board_status_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.IPlabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EnableTransceiverslabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rs485_chekbutton = new System.Windows.Forms.CheckBox();
            this.RS232_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN0_Checkbutton = new System.Windows.Forms.CheckBox();
            this.LVDS_checkBox = new System.Windows.Forms.CheckBox();
            this.SPI_checkBox = new System.Windows.Forms.CheckBox();
            this.I2C_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO_Transceiver_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN1_checkBox = new System.Windows.Forms.CheckBox();
            this.Transceiver_X0_checkBox = new System.Windows.Forms.CheckBox();
            this.Transceiver_X1_checkBox = new System.Windows.Forms.CheckBox();
            this.Transceiver_X2_checkBox = new System.Windows.Forms.CheckBox();
            this.Transceiver_X3_checkBox = new System.Windows.Forms.CheckBox();
            this.GLOBALpanel = new System.Windows.Forms.Panel();
            this.Initial_panel = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.Board_Config_panel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label81 = new System.Windows.Forms.Label();
            this.Enable_DisableInterfacescheckedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label82 = new System.Windows.Forms.Label();
            this.button58 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label93 = new System.Windows.Forms.Label();
            this.button59 = new System.Windows.Forms.Button();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.button60 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.Enter_IP_Address_textbox = new System.Windows.Forms.TextBox();
            this.SetNewAddress_checkBox = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.IP_textbox = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.MASK_textbox = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.gateway_textbox = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DLLVERSION = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.PCVersiontextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.EmbeddedVersiontextBox = new System.Windows.Forms.TextBox();
            this.EmbeddedVersioncheckBox = new System.Windows.Forms.CheckBox();
            this.updatefirmware = new System.Windows.Forms.CheckBox();
            this.label119 = new System.Windows.Forms.Label();
            this.ServerIP_Application_textBox = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.RS485_panel00 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.RS485_TR_EnablecheckBox = new System.Windows.Forms.CheckBox();
            this.label134 = new System.Windows.Forms.Label();
            this.RS485_ProtocolcomboBox00 = new System.Windows.Forms.ComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.RS485_InterfacecomboBox00 = new System.Windows.Forms.ComboBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label143 = new System.Windows.Forms.Label();
            this.RS485_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.label144 = new System.Windows.Forms.Label();
            this.RS485_Parity_comboBox = new System.Windows.Forms.ComboBox();
            this.label145 = new System.Windows.Forms.Label();
            this.RS485_StopBitscomboBox15 = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.RS485_WRSize_comboBox = new System.Windows.Forms.ComboBox();
            this.label147 = new System.Windows.Forms.Label();
            this.RS485_DuplexcomboBox00 = new System.Windows.Forms.ComboBox();
            this.label148 = new System.Windows.Forms.Label();
            this.RS485_FlowControlcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.RS485_RoutingEnablecheckBox = new System.Windows.Forms.CheckBox();
            this.label149 = new System.Windows.Forms.Label();
            this.RS485_Output_TR_comboBox = new System.Windows.Forms.ComboBox();
            this.label150 = new System.Windows.Forms.Label();
            this.RS485_InputTransceiver_Textbox = new System.Windows.Forms.TextBox();
            this.RS485_FlowControlcomboBox00 = new System.Windows.Forms.ComboBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RS485_Routing_groupBox = new System.Windows.Forms.GroupBox();
            this.RS485_Transceiver_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.RS485_Transmiter_textBox = new System.Windows.Forms.TextBox();
            this.RS485_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RS485_BaudRate_label = new System.Windows.Forms.Label();
            this.RS485_StopBits_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_ParitycomboBox = new System.Windows.Forms.ComboBox();
            this.RS485_BaudRatecomboBox = new System.Windows.Forms.ComboBox();
            this.RS485_StopBits_label = new System.Windows.Forms.Label();
            this.RS485_Parity_label = new System.Windows.Forms.Label();
            this.RS485_WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_WordSize_label = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.RS485_FlowControl_label = new System.Windows.Forms.Label();
            this.RS485_Duplex_label = new System.Windows.Forms.Label();
            this.RS485_Duplex_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_FlowControl_comboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.RS485_UseChanges_button = new System.Windows.Forms.Button();
            this.RS485_CancelChanges_button = new System.Windows.Forms.Button();
            this.RS485_ViewConfig_button = new System.Windows.Forms.Button();
            this.RS232panel = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.RS232_TransceiverEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.RS232_Protocol_label = new System.Windows.Forms.Label();
            this.RS232_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_Interface_label = new System.Windows.Forms.Label();
            this.RS232_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RS232_BaudRate_label = new System.Windows.Forms.Label();
            this.RS232_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_Parity_label = new System.Windows.Forms.Label();
            this.RS232_Parity_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_StopBits_label = new System.Windows.Forms.Label();
            this.RS232_StopBit_comboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RS232_WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.RS232_FlowCntrlcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RS232_EnableRoutingcheckBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.RS232_OutputTransceivercomboBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RS232_InputTransceivertextBox = new System.Windows.Forms.TextBox();
            this.RS232_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.RS232_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.RS232_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_comboBox = new System.Windows.Forms.ComboBox();
            this.WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.StopBits_comboBox = new System.Windows.Forms.ComboBox();
            this.Parity_comboBox = new System.Windows.Forms.ComboBox();
            this.FlowControl_comboBox = new System.Windows.Forms.ComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.CAN0_panel = new System.Windows.Forms.Panel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.CAN_TransceiverEnable_checkBox00 = new System.Windows.Forms.CheckBox();
            this.label128 = new System.Windows.Forms.Label();
            this.CAN_Protocol_comboBox00 = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.CAN_Interface_comboBox00 = new System.Windows.Forms.ComboBox();
            this.CAN_BitRate_label00 = new System.Windows.Forms.Label();
            this.CAN_BitRate_textBox00 = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.CAN_RoutingEnable_checkBox00 = new System.Windows.Forms.CheckBox();
            this.label130 = new System.Windows.Forms.Label();
            this.CAN_OutputTransceiver_comboBox00 = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.CAN_InputTransceiver_textBox00 = new System.Windows.Forms.TextBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.CAN_ErrFilter_checkBox00 = new System.Windows.Forms.CheckBox();
            this.ErrMaskListcheckedListBox00 = new System.Windows.Forms.CheckedListBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CAN_Interface_label = new System.Windows.Forms.Label();
            this.CAN_Protocol_label = new System.Windows.Forms.Label();
            this.CAN_TransceiverEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CAN_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.CAN_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.CAN_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.CAN_RoutingEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.CAN_BitRate_label = new System.Windows.Forms.Label();
            this.CAN_CancelChanges_button = new System.Windows.Forms.Button();
            this.CAN_ViewConfig_button = new System.Windows.Forms.Button();
            this.CAN_UseChanges_button = new System.Windows.Forms.Button();
            this.LVDS_panel = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.LVDS_TR_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.LVDS_Protocol_label = new System.Windows.Forms.Label();
            this.LVDS_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Interface_label = new System.Windows.Forms.Label();
            this.LVDS_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.LVDS_WordSizecomboBox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.LVDS_Int_Clk_Rx_comboBox = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.LVDS_BaudRate_Rx_textBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Sec_Channel_Enable_comboBox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.LVDS_Int_Clk_Tx_comboBox = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.LVDS_BaudRate_Tx_textBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.LVDS_ActiveLow_comboBox = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.LVDS_FrameDelay_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Routing_groupBox = new System.Windows.Forms.GroupBox();
            this.LVDS_EnableRouting_checkBox = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.LVDS_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.LVDS_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SPI_panel = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.SPI_TR_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.SPI_Protocol_label = new System.Windows.Forms.Label();
            this.SPI_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.SPI_Interface_label = new System.Windows.Forms.Label();
            this.SPI_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.SPI_WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.SPI_label = new System.Windows.Forms.Label();
            this.SPI_LSBFirst_comboBox = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.SPI_MaxSpeed_textBox = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.SPI_SlaveMode_radioButton = new System.Windows.Forms.RadioButton();
            this.SPI_MasterMode_radioButton11 = new System.Windows.Forms.RadioButton();
            this.channellabel = new System.Windows.Forms.Label();
            this.ChannelcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.SPI_RoutingEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.SPI_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.SPI_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.I2C_panel = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.I2C_TR_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.I2C_Protocol_label = new System.Windows.Forms.Label();
            this.I2C_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_Interface_label = new System.Windows.Forms.Label();
            this.I2C_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.I2C_Mode_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_WR_FlagcomboBox = new System.Windows.Forms.ComboBox();
            this.I2C_BaudRate_label = new System.Windows.Forms.Label();
            this.I2C_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_Client_label = new System.Windows.Forms.Label();
            this.I2C_Client_textBox = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.GPIO_panel = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.GPIO_Protocol_label = new System.Windows.Forms.Label();
            this.GPIO_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO_Interface_label = new System.Windows.Forms.Label();
            this.GPIO_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GPIO1_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO1_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO1_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO1_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO1_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO1_Value_label = new System.Windows.Forms.Label();
            this.GPIO1_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO2_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO2_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO2_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO2_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO2_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO2_Value_label = new System.Windows.Forms.Label();
            this.GPIO2_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO3_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO3_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO3_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO3_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO3_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO3_Value_label = new System.Windows.Forms.Label();
            this.GPIO3_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO4_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO4_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO4_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO4_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO4_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO4_Value_label = new System.Windows.Forms.Label();
            this.GPIO4_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO5_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO5_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO5_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO5_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO5_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO5_Value_label = new System.Windows.Forms.Label();
            this.GPIO5_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO6_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO6_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO6_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO6_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO6_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO6_Value_label = new System.Windows.Forms.Label();
            this.GPIO6_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.CAN1_panel = new System.Windows.Forms.Panel();
            this.CAN1_TREnable_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.label188 = new System.Windows.Forms.Label();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.label189 = new System.Windows.Forms.Label();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.label190 = new System.Windows.Forms.Label();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.checkBox78 = new System.Windows.Forms.CheckBox();
            this.label187 = new System.Windows.Forms.Label();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.label178 = new System.Windows.Forms.Label();
            this.CAN1_BitratetextBox52 = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.CAN1checkBox69 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox58 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox75 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox65 = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.CAN1checkBox67 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox57 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox74 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox64 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.CAN1checkBox68 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox56 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox73 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox63 = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.CAN1checkBox66 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox55 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox72 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox62 = new System.Windows.Forms.TextBox();
            this.label185 = new System.Windows.Forms.Label();
            this.CAN1checkBox63 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox54 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox71 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox60 = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.CAN1checkBox10 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox53 = new System.Windows.Forms.TextBox();
            this.CAN1checkBox70 = new System.Windows.Forms.CheckBox();
            this.CAN1textBox59 = new System.Windows.Forms.TextBox();
            this.checkBox76 = new System.Windows.Forms.CheckBox();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.CAN1_UseChanges_button00 = new System.Windows.Forms.Button();
            this.checkBox77 = new System.Windows.Forms.CheckBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.Transceiver_OutputcomboBox = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.Transceiver_InputtextBox = new System.Windows.Forms.TextBox();
            this.CAN1_RoutingEnablecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.CAN1_Protocollabel = new System.Windows.Forms.Label();
            this.CAN1_ProtocolcomboBox = new System.Windows.Forms.ComboBox();
            this.CAN1_Interface_label = new System.Windows.Forms.Label();
            this.CAN1_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.RS485_Data_panel = new System.Windows.Forms.Panel();
            this.RS485_Interface_label = new System.Windows.Forms.Label();
            this.RS485_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.RS485_ON_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_OFF_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_SendData_groupBox = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RS485_senddata_label = new System.Windows.Forms.Label();
            this.RS485_senddataformat_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_ClearSendDatabutton = new System.Windows.Forms.Button();
            this.RS485_SendData_textBox = new System.Windows.Forms.TextBox();
            this.RS485_ReceiveData_groupBox = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.RS485_ReceiveDataFormat_label = new System.Windows.Forms.Label();
            this.RS485_ReceiveDataFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_ClearReceiveDatabutton = new System.Windows.Forms.Button();
            this.RS485_ReceiveData_textBox = new System.Windows.Forms.TextBox();
            this.RS485_SendData_button = new System.Windows.Forms.Button();
            this.RS485_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_LoaddFile_button = new System.Windows.Forms.Button();
            this.RS485_SaveToFile_button = new System.Windows.Forms.Button();
            this.RS485_LogFile_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.RS485_Refresh_button = new System.Windows.Forms.Button();
            this.RS485_Save_button = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.RS485_SavePath_textBox29 = new System.Windows.Forms.TextBox();
            this.RS232_Data_panel = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.RS232_InterfaceDatacomboBox = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.RS232_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.RS232_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.RS232_SendDatalabel = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.RS232_SendDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.RS232_ClearSendbutton = new System.Windows.Forms.Button();
            this.RS232_SendData_textBox = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.RS232_ReceivecomboBox = new System.Windows.Forms.ComboBox();
            this.RS232_ClearReceivebutton = new System.Windows.Forms.Button();
            this.RS232_ReceiveData_textBox = new System.Windows.Forms.TextBox();
            this.RS232_SendDatabutton = new System.Windows.Forms.Button();
            this.RS232_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.RS232_LoadFilebutton = new System.Windows.Forms.Button();
            this.RS232_SaveFile_button = new System.Windows.Forms.Button();
            this.RS232_LogFilecheckBox = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.CAN1_Data_panel = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.CANInterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.CAN1_SendDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.CAN1_Clearbutton = new System.Windows.Forms.Button();
            this.CAN1_Send_TextBox = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label114 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.CAN1_ReceiveDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.CAN1_ClearReceivebutton = new System.Windows.Forms.Button();
            this.CAN1_Receive_textbox = new System.Windows.Forms.TextBox();
            this.CAN1_SendData_Button = new System.Windows.Forms.Button();
            this.CAN1_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN1_LoadFilebutton = new System.Windows.Forms.Button();
            this.CAN1_SaveFile_button = new System.Windows.Forms.Button();
            this.CAN1_LogFilebutton = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.LVDS_Data_panel = new System.Windows.Forms.Panel();
            this.LVDS_Interfacelabel = new System.Windows.Forms.Label();
            this.LVDS_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.LVDS_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.LVDS_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.LVDS_SendDatFormat_label = new System.Windows.Forms.Label();
            this.LVDS_SendDatFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_ClearSendbutton = new System.Windows.Forms.Button();
            this.LVDS_SendData_textbox = new System.Windows.Forms.TextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.LVDS_ReceiveDataFormatlabel = new System.Windows.Forms.Label();
            this.LVDS_ReceiveDataFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_ReceiveDatabutton = new System.Windows.Forms.Button();
            this.LVDS_ReceiveData_textbox = new System.Windows.Forms.TextBox();
            this.LVDS_SendData_button = new System.Windows.Forms.Button();
            this.LVDS_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.LVDS_LoadFilebutton = new System.Windows.Forms.Button();
            this.LVDS_SaveToFile_button = new System.Windows.Forms.Button();
            this.LVDS_LogFilecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.SPI_Data_panel = new System.Windows.Forms.Panel();
            this.SPI_Interfacelabel = new System.Windows.Forms.Label();
            this.SPI_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.SPI_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.SPI_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.SPI_SendDataFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.SPI_ClearSendbutton = new System.Windows.Forms.Button();
            this.SPI_SendData_textBox = new System.Windows.Forms.TextBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.SPI_ReceiveFormatcomboBox = new System.Windows.Forms.ComboBox();
            this.SPI_ClearReceivebutton = new System.Windows.Forms.Button();
            this.SPI_ReceiveData_textBox = new System.Windows.Forms.TextBox();
            this.SPI_SendDatabutton = new System.Windows.Forms.Button();
            this.SPI_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.SPI_LoadFilebutton = new System.Windows.Forms.Button();
            this.SPI_SaveFilebutton = new System.Windows.Forms.Button();
            this.SPI_LogFilecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.CAN0_DataTransferpanel = new System.Windows.Forms.Panel();
            this.CAN0_Interfacelabel = new System.Windows.Forms.Label();
            this.CAN0Data_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.CAN0_ON_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN0_OFF_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox65 = new System.Windows.Forms.GroupBox();
            this.CAN0_ClearSend_button = new System.Windows.Forms.Button();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.CAN0_ClearReceive_button = new System.Windows.Forms.Button();
            this.CAN0_Receive_textbox = new System.Windows.Forms.TextBox();
            this.CAN0_SendDatabutton = new System.Windows.Forms.Button();
            this.CAN0_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.LoadFILECan0 = new System.Windows.Forms.CheckBox();
            this.CAN0_SaveToFilebutton = new System.Windows.Forms.Button();
            this.CAN0_logfilecheckBox = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label108 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.CAN0_Send_TextBox = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.CommandID1textBox = new System.Windows.Forms.TextBox();
            this.Colon1label = new System.Windows.Forms.Label();
            this.Command1textBox = new System.Windows.Forms.TextBox();
            this.CommandID2textBox = new System.Windows.Forms.TextBox();
            this.Colon2label = new System.Windows.Forms.Label();
            this.Command2textBox = new System.Windows.Forms.TextBox();
            this.CommandID3textBox = new System.Windows.Forms.TextBox();
            this.Colon3label = new System.Windows.Forms.Label();
            this.Command3textBox = new System.Windows.Forms.TextBox();
            this.CommandID4textBox = new System.Windows.Forms.TextBox();
            this.Colon4label = new System.Windows.Forms.Label();
            this.Command4textBox = new System.Windows.Forms.TextBox();
            this.CommandID5textBox = new System.Windows.Forms.TextBox();
            this.Colon5label = new System.Windows.Forms.Label();
            this.Command5textBox = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label105 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.groupBox64 = new System.Windows.Forms.GroupBox();
            this.button74 = new System.Windows.Forms.Button();
            this.button75 = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.I2C_Data_panel = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.I2C_Data_interfacecomboBox = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.I2C_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.I2C_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.label121 = new System.Windows.Forms.Label();
            this.I2C_CLEAR_SendDatabutton = new System.Windows.Forms.Button();
            this.I2C_SendDatatextBox = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label118 = new System.Windows.Forms.Label();
            this.I2C_CLEAR_Receivedatabutton = new System.Windows.Forms.Button();
            this.I2C_ReceiveData_TextBox = new System.Windows.Forms.TextBox();
            this.I2C_SendDatabutton = new System.Windows.Forms.Button();
            this.I2C_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.I2C_SaveToFilebutton = new System.Windows.Forms.Button();
            this.I2C_logtofilecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox67 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.I2C_Mode = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.I2C_WriteReadlabel = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.label120 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.CAN_ErrFilter_checkBox = new System.Windows.Forms.CheckBox();
            this.ErrMaskListcheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.CAN1_BitRatecomboBox = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.CAN_Filter1_ExtendedtextBox = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.CAN_Filter1_NormaltextBox = new System.Windows.Forms.TextBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.Filter1checkBox = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.CAN1_ErrMaskListcheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.CAN1_ErrFilter_checkBox = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.Connect_config_panel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Board_FindFile_button = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.UpdateFirmware_textBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Configure_panel = new System.Windows.Forms.Panel();
            this.Send_panel = new System.Windows.Forms.Panel();
            this.Receive_Reading_panel = new System.Windows.Forms.Panel();
            this.Received_data = new System.Windows.Forms.TextBox();
            this.RTC_lbl = new System.Windows.Forms.Label();
            this.AIGestPulseWidth_lbl = new System.Windows.Forms.Label();
            this.ChargingDuration_lbl = new System.Windows.Forms.Label();
            this.AIGestAdaptTime_lbl = new System.Windows.Forms.Label();
            this.txtIndex = new System.Windows.Forms.TextBox();
            this.splitContainer38 = new System.Windows.Forms.SplitContainer();
            this.WriteCommandsettings_button = new System.Windows.Forms.Button();
            this.Radio_CAN1_rbtn = new System.Windows.Forms.RadioButton();
            this.LoadFrom_textBox = new System.Windows.Forms.TextBox();
            this.LoadFromtextBox = new System.Windows.Forms.TextBox();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.Initial_Menu_BoardConfigpanel.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.Menu_BoardConfigpanel.SuspendLayout();
            this.DATAMenupanel.SuspendLayout();
            this.click_confpanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.GLOBALpanel.SuspendLayout();
            this.Initial_panel.SuspendLayout();
            this.Board_Config_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.RS485_panel00.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.panel9.SuspendLayout();
            this.RS485_Routing_groupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.RS232panel.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.CAN0_panel.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.LVDS_panel.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.LVDS_Settings_groupBox.SuspendLayout();
            this.LVDS_Routing_groupBox.SuspendLayout();
            this.SPI_panel.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.I2C_panel.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.GPIO_panel.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.CAN1_panel.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.RS485_Data_panel.SuspendLayout();
            this.RS485_SendData_groupBox.SuspendLayout();
            this.RS485_ReceiveData_groupBox.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.RS232_Data_panel.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.CAN1_Data_panel.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.LVDS_Data_panel.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.SPI_Data_panel.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.CAN0_DataTransferpanel.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.I2C_Data_panel.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.Connect_config_panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.Configure_panel.SuspendLayout();
            this.Send_panel.SuspendLayout();
            this.Receive_Reading_panel.SuspendLayout();
            this.splitContainer38.Panel1.SuspendLayout();
            this.splitContainer38.Panel2.SuspendLayout();
            this.splitContainer38.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.process_status_label);
            this.panel6.Controls.Add(this.pictureBox8);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(4, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(176, 56);
            this.panel6.TabIndex = 0;
            // 
            // process_status_label
            // 
            this.process_status_label.AutoSize = false;
            this.process_status_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.process_status_label.Location = new System.Drawing.Point(4, 4);
            this.process_status_label.Name = "process_status_label";
            this.process_status_label.Size = new System.Drawing.Size(120, 46);
            this.process_status_label.TabIndex = 0;
            this.process_status_label.Text = "Start";
            this.process_status_label.Click += new System.EventHandler(this.process_status_label_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(130, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 46);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Initial_Menu_BoardConfigpanel);
            this.panel5.Controls.Add(this.Menu_BoardConfigpanel);
            this.panel5.Controls.Add(this.DATAMenupanel);
            this.panel5.AutoScroll = true;
            this.panel5.Location = new System.Drawing.Point(4, 64);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(176, 360);
            this.panel5.TabIndex = 1;
            // 
            // Initial_Menu_BoardConfigpanel
            // 
            this.Initial_Menu_BoardConfigpanel.Controls.Add(this.Connect_ToBoard_checkBox);
            this.Initial_Menu_BoardConfigpanel.Controls.Add(this.Configure_Initial_checkBox);
            this.Initial_Menu_BoardConfigpanel.Controls.Add(this.groupBox44);
            this.Initial_Menu_BoardConfigpanel.Controls.Add(this.pictureBox7);
            this.Initial_Menu_BoardConfigpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Initial_Menu_BoardConfigpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Initial_Menu_BoardConfigpanel.Location = new System.Drawing.Point(0, 0);
            this.Initial_Menu_BoardConfigpanel.Name = "Initial_Menu_BoardConfigpanel";
            this.Initial_Menu_BoardConfigpanel.Size = new System.Drawing.Size(176, 192);
            this.Initial_Menu_BoardConfigpanel.TabIndex = 0;
            this.Initial_Menu_BoardConfigpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Initial_Menu_BoardConfigpanel_Paint);
            // 
            // Connect_ToBoard_checkBox
            // 
            this.Connect_ToBoard_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Connect_ToBoard_checkBox.Location = new System.Drawing.Point(8, 6);
            this.Connect_ToBoard_checkBox.Name = "Connect_ToBoard_checkBox";
            this.Connect_ToBoard_checkBox.Size = new System.Drawing.Size(158, 30);
            this.Connect_ToBoard_checkBox.TabIndex = 0;
            this.Connect_ToBoard_checkBox.Text = "Connect";
            this.Connect_ToBoard_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Connect_ToBoard_checkBox.UseVisualStyleBackColor = true;
            this.Connect_ToBoard_checkBox.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // Configure_Initial_checkBox
            // 
            this.Configure_Initial_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Configure_Initial_checkBox.Location = new System.Drawing.Point(8, 40);
            this.Configure_Initial_checkBox.Name = "Configure_Initial_checkBox";
            this.Configure_Initial_checkBox.Size = new System.Drawing.Size(158, 30);
            this.Configure_Initial_checkBox.TabIndex = 1;
            this.Configure_Initial_checkBox.Text = "Configure";
            this.Configure_Initial_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Configure_Initial_checkBox.UseVisualStyleBackColor = true;
            this.Configure_Initial_checkBox.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged_1);
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.label75);
            this.groupBox44.Controls.Add(this.label76);
            this.groupBox44.Controls.Add(this.label77);
            this.groupBox44.Controls.Add(this.label78);
            this.groupBox44.Controls.Add(this.label79);
            this.groupBox44.Location = new System.Drawing.Point(8, 76);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(158, 110);
            this.groupBox44.TabIndex = 2;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Getting started";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(142, 15);
            this.label75.TabIndex = 0;
            this.label75.Text = "1. Configure: board IP";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 35);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(123, 15);
            this.label76.TabIndex = 1;
            this.label76.Text = "    and interfaces.";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 52);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(130, 15);
            this.label77.TabIndex = 2;
            this.label77.Text = "2. Set up interfaces";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 69);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(148, 15);
            this.label78.TabIndex = 3;
            this.label78.Text = "    from the bar above.";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 86);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(73, 15);
            this.label79.TabIndex = 4;
            this.label79.Text = "3. Connect.";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(130, 150);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // Menu_BoardConfigpanel
            // 
            this.Menu_BoardConfigpanel.Controls.Add(this.TR_InterfaceStatuslabel);
            this.Menu_BoardConfigpanel.Controls.Add(this.UseChangesBoard_button);
            this.Menu_BoardConfigpanel.Controls.Add(this.CancelChangesBoardbutton);
            this.Menu_BoardConfigpanel.Controls.Add(this.ViewConfigBoardcheckBox);
            this.Menu_BoardConfigpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Menu_BoardConfigpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Menu_BoardConfigpanel.Location = new System.Drawing.Point(0, 0);
            this.Menu_BoardConfigpanel.Name = "Menu_BoardConfigpanel";
            this.Menu_BoardConfigpanel.Size = new System.Drawing.Size(176, 142);
            this.Menu_BoardConfigpanel.TabIndex = 1;
            this.Menu_BoardConfigpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Menu_BoardConfigpanel_Paint);
            // 
            // TR_InterfaceStatuslabel
            // 
            this.TR_InterfaceStatuslabel.AutoSize = true;
            this.TR_InterfaceStatuslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TR_InterfaceStatuslabel.Location = new System.Drawing.Point(8, 5);
            this.TR_InterfaceStatuslabel.Name = "TR_InterfaceStatuslabel";
            this.TR_InterfaceStatuslabel.Size = new System.Drawing.Size(123, 15);
            this.TR_InterfaceStatuslabel.TabIndex = 0;
            this.TR_InterfaceStatuslabel.Text = "Board configuration";
            // 
            // UseChangesBoard_button
            // 
            this.UseChangesBoard_button.Location = new System.Drawing.Point(8, 24);
            this.UseChangesBoard_button.Name = "UseChangesBoard_button";
            this.UseChangesBoard_button.Size = new System.Drawing.Size(158, 34);
            this.UseChangesBoard_button.TabIndex = 1;
            this.UseChangesBoard_button.Text = "Use changes";
            this.UseChangesBoard_button.UseVisualStyleBackColor = true;
            this.UseChangesBoard_button.Click += new System.EventHandler(this.UseChangesBoard_button_Click_1);
            // 
            // CancelChangesBoardbutton
            // 
            this.CancelChangesBoardbutton.Location = new System.Drawing.Point(8, 62);
            this.CancelChangesBoardbutton.Name = "CancelChangesBoardbutton";
            this.CancelChangesBoardbutton.Size = new System.Drawing.Size(158, 34);
            this.CancelChangesBoardbutton.TabIndex = 2;
            this.CancelChangesBoardbutton.Text = "Cancel changes";
            this.CancelChangesBoardbutton.UseVisualStyleBackColor = true;
            this.CancelChangesBoardbutton.Click += new System.EventHandler(this.CancelChangesBoardbutton_Click_1);
            // 
            // ViewConfigBoardcheckBox
            // 
            this.ViewConfigBoardcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.ViewConfigBoardcheckBox.Location = new System.Drawing.Point(8, 100);
            this.ViewConfigBoardcheckBox.Name = "ViewConfigBoardcheckBox";
            this.ViewConfigBoardcheckBox.Size = new System.Drawing.Size(158, 34);
            this.ViewConfigBoardcheckBox.TabIndex = 3;
            this.ViewConfigBoardcheckBox.Text = "View configuration";
            this.ViewConfigBoardcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ViewConfigBoardcheckBox.UseVisualStyleBackColor = true;
            this.ViewConfigBoardcheckBox.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged_1);
            // 
            // DATAMenupanel
            // 
            this.DATAMenupanel.Controls.Add(this.label122);
            this.DATAMenupanel.Controls.Add(this.configcheckBox);
            this.DATAMenupanel.Controls.Add(this.disconnectcheckBox);
            this.DATAMenupanel.Controls.Add(this.ViewconfBoardcheckBox);
            this.DATAMenupanel.Controls.Add(this.checkBox3);
            this.DATAMenupanel.Controls.Add(this.newscreen_checkBox);
            this.DATAMenupanel.Controls.Add(this.comboBox4);
            this.DATAMenupanel.Controls.Add(this.checkBox5);
            this.DATAMenupanel.Controls.Add(this.checkBox6);
            this.DATAMenupanel.Controls.Add(this.pictureBox11);
            this.DATAMenupanel.Controls.Add(this.pictureBox12);
            this.DATAMenupanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DATAMenupanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DATAMenupanel.Location = new System.Drawing.Point(0, 0);
            this.DATAMenupanel.Name = "DATAMenupanel";
            this.DATAMenupanel.Size = new System.Drawing.Size(176, 210);
            this.DATAMenupanel.TabIndex = 2;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(8, 4);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(85, 15);
            this.label122.TabIndex = 0;
            this.label122.Text = "Data transfer";
            // 
            // configcheckBox
            // 
            this.configcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.configcheckBox.Location = new System.Drawing.Point(8, 22);
            this.configcheckBox.Name = "configcheckBox";
            this.configcheckBox.Size = new System.Drawing.Size(158, 28);
            this.configcheckBox.TabIndex = 1;
            this.configcheckBox.Text = "Configure board";
            this.configcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.configcheckBox.UseVisualStyleBackColor = true;
            this.configcheckBox.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged_2);
            // 
            // disconnectcheckBox
            // 
            this.disconnectcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.disconnectcheckBox.Location = new System.Drawing.Point(8, 53);
            this.disconnectcheckBox.Name = "disconnectcheckBox";
            this.disconnectcheckBox.Size = new System.Drawing.Size(158, 28);
            this.disconnectcheckBox.TabIndex = 2;
            this.disconnectcheckBox.Text = "Disconnect";
            this.disconnectcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.disconnectcheckBox.UseVisualStyleBackColor = true;
            this.disconnectcheckBox.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged_1);
            // 
            // ViewconfBoardcheckBox
            // 
            this.ViewconfBoardcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.ViewconfBoardcheckBox.Location = new System.Drawing.Point(8, 84);
            this.ViewconfBoardcheckBox.Name = "ViewconfBoardcheckBox";
            this.ViewconfBoardcheckBox.Size = new System.Drawing.Size(158, 28);
            this.ViewconfBoardcheckBox.TabIndex = 3;
            this.ViewconfBoardcheckBox.Text = "View configuration";
            this.ViewconfBoardcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ViewconfBoardcheckBox.UseVisualStyleBackColor = true;
            this.ViewconfBoardcheckBox.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox3.Location = new System.Drawing.Point(8, 115);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(158, 28);
            this.checkBox3.TabIndex = 4;
            this.checkBox3.Text = "Transfer status";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged_2);
            // 
            // newscreen_checkBox
            // 
            this.newscreen_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.newscreen_checkBox.Location = new System.Drawing.Point(8, 146);
            this.newscreen_checkBox.Name = "newscreen_checkBox";
            this.newscreen_checkBox.Size = new System.Drawing.Size(158, 28);
            this.newscreen_checkBox.TabIndex = 5;
            this.newscreen_checkBox.Text = "Open in new window";
            this.newscreen_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newscreen_checkBox.UseVisualStyleBackColor = true;
            this.newscreen_checkBox.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "RS485",
            "RS232",
            "CAN",
            "LVDS",
            "SPI",
            "I2C"});
            this.comboBox4.Location = new System.Drawing.Point(8, 180);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(158, 21);
            this.comboBox4.TabIndex = 6;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged_1);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(8, 186);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 20);
            this.checkBox5.TabIndex = 7;
            this.checkBox5.Text = "";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(90, 186);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(80, 20);
            this.checkBox6.TabIndex = 8;
            this.checkBox6.Text = "";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(120, 4);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(24, 24);
            this.pictureBox11.TabIndex = 9;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Visible = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(146, 4);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(24, 24);
            this.pictureBox12.TabIndex = 10;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            // 
            // click_confpanel
            // 
            this.click_confpanel.Controls.Add(this.label83);
            this.click_confpanel.BackColor = System.Drawing.Color.LightYellow;
            this.click_confpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.click_confpanel.Location = new System.Drawing.Point(4, 428);
            this.click_confpanel.Name = "click_confpanel";
            this.click_confpanel.Size = new System.Drawing.Size(176, 44);
            this.click_confpanel.TabIndex = 2;
            // 
            // label83
            // 
            this.label83.AutoSize = false;
            this.label83.Location = new System.Drawing.Point(4, 4);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(166, 34);
            this.label83.TabIndex = 0;
            this.label83.Text = "Edit the settings, then click\r\n\"Use changes\" to apply them.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.Board_status_label);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.IPlabel);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.EnableTransceiverslabel);
            this.panel2.Controls.Add(this.label7);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(4, 476);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(176, 150);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Board status";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Board_status_label
            // 
            this.Board_status_label.AutoSize = true;
            this.Board_status_label.Location = new System.Drawing.Point(24, 20);
            this.Board_status_label.Name = "Board_status_label";
            this.Board_status_label.Size = new System.Drawing.Size(85, 15);
            this.Board_status_label.TabIndex = 2;
            this.Board_status_label.Text = "Not Connected";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Address:";
            // 
            // IPlabel
            // 
            this.IPlabel.AutoSize = true;
            this.IPlabel.Location = new System.Drawing.Point(64, 38);
            this.IPlabel.Name = "IPlabel";
            this.IPlabel.Size = new System.Drawing.Size(16, 15);
            this.IPlabel.TabIndex = 4;
            this.IPlabel.Text = "IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Enabled interfaces:";
            // 
            // EnableTransceiverslabel
            // 
            this.EnableTransceiverslabel.AutoSize = false;
            this.EnableTransceiverslabel.Location = new System.Drawing.Point(4, 70);
            this.EnableTransceiverslabel.Name = "EnableTransceiverslabel";
            this.EnableTransceiverslabel.Size = new System.Drawing.Size(166, 60);
            this.EnableTransceiverslabel.TabIndex = 6;
            this.EnableTransceiverslabel.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(4, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 15);
            this.label7.TabIndex = 7;
            this.label7.Text = "Transfer status...";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rs485_chekbutton);
            this.panel10.Controls.Add(this.RS232_checkBox);
            this.panel10.Controls.Add(this.CAN0_Checkbutton);
            this.panel10.Controls.Add(this.LVDS_checkBox);
            this.panel10.Controls.Add(this.SPI_checkBox);
            this.panel10.Controls.Add(this.I2C_checkBox);
            this.panel10.Controls.Add(this.GPIO_Transceiver_checkBox);
            this.panel10.Controls.Add(this.CAN1_checkBox);
            this.panel10.Controls.Add(this.Transceiver_X0_checkBox);
            this.panel10.Controls.Add(this.Transceiver_X1_checkBox);
            this.panel10.Controls.Add(this.Transceiver_X2_checkBox);
            this.panel10.Controls.Add(this.Transceiver_X3_checkBox);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Location = new System.Drawing.Point(184, 4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(700, 56);
            this.panel10.TabIndex = 4;
            // 
            // rs485_chekbutton
            // 
            this.rs485_chekbutton.Appearance = System.Windows.Forms.Appearance.Button;
            this.rs485_chekbutton.BackColor = System.Drawing.Color.Gainsboro;
            this.rs485_chekbutton.Location = new System.Drawing.Point(2, 2);
            this.rs485_chekbutton.Name = "rs485_chekbutton";
            this.rs485_chekbutton.Size = new System.Drawing.Size(56, 50);
            this.rs485_chekbutton.TabIndex = 0;
            this.rs485_chekbutton.Text = "RS485\r\nUART2";
            this.rs485_chekbutton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rs485_chekbutton.UseVisualStyleBackColor = false;
            this.rs485_chekbutton.CheckedChanged += new System.EventHandler(this.rs485_button_CheckedChanged);
            // 
            // RS232_checkBox
            // 
            this.RS232_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS232_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.RS232_checkBox.Location = new System.Drawing.Point(60, 2);
            this.RS232_checkBox.Name = "RS232_checkBox";
            this.RS232_checkBox.Size = new System.Drawing.Size(56, 50);
            this.RS232_checkBox.TabIndex = 1;
            this.RS232_checkBox.Text = "RS232\r\nUART3";
            this.RS232_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS232_checkBox.UseVisualStyleBackColor = false;
            this.RS232_checkBox.CheckedChanged += new System.EventHandler(this.RS232_checkBox_CheckedChanged);
            // 
            // CAN0_Checkbutton
            // 
            this.CAN0_Checkbutton.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_Checkbutton.BackColor = System.Drawing.Color.Gainsboro;
            this.CAN0_Checkbutton.Location = new System.Drawing.Point(118, 2);
            this.CAN0_Checkbutton.Name = "CAN0_Checkbutton";
            this.CAN0_Checkbutton.Size = new System.Drawing.Size(56, 50);
            this.CAN0_Checkbutton.TabIndex = 2;
            this.CAN0_Checkbutton.Text = "CAN\r\nCAN0";
            this.CAN0_Checkbutton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_Checkbutton.UseVisualStyleBackColor = false;
            this.CAN0_Checkbutton.CheckedChanged += new System.EventHandler(this.CAN0_Checkbutton_CheckedChanged);
            // 
            // LVDS_checkBox
            // 
            this.LVDS_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.LVDS_checkBox.Location = new System.Drawing.Point(176, 2);
            this.LVDS_checkBox.Name = "LVDS_checkBox";
            this.LVDS_checkBox.Size = new System.Drawing.Size(56, 50);
            this.LVDS_checkBox.TabIndex = 3;
            this.LVDS_checkBox.Text = "LVDS\r\nSPORT2";
            this.LVDS_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_checkBox.UseVisualStyleBackColor = false;
            this.LVDS_checkBox.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // SPI_checkBox
            // 
            this.SPI_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.SPI_checkBox.Location = new System.Drawing.Point(234, 2);
            this.SPI_checkBox.Name = "SPI_checkBox";
            this.SPI_checkBox.Size = new System.Drawing.Size(56, 50);
            this.SPI_checkBox.TabIndex = 4;
            this.SPI_checkBox.Text = "SPI\r\nSPI0";
            this.SPI_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_checkBox.UseVisualStyleBackColor = false;
            this.SPI_checkBox.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // I2C_checkBox
            // 
            this.I2C_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.I2C_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.I2C_checkBox.Location = new System.Drawing.Point(292, 2);
            this.I2C_checkBox.Name = "I2C_checkBox";
            this.I2C_checkBox.Size = new System.Drawing.Size(56, 50);
            this.I2C_checkBox.TabIndex = 5;
            this.I2C_checkBox.Text = "I2C\r\nTWI1";
            this.I2C_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.I2C_checkBox.UseVisualStyleBackColor = false;
            this.I2C_checkBox.CheckedChanged += new System.EventHandler(this.I2C_checkBox_CheckedChanged);
            // 
            // GPIO_Transceiver_checkBox
            // 
            this.GPIO_Transceiver_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.GPIO_Transceiver_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.GPIO_Transceiver_checkBox.Location = new System.Drawing.Point(350, 2);
            this.GPIO_Transceiver_checkBox.Name = "GPIO_Transceiver_checkBox";
            this.GPIO_Transceiver_checkBox.Size = new System.Drawing.Size(56, 50);
            this.GPIO_Transceiver_checkBox.TabIndex = 6;
            this.GPIO_Transceiver_checkBox.Text = "GPIO\r\nGPIO";
            this.GPIO_Transceiver_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GPIO_Transceiver_checkBox.UseVisualStyleBackColor = false;
            this.GPIO_Transceiver_checkBox.CheckedChanged += new System.EventHandler(this.GPIO_Transceiver_checkBox_CheckedChanged);
            // 
            // CAN1_checkBox
            // 
            this.CAN1_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN1_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.CAN1_checkBox.Location = new System.Drawing.Point(408, 2);
            this.CAN1_checkBox.Name = "CAN1_checkBox";
            this.CAN1_checkBox.Size = new System.Drawing.Size(56, 50);
            this.CAN1_checkBox.TabIndex = 7;
            this.CAN1_checkBox.Text = "CAN\r\nCAN1";
            this.CAN1_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN1_checkBox.UseVisualStyleBackColor = false;
            this.CAN1_checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // Transceiver_X0_checkBox
            // 
            this.Transceiver_X0_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Transceiver_X0_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.Transceiver_X0_checkBox.Location = new System.Drawing.Point(466, 2);
            this.Transceiver_X0_checkBox.Name = "Transceiver_X0_checkBox";
            this.Transceiver_X0_checkBox.Size = new System.Drawing.Size(56, 50);
            this.Transceiver_X0_checkBox.TabIndex = 8;
            this.Transceiver_X0_checkBox.Text = "X0";
            this.Transceiver_X0_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Transceiver_X0_checkBox.UseVisualStyleBackColor = false;
            // 
            // Transceiver_X1_checkBox
            // 
            this.Transceiver_X1_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Transceiver_X1_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.Transceiver_X1_checkBox.Location = new System.Drawing.Point(524, 2);
            this.Transceiver_X1_checkBox.Name = "Transceiver_X1_checkBox";
            this.Transceiver_X1_checkBox.Size = new System.Drawing.Size(56, 50);
            this.Transceiver_X1_checkBox.TabIndex = 9;
            this.Transceiver_X1_checkBox.Text = "X1";
            this.Transceiver_X1_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Transceiver_X1_checkBox.UseVisualStyleBackColor = false;
            // 
            // Transceiver_X2_checkBox
            // 
            this.Transceiver_X2_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Transceiver_X2_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.Transceiver_X2_checkBox.Location = new System.Drawing.Point(582, 2);
            this.Transceiver_X2_checkBox.Name = "Transceiver_X2_checkBox";
            this.Transceiver_X2_checkBox.Size = new System.Drawing.Size(56, 50);
            this.Transceiver_X2_checkBox.TabIndex = 10;
            this.Transceiver_X2_checkBox.Text = "X2";
            this.Transceiver_X2_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Transceiver_X2_checkBox.UseVisualStyleBackColor = false;
            // 
            // Transceiver_X3_checkBox
            // 
            this.Transceiver_X3_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Transceiver_X3_checkBox.BackColor = System.Drawing.Color.Gainsboro;
            this.Transceiver_X3_checkBox.Location = new System.Drawing.Point(640, 2);
            this.Transceiver_X3_checkBox.Name = "Transceiver_X3_checkBox";
            this.Transceiver_X3_checkBox.Size = new System.Drawing.Size(56, 50);
            this.Transceiver_X3_checkBox.TabIndex = 11;
            this.Transceiver_X3_checkBox.Text = "X3";
            this.Transceiver_X3_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Transceiver_X3_checkBox.UseVisualStyleBackColor = false;
            // 
            // GLOBALpanel
            // 
            this.GLOBALpanel.Controls.Add(this.Initial_panel);
            this.GLOBALpanel.Controls.Add(this.Board_Config_panel);
            this.GLOBALpanel.Controls.Add(this.RS485_panel00);
            this.GLOBALpanel.Controls.Add(this.RS232panel);
            this.GLOBALpanel.Controls.Add(this.CAN0_panel);
            this.GLOBALpanel.Controls.Add(this.LVDS_panel);
            this.GLOBALpanel.Controls.Add(this.SPI_panel);
            this.GLOBALpanel.Controls.Add(this.I2C_panel);
            this.GLOBALpanel.Controls.Add(this.GPIO_panel);
            this.GLOBALpanel.Controls.Add(this.CAN1_panel);
            this.GLOBALpanel.Controls.Add(this.RS485_Data_panel);
            this.GLOBALpanel.Controls.Add(this.RS232_Data_panel);
            this.GLOBALpanel.Controls.Add(this.CAN1_Data_panel);
            this.GLOBALpanel.Controls.Add(this.LVDS_Data_panel);
            this.GLOBALpanel.Controls.Add(this.SPI_Data_panel);
            this.GLOBALpanel.Controls.Add(this.CAN0_DataTransferpanel);
            this.GLOBALpanel.Controls.Add(this.I2C_Data_panel);
            this.GLOBALpanel.Controls.Add(this.CAN_ErrFilter_checkBox);
            this.GLOBALpanel.Controls.Add(this.ErrMaskListcheckedListBox);
            this.GLOBALpanel.Controls.Add(this.checkBox36);
            this.GLOBALpanel.Controls.Add(this.checkBox35);
            this.GLOBALpanel.Controls.Add(this.checkBox34);
            this.GLOBALpanel.Controls.Add(this.checkBox33);
            this.GLOBALpanel.Controls.Add(this.checkBox32);
            this.GLOBALpanel.Controls.Add(this.checkBox30);
            this.GLOBALpanel.Controls.Add(this.label52);
            this.GLOBALpanel.Controls.Add(this.label48);
            this.GLOBALpanel.Controls.Add(this.label46);
            this.GLOBALpanel.Controls.Add(this.label45);
            this.GLOBALpanel.Controls.Add(this.label40);
            this.GLOBALpanel.Controls.Add(this.label39);
            this.GLOBALpanel.Controls.Add(this.textBox20);
            this.GLOBALpanel.Controls.Add(this.textBox18);
            this.GLOBALpanel.Controls.Add(this.textBox17);
            this.GLOBALpanel.Controls.Add(this.textBox16);
            this.GLOBALpanel.Controls.Add(this.textBox14);
            this.GLOBALpanel.Controls.Add(this.checkBox42);
            this.GLOBALpanel.Controls.Add(this.checkBox41);
            this.GLOBALpanel.Controls.Add(this.checkBox39);
            this.GLOBALpanel.Controls.Add(this.checkBox40);
            this.GLOBALpanel.Controls.Add(this.checkBox38);
            this.GLOBALpanel.Controls.Add(this.checkBox37);
            this.GLOBALpanel.Controls.Add(this.textBox7);
            this.GLOBALpanel.Controls.Add(this.textBox40);
            this.GLOBALpanel.Controls.Add(this.textBox39);
            this.GLOBALpanel.Controls.Add(this.textBox38);
            this.GLOBALpanel.Controls.Add(this.textBox28);
            this.GLOBALpanel.Controls.Add(this.textBox24);
            this.GLOBALpanel.Controls.Add(this.textBox21);
            this.GLOBALpanel.Controls.Add(this.label125);
            this.GLOBALpanel.Controls.Add(this.label53);
            this.GLOBALpanel.Controls.Add(this.groupBox14);
            this.GLOBALpanel.Controls.Add(this.CAN1_BitRatecomboBox);
            this.GLOBALpanel.Controls.Add(this.label94);
            this.GLOBALpanel.Controls.Add(this.label95);
            this.GLOBALpanel.Controls.Add(this.label96);
            this.GLOBALpanel.Controls.Add(this.textBox29);
            this.GLOBALpanel.Controls.Add(this.textBox30);
            this.GLOBALpanel.Controls.Add(this.textBox31);
            this.GLOBALpanel.Controls.Add(this.textBox32);
            this.GLOBALpanel.Controls.Add(this.textBox33);
            this.GLOBALpanel.Controls.Add(this.CAN_Filter1_ExtendedtextBox);
            this.GLOBALpanel.Controls.Add(this.textBox35);
            this.GLOBALpanel.Controls.Add(this.textBox36);
            this.GLOBALpanel.Controls.Add(this.textBox41);
            this.GLOBALpanel.Controls.Add(this.textBox42);
            this.GLOBALpanel.Controls.Add(this.textBox43);
            this.GLOBALpanel.Controls.Add(this.checkBox16);
            this.GLOBALpanel.Controls.Add(this.checkBox17);
            this.GLOBALpanel.Controls.Add(this.checkBox18);
            this.GLOBALpanel.Controls.Add(this.checkBox19);
            this.GLOBALpanel.Controls.Add(this.checkBox20);
            this.GLOBALpanel.Controls.Add(this.checkBox21);
            this.GLOBALpanel.Controls.Add(this.CAN_Filter1_NormaltextBox);
            this.GLOBALpanel.Controls.Add(this.checkBox22);
            this.GLOBALpanel.Controls.Add(this.checkBox23);
            this.GLOBALpanel.Controls.Add(this.checkBox24);
            this.GLOBALpanel.Controls.Add(this.checkBox25);
            this.GLOBALpanel.Controls.Add(this.checkBox26);
            this.GLOBALpanel.Controls.Add(this.Filter1checkBox);
            this.GLOBALpanel.Controls.Add(this.label97);
            this.GLOBALpanel.Controls.Add(this.label98);
            this.GLOBALpanel.Controls.Add(this.label99);
            this.GLOBALpanel.Controls.Add(this.label100);
            this.GLOBALpanel.Controls.Add(this.label101);
            this.GLOBALpanel.Controls.Add(this.label102);
            this.GLOBALpanel.Controls.Add(this.CAN1_ErrMaskListcheckedListBox);
            this.GLOBALpanel.Controls.Add(this.CAN1_ErrFilter_checkBox);
            this.GLOBALpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GLOBALpanel.Location = new System.Drawing.Point(184, 64);
            this.GLOBALpanel.Name = "GLOBALpanel";
            this.GLOBALpanel.Size = new System.Drawing.Size(700, 562);
            this.GLOBALpanel.TabIndex = 5;
            this.GLOBALpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.GLOBALpanel_Paint);
            // 
            // Initial_panel
            // 
            this.Initial_panel.Controls.Add(this.label127);
            this.Initial_panel.Location = new System.Drawing.Point(10, 10);
            this.Initial_panel.Name = "Initial_panel";
            this.Initial_panel.Size = new System.Drawing.Size(676, 500);
            this.Initial_panel.TabIndex = 0;
            // 
            // label127
            // 
            this.label127.AutoSize = false;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(20, 20);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(640, 60);
            this.label127.TabIndex = 0;
            this.label127.Text = "Click \"Configure\" to set the board address and the interfaces to enable, or pick an\r\ninterface in the bar above to edit its settings, then click \"Connect\".";
            // 
            // Board_Config_panel
            // 
            this.Board_Config_panel.Controls.Add(this.panel4);
            this.Board_Config_panel.Controls.Add(this.splitContainer3);
            this.Board_Config_panel.Controls.Add(this.panel1);
            this.Board_Config_panel.Controls.Add(this.checkBox15);
            this.Board_Config_panel.Controls.Add(this.button60);
            this.Board_Config_panel.Controls.Add(this.panel7);
            this.Board_Config_panel.Controls.Add(this.panel3);
            this.Board_Config_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Board_Config_panel.Location = new System.Drawing.Point(19, 1);
            this.Board_Config_panel.Name = "Board_Config_panel";
            this.Board_Config_panel.Size = new System.Drawing.Size(667, 413);
            this.Board_Config_panel.TabIndex = 1;
            this.Board_Config_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.Board_Config_panel_Paint_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label50);
            this.panel4.Controls.Add(this.label41);
            this.panel4.Controls.Add(this.label103);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(657, 58);
            this.panel4.TabIndex = 0;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(4, 3);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(123, 15);
            this.label50.TabIndex = 0;
            this.label50.Text = "Board configuration";
            this.label50.Click += new System.EventHandler(this.label50_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(369, 15);
            this.label41.TabIndex = 1;
            this.label41.Text = "Tick the interfaces to enable and check the board address,";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 40);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(293, 15);
            this.label103.TabIndex = 2;
            this.label103.Text = "then click \"Use changes\" (left) and \"Connect\".";
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Location = new System.Drawing.Point(4, 66);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.label81);
            this.splitContainer3.Panel1.Controls.Add(this.Enable_DisableInterfacescheckedListBox1);
            this.splitContainer3.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer3_Panel1_Paint);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.label82);
            this.splitContainer3.Panel2.Controls.Add(this.button58);
            this.splitContainer3.Size = new System.Drawing.Size(320, 230);
            this.splitContainer3.SplitterDistance = 165;
            this.splitContainer3.TabIndex = 1;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(4, 4);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(199, 15);
            this.label81.TabIndex = 0;
            this.label81.Text = "Interfaces enabled on the board";
            // 
            // Enable_DisableInterfacescheckedListBox1
            // 
            this.Enable_DisableInterfacescheckedListBox1.FormattingEnabled = true;
            this.Enable_DisableInterfacescheckedListBox1.Items.AddRange(new object[] {
            "RS485",
            "RS232",
            "CAN0",
            "LVDS",
            "I2C",
            "SPI",
            "GPIO",
            "CAN1"});
            this.Enable_DisableInterfacescheckedListBox1.Location = new System.Drawing.Point(4, 22);
            this.Enable_DisableInterfacescheckedListBox1.Name = "Enable_DisableInterfacescheckedListBox1";
            this.Enable_DisableInterfacescheckedListBox1.Size = new System.Drawing.Size(300, 139);
            this.Enable_DisableInterfacescheckedListBox1.TabIndex = 1;
            this.Enable_DisableInterfacescheckedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.EnableDisableTransceivers_ItemCheck);
            this.Enable_DisableInterfacescheckedListBox1.SelectedIndexChanged += new System.EventHandler(this.Enable_DisableInterfacescheckedListBox1_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(4, 6);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(237, 15);
            this.label82.TabIndex = 0;
            this.label82.Text = "CAN1 has its own configuration panel:";
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(4, 24);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(150, 28);
            this.button58.TabIndex = 1;
            this.button58.Text = "CAN1 configuration";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label93);
            this.panel1.Controls.Add(this.button59);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(4, 302);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 56);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(4, 6);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(123, 15);
            this.label93.TabIndex = 0;
            this.label93.Text = "Close every screen:";
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(4, 22);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(150, 28);
            this.button59.TabIndex = 1;
            this.button59.Text = "Hide all screens";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(4, 364);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(100, 20);
            this.checkBox15.TabIndex = 3;
            this.checkBox15.Text = "";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.Visible = false;
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(110, 364);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(75, 23);
            this.button60.TabIndex = 4;
            this.button60.Text = "";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.Enter_IP_Address_textbox);
            this.panel7.Controls.Add(this.SetNewAddress_checkBox);
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this.IP_textbox);
            this.panel7.Controls.Add(this.label80);
            this.panel7.Controls.Add(this.MASK_textbox);
            this.panel7.Controls.Add(this.label49);
            this.panel7.Controls.Add(this.gateway_textbox);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(334, 66);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(327, 160);
            this.panel7.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Board IP address";
            // 
            // Enter_IP_Address_textbox
            // 
            this.Enter_IP_Address_textbox.Location = new System.Drawing.Point(140, 7);
            this.Enter_IP_Address_textbox.Name = "Enter_IP_Address_textbox";
            this.Enter_IP_Address_textbox.Size = new System.Drawing.Size(170, 20);
            this.Enter_IP_Address_textbox.TabIndex = 1;
            this.Enter_IP_Address_textbox.Validating += new System.ComponentModel.CancelEventHandler(this.Enter_IP_Address_Validating);
            this.Enter_IP_Address_textbox.TextChanged += new System.EventHandler(this.Enter_IP_Address_textbox_TextChanged);
            this.Enter_IP_Address_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Enter_IP_Address_textbox_KeyPress);
            // 
            // SetNewAddress_checkBox
            // 
            this.SetNewAddress_checkBox.Location = new System.Drawing.Point(6, 36);
            this.SetNewAddress_checkBox.Name = "SetNewAddress_checkBox";
            this.SetNewAddress_checkBox.Size = new System.Drawing.Size(300, 20);
            this.SetNewAddress_checkBox.TabIndex = 2;
            this.SetNewAddress_checkBox.Text = "Give the board a new address";
            this.SetNewAddress_checkBox.UseVisualStyleBackColor = true;
            this.SetNewAddress_checkBox.CheckedChanged += new System.EventHandler(this.SetNewAddress_checkBox_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 15);
            this.label19.TabIndex = 3;
            this.label19.Text = "New IP address";
            // 
            // IP_textbox
            // 
            this.IP_textbox.Location = new System.Drawing.Point(140, 64);
            this.IP_textbox.Name = "IP_textbox";
            this.IP_textbox.Size = new System.Drawing.Size(170, 20);
            this.IP_textbox.TabIndex = 4;
            this.IP_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP_textbox_KeyPress);
            this.IP_textbox.TextChanged += new System.EventHandler(this.IP_textbox_TextChanged);
            this.IP_textbox.Validating += new System.ComponentModel.CancelEventHandler(this.IP_validating);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(22, 95);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(73, 15);
            this.label80.TabIndex = 5;
            this.label80.Text = "Subnet mask";
            // 
            // MASK_textbox
            // 
            this.MASK_textbox.Location = new System.Drawing.Point(140, 92);
            this.MASK_textbox.Name = "MASK_textbox";
            this.MASK_textbox.Size = new System.Drawing.Size(170, 20);
            this.MASK_textbox.TabIndex = 6;
            this.MASK_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MASK_textbox_KeyPress);
            this.MASK_textbox.Validating += new System.ComponentModel.CancelEventHandler(this.MASK_Validating);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(22, 123);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 15);
            this.label49.TabIndex = 7;
            this.label49.Text = "Gateway";
            // 
            // gateway_textbox
            // 
            this.gateway_textbox.Location = new System.Drawing.Point(140, 120);
            this.gateway_textbox.Name = "gateway_textbox";
            this.gateway_textbox.Size = new System.Drawing.Size(170, 20);
            this.gateway_textbox.TabIndex = 8;
            this.gateway_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gateway_textbox_KeyPress);
            this.gateway_textbox.Validating += new System.ComponentModel.CancelEventHandler(this.Gateway_Validating);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DLLVERSION);
            this.panel3.Controls.Add(this.textBox27);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.PCVersiontextBox);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.EmbeddedVersiontextBox);
            this.panel3.Controls.Add(this.EmbeddedVersioncheckBox);
            this.panel3.Controls.Add(this.updatefirmware);
            this.panel3.Controls.Add(this.label119);
            this.panel3.Controls.Add(this.ServerIP_Application_textBox);
            this.panel3.Controls.Add(this.button9);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(334, 232);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(327, 176);
            this.panel3.TabIndex = 6;
            // 
            // DLLVERSION
            // 
            this.DLLVERSION.AutoSize = true;
            this.DLLVERSION.Location = new System.Drawing.Point(6, 10);
            this.DLLVERSION.Name = "DLLVERSION";
            this.DLLVERSION.Size = new System.Drawing.Size(73, 15);
            this.DLLVERSION.TabIndex = 0;
            this.DLLVERSION.Text = "DLL version";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(140, 7);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(170, 20);
            this.textBox27.TabIndex = 1;
            this.textBox27.TextChanged += new System.EventHandler(this.textBox27_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(123, 15);
            this.label24.TabIndex = 2;
            this.label24.Text = "PC software version";
            // 
            // PCVersiontextBox
            // 
            this.PCVersiontextBox.Location = new System.Drawing.Point(140, 33);
            this.PCVersiontextBox.Name = "PCVersiontextBox";
            this.PCVersiontextBox.Size = new System.Drawing.Size(170, 20);
            this.PCVersiontextBox.TabIndex = 3;
            this.PCVersiontextBox.TextChanged += new System.EventHandler(this.PCVersiontextBox_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 62);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(104, 15);
            this.label38.TabIndex = 4;
            this.label38.Text = "Embedded version";
            // 
            // EmbeddedVersiontextBox
            // 
            this.EmbeddedVersiontextBox.Location = new System.Drawing.Point(140, 59);
            this.EmbeddedVersiontextBox.Name = "EmbeddedVersiontextBox";
            this.EmbeddedVersiontextBox.ReadOnly = true;
            this.EmbeddedVersiontextBox.Size = new System.Drawing.Size(100, 20);
            this.EmbeddedVersiontextBox.TabIndex = 5;
            this.EmbeddedVersiontextBox.TextChanged += new System.EventHandler(this.EmbeddedVersiontextBox_TextChanged);
            // 
            // EmbeddedVersioncheckBox
            // 
            this.EmbeddedVersioncheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.EmbeddedVersioncheckBox.Location = new System.Drawing.Point(246, 57);
            this.EmbeddedVersioncheckBox.Name = "EmbeddedVersioncheckBox";
            this.EmbeddedVersioncheckBox.Size = new System.Drawing.Size(64, 24);
            this.EmbeddedVersioncheckBox.TabIndex = 6;
            this.EmbeddedVersioncheckBox.Text = "Read";
            this.EmbeddedVersioncheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EmbeddedVersioncheckBox.UseVisualStyleBackColor = true;
            this.EmbeddedVersioncheckBox.CheckedChanged += new System.EventHandler(this.PCandEmbeddedVersioncheckBox_CheckedChanged);
            // 
            // updatefirmware
            // 
            this.updatefirmware.Location = new System.Drawing.Point(6, 88);
            this.updatefirmware.Name = "updatefirmware";
            this.updatefirmware.Size = new System.Drawing.Size(300, 20);
            this.updatefirmware.TabIndex = 7;
            this.updatefirmware.Text = "Update the board software";
            this.updatefirmware.UseVisualStyleBackColor = true;
            this.updatefirmware.CheckedChanged += new System.EventHandler(this.updatefirmware_CheckedChanged);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(22, 117);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(60, 15);
            this.label119.TabIndex = 8;
            this.label119.Text = "Server IP";
            // 
            // ServerIP_Application_textBox
            // 
            this.ServerIP_Application_textBox.Location = new System.Drawing.Point(140, 114);
            this.ServerIP_Application_textBox.Name = "ServerIP_Application_textBox";
            this.ServerIP_Application_textBox.Size = new System.Drawing.Size(170, 20);
            this.ServerIP_Application_textBox.TabIndex = 9;
            this.ServerIP_Application_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.ServerIP_textBox_validating);
            this.ServerIP_Application_textBox.TextChanged += new System.EventHandler(this.ServerIP_Application_textBox_TextChanged);
            this.ServerIP_Application_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerIP_Application_textBox_KeyPress);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(140, 142);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 26);
            this.button9.TabIndex = 10;
            this.button9.Text = "Update";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // RS485_panel00
            // 
            this.RS485_panel00.Controls.Add(this.panel15);
            this.RS485_panel00.Controls.Add(this.groupBox37);
            this.RS485_panel00.Controls.Add(this.groupBox48);
            this.RS485_panel00.Controls.Add(this.RS485_FlowControlcomboBox00);
            this.RS485_panel00.Controls.Add(this.pictureBox9);
            this.RS485_panel00.Controls.Add(this.panel9);
            this.RS485_panel00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS485_panel00.Location = new System.Drawing.Point(10, 10);
            this.RS485_panel00.Name = "RS485_panel00";
            this.RS485_panel00.Size = new System.Drawing.Size(660, 400);
            this.RS485_panel00.TabIndex = 2;
            this.RS485_panel00.Paint += new System.Windows.Forms.PaintEventHandler(this.RS485_panel00_Paint);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.RS485_TR_EnablecheckBox);
            this.panel15.Controls.Add(this.label134);
            this.panel15.Controls.Add(this.RS485_ProtocolcomboBox00);
            this.panel15.Controls.Add(this.label141);
            this.panel15.Controls.Add(this.RS485_InterfacecomboBox00);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(4, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(650, 44);
            this.panel15.TabIndex = 0;
            this.panel15.Paint += new System.Windows.Forms.PaintEventHandler(this.panel15_Paint);
            // 
            // RS485_TR_EnablecheckBox
            // 
            this.RS485_TR_EnablecheckBox.Location = new System.Drawing.Point(8, 10);
            this.RS485_TR_EnablecheckBox.Name = "RS485_TR_EnablecheckBox";
            this.RS485_TR_EnablecheckBox.Size = new System.Drawing.Size(150, 20);
            this.RS485_TR_EnablecheckBox.TabIndex = 0;
            this.RS485_TR_EnablecheckBox.Text = "Enable transceiver";
            this.RS485_TR_EnablecheckBox.UseVisualStyleBackColor = true;
            this.RS485_TR_EnablecheckBox.CheckedChanged += new System.EventHandler(this.RS485_TR_EnablecheckBox_CheckedChanged);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(170, 13);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(54, 15);
            this.label134.TabIndex = 1;
            this.label134.Text = "Protocol";
            // 
            // RS485_ProtocolcomboBox00
            // 
            this.RS485_ProtocolcomboBox00.FormattingEnabled = true;
            this.RS485_ProtocolcomboBox00.Items.AddRange(new object[] {
            "RS485"});
            this.RS485_ProtocolcomboBox00.Location = new System.Drawing.Point(235, 9);
            this.RS485_ProtocolcomboBox00.Name = "RS485_ProtocolcomboBox00";
            this.RS485_ProtocolcomboBox00.Size = new System.Drawing.Size(100, 21);
            this.RS485_ProtocolcomboBox00.TabIndex = 2;
            this.RS485_ProtocolcomboBox00.SelectedIndexChanged += new System.EventHandler(this.RS485_ProtocolcomboBox_SelectedIndexChanged);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(355, 13);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(60, 15);
            this.label141.TabIndex = 3;
            this.label141.Text = "Interface";
            // 
            // RS485_InterfacecomboBox00
            // 
            this.RS485_InterfacecomboBox00.FormattingEnabled = true;
            this.RS485_InterfacecomboBox00.Items.AddRange(new object[] {
            "UART2",
            "UART3"});
            this.RS485_InterfacecomboBox00.Location = new System.Drawing.Point(425, 9);
            this.RS485_InterfacecomboBox00.Name = "RS485_InterfacecomboBox00";
            this.RS485_InterfacecomboBox00.Size = new System.Drawing.Size(100, 21);
            this.RS485_InterfacecomboBox00.TabIndex = 4;
            this.RS485_InterfacecomboBox00.SelectedIndexChanged += new System.EventHandler(this.RS485_InterfacecomboBox19_00_SelectedIndexChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label143);
            this.groupBox37.Controls.Add(this.RS485_BaudRate_comboBox);
            this.groupBox37.Controls.Add(this.label144);
            this.groupBox37.Controls.Add(this.RS485_Parity_comboBox);
            this.groupBox37.Controls.Add(this.label145);
            this.groupBox37.Controls.Add(this.RS485_StopBitscomboBox15);
            this.groupBox37.Controls.Add(this.label146);
            this.groupBox37.Controls.Add(this.RS485_WRSize_comboBox);
            this.groupBox37.Controls.Add(this.label147);
            this.groupBox37.Controls.Add(this.RS485_DuplexcomboBox00);
            this.groupBox37.Controls.Add(this.label148);
            this.groupBox37.Controls.Add(this.RS485_FlowControlcomboBox);
            this.groupBox37.Location = new System.Drawing.Point(4, 54);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(320, 200);
            this.groupBox37.TabIndex = 1;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Serial settings";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 25);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(60, 15);
            this.label143.TabIndex = 0;
            this.label143.Text = "Baud rate";
            // 
            // RS485_BaudRate_comboBox
            // 
            this.RS485_BaudRate_comboBox.FormattingEnabled = true;
            this.RS485_BaudRate_comboBox.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.RS485_BaudRate_comboBox.Location = new System.Drawing.Point(130, 22);
            this.RS485_BaudRate_comboBox.Name = "RS485_BaudRate_comboBox";
            this.RS485_BaudRate_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS485_BaudRate_comboBox.TabIndex = 1;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(10, 53);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(41, 15);
            this.label144.TabIndex = 2;
            this.label144.Text = "Parity";
            // 
            // RS485_Parity_comboBox
            // 
            this.RS485_Parity_comboBox.FormattingEnabled = true;
            this.RS485_Parity_comboBox.Items.AddRange(new object[] {
            "none",
            "odd",
            "even"});
            this.RS485_Parity_comboBox.Location = new System.Drawing.Point(130, 50);
            this.RS485_Parity_comboBox.Name = "RS485_Parity_comboBox";
            this.RS485_Parity_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS485_Parity_comboBox.TabIndex = 3;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 81);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(60, 15);
            this.label145.TabIndex = 4;
            this.label145.Text = "Stop bits";
            // 
            // RS485_StopBitscomboBox15
            // 
            this.RS485_StopBitscomboBox15.FormattingEnabled = true;
            this.RS485_StopBitscomboBox15.Items.AddRange(new object[] {
            "1",
            "2"});
            this.RS485_StopBitscomboBox15.Location = new System.Drawing.Point(130, 78);
            this.RS485_StopBitscomboBox15.Name = "RS485_StopBitscomboBox15";
            this.RS485_StopBitscomboBox15.Size = new System.Drawing.Size(170, 21);
            this.RS485_StopBitscomboBox15.TabIndex = 5;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(10, 109);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(60, 15);
            this.label146.TabIndex = 6;
            this.label146.Text = "Word size";
            // 
            // RS485_WRSize_comboBox
            // 
            this.RS485_WRSize_comboBox.FormattingEnabled = true;
            this.RS485_WRSize_comboBox.Items.AddRange(new object[] {
            "7",
            "8"});
            this.RS485_WRSize_comboBox.Location = new System.Drawing.Point(130, 106);
            this.RS485_WRSize_comboBox.Name = "RS485_WRSize_comboBox";
            this.RS485_WRSize_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS485_WRSize_comboBox.TabIndex = 7;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(10, 137);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(41, 15);
            this.label147.TabIndex = 8;
            this.label147.Text = "Duplex";
            // 
            // RS485_DuplexcomboBox00
            // 
            this.RS485_DuplexcomboBox00.FormattingEnabled = true;
            this.RS485_DuplexcomboBox00.Items.AddRange(new object[] {
            "Half Duplex",
            "Full Duplex"});
            this.RS485_DuplexcomboBox00.Location = new System.Drawing.Point(130, 134);
            this.RS485_DuplexcomboBox00.Name = "RS485_DuplexcomboBox00";
            this.RS485_DuplexcomboBox00.Size = new System.Drawing.Size(170, 21);
            this.RS485_DuplexcomboBox00.TabIndex = 9;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(10, 165);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(79, 15);
            this.label148.TabIndex = 10;
            this.label148.Text = "Flow control";
            // 
            // RS485_FlowControlcomboBox
            // 
            this.RS485_FlowControlcomboBox.FormattingEnabled = true;
            this.RS485_FlowControlcomboBox.Items.AddRange(new object[] {
            "None",
            "Yes"});
            this.RS485_FlowControlcomboBox.Location = new System.Drawing.Point(130, 162);
            this.RS485_FlowControlcomboBox.Name = "RS485_FlowControlcomboBox";
            this.RS485_FlowControlcomboBox.Size = new System.Drawing.Size(170, 21);
            this.RS485_FlowControlcomboBox.TabIndex = 11;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.RS485_RoutingEnablecheckBox);
            this.groupBox48.Controls.Add(this.label149);
            this.groupBox48.Controls.Add(this.RS485_Output_TR_comboBox);
            this.groupBox48.Controls.Add(this.label150);
            this.groupBox48.Controls.Add(this.RS485_InputTransceiver_Textbox);
            this.groupBox48.Location = new System.Drawing.Point(334, 54);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(320, 112);
            this.groupBox48.TabIndex = 2;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Routing";
            // 
            // RS485_RoutingEnablecheckBox
            // 
            this.RS485_RoutingEnablecheckBox.Location = new System.Drawing.Point(10, 20);
            this.RS485_RoutingEnablecheckBox.Name = "RS485_RoutingEnablecheckBox";
            this.RS485_RoutingEnablecheckBox.Size = new System.Drawing.Size(200, 20);
            this.RS485_RoutingEnablecheckBox.TabIndex = 0;
            this.RS485_RoutingEnablecheckBox.Text = "Enable routing";
            this.RS485_RoutingEnablecheckBox.UseVisualStyleBackColor = true;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(10, 52);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(117, 15);
            this.label149.TabIndex = 1;
            this.label149.Text = "Output transceiver";
            // 
            // RS485_Output_TR_comboBox
            // 
            this.RS485_Output_TR_comboBox.FormattingEnabled = true;
            this.RS485_Output_TR_comboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2"});
            this.RS485_Output_TR_comboBox.Location = new System.Drawing.Point(140, 49);
            this.RS485_Output_TR_comboBox.Name = "RS485_Output_TR_comboBox";
            this.RS485_Output_TR_comboBox.Size = new System.Drawing.Size(150, 21);
            this.RS485_Output_TR_comboBox.TabIndex = 2;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(10, 80);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(111, 15);
            this.label150.TabIndex = 3;
            this.label150.Text = "Input transceiver";
            // 
            // RS485_InputTransceiver_Textbox
            // 
            this.RS485_InputTransceiver_Textbox.Location = new System.Drawing.Point(140, 77);
            this.RS485_InputTransceiver_Textbox.Name = "RS485_InputTransceiver_Textbox";
            this.RS485_InputTransceiver_Textbox.ReadOnly = true;
            this.RS485_InputTransceiver_Textbox.Size = new System.Drawing.Size(150, 20);
            this.RS485_InputTransceiver_Textbox.TabIndex = 4;
            // 
            // RS485_FlowControlcomboBox00
            // 
            this.RS485_FlowControlcomboBox00.FormattingEnabled = true;
            this.RS485_FlowControlcomboBox00.Location = new System.Drawing.Point(340, 300);
            this.RS485_FlowControlcomboBox00.Name = "RS485_FlowControlcomboBox00";
            this.RS485_FlowControlcomboBox00.Size = new System.Drawing.Size(100, 21);
            this.RS485_FlowControlcomboBox00.TabIndex = 3;
            this.RS485_FlowControlcomboBox00.Visible = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(600, 300);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(48, 48);
            this.pictureBox9.TabIndex = 4;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Visible = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RS485_Routing_groupBox);
            this.panel9.Controls.Add(this.RS485_Transceiver_checkBox);
            this.panel9.Controls.Add(this.RS485_OutputTransceiver_comboBox);
            this.panel9.Controls.Add(this.label15);
            this.panel9.Controls.Add(this.RS485_Transmiter_textBox);
            this.panel9.Controls.Add(this.RS485_Enable_checkBox);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Controls.Add(this.RS485_BaudRate_label);
            this.panel9.Controls.Add(this.RS485_StopBits_comboBox);
            this.panel9.Controls.Add(this.RS485_ParitycomboBox);
            this.panel9.Controls.Add(this.RS485_BaudRatecomboBox);
            this.panel9.Controls.Add(this.RS485_StopBits_label);
            this.panel9.Controls.Add(this.RS485_Parity_label);
            this.panel9.Controls.Add(this.RS485_WordSize_comboBox);
            this.panel9.Controls.Add(this.RS485_WordSize_label);
            this.panel9.Controls.Add(this.pictureBox2);
            this.panel9.Controls.Add(this.RS485_FlowControl_label);
            this.panel9.Controls.Add(this.RS485_Duplex_label);
            this.panel9.Controls.Add(this.RS485_Duplex_comboBox);
            this.panel9.Controls.Add(this.RS485_FlowControl_comboBox);
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.RS485_UseChanges_button);
            this.panel9.Controls.Add(this.RS485_CancelChanges_button);
            this.panel9.Controls.Add(this.RS485_ViewConfig_button);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(334, 180);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(320, 200);
            this.panel9.TabIndex = 5;
            this.panel9.Visible = false;
            // 
            // RS485_Routing_groupBox
            // 
            this.RS485_Routing_groupBox.Location = new System.Drawing.Point(6, 6);
            this.RS485_Routing_groupBox.Name = "RS485_Routing_groupBox";
            this.RS485_Routing_groupBox.Size = new System.Drawing.Size(200, 80);
            this.RS485_Routing_groupBox.TabIndex = 0;
            this.RS485_Routing_groupBox.TabStop = false;
            this.RS485_Routing_groupBox.Text = "";
            // 
            // RS485_Transceiver_checkBox
            // 
            this.RS485_Transceiver_checkBox.Location = new System.Drawing.Point(6, 30);
            this.RS485_Transceiver_checkBox.Name = "RS485_Transceiver_checkBox";
            this.RS485_Transceiver_checkBox.Size = new System.Drawing.Size(100, 20);
            this.RS485_Transceiver_checkBox.TabIndex = 1;
            this.RS485_Transceiver_checkBox.Text = "";
            this.RS485_Transceiver_checkBox.UseVisualStyleBackColor = true;
            // 
            // RS485_OutputTransceiver_comboBox
            // 
            this.RS485_OutputTransceiver_comboBox.FormattingEnabled = true;
            this.RS485_OutputTransceiver_comboBox.Location = new System.Drawing.Point(6, 54);
            this.RS485_OutputTransceiver_comboBox.Name = "RS485_OutputTransceiver_comboBox";
            this.RS485_OutputTransceiver_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_OutputTransceiver_comboBox.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "";
            // 
            // RS485_Transmiter_textBox
            // 
            this.RS485_Transmiter_textBox.Location = new System.Drawing.Point(6, 102);
            this.RS485_Transmiter_textBox.Name = "RS485_Transmiter_textBox";
            this.RS485_Transmiter_textBox.Size = new System.Drawing.Size(100, 20);
            this.RS485_Transmiter_textBox.TabIndex = 4;
            // 
            // RS485_Enable_checkBox
            // 
            this.RS485_Enable_checkBox.Location = new System.Drawing.Point(6, 126);
            this.RS485_Enable_checkBox.Name = "RS485_Enable_checkBox";
            this.RS485_Enable_checkBox.Size = new System.Drawing.Size(100, 20);
            this.RS485_Enable_checkBox.TabIndex = 5;
            this.RS485_Enable_checkBox.Text = "";
            this.RS485_Enable_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 80);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // RS485_BaudRate_label
            // 
            this.RS485_BaudRate_label.Location = new System.Drawing.Point(6, 174);
            this.RS485_BaudRate_label.Name = "RS485_BaudRate_label";
            this.RS485_BaudRate_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_BaudRate_label.TabIndex = 7;
            this.RS485_BaudRate_label.Text = "";
            // 
            // RS485_StopBits_comboBox
            // 
            this.RS485_StopBits_comboBox.FormattingEnabled = true;
            this.RS485_StopBits_comboBox.Location = new System.Drawing.Point(6, 198);
            this.RS485_StopBits_comboBox.Name = "RS485_StopBits_comboBox";
            this.RS485_StopBits_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_StopBits_comboBox.TabIndex = 8;
            // 
            // RS485_ParitycomboBox
            // 
            this.RS485_ParitycomboBox.FormattingEnabled = true;
            this.RS485_ParitycomboBox.Location = new System.Drawing.Point(6, 222);
            this.RS485_ParitycomboBox.Name = "RS485_ParitycomboBox";
            this.RS485_ParitycomboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_ParitycomboBox.TabIndex = 9;
            // 
            // RS485_BaudRatecomboBox
            // 
            this.RS485_BaudRatecomboBox.FormattingEnabled = true;
            this.RS485_BaudRatecomboBox.Location = new System.Drawing.Point(6, 246);
            this.RS485_BaudRatecomboBox.Name = "RS485_BaudRatecomboBox";
            this.RS485_BaudRatecomboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_BaudRatecomboBox.TabIndex = 10;
            // 
            // RS485_StopBits_label
            // 
            this.RS485_StopBits_label.Location = new System.Drawing.Point(6, 270);
            this.RS485_StopBits_label.Name = "RS485_StopBits_label";
            this.RS485_StopBits_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_StopBits_label.TabIndex = 11;
            this.RS485_StopBits_label.Text = "";
            // 
            // RS485_Parity_label
            // 
            this.RS485_Parity_label.Location = new System.Drawing.Point(6, 294);
            this.RS485_Parity_label.Name = "RS485_Parity_label";
            this.RS485_Parity_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_Parity_label.TabIndex = 12;
            this.RS485_Parity_label.Text = "";
            // 
            // RS485_WordSize_comboBox
            // 
            this.RS485_WordSize_comboBox.FormattingEnabled = true;
            this.RS485_WordSize_comboBox.Location = new System.Drawing.Point(6, 318);
            this.RS485_WordSize_comboBox.Name = "RS485_WordSize_comboBox";
            this.RS485_WordSize_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_WordSize_comboBox.TabIndex = 13;
            // 
            // RS485_WordSize_label
            // 
            this.RS485_WordSize_label.Location = new System.Drawing.Point(6, 342);
            this.RS485_WordSize_label.Name = "RS485_WordSize_label";
            this.RS485_WordSize_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_WordSize_label.TabIndex = 14;
            this.RS485_WordSize_label.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(6, 366);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // RS485_FlowControl_label
            // 
            this.RS485_FlowControl_label.Location = new System.Drawing.Point(6, 390);
            this.RS485_FlowControl_label.Name = "RS485_FlowControl_label";
            this.RS485_FlowControl_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_FlowControl_label.TabIndex = 16;
            this.RS485_FlowControl_label.Text = "";
            // 
            // RS485_Duplex_label
            // 
            this.RS485_Duplex_label.Location = new System.Drawing.Point(6, 414);
            this.RS485_Duplex_label.Name = "RS485_Duplex_label";
            this.RS485_Duplex_label.Size = new System.Drawing.Size(60, 13);
            this.RS485_Duplex_label.TabIndex = 17;
            this.RS485_Duplex_label.Text = "";
            // 
            // RS485_Duplex_comboBox
            // 
            this.RS485_Duplex_comboBox.FormattingEnabled = true;
            this.RS485_Duplex_comboBox.Location = new System.Drawing.Point(6, 438);
            this.RS485_Duplex_comboBox.Name = "RS485_Duplex_comboBox";
            this.RS485_Duplex_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_Duplex_comboBox.TabIndex = 18;
            // 
            // RS485_FlowControl_comboBox
            // 
            this.RS485_FlowControl_comboBox.FormattingEnabled = true;
            this.RS485_FlowControl_comboBox.Location = new System.Drawing.Point(6, 462);
            this.RS485_FlowControl_comboBox.Name = "RS485_FlowControl_comboBox";
            this.RS485_FlowControl_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS485_FlowControl_comboBox.TabIndex = 19;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 486);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "";
            // 
            // RS485_UseChanges_button
            // 
            this.RS485_UseChanges_button.Location = new System.Drawing.Point(6, 510);
            this.RS485_UseChanges_button.Name = "RS485_UseChanges_button";
            this.RS485_UseChanges_button.Size = new System.Drawing.Size(75, 23);
            this.RS485_UseChanges_button.TabIndex = 21;
            this.RS485_UseChanges_button.Text = "";
            this.RS485_UseChanges_button.UseVisualStyleBackColor = true;
            this.RS485_UseChanges_button.Click += new System.EventHandler(this.RS485_UseChanges_button_Click);
            // 
            // RS485_CancelChanges_button
            // 
            this.RS485_CancelChanges_button.Location = new System.Drawing.Point(6, 534);
            this.RS485_CancelChanges_button.Name = "RS485_CancelChanges_button";
            this.RS485_CancelChanges_button.Size = new System.Drawing.Size(75, 23);
            this.RS485_CancelChanges_button.TabIndex = 22;
            this.RS485_CancelChanges_button.Text = "";
            this.RS485_CancelChanges_button.UseVisualStyleBackColor = true;
            // 
            // RS485_ViewConfig_button
            // 
            this.RS485_ViewConfig_button.Location = new System.Drawing.Point(6, 558);
            this.RS485_ViewConfig_button.Name = "RS485_ViewConfig_button";
            this.RS485_ViewConfig_button.Size = new System.Drawing.Size(75, 23);
            this.RS485_ViewConfig_button.TabIndex = 23;
            this.RS485_ViewConfig_button.Text = "";
            this.RS485_ViewConfig_button.UseVisualStyleBackColor = true;
            // 
            // RS232panel
            // 
            this.RS232panel.Controls.Add(this.panel11);
            this.RS232panel.Controls.Add(this.groupBox4);
            this.RS232panel.Controls.Add(this.groupBox3);
            this.RS232panel.Controls.Add(this.RS232_Enable_checkBox);
            this.RS232panel.Controls.Add(this.RS232_InputTransceiver_textBox);
            this.RS232panel.Controls.Add(this.RS232_OutputTransceiver_comboBox);
            this.RS232panel.Controls.Add(this.RS232_comboBox);
            this.RS232panel.Controls.Add(this.WordSize_comboBox);
            this.RS232panel.Controls.Add(this.StopBits_comboBox);
            this.RS232panel.Controls.Add(this.Parity_comboBox);
            this.RS232panel.Controls.Add(this.FlowControl_comboBox);
            this.RS232panel.Controls.Add(this.pictureBox3);
            this.RS232panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232panel.Location = new System.Drawing.Point(10, 10);
            this.RS232panel.Name = "RS232panel";
            this.RS232panel.Size = new System.Drawing.Size(660, 400);
            this.RS232panel.TabIndex = 3;
            this.RS232panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS232panel_Paint);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.RS232_TransceiverEnable_checkBox);
            this.panel11.Controls.Add(this.RS232_Protocol_label);
            this.panel11.Controls.Add(this.RS232_Protocol_comboBox);
            this.panel11.Controls.Add(this.RS232_Interface_label);
            this.panel11.Controls.Add(this.RS232_Interface_comboBox);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(4, 4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(650, 44);
            this.panel11.TabIndex = 0;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // RS232_TransceiverEnable_checkBox
            // 
            this.RS232_TransceiverEnable_checkBox.Location = new System.Drawing.Point(8, 10);
            this.RS232_TransceiverEnable_checkBox.Name = "RS232_TransceiverEnable_checkBox";
            this.RS232_TransceiverEnable_checkBox.Size = new System.Drawing.Size(150, 20);
            this.RS232_TransceiverEnable_checkBox.TabIndex = 0;
            this.RS232_TransceiverEnable_checkBox.Text = "Enable transceiver";
            this.RS232_TransceiverEnable_checkBox.UseVisualStyleBackColor = true;
            this.RS232_TransceiverEnable_checkBox.CheckedChanged += new System.EventHandler(this.RS232_TransceiverEnable_checkBox_CheckedChanged);
            // 
            // RS232_Protocol_label
            // 
            this.RS232_Protocol_label.AutoSize = true;
            this.RS232_Protocol_label.Location = new System.Drawing.Point(170, 13);
            this.RS232_Protocol_label.Name = "RS232_Protocol_label";
            this.RS232_Protocol_label.Size = new System.Drawing.Size(54, 15);
            this.RS232_Protocol_label.TabIndex = 1;
            this.RS232_Protocol_label.Text = "Protocol";
            // 
            // RS232_Protocol_comboBox
            // 
            this.RS232_Protocol_comboBox.FormattingEnabled = true;
            this.RS232_Protocol_comboBox.Items.AddRange(new object[] {
            "RS232"});
            this.RS232_Protocol_comboBox.Location = new System.Drawing.Point(235, 9);
            this.RS232_Protocol_comboBox.Name = "RS232_Protocol_comboBox";
            this.RS232_Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS232_Protocol_comboBox.TabIndex = 2;
            this.RS232_Protocol_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_Protocol_comboBox_SelectedIndexChanged);
            // 
            // RS232_Interface_label
            // 
            this.RS232_Interface_label.AutoSize = true;
            this.RS232_Interface_label.Location = new System.Drawing.Point(355, 13);
            this.RS232_Interface_label.Name = "RS232_Interface_label";
            this.RS232_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.RS232_Interface_label.TabIndex = 3;
            this.RS232_Interface_label.Text = "Interface";
            // 
            // RS232_Interface_comboBox
            // 
            this.RS232_Interface_comboBox.FormattingEnabled = true;
            this.RS232_Interface_comboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3"});
            this.RS232_Interface_comboBox.Location = new System.Drawing.Point(425, 9);
            this.RS232_Interface_comboBox.Name = "RS232_Interface_comboBox";
            this.RS232_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS232_Interface_comboBox.TabIndex = 4;
            this.RS232_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_Interface_comboBox_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RS232_BaudRate_label);
            this.groupBox4.Controls.Add(this.RS232_BaudRate_comboBox);
            this.groupBox4.Controls.Add(this.RS232_Parity_label);
            this.groupBox4.Controls.Add(this.RS232_Parity_comboBox);
            this.groupBox4.Controls.Add(this.RS232_StopBits_label);
            this.groupBox4.Controls.Add(this.RS232_StopBit_comboBox);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.RS232_WordSize_comboBox);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.RS232_FlowCntrlcomboBox);
            this.groupBox4.Location = new System.Drawing.Point(4, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 172);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Serial settings";
            // 
            // RS232_BaudRate_label
            // 
            this.RS232_BaudRate_label.AutoSize = true;
            this.RS232_BaudRate_label.Location = new System.Drawing.Point(10, 25);
            this.RS232_BaudRate_label.Name = "RS232_BaudRate_label";
            this.RS232_BaudRate_label.Size = new System.Drawing.Size(60, 15);
            this.RS232_BaudRate_label.TabIndex = 0;
            this.RS232_BaudRate_label.Text = "Baud rate";
            // 
            // RS232_BaudRate_comboBox
            // 
            this.RS232_BaudRate_comboBox.FormattingEnabled = true;
            this.RS232_BaudRate_comboBox.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.RS232_BaudRate_comboBox.Location = new System.Drawing.Point(130, 22);
            this.RS232_BaudRate_comboBox.Name = "RS232_BaudRate_comboBox";
            this.RS232_BaudRate_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS232_BaudRate_comboBox.TabIndex = 1;
            // 
            // RS232_Parity_label
            // 
            this.RS232_Parity_label.AutoSize = true;
            this.RS232_Parity_label.Location = new System.Drawing.Point(10, 53);
            this.RS232_Parity_label.Name = "RS232_Parity_label";
            this.RS232_Parity_label.Size = new System.Drawing.Size(41, 15);
            this.RS232_Parity_label.TabIndex = 2;
            this.RS232_Parity_label.Text = "Parity";
            // 
            // RS232_Parity_comboBox
            // 
            this.RS232_Parity_comboBox.FormattingEnabled = true;
            this.RS232_Parity_comboBox.Items.AddRange(new object[] {
            "none",
            "odd",
            "even"});
            this.RS232_Parity_comboBox.Location = new System.Drawing.Point(130, 50);
            this.RS232_Parity_comboBox.Name = "RS232_Parity_comboBox";
            this.RS232_Parity_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS232_Parity_comboBox.TabIndex = 3;
            // 
            // RS232_StopBits_label
            // 
            this.RS232_StopBits_label.AutoSize = true;
            this.RS232_StopBits_label.Location = new System.Drawing.Point(10, 81);
            this.RS232_StopBits_label.Name = "RS232_StopBits_label";
            this.RS232_StopBits_label.Size = new System.Drawing.Size(60, 15);
            this.RS232_StopBits_label.TabIndex = 4;
            this.RS232_StopBits_label.Text = "Stop bits";
            // 
            // RS232_StopBit_comboBox
            // 
            this.RS232_StopBit_comboBox.FormattingEnabled = true;
            this.RS232_StopBit_comboBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.RS232_StopBit_comboBox.Location = new System.Drawing.Point(130, 78);
            this.RS232_StopBit_comboBox.Name = "RS232_StopBit_comboBox";
            this.RS232_StopBit_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS232_StopBit_comboBox.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 15);
            this.label21.TabIndex = 6;
            this.label21.Text = "Word size";
            // 
            // RS232_WordSize_comboBox
            // 
            this.RS232_WordSize_comboBox.FormattingEnabled = true;
            this.RS232_WordSize_comboBox.Items.AddRange(new object[] {
            "7",
            "8"});
            this.RS232_WordSize_comboBox.Location = new System.Drawing.Point(130, 106);
            this.RS232_WordSize_comboBox.Name = "RS232_WordSize_comboBox";
            this.RS232_WordSize_comboBox.Size = new System.Drawing.Size(170, 21);
            this.RS232_WordSize_comboBox.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 137);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 15);
            this.label23.TabIndex = 8;
            this.label23.Text = "Flow control";
            // 
            // RS232_FlowCntrlcomboBox
            // 
            this.RS232_FlowCntrlcomboBox.FormattingEnabled = true;
            this.RS232_FlowCntrlcomboBox.Items.AddRange(new object[] {
            "None",
            "Yes"});
            this.RS232_FlowCntrlcomboBox.Location = new System.Drawing.Point(130, 134);
            this.RS232_FlowCntrlcomboBox.Name = "RS232_FlowCntrlcomboBox";
            this.RS232_FlowCntrlcomboBox.Size = new System.Drawing.Size(170, 21);
            this.RS232_FlowCntrlcomboBox.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RS232_EnableRoutingcheckBox);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.RS232_OutputTransceivercomboBox);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.RS232_InputTransceivertextBox);
            this.groupBox3.Location = new System.Drawing.Point(334, 54);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 112);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Routing";
            // 
            // RS232_EnableRoutingcheckBox
            // 
            this.RS232_EnableRoutingcheckBox.Location = new System.Drawing.Point(10, 20);
            this.RS232_EnableRoutingcheckBox.Name = "RS232_EnableRoutingcheckBox";
            this.RS232_EnableRoutingcheckBox.Size = new System.Drawing.Size(200, 20);
            this.RS232_EnableRoutingcheckBox.TabIndex = 0;
            this.RS232_EnableRoutingcheckBox.Text = "Enable routing";
            this.RS232_EnableRoutingcheckBox.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(117, 15);
            this.label16.TabIndex = 1;
            this.label16.Text = "Output transceiver";
            // 
            // RS232_OutputTransceivercomboBox
            // 
            this.RS232_OutputTransceivercomboBox.FormattingEnabled = true;
            this.RS232_OutputTransceivercomboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2"});
            this.RS232_OutputTransceivercomboBox.Location = new System.Drawing.Point(140, 49);
            this.RS232_OutputTransceivercomboBox.Name = "RS232_OutputTransceivercomboBox";
            this.RS232_OutputTransceivercomboBox.Size = new System.Drawing.Size(150, 21);
            this.RS232_OutputTransceivercomboBox.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 15);
            this.label17.TabIndex = 3;
            this.label17.Text = "Input transceiver";
            // 
            // RS232_InputTransceivertextBox
            // 
            this.RS232_InputTransceivertextBox.Location = new System.Drawing.Point(140, 77);
            this.RS232_InputTransceivertextBox.Name = "RS232_InputTransceivertextBox";
            this.RS232_InputTransceivertextBox.ReadOnly = true;
            this.RS232_InputTransceivertextBox.Size = new System.Drawing.Size(150, 20);
            this.RS232_InputTransceivertextBox.TabIndex = 4;
            // 
            // RS232_Enable_checkBox
            // 
            this.RS232_Enable_checkBox.Location = new System.Drawing.Point(340, 180);
            this.RS232_Enable_checkBox.Name = "RS232_Enable_checkBox";
            this.RS232_Enable_checkBox.Size = new System.Drawing.Size(100, 20);
            this.RS232_Enable_checkBox.TabIndex = 3;
            this.RS232_Enable_checkBox.Text = "";
            this.RS232_Enable_checkBox.UseVisualStyleBackColor = true;
            this.RS232_Enable_checkBox.Visible = false;
            // 
            // RS232_InputTransceiver_textBox
            // 
            this.RS232_InputTransceiver_textBox.Location = new System.Drawing.Point(340, 204);
            this.RS232_InputTransceiver_textBox.Name = "RS232_InputTransceiver_textBox";
            this.RS232_InputTransceiver_textBox.Size = new System.Drawing.Size(100, 20);
            this.RS232_InputTransceiver_textBox.TabIndex = 4;
            this.RS232_InputTransceiver_textBox.Visible = false;
            // 
            // RS232_OutputTransceiver_comboBox
            // 
            this.RS232_OutputTransceiver_comboBox.FormattingEnabled = true;
            this.RS232_OutputTransceiver_comboBox.Location = new System.Drawing.Point(340, 228);
            this.RS232_OutputTransceiver_comboBox.Name = "RS232_OutputTransceiver_comboBox";
            this.RS232_OutputTransceiver_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS232_OutputTransceiver_comboBox.TabIndex = 5;
            this.RS232_OutputTransceiver_comboBox.Visible = false;
            // 
            // RS232_comboBox
            // 
            this.RS232_comboBox.FormattingEnabled = true;
            this.RS232_comboBox.Location = new System.Drawing.Point(340, 252);
            this.RS232_comboBox.Name = "RS232_comboBox";
            this.RS232_comboBox.Size = new System.Drawing.Size(100, 21);
            this.RS232_comboBox.TabIndex = 6;
            this.RS232_comboBox.Visible = false;
            // 
            // WordSize_comboBox
            // 
            this.WordSize_comboBox.FormattingEnabled = true;
            this.WordSize_comboBox.Items.AddRange(new object[] {
            "8",
            "16"});
            this.WordSize_comboBox.Location = new System.Drawing.Point(340, 276);
            this.WordSize_comboBox.Name = "WordSize_comboBox";
            this.WordSize_comboBox.Size = new System.Drawing.Size(100, 21);
            this.WordSize_comboBox.TabIndex = 7;
            this.WordSize_comboBox.Visible = false;
            // 
            // StopBits_comboBox
            // 
            this.StopBits_comboBox.FormattingEnabled = true;
            this.StopBits_comboBox.Location = new System.Drawing.Point(340, 300);
            this.StopBits_comboBox.Name = "StopBits_comboBox";
            this.StopBits_comboBox.Size = new System.Drawing.Size(100, 21);
            this.StopBits_comboBox.TabIndex = 8;
            this.StopBits_comboBox.Visible = false;
            // 
            // Parity_comboBox
            // 
            this.Parity_comboBox.FormattingEnabled = true;
            this.Parity_comboBox.Location = new System.Drawing.Point(340, 324);
            this.Parity_comboBox.Name = "Parity_comboBox";
            this.Parity_comboBox.Size = new System.Drawing.Size(100, 21);
            this.Parity_comboBox.TabIndex = 9;
            this.Parity_comboBox.Visible = false;
            // 
            // FlowControl_comboBox
            // 
            this.FlowControl_comboBox.FormattingEnabled = true;
            this.FlowControl_comboBox.Location = new System.Drawing.Point(340, 348);
            this.FlowControl_comboBox.Name = "FlowControl_comboBox";
            this.FlowControl_comboBox.Size = new System.Drawing.Size(100, 21);
            this.FlowControl_comboBox.TabIndex = 10;
            this.FlowControl_comboBox.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(340, 372);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // CAN0_panel
            // 
            this.CAN0_panel.Controls.Add(this.groupBox16);
            this.CAN0_panel.Controls.Add(this.groupBox32);
            this.CAN0_panel.Controls.Add(this.groupBox34);
            this.CAN0_panel.Controls.Add(this.CAN_ErrFilter_checkBox00);
            this.CAN0_panel.Controls.Add(this.ErrMaskListcheckedListBox00);
            this.CAN0_panel.Controls.Add(this.label18);
            this.CAN0_panel.Controls.Add(this.CAN_Interface_label);
            this.CAN0_panel.Controls.Add(this.CAN_Protocol_label);
            this.CAN0_panel.Controls.Add(this.CAN_TransceiverEnable_checkBox);
            this.CAN0_panel.Controls.Add(this.groupBox6);
            this.CAN0_panel.Controls.Add(this.groupBox5);
            this.CAN0_panel.Controls.Add(this.CAN_Interface_comboBox);
            this.CAN0_panel.Controls.Add(this.CAN_OutputTransceiver_comboBox);
            this.CAN0_panel.Controls.Add(this.label25);
            this.CAN0_panel.Controls.Add(this.CAN_InputTransceiver_textBox);
            this.CAN0_panel.Controls.Add(this.CAN_RoutingEnable_checkBox);
            this.CAN0_panel.Controls.Add(this.groupBox7);
            this.CAN0_panel.Controls.Add(this.button1);
            this.CAN0_panel.Controls.Add(this.CAN_BitRate_label);
            this.CAN0_panel.Controls.Add(this.CAN_CancelChanges_button);
            this.CAN0_panel.Controls.Add(this.CAN_ViewConfig_button);
            this.CAN0_panel.Controls.Add(this.CAN_UseChanges_button);
            this.CAN0_panel.AutoScroll = true;
            this.CAN0_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_panel.Location = new System.Drawing.Point(15, 23);
            this.CAN0_panel.Name = "CAN0_panel";
            this.CAN0_panel.Size = new System.Drawing.Size(650, 356);
            this.CAN0_panel.TabIndex = 4;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.CAN_TransceiverEnable_checkBox00);
            this.groupBox16.Controls.Add(this.label128);
            this.groupBox16.Controls.Add(this.CAN_Protocol_comboBox00);
            this.groupBox16.Controls.Add(this.label129);
            this.groupBox16.Controls.Add(this.CAN_Interface_comboBox00);
            this.groupBox16.Controls.Add(this.CAN_BitRate_label00);
            this.groupBox16.Controls.Add(this.CAN_BitRate_textBox00);
            this.groupBox16.Location = new System.Drawing.Point(4, 2);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(318, 112);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Transceiver";
            // 
            // CAN_TransceiverEnable_checkBox00
            // 
            this.CAN_TransceiverEnable_checkBox00.Location = new System.Drawing.Point(8, 16);
            this.CAN_TransceiverEnable_checkBox00.Name = "CAN_TransceiverEnable_checkBox00";
            this.CAN_TransceiverEnable_checkBox00.Size = new System.Drawing.Size(150, 20);
            this.CAN_TransceiverEnable_checkBox00.TabIndex = 0;
            this.CAN_TransceiverEnable_checkBox00.Text = "Enable transceiver";
            this.CAN_TransceiverEnable_checkBox00.UseVisualStyleBackColor = true;
            this.CAN_TransceiverEnable_checkBox00.CheckedChanged += new System.EventHandler(this.CAN_TransceiverEnable_checkBox00_CheckedChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(8, 45);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(54, 15);
            this.label128.TabIndex = 1;
            this.label128.Text = "Protocol";
            // 
            // CAN_Protocol_comboBox00
            // 
            this.CAN_Protocol_comboBox00.FormattingEnabled = true;
            this.CAN_Protocol_comboBox00.Items.AddRange(new object[] {
            "CAN"});
            this.CAN_Protocol_comboBox00.Location = new System.Drawing.Point(70, 42);
            this.CAN_Protocol_comboBox00.Name = "CAN_Protocol_comboBox00";
            this.CAN_Protocol_comboBox00.Size = new System.Drawing.Size(80, 21);
            this.CAN_Protocol_comboBox00.TabIndex = 2;
            this.CAN_Protocol_comboBox00.SelectedIndexChanged += new System.EventHandler(this.CAN_Protocol_comboBox00_SelectedIndexChanged);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(162, 45);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(60, 15);
            this.label129.TabIndex = 3;
            this.label129.Text = "Interface";
            // 
            // CAN_Interface_comboBox00
            // 
            this.CAN_Interface_comboBox00.FormattingEnabled = true;
            this.CAN_Interface_comboBox00.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.CAN_Interface_comboBox00.Location = new System.Drawing.Point(226, 42);
            this.CAN_Interface_comboBox00.Name = "CAN_Interface_comboBox00";
            this.CAN_Interface_comboBox00.Size = new System.Drawing.Size(80, 21);
            this.CAN_Interface_comboBox00.TabIndex = 4;
            this.CAN_Interface_comboBox00.SelectedIndexChanged += new System.EventHandler(this.CAN_Interface_comboBox00_SelectedIndexChanged);
            // 
            // CAN_BitRate_label00
            // 
            this.CAN_BitRate_label00.AutoSize = true;
            this.CAN_BitRate_label00.Location = new System.Drawing.Point(8, 77);
            this.CAN_BitRate_label00.Name = "CAN_BitRate_label00";
            this.CAN_BitRate_label00.Size = new System.Drawing.Size(54, 15);
            this.CAN_BitRate_label00.TabIndex = 5;
            this.CAN_BitRate_label00.Text = "Bit rate";
            // 
            // CAN_BitRate_textBox00
            // 
            this.CAN_BitRate_textBox00.Location = new System.Drawing.Point(70, 74);
            this.CAN_BitRate_textBox00.Name = "CAN_BitRate_textBox00";
            this.CAN_BitRate_textBox00.Size = new System.Drawing.Size(120, 20);
            this.CAN_BitRate_textBox00.TabIndex = 6;
            this.CAN_BitRate_textBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN0_Bitrate_keypress);
            this.CAN_BitRate_textBox00.Validating += new System.ComponentModel.CancelEventHandler(this.CANBitRateValidating);
            this.CAN_BitRate_textBox00.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CAN0_Bitrate_keydown);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.CAN_RoutingEnable_checkBox00);
            this.groupBox32.Controls.Add(this.label130);
            this.groupBox32.Controls.Add(this.CAN_OutputTransceiver_comboBox00);
            this.groupBox32.Controls.Add(this.label131);
            this.groupBox32.Controls.Add(this.CAN_InputTransceiver_textBox00);
            this.groupBox32.Location = new System.Drawing.Point(328, 2);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(318, 112);
            this.groupBox32.TabIndex = 1;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Routing";
            // 
            // CAN_RoutingEnable_checkBox00
            // 
            this.CAN_RoutingEnable_checkBox00.Location = new System.Drawing.Point(8, 16);
            this.CAN_RoutingEnable_checkBox00.Name = "CAN_RoutingEnable_checkBox00";
            this.CAN_RoutingEnable_checkBox00.Size = new System.Drawing.Size(200, 20);
            this.CAN_RoutingEnable_checkBox00.TabIndex = 0;
            this.CAN_RoutingEnable_checkBox00.Text = "Enable routing";
            this.CAN_RoutingEnable_checkBox00.UseVisualStyleBackColor = true;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(8, 45);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(117, 15);
            this.label130.TabIndex = 1;
            this.label130.Text = "Output transceiver";
            // 
            // CAN_OutputTransceiver_comboBox00
            // 
            this.CAN_OutputTransceiver_comboBox00.FormattingEnabled = true;
            this.CAN_OutputTransceiver_comboBox00.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2"});
            this.CAN_OutputTransceiver_comboBox00.Location = new System.Drawing.Point(136, 42);
            this.CAN_OutputTransceiver_comboBox00.Name = "CAN_OutputTransceiver_comboBox00";
            this.CAN_OutputTransceiver_comboBox00.Size = new System.Drawing.Size(150, 21);
            this.CAN_OutputTransceiver_comboBox00.TabIndex = 2;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(8, 77);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(111, 15);
            this.label131.TabIndex = 3;
            this.label131.Text = "Input transceiver";
            // 
            // CAN_InputTransceiver_textBox00
            // 
            this.CAN_InputTransceiver_textBox00.Location = new System.Drawing.Point(136, 74);
            this.CAN_InputTransceiver_textBox00.Name = "CAN_InputTransceiver_textBox00";
            this.CAN_InputTransceiver_textBox00.ReadOnly = true;
            this.CAN_InputTransceiver_textBox00.Size = new System.Drawing.Size(150, 20);
            this.CAN_InputTransceiver_textBox00.TabIndex = 4;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label132);
            this.groupBox34.Controls.Add(this.label133);
            this.groupBox34.Controls.Add(this.label135);
            this.groupBox34.Controls.Add(this.checkBox52);
            this.groupBox34.Controls.Add(this.textBox49);
            this.groupBox34.Controls.Add(this.checkBox46);
            this.groupBox34.Controls.Add(this.textBox34);
            this.groupBox34.Controls.Add(this.label136);
            this.groupBox34.Controls.Add(this.checkBox51);
            this.groupBox34.Controls.Add(this.textBox48);
            this.groupBox34.Controls.Add(this.checkBox44);
            this.groupBox34.Controls.Add(this.textBox26);
            this.groupBox34.Controls.Add(this.label137);
            this.groupBox34.Controls.Add(this.checkBox50);
            this.groupBox34.Controls.Add(this.textBox47);
            this.groupBox34.Controls.Add(this.checkBox45);
            this.groupBox34.Controls.Add(this.textBox25);
            this.groupBox34.Controls.Add(this.label138);
            this.groupBox34.Controls.Add(this.checkBox49);
            this.groupBox34.Controls.Add(this.textBox46);
            this.groupBox34.Controls.Add(this.checkBox43);
            this.groupBox34.Controls.Add(this.textBox23);
            this.groupBox34.Controls.Add(this.label139);
            this.groupBox34.Controls.Add(this.checkBox48);
            this.groupBox34.Controls.Add(this.textBox45);
            this.groupBox34.Controls.Add(this.checkBox29);
            this.groupBox34.Controls.Add(this.textBox22);
            this.groupBox34.Controls.Add(this.label140);
            this.groupBox34.Controls.Add(this.checkBox47);
            this.groupBox34.Controls.Add(this.textBox44);
            this.groupBox34.Controls.Add(this.checkBox28);
            this.groupBox34.Controls.Add(this.textBox13);
            this.groupBox34.Location = new System.Drawing.Point(4, 118);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(446, 232);
            this.groupBox34.TabIndex = 2;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Filters and masks (binary)";
            this.groupBox34.Enter += new System.EventHandler(this.groupBox34_Enter);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(98, 18);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(98, 15);
            this.label132.TabIndex = 0;
            this.label132.Text = "Normal (11 bit)";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(218, 18);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(111, 15);
            this.label133.TabIndex = 1;
            this.label133.Text = "Extended (29 bit)";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(8, 39);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(54, 15);
            this.label135.TabIndex = 2;
            this.label135.Text = "Filter 1";
            // 
            // checkBox52
            // 
            this.checkBox52.Location = new System.Drawing.Point(78, 38);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(16, 16);
            this.checkBox52.TabIndex = 3;
            this.checkBox52.Text = "";
            this.checkBox52.UseVisualStyleBackColor = true;
            this.checkBox52.CheckedChanged += new System.EventHandler(this.checkBox52_CheckedChanged);
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(96, 36);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(100, 20);
            this.textBox49.TabIndex = 4;
            this.textBox49.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Filter1Normal_Keypress);
            this.textBox49.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox49keydown);
            this.textBox49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.filter1normalMouseDown);
            this.textBox49.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter1Normalvalidating);
            // 
            // checkBox46
            // 
            this.checkBox46.Location = new System.Drawing.Point(200, 38);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Size = new System.Drawing.Size(16, 16);
            this.checkBox46.TabIndex = 5;
            this.checkBox46.Text = "";
            this.checkBox46.UseVisualStyleBackColor = true;
            this.checkBox46.CheckedChanged += new System.EventHandler(this.checkBox46_CheckedChanged);
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(218, 36);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(222, 20);
            this.textBox34.TabIndex = 6;
            this.textBox34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filter1Extended_keypress);
            this.textBox34.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filter1Extended_keydown);
            this.textBox34.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter1ExtendedValidating);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(8, 70);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(41, 15);
            this.label136.TabIndex = 7;
            this.label136.Text = "Mask 1";
            // 
            // checkBox51
            // 
            this.checkBox51.Location = new System.Drawing.Point(78, 69);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(16, 16);
            this.checkBox51.TabIndex = 8;
            this.checkBox51.Text = "";
            this.checkBox51.UseVisualStyleBackColor = true;
            this.checkBox51.CheckedChanged += new System.EventHandler(this.checkBox51_CheckedChanged);
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(96, 67);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(100, 20);
            this.textBox48.TabIndex = 9;
            this.textBox48.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mask1normal_keypress);
            this.textBox48.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask1normalkeydown);
            this.textBox48.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask1NormalValidating);
            // 
            // checkBox44
            // 
            this.checkBox44.Location = new System.Drawing.Point(200, 69);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(16, 16);
            this.checkBox44.TabIndex = 10;
            this.checkBox44.Text = "";
            this.checkBox44.UseVisualStyleBackColor = true;
            this.checkBox44.CheckedChanged += new System.EventHandler(this.checkBox44_CheckedChanged);
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(218, 67);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(222, 20);
            this.textBox26.TabIndex = 11;
            this.textBox26.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mask1extended_keypress);
            this.textBox26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask1extendedkeydown);
            this.textBox26.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask1ExtendedValidating);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(8, 101);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(54, 15);
            this.label137.TabIndex = 12;
            this.label137.Text = "Filter 2";
            // 
            // checkBox50
            // 
            this.checkBox50.Location = new System.Drawing.Point(78, 100);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(16, 16);
            this.checkBox50.TabIndex = 13;
            this.checkBox50.Text = "";
            this.checkBox50.UseVisualStyleBackColor = true;
            this.checkBox50.CheckedChanged += new System.EventHandler(this.checkBox50_CheckedChanged);
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(96, 98);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(100, 20);
            this.textBox47.TabIndex = 14;
            this.textBox47.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filternormal_kaypress);
            this.textBox47.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filternormal2keydown);
            this.textBox47.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter2NormalValidating);
            // 
            // checkBox45
            // 
            this.checkBox45.Location = new System.Drawing.Point(200, 100);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Size = new System.Drawing.Size(16, 16);
            this.checkBox45.TabIndex = 15;
            this.checkBox45.Text = "";
            this.checkBox45.UseVisualStyleBackColor = true;
            this.checkBox45.CheckedChanged += new System.EventHandler(this.checkBox45_CheckedChanged);
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(218, 98);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(222, 20);
            this.textBox25.TabIndex = 16;
            this.textBox25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filter2extended_keypress);
            this.textBox25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filter2extendedkeydown);
            this.textBox25.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter2ExtendedValidating);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(8, 132);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(41, 15);
            this.label138.TabIndex = 17;
            this.label138.Text = "Mask 2";
            // 
            // checkBox49
            // 
            this.checkBox49.Location = new System.Drawing.Point(78, 131);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(16, 16);
            this.checkBox49.TabIndex = 18;
            this.checkBox49.Text = "";
            this.checkBox49.UseVisualStyleBackColor = true;
            this.checkBox49.CheckedChanged += new System.EventHandler(this.checkBox49_CheckedChanged);
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(96, 129);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(100, 20);
            this.textBox46.TabIndex = 19;
            this.textBox46.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mask2normal_keypress);
            this.textBox46.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask2normalkeydown);
            this.textBox46.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask2NormalValidating);
            // 
            // checkBox43
            // 
            this.checkBox43.Location = new System.Drawing.Point(200, 131);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(16, 16);
            this.checkBox43.TabIndex = 20;
            this.checkBox43.Text = "";
            this.checkBox43.UseVisualStyleBackColor = true;
            this.checkBox43.CheckedChanged += new System.EventHandler(this.checkBox43_CheckedChanged);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(218, 129);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(222, 20);
            this.textBox23.TabIndex = 21;
            this.textBox23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskextended_keypress);
            this.textBox23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask2extendedkeydown);
            this.textBox23.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask2ExtendedValidating);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(8, 163);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(54, 15);
            this.label139.TabIndex = 22;
            this.label139.Text = "Filter 3";
            // 
            // checkBox48
            // 
            this.checkBox48.Location = new System.Drawing.Point(78, 162);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(16, 16);
            this.checkBox48.TabIndex = 23;
            this.checkBox48.Text = "";
            this.checkBox48.UseVisualStyleBackColor = true;
            this.checkBox48.CheckedChanged += new System.EventHandler(this.checkBox48_CheckedChanged);
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(96, 160);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(100, 20);
            this.textBox45.TabIndex = 24;
            this.textBox45.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filternormal_keypress);
            this.textBox45.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filter3normalkeydown);
            this.textBox45.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter3NormalValidating);
            // 
            // checkBox29
            // 
            this.checkBox29.Location = new System.Drawing.Point(200, 162);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(16, 16);
            this.checkBox29.TabIndex = 25;
            this.checkBox29.Text = "";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox29_CheckedChanged);
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(218, 160);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(222, 20);
            this.textBox22.TabIndex = 26;
            this.textBox22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filter3extended_keypress);
            this.textBox22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filter3extendedkeydown);
            this.textBox22.Validating += new System.ComponentModel.CancelEventHandler(this.CANFilter3ExtendedValidating);
            this.textBox22.TextChanged += new System.EventHandler(this.textBox22_TextChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(8, 194);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(41, 15);
            this.label140.TabIndex = 27;
            this.label140.Text = "Mask 3";
            // 
            // checkBox47
            // 
            this.checkBox47.Location = new System.Drawing.Point(78, 193);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(16, 16);
            this.checkBox47.TabIndex = 28;
            this.checkBox47.Text = "";
            this.checkBox47.UseVisualStyleBackColor = true;
            this.checkBox47.CheckedChanged += new System.EventHandler(this.checkBox47_CheckedChanged);
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(96, 191);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(100, 20);
            this.textBox44.TabIndex = 29;
            this.textBox44.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mask3normal_keypress);
            this.textBox44.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask3normalkeydown);
            this.textBox44.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask3NormalValidating);
            // 
            // checkBox28
            // 
            this.checkBox28.Location = new System.Drawing.Point(200, 193);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(16, 16);
            this.checkBox28.TabIndex = 30;
            this.checkBox28.Text = "";
            this.checkBox28.UseVisualStyleBackColor = true;
            this.checkBox28.CheckedChanged += new System.EventHandler(this.checkBox28_CheckedChanged);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(218, 191);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(222, 20);
            this.textBox13.TabIndex = 31;
            this.textBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mask3extended_keypress);
            this.textBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mask3extendedkeydown);
            this.textBox13.Validating += new System.ComponentModel.CancelEventHandler(this.CANMask3ExtendedValidating);
            // 
            // CAN_ErrFilter_checkBox00
            // 
            this.CAN_ErrFilter_checkBox00.Location = new System.Drawing.Point(456, 122);
            this.CAN_ErrFilter_checkBox00.Name = "CAN_ErrFilter_checkBox00";
            this.CAN_ErrFilter_checkBox00.Size = new System.Drawing.Size(188, 20);
            this.CAN_ErrFilter_checkBox00.TabIndex = 3;
            this.CAN_ErrFilter_checkBox00.Text = "Error filter";
            this.CAN_ErrFilter_checkBox00.UseVisualStyleBackColor = true;
            this.CAN_ErrFilter_checkBox00.CheckedChanged += new System.EventHandler(this.CAN_ErrFilter_checkBox00_CheckedChanged);
            // 
            // ErrMaskListcheckedListBox00
            // 
            this.ErrMaskListcheckedListBox00.CheckOnClick = true;
            this.ErrMaskListcheckedListBox00.FormattingEnabled = true;
            this.ErrMaskListcheckedListBox00.Items.AddRange(new object[] {
            "Error bit 0 (0x001)",
            "Error bit 1 (0x002)",
            "Error bit 2 (0x004)",
            "Error bit 3 (0x008)",
            "Error bit 4 (0x010)",
            "Error bit 5 (0x020)",
            "Error bit 6 (0x040)",
            "Error bit 7 (0x080)",
            "Error bit 8 (0x100)"});
            this.ErrMaskListcheckedListBox00.Location = new System.Drawing.Point(456, 146);
            this.ErrMaskListcheckedListBox00.Name = "ErrMaskListcheckedListBox00";
            this.ErrMaskListcheckedListBox00.Size = new System.Drawing.Size(188, 154);
            this.ErrMaskListcheckedListBox00.TabIndex = 4;
            this.ErrMaskListcheckedListBox00.SelectedIndexChanged += new System.EventHandler(this.ErrMaskListcheckedListBox00_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(456, 300);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "";
            this.label18.Visible = false;
            // 
            // CAN_Interface_label
            // 
            this.CAN_Interface_label.Location = new System.Drawing.Point(456, 324);
            this.CAN_Interface_label.Name = "CAN_Interface_label";
            this.CAN_Interface_label.Size = new System.Drawing.Size(60, 13);
            this.CAN_Interface_label.TabIndex = 6;
            this.CAN_Interface_label.Text = "";
            this.CAN_Interface_label.Visible = false;
            // 
            // CAN_Protocol_label
            // 
            this.CAN_Protocol_label.Location = new System.Drawing.Point(456, 348);
            this.CAN_Protocol_label.Name = "CAN_Protocol_label";
            this.CAN_Protocol_label.Size = new System.Drawing.Size(60, 13);
            this.CAN_Protocol_label.TabIndex = 7;
            this.CAN_Protocol_label.Text = "";
            this.CAN_Protocol_label.Visible = false;
            // 
            // CAN_TransceiverEnable_checkBox
            // 
            this.CAN_TransceiverEnable_checkBox.Location = new System.Drawing.Point(456, 372);
            this.CAN_TransceiverEnable_checkBox.Name = "CAN_TransceiverEnable_checkBox";
            this.CAN_TransceiverEnable_checkBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_TransceiverEnable_checkBox.TabIndex = 8;
            this.CAN_TransceiverEnable_checkBox.Text = "";
            this.CAN_TransceiverEnable_checkBox.UseVisualStyleBackColor = true;
            this.CAN_TransceiverEnable_checkBox.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(456, 396);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 80);
            this.groupBox6.TabIndex = 9;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            this.groupBox6.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(456, 420);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 80);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            this.groupBox5.Visible = false;
            // 
            // CAN_Interface_comboBox
            // 
            this.CAN_Interface_comboBox.FormattingEnabled = true;
            this.CAN_Interface_comboBox.Location = new System.Drawing.Point(456, 444);
            this.CAN_Interface_comboBox.Name = "CAN_Interface_comboBox";
            this.CAN_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.CAN_Interface_comboBox.TabIndex = 11;
            this.CAN_Interface_comboBox.Visible = false;
            // 
            // CAN_OutputTransceiver_comboBox
            // 
            this.CAN_OutputTransceiver_comboBox.FormattingEnabled = true;
            this.CAN_OutputTransceiver_comboBox.Location = new System.Drawing.Point(456, 468);
            this.CAN_OutputTransceiver_comboBox.Name = "CAN_OutputTransceiver_comboBox";
            this.CAN_OutputTransceiver_comboBox.Size = new System.Drawing.Size(100, 21);
            this.CAN_OutputTransceiver_comboBox.TabIndex = 12;
            this.CAN_OutputTransceiver_comboBox.Visible = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(456, 492);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 13;
            this.label25.Text = "";
            this.label25.Visible = false;
            // 
            // CAN_InputTransceiver_textBox
            // 
            this.CAN_InputTransceiver_textBox.Location = new System.Drawing.Point(456, 516);
            this.CAN_InputTransceiver_textBox.Name = "CAN_InputTransceiver_textBox";
            this.CAN_InputTransceiver_textBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_InputTransceiver_textBox.TabIndex = 14;
            this.CAN_InputTransceiver_textBox.Visible = false;
            // 
            // CAN_RoutingEnable_checkBox
            // 
            this.CAN_RoutingEnable_checkBox.Location = new System.Drawing.Point(456, 540);
            this.CAN_RoutingEnable_checkBox.Name = "CAN_RoutingEnable_checkBox";
            this.CAN_RoutingEnable_checkBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_RoutingEnable_checkBox.TabIndex = 15;
            this.CAN_RoutingEnable_checkBox.Text = "";
            this.CAN_RoutingEnable_checkBox.UseVisualStyleBackColor = true;
            this.CAN_RoutingEnable_checkBox.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(456, 564);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 80);
            this.groupBox7.TabIndex = 16;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "";
            this.groupBox7.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(456, 588);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CAN_BitRate_label
            // 
            this.CAN_BitRate_label.Location = new System.Drawing.Point(456, 612);
            this.CAN_BitRate_label.Name = "CAN_BitRate_label";
            this.CAN_BitRate_label.Size = new System.Drawing.Size(60, 13);
            this.CAN_BitRate_label.TabIndex = 18;
            this.CAN_BitRate_label.Text = "";
            this.CAN_BitRate_label.Visible = false;
            // 
            // CAN_CancelChanges_button
            // 
            this.CAN_CancelChanges_button.Location = new System.Drawing.Point(456, 636);
            this.CAN_CancelChanges_button.Name = "CAN_CancelChanges_button";
            this.CAN_CancelChanges_button.Size = new System.Drawing.Size(75, 23);
            this.CAN_CancelChanges_button.TabIndex = 19;
            this.CAN_CancelChanges_button.Text = "";
            this.CAN_CancelChanges_button.UseVisualStyleBackColor = true;
            this.CAN_CancelChanges_button.Visible = false;
            // 
            // CAN_ViewConfig_button
            // 
            this.CAN_ViewConfig_button.Location = new System.Drawing.Point(456, 660);
            this.CAN_ViewConfig_button.Name = "CAN_ViewConfig_button";
            this.CAN_ViewConfig_button.Size = new System.Drawing.Size(75, 23);
            this.CAN_ViewConfig_button.TabIndex = 20;
            this.CAN_ViewConfig_button.Text = "";
            this.CAN_ViewConfig_button.UseVisualStyleBackColor = true;
            this.CAN_ViewConfig_button.Visible = false;
            // 
            // CAN_UseChanges_button
            // 
            this.CAN_UseChanges_button.Location = new System.Drawing.Point(456, 684);
            this.CAN_UseChanges_button.Name = "CAN_UseChanges_button";
            this.CAN_UseChanges_button.Size = new System.Drawing.Size(75, 23);
            this.CAN_UseChanges_button.TabIndex = 21;
            this.CAN_UseChanges_button.Text = "";
            this.CAN_UseChanges_button.UseVisualStyleBackColor = true;
            this.CAN_UseChanges_button.Visible = false;
            this.CAN_UseChanges_button.Click += new System.EventHandler(this.CAN_UseChanges_button_Click);
            // 
            // LVDS_panel
            // 
            this.LVDS_panel.Controls.Add(this.groupBox8);
            this.LVDS_panel.Controls.Add(this.LVDS_Settings_groupBox);
            this.LVDS_panel.Controls.Add(this.LVDS_Routing_groupBox);
            this.LVDS_panel.Controls.Add(this.label36);
            this.LVDS_panel.Controls.Add(this.comboBox3);
            this.LVDS_panel.Controls.Add(this.pictureBox4);
            this.LVDS_panel.Controls.Add(this.button8);
            this.LVDS_panel.Controls.Add(this.button7);
            this.LVDS_panel.Controls.Add(this.button2);
            this.LVDS_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVDS_panel.Location = new System.Drawing.Point(10, 10);
            this.LVDS_panel.Name = "LVDS_panel";
            this.LVDS_panel.Size = new System.Drawing.Size(660, 400);
            this.LVDS_panel.TabIndex = 5;
            this.LVDS_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.LVDS_panel_Paint);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.LVDS_TR_Enable_checkBox);
            this.groupBox8.Controls.Add(this.LVDS_Protocol_label);
            this.groupBox8.Controls.Add(this.LVDS_Protocol_comboBox);
            this.groupBox8.Controls.Add(this.LVDS_Interface_label);
            this.groupBox8.Controls.Add(this.LVDS_Interface_comboBox);
            this.groupBox8.Location = new System.Drawing.Point(4, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(650, 48);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "";
            // 
            // LVDS_TR_Enable_checkBox
            // 
            this.LVDS_TR_Enable_checkBox.Location = new System.Drawing.Point(8, 16);
            this.LVDS_TR_Enable_checkBox.Name = "LVDS_TR_Enable_checkBox";
            this.LVDS_TR_Enable_checkBox.Size = new System.Drawing.Size(150, 20);
            this.LVDS_TR_Enable_checkBox.TabIndex = 0;
            this.LVDS_TR_Enable_checkBox.Text = "Enable transceiver";
            this.LVDS_TR_Enable_checkBox.UseVisualStyleBackColor = true;
            this.LVDS_TR_Enable_checkBox.CheckedChanged += new System.EventHandler(this.LVDS_TR_Enable_checkBox_CheckedChanged);
            // 
            // LVDS_Protocol_label
            // 
            this.LVDS_Protocol_label.AutoSize = true;
            this.LVDS_Protocol_label.Location = new System.Drawing.Point(170, 19);
            this.LVDS_Protocol_label.Name = "LVDS_Protocol_label";
            this.LVDS_Protocol_label.Size = new System.Drawing.Size(54, 15);
            this.LVDS_Protocol_label.TabIndex = 1;
            this.LVDS_Protocol_label.Text = "Protocol";
            // 
            // LVDS_Protocol_comboBox
            // 
            this.LVDS_Protocol_comboBox.FormattingEnabled = true;
            this.LVDS_Protocol_comboBox.Items.AddRange(new object[] {
            "LVDS"});
            this.LVDS_Protocol_comboBox.Location = new System.Drawing.Point(235, 15);
            this.LVDS_Protocol_comboBox.Name = "LVDS_Protocol_comboBox";
            this.LVDS_Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.LVDS_Protocol_comboBox.TabIndex = 2;
            this.LVDS_Protocol_comboBox.SelectedIndexChanged += new System.EventHandler(this.LVDS_Protocol_comboBox_SelectedIndexChanged);
            // 
            // LVDS_Interface_label
            // 
            this.LVDS_Interface_label.AutoSize = true;
            this.LVDS_Interface_label.Location = new System.Drawing.Point(355, 19);
            this.LVDS_Interface_label.Name = "LVDS_Interface_label";
            this.LVDS_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.LVDS_Interface_label.TabIndex = 3;
            this.LVDS_Interface_label.Text = "Interface";
            // 
            // LVDS_Interface_comboBox
            // 
            this.LVDS_Interface_comboBox.FormattingEnabled = true;
            this.LVDS_Interface_comboBox.Items.AddRange(new object[] {
            "SPORT2",
            "SPORT3"});
            this.LVDS_Interface_comboBox.Location = new System.Drawing.Point(425, 15);
            this.LVDS_Interface_comboBox.Name = "LVDS_Interface_comboBox";
            this.LVDS_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.LVDS_Interface_comboBox.TabIndex = 4;
            this.LVDS_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.LVDS_Interface_comboBox_SelectedIndexChanged);
            // 
            // LVDS_Settings_groupBox
            // 
            this.LVDS_Settings_groupBox.Controls.Add(this.label20);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_WordSizecomboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label26);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_Int_Clk_Rx_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label27);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_BaudRate_Rx_textBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label28);
            this.LVDS_Settings_groupBox.Controls.Add(this.Sec_Channel_Enable_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label29);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_Int_Clk_Tx_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label30);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_BaudRate_Tx_textBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label31);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_ActiveLow_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label32);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_FrameDelay_comboBox);
            this.LVDS_Settings_groupBox.Location = new System.Drawing.Point(4, 58);
            this.LVDS_Settings_groupBox.Name = "LVDS_Settings_groupBox";
            this.LVDS_Settings_groupBox.Size = new System.Drawing.Size(650, 150);
            this.LVDS_Settings_groupBox.TabIndex = 1;
            this.LVDS_Settings_groupBox.TabStop = false;
            this.LVDS_Settings_groupBox.Text = "SPORT settings";
            this.LVDS_Settings_groupBox.Enter += new System.EventHandler(this.LVDS_Settings_groupBox_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.TabIndex = 0;
            this.label20.Text = "Word size";
            // 
            // LVDS_WordSizecomboBox
            // 
            this.LVDS_WordSizecomboBox.FormattingEnabled = true;
            this.LVDS_WordSizecomboBox.Items.AddRange(new object[] {
            "8",
            "16"});
            this.LVDS_WordSizecomboBox.Location = new System.Drawing.Point(140, 22);
            this.LVDS_WordSizecomboBox.Name = "LVDS_WordSizecomboBox";
            this.LVDS_WordSizecomboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_WordSizecomboBox.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(111, 15);
            this.label26.TabIndex = 2;
            this.label26.Text = "Internal clock Rx";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // LVDS_Int_Clk_Rx_comboBox
            // 
            this.LVDS_Int_Clk_Rx_comboBox.FormattingEnabled = true;
            this.LVDS_Int_Clk_Rx_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_Int_Clk_Rx_comboBox.Location = new System.Drawing.Point(140, 52);
            this.LVDS_Int_Clk_Rx_comboBox.Name = "LVDS_Int_Clk_Rx_comboBox";
            this.LVDS_Int_Clk_Rx_comboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_Int_Clk_Rx_comboBox.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 85);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 15);
            this.label27.TabIndex = 4;
            this.label27.Text = "Baud rate Rx";
            // 
            // LVDS_BaudRate_Rx_textBox
            // 
            this.LVDS_BaudRate_Rx_textBox.Location = new System.Drawing.Point(140, 82);
            this.LVDS_BaudRate_Rx_textBox.Name = "LVDS_BaudRate_Rx_textBox";
            this.LVDS_BaudRate_Rx_textBox.Size = new System.Drawing.Size(150, 20);
            this.LVDS_BaudRate_Rx_textBox.TabIndex = 5;
            this.LVDS_BaudRate_Rx_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_BaudRateRx_KeyPress);
            this.LVDS_BaudRate_Rx_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.LVDS_BaudRateRxValidating);
            this.LVDS_BaudRate_Rx_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LVDSBaudrateRX_keydown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 115);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(111, 15);
            this.label28.TabIndex = 6;
            this.label28.Text = "Secondary channel";
            // 
            // Sec_Channel_Enable_comboBox
            // 
            this.Sec_Channel_Enable_comboBox.FormattingEnabled = true;
            this.Sec_Channel_Enable_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.Sec_Channel_Enable_comboBox.Location = new System.Drawing.Point(140, 112);
            this.Sec_Channel_Enable_comboBox.Name = "Sec_Channel_Enable_comboBox";
            this.Sec_Channel_Enable_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Sec_Channel_Enable_comboBox.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(330, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(111, 15);
            this.label29.TabIndex = 8;
            this.label29.Text = "Internal clock Tx";
            // 
            // LVDS_Int_Clk_Tx_comboBox
            // 
            this.LVDS_Int_Clk_Tx_comboBox.FormattingEnabled = true;
            this.LVDS_Int_Clk_Tx_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_Int_Clk_Tx_comboBox.Location = new System.Drawing.Point(470, 22);
            this.LVDS_Int_Clk_Tx_comboBox.Name = "LVDS_Int_Clk_Tx_comboBox";
            this.LVDS_Int_Clk_Tx_comboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_Int_Clk_Tx_comboBox.TabIndex = 9;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(330, 55);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 15);
            this.label30.TabIndex = 10;
            this.label30.Text = "Baud rate Tx";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // LVDS_BaudRate_Tx_textBox
            // 
            this.LVDS_BaudRate_Tx_textBox.Location = new System.Drawing.Point(470, 52);
            this.LVDS_BaudRate_Tx_textBox.Name = "LVDS_BaudRate_Tx_textBox";
            this.LVDS_BaudRate_Tx_textBox.Size = new System.Drawing.Size(150, 20);
            this.LVDS_BaudRate_Tx_textBox.TabIndex = 11;
            this.LVDS_BaudRate_Tx_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_BaudRateTx_KeyPress);
            this.LVDS_BaudRate_Tx_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.LVDSBaudRateTXValidating);
            this.LVDS_BaudRate_Tx_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LVDSBaudRateTX_keydown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(330, 85);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 15);
            this.label31.TabIndex = 12;
            this.label31.Text = "Active low";
            // 
            // LVDS_ActiveLow_comboBox
            // 
            this.LVDS_ActiveLow_comboBox.FormattingEnabled = true;
            this.LVDS_ActiveLow_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_ActiveLow_comboBox.Location = new System.Drawing.Point(470, 82);
            this.LVDS_ActiveLow_comboBox.Name = "LVDS_ActiveLow_comboBox";
            this.LVDS_ActiveLow_comboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_ActiveLow_comboBox.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(330, 115);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 15);
            this.label32.TabIndex = 14;
            this.label32.Text = "Frame delay";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // LVDS_FrameDelay_comboBox
            // 
            this.LVDS_FrameDelay_comboBox.FormattingEnabled = true;
            this.LVDS_FrameDelay_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_FrameDelay_comboBox.Location = new System.Drawing.Point(470, 112);
            this.LVDS_FrameDelay_comboBox.Name = "LVDS_FrameDelay_comboBox";
            this.LVDS_FrameDelay_comboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_FrameDelay_comboBox.TabIndex = 15;
            // 
            // LVDS_Routing_groupBox
            // 
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_EnableRouting_checkBox);
            this.LVDS_Routing_groupBox.Controls.Add(this.label33);
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_OutputTransceiver_comboBox);
            this.LVDS_Routing_groupBox.Controls.Add(this.label37);
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_InputTransceiver_textBox);
            this.LVDS_Routing_groupBox.Location = new System.Drawing.Point(4, 214);
            this.LVDS_Routing_groupBox.Name = "LVDS_Routing_groupBox";
            this.LVDS_Routing_groupBox.Size = new System.Drawing.Size(650, 86);
            this.LVDS_Routing_groupBox.TabIndex = 2;
            this.LVDS_Routing_groupBox.TabStop = false;
            this.LVDS_Routing_groupBox.Text = "Routing";
            // 
            // LVDS_EnableRouting_checkBox
            // 
            this.LVDS_EnableRouting_checkBox.Location = new System.Drawing.Point(10, 20);
            this.LVDS_EnableRouting_checkBox.Name = "LVDS_EnableRouting_checkBox";
            this.LVDS_EnableRouting_checkBox.Size = new System.Drawing.Size(200, 20);
            this.LVDS_EnableRouting_checkBox.TabIndex = 0;
            this.LVDS_EnableRouting_checkBox.Text = "Enable routing";
            this.LVDS_EnableRouting_checkBox.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 52);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(117, 15);
            this.label33.TabIndex = 1;
            this.label33.Text = "Output transceiver";
            // 
            // LVDS_OutputTransceiver_comboBox
            // 
            this.LVDS_OutputTransceiver_comboBox.FormattingEnabled = true;
            this.LVDS_OutputTransceiver_comboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2"});
            this.LVDS_OutputTransceiver_comboBox.Location = new System.Drawing.Point(140, 49);
            this.LVDS_OutputTransceiver_comboBox.Name = "LVDS_OutputTransceiver_comboBox";
            this.LVDS_OutputTransceiver_comboBox.Size = new System.Drawing.Size(150, 21);
            this.LVDS_OutputTransceiver_comboBox.TabIndex = 2;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(330, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(111, 15);
            this.label37.TabIndex = 3;
            this.label37.Text = "Input transceiver";
            // 
            // LVDS_InputTransceiver_textBox
            // 
            this.LVDS_InputTransceiver_textBox.Location = new System.Drawing.Point(460, 49);
            this.LVDS_InputTransceiver_textBox.Name = "LVDS_InputTransceiver_textBox";
            this.LVDS_InputTransceiver_textBox.ReadOnly = true;
            this.LVDS_InputTransceiver_textBox.Size = new System.Drawing.Size(150, 20);
            this.LVDS_InputTransceiver_textBox.TabIndex = 4;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 308);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(382, 15);
            this.label36.TabIndex = 3;
            this.label36.Text = "LVDS data goes through a SPORT interface (SPORT2 or SPORT3).";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(340, 330);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(100, 21);
            this.comboBox3.TabIndex = 4;
            this.comboBox3.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(600, 330);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.TabIndex = 5;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(6, 340);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 6;
            this.button8.Text = "";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(90, 340);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 7;
            this.button7.Text = "";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(174, 340);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SPI_panel
            // 
            this.SPI_panel.Controls.Add(this.groupBox10);
            this.SPI_panel.Controls.Add(this.groupBox12);
            this.SPI_panel.Controls.Add(this.groupBox23);
            this.SPI_panel.Controls.Add(this.groupBox53);
            this.SPI_panel.Controls.Add(this.pictureBox6);
            this.SPI_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPI_panel.Location = new System.Drawing.Point(3, 59);
            this.SPI_panel.Name = "SPI_panel";
            this.SPI_panel.Size = new System.Drawing.Size(650, 286);
            this.SPI_panel.TabIndex = 6;
            this.SPI_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.SPI_panel_Paint);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.SPI_TR_Enable_checkBox);
            this.groupBox10.Controls.Add(this.SPI_Protocol_label);
            this.groupBox10.Controls.Add(this.SPI_Protocol_comboBox);
            this.groupBox10.Controls.Add(this.SPI_Interface_label);
            this.groupBox10.Controls.Add(this.SPI_Interface_comboBox);
            this.groupBox10.Location = new System.Drawing.Point(4, 2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(640, 46);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "";
            this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // SPI_TR_Enable_checkBox
            // 
            this.SPI_TR_Enable_checkBox.Location = new System.Drawing.Point(8, 15);
            this.SPI_TR_Enable_checkBox.Name = "SPI_TR_Enable_checkBox";
            this.SPI_TR_Enable_checkBox.Size = new System.Drawing.Size(150, 20);
            this.SPI_TR_Enable_checkBox.TabIndex = 0;
            this.SPI_TR_Enable_checkBox.Text = "Enable transceiver";
            this.SPI_TR_Enable_checkBox.UseVisualStyleBackColor = true;
            this.SPI_TR_Enable_checkBox.CheckedChanged += new System.EventHandler(this.SPI_TR_Enable_checkBox_CheckedChanged);
            // 
            // SPI_Protocol_label
            // 
            this.SPI_Protocol_label.AutoSize = true;
            this.SPI_Protocol_label.Location = new System.Drawing.Point(170, 18);
            this.SPI_Protocol_label.Name = "SPI_Protocol_label";
            this.SPI_Protocol_label.Size = new System.Drawing.Size(54, 15);
            this.SPI_Protocol_label.TabIndex = 1;
            this.SPI_Protocol_label.Text = "Protocol";
            // 
            // SPI_Protocol_comboBox
            // 
            this.SPI_Protocol_comboBox.FormattingEnabled = true;
            this.SPI_Protocol_comboBox.Items.AddRange(new object[] {
            "SPI"});
            this.SPI_Protocol_comboBox.Location = new System.Drawing.Point(235, 14);
            this.SPI_Protocol_comboBox.Name = "SPI_Protocol_comboBox";
            this.SPI_Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.SPI_Protocol_comboBox.TabIndex = 2;
            this.SPI_Protocol_comboBox.SelectedIndexChanged += new System.EventHandler(this.SPI_Protocol_comboBox_SelectedIndexChanged);
            // 
            // SPI_Interface_label
            // 
            this.SPI_Interface_label.AutoSize = true;
            this.SPI_Interface_label.Location = new System.Drawing.Point(355, 18);
            this.SPI_Interface_label.Name = "SPI_Interface_label";
            this.SPI_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.SPI_Interface_label.TabIndex = 3;
            this.SPI_Interface_label.Text = "Interface";
            // 
            // SPI_Interface_comboBox
            // 
            this.SPI_Interface_comboBox.FormattingEnabled = true;
            this.SPI_Interface_comboBox.Items.AddRange(new object[] {
            "SPI0",
            "SPI1",
            "SPI2"});
            this.SPI_Interface_comboBox.Location = new System.Drawing.Point(425, 14);
            this.SPI_Interface_comboBox.Name = "SPI_Interface_comboBox";
            this.SPI_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.SPI_Interface_comboBox.TabIndex = 4;
            this.SPI_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.SPI_Interface_comboBox_SelectedIndexChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label43);
            this.groupBox12.Controls.Add(this.SPI_WordSize_comboBox);
            this.groupBox12.Controls.Add(this.SPI_label);
            this.groupBox12.Controls.Add(this.SPI_LSBFirst_comboBox);
            this.groupBox12.Controls.Add(this.label42);
            this.groupBox12.Controls.Add(this.SPI_MaxSpeed_textBox);
            this.groupBox12.Location = new System.Drawing.Point(4, 52);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(316, 112);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "SPI settings";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 15);
            this.label43.TabIndex = 0;
            this.label43.Text = "Word size";
            // 
            // SPI_WordSize_comboBox
            // 
            this.SPI_WordSize_comboBox.FormattingEnabled = true;
            this.SPI_WordSize_comboBox.Items.AddRange(new object[] {
            "8",
            "16"});
            this.SPI_WordSize_comboBox.Location = new System.Drawing.Point(120, 20);
            this.SPI_WordSize_comboBox.Name = "SPI_WordSize_comboBox";
            this.SPI_WordSize_comboBox.Size = new System.Drawing.Size(120, 21);
            this.SPI_WordSize_comboBox.TabIndex = 1;
            // 
            // SPI_label
            // 
            this.SPI_label.AutoSize = true;
            this.SPI_label.Location = new System.Drawing.Point(8, 53);
            this.SPI_label.Name = "SPI_label";
            this.SPI_label.Size = new System.Drawing.Size(60, 15);
            this.SPI_label.TabIndex = 2;
            this.SPI_label.Text = "LSB first";
            // 
            // SPI_LSBFirst_comboBox
            // 
            this.SPI_LSBFirst_comboBox.FormattingEnabled = true;
            this.SPI_LSBFirst_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.SPI_LSBFirst_comboBox.Location = new System.Drawing.Point(120, 50);
            this.SPI_LSBFirst_comboBox.Name = "SPI_LSBFirst_comboBox";
            this.SPI_LSBFirst_comboBox.Size = new System.Drawing.Size(120, 21);
            this.SPI_LSBFirst_comboBox.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 83);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(92, 15);
            this.label42.TabIndex = 4;
            this.label42.Text = "Max speed (Hz)";
            // 
            // SPI_MaxSpeed_textBox
            // 
            this.SPI_MaxSpeed_textBox.Location = new System.Drawing.Point(120, 80);
            this.SPI_MaxSpeed_textBox.Name = "SPI_MaxSpeed_textBox";
            this.SPI_MaxSpeed_textBox.Size = new System.Drawing.Size(120, 20);
            this.SPI_MaxSpeed_textBox.TabIndex = 5;
            this.SPI_MaxSpeed_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.SPIMaxSpeedValidating);
            this.SPI_MaxSpeed_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPI_Maxspeed_keydown);
            this.SPI_MaxSpeed_textBox.TextChanged += new System.EventHandler(this.SPI_MaxSpeed_textBox_TextChanged);
            this.SPI_MaxSpeed_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPI_MaxSpeed_Keypress);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.SPI_SlaveMode_radioButton);
            this.groupBox23.Controls.Add(this.SPI_MasterMode_radioButton11);
            this.groupBox23.Controls.Add(this.channellabel);
            this.groupBox23.Controls.Add(this.ChannelcomboBox);
            this.groupBox23.Location = new System.Drawing.Point(326, 52);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(318, 112);
            this.groupBox23.TabIndex = 2;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Mode";
            // 
            // SPI_SlaveMode_radioButton
            // 
            this.SPI_SlaveMode_radioButton.Location = new System.Drawing.Point(10, 22);
            this.SPI_SlaveMode_radioButton.Name = "SPI_SlaveMode_radioButton";
            this.SPI_SlaveMode_radioButton.Size = new System.Drawing.Size(100, 20);
            this.SPI_SlaveMode_radioButton.TabIndex = 0;
            this.SPI_SlaveMode_radioButton.Text = "Slave";
            this.SPI_SlaveMode_radioButton.UseVisualStyleBackColor = true;
            this.SPI_SlaveMode_radioButton.CheckedChanged += new System.EventHandler(this.SPI_SlaveMode_radioButton_CheckedChanged);
            // 
            // SPI_MasterMode_radioButton11
            // 
            this.SPI_MasterMode_radioButton11.Location = new System.Drawing.Point(120, 22);
            this.SPI_MasterMode_radioButton11.Name = "SPI_MasterMode_radioButton11";
            this.SPI_MasterMode_radioButton11.Size = new System.Drawing.Size(100, 20);
            this.SPI_MasterMode_radioButton11.TabIndex = 1;
            this.SPI_MasterMode_radioButton11.Text = "Master";
            this.SPI_MasterMode_radioButton11.UseVisualStyleBackColor = true;
            this.SPI_MasterMode_radioButton11.CheckedChanged += new System.EventHandler(this.SPI_MasterMode_radioButton11_CheckedChanged);
            // 
            // channellabel
            // 
            this.channellabel.AutoSize = true;
            this.channellabel.Location = new System.Drawing.Point(10, 55);
            this.channellabel.Name = "channellabel";
            this.channellabel.Size = new System.Drawing.Size(48, 15);
            this.channellabel.TabIndex = 2;
            this.channellabel.Text = "Channel";
            // 
            // ChannelcomboBox
            // 
            this.ChannelcomboBox.FormattingEnabled = true;
            this.ChannelcomboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.ChannelcomboBox.Location = new System.Drawing.Point(120, 52);
            this.ChannelcomboBox.Name = "ChannelcomboBox";
            this.ChannelcomboBox.Size = new System.Drawing.Size(80, 21);
            this.ChannelcomboBox.TabIndex = 3;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.SPI_RoutingEnable_checkBox);
            this.groupBox53.Controls.Add(this.label44);
            this.groupBox53.Controls.Add(this.SPI_OutputTransceiver_comboBox);
            this.groupBox53.Controls.Add(this.label47);
            this.groupBox53.Controls.Add(this.SPI_InputTransceiver_textBox);
            this.groupBox53.Location = new System.Drawing.Point(4, 168);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(640, 84);
            this.groupBox53.TabIndex = 3;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Routing";
            // 
            // SPI_RoutingEnable_checkBox
            // 
            this.SPI_RoutingEnable_checkBox.Location = new System.Drawing.Point(10, 20);
            this.SPI_RoutingEnable_checkBox.Name = "SPI_RoutingEnable_checkBox";
            this.SPI_RoutingEnable_checkBox.Size = new System.Drawing.Size(200, 20);
            this.SPI_RoutingEnable_checkBox.TabIndex = 0;
            this.SPI_RoutingEnable_checkBox.Text = "Enable routing";
            this.SPI_RoutingEnable_checkBox.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 52);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(117, 15);
            this.label44.TabIndex = 1;
            this.label44.Text = "Output transceiver";
            // 
            // SPI_OutputTransceiver_comboBox
            // 
            this.SPI_OutputTransceiver_comboBox.FormattingEnabled = true;
            this.SPI_OutputTransceiver_comboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2"});
            this.SPI_OutputTransceiver_comboBox.Location = new System.Drawing.Point(140, 49);
            this.SPI_OutputTransceiver_comboBox.Name = "SPI_OutputTransceiver_comboBox";
            this.SPI_OutputTransceiver_comboBox.Size = new System.Drawing.Size(150, 21);
            this.SPI_OutputTransceiver_comboBox.TabIndex = 2;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(330, 52);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(111, 15);
            this.label47.TabIndex = 3;
            this.label47.Text = "Input transceiver";
            // 
            // SPI_InputTransceiver_textBox
            // 
            this.SPI_InputTransceiver_textBox.Location = new System.Drawing.Point(460, 49);
            this.SPI_InputTransceiver_textBox.Name = "SPI_InputTransceiver_textBox";
            this.SPI_InputTransceiver_textBox.ReadOnly = true;
            this.SPI_InputTransceiver_textBox.Size = new System.Drawing.Size(150, 20);
            this.SPI_InputTransceiver_textBox.TabIndex = 4;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(590, 256);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // I2C_panel
            // 
            this.I2C_panel.Controls.Add(this.groupBox9);
            this.I2C_panel.Controls.Add(this.groupBox11);
            this.I2C_panel.Controls.Add(this.pictureBox5);
            this.I2C_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.I2C_panel.Location = new System.Drawing.Point(10, 10);
            this.I2C_panel.Name = "I2C_panel";
            this.I2C_panel.Size = new System.Drawing.Size(660, 400);
            this.I2C_panel.TabIndex = 7;
            this.I2C_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.I2C_panel_Paint);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.I2C_TR_Enable_checkBox);
            this.groupBox9.Controls.Add(this.I2C_Protocol_label);
            this.groupBox9.Controls.Add(this.I2C_Protocol_comboBox);
            this.groupBox9.Controls.Add(this.I2C_Interface_label);
            this.groupBox9.Controls.Add(this.I2C_Interface_comboBox);
            this.groupBox9.Location = new System.Drawing.Point(4, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(650, 48);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "";
            // 
            // I2C_TR_Enable_checkBox
            // 
            this.I2C_TR_Enable_checkBox.Location = new System.Drawing.Point(8, 16);
            this.I2C_TR_Enable_checkBox.Name = "I2C_TR_Enable_checkBox";
            this.I2C_TR_Enable_checkBox.Size = new System.Drawing.Size(150, 20);
            this.I2C_TR_Enable_checkBox.TabIndex = 0;
            this.I2C_TR_Enable_checkBox.Text = "Enable transceiver";
            this.I2C_TR_Enable_checkBox.UseVisualStyleBackColor = true;
            this.I2C_TR_Enable_checkBox.CheckedChanged += new System.EventHandler(this.I2C_TR_Enable_checkBox_CheckedChanged);
            // 
            // I2C_Protocol_label
            // 
            this.I2C_Protocol_label.AutoSize = true;
            this.I2C_Protocol_label.Location = new System.Drawing.Point(170, 19);
            this.I2C_Protocol_label.Name = "I2C_Protocol_label";
            this.I2C_Protocol_label.Size = new System.Drawing.Size(54, 15);
            this.I2C_Protocol_label.TabIndex = 1;
            this.I2C_Protocol_label.Text = "Protocol";
            // 
            // I2C_Protocol_comboBox
            // 
            this.I2C_Protocol_comboBox.FormattingEnabled = true;
            this.I2C_Protocol_comboBox.Items.AddRange(new object[] {
            "I2C"});
            this.I2C_Protocol_comboBox.Location = new System.Drawing.Point(235, 15);
            this.I2C_Protocol_comboBox.Name = "I2C_Protocol_comboBox";
            this.I2C_Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_Protocol_comboBox.TabIndex = 2;
            this.I2C_Protocol_comboBox.SelectedIndexChanged += new System.EventHandler(this.I2C_Protocol_comboBox_SelectedIndexChanged);
            // 
            // I2C_Interface_label
            // 
            this.I2C_Interface_label.AutoSize = true;
            this.I2C_Interface_label.Location = new System.Drawing.Point(355, 19);
            this.I2C_Interface_label.Name = "I2C_Interface_label";
            this.I2C_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.I2C_Interface_label.TabIndex = 3;
            this.I2C_Interface_label.Text = "Interface";
            // 
            // I2C_Interface_comboBox
            // 
            this.I2C_Interface_comboBox.FormattingEnabled = true;
            this.I2C_Interface_comboBox.Items.AddRange(new object[] {
            "TWI1"});
            this.I2C_Interface_comboBox.Location = new System.Drawing.Point(425, 15);
            this.I2C_Interface_comboBox.Name = "I2C_Interface_comboBox";
            this.I2C_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_Interface_comboBox.TabIndex = 4;
            this.I2C_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.I2C_Interface_comboBox_SelectedIndexChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.I2C_Mode_comboBox);
            this.groupBox11.Controls.Add(this.I2C_WR_FlagcomboBox);
            this.groupBox11.Controls.Add(this.I2C_BaudRate_label);
            this.groupBox11.Controls.Add(this.I2C_BaudRate_comboBox);
            this.groupBox11.Controls.Add(this.I2C_Client_label);
            this.groupBox11.Controls.Add(this.I2C_Client_textBox);
            this.groupBox11.Location = new System.Drawing.Point(4, 58);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(650, 116);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "I2C settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Mode, R/W flag";
            // 
            // I2C_Mode_comboBox
            // 
            this.I2C_Mode_comboBox.FormattingEnabled = true;
            this.I2C_Mode_comboBox.Items.AddRange(new object[] {
            "Slave",
            "Master"});
            this.I2C_Mode_comboBox.Location = new System.Drawing.Point(150, 22);
            this.I2C_Mode_comboBox.Name = "I2C_Mode_comboBox";
            this.I2C_Mode_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_Mode_comboBox.TabIndex = 1;
            this.I2C_Mode_comboBox.SelectedIndexChanged += new System.EventHandler(this.I2C_Mode_comboBox_SelectedIndexChanged);
            // 
            // I2C_WR_FlagcomboBox
            // 
            this.I2C_WR_FlagcomboBox.FormattingEnabled = true;
            this.I2C_WR_FlagcomboBox.Items.AddRange(new object[] {
            "Write",
            "Read"});
            this.I2C_WR_FlagcomboBox.Location = new System.Drawing.Point(260, 22);
            this.I2C_WR_FlagcomboBox.Name = "I2C_WR_FlagcomboBox";
            this.I2C_WR_FlagcomboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_WR_FlagcomboBox.TabIndex = 2;
            // 
            // I2C_BaudRate_label
            // 
            this.I2C_BaudRate_label.AutoSize = true;
            this.I2C_BaudRate_label.Location = new System.Drawing.Point(10, 55);
            this.I2C_BaudRate_label.Name = "I2C_BaudRate_label";
            this.I2C_BaudRate_label.Size = new System.Drawing.Size(98, 15);
            this.I2C_BaudRate_label.TabIndex = 3;
            this.I2C_BaudRate_label.Text = "Baud rate (kHz)";
            // 
            // I2C_BaudRate_comboBox
            // 
            this.I2C_BaudRate_comboBox.FormattingEnabled = true;
            this.I2C_BaudRate_comboBox.Items.AddRange(new object[] {
            "100",
            "400"});
            this.I2C_BaudRate_comboBox.Location = new System.Drawing.Point(150, 52);
            this.I2C_BaudRate_comboBox.Name = "I2C_BaudRate_comboBox";
            this.I2C_BaudRate_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_BaudRate_comboBox.TabIndex = 4;
            // 
            // I2C_Client_label
            // 
            this.I2C_Client_label.AutoSize = true;
            this.I2C_Client_label.Location = new System.Drawing.Point(10, 85);
            this.I2C_Client_label.Name = "I2C_Client_label";
            this.I2C_Client_label.Size = new System.Drawing.Size(130, 15);
            this.I2C_Client_label.TabIndex = 5;
            this.I2C_Client_label.Text = "Client address (hex)";
            // 
            // I2C_Client_textBox
            // 
            this.I2C_Client_textBox.Location = new System.Drawing.Point(150, 82);
            this.I2C_Client_textBox.Name = "I2C_Client_textBox";
            this.I2C_Client_textBox.Size = new System.Drawing.Size(100, 20);
            this.I2C_Client_textBox.TabIndex = 6;
            this.I2C_Client_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.I2CClientValidating);
            this.I2C_Client_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CClient_keypress);
            this.I2C_Client_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.I2CClient_keydown);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(600, 330);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // GPIO_panel
            // 
            this.GPIO_panel.Controls.Add(this.groupBox15);
            this.GPIO_panel.Controls.Add(this.groupBox54);
            this.GPIO_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GPIO_panel.Location = new System.Drawing.Point(10, 10);
            this.GPIO_panel.Name = "GPIO_panel";
            this.GPIO_panel.Size = new System.Drawing.Size(660, 400);
            this.GPIO_panel.TabIndex = 8;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.GPIO_Protocol_label);
            this.groupBox15.Controls.Add(this.GPIO_Protocol_comboBox);
            this.groupBox15.Controls.Add(this.GPIO_Interface_label);
            this.groupBox15.Controls.Add(this.GPIO_Interface_comboBox);
            this.groupBox15.Location = new System.Drawing.Point(4, 4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(650, 48);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "";
            // 
            // GPIO_Protocol_label
            // 
            this.GPIO_Protocol_label.AutoSize = true;
            this.GPIO_Protocol_label.Location = new System.Drawing.Point(10, 19);
            this.GPIO_Protocol_label.Name = "GPIO_Protocol_label";
            this.GPIO_Protocol_label.Size = new System.Drawing.Size(54, 15);
            this.GPIO_Protocol_label.TabIndex = 0;
            this.GPIO_Protocol_label.Text = "Protocol";
            // 
            // GPIO_Protocol_comboBox
            // 
            this.GPIO_Protocol_comboBox.FormattingEnabled = true;
            this.GPIO_Protocol_comboBox.Items.AddRange(new object[] {
            "GPIO"});
            this.GPIO_Protocol_comboBox.Location = new System.Drawing.Point(70, 15);
            this.GPIO_Protocol_comboBox.Name = "GPIO_Protocol_comboBox";
            this.GPIO_Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.GPIO_Protocol_comboBox.TabIndex = 1;
            this.GPIO_Protocol_comboBox.SelectedIndexChanged += new System.EventHandler(this.GPIO_Protocol_comboBox_SelectedIndexChanged);
            // 
            // GPIO_Interface_label
            // 
            this.GPIO_Interface_label.AutoSize = true;
            this.GPIO_Interface_label.Location = new System.Drawing.Point(190, 19);
            this.GPIO_Interface_label.Name = "GPIO_Interface_label";
            this.GPIO_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.GPIO_Interface_label.TabIndex = 2;
            this.GPIO_Interface_label.Text = "Interface";
            // 
            // GPIO_Interface_comboBox
            // 
            this.GPIO_Interface_comboBox.FormattingEnabled = true;
            this.GPIO_Interface_comboBox.Items.AddRange(new object[] {
            "GPIO"});
            this.GPIO_Interface_comboBox.Location = new System.Drawing.Point(250, 15);
            this.GPIO_Interface_comboBox.Name = "GPIO_Interface_comboBox";
            this.GPIO_Interface_comboBox.Size = new System.Drawing.Size(100, 21);
            this.GPIO_Interface_comboBox.TabIndex = 3;
            this.GPIO_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.GPIO_Interface_comboBox_SelectedIndexChanged);
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.label6);
            this.groupBox54.Controls.Add(this.GPIO1_checkBox);
            this.groupBox54.Controls.Add(this.GPIO1_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO1_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO1_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO1_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO1_Value_label);
            this.groupBox54.Controls.Add(this.GPIO1_Value_comboBox);
            this.groupBox54.Controls.Add(this.GPIO2_checkBox);
            this.groupBox54.Controls.Add(this.GPIO2_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO2_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO2_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO2_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO2_Value_label);
            this.groupBox54.Controls.Add(this.GPIO2_Value_comboBox);
            this.groupBox54.Controls.Add(this.GPIO3_checkBox);
            this.groupBox54.Controls.Add(this.GPIO3_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO3_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO3_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO3_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO3_Value_label);
            this.groupBox54.Controls.Add(this.GPIO3_Value_comboBox);
            this.groupBox54.Controls.Add(this.GPIO4_checkBox);
            this.groupBox54.Controls.Add(this.GPIO4_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO4_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO4_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO4_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO4_Value_label);
            this.groupBox54.Controls.Add(this.GPIO4_Value_comboBox);
            this.groupBox54.Controls.Add(this.GPIO5_checkBox);
            this.groupBox54.Controls.Add(this.GPIO5_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO5_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO5_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO5_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO5_Value_label);
            this.groupBox54.Controls.Add(this.GPIO5_Value_comboBox);
            this.groupBox54.Controls.Add(this.GPIO6_checkBox);
            this.groupBox54.Controls.Add(this.GPIO6_PIN_Label);
            this.groupBox54.Controls.Add(this.GPIO6_PIN_comboBox);
            this.groupBox54.Controls.Add(this.GPIO6_Direction_Label);
            this.groupBox54.Controls.Add(this.GPIO6_Direction_comboBox);
            this.groupBox54.Controls.Add(this.GPIO6_Value_label);
            this.groupBox54.Controls.Add(this.GPIO6_Value_comboBox);
            this.groupBox54.Location = new System.Drawing.Point(4, 58);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(650, 216);
            this.groupBox54.TabIndex = 1;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "GPIO lines";
            this.groupBox54.Enter += new System.EventHandler(this.groupBox54_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(407, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Tick a line to use it, then choose its pin, direction and value.";
            // 
            // GPIO1_checkBox
            // 
            this.GPIO1_checkBox.Location = new System.Drawing.Point(10, 41);
            this.GPIO1_checkBox.Name = "GPIO1_checkBox";
            this.GPIO1_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO1_checkBox.TabIndex = 1;
            this.GPIO1_checkBox.Text = "GPIO 1";
            this.GPIO1_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO1_PIN_Label
            // 
            this.GPIO1_PIN_Label.AutoSize = true;
            this.GPIO1_PIN_Label.Location = new System.Drawing.Point(100, 44);
            this.GPIO1_PIN_Label.Name = "GPIO1_PIN_Label";
            this.GPIO1_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO1_PIN_Label.TabIndex = 2;
            this.GPIO1_PIN_Label.Text = "Pin";
            // 
            // GPIO1_PIN_comboBox
            // 
            this.GPIO1_PIN_comboBox.FormattingEnabled = true;
            this.GPIO1_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO1_PIN_comboBox.Location = new System.Drawing.Point(128, 40);
            this.GPIO1_PIN_comboBox.Name = "GPIO1_PIN_comboBox";
            this.GPIO1_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO1_PIN_comboBox.TabIndex = 3;
            // 
            // GPIO1_Direction_Label
            // 
            this.GPIO1_Direction_Label.AutoSize = true;
            this.GPIO1_Direction_Label.Location = new System.Drawing.Point(222, 44);
            this.GPIO1_Direction_Label.Name = "GPIO1_Direction_Label";
            this.GPIO1_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO1_Direction_Label.TabIndex = 4;
            this.GPIO1_Direction_Label.Text = "Direction";
            // 
            // GPIO1_Direction_comboBox
            // 
            this.GPIO1_Direction_comboBox.FormattingEnabled = true;
            this.GPIO1_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO1_Direction_comboBox.Location = new System.Drawing.Point(290, 40);
            this.GPIO1_Direction_comboBox.Name = "GPIO1_Direction_comboBox";
            this.GPIO1_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO1_Direction_comboBox.TabIndex = 5;
            this.GPIO1_Direction_comboBox.SelectedIndexChanged += new System.EventHandler(this.GPIO1_Direction_comboBox_SelectedIndexChanged);
            // 
            // GPIO1_Value_label
            // 
            this.GPIO1_Value_label.AutoSize = true;
            this.GPIO1_Value_label.Location = new System.Drawing.Point(366, 44);
            this.GPIO1_Value_label.Name = "GPIO1_Value_label";
            this.GPIO1_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO1_Value_label.TabIndex = 6;
            this.GPIO1_Value_label.Text = "Value";
            // 
            // GPIO1_Value_comboBox
            // 
            this.GPIO1_Value_comboBox.FormattingEnabled = true;
            this.GPIO1_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO1_Value_comboBox.Location = new System.Drawing.Point(410, 40);
            this.GPIO1_Value_comboBox.Name = "GPIO1_Value_comboBox";
            this.GPIO1_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO1_Value_comboBox.TabIndex = 7;
            // 
            // GPIO2_checkBox
            // 
            this.GPIO2_checkBox.Location = new System.Drawing.Point(10, 69);
            this.GPIO2_checkBox.Name = "GPIO2_checkBox";
            this.GPIO2_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO2_checkBox.TabIndex = 8;
            this.GPIO2_checkBox.Text = "GPIO 2";
            this.GPIO2_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO2_PIN_Label
            // 
            this.GPIO2_PIN_Label.AutoSize = true;
            this.GPIO2_PIN_Label.Location = new System.Drawing.Point(100, 72);
            this.GPIO2_PIN_Label.Name = "GPIO2_PIN_Label";
            this.GPIO2_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO2_PIN_Label.TabIndex = 9;
            this.GPIO2_PIN_Label.Text = "Pin";
            // 
            // GPIO2_PIN_comboBox
            // 
            this.GPIO2_PIN_comboBox.FormattingEnabled = true;
            this.GPIO2_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO2_PIN_comboBox.Location = new System.Drawing.Point(128, 68);
            this.GPIO2_PIN_comboBox.Name = "GPIO2_PIN_comboBox";
            this.GPIO2_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO2_PIN_comboBox.TabIndex = 10;
            // 
            // GPIO2_Direction_Label
            // 
            this.GPIO2_Direction_Label.AutoSize = true;
            this.GPIO2_Direction_Label.Location = new System.Drawing.Point(222, 72);
            this.GPIO2_Direction_Label.Name = "GPIO2_Direction_Label";
            this.GPIO2_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO2_Direction_Label.TabIndex = 11;
            this.GPIO2_Direction_Label.Text = "Direction";
            // 
            // GPIO2_Direction_comboBox
            // 
            this.GPIO2_Direction_comboBox.FormattingEnabled = true;
            this.GPIO2_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO2_Direction_comboBox.Location = new System.Drawing.Point(290, 68);
            this.GPIO2_Direction_comboBox.Name = "GPIO2_Direction_comboBox";
            this.GPIO2_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO2_Direction_comboBox.TabIndex = 12;
            // 
            // GPIO2_Value_label
            // 
            this.GPIO2_Value_label.AutoSize = true;
            this.GPIO2_Value_label.Location = new System.Drawing.Point(366, 72);
            this.GPIO2_Value_label.Name = "GPIO2_Value_label";
            this.GPIO2_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO2_Value_label.TabIndex = 13;
            this.GPIO2_Value_label.Text = "Value";
            // 
            // GPIO2_Value_comboBox
            // 
            this.GPIO2_Value_comboBox.FormattingEnabled = true;
            this.GPIO2_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO2_Value_comboBox.Location = new System.Drawing.Point(410, 68);
            this.GPIO2_Value_comboBox.Name = "GPIO2_Value_comboBox";
            this.GPIO2_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO2_Value_comboBox.TabIndex = 14;
            // 
            // GPIO3_checkBox
            // 
            this.GPIO3_checkBox.Location = new System.Drawing.Point(10, 97);
            this.GPIO3_checkBox.Name = "GPIO3_checkBox";
            this.GPIO3_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO3_checkBox.TabIndex = 15;
            this.GPIO3_checkBox.Text = "GPIO 3";
            this.GPIO3_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO3_PIN_Label
            // 
            this.GPIO3_PIN_Label.AutoSize = true;
            this.GPIO3_PIN_Label.Location = new System.Drawing.Point(100, 100);
            this.GPIO3_PIN_Label.Name = "GPIO3_PIN_Label";
            this.GPIO3_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO3_PIN_Label.TabIndex = 16;
            this.GPIO3_PIN_Label.Text = "Pin";
            // 
            // GPIO3_PIN_comboBox
            // 
            this.GPIO3_PIN_comboBox.FormattingEnabled = true;
            this.GPIO3_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO3_PIN_comboBox.Location = new System.Drawing.Point(128, 96);
            this.GPIO3_PIN_comboBox.Name = "GPIO3_PIN_comboBox";
            this.GPIO3_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO3_PIN_comboBox.TabIndex = 17;
            // 
            // GPIO3_Direction_Label
            // 
            this.GPIO3_Direction_Label.AutoSize = true;
            this.GPIO3_Direction_Label.Location = new System.Drawing.Point(222, 100);
            this.GPIO3_Direction_Label.Name = "GPIO3_Direction_Label";
            this.GPIO3_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO3_Direction_Label.TabIndex = 18;
            this.GPIO3_Direction_Label.Text = "Direction";
            // 
            // GPIO3_Direction_comboBox
            // 
            this.GPIO3_Direction_comboBox.FormattingEnabled = true;
            this.GPIO3_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO3_Direction_comboBox.Location = new System.Drawing.Point(290, 96);
            this.GPIO3_Direction_comboBox.Name = "GPIO3_Direction_comboBox";
            this.GPIO3_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO3_Direction_comboBox.TabIndex = 19;
            // 
            // GPIO3_Value_label
            // 
            this.GPIO3_Value_label.AutoSize = true;
            this.GPIO3_Value_label.Location = new System.Drawing.Point(366, 100);
            this.GPIO3_Value_label.Name = "GPIO3_Value_label";
            this.GPIO3_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO3_Value_label.TabIndex = 20;
            this.GPIO3_Value_label.Text = "Value";
            // 
            // GPIO3_Value_comboBox
            // 
            this.GPIO3_Value_comboBox.FormattingEnabled = true;
            this.GPIO3_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO3_Value_comboBox.Location = new System.Drawing.Point(410, 96);
            this.GPIO3_Value_comboBox.Name = "GPIO3_Value_comboBox";
            this.GPIO3_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO3_Value_comboBox.TabIndex = 21;
            // 
            // GPIO4_checkBox
            // 
            this.GPIO4_checkBox.Location = new System.Drawing.Point(10, 125);
            this.GPIO4_checkBox.Name = "GPIO4_checkBox";
            this.GPIO4_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO4_checkBox.TabIndex = 22;
            this.GPIO4_checkBox.Text = "GPIO 4";
            this.GPIO4_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO4_PIN_Label
            // 
            this.GPIO4_PIN_Label.AutoSize = true;
            this.GPIO4_PIN_Label.Location = new System.Drawing.Point(100, 128);
            this.GPIO4_PIN_Label.Name = "GPIO4_PIN_Label";
            this.GPIO4_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO4_PIN_Label.TabIndex = 23;
            this.GPIO4_PIN_Label.Text = "Pin";
            // 
            // GPIO4_PIN_comboBox
            // 
            this.GPIO4_PIN_comboBox.FormattingEnabled = true;
            this.GPIO4_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO4_PIN_comboBox.Location = new System.Drawing.Point(128, 124);
            this.GPIO4_PIN_comboBox.Name = "GPIO4_PIN_comboBox";
            this.GPIO4_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO4_PIN_comboBox.TabIndex = 24;
            // 
            // GPIO4_Direction_Label
            // 
            this.GPIO4_Direction_Label.AutoSize = true;
            this.GPIO4_Direction_Label.Location = new System.Drawing.Point(222, 128);
            this.GPIO4_Direction_Label.Name = "GPIO4_Direction_Label";
            this.GPIO4_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO4_Direction_Label.TabIndex = 25;
            this.GPIO4_Direction_Label.Text = "Direction";
            // 
            // GPIO4_Direction_comboBox
            // 
            this.GPIO4_Direction_comboBox.FormattingEnabled = true;
            this.GPIO4_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO4_Direction_comboBox.Location = new System.Drawing.Point(290, 124);
            this.GPIO4_Direction_comboBox.Name = "GPIO4_Direction_comboBox";
            this.GPIO4_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO4_Direction_comboBox.TabIndex = 26;
            // 
            // GPIO4_Value_label
            // 
            this.GPIO4_Value_label.AutoSize = true;
            this.GPIO4_Value_label.Location = new System.Drawing.Point(366, 128);
            this.GPIO4_Value_label.Name = "GPIO4_Value_label";
            this.GPIO4_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO4_Value_label.TabIndex = 27;
            this.GPIO4_Value_label.Text = "Value";
            // 
            // GPIO4_Value_comboBox
            // 
            this.GPIO4_Value_comboBox.FormattingEnabled = true;
            this.GPIO4_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO4_Value_comboBox.Location = new System.Drawing.Point(410, 124);
            this.GPIO4_Value_comboBox.Name = "GPIO4_Value_comboBox";
            this.GPIO4_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO4_Value_comboBox.TabIndex = 28;
            // 
            // GPIO5_checkBox
            // 
            this.GPIO5_checkBox.Location = new System.Drawing.Point(10, 153);
            this.GPIO5_checkBox.Name = "GPIO5_checkBox";
            this.GPIO5_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO5_checkBox.TabIndex = 29;
            this.GPIO5_checkBox.Text = "GPIO 5";
            this.GPIO5_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO5_PIN_Label
            // 
            this.GPIO5_PIN_Label.AutoSize = true;
            this.GPIO5_PIN_Label.Location = new System.Drawing.Point(100, 156);
            this.GPIO5_PIN_Label.Name = "GPIO5_PIN_Label";
            this.GPIO5_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO5_PIN_Label.TabIndex = 30;
            this.GPIO5_PIN_Label.Text = "Pin";
            // 
            // GPIO5_PIN_comboBox
            // 
            this.GPIO5_PIN_comboBox.FormattingEnabled = true;
            this.GPIO5_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO5_PIN_comboBox.Location = new System.Drawing.Point(128, 152);
            this.GPIO5_PIN_comboBox.Name = "GPIO5_PIN_comboBox";
            this.GPIO5_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO5_PIN_comboBox.TabIndex = 31;
            // 
            // GPIO5_Direction_Label
            // 
            this.GPIO5_Direction_Label.AutoSize = true;
            this.GPIO5_Direction_Label.Location = new System.Drawing.Point(222, 156);
            this.GPIO5_Direction_Label.Name = "GPIO5_Direction_Label";
            this.GPIO5_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO5_Direction_Label.TabIndex = 32;
            this.GPIO5_Direction_Label.Text = "Direction";
            // 
            // GPIO5_Direction_comboBox
            // 
            this.GPIO5_Direction_comboBox.FormattingEnabled = true;
            this.GPIO5_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO5_Direction_comboBox.Location = new System.Drawing.Point(290, 152);
            this.GPIO5_Direction_comboBox.Name = "GPIO5_Direction_comboBox";
            this.GPIO5_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO5_Direction_comboBox.TabIndex = 33;
            // 
            // GPIO5_Value_label
            // 
            this.GPIO5_Value_label.AutoSize = true;
            this.GPIO5_Value_label.Location = new System.Drawing.Point(366, 156);
            this.GPIO5_Value_label.Name = "GPIO5_Value_label";
            this.GPIO5_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO5_Value_label.TabIndex = 34;
            this.GPIO5_Value_label.Text = "Value";
            // 
            // GPIO5_Value_comboBox
            // 
            this.GPIO5_Value_comboBox.FormattingEnabled = true;
            this.GPIO5_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO5_Value_comboBox.Location = new System.Drawing.Point(410, 152);
            this.GPIO5_Value_comboBox.Name = "GPIO5_Value_comboBox";
            this.GPIO5_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO5_Value_comboBox.TabIndex = 35;
            // 
            // GPIO6_checkBox
            // 
            this.GPIO6_checkBox.Location = new System.Drawing.Point(10, 181);
            this.GPIO6_checkBox.Name = "GPIO6_checkBox";
            this.GPIO6_checkBox.Size = new System.Drawing.Size(80, 20);
            this.GPIO6_checkBox.TabIndex = 36;
            this.GPIO6_checkBox.Text = "GPIO 6";
            this.GPIO6_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO6_PIN_Label
            // 
            this.GPIO6_PIN_Label.AutoSize = true;
            this.GPIO6_PIN_Label.Location = new System.Drawing.Point(100, 184);
            this.GPIO6_PIN_Label.Name = "GPIO6_PIN_Label";
            this.GPIO6_PIN_Label.Size = new System.Drawing.Size(22, 15);
            this.GPIO6_PIN_Label.TabIndex = 37;
            this.GPIO6_PIN_Label.Text = "Pin";
            // 
            // GPIO6_PIN_comboBox
            // 
            this.GPIO6_PIN_comboBox.FormattingEnabled = true;
            this.GPIO6_PIN_comboBox.Items.AddRange(new object[] {
            "PD6",
            "PD7",
            "PD8",
            "PD9",
            "PD10",
            "PD11"});
            this.GPIO6_PIN_comboBox.Location = new System.Drawing.Point(128, 180);
            this.GPIO6_PIN_comboBox.Name = "GPIO6_PIN_comboBox";
            this.GPIO6_PIN_comboBox.Size = new System.Drawing.Size(80, 21);
            this.GPIO6_PIN_comboBox.TabIndex = 38;
            // 
            // GPIO6_Direction_Label
            // 
            this.GPIO6_Direction_Label.AutoSize = true;
            this.GPIO6_Direction_Label.Location = new System.Drawing.Point(222, 184);
            this.GPIO6_Direction_Label.Name = "GPIO6_Direction_Label";
            this.GPIO6_Direction_Label.Size = new System.Drawing.Size(60, 15);
            this.GPIO6_Direction_Label.TabIndex = 39;
            this.GPIO6_Direction_Label.Text = "Direction";
            // 
            // GPIO6_Direction_comboBox
            // 
            this.GPIO6_Direction_comboBox.FormattingEnabled = true;
            this.GPIO6_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO6_Direction_comboBox.Location = new System.Drawing.Point(290, 180);
            this.GPIO6_Direction_comboBox.Name = "GPIO6_Direction_comboBox";
            this.GPIO6_Direction_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO6_Direction_comboBox.TabIndex = 40;
            // 
            // GPIO6_Value_label
            // 
            this.GPIO6_Value_label.AutoSize = true;
            this.GPIO6_Value_label.Location = new System.Drawing.Point(366, 184);
            this.GPIO6_Value_label.Name = "GPIO6_Value_label";
            this.GPIO6_Value_label.Size = new System.Drawing.Size(35, 15);
            this.GPIO6_Value_label.TabIndex = 41;
            this.GPIO6_Value_label.Text = "Value";
            // 
            // GPIO6_Value_comboBox
            // 
            this.GPIO6_Value_comboBox.FormattingEnabled = true;
            this.GPIO6_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO6_Value_comboBox.Location = new System.Drawing.Point(410, 180);
            this.GPIO6_Value_comboBox.Name = "GPIO6_Value_comboBox";
            this.GPIO6_Value_comboBox.Size = new System.Drawing.Size(60, 21);
            this.GPIO6_Value_comboBox.TabIndex = 42;
            // 
            // CAN1_panel
            // 
            this.CAN1_panel.Controls.Add(this.CAN1_TREnable_checkBox);
            this.CAN1_panel.Controls.Add(this.groupBox60);
            this.CAN1_panel.Controls.Add(this.groupBox58);
            this.CAN1_panel.Controls.Add(this.groupBox57);
            this.CAN1_panel.Controls.Add(this.checkBox76);
            this.CAN1_panel.Controls.Add(this.checkedListBox2);
            this.CAN1_panel.Controls.Add(this.CAN1_UseChanges_button00);
            this.CAN1_panel.Controls.Add(this.checkBox77);
            this.CAN1_panel.Controls.Add(this.groupBox59);
            this.CAN1_panel.Controls.Add(this.groupBox61);
            this.CAN1_panel.AutoScroll = true;
            this.CAN1_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN1_panel.Location = new System.Drawing.Point(10, 10);
            this.CAN1_panel.Name = "CAN1_panel";
            this.CAN1_panel.Size = new System.Drawing.Size(660, 400);
            this.CAN1_panel.TabIndex = 9;
            this.CAN1_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN1_panel_Paint_1);
            // 
            // CAN1_TREnable_checkBox
            // 
            this.CAN1_TREnable_checkBox.Location = new System.Drawing.Point(8, 8);
            this.CAN1_TREnable_checkBox.Name = "CAN1_TREnable_checkBox";
            this.CAN1_TREnable_checkBox.Size = new System.Drawing.Size(200, 20);
            this.CAN1_TREnable_checkBox.TabIndex = 0;
            this.CAN1_TREnable_checkBox.Text = "Enable transceiver";
            this.CAN1_TREnable_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.label188);
            this.groupBox60.Controls.Add(this.comboBox25);
            this.groupBox60.Controls.Add(this.label189);
            this.groupBox60.Controls.Add(this.comboBox26);
            this.groupBox60.Controls.Add(this.label190);
            this.groupBox60.Location = new System.Drawing.Point(4, 32);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(318, 84);
            this.groupBox60.TabIndex = 1;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "Protocol and interface";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(8, 24);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(54, 15);
            this.label188.TabIndex = 0;
            this.label188.Text = "Protocol";
            // 
            // comboBox25
            // 
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Items.AddRange(new object[] {
            "CAN"});
            this.comboBox25.Location = new System.Drawing.Point(80, 21);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(90, 21);
            this.comboBox25.TabIndex = 1;
            this.comboBox25.Text = "CAN";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(8, 54);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(60, 15);
            this.label189.TabIndex = 2;
            this.label189.Text = "Interface";
            // 
            // comboBox26
            // 
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.comboBox26.Location = new System.Drawing.Point(80, 51);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(90, 21);
            this.comboBox26.TabIndex = 3;
            this.comboBox26.Text = "CAN1";
            this.comboBox26.SelectedIndexChanged += new System.EventHandler(this.comboBox26_SelectedIndexChanged);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(180, 54);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(104, 15);
            this.label190.TabIndex = 4;
            this.label190.Text = "(sets the input)";
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.checkBox78);
            this.groupBox58.Controls.Add(this.label187);
            this.groupBox58.Controls.Add(this.comboBox24);
            this.groupBox58.Controls.Add(this.textBox66);
            this.groupBox58.Location = new System.Drawing.Point(328, 32);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(326, 84);
            this.groupBox58.TabIndex = 2;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "Routing";
            // 
            // checkBox78
            // 
            this.checkBox78.Location = new System.Drawing.Point(8, 18);
            this.checkBox78.Name = "checkBox78";
            this.checkBox78.Size = new System.Drawing.Size(200, 20);
            this.checkBox78.TabIndex = 0;
            this.checkBox78.Text = "Enable routing";
            this.checkBox78.UseVisualStyleBackColor = true;
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(8, 50);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(92, 15);
            this.label187.TabIndex = 1;
            this.label187.Text = "Output / input";
            // 
            // comboBox24
            // 
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Items.AddRange(new object[] {
            "UART2",
            "UART3",
            "CAN0",
            "CAN1",
            "SPORT2",
            "SPORT3",
            "SPI0",
            "SPI1",
            "SPI2",
            "TWI1"});
            this.comboBox24.Location = new System.Drawing.Point(104, 47);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(116, 21);
            this.comboBox24.TabIndex = 2;
            this.comboBox24.Text = "CAN1";
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(228, 47);
            this.textBox66.Name = "textBox66";
            this.textBox66.ReadOnly = true;
            this.textBox66.Size = new System.Drawing.Size(90, 20);
            this.textBox66.TabIndex = 3;
            this.textBox66.Text = "CAN1";
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.label178);
            this.groupBox57.Controls.Add(this.CAN1_BitratetextBox52);
            this.groupBox57.Controls.Add(this.label179);
            this.groupBox57.Controls.Add(this.label180);
            this.groupBox57.Controls.Add(this.label181);
            this.groupBox57.Controls.Add(this.CAN1checkBox69);
            this.groupBox57.Controls.Add(this.CAN1textBox58);
            this.groupBox57.Controls.Add(this.CAN1checkBox75);
            this.groupBox57.Controls.Add(this.CAN1textBox65);
            this.groupBox57.Controls.Add(this.label182);
            this.groupBox57.Controls.Add(this.CAN1checkBox67);
            this.groupBox57.Controls.Add(this.CAN1textBox57);
            this.groupBox57.Controls.Add(this.CAN1checkBox74);
            this.groupBox57.Controls.Add(this.CAN1textBox64);
            this.groupBox57.Controls.Add(this.label183);
            this.groupBox57.Controls.Add(this.CAN1checkBox68);
            this.groupBox57.Controls.Add(this.CAN1textBox56);
            this.groupBox57.Controls.Add(this.CAN1checkBox73);
            this.groupBox57.Controls.Add(this.CAN1textBox63);
            this.groupBox57.Controls.Add(this.label184);
            this.groupBox57.Controls.Add(this.CAN1checkBox66);
            this.groupBox57.Controls.Add(this.CAN1textBox55);
            this.groupBox57.Controls.Add(this.CAN1checkBox72);
            this.groupBox57.Controls.Add(this.CAN1textBox62);
            this.groupBox57.Controls.Add(this.label185);
            this.groupBox57.Controls.Add(this.CAN1checkBox63);
            this.groupBox57.Controls.Add(this.CAN1textBox54);
            this.groupBox57.Controls.Add(this.CAN1checkBox71);
            this.groupBox57.Controls.Add(this.CAN1textBox60);
            this.groupBox57.Controls.Add(this.label186);
            this.groupBox57.Controls.Add(this.CAN1checkBox10);
            this.groupBox57.Controls.Add(this.CAN1textBox53);
            this.groupBox57.Controls.Add(this.CAN1checkBox70);
            this.groupBox57.Controls.Add(this.CAN1textBox59);
            this.groupBox57.Location = new System.Drawing.Point(4, 120);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(436, 272);
            this.groupBox57.TabIndex = 3;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "Bit rate, filters and masks (binary)";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(8, 25);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(54, 15);
            this.label178.TabIndex = 0;
            this.label178.Text = "Bit rate";
            // 
            // CAN1_BitratetextBox52
            // 
            this.CAN1_BitratetextBox52.Location = new System.Drawing.Point(90, 22);
            this.CAN1_BitratetextBox52.Name = "CAN1_BitratetextBox52";
            this.CAN1_BitratetextBox52.Size = new System.Drawing.Size(120, 20);
            this.CAN1_BitratetextBox52.TabIndex = 1;
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(90, 52);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(41, 15);
            this.label179.TabIndex = 2;
            this.label179.Text = "Normal";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(216, 52);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(54, 15);
            this.label180.TabIndex = 3;
            this.label180.Text = "Extended";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(8, 73);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(54, 15);
            this.label181.TabIndex = 4;
            this.label181.Text = "Filter 1";
            // 
            // CAN1checkBox69
            // 
            this.CAN1checkBox69.Location = new System.Drawing.Point(70, 72);
            this.CAN1checkBox69.Name = "CAN1checkBox69";
            this.CAN1checkBox69.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox69.TabIndex = 5;
            this.CAN1checkBox69.Text = "";
            this.CAN1checkBox69.UseVisualStyleBackColor = true;
            this.CAN1checkBox69.CheckedChanged += new System.EventHandler(this.checkBox46CAN1_CheckedChanged);
            // 
            // CAN1textBox58
            // 
            this.CAN1textBox58.Location = new System.Drawing.Point(88, 70);
            this.CAN1textBox58.Name = "CAN1textBox58";
            this.CAN1textBox58.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox58.TabIndex = 6;
            this.CAN1textBox58.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter1Normal_Keypress);
            // 
            // CAN1checkBox75
            // 
            this.CAN1checkBox75.Location = new System.Drawing.Point(198, 72);
            this.CAN1checkBox75.Name = "CAN1checkBox75";
            this.CAN1checkBox75.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox75.TabIndex = 7;
            this.CAN1checkBox75.Text = "";
            this.CAN1checkBox75.UseVisualStyleBackColor = true;
            this.CAN1checkBox75.CheckedChanged += new System.EventHandler(this.checkBox52CAN1_CheckedChanged);
            // 
            // CAN1textBox65
            // 
            this.CAN1textBox65.Location = new System.Drawing.Point(216, 70);
            this.CAN1textBox65.Name = "CAN1textBox65";
            this.CAN1textBox65.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox65.TabIndex = 8;
            this.CAN1textBox65.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter1Extendel_Keypress);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(8, 104);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(41, 15);
            this.label182.TabIndex = 9;
            this.label182.Text = "Mask 1";
            // 
            // CAN1checkBox67
            // 
            this.CAN1checkBox67.Location = new System.Drawing.Point(70, 103);
            this.CAN1checkBox67.Name = "CAN1checkBox67";
            this.CAN1checkBox67.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox67.TabIndex = 10;
            this.CAN1checkBox67.Text = "";
            this.CAN1checkBox67.UseVisualStyleBackColor = true;
            this.CAN1checkBox67.CheckedChanged += new System.EventHandler(this.checkBox44CAN1_CheckedChanged);
            // 
            // CAN1textBox57
            // 
            this.CAN1textBox57.Location = new System.Drawing.Point(88, 101);
            this.CAN1textBox57.Name = "CAN1textBox57";
            this.CAN1textBox57.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox57.TabIndex = 11;
            this.CAN1textBox57.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Mask1Keypress);
            // 
            // CAN1checkBox74
            // 
            this.CAN1checkBox74.Location = new System.Drawing.Point(198, 103);
            this.CAN1checkBox74.Name = "CAN1checkBox74";
            this.CAN1checkBox74.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox74.TabIndex = 12;
            this.CAN1checkBox74.Text = "";
            this.CAN1checkBox74.UseVisualStyleBackColor = true;
            this.CAN1checkBox74.CheckedChanged += new System.EventHandler(this.checkBox51CAN1_CheckedChanged);
            // 
            // CAN1textBox64
            // 
            this.CAN1textBox64.Location = new System.Drawing.Point(216, 101);
            this.CAN1textBox64.Name = "CAN1textBox64";
            this.CAN1textBox64.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox64.TabIndex = 13;
            this.CAN1textBox64.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Mask1Extended_Keypress);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(8, 135);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(54, 15);
            this.label183.TabIndex = 14;
            this.label183.Text = "Filter 2";
            // 
            // CAN1checkBox68
            // 
            this.CAN1checkBox68.Location = new System.Drawing.Point(70, 134);
            this.CAN1checkBox68.Name = "CAN1checkBox68";
            this.CAN1checkBox68.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox68.TabIndex = 15;
            this.CAN1checkBox68.Text = "";
            this.CAN1checkBox68.UseVisualStyleBackColor = true;
            this.CAN1checkBox68.CheckedChanged += new System.EventHandler(this.checkBox45CAN1_CheckedChanged);
            // 
            // CAN1textBox56
            // 
            this.CAN1textBox56.Location = new System.Drawing.Point(88, 132);
            this.CAN1textBox56.Name = "CAN1textBox56";
            this.CAN1textBox56.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox56.TabIndex = 16;
            this.CAN1textBox56.TextChanged += new System.EventHandler(this.textBox56_TextChanged);
            this.CAN1textBox56.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter2_Keypress);
            // 
            // CAN1checkBox73
            // 
            this.CAN1checkBox73.Location = new System.Drawing.Point(198, 134);
            this.CAN1checkBox73.Name = "CAN1checkBox73";
            this.CAN1checkBox73.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox73.TabIndex = 17;
            this.CAN1checkBox73.Text = "";
            this.CAN1checkBox73.UseVisualStyleBackColor = true;
            this.CAN1checkBox73.CheckedChanged += new System.EventHandler(this.checkBox50CAN1_CheckedChanged);
            // 
            // CAN1textBox63
            // 
            this.CAN1textBox63.Location = new System.Drawing.Point(216, 132);
            this.CAN1textBox63.Name = "CAN1textBox63";
            this.CAN1textBox63.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox63.TabIndex = 18;
            this.CAN1textBox63.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter2Extende_Keypress);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(8, 166);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(41, 15);
            this.label184.TabIndex = 19;
            this.label184.Text = "Mask 2";
            // 
            // CAN1checkBox66
            // 
            this.CAN1checkBox66.Location = new System.Drawing.Point(70, 165);
            this.CAN1checkBox66.Name = "CAN1checkBox66";
            this.CAN1checkBox66.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox66.TabIndex = 20;
            this.CAN1checkBox66.Text = "";
            this.CAN1checkBox66.UseVisualStyleBackColor = true;
            this.CAN1checkBox66.CheckedChanged += new System.EventHandler(this.checkBox43CAN1_CheckedChanged);
            // 
            // CAN1textBox55
            // 
            this.CAN1textBox55.Location = new System.Drawing.Point(88, 163);
            this.CAN1textBox55.Name = "CAN1textBox55";
            this.CAN1textBox55.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox55.TabIndex = 21;
            this.CAN1textBox55.TextChanged += new System.EventHandler(this.textBox55_TextChanged);
            this.CAN1textBox55.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN2_Mask2_Keypress);
            // 
            // CAN1checkBox72
            // 
            this.CAN1checkBox72.Location = new System.Drawing.Point(198, 165);
            this.CAN1checkBox72.Name = "CAN1checkBox72";
            this.CAN1checkBox72.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox72.TabIndex = 22;
            this.CAN1checkBox72.Text = "";
            this.CAN1checkBox72.UseVisualStyleBackColor = true;
            this.CAN1checkBox72.CheckedChanged += new System.EventHandler(this.checkBox49CAN1_CheckedChanged);
            // 
            // CAN1textBox62
            // 
            this.CAN1textBox62.Location = new System.Drawing.Point(216, 163);
            this.CAN1textBox62.Name = "CAN1textBox62";
            this.CAN1textBox62.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox62.TabIndex = 23;
            this.CAN1textBox62.TextChanged += new System.EventHandler(this.textBox62_TextChanged);
            this.CAN1textBox62.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_MASK2_ExtendedKeypress);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(8, 197);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(54, 15);
            this.label185.TabIndex = 24;
            this.label185.Text = "Filter 3";
            // 
            // CAN1checkBox63
            // 
            this.CAN1checkBox63.Location = new System.Drawing.Point(70, 196);
            this.CAN1checkBox63.Name = "CAN1checkBox63";
            this.CAN1checkBox63.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox63.TabIndex = 25;
            this.CAN1checkBox63.Text = "";
            this.CAN1checkBox63.UseVisualStyleBackColor = true;
            this.CAN1checkBox63.CheckedChanged += new System.EventHandler(this.checkBox29can1_CheckedChanged);
            // 
            // CAN1textBox54
            // 
            this.CAN1textBox54.Location = new System.Drawing.Point(88, 194);
            this.CAN1textBox54.Name = "CAN1textBox54";
            this.CAN1textBox54.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox54.TabIndex = 26;
            this.CAN1textBox54.TextChanged += new System.EventHandler(this.textBox54_TextChanged);
            this.CAN1textBox54.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter3Normal_keypress);
            // 
            // CAN1checkBox71
            // 
            this.CAN1checkBox71.Location = new System.Drawing.Point(198, 196);
            this.CAN1checkBox71.Name = "CAN1checkBox71";
            this.CAN1checkBox71.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox71.TabIndex = 27;
            this.CAN1checkBox71.Text = "";
            this.CAN1checkBox71.UseVisualStyleBackColor = true;
            this.CAN1checkBox71.CheckedChanged += new System.EventHandler(this.checkBox48CAN1_CheckedChanged);
            // 
            // CAN1textBox60
            // 
            this.CAN1textBox60.Location = new System.Drawing.Point(216, 194);
            this.CAN1textBox60.Name = "CAN1textBox60";
            this.CAN1textBox60.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox60.TabIndex = 28;
            this.CAN1textBox60.TextChanged += new System.EventHandler(this.textBox60_TextChanged);
            this.CAN1textBox60.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Filter3_ExtendedKeypress);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(8, 228);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(41, 15);
            this.label186.TabIndex = 29;
            this.label186.Text = "Mask 3";
            // 
            // CAN1checkBox10
            // 
            this.CAN1checkBox10.Location = new System.Drawing.Point(70, 227);
            this.CAN1checkBox10.Name = "CAN1checkBox10";
            this.CAN1checkBox10.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox10.TabIndex = 30;
            this.CAN1checkBox10.Text = "";
            this.CAN1checkBox10.UseVisualStyleBackColor = true;
            this.CAN1checkBox10.CheckedChanged += new System.EventHandler(this.checkBox28CAN1_CheckedChanged);
            // 
            // CAN1textBox53
            // 
            this.CAN1textBox53.Location = new System.Drawing.Point(88, 225);
            this.CAN1textBox53.Name = "CAN1textBox53";
            this.CAN1textBox53.Size = new System.Drawing.Size(104, 20);
            this.CAN1textBox53.TabIndex = 31;
            this.CAN1textBox53.TextChanged += new System.EventHandler(this.textBox53_TextChanged);
            this.CAN1textBox53.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Mask3Normal_Keypress);
            // 
            // CAN1checkBox70
            // 
            this.CAN1checkBox70.Location = new System.Drawing.Point(198, 227);
            this.CAN1checkBox70.Name = "CAN1checkBox70";
            this.CAN1checkBox70.Size = new System.Drawing.Size(16, 16);
            this.CAN1checkBox70.TabIndex = 32;
            this.CAN1checkBox70.Text = "";
            this.CAN1checkBox70.UseVisualStyleBackColor = true;
            this.CAN1checkBox70.CheckedChanged += new System.EventHandler(this.checkBox47CAN1_CheckedChanged);
            // 
            // CAN1textBox59
            // 
            this.CAN1textBox59.Location = new System.Drawing.Point(216, 225);
            this.CAN1textBox59.Name = "CAN1textBox59";
            this.CAN1textBox59.Size = new System.Drawing.Size(212, 20);
            this.CAN1textBox59.TabIndex = 33;
            this.CAN1textBox59.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_Mask3_Extendedkeypress);
            // 
            // checkBox76
            // 
            this.checkBox76.Location = new System.Drawing.Point(446, 124);
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Size = new System.Drawing.Size(198, 20);
            this.checkBox76.TabIndex = 4;
            this.checkBox76.Text = "Error filter";
            this.checkBox76.UseVisualStyleBackColor = true;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "Error bit 0 (0x001)",
            "Error bit 1 (0x002)",
            "Error bit 2 (0x004)",
            "Error bit 3 (0x008)",
            "Error bit 4 (0x010)",
            "Error bit 5 (0x020)",
            "Error bit 6 (0x040)",
            "Error bit 7 (0x080)",
            "Error bit 8 (0x100)"});
            this.checkedListBox2.Location = new System.Drawing.Point(446, 148);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(198, 154);
            this.checkedListBox2.TabIndex = 5;
            // 
            // CAN1_UseChanges_button00
            // 
            this.CAN1_UseChanges_button00.Location = new System.Drawing.Point(446, 310);
            this.CAN1_UseChanges_button00.Name = "CAN1_UseChanges_button00";
            this.CAN1_UseChanges_button00.Size = new System.Drawing.Size(198, 34);
            this.CAN1_UseChanges_button00.TabIndex = 6;
            this.CAN1_UseChanges_button00.Text = "Apply CAN1 configuration";
            this.CAN1_UseChanges_button00.UseVisualStyleBackColor = true;
            this.CAN1_UseChanges_button00.Click += new System.EventHandler(this.CAN1_UseChanges_button00_Click);
            // 
            // checkBox77
            // 
            this.checkBox77.Location = new System.Drawing.Point(446, 350);
            this.checkBox77.Name = "checkBox77";
            this.checkBox77.Size = new System.Drawing.Size(100, 20);
            this.checkBox77.TabIndex = 7;
            this.checkBox77.Text = "";
            this.checkBox77.UseVisualStyleBackColor = true;
            this.checkBox77.Visible = false;
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.Transceiver_OutputcomboBox);
            this.groupBox59.Controls.Add(this.label104);
            this.groupBox59.Controls.Add(this.Transceiver_InputtextBox);
            this.groupBox59.Controls.Add(this.CAN1_RoutingEnablecheckBox);
            this.groupBox59.Location = new System.Drawing.Point(446, 360);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(200, 30);
            this.groupBox59.TabIndex = 8;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "";
            this.groupBox59.Visible = false;
            // 
            // Transceiver_OutputcomboBox
            // 
            this.Transceiver_OutputcomboBox.FormattingEnabled = true;
            this.Transceiver_OutputcomboBox.Location = new System.Drawing.Point(6, 6);
            this.Transceiver_OutputcomboBox.Name = "Transceiver_OutputcomboBox";
            this.Transceiver_OutputcomboBox.Size = new System.Drawing.Size(100, 21);
            this.Transceiver_OutputcomboBox.TabIndex = 0;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(6, 30);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(60, 13);
            this.label104.TabIndex = 1;
            this.label104.Text = "";
            // 
            // Transceiver_InputtextBox
            // 
            this.Transceiver_InputtextBox.Location = new System.Drawing.Point(6, 54);
            this.Transceiver_InputtextBox.Name = "Transceiver_InputtextBox";
            this.Transceiver_InputtextBox.Size = new System.Drawing.Size(100, 20);
            this.Transceiver_InputtextBox.TabIndex = 2;
            // 
            // CAN1_RoutingEnablecheckBox
            // 
            this.CAN1_RoutingEnablecheckBox.Location = new System.Drawing.Point(6, 78);
            this.CAN1_RoutingEnablecheckBox.Name = "CAN1_RoutingEnablecheckBox";
            this.CAN1_RoutingEnablecheckBox.Size = new System.Drawing.Size(100, 20);
            this.CAN1_RoutingEnablecheckBox.TabIndex = 3;
            this.CAN1_RoutingEnablecheckBox.Text = "";
            this.CAN1_RoutingEnablecheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.CAN1_Protocollabel);
            this.groupBox61.Controls.Add(this.CAN1_ProtocolcomboBox);
            this.groupBox61.Controls.Add(this.CAN1_Interface_label);
            this.groupBox61.Controls.Add(this.CAN1_InterfacecomboBox);
            this.groupBox61.Controls.Add(this.label107);
            this.groupBox61.Location = new System.Drawing.Point(446, 360);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(200, 30);
            this.groupBox61.TabIndex = 9;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "";
            this.groupBox61.Visible = false;
            // 
            // CAN1_Protocollabel
            // 
            this.CAN1_Protocollabel.Location = new System.Drawing.Point(6, 6);
            this.CAN1_Protocollabel.Name = "CAN1_Protocollabel";
            this.CAN1_Protocollabel.Size = new System.Drawing.Size(60, 13);
            this.CAN1_Protocollabel.TabIndex = 0;
            this.CAN1_Protocollabel.Text = "";
            // 
            // CAN1_ProtocolcomboBox
            // 
            this.CAN1_ProtocolcomboBox.FormattingEnabled = true;
            this.CAN1_ProtocolcomboBox.Items.AddRange(new object[] {
            "CAN"});
            this.CAN1_ProtocolcomboBox.Location = new System.Drawing.Point(6, 30);
            this.CAN1_ProtocolcomboBox.Name = "CAN1_ProtocolcomboBox";
            this.CAN1_ProtocolcomboBox.Size = new System.Drawing.Size(100, 21);
            this.CAN1_ProtocolcomboBox.TabIndex = 1;
            // 
            // CAN1_Interface_label
            // 
            this.CAN1_Interface_label.Location = new System.Drawing.Point(6, 54);
            this.CAN1_Interface_label.Name = "CAN1_Interface_label";
            this.CAN1_Interface_label.Size = new System.Drawing.Size(60, 13);
            this.CAN1_Interface_label.TabIndex = 2;
            this.CAN1_Interface_label.Text = "";
            // 
            // CAN1_InterfacecomboBox
            // 
            this.CAN1_InterfacecomboBox.FormattingEnabled = true;
            this.CAN1_InterfacecomboBox.Location = new System.Drawing.Point(6, 78);
            this.CAN1_InterfacecomboBox.Name = "CAN1_InterfacecomboBox";
            this.CAN1_InterfacecomboBox.Size = new System.Drawing.Size(100, 21);
            this.CAN1_InterfacecomboBox.TabIndex = 3;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(6, 102);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(60, 13);
            this.label107.TabIndex = 4;
            this.label107.Text = "";
            // 
            // RS485_Data_panel
            // 
            this.RS485_Data_panel.Controls.Add(this.RS485_Interface_label);
            this.RS485_Data_panel.Controls.Add(this.RS485_Interface_comboBox);
            this.RS485_Data_panel.Controls.Add(this.label55);
            this.RS485_Data_panel.Controls.Add(this.RS485_ON_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_OFF_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_SendData_groupBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_ReceiveData_groupBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_SendData_button);
            this.RS485_Data_panel.Controls.Add(this.RS485_Auto_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_LoaddFile_button);
            this.RS485_Data_panel.Controls.Add(this.RS485_SaveToFile_button);
            this.RS485_Data_panel.Controls.Add(this.RS485_LogFile_checkBox);
            this.RS485_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.RS485_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS485_Data_panel.Location = new System.Drawing.Point(19, 23);
            this.RS485_Data_panel.Name = "RS485_Data_panel";
            this.RS485_Data_panel.Size = new System.Drawing.Size(666, 390);
            this.RS485_Data_panel.TabIndex = 10;
            this.RS485_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS485_Data_panel_Paint);
            // 
            // RS485_Interface_label
            // 
            this.RS485_Interface_label.AutoSize = true;
            this.RS485_Interface_label.Location = new System.Drawing.Point(6, 9);
            this.RS485_Interface_label.Name = "RS485_Interface_label";
            this.RS485_Interface_label.Size = new System.Drawing.Size(60, 15);
            this.RS485_Interface_label.TabIndex = 0;
            this.RS485_Interface_label.Text = "Interface";
            // 
            // RS485_Interface_comboBox
            // 
            this.RS485_Interface_comboBox.FormattingEnabled = true;
            this.RS485_Interface_comboBox.Location = new System.Drawing.Point(70, 5);
            this.RS485_Interface_comboBox.Name = "RS485_Interface_comboBox";
            this.RS485_Interface_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_Interface_comboBox.TabIndex = 1;
            this.RS485_Interface_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_Interface_comboBox_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(214, 9);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(67, 15);
            this.label55.TabIndex = 2;
            this.label55.Text = "Connection";
            // 
            // RS485_ON_checkBox
            // 
            this.RS485_ON_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_ON_checkBox.Location = new System.Drawing.Point(290, 3);
            this.RS485_ON_checkBox.Name = "RS485_ON_checkBox";
            this.RS485_ON_checkBox.Size = new System.Drawing.Size(44, 26);
            this.RS485_ON_checkBox.TabIndex = 3;
            this.RS485_ON_checkBox.Text = "ON";
            this.RS485_ON_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_ON_checkBox.UseVisualStyleBackColor = true;
            this.RS485_ON_checkBox.CheckedChanged += new System.EventHandler(this.RS485_ON_checkBox_CheckedChanged);
            // 
            // RS485_OFF_checkBox
            // 
            this.RS485_OFF_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_OFF_checkBox.Location = new System.Drawing.Point(338, 3);
            this.RS485_OFF_checkBox.Name = "RS485_OFF_checkBox";
            this.RS485_OFF_checkBox.Size = new System.Drawing.Size(44, 26);
            this.RS485_OFF_checkBox.TabIndex = 4;
            this.RS485_OFF_checkBox.Text = "OFF";
            this.RS485_OFF_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_OFF_checkBox.UseVisualStyleBackColor = true;
            this.RS485_OFF_checkBox.CheckedChanged += new System.EventHandler(this.RS485_OFF_checkBox_CheckedChanged);
            // 
            // RS485_SendData_groupBox
            // 
            this.RS485_SendData_groupBox.Controls.Add(this.label35);
            this.RS485_SendData_groupBox.Controls.Add(this.RS485_senddata_label);
            this.RS485_SendData_groupBox.Controls.Add(this.RS485_senddataformat_comboBox);
            this.RS485_SendData_groupBox.Controls.Add(this.RS485_ClearSendDatabutton);
            this.RS485_SendData_groupBox.Controls.Add(this.RS485_SendData_textBox);
            this.RS485_SendData_groupBox.Location = new System.Drawing.Point(4, 34);
            this.RS485_SendData_groupBox.Name = "RS485_SendData_groupBox";
            this.RS485_SendData_groupBox.Size = new System.Drawing.Size(324, 304);
            this.RS485_SendData_groupBox.TabIndex = 5;
            this.RS485_SendData_groupBox.TabStop = false;
            this.RS485_SendData_groupBox.Text = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(6, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 15);
            this.label35.TabIndex = 0;
            this.label35.Text = "Send";
            // 
            // RS485_senddata_label
            // 
            this.RS485_senddata_label.AutoSize = true;
            this.RS485_senddata_label.Location = new System.Drawing.Point(80, 18);
            this.RS485_senddata_label.Name = "RS485_senddata_label";
            this.RS485_senddata_label.Size = new System.Drawing.Size(73, 15);
            this.RS485_senddata_label.TabIndex = 1;
            this.RS485_senddata_label.Text = "Data format";
            // 
            // RS485_senddataformat_comboBox
            // 
            this.RS485_senddataformat_comboBox.FormattingEnabled = true;
            this.RS485_senddataformat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS485_senddataformat_comboBox.Location = new System.Drawing.Point(160, 14);
            this.RS485_senddataformat_comboBox.Name = "RS485_senddataformat_comboBox";
            this.RS485_senddataformat_comboBox.Size = new System.Drawing.Size(80, 21);
            this.RS485_senddataformat_comboBox.TabIndex = 2;
            this.RS485_senddataformat_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_senddataformat_comboBox_SelectedIndexChanged);
            // 
            // RS485_ClearSendDatabutton
            // 
            this.RS485_ClearSendDatabutton.Location = new System.Drawing.Point(256, 12);
            this.RS485_ClearSendDatabutton.Name = "RS485_ClearSendDatabutton";
            this.RS485_ClearSendDatabutton.Size = new System.Drawing.Size(62, 25);
            this.RS485_ClearSendDatabutton.TabIndex = 3;
            this.RS485_ClearSendDatabutton.Text = "Clear";
            this.RS485_ClearSendDatabutton.UseVisualStyleBackColor = true;
            this.RS485_ClearSendDatabutton.Click += new System.EventHandler(this.button12_Click);
            // 
            // RS485_SendData_textBox
            // 
            this.RS485_SendData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS485_SendData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS485_SendData_textBox.Location = new System.Drawing.Point(6, 44);
            this.RS485_SendData_textBox.Multiline = true;
            this.RS485_SendData_textBox.Name = "RS485_SendData_textBox";
            this.RS485_SendData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS485_SendData_textBox.Size = new System.Drawing.Size(312, 252);
            this.RS485_SendData_textBox.TabIndex = 4;
            this.RS485_SendData_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UART2_keypress);
            this.RS485_SendData_textBox.TextChanged += new System.EventHandler(this.RS485_SendData_textBox_TextChanged);
            // 
            // RS485_ReceiveData_groupBox
            // 
            this.RS485_ReceiveData_groupBox.Controls.Add(this.label68);
            this.RS485_ReceiveData_groupBox.Controls.Add(this.RS485_ReceiveDataFormat_label);
            this.RS485_ReceiveData_groupBox.Controls.Add(this.RS485_ReceiveDataFormat_comboBox);
            this.RS485_ReceiveData_groupBox.Controls.Add(this.RS485_ClearReceiveDatabutton);
            this.RS485_ReceiveData_groupBox.Controls.Add(this.RS485_ReceiveData_textBox);
            this.RS485_ReceiveData_groupBox.Controls.Add(this.groupBox38);
            this.RS485_ReceiveData_groupBox.Location = new System.Drawing.Point(334, 34);
            this.RS485_ReceiveData_groupBox.Name = "RS485_ReceiveData_groupBox";
            this.RS485_ReceiveData_groupBox.Size = new System.Drawing.Size(324, 304);
            this.RS485_ReceiveData_groupBox.TabIndex = 6;
            this.RS485_ReceiveData_groupBox.TabStop = false;
            this.RS485_ReceiveData_groupBox.Text = "";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(6, 16);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(48, 15);
            this.label68.TabIndex = 0;
            this.label68.Text = "Receive";
            // 
            // RS485_ReceiveDataFormat_label
            // 
            this.RS485_ReceiveDataFormat_label.AutoSize = true;
            this.RS485_ReceiveDataFormat_label.Location = new System.Drawing.Point(80, 18);
            this.RS485_ReceiveDataFormat_label.Name = "RS485_ReceiveDataFormat_label";
            this.RS485_ReceiveDataFormat_label.Size = new System.Drawing.Size(73, 15);
            this.RS485_ReceiveDataFormat_label.TabIndex = 1;
            this.RS485_ReceiveDataFormat_label.Text = "Data format";
            // 
            // RS485_ReceiveDataFormat_comboBox
            // 
            this.RS485_ReceiveDataFormat_comboBox.FormattingEnabled = true;
            this.RS485_ReceiveDataFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS485_ReceiveDataFormat_comboBox.Location = new System.Drawing.Point(160, 14);
            this.RS485_ReceiveDataFormat_comboBox.Name = "RS485_ReceiveDataFormat_comboBox";
            this.RS485_ReceiveDataFormat_comboBox.Size = new System.Drawing.Size(80, 21);
            this.RS485_ReceiveDataFormat_comboBox.TabIndex = 2;
            this.RS485_ReceiveDataFormat_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_ReceiveDataFormat_comboBox_SelectedIndexChanged);
            // 
            // RS485_ClearReceiveDatabutton
            // 
            this.RS485_ClearReceiveDatabutton.Location = new System.Drawing.Point(256, 12);
            this.RS485_ClearReceiveDatabutton.Name = "RS485_ClearReceiveDatabutton";
            this.RS485_ClearReceiveDatabutton.Size = new System.Drawing.Size(62, 25);
            this.RS485_ClearReceiveDatabutton.TabIndex = 3;
            this.RS485_ClearReceiveDatabutton.Text = "Clear";
            this.RS485_ClearReceiveDatabutton.UseVisualStyleBackColor = true;
            this.RS485_ClearReceiveDatabutton.Click += new System.EventHandler(this.button20_Click_1);
            // 
            // RS485_ReceiveData_textBox
            // 
            this.RS485_ReceiveData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS485_ReceiveData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS485_ReceiveData_textBox.Location = new System.Drawing.Point(6, 44);
            this.RS485_ReceiveData_textBox.Multiline = true;
            this.RS485_ReceiveData_textBox.Name = "RS485_ReceiveData_textBox";
            this.RS485_ReceiveData_textBox.ReadOnly = true;
            this.RS485_ReceiveData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS485_ReceiveData_textBox.Size = new System.Drawing.Size(312, 252);
            this.RS485_ReceiveData_textBox.TabIndex = 4;
            this.RS485_ReceiveData_textBox.TextChanged += new System.EventHandler(this.RS485_ReceiveData_textBox_TextChanged);
            // 
            // RS485_SendData_button
            // 
            this.RS485_SendData_button.Location = new System.Drawing.Point(4, 346);
            this.RS485_SendData_button.Name = "RS485_SendData_button";
            this.RS485_SendData_button.Size = new System.Drawing.Size(102, 32);
            this.RS485_SendData_button.TabIndex = 7;
            this.RS485_SendData_button.Text = "Send data";
            this.RS485_SendData_button.UseVisualStyleBackColor = true;
            this.RS485_SendData_button.Click += new System.EventHandler(this.RS485_SendData_button_Click);
            // 
            // RS485_Auto_checkBox
            // 
            this.RS485_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.RS485_Auto_checkBox.Name = "RS485_Auto_checkBox";
            this.RS485_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.RS485_Auto_checkBox.TabIndex = 8;
            this.RS485_Auto_checkBox.Text = "Auto send";
            this.RS485_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_Auto_checkBox.UseVisualStyleBackColor = true;
            this.RS485_Auto_checkBox.Click += new System.EventHandler(this.RS485CLICK);
            // 
            // RS485_LoaddFile_button
            // 
            this.RS485_LoaddFile_button.Location = new System.Drawing.Point(216, 346);
            this.RS485_LoaddFile_button.Name = "RS485_LoaddFile_button";
            this.RS485_LoaddFile_button.Size = new System.Drawing.Size(102, 32);
            this.RS485_LoaddFile_button.TabIndex = 9;
            this.RS485_LoaddFile_button.Text = "Load file";
            this.RS485_LoaddFile_button.UseVisualStyleBackColor = true;
            this.RS485_LoaddFile_button.Click += new System.EventHandler(this.RS485_LoaddFile_button_Click);
            // 
            // RS485_SaveToFile_button
            // 
            this.RS485_SaveToFile_button.Location = new System.Drawing.Point(322, 346);
            this.RS485_SaveToFile_button.Name = "RS485_SaveToFile_button";
            this.RS485_SaveToFile_button.Size = new System.Drawing.Size(122, 32);
            this.RS485_SaveToFile_button.TabIndex = 10;
            this.RS485_SaveToFile_button.Text = "Save to file";
            this.RS485_SaveToFile_button.UseVisualStyleBackColor = true;
            this.RS485_SaveToFile_button.Click += new System.EventHandler(this.RS485_SaveToFile_button_Click);
            // 
            // RS485_LogFile_checkBox
            // 
            this.RS485_LogFile_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_LogFile_checkBox.Location = new System.Drawing.Point(448, 346);
            this.RS485_LogFile_checkBox.Name = "RS485_LogFile_checkBox";
            this.RS485_LogFile_checkBox.Size = new System.Drawing.Size(122, 32);
            this.RS485_LogFile_checkBox.TabIndex = 11;
            this.RS485_LogFile_checkBox.Text = "Log to file";
            this.RS485_LogFile_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_LogFile_checkBox.UseVisualStyleBackColor = true;
            this.RS485_LogFile_checkBox.CheckedChanged += new System.EventHandler(this.RS485_LogFile_checkBox_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.groupBox42);
            this.groupBox38.Location = new System.Drawing.Point(6, 220);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(310, 80);
            this.groupBox38.TabIndex = 5;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "";
            this.groupBox38.Visible = false;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.RS485_Refresh_button);
            this.groupBox42.Controls.Add(this.RS485_Save_button);
            this.groupBox42.Controls.Add(this.label54);
            this.groupBox42.Controls.Add(this.RS485_SavePath_textBox29);
            this.groupBox42.Location = new System.Drawing.Point(3, 8);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(300, 70);
            this.groupBox42.TabIndex = 0;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "";
            // 
            // RS485_Refresh_button
            // 
            this.RS485_Refresh_button.Location = new System.Drawing.Point(6, 6);
            this.RS485_Refresh_button.Name = "RS485_Refresh_button";
            this.RS485_Refresh_button.Size = new System.Drawing.Size(75, 23);
            this.RS485_Refresh_button.TabIndex = 0;
            this.RS485_Refresh_button.Text = "";
            this.RS485_Refresh_button.UseVisualStyleBackColor = true;
            // 
            // RS485_Save_button
            // 
            this.RS485_Save_button.Location = new System.Drawing.Point(6, 30);
            this.RS485_Save_button.Name = "RS485_Save_button";
            this.RS485_Save_button.Size = new System.Drawing.Size(75, 23);
            this.RS485_Save_button.TabIndex = 1;
            this.RS485_Save_button.Text = "";
            this.RS485_Save_button.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 54);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(60, 13);
            this.label54.TabIndex = 2;
            this.label54.Text = "";
            // 
            // RS485_SavePath_textBox29
            // 
            this.RS485_SavePath_textBox29.Location = new System.Drawing.Point(6, 78);
            this.RS485_SavePath_textBox29.Name = "RS485_SavePath_textBox29";
            this.RS485_SavePath_textBox29.Size = new System.Drawing.Size(100, 20);
            this.RS485_SavePath_textBox29.TabIndex = 3;
            // 
            // RS232_Data_panel
            // 
            this.RS232_Data_panel.Controls.Add(this.label51);
            this.RS232_Data_panel.Controls.Add(this.RS232_InterfaceDatacomboBox);
            this.RS232_Data_panel.Controls.Add(this.label191);
            this.RS232_Data_panel.Controls.Add(this.RS232_ONcheckBox);
            this.RS232_Data_panel.Controls.Add(this.RS232_OFFcheckBox);
            this.RS232_Data_panel.Controls.Add(this.groupBox21);
            this.RS232_Data_panel.Controls.Add(this.groupBox18);
            this.RS232_Data_panel.Controls.Add(this.RS232_SendDatabutton);
            this.RS232_Data_panel.Controls.Add(this.RS232_Auto_checkBox);
            this.RS232_Data_panel.Controls.Add(this.RS232_LoadFilebutton);
            this.RS232_Data_panel.Controls.Add(this.RS232_SaveFile_button);
            this.RS232_Data_panel.Controls.Add(this.RS232_LogFilecheckBox);
            this.RS232_Data_panel.Controls.Add(this.button3);
            this.RS232_Data_panel.Controls.Add(this.button6);
            this.RS232_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.RS232_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232_Data_panel.Location = new System.Drawing.Point(10, 10);
            this.RS232_Data_panel.Name = "RS232_Data_panel";
            this.RS232_Data_panel.Size = new System.Drawing.Size(665, 390);
            this.RS232_Data_panel.TabIndex = 11;
            this.RS232_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS232_Data_panel_Paint);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(60, 15);
            this.label51.TabIndex = 0;
            this.label51.Text = "Interface";
            // 
            // RS232_InterfaceDatacomboBox
            // 
            this.RS232_InterfaceDatacomboBox.FormattingEnabled = true;
            this.RS232_InterfaceDatacomboBox.Location = new System.Drawing.Point(70, 5);
            this.RS232_InterfaceDatacomboBox.Name = "RS232_InterfaceDatacomboBox";
            this.RS232_InterfaceDatacomboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_InterfaceDatacomboBox.TabIndex = 1;
            this.RS232_InterfaceDatacomboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_InterfaceDatacomboBox_SelectedIndexChanged);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(214, 9);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(67, 15);
            this.label191.TabIndex = 2;
            this.label191.Text = "Connection";
            // 
            // RS232_ONcheckBox
            // 
            this.RS232_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS232_ONcheckBox.Location = new System.Drawing.Point(290, 3);
            this.RS232_ONcheckBox.Name = "RS232_ONcheckBox";
            this.RS232_ONcheckBox.Size = new System.Drawing.Size(44, 26);
            this.RS232_ONcheckBox.TabIndex = 3;
            this.RS232_ONcheckBox.Text = "ON";
            this.RS232_ONcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS232_ONcheckBox.UseVisualStyleBackColor = true;
            this.RS232_ONcheckBox.CheckedChanged += new System.EventHandler(this.RS232_ONcheckBox_CheckedChanged);
            // 
            // RS232_OFFcheckBox
            // 
            this.RS232_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS232_OFFcheckBox.Location = new System.Drawing.Point(338, 3);
            this.RS232_OFFcheckBox.Name = "RS232_OFFcheckBox";
            this.RS232_OFFcheckBox.Size = new System.Drawing.Size(44, 26);
            this.RS232_OFFcheckBox.TabIndex = 4;
            this.RS232_OFFcheckBox.Text = "OFF";
            this.RS232_OFFcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS232_OFFcheckBox.UseVisualStyleBackColor = true;
            this.RS232_OFFcheckBox.CheckedChanged += new System.EventHandler(this.RS232_OFFcheckBox_CheckedChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.RS232_SendDatalabel);
            this.groupBox21.Controls.Add(this.label58);
            this.groupBox21.Controls.Add(this.RS232_SendDataFormatcomboBox);
            this.groupBox21.Controls.Add(this.RS232_ClearSendbutton);
            this.groupBox21.Controls.Add(this.RS232_SendData_textBox);
            this.groupBox21.Location = new System.Drawing.Point(4, 34);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(324, 304);
            this.groupBox21.TabIndex = 5;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "";
            // 
            // RS232_SendDatalabel
            // 
            this.RS232_SendDatalabel.AutoSize = true;
            this.RS232_SendDatalabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RS232_SendDatalabel.Location = new System.Drawing.Point(6, 16);
            this.RS232_SendDatalabel.Name = "RS232_SendDatalabel";
            this.RS232_SendDatalabel.Size = new System.Drawing.Size(29, 15);
            this.RS232_SendDatalabel.TabIndex = 0;
            this.RS232_SendDatalabel.Text = "Send";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(80, 18);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(73, 15);
            this.label58.TabIndex = 1;
            this.label58.Text = "Data format";
            // 
            // RS232_SendDataFormatcomboBox
            // 
            this.RS232_SendDataFormatcomboBox.FormattingEnabled = true;
            this.RS232_SendDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS232_SendDataFormatcomboBox.Location = new System.Drawing.Point(160, 14);
            this.RS232_SendDataFormatcomboBox.Name = "RS232_SendDataFormatcomboBox";
            this.RS232_SendDataFormatcomboBox.Size = new System.Drawing.Size(80, 21);
            this.RS232_SendDataFormatcomboBox.TabIndex = 2;
            this.RS232_SendDataFormatcomboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_SendDataFormatcomboBox_SelectedIndexChanged);
            // 
            // RS232_ClearSendbutton
            // 
            this.RS232_ClearSendbutton.Location = new System.Drawing.Point(256, 12);
            this.RS232_ClearSendbutton.Name = "RS232_ClearSendbutton";
            this.RS232_ClearSendbutton.Size = new System.Drawing.Size(62, 25);
            this.RS232_ClearSendbutton.TabIndex = 3;
            this.RS232_ClearSendbutton.Text = "Clear";
            this.RS232_ClearSendbutton.UseVisualStyleBackColor = true;
            this.RS232_ClearSendbutton.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // RS232_SendData_textBox
            // 
            this.RS232_SendData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS232_SendData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS232_SendData_textBox.Location = new System.Drawing.Point(6, 44);
            this.RS232_SendData_textBox.Multiline = true;
            this.RS232_SendData_textBox.Name = "RS232_SendData_textBox";
            this.RS232_SendData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS232_SendData_textBox.Size = new System.Drawing.Size(312, 252);
            this.RS232_SendData_textBox.TabIndex = 4;
            this.RS232_SendData_textBox.TextChanged += new System.EventHandler(this.RS232_SendData_textBox_TextChanged);
            this.RS232_SendData_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232_SendData_KeyPress);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label56);
            this.groupBox18.Controls.Add(this.RS232_ReceivecomboBox);
            this.groupBox18.Controls.Add(this.RS232_ClearReceivebutton);
            this.groupBox18.Controls.Add(this.RS232_ReceiveData_textBox);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Location = new System.Drawing.Point(334, 34);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(324, 304);
            this.groupBox18.TabIndex = 6;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Receive";
            this.groupBox18.Enter += new System.EventHandler(this.groupBox18_Enter);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(80, 18);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(73, 15);
            this.label56.TabIndex = 0;
            this.label56.Text = "Data format";
            // 
            // RS232_ReceivecomboBox
            // 
            this.RS232_ReceivecomboBox.FormattingEnabled = true;
            this.RS232_ReceivecomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS232_ReceivecomboBox.Location = new System.Drawing.Point(160, 14);
            this.RS232_ReceivecomboBox.Name = "RS232_ReceivecomboBox";
            this.RS232_ReceivecomboBox.Size = new System.Drawing.Size(80, 21);
            this.RS232_ReceivecomboBox.TabIndex = 1;
            this.RS232_ReceivecomboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // RS232_ClearReceivebutton
            // 
            this.RS232_ClearReceivebutton.Location = new System.Drawing.Point(256, 12);
            this.RS232_ClearReceivebutton.Name = "RS232_ClearReceivebutton";
            this.RS232_ClearReceivebutton.Size = new System.Drawing.Size(62, 25);
            this.RS232_ClearReceivebutton.TabIndex = 2;
            this.RS232_ClearReceivebutton.Text = "Clear";
            this.RS232_ClearReceivebutton.UseVisualStyleBackColor = true;
            this.RS232_ClearReceivebutton.Click += new System.EventHandler(this.button20_Click_2);
            // 
            // RS232_ReceiveData_textBox
            // 
            this.RS232_ReceiveData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS232_ReceiveData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS232_ReceiveData_textBox.Location = new System.Drawing.Point(6, 44);
            this.RS232_ReceiveData_textBox.Multiline = true;
            this.RS232_ReceiveData_textBox.Name = "RS232_ReceiveData_textBox";
            this.RS232_ReceiveData_textBox.ReadOnly = true;
            this.RS232_ReceiveData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS232_ReceiveData_textBox.Size = new System.Drawing.Size(312, 252);
            this.RS232_ReceiveData_textBox.TabIndex = 3;
            this.RS232_ReceiveData_textBox.TextChanged += new System.EventHandler(this.RS232_ReceiveData_textBox_TextChanged);
            // 
            // RS232_SendDatabutton
            // 
            this.RS232_SendDatabutton.Location = new System.Drawing.Point(4, 346);
            this.RS232_SendDatabutton.Name = "RS232_SendDatabutton";
            this.RS232_SendDatabutton.Size = new System.Drawing.Size(102, 32);
            this.RS232_SendDatabutton.TabIndex = 7;
            this.RS232_SendDatabutton.Text = "Send data";
            this.RS232_SendDatabutton.UseVisualStyleBackColor = true;
            this.RS232_SendDatabutton.Click += new System.EventHandler(this.RS232_SendDatabutton_Click);
            // 
            // RS232_Auto_checkBox
            // 
            this.RS232_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS232_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.RS232_Auto_checkBox.Name = "RS232_Auto_checkBox";
            this.RS232_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.RS232_Auto_checkBox.TabIndex = 8;
            this.RS232_Auto_checkBox.Text = "Auto send";
            this.RS232_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS232_Auto_checkBox.UseVisualStyleBackColor = true;
            this.RS232_Auto_checkBox.Click += new System.EventHandler(this.RS232Click);
            // 
            // RS232_LoadFilebutton
            // 
            this.RS232_LoadFilebutton.Location = new System.Drawing.Point(216, 346);
            this.RS232_LoadFilebutton.Name = "RS232_LoadFilebutton";
            this.RS232_LoadFilebutton.Size = new System.Drawing.Size(102, 32);
            this.RS232_LoadFilebutton.TabIndex = 9;
            this.RS232_LoadFilebutton.Text = "Load file";
            this.RS232_LoadFilebutton.UseVisualStyleBackColor = true;
            this.RS232_LoadFilebutton.Click += new System.EventHandler(this.RS232_LoadFilebutton_Click);
            // 
            // RS232_SaveFile_button
            // 
            this.RS232_SaveFile_button.Location = new System.Drawing.Point(322, 346);
            this.RS232_SaveFile_button.Name = "RS232_SaveFile_button";
            this.RS232_SaveFile_button.Size = new System.Drawing.Size(122, 32);
            this.RS232_SaveFile_button.TabIndex = 10;
            this.RS232_SaveFile_button.Text = "Save to file";
            this.RS232_SaveFile_button.UseVisualStyleBackColor = true;
            this.RS232_SaveFile_button.Click += new System.EventHandler(this.RS232_SaveFile_button_Click);
            // 
            // RS232_LogFilecheckBox
            // 
            this.RS232_LogFilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS232_LogFilecheckBox.Location = new System.Drawing.Point(448, 346);
            this.RS232_LogFilecheckBox.Name = "RS232_LogFilecheckBox";
            this.RS232_LogFilecheckBox.Size = new System.Drawing.Size(122, 32);
            this.RS232_LogFilecheckBox.TabIndex = 11;
            this.RS232_LogFilecheckBox.Text = "Log to file";
            this.RS232_LogFilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS232_LogFilecheckBox.UseVisualStyleBackColor = true;
            this.RS232_LogFilecheckBox.CheckedChanged += new System.EventHandler(this.RS232_LogFilecheckBox_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(400, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(480, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 13;
            this.button6.Text = "";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Location = new System.Drawing.Point(6, 220);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(310, 80);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "";
            this.groupBox19.Visible = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button4);
            this.groupBox20.Controls.Add(this.button5);
            this.groupBox20.Controls.Add(this.label57);
            this.groupBox20.Controls.Add(this.textBox5);
            this.groupBox20.Location = new System.Drawing.Point(3, 8);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(300, 70);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 0;
            this.button4.Text = "";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 30);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 54);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(60, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(6, 78);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.TabIndex = 3;
            // 
            // CAN1_Data_panel
            // 
            this.CAN1_Data_panel.Controls.Add(this.label63);
            this.CAN1_Data_panel.Controls.Add(this.CANInterfacecomboBox);
            this.CAN1_Data_panel.Controls.Add(this.groupBox30);
            this.CAN1_Data_panel.Controls.Add(this.groupBox27);
            this.CAN1_Data_panel.Controls.Add(this.CAN1_SendData_Button);
            this.CAN1_Data_panel.Controls.Add(this.CAN1_Auto_checkBox);
            this.CAN1_Data_panel.Controls.Add(this.CAN1_LoadFilebutton);
            this.CAN1_Data_panel.Controls.Add(this.CAN1_SaveFile_button);
            this.CAN1_Data_panel.Controls.Add(this.CAN1_LogFilebutton);
            this.CAN1_Data_panel.Controls.Add(this.groupBox22);
            this.CAN1_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.CAN1_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN1_Data_panel.Location = new System.Drawing.Point(10, 10);
            this.CAN1_Data_panel.Name = "CAN1_Data_panel";
            this.CAN1_Data_panel.Size = new System.Drawing.Size(665, 390);
            this.CAN1_Data_panel.TabIndex = 12;
            this.CAN1_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN1_Data_panel_Paint);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 9);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 15);
            this.label63.TabIndex = 0;
            this.label63.Text = "Interface";
            // 
            // CANInterfacecomboBox
            // 
            this.CANInterfacecomboBox.FormattingEnabled = true;
            this.CANInterfacecomboBox.Location = new System.Drawing.Point(70, 5);
            this.CANInterfacecomboBox.Name = "CANInterfacecomboBox";
            this.CANInterfacecomboBox.Size = new System.Drawing.Size(130, 21);
            this.CANInterfacecomboBox.TabIndex = 1;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label115);
            this.groupBox30.Controls.Add(this.label66);
            this.groupBox30.Controls.Add(this.CAN1_SendDataFormatcomboBox);
            this.groupBox30.Controls.Add(this.CAN1_Clearbutton);
            this.groupBox30.Controls.Add(this.CAN1_Send_TextBox);
            this.groupBox30.Location = new System.Drawing.Point(4, 34);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(324, 304);
            this.groupBox30.TabIndex = 2;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(6, 16);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(29, 15);
            this.label115.TabIndex = 0;
            this.label115.Text = "Send";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(80, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(73, 15);
            this.label66.TabIndex = 1;
            this.label66.Text = "Data format";
            // 
            // CAN1_SendDataFormatcomboBox
            // 
            this.CAN1_SendDataFormatcomboBox.FormattingEnabled = true;
            this.CAN1_SendDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.CAN1_SendDataFormatcomboBox.Location = new System.Drawing.Point(160, 14);
            this.CAN1_SendDataFormatcomboBox.Name = "CAN1_SendDataFormatcomboBox";
            this.CAN1_SendDataFormatcomboBox.Size = new System.Drawing.Size(80, 21);
            this.CAN1_SendDataFormatcomboBox.TabIndex = 2;
            this.CAN1_SendDataFormatcomboBox.Text = "ASCII";
            // 
            // CAN1_Clearbutton
            // 
            this.CAN1_Clearbutton.Location = new System.Drawing.Point(256, 12);
            this.CAN1_Clearbutton.Name = "CAN1_Clearbutton";
            this.CAN1_Clearbutton.Size = new System.Drawing.Size(62, 25);
            this.CAN1_Clearbutton.TabIndex = 3;
            this.CAN1_Clearbutton.Text = "Clear";
            this.CAN1_Clearbutton.UseVisualStyleBackColor = true;
            this.CAN1_Clearbutton.Click += new System.EventHandler(this.CAN1_Clearbutton_Click);
            // 
            // CAN1_Send_TextBox
            // 
            this.CAN1_Send_TextBox.BackColor = System.Drawing.Color.Black;
            this.CAN1_Send_TextBox.ForeColor = System.Drawing.Color.Lime;
            this.CAN1_Send_TextBox.Location = new System.Drawing.Point(6, 44);
            this.CAN1_Send_TextBox.Multiline = true;
            this.CAN1_Send_TextBox.Name = "CAN1_Send_TextBox";
            this.CAN1_Send_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN1_Send_TextBox.Size = new System.Drawing.Size(312, 252);
            this.CAN1_Send_TextBox.TabIndex = 4;
            this.CAN1_Send_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN1_SendData_KeyPress);
            this.CAN1_Send_TextBox.TextChanged += new System.EventHandler(this.CAN1_Send_TextBox_TextChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label114);
            this.groupBox27.Controls.Add(this.label64);
            this.groupBox27.Controls.Add(this.CAN1_ReceiveDataFormatcomboBox);
            this.groupBox27.Controls.Add(this.CAN1_ClearReceivebutton);
            this.groupBox27.Controls.Add(this.CAN1_Receive_textbox);
            this.groupBox27.Controls.Add(this.groupBox28);
            this.groupBox27.Location = new System.Drawing.Point(334, 34);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(324, 304);
            this.groupBox27.TabIndex = 3;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(6, 16);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(48, 15);
            this.label114.TabIndex = 0;
            this.label114.Text = "Receive";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(80, 18);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(73, 15);
            this.label64.TabIndex = 1;
            this.label64.Text = "Data format";
            // 
            // CAN1_ReceiveDataFormatcomboBox
            // 
            this.CAN1_ReceiveDataFormatcomboBox.FormattingEnabled = true;
            this.CAN1_ReceiveDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.CAN1_ReceiveDataFormatcomboBox.Location = new System.Drawing.Point(160, 14);
            this.CAN1_ReceiveDataFormatcomboBox.Name = "CAN1_ReceiveDataFormatcomboBox";
            this.CAN1_ReceiveDataFormatcomboBox.Size = new System.Drawing.Size(80, 21);
            this.CAN1_ReceiveDataFormatcomboBox.TabIndex = 2;
            this.CAN1_ReceiveDataFormatcomboBox.Text = "ASCII";
            // 
            // CAN1_ClearReceivebutton
            // 
            this.CAN1_ClearReceivebutton.Location = new System.Drawing.Point(256, 12);
            this.CAN1_ClearReceivebutton.Name = "CAN1_ClearReceivebutton";
            this.CAN1_ClearReceivebutton.Size = new System.Drawing.Size(62, 25);
            this.CAN1_ClearReceivebutton.TabIndex = 3;
            this.CAN1_ClearReceivebutton.Text = "Clear";
            this.CAN1_ClearReceivebutton.UseVisualStyleBackColor = true;
            this.CAN1_ClearReceivebutton.Click += new System.EventHandler(this.CAN1_ClearReceivebutton_Click);
            // 
            // CAN1_Receive_textbox
            // 
            this.CAN1_Receive_textbox.BackColor = System.Drawing.Color.Black;
            this.CAN1_Receive_textbox.ForeColor = System.Drawing.Color.Lime;
            this.CAN1_Receive_textbox.Location = new System.Drawing.Point(6, 44);
            this.CAN1_Receive_textbox.Multiline = true;
            this.CAN1_Receive_textbox.Name = "CAN1_Receive_textbox";
            this.CAN1_Receive_textbox.ReadOnly = true;
            this.CAN1_Receive_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN1_Receive_textbox.Size = new System.Drawing.Size(312, 252);
            this.CAN1_Receive_textbox.TabIndex = 4;
            this.CAN1_Receive_textbox.TextChanged += new System.EventHandler(this.CAN1_Receive_textbox_TextChanged);
            // 
            // CAN1_SendData_Button
            // 
            this.CAN1_SendData_Button.Location = new System.Drawing.Point(4, 346);
            this.CAN1_SendData_Button.Name = "CAN1_SendData_Button";
            this.CAN1_SendData_Button.Size = new System.Drawing.Size(102, 32);
            this.CAN1_SendData_Button.TabIndex = 4;
            this.CAN1_SendData_Button.Text = "Send data";
            this.CAN1_SendData_Button.UseVisualStyleBackColor = true;
            this.CAN1_SendData_Button.Click += new System.EventHandler(this.CAN1_SendDatabutton_Click);
            // 
            // CAN1_Auto_checkBox
            // 
            this.CAN1_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN1_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.CAN1_Auto_checkBox.Name = "CAN1_Auto_checkBox";
            this.CAN1_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.CAN1_Auto_checkBox.TabIndex = 5;
            this.CAN1_Auto_checkBox.Text = "Auto send";
            this.CAN1_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN1_Auto_checkBox.UseVisualStyleBackColor = true;
            this.CAN1_Auto_checkBox.CheckedChanged += new System.EventHandler(this.CAN1_Auto_checkBox_CheckedChanged);
            // 
            // CAN1_LoadFilebutton
            // 
            this.CAN1_LoadFilebutton.Location = new System.Drawing.Point(216, 346);
            this.CAN1_LoadFilebutton.Name = "CAN1_LoadFilebutton";
            this.CAN1_LoadFilebutton.Size = new System.Drawing.Size(102, 32);
            this.CAN1_LoadFilebutton.TabIndex = 6;
            this.CAN1_LoadFilebutton.Text = "Load file";
            this.CAN1_LoadFilebutton.UseVisualStyleBackColor = true;
            this.CAN1_LoadFilebutton.Click += new System.EventHandler(this.CAN1_LoadFilebutton_Click);
            // 
            // CAN1_SaveFile_button
            // 
            this.CAN1_SaveFile_button.Location = new System.Drawing.Point(322, 346);
            this.CAN1_SaveFile_button.Name = "CAN1_SaveFile_button";
            this.CAN1_SaveFile_button.Size = new System.Drawing.Size(122, 32);
            this.CAN1_SaveFile_button.TabIndex = 7;
            this.CAN1_SaveFile_button.Text = "Save to file";
            this.CAN1_SaveFile_button.UseVisualStyleBackColor = true;
            this.CAN1_SaveFile_button.Click += new System.EventHandler(this.CAN1_SaveFile_button_Click);
            // 
            // CAN1_LogFilebutton
            // 
            this.CAN1_LogFilebutton.Location = new System.Drawing.Point(448, 346);
            this.CAN1_LogFilebutton.Name = "CAN1_LogFilebutton";
            this.CAN1_LogFilebutton.Size = new System.Drawing.Size(122, 32);
            this.CAN1_LogFilebutton.TabIndex = 8;
            this.CAN1_LogFilebutton.Text = "";
            this.CAN1_LogFilebutton.UseVisualStyleBackColor = true;
            this.CAN1_LogFilebutton.Visible = false;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.groupBox29);
            this.groupBox28.Location = new System.Drawing.Point(6, 220);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(310, 80);
            this.groupBox28.TabIndex = 5;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "";
            this.groupBox28.Visible = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.button34);
            this.groupBox29.Controls.Add(this.button35);
            this.groupBox29.Controls.Add(this.label65);
            this.groupBox29.Controls.Add(this.textBox12);
            this.groupBox29.Location = new System.Drawing.Point(3, 8);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(300, 70);
            this.groupBox29.TabIndex = 0;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "";
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(6, 6);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(75, 23);
            this.button34.TabIndex = 0;
            this.button34.Text = "";
            this.button34.UseVisualStyleBackColor = true;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(6, 30);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(75, 23);
            this.button35.TabIndex = 1;
            this.button35.Text = "";
            this.button35.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(6, 54);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(60, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(6, 78);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(100, 20);
            this.textBox12.TabIndex = 3;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.button22);
            this.groupBox22.Controls.Add(this.button23);
            this.groupBox22.Controls.Add(this.button24);
            this.groupBox22.Controls.Add(this.comboBox9);
            this.groupBox22.Controls.Add(this.label59);
            this.groupBox22.Controls.Add(this.button25);
            this.groupBox22.Controls.Add(this.comboBox10);
            this.groupBox22.Controls.Add(this.label60);
            this.groupBox22.Controls.Add(this.groupBox24);
            this.groupBox22.Controls.Add(this.textBox10);
            this.groupBox22.Controls.Add(this.button28);
            this.groupBox22.Controls.Add(this.button29);
            this.groupBox22.Controls.Add(this.checkBox4);
            this.groupBox22.Controls.Add(this.label62);
            this.groupBox22.Controls.Add(this.comboBox11);
            this.groupBox22.Controls.Add(this.textBox11);
            this.groupBox22.Location = new System.Drawing.Point(400, 4);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(250, 30);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "";
            this.groupBox22.Visible = false;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(6, 6);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(75, 23);
            this.button22.TabIndex = 0;
            this.button22.Text = "";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(6, 30);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 23);
            this.button23.TabIndex = 1;
            this.button23.Text = "";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(6, 54);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 2;
            this.button24.Text = "";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(6, 78);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(100, 21);
            this.comboBox9.TabIndex = 3;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 102);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 13);
            this.label59.TabIndex = 4;
            this.label59.Text = "";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(6, 126);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(75, 23);
            this.button25.TabIndex = 5;
            this.button25.Text = "";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(6, 150);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(100, 21);
            this.comboBox10.TabIndex = 6;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(6, 174);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 13);
            this.label60.TabIndex = 7;
            this.label60.Text = "";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.groupBox25);
            this.groupBox24.Location = new System.Drawing.Point(6, 198);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(200, 80);
            this.groupBox24.TabIndex = 8;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.button26);
            this.groupBox25.Controls.Add(this.button27);
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.textBox9);
            this.groupBox25.Location = new System.Drawing.Point(3, 8);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(190, 70);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(6, 6);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 23);
            this.button26.TabIndex = 0;
            this.button26.Text = "";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(6, 30);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(75, 23);
            this.button27.TabIndex = 1;
            this.button27.Text = "";
            this.button27.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 54);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 13);
            this.label61.TabIndex = 2;
            this.label61.Text = "";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(6, 78);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(100, 20);
            this.textBox9.TabIndex = 3;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(6, 230);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(100, 20);
            this.textBox10.TabIndex = 9;
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(6, 254);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 23);
            this.button28.TabIndex = 10;
            this.button28.Text = "";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(6, 278);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 23);
            this.button29.TabIndex = 11;
            this.button29.Text = "";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(6, 302);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(100, 20);
            this.checkBox4.TabIndex = 12;
            this.checkBox4.Text = "";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 326);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(60, 13);
            this.label62.TabIndex = 13;
            this.label62.Text = "";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(6, 350);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(100, 21);
            this.comboBox11.TabIndex = 14;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(6, 374);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(100, 20);
            this.textBox11.TabIndex = 15;
            // 
            // LVDS_Data_panel
            // 
            this.LVDS_Data_panel.Controls.Add(this.LVDS_Interfacelabel);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_InterfacecomboBox);
            this.LVDS_Data_panel.Controls.Add(this.label67);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_ONcheckBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_OFFcheckBox);
            this.LVDS_Data_panel.Controls.Add(this.groupBox36);
            this.LVDS_Data_panel.Controls.Add(this.groupBox31);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_SendData_button);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_Auto_checkBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_LoadFilebutton);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_SaveToFile_button);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_LogFilecheckBox);
            this.LVDS_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.LVDS_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVDS_Data_panel.Location = new System.Drawing.Point(10, 10);
            this.LVDS_Data_panel.Name = "LVDS_Data_panel";
            this.LVDS_Data_panel.Size = new System.Drawing.Size(665, 390);
            this.LVDS_Data_panel.TabIndex = 13;
            this.LVDS_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.LVDS_Data_panel_Paint);
            // 
            // LVDS_Interfacelabel
            // 
            this.LVDS_Interfacelabel.AutoSize = true;
            this.LVDS_Interfacelabel.Location = new System.Drawing.Point(6, 9);
            this.LVDS_Interfacelabel.Name = "LVDS_Interfacelabel";
            this.LVDS_Interfacelabel.Size = new System.Drawing.Size(60, 15);
            this.LVDS_Interfacelabel.TabIndex = 0;
            this.LVDS_Interfacelabel.Text = "Interface";
            // 
            // LVDS_InterfacecomboBox
            // 
            this.LVDS_InterfacecomboBox.FormattingEnabled = true;
            this.LVDS_InterfacecomboBox.Location = new System.Drawing.Point(70, 5);
            this.LVDS_InterfacecomboBox.Name = "LVDS_InterfacecomboBox";
            this.LVDS_InterfacecomboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_InterfacecomboBox.TabIndex = 1;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(214, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 15);
            this.label67.TabIndex = 2;
            this.label67.Text = "Connection";
            // 
            // LVDS_ONcheckBox
            // 
            this.LVDS_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_ONcheckBox.Location = new System.Drawing.Point(290, 3);
            this.LVDS_ONcheckBox.Name = "LVDS_ONcheckBox";
            this.LVDS_ONcheckBox.Size = new System.Drawing.Size(44, 26);
            this.LVDS_ONcheckBox.TabIndex = 3;
            this.LVDS_ONcheckBox.Text = "ON";
            this.LVDS_ONcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_ONcheckBox.UseVisualStyleBackColor = true;
            this.LVDS_ONcheckBox.CheckedChanged += new System.EventHandler(this.LVDS_ONcheckBox_CheckedChanged);
            // 
            // LVDS_OFFcheckBox
            // 
            this.LVDS_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_OFFcheckBox.Location = new System.Drawing.Point(338, 3);
            this.LVDS_OFFcheckBox.Name = "LVDS_OFFcheckBox";
            this.LVDS_OFFcheckBox.Size = new System.Drawing.Size(44, 26);
            this.LVDS_OFFcheckBox.TabIndex = 4;
            this.LVDS_OFFcheckBox.Text = "OFF";
            this.LVDS_OFFcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_OFFcheckBox.UseVisualStyleBackColor = true;
            this.LVDS_OFFcheckBox.CheckedChanged += new System.EventHandler(this.LVDS_OFFcheckBox_CheckedChanged);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label113);
            this.groupBox36.Controls.Add(this.LVDS_SendDatFormat_label);
            this.groupBox36.Controls.Add(this.LVDS_SendDatFormat_comboBox);
            this.groupBox36.Controls.Add(this.LVDS_ClearSendbutton);
            this.groupBox36.Controls.Add(this.LVDS_SendData_textbox);
            this.groupBox36.Location = new System.Drawing.Point(4, 34);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(324, 304);
            this.groupBox36.TabIndex = 5;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(6, 16);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(29, 15);
            this.label113.TabIndex = 0;
            this.label113.Text = "Send";
            // 
            // LVDS_SendDatFormat_label
            // 
            this.LVDS_SendDatFormat_label.AutoSize = true;
            this.LVDS_SendDatFormat_label.Location = new System.Drawing.Point(80, 18);
            this.LVDS_SendDatFormat_label.Name = "LVDS_SendDatFormat_label";
            this.LVDS_SendDatFormat_label.Size = new System.Drawing.Size(73, 15);
            this.LVDS_SendDatFormat_label.TabIndex = 1;
            this.LVDS_SendDatFormat_label.Text = "Data format";
            // 
            // LVDS_SendDatFormat_comboBox
            // 
            this.LVDS_SendDatFormat_comboBox.FormattingEnabled = true;
            this.LVDS_SendDatFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.LVDS_SendDatFormat_comboBox.Location = new System.Drawing.Point(160, 14);
            this.LVDS_SendDatFormat_comboBox.Name = "LVDS_SendDatFormat_comboBox";
            this.LVDS_SendDatFormat_comboBox.Size = new System.Drawing.Size(80, 21);
            this.LVDS_SendDatFormat_comboBox.TabIndex = 2;
            this.LVDS_SendDatFormat_comboBox.SelectedIndexChanged += new System.EventHandler(this.LVDS_SendDatFormat_comboBox_SelectedIndexChanged);
            // 
            // LVDS_ClearSendbutton
            // 
            this.LVDS_ClearSendbutton.Location = new System.Drawing.Point(256, 12);
            this.LVDS_ClearSendbutton.Name = "LVDS_ClearSendbutton";
            this.LVDS_ClearSendbutton.Size = new System.Drawing.Size(62, 25);
            this.LVDS_ClearSendbutton.TabIndex = 3;
            this.LVDS_ClearSendbutton.Text = "Clear";
            this.LVDS_ClearSendbutton.UseVisualStyleBackColor = true;
            this.LVDS_ClearSendbutton.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // LVDS_SendData_textbox
            // 
            this.LVDS_SendData_textbox.BackColor = System.Drawing.Color.Black;
            this.LVDS_SendData_textbox.ForeColor = System.Drawing.Color.Lime;
            this.LVDS_SendData_textbox.Location = new System.Drawing.Point(6, 44);
            this.LVDS_SendData_textbox.Multiline = true;
            this.LVDS_SendData_textbox.Name = "LVDS_SendData_textbox";
            this.LVDS_SendData_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LVDS_SendData_textbox.Size = new System.Drawing.Size(312, 252);
            this.LVDS_SendData_textbox.TabIndex = 4;
            this.LVDS_SendData_textbox.TextChanged += new System.EventHandler(this.LVDS_SendData_textbox_TextChanged);
            this.LVDS_SendData_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_SendData_Keypress);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label71);
            this.groupBox31.Controls.Add(this.LVDS_ReceiveDataFormatlabel);
            this.groupBox31.Controls.Add(this.LVDS_ReceiveDataFormat_comboBox);
            this.groupBox31.Controls.Add(this.LVDS_ReceiveDatabutton);
            this.groupBox31.Controls.Add(this.LVDS_ReceiveData_textbox);
            this.groupBox31.Controls.Add(this.groupBox33);
            this.groupBox31.Location = new System.Drawing.Point(334, 34);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(324, 304);
            this.groupBox31.TabIndex = 6;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(6, 16);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(48, 15);
            this.label71.TabIndex = 0;
            this.label71.Text = "Receive";
            // 
            // LVDS_ReceiveDataFormatlabel
            // 
            this.LVDS_ReceiveDataFormatlabel.AutoSize = true;
            this.LVDS_ReceiveDataFormatlabel.Location = new System.Drawing.Point(80, 18);
            this.LVDS_ReceiveDataFormatlabel.Name = "LVDS_ReceiveDataFormatlabel";
            this.LVDS_ReceiveDataFormatlabel.Size = new System.Drawing.Size(73, 15);
            this.LVDS_ReceiveDataFormatlabel.TabIndex = 1;
            this.LVDS_ReceiveDataFormatlabel.Text = "Data format";
            // 
            // LVDS_ReceiveDataFormat_comboBox
            // 
            this.LVDS_ReceiveDataFormat_comboBox.FormattingEnabled = true;
            this.LVDS_ReceiveDataFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.LVDS_ReceiveDataFormat_comboBox.Location = new System.Drawing.Point(160, 14);
            this.LVDS_ReceiveDataFormat_comboBox.Name = "LVDS_ReceiveDataFormat_comboBox";
            this.LVDS_ReceiveDataFormat_comboBox.Size = new System.Drawing.Size(80, 21);
            this.LVDS_ReceiveDataFormat_comboBox.TabIndex = 2;
            this.LVDS_ReceiveDataFormat_comboBox.SelectedIndexChanged += new System.EventHandler(this.LVDS_ReceiveDataFormat_comboBox_SelectedIndexChanged);
            // 
            // LVDS_ReceiveDatabutton
            // 
            this.LVDS_ReceiveDatabutton.Location = new System.Drawing.Point(256, 12);
            this.LVDS_ReceiveDatabutton.Name = "LVDS_ReceiveDatabutton";
            this.LVDS_ReceiveDatabutton.Size = new System.Drawing.Size(62, 25);
            this.LVDS_ReceiveDatabutton.TabIndex = 3;
            this.LVDS_ReceiveDatabutton.Text = "Clear";
            this.LVDS_ReceiveDatabutton.UseVisualStyleBackColor = true;
            this.LVDS_ReceiveDatabutton.Click += new System.EventHandler(this.LVDS_ReceiveDatabutton_Click);
            // 
            // LVDS_ReceiveData_textbox
            // 
            this.LVDS_ReceiveData_textbox.BackColor = System.Drawing.Color.Black;
            this.LVDS_ReceiveData_textbox.ForeColor = System.Drawing.Color.Lime;
            this.LVDS_ReceiveData_textbox.Location = new System.Drawing.Point(6, 44);
            this.LVDS_ReceiveData_textbox.Multiline = true;
            this.LVDS_ReceiveData_textbox.Name = "LVDS_ReceiveData_textbox";
            this.LVDS_ReceiveData_textbox.ReadOnly = true;
            this.LVDS_ReceiveData_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LVDS_ReceiveData_textbox.Size = new System.Drawing.Size(312, 252);
            this.LVDS_ReceiveData_textbox.TabIndex = 4;
            this.LVDS_ReceiveData_textbox.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            // 
            // LVDS_SendData_button
            // 
            this.LVDS_SendData_button.Location = new System.Drawing.Point(4, 346);
            this.LVDS_SendData_button.Name = "LVDS_SendData_button";
            this.LVDS_SendData_button.Size = new System.Drawing.Size(102, 32);
            this.LVDS_SendData_button.TabIndex = 7;
            this.LVDS_SendData_button.Text = "Send data";
            this.LVDS_SendData_button.UseVisualStyleBackColor = true;
            this.LVDS_SendData_button.Click += new System.EventHandler(this.LVDS_SendData_button_Click);
            // 
            // LVDS_Auto_checkBox
            // 
            this.LVDS_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.LVDS_Auto_checkBox.Name = "LVDS_Auto_checkBox";
            this.LVDS_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.LVDS_Auto_checkBox.TabIndex = 8;
            this.LVDS_Auto_checkBox.Text = "Auto send";
            this.LVDS_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_Auto_checkBox.UseVisualStyleBackColor = true;
            this.LVDS_Auto_checkBox.Click += new System.EventHandler(this.LVDS_Auto_Click);
            this.LVDS_Auto_checkBox.CheckedChanged += new System.EventHandler(this.LVDS_Auto_checkBox_CheckedChanged);
            // 
            // LVDS_LoadFilebutton
            // 
            this.LVDS_LoadFilebutton.Location = new System.Drawing.Point(216, 346);
            this.LVDS_LoadFilebutton.Name = "LVDS_LoadFilebutton";
            this.LVDS_LoadFilebutton.Size = new System.Drawing.Size(102, 32);
            this.LVDS_LoadFilebutton.TabIndex = 9;
            this.LVDS_LoadFilebutton.Text = "Load file";
            this.LVDS_LoadFilebutton.UseVisualStyleBackColor = true;
            this.LVDS_LoadFilebutton.Click += new System.EventHandler(this.LVDS_LoadFilebutton_Click);
            // 
            // LVDS_SaveToFile_button
            // 
            this.LVDS_SaveToFile_button.Location = new System.Drawing.Point(322, 346);
            this.LVDS_SaveToFile_button.Name = "LVDS_SaveToFile_button";
            this.LVDS_SaveToFile_button.Size = new System.Drawing.Size(122, 32);
            this.LVDS_SaveToFile_button.TabIndex = 10;
            this.LVDS_SaveToFile_button.Text = "Save to file";
            this.LVDS_SaveToFile_button.UseVisualStyleBackColor = true;
            this.LVDS_SaveToFile_button.Click += new System.EventHandler(this.LVDS_Save_button_Click);
            // 
            // LVDS_LogFilecheckBox
            // 
            this.LVDS_LogFilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_LogFilecheckBox.Location = new System.Drawing.Point(448, 346);
            this.LVDS_LogFilecheckBox.Name = "LVDS_LogFilecheckBox";
            this.LVDS_LogFilecheckBox.Size = new System.Drawing.Size(122, 32);
            this.LVDS_LogFilecheckBox.TabIndex = 11;
            this.LVDS_LogFilecheckBox.Text = "Log to file";
            this.LVDS_LogFilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_LogFilecheckBox.UseVisualStyleBackColor = true;
            this.LVDS_LogFilecheckBox.CheckedChanged += new System.EventHandler(this.LVDS_LogFilecheckBox_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.groupBox35);
            this.groupBox33.Location = new System.Drawing.Point(6, 220);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(310, 80);
            this.groupBox33.TabIndex = 5;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "";
            this.groupBox33.Visible = false;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.button42);
            this.groupBox35.Controls.Add(this.button43);
            this.groupBox35.Controls.Add(this.label69);
            this.groupBox35.Controls.Add(this.textBox15);
            this.groupBox35.Location = new System.Drawing.Point(3, 8);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(300, 70);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(6, 6);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(75, 23);
            this.button42.TabIndex = 0;
            this.button42.Text = "";
            this.button42.UseVisualStyleBackColor = true;
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(6, 30);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(75, 23);
            this.button43.TabIndex = 1;
            this.button43.Text = "";
            this.button43.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 54);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(60, 13);
            this.label69.TabIndex = 2;
            this.label69.Text = "";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(6, 78);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(100, 20);
            this.textBox15.TabIndex = 3;
            // 
            // SPI_Data_panel
            // 
            this.SPI_Data_panel.Controls.Add(this.SPI_Interfacelabel);
            this.SPI_Data_panel.Controls.Add(this.SPI_InterfacecomboBox);
            this.SPI_Data_panel.Controls.Add(this.label112);
            this.SPI_Data_panel.Controls.Add(this.SPI_ONcheckBox);
            this.SPI_Data_panel.Controls.Add(this.SPI_OFFcheckBox);
            this.SPI_Data_panel.Controls.Add(this.groupBox43);
            this.SPI_Data_panel.Controls.Add(this.groupBox39);
            this.SPI_Data_panel.Controls.Add(this.SPI_SendDatabutton);
            this.SPI_Data_panel.Controls.Add(this.SPI_Auto_checkBox);
            this.SPI_Data_panel.Controls.Add(this.SPI_LoadFilebutton);
            this.SPI_Data_panel.Controls.Add(this.SPI_SaveFilebutton);
            this.SPI_Data_panel.Controls.Add(this.SPI_LogFilecheckBox);
            this.SPI_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.SPI_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPI_Data_panel.Location = new System.Drawing.Point(10, 10);
            this.SPI_Data_panel.Name = "SPI_Data_panel";
            this.SPI_Data_panel.Size = new System.Drawing.Size(665, 390);
            this.SPI_Data_panel.TabIndex = 14;
            this.SPI_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.SPI_Data_panel_Paint);
            // 
            // SPI_Interfacelabel
            // 
            this.SPI_Interfacelabel.AutoSize = true;
            this.SPI_Interfacelabel.Location = new System.Drawing.Point(6, 9);
            this.SPI_Interfacelabel.Name = "SPI_Interfacelabel";
            this.SPI_Interfacelabel.Size = new System.Drawing.Size(60, 15);
            this.SPI_Interfacelabel.TabIndex = 0;
            this.SPI_Interfacelabel.Text = "Interface";
            // 
            // SPI_InterfacecomboBox
            // 
            this.SPI_InterfacecomboBox.FormattingEnabled = true;
            this.SPI_InterfacecomboBox.Location = new System.Drawing.Point(70, 5);
            this.SPI_InterfacecomboBox.Name = "SPI_InterfacecomboBox";
            this.SPI_InterfacecomboBox.Size = new System.Drawing.Size(130, 21);
            this.SPI_InterfacecomboBox.TabIndex = 1;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(214, 9);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(67, 15);
            this.label112.TabIndex = 2;
            this.label112.Text = "Connection";
            // 
            // SPI_ONcheckBox
            // 
            this.SPI_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_ONcheckBox.Location = new System.Drawing.Point(290, 3);
            this.SPI_ONcheckBox.Name = "SPI_ONcheckBox";
            this.SPI_ONcheckBox.Size = new System.Drawing.Size(44, 26);
            this.SPI_ONcheckBox.TabIndex = 3;
            this.SPI_ONcheckBox.Text = "ON";
            this.SPI_ONcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_ONcheckBox.UseVisualStyleBackColor = true;
            this.SPI_ONcheckBox.CheckedChanged += new System.EventHandler(this.SPI_ONcheckBox_CheckedChanged);
            // 
            // SPI_OFFcheckBox
            // 
            this.SPI_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_OFFcheckBox.Location = new System.Drawing.Point(338, 3);
            this.SPI_OFFcheckBox.Name = "SPI_OFFcheckBox";
            this.SPI_OFFcheckBox.Size = new System.Drawing.Size(44, 26);
            this.SPI_OFFcheckBox.TabIndex = 4;
            this.SPI_OFFcheckBox.Text = "OFF";
            this.SPI_OFFcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_OFFcheckBox.UseVisualStyleBackColor = true;
            this.SPI_OFFcheckBox.CheckedChanged += new System.EventHandler(this.SPI_OFFcheckBox_CheckedChanged);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.label1);
            this.groupBox43.Controls.Add(this.label74);
            this.groupBox43.Controls.Add(this.SPI_SendDataFormatcomboBox);
            this.groupBox43.Controls.Add(this.SPI_ClearSendbutton);
            this.groupBox43.Controls.Add(this.SPI_SendData_textBox);
            this.groupBox43.Location = new System.Drawing.Point(4, 34);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(324, 304);
            this.groupBox43.TabIndex = 5;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(80, 18);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(73, 15);
            this.label74.TabIndex = 1;
            this.label74.Text = "Data format";
            // 
            // SPI_SendDataFormatcomboBox
            // 
            this.SPI_SendDataFormatcomboBox.FormattingEnabled = true;
            this.SPI_SendDataFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.SPI_SendDataFormatcomboBox.Location = new System.Drawing.Point(160, 14);
            this.SPI_SendDataFormatcomboBox.Name = "SPI_SendDataFormatcomboBox";
            this.SPI_SendDataFormatcomboBox.Size = new System.Drawing.Size(80, 21);
            this.SPI_SendDataFormatcomboBox.TabIndex = 2;
            // 
            // SPI_ClearSendbutton
            // 
            this.SPI_ClearSendbutton.Location = new System.Drawing.Point(256, 12);
            this.SPI_ClearSendbutton.Name = "SPI_ClearSendbutton";
            this.SPI_ClearSendbutton.Size = new System.Drawing.Size(62, 25);
            this.SPI_ClearSendbutton.TabIndex = 3;
            this.SPI_ClearSendbutton.Text = "Clear";
            this.SPI_ClearSendbutton.UseVisualStyleBackColor = true;
            this.SPI_ClearSendbutton.Click += new System.EventHandler(this.SPI_ClearSendbutton_Click);
            // 
            // SPI_SendData_textBox
            // 
            this.SPI_SendData_textBox.BackColor = System.Drawing.Color.Black;
            this.SPI_SendData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.SPI_SendData_textBox.Location = new System.Drawing.Point(6, 44);
            this.SPI_SendData_textBox.Multiline = true;
            this.SPI_SendData_textBox.Name = "SPI_SendData_textBox";
            this.SPI_SendData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPI_SendData_textBox.Size = new System.Drawing.Size(312, 252);
            this.SPI_SendData_textBox.TabIndex = 4;
            this.SPI_SendData_textBox.TextChanged += new System.EventHandler(this.SPI_SendData_textBox_TextChanged);
            this.SPI_SendData_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPI_SendData_KeyPress);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.label110);
            this.groupBox39.Controls.Add(this.label72);
            this.groupBox39.Controls.Add(this.SPI_ReceiveFormatcomboBox);
            this.groupBox39.Controls.Add(this.SPI_ClearReceivebutton);
            this.groupBox39.Controls.Add(this.SPI_ReceiveData_textBox);
            this.groupBox39.Controls.Add(this.groupBox40);
            this.groupBox39.Location = new System.Drawing.Point(334, 34);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(324, 304);
            this.groupBox39.TabIndex = 6;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(6, 16);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(48, 15);
            this.label110.TabIndex = 0;
            this.label110.Text = "Receive";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(80, 18);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(73, 15);
            this.label72.TabIndex = 1;
            this.label72.Text = "Data format";
            // 
            // SPI_ReceiveFormatcomboBox
            // 
            this.SPI_ReceiveFormatcomboBox.FormattingEnabled = true;
            this.SPI_ReceiveFormatcomboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.SPI_ReceiveFormatcomboBox.Location = new System.Drawing.Point(160, 14);
            this.SPI_ReceiveFormatcomboBox.Name = "SPI_ReceiveFormatcomboBox";
            this.SPI_ReceiveFormatcomboBox.Size = new System.Drawing.Size(80, 21);
            this.SPI_ReceiveFormatcomboBox.TabIndex = 2;
            this.SPI_ReceiveFormatcomboBox.SelectedIndexChanged += new System.EventHandler(this.SPI_ReceiveFormatcomboBox_SelectedIndexChanged);
            // 
            // SPI_ClearReceivebutton
            // 
            this.SPI_ClearReceivebutton.Location = new System.Drawing.Point(256, 12);
            this.SPI_ClearReceivebutton.Name = "SPI_ClearReceivebutton";
            this.SPI_ClearReceivebutton.Size = new System.Drawing.Size(62, 25);
            this.SPI_ClearReceivebutton.TabIndex = 3;
            this.SPI_ClearReceivebutton.Text = "Clear";
            this.SPI_ClearReceivebutton.UseVisualStyleBackColor = true;
            this.SPI_ClearReceivebutton.Click += new System.EventHandler(this.SPI_ClearReceivebutton_Click);
            // 
            // SPI_ReceiveData_textBox
            // 
            this.SPI_ReceiveData_textBox.BackColor = System.Drawing.Color.Black;
            this.SPI_ReceiveData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.SPI_ReceiveData_textBox.Location = new System.Drawing.Point(6, 44);
            this.SPI_ReceiveData_textBox.Multiline = true;
            this.SPI_ReceiveData_textBox.Name = "SPI_ReceiveData_textBox";
            this.SPI_ReceiveData_textBox.ReadOnly = true;
            this.SPI_ReceiveData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPI_ReceiveData_textBox.Size = new System.Drawing.Size(312, 252);
            this.SPI_ReceiveData_textBox.TabIndex = 4;
            this.SPI_ReceiveData_textBox.TextChanged += new System.EventHandler(this.textBox20_TextChanged);
            // 
            // SPI_SendDatabutton
            // 
            this.SPI_SendDatabutton.Location = new System.Drawing.Point(4, 346);
            this.SPI_SendDatabutton.Name = "SPI_SendDatabutton";
            this.SPI_SendDatabutton.Size = new System.Drawing.Size(102, 32);
            this.SPI_SendDatabutton.TabIndex = 7;
            this.SPI_SendDatabutton.Text = "Send data";
            this.SPI_SendDatabutton.UseVisualStyleBackColor = true;
            this.SPI_SendDatabutton.Click += new System.EventHandler(this.SPI_SendDatabutton_Click);
            // 
            // SPI_Auto_checkBox
            // 
            this.SPI_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.SPI_Auto_checkBox.Name = "SPI_Auto_checkBox";
            this.SPI_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.SPI_Auto_checkBox.TabIndex = 8;
            this.SPI_Auto_checkBox.Text = "Auto send";
            this.SPI_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_Auto_checkBox.UseVisualStyleBackColor = true;
            this.SPI_Auto_checkBox.CheckedChanged += new System.EventHandler(this.SPI_Auto_checkBox_CheckedChanged);
            this.SPI_Auto_checkBox.Click += new System.EventHandler(this.SPI_Auto_Click);
            // 
            // SPI_LoadFilebutton
            // 
            this.SPI_LoadFilebutton.Location = new System.Drawing.Point(216, 346);
            this.SPI_LoadFilebutton.Name = "SPI_LoadFilebutton";
            this.SPI_LoadFilebutton.Size = new System.Drawing.Size(102, 32);
            this.SPI_LoadFilebutton.TabIndex = 9;
            this.SPI_LoadFilebutton.Text = "Load file";
            this.SPI_LoadFilebutton.UseVisualStyleBackColor = true;
            this.SPI_LoadFilebutton.Click += new System.EventHandler(this.SPI_LoadFilebutton_Click);
            // 
            // SPI_SaveFilebutton
            // 
            this.SPI_SaveFilebutton.Location = new System.Drawing.Point(322, 346);
            this.SPI_SaveFilebutton.Name = "SPI_SaveFilebutton";
            this.SPI_SaveFilebutton.Size = new System.Drawing.Size(122, 32);
            this.SPI_SaveFilebutton.TabIndex = 10;
            this.SPI_SaveFilebutton.Text = "Save to file";
            this.SPI_SaveFilebutton.UseVisualStyleBackColor = true;
            this.SPI_SaveFilebutton.Click += new System.EventHandler(this.button11_Click);
            // 
            // SPI_LogFilecheckBox
            // 
            this.SPI_LogFilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SPI_LogFilecheckBox.Location = new System.Drawing.Point(448, 346);
            this.SPI_LogFilecheckBox.Name = "SPI_LogFilecheckBox";
            this.SPI_LogFilecheckBox.Size = new System.Drawing.Size(122, 32);
            this.SPI_LogFilecheckBox.TabIndex = 11;
            this.SPI_LogFilecheckBox.Text = "Log to file";
            this.SPI_LogFilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPI_LogFilecheckBox.UseVisualStyleBackColor = true;
            this.SPI_LogFilecheckBox.CheckedChanged += new System.EventHandler(this.SPI_LogFilecheckBox_CheckedChanged);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.groupBox41);
            this.groupBox40.Location = new System.Drawing.Point(6, 220);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(310, 80);
            this.groupBox40.TabIndex = 5;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "";
            this.groupBox40.Visible = false;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.button50);
            this.groupBox41.Controls.Add(this.button51);
            this.groupBox41.Controls.Add(this.label73);
            this.groupBox41.Controls.Add(this.textBox19);
            this.groupBox41.Location = new System.Drawing.Point(3, 8);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(300, 70);
            this.groupBox41.TabIndex = 0;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "";
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(6, 6);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(75, 23);
            this.button50.TabIndex = 0;
            this.button50.Text = "";
            this.button50.UseVisualStyleBackColor = true;
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(6, 30);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(75, 23);
            this.button51.TabIndex = 1;
            this.button51.Text = "";
            this.button51.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 54);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(60, 13);
            this.label73.TabIndex = 2;
            this.label73.Text = "";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(6, 78);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(100, 20);
            this.textBox19.TabIndex = 3;
            // 
            // CAN0_DataTransferpanel
            // 
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_Interfacelabel);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0Data_InterfacecomboBox);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_ON_checkBox);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_OFF_checkBox);
            this.CAN0_DataTransferpanel.Controls.Add(this.groupBox65);
            this.CAN0_DataTransferpanel.Controls.Add(this.groupBox62);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_SendDatabutton);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_Auto_checkBox);
            this.CAN0_DataTransferpanel.Controls.Add(this.LoadFILECan0);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_SaveToFilebutton);
            this.CAN0_DataTransferpanel.Controls.Add(this.CAN0_logfilecheckBox);
            this.CAN0_DataTransferpanel.BackColor = System.Drawing.Color.LightGray;
            this.CAN0_DataTransferpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_DataTransferpanel.Location = new System.Drawing.Point(12, 22);
            this.CAN0_DataTransferpanel.Name = "CAN0_DataTransferpanel";
            this.CAN0_DataTransferpanel.Size = new System.Drawing.Size(665, 395);
            this.CAN0_DataTransferpanel.TabIndex = 15;
            this.CAN0_DataTransferpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN0_DataTransferpanel_Paint);
            // 
            // CAN0_Interfacelabel
            // 
            this.CAN0_Interfacelabel.AutoSize = true;
            this.CAN0_Interfacelabel.Location = new System.Drawing.Point(6, 9);
            this.CAN0_Interfacelabel.Name = "CAN0_Interfacelabel";
            this.CAN0_Interfacelabel.Size = new System.Drawing.Size(60, 15);
            this.CAN0_Interfacelabel.TabIndex = 0;
            this.CAN0_Interfacelabel.Text = "Interface";
            // 
            // CAN0Data_InterfacecomboBox
            // 
            this.CAN0Data_InterfacecomboBox.FormattingEnabled = true;
            this.CAN0Data_InterfacecomboBox.Location = new System.Drawing.Point(70, 5);
            this.CAN0Data_InterfacecomboBox.Name = "CAN0Data_InterfacecomboBox";
            this.CAN0Data_InterfacecomboBox.Size = new System.Drawing.Size(130, 21);
            this.CAN0Data_InterfacecomboBox.TabIndex = 1;
            // 
            // CAN0_ON_checkBox
            // 
            this.CAN0_ON_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_ON_checkBox.Location = new System.Drawing.Point(290, 3);
            this.CAN0_ON_checkBox.Name = "CAN0_ON_checkBox";
            this.CAN0_ON_checkBox.Size = new System.Drawing.Size(44, 26);
            this.CAN0_ON_checkBox.TabIndex = 2;
            this.CAN0_ON_checkBox.Text = "ON";
            this.CAN0_ON_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_ON_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_ON_checkBox.CheckedChanged += new System.EventHandler(this.CAN0_ON_checkBox_CheckedChanged);
            // 
            // CAN0_OFF_checkBox
            // 
            this.CAN0_OFF_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_OFF_checkBox.Location = new System.Drawing.Point(338, 3);
            this.CAN0_OFF_checkBox.Name = "CAN0_OFF_checkBox";
            this.CAN0_OFF_checkBox.Size = new System.Drawing.Size(44, 26);
            this.CAN0_OFF_checkBox.TabIndex = 3;
            this.CAN0_OFF_checkBox.Text = "OFF";
            this.CAN0_OFF_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_OFF_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_OFF_checkBox.CheckedChanged += new System.EventHandler(this.CAN0_OFF_checkBox_CheckedChanged);
            // 
            // groupBox65
            // 
            this.groupBox65.Controls.Add(this.CAN0_ClearSend_button);
            this.groupBox65.Controls.Add(this.panel14);
            this.groupBox65.Controls.Add(this.label111);
            this.groupBox65.Controls.Add(this.panel17);
            this.groupBox65.Controls.Add(this.CAN0_Send_TextBox);
            this.groupBox65.Controls.Add(this.panel12);
            this.groupBox65.Location = new System.Drawing.Point(4, 34);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(324, 304);
            this.groupBox65.TabIndex = 4;
            this.groupBox65.TabStop = false;
            this.groupBox65.Text = "";
            // 
            // CAN0_ClearSend_button
            // 
            this.CAN0_ClearSend_button.Location = new System.Drawing.Point(256, 12);
            this.CAN0_ClearSend_button.Name = "CAN0_ClearSend_button";
            this.CAN0_ClearSend_button.Size = new System.Drawing.Size(62, 25);
            this.CAN0_ClearSend_button.TabIndex = 0;
            this.CAN0_ClearSend_button.Text = "Clear";
            this.CAN0_ClearSend_button.UseVisualStyleBackColor = true;
            this.CAN0_ClearSend_button.Click += new System.EventHandler(this.CAN0_ClearSend_button_Click);
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.CAN0_ClearReceive_button);
            this.groupBox62.Controls.Add(this.CAN0_Receive_textbox);
            this.groupBox62.Controls.Add(this.panel13);
            this.groupBox62.Controls.Add(this.label109);
            this.groupBox62.Controls.Add(this.groupBox63);
            this.groupBox62.Location = new System.Drawing.Point(334, 34);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(324, 304);
            this.groupBox62.TabIndex = 5;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "";
            // 
            // CAN0_ClearReceive_button
            // 
            this.CAN0_ClearReceive_button.Location = new System.Drawing.Point(256, 12);
            this.CAN0_ClearReceive_button.Name = "CAN0_ClearReceive_button";
            this.CAN0_ClearReceive_button.Size = new System.Drawing.Size(62, 25);
            this.CAN0_ClearReceive_button.TabIndex = 0;
            this.CAN0_ClearReceive_button.Text = "Clear";
            this.CAN0_ClearReceive_button.UseVisualStyleBackColor = true;
            this.CAN0_ClearReceive_button.Click += new System.EventHandler(this.CAN0_ClearReceive_button_Click);
            // 
            // CAN0_Receive_textbox
            // 
            this.CAN0_Receive_textbox.BackColor = System.Drawing.Color.Black;
            this.CAN0_Receive_textbox.ForeColor = System.Drawing.Color.Lime;
            this.CAN0_Receive_textbox.Location = new System.Drawing.Point(6, 44);
            this.CAN0_Receive_textbox.Multiline = true;
            this.CAN0_Receive_textbox.Name = "CAN0_Receive_textbox";
            this.CAN0_Receive_textbox.ReadOnly = true;
            this.CAN0_Receive_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN0_Receive_textbox.Size = new System.Drawing.Size(312, 252);
            this.CAN0_Receive_textbox.TabIndex = 1;
            this.CAN0_Receive_textbox.TextChanged += new System.EventHandler(this.CAN0_Receive_textbox_TextChanged);
            // 
            // CAN0_SendDatabutton
            // 
            this.CAN0_SendDatabutton.Location = new System.Drawing.Point(4, 346);
            this.CAN0_SendDatabutton.Name = "CAN0_SendDatabutton";
            this.CAN0_SendDatabutton.Size = new System.Drawing.Size(102, 32);
            this.CAN0_SendDatabutton.TabIndex = 6;
            this.CAN0_SendDatabutton.Text = "Send data";
            this.CAN0_SendDatabutton.UseVisualStyleBackColor = true;
            this.CAN0_SendDatabutton.Click += new System.EventHandler(this.CAN0_SendDatabutton_Click);
            // 
            // CAN0_Auto_checkBox
            // 
            this.CAN0_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.CAN0_Auto_checkBox.Name = "CAN0_Auto_checkBox";
            this.CAN0_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.CAN0_Auto_checkBox.TabIndex = 7;
            this.CAN0_Auto_checkBox.Text = "Auto send";
            this.CAN0_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_Auto_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_Auto_checkBox.CheckedChanged += new System.EventHandler(this.CAN0_Auto_checkBox_CheckedChanged);
            this.CAN0_Auto_checkBox.Click += new System.EventHandler(this.CAN0AutoClick);
            // 
            // LoadFILECan0
            // 
            this.LoadFILECan0.Appearance = System.Windows.Forms.Appearance.Button;
            this.LoadFILECan0.Location = new System.Drawing.Point(216, 346);
            this.LoadFILECan0.Name = "LoadFILECan0";
            this.LoadFILECan0.Size = new System.Drawing.Size(102, 32);
            this.LoadFILECan0.TabIndex = 8;
            this.LoadFILECan0.Text = "Load file";
            this.LoadFILECan0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LoadFILECan0.UseVisualStyleBackColor = true;
            this.LoadFILECan0.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged_1);
            // 
            // CAN0_SaveToFilebutton
            // 
            this.CAN0_SaveToFilebutton.Location = new System.Drawing.Point(322, 346);
            this.CAN0_SaveToFilebutton.Name = "CAN0_SaveToFilebutton";
            this.CAN0_SaveToFilebutton.Size = new System.Drawing.Size(122, 32);
            this.CAN0_SaveToFilebutton.TabIndex = 9;
            this.CAN0_SaveToFilebutton.Text = "Save to file";
            this.CAN0_SaveToFilebutton.UseVisualStyleBackColor = true;
            this.CAN0_SaveToFilebutton.Click += new System.EventHandler(this.button73_Click);
            // 
            // CAN0_logfilecheckBox
            // 
            this.CAN0_logfilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_logfilecheckBox.Location = new System.Drawing.Point(448, 346);
            this.CAN0_logfilecheckBox.Name = "CAN0_logfilecheckBox";
            this.CAN0_logfilecheckBox.Size = new System.Drawing.Size(122, 32);
            this.CAN0_logfilecheckBox.TabIndex = 10;
            this.CAN0_logfilecheckBox.Text = "Log to file";
            this.CAN0_logfilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_logfilecheckBox.UseVisualStyleBackColor = true;
            this.CAN0_logfilecheckBox.CheckedChanged += new System.EventHandler(this.CAN0_logfilecheckBox_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label108);
            this.panel14.Location = new System.Drawing.Point(6, 12);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(60, 24);
            this.panel14.TabIndex = 1;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(0, 4);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(29, 15);
            this.label108.TabIndex = 0;
            this.label108.Text = "Send";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(70, 18);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(167, 15);
            this.label111.TabIndex = 2;
            this.label111.Text = "one ID:DATA frame per line";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label70);
            this.panel17.Controls.Add(this.textBox8);
            this.panel17.Location = new System.Drawing.Point(6, 40);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(312, 150);
            this.panel17.TabIndex = 3;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(0, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(281, 15);
            this.label70.TabIndex = 0;
            this.label70.Text = "With \"Auto send\", Enter sends the last line:";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.Black;
            this.textBox8.ForeColor = System.Drawing.Color.Lime;
            this.textBox8.Location = new System.Drawing.Point(0, 16);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox8.Size = new System.Drawing.Size(310, 132);
            this.textBox8.TabIndex = 1;
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN_KeyPresstextbox8);
            // 
            // CAN0_Send_TextBox
            // 
            this.CAN0_Send_TextBox.BackColor = System.Drawing.Color.Black;
            this.CAN0_Send_TextBox.ForeColor = System.Drawing.Color.Lime;
            this.CAN0_Send_TextBox.Location = new System.Drawing.Point(6, 40);
            this.CAN0_Send_TextBox.Multiline = true;
            this.CAN0_Send_TextBox.Name = "CAN0_Send_TextBox";
            this.CAN0_Send_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN0_Send_TextBox.Size = new System.Drawing.Size(312, 160);
            this.CAN0_Send_TextBox.TabIndex = 4;
            this.CAN0_Send_TextBox.Visible = false;
            this.CAN0_Send_TextBox.TextChanged += new System.EventHandler(this.CAN0_Send_TextBox_TextChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.CommandID1textBox);
            this.panel12.Controls.Add(this.Colon1label);
            this.panel12.Controls.Add(this.Command1textBox);
            this.panel12.Controls.Add(this.CommandID2textBox);
            this.panel12.Controls.Add(this.Colon2label);
            this.panel12.Controls.Add(this.Command2textBox);
            this.panel12.Controls.Add(this.CommandID3textBox);
            this.panel12.Controls.Add(this.Colon3label);
            this.panel12.Controls.Add(this.Command3textBox);
            this.panel12.Controls.Add(this.CommandID4textBox);
            this.panel12.Controls.Add(this.Colon4label);
            this.panel12.Controls.Add(this.Command4textBox);
            this.panel12.Controls.Add(this.CommandID5textBox);
            this.panel12.Controls.Add(this.Colon5label);
            this.panel12.Controls.Add(this.Command5textBox);
            this.panel12.Location = new System.Drawing.Point(6, 194);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(312, 104);
            this.panel12.TabIndex = 5;
            // 
            // CommandID1textBox
            // 
            this.CommandID1textBox.Location = new System.Drawing.Point(0, 0);
            this.CommandID1textBox.Name = "CommandID1textBox";
            this.CommandID1textBox.Size = new System.Drawing.Size(70, 20);
            this.CommandID1textBox.TabIndex = 0;
            this.CommandID1textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID1_Keypress);
            // 
            // Colon1label
            // 
            this.Colon1label.AutoSize = true;
            this.Colon1label.Location = new System.Drawing.Point(74, 3);
            this.Colon1label.Name = "Colon1label";
            this.Colon1label.Size = new System.Drawing.Size(10, 15);
            this.Colon1label.TabIndex = 1;
            this.Colon1label.Text = ":";
            // 
            // Command1textBox
            // 
            this.Command1textBox.Location = new System.Drawing.Point(86, 0);
            this.Command1textBox.Name = "Command1textBox";
            this.Command1textBox.Size = new System.Drawing.Size(160, 20);
            this.Command1textBox.TabIndex = 2;
            this.Command1textBox.TextChanged += new System.EventHandler(this.Command1textBox_TextChanged);
            // 
            // CommandID2textBox
            // 
            this.CommandID2textBox.Location = new System.Drawing.Point(0, 20);
            this.CommandID2textBox.Name = "CommandID2textBox";
            this.CommandID2textBox.Size = new System.Drawing.Size(70, 20);
            this.CommandID2textBox.TabIndex = 3;
            this.CommandID2textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID2_Keypress);
            // 
            // Colon2label
            // 
            this.Colon2label.AutoSize = true;
            this.Colon2label.Location = new System.Drawing.Point(74, 23);
            this.Colon2label.Name = "Colon2label";
            this.Colon2label.Size = new System.Drawing.Size(10, 15);
            this.Colon2label.TabIndex = 4;
            this.Colon2label.Text = ":";
            // 
            // Command2textBox
            // 
            this.Command2textBox.Location = new System.Drawing.Point(86, 20);
            this.Command2textBox.Name = "Command2textBox";
            this.Command2textBox.Size = new System.Drawing.Size(160, 20);
            this.Command2textBox.TabIndex = 5;
            // 
            // CommandID3textBox
            // 
            this.CommandID3textBox.Location = new System.Drawing.Point(0, 40);
            this.CommandID3textBox.Name = "CommandID3textBox";
            this.CommandID3textBox.Size = new System.Drawing.Size(70, 20);
            this.CommandID3textBox.TabIndex = 6;
            this.CommandID3textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID3_Keypress);
            // 
            // Colon3label
            // 
            this.Colon3label.AutoSize = true;
            this.Colon3label.Location = new System.Drawing.Point(74, 43);
            this.Colon3label.Name = "Colon3label";
            this.Colon3label.Size = new System.Drawing.Size(10, 15);
            this.Colon3label.TabIndex = 7;
            this.Colon3label.Text = ":";
            // 
            // Command3textBox
            // 
            this.Command3textBox.Location = new System.Drawing.Point(86, 40);
            this.Command3textBox.Name = "Command3textBox";
            this.Command3textBox.Size = new System.Drawing.Size(160, 20);
            this.Command3textBox.TabIndex = 8;
            // 
            // CommandID4textBox
            // 
            this.CommandID4textBox.Location = new System.Drawing.Point(0, 60);
            this.CommandID4textBox.Name = "CommandID4textBox";
            this.CommandID4textBox.Size = new System.Drawing.Size(70, 20);
            this.CommandID4textBox.TabIndex = 9;
            this.CommandID4textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID4_Keypress);
            // 
            // Colon4label
            // 
            this.Colon4label.AutoSize = true;
            this.Colon4label.Location = new System.Drawing.Point(74, 63);
            this.Colon4label.Name = "Colon4label";
            this.Colon4label.Size = new System.Drawing.Size(10, 15);
            this.Colon4label.TabIndex = 10;
            this.Colon4label.Text = ":";
            // 
            // Command4textBox
            // 
            this.Command4textBox.Location = new System.Drawing.Point(86, 60);
            this.Command4textBox.Name = "Command4textBox";
            this.Command4textBox.Size = new System.Drawing.Size(160, 20);
            this.Command4textBox.TabIndex = 11;
            this.Command4textBox.TextChanged += new System.EventHandler(this.Command4textBox_TextChanged);
            // 
            // CommandID5textBox
            // 
            this.CommandID5textBox.Location = new System.Drawing.Point(0, 80);
            this.CommandID5textBox.Name = "CommandID5textBox";
            this.CommandID5textBox.Size = new System.Drawing.Size(70, 20);
            this.CommandID5textBox.TabIndex = 12;
            this.CommandID5textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID5_Keypress);
            // 
            // Colon5label
            // 
            this.Colon5label.AutoSize = true;
            this.Colon5label.Location = new System.Drawing.Point(74, 83);
            this.Colon5label.Name = "Colon5label";
            this.Colon5label.Size = new System.Drawing.Size(10, 15);
            this.Colon5label.TabIndex = 13;
            this.Colon5label.Text = ":";
            // 
            // Command5textBox
            // 
            this.Command5textBox.Location = new System.Drawing.Point(86, 80);
            this.Command5textBox.Name = "Command5textBox";
            this.Command5textBox.Size = new System.Drawing.Size(160, 20);
            this.Command5textBox.TabIndex = 14;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label105);
            this.panel13.Location = new System.Drawing.Point(6, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(60, 24);
            this.panel13.TabIndex = 2;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(0, 4);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(48, 15);
            this.label105.TabIndex = 0;
            this.label105.Text = "Receive";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(70, 18);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(98, 15);
            this.label109.TabIndex = 3;
            this.label109.Text = "received frames";
            // 
            // groupBox63
            // 
            this.groupBox63.Controls.Add(this.groupBox64);
            this.groupBox63.Location = new System.Drawing.Point(6, 220);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(310, 80);
            this.groupBox63.TabIndex = 4;
            this.groupBox63.TabStop = false;
            this.groupBox63.Text = "";
            this.groupBox63.Visible = false;
            // 
            // groupBox64
            // 
            this.groupBox64.Controls.Add(this.button74);
            this.groupBox64.Controls.Add(this.button75);
            this.groupBox64.Controls.Add(this.label106);
            this.groupBox64.Controls.Add(this.textBox37);
            this.groupBox64.Location = new System.Drawing.Point(3, 8);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(300, 70);
            this.groupBox64.TabIndex = 0;
            this.groupBox64.TabStop = false;
            this.groupBox64.Text = "";
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(6, 6);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(75, 23);
            this.button74.TabIndex = 0;
            this.button74.Text = "";
            this.button74.UseVisualStyleBackColor = true;
            // 
            // button75
            // 
            this.button75.Location = new System.Drawing.Point(6, 30);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(75, 23);
            this.button75.TabIndex = 1;
            this.button75.Text = "";
            this.button75.UseVisualStyleBackColor = true;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(6, 54);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 13);
            this.label106.TabIndex = 2;
            this.label106.Text = "";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(6, 78);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(100, 20);
            this.textBox37.TabIndex = 3;
            // 
            // I2C_Data_panel
            // 
            this.I2C_Data_panel.Controls.Add(this.label117);
            this.I2C_Data_panel.Controls.Add(this.I2C_Data_interfacecomboBox);
            this.I2C_Data_panel.Controls.Add(this.label116);
            this.I2C_Data_panel.Controls.Add(this.I2C_ONcheckBox);
            this.I2C_Data_panel.Controls.Add(this.I2C_OFFcheckBox);
            this.I2C_Data_panel.Controls.Add(this.groupBox66);
            this.I2C_Data_panel.Controls.Add(this.groupBox13);
            this.I2C_Data_panel.Controls.Add(this.I2C_SendDatabutton);
            this.I2C_Data_panel.Controls.Add(this.I2C_Auto_checkBox);
            this.I2C_Data_panel.Controls.Add(this.checkBox7);
            this.I2C_Data_panel.Controls.Add(this.I2C_SaveToFilebutton);
            this.I2C_Data_panel.Controls.Add(this.I2C_logtofilecheckBox);
            this.I2C_Data_panel.Controls.Add(this.groupBox67);
            this.I2C_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.I2C_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.I2C_Data_panel.Location = new System.Drawing.Point(8, 33);
            this.I2C_Data_panel.Name = "I2C_Data_panel";
            this.I2C_Data_panel.Size = new System.Drawing.Size(665, 400);
            this.I2C_Data_panel.TabIndex = 16;
            this.I2C_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.I2C_Data_panel_Paint);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(6, 9);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(60, 15);
            this.label117.TabIndex = 0;
            this.label117.Text = "Interface";
            // 
            // I2C_Data_interfacecomboBox
            // 
            this.I2C_Data_interfacecomboBox.FormattingEnabled = true;
            this.I2C_Data_interfacecomboBox.Location = new System.Drawing.Point(70, 5);
            this.I2C_Data_interfacecomboBox.Name = "I2C_Data_interfacecomboBox";
            this.I2C_Data_interfacecomboBox.Size = new System.Drawing.Size(130, 21);
            this.I2C_Data_interfacecomboBox.TabIndex = 1;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(214, 9);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(67, 15);
            this.label116.TabIndex = 2;
            this.label116.Text = "Connection";
            // 
            // I2C_ONcheckBox
            // 
            this.I2C_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.I2C_ONcheckBox.Location = new System.Drawing.Point(290, 3);
            this.I2C_ONcheckBox.Name = "I2C_ONcheckBox";
            this.I2C_ONcheckBox.Size = new System.Drawing.Size(44, 26);
            this.I2C_ONcheckBox.TabIndex = 3;
            this.I2C_ONcheckBox.Text = "ON";
            this.I2C_ONcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.I2C_ONcheckBox.UseVisualStyleBackColor = true;
            this.I2C_ONcheckBox.CheckedChanged += new System.EventHandler(this.I2C_ONcheckBox_CheckedChanged);
            // 
            // I2C_OFFcheckBox
            // 
            this.I2C_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.I2C_OFFcheckBox.Location = new System.Drawing.Point(338, 3);
            this.I2C_OFFcheckBox.Name = "I2C_OFFcheckBox";
            this.I2C_OFFcheckBox.Size = new System.Drawing.Size(44, 26);
            this.I2C_OFFcheckBox.TabIndex = 4;
            this.I2C_OFFcheckBox.Text = "OFF";
            this.I2C_OFFcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.I2C_OFFcheckBox.UseVisualStyleBackColor = true;
            this.I2C_OFFcheckBox.CheckedChanged += new System.EventHandler(this.I2C_OFFcheckBox_CheckedChanged);
            // 
            // groupBox66
            // 
            this.groupBox66.Controls.Add(this.label121);
            this.groupBox66.Controls.Add(this.I2C_CLEAR_SendDatabutton);
            this.groupBox66.Controls.Add(this.I2C_SendDatatextBox);
            this.groupBox66.Location = new System.Drawing.Point(4, 34);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(324, 242);
            this.groupBox66.TabIndex = 5;
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(6, 16);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(29, 15);
            this.label121.TabIndex = 0;
            this.label121.Text = "Send";
            // 
            // I2C_CLEAR_SendDatabutton
            // 
            this.I2C_CLEAR_SendDatabutton.Location = new System.Drawing.Point(256, 12);
            this.I2C_CLEAR_SendDatabutton.Name = "I2C_CLEAR_SendDatabutton";
            this.I2C_CLEAR_SendDatabutton.Size = new System.Drawing.Size(62, 25);
            this.I2C_CLEAR_SendDatabutton.TabIndex = 1;
            this.I2C_CLEAR_SendDatabutton.Text = "Clear";
            this.I2C_CLEAR_SendDatabutton.UseVisualStyleBackColor = true;
            this.I2C_CLEAR_SendDatabutton.Click += new System.EventHandler(this.button38_Click_1);
            // 
            // I2C_SendDatatextBox
            // 
            this.I2C_SendDatatextBox.BackColor = System.Drawing.Color.Black;
            this.I2C_SendDatatextBox.ForeColor = System.Drawing.Color.Lime;
            this.I2C_SendDatatextBox.Location = new System.Drawing.Point(6, 44);
            this.I2C_SendDatatextBox.Multiline = true;
            this.I2C_SendDatatextBox.Name = "I2C_SendDatatextBox";
            this.I2C_SendDatatextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.I2C_SendDatatextBox.Size = new System.Drawing.Size(312, 190);
            this.I2C_SendDatatextBox.TabIndex = 2;
            this.I2C_SendDatatextBox.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            this.I2C_SendDatatextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2C_SendDataKeyPress);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label118);
            this.groupBox13.Controls.Add(this.I2C_CLEAR_Receivedatabutton);
            this.groupBox13.Controls.Add(this.I2C_ReceiveData_TextBox);
            this.groupBox13.Controls.Add(this.groupBox17);
            this.groupBox13.Location = new System.Drawing.Point(334, 34);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(324, 304);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(6, 16);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(48, 15);
            this.label118.TabIndex = 0;
            this.label118.Text = "Receive";
            // 
            // I2C_CLEAR_Receivedatabutton
            // 
            this.I2C_CLEAR_Receivedatabutton.Location = new System.Drawing.Point(256, 12);
            this.I2C_CLEAR_Receivedatabutton.Name = "I2C_CLEAR_Receivedatabutton";
            this.I2C_CLEAR_Receivedatabutton.Size = new System.Drawing.Size(62, 25);
            this.I2C_CLEAR_Receivedatabutton.TabIndex = 1;
            this.I2C_CLEAR_Receivedatabutton.Text = "Clear";
            this.I2C_CLEAR_Receivedatabutton.UseVisualStyleBackColor = true;
            this.I2C_CLEAR_Receivedatabutton.Click += new System.EventHandler(this.button31_Click_1);
            // 
            // I2C_ReceiveData_TextBox
            // 
            this.I2C_ReceiveData_TextBox.BackColor = System.Drawing.Color.Black;
            this.I2C_ReceiveData_TextBox.ForeColor = System.Drawing.Color.Lime;
            this.I2C_ReceiveData_TextBox.Location = new System.Drawing.Point(6, 44);
            this.I2C_ReceiveData_TextBox.Multiline = true;
            this.I2C_ReceiveData_TextBox.Name = "I2C_ReceiveData_TextBox";
            this.I2C_ReceiveData_TextBox.ReadOnly = true;
            this.I2C_ReceiveData_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.I2C_ReceiveData_TextBox.Size = new System.Drawing.Size(312, 252);
            this.I2C_ReceiveData_TextBox.TabIndex = 2;
            this.I2C_ReceiveData_TextBox.TextChanged += new System.EventHandler(this.I2C_ReceiveData_TextBox_TextChanged);
            // 
            // I2C_SendDatabutton
            // 
            this.I2C_SendDatabutton.Location = new System.Drawing.Point(4, 346);
            this.I2C_SendDatabutton.Name = "I2C_SendDatabutton";
            this.I2C_SendDatabutton.Size = new System.Drawing.Size(102, 32);
            this.I2C_SendDatabutton.TabIndex = 7;
            this.I2C_SendDatabutton.Text = "Send data";
            this.I2C_SendDatabutton.UseVisualStyleBackColor = true;
            this.I2C_SendDatabutton.Click += new System.EventHandler(this.button37_Click);
            // 
            // I2C_Auto_checkBox
            // 
            this.I2C_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.I2C_Auto_checkBox.Location = new System.Drawing.Point(110, 346);
            this.I2C_Auto_checkBox.Name = "I2C_Auto_checkBox";
            this.I2C_Auto_checkBox.Size = new System.Drawing.Size(102, 32);
            this.I2C_Auto_checkBox.TabIndex = 8;
            this.I2C_Auto_checkBox.Text = "Auto send";
            this.I2C_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.I2C_Auto_checkBox.UseVisualStyleBackColor = true;
            this.I2C_Auto_checkBox.Click += new System.EventHandler(this.I2CClick);
            this.I2C_Auto_checkBox.CheckedChanged += new System.EventHandler(this.I2C_Auto_checkBox_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox7.Location = new System.Drawing.Point(216, 346);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(102, 32);
            this.checkBox7.TabIndex = 9;
            this.checkBox7.Text = "Load file";
            this.checkBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged_2);
            // 
            // I2C_SaveToFilebutton
            // 
            this.I2C_SaveToFilebutton.Location = new System.Drawing.Point(322, 346);
            this.I2C_SaveToFilebutton.Name = "I2C_SaveToFilebutton";
            this.I2C_SaveToFilebutton.Size = new System.Drawing.Size(122, 32);
            this.I2C_SaveToFilebutton.TabIndex = 10;
            this.I2C_SaveToFilebutton.Text = "Save to file";
            this.I2C_SaveToFilebutton.UseVisualStyleBackColor = true;
            this.I2C_SaveToFilebutton.Click += new System.EventHandler(this.button11_Click_2);
            // 
            // I2C_logtofilecheckBox
            // 
            this.I2C_logtofilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.I2C_logtofilecheckBox.Location = new System.Drawing.Point(448, 346);
            this.I2C_logtofilecheckBox.Name = "I2C_logtofilecheckBox";
            this.I2C_logtofilecheckBox.Size = new System.Drawing.Size(122, 32);
            this.I2C_logtofilecheckBox.TabIndex = 11;
            this.I2C_logtofilecheckBox.Text = "Log to file";
            this.I2C_logtofilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.I2C_logtofilecheckBox.UseVisualStyleBackColor = true;
            this.I2C_logtofilecheckBox.CheckedChanged += new System.EventHandler(this.I2C_logtofilecheckBox_CheckedChanged);
            // 
            // groupBox67
            // 
            this.groupBox67.Controls.Add(this.label34);
            this.groupBox67.Controls.Add(this.I2C_Mode);
            this.groupBox67.Controls.Add(this.label123);
            this.groupBox67.Controls.Add(this.I2C_WriteReadlabel);
            this.groupBox67.Location = new System.Drawing.Point(4, 280);
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.Size = new System.Drawing.Size(324, 58);
            this.groupBox67.TabIndex = 12;
            this.groupBox67.TabStop = false;
            this.groupBox67.Text = "I2C mode (set on the I2C panel)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 15);
            this.label34.TabIndex = 0;
            this.label34.Text = "Mode";
            // 
            // I2C_Mode
            // 
            this.I2C_Mode.AutoSize = true;
            this.I2C_Mode.Location = new System.Drawing.Point(80, 18);
            this.I2C_Mode.Name = "I2C_Mode";
            this.I2C_Mode.Size = new System.Drawing.Size(98, 15);
            this.I2C_Mode.TabIndex = 1;
            this.I2C_Mode.Text = "Slave or Master";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(8, 36);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(54, 15);
            this.label123.TabIndex = 2;
            this.label123.Text = "R/W flag";
            // 
            // I2C_WriteReadlabel
            // 
            this.I2C_WriteReadlabel.AutoSize = true;
            this.I2C_WriteReadlabel.Location = new System.Drawing.Point(80, 36);
            this.I2C_WriteReadlabel.Name = "I2C_WriteReadlabel";
            this.I2C_WriteReadlabel.Size = new System.Drawing.Size(174, 15);
            this.I2C_WriteReadlabel.TabIndex = 3;
            this.I2C_WriteReadlabel.Text = "Write or Read (Master only)";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox26);
            this.groupBox17.Location = new System.Drawing.Point(6, 220);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(310, 80);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "";
            this.groupBox17.Visible = false;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.button32);
            this.groupBox26.Controls.Add(this.button33);
            this.groupBox26.Controls.Add(this.label120);
            this.groupBox26.Controls.Add(this.textBox6);
            this.groupBox26.Location = new System.Drawing.Point(3, 8);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(300, 70);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(6, 6);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(75, 23);
            this.button32.TabIndex = 0;
            this.button32.Text = "";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(6, 30);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(75, 23);
            this.button33.TabIndex = 1;
            this.button33.Text = "";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(6, 54);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(60, 13);
            this.label120.TabIndex = 2;
            this.label120.Text = "";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(6, 78);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(100, 20);
            this.textBox6.TabIndex = 3;
            // 
            // CAN_ErrFilter_checkBox
            // 
            this.CAN_ErrFilter_checkBox.Location = new System.Drawing.Point(6, 6);
            this.CAN_ErrFilter_checkBox.Name = "CAN_ErrFilter_checkBox";
            this.CAN_ErrFilter_checkBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_ErrFilter_checkBox.TabIndex = 17;
            this.CAN_ErrFilter_checkBox.Text = "";
            this.CAN_ErrFilter_checkBox.UseVisualStyleBackColor = true;
            this.CAN_ErrFilter_checkBox.Visible = false;
            // 
            // ErrMaskListcheckedListBox
            // 
            this.ErrMaskListcheckedListBox.FormattingEnabled = true;
            this.ErrMaskListcheckedListBox.Location = new System.Drawing.Point(6, 30);
            this.ErrMaskListcheckedListBox.Name = "ErrMaskListcheckedListBox";
            this.ErrMaskListcheckedListBox.Size = new System.Drawing.Size(100, 64);
            this.ErrMaskListcheckedListBox.TabIndex = 18;
            this.ErrMaskListcheckedListBox.Visible = false;
            // 
            // checkBox36
            // 
            this.checkBox36.Location = new System.Drawing.Point(6, 54);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(100, 20);
            this.checkBox36.TabIndex = 19;
            this.checkBox36.Text = "";
            this.checkBox36.UseVisualStyleBackColor = true;
            this.checkBox36.Visible = false;
            // 
            // checkBox35
            // 
            this.checkBox35.Location = new System.Drawing.Point(6, 78);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(100, 20);
            this.checkBox35.TabIndex = 20;
            this.checkBox35.Text = "";
            this.checkBox35.UseVisualStyleBackColor = true;
            this.checkBox35.Visible = false;
            // 
            // checkBox34
            // 
            this.checkBox34.Location = new System.Drawing.Point(6, 102);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(100, 20);
            this.checkBox34.TabIndex = 21;
            this.checkBox34.Text = "";
            this.checkBox34.UseVisualStyleBackColor = true;
            this.checkBox34.Visible = false;
            // 
            // checkBox33
            // 
            this.checkBox33.Location = new System.Drawing.Point(6, 126);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(100, 20);
            this.checkBox33.TabIndex = 22;
            this.checkBox33.Text = "";
            this.checkBox33.UseVisualStyleBackColor = true;
            this.checkBox33.Visible = false;
            // 
            // checkBox32
            // 
            this.checkBox32.Location = new System.Drawing.Point(6, 150);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(100, 20);
            this.checkBox32.TabIndex = 23;
            this.checkBox32.Text = "";
            this.checkBox32.UseVisualStyleBackColor = true;
            this.checkBox32.Visible = false;
            // 
            // checkBox30
            // 
            this.checkBox30.Location = new System.Drawing.Point(6, 174);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(100, 20);
            this.checkBox30.TabIndex = 24;
            this.checkBox30.Text = "";
            this.checkBox30.UseVisualStyleBackColor = true;
            this.checkBox30.Visible = false;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 198);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 13);
            this.label52.TabIndex = 25;
            this.label52.Text = "";
            this.label52.Visible = false;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 222);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(60, 13);
            this.label48.TabIndex = 26;
            this.label48.Text = "";
            this.label48.Visible = false;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 246);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(60, 13);
            this.label46.TabIndex = 27;
            this.label46.Text = "";
            this.label46.Visible = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 270);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 28;
            this.label45.Text = "";
            this.label45.Visible = false;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 294);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 29;
            this.label40.Text = "";
            this.label40.Visible = false;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 318);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 13);
            this.label39.TabIndex = 30;
            this.label39.Text = "";
            this.label39.Visible = false;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(6, 342);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(100, 20);
            this.textBox20.TabIndex = 31;
            this.textBox20.Visible = false;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(6, 366);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(100, 20);
            this.textBox18.TabIndex = 32;
            this.textBox18.Visible = false;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(6, 390);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(100, 20);
            this.textBox17.TabIndex = 33;
            this.textBox17.Visible = false;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(6, 414);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(100, 20);
            this.textBox16.TabIndex = 34;
            this.textBox16.Visible = false;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(6, 438);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(100, 20);
            this.textBox14.TabIndex = 35;
            this.textBox14.Visible = false;
            // 
            // checkBox42
            // 
            this.checkBox42.Location = new System.Drawing.Point(6, 462);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(100, 20);
            this.checkBox42.TabIndex = 36;
            this.checkBox42.Text = "";
            this.checkBox42.UseVisualStyleBackColor = true;
            this.checkBox42.Visible = false;
            // 
            // checkBox41
            // 
            this.checkBox41.Location = new System.Drawing.Point(6, 486);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(100, 20);
            this.checkBox41.TabIndex = 37;
            this.checkBox41.Text = "";
            this.checkBox41.UseVisualStyleBackColor = true;
            this.checkBox41.Visible = false;
            // 
            // checkBox39
            // 
            this.checkBox39.Location = new System.Drawing.Point(6, 510);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(100, 20);
            this.checkBox39.TabIndex = 38;
            this.checkBox39.Text = "";
            this.checkBox39.UseVisualStyleBackColor = true;
            this.checkBox39.Visible = false;
            // 
            // checkBox40
            // 
            this.checkBox40.Location = new System.Drawing.Point(6, 534);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(100, 20);
            this.checkBox40.TabIndex = 39;
            this.checkBox40.Text = "";
            this.checkBox40.UseVisualStyleBackColor = true;
            this.checkBox40.Visible = false;
            this.checkBox40.CheckedChanged += new System.EventHandler(this.checkBox40_CheckedChanged);
            // 
            // checkBox38
            // 
            this.checkBox38.Location = new System.Drawing.Point(6, 558);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(100, 20);
            this.checkBox38.TabIndex = 40;
            this.checkBox38.Text = "";
            this.checkBox38.UseVisualStyleBackColor = true;
            this.checkBox38.Visible = false;
            // 
            // checkBox37
            // 
            this.checkBox37.Location = new System.Drawing.Point(6, 582);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(100, 20);
            this.checkBox37.TabIndex = 41;
            this.checkBox37.Text = "";
            this.checkBox37.UseVisualStyleBackColor = true;
            this.checkBox37.Visible = false;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(6, 606);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(100, 20);
            this.textBox7.TabIndex = 42;
            this.textBox7.Visible = false;
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(6, 630);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(100, 20);
            this.textBox40.TabIndex = 43;
            this.textBox40.Visible = false;
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(6, 654);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(100, 20);
            this.textBox39.TabIndex = 44;
            this.textBox39.Visible = false;
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(6, 678);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(100, 20);
            this.textBox38.TabIndex = 45;
            this.textBox38.Visible = false;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(6, 702);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(100, 20);
            this.textBox28.TabIndex = 46;
            this.textBox28.Visible = false;
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(6, 726);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(100, 20);
            this.textBox24.TabIndex = 47;
            this.textBox24.Visible = false;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(6, 750);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(100, 20);
            this.textBox21.TabIndex = 48;
            this.textBox21.Visible = false;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(6, 774);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 49;
            this.label125.Text = "";
            this.label125.Visible = false;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 798);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(60, 13);
            this.label53.TabIndex = 50;
            this.label53.Text = "";
            this.label53.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(6, 822);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(200, 80);
            this.groupBox14.TabIndex = 51;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "";
            this.groupBox14.Visible = false;
            // 
            // CAN1_BitRatecomboBox
            // 
            this.CAN1_BitRatecomboBox.FormattingEnabled = true;
            this.CAN1_BitRatecomboBox.Location = new System.Drawing.Point(6, 846);
            this.CAN1_BitRatecomboBox.Name = "CAN1_BitRatecomboBox";
            this.CAN1_BitRatecomboBox.Size = new System.Drawing.Size(100, 21);
            this.CAN1_BitRatecomboBox.TabIndex = 52;
            this.CAN1_BitRatecomboBox.Visible = false;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(6, 870);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 13);
            this.label94.TabIndex = 53;
            this.label94.Text = "";
            this.label94.Visible = false;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(6, 894);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(60, 13);
            this.label95.TabIndex = 54;
            this.label95.Text = "";
            this.label95.Visible = false;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(6, 918);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(60, 13);
            this.label96.TabIndex = 55;
            this.label96.Text = "";
            this.label96.Visible = false;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(6, 942);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(100, 20);
            this.textBox29.TabIndex = 56;
            this.textBox29.Visible = false;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(6, 966);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(100, 20);
            this.textBox30.TabIndex = 57;
            this.textBox30.Visible = false;
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(6, 990);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(100, 20);
            this.textBox31.TabIndex = 58;
            this.textBox31.Visible = false;
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(6, 1014);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(100, 20);
            this.textBox32.TabIndex = 59;
            this.textBox32.Visible = false;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(6, 1038);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(100, 20);
            this.textBox33.TabIndex = 60;
            this.textBox33.Visible = false;
            // 
            // CAN_Filter1_ExtendedtextBox
            // 
            this.CAN_Filter1_ExtendedtextBox.Location = new System.Drawing.Point(6, 1062);
            this.CAN_Filter1_ExtendedtextBox.Name = "CAN_Filter1_ExtendedtextBox";
            this.CAN_Filter1_ExtendedtextBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_Filter1_ExtendedtextBox.TabIndex = 61;
            this.CAN_Filter1_ExtendedtextBox.Visible = false;
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(6, 1086);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(100, 20);
            this.textBox35.TabIndex = 62;
            this.textBox35.Visible = false;
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(6, 1110);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(100, 20);
            this.textBox36.TabIndex = 63;
            this.textBox36.Visible = false;
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(6, 1134);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(100, 20);
            this.textBox41.TabIndex = 64;
            this.textBox41.Visible = false;
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(6, 1158);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(100, 20);
            this.textBox42.TabIndex = 65;
            this.textBox42.Visible = false;
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(6, 1182);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(100, 20);
            this.textBox43.TabIndex = 66;
            this.textBox43.Visible = false;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(6, 1206);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(100, 20);
            this.checkBox16.TabIndex = 67;
            this.checkBox16.Text = "";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.Visible = false;
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(6, 1230);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(100, 20);
            this.checkBox17.TabIndex = 68;
            this.checkBox17.Text = "";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(6, 1254);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(100, 20);
            this.checkBox18.TabIndex = 69;
            this.checkBox18.Text = "";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Visible = false;
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(6, 1278);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(100, 20);
            this.checkBox19.TabIndex = 70;
            this.checkBox19.Text = "";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Visible = false;
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(6, 1302);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(100, 20);
            this.checkBox20.TabIndex = 71;
            this.checkBox20.Text = "";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.Visible = false;
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(6, 1326);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(100, 20);
            this.checkBox21.TabIndex = 72;
            this.checkBox21.Text = "";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.Visible = false;
            // 
            // CAN_Filter1_NormaltextBox
            // 
            this.CAN_Filter1_NormaltextBox.Location = new System.Drawing.Point(6, 1350);
            this.CAN_Filter1_NormaltextBox.Name = "CAN_Filter1_NormaltextBox";
            this.CAN_Filter1_NormaltextBox.Size = new System.Drawing.Size(100, 20);
            this.CAN_Filter1_NormaltextBox.TabIndex = 73;
            this.CAN_Filter1_NormaltextBox.Visible = false;
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(6, 1374);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(100, 20);
            this.checkBox22.TabIndex = 74;
            this.checkBox22.Text = "";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.Visible = false;
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(6, 1398);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(100, 20);
            this.checkBox23.TabIndex = 75;
            this.checkBox23.Text = "";
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.Visible = false;
            // 
            // checkBox24
            // 
            this.checkBox24.Location = new System.Drawing.Point(6, 1422);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(100, 20);
            this.checkBox24.TabIndex = 76;
            this.checkBox24.Text = "";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.Visible = false;
            // 
            // checkBox25
            // 
            this.checkBox25.Location = new System.Drawing.Point(6, 1446);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(100, 20);
            this.checkBox25.TabIndex = 77;
            this.checkBox25.Text = "";
            this.checkBox25.UseVisualStyleBackColor = true;
            this.checkBox25.Visible = false;
            // 
            // checkBox26
            // 
            this.checkBox26.Location = new System.Drawing.Point(6, 1470);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(100, 20);
            this.checkBox26.TabIndex = 78;
            this.checkBox26.Text = "";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.Visible = false;
            // 
            // Filter1checkBox
            // 
            this.Filter1checkBox.Location = new System.Drawing.Point(6, 1494);
            this.Filter1checkBox.Name = "Filter1checkBox";
            this.Filter1checkBox.Size = new System.Drawing.Size(100, 20);
            this.Filter1checkBox.TabIndex = 79;
            this.Filter1checkBox.Text = "";
            this.Filter1checkBox.UseVisualStyleBackColor = true;
            this.Filter1checkBox.Visible = false;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(6, 1518);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(60, 13);
            this.label97.TabIndex = 80;
            this.label97.Text = "";
            this.label97.Visible = false;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(6, 1542);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(60, 13);
            this.label98.TabIndex = 81;
            this.label98.Text = "";
            this.label98.Visible = false;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(6, 1566);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(60, 13);
            this.label99.TabIndex = 82;
            this.label99.Text = "";
            this.label99.Visible = false;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(6, 1590);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(60, 13);
            this.label100.TabIndex = 83;
            this.label100.Text = "";
            this.label100.Visible = false;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(6, 1614);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(60, 13);
            this.label101.TabIndex = 84;
            this.label101.Text = "";
            this.label101.Visible = false;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(6, 1638);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(60, 13);
            this.label102.TabIndex = 85;
            this.label102.Text = "";
            this.label102.Visible = false;
            // 
            // CAN1_ErrMaskListcheckedListBox
            // 
            this.CAN1_ErrMaskListcheckedListBox.FormattingEnabled = true;
            this.CAN1_ErrMaskListcheckedListBox.Location = new System.Drawing.Point(6, 1662);
            this.CAN1_ErrMaskListcheckedListBox.Name = "CAN1_ErrMaskListcheckedListBox";
            this.CAN1_ErrMaskListcheckedListBox.Size = new System.Drawing.Size(100, 64);
            this.CAN1_ErrMaskListcheckedListBox.TabIndex = 86;
            this.CAN1_ErrMaskListcheckedListBox.Visible = false;
            // 
            // CAN1_ErrFilter_checkBox
            // 
            this.CAN1_ErrFilter_checkBox.Location = new System.Drawing.Point(6, 1686);
            this.CAN1_ErrFilter_checkBox.Name = "CAN1_ErrFilter_checkBox";
            this.CAN1_ErrFilter_checkBox.Size = new System.Drawing.Size(100, 20);
            this.CAN1_ErrFilter_checkBox.TabIndex = 87;
            this.CAN1_ErrFilter_checkBox.Text = "";
            this.CAN1_ErrFilter_checkBox.UseVisualStyleBackColor = true;
            this.CAN1_ErrFilter_checkBox.Visible = false;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(700, 600);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 24);
            this.button13.TabIndex = 6;
            this.button13.Text = "";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Visible = false;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(790, 600);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(80, 24);
            this.button17.TabIndex = 7;
            this.button17.Text = "";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Visible = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // Connect_config_panel
            // 
            this.Connect_config_panel.Controls.Add(this.groupBox1);
            this.Connect_config_panel.Controls.Add(this.splitContainer2);
            this.Connect_config_panel.Controls.Add(this.label11);
            this.Connect_config_panel.Controls.Add(this.textBox4);
            this.Connect_config_panel.Controls.Add(this.label10);
            this.Connect_config_panel.Controls.Add(this.label9);
            this.Connect_config_panel.Controls.Add(this.textBox3);
            this.Connect_config_panel.Controls.Add(this.textBox1);
            this.Connect_config_panel.Controls.Add(this.textBox2);
            this.Connect_config_panel.Controls.Add(this.checkBox1);
            this.Connect_config_panel.Controls.Add(this.Board_FindFile_button);
            this.Connect_config_panel.Controls.Add(this.checkBox2);
            this.Connect_config_panel.Controls.Add(this.UpdateFirmware_textBox);
            this.Connect_config_panel.Controls.Add(this.label12);
            this.Connect_config_panel.Controls.Add(this.comboBox2);
            this.Connect_config_panel.Controls.Add(this.comboBox1);
            this.Connect_config_panel.Controls.Add(this.label14);
            this.Connect_config_panel.Controls.Add(this.label13);
            this.Connect_config_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Connect_config_panel.Location = new System.Drawing.Point(184, 64);
            this.Connect_config_panel.Name = "Connect_config_panel";
            this.Connect_config_panel.Size = new System.Drawing.Size(300, 200);
            this.Connect_config_panel.TabIndex = 8;
            this.Connect_config_panel.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Location = new System.Drawing.Point(6, 30);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            this.splitContainer2.Size = new System.Drawing.Size(200, 100);
            this.splitContainer2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(210, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(210, 30);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(210, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(210, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(210, 102);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(210, 126);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 7;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(210, 150);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 8;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(210, 174);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 20);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Board_FindFile_button
            // 
            this.Board_FindFile_button.Location = new System.Drawing.Point(210, 198);
            this.Board_FindFile_button.Name = "Board_FindFile_button";
            this.Board_FindFile_button.Size = new System.Drawing.Size(75, 23);
            this.Board_FindFile_button.TabIndex = 10;
            this.Board_FindFile_button.Text = "";
            this.Board_FindFile_button.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(210, 222);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 20);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // UpdateFirmware_textBox
            // 
            this.UpdateFirmware_textBox.Location = new System.Drawing.Point(210, 246);
            this.UpdateFirmware_textBox.Name = "UpdateFirmware_textBox";
            this.UpdateFirmware_textBox.Size = new System.Drawing.Size(100, 20);
            this.UpdateFirmware_textBox.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(210, 270);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(210, 294);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(100, 21);
            this.comboBox2.TabIndex = 14;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(210, 318);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(210, 342);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(210, 366);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "";
            // 
            // Configure_panel
            // 
            this.Configure_panel.Location = new System.Drawing.Point(0, 0);
            this.Configure_panel.Name = "Configure_panel";
            this.Configure_panel.Size = new System.Drawing.Size(200, 100);
            // 
            // Send_panel
            // 
            this.Send_panel.Location = new System.Drawing.Point(0, 0);
            this.Send_panel.Name = "Send_panel";
            this.Send_panel.Size = new System.Drawing.Size(200, 100);
            // 
            // Receive_Reading_panel
            // 
            this.Receive_Reading_panel.Location = new System.Drawing.Point(0, 0);
            this.Receive_Reading_panel.Name = "Receive_Reading_panel";
            this.Receive_Reading_panel.Size = new System.Drawing.Size(200, 100);
            // 
            // Received_data
            // 
            this.Received_data.Location = new System.Drawing.Point(0, 0);
            this.Received_data.Name = "Received_data";
            this.Received_data.Size = new System.Drawing.Size(100, 20);
            // 
            // RTC_lbl
            // 
            this.RTC_lbl.Location = new System.Drawing.Point(0, 0);
            this.RTC_lbl.Name = "RTC_lbl";
            this.RTC_lbl.Size = new System.Drawing.Size(100, 13);
            this.RTC_lbl.Text = "";
            // 
            // AIGestPulseWidth_lbl
            // 
            this.AIGestPulseWidth_lbl.Location = new System.Drawing.Point(0, 0);
            this.AIGestPulseWidth_lbl.Name = "AIGestPulseWidth_lbl";
            this.AIGestPulseWidth_lbl.Size = new System.Drawing.Size(100, 13);
            this.AIGestPulseWidth_lbl.Text = "";
            // 
            // ChargingDuration_lbl
            // 
            this.ChargingDuration_lbl.Location = new System.Drawing.Point(0, 0);
            this.ChargingDuration_lbl.Name = "ChargingDuration_lbl";
            this.ChargingDuration_lbl.Size = new System.Drawing.Size(100, 13);
            this.ChargingDuration_lbl.Text = "";
            // 
            // AIGestAdaptTime_lbl
            // 
            this.AIGestAdaptTime_lbl.Location = new System.Drawing.Point(0, 0);
            this.AIGestAdaptTime_lbl.Name = "AIGestAdaptTime_lbl";
            this.AIGestAdaptTime_lbl.Size = new System.Drawing.Size(100, 13);
            this.AIGestAdaptTime_lbl.Text = "";
            // 
            // txtIndex
            // 
            this.txtIndex.Location = new System.Drawing.Point(0, 0);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.Size = new System.Drawing.Size(100, 20);
            // 
            // splitContainer38
            // 
            this.splitContainer38.Location = new System.Drawing.Point(0, 0);
            this.splitContainer38.Name = "splitContainer38";
            // 
            // splitContainer38.Panel1
            // 
            // 
            // splitContainer38.Panel2
            // 
            this.splitContainer38.Size = new System.Drawing.Size(700, 200);
            // 
            // WriteCommandsettings_button
            // 
            this.WriteCommandsettings_button.Location = new System.Drawing.Point(0, 0);
            this.WriteCommandsettings_button.Name = "WriteCommandsettings_button";
            this.WriteCommandsettings_button.Size = new System.Drawing.Size(75, 23);
            this.WriteCommandsettings_button.Text = "";
            this.WriteCommandsettings_button.UseVisualStyleBackColor = true;
            // 
            // Radio_CAN1_rbtn
            // 
            this.Radio_CAN1_rbtn.Location = new System.Drawing.Point(0, 0);
            this.Radio_CAN1_rbtn.Name = "Radio_CAN1_rbtn";
            this.Radio_CAN1_rbtn.Size = new System.Drawing.Size(100, 20);
            this.Radio_CAN1_rbtn.Text = "";
            this.Radio_CAN1_rbtn.UseVisualStyleBackColor = true;
            // 
            // LoadFrom_textBox
            // 
            this.LoadFrom_textBox.Location = new System.Drawing.Point(0, 0);
            this.LoadFrom_textBox.Name = "LoadFrom_textBox";
            this.LoadFrom_textBox.Size = new System.Drawing.Size(100, 20);
            // 
            // LoadFromtextBox
            // 
            this.LoadFromtextBox.Location = new System.Drawing.Point(0, 0);
            this.LoadFromtextBox.Name = "LoadFromtextBox";
            this.LoadFromtextBox.Size = new System.Drawing.Size(100, 20);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(892, 630);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.click_confpanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.GLOBALpanel);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.Connect_config_panel);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Isolated Transceiver Evaluation Board";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.form1_paint);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.Initial_Menu_BoardConfigpanel.ResumeLayout(false);
            this.Initial_Menu_BoardConfigpanel.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.Menu_BoardConfigpanel.ResumeLayout(false);
            this.Menu_BoardConfigpanel.PerformLayout();
            this.DATAMenupanel.ResumeLayout(false);
            this.DATAMenupanel.PerformLayout();
            this.click_confpanel.ResumeLayout(false);
            this.click_confpanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.GLOBALpanel.ResumeLayout(false);
            this.GLOBALpanel.PerformLayout();
            this.Initial_panel.ResumeLayout(false);
            this.Initial_panel.PerformLayout();
            this.Board_Config_panel.ResumeLayout(false);
            this.Board_Config_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.RS485_panel00.ResumeLayout(false);
            this.RS485_panel00.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.RS485_Routing_groupBox.ResumeLayout(false);
            this.RS485_Routing_groupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.RS232panel.ResumeLayout(false);
            this.RS232panel.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.CAN0_panel.ResumeLayout(false);
            this.CAN0_panel.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.LVDS_panel.ResumeLayout(false);
            this.LVDS_panel.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.LVDS_Settings_groupBox.ResumeLayout(false);
            this.LVDS_Settings_groupBox.PerformLayout();
            this.LVDS_Routing_groupBox.ResumeLayout(false);
            this.LVDS_Routing_groupBox.PerformLayout();
            this.SPI_panel.ResumeLayout(false);
            this.SPI_panel.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.I2C_panel.ResumeLayout(false);
            this.I2C_panel.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.GPIO_panel.ResumeLayout(false);
            this.GPIO_panel.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.CAN1_panel.ResumeLayout(false);
            this.CAN1_panel.PerformLayout();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            this.RS485_Data_panel.ResumeLayout(false);
            this.RS485_Data_panel.PerformLayout();
            this.RS485_SendData_groupBox.ResumeLayout(false);
            this.RS485_SendData_groupBox.PerformLayout();
            this.RS485_ReceiveData_groupBox.ResumeLayout(false);
            this.RS485_ReceiveData_groupBox.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.RS232_Data_panel.ResumeLayout(false);
            this.RS232_Data_panel.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.CAN1_Data_panel.ResumeLayout(false);
            this.CAN1_Data_panel.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.LVDS_Data_panel.ResumeLayout(false);
            this.LVDS_Data_panel.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.SPI_Data_panel.ResumeLayout(false);
            this.SPI_Data_panel.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.CAN0_DataTransferpanel.ResumeLayout(false);
            this.CAN0_DataTransferpanel.PerformLayout();
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            this.I2C_Data_panel.ResumeLayout(false);
            this.I2C_Data_panel.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox67.ResumeLayout(false);
            this.groupBox67.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.Connect_config_panel.ResumeLayout(false);
            this.Connect_config_panel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.Configure_panel.ResumeLayout(false);
            this.Configure_panel.PerformLayout();
            this.Send_panel.ResumeLayout(false);
            this.Send_panel.PerformLayout();
            this.Receive_Reading_panel.ResumeLayout(false);
            this.Receive_Reading_panel.PerformLayout();
            this.splitContainer38.Panel1.ResumeLayout(false);
            this.splitContainer38.Panel1.PerformLayout();
            this.splitContainer38.Panel2.ResumeLayout(false);
            this.splitContainer38.Panel2.PerformLayout();
            this.splitContainer38.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CAN1_UseChanges_button00;

        // Names used only by lines pasted from another program (the LVDS, RS485, CAN0 and RS232
        // receive handlers in Form1.DataPanelsRs485Can0.cs). They are created but never shown.
        private System.Windows.Forms.Panel Configure_panel;
        private System.Windows.Forms.Panel Send_panel;
        private System.Windows.Forms.Panel Receive_Reading_panel;
        private System.Windows.Forms.TextBox Received_data;
        private System.Windows.Forms.Label RTC_lbl;
        private System.Windows.Forms.Label AIGestPulseWidth_lbl;
        private System.Windows.Forms.Label ChargingDuration_lbl;
        private System.Windows.Forms.Label AIGestAdaptTime_lbl;
        private System.Windows.Forms.TextBox txtIndex;
        private System.Windows.Forms.SplitContainer splitContainer38;
        private System.Windows.Forms.Button WriteCommandsettings_button;
        private System.Windows.Forms.RadioButton Radio_CAN1_rbtn;
        private System.Windows.Forms.TextBox LoadFrom_textBox;
        private System.Windows.Forms.TextBox LoadFromtextBox;
    }
}
