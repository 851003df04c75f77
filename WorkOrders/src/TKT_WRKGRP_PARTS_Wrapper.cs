/*
 * Reads and writes rows of the TKT_WRKGRP_PARTS table and exposes one held record's columns to COM
 * clients as properties. A caller runs the initialize method to build connection strings, fills
 * the held record through New, Clear, SetBaseObj or LoadByID, sets properties, then calls Save or
 * Update. Load and LoadByWoNum return arrays of new records and leave the held record alone, while
 * shiftPartIndex replaces it row by row. Each database method opens its own SqlConnection from
 * msNewConn inside a using block, so no connection outlives a call. Properties, ParamsLoad, Save
 * and Update all dereference the held record, so it must be set before any of them run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

// This is a Wrapper class that handles data access only, no other logic should be contained in here and no other accessibility.
// Only this exact function should exist in here => handle data persistance. Nothing else must be done here. 

namespace WorkOrders
{
    /// <summary>
    /// The fixed Guid and ProgId give COM clients a stable identity for the class, and
    /// ClassInterfaceType.None means no class interface is generated, so COM sees the members only
    /// through the _TKT_WRKGRP_PARTS_Wrapper interface.
    /// </summary>
    [Guid("2A427F4A-D655-41A8-AFDD-EC6FE24D4BBD")]
    [ProgId("WorkOrders.TKT_WRKGRP_PARTS_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TKT_WRKGRP_PARTS_Wrapper : clsBaseDB, _TKT_WRKGRP_PARTS_Wrapper
    {
        // Global Properties
        // *****************
        private TKT_WRKGRP_PARTS Base_TKT_WRKGRP_PARTS_Obj;

        /// <summary>
        /// Builds both connection strings from the arguments plus the inherited msDBuser and
        /// msDBpass, which are read at this moment, so they must already hold their values and
        /// later changes to them do not reach the strings. The data source is computer and instance
        /// joined by a backslash, e.g. "PC1" and "SQLEXPRESS" give PC1\SQLEXPRESS. msNewConn is the
        /// plain ADO.NET string every query method here uses; msConnectionStr adds Entity Framework
        /// model metadata around the same server settings.
        /// </summary>
        public void TKT_WRKGRP_PARTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            msNewConn = @"Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

         /// <summary>
         /// Replaces the held record with the caller's object, so subsequent property sets, Save
         /// and Update act on it.
         /// </summary>
         public void SetBaseObj(TKT_WRKGRP_PARTS xoObj)
        {
            Base_TKT_WRKGRP_PARTS_Obj = xoObj;
        }

        public TKT_WRKGRP_PARTS GetBaseObj()
        {
            return Base_TKT_WRKGRP_PARTS_Obj;
        }

        /// <summary>
        /// Discards the held record and any unsaved property changes by putting a new default
        /// instance in its place, exactly as New does.
        /// </summary>
        public void Clear()
        {
            Base_TKT_WRKGRP_PARTS_Obj = new TKT_WRKGRP_PARTS();
        }

       // Functions
        // *********
        public void New()
        {
            // Starts a fresh unsaved record; its PART_ID stays at the type's default until Save
            // assigns the generated key.
            Base_TKT_WRKGRP_PARTS_Obj = new TKT_WRKGRP_PARTS();
        }

        /// <summary>
        /// Inserts the held record as a new row and writes the database-generated key back into it.
        /// PART_ID is left out of the column list because the table generates it, and
        /// SCOPE_IDENTITY returns the identity created by this statement's scope, so identities
        /// made by triggers on the table do not leak in. With ANSI_WARNINGS OFF, SQL Server
        /// truncates strings too long for their column instead of rejecting the insert.
        /// </summary>
        public void Save()
        {
            string lsSql;
            lsSql = "SET ANSI_WARNINGS OFF;" +
                "INSERT INTO TKT_WRKGRP_PARTS(WONUM,GRP_ID,PART_INDEX,MFR_NAME,MFR_PREFIX,ITM_NO,ITM_NUM_VDR,DEPT,REC_TYPE,DSC1,DSC2,QTY,RTL,CST,MAX_PRC_INC,MAX_PRC_TYP,MAX_QTY_INC,DLV_FLG,DLV_IVC,DLV_IVC_DATE,DLV_QTY,DLV_VDR,DLV_VDR_MCL_KEY,STK_REQ_FLG,STK_TRACK,STK_VERIFIED,SkipPrint0qty,ForceLoadIntoSMSTicket,SupplierLinkID) " +
                "VALUES(@WONUM,@GRP_ID,@PART_INDEX,@MFR_NAME,@MFR_PREFIX,@ITM_NO,@ITM_NUM_VDR,@DEPT,@REC_TYPE,@DSC1,@DSC2,@QTY,@RTL,@CST,@MAX_PRC_INC,@MAX_PRC_TYP,@MAX_QTY_INC,@DLV_FLG,@DLV_IVC,@DLV_IVC_DATE,@DLV_QTY,@DLV_VDR,@DLV_VDR_MCL_KEY,@STK_REQ_FLG,@STK_TRACK,@STK_VERIFIED,@SkipPrint0qty,@ForceLoadIntoSMSTicket,@SupplierLinkID);SET @PART_ID = SCOPE_IDENTITY(); ";
            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    // The output parameter is added after ParamsLoad because ParamsLoad never adds
                    // PART_ID; the value 0 only gives the parameter an int type, and its real
                    // value is read back after execution.
                    cmd.Parameters.AddWithValue("PART_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Storing the new key in the held record means a following Update call with
                    // this PART_ID rewrites the row just inserted instead of inserting another.
                    PART_ID = dbValid<int>(cmd.Parameters["PART_ID"].Value);
                }
            }
        }

        // load all parameters to save
        private void ParamsLoad(SqlCommand xoCmd)
        { 
                // Adds one named parameter per column, 29 in all, each value passed through
                // dbIsNull; the names must match the @ variables in both the INSERT and UPDATE
                // text, and a column added to either statement without a line here makes execution
                // fail with an undeclared scalar variable error.
                xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.WONUM));
                xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.GRP_ID));
                xoCmd.Parameters.AddWithValue("PART_INDEX", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.PART_INDEX));
                xoCmd.Parameters.AddWithValue("MFR_NAME", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.MFR_NAME));
                xoCmd.Parameters.AddWithValue("MFR_PREFIX", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.MFR_PREFIX));
                xoCmd.Parameters.AddWithValue("ITM_NO", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.ITM_NO));
                xoCmd.Parameters.AddWithValue("ITM_NUM_VDR", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.ITM_NUM_VDR));
                xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DEPT));
                xoCmd.Parameters.AddWithValue("REC_TYPE", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.REC_TYPE));
                xoCmd.Parameters.AddWithValue("DSC1", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DSC1));
                xoCmd.Parameters.AddWithValue("DSC2", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DSC2));
                xoCmd.Parameters.AddWithValue("QTY", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.QTY));
                xoCmd.Parameters.AddWithValue("RTL", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.RTL));
                xoCmd.Parameters.AddWithValue("CST", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.CST));
                xoCmd.Parameters.AddWithValue("MAX_PRC_INC", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC));
                xoCmd.Parameters.AddWithValue("MAX_PRC_TYP", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_TYP));
                xoCmd.Parameters.AddWithValue("MAX_QTY_INC", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC));
                xoCmd.Parameters.AddWithValue("DLV_FLG", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_FLG));
                xoCmd.Parameters.AddWithValue("DLV_IVC", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC));
                xoCmd.Parameters.AddWithValue("DLV_IVC_DATE", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC_DATE));
                xoCmd.Parameters.AddWithValue("DLV_QTY", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_QTY));
                xoCmd.Parameters.AddWithValue("DLV_VDR", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR));
                xoCmd.Parameters.AddWithValue("DLV_VDR_MCL_KEY", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY));
                xoCmd.Parameters.AddWithValue("STK_REQ_FLG", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.STK_REQ_FLG));
                xoCmd.Parameters.AddWithValue("STK_TRACK", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.STK_TRACK));
                xoCmd.Parameters.AddWithValue("STK_VERIFIED", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.STK_VERIFIED));
                xoCmd.Parameters.AddWithValue("SkipPrint0qty", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.SkipPrint0qty));
                xoCmd.Parameters.AddWithValue("ForceLoadIntoSMSTicket", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.ForceLoadIntoSMSTicket));
                xoCmd.Parameters.AddWithValue("SupplierLinkID", dbIsNull(Base_TKT_WRKGRP_PARTS_Obj.SupplierLinkID));
         
        }

        // Load based on specific parameters ID
        public object Load(int xiGRP_ID)
        {
            // Returns every part of one group ordered by PART_INDEX, filtered on GRP_ID alone, as
            // a TKT_WRKGRP_PARTS array typed as object; no matching rows gives a zero-length
            // array, and the held record is not touched.
            string lsSql;
            lsSql = "SELECT * FROM TKT_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID ORDER BY PART_INDEX";
            TKT_WRKGRP_PARTS[] loTKT_WRKGRP_PARTSList;
            TKT_WRKGRP_PARTS loTKT_WRKGRP_PARTS;
           
            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("GRP_ID", xiGRP_ID);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adp.Fill(dt);
                        loTKT_WRKGRP_PARTS = new TKT_WRKGRP_PARTS();
                        loTKT_WRKGRP_PARTSList = new TKT_WRKGRP_PARTS[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A new instance per row keeps the array entries independent, so
                            // changing one returned part never changes another.
                            loTKT_WRKGRP_PARTS = new TKT_WRKGRP_PARTS();
                            this.DataLoad(loTKT_WRKGRP_PARTS, dt.Rows[i]);
                            loTKT_WRKGRP_PARTSList[i] = loTKT_WRKGRP_PARTS;
                        }
                    }
                }
            }

            // The declared return type is object, so callers must cast the result back to
            // TKT_WRKGRP_PARTS[] to index it.
            return loTKT_WRKGRP_PARTSList; 
        }

        /// <summary>
        /// Makes the held record a new instance and fills it from the row with the given PART_ID.
        /// If no row matches, the held record is left as that default instance and no error is
        /// raised; if several rows matched, the last one's values would win because each row loads
        /// into the same object.
        /// </summary>
        public void LoadByID(int xiPartID)
        {
            string lsSql;
            lsSql = "SELECT * FROM TKT_WRKGRP_PARTS WHERE PART_ID = @PART_ID";
            using (System.Data.SqlClient.SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("PART_ID", xiPartID);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adp.Fill(dt);
                        Base_TKT_WRKGRP_PARTS_Obj = new TKT_WRKGRP_PARTS();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataLoad(Base_TKT_WRKGRP_PARTS_Obj, dt.Rows[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as Load but across every group of one work order, ordered by group then
        /// index, e.g. (GRP_ID 1, PART_INDEX 0), (1, 1), (2, 0); no match gives an empty array.
        /// </summary>
        public object LoadByWoNum(string xsWoNum)
        {
            string lsSql;
            lsSql = "SELECT * FROM TKT_WRKGRP_PARTS WHERE WoNum = @WoNum ORDER BY GRP_ID,PART_INDEX";
            TKT_WRKGRP_PARTS[] loTKT_WRKGRP_PARTSList;
            TKT_WRKGRP_PARTS loTKT_WRKGRP_PARTS;

            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WoNum", xsWoNum);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adp.Fill(dt);
                        loTKT_WRKGRP_PARTS = new TKT_WRKGRP_PARTS();
                        loTKT_WRKGRP_PARTSList = new TKT_WRKGRP_PARTS[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loTKT_WRKGRP_PARTS = new TKT_WRKGRP_PARTS();
                            this.DataLoad(loTKT_WRKGRP_PARTS, dt.Rows[i]);
                            loTKT_WRKGRP_PARTSList[i] = loTKT_WRKGRP_PARTS;
                        }
                    }
                }
            }
            

            return loTKT_WRKGRP_PARTSList;
        }

        // Load all parameters 
        private void DataLoad(TKT_WRKGRP_PARTS xopart, DataRow row)
        {
            // Copies each column by name into the given record, including PART_ID, which
            // ParamsLoad never writes back. A name missing from the result set makes the DataRow
            // indexer throw ArgumentException, so renaming a column requires changing this line
            // and the SQL text together.
            xopart.PART_ID = dbValid<int>(row["PART_ID"]);
            xopart.WONUM = dbValid<string>(row["WONUM"]);
            xopart.GRP_ID = dbValid<int>(row["GRP_ID"]);
            xopart.PART_INDEX = dbValid<int>(row["PART_INDEX"]);
            xopart.MFR_NAME = dbValid<string>(row["MFR_NAME"]);
            xopart.MFR_PREFIX = dbValid<string>(row["MFR_PREFIX"]);
            xopart.ITM_NO = dbValid<string>(row["ITM_NO"]);
            xopart.ITM_NUM_VDR = dbValid<string>(row["ITM_NUM_VDR"]);
            xopart.DEPT = dbValid<string>(row["DEPT"]);
            xopart.REC_TYPE = dbValid<string>(row["REC_TYPE"]);
            xopart.DSC1 = dbValid<string>(row["DSC1"]);
            xopart.DSC2 = dbValid<string>(row["DSC2"]);
            xopart.QTY = dbValid<decimal>(row["QTY"]);
            xopart.RTL = dbValid<decimal>(row["RTL"]);
            xopart.CST = dbValid<decimal>(row["CST"]);
            xopart.MAX_PRC_INC = dbValid<decimal>(row["MAX_PRC_INC"]);
            xopart.MAX_PRC_TYP = dbValid<string>(row["MAX_PRC_TYP"]);
            xopart.MAX_QTY_INC = dbValid<decimal>(row["MAX_QTY_INC"]);
            xopart.DLV_FLG = dbValid<string>(row["DLV_FLG"]);
            xopart.DLV_IVC = dbValid<string>(row["DLV_IVC"]);
            xopart.DLV_IVC_DATE = dbValid<string>(row["DLV_IVC_DATE"]);
            xopart.DLV_QTY = dbValid<decimal>(row["DLV_QTY"]);
            xopart.DLV_VDR = dbValid<string>(row["DLV_VDR"]);
            xopart.DLV_VDR_MCL_KEY = dbValid<string>(row["DLV_VDR_MCL_KEY"]);
            xopart.STK_REQ_FLG = dbValid<string>(row["STK_REQ_FLG"]);
            xopart.STK_TRACK = dbValid<string>(row["STK_TRACK"]);
            xopart.STK_VERIFIED = dbValid<string>(row["STK_VERIFIED"]);
            xopart.SkipPrint0qty = dbValid<string>(row["SkipPrint0qty"]);
            xopart.ForceLoadIntoSMSTicket = dbValid<string>(row["ForceLoadIntoSMSTicket"]);
            xopart.SupplierLinkID = dbValid<int>(row["SupplierLinkID"]);
         
        }

        // Update all parameters
        public void Update(string xsWONUM, int xiGroupID, int xiPartIndex, int xiPartID)
        {
            // PART_ID 0 marks a record that was never saved, so it is inserted through Save and
            // gets a new key; any other value rewrites that row. All column values come from the
            // held record through ParamsLoad, including WONUM, GRP_ID and PART_INDEX.
            if (xiPartID == 0)
            {
                Save();
            }
            else
            {
                string lsSql;
                lsSql = "SET ANSI_WARNINGS OFF;"
                       + "UPDATE TKT_WRKGRP_PARTS SET "
                       + "WONUM= @WONUM,GRP_ID= @GRP_ID,PART_INDEX= @PART_INDEX,MFR_NAME= @MFR_NAME,MFR_PREFIX= @MFR_PREFIX,ITM_NO= @ITM_NO,ITM_NUM_VDR= @ITM_NUM_VDR,DEPT= @DEPT,REC_TYPE= @REC_TYPE,DSC1= @DSC1,DSC2= @DSC2,QTY= @QTY,RTL= @RTL,CST= @CST,MAX_PRC_INC= @MAX_PRC_INC,MAX_PRC_TYP= @MAX_PRC_TYP,MAX_QTY_INC= @MAX_QTY_INC,DLV_FLG= @DLV_FLG,DLV_IVC= @DLV_IVC,DLV_IVC_DATE= @DLV_IVC_DATE,DLV_QTY= @DLV_QTY,DLV_VDR= @DLV_VDR,DLV_VDR_MCL_KEY= @DLV_VDR_MCL_KEY,STK_REQ_FLG= @STK_REQ_FLG,STK_TRACK= @STK_TRACK,STK_VERIFIED= @STK_VERIFIED, SkipPrint0qty=@SkipPrint0qty,ForceLoadIntoSMSTicket=@ForceLoadIntoSMSTicket,SupplierLinkID=@SupplierLinkID " +
                "WHERE PART_ID= @PART_ID";
                using(System.Data.SqlClient.SqlConnection conn = new SqlConnection(msNewConn))
                {

                    using (SqlCommand cmd = new SqlCommand(lsSql,conn))
                    {
                        conn.Open();
                        // Adding PART_ID before ParamsLoad is harmless because SqlClient binds
                        // parameters by name, not by position.
                        cmd.Parameters.AddWithValue("PART_ID", xiPartID);
                        ParamsLoad(cmd);
                        // A PART_ID that matches no row updates nothing and raises no error, since
                        // the affected row count is not checked.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        // Check if wrapped object exists in database
        public bool Exists(string xsWONUM, int xiGroupID, int xiPartIndex)
        {
            // Matches on work order, group and index together; TOP 1 limits the read to one row,
            // so the result is true whether one or several rows share that combination.
            string lsSql;
            lsSql = "SELECT TOP 1 WoNum from TKT_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID AND WONUM = @WONUM AND PART_INDEX = @PART_INDEX";
                        using(SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    cmd.Parameters.AddWithValue("GRP_ID", xiGroupID);
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.Parameters.AddWithValue("PART_INDEX", xiPartIndex);
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        // Delete object from database
        public void deletePart(int xiPartID)
        {
            // Deletes at most the one row with this key and does nothing if none exists; the
            // remaining parts of the group keep their PART_INDEX values, so gaps can remain until
            // shiftPartIndex renumbers them.
            string lsSql;
            lsSql = "DELETE FROM TKT_WRKGRP_PARTS where PART_ID = @PART_ID";
            using(SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("PART_ID", xiPartID);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Shift all parts to account for a new one being added in
        public void shiftPartIndex(string xsWONUM, int xiGrpID)
        {
            // Renumbers every part of the group, selected on GRP_ID alone, to consecutive indexes
            // from 0 and writes each back with its own UPDATE. Ordering by PART_ID after
            // PART_INDEX breaks ties between parts sharing an index: stored indexes 0, 1, 1, 2
            // with PART_IDs 5, 6, 9, 7 come back as 5, 6, 9, 7 and get indexes 0, 1, 2, 3. The
            // held record is replaced on each pass, so afterwards it holds the last part of the
            // group, or is unchanged if the group has no rows. No transaction wraps the loop, so
            // an exception partway leaves the earlier rows already renumbered.
            string lsSql;
            DataTable dt;
            int NewIndex = 0; // We use this to track what the part index needs to be set to after iteratig through the dt

            lsSql = "SELECT * FROM TKT_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID ORDER BY PART_INDEX, PART_ID";
            using (System.Data.SqlClient.SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("GRP_ID", xiGrpID);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Loading each row into the held record is required because Update
                            // saves through ParamsLoad, which reads only the held record.
                            Base_TKT_WRKGRP_PARTS_Obj = new TKT_WRKGRP_PARTS();
                            DataLoad(Base_TKT_WRKGRP_PARTS_Obj, dt.Rows[i]);
                            // Indexes are renumbered from 0 in row order. For example, stored
                            // indexes 0, 2, 3 become 0, 1, 2. The SELECT orders rows by their
                            // current PART_INDEX, so the parts keep their relative order.
                            PART_INDEX = NewIndex;
                            NewIndex = NewIndex + 1;
                            // PART_ID here is the key of the row just loaded, so for a nonzero key
                            // Update takes its UPDATE branch and rewrites every column with the
                            // loaded values plus the new index; it opens a second connection while
                            // the outer one is still open.
                            Update("", 0, 0, PART_ID); // passing multiple 0 (existing BLL) just to be consistent
                        }
                    }
                }
            }
        }


        // public methods and properties


        public int PART_INDEX
        {
            // Like every property below, this passes straight through to the held record and
            // throws NullReferenceException if that record has not been set.
            get { return Base_TKT_WRKGRP_PARTS_Obj.PART_INDEX; }
            set { Base_TKT_WRKGRP_PARTS_Obj.PART_INDEX = value; }
        }

        public int PART_ID
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.PART_ID; }
            set { Base_TKT_WRKGRP_PARTS_Obj.PART_ID = value; }
        }
        public string WONUM
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.WONUM; }
            set { Base_TKT_WRKGRP_PARTS_Obj.WONUM = value; }
        }
        public int GRP_ID
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.GRP_ID; }
            set { Base_TKT_WRKGRP_PARTS_Obj.GRP_ID = value; }
        }
        public string MFR_NAME
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.MFR_NAME; }
            set { Base_TKT_WRKGRP_PARTS_Obj.MFR_NAME = value; }
        }
        public string MFR_PREFIX
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.MFR_PREFIX; }
            set { Base_TKT_WRKGRP_PARTS_Obj.MFR_PREFIX = value; }
        }
        public string ITM_NO
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.ITM_NO; }
            set { Base_TKT_WRKGRP_PARTS_Obj.ITM_NO = value; }
        }
        public string ITM_NUM_VDR
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.ITM_NUM_VDR; }
            set { Base_TKT_WRKGRP_PARTS_Obj.ITM_NUM_VDR = value; }
        }
        public string DEPT
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DEPT; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DEPT = value; }
        }
        public string REC_TYPE
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.REC_TYPE; }
            set { Base_TKT_WRKGRP_PARTS_Obj.REC_TYPE = value; }
        }
        public string DSC1
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DSC1; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DSC1 = value; }
        }
        public string DSC2
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DSC2; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DSC2 = value; }
        }
        // QTY and below are expecting strings (even though they are nullable)
        // Since these values can be null, we should check for null before converting.
        public string QTY
        {
            // A null value reads as "0.00"; otherwise Convert.ToString formats the decimal in the
            // current culture and keeps its stored scale, so a stored 12.50 reads as "12.50", or
            // "12,50" in a culture that uses a comma separator.
            get
            {
                // The default value of the nullable type is null
                if (Base_TKT_WRKGRP_PARTS_Obj.QTY == null)
                {
                    return "0.00";
                }
                return Convert.ToString(Base_TKT_WRKGRP_PARTS_Obj.QTY);
            }
            // Convert.ToDecimal parses with the current culture: a null string stores 0, while an
            // empty or non-numeric string throws FormatException.
            set { Base_TKT_WRKGRP_PARTS_Obj.QTY= Convert.ToDecimal(value); }
        }
        public string RTL
        {
            // Same null-to-"0.00" read and culture-formatted text as QTY.
            get
            {
                // The default value of the nullable type is null
                if (Base_TKT_WRKGRP_PARTS_Obj.RTL == null)
                {
                    return "0.00";
                }
                return Convert.ToString(Base_TKT_WRKGRP_PARTS_Obj.RTL);
            }
            // Same conversion as the QTY setter: null stores 0, while empty or non-numeric text
            // throws FormatException.
            set { Base_TKT_WRKGRP_PARTS_Obj.RTL = Convert.ToDecimal(value); }
        }
        public string CST
        {
            // Same null-to-"0.00" read and culture-formatted text as QTY.
            get
            {
                // The default value of the nullable type is null
                if (Base_TKT_WRKGRP_PARTS_Obj.CST == null)
                {
                    return "0.00";
                }
                return Convert.ToString(Base_TKT_WRKGRP_PARTS_Obj.CST);
            }
            // Same conversion as the QTY setter: null stores 0, while empty or non-numeric text
            // throws FormatException.
            set { Base_TKT_WRKGRP_PARTS_Obj.CST = Convert.ToDecimal(value); }
        }
        public string MAX_PRC_INC
        {
            // Null reads as 0, and the value always shows four decimals, e.g. 1.5 becomes "1.5000"
            // and null becomes "0.0000".
            get { return Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC.GetValueOrDefault().ToString("0.0000"); }
            set
            {
                // Null or empty text stores 0 instead of null; other text goes through
                // decimal.Parse in the current culture, so "abc" throws FormatException.
                if (!string.IsNullOrEmpty(value)) Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC = decimal.Parse(value); else Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC = 0;
            }
        }
        public string MAX_PRC_TYP
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_TYP; }
            set { Base_TKT_WRKGRP_PARTS_Obj.MAX_PRC_TYP = value; }
        }
        public string MAX_QTY_INC
        {
            // Same four-decimal read as MAX_PRC_INC, so null reads as "0.0000".
            get { return Base_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC.GetValueOrDefault().ToString("0.0000"); }
            set
            {
                // Same rule as the MAX_PRC_INC setter: null or empty stores 0, and unparsable text
                // throws FormatException.
                if (!string.IsNullOrEmpty(value)) Base_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC = decimal.Parse(value); else Base_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC = 0;
            }
        }
        public string DLV_FLG
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DLV_FLG; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_FLG = value; }
        }
        public string DLV_IVC
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC = value; }
        }
        public string DLV_IVC_DATE
        {
            // The invoice date is kept as text in both directions; no date parsing or formatting
            // happens here.
            get { return Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC_DATE; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_IVC_DATE = value; }
        }
        public string DLV_QTY
        {
            // Same null-to-"0.00" read and culture-formatted text as QTY.
            get
            {
                // The default value of the nullable type is null
                if (Base_TKT_WRKGRP_PARTS_Obj.DLV_QTY == null)
                {
                    return "0.00";
                }
                return Convert.ToString(Base_TKT_WRKGRP_PARTS_Obj.DLV_QTY);
            }
            // Same conversion as the QTY setter: null stores 0, while empty or non-numeric text
            // throws FormatException.
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_QTY= Convert.ToDecimal(value); }
        }
        public string DLV_VDR
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR = value; }
        }
        public string DLV_VDR_MCL_KEY
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY; }
            set { Base_TKT_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY = value; }
        }
        public string STK_REQ_FLG
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.STK_REQ_FLG; }
            set { Base_TKT_WRKGRP_PARTS_Obj.STK_REQ_FLG = value; }
        }
        public string STK_TRACK
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.STK_TRACK; }
            set { Base_TKT_WRKGRP_PARTS_Obj.STK_TRACK = value; }
        }
        public string STK_VERIFIED
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.STK_VERIFIED; }
            set { Base_TKT_WRKGRP_PARTS_Obj.STK_VERIFIED = value; }
        }
        public string SkipPrint0qty
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.SkipPrint0qty; }
            set { Base_TKT_WRKGRP_PARTS_Obj.SkipPrint0qty = value; }
        }
        public string ForceLoadIntoSMSTicket
        {
            get { return Base_TKT_WRKGRP_PARTS_Obj.ForceLoadIntoSMSTicket; }
            set { Base_TKT_WRKGRP_PARTS_Obj.ForceLoadIntoSMSTicket = value; }
        }
        public int SupplierLinkID
        {
            // A null link reads as 0, and writing 0 stores 0 rather than null, so a read and write
            // round trip turns null into 0.
            get { return Base_TKT_WRKGRP_PARTS_Obj.SupplierLinkID.GetValueOrDefault(); }
            set { Base_TKT_WRKGRP_PARTS_Obj.SupplierLinkID = value; }
        }
     
    }
}
