using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// A customer's phone numbers (table CUS_PHN) for late-bound callers: Load, LoadList, Save and Delete by a CusPhnKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("825E7F00-4A62-471C-8B6A-2CB4465BC7B4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.CUS_PHN_Wrapper")]
    public class CUS_PHN_Wrapper : clsBaseDB, _CUS_PHN_Wrapper
    {
        private CUS_PHN Base_CUS_PHN_Obj;

        public void SetBaseObj(CUS_PHN xoObj)
        {
            Base_CUS_PHN_Obj = xoObj;
        }

        public CUS_PHN GetBaseObj()
        {
            return Base_CUS_PHN_Obj;
        }

        public void Clear()
        {
            Base_CUS_PHN_Obj = new CUS_PHN();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(CusPhnKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM CUS_PHN " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                CUS_PHN[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_CUS_PHN_Obj = laFound[0];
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
        public object LoadList(CusPhnKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM CUS_PHN "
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
        /// none does; an insert writes the new PHONE_ID back into the base object.
        /// </summary>
        public void Save(CusPhnKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM CUS_PHN " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE CUS_PHN SET CUS_ID=@CUS_ID,LAST_4DIGIT=@LAST_4DIGIT " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO CUS_PHN(CUS_ID,LAST_4DIGIT) VALUES(@CUS_ID,@LAST_4DIGIT); SET @NewPHONE_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewPHONE_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_CUS_PHN_Obj.PHONE_ID = dbValid<int>(cmd.Parameters["NewPHONE_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(CusPhnKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM CUS_PHN " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own PHONE_ID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("PHONE_ID", Base_CUS_PHN_Obj.PHONE_ID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT CUS_PHN ON;INSERT INTO CUS_PHN(PHONE_ID,CUS_ID,LAST_4DIGIT) VALUES(@PHONE_ID,@CUS_ID,@LAST_4DIGIT);SET IDENTITY_INSERT CUS_PHN OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, CusPhnKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case CusPhnKeyIndex.CusPhnFindKeyPhoneID:
                    xoCmd.Parameters.AddWithValue("PHONE_ID", Base_CUS_PHN_Obj.PHONE_ID);
                    break;
                case CusPhnKeyIndex.CusPhnScanKeyLast4digit:
                    xoCmd.Parameters.AddWithValue("LAST_4DIGIT", dbIsNull(Base_CUS_PHN_Obj.LAST_4DIGIT));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, CusPhnKeyIndex xeSearchBy)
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

        private CUS_PHN[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            CUS_PHN[] laList = new CUS_PHN[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new CUS_PHN();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(CUS_PHN obj, DataRow row)
        {
            obj.PHONE_ID = dbValid<int>(row["PHONE_ID"]);
            obj.CUS_ID = dbValid<int>(row["CUS_ID"]);
            obj.LAST_4DIGIT = dbValid<string>(row["LAST_4DIGIT"]);
        }

        /// <summary>
        /// Every column but the identity PHONE_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CUS_ID")) xoCmd.Parameters.AddWithValue("CUS_ID", dbIsNull(Base_CUS_PHN_Obj.CUS_ID));
            if (!xoCmd.Parameters.Contains("LAST_4DIGIT")) xoCmd.Parameters.AddWithValue("LAST_4DIGIT", dbIsNull(Base_CUS_PHN_Obj.LAST_4DIGIT));
        }

        #region Properties
        public int PHONE_ID { get { return Base_CUS_PHN_Obj.PHONE_ID; } set { Base_CUS_PHN_Obj.PHONE_ID = value; } }
        public int CUS_ID { get { return Base_CUS_PHN_Obj.CUS_ID; } set { Base_CUS_PHN_Obj.CUS_ID = value; } }
        public string LAST_4DIGIT { get { return Base_CUS_PHN_Obj.LAST_4DIGIT; } set { Base_CUS_PHN_Obj.LAST_4DIGIT = value; } }
        #endregion
    }
}
