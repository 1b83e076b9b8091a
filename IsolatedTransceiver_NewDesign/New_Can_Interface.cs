/*
 * Code-behind for the form whose constructor builds the controls laid out in InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class New_Can_Interface : Form
    {
        public New_Can_Interface()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Subscribed in InitializeComponent to CheckedChanged of the button-style Auto check box.
        /// </summary>
        private void RS485_Auto_checkBox40_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
