using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// A vehicle's service history (table VEH_SVC_HIS) for late-bound callers: Load, LoadList, Save and Delete by a Veh_Svc_HisKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("CCE07819-33E3-49C5-933A-444C9787FCBC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VEH_SVC_HIS_Wrapper")]
    public class VEH_SVC_HIS_Wrapper : clsBaseDB, _VEH_SVC_HIS_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        private VEH_SVC_HIS Base_VEH_SVC_HIS_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(VEH_SVC_HIS xoObj)
        {
            Base_VEH_SVC_HIS_Obj = xoObj;
        }

        public VEH_SVC_HIS GetBaseObj()
        {
            return Base_VEH_SVC_HIS_Obj;
        }

        public void Clear()
        {
            Base_VEH_SVC_HIS_Obj = new VEH_SVC_HIS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(Veh_Svc_HisKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM VEH_SVC_HIS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                VEH_SVC_HIS[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_VEH_SVC_HIS_Obj = laFound[0];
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
        public object LoadList(Veh_Svc_HisKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VEH_SVC_HIS "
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
        public void Save(Veh_Svc_HisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VEH_SVC_HIS " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VEH_SVC_HIS SET LINE_NO=@LINE_NO,VEH_ID=@VEH_ID,SVC_ID=@SVC_ID,DATE_LST=@DATE_LST,DATE_NEXT=@DATE_NEXT,CYC_MO=@CYC_MO,CYC_MI=@CYC_MI,MI_LST=@MI_LST,MI_NEXT=@MI_NEXT " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VEH_SVC_HIS(LINE_NO,VEH_ID,SVC_ID,DATE_LST,DATE_NEXT,CYC_MO,CYC_MI,MI_LST,MI_NEXT) VALUES(@LINE_NO,@VEH_ID,@SVC_ID,@DATE_LST,@DATE_NEXT,@CYC_MO,@CYC_MI,@MI_LST,@MI_NEXT);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(Veh_Svc_HisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM VEH_SVC_HIS " + KeyWhere(cmd, xeSearchBy);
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
        private void KeyParamsLoad(SqlCommand xoCmd, Veh_Svc_HisKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case Veh_Svc_HisKeyIndex.VehSvcHisScanKeySvcTypVehSvcHis:
                    xoCmd.Parameters.AddWithValue("SVC_ID", Base_VEH_SVC_HIS_Obj.SVC_ID.GetValueOrDefault());
                    break;
                case Veh_Svc_HisKeyIndex.VehSvcHisFindKeyVehIDLinNo:
                    xoCmd.Parameters.AddWithValue("VEH_ID", Base_VEH_SVC_HIS_Obj.VEH_ID);
                    xoCmd.Parameters.AddWithValue("LINE_NO", Base_VEH_SVC_HIS_Obj.LINE_NO);
                    break;
                case Veh_Svc_HisKeyIndex.VehSvcHisScanKeyVehVehSvcHis:
                    xoCmd.Parameters.AddWithValue("VEH_ID", Base_VEH_SVC_HIS_Obj.VEH_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, Veh_Svc_HisKeyIndex xeSearchBy)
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

        private VEH_SVC_HIS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            VEH_SVC_HIS[] laList = new VEH_SVC_HIS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new VEH_SVC_HIS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(VEH_SVC_HIS obj, DataRow row)
        {
            obj.LINE_NO = dbValid<int>(row["LINE_NO"]);
            obj.VEH_ID = dbValid<int>(row["VEH_ID"]);
            obj.SVC_ID = dbValid<int?>(row["SVC_ID"]);
            obj.DATE_LST = dbValid<DateTime?>(row["DATE_LST"]);
            obj.DATE_NEXT = dbValid<DateTime?>(row["DATE_NEXT"]);
            obj.CYC_MO = dbValid<int?>(row["CYC_MO"]);
            obj.CYC_MI = dbValid<int?>(row["CYC_MI"]);
            obj.MI_LST = dbValid<int?>(row["MI_LST"]);
            obj.MI_NEXT = dbValid<int?>(row["MI_NEXT"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("LINE_NO")) xoCmd.Parameters.AddWithValue("LINE_NO", dbIsNull(Base_VEH_SVC_HIS_Obj.LINE_NO));
            if (!xoCmd.Parameters.Contains("VEH_ID")) xoCmd.Parameters.AddWithValue("VEH_ID", dbIsNull(Base_VEH_SVC_HIS_Obj.VEH_ID));
            if (!xoCmd.Parameters.Contains("SVC_ID")) xoCmd.Parameters.AddWithValue("SVC_ID", dbIsNull(Base_VEH_SVC_HIS_Obj.SVC_ID));
            if (!xoCmd.Parameters.Contains("DATE_LST")) xoCmd.Parameters.AddWithValue("DATE_LST", dbIsNull(Base_VEH_SVC_HIS_Obj.DATE_LST));
            if (!xoCmd.Parameters.Contains("DATE_NEXT")) xoCmd.Parameters.AddWithValue("DATE_NEXT", dbIsNull(Base_VEH_SVC_HIS_Obj.DATE_NEXT));
            if (!xoCmd.Parameters.Contains("CYC_MO")) xoCmd.Parameters.AddWithValue("CYC_MO", dbIsNull(Base_VEH_SVC_HIS_Obj.CYC_MO));
            if (!xoCmd.Parameters.Contains("CYC_MI")) xoCmd.Parameters.AddWithValue("CYC_MI", dbIsNull(Base_VEH_SVC_HIS_Obj.CYC_MI));
            if (!xoCmd.Parameters.Contains("MI_LST")) xoCmd.Parameters.AddWithValue("MI_LST", dbIsNull(Base_VEH_SVC_HIS_Obj.MI_LST));
            if (!xoCmd.Parameters.Contains("MI_NEXT")) xoCmd.Parameters.AddWithValue("MI_NEXT", dbIsNull(Base_VEH_SVC_HIS_Obj.MI_NEXT));
        }

        #region Properties
        public int LINE_NO { get { return Base_VEH_SVC_HIS_Obj.LINE_NO; } set { Base_VEH_SVC_HIS_Obj.LINE_NO = value; } }
        public int VEH_ID { get { return Base_VEH_SVC_HIS_Obj.VEH_ID; } set { Base_VEH_SVC_HIS_Obj.VEH_ID = value; } }
        public int SVC_ID { get { return Base_VEH_SVC_HIS_Obj.SVC_ID.GetValueOrDefault(); } set { Base_VEH_SVC_HIS_Obj.SVC_ID = value; } }
        public int CYC_MO { get { return Base_VEH_SVC_HIS_Obj.CYC_MO.GetValueOrDefault(); } set { Base_VEH_SVC_HIS_Obj.CYC_MO = value; } }
        public int CYC_MI { get { return Base_VEH_SVC_HIS_Obj.CYC_MI.GetValueOrDefault(); } set { Base_VEH_SVC_HIS_Obj.CYC_MI = value; } }
        public DateTime DATE_LST { get { return Base_VEH_SVC_HIS_Obj.DATE_LST.HasValue ? Base_VEH_SVC_HIS_Obj.DATE_LST.Value : NullDate; } set { Base_VEH_SVC_HIS_Obj.DATE_LST = value; } }
        public DateTime DATE_NEXT { get { return Base_VEH_SVC_HIS_Obj.DATE_NEXT.HasValue ? Base_VEH_SVC_HIS_Obj.DATE_NEXT.Value : NullDate; } set { Base_VEH_SVC_HIS_Obj.DATE_NEXT = value; } }
        public int MI_LST { get { return Base_VEH_SVC_HIS_Obj.MI_LST.GetValueOrDefault(); } set { Base_VEH_SVC_HIS_Obj.MI_LST = value; } }
        public int MI_NEXT { get { return Base_VEH_SVC_HIS_Obj.MI_NEXT.GetValueOrDefault(); } set { Base_VEH_SVC_HIS_Obj.MI_NEXT = value; } }
        #endregion
    }
}
