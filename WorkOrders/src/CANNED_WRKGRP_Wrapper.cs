/*
 * Reads and writes rows of the CANNED_WRKGRP SQL Server table and exposes one row at a time to COM
 * callers as a wrapped CANNED_WRKGRP record. CANNED_WRKGRP_Wrapper_Initialize must run first,
 * because it builds the connection string that every database method here opens and disposes on
 * its own. New, Clear, Load and SetBaseObj decide which record the properties read and write. Save
 * and Update send that record through ParamsLoad. Load and the array loaders turn result rows into
 * records through DataLoad, and the array loaders leave the held record untouched. Rows are linked
 * by ParentID, and MstNameExists treats ParentID 0 as the master level.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;



namespace WorkOrders
{
        /// <summary>
        /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients see
        /// only the members of the explicitly implemented _CANNED_WRKGRP_Wrapper interface; the
        /// ProgId lets late-bound callers create the object by name.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [Guid("80D23D64-D4B4-4460-A6FF-D5921E8EAA7A")]
        [ProgId("WorkOrders.CANNED_WRKGRP_Wrapper")]
        public class CANNED_WRKGRP_Wrapper : clsBaseDB, _CANNED_WRKGRP_Wrapper
        {

            /// <summary>
            /// The single record that Save, Update and all the properties act on. It stays null
            /// until New, Clear, Load or SetBaseObj assigns it, and any property access before then
            /// throws a NullReferenceException.
            /// </summary>
            private CANNED_WRKGRP Base_CANNED_WRKGRP_Obj;

            /// <summary>
            /// Call this before any database method, since msNewConn is empty until now. It
            /// combines the computer name and server instance into one data source, so "SRV" and
            /// "SQLEXPRESS" give "SRV\SQLEXPRESS". msDBuser and msDBpass are read at this moment,
            /// so they must already hold their values.
            /// </summary>
            public void CANNED_WRKGRP_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
            {
                msDataBase = xsDatabase;
                msServerInstance = xsServerInstance;
                msComputerName = xsCompName;
                // Builds an Entity Framework style connection string whose metadata points at the
                // WorkOrdersModel resources; none of the methods in this class read it.
                this.msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
                // Plain ADO.NET connection string that every SqlConnection in this class is opened
                // with.
                this.msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
            }

            /// <summary>
            /// Replaces the held record with the caller's object by reference, so later property
            /// sets change the caller's instance too.
            /// </summary>
            public void SetBaseObj(CANNED_WRKGRP xoObj)
            {
                Base_CANNED_WRKGRP_Obj = xoObj;
            }

            /// <summary>
            /// Returns the held record itself, not a copy.
            /// </summary>
            public CANNED_WRKGRP GetBaseObj()
            {
                return Base_CANNED_WRKGRP_Obj;
            }

            /// <summary>
            /// Discards the held record and starts an empty one, exactly as New does.
            /// </summary>
            public void Clear()
            {
                Base_CANNED_WRKGRP_Obj = new CANNED_WRKGRP();
            }

            /// <summary>
            /// After this the record has no GRP_ID, so passing its GRP_ID of 0 to Update makes
            /// Update insert rather than update.
            /// </summary>
            public void New()
            {
                Base_CANNED_WRKGRP_Obj = new CANNED_WRKGRP();
            }

    /// <summary>
    /// Inserts the held record as a new row and writes the identity the database generated back
    /// into GRP_ID, so a following Update(GRP_ID) targets the same row.
    /// </summary>
    public void Save()
    {
        // ANSI_WARNINGS OFF makes SQL Server truncate strings that are too long for a column
        // instead of failing the statement. SCOPE_IDENTITY returns the identity created by this
        // INSERT in this batch, unaffected by triggers that insert elsewhere.
        String SQL = "SET ANSI_WARNINGS OFF;" +
            "INSERT INTO CANNED_WRKGRP(ACT_LABOR,ACT_PARTS,ACT_TOTAL,CST_L,CST_P,DIS_LABOR,DIS_PARTS,DIS_TOTAL,GRP_EXM_L,GRP_EXM_P,GRP_TAX,GRP_TOTAL,GRP_TOT_L,GRP_TOT_P,INC_LABOR,INC_PARTS,INC_TOTAL,IN_USE,ITM_DSC,ITM_NAM,DTL_DSC,DTL_NAM,CHECKLISTJSON,MST_DSC,MST_NAM,NOTES,PREFIX_NAM,QSEARCH_CODES,QSEARCH_MODE,QUO_LABOR,QUO_PARTS,QUO_TOTAL,SKIP_PRINT_0QTY,SLS_NUM,SMGR_ID,STATUS,SURCHARGESX,SVC_NUM,SWRT_ID,TOT_HOURS_BILLED,TOT_HOURS_OPN_SCH,TOT_HOURS_WORKED,VIRTUAL_VEH_IDS,PM_OP_ID,OELaborPrice,OEPartsPrice,TSBSpecs,LOFSpecs,IsCharged,IsPrinted,IsQuoted,IsExtras,IsSavingsPrinted,IsAdjExempt,IsHourlyLbr,ParentID,IsTaxable,IsPricingPrinted) " +
                   "VALUES(@ACT_LABOR,@ACT_PARTS,@ACT_TOTAL,@CST_L,@CST_P,@DIS_LABOR,@DIS_PARTS,@DIS_TOTAL,@GRP_EXM_L,@GRP_EXM_P,@GRP_TAX,@GRP_TOTAL,@GRP_TOT_L,@GRP_TOT_P,@INC_LABOR,@INC_PARTS,@INC_TOTAL,@IN_USE,@ITM_DSC,@ITM_NAM,@DTL_DSC,@DTL_NAM,@CHECKLISTJSON,@MST_DSC,@MST_NAM,@NOTES,@PREFIX_NAM,@QSEARCH_CODES,@QSEARCH_MODE,@QUO_LABOR,@QUO_PARTS,@QUO_TOTAL,@SKIP_PRINT_0QTY,@SLS_NUM,@SMGR_ID,@STATUS,@SURCHARGESX,@SVC_NUM,@SWRT_ID,@TOT_HOURS_BILLED,@TOT_HOURS_OPN_SCH,@TOT_HOURS_WORKED,@VIRTUAL_VEH_IDS,@PM_OP_ID,@OELaborPrice,@OEPartsPrice,@TSBSpecs,@LOFSpecs,@IsCharged,@IsPrinted,@IsQuoted,@IsExtras,@IsSavingsPrinted,@IsAdjExempt,@IsHourlyLbr,@ParentID,@IsTaxable,@IsPricingPrinted); " +
                   "SET @GRP_ID = SCOPE_IDENTITY(); ";
        // Each call opens its own connection, and the using blocks close it even when
        // ExecuteNonQuery throws.
        using (SqlConnection conn = new SqlConnection(this.msNewConn))
        {
            using (SqlCommand cmd = new SqlCommand(SQL, conn))
            {
                conn.Open();
                // Parameters are matched by name, so the order ParamsLoad adds them in does not
                // have to follow the INSERT column list.
                ParamsLoad(cmd);
                // The output parameter carries SCOPE_IDENTITY back from the batch; the 0 only sets
                // its type to int.
                cmd.Parameters.AddWithValue("GRP_ID", 0).Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Sets GRP_ID through the property, which writes into the held record.
                this.GRP_ID = this.dbValid<int>(cmd.Parameters["GRP_ID"].Value);
            }
        }
    }
            /// <summary>
            /// Adds one named parameter for every column that the INSERT in Save and the UPDATE in
            /// Update write, taking each value from the held record through dbIsNull. GRP_ID is
            /// left out because Save reads it back as output and Update adds it as the key. A
            /// column added to both statements needs a matching line here.
            /// </summary>
            private void ParamsLoad(SqlCommand xoCmd) {
                    xoCmd.Parameters.AddWithValue("ACT_LABOR",dbIsNull(Base_CANNED_WRKGRP_Obj.ACT_LABOR));
		            xoCmd.Parameters.AddWithValue("ACT_PARTS",dbIsNull(Base_CANNED_WRKGRP_Obj.ACT_PARTS));
		            xoCmd.Parameters.AddWithValue("ACT_TOTAL",dbIsNull(Base_CANNED_WRKGRP_Obj.ACT_TOTAL));
		            xoCmd.Parameters.AddWithValue("CST_L",dbIsNull(Base_CANNED_WRKGRP_Obj.CST_L));
		            xoCmd.Parameters.AddWithValue("CST_P",dbIsNull(Base_CANNED_WRKGRP_Obj.CST_P));
		            xoCmd.Parameters.AddWithValue("DIS_LABOR",dbIsNull(Base_CANNED_WRKGRP_Obj.DIS_LABOR));
		            xoCmd.Parameters.AddWithValue("DIS_PARTS",dbIsNull(Base_CANNED_WRKGRP_Obj.DIS_PARTS));
		            xoCmd.Parameters.AddWithValue("DIS_TOTAL",dbIsNull(Base_CANNED_WRKGRP_Obj.DIS_TOTAL));
		            xoCmd.Parameters.AddWithValue("GRP_EXM_L",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_EXM_L));
		            xoCmd.Parameters.AddWithValue("GRP_EXM_P",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_EXM_P));
		            xoCmd.Parameters.AddWithValue("GRP_TAX",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_TAX));
		            xoCmd.Parameters.AddWithValue("GRP_TOTAL",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_TOTAL));
		            xoCmd.Parameters.AddWithValue("GRP_TOT_L",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_TOT_L));
		            xoCmd.Parameters.AddWithValue("GRP_TOT_P",dbIsNull(Base_CANNED_WRKGRP_Obj.GRP_TOT_P));
		            xoCmd.Parameters.AddWithValue("INC_LABOR",dbIsNull(Base_CANNED_WRKGRP_Obj.INC_LABOR));
		            xoCmd.Parameters.AddWithValue("INC_PARTS",dbIsNull(Base_CANNED_WRKGRP_Obj.INC_PARTS));
		            xoCmd.Parameters.AddWithValue("INC_TOTAL",dbIsNull(Base_CANNED_WRKGRP_Obj.INC_TOTAL));
		            xoCmd.Parameters.AddWithValue("IN_USE",dbIsNull(Base_CANNED_WRKGRP_Obj.IN_USE));
		            xoCmd.Parameters.AddWithValue("ITM_DSC",dbIsNull(Base_CANNED_WRKGRP_Obj.ITM_DSC));
		            xoCmd.Parameters.AddWithValue("ITM_NAM",dbIsNull(Base_CANNED_WRKGRP_Obj.ITM_NAM));
		            xoCmd.Parameters.AddWithValue("DTL_DSC",dbIsNull(Base_CANNED_WRKGRP_Obj.DTL_DSC));
		            xoCmd.Parameters.AddWithValue("DTL_NAM",dbIsNull(Base_CANNED_WRKGRP_Obj.DTL_NAM));
		            xoCmd.Parameters.AddWithValue("CHECKLISTJSON",dbIsNull(Base_CANNED_WRKGRP_Obj.CHECKLISTJSON));
		            xoCmd.Parameters.AddWithValue("MST_DSC",dbIsNull(Base_CANNED_WRKGRP_Obj.MST_DSC));
		            xoCmd.Parameters.AddWithValue("MST_NAM",dbIsNull(Base_CANNED_WRKGRP_Obj.MST_NAM));
		            xoCmd.Parameters.AddWithValue("NOTES",dbIsNull(Base_CANNED_WRKGRP_Obj.NOTES));
		            xoCmd.Parameters.AddWithValue("PREFIX_NAM",dbIsNull(Base_CANNED_WRKGRP_Obj.PREFIX_NAM));
		            xoCmd.Parameters.AddWithValue("QSEARCH_CODES",dbIsNull(Base_CANNED_WRKGRP_Obj.QSEARCH_CODES));
		            xoCmd.Parameters.AddWithValue("QSEARCH_MODE",dbIsNull(Base_CANNED_WRKGRP_Obj.QSEARCH_MODE));
		            xoCmd.Parameters.AddWithValue("QUO_LABOR",dbIsNull(Base_CANNED_WRKGRP_Obj.QUO_LABOR));
		            xoCmd.Parameters.AddWithValue("QUO_PARTS",dbIsNull(Base_CANNED_WRKGRP_Obj.QUO_PARTS));
		            xoCmd.Parameters.AddWithValue("QUO_TOTAL",dbIsNull(Base_CANNED_WRKGRP_Obj.QUO_TOTAL));
		            xoCmd.Parameters.AddWithValue("SKIP_PRINT_0QTY",dbIsNull(Base_CANNED_WRKGRP_Obj.SKIP_PRINT_0QTY));
		            xoCmd.Parameters.AddWithValue("SLS_NUM",dbIsNull(Base_CANNED_WRKGRP_Obj.SLS_NUM));
		            xoCmd.Parameters.AddWithValue("SMGR_ID",dbIsNull(Base_CANNED_WRKGRP_Obj.SMGR_ID));
		            xoCmd.Parameters.AddWithValue("STATUS",dbIsNull(Base_CANNED_WRKGRP_Obj.STATUS));
		            xoCmd.Parameters.AddWithValue("SURCHARGESX",dbIsNull(Base_CANNED_WRKGRP_Obj.SURCHARGESX));
		            xoCmd.Parameters.AddWithValue("SVC_NUM",dbIsNull(Base_CANNED_WRKGRP_Obj.SVC_NUM));
		            xoCmd.Parameters.AddWithValue("SWRT_ID",dbIsNull(Base_CANNED_WRKGRP_Obj.SWRT_ID));
		            xoCmd.Parameters.AddWithValue("TOT_HOURS_BILLED",dbIsNull(Base_CANNED_WRKGRP_Obj.TOT_HOURS_BILLED));
		            xoCmd.Parameters.AddWithValue("TOT_HOURS_OPN_SCH",dbIsNull(Base_CANNED_WRKGRP_Obj.TOT_HOURS_OPN_SCH));
		            xoCmd.Parameters.AddWithValue("TOT_HOURS_WORKED",dbIsNull(Base_CANNED_WRKGRP_Obj.TOT_HOURS_WORKED));
		            xoCmd.Parameters.AddWithValue("VIRTUAL_VEH_IDS",dbIsNull(Base_CANNED_WRKGRP_Obj.VIRTUAL_VEH_IDS));
		            xoCmd.Parameters.AddWithValue("PM_OP_ID",dbIsNull(Base_CANNED_WRKGRP_Obj.PM_OP_ID));
		            xoCmd.Parameters.AddWithValue("OELaborPrice",dbIsNull(Base_CANNED_WRKGRP_Obj.OELaborPrice));
		            xoCmd.Parameters.AddWithValue("OEPartsPrice",dbIsNull(Base_CANNED_WRKGRP_Obj.OEPartsPrice));
		            xoCmd.Parameters.AddWithValue("TSBSpecs",dbIsNull(Base_CANNED_WRKGRP_Obj.TSBSpecs));
		            xoCmd.Parameters.AddWithValue("LOFSpecs",dbIsNull(Base_CANNED_WRKGRP_Obj.LOFSpecs));
		            xoCmd.Parameters.AddWithValue("IsCharged",dbIsNull(Base_CANNED_WRKGRP_Obj.IsCharged));
		            xoCmd.Parameters.AddWithValue("IsPrinted",dbIsNull(Base_CANNED_WRKGRP_Obj.IsPrinted));
		            xoCmd.Parameters.AddWithValue("IsQuoted",dbIsNull(Base_CANNED_WRKGRP_Obj.IsQuoted));
		            xoCmd.Parameters.AddWithValue("IsExtras",dbIsNull(Base_CANNED_WRKGRP_Obj.IsExtras));
		            xoCmd.Parameters.AddWithValue("IsSavingsPrinted",dbIsNull(Base_CANNED_WRKGRP_Obj.IsSavingsPrinted));
		            xoCmd.Parameters.AddWithValue("IsAdjExempt",dbIsNull(Base_CANNED_WRKGRP_Obj.IsAdjExempt));
		            xoCmd.Parameters.AddWithValue("IsHourlyLbr",dbIsNull(Base_CANNED_WRKGRP_Obj.IsHourlyLbr));
		            // IsTaxable comes before ParentID here but after it in the SQL, which does no
		            // harm because binding is by parameter name.
		            xoCmd.Parameters.AddWithValue("IsTaxable",dbIsNull(Base_CANNED_WRKGRP_Obj.IsTaxable));
		            xoCmd.Parameters.AddWithValue("ParentID",dbIsNull(Base_CANNED_WRKGRP_Obj.ParentID));
		            xoCmd.Parameters.AddWithValue("IsPricingPrinted",dbIsNull(Base_CANNED_WRKGRP_Obj.IsPricingPrinted));
            } //ParamsLoad

            /// <summary>
            /// Reads one row by GRP_ID into a new held record and returns that record. The record
            /// is reset before the loop, so when no row matches the caller gets an empty record
            /// rather than the one held before. When several rows match, the loop keeps only the
            /// last.
            /// </summary>
            public object Load(int xiGrpID)
            {
                 String SQL = "SELECT * FROM CANNED_WRKGRP WHERE GRP_ID = @GRP_ID";
                 using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                        conn.Open();
                        cmd.Parameters.AddWithValue("GRP_ID",xiGrpID);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        // Fill opens and closes the connection itself if needed; here it is
                        // already open and stays open until the using block ends.
                        adapter.Fill(dt);
                        Base_CANNED_WRKGRP_Obj = new CANNED_WRKGRP();
                        for (int i=0;i<dt.Rows.Count;i++) {
                            Base_CANNED_WRKGRP_Obj = new CANNED_WRKGRP();
                            DataLoad(Base_CANNED_WRKGRP_Obj, dt.Rows[i]);
                        } //i
                    } //cmd
                } //conn
                // Returns the held record typed as object, so COM callers receive it without a
                // typed signature.
                return Base_CANNED_WRKGRP_Obj;
            } //Load

            /// <summary>
            /// Returns a new array of the rows whose ParentID equals the argument, sorted by
            /// master, detail and item name. No match gives an empty array, not null, and the held
            /// record is not changed.
            /// </summary>
            public object LoadByParent(int xiParent) {
                 String SQL = "SELECT * FROM CANNED_WRKGRP WHERE ParentID = @ParentID ORDER BY MST_NAM, DTL_NAM, ITM_NAM";
                 using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                        conn.Open();
                        cmd.Parameters.AddWithValue("ParentID",xiParent);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        // The array is sized from the row count, so its length always equals the
                        // number of rows returned.
                        CANNED_WRKGRP[] xoCANNED_WRKGRP = new CANNED_WRKGRP[dt.Rows.Count];
                        CANNED_WRKGRP grp;
                        for (int i=0;i<dt.Rows.Count;i++) {
                            grp = new CANNED_WRKGRP();
                            DataLoad(grp, dt.Rows[i]);
                            xoCANNED_WRKGRP[i] = grp;
                        } //i
                        return xoCANNED_WRKGRP;
                    } //cmd
                } //conn
            } //LoadByParent

            /// <summary>
            /// Builds a WHERE clause from whichever of the three names are not null or whitespace
            /// and joins them with AND, giving exact matches sorted by master, detail and item
            /// name.
            /// </summary>
            public object LoadByName(string xsMstNam, string xsDtlnam, string xsItmNam) {
                 string SQL = "SELECT * FROM CANNED_WRKGRP WHERE ";
                 // Only the master and detail conditions end with "AND ", because the item
                 // condition is the last one that can follow.
                 if (!string.IsNullOrWhiteSpace(xsMstNam)) { SQL += "MST_NAM=@MST_NAM AND "; }
                 if (!string.IsNullOrWhiteSpace(xsDtlnam)) { SQL += "DTL_NAM=@DTL_NAM AND "; }
                 if (!string.IsNullOrWhiteSpace(xsItmNam)) { SQL += "ITM_NAM=@ITM_NAM "; }
                 // Removes a trailing "AND " when the item name was blank. With only "Brakes" as
                 // the master name, this leaves "WHERE MST_NAM=@MST_NAM ORDER BY ...".
                 if(SQL.EndsWith("AND ")) { SQL = SQL.Substring(0, SQL.Length - 4); }
                 // When all three names are blank, no condition was added and the bare "WHERE " is
                 // removed, so every row is returned in name order.
                 if(SQL.EndsWith("WHERE ")) { SQL = SQL.Substring(0, SQL.Length - 6); }
                 SQL += "ORDER BY MST_NAM, DTL_NAM, ITM_NAM";
                 using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                         conn.Open();
                        // All three parameters are bound every time, with null turned into an
                        // empty string. A whitespace-only name is still bound but has no condition
                        // in the SQL, so it does not filter anything.
                        if (xsMstNam==null) { cmd.Parameters.AddWithValue("MST_NAM", ""); } else { cmd.Parameters.AddWithValue("MST_NAM", xsMstNam); }
                        if (xsDtlnam==null) { cmd.Parameters.AddWithValue("DTL_NAM", ""); } else { cmd.Parameters.AddWithValue("DTL_NAM", xsDtlnam); }
                        if (xsItmNam==null) { cmd.Parameters.AddWithValue("ITM_NAM", ""); } else { cmd.Parameters.AddWithValue("ITM_NAM", xsItmNam); }
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        CANNED_WRKGRP[] xoCANNED_WRKGRP = new CANNED_WRKGRP[dt.Rows.Count];
                        CANNED_WRKGRP grp;
                        for (int i=0;i<dt.Rows.Count;i++) {
                            grp = new CANNED_WRKGRP();
                            DataLoad(grp, dt.Rows[i]);
                            xoCANNED_WRKGRP[i] = grp;
                        } //i
                        return xoCANNED_WRKGRP;
                    } //cmd
                } //conn
            } //LoadByName

            /// <summary>
            /// Substring search in which one text, xsNam, is matched against master, detail and
            /// item names, and xsDsc is matched against the master description, with all the
            /// conditions joined by OR. A row qualifies if any single column contains its text.
            /// </summary>
            public object LoadByDescOrName(string xsDsc, string xsNam) {
                 string SQL = "SELECT * FROM CANNED_WRKGRP WHERE ";
                 if (!string.IsNullOrWhiteSpace(xsNam)) { SQL += "MST_NAM LIKE '%'+ @MST_NAM + '%' OR "; }
                 if (!string.IsNullOrWhiteSpace(xsNam)) { SQL += "DTL_NAM LIKE '%'+ @DTL_NAM + '%' OR "; }
                 if (!string.IsNullOrWhiteSpace(xsNam)) { SQL += "ITM_NAM LIKE '%'+ @ITM_NAM + '%' OR "; }
                 if (!string.IsNullOrWhiteSpace(xsDsc)) { SQL += "MST_DSC LIKE '%'+ @MST_DSC + '%' "; }
                 // Removes the trailing OR connector when no description condition was added. With
                 // xsNam "pump" and xsDsc null, the query ends with the ITM_NAM LIKE test followed
                 // by ORDER BY.
                 if (SQL.EndsWith("OR ")) { SQL = SQL.Substring(0, SQL.Length - 4); }
                 // When both inputs are blank, the bare WHERE is dropped and every row is returned
                 // in name order.
                 if (SQL.EndsWith("WHERE ")) { SQL = SQL.Substring(0, SQL.Length - 6); }
                 SQL += "ORDER BY MST_NAM, DTL_NAM, ITM_NAM";
                 using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                        conn.Open();
                        // The same xsNam is bound to all three name parameters. MST_DSC is bound
                        // in both branches, with null turned into an empty string, so every
                        // parameter the SQL might reference exists.
                        if (string.IsNullOrWhiteSpace(xsNam))
                        {
                            cmd.Parameters.AddWithValue("MST_NAM", "");
                            cmd.Parameters.AddWithValue("DTL_NAM", "");
                            cmd.Parameters.AddWithValue("ITM_NAM", "");
                            cmd.Parameters.AddWithValue("MST_DSC", xsDsc ?? "");
                        }
                        else {
                            cmd.Parameters.AddWithValue("MST_NAM", xsNam);
                            cmd.Parameters.AddWithValue("DTL_NAM", xsNam);
                            cmd.Parameters.AddWithValue("ITM_NAM", xsNam);
                            cmd.Parameters.AddWithValue("MST_DSC", xsDsc ?? "");
                        }
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        CANNED_WRKGRP[] xoCANNED_WRKGRP = new CANNED_WRKGRP[dt.Rows.Count];
                        CANNED_WRKGRP grp;
                        for (int i=0;i<dt.Rows.Count;i++) {
                            grp = new CANNED_WRKGRP();
                            DataLoad(grp, dt.Rows[i]);
                            xoCANNED_WRKGRP[i] = grp;
                        } //i
                        return xoCANNED_WRKGRP;
                    } //cmd
                } //conn
            } //LoadByDescOrName

            /// <summary>
            /// Returns every row of the table as a new array, in whatever order the server
            /// produces, since there is no ORDER BY. The held record is not changed.
            /// </summary>
            public object LoadAll()
            {
                String SQL = "SELECT * FROM CANNED_WRKGRP";
                using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                        conn.Open();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        CANNED_WRKGRP[] xoCANNED_WRKGRP = new CANNED_WRKGRP[dt.Rows.Count];
                        CANNED_WRKGRP grp;
                        for (int i=0;i<dt.Rows.Count;i++) {
                            grp = new CANNED_WRKGRP();
                            DataLoad(grp,dt.Rows[i]);
                            xoCANNED_WRKGRP[i] = grp;
                        } //i
                        return xoCANNED_WRKGRP;
                    } //cmd
                } //conn
            } //LoadAll

            /// <summary>
            /// Runs the caller's SQL text exactly as given and maps each result row with DataLoad.
            /// The result must include every column DataLoad reads, because the DataRow indexer
            /// throws ArgumentException for a missing column name.
            /// </summary>
            public object LoadSQL(string xsSql) {
                using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(xsSql, conn)) {
                        conn.Open();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        // The array is sized from the row count, so a query with no rows returns
                        // an empty array.
                        CANNED_WRKGRP[] xoCANNED_WRKGRP = new CANNED_WRKGRP[dt.Rows.Count];
                        CANNED_WRKGRP grp;
                        for (int i=0;i<dt.Rows.Count;i++) {
                            grp = new CANNED_WRKGRP();
                            DataLoad(grp, dt.Rows[i]);
                            xoCANNED_WRKGRP[i] = grp;
                        } //i
                        return xoCANNED_WRKGRP;
                    } //cmd
                } //conn
            } //LoadSQL

            /// <summary>
            /// Copies one result row into the given record column by column, passing each value
            /// through dbValid typed to match the record member. Unlike ParamsLoad, it also reads
            /// GRP_ID, which is produced by the database rather than written by Save or Update.
            /// </summary>
            private void DataLoad(CANNED_WRKGRP grp, DataRow row) {
                grp.ACT_LABOR = this.dbValid<decimal>(row["ACT_LABOR"]);
                grp.ACT_PARTS = this.dbValid<decimal>(row["ACT_PARTS"]);
                grp.ACT_TOTAL = this.dbValid<decimal>(row["ACT_TOTAL"]);
                grp.CHECKLISTJSON = this.dbValid<string>(row["CHECKLISTJSON"]);
                grp.CST_L = this.dbValid<decimal>(row["CST_L"]);
                grp.CST_P = this.dbValid<decimal>(row["CST_P"]);
                grp.DIS_LABOR = this.dbValid<decimal>(row["DIS_LABOR"]);
                grp.DIS_PARTS = this.dbValid<decimal>(row["DIS_PARTS"]);
                grp.DIS_TOTAL = this.dbValid<decimal>(row["DIS_TOTAL"]);
                grp.DTL_DSC = this.dbValid<string>(row["DTL_DSC"]);
                grp.DTL_NAM = this.dbValid<string>(row["DTL_NAM"]);
                grp.GRP_EXM_L = this.dbValid<decimal>(row["GRP_EXM_L"]);
                grp.GRP_EXM_P = this.dbValid<decimal>(row["GRP_EXM_P"]);
                // The identity key read here is what Update and deleteWrkGrp later take as their
                // row selector.
                grp.GRP_ID = this.dbValid<int>(row["GRP_ID"]);
                grp.GRP_TAX = this.dbValid<decimal>(row["GRP_TAX"]);
                grp.GRP_TOT_L = this.dbValid<decimal>(row["GRP_TOT_L"]);
                grp.GRP_TOT_P = this.dbValid<decimal>(row["GRP_TOT_P"]);
                grp.GRP_TOTAL = this.dbValid<decimal>(row["GRP_TOTAL"]);
                grp.IN_USE = this.dbValid<string>(row["IN_USE"]);
                grp.INC_LABOR = this.dbValid<decimal>(row["INC_LABOR"]);
                grp.INC_PARTS = this.dbValid<decimal>(row["INC_PARTS"]);
                grp.INC_TOTAL = this.dbValid<decimal>(row["INC_TOTAL"]);
                grp.ITM_DSC = this.dbValid<string>(row["ITM_DSC"]);
                grp.ITM_NAM = this.dbValid<string>(row["ITM_NAM"]);
                grp.LOFSpecs = this.dbValid<string>(row["LOFSpecs"]);
                grp.MST_DSC = this.dbValid<string>(row["MST_DSC"]);
                grp.MST_NAM = this.dbValid<string>(row["MST_NAM"]);
                grp.NOTES = this.dbValid<string>(row["NOTES"]);
                grp.OELaborPrice = this.dbValid<decimal>(row["OELaborPrice"]);
                grp.OEPartsPrice = this.dbValid<decimal>(row["OEPartsPrice"]);
                grp.PM_OP_ID = this.dbValid<int>(row["PM_OP_ID"]);
                grp.PREFIX_NAM = this.dbValid<string>(row["PREFIX_NAM"]);
                grp.QSEARCH_CODES = this.dbValid<string>(row["QSEARCH_CODES"]);
                grp.QSEARCH_MODE = this.dbValid<string>(row["QSEARCH_MODE"]);
                grp.QUO_LABOR = this.dbValid<decimal>(row["QUO_LABOR"]);
                grp.QUO_PARTS = this.dbValid<decimal>(row["QUO_PARTS"]);
                grp.QUO_TOTAL = this.dbValid<decimal>(row["QUO_TOTAL"]);
                grp.SKIP_PRINT_0QTY = this.dbValid<string>(row["SKIP_PRINT_0QTY"]);
                grp.SLS_NUM = this.dbValid<int>(row["SLS_NUM"]);
                grp.SMGR_ID = this.dbValid<int>(row["SMGR_ID"]);
                grp.STATUS = this.dbValid<string>(row["STATUS"]);
                grp.SURCHARGESX = this.dbValid<string>(row["SURCHARGESX"]);
                grp.SVC_NUM = this.dbValid<int>(row["SVC_NUM"]);
                grp.SWRT_ID = this.dbValid<int>(row["SWRT_ID"]);
                grp.TOT_HOURS_BILLED = this.dbValid<decimal>(row["TOT_HOURS_BILLED"]);
                grp.TOT_HOURS_OPN_SCH = this.dbValid<decimal>(row["TOT_HOURS_OPN_SCH"]);
                grp.TOT_HOURS_WORKED = this.dbValid<decimal>(row["TOT_HOURS_WORKED"]);
                grp.TSBSpecs = this.dbValid<string>(row["TSBSpecs"]);
                grp.VIRTUAL_VEH_IDS = this.dbValid<string>(row["VIRTUAL_VEH_IDS"]);
                grp.IsCharged = this.dbValid<bool>(row["IsCharged"]);
                grp.IsPrinted = this.dbValid<bool>(row["IsPrinted"]);
                grp.IsQuoted = this.dbValid<bool>(row["IsQuoted"]);
                grp.IsExtras = this.dbValid<bool>(row["IsExtras"]);
                grp.IsSavingsPrinted = this.dbValid<bool>(row["IsSavingsPrinted"]);
                grp.IsAdjExempt = this.dbValid<bool>(row["IsAdjExempt"]);
                grp.IsHourlyLbr = this.dbValid<bool>(row["IsHourlyLbr"]);
                grp.IsPricingPrinted = this.dbValid<bool>(row["IsPricingPrinted"]);
                grp.IsTaxable = this.dbValid<bool>(row["IsTaxable"]);
                // ParentID is non-nullable on the record, as its property getter returns it
                // without a null check.
                grp.ParentID = this.dbValid<int>(row["ParentID"]);
            } //DataLoad

            /// <summary>
            /// Writes the held record over the row identified by the argument. A value of 0 inserts
            /// a new row through Save instead, and Save then sets GRP_ID. The held record's own
            /// GRP_ID is not used to pick the row, so the argument decides which row is
            /// overwritten.
            /// </summary>
            public void Update(int xiGrpID)
            {
                // A record from New or Clear has GRP_ID 0, so Update(GRP_ID) on such a record
                // inserts it.
                if (xiGrpID == 0)
                {
                    this.Save();
                }
                else
                {
                    // Writes every column that the INSERT in Save writes, under the same
                    // ANSI_WARNINGS OFF truncation behavior. An id that matches no row changes
                    // nothing and raises no error, since ExecuteNonQuery's affected-row count is
                    // ignored.
                    String SQL = "SET ANSI_WARNINGS OFF;" +
                        "UPDATE CANNED_WRKGRP SET ACT_LABOR = @ACT_LABOR ,ACT_PARTS = @ACT_PARTS ,ACT_TOTAL = @ACT_TOTAL ,CST_L = @CST_L ,CST_P = @CST_P ,DIS_LABOR = @DIS_LABOR ,DIS_PARTS = @DIS_PARTS ,DIS_TOTAL = @DIS_TOTAL ,GRP_EXM_L = @GRP_EXM_L ,GRP_EXM_P = @GRP_EXM_P ,GRP_TAX = @GRP_TAX ,GRP_TOTAL = @GRP_TOTAL ,GRP_TOT_L = @GRP_TOT_L ,GRP_TOT_P = @GRP_TOT_P ,INC_LABOR = @INC_LABOR ,INC_PARTS = @INC_PARTS ,INC_TOTAL = @INC_TOTAL ,IN_USE = @IN_USE ,ITM_DSC = @ITM_DSC ,ITM_NAM = @ITM_NAM ,DTL_DSC = @DTL_DSC ,DTL_NAM = @DTL_NAM ,CHECKLISTJSON = @CHECKLISTJSON ,MST_DSC = @MST_DSC ,MST_NAM = @MST_NAM ,NOTES = @NOTES ,PREFIX_NAM = @PREFIX_NAM ,QSEARCH_CODES = @QSEARCH_CODES ,QSEARCH_MODE = @QSEARCH_MODE ,QUO_LABOR = @QUO_LABOR ,QUO_PARTS = @QUO_PARTS ,QUO_TOTAL = @QUO_TOTAL ,SKIP_PRINT_0QTY = @SKIP_PRINT_0QTY ,SLS_NUM = @SLS_NUM ,SMGR_ID = @SMGR_ID ,STATUS = @STATUS ,SURCHARGESX = @SURCHARGESX ,SVC_NUM = @SVC_NUM ,SWRT_ID = @SWRT_ID ,TOT_HOURS_BILLED = @TOT_HOURS_BILLED ,TOT_HOURS_OPN_SCH = @TOT_HOURS_OPN_SCH ,TOT_HOURS_WORKED = @TOT_HOURS_WORKED ,VIRTUAL_VEH_IDS = @VIRTUAL_VEH_IDS ,PM_OP_ID = @PM_OP_ID ,OELaborPrice = @OELaborPrice ,OEPartsPrice = @OEPartsPrice ,TSBSpecs = @TSBSpecs ,LOFSpecs=@LOFSpecs,IsCharged=@IsCharged,IsPrinted=@IsPrinted,IsQuoted=@IsQuoted,IsExtras=@IsExtras,IsSavingsPrinted=@IsSavingsPrinted,IsAdjExempt=@IsAdjExempt,IsHourlyLbr=@IsHourlyLbr,ParentID=@ParentID,IsTaxable=@IsTaxable,IsPricingPrinted=@IsPricingPrinted WHERE GRP_ID = @GRP_ID ";
                    using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                        using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                            conn.Open();
                            ParamsLoad(cmd);
                            // GRP_ID is bound after ParamsLoad, which does not add it, so the
                            // WHERE key cannot clash with a data parameter.
                            cmd.Parameters.AddWithValue("GRP_ID",xiGrpID);
                            cmd.ExecuteNonQuery();
                        } //cmd
                    } //conn
                }
            } //Update

            /// <summary>
            /// Reports whether a row with this GRP_ID exists. TOP 1 and HasRows mean at most one
            /// row is read.
            /// </summary>
            public bool Exists(int xiGrpID) {
                String SQL = "SELECT TOP 1 GRP_ID from CANNED_WRKGRP WHERE GRP_ID=@GRP_ID";
                using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                        cmd.Parameters.AddWithValue("GRP_ID", xiGrpID);
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader()) {
                            // HasRows is true as soon as the result has at least one row, so no
                            // row data is read.
                            if (dr.HasRows) { return true; } else { return false; }
                        }
                    }
                }
            }

            /// <summary>
            /// Checks for a master-level row, ParentID 0, with exactly this master name. Names at
            /// detail and item level do not count.
            /// </summary>
            public bool MstNameExists(string xsName)
            {
                // The selected columns are never read; only whether a row is returned matters.
                String SQL = "SELECT TOP 1 ParentID,MST_NAM from CANNED_WRKGRP WHERE ParentID=0 AND MST_NAM=@MST_NAM";
                using (SqlConnection conn = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn))
                    {
                        cmd.Parameters.AddWithValue("MST_NAM", xsName);
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.HasRows) { return true; } else { return false; }
                        }
                    }
                }
            }

            /// <summary>
            /// Checks for a detail name among the children of one parent, so the same name may
            /// appear under different parents.
            /// </summary>
            public bool DtlNameExists(int xiParentID, string xsName)
            {
                String SQL = "SELECT TOP 1 ParentID,MST_NAM from CANNED_WRKGRP WHERE ParentID=@ParentID AND DTL_NAM=@DTL_NAM";
                using (SqlConnection conn = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn))
                    {
                        cmd.Parameters.AddWithValue("ParentID", xiParentID);
                        cmd.Parameters.AddWithValue("DTL_NAM", xsName);
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.HasRows) { return true; } else { return false; }
                        }
                    }
                }
            }

            /// <summary>
            /// Same check as DtlNameExists but against the item name, again scoped to a single
            /// parent.
            /// </summary>
            public bool ItmNameExists(int xiParentID, string xsName)
            {
                String SQL = "SELECT TOP 1 ParentID,MST_NAM from CANNED_WRKGRP WHERE ParentID=@ParentID AND ITM_NAM=@ITM_NAM";
                using (SqlConnection conn = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn))
                    {
                        cmd.Parameters.AddWithValue("ParentID", xiParentID);
                        cmd.Parameters.AddWithValue("ITM_NAM", xsName);
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.HasRows) { return true; } else { return false; }
                        }
                    }
                }
            }

            /// <summary>
            /// Deletes the one row with this GRP_ID. Rows whose ParentID points at it are not
            /// touched by this statement.
            /// </summary>
            public void deleteWrkGrp(int xiWrkGrpNum){
                String SQL = "DELETE FROM CANNED_WRKGRP WHERE GRP_ID = @GRP_ID";
                    using (SqlConnection conn = new SqlConnection(this.msNewConn)) {
                        using (SqlCommand cmd = new SqlCommand(SQL, conn)) {
                            conn.Open();
                            cmd.Parameters.AddWithValue("GRP_ID",xiWrkGrpNum);
                            cmd.ExecuteNonQuery();
                        } //cmd
                    } //conn
            } //deleteWrkGrp

 //Properties:
            public string VIRTUAL_VEH_IDS {
                // String properties like this one pass values straight through to the held record,
                // null included.
                get { return Base_CANNED_WRKGRP_Obj.VIRTUAL_VEH_IDS; }
                set { Base_CANNED_WRKGRP_Obj.VIRTUAL_VEH_IDS = value; }
            }

            /// <summary>
            /// The stored value is a nullable int that is exposed as a string, with null reported
            /// as "0". The setter uses Convert.ToInt32, so a null string stores 0 and text such as
            /// "12a" throws FormatException.
            /// </summary>
            public string PM_OP_ID {
                get { if (Base_CANNED_WRKGRP_Obj.PM_OP_ID==null) { return "0";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.PM_OP_ID.Value); } }
                set { Base_CANNED_WRKGRP_Obj.PM_OP_ID = Convert.ToInt32(value); }
            }

            public string LOFSpecs {
                get { return Base_CANNED_WRKGRP_Obj.LOFSpecs; }
                set { Base_CANNED_WRKGRP_Obj.LOFSpecs = value; }
            }

            public string TSBSpecs {
                get { return Base_CANNED_WRKGRP_Obj.TSBSpecs; }
                set { Base_CANNED_WRKGRP_Obj.TSBSpecs = value; }
            }

        /// <summary>
        /// GRP_ID is a plain int on the record, so a new record reads 0, which Update treats as
        /// "insert".
        /// </summary>
        public int GRP_ID {
            get { return Base_CANNED_WRKGRP_Obj.GRP_ID; }
            set { Base_CANNED_WRKGRP_Obj.GRP_ID = value; }
        }

        /// <summary>
        /// Money fields are exposed as strings. Null reads as "0.00", but a stored value is
        /// formatted by Convert.ToString with the current culture, so 0m reads "0" and 12.5m reads
        /// "12.5", not "12.50". The same pattern repeats for every decimal property below.
        /// </summary>
        public string ACT_LABOR {
                get { if (Base_CANNED_WRKGRP_Obj.ACT_LABOR==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.ACT_LABOR.Value); } }
                // Convert.ToDecimal parses with the current culture. A null string stores 0, not
                // null, and non-numeric text throws FormatException before the record changes.
                set { Base_CANNED_WRKGRP_Obj.ACT_LABOR = Convert.ToDecimal(value); }
            }

            /// <summary>
            /// The OE price properties follow the ACT_LABOR conversion rules: null reads "0.00",
            /// and setting stores a parsed decimal.
            /// </summary>
            public string OELaborPrice {
                get { if (Base_CANNED_WRKGRP_Obj.OELaborPrice==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.OELaborPrice.Value); } }
                set { Base_CANNED_WRKGRP_Obj.OELaborPrice = Convert.ToDecimal(value); }
            }

            public string OEPartsPrice {
                get { if (Base_CANNED_WRKGRP_Obj.OEPartsPrice==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.OEPartsPrice.Value); } }
                set { Base_CANNED_WRKGRP_Obj.OEPartsPrice = Convert.ToDecimal(value); }
            }

            public string ACT_PARTS {
                get { if (Base_CANNED_WRKGRP_Obj.ACT_PARTS==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.ACT_PARTS.Value); } }
                set { Base_CANNED_WRKGRP_Obj.ACT_PARTS = Convert.ToDecimal(value); }
            }

            public string ACT_TOTAL {
                get { if (Base_CANNED_WRKGRP_Obj.ACT_TOTAL==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.ACT_TOTAL.Value); } }
                set { Base_CANNED_WRKGRP_Obj.ACT_TOTAL = Convert.ToDecimal(value); }
            }

            public string CST_L {
                get { if (Base_CANNED_WRKGRP_Obj.CST_L==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.CST_L.Value); } }
                set { Base_CANNED_WRKGRP_Obj.CST_L = Convert.ToDecimal(value); }
            }

            public string CST_P {
                get { if (Base_CANNED_WRKGRP_Obj.CST_P==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.CST_P.Value); } }
                set { Base_CANNED_WRKGRP_Obj.CST_P = Convert.ToDecimal(value); }
            }

            public string DIS_LABOR {
                get { if (Base_CANNED_WRKGRP_Obj.DIS_LABOR==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.DIS_LABOR.Value); } }
                set { Base_CANNED_WRKGRP_Obj.DIS_LABOR = Convert.ToDecimal(value); }
            }

            public string DIS_PARTS {
                get { if (Base_CANNED_WRKGRP_Obj.DIS_PARTS==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.DIS_PARTS.Value); } }
                set { Base_CANNED_WRKGRP_Obj.DIS_PARTS = Convert.ToDecimal(value); }
            }

            public string DIS_TOTAL {
                get { if (Base_CANNED_WRKGRP_Obj.DIS_TOTAL==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.DIS_TOTAL.Value); } }
                set { Base_CANNED_WRKGRP_Obj.DIS_TOTAL = Convert.ToDecimal(value); }
            }

            public string GRP_EXM_L {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_EXM_L==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_EXM_L.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_EXM_L = Convert.ToDecimal(value); }
            }

            public string GRP_EXM_P {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_EXM_P==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_EXM_P.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_EXM_P = Convert.ToDecimal(value); }
            }

            public string GRP_TAX {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_TAX==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_TAX.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_TAX = Convert.ToDecimal(value); }
            }

            public string GRP_TOTAL {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_TOTAL==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_TOTAL.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_TOTAL = Convert.ToDecimal(value); }
            }

            public string GRP_TOT_L {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_TOT_L==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_TOT_L.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_TOT_L = Convert.ToDecimal(value); }
            }

            public string GRP_TOT_P {
                get { if (Base_CANNED_WRKGRP_Obj.GRP_TOT_P==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.GRP_TOT_P.Value); } }
                set { Base_CANNED_WRKGRP_Obj.GRP_TOT_P = Convert.ToDecimal(value); }
            }

            public string INC_LABOR {
                get { if (Base_CANNED_WRKGRP_Obj.INC_LABOR==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.INC_LABOR.Value); } }
                set { Base_CANNED_WRKGRP_Obj.INC_LABOR = Convert.ToDecimal(value); }
            }

            public string INC_PARTS {
                get { if (Base_CANNED_WRKGRP_Obj.INC_PARTS==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.INC_PARTS.Value); } }
                set { Base_CANNED_WRKGRP_Obj.INC_PARTS = Convert.ToDecimal(value); }
            }

            public string INC_TOTAL {
                get { if (Base_CANNED_WRKGRP_Obj.INC_TOTAL==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.INC_TOTAL.Value); } }
                set { Base_CANNED_WRKGRP_Obj.INC_TOTAL = Convert.ToDecimal(value); }
            }

            /// <summary>
            /// Flag-like text columns such as this one are plain strings on the record, and no
            /// format is enforced when they are set.
            /// </summary>
            public string IN_USE {
                get { return Base_CANNED_WRKGRP_Obj.IN_USE; }
                set { Base_CANNED_WRKGRP_Obj.IN_USE = value; }
            }

            public string ITM_DSC {
                get { return Base_CANNED_WRKGRP_Obj.ITM_DSC; }
                set { Base_CANNED_WRKGRP_Obj.ITM_DSC = value; }
            }

            public string ITM_NAM {
                get { return Base_CANNED_WRKGRP_Obj.ITM_NAM; }
                set { Base_CANNED_WRKGRP_Obj.ITM_NAM = value; }
            }

            public string DTL_DSC {
                get { return Base_CANNED_WRKGRP_Obj.DTL_DSC; }
                set { Base_CANNED_WRKGRP_Obj.DTL_DSC = value; }
            }

            public string DTL_NAM {
                get { return Base_CANNED_WRKGRP_Obj.DTL_NAM; }
                set { Base_CANNED_WRKGRP_Obj.DTL_NAM = value; }
            }

            public string CHECKLISTJSON {
                get { return Base_CANNED_WRKGRP_Obj.CHECKLISTJSON; }
                set { Base_CANNED_WRKGRP_Obj.CHECKLISTJSON = value; }
            }

            public string MST_DSC {
                get { return Base_CANNED_WRKGRP_Obj.MST_DSC; }
                set { Base_CANNED_WRKGRP_Obj.MST_DSC = value; }
            }

            public string MST_NAM {
                get { return Base_CANNED_WRKGRP_Obj.MST_NAM; }
                set { Base_CANNED_WRKGRP_Obj.MST_NAM = value; }
            }

            public string NOTES {
                get { return Base_CANNED_WRKGRP_Obj.NOTES; }
                set { Base_CANNED_WRKGRP_Obj.NOTES = value; }
            }

            public string PREFIX_NAM {
                get { return Base_CANNED_WRKGRP_Obj.PREFIX_NAM; }
                set { Base_CANNED_WRKGRP_Obj.PREFIX_NAM = value; }
            }

            public string QSEARCH_CODES {
                get { return Base_CANNED_WRKGRP_Obj.QSEARCH_CODES; }
                set { Base_CANNED_WRKGRP_Obj.QSEARCH_CODES = value; }
            }

            public string QSEARCH_MODE {
                get { return Base_CANNED_WRKGRP_Obj.QSEARCH_MODE; }
                set { Base_CANNED_WRKGRP_Obj.QSEARCH_MODE = value; }
            }

            /// <summary>
            /// Quoted amounts use the same string conversion as the actual amounts, so setting ""
            /// throws FormatException while setting null stores 0.
            /// </summary>
            public string QUO_LABOR {
                get { if (Base_CANNED_WRKGRP_Obj.QUO_LABOR==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.QUO_LABOR.Value); } }
                set { Base_CANNED_WRKGRP_Obj.QUO_LABOR = Convert.ToDecimal(value); }
            }

            public string QUO_PARTS {
                get { if (Base_CANNED_WRKGRP_Obj.QUO_PARTS==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.QUO_PARTS.Value); } }
                set { Base_CANNED_WRKGRP_Obj.QUO_PARTS = Convert.ToDecimal(value); }
            }

            public string QUO_TOTAL {
                get { if (Base_CANNED_WRKGRP_Obj.QUO_TOTAL==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.QUO_TOTAL.Value); } }
                set { Base_CANNED_WRKGRP_Obj.QUO_TOTAL = Convert.ToDecimal(value); }
            }

            public string SKIP_PRINT_0QTY {
                get { return Base_CANNED_WRKGRP_Obj.SKIP_PRINT_0QTY; }
                set { Base_CANNED_WRKGRP_Obj.SKIP_PRINT_0QTY = value; }
            }

            /// <summary>
            /// Nullable int columns read as 0 when null, so a caller cannot tell a stored 0 from a
            /// missing value. Setting always stores a value, never null.
            /// </summary>
            public int SLS_NUM {
                get { if (Base_CANNED_WRKGRP_Obj.SLS_NUM==null) { return 0;} else { return Base_CANNED_WRKGRP_Obj.SLS_NUM.Value; } }
                set { Base_CANNED_WRKGRP_Obj.SLS_NUM = value; }
            }

            public int SMGR_ID {
                get { if (Base_CANNED_WRKGRP_Obj.SMGR_ID==null) { return 0;} else { return Base_CANNED_WRKGRP_Obj.SMGR_ID.Value; } }
                set { Base_CANNED_WRKGRP_Obj.SMGR_ID = value; }
            }

            public string STATUS {
                get { return Base_CANNED_WRKGRP_Obj.STATUS; }
                set { Base_CANNED_WRKGRP_Obj.STATUS = value; }
            }

            public string SURCHARGESX {
                get { return Base_CANNED_WRKGRP_Obj.SURCHARGESX; }
                set { Base_CANNED_WRKGRP_Obj.SURCHARGESX = value; }
            }

            public int SVC_NUM {
                get { if (Base_CANNED_WRKGRP_Obj.SVC_NUM==null) { return 0;} else { return Base_CANNED_WRKGRP_Obj.SVC_NUM.Value; } }
                set { Base_CANNED_WRKGRP_Obj.SVC_NUM = value; }
            }

            public int SWRT_ID {
                get { if (Base_CANNED_WRKGRP_Obj.SWRT_ID==null) { return 0;} else { return Base_CANNED_WRKGRP_Obj.SWRT_ID.Value; } }
                set { Base_CANNED_WRKGRP_Obj.SWRT_ID = value; }
            }

            /// <summary>
            /// Hour totals are decimals exposed as strings with the same null-to-"0.00" reading and
            /// culture-dependent parsing as the money fields.
            /// </summary>
            public string TOT_HOURS_BILLED {
                get { if (Base_CANNED_WRKGRP_Obj.TOT_HOURS_BILLED==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.TOT_HOURS_BILLED.Value); } }
                set { Base_CANNED_WRKGRP_Obj.TOT_HOURS_BILLED = Convert.ToDecimal(value); }
            }

            public string TOT_HOURS_OPN_SCH {
                get { if (Base_CANNED_WRKGRP_Obj.TOT_HOURS_OPN_SCH==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.TOT_HOURS_OPN_SCH.Value); } }
                set { Base_CANNED_WRKGRP_Obj.TOT_HOURS_OPN_SCH = Convert.ToDecimal(value); }
            }

            public string TOT_HOURS_WORKED {
                get { if (Base_CANNED_WRKGRP_Obj.TOT_HOURS_WORKED==null) { return "0.00";} else { return Convert.ToString(Base_CANNED_WRKGRP_Obj.TOT_HOURS_WORKED.Value); } }
                set { Base_CANNED_WRKGRP_Obj.TOT_HOURS_WORKED = Convert.ToDecimal(value); }
            }

            /// <summary>
            /// Nullable bit columns read as false when null, and setting stores true or false, so a
            /// row saved after any set no longer holds null for that flag.
            /// </summary>
            public bool IsCharged {
                get { if (Base_CANNED_WRKGRP_Obj.IsCharged==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsCharged.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsCharged = value; }
            }

            public bool IsPrinted {
                get { if (Base_CANNED_WRKGRP_Obj.IsPrinted==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsPrinted.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsPrinted = value; }
            }

            public bool IsQuoted {
                get { if (Base_CANNED_WRKGRP_Obj.IsQuoted==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsQuoted.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsQuoted = value; }
            }

            public bool IsExtras {
                get { if (Base_CANNED_WRKGRP_Obj.IsExtras==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsExtras.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsExtras = value; }
            }

            public bool IsSavingsPrinted {
                get { if (Base_CANNED_WRKGRP_Obj.IsSavingsPrinted==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsSavingsPrinted.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsSavingsPrinted = value; }
            }

            public bool IsAdjExempt {
                get { if (Base_CANNED_WRKGRP_Obj.IsAdjExempt==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsAdjExempt.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsAdjExempt = value; }
            }

            public bool IsHourlyLbr {
                get { if (Base_CANNED_WRKGRP_Obj.IsHourlyLbr==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsHourlyLbr.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsHourlyLbr = value; }
            }

            public bool IsTaxable {
                get { if (Base_CANNED_WRKGRP_Obj.IsTaxable==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsTaxable.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsTaxable = value; }
            }

            /// <summary>
            /// Returned without a null check because the record's ParentID is a plain int. The
            /// value 0 is what MstNameExists treats as the master level.
            /// </summary>
            public int ParentID {
                get { return Base_CANNED_WRKGRP_Obj.ParentID; }
                set { Base_CANNED_WRKGRP_Obj.ParentID = value; }
            }

            /// <summary>
            /// Follows the same null-to-false rule as the other flags. Save and Update write it
            /// back through ParamsLoad.
            /// </summary>
            public bool IsPricingPrinted {
                get { if (Base_CANNED_WRKGRP_Obj.IsPricingPrinted==null) { return false;} else { return Base_CANNED_WRKGRP_Obj.IsPricingPrinted.Value; } }
                set { Base_CANNED_WRKGRP_Obj.IsPricingPrinted = value; }
            }


	} //class
} //name space
