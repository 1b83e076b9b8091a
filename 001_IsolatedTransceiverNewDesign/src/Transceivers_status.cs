using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    /// <summary>
    /// The transfer-status window: one row per channel with its enabled and connected boxes (set by
    /// Form1, display only) and the TX and RX amounts Form1 counts, in thousands of characters.
    /// Every Form1 builds one, hidden ones included, so the constructor only builds the controls.
    /// </summary>
    public partial class Transceivers_status : Form
    {
        /// <summary>
        /// Form1's counters as text. Form1 may set them from a worker thread, before the window is
        /// shown or while it is open; the timer shows them again twice a second.
        /// </summary>
        public string RS485_TX_DATA = "";
        public string RS485_RX_DATA = "";
        public string RS232_TX_DATA = "";
        public string RS232_RX_DATA = "";
        public string CAN0_TX_DATA = "";
        public string CAN0_RX_DATA = "";
        public string I2C_TX_DATA = "";
        public string I2C_RX_DATA = "";
        public string LVDS_TX_DATA = "";
        public string LVDS_RX_DATA = "";
        public string SPI_TX_DATA = "";
        public string SPI_RX_DATA = "";

        public Transceivers_status()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The amounts are shown each time the window appears, and the timer runs only while it is
        /// visible.
        /// </summary>
        private void Transceivers_status_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowAmounts();
                timer1.Start();
            }
            else
            {
                timer1.Stop();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void ShowAmounts()
        {
            RS485_TX_label.Text = Amount(RS485_TX_DATA);
            RS485_RX_label.Text = Amount(RS485_RX_DATA);
            RS232_TX_label.Text = Amount(RS232_TX_DATA);
            RS232_RX_label.Text = Amount(RS232_RX_DATA);
            CAN0_TX_label.Text = Amount(CAN0_TX_DATA);
            CAN0_RX_label.Text = Amount(CAN0_RX_DATA);
            LVDS_TX_label.Text = Amount(LVDS_TX_DATA);
            LVDS_RX_label.Text = Amount(LVDS_RX_DATA);
            SPI_TX_label.Text = Amount(SPI_TX_DATA);
            SPI_RX_label.Text = Amount(SPI_RX_DATA);
            I2C_TX_label.Text = Amount(I2C_TX_DATA);
            I2C_RX_label.Text = Amount(I2C_RX_DATA);
        }

        /// <summary>
        /// A counter that was never set (empty or null) shows as 0. Form1 writes its counters with
        /// double.ToString, so a number is shown with at most three decimals; any other text is
        /// shown as it is.
        /// </summary>
        private static string Amount(string data)
        {
            double value;
            if (string.IsNullOrEmpty(data))
            {
                return "0";
            }
            if (double.TryParse(data, out value))
            {
                return value.ToString("0.###");
            }
            return data;
        }
    }
}
