using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Items sold on a ticket (table ItmSoldOnTkt) for late-bound callers: Load, LoadList, Save and Delete by a ItmSoldOnTktKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("73CA62BA-221D-4531-8300-DC5E16796DCE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.ItmSoldOnTkt_Wrapper")]
    public class ItmSoldOnTkt_Wrapper : clsBaseDB, _ItmSoldOnTkt_Wrapper
    {
        private ItmSoldOnTkt Base_ItmSoldOnTkt_Obj;

        public void SetBaseObj(ItmSoldOnTkt xoObj)
        {
            Base_ItmSoldOnTkt_Obj = xoObj;
        }

        public ItmSoldOnTkt GetBaseObj()
        {
            return Base_ItmSoldOnTkt_Obj;
        }

        public void Clear()
        {
            Base_ItmSoldOnTkt_Obj = new ItmSoldOnTkt();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ItmSoldOnTktKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM ItmSoldOnTkt " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                ItmSoldOnTkt[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_ItmSoldOnTkt_Obj = laFound[0];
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
        public object LoadList(ItmSoldOnTktKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM ItmSoldOnTkt "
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
        public void Save(ItmSoldOnTktKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM ItmSoldOnTkt " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE ItmSoldOnTkt SET ItmSoldID=@ItmSoldID,WoNum=@WoNum,CusID=@CusID,VehID=@VehID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO ItmSoldOnTkt(ItmSoldID,WoNum,CusID,VehID) VALUES(@ItmSoldID,@WoNum,@CusID,@VehID);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ItmSoldOnTktKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM ItmSoldOnTkt " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ItmSoldOnTktKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case ItmSoldOnTktKeyIndex.ItmSoldOnTktFindKeyItmSoldIDWoNum:
                    xoCmd.Parameters.AddWithValue("ItmSoldID", Base_ItmSoldOnTkt_Obj.ItmSoldID);
                    xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_ItmSoldOnTkt_Obj.WoNum));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ItmSoldOnTktKeyIndex xeSearchBy)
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

        private ItmSoldOnTkt[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            ItmSoldOnTkt[] laList = new ItmSoldOnTkt[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new ItmSoldOnTkt();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(ItmSoldOnTkt obj, DataRow row)
        {
            obj.ItmSoldID = dbValid<int>(row["ItmSoldID"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.CusID = dbValid<int?>(row["CusID"]);
            obj.VehID = dbValid<int?>(row["VehID"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("ItmSoldID")) xoCmd.Parameters.AddWithValue("ItmSoldID", dbIsNull(Base_ItmSoldOnTkt_Obj.ItmSoldID));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_ItmSoldOnTkt_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("CusID")) xoCmd.Parameters.AddWithValue("CusID", dbIsNull(Base_ItmSoldOnTkt_Obj.CusID));
            if (!xoCmd.Parameters.Contains("VehID")) xoCmd.Parameters.AddWithValue("VehID", dbIsNull(Base_ItmSoldOnTkt_Obj.VehID));
        }

        #region Properties
        public int ItmSoldID { get { return Base_ItmSoldOnTkt_Obj.ItmSoldID; } set { Base_ItmSoldOnTkt_Obj.ItmSoldID = value; } }
        public string WoNum { get { return Base_ItmSoldOnTkt_Obj.WoNum; } set { Base_ItmSoldOnTkt_Obj.WoNum = value; } }
        public int CusID { get { return Base_ItmSoldOnTkt_Obj.CusID.GetValueOrDefault(); } set { Base_ItmSoldOnTkt_Obj.CusID = value; } }
        public int VehID { get { return Base_ItmSoldOnTkt_Obj.VehID.GetValueOrDefault(); } set { Base_ItmSoldOnTkt_Obj.VehID = value; } }
        #endregion
    }
}
