/*
 * Maps rows of the PoItm table to and from one held PoItm object for COM callers. A caller sets or
 * clears the held object, fills in the fields that a search key needs, then calls Load, LoadList,
 * Save or Delete. Each of these reads its key values from the held object through KeyParamsLoad
 * and builds its WHERE clause with the inherited BuildWhereClause. Every database call opens and
 * disposes its own connection from msNewConn. Rows come back as new PoItm objects through ListLoad
 * and DataLoad, Save writes the held object back through ParamsLoad, and the properties expose its
 * nullable decimals and dates as plain doubles and DateTimes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Purchase-order items (table PoItm) for late-bound callers: Load, LoadList, Save and Delete by a PoItmKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("AA09A397-0A78-489A-982F-514F56503CB3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.PoItm_Wrapper")]
    public class PoItm_Wrapper : clsBaseDB, _PoItm_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The object that every property, key lookup and Save reads and writes. It stays null
        /// until SetBaseObj or Clear is called, so the key methods and properties throw
        /// NullReferenceException before either call.
        /// </summary>
        private PoItm Base_PoItm_Obj;

        public void SetBaseObj(PoItm xoObj)
        {
            Base_PoItm_Obj = xoObj;
        }

        public PoItm GetBaseObj()
        {
            return Base_PoItm_Obj;
        }

        public void Clear()
        {
            // Replaces the held object with a fresh PoItm rather than resetting its fields, so a
            // reference obtained earlier through GetBaseObj keeps its old values.
            Base_PoItm_Obj = new PoItm();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(PoItmKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // TOP 1 together with the maximum of 1 passed to ListLoad means at most one row is
                // read even when a scan key such as PoHdrID matches many rows; which of those rows
                // comes first is left to the server.
                cmd.CommandText = "SELECT TOP 1 * FROM PoItm " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // A hit replaces the held object with a new instance, so the fields the caller set
                // before the call survive only as far as the loaded row repeats them.
                PoItm[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_PoItm_Obj = laFound[0];
                    return true;
                }
            }
            // Runs after the using block has closed the connection. When xbClearOutIfNotFound is
            // false, the held object keeps the key values the caller set.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(PoItmKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd here, unlike in KeyWhere, because
                // BuildWhereClause gets the caller's comparison and special-character handling
                // instead of a plain equality.
                KeyParamsLoad(cmd, xeSearchBy);
                // For example, xiMaxRecords 25 gives "SELECT TOP 25 * FROM PoItm ...", while 0 or
                // any negative value omits TOP and returns every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM PoItm "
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
                // The caller's SQL carries no TOP from this class, so here only the trimming
                // inside ListLoad enforces xiMaxRecords.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new PoItmID back into the base object.
        /// </summary>
        public void Save(PoItmKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Called before ParamsLoad so the key parameters are already on cmd; ParamsLoad
                // then skips those names, and the same key value serves the COUNT, the WHERE of
                // the UPDATE and the SET list.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM PoItm " + lsWhere;
                conn.Open();
                // An UPDATE is chosen when one or more rows match. With a scan key such as
                // PoHdrID, all items of that header would then be overwritten with the held
                // object's columns.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // The parameters are added after the COUNT has run, so that query sees only the
                // key parameters.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // PoItmID is never in the SET list, so an update keeps the row's identity.
                    // ANSI_WARNINGS OFF makes SQL Server truncate over-long strings instead of
                    // raising an error.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE PoItm SET PoHdrID=@PoHdrID,ItmID=@ItmID,ItmNumSys=@ItmNumSys,ItmNumVdr=@ItmNumVdr,ItmDsc=@ItmDsc,ItmNetQOH=@ItmNetQOH,ItmTyp=@ItmTyp,OrdFlg=@OrdFlg,OrdDat=@OrdDat,OrdCst=@OrdCst,OrdQty=@OrdQty,OrdRtl=@OrdRtl,OrdExtCst=@OrdExtCst,OrdExtRtl=@OrdExtRtl,DlvFlg=@DlvFlg,DlvDat=@DlvDat,DlvCst=@DlvCst,DlvQty=@DlvQty,DlvRtl=@DlvRtl,DlvExtCst=@DlvExtCst,DlvExtRtl=@DlvExtRtl,ItmNumMfr=@ItmNumMfr,Dpt=@Dpt " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY returns the identity generated by this INSERT in this scope,
                    // so identities generated by triggers on the table do not affect the value
                    // read back.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO PoItm(PoHdrID,ItmID,ItmNumSys,ItmNumVdr,ItmDsc,ItmNetQOH,ItmTyp,OrdFlg,OrdDat,OrdCst,OrdQty,OrdRtl,OrdExtCst,OrdExtRtl,DlvFlg,DlvDat,DlvCst,DlvQty,DlvRtl,DlvExtCst,DlvExtRtl,ItmNumMfr,Dpt) VALUES(@PoHdrID,@ItmID,@ItmNumSys,@ItmNumVdr,@ItmDsc,@ItmNetQOH,@ItmTyp,@OrdFlg,@OrdDat,@OrdCst,@OrdQty,@OrdRtl,@OrdExtCst,@OrdExtRtl,@DlvFlg,@DlvDat,@DlvCst,@DlvQty,@DlvRtl,@DlvExtCst,@DlvExtRtl,@ItmNumMfr,@Dpt); SET @NewPoItmID = SCOPE_IDENTITY();";
                    // AddWithValue with 0 types the output parameter as int; it is added only on
                    // the insert path, after the COUNT has run.
                    cmd.Parameters.AddWithValue("NewPoItmID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Only the insert path writes PoItmID back. After an update, the held object
                    // keeps whatever PoItmID it had.
                    Base_PoItm_Obj.PoItmID = dbValid<int>(cmd.Parameters["NewPoItmID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(PoItmKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every matching row, not just one. For example, PoItmScanKeyPoHdrID with
                // PoHdrID 7 deletes all items of header 7.
                cmd.CommandText = "DELETE FROM PoItm " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Fills sumOrdQty, sumOrdExtCst and sumOrdExtRtl with the totals of the items of one PO
        /// header (0 when it has none).
        /// </summary>
        public void LoadOrdSumsForHdrId(int xiHdrId)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT SUM(OrdQty) AS SumOrdQty, SUM(OrdExtCst) AS SumOrdExtCst, SUM(OrdExtRtl) AS SumOrdExtRtl FROM PoItm WHERE PoHdrID = @PoHdrID", conn))
            {
                // A plain equality on PoHdrID; the held object is neither read nor changed here.
                cmd.Parameters.AddWithValue("PoHdrID", xiHdrId);
                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                // An aggregate query without GROUP BY returns exactly one row even when no item
                // matches, so Rows[0] exists and the SUMs arrive as NULL.
                DataRow row = dt.Rows[0];
                // The decimal sums become doubles for COM, so very large or very precise totals
                // can lose digits.
                sumOrdQty = (double)dbValid<decimal>(row["SumOrdQty"]);
                sumOrdExtCst = (double)dbValid<decimal>(row["SumOrdExtCst"]);
                sumOrdExtRtl = (double)dbValid<decimal>(row["SumOrdExtRtl"]);
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, PoItmKeyIndex xeSearchBy)
        {
            // Key values come from the held object at call time, so the caller must set those
            // fields before searching. Any PoItmKeyIndex value not listed here adds no parameter.
            switch (xeSearchBy)
            {
                case PoItmKeyIndex.PoItmFindKeyPoItmID:
                    xoCmd.Parameters.AddWithValue("PoItmID", Base_PoItm_Obj.PoItmID);
                    break;
                case PoItmKeyIndex.PoItmScanKeyItmID:
                    xoCmd.Parameters.AddWithValue("ItmID", Base_PoItm_Obj.ItmID);
                    break;
                case PoItmKeyIndex.PoItmScanKeyItmNumMfr:
                    // The string keys pass through dbIsNull while the int keys are added as they
                    // stand, so only the string keys go through that conversion.
                    xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_PoItm_Obj.ItmNumMfr));
                    break;
                case PoItmKeyIndex.PoItmScanKeyItmNumSys:
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_PoItm_Obj.ItmNumSys));
                    break;
                case PoItmKeyIndex.PoItmScanKeyItmNumVdr:
                    xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_PoItm_Obj.ItmNumVdr));
                    break;
                case PoItmKeyIndex.PoItmScanKeyPoHdrID:
                    xoCmd.Parameters.AddWithValue("PoHdrID", Base_PoItm_Obj.PoHdrID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, PoItmKeyIndex xeSearchBy)
        {
            // Builds the clause on a scratch command that holds only the key parameters.
            // BuildWhereClause therefore covers just the keys, even when xoCmd gets further
            // parameters afterwards, as it does in Save.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Copies each key by name and value. AddWithValue infers the parameter type again
                // from the copied value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private PoItm[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Trims the rows when a positive limit is smaller than the row count. For example, a
            // limit of 5 with 12 rows gives 5, a limit of 0 gives all 12, and a limit of 20 gives
            // 12.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            PoItm[] laList = new PoItm[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new PoItm();
                // Every element is a new PoItm, so changing an item in the returned array does not
                // touch the held object.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(PoItm obj, DataRow row)
        {
            // Reads every column by name, so a SELECT passed to LoadListForSQL must return all of
            // these columns or the read throws.
            obj.PoHdrID = dbValid<int>(row["PoHdrID"]);
            obj.PoItmID = dbValid<int>(row["PoItmID"]);
            obj.ItmID = dbValid<int>(row["ItmID"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
            obj.ItmNumVdr = dbValid<string>(row["ItmNumVdr"]);
            obj.ItmDsc = dbValid<string>(row["ItmDsc"]);
            obj.ItmNetQOH = dbValid<decimal?>(row["ItmNetQOH"]);
            obj.ItmTyp = dbValid<string>(row["ItmTyp"]);
            obj.OrdFlg = dbValid<string>(row["OrdFlg"]);
            obj.OrdDat = dbValid<DateTime?>(row["OrdDat"]);
            obj.OrdCst = dbValid<decimal?>(row["OrdCst"]);
            obj.OrdQty = dbValid<decimal?>(row["OrdQty"]);
            obj.OrdRtl = dbValid<decimal?>(row["OrdRtl"]);
            obj.OrdExtCst = dbValid<decimal?>(row["OrdExtCst"]);
            obj.OrdExtRtl = dbValid<decimal?>(row["OrdExtRtl"]);
            obj.DlvFlg = dbValid<string>(row["DlvFlg"]);
            obj.DlvDat = dbValid<DateTime?>(row["DlvDat"]);
            obj.DlvCst = dbValid<decimal?>(row["DlvCst"]);
            obj.DlvQty = dbValid<decimal?>(row["DlvQty"]);
            obj.DlvRtl = dbValid<decimal?>(row["DlvRtl"]);
            obj.DlvExtCst = dbValid<decimal?>(row["DlvExtCst"]);
            obj.DlvExtRtl = dbValid<decimal?>(row["DlvExtRtl"]);
            obj.ItmNumMfr = dbValid<string>(row["ItmNumMfr"]);
            obj.Dpt = dbValid<string>(row["Dpt"]);
        }

        /// <summary>
        /// Every column but the identity PoItmID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check keeps a parameter that KeyWhere has already added, so no name
            // appears twice on the command. PoItmID is never added here, which leaves the identity
            // to the database.
            if (!xoCmd.Parameters.Contains("PoHdrID")) xoCmd.Parameters.AddWithValue("PoHdrID", dbIsNull(Base_PoItm_Obj.PoHdrID));
            if (!xoCmd.Parameters.Contains("ItmID")) xoCmd.Parameters.AddWithValue("ItmID", dbIsNull(Base_PoItm_Obj.ItmID));
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_PoItm_Obj.ItmNumSys));
            if (!xoCmd.Parameters.Contains("ItmNumVdr")) xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_PoItm_Obj.ItmNumVdr));
            if (!xoCmd.Parameters.Contains("ItmDsc")) xoCmd.Parameters.AddWithValue("ItmDsc", dbIsNull(Base_PoItm_Obj.ItmDsc));
            if (!xoCmd.Parameters.Contains("ItmNetQOH")) xoCmd.Parameters.AddWithValue("ItmNetQOH", dbIsNull(Base_PoItm_Obj.ItmNetQOH));
            if (!xoCmd.Parameters.Contains("ItmTyp")) xoCmd.Parameters.AddWithValue("ItmTyp", dbIsNull(Base_PoItm_Obj.ItmTyp));
            if (!xoCmd.Parameters.Contains("OrdFlg")) xoCmd.Parameters.AddWithValue("OrdFlg", dbIsNull(Base_PoItm_Obj.OrdFlg));
            if (!xoCmd.Parameters.Contains("OrdDat")) xoCmd.Parameters.AddWithValue("OrdDat", dbIsNull(Base_PoItm_Obj.OrdDat));
            if (!xoCmd.Parameters.Contains("OrdCst")) xoCmd.Parameters.AddWithValue("OrdCst", dbIsNull(Base_PoItm_Obj.OrdCst));
            if (!xoCmd.Parameters.Contains("OrdQty")) xoCmd.Parameters.AddWithValue("OrdQty", dbIsNull(Base_PoItm_Obj.OrdQty));
            if (!xoCmd.Parameters.Contains("OrdRtl")) xoCmd.Parameters.AddWithValue("OrdRtl", dbIsNull(Base_PoItm_Obj.OrdRtl));
            if (!xoCmd.Parameters.Contains("OrdExtCst")) xoCmd.Parameters.AddWithValue("OrdExtCst", dbIsNull(Base_PoItm_Obj.OrdExtCst));
            if (!xoCmd.Parameters.Contains("OrdExtRtl")) xoCmd.Parameters.AddWithValue("OrdExtRtl", dbIsNull(Base_PoItm_Obj.OrdExtRtl));
            if (!xoCmd.Parameters.Contains("DlvFlg")) xoCmd.Parameters.AddWithValue("DlvFlg", dbIsNull(Base_PoItm_Obj.DlvFlg));
            if (!xoCmd.Parameters.Contains("DlvDat")) xoCmd.Parameters.AddWithValue("DlvDat", dbIsNull(Base_PoItm_Obj.DlvDat));
            if (!xoCmd.Parameters.Contains("DlvCst")) xoCmd.Parameters.AddWithValue("DlvCst", dbIsNull(Base_PoItm_Obj.DlvCst));
            if (!xoCmd.Parameters.Contains("DlvQty")) xoCmd.Parameters.AddWithValue("DlvQty", dbIsNull(Base_PoItm_Obj.DlvQty));
            if (!xoCmd.Parameters.Contains("DlvRtl")) xoCmd.Parameters.AddWithValue("DlvRtl", dbIsNull(Base_PoItm_Obj.DlvRtl));
            if (!xoCmd.Parameters.Contains("DlvExtCst")) xoCmd.Parameters.AddWithValue("DlvExtCst", dbIsNull(Base_PoItm_Obj.DlvExtCst));
            if (!xoCmd.Parameters.Contains("DlvExtRtl")) xoCmd.Parameters.AddWithValue("DlvExtRtl", dbIsNull(Base_PoItm_Obj.DlvExtRtl));
            if (!xoCmd.Parameters.Contains("ItmNumMfr")) xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_PoItm_Obj.ItmNumMfr));
            if (!xoCmd.Parameters.Contains("Dpt")) xoCmd.Parameters.AddWithValue("Dpt", dbIsNull(Base_PoItm_Obj.Dpt));
        }

        #region Properties
        public Int32 PoHdrID { get { return Base_PoItm_Obj.PoHdrID; } set { Base_PoItm_Obj.PoHdrID = value; } }
        public Int32 PoItmID { get { return Base_PoItm_Obj.PoItmID; } set { Base_PoItm_Obj.PoItmID = value; } }
        public Int32 ItmID { get { return Base_PoItm_Obj.ItmID; } set { Base_PoItm_Obj.ItmID = value; } }
        public String ItmNumSys { get { return Base_PoItm_Obj.ItmNumSys; } set { Base_PoItm_Obj.ItmNumSys = value; } }
        public String ItmNumVdr { get { return Base_PoItm_Obj.ItmNumVdr; } set { Base_PoItm_Obj.ItmNumVdr = value; } }
        public String ItmDsc { get { return Base_PoItm_Obj.ItmDsc; } set { Base_PoItm_Obj.ItmDsc = value; } }
        /// <summary>
        /// A null decimal reads as 0. The setter casts the double to decimal, which throws
        /// OverflowException for NaN, infinity or values outside the decimal range.
        /// </summary>
        public Double ItmNetQOH { get { return (double)Base_PoItm_Obj.ItmNetQOH.GetValueOrDefault(); } set { Base_PoItm_Obj.ItmNetQOH = (decimal)value; } }
        public String ItmTyp { get { return Base_PoItm_Obj.ItmTyp; } set { Base_PoItm_Obj.ItmTyp = value; } }
        public String OrdFlg { get { return Base_PoItm_Obj.OrdFlg; } set { Base_PoItm_Obj.OrdFlg = value; } }
        /// <summary>
        /// Writing NullDate back through the setter stores 12/31/1899 itself, not null.
        /// </summary>
        public DateTime OrdDat { get { return Base_PoItm_Obj.OrdDat.HasValue ? Base_PoItm_Obj.OrdDat.Value : NullDate; } set { Base_PoItm_Obj.OrdDat = value; } }
        public Double OrdCst { get { return (double)Base_PoItm_Obj.OrdCst.GetValueOrDefault(); } set { Base_PoItm_Obj.OrdCst = (decimal)value; } }
        public Double OrdQty { get { return (double)Base_PoItm_Obj.OrdQty.GetValueOrDefault(); } set { Base_PoItm_Obj.OrdQty = (decimal)value; } }
        public Double OrdRtl { get { return (double)Base_PoItm_Obj.OrdRtl.GetValueOrDefault(); } set { Base_PoItm_Obj.OrdRtl = (decimal)value; } }
        public Double OrdExtCst { get { return (double)Base_PoItm_Obj.OrdExtCst.GetValueOrDefault(); } set { Base_PoItm_Obj.OrdExtCst = (decimal)value; } }
        public Double OrdExtRtl { get { return (double)Base_PoItm_Obj.OrdExtRtl.GetValueOrDefault(); } set { Base_PoItm_Obj.OrdExtRtl = (decimal)value; } }
        public String DlvFlg { get { return Base_PoItm_Obj.DlvFlg; } set { Base_PoItm_Obj.DlvFlg = value; } }
        public DateTime DlvDat { get { return Base_PoItm_Obj.DlvDat.HasValue ? Base_PoItm_Obj.DlvDat.Value : NullDate; } set { Base_PoItm_Obj.DlvDat = value; } }
        public Double DlvCst { get { return (double)Base_PoItm_Obj.DlvCst.GetValueOrDefault(); } set { Base_PoItm_Obj.DlvCst = (decimal)value; } }
        public Double DlvQty { get { return (double)Base_PoItm_Obj.DlvQty.GetValueOrDefault(); } set { Base_PoItm_Obj.DlvQty = (decimal)value; } }
        public Double DlvRtl { get { return (double)Base_PoItm_Obj.DlvRtl.GetValueOrDefault(); } set { Base_PoItm_Obj.DlvRtl = (decimal)value; } }
        public Double DlvExtCst { get { return (double)Base_PoItm_Obj.DlvExtCst.GetValueOrDefault(); } set { Base_PoItm_Obj.DlvExtCst = (decimal)value; } }
        public Double DlvExtRtl { get { return (double)Base_PoItm_Obj.DlvExtRtl.GetValueOrDefault(); } set { Base_PoItm_Obj.DlvExtRtl = (decimal)value; } }
        public String ItmNumMfr { get { return Base_PoItm_Obj.ItmNumMfr; } set { Base_PoItm_Obj.ItmNumMfr = value; } }
        public String Dpt { get { return Base_PoItm_Obj.Dpt; } set { Base_PoItm_Obj.Dpt = value; } }
        /// <summary>
        /// These three sums are filled only by LoadOrdSumsForHdrId and are independent of the held
        /// object, so Clear and Load leave them unchanged.
        /// </summary>
        public double sumOrdQty { get; set; }
        public double sumOrdExtCst { get; set; }
        public double sumOrdExtRtl { get; set; }
        #endregion
    }
}
