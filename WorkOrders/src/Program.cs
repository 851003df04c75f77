using System;
using System.Windows.Forms;

namespace WorkOrders
{
    /// <summary>
    /// Main only prepares visual styles and then returns.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
