using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Sources of lead (table SOURCE_OF_LEAD) for late-bound callers: Load, LoadList, Save and Delete by a Source_Of_LeadKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("83CB8981-3CD6-484F-BC19-7E7FA1322827")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SOURCE_OF_LEAD_Wrapper")]
    public class SOURCE_OF_LEAD_Wrapper : clsBaseDB, _SOURCE_OF_LEAD_Wrapper
    {
        private SOURCE_OF_LEAD Base_SOURCE_OF_LEAD_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(SOURCE_OF_LEAD xoObj)
        {
            Base_SOURCE_OF_LEAD_Obj = xoObj;
        }

        public SOURCE_OF_LEAD GetBaseObj()
        {
            return Base_SOURCE_OF_LEAD_Obj;
        }

        public void Clear()
        {
            Base_SOURCE_OF_LEAD_Obj = new SOURCE_OF_LEAD();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(Source_Of_LeadKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM SOURCE_OF_LEAD " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                SOURCE_OF_LEAD[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_SOURCE_OF_LEAD_Obj = laFound[0];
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
        public object LoadList(Source_Of_LeadKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SOURCE_OF_LEAD "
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
        /// none does; an insert writes the new SRC_ID back into the base object.
        /// </summary>
        public void Save(Source_Of_LeadKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SOURCE_OF_LEAD " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SOURCE_OF_LEAD SET NAME=@NAME " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SOURCE_OF_LEAD(NAME) VALUES(@NAME); SET @NewSRC_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewSRC_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_SOURCE_OF_LEAD_Obj.SRC_ID = dbValid<int>(cmd.Parameters["NewSRC_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(Source_Of_LeadKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SOURCE_OF_LEAD " + KeyWhere(cmd, xeSearchBy);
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
        private void KeyParamsLoad(SqlCommand xoCmd, Source_Of_LeadKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case Source_Of_LeadKeyIndex.SourceOfLeadFindKeySrcID:
                    xoCmd.Parameters.AddWithValue("SRC_ID", Base_SOURCE_OF_LEAD_Obj.SRC_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, Source_Of_LeadKeyIndex xeSearchBy)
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

        private SOURCE_OF_LEAD[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SOURCE_OF_LEAD[] laList = new SOURCE_OF_LEAD[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SOURCE_OF_LEAD();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SOURCE_OF_LEAD obj, DataRow row)
        {
            obj.SRC_ID = dbValid<int>(row["SRC_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
        }

        /// <summary>
        /// Every column but the identity SRC_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_SOURCE_OF_LEAD_Obj.NAME));
        }

        #region Properties
        public int SRC_ID { get { return Base_SOURCE_OF_LEAD_Obj.SRC_ID; } set { Base_SOURCE_OF_LEAD_Obj.SRC_ID = value; } }
        public string NAME { get { return Base_SOURCE_OF_LEAD_Obj.NAME; } set { Base_SOURCE_OF_LEAD_Obj.NAME = value; } }
        #endregion
    }
}
