namespace IsolatedTransceiver_NewDesign
{
    partial class SPI_comm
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
            this.label1 = new System.Windows.Forms.Label();
            this.SPI_Data_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Sendid_textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Sendfunction_textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Sendvar_textBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Sendvalue_textBox = new System.Windows.Forms.TextBox();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // SPI_Data_textBox
            // 
            this.SPI_Data_textBox.BackColor = System.Drawing.Color.Black;
            this.SPI_Data_textBox.ForeColor = System.Drawing.Color.Lime;
            this.SPI_Data_textBox.Location = new System.Drawing.Point(12, 31);
            this.SPI_Data_textBox.Multiline = true;
            this.SPI_Data_textBox.Name = "SPI_Data_textBox";
            this.SPI_Data_textBox.ReadOnly = true;
            this.SPI_Data_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPI_Data_textBox.Size = new System.Drawing.Size(336, 120);
            this.SPI_Data_textBox.TabIndex = 1;
            this.SPI_Data_textBox.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 169);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "ID";
            // 
            // Sendid_textBox
            // 
            this.Sendid_textBox.Location = new System.Drawing.Point(80, 166);
            this.Sendid_textBox.Name = "Sendid_textBox";
            this.Sendid_textBox.Size = new System.Drawing.Size(268, 20);
            this.Sendid_textBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 199);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Function";
            // 
            // Sendfunction_textBox
            // 
            this.Sendfunction_textBox.Location = new System.Drawing.Point(80, 196);
            this.Sendfunction_textBox.Name = "Sendfunction_textBox";
            this.Sendfunction_textBox.Size = new System.Drawing.Size(268, 20);
            this.Sendfunction_textBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 229);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Variable";
            // 
            // Sendvar_textBox
            // 
            this.Sendvar_textBox.Location = new System.Drawing.Point(80, 226);
            this.Sendvar_textBox.Name = "Sendvar_textBox";
            this.Sendvar_textBox.Size = new System.Drawing.Size(268, 20);
            this.Sendvar_textBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 259);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Value";
            // 
            // Sendvalue_textBox
            // 
            this.Sendvalue_textBox.Location = new System.Drawing.Point(80, 256);
            this.Sendvalue_textBox.Name = "Sendvalue_textBox";
            this.Sendvalue_textBox.Size = new System.Drawing.Size(268, 20);
            this.Sendvalue_textBox.TabIndex = 9;
            // 
            // OK_button
            // 
            this.OK_button.Location = new System.Drawing.Point(170, 294);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(86, 30);
            this.OK_button.TabIndex = 10;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Location = new System.Drawing.Point(262, 294);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(86, 30);
            this.Cancel_button.TabIndex = 11;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // SPI_comm
            // 
            this.AcceptButton = this.OK_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel_button;
            this.ClientSize = new System.Drawing.Size(360, 336);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.Sendvalue_textBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Sendvar_textBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Sendfunction_textBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Sendid_textBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SPI_Data_textBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SPI_comm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SPI_comm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SPI_Data_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Sendid_textBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Sendfunction_textBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Sendvar_textBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Sendvalue_textBox;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
    }
}
