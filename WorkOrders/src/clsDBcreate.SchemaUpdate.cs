/*
 * Brings a SQL Server database at msNewConn up to the tables and indexes the program expects.
 * createIndexes opens one connection and passes it through a fixed sequence of Index_ helpers.
 * UpdateDBSchema opens its own connection and first applies one data correction. It then creates
 * each of a set of tables only when TableExistsSQL's check does not return 1, and finally hands
 * the same open connection to a long ordered list of UpdateSchema_ helpers. UpdateSchema_ItmDlv
 * shows the per-table pattern: create the table if it is absent, then read its live column shape
 * and widen a column. Besides the connection string, the only shared state is the open connection
 * handed down.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace WorkOrders
{
	public partial class clsDBcreate : clsBaseDB, _CreateDB
	{
		/// <summary>
		/// Opens a connection on msNewConn and runs the index helpers against it in the order
		/// listed. The using block closes and disposes the connection when the method ends, even if
		/// a helper throws; in that case the helpers after it do not run.
		/// </summary>
		public void createIndexes()
		{
			using (SqlConnection c = new SqlConnection(msNewConn))
			{
				// The connection is opened once here, so every helper below shares one session and
				// receives the connection already open rather than opening its own.
				c.Open();
                #region Work Orders
                Index_TktHdr(c);
                Index_TktWrkgrp(c);
                Index_TktWrkgrpLbr(c);
                Index_TktWrkgrpParts(c);
                Index_TktPmts(c);
                Index_TktNotes(c);
                Index_Veh(c);
                Index_VehSvcHis(c);
                Index_TktWrkgrpChecklist(c);
                Index_CannedWrkgrp(c);
                Index_CannedWrkgrp_Lbr(c);
                Index_CannedWrkgrp_Parts(c);
                Index_TktLock(c);
                #endregion

                #region Inventory
                Index_TruItm(c);
                Index_Inv(c);
                #endregion
               
                # region Purchase Orders
                Index_poHdr(c);
                Index_poItm(c);
				// poItm gets two passes on the shared connection: Index_poItm runs first, then
				// IndexAndFK_poItm.
				IndexAndFK_poItm(c);
                #endregion

                #region Vendors
                Index_Vdr(c);
                #endregion
                
                #region Scheduler
                Index_TktScheduler(c);
                #endregion

                #region Customers
                Index_Cus(c);
                Index_CusPhn(c);
                #endregion

                Index_VehGrpSvc(c);

                #region Tables to be configured in EOD, Control Panel or Program Preferences
                Index_TaxTable(c); 
                Index_PriceMatrix(c);
                Index_CoInfo(c);
                #endregion

				#region Marketing Tables
				Index_MktEmail(c);
				Index_MktEmailServiceType(c);
				Index_MktPostcard(c);
				Index_MktPostcardServiceType(c);
				Index_MktTextMessage(c);
				Index_MktTextMessageServiceType(c);
				#endregion

                Index_SecComparisonSettings(c);
            }
        }

		/// <summary>
		/// Calls all the functions that evaluate the database schema.
		/// Each 'UpdateSchema_[TableName]' for each table, adding new columns or new tables
		///		if they do not already exist.
		/// </summary>
		public void UpdateDBSchema()
		{
			// Reused by every existence check below. Each block overwrites it from its own scalar
			// before reading it, so a value never carries over from one table to the next.
			bool exists = false;
			// Starts empty because the first command is built with it and gets its real text
			// assigned just after. Later blocks reassign it from TableExistsSQL.
			string sql = "";
			using (SqlConnection sqlConn = new SqlConnection(msNewConn))
			{
				// opening things
				sqlConn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    #region Upload Now Changes
                    // Data correction that runs on every call: a row whose minimum exceeds a
                    // positive maximum has its minimum pulled down to the maximum. For example,
                    // Amt_Min 50 and Amt_Max 30 becomes 30 and 30. A row with Amt_Max 0 is left
                    // alone because of the Amt_Max>0 test, and rows with Min<=Max never match, so
                    // a second run changes nothing. TKT_TOT_SURDIS must already exist, because a
                    // SqlException here ends the method before any table below is checked or
                    // created.
                    cmd.CommandText = @"UPDATE TKT_TOT_SURDIS SET Amt_Min=Amt_Max where Amt_Min>Amt_Max AND Amt_Max>0";
                    cmd.ExecuteNonQuery();
                    #endregion
                }

                // Called after the data correction and before any table creation. It takes no
                // connection argument, so it does not work through sqlConn.
                DisableAutoClose();

                #region Motor Scheduler
                // TableExistsSQL builds the check query, and ExecuteScalar returns the first
                // column of the first row. The code expects that value to be an int where 1 means
                // the table is present; any other number counts as absent and leads to the CREATE.
                sql = TableExistsSQL("TKT_SCHEDULER");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    // The (int) cast throws if the scalar comes back null or as a non-int type,
                    // which aborts the whole update, including every table after this one.
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // One batch creates the table and then adds the clustered primary key on
                        // the identity TaskID. Both statements go to the server in a single
                        // ExecuteNonQuery call.
                        cmd.CommandText = @"CREATE TABLE [dbo].[TKT_SCHEDULER] (
[TaskID] int IDENTITY(1,1) NOT NULL, 
[WO_NUM] nvarchar(10) NULL, 
[WrkGrpID] int NULL, 
[SchedStart] datetime NOT NULL, 
[SchedEnd] datetime NOT NULL,
[SchedHours] decimal(18,4) NULL, 
[MechSkillLevelReqd] nchar(1) NULL, 
[BayID] int NOT NULL, 
[CommittedDateTime] datetime NULL,
[Note] nvarchar(max) NULL);
ALTER TABLE [dbo].[Tkt_Scheduler] ADD CONSTRAINT [PK_Tkt_Scheduler] 
    PRIMARY KEY CLUSTERED ([TaskID] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region Work Order Group Form Screenshots
                // Same check-then-create pattern as above. A table that already exists is never
                // altered in these blocks, even if its columns differ from the definition written
                // here.
                sql = TableExistsSQL("TKT_WRKGRP_FORMIMG");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // ImgID is the identity clustered key, and FormImg holds binary data as
                        // varbinary(max). GrpID and WoNum are nullable, and no foreign key to any
                        // other table is declared.
                        cmd.CommandText = @"CREATE TABLE [dbo].[TKT_WRKGRP_FORMIMG] (
[ImgID] int IDENTITY(1,1) NOT NULL,[GrpID] int NULL, 
[FormImg] varbinary(max) NULL, 
[WoNum] varchar(10) NULL,
[FormControls] varchar(max) NULL,[FormName] varchar(50) NULL);
ALTER TABLE [dbo].[TKT_WRKGRP_FORMIMG] ADD CONSTRAINT [PK_TKT_WRKGRP_FORMIMG] 
    PRIMARY KEY CLUSTERED ([ImgID] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region Users
                // USERS is only created here when missing. UpdateSchema_Users is called later on
                // the same connection, after all these creation blocks.
                sql = TableExistsSQL("USERS");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // No primary key constraint is declared. USER_ID is an identity column
                        // only, so nothing here stops two rows from sharing a USERNAME.
                        cmd.CommandText = @"CREATE TABLE [dbo].[USERS] (
    [USERNAME] nvarchar(50)  NOT NULL, 
    [PASSWORD] nvarchar(50)  NOT NULL,
    [LAST_LOGIN] datetime  NULL, 
    [SHOP_ID] nvarchar(50)  NULL, 
    [TIME_OUT] nvarchar(50)  NULL, 
    [SHOP_NAME] nvarchar(50)  NULL,
    [SHOP_STATE] nvarchar(2)  NULL, 
    [SMSLOGO_URL] nvarchar(50)  NULL, 
    [COLOR_GROUP] nvarchar(50)  NULL, 
    [DFLT_CONUM] int  NULL,
    [PROG_REV] nvarchar(50)  NULL, 
    [TECH_ID] nvarchar(50)  NULL, 
    [USER_ID] int IDENTITY(1,1) NOT NULL)";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

				#region Canned_wrkgrp
                sql = TableExistsSQL("CANNED_WRKGRP");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // No key is declared, only the identity GRP_ID. Most amount columns are
                        // decimal(19,4), while NOTES, CHECKLISTJSON, SURCHARGESX, VIRTUAL_VEH_IDS,
                        // TSBSpecs and LOFSpecs are nvarchar(max).
                        cmd.CommandText = @"CREATE TABLE [dbo].[CANNED_WRKGRP] (
[GRP_ID] int IDENTITY(1,1) NOT NULL, 
[ACT_LABOR] decimal(19,4)  NULL,    
[ACT_PARTS] decimal(19,4)  NULL,
[ACT_TOTAL] decimal(19,4)  NULL,    
[CST_L] decimal(19,4)  NULL,    
[CST_P] decimal(19,4)  NULL,    
[DIS_LABOR] decimal(19,4)  NULL,
[DIS_PARTS] decimal(19,4)  NULL,    
[DIS_TOTAL] decimal(19,4)  NULL,    
[GRP_EXM_L] decimal(19,4)  NULL,    
[GRP_EXM_P] decimal(19,4)  NULL,
[GRP_TAX] decimal(19,4)  NULL,    
[GRP_TOTAL] decimal(19,4)  NULL,    
[GRP_TOT_L] decimal(19,4)  NULL,    
[GRP_TOT_P] decimal(19,4)  NULL,
[INC_LABOR] decimal(19,4)  NULL,    
[INC_PARTS] decimal(19,4)  NULL,    
[INC_TOTAL] decimal(19,4)  NULL,    
[IN_USE] nvarchar(2)  NULL,
[ITM_DSC] nvarchar(25)  NULL,    
[ITM_NAM] nvarchar(250)  NULL,    
[DTL_DSC] nvarchar(25)  NULL,    
[DTL_NAM] nvarchar(25)  NULL,
[CHECKLISTJSON] nvarchar(max)  NULL,    
[MST_DSC] nvarchar(25)  NULL,    
[MST_NAM] nvarchar(25)  NULL,    
[NOTES] nvarchar(max)  NULL,
[PREFIX_NAM] nvarchar(25)  NULL,   
[QSEARCH_CODES] nvarchar(25)  NULL,    
[QSEARCH_MODE] nvarchar(5)  NULL,    
[QUO_LABOR] decimal(19,4)  NULL,
[QUO_PARTS] decimal(19,4)  NULL,    
[QUO_TOTAL] decimal(19,4)  NULL,    
[SKIP_PRINT_0QTY] nvarchar(5)  NULL,    
[SLS_NUM] int  NULL,
[SMGR_ID] int  NULL,    
[STATUS] nvarchar(25)  NULL,    
[SURCHARGESX] nvarchar(max)  NULL,    
[SVC_NUM] int  NULL,
[SWRT_ID] int  NULL,    
[TOT_HOURS_BILLED] decimal(19,4)  NULL,    
[TOT_HOURS_OPN_SCH] decimal(19,4)  NULL,    
[TOT_HOURS_WORKED] decimal(19,4)  NULL,
[VIRTUAL_VEH_IDS] nvarchar(max)  NULL,    
[PM_OP_ID] int  NULL,    
[OELaborPrice] decimal(19,4)  NULL,    
[OEPartsPrice] decimal(19,4)  NULL,
[TSBSpecs] nvarchar(max)  NULL,    
[LOFSpecs] nvarchar(max)  NULL);";
                        cmd.ExecuteNonQuery();
                    }
                }
				#endregion
				
				#region Canned_wrkgrp_lbr
                sql = TableExistsSQL("CANNED_WRKGRP_LBR");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // Besides the identity LBR_ID, only GRP_ID and LBR_INDEX are required. No
                        // primary or foreign key ties these rows to CANNED_WRKGRP. HRS_WORKED is
                        // text, while HRS is decimal(18,4).
                        cmd.CommandText = @"CREATE TABLE [dbo].[CANNED_WRKGRP_LBR] (
[LBR_ID] int IDENTITY(1,1) NOT NULL,
[GRP_ID] int  NOT NULL, 
[LBR_INDEX] int  NOT NULL, 
[EQUIPMENT_TYPE] nvarchar(40)  NULL, 
[HRS_WORKED] nvarchar(10)  NULL,
[INIT_HRS_FLG] nvarchar(3)  NULL, 
[OPERATION_CODE] nvarchar(16)  NULL, 
[PACKET_NAME] nvarchar(8)  NULL, 
[SKILL_LEVEL] nvarchar(2)  NULL, 
[NOTE] nvarchar(max)  NULL,
[STATUS] nvarchar(16)  NULL, 
[SYMPTOM] nvarchar(64)  NULL, 
[BILLED] decimal(19,4)  NULL, 
[CST] decimal(19,4)  NULL, 
[RTL] decimal(19,4)  NULL, 
[DSC_FLG] nvarchar(3)  NULL,
[DSC_TXT] nvarchar(max)  NULL, 
[HRS] decimal(18,4)  NULL, 
[MCH] nvarchar(6)  NULL, 
[REC_TYPE] nvarchar(3)  NULL);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region Canned_wrkgrp_parts
                sql = TableExistsSQL("CANNED_WRKGRP_PARTS");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // Has the same shape as the labor table: PART_ID is the identity, GRP_ID
                        // and PART_INDEX are required, and every other column is nullable.
                        // DLV_IVC_DATE is stored as nvarchar(50) rather than datetime.
                        cmd.CommandText = @"CREATE TABLE [dbo].[CANNED_WRKGRP_PARTS] (
[PART_ID] int IDENTITY(1,1) NOT NULL,
[GRP_ID] int  NOT NULL,    
[PART_INDEX] int  NOT NULL,    
[MFR_NAME] nvarchar(25)  NULL,    
[MFR_PREFIX] nvarchar(3)  NULL,
[ITM_NO] nvarchar(32)  NULL,    
[ITM_NUM_VDR] nvarchar(16)  NULL,    
[DEPT] nvarchar(8)  NULL,    
[REC_TYPE] nvarchar(3)  NULL,
[DSC1] nvarchar(25)  NULL,    
[DSC2] nvarchar(25)  NULL,    
[QTY] decimal(18,4)  NULL,    
[RTL] decimal(19,4)  NULL,
[CST] decimal(19,4)  NULL,    
[MAX_PRC_INC] nvarchar(10)  NULL,    
[MAX_PRC_TYP] nvarchar(1)  NULL,    
[MAX_QTY_INC] nvarchar(10)  NULL,
[DLV_FLG] nvarchar(1)  NULL,    
[DLV_IVC] nvarchar(15)  NULL,    
[DLV_IVC_DATE] nvarchar(50)  NULL,    
[DLV_QTY] decimal(18,4)  NULL,
[DLV_VDR] nvarchar(25)  NULL,    
[DLV_VDR_MCL_KEY] nvarchar(16)  NULL,    
[STK_REQ_FLG] nvarchar(1)  NULL,
[STK_TRACK] nvarchar(23)  NULL,    
[STK_VERIFIED] nvarchar(1)  NULL);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region SECsuppliers
                sql = TableExistsSQL("SECsuppliers");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // Created without a primary key. Credentials, ProviderRules, ProviderLists
                        // and SetupInfo are varchar(max), so they are not Unicode, unlike
                        // SupplierName.
                        cmd.CommandText = @"CREATE TABLE [dbo].[SECsuppliers] ([SupplierID] int IDENTITY(1,1) NOT NULL, 
SupplierName nvarchar(100) NULL,Credentials varchar(max) NULL,ProviderRules varchar(max) NULL, ProviderLists varchar(max) NULL,
SetupInfo varchar(max) NULL)";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region EODCoInfo
                sql = TableExistsSQL("EODCoInfo");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // CoNum alone is the clustered primary key, so the table holds at most one
                        // row per company number.
                        cmd.CommandText = @"CREATE TABLE [dbo].[EODCoInfo] (CoNum int NOT NULL, Nam nvarchar(72) NULL, Addr1 nvarchar(32) NULL, Addr2 nvarchar(32) NULL, Addr3 nvarchar(32) NULL, PhnBus nvarchar(24) NULL, PhnFax nvarchar(24) NULL, Contact nvarchar(32) NULL, FranchiseID nvarchar(16) NULL, DailyGoal decimal(18,4) NULL); ALTER TABLE [EODCoInfo] ADD CONSTRAINT [PK_EODCoInfo] PRIMARY KEY CLUSTERED ([CoNum] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region SlsGrpHis
                sql = TableExistsSQL("SlsGrpHis");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // The composite key CoNum, SlsID, AcctPerMo allows one row per company,
                        // salesperson and six-character period value. AcctPerMo is NOT NULL
                        // because it is part of the key.
                        cmd.CommandText = @"CREATE TABLE [dbo].[SlsGrpHis] (CoNum int NOT NULL,SlsID int NOT NULL,SlsNam nvarchar(20) NULL,AcctPerMo nvarchar(6) NOT NULL,Pcst decimal(18,4) NULL,Psls decimal(18,4) NULL,Lcst decimal(18,4) NULL,Lsls decimal(18,4) NULL,Pdis decimal(18,4) NULL,Ldis decimal(18,4) NULL,Pcnt int NULL,Lcnt int NULL); ALTER TABLE [SlsGrpHis] ADD CONSTRAINT [PK_SlsGrpHis] PRIMARY KEY CLUSTERED ([CoNum], [SlsID], [AcctPerMo] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region WoCntDtl
                sql = TableExistsSQL("WoCntDtl");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // Keyed on CoNum and TrzDat, so a company can have at most one row for
                        // each exact datetime value. AcctPerMo is nullable here and is not part of
                        // the key.
                        cmd.CommandText = @"CREATE TABLE [dbo].[WoCntDtl] (CoNum int NOT NULL, TrzDat datetime NOT NULL, AcctPerMo nvarchar(6) NULL, STApnl decimal(18,4) NULL, STAtxs decimal(18,4) NULL, STAstx decimal(18,4) NULL, CTYpnl decimal(18,4) NULL, CTYtxs decimal(18,4) NULL, CTYstx decimal(18,4) NULL, MUNpnl decimal(18,4) NULL, MUNtxs decimal(18,4) NULL, MUNstx decimal(18,4) NULL, GAS decimal(18,4) NULL, DEP decimal(18,4) NULL, ROA decimal(18,4) NULL, Pcst decimal(18,4) NULL, Psls decimal(18,4) NULL, Pexm decimal(18,4) NULL, Lcst decimal(18,4) NULL, Lsls decimal(18,4) NULL, Lexm decimal(18,4) NULL, SUBcst decimal(18,4) NULL, SUBsls decimal(18,4) NULL, SUBexm decimal(18,4) NULL, TOWcst decimal(18,4) NULL, TOWsls decimal(18,4) NULL, TOWexm decimal(18,4) NULL, STOcst decimal(18,4) NULL, STOsls decimal(18,4) NULL, STOexm decimal(18,4) NULL, MSCcst decimal(18,4) NULL, MSCsls decimal(18,4) NULL, MSCexm decimal(18,4) NULL, TCKcnt int NULL, CSHsls decimal(18,4) NULL, CSHcnt int NULL, CHKsls decimal(18,4) NULL, CHKcnt int NULL, CRDsls decimal(18,4) NULL, CRDcnt int NULL, CHGsls decimal(18,4) NULL, CHGcnt int NULL, N_Csls decimal(18,4) NULL, N_Ccnt int NULL, DELsls decimal(18,4) NULL, DELcnt int NULL, P_Osls decimal(18,4) NULL, P_Ocnt int NULL, CC1sls decimal(18,4) NULL, CC1cnt int NULL, CC2sls decimal(18,4) NULL, CC2cnt int NULL, CC3sls decimal(18,4) NULL, CC3cnt int NULL, CC4sls decimal(18,4) NULL, CC4cnt int NULL, CC5sls decimal(18,4) NULL, CC5cnt int NULL, CC6sls decimal(18,4) NULL, CC6cnt int NULL, CC7sls decimal(18,4) NULL, CC7cnt int NULL, CC8sls decimal(18,4) NULL, CC8cnt int NULL, SURCHGsls decimal(18,4) NULL, SURCHGexm decimal(18,4) NULL, DISCOUNTsls decimal(18,4) NULL, DISCOUNTexm decimal(18,4) NULL, SURCHGcnt int NULL, DISCOUNTcnt int NULL, GRPCHGsls decimal(18,4) NULL, GRPCHGexm decimal(18,4) NULL, GRPCHGcnt int NULL); ALTER TABLE [WoCntDtl] ADD CONSTRAINT [PK_WoCntDtl] PRIMARY KEY CLUSTERED ([CoNum], [TrzDat] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region WoCntHis
                sql = TableExistsSQL("WoCntHis");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // Has the same column list as WoCntDtl, except that TrzDat is dropped and
                        // AcctPerMo becomes NOT NULL. The key CoNum, AcctPerMo gives one row per
                        // company and period. Editing one of these two long column lists does not
                        // change the other.
                        cmd.CommandText = @"CREATE TABLE [dbo].[WoCntHis] (CoNum int NOT NULL, AcctPerMo nvarchar(6) NOT NULL, STApnl decimal(18,4) NULL, STAtxs decimal(18,4) NULL, STAstx decimal(18,4) NULL, CTYpnl decimal(18,4) NULL, CTYtxs decimal(18,4) NULL, CTYstx decimal(18,4) NULL, MUNpnl decimal(18,4) NULL, MUNtxs decimal(18,4) NULL, MUNstx decimal(18,4) NULL, GAS decimal(18,4) NULL, DEP decimal(18,4) NULL, ROA decimal(18,4) NULL, Pcst decimal(18,4) NULL, Psls decimal(18,4) NULL, Pexm decimal(18,4) NULL, Lcst decimal(18,4) NULL, Lsls decimal(18,4) NULL, Lexm decimal(18,4) NULL, SUBcst decimal(18,4) NULL, SUBsls decimal(18,4) NULL, SUBexm decimal(18,4) NULL, TOWcst decimal(18,4) NULL, TOWsls decimal(18,4) NULL, TOWexm decimal(18,4) NULL, STOcst decimal(18,4) NULL, STOsls decimal(18,4) NULL, STOexm decimal(18,4) NULL, MSCcst decimal(18,4) NULL, MSCsls decimal(18,4) NULL, MSCexm decimal(18,4) NULL, TCKcnt int NULL, CSHsls decimal(18,4) NULL, CSHcnt int NULL, CHKsls decimal(18,4) NULL, CHKcnt int NULL, CRDsls decimal(18,4) NULL, CRDcnt int NULL, CHGsls decimal(18,4) NULL, CHGcnt int NULL, N_Csls decimal(18,4) NULL, N_Ccnt int NULL, DELsls decimal(18,4) NULL, DELcnt int NULL, P_Osls decimal(18,4) NULL, P_Ocnt int NULL, CC1sls decimal(18,4) NULL, CC1cnt int NULL, CC2sls decimal(18,4) NULL, CC2cnt int NULL, CC3sls decimal(18,4) NULL, CC3cnt int NULL, CC4sls decimal(18,4) NULL, CC4cnt int NULL, CC5sls decimal(18,4) NULL, CC5cnt int NULL, CC6sls decimal(18,4) NULL, CC6cnt int NULL, CC7sls decimal(18,4) NULL, CC7cnt int NULL, CC8sls decimal(18,4) NULL, CC8cnt int NULL, SURCHGsls decimal(18,4) NULL, SURCHGexm decimal(18,4) NULL, DISCOUNTsls decimal(18,4) NULL, DISCOUNTexm decimal(18,4) NULL, SURCHGcnt int NULL, DISCOUNTcnt int NULL, GRPCHGsls decimal(18,4) NULL, GRPCHGexm decimal(18,4) NULL, GRPCHGcnt int NULL); ALTER TABLE [WoCntHis] ADD CONSTRAINT [PK_WoCntHis] PRIMARY KEY CLUSTERED ([CoNum], [AcctPerMo] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region GrpTrkHdr
                sql = TableExistsSQL("GrpTrkHdr");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // TrkID is an identity column, but the primary key is the pair CoNum,
                        // TrkID.
                        cmd.CommandText = @"CREATE TABLE [dbo].[GrpTrkHdr] (CoNum int NOT NULL,TrkID int IDENTITY(1,1) NOT NULL,ItmGrpPrefix nvarchar(32) NULL); ALTER TABLE [GrpTrkHdr] ADD CONSTRAINT [PK_GrpTrkHdr] PRIMARY KEY CLUSTERED ([CoNum], [TrkID] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                #region GrpTrkLst
                sql = TableExistsSQL("GrpTrkLst");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // TrkID here is a plain int, not an identity, and is keyed together with
                        // CoNum and AcctPerMo. Pcnt is decimal(18,4) in this table, while
                        // SlsGrpHis stores its counts as int.
                        cmd.CommandText = @"CREATE TABLE [dbo].[GrpTrkLst] (CoNum int NOT NULL,TrkID int NOT NULL,AcctPerMo nvarchar(6) NOT NULL, Psls decimal(18,4) NULL, Pcst decimal(18,4) NULL, Pcnt decimal(18,4) NULL); ALTER TABLE [GrpTrkLst] ADD CONSTRAINT [PK_GrpTrkLst] PRIMARY KEY CLUSTERED ([CoNum], [TrkID], [AcctPerMo] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion
                
				#region Ticket Images					
                sql = TableExistsSQL("TicketImages");
                using (SqlCommand cmd = new SqlCommand(sql, sqlConn))
                {
                    exists = (int)cmd.ExecuteScalar() == 1;
                    if (!exists)
                    {
                        // No primary key is declared. WoNum, ImageType, FileName and UploadDate
                        // are NOT NULL, so an insert without any of them fails.
                        // UpdateSchema_TicketImages runs on this table later in the method.
                        cmd.CommandText = @"CREATE TABLE [dbo].[TicketImages] (TicketImageID int IDENTITY(1,1) NOT NULL, WoNum nvarchar(16) NOT NULL, ImageType int NOT NULL, PrintType int NULL, FileName nvarchar(255) NOT NULL, Name nvarchar(75) NULL, Note nvarchar(max) NULL, IsHistory bit NULL, HisZip nvarchar(255) NULL, UploadDate datetime NOT NULL); ";
                        cmd.ExecuteNonQuery();
                    }
                }
				#endregion

                #region HIs Tables

                // From here on, each helper receives the already open sqlConn and runs in the
                // order listed. Nothing in this method uses a transaction, so if a helper throws,
                // the tables created above stay in place and the later helpers do not run.
                UpdateSchema_Hdr(sqlConn);
                UpdateSchema_Sched(sqlConn);
                UpdateSchema_TktPmt(sqlConn);
                UpdateSchema_TktTire(sqlConn);
                UpdateSchema_TktWrkgrp(sqlConn);
                UpdateSchema_TktWrkgrpParts(sqlConn);
                UpdateSchema_TktWrkgrpLabor(sqlConn);
                UpdateSchema_TktCannedWrkgrp(sqlConn);
                UpdateSchema_TktCannedWrkgrpParts(sqlConn);
                UpdateSchema_TktCannedWrkgrpLbr(sqlConn);
                UpdateSchema_TktLock(sqlConn);
                UpdateSchema_CANNED_CHECKLIST_ITM(sqlConn);
                UpdateSchema_CANNED_CHECKLIST(sqlConn);
                UpdateSchema_TKT_WRKGRP_CHECKLIST_ITM(sqlConn);
                UpdateSchema_TKT_WRKGRP_CHECKLIST(sqlConn);
                UpdateSchema_SetupBay(sqlConn);
                UpdateSchema_SetupSched(sqlConn);
                UpdateSchema_SetupBusinessHours(sqlConn);
                UpdateSchema_TktScheduler(sqlConn);
                UpdateSchema_Preferences(sqlConn);
                UpdateSchema_TktTotals(sqlConn);
                UpdateSchema_Users(sqlConn);
                UpdateSchema_TruItm(sqlConn);
                UpdateSchema_Inv(sqlConn);
                UpdateSchema_DeptPricing(sqlConn);
                UpdateSchema_DeptItmLink(sqlConn);
                UpdateSchema_DeptList(sqlConn);
                UpdateSchema_poHdr(sqlConn);
                UpdateSchema_poItm(sqlConn);
                UpdateSchema_Vdr(sqlConn);
                UpdateSchema_Cus(sqlConn);
                UpdateSchema_Recommendations(sqlConn);
                UpdateSchema_Instructions(sqlConn);
                UpdateSchema_TaxTbl(sqlConn);
                UpdateSchema_MakeModel(sqlConn);
                UpdateSchema_Veh(sqlConn);
                UpdateSchema_VehSvcHis(sqlConn);
                UpdateSchema_VehGrpSvc(sqlConn);
                UpdateSchema_VehSvcHis(sqlConn);
                UpdateSchema_VehGrp(sqlConn);
                UpdateSchema_SlsGrp(sqlConn);                
                UpdateSchema_HisTktHdr(sqlConn);
                UpdateSchema_HisTktSched(sqlConn);
                UpdateSchema_HisTktPymt(sqlConn);
                UpdateSchema_HisTktWrkgrp(sqlConn);
                UpdateSchema_ItmDlv(sqlConn);
                UpdateSchema_ItmSold(sqlConn);
                UpdateSchema_WoLst(sqlConn);
                UpdateSchema_WoPst(sqlConn);
                UpdateSchema_ItmSoldOnTkt(sqlConn);
                UpdateSchema_MchDtl(sqlConn);
                UpdateSchema_MchHis(sqlConn);
                UpdateSchema_MchWrk(sqlConn);
                UpdateSchema_SrcOfLeadHis(sqlConn);
                UpdateSchema_WoTrkHdr(sqlConn);
                UpdateSchema_WoTrkLst(sqlConn);
                UpdateSchema_WoTrkSec(sqlConn);
                UpdateSchema_VehMotorPmInfo(sqlConn);
                UpdateSchema_TechWoGrp(sqlConn);
                UpdateSchema_Tech(sqlConn);
                UpdateSchema_TechWoHdr(sqlConn);
                UpdateSchema_CusPhn(sqlConn);
                UpdateSchema_ACT_WRK(sqlConn);

                #endregion

                #region Config Tables

                // The configuration helpers run after the history group, still on the same
                // connection.
                UpdateSchema_CoInfo(sqlConn);
                UpdateSchema_CoConfigSupplier(sqlConn);
                UpdateSchema_CoConfigSales(sqlConn);
                UpdateSchema_CoConfigEOD(sqlConn);
                UpdateSchema_CoConfigHeaders(sqlConn);
                UpdateSchema_CoConfigProg(sqlConn);
                UpdateSchema_CoConfigSys(sqlConn);
                UpdateSchema_CoConfigPrint(sqlConn);
                UpdateSchema_CoConfigSecurity(sqlConn);
                UpdateSchema_CoConfigPreference(sqlConn);
                UpdateSchema_SetupHeadings(sqlConn);

                #endregion

                #region Marketing
                // Last group of helpers. When UpdateSchema_SecComparisonSettings returns, the
                // using block closes and disposes sqlConn.
                UpdateSchema_MktEmail(sqlConn);
                UpdateSchema_MktEmailServiceType(sqlConn);
                UpdateSchema_MktEmailType(sqlConn);
                UpdateSchema_MktGroupType(sqlConn);
                UpdateSchema_MktPostcard(sqlConn);
                UpdateSchema_MktPostcardServiceType(sqlConn);
                UpdateSchema_MktPostcardType(sqlConn);
                UpdateSchema_MktTextMessage(sqlConn);
                UpdateSchema_MktTextMessageServiceType(sqlConn);
                UpdateSchema_MktTextMessageType(sqlConn);
                UpdateSchema_SecSupplier(sqlConn);
                UpdateSchema_SupplierCreds(sqlConn);
                UpdateSchema_TextMsg(sqlConn);
                UpdateSchema_CannedNotes(sqlConn);
                UpdateSchema_TicketTabs(sqlConn);
                UpdateSchema_EmailAccounts(sqlConn);
                UpdateSchema_PriceMatrix(sqlConn);
                UpdateSchema_UserAlert(sqlConn);
                UpdateSchema_TicketImages(sqlConn);
                UpdateSchema_MotorDocuments(sqlConn);
                UpdateSchema_SecComparisonSettings(sqlConn);

				#endregion
			}
		}

		/// <summary>
		/// Runs a single helper that, unlike the UpdateSchema_ calls above, is given no connection.
		/// Nothing from UpdateDBSchema runs here.
		/// </summary>
		public void UpdateBMLoginDB()
		{
			UpdateSchema_UserInfo();
		}

		#region Tables

        /// <summary>
        /// Ensures ItmDlv exists and that its Dpt column is nvarchar(20). One command on the
        /// caller's connection is reused for the existence check, the create, the shape read and
        /// the alter, each time by replacing CommandText.
        /// </summary>
        private void UpdateSchema_ItmDlv(SqlConnection sqlConn)
        {
            // Built with no text or connection; the Connection is set next. The caller's
            // connection must already be open, because ExecuteScalar does not open it.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                cmd.CommandText = TableExistsSQL("ItmDlv");
                bool exists = (int)cmd.ExecuteScalar() == 1;
                if (!exists)
                {
                    // DlvID is both the identity and the inline primary key PK_ItmDlv. Dpt is
                    // created as nvarchar(8), so on a fresh database the width check below finds 8
                    // and widens the column right away.
                    cmd.CommandText = "Create TABLE ItmDlv([CoNum] int NOT NULL, [TrzDat] datetime NOT NULL, [AcctPerMo] nvarchar(6) NOT NULL"
                        + @",[DlvID] int IDENTITY(1,1) NOT NULL CONSTRAINT PK_ItmDlv PRIMARY KEY, [DlvRefNum] nvarchar(32) NULL, [ItmID] int NULL, [ItmNumSys] nvarchar(32)NULL"
                        + @",[ItmNumVdr] nvarchar(32) NULL, [ItmDsc] nvarchar(32) NULL, [ItmTyp] nvarchar(1) NULL, [SysFlg] nvarchar(3) NULL"
                        + @",[VdrID] int NULL, [VdrNam] nvarchar(40) NULL, [VdrAcctNo] nvarchar(30) NULL, [VdrIvcNum] nvarchar(15) NULL"
                        + @",[OrdDat] datetime NULL, [OrdCst] decimal(12, 3) NULL, [OrdQty] decimal(12, 3) NULL, [OrdRtl] decimal(12, 3) NULL"
                        + @",[OrdExtCst] decimal(12, 3) NULL, [OrdExtRtl] decimal(12, 3) NULL, [DlvFlg] nvarchar(1) NULL, [DlvDat] datetime NULL"
                        + @",[DlvCst] decimal(12, 3) NULL, [DlvQty] decimal(12, 3) NULL, [DlvRtl] decimal(12, 3) NULL, [DlvExtCst] decimal(12, 3) NULL"
                        + @",[DlvExtRtl] decimal(12, 3) NULL, [DlvPrtFlg] nvarchar(1) NULL, [DlvPstFlg] nvarchar(1) NULL, [DlvArcFlg] nvarchar(1) NULL"
                        + @",[PstDat] datetime NULL, [ItmNumMfr] nvarchar(32) NULL, [PmtType] nvarchar(8) NULL, [PmtInfo] nvarchar(24) NULL"
                        + @",[Dpt] nvarchar(8) NULL);";
                    cmd.ExecuteNonQuery();
                }

                // Reads at most one row, only to get column metadata. An empty table still yields
                // its columns, so the check also works right after the table is created.
                cmd.CommandText = "Select TOP 1 * from [ItmDlv]";
                DataTable tableSchema = new DataTable();
                // DataTable.Load builds the columns, including string MaxLength, from the reader's
                // schema and consumes the result set. The reader is not otherwise disposed in this
                // method.
                tableSchema.Load(cmd.ExecuteReader());
                // For nvarchar, MaxLength counts characters, so nvarchar(8) gives 8 and
                // nvarchar(20) gives 20. Only exactly 20 counts as done: 8 triggers the change,
                // and a wider column such as 32 would be altered down to 20. If the table has no
                // Dpt column, the indexer returns null and this line throws.
                bool columnExists = tableSchema.Columns["Dpt"].MaxLength == 20;
                if (!columnExists)
                {
                    // Keeps Dpt nullable while setting its width to 20. Widening from 8 keeps all
                    // stored values. Narrowing from a wider column fails in SQL Server if any
                    // stored value is longer than 20 characters.
                    cmd.CommandText = "ALTER TABLE [ItmDlv] ALTER COLUMN [Dpt] nvarchar(20) NULL";
                    cmd.ExecuteNonQuery();
                }
            }
        }

		#endregion
	}
}
