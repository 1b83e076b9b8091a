using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// The dialog Form1 opens when SPI data arrives in the main window. It shows the received data
    /// and asks for an answer (id, function, variable, value), which Form1 reads after ShowDialog
    /// and joins with ";" into one command.
    /// </summary>
    public partial class SPI_comm : Form
    {
        /// <summary>
        /// The answer given with OK. They stay empty when the dialog is cancelled or closed.
        /// </summary>
        public string Sendid { get; private set; } = "";
        public string Sendfunction { get; private set; } = "";
        public string Sendvar { get; private set; } = "";
        public string Sendvalue { get; private set; } = "";

        /// <summary>
        /// The text is "title;subtitle;;data": the title becomes the window caption, the subtitle
        /// the heading over the data, and everything after the third ";" is the received data,
        /// which may itself contain ";". The empty third field is not shown.
        /// </summary>
        public SPI_comm(string text)
        {
            InitializeComponent();

            string[] parts = text.Split(new char[] { ';' }, 4);
            this.Text = parts[0];
            label1.Text = parts[1];
            SPI_Data_textBox.Text = parts[3];
            SPI_Data_textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, SPI_Data_textBox.Font.Size);
        }

        private void OK_button_Click(object sender, EventArgs e)
        {
            Sendid = Sendid_textBox.Text;
            Sendfunction = Sendfunction_textBox.Text;
            Sendvar = Sendvar_textBox.Text;
            Sendvalue = Sendvalue_textBox.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
