/*
 * Backs up, restores and maintains the application's SQL Server databases: the live catalog named
 * by msDataBase and the history catalog named by msHisDB. Backup and restore send plain T-SQL
 * through SqlCommand on msNewConn or msMasterConn. The database name is put into the text in
 * brackets, while file paths go in as parameters. The restore methods switch the target to single
 * user, restore with REPLACE and switch it back to multi user. CreateSPs uses
 * StoredProcedureExists to choose CREATE or ALTER for each backup and restore procedure, and the
 * Exists helpers answer yes or no from the system catalogs. The upgrade routines copy schedule
 * rows between TKT_SCHED and TKT_SCHEDULER through wrapper classes, hand matching form images to
 * MoveCustomFormToHis and change database options.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using AutoMapper;
using System.Data.Entity; 
using Microsoft.Win32;
using System.Security.Cryptography;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        #region Save and storedprocs

        /// <summary>
        /// Deletes old rows from HIS_TKT_HDR through the ALVEVEX model. The HISTORY_FULL
        /// context, the AutoMapper map and the TKT_HDR instance are created here but not used by
        /// the delete.
        /// </summary>
        public void CleanTempHistory()
        {
            //Remove history tickets last updated on or before the 20th of two months ago

            string sServerInstance = msComputerName + "\\" + msServerInstance;
            // An Entity Framework connection string: metadata for the WorkOrdersModel resources,
            // then a SQL Server provider string for computer\instance and the msDataBase catalog
            // with the class's SQL login.
            string sConnection = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + sServerInstance
                + @";initial catalog=" + msDataBase + ";user id=" + msDBuser + ";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework """;
            // The same string as sConnection, but with msHisDB as the initial catalog.
            string sHistConn = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + sServerInstance
                + @";initial catalog=" + msHisDB + ";user id=" + msDBuser + ";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework """;

            // The delete below goes through this context, so the HIS_TKT_HDR rows removed are the
            // ones in the msDataBase catalog.
            AlveVexEntities data = new AlveVexEntities(sConnection);
            TKT_HDR h = new TKT_HDR();
            // Mapper.Initialize sets AutoMapper's static, process-wide configuration, so any maps
            // configured earlier through the static Mapper are replaced by this single map.
            Mapper.Initialize(cfg => cfg.CreateMap<HIS_TKT_HDR, TKT_HDR>());

            // Only the month and year of this date are used, so the day AddMonths picks does not
            // matter. Example: a run on 31 December 2024 gives 31 October 2024, and only "10" and
            // "2024" are kept.
            DateTime dtBase = DateTime.Now.AddMonths(-2);
            string sMonth = dtBase.ToString("MM", ci);

            // The year comes from the same shifted date, so a January run crosses into the
            // previous year. Example: January 2025 gives "11/20/2024".
            string sYear = dtBase.ToString("yyyy", ci);


            // Builds the cutoff as month/20/year and parses it month first (ci). Example: run in
            // May 2024 gives "03/20/2024", 20 March 2024.
            string sRequestedDate = sMonth + "/20/" + sYear;
            DateTime active_date = DateTime.Parse(sRequestedDate, ci);


            // The query is deferred and runs at ToList below. The cutoff has no time part, so it
            // is midnight at the start of the 20th, and a row updated later that day is kept.
            var stickets = from c in data.HIS_TKT_HDR
                            where c.TKT_LAST_UPDATE <= active_date
                           select c;



            AlveVexEntities hArch = new AlveVexEntities(sHistConn);


            // Each ticket is removed and saved one at a time, so a failure partway leaves the
            // earlier deletions committed. The rows are read in full first, so no reader is open
            // while SaveChanges runs.
            foreach (var st in stickets.ToList())
            {
                data.HIS_TKT_HDR.Remove(st);
                data.SaveChanges();
            }
        }

        /// <summary>
        /// Writes a full backup of msDataBase to the file xsPath through the msNewConn connection.
        /// </summary>
        public void backupDataBase(string xsPath)
        {

            using (SqlConnection con = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    // 1800 seconds is 30 minutes. A backup that takes longer ends with a timeout
                    // exception on the client.
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    // T-SQL cannot take a database name as a parameter, so the name is bracketed
                    // into the text while the path is a parameter. WITH INIT overwrites any backup
                    // sets already in the file, so the file holds only this one. Name sets the
                    // backup set's label.
                    cmd.CommandText = "BACKUP DATABASE [" + msDataBase + "] TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup_Live ', NOSKIP, NOFORMAT";
                    // The path is opened by the SQL Server service on the server machine, not by
                    // this client, so it must be valid and writable there.
                    cmd.Parameters.AddWithValue("BackupDir", xsPath);
                    con.Open();
                    cmd.ExecuteNonQuery();

                }
            }
        }

        /// <summary>
        /// Does the same as backupDataBase for msHisDB, with a different backup set label.
        /// </summary>
        public void backupHistoryDB(string xsPath)
        {
            using (SqlConnection con = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "BACKUP DATABASE [" + msHisDB + "] TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup_History ', NOSKIP, NOFORMAT";
                    cmd.Parameters.AddWithValue("BackupDir", xsPath);
                    con.Open();
                    cmd.ExecuteNonQuery();

                }
            }
        }

        /// <summary>
        /// Restores msDataBase from the backup file xsPath. It connects through msMasterConn
        /// because a database being restored cannot be the current database of the session doing
        /// the restore.
        /// </summary>
        public void RestoreDataBase(string xsPath)
        {
            using (SqlConnection con = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and rolls
                    // back their open transactions. REPLACE overwrites the existing database, FILE
                    // = 1 takes the first backup set in the file and STATS = 5 reports progress
                    // every 5 percent. With no MOVE, the files go to the paths recorded in the
                    // backup.
                    cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;"
                        + @"RESTORE DATABASE [" + msDataBase + "] FROM  DISK = @RestoDir WITH  FILE = 1,  NOUNLOAD,  REPLACE,  STATS = 5;"
                        + "ALTER DATABASE [" + msDataBase + "] SET MULTI_USER;";
                    cmd.Parameters.AddWithValue("RestoDir", xsPath);
                    con.Open();
                    cmd.ExecuteNonQuery();

                }
            }

        }

        /// <summary>
        /// Restores msDataBase from the backup xsCurrentPath and places its data and log files in
        /// the folder xsNewPath instead of the paths stored in the backup.
        /// </summary>
        public void RestoreWithMove(string xsCurrentPath, string xsNewPath)
        {
            // Example: xsNewPath "D:\Data" and msDataBase "Shop" give "D:\Data\Shop.mdf" and
            // "D:\Data\Shop_log.ldf".
            string sDataFile = Path.Combine(xsNewPath, msDataBase + ".mdf");
            string sLogFile = Path.Combine(xsNewPath, msDataBase + "_log.ldf");
            // Holds the restore's exception so it can be thrown only after the database is back in
            // multi user.
            Exception loRestoreErr = null;

            using (SqlConnection con = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;

                    // The connection is opened once, and the three commands below run one after
                    // another on it through the same SqlCommand.
                    con.Open();
                    try
                    {

                        // Each of the three steps is wrapped on its own, so a failed restore still
                        // runs SET MULTI_USER; the restore's own error is then thrown to the caller.
                        cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e) { }
                    try
                    {

                        // MOVE needs the logical file names from the backup; they are assumed to
                        // be the database name and name + "_log". A backup with other logical
                        // names fails here.
                        cmd.CommandText = "RESTORE DATABASE [" + msDataBase + "] FROM  DISK = @RestoDir WITH "
                       + "FILE = 1, MOVE @DB TO @NewDirDb, MOVE @Log TO @NewDirLog, NOUNLOAD,  REPLACE,  STATS = 5;";
                        // Parameters are added only at this step. The MULTI_USER command that
                        // follows reuses cmd and still carries them, but its text refers to none
                        // of them.
                        cmd.Parameters.AddWithValue("RestoDir", xsCurrentPath);
                        cmd.Parameters.AddWithValue("NewDirDb", sDataFile);
                        cmd.Parameters.AddWithValue("NewDirLOG", sLogFile);
                        cmd.Parameters.AddWithValue("Log", msDataBase + "_log");
                        cmd.Parameters.AddWithValue("DB", msDataBase);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e) { loRestoreErr = e; }
                    // This step runs whether or not the restore succeeded, and any error it raises
                    // is swallowed.
                    try
                    {
                        cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET MULTI_USER;";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e) { }
                }
            }
            // Throwing the stored exception with "throw loRestoreErr" restarts its stack trace at
            // this line.
            if (loRestoreErr != null) throw loRestoreErr;

        }

        /// <summary>
        /// Does what RestoreDataBase does, but for msHisDB, as one batch on the master connection.
        /// </summary>
        public void RestoreHistoryDB(string xsPath)
        {

            using (SqlConnection con = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "ALTER DATABASE [" + msHisDB + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;RESTORE DATABASE [" + msHisDB
                           + "] FROM  DISK = @RestoDir WITH  FILE = 1,  NOUNLOAD,  REPLACE,  STATS = 5;ALTER DATABASE [" + msHisDB + "] SET MULTI_USER;";
                    cmd.Parameters.AddWithValue("RestoDir", xsPath);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Drops the database named xsDBName through the master connection. DROP DATABASE fails
        /// while other sessions are using that database.
        /// </summary>
        public void DeleteDemoDB(string xsDBName)
        {
            using (SqlConnection con = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    // A null name becomes empty, and each "]" is doubled so the name stays one
                    // bracketed identifier. Example: "a]b" becomes "[a]]b]".
                    cmd.CommandText = "DROP DATABASE [" + (xsDBName ?? string.Empty).Replace("]", "]]") + "]";
                    con.Open();
                    cmd.ExecuteNonQuery();

                }
            }
        }

        /// <summary>
        /// Uses the same batch as RestoreDataBase on msDataBase, but with a 120-second timeout, so
        /// a restore that lasts more than two minutes ends with a timeout exception on the client.
        /// </summary>
        public void RestoreDataBaseDEMO(string xsPath)
        {
            using (SqlConnection con = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 120;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;"
                        + @"RESTORE DATABASE [" + msDataBase + "] FROM  DISK = @RestoDir WITH  FILE = 1,  NOUNLOAD,  REPLACE,  STATS = 5;"
                        + "ALTER DATABASE [" + msDataBase + "] SET MULTI_USER;";
                    cmd.Parameters.AddWithValue("RestoDir", xsPath);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Installs six stored procedures. The three backup procedures go into the catalog of
        /// msConnectionStr, and the three restore procedures go into master.
        /// </summary>
        public void CreateSPs()
        {
            string sql = null;
            AlveVexEntities data = new AlveVexEntities(msConnectionStr);

            bool proceExists = false;
            // The existence check picks CREATE or ALTER, so running this again replaces each
            // procedure body instead of failing because the procedure already exists.
            proceExists = StoredProcedureExists(data, "BackupDatabase");
            if (proceExists == false)
            {


                // The body names AlveVex directly, so the procedure backs up that database to
                // @BackupDir with INIT whichever catalog it is created in, and then sets that
                // database online.
                sql = "Create PROCEDURE BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                                           + "as BACKUP DATABASE AlveVex TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                                           + " alter database AlveVex set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                sql = "Alter PROCEDURE BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                           + "as BACKUP DATABASE AlveVex TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                           + " alter database AlveVex set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }


            proceExists = false;
            // Same as BackupDatabase, but the body is fixed to DEMO_AlveVex.
            proceExists = StoredProcedureExists(data, "DEMO_BackupDatabase");
            if (proceExists == false)
            {

                sql = "Create PROCEDURE DEMO_BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                                           + "as BACKUP DATABASE DEMO_AlveVex TO DISK = @BackupDir WITH INIT, Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                                           + " alter database DEMO_AlveVex set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                sql = "Alter PROCEDURE DEMO_BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                           + "as BACKUP DATABASE DEMO_AlveVex TO DISK = @BackupDir WITH INIT, Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                           + " alter database DEMO_AlveVex set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }

            // Same as BackupDatabase, but the body is fixed to HISTORY_FULL.
            proceExists = StoredProcedureExists(data, "HIS_BackupDatabase");
            if (proceExists == false)
            {

                sql = "Create PROCEDURE HIS_BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                                           + "as BACKUP DATABASE HISTORY_FULL TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                                           + " alter database HISTORY_FULL set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                sql = "Alter PROCEDURE HIS_BackupDatabase (@BackupDir varchar(400),@BackupType int = 0, @DBname varchar(50)) "
                            + "as BACKUP DATABASE HISTORY_FULL TO DISK = @BackupDir WITH INIT,Name = ' ACRBackup ', NOSKIP, NOFORMAT"
                            + " alter database HISTORY_FULL set online";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();
            }

            // Builds the same Entity Framework string for the same server and login, but with
            // master as the initial catalog.
            string sConnection1 = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + msComputerName + "\\" + msServerInstance
+ @";initial catalog=master;user id=" + msDBuser + ";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework """;

            // From here on the procedures are created in master, because RESTORE cannot run from a
            // session whose current database is the one being restored.
            data = new AlveVexEntities(sConnection1);


            proceExists = StoredProcedureExists(data, "RestoreDatabase");

            if (proceExists == false)
            {

                // @dataLocation is the folder of master's primary data file (database_id 1,
                // file_id 1): SUBSTRING keeps the characters before "master.mdf". Example:
                // "C:\SQL\DATA\master.mdf" has "master" at position 13, so 12 characters remain:
                // "C:\SQL\DATA\". AlveVex is then taken offline, rolling back other sessions, and
                // restored with its logical files AlveVex and AlveVex_Log moved into that folder.
                sql = " Create PROCEDURE RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                        "set @dataFile =  @dataLocation + 'AlveVex.mdf'; set @logFile = @dataLocation + 'AlveVex_Log.ldf' alter database AlveVex set offline with rollback immediate" +
                       " RESTORE DATABASE AlveVex from DISK = @RestoreDir" +
                       " WITH MOVE 'AlveVex' TO @dataFile, MOVE 'AlveVex_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                // Uses the same body as the CREATE branch, so an existing RestoreDatabase ends up
                // the same as a new one.
                sql = " Alter PROCEDURE RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                       "set @dataFile =  @dataLocation + 'AlveVex.mdf'; set @logFile = @dataLocation + 'AlveVex_Log.ldf' alter database AlveVex set offline with rollback immediate" +
                       " RESTORE DATABASE AlveVex from DISK = @RestoreDir" +
                       " WITH MOVE 'AlveVex' TO @dataFile, MOVE 'AlveVex_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";

                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }

            proceExists = StoredProcedureExists(data, "DEMO_RestoreDatabase");

            if (proceExists == false)
            {

                // Same as RestoreDatabase for DEMO_AlveVex, with logical files DEMO_AlveVex and
                // DEMO_AlveVex_Log in master's data folder.
                sql = " Create PROCEDURE DEMO_RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                        "set @dataFile =  @dataLocation + 'DEMO_AlveVex.mdf'; set @logFile = @dataLocation + 'DEMO_AlveVex_Log.ldf' alter database DEMO_AlveVex set offline with rollback immediate" +
                       " RESTORE DATABASE DEMO_AlveVex from DISK = @RestoreDir" +
                       " WITH MOVE 'DEMO_AlveVex' TO @dataFile, MOVE 'DEMO_AlveVex_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                sql = " Alter PROCEDURE DEMO_RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                       "set @dataFile =  @dataLocation + 'DEMO_AlveVex.mdf'; set @logFile = @dataLocation + 'DEMO_AlveVex_Log.ldf' alter database DEMO_AlveVex set offline with rollback immediate" +
                       " RESTORE DATABASE DEMO_AlveVex from DISK = @RestoreDir" +
                       " WITH MOVE 'DEMO_AlveVex' TO @dataFile, MOVE 'DEMO_AlveVex_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";

                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }

            proceExists = StoredProcedureExists(data, "HIS_RestoreDatabase");

            if (proceExists == false)
            {

                // Same as RestoreDatabase for HISTORY_FULL, with logical files HISTORY_FULL and
                // HISTORY_FULL_Log in master's data folder.
                sql = " Create PROCEDURE HIS_RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                        "set @dataFile =  @dataLocation + 'HISTORY_FULL.mdf'; set @logFile = @dataLocation + 'HISTORY_FULL_Log.ldf' alter database HISTORY_FULL set offline with rollback immediate" +
                       " RESTORE DATABASE HISTORY_FULL from DISK = @RestoreDir" +
                       " WITH MOVE 'HISTORY_FULL' TO @dataFile, MOVE 'HISTORY_FULL_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";
                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
            else
            {

                sql = " Alter PROCEDURE HIS_RestoreDatabase (@RestoreDir varchar(400),@RestoreType int = 0, @DBname varchar(50)) as " +
                       " declare @dataLocation varchar(400); declare @dataFile varchar(400);declare @logFile varchar(400) " +
                       " set @dataLocation = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                       "FROM master.sys.master_files " +
                       " WHERE database_id = 1 AND file_id = 1) " +
                       "set @dataFile =  @dataLocation + 'HISTORY_FULL.mdf'; set @logFile = @dataLocation + 'HISTORY_FULL_Log.ldf' alter database HISTORY_FULL set offline with rollback immediate" +
                       " RESTORE DATABASE HISTORY_FULL from DISK = @RestoreDir" +
                       " WITH MOVE 'HISTORY_FULL' TO @dataFile, MOVE 'HISTORY_FULL_Log' TO @logfile, REPLACE, FILE = 1, NOUNLOAD, STATS = 5;";

                data.Database.ExecuteSqlCommand(sql);
                data.SaveChanges();

            }
        }

        /// <summary>
        /// Resets the identity counter of xsTableName in the msConnectionStr catalog. For a table
        /// that has held rows, the next insert gets xiLastID plus the increment, for example 500
        /// gives 501 with an increment of 1.
        /// </summary>
        public void reseedTable(string xsTableName, int xiLastID)
        {
            string sql = "";
            AlveVexEntities data = new AlveVexEntities(msConnectionStr);

            // Single quotes in the name are doubled so it stays inside the string literal. A null
            // name becomes empty. xiLastID is an int, so its text holds only digits and perhaps a
            // minus sign.
            sql = "DBCC CHECKIDENT ('" + (xsTableName ?? string.Empty).Replace("'", "''") + "',RESEED," + xiLastID + ")";

            data.Database.ExecuteSqlCommand(sql);
            data.SaveChanges();
        }

        /// <summary>
        /// Runs on the caller's connection, which must already be open. sys.indexes names are
        /// unique only per table, so the same index name on any table in the current database
        /// counts as a match.
        /// </summary>
        public bool IndexExists(SqlConnection xoConn, string name)
        {
            int indexCount;
            using (var command = new SqlCommand())
            {
                command.Connection = xoConn;
                command.CommandText = "SELECT COUNT(*) FROM [sys].[indexes] WHERE [name] = @name";
                command.Parameters.AddWithValue("name", name ?? string.Empty);
                // COUNT(*) returns a SQL int, which comes back boxed as an int, so the cast holds.
                indexCount = (int)command.ExecuteScalar();
            }

            return indexCount > 0;
        }

        /// <summary>
        /// Runs on the caller's connection, which must already be open, and matches a primary key
        /// constraint by name in any schema of that connection's current database.
        /// </summary>
        public bool PKExists(SqlConnection conn, string idxName)
        {
            int indexCount = 0;

            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = conn;
                command.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'PRIMARY KEY'"
                                    + " AND CONSTRAINT_NAME = @idxName";
                command.Parameters.AddWithValue("idxName", idxName ?? string.Empty);
                indexCount = (int)command.ExecuteScalar();
            }

            return indexCount > 0;
        }

        /// <summary>
        /// Opens its own connection on msNewConn and returns true only when a foreign key called
        /// name exists and belongs to table.
        /// </summary>
        public bool FKExists(string name, string table)
        {
            // Each name is wrapped in brackets inside the SQL, so callers pass bare names without
            // brackets or a schema prefix. For an unknown name, OBJECT_ID returns NULL, which
            // matches no row.
            string strSQL = "SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[' + @name + N']') AND parent_object_id = OBJECT_ID(N'[' + @table + N']');";

            // Create the ADO.Net connection
            SqlConnection Con = new SqlConnection(msNewConn);
            SqlCommand Cmd = new SqlCommand(strSQL, Con);
            Cmd.Parameters.AddWithValue("name", name ?? string.Empty);
            Cmd.Parameters.AddWithValue("table", table ?? string.Empty);
            Con.Open();

            // Load the results into a datatable
            DataTable dt = new DataTable();
            // The reader is loaded fully into the DataTable, and the row count decides the result.
            dt.Load(Cmd.ExecuteReader());
            int count = dt.Rows.Count;


            return count > 0;
        }

        /// <summary>
        /// Returns true when the named foreign key deletes with CASCADE, and also when no key of
        /// that name exists, because the query lists only keys that do not cascade. It returns
        /// false when such a key is found or when any exception is thrown.
        /// </summary>
        public bool FKDelCascade(string xsFKname)
        {
            string sql = "select ao.name,ao.type_desc,delete_referential_action_desc,* from sys.foreign_keys fk inner join sys.all_objects ao on fk.parent_object_id = ao.object_id where" +
                  " fk.name=@FKname and delete_referential_action_desc <> 'CASCADE'";
            try
            {
                using (SqlConnection conn = new SqlConnection(msNewConn))
                {

                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("FKname", xsFKname ?? string.Empty);
                        conn.Open();
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        // Example: a key set to NO_ACTION yields one row, so the result is false.
                        // A cascading key yields none, so the result is true.
                        if (dt.Rows.Count > 0) return false; else return true;
                    }
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// Matches TABLE_NAME in every schema. INFORMATION_SCHEMA.TABLES also lists views, so a
        /// view with that name makes the result true.
        /// </summary>
        public bool TableExists(string xsTableName)
        {

            string sql = "SELECT * FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME=@NAME";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("NAME", xsTableName);
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows) return true; else return false;
                    }
                }
            }
        }
        #endregion

        #region Upgrade 4.12

        /// <summary>
        /// Copies each TKT_SCHEDULER row back into TKT_SCHED through the wrapper, keyed by the
        /// row's work order number.
        /// </summary>
        public void ConvertSchedBack()
        {
            TKT_SCHED_Wrapper schedJobs = new TKT_SCHED_Wrapper();
            TKT_SCHEDULER_Wrapper workWeek = new TKT_SCHEDULER_Wrapper();
            workWeek.TKT_SCHEDULER_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
            schedJobs.TKT_SCHED_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
            TKT_SCHEDULER[] Jobs = (TKT_SCHEDULER[])workWeek.LoadAll();
            foreach (TKT_SCHEDULER sched in Jobs)
            {
                // A fresh TKT_SCHED for each row keeps values from the previous row from carrying
                // over. That matters for the note, which is set only when it is non-empty.
                schedJobs.SetBaseObj(new TKT_SCHED());
                if (!string.IsNullOrEmpty(sched.Note)) schedJobs.DROPOFF_NOTE = sched.Note;
                schedJobs.SCHED_DROPOFF_TIME = sched.SchedStart;
                // Null hours become 0, and the number is turned into text with the current
                // culture, so 2.5 may be stored as "2.5" or "2,5".
                schedJobs.SCHED_HRS_WRKD = sched.SchedHours.GetValueOrDefault().ToString();
                schedJobs.SCHED_PICKUP_TIME = sched.SchedEnd;
                schedJobs.WONUM = sched.WO_NUM;
                schedJobs.MECH_SKL_LVL = sched.MechSkillLevelReqd;
                schedJobs.Update(sched.WO_NUM);
            }
        }

        /// <summary>
        /// Moves every TKT_SCHED job that has a drop-off time into the TKT_SCHEDULER grid, all on
        /// one new bay, with times spread out for jobs that have a date only.
        /// </summary>
        public void ConvertSchedJobs()
        {
            TKT_SCHED_Wrapper schedJobs = new TKT_SCHED_Wrapper();
            TKT_SCHEDULER_Wrapper workWeek = new TKT_SCHEDULER_Wrapper();
            TKT_HDR_Wrapper otTicket = new TKT_HDR_Wrapper();

            workWeek.TKT_SCHEDULER_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
            schedJobs.TKT_SCHED_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
            otTicket.TKT_HDR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);

            // When the insert gets id 1, that same row is deleted and another "Bay 1" is inserted,
            // so the bay used below never has id 1. With a fresh identity, the bay ends up with id
            // 2.
            int iBayID = CreateBay();
            if (iBayID == 1)
            {
                //Delete the 'TEST BAY' they had a few versions ago that was created before conversion
                DeleteBay(iBayID);
                iBayID = CreateBay();
            }

            TKT_SCHED[] Jobs = (TKT_SCHED[])schedJobs.LoadAll();
            // timeDay and timeMonth hold the drop-off day of the previous job. Jobs are handled in
            // the order LoadAll returns them.
            int timeDay = 0;
            int timeMonth = 0;
            double offset = 8;

            foreach (TKT_SCHED Job in Jobs)
            {
                // A job with no drop-off time has no start for the scheduler's NOT NULL SchedStart,
                // so it stays in TKT_SCHED only.
                if (!Job.SCHED_DROPOFF_TIME.HasValue) continue;
                workWeek.SetBaseObj(new TKT_SCHEDULER());
                // The ticket is loaded by work order number only to copy its CO_NUM onto the
                // scheduler row.
                otTicket.Load(Job.WONUM);
                workWeek.CoNum = otTicket.CO_NUM;

                // The offset goes back to 8 hours whenever the day or month differs from the
                // previous job. Jobs from one day that are not next to each other therefore
                // restart at 08:00. The year is not compared, so the same day and month in another
                // year keeps counting.
                if (Job.SCHED_DROPOFF_TIME.GetValueOrDefault().Day != timeDay ||
                    Job.SCHED_DROPOFF_TIME.GetValueOrDefault().Month != timeMonth) offset = 8;
                timeDay = Job.SCHED_DROPOFF_TIME.GetValueOrDefault().Day;
                timeMonth = Job.SCHED_DROPOFF_TIME.GetValueOrDefault().Month;

                workWeek.BayID = iBayID;
                workWeek.MechSkillLevelReqd = Job.MECH_SKL_LVL;
                workWeek.Note = Job.DROPOFF_NOTE;
                // Date-only drop-offs, with hour 0, are spread out: start at the day plus the
                // current offset, then the offset grows by 30 minutes and is applied to the pickup
                // date. Example: the first job on a day starts at 08:00 with pickup at 08:30 on
                // its pickup date, and the next job starts at 08:30. Only the hour is checked, so
                // 00:45 also counts.
                if (Job.SCHED_DROPOFF_TIME.Value.TimeOfDay.Hours == 0)
                {
                    //set 8 hour offset
                    workWeek.SchedStart = Job.SCHED_DROPOFF_TIME.GetValueOrDefault().AddHours(offset);
                    offset = offset + .5;
                    workWeek.SchedEnd = Job.SCHED_PICKUP_TIME.GetValueOrDefault().AddHours(offset);

                }
                else
                {
                    // A drop-off with a time of day keeps its own start and pickup, and the offset
                    // does not change.
                    workWeek.SchedEnd = Job.SCHED_PICKUP_TIME.GetValueOrDefault();
                    workWeek.SchedStart = Job.SCHED_DROPOFF_TIME.GetValueOrDefault();
                }
                // Null hours become "0.00". Other values are written with two decimals, so 2.5
                // becomes "2.50" with the current culture's separator.
                workWeek.SchedHours = Job.SCHED_HRS_WRKD.GetValueOrDefault().ToString("0.00");
                workWeek.WONUM = Job.WONUM;
                // Each converted job gets work group 0 and task 0.
                workWeek.WrkGrpID = 0;
                workWeek.TaskID = 0;
                workWeek.Update();
            }

        }

        // Returns the new BayID of the row just inserted
        private int CreateBay()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                conn.Open();
                // SCOPE_IDENTITY returns the identity created by this batch's insert, not values
                // created by triggers. The new bay gets a noon lunch of 30 minutes with
                // auto-scheduling off.
                string cmdText = "INSERT INTO Setup_Bay(Descr,Color,SkillLevel,LunchStartTime,LunchMinutes,AutoScheduleLunch) " +
                                     " VALUES('Bay 1', NULL, NULL,'12:00:00.0000000',30,0); SET @BayID = SCOPE_IDENTITY();";
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    // The output parameter's type is inferred from the int 0. This is why the
                    // returned value can be cast straight to int below.
                    cmd.Parameters.AddWithValue("BayID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    return (int)cmd.Parameters["BayID"].Value;
                }
            }
        }

        /// <summary>
        /// Deletes the Setup_Bay row with the given id. If no row has that id, nothing happens.
        /// </summary>
        private void DeleteBay(int bayid)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                conn.Open();
                string cmdText = "DELETE FROM Setup_Bay WHERE BayID=@BayID";
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    cmd.Parameters.AddWithValue("BayID", bayid);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region 4.2 upgrade
        /// <summary>
        /// Turns AUTO_CLOSE off for the live and history databases. Every error is swallowed,
        /// including a failure on the second statement after the first one has succeeded.
        /// </summary>
        public void DisableAutoClose()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(msMasterConn))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET AUTO_CLOSE OFF";
                        cmd.Connection = conn;
                        conn.Open();
                        cmd.ExecuteNonQuery();

                        // Reuses the same open connection and command for the history database.
                        cmd.CommandText = "ALTER DATABASE [" + msHisDB + "] SET AUTO_CLOSE OFF";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            { }
        }

        public void BringOnline()
        {
            // Runs on master with the configured login, as the other database-level jobs do.
            using (SqlConnection conn = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Unlike DisableAutoClose, any error here reaches the caller.
                    cmd.CommandText = "ALTER DATABASE [" + msDataBase + "] SET ONLINE";
                    cmd.Connection = conn;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void ConvertCustomForms(string xsPath)
        {
            // Searches only the top folder, not subfolders. A pattern with a three-letter
            // extension also matches longer extensions that begin with it, such as ".jpeg".
            string[] files = Directory.GetFiles(xsPath, "*.jpg");
            TKT_HDR_Wrapper odTkt = new TKT_HDR_Wrapper();
            // The wrapper is opened on msHisDB, so Exists checks for tickets in the history
            // database.
            odTkt.TKT_HDR_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);

            foreach (string oFile in files)
            {
                // The full path is split at every dot, so a dot in a folder name also splits it.
                string[] split = oFile.Split(new char[] { System.Char.Parse(@".") });

                // A name needs at least two dots to go on. Example: xsPath "C:\Forms" and file
                // "C:\Forms\4567.front.jpg" give split[0] "C:\Forms\4567", so sCoNum becomes
                // "004567".
                if (split == null || split.Length < 3)
                {
                    //skip this file
                    continue;
                }
                // The folder prefix is removed by an exact string replace, so xsPath must match
                // the form Directory.GetFiles returns and must not end in a separator.
                string sCoNum = "00" + split[0].Replace(xsPath + System.IO.Path.DirectorySeparatorChar, "");
                //if tkt exists then move
                if (odTkt.Exists(sCoNum)) MoveCustomFormToHis(xsPath, sCoNum);
            }
        }

        /// <summary>
        /// Finds the primary key constraint of dbo.xsTable on the caller's connection and drops it.
        /// </summary>
        private void DropPK(string xsTable, SqlConnection xoCon)
        {
            SqlCommand pkCommand = new SqlCommand(@"SELECT name FROM sys.key_constraints WHERE [type] = 'PK'" +
   "AND [parent_object_id] = Object_id('dbo.' + @Table);", xoCon);
            pkCommand.Parameters.AddWithValue("Table", xsTable ?? string.Empty);

            // SqlDataAdapter.Fill opens a closed connection for the query and closes it again
            // afterwards. A connection that was already open is left open.
            SqlDataAdapter da = new SqlDataAdapter(pkCommand);
            DataTable dtable = new DataTable();
            da.Fill(dtable);

            // A table has at most one primary key, so this loop runs zero times or once.
            foreach (DataRow row in dtable.Rows)
            {
                // The same command is reused for the drop, and the @Table parameter is still
                // attached. Any "]" in the table and constraint names is doubled so each stays one
                // bracketed identifier.
                pkCommand.CommandText = "ALTER TABLE dbo.[" + (xsTable ?? string.Empty).Replace("]", "]]") + "] DROP CONSTRAINT [" + row.Field<string>("name").Replace("]", "]]") + "]";
                pkCommand.ExecuteNonQuery();
            }
        }

        #endregion
    }

}
