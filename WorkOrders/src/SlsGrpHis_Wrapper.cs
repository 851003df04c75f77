/*
 * Maps rows of table SlsGrpHis to and from one held SlsGrpHis object for late-bound callers. A
 * caller puts key values on that object, through SetBaseObj or the properties, and then calls
 * Load, Save or Delete. Those methods turn the key fields into command parameters and a WHERE
 * clause through KeyParamsLoad and KeyWhere. Rows come back through ListLoad and DataLoad. Each
 * database method opens and disposes its own connection from msNewConn. Save runs the existence
 * check and the write on the same command, reusing the key parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Sales-group totals per month (table SlsGrpHis) for late-bound callers: Load, LoadList, Save and Delete by a SlsGrpHisKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("25313857-64E4-4152-9101-BB310E7917D1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SlsGrpHis_Wrapper")]
    public class SlsGrpHis_Wrapper : clsBaseDB, _SlsGrpHis_Wrapper
    {
        /// <summary>
        /// The shared state: every key parameter is read from it, and Load replaces it. It is null
        /// until SetBaseObj or Clear runs, so the properties, Load, Save and Delete throw
        /// NullReferenceException before then.
        /// </summary>
        private SlsGrpHis Base_SlsGrpHis_Obj;

        public void SetBaseObj(SlsGrpHis xoObj)
        {
            Base_SlsGrpHis_Obj = xoObj;
        }

        public SlsGrpHis GetBaseObj()
        {
            return Base_SlsGrpHis_Obj;
        }

        /// <summary>
        /// Swaps in a fresh object with default field values. An object the caller got earlier from
        /// GetBaseObj keeps its old values.
        /// </summary>
        public void Clear()
        {
            Base_SlsGrpHis_Obj = new SlsGrpHis();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(SlsGrpHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the matching clause
                // text, so the two stay paired on this one command.
                cmd.CommandText = "SELECT TOP 1 * FROM SlsGrpHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // The limit of 1 repeats TOP 1, so the array holds zero or one element.
                SlsGrpHis[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The base object becomes a new instance here, so a reference taken earlier
                    // from GetBaseObj does not see the loaded values.
                    Base_SlsGrpHis_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss without clearing, the key values the caller set remain, so the same object
            // can be filled in and passed to Save, which then inserts.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(SlsGrpHisKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Here the key parameters go straight onto cmd, and BuildWhereClause reads them
                // from cmd with the caller's operator and special handling, not the fixed "=" used
                // by KeyWhere.
                KeyParamsLoad(cmd, xeSearchBy);
                // TOP is written only for a positive limit. For example, 5 gives "SELECT TOP 5 *
                // FROM SlsGrpHis ...", while 0 or a negative value omits TOP and ListLoad keeps
                // every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM SlsGrpHis "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // Returned as object so late-bound callers receive the SlsGrpHis array.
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
                // xsSQL runs as given with no parameters. Its result must contain every column
                // DataLoad reads by name, or the DataRow indexer throws.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(SlsGrpHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first, so ParamsLoad's Contains checks skip those
                // names instead of adding them twice.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM SlsGrpHis " + lsWhere;
                conn.Open();
                // COUNT(*) returns an int in SQL Server, which makes the cast valid. Any matching
                // row, including duplicates, chooses UPDATE.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // The command is reused, so the key parameters from the count stay attached for
                // the WHERE of the UPDATE.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // The UPDATE changes every row that matches the key. SET ANSI_WARNINGS OFF
                    // makes SQL Server truncate overlong strings instead of failing the statement.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SlsGrpHis SET CoNum=@CoNum,SlsID=@SlsID,SlsNam=@SlsNam,AcctPerMo=@AcctPerMo,Pcst=@Pcst,Psls=@Psls,Lcst=@Lcst,Lsls=@Lsls,Pdis=@Pdis,Ldis=@Ldis,Pcnt=@Pcnt,Lcnt=@Lcnt " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The INSERT runs only when the count was 0.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SlsGrpHis(CoNum,SlsID,SlsNam,AcctPerMo,Pcst,Psls,Lcst,Lsls,Pdis,Ldis,Pcnt,Lcnt) VALUES(@CoNum,@SlsID,@SlsNam,@AcctPerMo,@Pcst,@Psls,@Lcst,@Lsls,@Pdis,@Ldis,@Pcnt,@Lcnt);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(SlsGrpHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM SlsGrpHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object without looking for an existing row first.
        /// </summary>
        public void SaveNoIndex()
        {
            // No existence check is made, so two calls with the same key insert two rows unless
            // the table itself rejects the second.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SlsGrpHis(CoNum,SlsID,SlsNam,AcctPerMo,Pcst,Psls,Lcst,Lsls,Pdis,Ldis,Pcnt,Lcnt) VALUES(@CoNum,@SlsID,@SlsNam,@AcctPerMo,@Pcst,@Psls,@Lcst,@Lsls,@Pdis,@Ldis,@Pcnt,@Lcnt);";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, SlsGrpHisKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                // This is the only key handled. Any other SlsGrpHisKeyIndex value adds no
                // parameters, leaving BuildWhereClause with an empty list.
                case SlsGrpHisKeyIndex.SlsGrpHisFindKeyCoNumSlsIDAcctPerMo:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_SlsGrpHis_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("SlsID", Base_SlsGrpHis_Obj.SlsID);
                    // AcctPerMo is a string and goes through dbIsNull, as every column does in
                    // ParamsLoad. CoNum and SlsID are ints and are added as they are.
                    xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_SlsGrpHis_Obj.AcctPerMo));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, SlsGrpHisKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees the keys
            // and nothing the target command already carries.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Only the name and value are copied, as new parameters on xoCmd. The scratch
                // command keeps its own.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private SlsGrpHis[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // The smaller of the limit and the rows fetched. For example, a limit of 3 with 10
            // rows gives 3, while a limit of 0 or 12 gives 10.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SlsGrpHis[] laList = new SlsGrpHis[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SlsGrpHis();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SlsGrpHis obj, DataRow row)
        {
            // Columns are read by name, so these names must match the table and the parameter
            // names in ParamsLoad.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.SlsID = dbValid<int>(row["SlsID"]);
            obj.SlsNam = dbValid<string>(row["SlsNam"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.Pcst = dbValid<decimal?>(row["Pcst"]);
            obj.Psls = dbValid<decimal?>(row["Psls"]);
            obj.Lcst = dbValid<decimal?>(row["Lcst"]);
            obj.Lsls = dbValid<decimal?>(row["Lsls"]);
            obj.Pdis = dbValid<decimal?>(row["Pdis"]);
            obj.Ldis = dbValid<decimal?>(row["Ldis"]);
            obj.Pcnt = dbValid<int?>(row["Pcnt"]);
            obj.Lcnt = dbValid<int?>(row["Lcnt"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_SlsGrpHis_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("SlsID")) xoCmd.Parameters.AddWithValue("SlsID", dbIsNull(Base_SlsGrpHis_Obj.SlsID));
            if (!xoCmd.Parameters.Contains("SlsNam")) xoCmd.Parameters.AddWithValue("SlsNam", dbIsNull(Base_SlsGrpHis_Obj.SlsNam));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_SlsGrpHis_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("Pcst")) xoCmd.Parameters.AddWithValue("Pcst", dbIsNull(Base_SlsGrpHis_Obj.Pcst));
            if (!xoCmd.Parameters.Contains("Psls")) xoCmd.Parameters.AddWithValue("Psls", dbIsNull(Base_SlsGrpHis_Obj.Psls));
            if (!xoCmd.Parameters.Contains("Lcst")) xoCmd.Parameters.AddWithValue("Lcst", dbIsNull(Base_SlsGrpHis_Obj.Lcst));
            if (!xoCmd.Parameters.Contains("Lsls")) xoCmd.Parameters.AddWithValue("Lsls", dbIsNull(Base_SlsGrpHis_Obj.Lsls));
            if (!xoCmd.Parameters.Contains("Pdis")) xoCmd.Parameters.AddWithValue("Pdis", dbIsNull(Base_SlsGrpHis_Obj.Pdis));
            if (!xoCmd.Parameters.Contains("Ldis")) xoCmd.Parameters.AddWithValue("Ldis", dbIsNull(Base_SlsGrpHis_Obj.Ldis));
            if (!xoCmd.Parameters.Contains("Pcnt")) xoCmd.Parameters.AddWithValue("Pcnt", dbIsNull(Base_SlsGrpHis_Obj.Pcnt));
            if (!xoCmd.Parameters.Contains("Lcnt")) xoCmd.Parameters.AddWithValue("Lcnt", dbIsNull(Base_SlsGrpHis_Obj.Lcnt));
        }

        #region Properties
        public int CoNum { get { return Base_SlsGrpHis_Obj.CoNum; } set { Base_SlsGrpHis_Obj.CoNum = value; } }
        public int SlsID { get { return Base_SlsGrpHis_Obj.SlsID; } set { Base_SlsGrpHis_Obj.SlsID = value; } }
        public string SlsNam { get { return Base_SlsGrpHis_Obj.SlsNam; } set { Base_SlsGrpHis_Obj.SlsNam = value; } }
        public string AcctPerMo { get { return Base_SlsGrpHis_Obj.AcctPerMo; } set { Base_SlsGrpHis_Obj.AcctPerMo = value; } }
        /// <summary>
        /// The getter returns "0" when the value is null. The setter stores 0 for null or empty
        /// text and otherwise uses decimal.Parse, which follows the current culture and throws
        /// FormatException on non-numeric text; for example, "12.50" stores 12.50.
        /// </summary>
        public string Pcst { get { return Base_SlsGrpHis_Obj.Pcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Pcst = 0; else Base_SlsGrpHis_Obj.Pcst = decimal.Parse(value); } }
        public string Psls { get { return Base_SlsGrpHis_Obj.Psls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Psls = 0; else Base_SlsGrpHis_Obj.Psls = decimal.Parse(value); } }
        public string Lcst { get { return Base_SlsGrpHis_Obj.Lcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Lcst = 0; else Base_SlsGrpHis_Obj.Lcst = decimal.Parse(value); } }
        public string Lsls { get { return Base_SlsGrpHis_Obj.Lsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Lsls = 0; else Base_SlsGrpHis_Obj.Lsls = decimal.Parse(value); } }
        public string Pdis { get { return Base_SlsGrpHis_Obj.Pdis.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Pdis = 0; else Base_SlsGrpHis_Obj.Pdis = decimal.Parse(value); } }
        public string Ldis { get { return Base_SlsGrpHis_Obj.Ldis.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_SlsGrpHis_Obj.Ldis = 0; else Base_SlsGrpHis_Obj.Ldis = decimal.Parse(value); } }
        /// <summary>
        /// The getter maps null to 0, so a late-bound caller cannot tell a NULL count from zero.
        /// </summary>
        public int Pcnt { get { return Base_SlsGrpHis_Obj.Pcnt.GetValueOrDefault(); } set { Base_SlsGrpHis_Obj.Pcnt = value; } }
        public int Lcnt { get { return Base_SlsGrpHis_Obj.Lcnt.GetValueOrDefault(); } set { Base_SlsGrpHis_Obj.Lcnt = value; } }
        #endregion
    }
}
