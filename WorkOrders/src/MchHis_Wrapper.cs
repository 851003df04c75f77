/*
 * Maps rows of MchHis to MchHis objects and back for COM clients, holding one current record in
 * Base_MchHis_Obj. The properties edit that record, and the key-driven methods read their key
 * values from it. Each Load, LoadList, LoadListForSQL, Save and Delete call opens its own
 * connection from msNewConn and closes it when its using block ends. KeyWhere builds the key
 * clause on a scratch command so that only key parameters shape the WHERE text, and ParamsLoad
 * then adds the remaining columns around them. Load and Clear replace the current record, and Save
 * writes it back by updating the matching rows or inserting one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// A mechanic's totals per month (table MchHis) for late-bound callers: Load, LoadList, Save and Delete by a MchHisKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("80361984-AA0C-49BE-8D0B-FFE8FAE56D2E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MchHis_Wrapper")]
    public class MchHis_Wrapper : clsBaseDB, _MchHis_Wrapper
    {
        /// <summary>
        /// Every property and key-driven method reads this field, so it needs a value from
        /// SetBaseObj, Clear or a successful Load before any of them runs.
        /// </summary>
        private MchHis Base_MchHis_Obj;

        /// <summary>
        /// Stores the given object as the current record; later property sets and Save act on it
        /// until Load or Clear replaces the field.
        /// </summary>
        public void SetBaseObj(MchHis xoObj)
        {
            Base_MchHis_Obj = xoObj;
        }

        /// <summary>
        /// After a successful Load this returns the object built by ListLoad, not one passed
        /// earlier to SetBaseObj.
        /// </summary>
        public MchHis GetBaseObj()
        {
            return Base_MchHis_Obj;
        }

        /// <summary>
        /// The new record's key fields are what the next Load, Save or Delete will search by,
        /// unless they are set first.
        /// </summary>
        public void Clear()
        {
            Base_MchHis_Obj = new MchHis();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(MchHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // The connection and command are disposed when the block exits, even when a query
            // throws, so no connection stays open between calls.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere puts the key parameters on cmd as it builds the clause; for
                // MchHisFindKeyCoNumMchNamAcctPerMo they carry CoNum, MchNam and AcctPerMo from
                // the current record.
                cmd.CommandText = "SELECT TOP 1 * FROM MchHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // TOP 1 and the limit of 1 both cap the result, so laFound is either empty or
                // holds only the first matching row.
                MchHis[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The field now points at the freshly built object, so a reference taken
                    // earlier from GetBaseObj or given to SetBaseObj no longer follows the current
                    // record.
                    Base_MchHis_Obj = laFound[0];
                    return true;
                }
            }
            // This runs after the connection has closed. Without xbClearOutIfNotFound, the record
            // keeps the key values that were searched, so a Save with the same key right after
            // would insert it, because its count finds no match.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(MchHisKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Unlike KeyWhere, the key parameters go straight onto cmd, because
                // BuildWhereClause is handed cmd itself together with the caller's comparison and
                // special handling.
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive xiMaxRecords adds TOP; for example 25 gives "SELECT TOP 25 * FROM
                // MchHis ". Zero or a negative count adds nothing, and every matching row is read.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MchHis "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The MchHis array is returned typed as object; an empty array means no row
                // matched.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's SQL runs as given, with no parameters added. It must return every
            // column DataLoad reads, or the DataRow lookup throws ArgumentException for the
            // missing one.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // The SQL need not contain TOP: ListLoad reads every row it returns into memory,
                // then keeps the first xiMaxRecords of them.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(MchHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters added here serve both the count below and the UPDATE's WHERE,
                // which reuses lsWhere.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MchHis " + lsWhere;
                conn.Open();
                // SQL Server returns COUNT(*) as an int, so the cast holds. Any count above zero
                // chooses the update path, and the UPDATE then changes every matching row.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // The Contains checks skip CoNum, MchNam and AcctPerMo, which already hold their
                // key values. That leaves 13 more to add, for the 16 columns named by both the
                // UPDATE and the INSERT.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // SET ANSI_WARNINGS OFF makes SQL Server cut strings longer than their column,
                    // and turn arithmetic overflow into NULL, rather than fail the statement. The
                    // key columns are in the SET list too, assigned the same values their WHERE
                    // matches on.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MchHis SET CoNum=@CoNum,ActHrsWrk=@ActHrsWrk,AcctPerMo=@AcctPerMo,MchNam=@MchNam,LbrHrs=@LbrHrs,LbrSls=@LbrSls,SlsCol9=@SlsCol9,SlsCol0=@SlsCol0,SlsCol1=@SlsCol1,SlsCol2=@SlsCol2,SlsCol3=@SlsCol3,SlsCol4=@SlsCol4,SlsCol5=@SlsCol5,SlsCol6=@SlsCol6,SlsCol7=@SlsCol7,SlsCol8=@SlsCol8 " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The INSERT takes every column from the current record, key columns included,
                    // so the new row can be found again by the same key.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MchHis(CoNum,ActHrsWrk,AcctPerMo,MchNam,LbrHrs,LbrSls,SlsCol9,SlsCol0,SlsCol1,SlsCol2,SlsCol3,SlsCol4,SlsCol5,SlsCol6,SlsCol7,SlsCol8) VALUES(@CoNum,@ActHrsWrk,@AcctPerMo,@MchNam,@LbrHrs,@LbrSls,@SlsCol9,@SlsCol0,@SlsCol1,@SlsCol2,@SlsCol3,@SlsCol4,@SlsCol5,@SlsCol6,@SlsCol7,@SlsCol8);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(MchHisKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row matching the key is removed, not just one; a miss deletes nothing and
                // raises no error.
                cmd.CommandText = "DELETE FROM MchHis " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, MchHisKeyIndex xeSearchBy)
        {
            // Only MchHisFindKeyCoNumMchNamAcctPerMo is handled; any other value adds no
            // parameters, leaving the command without key values.
            switch (xeSearchBy)
            {
                case MchHisKeyIndex.MchHisFindKeyCoNumMchNamAcctPerMo:
                    // CoNum goes in as its raw value, while MchNam and AcctPerMo pass through
                    // dbIsNull. These are the values the WHERE and Save use, since ParamsLoad
                    // skips names already present.
                    xoCmd.Parameters.AddWithValue("CoNum", Base_MchHis_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("MchNam", dbIsNull(Base_MchHis_Obj.MchNam));
                    xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_MchHis_Obj.AcctPerMo));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, MchHisKeyIndex xeSearchBy)
        {
            // A scratch command collects the key parameters so that BuildWhereClause sees only
            // them; it is never executed.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // New parameters are made from name and value because a SqlParameter already in
                // one command's collection cannot be added to another. This keeps the names that
                // the WHERE text refers to.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Reads the whole result into a DataTable, then turns up to xiMaxRecords rows into new
        /// MchHis objects, in result order.
        /// </summary>
        private MchHis[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // The adapter uses xoCmd's connection, which every caller has already opened.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Zero or negative means all rows; otherwise the smaller of the limit and the row
            // count is used. For example, a limit of 10 with 4 rows gives 4, and a limit of 2 with
            // 4 rows gives 2.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MchHis[] laList = new MchHis[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MchHis();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies the 16 columns by name through dbValid; a result set missing any of them makes
        /// the DataRow indexer throw ArgumentException.
        /// </summary>
        private void DataLoad(MchHis obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.ActHrsWrk = dbValid<decimal?>(row["ActHrsWrk"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.MchNam = dbValid<string>(row["MchNam"]);
            obj.LbrHrs = dbValid<decimal?>(row["LbrHrs"]);
            obj.LbrSls = dbValid<decimal?>(row["LbrSls"]);
            obj.SlsCol9 = dbValid<decimal?>(row["SlsCol9"]);
            obj.SlsCol0 = dbValid<decimal?>(row["SlsCol0"]);
            obj.SlsCol1 = dbValid<decimal?>(row["SlsCol1"]);
            obj.SlsCol2 = dbValid<decimal?>(row["SlsCol2"]);
            obj.SlsCol3 = dbValid<decimal?>(row["SlsCol3"]);
            obj.SlsCol4 = dbValid<decimal?>(row["SlsCol4"]);
            obj.SlsCol5 = dbValid<decimal?>(row["SlsCol5"]);
            obj.SlsCol6 = dbValid<decimal?>(row["SlsCol6"]);
            obj.SlsCol7 = dbValid<decimal?>(row["SlsCol7"]);
            obj.SlsCol8 = dbValid<decimal?>(row["SlsCol8"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each column is added only when absent, so key parameters placed by KeyWhere keep
            // their values and no name appears twice.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_MchHis_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("ActHrsWrk")) xoCmd.Parameters.AddWithValue("ActHrsWrk", dbIsNull(Base_MchHis_Obj.ActHrsWrk));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_MchHis_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("MchNam")) xoCmd.Parameters.AddWithValue("MchNam", dbIsNull(Base_MchHis_Obj.MchNam));
            if (!xoCmd.Parameters.Contains("LbrHrs")) xoCmd.Parameters.AddWithValue("LbrHrs", dbIsNull(Base_MchHis_Obj.LbrHrs));
            if (!xoCmd.Parameters.Contains("LbrSls")) xoCmd.Parameters.AddWithValue("LbrSls", dbIsNull(Base_MchHis_Obj.LbrSls));
            if (!xoCmd.Parameters.Contains("SlsCol9")) xoCmd.Parameters.AddWithValue("SlsCol9", dbIsNull(Base_MchHis_Obj.SlsCol9));
            if (!xoCmd.Parameters.Contains("SlsCol0")) xoCmd.Parameters.AddWithValue("SlsCol0", dbIsNull(Base_MchHis_Obj.SlsCol0));
            if (!xoCmd.Parameters.Contains("SlsCol1")) xoCmd.Parameters.AddWithValue("SlsCol1", dbIsNull(Base_MchHis_Obj.SlsCol1));
            if (!xoCmd.Parameters.Contains("SlsCol2")) xoCmd.Parameters.AddWithValue("SlsCol2", dbIsNull(Base_MchHis_Obj.SlsCol2));
            if (!xoCmd.Parameters.Contains("SlsCol3")) xoCmd.Parameters.AddWithValue("SlsCol3", dbIsNull(Base_MchHis_Obj.SlsCol3));
            if (!xoCmd.Parameters.Contains("SlsCol4")) xoCmd.Parameters.AddWithValue("SlsCol4", dbIsNull(Base_MchHis_Obj.SlsCol4));
            if (!xoCmd.Parameters.Contains("SlsCol5")) xoCmd.Parameters.AddWithValue("SlsCol5", dbIsNull(Base_MchHis_Obj.SlsCol5));
            if (!xoCmd.Parameters.Contains("SlsCol6")) xoCmd.Parameters.AddWithValue("SlsCol6", dbIsNull(Base_MchHis_Obj.SlsCol6));
            if (!xoCmd.Parameters.Contains("SlsCol7")) xoCmd.Parameters.AddWithValue("SlsCol7", dbIsNull(Base_MchHis_Obj.SlsCol7));
            if (!xoCmd.Parameters.Contains("SlsCol8")) xoCmd.Parameters.AddWithValue("SlsCol8", dbIsNull(Base_MchHis_Obj.SlsCol8));
        }

        #region Properties
        /// <summary>
        /// CoNum, MchNam and AcctPerMo are the key fields; set them before Load, Save or Delete to
        /// choose the row.
        /// </summary>
        public int CoNum { get { return Base_MchHis_Obj.CoNum; } set { Base_MchHis_Obj.CoNum = value; } }
        public String MchNam { get { return Base_MchHis_Obj.MchNam; } set { Base_MchHis_Obj.MchNam = value; } }
        /// <summary>
        /// The decimal is exchanged as text. A null reads as "0", and an empty or null string
        /// stores 0 rather than null. Other text goes through decimal.Parse with the current
        /// culture, so "7.25" stores 7.25m where the culture uses a point, and "abc" throws
        /// FormatException.
        /// </summary>
        public String ActHrsWrk { get { return Base_MchHis_Obj.ActHrsWrk.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.ActHrsWrk = 0; else Base_MchHis_Obj.ActHrsWrk = decimal.Parse(value); } }
        public String AcctPerMo { get { return Base_MchHis_Obj.AcctPerMo; } set { Base_MchHis_Obj.AcctPerMo = value; } }
        /// <summary>
        /// Uses the same conversion as ActHrsWrk; a NULL column read and set back from its own text
        /// becomes 0, and Save writes 0.
        /// </summary>
        public String LbrHrs { get { return Base_MchHis_Obj.LbrHrs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.LbrHrs = 0; else Base_MchHis_Obj.LbrHrs = decimal.Parse(value); } }
        public String LbrSls { get { return Base_MchHis_Obj.LbrSls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.LbrSls = 0; else Base_MchHis_Obj.LbrSls = decimal.Parse(value); } }
        public String SlsCol0 { get { return Base_MchHis_Obj.SlsCol0.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol0 = 0; else Base_MchHis_Obj.SlsCol0 = decimal.Parse(value); } }
        public String SlsCol1 { get { return Base_MchHis_Obj.SlsCol1.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol1 = 0; else Base_MchHis_Obj.SlsCol1 = decimal.Parse(value); } }
        public String SlsCol2 { get { return Base_MchHis_Obj.SlsCol2.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol2 = 0; else Base_MchHis_Obj.SlsCol2 = decimal.Parse(value); } }
        public String SlsCol3 { get { return Base_MchHis_Obj.SlsCol3.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol3 = 0; else Base_MchHis_Obj.SlsCol3 = decimal.Parse(value); } }
        public String SlsCol4 { get { return Base_MchHis_Obj.SlsCol4.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol4 = 0; else Base_MchHis_Obj.SlsCol4 = decimal.Parse(value); } }
        public String SlsCol5 { get { return Base_MchHis_Obj.SlsCol5.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol5 = 0; else Base_MchHis_Obj.SlsCol5 = decimal.Parse(value); } }
        public String SlsCol6 { get { return Base_MchHis_Obj.SlsCol6.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol6 = 0; else Base_MchHis_Obj.SlsCol6 = decimal.Parse(value); } }
        public String SlsCol7 { get { return Base_MchHis_Obj.SlsCol7.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol7 = 0; else Base_MchHis_Obj.SlsCol7 = decimal.Parse(value); } }
        public String SlsCol8 { get { return Base_MchHis_Obj.SlsCol8.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol8 = 0; else Base_MchHis_Obj.SlsCol8 = decimal.Parse(value); } }
        public String SlsCol9 { get { return Base_MchHis_Obj.SlsCol9.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_MchHis_Obj.SlsCol9 = 0; else Base_MchHis_Obj.SlsCol9 = decimal.Parse(value); } }
        #endregion
    }
}
