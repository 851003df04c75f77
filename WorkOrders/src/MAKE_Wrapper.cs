using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Vehicle makes (table MAKE) for late-bound callers: Load, LoadList, Save and Delete by a MakeKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("B694475F-567C-45FE-A8C8-A5AC91A545C7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MAKE_Wrapper")]
    public class MAKE_Wrapper : clsBaseDB, _MAKE_Wrapper
    {
        private MAKE Base_MAKE_Obj;

        public void SetBaseObj(MAKE xoObj)
        {
            Base_MAKE_Obj = xoObj;
        }

        public MAKE GetBaseObj()
        {
            return Base_MAKE_Obj;
        }

        public void Clear()
        {
            Base_MAKE_Obj = new MAKE();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(MakeKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM MAKE " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                MAKE[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_MAKE_Obj = laFound[0];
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
        public object LoadList(MakeKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MAKE "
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
        /// none does; an insert writes the new MAKE_ID back into the base object.
        /// </summary>
        public void Save(MakeKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MAKE " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MAKE SET NAME=@NAME " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MAKE(NAME) VALUES(@NAME); SET @NewMAKE_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewMAKE_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_MAKE_Obj.MAKE_ID = dbValid<int>(cmd.Parameters["NewMAKE_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(MakeKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM MAKE " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own MAKE_ID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("MAKE_ID", Base_MAKE_Obj.MAKE_ID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT MAKE ON;INSERT INTO MAKE(MAKE_ID,NAME) VALUES(@MAKE_ID,@NAME);SET IDENTITY_INSERT MAKE OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, MakeKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case MakeKeyIndex.MakeFindKeyMakeID:
                    xoCmd.Parameters.AddWithValue("MAKE_ID", Base_MAKE_Obj.MAKE_ID);
                    break;
                case MakeKeyIndex.MakeFindKeyName:
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_MAKE_Obj.NAME));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, MakeKeyIndex xeSearchBy)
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

        private MAKE[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MAKE[] laList = new MAKE[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MAKE();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(MAKE obj, DataRow row)
        {
            obj.MAKE_ID = dbValid<int>(row["MAKE_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
        }

        /// <summary>
        /// Every column but the identity MAKE_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_MAKE_Obj.NAME));
        }

        #region Properties
        public int MAKE_ID { get { return Base_MAKE_Obj.MAKE_ID; } set { Base_MAKE_Obj.MAKE_ID = value; } }
        public string NAME { get { return Base_MAKE_Obj.NAME; } set { Base_MAKE_Obj.NAME = value; } }
        #endregion
    }
}
