using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Services of a vehicle group (table VEH_GRP_SVC) for late-bound callers: Load, LoadList, Save and Delete by a VehGrpSvcKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("85C124C9-0C98-47ED-A5BF-4DBF74F41F4B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VEH_GRP_SVC_Wrapper")]
    public class VEH_GRP_SVC_Wrapper : clsBaseDB, _VEH_GRP_SVC_Wrapper
    {
        private VEH_GRP_SVC Base_VEH_GRP_SVC_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(VEH_GRP_SVC xoObj)
        {
            Base_VEH_GRP_SVC_Obj = xoObj;
        }

        public VEH_GRP_SVC GetBaseObj()
        {
            return Base_VEH_GRP_SVC_Obj;
        }

        public void Clear()
        {
            Base_VEH_GRP_SVC_Obj = new VEH_GRP_SVC();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(VehGrpSvcKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM VEH_GRP_SVC " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                VEH_GRP_SVC[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_VEH_GRP_SVC_Obj = laFound[0];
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
        public object LoadList(VehGrpSvcKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VEH_GRP_SVC "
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
        public void Save(VehGrpSvcKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VEH_GRP_SVC " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VEH_GRP_SVC SET LINE_NO=@LINE_NO,GRP_ID=@GRP_ID,SVC_ID=@SVC_ID,CYC_MO=@CYC_MO,CYC_MI=@CYC_MI " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VEH_GRP_SVC(LINE_NO,GRP_ID,SVC_ID,CYC_MO,CYC_MI) VALUES(@LINE_NO,@GRP_ID,@SVC_ID,@CYC_MO,@CYC_MI);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(VehGrpSvcKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM VEH_GRP_SVC " + KeyWhere(cmd, xeSearchBy);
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
        private void KeyParamsLoad(SqlCommand xoCmd, VehGrpSvcKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case VehGrpSvcKeyIndex.VehGrpSvcFindKeyGrpIDLineNo:
                    xoCmd.Parameters.AddWithValue("GRP_ID", Base_VEH_GRP_SVC_Obj.GRP_ID);
                    xoCmd.Parameters.AddWithValue("LINE_NO", Base_VEH_GRP_SVC_Obj.LINE_NO);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, VehGrpSvcKeyIndex xeSearchBy)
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

        private VEH_GRP_SVC[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            VEH_GRP_SVC[] laList = new VEH_GRP_SVC[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new VEH_GRP_SVC();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(VEH_GRP_SVC obj, DataRow row)
        {
            obj.LINE_NO = dbValid<int>(row["LINE_NO"]);
            obj.GRP_ID = dbValid<int>(row["GRP_ID"]);
            obj.SVC_ID = dbValid<int?>(row["SVC_ID"]);
            obj.CYC_MO = dbValid<int?>(row["CYC_MO"]);
            obj.CYC_MI = dbValid<int?>(row["CYC_MI"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("LINE_NO")) xoCmd.Parameters.AddWithValue("LINE_NO", dbIsNull(Base_VEH_GRP_SVC_Obj.LINE_NO));
            if (!xoCmd.Parameters.Contains("GRP_ID")) xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(Base_VEH_GRP_SVC_Obj.GRP_ID));
            if (!xoCmd.Parameters.Contains("SVC_ID")) xoCmd.Parameters.AddWithValue("SVC_ID", dbIsNull(Base_VEH_GRP_SVC_Obj.SVC_ID));
            if (!xoCmd.Parameters.Contains("CYC_MO")) xoCmd.Parameters.AddWithValue("CYC_MO", dbIsNull(Base_VEH_GRP_SVC_Obj.CYC_MO));
            if (!xoCmd.Parameters.Contains("CYC_MI")) xoCmd.Parameters.AddWithValue("CYC_MI", dbIsNull(Base_VEH_GRP_SVC_Obj.CYC_MI));
        }

        #region Properties
        public int CYC_MO { get { return Base_VEH_GRP_SVC_Obj.CYC_MO.GetValueOrDefault(); } set { Base_VEH_GRP_SVC_Obj.CYC_MO = value; } }
        public int CYC_MI { get { return Base_VEH_GRP_SVC_Obj.CYC_MI.GetValueOrDefault(); } set { Base_VEH_GRP_SVC_Obj.CYC_MI = value; } }
        public int SVC_ID { get { return Base_VEH_GRP_SVC_Obj.SVC_ID.GetValueOrDefault(); } set { Base_VEH_GRP_SVC_Obj.SVC_ID = value; } }
        public int GRP_ID { get { return Base_VEH_GRP_SVC_Obj.GRP_ID; } set { Base_VEH_GRP_SVC_Obj.GRP_ID = value; } }
        public int LINE_NO { get { return Base_VEH_GRP_SVC_Obj.LINE_NO; } set { Base_VEH_GRP_SVC_Obj.LINE_NO = value; } }
        #endregion
    }
}
