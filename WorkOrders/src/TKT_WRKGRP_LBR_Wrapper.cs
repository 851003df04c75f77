/*
 * Reads and writes labor lines in the TKT_WRKGRP_LBR table through plain ADO.NET commands against
 * SQL Server, and is exposed to COM through the _TKT_WRKGRP_LBR_Wrapper interface. The wrapper
 * holds one TKT_WRKGRP_LBR object. Its string and number properties read and write that object,
 * and Save and Update send its values to the database through ParamsLoad. The initialize method
 * must run first, because every query opens a connection from the string it builds. New, Clear or
 * SetBaseObj must supply the held object before any property is used. Load builds separate objects
 * and leaves the held object alone, while shiftLbrIndex loads each row into the held object in
 * turn.
 */
namespace WorkOrders
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    #endregion

    /// <summary> This wrapper encapsulates TKT_WRKGRP_LBR. </summary>
    [Guid("F249B068-BFFD-4E11-A0ED-8DFAE83A74DD"), ProgId("WorkOrders.TKT_WRKGRP_LBR_Wrapper"),
     ClassInterface(ClassInterfaceType.None)]
    public class TKT_WRKGRP_LBR_Wrapper : clsBaseDB, _TKT_WRKGRP_LBR_Wrapper
    {
        #region Private Member Variables

        /// <summary>
        /// The record that the properties, Save, Update and ParamsLoad all act on. It stays null
        /// until New, Clear or SetBaseObj assigns it, so touching any property before then throws a
        /// NullReferenceException. shiftLbrIndex replaces it once per row.
        /// </summary>
        private TKT_WRKGRP_LBR Base_TKT_WRKGRP_LBR_Obj;

        #endregion

        #region InterFace functionality

        /// <summary> This procedure initializes the class. </summary>
        public void TKT_WRKGRP_LBR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            //entity
            this.msDataBase = xsDatabase;
            // msDBuser and msDBpass are not set here; both connection strings read them from the
            // inherited base class state.
            this.msServerInstance = xsServerInstance;
            this.msComputerName = xsCompName;
            // Entity Framework style string: it names the model metadata resources and wraps the
            // SqlClient settings in a provider connection string. Nothing in this file reads it.
            this.msConnectionStr =
                "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
                + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase
                +
                ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // Plain SqlClient string used by every query in this file. It targets the computer and
            // server instance together, for example a computer named HOST and an instance named
            // SQL give HOST\SQL.
            this.msNewConn = "Data Source=" + this.msComputerName + "\\" + this.msServerInstance + ";Initial Catalog=" +
                             this.msDataBase + ";User id=" + this.msDBuser + ";Password=" + this.msDBpass + ";";
        }

        /// <summary>This function sets the baseclass</summary>
        public void SetBaseObj(TKT_WRKGRP_LBR xoObj)
        {
            // From here on, the properties, Save and Update act on the object passed in.
            this.Base_TKT_WRKGRP_LBR_Obj = xoObj;
        }

        /// <summary>This function returns the baseclass</summary>
        public TKT_WRKGRP_LBR GetBaseObj()
        {
            // Returns the held record itself, so changes made through it are what the next Save or
            // Update writes.
            return this.Base_TKT_WRKGRP_LBR_Obj;
        }

        /// <summary>This function clears the instance for new use by client</summary>
        public void Clear()
        {
            // Gives a fresh record for the next entry. New below does the same.
            this.Base_TKT_WRKGRP_LBR_Obj = new TKT_WRKGRP_LBR();
        }
        public void New()
        {
            this.Base_TKT_WRKGRP_LBR_Obj = new TKT_WRKGRP_LBR();
        }

        /// <summary>
        /// Inserts the held record as a new row, then writes the database-assigned identity back
        /// into its LBR_ID.
        /// </summary>
        public void Save()
        {
              // With ANSI_WARNINGS OFF, SQL Server truncates strings that are too long for their
              // columns instead of failing the insert. SCOPE_IDENTITY returns the identity created
              // by this INSERT, not one created by a trigger.
              string sql = "SET ANSI_WARNINGS OFF;"
                + "INSERT INTO TKT_WRKGRP_LBR(WONUM,GRP_ID,LBR_INDEX,EQUIPMENT_TYPE,HRS_WORKED,INIT_HRS_FLG,OPERATION_CODE,PACKET_NAME,SKILL_LEVEL,NOTE,STATUS,SYMPTOM,BILLED,CST,RTL,DSC_FLG,DSC_TXT,HRS,MCH,REC_TYPE,MotorOperationID)"
                + " VALUES(@WONUM,@GRP_ID,@LBR_INDEX,@EQUIPMENT_TYPE,@HRS_WORKED,@INIT_HRS_FLG,@OPERATION_CODE,@PACKET_NAME,@SKILL_LEVEL,@NOTE,@STATUS,@SYMPTOM,@BILLED,@CST,@RTL,@DSC_FLG,@DSC_TXT,@HRS,@MCH,@REC_TYPE,@MotorOperationID); "
                + "SET @LBR_ID = SCOPE_IDENTITY(); ";

            using (SqlConnection oConnection = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(sql, oConnection))
                {
                    oConnection.Open();
                    this.ParamsLoad(oCmd);
                    // Output parameter that receives the new identity. Its 0 value is only a
                    // placeholder until the batch runs.
                    oCmd.Parameters.AddWithValue("LBR_ID", 0).Direction = ParameterDirection.Output;

                    oCmd.ExecuteNonQuery();
                    // Goes through the LBR_ID property, so the held object knows its key
                    // afterwards and a later Update on it changes this row instead of inserting
                    // again.
                    this.LBR_ID = this.dbValid<int>(oCmd.Parameters["LBR_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Adds one parameter per column, taken from the held record and passed through dbIsNull.
        /// LBR_ID is not among them: Save adds it as an output parameter and Update as the key, so
        /// callers must add that one themselves.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WONUM", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("GRP_ID", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.GRP_ID));
            xoCmd.Parameters.AddWithValue("LBR_INDEX", this.dbIsNull( this.Base_TKT_WRKGRP_LBR_Obj.LBR_INDEX));
            xoCmd.Parameters.AddWithValue("EQUIPMENT_TYPE", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.EQUIPMENT_TYPE));
            xoCmd.Parameters.AddWithValue("HRS_WORKED", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.HRS_WORKED));
            xoCmd.Parameters.AddWithValue("INIT_HRS_FLG", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.INIT_HRS_FLG));
            xoCmd.Parameters.AddWithValue("OPERATION_CODE", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.OPERATION_CODE));
            xoCmd.Parameters.AddWithValue("PACKET_NAME", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.PACKET_NAME));
            xoCmd.Parameters.AddWithValue("SKILL_LEVEL", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.SKILL_LEVEL));
            xoCmd.Parameters.AddWithValue("NOTE", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.NOTE));
            xoCmd.Parameters.AddWithValue("STATUS", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.STATUS));
            xoCmd.Parameters.AddWithValue("SYMPTOM", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.SYMPTOM));
            xoCmd.Parameters.AddWithValue("BILLED", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.BILLED));
            xoCmd.Parameters.AddWithValue("CST", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.CST));
            xoCmd.Parameters.AddWithValue("RTL", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.RTL));
            xoCmd.Parameters.AddWithValue("DSC_FLG", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.DSC_FLG));
            xoCmd.Parameters.AddWithValue("DSC_TXT", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.DSC_TXT));
            xoCmd.Parameters.AddWithValue("HRS", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.HRS));
            xoCmd.Parameters.AddWithValue("MCH", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.MCH));
            xoCmd.Parameters.AddWithValue("REC_TYPE", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.REC_TYPE));
            xoCmd.Parameters.AddWithValue("MotorOperationID", this.dbIsNull(this.Base_TKT_WRKGRP_LBR_Obj.MotorOperationID));
       
        }

        /// <summary>
        /// Returns every labor line of one group as a TKT_WRKGRP_LBR array, boxed as object, in
        /// ascending LBR_INDEX order. A group with no rows gives an array of length zero.
        /// </summary>
        public object Load(int xiGrpId)
        {
             string sql = "SELECT * FROM TKT_WRKGRP_LBR WHERE GRP_ID = @GRP_ID ORDER BY LBR_INDEX";

             using (SqlConnection oConn = new SqlConnection(this.msNewConn))
             {
                 using (SqlCommand oCmd = new SqlCommand(sql, oConn))
                 {
                     oConn.Open();
                     oCmd.Parameters.AddWithValue("GRP_ID", xiGrpId);
                     using (SqlDataAdapter oAdapt = new SqlDataAdapter(oCmd))
                     {
                         DataTable dt = new DataTable();
                         oAdapt.Fill(dt);

                         TKT_WRKGRP_LBR lbr = new TKT_WRKGRP_LBR();
                         // The array is sized to the row count, so each slot gets exactly one
                         // newly built record.
                         TKT_WRKGRP_LBR[] lbrs = new TKT_WRKGRP_LBR[dt.Rows.Count];
                         for (int i = 0; i < dt.Rows.Count; i++)
                         {
                             // A new instance per row keeps the array elements independent of each
                             // other and of the held record.
                             lbr = new TKT_WRKGRP_LBR();
                             this.DataLoad(lbr, dt.Rows[i]);
                             lbrs[i] = lbr;
                         }

                         return lbrs;
                     }
                 }
             }
        }

        /// <summary>
        /// Copies each column of a result row into the record, converting through dbValid. The row
        /// must contain every named column, or the indexer throws; SELECT * in Load and
        /// shiftLbrIndex provides them.
        /// </summary>
        private void DataLoad(TKT_WRKGRP_LBR lbr, DataRow row)
        {
            lbr.LBR_ID = this.dbValid<int>(row["LBR_ID"]);
            lbr.WONUM = this.dbValid<string>(row["WONUM"]);
            lbr.GRP_ID = this.dbValid<int>(row["GRP_ID"]);
            lbr.LBR_INDEX = this.dbValid<int>(row["LBR_INDEX"]);
            lbr.EQUIPMENT_TYPE = this.dbValid<string>(row["EQUIPMENT_TYPE"]);
            lbr.HRS_WORKED =this.dbValid<decimal>(row["HRS_WORKED"]);
            lbr.INIT_HRS_FLG = this.dbValid<string>(row["INIT_HRS_FLG"]);
            lbr.OPERATION_CODE = this.dbValid<string>(row["OPERATION_CODE"]);
            lbr.PACKET_NAME = this.dbValid<string>(row["PACKET_NAME"]);
            lbr.SKILL_LEVEL = this.dbValid<string>(row["SKILL_LEVEL"]);
            lbr.NOTE = this.dbValid<string>(row["NOTE"]);
            lbr.STATUS = this.dbValid<string>(row["STATUS"]);
            lbr.SYMPTOM = this.dbValid<string>(row["SYMPTOM"]);
            lbr.BILLED = this.dbValid<decimal>(row["BILLED"]);
            lbr.CST = this.dbValid<decimal>(row["CST"]);
            lbr.RTL = this.dbValid<decimal>(row["RTL"]);
            lbr.DSC_FLG = this.dbValid<string>(row["DSC_FLG"]);
            lbr.DSC_TXT = this.dbValid<string>(row["DSC_TXT"]);
            lbr.HRS = this.dbValid<decimal>(row["HRS"]);
            lbr.MCH = this.dbValid<string>(row["MCH"]);
            lbr.REC_TYPE = this.dbValid<string>(row["REC_TYPE"]);
            lbr.MotorOperationID = this.dbValid<string>(row["MotorOperationID"]);
        }

        /// <summary>
        /// Writes the held record over the row whose LBR_ID is xiLBR_ID. Every column value comes
        /// from the held record through ParamsLoad.
        /// </summary>
        public void Update(string xsWONUM, int xiGroupID, int xiLbrIndex,int xiLBR_ID)
        {
            // A key of 0 means the record has never been stored, so it is inserted instead. Save
            // then fills in the new LBR_ID.
            if (xiLBR_ID == 0)
            {
                this.Save();
                return;
            }
            string sql = "SET ANSI_WARNINGS OFF;"
                + "UPDATE TKT_WRKGRP_LBR SET WONUM = @WONUM,GRP_ID = @GRP_ID,LBR_INDEX = @LBR_INDEX,EQUIPMENT_TYPE = @EQUIPMENT_TYPE,HRS_WORKED = @HRS_WORKED,INIT_HRS_FLG = @INIT_HRS_FLG,OPERATION_CODE = @OPERATION_CODE,PACKET_NAME = @PACKET_NAME,SKILL_LEVEL = @SKILL_LEVEL,NOTE = @NOTE,STATUS = @STATUS,SYMPTOM = @SYMPTOM,BILLED = @BILLED,CST = @CST,RTL = @RTL,DSC_FLG = @DSC_FLG,DSC_TXT = @DSC_TXT,HRS = @HRS,MCH = @MCH,REC_TYPE = @REC_TYPE, MotorOperationID = @MotorOperationID WHERE LBR_ID= @LBR_ID";

            using (SqlConnection oConnection = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(sql, oConnection))
                {
                    oConnection.Open();
                    // LBR_ID is added here because ParamsLoad leaves it out. It matches the
                    // @LBR_ID in the WHERE clause.
                    oCmd.Parameters.AddWithValue("LBR_ID", xiLBR_ID);
                    this.ParamsLoad(oCmd);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one labor line has this work order number, group and index
        /// together. TOP 1 stops the scan at the first match.
        /// </summary>
        public bool Exists(string xsWONUM,int xiGroupID,int xiLbrIndex)
        {

            string sql = "SELECT TOP 1 WoNum from TKT_WRKGRP_LBR WHERE GRP_ID = @GRP_ID AND WONUM = @WONUM AND LBR_INDEX = @LBR_INDEX";

            using (SqlConnection oCon = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(sql, oCon))
                {
                    oCmd.Parameters.AddWithValue("GRP_ID", xiGroupID);
                    oCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    oCmd.Parameters.AddWithValue("LBR_INDEX", xiLbrIndex);
                    oCon.Open();
                    using (SqlDataReader dr = oCmd.ExecuteReader())
                    {
                        // HasRows is true only if the query returned a row, so no match gives
                        // false.
                        if (dr.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }

        }
        /// <summary>
        /// Removes one labor line by its key. An unknown key deletes nothing and raises no error.
        /// The remaining lines keep their indexes until shiftLbrIndex renumbers them.
        /// </summary>
        public void deleteLabor(int xiLbrID)
        {
            string sql = "DELETE FROM TKT_WRKGRP_LBR where LBR_ID = @LBR_ID";

            using (SqlConnection con = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(sql, con))
                {
                    con.Open();
                    oCmd.Parameters.AddWithValue("LBR_ID", xiLbrID);
                    oCmd.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Renumbers one group's LBR_INDEX values to a gap-free run starting at 0. For example,
        /// after the line at index 1 of 0, 1 and 2 is deleted, the lines at 0 and 2 become 0 and 1.
        /// </summary>
        public void shiftLbrIndex(string xsWONUM, int xiGrpID)
        {
            DataTable dt;
            string sql;
            int idx = 0;
            // The rows are read ordered by LBR_INDEX, so each line keeps its place relative to the
            // others; Load sorts by LBR_INDEX and would show the renumbered order. For example,
            // three rows come back as 0, 1 and 2 whatever their old indexes were.
            sql = "SELECT * FROM TKT_WRKGRP_LBR WHERE GRP_ID = @GRP_ID ORDER BY LBR_INDEX, LBR_ID";
            using (SqlConnection oConn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(sql, oConn))
                {
                    oConn.Open();
                    oCmd.Parameters.AddWithValue("GRP_ID", xiGrpID);
                    using (SqlDataAdapter oAdapt = new SqlDataAdapter(oCmd))
                    {
                        dt = new DataTable();
                        oAdapt.Fill(dt);

                        // Each row is written back by Update on its own connection, one UPDATE per
                        // row, while this connection stays open. The held record ends up as the
                        // group's last row, or stays unchanged if the group has no rows.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            this.Base_TKT_WRKGRP_LBR_Obj = new TKT_WRKGRP_LBR();

                           
                            this.DataLoad(this.Base_TKT_WRKGRP_LBR_Obj, dt.Rows[i]);
                            // Only the index is changed. Every other column is written back with
                            // the value just read for that row.
                            this.LBR_INDEX = idx; 
                            idx++;
                            
                            // The row's own LBR_ID comes from the database, so it picks the UPDATE
                            // branch.
                            this.Update("",0,0,this.LBR_ID);
                            
                        }
                    }
                }
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// All properties below pass through to the held record. The numeric columns HRS_WORKED,
        /// BILLED, CST, RTL and HRS are exposed as strings and converted both ways.
        /// </summary>
        public int LBR_INDEX
        {
            get
            {
                return this.Base_TKT_WRKGRP_LBR_Obj.LBR_INDEX;
            }
            set
            {
                this.Base_TKT_WRKGRP_LBR_Obj.LBR_INDEX = value;
            }
        }
        public int LBR_ID
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.LBR_ID; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.LBR_ID = value; }
        }
        public string WONUM
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.WONUM; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.WONUM = value; } //string
        }
        public int GRP_ID
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.GRP_ID; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.GRP_ID = value; }
        }
        public string EQUIPMENT_TYPE
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.EQUIPMENT_TYPE; } 
            set { this.Base_TKT_WRKGRP_LBR_Obj.EQUIPMENT_TYPE = value; } //string
        }  
        /// <summary>
        /// Reads "0" when the stored value is null. A null or empty string stores 0, and any other
        /// string goes through decimal.Parse, which uses the current culture and throws
        /// FormatException on text it cannot read.
        /// </summary>
        public string HRS_WORKED
        {
            get {
                if (this.Base_TKT_WRKGRP_LBR_Obj.HRS_WORKED.HasValue)
                    return this.Base_TKT_WRKGRP_LBR_Obj.HRS_WORKED.ToString();
                else
                    return "0";
             }
            set {
                if (string.IsNullOrEmpty(value))
                    Base_TKT_WRKGRP_LBR_Obj.HRS_WORKED = 0;
                else
                    Base_TKT_WRKGRP_LBR_Obj.HRS_WORKED = decimal.Parse(value);
            } 
        }
        public string INIT_HRS_FLG
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.INIT_HRS_FLG; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.INIT_HRS_FLG = value; } 
        }         
        public string OPERATION_CODE
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.OPERATION_CODE; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.OPERATION_CODE = value; } //string
        }       
        public string PACKET_NAME
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.PACKET_NAME; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.PACKET_NAME = value; } //string
        }
        public string SKILL_LEVEL
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.SKILL_LEVEL; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.SKILL_LEVEL = value; } //string
        }
        public string NOTE
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.NOTE; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.NOTE = value; } //string
        }      
        public string STATUS
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.STATUS; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.STATUS = value; } //string
        }    
        public string SYMPTOM
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.SYMPTOM; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.SYMPTOM = value; } 
        }      
        /// <summary>
        /// Reads "0.00" when the stored value is null; otherwise the value is formatted as stored,
        /// so 12.5 reads as "12.5". Convert.ToDecimal maps a null string to 0 but throws
        /// FormatException on an empty one. CST, RTL and HRS follow the same rules.
        /// </summary>
        public string BILLED
        {
            get {
                if (Base_TKT_WRKGRP_LBR_Obj.BILLED == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_LBR_Obj.BILLED);
                }
            }
            set { this.Base_TKT_WRKGRP_LBR_Obj.BILLED = Convert.ToDecimal(value); }
        }       
        public string CST
        {
            get {
                if (Base_TKT_WRKGRP_LBR_Obj.CST == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_LBR_Obj.CST);
                }
            }
            set { this.Base_TKT_WRKGRP_LBR_Obj.CST = Convert.ToDecimal(value); }
        }    
        public string RTL
        {
            get {
                if (Base_TKT_WRKGRP_LBR_Obj.RTL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_LBR_Obj.RTL);
                }
            }
            set { this.Base_TKT_WRKGRP_LBR_Obj.RTL = Convert.ToDecimal(value); }
        }  
        public string DSC_FLG
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.DSC_FLG; } 
            set { this.Base_TKT_WRKGRP_LBR_Obj.DSC_FLG = value; } 
        }       
        public string DSC_TXT
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.DSC_TXT; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.DSC_TXT = value; } 
        }
        /// <summary>
        /// Also used as an input to Save and Update. Assigning an empty string here throws, unlike
        /// HRS_WORKED, which turns it into 0.
        /// </summary>
        public string HRS
        {
            get {
                if (Base_TKT_WRKGRP_LBR_Obj.HRS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_WRKGRP_LBR_Obj.HRS);
                }
            }
            set { this.Base_TKT_WRKGRP_LBR_Obj.HRS = Convert.ToDecimal(value); }
        }         
        public string MCH
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.MCH; } 
            set { this.Base_TKT_WRKGRP_LBR_Obj.MCH = value; } //string
        }     
        public string REC_TYPE
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.REC_TYPE; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.REC_TYPE = value; } //string
        }

        /// <summary>
        /// Stored and sent as a string, even though DataLoad and ParamsLoad treat it like every
        /// other text column.
        /// </summary>
        public string MotorOperationID
        {
            get { return this.Base_TKT_WRKGRP_LBR_Obj.MotorOperationID; }
            set { this.Base_TKT_WRKGRP_LBR_Obj.MotorOperationID = value; } 
        }      

        #endregion
    }
}
