// Start example for the WorkOrders library: does the shop front end's part and no more. It makes the library's
// classes by ProgId (late-bound, as a script or VB6 caller does), initializes them against the SQL Server named
// by --server/--instance (or SQLSTANDIN_SERVER/SQLSTANDIN_INSTANCE; default 127.0.0.1\SQLEXPRESS, the stand-in of
// stubs/SqlServer), runs the job named on the command line and prints what it changed.
//   WorkOrdersHost <job> [job arguments] [--server s] [--instance i] [--db name] [--his name] [--user u] [--password p]
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;

namespace WorkOrdersHost
{
    public static class Program
    {
        /// <summary>
        /// Shared connection settings. Main fills them from the environment and options before
        /// DbCreate, RunDatabaseJob or RecordJobs use them.
        /// </summary>
        static string Server, Instance, Db, HisDb;

        /// <summary>
        /// Names handled by RunDatabaseJob's switch, one case each. Main checks a job against this
        /// list first, any other name goes to RecordJobs, and Usage prints the list.
        /// </summary>
        static readonly string[] Jobs = { "create", "login", "catalog", "upgrade", "upgrade-login", "indexes", "sps", "backup", "backup-history",
            "restore", "restore-move", "restore-history", "drop", "reseed", "offline", "online", "autoclose", "move-paid", "move-ticket",
            "forms", "cleanup", "clean-history", "convert-sched", "convert-sched-back", "ticket" };

