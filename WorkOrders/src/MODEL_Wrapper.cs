using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Vehicle models of a make (table MODEL) for late-bound callers: Load, LoadList, Save and Delete by a ModelKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("62052A5E-742C-4D5C-B844-EB85271D224F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MODEL_Wrapper")]
    public class MODEL_Wrapper : clsBaseDB, _MODEL_Wrapper
    {
        private MODEL Base_MODEL_Obj;

        public void SetBaseObj(MODEL xoObj)
        {
            Base_MODEL_Obj = xoObj;
        }

        public MODEL GetBaseObj()
        {
            return Base_MODEL_Obj;
        }

        public void Clear()
        {
            Base_MODEL_Obj = new MODEL();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ModelKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM MODEL " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                MODEL[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_MODEL_Obj = laFound[0];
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
        public object LoadList(ModelKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MODEL "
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
        /// none does; an insert writes the new MODEL_ID back into the base object.
        /// </summary>
        public void Save(ModelKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MODEL " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MODEL SET MAKE_ID=@MAKE_ID,NAME=@NAME " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MODEL(MAKE_ID,NAME) VALUES(@MAKE_ID,@NAME); SET @NewMODEL_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewMODEL_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_MODEL_Obj.MODEL_ID = dbValid<int>(cmd.Parameters["NewMODEL_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ModelKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM MODEL " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own MODEL_ID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("MODEL_ID", Base_MODEL_Obj.MODEL_ID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT MODEL ON;INSERT INTO MODEL(MAKE_ID,MODEL_ID,NAME) VALUES(@MAKE_ID,@MODEL_ID,@NAME);SET IDENTITY_INSERT MODEL OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ModelKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case ModelKeyIndex.ModelFindKeyModelID:
                    xoCmd.Parameters.AddWithValue("MODEL_ID", Base_MODEL_Obj.MODEL_ID);
                    break;
                case ModelKeyIndex.ModelFindKeyMakeIDName:
                    xoCmd.Parameters.AddWithValue("MAKE_ID", Base_MODEL_Obj.MAKE_ID);
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_MODEL_Obj.NAME));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ModelKeyIndex xeSearchBy)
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

        private MODEL[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MODEL[] laList = new MODEL[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MODEL();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(MODEL obj, DataRow row)
        {
            obj.MAKE_ID = dbValid<int>(row["MAKE_ID"]);
            obj.MODEL_ID = dbValid<int>(row["MODEL_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
        }

        /// <summary>
        /// Every column but the identity MODEL_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("MAKE_ID")) xoCmd.Parameters.AddWithValue("MAKE_ID", dbIsNull(Base_MODEL_Obj.MAKE_ID));
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_MODEL_Obj.NAME));
        }

        #region Properties
        public int MODEL_ID { get { return Base_MODEL_Obj.MODEL_ID; } set { Base_MODEL_Obj.MODEL_ID = value; } }
        public int MAKE_ID { get { return Base_MODEL_Obj.MAKE_ID; } set { Base_MODEL_Obj.MAKE_ID = value; } }
        public String NAME { get { return Base_MODEL_Obj.NAME; } set { Base_MODEL_Obj.NAME = value; } }
        #endregion
    }
}
