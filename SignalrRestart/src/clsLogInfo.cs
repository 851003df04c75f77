using System;
using System.IO;
using System.Windows.Forms;

namespace SignalrRestart
{
    /// <summary>
    /// One run of the restart helper: what it logged, how it was launched and when it started.
    /// Saved beside the flag file, in the bmSignalr folder of this program's own folder.
    /// </summary>
    public class clsLogInfo
    {
        public String TextLog;
        public String LaunchType;
        public String StartDateTime;

        /// <summary>Appends this run to bmSignalr\SignalrRestart.log, creating the folder if needed.</summary>
        public void SaveToDisk()
        {
            String lsFolder = Path.Combine(Application.StartupPath, "bmSignalr");
            Directory.CreateDirectory(lsFolder);

            File.AppendAllText(Path.Combine(lsFolder, "SignalrRestart.log"),
                "Started: " + StartDateTime + "\r\nLaunch Type: " + LaunchType + "\r\n" + TextLog + "\r\n\r\n");
        }
    }
}