        /// <summary>
        /// Exit code 0 when the job ran, 1 when it threw, and 2 when no job was named or neither
        /// set of jobs knows the name.
        /// </summary>
        public static int Main(string[] args)
        {
            List<string> rest = new List<string>();
            Server = Environment.GetEnvironmentVariable("SQLSTANDIN_SERVER") ?? "127.0.0.1";
            Instance = Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") ?? "SQLEXPRESS";
            Db = "AlveVex"; HisDb = "HISTORY_FULL";
            string user = null, password = null;
            // Options may appear anywhere, and each takes the following argument as its value. A
            // trailing option with nothing after it sets its value to null. All other arguments
            // stay in order in rest, and the first of them is the job. Example: "backup x.bak --db
            // Shop" runs backup on database Shop with argument x.bak.
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string next = i + 1 < args.Length ? args[i + 1] : null;
                if (a == "--server") { Server = next; i++; }
                else if (a == "--instance") { Instance = next; i++; }
                else if (a == "--db") { Db = next; i++; }
                else if (a == "--his") { HisDb = next; i++; }
                else if (a == "--user") { user = next; i++; }
                else if (a == "--password") { password = next; i++; }
                else rest.Add(a);
            }
            if (rest.Count == 0) return Usage();
            string job = rest[0];
            // Empty when only the job was given.
            string[] jobArgs = rest.GetRange(1, rest.Count - 1).ToArray();
            try
            {
                if (Array.IndexOf(Jobs, job) >= 0)
                {
                    RunDatabaseJob(job, jobArgs, user, password);
                    return 0;
                }
                // The record jobs (tickets, history, ...) live beside this file when they are built in.
                Type records = typeof(Program).Assembly.GetType("WorkOrdersHost.RecordJobs");
                if (records != null && (bool)records.GetMethod("Run").Invoke(null, new object[] { job, Instance, Db, Server }))
                    return 0;
                return Usage();
            }
            catch (Exception e)
            {
                // Exceptions thrown inside Run arrive wrapped by Invoke. Unwrapping them makes the
                // line name the real failure, such as "tickets failed: SqlException: ...".
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Console.WriteLine(job + " failed: " + e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }

        static int Usage()
        {
            Console.WriteLine("usage: WorkOrdersHost <job> [arguments] [--server s] [--instance i] [--db name] [--his name]");
            Console.WriteLine("database jobs: " + string.Join(", ", Jobs));
            return 2;
        }

        /// <summary>A clsDBcreate made by ProgId and initialized for database xsDb (history xsHis).</summary>
        static dynamic DbCreate(string xsDb, string xsHis, string user, string password)
        {
            // User and password are assigned before Database_Initialize, so they are already set
            // when it runs. They are left untouched when the options are absent.
            dynamic db = Interaction.CreateObject("WorkOrders.clsDBcreate");
            if (user != null) db.msDBuser = user;
            if (password != null) db.msDBpass = password;
            db.Database_Initialize(Instance, xsDb, Server, xsHis);
            return db;
        }

        /// <summary>
        /// Returns positional job argument i, or dflt when it is absent. A null dflt makes the
        /// argument required, and the message counts from 1. For example, drop with no name throws
        /// "missing argument 1", which Main reports with exit code 1.
        /// </summary>
        static string Arg(string[] a, int i, string dflt)
        {
            if (i < a.Length) return a[i];
            if (dflt == null) throw new ArgumentException("missing argument " + (i + 1));
            return dflt;
        }

        static void RunDatabaseJob(string job, string[] a, string user, string password)
        {
            dynamic db = DbCreate(Db, HisDb, user, password);
            // Default folder for backup files, restore-move data files, move-paid, forms and
            // cleanup: a WorkOrdersHost subfolder of the temp folder. It is created here so those
            // defaults name a folder that exists.
            string work = Path.Combine(Path.GetTempPath(), "WorkOrdersHost");
            Directory.CreateDirectory(work);
            // An offline database can't be read until the online job has run.
            Snapshot before = job == "online" ? null : Snapshot.Take(db, Db);
            switch (job)
            {
                case "create":
                    // The live database, then the history database, which holds the same tables.
                    Console.WriteLine(Db + " existed: " + db.DbExists(Db) + ", " + HisDb + " existed: " + db.DbExists(HisDb));
                    db.dbCreateIfNotExist();
                    // A second clsDBcreate, initialized with HisDb as both database and history,
                    // creates the history database the same way.
                    DbCreate(HisDb, HisDb, user, password).dbCreateIfNotExist();
                    Console.WriteLine(Db + " exists: " + db.DbExists(Db) + ", " + HisDb + " exists: " + db.DbExists(HisDb));
                    break;
                case "login":
                    Console.WriteLine("BMLogin existed: " + db.DbExists("BMLogin"));
                    db.CreateLoginDB();
                    Console.WriteLine("BMLogin exists: " + db.DbExists("BMLogin"));
                    break;
                case "catalog":
                    Console.WriteLine("SEC_Catalog existed: " + db.DbExists("SEC_Catalog"));
                    db.CreateSecCatDB();
                    Console.WriteLine("SEC_Catalog exists: " + db.DbExists("SEC_Catalog"));
                    break;
                case "upgrade":
                    db.UpdateDBSchema();
                    // The history database gets the same schema update through its own instance.
                    DbCreate(HisDb, HisDb, user, password).UpdateDBSchema();
                    break;
                case "upgrade-login":
                    // BMLogin is diffed on its own, because the closing snapshot covers only Db.
                    Snapshot loginBefore = Snapshot.Take(db, "BMLogin");
                    db.UpdateBMLoginDB();
                    Console.WriteLine("BMLogin: " + loginBefore.Diff(Snapshot.Take(db, "BMLogin")));
                    break;
                case "indexes":
                    db.createIndexes();
                    break;
                case "sps":
                    db.CreateSPs();
                    // Prints whether BackupDatabase exists afterwards, checked through an entity
                    // context built on the instance's connection string.
                    Console.WriteLine("BackupDatabase: " + db.StoredProcedureExists(new WorkOrders.AlveVexEntities(db.msConnectionStr), "BackupDatabase"));
                    break;
                case "backup":
                    // With the default Db the path is the work folder's AlveVex.bak. Arg is called
                    // again for the message, so the printed path matches the one used.
                    db.backupDataBase(Arg(a, 0, Path.Combine(work, Db + ".bak")));
                    Console.WriteLine("backed up " + Db + " to " + Arg(a, 0, Path.Combine(work, Db + ".bak")));
                    break;
                case "backup-history":
                    db.backupHistoryDB(Arg(a, 0, Path.Combine(work, HisDb + ".bak")));
                    Console.WriteLine("backed up " + HisDb + " to " + Arg(a, 0, Path.Combine(work, HisDb + ".bak")));
                    break;
                case "restore":
                    db.RestoreDataBase(Arg(a, 0, Path.Combine(work, Db + ".bak")));
                    Console.WriteLine("restored " + Db);
                    break;
                case "restore-move":
                    // As SignalrClient's restore tab calls it: a remote login, then the backup file and the folder for the data files.
                    dynamic remote = Interaction.CreateObject("WorkOrders.clsDBcreate");
                    // The server string joins Server and Instance, as in host\SQLEXPRESS. Missing
                    // credentials fall back to the ones the db instance holds.
                    remote.RemoteConn_Initialize(Server + "\\" + Instance, Db, user ?? db.msDBuser, password ?? db.msDBpass);
                    // The second argument is the folder for the data files and defaults to the
                    // work folder.
                    remote.RestoreWithMove(Arg(a, 0, Path.Combine(work, Db + ".bak")), Arg(a, 1, work));
                    Console.WriteLine("restore with move of " + Db + " returned");
                    break;
                case "restore-history":
                    db.RestoreHistoryDB(Arg(a, 0, Path.Combine(work, HisDb + ".bak")));
                    Console.WriteLine("restored " + HisDb);
                    break;
                case "drop":
                    // Required: Arg throws when no name is given.
                    string name = Arg(a, 0, null);
                    db.DeleteDemoDB(name);
                    Console.WriteLine(name + " exists: " + db.DbExists(name));
                    break;
                case "reseed":
                    // Defaults to table TKT_NOTES at 1000. A non-numeric second argument makes
                    // int.Parse throw FormatException, which Main reports.
                    db.reseedTable(Arg(a, 0, "TKT_NOTES"), int.Parse(Arg(a, 1, "1000")));
                    Console.WriteLine("reseeded " + Arg(a, 0, "TKT_NOTES") + " at " + Arg(a, 1, "1000"));
                    break;
                case "offline":
                    // The front end takes a database offline with a plain statement through the library.
                    dynamic master = Interaction.CreateObject("WorkOrders.clsBaseDB");
                    // Connects to master rather than Db, with the same credential fallback as
                    // restore-move.
                    master.RemoteConn_Initialize(Server + "\\" + Instance, "master", user ?? db.msDBuser, password ?? db.msDBpass);
                    master.ExecuteSQL("ALTER DATABASE [" + Db + "] SET OFFLINE WITH ROLLBACK IMMEDIATE");
                    Console.WriteLine(Db + " taken offline");
                    // Returns instead of breaking, so the closing Diff is skipped; it would have
                    // to read the database just taken offline.
                    return;
                case "online":
                    // Sessions pooled before the database went offline were ended by it.
                    SqlConnection.ClearAllPools();
                    db.BringOnline();
                    Console.WriteLine(Db + " online");
                    break;
                case "autoclose":
                    db.DisableAutoClose();
                    Console.WriteLine("AUTO_CLOSE off for " + Db + " and " + HisDb);
                    break;
                case "move-paid":
                    Snapshot hisBefore = Snapshot.Take(db, HisDb);
                    // The optional argument is a folder that defaults to the work folder. The
                    // history database's changes print here and Db's at the end.
                    db.MovePaidToHIS(Arg(a, 0, work));
                    Console.WriteLine(HisDb + ": " + hisBefore.Diff(Snapshot.Take(db, HisDb)));
                    break;
                case "move-ticket":
                    Snapshot hisBefore2 = Snapshot.Take(db, HisDb);
                    // The work order number is required.
                    db.MoveTktToHis(Arg(a, 0, null));
                    Console.WriteLine(HisDb + ": " + hisBefore2.Diff(Snapshot.Take(db, HisDb)));
                    break;
                case "forms":
                    db.ConvertCustomForms(Arg(a, 0, work));
                    break;
                case "cleanup":
                    string folder = Arg(a, 0, work);
                    // File counts before and after show how many files CleanupFiles removed. A
                    // folder that does not exist makes GetFiles throw.
                    int files = Directory.GetFiles(folder).Length;
                    db.CleanupFiles(folder);
                    Console.WriteLine("files in " + folder + ": " + files + " -> " + Directory.GetFiles(folder).Length);
                    break;
                case "clean-history":
                    db.CleanTempHistory();
                    break;
                case "convert-sched":
                    db.ConvertSchedJobs();
                    break;
                case "convert-sched-back":
                    db.ConvertSchedBack();
                    break;
                case "ticket":
                    // A work order as the front end writes one: header, a note, a schedule row and a work group.
                    string wo = Arg(a, 0, null), status = Arg(a, 1, "PAIDCASH");
                    // Each table gets its own wrapper, initialized with instance, database and
                    // server in that order. The header is saved first, and the note, schedule and
                    // work group rows share its work order number.
                    dynamic hdr = Interaction.CreateObject("WorkOrders.TKT_HDR_Wrapper");
                    hdr.TKT_HDR_Wrapper_Initialize(Instance, Db, Server);
                    hdr.New();
                    hdr.WONUM = wo; hdr.CUS_NAME = "Jane Smith"; hdr.STATUS_TEXT = status; hdr.CO_NUM = 1;
                    hdr.Save();
                    dynamic note = Interaction.CreateObject("WorkOrders.TKT_NOTES_Wrapper");
                    note.TKT_NOTES_Wrapper_Intialize(Instance, Db, Server);
                    note.New();
                    note.WONUM = wo; note.NOTE = "Front brakes replaced";
                    note.Save();
                    dynamic sched = Interaction.CreateObject("WorkOrders.TKT_SCHED_Wrapper");
                    sched.TKT_SCHED_Wrapper_Initialize(Instance, Db, Server);
                    sched.WONUM = wo; sched.SCHED_DROPOFF_TIME = DateTime.Today; sched.SCHED_PICKUP_TIME = DateTime.Today; sched.DROPOFF_NOTE = "Keys in the box";
                    sched.Save();
                    dynamic grp = Interaction.CreateObject("WorkOrders.TKT_WRKGRP_Wrapper");
                    grp.TKT_WRKGRP_Wrapper_Initialize(Instance, Db, Server);
                    grp.New();
                    grp.WONUM = wo; grp.MST_NAM = "BRAKES"; grp.MST_DSC = "Front brake job";
                    grp.Save();
                    Console.WriteLine("work order " + wo + " (" + status + ") written");
                    break;
            }
            // before is null only for online, whose opening snapshot was skipped.
            if (before != null) Console.WriteLine(Db + ": " + before.Diff(Snapshot.Take(db, Db)));
        }
    }

