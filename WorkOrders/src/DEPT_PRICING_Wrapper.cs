/*
 * Reads and writes DEPT_PRICING rows for COM callers, keeping one DEPT_PRICING record as the
 * current base object that every key lookup and property goes through. Each public data method
 * opens its own connection from msNewConn and disposes it before returning. KeyParamsLoad turns
 * the base object's key fields into parameters, and KeyWhere wraps them in an exact-match clause
 * that Load, Save and Delete share, while LoadList applies the caller's comparison instead. Rows
 * come back through ListLoad, which maps each one with DataLoad, and Save adds the remaining
 * columns with ParamsLoad after the key parameters. Call SetBaseObj or Clear first, since the
 * field starts null and the key methods and properties dereference it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Department pricing (table DEPT_PRICING) for late-bound callers: Load, LoadList, Save and Delete by a DeptPricingKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("862C4DF3-C4EC-4508-A320-C97EF55F0ED2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.DEPT_PRICING_Wrapper")]
    public class DEPT_PRICING_Wrapper : clsBaseDB, _DEPT_PRICING_Wrapper
    {
        /// <summary>
        /// Load replaces this reference with a freshly built record instead of filling in the old
        /// one, so a value taken earlier from GetBaseObj keeps its old contents.
        /// </summary>
        private DEPT_PRICING Base_DEPT_PRICING_Obj;

        public void SetBaseObj(DEPT_PRICING xoObj)
        {
            Base_DEPT_PRICING_Obj = xoObj;
        }

        public DEPT_PRICING GetBaseObj()
        {
            return Base_DEPT_PRICING_Obj;
        }

        public void Clear()
        {
            // Replaces the record rather than resetting it, so an instance handed out earlier is
            // left as it was.
            Base_DEPT_PRICING_Obj = new DEPT_PRICING();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(DeptPricingKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere has to run while the text is built because it both adds the key
                // parameters to cmd and returns the clause that names them.
                cmd.CommandText = "SELECT TOP 1 * FROM DEPT_PRICING " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // Passing 1 also caps the mapped rows at one; an empty array means no row matched.
                DEPT_PRICING[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_DEPT_PRICING_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss the previous base object stays in place unless the caller asked to clear
            // it, so its key values can be edited and tried again.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(DeptPricingKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd, not through KeyWhere, so that
                // BuildWhereClause can apply the caller's operator and special handling instead of
                // '='.
                KeyParamsLoad(cmd, xeSearchBy);
                // Example: xiMaxRecords 25 gives "SELECT TOP 25 * FROM DEPT_PRICING ..."; 0 or a
                // negative count adds no TOP, and ListLoad then returns every row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM DEPT_PRICING "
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
                // The text is sent as given; DataLoad reads all eleven DEPT_PRICING columns by
                // name, so a SELECT that leaves any of them out throws while a row is mapped.
                conn.Open();
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(DeptPricingKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first, so the COUNT and then the UPDATE reuse the
                // same names and values.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM DEPT_PRICING " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int; any count above zero, including more than one
                // matching row, leads to the UPDATE, which then rewrites every row that matches.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Runs after the count and skips names already present, so CoNum, Dept and Prefix
                // keep the values KeyWhere added and only the other eight columns come from here;
                // the UPDATE therefore writes back the same key it searched by.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts over-long strings to the column size
                    // instead of failing the statement, for both this UPDATE and the INSERT.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE DEPT_PRICING SET CoNum=@CoNum,Dept=@Dept,Prefix=@Prefix,Amount1=@Amount1,Flag1=@Flag1,Amount2=@Amount2,Flag2=@Flag2,Amount3=@Amount3,Flag3=@Flag3,DscCurr=@DscCurr,DscPrev=@DscPrev " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO DEPT_PRICING(CoNum,Dept,Prefix,Amount1,Flag1,Amount2,Flag2,Amount3,Flag3,DscCurr,DscPrev) VALUES(@CoNum,@Dept,@Prefix,@Amount1,@Flag1,@Amount2,@Flag2,@Amount3,@Flag3,@DscCurr,@DscPrev);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(DeptPricingKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every row the key matches, not just one; no match is not an error.
                cmd.CommandText = "DELETE FROM DEPT_PRICING " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, DeptPricingKeyIndex xeSearchBy)
        {
            // Only one key index is handled; any other value adds no parameters.
            switch (xeSearchBy)
            {
                case DeptPricingKeyIndex.DeptPricingFindKeyCoNumDeptPrefix:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_DEPT_PRICING_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("Dept", dbIsNull(Base_DEPT_PRICING_Obj.Dept));
                    xoCmd.Parameters.AddWithValue("Prefix", dbIsNull(Base_DEPT_PRICING_Obj.Prefix));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, DeptPricingKeyIndex xeSearchBy)
        {
            // The scratch command keeps BuildWhereClause from seeing parameters already on xoCmd,
            // so the clause names only the key fields.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Only the name and value are copied; AddWithValue infers the SQL type again from
                // the value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private DEPT_PRICING[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Fill runs on the connection the caller already opened and leaves it open; all
                // rows are read before the cap below applies.
                da.Fill(dt);
            }
            // Example: 12 rows with xiMaxRecords 5 gives 5; with 0 or 20 it gives 12; no rows
            // gives an empty array.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            DEPT_PRICING[] laList = new DEPT_PRICING[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new DEPT_PRICING();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(DEPT_PRICING obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.Dept = dbValid<string>(row["Dept"]);
            obj.Prefix = dbValid<string>(row["Prefix"]);
            obj.Amount1 = dbValid<decimal?>(row["Amount1"]);
            obj.Flag1 = dbValid<string>(row["Flag1"]);
            obj.Amount2 = dbValid<decimal?>(row["Amount2"]);
            obj.Flag2 = dbValid<string>(row["Flag2"]);
            obj.Amount3 = dbValid<decimal?>(row["Amount3"]);
            obj.Flag3 = dbValid<string>(row["Flag3"]);
            obj.DscCurr = dbValid<string>(row["DscCurr"]);
            obj.DscPrev = dbValid<string>(row["DscPrev"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_DEPT_PRICING_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("Dept")) xoCmd.Parameters.AddWithValue("Dept", dbIsNull(Base_DEPT_PRICING_Obj.Dept));
            if (!xoCmd.Parameters.Contains("Prefix")) xoCmd.Parameters.AddWithValue("Prefix", dbIsNull(Base_DEPT_PRICING_Obj.Prefix));
            if (!xoCmd.Parameters.Contains("Amount1")) xoCmd.Parameters.AddWithValue("Amount1", dbIsNull(Base_DEPT_PRICING_Obj.Amount1));
            if (!xoCmd.Parameters.Contains("Flag1")) xoCmd.Parameters.AddWithValue("Flag1", dbIsNull(Base_DEPT_PRICING_Obj.Flag1));
            if (!xoCmd.Parameters.Contains("Amount2")) xoCmd.Parameters.AddWithValue("Amount2", dbIsNull(Base_DEPT_PRICING_Obj.Amount2));
            if (!xoCmd.Parameters.Contains("Flag2")) xoCmd.Parameters.AddWithValue("Flag2", dbIsNull(Base_DEPT_PRICING_Obj.Flag2));
            if (!xoCmd.Parameters.Contains("Amount3")) xoCmd.Parameters.AddWithValue("Amount3", dbIsNull(Base_DEPT_PRICING_Obj.Amount3));
            if (!xoCmd.Parameters.Contains("Flag3")) xoCmd.Parameters.AddWithValue("Flag3", dbIsNull(Base_DEPT_PRICING_Obj.Flag3));
            if (!xoCmd.Parameters.Contains("DscCurr")) xoCmd.Parameters.AddWithValue("DscCurr", dbIsNull(Base_DEPT_PRICING_Obj.DscCurr));
            if (!xoCmd.Parameters.Contains("DscPrev")) xoCmd.Parameters.AddWithValue("DscPrev", dbIsNull(Base_DEPT_PRICING_Obj.DscPrev));
        }

        #region Properties
        public Int32 CoNum { get { return Base_DEPT_PRICING_Obj.CoNum; } set { Base_DEPT_PRICING_Obj.CoNum = value; } }
        public string Dept { get { return Base_DEPT_PRICING_Obj.Dept; } set { Base_DEPT_PRICING_Obj.Dept = value; } }
        public string Prefix { get { return Base_DEPT_PRICING_Obj.Prefix; } set { Base_DEPT_PRICING_Obj.Prefix = value; } }
        /// <summary>
        /// A null amount reads as 0, and the setter always stores a value, so a null can't be set
        /// through this property; NaN, infinity or a double beyond decimal's range throws
        /// OverflowException in the cast.
        /// </summary>
        public double Amount1 { get { return (double)Base_DEPT_PRICING_Obj.Amount1.GetValueOrDefault(); } set { Base_DEPT_PRICING_Obj.Amount1 = (decimal)value; } }
        public string Flag1 { get { return Base_DEPT_PRICING_Obj.Flag1; } set { Base_DEPT_PRICING_Obj.Flag1 = value; } }
        public double Amount2 { get { return (double)Base_DEPT_PRICING_Obj.Amount2.GetValueOrDefault(); } set { Base_DEPT_PRICING_Obj.Amount2 = (decimal)value; } }
        public string Flag2 { get { return Base_DEPT_PRICING_Obj.Flag2; } set { Base_DEPT_PRICING_Obj.Flag2 = value; } }
        public double Amount3 { get { return (double)Base_DEPT_PRICING_Obj.Amount3.GetValueOrDefault(); } set { Base_DEPT_PRICING_Obj.Amount3 = (decimal)value; } }
        public string Flag3 { get { return Base_DEPT_PRICING_Obj.Flag3; } set { Base_DEPT_PRICING_Obj.Flag3 = value; } }
        public string DscCurr { get { return Base_DEPT_PRICING_Obj.DscCurr; } set { Base_DEPT_PRICING_Obj.DscCurr = value; } }
        public string DscPrev { get { return Base_DEPT_PRICING_Obj.DscPrev; } set { Base_DEPT_PRICING_Obj.DscPrev = value; } }
        #endregion
    }
}
