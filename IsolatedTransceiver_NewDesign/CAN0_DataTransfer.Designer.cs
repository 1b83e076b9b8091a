namespace IsolatedTransceiver_NewDesign
{
    partial class CAN0_DataTransfer
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAN0_DataTransfer));
            this.CAN0_Data_panel = new System.Windows.Forms.Panel();
            this.LoadFILECan0 = new System.Windows.Forms.CheckBox();
            this.CAN0_OFF_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN0_ON_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN0_logfilecheckBox = new System.Windows.Forms.CheckBox();
            this.CAN0_SaveToFilebutton = new System.Windows.Forms.Button();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.CAN0_ClearReceivebutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.CAN0_Rec_textbox = new System.Windows.Forms.TextBox();
            this.CAN0_SendDatabutton = new System.Windows.Forms.Button();
            this.CAN0_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Colon5label = new System.Windows.Forms.Label();
            this.Colon4label = new System.Windows.Forms.Label();
            this.Colon3label = new System.Windows.Forms.Label();
            this.Colon2label = new System.Windows.Forms.Label();
            this.Colon1label = new System.Windows.Forms.Label();
            this.Command5textBox = new System.Windows.Forms.TextBox();
            this.Command4textBox = new System.Windows.Forms.TextBox();
            this.Command3textBox = new System.Windows.Forms.TextBox();
            this.Command2textBox = new System.Windows.Forms.TextBox();
            this.Command1textBox = new System.Windows.Forms.TextBox();
            this.CommandID5textBox = new System.Windows.Forms.TextBox();
            this.CommandID4textBox = new System.Windows.Forms.TextBox();
            this.CommandID3textBox = new System.Windows.Forms.TextBox();
            this.CommandID2textBox = new System.Windows.Forms.TextBox();
            this.CommandID1textBox = new System.Windows.Forms.TextBox();
            this.CAN0_ClearSendbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CAN0_Send_TextBox = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.BoardAddresslabel = new System.Windows.Forms.Label();
            this.CAN0_Data_panel.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.SuspendLayout();
            // 
            // CAN0_Data_panel
            // 
            this.CAN0_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.CAN0_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_Data_panel.Controls.Add(this.LoadFILECan0);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_OFF_checkBox);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_ON_checkBox);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_logfilecheckBox);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_SaveToFilebutton);
            this.CAN0_Data_panel.Controls.Add(this.comboBox9);
            this.CAN0_Data_panel.Controls.Add(this.label59);
            this.CAN0_Data_panel.Controls.Add(this.groupBox22);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_SendDatabutton);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_Auto_checkBox);
            this.CAN0_Data_panel.Controls.Add(this.groupBox26);
            this.CAN0_Data_panel.Location = new System.Drawing.Point(10, 12);
            this.CAN0_Data_panel.Name = "CAN0_Data_panel";
            this.CAN0_Data_panel.Size = new System.Drawing.Size(648, 395);
            this.CAN0_Data_panel.TabIndex = 96;
            this.CAN0_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN0_Data_panel_Paint);
            // 
            // LoadFILECan0
            // 
            this.LoadFILECan0.Appearance = System.Windows.Forms.Appearance.Button;
            this.LoadFILECan0.Location = new System.Drawing.Point(210, 347);
            this.LoadFILECan0.Name = "LoadFILECan0";
            this.LoadFILECan0.Size = new System.Drawing.Size(100, 30);
            this.LoadFILECan0.TabIndex = 44;
            this.LoadFILECan0.Text = "Load File";
            this.LoadFILECan0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LoadFILECan0.UseVisualStyleBackColor = true;
            this.LoadFILECan0.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // CAN0_OFF_checkBox
            // 
            this.CAN0_OFF_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_OFF_checkBox.Location = new System.Drawing.Point(285, 1);
            this.CAN0_OFF_checkBox.Name = "CAN0_OFF_checkBox";
            this.CAN0_OFF_checkBox.Size = new System.Drawing.Size(45, 26);
            this.CAN0_OFF_checkBox.TabIndex = 42;
            this.CAN0_OFF_checkBox.Text = "OFF";
            this.CAN0_OFF_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_OFF_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_OFF_checkBox.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // CAN0_ON_checkBox
            // 
            this.CAN0_ON_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_ON_checkBox.Location = new System.Drawing.Point(239, 1);
            this.CAN0_ON_checkBox.Name = "CAN0_ON_checkBox";
            this.CAN0_ON_checkBox.Size = new System.Drawing.Size(40, 25);
            this.CAN0_ON_checkBox.TabIndex = 41;
            this.CAN0_ON_checkBox.Text = "ON";
            this.CAN0_ON_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_ON_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_ON_checkBox.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // CAN0_logfilecheckBox
            // 
            this.CAN0_logfilecheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_logfilecheckBox.Location = new System.Drawing.Point(474, 347);
            this.CAN0_logfilecheckBox.Name = "CAN0_logfilecheckBox";
            this.CAN0_logfilecheckBox.Size = new System.Drawing.Size(150, 30);
            this.CAN0_logfilecheckBox.TabIndex = 40;
            this.CAN0_logfilecheckBox.Text = "Log To File";
            this.CAN0_logfilecheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_logfilecheckBox.UseVisualStyleBackColor = true;
            this.CAN0_logfilecheckBox.CheckedChanged += new System.EventHandler(this.CAN0_logfilecheckBox_CheckedChanged);
            // 
            // CAN0_SaveToFilebutton
            // 
            this.CAN0_SaveToFilebutton.Location = new System.Drawing.Point(321, 347);
            this.CAN0_SaveToFilebutton.Name = "CAN0_SaveToFilebutton";
            this.CAN0_SaveToFilebutton.Size = new System.Drawing.Size(150, 30);
            this.CAN0_SaveToFilebutton.TabIndex = 39;
            this.CAN0_SaveToFilebutton.Text = "Save To File";
            this.CAN0_SaveToFilebutton.UseVisualStyleBackColor = true;
            this.CAN0_SaveToFilebutton.Click += new System.EventHandler(this.CAN0_SaveToFilebutton_Click);
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(112, 3);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(121, 21);
            this.comboBox9.TabIndex = 38;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(31, 7);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(72, 17);
            this.label59.TabIndex = 37;
            this.label59.Text = "Interface";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.CAN0_ClearReceivebutton);
            this.groupBox22.Controls.Add(this.label2);
            this.groupBox22.Controls.Add(this.groupBox24);
            this.groupBox22.Controls.Add(this.CAN0_Rec_textbox);
            this.groupBox22.Location = new System.Drawing.Point(315, 22);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(328, 311);
            this.groupBox22.TabIndex = 35;
            this.groupBox22.TabStop = false;
            // 
            // CAN0_ClearReceivebutton
            // 
            this.CAN0_ClearReceivebutton.Location = new System.Drawing.Point(238, 14);
            this.CAN0_ClearReceivebutton.Name = "CAN0_ClearReceivebutton";
            this.CAN0_ClearReceivebutton.Size = new System.Drawing.Size(75, 25);
            this.CAN0_ClearReceivebutton.TabIndex = 9;
            this.CAN0_ClearReceivebutton.Text = "Clear";
            this.CAN0_ClearReceivebutton.UseVisualStyleBackColor = true;
            this.CAN0_ClearReceivebutton.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Receive Data";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.groupBox25);
            this.groupBox24.Location = new System.Drawing.Point(6, 561);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(356, 85);
            this.groupBox24.TabIndex = 7;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Save/Receive Config";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.button20);
            this.groupBox25.Controls.Add(this.button21);
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.textBox9);
            this.groupBox25.Location = new System.Drawing.Point(3, 8);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(347, 72);
            this.groupBox25.TabIndex = 7;
            this.groupBox25.TabStop = false;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(120, 15);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(97, 23);
            this.button20.TabIndex = 28;
            this.button20.Text = "Refresh";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(3, 15);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(97, 23);
            this.button21.TabIndex = 27;
            this.button21.Text = "Save";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(2, 47);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(54, 13);
            this.label61.TabIndex = 2;
            this.label61.Text = "Location :";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(71, 44);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(267, 20);
            this.textBox9.TabIndex = 1;
            // 
            // CAN0_Rec_textbox
            // 
            this.CAN0_Rec_textbox.BackColor = System.Drawing.Color.Black;
            this.CAN0_Rec_textbox.ForeColor = System.Drawing.Color.Lime;
            this.CAN0_Rec_textbox.Location = new System.Drawing.Point(6, 40);
            this.CAN0_Rec_textbox.Multiline = true;
            this.CAN0_Rec_textbox.Name = "CAN0_Rec_textbox";
            this.CAN0_Rec_textbox.ReadOnly = true;
            this.CAN0_Rec_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN0_Rec_textbox.Size = new System.Drawing.Size(314, 265);
            this.CAN0_Rec_textbox.TabIndex = 0;
            this.CAN0_Rec_textbox.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // CAN0_SendDatabutton
            // 
            this.CAN0_SendDatabutton.Location = new System.Drawing.Point(5, 347);
            this.CAN0_SendDatabutton.Name = "CAN0_SendDatabutton";
            this.CAN0_SendDatabutton.Size = new System.Drawing.Size(100, 30);
            this.CAN0_SendDatabutton.TabIndex = 33;
            this.CAN0_SendDatabutton.Text = "Send Data";
            this.CAN0_SendDatabutton.UseVisualStyleBackColor = true;
            this.CAN0_SendDatabutton.Click += new System.EventHandler(this.CAN0_SendDatabutton_Click);
            // 
            // CAN0_Auto_checkBox
            // 
            this.CAN0_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.CAN0_Auto_checkBox.Location = new System.Drawing.Point(107, 347);
            this.CAN0_Auto_checkBox.Name = "CAN0_Auto_checkBox";
            this.CAN0_Auto_checkBox.Size = new System.Drawing.Size(100, 30);
            this.CAN0_Auto_checkBox.TabIndex = 32;
            this.CAN0_Auto_checkBox.Text = "Auto";
            this.CAN0_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CAN0_Auto_checkBox.UseVisualStyleBackColor = true;
            this.CAN0_Auto_checkBox.CheckedChanged += new System.EventHandler(this.CAN0_Auto_checkBox_CheckedChanged);
            this.CAN0_Auto_checkBox.Click += new System.EventHandler(this.can0auto_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.textBox1);
            this.groupBox26.Controls.Add(this.panel2);
            this.groupBox26.Controls.Add(this.panel1);
            this.groupBox26.Controls.Add(this.Colon5label);
            this.groupBox26.Controls.Add(this.Colon4label);
            this.groupBox26.Controls.Add(this.Colon3label);
            this.groupBox26.Controls.Add(this.Colon2label);
            this.groupBox26.Controls.Add(this.Colon1label);
            this.groupBox26.Controls.Add(this.Command5textBox);
            this.groupBox26.Controls.Add(this.Command4textBox);
            this.groupBox26.Controls.Add(this.Command3textBox);
            this.groupBox26.Controls.Add(this.Command2textBox);
            this.groupBox26.Controls.Add(this.Command1textBox);
            this.groupBox26.Controls.Add(this.CommandID5textBox);
            this.groupBox26.Controls.Add(this.CommandID4textBox);
            this.groupBox26.Controls.Add(this.CommandID3textBox);
            this.groupBox26.Controls.Add(this.CommandID2textBox);
            this.groupBox26.Controls.Add(this.CommandID1textBox);
            this.groupBox26.Controls.Add(this.CAN0_ClearSendbutton);
            this.groupBox26.Controls.Add(this.label3);
            this.groupBox26.Controls.Add(this.CAN0_Send_TextBox);
            this.groupBox26.Location = new System.Drawing.Point(5, 22);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(307, 311);
            this.groupBox26.TabIndex = 31;
            this.groupBox26.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Black;
            this.textBox1.ForeColor = System.Drawing.Color.Lime;
            this.textBox1.Location = new System.Drawing.Point(2, 40);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(301, 265);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN_KeyPresstextbox1);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Location = new System.Drawing.Point(2, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(301, 265);
            this.panel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(2, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(301, 265);
            this.panel1.TabIndex = 136;
            // 
            // Colon5label
            // 
            this.Colon5label.AutoSize = true;
            this.Colon5label.BackColor = System.Drawing.Color.Black;
            this.Colon5label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colon5label.ForeColor = System.Drawing.Color.Lime;
            this.Colon5label.Location = new System.Drawing.Point(97, 165);
            this.Colon5label.Name = "Colon5label";
            this.Colon5label.Size = new System.Drawing.Size(11, 13);
            this.Colon5label.TabIndex = 124;
            this.Colon5label.Text = ":";
            // 
            // Colon4label
            // 
            this.Colon4label.AutoSize = true;
            this.Colon4label.BackColor = System.Drawing.Color.Black;
            this.Colon4label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colon4label.ForeColor = System.Drawing.Color.Lime;
            this.Colon4label.Location = new System.Drawing.Point(96, 135);
            this.Colon4label.Name = "Colon4label";
            this.Colon4label.Size = new System.Drawing.Size(11, 13);
            this.Colon4label.TabIndex = 125;
            this.Colon4label.Text = ":";
            // 
            // Colon3label
            // 
            this.Colon3label.AutoSize = true;
            this.Colon3label.BackColor = System.Drawing.Color.Black;
            this.Colon3label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colon3label.ForeColor = System.Drawing.Color.Lime;
            this.Colon3label.Location = new System.Drawing.Point(96, 108);
            this.Colon3label.Name = "Colon3label";
            this.Colon3label.Size = new System.Drawing.Size(11, 13);
            this.Colon3label.TabIndex = 126;
            this.Colon3label.Text = ":";
            // 
            // Colon2label
            // 
            this.Colon2label.AutoSize = true;
            this.Colon2label.BackColor = System.Drawing.Color.Black;
            this.Colon2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colon2label.ForeColor = System.Drawing.Color.Lime;
            this.Colon2label.Location = new System.Drawing.Point(96, 82);
            this.Colon2label.Name = "Colon2label";
            this.Colon2label.Size = new System.Drawing.Size(11, 13);
            this.Colon2label.TabIndex = 121;
            this.Colon2label.Text = ":";
            // 
            // Colon1label
            // 
            this.Colon1label.AutoSize = true;
            this.Colon1label.BackColor = System.Drawing.Color.Black;
            this.Colon1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colon1label.ForeColor = System.Drawing.Color.Lime;
            this.Colon1label.Location = new System.Drawing.Point(97, 55);
            this.Colon1label.Name = "Colon1label";
            this.Colon1label.Size = new System.Drawing.Size(11, 13);
            this.Colon1label.TabIndex = 122;
            this.Colon1label.Text = ":";
            // 
            // Command5textBox
            // 
            this.Command5textBox.BackColor = System.Drawing.Color.Black;
            this.Command5textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Command5textBox.ForeColor = System.Drawing.Color.Lime;
            this.Command5textBox.Location = new System.Drawing.Point(112, 165);
            this.Command5textBox.Name = "Command5textBox";
            this.Command5textBox.Size = new System.Drawing.Size(120, 13);
            this.Command5textBox.TabIndex = 135;
            this.Command5textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Command5_Keypress);
            // 
            // Command4textBox
            // 
            this.Command4textBox.BackColor = System.Drawing.Color.Black;
            this.Command4textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Command4textBox.ForeColor = System.Drawing.Color.Lime;
            this.Command4textBox.Location = new System.Drawing.Point(112, 135);
            this.Command4textBox.Name = "Command4textBox";
            this.Command4textBox.Size = new System.Drawing.Size(120, 13);
            this.Command4textBox.TabIndex = 134;
            this.Command4textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Command4_keypress);
            // 
            // Command3textBox
            // 
            this.Command3textBox.BackColor = System.Drawing.Color.Black;
            this.Command3textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Command3textBox.ForeColor = System.Drawing.Color.Lime;
            this.Command3textBox.Location = new System.Drawing.Point(112, 108);
            this.Command3textBox.Name = "Command3textBox";
            this.Command3textBox.Size = new System.Drawing.Size(120, 13);
            this.Command3textBox.TabIndex = 133;
            this.Command3textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Command3_Keypress);
            // 
            // Command2textBox
            // 
            this.Command2textBox.BackColor = System.Drawing.Color.Black;
            this.Command2textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Command2textBox.ForeColor = System.Drawing.Color.Lime;
            this.Command2textBox.Location = new System.Drawing.Point(112, 82);
            this.Command2textBox.Name = "Command2textBox";
            this.Command2textBox.Size = new System.Drawing.Size(120, 13);
            this.Command2textBox.TabIndex = 132;
            this.Command2textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Command2_Keypress);
            // 
            // Command1textBox
            // 
            this.Command1textBox.BackColor = System.Drawing.Color.Black;
            this.Command1textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Command1textBox.ForeColor = System.Drawing.Color.Lime;
            this.Command1textBox.Location = new System.Drawing.Point(112, 55);
            this.Command1textBox.Name = "Command1textBox";
            this.Command1textBox.Size = new System.Drawing.Size(120, 13);
            this.Command1textBox.TabIndex = 131;
            this.Command1textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Command1_Keypress);
            // 
            // CommandID5textBox
            // 
            this.CommandID5textBox.BackColor = System.Drawing.Color.Black;
            this.CommandID5textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CommandID5textBox.ForeColor = System.Drawing.Color.Lime;
            this.CommandID5textBox.Location = new System.Drawing.Point(29, 165);
            this.CommandID5textBox.Name = "CommandID5textBox";
            this.CommandID5textBox.Size = new System.Drawing.Size(61, 13);
            this.CommandID5textBox.TabIndex = 130;
            this.CommandID5textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID5_Keypress);
            // 
            // CommandID4textBox
            // 
            this.CommandID4textBox.BackColor = System.Drawing.Color.Black;
            this.CommandID4textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CommandID4textBox.ForeColor = System.Drawing.Color.Lime;
            this.CommandID4textBox.Location = new System.Drawing.Point(30, 135);
            this.CommandID4textBox.Name = "CommandID4textBox";
            this.CommandID4textBox.Size = new System.Drawing.Size(61, 13);
            this.CommandID4textBox.TabIndex = 129;
            this.CommandID4textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID4_Keypres);
            // 
            // CommandID3textBox
            // 
            this.CommandID3textBox.BackColor = System.Drawing.Color.Black;
            this.CommandID3textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CommandID3textBox.ForeColor = System.Drawing.Color.Lime;
            this.CommandID3textBox.Location = new System.Drawing.Point(30, 108);
            this.CommandID3textBox.Name = "CommandID3textBox";
            this.CommandID3textBox.Size = new System.Drawing.Size(61, 13);
            this.CommandID3textBox.TabIndex = 128;
            this.CommandID3textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID3_Keypress);
            // 
            // CommandID2textBox
            // 
            this.CommandID2textBox.BackColor = System.Drawing.Color.Black;
            this.CommandID2textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CommandID2textBox.ForeColor = System.Drawing.Color.Lime;
            this.CommandID2textBox.Location = new System.Drawing.Point(29, 82);
            this.CommandID2textBox.Name = "CommandID2textBox";
            this.CommandID2textBox.Size = new System.Drawing.Size(61, 13);
            this.CommandID2textBox.TabIndex = 127;
            this.CommandID2textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID2_Keypress);
            // 
            // CommandID1textBox
            // 
            this.CommandID1textBox.BackColor = System.Drawing.Color.Black;
            this.CommandID1textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CommandID1textBox.ForeColor = System.Drawing.Color.Lime;
            this.CommandID1textBox.Location = new System.Drawing.Point(29, 55);
            this.CommandID1textBox.Name = "CommandID1textBox";
            this.CommandID1textBox.Size = new System.Drawing.Size(61, 13);
            this.CommandID1textBox.TabIndex = 123;
            this.CommandID1textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CANID1_Keypress);
            // 
            // CAN0_ClearSendbutton
            // 
            this.CAN0_ClearSendbutton.Location = new System.Drawing.Point(228, 14);
            this.CAN0_ClearSendbutton.Name = "CAN0_ClearSendbutton";
            this.CAN0_ClearSendbutton.Size = new System.Drawing.Size(75, 25);
            this.CAN0_ClearSendbutton.TabIndex = 14;
            this.CAN0_ClearSendbutton.Text = "Clear";
            this.CAN0_ClearSendbutton.UseVisualStyleBackColor = true;
            this.CAN0_ClearSendbutton.Click += new System.EventHandler(this.CAN0_ClearSendbutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Send Data";
            // 
            // CAN0_Send_TextBox
            // 
            this.CAN0_Send_TextBox.BackColor = System.Drawing.Color.Black;
            this.CAN0_Send_TextBox.Enabled = false;
            this.CAN0_Send_TextBox.ForeColor = System.Drawing.Color.Lime;
            this.CAN0_Send_TextBox.Location = new System.Drawing.Point(2, 40);
            this.CAN0_Send_TextBox.Multiline = true;
            this.CAN0_Send_TextBox.Name = "CAN0_Send_TextBox";
            this.CAN0_Send_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CAN0_Send_TextBox.Size = new System.Drawing.Size(301, 265);
            this.CAN0_Send_TextBox.TabIndex = 12;
            this.CAN0_Send_TextBox.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            this.CAN0_Send_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CAN0_SendData_KeyPress);
            // 
            // button17
            // 
            this.button17.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.blackfin_YCLinux;
            this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(366, 423);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(159, 43);
            this.button17.TabIndex = 105;
            this.button17.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(193, 423);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(167, 43);
            this.button4.TabIndex = 104;
            this.button4.Text = "Close Window";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button13
            // 
            this.button13.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.Transceivers_NewScreen;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(47, 424);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 43);
            this.button13.TabIndex = 103;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // BoardAddresslabel
            // 
            this.BoardAddresslabel.AutoSize = true;
            this.BoardAddresslabel.Location = new System.Drawing.Point(536, 453);
            this.BoardAddresslabel.Name = "BoardAddresslabel";
            this.BoardAddresslabel.Size = new System.Drawing.Size(26, 13);
            this.BoardAddresslabel.TabIndex = 106;
            this.BoardAddresslabel.Text = "IP : ";
            // 
            // CAN0_DataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 480);
            this.Controls.Add(this.BoardAddresslabel);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.CAN0_Data_panel);
            this.Controls.Add(this.button13);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "CAN0_DataTransfer";
            this.Text = "CAN0_DataTransfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CAN0NewScreenClosed);
            this.Load += new System.EventHandler(this.CAN0_DataTransfer_Load);
            this.CAN0_Data_panel.ResumeLayout(false);
            this.CAN0_Data_panel.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel CAN0_Data_panel;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox CAN0_Rec_textbox;
        private System.Windows.Forms.Button CAN0_SendDatabutton;
        private System.Windows.Forms.CheckBox CAN0_Auto_checkBox;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.TextBox CAN0_Send_TextBox;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button CAN0_ClearReceivebutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CAN0_ClearSendbutton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button CAN0_SaveToFilebutton;
        private System.Windows.Forms.CheckBox CAN0_logfilecheckBox;
        private System.Windows.Forms.Label Colon5label;
        private System.Windows.Forms.Label Colon4label;
        private System.Windows.Forms.Label Colon3label;
        private System.Windows.Forms.Label Colon2label;
        private System.Windows.Forms.Label Colon1label;
        private System.Windows.Forms.TextBox Command5textBox;
        private System.Windows.Forms.TextBox Command4textBox;
        private System.Windows.Forms.TextBox Command3textBox;
        private System.Windows.Forms.TextBox Command2textBox;
        private System.Windows.Forms.TextBox Command1textBox;
        private System.Windows.Forms.TextBox CommandID5textBox;
        private System.Windows.Forms.TextBox CommandID4textBox;
        private System.Windows.Forms.TextBox CommandID3textBox;
        private System.Windows.Forms.TextBox CommandID2textBox;
        private System.Windows.Forms.TextBox CommandID1textBox;
        private System.Windows.Forms.CheckBox CAN0_OFF_checkBox;
        private System.Windows.Forms.CheckBox CAN0_ON_checkBox;
        public System.Windows.Forms.ComboBox comboBox9;
        public System.Windows.Forms.Label BoardAddresslabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox LoadFILECan0;
    }
}
