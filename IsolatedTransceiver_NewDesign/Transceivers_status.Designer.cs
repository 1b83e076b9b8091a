namespace IsolatedTransceiver_NewDesign
{
    partial class Transceivers_status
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.RS485_TransferstatuscheckBox = new System.Windows.Forms.CheckBox();
            this.RS485_TX_label = new System.Windows.Forms.Label();
            this.RS485_RX_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.RS232_TransferStatuscheckBox = new System.Windows.Forms.CheckBox();
            this.RS232_TX_label = new System.Windows.Forms.Label();
            this.RS232_RX_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.CAN0_TransferStatuscheckBox = new System.Windows.Forms.CheckBox();
            this.CAN0_TX_label = new System.Windows.Forms.Label();
            this.CAN0_RX_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.LVDS_TransferStatuscheckBox = new System.Windows.Forms.CheckBox();
            this.LVDS_TX_label = new System.Windows.Forms.Label();
            this.LVDS_RX_label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.SPI_TransferStatuscheckBox = new System.Windows.Forms.CheckBox();
            this.SPI_TX_label = new System.Windows.Forms.Label();
            this.SPI_RX_label = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.I2C_TransferStatuscheckBox = new System.Windows.Forms.CheckBox();
            this.I2C_TX_label = new System.Windows.Forms.Label();
            this.I2C_RX_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Transceiver";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(100, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Enabled";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(172, 12);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Connected";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(262, 12);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "TX (k char)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(362, 12);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "RX (k char)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 40);
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            this.label6.Text = "RS485";
            // 
            // checkBox9
            // 
            this.checkBox9.AutoCheck = false;
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(120, 42);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 6;
            this.checkBox9.TabStop = false;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // RS485_TransferstatuscheckBox
            // 
            this.RS485_TransferstatuscheckBox.AutoCheck = false;
            this.RS485_TransferstatuscheckBox.AutoSize = true;
            this.RS485_TransferstatuscheckBox.Location = new System.Drawing.Point(197, 42);
            this.RS485_TransferstatuscheckBox.Name = "RS485_TransferstatuscheckBox";
            this.RS485_TransferstatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.RS485_TransferstatuscheckBox.TabIndex = 7;
            this.RS485_TransferstatuscheckBox.TabStop = false;
            this.RS485_TransferstatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // RS485_TX_label
            // 
            this.RS485_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS485_TX_label.Location = new System.Drawing.Point(262, 40);
            this.RS485_TX_label.Name = "RS485_TX_label";
            this.RS485_TX_label.Size = new System.Drawing.Size(86, 20);
            this.RS485_TX_label.TabIndex = 8;
            this.RS485_TX_label.Text = "0";
            this.RS485_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RS485_RX_label
            // 
            this.RS485_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS485_RX_label.Location = new System.Drawing.Point(362, 40);
            this.RS485_RX_label.Name = "RS485_RX_label";
            this.RS485_RX_label.Size = new System.Drawing.Size(86, 20);
            this.RS485_RX_label.TabIndex = 9;
            this.RS485_RX_label.Text = "0";
            this.RS485_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 68);
            this.label7.Name = "label7";
            this.label7.TabIndex = 10;
            this.label7.Text = "RS232";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoCheck = false;
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(120, 70);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 11;
            this.checkBox10.TabStop = false;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // RS232_TransferStatuscheckBox
            // 
            this.RS232_TransferStatuscheckBox.AutoCheck = false;
            this.RS232_TransferStatuscheckBox.AutoSize = true;
            this.RS232_TransferStatuscheckBox.Location = new System.Drawing.Point(197, 70);
            this.RS232_TransferStatuscheckBox.Name = "RS232_TransferStatuscheckBox";
            this.RS232_TransferStatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.RS232_TransferStatuscheckBox.TabIndex = 12;
            this.RS232_TransferStatuscheckBox.TabStop = false;
            this.RS232_TransferStatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // RS232_TX_label
            // 
            this.RS232_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232_TX_label.Location = new System.Drawing.Point(262, 68);
            this.RS232_TX_label.Name = "RS232_TX_label";
            this.RS232_TX_label.Size = new System.Drawing.Size(86, 20);
            this.RS232_TX_label.TabIndex = 13;
            this.RS232_TX_label.Text = "0";
            this.RS232_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RS232_RX_label
            // 
            this.RS232_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232_RX_label.Location = new System.Drawing.Point(362, 68);
            this.RS232_RX_label.Name = "RS232_RX_label";
            this.RS232_RX_label.Size = new System.Drawing.Size(86, 20);
            this.RS232_RX_label.TabIndex = 14;
            this.RS232_RX_label.Text = "0";
            this.RS232_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 96);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "CAN0";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoCheck = false;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(120, 98);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 16;
            this.checkBox5.TabStop = false;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // CAN0_TransferStatuscheckBox
            // 
            this.CAN0_TransferStatuscheckBox.AutoCheck = false;
            this.CAN0_TransferStatuscheckBox.AutoSize = true;
            this.CAN0_TransferStatuscheckBox.Location = new System.Drawing.Point(197, 98);
            this.CAN0_TransferStatuscheckBox.Name = "CAN0_TransferStatuscheckBox";
            this.CAN0_TransferStatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.CAN0_TransferStatuscheckBox.TabIndex = 17;
            this.CAN0_TransferStatuscheckBox.TabStop = false;
            this.CAN0_TransferStatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // CAN0_TX_label
            // 
            this.CAN0_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_TX_label.Location = new System.Drawing.Point(262, 96);
            this.CAN0_TX_label.Name = "CAN0_TX_label";
            this.CAN0_TX_label.Size = new System.Drawing.Size(86, 20);
            this.CAN0_TX_label.TabIndex = 18;
            this.CAN0_TX_label.Text = "0";
            this.CAN0_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CAN0_RX_label
            // 
            this.CAN0_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CAN0_RX_label.Location = new System.Drawing.Point(362, 96);
            this.CAN0_RX_label.Name = "CAN0_RX_label";
            this.CAN0_RX_label.Size = new System.Drawing.Size(86, 20);
            this.CAN0_RX_label.TabIndex = 19;
            this.CAN0_RX_label.Text = "0";
            this.CAN0_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 124);
            this.label9.Name = "label9";
            this.label9.TabIndex = 20;
            this.label9.Text = "LVDS";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoCheck = false;
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(120, 126);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 21;
            this.checkBox7.TabStop = false;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // LVDS_TransferStatuscheckBox
            // 
            this.LVDS_TransferStatuscheckBox.AutoCheck = false;
            this.LVDS_TransferStatuscheckBox.AutoSize = true;
            this.LVDS_TransferStatuscheckBox.Location = new System.Drawing.Point(197, 126);
            this.LVDS_TransferStatuscheckBox.Name = "LVDS_TransferStatuscheckBox";
            this.LVDS_TransferStatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.LVDS_TransferStatuscheckBox.TabIndex = 22;
            this.LVDS_TransferStatuscheckBox.TabStop = false;
            this.LVDS_TransferStatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // LVDS_TX_label
            // 
            this.LVDS_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVDS_TX_label.Location = new System.Drawing.Point(262, 124);
            this.LVDS_TX_label.Name = "LVDS_TX_label";
            this.LVDS_TX_label.Size = new System.Drawing.Size(86, 20);
            this.LVDS_TX_label.TabIndex = 23;
            this.LVDS_TX_label.Text = "0";
            this.LVDS_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LVDS_RX_label
            // 
            this.LVDS_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVDS_RX_label.Location = new System.Drawing.Point(362, 124);
            this.LVDS_RX_label.Name = "LVDS_RX_label";
            this.LVDS_RX_label.Size = new System.Drawing.Size(86, 20);
            this.LVDS_RX_label.TabIndex = 24;
            this.LVDS_RX_label.Text = "0";
            this.LVDS_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 152);
            this.label10.Name = "label10";
            this.label10.TabIndex = 25;
            this.label10.Text = "SPI";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoCheck = false;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(120, 154);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 26;
            this.checkBox3.TabStop = false;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // SPI_TransferStatuscheckBox
            // 
            this.SPI_TransferStatuscheckBox.AutoCheck = false;
            this.SPI_TransferStatuscheckBox.AutoSize = true;
            this.SPI_TransferStatuscheckBox.Location = new System.Drawing.Point(197, 154);
            this.SPI_TransferStatuscheckBox.Name = "SPI_TransferStatuscheckBox";
            this.SPI_TransferStatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.SPI_TransferStatuscheckBox.TabIndex = 27;
            this.SPI_TransferStatuscheckBox.TabStop = false;
            this.SPI_TransferStatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // SPI_TX_label
            // 
            this.SPI_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPI_TX_label.Location = new System.Drawing.Point(262, 152);
            this.SPI_TX_label.Name = "SPI_TX_label";
            this.SPI_TX_label.Size = new System.Drawing.Size(86, 20);
            this.SPI_TX_label.TabIndex = 28;
            this.SPI_TX_label.Text = "0";
            this.SPI_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SPI_RX_label
            // 
            this.SPI_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPI_RX_label.Location = new System.Drawing.Point(362, 152);
            this.SPI_RX_label.Name = "SPI_RX_label";
            this.SPI_RX_label.Size = new System.Drawing.Size(86, 20);
            this.SPI_RX_label.TabIndex = 29;
            this.SPI_RX_label.Text = "0";
            this.SPI_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 180);
            this.label11.Name = "label11";
            this.label11.TabIndex = 30;
            this.label11.Text = "I2C";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoCheck = false;
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(120, 182);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 31;
            this.checkBox8.TabStop = false;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // I2C_TransferStatuscheckBox
            // 
            this.I2C_TransferStatuscheckBox.AutoCheck = false;
            this.I2C_TransferStatuscheckBox.AutoSize = true;
            this.I2C_TransferStatuscheckBox.Location = new System.Drawing.Point(197, 182);
            this.I2C_TransferStatuscheckBox.Name = "I2C_TransferStatuscheckBox";
            this.I2C_TransferStatuscheckBox.Size = new System.Drawing.Size(15, 14);
            this.I2C_TransferStatuscheckBox.TabIndex = 32;
            this.I2C_TransferStatuscheckBox.TabStop = false;
            this.I2C_TransferStatuscheckBox.UseVisualStyleBackColor = true;
            // 
            // I2C_TX_label
            // 
            this.I2C_TX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.I2C_TX_label.Location = new System.Drawing.Point(262, 180);
            this.I2C_TX_label.Name = "I2C_TX_label";
            this.I2C_TX_label.Size = new System.Drawing.Size(86, 20);
            this.I2C_TX_label.TabIndex = 33;
            this.I2C_TX_label.Text = "0";
            this.I2C_TX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // I2C_RX_label
            // 
            this.I2C_RX_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.I2C_RX_label.Location = new System.Drawing.Point(362, 180);
            this.I2C_RX_label.Name = "I2C_RX_label";
            this.I2C_RX_label.Size = new System.Drawing.Size(86, 20);
            this.I2C_RX_label.TabIndex = 34;
            this.I2C_RX_label.Text = "0";
            this.I2C_RX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(351, 220);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 30);
            this.button1.TabIndex = 35;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Transceivers_status
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(480, 262);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.I2C_RX_label);
            this.Controls.Add(this.I2C_TX_label);
            this.Controls.Add(this.I2C_TransferStatuscheckBox);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.SPI_RX_label);
            this.Controls.Add(this.SPI_TX_label);
            this.Controls.Add(this.SPI_TransferStatuscheckBox);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.LVDS_RX_label);
            this.Controls.Add(this.LVDS_TX_label);
            this.Controls.Add(this.LVDS_TransferStatuscheckBox);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CAN0_RX_label);
            this.Controls.Add(this.CAN0_TX_label);
            this.Controls.Add(this.CAN0_TransferStatuscheckBox);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.RS232_RX_label);
            this.Controls.Add(this.RS232_TX_label);
            this.Controls.Add(this.RS232_TransferStatuscheckBox);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.RS485_RX_label);
            this.Controls.Add(this.RS485_TX_label);
            this.Controls.Add(this.RS485_TransferstatuscheckBox);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Transceivers_status";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transceivers_status";
            this.VisibleChanged += new System.EventHandler(this.Transceivers_status_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox checkBox9;
        public System.Windows.Forms.CheckBox RS485_TransferstatuscheckBox;
        private System.Windows.Forms.Label RS485_TX_label;
        private System.Windows.Forms.Label RS485_RX_label;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.CheckBox checkBox10;
        public System.Windows.Forms.CheckBox RS232_TransferStatuscheckBox;
        private System.Windows.Forms.Label RS232_TX_label;
        private System.Windows.Forms.Label RS232_RX_label;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox CAN0_TransferStatuscheckBox;
        private System.Windows.Forms.Label CAN0_TX_label;
        private System.Windows.Forms.Label CAN0_RX_label;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.CheckBox LVDS_TransferStatuscheckBox;
        private System.Windows.Forms.Label LVDS_TX_label;
        private System.Windows.Forms.Label LVDS_RX_label;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox SPI_TransferStatuscheckBox;
        private System.Windows.Forms.Label SPI_TX_label;
        private System.Windows.Forms.Label SPI_RX_label;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox checkBox8;
        public System.Windows.Forms.CheckBox I2C_TransferStatuscheckBox;
        private System.Windows.Forms.Label I2C_TX_label;
        private System.Windows.Forms.Label I2C_RX_label;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer timer1;
    }
}
