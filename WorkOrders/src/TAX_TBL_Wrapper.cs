/*
 * Keeps one TAX_TBL record in a private field and moves it between late-bound callers and the
 * TAX_TBL table. Lookups, saves and deletes name a TaxTableClassKeyIndex. KeyParamsLoad turns that
 * index into parameters valued from the held record, and KeyWhere or the base class's
 * BuildWhereClause turns those parameters into the WHERE clause. The record must therefore carry
 * its key values before the call, from SetBaseObj or an earlier Load or Save. Writes send the
 * other columns through ParamsLoad, reads copy rows into fresh TAX_TBL objects through ListLoad
 * and DataLoad, and the flat properties turn the record's nullable decimals and booleans into
 * plain double and bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Tax tables (table TAX_TBL) for late-bound callers: Load, LoadList, Save and Delete by a TaxTableClassKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("7E4B44C4-1FBA-489B-A779-89BC30A3E414")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TAX_TBL_Wrapper")]
    public class TAX_TBL_Wrapper : clsBaseDB, _TAX_TBL_Wrapper
    {
        /// <summary>
        /// Starts null. Clear or SetBaseObj must give it a value before anything else, Load
        /// included, because KeyParamsLoad and ParamsLoad read from this record.
        /// </summary>
        private TAX_TBL Base_TAX_TBL_Obj;

        /// <summary>
        /// Keeps the caller's object itself, so the TAX_TABLE_ID that an inserting Save writes back
        /// is visible to the caller. The wrapper has no TAX_TABLE_ID property, so this, Load and
        /// Save are the ways the key gets set.
        /// </summary>
        public void SetBaseObj(TAX_TBL xoObj)
        {
            Base_TAX_TBL_Obj = xoObj;
        }

        public TAX_TBL GetBaseObj()
        {
            return Base_TAX_TBL_Obj;
        }

        /// <summary>
        /// Replaces the record with a new TAX_TBL, which also resets the key fields that later
        /// lookups read.
        /// </summary>
        public void Clear()
        {
            Base_TAX_TBL_Obj = new TAX_TBL();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(TaxTableClassKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters land on cmd through KeyWhere before the text is complete, so
                // the clause and its values come from the same call.
                cmd.CommandText = "SELECT TOP 1 * FROM TAX_TBL " + KeyWhere(cmd, xeSearchBy);
                // The connection is opened here, so the adapter in ListLoad finds it open and
                // leaves closing to the using block.
                conn.Open();
                TAX_TBL[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_TAX_TBL_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss with xbClearOutIfNotFound false, the held record stays as it was, key
            // fields included.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(TaxTableClassKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Here the key parameters go onto cmd itself, because BuildWhereClause builds from
                // cmd's parameters with the caller's xsComparison rather than the fixed "=" that
                // KeyWhere uses.
                KeyParamsLoad(cmd, xeSearchBy);
                // For example, a cap of 5 gives "SELECT TOP 5 * FROM TAX_TBL " followed by the
                // clause, while 0 drops TOP so that every matching row is read.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TAX_TBL "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // ListLoad is given the same cap. When TOP already limits the rows, it removes
                // nothing further.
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
                // The caller's SQL runs as given, with no parameters. A cap of 3 over a 10-row
                // result reads all 10 rows and keeps the first 3. Every column DataLoad reads must
                // be in that result.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new TAX_TABLE_ID back into the base object.
        /// </summary>
        public void Save(TaxTableClassKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go onto cmd once and stay there for the COUNT, the UPDATE and
                // the INSERT, so lsWhere can be reused in the UPDATE text.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TAX_TBL " + lsWhere;
                conn.Open();
                // The count alone decides between UPDATE and INSERT. Any count above zero means
                // every matching row is updated.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Column parameters are added only after the count has run. The Contains checks
                // inside ParamsLoad skip any name already placed by KeyWhere.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // Sets every column except TAX_TABLE_ID on each row the key clause matches.
                    // Under ANSI_WARNINGS OFF, over-long strings are truncated rather than failing
                    // the statement.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TAX_TBL SET CLASS_NAME=@CLASS_NAME,TAX_CODE=@TAX_CODE,STA_TAXRATEP=@STA_TAXRATEP,STA_TAXRATEL=@STA_TAXRATEL,SPC_RATE1TAX=@SPC_RATE1TAX,SPC_RATE1LIMIT=@SPC_RATE1LIMIT,SPC_RATE1TAXFLAG=@SPC_RATE1TAXFLAG,SPC_RATE1IMPOSEDAT=@SPC_RATE1IMPOSEDAT,SPC_RATE2TAX=@SPC_RATE2TAX,SPC_RATE2LIMIT=@SPC_RATE2LIMIT,SPC_RATE2TAXFLAG=@SPC_RATE2TAXFLAG,SPC_RATE2IMPOSEDAT=@SPC_RATE2IMPOSEDAT,TAX_ONSUPPLY=@TAX_ONSUPPLY,TAX_ONSUBLET=@TAX_ONSUBLET,TAX_ONTOWING=@TAX_ONTOWING,TAX_ONSTORAGE=@TAX_ONSTORAGE,TAX_ONCUSDUE=@TAX_ONCUSDUE,TAX_ONCORERET=@TAX_ONCORERET " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The INSERT leaves TAX_TABLE_ID to the database. The key parameters still on
                    // cmd are not named in this text.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TAX_TBL(CLASS_NAME,TAX_CODE,STA_TAXRATEP,STA_TAXRATEL,SPC_RATE1TAX,SPC_RATE1LIMIT,SPC_RATE1TAXFLAG,SPC_RATE1IMPOSEDAT,SPC_RATE2TAX,SPC_RATE2LIMIT,SPC_RATE2TAXFLAG,SPC_RATE2IMPOSEDAT,TAX_ONSUPPLY,TAX_ONSUBLET,TAX_ONTOWING,TAX_ONSTORAGE,TAX_ONCUSDUE,TAX_ONCORERET) VALUES(@CLASS_NAME,@TAX_CODE,@STA_TAXRATEP,@STA_TAXRATEL,@SPC_RATE1TAX,@SPC_RATE1LIMIT,@SPC_RATE1TAXFLAG,@SPC_RATE1IMPOSEDAT,@SPC_RATE2TAX,@SPC_RATE2LIMIT,@SPC_RATE2TAXFLAG,@SPC_RATE2IMPOSEDAT,@TAX_ONSUPPLY,@TAX_ONSUBLET,@TAX_ONTOWING,@TAX_ONSTORAGE,@TAX_ONCUSDUE,@TAX_ONCORERET); SET @NewTAX_TABLE_ID = SCOPE_IDENTITY();";
                    // An output parameter seeded with 0 so that it is typed int; SCOPE_IDENTITY
                    // fills it with the identity from this insert.
                    cmd.Parameters.AddWithValue("NewTAX_TABLE_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing the new key back makes a later Save by TaxTableFindKeyTaxTableID
                    // update this row instead of inserting another.
                    Base_TAX_TBL_Obj.TAX_TABLE_ID = dbValid<int>(cmd.Parameters["NewTAX_TABLE_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(TaxTableClassKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Deletes the rows that match the key. The held record keeps its values, key
                // included.
                cmd.CommandText = "DELETE FROM TAX_TBL " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, TaxTableClassKeyIndex xeSearchBy)
        {
            // Only TaxTableFindKeyTaxTableID adds a parameter; any other value leaves the command
            // without key parameters.
            switch (xeSearchBy)
            {
                // The raw TAX_TABLE_ID is sent with no dbIsNull step, so a cleared record searches
                // with whatever value a new TAX_TBL holds.
                case TaxTableClassKeyIndex.TaxTableFindKeyTaxTableID:
                    xoCmd.Parameters.AddWithValue("TAX_TABLE_ID", Base_TAX_TBL_Obj.TAX_TABLE_ID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, TaxTableClassKeyIndex xeSearchBy)
        {
            // A scratch command holds the key parameters alone, so the clause is built from them
            // whatever xoCmd already carries. They are then copied by name and value onto xoCmd.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // Passing "=", SpecialSQLComparison.None and false asks for an exact match; LoadList
            // passes the caller's comparison and true instead.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TAX_TBL[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // A cap of 1 over 4 rows gives 1, while a cap of 0, or of 10, over 4 rows gives all 4.
            // Rows past the cap are read but dropped.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TAX_TBL[] laList = new TAX_TBL[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TAX_TBL();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TAX_TBL obj, DataRow row)
        {
            // The key is read too, so a loaded record can go straight to Save or Delete by
            // TaxTableFindKeyTaxTableID.
            obj.TAX_TABLE_ID = dbValid<int>(row["TAX_TABLE_ID"]);
            obj.CLASS_NAME = dbValid<string>(row["CLASS_NAME"]);
            obj.TAX_CODE = dbValid<string>(row["TAX_CODE"]);
            // Rates, limits and the TAX_ON flags are read as nullable types; the flat properties
            // below turn a null into 0 or false for callers.
            obj.STA_TAXRATEP = dbValid<decimal?>(row["STA_TAXRATEP"]);
            obj.STA_TAXRATEL = dbValid<decimal?>(row["STA_TAXRATEL"]);
            obj.SPC_RATE1TAX = dbValid<decimal?>(row["SPC_RATE1TAX"]);
            obj.SPC_RATE1LIMIT = dbValid<decimal?>(row["SPC_RATE1LIMIT"]);
            obj.SPC_RATE1TAXFLAG = dbValid<string>(row["SPC_RATE1TAXFLAG"]);
            obj.SPC_RATE1IMPOSEDAT = dbValid<string>(row["SPC_RATE1IMPOSEDAT"]);
            obj.SPC_RATE2TAX = dbValid<decimal?>(row["SPC_RATE2TAX"]);
            obj.SPC_RATE2LIMIT = dbValid<decimal?>(row["SPC_RATE2LIMIT"]);
            obj.SPC_RATE2TAXFLAG = dbValid<string>(row["SPC_RATE2TAXFLAG"]);
            obj.SPC_RATE2IMPOSEDAT = dbValid<string>(row["SPC_RATE2IMPOSEDAT"]);
            obj.TAX_ONSUPPLY = dbValid<bool?>(row["TAX_ONSUPPLY"]);
            obj.TAX_ONSUBLET = dbValid<bool?>(row["TAX_ONSUBLET"]);
            obj.TAX_ONTOWING = dbValid<bool?>(row["TAX_ONTOWING"]);
            obj.TAX_ONSTORAGE = dbValid<bool?>(row["TAX_ONSTORAGE"]);
            obj.TAX_ONCUSDUE = dbValid<bool?>(row["TAX_ONCUSDUE"]);
            obj.TAX_ONCORERET = dbValid<bool?>(row["TAX_ONCORERET"]);
        }

        /// <summary>
        /// Every column but the identity TAX_TABLE_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains check lets a parameter already on the command keep its value. None of
            // these names is TAX_TABLE_ID, so the key from KeyWhere and these column values never
            // collide.
            if (!xoCmd.Parameters.Contains("CLASS_NAME")) xoCmd.Parameters.AddWithValue("CLASS_NAME", dbIsNull(Base_TAX_TBL_Obj.CLASS_NAME));
            if (!xoCmd.Parameters.Contains("TAX_CODE")) xoCmd.Parameters.AddWithValue("TAX_CODE", dbIsNull(Base_TAX_TBL_Obj.TAX_CODE));
            if (!xoCmd.Parameters.Contains("STA_TAXRATEP")) xoCmd.Parameters.AddWithValue("STA_TAXRATEP", dbIsNull(Base_TAX_TBL_Obj.STA_TAXRATEP));
            if (!xoCmd.Parameters.Contains("STA_TAXRATEL")) xoCmd.Parameters.AddWithValue("STA_TAXRATEL", dbIsNull(Base_TAX_TBL_Obj.STA_TAXRATEL));
            if (!xoCmd.Parameters.Contains("SPC_RATE1TAX")) xoCmd.Parameters.AddWithValue("SPC_RATE1TAX", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE1TAX));
            if (!xoCmd.Parameters.Contains("SPC_RATE1LIMIT")) xoCmd.Parameters.AddWithValue("SPC_RATE1LIMIT", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE1LIMIT));
            if (!xoCmd.Parameters.Contains("SPC_RATE1TAXFLAG")) xoCmd.Parameters.AddWithValue("SPC_RATE1TAXFLAG", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE1TAXFLAG));
            if (!xoCmd.Parameters.Contains("SPC_RATE1IMPOSEDAT")) xoCmd.Parameters.AddWithValue("SPC_RATE1IMPOSEDAT", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE1IMPOSEDAT));
            if (!xoCmd.Parameters.Contains("SPC_RATE2TAX")) xoCmd.Parameters.AddWithValue("SPC_RATE2TAX", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE2TAX));
            if (!xoCmd.Parameters.Contains("SPC_RATE2LIMIT")) xoCmd.Parameters.AddWithValue("SPC_RATE2LIMIT", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE2LIMIT));
            if (!xoCmd.Parameters.Contains("SPC_RATE2TAXFLAG")) xoCmd.Parameters.AddWithValue("SPC_RATE2TAXFLAG", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE2TAXFLAG));
            if (!xoCmd.Parameters.Contains("SPC_RATE2IMPOSEDAT")) xoCmd.Parameters.AddWithValue("SPC_RATE2IMPOSEDAT", dbIsNull(Base_TAX_TBL_Obj.SPC_RATE2IMPOSEDAT));
            if (!xoCmd.Parameters.Contains("TAX_ONSUPPLY")) xoCmd.Parameters.AddWithValue("TAX_ONSUPPLY", dbIsNull(Base_TAX_TBL_Obj.TAX_ONSUPPLY));
            if (!xoCmd.Parameters.Contains("TAX_ONSUBLET")) xoCmd.Parameters.AddWithValue("TAX_ONSUBLET", dbIsNull(Base_TAX_TBL_Obj.TAX_ONSUBLET));
            if (!xoCmd.Parameters.Contains("TAX_ONTOWING")) xoCmd.Parameters.AddWithValue("TAX_ONTOWING", dbIsNull(Base_TAX_TBL_Obj.TAX_ONTOWING));
            if (!xoCmd.Parameters.Contains("TAX_ONSTORAGE")) xoCmd.Parameters.AddWithValue("TAX_ONSTORAGE", dbIsNull(Base_TAX_TBL_Obj.TAX_ONSTORAGE));
            if (!xoCmd.Parameters.Contains("TAX_ONCUSDUE")) xoCmd.Parameters.AddWithValue("TAX_ONCUSDUE", dbIsNull(Base_TAX_TBL_Obj.TAX_ONCUSDUE));
            if (!xoCmd.Parameters.Contains("TAX_ONCORERET")) xoCmd.Parameters.AddWithValue("TAX_ONCORERET", dbIsNull(Base_TAX_TBL_Obj.TAX_ONCORERET));
        }

        #region Properties
        public string CLASS_NAME { get { return Base_TAX_TBL_Obj.CLASS_NAME; } set { Base_TAX_TBL_Obj.CLASS_NAME = value; } }
        public string TAX_CODE { get { return Base_TAX_TBL_Obj.TAX_CODE; } set { Base_TAX_TBL_Obj.TAX_CODE = value; } }
        /// <summary>
        /// A null rate reads as 0.0. A set always stores a non-null decimal, so writing 0.0 back
        /// saves 0 rather than NULL. Casting a NaN, infinite or out-of-range double to decimal
        /// throws OverflowException.
        /// </summary>
        public double STA_TAXRATEP { get { return (double)Base_TAX_TBL_Obj.STA_TAXRATEP.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.STA_TAXRATEP = (decimal)value; } }
        public double STA_TAXRATEL { get { return (double)Base_TAX_TBL_Obj.STA_TAXRATEL.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.STA_TAXRATEL = (decimal)value; } }
        public double SPC_RATE1TAX { get { return (double)Base_TAX_TBL_Obj.SPC_RATE1TAX.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.SPC_RATE1TAX = (decimal)value; } }
        public double SPC_RATE1LIMIT { get { return (double)Base_TAX_TBL_Obj.SPC_RATE1LIMIT.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.SPC_RATE1LIMIT = (decimal)value; } }
        /// <summary>
        /// The flag and imposed-at strings pass through with no conversion.
        /// </summary>
        public string SPC_RATE1TAXFLAG { get { return Base_TAX_TBL_Obj.SPC_RATE1TAXFLAG; } set { Base_TAX_TBL_Obj.SPC_RATE1TAXFLAG = value; } }
        public string SPC_RATE1IMPOSEDAT { get { return Base_TAX_TBL_Obj.SPC_RATE1IMPOSEDAT; } set { Base_TAX_TBL_Obj.SPC_RATE1IMPOSEDAT = value; } }
        public double SPC_RATE2TAX { get { return (double)Base_TAX_TBL_Obj.SPC_RATE2TAX.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.SPC_RATE2TAX = (decimal)value; } }
        public double SPC_RATE2LIMIT { get { return (double)Base_TAX_TBL_Obj.SPC_RATE2LIMIT.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.SPC_RATE2LIMIT = (decimal)value; } }
        public string SPC_RATE2TAXFLAG { get { return Base_TAX_TBL_Obj.SPC_RATE2TAXFLAG; } set { Base_TAX_TBL_Obj.SPC_RATE2TAXFLAG = value; } }
        public string SPC_RATE2IMPOSEDAT { get { return Base_TAX_TBL_Obj.SPC_RATE2IMPOSEDAT; } set { Base_TAX_TBL_Obj.SPC_RATE2IMPOSEDAT = value; } }
        /// <summary>
        /// A null flag reads as false. Any set stores true or false, so a column that was NULL is
        /// saved as non-null after a set.
        /// </summary>
        public bool TAX_ONSUPPLY { get { return Base_TAX_TBL_Obj.TAX_ONSUPPLY.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONSUPPLY = value; } }
        public bool TAX_ONSUBLET { get { return Base_TAX_TBL_Obj.TAX_ONSUBLET.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONSUBLET = value; } }
        public bool TAX_ONTOWING { get { return Base_TAX_TBL_Obj.TAX_ONTOWING.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONTOWING = value; } }
        public bool TAX_ONSTORAGE { get { return Base_TAX_TBL_Obj.TAX_ONSTORAGE.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONSTORAGE = value; } }
        public bool TAX_ONCUSDUE { get { return Base_TAX_TBL_Obj.TAX_ONCUSDUE.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONCUSDUE = value; } }
        public bool TAX_ONCORERET { get { return Base_TAX_TBL_Obj.TAX_ONCORERET.GetValueOrDefault(); } set { Base_TAX_TBL_Obj.TAX_ONCORERET = value; } }
        #endregion
    }
}
