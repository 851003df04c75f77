using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Sales groups (table SLS_GRP) for late-bound callers: Load, LoadList, Save and Delete by a SlsGrpClassKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("31DF5FDC-E3A9-4D28-BB57-66CC13FF3898")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SLS_GRP_Wrapper")]
    public class SLS_GRP_Wrapper : clsBaseDB, _SLS_GRP_Wrapper
    {
        private SLS_GRP Base_SLS_GRP_Obj;

        public void SetBaseObj(SLS_GRP xoObj)
        {
            Base_SLS_GRP_Obj = xoObj;
        }

        public SLS_GRP GetBaseObj()
        {
            return Base_SLS_GRP_Obj;
        }

        public void Clear()
        {
            Base_SLS_GRP_Obj = new SLS_GRP();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(SlsGrpClassKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM SLS_GRP " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                SLS_GRP[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_SLS_GRP_Obj = laFound[0];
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
        public object LoadList(SlsGrpClassKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SLS_GRP "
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
        /// none does; an insert writes the new SLS_ID back into the base object.
        /// </summary>
        public void Save(SlsGrpClassKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SLS_GRP " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SLS_GRP SET NAME=@NAME,Dept1=@Dept1,Dept2=@Dept2,Dept3=@Dept3,Dept4=@Dept4 " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SLS_GRP(NAME,Dept1,Dept2,Dept3,Dept4) VALUES(@NAME,@Dept1,@Dept2,@Dept3,@Dept4); SET @NewSLS_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewSLS_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_SLS_GRP_Obj.SLS_ID = dbValid<int>(cmd.Parameters["NewSLS_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(SlsGrpClassKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SLS_GRP " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, SlsGrpClassKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case SlsGrpClassKeyIndex.SlsGrpFindKeySlsID:
                    xoCmd.Parameters.AddWithValue("SLS_ID", Base_SLS_GRP_Obj.SLS_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, SlsGrpClassKeyIndex xeSearchBy)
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

        private SLS_GRP[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SLS_GRP[] laList = new SLS_GRP[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SLS_GRP();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SLS_GRP obj, DataRow row)
        {
            obj.SLS_ID = dbValid<int>(row["SLS_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.Dept1 = dbValid<string>(row["Dept1"]);
            obj.Dept2 = dbValid<string>(row["Dept2"]);
            obj.Dept3 = dbValid<string>(row["Dept3"]);
            obj.Dept4 = dbValid<string>(row["Dept4"]);
        }

        /// <summary>
        /// Every column but the identity SLS_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_SLS_GRP_Obj.NAME));
            if (!xoCmd.Parameters.Contains("Dept1")) xoCmd.Parameters.AddWithValue("Dept1", dbIsNull(Base_SLS_GRP_Obj.Dept1));
            if (!xoCmd.Parameters.Contains("Dept2")) xoCmd.Parameters.AddWithValue("Dept2", dbIsNull(Base_SLS_GRP_Obj.Dept2));
            if (!xoCmd.Parameters.Contains("Dept3")) xoCmd.Parameters.AddWithValue("Dept3", dbIsNull(Base_SLS_GRP_Obj.Dept3));
            if (!xoCmd.Parameters.Contains("Dept4")) xoCmd.Parameters.AddWithValue("Dept4", dbIsNull(Base_SLS_GRP_Obj.Dept4));
        }

        #region Properties
        public Int32 SLS_ID { get { return Base_SLS_GRP_Obj.SLS_ID; } set { Base_SLS_GRP_Obj.SLS_ID = value; } }
        public String NAME { get { return Base_SLS_GRP_Obj.NAME; } set { Base_SLS_GRP_Obj.NAME = value; } }
        public String Dept1 { get { return Base_SLS_GRP_Obj.Dept1; } set { Base_SLS_GRP_Obj.Dept1 = value; } }
        public String Dept2 { get { return Base_SLS_GRP_Obj.Dept2; } set { Base_SLS_GRP_Obj.Dept2 = value; } }
        public String Dept3 { get { return Base_SLS_GRP_Obj.Dept3; } set { Base_SLS_GRP_Obj.Dept3 = value; } }
        public String Dept4 { get { return Base_SLS_GRP_Obj.Dept4; } set { Base_SLS_GRP_Obj.Dept4 = value; } }
        #endregion
    }
}
