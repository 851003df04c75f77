/*
 * Reads and writes TKT_LOCK rows, each holding a WONUM, CoNum, user name, computer name, tech ID
 * and lock date, for COM callers using plain ADO.NET commands. TKT_LOCK_Wrapper_Initialize must
 * run first because it fills the inherited connection fields. Each database method then opens its
 * own SqlConnection from msNewConn and closes it before returning. The current record is held in
 * Base_Obj. ParamsLoad copies it into command parameters for SaveNew and Update, and DataLoad
 * fills it, or a fresh object, from query rows for Load and LoadAll. Exists, TechExists, Delete
 * and DeleteTech work from their arguments alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;
using COMaddinRibbon; 

namespace WorkOrders
{
    #region ClassInterface
    [Guid("E52B7EFF-2DEA-4A19-8942-363859E51927")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TKT_LOCK_Wrapper")]
    public class TKT_LOCK_Wrapper : clsBaseDB, _TKT_LOCK_Wrapper
    {
        #region vars
        /// <summary>
        /// Null until New, Clear, Load or SetBaseObj assigns it; the properties, ParamsLoad and
        /// Update all dereference it.
        /// </summary>
        TKT_LOCK Base_Obj;
        #endregion

        #region Public

        public void TKT_LOCK_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Builds two strings from the same server, instance and database: msConnectionStr in
            // Entity Framework form and msNewConn as a plain SqlClient string, which is the one
            // every query in this class opens. Credentials come from the inherited msDBuser and
            // msDBpass.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;" +
                "provider=System.Data.SqlClient;provider connection string=" +
                "\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase +
                ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        public void SetBaseObj(TKT_LOCK xoObj)
        {
            Base_Obj = xoObj;
        }

        public TKT_LOCK GetBaseObj()
        {
            return Base_Obj;
        }

        public void Clear()
        {
            Base_Obj = new TKT_LOCK();
        }

        public void New()
        {
            Base_Obj = new TKT_LOCK();
        }

        public void SaveNew()
        {
            SqlConnection oCon;
            SqlCommand oCmd;
            
            // Takes all six column values from Base_Obj through ParamsLoad and checks for no
            // existing row itself; Update calls it only after Exists finds nothing for the CoNum
            // and WONUM pair.
            string lcSql = "INSERT INTO TKT_LOCK(WONUM,USERNAME,COMPUTER_NAME,DATE_LOCKED,TECH_ID,CoNum) " +
                "VALUES(@WONUM,@USERNAME,@COMPUTER_NAME,@DATE_LOCKED,@TECH_ID,@CoNum)";
            
            using (oCon = new SqlConnection(msNewConn))
            {
                using (oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    ParamsLoad(oCmd);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        public void Load(int xiConum, string xsWoNum)
        {
            SqlConnection oCon;
            SqlCommand oCmd;
            SqlDataAdapter oAdp;
            DataTable loData;

            string lcSql = "SELECT * FROM TKT_LOCK WHERE CoNum=@CoNum AND WONUM=@WONUM";
            using (oCon = new SqlConnection(msNewConn))
            {
                using (oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd.Parameters.AddWithValue("CoNum", xiConum);
                    oCmd.Parameters.AddWithValue("WONUM", xsWoNum);

                    using (oAdp = new SqlDataAdapter(oCmd))
                    {
                        loData = new DataTable();
                        oAdp.Fill(loData);
                        // Base_Obj is replaced even when nothing matches, so with zero rows it is
                        // an empty TKT_LOCK, not null. With several rows, DataLoad overwrites the
                        // same object on each pass and the last row's values remain.
                        Base_Obj = new TKT_LOCK();
                        for (int i = 0; i < loData.Rows.Count; i++)
                            DataLoad(Base_Obj, loData.Rows[i]);
                    }
                }
            }
        }

        public List<TKT_LOCK> LoadAll(int xiConum)
        {
            SqlConnection oCon;
            DataTable loData;
            string lcSql;
            List<TKT_LOCK> loMstrLocks = new List<TKT_LOCK>();

            lcSql = "SELECT * FROM TKT_LOCK WHERE CoNum=@CoNum";
            using (oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd1 = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd1.Parameters.AddWithValue("CoNum", xiConum);

                    using (SqlDataAdapter oAdp1 = new SqlDataAdapter(oCmd1))
                    {
                        loData = new DataTable();
                        oAdp1.Fill(loData);
                        // This first object is replaced on every pass, so each row gets its own
                        // TKT_LOCK and list entries share no state; no rows yields an empty list.
                        TKT_LOCK loTKT_LOCK = new TKT_LOCK();
                        for (int i = 0; i < loData.Rows.Count; i++)
                        {
                            loTKT_LOCK = new TKT_LOCK();
                            DataLoad(loTKT_LOCK, loData.Rows[i]);
                            loMstrLocks.Add(loTKT_LOCK);
                        }
                    }
                }
            }
            return loMstrLocks;
        }

        public void Update()
        {
            string lcSql;
            // A null CoNum is looked up as 0 via GetValueOrDefault; when no row matches the pair,
            // the held object is inserted instead and the method returns.
            if (!Exists(Base_Obj.CoNum.GetValueOrDefault(), Base_Obj.WONUM))
            {
                SaveNew();
                return;
            }

            // The WHERE clause reuses the @CoNum and @WONUM parameters that also feed the SET
            // list. The key columns are therefore written back with their own values, only the
            // other four change, and every row with that pair is updated.
            lcSql = "UPDATE TKT_LOCK SET WONUM=@WONUM,USERNAME=@USERNAME,COMPUTER_NAME=@COMPUTER_NAME,DATE_LOCKED=@DATE_LOCKED,TECH_ID=@TECH_ID,CoNum=@CoNum " +
                "WHERE CoNum=@CoNum AND WONUM=@WONUM";
            using (SqlConnection oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    ParamsLoad(oCmd);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        public bool Exists(int xiConum, string xsWONUM)
        {
            string lcSql = "SELECT * from TKT_LOCK WHERE CoNum=@CoNum AND WONUM=@WONUM";
            using (SqlConnection oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd.Parameters.AddWithValue("CoNum", xiConum);
                    oCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    // Only HasRows is consulted, so none of the selected columns are read; true
                    // means at least one row has this CoNum and WONUM.
                    using (SqlDataReader oReader = oCmd.ExecuteReader())
                    {
                        if (oReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        public bool TechExists(int xiConum, string xsWONUM, int xiTech)
        {
            // The xsWONUM argument is bound to @USERNAME and matched against the USERNAME column
            // together with CoNum and TECH_ID; the WONUM column plays no part.
            string lcSql = "SELECT * from TKT_LOCK WHERE CoNum=@CoNum AND USERNAME=@USERNAME AND TECH_ID=@TECH_ID";
            using (SqlConnection oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd.Parameters.AddWithValue("CoNum", xiConum);
                    oCmd.Parameters.AddWithValue("USERNAME", xsWONUM);
                    oCmd.Parameters.AddWithValue("TECH_ID", xiTech);
                    using (SqlDataReader oReader = oCmd.ExecuteReader())
                    {
                        if (oReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        public void Delete(int xiConum, string xsWoNum)
        {
            // Removes every row with this CoNum and WONUM pair; no match deletes nothing and
            // ExecuteNonQuery raises no error for it.
            string lcSql = "DELETE FROM TKT_LOCK WHERE CoNum=@CoNum AND WONUM=@WONUM";
            using (SqlConnection oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd.Parameters.AddWithValue("CoNum", xiConum);
                    oCmd.Parameters.AddWithValue("WONUM", xsWoNum);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        public void DeleteTech(int xiConum, string xsWoNum, int xiTech = 0)
        {
            // Filters on USERNAME and TECH_ID, not WONUM: the xsWoNum argument is bound to
            // @USERNAME, and when xiTech is left out only rows whose TECH_ID is 0 are removed.
            string lcSql = "DELETE FROM TKT_LOCK WHERE CoNum=@CoNum AND USERNAME=@USERNAME AND TECH_ID=@TECH_ID";
            using (SqlConnection oCon = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(lcSql, oCon))
                {
                    oCon.Open();
                    oCmd.Parameters.AddWithValue("CoNum", xiConum);
                    oCmd.Parameters.AddWithValue("USERNAME", xsWoNum);
                    oCmd.Parameters.AddWithValue("TECH_ID", xiTech);
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// SqlClient binds these by name, so their order doesn't matter, but SaveNew and Update
        /// need all six names present. Each value goes through the inherited dbIsNull before it is
        /// added.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("USERNAME", dbIsNull(Base_Obj.USERNAME));
            xoCmd.Parameters.AddWithValue("COMPUTER_NAME", dbIsNull(Base_Obj.COMPUTER_NAME));
            xoCmd.Parameters.AddWithValue("DATE_LOCKED", dbIsNull(Base_Obj.DATE_LOCKED));
            xoCmd.Parameters.AddWithValue("TECH_ID", dbIsNull(Base_Obj.TECH_ID));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_Obj.CoNum));
        }

        /// <summary>
        /// Each column passes through the inherited dbValid&lt;T&gt; with the type its TKT_LOCK
        /// property takes; the row must carry all six column names, since indexing a missing name
        /// throws ArgumentException.
        /// </summary>
        private void DataLoad(TKT_LOCK obj, DataRow row)
        {
            obj.WONUM = dbValid<string>(row["WONUM"]);
            obj.USERNAME = dbValid<string>(row["USERNAME"]);
            obj.COMPUTER_NAME = dbValid<string>(row["COMPUTER_NAME"]);
            obj.DATE_LOCKED = dbValid<DateTime>(row["DATE_LOCKED"]);
            obj.TECH_ID = dbValid<int>(row["TECH_ID"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
        }
        #endregion

        #region Properties
        public String WONUM
        {
            get { return Base_Obj.WONUM; }
            set { Base_Obj.WONUM = value; }
        }

        public Int32 TECH_ID
        {
            // A null TECH_ID reads as 0, so a missing tech and tech 0 look the same to callers.
            get { return Base_Obj.TECH_ID.GetValueOrDefault(); }
            set { Base_Obj.TECH_ID = value; }
        }

        public String USERNAME
        {
            get { return Base_Obj.USERNAME; }
            set { Base_Obj.USERNAME = value; }
        }

        public DateTime DATE_LOCKED
        {
            get { return Base_Obj.DATE_LOCKED; }
            set { Base_Obj.DATE_LOCKED = value; }
        }

        public String COMPUTER_NAME
        {
            get { return Base_Obj.COMPUTER_NAME; }
            set { Base_Obj.COMPUTER_NAME = value; }
        }

        public Int32 CoNum
        {
            // A null CoNum also reads as 0, matching the value Update passes to Exists for it.
            get { return Base_Obj.CoNum.GetValueOrDefault(); }
            set { Base_Obj.CoNum = value; }
        }
        #endregion
    }
    #endregion
}
