using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Zip codes with their city and state (table ZIP) for late-bound callers: Load, LoadList, Save and Delete by a ZipKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("BC30E691-20E8-47C7-AEDD-C45795242815")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.ZIP_Wrapper")]
    public class ZIP_Wrapper : clsBaseDB, _ZIP_Wrapper
    {
        private ZIP Base_ZIP_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(ZIP xoObj)
        {
            Base_ZIP_Obj = xoObj;
        }

        public ZIP GetBaseObj()
        {
            return Base_ZIP_Obj;
        }

        public void Clear()
        {
            Base_ZIP_Obj = new ZIP();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ZipKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM ZIP " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                ZIP[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_ZIP_Obj = laFound[0];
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
        public object LoadList(ZipKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM ZIP "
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
        public void Save(ZipKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM ZIP " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE ZIP SET ZIP_CODE=@ZIP_CODE,CITY=@CITY,STATE=@STATE " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO ZIP(ZIP_CODE,CITY,STATE) VALUES(@ZIP_CODE,@CITY,@STATE);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ZipKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM ZIP " + KeyWhere(cmd, xeSearchBy);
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
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ZipKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case ZipKeyIndex.ZipFindKeyZipCode:
                    xoCmd.Parameters.AddWithValue("ZIP_CODE", dbIsNull(Base_ZIP_Obj.ZIP_CODE));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ZipKeyIndex xeSearchBy)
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

        private ZIP[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            ZIP[] laList = new ZIP[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new ZIP();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(ZIP obj, DataRow row)
        {
            obj.ZIP_CODE = dbValid<string>(row["ZIP_CODE"]);
            obj.CITY = dbValid<string>(row["CITY"]);
            obj.STATE = dbValid<string>(row["STATE"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("ZIP_CODE")) xoCmd.Parameters.AddWithValue("ZIP_CODE", dbIsNull(Base_ZIP_Obj.ZIP_CODE));
            if (!xoCmd.Parameters.Contains("CITY")) xoCmd.Parameters.AddWithValue("CITY", dbIsNull(Base_ZIP_Obj.CITY));
            if (!xoCmd.Parameters.Contains("STATE")) xoCmd.Parameters.AddWithValue("STATE", dbIsNull(Base_ZIP_Obj.STATE));
        }

        #region Properties
        public string ZIP_CODE { get { return Base_ZIP_Obj.ZIP_CODE; } set { Base_ZIP_Obj.ZIP_CODE = value; } }
        public string CITY { get { return Base_ZIP_Obj.CITY; } set { Base_ZIP_Obj.CITY = value; } }
        public string STATE { get { return Base_ZIP_Obj.STATE; } set { Base_ZIP_Obj.STATE = value; } }
        public string columnName { get { return Base_TableInfo_Obj.columnName; } set { Base_TableInfo_Obj.columnName = value; } }
        public int chrMaxLength { get { return Base_TableInfo_Obj.chrMaxLength; } set { Base_TableInfo_Obj.chrMaxLength = value; } }
        #endregion
    }
}
