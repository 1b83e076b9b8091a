namespace IsolatedTransceiver_NewDesign
{
    partial class ConfigurationLoadInterface
    {
        // components is declared in ConfigurationLoadInterface.cs.

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.RS485_ProtocolcomboBox00 = new System.Windows.Forms.ComboBox();
            this.RS485_InterfacecomboBox00 = new System.Windows.Forms.ComboBox();
            this.RS485_TR_EnablecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.RS485_BaudRate_label = new System.Windows.Forms.Label();
            this.RS485_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_Parity_label = new System.Windows.Forms.Label();
            this.RS485_Parity_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_StopBits_label = new System.Windows.Forms.Label();
            this.RS485_StopBitscomboBox = new System.Windows.Forms.ComboBox();
            this.RS485_WordSize_label = new System.Windows.Forms.Label();
            this.RS485_WRSize_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_FlowControl_label = new System.Windows.Forms.Label();
            this.RS485_FlowControlcomboBox = new System.Windows.Forms.ComboBox();
            this.RS485_Duplex_label = new System.Windows.Forms.Label();
            this.RS485_DuplexcomboBox00 = new System.Windows.Forms.ComboBox();
            this.RS485_Routing_groupBox = new System.Windows.Forms.GroupBox();
            this.RS485_RoutingEnablecheckBox = new System.Windows.Forms.CheckBox();
            this.label141 = new System.Windows.Forms.Label();
            this.RS485_InputTransceiver_Textbox = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.RS485_Output_TR_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RS232_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_TransceiverEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.RS232_BaudRate_label = new System.Windows.Forms.Label();
            this.RS232_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_Parity_label = new System.Windows.Forms.Label();
            this.RS232_Parity_comboBox = new System.Windows.Forms.ComboBox();
            this.RS232_StopBits_label = new System.Windows.Forms.Label();
            this.RS232_StopBit_comboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.RS232_WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RS232_FlowCntrlcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RS232_EnableRoutingcheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RS232_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RS232_OutputTransceivercomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.CAN_Protocol_comboBox00 = new System.Windows.Forms.ComboBox();
            this.CAN_Interface_comboBox00 = new System.Windows.Forms.ComboBox();
            this.CAN_TransceiverEnable_checkBox00 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CAN_BitRate_textBox00 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.CAN_RoutingEnable_checkBox00 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CAN_InputTransceiver_textBox00 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CAN_OutputTransceiver_comboBox00 = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.CAN_ErrFilter_checkBox00 = new System.Windows.Forms.CheckBox();
            this.ErrMaskListcheckedListBox00 = new System.Windows.Forms.CheckedListBox();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.I2C_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_TR_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.I2C_Client_label = new System.Windows.Forms.Label();
            this.I2C_Client_textBox = new System.Windows.Forms.TextBox();
            this.I2C_BaudRate_label = new System.Windows.Forms.Label();
            this.I2C_BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_Mode = new System.Windows.Forms.Label();
            this.I2C_Mode_comboBox = new System.Windows.Forms.ComboBox();
            this.I2C_WriteReadlabel = new System.Windows.Forms.Label();
            this.I2C_WR_FlagcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.LVDS_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.LVDS_Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.LVDS_FrameDelay_comboBox = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.LVDS_ActiveLow_comboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.LVDS_Int_Clk_Tx_comboBox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.LVDS_Int_Clk_Rx_comboBox = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.LVDS_BaudRate_Tx_textBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.LVDS_BaudRate_Rx_textBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Sec_Channel_Enable_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Routing_groupBox = new System.Windows.Forms.GroupBox();
            this.LVDS_EnableRouting_checkBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LVDS_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LVDS_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.SPI_Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.SPI_Interface_comboBox = new System.Windows.Forms.ComboBox();
            this.SPI_TR_Enable_checkBox = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.SPI_MaxSpeed_textBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.SPI_LSBFirst_comboBox = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.SPI_WordSize_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.SPI_MasterMode_radioButton11 = new System.Windows.Forms.RadioButton();
            this.SPI_SlaveMode_radioButton = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.ChannelcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.SPI_RoutingEnable_checkBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SPI_InputTransceiver_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SPI_OutputTransceiver_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.GPIO1_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO1_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO1_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO1_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO1_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO1_Value_label = new System.Windows.Forms.Label();
            this.GPIO1_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.GPIO2_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO2_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO2_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO2_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO2_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO2_Value_label = new System.Windows.Forms.Label();
            this.GPIO2_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.GPIO3_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO3_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO3_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO3_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO3_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO3_Value_label = new System.Windows.Forms.Label();
            this.GPIO3_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.GPIO4_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO4_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO4_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO4_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO4_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO4_Value_label = new System.Windows.Forms.Label();
            this.GPIO4_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.GPIO5_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO5_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO5_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO5_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO5_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO5_Value_label = new System.Windows.Forms.Label();
            this.GPIO5_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.GPIO6_checkBox = new System.Windows.Forms.CheckBox();
            this.GPIO6_PIN_Label = new System.Windows.Forms.Label();
            this.GPIO6_PIN_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO6_Direction_Label = new System.Windows.Forms.Label();
            this.GPIO6_Direction_comboBox = new System.Windows.Forms.ComboBox();
            this.GPIO6_Value_label = new System.Windows.Forms.Label();
            this.GPIO6_Value_comboBox = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.SaveConfigbutton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.RS485_Routing_groupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.LVDS_Settings_groupBox.SuspendLayout();
            this.LVDS_Routing_groupBox.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.RS485_ProtocolcomboBox00);
            this.groupBox2.Controls.Add(this.RS485_InterfacecomboBox00);
            this.groupBox2.Controls.Add(this.RS485_TR_EnablecheckBox);
            this.groupBox2.Controls.Add(this.groupBox18);
            this.groupBox2.Controls.Add(this.RS485_Routing_groupBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 364);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RS485";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Protocol / interface";
            // 
            // RS485_ProtocolcomboBox00
            // 
            this.RS485_ProtocolcomboBox00.FormattingEnabled = true;
            this.RS485_ProtocolcomboBox00.Items.AddRange(new object[] {
            "RS485"});
            this.RS485_ProtocolcomboBox00.Location = new System.Drawing.Point(120, 22);
            this.RS485_ProtocolcomboBox00.Name = "RS485_ProtocolcomboBox00";
            this.RS485_ProtocolcomboBox00.Size = new System.Drawing.Size(72, 21);
            this.RS485_ProtocolcomboBox00.TabIndex = 1;
            this.RS485_ProtocolcomboBox00.SelectedIndexChanged += new System.EventHandler(this.RS485_ProtocolcomboBox_SelectedIndexChanged);
            this.RS485_ProtocolcomboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485Protocolkeypress);
            // 
            // RS485_InterfacecomboBox00
            // 
            this.RS485_InterfacecomboBox00.FormattingEnabled = true;
            this.RS485_InterfacecomboBox00.Items.AddRange(new object[] {
            "UART2",
            "UART3"});
            this.RS485_InterfacecomboBox00.Location = new System.Drawing.Point(198, 22);
            this.RS485_InterfacecomboBox00.Name = "RS485_InterfacecomboBox00";
            this.RS485_InterfacecomboBox00.Size = new System.Drawing.Size(72, 21);
            this.RS485_InterfacecomboBox00.TabIndex = 2;
            this.RS485_InterfacecomboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485Interfacekeypress);
            // 
            // RS485_TR_EnablecheckBox
            // 
            this.RS485_TR_EnablecheckBox.AutoSize = true;
            this.RS485_TR_EnablecheckBox.Location = new System.Drawing.Point(120, 48);
            this.RS485_TR_EnablecheckBox.Name = "RS485_TR_EnablecheckBox";
            this.RS485_TR_EnablecheckBox.Size = new System.Drawing.Size(117, 17);
            this.RS485_TR_EnablecheckBox.TabIndex = 3;
            this.RS485_TR_EnablecheckBox.Text = "Transceiver enabled";
            this.RS485_TR_EnablecheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.RS485_BaudRate_label);
            this.groupBox18.Controls.Add(this.RS485_BaudRate_comboBox);
            this.groupBox18.Controls.Add(this.RS485_Parity_label);
            this.groupBox18.Controls.Add(this.RS485_Parity_comboBox);
            this.groupBox18.Controls.Add(this.RS485_StopBits_label);
            this.groupBox18.Controls.Add(this.RS485_StopBitscomboBox);
            this.groupBox18.Controls.Add(this.RS485_WordSize_label);
            this.groupBox18.Controls.Add(this.RS485_WRSize_comboBox);
            this.groupBox18.Controls.Add(this.RS485_FlowControl_label);
            this.groupBox18.Controls.Add(this.RS485_FlowControlcomboBox);
            this.groupBox18.Controls.Add(this.RS485_Duplex_label);
            this.groupBox18.Controls.Add(this.RS485_DuplexcomboBox00);
            this.groupBox18.Location = new System.Drawing.Point(8, 70);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(264, 180);
            this.groupBox18.TabIndex = 4;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Serial settings";
            // 
            // RS485_BaudRate_label
            // 
            this.RS485_BaudRate_label.AutoSize = true;
            this.RS485_BaudRate_label.Location = new System.Drawing.Point(8, 23);
            this.RS485_BaudRate_label.Name = "RS485_BaudRate_label";
            this.RS485_BaudRate_label.Size = new System.Drawing.Size(49, 13);
            this.RS485_BaudRate_label.TabIndex = 0;
            this.RS485_BaudRate_label.Text = "Baud rate";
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
            "115200"});
            this.RS485_BaudRate_comboBox.Location = new System.Drawing.Point(112, 20);
            this.RS485_BaudRate_comboBox.Name = "RS485_BaudRate_comboBox";
            this.RS485_BaudRate_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_BaudRate_comboBox.TabIndex = 1;
            this.RS485_BaudRate_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485baudRatekeypress);
            // 
            // RS485_Parity_label
            // 
            this.RS485_Parity_label.AutoSize = true;
            this.RS485_Parity_label.Location = new System.Drawing.Point(8, 49);
            this.RS485_Parity_label.Name = "RS485_Parity_label";
            this.RS485_Parity_label.Size = new System.Drawing.Size(34, 13);
            this.RS485_Parity_label.TabIndex = 2;
            this.RS485_Parity_label.Text = "Parity";
            // 
            // RS485_Parity_comboBox
            // 
            this.RS485_Parity_comboBox.FormattingEnabled = true;
            this.RS485_Parity_comboBox.Items.AddRange(new object[] {
            "none",
            "odd",
            "even"});
            this.RS485_Parity_comboBox.Location = new System.Drawing.Point(112, 46);
            this.RS485_Parity_comboBox.Name = "RS485_Parity_comboBox";
            this.RS485_Parity_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_Parity_comboBox.TabIndex = 3;
            this.RS485_Parity_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485paritykeypress);
            // 
            // RS485_StopBits_label
            // 
            this.RS485_StopBits_label.AutoSize = true;
            this.RS485_StopBits_label.Location = new System.Drawing.Point(8, 75);
            this.RS485_StopBits_label.Name = "RS485_StopBits_label";
            this.RS485_StopBits_label.Size = new System.Drawing.Size(49, 13);
            this.RS485_StopBits_label.TabIndex = 4;
            this.RS485_StopBits_label.Text = "Stop bits";
            // 
            // RS485_StopBitscomboBox
            // 
            this.RS485_StopBitscomboBox.FormattingEnabled = true;
            this.RS485_StopBitscomboBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.RS485_StopBitscomboBox.Location = new System.Drawing.Point(112, 72);
            this.RS485_StopBitscomboBox.Name = "RS485_StopBitscomboBox";
            this.RS485_StopBitscomboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_StopBitscomboBox.TabIndex = 5;
            this.RS485_StopBitscomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485stopbitskeypress);
            // 
            // RS485_WordSize_label
            // 
            this.RS485_WordSize_label.AutoSize = true;
            this.RS485_WordSize_label.Location = new System.Drawing.Point(8, 101);
            this.RS485_WordSize_label.Name = "RS485_WordSize_label";
            this.RS485_WordSize_label.Size = new System.Drawing.Size(49, 13);
            this.RS485_WordSize_label.TabIndex = 6;
            this.RS485_WordSize_label.Text = "Word size";
            // 
            // RS485_WRSize_comboBox
            // 
            this.RS485_WRSize_comboBox.FormattingEnabled = true;
            this.RS485_WRSize_comboBox.Items.AddRange(new object[] {
            "7",
            "8"});
            this.RS485_WRSize_comboBox.Location = new System.Drawing.Point(112, 98);
            this.RS485_WRSize_comboBox.Name = "RS485_WRSize_comboBox";
            this.RS485_WRSize_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_WRSize_comboBox.TabIndex = 7;
            this.RS485_WRSize_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485Wordsizekeypress);
            // 
            // RS485_FlowControl_label
            // 
            this.RS485_FlowControl_label.AutoSize = true;
            this.RS485_FlowControl_label.Location = new System.Drawing.Point(8, 127);
            this.RS485_FlowControl_label.Name = "RS485_FlowControl_label";
            this.RS485_FlowControl_label.Size = new System.Drawing.Size(65, 13);
            this.RS485_FlowControl_label.TabIndex = 8;
            this.RS485_FlowControl_label.Text = "Flow control";
            // 
            // RS485_FlowControlcomboBox
            // 
            this.RS485_FlowControlcomboBox.FormattingEnabled = true;
            this.RS485_FlowControlcomboBox.Items.AddRange(new object[] {
            "None",
            "Yes"});
            this.RS485_FlowControlcomboBox.Location = new System.Drawing.Point(112, 124);
            this.RS485_FlowControlcomboBox.Name = "RS485_FlowControlcomboBox";
            this.RS485_FlowControlcomboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_FlowControlcomboBox.TabIndex = 9;
            this.RS485_FlowControlcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485fLOWcntrlkeypress);
            // 
            // RS485_Duplex_label
            // 
            this.RS485_Duplex_label.AutoSize = true;
            this.RS485_Duplex_label.Location = new System.Drawing.Point(8, 153);
            this.RS485_Duplex_label.Name = "RS485_Duplex_label";
            this.RS485_Duplex_label.Size = new System.Drawing.Size(34, 13);
            this.RS485_Duplex_label.TabIndex = 10;
            this.RS485_Duplex_label.Text = "Duplex";
            // 
            // RS485_DuplexcomboBox00
            // 
            this.RS485_DuplexcomboBox00.FormattingEnabled = true;
            this.RS485_DuplexcomboBox00.Items.AddRange(new object[] {
            "Full Duplex",
            "Half Duplex"});
            this.RS485_DuplexcomboBox00.Location = new System.Drawing.Point(112, 150);
            this.RS485_DuplexcomboBox00.Name = "RS485_DuplexcomboBox00";
            this.RS485_DuplexcomboBox00.Size = new System.Drawing.Size(130, 21);
            this.RS485_DuplexcomboBox00.TabIndex = 11;
            this.RS485_DuplexcomboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rs485FlowCntrlKEYPRESS);
            // 
            // RS485_Routing_groupBox
            // 
            this.RS485_Routing_groupBox.Controls.Add(this.RS485_RoutingEnablecheckBox);
            this.RS485_Routing_groupBox.Controls.Add(this.label141);
            this.RS485_Routing_groupBox.Controls.Add(this.RS485_InputTransceiver_Textbox);
            this.RS485_Routing_groupBox.Controls.Add(this.label149);
            this.RS485_Routing_groupBox.Controls.Add(this.RS485_Output_TR_comboBox);
            this.RS485_Routing_groupBox.Location = new System.Drawing.Point(8, 256);
            this.RS485_Routing_groupBox.Name = "RS485_Routing_groupBox";
            this.RS485_Routing_groupBox.Size = new System.Drawing.Size(264, 100);
            this.RS485_Routing_groupBox.TabIndex = 5;
            this.RS485_Routing_groupBox.TabStop = false;
            this.RS485_Routing_groupBox.Text = "Routing";
            // 
            // RS485_RoutingEnablecheckBox
            // 
            this.RS485_RoutingEnablecheckBox.AutoSize = true;
            this.RS485_RoutingEnablecheckBox.Location = new System.Drawing.Point(112, 18);
            this.RS485_RoutingEnablecheckBox.Name = "RS485_RoutingEnablecheckBox";
            this.RS485_RoutingEnablecheckBox.Size = new System.Drawing.Size(91, 17);
            this.RS485_RoutingEnablecheckBox.TabIndex = 0;
            this.RS485_RoutingEnablecheckBox.Text = "Enable routing";
            this.RS485_RoutingEnablecheckBox.UseVisualStyleBackColor = true;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(8, 47);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(91, 13);
            this.label141.TabIndex = 1;
            this.label141.Text = "Input transceiver";
            // 
            // RS485_InputTransceiver_Textbox
            // 
            this.RS485_InputTransceiver_Textbox.Location = new System.Drawing.Point(112, 44);
            this.RS485_InputTransceiver_Textbox.Name = "RS485_InputTransceiver_Textbox";
            this.RS485_InputTransceiver_Textbox.Size = new System.Drawing.Size(130, 20);
            this.RS485_InputTransceiver_Textbox.TabIndex = 2;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(8, 73);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(96, 13);
            this.label149.TabIndex = 3;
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
            this.RS485_Output_TR_comboBox.Location = new System.Drawing.Point(112, 70);
            this.RS485_Output_TR_comboBox.Name = "RS485_Output_TR_comboBox";
            this.RS485_Output_TR_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS485_Output_TR_comboBox.TabIndex = 4;
            this.RS485_Output_TR_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485outputTRkeypress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.RS232_Protocol_comboBox);
            this.groupBox3.Controls.Add(this.RS232_Interface_comboBox);
            this.groupBox3.Controls.Add(this.RS232_TransceiverEnable_checkBox);
            this.groupBox3.Controls.Add(this.groupBox17);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(12, 384);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(280, 338);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RS232";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Protocol / interface";
            // 
            // RS232_Protocol_comboBox
            // 
            this.RS232_Protocol_comboBox.FormattingEnabled = true;
            this.RS232_Protocol_comboBox.Items.AddRange(new object[] {
            "RS232"});
            this.RS232_Protocol_comboBox.Location = new System.Drawing.Point(120, 22);
            this.RS232_Protocol_comboBox.Name = "RS232_Protocol_comboBox";
            this.RS232_Protocol_comboBox.Size = new System.Drawing.Size(72, 21);
            this.RS232_Protocol_comboBox.TabIndex = 1;
            this.RS232_Protocol_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232ProtocolKeypress);
            // 
            // RS232_Interface_comboBox
            // 
            this.RS232_Interface_comboBox.FormattingEnabled = true;
            this.RS232_Interface_comboBox.Items.AddRange(new object[] {
            "UART2",
            "UART3"});
            this.RS232_Interface_comboBox.Location = new System.Drawing.Point(198, 22);
            this.RS232_Interface_comboBox.Name = "RS232_Interface_comboBox";
            this.RS232_Interface_comboBox.Size = new System.Drawing.Size(72, 21);
            this.RS232_Interface_comboBox.TabIndex = 2;
            this.RS232_Interface_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232Interfacekeypres);
            // 
            // RS232_TransceiverEnable_checkBox
            // 
            this.RS232_TransceiverEnable_checkBox.AutoSize = true;
            this.RS232_TransceiverEnable_checkBox.Location = new System.Drawing.Point(120, 48);
            this.RS232_TransceiverEnable_checkBox.Name = "RS232_TransceiverEnable_checkBox";
            this.RS232_TransceiverEnable_checkBox.Size = new System.Drawing.Size(117, 17);
            this.RS232_TransceiverEnable_checkBox.TabIndex = 3;
            this.RS232_TransceiverEnable_checkBox.Text = "Transceiver enabled";
            this.RS232_TransceiverEnable_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.RS232_BaudRate_label);
            this.groupBox17.Controls.Add(this.RS232_BaudRate_comboBox);
            this.groupBox17.Controls.Add(this.RS232_Parity_label);
            this.groupBox17.Controls.Add(this.RS232_Parity_comboBox);
            this.groupBox17.Controls.Add(this.RS232_StopBits_label);
            this.groupBox17.Controls.Add(this.RS232_StopBit_comboBox);
            this.groupBox17.Controls.Add(this.label23);
            this.groupBox17.Controls.Add(this.RS232_WordSize_comboBox);
            this.groupBox17.Controls.Add(this.label21);
            this.groupBox17.Controls.Add(this.RS232_FlowCntrlcomboBox);
            this.groupBox17.Location = new System.Drawing.Point(8, 70);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(264, 154);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Serial settings";
            // 
            // RS232_BaudRate_label
            // 
            this.RS232_BaudRate_label.AutoSize = true;
            this.RS232_BaudRate_label.Location = new System.Drawing.Point(8, 23);
            this.RS232_BaudRate_label.Name = "RS232_BaudRate_label";
            this.RS232_BaudRate_label.Size = new System.Drawing.Size(49, 13);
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
            "115200"});
            this.RS232_BaudRate_comboBox.Location = new System.Drawing.Point(112, 20);
            this.RS232_BaudRate_comboBox.Name = "RS232_BaudRate_comboBox";
            this.RS232_BaudRate_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_BaudRate_comboBox.TabIndex = 1;
            this.RS232_BaudRate_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232Baudratekeypress);
            // 
            // RS232_Parity_label
            // 
            this.RS232_Parity_label.AutoSize = true;
            this.RS232_Parity_label.Location = new System.Drawing.Point(8, 49);
            this.RS232_Parity_label.Name = "RS232_Parity_label";
            this.RS232_Parity_label.Size = new System.Drawing.Size(34, 13);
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
            this.RS232_Parity_comboBox.Location = new System.Drawing.Point(112, 46);
            this.RS232_Parity_comboBox.Name = "RS232_Parity_comboBox";
            this.RS232_Parity_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_Parity_comboBox.TabIndex = 3;
            this.RS232_Parity_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232Paritykeypress);
            // 
            // RS232_StopBits_label
            // 
            this.RS232_StopBits_label.AutoSize = true;
            this.RS232_StopBits_label.Location = new System.Drawing.Point(8, 75);
            this.RS232_StopBits_label.Name = "RS232_StopBits_label";
            this.RS232_StopBits_label.Size = new System.Drawing.Size(49, 13);
            this.RS232_StopBits_label.TabIndex = 4;
            this.RS232_StopBits_label.Text = "Stop bits";
            // 
            // RS232_StopBit_comboBox
            // 
            this.RS232_StopBit_comboBox.FormattingEnabled = true;
            this.RS232_StopBit_comboBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.RS232_StopBit_comboBox.Location = new System.Drawing.Point(112, 72);
            this.RS232_StopBit_comboBox.Name = "RS232_StopBit_comboBox";
            this.RS232_StopBit_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_StopBit_comboBox.TabIndex = 5;
            this.RS232_StopBit_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232Stopbitskeypress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 101);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Word size";
            // 
            // RS232_WordSize_comboBox
            // 
            this.RS232_WordSize_comboBox.FormattingEnabled = true;
            this.RS232_WordSize_comboBox.Items.AddRange(new object[] {
            "7",
            "8"});
            this.RS232_WordSize_comboBox.Location = new System.Drawing.Point(112, 98);
            this.RS232_WordSize_comboBox.Name = "RS232_WordSize_comboBox";
            this.RS232_WordSize_comboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_WordSize_comboBox.TabIndex = 7;
            this.RS232_WordSize_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232WordSizekeypress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Flow control";
            // 
            // RS232_FlowCntrlcomboBox
            // 
            this.RS232_FlowCntrlcomboBox.FormattingEnabled = true;
            this.RS232_FlowCntrlcomboBox.Items.AddRange(new object[] {
            "None",
            "Yes"});
            this.RS232_FlowCntrlcomboBox.Location = new System.Drawing.Point(112, 124);
            this.RS232_FlowCntrlcomboBox.Name = "RS232_FlowCntrlcomboBox";
            this.RS232_FlowCntrlcomboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_FlowCntrlcomboBox.TabIndex = 9;
            this.RS232_FlowCntrlcomboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_FlowCntrlcomboBox_SelectedIndexChanged);
            this.RS232_FlowCntrlcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232FlowCntrlkeypress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RS232_EnableRoutingcheckBox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.RS232_InputTransceiver_textBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.RS232_OutputTransceivercomboBox);
            this.groupBox4.Location = new System.Drawing.Point(8, 230);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(264, 100);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Routing";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // RS232_EnableRoutingcheckBox
            // 
            this.RS232_EnableRoutingcheckBox.AutoSize = true;
            this.RS232_EnableRoutingcheckBox.Location = new System.Drawing.Point(112, 18);
            this.RS232_EnableRoutingcheckBox.Name = "RS232_EnableRoutingcheckBox";
            this.RS232_EnableRoutingcheckBox.Size = new System.Drawing.Size(91, 17);
            this.RS232_EnableRoutingcheckBox.TabIndex = 0;
            this.RS232_EnableRoutingcheckBox.Text = "Enable routing";
            this.RS232_EnableRoutingcheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Input transceiver";
            // 
            // RS232_InputTransceiver_textBox
            // 
            this.RS232_InputTransceiver_textBox.Location = new System.Drawing.Point(112, 44);
            this.RS232_InputTransceiver_textBox.Name = "RS232_InputTransceiver_textBox";
            this.RS232_InputTransceiver_textBox.Size = new System.Drawing.Size(130, 20);
            this.RS232_InputTransceiver_textBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Output transceiver";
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
            this.RS232_OutputTransceivercomboBox.Location = new System.Drawing.Point(112, 70);
            this.RS232_OutputTransceivercomboBox.Name = "RS232_OutputTransceivercomboBox";
            this.RS232_OutputTransceivercomboBox.Size = new System.Drawing.Size(130, 21);
            this.RS232_OutputTransceivercomboBox.TabIndex = 4;
            this.RS232_OutputTransceivercomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS232OutputTRkeypress);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.CAN_Protocol_comboBox00);
            this.groupBox5.Controls.Add(this.CAN_Interface_comboBox00);
            this.groupBox5.Controls.Add(this.CAN_TransceiverEnable_checkBox00);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.CAN_BitRate_textBox00);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.groupBox21);
            this.groupBox5.Controls.Add(this.groupBox49);
            this.groupBox5.Location = new System.Drawing.Point(300, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(440, 516);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CAN";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(107, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Protocol / interface";
            // 
            // CAN_Protocol_comboBox00
            // 
            this.CAN_Protocol_comboBox00.FormattingEnabled = true;
            this.CAN_Protocol_comboBox00.Items.AddRange(new object[] {
            "CAN"});
            this.CAN_Protocol_comboBox00.Location = new System.Drawing.Point(120, 22);
            this.CAN_Protocol_comboBox00.Name = "CAN_Protocol_comboBox00";
            this.CAN_Protocol_comboBox00.Size = new System.Drawing.Size(72, 21);
            this.CAN_Protocol_comboBox00.TabIndex = 1;
            this.CAN_Protocol_comboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANProtocolkeypress);
            // 
            // CAN_Interface_comboBox00
            // 
            this.CAN_Interface_comboBox00.FormattingEnabled = true;
            this.CAN_Interface_comboBox00.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.CAN_Interface_comboBox00.Location = new System.Drawing.Point(198, 22);
            this.CAN_Interface_comboBox00.Name = "CAN_Interface_comboBox00";
            this.CAN_Interface_comboBox00.Size = new System.Drawing.Size(72, 21);
            this.CAN_Interface_comboBox00.TabIndex = 2;
            this.CAN_Interface_comboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANInterfacekeypress);
            // 
            // CAN_TransceiverEnable_checkBox00
            // 
            this.CAN_TransceiverEnable_checkBox00.AutoSize = true;
            this.CAN_TransceiverEnable_checkBox00.Location = new System.Drawing.Point(120, 48);
            this.CAN_TransceiverEnable_checkBox00.Name = "CAN_TransceiverEnable_checkBox00";
            this.CAN_TransceiverEnable_checkBox00.Size = new System.Drawing.Size(117, 17);
            this.CAN_TransceiverEnable_checkBox00.TabIndex = 3;
            this.CAN_TransceiverEnable_checkBox00.Text = "Transceiver enabled";
            this.CAN_TransceiverEnable_checkBox00.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Bit rate (bit/s)";
            // 
            // CAN_BitRate_textBox00
            // 
            this.CAN_BitRate_textBox00.Location = new System.Drawing.Point(120, 74);
            this.CAN_BitRate_textBox00.MaxLength = 10;
            this.CAN_BitRate_textBox00.Name = "CAN_BitRate_textBox00";
            this.CAN_BitRate_textBox00.Size = new System.Drawing.Size(100, 20);
            this.CAN_BitRate_textBox00.TabIndex = 5;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.CAN_RoutingEnable_checkBox00);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.CAN_InputTransceiver_textBox00);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.CAN_OutputTransceiver_comboBox00);
            this.groupBox6.Location = new System.Drawing.Point(8, 100);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(212, 100);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Routing";
            // 
            // CAN_RoutingEnable_checkBox00
            // 
            this.CAN_RoutingEnable_checkBox00.AutoSize = true;
            this.CAN_RoutingEnable_checkBox00.Location = new System.Drawing.Point(108, 18);
            this.CAN_RoutingEnable_checkBox00.Name = "CAN_RoutingEnable_checkBox00";
            this.CAN_RoutingEnable_checkBox00.Size = new System.Drawing.Size(91, 17);
            this.CAN_RoutingEnable_checkBox00.TabIndex = 0;
            this.CAN_RoutingEnable_checkBox00.Text = "Enable routing";
            this.CAN_RoutingEnable_checkBox00.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Input transceiver";
            // 
            // CAN_InputTransceiver_textBox00
            // 
            this.CAN_InputTransceiver_textBox00.Location = new System.Drawing.Point(108, 44);
            this.CAN_InputTransceiver_textBox00.Name = "CAN_InputTransceiver_textBox00";
            this.CAN_InputTransceiver_textBox00.Size = new System.Drawing.Size(96, 20);
            this.CAN_InputTransceiver_textBox00.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Output transceiver";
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
            this.CAN_OutputTransceiver_comboBox00.Location = new System.Drawing.Point(108, 70);
            this.CAN_OutputTransceiver_comboBox00.Name = "CAN_OutputTransceiver_comboBox00";
            this.CAN_OutputTransceiver_comboBox00.Size = new System.Drawing.Size(96, 21);
            this.CAN_OutputTransceiver_comboBox00.TabIndex = 4;
            this.CAN_OutputTransceiver_comboBox00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANOutputTRkeypress);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.CAN_ErrFilter_checkBox00);
            this.groupBox21.Controls.Add(this.ErrMaskListcheckedListBox00);
            this.groupBox21.Location = new System.Drawing.Point(226, 100);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(206, 186);
            this.groupBox21.TabIndex = 7;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Error filter";
            // 
            // CAN_ErrFilter_checkBox00
            // 
            this.CAN_ErrFilter_checkBox00.AutoSize = true;
            this.CAN_ErrFilter_checkBox00.Location = new System.Drawing.Point(8, 18);
            this.CAN_ErrFilter_checkBox00.Name = "CAN_ErrFilter_checkBox00";
            this.CAN_ErrFilter_checkBox00.Size = new System.Drawing.Size(117, 17);
            this.CAN_ErrFilter_checkBox00.TabIndex = 0;
            this.CAN_ErrFilter_checkBox00.Text = "Enable error filter";
            this.CAN_ErrFilter_checkBox00.UseVisualStyleBackColor = true;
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
            this.ErrMaskListcheckedListBox00.Location = new System.Drawing.Point(8, 41);
            this.ErrMaskListcheckedListBox00.Name = "ErrMaskListcheckedListBox00";
            this.ErrMaskListcheckedListBox00.Size = new System.Drawing.Size(190, 139);
            this.ErrMaskListcheckedListBox00.TabIndex = 1;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.label151);
            this.groupBox49.Controls.Add(this.label152);
            this.groupBox49.Controls.Add(this.label153);
            this.groupBox49.Controls.Add(this.checkBox52);
            this.groupBox49.Controls.Add(this.textBox49);
            this.groupBox49.Controls.Add(this.checkBox46);
            this.groupBox49.Controls.Add(this.textBox34);
            this.groupBox49.Controls.Add(this.label154);
            this.groupBox49.Controls.Add(this.checkBox51);
            this.groupBox49.Controls.Add(this.textBox48);
            this.groupBox49.Controls.Add(this.checkBox44);
            this.groupBox49.Controls.Add(this.textBox26);
            this.groupBox49.Controls.Add(this.label155);
            this.groupBox49.Controls.Add(this.checkBox50);
            this.groupBox49.Controls.Add(this.textBox47);
            this.groupBox49.Controls.Add(this.checkBox45);
            this.groupBox49.Controls.Add(this.textBox25);
            this.groupBox49.Controls.Add(this.label156);
            this.groupBox49.Controls.Add(this.checkBox49);
            this.groupBox49.Controls.Add(this.textBox46);
            this.groupBox49.Controls.Add(this.checkBox43);
            this.groupBox49.Controls.Add(this.textBox23);
            this.groupBox49.Controls.Add(this.label157);
            this.groupBox49.Controls.Add(this.checkBox48);
            this.groupBox49.Controls.Add(this.textBox45);
            this.groupBox49.Controls.Add(this.checkBox29);
            this.groupBox49.Controls.Add(this.textBox22);
            this.groupBox49.Controls.Add(this.label158);
            this.groupBox49.Controls.Add(this.checkBox47);
            this.groupBox49.Controls.Add(this.textBox44);
            this.groupBox49.Controls.Add(this.checkBox28);
            this.groupBox49.Controls.Add(this.textBox13);
            this.groupBox49.Controls.Add(this.label159);
            this.groupBox49.Location = new System.Drawing.Point(8, 292);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(424, 216);
            this.groupBox49.TabIndex = 8;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Acceptance filters and masks";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(76, 18);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(112, 13);
            this.label151.TabIndex = 0;
            this.label151.Text = "Standard ID (11 bits)";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(200, 18);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(112, 13);
            this.label152.TabIndex = 1;
            this.label152.Text = "Extended ID (29 bits)";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(8, 39);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(44, 13);
            this.label153.TabIndex = 2;
            this.label153.Text = "Filter 1";
            // 
            // checkBox52
            // 
            this.checkBox52.AutoSize = true;
            this.checkBox52.Enabled = false;
            this.checkBox52.Location = new System.Drawing.Point(58, 39);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(15, 17);
            this.checkBox52.TabIndex = 3;
            this.checkBox52.Text = "";
            this.checkBox52.UseVisualStyleBackColor = true;
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(76, 36);
            this.textBox49.MaxLength = 11;
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(100, 20);
            this.textBox49.TabIndex = 4;
            // 
            // checkBox46
            // 
            this.checkBox46.AutoSize = true;
            this.checkBox46.Enabled = false;
            this.checkBox46.Location = new System.Drawing.Point(182, 39);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Size = new System.Drawing.Size(15, 17);
            this.checkBox46.TabIndex = 5;
            this.checkBox46.Text = "";
            this.checkBox46.UseVisualStyleBackColor = true;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(200, 36);
            this.textBox34.MaxLength = 29;
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(216, 20);
            this.textBox34.TabIndex = 6;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(8, 65);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(34, 13);
            this.label154.TabIndex = 7;
            this.label154.Text = "Mask 1";
            // 
            // checkBox51
            // 
            this.checkBox51.AutoSize = true;
            this.checkBox51.Enabled = false;
            this.checkBox51.Location = new System.Drawing.Point(58, 65);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(15, 17);
            this.checkBox51.TabIndex = 8;
            this.checkBox51.Text = "";
            this.checkBox51.UseVisualStyleBackColor = true;
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(76, 62);
            this.textBox48.MaxLength = 11;
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(100, 20);
            this.textBox48.TabIndex = 9;
            // 
            // checkBox44
            // 
            this.checkBox44.AutoSize = true;
            this.checkBox44.Enabled = false;
            this.checkBox44.Location = new System.Drawing.Point(182, 65);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(15, 17);
            this.checkBox44.TabIndex = 10;
            this.checkBox44.Text = "";
            this.checkBox44.UseVisualStyleBackColor = true;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(200, 62);
            this.textBox26.MaxLength = 29;
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(216, 20);
            this.textBox26.TabIndex = 11;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(8, 91);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(44, 13);
            this.label155.TabIndex = 12;
            this.label155.Text = "Filter 2";
            // 
            // checkBox50
            // 
            this.checkBox50.AutoSize = true;
            this.checkBox50.Enabled = false;
            this.checkBox50.Location = new System.Drawing.Point(58, 91);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(15, 17);
            this.checkBox50.TabIndex = 13;
            this.checkBox50.Text = "";
            this.checkBox50.UseVisualStyleBackColor = true;
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(76, 88);
            this.textBox47.MaxLength = 11;
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(100, 20);
            this.textBox47.TabIndex = 14;
            // 
            // checkBox45
            // 
            this.checkBox45.AutoSize = true;
            this.checkBox45.Enabled = false;
            this.checkBox45.Location = new System.Drawing.Point(182, 91);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Size = new System.Drawing.Size(15, 17);
            this.checkBox45.TabIndex = 15;
            this.checkBox45.Text = "";
            this.checkBox45.UseVisualStyleBackColor = true;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(200, 88);
            this.textBox25.MaxLength = 29;
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(216, 20);
            this.textBox25.TabIndex = 16;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(8, 117);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(34, 13);
            this.label156.TabIndex = 17;
            this.label156.Text = "Mask 2";
            // 
            // checkBox49
            // 
            this.checkBox49.AutoSize = true;
            this.checkBox49.Enabled = false;
            this.checkBox49.Location = new System.Drawing.Point(58, 117);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(15, 17);
            this.checkBox49.TabIndex = 18;
            this.checkBox49.Text = "";
            this.checkBox49.UseVisualStyleBackColor = true;
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(76, 114);
            this.textBox46.MaxLength = 11;
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(100, 20);
            this.textBox46.TabIndex = 19;
            // 
            // checkBox43
            // 
            this.checkBox43.AutoSize = true;
            this.checkBox43.Enabled = false;
            this.checkBox43.Location = new System.Drawing.Point(182, 117);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(15, 17);
            this.checkBox43.TabIndex = 20;
            this.checkBox43.Text = "";
            this.checkBox43.UseVisualStyleBackColor = true;
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(200, 114);
            this.textBox23.MaxLength = 29;
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(216, 20);
            this.textBox23.TabIndex = 21;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(8, 143);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(44, 13);
            this.label157.TabIndex = 22;
            this.label157.Text = "Filter 3";
            // 
            // checkBox48
            // 
            this.checkBox48.AutoSize = true;
            this.checkBox48.Enabled = false;
            this.checkBox48.Location = new System.Drawing.Point(58, 143);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(15, 17);
            this.checkBox48.TabIndex = 23;
            this.checkBox48.Text = "";
            this.checkBox48.UseVisualStyleBackColor = true;
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(76, 140);
            this.textBox45.MaxLength = 11;
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(100, 20);
            this.textBox45.TabIndex = 24;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Enabled = false;
            this.checkBox29.Location = new System.Drawing.Point(182, 143);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(15, 17);
            this.checkBox29.TabIndex = 25;
            this.checkBox29.Text = "";
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(200, 140);
            this.textBox22.MaxLength = 29;
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(216, 20);
            this.textBox22.TabIndex = 26;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(8, 169);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(34, 13);
            this.label158.TabIndex = 27;
            this.label158.Text = "Mask 3";
            // 
            // checkBox47
            // 
            this.checkBox47.AutoSize = true;
            this.checkBox47.Enabled = false;
            this.checkBox47.Location = new System.Drawing.Point(58, 169);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(15, 17);
            this.checkBox47.TabIndex = 28;
            this.checkBox47.Text = "";
            this.checkBox47.UseVisualStyleBackColor = true;
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(76, 166);
            this.textBox44.MaxLength = 11;
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(100, 20);
            this.textBox44.TabIndex = 29;
            this.textBox44.TextChanged += new System.EventHandler(this.textBox44_TextChanged);
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Enabled = false;
            this.checkBox28.Location = new System.Drawing.Point(182, 169);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(15, 17);
            this.checkBox28.TabIndex = 30;
            this.checkBox28.Text = "";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(200, 166);
            this.textBox13.MaxLength = 29;
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(216, 20);
            this.textBox13.TabIndex = 31;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(8, 196);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(325, 13);
            this.label159.TabIndex = 32;
            this.label159.Text = "Binary digits (0 and 1) only; every value shown here is saved.";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label10);
            this.groupBox11.Controls.Add(this.I2C_Protocol_comboBox);
            this.groupBox11.Controls.Add(this.I2C_Interface_comboBox);
            this.groupBox11.Controls.Add(this.I2C_TR_Enable_checkBox);
            this.groupBox11.Controls.Add(this.I2C_Client_label);
            this.groupBox11.Controls.Add(this.I2C_Client_textBox);
            this.groupBox11.Controls.Add(this.I2C_BaudRate_label);
            this.groupBox11.Controls.Add(this.I2C_BaudRate_comboBox);
            this.groupBox11.Controls.Add(this.I2C_Mode);
            this.groupBox11.Controls.Add(this.I2C_Mode_comboBox);
            this.groupBox11.Controls.Add(this.I2C_WriteReadlabel);
            this.groupBox11.Controls.Add(this.I2C_WR_FlagcomboBox);
            this.groupBox11.Location = new System.Drawing.Point(300, 536);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(440, 186);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "I2C";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Protocol / interface";
            // 
            // I2C_Protocol_comboBox
            // 
            this.I2C_Protocol_comboBox.FormattingEnabled = true;
            this.I2C_Protocol_comboBox.Items.AddRange(new object[] {
            "I2C"});
            this.I2C_Protocol_comboBox.Location = new System.Drawing.Point(120, 22);
            this.I2C_Protocol_comboBox.Name = "I2C_Protocol_comboBox";
            this.I2C_Protocol_comboBox.Size = new System.Drawing.Size(72, 21);
            this.I2C_Protocol_comboBox.TabIndex = 1;
            this.I2C_Protocol_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CProtocolkeypress);
            // 
            // I2C_Interface_comboBox
            // 
            this.I2C_Interface_comboBox.FormattingEnabled = true;
            this.I2C_Interface_comboBox.Items.AddRange(new object[] {
            "TWI1"});
            this.I2C_Interface_comboBox.Location = new System.Drawing.Point(198, 22);
            this.I2C_Interface_comboBox.Name = "I2C_Interface_comboBox";
            this.I2C_Interface_comboBox.Size = new System.Drawing.Size(72, 21);
            this.I2C_Interface_comboBox.TabIndex = 2;
            this.I2C_Interface_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CInterfacekeypress);
            // 
            // I2C_TR_Enable_checkBox
            // 
            this.I2C_TR_Enable_checkBox.AutoSize = true;
            this.I2C_TR_Enable_checkBox.Location = new System.Drawing.Point(120, 48);
            this.I2C_TR_Enable_checkBox.Name = "I2C_TR_Enable_checkBox";
            this.I2C_TR_Enable_checkBox.Size = new System.Drawing.Size(117, 17);
            this.I2C_TR_Enable_checkBox.TabIndex = 3;
            this.I2C_TR_Enable_checkBox.Text = "Transceiver enabled";
            this.I2C_TR_Enable_checkBox.UseVisualStyleBackColor = true;
            // 
            // I2C_Client_label
            // 
            this.I2C_Client_label.AutoSize = true;
            this.I2C_Client_label.Location = new System.Drawing.Point(10, 77);
            this.I2C_Client_label.Name = "I2C_Client_label";
            this.I2C_Client_label.Size = new System.Drawing.Size(75, 13);
            this.I2C_Client_label.TabIndex = 4;
            this.I2C_Client_label.Text = "Client address";
            // 
            // I2C_Client_textBox
            // 
            this.I2C_Client_textBox.Location = new System.Drawing.Point(120, 74);
            this.I2C_Client_textBox.Name = "I2C_Client_textBox";
            this.I2C_Client_textBox.Size = new System.Drawing.Size(100, 20);
            this.I2C_Client_textBox.TabIndex = 5;
            // 
            // I2C_BaudRate_label
            // 
            this.I2C_BaudRate_label.AutoSize = true;
            this.I2C_BaudRate_label.Location = new System.Drawing.Point(10, 103);
            this.I2C_BaudRate_label.Name = "I2C_BaudRate_label";
            this.I2C_BaudRate_label.Size = new System.Drawing.Size(81, 13);
            this.I2C_BaudRate_label.TabIndex = 6;
            this.I2C_BaudRate_label.Text = "Baud rate (kHz)";
            // 
            // I2C_BaudRate_comboBox
            // 
            this.I2C_BaudRate_comboBox.FormattingEnabled = true;
            this.I2C_BaudRate_comboBox.Items.AddRange(new object[] {
            "100",
            "400"});
            this.I2C_BaudRate_comboBox.Location = new System.Drawing.Point(120, 100);
            this.I2C_BaudRate_comboBox.Name = "I2C_BaudRate_comboBox";
            this.I2C_BaudRate_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_BaudRate_comboBox.TabIndex = 7;
            this.I2C_BaudRate_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CBaudRatekeypress);
            // 
            // I2C_Mode
            // 
            this.I2C_Mode.AutoSize = true;
            this.I2C_Mode.Location = new System.Drawing.Point(10, 129);
            this.I2C_Mode.Name = "I2C_Mode";
            this.I2C_Mode.Size = new System.Drawing.Size(23, 13);
            this.I2C_Mode.TabIndex = 8;
            this.I2C_Mode.Text = "Mode";
            // 
            // I2C_Mode_comboBox
            // 
            this.I2C_Mode_comboBox.FormattingEnabled = true;
            this.I2C_Mode_comboBox.Items.AddRange(new object[] {
            "Master",
            "Slave"});
            this.I2C_Mode_comboBox.Location = new System.Drawing.Point(120, 126);
            this.I2C_Mode_comboBox.Name = "I2C_Mode_comboBox";
            this.I2C_Mode_comboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_Mode_comboBox.TabIndex = 9;
            this.I2C_Mode_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CModekeypress);
            // 
            // I2C_WriteReadlabel
            // 
            this.I2C_WriteReadlabel.AutoSize = true;
            this.I2C_WriteReadlabel.Location = new System.Drawing.Point(10, 155);
            this.I2C_WriteReadlabel.Name = "I2C_WriteReadlabel";
            this.I2C_WriteReadlabel.Size = new System.Drawing.Size(65, 13);
            this.I2C_WriteReadlabel.TabIndex = 10;
            this.I2C_WriteReadlabel.Text = "Write / read";
            // 
            // I2C_WR_FlagcomboBox
            // 
            this.I2C_WR_FlagcomboBox.FormattingEnabled = true;
            this.I2C_WR_FlagcomboBox.Items.AddRange(new object[] {
            "Read",
            "Write"});
            this.I2C_WR_FlagcomboBox.Location = new System.Drawing.Point(120, 152);
            this.I2C_WR_FlagcomboBox.Name = "I2C_WR_FlagcomboBox";
            this.I2C_WR_FlagcomboBox.Size = new System.Drawing.Size(100, 21);
            this.I2C_WR_FlagcomboBox.TabIndex = 11;
            this.I2C_WR_FlagcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.I2CWRkeypress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.LVDS_Protocol_comboBox);
            this.groupBox1.Controls.Add(this.LVDS_Interface_comboBox);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.LVDS_Settings_groupBox);
            this.groupBox1.Controls.Add(this.LVDS_Routing_groupBox);
            this.groupBox1.Location = new System.Drawing.Point(748, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 416);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LVDS (SPORT)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(107, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Protocol / interface";
            // 
            // LVDS_Protocol_comboBox
            // 
            this.LVDS_Protocol_comboBox.FormattingEnabled = true;
            this.LVDS_Protocol_comboBox.Items.AddRange(new object[] {
            "LVDS"});
            this.LVDS_Protocol_comboBox.Location = new System.Drawing.Point(120, 22);
            this.LVDS_Protocol_comboBox.Name = "LVDS_Protocol_comboBox";
            this.LVDS_Protocol_comboBox.Size = new System.Drawing.Size(72, 21);
            this.LVDS_Protocol_comboBox.TabIndex = 1;
            this.LVDS_Protocol_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDSProtocol);
            // 
            // LVDS_Interface_comboBox
            // 
            this.LVDS_Interface_comboBox.FormattingEnabled = true;
            this.LVDS_Interface_comboBox.Items.AddRange(new object[] {
            "SPORT2",
            "SPORT3"});
            this.LVDS_Interface_comboBox.Location = new System.Drawing.Point(198, 22);
            this.LVDS_Interface_comboBox.Name = "LVDS_Interface_comboBox";
            this.LVDS_Interface_comboBox.Size = new System.Drawing.Size(72, 21);
            this.LVDS_Interface_comboBox.TabIndex = 2;
            this.LVDS_Interface_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDSInterfacekeypress);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(120, 48);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(117, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Transceiver enabled";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // LVDS_Settings_groupBox
            // 
            this.LVDS_Settings_groupBox.Controls.Add(this.label20);
            this.LVDS_Settings_groupBox.Controls.Add(this.WordSize_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label26);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_FrameDelay_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label27);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_ActiveLow_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label28);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_Int_Clk_Tx_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label29);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_Int_Clk_Rx_comboBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label30);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_BaudRate_Tx_textBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label31);
            this.LVDS_Settings_groupBox.Controls.Add(this.LVDS_BaudRate_Rx_textBox);
            this.LVDS_Settings_groupBox.Controls.Add(this.label32);
            this.LVDS_Settings_groupBox.Controls.Add(this.Sec_Channel_Enable_comboBox);
            this.LVDS_Settings_groupBox.Location = new System.Drawing.Point(8, 70);
            this.LVDS_Settings_groupBox.Name = "LVDS_Settings_groupBox";
            this.LVDS_Settings_groupBox.Size = new System.Drawing.Size(264, 232);
            this.LVDS_Settings_groupBox.TabIndex = 4;
            this.LVDS_Settings_groupBox.TabStop = false;
            this.LVDS_Settings_groupBox.Text = "Settings";
            this.LVDS_Settings_groupBox.Enter += new System.EventHandler(this.LVDS_Settings_groupBox_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Word size";
            // 
            // WordSize_comboBox
            // 
            this.WordSize_comboBox.FormattingEnabled = true;
            this.WordSize_comboBox.Items.AddRange(new object[] {
            "8",
            "16"});
            this.WordSize_comboBox.Location = new System.Drawing.Point(112, 20);
            this.WordSize_comboBox.Name = "WordSize_comboBox";
            this.WordSize_comboBox.Size = new System.Drawing.Size(130, 21);
            this.WordSize_comboBox.TabIndex = 1;
            this.WordSize_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvds_wrdsize_keypress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 49);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Frame delay";
            // 
            // LVDS_FrameDelay_comboBox
            // 
            this.LVDS_FrameDelay_comboBox.FormattingEnabled = true;
            this.LVDS_FrameDelay_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_FrameDelay_comboBox.Location = new System.Drawing.Point(112, 46);
            this.LVDS_FrameDelay_comboBox.Name = "LVDS_FrameDelay_comboBox";
            this.LVDS_FrameDelay_comboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_FrameDelay_comboBox.TabIndex = 3;
            this.LVDS_FrameDelay_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvds_framedelay_keypress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Active low";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // LVDS_ActiveLow_comboBox
            // 
            this.LVDS_ActiveLow_comboBox.FormattingEnabled = true;
            this.LVDS_ActiveLow_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_ActiveLow_comboBox.Location = new System.Drawing.Point(112, 72);
            this.LVDS_ActiveLow_comboBox.Name = "LVDS_ActiveLow_comboBox";
            this.LVDS_ActiveLow_comboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_ActiveLow_comboBox.TabIndex = 5;
            this.LVDS_ActiveLow_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_activelow_keypress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 101);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "Internal clock Tx";
            // 
            // LVDS_Int_Clk_Tx_comboBox
            // 
            this.LVDS_Int_Clk_Tx_comboBox.FormattingEnabled = true;
            this.LVDS_Int_Clk_Tx_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_Int_Clk_Tx_comboBox.Location = new System.Drawing.Point(112, 98);
            this.LVDS_Int_Clk_Tx_comboBox.Name = "LVDS_Int_Clk_Tx_comboBox";
            this.LVDS_Int_Clk_Tx_comboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_Int_Clk_Tx_comboBox.TabIndex = 7;
            this.LVDS_Int_Clk_Tx_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvds_inter_clkTx_keypress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 127);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 13);
            this.label29.TabIndex = 8;
            this.label29.Text = "Internal clock Rx";
            // 
            // LVDS_Int_Clk_Rx_comboBox
            // 
            this.LVDS_Int_Clk_Rx_comboBox.FormattingEnabled = true;
            this.LVDS_Int_Clk_Rx_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.LVDS_Int_Clk_Rx_comboBox.Location = new System.Drawing.Point(112, 124);
            this.LVDS_Int_Clk_Rx_comboBox.Name = "LVDS_Int_Clk_Rx_comboBox";
            this.LVDS_Int_Clk_Rx_comboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_Int_Clk_Rx_comboBox.TabIndex = 9;
            this.LVDS_Int_Clk_Rx_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvds_interCLKRx_keypress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 153);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 13);
            this.label30.TabIndex = 10;
            this.label30.Text = "Baud rate Tx";
            // 
            // LVDS_BaudRate_Tx_textBox
            // 
            this.LVDS_BaudRate_Tx_textBox.Location = new System.Drawing.Point(112, 150);
            this.LVDS_BaudRate_Tx_textBox.Name = "LVDS_BaudRate_Tx_textBox";
            this.LVDS_BaudRate_Tx_textBox.Size = new System.Drawing.Size(130, 20);
            this.LVDS_BaudRate_Tx_textBox.TabIndex = 11;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 179);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "Baud rate Rx";
            // 
            // LVDS_BaudRate_Rx_textBox
            // 
            this.LVDS_BaudRate_Rx_textBox.Location = new System.Drawing.Point(112, 176);
            this.LVDS_BaudRate_Rx_textBox.Name = "LVDS_BaudRate_Rx_textBox";
            this.LVDS_BaudRate_Rx_textBox.Size = new System.Drawing.Size(130, 20);
            this.LVDS_BaudRate_Rx_textBox.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 205);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 13);
            this.label32.TabIndex = 14;
            this.label32.Text = "Secondary channel";
            // 
            // Sec_Channel_Enable_comboBox
            // 
            this.Sec_Channel_Enable_comboBox.FormattingEnabled = true;
            this.Sec_Channel_Enable_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.Sec_Channel_Enable_comboBox.Location = new System.Drawing.Point(112, 202);
            this.Sec_Channel_Enable_comboBox.Name = "Sec_Channel_Enable_comboBox";
            this.Sec_Channel_Enable_comboBox.Size = new System.Drawing.Size(130, 21);
            this.Sec_Channel_Enable_comboBox.TabIndex = 15;
            this.Sec_Channel_Enable_comboBox.SelectedIndexChanged += new System.EventHandler(this.Sec_Channel_Enable_comboBox_SelectedIndexChanged);
            this.Sec_Channel_Enable_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvds_sec_channel_keypress);
            // 
            // LVDS_Routing_groupBox
            // 
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_EnableRouting_checkBox);
            this.LVDS_Routing_groupBox.Controls.Add(this.label6);
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_InputTransceiver_textBox);
            this.LVDS_Routing_groupBox.Controls.Add(this.label7);
            this.LVDS_Routing_groupBox.Controls.Add(this.LVDS_OutputTransceiver_comboBox);
            this.LVDS_Routing_groupBox.Location = new System.Drawing.Point(8, 308);
            this.LVDS_Routing_groupBox.Name = "LVDS_Routing_groupBox";
            this.LVDS_Routing_groupBox.Size = new System.Drawing.Size(264, 100);
            this.LVDS_Routing_groupBox.TabIndex = 5;
            this.LVDS_Routing_groupBox.TabStop = false;
            this.LVDS_Routing_groupBox.Text = "Routing";
            // 
            // LVDS_EnableRouting_checkBox
            // 
            this.LVDS_EnableRouting_checkBox.AutoSize = true;
            this.LVDS_EnableRouting_checkBox.Location = new System.Drawing.Point(112, 18);
            this.LVDS_EnableRouting_checkBox.Name = "LVDS_EnableRouting_checkBox";
            this.LVDS_EnableRouting_checkBox.Size = new System.Drawing.Size(91, 17);
            this.LVDS_EnableRouting_checkBox.TabIndex = 0;
            this.LVDS_EnableRouting_checkBox.Text = "Enable routing";
            this.LVDS_EnableRouting_checkBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Input transceiver";
            // 
            // LVDS_InputTransceiver_textBox
            // 
            this.LVDS_InputTransceiver_textBox.Location = new System.Drawing.Point(112, 44);
            this.LVDS_InputTransceiver_textBox.Name = "LVDS_InputTransceiver_textBox";
            this.LVDS_InputTransceiver_textBox.Size = new System.Drawing.Size(130, 20);
            this.LVDS_InputTransceiver_textBox.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Output transceiver";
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
            this.LVDS_OutputTransceiver_comboBox.Location = new System.Drawing.Point(112, 70);
            this.LVDS_OutputTransceiver_comboBox.Name = "LVDS_OutputTransceiver_comboBox";
            this.LVDS_OutputTransceiver_comboBox.Size = new System.Drawing.Size(130, 21);
            this.LVDS_OutputTransceiver_comboBox.TabIndex = 4;
            this.LVDS_OutputTransceiver_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_outputtr_keypress);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label43);
            this.groupBox12.Controls.Add(this.SPI_Protocol_comboBox);
            this.groupBox12.Controls.Add(this.SPI_Interface_comboBox);
            this.groupBox12.Controls.Add(this.SPI_TR_Enable_checkBox);
            this.groupBox12.Controls.Add(this.label42);
            this.groupBox12.Controls.Add(this.SPI_MaxSpeed_textBox);
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.SPI_LSBFirst_comboBox);
            this.groupBox12.Controls.Add(this.label47);
            this.groupBox12.Controls.Add(this.SPI_WordSize_comboBox);
            this.groupBox12.Controls.Add(this.groupBox23);
            this.groupBox12.Controls.Add(this.groupBox53);
            this.groupBox12.Location = new System.Drawing.Point(748, 436);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(280, 336);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "SPI";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(107, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Protocol / interface";
            // 
            // SPI_Protocol_comboBox
            // 
            this.SPI_Protocol_comboBox.FormattingEnabled = true;
            this.SPI_Protocol_comboBox.Items.AddRange(new object[] {
            "SPI"});
            this.SPI_Protocol_comboBox.Location = new System.Drawing.Point(120, 22);
            this.SPI_Protocol_comboBox.Name = "SPI_Protocol_comboBox";
            this.SPI_Protocol_comboBox.Size = new System.Drawing.Size(72, 21);
            this.SPI_Protocol_comboBox.TabIndex = 1;
            this.SPI_Protocol_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPIProtocolkeypress);
            // 
            // SPI_Interface_comboBox
            // 
            this.SPI_Interface_comboBox.FormattingEnabled = true;
            this.SPI_Interface_comboBox.Items.AddRange(new object[] {
            "SPI0",
            "SPI1",
            "SPI2"});
            this.SPI_Interface_comboBox.Location = new System.Drawing.Point(198, 22);
            this.SPI_Interface_comboBox.Name = "SPI_Interface_comboBox";
            this.SPI_Interface_comboBox.Size = new System.Drawing.Size(72, 21);
            this.SPI_Interface_comboBox.TabIndex = 2;
            this.SPI_Interface_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPIInterfacekeypress);
            // 
            // SPI_TR_Enable_checkBox
            // 
            this.SPI_TR_Enable_checkBox.AutoSize = true;
            this.SPI_TR_Enable_checkBox.Location = new System.Drawing.Point(120, 48);
            this.SPI_TR_Enable_checkBox.Name = "SPI_TR_Enable_checkBox";
            this.SPI_TR_Enable_checkBox.Size = new System.Drawing.Size(117, 17);
            this.SPI_TR_Enable_checkBox.TabIndex = 3;
            this.SPI_TR_Enable_checkBox.Text = "Transceiver enabled";
            this.SPI_TR_Enable_checkBox.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 77);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(75, 13);
            this.label42.TabIndex = 4;
            this.label42.Text = "Max speed (Hz)";
            // 
            // SPI_MaxSpeed_textBox
            // 
            this.SPI_MaxSpeed_textBox.Location = new System.Drawing.Point(120, 74);
            this.SPI_MaxSpeed_textBox.Name = "SPI_MaxSpeed_textBox";
            this.SPI_MaxSpeed_textBox.Size = new System.Drawing.Size(100, 20);
            this.SPI_MaxSpeed_textBox.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 103);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 13);
            this.label44.TabIndex = 6;
            this.label44.Text = "LSB first";
            // 
            // SPI_LSBFirst_comboBox
            // 
            this.SPI_LSBFirst_comboBox.FormattingEnabled = true;
            this.SPI_LSBFirst_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.SPI_LSBFirst_comboBox.Location = new System.Drawing.Point(120, 100);
            this.SPI_LSBFirst_comboBox.Name = "SPI_LSBFirst_comboBox";
            this.SPI_LSBFirst_comboBox.Size = new System.Drawing.Size(100, 21);
            this.SPI_LSBFirst_comboBox.TabIndex = 7;
            this.SPI_LSBFirst_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPILSB_KEYPRESS);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 129);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(49, 13);
            this.label47.TabIndex = 8;
            this.label47.Text = "Word size";
            // 
            // SPI_WordSize_comboBox
            // 
            this.SPI_WordSize_comboBox.FormattingEnabled = true;
            this.SPI_WordSize_comboBox.Items.AddRange(new object[] {
            "8",
            "16",
            "32"});
            this.SPI_WordSize_comboBox.Location = new System.Drawing.Point(120, 126);
            this.SPI_WordSize_comboBox.Name = "SPI_WordSize_comboBox";
            this.SPI_WordSize_comboBox.Size = new System.Drawing.Size(100, 21);
            this.SPI_WordSize_comboBox.TabIndex = 9;
            this.SPI_WordSize_comboBox.SelectedIndexChanged += new System.EventHandler(this.SPI_WordSize_comboBox_SelectedIndexChanged);
            this.SPI_WordSize_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPIWordsizekeypress);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.SPI_MasterMode_radioButton11);
            this.groupBox23.Controls.Add(this.SPI_SlaveMode_radioButton);
            this.groupBox23.Controls.Add(this.label11);
            this.groupBox23.Controls.Add(this.ChannelcomboBox);
            this.groupBox23.Location = new System.Drawing.Point(8, 152);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(264, 70);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Mode";
            // 
            // SPI_MasterMode_radioButton11
            // 
            this.SPI_MasterMode_radioButton11.AutoSize = true;
            this.SPI_MasterMode_radioButton11.Location = new System.Drawing.Point(112, 18);
            this.SPI_MasterMode_radioButton11.Name = "SPI_MasterMode_radioButton11";
            this.SPI_MasterMode_radioButton11.Size = new System.Drawing.Size(50, 17);
            this.SPI_MasterMode_radioButton11.TabIndex = 0;
            this.SPI_MasterMode_radioButton11.TabStop = true;
            this.SPI_MasterMode_radioButton11.Text = "Master";
            this.SPI_MasterMode_radioButton11.UseVisualStyleBackColor = true;
            // 
            // SPI_SlaveMode_radioButton
            // 
            this.SPI_SlaveMode_radioButton.AutoSize = true;
            this.SPI_SlaveMode_radioButton.Location = new System.Drawing.Point(188, 18);
            this.SPI_SlaveMode_radioButton.Name = "SPI_SlaveMode_radioButton";
            this.SPI_SlaveMode_radioButton.Size = new System.Drawing.Size(45, 17);
            this.SPI_SlaveMode_radioButton.TabIndex = 1;
            this.SPI_SlaveMode_radioButton.TabStop = true;
            this.SPI_SlaveMode_radioButton.Text = "Slave";
            this.SPI_SlaveMode_radioButton.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Channel (master)";
            // 
            // ChannelcomboBox
            // 
            this.ChannelcomboBox.FormattingEnabled = true;
            this.ChannelcomboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.ChannelcomboBox.Location = new System.Drawing.Point(112, 42);
            this.ChannelcomboBox.Name = "ChannelcomboBox";
            this.ChannelcomboBox.Size = new System.Drawing.Size(60, 21);
            this.ChannelcomboBox.TabIndex = 3;
            this.ChannelcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPI_ChannelKeypress);
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.SPI_RoutingEnable_checkBox);
            this.groupBox53.Controls.Add(this.label8);
            this.groupBox53.Controls.Add(this.SPI_InputTransceiver_textBox);
            this.groupBox53.Controls.Add(this.label9);
            this.groupBox53.Controls.Add(this.SPI_OutputTransceiver_comboBox);
            this.groupBox53.Location = new System.Drawing.Point(8, 228);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(264, 100);
            this.groupBox53.TabIndex = 11;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Routing";
            // 
            // SPI_RoutingEnable_checkBox
            // 
            this.SPI_RoutingEnable_checkBox.AutoSize = true;
            this.SPI_RoutingEnable_checkBox.Location = new System.Drawing.Point(112, 18);
            this.SPI_RoutingEnable_checkBox.Name = "SPI_RoutingEnable_checkBox";
            this.SPI_RoutingEnable_checkBox.Size = new System.Drawing.Size(91, 17);
            this.SPI_RoutingEnable_checkBox.TabIndex = 0;
            this.SPI_RoutingEnable_checkBox.Text = "Enable routing";
            this.SPI_RoutingEnable_checkBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Input transceiver";
            // 
            // SPI_InputTransceiver_textBox
            // 
            this.SPI_InputTransceiver_textBox.Location = new System.Drawing.Point(112, 44);
            this.SPI_InputTransceiver_textBox.Name = "SPI_InputTransceiver_textBox";
            this.SPI_InputTransceiver_textBox.Size = new System.Drawing.Size(130, 20);
            this.SPI_InputTransceiver_textBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Output transceiver";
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
            this.SPI_OutputTransceiver_comboBox.Location = new System.Drawing.Point(112, 70);
            this.SPI_OutputTransceiver_comboBox.Name = "SPI_OutputTransceiver_comboBox";
            this.SPI_OutputTransceiver_comboBox.Size = new System.Drawing.Size(130, 21);
            this.SPI_OutputTransceiver_comboBox.TabIndex = 4;
            this.SPI_OutputTransceiver_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPI_OutputTRKeypress);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox19);
            this.groupBox15.Controls.Add(this.groupBox20);
            this.groupBox15.Controls.Add(this.groupBox22);
            this.groupBox15.Controls.Add(this.groupBox24);
            this.groupBox15.Controls.Add(this.groupBox25);
            this.groupBox15.Controls.Add(this.groupBox26);
            this.groupBox15.Location = new System.Drawing.Point(1036, 12);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(240, 494);
            this.groupBox15.TabIndex = 6;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "GPIO";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.GPIO1_checkBox);
            this.groupBox19.Controls.Add(this.GPIO1_PIN_Label);
            this.groupBox19.Controls.Add(this.GPIO1_PIN_comboBox);
            this.groupBox19.Controls.Add(this.GPIO1_Direction_Label);
            this.groupBox19.Controls.Add(this.GPIO1_Direction_comboBox);
            this.groupBox19.Controls.Add(this.GPIO1_Value_label);
            this.groupBox19.Controls.Add(this.GPIO1_Value_comboBox);
            this.groupBox19.Location = new System.Drawing.Point(8, 18);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(224, 72);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "GPIO 1";
            // 
            // GPIO1_checkBox
            // 
            this.GPIO1_checkBox.AutoSize = true;
            this.GPIO1_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO1_checkBox.Name = "GPIO1_checkBox";
            this.GPIO1_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO1_checkBox.TabIndex = 0;
            this.GPIO1_checkBox.Text = "Enabled";
            this.GPIO1_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO1_PIN_Label
            // 
            this.GPIO1_PIN_Label.AutoSize = true;
            this.GPIO1_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO1_PIN_Label.Name = "GPIO1_PIN_Label";
            this.GPIO1_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO1_PIN_Label.TabIndex = 1;
            this.GPIO1_PIN_Label.Text = "Pin";
            this.GPIO1_PIN_Label.Click += new System.EventHandler(this.GPIO1_PIN_Label_Click);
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
            this.GPIO1_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO1_PIN_comboBox.Name = "GPIO1_PIN_comboBox";
            this.GPIO1_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO1_PIN_comboBox.TabIndex = 2;
            this.GPIO1_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO1PINkeypress);
            // 
            // GPIO1_Direction_Label
            // 
            this.GPIO1_Direction_Label.AutoSize = true;
            this.GPIO1_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO1_Direction_Label.Name = "GPIO1_Direction_Label";
            this.GPIO1_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO1_Direction_Label.TabIndex = 3;
            this.GPIO1_Direction_Label.Text = "Direction";
            // 
            // GPIO1_Direction_comboBox
            // 
            this.GPIO1_Direction_comboBox.FormattingEnabled = true;
            this.GPIO1_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO1_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO1_Direction_comboBox.Name = "GPIO1_Direction_comboBox";
            this.GPIO1_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO1_Direction_comboBox.TabIndex = 4;
            this.GPIO1_Direction_comboBox.SelectedIndexChanged += new System.EventHandler(this.GPIO1_Direction_comboBox_SelectedIndexChanged);
            this.GPIO1_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO1dirkeypress);
            // 
            // GPIO1_Value_label
            // 
            this.GPIO1_Value_label.AutoSize = true;
            this.GPIO1_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO1_Value_label.Name = "GPIO1_Value_label";
            this.GPIO1_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO1_Value_label.TabIndex = 5;
            this.GPIO1_Value_label.Text = "Value";
            // 
            // GPIO1_Value_comboBox
            // 
            this.GPIO1_Value_comboBox.FormattingEnabled = true;
            this.GPIO1_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO1_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO1_Value_comboBox.Name = "GPIO1_Value_comboBox";
            this.GPIO1_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO1_Value_comboBox.TabIndex = 6;
            this.GPIO1_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO1Value);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.GPIO2_checkBox);
            this.groupBox20.Controls.Add(this.GPIO2_PIN_Label);
            this.groupBox20.Controls.Add(this.GPIO2_PIN_comboBox);
            this.groupBox20.Controls.Add(this.GPIO2_Direction_Label);
            this.groupBox20.Controls.Add(this.GPIO2_Direction_comboBox);
            this.groupBox20.Controls.Add(this.GPIO2_Value_label);
            this.groupBox20.Controls.Add(this.GPIO2_Value_comboBox);
            this.groupBox20.Location = new System.Drawing.Point(8, 96);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(224, 72);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "GPIO 2";
            this.groupBox20.Enter += new System.EventHandler(this.groupBox20_Enter);
            // 
            // GPIO2_checkBox
            // 
            this.GPIO2_checkBox.AutoSize = true;
            this.GPIO2_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO2_checkBox.Name = "GPIO2_checkBox";
            this.GPIO2_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO2_checkBox.TabIndex = 0;
            this.GPIO2_checkBox.Text = "Enabled";
            this.GPIO2_checkBox.UseVisualStyleBackColor = true;
            this.GPIO2_checkBox.CheckedChanged += new System.EventHandler(this.GPIO2_checkBox_CheckedChanged);
            // 
            // GPIO2_PIN_Label
            // 
            this.GPIO2_PIN_Label.AutoSize = true;
            this.GPIO2_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO2_PIN_Label.Name = "GPIO2_PIN_Label";
            this.GPIO2_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO2_PIN_Label.TabIndex = 1;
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
            this.GPIO2_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO2_PIN_comboBox.Name = "GPIO2_PIN_comboBox";
            this.GPIO2_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO2_PIN_comboBox.TabIndex = 2;
            this.GPIO2_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO2PINkeypress);
            // 
            // GPIO2_Direction_Label
            // 
            this.GPIO2_Direction_Label.AutoSize = true;
            this.GPIO2_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO2_Direction_Label.Name = "GPIO2_Direction_Label";
            this.GPIO2_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO2_Direction_Label.TabIndex = 3;
            this.GPIO2_Direction_Label.Text = "Direction";
            // 
            // GPIO2_Direction_comboBox
            // 
            this.GPIO2_Direction_comboBox.FormattingEnabled = true;
            this.GPIO2_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO2_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO2_Direction_comboBox.Name = "GPIO2_Direction_comboBox";
            this.GPIO2_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO2_Direction_comboBox.TabIndex = 4;
            this.GPIO2_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO2DirKEYPRESS);
            // 
            // GPIO2_Value_label
            // 
            this.GPIO2_Value_label.AutoSize = true;
            this.GPIO2_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO2_Value_label.Name = "GPIO2_Value_label";
            this.GPIO2_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO2_Value_label.TabIndex = 5;
            this.GPIO2_Value_label.Text = "Value";
            // 
            // GPIO2_Value_comboBox
            // 
            this.GPIO2_Value_comboBox.FormattingEnabled = true;
            this.GPIO2_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO2_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO2_Value_comboBox.Name = "GPIO2_Value_comboBox";
            this.GPIO2_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO2_Value_comboBox.TabIndex = 6;
            this.GPIO2_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO2Value);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.GPIO3_checkBox);
            this.groupBox22.Controls.Add(this.GPIO3_PIN_Label);
            this.groupBox22.Controls.Add(this.GPIO3_PIN_comboBox);
            this.groupBox22.Controls.Add(this.GPIO3_Direction_Label);
            this.groupBox22.Controls.Add(this.GPIO3_Direction_comboBox);
            this.groupBox22.Controls.Add(this.GPIO3_Value_label);
            this.groupBox22.Controls.Add(this.GPIO3_Value_comboBox);
            this.groupBox22.Location = new System.Drawing.Point(8, 174);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(224, 72);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "GPIO 3";
            // 
            // GPIO3_checkBox
            // 
            this.GPIO3_checkBox.AutoSize = true;
            this.GPIO3_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO3_checkBox.Name = "GPIO3_checkBox";
            this.GPIO3_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO3_checkBox.TabIndex = 0;
            this.GPIO3_checkBox.Text = "Enabled";
            this.GPIO3_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO3_PIN_Label
            // 
            this.GPIO3_PIN_Label.AutoSize = true;
            this.GPIO3_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO3_PIN_Label.Name = "GPIO3_PIN_Label";
            this.GPIO3_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO3_PIN_Label.TabIndex = 1;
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
            this.GPIO3_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO3_PIN_comboBox.Name = "GPIO3_PIN_comboBox";
            this.GPIO3_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO3_PIN_comboBox.TabIndex = 2;
            this.GPIO3_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO3PINkeypress);
            // 
            // GPIO3_Direction_Label
            // 
            this.GPIO3_Direction_Label.AutoSize = true;
            this.GPIO3_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO3_Direction_Label.Name = "GPIO3_Direction_Label";
            this.GPIO3_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO3_Direction_Label.TabIndex = 3;
            this.GPIO3_Direction_Label.Text = "Direction";
            // 
            // GPIO3_Direction_comboBox
            // 
            this.GPIO3_Direction_comboBox.FormattingEnabled = true;
            this.GPIO3_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO3_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO3_Direction_comboBox.Name = "GPIO3_Direction_comboBox";
            this.GPIO3_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO3_Direction_comboBox.TabIndex = 4;
            this.GPIO3_Direction_comboBox.SelectedIndexChanged += new System.EventHandler(this.GPIO3_Direction_comboBox_SelectedIndexChanged);
            this.GPIO3_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO3DirKeypress);
            // 
            // GPIO3_Value_label
            // 
            this.GPIO3_Value_label.AutoSize = true;
            this.GPIO3_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO3_Value_label.Name = "GPIO3_Value_label";
            this.GPIO3_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO3_Value_label.TabIndex = 5;
            this.GPIO3_Value_label.Text = "Value";
            // 
            // GPIO3_Value_comboBox
            // 
            this.GPIO3_Value_comboBox.FormattingEnabled = true;
            this.GPIO3_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO3_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO3_Value_comboBox.Name = "GPIO3_Value_comboBox";
            this.GPIO3_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO3_Value_comboBox.TabIndex = 6;
            this.GPIO3_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO3keypress);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.GPIO4_checkBox);
            this.groupBox24.Controls.Add(this.GPIO4_PIN_Label);
            this.groupBox24.Controls.Add(this.GPIO4_PIN_comboBox);
            this.groupBox24.Controls.Add(this.GPIO4_Direction_Label);
            this.groupBox24.Controls.Add(this.GPIO4_Direction_comboBox);
            this.groupBox24.Controls.Add(this.GPIO4_Value_label);
            this.groupBox24.Controls.Add(this.GPIO4_Value_comboBox);
            this.groupBox24.Location = new System.Drawing.Point(8, 252);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(224, 72);
            this.groupBox24.TabIndex = 3;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "GPIO 4";
            // 
            // GPIO4_checkBox
            // 
            this.GPIO4_checkBox.AutoSize = true;
            this.GPIO4_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO4_checkBox.Name = "GPIO4_checkBox";
            this.GPIO4_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO4_checkBox.TabIndex = 0;
            this.GPIO4_checkBox.Text = "Enabled";
            this.GPIO4_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO4_PIN_Label
            // 
            this.GPIO4_PIN_Label.AutoSize = true;
            this.GPIO4_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO4_PIN_Label.Name = "GPIO4_PIN_Label";
            this.GPIO4_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO4_PIN_Label.TabIndex = 1;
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
            this.GPIO4_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO4_PIN_comboBox.Name = "GPIO4_PIN_comboBox";
            this.GPIO4_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO4_PIN_comboBox.TabIndex = 2;
            this.GPIO4_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO4PINkeypress);
            // 
            // GPIO4_Direction_Label
            // 
            this.GPIO4_Direction_Label.AutoSize = true;
            this.GPIO4_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO4_Direction_Label.Name = "GPIO4_Direction_Label";
            this.GPIO4_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO4_Direction_Label.TabIndex = 3;
            this.GPIO4_Direction_Label.Text = "Direction";
            // 
            // GPIO4_Direction_comboBox
            // 
            this.GPIO4_Direction_comboBox.FormattingEnabled = true;
            this.GPIO4_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO4_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO4_Direction_comboBox.Name = "GPIO4_Direction_comboBox";
            this.GPIO4_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO4_Direction_comboBox.TabIndex = 4;
            this.GPIO4_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO4Dirkeypress);
            // 
            // GPIO4_Value_label
            // 
            this.GPIO4_Value_label.AutoSize = true;
            this.GPIO4_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO4_Value_label.Name = "GPIO4_Value_label";
            this.GPIO4_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO4_Value_label.TabIndex = 5;
            this.GPIO4_Value_label.Text = "Value";
            // 
            // GPIO4_Value_comboBox
            // 
            this.GPIO4_Value_comboBox.FormattingEnabled = true;
            this.GPIO4_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO4_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO4_Value_comboBox.Name = "GPIO4_Value_comboBox";
            this.GPIO4_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO4_Value_comboBox.TabIndex = 6;
            this.GPIO4_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO4valuekeypress);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.GPIO5_checkBox);
            this.groupBox25.Controls.Add(this.GPIO5_PIN_Label);
            this.groupBox25.Controls.Add(this.GPIO5_PIN_comboBox);
            this.groupBox25.Controls.Add(this.GPIO5_Direction_Label);
            this.groupBox25.Controls.Add(this.GPIO5_Direction_comboBox);
            this.groupBox25.Controls.Add(this.GPIO5_Value_label);
            this.groupBox25.Controls.Add(this.GPIO5_Value_comboBox);
            this.groupBox25.Location = new System.Drawing.Point(8, 330);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(224, 72);
            this.groupBox25.TabIndex = 4;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "GPIO 5";
            // 
            // GPIO5_checkBox
            // 
            this.GPIO5_checkBox.AutoSize = true;
            this.GPIO5_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO5_checkBox.Name = "GPIO5_checkBox";
            this.GPIO5_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO5_checkBox.TabIndex = 0;
            this.GPIO5_checkBox.Text = "Enabled";
            this.GPIO5_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO5_PIN_Label
            // 
            this.GPIO5_PIN_Label.AutoSize = true;
            this.GPIO5_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO5_PIN_Label.Name = "GPIO5_PIN_Label";
            this.GPIO5_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO5_PIN_Label.TabIndex = 1;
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
            this.GPIO5_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO5_PIN_comboBox.Name = "GPIO5_PIN_comboBox";
            this.GPIO5_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO5_PIN_comboBox.TabIndex = 2;
            this.GPIO5_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO5PINkeypress);
            // 
            // GPIO5_Direction_Label
            // 
            this.GPIO5_Direction_Label.AutoSize = true;
            this.GPIO5_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO5_Direction_Label.Name = "GPIO5_Direction_Label";
            this.GPIO5_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO5_Direction_Label.TabIndex = 3;
            this.GPIO5_Direction_Label.Text = "Direction";
            // 
            // GPIO5_Direction_comboBox
            // 
            this.GPIO5_Direction_comboBox.FormattingEnabled = true;
            this.GPIO5_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO5_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO5_Direction_comboBox.Name = "GPIO5_Direction_comboBox";
            this.GPIO5_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO5_Direction_comboBox.TabIndex = 4;
            this.GPIO5_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO5DirKeypress);
            // 
            // GPIO5_Value_label
            // 
            this.GPIO5_Value_label.AutoSize = true;
            this.GPIO5_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO5_Value_label.Name = "GPIO5_Value_label";
            this.GPIO5_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO5_Value_label.TabIndex = 5;
            this.GPIO5_Value_label.Text = "Value";
            // 
            // GPIO5_Value_comboBox
            // 
            this.GPIO5_Value_comboBox.FormattingEnabled = true;
            this.GPIO5_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO5_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO5_Value_comboBox.Name = "GPIO5_Value_comboBox";
            this.GPIO5_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO5_Value_comboBox.TabIndex = 6;
            this.GPIO5_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO5valueKyespress);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.GPIO6_checkBox);
            this.groupBox26.Controls.Add(this.GPIO6_PIN_Label);
            this.groupBox26.Controls.Add(this.GPIO6_PIN_comboBox);
            this.groupBox26.Controls.Add(this.GPIO6_Direction_Label);
            this.groupBox26.Controls.Add(this.GPIO6_Direction_comboBox);
            this.groupBox26.Controls.Add(this.GPIO6_Value_label);
            this.groupBox26.Controls.Add(this.GPIO6_Value_comboBox);
            this.groupBox26.Location = new System.Drawing.Point(8, 408);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(224, 72);
            this.groupBox26.TabIndex = 5;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "GPIO 6";
            // 
            // GPIO6_checkBox
            // 
            this.GPIO6_checkBox.AutoSize = true;
            this.GPIO6_checkBox.Location = new System.Drawing.Point(8, 20);
            this.GPIO6_checkBox.Name = "GPIO6_checkBox";
            this.GPIO6_checkBox.Size = new System.Drawing.Size(55, 17);
            this.GPIO6_checkBox.TabIndex = 0;
            this.GPIO6_checkBox.Text = "Enabled";
            this.GPIO6_checkBox.UseVisualStyleBackColor = true;
            // 
            // GPIO6_PIN_Label
            // 
            this.GPIO6_PIN_Label.AutoSize = true;
            this.GPIO6_PIN_Label.Location = new System.Drawing.Point(112, 21);
            this.GPIO6_PIN_Label.Name = "GPIO6_PIN_Label";
            this.GPIO6_PIN_Label.Size = new System.Drawing.Size(18, 13);
            this.GPIO6_PIN_Label.TabIndex = 1;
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
            this.GPIO6_PIN_comboBox.Location = new System.Drawing.Point(144, 18);
            this.GPIO6_PIN_comboBox.Name = "GPIO6_PIN_comboBox";
            this.GPIO6_PIN_comboBox.Size = new System.Drawing.Size(70, 21);
            this.GPIO6_PIN_comboBox.TabIndex = 2;
            this.GPIO6_PIN_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO6PINkeypress);
            // 
            // GPIO6_Direction_Label
            // 
            this.GPIO6_Direction_Label.AutoSize = true;
            this.GPIO6_Direction_Label.Location = new System.Drawing.Point(8, 47);
            this.GPIO6_Direction_Label.Name = "GPIO6_Direction_Label";
            this.GPIO6_Direction_Label.Size = new System.Drawing.Size(49, 13);
            this.GPIO6_Direction_Label.TabIndex = 3;
            this.GPIO6_Direction_Label.Text = "Direction";
            // 
            // GPIO6_Direction_comboBox
            // 
            this.GPIO6_Direction_comboBox.FormattingEnabled = true;
            this.GPIO6_Direction_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO6_Direction_comboBox.Location = new System.Drawing.Point(64, 44);
            this.GPIO6_Direction_comboBox.Name = "GPIO6_Direction_comboBox";
            this.GPIO6_Direction_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO6_Direction_comboBox.TabIndex = 4;
            this.GPIO6_Direction_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO6dirkeypress);
            // 
            // GPIO6_Value_label
            // 
            this.GPIO6_Value_label.AutoSize = true;
            this.GPIO6_Value_label.Location = new System.Drawing.Point(112, 47);
            this.GPIO6_Value_label.Name = "GPIO6_Value_label";
            this.GPIO6_Value_label.Size = new System.Drawing.Size(29, 13);
            this.GPIO6_Value_label.TabIndex = 5;
            this.GPIO6_Value_label.Text = "Value";
            // 
            // GPIO6_Value_comboBox
            // 
            this.GPIO6_Value_comboBox.FormattingEnabled = true;
            this.GPIO6_Value_comboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.GPIO6_Value_comboBox.Location = new System.Drawing.Point(144, 44);
            this.GPIO6_Value_comboBox.Name = "GPIO6_Value_comboBox";
            this.GPIO6_Value_comboBox.Size = new System.Drawing.Size(40, 21);
            this.GPIO6_Value_comboBox.TabIndex = 6;
            this.GPIO6_Value_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GPIO6valuekeypress);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1036, 670);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(240, 30);
            this.button2.TabIndex = 7;
            this.button2.Text = "Load from file...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SaveConfigbutton
            // 
            this.SaveConfigbutton.Location = new System.Drawing.Point(1036, 706);
            this.SaveConfigbutton.Name = "SaveConfigbutton";
            this.SaveConfigbutton.Size = new System.Drawing.Size(240, 30);
            this.SaveConfigbutton.TabIndex = 8;
            this.SaveConfigbutton.Text = "Save to file...";
            this.SaveConfigbutton.UseVisualStyleBackColor = true;
            this.SaveConfigbutton.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1036, 742);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(240, 30);
            this.button1.TabIndex = 9;
            this.button1.Text = "Apply and save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ConfigurationLoadInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1288, 784);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.SaveConfigbutton);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationLoadInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Board configuration";
            this.Load += new System.EventHandler(this.ConfigurationLoadInterface_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.RS485_Routing_groupBox.ResumeLayout(false);
            this.RS485_Routing_groupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.LVDS_Settings_groupBox.ResumeLayout(false);
            this.LVDS_Settings_groupBox.PerformLayout();
            this.LVDS_Routing_groupBox.ResumeLayout(false);
            this.LVDS_Routing_groupBox.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
