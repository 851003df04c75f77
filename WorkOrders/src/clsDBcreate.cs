/*
 * Sets up connection strings for a live work-order database, a history database and master,
 * creates the live, BMLogin and SEC_Catalog databases from embedded scripts when they are absent,
 * and moves finished tickets from live to history. The COM attributes publish the class under a
 * fixed ProgId and class id, and give it no generated class interface, so COM callers reach it
 * through _CreateDB. Database_Initialize has to run first, because every other method reads the
 * names and connection strings it stores. MovePaidToHIS drives the archive: for each ticket whose
 * status matches, it calls MoveCustomFormToHis and then MoveTktToHis, in that order. CleanupFiles
 * works separately on the data folder and deletes ticket files that are old or whose header no
 * longer exists.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
using System.Data.Objects;
using System.Data.Entity;

namespace WorkOrders
{
    [ProgId("WorkOrders.clsDBcreate")]
    [Guid("49C9EB96-E7D1-436A-90B5-1692646DE962")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class clsDBcreate:clsBaseDB, _CreateDB
    {
        /// <summary>
        /// Name of the history database, set by Database_Initialize. The move methods pass it as
        /// the catalog when they point wrappers at history.
        /// </summary>
        private string msHisDB;
        /// <summary>
        /// Plain SqlClient connection string to the history database, built from the same computer,
        /// instance and credentials as the live one.
        /// </summary>
        private string msHisConn;

        /// <summary>
        /// Stores the target names and builds the connection strings by plain concatenation. The
        /// data source is always computer\instance. For example, "PC1" and "SQLEXPRESS" give "data
        /// source=PC1\SQLEXPRESS". The stored user and password are inserted into every string.
        /// </summary>
        public void Database_Initialize(string xsServerInstance, string xsDatabase, string xsCompName, string xsHisDB)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            msHisDB = xsHisDB;

            // Entity Framework connection string: the metadata part names the csdl, ssdl and msl
            // resources of WorkOrdersModel in the loaded assemblies, and the quoted inner provider
            // string enables multiple active result sets.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" +
                                xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase +
                                ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework \"";
            // Plain ADO.NET connection string to the live database, without the EF metadata
            // wrapper.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" +
                                       msDBuser + ";Password=" + msDBpass + ";";
            msHisConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsHisDB + ";User id=" +
                                        msDBuser + ";Password=" + msDBpass + ";";
            // Points at master so that the existence checks and CREATE DATABASE can run before the
            // target database exists.
            msMasterConn = "Data Source=" + xsCompName + "\\" + xsServerInstance +
                           ";Initial Catalog=master;User id=" + msDBuser + ";Password=" + msDBpass + ";";


        }
        /// <summary>
        /// Public entry point for creating the live database. It goes through CreateDB, which does
        /// nothing when a database with the configured name is already listed.
        /// </summary>
        public void dbCreateIfNotExist()
        {
            CreateDB();
        }
        /// <summary>
        /// Asks master's sys.databases for the given name. It returns true only when a row comes
        /// back and its database_id parses to a number above zero.
        /// </summary>
        public Boolean DbExists(string xsDbName)
        {
            Boolean bExists;
            bExists = true;
            int id = 0;
            using (SqlConnection conn = new SqlConnection(msMasterConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT database_id FROM sys.databases WHERE Name=@Name";
                    cmd.Parameters.AddWithValue("Name", xsDbName);
                    conn.Open();
                    // ExecuteScalar gives null when no row matches, which covers a database that
                    // does not exist.
                    object id_result = cmd.ExecuteScalar();
                    if (id_result == null)
                        bExists = false;
                    else
                    {
                        // If the value does not parse, id keeps 0 and the result is false.
                        int.TryParse(id_result.ToString(), out id);
                        bExists = id > 0;
                    }
                }
            }
            return bExists;
        }
        /// <summary>
        /// Creates the live database only when it is missing. It loads the embedded script, renames
        /// its database, checks sys.databases through master, and on absence runs CREATE DATABASE
        /// and then the whole script as one command on the same connection.
        /// </summary>
        private void CreateDB()
        {
            string txt = Properties.Resources.DatabaseCreateScript;
            string txt_check = @"SELECT database_id FROM sys.databases WHERE Name = @Name";
            bool xbDBExists;
            int id;

            // The bundled script uses "AlveVex" as the database name, so every occurrence is
            // replaced with the configured name before the script runs.
            txt = txt.Replace("AlveVex", msDataBase);
            using (SqlConnection conn = new SqlConnection(msMasterConn))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    // Allows up to 600 seconds per command, so a long creation script is not cut
                    // off by the default 30-second timeout.
                    comm.CommandTimeout = 600;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = txt_check;
                    // A null name is sent as DBNull, which matches no row.
                    comm.Parameters.AddWithValue("Name", (object)msDataBase ?? DBNull.Value);
                    conn.Open();
                    object id_result = comm.ExecuteScalar();
                    // Drops the @Name parameter so that the CREATE statement and the script are
                    // sent with no parameters attached.
                    comm.Parameters.Clear();
                    if (id_result == null)
                        xbDBExists = false;
                    else
                    {
                        int.TryParse(id_result.ToString(), out id);
                        xbDBExists = id > 0;
                    }
                    if (!xbDBExists)
                    {
                        // Closing brackets are doubled inside the bracketed identifier, so a name
                        // "A]B" is sent as [A]]B].
                        comm.CommandText = "CREATE DATABASE [" + msDataBase.Replace("]", "]]") + "];";
                        comm.ExecuteNonQuery();
                        comm.CommandText = txt;
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Same check-then-create flow as CreateDB, but for the fixed name BMLogin. The creation
        /// batch also sets the database options before the embedded BMLogin script runs.
        /// </summary>
        public void CreateLoginDB()
        {
            string txt = Properties.Resources.BMLoginDBcreate;
            string txt_check = @"SELECT database_id FROM sys.databases WHERE Name = 'BMLogin'";
            bool xbDBExists;
            int id;

            using (SqlConnection conn = new SqlConnection(msMasterConn))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandTimeout = 600;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = txt_check;
                    conn.Open();
                    object id_result = comm.ExecuteScalar();
                    if (id_result == null)
                        xbDBExists = false;
                    else
                    {
                        int.TryParse(id_result.ToString(), out id);
                        xbDBExists = id > 0;
                    }
                    if (!xbDBExists)
                    {
                        // Creation and all option changes go in one batch, so the options are in
                        // place before the script's objects are created.
                        comm.CommandText = "CREATE DATABASE [BMLogin];" +
                        "ALTER DATABASE [BMLogin] SET ANSI_NULL_DEFAULT OFF;" +
                        "ALTER DATABASE [BMLogin] SET ANSI_NULLS OFF;" +
                        "ALTER DATABASE [BMLogin] SET ANSI_PADDING OFF;" +
                        "ALTER DATABASE [BMLogin] SET ANSI_WARNINGS OFF;" +
                        "ALTER DATABASE [BMLogin] SET ARITHABORT OFF;" +
                        "ALTER DATABASE [BMLogin] SET AUTO_CLOSE ON;" +
                        "ALTER DATABASE [BMLogin] SET AUTO_SHRINK OFF;" +
                        "ALTER DATABASE [BMLogin] SET AUTO_UPDATE_STATISTICS ON;" +
                        "ALTER DATABASE [BMLogin] SET CURSOR_CLOSE_ON_COMMIT OFF;" +
                        "ALTER DATABASE [BMLogin] SET CURSOR_DEFAULT  GLOBAL;" +
                        "ALTER DATABASE [BMLogin] SET CONCAT_NULL_YIELDS_NULL OFF;" +
                        "ALTER DATABASE [BMLogin] SET NUMERIC_ROUNDABORT OFF;" +
                        "ALTER DATABASE [BMLogin] SET QUOTED_IDENTIFIER OFF;" +
                        "ALTER DATABASE [BMLogin] SET RECURSIVE_TRIGGERS OFF;" +
                        "ALTER DATABASE [BMLogin] SET  ENABLE_BROKER;" +
                        "ALTER DATABASE [BMLogin] SET AUTO_UPDATE_STATISTICS_ASYNC OFF;" +
                        "ALTER DATABASE [BMLogin] SET DATE_CORRELATION_OPTIMIZATION OFF;" +
                        "ALTER DATABASE [BMLogin] SET TRUSTWORTHY OFF;" +
                        "ALTER DATABASE [BMLogin] SET ALLOW_SNAPSHOT_ISOLATION OFF;" +
                        "ALTER DATABASE [BMLogin] SET PARAMETERIZATION SIMPLE;" +
                        "ALTER DATABASE [BMLogin] SET READ_COMMITTED_SNAPSHOT ON;" +
                        "ALTER DATABASE [BMLogin] SET HONOR_BROKER_PRIORITY OFF;" +
                        "ALTER DATABASE [BMLogin] SET RECOVERY SIMPLE;" +
                        "ALTER DATABASE [BMLogin] SET  MULTI_USER;" +
                        "ALTER DATABASE [BMLogin] SET PAGE_VERIFY CHECKSUM;" +
                        "ALTER DATABASE [BMLogin] SET DB_CHAINING OFF;" +
                        "ALTER DATABASE [BMLogin] SET FILESTREAM( NON_TRANSACTED_ACCESS = OFF );" +
                        "ALTER DATABASE [BMLogin] SET TARGET_RECOVERY_TIME = 0 SECONDS;";
                        comm.ExecuteNonQuery();
                        comm.CommandText = txt;
                        // The embedded script runs only on the branch that has just created the
                        // database, so an existing BMLogin is never re-scripted.
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Creates SEC_Catalog when it is missing and runs its schema script. It then loads the
        /// data script one line per statement, sending the lines in batches of about a hundred.
        /// </summary>
        public void CreateSecCatDB()
        {
            string txt_check = @"SELECT database_id FROM sys.databases WHERE Name = 'SEC_Catalog'";
            bool xbDBExists;
            int id;

            using (SqlConnection conn = new SqlConnection(msMasterConn))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandTimeout = 600;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = txt_check;
                    conn.Open();
                    object id_result = comm.ExecuteScalar();
                    if (id_result == null)
                        xbDBExists = false;
                    else
                    {
                        int.TryParse(id_result.ToString(), out id);
                        xbDBExists = id > 0;
                    }
                    if (!xbDBExists)
                    {
                        string txt_create = Properties.Resources.SecCatScript;
                        comm.CommandText = "CREATE DATABASE [SEC_Catalog];";
                        comm.ExecuteNonQuery();
                        comm.CommandText = txt_create;
                        comm.ExecuteNonQuery();

                        // Splits on CRLF only, so each non-blank line must be a complete
                        // statement. A ";" is appended to each one when it is batched.
                        string[] cmdSplit2 = Properties.Resources.SecCatDataScript.Split(new String[] { "\r\n" }, StringSplitOptions.None);
                        string cmdText = "";
                        for (int i = 0; i < cmdSplit2.Length; i++)
                        {
                            try
                            {
                                if (string.IsNullOrWhiteSpace(cmdSplit2[i])) continue;
                                cmdText += cmdSplit2[i] + ";";
                                if (i % 100 == 0)
                                {
                                    comm.CommandText = cmdText;
                                    comm.ExecuteNonQuery();
                                    cmdText = "";
                                }

                            }
                            catch (Exception)
                            {
                                // The failed batch is dropped, so the batches after it are sent on
                                // their own.
                                cmdText = "";
                                // The lines of the failed batch are not retried.
                                continue;
                            }
                        }
                        // Sends the lines left after the last multiple of 100. This send is
                        // outside the try, so its failure reaches the caller.
                        if (!string.IsNullOrWhiteSpace(cmdText))
                        {
                            comm.CommandText = cmdText;
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts stored procedures of that name in sys.objects through the given context's own
        /// connection, so it checks whatever database that context points at. COUNT always returns
        /// one row, which Single reads. A null name is sent as DBNull and yields false.
        /// </summary>
        public Boolean StoredProcedureExists(DbContext input, string name)
        {
            int count =
                input.Database.SqlQuery<int>(
                    "SELECT COUNT(*) FROM [sys].[objects] WHERE [type_desc] = 'SQL_STORED_PROCEDURE' AND [name] = @name;",
                    new SqlParameter("@name", (object)name ?? DBNull.Value)).Single();
            
            return count > 0;
        }


        /// <summary>
        /// Copies one work order and its child rows from the live database to the history database,
        /// then deletes the live header. Each child section runs in its own try block and any
        /// exception is stored in loE, so the move carries on when a section fails. A failed
        /// section whose live rows go with the header (notes, tires, payments, surcharges and
        /// discounts, work groups with their parts and labor) is also kept in loLost: the live
        /// header then stays and that error is thrown once every section has been tried. Notes,
        /// schedule, tires, totals, payments and surcharges/discounts are copied, not deleted here.
        /// </summary>
        public void MoveTktToHis(string xsWoNum)
        {
            Int32 liGrpId;
            TKT_HDR_Wrapper wrpHdr;
            TKT_NOTES_Wrapper wrpNotes, wrpNotesHIS;
            TKT_NOTES[] tktNotes;
            TKT_NOTES tktNote;
            // Holds the latest error from any section. It is never rethrown, so sections that set
            // only this do not block the header delete and do not reach the caller.
            Exception loE;
            // Null until a section whose rows go with the header fails. This value decides both
            // the header delete and the final throw.
            Exception loLost = null;
            TKT_SCHED_Wrapper wrpSched;
            TKT_SCHEDULER_Wrapper wrpSchedu;
            TEXT_MSG_Wrapper wrpTxt, wrpTxtHis;
            TEXT_MSG[] tktTxts;
            TEXT_MSG tktTxt;
            TKT_TIRE_Wrapper wrpTire;
            TKT_TIRE[] tktTire;
            TKT_TIRE tktT;
            TKT_TOTALS_Wrapper wrpTot;
            TKT_PAYMENTS_Wrapper wrpPmt, wrpPmtHIS;
            TKT_PAYMENTS[] tktPmt;
            TKT_PAYMENTS tktP;
            TKT_TOT_SURDIS_Wrapper wrpSurDis, wrpSurDisHis;
            TKT_TOT_SURDIS[] tktSurDis;
            TKT_TOT_SURDIS tktSD;
            TicketImages_Wrapper wrpTic, wrpTicHIS;
            int liNewImgID;
            TicketImages[] tktTicI;
            TicketImages tktTicket;
            TKT_LOCK_Wrapper wrpLock;
            TKT_WRKGRP_Wrapper wrpWrkGrpHis, wrpWrkgrp;
            TKT_WRKGRP_PARTS_Wrapper wrpWGParts, wrpWGPartsHis;
            TKT_WRKGRP_LBR_Wrapper wrpWGLbr, wrpWGLbrHis;
            TKT_WRKGRP_FORMIMG_Wrapper wrpWGFormImg, wrpWGFormImgHis;
            TKT_WRKGRP[] tktWrkGrp;
            TKT_WRKGRP wrkGrp;
            TKT_WRKGRP_PARTS[] tktPartsGrp; // Work group line items
            TKT_WRKGRP_PARTS tktPartsItem; // Work group line item
            TKT_WRKGRP_LBR[] tktLbrGrp;
            TKT_WRKGRP_LBR tktLbrItem; 


            try
            {
                // Deletes any history copy of the header first, so that a run repeated after an
                // earlier failure saves the header afresh and does not collide with it.
                wrpHdr = new TKT_HDR_Wrapper();
                wrpHdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                wrpHdr.SetBaseObj(new TKT_HDR());
                if (wrpHdr.Exists(xsWoNum)) wrpHdr.Delete(xsWoNum);

                // One wrapper does both jobs: it loads the header from the live database and is
                // then re-pointed at history to save it.
                wrpHdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                wrpHdr.Load(xsWoNum);
                wrpHdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                wrpHdr.Save();

                try
                {
                    wrpNotes = new TKT_NOTES_Wrapper();
                    wrpNotesHIS = new TKT_NOTES_Wrapper();
                    wrpNotes.TKT_NOTES_Wrapper_Intialize(msServerInstance, msDataBase, msComputerName);
                    wrpNotesHIS.TKT_NOTES_Wrapper_Intialize(msServerInstance, msHisDB, msComputerName);

                    tktNotes = (TKT_NOTES[])wrpNotes.Load(xsWoNum);
                    // Each live note object is passed straight to the history wrapper and saved
                    // there.
                    foreach (TKT_NOTES tktTemp in tktNotes)
                    {
                        tktNote = tktTemp;
                        tktNote.NOTE_ID = 0;
                        wrpNotesHIS.SetBaseObj(tktNote);
                        wrpNotesHIS.Save();
                    }
                }
                catch (Exception ex) { loE = loLost = ex; }

                try
                {
                    wrpSched = new TKT_SCHED_Wrapper();
                    wrpSched.TKT_SCHED_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpSched.Load(xsWoNum);
                    // The initializer starts a new, empty row, so the loaded one is set back after it.
                    TKT_SCHED loSched = wrpSched.GetBaseObj();
                    wrpSched.TKT_SCHED_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpSched.SetBaseObj(loSched);
                    wrpSched.Save();

                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    // The scheduler row is saved to history, and the wrapper is then pointed back
                    // at live and reloaded, so that Delete works on the live row.
                    wrpSchedu = new TKT_SCHEDULER_Wrapper();
                    wrpSchedu.TKT_SCHEDULER_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpSchedu.Load(xsWoNum);
                    wrpSchedu.TKT_SCHEDULER_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpSchedu.Save();
                    wrpSchedu.TKT_SCHEDULER_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpSchedu.Load(xsWoNum);
                    wrpSchedu.Delete();
                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    wrpTxt = new TEXT_MSG_Wrapper();
                    wrpTxtHis = new TEXT_MSG_Wrapper();
                    wrpTxt.TEXT_MSG_Wrapper_Intialize(msServerInstance, msDataBase, msComputerName);
                    wrpTxtHis.TEXT_MSG_Wrapper_Intialize(msServerInstance, msHisDB, msComputerName);
                    // Each message is saved to history and deleted from live by CallID one at a
                    // time. A failure partway leaves earlier messages moved and later ones still
                    // live.
                    tktTxts = (TEXT_MSG[])wrpTxt.LoadList(xsWoNum);
                    foreach (TEXT_MSG tktTemp in tktTxts)
                    {
                        tktTxt = tktTemp;
                        wrpTxtHis.SetBaseObj(tktTxt);
                        wrpTxtHis.Save();
                        wrpTxt.delete(tktTxt.CallID);
                    }
                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    wrpTire = new TKT_TIRE_Wrapper();
                    wrpTire.TKT_TIRE_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    tktTire = (TKT_TIRE[])wrpTire.Load(xsWoNum);
                    // Re-points the wrapper after the tires are loaded into the array, so the
                    // array's rows are saved to history.
                    wrpTire.TKT_TIRE_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    foreach (TKT_TIRE tktTemp in tktTire)
                    {
                        tktT = tktTemp;
                        // SQL Server datetime cannot hold dates before 1753-01-01. Earlier values,
                        // such as an unset DateTime.MinValue, are raised to that day before
                        // saving.
                        if (tktT.DATE_OF_EDIT < new DateTime(1753, 1, 1))
                            tktT.DATE_OF_EDIT = new DateTime(1753, 1, 1);

                        wrpTire.SetBaseObj(tktT);
                        wrpTire.Save();
                    }
                }
                catch (Exception ex) { loE = loLost = ex; }

                try
                {
                    wrpTot = new TKT_TOTALS_Wrapper();
                    wrpTot.TKT_TOTALS_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpTot.Load(xsWoNum);
                    wrpTot.TKT_TOTALS_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpTot.Save();
                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    wrpPmt = new TKT_PAYMENTS_Wrapper();
                    wrpPmtHIS = new TKT_PAYMENTS_Wrapper();
                    wrpPmt.TKT_PAYMENTS_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpPmtHIS.TKT_PAYMENTS_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    tktPmt = (TKT_PAYMENTS[])wrpPmt.Load(xsWoNum);
                    foreach (TKT_PAYMENTS tktTemp in tktPmt)
                    {
                        tktP = tktTemp;
                        wrpPmtHIS.SetBaseObj(tktP);
                        wrpPmtHIS.Save();
                    }
                }
                catch (Exception ex) { loE = loLost = ex; }

                try
                {
                    wrpSurDis = new TKT_TOT_SURDIS_Wrapper();
                    wrpSurDisHis = new TKT_TOT_SURDIS_Wrapper();
                    wrpSurDis.TKT_TOT_SURDIS_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpSurDisHis.TKT_TOT_SURDIS_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    tktSurDis = (TKT_TOT_SURDIS[])wrpSurDis.Load(xsWoNum);
                    foreach (TKT_TOT_SURDIS tktTemp in tktSurDis)
                    {
                        tktSD = tktTemp;
                        wrpSurDisHis.SetBaseObj(tktSD);
                        wrpSurDisHis.Save();
                    }
                }
                catch (Exception ex) { loE = loLost = ex; }

                try
                {
                    wrpTic = new TicketImages_Wrapper();
                    wrpTicHIS = new TicketImages_Wrapper();
                    wrpTic.TicketImages_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpTicHIS.TicketImages_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    // Builds the query text with quotes doubled: a WoNum of O'1 gives
                    // Wonum='O''1'. A null WoNum becomes an empty string.
                    String query = "SELECT * FROM TicketImages WHERE Wonum='" + (xsWoNum ?? "").Replace("'", "''") + "'";
                    tktTicI = (TicketImages[])wrpTic.LoadListForSQL(query, 0);
                    foreach (TicketImages tktTemp in tktTicI)
                    {
                        tktTicket = tktTemp;
                        // Keeps the live image id before the history save. A cleared wrapper then
                        // gets this id and the WoNum and deletes the live row by that key.
                        liNewImgID = tktTicket.TicketImageID;
                        wrpTicHIS.SetBaseObj(tktTicket);
                        wrpTicHIS.Save(TicketImagesKeyIndex.TicketImagesScanKeyWoNumImageID);
                        wrpTic.Clear();
                        wrpTic.TicketImageID = liNewImgID;
                        wrpTic.WoNum = tktTicket.WoNum;
                        wrpTic.Delete(TicketImagesKeyIndex.TicketImagesScanKeyWoNumImageID);
                    }
                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    wrpLock = new TKT_LOCK_Wrapper();
                    wrpLock.TKT_LOCK_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    // The header wrapper now points at history but still holds the loaded CO_NUM
                    // and WONUM, which select the live lock row here.
                    wrpLock.Delete(wrpHdr.CO_NUM, wrpHdr.WONUM);
                }
                catch (Exception ex) { loE = ex; }

                try
                {
                    wrpWrkgrp = new TKT_WRKGRP_Wrapper();
                    wrpWrkGrpHis = new TKT_WRKGRP_Wrapper();
                    wrpWGParts = new TKT_WRKGRP_PARTS_Wrapper();
                    wrpWGPartsHis = new TKT_WRKGRP_PARTS_Wrapper();
                    wrpWGLbr = new TKT_WRKGRP_LBR_Wrapper();
                    wrpWGLbrHis = new TKT_WRKGRP_LBR_Wrapper();
                    wrpWGFormImg = new TKT_WRKGRP_FORMIMG_Wrapper();
                    wrpWGFormImgHis = new TKT_WRKGRP_FORMIMG_Wrapper();

                    wrpWrkgrp.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpWrkGrpHis.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpWGParts.TKT_WRKGRP_PARTS_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpWGPartsHis.TKT_WRKGRP_PARTS_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpWGLbr.TKT_WRKGRP_LBR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpWGLbrHis.TKT_WRKGRP_LBR_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName);
                    wrpWGFormImg.TKT_WRKGRP_FORMIMG_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName, "");
                    wrpWGFormImgHis.TKT_WRKGRP_FORMIMG_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName, "");

                    // Each work group is saved to history, and its parts and labor are loaded by
                    // the live GRP_ID. They are saved with the GRP_ID the history wrapper holds
                    // after its Save. For example, if live group 12 becomes history group 87, its
                    // parts are stored under 87.
                    tktWrkGrp = (TKT_WRKGRP[])wrpWrkgrp.Load(xsWoNum); 

                    foreach (TKT_WRKGRP wrkGrpTemp in tktWrkGrp)
                    {
                        wrkGrp = wrkGrpTemp;
                        liGrpId = wrkGrp.GRP_ID;
                        wrpWrkGrpHis.SetBaseObj(wrkGrp);
                        wrpWrkGrpHis.Save();

                        tktPartsGrp = (TKT_WRKGRP_PARTS[])wrpWGParts.Load(liGrpId);
                        foreach (TKT_WRKGRP_PARTS tktPartsGrpTemp in tktPartsGrp)
                        {
                            tktPartsItem = tktPartsGrpTemp;
                            // Each part and labor line has its own try. One bad line sets loLost
                            // and keeps the header, but the other lines still move.
                            try
                            {
                                wrpWGPartsHis.SetBaseObj(tktPartsItem);
                                wrpWGPartsHis.GRP_ID = wrpWrkGrpHis.GRP_ID;
                                wrpWGPartsHis.Save();
                            }
                            catch (Exception ex) { loE = loLost = ex; }
                        }
                        tktLbrGrp = (TKT_WRKGRP_LBR[])wrpWGLbr.Load(liGrpId);
                        foreach (TKT_WRKGRP_LBR tktLbrGrpTemp in tktLbrGrp)
                        {
                            tktLbrItem= tktLbrGrpTemp;
                            try
                            {
                                wrpWGLbrHis.SetBaseObj(tktLbrItem);
                                wrpWGLbrHis.GRP_ID = wrpWrkGrpHis.GRP_ID;
                                wrpWGLbrHis.Save();
                            }
                            catch (Exception ex) { loE = loLost = ex; }
                        }
                        // Failures in the form-image step set only loE, so they never hold back
                        // the header delete.
                        try
                        {
                            // MovePaidToHIS ran MoveCustomFormToHis first, which wrote this group's
                            // form images to history under the live GRP_ID; they follow the group
                            // to the GRP_ID it got there.
                            using (SqlConnection conn = new SqlConnection(wrpWGFormImgHis.msNewConn))
                            using (SqlCommand cmd = new SqlCommand("UPDATE TKT_WRKGRP_FORMIMG SET GrpID = @HisGrpID WHERE GrpID = @GrpID AND WoNum = @WoNum", conn))
                            {
                                conn.Open();
                                cmd.Parameters.AddWithValue("HisGrpID", wrpWrkGrpHis.GRP_ID);
                                cmd.Parameters.AddWithValue("GrpID", liGrpId);
                                cmd.Parameters.AddWithValue("WoNum", xsWoNum);
                                cmd.ExecuteNonQuery();
                            }
                            // Copies a live form image for this group to history under the history
                            // group id, then deletes the live one by the id captured before the
                            // copy.
                            if (wrpWGFormImg.LoadByGrpID(liGrpId))
                            {
                                liNewImgID = wrpWGFormImg.ImgID;
                                // remove the img id from the img object
                                wrpWGFormImgHis.SetBaseObj(wrpWGFormImg.GetBaseObj());
                                wrpWGFormImgHis.GrpID = wrpWrkGrpHis.GRP_ID;
                                wrpWGFormImgHis.ImgID = 0;
                                wrpWGFormImgHis.Update();
                                wrpWGFormImg.delete(liNewImgID);
                            }
                        }
                        catch (Exception ex) { loE = ex; }
                    } // foreach tktWrkGrp

                }
                catch (Exception ex) { loE = loLost = ex; }

                // The live header is deleted last, only after every child section has been tried,
                // and only when no rows that go with it failed to move.
                if (loLost == null)
                {
                    // Re-points the header wrapper from history back to live before deleting,
                    // because its last initialisation targeted history.
                    wrpHdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                    wrpHdr.Delete(xsWoNum);
                }

            }
            catch (Exception ex) { loE = ex; }
            // Only a lost-row failure reaches the caller. Errors in the header load, save or
            // delete are caught above and kept only in loE.
            if (loLost != null) throw loLost;

        }

        /// <summary>
        /// Scans the data folder for .tsb and .lof files. A file is deleted, with its .LOF
        /// companions, when it was last written more than three months before now or when no live
        /// header exists for the ticket number in its name. Files in ONLN\SENT are deleted by age
        /// alone.
        /// </summary>
        public void CleanupFiles(String xsDataPath)
        {
            DateTime ldtMinDate;
            String xsFileName, xsExt;
            String xsWONum;
            TKT_HDR_Wrapper TKthdr = new TKT_HDR_Wrapper();
            TKthdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);

            // Cutoff in local time: anything written before three months ago is deleted.
            ldtMinDate = DateTime.Now.AddMonths(-3);

            String[] files = System.IO.Directory.GetFiles(xsDataPath, "*.tsb");
            foreach (String s in files)
            {
                // xsExt holds the file's directory and is used to build the companion paths.
                xsExt = System.IO.Path.GetDirectoryName(s);
                xsFileName = System.IO.Path.GetFileNameWithoutExtension(s);
                // The file name is parsed as an integer and padded to ten digits for the header
                // lookup, so "123" is looked up as "0000000123". A non-numeric name makes
                // int.Parse throw, which stops the whole cleanup.
                if (System.IO.File.GetLastWriteTime(s) < ldtMinDate || !TKthdr.Exists(int.Parse(xsFileName).ToString("0000000000")))
                {
                    System.IO.File.Delete(s);
                    // Removes the .LOF companion under three spellings. For "0000000123" these are
                    // 0000000123.LOF, 123.LOF and 00000123.LOF.
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, xsFileName + ".LOF"));
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, int.Parse(xsFileName).ToString() + ".LOF"));
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, int.Parse(xsFileName).ToString("00000000") + ".LOF"));
                }
            }
            files = System.IO.Directory.GetFiles(xsDataPath, "*.lof");
            foreach (String s in files)
            {
                // Deleting companions earlier in this loop can remove files later in the list, so
                // each one is checked before use.
                if (!System.IO.File.Exists(s)) continue;
                xsExt = System.IO.Path.GetDirectoryName(s);
                xsFileName = System.IO.Path.GetFileNameWithoutExtension(s);
                if (System.IO.File.GetLastWriteTime(s) < ldtMinDate || !TKthdr.Exists(int.Parse(xsFileName).ToString("0000000000")))
                {
                    System.IO.File.Delete(s);
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, xsFileName + ".LOF"));
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, int.Parse(xsFileName).ToString() + ".LOF"));
                    System.IO.File.Delete(System.IO.Path.Combine(xsExt, int.Parse(xsFileName).ToString("00000000") + ".LOF"));
                }
            }
            if (System.IO.Directory.Exists(System.IO.Path.Combine(xsDataPath, "ONLN", "SENT")))//Added for to accomadate ONLN\SENT folder
            {
                // Every file in ONLN\SENT is considered, whatever its extension. The header check
                // does not apply here.
                files = System.IO.Directory.GetFiles(System.IO.Path.Combine(xsDataPath, "ONLN", "SENT"));
                foreach (String s in files)
                {
                    if (System.IO.File.GetLastWriteTime(s) < ldtMinDate) System.IO.File.Delete(s);
                }
            }
        }

        //Moving form img and controls to HIS
        //Moving form img and controls to HIS folders at BM server
        public void MoveCustomFormToHis(string xsdataPath, string xsWoNum)
        {
            // For each work group of the ticket that is a form, records the form's image path and
            // control text in history and moves the jpg and cfrm files into HIS\FORMS.
            TKT_WRKGRP_Wrapper wrpWrkgrp = new TKT_WRKGRP_Wrapper();
            TKT_WRKGRP[] tktWrkGrp;
            TKT_WRKGRP_FORMIMG_Wrapper wrpWGFormImg = new TKT_WRKGRP_FORMIMG_Wrapper();

            // Any exception ends the method silently, and the groups after it are skipped.
            try
            {
                // The form-image wrapper points at the history database, so these records go
                // straight to history under the live GRP_ID.
                wrpWGFormImg.TKT_WRKGRP_FORMIMG_Wrapper_Initialize(msServerInstance, msHisDB, msComputerName, xsdataPath);
                wrpWrkgrp.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                tktWrkGrp = (TKT_WRKGRP[])wrpWrkgrp.Load(xsWoNum);
                string foldername;
                string fileName, fileNameCFRM;
                foreach (TKT_WRKGRP wrkGrp in tktWrkGrp)
                {
                    // Only groups whose MST_NAM is "*FORM", ignoring case and surrounding spaces,
                    // are treated as forms.
                    if (!string.IsNullOrEmpty(wrkGrp.MST_NAM) && wrkGrp.MST_NAM.ToUpper().Trim() == "*FORM")
                    {
                        // Drops the last four characters of the description. For example, "Brake
                        // Form" gives "Brake F", which trims to "Brake".
                        foldername = wrkGrp.MST_DSC.Trim().Substring(0, wrkGrp.MST_DSC.Length - 4).Trim();
                        // Drops the first two characters of the work-order number, so "0000000123"
                        // and "Brake" give "00000123.Brake.jpg".
                        fileName = xsWoNum.Substring(2) + "." + foldername + ".jpg";
                        fileNameCFRM = xsWoNum.Substring(2) + "." + foldername + ".cfrm";
                        if (System.IO.File.Exists(System.IO.Path.Combine(xsdataPath, fileName)))
                        {
                            // Starts a fresh record for each image, so values from the previous
                            // group do not carry over.
                            wrpWGFormImg.SetBaseObj(new TKT_WRKGRP_FORMIMG());
                            wrpWGFormImg.ImgID = 0;
                            wrpWGFormImg.GrpID = wrkGrp.GRP_ID;
                            wrpWGFormImg.ImgPath = System.IO.Path.Combine(xsdataPath, fileName);
                            wrpWGFormImg.Name = foldername;
                            wrpWGFormImg.WoNum = xsWoNum;
                            if (System.IO.File.Exists(System.IO.Path.Combine(xsdataPath, fileNameCFRM)))
                            {
                                using (System.IO.StreamReader outfile = new System.IO.StreamReader(System.IO.Path.Combine(xsdataPath, fileNameCFRM)))
                                { wrpWGFormImg.Controls = outfile.ReadToEnd(); }
                            }
                            // The record is written before the files are moved, so a failed move
                            // still leaves the history record in place.
                            wrpWGFormImg.Update();
                            // Move the images and controls to History folder.
                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(xsdataPath, "HIS", "FORMS"))) System.IO.Directory.CreateDirectory(System.IO.Path.Combine(xsdataPath, "HIS", "FORMS"));
                            // jpg
                            System.IO.File.Move(System.IO.Path.Combine(xsdataPath, fileName), System.IO.Path.Combine(xsdataPath, "HIS", "FORMS", fileName));
                            // cfrm, when the form has one
                            if (System.IO.File.Exists(System.IO.Path.Combine(xsdataPath, fileNameCFRM)))
                                System.IO.File.Move(System.IO.Path.Combine(xsdataPath, fileNameCFRM), System.IO.Path.Combine(xsdataPath, "HIS", "FORMS", fileNameCFRM));
                        } //fileexists
                    } //not empty and "*FORM"

                }// ForEach tkt in tktWrkgrp
            }
            catch { }
        }

        /// <summary>
        /// Archives every open ticket whose status is a finished one. The form images are moved
        /// first, so that MoveTktToHis can remap them to the history group ids.
        /// </summary>
        public void MovePaidToHIS(String xsdataPath)
        {
            TKT_HDR_Wrapper wrpHdr = new TKT_HDR_Wrapper();
            wrpHdr.TKT_HDR_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
            TKT_HDR[] tkthdr = (TKT_HDR[])wrpHdr.LoadOpenTickets();//loads all the tickets which are not '<DELETE>','ESTIMATE','COMPLETE','NONE'
            foreach (TKT_HDR tkt in tkthdr)
            {
                // The pipes make the status match whole entries only. " paid ck " becomes "|PAID
                // CK|" and matches, while "PAID" alone becomes "|PAID|" and does not.
                if (!string.IsNullOrEmpty(tkt.STATUS_TEXT) && "|PAIDCASH|PAID CK|PAID CC|CHARGED|PAIDSPLT|FILEONLY|NOCHARGE|<DELETE>|INTERNAL|WARRANTY|".Contains("|" + tkt.STATUS_TEXT.ToUpper(ci).Trim() + "|"))
                {
                    try
                    {
                        MoveCustomFormToHis(xsdataPath, tkt.WONUM);
                    }
                    catch
                    {
                    }
                    // No catch surrounds this call, so a lost-row error from one ticket stops the
                    // tickets after it.
                    MoveTktToHis(tkt.WONUM);
                }
            }
        }



    }


}
