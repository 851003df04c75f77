/*
 * Restarts a client program named SignalrClient as a sequence of steps driven by two WinForms
 * timers, and writes its progress to the on-screen log box. The constructor enables only the print
 * timer. Its handler waits 15 seconds, closes the form if a flag file is absent, and otherwise
 * checks for a running client, kills each matching process, starts SignalrClient.exe from this
 * program's folder, saves the log through clsLogInfo and closes. The restart timer's handler runs
 * the same steps without the flag check, with a short warm-up tick before each step. Both handlers
 * read and advance the shared miQueueStep counter, and process matching goes through ProcessName.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SignalrRestart
{
    public partial class frmRestart : Form
    {
        /// <summary>
        /// Step index shared by both timer handlers, running 0 to 5. The catch blocks also advance
        /// it, so a step that throws is skipped rather than retried. A value past 5 matches no
        /// case, so a tick then only restarts its timer.
        /// </summary>
        private int miQueueStep = 0;

        /// <summary>
        /// Captured once at construction in M/d/yy h:mm:ss form and passed to each saved log as its
        /// StartDateTime, so every log from this run carries the same start time.
        /// </summary>
        public String start;

        public frmRestart()
        {
            InitializeComponent();

            // Only the print sequence is started here; the restart handler runs only while its own
            // timer is enabled.
            tmrPrintQueue.Enabled = true;

            start = DateTime.Now.ToString("M/d/yy h:mm:ss");
        }

        private void tmrRestartQueue_Tick(object sender, EventArgs e)
        {
            // A tick at 250 ms only switches the timer to 1500 ms and returns without stopping it,
            // so the step itself runs on the following tick.
            if (tmrRestartQueue.Interval == 250) // if at default 250ms, give app time to start up
            {
                tmrRestartQueue.Interval = 1500;
                return; // exit timer code
            }

            // The timer stays stopped while the step runs, so slow work such as enumerating or
            // starting processes cannot queue further ticks, and it is restarted after the switch.
            tmrRestartQueue.Stop(); // prevent double queue

            try
            {
                switch (miQueueStep)
                {
                    case 0:
                        {
                            txtLog.AppendText("Starting Signalr Restart Process");

                            miQueueStep++;

                            // This changes the print timer's period; that timer reads and advances
                            // the same step counter.
                            tmrPrintQueue.Interval = 1500;
                        }
                        break;
                    case 1:
                        {
                            bool lbFound = false;

                            txtLog.AppendText("\r\n\r\n" + "Checking for running Signalr Process");

                            // Stops at the first process whose resolved name contains the text in
                            // lower case, so any name containing it also counts.
                            foreach (System.Diagnostics.Process loProcess in System.Diagnostics.Process.GetProcesses())
                            {
                                if (ProcessName(loProcess).ToLower().Contains("signalrclient"))
                                {
                                    lbFound = true;
                                    break;
                                }
                            }

                            if (lbFound)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Found");

                                miQueueStep++;
                            }
                            else
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Not Found");

                                // Jumps past the kill step straight to launching a new client when
                                // none is running.
                                miQueueStep = 3;
                            }
                        }
                        break;
                    case 2:
                        {
                            txtLog.AppendText("\r\n\r\n" + "Attempting to end Signalr Process");

                            bool lbErrorFound = false;

                            bool lbProcessNotFound = false;

                            // Every matching process is killed, not just the first; a failure on
                            // one is logged and the loop goes on to the rest.
                            foreach (System.Diagnostics.Process loProcess in System.Diagnostics.Process.GetProcesses())
                            {
                                if (ProcessName(loProcess).ToLower().Contains("signalrclient"))
                                {
                                    try
                                    {
                                        loProcess.Kill(); // Pop it

                                        txtLog.AppendText("\r\n\r\n" + "Process Ended");
                                    }
                                    catch (Exception loException)
                                    {
                                        txtLog.AppendText("\r\n\r\n" + "Failed to end process: " + loException.Message);

                                        lbErrorFound = true;
                                    }
                                }
                            }

                            // Both branches advance one step, so a failed kill still leads on to
                            // the launch.
                            if (!lbErrorFound)
                            {
                                miQueueStep++;
                            }
                            else
                            {
                                miQueueStep++;
                            }
                        }
                        break;
                    case 3:
                        {
                            txtLog.AppendText("\r\n\r\n" + "Attempting to start new Signalr Process");

                            bool lbStarted = false;

                            // The client is expected in the same directory as this program's
                            // executable.
                            String lsFileName = new FileInfo(Application.ExecutablePath).DirectoryName;

                            lsFileName = Path.Combine(lsFileName, "SignalrClient.exe");

                            try
                            {
                                // A null result means no new process was reported, which leaves
                                // lbStarted false and logs "Process Not Started".
                                System.Diagnostics.Process loProcess = System.Diagnostics.Process.Start(lsFileName);

                                if (loProcess != null && loProcess.StartTime != null)
                                {
                                    lbStarted = true;
                                }		// if loProcess, StartTime
                            }
                            catch (Exception loException)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Failed to start process: " + loException.Message);
                            }		// try

                            if (lbStarted)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Started");

                                // Success and failure both move on to saving the log, so the form
                                // closes either way.
                                miQueueStep++;
                            }
                            else
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Not Started");

                                miQueueStep++;
                            }
                        }
                        break;
                    case 4:
                        {
                            try
                            {
                                // The log box's full text becomes the saved log, tagged as a
                                // manual launch.
                                clsLogInfo log = new clsLogInfo();
                                log.TextLog = txtLog.Text;
                                log.LaunchType = "Manual";
                                log.StartDateTime = start;

                                log.SaveToDisk();
                            }
                            catch (Exception ex)
                            {
                                // The exception is discarded, so a failed save neither shows in
                                // the log box nor stops the step from advancing to close.
                                ex.ToString();
                            }

                            bool errorFound = false;

                            if (!errorFound)
                            {
                                miQueueStep++;
                            }
                            else
                            {
                                miQueueStep++;
                            }
                        }
                        break;
                    case 5:
                        {
                            // Closing this form, the one passed to Application.Run, ends the
                            // message loop and so the program.
                            this.Close();
                        }
                        break;
                }
            }
            catch (Exception loException)
            {
                // Advancing here keeps a step that throws from repeating on every tick.
                txtLog.AppendText("\r\n\r\n" + "Unhandled queue error: " + loException.Message);

                miQueueStep++;
            }		// try

            // Resetting to 250 ms makes the next tick the warm-up one, so consecutive steps run
            // about 250 + 1500 = 1750 ms apart.
            tmrRestartQueue.Interval = 250;

            tmrRestartQueue.Start();

        }

        private void txtLog_TextChanged(object sender, EventArgs e)
        {

        }

        private void tmrPrintQueue_Tick(object sender, EventArgs e)
        {
            // The warm-up tick picks the next period from the step: 15000 ms while step 1 waits
            // for the flag file, otherwise 1500 ms.
            if (tmrPrintQueue.Interval == 250) // if at default 250ms, give app time to start up
            {
                if (miQueueStep == 1)
                {
                    tmrPrintQueue.Interval = 15000;

                } else {
                    tmrPrintQueue.Interval = 1500;
                }
                return; // exit timer code
            }

            tmrPrintQueue.Stop(); // prevent double queue

            try
            {
                switch (miQueueStep)
                {
                    case 0:
                        {
                            txtLog.AppendText("Starting Signalr Print Check Process");
                            txtLog.AppendText("\r\n\r\nWaiting for Print Test. Checking location " + Application.StartupPath);

                            // A 15-second pause before the first flag check gives the print test
                            // time to create the flag file.
                            tmrPrintQueue.Interval = 15000;

                            miQueueStep++;
                        }
                        break;
                    case 1:
                        {
                            // Later steps then run 1.5 seconds apart, because the interval stays
                            // at this value when the timer is restarted.
                            tmrPrintQueue.Interval = 1500;

                            String path = Application.StartupPath;
                            // The flag file is looked for in the bmSignalr subfolder of the
                            // startup directory.
                            String testFilePath = Path.Combine(path, "bmSignalr\\testPrintStart.flg");
                            if (!File.Exists(testFilePath))
                            {
                                // Without the flag the form closes at once, with no process check
                                // and no saved log; the return also skips restarting the timer.
                                this.Close();
                                return;
                            }

                            

                            bool lbFound = false;

                            txtLog.AppendText("\r\n\r\n" + "Checking for running Signalr Process");

                            foreach (System.Diagnostics.Process loProcess in System.Diagnostics.Process.GetProcesses())
                            {
                                if (ProcessName(loProcess).ToLower().Contains("signalrclient"))
                                {
                                    lbFound = true;
                                    break;
                                }
                            }

                            if (lbFound)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Found");

                                miQueueStep++;
                            }
                            else
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Not Found");

                                miQueueStep = 3;
                            }
                        }
                        break;
                    case 2:
                        {
                            txtLog.AppendText("\r\n\r\n" + "Attempting to end Signalr Process");

                            bool lbErrorFound = false;

                            bool lbProcessNotFound = false;

                            // As in the restart handler, every matching process is killed, and a
                            // failure on one does not stop the rest.
                            foreach (System.Diagnostics.Process loProcess in System.Diagnostics.Process.GetProcesses())
                            {
                                if (ProcessName(loProcess).ToLower().Contains("signalrclient"))
                                {
                                    try
                                    {
                                        loProcess.Kill(); // Pop it

                                        txtLog.AppendText("\r\n\r\n" + "Process Ended");
                                    }
                                    catch (Exception loException)
                                    {
                                        txtLog.AppendText("\r\n\r\n" + "Failed to end process: " + loException.Message);

                                        lbErrorFound = true;
                                    }
                                }
                            }

                            if (!lbErrorFound)
                            {
                                miQueueStep++;
                            }
                            else
                            {
                                miQueueStep++;
                                // The extra summary line is logged only when at least one kill
                                // failed; the step advances either way.
                                txtLog.AppendText("\r\n\r\n" + "Errors encountered ending process");
                            }
                        }
                        break;
                    case 3:
                        {
                            txtLog.AppendText("\r\n\r\n" + "Attempting to start new Signalr Process");

                            bool lbStarted = false;

                            String lsFileName = new FileInfo(Application.ExecutablePath).DirectoryName;

                            lsFileName = Path.Combine(lsFileName, "SignalrClient.exe");

                            try
                            {
                                System.Diagnostics.Process loProcess = System.Diagnostics.Process.Start(lsFileName);

                                if (loProcess != null && loProcess.StartTime != null)
                                {
                                    lbStarted = true;
                                }		// if loProcess, StartTime
                            }
                            catch (Exception loException)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Failed to start process: " + loException.Message);
                            }		// try

                            if (lbStarted)
                            {
                                txtLog.AppendText("\r\n\r\n" + "Process Started");

                                miQueueStep++;
                            }
                            else
                            {
                                // As in the restart handler, a failed launch is logged and the
                                // sequence moves on to save the log and close.
                                txtLog.AppendText("\r\n\r\n" + "Process Not Started");

                                miQueueStep++;
                            }
                        }

                        break;
                    case 4:
                        {
                            try
                            {
                                clsLogInfo log = new clsLogInfo();
                                log.TextLog = txtLog.Text;
                                // Same save as the manual path, but tagged as a print launch.
                                log.LaunchType = "Print";
                                log.StartDateTime = start;

                                log.SaveToDisk();
                            }
                            catch (Exception ex)
                            {
                                // A failed save is swallowed so the sequence still reaches the
                                // close step.
                                ex.ToString();
                            }

                            bool errorFound = false;

                            if (!errorFound)
                            {
                                miQueueStep++;
                            }
                            else
                            {
                                miQueueStep++;
                            }
                        }
                        break;
                    case 5:
                        {
                            this.Close();
                        }
                        break;
                }
            }
            catch (Exception loException)
            {
                txtLog.AppendText("\r\n\r\n" + "Unhandled queue error: " + loException.Message);

                miQueueStep++;
            }		// try

            // Unlike the restart handler, the interval is not reset to 250 ms first, so no warm-up
            // tick falls between steps.
            tmrPrintQueue.Start();
        }

        /// <summary>
        /// The process's name. Under Mono a managed program runs as the runtime's process, so its
        /// own name is taken from the first .exe on its command line.
        /// </summary>
        private static String ProcessName(System.Diagnostics.Process poProcess)
        {
            String lsName = poProcess.ProcessName;

            // A name beginning with "mono" is taken as the runtime hosting a managed program.
            if (lsName.StartsWith("mono"))
            {
                try
                {
                    // The command line file holds the arguments separated by NUL characters. For
                    // the arguments mono and /opt/app/SignalrClient.exe, the first one ending in
                    // .exe gives "SignalrClient", which the callers' lower-case "signalrclient"
                    // test then matches.
                    foreach (String lsArg in File.ReadAllText("/proc/" + poProcess.Id + "/cmdline").Split('\0'))
                    {
                        if (lsArg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                        {
                            return Path.GetFileNameWithoutExtension(lsArg);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // Any read failure, such as a missing /proc folder or a process that has already
            // exited, falls through to here, as does a command line with no .exe argument, so the
            // runtime's own name is returned.
            return lsName;
        }
    }
}
