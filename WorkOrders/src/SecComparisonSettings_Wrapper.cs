using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Catalog comparison settings (table SecComparisonSettings) for late-bound callers: Load, LoadList, Save and Delete by a SecComparisonSettingsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("736B0408-553A-4AD3-9672-1325F446C62E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SecComparisonSettings_Wrapper")]
    public class SecComparisonSettings_Wrapper : clsBaseDB, _SecComparisonSettings_Wrapper
    {
        private SecComparisonSettings Base_SecComparisonSettings_Obj;

        public void SetBaseObj(SecComparisonSettings xoObj)
        {
            Base_SecComparisonSettings_Obj = xoObj;
        }

        public SecComparisonSettings GetBaseObj()
        {
            return Base_SecComparisonSettings_Obj;
        }

        public void Clear()
        {
            Base_SecComparisonSettings_Obj = new SecComparisonSettings();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(SecComparisonSettingsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM SecComparisonSettings " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                SecComparisonSettings[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_SecComparisonSettings_Obj = laFound[0];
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
        public object LoadList(SecComparisonSettingsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SecComparisonSettings "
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
        /// none does.
        /// </summary>
        public void Save(SecComparisonSettingsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SecComparisonSettings " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SecComparisonSettings SET SupplierID=@SupplierID,PartGroupID=@PartGroupID,PartGroupName=@PartGroupName,CompareList=@CompareList,LastSearched=@LastSearched " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SecComparisonSettings(SupplierID,PartGroupID,PartGroupName,CompareList,LastSearched) VALUES(@SupplierID,@PartGroupID,@PartGroupName,@CompareList,@LastSearched);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(SecComparisonSettingsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SecComparisonSettings " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, SecComparisonSettingsKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case SecComparisonSettingsKeyIndex.SecComparisonSettingsScanKeySupplierIDPartGroupID:
                    xoCmd.Parameters.AddWithValue("SupplierID", Base_SecComparisonSettings_Obj.SupplierID);
                    xoCmd.Parameters.AddWithValue("PartGroupID", Base_SecComparisonSettings_Obj.PartGroupID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, SecComparisonSettingsKeyIndex xeSearchBy)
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

        private SecComparisonSettings[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SecComparisonSettings[] laList = new SecComparisonSettings[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SecComparisonSettings();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SecComparisonSettings obj, DataRow row)
        {
            obj.SupplierID = dbValid<int>(row["SupplierID"]);
            obj.PartGroupID = dbValid<int>(row["PartGroupID"]);
            obj.PartGroupName = dbValid<string>(row["PartGroupName"]);
            obj.CompareList = dbValid<string>(row["CompareList"]);
            obj.LastSearched = dbValid<string>(row["LastSearched"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("SupplierID")) xoCmd.Parameters.AddWithValue("SupplierID", dbIsNull(Base_SecComparisonSettings_Obj.SupplierID));
            if (!xoCmd.Parameters.Contains("PartGroupID")) xoCmd.Parameters.AddWithValue("PartGroupID", dbIsNull(Base_SecComparisonSettings_Obj.PartGroupID));
            if (!xoCmd.Parameters.Contains("PartGroupName")) xoCmd.Parameters.AddWithValue("PartGroupName", dbIsNull(Base_SecComparisonSettings_Obj.PartGroupName));
            if (!xoCmd.Parameters.Contains("CompareList")) xoCmd.Parameters.AddWithValue("CompareList", dbIsNull(Base_SecComparisonSettings_Obj.CompareList));
            if (!xoCmd.Parameters.Contains("LastSearched")) xoCmd.Parameters.AddWithValue("LastSearched", dbIsNull(Base_SecComparisonSettings_Obj.LastSearched));
        }

        #region Properties
        public int SupplierID { get { return Base_SecComparisonSettings_Obj.SupplierID; } set { Base_SecComparisonSettings_Obj.SupplierID = value; } }
        public int PartGroupID { get { return Base_SecComparisonSettings_Obj.PartGroupID; } set { Base_SecComparisonSettings_Obj.PartGroupID = value; } }
        public string PartGroupName { get { return Base_SecComparisonSettings_Obj.PartGroupName; } set { Base_SecComparisonSettings_Obj.PartGroupName = value; } }
        public string CompareList { get { return Base_SecComparisonSettings_Obj.CompareList; } set { Base_SecComparisonSettings_Obj.CompareList = value; } }
        public string LastSearched { get { return Base_SecComparisonSettings_Obj.LastSearched; } set { Base_SecComparisonSettings_Obj.LastSearched = value; } }
        #endregion
    }
}
