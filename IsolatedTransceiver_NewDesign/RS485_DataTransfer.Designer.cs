namespace IsolatedTransceiver_NewDesign
{
    partial class RS485_DataTransfer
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS485_DataTransfer));
            this.RS485_Data_panel = new System.Windows.Forms.Panel();
            this.RS485_OFF_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_ON_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_LogFile_checkBox = new System.Windows.Forms.CheckBox();
            this.RS485_SaveToFile_button = new System.Windows.Forms.Button();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.RS485_ReceiveDataFormat_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_ReceiveDataFormat_label = new System.Windows.Forms.Label();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.RS485_Refresh_button = new System.Windows.Forms.Button();
            this.RS485_Save_button = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.RS485_SavePath_textBox29 = new System.Windows.Forms.TextBox();
            this.RS485_RecData_textBox = new System.Windows.Forms.TextBox();
            this.RS485_LoaddFile_button = new System.Windows.Forms.Button();
            this.RS485_SendData_button = new System.Windows.Forms.Button();
            this.RS485_Auto_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.RS485_senddataformat_comboBox = new System.Windows.Forms.ComboBox();
            this.RS485_SendData_textBox = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.BoardAddresslabel = new System.Windows.Forms.Label();
            this.RS485_Data_panel.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // RS485_Data_panel
            // 
            this.RS485_Data_panel.BackColor = System.Drawing.Color.LightGray;
            this.RS485_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS485_Data_panel.Controls.Add(this.RS485_OFF_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_ON_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_LogFile_checkBox);
            this.RS485_Data_panel.Controls.Add(this.RS485_SaveToFile_button);
            this.RS485_Data_panel.Controls.Add(this.comboBox6);
            this.RS485_Data_panel.Controls.Add(this.label55);
            this.RS485_Data_panel.Controls.Add(this.groupBox17);
            this.RS485_Data_panel.Controls.Add(this.RS485_LoaddFile_button);
            this.RS485_Data_panel.Controls.Add(this.RS485_SendData_button);
            this.RS485_Data_panel.Controls.Add(this.RS485_Auto_checkBox);
            this.RS485_Data_panel.Controls.Add(this.groupBox13);
            this.RS485_Data_panel.Location = new System.Drawing.Point(7, 5);
            this.RS485_Data_panel.Name = "RS485_Data_panel";
            this.RS485_Data_panel.Size = new System.Drawing.Size(650, 419);
            this.RS485_Data_panel.TabIndex = 47;
            this.RS485_Data_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.RS485_Data_panel_Paint);
            // 
            // RS485_OFF_checkBox
            // 
            this.RS485_OFF_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_OFF_checkBox.Location = new System.Drawing.Point(258, 1);
            this.RS485_OFF_checkBox.Name = "RS485_OFF_checkBox";
            this.RS485_OFF_checkBox.Size = new System.Drawing.Size(37, 24);
            this.RS485_OFF_checkBox.TabIndex = 42;
            this.RS485_OFF_checkBox.Text = "OFF";
            this.RS485_OFF_checkBox.UseVisualStyleBackColor = true;
            this.RS485_OFF_checkBox.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // RS485_ON_checkBox
            // 
            this.RS485_ON_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_ON_checkBox.Location = new System.Drawing.Point(213, 1);
            this.RS485_ON_checkBox.Name = "RS485_ON_checkBox";
            this.RS485_ON_checkBox.Size = new System.Drawing.Size(39, 24);
            this.RS485_ON_checkBox.TabIndex = 41;
            this.RS485_ON_checkBox.Text = "ON";
            this.RS485_ON_checkBox.UseVisualStyleBackColor = true;
            this.RS485_ON_checkBox.CheckedChanged += new System.EventHandler(this.RS485_ON_checkBox_CheckedChanged);
            // 
            // RS485_LogFile_checkBox
            // 
            this.RS485_LogFile_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_LogFile_checkBox.Location = new System.Drawing.Point(476, 382);
            this.RS485_LogFile_checkBox.Name = "RS485_LogFile_checkBox";
            this.RS485_LogFile_checkBox.Size = new System.Drawing.Size(150, 30);
            this.RS485_LogFile_checkBox.TabIndex = 40;
            this.RS485_LogFile_checkBox.Text = "Log To File";
            this.RS485_LogFile_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_LogFile_checkBox.UseVisualStyleBackColor = true;
            this.RS485_LogFile_checkBox.CheckedChanged += new System.EventHandler(this.RS485_LogFilecheckBox_CheckedChanged);
            // 
            // RS485_SaveToFile_button
            // 
            this.RS485_SaveToFile_button.Location = new System.Drawing.Point(325, 382);
            this.RS485_SaveToFile_button.Name = "RS485_SaveToFile_button";
            this.RS485_SaveToFile_button.Size = new System.Drawing.Size(150, 30);
            this.RS485_SaveToFile_button.TabIndex = 39;
            this.RS485_SaveToFile_button.Text = "Save To File";
            this.RS485_SaveToFile_button.UseVisualStyleBackColor = true;
            this.RS485_SaveToFile_button.Click += new System.EventHandler(this.RS485_SaveToFile_button_Click);
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(88, 3);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(121, 21);
            this.comboBox6.TabIndex = 38;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(7, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(72, 17);
            this.label55.TabIndex = 37;
            this.label55.Text = "Interface";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.button2);
            this.groupBox17.Controls.Add(this.RS485_ReceiveDataFormat_comboBox);
            this.groupBox17.Controls.Add(this.RS485_ReceiveDataFormat_label);
            this.groupBox17.Controls.Add(this.groupBox38);
            this.groupBox17.Controls.Add(this.RS485_RecData_textBox);
            this.groupBox17.Location = new System.Drawing.Point(315, 22);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(328, 353);
            this.groupBox17.TabIndex = 35;
            this.groupBox17.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Receive";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(265, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(51, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // RS485_ReceiveDataFormat_comboBox
            // 
            this.RS485_ReceiveDataFormat_comboBox.FormattingEnabled = true;
            this.RS485_ReceiveDataFormat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS485_ReceiveDataFormat_comboBox.Location = new System.Drawing.Point(198, 12);
            this.RS485_ReceiveDataFormat_comboBox.Name = "RS485_ReceiveDataFormat_comboBox";
            this.RS485_ReceiveDataFormat_comboBox.Size = new System.Drawing.Size(67, 21);
            this.RS485_ReceiveDataFormat_comboBox.TabIndex = 9;
            this.RS485_ReceiveDataFormat_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_ReceiveDataFormat_comboBox_SelectedIndexChanged);
            // 
            // RS485_ReceiveDataFormat_label
            // 
            this.RS485_ReceiveDataFormat_label.AutoSize = true;
            this.RS485_ReceiveDataFormat_label.Location = new System.Drawing.Point(84, 17);
            this.RS485_ReceiveDataFormat_label.Name = "RS485_ReceiveDataFormat_label";
            this.RS485_ReceiveDataFormat_label.Size = new System.Drawing.Size(111, 13);
            this.RS485_ReceiveDataFormat_label.TabIndex = 8;
            this.RS485_ReceiveDataFormat_label.Text = "Receive Data Format ";
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.groupBox42);
            this.groupBox38.Location = new System.Drawing.Point(6, 561);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(356, 85);
            this.groupBox38.TabIndex = 7;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Save/Receive Config";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.RS485_Refresh_button);
            this.groupBox42.Controls.Add(this.RS485_Save_button);
            this.groupBox42.Controls.Add(this.label54);
            this.groupBox42.Controls.Add(this.RS485_SavePath_textBox29);
            this.groupBox42.Location = new System.Drawing.Point(3, 8);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(347, 72);
            this.groupBox42.TabIndex = 7;
            this.groupBox42.TabStop = false;
            // 
            // RS485_Refresh_button
            // 
            this.RS485_Refresh_button.Location = new System.Drawing.Point(120, 15);
            this.RS485_Refresh_button.Name = "RS485_Refresh_button";
            this.RS485_Refresh_button.Size = new System.Drawing.Size(97, 23);
            this.RS485_Refresh_button.TabIndex = 28;
            this.RS485_Refresh_button.Text = "Refresh";
            this.RS485_Refresh_button.UseVisualStyleBackColor = true;
            // 
            // RS485_Save_button
            // 
            this.RS485_Save_button.Location = new System.Drawing.Point(3, 15);
            this.RS485_Save_button.Name = "RS485_Save_button";
            this.RS485_Save_button.Size = new System.Drawing.Size(97, 23);
            this.RS485_Save_button.TabIndex = 27;
            this.RS485_Save_button.Text = "Save";
            this.RS485_Save_button.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(2, 47);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(54, 13);
            this.label54.TabIndex = 2;
            this.label54.Text = "Location :";
            // 
            // RS485_SavePath_textBox29
            // 
            this.RS485_SavePath_textBox29.Location = new System.Drawing.Point(71, 44);
            this.RS485_SavePath_textBox29.Name = "RS485_SavePath_textBox29";
            this.RS485_SavePath_textBox29.Size = new System.Drawing.Size(267, 20);
            this.RS485_SavePath_textBox29.TabIndex = 1;
            // 
            // RS485_RecData_textBox
            // 
            this.RS485_RecData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS485_RecData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS485_RecData_textBox.Location = new System.Drawing.Point(6, 40);
            this.RS485_RecData_textBox.Multiline = true;
            this.RS485_RecData_textBox.Name = "RS485_RecData_textBox";
            this.RS485_RecData_textBox.ReadOnly = true;
            this.RS485_RecData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS485_RecData_textBox.Size = new System.Drawing.Size(314, 300);
            this.RS485_RecData_textBox.TabIndex = 0;
            this.RS485_RecData_textBox.TextChanged += new System.EventHandler(this.RS485_ReceiveData_textBox_TextChanged);
            // 
            // RS485_LoaddFile_button
            // 
            this.RS485_LoaddFile_button.Location = new System.Drawing.Point(212, 382);
            this.RS485_LoaddFile_button.Name = "RS485_LoaddFile_button";
            this.RS485_LoaddFile_button.Size = new System.Drawing.Size(97, 30);
            this.RS485_LoaddFile_button.TabIndex = 34;
            this.RS485_LoaddFile_button.Text = "Load  File";
            this.RS485_LoaddFile_button.UseVisualStyleBackColor = true;
            this.RS485_LoaddFile_button.Click += new System.EventHandler(this.RS485_LoaddFile_button_Click);
            // 
            // RS485_SendData_button
            // 
            this.RS485_SendData_button.Location = new System.Drawing.Point(11, 382);
            this.RS485_SendData_button.Name = "RS485_SendData_button";
            this.RS485_SendData_button.Size = new System.Drawing.Size(97, 30);
            this.RS485_SendData_button.TabIndex = 33;
            this.RS485_SendData_button.Text = "Send Data";
            this.RS485_SendData_button.UseVisualStyleBackColor = true;
            this.RS485_SendData_button.Click += new System.EventHandler(this.RS485_SendData_button_Click);
            // 
            // RS485_Auto_checkBox
            // 
            this.RS485_Auto_checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_Auto_checkBox.Location = new System.Drawing.Point(112, 382);
            this.RS485_Auto_checkBox.Name = "RS485_Auto_checkBox";
            this.RS485_Auto_checkBox.Size = new System.Drawing.Size(97, 30);
            this.RS485_Auto_checkBox.TabIndex = 32;
            this.RS485_Auto_checkBox.Text = "Auto";
            this.RS485_Auto_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RS485_Auto_checkBox.UseVisualStyleBackColor = true;
            this.RS485_Auto_checkBox.CheckedChanged += new System.EventHandler(this.RS485_Auto_checkBox40_CheckedChanged);
            this.RS485_Auto_checkBox.Click += new System.EventHandler(this.rs485Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Controls.Add(this.button1);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.RS485_senddataformat_comboBox);
            this.groupBox13.Controls.Add(this.RS485_SendData_textBox);
            this.groupBox13.Location = new System.Drawing.Point(5, 22);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(307, 353);
            this.groupBox13.TabIndex = 31;
            this.groupBox13.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "Send";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(244, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(53, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "Clear";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(65, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Send Data Format";
            // 
            // RS485_senddataformat_comboBox
            // 
            this.RS485_senddataformat_comboBox.FormattingEnabled = true;
            this.RS485_senddataformat_comboBox.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.RS485_senddataformat_comboBox.Location = new System.Drawing.Point(164, 11);
            this.RS485_senddataformat_comboBox.Name = "RS485_senddataformat_comboBox";
            this.RS485_senddataformat_comboBox.Size = new System.Drawing.Size(77, 21);
            this.RS485_senddataformat_comboBox.TabIndex = 13;
            this.RS485_senddataformat_comboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_senddataformat_comboBox_SelectedIndexChanged);
            // 
            // RS485_SendData_textBox
            // 
            this.RS485_SendData_textBox.BackColor = System.Drawing.Color.Black;
            this.RS485_SendData_textBox.ForeColor = System.Drawing.Color.Lime;
            this.RS485_SendData_textBox.Location = new System.Drawing.Point(2, 40);
            this.RS485_SendData_textBox.Multiline = true;
            this.RS485_SendData_textBox.Name = "RS485_SendData_textBox";
            this.RS485_SendData_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS485_SendData_textBox.Size = new System.Drawing.Size(301, 301);
            this.RS485_SendData_textBox.TabIndex = 12;
            this.RS485_SendData_textBox.TextChanged += new System.EventHandler(this.RS485_SendData_textBox_TextChanged);
            this.RS485_SendData_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RS485_KEYPRESS);
            // 
            // button17
            // 
            this.button17.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.blackfin_YCLinux;
            this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(381, 429);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(159, 43);
            this.button17.TabIndex = 108;
            this.button17.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button20.Location = new System.Drawing.Point(208, 429);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(167, 43);
            this.button20.TabIndex = 107;
            this.button20.Text = "Close Window";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button13
            // 
            this.button13.BackgroundImage = global::IsolatedTransceiver_NewDesign.Properties.Resources.Transceivers_NewScreen;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(62, 430);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 43);
            this.button13.TabIndex = 106;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // BoardAddresslabel
            // 
            this.BoardAddresslabel.AutoSize = true;
            this.BoardAddresslabel.Location = new System.Drawing.Point(556, 454);
            this.BoardAddresslabel.Name = "BoardAddresslabel";
            this.BoardAddresslabel.Size = new System.Drawing.Size(20, 13);
            this.BoardAddresslabel.TabIndex = 109;
            this.BoardAddresslabel.Text = "IP:";
            // 
            // RS485_DataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 480);
            this.Controls.Add(this.BoardAddresslabel);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.RS485_Data_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RS485_DataTransfer";
            this.Text = "RS485_DataTransfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RS485NewScreenClosed);
            this.Load += new System.EventHandler(this.RS485_DataTransfer_Load);
            this.RS485_Data_panel.ResumeLayout(false);
            this.RS485_Data_panel.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel RS485_Data_panel;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ComboBox RS485_ReceiveDataFormat_comboBox;
        private System.Windows.Forms.Label RS485_ReceiveDataFormat_label;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Button RS485_Refresh_button;
        private System.Windows.Forms.Button RS485_Save_button;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox RS485_SavePath_textBox29;
        private System.Windows.Forms.TextBox RS485_RecData_textBox;
        private System.Windows.Forms.Button RS485_LoaddFile_button;
        private System.Windows.Forms.Button RS485_SendData_button;
        private System.Windows.Forms.CheckBox RS485_Auto_checkBox;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox RS485_SendData_textBox;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button RS485_SaveToFile_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox RS485_LogFile_checkBox;
        private System.Windows.Forms.CheckBox RS485_OFF_checkBox;
        private System.Windows.Forms.CheckBox RS485_ON_checkBox;
        public System.Windows.Forms.ComboBox RS485_senddataformat_comboBox;
        public System.Windows.Forms.ComboBox comboBox6;
        public System.Windows.Forms.Label BoardAddresslabel;
    }
}
