using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Canned recommendations per company (table RECOMMENDATIONS) for late-bound callers: Load, LoadList, Save and Delete by a RecommendationsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("CE48E37B-2027-4CE7-B610-20F431D878F2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.RECOMMENDATIONS_Wrapper")]
    public class RECOMMENDATIONS_Wrapper : clsBaseDB, _RECOMMENDATIONS_Wrapper
    {
        private RECOMMENDATIONS Base_RECOMMENDATIONS_Obj;

        public void SetBaseObj(RECOMMENDATIONS xoObj)
        {
            Base_RECOMMENDATIONS_Obj = xoObj;
        }

        public RECOMMENDATIONS GetBaseObj()
        {
            return Base_RECOMMENDATIONS_Obj;
        }

        public void Clear()
        {
            Base_RECOMMENDATIONS_Obj = new RECOMMENDATIONS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(RecommendationsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM RECOMMENDATIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                RECOMMENDATIONS[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_RECOMMENDATIONS_Obj = laFound[0];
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
        public object LoadList(RecommendationsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM RECOMMENDATIONS "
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
        public void Save(RecommendationsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM RECOMMENDATIONS " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE RECOMMENDATIONS SET CO_NUM=@CO_NUM,RECOMMENDATION=@RECOMMENDATION " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO RECOMMENDATIONS(CO_NUM,RECOMMENDATION) VALUES(@CO_NUM,@RECOMMENDATION);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(RecommendationsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM RECOMMENDATIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, RecommendationsKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case RecommendationsKeyIndex.RecommendationsFindKeyCoNumRecommendation:
                    xoCmd.Parameters.AddWithValue("CO_NUM", Base_RECOMMENDATIONS_Obj.CO_NUM);
                    xoCmd.Parameters.AddWithValue("RECOMMENDATION", dbIsNull(Base_RECOMMENDATIONS_Obj.RECOMMENDATION));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, RecommendationsKeyIndex xeSearchBy)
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

        private RECOMMENDATIONS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            RECOMMENDATIONS[] laList = new RECOMMENDATIONS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new RECOMMENDATIONS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(RECOMMENDATIONS obj, DataRow row)
        {
            obj.CO_NUM = dbValid<int>(row["CO_NUM"]);
            obj.RECOMMENDATION = dbValid<string>(row["RECOMMENDATION"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CO_NUM")) xoCmd.Parameters.AddWithValue("CO_NUM", dbIsNull(Base_RECOMMENDATIONS_Obj.CO_NUM));
            if (!xoCmd.Parameters.Contains("RECOMMENDATION")) xoCmd.Parameters.AddWithValue("RECOMMENDATION", dbIsNull(Base_RECOMMENDATIONS_Obj.RECOMMENDATION));
        }

        #region Properties
        public Int32 CO_NUM { get { return Base_RECOMMENDATIONS_Obj.CO_NUM; } set { Base_RECOMMENDATIONS_Obj.CO_NUM = value; } }
        public String RECOMMENDATION { get { return Base_RECOMMENDATIONS_Obj.RECOMMENDATION; } set { Base_RECOMMENDATIONS_Obj.RECOMMENDATION = value; } }
        #endregion
    }
}
