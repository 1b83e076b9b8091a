namespace IsolatedTransceiver_NewDesign
{
    partial class New_Can_Interface
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(New_Can_Interface));
            this.CAN0_Data_panel = new System.Windows.Forms.Panel();
            this.CAN0_OFF_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN0_ON_checkBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.CAN0_InterfacecomboBox = new System.Windows.Forms.ComboBox();
            this.CAN0_Interfacelabel = new System.Windows.Forms.Label();
            this.RS485_LogFile_button = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.vScrollBar2 = new System.Windows.Forms.VScrollBar();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.RS485_Refresh_button = new System.Windows.Forms.Button();
            this.RS485_Save_button = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.RS485_SavePath_textBox29 = new System.Windows.Forms.TextBox();
            this.RS485_ReceiveData_textBox = new System.Windows.Forms.TextBox();
            this.RS485_LoaddFile_button = new System.Windows.Forms.Button();
            this.RS485_SendData_button = new System.Windows.Forms.Button();
            this.RS485_Auto_checkBox40 = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.RS485_SendData_textBox = new System.Windows.Forms.TextBox();
            this.CAN0_Data_panel.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CAN0_Data_panel
            // 
            this.CAN0_Data_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_Data_panel.Controls.Add(this.CAN0_OFF_checkBox);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_ON_checkBox);
            this.CAN0_Data_panel.Controls.Add(this.button1);
            this.CAN0_Data_panel.Controls.Add(this.button21);
            this.CAN0_Data_panel.Controls.Add(this.button20);
            this.CAN0_Data_panel.Controls.Add(this.button12);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_InterfacecomboBox);
            this.CAN0_Data_panel.Controls.Add(this.CAN0_Interfacelabel);
            this.CAN0_Data_panel.Controls.Add(this.RS485_LogFile_button);
            this.CAN0_Data_panel.Controls.Add(this.groupBox17);
            this.CAN0_Data_panel.Controls.Add(this.RS485_LoaddFile_button);
            this.CAN0_Data_panel.Controls.Add(this.RS485_SendData_button);
            this.CAN0_Data_panel.Controls.Add(this.RS485_Auto_checkBox40);
            this.CAN0_Data_panel.Controls.Add(this.groupBox13);
            this.CAN0_Data_panel.Location = new System.Drawing.Point(75, 10);
            this.CAN0_Data_panel.Name = "CAN0_Data_panel";
            this.CAN0_Data_panel.Size = new System.Drawing.Size(648, 573);
            this.CAN0_Data_panel.TabIndex = 47;
            // 
            // CAN0_OFF_checkBox
            // 
            this.CAN0_OFF_checkBox.AutoSize = true;
            this.CAN0_OFF_checkBox.Location = new System.Drawing.Point(289, 18);
            this.CAN0_OFF_checkBox.Name = "CAN0_OFF_checkBox";
            this.CAN0_OFF_checkBox.Size = new System.Drawing.Size(46, 17);
            this.CAN0_OFF_checkBox.TabIndex = 86;
            this.CAN0_OFF_checkBox.Text = "OFF";
            this.CAN0_OFF_checkBox.UseVisualStyleBackColor = true;
            // 
            // CAN0_ON_checkBox
            // 
            this.CAN0_ON_checkBox.AutoSize = true;
            this.CAN0_ON_checkBox.Location = new System.Drawing.Point(241, 18);
            this.CAN0_ON_checkBox.Name = "CAN0_ON_checkBox";
            this.CAN0_ON_checkBox.Size = new System.Drawing.Size(42, 17);
            this.CAN0_ON_checkBox.TabIndex = 85;
            this.CAN0_ON_checkBox.Text = "ON";
            this.CAN0_ON_checkBox.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(339, 487);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 27);
            this.button1.TabIndex = 84;
            this.button1.Text = "Save To File";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.Location = new System.Drawing.Point(354, 521);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(152, 44);
            this.button21.TabIndex = 83;
            this.button21.Text = "New Screen";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button20.Location = new System.Drawing.Point(173, 521);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(167, 43);
            this.button20.TabIndex = 82;
            this.button20.Text = "Configure";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.Location = new System.Drawing.Point(14, 521);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(152, 44);
            this.button12.TabIndex = 81;
            this.button12.Text = "Disconnect";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // CAN0_InterfacecomboBox
            // 
            this.CAN0_InterfacecomboBox.FormattingEnabled = true;
            this.CAN0_InterfacecomboBox.Items.AddRange(new object[] {
            "UART2"});
            this.CAN0_InterfacecomboBox.Location = new System.Drawing.Point(112, 14);
            this.CAN0_InterfacecomboBox.Name = "CAN0_InterfacecomboBox";
            this.CAN0_InterfacecomboBox.Size = new System.Drawing.Size(121, 21);
            this.CAN0_InterfacecomboBox.TabIndex = 38;
            // 
            // CAN0_Interfacelabel
            // 
            this.CAN0_Interfacelabel.AutoSize = true;
            this.CAN0_Interfacelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAN0_Interfacelabel.Location = new System.Drawing.Point(31, 14);
            this.CAN0_Interfacelabel.Name = "CAN0_Interfacelabel";
            this.CAN0_Interfacelabel.Size = new System.Drawing.Size(72, 17);
            this.CAN0_Interfacelabel.TabIndex = 37;
            this.CAN0_Interfacelabel.Text = "Interface";
            // 
            // RS485_LogFile_button
            // 
            this.RS485_LogFile_button.Location = new System.Drawing.Point(437, 485);
            this.RS485_LogFile_button.Name = "RS485_LogFile_button";
            this.RS485_LogFile_button.Size = new System.Drawing.Size(97, 29);
            this.RS485_LogFile_button.TabIndex = 36;
            this.RS485_LogFile_button.Text = "Log To File";
            this.RS485_LogFile_button.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.panel2);
            this.groupBox17.Controls.Add(this.vScrollBar2);
            this.groupBox17.Controls.Add(this.groupBox38);
            this.groupBox17.Controls.Add(this.RS485_ReceiveData_textBox);
            this.groupBox17.Location = new System.Drawing.Point(315, 38);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(328, 444);
            this.groupBox17.TabIndex = 35;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Receive Data";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(6, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 22);
            this.panel2.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SID EXID : Data Bytes";
            // 
            // vScrollBar2
            // 
            this.vScrollBar2.Location = new System.Drawing.Point(301, 40);
            this.vScrollBar2.Name = "vScrollBar2";
            this.vScrollBar2.Size = new System.Drawing.Size(19, 396);
            this.vScrollBar2.TabIndex = 8;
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
            // RS485_ReceiveData_textBox
            // 
            this.RS485_ReceiveData_textBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RS485_ReceiveData_textBox.Location = new System.Drawing.Point(6, 40);
            this.RS485_ReceiveData_textBox.Multiline = true;
            this.RS485_ReceiveData_textBox.Name = "RS485_ReceiveData_textBox";
            this.RS485_ReceiveData_textBox.ReadOnly = true;
            this.RS485_ReceiveData_textBox.Size = new System.Drawing.Size(314, 396);
            this.RS485_ReceiveData_textBox.TabIndex = 0;
            // 
            // RS485_LoaddFile_button
            // 
            this.RS485_LoaddFile_button.Location = new System.Drawing.Point(182, 489);
            this.RS485_LoaddFile_button.Name = "RS485_LoaddFile_button";
            this.RS485_LoaddFile_button.Size = new System.Drawing.Size(97, 25);
            this.RS485_LoaddFile_button.TabIndex = 34;
            this.RS485_LoaddFile_button.Text = "Load  File";
            this.RS485_LoaddFile_button.UseVisualStyleBackColor = true;
            // 
            // RS485_SendData_button
            // 
            this.RS485_SendData_button.Location = new System.Drawing.Point(11, 487);
            this.RS485_SendData_button.Name = "RS485_SendData_button";
            this.RS485_SendData_button.Size = new System.Drawing.Size(92, 27);
            this.RS485_SendData_button.TabIndex = 33;
            this.RS485_SendData_button.Text = "Send Data";
            this.RS485_SendData_button.UseVisualStyleBackColor = true;
            // 
            // RS485_Auto_checkBox40
            // 
            this.RS485_Auto_checkBox40.Appearance = System.Windows.Forms.Appearance.Button;
            this.RS485_Auto_checkBox40.Location = new System.Drawing.Point(104, 487);
            this.RS485_Auto_checkBox40.Name = "RS485_Auto_checkBox40";
            this.RS485_Auto_checkBox40.Size = new System.Drawing.Size(77, 27);
            this.RS485_Auto_checkBox40.TabIndex = 32;
            this.RS485_Auto_checkBox40.Text = "Auto";
            this.RS485_Auto_checkBox40.UseVisualStyleBackColor = true;
            this.RS485_Auto_checkBox40.CheckedChanged += new System.EventHandler(this.RS485_Auto_checkBox40_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.panel1);
            this.groupBox13.Controls.Add(this.vScrollBar1);
            this.groupBox13.Controls.Add(this.RS485_SendData_textBox);
            this.groupBox13.Location = new System.Drawing.Point(5, 40);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(307, 444);
            this.groupBox13.TabIndex = 31;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Send Data";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 22);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SID EXID : Data Bytes";
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(258, 40);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(21, 395);
            this.vScrollBar1.TabIndex = 13;
            // 
            // RS485_SendData_textBox
            // 
            this.RS485_SendData_textBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RS485_SendData_textBox.Location = new System.Drawing.Point(2, 40);
            this.RS485_SendData_textBox.Multiline = true;
            this.RS485_SendData_textBox.Name = "RS485_SendData_textBox";
            this.RS485_SendData_textBox.Size = new System.Drawing.Size(277, 397);
            this.RS485_SendData_textBox.TabIndex = 12;
            // 
            // New_Can_Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 595);
            this.Controls.Add(this.CAN0_Data_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "New_Can_Interface";
            this.Text = "New_Can_Interface";
            this.CAN0_Data_panel.ResumeLayout(false);
            this.CAN0_Data_panel.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel CAN0_Data_panel;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.ComboBox CAN0_InterfacecomboBox;
        private System.Windows.Forms.Label CAN0_Interfacelabel;
        private System.Windows.Forms.Button RS485_LogFile_button;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Button RS485_Refresh_button;
        private System.Windows.Forms.Button RS485_Save_button;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox RS485_SavePath_textBox29;
        private System.Windows.Forms.TextBox RS485_ReceiveData_textBox;
        private System.Windows.Forms.Button RS485_LoaddFile_button;
        private System.Windows.Forms.Button RS485_SendData_button;
        private System.Windows.Forms.CheckBox RS485_Auto_checkBox40;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox RS485_SendData_textBox;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox CAN0_OFF_checkBox;
        private System.Windows.Forms.CheckBox CAN0_ON_checkBox;
    }
}
