/*
 * Checks the main window's database utilities against a SQL Server reached through Server with the
 * sa login. BackedUp creates a database with one marker row, backs it up to a file and then
 * changes the row, so reading "backed up" again later proves a restore took place. One fact fills
 * the restore tab and restores three databases, after first checking that a cancelled file dialog
 * leaves its field empty. Another serves dated backup files over a local FTP server and checks
 * that today's file is downloaded, and the last seeds work-group rows and checks the flags the
 * history fix-up sets.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SignalrClient.Tests
{
    /// <summary>The restore tab and the history fix-up, through the program's start, against the SQL Server stand-in
    /// that test.sh starts (stubs/SqlServer; SQLSTANDIN_SERVER and SQLSTANDIN_INSTANCE name it, 127.0.0.1\SQLEXPRESS
    /// when unset; an empty instance leaves the server alone, e.g. 127.0.0.1,14330).</summary>
    public class DatabaseJobTests
    {
        /// <summary>
        /// ?? replaces only a missing variable, not an empty one, which is why the instance needs
        /// its own length test before the backslash is added.
        /// </summary>
        private static readonly string Server = (Environment.GetEnvironmentVariable("SQLSTANDIN_SERVER") ?? "127.0.0.1")
            + ((Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") ?? "SQLEXPRESS") is string i && i.Length > 0 ? "\\" + i : "");
        private const string User = "sa", Pass = "<db-password>";

        /// <summary>
        /// Each call opens its own connection, runs one statement and returns the first column of
        /// the first row, or null when the statement returns no rows.
        /// </summary>
        private static object Sql(string db, string sql)
        {
            using (var conn = new SqlConnection($"Data Source={Server};Initial Catalog={db};User id={User};Password={Pass};"))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A database holding one row, backed up by the stand-in, then changed.</summary>
        private static string BackedUp(string db, string dir)
        {
            // Dropping the database first lets repeated runs start from a fresh one.
            Sql("master", $"IF EXISTS (SELECT * FROM sys.databases WHERE name = '{db}') DROP DATABASE [{db}]");
            Sql("master", $"CREATE DATABASE [{db}]");
            Sql(db, "CREATE TABLE Marker (Id int NOT NULL PRIMARY KEY, Note nvarchar(50) NOT NULL)");
            Sql(db, "INSERT INTO Marker (Id, Note) VALUES (1, 'backed up')");
            string bak = Path.Combine(dir, db + ".bak");
            // The BACKUP path is resolved by the database server, so the folder has to be one the
            // server can write to.
            Sql("master", $"BACKUP DATABASE [{db}] TO DISK = '{bak}'");
            // The row is changed after the backup, so only a real restore brings back "backed up".
            Sql(db, "UPDATE Marker SET Note = 'changed'");
            return bak;
        }

        [Fact]
        public void Restore_PutsBackTheLiveHistoryAndLoginDatabases()
        {
            // The test starts without a saved settings file.
            App.Config();
            // A unique temp folder per run keeps backup files of earlier runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "sigrst" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string live = BackedUp("SigRstLive", dir), his = BackedUp("SigRstHis", dir), login = BackedUp("BMLogin", dir);
            string info = null;
            // A backup picked earlier does not fill a field whose file dialog is cancelled.
            App.Run(f =>
            {
                // FileName is preset to an existing backup before the click, so a cancelled dialog
                // that still returned this name would show up in the field.
                App.Get<OpenFileDialog>(f, "dlgFile").FileName = live;
                App.Click(f, "btnRstHisBws");
                info = App.Get<TextBox>(f, "txtRstHisBkp").Text;
            });
            Assert.Equal("", info);
            App.Run(f =>
            {
                foreach (var t in new[] { ("txtRstSvr", Server), ("txtRstUser", User), ("txtRstPass", Pass), ("txtRstLiveName", "SigRstLive"),
                    ("txtRstHisName", "SigRstHis"), ("txtRstLiveBkp", live), ("txtRstHisBkp", his), ("txtRstLoginBkp", login), ("txtRstMove", dir) })
                    App.Set(f, t.Item1, t.Item2);
                App.Click(f, "btnRstStart");
                info = App.Get<Label>(f, "lblRstInfo").Text;
            });
            Assert.Equal("Finished", info);
            // An empty Dialogs list means no message box appeared during the restore.
            Assert.Empty(App.Dialogs);
            foreach (string db in new[] { "SigRstLive", "SigRstHis", "BMLogin" })
                Assert.Equal("backed up", Sql(db, "SELECT Note FROM Marker WHERE Id = 1"));
        }

        [Fact]
        public void DownloadBackup_FetchesTodaysBackupFromTheFtpHost()
        {
            // Today's name is built with the yyyyMMdd date format, and yesterday's file lies
            // beside it, so a wrong pick shows up as the content "yesterday".
            string root = Path.Combine(Path.GetTempPath(), "sigftp" + Guid.NewGuid().ToString("N")), name = "sqlbackup" + DateTime.Today.ToString("yyyyMMdd") + "_live.bak";
            Directory.CreateDirectory(Path.Combine(root, "sqlDbs"));
            File.WriteAllText(Path.Combine(root, "sqlDbs", "SQLBACKUP" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + ".bak"), "yesterday");
            File.WriteAllText(Path.Combine(root, "sqlDbs", name), "today");
            string local = Path.Combine(App.Dir, "bmSignalr", name);
            // Deleting any earlier download first stops an old file from passing the check.
            File.Delete(local);
            App.Config("<FtpHost>127.0.0.1</FtpHost>");
            // The using block stops the FTP server once the run returns, even if it threw.
            using (var ftp = new WebApp.FtpServer(8975, root))
            {
                ftp.Start();
                App.Run(f => App.Click(f, "btnRstRun"));
            }
            Assert.Equal("today", File.ReadAllText(local));
        }

        [Fact]
        public void FixHistoryJobs_SetsTheWorkGroupFlags()
        {
            const string db = "SigHisFix";
            Sql("master", $"IF EXISTS (SELECT * FROM sys.databases WHERE name = '{db}') DROP DATABASE [{db}]");
            Sql("master", $"CREATE DATABASE [{db}]");
            Sql(db, "CREATE TABLE TKT_WRKGRP (Id int NOT NULL PRIMARY KEY, IsCharged bit, IsPrinted bit, IsSavingsPrinted bit, IsTaxable bit, " +
                "IsAdjExempt bit, IsHourlyLbr bit, IsPricingPrinted bit)");
            // Row 1 holds the exact opposite of the expected flags and row 2 has every flag set,
            // so both ending equal shows each flag is set to a value, not toggled.
            Sql(db, "INSERT INTO TKT_WRKGRP VALUES (1, 0, 0, 1, 0, 1, 1, 0), (2, 1, 1, 1, 1, 1, 1, 1)");
            // SecurityElement.Escape keeps characters of the password from breaking the XML
            // settings file.
            App.Config($"<Server>{Server}</Server><DbUser>{User}</DbUser><DbPass>{System.Security.SecurityElement.Escape(Pass)}</DbPass><DBhis>{db}</DBhis><DBlive>SigHisLive</DBlive>");
            App.Run(f => App.Click(f, "btnUtilHisJob"));
            // COUNT(*) comes back as a boxed int, which Assert.Equal compares with the boxed 2 by
            // value.
            Assert.Equal(2, Sql(db, "SELECT COUNT(*) FROM TKT_WRKGRP WHERE IsCharged = 1 AND IsPrinted = 1 AND IsSavingsPrinted = 0 AND IsTaxable = 1 " +
                "AND IsAdjExempt = 0 AND IsHourlyLbr = 0 AND IsPricingPrinted = 1"));
        }
    }
}
