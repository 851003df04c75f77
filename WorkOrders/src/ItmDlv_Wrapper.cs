/*
 * Maps rows of the ItmDlv table to and from one in-memory ItmDlv object held by the wrapper, and
 * exposes that object's fields as COM-friendly properties. Load, Save and Delete all take their
 * key values from the current object: KeyParamsLoad names the key columns, and KeyWhere turns them
 * into parameters and a WHERE clause. Every database call opens its own connection and disposes it
 * before returning. Rows come back through ListLoad, which fills a DataTable and converts each row
 * with DataLoad, while ParamsLoad feeds the object's values into UPDATE and INSERT statements. The
 * object must be set by SetBaseObj, Clear or a successful Load before any property or key-based
 * call is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Item deliveries (table ItmDlv) for late-bound callers: Load, LoadList, Save and Delete by a ItmDlvKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("B431099C-95CF-4851-867C-C8B254EE120C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.ItmDlv_Wrapper")]
    public class ItmDlv_Wrapper : clsBaseDB, _ItmDlv_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one record every property and key-based call reads or writes. It starts null, so any
        /// access before SetBaseObj, Clear or a successful Load throws a NullReferenceException.
        /// </summary>
        private ItmDlv Base_ItmDlv_Obj;

        /// <summary>
        /// Replaces the held record with the caller's object, which then supplies the key values
        /// for the next Load, Save or Delete.
        /// </summary>
        public void SetBaseObj(ItmDlv xoObj)
        {
            Base_ItmDlv_Obj = xoObj;
        }

        /// <summary>
        /// Returns the held record, which may be null if nothing has set it yet.
        /// </summary>
        public ItmDlv GetBaseObj()
        {
            return Base_ItmDlv_Obj;
        }

        /// <summary>
        /// Starts a fresh, empty ItmDlv so the properties can be used without a prior Load.
        /// </summary>
        public void Clear()
        {
            // A new instance replaces the field rather than resetting the old object's fields.
            Base_ItmDlv_Obj = new ItmDlv();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ItmDlvKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // The connection is opened only after the command text and key parameters are ready,
            // and the using blocks close it on both the found and the not-found paths.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the clause that uses
                // them, so it must run before the command executes. With the DlvID key the query
                // becomes SELECT TOP 1 * FROM ItmDlv plus a clause matching @DlvID.
                cmd.CommandText = "SELECT TOP 1 * FROM ItmDlv " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // A limit of 1 in ListLoad matches the TOP 1 in the SQL, so the array has either
                // zero or one element.
                ItmDlv[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The loaded object replaces the held reference entirely, including its DlvID.
                    Base_ItmDlv_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss with the flag false, the old object and its key values stay in place, so
            // the caller can still see what was searched for.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(ItmDlvKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            // Unlike Load, this method lets the caller choose the comparison operator instead of
            // an exact match.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Key parameters go straight onto cmd because BuildWhereClause reads the command's
                // parameters to form the clause.
                KeyParamsLoad(cmd, xeSearchBy);
                // TOP is added only for a positive limit. For example, 25 gives SELECT TOP 25 *
                // FROM ItmDlv, while 0 or a negative number gives SELECT * with no limit. The
                // value is an int, so nothing but digits enters the SQL text.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM ItmDlv "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The ItmDlv[] is returned as object so late-bound callers receive a plain array.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's SQL runs as written. It must return every column DataLoad reads, or the
            // row indexer throws for the first missing name.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // xiMaxRecords is applied only when copying rows, so the query itself still
                // fetches every row it selects.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new DlvID back into the base object.
        /// </summary>
        public void Save(ItmDlvKeyIndex xeSearchBy)
        {
            // The existence check and the write share one command and one connection, so the key
            // parameters added by KeyWhere stay attached for the UPDATE's WHERE clause.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The same WHERE text is reused below, so both the COUNT and the UPDATE target
                // exactly the rows the key matches.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM ItmDlv " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int. Any match at all, even more than one row, leads
                // to an UPDATE of all matching rows.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // This runs after the COUNT so that query carries only key parameters. Because
                // ParamsLoad skips names already present, a key parameter keeps the value KeyWhere
                // gave it.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts strings that are too long to the
                    // column size instead of failing the statement. DlvID is left out of SET, so
                    // an update never changes the row's identity.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE ItmDlv SET CoNum=@CoNum,TrzDat=@TrzDat,AcctPerMo=@AcctPerMo,DlvRefNum=@DlvRefNum,ItmID=@ItmID,ItmNumSys=@ItmNumSys,ItmNumVdr=@ItmNumVdr,ItmDsc=@ItmDsc,ItmTyp=@ItmTyp,SysFlg=@SysFlg,VdrID=@VdrID,VdrNam=@VdrNam,VdrAcctNo=@VdrAcctNo,VdrIvcNum=@VdrIvcNum,OrdDat=@OrdDat,OrdCst=@OrdCst,OrdQty=@OrdQty,OrdRtl=@OrdRtl,OrdExtCst=@OrdExtCst,OrdExtRtl=@OrdExtRtl,DlvFlg=@DlvFlg,DlvDat=@DlvDat,DlvCst=@DlvCst,DlvQty=@DlvQty,DlvRtl=@DlvRtl,DlvExtCst=@DlvExtCst,DlvExtRtl=@DlvExtRtl,DlvPrtFlg=@DlvPrtFlg,DlvPstFlg=@DlvPstFlg,DlvArcFlg=@DlvArcFlg,PstDat=@PstDat,ItmNumMfr=@ItmNumMfr,PmtType=@PmtType,PmtInfo=@PmtInfo,Dpt=@Dpt " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY returns the identity value made by this INSERT in this batch,
                    // not one made by a trigger, and the batch puts it into the output parameter.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO ItmDlv(CoNum,TrzDat,AcctPerMo,DlvRefNum,ItmID,ItmNumSys,ItmNumVdr,ItmDsc,ItmTyp,SysFlg,VdrID,VdrNam,VdrAcctNo,VdrIvcNum,OrdDat,OrdCst,OrdQty,OrdRtl,OrdExtCst,OrdExtRtl,DlvFlg,DlvDat,DlvCst,DlvQty,DlvRtl,DlvExtCst,DlvExtRtl,DlvPrtFlg,DlvPstFlg,DlvArcFlg,PstDat,ItmNumMfr,PmtType,PmtInfo,Dpt) VALUES(@CoNum,@TrzDat,@AcctPerMo,@DlvRefNum,@ItmID,@ItmNumSys,@ItmNumVdr,@ItmDsc,@ItmTyp,@SysFlg,@VdrID,@VdrNam,@VdrAcctNo,@VdrIvcNum,@OrdDat,@OrdCst,@OrdQty,@OrdRtl,@OrdExtCst,@OrdExtRtl,@DlvFlg,@DlvDat,@DlvCst,@DlvQty,@DlvRtl,@DlvExtCst,@DlvExtRtl,@DlvPrtFlg,@DlvPstFlg,@DlvArcFlg,@PstDat,@ItmNumMfr,@PmtType,@PmtInfo,@Dpt); SET @NewDlvID = SCOPE_IDENTITY();";
                    // The initial value 0 types the parameter as int, so SQL Server converts the
                    // numeric SCOPE_IDENTITY result to int on assignment.
                    cmd.Parameters.AddWithValue("NewDlvID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing the new DlvID back means a later Save with the DlvID key finds this
                    // row and updates it rather than inserting a second row.
                    Base_ItmDlv_Obj.DlvID = dbValid<int>(cmd.Parameters["NewDlvID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ItmDlvKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row matching the key values of the current object is deleted. The held
                // object is left as it was.
                cmd.CommandText = "DELETE FROM ItmDlv " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own DlvID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds every column except DlvID, so the identity value is added on the
                // next line.
                ParamsLoad(cmd);
                // This is the object's own DlvID. For example, 1042 becomes the row's identity
                // value instead of the next value the table would assign.
                cmd.Parameters.AddWithValue("DlvID", Base_ItmDlv_Obj.DlvID);
                // IDENTITY_INSERT requires an explicit column list that includes DlvID. Turning it
                // back OFF in the same batch leaves the session free to enable it on another
                // table.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT ItmDlv ON;INSERT INTO ItmDlv(CoNum,TrzDat,AcctPerMo,DlvID,DlvRefNum,ItmID,ItmNumSys,ItmNumVdr,ItmDsc,ItmTyp,SysFlg,VdrID,VdrNam,VdrAcctNo,VdrIvcNum,OrdDat,OrdCst,OrdQty,OrdRtl,OrdExtCst,OrdExtRtl,DlvFlg,DlvDat,DlvCst,DlvQty,DlvRtl,DlvExtCst,DlvExtRtl,DlvPrtFlg,DlvPstFlg,DlvArcFlg,PstDat,ItmNumMfr,PmtType,PmtInfo,Dpt) VALUES(@CoNum,@TrzDat,@AcctPerMo,@DlvID,@DlvRefNum,@ItmID,@ItmNumSys,@ItmNumVdr,@ItmDsc,@ItmTyp,@SysFlg,@VdrID,@VdrNam,@VdrAcctNo,@VdrIvcNum,@OrdDat,@OrdCst,@OrdQty,@OrdRtl,@OrdExtCst,@OrdExtRtl,@DlvFlg,@DlvDat,@DlvCst,@DlvQty,@DlvRtl,@DlvExtCst,@DlvExtRtl,@DlvPrtFlg,@DlvPstFlg,@DlvArcFlg,@PstDat,@ItmNumMfr,@PmtType,@PmtInfo,@Dpt);SET IDENTITY_INSERT ItmDlv OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ItmDlvKeyIndex xeSearchBy)
        {
            // Only the DlvID key is handled. Any other enum value adds no parameters, and
            // BuildWhereClause then gets an empty set.
            switch (xeSearchBy)
            {
                case ItmDlvKeyIndex.ItmDlvFindKeyDlvID:
                    // DlvID is a non-nullable int, so it is passed as is, without dbIsNull.
                    xoCmd.Parameters.AddWithValue("DlvID", Base_ItmDlv_Obj.DlvID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ItmDlvKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees nothing
            // but the key even when xoCmd already has other parameters.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Each key is copied by name and value because a SqlParameter object can belong to
                // only one parameter collection at a time.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Runs xoCmd through a data adapter and turns up to xiMaxRecords rows into new ItmDlv
        /// objects in result order. An empty result gives an empty array, not null.
        /// </summary>
        private ItmDlv[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Zero or a negative limit means all rows. For example, with 12 rows a limit of 5
            // gives 5, a limit of 0 gives 12, and a limit of 20 also gives 12.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            ItmDlv[] laList = new ItmDlv[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new ItmDlv();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies each column of the row into the matching field. Nullable columns are read as
        /// nullable types, so a database NULL can stay null in the object. Every listed column must
        /// exist in the row.
        /// </summary>
        private void DataLoad(ItmDlv obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrzDat = dbValid<DateTime>(row["TrzDat"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            // DlvID is read here even though ParamsLoad never writes it, so loaded objects carry
            // the key that Save and Delete use later.
            obj.DlvID = dbValid<int>(row["DlvID"]);
            obj.DlvRefNum = dbValid<string>(row["DlvRefNum"]);
            obj.ItmID = dbValid<int?>(row["ItmID"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
            obj.ItmNumVdr = dbValid<string>(row["ItmNumVdr"]);
            obj.ItmDsc = dbValid<string>(row["ItmDsc"]);
            obj.ItmTyp = dbValid<string>(row["ItmTyp"]);
            obj.SysFlg = dbValid<string>(row["SysFlg"]);
            obj.VdrID = dbValid<int?>(row["VdrID"]);
            obj.VdrNam = dbValid<string>(row["VdrNam"]);
            obj.VdrAcctNo = dbValid<string>(row["VdrAcctNo"]);
            obj.VdrIvcNum = dbValid<string>(row["VdrIvcNum"]);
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
            obj.DlvPrtFlg = dbValid<string>(row["DlvPrtFlg"]);
            obj.DlvPstFlg = dbValid<string>(row["DlvPstFlg"]);
            obj.DlvArcFlg = dbValid<string>(row["DlvArcFlg"]);
            obj.PstDat = dbValid<DateTime?>(row["PstDat"]);
            obj.ItmNumMfr = dbValid<string>(row["ItmNumMfr"]);
            obj.PmtType = dbValid<string>(row["PmtType"]);
            obj.PmtInfo = dbValid<string>(row["PmtInfo"]);
            obj.Dpt = dbValid<string>(row["Dpt"]);
        }

        /// <summary>
        /// Every column but the identity DlvID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each parameter is added only if its name is not already on the command, so
            // parameters added earlier, such as key values from KeyWhere, are not added twice and
            // keep their values.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_ItmDlv_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_ItmDlv_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_ItmDlv_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("DlvRefNum")) xoCmd.Parameters.AddWithValue("DlvRefNum", dbIsNull(Base_ItmDlv_Obj.DlvRefNum));
            if (!xoCmd.Parameters.Contains("ItmID")) xoCmd.Parameters.AddWithValue("ItmID", dbIsNull(Base_ItmDlv_Obj.ItmID));
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_ItmDlv_Obj.ItmNumSys));
            if (!xoCmd.Parameters.Contains("ItmNumVdr")) xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_ItmDlv_Obj.ItmNumVdr));
            if (!xoCmd.Parameters.Contains("ItmDsc")) xoCmd.Parameters.AddWithValue("ItmDsc", dbIsNull(Base_ItmDlv_Obj.ItmDsc));
            if (!xoCmd.Parameters.Contains("ItmTyp")) xoCmd.Parameters.AddWithValue("ItmTyp", dbIsNull(Base_ItmDlv_Obj.ItmTyp));
            if (!xoCmd.Parameters.Contains("SysFlg")) xoCmd.Parameters.AddWithValue("SysFlg", dbIsNull(Base_ItmDlv_Obj.SysFlg));
            if (!xoCmd.Parameters.Contains("VdrID")) xoCmd.Parameters.AddWithValue("VdrID", dbIsNull(Base_ItmDlv_Obj.VdrID));
            if (!xoCmd.Parameters.Contains("VdrNam")) xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_ItmDlv_Obj.VdrNam));
            if (!xoCmd.Parameters.Contains("VdrAcctNo")) xoCmd.Parameters.AddWithValue("VdrAcctNo", dbIsNull(Base_ItmDlv_Obj.VdrAcctNo));
            if (!xoCmd.Parameters.Contains("VdrIvcNum")) xoCmd.Parameters.AddWithValue("VdrIvcNum", dbIsNull(Base_ItmDlv_Obj.VdrIvcNum));
            if (!xoCmd.Parameters.Contains("OrdDat")) xoCmd.Parameters.AddWithValue("OrdDat", dbIsNull(Base_ItmDlv_Obj.OrdDat));
            if (!xoCmd.Parameters.Contains("OrdCst")) xoCmd.Parameters.AddWithValue("OrdCst", dbIsNull(Base_ItmDlv_Obj.OrdCst));
            if (!xoCmd.Parameters.Contains("OrdQty")) xoCmd.Parameters.AddWithValue("OrdQty", dbIsNull(Base_ItmDlv_Obj.OrdQty));
            if (!xoCmd.Parameters.Contains("OrdRtl")) xoCmd.Parameters.AddWithValue("OrdRtl", dbIsNull(Base_ItmDlv_Obj.OrdRtl));
            if (!xoCmd.Parameters.Contains("OrdExtCst")) xoCmd.Parameters.AddWithValue("OrdExtCst", dbIsNull(Base_ItmDlv_Obj.OrdExtCst));
            if (!xoCmd.Parameters.Contains("OrdExtRtl")) xoCmd.Parameters.AddWithValue("OrdExtRtl", dbIsNull(Base_ItmDlv_Obj.OrdExtRtl));
            if (!xoCmd.Parameters.Contains("DlvFlg")) xoCmd.Parameters.AddWithValue("DlvFlg", dbIsNull(Base_ItmDlv_Obj.DlvFlg));
            if (!xoCmd.Parameters.Contains("DlvDat")) xoCmd.Parameters.AddWithValue("DlvDat", dbIsNull(Base_ItmDlv_Obj.DlvDat));
            if (!xoCmd.Parameters.Contains("DlvCst")) xoCmd.Parameters.AddWithValue("DlvCst", dbIsNull(Base_ItmDlv_Obj.DlvCst));
            if (!xoCmd.Parameters.Contains("DlvQty")) xoCmd.Parameters.AddWithValue("DlvQty", dbIsNull(Base_ItmDlv_Obj.DlvQty));
            if (!xoCmd.Parameters.Contains("DlvRtl")) xoCmd.Parameters.AddWithValue("DlvRtl", dbIsNull(Base_ItmDlv_Obj.DlvRtl));
            if (!xoCmd.Parameters.Contains("DlvExtCst")) xoCmd.Parameters.AddWithValue("DlvExtCst", dbIsNull(Base_ItmDlv_Obj.DlvExtCst));
            if (!xoCmd.Parameters.Contains("DlvExtRtl")) xoCmd.Parameters.AddWithValue("DlvExtRtl", dbIsNull(Base_ItmDlv_Obj.DlvExtRtl));
            if (!xoCmd.Parameters.Contains("DlvPrtFlg")) xoCmd.Parameters.AddWithValue("DlvPrtFlg", dbIsNull(Base_ItmDlv_Obj.DlvPrtFlg));
            if (!xoCmd.Parameters.Contains("DlvPstFlg")) xoCmd.Parameters.AddWithValue("DlvPstFlg", dbIsNull(Base_ItmDlv_Obj.DlvPstFlg));
            if (!xoCmd.Parameters.Contains("DlvArcFlg")) xoCmd.Parameters.AddWithValue("DlvArcFlg", dbIsNull(Base_ItmDlv_Obj.DlvArcFlg));
            if (!xoCmd.Parameters.Contains("PstDat")) xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_ItmDlv_Obj.PstDat));
            if (!xoCmd.Parameters.Contains("ItmNumMfr")) xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_ItmDlv_Obj.ItmNumMfr));
            if (!xoCmd.Parameters.Contains("PmtType")) xoCmd.Parameters.AddWithValue("PmtType", dbIsNull(Base_ItmDlv_Obj.PmtType));
            if (!xoCmd.Parameters.Contains("PmtInfo")) xoCmd.Parameters.AddWithValue("PmtInfo", dbIsNull(Base_ItmDlv_Obj.PmtInfo));
            if (!xoCmd.Parameters.Contains("Dpt")) xoCmd.Parameters.AddWithValue("Dpt", dbIsNull(Base_ItmDlv_Obj.Dpt));
        }

        #region Properties
        /// <summary>
        /// Each property reads or writes the held record directly, so changes made here are what
        /// the next Save writes.
        /// </summary>
        public int CoNum { get { return Base_ItmDlv_Obj.CoNum; } set { Base_ItmDlv_Obj.CoNum = value; } }
        public DateTime TrzDat { get { return Base_ItmDlv_Obj.TrzDat; } set { Base_ItmDlv_Obj.TrzDat = value; } }
        public string AcctPerMo { get { return Base_ItmDlv_Obj.AcctPerMo; } set { Base_ItmDlv_Obj.AcctPerMo = value; } }
        public int DlvID { get { return Base_ItmDlv_Obj.DlvID; } set { Base_ItmDlv_Obj.DlvID = value; } }
        /// <summary>
        /// A null ItmID reads as 0. Setting it stores a value, so reading then writing turns a
        /// database NULL into 0.
        /// </summary>
        public int ItmID { get { return Base_ItmDlv_Obj.ItmID.GetValueOrDefault(); } set { Base_ItmDlv_Obj.ItmID = value; } }
        public string ItmNumSys { get { return Base_ItmDlv_Obj.ItmNumSys; } set { Base_ItmDlv_Obj.ItmNumSys = value; } }
        public string ItmNumVdr { get { return Base_ItmDlv_Obj.ItmNumVdr; } set { Base_ItmDlv_Obj.ItmNumVdr = value; } }
        public string ItmDsc { get { return Base_ItmDlv_Obj.ItmDsc; } set { Base_ItmDlv_Obj.ItmDsc = value; } }
        public string ItmTyp { get { return Base_ItmDlv_Obj.ItmTyp; } set { Base_ItmDlv_Obj.ItmTyp = value; } }
        public string SysFlg { get { return Base_ItmDlv_Obj.SysFlg; } set { Base_ItmDlv_Obj.SysFlg = value; } }
        public int VdrID { get { return Base_ItmDlv_Obj.VdrID.GetValueOrDefault(); } set { Base_ItmDlv_Obj.VdrID = value; } }
        public string VdrNam { get { return Base_ItmDlv_Obj.VdrNam; } set { Base_ItmDlv_Obj.VdrNam = value; } }
        public string VdrAcctNo { get { return Base_ItmDlv_Obj.VdrAcctNo; } set { Base_ItmDlv_Obj.VdrAcctNo = value; } }
        public string VdrIvcNum { get { return Base_ItmDlv_Obj.VdrIvcNum; } set { Base_ItmDlv_Obj.VdrIvcNum = value; } }
        /// <summary>
        /// A null OrdDat reads as NullDate. The setter stores whatever it is given, so writing
        /// 12/31/1899 back saves that date rather than NULL.
        /// </summary>
        public DateTime OrdDat { get { return Base_ItmDlv_Obj.OrdDat.HasValue ? Base_ItmDlv_Obj.OrdDat.Value : NullDate; } set { Base_ItmDlv_Obj.OrdDat = value; } }
        /// <summary>
        /// Amounts travel as strings. The getter formats null as "0", and the setter turns null or
        /// empty text into 0 and parses anything else with decimal.Parse in the current culture.
        /// For example, "12.50" becomes 12.50, while text that is not a number throws a
        /// FormatException.
        /// </summary>
        public string OrdCst { get { return Base_ItmDlv_Obj.OrdCst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.OrdCst = 0; else Base_ItmDlv_Obj.OrdCst = decimal.Parse(value); } }
        public string OrdQty { get { return Base_ItmDlv_Obj.OrdQty.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.OrdQty = 0; else Base_ItmDlv_Obj.OrdQty = decimal.Parse(value); } }
        public string OrdRtl { get { return Base_ItmDlv_Obj.OrdRtl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.OrdRtl = 0; else Base_ItmDlv_Obj.OrdRtl = decimal.Parse(value); } }
        public string OrdExtCst { get { return Base_ItmDlv_Obj.OrdExtCst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.OrdExtCst = 0; else Base_ItmDlv_Obj.OrdExtCst = decimal.Parse(value); } }
        public string OrdExtRtl { get { return Base_ItmDlv_Obj.OrdExtRtl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.OrdExtRtl = 0; else Base_ItmDlv_Obj.OrdExtRtl = decimal.Parse(value); } }
        public string DlvFlg { get { return Base_ItmDlv_Obj.DlvFlg; } set { Base_ItmDlv_Obj.DlvFlg = value; } }
        /// <summary>
        /// DlvDat follows the same rule as OrdDat: null reads as NullDate, and any date written
        /// back is stored as given.
        /// </summary>
        public DateTime DlvDat { get { return Base_ItmDlv_Obj.DlvDat.HasValue ? Base_ItmDlv_Obj.DlvDat.Value : NullDate; } set { Base_ItmDlv_Obj.DlvDat = value; } }
        public string DlvCst { get { return Base_ItmDlv_Obj.DlvCst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.DlvCst = 0; else Base_ItmDlv_Obj.DlvCst = decimal.Parse(value); } }
        public string DlvQty { get { return Base_ItmDlv_Obj.DlvQty.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.DlvQty = 0; else Base_ItmDlv_Obj.DlvQty = decimal.Parse(value); } }
        public string DlvRtl { get { return Base_ItmDlv_Obj.DlvRtl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.DlvRtl = 0; else Base_ItmDlv_Obj.DlvRtl = decimal.Parse(value); } }
        public string DlvExtCst { get { return Base_ItmDlv_Obj.DlvExtCst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.DlvExtCst = 0; else Base_ItmDlv_Obj.DlvExtCst = decimal.Parse(value); } }
        public string DlvExtRtl { get { return Base_ItmDlv_Obj.DlvExtRtl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ItmDlv_Obj.DlvExtRtl = 0; else Base_ItmDlv_Obj.DlvExtRtl = decimal.Parse(value); } }
        public string DlvPrtFlg { get { return Base_ItmDlv_Obj.DlvPrtFlg; } set { Base_ItmDlv_Obj.DlvPrtFlg = value; } }
        public string DlvPstFlg { get { return Base_ItmDlv_Obj.DlvPstFlg; } set { Base_ItmDlv_Obj.DlvPstFlg = value; } }
        public string DlvArcFlg { get { return Base_ItmDlv_Obj.DlvArcFlg; } set { Base_ItmDlv_Obj.DlvArcFlg = value; } }
        /// <summary>
        /// PstDat follows the same rule, so a caller cannot clear it back to NULL through this
        /// property.
        /// </summary>
        public DateTime PstDat { get { return Base_ItmDlv_Obj.PstDat.HasValue ? Base_ItmDlv_Obj.PstDat.Value : NullDate; } set { Base_ItmDlv_Obj.PstDat = value; } }
        public string ItmNumMfr { get { return Base_ItmDlv_Obj.ItmNumMfr; } set { Base_ItmDlv_Obj.ItmNumMfr = value; } }
        public string PmtType { get { return Base_ItmDlv_Obj.PmtType; } set { Base_ItmDlv_Obj.PmtType = value; } }
        public string PmtInfo { get { return Base_ItmDlv_Obj.PmtInfo; } set { Base_ItmDlv_Obj.PmtInfo = value; } }
        public string Dpt { get { return Base_ItmDlv_Obj.Dpt; } set { Base_ItmDlv_Obj.Dpt = value; } }
        public string DlvRefNum { get { return Base_ItmDlv_Obj.DlvRefNum; } set { Base_ItmDlv_Obj.DlvRefNum = value; } }
        #endregion
    }
}
