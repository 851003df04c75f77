/*
 * Maps rows of the CANNED_WRKGRP_LBR table to and from one in-memory CANNED_WRKGRP_LBR object, and
 * exposes that object to COM clients as flat properties. Callers must first call
 * CANNED_WRKGRP_LBR_Wrapper_Initialize to build the connection string, then New, Clear or
 * SetBaseObj to supply the held object, before reading properties or calling Save or Update. Save
 * and Update read every column value from the held object through ParamsLoad. Load and DataLoad
 * map query rows back into objects. shiftLbrIndex loads each row of a group into the held object
 * in turn and writes it back through Update with a renumbered index.
 */
namespace WorkOrders 
{ 
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
	/// <summary>
	/// COM clients can create this class by the ProgId below, and the class is exposed only through
	/// the explicit _CANNED_WRKGRP_LBR_Wrapper interface, since ClassInterfaceType.None generates
	/// no automatic class interface.
	/// </summary>
	[Guid("F6C54396-6C73-40D8-8F39-718765B2EDD6")]
	[ProgId("WorkOrders.CANNED_WRKGRP_LBR_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CANNED_WRKGRP_LBR_Wrapper : clsBaseDB, _CANNED_WRKGRP_LBR_Wrapper
	{
		#region Var Decs
		/// <summary>
		/// The single record that every property reads and writes and that Save and Update persist.
		/// It is null until New, Clear or SetBaseObj runs, so property access before then throws.
		/// shiftLbrIndex replaces it with each row it processes.
		/// </summary>
		private WorkOrders.CANNED_WRKGRP_LBR Base_CANNED_WRKGRP_LBR_Obj;
		#endregion

		#region Public Methods

		/// <summary>
		/// Must run before any database method, because every query here opens its connection from
		/// msNewConn. For example, computer "PC1" and instance "SQLEXPRESS" give the data source
		/// "PC1\SQLEXPRESS". The user and password come from the base class fields msDBuser and
		/// msDBpass.
		/// </summary>
		public void CANNED_WRKGRP_LBR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
		{ 
			msDataBase = xsDatabase;
			msServerInstance = xsServerInstance;
			msComputerName = xsCompName;

			// Entity Framework form of the connection, using the WorkOrdersModel metadata
			// resources. None of the methods shown here use it.
			this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            
            // Plain ADO.NET connection string used by every SqlConnection in this class.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";"; 		
		}

		/// <summary>
		/// Stores the caller's object reference, so later property sets and Save or Update calls
		/// act on that same instance.
		/// </summary>
		public void SetBaseObj(WorkOrders.CANNED_WRKGRP_LBR xoObj)
		{
			Base_CANNED_WRKGRP_LBR_Obj = xoObj;
		}

		public WorkOrders.CANNED_WRKGRP_LBR GetBaseObj()
		{
			return Base_CANNED_WRKGRP_LBR_Obj;
		}

		/// <summary>
		/// Behaves exactly like New: the held record is replaced by an empty one, and nothing is
		/// deleted from the database.
		/// </summary>
		public void Clear()
		{
			Base_CANNED_WRKGRP_LBR_Obj = new WorkOrders.CANNED_WRKGRP_LBR();
		}

		public void New()
		{
			Base_CANNED_WRKGRP_LBR_Obj = new WorkOrders.CANNED_WRKGRP_LBR();
		}

		/// <summary>
		/// Inserts the held record as a new row and writes the generated key back into the held
		/// object's LBR_ID, so a following Update call targets that row. With ANSI_WARNINGS OFF,
		/// SQL Server silently truncates over-long strings instead of failing the insert.
		/// </summary>
		public void Save()
		{
			string lsSQL = "SET ANSI_WARNINGS OFF;INSERT INTO CANNED_WRKGRP_LBR(GRP_ID,LBR_INDEX,EQUIPMENT_TYPE,HRS_WORKED,INIT_HRS_FLG,OPERATION_CODE,PACKET_NAME,SKILL_LEVEL,NOTE,STATUS,SYMPTOM,BILLED,CST,RTL,DSC_FLG,DSC_TXT,HRS,MCH,REC_TYPE) VALUES(@GRP_ID,@LBR_INDEX,@EQUIPMENT_TYPE,@HRS_WORKED,@INIT_HRS_FLG,@OPERATION_CODE,@PACKET_NAME,@SKILL_LEVEL,@NOTE,@STATUS,@SYMPTOM,@BILLED,@CST,@RTL,@DSC_FLG,@DSC_TXT,@HRS,@MCH,@REC_TYPE); SET @LBR_ID = SCOPE_IDENTITY(); ";
            
			using(SqlConnection conn = new SqlConnection(msNewConn))
			{
				using(SqlCommand lcmd = new SqlCommand(lsSQL,conn))
				{
					conn.Open();
                    ParamsLoad(lcmd);
                    // Output parameter that receives SCOPE_IDENTITY(), which is the identity
                    // generated by this INSERT in this scope. Identities from triggers are not
                    // returned.
                    lcmd.Parameters.AddWithValue("LBR_ID", 0).Direction = ParameterDirection.Output;
                    lcmd.ExecuteNonQuery();

                    LBR_ID = dbValid<System.Int32>(lcmd.Parameters["LBR_ID"].Value);
				}
			}

		}
		#endregion

        #region Private METHODS
        /// <summary>
        /// Adds one named parameter per non-key column, each value passed through the base helper
        /// dbIsNull. Both the INSERT and the UPDATE statements depend on these names matching their
        /// @ placeholders. LBR_ID is not added here, so each caller adds it separately.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.GRP_ID));
            xoCmd.Parameters.AddWithValue("LBR_INDEX", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.LBR_INDEX));
            xoCmd.Parameters.AddWithValue("EQUIPMENT_TYPE", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.EQUIPMENT_TYPE));
            xoCmd.Parameters.AddWithValue("HRS_WORKED", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.HRS_WORKED));
            xoCmd.Parameters.AddWithValue("INIT_HRS_FLG", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.INIT_HRS_FLG));
            xoCmd.Parameters.AddWithValue("OPERATION_CODE", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.OPERATION_CODE));
            xoCmd.Parameters.AddWithValue("PACKET_NAME", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.PACKET_NAME));
            xoCmd.Parameters.AddWithValue("SKILL_LEVEL", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.SKILL_LEVEL));
            xoCmd.Parameters.AddWithValue("NOTE", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.NOTE));
            xoCmd.Parameters.AddWithValue("STATUS", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.STATUS));
            xoCmd.Parameters.AddWithValue("SYMPTOM", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.SYMPTOM));
            xoCmd.Parameters.AddWithValue("BILLED", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.BILLED));
            xoCmd.Parameters.AddWithValue("CST", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.CST));
            xoCmd.Parameters.AddWithValue("RTL", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.RTL));
            xoCmd.Parameters.AddWithValue("DSC_FLG", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.DSC_FLG));
            xoCmd.Parameters.AddWithValue("DSC_TXT", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.DSC_TXT));
            xoCmd.Parameters.AddWithValue("HRS", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.HRS));
            xoCmd.Parameters.AddWithValue("MCH", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.MCH));
            xoCmd.Parameters.AddWithValue("REC_TYPE", dbIsNull(Base_CANNED_WRKGRP_LBR_Obj.REC_TYPE));
        }

        /// <summary>
        /// Returns every labour row of the group as a CANNED_WRKGRP_LBR array, boxed as object,
        /// sorted by LBR_INDEX. It returns an empty array when the group has no rows, and it leaves
        /// the held record untouched.
        /// </summary>
        public object Load(int xiGrpId)
        {
            DataTable lDT;
            SqlDataAdapter ldaTable;
            string lcsTable = "SELECT * FROM CANNED_WRKGRP_LBR WHERE GRP_ID = @GRP_ID ORDER BY LBR_INDEX";
            CANNED_WRKGRP_LBR[] loLbr;
            CANNED_WRKGRP_LBR loSingLbr;
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lcsTable, loConn))
                {
                    loConn.Open();
                    loCmd.Parameters.AddWithValue("GRP_ID", xiGrpId);
                    using (ldaTable = new SqlDataAdapter(loCmd))
                    {
                        lDT = new DataTable();
                        ldaTable.Fill(lDT);

                        loSingLbr = new CANNED_WRKGRP_LBR();
                        loLbr = new CANNED_WRKGRP_LBR[lDT.Rows.Count];
                        for (int i = 0; i < lDT.Rows.Count; i++)
                        {
                            // A new instance for each row, so that every array slot refers to a
                            // distinct object.
                            loSingLbr = new CANNED_WRKGRP_LBR();
                            DataLoad(loSingLbr, lDT.Rows[i]);
                            loLbr[i] = loSingLbr;
                        }
                    }
                }
            }
            return loLbr;
        }

        /// <summary>
        /// Copies each column of the row into the matching property. Because Load and shiftLbrIndex
        /// use SELECT *, every column named here must exist in the table, or the DataRow indexer
        /// throws ArgumentException.
        /// </summary>
        private void DataLoad(CANNED_WRKGRP_LBR lbr, System.Data.DataRow row)
        {
            lbr.LBR_ID = dbValid<int>(row["LBR_ID"]);
            lbr.GRP_ID = dbValid<int>(row["GRP_ID"]);
            lbr.LBR_INDEX = dbValid<int>(row["LBR_INDEX"]);
            lbr.EQUIPMENT_TYPE = dbValid<string>(row["EQUIPMENT_TYPE"]);
            lbr.HRS_WORKED = dbValid<string>(row["HRS_WORKED"]);
            lbr.INIT_HRS_FLG = dbValid<string>(row["INIT_HRS_FLG"]);
            lbr.OPERATION_CODE = dbValid<string>(row["OPERATION_CODE"]);
            lbr.PACKET_NAME = dbValid<string>(row["PACKET_NAME"]);
            lbr.SKILL_LEVEL = dbValid<string>(row["SKILL_LEVEL"]);
            lbr.NOTE = dbValid<string>(row["NOTE"]);
            lbr.STATUS = dbValid<string>(row["STATUS"]);
            lbr.SYMPTOM = dbValid<string>(row["SYMPTOM"]);
            lbr.BILLED = dbValid<decimal>(row["BILLED"]);
            lbr.CST = dbValid<decimal>(row["CST"]);
            lbr.RTL = dbValid<decimal>(row["RTL"]);
            lbr.DSC_FLG = dbValid<string>(row["DSC_FLG"]);
            lbr.DSC_TXT = dbValid<string>(row["DSC_TXT"]);
            lbr.HRS = dbValid<decimal>(row["HRS"]);
            lbr.MCH = dbValid<string>(row["MCH"]);
            lbr.REC_TYPE = dbValid<string>(row["REC_TYPE"]);
        }

        /// <summary>
        /// Writes every column of the held record to the row whose key is xiLBR_ID. The other three
        /// arguments do not affect the statement. An id with no matching row updates nothing and
        /// raises no error.
        /// </summary>
        public void Update(string xsWONUM, int xiGroupID, int xiLbrIndex, int xiLBR_ID)
        {
            // A zero key means the record has never been stored, so it is inserted instead, and
            // Save then fills in LBR_ID.
            if (xiLBR_ID == 0)
            {
                Save();
                return;
            }
            string lsSQL = "SET ANSI_WARNINGS OFF;UPDATE CANNED_WRKGRP_LBR SET GRP_ID = @GRP_ID,LBR_INDEX = @LBR_INDEX,EQUIPMENT_TYPE = @EQUIPMENT_TYPE,HRS_WORKED = @HRS_WORKED,INIT_HRS_FLG = @INIT_HRS_FLG,OPERATION_CODE = @OPERATION_CODE,PACKET_NAME = @PACKET_NAME,SKILL_LEVEL = @SKILL_LEVEL,NOTE = @NOTE,STATUS = @STATUS,SYMPTOM = @SYMPTOM,BILLED = @BILLED,CST = @CST,RTL = @RTL,DSC_FLG = @DSC_FLG,DSC_TXT = @DSC_TXT,HRS = @HRS,MCH = @MCH,REC_TYPE = @REC_TYPE WHERE LBR_ID= @LBR_ID";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand lcmd = new SqlCommand(lsSQL, conn))
                {
                    conn.Open();
                    lcmd.Parameters.AddWithValue("LBR_ID", xiLBR_ID);
                    ParamsLoad(lcmd);
                    lcmd.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true when at least one row matches the group, work-order number and index.
        /// HasRows is true as soon as the reader has a first row, so TOP 1 is enough.
        /// </summary>
        public bool Exists(string xsWONUM, int xiGroupID, int xiLbrIndex)
        {
            string lsSQL = "SELECT TOP 1 WoNum from CANNED_WRKGRP_LBR WHERE GRP_ID = @GRP_ID AND WONUM = @WONUM AND LBR_INDEX = @LBR_INDEX";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand comm = new SqlCommand(lsSQL, conn))
                {
                    comm.Parameters.AddWithValue("GRP_ID", xiGroupID);
                    comm.Parameters.AddWithValue("WONUM", xsWONUM);
                    comm.Parameters.AddWithValue("LBR_INDEX", xiLbrIndex);

                    conn.Open();

                    using (SqlDataReader loRd = comm.ExecuteReader())
                    {
                        if (loRd.HasRows) //if exists return true
                            return true;
                        else //else return false
                            return false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the row with this key. A key with no matching row leaves the table unchanged and
        /// raises no error.
        /// </summary>
        public void deleteLabor(int xiLbrID)
        {
            string lsSql = "DELETE FROM CANNED_WRKGRP_LBR where LBR_ID = @LBR_ID";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand comm = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    comm.Parameters.AddWithValue("LBR_ID", xiLbrID);
                    comm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renumbers the group's LBR_INDEX values into a gap-free sequence that starts at 0. For
        /// example, rows (index 0, id 10), (2, 11), (2, 7) and (5, 3) are read in the order 10, 7,
        /// 11, 3 and receive 0, 1, 2 and 3. Ordering by LBR_ID as a second key keeps duplicate
        /// indexes in a fixed order.
        /// </summary>
        public void shiftLbrIndex(string xsWONUM, int xiGrpID)
        {
            DataTable lDT;
            SqlDataAdapter ldaTable;
            int liNewInc = 0;
            string lcsTable = "SELECT * FROM CANNED_WRKGRP_LBR WHERE GRP_ID = @GRP_ID ORDER BY LBR_INDEX, LBR_ID";
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lcsTable, loConn))
                {
                    loConn.Open();
                    loCmd.Parameters.AddWithValue("GRP_ID", xiGrpID);
                    using (ldaTable = new SqlDataAdapter(loCmd))
                    {
                        lDT = new DataTable();
                        ldaTable.Fill(lDT);

                        for(int i = 0;i<lDT.Rows.Count;i++)
                        {
                            // Each row becomes the held record so that Update, which reads only
                            // the held record through ParamsLoad, writes it back with the other
                            // columns as they were just read. After the loop, the held record is
                            // the group's last row. It is left unchanged when the group has no
                            // rows.
                            Base_CANNED_WRKGRP_LBR_Obj = new CANNED_WRKGRP_LBR();
                            DataLoad(Base_CANNED_WRKGRP_LBR_Obj, lDT.Rows[i]);
                            LBR_INDEX = liNewInc;
                            liNewInc++;
                            // Opens a second connection for each row while the outer connection is
                            // still open. Because LBR_ID comes from an existing row, it is
                            // non-zero, so this always takes the UPDATE path.
                            Update("",0, 0, LBR_ID);
                        }
                    }
                }
            }
        }
        #endregion
        #region Properties
		/// <summary>
		/// Each of the properties below forwards to the field of the same name on the held record.
		/// </summary>
		public int LBR_INDEX
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.LBR_INDEX; }
			set {Base_CANNED_WRKGRP_LBR_Obj.LBR_INDEX = value;}
		}

		public int LBR_ID
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.LBR_ID; }
			set {Base_CANNED_WRKGRP_LBR_Obj.LBR_ID = value;}
		}

		public int GRP_ID
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.GRP_ID; }
			set {Base_CANNED_WRKGRP_LBR_Obj.GRP_ID = value;}
		}

		public string EQUIPMENT_TYPE
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.EQUIPMENT_TYPE; }
            set { Base_CANNED_WRKGRP_LBR_Obj.EQUIPMENT_TYPE = value; }
		}

		public string HRS_WORKED
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.HRS_WORKED; }
            set { Base_CANNED_WRKGRP_LBR_Obj.HRS_WORKED = value; }
		}

		public string INIT_HRS_FLG
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.INIT_HRS_FLG; }
			set {Base_CANNED_WRKGRP_LBR_Obj.INIT_HRS_FLG = value;}
		}

		public string OPERATION_CODE
		{
			get { return Base_CANNED_WRKGRP_LBR_Obj.OPERATION_CODE; }
			set {Base_CANNED_WRKGRP_LBR_Obj.OPERATION_CODE = value;}
		}

		public string PACKET_NAME
		{
			get { return Base_CANNED_WRKGRP_LBR_Obj.PACKET_NAME; }
			set {Base_CANNED_WRKGRP_LBR_Obj.PACKET_NAME = value;}
		}

		public string SKILL_LEVEL
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.SKILL_LEVEL; }
            set { Base_CANNED_WRKGRP_LBR_Obj.SKILL_LEVEL = value; }
		}

		public string NOTE
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.NOTE; }
            set { Base_CANNED_WRKGRP_LBR_Obj.NOTE = value; }
		}

		public string STATUS
		{
			get { return Base_CANNED_WRKGRP_LBR_Obj.STATUS; }
			set {Base_CANNED_WRKGRP_LBR_Obj.STATUS = value;}
		}

		public string SYMPTOM
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.SYMPTOM; }
            set { Base_CANNED_WRKGRP_LBR_Obj.SYMPTOM = value; }
        }

		/// <summary>
		/// BILLED, CST, RTL and HRS are nullable decimals on the record but strings here. A null
		/// value reads as "0.00", while a stored value is formatted in the current culture with its
		/// own scale, so 12.5 reads as "12.5".
		/// </summary>
		public string BILLED
		{
            get
            {
                if (!Base_CANNED_WRKGRP_LBR_Obj.BILLED.HasValue)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_LBR_Obj.BILLED);
                }
            }
            // Convert.ToDecimal parses in the current culture. A null string stores 0 rather than
            // null, and an empty or non-numeric string throws FormatException.
            set { Base_CANNED_WRKGRP_LBR_Obj.BILLED = Convert.ToDecimal(value); }
		}

		public string CST
		{
            get
            {
                if (!Base_CANNED_WRKGRP_LBR_Obj.CST.HasValue)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_LBR_Obj.CST);
                }
            }
            // Same conversion as BILLED: a null string becomes 0, and text that does not parse
            // throws FormatException.
            set  { Base_CANNED_WRKGRP_LBR_Obj.CST = Convert.ToDecimal(value); }
		}

		public string RTL
		{
            get
            {
                if (!Base_CANNED_WRKGRP_LBR_Obj.RTL.HasValue)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_LBR_Obj.RTL);
                }
            }
            // Same conversion as BILLED, so a null string stores 0 and the column is never set
            // back to null through this property.
            set { Base_CANNED_WRKGRP_LBR_Obj.RTL = Convert.ToDecimal(value); }
		}

		public string DSC_FLG
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.DSC_FLG; }
            set { Base_CANNED_WRKGRP_LBR_Obj.DSC_FLG = value; }
        }

		public string DSC_TXT
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.DSC_TXT; }
            set { Base_CANNED_WRKGRP_LBR_Obj.DSC_TXT = value; }
		}

		public string HRS
		{
            get
            {
                if (!Base_CANNED_WRKGRP_LBR_Obj.HRS.HasValue)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_CANNED_WRKGRP_LBR_Obj.HRS);
                }
            }
            // Same conversion as BILLED: HRS stores 0 for a null string, and non-numeric text
            // throws before the held record changes.
            set { Base_CANNED_WRKGRP_LBR_Obj.HRS = Convert.ToDecimal(value); }
		}

		public string MCH
		{
            get { return Base_CANNED_WRKGRP_LBR_Obj.MCH; }
            set { Base_CANNED_WRKGRP_LBR_Obj.MCH = value; }
		}

		public string REC_TYPE
		{
			get { return Base_CANNED_WRKGRP_LBR_Obj.REC_TYPE; }
			set {Base_CANNED_WRKGRP_LBR_Obj.REC_TYPE = value;}
		}
		#endregion
	}
}
