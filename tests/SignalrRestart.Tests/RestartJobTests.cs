/*
 * Runs the restart helper as a separate mono process from a private temporary folder and checks
 * what it did to a client started from that same folder. A test may copy the real client build
 * into the folder, write the flag file under bmSignalr and start the client. It then runs the
 * helper and waits for it to exit. Afterwards the log under bmSignalr and the processes found
 * through /proc show whether the client was ended, restarted or left alone. Dispose kills any
 * client still running from the folder and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace SignalrRestart.Tests
{
    /// <summary>
    /// Runs SignalrRestart.exe as it is started (a copy in a folder of its own, under Mono) and
    /// looks at what it did. One class, so the runs never see each other's client.
    /// </summary>
    public class RestartJobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own empty folder and
        /// sees only its own client.
        /// </summary>
        private readonly string msFolder = Path.Combine(Path.GetTempPath(), "restart-" + Guid.NewGuid().ToString("N"));

        public RestartJobTests()
        {
            Directory.CreateDirectory(msFolder);
            File.Copy(typeof(frmRestart).Assembly.Location, Path.Combine(msFolder, "SignalrRestart.exe"));
        }

        public void Dispose()
        {
            // Failures are swallowed so that a process which already exited cannot stop the others
            // being killed or the folder being removed.
            foreach (int liPid in ClientProcesses()) { try { Process.GetProcessById(liPid).Kill(); } catch (Exception) { } }
            try { Directory.Delete(msFolder, true); } catch (Exception) { }
        }

        private string LogPath => Path.Combine(msFolder, "bmSignalr", "SignalrRestart.log");

        /// <summary>
        /// CreateDirectory also makes bmSignalr when it is absent; what matters is that the flag
        /// exists, and its content is empty.
        /// </summary>
        private void SetFlag() => File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(msFolder, "bmSignalr")).FullName, "testPrintStart.flg"), "");

        /// <summary>The real client, with the files the build lays out beside it and the helper.</summary>
        private void CopyClient()
        {
            // Copies every file of the client's build folder, overwriting, so the client runs with
            // its dependencies beside the helper.
            foreach (string lsFile in Directory.GetFiles(Path.GetDirectoryName(typeof(SignalrClient.frmMain).Assembly.Location)))
                File.Copy(lsFile, Path.Combine(msFolder, Path.GetFileName(lsFile)), true);
        }

        private Process Start(string psExe)
        {
            return Process.Start(new ProcessStartInfo("mono", psExe) { WorkingDirectory = msFolder, UseShellExecute = false });
        }

        /// <summary>The pids of every process running this folder's SignalrClient.exe.</summary>
        private int[] ClientProcesses()
        {
            string lsClient = Path.Combine(msFolder, "SignalrClient.exe");
            // Each numeric /proc entry is a pid. Its cmdline is matched against the full client
            // path, so clients from other folders are not counted, and a process that vanishes
            // mid-read counts as no match.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Contains(lsClient); } catch (Exception) { return false; } })
                .Select(int.Parse).ToArray();
        }

        private void RunHelper()
        {
            Process loHelper = Start(Path.Combine(msFolder, "SignalrRestart.exe"));
            // Waits up to 60 seconds, so a helper that never exits fails the test instead of
            // hanging it.
            Assert.True(loHelper.WaitForExit(60000), "the helper did not close");
        }

        [Fact]
        public void WithFlag_EndsRunningClientStartsNewOneAndSavesLog()
        {
            CopyClient();
            SetFlag();
            Process loOld = Start(Path.Combine(msFolder, "SignalrClient.exe"));
            // Gives the client a second to be running before the helper looks for it.
            Thread.Sleep(1000);

            RunHelper();

            Assert.True(loOld.WaitForExit(5000), "the running client was not ended");
            string lsLog = File.ReadAllText(LogPath);
            Assert.Contains("Launch Type: Print", lsLog);
            Assert.Contains("Process Found", lsLog);
            Assert.Contains("Process Ended", lsLog);
            Assert.Contains("Process Started", lsLog);
            Assert.NotEmpty(ClientProcesses());
        }

        [Fact]
        public void WithFlag_NoClientAnywhere_LogsAndCloses()
        {
            // No client is copied, so there is nothing for the helper to end or start.
            SetFlag();

            RunHelper();

            string lsLog = File.ReadAllText(LogPath);
            Assert.Contains("Process Not Found", lsLog);
            Assert.Contains("Process Not Started", lsLog);
        }

        [Fact]
        public void WithoutFlag_ClosesAndLeavesClientAlone()
        {
            CopyClient();
            Process loOld = Start(Path.Combine(msFolder, "SignalrClient.exe"));

            RunHelper();

            // Without the flag the helper leaves the client running and writes no log.
            Assert.False(loOld.HasExited);
            Assert.False(File.Exists(LogPath));
        }
    }
}
