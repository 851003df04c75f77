/*
 * Brings existing SQL Server tables up to a newer structure, covering vehicles, suppliers, notes,
 * pricing, ticket tabs, email, customer phones, ticket history, preferences, users and technician
 * work orders, with one private method per table. Each method takes an already open connection.
 * Most methods read one row with SELECT TOP 1 * into a DataTable only to learn the table's current
 * columns and types, then issue ALTER TABLE statements for whatever is missing or still in its
 * older form. Methods that may face a missing table first run the query from TableExistsSQL and
 * create the table when the scalar is not 1. Each change sits behind a check of the current
 * columns, types, indexes or keys, and where one column serves as the marker for a multi-step
 * change, that column alone decides whether the whole step runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        /// <summary>
        /// Moves VEH_SVC_HIS from a surrogate identity key to a key on vehicle and line number. The
        /// presence of VEH_SVC_HIS_ID is the only marker, so once that column is dropped, later
        /// runs change nothing here.
        /// </summary>
        private void UpdateSchema_VehSvcHis(SqlConnection sqlConn)
        {
            // TOP 1 limits the probe to at most one row. The DataTable still gets the full column
            // list from the reader's schema when the table is empty, and that column list is all
            // the checks below use.
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[VEH_SVC_HIS]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                tbl.TableName = "VEH_SVC_HIS";
                //----Make sure the local table to the new DB structure without the
                if (tbl.Columns.Contains("VEH_SVC_HIS_ID")) //---Drop the identity column and rebuild the PK on Veh_ID and Line_No
                {
                    // The existing primary key is dropped first because SQL Server will not drop a
                    // column that a constraint still uses, and a table holds only one primary key,
                    // so PK_VehSvcHis can be added only afterwards. The new key needs every
                    // (Veh_ID, Line_No) pair to be unique and non-null; duplicate pairs make ADD
                    // CONSTRAINT fail after the identity column is already gone.
                    DropPK(@"VEH_SVC_HIS", sqlConn);
                    sqlCmd.CommandText = @"Alter TABLE VEH_SVC_HIS DROP COLUMN [VEH_SVC_HIS_ID]";
                    sqlCmd.ExecuteNonQuery();

                    sqlCmd.CommandText = @"Alter TABLE VEH_SVC_HIS ADD CONSTRAINT PK_VehSvcHis PRIMARY KEY CLUSTERED (Veh_ID, Line_No)";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a nullable IsDefault flag to VEH_GRP when it is missing; existing rows get NULL
        /// rather than false.
        /// </summary>
        private void UpdateSchema_VehGrp(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[VEH_GRP]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                tbl.TableName = "VEH_GRP";
                //----Make sure the local table to the new DB structure without the
                if (!tbl.Columns.Contains("IsDefault")) //-----Add default column
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH_GRP ADD [IsDefault] BIT NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Converts two int columns of VEH to text, adds five nullable int link columns and resizes
        /// ENGINE. Every check reads the one DataTable loaded at the start, so columns added during
        /// this call are not seen again within it.
        /// </summary>
        private void UpdateSchema_Veh(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[VEH]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                //---Change the column to nvarchar
                if (tbl.Columns.Contains("INSP_ODO_LST") && tbl.Columns["INSP_ODO_LST"].DataType.Name == "Int32") //---Altered with NVarChar now
                {
                    // DataType.Name is the CLR type the reader mapped the SQL column to, so
                    // "Int32" means the column is still int. Once it is nvarchar the type is
                    // String and the step is skipped. Existing numbers turn into their text, e.g.
                    // 45210 becomes '45210'.
                    sqlCmd.CommandText = @"Alter TABLE VEH ALTER COLUMN [INSP_ODO_LST] nvarchar(15) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                //---Change the column to nvarchar
                if (tbl.Columns.Contains("YR") && tbl.Columns["YR"].DataType.Name == "Int32") //---Altered with NVarChar now
                {
                    // Same int-to-text change for YR, widened to 20 characters. After the change
                    // the column maps to String and this step no longer runs.
                    sqlCmd.CommandText = @"Alter TABLE VEH ALTER COLUMN [YR] nvarchar(20) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                //---Add Aces Engine Base Id for Aftermarket Vehicle engine Entry and can connect it up to the catalog
                if (!tbl.Columns.Contains("AcesEngineBaseID"))
                {
                    // The link columns are added one at a time, each nullable, so existing
                    // vehicles carry NULL until a value is written.
                    sqlCmd.CommandText = @"Alter TABLE VEH ADD [AcesEngineBaseID] INT NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("AcesVehToEngConfigID"))
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH ADD [AcesVehToEngConfigID] INT NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("ActEngID"))
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH ADD [ActEngID] INT NULL ";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("ActMakID"))
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH ADD [ActMakID] INT NULL ";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("ActModID"))
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH ADD [ActModID] INT NULL ";
                    sqlCmd.ExecuteNonQuery();
                }
                // For string columns MaxLength holds the declared character length, so
                // nvarchar(100) reports 100 and triggers the change. Any length other than 150,
                // smaller or larger, is set to exactly 150, which makes this check false on the
                // next run.
                if (tbl.Columns["ENGINE"].MaxLength != 150)
                {
                    sqlCmd.CommandText = @"Alter TABLE VEH ALTER COLUMN [ENGINE] nvarchar(150) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds two nullable columns to SecSuppliers where missing, then gives the table a
        /// clustered key on SupplierID when no index of that name is found.
        /// </summary>
        private void UpdateSchema_SecSupplier(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[SecSuppliers]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                //----Make sure the local DB is up to date on the structure
                if (!tbl.Columns.Contains("IsDefault")) //-----add the default flag for this update
                {
                    sqlCmd.CommandText = @"ALTER TABLE SecSuppliers ADD IsDefault BIT NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("MclDir"))
                {
                    sqlCmd.CommandText = @"ALTER TABLE SecSuppliers ADD MclDir nvarchar(100) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                // The same command is reused once Load has consumed the first reader. The name is
                // matched against every index in the database, not only those on SecSuppliers, so
                // an index called PK_SupplierID on any table counts as present.
                sqlCmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'PK_SupplierID';";
                tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                // COUNT(*) without grouping returns exactly one int row, so the row test passes
                // and the cast to int holds; only a count of 0 adds the key. Adding it fails if
                // SupplierID holds NULLs or duplicates.
                if (tbl.Rows.Count > 0 && (int)tbl.Rows[0]["IdxCount"] == 0)
                {
                    sqlCmd.CommandText = @"ALTER TABLE SecSuppliers ADD CONSTRAINT PK_SupplierID PRIMARY KEY CLUSTERED (SupplierID);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        
        /// <summary>
        /// Creates SupplierCreds if absent, then moves it from a key on user and supplier name to a
        /// key on a new identity SupplierID, with the CoNum column as the marker that the move has
        /// run.
        /// </summary>
        private void UpdateSchema_SupplierCreds(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("SupplierCreds");
                // The scalar from TableExistsSQL is cast to int, so that query must return an int;
                // exactly 1 means the table exists and any other value means it is missing.
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists)
                {
                    // A table created here starts with the composite key and no CoNum, so the
                    // block below converts it in the same call, and a new database ends with the
                    // SupplierID key as well.
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[SupplierCreds] ([Username] nvarchar(50)  NOT NULL, [Password] nvarchar(30)  NOT NULL,[Store] nvarchar(20)  NULL, [SupplierName] nvarchar(50)  NOT NULL,  [Desc] nvarchar(max)  NULL, [SupplierAbbr] nvarchar(10)  NULL, [URL] nvarchar(max)  NULL,[IsPrimary] bit NOT NULL DEFAULT(0), [UseMSRP] bit NOT NULL DEFAULT(0), [ProviderType] int NOT NULL DEFAULT(0));ALTER TABLE [dbo].[SupplierCreds] ADD CONSTRAINT [PK_SupplierCreds] PRIMARY KEY CLUSTERED ([Username], [SupplierName] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
                // The probe has no database prefix, so it reads SupplierCreds in the connection's
                // current database.
                sqlCmd.CommandText = "Select TOP 1 * from [" + @"SupplierCreds" + @"]";
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("CoNum"))  //---Add the Co Column
                {
                    sqlCmd.CommandText = @"ALTER TABLE SupplierCreds ADD CoNum nvarchar(10) NULL";
                    sqlCmd.ExecuteNonQuery();
                    // The old key is dropped so that the name PK_SupplierCreds can be reused for
                    // the new key. Adding an IDENTITY column gives each existing row a number,
                    // starting at 1 and going up by 1. Only CoNum is checked, so once it exists
                    // none of these four steps runs again.
                    DropPK("SupplierCreds", sqlConn);
                    sqlCmd.CommandText = @"ALTER TABLE SupplierCreds ADD SupplierID INT IDENTITY(1,1)";
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.CommandText = @"ALTER TABLE SupplierCreds ADD CONSTRAINT PK_SupplierCreds PRIMARY KEY CLUSTERED (SupplierID);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds a nullable MediaLink column of up to 1000 characters to TEXT_MSG when it is
        /// missing.
        /// </summary>
        private void UpdateSchema_TextMsg(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = @"Select TOP 1 * from [TEXT_MSG]";
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("MediaLink"))  //---Add the media link column
                {
                    sqlCmd.CommandText = @"ALTER TABLE TEXT_MSG ADD MediaLink nvarchar(1000) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Gives NOTES_SETUP an identity NoteID and widens NOTE_TEXT. Each change has its own check
        /// against the single DataTable read at the start.
        /// </summary>
        private void UpdateSchema_CannedNotes(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = @"Select TOP 1 * from [NOTES_SETUP]";
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("NoteID"))  //---Add notes ID
                {
                    // A NOT NULL IDENTITY column can be added to a table that already has rows
                    // because SQL Server generates a number for each existing row.
                    sqlCmd.CommandText = @"ALTER TABLE NOTES_SETUP ADD NoteID INT IDENTITY(1,1) NOT NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                // Only a length of exactly 500 triggers the widening. After the column becomes
                // nvarchar(max) the reported length differs and the step is skipped, and any other
                // length is left alone.
                if (tbl.Columns["NOTE_TEXT"].MaxLength == 500) //---Alter the column length to hold more characters
                {
                    sqlCmd.CommandText = @"ALTER TABLE NOTES_SETUP ALTER COLUMN NOTE_TEXT nvarchar(max) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates PriceMatrix with eight cost and margin tiers if it is absent. If Margin1 still
        /// has scale 3, all eight Margin columns are moved from 3 to 6 decimal places.
        /// </summary>
        private void UpdateSchema_PriceMatrix(SqlConnection sqlConn)
        {
            string s = TableExistsSQL("PriceMatrix");
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists)
                {
                    // A table created here starts with scale 3 on every margin, so the check below
                    // alters it in this same call.
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[PriceMatrix] ([MatrixID] int IDENTITY(1,1) NOT NULL, [CoNum] int NOT NULL,[PriceKey] nvarchar(10) NULL, [MarginType] int NULL, [DfltPricing] bit NULL, [Cost1] decimal(12,3) NULL,[Margin1] decimal(12,3) NULL, [Cost2] decimal(12,3) NULL,[Margin2] decimal(12,3) NULL,[Cost3] decimal(12,3) NULL,[Margin3] decimal(12,3) NULL,[Cost4] decimal(12,3) NULL,[Margin4] decimal(12,3) NULL,[Cost5] decimal(12,3) NULL,[Margin5] decimal(12,3) NULL,[Cost6] decimal(12,3) NULL,[Margin6] decimal(12,3) NULL,[Cost7] decimal(12,3) NULL,[Margin7] decimal(12,3) NULL,[Cost8] decimal(12,3) NULL,[Margin8] decimal(12,3) NULL)";
                    sqlCmd.ExecuteNonQuery();
                }
                sqlCmd.CommandText = @"SELECT TOP 1 * FROM PriceMatrix";
                // The reader's schema table is used instead of a loaded DataTable because it
                // exposes NumericScale, which a DataColumn does not carry. The reader is closed
                // before the same connection runs the ALTER batch.
                SqlDataReader sda = sqlCmd.ExecuteReader();
                DataTable tblsch = sda.GetSchemaTable();
                sda.Close();
                //---Check to make sure the column is correct or alter it
                foreach (DataRow row in tblsch.Rows)
                {
                    // Only Margin1 is inspected, and it stands for all eight. NumericScale arrives
                    // as a short, hence Field<Int16>. decimal(12,6) keeps six digits after the
                    // point, e.g. 0.333333 instead of 0.333, and six before it. The loop stops
                    // once the single batch has run.
                    if (row.Field<string>("ColumnName") == "Margin1" && row.Field<Int16>("NumericScale") == 3) //--- Its incorrect format so alter all the Margin columns
                    {
                        sqlCmd.CommandText = @"Alter TABLE PriceMatrix ALTER COLUMN [Margin1] decimal(12,6) NULL;Alter TABLE PriceMatrix ALTER COLUMN [Margin2] decimal(12,6) NULL;" +
                            @"Alter TABLE PriceMatrix ALTER COLUMN [Margin3] decimal(12,6) NULL;Alter TABLE PriceMatrix ALTER COLUMN [Margin4] decimal(12,6) NULL;" +
                            @"Alter TABLE PriceMatrix ALTER COLUMN [Margin5] decimal(12,6) NULL;Alter TABLE PriceMatrix ALTER COLUMN [Margin6] decimal(12,6) NULL;" +
                            @"Alter TABLE PriceMatrix ALTER COLUMN [Margin7] decimal(12,6) NULL;Alter TABLE PriceMatrix ALTER COLUMN [Margin8] decimal(12,6) NULL;";
                        sqlCmd.ExecuteNonQuery();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Creates TicketTabs with a clustered key on the identity TabID when it is absent; an
        /// existing table is not changed. Column names that are T-SQL keywords, such as Default,
        /// Delete and Order, are bracketed so the CREATE parses.
        /// </summary>
        private void UpdateSchema_TicketTabs(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("TicketTabs");
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists) //---create the table
                {
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[TicketTabs] ([TabID] INT IDENTITY(1,1) NOT NULL, [TabName] nvarchar(20) NOT NULL,[Enabled] BIT NULL,[DueSched] BIT NULL,[Default] BIT NULL,[PaidCash] BIT NULL, [PaidCK] BIT NULL, [PaidCC] BIT NULL, [PaidSplt] BIT NULL, [Finished] BIT NULL,[Review] BIT NULL, [Charged] BIT NULL, [Counter] BIT NULL, [Estimate] BIT NULL, [FileOnly] BIT NULL,[Delete] BIT NULL, [NoCharge] BIT NULL, [New] BIT NULL, [Approved] BIT NULL, [Delivery] BIT NULL,[Ordered] BIT NULL, [Ready] BIT NULL, [Started] BIT NULL, [HoldPart] BIT NULL, [HoldJob] BIT NULL,[Schedule] BIT NULL, [Warranty] BIT NULL, [Internal] BIT NULL, [Order] BIT NULL, [Invoiced] BIT NULL,[Delivered] BIT NULL);";
                    // The key constraint is appended to the same command text, so both statements
                    // run as one batch in a single round trip.
                    sqlCmd.CommandText += @"ALTER TABLE [dbo].[TicketTabs] ADD CONSTRAINT [PK_TicketTabs] PRIMARY KEY CLUSTERED ([TabID] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates EmailAccounts when it is absent and leaves an existing table as it is. Apart
        /// from the SMTP and POP settings, which keep ports as text, each ticket stage has a pair
        /// of columns, an nvarchar(MAX) body and a one-character type, e.g. SchedBody with
        /// SchedType.
        /// </summary>
        private void UpdateSchema_EmailAccounts(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("EmailAccounts"); ;
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists) //---create the table
                {
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[EmailAccounts] ([EmailID] INT IDENTITY(1,1),[SmtpHost] nvarchar(100) NULL,[SmtpPort] nvarchar(100) NULL,[SmtpUser] nvarchar(100) NULL,[SmtpPass] nvarchar(100) NULL,[SmtpSecure] bit NULL,[PopHost] nvarchar(100) NULL,[PopPort] nvarchar(100) NULL,[PopUser] nvarchar(100) NULL,[PopPass] nvarchar(100) NULL,[PopSecure] bit NULL,[ReceiveCopy] bit NULL,[AttachType] nchar(1) NULL,[IsDefault] bit NULL,[SchedBody] nvarchar(MAX) NULL,[SchedType] nchar(1) NULL,[NewBody] nvarchar(MAX) NULL,[NewType] nchar(1) NULL,[EstBody] nvarchar(MAX) NULL,[EstType] nchar(1) NULL,[AppBody] nvarchar(MAX) NULL,[AppType] nchar(1) NULL,[OrdBody] nvarchar(MAX) NULL,[OrdType] nchar(1) NULL,[DlvBody] nvarchar(MAX) NULL,[DlvType] nchar(1) NULL,[StartBody] nvarchar(MAX) NULL,[StartType] nchar(1) NULL,[HoldpBody] nvarchar(MAX) NULL,[HoldpType] nchar(1) NULL,[HoldjBody] nvarchar(MAX) NULL,[HoldjType] nchar(1) NULL,[FinBody] nvarchar(MAX) NULL,[FinType] nchar(1) NULL,[ChgBody] nvarchar(MAX) NULL,[ChgType] nchar(1) NULL,[NoChgBody] nvarchar(MAX) NULL,[NoChgType] nchar(1) NULL,[CntBody] nvarchar(MAX) NULL,[CntType] nchar(1) NULL,[WarBody] nvarchar(MAX) NULL,[WarType] nchar(1) NULL,[IntBody] nvarchar(MAX) NULL,[IntType] nchar(1) NULL,[FileBody] nvarchar(MAX) NULL,[FileType] nchar(1) NULL,[EmailBody] nvarchar(MAX) NULL,[EmailType] nchar(1) NULL,[PopBeforeSmtp] bit NULL,";
                    // The closing parenthesis of the column list and the key constraint are
                    // appended here, so CREATE and ALTER run as one batch.
                    sqlCmd.CommandText += @");ALTER TABLE [dbo].[EmailAccounts] ADD CONSTRAINT [PK_EmailAccounts] PRIMARY KEY CLUSTERED ([EmailID] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates CUS_PHN with an identity PHONE_ID key and a foreign key to CUS. CUS with a
        /// CUS_ID key must already exist when this runs. ON DELETE CASCADE removes a customer's
        /// phone rows when that customer row is deleted, and rows with a NULL CUS_ID are not
        /// checked against CUS.
        /// </summary>
        private void UpdateSchema_CusPhn(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("CUS_PHN"); ;
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists) //---create the table, the phone ID as identity
                {
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[CUS_PHN] ([PHONE_ID] int IDENTITY(1,1) NOT NULL,[CUS_ID] int NULL,[LAST_4DIGIT] nvarchar(50) NULL,CONSTRAINT [PK_CUS_PHN] PRIMARY KEY ([PHONE_ID]));" +
                        @"ALTER TABLE [dbo].[CUS_PHN] ADD CONSTRAINT [FK_CusPhn_Cus_CusId] FOREIGN KEY ([CUS_ID]) REFERENCES [dbo].[CUS] ([CUS_ID]) ON DELETE CASCADE;";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds four department columns to SLS_GRP in one batch. Only Dept1 is checked, so when
        /// Dept1 exists none of Dept2 to Dept4 is added here.
        /// </summary>
        private void UpdateSchema_SlsGrp(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [SLS_GRP]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                tbl.TableName = "SLS_GRP";
                //----Make sure the local table to the new DB structure without the
                if (!tbl.Columns.Contains("Dept1"))
                {
                    sqlCmd.CommandText = @"ALTER TABLE [SLS_GRP] ADD Dept1 NVARCHAR(20) NULL;ALTER TABLE [SLS_GRP] ADD Dept2 NVARCHAR(20) NULL;ALTER TABLE [SLS_GRP] ADD Dept3 NVARCHAR(20) NULL;" +
                                           @"ALTER TABLE [SLS_GRP] ADD Dept4 NVARCHAR(20) NULL;";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds flag, staff ID and note columns to HIS_TKT_HDR. Each column is checked and added on
        /// its own, so an older table picks up only the ones it lacks.
        /// </summary>
        private void UpdateSchema_HisTktHdr(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[HIS_TKT_HDR]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("DelFlg")) //-----Add delete flag to delete the WRO from the DB for D/r that dont allow deletes
                {
                    // The one-character flag columns are nullable, so existing headers start with
                    // NULL rather than any flag value.
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD DelFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("HisFlg"))  //------Set a history flag for marking Work Orders that were EOD'ed or deleted that are not the current wo and is status Y
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD HisFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("ActFlg")) //---Cost of parts update flag for the master parts edit
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD ActFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("LbrFlg")) //---labor rate update for the master labor rates edit
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD LbrFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("MuCFlg")) //---Mark price for the master mark up pricing p,l,m
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD MuCFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("OpnFlg")) //---Add open flag to mark these visable via the search
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD OpnFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("EodFlg")) //---EOD flag
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD EodFlg NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("TktID")) //---Add ticket column for the Tag ID on tickets for Print Tag
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD TktID NVARCHAR(10) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("SMgrID")) //---Service Mgr tracking ID to calculate commisions base don sales rates
                {
                    // NOT NULL with DEFAULT(0) makes SQL Server write 0 into every existing row
                    // when the column is added. Rows inserted later without a value also get 0, so
                    // the three staff ID columns never hold NULL.
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD SMgrID int NOT NULL DEFAULT(0)";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("TechID")) //---Tech ID assigned for the Work Order to calculate payroll on completed work orders
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD TechID int NOT NULL DEFAULT(0)";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("SWrtID")) //---Service Writer ID assigned for the Work Order to calculate commisions on completed work orders
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD SWrtID int NOT NULL DEFAULT(0)";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("OthNote")) //---Other Note for Notepad printouts
                {
                    // No NULL or NOT NULL is stated, so the column's nullability follows the
                    // session's ANSI null default setting.
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD OthNote NVARCHAR(32) ";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("EmailWOEOD")) //---Email Work Order on EOD process when enabled to do this.
                {
                    // Existing rows receive 0, i.e. false, because of the NOT NULL default.
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_HDR ADD EmailWOEOD bit NOT NULL DEFAULT(0)";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds a nullable one-character MECH_SKL_LVL column to HIS_TKT_SCHED when it is missing.
        /// </summary>
        private void UpdateSchema_HisTktSched(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[HIS_TKT_SCHED]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("MECH_SKL_LVL")) //---Add skill level for the payroll and new MSI on who is working what I-Car Skill level
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_SCHED ADD MECH_SKL_LVL NVARCHAR(1) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds PYMT_TKT to HIS_TKT_PAYMENTS when it is missing.
        /// </summary>
        private void UpdateSchema_HisTktPymt(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[HIS_TKT_PAYMENTS]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("PYMT_TKT")) //---Add PYTM_TKT for cross referencing the payment cross reference number
                {
                    // As with OthNote, no nullability is given, so the session default decides
                    // whether NULL is allowed.
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_PAYMENTS ADD PYMT_TKT NVARCHAR(10) ";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds two unbounded nullable text columns to HIS_TKT_Wrkgrp, each with its own check.
        /// </summary>
        private void UpdateSchema_HisTktWrkgrp(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[HIS_TKT_Wrkgrp]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("LOFSpecs")) //---Add LOF Specs to the history table for future use
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_Wrkgrp ADD LOFSpecs NVARCHAR(max) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("TSBSpecs")) //---Add TSB Specs to the history table for future use
                {
                    sqlCmd.CommandText = @"Alter TABLE HIS_TKT_Wrkgrp ADD TSBSpecs NVARCHAR(max) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates PREFERENCES without a key if it is absent, gives it an identity PrefKeyID key,
        /// then adds Category, CoNum and UserName where they are missing.
        /// </summary>
        private void UpdateSchema_Preferences(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("PREFERENCES");
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists)
                {
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[PREFERENCES] ( [PREF_ID] int NOT NULL, [PREF_NAME] nvarchar(50) NOT NULL, [PREF_DESC] nvarchar(200)  NULL, [PREF_VALUE] bit NOT NULL, [CODE_BK_REQ] bit NOT NULL,[PRICE] decimal(19,4)  NULL, [PREF_DEFAULT] bit NOT NULL, [SHW_ONSCREEN] nvarchar(MAX)  NULL, [CATEGORY] nvarchar(30)  NULL);";
                    sqlCmd.ExecuteNonQuery();
                }
                try
                {
                    // DropPK runs first because the table may already have a different primary
                    // key. Any exception from this block is swallowed: steps that already ran stay
                    // in place, and the column checks below still run.
                    if (!PKExists(sqlConn, "PK_PrefKeyID"))
                    {
                        DropPK("PREFERENCES", sqlConn);
                        sqlCmd.CommandText = "Alter TABLE Preferences ADD [PrefKeyID] INT IDENTITY(1,1)";
                        sqlCmd.ExecuteNonQuery();
                        sqlCmd.CommandText = "Alter TABLE Preferences ADD CONSTRAINT PK_PrefKeyID PRIMARY KEY([PrefKeyID])";
                        sqlCmd.ExecuteNonQuery();
                    }
                }
                catch (Exception) { }

                // The probe runs after the key step, so the loaded columns reflect any PrefKeyID
                // just added.
                sqlCmd.CommandText = "Select TOP 1 * from [Preferences]";
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                // The CREATE above already defines CATEGORY. DataColumnCollection name lookups
                // ignore case when only one column matches, so this adds Category only to older
                // tables that lack it.
                if (!tbl.Columns.Contains("Category"))
                {
                    sqlCmd.CommandText = @"Alter TABLE Preferences ADD [Category] nvarchar(30) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!tbl.Columns.Contains("CoNum")) //---Add the pref by company and username to the preference table.
                {
                    // Only CoNum is checked, and UserName is added in the same step, so UserName
                    // is added only when CoNum is missing.
                    sqlCmd.CommandText = @"Alter TABLE Preferences ADD [CoNum] int NULL";
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.CommandText = @"Alter TABLE Preferences ADD [UserName] nvarchar(30) NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Adds a nullable ViewAllTkts flag to USERS when it is missing.
        /// </summary>
        private void UpdateSchema_Users(SqlConnection sqlConn)
        {
            string s = "Select TOP 1 * from [" + msDataBase + "].dbo.[USERS]";
            using (SqlCommand sqlCmd = new SqlCommand(s, sqlConn))
            {
                DataTable tbl = new DataTable();
                tbl.Load(sqlCmd.ExecuteReader());
                if (!tbl.Columns.Contains("ViewAllTkts")) //---Add any tickets they see w/ this lvl access.
                {
                    sqlCmd.CommandText = @"Alter TABLE USERS ADD [ViewAllTkts] bit NULL";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates TECH_WoHdr with a clustered key on the identity HdrID when it is absent. The
        /// CREATE and the key constraint run as one batch.
        /// </summary>
        private void UpdateSchema_TechWoHdr(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("TECH_WoHdr");
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists) //----Create the Tech Work Order Table
                {
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[TECH_WoHdr] ([HdrID] int IDENTITY(1,1) NOT NULL, [HdrStatTxt] nvarchar(8)  NULL, [HdrStatDat] datetime  NULL, [CoNum] int  NULL,[WoNum] nvarchar(10)  NULL,  [WoStatDat] datetime  NULL,  [WoStatTxt] nvarchar(8)  NULL,  [WoTotParts] decimal(19,4)  NULL,  [WoTotLabor] decimal(19,4)  NULL,[WoTotMisc] decimal(19,4)  NULL, [WoTotTax] decimal(19,4)  NULL, [WoTot] decimal(19,4)  NULL, [CusNam] nvarchar(50)  NULL, [VehPlate] nvarchar(10)  NULL,[VehYr] nvarchar(4)  NULL, [VehMak] nvarchar(32)  NULL, [VehMod] nvarchar(32)  NULL);";
                    sqlCmd.CommandText = sqlCmd.CommandText + @"ALTER TABLE [dbo].[TECH_WoHdr] ADD CONSTRAINT [PK_TECH_WoHdr]   PRIMARY KEY CLUSTERED ([HdrID] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Creates TECH_WoGrp with an identity GrpItmID key when it is absent. An older table that
        /// lacks PK_TECH_WoGrp2 is converted to that key.
        /// </summary>
        private void UpdateSchema_TechWoGrp(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandText = TableExistsSQL("TECH_WoGrp");
                bool blnTblExists = (int)sqlCmd.ExecuteScalar() == 1;
                if (!blnTblExists) //----Create the Tech Work Order Group Table
                {
                    // A table created here already has PK_TECH_WoGrp2, so the conversion below is
                    // skipped for it.
                    sqlCmd.CommandText = @"CREATE TABLE [dbo].[TECH_WoGrp] ([HdrID] int NOT NULL, [GrpID] int  NULL, [Dsc] nvarchar(32)  NULL,[TechID] int  NULL, [TechName] nvarchar(8)  NULL, [BilledHrs] decimal(19,4)  NULL, [BilledAmt] decimal(19,4)  NULL,[LinID] int  NULL, GrpItmID INT NOT NULL IDENTITY(1,1) );";
                    sqlCmd.CommandText = sqlCmd.CommandText + @"ALTER TABLE [dbo].[TECH_WoGrp] ADD CONSTRAINT [PK_TECH_WoGrp2]  PRIMARY KEY CLUSTERED ([GrpItmID] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
                if (!PKExists(sqlConn, "PK_TECH_WoGrp2")) //-----Add a PK ID to it for the group
                {
                    DropPK("TECH_WoGrp", sqlConn);
                    // The old key is dropped first so that the new key can be the table's only
                    // primary key. HdrID is renamed rather than dropped so its values survive to
                    // be copied.
                    sqlCmd.CommandText = @"EXEC sp_rename 'TECH_WoGrp.HdrID', 'HdrIDOld', 'COLUMN';";
                    sqlCmd.ExecuteNonQuery();
                    // HdrID is added before GrpItmID, so it comes first in the column order, as it
                    // does in the CREATE statement above. Existing header links are copied across.
                    sqlCmd.CommandText = @"ALTER TABLE TECH_WoGrp ADD HdrID INT NULL;";
                    sqlCmd.ExecuteNonQuery();
                    // The new HdrID was added as nullable because existing rows have no value
                    // until the UPDATE fills it. Only after the copy is it made NOT NULL. Adding
                    // the identity GrpItmID then gives every existing row its own number for the
                    // new key.
                    sqlCmd.CommandText = @"UPDATE TECH_WoGrp SET HdrID = HdrIDOld;ALTER TABLE TECH_WoGrp DROP COLUMN HdrIDOld;ALTER TABLE TECH_WoGrp ALTER COLUMN HdrID INT NOT NULL;ALTER TABLE TECH_WoGrp ADD GrpItmID INT NOT NULL IDENTITY(1,1);";
                    sqlCmd.ExecuteNonQuery();
                    // The key is added in a separate command, after the batch that created
                    // GrpItmID.
                    sqlCmd.CommandText = @"ALTER TABLE [dbo].[TECH_WoGrp] ADD CONSTRAINT [PK_TECH_WoGrp2] PRIMARY KEY CLUSTERED ([GrpItmID] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
    }
}
