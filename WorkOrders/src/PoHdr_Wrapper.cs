/*
 * Exposes one purchase-order header at a time to COM clients as flat properties and moves it to
 * and from the PoHdr table. Each database method opens its own connection from the inherited
 * msNewConn and builds a parameterized command. Results go through ListLoad, which fills a
 * DataTable and maps each row into a new PoHdr with DataLoad. Load, LoadList, Save and Delete read
 * their search values from the current record through KeyParamsLoad, so a caller sets the key
 * properties first and then calls the method. Save and SaveForConversion take the other column
 * values from ParamsLoad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Purchase-order headers (table PoHdr) for late-bound callers: Load, LoadList, Save and Delete by a PoHdrKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("1F10061B-3EC0-4E8F-B41A-E544ED0592CF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.PoHdr_Wrapper")]
    public class PoHdr_Wrapper : clsBaseDB, _PoHdr_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one record that every property and every key-based method reads and writes. The
        /// class has no constructor, so the field stays null until Clear, SetBaseObj or a
        /// successful Load assigns it, and a property or KeyWhere used before then throws a
        /// NullReferenceException.
        /// </summary>
        private PoHdr Base_PoHdr_Obj;

        public void SetBaseObj(PoHdr xoObj)
        {
            Base_PoHdr_Obj = xoObj;
        }

        public PoHdr GetBaseObj()
        {
            return Base_PoHdr_Obj;
        }

        /// <summary>
        /// Replaces the record with a fresh PoHdr, so any values set earlier through the properties
        /// are lost.
        /// </summary>
        public void Clear()
        {
            Base_PoHdr_Obj = new PoHdr();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(PoHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the matching WHERE text.
                // This must happen before ListLoad runs the command. The query has no ORDER BY, so
                // when several rows match, SQL Server decides which one comes back.
                cmd.CommandText = "SELECT TOP 1 * FROM PoHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // ListLoad caps its result at the limit given, so at most one record returns even
                // if the query returned more.
                PoHdr[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_PoHdr_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss with xbClearOutIfNotFound false, the record keeps whatever the caller set,
            // including the search key, so it can be filled in and saved.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(PoHdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                // Here the key parameters go straight onto cmd, and BuildWhereClause gets the
                // caller's comparison and special handling instead of the exact match that
                // KeyWhere uses. With xiMaxRecords 25 the text starts "SELECT TOP 25 * FROM
                // PoHdr".
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM PoHdr "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The array is returned as object so a late-bound caller receives it as a plain
                // variant.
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
                // The limit is applied only by ListLoad after the whole result is fetched. For
                // example, a query that returns 500 rows with xiMaxRecords 10 reads all 500 into
                // the DataTable and keeps 10.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new PoHdrID back into the base object.
        /// </summary>
        public void Save(PoHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters stay on cmd through the count and through the UPDATE or
                // INSERT that follows, so the same WHERE text is valid in both statements.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM PoHdr " + lsWhere;
                conn.Open();
                // COUNT(*) returns an int, so the unboxing cast is valid. Any count above zero
                // chooses UPDATE. If several rows match a scan key such as CoNum, the UPDATE
                // writes the same values into every one of them.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad runs after KeyWhere and skips any name that is already present, so a
                // key column like CoNum is not added twice.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // PoHdrID is left out of the SET list because it is the identity column. A
                    // search by PoHdrFindKeyPoHdrID therefore matches the row and leaves its key
                    // unchanged.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE PoHdr SET CoNum=@CoNum,PoNum=@PoNum,WoNum=@WoNum,OrdDat=@OrdDat,VdrID=@VdrID,VdrNam=@VdrNam,VdrAcctNo=@VdrAcctNo,VdrIvcNum=@VdrIvcNum,SysFlg=@SysFlg,TotItmOrd=@TotItmOrd,TotOrdCst=@TotOrdCst,TotOrdRtl=@TotOrdRtl,TotFreight=@TotFreight,TotDisAmt=@TotDisAmt,TotDisPct=@TotDisPct,OrdOpnFlg=@OrdOpnFlg,OrdRvcBy=@OrdRvcBy,OrdPayTyp=@OrdPayTyp,OrdPayRef=@OrdPayRef " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO PoHdr(CoNum,PoNum,WoNum,OrdDat,VdrID,VdrNam,VdrAcctNo,VdrIvcNum,SysFlg,TotItmOrd,TotOrdCst,TotOrdRtl,TotFreight,TotDisAmt,TotDisPct,OrdOpnFlg,OrdRvcBy,OrdPayTyp,OrdPayRef) VALUES(@CoNum,@PoNum,@WoNum,@OrdDat,@VdrID,@VdrNam,@VdrAcctNo,@VdrIvcNum,@SysFlg,@TotItmOrd,@TotOrdCst,@TotOrdRtl,@TotFreight,@TotDisAmt,@TotDisPct,@OrdOpnFlg,@OrdRvcBy,@OrdPayTyp,@OrdPayRef); SET @NewPoHdrID = SCOPE_IDENTITY();";
                    // The output parameter receives SCOPE_IDENTITY(), which is the identity value
                    // created by this INSERT in this batch. Inserts made in other sessions or by
                    // triggers do not affect it.
                    cmd.Parameters.AddWithValue("NewPoHdrID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // SCOPE_IDENTITY() returns a numeric value, so dbValid converts it to int
                    // before storing it. This step lets a caller read PoHdrID right after Save and
                    // then use PoHdrFindKeyPoHdrID.
                    Base_PoHdr_Obj.PoHdrID = dbValid<int>(cmd.Parameters["NewPoHdrID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(PoHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM PoHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own PoHdrID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                // PoHdrID is added separately because ParamsLoad leaves out the identity column.
                // The name does not clash, since ParamsLoad never adds it.
                cmd.Parameters.AddWithValue("PoHdrID", Base_PoHdr_Obj.PoHdrID);
                // SQL Server allows IDENTITY_INSERT on for only one table per session. Turning it
                // OFF in the same batch keeps it from affecting later work on that connection. If
                // the PoHdrID value is already taken, the INSERT fails.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT PoHdr ON;INSERT INTO PoHdr(CoNum,PoHdrID,PoNum,WoNum,OrdDat,VdrID,VdrNam,VdrAcctNo,VdrIvcNum,SysFlg,TotItmOrd,TotOrdCst,TotOrdRtl,TotFreight,TotDisAmt,TotDisPct,OrdOpnFlg,OrdRvcBy,OrdPayTyp,OrdPayRef) VALUES(@CoNum,@PoHdrID,@PoNum,@WoNum,@OrdDat,@VdrID,@VdrNam,@VdrAcctNo,@VdrIvcNum,@SysFlg,@TotItmOrd,@TotOrdCst,@TotOrdRtl,@TotFreight,@TotDisAmt,@TotDisPct,@OrdOpnFlg,@OrdRvcBy,@OrdPayTyp,@OrdPayRef);SET IDENTITY_INSERT PoHdr OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, PoHdrKeyIndex xeSearchBy)
        {
            // Any search key not listed here adds no parameters, and the WHERE clause is then
            // built from an empty parameter set.
            switch (xeSearchBy)
            {
                case PoHdrKeyIndex.PoHdrFindKeyPoHdrID:
                    // Integer keys are passed as they are, without dbIsNull. A new record's
                    // PoHdrID of 0 still acts as a real search value.
                    xoCmd.Parameters.AddWithValue("PoHdrID", Base_PoHdr_Obj.PoHdrID);
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyCoNum:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_PoHdr_Obj.CoNum);
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyCoNumOrdDat:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_PoHdr_Obj.CoNum);
                    // Combined with CoNum, this gives an exact match on both fields. With the
                    // default "=" a record whose OrdDat has a time part matches only rows with
                    // that same time.
                    xoCmd.Parameters.AddWithValue("OrdDat", dbIsNull(Base_PoHdr_Obj.OrdDat));
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyOrdDat:
                    xoCmd.Parameters.AddWithValue("OrdDat", dbIsNull(Base_PoHdr_Obj.OrdDat));
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyCoNumPoHdrID:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_PoHdr_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("PoHdrID", Base_PoHdr_Obj.PoHdrID);
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyPoNum:
                    xoCmd.Parameters.AddWithValue("PoNum", dbIsNull(Base_PoHdr_Obj.PoNum));
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyVdrID:
                    xoCmd.Parameters.AddWithValue("VdrID", Base_PoHdr_Obj.VdrID);
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyVdrIvcNum:
                    xoCmd.Parameters.AddWithValue("VdrIvcNum", dbIsNull(Base_PoHdr_Obj.VdrIvcNum));
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyVdrNam:
                    xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_PoHdr_Obj.VdrNam));
                    break;
                case PoHdrKeyIndex.PoHdrScanKeyWoNum:
                    xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_PoHdr_Obj.WoNum));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, PoHdrKeyIndex xeSearchBy)
        {
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // BuildWhereClause is given a separate command that holds only the key parameters, so
            // the clause covers just the key fields, whatever parameters the real command gets
            // later.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Only the name and value are copied. Each parameter's type is inferred again from
                // its value, as AddWithValue does.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private PoHdr[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Zero or a negative limit means all rows, and so does a limit larger than the row
            // count. For example, limit 0 with 7 rows gives 7, limit 3 with 7 rows gives 3, and
            // limit 10 with 7 rows gives 7.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            PoHdr[] laList = new PoHdr[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new PoHdr();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(PoHdr obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.PoHdrID = dbValid<int>(row["PoHdrID"]);
            obj.PoNum = dbValid<string>(row["PoNum"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            // OrdDat is read into a non-nullable DateTime, unlike the nullable totals below.
            obj.OrdDat = dbValid<DateTime>(row["OrdDat"]);
            obj.VdrID = dbValid<int>(row["VdrID"]);
            obj.VdrNam = dbValid<string>(row["VdrNam"]);
            obj.VdrAcctNo = dbValid<string>(row["VdrAcctNo"]);
            obj.VdrIvcNum = dbValid<string>(row["VdrIvcNum"]);
            obj.SysFlg = dbValid<string>(row["SysFlg"]);
            // The totals stay nullable here, so a NULL column is kept as null in the record. It
            // becomes 0 only when read through the Double properties.
            obj.TotItmOrd = dbValid<decimal?>(row["TotItmOrd"]);
            obj.TotOrdCst = dbValid<decimal?>(row["TotOrdCst"]);
            obj.TotOrdRtl = dbValid<decimal?>(row["TotOrdRtl"]);
            obj.TotFreight = dbValid<decimal?>(row["TotFreight"]);
            obj.TotDisAmt = dbValid<decimal?>(row["TotDisAmt"]);
            obj.TotDisPct = dbValid<decimal?>(row["TotDisPct"]);
            obj.OrdOpnFlg = dbValid<string>(row["OrdOpnFlg"]);
            obj.OrdRvcBy = dbValid<string>(row["OrdRvcBy"]);
            obj.OrdPayTyp = dbValid<string>(row["OrdPayTyp"]);
            obj.OrdPayRef = dbValid<string>(row["OrdPayRef"]);
        }

        /// <summary>
        /// Every column but the identity PoHdrID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each value passes through dbIsNull before it is sent, and the parameters are named
            // exactly like the placeholders in both SQL statements in Save and SaveForConversion.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_PoHdr_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("PoNum")) xoCmd.Parameters.AddWithValue("PoNum", dbIsNull(Base_PoHdr_Obj.PoNum));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_PoHdr_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("OrdDat")) xoCmd.Parameters.AddWithValue("OrdDat", dbIsNull(Base_PoHdr_Obj.OrdDat));
            if (!xoCmd.Parameters.Contains("VdrID")) xoCmd.Parameters.AddWithValue("VdrID", dbIsNull(Base_PoHdr_Obj.VdrID));
            if (!xoCmd.Parameters.Contains("VdrNam")) xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_PoHdr_Obj.VdrNam));
            if (!xoCmd.Parameters.Contains("VdrAcctNo")) xoCmd.Parameters.AddWithValue("VdrAcctNo", dbIsNull(Base_PoHdr_Obj.VdrAcctNo));
            if (!xoCmd.Parameters.Contains("VdrIvcNum")) xoCmd.Parameters.AddWithValue("VdrIvcNum", dbIsNull(Base_PoHdr_Obj.VdrIvcNum));
            if (!xoCmd.Parameters.Contains("SysFlg")) xoCmd.Parameters.AddWithValue("SysFlg", dbIsNull(Base_PoHdr_Obj.SysFlg));
            if (!xoCmd.Parameters.Contains("TotItmOrd")) xoCmd.Parameters.AddWithValue("TotItmOrd", dbIsNull(Base_PoHdr_Obj.TotItmOrd));
            if (!xoCmd.Parameters.Contains("TotOrdCst")) xoCmd.Parameters.AddWithValue("TotOrdCst", dbIsNull(Base_PoHdr_Obj.TotOrdCst));
            if (!xoCmd.Parameters.Contains("TotOrdRtl")) xoCmd.Parameters.AddWithValue("TotOrdRtl", dbIsNull(Base_PoHdr_Obj.TotOrdRtl));
            if (!xoCmd.Parameters.Contains("TotFreight")) xoCmd.Parameters.AddWithValue("TotFreight", dbIsNull(Base_PoHdr_Obj.TotFreight));
            if (!xoCmd.Parameters.Contains("TotDisAmt")) xoCmd.Parameters.AddWithValue("TotDisAmt", dbIsNull(Base_PoHdr_Obj.TotDisAmt));
            if (!xoCmd.Parameters.Contains("TotDisPct")) xoCmd.Parameters.AddWithValue("TotDisPct", dbIsNull(Base_PoHdr_Obj.TotDisPct));
            if (!xoCmd.Parameters.Contains("OrdOpnFlg")) xoCmd.Parameters.AddWithValue("OrdOpnFlg", dbIsNull(Base_PoHdr_Obj.OrdOpnFlg));
            if (!xoCmd.Parameters.Contains("OrdRvcBy")) xoCmd.Parameters.AddWithValue("OrdRvcBy", dbIsNull(Base_PoHdr_Obj.OrdRvcBy));
            if (!xoCmd.Parameters.Contains("OrdPayTyp")) xoCmd.Parameters.AddWithValue("OrdPayTyp", dbIsNull(Base_PoHdr_Obj.OrdPayTyp));
            if (!xoCmd.Parameters.Contains("OrdPayRef")) xoCmd.Parameters.AddWithValue("OrdPayRef", dbIsNull(Base_PoHdr_Obj.OrdPayRef));
        }

        #region Properties
        public Int32 CoNum { get { return Base_PoHdr_Obj.CoNum; } set { Base_PoHdr_Obj.CoNum = value; } }
        public Int32 PoHdrID { get { return Base_PoHdr_Obj.PoHdrID; } set { Base_PoHdr_Obj.PoHdrID = value; } }
        public String PoNum { get { return Base_PoHdr_Obj.PoNum; } set { Base_PoHdr_Obj.PoNum = value; } }
        public String WoNum { get { return Base_PoHdr_Obj.WoNum; } set { Base_PoHdr_Obj.WoNum = value; } }
        /// <summary>
        /// OrdDat passes straight through. It does not use the NullDate substitution that the
        /// nullable dates in the other wrappers use.
        /// </summary>
        public DateTime OrdDat { get { return Base_PoHdr_Obj.OrdDat; } set { Base_PoHdr_Obj.OrdDat = value; } }
        public Int32 VdrID { get { return Base_PoHdr_Obj.VdrID; } set { Base_PoHdr_Obj.VdrID = value; } }
        public String VdrNam { get { return Base_PoHdr_Obj.VdrNam; } set { Base_PoHdr_Obj.VdrNam = value; } }
        public String VdrAcctNo { get { return Base_PoHdr_Obj.VdrAcctNo; } set { Base_PoHdr_Obj.VdrAcctNo = value; } }
        public String VdrIvcNum { get { return Base_PoHdr_Obj.VdrIvcNum; } set { Base_PoHdr_Obj.VdrIvcNum = value; } }
        public String SysFlg { get { return Base_PoHdr_Obj.SysFlg; } set { Base_PoHdr_Obj.SysFlg = value; } }
        /// <summary>
        /// A null total reads as 0.0. Any assignment stores a real value, so setting 0 saves 0 and
        /// not NULL. A COM caller cannot put the NULL back. The cast to decimal throws
        /// OverflowException for NaN, infinity or values outside the decimal range, and doubles
        /// like 0.1 may carry binary rounding into the decimal.
        /// </summary>
        public Double TotItmOrd { get { return (double)Base_PoHdr_Obj.TotItmOrd.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotItmOrd = (decimal)value; } }
        public Double TotOrdCst { get { return (double)Base_PoHdr_Obj.TotOrdCst.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotOrdCst = (decimal)value; } }
        public Double TotOrdRtl { get { return (double)Base_PoHdr_Obj.TotOrdRtl.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotOrdRtl = (decimal)value; } }
        public Double TotFreight { get { return (double)Base_PoHdr_Obj.TotFreight.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotFreight = (decimal)value; } }
        public Double TotDisAmt { get { return (double)Base_PoHdr_Obj.TotDisAmt.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotDisAmt = (decimal)value; } }
        public Double TotDisPct { get { return (double)Base_PoHdr_Obj.TotDisPct.GetValueOrDefault(); } set { Base_PoHdr_Obj.TotDisPct = (decimal)value; } }
        public String OrdOpnFlg { get { return Base_PoHdr_Obj.OrdOpnFlg; } set { Base_PoHdr_Obj.OrdOpnFlg = value; } }
        public String OrdRvcBy { get { return Base_PoHdr_Obj.OrdRvcBy; } set { Base_PoHdr_Obj.OrdRvcBy = value; } }
        public String OrdPayTyp { get { return Base_PoHdr_Obj.OrdPayTyp; } set { Base_PoHdr_Obj.OrdPayTyp = value; } }
        public String OrdPayRef { get { return Base_PoHdr_Obj.OrdPayRef; } set { Base_PoHdr_Obj.OrdPayRef = value; } }
        #endregion
    }
}
