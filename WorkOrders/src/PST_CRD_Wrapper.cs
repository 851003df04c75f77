using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Postcard texts (table PST_CRD) for late-bound callers: Load, LoadList, Save and Delete by a PstCrdKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("F5DD2180-B965-40C1-8FED-E2E7F93E55B6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.PST_CRD_Wrapper")]
    public class PST_CRD_Wrapper : clsBaseDB, _PST_CRD_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        private PST_CRD Base_PST_CRD_Obj;

        public void SetBaseObj(PST_CRD xoObj)
        {
            Base_PST_CRD_Obj = xoObj;
        }

        public PST_CRD GetBaseObj()
        {
            return Base_PST_CRD_Obj;
        }

        public void Clear()
        {
            Base_PST_CRD_Obj = new PST_CRD();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(PstCrdKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM PST_CRD " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                PST_CRD[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_PST_CRD_Obj = laFound[0];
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
        public object LoadList(PstCrdKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM PST_CRD "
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
        public void Save(PstCrdKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM PST_CRD " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE PST_CRD SET TYPE=@TYPE,NAME=@NAME,DSC=@DSC,DATE_1ST=@DATE_1ST,DATE_LST=@DATE_LST,DATE_EDT=@DATE_EDT,TXT=@TXT " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO PST_CRD(TYPE,NAME,DSC,DATE_1ST,DATE_LST,DATE_EDT,TXT) VALUES(@TYPE,@NAME,@DSC,@DATE_1ST,@DATE_LST,@DATE_EDT,@TXT);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(PstCrdKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM PST_CRD " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, PstCrdKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case PstCrdKeyIndex.PstCrdFindKeyTypeName:
                    xoCmd.Parameters.AddWithValue("TYPE", dbIsNull(Base_PST_CRD_Obj.TYPE));
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_PST_CRD_Obj.NAME));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, PstCrdKeyIndex xeSearchBy)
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

        private PST_CRD[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            PST_CRD[] laList = new PST_CRD[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new PST_CRD();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(PST_CRD obj, DataRow row)
        {
            obj.TYPE = dbValid<string>(row["TYPE"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.DSC = dbValid<string>(row["DSC"]);
            obj.DATE_1ST = dbValid<DateTime?>(row["DATE_1ST"]);
            obj.DATE_LST = dbValid<DateTime?>(row["DATE_LST"]);
            obj.DATE_EDT = dbValid<DateTime?>(row["DATE_EDT"]);
            obj.TXT = dbValid<string>(row["TXT"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("TYPE")) xoCmd.Parameters.AddWithValue("TYPE", dbIsNull(Base_PST_CRD_Obj.TYPE));
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_PST_CRD_Obj.NAME));
            if (!xoCmd.Parameters.Contains("DSC")) xoCmd.Parameters.AddWithValue("DSC", dbIsNull(Base_PST_CRD_Obj.DSC));
            if (!xoCmd.Parameters.Contains("DATE_1ST")) xoCmd.Parameters.AddWithValue("DATE_1ST", dbIsNull(Base_PST_CRD_Obj.DATE_1ST));
            if (!xoCmd.Parameters.Contains("DATE_LST")) xoCmd.Parameters.AddWithValue("DATE_LST", dbIsNull(Base_PST_CRD_Obj.DATE_LST));
            if (!xoCmd.Parameters.Contains("DATE_EDT")) xoCmd.Parameters.AddWithValue("DATE_EDT", dbIsNull(Base_PST_CRD_Obj.DATE_EDT));
            if (!xoCmd.Parameters.Contains("TXT")) xoCmd.Parameters.AddWithValue("TXT", dbIsNull(Base_PST_CRD_Obj.TXT));
        }

        #region Properties
        public String NAME { get { return Base_PST_CRD_Obj.NAME; } set { Base_PST_CRD_Obj.NAME = value; } }
        public String TYPE { get { return Base_PST_CRD_Obj.TYPE; } set { Base_PST_CRD_Obj.TYPE = value; } }
        public String DSC { get { return Base_PST_CRD_Obj.DSC; } set { Base_PST_CRD_Obj.DSC = value; } }
        public DateTime DATE_1ST { get { return Base_PST_CRD_Obj.DATE_1ST.HasValue ? Base_PST_CRD_Obj.DATE_1ST.Value : NullDate; } set { Base_PST_CRD_Obj.DATE_1ST = value; } }
        public DateTime DATE_LST { get { return Base_PST_CRD_Obj.DATE_LST.HasValue ? Base_PST_CRD_Obj.DATE_LST.Value : NullDate; } set { Base_PST_CRD_Obj.DATE_LST = value; } }
        public DateTime DATE_EDT { get { return Base_PST_CRD_Obj.DATE_EDT.HasValue ? Base_PST_CRD_Obj.DATE_EDT.Value : NullDate; } set { Base_PST_CRD_Obj.DATE_EDT = value; } }
        public String TXT { get { return Base_PST_CRD_Obj.TXT; } set { Base_PST_CRD_Obj.TXT = value; } }
        #endregion
    }
}