    /// <summary>What a database holds, to print what a job changed: tables, columns, indexes and keys, procedures, rows.</summary>
    class Snapshot
    {
        /// <summary>
        /// False when DbExists reported no database; Counts then stays empty.
        /// </summary>
        public bool Exists;
        /// <summary>
        /// Keyed by what was counted, such as "tables" or "TKT_HDR rows". A key is absent when its
        /// query failed.
        /// </summary>
        public Dictionary<string, long> Counts = new Dictionary<string, long>();

        public static Snapshot Take(dynamic db, string xsDb)
        {
            Snapshot s = new Snapshot();
            // Starts from the library's master connection string and switches only InitialCatalog,
            // so the counts use the job's server and login.
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder((string)db.msMasterConn);
            s.Exists = db.DbExists(xsDb);
            if (!s.Exists) return s;
            cs.InitialCatalog = xsDb;
            using (SqlConnection conn = new SqlConnection(cs.ConnectionString))
            {
                conn.Open();
                s.Count(conn, "tables", "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES");
                s.Count(conn, "columns", "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS");
                s.Count(conn, "indexes and keys", "SELECT COUNT(*) FROM sys.indexes WHERE name IS NOT NULL");
                s.Count(conn, "foreign keys", "SELECT COUNT(*) FROM sys.foreign_keys");
                s.Count(conn, "procedures", "SELECT COUNT(*) FROM sys.objects WHERE type_desc = 'SQL_STORED_PROCEDURE'");
                // Row counts for a fixed set of ticket, history and setup tables. Each query
                // checks INFORMATION_SCHEMA for the table first. If the statement still fails,
                // Count leaves the key out.
                foreach (string t in new[] { "TKT_HDR", "TKT_WRKGRP", "TKT_NOTES", "TKT_SCHED", "TKT_SCHEDULER", "HIS_TKT_HDR", "Setup_Bay" })
                    s.Count(conn, t + " rows", "SELECT CASE WHEN EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '" + t + "') THEN (SELECT COUNT(*) FROM [" + t + "]) ELSE 0 END");
            }
            return s;
        }

