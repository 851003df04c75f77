using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Service types (table SVC_TYPE) for late-bound callers: Load, LoadList, Save and Delete by a Svc_TypeKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("85481FDA-9AAF-4049-8A7C-45D4D452A554")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SVC_TYPE_Wrapper")]
    public class SVC_TYPE_Wrapper : clsBaseDB, _SVC_TYPE_Wrapper
    {
        private SVC_TYPE Base_SVC_TYPE_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(SVC_TYPE xoObj)
        {
            Base_SVC_TYPE_Obj = xoObj;
        }

        public SVC_TYPE GetBaseObj()
        {
            return Base_SVC_TYPE_Obj;
        }

        public void Clear()
        {
            Base_SVC_TYPE_Obj = new SVC_TYPE();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(Svc_TypeKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM SVC_TYPE " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                SVC_TYPE[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_SVC_TYPE_Obj = laFound[0];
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
        public object LoadList(Svc_TypeKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SVC_TYPE "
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
        /// none does; an insert writes the new SVC_ID back into the base object.
        /// </summary>
        public void Save(Svc_TypeKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SVC_TYPE " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SVC_TYPE SET NAME=@NAME,CYC_MO=@CYC_MO,CYC_MI=@CYC_MI " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SVC_TYPE(NAME,CYC_MO,CYC_MI) VALUES(@NAME,@CYC_MO,@CYC_MI); SET @NewSVC_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewSVC_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_SVC_TYPE_Obj.SVC_ID = dbValid<int>(cmd.Parameters["NewSVC_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(Svc_TypeKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SVC_TYPE " + KeyWhere(cmd, xeSearchBy);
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
        private void KeyParamsLoad(SqlCommand xoCmd, Svc_TypeKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case Svc_TypeKeyIndex.SvcTypeFindKeySvcID:
                    xoCmd.Parameters.AddWithValue("SVC_ID", Base_SVC_TYPE_Obj.SVC_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, Svc_TypeKeyIndex xeSearchBy)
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

        private SVC_TYPE[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SVC_TYPE[] laList = new SVC_TYPE[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SVC_TYPE();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SVC_TYPE obj, DataRow row)
        {
            obj.SVC_ID = dbValid<int>(row["SVC_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.CYC_MO = dbValid<int?>(row["CYC_MO"]);
            obj.CYC_MI = dbValid<int?>(row["CYC_MI"]);
        }

        /// <summary>
        /// Every column but the identity SVC_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_SVC_TYPE_Obj.NAME));
            if (!xoCmd.Parameters.Contains("CYC_MO")) xoCmd.Parameters.AddWithValue("CYC_MO", dbIsNull(Base_SVC_TYPE_Obj.CYC_MO));
            if (!xoCmd.Parameters.Contains("CYC_MI")) xoCmd.Parameters.AddWithValue("CYC_MI", dbIsNull(Base_SVC_TYPE_Obj.CYC_MI));
        }

        #region Properties
        public int SVC_ID { get { return Base_SVC_TYPE_Obj.SVC_ID; } set { Base_SVC_TYPE_Obj.SVC_ID = value; } }
        public int CYC_MO { get { return Base_SVC_TYPE_Obj.CYC_MO.GetValueOrDefault(); } set { Base_SVC_TYPE_Obj.CYC_MO = value; } }
        public string NAME { get { return Base_SVC_TYPE_Obj.NAME; } set { Base_SVC_TYPE_Obj.NAME = value; } }
        public int CYC_MI { get { return Base_SVC_TYPE_Obj.CYC_MI.GetValueOrDefault(); } set { Base_SVC_TYPE_Obj.CYC_MI = value; } }
        #endregion
    }
}
