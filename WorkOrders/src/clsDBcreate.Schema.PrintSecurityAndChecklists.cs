/*
 * Brings a set of SQL Server tables up to the layout the rest of the program reads and writes, and
 * seeds some of them with starting data. Each UpdateSchema_ method takes the caller's open
 * SqlConnection and runs its own SqlCommand on it. Where a table may be missing, the method asks
 * TableExistsSQL for a query and creates the table with only its key columns. Each method then
 * reads a single row to learn the table's current columns and adds any that are missing with ALTER
 * TABLE. The preference table's new GrpId values come from GetPreferenceGroupList, and the canned
 * checklist items point at checklist ids 1 to 10, so those ids must match the ten checklist titles
 * inserted by UpdateSchema_CANNED_CHECKLIST.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        /// <summary>
        /// Creates CoConfigPrint if it is absent and adds the print layout columns. It can be run
        /// again on an upgraded database: each ALTER is guarded by a column check, so a second run
        /// finds every column present and changes nothing.
        /// </summary>
        private void UpdateSchema_CoConfigPrint(SqlConnection sqlConn)
        {
            // Following section checks for the existence of New table required
            // for Work Orders validation.  If the table does not match that expected by this
            // validation code it will be updated.
            using (SqlCommand cmd = new SqlCommand())
            {
                // The command runs on the caller's connection, which must already be open; the
                // method neither opens nor closes it, and the using block disposes only the
                // command.
                cmd.Connection = sqlConn;
                //Check that required tables exist
                cmd.CommandText = TableExistsSQL("CoConfigPrint");
                // The cast requires the query from TableExistsSQL to return a boxed int. The value
                // 1 means the table is present, and any other int is treated as absent.
                bool tableExists = (int)cmd.ExecuteScalar() == 1;
                if (!tableExists)
                {
                    // The new table holds only CoNum, and its clustered primary key allows one
                    // settings row per CoNum. The remaining columns are added by the column checks
                    // that follow, so a newly created table and an old one are upgraded by the
                    // same path.
                    cmd.CommandText = "Create TABLE CoConfigPrint(CoNum INT NOT NULL);" +
                    "ALTER TABLE [dbo].[CoConfigPrint] ADD CONSTRAINT [PK_CoConfigPrint] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [CoConfigPrint]";
                DataTable dt = new DataTable();
                // DataTable.Load builds its columns from the reader's schema even when no row
                // comes back, so the column checks below also work on an empty table. TOP 1 keeps
                // the read to one row at most.
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("WoPrtAdjFrm"))
                {
                    // All eighteen print columns are added together in one batch, and only the
                    // first, WoPrtAdjFrm, is checked. A table that has that column is taken to
                    // have the whole set. Every column is nullable, so rows that already exist
                    // take NULL in each new column.
                    cmd.CommandText = "Alter TABLE CoConfigPrint ADD [WoPrtAdjFrm] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtBrkPos] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtCoHdg] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtDtlPos] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtDueMsg] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtEstPos] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtFrmTyp] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtHdgPos] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtInsPos] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtLbrUnderPart] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtLftMgn] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtMchCol] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtSavMsg] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtScale] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtStdEnvFlg] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtSubTot] BIT NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtTotCol] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigPrint ADD [WoPrtTotPos] DECIMAL(10,2) NULL;";
                    cmd.ExecuteNonQuery();
                }
                //
                if (!dt.Columns.Contains("WoPrtTotAspAdj"))
                {
                    // WoPrtTotAspAdj and WoPrtTotColAspAdj are each checked on their own. This
                    // lets a table that already has the main set receive just the one it lacks.
                    cmd.CommandText = "Alter TABLE CoConfigPrint ADD [WoPrtTotAspAdj] DECIMAL(10,2) NULL;";
                    cmd.ExecuteNonQuery();
                }
                // The checks use the column list read before any ALTER ran, which is correct here
                // because each check tests a different column from the ones added above it.
                if (!dt.Columns.Contains("WoPrtTotColAspAdj"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigPrint ADD [WoPrtTotColAspAdj] DECIMAL(10,2) NULL;";
                    cmd.ExecuteNonQuery();
                }
            }
        }//UpdateSchema_CoConfigPrint

        /// <summary>
        /// Creates CoConfigSecurity if needed and adds the section lock-out and tracking columns.
        /// It follows the same check-then-alter sequence as the print table.
        /// </summary>
        private void UpdateSchema_CoConfigSecurity(SqlConnection sqlConn)
        {
            // Following section checks for the existence of New table required
            // for Work Orders validation.  If the table does not match that expected by this
            // validation code it will be updated.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check that required tables exist
                cmd.CommandText = TableExistsSQL("CoConfigSecurity");
                // As in the print table, only an int result of 1 counts as the table existing.
                bool tableExists = (int)cmd.ExecuteScalar() == 1;
                if (!tableExists)
                {
                    // Keyed on CoNum alone, so the table holds one security row per CoNum.
                    cmd.CommandText = "Create TABLE CoConfigSecurity(CoNum INT NOT NULL);" +
                    "ALTER TABLE [dbo].[CoConfigSecurity] ADD CONSTRAINT [PK_CoConfigSecurity] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    cmd.ExecuteNonQuery();
                }
                //
                cmd.CommandText = "Select TOP 1 * from [CoConfigSecurity]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("LockOutAccountingPwd"))
                {
                    // Ten lock-out columns, a Pwd and a UserLevel column for each of five
                    // sections, are added as one batch keyed on LockOutAccountingPwd. The Pwd
                    // columns hold up to 16 characters and the UserLevel columns up to 5.
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [LockOutAccountingPwd] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutAccountingUserLevel] NVARCHAR(5) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutMarketingPwd] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutMarketingUserLevel] NVARCHAR(5) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutSetupPwd] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutSetupUserLevel] NVARCHAR(5) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutStockroomPwd] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutStockroomUserLevel] NVARCHAR(5) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutUtilitiesPwd] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSecurity ADD [LockOutUtilitiesUserLevel] NVARCHAR(5) NULL;";
                    cmd.ExecuteNonQuery();
                }
                // Each Track column is tested and added separately, so a table holding some of
                // them gains only the ones it lacks.
                if (!dt.Columns.Contains("TrackAllOff"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackAllOff] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("TrackStatusPaid"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackStatusPaid] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("TrackStatusOther"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackStatusOther] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("TrackDeleteParts"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackDeleteParts] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("TrackDeleteLabor"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackDeleteLabor] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("TrackReducePrice"))
                {
                    cmd.CommandText = "Alter TABLE CoConfigSecurity ADD [TrackReducePrice] BIT NULL ";
                    cmd.ExecuteNonQuery();
                }
            }
        }//UpdateSchema_CoConfigSecurity

        /// <summary>
        /// Creates CoConfigPreference if missing, adds its descriptive and GrpId columns, then
        /// assigns group ids to rows still at GrpId 0. The assignment runs on every call that finds
        /// at least one such row.
        /// </summary>
        private void UpdateSchema_CoConfigPreference(SqlConnection sqlConn)
        {
            // Following section checks for the existence of New table required
            // for Work Orders validation.  If the table does not match that expected by this
            // validation code it will be updated.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check that required tables exist
                cmd.CommandText = TableExistsSQL("CoConfigPreference");
                bool tableExists = (int)cmd.ExecuteScalar() == 1;
                if (!tableExists)
                {
                    // The primary key is the pair CoNum and ID, so one CoNum can hold many
                    // preference rows, each with a distinct ID.
                    cmd.CommandText = "Create TABLE CoConfigPreference(CoNum INT NOT NULL, ID INT NOT NULL);" +
                    "ALTER TABLE [dbo].[CoConfigPreference] ADD CONSTRAINT [PK_CoConfigPreference] PRIMARY KEY CLUSTERED ([CoNum], [ID] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [CoConfigPreference]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("Enabled"))
                {
                    // The five descriptive columns are added in one batch keyed on Enabled, so a
                    // table that has Enabled is taken to have all five.
                    cmd.CommandText = "Alter TABLE CoConfigPreference ADD [Enabled] BIT NOT NULL;" +
                        "Alter TABLE CoConfigPreference ADD [Name] NVARCHAR(100) NULL;" +
                        "Alter TABLE CoConfigPreference ADD [Description] NVARCHAR(500) NULL;" +
                        "Alter TABLE CoConfigPreference ADD [Locked] BIT NOT NULL;" +
                        "Alter TABLE CoConfigPreference ADD [Dflt] BIT NULL;";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("GrpId"))
                {
                    // Because of DEFAULT 0, SQL Server fills GrpId with 0 in every existing row.
                    // On the first upgrade this makes every row a candidate for the group
                    // assignment below.
                    cmd.CommandText = "Alter TABLE CoConfigPreference ADD [GrpId] INT NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }
                //
                //Update the GroupIds of all unknown ciInit Ids
                cmd.CommandText = "Select * from [CoConfigPreference] WHERE GrpId = 0";
                // The column check no longer needs the earlier DataTable, so the variable is
                // reused for the rows whose GrpId is still 0. Only the row count is examined.
                dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // When no row has GrpId 0, no UPDATE runs. A row whose ID is in none of the group
                // lists stays at 0, so the updates run again on the next call.
                if (dt.Rows.Count > 0)
                {
                    //Get a list of all the Ids in all the groups
                    List<KeyValuePair<int, string>> grpIdLst = GetPreferenceGroupList();
                    // Each UPDATE targets IDs by list and not by current GrpId, so rows already
                    // assigned are also set again. The updates run in list order, so an ID that
                    // appears under more than one key ends with the later key.
                    foreach (KeyValuePair<int, string> grpId in grpIdLst)
                    {
                        // The list string is placed inside IN (...) as it is, so it must hold only
                        // comma-separated integers. For key 3 the text sent is UPDATE
                        // CoConfigPreference SET GrpId = 3 WHERE ID IN (54,83,193);
                        cmd.CommandText = "UPDATE CoConfigPreference SET GrpId = " + grpId.Key + " WHERE ID IN (" + grpId.Value + ");";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }//UpdateSchema_CoConfigPreference

        /// <summary>
        /// Creates UserAlert when it is missing. Unlike the other methods, it checks no columns
        /// once the table exists.
        /// </summary>
        private void UpdateSchema_UserAlert(SqlConnection sqlConn)
        {
            // Following section checks for the existence of New table required
            // for Work Orders validation.  If the table does not match that expected by this
            // validation code it will be updated.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check that required tables exist
                cmd.CommandText = TableExistsSQL("UserAlert");
                bool tableExists = (int)cmd.ExecuteScalar() == 1;
                if (!tableExists)
                {
                    // AlertID is an identity that starts at 1 and rises by 1, and it is also the
                    // clustered primary key. MsgSubject carries no NULL or NOT NULL clause, so it
                    // takes the server's default nullability.
                    cmd.CommandText = "Create TABLE UserAlert(" +
                    "[AlertID] INT IDENTITY(1,1) NOT NULL, " +
                    "[RcvTime] datetime NULL," +
                    "[Type] int NULL," +
                    "[IsRead] bit NULL," +
                    "[Sender] nvarchar(200) NULL, " +
                    "[MsgID] nvarchar(200) NULL," +
                    "[MsgSubject] nvarchar(200)," +
                    "[MsgBody] nvarchar(max));" +
                    "ALTER TABLE [dbo].[UserAlert] ADD CONSTRAINT [PK_UserAlert] PRIMARY KEY CLUSTERED ([AlertID] ASC);";
                    cmd.ExecuteNonQuery();
                }
            }
        }//UpdateSchema_UserAlert
        /// <summary>
        /// Adds GrpId to TicketImages. The table is not created here, so it must already exist, or
        /// the SELECT throws a SqlException.
        /// </summary>
        private void UpdateSchema_TicketImages(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                cmd.Connection = sqlConn;

                // Only the column schema returned by this query is used; any row it returns is
                // ignored.
                cmd.CommandText = "Select TOP 1 * from [TicketImages]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("GrpId"))
                {
                    // DEFAULT 0 gives every existing image row a GrpId of 0, which the NOT NULL
                    // constraint needs when the table already has rows.
                    cmd.CommandText = "Alter TABLE TicketImages ADD [GrpId] INT NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds Category and LinkedGrpId to CANNED_CHECKLIST, which must already exist. When the
        /// table has no rows, it also loads the ten predefined checklist titles.
        /// </summary>
        private void UpdateSchema_CANNED_CHECKLIST(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [CANNED_CHECKLIST]";
                DataTable dt = new DataTable();
                // The row count of this DataTable is 0 or 1 because of TOP 1, so a count of 0
                // means the table was empty when it was read.
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("Category"))
                {
                    cmd.CommandText = "Alter TABLE CANNED_CHECKLIST ADD [Category] nvarchar(100) NULL;";
                    cmd.ExecuteNonQuery();
                }
                if (!dt.Columns.Contains("LinkedGrpId"))
                {
                    cmd.CommandText = "Alter TABLE CANNED_CHECKLIST ADD [LinkedGrpId] int NULL;";
                    cmd.ExecuteNonQuery();
                }

                // No checklists yet - reset the table and load the predefined canned checklists
                if (dt.Rows.Count == 0)
                {
                    // The DELETE affects nothing on an empty table; the reseed is the part that
                    // matters. SQL Server treats RESEED differently depending on whether the
                    // identity has ever been used. If it has, the next row gets 1. If it has not,
                    // the reseed value itself would be given to the first row, so the last_value
                    // test skips the reseed when last_value is NULL.
                    cmd.CommandText = "DELETE FROM CANNED_CHECKLIST;" +
                             "IF EXISTS (SELECT * FROM sys.identity_columns WHERE object_id = OBJECT_ID('CANNED_CHECKLIST') AND last_value IS NOT NULL) " +
                             "DBCC CHECKIDENT ('CANNED_CHECKLIST',RESEED, 0);";
                    // Any exception from the reset is caught and discarded, so the insert below is
                    // still attempted.
                    try { cmd.ExecuteNonQuery(); }
                    catch (Exception ex) { }

                    // Inserts ten titles in one statement, and identity order gives them
                    // consecutive ids. The first six have PRINTFLAG '1' and the last four NULL,
                    // and all share Category 'Digital Inspection' and LinkedGrpId 0. The quoted
                    // numbers are converted by SQL Server to the column types.
                    cmd.CommandText = "INSERT INTO [CANNED_CHECKLIST] ([TITLE],[PRINTFLAG],[Category],[LinkedGrpId]) VALUES" +
                    "('33 Pt Inspection','1','Digital Inspection','0'),('Belts/Pumps Inspection','1','Digital Inspection','0')," +
                    "('Brake Inspection','1','Digital Inspection','0'),('Vehicle Summary','1','Digital Inspection','0')," +
                    "('Under Car Inspection','1','Digital Inspection','0'),('Courtesy Inspection','1','Digital Inspection','0')," +
                    "('Lights and Hoses',NULL,'Digital Inspection','0'),('Test Drive',NULL,'Digital Inspection','0'),('Maintenance',NULL,'Digital Inspection','0')," +
                    "('In/Out Electrical',NULL,'Digital Inspection','0');";

                    // If the insert fails, for example because of a column type mismatch, the
                    // exception is discarded and the table stays empty. The next run then finds no
                    // rows and tries again.
                    try { cmd.ExecuteNonQuery(); }
                    catch (Exception ex) { }

                }
            }
        }//UpdateSchema_CANNED_CHECKLIST
        /// <summary>
        /// Adds Type and PosLR to CANNED_CHECKLIST_ITM and, when the table is empty, loads the item
        /// rows for the predefined checklists. It depends on those checklists having ids 1 to 10.
        /// </summary>
        private void UpdateSchema_CANNED_CHECKLIST_ITM(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [CANNED_CHECKLIST_ITM]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("Type"))
                {
                    // Both columns are added in one batch keyed on Type alone, so a table that has
                    // Type is taken to also have PosLR.
                    cmd.CommandText = "Alter TABLE CANNED_CHECKLIST_ITM ADD [Type] INT NULL;Alter TABLE CANNED_CHECKLIST_ITM ADD [PosLR] INT NULL;";
                    cmd.ExecuteNonQuery();
                }
                // No checklist items yet - reset the table and load the predefined canned checklist items
                if (dt.Rows.Count == 0)
                {
                    // This runs only when the items table had no rows. It clears the table and
                    // resets the identity before the seed rows go in.
                    cmd.CommandText = "DELETE FROM CANNED_CHECKLIST_ITM;" +
                             "DBCC CHECKIDENT ('CANNED_CHECKLIST_ITM',RESEED, 0);";
                    try { cmd.ExecuteNonQuery(); }
                    catch (Exception ex) { }

                    // CHECKLIST_ID ties each item to a checklist by id, from 1 to 10, in the same
                    // order as the titles inserted by UpdateSchema_CANNED_CHECKLIST. Within a
                    // checklist the items fall into two groups by PosLR, 0 or 1, and POS restarts
                    // at 0 in each group. For example, checklist 3 has POS 0 to 3 under PosLR 0
                    // and POS 0 to 2 under PosLR 1. The Type values used are 0, 2 and 3. The
                    // doubled quote in CONT''D is how SQL writes one apostrophe inside a string.
                    cmd.CommandText = "INSERT INTO [dbo].[CANNED_CHECKLIST_ITM] ([CHECKLIST_ID],[DESCR],[NOTE],[COLORFLAG],[POS],[Type],[PosLR]) VALUES " +
                    "('1','TEST DRIVE',NULL,NULL,'0','3','0'),('1','Noises',NULL,NULL,'1','0','0'),('1','Shimmy',NULL,NULL,'2','0','0'),('1','Alignment',NULL,NULL,'3','0','0'),('1','IN CAR',NULL,NULL,'4','3','0')," +
                    "('1','Wiper Blades',NULL,NULL,'5','0','0'),('1','Horn',NULL,NULL,'6','0','0'),('1','HV/AC',NULL,NULL,'7','0','0'),('1','Cabin Air Filter',NULL,NULL,'8','0','0'),('1','Power Options',NULL,NULL,'9','0','0'),('1','Brake Lamps',NULL,NULL,'10','0','0'),('1','Reverse Lamps',NULL,NULL,'11','0','0'),('1','Head Lamps',NULL,NULL,'12','0','0'),('1','Turn Signals',NULL,NULL,'13','0','0'),('1','WARNING LIGHTS CHECKED',NULL,NULL,'14','3','0'),('1','SES',NULL,NULL,'15','0','0'),('1','ABS',NULL,NULL,'16','0','0'),('1','SRS',NULL,NULL,'17','0','0'),('1','UNDER HOOD',NULL,NULL,'18','3','0'),('1','Coolant',NULL,NULL,'19','0','0'),('1','Power Steering Fluid',NULL,NULL,'20','0','0'),('1','Transmission Fluid',NULL,NULL,'21','0','0'),('1','Windshield Washer Fluid',NULL,NULL,'22','0','0')," +
                    "('1','UNDER HOOD (CONT''D)',NULL,NULL,'0','3','1'),('1','Ignition Parts',NULL,NULL,'1','0','1'),('1','Timing Belt',NULL,NULL,'2','0','1'),('1','Belts/Tensioner',NULL,NULL,'3','0','1'),('1','Hoses',NULL,NULL,'4','0','1'),('1','Radiator/Water Pump',NULL,NULL,'5','0','1'),('1','Air Filter/PCV',NULL,NULL,'6','0','1'),('1','UNDER CAR',NULL,NULL,'7','3','1'),('1','Tire Pressure Front',NULL,NULL,'8','0','1'),('1','Tire Pressure Rear',NULL,NULL,'9','0','1'),('1','Tire Wear',NULL,NULL,'10','0','1'),('1','Steering Parts',NULL,NULL,'11','0','1'),('1','Shocks/Struts',NULL,NULL,'12','0','1'),('1','Suspension/Bushings',NULL,NULL,'13','0','1'),('1','Exhaust',NULL,NULL,'14','0','1'),('1','Brakes Front',NULL,NULL,'15','0','1'),('1','Brakes Rear',NULL,NULL,'16','0','1'),('1','Fluid Leaks',NULL,NULL,'17','0','1'),('1','Differential Fluid',NULL,NULL,'18','0','1'),('1','Mounts',NULL,NULL,'19','0','1'),('1','CV Boots/U Joints',NULL,NULL,'20','0','1'),('1','Fuel Filter',NULL,NULL,'21','0','1'),('2','Ignition Parts',NULL,NULL,'0','2','0'),('2','Timing Belt',NULL,NULL,'1','2','0'),('2','Belts Tensioner',NULL,NULL,'2','2','0'),('2','Filters( Air, Oil, etc.)',NULL,NULL,'3','0','0'),('2','Hoses/Lines',NULL,NULL,'0','2','1'),('2','Radiator/Water Pump',NULL,NULL,'1','2','1'),('2','Fluid Levels( Power steering, Brake, etc.)',NULL,NULL,'2','2','1'),('2','Battery Hold Downs(tight and right)',NULL,NULL,'3','0','1'),('3','Front Pads',NULL,NULL,'0','0','0'),('3','Front Hardware',NULL,NULL,'1','0','0'),('3','Front Hydraulics',NULL,NULL,'2','0','0'),('3','Parking Brake Cable',NULL,NULL,'3','0','0'),('3','Rear Pads',NULL,NULL,'0','0','1'),('3','Rear Hardware',NULL,NULL,'1','0','1'),('3','Rear Hydraulics',NULL,NULL,'2','0','1'),('4','Air Filter',NULL,NULL,'0','0','0'),('4','Wiper Blades',NULL,NULL,'1','0','0'),('4','Power Steering Fluid',NULL,NULL,'2','0','0'),('4','TransmissionFluid',NULL,NULL,'3','0','0'),('4','Component Belt Kit',NULL,NULL,'4','0','0'),('4','Coolant Hose Package',NULL,NULL,'5','0','0'),('4','Fuel System Cleaning',NULL,NULL,'6','0','0')," +
                    "('4','Front Axle Fluid',NULL,NULL,'7','0','0'),('4','Transfer Case Fluid',NULL,NULL,'8','0','0'),('4','Brake Inspection',NULL,NULL,'9','0','0'),('4','Tire Rotation',NULL,NULL,'10','0','0'),('4','Other Recommendations',NULL,NULL,'11','0','0'),('4','Cabin Air Filter',NULL,NULL,'0','0','1'),('4','Battery',NULL,NULL,'1','0','1'),('4','Brake Fluid',NULL,NULL,'2','0','1'),('4','Engine Coolant',NULL,NULL,'3','0','1'),('4','Timing Belt',NULL,NULL,'4','0','1'),('4','Fuel Filter',NULL,NULL,'5','0','1'),('4','Brake Inspection',NULL,NULL,'6','0','1'),('4','Rear Axle Fluid',NULL,NULL,'7','0','1'),('4','Wheel Alignment',NULL,NULL,'8','0','1'),('4','Tire Pressure Sensors',NULL,NULL,'9','0','1'),('4','Shocks & Struts',NULL,NULL,'10','0','1')," +
                    "('4','Other Recommendations',NULL,NULL,'11','0','1'),('5','Tie Rod Ends & Linkage',NULL,NULL,'0','0','0'),('5','Suspension Shocks/Struts',NULL,NULL,'1','0','0'),('5','Front Suspension',NULL,NULL,'2','0','0'),('5','Front Sway Bar Links & Bushings',NULL,NULL,'3','0','0'),('5','Wheel Bearings',NULL,NULL,'4','0','0'),('5','CV Shafts',NULL,NULL,'5','0','0'),('5','Left Front Tire',NULL,NULL,'6','0','0'),('5','Right Rear Tire',NULL,NULL,'7','0','0'),('5','Ball Joints & Control Arms',NULL,NULL,'0','0','1'),('5','Suspension Springs',NULL,NULL,'1','0','1'),('5','Rear Suspension',NULL,NULL,'2','0','1'),('5','Rear Sway Links & Bushings',NULL,NULL,'3','0','1'),('5','Exhaust System',NULL,NULL,'4','0','1'),('5','Check Wheels For  Dragging',NULL,NULL,'5','0','1'),('5','Right Front Tire',NULL,NULL,'6','0','1'),('5','Left Rear Tire',NULL,NULL,'7','0','1'),('6','Tail Lights',NULL,NULL,'0','0','0'),('6',' Brake Lights',NULL,NULL,'1','0','0'),('6','Headlamps - Low Beams',NULL,NULL,'2','0','0'),('6','Wiper Blades',NULL,NULL,'3','0','0'),('6','Engine Coolant',NULL,NULL,'4','0','0'),('6','Transmission Fluid',NULL,NULL,'5','0','0'),('6','Brake Fluid',NULL,NULL,'6','0','0'),('6','License Plate Lights',NULL,NULL,'0','0','1'),('6','Turn Signal Lights',NULL,NULL,'1','0','1'),('6','Headlamps - High Beams',NULL,NULL,'2','0','1'),('6','Windshield Washer Fluid',NULL,NULL,'3','0','1'),('6','Coolant Hoses',NULL,NULL,'4','0','1'),('6','Power Steering Fluid',NULL,NULL,'5','0','1'),('6','Serpentine Belt',NULL,NULL,'6','0','1')," +
                    "('7','PARK LIGHTS',NULL,NULL,'0','0','0'),('7','LICENSE PLATE LIGHTS',NULL,NULL,'1','0','0'),('7','SIDE MARKERS',NULL,NULL,'2','0','0'),('7','LOW BEAM HEAD LIGHTS',NULL,NULL,'3','0','0'),('7','HIGH BEAM HEAD LIGHTS',NULL,NULL,'4','0','0'),('7','BRAKE LIGHTS',NULL,NULL,'5','0','0'),('7','BACK UP LIGHTS',NULL,NULL,'6','0','0'),('7','WIPER BLADES',NULL,NULL,'7','0','0'),('7','ENGINE OIL',NULL,NULL,'0','0','1'),('7','ENGINE COOLANT',NULL,NULL,'1','0','1'),('7','BRAKE FLUID',NULL,NULL,'2','0','1'),('7','POWER STEERING FLUID',NULL,NULL,'3','0','1'),('7','TRANSMISSION FLUID',NULL,NULL,'4','0','1'),('7','COOLANT HOSES',NULL,NULL,'5','0','1'),('7','SERPENTINE BELT',NULL,NULL,'6','0','1'),('7','WINDSHIELD WASHER FLUID',NULL,NULL,'7','0','1')," +
                    "('8','Noises (rattling, vibrations, knocking, etc.)',NULL,NULL,'0','0','0'),('8','Braking (grinding, squeaking, etc.)',NULL,NULL,'1','0','0'),('8','Gauges(battery level,engine heating/cooling level)',NULL,NULL,'2','0','0'),('8','Steering (soft, firm, etc.)',NULL,NULL,'0','0','1'),('8','Power(windows, radio, accessories, etc.)',NULL,NULL,'1','0','1'),('8','Air Conditioning (refrigerant)',NULL,NULL,'2','0','1'),('9','Tire Pressure Front',NULL,NULL,'0','0','0'),('9','Tire Pressure Rear',NULL,NULL,'1','0','0'),('9','Tire Wear',NULL,NULL,'2','0','0'),('9','Brakes( Front/ Rear)',NULL,NULL,'3','0','0'),('9','Fluid Leaks',NULL,NULL,'4','0','0'),('9','Axles',NULL,NULL,'5','0','0'),('9','Steering Parts',NULL,NULL,'0','0','1'),('9','Shocks/Struts',NULL,NULL,'1','0','1'),('9','Heat Shields',NULL,NULL,'2','0','1'),('9','Exhaust',NULL,NULL,'3','0','1'),('9','Suspension/ Bushings',NULL,NULL,'4','0','1'),('9','U-Joints',NULL,NULL,'5','0','1'),('10','Headlamps/ Tail lamps',NULL,NULL,'0','0','0'),('10','Brake Light/Hi mount',NULL,NULL,'1','0','0'),('10','Turn Signals',NULL,NULL,'2','0','0'),('10','Back-up Light',NULL,NULL,'3','0','0'),('10','Other',NULL,NULL,'4','0','0'),('10','Dashboard Lights',NULL,NULL,'0','0','1'),('10','Power Windows',NULL,NULL,'1','0','1'),('10','Radio',NULL,NULL,'2','0','1'),('10','Accessories',NULL,NULL,'3','0','1'),('10','Other',NULL,NULL,'4','0','1');";

                    // An exception here is discarded, which leaves the table empty, so the seed
                    // load is tried again on the next call.
                    try { cmd.ExecuteNonQuery(); }
                    catch (Exception ex) { }

                }

            }
        }//UpdateSchema_CANNED_CHECKLIST_ITM

        /// <summary>
        /// Adds Category to TKT_WRKGRP_CHECKLIST, which must already exist because this method does
        /// not create it.
        /// </summary>
        private void UpdateSchema_TKT_WRKGRP_CHECKLIST(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [TKT_WRKGRP_CHECKLIST]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // add Category
                if (!dt.Columns.Contains("Category"))
                {
                    cmd.CommandText = "Alter TABLE TKT_WRKGRP_CHECKLIST ADD [Category] nvarchar(100) NULL;";
                    cmd.ExecuteNonQuery();
                }

            }
        }//UpdateSchema_TKT_WRKGRP_CHECKLIST

        /// <summary>
        /// Adds Type and PosLR to TKT_WRKGRP_CHECKLIST_ITM and widens its NOTE column. The table
        /// must already exist and must have a NOTE column.
        /// </summary>
        private void UpdateSchema_TKT_WRKGRP_CHECKLIST_ITM(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [TKT_WRKGRP_CHECKLIST_ITM]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                //
                if (!dt.Columns.Contains("Type"))
                {
                    // As with the canned items, a table that already has Type is taken to also
                    // have PosLR.
                    cmd.CommandText = "Alter TABLE TKT_WRKGRP_CHECKLIST_ITM ADD [Type] INT NULL;" +
                        "Alter TABLE TKT_WRKGRP_CHECKLIST_ITM ADD [PosLR] INT NULL;";
                    cmd.ExecuteNonQuery();
                }
                // Update NOTE as upgraded to NVARCHAR(max)
                if (dt.Columns["NOTE"].MaxLength <= 200)
                {
                    // The widening runs when the loaded NOTE column reports a MaxLength of 200 or
                    // less. If the table has no NOTE column, the indexer above returns null and
                    // reading MaxLength throws.
                    cmd.CommandText = "Alter TABLE TKT_WRKGRP_CHECKLIST_ITM ALTER COLUMN [NOTE] NVARCHAR(max) NULL ;";
                    cmd.ExecuteNonQuery();
                }
            }
        }//UpdateSchema_TKT_WRKGRP_CHECKLIST_ITM

        /// <summary>
        /// Supplies the preference group assignments used by UpdateSchema_CoConfigPreference. Each
        /// pair maps a group id (the key) to a comma-separated list of preference IDs (the value).
        /// </summary>
        private List<KeyValuePair<int, string>> GetPreferenceGroupList()
        {
            // Each value is placed as it is into a SQL IN clause, so entries must stay as integers
            // separated by commas, with no spaces that matter and no quotes. Some IDs appear under
            // more than one key. For such an ID, the key that comes later in this list is the one
            // the UPDATE loop leaves in place.
            List<KeyValuePair<int, string>> grpIdLst = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int,string>(1,"3,4,107,114,197,90,128,153"),
                        new KeyValuePair<int,string>(2,"15,101,109,119,115,116,5,13,148,154"),
                        new KeyValuePair<int,string>(3,"54,83,193"),
                        new KeyValuePair<int,string>(4,"42,48,111,77,120,121,202,203,51,52,53,78,149,150,151,112,156,158,162,167,173,179,188,189,192"),
                        new KeyValuePair<int,string>(5,"86,25,43,44,174,175,176"),
                        new KeyValuePair<int,string>(6,"85"),
                        new KeyValuePair<int,string>(7,"106,152,10,29,32,41,66,126,127,212,155,258"),
                        new KeyValuePair<int,string>(8,"8,88,210,76,7,207,163,164,165"),
                        new KeyValuePair<int,string>(9,"125,157,144,214,215,89,9,91,138,139,140"),
                        new KeyValuePair<int,string>(10,"17,206,70,71,72,73,74,200,190"),
                        new KeyValuePair<int,string>(11,"205,8,81,82,134,136,211,242"),
                        new KeyValuePair<int,string>(12,"55,56,87"),
                        new KeyValuePair<int,string>(13,"27,28"),
                        new KeyValuePair<int,string>(14,"6,19,22,18,30,72"),
                        new KeyValuePair<int,string>(15,"46,201,204,40,39,209,217"),
                        new KeyValuePair<int,string>(16,"32,45"),
                        new KeyValuePair<int,string>(17,"75,169,191,289"),
                        new KeyValuePair<int,string>(18,"360,50,145,146,213,108,102"),
                        new KeyValuePair<int,string>(19,"47,142,143"),
                        new KeyValuePair<int,string>(20,"2,1,358,354"),
                        new KeyValuePair<int,string>(21,"147,356,117,333,168,186,187,195,196,177,185"),
                        new KeyValuePair<int,string>(22,"359,355,362,361,123,110,118,133,135,122,208,214,137,141,199,166"),
                        new KeyValuePair<int,string>(23,"352,21,12"),
                        new KeyValuePair<int,string>(24,"20,230,231,232,233,234,235,236"),
                        new KeyValuePair<int,string>(25,"34,346,347,348,33,26,100"),
                        new KeyValuePair<int,string>(26,"23,180,129"),
                        new KeyValuePair<int,string>(27,"98,130,353,84"),
                        new KeyValuePair<int,string>(28,"35,344,343,198"),
                        new KeyValuePair<int,string>(29,"131,132,113,216"),
                        new KeyValuePair<int,string>(30,"104,104,349,350,335,336,334,337,338,339,340,341,342,345"),
                        new KeyValuePair<int,string>(31,"36,79,16,38,37,357,237,381,159,160,161,170,171,172,178,181,182,183,184,194")
                    };
            // A new list is built on each call, so callers may change the returned list without
            // affecting later calls.
            return grpIdLst;
        }
    }
}
