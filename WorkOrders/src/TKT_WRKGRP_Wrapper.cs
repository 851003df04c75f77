/*
 * Maps rows of the TKT_WRKGRP table to and from one in-memory TKT_WRKGRP record, and exposes that
 * record's columns as COM-visible properties. A caller first runs TKT_WRKGRP_Wrapper_Initialize to
 * build msNewConn. It then gives the wrapper a current record through New, Clear, SetBaseObj or
 * Load1_WrkGrp, reads or sets properties, and persists with Save or Update. Every database method
 * opens its own SqlConnection inside using blocks, so no connection is held between calls. Reads
 * go through DataLoad, which copies named columns from a DataRow, and writes go through
 * ParamsLoad, which binds the same fields as SQL parameters. The array-returning loads build fresh
 * records and leave the current one alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
namespace WorkOrders

{
    /// <summary>
    /// The fixed Guid and ProgId let COM clients create this class by name. ClassInterfaceType.None
    /// means no class interface is generated, so COM callers reach members only through the
    /// _TKT_WRKGRP_Wrapper interface.
    /// </summary>
    [Guid("95623F6F-E3D6-47B1-A4B1-D2DF11993AA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TKT_WRKGRP_Wrapper")]
    public class TKT_WRKGRP_Wrapper : clsBaseDB, _TKT_WRKGRP_Wrapper
    {
        /// <summary>
        /// The current record. Every property, ParamsLoad, Save and Update read or write it. It is
        /// null until New, Clear, SetBaseObj, Load1_WrkGrp or shiftWrkGrps assigns it, so touching
        /// a property before then throws NullReferenceException.
        /// </summary>
        private TKT_WRKGRP Base_TKT_WRKGRP_Obj;

        /// <summary>
        /// Must run before any database call, because every method builds its SqlConnection from
        /// msNewConn, which is set only here. The three arguments are also kept in the base fields
        /// so that the method rebuilding CST_P can point other wrappers at the same server and
        /// database.
        /// </summary>
        public void TKT_WRKGRP_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // An Entity Framework connection string wrapping a SqlClient one and naming the
            // WorkOrdersModel metadata resources. Unlike msNewConn, it always joins computer name
            // and instance with a backslash. Credentials come from msDBuser and msDBpass, which
            // this method reads but does not set.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
            // A null or empty computer name makes the instance alone the data source. For example,
            // instance "SQLEXPRESS" gives "Data Source=SQLEXPRESS", while computer "SRV1" with the
            // same instance gives "Data Source=SRV1\SQLEXPRESS".
            if (string.IsNullOrEmpty(xsCompName))
            {
                msNewConn = @"Data Source=" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
            }
            else
            {
                msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
            }
        }

        /// <summary>
        /// Stores the caller's object by reference, so property sets made through this wrapper
        /// afterwards change that same object.
        /// </summary>
        public void SetBaseObj(TKT_WRKGRP xoObj)
        {
            Base_TKT_WRKGRP_Obj = xoObj;
        }

        /// <summary>
        /// Returns the current record itself, not a copy, so edits to it show up in this wrapper's
        /// properties and in what Save or Update writes.
        /// </summary>
        public TKT_WRKGRP GetBaseObj()
        {
            return Base_TKT_WRKGRP_Obj;
        }
        /// <summary>
        /// Replaces the current record with a newly constructed TKT_WRKGRP, which is the same thing
        /// New does.
        /// </summary>
        public void Clear()
        {
            Base_TKT_WRKGRP_Obj = new TKT_WRKGRP();
        }

        /// <summary>
        /// Gives the wrapper a newly constructed record to fill through the properties before Save
        /// inserts it.
        /// </summary>
        public void New()
        {
            Base_TKT_WRKGRP_Obj = new TKT_WRKGRP();
        }

        /// <summary>
        /// Recomputes CST_P as the sum of part costs for each group whose wonum compares at or
        /// above the fixed value in the query, and writes every such row back. Each row is loaded
        /// into the existing current record rather than a new object, so New, Clear or SetBaseObj
        /// must have run first. Afterwards the wrapper holds the last row processed.
        /// </summary>
        public void FixIxtalixHis()
        {
            DataTable ldt;
            string lsSQL = "SELECT * FROM TKT_WRKGRP WHERE wonum >='0150309014';";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    // Opening here is not needed by Fill, which opens a closed connection itself
                    // and leaves an open one open. The using block closes it either way.
                    conn.Open();
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        // The parts wrapper gets the same server, instance and database, so its
                        // Load reads parts from the same place these groups came from.
                        TKT_WRKGRP_PARTS_Wrapper loGrpParts = new TKT_WRKGRP_PARTS_Wrapper();
                        loGrpParts.TKT_WRKGRP_PARTS_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                        TKT_WRKGRP_Wrapper loTKT_WrkGrp = new TKT_WRKGRP_Wrapper();
                        loTKT_WrkGrp.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);
                        // Rows are handled one at a time, each with its own Update call and
                        // connection. A failure part-way leaves earlier rows already rewritten.
                        for (int liCounter = 0; liCounter < ldt.Rows.Count; liCounter++)
                        {
                            // DataLoad overwrites every field it maps on the reused record, so no
                            // value from the previous row carries into this one.
                            DataLoad(Base_TKT_WRKGRP_Obj, ldt.Rows[liCounter]);
                            // Resetting to 0 first makes CST_P the sum of the parts alone, instead
                            // of adding onto the value read from the table.
                            Base_TKT_WRKGRP_Obj.CST_P = 0;
                            // Parts are looked up by the group's GRP_ID. The cast expects the
                            // parts wrapper's Load to hand back a TKT_WRKGRP_PARTS array.
                            TKT_WRKGRP_PARTS[] parts = (TKT_WRKGRP_PARTS[])loGrpParts.Load(Base_TKT_WRKGRP_Obj.GRP_ID);
                            foreach (TKT_WRKGRP_PARTS moPart in parts)
                            {
                                // A running total: parts costing 10.00 and 5.50 give CST_P 15.50,
                                // and a group with no parts keeps 0.
                                Base_TKT_WRKGRP_Obj.CST_P = Base_TKT_WRKGRP_Obj.CST_P + moPart.CST;
                            }
                            // GRP_ID came from the loaded row, so Update rewrites that row. A
                            // GRP_ID of 0 would instead route to Save and insert a new row.
                            Update(Base_TKT_WRKGRP_Obj.WONUM, Base_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID, Base_TKT_WRKGRP_Obj.GRP_ID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates groups inside of work order
        /// </summary>
        public void Save()
        {
            // SET ANSI_WARNINGS OFF makes SQL Server truncate over-long strings instead of failing
            // the insert. GRP_ID is left out of the column list. SCOPE_IDENTITY() returns the
            // identity value this INSERT produced in the same batch, which comes back through the
            // @GRP_ID output parameter.
            string lsSQL = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_WRKGRP(TICKET_WRKGRP_ID,WRKGRP_SUB_ID,WONUM,ACT_LABOR,ACT_PARTS,ACT_TOTAL,CST_L,CST_P,DIS_LABOR,DIS_PARTS,DIS_TOTAL,GRP_EXM_L,GRP_EXM_P,GRP_TAX,GRP_TOTAL,GRP_TOT_L,GRP_TOT_P,INC_LABOR,INC_PARTS,INC_TOTAL,IN_USE,ITM_DSC,ITM_NAM,DTL_DSC,DTL_NAM,CHECKLISTJSON,MST_DSC,MST_NAM,NOTES,PREFIX_NAM,QSEARCH_CODES,QSEARCH_MODE,QUO_LABOR,QUO_PARTS,QUO_TOTAL,SKIP_PRINT_0QTY,SLS_NUM,SMGR_ID,STATUS,SURCHARGESX,SVC_NUM,SWRT_ID,TOT_HOURS_BILLED,TOT_HOURS_OPN_SCH,TOT_HOURS_WORKED,VIRTUAL_VEH_IDS,PM_OP_ID,OELaborPrice,OEPartsPrice,TSBSpecs,LOFSpecs,IsCharged,IsPrinted,IsQuoted,IsExtras,IsSavingsPrinted,IsAdjExempt,IsHourlyLbr,IsPricingPrinted,IsTaxable,DisplayStatus) VALUES(@TICKET_WRKGRP_ID,@WRKGRP_SUB_ID,@WONUM,@ACT_LABOR,@ACT_PARTS,@ACT_TOTAL,@CST_L,@CST_P,@DIS_LABOR,@DIS_PARTS,@DIS_TOTAL,@GRP_EXM_L,@GRP_EXM_P,@GRP_TAX,@GRP_TOTAL,@GRP_TOT_L,@GRP_TOT_P,@INC_LABOR,@INC_PARTS,@INC_TOTAL,@IN_USE,@ITM_DSC,@ITM_NAM,@DTL_DSC,@DTL_NAM,@CHECKLISTJSON,@MST_DSC,@MST_NAM,@NOTES,@PREFIX_NAM,@QSEARCH_CODES,@QSEARCH_MODE,@QUO_LABOR,@QUO_PARTS,@QUO_TOTAL,@SKIP_PRINT_0QTY,@SLS_NUM,@SMGR_ID,@STATUS,@SURCHARGESX,@SVC_NUM,@SWRT_ID,@TOT_HOURS_BILLED,@TOT_HOURS_OPN_SCH,@TOT_HOURS_WORKED,@VIRTUAL_VEH_IDS,@PM_OP_ID,@OELaborPrice,@OEPartsPrice,@TSBSpecs,@LOFSpecs,@IsCharged,@IsPrinted,@IsQuoted,@IsExtras,@IsSavingsPrinted,@IsAdjExempt,@IsHourlyLbr,@IsPricingPrinted,@IsTaxable,@DisplayStatus); SET @GRP_ID = SCOPE_IDENTITY(); ";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    // Binds one parameter per placeholder in the VALUES list, each taken from the
                    // current record.
                    ParamsLoad(cmd);
                    // Added after ParamsLoad because GRP_ID is not among the fields it binds.
                    // SqlClient accepts parameter names given without the @ prefix.
                    cmd.Parameters.AddWithValue("GRP_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing through the GRP_ID property stores the new key in the current
                    // record. A later Update passing this GRP_ID then rewrites the inserted row
                    // instead of inserting again.
                    GRP_ID = dbValid<int>(cmd.Parameters["GRP_ID"].Value);
                }
            }
        }


        /// <summary>
        /// Binds every current-record field except GRP_ID by name, for both Save's INSERT and
        /// Update's UPDATE, so each name here must match a placeholder in both SQL strings. Adding
        /// a column means changing this list, both statements, DataLoad and a property. Values pass
        /// through dbIsNull first, and AddWithValue infers each parameter's SQL type from the
        /// runtime type of what it receives.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("TICKET_WRKGRP_ID", dbIsNull(Base_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID));
            xoCmd.Parameters.AddWithValue("WRKGRP_SUB_ID", dbIsNull(Base_TKT_WRKGRP_Obj.WRKGRP_SUB_ID));
            xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_TKT_WRKGRP_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("ACT_LABOR", dbIsNull(Base_TKT_WRKGRP_Obj.ACT_LABOR));
            xoCmd.Parameters.AddWithValue("ACT_PARTS", dbIsNull(Base_TKT_WRKGRP_Obj.ACT_PARTS));
            xoCmd.Parameters.AddWithValue("ACT_TOTAL", dbIsNull(Base_TKT_WRKGRP_Obj.ACT_TOTAL));
            xoCmd.Parameters.AddWithValue("CST_L", dbIsNull(Base_TKT_WRKGRP_Obj.CST_L));
            xoCmd.Parameters.AddWithValue("CST_P", dbIsNull(Base_TKT_WRKGRP_Obj.CST_P));
            xoCmd.Parameters.AddWithValue("DIS_LABOR", dbIsNull(Base_TKT_WRKGRP_Obj.DIS_LABOR));
            xoCmd.Parameters.AddWithValue("DIS_PARTS", dbIsNull(Base_TKT_WRKGRP_Obj.DIS_PARTS));
            xoCmd.Parameters.AddWithValue("DIS_TOTAL", dbIsNull(Base_TKT_WRKGRP_Obj.DIS_TOTAL));
            xoCmd.Parameters.AddWithValue("GRP_EXM_L", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_EXM_L));
            xoCmd.Parameters.AddWithValue("GRP_EXM_P", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_EXM_P));
            xoCmd.Parameters.AddWithValue("GRP_TAX", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_TAX));
            xoCmd.Parameters.AddWithValue("GRP_TOTAL", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_TOTAL));
            xoCmd.Parameters.AddWithValue("GRP_TOT_L", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_TOT_L));
            xoCmd.Parameters.AddWithValue("GRP_TOT_P", dbIsNull(Base_TKT_WRKGRP_Obj.GRP_TOT_P));
            xoCmd.Parameters.AddWithValue("INC_LABOR", dbIsNull(Base_TKT_WRKGRP_Obj.INC_LABOR));
            xoCmd.Parameters.AddWithValue("INC_PARTS", dbIsNull(Base_TKT_WRKGRP_Obj.INC_PARTS));
            xoCmd.Parameters.AddWithValue("INC_TOTAL", dbIsNull(Base_TKT_WRKGRP_Obj.INC_TOTAL));
            xoCmd.Parameters.AddWithValue("IN_USE", dbIsNull(Base_TKT_WRKGRP_Obj.IN_USE));
            xoCmd.Parameters.AddWithValue("ITM_DSC", dbIsNull(Base_TKT_WRKGRP_Obj.ITM_DSC));
            xoCmd.Parameters.AddWithValue("ITM_NAM", dbIsNull(Base_TKT_WRKGRP_Obj.ITM_NAM));
            xoCmd.Parameters.AddWithValue("DTL_DSC", dbIsNull(Base_TKT_WRKGRP_Obj.DTL_DSC));
            xoCmd.Parameters.AddWithValue("DTL_NAM", dbIsNull(Base_TKT_WRKGRP_Obj.DTL_NAM));
            xoCmd.Parameters.AddWithValue("CHECKLISTJSON", dbIsNull(Base_TKT_WRKGRP_Obj.CHECKLISTJSON));
            xoCmd.Parameters.AddWithValue("MST_DSC", dbIsNull(Base_TKT_WRKGRP_Obj.MST_DSC));
            xoCmd.Parameters.AddWithValue("MST_NAM", dbIsNull(Base_TKT_WRKGRP_Obj.MST_NAM));
            xoCmd.Parameters.AddWithValue("NOTES", dbIsNull(Base_TKT_WRKGRP_Obj.NOTES));
            xoCmd.Parameters.AddWithValue("PREFIX_NAM", dbIsNull(Base_TKT_WRKGRP_Obj.PREFIX_NAM));
            xoCmd.Parameters.AddWithValue("QSEARCH_CODES", dbIsNull(Base_TKT_WRKGRP_Obj.QSEARCH_CODES));
            xoCmd.Parameters.AddWithValue("QSEARCH_MODE", dbIsNull(Base_TKT_WRKGRP_Obj.QSEARCH_MODE));
            xoCmd.Parameters.AddWithValue("QUO_LABOR", dbIsNull(Base_TKT_WRKGRP_Obj.QUO_LABOR));
            xoCmd.Parameters.AddWithValue("QUO_PARTS", dbIsNull(Base_TKT_WRKGRP_Obj.QUO_PARTS));
            xoCmd.Parameters.AddWithValue("QUO_TOTAL", dbIsNull(Base_TKT_WRKGRP_Obj.QUO_TOTAL));
            xoCmd.Parameters.AddWithValue("SKIP_PRINT_0QTY", dbIsNull(Base_TKT_WRKGRP_Obj.SKIP_PRINT_0QTY));
            xoCmd.Parameters.AddWithValue("SLS_NUM", dbIsNull(Base_TKT_WRKGRP_Obj.SLS_NUM));
            xoCmd.Parameters.AddWithValue("SMGR_ID", dbIsNull(Base_TKT_WRKGRP_Obj.SMGR_ID));
            xoCmd.Parameters.AddWithValue("STATUS", dbIsNull(Base_TKT_WRKGRP_Obj.STATUS));
            xoCmd.Parameters.AddWithValue("SURCHARGESX", dbIsNull(Base_TKT_WRKGRP_Obj.SURCHARGESX));
            xoCmd.Parameters.AddWithValue("SVC_NUM", dbIsNull(Base_TKT_WRKGRP_Obj.SVC_NUM));
            xoCmd.Parameters.AddWithValue("SWRT_ID", dbIsNull(Base_TKT_WRKGRP_Obj.SWRT_ID));
            xoCmd.Parameters.AddWithValue("TOT_HOURS_BILLED", dbIsNull(Base_TKT_WRKGRP_Obj.TOT_HOURS_BILLED));
            xoCmd.Parameters.AddWithValue("TOT_HOURS_OPN_SCH", dbIsNull(Base_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH));
            xoCmd.Parameters.AddWithValue("TOT_HOURS_WORKED", dbIsNull(Base_TKT_WRKGRP_Obj.TOT_HOURS_WORKED));
            xoCmd.Parameters.AddWithValue("VIRTUAL_VEH_IDS", dbIsNull(Base_TKT_WRKGRP_Obj.VIRTUAL_VEH_IDS));
            xoCmd.Parameters.AddWithValue("PM_OP_ID", dbIsNull(Base_TKT_WRKGRP_Obj.PM_OP_ID));
            xoCmd.Parameters.AddWithValue("OELaborPrice", dbIsNull(Base_TKT_WRKGRP_Obj.OELaborPrice));
            xoCmd.Parameters.AddWithValue("OEPartsPrice", dbIsNull(Base_TKT_WRKGRP_Obj.OEPartsPrice));
            xoCmd.Parameters.AddWithValue("TSBSpecs", dbIsNull(Base_TKT_WRKGRP_Obj.TSBSpecs));
            xoCmd.Parameters.AddWithValue("LOFSpecs", dbIsNull(Base_TKT_WRKGRP_Obj.LOFSpecs));
            xoCmd.Parameters.AddWithValue("IsCharged", dbIsNull(Base_TKT_WRKGRP_Obj.IsCharged));
            xoCmd.Parameters.AddWithValue("IsPrinted", dbIsNull(Base_TKT_WRKGRP_Obj.IsPrinted));
            xoCmd.Parameters.AddWithValue("IsQuoted", dbIsNull(Base_TKT_WRKGRP_Obj.IsQuoted));
            xoCmd.Parameters.AddWithValue("IsExtras", dbIsNull(Base_TKT_WRKGRP_Obj.IsExtras));
            xoCmd.Parameters.AddWithValue("IsSavingsPrinted", dbIsNull(Base_TKT_WRKGRP_Obj.IsSavingsPrinted));
            xoCmd.Parameters.AddWithValue("IsAdjExempt", dbIsNull(Base_TKT_WRKGRP_Obj.IsAdjExempt));
            xoCmd.Parameters.AddWithValue("IsHourlyLbr", dbIsNull(Base_TKT_WRKGRP_Obj.IsHourlyLbr));
            xoCmd.Parameters.AddWithValue("IsPricingPrinted", dbIsNull(Base_TKT_WRKGRP_Obj.IsPricingPrinted));
            xoCmd.Parameters.AddWithValue("IsTaxable", dbIsNull(Base_TKT_WRKGRP_Obj.IsTaxable));
            xoCmd.Parameters.AddWithValue("DisplayStatus", dbIsNull(Base_TKT_WRKGRP_Obj.DisplayStatus));
        }

        /// <summary>
        /// loads the subset into groups inside of work order
        /// </summary>
        /// <param name="xsWONUM"></param>
        public object Load(string xsWONUM)
        {
            DataTable ldt;
            // Ascending TICKET_WRKGRP_ID order gives the groups in their position within the work
            // order, the same order shiftWrkGrps uses when renumbering.
            string lsSQL = "SELECT * FROM TKT_WRKGRP WHERE WoNum = @WONUM ORDER BY Ticket_WRKGRP_ID";
            TKT_WRKGRP[] lowrkgrp;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    // The connection is opened before the WONUM parameter is added. Order does not
                    // matter here, since the command only runs inside Fill.
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        // The array is sized to the row count, so a work order with no groups
                        // returns an empty array rather than null. The result is typed as object,
                        // so callers must cast it back to TKT_WRKGRP[].
                        lowrkgrp = new TKT_WRKGRP[ldt.Rows.Count];
                        for (int liCounter = 0; liCounter < ldt.Rows.Count; liCounter++)
                        {
                            // Each row gets its own new record, so the wrapper's current record is
                            // never changed by this method.
                            TKT_WRKGRP loWRKGRP = new TKT_WRKGRP();
                            DataLoad(loWRKGRP, ldt.Rows[liCounter]);
                            lowrkgrp[liCounter] = loWRKGRP;                            
                        }
                    }
                }
            }
            return lowrkgrp;
        }

        /// <summary>
        /// Copies each named column of the row into the matching field, converting through dbValid
        /// to that field's type. The row must contain every column named here, because DataRow's
        /// indexer throws ArgumentException for a missing one. That is why callers select every
        /// column, and why LoadSql's query must return them all.
        /// </summary>
        private void DataLoad(TKT_WRKGRP grp, DataRow row)
        {
            grp.ACT_LABOR = dbValid<decimal>(row["ACT_LABOR"]);
            grp.ACT_PARTS = dbValid<decimal>(row["ACT_PARTS"]);
            grp.ACT_TOTAL = dbValid<decimal>(row["ACT_TOTAL"]);
            grp.CHECKLISTJSON = dbValid<string>(row["CHECKLISTJSON"]);
            grp.CST_L = dbValid<decimal>(row["CST_L"]);
            grp.CST_P = dbValid<decimal>(row["CST_P"]);
            grp.DIS_LABOR = dbValid<decimal>(row["DIS_LABOR"]);
            grp.DIS_PARTS = dbValid<decimal>(row["DIS_PARTS"]);
            grp.DIS_TOTAL = dbValid<decimal>(row["DIS_TOTAL"]);
            grp.DTL_DSC = dbValid<string>(row["DTL_DSC"]);
            grp.DTL_NAM = dbValid<string>(row["DTL_NAM"]);
            grp.GRP_EXM_L = dbValid<decimal>(row["GRP_EXM_L"]);
            grp.GRP_EXM_P = dbValid<decimal>(row["GRP_EXM_P"]);
            // GRP_ID is read here although ParamsLoad never binds it. It is the key that Update,
            // Load1_WrkGrp and deleteWrkGrp select on.
            grp.GRP_ID = dbValid<int>(row["GRP_ID"]);
            grp.GRP_TAX = dbValid<decimal>(row["GRP_TAX"]);
            grp.GRP_TOT_L = dbValid<decimal>(row["GRP_TOT_L"]);
            grp.GRP_TOT_P = dbValid<decimal>(row["GRP_TOT_P"]);
            grp.GRP_TOTAL = dbValid<decimal>(row["GRP_TOTAL"]);
            grp.IN_USE = dbValid<string>(row["IN_USE"]);
            grp.INC_LABOR = dbValid<decimal>(row["INC_LABOR"]);
            grp.INC_PARTS = dbValid<decimal>(row["INC_PARTS"]);
            grp.INC_TOTAL = dbValid<decimal>(row["INC_TOTAL"]);
            grp.ITM_DSC = dbValid<string>(row["ITM_DSC"]);
            grp.ITM_NAM = dbValid<string>(row["ITM_NAM"]);
            grp.LOFSpecs = dbValid<string>(row["LOFSpecs"]);
            grp.MST_DSC = dbValid<string>(row["MST_DSC"]);
            grp.MST_NAM = dbValid<string>(row["MST_NAM"]);
            grp.NOTES = dbValid<string>(row["NOTES"]);
            grp.OELaborPrice = dbValid<decimal>(row["OELaborPrice"]);
            grp.OEPartsPrice = dbValid<decimal>(row["OEPartsPrice"]);
            grp.PM_OP_ID = dbValid<int>(row["PM_OP_ID"]);
            grp.PREFIX_NAM = dbValid<string>(row["PREFIX_NAM"]);
            grp.QSEARCH_CODES = dbValid<string>(row["QSEARCH_CODES"]);
            grp.QSEARCH_MODE = dbValid<string>(row["QSEARCH_MODE"]);
            grp.QUO_LABOR = dbValid<decimal>(row["QUO_LABOR"]);
            grp.QUO_PARTS = dbValid<decimal>(row["QUO_PARTS"]);
            grp.QUO_TOTAL = dbValid<decimal>(row["QUO_TOTAL"]);
            grp.SKIP_PRINT_0QTY = dbValid<string>(row["SKIP_PRINT_0QTY"]);
            grp.SLS_NUM = dbValid<int>(row["SLS_NUM"]);
            grp.SMGR_ID = dbValid<int>(row["SMGR_ID"]);
            grp.STATUS = dbValid<string>(row["STATUS"]);
            grp.SURCHARGESX = dbValid<string>(row["SURCHARGESX"]);
            grp.SVC_NUM = dbValid<int>(row["SVC_NUM"]);
            grp.SWRT_ID = dbValid<int>(row["SWRT_ID"]);
            grp.TICKET_WRKGRP_ID = dbValid<int>(row["TICKET_WRKGRP_ID"]);
            grp.TOT_HOURS_BILLED = dbValid<decimal>(row["TOT_HOURS_BILLED"]);
            grp.TOT_HOURS_OPN_SCH = dbValid<decimal>(row["TOT_HOURS_OPN_SCH"]);
            grp.TOT_HOURS_WORKED = dbValid<decimal>(row["TOT_HOURS_WORKED"]);
            grp.TSBSpecs = dbValid<string>(row["TSBSpecs"]);
            grp.VIRTUAL_VEH_IDS = dbValid<string>(row["VIRTUAL_VEH_IDS"]);
            grp.WONUM = dbValid<string>(row["WONUM"]);
            grp.WRKGRP_SUB_ID = dbValid<int>(row["WRKGRP_SUB_ID"]);
            grp.IsCharged = dbValid<bool>(row["IsCharged"]);
            grp.IsPrinted = dbValid<bool>(row["IsPrinted"]);
            grp.IsQuoted = dbValid<bool>(row["IsQuoted"]);
            grp.IsExtras = dbValid<bool>(row["IsExtras"]);
            grp.IsSavingsPrinted = dbValid<bool>(row["IsSavingsPrinted"]);
            grp.IsAdjExempt = dbValid<bool>(row["IsAdjExempt"]);
            grp.IsHourlyLbr = dbValid<bool>(row["IsHourlyLbr"]);
            grp.IsPricingPrinted = dbValid<bool>(row["IsPricingPrinted"]);
            grp.IsTaxable = dbValid<bool>(row["IsTaxable"]);
            grp.DisplayStatus = dbValid<string>(row["DisplayStatus"]);
        }

        public void Load1_WrkGrp(string xsWONUM, int xiGrpID)
        {
            DataTable ldt;
            // Only GRP_ID filters the query, so the work order number passed in has no effect on
            // which row is found.
            string lsSQL = "SELECT * FROM TKT_WRKGRP WHERE Grp_ID = @GRP_ID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("GRP_ID", xiGrpID);
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        // A fresh record is made before the loop, so when no row matches, the
                        // wrapper holds an empty record rather than the one it had before.
                        Base_TKT_WRKGRP_Obj = new TKT_WRKGRP();
                        for (int liCounter = 0; liCounter < ldt.Rows.Count; liCounter++)
                        {
                            // If several rows came back, each would overwrite the same record in
                            // turn and the last one would win.
                            DataLoad(Base_TKT_WRKGRP_Obj, ldt.Rows[liCounter]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the work order's groups whose master, detail or item name or description
        /// mentions LOF, OIL or LUBE, as a typed array. The query has no ORDER BY, so the order is
        /// whatever the server returns.
        /// </summary>
        public TKT_WRKGRP[] LoadLOF(string xsWONUM)
        {
            DataTable ldt;
            // Wildcards on both sides match the words anywhere in the text, so an ITM_NAM of "OIL
            // FILTER" or "SYNTHETIC OIL" qualifies. Whether case matters depends on each column's
            // collation.
            string lsSQL = "SELECT * FROM TKT_WRKGRP WHERE WoNum = @WONUM AND (MST_DSC like '%LOF%' OR MST_DSC like '%OIL%' OR MST_DSC like '%LUBE%' OR MST_NAM like '%LOF%' OR MST_NAM like '%OIL%' OR MST_NAM like '%LUBE%' OR DTL_DSC like '%LOF%' OR DTL_DSC like '%LUBE%' OR DTL_DSC like '%OIL%' OR DTL_NAM like '%LOF%' OR DTL_NAM like '%LUBE%' OR DTL_NAM like '%OIL%' OR ITM_DSC like '%LOF%' OR ITM_DSC like '%LUBE%' OR ITM_DSC like '%OIL%' OR ITM_NAM like '%LOF%' OR ITM_NAM like '%LUBE%' OR ITM_NAM like '%OIL%')";
            TKT_WRKGRP[] lowrkgrp;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        // No matching group gives an empty array, and the current record is
                        // untouched.
                        lowrkgrp = new TKT_WRKGRP[ldt.Rows.Count];
                        for (int liCounter = 0; liCounter < ldt.Rows.Count; liCounter++)
                        {
                            TKT_WRKGRP loWRKGRP = new TKT_WRKGRP();
                            DataLoad(loWRKGRP, ldt.Rows[liCounter]);
                            lowrkgrp[liCounter] = loWRKGRP;
                        }
                    }
                }
            }
            return lowrkgrp;
        }

        /// <summary>
        /// Loads from sql stmt
        /// </summary>
        public object LoadSql(string xsSQL)
        {
            DataTable ldt;
            TKT_WRKGRP[] lowrkgrp;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                // The caller's statement runs exactly as given, with no parameters bound. It must
                // return every column DataLoad reads, or the first row throws.
                using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
                {
                    conn.Open();
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        // The result is an object holding a TKT_WRKGRP[] sized to the row count,
                        // empty when nothing matches. The current record stays as it was.
                        lowrkgrp = new TKT_WRKGRP[ldt.Rows.Count];
                        for (int liCounter = 0; liCounter < ldt.Rows.Count; liCounter++)
                        {
                            TKT_WRKGRP loWRKGRP = new TKT_WRKGRP();
                            DataLoad(loWRKGRP, ldt.Rows[liCounter]);
                            lowrkgrp[liCounter] = loWRKGRP;
                        }
                    }
                }
            }
            return lowrkgrp;
        }

        /// <summary>
        /// Writes the current record to the database. A GRP_ID argument of 0 means the row has no
        /// key yet, so Save inserts it and fills in GRP_ID. Any other value rewrites every column
        /// except GRP_ID on the row with that key. Only the third argument decides which row is
        /// changed.
        /// </summary>
        public void Update(string xsWONUM, int xiWrkGrpNum, int xiGrpID)
        {
            if (xiGrpID == 0)
            {
                Save();
            }
            else
            {
                // The WHERE clause uses @GRPID, a name ParamsLoad does not bind, so the key is
                // added separately below. ANSI_WARNINGS OFF truncates long strings here just as in
                // Save.
                string lsSQL = "SET ANSI_WARNINGS OFF;UPDATE TKT_WRKGRP SET TICKET_WRKGRP_ID = @TICKET_WRKGRP_ID ,WRKGRP_SUB_ID = @WRKGRP_SUB_ID,WONUM = @WONUM ,ACT_LABOR = @ACT_LABOR ,ACT_PARTS = @ACT_PARTS ,ACT_TOTAL = @ACT_TOTAL ,CST_L = @CST_L ,CST_P = @CST_P ,DIS_LABOR = @DIS_LABOR ,DIS_PARTS = @DIS_PARTS ,DIS_TOTAL = @DIS_TOTAL ,GRP_EXM_L = @GRP_EXM_L ,GRP_EXM_P = @GRP_EXM_P ,GRP_TAX = @GRP_TAX ,GRP_TOTAL = @GRP_TOTAL ,GRP_TOT_L = @GRP_TOT_L ,GRP_TOT_P = @GRP_TOT_P ,INC_LABOR = @INC_LABOR ,INC_PARTS = @INC_PARTS ,INC_TOTAL = @INC_TOTAL ,IN_USE = @IN_USE ,ITM_DSC = @ITM_DSC ,ITM_NAM = @ITM_NAM ,DTL_DSC = @DTL_DSC ,DTL_NAM = @DTL_NAM ,CHECKLISTJSON = @CHECKLISTJSON ,MST_DSC = @MST_DSC ,MST_NAM = @MST_NAM ,NOTES = @NOTES ,PREFIX_NAM = @PREFIX_NAM ,QSEARCH_CODES = @QSEARCH_CODES ,QSEARCH_MODE = @QSEARCH_MODE ,QUO_LABOR = @QUO_LABOR ,QUO_PARTS = @QUO_PARTS ,QUO_TOTAL = @QUO_TOTAL ,SKIP_PRINT_0QTY = @SKIP_PRINT_0QTY ,SLS_NUM = @SLS_NUM ,SMGR_ID = @SMGR_ID ,STATUS = @STATUS ,SURCHARGESX = @SURCHARGESX ,SVC_NUM = @SVC_NUM ,SWRT_ID = @SWRT_ID ,TOT_HOURS_BILLED = @TOT_HOURS_BILLED ,TOT_HOURS_OPN_SCH = @TOT_HOURS_OPN_SCH ,TOT_HOURS_WORKED = @TOT_HOURS_WORKED ,VIRTUAL_VEH_IDS = @VIRTUAL_VEH_IDS ,PM_OP_ID = @PM_OP_ID ,OELaborPrice = @OELaborPrice ,OEPartsPrice = @OEPartsPrice ,TSBSpecs = @TSBSpecs ,LOFSpecs=@LOFSpecs,IsCharged=@IsCharged,IsPrinted=@IsPrinted,IsQuoted=@IsQuoted,IsExtras=@IsExtras,IsSavingsPrinted=@IsSavingsPrinted,IsAdjExempt=@IsAdjExempt,IsHourlyLbr=@IsHourlyLbr,IsPricingPrinted=@IsPricingPrinted,IsTaxable=@IsTaxable, DisplayStatus=@DisplayStatus WHERE GRP_ID = @GRPID ";
                using (SqlConnection conn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                    {
                        conn.Open();
                        ParamsLoad(cmd);
                        // If no row has this GRP_ID, the UPDATE changes nothing and
                        // ExecuteNonQuery raises no error.
                        cmd.Parameters.AddWithValue("GRPID", xiGrpID);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Changes only STATUS for one group, found by GRP_ID. It does not touch the current
        /// record, so the STATUS property keeps its old value until the record is reloaded.
        /// </summary>
        public void UpdateStatus(int xiGrpID, string xsStatus)
        {
            string lsSQL = "SET ANSI_WARNINGS OFF;UPDATE TKT_WRKGRP SET STATUS = @STATUS WHERE GRP_ID = @GRPID ";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("GRPID", xiGrpID);
                    cmd.Parameters.AddWithValue("STATUS", xsStatus);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reports whether the work order has a group at the given TICKET_WRKGRP_ID, matched on
        /// both columns together.
        /// </summary>
        public bool Exists(string xsWONUM, int xiWrkGrpNum)
        {
            string lsSQL = "SELECT TOP 1 WoNum from TKT_WRKGRP WHERE WoNum = @WONUM AND TICKET_WRKGRP_ID = @TICKET_WRKGRP_ID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.Parameters.AddWithValue("TICKET_WRKGRP_ID", xiWrkGrpNum);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // HasRows is true as soon as the TOP 1 query yields a row, and no column
                        // value is read. Returning from inside the using blocks still disposes the
                        // reader, command and connection.
                        if (reader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        /// <summary>
        /// True when any group of the work order has STATUS equal to 'QUOTE'. The literal sits in
        /// the SQL text, so the match follows the column's collation.
        /// </summary>
        public bool QuotedGroupExists(string xsWONUM)
        {
            string lsSQL = "SELECT TOP 1 WoNum from TKT_WRKGRP WHERE WoNum = @WONUM AND STATUS = 'QUOTE'";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the single row whose GRP_ID equals the argument. The other groups keep their
        /// TICKET_WRKGRP_ID values, so a gap is left in the numbering, which shiftWrkGrps closes.
        /// </summary>
        public void deleteWrkGrp(int xiWrkGrpNum)
        {
            string lsSQL = "DELETE FROM TKT_WRKGRP WHERE GRP_ID = @GRP_ID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("GRP_ID", xiWrkGrpNum);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renumbers the work order's groups so their TICKET_WRKGRP_ID values run 0, 1, 2 and on in
        /// their existing order; for example, IDs 2, 5 and 9 become 0, 1 and 2. Each row is loaded
        /// as the current record, renumbered through the property and written back by GRP_ID. After
        /// the call the wrapper holds the last group.
        /// </summary>
        public void shiftWrkGrps(string xsWONUM)
        {
            DataTable ldt;
            string lsSQL;
            // The next number to hand out. Starting at 0 makes the first group 0 rather than 1.
            int liCounter = 0;
            lsSQL = "SELECT * FROM TKT_WRKGRP WHERE WoNum = @WONUM ORDER BY Ticket_WRKGRP_ID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    using (SqlDataAdapter la = new SqlDataAdapter(cmd))
                    {
                        ldt = new DataTable();
                        la.Fill(ldt);
                        for (int liLoop = 0; liLoop < ldt.Rows.Count; liLoop++)
                        {
                            // A new record per row means the object the caller passed to
                            // SetBaseObj is not modified. Only the wrapper's reference moves.
                            Base_TKT_WRKGRP_Obj = new TKT_WRKGRP();
                            DataLoad(Base_TKT_WRKGRP_Obj, ldt.Rows[liLoop]);
                            // The post-increment assigns the current count and then advances it,
                            // so the rows receive 0, 1, 2 and so on in the ORDER BY sequence.
                            TICKET_WRKGRP_ID = liCounter++;
                            // GRP_ID from the loaded row selects the row to rewrite. All other
                            // columns are written back unchanged apart from the new
                            // TICKET_WRKGRP_ID.
                            Update("", 0, GRP_ID);
                        }
                    }
                }
            }
        }

        #region dataDictionary

        #region Setters/Getters

        /// <summary>
        /// A plain pass-through to the current record that returns null when the stored value is
        /// null. The other plain string properties below behave the same way, except DisplayStatus.
        /// </summary>
        public string VIRTUAL_VEH_IDS
        {
            get { return Base_TKT_WRKGRP_Obj.VIRTUAL_VEH_IDS; }
            set
            {
                Base_TKT_WRKGRP_Obj.VIRTUAL_VEH_IDS = value;
            }
        }

        /// <summary>
        /// Exposes the nullable int PM_OP_ID as text, returning "0" for null. A stored 0 therefore
        /// reads the same as a missing value.
        /// </summary>
        public string PM_OP_ID
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.PM_OP_ID == null)
                {
                    return "0";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.PM_OP_ID);
                }
            }
            set
            {
                // Convert.ToInt32 turns a null string into 0, and throws FormatException on text
                // that is not a whole number, such as "" or "12.5".
                Base_TKT_WRKGRP_Obj.PM_OP_ID = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Stored and loaded like the other text columns. LoadLOF selects groups by their names and
        /// descriptions, not by this field.
        /// </summary>
        public string LOFSpecs
        {
            get { return Base_TKT_WRKGRP_Obj.LOFSpecs; }
            set
            {
                Base_TKT_WRKGRP_Obj.LOFSpecs = value;
            }
        }

        public string TSBSpecs
        {
            get { return Base_TKT_WRKGRP_Obj.TSBSpecs; }
            set
            {
                Base_TKT_WRKGRP_Obj.TSBSpecs = value;
            }
        }

        /// <summary>
        /// The database key. Save sets it from the inserted row, Load1_WrkGrp and deleteWrkGrp
        /// select on it, and a value of 0 makes Update insert instead of update.
        /// </summary>
        public int GRP_ID
        {
            get { return Base_TKT_WRKGRP_Obj.GRP_ID; }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_ID = value;
            }
        }

        /// <summary>
        /// The group's position within its work order. Load and shiftWrkGrps order by it, Exists
        /// matches on it, and shiftWrkGrps rewrites it.
        /// </summary>
        public int TICKET_WRKGRP_ID
        {
            get { return Base_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID; }
            set
            {
                Base_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID = value;
            }
        }

        public int WRKGRP_SUB_ID
        {
            get { return Base_TKT_WRKGRP_Obj.WRKGRP_SUB_ID; }
            set
            {
                Base_TKT_WRKGRP_Obj.WRKGRP_SUB_ID = value;
            }
        }

        /// <summary>
        /// Load, LoadLOF, Exists and QuotedGroupExists all filter on this column to pick a work
        /// order's groups.
        /// </summary>
        public string WONUM
        {
            get { return Base_TKT_WRKGRP_Obj.WONUM; }
            set
            {
                Base_TKT_WRKGRP_Obj.WONUM = value;
            }
        }

        /// <summary>
        /// Decimal-backed properties from here on are exposed as strings. Null reads as "0.00";
        /// other values go through Convert.ToString with the current culture, so the decimal's
        /// stored scale shows: 12.50m reads "12.50" and 12.5m reads "12.5". The setter's
        /// Convert.ToDecimal turns a null string into 0, parses with the current culture, and
        /// throws FormatException on "" or non-numeric text.
        /// </summary>
        public string ACT_LABOR
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.ACT_LABOR == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.ACT_LABOR);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.ACT_LABOR = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Follows the same string conversion as ACT_LABOR: null reads as "0.00", and setting
        /// parses the text into a decimal.
        /// </summary>
        public string OELaborPrice
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.OELaborPrice == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.OELaborPrice);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.OELaborPrice = Convert.ToDecimal(value);
            }
        }

        public string OEPartsPrice
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.OEPartsPrice == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.OEPartsPrice);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.OEPartsPrice = Convert.ToDecimal(value);
            }
        }

        public string ACT_PARTS
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.ACT_PARTS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.ACT_PARTS);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.ACT_PARTS = Convert.ToDecimal(value);
            }
        }

        public string ACT_TOTAL
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.ACT_TOTAL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.ACT_TOTAL);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.ACT_TOTAL = Convert.ToDecimal(value);
            }
        }

        public string CST_L
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.CST_L == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.CST_L);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.CST_L = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// The record-rebuilding method writes this field directly on the record as a sum of part
        /// costs. Reading it here returns that sum as text.
        /// </summary>
        public string CST_P
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.CST_P == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.CST_P);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.CST_P = Convert.ToDecimal(value);
            }
        }

        public string DIS_LABOR
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.DIS_LABOR == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.DIS_LABOR);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.DIS_LABOR = Convert.ToDecimal(value);
            }
        }

        public string DIS_PARTS
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.DIS_PARTS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.DIS_PARTS);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.DIS_PARTS = Convert.ToDecimal(value);
            }
        }

        public string DIS_TOTAL
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.DIS_TOTAL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.DIS_TOTAL);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.DIS_TOTAL = Convert.ToDecimal(value);
            }
        }

        public string GRP_EXM_L
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_EXM_L == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_EXM_L);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_EXM_L = Convert.ToDecimal(value);
            }
        }

        public string GRP_EXM_P
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_EXM_P == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_EXM_P);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_EXM_P = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Same string conversion as the other money fields: null reads as "0.00", and the setter
        /// needs text that parses as a decimal in the current culture.
        /// </summary>
        public string GRP_TAX
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_TAX == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_TAX);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_TAX = Convert.ToDecimal(value);
            }
        }

        public string GRP_TOTAL
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_TOTAL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_TOTAL);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_TOTAL = Convert.ToDecimal(value);
            }
        }

        public string GRP_TOT_L
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_TOT_L == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_TOT_L);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_TOT_L = Convert.ToDecimal(value);
            }
        }

        public string GRP_TOT_P
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.GRP_TOT_P == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.GRP_TOT_P);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.GRP_TOT_P = Convert.ToDecimal(value);
            }
        }

        public string INC_LABOR
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.INC_LABOR == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.INC_LABOR);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.INC_LABOR = Convert.ToDecimal(value);
            }
        }

        public string INC_PARTS
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.INC_PARTS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.INC_PARTS);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.INC_PARTS = Convert.ToDecimal(value);
            }
        }

        public string INC_TOTAL
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.INC_TOTAL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.INC_TOTAL);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.INC_TOTAL = Convert.ToDecimal(value);
            }
        }

        public string IN_USE
        {
            get { return Base_TKT_WRKGRP_Obj.IN_USE; }
            set
            {
                Base_TKT_WRKGRP_Obj.IN_USE = value;
            }
        }

        public string ITM_DSC
        {
            get { return Base_TKT_WRKGRP_Obj.ITM_DSC; }
            set
            {
                Base_TKT_WRKGRP_Obj.ITM_DSC = value;
            }
        }

        public string ITM_NAM
        {
            get { return Base_TKT_WRKGRP_Obj.ITM_NAM; }
            set
            {
                Base_TKT_WRKGRP_Obj.ITM_NAM = value;
            }
        }

        public string DTL_DSC
        {
            get { return Base_TKT_WRKGRP_Obj.DTL_DSC; }
            set
            {
                Base_TKT_WRKGRP_Obj.DTL_DSC = value;
            }
        }

        public string DTL_NAM
        {
            get { return Base_TKT_WRKGRP_Obj.DTL_NAM; }
            set
            {
                Base_TKT_WRKGRP_Obj.DTL_NAM = value;
            }
        }

        public string CHECKLISTJSON
        {
            get { return Base_TKT_WRKGRP_Obj.CHECKLISTJSON; }
            set
            {
                Base_TKT_WRKGRP_Obj.CHECKLISTJSON = value;
            }
        }

        public string MST_DSC
        {
            get { return Base_TKT_WRKGRP_Obj.MST_DSC; }
            set
            {
                Base_TKT_WRKGRP_Obj.MST_DSC = value;
            }
        }

        public string MST_NAM
        {
            get { return Base_TKT_WRKGRP_Obj.MST_NAM; }
            set
            {
                Base_TKT_WRKGRP_Obj.MST_NAM = value;
            }
        }

        public string NOTES
        {
            get { return Base_TKT_WRKGRP_Obj.NOTES; }
            set
            {
                Base_TKT_WRKGRP_Obj.NOTES = value;
            }
        }

        public string PREFIX_NAM
        {
            get { return Base_TKT_WRKGRP_Obj.PREFIX_NAM; }
            set
            {
                Base_TKT_WRKGRP_Obj.PREFIX_NAM = value;
            }
        }

        public string QSEARCH_CODES
        {
            get { return Base_TKT_WRKGRP_Obj.QSEARCH_CODES; }
            set
            {
                Base_TKT_WRKGRP_Obj.QSEARCH_CODES = value;
            }
        }

        public string QSEARCH_MODE
        {
            get { return Base_TKT_WRKGRP_Obj.QSEARCH_MODE; }
            set
            {
                Base_TKT_WRKGRP_Obj.QSEARCH_MODE = value;
            }
        }

        /// <summary>
        /// The quoted amounts follow the same conversion. Setting "abc" throws FormatException
        /// before anything reaches the record.
        /// </summary>
        public string QUO_LABOR
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.QUO_LABOR == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.QUO_LABOR);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.QUO_LABOR = Convert.ToDecimal(value);
            }
        }

        public string QUO_PARTS
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.QUO_PARTS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.QUO_PARTS);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.QUO_PARTS = Convert.ToDecimal(value);
            }
        }

        public string QUO_TOTAL
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.QUO_TOTAL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.QUO_TOTAL);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.QUO_TOTAL = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Held as a string both here and in DataLoad, not as a bool, so its values pass through
        /// unchanged.
        /// </summary>
        public string SKIP_PRINT_0QTY
        {
            get { return Base_TKT_WRKGRP_Obj.SKIP_PRINT_0QTY; }
            set
            {
                Base_TKT_WRKGRP_Obj.SKIP_PRINT_0QTY = value;
            }
        }

        /// <summary>
        /// Nullable int columns read as 0 when null, so a stored 0 and a missing value look alike
        /// to callers. Setting always stores a value, so null cannot be written back through this
        /// property.
        /// </summary>
        public int SLS_NUM
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.SLS_NUM == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKT_WRKGRP_Obj.SLS_NUM.Value;
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.SLS_NUM = value;
            }
        }

        /// <summary>
        /// Same rule as SLS_NUM: null reads as 0, and setting stores the given int.
        /// </summary>
        public int SMGR_ID
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.SMGR_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKT_WRKGRP_Obj.SMGR_ID.Value;
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.SMGR_ID = value;
            }
        }

        /// <summary>
        /// Plain text. QuotedGroupExists looks for 'QUOTE' in this column, and UpdateStatus can
        /// change it in the database without going through this property.
        /// </summary>
        public string STATUS
        {
            get { return Base_TKT_WRKGRP_Obj.STATUS; }
            set
            {
                Base_TKT_WRKGRP_Obj.STATUS = value;
            }
        }

        public string SURCHARGESX
        {
            get { return Base_TKT_WRKGRP_Obj.SURCHARGESX; }
            set
            {
                Base_TKT_WRKGRP_Obj.SURCHARGESX = value;
            }
        }

        /// <summary>
        /// Null reads as 0, as with the other nullable int properties.
        /// </summary>
        public int SVC_NUM
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.SVC_NUM == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKT_WRKGRP_Obj.SVC_NUM.Value;
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.SVC_NUM = value;
            }
        }

        public int SWRT_ID
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.SWRT_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKT_WRKGRP_Obj.SWRT_ID.Value;
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.SWRT_ID = value;
            }
        }

        /// <summary>
        /// Hours use the same string conversion as the money fields, so null reads "0.00" and
        /// setting requires decimal text.
        /// </summary>
        public string TOT_HOURS_BILLED
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.TOT_HOURS_BILLED == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.TOT_HOURS_BILLED);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.TOT_HOURS_BILLED = Convert.ToDecimal(value);
            }
        }

        public string TOT_HOURS_OPN_SCH
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH = Convert.ToDecimal(value);
            }
        }

        public string TOT_HOURS_WORKED
        {
            get
            {
                if (Base_TKT_WRKGRP_Obj.TOT_HOURS_WORKED == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_Obj.TOT_HOURS_WORKED);
                }
            }
            set
            {
                Base_TKT_WRKGRP_Obj.TOT_HOURS_WORKED = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Flags read as false when the stored value is null. Setting stores true or false, so null
        /// cannot be written back through these bool properties.
        /// </summary>
        public bool IsCharged
        {
            get { return Base_TKT_WRKGRP_Obj.IsCharged.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsCharged = value;
            }
        }

        public bool IsPrinted
        {
            get { return Base_TKT_WRKGRP_Obj.IsPrinted.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsPrinted = value;
            }
        }

        public bool IsQuoted
        {
            get { return Base_TKT_WRKGRP_Obj.IsQuoted.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsQuoted = value;
            }
        }

        public bool IsExtras
        {
            get { return Base_TKT_WRKGRP_Obj.IsExtras.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsExtras = value;
            }
        }

        public bool IsSavingsPrinted
        {
            get { return Base_TKT_WRKGRP_Obj.IsSavingsPrinted.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsSavingsPrinted = value;
            }
        }

        public bool IsAdjExempt
        {
            get { return Base_TKT_WRKGRP_Obj.IsAdjExempt.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsAdjExempt = value;
            }
        }

        public bool IsHourlyLbr
        {
            get { return Base_TKT_WRKGRP_Obj.IsHourlyLbr.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsHourlyLbr = value;
            }
        }

        public bool IsPricingPrinted
        {
            get { return Base_TKT_WRKGRP_Obj.IsPricingPrinted.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsPricingPrinted = value;
            }
        }

        /// <summary>
        /// Like the other flags, a null stored value reads as false.
        /// </summary>
        public bool IsTaxable
        {
            get { return Base_TKT_WRKGRP_Obj.IsTaxable.GetValueOrDefault(); }
            set
            {
                Base_TKT_WRKGRP_Obj.IsTaxable = value;
            }
        }

        /// <summary>
        /// Unlike the other string properties, null reads as "", so callers always receive a
        /// string. Setting null still stores null, which ParamsLoad later passes through dbIsNull.
        /// </summary>
        public string DisplayStatus
        {
            get { if (String.IsNullOrEmpty(Base_TKT_WRKGRP_Obj.DisplayStatus)) return ""; else return Base_TKT_WRKGRP_Obj.DisplayStatus; }
            set { Base_TKT_WRKGRP_Obj.DisplayStatus = value; }
        }
        #endregion Setters/Getters
        #endregion dataDictionary
    }
}
