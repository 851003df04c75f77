using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Group tracking headers (table GrpTrkHdr) for late-bound callers: Load, LoadList, Save and Delete by a GrpTrkHdrKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("A8F67B61-8B93-4DCC-B0CA-1FF5ED099147")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.GrpTrkHdr_Wrapper")]
    public class GrpTrkHdr_Wrapper : clsBaseDB, _GrpTrkHdr_Wrapper
    {
        private GrpTrkHdr Base_GrpTrkHdr_Obj;

        public void SetBaseObj(GrpTrkHdr xoObj)
        {
            Base_GrpTrkHdr_Obj = xoObj;
        }

        public GrpTrkHdr GetBaseObj()
        {
            return Base_GrpTrkHdr_Obj;
        }

        public void Clear()
        {
            Base_GrpTrkHdr_Obj = new GrpTrkHdr();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(GrpTrkHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM GrpTrkHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                GrpTrkHdr[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_GrpTrkHdr_Obj = laFound[0];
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
        public object LoadList(GrpTrkHdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM GrpTrkHdr "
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
        /// none does; an insert writes the new TrkID back into the base object.
        /// </summary>
        public void Save(GrpTrkHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM GrpTrkHdr " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE GrpTrkHdr SET CoNum=@CoNum,ItmGrpPrefix=@ItmGrpPrefix " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO GrpTrkHdr(CoNum,ItmGrpPrefix) VALUES(@CoNum,@ItmGrpPrefix); SET @NewTrkID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewTrkID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_GrpTrkHdr_Obj.TrkID = dbValid<int>(cmd.Parameters["NewTrkID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(GrpTrkHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM GrpTrkHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own TrkID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("TrkID", Base_GrpTrkHdr_Obj.TrkID);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT GrpTrkHdr ON;INSERT INTO GrpTrkHdr(CoNum,TrkID,ItmGrpPrefix) VALUES(@CoNum,@TrkID,@ItmGrpPrefix);SET IDENTITY_INSERT GrpTrkHdr OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, GrpTrkHdrKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case GrpTrkHdrKeyIndex.GrpTrkHdrFindKeyCoNumTrkID:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_GrpTrkHdr_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("TrkID", Base_GrpTrkHdr_Obj.TrkID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, GrpTrkHdrKeyIndex xeSearchBy)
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

        private GrpTrkHdr[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            GrpTrkHdr[] laList = new GrpTrkHdr[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new GrpTrkHdr();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(GrpTrkHdr obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrkID = dbValid<int>(row["TrkID"]);
            obj.ItmGrpPrefix = dbValid<string>(row["ItmGrpPrefix"]);
        }

        /// <summary>
        /// Every column but the identity TrkID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_GrpTrkHdr_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("ItmGrpPrefix")) xoCmd.Parameters.AddWithValue("ItmGrpPrefix", dbIsNull(Base_GrpTrkHdr_Obj.ItmGrpPrefix));
        }

        #region Properties
        public Int32 CoNum { get { return Base_GrpTrkHdr_Obj.CoNum; } set { Base_GrpTrkHdr_Obj.CoNum = value; } }
        public Int32 TrkID { get { return Base_GrpTrkHdr_Obj.TrkID; } set { Base_GrpTrkHdr_Obj.TrkID = value; } }
        public String ItmGrpPrefix { get { return Base_GrpTrkHdr_Obj.ItmGrpPrefix; } set { Base_GrpTrkHdr_Obj.ItmGrpPrefix = value; } }
        #endregion
    }
}
