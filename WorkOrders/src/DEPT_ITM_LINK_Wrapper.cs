using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Items linked to departments (table DEPT_ITM_LINK) for late-bound callers: Load, LoadList, Save and Delete by a DeptItemLinkKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("FB68B6A6-BA46-4F56-9600-EEE313EA7149")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.DEPT_ITM_LINK_Wrapper")]
    public class DEPT_ITM_LINK_Wrapper : clsBaseDB, _DEPT_ITM_LINK_Wrapper
    {
        private DEPT_ITM_LINK Base_DEPT_ITM_LINK_Obj;

        public void SetBaseObj(DEPT_ITM_LINK xoObj)
        {
            Base_DEPT_ITM_LINK_Obj = xoObj;
        }

        public DEPT_ITM_LINK GetBaseObj()
        {
            return Base_DEPT_ITM_LINK_Obj;
        }

        public void Clear()
        {
            Base_DEPT_ITM_LINK_Obj = new DEPT_ITM_LINK();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(DeptItemLinkKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM DEPT_ITM_LINK " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                DEPT_ITM_LINK[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_DEPT_ITM_LINK_Obj = laFound[0];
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
        public object LoadList(DeptItemLinkKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM DEPT_ITM_LINK "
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
        public void Save(DeptItemLinkKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM DEPT_ITM_LINK " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE DEPT_ITM_LINK SET CoNum=@CoNum,DEPT=@DEPT,Line=@Line,ItmNumSys=@ItmNumSys " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO DEPT_ITM_LINK(CoNum,DEPT,Line,ItmNumSys) VALUES(@CoNum,@DEPT,@Line,@ItmNumSys);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(DeptItemLinkKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM DEPT_ITM_LINK " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, DeptItemLinkKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case DeptItemLinkKeyIndex.DeptItemLinkFindKeyCoNumDeptLineItmNumSys:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_DEPT_ITM_LINK_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_DEPT_ITM_LINK_Obj.Dept));
                    xoCmd.Parameters.AddWithValue("Line", Base_DEPT_ITM_LINK_Obj.Line);
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_DEPT_ITM_LINK_Obj.ItmNumSys));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, DeptItemLinkKeyIndex xeSearchBy)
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

        private DEPT_ITM_LINK[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            DEPT_ITM_LINK[] laList = new DEPT_ITM_LINK[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new DEPT_ITM_LINK();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(DEPT_ITM_LINK obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.Dept = dbValid<string>(row["DEPT"]);
            obj.Line = dbValid<int>(row["Line"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_DEPT_ITM_LINK_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("DEPT")) xoCmd.Parameters.AddWithValue("DEPT", dbIsNull(Base_DEPT_ITM_LINK_Obj.Dept));
            if (!xoCmd.Parameters.Contains("Line")) xoCmd.Parameters.AddWithValue("Line", dbIsNull(Base_DEPT_ITM_LINK_Obj.Line));
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_DEPT_ITM_LINK_Obj.ItmNumSys));
        }

        #region Properties
        public Int32 CoNum { get { return Base_DEPT_ITM_LINK_Obj.CoNum; } set { Base_DEPT_ITM_LINK_Obj.CoNum = value; } }
        public string Dept { get { return Base_DEPT_ITM_LINK_Obj.Dept; } set { Base_DEPT_ITM_LINK_Obj.Dept = value; } }
        public Int32 Line { get { return Base_DEPT_ITM_LINK_Obj.Line; } set { Base_DEPT_ITM_LINK_Obj.Line = value; } }
        public string ItmNumSys { get { return Base_DEPT_ITM_LINK_Obj.ItmNumSys; } set { Base_DEPT_ITM_LINK_Obj.ItmNumSys = value; } }
        #endregion
    }
}
