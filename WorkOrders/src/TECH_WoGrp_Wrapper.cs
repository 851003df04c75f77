using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Technicians' work on work-order groups (table TECH_WoGrp) for late-bound callers: Load, LoadList, Save and Delete by a WoGrpKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("8F389B75-FC5E-4778-BC67-12C505CADC8D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TECH_WoGrp_Wrapper")]
    public class TECH_WoGrp_Wrapper : clsBaseDB, _TECH_WoGrp_Wrapper
    {
        private TECH_WoGrp Base_TECH_WoGrp_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(TECH_WoGrp xoObj)
        {
            Base_TECH_WoGrp_Obj = xoObj;
        }

        public TECH_WoGrp GetBaseObj()
        {
            return Base_TECH_WoGrp_Obj;
        }

        public void Clear()
        {
            Base_TECH_WoGrp_Obj = new TECH_WoGrp();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoGrpKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM TECH_WoGrp " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                TECH_WoGrp[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_TECH_WoGrp_Obj = laFound[0];
                    return true;
                }
            }
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoGrpKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TECH_WoGrp "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new GrpItmID back into the base object.
        /// </summary>
        public void Save(WoGrpKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TECH_WoGrp " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TECH_WoGrp SET HdrID=@HdrID,GrpID=@GrpID,Dsc=@Dsc,TechID=@TechID,TechName=@TechName,BilledHrs=@BilledHrs,BilledAmt=@BilledAmt,LinID=@LinID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TECH_WoGrp(HdrID,GrpID,Dsc,TechID,TechName,BilledHrs,BilledAmt,LinID) VALUES(@HdrID,@GrpID,@Dsc,@TechID,@TechName,@BilledHrs,@BilledAmt,@LinID); SET @NewGrpItmID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewGrpItmID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_TECH_WoGrp_Obj.GrpItmID = dbValid<int>(cmd.Parameters["NewGrpItmID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoGrpKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM TECH_WoGrp " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Keeps the column-length record a caller hands in (see TableDictionaryLoad).
        /// </summary>
        public void SetBaseTableInfoObj(tableInfo xoObj)
        {
            Base_TableInfo_Obj = xoObj;
        }

        /// <summary>
        /// Inserts the base object with its own GrpItmID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("GrpItmID", Base_TECH_WoGrp_Obj.GrpItmID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT TECH_WoGrp ON;INSERT INTO TECH_WoGrp(HdrID,GrpID,Dsc,TechID,TechName,BilledHrs,BilledAmt,LinID,GrpItmID) VALUES(@HdrID,@GrpID,@Dsc,@TechID,@TechName,@BilledHrs,@BilledAmt,@LinID,@GrpItmID);SET IDENTITY_INSERT TECH_WoGrp OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoGrpKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case WoGrpKeyIndex.WoGrpScanKeyTechID:
                    xoCmd.Parameters.AddWithValue("TechID", Base_TECH_WoGrp_Obj.TechID.GetValueOrDefault());
                    break;
                case WoGrpKeyIndex.WoGrpScanKeyTechName:
                    xoCmd.Parameters.AddWithValue("TechName", dbIsNull(Base_TECH_WoGrp_Obj.TechName));
                    break;
                case WoGrpKeyIndex.WoGrpFindKeyWoGrpTech:
                    xoCmd.Parameters.AddWithValue("HdrID", Base_TECH_WoGrp_Obj.HdrID);
                    xoCmd.Parameters.AddWithValue("GrpID", Base_TECH_WoGrp_Obj.GrpID.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("TechID", Base_TECH_WoGrp_Obj.TechID.GetValueOrDefault());
                    break;
                case WoGrpKeyIndex.WoGrpScanKeyWoHdrWoGrp:
                    xoCmd.Parameters.AddWithValue("HdrID", Base_TECH_WoGrp_Obj.HdrID);
                    xoCmd.Parameters.AddWithValue("GrpID", Base_TECH_WoGrp_Obj.GrpID.GetValueOrDefault());
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoGrpKeyIndex xeSearchBy)
        {
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TECH_WoGrp[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TECH_WoGrp[] laList = new TECH_WoGrp[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TECH_WoGrp();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TECH_WoGrp obj, DataRow row)
        {
            obj.HdrID = dbValid<int>(row["HdrID"]);
            obj.GrpID = dbValid<int?>(row["GrpID"]);
            obj.Dsc = dbValid<string>(row["Dsc"]);
            obj.TechID = dbValid<int?>(row["TechID"]);
            obj.TechName = dbValid<string>(row["TechName"]);
            obj.BilledHrs = dbValid<decimal?>(row["BilledHrs"]);
            obj.BilledAmt = dbValid<decimal?>(row["BilledAmt"]);
            obj.LinID = dbValid<int?>(row["LinID"]);
            obj.GrpItmID = dbValid<int>(row["GrpItmID"]);
        }

        /// <summary>
        /// Every column but the identity GrpItmID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("HdrID")) xoCmd.Parameters.AddWithValue("HdrID", dbIsNull(Base_TECH_WoGrp_Obj.HdrID));
            if (!xoCmd.Parameters.Contains("GrpID")) xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_TECH_WoGrp_Obj.GrpID));
            if (!xoCmd.Parameters.Contains("Dsc")) xoCmd.Parameters.AddWithValue("Dsc", dbIsNull(Base_TECH_WoGrp_Obj.Dsc));
            if (!xoCmd.Parameters.Contains("TechID")) xoCmd.Parameters.AddWithValue("TechID", dbIsNull(Base_TECH_WoGrp_Obj.TechID));
            if (!xoCmd.Parameters.Contains("TechName")) xoCmd.Parameters.AddWithValue("TechName", dbIsNull(Base_TECH_WoGrp_Obj.TechName));
            if (!xoCmd.Parameters.Contains("BilledHrs")) xoCmd.Parameters.AddWithValue("BilledHrs", dbIsNull(Base_TECH_WoGrp_Obj.BilledHrs));
            if (!xoCmd.Parameters.Contains("BilledAmt")) xoCmd.Parameters.AddWithValue("BilledAmt", dbIsNull(Base_TECH_WoGrp_Obj.BilledAmt));
            if (!xoCmd.Parameters.Contains("LinID")) xoCmd.Parameters.AddWithValue("LinID", dbIsNull(Base_TECH_WoGrp_Obj.LinID));
        }

        #region Properties
        public int HdrID { get { return Base_TECH_WoGrp_Obj.HdrID; } set { Base_TECH_WoGrp_Obj.HdrID = value; } }
        public int GrpID { get { return Base_TECH_WoGrp_Obj.GrpID.GetValueOrDefault(); } set { Base_TECH_WoGrp_Obj.GrpID = value; } }
        public string Dsc { get { return Base_TECH_WoGrp_Obj.Dsc; } set { Base_TECH_WoGrp_Obj.Dsc = value; } }
        public int TechID { get { return Base_TECH_WoGrp_Obj.TechID.GetValueOrDefault(); } set { Base_TECH_WoGrp_Obj.TechID = value; } }
        public string TechName { get { return Base_TECH_WoGrp_Obj.TechName; } set { Base_TECH_WoGrp_Obj.TechName = value; } }
        public string BilledHrs { get { return Base_TECH_WoGrp_Obj.BilledHrs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoGrp_Obj.BilledHrs = 0; else Base_TECH_WoGrp_Obj.BilledHrs = decimal.Parse(value); } }
        public string BilledAmt { get { return Base_TECH_WoGrp_Obj.BilledAmt.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoGrp_Obj.BilledAmt = 0; else Base_TECH_WoGrp_Obj.BilledAmt = decimal.Parse(value); } }
        public int LinID { get { return Base_TECH_WoGrp_Obj.LinID.GetValueOrDefault(); } set { Base_TECH_WoGrp_Obj.LinID = value; } }
        #endregion
    }
}
