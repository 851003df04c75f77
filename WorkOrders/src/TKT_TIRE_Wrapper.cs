/*
 * Reads and writes TKT_TIRE rows, each holding a TREAD, BRAKE and PSI integer for ten position
 * codes such as LF or RR2I, plus work order number, record type and unit text.
 * TKT_TIRE_Wrapper_Initialize must run first to build msNewConn, and New, Clear or SetBaseObj must
 * then supply the held record before properties, Save or Update are used. Save inserts that record
 * and writes the new TIRE_BRAKES_ID back onto it, and Update rewrites a row by ID or falls back to
 * Save for ID 0. Load and getID query by work order into separate objects and leave the held
 * record untouched. ConvertBrakeToPSI, in contrast, reuses the held record as its working row for
 * every row of the table.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// The fixed Guid and ProgId keep COM registration stable. With ClassInterfaceType.None, COM
    /// clients reach members only through _TKT_TIRE_Wrapper.
    /// </summary>
    [Guid("D82E7DAC-D906-4B71-B196-7E6E91D2FB2E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TKT_TIRE_Wrapper")]
    public class TKT_TIRE_Wrapper : clsBaseDB, _TKT_TIRE_Wrapper
    {
        #region 
        /// <summary>
        /// Holds the single record that the properties, Save and Update work on. Every property
        /// throws a NullReferenceException until it is set.
        /// </summary>
        private TKT_TIRE Base_TKTTIRE_Obj;
        #endregion
        #region 

        /// <summary>
        /// Must be called before any database method. The data source is built as
        /// computer\instance, for example a computer SRV1 and instance SQLEXPRESS give
        /// SRV1\SQLEXPRESS.
        /// </summary>
        public void TKT_TIRE_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            this.msDataBase = xsDatabase;
            this.msServerInstance = xsServerInstance;
            this.msComputerName = xsCompName;

            // EF connectionstring
            this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + this.msDBuser + ";password=" + this.msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // ado.net connectionstring
            this.msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + this.msDBuser + ";Password=" + this.msDBpass + ";";
        }
        /// <summary>
        /// Keeps the caller's reference rather than a copy, so later edits the caller makes to that
        /// object change what Save and Update write.
        /// </summary>
        public void SetBaseObj(TKT_TIRE xoObj)
        {
            this.Base_TKTTIRE_Obj = xoObj;
        }
        /// <summary>
        /// Returns the held object itself, so edits made through it go straight into the record
        /// that the properties and Save use.
        /// </summary>
        public TKT_TIRE GetBaseObj()
        {
            return this.Base_TKTTIRE_Obj;
        }
        /// <summary>
        /// Same effect as New: the held record is replaced by an empty one.
        /// </summary>
        public void Clear()
        {
            this.Base_TKTTIRE_Obj = new TKT_TIRE();
        }
        /// <summary>
        /// Needed before the first property access when no record has been set, because the field
        /// starts out null.
        /// </summary>
        public void New()
        {
            this.Base_TKTTIRE_Obj = new TKT_TIRE();
        }
        /// <summary>
        /// Returns the TIRE_BRAKES_ID for a work order and record type, or -1 when no row matches.
        /// If several rows match, the ID of the last row returned wins, and no order is requested.
        /// </summary>
        public int getID(string xsWONUM, string xsRecType)
        {
            DataTable loOBdt;
            string sqlCmd;
            TKT_TIRE oTicketTire = null;


            // SELECT * is used because DataLoad reads every column, even though only
            // TIRE_BRAKES_ID is returned.
            sqlCmd = "SELECT * FROM TKT_TIRE WHERE WoNum = @WONUM AND REC_HISTYPE=@REC_HISTYPE";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.Parameters.AddWithValue("REC_HISTYPE", xsRecType);

                    using (SqlDataAdapter loadAdapter = new SqlDataAdapter(cmd))
                    {
                        loOBdt = new DataTable();
                        loadAdapter.Fill(loOBdt);

                        // Each row replaces oTicketTire with a fresh object, so after the loop
                        // only the last row read is kept.
                        for (int i = 0; i < loOBdt.Rows.Count; i++)
                        {
                            oTicketTire = new TKT_TIRE();
                            DataLoad(oTicketTire, loOBdt.Rows[i]);

                        }
                    }
                }
            }

            // oTicketTire stays null only when the query returned no rows.
            if (oTicketTire == null)
                return -1;
            else
                return oTicketTire.TIRE_BRAKES_ID;
        }
        /// <summary>
        /// Always inserts, ignoring any TIRE_BRAKES_ID already held and replacing it with the new
        /// identity. The column list and the VALUES list pair up by position, so the three RR2I
        /// columns at the end must keep matching places in both lists.
        /// </summary>
        public void Save()
        {
            string sqlCmd;


            // With ANSI_WARNINGS OFF, SQL Server truncates values that are too long for a column
            // instead of raising an error.
            sqlCmd = "SET ANSI_WARNINGS OFF;" +
              "INSERT INTO TKT_TIRE(" +
              "WONUM,REC_HISTYPE,VEH_ID,DATA_INIT_FLG,NUM_WHEELS,DATE_OF_EDIT," +
              "TREAD_UNIT,TREAD_LF,TREAD_RF,TREAD_LRO,TREAD_LRI,TREAD_RRI,TREAD_RRO,TREAD_LR2O,TREAD_LR2I,TREAD_RR2O," +
              "BRAKE_UNIT,BRAKE_LF,BRAKE_RF,BRAKE_LRO,BRAKE_LRI,BRAKE_RRI,BRAKE_RRO,BRAKE_LR2O,BRAKE_LR2I,BRAKE_RR2O," +
              "PSI_LF,PSI_RF,PSI_LRO,PSI_LRI,PSI_RRI,PSI_RRO,PSI_LR2O,PSI_LR2I,PSI_RR2O,TREAD_RR2I,BRAKE_RR2I,PSI_RR2I) " +
              "VALUES(" +
              "@WONUM,@REC_HISTYPE,@VEH_ID,@DATA_INIT_FLG,@NUM_WHEELS,@DATE_OF_EDIT," +
              "@TREAD_UNIT,@TREAD_LF,@TREAD_RF,@TREAD_LRO,@TREAD_LRI,@TREAD_RRI,@TREAD_RRO,@TREAD_LR2O,@TREAD_LR2I,@TREAD_RR2O," +
              "@BRAKE_UNIT,@BRAKE_LF,@BRAKE_RF,@BRAKE_LRO,@BRAKE_LRI,@BRAKE_RRI,@BRAKE_RRO,@BRAKE_LR2O,@BRAKE_LR2I,@BRAKE_RR2O," +
              "@PSI_LF,@PSI_RF,@PSI_LRO,@PSI_LRI,@PSI_RRI,@PSI_RRO,@PSI_LR2O,@PSI_LR2I,@PSI_RR2O,@TREAD_RR2I,@BRAKE_RR2I,@PSI_RR2I);"
              + "SET @TIRE_BRAKES_ID = SCOPE_IDENTITY(); ";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    
                    // out param
                    cmd.Parameters.AddWithValue("TIRE_BRAKES_ID", 0).Direction = ParameterDirection.Output;
                    // One round trip runs the INSERT and then the SET. SCOPE_IDENTITY returns the
                    // identity from this INSERT, not one made by a trigger in another scope.
                    cmd.ExecuteNonQuery();
                    // Written through the property onto the held record, so a following Update(w,
                    // t, TIRE_BRAKES_ID) rewrites this row instead of adding another. Example: a
                    // new row given identity 57 leaves TIRE_BRAKES_ID at 57.
                    TIRE_BRAKES_ID = dbValid<int>(cmd.Parameters["TIRE_BRAKES_ID"].Value);
                }
            }
        }
        /// <summary>
        /// Each parameter name here must match a placeholder in both the INSERT in Save and the
        /// UPDATE in Update. Adding a column means changing all three places.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Values are read from the model fields, not from the wrapper properties. A null
            // reading therefore reaches dbIsNull as null rather than as the -1 that the getters
            // return.
            xoCmd.Parameters.AddWithValue("WONUM",this.dbIsNull(this.Base_TKTTIRE_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("REC_HISTYPE",this.dbIsNull(this.Base_TKTTIRE_Obj.REC_HISTYPE));
            xoCmd.Parameters.AddWithValue("VEH_ID",this.dbIsNull(this.Base_TKTTIRE_Obj.VEH_ID));
            xoCmd.Parameters.AddWithValue("DATA_INIT_FLG",this.dbIsNull(this.Base_TKTTIRE_Obj.DATA_INIT_FLG));
            xoCmd.Parameters.AddWithValue("NUM_WHEELS",this.dbIsNull(this.Base_TKTTIRE_Obj.NUM_WHEELS));
            xoCmd.Parameters.AddWithValue("DATE_OF_EDIT",this.dbIsNull(this.Base_TKTTIRE_Obj.DATE_OF_EDIT));
            xoCmd.Parameters.AddWithValue("TREAD_UNIT",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_UNIT));
            xoCmd.Parameters.AddWithValue("TREAD_LF",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_LF));
            xoCmd.Parameters.AddWithValue("TREAD_RF",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_RF));
            xoCmd.Parameters.AddWithValue("TREAD_LRO",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_LRO));
            xoCmd.Parameters.AddWithValue("TREAD_LRI",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_LRI));
            xoCmd.Parameters.AddWithValue("TREAD_RRI",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_RRI));
            xoCmd.Parameters.AddWithValue("TREAD_RRO",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_RRO));
            xoCmd.Parameters.AddWithValue("TREAD_LR2O",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_LR2O));
            xoCmd.Parameters.AddWithValue("TREAD_LR2I",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_LR2I));
            xoCmd.Parameters.AddWithValue("TREAD_RR2O",this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_RR2O));
            xoCmd.Parameters.AddWithValue("BRAKE_UNIT",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_UNIT));
            xoCmd.Parameters.AddWithValue("BRAKE_LF",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_LF));
            xoCmd.Parameters.AddWithValue("BRAKE_RF",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_RF));
            xoCmd.Parameters.AddWithValue("BRAKE_LRO",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_LRO));
            xoCmd.Parameters.AddWithValue("BRAKE_LRI",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_LRI));
            xoCmd.Parameters.AddWithValue("BRAKE_RRI",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_RRI));
            xoCmd.Parameters.AddWithValue("BRAKE_RRO",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_RRO));
            xoCmd.Parameters.AddWithValue("BRAKE_LR2O",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_LR2O));
            xoCmd.Parameters.AddWithValue("BRAKE_LR2I",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_LR2I));
            xoCmd.Parameters.AddWithValue("BRAKE_RR2O",this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_RR2O));
            xoCmd.Parameters.AddWithValue("PSI_LF",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_LF));
            xoCmd.Parameters.AddWithValue("PSI_RF",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_RF));
            xoCmd.Parameters.AddWithValue("PSI_LRO",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_LRO));
            xoCmd.Parameters.AddWithValue("PSI_LRI",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_LRI));
            xoCmd.Parameters.AddWithValue("PSI_RRI",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_RRI));
            xoCmd.Parameters.AddWithValue("PSI_RRO",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_RRO));
            xoCmd.Parameters.AddWithValue("PSI_LR2O",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_LR2O));
            xoCmd.Parameters.AddWithValue("PSI_LR2I",this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_LR2I));
            // AddWithValue infers the SQL type from the .NET value passed in.
            xoCmd.Parameters.AddWithValue("PSI_RR2O", this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_RR2O));
            xoCmd.Parameters.AddWithValue("TREAD_RR2I", this.dbIsNull(this.Base_TKTTIRE_Obj.TREAD_RR2I));
            xoCmd.Parameters.AddWithValue("BRAKE_RR2I", this.dbIsNull(this.Base_TKTTIRE_Obj.BRAKE_RR2I));
            xoCmd.Parameters.AddWithValue("PSI_RR2I", this.dbIsNull(this.Base_TKTTIRE_Obj.PSI_RR2I));
        }
        /// <summary>
        /// Returns a TKT_TIRE array typed as object for COM callers. It is an empty array when the
        /// work order has no rows.
        /// </summary>
        public object Load(string xsWONUM)
        {
            DataTable loOBdt;

            // Only the work order filters this query, so rows of every record type for that work
            // order come back together.
            string sqlCmd = "SELECT * FROM TKT_TIRE WHERE WoNum = @WONUM";

            TKT_TIRE[] columns;
            TKT_TIRE column;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);

                    using (SqlDataAdapter loadAdapter = new SqlDataAdapter(cmd))
                    {
                        loOBdt = new DataTable();
                        loadAdapter.Fill(loOBdt);

                        columns = new TKT_TIRE[loOBdt.Rows.Count];

                        for (int i = 0; i < loOBdt.Rows.Count; i++)
                        {
                            column = new TKT_TIRE();
                            // Each row fills its own new object, so the array elements are
                            // independent of each other and of the held record.
                            DataLoad(column, loOBdt.Rows[i]);
                            columns[i] = column;

                        }
                    }
                }
            }

            return columns;
        }
        /// <summary>
        /// Column names must exist in the result set, because a missing column throws. The queries
        /// use SELECT * to get every column.
        /// </summary>
        private void DataLoad(TKT_TIRE tire, DataRow row)
        {
            // Assigns the model fields directly, bypassing the -1 mapping of the properties, so
            // nullable readings keep whatever dbValid returns.
            tire.TIRE_BRAKES_ID = dbValid<int>(row["TIRE_BRAKES_ID"]);
            tire.WONUM = dbValid<string>(row["WONUM"]);
            tire.REC_HISTYPE = dbValid<string>(row["REC_HISTYPE"]);
            tire.VEH_ID = dbValid<int>(row["VEH_ID"]);
            tire.DATA_INIT_FLG = dbValid<string>(row["DATA_INIT_FLG"]);
            tire.NUM_WHEELS = dbValid<int>(row["NUM_WHEELS"]);
            tire.DATE_OF_EDIT = dbValid<DateTime>(row["DATE_OF_EDIT"]);
            tire.TREAD_UNIT = dbValid<string>(row["TREAD_UNIT"]);
            tire.TREAD_LF = dbValid<int>(row["TREAD_LF"]);
            tire.TREAD_RF = dbValid<int>(row["TREAD_RF"]);
            tire.TREAD_LRO = dbValid<int>(row["TREAD_LRO"]);
            tire.TREAD_LRI = dbValid<int>(row["TREAD_LRI"]);
            tire.TREAD_RRI = dbValid<int>(row["TREAD_RRI"]);
            tire.TREAD_RRO = dbValid<int>(row["TREAD_RRO"]);
            tire.TREAD_LR2O = dbValid<int>(row["TREAD_LR2O"]);
            tire.TREAD_LR2I = dbValid<int>(row["TREAD_LR2I"]);
            tire.TREAD_RR2O = dbValid<int>(row["TREAD_RR2O"]);
            tire.BRAKE_UNIT = dbValid<string>(row["BRAKE_UNIT"]);
            tire.BRAKE_LF = dbValid<int>(row["BRAKE_LF"]);
            tire.BRAKE_RF = dbValid<int>(row["BRAKE_RF"]);
            tire.BRAKE_LRO = dbValid<int>(row["BRAKE_LRO"]);
            tire.BRAKE_LRI = dbValid<int>(row["BRAKE_LRI"]);
            tire.BRAKE_RRI = dbValid<int>(row["BRAKE_RRI"]);
            tire.BRAKE_RRO = dbValid<int>(row["BRAKE_RRO"]);
            tire.BRAKE_LR2O = dbValid<int>(row["BRAKE_LR2O"]);
            tire.BRAKE_LR2I = dbValid<int>(row["BRAKE_LR2I"]);
            tire.BRAKE_RR2O = dbValid<int>(row["BRAKE_RR2O"]);
            tire.PSI_LF = dbValid<int>(row["PSI_LF"]);
            tire.PSI_RF = dbValid<int>(row["PSI_RF"]);
            tire.PSI_LRO = dbValid<int>(row["PSI_LRO"]);
            tire.PSI_LRI = dbValid<int>(row["PSI_LRI"]);
            tire.PSI_RRI = dbValid<int>(row["PSI_RRI"]);
            tire.PSI_RRO = dbValid<int>(row["PSI_RRO"]);
            tire.PSI_LR2O = dbValid<int>(row["PSI_LR2O"]);
            tire.PSI_LR2I = dbValid<int>(row["PSI_LR2I"]);
            tire.PSI_RR2O = dbValid<int>(row["PSI_RR2O"]);
            tire.PSI_RR2I = dbValid<int>(row["PSI_RR2I"]);
            tire.TREAD_RR2I = dbValid<int>(row["TREAD_RR2I"]);
            tire.BRAKE_RR2I = dbValid<int>(row["BRAKE_RR2I"]);
        }
        /// <summary>
        /// Writes the held record to the row whose TIRE_BRAKES_ID equals xiTireID. Example: after
        /// Save set the ID to 57, Update(w, t, 57) rewrites row 57, and Update(w, t, 0) inserts a
        /// fresh row.
        /// </summary>
        public void Update(string xsWONUM, string xsRecType, int xiTireID)
        {
            string sqlCmd;

            // An ID of 0 means the row has no database record yet, so it is inserted instead and
            // the new ID is stored on the held object.
            if (xiTireID == 0)
            {
                // Save reads the held record, not the arguments. Returning here skips the UPDATE,
                // so the new row is not written twice.
                Save();
                return;
            }

            // Only TIRE_BRAKES_ID selects the row. Every other column is overwritten from the held
            // object, including WONUM and REC_HISTYPE.
            sqlCmd = "SET ANSI_WARNINGS OFF;" +
              "UPDATE TKT_TIRE SET WONUM=@WONUM,REC_HISTYPE=@REC_HISTYPE,VEH_ID=@VEH_ID,DATA_INIT_FLG=@DATA_INIT_FLG,NUM_WHEELS=@NUM_WHEELS," +
              "DATE_OF_EDIT=@DATE_OF_EDIT,TREAD_UNIT=@TREAD_UNIT,TREAD_LF=@TREAD_LF,TREAD_RF=@TREAD_RF,TREAD_LRO=@TREAD_LRO,TREAD_LRI=@TREAD_LRI," +
              "TREAD_RRI=@TREAD_RRI,TREAD_RRO=@TREAD_RRO,TREAD_LR2O=@TREAD_LR2O,TREAD_LR2I=@TREAD_LR2I,TREAD_RR2O=@TREAD_RR2O,BRAKE_UNIT=@BRAKE_UNIT,BRAKE_LF=@BRAKE_LF," +
              "BRAKE_RF=@BRAKE_RF,BRAKE_LRO=@BRAKE_LRO,BRAKE_LRI=@BRAKE_LRI,BRAKE_RRI=@BRAKE_RRI,BRAKE_RRO=@BRAKE_RRO,BRAKE_LR2O=@BRAKE_LR2O,BRAKE_LR2I=@BRAKE_LR2I," +
              "BRAKE_RR2O=@BRAKE_RR2O,PSI_LF=@PSI_LF,PSI_RF=@PSI_RF,PSI_LRO=@PSI_LRO,PSI_LRI=@PSI_LRI,PSI_RRI=@PSI_RRI,PSI_RRO=@PSI_RRO,PSI_LR2O=@PSI_LR2O," +
              "PSI_LR2I=@PSI_LR2I,PSI_RR2O=@PSI_RR2O, TREAD_RR2I=@TREAD_RR2I,BRAKE_RR2I=@BRAKE_RR2I,PSI_RR2I=@PSI_RR2I " +
              "WHERE TIRE_BRAKES_ID = @TIRE_BRAKES_ID ";
            
            // A new connection is opened for each call. When ConvertBrakeToPSI calls this in its
            // loop, the caller's connection stays open alongside it.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    // Added after ParamsLoad so that the WHERE parameter sits alongside the SET
                    // parameters. Parameter names, not their order, bind them to the SQL.
                    cmd.Parameters.AddWithValue("TIRE_BRAKES_ID", xiTireID);
                    // The affected-row count is discarded. An ID that matches no row changes
                    // nothing and raises no exception.
                    cmd.ExecuteNonQuery();
                }
            }
        }
		/// <summary>
		/// Moves every non-zero brake reading into the matching pressure field of the same wheel
		/// position and zeroes the brake reading, then writes each row back. The whole table is
		/// read into memory first, and each row is then written through Update on its own
		/// connection.
		/// </summary>
		public void ConvertBrakeToPSI() {
            // The whole table is loaded into the DataTable before the first Update runs. Rows
            // written back during the loop are therefore never read again by this pass.
            DataTable loOBdt;
            string sqlCmd;                        

            sqlCmd = "SELECT * FROM TKT_TIRE";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    // This connection is held open until every row has been written, and each
                    // Update opens another one from the same string.
                    conn.Open();

                    using (SqlDataAdapter loadAdapter = new SqlDataAdapter(cmd))
                    {
                        loOBdt = new DataTable();
                        loadAdapter.Fill(loOBdt);

                        for (int i = 0; i < loOBdt.Rows.Count; i++)
                        {
                            // Reset the held object before every row so that no field from the
                            // previous row carries over into this one.
                            Clear();
                            // Clear swaps in a new object, so when the method ends the wrapper
                            // holds the last converted row, and any record held before the call is
                            // no longer held. When the table is empty the held record is left as
                            // it was.
                            DataLoad(this.Base_TKTTIRE_Obj, loOBdt.Rows[i]);

                            // Only non-zero brake values are moved. Any existing pressure value at
                            // that position is overwritten. Once a brake reading has been zeroed
                            // it is left alone, so a second run moves nothing for that position.
                            if (Base_TKTTIRE_Obj.BRAKE_LF != 0)
                            {
                                // A null BRAKE_LF also reaches this block, because != between a
                                // null int? and 0 is true. PSI_LF then becomes null and BRAKE_LF
                                // becomes 0. Example: BRAKE_LF 35 and PSI_LF 80 end as PSI_LF 35
                                // and BRAKE_LF 0.
                                Base_TKTTIRE_Obj.PSI_LF = Base_TKTTIRE_Obj.BRAKE_LF;
                                Base_TKTTIRE_Obj.BRAKE_LF = 0;
                            }
                            // The positions are visited in a different order from the column
                            // lists. That does not matter, because each block reads and writes
                            // only its own pair of fields.
                            if (Base_TKTTIRE_Obj.BRAKE_LR2I != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_LR2I = Base_TKTTIRE_Obj.BRAKE_LR2I;
                                Base_TKTTIRE_Obj.BRAKE_LR2I = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_LR2O != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_LR2O = Base_TKTTIRE_Obj.BRAKE_LR2O;
                                Base_TKTTIRE_Obj.BRAKE_LR2O = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_LRI != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_LRI = Base_TKTTIRE_Obj.BRAKE_LRI;
                                Base_TKTTIRE_Obj.BRAKE_LRI = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_LRO != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_LRO = Base_TKTTIRE_Obj.BRAKE_LRO;
                                Base_TKTTIRE_Obj.BRAKE_LRO = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_RF != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_RF = Base_TKTTIRE_Obj.BRAKE_RF;
                                Base_TKTTIRE_Obj.BRAKE_RF = 0;
                            }
                            // BRAKE_RR2I and PSI_RR2I are handled here like the other positions,
                            // although they sit at the end of the INSERT and UPDATE column lists.
                            if (Base_TKTTIRE_Obj.BRAKE_RR2I != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_RR2I = Base_TKTTIRE_Obj.BRAKE_RR2I;
                                Base_TKTTIRE_Obj.BRAKE_RR2I = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_RR2O != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_RR2O = Base_TKTTIRE_Obj.BRAKE_RR2O;
                                Base_TKTTIRE_Obj.BRAKE_RR2O = 0;
                            }
                            if (Base_TKTTIRE_Obj.BRAKE_RRI != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_RRI = Base_TKTTIRE_Obj.BRAKE_RRI;
                                Base_TKTTIRE_Obj.BRAKE_RRI = 0;
                            }
                            // Together, the ten blocks cover every BRAKE position, so after a
                            // successful pass no stored BRAKE value is non-zero.
                            if (Base_TKTTIRE_Obj.BRAKE_RRO != 0)
                            {
                                Base_TKTTIRE_Obj.PSI_RRO = Base_TKTTIRE_Obj.BRAKE_RRO;
                                Base_TKTTIRE_Obj.BRAKE_RRO = 0;
                            }

                            // The edit date is stamped on every row, including rows where no value
                            // was moved.
                            Base_TKTTIRE_Obj.DATE_OF_EDIT = DateTime.Now;

                            // The row always carries its own stored ID here, so Update takes the
                            // UPDATE path. The WONUM and REC_HISTYPE arguments do not pick the
                            // row.
                            Update(Base_TKTTIRE_Obj.WONUM,Base_TKTTIRE_Obj.REC_HISTYPE,Base_TKTTIRE_Obj.TIRE_BRAKES_ID);
                        }
                    }
                }
            }

		}
		/// <summary>
		/// TOP 1 is enough because only the presence of a row matters, not how many rows there are.
		/// </summary>
		public bool Exists(string xsWONUM, string xsRecType)
        {
            // Uses the same WONUM and REC_HISTYPE filter as getID. Exists returning true means
            // getID will return an ID rather than -1.
            string sqlCmd = "SELECT TOP 1 WoNum from TKT_TIRE WHERE WoNum = @WONUM AND REC_HISTYPE = @REC_HISTYPE";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCmd, conn))
                {
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.Parameters.AddWithValue("REC_HISTYPE", xsRecType);
                    // Opening after adding the parameters works as well as before, because the
                    // command is only sent at ExecuteReader.
                    conn.Open();
                    using (SqlDataReader my_reader = cmd.ExecuteReader()) 
                    {
                        // Both using blocks close the reader and the connection whichever return
                        // is taken.
                        if (my_reader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }


        }

        #endregion
        #region Properties
        /// <summary>
        /// A plain int with no -1 mapping. Update inserts when passed 0 and otherwise updates by
        /// this value, and Save overwrites it with the new identity.
        /// </summary>
        public int TIRE_BRAKES_ID
        {
            get
            {
                return this.Base_TKTTIRE_Obj.TIRE_BRAKES_ID;
            }
            set
            {
                this.Base_TKTTIRE_Obj.TIRE_BRAKES_ID = value;
            }
        }
        /// <summary>
        /// Text passes through unchanged, so a null stays null here, unlike the numeric readings
        /// below. Load matches on this value alone.
        /// </summary>
        public string WONUM
        {
            get
            {
                return this.Base_TKTTIRE_Obj.WONUM;
            }
            set
            {
                this.Base_TKTTIRE_Obj.WONUM = value;
            }
        }
        /// <summary>
        /// Together with WONUM, this is what getID and Exists filter on. Update writes it back like
        /// any other column, so changing it and calling Update moves the row to another record
        /// type.
        /// </summary>
        public string REC_HISTYPE
        {
            get
            {
                return this.Base_TKTTIRE_Obj.REC_HISTYPE;
            }
            set
            {
                this.Base_TKTTIRE_Obj.REC_HISTYPE = value;
            }
        }
        /// <summary>
        /// Returned directly with no null mapping, unlike the readings below.
        /// </summary>
        public int VEH_ID
        {
            get
            {
                return this.Base_TKTTIRE_Obj.VEH_ID;
            }
            set
            {
                this.Base_TKTTIRE_Obj.VEH_ID = value;
            }
        }
        /// <summary>
        /// Stored and returned as text with no checks, and written by both Save and Update.
        /// </summary>
        public string DATA_INIT_FLG
        {
            get
            {
                return this.Base_TKTTIRE_Obj.DATA_INIT_FLG;
            }
            set
            {
                this.Base_TKTTIRE_Obj.DATA_INIT_FLG = value;
            }
        }
        /// <summary>
        /// In the properties below, a null database value is returned to callers as -1. The setter
        /// stores -1 as a real value, so writing back -1 does not restore null.
        /// </summary>
        public int NUM_WHEELS
        {
            get
            {
                if (Base_TKTTIRE_Obj.NUM_WHEELS == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.NUM_WHEELS.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.NUM_WHEELS = value;
            }
        }
        public DateTime DATE_OF_EDIT
        {
            get
            {
                // A null edit date is returned as 12/31/1899 rather than as a null value.
                if (Base_TKTTIRE_Obj.DATE_OF_EDIT == null)
                {
                    return new DateTime(1899, 12, 31);
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.DATE_OF_EDIT.Value;
                }
            }
            set
            {
                // ConvertBrakeToPSI sets the model field to DateTime.Now directly. This setter
                // does the same for callers, with any value.
                this.Base_TKTTIRE_Obj.DATE_OF_EDIT = value;
            }
        }
        public string TREAD_UNIT
        {
            get
            {
                return this.Base_TKTTIRE_Obj.TREAD_UNIT;
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_UNIT = value;
            }
        }
        /// <summary>
        /// Example: a row whose TREAD_LF is NULL reads as -1, and a stored 6 reads as 6.
        /// ConvertBrakeToPSI never changes any TREAD value.
        /// </summary>
        public int TREAD_LF
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_LF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_LF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_LF = value;
            }
        }
        public int TREAD_RF
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_RF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_RF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_RF = value;
            }
        }
        public int TREAD_LRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_LRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_LRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_LRO = value;
            }
        }
        public int TREAD_LRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_LRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_LRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_LRI = value;
            }
        }
        public int TREAD_RRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_RRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_RRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_RRI = value;
            }
        }
        public int TREAD_RRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_RRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_RRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_RRO = value;
            }
        }
        public int TREAD_LR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_LR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_LR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_LR2O = value;
            }
        }
        public int TREAD_LR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_LR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_LR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_LR2I = value;
            }
        }
        /// <summary>
        /// The LR2 and RR2 position codes follow the same -1 mapping as the other positions.
        /// </summary>
        public int TREAD_RR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_RR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_RR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_RR2O = value;
            }
        }

        /// <summary>
        /// TREAD_RR2I sits apart from the other TREAD columns in Save's INSERT list, next to
        /// BRAKE_RR2I and PSI_RR2I at its end. The parameter is bound by name, so only the column
        /// list and the VALUES list must stay in step.
        /// </summary>
        public int TREAD_RR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.TREAD_RR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.TREAD_RR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.TREAD_RR2I = value;
            }
        }
        /// <summary>
        /// ConvertBrakeToPSI moves brake numbers into PSI fields but leaves BRAKE_UNIT unchanged.
        /// </summary>
        public string BRAKE_UNIT
        {
            get
            {
                return this.Base_TKTTIRE_Obj.BRAKE_UNIT;
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_UNIT = value;
            }
        }
        /// <summary>
        /// After ConvertBrakeToPSI, every BRAKE position reads 0 rather than -1, because null
        /// values are moved and zeroed too.
        /// </summary>
        public int BRAKE_LF
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_LF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_LF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_LF = value;
            }
        }

        public int BRAKE_RF
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_RF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_RF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_RF = value;
            }
        }
        public int BRAKE_LRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_LRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_LRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_LRO = value;
            }
        }
        public int BRAKE_LRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_LRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_LRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_LRI = value;
            }
        }
        public int BRAKE_RRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_RRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_RRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_RRI = value;
            }
        }
        public int BRAKE_RRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_RRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_RRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_RRO = value;
            }
        }
        public int BRAKE_LR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_LR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_LR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_LR2O = value;
            }
        }
        public int BRAKE_LR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_LR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_LR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_LR2I = value;
            }
        }
        public int BRAKE_RR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_RR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_RR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_RR2O = value;
            }
        }

        /// <summary>
        /// ConvertBrakeToPSI moves this value into PSI_RR2I, as it moves each BRAKE position into
        /// the PSI field with the same code.
        /// </summary>
        public int BRAKE_RR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.BRAKE_RR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.BRAKE_RR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.BRAKE_RR2I = value;
            }
        }
        /// <summary>
        /// Overwritten by ConvertBrakeToPSI whenever BRAKE_LF is non-zero or null. A null brake
        /// leaves this field null, so it then reads -1.
        /// </summary>
        public int PSI_LF
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_LF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_LF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_LF = value;
            }
        }
        public int PSI_RF
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_RF == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_RF.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_RF = value;
            }
        }
        public int PSI_LRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_LRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_LRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_LRO = value;
            }
        }
        public int PSI_LRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_LRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_LRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_LRI = value;
            }
        }
        public int PSI_RRI
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_RRI == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_RRI.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_RRI = value;
            }
        }
        public int PSI_RRO
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_RRO == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_RRO.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_RRO = value;
            }
        }
        public int PSI_LR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_LR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_LR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_LR2O = value;
            }
        }
        public int PSI_LR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_LR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_LR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_LR2I = value;
            }
        }
        public int PSI_RR2O
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_RR2O == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_RR2O.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_RR2O = value;
            }
        }

        /// <summary>
        /// Example of the -1 mapping: a null PSI_RR2I reads as -1. Setting -1 and calling Update
        /// then stores -1 in the column, and the getter returns the same -1 as before.
        /// </summary>
        public int PSI_RR2I
        {
            get
            {
                if (Base_TKTTIRE_Obj.PSI_RR2I == null)
                {
                    return -1;
                }
                else
                {
                    return this.Base_TKTTIRE_Obj.PSI_RR2I.Value;
                }
            }
            set
            {
                this.Base_TKTTIRE_Obj.PSI_RR2I = value;
            }
        }
#endregion
    }
}
