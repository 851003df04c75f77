/*
 * Wraps one TruItm record, the base object, for late-bound callers. They set key fields through
 * the properties and then call Load, LoadList, Save or Delete with a TruItmKeyIndex. KeyParamsLoad
 * turns the chosen key into parameters valued from the base object, and KeyWhere builds the
 * matching WHERE clause from them. ListLoad turns result rows into TruItm objects through
 * DataLoad. Each call opens and disposes its own connection from msNewConn. Nothing in this class
 * assigns the base object before SetBaseObj or Clear, yet the properties and key-based methods
 * dereference it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Items drawn for ticket lines (table TruItm) for late-bound callers: Load, LoadList, Save and Delete by a TruItmKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("3CFFB712-DCB1-46D3-9CEE-D0BA43E326DB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TruItm_Wrapper")]
    public class TruItm_Wrapper : clsBaseDB, _TruItm_Wrapper
    {
        private TruItm Base_TruItm_Obj;

        public void SetBaseObj(TruItm xoObj)
        {
            Base_TruItm_Obj = xoObj;
        }

        public TruItm GetBaseObj()
        {
            return Base_TruItm_Obj;
        }

        public void Clear()
        {
            Base_TruItm_Obj = new TruItm();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(TruItmKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere has to add its parameters to cmd before the command runs, because the
                // WHERE text refers to them by name.
                cmd.CommandText = "SELECT TOP 1 * FROM TruItm " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                TruItm[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // This replaces the reference rather than filling the old object, so an object
                    // passed to SetBaseObj or taken from GetBaseObj before the call keeps its old
                    // values.
                    Base_TruItm_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss without clearing, the base object still holds the search key values the
            // caller set.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(TruItmKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Here the key parameters go straight onto cmd, so BuildWhereClause compares each
                // of them using xsComparison instead of the exact "=" that KeyWhere uses.
                KeyParamsLoad(cmd, xeSearchBy);
                // For example, xiMaxRecords 25 gives "SELECT TOP 25 * FROM TruItm ...". Zero or a
                // negative value adds no TOP, and ListLoad then returns every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TruItm "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The TruItm[] is returned as object for late-bound callers.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // xsSQL runs as given, with no parameters. ListLoad applies the limit only after all
            // rows have been read.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new TruID back into the base object.
        /// </summary>
        public void Save(TruItmKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first. ParamsLoad later skips those names, so key
                // columns are written with their key values. For example, a null CoNum under
                // TruItmScanKeyCoNum is passed as 0, and the INSERT writes 0.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TruItm " + lsWhere;
                conn.Open();
                // With a scan key, several rows can match. The UPDATE below then overwrites every
                // one of them with the same values.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server truncates values that are too long for a
                    // column instead of raising an error.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TruItm SET CoNum=@CoNum,RefNum=@RefNum,RefWoGrp=@RefWoGrp,RefWoLin=@RefWoLin,ItmNumSys=@ItmNumSys,ItmQty=@ItmQty,RefPartID=@RefPartID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY returns the identity generated by this INSERT's scope and
                    // passes it out through @NewTruID.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TruItm(CoNum,RefNum,RefWoGrp,RefWoLin,ItmNumSys,ItmQty,RefPartID) VALUES(@CoNum,@RefNum,@RefWoGrp,@RefWoLin,@ItmNumSys,@ItmQty,@RefPartID); SET @NewTruID = SCOPE_IDENTITY();";
                    // The value 0 only gives the parameter an int type; the output value replaces
                    // it.
                    cmd.Parameters.AddWithValue("NewTruID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Copying the new TruID into the base object means a later Save with
                    // TruItmFindKeyTruID updates this row instead of inserting another.
                    Base_TruItm_Obj.TruID = dbValid<int>(cmd.Parameters["NewTruID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(TruItmKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // This removes every matching row. For example, TruItmScanKeyCoNum deletes all
                // rows for that CoNum.
                cmd.CommandText = "DELETE FROM TruItm " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Empties the TruItm table.
        /// </summary>
        public void DeleteAllRecords()
        {
            // There is no WHERE clause, so the base object's values play no part.
            ExecuteSQL("DELETE FROM TruItm");
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, TruItmKeyIndex xeSearchBy)
        {
            // Nullable int keys use GetValueOrDefault, so a null CoNum, RefWoGrp or RefWoLin
            // searches for 0. String keys go through dbIsNull instead.
            switch (xeSearchBy)
            {
                case TruItmKeyIndex.TruItmFindKeyTruID:
                    xoCmd.Parameters.AddWithValue("TruID", Base_TruItm_Obj.TruID);
                    break;
                case TruItmKeyIndex.TruItmScanKeyCoNum:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_TruItm_Obj.CoNum.GetValueOrDefault());
                    break;
                case TruItmKeyIndex.TruItmFindKeyCoNumRefNumRefWoGrpRefWoLinItmNumSys:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_TruItm_Obj.CoNum.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("RefNum", dbIsNull(Base_TruItm_Obj.RefNum));
                    xoCmd.Parameters.AddWithValue("RefWoGrp", Base_TruItm_Obj.RefWoGrp.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("RefWoLin", Base_TruItm_Obj.RefWoLin.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_TruItm_Obj.ItmNumSys));
                    break;
                case TruItmKeyIndex.TruItmScanKeyCoNumRefNumRefWoGrp:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_TruItm_Obj.CoNum.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("RefNum", dbIsNull(Base_TruItm_Obj.RefNum));
                    xoCmd.Parameters.AddWithValue("RefWoGrp", Base_TruItm_Obj.RefWoGrp.GetValueOrDefault());
                    break;
                case TruItmKeyIndex.TruItmScanKeyCoNumItmNumSys:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_TruItm_Obj.CoNum.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_TruItm_Obj.ItmNumSys));
                    break;
                case TruItmKeyIndex.TruItmScanKeyItmNumSys:
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_TruItm_Obj.ItmNumSys));
                    break;
                case TruItmKeyIndex.TruItmScanKeyRefNum:
                    xoCmd.Parameters.AddWithValue("RefNum", dbIsNull(Base_TruItm_Obj.RefNum));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, TruItmKeyIndex xeSearchBy)
        {
            // The keys are built on a scratch command so the clause is made from them alone. They
            // are then copied by name and value, because an SqlParameter cannot belong to two
            // parameter collections at once.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // AddWithValue infers each copy's type again from its value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TruItm[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Traced with 3 rows: a limit of 1 gives 1 object, while 0 or 5 gives 3.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TruItm[] laList = new TruItm[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TruItm();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TruItm obj, DataRow row)
        {
            // The result must contain each of these columns, or the DataRow indexer throws. This
            // matters most for the caller's own SELECT in LoadListForSQL.
            obj.CoNum = dbValid<int?>(row["CoNum"]);
            obj.TruID = dbValid<int>(row["TruID"]);
            obj.RefNum = dbValid<string>(row["RefNum"]);
            obj.RefWoGrp = dbValid<int?>(row["RefWoGrp"]);
            obj.RefWoLin = dbValid<int?>(row["RefWoLin"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
            obj.ItmQty = dbValid<decimal?>(row["ItmQty"]);
            obj.RefPartID = dbValid<int?>(row["RefPartID"]);
        }

        /// <summary>
        /// Every column but the identity TruID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Names that KeyWhere has already added are skipped, so each parameter name appears
            // only once in the statement.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_TruItm_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("RefNum")) xoCmd.Parameters.AddWithValue("RefNum", dbIsNull(Base_TruItm_Obj.RefNum));
            if (!xoCmd.Parameters.Contains("RefWoGrp")) xoCmd.Parameters.AddWithValue("RefWoGrp", dbIsNull(Base_TruItm_Obj.RefWoGrp));
            if (!xoCmd.Parameters.Contains("RefWoLin")) xoCmd.Parameters.AddWithValue("RefWoLin", dbIsNull(Base_TruItm_Obj.RefWoLin));
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_TruItm_Obj.ItmNumSys));
            if (!xoCmd.Parameters.Contains("ItmQty")) xoCmd.Parameters.AddWithValue("ItmQty", dbIsNull(Base_TruItm_Obj.ItmQty));
            if (!xoCmd.Parameters.Contains("RefPartID")) xoCmd.Parameters.AddWithValue("RefPartID", dbIsNull(Base_TruItm_Obj.RefPartID));
        }

        #region Properties
        /// <summary>
        /// The getters turn a null column into 0, so a late-bound caller cannot tell null from 0.
        /// The setters always store a non-null value.
        /// </summary>
        public int CoNum { get { return Base_TruItm_Obj.CoNum.GetValueOrDefault(); } set { Base_TruItm_Obj.CoNum = value; } }
        public int TruID { get { return Base_TruItm_Obj.TruID; } set { Base_TruItm_Obj.TruID = value; } }
        public string RefNum { get { return Base_TruItm_Obj.RefNum; } set { Base_TruItm_Obj.RefNum = value; } }
        public int RefWoGrp { get { return Base_TruItm_Obj.RefWoGrp.GetValueOrDefault(); } set { Base_TruItm_Obj.RefWoGrp = value; } }
        public int RefWoLin { get { return Base_TruItm_Obj.RefWoLin.GetValueOrDefault(); } set { Base_TruItm_Obj.RefWoLin = value; } }
        public string ItmNumSys { get { return Base_TruItm_Obj.ItmNumSys; } set { Base_TruItm_Obj.ItmNumSys = value; } }
        /// <summary>
        /// ItmQty is converted between decimal and double. The cast to decimal throws
        /// OverflowException for NaN, infinity or values outside decimal's range.
        /// </summary>
        public double ItmQty { get { return (double)Base_TruItm_Obj.ItmQty.GetValueOrDefault(); } set { Base_TruItm_Obj.ItmQty = (decimal)value; } }
        public int RefPartID { get { return Base_TruItm_Obj.RefPartID.GetValueOrDefault(); } set { Base_TruItm_Obj.RefPartID = value; } }
        #endregion
    }
}
