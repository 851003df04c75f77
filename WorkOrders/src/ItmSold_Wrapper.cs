using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Items sold (table ItmSold) for late-bound callers: Load, LoadList, Save and Delete by a ItmSoldKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("4350D6D3-6CED-4BD0-8DA4-423031DCCD54")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.ItmSold_Wrapper")]
    public class ItmSold_Wrapper : clsBaseDB, _ItmSold_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        private ItmSold Base_ItmSold_Obj;

        public void SetBaseObj(ItmSold xoObj)
        {
            Base_ItmSold_Obj = xoObj;
        }

        public ItmSold GetBaseObj()
        {
            return Base_ItmSold_Obj;
        }

        public void Clear()
        {
            Base_ItmSold_Obj = new ItmSold();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ItmSoldKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM ItmSold " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                ItmSold[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_ItmSold_Obj = laFound[0];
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
        public object LoadList(ItmSoldKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM ItmSold "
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
        /// none does; an insert writes the new ItmSoldID back into the base object.
        /// </summary>
        public void Save(ItmSoldKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM ItmSold " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE ItmSold SET CoNum=@CoNum,TrzDat=@TrzDat,AcctPerMo=@AcctPerMo,ItmNumSys=@ItmNumSys,Dsc=@Dsc,Qty=@Qty,Rtl=@Rtl,Cst=@Cst " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO ItmSold(CoNum,TrzDat,AcctPerMo,ItmNumSys,Dsc,Qty,Rtl,Cst) VALUES(@CoNum,@TrzDat,@AcctPerMo,@ItmNumSys,@Dsc,@Qty,@Rtl,@Cst); SET @NewItmSoldID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewItmSoldID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_ItmSold_Obj.ItmSoldID = dbValid<int>(cmd.Parameters["NewItmSoldID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ItmSoldKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM ItmSold " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own ItmSoldID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("ItmSoldID", Base_ItmSold_Obj.ItmSoldID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT ItmSold ON;INSERT INTO ItmSold(CoNum,TrzDat,AcctPerMo,ItmSoldID,ItmNumSys,Dsc,Qty,Rtl,Cst) VALUES(@CoNum,@TrzDat,@AcctPerMo,@ItmSoldID,@ItmNumSys,@Dsc,@Qty,@Rtl,@Cst);SET IDENTITY_INSERT ItmSold OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ItmSoldKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case ItmSoldKeyIndex.ItmSoldFindKeyItmSoldID:
                    xoCmd.Parameters.AddWithValue("ItmSoldID", Base_ItmSold_Obj.ItmSoldID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ItmSoldKeyIndex xeSearchBy)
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

        private ItmSold[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            ItmSold[] laList = new ItmSold[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new ItmSold();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(ItmSold obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrzDat = dbValid<DateTime>(row["TrzDat"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.ItmSoldID = dbValid<int>(row["ItmSoldID"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
            obj.Dsc = dbValid<string>(row["Dsc"]);
            obj.Qty = dbValid<decimal?>(row["Qty"]);
            obj.Rtl = dbValid<decimal?>(row["Rtl"]);
            obj.Cst = dbValid<decimal?>(row["Cst"]);
        }

        /// <summary>
        /// Every column but the identity ItmSoldID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_ItmSold_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_ItmSold_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_ItmSold_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_ItmSold_Obj.ItmNumSys));
            if (!xoCmd.Parameters.Contains("Dsc")) xoCmd.Parameters.AddWithValue("Dsc", dbIsNull(Base_ItmSold_Obj.Dsc));
            if (!xoCmd.Parameters.Contains("Qty")) xoCmd.Parameters.AddWithValue("Qty", dbIsNull(Base_ItmSold_Obj.Qty));
            if (!xoCmd.Parameters.Contains("Rtl")) xoCmd.Parameters.AddWithValue("Rtl", dbIsNull(Base_ItmSold_Obj.Rtl));
            if (!xoCmd.Parameters.Contains("Cst")) xoCmd.Parameters.AddWithValue("Cst", dbIsNull(Base_ItmSold_Obj.Cst));
        }

        #region Properties
        public int CoNum { get { return Base_ItmSold_Obj.CoNum; } set { Base_ItmSold_Obj.CoNum = value; } }
        public DateTime TrzDat { get { return Base_ItmSold_Obj.TrzDat; } set { Base_ItmSold_Obj.TrzDat = value; } }
        public string AcctPerMo { get { return Base_ItmSold_Obj.AcctPerMo; } set { Base_ItmSold_Obj.AcctPerMo = value; } }
        public int ItmSoldID { get { return Base_ItmSold_Obj.ItmSoldID; } set { Base_ItmSold_Obj.ItmSoldID = value; } }
        public string ItmNumSys { get { return Base_ItmSold_Obj.ItmNumSys; } set { Base_ItmSold_Obj.ItmNumSys = value; } }
        public string Dsc { get { return Base_ItmSold_Obj.Dsc; } set { Base_ItmSold_Obj.Dsc = value; } }
        public string Qty { get { return Base_ItmSold_Obj.Qty.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmSold_Obj.Qty = 0; else Base_ItmSold_Obj.Qty = decimal.Parse(value); } }
        public string Rtl { get { return Base_ItmSold_Obj.Rtl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmSold_Obj.Rtl = 0; else Base_ItmSold_Obj.Rtl = decimal.Parse(value); } }
        public string Cst { get { return Base_ItmSold_Obj.Cst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmSold_Obj.Cst = 0; else Base_ItmSold_Obj.Cst = decimal.Parse(value); } }
        #endregion
    }
}
