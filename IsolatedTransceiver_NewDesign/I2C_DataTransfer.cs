/*
 * Gives a window for exchanging hex text with a board over the TCP link held in
 * user.clientSocket_I2C: the left box takes typed or file-loaded hex and sends it, and the right
 * box shows what comes back. Receiving runs as a chain: a background thread makes one blocking
 * receive and appends the text on the UI thread through UpdateTextBox_i2c_200, and that append's
 * TextChanged event starts the next receive, with the receiving field passed to Form1.ReceiveAlone
 * as the shared guard. ON and OFF act as momentary buttons. ON connects with a 2 s wait; OFF sends
 * a close request, written as XML and read back, over evalboard.clientSocket_config and then drops
 * the I2C socket. Close Window and the FormClosed handler both run that close followed by a
 * reconnect. I2C_WR_Flag and I2C_Mode, which nothing in this form assigns, decide how typed keys
 * are grouped and how a loaded file is checked; user is read in Load, and I2C_TRX and ip_address
 * on every connect, so all three need values before those run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Linq;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// The form keeps no socket of its own: every handler and reader thread reads
    /// user.clientSocket_I2C at the moment of use, and the connect paths store a new Socket in that
    /// field.
    /// </summary>
    public class I2C_DataTransfer : Form
    {
        /// <summary>
        /// InitializeComponent never fills this container, so it stays null and Dispose only
        /// reaches the base call.
        /// </summary>
        IContainer components = null;

        private Panel I2C_Data_panel;
        private Label label51;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private Button button4;
        private Button button5;
        private Label label57;
        private TextBox textBox5;
        /// <summary>
        /// Read-only to the user; its text changes only through UpdateTextBox_i2c_200 and the
        /// clears, and each change feeds the receive chain in textBox6_TextChanged.
        /// </summary>
        private TextBox I2C_RecData_TextBox;
        private Button button11;
        /// <summary>
        /// When checked, keys in the send box go out as soon as a group is complete instead of
        /// waiting for Send Data.
        /// </summary>
        private CheckBox I2C_Auto_checkBox;
        private GroupBox groupBox21;
        /// <summary>
        /// Shared input for Send Data, Auto typing and Load File; Send Data and Load File split it
        /// through its Lines property.
        /// </summary>
        private TextBox I2C_SendDatatextBox;
        private Button button17;
        private Button button20;
        private Button button13;
        private Button button1;
        private Label label1;
        private Label label2;
        private Button button7;
        private Button button2;
        /// <summary>
        /// Checked is read from receive worker threads on every chunk to decide whether that chunk
        /// is appended to the log file.
        /// </summary>
        private CheckBox I2C_logtofilecheckBox;
        /// <summary>
        /// Used as a push button: its handler unchecks it at once. Its BackColor, red or
        /// transparent, shows whether the link is down.
        /// </summary>
        private CheckBox I2C_OFFcheckBox;
        /// <summary>
        /// Also momentary; LawnGreen marks a connected link, and its handler both connects and
        /// clears the receive box.
        /// </summary>
        private CheckBox I2C_ONcheckBox;
        public Label BoardAddresslabel;
        public ComboBox I2CInterfacecomboBox;
        /// <summary>
        /// The Load File button, another momentary check box that its handler unchecks immediately.
        /// </summary>
        private CheckBox checkBox1;

        /// <summary>
        /// A new Form1 is made here and is never the main window shown elsewhere. Colour changes to
        /// its I2C_checkBox belong to this private copy.
        /// </summary>
        Form1 mainform = new Form1();

        // Set while a receive waits on the channel's socket (Form1.ReceiveAlone), so a reader
        // started beside it ends at once.
        private int receiving;

        /// <summary>
        /// Supplies clientSocket_I2C, Send_Data_To_Transceiver and Disconnect_Transceiver; Load
        /// dereferences it first, so it must be assigned before the form is shown.
        /// </summary>
        public calvoTor.Transceiver user = null;
        /// <summary>
        /// Only its clientSocket_config is used, as the channel for close requests; if it is null,
        /// the resulting exception is swallowed by the empty catch around the send.
        /// </summary>
        public calvoTor.Evaluation_Board evalboard = null;

        /// <summary>
        /// Replaced only when the Log To File dialog is confirmed; each logged chunk creates this
        /// file if it is missing, or else appends to it.
        /// </summary>
        public string I2C_Location = "log.txt";

        /// <summary>
        /// Passed as the host to every BeginConnect, together with I2C_TRX.Transceiver_TCP_Port.
        /// </summary>
        public string ip_address = "";

        /// <summary>
        /// Gives the TCP port for every connect and the Send_Data_To_Transceiver used for typed and
        /// Read-mode loaded hex; both it and user send on user.clientSocket_I2C.
        /// </summary>
        public calvoTor.I2C I2C_TRX;

        /// <summary>
        /// Holds only the latest reader thread; a new start overwrites the reference without
        /// joining the old thread, and nothing here waits on or stops it.
        /// </summary>
        Thread ctThread_i2c;

        /// <summary>
        /// Only builds the controls and sets the fonts; no socket is touched until Load.
        /// </summary>
        public I2C_DataTransfer()
        {

            // Must run first, because the font lines below read the two text boxes, which stay
            // null until this creates them.
            InitializeComponent();
            // A fixed-width font keeps the hex characters lined up in columns.
            I2C_SendDatatextBox.Font = new Font(FontFamily.GenericMonospace, I2C_SendDatatextBox.Font.Size);
            I2C_RecData_TextBox.Font = new Font(FontFamily.GenericMonospace, I2C_RecData_TextBox.Font.Size);

        } 

        /// <summary>
        /// Disposing leaves the socket and any reader threads alone; the link itself is handled by
        /// the FormClosed handler.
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
        /// Builds the layout: the send box with Send Data, Auto and Load File on the left, the
        /// receive box with Clear, Save To File and Log To File on the right, ON and OFF at the
        /// top, and Close Window between two image buttons below. Every event handler in the form
        /// is attached here, so renaming a handler means renaming it here too.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(I2C_DataTransfer));
            this.I2C_Data_panel = new Panel();
            this.checkBox1 = new CheckBox();
            this.I2C_OFFcheckBox = new CheckBox();
            this.I2C_ONcheckBox = new CheckBox();
            this.I2C_logtofilecheckBox = new CheckBox();
            this.button1 = new Button();
            this.I2CInterfacecomboBox = new ComboBox();
            this.label51 = new Label();
            this.groupBox18 = new GroupBox();
            this.button7 = new Button();
            this.label1 = new Label();
            this.groupBox19 = new GroupBox();
            this.groupBox20 = new GroupBox();
            this.button4 = new Button();
            this.button5 = new Button();
            this.label57 = new Label();
            this.textBox5 = new TextBox();
            this.I2C_RecData_TextBox = new TextBox();
            this.button11 = new Button();
            this.I2C_Auto_checkBox = new CheckBox();
            this.groupBox21 = new GroupBox();
            this.button2 = new Button();
            this.label2 = new Label();
            this.I2C_SendDatatextBox = new TextBox();
            this.button17 = new Button();
            this.button20 = new Button();
            this.button13 = new Button();
            this.BoardAddresslabel = new Label();
            this.I2C_Data_panel.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // I2C_Data_panel
            // 
            this.I2C_Data_panel.BackColor = Color.LightGray;
            this.I2C_Data_panel.BorderStyle = BorderStyle.FixedSingle;
            this.I2C_Data_panel.Controls.Add(this.checkBox1);
            this.I2C_Data_panel.Controls.Add(this.I2C_OFFcheckBox);
            this.I2C_Data_panel.Controls.Add(this.I2C_ONcheckBox);
            this.I2C_Data_panel.Controls.Add(this.I2C_logtofilecheckBox);
            this.I2C_Data_panel.Controls.Add(this.button1);
            this.I2C_Data_panel.Controls.Add(this.I2CInterfacecomboBox);
            this.I2C_Data_panel.Controls.Add(this.label51);
            this.I2C_Data_panel.Controls.Add(this.groupBox18);
            this.I2C_Data_panel.Controls.Add(this.button11);
            this.I2C_Data_panel.Controls.Add(this.I2C_Auto_checkBox);
            this.I2C_Data_panel.Controls.Add(this.groupBox21);
            this.I2C_Data_panel.Location = new Point(6, 7);
            this.I2C_Data_panel.Name = "I2C_Data_panel";
            this.I2C_Data_panel.Size = new Size(652, 419);
            this.I2C_Data_panel.TabIndex = 97;
            this.I2C_Data_panel.Paint += new PaintEventHandler(this.I2C_Data_panel_Paint);
            // 
            // checkBox1
            // 
            this.checkBox1.Appearance = Appearance.Button;
            this.checkBox1.Location = new Point(195, 382);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(90, 30);
            this.checkBox1.TabIndex = 43;
            this.checkBox1.Text = "Load File";
            this.checkBox1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // I2C_OFFcheckBox
            // 
            this.I2C_OFFcheckBox.Appearance = Appearance.Button;
            this.I2C_OFFcheckBox.Location = new Point(283, 0);
            this.I2C_OFFcheckBox.Name = "I2C_OFFcheckBox";
            this.I2C_OFFcheckBox.Size = new Size(46, 25);
            this.I2C_OFFcheckBox.TabIndex = 42;
            this.I2C_OFFcheckBox.Text = "OFF";
            this.I2C_OFFcheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.I2C_OFFcheckBox.UseVisualStyleBackColor = true;
            this.I2C_OFFcheckBox.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // I2C_ONcheckBox
            // 
            this.I2C_ONcheckBox.Appearance = Appearance.Button;
            this.I2C_ONcheckBox.Location = new Point(237, 0);
            this.I2C_ONcheckBox.Name = "I2C_ONcheckBox";
            this.I2C_ONcheckBox.Size = new Size(45, 25);
            this.I2C_ONcheckBox.TabIndex = 41;
            this.I2C_ONcheckBox.Text = "ON";
            this.I2C_ONcheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.I2C_ONcheckBox.UseVisualStyleBackColor = true;
            this.I2C_ONcheckBox.CheckedChanged += new EventHandler(this.I2C_ONcheckBox_CheckedChanged);
            // 
            // I2C_logtofilecheckBox
            // 
            this.I2C_logtofilecheckBox.Appearance = Appearance.Button;
            this.I2C_logtofilecheckBox.Location = new Point(470, 382);
            this.I2C_logtofilecheckBox.Name = "I2C_logtofilecheckBox";
            this.I2C_logtofilecheckBox.Size = new Size(150, 30);
            this.I2C_logtofilecheckBox.TabIndex = 40;
            this.I2C_logtofilecheckBox.Text = "Log To File";
            this.I2C_logtofilecheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.I2C_logtofilecheckBox.UseVisualStyleBackColor = true;
            this.I2C_logtofilecheckBox.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(319, 382);
            this.button1.Name = "button1";
            this.button1.Size = new Size(150, 30);
            this.button1.TabIndex = 39;
            this.button1.Text = "Save To File";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // I2CInterfacecomboBox
            // 
            this.I2CInterfacecomboBox.FormattingEnabled = true;
            this.I2CInterfacecomboBox.Location = new Point(112, 3);
            this.I2CInterfacecomboBox.Name = "I2CInterfacecomboBox";
            this.I2CInterfacecomboBox.Size = new Size(121, 21);
            this.I2CInterfacecomboBox.TabIndex = 38;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new Point(31, 7);
            this.label51.Name = "label51";
            this.label51.Size = new Size(72, 17);
            this.label51.TabIndex = 37;
            this.label51.Text = "Interface";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button7);
            this.groupBox18.Controls.Add(this.label1);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.I2C_RecData_TextBox);
            this.groupBox18.Location = new Point(315, 22);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(325, 350);
            this.groupBox18.TabIndex = 35;
            this.groupBox18.TabStop = false;
            // 
            // button7
            // 
            this.button7.Location = new Point(262, 12);
            this.button7.Name = "button7";
            this.button7.Size = new Size(58, 24);
            this.button7.TabIndex = 11;
            this.button7.Text = "Clear";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Receive";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Location = new Point(6, 561);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(356, 85);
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
            this.groupBox20.Location = new Point(3, 8);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(347, 72);
            this.groupBox20.TabIndex = 7;
            this.groupBox20.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new Point(120, 15);
            this.button4.Name = "button4";
            this.button4.Size = new Size(97, 23);
            this.button4.TabIndex = 28;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new Point(3, 15);
            this.button5.Name = "button5";
            this.button5.Size = new Size(97, 23);
            this.button5.TabIndex = 27;
            this.button5.Text = "Save";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new Point(2, 47);
            this.label57.Name = "label57";
            this.label57.Size = new Size(54, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "Location :";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(71, 44);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(267, 20);
            this.textBox5.TabIndex = 1;
            // 
            // I2C_RecData_TextBox
            // 
            this.I2C_RecData_TextBox.BackColor = Color.Black;
            this.I2C_RecData_TextBox.ForeColor = Color.Lime;
            this.I2C_RecData_TextBox.Location = new Point(6, 40);
            this.I2C_RecData_TextBox.Multiline = true;
            this.I2C_RecData_TextBox.Name = "I2C_RecData_TextBox";
            this.I2C_RecData_TextBox.ReadOnly = true;
            this.I2C_RecData_TextBox.ScrollBars = ScrollBars.Vertical;
            this.I2C_RecData_TextBox.Size = new Size(314, 304);
            this.I2C_RecData_TextBox.TabIndex = 0;
            this.I2C_RecData_TextBox.TextChanged += new EventHandler(this.textBox6_TextChanged);
            // 
            // button11
            // 
            this.button11.Location = new Point(11, 382);
            this.button11.Name = "button11";
            this.button11.Size = new Size(90, 30);
            this.button11.TabIndex = 33;
            this.button11.Text = "Send Data";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // 
            // I2C_Auto_checkBox
            // 
            this.I2C_Auto_checkBox.Appearance = Appearance.Button;
            this.I2C_Auto_checkBox.Location = new Point(103, 382);
            this.I2C_Auto_checkBox.Name = "I2C_Auto_checkBox";
            this.I2C_Auto_checkBox.Size = new Size(90, 30);
            this.I2C_Auto_checkBox.TabIndex = 32;
            this.I2C_Auto_checkBox.Text = "Auto";
            this.I2C_Auto_checkBox.TextAlign = ContentAlignment.MiddleCenter;
            this.I2C_Auto_checkBox.UseVisualStyleBackColor = true;
            this.I2C_Auto_checkBox.CheckedChanged += new EventHandler(this.I2C_Auto_checkBox_CheckedChanged);
            this.I2C_Auto_checkBox.Click += new EventHandler(this.I2C_AutoClick);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.button2);
            this.groupBox21.Controls.Add(this.label2);
            this.groupBox21.Controls.Add(this.I2C_SendDatatextBox);
            this.groupBox21.Location = new Point(5, 22);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new Size(307, 350);
            this.groupBox21.TabIndex = 31;
            this.groupBox21.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new Point(238, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(63, 23);
            this.button2.TabIndex = 41;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "Send";
            // 
            // I2C_SendDatatextBox
            // 
            this.I2C_SendDatatextBox.BackColor = Color.Black;
            this.I2C_SendDatatextBox.ForeColor = Color.Lime;
            this.I2C_SendDatatextBox.Location = new Point(2, 40);
            this.I2C_SendDatatextBox.Multiline = true;
            this.I2C_SendDatatextBox.Name = "I2C_SendDatatextBox";
            this.I2C_SendDatatextBox.ScrollBars = ScrollBars.Vertical;
            this.I2C_SendDatatextBox.Size = new Size(301, 305);
            this.I2C_SendDatatextBox.TabIndex = 12;
            this.I2C_SendDatatextBox.TextChanged += new EventHandler(this.I2C_SendData_textBox_TextChanged);
            this.I2C_SendDatatextBox.KeyPress += new KeyPressEventHandler(this.I2C_SendData_KeyPress);
            // 
            // button17
            // 
            this.button17.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.blackfin_YCLinux;
            this.button17.BackgroundImageLayout = ImageLayout.Stretch;
            this.button17.FlatStyle = FlatStyle.Flat;
            this.button17.Location = new Point(366, 432);
            this.button17.Name = "button17";
            this.button17.Size = new Size(159, 43);
            this.button17.TabIndex = 108;
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new EventHandler(this.button17_Click);
            // 
            // button20
            // 
            this.button20.FlatStyle = FlatStyle.System;
            this.button20.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button20.ImageAlign = ContentAlignment.MiddleLeft;
            this.button20.Location = new Point(195, 432);
            this.button20.Name = "button20";
            this.button20.Size = new Size(167, 43);
            this.button20.TabIndex = 107;
            this.button20.Text = "Close Window";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new EventHandler(this.button20_Click);
            // 
            // button13
            // 
            this.button13.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.Transceivers_NewScreen;
            this.button13.BackgroundImageLayout = ImageLayout.Stretch;
            this.button13.FlatStyle = FlatStyle.Flat;
            this.button13.Location = new Point(49, 433);
            this.button13.Name = "button13";
            this.button13.Size = new Size(140, 43);
            this.button13.TabIndex = 106;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // BoardAddresslabel
            // 
            this.BoardAddresslabel.AutoSize = true;
            this.BoardAddresslabel.Location = new Point(533, 460);
            this.BoardAddresslabel.Name = "BoardAddresslabel";
            this.BoardAddresslabel.Size = new Size(20, 13);
            this.BoardAddresslabel.TabIndex = 109;
            this.BoardAddresslabel.Text = "IP:";
            // 
            // I2C_DataTransfer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.ClientSize = new Size(665, 480);
            this.Controls.Add(this.BoardAddresslabel);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.I2C_Data_panel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "I2C_DataTransfer";
            this.Text = "I2C_DataTransfer";
            this.FormClosed += new FormClosedEventHandler(this.I2CNewScreenClosed);
            this.Load += new EventHandler(this.I2C_DataTransfer_Load);
            this.I2C_Data_panel.ResumeLayout(false);
            this.I2C_Data_panel.PerformLayout();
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
        /// Close Window first sends the close request and drops the link, waits 100 ms, then
        /// reconnects and starts a reader before closing the form. The FormClosed handler then
        /// repeats the close and reconnect. The window therefore always leaves the link reconnected
        /// if the board answers within 2000 ms.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        { 
            // The close request is built and sent only while the I2C socket reports Connected;
            // otherwise the method goes straight to the pause and the reconnect.
            if (user.clientSocket_I2C.Connected)
            {
                string i2ccloseconnection = "5";
                // Built from the program's base directory, so the file sits beside the executable
                // whatever the current directory is; all three close paths rewrite this same file.
                string i2cfileclose = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
                // Each XML stage has its own empty catch, so a failure at any point still lets the
                // method go on and send whatever text was gathered.
                try
                {
                    // Encoding.UTF8 makes the declaration state utf-8, and the true passed to
                    // WriteStartDocument adds standalone="yes" to it.
                    XmlTextWriter textWriter_i2c_3 = new XmlTextWriter(@i2cfileclose, Encoding.UTF8);
                    // writes the xml declaration
                    textWriter_i2c_3.WriteStartDocument(true);

                    // Set indentation to true
                    textWriter_i2c_3.Formatting = Formatting.Indented;
                    textWriter_i2c_3.Indentation = 2;

                    textWriter_i2c_3.WriteStartElement("root");

                    // The node body comes from createNode_CloseConnection on the private Form1
                    // copy; every close path in this form passes it the same "5".
                    mainform.createNode_CloseConnection(i2ccloseconnection, textWriter_i2c_3);

                    textWriter_i2c_3.WriteEndElement();

                    textWriter_i2c_3.WriteEndDocument();
                    // Close flushes the writer and releases the file, which the reader below opens
                    // straight after.
                    textWriter_i2c_3.Close();
                }
                catch
                {
                }
                string data;
                StringBuilder outputbuilder_i2c_3 = new StringBuilder();
                string i2cfileclose_2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");

                try
                { 
                    // Reads the file back node by node and copies each node into a new XmlWriter,
                    // so the text sent follows the writer settings here, not the file's own
                    // layout.
                    using (XmlTextReader reader_i2c_3 = new XmlTextReader(@i2cfileclose_2))
                    {
                        XmlWriterSettings ws_i2c_3 = new XmlWriterSettings();
                        // Indent makes the copy line-broken and indented, whatever the file's
                        // spacing.
                        ws_i2c_3.Indent = true;

                        using (XmlWriter writer_i2c_3 = XmlWriter.Create(outputbuilder_i2c_3, ws_i2c_3))
                        {
                            //Parse the file and display each of the nodes.
                            while (reader_i2c_3.Read())
                            {
                                // Node types not listed, such as the file's whitespace, are
                                // dropped; the line breaks in the copy come from the Indent
                                // setting instead.
                                switch (reader_i2c_3.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer_i2c_3.WriteStartElement(reader_i2c_3.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer_i2c_3.WriteString(reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer_i2c_3.WriteProcessingInstruction(reader_i2c_3.Name, reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer_i2c_3.WriteComment(reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writer_i2c_3.WriteFullEndElement();
                                        // WriteFullEndElement always writes an explicit closing
                                        // tag, never a self-closing one.
                                        break;
                                }
                            }

                        }
                    }
                }
                catch
                {
                }

                // Holds nothing, or only the nodes copied before a failure, when writing or
                // reading the file went wrong.
                data = outputbuilder_i2c_3.ToString();

                try 
                {
                    // Sent on evalboard's config socket, not the I2C one; the I2C socket is closed
                    // only afterwards.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data);
                }
                catch 
                {
                }
                try
                {
                    // Runs whether or not the send above threw; the colours change only if
                    // Disconnect_Transceiver returns without an exception.
                    user.Disconnect_Transceiver(user.clientSocket_I2C);
                    I2C_ONcheckBox.BackColor = Color.Transparent;
                    I2C_OFFcheckBox.BackColor = Color.Red;
                }
                catch
                {
                }

            }

            else
            {

            }
            // Blocks the UI thread for 100 ms between the close and the reconnect.
            Thread.Sleep(100);

            // Also reached when the close above was skipped because the link was already down, so
            // the reconnect is tried in both cases.
            if (!user.clientSocket_I2C.Connected)
            {
                // A new Socket replaces the field, and the closed one is not used again.
                user.clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);

                    // WaitOne(2000, true) leaves the synchronization context before waiting. A
                    // false result means the board did not accept the connection within 2 s.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    // Both the wait result and Connected are tested, because the wait handle is
                    // also signalled when the connect attempt completes with a failure.
                    if (success && user.clientSocket_I2C.Connected)
                    {
                        mainform.I2C_checkBox.BackColor = Color.RoyalBlue;
                        I2C_ONcheckBox.BackColor = Color.LawnGreen;
                        I2C_OFFcheckBox.BackColor = Color.Transparent;
                    }
                    else
                    {
                        // Caught by the empty catch just below, so a timeout leaves the OFF
                        // colours set by the disconnect.
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch 
                { 
                
                } 
            }
            else
            {

            }

            try
            {
                // The reader starts even when the reconnect failed; its catch ends the thread if
                // the receive cannot run.
                ctThread_i2c = new Thread(I2C_TR_Read_Function);
                ctThread_i2c.Start();
            } 
            catch 
            { 
            
            }

            // Close raises FormClosed, whose handler clears the receive box and runs the close and
            // reconnect again, so the socket connected above is closed and replaced once more by
            // that handler.
            Close(); 
        } 
      
        private void button17_Click(object sender, EventArgs e)
        {
              
        } 
        
        private void button13_Click(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Each change to the receive box starts one more background receive, so every chunk shown
        /// triggers the wait for the next one. Text is only added from that thread through
        /// UpdateTextBox_i2c_200, which re-raises this handler and keeps the loop going while the
        /// socket stays connected.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Putting the caret at the end and scrolling keeps the newest received text in view.
            I2C_RecData_TextBox.SelectionStart = I2C_RecData_TextBox.Text.Length;
            I2C_RecData_TextBox.ScrollToCaret();
            // Connected reflects the socket's state as of its last operation, so a link dropped by
            // the board can still read true here until a receive fails.
            if (user.clientSocket_I2C.Connected)
            {
                // The delegate reads user.clientSocket_I2C when it runs, not when it was made, so
                // it receives on whichever socket the field holds at that moment.
                ThreadStart starter1 = delegate
                {
                    try
                    {
                        string returndata;
                        int size = 0;
                        // Caps one read at 10025 bytes; a larger burst is split over several reads
                        // and so over several updates and log entries.
                        byte[] msgreceived = new byte[10025];
                        try
                        {
                            // The lambda runs through Form1.ReceiveAlone with receiving passed by
                            // reference, so the same flag is shared with I2C_TR_Read_Function and
                            // I2C_TR_ReadHex_Function.
                            size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_I2C.Receive(msgreceived));
                        }
                        // If Receive threw (a closed socket, or another receive already waits on
                        // it), this thread ends here and nothing is shown or logged. A receive
                        // of nothing (the board closed the link) appends an empty string, which
                        // changes no text and so ends the receive chain.
                        catch
                        {
                            return;
                        }
                        // Only the first size bytes are decoded. ASCII decoding turns each byte
                        // above 127 into '?'.
                        returndata = Encoding.ASCII.GetString(msgreceived, 0, size);
                        // Invoke makes this worker wait until the UI thread has appended the text,
                        // and that append raises TextChanged, so the next receive thread is
                        // already started before this one writes its log entry.
                        UpdateTextBox_i2c_200(returndata);
                        // The check box is read from the worker thread; the log goes to
                        // I2C_Location, which is "log.txt" in the working directory until the Log
                        // To File dialog sets a path.
                        if (I2C_logtofilecheckBox.Checked)
                        {
                            StreamWriter logwriter;
                            // Both branches leave the writer positioned at the end of the file; a
                            // missing file is created first.
                            if (!File.Exists(I2C_Location))
                            {
                                logwriter = new StreamWriter(I2C_Location);
                            }
                            else
                            {
                                logwriter = File.AppendText(I2C_Location);
                            }
                            // Each log entry is a timestamp line, the received text, then a blank
                            // line.
                            logwriter.WriteLine(DateTime.Now);
                            logwriter.WriteLine(returndata);
                            logwriter.WriteLine();
                            // Closing after each entry flushes it to disk at once and releases the
                            // file until the next chunk.
                            logwriter.Close();
                        }
                        else
                        {
                        }
                    }
                    catch
                    {
                    }
                };
                // One new thread is started per text change; it is not tracked and ends after its
                // single receive.
                new Thread(starter1).Start();
            }

        }

        /// <summary>
        /// Compared with "Master" only by Load File; nothing in this form assigns it.
        /// </summary>
        public string I2C_Mode;
        /// <summary>
        /// Compared with "Write" and "Read"; it chooses the group size for Auto typing and the line
        /// check for Load File.
        /// </summary>
        public string I2C_WR_Flag;
        /// <summary>
        /// Holds the typed characters of the current partial group; it starts null, which string
        /// concatenation treats as empty.
        /// </summary>
        private string I2C3FirstHexChar;
        /// <summary>
        /// In Read mode this holds two characters: the held one plus the key that completes the
        /// pair.
        /// </summary>
        private string I2C4CharData; //String of 4 Chars = 3 typed +  1st 
        /// <summary>
        /// In Auto mode with "Write" selected, hex digits are gathered and sent in groups of four
        /// characters; with "Read" selected, in groups of two. Without Auto, only 0-9, A-F, a-f and
        /// control keys are let through, and letters are forced to upper case. Enter clears any
        /// partial group.
        /// </summary>
        private void I2C_SendData_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ikey = 0;
            // Auto mode filters the key and also sends each completed group at once, before the
            // key itself is added to the box.
            if(I2C_Auto_checkBox.Checked)
            {  
                // Any other I2C_WR_Flag value, null included, matches neither branch and leaves
                // Handled false, so every key is accepted unfiltered and nothing is sent.
                if (I2C_WR_Flag == "Write")
                {  
                    if (e.KeyChar != (int)Keys.Back)
                    {
                        // Backspace is skipped here so ikey stays 0 and it cannot pass as a letter
                        // A-F below.
                        ikey = char.ToUpper(e.KeyChar);
                    }
                    if (e.KeyChar == (int)Keys.Back)
                    {
                        // Backspace deletes the box's last digit and the last held one; nothing
                        // is sent.
                        if (!string.IsNullOrEmpty(I2C3FirstHexChar)) I2C3FirstHexChar = I2C3FirstHexChar.Remove(I2C3FirstHexChar.Length - 1);
                    }
                    else if (e.KeyChar != (int)Keys.Enter)
                    {
                        // Other control keys pass through here too, so they are appended to the
                        // partial group just like a digit.
                        if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                        { 
                            e.Handled = false;
                            // The length check uses the line's length before this key is added,
                            // counted after the last line break. For example, with 3 characters
                            // already typed on the line, (3 + 1) % 4 == 0, so this key completes a
                            // group of four and the group is sent.
                            if (((I2C_SendDatatextBox.Text.Length - I2C_SendDatatextBox.Text.LastIndexOf('\n')) % 4) != 0)
                            {
                                // The key is held and also let into the box, so the box and
                                // I2C3FirstHexChar grow together.
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar;
                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar; 
                                // KeyPress runs before the key reaches the box, so the group is
                                // sent while the box still lacks its last character; the key is
                                // then added because Handled stays false.
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                // Clearing after each send means the next group starts fresh; this
                                // relies on the text box length staying in step with the typed
                                // groups.
                                I2C3FirstHexChar = "";
                            }
                        }
                        else if ((ikey > 64 && ikey < 71))
                        { 
                            // Only codes 65 to 70, the upper-case letters 'A' to 'F', reach here,
                            // so lower-case a to f match after ToUpper. Writing the upper-case
                            // letter back into KeyChar makes the box and the held group both show
                            // it in upper case.
                            e.KeyChar = (char)ikey;
                            e.Handled = false; 
                            if (((I2C_SendDatatextBox.Text.Length - I2C_SendDatatextBox.Text.LastIndexOf('\n')) % 4) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar;
                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar; 
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                        }
                        else
                        { 
                            // Handled = true drops the key, so it reaches neither the box nor the
                            // held group.
                            e.Handled = true;
                        } 
                    } 
                    else
                    { 
                        // Enter passes to the box with Handled false and drops the partial group
                        // along with the last sent one.
                        e.Handled = false;
                        I2C3FirstHexChar = "";
                        I2C4CharData = "";
                    } 
                }
                else if (I2C_WR_Flag == "Read")
                {

                    if (e.KeyChar != (int)Keys.Back)
                    {
                        ikey = char.ToUpper(e.KeyChar);
                    }
                    if (e.KeyChar == (int)Keys.Back)
                    {
                        if (!string.IsNullOrEmpty(I2C3FirstHexChar)) I2C3FirstHexChar = I2C3FirstHexChar.Remove(I2C3FirstHexChar.Length - 1);
                    }
                    else if (e.KeyChar != (int)Keys.Enter)
                    {
                        // Read mode filters keys exactly as Write mode does; only the group size
                        // and its length test differ.
                        if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                        {
                            e.Handled = false;
                            // In Read mode a group is two characters: it is sent when the text
                            // length before this key is odd. For example, 1 + 1 is even, so the
                            // second character sends the pair.
                            if (((I2C_SendDatatextBox.Text.Length + 1) % 2) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar;
                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar;
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                        }
                        else if ((ikey > 64 && ikey < 71))
                        {
                            e.KeyChar = (char)ikey;
                            e.Handled = false;
                            // Unlike the Write test, this one counts every character in the box,
                            // line breaks included, so any line break shifts which key completes a
                            // pair.
                            if (((I2C_SendDatatextBox.Text.Length + 1) % 2) != 0)
                            {
                                I2C3FirstHexChar = I2C3FirstHexChar + e.KeyChar;
                            }
                            else
                            {
                                I2C4CharData = I2C3FirstHexChar + e.KeyChar;
                                I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, I2C4CharData);
                                I2C3FirstHexChar = "";
                            }
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // As in Write mode, Enter is let through and the partial pair is dropped.
                        e.Handled = false;
                        I2C3FirstHexChar = "";
                        I2C4CharData = "";
                    }  
                }
            }
            else
            {
                // Outside Auto mode nothing is sent from here; keys are only filtered and letters
                // raised to upper case.
                ikey = char.ToUpper(e.KeyChar);

                // Control characters pass, and this includes Ctrl+V; pasted text is inserted
                // without going through this per-key filter.
                if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                {
                    e.Handled = false;
                }
                else if ((ikey > 64 && ikey < 71))
                {
                    // Replacing KeyChar makes the box store the upper-case letter.
                    e.KeyChar = (char)ikey;
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                } 
            }  
        }

        /// <summary>
        /// Signature used by Invoke; it matches OutputUpdateCallback_i2c_200.
        /// </summary>
        private delegate void OutputUpdateDelegate4400(string data44);
        /// <summary>
        /// Marshals to the UI thread when called from a receive thread, because the text box may
        /// only be changed on the thread that created it.
        /// </summary>
        public void UpdateTextBox_i2c_200(string data44)
        {
            // Invoke, not BeginInvoke, is used, so a worker thread waits until the append has run
            // on the UI thread.
            if (I2C_RecData_TextBox.InvokeRequired)
                I2C_RecData_TextBox.Invoke(new OutputUpdateDelegate4400(OutputUpdateCallback_i2c_200), new object[] { data44 });
            else
                OutputUpdateCallback_i2c_200(data44);
        }

        private void OutputUpdateCallback_i2c_200(string data44)
        {
            // Appends rather than replaces. Each append raises TextChanged, which drives the
            // receive chain.
            I2C_RecData_TextBox.Text += data44;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clearing the box does not reset the held partial group in I2C3FirstHexChar.
            I2C_SendDatatextBox.Text = "";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // If the box held text, clearing it raises TextChanged, so while the socket is
            // connected this also starts a new receive thread.
            I2C_RecData_TextBox.Text = "";
        }

        /// <summary>
        /// Checks each line's own length. When the length is a multiple of 4, the line is sent as it
        /// stands. Otherwise the first (length minus length mod 4) characters of the line are sent,
        /// and a message asks for the rest. For example, a length of 10 gives 10 % 2 = 0 and
        /// 5 % 2 = 1, so 10 - 2 = 8 characters are sent.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Each line has its own try, so a failure on one line does not stop the next. A prompt
            // blocks the loop until it is dismissed.
            try
            {
                // Lines splits the text at line breaks, so each line is checked and sent as its
                // own message; an empty line has length 0 and only brings up the prompt.
                foreach (string line in I2C_SendDatatextBox.Lines)
                {
                    int iData_i2c9_02 = line.Length;
                    string BytetoSend_i2cdatatransfer = line;
                    // i2c9_1 and i2c9_2 together hold the length mod 4 as two bits: i2c9_1 is bit
                    // 0 and i2c9_2 is bit 1. This means i2c9_1 + 2 * i2c9_2 equals length % 4.
                    int i2c9_1 = iData_i2c9_02 % 2;
                    int i2c9_2 = (iData_i2c9_02 / 2) % 2;
                    int i2c9_3 = (iData_i2c9_02 / 2);
                    int iRem_i2Cdatatransfer = 0;
                    string data_i2c9 = "";
                    try
                    {
                        // Only lines of 4 or more characters reach these four tests, and the two
                        // bits pick exactly one of them; for example, a length of 8 gives 0 and 0,
                        // so the whole line is sent.
                        if ((iData_i2c9_02 > 3) && (i2c9_1 == 0) && (i2c9_2 == 0))
                        {
                            // send whole data                 
                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, line);

                        }
                        // Length 5: 5 % 2 = 1 and (5 / 2) % 2 = 0, so this branch sends the first
                        // 5 - 1 = 4 characters and drops the last one.
                        if ((iData_i2c9_02 > 3) && (i2c9_1 != 0) && (i2c9_2 == 0))
                        {
                            // Left over  1 data
                            iRem_i2Cdatatransfer = 0;
                            // Copies the prefix one character at a time into data_i2c9, which
                            // starts empty for each line.
                            for (iRem_i2Cdatatransfer = 0; iRem_i2Cdatatransfer < (iData_i2c9_02 - (i2c9_1 + 2 * (i2c9_2))); iRem_i2Cdatatransfer++)
                            {
                                data_i2c9 += BytetoSend_i2cdatatransfer[iRem_i2Cdatatransfer];
                            }
                            // send pair data                 
                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, data_i2c9);
                            // one extra data
                            System.Windows.Forms.MessageBox.Show("Please add 12 additional bits to get a pair number of data");
                        }
                        // Length 6: 6 % 2 = 0 and 3 % 2 = 1, so the first 6 - 2 = 4 characters go
                        // out and the last 2 are dropped.
                        if ((iData_i2c9_02 > 3) && (i2c9_1 == 0) && (i2c9_2 != 0))
                        {
                            //Left over  2 data
                            iRem_i2Cdatatransfer = 0;
                            for (iRem_i2Cdatatransfer = 0; iRem_i2Cdatatransfer < (iData_i2c9_02 - (i2c9_1 + 2 * (i2c9_2))); iRem_i2Cdatatransfer++)
                            {
                                data_i2c9 += BytetoSend_i2cdatatransfer[iRem_i2Cdatatransfer];
                            }
                            // send pair data                 
                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, data_i2c9);
                            // one extra data
                            System.Windows.Forms.MessageBox.Show("Please enter another byte to get pair number of data");
                        }
                        // Length 7: 7 % 2 = 1 and 3 % 2 = 1, so 7 - 3 = 4 characters are sent and
                        // the last 3 are dropped; each message appears only after the prefix has
                        // been sent.
                        if ((iData_i2c9_02 > 3) && (i2c9_1 != 0) && (i2c9_2 != 0))
                        {
                            //Left over  3 data
                            iRem_i2Cdatatransfer = 0;
                            for (iRem_i2Cdatatransfer = 0; iRem_i2Cdatatransfer < (iData_i2c9_02 - (i2c9_1 + 2 * (i2c9_2))); iRem_i2Cdatatransfer++)
                            {
                                data_i2c9 += BytetoSend_i2cdatatransfer[iRem_i2Cdatatransfer];
                            }
                            // send pair data                 
                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, data_i2c9);
                            // one extra data
                            System.Windows.Forms.MessageBox.Show("Please add another 4 bits to get a pair number of data");

                        }
                        // Lines shorter than 4 characters send nothing and only show a prompt.
                        if ((iData_i2c9_02 < 4))
                        {
                            System.Windows.Forms.MessageBox.Show("Please enter a pair number of Bytes");
                        }


                    }
                    catch
                    {
                    }

                }  
            }
            catch
            {
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Browse  file";
            if (dlg.ShowDialog() == DialogResult.Cancel) return;
            string textdata;
            StreamReader sr = new StreamReader(dlg.FileName);
            string text = sr.ReadToEnd();
            sr.Close();
             I2C_SendDatatextBox.Text = text;
           textdata = text;
           byte[] data_2C_2 = Encoding.ASCII.GetBytes(textdata);
           try
           {
               user.clientSocket_I2C.Send(data_2C_2);
           }
           catch
           {
           }

        }
        /// <summary>
        /// Writes the received text exactly as shown, with no timestamp. An existing file is
        /// overwritten.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files".
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter writes UTF-8 without a byte order mark by default.
                StreamWriter sw = new StreamWriter(dlg.FileName.ToString());
                string readindata = I2C_RecData_TextBox.Text;
                sw.Write(readindata);
                sw.Close();
            }     
        }

        /// <summary>
        /// user and its clientSocket_I2C must be set before the form loads; this handler and every
        /// connect or disconnect path dereference them with no null check.
        /// </summary>
        private void I2C_DataTransfer_Load(object sender, EventArgs e)
        {

            // The colours only show the socket state at load time; no connect is attempted here.
            if (!user.clientSocket_I2C.Connected)
            {
                I2C_ONcheckBox.BackColor = Color.Transparent;
                I2C_OFFcheckBox.BackColor = Color.Red;
            }
            else
            {
                I2C_OFFcheckBox.BackColor = Color.Transparent;
                I2C_ONcheckBox.BackColor = Color.LawnGreen;
            }
            try
            {
                // A reader starts at load whether or not the socket is connected; its first
                // receive collects the first data, and after that the TextChanged chain takes
                // over.
                ctThread_i2c = new Thread(I2C_TR_Read_Function);
                ctThread_i2c.Start();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Choosing a file writes a timestamp and the current received text with no separator
        /// between them, overwriting the file. It also sets I2C_Location, so later received chunks
        /// are appended there. Cancelling keeps the previous log path, yet the box stays checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // need to run this code here because we need to connect to the file we are writing to and open a stream

            if (I2C_logtofilecheckBox.Checked)
            {
                // The dialog opens only when the box becomes checked. Unchecking stops the
                // per-chunk log because worker threads test Checked, while I2C_Location keeps the
                // last chosen path.
                SaveFileDialog saveFileDlg = new SaveFileDialog();

                // set filter for file extension and default file extension
                saveFileDlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // Index 2 preselects "All files".
                saveFileDlg.FilterIndex = 2;
                saveFileDlg.RestoreDirectory = true;

                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // save file
                    StreamWriter sw = new StreamWriter(saveFileDlg.FileName.ToString());
                    string readindata = I2C_RecData_TextBox.Text;
                    // DateTime.Now is written in the current culture's date and time format.
                    sw.Write(DateTime.Now);
                    sw.Write(readindata);
                    sw.Close();
                    // Set only on OK, after the snapshot has been written.
                    I2C_Location = saveFileDlg.FileName;

                }

            }

        }

        private void I2C_SendData_textBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps the caret and view at the end as text is typed or loaded.
            I2C_SendDatatextBox.SelectionStart = I2C_SendDatatextBox.Text.Length;
            I2C_SendDatatextBox.ScrollToCaret();

        }

        /// <summary>
        /// Runs on its own thread and touches the UI only through UpdateTextBox_i2c_200; every
        /// failure ends the thread silently in the catch.
        /// </summary>
        public void I2C_TR_Read_Function()
        { 
            try
            {
                // Makes one blocking receive of up to 10025 bytes. Any later data arrives through
                // the TextChanged chain, not through this thread.
                int bufsize = 10025;
                byte[] msgreceived = new byte[bufsize];
                // A receive of 0 bytes yields an empty string, which adds no text and so raises no
                // TextChanged; the chain then does not start.
                string returndata = System.Text.Encoding.ASCII.GetString(msgreceived, 0,
                                                    Form1.ReceiveAlone(ref receiving, () => user.clientSocket_I2C.Receive(msgreceived)));
                UpdateTextBox_i2c_200(returndata);
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Like I2C_TR_Read_Function, this makes one guarded receive, but it shows each byte as two
        /// upper-case hex digits instead of as ASCII text.
        /// </summary>
        public void I2C_TR_ReadHex_Function()
        {
            string dataString2c, dataStringSub2c, returndata;
            int size = 0;
            int bufsize = 10025;
            byte[] msgreceived = new byte[bufsize];
            try
            {
                // Shares the receiving guard with the other readers through Form1.ReceiveAlone.
                size = Form1.ReceiveAlone(ref receiving, () => user.clientSocket_I2C.Receive(msgreceived));
                // BitConverter gives "AA-BB-..." with three characters per byte, less the last
                // dash, so size bytes are size * 3 - 1 characters before the dashes are removed.
                dataString2c = BitConverter.ToString(msgreceived, 0);
                // Math.Max keeps the length at 0 when nothing was received, since 0 * 3 - 1 would
                // be -1 and Substring would throw.
                dataStringSub2c = dataString2c.Substring(0, Math.Max(0, size * 3 - 1));
                // Removing the dashes leaves two digits per byte; for example, bytes 0x0A and 0xFF
                // become "0AFF".
                returndata = dataStringSub2c.Replace("-", "");
                UpdateTextBox_i2c_200(returndata);
            }
            catch
            {
            }


        }

        /// <summary>
        /// OFF acts as a momentary button: it unchecks itself, so the second call, with Checked
        /// false, runs the disconnect path again. When the socket is connected, a close request
        /// built as XML is sent over the config socket and then the I2C socket is dropped.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (I2C_OFFcheckBox.Checked)
            {
                // Unchecking re-enters this handler with Checked false, and that inner call runs
                // the whole close block below before this call continues.
                I2C_OFFcheckBox.Checked = false;
            }
           
            // In the outer call the inner call has already run this block, so the close request is
            // sent a second time only if the socket still reports Connected after
            // Disconnect_Transceiver.
            if (user.clientSocket_I2C.Connected)
            { 
                // The same value that the other two close paths pass to
                // createNode_CloseConnection.
                string i2ccloseconnection = "5";
                string i2cfileclose = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");

                try
                {
                    // The close request is first written to CloseConnectionI2C.xml beside the
                    // program and then read back below. The text that is sent is the indented
                    // re-serialization in outputbuilder_i2c_3, not the file's own bytes.
                    XmlTextWriter textWriter_i2c_3 = new XmlTextWriter(@i2cfileclose, Encoding.UTF8);
                    // writes the xml declaration
                    textWriter_i2c_3.WriteStartDocument(true);

                    // Set indentation to true
                    textWriter_i2c_3.Formatting = Formatting.Indented;
                    textWriter_i2c_3.Indentation = 2;

                    textWriter_i2c_3.WriteStartElement("root");

                    mainform.createNode_CloseConnection(i2ccloseconnection, textWriter_i2c_3);

                    textWriter_i2c_3.WriteEndElement();

                    textWriter_i2c_3.WriteEndDocument();
                    textWriter_i2c_3.Close();
                }
                catch
                {
                }
                string data;
                StringBuilder outputbuilder_i2c_3 = new StringBuilder();
                string i2cfileclose_2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
                try
                {
                    using (XmlTextReader reader_i2c_3 = new XmlTextReader(@i2cfileclose_2))
                    {
                        XmlWriterSettings ws_i2c_3 = new XmlWriterSettings();
                        ws_i2c_3.Indent = true;

                        using (XmlWriter writer_i2c_3 = XmlWriter.Create(outputbuilder_i2c_3, ws_i2c_3))
                        {
                            //Parse the file and display each of the nodes.
                            while (reader_i2c_3.Read())
                            {
                                // Only element names, text, comments and processing instructions
                                // are copied; attributes on an element are not carried into the
                                // text that is sent.
                                switch (reader_i2c_3.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer_i2c_3.WriteStartElement(reader_i2c_3.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer_i2c_3.WriteString(reader_i2c_3.Value);
                                        break;
                                    // The declaration is re-emitted as a processing instruction so
                                    // the text sent starts with the same xml header.
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer_i2c_3.WriteProcessingInstruction(reader_i2c_3.Name, reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer_i2c_3.WriteComment(reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writer_i2c_3.WriteFullEndElement();
                                        break;
                                }
                            }

                        }
                    }
                }
                catch
                {
                }

                data = outputbuilder_i2c_3.ToString();

                try
                {
                    // If writing or reading the file failed, an empty or partial string is sent;
                    // every failure here is ignored.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data);
                }
                catch
                {
                }
                try
                {
                    // Runs after the send attempt whether or not it threw; the OFF colours are set
                    // only if the disconnect returns normally.
                    user.Disconnect_Transceiver(user.clientSocket_I2C);
                    I2C_ONcheckBox.BackColor = Color.Transparent;
                    I2C_OFFcheckBox.BackColor = Color.Red;
                }
                catch
                {
                }
            } 
            else
            {

            }

        }

        /// <summary>
        /// ON acts as a momentary button and clears the receive box. The connect is attempted only
        /// when the socket is not connected. A fresh socket is made each time because a socket that
        /// was closed cannot be reconnected. The connect waits at most 2000 ms.
        /// </summary>
        private void I2C_ONcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (I2C_ONcheckBox.Checked)
            {
                I2C_ONcheckBox.Checked = false;
                // Runs after the re-entered call has made its connect attempt and started its
                // reader. If the box held text, clearing it raises TextChanged, which also starts
                // a receive when the link is up.
                I2C_RecData_TextBox.Text = "";
                // The call re-entered above has made the one connect attempt.
                return;
            }
            // An already connected socket is left as it is: no new connect and no new reader
            // thread.
            if (!user.clientSocket_I2C.Connected)
            { 
                user.clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);


                try
                {
                    IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);

                    // Blocks the UI thread for up to 2000 ms while the board is contacted.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    if (success && user.clientSocket_I2C.Connected)
                    {
                        // Colours the check box on the private Form1 copy, then sets this form's
                        // ON and OFF colours to show the link as up.
                        mainform.I2C_checkBox.BackColor = Color.RoyalBlue;
                        I2C_ONcheckBox.BackColor = Color.LawnGreen;
                        I2C_OFFcheckBox.BackColor = Color.Transparent;

                    }
                    else
                    {
                        // The timeout is thrown only so that the empty catch skips the success
                        // colouring. The read thread below is started whether or not the connect
                        // succeeded.
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch
                {

                }
                try
                {
                    // Starts one reader to catch the first data; later chunks arrive through the
                    // TextChanged chain.
                    ctThread_i2c = new Thread(I2C_TR_Read_Function);
                    ctThread_i2c.Start();
                }
                catch
                {

                }
            } 
            else
            {

            }  
        }

        private void I2C_Data_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs on close whatever the close path. It clears the received text, closes the link over
        /// the config socket, and then reconnects, so the main form finds a live I2C socket.
        /// </summary>
        private void I2CNewScreenClosed(object sender, FormClosedEventArgs e)
        {
            // If the box held text, clearing it raises TextChanged, which while still connected
            // starts one more receive thread just before the close below.
            I2C_RecData_TextBox.Text = "";

            // The same close sequence as the OFF handler and Close Window, using its own local
            // names.
            if (user.clientSocket_I2C.Connected)
            {
                string i2cclose2 = "5";
                string i2cclosevalue = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
                try
                {
                    XmlTextWriter textWriter_i2c_2 = new XmlTextWriter(@i2cclosevalue, Encoding.UTF8);
                    // writes the xml declaration
                    textWriter_i2c_2.WriteStartDocument(true);

                    // Set indentation to true
                    textWriter_i2c_2.Formatting = Formatting.Indented;
                    textWriter_i2c_2.Indentation = 2;

                    textWriter_i2c_2.WriteStartElement("root");

                    mainform.createNode_CloseConnection(i2cclose2, textWriter_i2c_2);

                    textWriter_i2c_2.WriteEndElement();

                    textWriter_i2c_2.WriteEndDocument();
                    textWriter_i2c_2.Close();
                }
                catch
                {
                }
                string data_i2c_3;
                StringBuilder outputbuilder_i2c_3 = new StringBuilder();
                string i2cconfigclose_3 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseConnectionI2C.xml");
                try
                {
                    using (XmlTextReader reader_i2c_3 = new XmlTextReader(@i2cconfigclose_3))
                    {
                        XmlWriterSettings ws_i2c_3 = new XmlWriterSettings();
                        ws_i2c_3.Indent = true;

                        using (XmlWriter writer_i2c_3 = XmlWriter.Create(outputbuilder_i2c_3, ws_i2c_3))
                        {
                            //Parse the file and display each of the nodes.
                            while (reader_i2c_3.Read())
                            {
                                switch (reader_i2c_3.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        writer_i2c_3.WriteStartElement(reader_i2c_3.Name);
                                        break;
                                    case XmlNodeType.Text:
                                        writer_i2c_3.WriteString(reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.XmlDeclaration:
                                    case XmlNodeType.ProcessingInstruction:
                                        writer_i2c_3.WriteProcessingInstruction(reader_i2c_3.Name, reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.Comment:
                                        writer_i2c_3.WriteComment(reader_i2c_3.Value);
                                        break;
                                    case XmlNodeType.EndElement:
                                        writer_i2c_3.WriteFullEndElement();
                                        break;
                                }
                            }

                        }
                    }
                }
                catch
                {
                }

                data_i2c_3 = outputbuilder_i2c_3.ToString();

                try
                {
                    // As elsewhere, the request goes on the config socket, and any failure,
                    // including a null evalboard, is ignored.
                    user.Send_Data_To_Transceiver(evalboard.clientSocket_config, data_i2c_3);
                }
                catch
                {
                }
                try
                {
                    user.Disconnect_Transceiver(user.clientSocket_I2C);
                    I2C_ONcheckBox.BackColor = Color.Transparent;
                    I2C_OFFcheckBox.BackColor = Color.Red;
                }
                catch
                {
                }

            }

            else
            {

            }
            // Gives the board 100 ms to take the close request before the same port is connected
            // again.
            Thread.Sleep(100);

            // Unlike Close Window, no reader thread is started after this reconnect; the socket is
            // left connected for whatever uses user.clientSocket_I2C next.
            if (!user.clientSocket_I2C.Connected)
            {
                user.clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    IAsyncResult result = user.clientSocket_I2C.BeginConnect(ip_address, I2C_TRX.Transceiver_TCP_Port, null, null);

                    // Blocks the closing UI thread for up to 2000 ms.
                    bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                    if (success && user.clientSocket_I2C.Connected)
                    {
                        mainform.I2C_checkBox.BackColor = Color.RoyalBlue;
                        I2C_ONcheckBox.BackColor = Color.LawnGreen;
                        I2C_OFFcheckBox.BackColor = Color.Transparent;
                    }
                    else
                    {
                        throw new Exception("Connection Timeout: Failed to establish connection.");
                    }
                }
                catch
                {

                }

            }
            else
            {

            }
        }

        /// <summary>
        /// Set to 1 when the Read-mode check finds an empty file or a bad line.
        /// </summary>
        int I2C_FileFormatValidation = 0;
        /// <summary>
        /// Set to 1 when the Write-mode check finds an empty file or a bad line; both flags are
        /// reset at the start of each Load File.
        /// </summary>
        int I2C_FileFormatValidation2 = 0;
        /// <summary>
        /// Load File clears the send box and resets both validation flags. The check box then
        /// unchecks itself, which re-enters this handler with Checked false so the handler does
        /// nothing. In Master/Read, every line must be exactly two hex characters. In Master/Write,
        /// every line must be exactly four hex characters. An empty file counts as bad. In any
        /// other mode, the whole file is sent raw with no check.
        /// </summary>
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        { 
            if (checkBox1.Checked)
            {
                // Clearing Checked re-enters the handler, which then skips this block, so the work
                // below runs once per click.
                checkBox1.Checked = false;

                I2C_SendDatatextBox.Text = "";
                I2C_FileFormatValidation2 = 0;
                I2C_FileFormatValidation = 0;
                // & evaluates both comparisons; with either string null, both comparisons are
                // simply false and the raw-send branch runs.
                if (I2C_Mode == "Master" & I2C_WR_Flag == "Read")
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Title = "Browse XML file";
                    // Cancel returns with the send box already cleared and both flags reset.
                    if (dlg.ShowDialog() == DialogResult.Cancel) return;

                    StreamReader sr = new StreamReader(dlg.FileName);
                    string text = sr.ReadToEnd();
                    // File.ReadLines does not count a final line break as an extra line, so a file
                    // holding "AB\nCD\n" counts 2.
                    int iData_i2c4_01 = File.ReadLines(dlg.FileName).Count();
                    string finalstring;
                    finalstring = text;
                    int i = 0, j = 0;
                    if (iData_i2c4_01 == 0)
                    {
                        I2C_FileFormatValidation = 1;
                    }
                    // Stops at the first bad line by setting i to the line count. A line that
                    // throws while parsing is skipped without being marked bad.
                    while (i < iData_i2c4_01)
                    {
                        try
                        {
                            using (StreamReader reader_i2c = new StreamReader(dlg.FileName))
                            {
                                // & evaluates both sides; reading stops at end of file or once i
                                // reaches the count, which the bad-line branches force.
                                while (!reader_i2c.EndOfStream & i < iData_i2c4_01)
                                {
                                    var line_i2c_1 = reader_i2c.ReadLine();
                                    // i counts lines read, so after a normal pass it equals the
                                    // count and the outer while ends; the outer loop reads the
                                    // file again only if a read error left i short.
                                    i++;
                                    try
                                    {
                                        // Lines under two characters, empty ones included, mark
                                        // the file bad before any character is looked at.
                                        if (line_i2c_1.Length >= 2)
                                        {
                                            int a = char.ToUpper(char.Parse(line_i2c_1.Substring(0, 1)));
                                            int b = char.ToUpper(char.Parse(line_i2c_1.Substring(1, 1)));
                                            // char.IsDigit also accepts non-ASCII decimal digits.
                                            // For example, "3F" passes, while "3G" fails because
                                            // 'G' is 71, and "3F0" fails on its length.
                                            if ((line_i2c_1.Length == 2) && ((char.IsDigit(line_i2c_1.Substring(0, 1), 0)) || ((a > 64) && (a < 71))) && ((char.IsDigit(line_i2c_1.Substring(1, 1), 0)) || ((b > 64) && (b < 71))))
                                            {
                                            }
                                            else
                                            {
                                                I2C_FileFormatValidation = 1;
                                                i = iData_i2c4_01;
                                            }
                                        }
                                        else
                                        {
                                            I2C_FileFormatValidation = 1;
                                            i = iData_i2c4_01;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }

                        catch
                        {

                        }
                    }
                    // Creates and disposes the dialog with an empty body, so it is only shown for
                    // as long as its own constructor and Dispose keep it on screen.
                    using (var d_i2ctrans = new calvoTor.TimedDialog(1800))
                    { };
                    if (I2C_FileFormatValidation == 0)
                    { 
                        try
                        {
                            // j counts the lines appended, and the send starts once it reaches the
                            // count taken earlier.
                            while (j < iData_i2c4_01)
                            {
                                try
                                {
                                    using (StreamReader reader_i2c = new StreamReader(dlg.FileName))
                                    {
                                        while (!reader_i2c.EndOfStream)
                                        {
                                            var line_i2c_1 = reader_i2c.ReadLine();

                                            // Each += raises TextChanged on the send box, which
                                            // moves the caret to the end.
                                            I2C_SendDatatextBox.Text += line_i2c_1 + Environment.NewLine;
                                            j++;

                                            // The send happens only after the last line has been
                                            // added to the text box. Every line of the text box is
                                            // then sent, including the empty one after the final
                                            // newline.
                                            if (j == iData_i2c4_01)
                                            {
                                                try
                                                {
                                                    foreach (string line in I2C_SendDatatextBox.Lines)
                                                    {
                                                        finalstring = line;
                                                        try
                                                        {
                                                            // Each line's send has its own try, so one failed
                                                            // line does not stop the rest.
                                                            I2C_TRX.Send_Data_To_Transceiver(user.clientSocket_I2C, finalstring);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }

                                                catch
                                                {
                                                }
                                            }

                                        }

                                    }
                                }
                                catch
                                {
                                }

                            }
                        }

                        catch
                        {
                        }
                    }
                    else
                    {
                        // Shown after the brief dialog; nothing is sent and the send box stays
                        // empty.
                        System.Windows.Forms.MessageBox.Show(" File Format Is Wrong");
                    }
                    // Closes the first reader, which stayed open through both passes over the
                    // file.
                    sr.Close();
                }
                else if (I2C_Mode == "Master" & I2C_WR_Flag == "Write")
                {

                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Title = "Browse XML file";
                    if (dlg.ShowDialog() == DialogResult.Cancel) return;

                    StreamReader sr = new StreamReader(dlg.FileName);
                    string text = sr.ReadToEnd();
                    int iData_i2c4_01 = File.ReadLines(dlg.FileName).Count();
                    string finalstring;
                    finalstring = text;
                    int i = 0, j = 0;
                    if (iData_i2c4_01 == 0)
                    {
                        I2C_FileFormatValidation = 1;
                    }
                    while (i < iData_i2c4_01)
                    {
                        try
                        {
                            using (StreamReader reader_i2c = new StreamReader(dlg.FileName))
                            {
                                while (!reader_i2c.EndOfStream & i < iData_i2c4_01)
                                {
                                    var line_i2c_1 = reader_i2c.ReadLine();
                                    i++;
                                    try
                                    {
                                        // The same line-check as in Read mode, with four
                                        // characters per line: "12AB" passes, "12AG" fails because
                                        // 'G' is 71, and "12A" fails on its length.
                                        if (line_i2c_1.Length >= 4)
                                        {
                                            int a = char.ToUpper(char.Parse(line_i2c_1.Substring(0, 1)));
                                            int b = char.ToUpper(char.Parse(line_i2c_1.Substring(1, 1)));
                                            int c = char.ToUpper(char.Parse(line_i2c_1.Substring(2, 1)));
                                            int d = char.ToUpper(char.Parse(line_i2c_1.Substring(3, 1)));
                                            if ((line_i2c_1.Length == 4) && (line_i2c_1.Substring(2, 1).Length != 0) && ((char.IsDigit(line_i2c_1.Substring(0, 1), 0)) || ((a > 64) && (a < 71))) && ((char.IsDigit(line_i2c_1.Substring(1, 1), 0)) || ((b > 64) && (b < 71))) && ((char.IsDigit(line_i2c_1.Substring(2, 1), 0)) || ((c > 64) && (c < 71))) && ((char.IsDigit(line_i2c_1.Substring(3, 1), 0)) || ((d > 64) && (d < 71))))
                                            {
                                            }
                                            else
                                            {
                                                I2C_FileFormatValidation2 = 1;
                                                i = iData_i2c4_01;
                                            }
                                        }
                                        else
                                        {
                                            I2C_FileFormatValidation2 = 1;
                                            i = iData_i2c4_01;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }

                        catch
                        {

                        }
                    }
                    // The same brief dialog as in Read mode, shown between the check and the send.
                    using (var d_i2ctrans = new calvoTor.TimedDialog(1800))
                    { };
                    if (I2C_FileFormatValidation2 == 0)
                    {
                        try
                        {
                            while (j < iData_i2c4_01)
                            {
                                try
                                {
                                    using (StreamReader reader_i2c = new StreamReader(dlg.FileName))
                                    {
                                        while (!reader_i2c.EndOfStream)
                                        {
                                            var line_i2c_1 = reader_i2c.ReadLine();

                                            I2C_SendDatatextBox.Text += line_i2c_1 + Environment.NewLine;
                                            j++;

                                            // As in Read mode, the lines go out once the last
                                            // one has been added to the text box: every line of
                                            // the text box is sent on the socket directly.
                                            if (j == iData_i2c4_01)
                                            {
                                                try
                                                {
                                                    foreach (string line in I2C_SendDatatextBox.Lines)
                                                    {
                                                        byte[] data_2C_2 = Encoding.ASCII.GetBytes(line);
                                                        try
                                                        {
                                                            // Each line is a separate Send with its own catch,
                                                            // so a failed line does not stop the rest.
                                                            user.clientSocket_I2C.Send(data_2C_2);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }

                                        }

                                    }
                                }
                                catch
                                {
                                }

                            }
                        }

                        catch
                        {
                        }
                    }
                    else
                    {
                        // Shown after the brief dialog; nothing is sent and the send box stays
                        // empty.
                        System.Windows.Forms.MessageBox.Show(" File Format Is Wrong");
                    }
                    sr.Close();
                }
                else
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Title = "Browse  file";
                    if (dlg.ShowDialog() == DialogResult.Cancel) return;
                    string textdata;
                    StreamReader sr = new StreamReader(dlg.FileName);
                    string text = sr.ReadToEnd();
                    sr.Close();
                    // The whole file is shown in the send box, then sent as ASCII in one Send,
                    // line breaks included, with no hex check and without going through I2C_TRX.
                    I2C_SendDatatextBox.Text = text;
                    textdata = text;
                    byte[] data_2C_2 = Encoding.ASCII.GetBytes(textdata);
                    try
                    {
                        user.clientSocket_I2C.Send(data_2C_2);
                    }
                    catch
                    {
                    }
                }
            } 
        }


        /// <summary>
        /// Clicking Auto drops any partial hex group, so the grouping restarts from the next key.
        /// </summary>
        private void I2C_AutoClick(object sender, EventArgs e)
        {
            I2C3FirstHexChar = "";
        }


        private void I2C_Auto_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
