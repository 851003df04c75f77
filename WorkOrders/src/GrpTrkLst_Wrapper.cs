using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Group tracking totals per month (table GrpTrkLst) for late-bound callers: Load, LoadList, Save and Delete by a GrpTrkLstKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("3CBE3D9C-898D-4F68-B28D-4FD19148528B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.GrpTrkLst_Wrapper")]
    public class GrpTrkLst_Wrapper : clsBaseDB, _GrpTrkLst_Wrapper
    {
        private GrpTrkLst Base_GrpTrkLst_Obj;

        public void SetBaseObj(GrpTrkLst xoObj)
        {
            Base_GrpTrkLst_Obj = xoObj;
        }

        public GrpTrkLst GetBaseObj()
        {
            return Base_GrpTrkLst_Obj;
        }

        public void Clear()
        {
            Base_GrpTrkLst_Obj = new GrpTrkLst();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(GrpTrkLstKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM GrpTrkLst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                GrpTrkLst[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_GrpTrkLst_Obj = laFound[0];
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
        public object LoadList(GrpTrkLstKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM GrpTrkLst "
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
        public void Save(GrpTrkLstKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM GrpTrkLst " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE GrpTrkLst SET CoNum=@CoNum,TrkID=@TrkID,AcctPerMo=@AcctPerMo,Psls=@Psls,Pcst=@Pcst,Pcnt=@Pcnt " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO GrpTrkLst(CoNum,TrkID,AcctPerMo,Psls,Pcst,Pcnt) VALUES(@CoNum,@TrkID,@AcctPerMo,@Psls,@Pcst,@Pcnt);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(GrpTrkLstKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM GrpTrkLst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, GrpTrkLstKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case GrpTrkLstKeyIndex.GrpTrkLstFindKeyCoNumTrkIDAcctPerMo:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_GrpTrkLst_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("TrkID", Base_GrpTrkLst_Obj.TrkID);
                    xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_GrpTrkLst_Obj.AcctPerMo));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, GrpTrkLstKeyIndex xeSearchBy)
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

        private GrpTrkLst[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            GrpTrkLst[] laList = new GrpTrkLst[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new GrpTrkLst();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(GrpTrkLst obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrkID = dbValid<int>(row["TrkID"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.Psls = dbValid<decimal?>(row["Psls"]);
            obj.Pcst = dbValid<decimal?>(row["Pcst"]);
            obj.Pcnt = dbValid<decimal?>(row["Pcnt"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_GrpTrkLst_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("TrkID")) xoCmd.Parameters.AddWithValue("TrkID", dbIsNull(Base_GrpTrkLst_Obj.TrkID));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_GrpTrkLst_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("Psls")) xoCmd.Parameters.AddWithValue("Psls", dbIsNull(Base_GrpTrkLst_Obj.Psls));
            if (!xoCmd.Parameters.Contains("Pcst")) xoCmd.Parameters.AddWithValue("Pcst", dbIsNull(Base_GrpTrkLst_Obj.Pcst));
            if (!xoCmd.Parameters.Contains("Pcnt")) xoCmd.Parameters.AddWithValue("Pcnt", dbIsNull(Base_GrpTrkLst_Obj.Pcnt));
        }

        #region Properties
        public Int32 CoNum { get { return Base_GrpTrkLst_Obj.CoNum; } set { Base_GrpTrkLst_Obj.CoNum = value; } }
        public Int32 TrkID { get { return Base_GrpTrkLst_Obj.TrkID; } set { Base_GrpTrkLst_Obj.TrkID = value; } }
        public String AcctPerMo { get { return Base_GrpTrkLst_Obj.AcctPerMo; } set { Base_GrpTrkLst_Obj.AcctPerMo = value; } }
        public String Pcst { get { return Base_GrpTrkLst_Obj.Pcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_GrpTrkLst_Obj.Pcst = 0; else Base_GrpTrkLst_Obj.Pcst = decimal.Parse(value); } }
        public String Pcnt { get { return Base_GrpTrkLst_Obj.Pcnt.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_GrpTrkLst_Obj.Pcnt = 0; else Base_GrpTrkLst_Obj.Pcnt = decimal.Parse(value); } }
        public String Psls { get { return Base_GrpTrkLst_Obj.Psls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_GrpTrkLst_Obj.Psls = 0; else Base_GrpTrkLst_Obj.Psls = decimal.Parse(value); } }
        #endregion
    }
}
