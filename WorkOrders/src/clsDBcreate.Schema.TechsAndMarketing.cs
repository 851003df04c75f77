/*
 * Creates any missing application tables in a SQL Server database and adds missing indexes,
 * primary keys and foreign keys, with every step guarded by an existence test so that running it
 * again leaves existing objects alone. Each table method follows one path: it wraps a SqlCommand
 * around the caller's connection, runs the text from TableExistsSQL as a scalar, and only when
 * that yields something other than 1 sends one batch holding CREATE TABLE plus the table's primary
 * key. The index methods instead look up a constraint or index name through IndexExists or
 * FKExists before issuing CREATE INDEX or ALTER TABLE. No method opens or closes the connection,
 * so the caller owns it and must pass it in already open. Existing tables are never altered to
 * gain columns, and the MktGroupType lookup rows are inserted only in the same run that creates
 * that table. The primary key on CANNED_WRKGRP has to exist before the two foreign keys that
 * reference its GRP_ID column.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        #region Techs

        /// <summary>
        /// Builds TECH only when the existence check fails. TechID is an IDENTITY(1,1) column, so
        /// SQL Server assigns 1, 2, 3 and so on to new rows, and it alone forms the clustered key.
        /// CoNum is required but is not part of the key, so TechID values are unique across all
        /// CoNum values rather than within each one. Nothing is done when the table already exists,
        /// even if its columns differ from the list below.
        /// </summary>
        private void UpdateSchema_Tech(SqlConnection sqlConn)
        {
            // The using block disposes only the command when the method ends, on success or on an
            // exception; the connection passed in stays open and belongs to the caller.
            using (var sqlComm = new SqlCommand())
            {
                // The command borrows the caller's connection, which must already be open, because
                // ExecuteScalar and ExecuteNonQuery throw InvalidOperationException on a closed
                // connection.
                sqlComm.Connection = sqlConn;

                // The scalar result is unboxed straight to int, so the query text must return a
                // boxed int; a null or a value of another type makes this line throw. Any int
                // other than 1, including 0, counts as the table being absent and leads to the
                // CREATE below.
                sqlComm.CommandText = TableExistsSQL("TECH");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the TECH' table if it doesn't already exist
                if (!tblFound)
                {
                    // CREATE TABLE and ALTER TABLE travel as one batch and run in that order, so
                    // the key is added to the table just made. No transaction wraps them, so if
                    // the ALTER fails the table stays without a key, and later calls skip this
                    // whole block because the check above then finds the table. Every bit column
                    // is NOT NULL with no DEFAULT, so each INSERT must give a value for Active,
                    // SupervisorIsEditing, Taxable and every Role column. The decimal(19,4)
                    // columns keep four digits after the point and up to fifteen before it.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[TECH] (" +
                                          "[CoNum] int  NOT NULL," +
                                          "[TechID] int IDENTITY(1,1) NOT NULL" +
                                          ",[TechName] nvarchar(8)  NULL" +
                                          ",[FullName] nvarchar(32)  NULL" +
                                          ",[LstActDat] datetime  NULL" +
                                          ",[CostPerHour] decimal(19,4)  NULL" +
                                          ",[MaxHrsDay] decimal(19,4)  NULL" +
                                          ",[WrkIDcur] int  NULL" +
                                          ",[WrkIDlst] int  NULL" +
                                          ",[WrkID1st] int  NULL" +
                                          ",[Active] bit  NOT NULL" +
                                          ",[SupervisorIsEditing] bit  NOT NULL" +
                                          ",[RoleServiceWriter] bit  NOT NULL" +
                                          ",[RoleStoreManager] bit  NOT NULL" +
                                          ",[RatePerHour] decimal(19,4)  NULL" +
                                          ",[LicenseInfo] nvarchar(32)  NULL" +
                                          ",[SocialSecurity] nvarchar(16)  NULL" +
                                          ",[Taxable] bit  NOT NULL" +
                                          ",[RoleRepairTechnician] bit  NOT NULL" +
                                          ",[RoleApproval] bit  NOT NULL" +
                                          ",[RoleEstimator] bit  NOT NULL" +
                                          ",[RoleDelivery] bit  NOT NULL" +
                                          ",[RoleProcurement] bit  NOT NULL" +
                                          ",[RolePartsManager] bit  NOT NULL" +
                                          ",[Email] nvarchar(100)  NULL" +
                                          ",[OpenTicketTabLast] int  NULL" +
                                          ",[JobDescription] nvarchar(100)  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[TECH] ADD CONSTRAINT [PK_TECH] " +
                                          " PRIMARY KEY CLUSTERED ([TechID] ASC);";

                    // Any SQL error from the batch, such as missing rights, comes back as a
                    // SqlException and leaves this method without being caught here.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Activity

        /// <summary>
        /// Builds ACT_WRK when absent, keyed by the IDENTITY column WrkID. Every other column is
        /// nullable, so a row can be inserted with no values at all and still get a WrkID. TechName
        /// has the same nvarchar(8) width as TECH.TechName, so a value taken from TECH fits. WoNum
        /// allows ten characters, and a longer value makes the INSERT fail with a truncation error.
        /// </summary>
        private void UpdateSchema_ACT_WRK(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("ACT_WRK");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the ACT_WRK' table if it doesn't already exist
                if (!tblFound)
                {
                    // No foreign key ties TechID or GrpID to another table, so the database
                    // accepts any int in them. TimBeg, TimBegAdj, TimEnd and TimEndAdj are text of
                    // at most five characters, not time values, while TimEndDat and WrkDat are
                    // datetime and TimElapsed is decimal(19,4).
                    sqlComm.CommandText = "CREATE TABLE [dbo].[ACT_WRK] (" +
                                          " [WrkID] int IDENTITY(1,1) NOT NULL" +
                                          ", [WrkDat] datetime  NULL" +
                                          ", [CoNum] int  NULL" +
                                          ", [WoNum] nvarchar(10)  NULL" +
                                          ",[GrpID] int  NULL" +
                                          ", [TechID] int  NULL" +
                                          ", [TechName] nvarchar(8)  NULL" +
                                          ", [TimBeg] nvarchar(5)  NULL" +
                                          ", [TimBegAdj] nvarchar(5)  NULL" +
                                          ", [TimEndDat] datetime  NULL" +
                                          ",[TimEnd] nvarchar(5)  NULL" +
                                          ", [TimEndAdj] nvarchar(5)  NULL" +
                                          ", [TimElapsed] decimal(19,4)  NULL" +
                                          ", [WrkStatTxt] nvarchar(8)  NULL" +
                                          ", [EdtTxt] nvarchar(64)  NULL" +
                                          ",[EdtSysNam] nvarchar(24)  NULL" +
                                          ", [EdtUsrNam] nvarchar(24)  NULL" +
                                          ",  [EdtDatTim] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[ACT_WRK] ADD CONSTRAINT [PK_ACT_WRK] " +
                                          "  PRIMARY KEY CLUSTERED ([WrkID] ASC);";

                    // Runs the CREATE and ALTER pair; this happens only on the run that finds
                    // ACT_WRK missing.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Setup Headings

        /// <summary>
        /// Builds SetupHeadings when absent. Its key spans two columns, HeadingID and CoNo, and
        /// this table spells the company column CoNo where the other tables use CoNum, so queries
        /// against it must use that name. Because HeadingID is IDENTITY it is already unique by
        /// itself, and adding CoNo to the key does not restrict how many rows one CoNo value can
        /// have.
        /// </summary>
        private void UpdateSchema_SetupHeadings(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("SetupHeadings");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the SetupHeadings' table if it doesn't already exist
                if (!tblFound)
                {
                    // CCType1 is the one NOT NULL text column, so every insert must supply it
                    // while CCType2 through CCType8 may be left null. Widths differ by group:
                    // heading texts allow 30 characters, CCType columns 15 and PhnPrintAs columns
                    // 10, and a longer value is rejected on insert. SalesGrpHdrs is nvarchar(MAX)
                    // and has no length limit.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[SetupHeadings] (" +
                                          " [HeadingID] int IDENTITY(1,1) NOT NULL" +
                                          ", [CoNo] int  NOT NULL" +
                                          ", [WorkOrderHdr] nvarchar(30)  NULL" +
                                          ",[EstimateHdr] nvarchar(30)  NULL" +
                                          ", [FinishedPaidHdr] nvarchar(30)  NULL" +
                                          ", [PartsSubTotal] nvarchar(30)  NULL" +
                                          ",  [LaborSubTotal] nvarchar(30)  NULL" +
                                          ",[Terms] nvarchar(30)  NULL" +
                                          ", [PO_NUM] nvarchar(30)  NULL" +
                                          ", [Tax] nvarchar(30)  NULL" +
                                          ",  [Gas] nvarchar(30)  NULL" +
                                          ",  [ItemUpCharge] nvarchar(30)  NULL" +
                                          ",[TotalSurcharges] nvarchar(30)  NULL" +
                                          ",  [TotalDiscounts] nvarchar(30)  NULL" +
                                          ",  [CCType1] nvarchar(15)  NOT NULL" +
                                          ",  [CCType2] nvarchar(15)  NULL" +
                                          ",[CCType3] nvarchar(15)  NULL" +
                                          ",   [CCType4] nvarchar(15)  NULL" +
                                          ",   [CCType5] nvarchar(15)  NULL" +
                                          ",   [CCType6] nvarchar(15)  NULL" +
                                          ",[CCType7] nvarchar(15)  NULL" +
                                          ", [CCType8] nvarchar(15)  NULL" +
                                          ", [PlateID] nvarchar(30)  NULL" +
                                          ", [FleetUnitID] nvarchar(30)  NULL" +
                                          ",  [Make] nvarchar(30)  NULL" +
                                          ",[Model] nvarchar(30)  NULL" +
                                          ",  [Engine] nvarchar(30)  NULL" +
                                          ", [VINSerialNum] nvarchar(30)  NULL" +
                                          ", [MilesHrs] nvarchar(30)  NULL" +
                                          ",  [PhnName1] nvarchar(30)  NULL" +
                                          ",[PhnName2] nvarchar(30)  NULL" +
                                          ", [PhnName3] nvarchar(30)  NULL" +
                                          ", [PhnName4] nvarchar(30)  NULL" +
                                          ", [PhnName5] nvarchar(30)  NULL" +
                                          ", [PhnPrintAs1] nvarchar(10)  NULL" +
                                          ",[PhnPrintAs2] nvarchar(10)  NULL" +
                                          ", [PhnPrintAs3] nvarchar(10)  NULL" +
                                          ", [PhnPrintAs4] nvarchar(10)  NULL" +
                                          ", [PhnPrintAs5] nvarchar(10)  NULL" +
                                          ", [SalesGrpHdrs] nvarchar(MAX)  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[SetupHeadings] ADD CONSTRAINT [PK_SetupHeadings] " +
                                          " PRIMARY KEY CLUSTERED ([HeadingID] ASC,[CoNo] ASC);";

                    // Creates the table and its two-column key in a single round trip.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region MarketingEmail

        /// <summary>
        /// Builds MktEmail when absent. MktEmail, MktTextMessage and MktPostcard share the same
        /// column list except for the name of the column that holds the type id. Active and
        /// Automatic are NOT NULL without a DEFAULT, so each insert must set both, while
        /// SendImmediately may stay null.
        /// </summary>
        private void UpdateSchema_MktEmail(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktEmail");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktEmail table if it doesn't already exist
                if (!tblFound)
                {
                    // StartCriteriaRange and EndCriteriaRange are decimal(18,0) and so store whole
                    // numbers only. MktGroupTypeId and MktEmailTypeId carry no foreign key, so the
                    // database does not check them against MktGroupType or MktEmailType.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktEmail] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[MktEmailTypeId] int  NULL" +
                                          ", [MktGroupTypeId] int  NULL" +
                                          ", [Name] varchar(100)  NULL" +
                                          ",[DaysBefore] int  NULL" +
                                          ", [DaysAfter] int  NULL" +
                                          ", [DaysInactive] int  NULL" +
                                          ", [StartDateRange] datetime  NULL" +
                                          ",[EndDateRange] datetime  NULL" +
                                          ", [StartCriteriaRange] decimal(18,0)  NULL" +
                                          ", [EndCriteriaRange] decimal(18,0)  NULL" +
                                          ",[SendDateTime] datetime  NULL" +
                                          ", [DateLastProcessed] datetime  NULL" +
                                          ", [Active] bit  NOT NULL" +
                                          ",[Automatic] bit  NOT NULL" +
                                          ", [SendImmediately] bit  NULL" +
                                          ", [CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ",[DateModified] datetime  NULL" +
                                          ", [DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktEmail] ADD CONSTRAINT [PK_MktEmail] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Sends the table definition and the primary key on Id together.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds MktEmailServiceType, a table of EmailId and ServiceTypeId pairs. Only the
        /// IDENTITY column Id is the key, so the database accepts the same EmailId and
        /// ServiceTypeId pair more than once, and neither column is checked against another table.
        /// Both columns are NOT NULL, so every row must name both sides.
        /// </summary>
        private void UpdateSchema_MktEmailServiceType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktEmailServiceType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktEmailServiceType' table if it doesn't already exist
                if (!tblFound)
                {
                    // The same three-column layout is repeated for the text message and postcard
                    // link tables, differing only in the name of the parent id column.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktEmailServiceType] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[EmailId] int  NOT NULL" +
                                          ", [ServiceTypeId] int  NOT NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktEmailServiceType] ADD CONSTRAINT [PK_MktEmailServiceType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs only when the lookup above returned something other than 1.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds MktEmailType with a Subject of up to 100 characters and an unbounded Body. Name,
        /// Subject and Body are varchar rather than nvarchar, so they hold non-Unicode text in the
        /// column's code page, and characters outside that code page are not kept as typed.
        /// </summary>
        private void UpdateSchema_MktEmailType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktEmailType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktEmailType' table if it doesn't already exist
                if (!tblFound)
                {
                    // Every column but Id is nullable, so a type row can be stored with nothing
                    // but its generated Id.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktEmailType] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[Name] varchar(50)  NULL" +
                                          ", [Subject] varchar(100)  NULL" +
                                          ", [Body] varchar(MAX)  NULL" +
                                          ",[CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ", [DateModified] datetime  NULL" +
                                          ",[DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktEmailType] ADD CONSTRAINT [PK_MktEmailType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Creates the table and its clustered key on Id.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region MarketingTextMessage

        /// <summary>
        /// Builds MktTextMessageType with the same layout as MktEmailType minus the Subject column,
        /// so code shared between the two cannot assume a Subject exists here.
        /// </summary>
        private void UpdateSchema_MktTextMessageType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktTextMessageType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktTextMessageType table if it doesn't already exist
                if (!tblFound)
                {
                    // Body is varchar(MAX), with no length limit applied by the column itself.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktTextMessageType] (" +
                                          " [Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[Name] varchar(50)  NULL" +
                                          ", [Body] varchar(MAX)  NULL" +
                                          ", [CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ",[DateModified] datetime  NULL" +
                                          ", [DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktTextMessageType] ADD CONSTRAINT [PK_MktTextMessageType] " +
                                          " PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds the text message link table, pairing TextMessageId with ServiceTypeId under an
        /// IDENTITY key, with no uniqueness on the pair and no foreign keys.
        /// </summary>
        private void UpdateSchema_MktTextMessageServiceType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktTextMessageServiceType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktTextMessageServiceType table if it doesn't already exist
                if (!tblFound)
                {
                    // Both id columns are NOT NULL, so a row needs both values.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktTextMessageServiceType] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[TextMessageId] int  NOT NULL" +
                                          ", [ServiceTypeId] int  NOT NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktTextMessageServiceType] ADD CONSTRAINT [PK_MktTextMessageServiceType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds MktTextMessage with the same columns as MktEmail, using MktTextMessageTypeId for
        /// the type column. As there, Active and Automatic must be given on each insert.
        /// </summary>
        private void UpdateSchema_MktTextMessage(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktTextMessage");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktTextMessage' table if it doesn't already exist
                if (!tblFound)
                {
                    // The two criteria range columns hold whole numbers only, and none of the id
                    // columns carries a foreign key.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktTextMessage] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[MktTextMessageTypeId] int  NULL" +
                                          ", [MktGroupTypeId] int  NULL" +
                                          ", [Name] varchar(100)  NULL" +
                                          ",[DaysBefore] int  NULL" +
                                          ", [DaysAfter] int  NULL" +
                                          ", [DaysInactive] int  NULL" +
                                          ", [StartDateRange] datetime  NULL" +
                                          ",[EndDateRange] datetime  NULL" +
                                          ", [StartCriteriaRange] decimal(18,0)  NULL" +
                                          ", [EndCriteriaRange] decimal(18,0)  NULL" +
                                          ",[SendDateTime] datetime  NULL" +
                                          ", [DateLastProcessed] datetime  NULL" +
                                          ", [Active] bit  NOT NULL" +
                                          ",[Automatic] bit  NOT NULL" +
                                          ", [SendImmediately] bit  NULL" +
                                          ", [CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ",[DateModified] datetime  NULL" +
                                          ", [DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktTextMessage] ADD CONSTRAINT [PK_MktTextMessage] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region MarketingPostcard

        /// <summary>
        /// Builds MktPostcardType, which, like MktEmailType and unlike MktTextMessageType, has a
        /// Subject column, with varchar Name, Subject and Body.
        /// </summary>
        private void UpdateSchema_MktPostcardType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktPostcardType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktPostcardType' table if it doesn't already exist
                if (!tblFound)
                {
                    // Only Id is NOT NULL, and it is filled by IDENTITY.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktPostcardType] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[Name] varchar(50)  NULL" +
                                          ", [Subject] varchar(100)  NULL" +
                                          ", [Body] varchar(MAX)  NULL" +
                                          ",[CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ", [DateModified] datetime  NULL" +
                                          ",[DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktPostcardType] ADD CONSTRAINT [PK_MktPostcardType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds the postcard link table pairing PostcardId with ServiceTypeId, keyed only by its
        /// IDENTITY Id, so duplicate pairs are allowed.
        /// </summary>
        private void UpdateSchema_MktPostcardServiceType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktPostcardServiceType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktPostcardServiceType' table if it doesn't already exist
                if (!tblFound)
                {
                    // Both pair columns are required on every insert.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktPostcardServiceType] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[PostcardId] int  NOT NULL" +
                                          ", [ServiceTypeId] int  NOT NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktPostcardServiceType] ADD CONSTRAINT [PK_MktPostcardServiceType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds MktPostcard with the same layout as MktEmail and MktTextMessage, using
        /// MktPostcardTypeId for the type column.
        /// </summary>
        private void UpdateSchema_MktPostcard(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktPostcard");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktPostcard' table if it doesn't already exist
                if (!tblFound)
                {
                    // Active and Automatic are NOT NULL without DEFAULT, so inserts must set them.
                    // The remaining columns may be null.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktPostcard] (" +
                                          "[Id] int IDENTITY(1,1) NOT NULL" +
                                          ",[MktPostcardTypeId] int  NULL" +
                                          ", [MktGroupTypeId] int  NULL" +
                                          ", [Name] varchar(100)  NULL" +
                                          ",[DaysBefore] int  NULL" +
                                          ", [DaysAfter] int  NULL" +
                                          ", [DaysInactive] int  NULL" +
                                          ", [StartDateRange] datetime  NULL" +
                                          ",[EndDateRange] datetime  NULL" +
                                          ", [StartCriteriaRange] decimal(18,0)  NULL" +
                                          ", [EndCriteriaRange] decimal(18,0)  NULL" +
                                          ",[SendDateTime] datetime  NULL" +
                                          ", [DateLastProcessed] datetime  NULL" +
                                          ", [Active] bit  NOT NULL" +
                                          ", [Automatic] bit  NOT NULL" +
                                          ", [SendImmediately] bit  NULL" +
                                          ", [CoNum] int  NULL" +
                                          ", [DateCreated] datetime  NULL" +
                                          ",[DateModified] datetime  NULL" +
                                          ", [DateDeleted] datetime  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktPostcard] ADD CONSTRAINT [PK_MktPostcard] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // Runs the create-and-key batch.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region MarketingGroupType

        /// <summary>
        /// Builds MktGroupType and fills it with a fixed list of twelve rows, but only in the run
        /// that creates the table. If the table already exists, no row is added or changed, so rows
        /// deleted later are not restored by this method.
        /// </summary>
        private void UpdateSchema_MktGroupType(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("MktGroupType");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the MktGroupType' table if it doesn't already exist
                if (!tblFound)
                {
                    // Id is a plain int, not IDENTITY, so every row must be inserted with an
                    // explicit Id; the seed batch below gives ids 1 through 12. Name and ShortName
                    // are required, and Description may be null.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[MktGroupType] (" +
                                          "[Id] int  NOT NULL" +
                                          ",[Name] varchar(50)  NOT NULL" +
                                          ", [ShortName] varchar(50)  NOT NULL" +
                                          ", [CanBeAuto] bit  NOT NULL" +
                                          ",[Description] varchar(1000)  NULL" +
                                          ");" +
                                          "ALTER TABLE [dbo].[MktGroupType] ADD CONSTRAINT [PK_MktGroupType] " +
                                          "PRIMARY KEY CLUSTERED ([Id] ASC);";

                    // The table must exist before the inserts below can run, so this
                    // ExecuteNonQuery has to finish first, and it reuses the same command object
                    // with new text.
                    sqlComm.ExecuteNonQuery();

                    // Twelve INSERT statements in one batch give ids 1 to 12. CanBeAuto is 1 for
                    // ids 2, 4, 10 and 12 and 0 for the other eight. Because Id is the primary key
                    // and the values are fixed, running this batch again on a filled table would
                    // break the key on each row. Text values sit inside single quotes, so any
                    // apostrophe in them would have to be written as two.
                    sqlComm.CommandText = "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "1" +
                                          ", 'All Customers'" +
                                          ", 'All Customers'" +
                                          ", 0" +
                                          ", 'Targets all of your customers.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "2" +
                                          ", 'New Customers'" +
                                          ", 'New Customers'" +
                                          ", 1" +
                                          ", 'Targets customers if their first date of service is within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "3" +
                                          ",'Inactive Customers'" +
                                          ", 'Inactive Customers'" +
                                          ", 0" +
                                          ", 'Targets customers if thier last date of service falls within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "4" +
                                          ", 'Recent Vehicle Service'" +
                                          ", 'Recent Veh Svc'" +
                                          ", 1" +
                                          ", 'Target vehicles that have had work done within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "5" +
                                          ", 'Vehicle Not Recently Serviced'" +
                                          ", 'Veh Not Serviced'" +
                                          ", 0" +
                                          ", 'Target vehicles that have not been in for service within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "6" +
                                          ", 'Have Recommendations'" +
                                          ", 'Have Rec'" +
                                          ", 0" +
                                          ", 'Target vehicles that have had services recommended and are due within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "7" +
                                          ", 'Have Quoted Jobs'" +
                                          ", 'Have Quotes'" +
                                          ", 0" +
                                          ", 'Target vehicles if they had quoted jobs on tickets closed within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "8" +
                                          ", 'Low Tread Depth'" +
                                          ", 'Low Tread Depth'" +
                                          ", 0" +
                                          ", 'Target vehicles whose tire tread depth is within the selected range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "9" +
                                          ", 'Low Brake Pads'" +
                                          ", 'Low Brake Pads'" +
                                          ", 0" +
                                          ", 'Target vehicles whose brakes are low within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "10" +
                                          ", 'Scheduled Work'" +
                                          ", 'Scheduled Work'" +
                                          ", 1" +
                                          ", 'Target vehicles that have been scheduled with an open ticket within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "11" +
                                          ", 'Individual Services Due'" +
                                          ", 'Individual Svcs Due'" +
                                          ", 0" +
                                          ", 'Target vehicles that have specific services due within the selected date range.'" +
                                          ");" +

                                          "INSERT INTO [dbo].[MktGroupType] ( " +
                                          "[Id]" +
                                          ", [Name]" +
                                          ", [ShortName]" +
                                          ", [CanBeAuto]" +
                                          ",[Description]" +
                                          ") " +
                                          "VALUES(" +
                                          "12" +
                                          ", 'Individual Last Service'" +
                                          ", 'Individual Last Svc'" +
                                          ", 1" +
                                          ", 'Target vehicles that have had specific services performed within the selected date range.'" +
                                          ");";

                    // All twelve seed rows go to the server in this one call, right after the
                    // table is created.
                    sqlComm.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region MotorDocuments

        /// <summary>
        /// Builds MotorDocuments when absent; unlike the other table methods it is public. All ten
        /// columns after the IDENTITY DocIndexID are NOT NULL with no DEFAULT, so each insert must
        /// supply every one of them. The wrapping try and catch hands any exception on unchanged.
        /// </summary>
        public void UpdateSchema_MotorDocuments(SqlConnection sqlConn)
        {
            try
            {
                // Disposes the command when done; the caller's connection stays open.
                using (var sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;

                    sqlComm.CommandText = TableExistsSQL("MotorDocuments");
                    // Same rule as the other checks: the scalar must be an int, and only 1 means
                    // the table is present.
                    var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                    //Create the MotorDocuments table if it doesn't already exist
                    if (!tblFound)
                    {
                        // The primary key on DocIndexID is declared NONCLUSTERED because a table
                        // can hold only one clustered index and that slot is taken by
                        // IX_Doc_Wonum, which the second statement builds on WoNum in descending
                        // order. That clustered index is not unique, so many rows may share one
                        // WoNum, and SQL Server adds its own hidden uniquifier to tell them apart.
                        // The table is placed on the PRIMARY filegroup.
                        sqlComm.CommandText = "CREATE TABLE [MotorDocuments]([DocIndexID] int NOT NULL IDENTITY(1,1)  CONSTRAINT PK_DocIndexID PRIMARY KEY NONCLUSTERED, " +
                                              "[WoNum] [nvarchar](255) NOT NULL ,[GrpID] " +
                                              "[int] NOT NULL" +
                                              ",[DocumentType] [int] NOT NULL" +
                                              ",[DocumentLink] [nvarchar](255) NOT NULL" +
                                              ",[DocumentTitle] [nvarchar](255) NOT NULL" +
                                              ",[ApplicationID] [int] NOT NULL" +
                                              ",[LineGroupType] [int] NOT NULL" +
                                              ",[LineGroupTitle] [nvarchar](255) NOT NULL" +
                                              ",[LineGroupID] [int] NOT NULL" +
                                              ",[DocumentID] [int] NOT NULL" +
                                              ") ON [PRIMARY];" +
                                               "CREATE CLUSTERED  INDEX IX_Doc_Wonum on [dbo].[MotorDocuments] ([WoNum] DESC);   ";

                        // Both statements run in one batch, so the clustered index is built while
                        // the table is still empty.
                        sqlComm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers get the same exception they would get without the try block.
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Builds SecComparisonSettings when absent. It has no IDENTITY column and no primary key,
        /// so it is stored as a heap and the database accepts fully duplicate rows. LastSearched is
        /// text of at most ten characters rather than a datetime, and all five columns are required
        /// on insert.
        /// </summary>
        private void UpdateSchema_SecComparisonSettings(SqlConnection sqlConn)
        {
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlConn;

                sqlComm.CommandText = TableExistsSQL("SecComparisonSettings");
                var tblFound = ((int)sqlComm.ExecuteScalar() == 1);

                //Create the SecComparisonSettings table if it doesn't already exist
                if (!tblFound)
                {
                    // Both column widths of 60 mean a longer PartGroupName or CompareList makes
                    // the insert fail.
                    sqlComm.CommandText = "CREATE TABLE [dbo].[SecComparisonSettings] (SupplierID int NOT NULL, PartGroupID int NOT NULL, " +
                                          "PartGroupName nvarchar(60) NOT NULL, CompareList nvarchar(60) NOT NULL, LastSearched nvarchar(10) NOT NULL); ";

                    // Runs only when the scalar check found the table missing.
                    sqlComm.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Adds up to three nonclustered indexes to TKT_HDR, each on its own column in descending
        /// order. Each index is tested by name on its own, so one that already exists does not stop
        /// the others being created. The test is by name only: an index on the same column under
        /// another name does not prevent a second one. TKT_HDR and the named columns must already
        /// exist, or CREATE INDEX fails.
        /// </summary>
        private void Index_TktHdr(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                // One command object is reused for each index, with its CommandText replaced
                // before every ExecuteNonQuery.
                xoComm.Connection = xoConn;

                //VEH_ID

                if (!IndexExists(xoConn, "IX_TKT_HDR_VehID"))
                {
                    // Nonclustered indexes leave the table's existing row order and any clustered
                    // index as they are.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_HDR_VehID on [dbo].[TKT_HDR] ([VEH_ID] DESC)";
                    xoComm.ExecuteNonQuery();
                }
                //CUS_ID

                if (!IndexExists(xoConn, "IX_TKT_HDR_CUSID"))
                {
                    // Runs only when IndexExists reports IX_TKT_HDR_CUSID absent.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_HDR_CUSID on [dbo].[TKT_HDR] ([CUS_ID] DESC)";
                    xoComm.ExecuteNonQuery();
                }

                // The third test is independent of the two above, so a database that already has
                // the first two indexes gets only this one.
                if (!IndexExists(xoConn, "IX_TKT_HDR_VehPlate"))
                {
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_HDR_VehPlate on [dbo].[TKT_HDR] ([VEH_PLATE] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a descending nonclustered index on WONUM in TKT_WRKGRP when IndexExists reports its
        /// name absent; the table must already exist.
        /// </summary>
        private void Index_TktWrkgrp(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                //WONUM

                if (!IndexExists(xoConn, "IX_TKT_WRKGRP_WONUM"))
                {
                    // The index is not unique, so many rows may share one WONUM.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_WRKGRP_WONUM on [dbo].[TKT_WRKGRP] ([WONUM] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds two independent nonclustered indexes to TKT_WRKGRP_LBR, one on GRP_ID and one on
        /// WONUM, each created only if its name is not found.
        /// </summary>
        private void Index_TktWrkgrpLbr(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                //GrpID

                if (!IndexExists(xoConn, "IX_TKT_WRKGRP_LBR_GrpID"))
                {
                    // Creating this index does not depend on the WONUM index below, and either may
                    // already exist.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_WRKGRP_LBR_GrpID on [dbo].[TKT_WRKGRP_LBR] ([GRP_ID] DESC)";
                    xoComm.ExecuteNonQuery();
                }

                //WONUM

                if (!IndexExists(xoConn, "IX_TKT_WRKGRP_LBR_WONUM"))
                {
                    // Runs only when IndexExists reports IX_TKT_WRKGRP_LBR_WONUM absent.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_WRKGRP_LBR_WONUM on [dbo].[TKT_WRKGRP_LBR] ([WONUM] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds nonclustered indexes on WONUM and GRP_ID to TKT_WRKGRP_PARTS, the same pair of
        /// columns indexed on TKT_WRKGRP_LBR, each checked by name on its own.
        /// </summary>
        private void Index_TktWrkgrpParts(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                //WONUM

                if (!IndexExists(xoConn, "IX_TKT_WRKGRP_PARTS_WONUM"))
                {
                    // Runs only when the WONUM index name is not found.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_WRKGRP_PARTS_WONUM on [dbo].[TKT_WRKGRP_PARTS] ([WONUM] DESC)";
                    xoComm.ExecuteNonQuery();
                }

                //GrpID

                if (!IndexExists(xoConn, "IX_TKT_WRKGRP_PARTS_GrpID"))
                {
                    // Runs only when the GRP_ID index name is not found, whatever happened above.
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_WRKGRP_PARTS_GrpID on [dbo].[TKT_WRKGRP_PARTS] ([GRP_ID] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a clustered primary key on GRP_ID to CANNED_WRKGRP when IndexExists does not find
        /// PK_CANNED_WRKGRP. The foreign keys added in Index_CannedWrkgrp_Parts and
        /// Index_CannedWrkgrp_Lbr reference this column, and SQL Server needs a primary key or
        /// unique constraint there first, so this method must run before them.
        /// </summary>
        private void Index_CannedWrkgrp(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (!IndexExists(xoConn, "PK_CANNED_WRKGRP"))
                {
                    // ALTER TABLE fails if GRP_ID is nullable, holds duplicate values or nulls, or
                    // if the table already has a clustered index, since the key is declared
                    // CLUSTERED.
                    xoComm.CommandText = "ALTER TABLE [dbo].[CANNED_WRKGRP] ADD CONSTRAINT PK_CANNED_WRKGRP PRIMARY KEY CLUSTERED (GRP_ID);";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Works the other way round from its neighbours: it acts only when PK_TaxTable is found,
        /// then replaces that key with PK_TaxTblID on TAX_TABLE_ID. For example, on the first run
        /// PK_TaxTable exists, so the key is dropped and re-added under the new name; on later runs
        /// the old name is no longer found and nothing happens.
        /// </summary>
        private void Index_TaxTable(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (IndexExists(xoConn, "PK_TaxTable"))
                {
                    // DropPK must run before the ALTER below because a table can carry only one
                    // primary key, and adding a second would fail.
                    DropPK("TAX_TBL", xoConn);
                    // The new key is clustered, so TAX_TABLE_ID must be non-null and unique across
                    // existing rows, and no other clustered index may remain on TAX_TBL.
                    xoComm.CommandText = "ALTER TABLE [dbo].[TAX_TBL] ADD CONSTRAINT PK_TaxTblID PRIMARY KEY CLUSTERED (TAX_TABLE_ID);";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Gives CANNED_WRKGRP_PARTS a clustered primary key on PART_ID and a foreign key from its
        /// GRP_ID to CANNED_WRKGRP, each only when its name is not already present. The primary key
        /// on CANNED_WRKGRP from Index_CannedWrkgrp has to exist before the foreign key step here.
        /// </summary>
        private void Index_CannedWrkgrp_Parts(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (!IndexExists(xoConn, "PK_CANNED_WRKGRP_PARTS"))
                {
                    // Fails if PART_ID is nullable, contains duplicates or nulls, or if a
                    // clustered index already exists on the table.
                    xoComm.CommandText = "ALTER TABLE [dbo].[CANNED_WRKGRP_PARTS] ADD CONSTRAINT PK_CANNED_WRKGRP_PARTS PRIMARY KEY CLUSTERED (PART_ID);";
                    xoComm.ExecuteNonQuery();
                }

                // FKExists is given the constraint name and table name and, unlike IndexExists, no
                // connection.
                if (!FKExists("FK_CANNEDWRKGRPPARTS_CANNEDWRKGRP_GRPID","CANNED_WRKGRP_PARTS"))
                {
                    // ON DELETE CASCADE makes deleting a CANNED_WRKGRP row also delete every
                    // CANNED_WRKGRP_PARTS row with that GRP_ID. ON UPDATE NO ACTION rejects a
                    // change to a parent GRP_ID that still has child rows. The constraint is
                    // checked against existing data when added, so a parts row whose GRP_ID has no
                    // matching parent makes this ALTER fail.
                    xoComm.CommandText =
                            "ALTER TABLE [dbo].[CANNED_WRKGRP_PARTS] ADD CONSTRAINT [FK_CANNEDWRKGRPPARTS_CANNEDWRKGRP_GRPID] "
                            + "FOREIGN KEY ([GRP_ID]) REFERENCES [dbo].[CANNED_WRKGRP]([GRP_ID]) ON DELETE CASCADE ON UPDATE NO ACTION; ";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Does for CANNED_WRKGRP_LBR what Index_CannedWrkgrp_Parts does for the parts table: a
        /// clustered primary key on LBR_ID, then a cascading foreign key on GRP_ID, each guarded by
        /// a name check.
        /// </summary>
        private void Index_CannedWrkgrp_Lbr(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (!IndexExists(xoConn, "PK_CANNED_WRKGRP_LBR"))
                {
                    // Needs LBR_ID to be non-null and unique, and no other clustered index on the
                    // table.
                    xoComm.CommandText = "ALTER TABLE [dbo].[CANNED_WRKGRP_LBR] ADD CONSTRAINT PK_CANNED_WRKGRP_LBR PRIMARY KEY CLUSTERED (LBR_ID);";
                    xoComm.ExecuteNonQuery();
                }

                if (!FKExists("FK_CANNEDWRKGRPLBR_CANNEDWRKGRP_GRPID", "CANNED_WRKGRP_LBR"))
                {
                    // Deleting a CANNED_WRKGRP row removes its CANNED_WRKGRP_LBR rows as well.
                    // Existing rows whose GRP_ID has no parent make the ALTER fail.
                    xoComm.CommandText =
                            "ALTER TABLE [dbo].[CANNED_WRKGRP_LBR] ADD CONSTRAINT [FK_CANNEDWRKGRPLBR_CANNEDWRKGRP_GRPID] "
                            + "FOREIGN KEY ([GRP_ID]) REFERENCES [dbo].[CANNED_WRKGRP]([GRP_ID]) ON DELETE CASCADE ON UPDATE NO ACTION; ";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a descending nonclustered index on WONUM in TKT_Payments when IndexExists does not
        /// find IX_TKT_Payments_WONUM.
        /// </summary>
        private void Index_TktPmts(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (!IndexExists(xoConn, "IX_TKT_Payments_WONUM"))
                {
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_Payments_WONUM on [dbo].[TKT_Payments] ([WONUM] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a descending nonclustered index on WONUM in TKT_NOTES when its name is not found;
        /// like the other index methods it depends on the table already existing.
        /// </summary>
        private void Index_TktNotes(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                if (!IndexExists(xoConn, "IX_TKT_NOTES_WONUM"))
                {
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_TKT_NOTES_WONUM on [dbo].[TKT_NOTES] ([WONUM] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a descending nonclustered index on CUS_ID in VEH, matching the CUS_ID index created
        /// on TKT_HDR, when IX_VEH_CUSID is not found.
        /// </summary>
        private void Index_Veh(SqlConnection xoConn)
        {
            using (var xoComm = new SqlCommand())
            {
                xoComm.Connection = xoConn;

                //CUS_ID

                if (!IndexExists(xoConn, "IX_VEH_CUSID"))
                {
                    xoComm.CommandText = "CREATE NONCLUSTERED INDEX IX_VEH_CUSID on [dbo].[VEH] ([CUS_ID] DESC)";
                    xoComm.ExecuteNonQuery();
                }
            }
        }
    }
}
