using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Departments (table DEPT_LIST) for late-bound callers: Load, LoadList, Save and Delete by a DeptListKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("19F5A7CF-8C04-4113-B63E-9D114A1C7028")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.DEPT_LIST_Wrapper")]
    public class DEPT_LIST_Wrapper : clsBaseDB, _DEPT_LIST_Wrapper
    {
        private DEPT_LIST Base_DEPT_LIST_Obj;

        public void SetBaseObj(DEPT_LIST xoObj)
        {
            Base_DEPT_LIST_Obj = xoObj;
        }

        public DEPT_LIST GetBaseObj()
        {
            return Base_DEPT_LIST_Obj;
        }

        public void Clear()
        {
            Base_DEPT_LIST_Obj = new DEPT_LIST();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(DeptListKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM DEPT_LIST " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                DEPT_LIST[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_DEPT_LIST_Obj = laFound[0];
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
        public object LoadList(DeptListKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM DEPT_LIST "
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
        public void Save(DeptListKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM DEPT_LIST " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE DEPT_LIST SET DEPT=@DEPT " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO DEPT_LIST(DEPT) VALUES(@DEPT);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(DeptListKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM DEPT_LIST " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, DeptListKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case DeptListKeyIndex.DeptListFindKeyDept:
                    xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_DEPT_LIST_Obj.DEPT));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, DeptListKeyIndex xeSearchBy)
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

        private DEPT_LIST[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            DEPT_LIST[] laList = new DEPT_LIST[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new DEPT_LIST();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(DEPT_LIST obj, DataRow row)
        {
            obj.DEPT = dbValid<string>(row["DEPT"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("DEPT")) xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_DEPT_LIST_Obj.DEPT));
        }

        #region Properties
        public string DEPT { get { return Base_DEPT_LIST_Obj.DEPT; } set { Base_DEPT_LIST_Obj.DEPT = value; } }
        #endregion
    }
}
