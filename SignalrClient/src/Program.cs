/*
 * Lets only one copy of the client run at a time, using a named mutex that is created already
 * owned. A second start finds that the mutex exists and exits quietly. The first builds the main
 * form, hands it to the controller with the command-line arguments, and shows any startup
 * exception in a message box.
 */
using IWshRuntimeLibrary;
using System;
using System.CodeDom.Compiler;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SignalrClient
{
    static class Program
    {
        /// <summary>
        /// Held in a static field so the mutex stays referenced, and owned, for as long as the
        /// process runs.
        /// </summary>
        static Mutex mutex = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                bool firstInstance;
                mutex = new Mutex(true, @"BmWebSignalrClient", out firstInstance);
                if (!firstInstance)
                {
                    return;
                }
                // Both calls must come before any window is created, so they precede building
                // frmMain.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                clsAppController lo = new clsAppController(new frmMain());
                lo.Run(Environment.GetCommandLineArgs()); 

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "SignalrClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
