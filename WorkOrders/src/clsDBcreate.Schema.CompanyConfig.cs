/*
 * Brings four per-company configuration tables up to the current column layout, one private method
 * per table, each run on a SqlConnection the caller supplies. Every method follows the same path.
 * It asks whether the table exists through the query from TableExistsSQL and creates the table
 * with only the CoNum key if not. It then reads one row into a DataTable to learn the current
 * column names and adds each missing group of nullable columns. A group is detected by a single
 * marker column, so a group's columns are added together in one batch; the methods share no state
 * and each touches only its own table.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        /// <summary>
        /// Checks if the Table exists and creates it if it does not yet exist.
        /// It then checks the schema for new columns and adds those that are missing.
        /// </summary>
        /// <param name="sqlConn">the sql connection object to use for the queries</param>
        private void UpdateSchema_CoConfigEOD(SqlConnection sqlConn)
        {
            // One command object is reused for every query in this method; only CommandText
            // changes between steps, and the using block disposes it when the method returns or
            // throws.
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                // The connection comes from the caller and must already be open, since none of the
                // steps here opens it.
                sqlCmd.Connection = sqlConn;
                // Check if table exists
                sqlCmd.CommandText = this.TableExistsSQL("CoConfigEOD");
                // The query from TableExistsSQL has to return a single int: exactly 1 is read as
                // present and any other int as absent, while a null or non-int result makes the
                // unboxing cast throw before anything is changed.
                bool hasTable = ((int)sqlCmd.ExecuteScalar() == 1);

                // Create the schema table if it does not exsit
                if (!hasTable)
                {
                    // A new table starts with only the CoNum key and a clustered primary key on
                    // it, so each company number can hold at most one row; every other column
                    // comes from the blocks below, which all run on a fresh table because none of
                    // their markers exists yet.
                    sqlCmd.CommandText = "Create TABLE CoConfigEOD(CoNum INT NOT NULL);" +
                        "ALTER TABLE [dbo].[CoConfigEOD] ADD CONSTRAINT [PK_CoConfigEOD] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    // Both statements go to the server as one batch; the constraint name
                    // PK_CoConfigEOD is fixed, so it cannot already be in use by another object in
                    // the schema.
                    sqlCmd.ExecuteNonQuery();
                }

                // Now we check the schema against the current definition
                sqlCmd.CommandText = "Select TOP 1 * from [CoConfigEOD]";

                // The DataTable is used only for its column list; TOP 1 limits the read to at most
                // one row, and an empty table still yields its column names, which is what the
                // Contains checks below rely on.
                DataTable dt = new DataTable();
                // The column list is captured once, before any ALTER runs, so every check below
                // tests the layout as it was at this point; this holds because no block's marker
                // is a column that an earlier block adds.
                dt.Load(sqlCmd.ExecuteReader());

                // Check for the First colmmon added block
                if (!dt.Columns.Contains("EodAcctCo"))
                {
                    // EodAcctCo stands for this whole block: when it is absent every column listed
                    // here is added, and when it is present none are, so a further column needs
                    // its own block and marker rather than being appended to this string.
                    sqlCmd.CommandText = "Alter TABLE CoConfigEOD ADD [EodAcctCo] NVARCHAR(30) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodAcctDat] NVARCHAR(30) NULL;Alter TABLE CoConfigEOD ADD [EodAcctPerMo] NVARCHAR(6) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodAcctPkgFlg] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodAcctPrg] NVARCHAR(30) NULL;Alter TABLE CoConfigEOD ADD [EodAcctXprt] NVARCHAR(30) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodDayWkEnds] INT NULL;Alter TABLE CoConfigEOD ADD [EodEchCoHasSepAccts] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodErrFlg] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodExportRnR] BIT NULL;Alter TABLE CoConfigEOD ADD [EodExportXML] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodExportXMLversion] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodExpSepCo] BIT NULL;Alter TABLE CoConfigEOD ADD [EodLaborIsLocked] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodQBapName] NVARCHAR(64) NULL;Alter TABLE CoConfigEOD ADD [EodQBarName] NVARCHAR(64) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodQBexportType] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodRunLstEOD] DATETIME NULL;Alter TABLE CoConfigEOD ADD [EodRunLstEOM] DATETIME NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodRunLstEOW] DATETIME NULL;Alter TABLE CoConfigEOD ADD [EodRunLstEOY] DATETIME NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodRunOptLst] NCHAR(1) NULL;Alter TABLE CoConfigEOD ADD [EodRunOptNow] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigEOD ADD [EodRunTyp] NCHAR(1) NULL;Alter TABLE CoConfigEOD ADD [EodSlsHisMonths] NCHAR(2) NULL;";
                    // Every column is added as NULL-able with no default, so the ALTERs succeed
                    // even when rows exist, and those rows read NULL in each new column until
                    // something writes them.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the second colmmon added block
                if (!dt.Columns.Contains("DayDailyLbrDflt"))
                {
                    // The Day and Mtd groups list the same suffixes in the same order;
                    // DayPaidWOCopy and MtdPaidWOCopy are the only INT columns in this block and
                    // all others are BIT.
                    sqlCmd.CommandText = "Alter TABLE CoConfigEOD ADD [DayDailyLbrDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayDailyLbrCSV] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayPymtDtlDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayPymtCSV] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySlsGrpDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySlsGrpDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySlsGrpWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySlsGrpMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySlsGrpYTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DayExtLbrDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayExtRecDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayDlvRptDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayDlvRptCSV] BIT NULL;Alter TABLE CoConfigEOD ADD [DayItmMvmtDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTrackGrpDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayTrackGrpDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTrackGrpWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DayTrackGrpMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTrackGrpYTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayPaidWODflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayPaidWOCopy] INT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayPaidWOPymt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayCompuTrackDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTaxDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayTaxCusName] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayCostDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySrcDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySrcDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySrcWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySrcMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySrcYTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DayLogDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayLogAll] BIT NULL;Alter TABLE CoConfigEOD ADD [DayLogDelete] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayLogReduce] BIT NULL;Alter TABLE CoConfigEOD ADD [DayLogStatus] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayLogInv] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySvcWrtrDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DaySvcDetail] BIT NULL;Alter TABLE CoConfigEOD ADD [DaySvcSum] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTechProfitDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [DayTechDetail] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayTechSum] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdDailyLbrDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdDailyLbrCSV] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdPymtDtlDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdPymtCSV] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSlsGrpDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSlsGrpDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSlsGrpWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSlsGrpMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSlsGrpYTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdExtLbrDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdExtRecDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdDlvRptDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdDlvRptCSV] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdItmMvmtDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTrackGrpDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdTrackGrpDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTrackGrpWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdTrackGrpMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTrackGrpYTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdPaidWODflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdPaidWOCopy] INT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdPaidWOPymt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdCompuTrackDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTaxDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdTaxCusName] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdCostDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSrcDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSrcDay] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSrcWTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSrcMTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSrcYTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdLogDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdLogAll] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdLogDelete] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdLogReduce] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdLogStatus] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdLogInv] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSvcWrtrDflt] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdSvcDetail] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdSvcSum] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTechProfitDflt] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdTechDetail] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdTechSum] BIT NULL;";
                    // This is a single large batch; if the server reports an error for any
                    // statement in it, ExecuteNonQuery throws and the blocks below are not
                    // attempted in this call.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the 3rd added block COLUMNS.
                if (!dt.Columns.Contains("MtdExtLbrWTD"))
                {
                    // The marker is MtdExtLbrWTD rather than the first column listed; because the
                    // block is added all at once, any of its columns can serve as marker as long
                    // as no other block adds it.
                    sqlCmd.CommandText = "Alter TABLE CoConfigEOD ADD [MtdExtLbrDay] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdExtLbrWTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [MtdExtLbrMTD] BIT NULL;Alter TABLE CoConfigEOD ADD [MtdExtLbrYTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayExtLbrDay] BIT NULL;Alter TABLE CoConfigEOD ADD [DayExtLbrWTD] BIT NULL;" +
                        "Alter TABLE CoConfigEOD ADD [DayExtLbrMTD] BIT NULL;Alter TABLE CoConfigEOD ADD [DayExtLbrYTD] BIT NULL;";
                    // These eight columns give the ExtLbr group the same Day, WTD, MTD and YTD
                    // suffixes that the SlsGrp, TrackGrp and Src groups already have in the
                    // previous block.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the Web QB block.
                if (!dt.Columns.Contains("WebQbExportPath"))
                {
                    // A one-column block uses that column as its own marker; NVARCHAR(150) limits
                    // a stored path to 150 characters.
                    sqlCmd.CommandText = "Alter TABLE CoConfigEOD ADD [WebQbExportPath] nvarchar(150) NULL;";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Checks if the Table exists and creates it if it does not yet exist.
        /// It then checks the schema for new columns and adds those that are missing.
        /// </summary>
        /// <param name="sqlConn">the sql connection object to use for the queries</param>
        private void UpdateSchema_CoConfigHeaders(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                // Check if table exists
                sqlCmd.CommandText = this.TableExistsSQL("CoConfigHeaders");
                bool hasTable = ((int)sqlCmd.ExecuteScalar() == 1);

                // Create the schema table if it does not exsit
                if (!hasTable)
                {
                    // Created the same way as the other tables, with the key named
                    // PK_CoConfigHeaders; every later column here is nullable, so rows written
                    // before a block existed remain valid after it is added.
                    sqlCmd.CommandText = "Create TABLE CoConfigHeaders(CoNum INT NOT NULL);" +
                        "ALTER TABLE [dbo].[CoConfigHeaders] ADD CONSTRAINT [PK_CoConfigHeaders] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }

                // Now we check the schema against the current definition
                sqlCmd.CommandText = "Select TOP 1 * from [CoConfigHeaders]";

                DataTable dt = new DataTable();
                // If the table exists but holds no rows, Load still fills dt.Columns from the
                // reader's schema, so the checks below work without any data.
                dt.Load(sqlCmd.ExecuteReader());

                // Check for the First colmmon added block
                if (!dt.Columns.Contains("LitBMestHdg"))
                {
                    // Column types here are mixed: NCHAR columns such as LitHourUnit (5) are fixed
                    // length and pad shorter text with spaces, so 'hr' is read back as 'hr'
                    // followed by three spaces, while the NVARCHAR columns keep text at its stored
                    // length.
                    sqlCmd.CommandText = "Alter TABLE CoConfigHeaders ADD [LitBMestHdg] NVARCHAR(20) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitBMivcHdgGen] NVARCHAR(20) NULL;Alter TABLE CoConfigHeaders ADD [LitBMtktHdgGen] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitCCNam1] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitCCNam2] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitCCNam3] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitCCNam4] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitCCNam5] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitCCNam6] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitCCNam7] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitCCNam8] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitCoHdrMsg] NVARCHAR(64) NULL;Alter TABLE CoConfigHeaders ADD [LitEng] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitGas] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitGenDiscountsHdg] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitGenSurchargeHdg] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitHourUnit] NCHAR(5) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitItemUpCharge] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitLaborSub] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitMak] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitMiHr] NCHAR(4) NULL;Alter TABLE CoConfigHeaders ADD [LitMod] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPartsSub] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitPhone1char] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPhone1name] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitPhone2char] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPhone2name] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitPhone3char] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPhone3name] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitPhone4char] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPhone4name] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitPhone5char] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPhone5name] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitPlate] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitPoNum] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitRoa] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitSlsGrpHdg] NVARCHAR(50) NULL;Alter TABLE CoConfigHeaders ADD [LitSpc1Tax] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitSpc2Tax] NVARCHAR(16) NULL;Alter TABLE CoConfigHeaders ADD [LitTax] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitTerms] NVARCHAR(8) NULL;Alter TABLE CoConfigHeaders ADD [LitVehFleet] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitVin] NVARCHAR(8) NULL;";

                    // On a table created just above, LitBMestHdg is always missing, so this batch
                    // always runs in that case.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the Euro adjustments.
                if (!dt.Columns.Contains("LitRoyalty"))
                {
                    // Only LitRoyalty is checked, and LitOverhead is added in the same batch, so
                    // the two columns appear together or not at all.
                    sqlCmd.CommandText = "Alter TABLE CoConfigHeaders ADD [LitRoyalty] NVARCHAR(15) NULL;" +
                        "Alter TABLE CoConfigHeaders ADD [LitOverhead] NVARCHAR(15) NULL;";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the User Phone.
                if (!dt.Columns.Contains("PrimaryMobile"))
                {
                    // PrimaryMobile is an INT among text label columns and starts as NULL for
                    // every existing company row.
                    sqlCmd.CommandText = "Alter TABLE CoConfigHeaders ADD [PrimaryMobile] INT NULL;";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Checks if the Table exists and creates it if it does not yet exist.
        /// It then checks the schema for new columns and adds those that are missing.
        /// </summary>
        /// <param name="sqlConn">the sql connection object to use for the queries</param>
        private void UpdateSchema_CoConfigProg(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                // Check if table exists
                sqlCmd.CommandText = this.TableExistsSQL("CoConfigProg");
                bool hasTable = ((int)sqlCmd.ExecuteScalar() == 1);

                // Create the schema table if it does not exsit
                if (!hasTable)
                {
                    // Same create step as the other tables: only CoNum and the clustered key
                    // PK_CoConfigProg, with every other column supplied by the blocks below.
                    sqlCmd.CommandText = "Create TABLE CoConfigProg(CoNum INT NOT NULL);" +
                        "ALTER TABLE [dbo].[CoConfigProg] ADD CONSTRAINT [PK_CoConfigProg] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }

                // Now we check the schema against the current definition
                sqlCmd.CommandText = "Select TOP 1 * from [CoConfigProg]";

                DataTable dt = new DataTable();
                // The snapshot is read after the possible CREATE, so a new table shows only CoNum
                // here and each following check finds its marker missing and adds its columns.
                dt.Load(sqlCmd.ExecuteReader());

                // Check for the First colmmon added block
                if (!dt.Columns.Contains("PrgAmtPerMonthMnt"))
                {
                    // DECIMAL(10,2) on PrgAmtPerMonthMnt keeps ten digits with two after the
                    // point, so the largest storable amount is 99999999.99; PrgCoInstallGUID is
                    // NVARCHAR(38), which fits a GUID in its 38-character braced text form.
                    sqlCmd.CommandText = "Alter TABLE CoConfigProg ADD [PrgAmtPerMonthMnt] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgARlevel] NVARCHAR(5) NULL;Alter TABLE CoConfigProg ADD [PrgCoACRMflg] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgCoACRMguidType] NCHAR(1) NULL;Alter TABLE CoConfigProg ADD [PrgCoACRMidx] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgCoInstallGUID] NVARCHAR(38) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgCPUID] NVARCHAR(8) NULL;Alter TABLE CoConfigProg ADD [PrgDBlevel] NVARCHAR(5) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgDriveID] NVARCHAR(8) NULL;Alter TABLE CoConfigProg ADD [PrgID] NVARCHAR(4) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgInstalled] DATETIME NULL;Alter TABLE CoConfigProg ADD [PrgLicenseCountDown] INT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgLicenseInit] NCHAR(1) NULL;Alter TABLE CoConfigProg ADD [PrgLicenseValidated] BIT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgMaxWoDay] INT NULL;Alter TABLE CoConfigProg ADD [PrgMntMsgDat] DATETIME NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgMntOldAmt] INT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgMntStpDat] DATETIME NULL;Alter TABLE CoConfigProg ADD [PrgMonthlyRenterFlg] BIT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgRegCode3] NVARCHAR(16) NULL;Alter TABLE CoConfigProg ADD [PrgSecCod] INT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgSecDatLst] DATETIME NULL;Alter TABLE CoConfigProg ADD [PrgSecFlg] BIT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgSecIvcNum] INT NULL;Alter TABLE CoConfigProg ADD [PrgServerName] NVARCHAR(24) NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgTrialAppVersion] NVARCHAR(10) NULL;Alter TABLE CoConfigProg ADD [PrgTrialExpires] DATETIME NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgTrialPeriod] BIT NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgTyp] NVARCHAR(3) NULL;Alter TABLE CoConfigProg ADD [PrgUseDatLst] DATETIME NULL;" +
                        "Alter TABLE CoConfigProg ADD [PrgVerDat] DATETIME NULL;";

                    // Existing rows get NULL in the DATETIME columns of this block, so code
                    // reading them sees no date for companies whose rows predate the block.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the 3 colmmon added mid block block
                if (!dt.Columns.Contains("PrgProceduresFontSizeAdjustPx"))
                {
                    // A single column that is its own marker; being INT NULL, it holds no value on
                    // existing rows until one is written.
                    sqlCmd.CommandText = "Alter TABLE CoConfigProg ADD [PrgProceduresFontSizeAdjustPx] INT NULL;";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the 5 block.
                if (!dt.Columns.Contains("LicenseCheckLast"))
                {
                    // LicenseCheckLast and WebVersion are checked separately, so either can be
                    // added on a table that already has the other.
                    sqlCmd.CommandText = "Alter TABLE CoConfigProg ADD [LicenseCheckLast] DATETIME NULL;";
                    sqlCmd.ExecuteNonQuery();
                }
                // WebVersion is typed DATETIME, so it holds a date and time value, not a text
                // version string.
                if (!dt.Columns.Contains("WebVersion"))
                {
                    sqlCmd.CommandText = "Alter TABLE CoConfigProg ADD [WebVersion] DATETIME NULL;";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Checks if the Table exists and creates it if it does not yet exist.
        /// It then checks the schema for new columns and adds those that are missing.
        /// </summary>
        /// <param name="sqlConn">the sql connection object to use for the queries</param>
        private void UpdateSchema_CoConfigSys(SqlConnection sqlConn)
        {
            using (SqlCommand sqlCmd = new SqlCommand())
            {
                sqlCmd.Connection = sqlConn;
                // Check if table exists
                sqlCmd.CommandText = this.TableExistsSQL("CoConfigSys");
                bool hasTable = ((int)sqlCmd.ExecuteScalar() == 1);

                // Create the schema table if it does not exsit
                if (!hasTable)
                {
                    // Same create step as the other tables, keyed on CoNum with the clustered key
                    // PK_CoConfigSys.
                    sqlCmd.CommandText = "Create TABLE CoConfigSys(CoNum INT NOT NULL);" +
                        "ALTER TABLE [dbo].[CoConfigSys] ADD CONSTRAINT [PK_CoConfigSys] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                    sqlCmd.ExecuteNonQuery();
                }

                // Now we check the schema against the current definition
                sqlCmd.CommandText = "Select TOP 1 * from [CoConfigSys]";

                DataTable dt = new DataTable();
                // This snapshot decides which of the blocks below run, including the two that also
                // write starting values; an UPDATE runs only in the same call that first adds its
                // column.
                dt.Load(sqlCmd.ExecuteReader());

                // Check for the First colmmon added block
                if (!dt.Columns.Contains("SysCatalogProvider"))
                {
                    // DECIMAL(10,4) columns such as SysMchLbrRat keep four places after the point,
                    // so the largest value is 999999.9999; SysWoDat uses DATE, which stores no
                    // time part, unlike the DATETIME columns elsewhere.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [SysCatalogProvider] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysCegDfltEstPrint] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysCegDfltTotalPct] NCHAR(3) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysCegDfltViewMode] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysCegProviderID] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysCegSlsPct] DECIMAL(10,2) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysDfltMchNoChargeFlg] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysDfltStkDay] INT NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysDfltStkVdr] INT NULL;Alter TABLE CoConfigSys ADD [SysDfltTktStatus] NVARCHAR(16) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysHlpDelay] INT NULL;Alter TABLE CoConfigSys ADD [SysHlpPrefix] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysInvSearchDelay] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysItmCstFlg] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysItmPwd] NVARCHAR(8) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysItmPwdFlg] BIT NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysLABORtimeProvider] NCHAR(4) NULL;Alter TABLE CoConfigSys ADD [SysLOFinfoProvider] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysLstNewTicketOpt] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysLstSearchOpt] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysMchLbrBaseFactor] DECIMAL(10,4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysMchLbrBilled] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysMchLbrHQTroundTo] NCHAR(1) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysMchLbrRat] DECIMAL(10,4) NULL;Alter TABLE CoConfigSys ADD [SysMchSlsPct] DECIMAL(10,4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysOpnTktRefreshRate] INT NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysPMscheduleProvider] NCHAR(4) NULL;Alter TABLE CoConfigSys ADD [SysSecurityTraceValue] INT NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysStatusLockPoint] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysTECHdataProvider] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysVehGrpDflt] NCHAR(2) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysVerifyNewDate] BIT NULL;Alter TABLE CoConfigSys ADD [SysVINdecodeProvider] NCHAR(4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysWoDat] DATE NULL;Alter TABLE CoConfigSys ADD [SysWoDayCnt] INT NULL;" +
                        "Alter TABLE CoConfigSys ADD [SysWoFormat] NCHAR(1) NULL;Alter TABLE CoConfigSys ADD [SysWoNxtNum] INT NULL;";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the euro block.
                if (!dt.Columns.Contains("Royalty"))
                {
                    // Royalty and Overhead are DECIMAL(10,4) with a one-character type column
                    // beside each; the block is keyed on Royalty alone, so all four columns are
                    // added or skipped together.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [Royalty] DECIMAL(10,4) NULL;Alter TABLE CoConfigSys ADD [Overhead] DECIMAL(10,4) NULL;" +
                        "Alter TABLE CoConfigSys ADD [RoyaltyType] nvarchar(1) NULL;Alter TABLE CoConfigSys ADD [OverheadType] nvarchar(1) NULL;";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the Schd Kit block.
                if (!dt.Columns.Contains("ShowSchedNote"))
                {
                    // A single statement needs no terminating semicolon, so the trailing space has
                    // no effect on what the server runs.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [ShowSchedNote] BIT NULL ";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the CarFax and Proxy block.
                if (!dt.Columns.Contains("ProxyLastContact"))
                {
                    // Four DATETIME columns behind one marker, ProxyLastContact; each starts as
                    // NULL on existing rows.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [ProxyLastContact] DATETIME NULL;" +
                        "Alter TABLE CoConfigSys ADD [ProxyShutdownDate] DATETIME NULL;" +
                        "Alter TABLE CoConfigSys ADD [QBTmpShutdownDate] DATETIME NULL;" +
                        "Alter TABLE CoConfigSys ADD [CarfaxLastSent] DATETIME NULL;";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the Mins Hold block.
                if (!dt.Columns.Contains("TktHoldMins"))
                {
                    // The column is created NULL, so existing rows would hold NULL; the UPDATE
                    // that follows gives them a starting value.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [TktHoldMins] INT NULL ";
                    sqlCmd.ExecuteNonQuery();
                    // The UPDATE runs as its own command after the ALTER has finished, because SQL
                    // Server compiles a batch before running it and would not yet know the new
                    // column. It has no WHERE clause, so every existing row gets 10; with three
                    // company rows, all three read 10 afterwards.
                    sqlCmd.CommandText = "UPDATE CoConfigSys SET TktHoldMins=10";
                    // Rows inserted later get NULL here rather than 10, since the column was added
                    // without a DEFAULT; the 10 is written only once, in the call that creates the
                    // column.
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the Mins Kick block.
                if (!dt.Columns.Contains("TktKickMins"))
                {
                    // Same two-step pattern as TktHoldMins; because each marker is checked
                    // separately, a table that already had TktHoldMins gets only this column, and
                    // its TktHoldMins values are left untouched.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [TktKickMins] INT NULL ";
                    sqlCmd.ExecuteNonQuery();
                    // Every existing row gets 20, written only in the call that adds the column;
                    // later inserts get NULL unless they supply a value.
                    sqlCmd.CommandText = "UPDATE CoConfigSys SET TktKickMins=20";
                    sqlCmd.ExecuteNonQuery();
                }

                // Check for the LastPrcDateCheck block.
                if (!dt.Columns.Contains("LastPrcDateCheck"))
                {
                    // DATE keeps only the calendar day, and no starting value is written, so every
                    // existing row holds NULL until it is first set.
                    sqlCmd.CommandText = "Alter TABLE CoConfigSys ADD [LastPrcDateCheck] DATE NULL ";
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
    }
}
