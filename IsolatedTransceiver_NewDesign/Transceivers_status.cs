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
            RS485_TX_label.Text = RS485_TX_DATA;
            RS485_RX_label.Text = RS485_RX_DATA;
            RS232_TX_label.Text = RS232_TX_DATA;
            RS232_RX_label.Text = RS232_RX_DATA;
            CAN0_TX_label.Text = CAN0_TX_DATA;
            CAN0_RX_label.Text = CAN0_RX_DATA;
            LVDS_TX_label.Text = LVDS_TX_DATA;
            LVDS_RX_label.Text = LVDS_RX_DATA;
            SPI_TX_label.Text = SPI_TX_DATA;
            SPI_RX_label.Text = SPI_RX_DATA;
            I2C_TX_label.Text = I2C_TX_DATA;
            I2C_RX_label.Text = I2C_RX_DATA;
        }
    }
}
