/*
 * Brings a set of SQL Server tables up to the layout the program expects, with one method per
 * table, each taking an open SqlConnection. Most methods follow the same path: create the table if
 * it is missing, read the column metadata from a TOP 1 query, and run a batch of ALTER statements
 * when a marker column still has its old type, size, nullability or identity setting. Several
 * CREATE statements still use the old layout, so a newly created table of that kind passes
 * straight through its upgrade in the same call. Each upgrade changes its own marker, so a second
 * call finds nothing to do. Keys and indexes that cover an altered column are dropped first,
 * through DropPK or explicit DROP INDEX, because SQL Server will not alter a column that an index
 * or key depends on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static WorkOrders.frmWO;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB, _CreateDB
    {
        /// <summary>
        /// Creates DEPT_PRICING when it is absent, then widens Dept and narrows the three amount
        /// columns, once. The marker is Amount1 having precision 19. After the ALTER it reports 13,
        /// so later calls skip the block. A table created here is built with decimal(19,4) and
        /// nvarchar(8), so it is upgraded in the same call.
        /// </summary>
        private void UpdateSchema_DeptPricing(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("DEPT_PRICING");

                // The scalar from the TableExistsSQL query is compared with 1. Any other value,
                // including 0, is treated as a missing table and leads to the CREATE below.
                bool TableMod = (int)cmd.ExecuteScalar() != 1;

                if (TableMod)
                {
                    cmd.CommandText = "CREATE TABLE [dbo].[DEPT_PRICING] ([CoNum] int  NOT NULL,[Dept] nvarchar(8) NOT NULL,[Prefix] nvarchar(32) NOT NULL, [Amount1] decimal(19,4) NULL,[Flag1] nvarchar(8) NULL, [Amount2] decimal(19,4) NULL, [Flag2] nvarchar(8) NULL,[Amount3] decimal(19,4) NULL,[Flag3] nvarchar(8) NULL, [DscCurr] nvarchar(32)  NULL, [DscPrev] nvarchar(32) NULL);" +
                                                    "ALTER TABLE [dbo].[DEPT_PRICING] ADD CONSTRAINT [PK_DEPT_PRICING] PRIMARY KEY CLUSTERED ([CoNum], [Dept], [Prefix] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //now see if we need to upgrade Dept_Pricing
                TableMod = false;
                // GetSchemaTable returns one row per column even when the table holds no rows, so
                // this check also works on an empty table.
                cmd.CommandText = "Select TOP 1 * from [Dept_Pricing]";
                using (SqlDataReader rdr = cmd.ExecuteReader())
                using (DataTable dt = rdr.GetSchemaTable())
                {
                    // The loop stops at the first row describing Amount1. If no column has that
                    // name, TableMod stays false and nothing is altered.
                    foreach (DataRow column in dt.Rows)
                    {
                        if ((string)column["ColumnName"] == "Amount1")
                        {
                            if (column["NumericPrecision"].ToString() == "19") TableMod = true;
                            break;
                        }
                    }
                }
                if (TableMod)
                {
                    // The narrowing to decimal(13,4) fails if a stored amount needs more than 9
                    // integer digits; for example, 1234567890.5 does not fit. Dept is in the
                    // primary key, which is dropped for the change and then added back.
                    DropPK("Dept_Pricing", sqlConn);
                    // The Dept ALTER repeats NOT NULL because ALTER COLUMN sets nullability to
                    // whatever it states, and the primary key re-added at the end of this batch
                    // needs a non-null Dept.
                    cmd.CommandText = "Alter TABLE Dept_Pricing Alter COLUMN Dept nvarchar(20) NOT NULL;" +
                                      "Alter TABLE Dept_Pricing Alter COLUMN Amount1 decimal(13,4) NULL; " +
                                      "Alter TABLE Dept_Pricing Alter COLUMN Amount2 decimal(13,4) NULL; " +
                                      "Alter TABLE Dept_Pricing Alter COLUMN Amount3 decimal(13,4) NULL;" +
                                      "ALTER TABLE [dbo].[DEPT_PRICING] ADD CONSTRAINT [PK_DEPT_PRICING] PRIMARY KEY CLUSTERED ([CoNum], [Dept], [Prefix] ASC);";
                    cmd.ExecuteNonQuery();
                }

            }//using sqlcommand
        }//UpDate_Schema_DeptPricing

        /// <summary>
        /// DEPT_ITM_LINK is created with Dept nvarchar(15), which is also the upgrade marker, so a
        /// fresh table is widened to nvarchar(20) right away. Afterwards ColumnSize reports 20 and
        /// the block is skipped.
        /// </summary>
        private void UpdateSchema_DeptItmLink(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("DEPT_ITM_LINK");

                bool TableMod = (int)cmd.ExecuteScalar() != 1;

                if (TableMod)
                {
                    cmd.CommandText = "CREATE TABLE [dbo].[DEPT_ITM_LINK] ( [CoNum] int  NOT NULL,  [Dept] nvarchar(15)  NOT NULL,  [Line] int  NOT NULL,  [ItmNumSys] nvarchar(32)  NOT NULL);" +
                                        "ALTER TABLE [dbo].[DEPT_ITM_LINK] ADD CONSTRAINT [PK_DEPT_ITM_LINK] PRIMARY KEY CLUSTERED ([CoNum], [Dept], [Line], [ItmNumSys] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //now see if we need to upgrade [Dept_Itm_Link]
                TableMod = false;
                cmd.CommandText = "Select TOP 1 * from [Dept_Itm_Link]";
                using (SqlDataReader rdr = cmd.ExecuteReader())
                using (DataTable dt = rdr.GetSchemaTable())
                {
                    foreach (DataRow column in dt.Rows)
                    {
                        if ((string)column["ColumnName"] == "Dept")
                        {
                            // For an nvarchar column, ColumnSize is the declared length in
                            // characters, so nvarchar(15) reports 15.
                            if (column["ColumnSize"].ToString() == "15") TableMod = true;
                            break;
                        }
                    }
                }
                if (TableMod)
                {
                    // Only the Dept column is widened. It is part of the primary key, which is
                    // dropped for the change and then added back; the ALTER keeps it NOT NULL.
                    DropPK("Dept_Itm_Link", sqlConn);
                    cmd.CommandText = cmd.CommandText = "Alter TABLE Dept_Itm_Link Alter COLUMN DEPT nvarchar(20) NOT NULL; " +
                        "ALTER TABLE [dbo].[DEPT_ITM_LINK] ADD CONSTRAINT [PK_DEPT_ITM_LINK] PRIMARY KEY CLUSTERED ([CoNum], [Dept], [Line], [ItmNumSys] ASC);";
                    cmd.ExecuteNonQuery();
                }

            }//using sqlcommand
        }//UpDate_Schema_DeptItmLink

        /// <summary>
        /// DEPT_LIST is created with DEPT nvarchar(50), which is the marker for narrowing to
        /// nvarchar(20), so a new table is narrowed at once. The narrowing fails when a stored name
        /// is longer than 20 characters, for example a 25-character one. After it succeeds,
        /// ColumnSize reports 20 and later calls skip it.
        /// </summary>
        private void UpdateSchema_DeptList(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("DEPT_LIST");

                bool TableMod = (int)cmd.ExecuteScalar() != 1;
                if (TableMod)
                {
                    cmd.CommandText = " CREATE TABLE [dbo].[DEPT_LIST] ([DEPT] nvarchar(50)  NOT NULL);" +
                                       "ALTER TABLE [dbo].[DEPT_LIST] ADD CONSTRAINT [PK_DEPT_LIST]  PRIMARY KEY CLUSTERED ([DEPT] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //now see if we need to upgrade [Dept_List]
                TableMod = false;
                cmd.CommandText = "Select TOP 1 * from [Dept_List]";
                using (SqlDataReader rdr = cmd.ExecuteReader())
                using (DataTable dt = rdr.GetSchemaTable())
                {
                    foreach (DataRow column in dt.Rows)
                    {
                        if ((string)column["ColumnName"] == "DEPT")
                        {
                            if (column["ColumnSize"].ToString() == "50") TableMod = true;
                            break;
                        }
                    }
                }
                if (TableMod)
                {
                    // DEPT is the whole primary key, so the key is dropped before ALTER COLUMN and
                    // re-created in the same batch as the ALTER.
                    DropPK("Dept_List", sqlConn);
                    cmd.CommandText = cmd.CommandText = "Alter TABLE Dept_List Alter COLUMN DEPT nvarchar(20) NOT NULL; " +
                                             "ALTER TABLE [dbo].[DEPT_LIST] ADD CONSTRAINT [PK_DEPT_LIST]  PRIMARY KEY CLUSTERED ([DEPT] ASC);";
                    cmd.ExecuteNonQuery();
                }
            }//using sqlcommand
        } //UpDate_Schema_DeptList

        /// <summary>
        /// PoHdr is created with decimal(19,4) totals, so TotItmOrd's precision of 19 marks it for
        /// the narrowing batch, including a table created in this same call. A separate check then
        /// sets VdrAcctNo to nvarchar(32) whenever its length is anything else.
        /// </summary>
        private void UpdateSchema_poHdr(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("PoHdr");

                bool TableMod = (int)cmd.ExecuteScalar() != 1;

                if (TableMod)
                {
                    cmd.CommandText = "CREATE TABLE [dbo].[PoHdr] ( [CoNum] int  NOT NULL, [PoHdrID] int IDENTITY(1,1) NOT NULL, [PoNum] nvarchar(15)  NOT NULL,  [WoNum] nvarchar(15)  NULL, [OrdDat] datetime  NOT NULL, [VdrID] int  NULL, [VdrNam] nvarchar(40)  NOT NULL, [VdrAcctNo] nvarchar(30)  NULL,  [VdrIvcNum] nvarchar(15)  NULL, [SysFlg] nvarchar(3)  NULL, [TotItmOrd] decimal(19,4)  NULL, [TotOrdCst] decimal(19,4)  NULL,  [TotOrdRtl] decimal(19,4)  NULL,  [TotFreight] decimal(19,4)  NULL, [TotDisAmt] decimal(19,4)  NULL,  [TotDisPct] decimal(19,4)  NULL,  [OrdOpnFlg] nvarchar(1)  NULL,  [OrdRvcBy] nvarchar(15)  NULL,  [OrdPayTyp] nvarchar(15)  NULL, [OrdPayRef] nvarchar(15)  NULL);" +
                                        "ALTER TABLE [dbo].[PoHdr] ADD CONSTRAINT [PK_PoHdr]  PRIMARY KEY CLUSTERED ([PoHdrID] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //now see if we need to upgrade decimals (decimal(19,4))
                TableMod = false;
                cmd.CommandText = "Select TOP 1 * from [poHdr]";
                using (SqlDataReader rdr = cmd.ExecuteReader())
                using (DataTable dt = rdr.GetSchemaTable())
                {
                    foreach (DataRow column in dt.Rows)
                    {
                        if ((string)column["ColumnName"] == "TotItmOrd")
                        {
                            if (column["NumericPrecision"].ToString() == "19")
                                TableMod = true;
                            break;
                        }
                    }
                }
                if (TableMod)
                {
                    // Only IX_poHdr_OrdDat is looked up. Its presence decides whether all five
                    // listed indexes are dropped in the same batch ahead of the ALTERs, which
                    // assumes the other four exist alongside it.
                    cmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'IX_poHdr_OrdDat';";
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    // COUNT(*) always returns one row, so the branch turns on IdxCount. When it is
                    // 0, the text is reset to empty so that the += below starts a fresh batch
                    // instead of appending to the index query.
                    if (dt.Rows.Count > 0 && ((int)dt.Rows[0]["IdxCount"]) > 0)
                        cmd.CommandText = "drop index IX_poHdr_OrdDat on pohdr;" +
                                            "drop index IX_poHdr_WoNum on pohdr;" +
                                            "drop index IX_poHdr_DateByCompany on pohdr;" +
                                            "drop index IX_poHdr_VdrID on pohdr;" +
                                            "drop index IX_poHdr_VdrIvcNum on pohdr;";
                    else
                        cmd.CommandText = "";
                    // The NOT NULL changes fail if any row holds NULL in WoNum, VdrID or
                    // VdrIvcNum. The narrower decimals cap values. decimal(6,2) allows up to
                    // 9999.99 items ordered, so a stored 12345.5 makes the statement fail.
                    // decimal(5,2) allows up to 999.99 for TotDisPct. OrdDat becomes date, which
                    // drops any time of day.
                    cmd.CommandText += "Alter TABLE poHdr Alter COLUMN WoNum nvarchar(15) NOT NULL; " +
                        "Alter TABLE poHdr Alter COLUMN OrdDat date NOT NULL; " +
                        "Alter TABLE poHdr Alter COLUMN VdrID integer NOT NULL; " +
                        "Alter TABLE poHdr Alter COLUMN VdrIvcNum nvarchar(15) NOT NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotItmOrd decimal(6,2) NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotOrdCst decimal(10,2) NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotOrdRtl decimal(12,2) NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotFreight decimal(7,2) NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotDisAmt decimal(12,2) NULL; " +
                        "Alter TABLE poHdr Alter COLUMN TotDisPct decimal(5,2) NULL;";
                    cmd.ExecuteNonQuery();
                }

                // This check runs on every call, independent of the upgrade above. DataTable.Load
                // copies the column's maximum length from the reader's schema, so a freshly
                // created nvarchar(30) column does not equal 32 and is widened here. The NOT NULL
                // change fails if any row has a NULL account number.
                cmd.CommandText = "Select TOP 1 * from [poHdr]";
                DataTable dt1 = new DataTable();
                dt1.Load(cmd.ExecuteReader());
                if (!(dt1.Columns["VdrAcctNo"].MaxLength == 32))
                {
                    cmd.CommandText = "Alter TABLE poHdr Alter COLUMN VdrAcctNo nvarchar(32) NOT NULL; ";
                    cmd.ExecuteNonQuery();
                }

            }//using sqlcommand
        }//UpDate_Schema_poHdr

        /// <summary>
        /// PoItm uses ItmNetQOH being int as the mark of the old layout. After the batch that
        /// column is decimal, so the check fails and the upgrade runs once. The CREATE still
        /// declares ItmNetQOH as int, so a new table is upgraded immediately.
        /// </summary>
        private void UpdateSchema_poItm(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("PoItm");

                bool TableMod = (int)cmd.ExecuteScalar() != 1;

                if (TableMod)
                {
                    cmd.CommandText = "CREATE TABLE [dbo].[PoItm] ([PoHdrID] int  NULL, [PoItmID] int IDENTITY(1,1) NOT NULL, [ItmID] int  NULL, [ItmNumSys] nvarchar(32)  NULL,[ItmNumVdr] nvarchar(32)  NULL, [ItmDsc] nvarchar(32)  NULL, [ItmNetQOH] int  NULL,  [ItmTyp] nvarchar(1)  NULL,  [OrdFlg] nvarchar(1)  NULL,  [OrdDat] datetime  NULL,  [OrdCst] decimal(19,4)NULL,  [OrdQty] decimal(19,4)  NULL,  [OrdRtl] decimal(19,4)  NULL, [OrdExtCst] decimal(19,4)  NULL,  [OrdExtRtl] decimal(19,4)  NULL,[DlvFlg] nvarchar(1)  NULL,  [DlvDat] datetime  NULL,  [DlvCst] decimal(19,4)  NULL,  [DlvQty] decimal(19,4)  NULL, [DlvRtl] decimal(19,4)  NULL,[DlvExtCst] decimal(19,4)  NULL,  [DlvExtRtl] decimal(19,4)  NULL,  [ItmNumMfr] nvarchar(32)  NULL,  [Dpt] nvarchar(50)  NULL);" +
                                    "ALTER TABLE [dbo].[PoItm] ADD CONSTRAINT [PK_PoItm]  PRIMARY KEY CLUSTERED ([PoItmID] ASC);";
                    cmd.ExecuteNonQuery();
                }

                //now see if we need to upgrade sizes
                cmd.CommandText = "Select TOP 1 * from [poItm]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // DataTable.Load maps a SQL int column to System.Int32 and a decimal column to
                // System.Decimal, so the type name tells the two layouts apart.
                if (dt.Columns["ItmNetQOH"].DataType.Name == "Int32")
                {
                    // This follows the PoHdr pattern: the presence of IX_poItm_ItmID decides
                    // whether all four listed indexes are dropped before the columns change.
                    cmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'IX_poItm_ItmID';";
                    DataTable dt1 = new DataTable();
                    dt1.Load(cmd.ExecuteReader());

                    if (dt1.Rows.Count > 0 && ((int)dt1.Rows[0]["IdxCount"]) > 0)
                        cmd.CommandText = "drop index IX_poItm_ItmID on poItm;" +
                                            "drop index IX_poItm_ItmNumMfr on poItm;" +
                                            "drop index IX_poItm_ItmNumSys on poItm;" +
                                            "drop index IX_poItm_PoHdrID on poItm;";
                    else
                        cmd.CommandText = "";
                    // decimal(9,3) holds at most 999999.999, so a cost or quantity of 1000000
                    // fails the ALTER. PoHdrID, ItmID, ItmNumSys and ItmNumMfr become NOT NULL and
                    // fail on any row with NULL. Dpt narrows from 50 to 20 characters.
                    cmd.CommandText += "Alter TABLE poItm Alter COLUMN PoHdrID INT NOT NULL; " +
                                        "Alter TABLE poItm Alter COLUMN ItmID INT NOT NULL; " +
                                        "Alter TABLE poItm Alter COLUMN ItmNumSys nvarchar(32) NOT NULL; " +
                                        "Alter TABLE poItm Alter COLUMN ItmNetQOH decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdDat date NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdCst decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdQty decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdRtl decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdExtCst decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN OrdExtRtl decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvDat date NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvCst decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvQty decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvRtl decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvExtCst decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN DlvExtRtl decimal(9,3) NULL; " +
                                        "Alter TABLE poItm Alter COLUMN ItmNumMfr nvarchar(32) NOT NULL; " +
                                        "Alter TABLE poItm Alter COLUMN Dpt nvarchar(20) NULL;";
                    cmd.ExecuteNonQuery();
                }


            }//using sqlcommand
        }//UpDate_Schema_poItm

        /// <summary>
        /// VDR: if VdrID is not an identity column, the table is dropped and rebuilt, which deletes
        /// every vendor row. The rebuilt table declares VdrID as IDENTITY(1,1), so the check passes
        /// on later calls.
        /// </summary>
        private void UpdateSchema_Vdr(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = TableExistsSQL("VDR");

                bool TableMod = (int)cmd.ExecuteScalar() != 1;

                if (TableMod)
                {
                    cmd.CommandText = "CREATE TABLE [dbo].[VDR] ( [CoNum] int  NOT NULL, [VdrID] int IDENTITY(1,1) NOT NULL, [Nam] nvarchar(40)  NOT NULL, [Addr1] nvarchar(32)  NULL,[Addr2] nvarchar(32)  NULL, [City] nvarchar(32)  NULL, [State] nvarchar(2)  NULL, [Zip] nvarchar(10)  NULL, [Contact] nvarchar(32)  NULL, [AcctNo] nvarchar(32)  NULL,[PhnBus] nvarchar(24)  NULL, [PhnFax] nvarchar(24)  NULL, [DrvNam] nvarchar(32)  NULL, [PhnCel] nvarchar(24)  NULL, [PhnPag] nvarchar(24)  NULL, [Email] nvarchar(64)  NULL);" +
                                        "ALTER TABLE [dbo].[VDR] ADD CONSTRAINT [PK_VDR]  PRIMARY KEY CLUSTERED ([VdrID] ASC);";
                    cmd.ExecuteNonQuery();
                }

                cmd.CommandText = "Select TOP 1 * from [Vdr]";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // DataTable.Load sets AutoIncrement from the reader's schema, where an IDENTITY
                // column reports auto-increment.
                if (!dt.Columns["VdrID"].AutoIncrement)
                {
                    cmd.CommandText = "DROP TABLE [dbo].[VDR]; CREATE TABLE [dbo].[VDR] ( [CoNum] int  NOT NULL, [VdrID] int IDENTITY(1,1) NOT NULL, [Nam] nvarchar(40)  NOT NULL, [Addr1] nvarchar(32)  NULL,[Addr2] nvarchar(32)  NULL, [City] nvarchar(32)  NULL, [State] nvarchar(2)  NULL, [Zip] nvarchar(10)  NULL, [Contact] nvarchar(32)  NULL, [AcctNo] nvarchar(32)  NULL,[PhnBus] nvarchar(24)  NULL, [PhnFax] nvarchar(24)  NULL, [DrvNam] nvarchar(32)  NULL, [PhnCel] nvarchar(24)  NULL, [PhnPag] nvarchar(24)  NULL, [Email] nvarchar(64)  NULL);" +
                                        "ALTER TABLE [dbo].[VDR] ADD CONSTRAINT [PK_VDR]  PRIMARY KEY CLUSTERED ([VdrID] ASC);";
                    cmd.ExecuteNonQuery();
                }
            }//using sqlcommand
        }//UpDate_Schema_Vdr
        /// <summary>
        /// Cus is not created here, so the first query fails if the table does not exist. A
        /// nullable Acct_Num marks the oldest layout. That layout gets key columns made NOT NULL,
        /// the Phn_Four columns added, and money and date columns retyped. The later checks each
        /// add one missing column on their own.
        /// </summary>
        private void UpdateSchema_Cus(SqlConnection sqlConn)
        {
            // The database name is wrapped in brackets with any ] doubled, the T-SQL escape for a
            // bracketed identifier, so a name like a]b becomes [a]]b].
            string sSQL = "Select TOP 1 * from [" + (msDataBase ?? "").Replace("]", "]]") + "].dbo.[Cus]";
            using (SqlCommand cmd = new SqlCommand(sSQL, sqlConn))
            {
                DataTable dataTable = new DataTable();
                dataTable.Load(cmd.ExecuteReader());

                // After the batch, Acct_Num is NOT NULL and AllowDBNull reads false, so this block
                // runs only once per database.
                if (dataTable.Columns["Acct_Num"].AllowDBNull)
                {
                    cmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'IX_Cus_AcctAlt';";
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // As with PoHdr, IX_Cus_AcctAlt decides whether all five listed indexes are
                    // dropped. When it is absent, the text is reset so the += below does not
                    // append to the count query.
                    if (dt.Rows.Count > 0 && ((int)dt.Rows[0]["IdxCount"]) > 0)
                        cmd.CommandText = "drop index IX_Cus_AcctAlt on Cus;" +
                                             "drop index IX_Cus_AcctNum on Cus;" +
                                             "drop index IX_Cus_Zip on Cus;" +
                                            "drop index IX_Cus_CusByCoNum on Cus;" +
                                             "drop index IX_Cus_Name on Cus;";
                    else
                        cmd.CommandText = "";
                    // Acct_Num and Acct_Alt become nvarchar(10) NOT NULL, which fails if any row
                    // is NULL or longer than 10 characters. decimal(10,2) tops out at 99999999.99,
                    // and Labor_Rate's decimal(7,2) at 99999.99.
                    cmd.CommandText += "Alter TABLE Cus Alter COLUMN Acct_Num nvarchar(10) NOT NULL; Alter TABLE Cus Alter COLUMN Acct_Alt nvarchar(10) NOT NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Name nvarchar(50) NOT NULL; Alter TABLE Cus Alter COLUMN Zip nvarchar(10) NOT NULL; " +
                                        "Alter TABLE Cus Add Phn_Four nvarchar(24) NULL; Alter TABLE Cus Add Phn_Four_Type nvarchar(24) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Sls_Dat1st date NULL; Alter TABLE Cus Alter COLUMN Sls_DatLst date NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Sls_MTD decimal(10,2) NULL; Alter TABLE Cus Alter COLUMN Sls_YTD decimal(10,2) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Sls_Lst_Mo decimal(10,2) NULL; Alter TABLE Cus Alter COLUMN Sls_Lst_Yr decimal(10,2) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Pymt_Date_Lst date NULL; Alter TABLE Cus Alter COLUMN Pymt_Amt_Lst decimal(10,2) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Credit_Limit int NULL; Alter TABLE Cus Alter COLUMN Bal_Due decimal(10,2) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Past_Due30 decimal(10,2) NULL; Alter TABLE Cus Alter COLUMN Past_Due60 decimal(10,2) NULL; " +
                                        "Alter TABLE Cus Alter COLUMN Past_Due90 decimal(10,2) NULL; Alter TABLE Cus Alter COLUMN Labor_Rate decimal(7,2) NULL; ";
                    cmd.ExecuteNonQuery();
                }

                // Every Contains check reads the snapshot loaded before any ALTER, so a column
                // added earlier in this call still counts as missing here. This batch alters
                // Phn_Four and Phn_Four_Type, which exist only once the Acct_Num batch above has
                // added them.
                if (!dataTable.Columns.Contains("Phn_Five_Type"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD Phn_Five_Type nvarchar(30) NULL; Alter TABLE Cus Alter COLUMN PHN_PRI nvarchar(30) NULL; " +
                        "Alter TABLE Cus Alter COLUMN PHN_PRI_TYPE nvarchar(30) NULL; Alter TABLE Cus Alter COLUMN PHN_SEC nvarchar(30) NULL; " +
                        "Alter TABLE Cus Alter COLUMN PHN_SEC_TYPE nvarchar(30) NULL; Alter TABLE Cus Alter COLUMN PHN_TRI nvarchar(30) NULL; " +
                        "Alter TABLE Cus Alter COLUMN PHN_TRI_TYPE nvarchar(30) NULL; Alter TABLE Cus Alter COLUMN Phn_Four nvarchar(30) NULL; " +
                        "Alter TABLE Cus Alter COLUMN Phn_Four_Type nvarchar(30) NULL; Alter TABLE Cus Alter COLUMN PHN_FAX nvarchar(30) NULL; ";
                    cmd.ExecuteNonQuery();
                }
                // Each of these single-column additions runs only when its column is absent, so
                // repeated calls add nothing twice. The new columns are nullable, so existing rows
                // get NULL.
                if (!dataTable.Columns.Contains("AcctDeliquent"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD AcctDeliquent BIT NULL; ";
                    cmd.ExecuteNonQuery();
                }
                if (!dataTable.Columns.Contains("AllowZeroCost"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD AllowZeroCost BIT NULL; ";
                    cmd.ExecuteNonQuery();
                }
                if (!dataTable.Columns.Contains("UnsubEmail"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD UnsubEmail BIT NULL; ";
                    cmd.ExecuteNonQuery();
                }
                if (!dataTable.Columns.Contains("UnsubText"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD UnsubText BIT NULL; ";
                    cmd.ExecuteNonQuery();
                }
                if (!dataTable.Columns.Contains("CfxShopLoyaltyOpt"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD CfxShopLoyaltyOpt nvarchar(5) NULL; ";
                    cmd.ExecuteNonQuery();
                }

                if (!dataTable.Columns.Contains("MobilePos"))
                {
                    cmd.CommandText = "Alter TABLE Cus ADD MobilePos INT NULL; ";
                    cmd.ExecuteNonQuery();
                }
            }//using sqlcommand
        }//private void UpdateSchema_Cus()

        /// <summary>
        /// While an index named PK_RECOMMENDATIONS exists, the primary key is dropped and replaced
        /// by RecommendationByCompany on CO_NUM and RECOMMENDATION. The new key has a different
        /// name, so later lookups find nothing. Adding it fails if two rows share the same pair or
        /// either value is NULL.
        /// </summary>
        private void UpdateSchema_Recommendations(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                // sys.indexes is not qualified with a database name, so the lookup runs in the
                // connection's current database.
                cmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'PK_RECOMMENDATIONS';";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());

                if (dt.Rows.Count > 0 && ((int)dt.Rows[0]["IdxCount"]) > 0)
                {
                    DropPK("Recommendations", sqlConn);
                    cmd.CommandText = "ALTER TABLE [Recommendations] ADD CONSTRAINT [RecommendationByCompany]  PRIMARY KEY CLUSTERED ([CO_NUM] ASC, [RECOMMENDATION] ASC);";
                    cmd.ExecuteNonQuery();
                }
            }//using
        }//UpDate_Schema_Recommendations

        /// <summary>
        /// The existence check and the changes run as one server-side IF batch, so the command is
        /// sent on every call and does nothing once PK_INSTRUCTIONS is gone. CO_NUM is made NOT
        /// NULL before the new key because primary key columns cannot be nullable. That ALTER fails
        /// if any row has a NULL CO_NUM.
        /// </summary>
        private void UpdateSchema_Instructions(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;

                cmd.CommandText = "If EXISTS(SELECT * FROM [" + (msDataBase ?? "").Replace("]", "]]") + "].[sys].[indexes] WHERE [name] = 'PK_INSTRUCTIONS') " +
                                  "BEGIN Alter TABLE [dbo].[Instructions] ALTER COLUMN CO_NUM INT NOT NULL; " +
                                  "Alter TABLE [dbo].[Instructions] DROP CONSTRAINT PK_INSTRUCTIONS; " +
                                  "ALTER TABLE [dbo].[Instructions] ADD CONSTRAINT [InstructionsByCompany]  PRIMARY KEY CLUSTERED ([CO_NUM] ASC, [NAME] ASC); " +
                                  "END";
                cmd.ExecuteNonQuery();
            }//using
        }//UpDate_Schema_Instructions

        /// <summary>
        /// When TAX_TABLE_ID exists but is not an identity column, the key is dropped and the
        /// column is recreated as IDENTITY(1,1). That assigns fresh numbers to existing rows and
        /// discards the old values. The table is then keyed on CLASS_NAME. If TAX_TABLE_ID is
        /// missing entirely, nothing changes.
        /// </summary>
        private void UpdateSchema_TaxTbl(SqlConnection sqlConn)
        {
            string sSQL = "select top 1 * from TAX_TBL";
            using (SqlCommand cmd = new SqlCommand(sSQL, sqlConn))
            {
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                
                if (dt.Columns.Contains("TAX_TABLE_ID") && !dt.Columns["TAX_TABLE_ID"].AutoIncrement)
                {
                    DropPK("TAX_TBL", sqlConn);

                    // decimal(6,6) holds only fractions below 1: 0.0825 fits but 1.0 does not, so
                    // a stored rate of 1 or more fails the ALTER. decimal(8,2) caps each limit at
                    // 999999.99.
                    cmd.CommandText = "ALTER TABLE TAX_TBL DROP COLUMN TAX_TABLE_ID;" +
                                      "ALTER TABLE TAX_TBL ADD TAX_TABLE_ID INT IDENTITY(1,1);" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONSUPPLY bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONSUBLET bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONTOWING bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONSTORAGE bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONCUSDUE bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN TAX_ONCORERET bit NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN STA_TAXRATEP decimal(6,6) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN STA_TAXRATEL decimal(6,6) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN SPC_RATE1TAX decimal(6,6) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN SPC_RATE1LIMIT decimal(8,2) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN SPC_RATE2TAX decimal(6,6) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN SPC_RATE2LIMIT decimal(8,2) NULL;" +
                                      "Alter TABLE [TAX_TBL] ALTER COLUMN CLASS_NAME nvarchar(24) NOT NULL;";
                    cmd.ExecuteNonQuery();

                    // The key is added as its own command after CLASS_NAME has become NOT NULL. It
                    // fails if two rows share a class name.
                    cmd.CommandText = "Alter TABLE [TAX_TBL] ADD CONSTRAINT [PK_TaxTable] PRIMARY KEY CLUSTERED ([CLASS_NAME] ASC);";
                    cmd.ExecuteNonQuery();
                }
            }//using 
        }//UpDate_Schema_TaxTbl

        /// <summary>
        /// A missing IX_MAKE_NAME index marks the old layout. In that case both tables are dropped
        /// and rebuilt, which deletes every make and model. MODEL is dropped before MAKE, the order
        /// needed when MODEL references MAKE. The rebuilt tables enforce unique make names and
        /// unique model names within a make. Deleting a make cascades to its models.
        /// </summary>
        private void UpdateSchema_MakeModel(SqlConnection sqlConn)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                cmd.CommandText = "SELECT COUNT(*) as IdxCount FROM [sys].[indexes] WHERE [name] = 'IX_MAKE_NAME';";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());

                if ((dt.Rows.Count > 0) && ((int)dt.Rows[0]["IdxCount"] == 0))
                {
                    // DROP TABLE without IF EXISTS raises an error when either table is absent, so
                    // both must exist for this batch to run.
                    cmd.CommandText = "DROP TABLE [dbo].[MODEL]; DROP TABLE [dbo].[MAKE]; " +
                                      "CREATE TABLE [dbo].[MAKE] ([MAKE_ID] int IDENTITY(1,1) NOT NULL, [NAME] nvarchar(30) NOT NULL);" +
                                      "ALTER TABLE [dbo].[MAKE] ADD CONSTRAINT [PK_MAKE] PRIMARY KEY CLUSTERED ([MAKE_ID] ASC);" +
                                      "CREATE UNIQUE NONCLUSTERED INDEX IX_MAKE_NAME on [dbo].[MAKE] ([NAME] ASC);" +
                                      "CREATE TABLE [dbo].[MODEL] ([MAKE_ID] int NOT NULL, [MODEL_ID] INT IDENTITY(1,1) NOT NULL, [NAME] nvarchar(30) NOT NULL);" +
                                      "ALTER TABLE [dbo].[MODEL] ADD CONSTRAINT [PK_MODEL] PRIMARY KEY CLUSTERED ([MODEL_ID] ASC);" +
                                      "CREATE UNIQUE NONCLUSTERED INDEX IX_MODEL_MAKEID_NAME on [dbo].[MODEL] ([MAKE_ID] ASC, [NAME] ASC);" +
                                      "ALTER TABLE [dbo].[MODEL] ADD CONSTRAINT [FK_MODEL_MAKE_MAKEID] FOREIGN KEY ([MAKE_ID]) REFERENCES [dbo].[MAKE]([MAKE_ID]) ON DELETE CASCADE ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }
            }//using 
        }//UpDate_Schema_MakeModel

        /// <summary>
        /// VEH_SVC_HIS gets a nullable VEH_SVC_HIS_ID column when it lacks one, leaving existing
        /// rows NULL. The three extra parameters are passed by value, so the assignments to them
        /// below change only local copies. The caller's query string, table and column collection
        /// are left as they were.
        /// </summary>
        private void UpdateSchema_VehSvcHis(SqlConnection sqlConn, string psQuery, DataTable poTempTable, DataColumnCollection clms)
        {
            psQuery = "Select TOP 1 * from [" + (msDataBase ?? "").Replace("]", "]]") + "].dbo.[VEH_SVC_HIS]";
            using (SqlCommand cmd = new SqlCommand(psQuery, sqlConn))
            {
                poTempTable = new DataTable();
                poTempTable.Load(cmd.ExecuteReader());
                poTempTable.TableName = "VEH_SVC_HIS";
                clms = poTempTable.Columns;

                if (!poTempTable.Columns.Contains("VEH_SVC_HIS_ID"))
                {
                    cmd.CommandText = "Alter TABLE VEH_SVC_HIS ADD [VEH_SVC_HIS_ID] int NULL";
                    cmd.ExecuteNonQuery();
                }
            }
        }//UpDate_Schema_VehSvcHis

        /// <summary>
        /// When VEH_GRP_SVC still has VEH_GRP_SVC_ID, the key is dropped, the column removed and a
        /// new key on Grp_ID and Line_No added. With the column gone, the check fails on later
        /// calls. The new key fails if any pair of Grp_ID and Line_No repeats or either value is
        /// NULL.
        /// </summary>
        private void UpdateSchema_VehGrpSvc(SqlConnection sqlConn)
        {
            string sSQL = "Select TOP 1 * from [" + (msDataBase ?? "").Replace("]", "]]") + "].dbo.[VEH_GRP_SVC]";
            using (SqlCommand cmd = new SqlCommand(sSQL, sqlConn))
            {
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                dt.TableName = "VEH_GRP_SVC";

                if (dt.Columns.Contains("VEH_GRP_SVC_ID"))
                {
                    // DropPK comes first because SQL Server will not drop a column while a key
                    // that covers it still exists.
                    DropPK("VEH_GRP_SVC", sqlConn);
                    cmd.CommandText = "Alter TABLE VEH_GRP_SVC DROP COLUMN [VEH_GRP_SVC_ID]";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Alter TABLE VEH_GRP_SVC ADD CONSTRAINT PK_VehGrpSvc PRIMARY KEY CLUSTERED (Grp_ID, Line_No)";
                    cmd.ExecuteNonQuery();
                }

            }//using sqlcommand
        }//UpDate_Schema_VehGrpSvc
    }
}
