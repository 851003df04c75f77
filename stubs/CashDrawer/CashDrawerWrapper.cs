// Stand-in for the cash-drawer device wrapper (a vendor device library driving a drawer on a
// numbered port). No drawer hardware is driven: a drawer counts as attached on any port above 0,
// and each open is recorded as a line in CashDrawer.log beside the program.
using System;
using System.IO;

namespace CashDrawer
{
    public class CashDrawerWrapper
    {
        /// <summary>The drawer's port number.</summary>
        public byte DrawerNum { get; set; }

        /// <summary>The file the opens are written to.</summary>
        public static string LogPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CashDrawer.log");

        public bool CashDrawerDetected()
        {
            return DrawerNum > 0;
        }

        /// <summary>Opens the drawer: records the time and the port; throws when no drawer is on it.</summary>
        public void DrawerOpen()
        {
            if (!CashDrawerDetected()) throw new InvalidOperationException("No cash drawer on port " + DrawerNum);
            File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " open drawer " + DrawerNum + Environment.NewLine);
        }
    }
}
