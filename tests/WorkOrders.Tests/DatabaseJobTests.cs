/*
 * Integration tests that run the clsDBcreate jobs against a SQL Server instance named by
 * environment variables. The class fixture rebuilds a live and a history database once, and every
 * test shares them. Each test gets its job object through Interaction.CreateObject by ProgId and
 * then an initialize call, as the front end does. Results are checked with raw SQL through the
 * fixture helpers, which log in with clsBaseDB's msDBuser and msDBpass. Tests remove the tickets
 * they add, and several delete their ticket numbers first. Tests that use their own databases drop
 * them before starting.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // The database jobs of clsDBcreate as the front end runs them (class made by ProgId, Database_Initialize, job),
    // against the SQL Server stand-in that test.sh starts (stubs/SqlServer); SQLSTANDIN_SERVER and
    // SQLSTANDIN_INSTANCE name it as computer\instance.
    public class DatabaseJobFixture
    {
        public static readonly string Computer = Environment.GetEnvironmentVariable("SQLSTANDIN_SERVER") ?? "127.0.0.1";
        public static readonly string Instance = Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") ?? "SQLEXPRESS";
        public const string Live = "WoJobLive", His = "WoJobHis";

        // A live database made by the create job, upgraded and indexed, and a history database made by the create
        // job and upgraded, as the upgrade job does: what every other job works on.
        public DatabaseJobFixture()
        {
            // Dropping both first means the create job really runs, rather than finding databases
            // left by an earlier run.
            DropIfThere(Live);
            DropIfThere(His);
            // The live database is opened with His as its history database. The history database
            // is later opened as both.
            clsDBcreate loDb = Open(Live, His);
            // The order is create, then schema upgrade, then indexes. The history database gets
            // create and upgrade but no createIndexes.
            loDb.dbCreateIfNotExist();
            loDb.UpdateDBSchema();
            loDb.createIndexes();
            Open(His, His).dbCreateIfNotExist();
            Open(His, His).UpdateDBSchema();
        }

        public static clsDBcreate Open(string xsDb, string xsHis)
        {
            // Database_Initialize takes the instance, database, computer and history database in
            // that order.
            clsDBcreate loDb = (clsDBcreate)Interaction.CreateObject("WorkOrders.clsDBcreate");
            loDb.Database_Initialize(Instance, xsDb, Computer, xsHis);
            return loDb;
        }

        public static string Conn(string xsDb)
        {
            clsBaseDB loBase = new clsBaseDB();
            // The data source is written as computer\instance, with the SQL login taken from a new
            // clsBaseDB's fields.
            return "Data Source=" + Computer + "\\" + Instance + ";Initial Catalog=" + xsDb + ";User id=" + loBase.msDBuser + ";Password=" + loBase.msDBpass + ";";
        }

        public static void Exec(string xsDb, string xsSql)
        {
            using (SqlConnection conn = new SqlConnection(Conn(xsDb)))
            using (SqlCommand cmd = new SqlCommand(xsSql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string xsDb, string xsSql)
        {
            using (SqlConnection conn = new SqlConnection(Conn(xsDb)))
            using (SqlCommand cmd = new SqlCommand(xsSql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Count(string xsDb, string xsSql) { return Convert.ToInt32(Scalar(xsDb, xsSql)); }

        public static void DropIfThere(string xsDb)
        {
            // This runs on master, since SQL Server refuses to drop a database that the connection
            // itself is using. IF EXISTS makes it do nothing when the database is absent.
            Exec("master", "IF EXISTS (SELECT * FROM sys.databases WHERE name = '" + xsDb + "') DROP DATABASE [" + xsDb + "]");
        }

        // Tables, columns, keys and indexes of a database, to see whether a job changed its schema.
        public static string Schema(string xsDb)
        {
            List<string> laItems = new List<string>();
            using (SqlConnection conn = new SqlConnection(Conn(xsDb)))
            {
                conn.Open();
                foreach (string lsSql in new[] {
                    "SELECT TABLE_NAME + '.' + COLUMN_NAME + ':' + DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS",
                    "SELECT name FROM sys.indexes WHERE name IS NOT NULL",
                    "SELECT name FROM sys.foreign_keys" })
                    using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                    using (SqlDataReader rd = cmd.ExecuteReader())
                        while (rd.Read()) laItems.Add(rd.GetString(0).ToUpperInvariant());
            }
            // Upper-casing and an ordinal sort make two snapshots equal whatever the catalog order
            // or case. Indexes and foreign keys are compared by name only.
            laItems.Sort(StringComparer.Ordinal);
            return string.Join("\n", laItems);
        }

        public static void AddTicket(string xsDb, string xsWoNum, string xsStatus)
        {
            // Only the ticket number and status vary. The customer id is 7, the company is 1, and
            // the status PAIDCASH is what the paid-ticket tests use.
            Exec(xsDb, "INSERT INTO TKT_HDR (WONUM, CUS_ID, CUS_NAME, STATUS_TEXT, CO_NUM, TKT_LAST_UPDATE) VALUES ('" + xsWoNum + "', 7, 'Jane Smith', '" + xsStatus + "', 1, '2024-01-05')");
        }
    }

    public class DatabaseJobTests : IClassFixture<DatabaseJobFixture>
    {
        private const string Live = DatabaseJobFixture.Live, His = DatabaseJobFixture.His;
        /// <summary>
        /// A new job object on the shared databases for each call, so no test reuses another's
        /// object.
        /// </summary>
        private static clsDBcreate Db() { return DatabaseJobFixture.Open(Live, His); }
        private static string Work(string xsName)
        {
            // Each test's work folder under the temp path is wiped and recreated, so files from
            // earlier runs can't change what a job finds.
            string lsDir = Path.Combine(Path.GetTempPath(), "WoJobTests", xsName);
            if (Directory.Exists(lsDir)) Directory.Delete(lsDir, true);
            Directory.CreateDirectory(lsDir);
            return lsDir;
        }

        [Fact]
        public void CreateMakesTheBaseTablesOnceAndLeavesAnExistingDatabaseAlone()
        {
            const string lsDb = "WoJobCreate";
            DatabaseJobFixture.DropIfThere(lsDb);
            clsDBcreate loDb = DatabaseJobFixture.Open(lsDb, His);
            // Before the create job the database is absent, and after it the database exists.
            Assert.False(loDb.DbExists(lsDb));
            loDb.dbCreateIfNotExist();
            Assert.True(loDb.DbExists(lsDb));
            DatabaseJobFixture.AddTicket(lsDb, "0000000001", "OPEN");
            // A second create job must leave the existing database alone, so the one ticket added
            // in between is still there.
            loDb.dbCreateIfNotExist();
            Assert.Equal(1, DatabaseJobFixture.Count(lsDb, "SELECT COUNT(*) FROM TKT_HDR"));
            // DeleteDemoDB drops the database again, so the next run starts without it.
            loDb.DeleteDemoDB(lsDb);
            Assert.False(loDb.DbExists(lsDb));
        }

        [Fact]
        public void LoginAndCatalogDatabasesAreCreatedWithTheirScripts()
        {
            clsDBcreate loDb = Db();
            // Both databases are dropped so that CreateLoginDB and CreateSecCatDB build them from
            // scratch.
            DatabaseJobFixture.DropIfThere("BMLogin");
            DatabaseJobFixture.DropIfThere("SEC_Catalog");
            loDb.CreateLoginDB();
            loDb.UpdateBMLoginDB();
            DatabaseJobFixture.Exec("BMLogin", "INSERT INTO USERS (USERNAME, PASSWORD, ViewAllTkts) VALUES ('tech1', 'pw', 1)");
            Assert.Equal(1, DatabaseJobFixture.Count("BMLogin", "SELECT COUNT(*) FROM USERS"));
            loDb.CreateSecCatDB();
            // The catalog script itself supplies five PartGroups rows.
            Assert.Equal(5, DatabaseJobFixture.Count("SEC_Catalog", "SELECT COUNT(*) FROM PartGroups"));
        }

        [Fact]
        public void UpgradeAndIndexesRebuildOldKeysAndOtherwiseChangeNothing()
        {
            clsDBcreate loDb = Db();
            // This snapshot is what the upgrade and index jobs must restore exactly after the old
            // key names and the dropped table below.
            string lsBefore = DatabaseJobFixture.Schema(Live);
            // Keys under the names older databases carry.
            DatabaseJobFixture.Exec(Live, "ALTER TABLE [RECOMMENDATIONS] DROP CONSTRAINT [RecommendationByCompany]; ALTER TABLE [RECOMMENDATIONS] ADD CONSTRAINT [PK_RECOMMENDATIONS] PRIMARY KEY ([CO_NUM], [RECOMMENDATION])");
            DatabaseJobFixture.Exec(Live, "ALTER TABLE [TAX_TBL] DROP CONSTRAINT [PK_TaxTblID]; ALTER TABLE [TAX_TBL] ADD CONSTRAINT [PK_TaxTable] PRIMARY KEY ([TAX_TABLE_ID])");
            // A database from before the customer phone table.
            DatabaseJobFixture.Exec(Live, "DROP TABLE [CUS_PHN]");
            loDb.UpdateDBSchema();
            loDb.createIndexes();
            // Equal snapshots mean the jobs recreated CUS_PHN and renamed the keys, with no other
            // table, column, index or key changed.
            Assert.Equal(lsBefore, DatabaseJobFixture.Schema(Live));
            Assert.True(loDb.TableExists("TKT_SCHEDULER"));
            Assert.True(loDb.FKExists("FK_TKT_NOTES_TKT_HDR", "TKT_NOTES"));
            // PKExists and IndexExists take an open connection, here made from msNewConn.
            using (SqlConnection conn = new SqlConnection(loDb.msNewConn))
            {
                conn.Open();
                Assert.True(loDb.PKExists(conn, "RecommendationByCompany"));
                Assert.False(loDb.PKExists(conn, "PK_RECOMMENDATIONS"));
                Assert.True(loDb.PKExists(conn, "PK_TaxTblID"));
                Assert.False(loDb.PKExists(conn, "PK_TaxTable"));
                Assert.True(loDb.IndexExists(conn, "IX_TKT_HDR_VehID"));
                Assert.False(loDb.IndexExists(conn, "IX_NO_SUCH_INDEX"));
            }
        }

        [Fact]
        public void StoredProceduresAreCreatedThenAltered()
        {
            clsDBcreate loDb = Db();
            loDb.CreateSPs();
            // Running the job twice checks that existing procedures are altered rather than
            // failing on create.
            loDb.CreateSPs();
            Assert.True(loDb.StoredProcedureExists(new AlveVexEntities(loDb.msConnectionStr), "BackupDatabase"));
            Assert.True(loDb.StoredProcedureExists(new AlveVexEntities(loDb.msConnectionStr), "HIS_BackupDatabase"));
            // RestoreDatabase is not found through the live database's entities, yet exactly one
            // exists in master.
            Assert.False(loDb.StoredProcedureExists(new AlveVexEntities(loDb.msConnectionStr), "RestoreDatabase"));
            Assert.Equal(1, DatabaseJobFixture.Count("master", "SELECT COUNT(*) FROM sys.objects WHERE type_desc = 'SQL_STORED_PROCEDURE' AND name = 'RestoreDatabase'"));
        }

        [Fact]
        public void BackupAndRestoreBringBackTheSavedRows()
        {
            const string lsDb = "WoJobBackup";
            DatabaseJobFixture.DropIfThere(lsDb);
            clsDBcreate loDb = DatabaseJobFixture.Open(lsDb, His);
            loDb.dbCreateIfNotExist();
            DatabaseJobFixture.AddTicket(lsDb, "0000000101", "OPEN");
            string lsFile = Path.Combine(Work("backup"), lsDb + ".bak");
            // The backup holds only ticket 101. Ticket 102 is added after it, and the restore must
            // discard it.
            loDb.backupDataBase(lsFile);
            DatabaseJobFixture.AddTicket(lsDb, "0000000102", "OPEN");
            loDb.RestoreDataBase(lsFile);
            // Scalar reads the first row only. The count after the second restore checks there is
            // a single row.
            Assert.Equal(new[] { "0000000101" }, new[] { (string)DatabaseJobFixture.Scalar(lsDb, "SELECT WONUM FROM TKT_HDR") });

            DatabaseJobFixture.AddTicket(lsDb, "0000000103", "OPEN");
            clsDBcreate loRemote = (clsDBcreate)Interaction.CreateObject("WorkOrders.clsDBcreate");
            // RemoteConn_Initialize takes the full server\instance, the database, the user and the
            // password.
            loRemote.RemoteConn_Initialize(DatabaseJobFixture.Computer + "\\" + DatabaseJobFixture.Instance, lsDb, loDb.msDBuser, loDb.msDBpass);
            // This restores the same file with its files moved into a new folder, which removes
            // ticket 103 again.
            loRemote.RestoreWithMove(lsFile, Work("moved"));
            Assert.Equal(1, DatabaseJobFixture.Count(lsDb, "SELECT COUNT(*) FROM TKT_HDR"));
            loDb.DeleteDemoDB(lsDb);
        }

        [Fact]
        public void RestoreOfAMissingBackupFailsAndLeavesTheDatabaseUsable()
        {
            clsDBcreate loDb = Db();
            string lsMissing = Path.Combine(Work("missing"), "none.bak");
            // A backup file that isn't there raises SqlException from both restore paths.
            Assert.Throws<SqlException>(() => loDb.RestoreHistoryDB(lsMissing));
            clsDBcreate loRemote = (clsDBcreate)Interaction.CreateObject("WorkOrders.clsDBcreate");
            loRemote.RemoteConn_Initialize(DatabaseJobFixture.Computer + "\\" + DatabaseJobFixture.Instance, His, loDb.msDBuser, loDb.msDBpass);
            Assert.Throws<SqlException>(() => loRemote.RestoreWithMove(lsMissing, Work("missing2")));
            // After the failed restores, the history database still exists and a table check still
            // succeeds.
            Assert.True(loDb.DbExists(His));
            Assert.True(loDb.TableExists("TKT_HDR"));
        }

        [Fact]
        public void ReseedSetsTheNextIdentity()
        {
            clsDBcreate loDb = Db();
            // Deleting first lets the test rerun after a failed run left this ticket behind.
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000201'");
            DatabaseJobFixture.AddTicket(Live, "0000000201", "OPEN");
            loDb.reseedTable("TKT_NOTES", 1000);
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_NOTES (WONUM, NOTE) VALUES ('0000000201', 'first')");
            // After reseeding to 1000, the next note gets NOTE_ID 1001. MAX holds only while no
            // higher NOTE_ID is left in the table.
            Assert.Equal(1001, DatabaseJobFixture.Count(Live, "SELECT MAX(NOTE_ID) FROM TKT_NOTES"));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000201'");
        }

        [Fact]
        public void OfflineDatabaseIsBroughtBackOnline()
        {
            clsDBcreate loDb = Db();
            loDb.DisableAutoClose();
            clsBaseDB loMaster = (clsBaseDB)Interaction.CreateObject("WorkOrders.clsBaseDB");
            loMaster.RemoteConn_Initialize(DatabaseJobFixture.Computer + "\\" + DatabaseJobFixture.Instance, "master", loDb.msDBuser, loDb.msDBpass);
            // The history database is taken offline through a connection to master, using
            // clsBaseDB's ExecuteSQL.
            loMaster.ExecuteSQL("ALTER DATABASE [" + His + "] SET OFFLINE WITH ROLLBACK IMMEDIATE");
            // Clearing the pools discards pooled connections to the database, so the next query
            // opens a new one and sees its real state.
            SqlConnection.ClearAllPools();
            Assert.ThrowsAny<SqlException>(() => DatabaseJobFixture.Count(His, "SELECT COUNT(*) FROM TKT_HDR"));
            // BringOnline is called on an object opened on the history database.
            DatabaseJobFixture.Open(His, His).BringOnline();
            SqlConnection.ClearAllPools();
            // The WHERE matches no row. Getting 0 only shows the query runs once the database is
            // back online.
            Assert.Equal(0, DatabaseJobFixture.Count(His, "SELECT COUNT(*) FROM TKT_HDR WHERE WONUM = 'x'"));
        }

        [Fact]
        public void PaidTicketsMoveToHistoryWithTheirRowsAndOpenOnesStay()
        {
            clsDBcreate loDb = Db();
            // One paid ticket has a row in each child table, and one open ticket must not move.
            DatabaseJobFixture.AddTicket(Live, "0000000301", "PAIDCASH");
            DatabaseJobFixture.AddTicket(Live, "0000000302", "OPEN");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_NOTES (WONUM, NOTE) VALUES ('0000000301', 'brakes done')");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_SCHED (WONUM, SCHED_HRS_WRKD, DROPOFF_NOTE) VALUES ('0000000301', 2.5, 'keys in box')");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_TOTALS (WONUM, TOT_AMT_DUE) VALUES ('0000000301', 125.40)");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_WRKGRP (WONUM, MST_NAM, TICKET_WRKGRP_ID, WRKGRP_SUB_ID) VALUES ('0000000301', 'BRAKES', 1, 0)");
            // GRP_ID is generated on insert, so it is read back to link the part to its group.
            int liGrp = DatabaseJobFixture.Count(Live, "SELECT GRP_ID FROM TKT_WRKGRP WHERE WONUM = '0000000301'");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_WRKGRP_PARTS (WONUM, GRP_ID, PART_INDEX, ITM_NO, QTY) VALUES ('0000000301', " + liGrp + ", 1, 'PAD-1', 2)");

            // MovePaidToHIS is given the work folder, and it moves the paid ticket, not the open
            // one.
            loDb.MovePaidToHIS(Work("paid"));

            // The paid ticket and its notes and parts are gone from live. The open ticket stays,
            // and history holds the same values.
            Assert.Equal(0, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_HDR WHERE WONUM = '0000000301'"));
            Assert.Equal(0, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_NOTES WHERE WONUM = '0000000301'"));
            Assert.Equal(0, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_WRKGRP_PARTS WHERE WONUM = '0000000301'"));
            Assert.Equal(1, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_HDR WHERE WONUM = '0000000302'"));
            Assert.Equal("Jane Smith", DatabaseJobFixture.Scalar(His, "SELECT CUS_NAME FROM TKT_HDR WHERE WONUM = '0000000301'"));
            Assert.Equal("brakes done", DatabaseJobFixture.Scalar(His, "SELECT NOTE FROM TKT_NOTES WHERE WONUM = '0000000301'"));
            Assert.Equal("keys in box", DatabaseJobFixture.Scalar(His, "SELECT DROPOFF_NOTE FROM TKT_SCHED WHERE WONUM = '0000000301'"));
            Assert.Equal(125.40m, Convert.ToDecimal(DatabaseJobFixture.Scalar(His, "SELECT TOT_AMT_DUE FROM TKT_TOTALS WHERE WONUM = '0000000301'")));
            Assert.Equal("PAD-1", DatabaseJobFixture.Scalar(His, "SELECT p.ITM_NO FROM TKT_WRKGRP_PARTS p JOIN TKT_WRKGRP g ON g.GRP_ID = p.GRP_ID WHERE g.WONUM = '0000000301'"));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000302'");

            // A note that history refuses keeps the live ticket, and the caller is told.
            DatabaseJobFixture.AddTicket(Live, "0000000303", "PAIDCASH");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_NOTES (WONUM, NOTE) VALUES ('0000000303', 'refused')");
            // The check constraint makes history reject this note, so the move fails partway.
            DatabaseJobFixture.Exec(His, "ALTER TABLE [TKT_NOTES] ADD CONSTRAINT [CK_TEST_NOTE] CHECK ([NOTE] <> 'refused')");
            try
            {
                Assert.ThrowsAny<SqlException>(() => loDb.MoveTktToHis("0000000303"));
            }
            finally
            {
                // Dropping the constraint in finally keeps history usable for other tests even
                // when the assertion fails.
                DatabaseJobFixture.Exec(His, "ALTER TABLE [TKT_NOTES] DROP CONSTRAINT [CK_TEST_NOTE]");
            }
            // The live note is still there, so a failed history insert leaves the live rows in
            // place.
            Assert.Equal("refused", DatabaseJobFixture.Scalar(Live, "SELECT NOTE FROM TKT_NOTES WHERE WONUM = '0000000303'"));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000303'");
        }

        [Fact]
        public void HistoryTicketFixRenumbersOnlyThe92To99Tickets()
        {
            DatabaseJobFixture.AddTicket(Live, "0000000601", "OPEN");
            DatabaseJobFixture.AddTicket(Live, "0200000602", "OPEN");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_NOTES (WONUM, NOTE) VALUES ('0200000602', 'history')");
            // The extra key from TKT_PAYMENTS to TKT_TOTALS is in place during FixSuperiorHis and
            // dropped right after.
            DatabaseJobFixture.Exec(Live, "ALTER TABLE [TKT_PAYMENTS] ADD CONSTRAINT [FK_TKT_PAYMENTS_TKT_TOTALS] FOREIGN KEY ([WONUM]) REFERENCES [TKT_TOTALS] ([WONUM])");
            TKT_HDR_Wrapper loHdr = (TKT_HDR_Wrapper)Interaction.CreateObject("WorkOrders.TKT_HDR_Wrapper");
            // This wrapper is initialized with the instance, database and computer only, with no
            // history database.
            loHdr.TKT_HDR_Wrapper_Initialize(DatabaseJobFixture.Instance, Live, DatabaseJobFixture.Computer);

            loHdr.FixSuperiorHis();

            DatabaseJobFixture.Exec(Live, "ALTER TABLE [TKT_PAYMENTS] DROP CONSTRAINT [FK_TKT_PAYMENTS_TKT_TOTALS]");
            // The 00-prefixed ticket keeps its number. The 02-prefixed one becomes 92, and its
            // note follows it.
            Assert.Equal(1, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_HDR WHERE WONUM = '0000000601'"));
            Assert.Equal("history", DatabaseJobFixture.Scalar(Live, "SELECT NOTE FROM TKT_NOTES WHERE WONUM = '9200000602'"));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM IN ('0000000601', '9200000602')");
        }

        [Fact]
        public void CustomFormsMoveToTheHistoryFolderWithOrWithoutTheirControls()
        {
            clsDBcreate loDb = Db();
            string lsDir = Work("forms");
            DatabaseJobFixture.AddTicket(Live, "0000000701", "PAIDCASH");
            // Two *FORM groups name their .frm files in MST_DSC. Only Damage gets a .cfrm controls
            // file.
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_WRKGRP (WONUM, MST_NAM, MST_DSC, TICKET_WRKGRP_ID, WRKGRP_SUB_ID) VALUES ('0000000701', '*FORM', 'Inspection.frm', 1, 0)");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_WRKGRP (WONUM, MST_NAM, MST_DSC, TICKET_WRKGRP_ID, WRKGRP_SUB_ID) VALUES ('0000000701', '*FORM', 'Damage.frm', 2, 0)");
            using (System.Drawing.Bitmap loImg = new System.Drawing.Bitmap(2, 2))
                foreach (string lsForm in new[] { "Inspection", "Damage" })
                    loImg.Save(Path.Combine(lsDir, "00000701." + lsForm + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(lsDir, "00000701.Damage.cfrm"), "controls");

            loDb.MoveCustomFormToHis(lsDir, "0000000701");

            // Both images and the single controls file end up in HIS\FORMS. The Inspection form
            // moves without controls.
            Assert.Equal(new[] { "00000701.Damage.cfrm", "00000701.Damage.jpg", "00000701.Inspection.jpg" },
                Directory.GetFiles(Path.Combine(lsDir, "HIS", "FORMS")).Select(Path.GetFileName).OrderBy(n => n).ToArray());

            // The ticket follows, as MovePaidToHIS moves it, with a form image saved in the live database;
            // its groups get new ids in history, and the form images follow them with their pictures.
            TKT_WRKGRP_FORMIMG_Wrapper loForm = new TKT_WRKGRP_FORMIMG_Wrapper();
            loForm.TKT_WRKGRP_FORMIMG_Wrapper_Initialize(DatabaseJobFixture.Instance, Live, DatabaseJobFixture.Computer, lsDir);
            loForm.New(); loForm.WoNum = "0000000701"; loForm.Name = "Inspection"; loForm.ImgPath = Path.Combine(lsDir, "HIS", "FORMS", "00000701.Inspection.jpg");
            // The saved form image belongs to the ticket's lowest GRP_ID and points at the image
            // already moved.
            loForm.GrpID = DatabaseJobFixture.Count(Live, "SELECT MIN(GRP_ID) FROM TKT_WRKGRP WHERE WONUM = '0000000701'");
            loForm.Save();
            // Reseeding history's TKT_WRKGRP to 5000 makes the group ids there differ from the
            // live ones.
            DatabaseJobFixture.Exec(His, "DBCC CHECKIDENT ('TKT_WRKGRP', RESEED, 5000)");
            loDb.MoveTktToHis("0000000701");
            // Three form-image rows in history must carry a picture and a GrpID that matches one
            // of the ticket's history groups.
            Assert.Equal(3, DatabaseJobFixture.Count(His, "SELECT COUNT(*) FROM TKT_WRKGRP_FORMIMG f JOIN TKT_WRKGRP g ON g.GRP_ID = f.GrpID AND g.WONUM = f.WoNum WHERE f.WoNum = '0000000701' AND f.FormImg IS NOT NULL"));
            DatabaseJobFixture.Exec(His, "DELETE FROM TKT_HDR WHERE WONUM = '0000000701'");
        }

        [Fact]
        public void CleanupRemovesOldAndOrphanTicketFiles()
        {
            clsDBcreate loDb = Db();
            string lsDir = Work("cleanup");
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000401'");
            DatabaseJobFixture.AddTicket(Live, "0000000401", "OPEN");
            // 401.tsb is kept while ticket 0000000401 exists. Both 402 files have no ticket.
            // 403.tsb has no ticket and is also four months old.
            File.WriteAllText(Path.Combine(lsDir, "401.tsb"), "kept");
            File.WriteAllText(Path.Combine(lsDir, "402.tsb"), "no ticket");
            File.WriteAllText(Path.Combine(lsDir, "402.LOF"), "no ticket");
            File.WriteAllText(Path.Combine(lsDir, "403.tsb"), "old");
            File.SetLastWriteTime(Path.Combine(lsDir, "403.tsb"), DateTime.Now.AddMonths(-4));
            Directory.CreateDirectory(Path.Combine(lsDir, "ONLN", "SENT"));
            File.WriteAllText(Path.Combine(lsDir, "ONLN", "SENT", "old.txt"), "old");
            // Files under ONLN\SENT that are four months old are removed as well.
            File.SetLastWriteTime(Path.Combine(lsDir, "ONLN", "SENT", "old.txt"), DateTime.Now.AddMonths(-4));

            loDb.CleanupFiles(lsDir);

            Assert.Equal(new[] { "401.tsb" }, Directory.GetFiles(lsDir).Select(Path.GetFileName).ToArray());
            Assert.Empty(Directory.GetFiles(Path.Combine(lsDir, "ONLN", "SENT")));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_HDR WHERE WONUM = '0000000401'");
        }

        [Fact]
        public void TemporaryHistoryBeforeTheCutoffIsRemoved()
        {
            clsDBcreate loDb = Db();
            // The temporary history table is emptied first, so only the two rows added here are
            // there to judge.
            DatabaseJobFixture.Exec(Live, "DELETE FROM HIS_TKT_HDR");
            using (AlveVexEntities loData = new AlveVexEntities(loDb.msConnectionStr))
            {
                // One row is four months old and one is current. CleanTempHistory must keep only
                // the current one.
                loData.HIS_TKT_HDR.Add(new HIS_TKT_HDR { WONUM = "0000000501", TKT_LAST_UPDATE = DateTime.Now.AddMonths(-4) });
                loData.HIS_TKT_HDR.Add(new HIS_TKT_HDR { WONUM = "0000000502", TKT_LAST_UPDATE = DateTime.Now });
                loData.SaveChanges();
            }
            loDb.CleanTempHistory();
            Assert.Equal("0000000502", DatabaseJobFixture.Scalar(Live, "SELECT WONUM FROM HIS_TKT_HDR"));
            Assert.Equal(1, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM HIS_TKT_HDR"));
        }

        [Fact]
        public void ScheduledJobsConvertToTheSchedulerAndBack()
        {
            clsDBcreate loDb = Db();
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_SCHEDULER; DELETE FROM TKT_HDR WHERE WONUM IN ('0000000601', '0000000602')");
            DatabaseJobFixture.AddTicket(Live, "0000000601", "OPEN");
            // Only 0000000601 has drop-off and pick-up times. 0000000602 has a note but no time.
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_SCHED (WONUM, SCHED_DROPOFF_TIME, SCHED_PICKUP_TIME, SCHED_HRS_WRKD, DROPOFF_NOTE) VALUES ('0000000601', '2024-03-04', '2024-03-04', 1.5, 'morning')");
            DatabaseJobFixture.AddTicket(Live, "0000000602", "OPEN");
            DatabaseJobFixture.Exec(Live, "INSERT INTO TKT_SCHED (WONUM, DROPOFF_NOTE) VALUES ('0000000602', 'no time yet')");

            // Only the timed job becomes a scheduler row. It starts at 8:00 on its drop-off date
            // in the bay described as "Bay 1".
            loDb.ConvertSchedJobs();

            Assert.Equal(1, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_SCHEDULER WHERE WO_NUM = '0000000601'"));
            Assert.Equal(0, DatabaseJobFixture.Count(Live, "SELECT COUNT(*) FROM TKT_SCHEDULER WHERE WO_NUM = '0000000602'"));
            Assert.Equal(new DateTime(2024, 3, 4, 8, 0, 0), (DateTime)DatabaseJobFixture.Scalar(Live, "SELECT SchedStart FROM TKT_SCHEDULER WHERE WO_NUM = '0000000601'"));
            Assert.Equal("Bay 1", DatabaseJobFixture.Scalar(Live, "SELECT b.Descr FROM TKT_SCHEDULER s JOIN Setup_Bay b ON b.BayID = s.BayID WHERE s.WO_NUM = '0000000601'"));

            DatabaseJobFixture.Exec(Live, "UPDATE TKT_SCHEDULER SET Note = 'moved' WHERE WO_NUM = '0000000601'");
            // ConvertSchedBack copies a note edited in the scheduler back to the job's
            // DROPOFF_NOTE.
            loDb.ConvertSchedBack();
            Assert.Equal("moved", DatabaseJobFixture.Scalar(Live, "SELECT DROPOFF_NOTE FROM TKT_SCHED WHERE WONUM = '0000000601'"));
            DatabaseJobFixture.Exec(Live, "DELETE FROM TKT_SCHEDULER; DELETE FROM TKT_HDR WHERE WONUM IN ('0000000601', '0000000602')");
        }
    }
}
