/*
 * Maps rows of MARKETING_SELECTIONS to and from one held MARKETING_SELECTIONS object for COM
 * clients, which fill that object through the properties and then call the data methods. Every
 * data method opens its own connection from msNewConn, and the using blocks close it before the
 * method returns. Load, Save and Delete take their key values from the held object through
 * KeyParamsLoad, and KeyWhere turns those values into an exact-match WHERE clause. ListLoad runs a
 * command, and DataLoad copies each result row into a new object. Save counts the matching rows to
 * choose between UPDATE and INSERT, and ParamsLoad supplies the column values for either
 * statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Saved marketing selections (table MARKETING_SELECTIONS) for late-bound callers: Load, LoadList, Save and Delete by a MarketingSelectionsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("3413B2C0-D67C-4FC5-94BE-1060C11A4BE9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MARKETING_SELECTIONS_Wrapper")]
    public class MARKETING_SELECTIONS_Wrapper : clsBaseDB, _MARKETING_SELECTIONS_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// Held record that every property reads and writes, and from which the key-based methods
        /// take their key values. SetBaseObj or Clear must assign it before any of those members is
        /// used.
        /// </summary>
        private MARKETING_SELECTIONS Base_MARKETING_SELECTIONS_Obj;

        /// <summary>
        /// Keeps the object the caller passes. Later property sets and Save's write-back of
        /// SELECTION_ID change that same object.
        /// </summary>
        public void SetBaseObj(MARKETING_SELECTIONS xoObj)
        {
            Base_MARKETING_SELECTIONS_Obj = xoObj;
        }

        /// <summary>
        /// After a successful Load this is the object DataLoad built from the row. After an insert
        /// by Save it carries the new SELECTION_ID.
        /// </summary>
        public MARKETING_SELECTIONS GetBaseObj()
        {
            // Returns the held object itself. This is the only way a caller can read SELECTION_ID,
            // because no property exposes it.
            return Base_MARKETING_SELECTIONS_Obj;
        }

        /// <summary>
        /// Assigns a fresh object instead of resetting fields, so an object returned earlier by
        /// GetBaseObj keeps its old values.
        /// </summary>
        public void Clear()
        {
            Base_MARKETING_SELECTIONS_Obj = new MARKETING_SELECTIONS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(MarketingSelectionsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // KeyWhere adds the key parameters to cmd before the connection opens. TOP 1 in the
            // SQL and the limit of 1 passed to ListLoad each keep the result to at most one row.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM MARKETING_SELECTIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                MARKETING_SELECTIONS[] laFound = ListLoad(cmd, 1);
                // On a miss the held object is left as it was, including the key fields used for
                // this search, unless the caller asked for it to be cleared.
                if (laFound.Length > 0)
                {
                    Base_MARKETING_SELECTIONS_Obj = laFound[0];
                    return true;
                }
            }
            // This runs after the using blocks have closed the connection. Clear does no database
            // work.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(MarketingSelectionsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Unlike KeyWhere, this puts the key parameters straight into cmd.
                // BuildWhereClause then gets the caller's comparison, the special handling and
                // true, where KeyWhere passes "=", None and false.
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive xiMaxRecords adds TOP n, so 25 gives "SELECT TOP 25 * FROM
                // MARKETING_SELECTIONS". A value of 0 or below adds no TOP, and ListLoad then
                // keeps every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MARKETING_SELECTIONS "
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
            // xsSQL runs as given, with no parameters and no TOP. The server returns every row the
            // statement selects, and ListLoad drops any past xiMaxRecords: 10 rows with
            // xiMaxRecords 4 give four objects. DataLoad reads all sixteen columns by name, so the
            // SELECT must return each of them.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new SELECTION_ID back into the base object.
        /// </summary>
        public void Save(MarketingSelectionsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere puts the key parameters on cmd here. The UPDATE below reuses lsWhere on
                // the same command, so those parameters are still there when it runs.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MARKETING_SELECTIONS " + lsWhere;
                conn.Open();
                // ExecuteScalar returns COUNT(*) as an int, which allows the direct cast. Any
                // count above zero chooses the UPDATE, and the UPDATE changes every row the key
                // matches.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Called after the count has run. ParamsLoad skips names already on the command,
                // but SELECTION_ID is not one of its columns, so all fifteen non-identity columns
                // are added here.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // SET ANSI_WARNINGS OFF makes SQL Server truncate a string that is too long
                    // for its column instead of failing the statement. SELECTION_ID is not in the
                    // SET list, so an update never changes the key.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MARKETING_SELECTIONS SET SEASON_ID=@SEASON_ID,TYPE_OF_SEND=@TYPE_OF_SEND,VEH_GRP_ID=@VEH_GRP_ID,SVC_TYP_ID=@SVC_TYP_ID,CURR_DUE_DATE_FROM=@CURR_DUE_DATE_FROM,CURR_DUE_DATE_TO=@CURR_DUE_DATE_TO,CURR_DUE_CARD=@CURR_DUE_CARD,PAST_DUE_DATE_FROM=@PAST_DUE_DATE_FROM,PAST_DUE_DATE_TO=@PAST_DUE_DATE_TO,PAST_DUE_CARD=@PAST_DUE_CARD,CRITICAL_DUE_DATE_FROM=@CRITICAL_DUE_DATE_FROM,CRITICAL_DUE_DATE_TO=@CRITICAL_DUE_DATE_TO,CRITICAL_DUE_CARD=@CRITICAL_DUE_CARD,TIRE_BRAKE_MIN=@TIRE_BRAKE_MIN,TIRE_BRAKE_MAX=@TIRE_BRAKE_MAX " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY() returns the identity value created by this batch's INSERT,
                    // and the output parameter carries it back. The key parameter added by
                    // KeyWhere stays on the command but the INSERT does not use it.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MARKETING_SELECTIONS(SEASON_ID,TYPE_OF_SEND,VEH_GRP_ID,SVC_TYP_ID,CURR_DUE_DATE_FROM,CURR_DUE_DATE_TO,CURR_DUE_CARD,PAST_DUE_DATE_FROM,PAST_DUE_DATE_TO,PAST_DUE_CARD,CRITICAL_DUE_DATE_FROM,CRITICAL_DUE_DATE_TO,CRITICAL_DUE_CARD,TIRE_BRAKE_MIN,TIRE_BRAKE_MAX) VALUES(@SEASON_ID,@TYPE_OF_SEND,@VEH_GRP_ID,@SVC_TYP_ID,@CURR_DUE_DATE_FROM,@CURR_DUE_DATE_TO,@CURR_DUE_CARD,@PAST_DUE_DATE_FROM,@PAST_DUE_DATE_TO,@PAST_DUE_CARD,@CRITICAL_DUE_DATE_FROM,@CRITICAL_DUE_DATE_TO,@CRITICAL_DUE_CARD,@TIRE_BRAKE_MIN,@TIRE_BRAKE_MAX); SET @NewSELECTION_ID = SCOPE_IDENTITY();";
                    // The 0 is only a placeholder. After ExecuteNonQuery the parameter holds the
                    // value the batch assigned.
                    cmd.Parameters.AddWithValue("NewSELECTION_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Only the insert path writes the key back. On the update path the held
                    // SELECTION_ID is already the value the WHERE matched.
                    Base_MARKETING_SELECTIONS_Obj.SELECTION_ID = dbValid<int>(cmd.Parameters["NewSELECTION_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(MarketingSelectionsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every row the key matches without counting them first. The held object
                // is left unchanged.
                cmd.CommandText = "DELETE FROM MARKETING_SELECTIONS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own SELECTION_ID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds the fifteen non-identity columns first. SELECTION_ID is then
                // added separately, because ParamsLoad never includes it.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("SELECTION_ID", Base_MARKETING_SELECTIONS_Obj.SELECTION_ID);
                // IDENTITY_INSERT is switched on only around this one INSERT, in the same batch on
                // the same connection. Unlike Save, no check is made first for an existing row.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT MARKETING_SELECTIONS ON;INSERT INTO MARKETING_SELECTIONS(SELECTION_ID,SEASON_ID,TYPE_OF_SEND,VEH_GRP_ID,SVC_TYP_ID,CURR_DUE_DATE_FROM,CURR_DUE_DATE_TO,CURR_DUE_CARD,PAST_DUE_DATE_FROM,PAST_DUE_DATE_TO,PAST_DUE_CARD,CRITICAL_DUE_DATE_FROM,CRITICAL_DUE_DATE_TO,CRITICAL_DUE_CARD,TIRE_BRAKE_MIN,TIRE_BRAKE_MAX) VALUES(@SELECTION_ID,@SEASON_ID,@TYPE_OF_SEND,@VEH_GRP_ID,@SVC_TYP_ID,@CURR_DUE_DATE_FROM,@CURR_DUE_DATE_TO,@CURR_DUE_CARD,@PAST_DUE_DATE_FROM,@PAST_DUE_DATE_TO,@PAST_DUE_CARD,@CRITICAL_DUE_DATE_FROM,@CRITICAL_DUE_DATE_TO,@CRITICAL_DUE_CARD,@TIRE_BRAKE_MIN,@TIRE_BRAKE_MAX);SET IDENTITY_INSERT MARKETING_SELECTIONS OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, MarketingSelectionsKeyIndex xeSearchBy)
        {
            // Any search key other than the one handled case adds no parameters.
            switch (xeSearchBy)
            {
                case MarketingSelectionsKeyIndex.MarketingSelectionsFindKeySelectionID:
                    // SELECTION_ID is passed as it is, without going through dbIsNull the way
                    // ParamsLoad's values do.
                    xoCmd.Parameters.AddWithValue("SELECTION_ID", Base_MARKETING_SELECTIONS_Obj.SELECTION_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, MarketingSelectionsKeyIndex xeSearchBy)
        {
            // A separate command collects only the key parameters for BuildWhereClause. Their
            // values are then copied into xoCmd, so the parameters named in the returned clause
            // resolve when xoCmd runs.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private MARKETING_SELECTIONS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // The adapter uses the connection that the caller already opened on xoCmd.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // The full result is loaded first and then trimmed. With 5 rows, xiMaxRecords 2 gives
            // 2 objects, 10 gives 5, and 0 or a negative value gives all 5.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MARKETING_SELECTIONS[] laList = new MARKETING_SELECTIONS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MARKETING_SELECTIONS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(MARKETING_SELECTIONS obj, DataRow row)
        {
            // Every column is read by name, so a result that lacks one throws from the DataRow
            // indexer. SELECTION_ID and SEASON_ID are read as int, and the other columns as
            // nullable types or strings.
            obj.SELECTION_ID = dbValid<int>(row["SELECTION_ID"]);
            obj.SEASON_ID = dbValid<int>(row["SEASON_ID"]);
            obj.TYPE_OF_SEND = dbValid<int?>(row["TYPE_OF_SEND"]);
            obj.VEH_GRP_ID = dbValid<int?>(row["VEH_GRP_ID"]);
            obj.SVC_TYP_ID = dbValid<int?>(row["SVC_TYP_ID"]);
            obj.CURR_DUE_DATE_FROM = dbValid<DateTime?>(row["CURR_DUE_DATE_FROM"]);
            obj.CURR_DUE_DATE_TO = dbValid<DateTime?>(row["CURR_DUE_DATE_TO"]);
            obj.CURR_DUE_CARD = dbValid<string>(row["CURR_DUE_CARD"]);
            obj.PAST_DUE_DATE_FROM = dbValid<DateTime?>(row["PAST_DUE_DATE_FROM"]);
            obj.PAST_DUE_DATE_TO = dbValid<DateTime?>(row["PAST_DUE_DATE_TO"]);
            obj.PAST_DUE_CARD = dbValid<string>(row["PAST_DUE_CARD"]);
            obj.CRITICAL_DUE_DATE_FROM = dbValid<DateTime?>(row["CRITICAL_DUE_DATE_FROM"]);
            obj.CRITICAL_DUE_DATE_TO = dbValid<DateTime?>(row["CRITICAL_DUE_DATE_TO"]);
            obj.CRITICAL_DUE_CARD = dbValid<string>(row["CRITICAL_DUE_CARD"]);
            obj.TIRE_BRAKE_MIN = dbValid<int?>(row["TIRE_BRAKE_MIN"]);
            obj.TIRE_BRAKE_MAX = dbValid<int?>(row["TIRE_BRAKE_MAX"]);
        }

        /// <summary>
        /// Every column but the identity SELECTION_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains checks stop a parameter already on the command from being added a
            // second time. Every value goes through dbIsNull before it is bound.
            if (!xoCmd.Parameters.Contains("SEASON_ID")) xoCmd.Parameters.AddWithValue("SEASON_ID", dbIsNull(Base_MARKETING_SELECTIONS_Obj.SEASON_ID));
            if (!xoCmd.Parameters.Contains("TYPE_OF_SEND")) xoCmd.Parameters.AddWithValue("TYPE_OF_SEND", dbIsNull(Base_MARKETING_SELECTIONS_Obj.TYPE_OF_SEND));
            if (!xoCmd.Parameters.Contains("VEH_GRP_ID")) xoCmd.Parameters.AddWithValue("VEH_GRP_ID", dbIsNull(Base_MARKETING_SELECTIONS_Obj.VEH_GRP_ID));
            if (!xoCmd.Parameters.Contains("SVC_TYP_ID")) xoCmd.Parameters.AddWithValue("SVC_TYP_ID", dbIsNull(Base_MARKETING_SELECTIONS_Obj.SVC_TYP_ID));
            if (!xoCmd.Parameters.Contains("CURR_DUE_DATE_FROM")) xoCmd.Parameters.AddWithValue("CURR_DUE_DATE_FROM", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_FROM));
            if (!xoCmd.Parameters.Contains("CURR_DUE_DATE_TO")) xoCmd.Parameters.AddWithValue("CURR_DUE_DATE_TO", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_TO));
            if (!xoCmd.Parameters.Contains("CURR_DUE_CARD")) xoCmd.Parameters.AddWithValue("CURR_DUE_CARD", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CURR_DUE_CARD));
            if (!xoCmd.Parameters.Contains("PAST_DUE_DATE_FROM")) xoCmd.Parameters.AddWithValue("PAST_DUE_DATE_FROM", dbIsNull(Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_FROM));
            if (!xoCmd.Parameters.Contains("PAST_DUE_DATE_TO")) xoCmd.Parameters.AddWithValue("PAST_DUE_DATE_TO", dbIsNull(Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_TO));
            if (!xoCmd.Parameters.Contains("PAST_DUE_CARD")) xoCmd.Parameters.AddWithValue("PAST_DUE_CARD", dbIsNull(Base_MARKETING_SELECTIONS_Obj.PAST_DUE_CARD));
            if (!xoCmd.Parameters.Contains("CRITICAL_DUE_DATE_FROM")) xoCmd.Parameters.AddWithValue("CRITICAL_DUE_DATE_FROM", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_FROM));
            if (!xoCmd.Parameters.Contains("CRITICAL_DUE_DATE_TO")) xoCmd.Parameters.AddWithValue("CRITICAL_DUE_DATE_TO", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_TO));
            if (!xoCmd.Parameters.Contains("CRITICAL_DUE_CARD")) xoCmd.Parameters.AddWithValue("CRITICAL_DUE_CARD", dbIsNull(Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_CARD));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_MIN")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_MIN", dbIsNull(Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MIN));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_MAX")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_MAX", dbIsNull(Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MAX));
        }

        #region Properties
        /// <summary>
        /// SEASON_ID passes straight through. The nullable int properties below read 0 when the
        /// field is empty, and their setters always store a value, so these properties cannot set a
        /// field back to null.
        /// </summary>
        public int SEASON_ID { get { return Base_MARKETING_SELECTIONS_Obj.SEASON_ID; } set { Base_MARKETING_SELECTIONS_Obj.SEASON_ID = value; } }
        public int TYPE_OF_SEND { get { return Base_MARKETING_SELECTIONS_Obj.TYPE_OF_SEND.GetValueOrDefault(); } set { Base_MARKETING_SELECTIONS_Obj.TYPE_OF_SEND = value; } }
        public int VEH_GRP_ID { get { return Base_MARKETING_SELECTIONS_Obj.VEH_GRP_ID.GetValueOrDefault(); } set { Base_MARKETING_SELECTIONS_Obj.VEH_GRP_ID = value; } }
        public int SVC_TYP_ID { get { return Base_MARKETING_SELECTIONS_Obj.SVC_TYP_ID.GetValueOrDefault(); } set { Base_MARKETING_SELECTIONS_Obj.SVC_TYP_ID = value; } }
        /// <summary>
        /// A missing date reads as NullDate. Writing that value back stores 12/31/1899 as a real
        /// date rather than null.
        /// </summary>
        public DateTime CURR_DUE_DATE_FROM { get { return Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_FROM.HasValue ? Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_FROM.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_FROM = value; } }
        public DateTime CURR_DUE_DATE_TO { get { return Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_TO.HasValue ? Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_TO.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.CURR_DUE_DATE_TO = value; } }
        /// <summary>
        /// The card strings pass through unchanged, null included.
        /// </summary>
        public string CURR_DUE_CARD { get { return Base_MARKETING_SELECTIONS_Obj.CURR_DUE_CARD; } set { Base_MARKETING_SELECTIONS_Obj.CURR_DUE_CARD = value; } }
        public DateTime PAST_DUE_DATE_FROM { get { return Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_FROM.HasValue ? Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_FROM.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_FROM = value; } }
        public DateTime PAST_DUE_DATE_TO { get { return Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_TO.HasValue ? Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_TO.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.PAST_DUE_DATE_TO = value; } }
        public string PAST_DUE_CARD { get { return Base_MARKETING_SELECTIONS_Obj.PAST_DUE_CARD; } set { Base_MARKETING_SELECTIONS_Obj.PAST_DUE_CARD = value; } }
        public DateTime CRITICAL_DUE_DATE_FROM { get { return Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_FROM.HasValue ? Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_FROM.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_FROM = value; } }
        public DateTime CRITICAL_DUE_DATE_TO { get { return Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_TO.HasValue ? Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_TO.Value : NullDate; } set { Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_DATE_TO = value; } }
        public string CRITICAL_DUE_CARD { get { return Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_CARD; } set { Base_MARKETING_SELECTIONS_Obj.CRITICAL_DUE_CARD = value; } }
        public int TIRE_BRAKE_MIN { get { return Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MIN.GetValueOrDefault(); } set { Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MIN = value; } }
        public int TIRE_BRAKE_MAX { get { return Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MAX.GetValueOrDefault(); } set { Base_MARKETING_SELECTIONS_Obj.TIRE_BRAKE_MAX = value; } }
        #endregion
    }
}
