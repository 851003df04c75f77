/*
 * Moves ACT_WRK rows between SQL Server and one in-memory ACT_WRK record, whose fields COM callers
 * read and set through flat properties. Each database method opens its own connection, binds
 * values from that record as parameters and runs one statement batch. Save is the exception: it
 * first counts matching rows to choose between UPDATE and INSERT. Key-based calls go through
 * KeyParamsLoad, and mostly through KeyWhere, which read the key values from the current record,
 * so the caller sets WrkID before Load, Save or Delete. Rows come back through ListLoad and
 * DataLoad, and writes take their values from ParamsLoad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Technicians' time entries (table ACT_WRK) for late-bound callers: Load, LoadList, Save and Delete by a ActWrkKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("4DC1794B-9CEB-4E50-A4CD-9E49404A26B4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.ACT_WRK_Wrapper")]
    public class ACT_WRK_Wrapper : clsBaseDB, _ACT_WRK_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one record that every property, ParamsLoad and KeyParamsLoad read. It is null until
        /// Clear, SetBaseObj or a Load hit sets it. SetBaseObj keeps the caller's own object, so
        /// changes made through the properties show in that object too.
        /// </summary>
        private ACT_WRK Base_ACT_WRK_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(ACT_WRK xoObj)
        {
            Base_ACT_WRK_Obj = xoObj;
        }

        /// <summary>
        /// Returns the live record, not a copy. After a Load hit this is the instance Load created,
        /// not one passed earlier to SetBaseObj.
        /// </summary>
        public ACT_WRK GetBaseObj()
        {
            return Base_ACT_WRK_Obj;
        }

        public void Clear()
        {
            // Replaces the record rather than resetting its fields, so an object given earlier to
            // SetBaseObj keeps its values.
            Base_ACT_WRK_Obj = new ACT_WRK();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(ActWrkKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the clause. With
                // ActWrkFindKeyWrkID and a record holding WrkID 42, the query looks for the row
                // whose WrkID is 42.
                cmd.CommandText = "SELECT TOP 1 * FROM ACT_WRK " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // TOP 1 already limits the result, and the 1 passed here caps the array as well.
                ACT_WRK[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // A hit swaps in a fresh instance from ListLoad, so every value set on the
                    // record before the call is replaced by the row's.
                    Base_ACT_WRK_Obj = laFound[0];
                    return true;
                }
            }
            // A miss without the flag leaves the record as it was, key included, so a following
            // Save with the same key inserts it.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(ActWrkKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Key parameters go straight onto cmd here rather than through KeyWhere, because
                // the clause is built with the caller's comparison instead of "=".
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive xiMaxRecords becomes a TOP clause, so 25 gives "SELECT TOP 25 * FROM
                // ACT_WRK ...". Zero or less adds no TOP, and ListLoad then keeps every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM ACT_WRK "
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
                // The text runs as given, with no parameters and no TOP, and ListLoad trims the
                // rows afterwards. Its result must include every column DataLoad reads by name, or
                // DataLoad throws.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new WrkID back into the base object.
        /// </summary>
        public void Save(ActWrkKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first. ParamsLoad below skips any name already
                // present, so a key name that is also a column name keeps the key's value.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM ACT_WRK " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds. More than one match still
                // takes the UPDATE branch, which then writes every matching row.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts a string longer than its column
                    // instead of failing the statement. WrkID is not in the SET list, so the key
                    // itself never changes here.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE ACT_WRK SET WrkDat=@WrkDat,CoNum=@CoNum,WoNum=@WoNum,GrpID=@GrpID,TechID=@TechID,TechName=@TechName,TimBeg=@TimBeg,TimBegAdj=@TimBegAdj,TimEndDat=@TimEndDat,TimEnd=@TimEnd,TimEndAdj=@TimEndAdj,TimElapsed=@TimElapsed,WrkStatTxt=@WrkStatTxt,EdtTxt=@EdtTxt,EdtSysNam=@EdtSysNam,EdtUsrNam=@EdtUsrNam,EdtDatTim=@EdtDatTim " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // WrkID is left out so that SQL Server generates it. SCOPE_IDENTITY gives the
                    // value made by this INSERT in this batch, not one made by a trigger.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO ACT_WRK(WrkDat,CoNum,WoNum,GrpID,TechID,TechName,TimBeg,TimBegAdj,TimEndDat,TimEnd,TimEndAdj,TimElapsed,WrkStatTxt,EdtTxt,EdtSysNam,EdtUsrNam,EdtDatTim) VALUES(@WrkDat,@CoNum,@WoNum,@GrpID,@TechID,@TechName,@TimBeg,@TimBegAdj,@TimEndDat,@TimEnd,@TimEndAdj,@TimElapsed,@WrkStatTxt,@EdtTxt,@EdtSysNam,@EdtUsrNam,@EdtDatTim); SET @NewWrkID = SCOPE_IDENTITY();";
                    // The output parameter is created from 0, so it is typed as int; after
                    // execution it holds the new identity.
                    cmd.Parameters.AddWithValue("NewWrkID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Only an insert writes WrkID back; after an update the record keeps the WrkID
                    // it was searched by.
                    Base_ACT_WRK_Obj.WrkID = dbValid<int>(cmd.Parameters["NewWrkID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(ActWrkKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Deletes every row that matches the key and leaves the record untouched. A Save
                // right after would find no match and insert the record again under a new WrkID.
                cmd.CommandText = "DELETE FROM ACT_WRK " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Keeps the column-length record a caller hands in (see TableDictionaryLoad).
        /// </summary>
        public void SetBaseTableInfoObj(tableInfo xoObj)
        {
            Base_TableInfo_Obj = xoObj;
        }

        /// <summary>
        /// Inserts the base object with its own WrkID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds every column but WrkID, so WrkID is bound separately from the
                // record, where the caller has set the number to keep.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("WrkID", Base_ACT_WRK_Obj.WrkID);
                // IDENTITY_INSERT is a per-session setting, and SQL Server allows only one table
                // per session to have it on. It is switched off in the same batch so that later
                // inserts on a pooled connection generate their own WrkID again.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT ACT_WRK ON;INSERT INTO ACT_WRK(WrkID,WrkDat,CoNum,WoNum,GrpID,TechID,TechName,TimBeg,TimBegAdj,TimEndDat,TimEnd,TimEndAdj,TimElapsed,WrkStatTxt,EdtTxt,EdtSysNam,EdtUsrNam,EdtDatTim) VALUES(@WrkID,@WrkDat,@CoNum,@WoNum,@GrpID,@TechID,@TechName,@TimBeg,@TimBegAdj,@TimEndDat,@TimEnd,@TimEndAdj,@TimElapsed,@WrkStatTxt,@EdtTxt,@EdtSysNam,@EdtUsrNam,@EdtDatTim);SET IDENTITY_INSERT ACT_WRK OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, ActWrkKeyIndex xeSearchBy)
        {
            // Only ActWrkFindKeyWrkID adds a parameter; any other value of xeSearchBy adds none.
            // Load, Save and Delete (through KeyWhere) and LoadList all take their key values from
            // this switch, so a new search key needs a case here.
            switch (xeSearchBy)
            {
                case ActWrkKeyIndex.ActWrkFindKeyWrkID:
                    xoCmd.Parameters.AddWithValue("WrkID", Base_ACT_WRK_Obj.WrkID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, ActWrkKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees no others
            // even when xoCmd already has some.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // The keys are copied onto xoCmd by name and value, because a SqlParameter cannot
            // belong to two commands' parameter collections at once.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private ACT_WRK[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // Fill reads every row the command returns; the cap below applies only afterwards.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // If 3 rows came back, xiMaxRecords 2 gives 2 records, while 5 or 0 gives 3. No rows
            // give an empty array, not null.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            ACT_WRK[] laList = new ACT_WRK[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new ACT_WRK();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Each column is looked up by name, so a result without one of them makes the row indexer
        /// throw. dbValid, from the base class, turns each cell into the property's type.
        /// </summary>
        private void DataLoad(ACT_WRK obj, DataRow row)
        {
            obj.WrkID = dbValid<int>(row["WrkID"]);
            obj.WrkDat = dbValid<DateTime?>(row["WrkDat"]);
            obj.CoNum = dbValid<int?>(row["CoNum"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.GrpID = dbValid<int?>(row["GrpID"]);
            obj.TechID = dbValid<int?>(row["TechID"]);
            obj.TechName = dbValid<string>(row["TechName"]);
            obj.TimBeg = dbValid<string>(row["TimBeg"]);
            obj.TimBegAdj = dbValid<string>(row["TimBegAdj"]);
            obj.TimEndDat = dbValid<DateTime?>(row["TimEndDat"]);
            obj.TimEnd = dbValid<string>(row["TimEnd"]);
            obj.TimEndAdj = dbValid<string>(row["TimEndAdj"]);
            obj.TimElapsed = dbValid<decimal?>(row["TimElapsed"]);
            obj.WrkStatTxt = dbValid<string>(row["WrkStatTxt"]);
            obj.EdtTxt = dbValid<string>(row["EdtTxt"]);
            obj.EdtSysNam = dbValid<string>(row["EdtSysNam"]);
            obj.EdtUsrNam = dbValid<string>(row["EdtUsrNam"]);
            obj.EdtDatTim = dbValid<DateTime?>(row["EdtDatTim"]);
        }

        /// <summary>
        /// Every column but the identity WrkID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each value passes through the base class's dbIsNull before binding. A name already
            // on the command keeps its first value, so any parameter added before this call wins.
            if (!xoCmd.Parameters.Contains("WrkDat")) xoCmd.Parameters.AddWithValue("WrkDat", dbIsNull(Base_ACT_WRK_Obj.WrkDat));
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_ACT_WRK_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_ACT_WRK_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("GrpID")) xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_ACT_WRK_Obj.GrpID));
            if (!xoCmd.Parameters.Contains("TechID")) xoCmd.Parameters.AddWithValue("TechID", dbIsNull(Base_ACT_WRK_Obj.TechID));
            if (!xoCmd.Parameters.Contains("TechName")) xoCmd.Parameters.AddWithValue("TechName", dbIsNull(Base_ACT_WRK_Obj.TechName));
            if (!xoCmd.Parameters.Contains("TimBeg")) xoCmd.Parameters.AddWithValue("TimBeg", dbIsNull(Base_ACT_WRK_Obj.TimBeg));
            if (!xoCmd.Parameters.Contains("TimBegAdj")) xoCmd.Parameters.AddWithValue("TimBegAdj", dbIsNull(Base_ACT_WRK_Obj.TimBegAdj));
            if (!xoCmd.Parameters.Contains("TimEndDat")) xoCmd.Parameters.AddWithValue("TimEndDat", dbIsNull(Base_ACT_WRK_Obj.TimEndDat));
            if (!xoCmd.Parameters.Contains("TimEnd")) xoCmd.Parameters.AddWithValue("TimEnd", dbIsNull(Base_ACT_WRK_Obj.TimEnd));
            if (!xoCmd.Parameters.Contains("TimEndAdj")) xoCmd.Parameters.AddWithValue("TimEndAdj", dbIsNull(Base_ACT_WRK_Obj.TimEndAdj));
            if (!xoCmd.Parameters.Contains("TimElapsed")) xoCmd.Parameters.AddWithValue("TimElapsed", dbIsNull(Base_ACT_WRK_Obj.TimElapsed));
            if (!xoCmd.Parameters.Contains("WrkStatTxt")) xoCmd.Parameters.AddWithValue("WrkStatTxt", dbIsNull(Base_ACT_WRK_Obj.WrkStatTxt));
            if (!xoCmd.Parameters.Contains("EdtTxt")) xoCmd.Parameters.AddWithValue("EdtTxt", dbIsNull(Base_ACT_WRK_Obj.EdtTxt));
            if (!xoCmd.Parameters.Contains("EdtSysNam")) xoCmd.Parameters.AddWithValue("EdtSysNam", dbIsNull(Base_ACT_WRK_Obj.EdtSysNam));
            if (!xoCmd.Parameters.Contains("EdtUsrNam")) xoCmd.Parameters.AddWithValue("EdtUsrNam", dbIsNull(Base_ACT_WRK_Obj.EdtUsrNam));
            if (!xoCmd.Parameters.Contains("EdtDatTim")) xoCmd.Parameters.AddWithValue("EdtDatTim", dbIsNull(Base_ACT_WRK_Obj.EdtDatTim));
        }

        #region Properties
        /// <summary>
        /// A nullable int column reads as 0 when NULL, so a COM caller cannot tell 0 from no value.
        /// Each setter stores a value, so these properties never write NULL back.
        /// </summary>
        public int WrkID { get { return Base_ACT_WRK_Obj.WrkID; } set { Base_ACT_WRK_Obj.WrkID = value; } }
        public int CoNum { get { return Base_ACT_WRK_Obj.CoNum.GetValueOrDefault(); } set { Base_ACT_WRK_Obj.CoNum = value; } }
        public int GrpID { get { return Base_ACT_WRK_Obj.GrpID.GetValueOrDefault(); } set { Base_ACT_WRK_Obj.GrpID = value; } }
        public int TechID { get { return Base_ACT_WRK_Obj.TechID.GetValueOrDefault(); } set { Base_ACT_WRK_Obj.TechID = value; } }
        public string WoNum { get { return Base_ACT_WRK_Obj.WoNum; } set { Base_ACT_WRK_Obj.WoNum = value; } }
        /// <summary>
        /// A NULL date reads as NullDate. Setting NullDate back stores that date itself, not NULL.
        /// </summary>
        public DateTime WrkDat { get { return Base_ACT_WRK_Obj.WrkDat.HasValue ? Base_ACT_WRK_Obj.WrkDat.Value : NullDate; } set { Base_ACT_WRK_Obj.WrkDat = value; } }
        public string TechName { get { return Base_ACT_WRK_Obj.TechName; } set { Base_ACT_WRK_Obj.TechName = value; } }
        public string TimBeg { get { return Base_ACT_WRK_Obj.TimBeg; } set { Base_ACT_WRK_Obj.TimBeg = value; } }
        public string TimBegAdj { get { return Base_ACT_WRK_Obj.TimBegAdj; } set { Base_ACT_WRK_Obj.TimBegAdj = value; } }
        public DateTime TimEndDat { get { return Base_ACT_WRK_Obj.TimEndDat.HasValue ? Base_ACT_WRK_Obj.TimEndDat.Value : NullDate; } set { Base_ACT_WRK_Obj.TimEndDat = value; } }
        public string TimEnd { get { return Base_ACT_WRK_Obj.TimEnd; } set { Base_ACT_WRK_Obj.TimEnd = value; } }
        public string TimEndAdj { get { return Base_ACT_WRK_Obj.TimEndAdj; } set { Base_ACT_WRK_Obj.TimEndAdj = value; } }
        /// <summary>
        /// Reads NULL as "0" and formats with the current culture. Setting "" or null stores 0;
        /// other text goes through decimal.Parse in the current culture, so "1.75" gives 1.75 where
        /// "." is the decimal mark, and text that is not a number throws FormatException.
        /// </summary>
        public string TimElapsed { get { return Base_ACT_WRK_Obj.TimElapsed.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_ACT_WRK_Obj.TimElapsed = 0; else Base_ACT_WRK_Obj.TimElapsed = decimal.Parse(value); } }
        public string WrkStatTxt { get { return Base_ACT_WRK_Obj.WrkStatTxt; } set { Base_ACT_WRK_Obj.WrkStatTxt = value; } }
        public string EdtTxt { get { return Base_ACT_WRK_Obj.EdtTxt; } set { Base_ACT_WRK_Obj.EdtTxt = value; } }
        public string EdtSysNam { get { return Base_ACT_WRK_Obj.EdtSysNam; } set { Base_ACT_WRK_Obj.EdtSysNam = value; } }
        public string EdtUsrNam { get { return Base_ACT_WRK_Obj.EdtUsrNam; } set { Base_ACT_WRK_Obj.EdtUsrNam = value; } }
        public DateTime EdtDatTim { get { return Base_ACT_WRK_Obj.EdtDatTim.HasValue ? Base_ACT_WRK_Obj.EdtDatTim.Value : NullDate; } set { Base_ACT_WRK_Obj.EdtDatTim = value; } }
        #endregion
    }
}
