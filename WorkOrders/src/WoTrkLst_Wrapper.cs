/*
 * Maps rows of the WoTrkLst table to WoTrkLst objects for COM callers, through one held WoTrkLst
 * object. The properties read and write that object, and key-based calls take their search values
 * from it. A successful Load replaces it with a freshly read instance. Each database call opens
 * its own SqlConnection and builds parameterised SQL: KeyParamsLoad supplies the key parameters,
 * KeyWhere wraps them into a WHERE clause, ListLoad and DataLoad turn result rows into objects,
 * and Save adds every column through ParamsLoad. The held object starts null, so SetBaseObj, Clear
 * or a successful Load must come before any property or key-based call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Lines of tracked work orders (table WoTrkLst) for late-bound callers: Load, LoadList, Save and Delete by a WoTrkLstKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("5D9A28F7-0BDD-4B3D-82A0-6B71AFF403CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoTrkLst_Wrapper")]
    public class WoTrkLst_Wrapper : clsBaseDB, _WoTrkLst_Wrapper
    {
        /// <summary>
        /// The held record shared by every property, Load, Save, Delete and LoadList. Nothing in
        /// this class assigns it at construction, so it is null until SetBaseObj or Clear runs, and
        /// any access before then throws NullReferenceException.
        /// </summary>
        private WoTrkLst Base_WoTrkLst_Obj;

        public void SetBaseObj(WoTrkLst xoObj)
        {
            // Keeps the caller's reference rather than a copy, so later property sets through this
            // wrapper also change the caller's object, until Load or Clear swaps in another
            // instance.
            Base_WoTrkLst_Obj = xoObj;
        }

        public WoTrkLst GetBaseObj()
        {
            // Returns the live instance, so changes made through it show up in this wrapper's
            // properties and in the next Save.
            return Base_WoTrkLst_Obj;
        }

        public void Clear()
        {
            // Replaces the reference rather than resetting fields, so an object that GetBaseObj
            // handed out earlier keeps its old values.
            Base_WoTrkLst_Obj = new WoTrkLst();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoTrkLstKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the clause that uses them,
                // so it must run before the command executes; TOP 1 makes the server return at
                // most one row even when several match.
                cmd.CommandText = "SELECT TOP 1 * FROM WoTrkLst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // The cap of 1 matches the TOP 1, and the connection is already open when the
                // adapter uses it.
                WoTrkLst[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // Swaps in the new instance; the object passed earlier to SetBaseObj is left
                    // unchanged and is no longer the one this wrapper edits.
                    Base_WoTrkLst_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss with the flag false, the base object keeps every field, including the key
            // values used for the search.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoTrkLstKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters must be on cmd before BuildWhereClause runs, because it
                // receives this same command and returns the clause text.
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive limit is pushed into SQL as TOP n (for example 25 gives "SELECT TOP
                // 25 * FROM WoTrkLst ..."), while 0 or a negative value omits TOP and fetches
                // every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoTrkLst "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The result is a WoTrkLst array boxed as object for late-bound callers; an empty
                // array when nothing matches.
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
                // No TOP is added here, so the whole result set is read and then cut to
                // xiMaxRecords in memory. The query must return every column that DataLoad reads
                // by name, or the DataRow indexer throws ArgumentException.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(WoTrkLstKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The same key parameters and WHERE text serve the count query and then the
                // UPDATE, so the row that is counted is the row that gets updated.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM WoTrkLst " + lsWhere;
                conn.Open();
                // COUNT(*) returns an int in SQL Server, so the cast holds. More than one matching
                // row still takes the update path and updates them all.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Adds the column parameters after the count has run. Names already present, the
                // key parameters from KeyWhere, are skipped, so WoTrkID keeps its key value from
                // the search.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server truncates over-long strings instead of
                    // failing the statement. WoTrkID is also set, to the same parameter the WHERE
                    // clause uses.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoTrkLst SET GrpID=@GrpID,IdxDsc=@IdxDsc,DtlDsc=@DtlDsc,ItmDsc=@ItmDsc,SlsID=@SlsID,SlsNam=@SlsNam,SvcID=@SvcID,SvcNam=@SvcNam,Psls=@Psls,Lsls=@Lsls,Tsls=@Tsls,WoTrkID=@WoTrkID,Pcst=@Pcst,Pdis=@Pdis,Lcst=@Lcst,Ldis=@Ldis,Tcst=@Tcst,Tdis=@Tdis,Pexm=@Pexm,Lexm=@Lexm,Texm=@Texm,SWrtID=@SWrtID,SMgrID=@SMgrID,PrimaryTechID=@PrimaryTechID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // All 24 columns are written explicitly from the base object, including
                    // WoTrkID.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoTrkLst(GrpID,IdxDsc,DtlDsc,ItmDsc,SlsID,SlsNam,SvcID,SvcNam,Psls,Lsls,Tsls,WoTrkID,Pcst,Pdis,Lcst,Ldis,Tcst,Tdis,Pexm,Lexm,Texm,SWrtID,SMgrID,PrimaryTechID) VALUES(@GrpID,@IdxDsc,@DtlDsc,@ItmDsc,@SlsID,@SlsNam,@SvcID,@SvcNam,@Psls,@Lsls,@Tsls,@WoTrkID,@Pcst,@Pdis,@Lcst,@Ldis,@Tcst,@Tdis,@Pexm,@Lexm,@Texm,@SWrtID,@SMgrID,@PrimaryTechID);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoTrkLstKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every matching row, not just the first; the base object itself is left
                // unchanged.
                cmd.CommandText = "DELETE FROM WoTrkLst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoTrkLstKeyIndex xeSearchBy)
        {
            // Only WoTrkLstFindKeyWoTrkID adds a parameter; any other value adds none, so callers
            // get whatever clause BuildWhereClause produces from an empty parameter list.
            switch (xeSearchBy)
            {
                case WoTrkLstKeyIndex.WoTrkLstFindKeyWoTrkID:
                    // The value goes in raw rather than through dbIsNull, and ParamsLoad later
                    // skips this name, so it is the value Save writes for WoTrkID.
                    xoCmd.Parameters.AddWithValue("WoTrkID", Base_WoTrkLst_Obj.WoTrkID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoTrkLstKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so the clause is built from them
            // alone, whatever is already on xoCmd. New parameters are then copied over, because an
            // SqlParameter can belong to only one parameter collection.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private WoTrkLst[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Applies the record limit in memory; for example, a limit of 0 with 7 rows gives 7, 5
            // with 3 rows gives 3, and 2 with 3 rows gives 2.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            WoTrkLst[] laList = new WoTrkLst[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new WoTrkLst();
                // Each entry is a fresh WoTrkLst, so the returned array shares no objects with the
                // base object.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(WoTrkLst obj, DataRow row)
        {
            // Columns read as int, string or decimal types here must match the WoTrkLst
            // properties: SvcID, SWrtID, SMgrID, PrimaryTechID and the money columns are nullable,
            // while GrpID, SlsID and WoTrkID are not.
            obj.GrpID = dbValid<int>(row["GrpID"]);
            obj.IdxDsc = dbValid<string>(row["IdxDsc"]);
            obj.DtlDsc = dbValid<string>(row["DtlDsc"]);
            obj.ItmDsc = dbValid<string>(row["ItmDsc"]);
            obj.SlsID = dbValid<int>(row["SlsID"]);
            obj.SlsNam = dbValid<string>(row["SlsNam"]);
            obj.SvcID = dbValid<int?>(row["SvcID"]);
            obj.SvcNam = dbValid<string>(row["SvcNam"]);
            obj.Psls = dbValid<decimal?>(row["Psls"]);
            obj.Lsls = dbValid<decimal?>(row["Lsls"]);
            obj.Tsls = dbValid<decimal?>(row["Tsls"]);
            obj.WoTrkID = dbValid<int>(row["WoTrkID"]);
            obj.Pcst = dbValid<decimal?>(row["Pcst"]);
            obj.Pdis = dbValid<decimal?>(row["Pdis"]);
            obj.Lcst = dbValid<decimal?>(row["Lcst"]);
            obj.Ldis = dbValid<decimal?>(row["Ldis"]);
            obj.Tcst = dbValid<decimal?>(row["Tcst"]);
            obj.Tdis = dbValid<decimal?>(row["Tdis"]);
            obj.Pexm = dbValid<decimal?>(row["Pexm"]);
            obj.Lexm = dbValid<decimal?>(row["Lexm"]);
            obj.Texm = dbValid<decimal?>(row["Texm"]);
            obj.SWrtID = dbValid<int?>(row["SWrtID"]);
            obj.SMgrID = dbValid<int?>(row["SMgrID"]);
            obj.PrimaryTechID = dbValid<int?>(row["PrimaryTechID"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check leaves a parameter already on the command untouched, so every
            // name appears once. Values pass through dbIsNull before binding.
            if (!xoCmd.Parameters.Contains("GrpID")) xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_WoTrkLst_Obj.GrpID));
            if (!xoCmd.Parameters.Contains("IdxDsc")) xoCmd.Parameters.AddWithValue("IdxDsc", dbIsNull(Base_WoTrkLst_Obj.IdxDsc));
            if (!xoCmd.Parameters.Contains("DtlDsc")) xoCmd.Parameters.AddWithValue("DtlDsc", dbIsNull(Base_WoTrkLst_Obj.DtlDsc));
            if (!xoCmd.Parameters.Contains("ItmDsc")) xoCmd.Parameters.AddWithValue("ItmDsc", dbIsNull(Base_WoTrkLst_Obj.ItmDsc));
            if (!xoCmd.Parameters.Contains("SlsID")) xoCmd.Parameters.AddWithValue("SlsID", dbIsNull(Base_WoTrkLst_Obj.SlsID));
            if (!xoCmd.Parameters.Contains("SlsNam")) xoCmd.Parameters.AddWithValue("SlsNam", dbIsNull(Base_WoTrkLst_Obj.SlsNam));
            if (!xoCmd.Parameters.Contains("SvcID")) xoCmd.Parameters.AddWithValue("SvcID", dbIsNull(Base_WoTrkLst_Obj.SvcID));
            if (!xoCmd.Parameters.Contains("SvcNam")) xoCmd.Parameters.AddWithValue("SvcNam", dbIsNull(Base_WoTrkLst_Obj.SvcNam));
            if (!xoCmd.Parameters.Contains("Psls")) xoCmd.Parameters.AddWithValue("Psls", dbIsNull(Base_WoTrkLst_Obj.Psls));
            if (!xoCmd.Parameters.Contains("Lsls")) xoCmd.Parameters.AddWithValue("Lsls", dbIsNull(Base_WoTrkLst_Obj.Lsls));
            if (!xoCmd.Parameters.Contains("Tsls")) xoCmd.Parameters.AddWithValue("Tsls", dbIsNull(Base_WoTrkLst_Obj.Tsls));
            if (!xoCmd.Parameters.Contains("WoTrkID")) xoCmd.Parameters.AddWithValue("WoTrkID", dbIsNull(Base_WoTrkLst_Obj.WoTrkID));
            if (!xoCmd.Parameters.Contains("Pcst")) xoCmd.Parameters.AddWithValue("Pcst", dbIsNull(Base_WoTrkLst_Obj.Pcst));
            if (!xoCmd.Parameters.Contains("Pdis")) xoCmd.Parameters.AddWithValue("Pdis", dbIsNull(Base_WoTrkLst_Obj.Pdis));
            if (!xoCmd.Parameters.Contains("Lcst")) xoCmd.Parameters.AddWithValue("Lcst", dbIsNull(Base_WoTrkLst_Obj.Lcst));
            if (!xoCmd.Parameters.Contains("Ldis")) xoCmd.Parameters.AddWithValue("Ldis", dbIsNull(Base_WoTrkLst_Obj.Ldis));
            if (!xoCmd.Parameters.Contains("Tcst")) xoCmd.Parameters.AddWithValue("Tcst", dbIsNull(Base_WoTrkLst_Obj.Tcst));
            if (!xoCmd.Parameters.Contains("Tdis")) xoCmd.Parameters.AddWithValue("Tdis", dbIsNull(Base_WoTrkLst_Obj.Tdis));
            if (!xoCmd.Parameters.Contains("Pexm")) xoCmd.Parameters.AddWithValue("Pexm", dbIsNull(Base_WoTrkLst_Obj.Pexm));
            if (!xoCmd.Parameters.Contains("Lexm")) xoCmd.Parameters.AddWithValue("Lexm", dbIsNull(Base_WoTrkLst_Obj.Lexm));
            if (!xoCmd.Parameters.Contains("Texm")) xoCmd.Parameters.AddWithValue("Texm", dbIsNull(Base_WoTrkLst_Obj.Texm));
            if (!xoCmd.Parameters.Contains("SWrtID")) xoCmd.Parameters.AddWithValue("SWrtID", dbIsNull(Base_WoTrkLst_Obj.SWrtID));
            if (!xoCmd.Parameters.Contains("SMgrID")) xoCmd.Parameters.AddWithValue("SMgrID", dbIsNull(Base_WoTrkLst_Obj.SMgrID));
            if (!xoCmd.Parameters.Contains("PrimaryTechID")) xoCmd.Parameters.AddWithValue("PrimaryTechID", dbIsNull(Base_WoTrkLst_Obj.PrimaryTechID));
        }

        #region Properties
        /// <summary>
        /// Non-nullable fields pass straight through to the base object.
        /// </summary>
        public Int32 GrpID { get { return Base_WoTrkLst_Obj.GrpID; } set { Base_WoTrkLst_Obj.GrpID = value; } }
        public string IdxDsc { get { return Base_WoTrkLst_Obj.IdxDsc; } set { Base_WoTrkLst_Obj.IdxDsc = value; } }
        public string DtlDsc { get { return Base_WoTrkLst_Obj.DtlDsc; } set { Base_WoTrkLst_Obj.DtlDsc = value; } }
        public string ItmDsc { get { return Base_WoTrkLst_Obj.ItmDsc; } set { Base_WoTrkLst_Obj.ItmDsc = value; } }
        public Int32 SlsID { get { return Base_WoTrkLst_Obj.SlsID; } set { Base_WoTrkLst_Obj.SlsID = value; } }
        public string SlsNam { get { return Base_WoTrkLst_Obj.SlsNam; } set { Base_WoTrkLst_Obj.SlsNam = value; } }
        /// <summary>
        /// A null SvcID reads as 0, and a set always stores a value, so these Int32 properties
        /// cannot write a null back. The same holds for SWrtID, SMgrID and PrimaryTechID.
        /// </summary>
        public Int32 SvcID { get { return Base_WoTrkLst_Obj.SvcID.GetValueOrDefault(); } set { Base_WoTrkLst_Obj.SvcID = value; } }
        public string SvcNam { get { return Base_WoTrkLst_Obj.SvcNam; } set { Base_WoTrkLst_Obj.SvcNam = value; } }
        /// <summary>
        /// The nullable decimal is exposed as text: a null reads as "0", and a set with null or ""
        /// stores 0. Other text goes through decimal.Parse with the current culture, so "12.50"
        /// stores 12.50 where '.' is the decimal separator, while non-numeric text throws
        /// FormatException. The other money properties follow the same pattern.
        /// </summary>
        public string Psls { get { return Base_WoTrkLst_Obj.Psls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Psls = 0; else Base_WoTrkLst_Obj.Psls = decimal.Parse(value); } }
        public string Lsls { get { return Base_WoTrkLst_Obj.Lsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Lsls = 0; else Base_WoTrkLst_Obj.Lsls = decimal.Parse(value); } }
        public string Tsls { get { return Base_WoTrkLst_Obj.Tsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Tsls = 0; else Base_WoTrkLst_Obj.Tsls = decimal.Parse(value); } }
        public Int32 WoTrkID { get { return Base_WoTrkLst_Obj.WoTrkID; } set { Base_WoTrkLst_Obj.WoTrkID = value; } }
        public string Pcst { get { return Base_WoTrkLst_Obj.Pcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Pcst = 0; else Base_WoTrkLst_Obj.Pcst = decimal.Parse(value); } }
        public string Pdis { get { return Base_WoTrkLst_Obj.Pdis.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Pdis = 0; else Base_WoTrkLst_Obj.Pdis = decimal.Parse(value); } }
        public string Lcst { get { return Base_WoTrkLst_Obj.Lcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Lcst = 0; else Base_WoTrkLst_Obj.Lcst = decimal.Parse(value); } }
        public string Ldis { get { return Base_WoTrkLst_Obj.Ldis.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Ldis = 0; else Base_WoTrkLst_Obj.Ldis = decimal.Parse(value); } }
        public string Tcst { get { return Base_WoTrkLst_Obj.Tcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Tcst = 0; else Base_WoTrkLst_Obj.Tcst = decimal.Parse(value); } }
        public string Tdis { get { return Base_WoTrkLst_Obj.Tdis.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Tdis = 0; else Base_WoTrkLst_Obj.Tdis = decimal.Parse(value); } }
        public string Pexm { get { return Base_WoTrkLst_Obj.Pexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Pexm = 0; else Base_WoTrkLst_Obj.Pexm = decimal.Parse(value); } }
        public string Lexm { get { return Base_WoTrkLst_Obj.Lexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Lexm = 0; else Base_WoTrkLst_Obj.Lexm = decimal.Parse(value); } }
        public string Texm { get { return Base_WoTrkLst_Obj.Texm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkLst_Obj.Texm = 0; else Base_WoTrkLst_Obj.Texm = decimal.Parse(value); } }
        public Int32 SWrtID { get { return Base_WoTrkLst_Obj.SWrtID.GetValueOrDefault(); } set { Base_WoTrkLst_Obj.SWrtID = value; } }
        public Int32 SMgrID { get { return Base_WoTrkLst_Obj.SMgrID.GetValueOrDefault(); } set { Base_WoTrkLst_Obj.SMgrID = value; } }
        public Int32 PrimaryTechID { get { return Base_WoTrkLst_Obj.PrimaryTechID.GetValueOrDefault(); } set { Base_WoTrkLst_Obj.PrimaryTechID = value; } }
        #endregion
    }
}
