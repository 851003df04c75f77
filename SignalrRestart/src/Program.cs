using System;
using System.Windows.Forms;

namespace SignalrRestart
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until this form closes, which ends the helper.
            Application.Run(new frmRestart());
        }
    }
}
