/*
 * Reads and writes rows of table WoCntDtl for a COM caller through one held WoCntDtl object, which
 * every property reads or writes and from which each key lookup, save and delete takes its values.
 * Key-based methods turn the key fields of a WoCntDtlKeyIndex into SQL parameters with
 * KeyParamsLoad, either directly or through KeyWhere, and let the inherited BuildWhereClause write
 * the WHERE text. Each statement then runs on a connection opened for that call alone, and result
 * rows pass through ListLoad and DataLoad into new WoCntDtl objects. Save counts the matching rows
 * to choose between UPDATE and INSERT, and ParamsLoad supplies the column parameters for both. Set
 * the held object with SetBaseObj or Clear, and fill its key fields, before calling Load,
 * LoadList, Save or Delete, since each of them reads those fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Daily work-order counters (table WoCntDtl) for late-bound callers: Load, LoadList, Save and Delete by a WoCntDtlKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("664E72B3-5E05-4775-B087-1F1E981757AB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoCntDtl_Wrapper")]
    public class WoCntDtl_Wrapper : clsBaseDB, _WoCntDtl_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one record this wrapper works on. Every property below reads or writes it,
        /// KeyParamsLoad takes key values from it, and ParamsLoad takes every column value from it.
        /// A successful Load replaces it with a new object.
        /// </summary>
        private WoCntDtl Base_WoCntDtl_Obj;

        /// <summary>
        /// Makes xoObj the held record, so later property calls, key lookups, saves and deletes use
        /// its fields.
        /// </summary>
        public void SetBaseObj(WoCntDtl xoObj)
        {
            Base_WoCntDtl_Obj = xoObj;
        }

        /// <summary>
        /// Returns whatever is held now. After a successful Load that is the object built from the
        /// database row, not one passed earlier to SetBaseObj.
        /// </summary>
        public WoCntDtl GetBaseObj()
        {
            return Base_WoCntDtl_Obj;
        }

        /// <summary>
        /// Replaces the held record with a new WoCntDtl, so every field takes the defaults of that
        /// type. Load calls this on a miss only when asked to.
        /// </summary>
        public void Clear()
        {
            Base_WoCntDtl_Obj = new WoCntDtl();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoCntDtlKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // Each call opens its own connection and disposes it, together with the command, when
            // the using blocks end, including when an exception is thrown.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                // The command needs its connection before ListLoad builds a data adapter on it.
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the WHERE text that refers
                // to them. TOP 1 with no ORDER BY means that when several rows match, the server
                // decides which one is returned.
                cmd.CommandText = "SELECT TOP 1 * FROM WoCntDtl " + KeyWhere(cmd, xeSearchBy);
                // The connection is opened only after the SQL text and parameters are complete.
                // ListLoad's adapter then runs on this already open connection.
                conn.Open();
                // The cap of 1 matches TOP 1, so the array holds one element or none.
                WoCntDtl[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // On a hit the held record becomes the new object built from the row. Any
                    // reference the caller got earlier from GetBaseObj still points to the old
                    // object.
                    Base_WoCntDtl_Obj = laFound[0];
                    return true;
                }
            }
            // Reached only on a miss, after the connection is disposed. Without the flag the held
            // record keeps its previous values, including the key fields that were searched on.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoCntDtlKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            // Same pattern as Load: a connection and command for this call only.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd, because BuildWhereClause below reads
                // them from the command it is given, and the query needs them when it runs.
                KeyParamsLoad(cmd, xeSearchBy);
                // For example, xiMaxRecords 25 gives "SELECT TOP 25 * FROM WoCntDtl " followed by
                // the clause. Zero or a negative value gives no TOP, so every matching row is
                // requested.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoCntDtl "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // Returns a WoCntDtl[] typed as object for the COM caller, with one new object per
                // row and an empty array when nothing matches. The held record is not changed.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // xsSQL runs exactly as given, with no parameters. DataLoad looks up every WoCntDtl
            // column by name, so the query must return all of those columns; a DataRow lookup by a
            // missing column name throws ArgumentException.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // The record cap is applied only in ListLoad after the whole result has been
                // filled, so every row the SQL returns is still fetched from the server.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(WoCntDtlKeyIndex xeSearchBy)
        {
            // Each call opens its own connection for the count and the write that follows.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Key parameters are added before ParamsLoad runs, so the WHERE text, the COUNT
                // and the later UPDATE all use these same parameters.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                // The count is used only to choose the statement. It does not limit how many rows
                // the UPDATE changes.
                cmd.CommandText = "SELECT COUNT(*) FROM WoCntDtl " + lsWhere;
                conn.Open();
                // COUNT(*) comes back from SQL Server as an int, so the direct cast matches the
                // scalar's type.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Adds a parameter for every column except the ones KeyWhere already added,
                // because ParamsLoad skips names already present in the collection. Both INSERT
                // and UPDATE below use this full set.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // Sets every column, key columns included, on every row the key WHERE matches.
                    // With the date-only key, all rows of that TrzDat get this record's values,
                    // including its CoNum. With SQL Server's ANSI_WARNINGS OFF, text longer than
                    // its column is cut short instead of failing the statement.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoCntDtl SET CoNum=@CoNum,TrzDat=@TrzDat,AcctPerMo=@AcctPerMo,STApnl=@STApnl,STAtxs=@STAtxs,STAstx=@STAstx,CTYpnl=@CTYpnl,CTYtxs=@CTYtxs,CTYstx=@CTYstx,MUNpnl=@MUNpnl,MUNtxs=@MUNtxs,MUNstx=@MUNstx,GAS=@GAS,DEP=@DEP,ROA=@ROA,Pcst=@Pcst,Psls=@Psls,Pexm=@Pexm,Lcst=@Lcst,Lsls=@Lsls,Lexm=@Lexm,SUBcst=@SUBcst,SUBsls=@SUBsls,SUBexm=@SUBexm,TOWcst=@TOWcst,TOWsls=@TOWsls,TOWexm=@TOWexm,STOcst=@STOcst,STOsls=@STOsls,STOexm=@STOexm,MSCcst=@MSCcst,MSCsls=@MSCsls,MSCexm=@MSCexm,TCKcnt=@TCKcnt,CSHsls=@CSHsls,CSHcnt=@CSHcnt,CHKsls=@CHKsls,CHKcnt=@CHKcnt,CRDsls=@CRDsls,CRDcnt=@CRDcnt,CHGsls=@CHGsls,CHGcnt=@CHGcnt,N_Csls=@N_Csls,N_Ccnt=@N_Ccnt,DELsls=@DELsls,DELcnt=@DELcnt,P_Osls=@P_Osls,P_Ocnt=@P_Ocnt,CC1sls=@CC1sls,CC1cnt=@CC1cnt,CC2sls=@CC2sls,CC2cnt=@CC2cnt,CC3sls=@CC3sls,CC3cnt=@CC3cnt,CC4sls=@CC4sls,CC4cnt=@CC4cnt,CC5sls=@CC5sls,CC5cnt=@CC5cnt,CC6sls=@CC6sls,CC6cnt=@CC6cnt,CC7sls=@CC7sls,CC7cnt=@CC7cnt,CC8sls=@CC8sls,CC8cnt=@CC8cnt,SURCHGsls=@SURCHGsls,SURCHGexm=@SURCHGexm,DISCOUNTsls=@DISCOUNTsls,DISCOUNTexm=@DISCOUNTexm,SURCHGcnt=@SURCHGcnt,DISCOUNTcnt=@DISCOUNTcnt,GRPCHGsls=@GRPCHGsls,GRPCHGexm=@GRPCHGexm,GRPCHGcnt=@GRPCHGcnt " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Runs only when the count was zero. It writes all 73 columns from the held
                    // record, under the same ANSI_WARNINGS OFF setting as the UPDATE.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoCntDtl(CoNum,TrzDat,AcctPerMo,STApnl,STAtxs,STAstx,CTYpnl,CTYtxs,CTYstx,MUNpnl,MUNtxs,MUNstx,GAS,DEP,ROA,Pcst,Psls,Pexm,Lcst,Lsls,Lexm,SUBcst,SUBsls,SUBexm,TOWcst,TOWsls,TOWexm,STOcst,STOsls,STOexm,MSCcst,MSCsls,MSCexm,TCKcnt,CSHsls,CSHcnt,CHKsls,CHKcnt,CRDsls,CRDcnt,CHGsls,CHGcnt,N_Csls,N_Ccnt,DELsls,DELcnt,P_Osls,P_Ocnt,CC1sls,CC1cnt,CC2sls,CC2cnt,CC3sls,CC3cnt,CC4sls,CC4cnt,CC5sls,CC5cnt,CC6sls,CC6cnt,CC7sls,CC7cnt,CC8sls,CC8cnt,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,SURCHGcnt,DISCOUNTcnt,GRPCHGsls,GRPCHGexm,GRPCHGcnt) VALUES(@CoNum,@TrzDat,@AcctPerMo,@STApnl,@STAtxs,@STAstx,@CTYpnl,@CTYtxs,@CTYstx,@MUNpnl,@MUNtxs,@MUNstx,@GAS,@DEP,@ROA,@Pcst,@Psls,@Pexm,@Lcst,@Lsls,@Lexm,@SUBcst,@SUBsls,@SUBexm,@TOWcst,@TOWsls,@TOWexm,@STOcst,@STOsls,@STOexm,@MSCcst,@MSCsls,@MSCexm,@TCKcnt,@CSHsls,@CSHcnt,@CHKsls,@CHKcnt,@CRDsls,@CRDcnt,@CHGsls,@CHGcnt,@N_Csls,@N_Ccnt,@DELsls,@DELcnt,@P_Osls,@P_Ocnt,@CC1sls,@CC1cnt,@CC2sls,@CC2cnt,@CC3sls,@CC3cnt,@CC4sls,@CC4cnt,@CC5sls,@CC5cnt,@CC6sls,@CC6cnt,@CC7sls,@CC7cnt,@CC8sls,@CC8cnt,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@SURCHGcnt,@DISCOUNTcnt,@GRPCHGsls,@GRPCHGexm,@GRPCHGcnt);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoCntDtlKeyIndex xeSearchBy)
        {
            // Deletes every row the key WHERE matches. With the date-only key that is every row of
            // that TrzDat, whatever its CoNum.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd as it returns the clause, so the DELETE
                // text and its parameters stay in step.
                cmd.CommandText = "DELETE FROM WoCntDtl " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object without looking for an existing row first.
        /// </summary>
        public void SaveNoIndex()
        {
            // Nothing here looks for an existing row, so each call runs exactly one INSERT of the
            // held record.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // cmd has no parameters yet, so ParamsLoad adds all of them, the key columns
                // included.
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoCntDtl(CoNum,TrzDat,AcctPerMo,STApnl,STAtxs,STAstx,CTYpnl,CTYtxs,CTYstx,MUNpnl,MUNtxs,MUNstx,GAS,DEP,ROA,Pcst,Psls,Pexm,Lcst,Lsls,Lexm,SUBcst,SUBsls,SUBexm,TOWcst,TOWsls,TOWexm,STOcst,STOsls,STOexm,MSCcst,MSCsls,MSCexm,TCKcnt,CSHsls,CSHcnt,CHKsls,CHKcnt,CRDsls,CRDcnt,CHGsls,CHGcnt,N_Csls,N_Ccnt,DELsls,DELcnt,P_Osls,P_Ocnt,CC1sls,CC1cnt,CC2sls,CC2cnt,CC3sls,CC3cnt,CC4sls,CC4cnt,CC5sls,CC5cnt,CC6sls,CC6cnt,CC7sls,CC7cnt,CC8sls,CC8cnt,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,SURCHGcnt,DISCOUNTcnt,GRPCHGsls,GRPCHGexm,GRPCHGcnt) VALUES(@CoNum,@TrzDat,@AcctPerMo,@STApnl,@STAtxs,@STAstx,@CTYpnl,@CTYtxs,@CTYstx,@MUNpnl,@MUNtxs,@MUNstx,@GAS,@DEP,@ROA,@Pcst,@Psls,@Pexm,@Lcst,@Lsls,@Lexm,@SUBcst,@SUBsls,@SUBexm,@TOWcst,@TOWsls,@TOWexm,@STOcst,@STOsls,@STOexm,@MSCcst,@MSCsls,@MSCexm,@TCKcnt,@CSHsls,@CSHcnt,@CHKsls,@CHKcnt,@CRDsls,@CRDcnt,@CHGsls,@CHGcnt,@N_Csls,@N_Ccnt,@DELsls,@DELcnt,@P_Osls,@P_Ocnt,@CC1sls,@CC1cnt,@CC2sls,@CC2cnt,@CC3sls,@CC3cnt,@CC4sls,@CC4cnt,@CC5sls,@CC5cnt,@CC6sls,@CC6cnt,@CC7sls,@CC7cnt,@CC8sls,@CC8cnt,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@SURCHGcnt,@DISCOUNTcnt,@GRPCHGsls,@GRPCHGexm,@GRPCHGcnt);";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoCntDtlKeyIndex xeSearchBy)
        {
            // Adds the parameters that define each search key, valued from the held record. Any
            // WoCntDtlKeyIndex value not listed here adds no parameter.
            switch (xeSearchBy)
            {
                case WoCntDtlKeyIndex.WoCntDtlFindKeyDtlByCo:
                    // The company key is passed as the raw int, while TrzDat below goes through
                    // dbIsNull, as in ParamsLoad.
                    xoCmd.Parameters.AddWithValue("CoNum", Base_WoCntDtl_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoCntDtl_Obj.TrzDat));
                    break;
                // This key matches on the date alone, so it can match rows of several CoNum
                // values.
                case WoCntDtlKeyIndex.WoCntDtlFindKeyTrzDat:
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoCntDtl_Obj.TrzDat));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoCntDtlKeyIndex xeSearchBy)
        {
            // A separate command is used so that BuildWhereClause sees only the key parameters,
            // even when xoCmd already holds others.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // The clause is built with exact "=" matching, no special character handling and false
            // for the last argument. LoadList passes the caller's comparison, the caller's
            // handling and true.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // A SqlParameter can belong to only one parameter collection, so each key is added to
            // xoCmd again by name and value rather than moved from loKeys.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Fills a DataTable from xoCmd, using the connection the caller has already opened, and
        /// builds one new WoCntDtl per row, up to the cap.
        /// </summary>
        private WoCntDtl[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // The adapter is disposed right after Fill, because every row is copied into dt
                // first.
                da.Fill(dt);
            }
            // For example, with 3 rows: a cap of 1 gives 1, a cap of 10 gives 3, and a cap of 0 or
            // less gives 3. No rows give a count of 0 and an empty array.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            WoCntDtl[] laList = new WoCntDtl[liCount];
            for (int i = 0; i < liCount; i++)
            {
                // A new object for each row, so the returned elements never share state with each
                // other or with the held record.
                laList[i] = new WoCntDtl();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies one row into obj by column name. The key columns are read as int and DateTime,
        /// AcctPerMo as string, amounts as decimal? and counts as int?, matching the property types
        /// of WoCntDtl.
        /// </summary>
        private void DataLoad(WoCntDtl obj, DataRow row)
        {
            // CoNum and TrzDat are the key columns that KeyParamsLoad searches on, and they are
            // read into non-nullable types.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrzDat = dbValid<DateTime>(row["TrzDat"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            // From here on, amount columns are read as nullable decimals. The string properties
            // below show a null amount as "0".
            obj.STApnl = dbValid<decimal?>(row["STApnl"]);
            obj.STAtxs = dbValid<decimal?>(row["STAtxs"]);
            obj.STAstx = dbValid<decimal?>(row["STAstx"]);
            obj.CTYpnl = dbValid<decimal?>(row["CTYpnl"]);
            obj.CTYtxs = dbValid<decimal?>(row["CTYtxs"]);
            obj.CTYstx = dbValid<decimal?>(row["CTYstx"]);
            obj.MUNpnl = dbValid<decimal?>(row["MUNpnl"]);
            obj.MUNtxs = dbValid<decimal?>(row["MUNtxs"]);
            obj.MUNstx = dbValid<decimal?>(row["MUNstx"]);
            obj.GAS = dbValid<decimal?>(row["GAS"]);
            obj.DEP = dbValid<decimal?>(row["DEP"]);
            obj.ROA = dbValid<decimal?>(row["ROA"]);
            obj.Pcst = dbValid<decimal?>(row["Pcst"]);
            obj.Psls = dbValid<decimal?>(row["Psls"]);
            obj.Pexm = dbValid<decimal?>(row["Pexm"]);
            obj.Lcst = dbValid<decimal?>(row["Lcst"]);
            obj.Lsls = dbValid<decimal?>(row["Lsls"]);
            obj.Lexm = dbValid<decimal?>(row["Lexm"]);
            obj.SUBcst = dbValid<decimal?>(row["SUBcst"]);
            obj.SUBsls = dbValid<decimal?>(row["SUBsls"]);
            obj.SUBexm = dbValid<decimal?>(row["SUBexm"]);
            obj.TOWcst = dbValid<decimal?>(row["TOWcst"]);
            obj.TOWsls = dbValid<decimal?>(row["TOWsls"]);
            obj.TOWexm = dbValid<decimal?>(row["TOWexm"]);
            obj.STOcst = dbValid<decimal?>(row["STOcst"]);
            obj.STOsls = dbValid<decimal?>(row["STOsls"]);
            obj.STOexm = dbValid<decimal?>(row["STOexm"]);
            obj.MSCcst = dbValid<decimal?>(row["MSCcst"]);
            obj.MSCsls = dbValid<decimal?>(row["MSCsls"]);
            obj.MSCexm = dbValid<decimal?>(row["MSCexm"]);
            // Count columns such as TCKcnt are read as nullable ints. The int properties below
            // show a null count as 0.
            obj.TCKcnt = dbValid<int?>(row["TCKcnt"]);
            obj.CSHsls = dbValid<decimal?>(row["CSHsls"]);
            obj.CSHcnt = dbValid<int?>(row["CSHcnt"]);
            obj.CHKsls = dbValid<decimal?>(row["CHKsls"]);
            obj.CHKcnt = dbValid<int?>(row["CHKcnt"]);
            obj.CRDsls = dbValid<decimal?>(row["CRDsls"]);
            obj.CRDcnt = dbValid<int?>(row["CRDcnt"]);
            obj.CHGsls = dbValid<decimal?>(row["CHGsls"]);
            obj.CHGcnt = dbValid<int?>(row["CHGcnt"]);
            obj.N_Csls = dbValid<decimal?>(row["N_Csls"]);
            obj.N_Ccnt = dbValid<int?>(row["N_Ccnt"]);
            obj.DELsls = dbValid<decimal?>(row["DELsls"]);
            obj.DELcnt = dbValid<int?>(row["DELcnt"]);
            obj.P_Osls = dbValid<decimal?>(row["P_Osls"]);
            obj.P_Ocnt = dbValid<int?>(row["P_Ocnt"]);
            obj.CC1sls = dbValid<decimal?>(row["CC1sls"]);
            obj.CC1cnt = dbValid<int?>(row["CC1cnt"]);
            obj.CC2sls = dbValid<decimal?>(row["CC2sls"]);
            obj.CC2cnt = dbValid<int?>(row["CC2cnt"]);
            obj.CC3sls = dbValid<decimal?>(row["CC3sls"]);
            obj.CC3cnt = dbValid<int?>(row["CC3cnt"]);
            obj.CC4sls = dbValid<decimal?>(row["CC4sls"]);
            obj.CC4cnt = dbValid<int?>(row["CC4cnt"]);
            obj.CC5sls = dbValid<decimal?>(row["CC5sls"]);
            obj.CC5cnt = dbValid<int?>(row["CC5cnt"]);
            obj.CC6sls = dbValid<decimal?>(row["CC6sls"]);
            obj.CC6cnt = dbValid<int?>(row["CC6cnt"]);
            obj.CC7sls = dbValid<decimal?>(row["CC7sls"]);
            obj.CC7cnt = dbValid<int?>(row["CC7cnt"]);
            obj.CC8sls = dbValid<decimal?>(row["CC8sls"]);
            obj.CC8cnt = dbValid<int?>(row["CC8cnt"]);
            // The surcharge, discount and group charge columns come last in both the SQL column
            // lists and this mapping. Their sls and exm amounts come before their cnt counts.
            obj.SURCHGsls = dbValid<decimal?>(row["SURCHGsls"]);
            obj.SURCHGexm = dbValid<decimal?>(row["SURCHGexm"]);
            obj.DISCOUNTsls = dbValid<decimal?>(row["DISCOUNTsls"]);
            obj.DISCOUNTexm = dbValid<decimal?>(row["DISCOUNTexm"]);
            obj.SURCHGcnt = dbValid<int?>(row["SURCHGcnt"]);
            obj.DISCOUNTcnt = dbValid<int?>(row["DISCOUNTcnt"]);
            obj.GRPCHGsls = dbValid<decimal?>(row["GRPCHGsls"]);
            obj.GRPCHGexm = dbValid<decimal?>(row["GRPCHGexm"]);
            // The last of the 73 columns. ParamsLoad and the INSERT and UPDATE texts name the same
            // columns, so a new column must be added in all four places.
            obj.GRPCHGcnt = dbValid<int?>(row["GRPCHGcnt"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check skips a name already on the command. In Save this keeps the key
            // parameters KeyWhere added and avoids a second parameter with the same name.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_WoCntDtl_Obj.CoNum));
            // Only Save reaches this with TrzDat already present. SaveNoIndex starts from an empty
            // command, so every line here adds its parameter.
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoCntDtl_Obj.TrzDat));
            // Every value, nullable or not, is passed through dbIsNull before it becomes a
            // parameter value.
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_WoCntDtl_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("STApnl")) xoCmd.Parameters.AddWithValue("STApnl", dbIsNull(Base_WoCntDtl_Obj.STApnl));
            if (!xoCmd.Parameters.Contains("STAtxs")) xoCmd.Parameters.AddWithValue("STAtxs", dbIsNull(Base_WoCntDtl_Obj.STAtxs));
            if (!xoCmd.Parameters.Contains("STAstx")) xoCmd.Parameters.AddWithValue("STAstx", dbIsNull(Base_WoCntDtl_Obj.STAstx));
            if (!xoCmd.Parameters.Contains("CTYpnl")) xoCmd.Parameters.AddWithValue("CTYpnl", dbIsNull(Base_WoCntDtl_Obj.CTYpnl));
            if (!xoCmd.Parameters.Contains("CTYtxs")) xoCmd.Parameters.AddWithValue("CTYtxs", dbIsNull(Base_WoCntDtl_Obj.CTYtxs));
            if (!xoCmd.Parameters.Contains("CTYstx")) xoCmd.Parameters.AddWithValue("CTYstx", dbIsNull(Base_WoCntDtl_Obj.CTYstx));
            if (!xoCmd.Parameters.Contains("MUNpnl")) xoCmd.Parameters.AddWithValue("MUNpnl", dbIsNull(Base_WoCntDtl_Obj.MUNpnl));
            if (!xoCmd.Parameters.Contains("MUNtxs")) xoCmd.Parameters.AddWithValue("MUNtxs", dbIsNull(Base_WoCntDtl_Obj.MUNtxs));
            if (!xoCmd.Parameters.Contains("MUNstx")) xoCmd.Parameters.AddWithValue("MUNstx", dbIsNull(Base_WoCntDtl_Obj.MUNstx));
            if (!xoCmd.Parameters.Contains("GAS")) xoCmd.Parameters.AddWithValue("GAS", dbIsNull(Base_WoCntDtl_Obj.GAS));
            if (!xoCmd.Parameters.Contains("DEP")) xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_WoCntDtl_Obj.DEP));
            if (!xoCmd.Parameters.Contains("ROA")) xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_WoCntDtl_Obj.ROA));
            if (!xoCmd.Parameters.Contains("Pcst")) xoCmd.Parameters.AddWithValue("Pcst", dbIsNull(Base_WoCntDtl_Obj.Pcst));
            if (!xoCmd.Parameters.Contains("Psls")) xoCmd.Parameters.AddWithValue("Psls", dbIsNull(Base_WoCntDtl_Obj.Psls));
            if (!xoCmd.Parameters.Contains("Pexm")) xoCmd.Parameters.AddWithValue("Pexm", dbIsNull(Base_WoCntDtl_Obj.Pexm));
            if (!xoCmd.Parameters.Contains("Lcst")) xoCmd.Parameters.AddWithValue("Lcst", dbIsNull(Base_WoCntDtl_Obj.Lcst));
            if (!xoCmd.Parameters.Contains("Lsls")) xoCmd.Parameters.AddWithValue("Lsls", dbIsNull(Base_WoCntDtl_Obj.Lsls));
            if (!xoCmd.Parameters.Contains("Lexm")) xoCmd.Parameters.AddWithValue("Lexm", dbIsNull(Base_WoCntDtl_Obj.Lexm));
            if (!xoCmd.Parameters.Contains("SUBcst")) xoCmd.Parameters.AddWithValue("SUBcst", dbIsNull(Base_WoCntDtl_Obj.SUBcst));
            if (!xoCmd.Parameters.Contains("SUBsls")) xoCmd.Parameters.AddWithValue("SUBsls", dbIsNull(Base_WoCntDtl_Obj.SUBsls));
            if (!xoCmd.Parameters.Contains("SUBexm")) xoCmd.Parameters.AddWithValue("SUBexm", dbIsNull(Base_WoCntDtl_Obj.SUBexm));
            if (!xoCmd.Parameters.Contains("TOWcst")) xoCmd.Parameters.AddWithValue("TOWcst", dbIsNull(Base_WoCntDtl_Obj.TOWcst));
            if (!xoCmd.Parameters.Contains("TOWsls")) xoCmd.Parameters.AddWithValue("TOWsls", dbIsNull(Base_WoCntDtl_Obj.TOWsls));
            if (!xoCmd.Parameters.Contains("TOWexm")) xoCmd.Parameters.AddWithValue("TOWexm", dbIsNull(Base_WoCntDtl_Obj.TOWexm));
            if (!xoCmd.Parameters.Contains("STOcst")) xoCmd.Parameters.AddWithValue("STOcst", dbIsNull(Base_WoCntDtl_Obj.STOcst));
            if (!xoCmd.Parameters.Contains("STOsls")) xoCmd.Parameters.AddWithValue("STOsls", dbIsNull(Base_WoCntDtl_Obj.STOsls));
            if (!xoCmd.Parameters.Contains("STOexm")) xoCmd.Parameters.AddWithValue("STOexm", dbIsNull(Base_WoCntDtl_Obj.STOexm));
            if (!xoCmd.Parameters.Contains("MSCcst")) xoCmd.Parameters.AddWithValue("MSCcst", dbIsNull(Base_WoCntDtl_Obj.MSCcst));
            if (!xoCmd.Parameters.Contains("MSCsls")) xoCmd.Parameters.AddWithValue("MSCsls", dbIsNull(Base_WoCntDtl_Obj.MSCsls));
            if (!xoCmd.Parameters.Contains("MSCexm")) xoCmd.Parameters.AddWithValue("MSCexm", dbIsNull(Base_WoCntDtl_Obj.MSCexm));
            // Count columns pass the held int? values through dbIsNull, like the amounts above.
            if (!xoCmd.Parameters.Contains("TCKcnt")) xoCmd.Parameters.AddWithValue("TCKcnt", dbIsNull(Base_WoCntDtl_Obj.TCKcnt));
            if (!xoCmd.Parameters.Contains("CSHsls")) xoCmd.Parameters.AddWithValue("CSHsls", dbIsNull(Base_WoCntDtl_Obj.CSHsls));
            if (!xoCmd.Parameters.Contains("CSHcnt")) xoCmd.Parameters.AddWithValue("CSHcnt", dbIsNull(Base_WoCntDtl_Obj.CSHcnt));
            if (!xoCmd.Parameters.Contains("CHKsls")) xoCmd.Parameters.AddWithValue("CHKsls", dbIsNull(Base_WoCntDtl_Obj.CHKsls));
            if (!xoCmd.Parameters.Contains("CHKcnt")) xoCmd.Parameters.AddWithValue("CHKcnt", dbIsNull(Base_WoCntDtl_Obj.CHKcnt));
            if (!xoCmd.Parameters.Contains("CRDsls")) xoCmd.Parameters.AddWithValue("CRDsls", dbIsNull(Base_WoCntDtl_Obj.CRDsls));
            if (!xoCmd.Parameters.Contains("CRDcnt")) xoCmd.Parameters.AddWithValue("CRDcnt", dbIsNull(Base_WoCntDtl_Obj.CRDcnt));
            if (!xoCmd.Parameters.Contains("CHGsls")) xoCmd.Parameters.AddWithValue("CHGsls", dbIsNull(Base_WoCntDtl_Obj.CHGsls));
            if (!xoCmd.Parameters.Contains("CHGcnt")) xoCmd.Parameters.AddWithValue("CHGcnt", dbIsNull(Base_WoCntDtl_Obj.CHGcnt));
            if (!xoCmd.Parameters.Contains("N_Csls")) xoCmd.Parameters.AddWithValue("N_Csls", dbIsNull(Base_WoCntDtl_Obj.N_Csls));
            if (!xoCmd.Parameters.Contains("N_Ccnt")) xoCmd.Parameters.AddWithValue("N_Ccnt", dbIsNull(Base_WoCntDtl_Obj.N_Ccnt));
            if (!xoCmd.Parameters.Contains("DELsls")) xoCmd.Parameters.AddWithValue("DELsls", dbIsNull(Base_WoCntDtl_Obj.DELsls));
            if (!xoCmd.Parameters.Contains("DELcnt")) xoCmd.Parameters.AddWithValue("DELcnt", dbIsNull(Base_WoCntDtl_Obj.DELcnt));
            if (!xoCmd.Parameters.Contains("P_Osls")) xoCmd.Parameters.AddWithValue("P_Osls", dbIsNull(Base_WoCntDtl_Obj.P_Osls));
            if (!xoCmd.Parameters.Contains("P_Ocnt")) xoCmd.Parameters.AddWithValue("P_Ocnt", dbIsNull(Base_WoCntDtl_Obj.P_Ocnt));
            if (!xoCmd.Parameters.Contains("CC1sls")) xoCmd.Parameters.AddWithValue("CC1sls", dbIsNull(Base_WoCntDtl_Obj.CC1sls));
            if (!xoCmd.Parameters.Contains("CC1cnt")) xoCmd.Parameters.AddWithValue("CC1cnt", dbIsNull(Base_WoCntDtl_Obj.CC1cnt));
            if (!xoCmd.Parameters.Contains("CC2sls")) xoCmd.Parameters.AddWithValue("CC2sls", dbIsNull(Base_WoCntDtl_Obj.CC2sls));
            if (!xoCmd.Parameters.Contains("CC2cnt")) xoCmd.Parameters.AddWithValue("CC2cnt", dbIsNull(Base_WoCntDtl_Obj.CC2cnt));
            if (!xoCmd.Parameters.Contains("CC3sls")) xoCmd.Parameters.AddWithValue("CC3sls", dbIsNull(Base_WoCntDtl_Obj.CC3sls));
            if (!xoCmd.Parameters.Contains("CC3cnt")) xoCmd.Parameters.AddWithValue("CC3cnt", dbIsNull(Base_WoCntDtl_Obj.CC3cnt));
            if (!xoCmd.Parameters.Contains("CC4sls")) xoCmd.Parameters.AddWithValue("CC4sls", dbIsNull(Base_WoCntDtl_Obj.CC4sls));
            if (!xoCmd.Parameters.Contains("CC4cnt")) xoCmd.Parameters.AddWithValue("CC4cnt", dbIsNull(Base_WoCntDtl_Obj.CC4cnt));
            if (!xoCmd.Parameters.Contains("CC5sls")) xoCmd.Parameters.AddWithValue("CC5sls", dbIsNull(Base_WoCntDtl_Obj.CC5sls));
            if (!xoCmd.Parameters.Contains("CC5cnt")) xoCmd.Parameters.AddWithValue("CC5cnt", dbIsNull(Base_WoCntDtl_Obj.CC5cnt));
            if (!xoCmd.Parameters.Contains("CC6sls")) xoCmd.Parameters.AddWithValue("CC6sls", dbIsNull(Base_WoCntDtl_Obj.CC6sls));
            if (!xoCmd.Parameters.Contains("CC6cnt")) xoCmd.Parameters.AddWithValue("CC6cnt", dbIsNull(Base_WoCntDtl_Obj.CC6cnt));
            if (!xoCmd.Parameters.Contains("CC7sls")) xoCmd.Parameters.AddWithValue("CC7sls", dbIsNull(Base_WoCntDtl_Obj.CC7sls));
            if (!xoCmd.Parameters.Contains("CC7cnt")) xoCmd.Parameters.AddWithValue("CC7cnt", dbIsNull(Base_WoCntDtl_Obj.CC7cnt));
            if (!xoCmd.Parameters.Contains("CC8sls")) xoCmd.Parameters.AddWithValue("CC8sls", dbIsNull(Base_WoCntDtl_Obj.CC8sls));
            if (!xoCmd.Parameters.Contains("CC8cnt")) xoCmd.Parameters.AddWithValue("CC8cnt", dbIsNull(Base_WoCntDtl_Obj.CC8cnt));
            if (!xoCmd.Parameters.Contains("SURCHGsls")) xoCmd.Parameters.AddWithValue("SURCHGsls", dbIsNull(Base_WoCntDtl_Obj.SURCHGsls));
            if (!xoCmd.Parameters.Contains("SURCHGexm")) xoCmd.Parameters.AddWithValue("SURCHGexm", dbIsNull(Base_WoCntDtl_Obj.SURCHGexm));
            if (!xoCmd.Parameters.Contains("DISCOUNTsls")) xoCmd.Parameters.AddWithValue("DISCOUNTsls", dbIsNull(Base_WoCntDtl_Obj.DISCOUNTsls));
            if (!xoCmd.Parameters.Contains("DISCOUNTexm")) xoCmd.Parameters.AddWithValue("DISCOUNTexm", dbIsNull(Base_WoCntDtl_Obj.DISCOUNTexm));
            if (!xoCmd.Parameters.Contains("SURCHGcnt")) xoCmd.Parameters.AddWithValue("SURCHGcnt", dbIsNull(Base_WoCntDtl_Obj.SURCHGcnt));
            if (!xoCmd.Parameters.Contains("DISCOUNTcnt")) xoCmd.Parameters.AddWithValue("DISCOUNTcnt", dbIsNull(Base_WoCntDtl_Obj.DISCOUNTcnt));
            if (!xoCmd.Parameters.Contains("GRPCHGsls")) xoCmd.Parameters.AddWithValue("GRPCHGsls", dbIsNull(Base_WoCntDtl_Obj.GRPCHGsls));
            if (!xoCmd.Parameters.Contains("GRPCHGexm")) xoCmd.Parameters.AddWithValue("GRPCHGexm", dbIsNull(Base_WoCntDtl_Obj.GRPCHGexm));
            // Every parameter name equals its column name, which the @-prefixed names in the
            // INSERT and UPDATE texts rely on.
            if (!xoCmd.Parameters.Contains("GRPCHGcnt")) xoCmd.Parameters.AddWithValue("GRPCHGcnt", dbIsNull(Base_WoCntDtl_Obj.GRPCHGcnt));
        }

        #region Properties
        /// <summary>
        /// Key and header fields are passed straight through to the held record with no conversion.
        /// </summary>
        public int CoNum { get { return Base_WoCntDtl_Obj.CoNum; } set { Base_WoCntDtl_Obj.CoNum = value; } }
        /// <summary>
        /// A DateTime written here becomes the TrzDat used by the next key lookup, save or delete.
        /// </summary>
        public DateTime TrzDat { get { return Base_WoCntDtl_Obj.TrzDat; } set { Base_WoCntDtl_Obj.TrzDat = value; } }
        public string AcctPerMo { get { return Base_WoCntDtl_Obj.AcctPerMo; } set { Base_WoCntDtl_Obj.AcctPerMo = value; } }
        /// <summary>
        /// Amounts travel as strings for COM. The getter shows null as "0". The setter stores 0 for
        /// null or "" and otherwise parses with the current culture. For example, "12.50" is stored
        /// as 12.50m and read back as "12.50", while text that is not a number makes decimal.Parse
        /// throw FormatException.
        /// </summary>
        public string STApnl { get { return Base_WoCntDtl_Obj.STApnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STApnl = 0; else Base_WoCntDtl_Obj.STApnl = decimal.Parse(value); } }
        public string STAtxs { get { return Base_WoCntDtl_Obj.STAtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STAtxs = 0; else Base_WoCntDtl_Obj.STAtxs = decimal.Parse(value); } }
        public string STAstx { get { return Base_WoCntDtl_Obj.STAstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STAstx = 0; else Base_WoCntDtl_Obj.STAstx = decimal.Parse(value); } }
        public string CTYpnl { get { return Base_WoCntDtl_Obj.CTYpnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CTYpnl = 0; else Base_WoCntDtl_Obj.CTYpnl = decimal.Parse(value); } }
        public string CTYtxs { get { return Base_WoCntDtl_Obj.CTYtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CTYtxs = 0; else Base_WoCntDtl_Obj.CTYtxs = decimal.Parse(value); } }
        public string CTYstx { get { return Base_WoCntDtl_Obj.CTYstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CTYstx = 0; else Base_WoCntDtl_Obj.CTYstx = decimal.Parse(value); } }
        public string MUNpnl { get { return Base_WoCntDtl_Obj.MUNpnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MUNpnl = 0; else Base_WoCntDtl_Obj.MUNpnl = decimal.Parse(value); } }
        public string MUNtxs { get { return Base_WoCntDtl_Obj.MUNtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MUNtxs = 0; else Base_WoCntDtl_Obj.MUNtxs = decimal.Parse(value); } }
        public string MUNstx { get { return Base_WoCntDtl_Obj.MUNstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MUNstx = 0; else Base_WoCntDtl_Obj.MUNstx = decimal.Parse(value); } }
        /// <summary>
        /// Same string conversion as the amounts above: reading a null amount and writing the
        /// result back stores 0, so a later Save writes 0 rather than NULL.
        /// </summary>
        public string GAS { get { return Base_WoCntDtl_Obj.GAS.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.GAS = 0; else Base_WoCntDtl_Obj.GAS = decimal.Parse(value); } }
        public string DEP { get { return Base_WoCntDtl_Obj.DEP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.DEP = 0; else Base_WoCntDtl_Obj.DEP = decimal.Parse(value); } }
        public string ROA { get { return Base_WoCntDtl_Obj.ROA.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.ROA = 0; else Base_WoCntDtl_Obj.ROA = decimal.Parse(value); } }
        public string Pcst { get { return Base_WoCntDtl_Obj.Pcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Pcst = 0; else Base_WoCntDtl_Obj.Pcst = decimal.Parse(value); } }
        public string Psls { get { return Base_WoCntDtl_Obj.Psls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Psls = 0; else Base_WoCntDtl_Obj.Psls = decimal.Parse(value); } }
        public string Pexm { get { return Base_WoCntDtl_Obj.Pexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Pexm = 0; else Base_WoCntDtl_Obj.Pexm = decimal.Parse(value); } }
        public string Lcst { get { return Base_WoCntDtl_Obj.Lcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Lcst = 0; else Base_WoCntDtl_Obj.Lcst = decimal.Parse(value); } }
        public string Lsls { get { return Base_WoCntDtl_Obj.Lsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Lsls = 0; else Base_WoCntDtl_Obj.Lsls = decimal.Parse(value); } }
        public string Lexm { get { return Base_WoCntDtl_Obj.Lexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.Lexm = 0; else Base_WoCntDtl_Obj.Lexm = decimal.Parse(value); } }
        public string SUBcst { get { return Base_WoCntDtl_Obj.SUBcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.SUBcst = 0; else Base_WoCntDtl_Obj.SUBcst = decimal.Parse(value); } }
        public string SUBsls { get { return Base_WoCntDtl_Obj.SUBsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.SUBsls = 0; else Base_WoCntDtl_Obj.SUBsls = decimal.Parse(value); } }
        public string SUBexm { get { return Base_WoCntDtl_Obj.SUBexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.SUBexm = 0; else Base_WoCntDtl_Obj.SUBexm = decimal.Parse(value); } }
        public string TOWcst { get { return Base_WoCntDtl_Obj.TOWcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.TOWcst = 0; else Base_WoCntDtl_Obj.TOWcst = decimal.Parse(value); } }
        public string TOWsls { get { return Base_WoCntDtl_Obj.TOWsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.TOWsls = 0; else Base_WoCntDtl_Obj.TOWsls = decimal.Parse(value); } }
        public string TOWexm { get { return Base_WoCntDtl_Obj.TOWexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.TOWexm = 0; else Base_WoCntDtl_Obj.TOWexm = decimal.Parse(value); } }
        public string STOcst { get { return Base_WoCntDtl_Obj.STOcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STOcst = 0; else Base_WoCntDtl_Obj.STOcst = decimal.Parse(value); } }
        public string STOsls { get { return Base_WoCntDtl_Obj.STOsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STOsls = 0; else Base_WoCntDtl_Obj.STOsls = decimal.Parse(value); } }
        public string STOexm { get { return Base_WoCntDtl_Obj.STOexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.STOexm = 0; else Base_WoCntDtl_Obj.STOexm = decimal.Parse(value); } }
        public string MSCcst { get { return Base_WoCntDtl_Obj.MSCcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MSCcst = 0; else Base_WoCntDtl_Obj.MSCcst = decimal.Parse(value); } }
        public string MSCsls { get { return Base_WoCntDtl_Obj.MSCsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MSCsls = 0; else Base_WoCntDtl_Obj.MSCsls = decimal.Parse(value); } }
        public string MSCexm { get { return Base_WoCntDtl_Obj.MSCexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.MSCexm = 0; else Base_WoCntDtl_Obj.MSCexm = decimal.Parse(value); } }
        /// <summary>
        /// Counts travel as plain ints. Null reads as 0, and the setter can never store null.
        /// </summary>
        public int TCKcnt { get { return Base_WoCntDtl_Obj.TCKcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.TCKcnt = value; } }
        /// <summary>
        /// Sales amounts use the string conversion, while the count that follows each one uses the
        /// int form.
        /// </summary>
        public string CSHsls { get { return Base_WoCntDtl_Obj.CSHsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CSHsls = 0; else Base_WoCntDtl_Obj.CSHsls = decimal.Parse(value); } }
        public int CSHcnt { get { return Base_WoCntDtl_Obj.CSHcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CSHcnt = value; } }
        public string CHKsls { get { return Base_WoCntDtl_Obj.CHKsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CHKsls = 0; else Base_WoCntDtl_Obj.CHKsls = decimal.Parse(value); } }
        public int CHKcnt { get { return Base_WoCntDtl_Obj.CHKcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CHKcnt = value; } }
        public string CRDsls { get { return Base_WoCntDtl_Obj.CRDsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CRDsls = 0; else Base_WoCntDtl_Obj.CRDsls = decimal.Parse(value); } }
        public int CRDcnt { get { return Base_WoCntDtl_Obj.CRDcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CRDcnt = value; } }
        public string CHGsls { get { return Base_WoCntDtl_Obj.CHGsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CHGsls = 0; else Base_WoCntDtl_Obj.CHGsls = decimal.Parse(value); } }
        public int CHGcnt { get { return Base_WoCntDtl_Obj.CHGcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CHGcnt = value; } }
        public string N_Csls { get { return Base_WoCntDtl_Obj.N_Csls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.N_Csls = 0; else Base_WoCntDtl_Obj.N_Csls = decimal.Parse(value); } }
        public int N_Ccnt { get { return Base_WoCntDtl_Obj.N_Ccnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.N_Ccnt = value; } }
        public string DELsls { get { return Base_WoCntDtl_Obj.DELsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.DELsls = 0; else Base_WoCntDtl_Obj.DELsls = decimal.Parse(value); } }
        public int DELcnt { get { return Base_WoCntDtl_Obj.DELcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.DELcnt = value; } }
        public string P_Osls { get { return Base_WoCntDtl_Obj.P_Osls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.P_Osls = 0; else Base_WoCntDtl_Obj.P_Osls = decimal.Parse(value); } }
        public int P_Ocnt { get { return Base_WoCntDtl_Obj.P_Ocnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.P_Ocnt = value; } }
        /// <summary>
        /// The numbered CC1 to CC8 pairs all follow the same amount-string and count-int pattern.
        /// </summary>
        public string CC1sls { get { return Base_WoCntDtl_Obj.CC1sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC1sls = 0; else Base_WoCntDtl_Obj.CC1sls = decimal.Parse(value); } }
        public int CC1cnt { get { return Base_WoCntDtl_Obj.CC1cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC1cnt = value; } }
        public string CC2sls { get { return Base_WoCntDtl_Obj.CC2sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC2sls = 0; else Base_WoCntDtl_Obj.CC2sls = decimal.Parse(value); } }
        public int CC2cnt { get { return Base_WoCntDtl_Obj.CC2cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC2cnt = value; } }
        public string CC3sls { get { return Base_WoCntDtl_Obj.CC3sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC3sls = 0; else Base_WoCntDtl_Obj.CC3sls = decimal.Parse(value); } }
        public int CC3cnt { get { return Base_WoCntDtl_Obj.CC3cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC3cnt = value; } }
        public string CC4sls { get { return Base_WoCntDtl_Obj.CC4sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC4sls = 0; else Base_WoCntDtl_Obj.CC4sls = decimal.Parse(value); } }
        public int CC4cnt { get { return Base_WoCntDtl_Obj.CC4cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC4cnt = value; } }
        public string CC5sls { get { return Base_WoCntDtl_Obj.CC5sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC5sls = 0; else Base_WoCntDtl_Obj.CC5sls = decimal.Parse(value); } }
        public int CC5cnt { get { return Base_WoCntDtl_Obj.CC5cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC5cnt = value; } }
        public string CC6sls { get { return Base_WoCntDtl_Obj.CC6sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC6sls = 0; else Base_WoCntDtl_Obj.CC6sls = decimal.Parse(value); } }
        public int CC6cnt { get { return Base_WoCntDtl_Obj.CC6cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC6cnt = value; } }
        public string CC7sls { get { return Base_WoCntDtl_Obj.CC7sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC7sls = 0; else Base_WoCntDtl_Obj.CC7sls = decimal.Parse(value); } }
        public int CC7cnt { get { return Base_WoCntDtl_Obj.CC7cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC7cnt = value; } }
        public string CC8sls { get { return Base_WoCntDtl_Obj.CC8sls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.CC8sls = 0; else Base_WoCntDtl_Obj.CC8sls = decimal.Parse(value); } }
        public int CC8cnt { get { return Base_WoCntDtl_Obj.CC8cnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.CC8cnt = value; } }
        /// <summary>
        /// Surcharge amounts follow the same string conversion, so empty text sets them to 0.
        /// </summary>
        public string SURCHGsls { get { return Base_WoCntDtl_Obj.SURCHGsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.SURCHGsls = 0; else Base_WoCntDtl_Obj.SURCHGsls = decimal.Parse(value); } }
        public string SURCHGexm { get { return Base_WoCntDtl_Obj.SURCHGexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.SURCHGexm = 0; else Base_WoCntDtl_Obj.SURCHGexm = decimal.Parse(value); } }
        public string DISCOUNTsls { get { return Base_WoCntDtl_Obj.DISCOUNTsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.DISCOUNTsls = 0; else Base_WoCntDtl_Obj.DISCOUNTsls = decimal.Parse(value); } }
        public string DISCOUNTexm { get { return Base_WoCntDtl_Obj.DISCOUNTexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.DISCOUNTexm = 0; else Base_WoCntDtl_Obj.DISCOUNTexm = decimal.Parse(value); } }
        /// <summary>
        /// Surcharge and discount counts read a null value as 0, like the other counts.
        /// </summary>
        public int SURCHGcnt { get { return Base_WoCntDtl_Obj.SURCHGcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.SURCHGcnt = value; } }
        public int DISCOUNTcnt { get { return Base_WoCntDtl_Obj.DISCOUNTcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.DISCOUNTcnt = value; } }
        /// <summary>
        /// Group charge amounts parse with decimal.Parse, so text with a thousands separator valid
        /// in the current culture, such as "1,234.5" under en-US, is stored as 1234.5.
        /// </summary>
        public string GRPCHGsls { get { return Base_WoCntDtl_Obj.GRPCHGsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.GRPCHGsls = 0; else Base_WoCntDtl_Obj.GRPCHGsls = decimal.Parse(value); } }
        public string GRPCHGexm { get { return Base_WoCntDtl_Obj.GRPCHGexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoCntDtl_Obj.GRPCHGexm = 0; else Base_WoCntDtl_Obj.GRPCHGexm = decimal.Parse(value); } }
        /// <summary>
        /// The last property. Like every count, it writes directly to the held record and reaches
        /// the database only on the next Save or SaveNoIndex.
        /// </summary>
        public int GRPCHGcnt { get { return Base_WoCntDtl_Obj.GRPCHGcnt.GetValueOrDefault(); } set { Base_WoCntDtl_Obj.GRPCHGcnt = value; } }
        #endregion
    }
}
