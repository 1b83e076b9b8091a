/*
 * Sends data to the board's LVDS channel and shows what comes back, all over the single TCP socket
 * held in user.clientSocket_SPORT. Each read is a one-shot thread. The first is started at load or
 * on connect, and every later one is started by the receive box's TextChanged handler after the
 * previous batch is appended. Data goes out in three ways: line by line from the send box, from a
 * loaded file, or key by key in Auto mode, where hex keys are paired into bytes through
 * LVDSFirstHexChar. The OFF button, Close Window and form closing share one sequence. Each writes
 * a close request to an XML file, copies that file into a string, sends it over the config socket
 * and disconnects, and the close paths then reconnect with a 2000 ms limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using calvoTor;
using System.Xml;


namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// Window for sending to and receiving from the board's LVDS channel over a TCP socket. The
    /// callers must set user, evalboard, LVDS_TRX and ip_address before the form loads, because
    /// Load dereferences user.clientSocket_SPORT straight away.
    /// </summary>
    public class LVDS_DataTransfer : Form
    {


        /// <summary>
        /// Designer controls, created and laid out in InitializeComponent, which also wires the
        /// event handlers below, so renaming a handler means changing its wiring there too.
        /// </summary>
        private System.Windows.Forms.Panel LVDS_Data_panel;
        private System.Windows.Forms.Label LVDS_Interfacelabel;
        private System.Windows.Forms.GroupBox groupBox18;
        public System.Windows.Forms.ComboBox LVDS_InterfacecomboBox;
        private System.Windows.Forms.ComboBox LVDS_ReceiveDataFormat_comboBox;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox LVDS_ReceiveData_textbox;
        private System.Windows.Forms.Button LVDS_LoadFile_button;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.CheckBox LVDS_Auto_checkBox;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox LVDS_SendDatFormat_comboBox;
        private System.Windows.Forms.TextBox LVDS_SendData_textbox;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button LVDS_CloseWindow_button;
        private System.Windows.Forms.Button button13;

        /// <summary>
        /// Designer component container; InitializeComponent never assigns it, and Dispose only
        /// disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This field creates its own Form1 instance. The LVDS_checkBox colour changes and the
        /// ToByteArray2 and createNode calls go to that instance.
        /// </summary>
        Form1 mainform = new Form1();

        // Set while a receive waits on the channel's socket (Form1.ReceiveAlone), so a reader
        // started beside it ends at once.
        private int receiving;
        /// <summary>
        /// Target of the per-batch log written by the reader threads while Log To File is checked;
        /// checkBox1_CheckedChanged replaces it with the chosen file, and the threads read it
        /// without locking.
        /// </summary>
        public string LVDS_Location = "log.txt";
        /// <summary>
        /// Copy of the receive combo box, updated only through SelectedIndexChanged. Every read
        /// path compares it against the exact strings "HEX" and "ASCII", so any other value starts
        /// no read and formats nothing.
        /// </summary>
        public string LVDS_ReceiveDataFormat = "ASCII";

        /// <summary>
        /// Used throughout for the LVDS data socket (clientSocket_SPORT), for
        /// Send_Data_To_Transceiver and for Disconnect_Transceiver.
        /// </summary>
        public calvoTor.Transceiver user;
        /// <summary>
        /// Only its clientSocket_config is used here: it carries the close-connection XML.
        /// </summary>
        public calvoTor.Evaluation_Board evalboard;
        /// <summary>
        /// Supplies the TCP port for every reconnect and a second Send_Data_To_Transceiver used by
        /// the Auto keystroke sends.
        /// </summary>
        public calvoTor.LVDS LVDS_TRX;

        /// <summary>
        /// Host for every BeginConnect in this class, paired with LVDS_TRX.Transceiver_TCP_Port.
        /// </summary>
        public string ip_address = "";
        /// <summary>
        /// Public so the opener can set its text; it starts as "IP:".
        /// </summary>
        public System.Windows.Forms.Label BoardAddresslabel;

        /// <summary>
        /// Handles to the most recently started reader threads. Each start overwrites the field,
        /// and no code here joins or stops them.
        /// </summary>
        private Thread ctThread_sportHex;
        private Thread ctThread_sport;
        private System.Windows.Forms.Button LVDS_SaveToFile_button;
        private System.Windows.Forms.Button LVDS_ReceiveDatabutton;
        private System.Windows.Forms.Button LVDS_ClearSendbutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// First nibble typed in Auto HEX mode, kept until the next key completes the pair. It
        /// starts null, and LVDS_AutoClick resets it to an empty string.
        /// </summary>
        private string LVDSFirstHexChar;

        /// <summary>
        /// The three check boxes below use button appearance, so each click toggles Checked and
        /// raises CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox LVDS_LogFilecheckBox;
        private System.Windows.Forms.CheckBox LVDS_OFFcheckBox;
        private System.Windows.Forms.CheckBox LVDS_ONcheckBox;
        

        /// <summary>
        /// Builds the controls first, because the lines after InitializeComponent set properties on
        /// controls that it creates.
        /// </summary>
        public LVDS_DataTransfer()
        {

           
            InitializeComponent();

            // Both combos start on ASCII, which matches the LVDS_ReceiveDataFormat field default.
            LVDS_SendDatFormat_comboBox.Text = "ASCII";
            LVDS_ReceiveDataFormat_comboBox.Text = "ASCII";
            // Monospace keeps hex pairs aligned in columns.
            LVDS_SendData_textbox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, LVDS_SendData_textbox.Font.Size);
            LVDS_ReceiveData_textbox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, LVDS_ReceiveData_textbox.Font.Size);
        }

        /// <summary>
        /// Standard form disposal: the container, if any, is disposed before the base Form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the send group on the left, the receive group on the right, the Send,
        /// Auto, Load, Save and Log buttons along the bottom, and the ON/OFF pair at the top. Load
        /// and FormClosed are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LVDS_DataTransfer));
            this.LVDS_Data_panel = new System.Windows.Forms.Panel();
            this.LVDS_OFFcheckBox = new System.Windows.Forms.CheckBox();
            this.LVDS_ONcheckBox = new System.Windows.Forms.CheckBox();
            this.LVDS_LogFilecheckBox = new System.Windows.Forms.CheckBox();
            this.LVDS_SaveToFile_button = new System.Windows.Forms.Button();
            this.LVDS_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_Interfacelabel = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.LVDS_ReceiveDatabutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.LVDS_ReceiveDataFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.LVDS_ReceiveData_textbox = new System.Windows.Forms.TextBox();
            this.LVDS_LoadFile_button = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.LVDS_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.LVDS_ClearSendbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.LVDS_SendDatFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.LVDS_SendData_textbox = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.LVDS_CloseWindow_button = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.BoardAddresslabel = new System.Windows.Forms.Label();
            this.LVDS_Data_panel.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // LVDS_Data_panel
            // 
            this.LVDS_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.LVDS_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVDS_Data_panel.Controls.Add(this.LVDS_OFFcheckBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_ONcheckBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_LogFilecheckBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_SaveToFile_button);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_InterfacecomboBox);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_Interfacelabel);
            this.LVDS_Data_panel.Controls.Add(this.groupBox18);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_LoadFile_button);
            this.LVDS_Data_panel.Controls.Add(this.button11);
            this.LVDS_Data_panel.Controls.Add(this.LVDS_Auto_checkBox);
            this.LVDS_Data_panel.Controls.Add(this.groupBox21);
            this.LVDS_Data_panel.Location = new System.Drawing.Point(4, 4);
            this.LVDS_Data_panel.Name = "LVDS_Data_panel";
            this.LVDS_Data_panel.Size = new System.Drawing.Size(648, 421);
            this.LVDS_Data_panel.TabIndex = 96;
            this.LVDS_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS232_Data_panel_Paint);
            // 
            // LVDS_OFFcheckBox
            // 
            this.LVDS_OFFcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_OFFcheckBox.Location = new System.Drawing.Point(281, 3);
            this.LVDS_OFFcheckBox.Name = "LVDS_OFFcheckBox";
            this.LVDS_OFFcheckBox.Size = new System.Drawing.Size(39, 24);
            this.LVDS_OFFcheckBox.TabIndex = 42;
            this.LVDS_OFFcheckBox.Text = "OFF";
            this.LVDS_OFFcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_OFFcheckBox.UseVisualStyleBackColor = true;
            this.LVDS_OFFcheckBox.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // LVDS_ONcheckBox
            // 
            this.LVDS_ONcheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_ONcheckBox.Location = new System.Drawing.Point(236, 3);
            this.LVDS_ONcheckBox.Name = "LVDS_ONcheckBox";
            this.LVDS_ONcheckBox.Size = new System.Drawing.Size(39, 24);
            this.LVDS_ONcheckBox.TabIndex = 41;
            this.LVDS_ONcheckBox.Text = "ON";
            this.LVDS_ONcheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_ONcheckBox.UseVisualStyleBackColor = true;
            this.LVDS_ONcheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // LVDS_LogFilecheckBox
            // 
            this.LVDS_LogFilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_LogFilecheckBox.Location = new System.Drawing.Point(479, 384);
            this.LVDS_LogFilecheckBox.Name = "LVDS_LogFilecheckBox";
            this.LVDS_LogFilecheckBox.Size = new System.Drawing.Size(150, 30);
            this.LVDS_LogFilecheckBox.TabIndex = 40;
            this.LVDS_LogFilecheckBox.Text = "Log To File";
            this.LVDS_LogFilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_LogFilecheckBox.UseVisualStyleBackColor = true;
            this.LVDS_LogFilecheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // LVDS_SaveToFile_button
            // 
            this.LVDS_SaveToFile_button.Location = new System.Drawing.Point(329, 384);
            this.LVDS_SaveToFile_button.Name = "LVDS_SaveToFile_button";
            this.LVDS_SaveToFile_button.Size = new System.Drawing.Size(150, 30);
            this.LVDS_SaveToFile_button.TabIndex = 39;
            this.LVDS_SaveToFile_button.Text = "Save To File";
            this.LVDS_SaveToFile_button.UseVisualStyleBackColor = true;
            this.LVDS_SaveToFile_button.Click += new System.EventHandler(this.button2_Click);
            // 
            // LVDS_InterfacecomboBox
            // 
            this.LVDS_InterfacecomboBox.FormattingEnabled = true;
            this.LVDS_InterfacecomboBox.Location = new System.Drawing.Point(112, 3);
            this.LVDS_InterfacecomboBox.Name = "LVDS_InterfacecomboBox";
            this.LVDS_InterfacecomboBox.Size = new System.Drawing.Size(121, 21);
            this.LVDS_InterfacecomboBox.TabIndex = 38;
            // 
            // LVDS_Interfacelabel
            // 
            this.LVDS_Interfacelabel.AutoSize = true;
            this.LVDS_Interfacelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LVDS_Interfacelabel.Location = new System.Drawing.Point(31, 7);
            this.LVDS_Interfacelabel.Name = "LVDS_Interfacelabel";
            this.LVDS_Interfacelabel.Size = new System.Drawing.Size(72, 17);
            this.LVDS_Interfacelabel.TabIndex = 37;
            this.LVDS_Interfacelabel.Text = "Interface";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.LVDS_ReceiveDatabutton);
            this.groupBox18.Controls.Add(this.label1);
            this.groupBox18.Controls.Add(this.LVDS_ReceiveDataFormat_comboBox);
            this.groupBox18.Controls.Add(this.label56);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.LVDS_ReceiveData_textbox);
            this.groupBox18.Location = new System.Drawing.Point(315, 22);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(328, 356);
            this.groupBox18.TabIndex = 35;
            this.groupBox18.TabStop = false;
            // 
            // LVDS_ReceiveDatabutton
            // 
            this.LVDS_ReceiveDatabutton.Location = new System.Drawing.Point(257, 10);
            this.LVDS_ReceiveDatabutton.Name = "LVDS_ReceiveDatabutton";
            this.LVDS_ReceiveDatabutton.Size = new System.Drawing.Size(65, 23);
            this.LVDS_ReceiveDatabutton.TabIndex = 11;
            this.LVDS_ReceiveDatabutton.Text = "Clear";
            this.LVDS_ReceiveDatabutton.UseVisualStyleBackColor = true;
            this.LVDS_ReceiveDatabutton.Click += new System.EventHandler(this.LVDS_ReceiveDatabutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Receive";
            // 
            // LVDS_ReceiveDataFormat_comboBox
            // 
            this.LVDS_ReceiveDataFormat_comboBox.FormattingEnabled = true;
            this.LVDS_ReceiveDataFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.LVDS_ReceiveDataFormat_comboBox.Location = new System.Drawing.Point(198, 12);
            this.LVDS_ReceiveDataFormat_comboBox.Name = "LVDS_ReceiveDataFormat_comboBox";
            this.LVDS_ReceiveDataFormat_comboBox.Size = new System.Drawing.Size(58, 21);
            this.LVDS_ReceiveDataFormat_comboBox.TabIndex = 9;
            this.LVDS_ReceiveDataFormat_comboBox.SelectedIndexChanged += new System.EventHandler(this.LVDS_ReceiveDataFormat_comboBox_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(84, 17);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(111, 13);
            this.label56.TabIndex = 8;
            this.label56.Text = "Receive Data Format ";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Location = new System.Drawing.Point(6, 561);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(356, 85);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Save/Receive Config";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button4);
            this.groupBox20.Controls.Add(this.button5);
            this.groupBox20.Controls.Add(this.label57);
            this.groupBox20.Controls.Add(this.textBox5);
            this.groupBox20.Location = new System.Drawing.Point(3, 8);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(347, 72);
            this.groupBox20.TabIndex = 7;
            this.groupBox20.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(120, 15);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(97, 23);
            this.button4.TabIndex = 28;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(3, 15);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(97, 23);
            this.button5.TabIndex = 27;
            this.button5.Text = "Save";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(2, 47);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "Location :";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(71, 44);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(267, 20);
            this.textBox5.TabIndex = 1;
            // 
            // LVDS_ReceiveData_textbox
            // 
            this.LVDS_ReceiveData_textbox.BackColor = System.Drawing.Color.Black;
            this.LVDS_ReceiveData_textbox.ForeColor = System.Drawing.Color.Lime;
            this.LVDS_ReceiveData_textbox.Location = new System.Drawing.Point(6, 41);
            this.LVDS_ReceiveData_textbox.Multiline = true;
            this.LVDS_ReceiveData_textbox.Name = "LVDS_ReceiveData_textbox";
            this.LVDS_ReceiveData_textbox.ReadOnly = true;
            this.LVDS_ReceiveData_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LVDS_ReceiveData_textbox.Size = new System.Drawing.Size(314, 309);
            this.LVDS_ReceiveData_textbox.TabIndex = 0;
            this.LVDS_ReceiveData_textbox.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // LVDS_LoadFile_button
            // 
            this.LVDS_LoadFile_button.Location = new System.Drawing.Point(197, 384);
            this.LVDS_LoadFile_button.Name = "LVDS_LoadFile_button";
            this.LVDS_LoadFile_button.Size = new System.Drawing.Size(90, 30);
            this.LVDS_LoadFile_button.TabIndex = 34;
            this.LVDS_LoadFile_button.Text = "Load  File";
            this.LVDS_LoadFile_button.UseVisualStyleBackColor = true;
            this.LVDS_LoadFile_button.Click += new System.EventHandler(this.button6_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(10, 384);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(90, 30);
            this.button11.TabIndex = 33;
            this.button11.Text = "Send Data";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // LVDS_Auto_checkBox
            // 
            this.LVDS_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.LVDS_Auto_checkBox.Location = new System.Drawing.Point(105, 384);
            this.LVDS_Auto_checkBox.Name = "LVDS_Auto_checkBox";
            this.LVDS_Auto_checkBox.Size = new System.Drawing.Size(90, 30);
            this.LVDS_Auto_checkBox.TabIndex = 32;
            this.LVDS_Auto_checkBox.Text = "Auto";
            this.LVDS_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LVDS_Auto_checkBox.UseVisualStyleBackColor = true;
            this.LVDS_Auto_checkBox.CheckedChanged += new System.EventHandler(this.LVDS_Auto_checkBox_CheckedChanged);
            this.LVDS_Auto_checkBox.Click += new System.EventHandler(this.LVDS_AutoClick);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.LVDS_ClearSendbutton);
            this.groupBox21.Controls.Add(this.label2);
            this.groupBox21.Controls.Add(this.label58);
            this.groupBox21.Controls.Add(this.LVDS_SendDatFormat_comboBox);
            this.groupBox21.Controls.Add(this.LVDS_SendData_textbox);
            this.groupBox21.Location = new System.Drawing.Point(5, 22);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(307, 356);
            this.groupBox21.TabIndex = 31;
            this.groupBox21.TabStop = false;
            // 
            // LVDS_ClearSendbutton
            // 
            this.LVDS_ClearSendbutton.Location = new System.Drawing.Point(244, 10);
            this.LVDS_ClearSendbutton.Name = "LVDS_ClearSendbutton";
            this.LVDS_ClearSendbutton.Size = new System.Drawing.Size(57, 23);
            this.LVDS_ClearSendbutton.TabIndex = 40;
            this.LVDS_ClearSendbutton.Text = "Clear";
            this.LVDS_ClearSendbutton.UseVisualStyleBackColor = true;
            this.LVDS_ClearSendbutton.Click += new System.EventHandler(this.LVDS_ClearSendbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 39;
            this.label2.Text = "Send";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(82, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 13);
            this.label58.TabIndex = 14;
            this.label58.Text = "Send Data Format";
            // 
            // LVDS_SendDatFormat_comboBox
            // 
            this.LVDS_SendDatFormat_comboBox.FormattingEnabled = true;
            this.LVDS_SendDatFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.LVDS_SendDatFormat_comboBox.Location = new System.Drawing.Point(178, 11);
            this.LVDS_SendDatFormat_comboBox.Name = "LVDS_SendDatFormat_comboBox";
            this.LVDS_SendDatFormat_comboBox.Size = new System.Drawing.Size(65, 21);
            this.LVDS_SendDatFormat_comboBox.TabIndex = 13;
            // 
            // LVDS_SendData_textbox
            // 
            this.LVDS_SendData_textbox.BackColor = System.Drawing.Color.Black;
            this.LVDS_SendData_textbox.ForeColor = System.Drawing.Color.Lime;
            this.LVDS_SendData_textbox.Location = new System.Drawing.Point(3, 41);
            this.LVDS_SendData_textbox.Multiline = true;
            this.LVDS_SendData_textbox.Name = "LVDS_SendData_textbox";
            this.LVDS_SendData_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LVDS_SendData_textbox.Size = new System.Drawing.Size(301, 309);
            this.LVDS_SendData_textbox.TabIndex = 12;
            this.LVDS_SendData_textbox.TextChanged += new System.EventHandler(this.LVDS_SendData_textbox_TextChanged);
            this.LVDS_SendData_textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVDS_SendData_Keypress);
            // 
            // button17
            // 
            this.button17.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.blackfin_YCLinux;
            this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(374, 430);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(159, 43);
            this.button17.TabIndex = 108;
            this.button17.UseVisualStyleBackColor = true;
            // 
            // LVDS_CloseWindow_button
            // 
            this.LVDS_CloseWindow_button.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LVDS_CloseWindow_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LVDS_CloseWindow_button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LVDS_CloseWindow_button.Location = new System.Drawing.Point(201, 430);
            this.LVDS_CloseWindow_button.Name = "LVDS_CloseWindow_button";
            this.LVDS_CloseWindow_button.Size = new System.Drawing.Size(167, 43);
            this.LVDS_CloseWindow_button.TabIndex = 107;
            this.LVDS_CloseWindow_button.Text = "Close Window";
            this.LVDS_CloseWindow_button.UseVisualStyleBackColor = true;
            this.LVDS_CloseWindow_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // button13
            // 
            this.button13.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.Transceivers_NewScreen;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(55, 431);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 43);
            this.button13.TabIndex = 106;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // BoardAddresslabel
            // 
            this.BoardAddresslabel.AutoSize = true;
            this.BoardAddresslabel.Location = new System.Drawing.Point(550, 458);
            this.BoardAddresslabel.Name = "BoardAddresslabel";
            this.BoardAddresslabel.Size = new System.Drawing.Size(20, 13);
            this.BoardAddresslabel.TabIndex = 109;
            this.BoardAddresslabel.Text = "IP:";
            this.BoardAddresslabel.Click += new System.EventHandler(this.BoardAddresslabel_Click);
            // 
            // LVDS_DataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 480);
            this.Controls.Add(this.BoardAddresslabel);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.LVDS_Data_panel);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.LVDS_CloseWindow_button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LVDS_DataTransfer";
            this.Text = "LVDS_DataTransfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LVDSNewScreenClosed);
            this.Load += new System.EventHandler(this.LVDS_DataTransfer_Load);
            this.LVDS_Data_panel.ResumeLayout(false);
            this.LVDS_Data_panel.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Close Window. If the socket is connected, sends the close request and disconnects. Then,
        /// if the socket is not connected, reconnects. It then starts one reader and closes the
        /// form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Connected reports the state as of the socket's last operation, so a link that
            // dropped silently can still read true here.
            if (this.user.clientSocket_SPORT.Connected)
            {
                // Value passed through to createNode_CloseConnection for this channel. Keep it the
                // same in all three close paths.
                string SPORT_start = "4";
                // The file is rewritten on each close request, so its contents hold only the most
                // recent request.
                string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    // The close request is written to CloseConnectionLVDS.xml beside the
                    // executable and then read back into a string. If writing fails, the read-back
                    // sees the older file or nothing.
                    XmlTextWriter textWritter = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
                    // The true argument writes a standalone="yes" declaration.
                    textWritter.WriteStartDocument(true);
                    // Formatting is set after the declaration but before any element, so every
                    // element written afterwards is indented by two spaces.
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 2;
                    textWritter.WriteStartElement("root");
                    // Fills the root element with the close request for the channel value above;
                    // what it writes is defined in Form1.
                    mainform.createNode_CloseConnection(SPORT_start, textWritter);
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    // Close flushes the writer and releases the file so the reader below can open
                    // it.
                    textWritter.Close();
                }
                catch { }

                string stringXMLOutput;
                // Collects the copied XML. If the read below fails, it stays empty and an empty
                // string is still passed to the send.
                StringBuilder output = new StringBuilder();
                string xmlFilePath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    // Reads back the file just written, using the same path built separately.
                    using (XmlTextReader reader = new XmlTextReader(xmlFilePath2))
                    {
                        // No external entities or DTDs are resolved while copying the file.
                        reader.XmlResolver = null;
                        // Indent makes the copy start each element on its own line, whatever the
                        // file's own whitespace was.
                        XmlWriterSettings ws = new XmlWriterSettings();
                        ws.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(output, ws))
                        {
                            // Only elements, text, declarations, processing instructions, comments
                            // and end tags are copied. Attributes and whitespace are dropped, and
                            // the writer re-indents.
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
                                    // The declaration is passed to WriteProcessingInstruction
                                    // under the name "xml", with its text as the value.
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer.WriteComment(reader.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        // Every end tag read is written as a separate closing tag,
                                        // never in the short self-closing form.
                                        writer.WriteFullEndElement();
                                        break;
                                }
                            }
                        }
                    }
                }
                catch { /* ignore XML errors */ }

                // Whatever the copy produced, possibly an empty string, is what gets sent.
                stringXMLOutput = output.ToString();

                try
                {
                    // The close request goes over the board's config socket, not the LVDS data
                    // socket being closed.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, stringXMLOutput);
                }
                catch { /* ignore if send fails */ }

                try
                {
                    // The colours change only when Disconnect_Transceiver returns without
                    // throwing; otherwise they keep their previous state.
                    user.Disconnect_Transceiver(user.clientSocket_SPORT);
                    LVDS_OFFcheckBox.BackColor = Color.Red;
                    LVDS_ONcheckBox.BackColor = Color.Transparent;
                }
                catch { /* ignore disconnect errors */ }
            }
            else
            {
               
            }
            // Short pause so the disconnect above has taken effect before Connected is tested.
            System.Threading.Thread.Sleep(100);
            // Also true when the socket was never connected, so this reconnect runs whether or not
            // the close branch above ran.
            if (this.user.clientSocket_SPORT.Connected == false)
            {
                // A new socket replaces the one held in user, so every other reader of
                // user.clientSocket_SPORT sees the new connection.
                this.user.clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // BeginConnect starts the connect in the background, and the wait below turns
                    // it into a blocking call on the UI thread of at most two seconds.
                    IAsyncResult sportresult = user.clientSocket_SPORT.BeginConnect(this.ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                    // Waits at most 2000 ms. On timeout the thrown exception is swallowed, so the
                    // ON/OFF colours keep whatever they showed before.
                    bool sportsuccess = sportresult.AsyncWaitHandle.WaitOne(2000, true);
                    if (sportsuccess)
                    {

                        // Connected look: the RoyalBlue mark on mainform's check box, green ON and
                        // clear OFF. The same three colours are set in checkBox1_CheckedChanged_1
                        // and LVDSNewScreenClosed.
                        mainform.LVDS_checkBox.BackColor = Color.RoyalBlue;
                        LVDS_OFFcheckBox.BackColor = Color.Transparent;
                        LVDS_ONcheckBox.BackColor = Color.LawnGreen;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch { }
            }
            try
            {
                
                    // The receive format is read once here. Changing the combo box later affects
                    // only reads started afterwards.
                    if (LVDS_ReceiveDataFormat == "HEX")
                    {
                        // The hex reader does one receive and appends the bytes as spaced pairs.
                        ctThread_sportHex = new Thread(LVDS_TR_ReadHex_Function);
                        ctThread_sportHex.Start(); ;
                    }
                    else if (LVDS_ReceiveDataFormat == "ASCII")
                    {
                        // The ASCII reader does one receive and appends the decoded text.
                        ctThread_sport = new Thread(SPORT_TR_Read_Function);
                        ctThread_sport.Start();
                    }
               
            }
            catch { }
            // Closing raises FormClosed, and LVDSNewScreenClosed repeats the close-message,
            // disconnect and reconnect sequence on the new socket.
            this.Close();
        }

        /// <summary>
        /// Panel paint handler; it draws nothing, so the panel paints with its own background and
        /// border.
        /// </summary>
        private void RS232_Data_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Receive box change handler. It keeps the view at the end and, when connected, starts the
        /// next read.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end so the newest data stays in view after each append.
            LVDS_ReceiveData_textbox.SelectionStart = this.LVDS_ReceiveData_textbox.Text.Length;
            LVDS_ReceiveData_textbox.ScrollToCaret();
            // Each text change starts a thread that does one blocking Receive and then appends
            // what it got. That append changes the text again, so every arrival triggers the next
            // read. Clearing or loading the box also starts a read.
            if (user.clientSocket_SPORT.Connected)
            {
                ThreadStart delegatetimer = delegate
                {

                    try
                    {

                        // One Receive fills at most 10025 bytes. More data queued on the socket is
                        // picked up by the next read in the chain.
                        byte[] data_transmitted = new byte[10025];
                        // size is the count Receive returned; only that many bytes of the buffer
                        // are used below.
                        int size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPORT.Receive(data_transmitted));
                        String returndata;
                        String returndata4;
                        String returndata5;

                        // The format is tested only after data has arrived, so a combo box change
                        // made during the wait already applies to this batch.
                        if (LVDS_ReceiveDataFormat == "HEX")
                        {
                            // BitConverter gives three characters per byte ("41-00-42" for 41 00
                            // 42), for the size bytes received; that example is shown as
                            // "41 00 42".
                            returndata = BitConverter.ToString(data_transmitted, 0, size);
                            returndata4 = returndata;
                            returndata5 = returndata4.Replace("-", " ");
                            // The leading space keeps batches apart. A batch 41 42 followed by a
                            // batch 43 shows as " 41 42 43".
                            UpdateTextBox_sport_2(" " + returndata5 + "");

                            // The log checkbox is read from this worker thread, so ticking it
                            // mid-stream takes effect from the next batch.
                            if (LVDS_LogFilecheckBox.Checked)
                            {
                                StreamWriter writer;

                                // The log file is created if absent and appended to otherwise.
                                // Each entry is a timestamp, the data and a blank line. HEX
                                // entries keep the dashes.
                                if (!File.Exists(LVDS_Location))
                                {
                                    writer = new StreamWriter(LVDS_Location);
                                }
                                else
                                {
                                    writer = File.AppendText(LVDS_Location);
                                }
                                // DateTime.Now is written in the current culture's default format,
                                // on its own line before the data.
                                writer.WriteLine(DateTime.Now);
                                writer.WriteLine(returndata4);
                                writer.WriteLine();
                                writer.Close();

                            }
                            else { }
                        }

                        else if (LVDS_ReceiveDataFormat == "ASCII")
                        {
                            // Bytes above 127 have no ASCII character and decode as '?'.
                            returndata = System.Text.Encoding.ASCII.GetString(data_transmitted, 0, size);

                            // ASCII batches are appended with no separator, so text split across
                            // two reads joins back up on screen.
                            UpdateTextBox_sport_2(returndata);

                            if (LVDS_LogFilecheckBox.Checked)
                            {
                                StreamWriter writer;

                                if (!File.Exists(LVDS_Location))
                                {
                                    writer = new StreamWriter(LVDS_Location);
                                }
                                else
                                {
                                    writer = File.AppendText(LVDS_Location);
                                }
                                writer.WriteLine(DateTime.Now);
                                writer.WriteLine(returndata);
                                writer.WriteLine();
                                writer.Close();

                            }
                            else { }
                        }
                    }


                    catch
                    {
                        //Connection timed out.

                    }
                };

                // The thread's IsBackground is left at its default, false, so it is a foreground
                // thread.
                new Thread(delegatetimer).Start();
            }
        }

        /// <summary>
        /// Send Data. HEX mode sends each line of the send box as its own Send on the socket. ASCII
        /// mode sends the whole text in one Send_Data_To_Transceiver call.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                {
                    Byte[] data;
                    string input, lines;
                    // Lines splits the box at line breaks, so line breaks are never converted or
                    // sent in HEX mode.
                    foreach (string line in LVDS_SendData_textbox.Lines)
                    {
                        lines = line;

                        // An odd-length line gets a "0" inserted before its last character, so the
                        // final nibble becomes its own byte. For example, "ABC" is sent as "AB0C",
                        // which is 0xAB 0x0C.
                        if ((lines.Length % 2) != 0)
                        {
                            input = lines.Substring(0, lines.Length - 1) + "0" + lines.Substring(lines.Length - 1, 1);
                        }
                        else
                        {
                            input = lines;
                        }

                        // mainform.ToByteArray2 turns the padded hex text into the bytes to send.
                        data = mainform.ToByteArray2(input);

                        try
                        {
                            // A failed send is swallowed and the loop goes on with the next line,
                            // so a partial transfer shows no message.
                            user.clientSocket_SPORT.Send(data);
                            Array.Clear(data, 0, data.Length - 1);
                        }
                        catch { }
                    }
                }
                else if (LVDS_SendDatFormat_comboBox.Text == "ASCII")
                {
                    try
                    {

                        // The box's full text, line breaks included, goes through the
                        // transceiver's own send routine.
                        user.Send_Data_To_Transceiver(user.clientSocket_SPORT, LVDS_SendData_textbox.Text);
                    }
                    catch
                    {
                        using (new TimedDialog(800))
                            MessageBox.Show("Data Not Sent");
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Load File. Clears the send box, asks for a file and sends its content straight away in
        /// the current send format. The send box shows the content only in HEX mode, and only when
        /// it passes the check.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.Text = "";

            Byte[] data;

            // No filter is set, so any file can be picked.
            OpenFileDialog fileteOpen = new OpenFileDialog();
            fileteOpen.Title = "Browse txt file";

            if (fileteOpen.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                try
                {
                    string sReadDataToSend;

                    // StreamReader uses the file's byte-order mark to pick the encoding and reads
                    // UTF-8 when there is none.
                    StreamReader DataToSend = new StreamReader(fileteOpen.FileName);
                    string fileContent = DataToSend.ReadToEnd();
                    DataToSend.Close();

                    sReadDataToSend = fileContent;

                    if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                    {
                        // Empty lines are removed. Only uppercase 0-9 and A-F count as valid, so
                        // any lowercase, space or other character fails the whole file.
                        string[] lines = sReadDataToSend.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        int total_lines = lines.Length;

                        int hexCharscoun = 0;
                        int totalcharscoun = 0;
                        string hexChars;

                        // Counts all characters and valid hex characters separately; the file
                        // passes only if the two totals match.
                        for (int x = 0; x < total_lines; x++)
                        {
                            totalcharscoun = totalcharscoun + lines[x].Length;
                            foreach (char c in lines[x])
                            {
                                hexChars = c.ToString();


                                if (hexChars == "1" || hexChars == "2" || hexChars == "3" || hexChars == "4" || hexChars == "5" || hexChars == "6" || hexChars == "7" || hexChars == "8" ||
                                hexChars == "9" || hexChars == "0" || hexChars == "A" || hexChars == "B" || hexChars == "C" ||
                                hexChars == "D" || hexChars == "E" || hexChars == "F")
                                {
                                    hexCharscoun = hexCharscoun + 1;
                                }
                                else { }
                            }
                        }

                        // For example, the lines "1A2F" and "0b" give 6 characters but only 5
                        // valid ones (lowercase b fails), so the whole file is rejected.
                        if (hexCharscoun == totalcharscoun)
                        {
                            // The text box was cleared on entry. After a failed check it stays
                            // empty, and the send loop below then sends nothing.
                            LVDS_SendData_textbox.Text = fileContent;
                        }
                        else
                        {
                            MessageBox.Show("Wrong File Format");
                        }

                        string input, lines2;

                        // Reads the lines back from the text box, not from the split array, and
                        // pads odd lengths the same way as Send Data.
                        foreach (string line in LVDS_SendData_textbox.Lines)
                        {
                            lines2 = line;

                            if ((lines2.Length % 2) != 0)
                            {
                                input = lines2.Substring(0, lines2.Length - 1) + "0" + lines2.Substring(lines2.Length - 1, 1);
                            }
                            else
                            {
                                input = lines2;
                            }

                            data = mainform.ToByteArray2(input);

                            try
                            {
                                user.clientSocket_SPORT.Send(data);
                                Array.Clear(data, 0, data.Length - 1);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // In ASCII mode the whole file goes out as a single Send without line
                        // splitting. Characters outside ASCII become '?'.
                        data = Encoding.ASCII.GetBytes(sReadDataToSend);
                        // ASCII mode sends on the socket directly, not through
                        // Send_Data_To_Transceiver as Send Data does.
                        user.clientSocket_SPORT.Send(data);
                    }
                }
                catch
                {
                    // A failure reading the file or in the single ASCII send lands here. HEX line
                    // send failures are swallowed inside the loop and never reach this message.
                    MessageBox.Show("Data Not Sent !!!, Try again");
                }
            }
        }

        /// <summary>
        /// Save To File. Writes the receive box's current text to a file the user picks.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SaveFileDialog savedevicedata = new SaveFileDialog();

            savedevicedata.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files".
            savedevicedata.FilterIndex = 2;
            // RestoreDirectory puts the process's current directory back after the dialog, so a
            // relative LVDS_Location such as "log.txt" keeps resolving to the same place.
            savedevicedata.RestoreDirectory = true;

            if (savedevicedata.ShowDialog() == DialogResult.OK)
            {
                // Writes the received text as shown, including HEX spacing, and overwrites the
                // chosen file.
                StreamWriter writer = new StreamWriter(savedevicedata.FileName.ToString());

                String savedata = LVDS_ReceiveData_textbox.Text;

                writer.Write(savedata);

                writer.Close();
            }
        }

        /// <summary>
        /// Clears only the text. A first nibble already stored in LVDSFirstHexChar is kept, so the
        /// next Auto HEX pair can combine with it.
        /// </summary>
        private void LVDS_ClearSendbutton_Click(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.Text = "";
        }

        /// <summary>
        /// Clears the received text only; nothing on the socket is touched.
        /// </summary>
        private void LVDS_ReceiveDatabutton_Click(object sender, EventArgs e)
        {
            LVDS_ReceiveData_textbox.Text = "";
        }

        /// <summary>
        /// Replaces the received text. UpdateTextBox_sport_2 appends instead. Both marshal to the
        /// UI thread when called from a reader thread.
        /// </summary>
        public void UpdateTextBox_sport(String data3)
        {
           
                   // Invoke blocks the calling reader thread until the UI thread has finished the
                   // update.
                   if (LVDS_ReceiveData_textbox.InvokeRequired)
            LVDS_ReceiveData_textbox.Invoke(new OutputUpdateDelegate33(OutputUpdateCallback_sport), data3);
        else
            OutputUpdateCallback_sport(data3);
        }

        private void OutputUpdateCallback_sport(String data3)
        {
            
                  // Replacing the text raises TextChanged just as an append does, so it also
                  // starts a read when connected.
                  LVDS_ReceiveData_textbox.Text = data3;
        }

        /// <summary>
        /// Append counterpart used by every reader in this class. It has the same marshalling as
        /// UpdateTextBox_sport.
        /// </summary>
        public void UpdateTextBox_sport_2(String data3)
        {
            if (LVDS_ReceiveData_textbox.InvokeRequired)
                LVDS_ReceiveData_textbox.Invoke(new OutputUpdateDelegate3(OutputUpdateCallback_sport_2), data3);
            else
                OutputUpdateCallback_sport_2(data3);
        }
        private void OutputUpdateCallback_sport_2(String data3)
        {
                // The append runs on the UI thread, and this assignment raises TextChanged, which
                // starts the next read.
                LVDS_ReceiveData_textbox.Text = LVDS_ReceiveData_textbox.Text + data3;
        }
        /// <summary>
        /// The two delegate types share a signature; each update method builds its own.
        /// </summary>
        private delegate void OutputUpdateDelegate3(String data3);
        private delegate void OutputUpdateDelegate33(String data3);


        

        /// <summary>
        /// KeyPress runs before the character reaches the box. Setting e.Handled to true drops the
        /// key, and false lets it be inserted.
        /// </summary>
        private void LVDS_SendData_Keypress(object sender, KeyPressEventArgs e)
        {
            if (LVDS_Auto_checkBox.Checked)
            {
                // With Auto on, Enter sends a newline in ASCII mode and nothing in HEX mode.
                // Backspace never sends, and it does not reset a stored half byte.
                if (e.KeyChar == 13)
                {
                    if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                    {
                       
                    }
                    else if (LVDS_SendDatFormat_comboBox.Text == "ASCII")
                    {
                        // Sent through LVDS_TRX's send routine on user's socket. The Enter key
                        // itself is not marked handled, so the box also keeps the line break.
                        LVDS_TRX.Send_Data_To_Transceiver(user.clientSocket_SPORT, Environment.NewLine);
                    }
                }
                else if (e.KeyChar == '\b')
                {
                    
                }
                else if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                {
                    // After ToUpper, 65 to 70 are 'A' to 'F'. The key is rewritten to uppercase so
                    // the text box keeps uppercase hex.
                    int n = char.ToUpper(e.KeyChar);

                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                    {
                        
                        // Control characters pass through here too and count toward the nibble
                        // parity.
                        e.Handled = false;

                        // Text.Length is still the length before this keystroke. If Length+1 is
                        // odd, this key is the first nibble and is only stored. The next key
                        // completes the pair and sends it as one byte. For example, typing "4"
                        // then "1" sends 0x41.
                        if (((LVDS_SendData_textbox.Text.Length + 1) % 2) != 0)
                        {
                            LVDSFirstHexChar = e.KeyChar.ToString();
                        }
                        else
                        {
                            // Sends one byte per completed pair, directly on the socket rather
                            // than through a transceiver send routine.
                            byte[] data = mainform.ToByteArray2(LVDSFirstHexChar + e.KeyChar.ToString());
                            try
                            {
                                user.clientSocket_SPORT.Send(data);
                                Array.Clear(data, 0, data.Length - 1);
                            }
                            catch { }
                        }
                    }
                    else if ((n > 64 && n < 71))
                    {
                        e.KeyChar = (char)n;
                        e.Handled = false;

                        if (((LVDS_SendData_textbox.Text.Length + 1) % 2) != 0)
                        {
                            LVDSFirstHexChar = e.KeyChar.ToString();
                        }
                        else
                        {
                            byte[] data = mainform.ToByteArray2(LVDSFirstHexChar + e.KeyChar.ToString());
                            try
                            {
                                user.clientSocket_SPORT.Send(data);
                                Array.Clear(data, 0, data.Length - 1);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Any other key is swallowed, so the HEX box holds only hex digits and
                        // control characters.
                        e.Handled = true;
                    }
                }
                else
                {
                    // In ASCII Auto mode each key is sent as it is typed, one character per send.
                    LVDS_TRX.Send_Data_To_Transceiver(user.clientSocket_SPORT, e.KeyChar.ToString());
                }
            }
            else
            {
                // In ASCII mode without Auto no key is filtered or sent.
                if (LVDS_SendDatFormat_comboBox.Text == "HEX")
                {
                    int n = char.ToUpper(e.KeyChar);

                    // Without Auto the same hex filter applies, but nothing is sent until Send
                    // Data is pressed.
                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else if ((n > 64 && n < 71))
                    {
                        e.KeyChar = (char)n;
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the caret at the end after every change, so the latest typed or loaded text stays
        /// in view.
        /// </summary>
        private void LVDS_SendData_textbox_TextChanged(object sender, EventArgs e)
        {
            LVDS_SendData_textbox.SelectionStart = this.LVDS_SendData_textbox.Text.Length;
            LVDS_SendData_textbox.ScrollToCaret();
        }

        private void LVDS_LogFilebutton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Log To File toggle. Checking it asks for a target file. Unchecking only stops the reader
        /// threads from writing, since they test Checked for each batch.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        { 
            if (LVDS_LogFilecheckBox.Checked)
            {
                // Picking a file writes a timestamp and the current received text at once, then
                // makes that path the log target. Cancelling keeps the previous path, which
                // defaults to "log.txt" relative to the working directory.
                SaveFileDialog savedevicedata = new SaveFileDialog();

                savedevicedata.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                savedevicedata.FilterIndex = 2;
                savedevicedata.RestoreDirectory = true;

                if (savedevicedata.ShowDialog() == DialogResult.OK)
                {
                    // This StreamWriter overwrites the chosen file; later batches are appended to
                    // it by the reader threads.
                    StreamWriter writer = new StreamWriter(savedevicedata.FileName.ToString());

                    String savedata = LVDS_ReceiveData_textbox.Text;

                    // Write adds no line break, so the timestamp runs straight into the received
                    // text on the same line.
                    writer.Write(DateTime.Now);
                    writer.Write(savedata);

                    writer.Close();
                    // Reader threads started after this point, and ones already waiting, use the
                    // new path on their next batch.
                    LVDS_Location = savedevicedata.FileName;
                }
            }
        }
        
        /// <summary>
        /// Fires only on a selection change, and the readers pick up the new value the next time
        /// they format a batch.
        /// </summary>
        private void LVDS_ReceiveDataFormat_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LVDS_ReceiveDataFormat = LVDS_ReceiveDataFormat_comboBox.Text;
        }

        /// <summary>
        /// Load colours the ON/OFF pair and starts the first read; every later read comes from the
        /// TextChanged chain.
        /// </summary>
        private void LVDS_DataTransfer_Load(object sender, EventArgs e)
        {
            // Colours only reflect the socket state at load time. The reader thread starts whether
            // or not the socket is connected.
            if (this.user.clientSocket_SPORT.Connected == false)
            {
                LVDS_OFFcheckBox.BackColor = Color.Red;
                LVDS_ONcheckBox.BackColor = Color.Transparent;
            }
            else
            {
                LVDS_OFFcheckBox.BackColor = Color.Transparent;
                LVDS_ONcheckBox.BackColor = Color.LawnGreen;
            }
            try
            {
                
                    if (LVDS_ReceiveDataFormat == "HEX")
                    {
                        ctThread_sportHex = new Thread(LVDS_TR_ReadHex_Function);
                        ctThread_sportHex.Start(); ; ;
                    }
                    else if (LVDS_ReceiveDataFormat == "ASCII")
                    {
                        ctThread_sport = new Thread(SPORT_TR_Read_Function);
                        ctThread_sport.Start();
                    }
                
            }
            catch { }
        }

        /// <summary>
        /// One-shot read. Further reads come from the TextChanged chain once this append lands.
        /// </summary>
        public void SPORT_TR_Read_Function()
        {
            // Same 10025-byte limit per read as the TextChanged reader.
            int sizeserver = 10025;
            try
            {
                byte[] data_transmitted = new byte[sizeserver];
                int size = 0;
                try
                {
                    // A failed receive, or one that ends because another read is waiting, leaves
                    // size at 0, so an empty string is appended below.
                    size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPORT.Receive(data_transmitted));
                }
                catch
                {

                }


                // Decodes only the size bytes received.
                String returndata = System.Text.Encoding.ASCII.GetString(data_transmitted, 0, size);


                // Unlike the TextChanged reader, this one never writes to the log file.
                UpdateTextBox_sport_2(returndata);
            }
            catch { }
        }

        /// <summary>
        /// One-shot HEX read with the same formatting as the TextChanged handler.
        /// </summary>
        public void LVDS_TR_ReadHex_Function()
        {
            String returndata;
            String returndata4;
            String returndata5;

            int sizeserver = 10025;
            byte[] Availabledata = new byte[sizeserver];
            int availabledata = 0;

            try
            {
                availabledata = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_SPORT.Receive(Availabledata));

                returndata = BitConverter.ToString(Availabledata, 0, availabledata);
                returndata4 = returndata;
                returndata5 = returndata4.Replace("-", " ");

                UpdateTextBox_sport_2(" " + returndata5);
            }
            catch { }
        }
        /// <summary>
        /// OFF button. It sends the close request over the config socket and disconnects the LVDS
        /// socket. Unlike the close paths, it does not reconnect afterwards.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (LVDS_OFFcheckBox.Checked == true)
            {

                // Unchecking here raises CheckedChanged again before this call goes on. The nested
                // call finds the socket connected and disconnects it. This outer call then sees it
                // closed and does nothing, so the button acts as a momentary push.
                LVDS_OFFcheckBox.Checked = false;
            }

            // Same request, copy, send and disconnect sequence as Close Window; keep the three
            // copies in step.
            if (user.clientSocket_SPORT.Connected)
            {
                string SPORT_start = "4";
                string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    XmlTextWriter textWritter = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
                    textWritter.WriteStartDocument(true);
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 2;
                    textWritter.WriteStartElement("root");
                    mainform.createNode_CloseConnection(SPORT_start, textWritter);
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
                catch { }

                string stringXMLOutput;
                StringBuilder output = new StringBuilder();
                string xmlFilePath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    using (XmlTextReader reader = new XmlTextReader(xmlFilePath2))
                    {
                        reader.XmlResolver = null;
                        XmlWriterSettings ws = new XmlWriterSettings();
                        ws.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(output, ws))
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
                    }
                }
                catch { }

                stringXMLOutput = output.ToString();

                try
                {
                    // The request goes over the config socket, which stays open.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, stringXMLOutput);
                }
                catch { }

                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_SPORT);
                    LVDS_OFFcheckBox.BackColor = Color.Red;
                    LVDS_ONcheckBox.BackColor = Color.Transparent;
                }
                catch { }
            }
            else
            {
                // Already disconnected; nothing to do
            }

        }

        /// <summary>
        /// ON button: connects the LVDS socket if it is not already connected, then starts one
        /// reader.
        /// </summary>
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            
            if (LVDS_ONcheckBox.Checked == true)
            {
                // Same re-entry as the OFF button: the nested call (Checked false) makes the
                // connection. This call then returns.
                LVDS_ONcheckBox.Checked = false;
                // This clear happens after the nested call has connected. It raises TextChanged,
                // whose read runs beside the reader the nested call started, and the receiving
                // flag lets only one of them wait on the socket.
                LVDS_ReceiveData_textbox.Text = "";
                // The call re-entered above has made the one connect attempt.
                return;
            }

            // When already connected, pressing ON only clears the receive box; no new socket is
            // made.
            if (this.user.clientSocket_SPORT.Connected == false)
            {
                // Replaces the socket held in user, so every reader started after this uses the
                // new connection.
                this.user.clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult sportresult = user.clientSocket_SPORT.BeginConnect(this.ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                    bool sportsuccess = sportresult.AsyncWaitHandle.WaitOne(2000, true);
                    if (sportsuccess)
                    {

                        mainform.LVDS_checkBox.BackColor = Color.RoyalBlue;
                        LVDS_OFFcheckBox.BackColor = Color.Transparent;
                        LVDS_ONcheckBox.BackColor = Color.LawnGreen;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch { }

                // A reader is started even when the connect timed out; its receive then fails, and
                // that failure is caught.
                try
                {
                    if (LVDS_ReceiveDataFormat == "HEX")
                    {
                        ctThread_sportHex = new Thread(LVDS_TR_ReadHex_Function);
                        ctThread_sportHex.Start(); ; ;
                    }
                    else if (LVDS_ReceiveDataFormat == "ASCII")
                    {
                        ctThread_sport = new Thread(SPORT_TR_Read_Function);
                        ctThread_sport.Start();
                    }
                }
                catch { }
            }
        }

        private void BoardAddresslabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No work on state change; the nibble reset lives in LVDS_AutoClick, which is wired to
        /// Click.
        /// </summary>
        private void LVDS_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after the window has closed. It sends the close request and disconnects, then opens
        /// a fresh connection on user.clientSocket_SPORT, so the socket left in user is connected
        /// again if the board answers within 2000 ms.
        /// </summary>
        private void LVDSNewScreenClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the box raises TextChanged, which may start one more read on the socket
            // that is closed below.
            LVDS_ReceiveData_textbox.Text = "";
            if (this.user.clientSocket_SPORT.Connected)
            {
                string SPORT_start = "4";
                string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    XmlTextWriter textWritter = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
                    textWritter.WriteStartDocument(true);
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 2;
                    textWritter.WriteStartElement("root");
                    mainform.createNode_CloseConnection(SPORT_start, textWritter);
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
                catch { }

                string stringXMLOutput;
                StringBuilder output = new StringBuilder();
                string xmlFilePath2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionLVDS.xml");

                try
                {
                    using (XmlTextReader reader = new XmlTextReader(xmlFilePath2))
                    {
                        reader.XmlResolver = null;
                        XmlWriterSettings ws = new XmlWriterSettings();
                        ws.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(output, ws))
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
                    }
                }
                catch { }

                stringXMLOutput = output.ToString();

                try
                {
                    // Sent over the config socket, which this handler leaves open.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, stringXMLOutput);
                }
                catch { }

                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_SPORT);
                    LVDS_OFFcheckBox.BackColor = Color.Red;
                    LVDS_ONcheckBox.BackColor = Color.Transparent;
                }
                catch { }
            }
            else
            {
                // Already disconnected; nothing to do
            }

            // Same 100 ms pause as Close Window before Connected is tested.
            System.Threading.Thread.Sleep(100);
            if (this.user.clientSocket_SPORT.Connected == false)
            {
                // The new socket stays in user after this form is gone, for whichever window uses
                // that transceiver next.
                this.user.clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult sportresult = user.clientSocket_SPORT.BeginConnect(this.ip_address, LVDS_TRX.Transceiver_TCP_Port, null, null);
                    bool sportsuccess = sportresult.AsyncWaitHandle.WaitOne(2000, true);
                    if (sportsuccess)
                    {

                        mainform.LVDS_checkBox.BackColor = Color.RoyalBlue;
                        LVDS_OFFcheckBox.BackColor = Color.Transparent;
                        LVDS_ONcheckBox.BackColor = Color.LawnGreen;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Click fires both when Auto is switched on and when it is switched off.
        /// </summary>
        private void LVDS_AutoClick(object sender, EventArgs e)
        {
            // Toggling Auto discards any stored first nibble so pairing starts fresh.
            LVDSFirstHexChar = "";
        }
    }
}
