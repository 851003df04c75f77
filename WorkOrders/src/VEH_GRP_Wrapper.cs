using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Vehicle groups (table VEH_GRP) for late-bound callers: Load, LoadList, Save and Delete by a Veh_GrpKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("933BB109-D348-45AE-AD55-FB77740B7422")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VEH_GRP_Wrapper")]
    public class VEH_GRP_Wrapper : clsBaseDB, _VEH_GRP_Wrapper
    {
        private VEH_GRP Base_VEH_GRP_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(VEH_GRP xoObj)
        {
            Base_VEH_GRP_Obj = xoObj;
        }

        public VEH_GRP GetBaseObj()
        {
            return Base_VEH_GRP_Obj;
        }

        public void Clear()
        {
            Base_VEH_GRP_Obj = new VEH_GRP();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(Veh_GrpKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM VEH_GRP " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                VEH_GRP[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_VEH_GRP_Obj = laFound[0];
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
        public object LoadList(Veh_GrpKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VEH_GRP "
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
        /// none does; an insert writes the new GRP_ID back into the base object.
        /// </summary>
        public void Save(Veh_GrpKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VEH_GRP " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VEH_GRP SET NAME=@NAME,IsDefault=@IsDefault " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VEH_GRP(NAME,IsDefault) VALUES(@NAME,@IsDefault); SET @NewGRP_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewGRP_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_VEH_GRP_Obj.GRP_ID = dbValid<int>(cmd.Parameters["NewGRP_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(Veh_GrpKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM VEH_GRP " + KeyWhere(cmd, xeSearchBy);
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
        private void KeyParamsLoad(SqlCommand xoCmd, Veh_GrpKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case Veh_GrpKeyIndex.Veh_GrpFindKeyVeh_Grp:
                    xoCmd.Parameters.AddWithValue("GRP_ID", Base_VEH_GRP_Obj.GRP_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, Veh_GrpKeyIndex xeSearchBy)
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

        private VEH_GRP[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            VEH_GRP[] laList = new VEH_GRP[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new VEH_GRP();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(VEH_GRP obj, DataRow row)
        {
            obj.GRP_ID = dbValid<int>(row["GRP_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.IsDefault = dbValid<bool?>(row["IsDefault"]);
        }

        /// <summary>
        /// Every column but the identity GRP_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_VEH_GRP_Obj.NAME));
            if (!xoCmd.Parameters.Contains("IsDefault")) xoCmd.Parameters.AddWithValue("IsDefault", dbIsNull(Base_VEH_GRP_Obj.IsDefault));
        }

        #region Properties
        public int GRP_ID { get { return Base_VEH_GRP_Obj.GRP_ID; } set { Base_VEH_GRP_Obj.GRP_ID = value; } }
        public string NAME { get { return Base_VEH_GRP_Obj.NAME; } set { Base_VEH_GRP_Obj.NAME = value; } }
        public Boolean IsDefault { get { return Base_VEH_GRP_Obj.IsDefault.GetValueOrDefault(); } set { Base_VEH_GRP_Obj.IsDefault = value; } }
        #endregion
    }
}