        void Count(SqlConnection conn, string what, string sql)
        {
            try
            {
                // Any SqlException leaves Counts without this key, which Diff then shows as "?".
                // Other exceptions reach the caller.
                using (SqlCommand cmd = new SqlCommand(sql, conn)) Counts[what] = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (SqlException) { }
        }

        public string Diff(Snapshot after)
        {
            // Existence is checked before counts. A database that appeared prints "created", one
            // that vanished prints "gone", and one absent both times prints "does not exist".
            if (Exists != after.Exists) return after.Exists ? "created" : "gone";
            if (!after.Exists) return "does not exist";
            List<string> changes = new List<string>();
            // Only keys of the later snapshot are compared, so a count that can no longer be read
            // drops out unreported. Example: tables 40 then 42, with procedures readable only
            // afterwards, gives "tables 40 -> 42, procedures ? -> 12".
            foreach (KeyValuePair<string, long> kv in after.Counts)
            {
                long old;
                if (!Counts.TryGetValue(kv.Key, out old) || old != kv.Value) changes.Add(kv.Key + " " + (Counts.ContainsKey(kv.Key) ? old.ToString() : "?") + " -> " + kv.Value);
            }
            return changes.Count == 0 ? "nothing changed" : string.Join(", ", changes);
        }
    }
}
