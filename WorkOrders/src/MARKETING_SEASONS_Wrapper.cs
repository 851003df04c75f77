using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Marketing seasons (table MARKETING_SEASONS) for late-bound callers: Load, LoadList, Save and Delete by a MarketingSeasonsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("F1DB79F4-9E9F-4879-85C1-3B4B9B3312D7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MARKETING_SEASONS_Wrapper")]
    public class MARKETING_SEASONS_Wrapper : clsBaseDB, _MARKETING_SEASONS_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        private MARKETING_SEASONS Base_MARKETING_SEASONS_Obj;

        public void SetBaseObj(MARKETING_SEASONS xoObj)
        {
            Base_MARKETING_SEASONS_Obj = xoObj;
        }

        public MARKETING_SEASONS GetBaseObj()
        {
            return Base_MARKETING_SEASONS_Obj;
        }

        public void Clear()
        {
            Base_MARKETING_SEASONS_Obj = new MARKETING_SEASONS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(MarketingSeasonsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM MARKETING_SEASONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                MARKETING_SEASONS[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_MARKETING_SEASONS_Obj = laFound[0];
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
        public object LoadList(MarketingSeasonsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MARKETING_SEASONS "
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
        /// none does; an insert writes the new SEASON_ID back into the base object.
        /// </summary>
        public void Save(MarketingSeasonsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MARKETING_SEASONS " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MARKETING_SEASONS SET NAME=@NAME,LAST_RUN=@LAST_RUN " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MARKETING_SEASONS(NAME,LAST_RUN) VALUES(@NAME,@LAST_RUN); SET @NewSEASON_ID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewSEASON_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_MARKETING_SEASONS_Obj.SEASON_ID = dbValid<int>(cmd.Parameters["NewSEASON_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(MarketingSeasonsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM MARKETING_SEASONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, MarketingSeasonsKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case MarketingSeasonsKeyIndex.MarketingSeasonsFindKeySeasonID:
                    xoCmd.Parameters.AddWithValue("SEASON_ID", Base_MARKETING_SEASONS_Obj.SEASON_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, MarketingSeasonsKeyIndex xeSearchBy)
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

        private MARKETING_SEASONS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MARKETING_SEASONS[] laList = new MARKETING_SEASONS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MARKETING_SEASONS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(MARKETING_SEASONS obj, DataRow row)
        {
            obj.SEASON_ID = dbValid<int>(row["SEASON_ID"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.LAST_RUN = dbValid<DateTime?>(row["LAST_RUN"]);
        }

        /// <summary>
        /// Every column but the identity SEASON_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_MARKETING_SEASONS_Obj.NAME));
            if (!xoCmd.Parameters.Contains("LAST_RUN")) xoCmd.Parameters.AddWithValue("LAST_RUN", dbIsNull(Base_MARKETING_SEASONS_Obj.LAST_RUN));
        }

        #region Properties
        public int SEASON_ID { get { return Base_MARKETING_SEASONS_Obj.SEASON_ID; } set { Base_MARKETING_SEASONS_Obj.SEASON_ID = value; } }
        public string NAME { get { return Base_MARKETING_SEASONS_Obj.NAME; } set { Base_MARKETING_SEASONS_Obj.NAME = value; } }
        public DateTime LAST_RUN { get { return Base_MARKETING_SEASONS_Obj.LAST_RUN.HasValue ? Base_MARKETING_SEASONS_Obj.LAST_RUN.Value : NullDate; } set { Base_MARKETING_SEASONS_Obj.LAST_RUN = value; } }
        #endregion
    }
}
