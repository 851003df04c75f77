/*
 * Creates SQL Server tables for sold items, work order lists and postings, mechanic labor,
 * lead-source history, work order tracking and vehicle maintenance data, with one private method
 * per table. Each method takes an open connection, runs the SQL returned by TableExistsSQL and
 * reads one scalar. It sends its CREATE TABLE batch only when that scalar is not 1, so a second
 * call against the same database leaves an existing table unchanged. The WoTrkHdr and WoTrkSec
 * methods then read a one-row sample to inspect column metadata and alter the table in place. No
 * method calls another and no foreign keys are declared, so the methods can run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {

        #region Private Methods
        /// <summary>
        /// Builds ItmSold, the only table here whose key is an identity column, so the server
        /// numbers rows 1, 2, 3 and so on, and inserts must leave ItmSoldID out.
        /// </summary>
        private void UpdateSchema_ItmSold(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("ItmSold");
                // The table counts as present only when the scalar is exactly 1. Any other value
                // leads to a CREATE attempt, and that attempt raises an error if the table is
                // really there.
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // decimal(12, 3) holds nine digits before the point and three after, so
                    // 1234.5678 is stored as 1234.568. Because the identity is the whole key, two
                    // rows with identical item data are both accepted.
                    SQLcmd.CommandText = "Create TABLE ItmSold(" +
                    "[CoNum] int NOT NULL, " +
                    "[TrzDat] datetime NOT NULL, " +
                    "[AcctPerMo] nvarchar(6) NOT NULL," +
                    "[ItmSoldID] int IDENTITY(1,1) NOT NULL CONSTRAINT PK_ItmSold PRIMARY KEY, " +
                    "[ItmNumSys] nvarchar(32) NULL," +
                    "[Dsc] nvarchar(32) NULL, " +
                    "[Qty] decimal(12, 3) NULL, " +
                    "[Rtl] decimal(12, 3) NULL, " +
                    "[Cst] decimal(12, 3) NULL);";
                    // Nothing runs when the table already exists. A column added to this text
                    // later therefore never reaches a database that already has ItmSold.
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds WoLst, the per-work-order money summary: payment splits, tax parts, CC1 to CC8,
        /// surcharge and discount amounts, plus an optional PstDat.
        /// </summary>
        private void UpdateSchema_WoLst(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("WoLst");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // CREATE and ADD CONSTRAINT travel as one batch in a single ExecuteNonQuery.
                    // The clustered key (CoNum, TrzDat, WoNum) lets WoNum "100" appear once for
                    // each company and TrzDat value, and rejects a second row that matches on all
                    // three.
                    SQLcmd.CommandText = "Create TABLE WoLst(" +
                    "[CoNum] int NOT NULL, " +
                    "[TrzDat] datetime NOT NULL, " +
                    "[AcctPerMo] nvarchar(6) NOT NULL," +
                    "[WoNum] nvarchar(16) NOT NULL, " +
                    "[CusNam] nvarchar(25) NULL, " +
                    "[CusID] int NULL, " +
                    "[CusAcctNum] nvarchar(10) NULL," +
                    "[VehPlate] nvarchar(10) NULL, " +
                    "[ActSls] decimal(12, 3) NULL, " +
                    "[Charged] decimal(12, 3) NULL, " +
                    "[PaidCC] decimal(12, 3) NULL," +
                    "[PaidCK] decimal(12, 3) NULL, " +
                    "[PaidCash] decimal(12, 3) NULL, " +
                    "[PaidOut] decimal(12, 3) NULL, " +
                    "[ROA] decimal(12, 3) NULL," +
                    "[DEP] decimal(12, 3) NULL, " +
                    "[GAS] decimal(12, 3) NULL, " +
                    "[TotExempt] decimal(12, 3) NULL, " +
                    "[TotParts] decimal(12, 3) NULL," +
                    "[TotLabor] decimal(12, 3) NULL, " +
                    "[TotTaxDue] decimal(12, 3) NULL, " +
                    "[TotAmtDue] decimal(12, 3) NULL, " +
                    "[CC1] decimal(12, 3) NULL," +
                    "[CC2] decimal(12, 3) NULL, " +
                    "[CC3] decimal(12, 3) NULL, " +
                    "[CC4] decimal(12, 3) NULL, " +
                    "[CC5] decimal(12, 3) NULL," +
                    "[CC6] decimal(12, 3) NULL, " +
                    "[CC7] decimal(12, 3) NULL, " +
                    "[CC8] decimal(12, 3) NULL, " +
                    "[TaxDueCty] decimal(12, 3) NULL, " +
                    "[TaxDueMun] decimal(12, 3) NULL, " +
                    "[TaxDuePST] decimal(12, 3) NULL, " +
                    "[TotalReduced] bit NULL, " +
                    "[SURCHGsls] decimal(12, 3) NULL," +
                    "[SURCHGexm] decimal(12, 3) NULL, " +
                    "[DISCOUNTsls] decimal(12, 3) NULL, " +
                    "[DISCOUNTexm] decimal(12, 3) NULL, " +
                    "[PstDat] datetime NULL);" +
                    "ALTER TABLE [WoLst] ADD CONSTRAINT [PK_WoLst] PRIMARY KEY CLUSTERED ([CoNum], [TrzDat], [WoNum] ASC);";
                    // If the CREATE fails, the exception leaves the method before the key is
                    // added. A failure in the ALTER part can leave the table created without its
                    // key.
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds WoPst, a wider posted form of a work order. It holds customer address and phone,
        /// cost, sales and exempt amounts per category, tax amounts, and a memo.
        /// </summary>
        private void UpdateSchema_WoPst(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("WoPst");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                // Unlike in WoLst, AcctPerMo is nullable here, and the CC1 to CC8 columns come
                // last, after TICKETMEMO.
                if(!TableExists)
                {
                    // Mirrors the WoLst key of CoNum, TrzDat and WoNum, so posted and listed
                    // jallavo can be matched on the same three columns.
                    SQLcmd.CommandText = "Create TABLE WoPst(" +
                "[CoNum] int NOT NULL, " +
                "[TrzDat] datetime NOT NULL, " +
                "[PstDat] datetime NULL," +
                "[PstFlg] nvarchar(10) NULL, " +
                "[AcctPerMo] nvarchar(6) NULL, " +
                "[WoNum] nvarchar(16) NOT NULL," +
                "[StatTxt] nvarchar(10) NULL, " +
                "[CusNam] nvarchar(25) NULL, " +
                "[CusID] int NULL, " +
                "[CusAcctNum] nvarchar(10) NULL," +
                "[CusAddr1] nvarchar(25) NULL, " +
                "[CusAddr2] nvarchar(25) NULL, " +
                "[CusCity] nvarchar(25) NULL," +
                "[CusState] nvarchar(2) NULL, " +
                "[CusZip] nvarchar(10) NULL, " +
                "[CusPhnHom] nvarchar(25) NULL," +
                "[CusPhnBus] nvarchar(25) NULL, " +
                "[VehPlate] nvarchar(10) NULL, " +
                "[ROA] decimal(12, 3) NULL," +
                "[DEP] decimal(12, 3) NULL, " +
                "[GAS] decimal(12, 3) NULL, " +
                "[MchCstP] decimal(12, 3) NULL, " +
                "[MchSlsP] decimal(12, 3) NULL, " +
                "[MchExmP] decimal(12, 3) NULL, " +
                "[MchCstL] decimal(12, 3) NULL," +
                "[MchSlsL] decimal(12, 3) NULL, " +
                "[MchExmL] decimal(12, 3) NULL, " +
                "[CegCstP] decimal(12, 3) NULL," +
                "[CegSlsP] decimal(12, 3) NULL, " +
                "[CegExmP] decimal(12, 3) NULL, " +
                "[CegCstL] decimal(12, 3) NULL," +
                "[CegSlsL] decimal(12, 3) NULL, " +
                "[CegExmL] decimal(12, 3) NULL, " +
                "[SUBcst] decimal(12, 3) NULL," +
                "[SUBsls] decimal(12, 3) NULL, " +
                "[SUBexm] decimal(12, 3) NULL, " +
                "[TOWcst] decimal(12, 3) NULL," +
                "[TOWsls] decimal(12, 3) NULL, " +
                "[TOWexm] decimal(12, 3) NULL, " +
                "[STOcst] decimal(12, 3) NULL," +
                "[STOsls] decimal(12, 3) NULL, " +
                "[STOexm] decimal(12, 3) NULL, " +
                "[SUPcst] decimal(12, 3) NULL," +
                "[SUPsls] decimal(12, 3) NULL, " +
                "[SUPexm] decimal(12, 3) NULL, " +
                "[MSCcst] decimal(12, 3) NULL," +
                "[MSCsls] decimal(12, 3) NULL, " +
                "[MSCexm] decimal(12, 3) NULL, " +
                "[STApnl] decimal(12, 3) NULL," +
                "[STAtxs] decimal(12, 3) NULL, " +
                "[STAstx] decimal(12, 3) NULL, " +
                "[CTYpnl] decimal(12, 3) NULL," +
                "[CTYtxs] decimal(12, 3) NULL, " +
                "[CTYstx] decimal(12, 3) NULL, " +
                "[MUNpnl] decimal(12, 3) NULL," +
                "[MUNtxs] decimal(12, 3) NULL, " +
                "[MUNstx] decimal(12, 3) NULL, " +
                "[TotExempt] decimal(12, 3) NULL," +
                "[TotParts] decimal(12, 3) NULL, " +
                "[TotLabor] decimal(12, 3) NULL, " +
                "[TotTaxDue] decimal(12, 3) NULL," +
                "[TotAmtDue] decimal(12, 3) NULL, " +
                "[SURCHGsls] decimal(12, 3) NULL, " +
                "[SURCHGexm] decimal(12, 3) NULL," +
                "[DISCOUNTsls] decimal(12, 3) NULL, " +
                "[DISCOUNTexm] decimal(12, 3) NULL, " +
                "[TICKETMEMO] nvarchar(32) NULL," +
                "[CC1] decimal(12, 3) NULL, " +
                "[CC2] decimal(12, 3) NULL, " +
                "[CC3] decimal(12, 3) NULL, " +
                "[CC4] decimal(12, 3) NULL," +
                "[CC5] decimal(12, 3) NULL, " +
                "[CC6] decimal(12, 3) NULL, " +
                "[CC7] decimal(12, 3) NULL, " +
                "[CC8] decimal(12, 3) NULL);" +
                "ALTER TABLE [WoPst] ADD CONSTRAINT [PK_WoPst] PRIMARY KEY CLUSTERED ([CoNum], [TrzDat], [WoNum] ASC);";
                    // Nothing beyond creation happens here: an existing WoPst keeps whatever
                    // columns it already has.
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds ItmSoldOnTkt, which pairs an ItmSoldID value with a WoNum. No foreign key ties it
        /// to ItmSold, so the database does not check that either value exists elsewhere.
        /// </summary>
        private void UpdateSchema_ItmSoldOnTkt(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("ItmSoldOnTkt");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // One row per item and work order pair; the same ItmSoldID can be linked to
                    // several jallavo, but not twice to the same one.
                    SQLcmd.CommandText = "Create TABLE ItmSoldOnTkt(" +
                    "[ItmSoldID] int NOT NULL, " +
                    "[WoNum] nvarchar(16) NOT NULL, " +
                    "[CusID] int NULL, " +
                    "[VehID] int NULL);" +
                    "ALTER TABLE [ItmSoldOnTkt] ADD CONSTRAINT [PK_ItmSoldOnTkt] PRIMARY KEY CLUSTERED ([ItmSoldID], [WoNum] ASC);";
                    // A repeated insert of the same ItmSoldID and WoNum fails on the key. CusID
                    // and VehID are nullable extras that play no part in uniqueness.
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds MchDtl, one row of labor hours, labor sales and ten sales columns (SlsCol0 to
        /// SlsCol9) for each mechanic on each work order.
        /// </summary>
        private void UpdateSchema_MchDtl(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("MchDtl");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // The key (CoNum, TrzDat, MchNam, WoNum) lets two mechanics share a work order
                    // on the same TrzDat. One mechanic cannot appear twice for that combination.
                    // MchNam is capped at eight characters.
                    SQLcmd.CommandText = "Create TABLE MchDtl(" +
                    "[CoNum] int NOT NULL, " +
                    "[TrzDat] datetime NOT NULL,"+
                    "[ActHrsWrk] decimal(12, 3) NULL, " +
                    "[AcctPerMo] nvarchar(6) NULL, " +
                    "[MchNam] nvarchar(8) NOT NULL," +
                    "[WoNum] nvarchar(16) NOT NULL, " +
                    "[LbrHrs] decimal(12, 3)  NULL, " +
                    "[LbrSls] decimal(12, 3)  NULL," +
                    "[SlsCol0] decimal(12, 3) NULL, " +
                    "[SlsCol1] decimal(12, 3) NULL, " +
                    "[SlsCol2] decimal(12, 3) NULL," +
                    "[SlsCol3] decimal(12, 3) NULL, " +
                    "[SlsCol4] decimal(12, 3) NULL, " +
                    "[SlsCol5] decimal(12, 3) NULL," +
                    "[SlsCol6] decimal(12, 3) NULL, " +
                    "[SlsCol7] decimal(12, 3) NULL, " +
                    "[SlsCol8] decimal(12, 3) NULL," +
                    "[SlsCol9] decimal(12, 3) NULL);" +
                    "ALTER TABLE [MchDtl] ADD CONSTRAINT [PK_MchDtl] PRIMARY KEY CLUSTERED ([CoNum], [TrzDat], [MchNam], [WoNum] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds MchHis, the per-period rollup of the same labor and sales columns, with no work
        /// order or TrzDat column.
        /// </summary>
        private void UpdateSchema_MchHis(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("MchHis");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // SlsCol9 listed before SlsCol0 only changes the column order seen by SELECT
                    // *. The key (CoNum, MchNam, AcctPerMo) allows one row per mechanic per
                    // six-character AcctPerMo value.
                    SQLcmd.CommandText = "Create TABLE MchHis(" +
                    "[CoNum] int NOT NULL,"+
                    "[ActHrsWrk] decimal(12, 3) NULL, " +
                    "[AcctPerMo] nvarchar(6) NOT NULL, " +
                    "[MchNam] nvarchar(8) NOT NULL," +
                    "[LbrHrs] decimal(12, 3)  NULL, " +
                    "[LbrSls] decimal(12, 3)  NULL, " +
                    "[SlsCol9] decimal(12, 3) NULL," +
                    "[SlsCol0] decimal(12, 3) NULL, " +
                    "[SlsCol1] decimal(12, 3) NULL, " +
                    "[SlsCol2] decimal(12, 3) NULL," +
                    "[SlsCol3] decimal(12, 3) NULL, " +
                    "[SlsCol4] decimal(12, 3) NULL, " +
                    "[SlsCol5] decimal(12, 3) NULL," +
                    "[SlsCol6] decimal(12, 3) NULL, " +
                    "[SlsCol7] decimal(12, 3) NULL, " +
                    "[SlsCol8] decimal(12, 3) NULL);" +
                    "ALTER TABLE [MchHis] ADD CONSTRAINT [PK_MchHis] PRIMARY KEY CLUSTERED ([CoNum], [MchNam], [AcctPerMo] ASC);";
                    SQLcmd.ExecuteNonQuery();
                    }
            }
        }
        /// <summary>
        /// Builds MchWrk, which holds line-level labor rows per mechanic and work order. Each row
        /// is addressed by Grp, Lin and Seq and tagged with a one-character RecTyp.
        /// </summary>
        private void UpdateSchema_MchWrk(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("MchWrk");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // MchNam is not in the key (CoNum, WoNum, Grp, Lin, Seq), so two mechanics
                    // cannot both own the same Grp/Lin/Seq slot on one work order. TrzDat is not
                    // in the key either, so a WoNum reused on another date collides here.
                    SQLcmd.CommandText = "Create TABLE MchWrk(" +
                    "[CoNum] int NOT NULL, " +
                    "[MchNam] nvarchar(8) NOT NULL,"+
                    "[WoNum] nvarchar(16) NOT NULL, " +
                    "[ActHrsWrk] decimal(12, 3) NULL, " +
                    "[Grp] int NOT NULL," +
                    "[Lin] int NOT NULL, " +
                    "[Seq] int NOT NULL, " +
                    "[RecTyp] nvarchar(1) NOT NULL, " +
                    "[LbrHrs] decimal(12, 3) NULL,"+
                    "[LbrSls] decimal(12, 3) NULL, " +
                    "[SlsCol0] decimal(12, 3) NULL, " +
                    "[SlsCol1] decimal(12, 3) NULL,"+
                    "[SlsCol2] decimal(12, 3) NULL, " +
                    "[SlsCol3] decimal(12, 3) NULL, " +
                    "[SlsCol4] decimal(12, 3) NULL," +
                    "[SlsCol5] decimal(12, 3) NULL, " +
                    "[SlsCol6] decimal(12, 3)  NULL, " +
                    "[SlsCol7] decimal(12, 3) NULL," +
                    "[SlsCol8] decimal(12, 3) NULL, " +
                    "[SlsCol9] decimal(12, 3) NULL);" +
                    "ALTER TABLE [MchWrk] ADD CONSTRAINT [PK_MchWrk] PRIMARY KEY CLUSTERED ([CoNum], [WoNum], [Grp], [Lin], [Seq] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds SrcOfLeadHis, which stores a count, a sales amount and a name per lead source.
        /// </summary>
        private void UpdateSchema_SrcOfLeadHis(SqlConnection sqlConn)
        {
            using (SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("SrcOfLeadHis");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if (!TableExists)
                {
                    // TrzDat is nvarchar(8) here rather than datetime as in the other tables. It
                    // sorts and compares as text, and the key allows one row per company, SrcID
                    // and TrzDat string.
                    SQLcmd.CommandText = "Create TABLE SrcOfLeadHis(" +
                    "[CoNum] int NOT NULL, "+
                    "[SrcID] int NOT NULL," +
                    "[TrzDat] nvarchar(8) NOT NULL, " +
                    "[Count] int NULL, " +
                    "[Sales] decimal(12, 3) NULL,"+
                    "[Nam] nvarchar(40) NULL);" +
                    "ALTER TABLE [SrcOfLeadHis] ADD CONSTRAINT [PK_SrcOfLeadHis] PRIMARY KEY CLUSTERED ([CoNum], [SrcID], [TrzDat] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds WoTrkHdr, the header of a tracked work order, and then brings the CusState and
        /// CusZip sizes of an existing table to nvarchar(2) and nvarchar(10).
        /// </summary>
        private void UpdateSchema_WoTrkHdr(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("WoTrkHdr");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // WoTrkID is an identity and the sole key. Every other column, CoNum and WoNum
                    // included, is nullable, so duplicates of a work order number are not blocked.
                    // Money columns use decimal(18,4), which holds 14 integer digits and four
                    // decimals.
                    SQLcmd.CommandText = @"CREATE TABLE [dbo].[WoTrkHdr] (CoNum int NULL, WoNum nvarchar(16) NULL, CusNam nvarchar(32) NULL, CusAddr1 nvarchar(32) NULL, CusAddr2 nvarchar(32) NULL, CusCity nvarchar(32) NULL, CusState nvarchar(2) NULL, CusZip nvarchar(10) NULL, VehPlate nvarchar(10) NULL, VehMak nvarchar(32) NULL, VehMod nvarchar(32) NULL, VehVin nvarchar(18) NULL, TotParts decimal(18,4) NULL, TotLabor decimal(18,4) NULL, TotTaxDue decimal(18,4) NULL, TotAmtDue decimal(18,4) NULL, WoTrkID int IDENTITY(1,1) NOT NULL, TrzDat datetime NULL, PstDat datetime NULL, AcctPerMo nvarchar(6) NULL, StatTxt nvarchar(16) NULL, CusID int NULL, CusPhnHom nvarchar(25) NULL, CusPhnBus nvarchar(25) NULL, CusAcctNum nvarchar(16) NULL, CusTaxCod nvarchar(3) NULL, VehID int NULL, VehTaxCod nvarchar(3) NULL, VehYear nvarchar(4) NULL, VGrpID int NULL, TotExempt decimal(18,4) NULL, TicketMemo nvarchar(32) NULL, SWrtID int NULL, SMgrID int NULL, PaidCC decimal(18,4) NULL, PaidCK decimal(18,4) NULL, PaidCash decimal(18,4) NULL, ROA decimal(18,4) NULL, DEP decimal(18,4) NULL, CC1 decimal(18,4) NULL, CC2 decimal(18,4) NULL, CC3 decimal(18,4) NULL, CC4 decimal(18,4) NULL, CC5 decimal(18,4) NULL, CC6 decimal(18,4) NULL, CC7 decimal(18,4) NULL, CC8 decimal(18,4) NULL, SrcID int NULL, TaxDuePST decimal(18,4) NULL, VehDsc nvarchar(32) NULL, PaidOut decimal(18,4) NULL, PoNum nvarchar(16) NULL, TaxTableClassName nvarchar(24) NULL); ALTER TABLE [WoTrkHdr] ADD CONSTRAINT [PK_WoTrkHdr] PRIMARY KEY CLUSTERED ([WoTrkID] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
                // TOP 1 still returns the column schema when the table has no rows. DataTable.Load
                // builds its columns from that schema, so the size checks also work right after
                // creation.
                SQLcmd.CommandText = "Select TOP 1 * from [WoTrkHdr]";
                DataTable dt = new DataTable();
                dt.Load(SQLcmd.ExecuteReader());
                // MaxLength comes from the declared nvarchar size. On a fresh table it is already
                // 2 and nothing runs; an older table with CusState nvarchar(25) gets altered. SQL
                // Server refuses a narrowing ALTER COLUMN when a stored value is longer than the
                // new size.
                if(dt.Columns["CusState"].MaxLength != 2)
                {
                    SQLcmd.CommandText = "ALTER TABLE [WoTrkHdr] ALTER COLUMN [CusState] nvarchar(2) NULL";
                    SQLcmd.ExecuteNonQuery();
                }
                // Same pattern for CusZip. For example, a column found at nvarchar(5) reports
                // MaxLength 5, which is not 10, so it is widened to nvarchar(10) and its existing
                // values are kept.
                if(dt.Columns["CusZip"].MaxLength != 10)
                {
                    SQLcmd.CommandText = "ALTER TABLE [WoTrkHdr] ALTER COLUMN [CusZip] nvarchar(10) NULL";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds WoTrkLst, the detail lines of a tracked work order, with part (P), labor (L) and
        /// total (T) sales, cost, discount and exempt amounts.
        /// </summary>
        private void UpdateSchema_WoTrkLst(SqlConnection sqlConn)
        {
            using(SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("WoTrkLst");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if(!TableExists)
                {
                    // Rows link to WoTrkHdr only through the WoTrkID value, with no declared
                    // foreign key. The key (WoTrkID, GrpID, SlsID) allows one line per group and
                    // SlsID within a header.
                    SQLcmd.CommandText = @"CREATE TABLE [dbo].[WoTrkLst] (GrpID int NOT NULL, IdxDsc nvarchar(32) NULL, DtlDsc nvarchar(32) NULL, ItmDsc nvarchar(32) NULL, SlsID int NOT NULL, SlsNam nvarchar(32) NULL, SvcID int NULL, SvcNam nvarchar(32) NULL, Psls decimal(18,4) NULL, Lsls decimal(18,4) NULL, Tsls decimal(18,4) NULL, WoTrkID int NOT NULL, Pcst decimal(18,4) NULL, Pdis decimal(18,4) NULL, Lcst decimal(18,4) NULL, Ldis decimal(18,4) NULL, Tcst decimal(18,4) NULL, Tdis decimal(18,4) NULL, Pexm decimal(18,4) NULL, Lexm decimal(18,4) NULL, Texm decimal(18,4) NULL, SWrtID int NULL, SMgrID int NULL, PrimaryTechID int NULL); ALTER TABLE [WoTrkLst] ADD CONSTRAINT [PK_WoTrkLst] PRIMARY KEY CLUSTERED ([WoTrkID], [GrpID], [SlsID] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds WoTrkSec, a log of changes to a tracked work order: action, operator, message,
        /// time, and before and after prices, hours, quantities and statuses. Then it makes sure
        /// ReductionAmount exists.
        /// </summary>
        private void UpdateSchema_WoTrkSec(SqlConnection sqlConn)
        {
            using (SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("WoTrkSec");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if (!TableExists)
                {
                    // The CREATE text lacks ReductionAmount on purpose of the flow below: the
                    // column check that follows adds it, so new and old databases end up with the
                    // same columns.
                    SQLcmd.CommandText = @"CREATE TABLE [dbo].[WoTrkSec] (WoTrkSecID int IDENTITY(1,1) NOT NULL, WoTrkID int NULL, LogType nvarchar(15) NULL, Action nvarchar(8) NULL, Operator nvarchar(35) NULL, Message nvarchar(120) NULL, LogDateNtime datetime NULL, OriginalTotal decimal(18,4) NULL, NewTotal decimal(18,4) NULL, WorkGroup nvarchar(20) NULL, PartNumber nvarchar(20) NULL, Quantity decimal(18,4) NULL, PreviousPrice decimal(18,4) NULL, PreviousStatus nvarchar(20) NULL, NewStatus nvarchar(20) NULL, TechNumber nvarchar(20) NULL, PreviousHours decimal(18,4) NULL, NewPrice decimal(18,4) NULL, NewHours decimal(18,4) NULL, NewQuantity decimal(18,4) NULL, TotalAtTheTime decimal(18,4) NULL); ALTER TABLE [WoTrkSec] ADD CONSTRAINT [PK_WoTrkSec] PRIMARY KEY CLUSTERED ([WoTrkSecID] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
                // Same one-row schema sample as in WoTrkHdr. Only the column names matter here,
                // not the data.
                SQLcmd.CommandText = "Select TOP 1 * from [WoTrkSec]";
                DataTable dt = new DataTable();
                dt.Load(SQLcmd.ExecuteReader());
                // For a brand-new database, the table is created just above, the sample lacks
                // ReductionAmount, and the column is appended at the end. On any later call it is
                // found and nothing runs.
                if (!dt.Columns.Contains("ReductionAmount"))
                {
                    // The column is nullable with no default, so rows that already exist read NULL
                    // for ReductionAmount.
                    SQLcmd.CommandText = "ALTER TABLE [WoTrkSec] ADD [ReductionAmount] decimal(18,4) NULL";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds VehMotorPmInfo, which holds maintenance schedule entries per VehicleID: normal
        /// and severe intervals, last-performed and next-due values, and text fields.
        /// </summary>
        private void UpdateSchema_VehMotorPmInfo(SqlConnection sqlConn)
        {
            using (SqlCommand SQLcmd = new SqlCommand())
            {
                SQLcmd.Connection = sqlConn;
                SQLcmd.CommandText = this.TableExistsSQL("VehMotorPmInfo");
                Boolean TableExists = (int)SQLcmd.ExecuteScalar() == 1;
                if (!TableExists)
                {
                    // RecordID is an identity key, so the same VehicleID and OperationID pair can
                    // be stored more than once. Note, Parts and JsonData use nvarchar(max), which
                    // has no fixed length cap.
                    SQLcmd.CommandText = @"CREATE TABLE [dbo].[VehMotorPmInfo] (RecordID int IDENTITY(1,1) NOT NULL, VehicleID int NULL, OperationID int NULL, ServiceName nvarchar(60) NULL, OperationType nvarchar(15) NULL, IntervalType nvarchar(120) NULL, SkillRequirement nvarchar(60) NULL, WorkTime int NULL, InitialMileageDue int NULL, InitialMonthsDue int NULL, MileageInterval int NULL, MonthsInterval int NULL, InitialMileageDueSevere int NULL, InitialMonthsDueSevere int NULL, MileageIntervalSevere int NULL, MonthsIntervalSevere int NULL, MileageLastPerformed int NULL, DateLastPerformed datetime NULL, NextDueMileage int NULL, NextDueDate datetime NULL, Note nvarchar(max) NULL, Parts nvarchar(max) NULL, Fluid nvarchar(120) NULL, Qualification nvarchar(120) NULL, Lube nvarchar(120) NULL, Warranty nvarchar(120) NULL, JsonData nvarchar(max) NULL); ALTER TABLE [VehMotorPmInfo] ADD CONSTRAINT [PK_VehMotorPmInfo] PRIMARY KEY CLUSTERED ([RecordID] ASC);";
                    SQLcmd.ExecuteNonQuery();
                }
            }
        }
        #endregion
    }
}
