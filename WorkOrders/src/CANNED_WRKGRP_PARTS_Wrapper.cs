/*
 * Reads and writes rows of the CANNED_WRKGRP_PARTS table with plain SqlClient commands, for a
 * COM-visible wrapper that holds one part record at a time. CANNED_WRKGRP_PARTS_Wrapper_Initialize
 * must run first, because every database method connects with the msNewConn string it builds. A
 * caller then creates or sets the held record with New, Clear or SetBaseObj, fills it through the
 * properties, and calls Save to insert it or Update to overwrite an existing PART_ID. Load returns
 * a group's parts as a separate array, while shiftPartIndex reuses the held record to renumber a
 * group. Each database method opens and disposes its own connection.
 */
using System;
using AutoMapper;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;



namespace WorkOrders

{
    /// <summary>
    /// The fixed Guid and ProgId identify the class to COM clients. ClassInterfaceType.None means
    /// COM callers reach it only through the _CANNED_WRKGRP_PARTS_Wrapper interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("04EC7E53-2951-4372-A992-62A50F9B18E9"),
     System.Runtime.InteropServices.ProgId("WorkOrders.CANNED_WRKGRP_PARTS_Wrapper")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CANNED_WRKGRP_PARTS_Wrapper : clsBaseDB, _CANNED_WRKGRP_PARTS_Wrapper
    {
        /// <summary>
        /// This is the single record that every property, ParamsLoad, Save and Update read from. It
        /// stays null until New, Clear or SetBaseObj runs, so touching a property before then
        /// throws NullReferenceException.
        /// </summary>
        private CANNED_WRKGRP_PARTS Base_CANNED_WRKGRP_PARTS_Obj;

        /// <summary>
        /// Stores the server, database and computer name, then builds two connection strings. The
        /// data source has the form computer\instance. For example, computer "PC1" and instance
        /// "SQL" give "PC1\SQL".
        /// </summary>
        public void CANNED_WRKGRP_PARTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {


            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // This is an Entity Framework metadata connection string. Its inner provider string
            // sits inside doubled quotes, so the quoting must stay balanced. No method shown here
            // reads msConnectionStr.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // This is the plain SqlClient string that Save, Load, Update, Exists, deletePart and
            // shiftPartIndex all connect with.
            msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";" + "Initial Catalog=" + xsDatabase + ";" + "User id=" + msDBuser + ";" + "Password=" + msDBpass + ";";
        }

        public void SetBaseObj(CANNED_WRKGRP_PARTS xoObj)
        {
            Base_CANNED_WRKGRP_PARTS_Obj = xoObj;
        }
        public CANNED_WRKGRP_PARTS GetBaseObj()
        {
            return Base_CANNED_WRKGRP_PARTS_Obj;
        }
        public void Clear()
        {
            // This does the same as New: it replaces the held record with a fresh, empty one. The
            // previous record's values are not written anywhere.
            Base_CANNED_WRKGRP_PARTS_Obj = new CANNED_WRKGRP_PARTS();
        }
        public void New()
        {
            Base_CANNED_WRKGRP_PARTS_Obj = new CANNED_WRKGRP_PARTS();
        }

        /// <summary>
        /// Inserts the held record as a new row, then writes the database-generated key back into
        /// its PART_ID. PART_ID is not in the column list, so the value it held before the call
        /// plays no part in the insert.
        /// </summary>
        public void Save()
        {
            // In SQL Server, SET ANSI_WARNINGS OFF makes a string too long for its column be cut
            // down silently instead of raising an error. The final statement copies
            // SCOPE_IDENTITY(), the identity value created by this insert, into the output
            // parameter.
            string query = "SET ANSI_WARNINGS OFF;" +
            "INSERT INTO CANNED_WRKGRP_PARTS(GRP_ID,PART_INDEX,MFR_NAME,MFR_PREFIX,ITM_NO,ITM_NUM_VDR,DEPT,REC_TYPE,DSC1,DSC2,QTY,RTL,CST,MAX_PRC_INC,MAX_PRC_TYP,MAX_QTY_INC,DLV_FLG,DLV_IVC,DLV_IVC_DATE,DLV_QTY,DLV_VDR,DLV_VDR_MCL_KEY,STK_REQ_FLG,STK_TRACK,STK_VERIFIED,SkipPrint0qty) " +
            "VALUES(@GRP_ID,@PART_INDEX,@MFR_NAME,@MFR_PREFIX,@ITM_NO,@ITM_NUM_VDR,@DEPT,@REC_TYPE,@DSC1,@DSC2,@QTY,@RTL,@CST,@MAX_PRC_INC,@MAX_PRC_TYP,@MAX_QTY_INC,@DLV_FLG,@DLV_IVC,@DLV_IVC_DATE,@DLV_QTY,@DLV_VDR,@DLV_VDR_MCL_KEY,@STK_REQ_FLG,@STK_TRACK,@STK_VERIFIED,@SkipPrint0qty); " +
            "SET @PART_ID = SCOPE_IDENTITY(); " ;

            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(query, oConn))
                {
                    oConn.Open();

                    // ParamsLoad supplies every column value except PART_ID. PART_ID is added
                    // separately as an output parameter so the SET statement has somewhere to
                    // write.
                    ParamsLoad(oCmd);
                    oCmd.Parameters.AddWithValue("PART_ID", 0).Direction = ParameterDirection.Output;
                    oCmd.ExecuteNonQuery();

                    // The output value is read only after ExecuteNonQuery, and it is stored
                    // through the PART_ID property into the held record.
                    PART_ID = dbValid<int>(oCmd.Parameters["PART_ID"].Value);

                }
            }
        }

        /// <summary>
        /// Binds each column of the held record to its same-named parameter, passing each value
        /// through dbIsNull. It deliberately leaves out PART_ID, because Save binds it as an output
        /// and Update binds it as the WHERE key. The parameter names must match the placeholders in
        /// both SQL texts.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {

            xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.GRP_ID));
            xoCmd.Parameters.AddWithValue("PART_INDEX", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.PART_INDEX));
            xoCmd.Parameters.AddWithValue("MFR_NAME", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.MFR_NAME));
            xoCmd.Parameters.AddWithValue("MFR_PREFIX", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.MFR_PREFIX));
            xoCmd.Parameters.AddWithValue("ITM_NO", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.ITM_NO));
            xoCmd.Parameters.AddWithValue("ITM_NUM_VDR", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.ITM_NUM_VDR));
            xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DEPT));
            xoCmd.Parameters.AddWithValue("REC_TYPE", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.REC_TYPE));
            xoCmd.Parameters.AddWithValue("DSC1", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DSC1));
            xoCmd.Parameters.AddWithValue("DSC2", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DSC2));
            xoCmd.Parameters.AddWithValue("QTY", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.QTY));
            xoCmd.Parameters.AddWithValue("RTL", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.RTL));
            xoCmd.Parameters.AddWithValue("CST", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.CST));
            xoCmd.Parameters.AddWithValue("MAX_PRC_INC", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_INC));
            xoCmd.Parameters.AddWithValue("MAX_PRC_TYP", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_TYP));
            xoCmd.Parameters.AddWithValue("MAX_QTY_INC", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.MAX_QTY_INC));
            xoCmd.Parameters.AddWithValue("DLV_FLG", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_FLG));
            xoCmd.Parameters.AddWithValue("DLV_IVC", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC));
            xoCmd.Parameters.AddWithValue("DLV_IVC_DATE", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC_DATE));
            xoCmd.Parameters.AddWithValue("DLV_QTY", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_QTY));
            xoCmd.Parameters.AddWithValue("DLV_VDR", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR));
            xoCmd.Parameters.AddWithValue("DLV_VDR_MCL_KEY", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY));
            xoCmd.Parameters.AddWithValue("STK_REQ_FLG", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.STK_REQ_FLG));
            xoCmd.Parameters.AddWithValue("STK_TRACK", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.STK_TRACK));
            xoCmd.Parameters.AddWithValue("STK_VERIFIED", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.STK_VERIFIED));
            xoCmd.Parameters.AddWithValue("SkipPrint0qty", dbIsNull(Base_CANNED_WRKGRP_PARTS_Obj.SkipPrint0qty));
        }



        /// <summary>
        /// Returns every part of one group as a CANNED_WRKGRP_PARTS array, typed as object and
        /// sorted by PART_INDEX. A group with no rows yields an empty array, not null. The held
        /// record is left unchanged.
        /// </summary>
        public object Load(int xiGRP_ID)
        {
            DataTable dt;

            string query = "SELECT * FROM CANNED_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID ORDER BY PART_INDEX";

            using (SqlConnection connection = new SqlConnection(msNewConn))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    connection.Open();
                    command.Parameters.AddWithValue("GRP_ID", xiGRP_ID);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        dt = new DataTable();
                        adapter.Fill(dt);


                        // This first instance is never used; each loop pass replaces it with a new
                        // object before filling.
                        CANNED_WRKGRP_PARTS obj = new CANNED_WRKGRP_PARTS();
                        var L_Arr_CANNED_WRKGRP_PARTS_Obj = new CANNED_WRKGRP_PARTS[dt.Rows.Count];

                        // Each row gets its own object, so the array elements never share state.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            obj = new CANNED_WRKGRP_PARTS();
                            DataLoad(obj, dt.Rows[i]);
                            L_Arr_CANNED_WRKGRP_PARTS_Obj[i] = obj;
                        }
                        return L_Arr_CANNED_WRKGRP_PARTS_Obj;
                    }
                }
            }

        }

        /// <summary>
        /// Copies one row into a part object, converting each column with dbValid to the property's
        /// type. Every named column must exist in the row, or the indexer throws ArgumentException.
        /// Both Load and shiftPartIndex depend on SELECT * returning all of these columns.
        /// </summary>
        private void DataLoad(CANNED_WRKGRP_PARTS xopart, DataRow row)
        {
            xopart.PART_ID = dbValid<int>(row["PART_ID"]);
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
            xopart.SkipPrint0qty = dbValid<bool>(row["SkipPrint0qty"]);

        }

        /// <summary>
        /// When xiPartID is 0, the call falls through to Save. That inserts the held record and
        /// assigns it a new PART_ID. Otherwise the method overwrites every column of the row whose
        /// PART_ID equals xiPartID. The WHERE key is the argument, not the held record's PART_ID,
        /// so the two can differ.
        /// </summary>
        public void Update(string xsWONUM, int xiGroupID, int xiPartIndex, int xiPartID)
        {
            if (xiPartID == 0)
            {
                this.Save();
            }
            else
            {
                string query = "SET ANSI_WARNINGS OFF;" +
                "UPDATE CANNED_WRKGRP_PARTS SET GRP_ID= @GRP_ID,PART_INDEX= @PART_INDEX,MFR_NAME= @MFR_NAME,MFR_PREFIX= @MFR_PREFIX,ITM_NO= @ITM_NO,ITM_NUM_VDR= @ITM_NUM_VDR,DEPT= @DEPT,REC_TYPE= @REC_TYPE,DSC1= @DSC1,DSC2= @DSC2,QTY= @QTY,RTL= @RTL,CST= @CST,MAX_PRC_INC= @MAX_PRC_INC,MAX_PRC_TYP= @MAX_PRC_TYP," +
                "MAX_QTY_INC= @MAX_QTY_INC,DLV_FLG= @DLV_FLG,DLV_IVC= @DLV_IVC,DLV_IVC_DATE= @DLV_IVC_DATE,DLV_QTY= @DLV_QTY,DLV_VDR= @DLV_VDR,DLV_VDR_MCL_KEY= @DLV_VDR_MCL_KEY,STK_REQ_FLG= @STK_REQ_FLG,STK_TRACK= @STK_TRACK,STK_VERIFIED= @STK_VERIFIED, SkipPrint0qty=@SkipPrint0qty WHERE PART_ID= @PART_ID";

                using (SqlConnection oConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand oCmd = new SqlCommand(query, oConn))
                    {
                        oConn.Open();
                        // PART_ID is bound before ParamsLoad runs, because ParamsLoad never adds
                        // it. Without it, the WHERE clause would have no value.
                        oCmd.Parameters.AddWithValue("PART_ID", xiPartID);
                        ParamsLoad(oCmd);
                        oCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether a group already has a part with exactly this DSC1. TOP 1 stops the search
        /// at the first match. If xsDsc1 is null, AddWithValue leaves the parameter without a
        /// value, and SqlClient rejects the command as a missing parameter.
        /// </summary>
        public bool Exists(string xsDsc1, int xiGroupID)
        {
            string query = "SELECT TOP 1 GRP_ID from CANNED_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID AND DSC1 = @DSC1";

            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(query, oConn))
                {
                    oCmd.Parameters.AddWithValue("DSC1", xsDsc1);
                    oCmd.Parameters.AddWithValue("GRP_ID", xiGroupID);
                    oConn.Open();
                    using (SqlDataReader dr = oCmd.ExecuteReader())
                    {
                        // HasRows is enough here, because only the presence of a row matters, not
                        // its contents.
                        if (dr.HasRows) return true;
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the row with the given PART_ID. An ID that matches nothing deletes nothing and
        /// raises no error. Other parts keep their PART_INDEX values, so any gap stays until
        /// shiftPartIndex renumbers the group.
        /// </summary>
        public void deletePart(int xiPartID)
        {
            string query = "DELETE FROM CANNED_WRKGRP_PARTS where PART_ID = @PART_ID";
            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(query, oConn))
                {
                    oConn.Open();
                    oCmd.Parameters.AddWithValue("PART_ID", xiPartID);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renumbers a group's PART_INDEX values to 0, 1, 2 and so on, in their current order. For
        /// example, rows (index 2, id 10), (5, 7) and (5, 9) become 0, 1 and 2. The PART_ID
        /// tie-break keeps equal indexes in a fixed order.
        /// </summary>
        public void shiftPartIndex(string xsWONUM, int xiGrpID)
        {
            DataTable dt;
            string query;
            int counter = 0;

            // This SELECT orders by PART_INDEX, like Load.
            query = "SELECT * FROM CANNED_WRKGRP_PARTS WHERE GRP_ID = @GRP_ID ORDER BY PART_INDEX, PART_ID";
            // All rows are read into the DataTable first. Each Update then opens its own second
            // connection while this one is still open.
            using (SqlConnection connection = new SqlConnection(msNewConn))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    connection.Open();
                    command.Parameters.AddWithValue("GRP_ID", xiGrpID);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {

                        dt = new DataTable();
                        adapter.Fill(dt);



                        for (int i = 0; i < dt.Rows.Count; i++)
                        {                            
                            // This replaces the held record with the current row. After the loop
                            // it holds the group's last part, or stays unchanged when the group
                            // has no rows.
                            Base_CANNED_WRKGRP_PARTS_Obj = new CANNED_WRKGRP_PARTS();
                            DataLoad(Base_CANNED_WRKGRP_PARTS_Obj, dt.Rows[i]);
                            PART_INDEX = counter;
                            counter++;
                            // Rows read from the table carry a non-zero PART_ID, so this takes
                            // Update's UPDATE path. All columns are rewritten, with only
                            // PART_INDEX changed.
                            Update("", 0, 0, PART_ID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This property and the ones after it read and write straight through to the held record.
        /// That record is what Save and Update persist.
        /// </summary>
        public int PART_INDEX { get { return Base_CANNED_WRKGRP_PARTS_Obj.PART_INDEX; } set { Base_CANNED_WRKGRP_PARTS_Obj.PART_INDEX = value; } }
        public int PART_ID { get { return Base_CANNED_WRKGRP_PARTS_Obj.PART_ID; } set { Base_CANNED_WRKGRP_PARTS_Obj.PART_ID = value; } }
        public int GRP_ID { get { return Base_CANNED_WRKGRP_PARTS_Obj.GRP_ID; } set { Base_CANNED_WRKGRP_PARTS_Obj.GRP_ID = value; } }
        public string MFR_NAME { get { return Base_CANNED_WRKGRP_PARTS_Obj.MFR_NAME; } set { Base_CANNED_WRKGRP_PARTS_Obj.MFR_NAME = value; } } 
        public string MFR_PREFIX { get { return Base_CANNED_WRKGRP_PARTS_Obj.MFR_PREFIX; } set { Base_CANNED_WRKGRP_PARTS_Obj.MFR_PREFIX = value; } } 
        public string ITM_NO { get { return Base_CANNED_WRKGRP_PARTS_Obj.ITM_NO; } set { Base_CANNED_WRKGRP_PARTS_Obj.ITM_NO = value; } } 
        public string ITM_NUM_VDR { get { return Base_CANNED_WRKGRP_PARTS_Obj.ITM_NUM_VDR; } set { Base_CANNED_WRKGRP_PARTS_Obj.ITM_NUM_VDR = value; } } 
        public string DEPT { get { return Base_CANNED_WRKGRP_PARTS_Obj.DEPT; } set { Base_CANNED_WRKGRP_PARTS_Obj.DEPT = value; } } 
        public string REC_TYPE { get { return Base_CANNED_WRKGRP_PARTS_Obj.REC_TYPE; } set { Base_CANNED_WRKGRP_PARTS_Obj.REC_TYPE = value; } } 
        public string DSC1 { get { return Base_CANNED_WRKGRP_PARTS_Obj.DSC1; } set { Base_CANNED_WRKGRP_PARTS_Obj.DSC1 = value; } } 
        public string DSC2 { get { return Base_CANNED_WRKGRP_PARTS_Obj.DSC2; } set { Base_CANNED_WRKGRP_PARTS_Obj.DSC2 = value; } }
        /// <summary>
        /// A null quantity reads as "0.00". Other values are formatted with the current culture. On
        /// set, Convert.ToDecimal turns a null string into 0, but an empty or non-numeric string
        /// throws FormatException.
        /// </summary>
        public string QTY
        {
            get 
            {
                if(Base_CANNED_WRKGRP_PARTS_Obj.QTY == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_PARTS_Obj.QTY);
                }                
            }
            set
            {
                Base_CANNED_WRKGRP_PARTS_Obj.QTY = Convert.ToDecimal(value);
            }
        }
        /// <summary>
        /// This uses the same null-to-"0.00" reading and Convert.ToDecimal writing as QTY. For
        /// example, "12.5" stores 12.5, which reads back through Convert.ToString as "12.5".
        /// </summary>
        public string RTL
        {
            get
            {
                if(Base_CANNED_WRKGRP_PARTS_Obj.RTL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_PARTS_Obj.RTL);
                }                
            }
            set
            {
                Base_CANNED_WRKGRP_PARTS_Obj.RTL = Convert.ToDecimal(value);
            }
        }
        /// <summary>
        /// This follows the same rules as RTL. A null reads as "0.00", and an empty string on set
        /// throws rather than storing 0.
        /// </summary>
        public string CST
        {
            get
            {
                if(Base_CANNED_WRKGRP_PARTS_Obj.CST == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_PARTS_Obj.CST);
                }
                
            }
            set
            {
                Base_CANNED_WRKGRP_PARTS_Obj.CST = Convert.ToDecimal(value);
            }
        }
        /// <summary>
        /// A null reads as 0, and the value is always shown with four decimals, so 1.5 becomes
        /// "1.5000". On set, a null or empty string stores 0. Other text goes to decimal.Parse,
        /// which throws on anything non-numeric.
        /// </summary>
        public string MAX_PRC_INC { get { return Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_INC.GetValueOrDefault().ToString("0.0000"); } set { if (string.IsNullOrEmpty(value)) Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_INC = 0; else Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_INC = decimal.Parse(value); } }
        public string MAX_PRC_TYP { get { return Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_TYP; } set { Base_CANNED_WRKGRP_PARTS_Obj.MAX_PRC_TYP = value; } } 
        /// <summary>
        /// This works like MAX_PRC_INC, but shows two decimals, so 3 reads as "3.00".
        /// </summary>
        public string MAX_QTY_INC { get { return Base_CANNED_WRKGRP_PARTS_Obj.MAX_QTY_INC.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_CANNED_WRKGRP_PARTS_Obj.MAX_QTY_INC = 0; else Base_CANNED_WRKGRP_PARTS_Obj.MAX_QTY_INC = decimal.Parse(value); } }
        public string DLV_FLG { get { return Base_CANNED_WRKGRP_PARTS_Obj.DLV_FLG; } set { Base_CANNED_WRKGRP_PARTS_Obj.DLV_FLG = value; } } 
        public string DLV_IVC { get { return Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC; } set { Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC = value; } } 
        public string DLV_IVC_DATE { get { return Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC_DATE; } set { Base_CANNED_WRKGRP_PARTS_Obj.DLV_IVC_DATE = value; } }
        /// <summary>
        /// This follows the same null-to-"0.00" and Convert.ToDecimal rules as QTY.
        /// </summary>
        public string DLV_QTY
        {
            get 
            {
                if(Base_CANNED_WRKGRP_PARTS_Obj.DLV_QTY == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_PARTS_Obj.DLV_QTY);
                }                
            }
            set
            {
                Base_CANNED_WRKGRP_PARTS_Obj.DLV_QTY = Convert.ToDecimal(value);
            }           
        }
        public string DLV_VDR { get { return Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR; } set { Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR = value; } } 
        public string DLV_VDR_MCL_KEY { get { return Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY; } set { Base_CANNED_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY = value; } } 
        public string STK_REQ_FLG { get { return Base_CANNED_WRKGRP_PARTS_Obj.STK_REQ_FLG; } set { Base_CANNED_WRKGRP_PARTS_Obj.STK_REQ_FLG = value; } } 
        public string STK_TRACK { get { return Base_CANNED_WRKGRP_PARTS_Obj.STK_TRACK; } set { Base_CANNED_WRKGRP_PARTS_Obj.STK_TRACK = value; } } 
        public string STK_VERIFIED { get { return Base_CANNED_WRKGRP_PARTS_Obj.STK_VERIFIED; } set { Base_CANNED_WRKGRP_PARTS_Obj.STK_VERIFIED = value; } } 

        /// <summary>
        /// A null stored flag reads as false, so COM callers always get a plain bool.
        /// </summary>
        public bool SkipPrint0qty { get { return Base_CANNED_WRKGRP_PARTS_Obj.SkipPrint0qty.GetValueOrDefault(); } set { Base_CANNED_WRKGRP_PARTS_Obj.SkipPrint0qty = value; } }
    }

}
