using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Sales per source of lead and day (table SrcOfLeadHis) for late-bound callers: Load, LoadList, Save and Delete by a SrcOfLeadHisKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("270ED86F-B6B8-4B35-96B4-EEEB864F1DF3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SrcOfLeadHis_Wrapper")]
    public class SrcOfLeadHis_Wrapper : clsBaseDB, _SrcOfLeadHis_Wrapper
    {
        private SrcOfLeadHis Base_SrcOfLeadHis_Obj;

        public void SetBaseObj(SrcOfLeadHis xoObj)
        {
            Base_SrcOfLeadHis_Obj = xoObj;
        }

        public SrcOfLeadHis GetBaseObj()
        {
            return Base_SrcOfLeadHis_Obj;
        }

        public void Clear()
        {
            Base_SrcOfLeadHis_Obj = new SrcOfLeadHis();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(SrcOfLeadHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM SrcOfLeadHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                SrcOfLeadHis[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_SrcOfLeadHis_Obj = laFound[0];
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
        public object LoadList(SrcOfLeadHisKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SrcOfLeadHis "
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
        public void Save(SrcOfLeadHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SrcOfLeadHis " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SrcOfLeadHis SET CoNum=@CoNum,SrcID=@SrcID,TrzDat=@TrzDat,Count=@Count,Sales=@Sales,Nam=@Nam " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SrcOfLeadHis(CoNum,SrcID,TrzDat,Count,Sales,Nam) VALUES(@CoNum,@SrcID,@TrzDat,@Count,@Sales,@Nam);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(SrcOfLeadHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SrcOfLeadHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, SrcOfLeadHisKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case SrcOfLeadHisKeyIndex.SrcOfLeadHisFindKeyCoNumSrcIDTrzDat:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_SrcOfLeadHis_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("SrcID", Base_SrcOfLeadHis_Obj.SrcID);
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_SrcOfLeadHis_Obj.TrzDat));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, SrcOfLeadHisKeyIndex xeSearchBy)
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

        private SrcOfLeadHis[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SrcOfLeadHis[] laList = new SrcOfLeadHis[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SrcOfLeadHis();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SrcOfLeadHis obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.SrcID = dbValid<int>(row["SrcID"]);
            obj.TrzDat = dbValid<string>(row["TrzDat"]);
            obj.Count = dbValid<int?>(row["Count"]);
            obj.Sales = dbValid<decimal?>(row["Sales"]);
            obj.Nam = dbValid<string>(row["Nam"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_SrcOfLeadHis_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("SrcID")) xoCmd.Parameters.AddWithValue("SrcID", dbIsNull(Base_SrcOfLeadHis_Obj.SrcID));
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_SrcOfLeadHis_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("Count")) xoCmd.Parameters.AddWithValue("Count", dbIsNull(Base_SrcOfLeadHis_Obj.Count));
            if (!xoCmd.Parameters.Contains("Sales")) xoCmd.Parameters.AddWithValue("Sales", dbIsNull(Base_SrcOfLeadHis_Obj.Sales));
            if (!xoCmd.Parameters.Contains("Nam")) xoCmd.Parameters.AddWithValue("Nam", dbIsNull(Base_SrcOfLeadHis_Obj.Nam));
        }

        #region Properties
        public int CoNum { get { return Base_SrcOfLeadHis_Obj.CoNum; } set { Base_SrcOfLeadHis_Obj.CoNum = value; } }
        public int SrcID { get { return Base_SrcOfLeadHis_Obj.SrcID; } set { Base_SrcOfLeadHis_Obj.SrcID = value; } }
        public string TrzDat { get { return Base_SrcOfLeadHis_Obj.TrzDat; } set { Base_SrcOfLeadHis_Obj.TrzDat = value; } }
        public int Count { get { return Base_SrcOfLeadHis_Obj.Count.GetValueOrDefault(); } set { Base_SrcOfLeadHis_Obj.Count = value; } }
        public string Sales { get { return Base_SrcOfLeadHis_Obj.Sales.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SrcOfLeadHis_Obj.Sales = 0; else Base_SrcOfLeadHis_Obj.Sales = decimal.Parse(value); } }
        public string Nam { get { return Base_SrcOfLeadHis_Obj.Nam; } set { Base_SrcOfLeadHis_Obj.Nam = value; } }
        #endregion
    }
}
