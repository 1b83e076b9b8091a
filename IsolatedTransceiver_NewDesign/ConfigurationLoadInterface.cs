/*
 * A Windows Forms dialog that holds one settings object per bus (separate UART instances for RS485
 * and RS232, plus CAN, LVDS, I2C, SPI and GPIO), string enable flags, and public input controls
 * for every bus parameter. Field initializers create all of these objects before either
 * constructor body runs, so they already exist when InitializeComponent is called. The optional
 * Form1 reference is stored first, so it is available while the controls are being built. A
 * private, typed EventHandler field is declared for each setting, and each stays null until
 * something assigns it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using calvoTor;
namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// The parameterless constructor leaves parent null. Any code in this form that goes
        /// through parent must cope with a form built this way. The bus objects and default strings
        /// still exist, because field initializers run before this body.
        /// </summary>
        public ConfigurationLoadInterface()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The owning form is stored before InitializeComponent, so the reference is already set if
        /// any control event fired during that call reads it. Swapping the two statements would
        /// leave parent null for that window.
        /// </summary>
        public ConfigurationLoadInterface(Form1 parent_form)
        {
            parent = parent_form;
            InitializeComponent();
        }
        /// <summary>
        /// Private and assigned only in the second constructor, so within this class it never
        /// changes after construction.
        /// </summary>
        private Form1 parent;
        /// <summary>
        /// RS485 and RS232 share the UART type but get separate instances, so settings written to
        /// one object do not appear on the other.
        /// </summary>
        public UART RS485_TRX_F2 = new UART();
        public UART RS232_TRX_F2 = new UART();
        /// <summary>
        /// The bus objects are public fields, so outside code can read them or replace them
        /// outright. Replacing one means later readers of this form see the new instance, while
        /// earlier references still point at the old one.
        /// </summary>
        public CAN CAN_TRX_F2 = new CAN();
        public LVDS LVDS_TRX_F2 = new LVDS();
        public I2C I2C_TRX_F2 = new I2C();
        public SPI SPI_TRX_F2 = new SPI();
        public GPIO GPIO_TRX_F2 = new GPIO();
        /// <summary>
        /// A public int that starts at 0. As a plain field it raises no notification when changed,
        /// so anyone who cares about its value has to read it again.
        /// </summary>
        public int CloseControl_Var = 0;
		/// <summary>
		/// The enable flags are strings with no initializer, so each one is null until assigned.
		/// Calling an instance method such as Equals or Trim on one before then throws
		/// NullReferenceException; a static comparison like string.Equals or == does not.
		/// </summary>
		public string RS485_TR_Enable;
        public string RS232_TR_Enable;
        public string I2C_TR_Enable;
        public string CAN_TR_Enable;
        public string SPI_TR_Enable;
        public string LVDS_TR_Enable;
        /// <summary>
        /// GPIO has six separate enable strings numbered 1 to 6, matching the six sets of GPIO
        /// direction, pin and value controls declared further down, instead of the single flag the
        /// other buses use.
        /// </summary>
        public string GPIO_TR_Enable1;
        public string GPIO_TR_Enable2;
        public string GPIO_TR_Enable3;
        public string GPIO_TR_Enable4;
        public string GPIO_TR_Enable5;
        public string GPIO_TR_Enable6;
        /// <summary>
        /// Unlike CloseControl_Var, this flag is a string initialised to "0". Checks must therefore
        /// compare text, for example var_viewconf_check == "0", because comparing it with the
        /// integer 0 does not compile.
        /// </summary>
        public string var_viewconf_check = "0";
        /// <summary>
        /// Starts null and stays null unless assigned, so anything that disposes it has to test for
        /// null first.
        /// </summary>
        private IContainer components = null;
        #region CatcheControlSettings
        /// <summary>
        /// Each setting has its own private EventHandler field with a dedicated argument type. An
        /// unassigned field is null, so raising one needs a null-conditional call such as
        /// settingUpdatedI2CMode?.Invoke(this, args), or a plain Invoke will throw.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsViewConfigBoardcheckBox> settingUpdatedViewConfigBoardcheckBox;
        /// <summary>
        /// This name differs from the previous field only in the casing of "conf", and its argument
        /// type is different too. A handler written for one cannot be attached to the other.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsViewconfBoardcheckBox> settingUpdatedViewconfBoardcheckBox;
        /// <summary>
        /// The I2C group has seven fields: protocol, interface, enable, client, baud rate, mode and
        /// the write/read flag.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsI2CProtocol> settingUpdatedI2CProtocol;
        private EventHandler<SettingUpdatedEventArgsI2CInterface> settingUpdatedI2CInterface;
        private EventHandler<SettingUpdatedEventArgsI2CTREnable> settingUpdatedI2CTREnable;
        private EventHandler<SettingUpdatedEventArgsI2CClient> settingUpdatedI2CClient;
        private EventHandler<SettingUpdatedEventArgsI2CBaudRate> settingUpdatedI2CBaudRate;
        private EventHandler<SettingUpdatedEventArgsI2CMode> settingUpdatedI2CMode;
        private EventHandler<SettingUpdatedEventArgsI2CWRFlag> settingUpdatedI2CWRFlag;
        /// <summary>
        /// The CAN group runs from here through the filter and mask fields, and is the largest
        /// group in the region.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsCANProtocol> settingUpdatedCANProtocol;
        private EventHandler<SettingUpdatedEventArgsCANInterface> settingUpdatedCANInterface;
        private EventHandler<SettingUpdatedEventArgsCANTREnable> settingUpdatedCANTREnable;
        private EventHandler<SettingUpdatedEventArgsCANEnableRouting> settingUpdatedCANEnableRouting;
        private EventHandler<SettingUpdatedEventArgsCANInputTR> settingUpdatedCANInputTR;
        private EventHandler<SettingUpdatedEventArgsCANOutputTR> settingUpdatedCANOutputTR;
        private EventHandler<SettingUpdatedEventArgsCANBitRate> settingUpdatedCANBitRate;
        private EventHandler<SettingUpdatedEventArgsCANErrFilter> settingUpdatedCANErrFilter;
        /// <summary>
        /// There are eight error-mask fields numbered 0 to 7, each with its own argument type, so a
        /// handler for one mask cannot receive another mask's arguments.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsCANErrMask0> settingUpdatedCANErrMask0;
        private EventHandler<SettingUpdatedEventArgsCANErrMask1> settingUpdatedCANErrMask1;
        private EventHandler<SettingUpdatedEventArgsCANErrMask2> settingUpdatedCANErrMask2;
        private EventHandler<SettingUpdatedEventArgsCANErrMask3> settingUpdatedCANErrMask3;
        private EventHandler<SettingUpdatedEventArgsCANErrMask4> settingUpdatedCANErrMask4;
        private EventHandler<SettingUpdatedEventArgsCANErrMask5> settingUpdatedCANErrMask5;
        private EventHandler<SettingUpdatedEventArgsCANErrMask6> settingUpdatedCANErrMask6;
        private EventHandler<SettingUpdatedEventArgsCANErrMask7> settingUpdatedCANErrMask7;
        /// <summary>
        /// Three numbered filters each come with four fields: a normal and an extended filter, and
        /// a normal and an extended mask. That makes twelve fields in this block.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsCANFilter1normal> settingUpdatedCANFilter1normal;
        private EventHandler<SettingUpdatedEventArgsCANFilter1extended> settingUpdatedCANFilter1extended;
        private EventHandler<SettingUpdatedEventArgsCANMask1normal> settingUpdatedCANMask1normal;
        private EventHandler<SettingUpdatedEventArgsCANMask1extended> settingUpdatedCANMask1extended;
        private EventHandler<SettingUpdatedEventArgsCANFilter2normal> settingUpdatedCANFilter2normal;
        private EventHandler<SettingUpdatedEventArgsCANFilter2extended> settingUpdatedCANFilter2extended;
        private EventHandler<SettingUpdatedEventArgsCANMask2normal> settingUpdatedCANMask2normal;
        private EventHandler<SettingUpdatedEventArgsCANMask2extended> settingUpdatedCANMask2extended;
        private EventHandler<SettingUpdatedEventArgsCANFilter3normal> settingUpdatedCANFilter3normal;
        private EventHandler<SettingUpdatedEventArgsCANFilter3extended> settingUpdatedCANFilter3extended;
        private EventHandler<SettingUpdatedEventArgsCANMask3normal> settingUpdatedCANMask3normal;
        private EventHandler<SettingUpdatedEventArgsCANMask3extended> settingUpdatedCANMask3extended;
        /// <summary>
        /// The LVDS group has fourteen fields. Baud rate and internal clock are split into separate
        /// TX and RX fields, unlike the single baud-rate field on the UART buses.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsLVDSProtocol> settingUpdatedLVDSProtocol;
        private EventHandler<SettingUpdatedEventArgsLVDSInterface> settingUpdatedLVDSInterface;
        private EventHandler<SettingUpdatedEventArgsLVDSTREnable> settingUpdatedLVDSTREnable;
        private EventHandler<SettingUpdatedEventArgsLVDSEnableRouting> settingUpdatedLVDSEnableRouting;
        private EventHandler<SettingUpdatedEventArgsLVDSInputTR> settingUpdatedLVDSInputTR;
        private EventHandler<SettingUpdatedEventArgsLVDSOutputTR> settingUpdatedLVDSOutputTR;
        private EventHandler<SettingUpdatedEventArgsLVDSBaudRateTX> settingUpdatedLVDSBaudRateTX;
        private EventHandler<SettingUpdatedEventArgsLVDSBaudRateRX> settingUpdatedLVDSBaudRateRX;
        private EventHandler<SettingUpdatedEventArgsLVDSWordSize> settingUpdatedLVDSWordSize;
        private EventHandler<SettingUpdatedEventArgsLVDSFrameDelay> settingUpdatedLVDSFrameDelay;
        private EventHandler<SettingUpdatedEventArgsLVDSActiveLow> settingUpdatedLVDSActiveLow;
        private EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Tx> settingUpdatedLVDSInt_Clk_Tx;
        private EventHandler<SettingUpdatedEventArgsLVDSInt_Clk_Rx> settingUpdatedLVDSInt_Clk_Rx;
        private EventHandler<SettingUpdatedEventArgsLVDSSec_Channel_Enable> settingUpdatedLVDSSec_Channel_Enable;
        /// <summary>
        /// The RS485 group has twelve fields. It includes Duplex, which the eleven-field RS232
        /// group below does not have.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsRS485Protocol> settingUpdatedRS485Protocol;
        private EventHandler<SettingUpdatedEventArgsRS485Interface> settingUpdatedRS485Interface;
        private EventHandler<SettingUpdatedEventArgsRS485TREnable> settingUpdatedRS485TREnable;
        private EventHandler<SettingUpdatedEventArgsRS485EnableRouting> settingUpdatedRS485EnableRouting;
        private EventHandler<SettingUpdatedEventArgsRS485InputTR> settingUpdatedRS485InputTR;
        private EventHandler<SettingUpdatedEventArgsRS485OutputTR> settingUpdatedRS485OutputTR;
        private EventHandler<SettingUpdatedEventArgsRS485BaudRate> settingUpdatedRS485BaudRate;
        private EventHandler<SettingUpdatedEventArgsRS485Parity> settingUpdatedRS485Parity;
        private EventHandler<SettingUpdatedEventArgsRS485StopBits> settingUpdatedRS485StopBits;
        private EventHandler<SettingUpdatedEventArgsRS485WordSize> settingUpdatedRS485WordSize;
        private EventHandler<SettingUpdatedEventArgsRS485FlowControl> settingUpdatedRS485FlowControl;
        private EventHandler<SettingUpdatedEventArgsRS485Duplex> settingUpdatedRS485Duplex;
        private EventHandler<SettingUpdatedEventArgsRS232Protocol> settingUpdatedRS232Protocol;
        private EventHandler<SettingUpdatedEventArgsRS232Interface> settingUpdatedRS232Interface;
        private EventHandler<SettingUpdatedEventArgsRS232TREnable> settingUpdatedRS232TREnable;
        private EventHandler<SettingUpdatedEventArgsRS232EnableRouting> settingUpdatedRS232EnableRouting;
        private EventHandler<SettingUpdatedEventArgsRS232InputTR> settingUpdatedRS232InputTR;
        private EventHandler<SettingUpdatedEventArgsRS232OutputTR> settingUpdatedRS232OutputTR;
        private EventHandler<SettingUpdatedEventArgsRS232BaudRate> settingUpdatedRS232BaudRate;
        private EventHandler<SettingUpdatedEventArgsRS232Parity> settingUpdatedRS232Parity;
        private EventHandler<SettingUpdatedEventArgsRS232StopBits> settingUpdatedRS232StopBits;
        private EventHandler<SettingUpdatedEventArgsRS232WordSize> settingUpdatedRS232WordSize;
        private EventHandler<SettingUpdatedEventArgsRS232FlowControl> settingUpdatedRS232FlowControl;
        /// <summary>
        /// In the SPI group, the enable, routing and output-transceiver fields carry no SPI prefix,
        /// unlike the rest of the group. Search by type name rather than by prefix when looking for
        /// SPI handlers.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsSPIProtocol1> settingUpdatedSPIProtocol1;
        private EventHandler<SettingUpdatedEventArgsSPIInterface> settingUpdatedSPIInterface;
        private EventHandler<SettingUpdatedEventArgsTREnable> settingUpdatedTREnable;
        private EventHandler<SettingUpdatedEventArgsEnableRouting> settingUpdatedEnableRouting;
        private EventHandler<SettingUpdatedEventArgsSPIInputTR> settingUpdatedSPIInputTR;
        private EventHandler<SettingUpdatedEventArgsOutputTR> settingUpdatedOutputTR;
        private EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> settingUpdatedSPIMaxSpeed_textBox;
        private EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> settingUpdatedSPI_LSBFirst;
        private EventHandler<SettingUpdatedEventArgsSPI_WordSize> settingUpdatedSPI_WordSize;
        private EventHandler<SettingUpdatedEventArgsSPI_MODE> settingUpdatedSPI_MODE;
        /// <summary>
        /// The GPIO handlers come in four runs of six, numbered 1 to 6: enable, bare-numbered, PIN
        /// and Value.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgsGPIOEnable1> settingUpdatedGPIOEnable1;
        private EventHandler<SettingUpdatedEventArgsGPIOEnable2> settingUpdatedGPIOEnable2;
        private EventHandler<SettingUpdatedEventArgsGPIOEnable3> settingUpdatedGPIOEnable3;
        private EventHandler<SettingUpdatedEventArgsGPIOEnable4> settingUpdatedGPIOEnable4;
        private EventHandler<SettingUpdatedEventArgsGPIOEnable5> settingUpdatedGPIOEnable5;
        private EventHandler<SettingUpdatedEventArgsGPIOEnable6> settingUpdatedGPIOEnable6;
        /// <summary>
        /// These six have no bus prefix at all; only their position after the GPIO enable fields
        /// groups them.
        /// </summary>
        private EventHandler<SettingUpdatedEventArgs1> settingUpdated1;
        private EventHandler<SettingUpdatedEventArgs2> settingUpdated2;
        private EventHandler<SettingUpdatedEventArgs3> settingUpdated3;
        private EventHandler<SettingUpdatedEventArgs4> settingUpdated4;
        private EventHandler<SettingUpdatedEventArgs5> settingUpdated5;
        private EventHandler<SettingUpdatedEventArgs6> settingUpdated6;
        private EventHandler<SettingUpdatedEventArgsPIN1> settingUpdatedPIN1;
        private EventHandler<SettingUpdatedEventArgsPIN2> settingUpdatedPIN2;
        private EventHandler<SettingUpdatedEventArgsPIN3> settingUpdatedPIN3;
        private EventHandler<SettingUpdatedEventArgsPIN4> settingUpdatedPIN4;
        private EventHandler<SettingUpdatedEventArgsPIN5> settingUpdatedPIN5;
        private EventHandler<SettingUpdatedEventArgsPIN6> settingUpdatedPIN6;
        private EventHandler<SettingUpdatedEventArgsValue1> settingUpdatedValue1;
        private EventHandler<SettingUpdatedEventArgsValue2> settingUpdatedValue2;
        private EventHandler<SettingUpdatedEventArgsValue3> settingUpdatedValue3;
        private EventHandler<SettingUpdatedEventArgsValue4> settingUpdatedValue4;
        private EventHandler<SettingUpdatedEventArgsValue5> settingUpdatedValue5;
        private EventHandler<SettingUpdatedEventArgsValue6> settingUpdatedValue6;
        #endregion
        #region Controls
        /// <summary>
        /// Group boxes and labels are private layout controls. The controls that hold setting
        /// values are declared public further down.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupBox12;
        private Label label43;
        private GroupBox groupBox23;
        private GroupBox groupBox53;
        private Label label42;
        private Label label44;
        private Label label47;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox LVDS_Settings_groupBox;
        private Label label20;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private GroupBox LVDS_Routing_groupBox;
        private Label label36;
        private GroupBox groupBox6;
        private GroupBox groupBox11;
        private Label label25;
        private GroupBox groupBox15;
        private Label label17;
        private GroupBox groupBox17;
        private Label label23;
        private Label label21;
        private Label RS232_StopBits_label;
        private Label RS232_Parity_label;
        private Label RS232_BaudRate_label;
        private GroupBox RS485_Routing_groupBox;
        private Label label15;
        private GroupBox groupBox18;
        private Label RS485_Duplex_label;
        private Label RS485_FlowControl_label;
        private Label RS485_WordSize_label;
        private Label RS485_StopBits_label;
        private Label RS485_Parity_label;
        private Label RS485_BaudRate_label;
        private GroupBox groupBox19;
        private Label GPIO1_Value_label;
        private Label GPIO1_PIN_Label;
        private Label GPIO1_Direction_Label;
        private GroupBox groupBox20;
        private Label GPIO2_PIN_Label;
        private Label GPIO2_Value_label;
        private Label GPIO2_Direction_Label;
        private GroupBox groupBox21;
        private GroupBox groupBox22;
        private Label GPIO3_Direction_Label;
        private Label GPIO3_PIN_Label;
        private Label GPIO3_Value_label;
        private GroupBox groupBox24;
        private Label GPIO4_Direction_Label;
        private Label GPIO4_PIN_Label;
        private Label GPIO4_Value_label;
        private GroupBox groupBox25;
        private Label GPIO5_Direction_Label;
        private Label GPIO5_PIN_Label;
        private Label GPIO5_Value_label;
        private GroupBox groupBox26;
        private Label GPIO6_Direction_Label;
        private Label GPIO6_PIN_Label;
        private Label GPIO6_Value_label;
        private GroupBox groupBox49;
        private Label label151;
        private Label label152;
        private Label label153;
        private CheckBox checkBox28;
        private CheckBox checkBox29;
        private CheckBox checkBox43;
        private CheckBox checkBox44;
        private CheckBox checkBox45;
        private CheckBox checkBox46;
        private CheckBox checkBox47;
        private CheckBox checkBox48;
        private CheckBox checkBox49;
        private CheckBox checkBox50;
        private CheckBox checkBox51;
        private CheckBox checkBox52;
        private Label label154;
        private Label label155;
        private Label label156;
        private Label label157;
        private Label label158;
        private Label label159;
        private Label I2C_WriteReadlabel;
        private Label I2C_Mode;
        private Label I2C_BaudRate_label;
        private Label I2C_Client_label;
        private Button button1;
        private Button button2;
        private Button SaveConfigbutton;
        private Label label141;
        private Label label149;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label label5;
        private Label label6;
        private Label label9;
        private Label label10;
        /// <summary>
        /// From here on, most input controls are public fields, so other classes can read or set
        /// their values directly. Setting a value such as SelectedIndex from outside still raises
        /// that control's own change events.
        /// </summary>
        public ComboBox RS485_ProtocolcomboBox00;
        public ComboBox RS485_InterfacecomboBox00;
        public CheckBox RS485_TR_EnablecheckBox;
        public ComboBox RS485_Output_TR_comboBox;
        public TextBox RS485_InputTransceiver_Textbox;
        public CheckBox RS485_RoutingEnablecheckBox;
        public ComboBox RS485_Parity_comboBox;
        public ComboBox RS485_BaudRate_comboBox;
        public ComboBox RS485_DuplexcomboBox00;
        public ComboBox RS485_FlowControlcomboBox;
        public ComboBox RS485_WRSize_comboBox;
        public ComboBox RS485_StopBitscomboBox;
        public ComboBox RS232_Protocol_comboBox;
        public ComboBox RS232_Interface_comboBox;
        public ComboBox RS232_OutputTransceivercomboBox;
        public TextBox RS232_InputTransceiver_textBox;
        public CheckBox RS232_EnableRoutingcheckBox;
        public ComboBox RS232_FlowCntrlcomboBox;
        public ComboBox RS232_WordSize_comboBox;
        public ComboBox RS232_StopBit_comboBox;
        public ComboBox RS232_Parity_comboBox;
        public ComboBox RS232_BaudRate_comboBox;
        public ComboBox CAN_Protocol_comboBox00;
        public ComboBox CAN_Interface_comboBox00;
        public CheckBox CAN_TransceiverEnable_checkBox00;
        public ComboBox CAN_OutputTransceiver_comboBox00;
        public TextBox CAN_InputTransceiver_textBox00;
        public CheckBox CAN_RoutingEnable_checkBox00;
        /// <summary>
        /// Twelve public text boxes with numbered names. Find their purpose from their designer
        /// placement or their callers, not from these declarations.
        /// </summary>
        public TextBox textBox13;
        public TextBox textBox22;
        public TextBox textBox23;
        public TextBox textBox25;
        public TextBox textBox26;
        public TextBox textBox34;
        public TextBox textBox44;
        public TextBox textBox45;
        public TextBox textBox46;
        public TextBox textBox47;
        public TextBox textBox48;
        public TextBox textBox49;
        /// <summary>
        /// The CAN error masks are shown in a single checked list box. Which masks are ticked comes
        /// from its checked items, not from separate check boxes.
        /// </summary>
        public CheckedListBox ErrMaskListcheckedListBox00;
        public CheckBox CAN_ErrFilter_checkBox00;
        public TextBox CAN_BitRate_textBox00;
        public ComboBox I2C_Protocol_comboBox;
        public ComboBox I2C_Interface_comboBox;
        public ComboBox LVDS_Protocol_comboBox;
        public ComboBox LVDS_Interface_comboBox;
        public ComboBox SPI_Protocol_comboBox;
        public ComboBox SPI_Interface_comboBox;
        public ComboBox SPI_OutputTransceiver_comboBox;
        public TextBox SPI_InputTransceiver_textBox;
        public CheckBox SPI_RoutingEnable_checkBox;
        public CheckBox SPI_TR_Enable_checkBox;
        public ComboBox SPI_WordSize_comboBox;
        /// <summary>
        /// The SPI mode is chosen with two radio buttons rather than a combo box. WinForms makes
        /// radio buttons exclusive only when they share a parent container, so reading a single
        /// Checked value is enough only under that layout.
        /// </summary>
        public RadioButton SPI_SlaveMode_radioButton;
        public RadioButton SPI_MasterMode_radioButton11;
        public ComboBox SPI_LSBFirst_comboBox;
        public ComboBox LVDS_Int_Clk_Rx_comboBox;
        public TextBox LVDS_BaudRate_Rx_textBox;
        public TextBox LVDS_BaudRate_Tx_textBox;
        /// <summary>
        /// This control's name has no LVDS prefix, even though it pairs with
        /// settingUpdatedLVDSSec_Channel_Enable.
        /// </summary>
        public ComboBox Sec_Channel_Enable_comboBox;
        public ComboBox LVDS_Int_Clk_Tx_comboBox;
        public ComboBox LVDS_ActiveLow_comboBox;
        /// <summary>
        /// This control is declared among the LVDS controls but has no LVDS prefix. It is a
        /// different control from SPI_WordSize_comboBox and RS232_WordSize_comboBox.
        /// </summary>
        public ComboBox WordSize_comboBox;
        public ComboBox LVDS_FrameDelay_comboBox;
        public ComboBox LVDS_OutputTransceiver_comboBox;
        public TextBox LVDS_InputTransceiver_textBox;
        public CheckBox LVDS_EnableRouting_checkBox;
        public TextBox SPI_MaxSpeed_textBox;
        public ComboBox I2C_WR_FlagcomboBox;
        public ComboBox I2C_Mode_comboBox;
        public ComboBox I2C_BaudRate_comboBox;
        public TextBox I2C_Client_textBox;
        /// <summary>
        /// Each GPIO set is made up of value, direction and pin combo boxes plus an enable check
        /// box. The declarations here are interleaved, so group them by the number in the name, not
        /// by position.
        /// </summary>
        public ComboBox GPIO1_Value_comboBox;
        public ComboBox GPIO1_Direction_comboBox;
        public ComboBox GPIO1_PIN_comboBox;
        public ComboBox GPIO2_Value_comboBox;
        public ComboBox GPIO2_PIN_comboBox;
        public ComboBox GPIO2_Direction_comboBox;
        public CheckBox GPIO1_checkBox;
        public CheckBox GPIO2_checkBox;
        public CheckBox GPIO3_checkBox;
        public ComboBox GPIO3_Direction_comboBox;
        public ComboBox GPIO3_PIN_comboBox;
        public ComboBox GPIO3_Value_comboBox;
        public ComboBox GPIO4_Direction_comboBox;
        public CheckBox GPIO4_checkBox;
        public ComboBox GPIO4_PIN_comboBox;
        public ComboBox GPIO4_Value_comboBox;
        public CheckBox GPIO5_checkBox;
        public ComboBox GPIO5_Direction_comboBox;
        public ComboBox GPIO5_PIN_comboBox;
        public ComboBox GPIO5_Value_comboBox;
        public CheckBox GPIO6_checkBox;
        public ComboBox GPIO6_Direction_comboBox;
        public ComboBox GPIO6_PIN_comboBox;
        public ComboBox GPIO6_Value_comboBox;
        /// <summary>
        /// The RS232 and I2C enable check boxes are declared here rather than beside their other
        /// bus controls.
        /// </summary>
        public CheckBox RS232_TransceiverEnable_checkBox;
        public CheckBox I2C_TR_Enable_checkBox;
        public CheckBox checkBox1;
        private Label label11;
        /// <summary>
        /// A public channel selector with its own private label, declared outside every bus's set
        /// of controls.
        /// </summary>
        public ComboBox ChannelcomboBox;
        #endregion
        #region Implementation
        /// <summary>
        /// Empty handler: entering this group box has no effect.
        /// </summary>
        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: entering the LVDS settings group changes nothing in the LVDS_TRX_F2
        /// object.
        /// </summary>
        private void LVDS_Settings_groupBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: clicking this label has no effect.
        /// </summary>
        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: changing the selection updates neither LVDS_TRX_F2 nor
        /// settingUpdatedLVDSSec_Channel_Enable from here. Any reaction to this control's value has
        /// to read Sec_Channel_Enable_comboBox elsewhere.
        /// </summary>
        private void Sec_Channel_Enable_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: entering this group box has no effect.
        /// </summary>
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
