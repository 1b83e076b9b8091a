/*
 * Entry point that starts Windows Forms and runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, so it precedes Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
