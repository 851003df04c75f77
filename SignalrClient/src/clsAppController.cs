using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace SignalrClient
{
    /// <summary>
    /// Runs the program the VB application way: Run(args) shows the main form handed in and keeps
    /// the message loop until it closes.
    /// </summary>
    public class clsAppController : WindowsFormsApplicationBase
    {
        public clsAppController(Form mainForm)
        {
            MainForm = mainForm;
        }
    }
}
