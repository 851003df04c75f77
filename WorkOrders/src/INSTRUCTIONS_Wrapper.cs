using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Canned instructions per company (table INSTRUCTIONS) for late-bound callers: Load, LoadList, Save and Delete by a InstructionsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("C247C55A-401B-4274-B3F5-D5CBF4639D9F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.INSTRUCTIONS_Wrapper")]
    public class INSTRUCTIONS_Wrapper : clsBaseDB, _INSTRUCTIONS_Wrapper
    {
        private INSTRUCTIONS Base_INSTRUCTIONS_Obj;

        public void SetBaseObj(INSTRUCTIONS xoObj)
        {
            Base_INSTRUCTIONS_Obj = xoObj;
        }

        public INSTRUCTIONS GetBaseObj()
        {
            return Base_INSTRUCTIONS_Obj;
        }

        public void Clear()
        {
            Base_INSTRUCTIONS_Obj = new INSTRUCTIONS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(InstructionsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM INSTRUCTIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                INSTRUCTIONS[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_INSTRUCTIONS_Obj = laFound[0];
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
        public object LoadList(InstructionsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM INSTRUCTIONS "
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
        public void Save(InstructionsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM INSTRUCTIONS " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE INSTRUCTIONS SET CO_NUM=@CO_NUM,NAME=@NAME,DESCRIPTION=@DESCRIPTION,INSTRUCTION=@INSTRUCTION " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO INSTRUCTIONS(CO_NUM,NAME,DESCRIPTION,INSTRUCTION) VALUES(@CO_NUM,@NAME,@DESCRIPTION,@INSTRUCTION);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(InstructionsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM INSTRUCTIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, InstructionsKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case InstructionsKeyIndex.InstructionsFindKeyCoNumName:
                    xoCmd.Parameters.AddWithValue("CO_NUM", Base_INSTRUCTIONS_Obj.CO_NUM);
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_INSTRUCTIONS_Obj.NAME));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, InstructionsKeyIndex xeSearchBy)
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

        private INSTRUCTIONS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            INSTRUCTIONS[] laList = new INSTRUCTIONS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new INSTRUCTIONS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(INSTRUCTIONS obj, DataRow row)
        {
            obj.CO_NUM = dbValid<int>(row["CO_NUM"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.DESCRIPTION = dbValid<string>(row["DESCRIPTION"]);
            obj.INSTRUCTION = dbValid<string>(row["INSTRUCTION"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CO_NUM")) xoCmd.Parameters.AddWithValue("CO_NUM", dbIsNull(Base_INSTRUCTIONS_Obj.CO_NUM));
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_INSTRUCTIONS_Obj.NAME));
            if (!xoCmd.Parameters.Contains("DESCRIPTION")) xoCmd.Parameters.AddWithValue("DESCRIPTION", dbIsNull(Base_INSTRUCTIONS_Obj.DESCRIPTION));
            if (!xoCmd.Parameters.Contains("INSTRUCTION")) xoCmd.Parameters.AddWithValue("INSTRUCTION", dbIsNull(Base_INSTRUCTIONS_Obj.INSTRUCTION));
        }

        #region Properties
        public int CO_NUM { get { return Base_INSTRUCTIONS_Obj.CO_NUM; } set { Base_INSTRUCTIONS_Obj.CO_NUM = value; } }
        public string NAME { get { return Base_INSTRUCTIONS_Obj.NAME; } set { Base_INSTRUCTIONS_Obj.NAME = value; } }
        public string DESCRIPTION { get { return Base_INSTRUCTIONS_Obj.DESCRIPTION; } set { Base_INSTRUCTIONS_Obj.DESCRIPTION = value; } }
        public string INSTRUCTION { get { return Base_INSTRUCTIONS_Obj.INSTRUCTION; } set { Base_INSTRUCTIONS_Obj.INSTRUCTION = value; } }
        #endregion
    }
}
