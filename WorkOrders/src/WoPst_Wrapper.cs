/*
 * Maps rows of table WoPst to WoPst objects and back for COM callers, through one held WoPst that
 * every method and property reads or replaces. A caller sets the key fields on that object,
 * through the properties or SetBaseObj, and then calls Load, LoadList, Save or Delete with a
 * WoPstKeyIndex. KeyParamsLoad turns those fields into named parameters, and KeyWhere or
 * BuildWhereClause turns them into WHERE text. Reads pass through ListLoad, which fills a
 * DataTable and hands each row to DataLoad; writes pass through ParamsLoad, which binds every
 * column from the held object. Each database method opens and disposes its own connection from
 * msNewConn, so no connection outlives a call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Work-order postings (table WoPst) for late-bound callers: Load, LoadList, Save and Delete by a WoPstKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("6E7BD4A6-6296-4417-9955-93366B0CC725")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoPst_Wrapper")]
    public class WoPst_Wrapper : clsBaseDB, _WoPst_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one WoPst that all the work is done on: Load replaces it, KeyParamsLoad and
        /// ParamsLoad read the fields they bind from it, and each property reads or writes straight
        /// through to it. It holds whatever SetBaseObj, Clear or the last successful Load put
        /// there. Set its key fields before calling Load, LoadList, Save or Delete, because those
        /// key values decide which rows are matched.
        /// </summary>
        private WoPst Base_WoPst_Obj;

        /// <summary>
        /// Makes xoObj the held object, so the next Save or Delete binds its fields and the
        /// properties read and write it; a later successful Load replaces it again.
        /// </summary>
        public void SetBaseObj(WoPst xoObj)
        {
            Base_WoPst_Obj = xoObj;
        }

        /// <summary>
        /// Returns the held object as it stands; after a successful Load that is the object built
        /// from the row read, not one passed in earlier.
        /// </summary>
        public WoPst GetBaseObj()
        {
            return Base_WoPst_Obj;
        }

        /// <summary>
        /// Replaces the held object with a new WoPst, so every field reads as WoPst's own defaults;
        /// Load calls this on a miss only when xbClearOutIfNotFound is true.
        /// </summary>
        public void Clear()
        {
            Base_WoPst_Obj = new WoPst();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoPstKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // The connection and command are disposed when the using blocks end, and that includes
            // the early return on a hit.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the matching WHERE text, so
                // the @ names in that text are bound before the query runs. TOP 1 keeps the server
                // from sending more than one row.
                cmd.CommandText = "SELECT TOP 1 * FROM WoPst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // ListLoad applies the cap of 1 again; an empty array here means no row matched
                // the key.
                WoPst[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The held object is replaced by one built from the row, not filled in place,
                    // so an object passed earlier to SetBaseObj keeps its old values.
                    Base_WoPst_Obj = laFound[0];
                    return true;
                }
            }
            // With xbClearOutIfNotFound false, the held object keeps the key values the caller
            // set; with true, Clear resets every field. The result is false either way.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoPstKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            // As in Load, each call opens and disposes its own connection.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go onto cmd itself before BuildWhereClause receives it, just
                // as KeyWhere fills its scratch command first. If the order were reversed,
                // BuildWhereClause would get a command with no parameters.
                KeyParamsLoad(cmd, xeSearchBy);
                // An xiMaxRecords above 0 adds a TOP clause, e.g. 25 gives "SELECT TOP 25 * FROM
                // WoPst ". A value of 0, or any negative value, gives "SELECT * FROM WoPst " and
                // every matching row. The comparison text and the special handling go to
                // BuildWhereClause, whose last argument is true here but false in KeyWhere.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoPst "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // ListLoad applies the same cap again and returns a WoPst array, which is handed
                // back typed as object.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's text runs as given, with no parameters added. It must return every
            // column that DataLoad reads, because the DataRow indexer throws for a column name
            // that the result lacks.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // No TOP is added here, so the whole result is read into the DataTable and
                // ListLoad keeps only the first xiMaxRecords rows: 500 rows with a cap of 10 give
                // an array of 10.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(WoPstKeyIndex xeSearchBy)
        {
            // Both the existence check and the write run on this one connection and command, which
            // are disposed at the end.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The WHERE text is built once and reused in the UPDATE, so the UPDATE touches
                // exactly the rows the COUNT saw.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM WoPst " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds. Any count above 0 chooses the
                // UPDATE; a count of 2, for example, means both matching rows are overwritten with
                // the same values.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad runs after KeyWhere, and its Contains checks skip the key names
                // already on cmd. Each name is therefore bound once, and the key values stay the
                // ones used in the WHERE. The UPDATE and the INSERT both use this one parameter
                // set.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // Every column is set from the held object, key columns included. With
                    // ANSI_WARNINGS OFF, SQL Server cuts a string that is too long for its column
                    // instead of failing the statement.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoPst SET CoNum=@CoNum,TrzDat=@TrzDat,PstDat=@PstDat,PstFlg=@PstFlg,AcctPerMo=@AcctPerMo,WoNum=@WoNum,StatTxt=@StatTxt,CusNam=@CusNam,CusID=@CusID,CusAcctNum=@CusAcctNum,CusAddr1=@CusAddr1,CusAddr2=@CusAddr2,CusCity=@CusCity,CusState=@CusState,CusZip=@CusZip,CusPhnHom=@CusPhnHom,CusPhnBus=@CusPhnBus,VehPlate=@VehPlate,ROA=@ROA,DEP=@DEP,GAS=@GAS,MchCstP=@MchCstP,MchSlsP=@MchSlsP,MchExmP=@MchExmP,MchCstL=@MchCstL,MchSlsL=@MchSlsL,MchExmL=@MchExmL,CegCstP=@CegCstP,CegSlsP=@CegSlsP,CegExmP=@CegExmP,CegCstL=@CegCstL,CegSlsL=@CegSlsL,CegExmL=@CegExmL,SUBcst=@SUBcst,SUBsls=@SUBsls,SUBexm=@SUBexm,TOWcst=@TOWcst,TOWsls=@TOWsls,TOWexm=@TOWexm,STOcst=@STOcst,STOsls=@STOsls,STOexm=@STOexm,SUPcst=@SUPcst,SUPsls=@SUPsls,SUPexm=@SUPexm,MSCcst=@MSCcst,MSCsls=@MSCsls,MSCexm=@MSCexm,STApnl=@STApnl,STAtxs=@STAtxs,STAstx=@STAstx,CTYpnl=@CTYpnl,CTYtxs=@CTYtxs,CTYstx=@CTYstx,MUNpnl=@MUNpnl,MUNtxs=@MUNtxs,MUNstx=@MUNstx,TotExempt=@TotExempt,TotParts=@TotParts,TotLabor=@TotLabor,TotTaxDue=@TotTaxDue,TotAmtDue=@TotAmtDue,SURCHGsls=@SURCHGsls,SURCHGexm=@SURCHGexm,DISCOUNTsls=@DISCOUNTsls,DISCOUNTexm=@DISCOUNTexm,TICKETMEMO=@TICKETMEMO,CC1=@CC1,CC2=@CC2,CC3=@CC3,CC4=@CC4,CC5=@CC5,CC6=@CC6,CC7=@CC7,CC8=@CC8 " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Runs when the COUNT found no row; the key columns inserted carry the same
                    // values the COUNT searched for.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoPst(CoNum,TrzDat,PstDat,PstFlg,AcctPerMo,WoNum,StatTxt,CusNam,CusID,CusAcctNum,CusAddr1,CusAddr2,CusCity,CusState,CusZip,CusPhnHom,CusPhnBus,VehPlate,ROA,DEP,GAS,MchCstP,MchSlsP,MchExmP,MchCstL,MchSlsL,MchExmL,CegCstP,CegSlsP,CegExmP,CegCstL,CegSlsL,CegExmL,SUBcst,SUBsls,SUBexm,TOWcst,TOWsls,TOWexm,STOcst,STOsls,STOexm,SUPcst,SUPsls,SUPexm,MSCcst,MSCsls,MSCexm,STApnl,STAtxs,STAstx,CTYpnl,CTYtxs,CTYstx,MUNpnl,MUNtxs,MUNstx,TotExempt,TotParts,TotLabor,TotTaxDue,TotAmtDue,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,TICKETMEMO,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8) VALUES(@CoNum,@TrzDat,@PstDat,@PstFlg,@AcctPerMo,@WoNum,@StatTxt,@CusNam,@CusID,@CusAcctNum,@CusAddr1,@CusAddr2,@CusCity,@CusState,@CusZip,@CusPhnHom,@CusPhnBus,@VehPlate,@ROA,@DEP,@GAS,@MchCstP,@MchSlsP,@MchExmP,@MchCstL,@MchSlsL,@MchExmL,@CegCstP,@CegSlsP,@CegExmP,@CegCstL,@CegSlsL,@CegExmL,@SUBcst,@SUBsls,@SUBexm,@TOWcst,@TOWsls,@TOWexm,@STOcst,@STOsls,@STOexm,@SUPcst,@SUPsls,@SUPexm,@MSCcst,@MSCsls,@MSCexm,@STApnl,@STAtxs,@STAstx,@CTYpnl,@CTYtxs,@CTYstx,@MUNpnl,@MUNtxs,@MUNstx,@TotExempt,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@TICKETMEMO,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoPstKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row that matches the key is removed, so a one-field key such as
                // WoPstScanKeyPstDat can remove many rows. The count that ExecuteNonQuery returns
                // is not passed back to the caller.
                cmd.CommandText = "DELETE FROM WoPst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object as it is, as a conversion from another system does, without
        /// looking for an existing row.
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // On an empty command, ParamsLoad binds every column, one parameter for each name
                // in the INSERT list below.
                ParamsLoad(cmd);
                // This text has the same column list and the same ANSI_WARNINGS setting as the
                // INSERT in Save. A column added to the table must be added to both INSERT texts,
                // to the UPDATE, to ParamsLoad and to DataLoad.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoPst(CoNum,TrzDat,PstDat,PstFlg,AcctPerMo,WoNum,StatTxt,CusNam,CusID,CusAcctNum,CusAddr1,CusAddr2,CusCity,CusState,CusZip,CusPhnHom,CusPhnBus,VehPlate,ROA,DEP,GAS,MchCstP,MchSlsP,MchExmP,MchCstL,MchSlsL,MchExmL,CegCstP,CegSlsP,CegExmP,CegCstL,CegSlsL,CegExmL,SUBcst,SUBsls,SUBexm,TOWcst,TOWsls,TOWexm,STOcst,STOsls,STOexm,SUPcst,SUPsls,SUPexm,MSCcst,MSCsls,MSCexm,STApnl,STAtxs,STAstx,CTYpnl,CTYtxs,CTYstx,MUNpnl,MUNtxs,MUNstx,TotExempt,TotParts,TotLabor,TotTaxDue,TotAmtDue,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,TICKETMEMO,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8) VALUES(@CoNum,@TrzDat,@PstDat,@PstFlg,@AcctPerMo,@WoNum,@StatTxt,@CusNam,@CusID,@CusAcctNum,@CusAddr1,@CusAddr2,@CusCity,@CusState,@CusZip,@CusPhnHom,@CusPhnBus,@VehPlate,@ROA,@DEP,@GAS,@MchCstP,@MchSlsP,@MchExmP,@MchCstL,@MchSlsL,@MchExmL,@CegCstP,@CegSlsP,@CegExmP,@CegCstL,@CegSlsL,@CegExmL,@SUBcst,@SUBsls,@SUBexm,@TOWcst,@TOWsls,@TOWexm,@STOcst,@STOsls,@STOexm,@SUPcst,@SUPsls,@SUPexm,@MSCcst,@MSCsls,@MSCexm,@STApnl,@STAtxs,@STAstx,@CTYpnl,@CTYtxs,@CTYstx,@MUNpnl,@MUNtxs,@MUNstx,@TotExempt,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@TICKETMEMO,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8);";
                // The connection is opened only once the command text and parameters are ready, so
                // building them never holds an open connection.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoPstKeyIndex xeSearchBy)
        {
            // Each case binds only the fields of its own key. A WoPstKeyIndex value with no case
            // here adds no parameter at all.
            switch (xeSearchBy)
            {
                case WoPstKeyIndex.WoPstScanKeyDtlByCo:
                    // CoNum is bound without dbIsNull, unlike in ParamsLoad. Because ParamsLoad
                    // skips names already present, Save keeps this form for CoNum.
                    xoCmd.Parameters.AddWithValue("CoNum", Base_WoPst_Obj.CoNum);
                    // With both fields bound, the WHERE built from this key matches on CoNum and
                    // TrzDat together.
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoPst_Obj.TrzDat));
                    break;
                case WoPstKeyIndex.WoPstScanKeyPstDat:
                    // Only PstDat is bound, so this key matches on that single column, and Delete
                    // or a multi-row UPDATE in Save reaches every row that shares the date.
                    xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_WoPst_Obj.PstDat));
                    break;
                case WoPstKeyIndex.WoPstScanKeyTrzDat:
                    // Only TrzDat is bound here, unlike the first case, which pairs it with CoNum.
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoPst_Obj.TrzDat));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoPstKeyIndex xeSearchBy)
        {
            // The clause is built on a scratch command that holds only the key parameters, so it
            // names just those fields, whatever xoCmd already carries.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // "=" with SpecialSQLComparison.None asks for exact matches on each key field; the
            // false last argument differs from the true that LoadList passes.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // Parameters are copied by name and value rather than moved, because ADO.NET does not
            // let one SqlParameter belong to two collections at once.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            // Callers put this text after "FROM WoPst " and must run the command that now carries
            // the copied parameters.
            return lsWhere;
        }

        /// <summary>
        /// Reads every row the command returns into a DataTable, then turns up to xiMaxRecords of
        /// them into new WoPst objects in result order. xoCmd must already have its connection,
        /// text and parameters.
        /// </summary>
        private WoPst[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Fill runs the command on the connection the caller has already opened. The
                // adapter is disposed straight after, and the table is kept.
                da.Fill(dt);
            }
            // A cap of 0 or less, or one above the row count, keeps every row: cap 0 with 3 rows
            // gives 3, cap 10 with 3 rows gives 3, and cap 1 with 3 rows gives 1. No rows give an
            // empty array, not null.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            WoPst[] laList = new WoPst[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new WoPst();
                // Each row gets its own new WoPst, so no two entries share an object.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies each column of row into obj by name, passing dbValid the target type: int for
        /// CoNum, DateTime for TrzDat, nullable types for PstDat, CusID and the money columns, and
        /// string for the text columns. Every name used here must be a column of row's table, or
        /// the indexer throws.
        /// </summary>
        private void DataLoad(WoPst obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            // TrzDat is read as a plain DateTime and PstDat as DateTime?, which is why only the
            // PstDat property needs NullDate for a missing value.
            obj.TrzDat = dbValid<DateTime>(row["TrzDat"]);
            obj.PstDat = dbValid<DateTime?>(row["PstDat"]);
            obj.PstFlg = dbValid<string>(row["PstFlg"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.StatTxt = dbValid<string>(row["StatTxt"]);
            obj.CusNam = dbValid<string>(row["CusNam"]);
            // CusID is int? here, and the CusID property turns a null into 0.
            obj.CusID = dbValid<int?>(row["CusID"]);
            obj.CusAcctNum = dbValid<string>(row["CusAcctNum"]);
            obj.CusAddr1 = dbValid<string>(row["CusAddr1"]);
            obj.CusAddr2 = dbValid<string>(row["CusAddr2"]);
            obj.CusCity = dbValid<string>(row["CusCity"]);
            obj.CusState = dbValid<string>(row["CusState"]);
            obj.CusZip = dbValid<string>(row["CusZip"]);
            obj.CusPhnHom = dbValid<string>(row["CusPhnHom"]);
            obj.CusPhnBus = dbValid<string>(row["CusPhnBus"]);
            obj.VehPlate = dbValid<string>(row["VehPlate"]);
            // From ROA through CC8, every column is read as decimal? except TICKETMEMO; the string
            // properties below turn a null into "0".
            obj.ROA = dbValid<decimal?>(row["ROA"]);
            obj.DEP = dbValid<decimal?>(row["DEP"]);
            obj.GAS = dbValid<decimal?>(row["GAS"]);
            obj.MchCstP = dbValid<decimal?>(row["MchCstP"]);
            obj.MchSlsP = dbValid<decimal?>(row["MchSlsP"]);
            obj.MchExmP = dbValid<decimal?>(row["MchExmP"]);
            obj.MchCstL = dbValid<decimal?>(row["MchCstL"]);
            obj.MchSlsL = dbValid<decimal?>(row["MchSlsL"]);
            obj.MchExmL = dbValid<decimal?>(row["MchExmL"]);
            obj.CegCstP = dbValid<decimal?>(row["CegCstP"]);
            obj.CegSlsP = dbValid<decimal?>(row["CegSlsP"]);
            obj.CegExmP = dbValid<decimal?>(row["CegExmP"]);
            obj.CegCstL = dbValid<decimal?>(row["CegCstL"]);
            obj.CegSlsL = dbValid<decimal?>(row["CegSlsL"]);
            obj.CegExmL = dbValid<decimal?>(row["CegExmL"]);
            obj.SUBcst = dbValid<decimal?>(row["SUBcst"]);
            obj.SUBsls = dbValid<decimal?>(row["SUBsls"]);
            obj.SUBexm = dbValid<decimal?>(row["SUBexm"]);
            obj.TOWcst = dbValid<decimal?>(row["TOWcst"]);
            obj.TOWsls = dbValid<decimal?>(row["TOWsls"]);
            obj.TOWexm = dbValid<decimal?>(row["TOWexm"]);
            obj.STOcst = dbValid<decimal?>(row["STOcst"]);
            obj.STOsls = dbValid<decimal?>(row["STOsls"]);
            obj.STOexm = dbValid<decimal?>(row["STOexm"]);
            obj.SUPcst = dbValid<decimal?>(row["SUPcst"]);
            obj.SUPsls = dbValid<decimal?>(row["SUPsls"]);
            obj.SUPexm = dbValid<decimal?>(row["SUPexm"]);
            obj.MSCcst = dbValid<decimal?>(row["MSCcst"]);
            obj.MSCsls = dbValid<decimal?>(row["MSCsls"]);
            obj.MSCexm = dbValid<decimal?>(row["MSCexm"]);
            obj.STApnl = dbValid<decimal?>(row["STApnl"]);
            obj.STAtxs = dbValid<decimal?>(row["STAtxs"]);
            obj.STAstx = dbValid<decimal?>(row["STAstx"]);
            obj.CTYpnl = dbValid<decimal?>(row["CTYpnl"]);
            obj.CTYtxs = dbValid<decimal?>(row["CTYtxs"]);
            obj.CTYstx = dbValid<decimal?>(row["CTYstx"]);
            obj.MUNpnl = dbValid<decimal?>(row["MUNpnl"]);
            obj.MUNtxs = dbValid<decimal?>(row["MUNtxs"]);
            obj.MUNstx = dbValid<decimal?>(row["MUNstx"]);
            obj.TotExempt = dbValid<decimal?>(row["TotExempt"]);
            obj.TotParts = dbValid<decimal?>(row["TotParts"]);
            obj.TotLabor = dbValid<decimal?>(row["TotLabor"]);
            obj.TotTaxDue = dbValid<decimal?>(row["TotTaxDue"]);
            obj.TotAmtDue = dbValid<decimal?>(row["TotAmtDue"]);
            obj.SURCHGsls = dbValid<decimal?>(row["SURCHGsls"]);
            obj.SURCHGexm = dbValid<decimal?>(row["SURCHGexm"]);
            obj.DISCOUNTsls = dbValid<decimal?>(row["DISCOUNTsls"]);
            obj.DISCOUNTexm = dbValid<decimal?>(row["DISCOUNTexm"]);
            // TICKETMEMO is the only text column among the amounts and is read as string.
            obj.TICKETMEMO = dbValid<string>(row["TICKETMEMO"]);
            obj.CC1 = dbValid<decimal?>(row["CC1"]);
            obj.CC2 = dbValid<decimal?>(row["CC2"]);
            obj.CC3 = dbValid<decimal?>(row["CC3"]);
            obj.CC4 = dbValid<decimal?>(row["CC4"]);
            obj.CC5 = dbValid<decimal?>(row["CC5"]);
            obj.CC6 = dbValid<decimal?>(row["CC6"]);
            obj.CC7 = dbValid<decimal?>(row["CC7"]);
            // The last column read; the names here must match the column names in the SELECT
            // result, or the indexer throws.
            obj.CC8 = dbValid<decimal?>(row["CC8"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each column is added only if no parameter of that name is on the command yet, which
            // lets Save keep the key parameters that KeyWhere added. Names carry no @ prefix,
            // matching KeyParamsLoad, so Contains finds them. Every value passes through dbIsNull
            // before it is bound.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_WoPst_Obj.CoNum));
            // In Save, TrzDat and, under some keys, CoNum are already present, so these two lines
            // are skipped there; SaveForConversion binds both here.
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoPst_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("PstDat")) xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_WoPst_Obj.PstDat));
            if (!xoCmd.Parameters.Contains("PstFlg")) xoCmd.Parameters.AddWithValue("PstFlg", dbIsNull(Base_WoPst_Obj.PstFlg));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_WoPst_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_WoPst_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("StatTxt")) xoCmd.Parameters.AddWithValue("StatTxt", dbIsNull(Base_WoPst_Obj.StatTxt));
            if (!xoCmd.Parameters.Contains("CusNam")) xoCmd.Parameters.AddWithValue("CusNam", dbIsNull(Base_WoPst_Obj.CusNam));
            // CusID is int? on WoPst and goes through dbIsNull like the other nullable columns.
            if (!xoCmd.Parameters.Contains("CusID")) xoCmd.Parameters.AddWithValue("CusID", dbIsNull(Base_WoPst_Obj.CusID));
            if (!xoCmd.Parameters.Contains("CusAcctNum")) xoCmd.Parameters.AddWithValue("CusAcctNum", dbIsNull(Base_WoPst_Obj.CusAcctNum));
            if (!xoCmd.Parameters.Contains("CusAddr1")) xoCmd.Parameters.AddWithValue("CusAddr1", dbIsNull(Base_WoPst_Obj.CusAddr1));
            if (!xoCmd.Parameters.Contains("CusAddr2")) xoCmd.Parameters.AddWithValue("CusAddr2", dbIsNull(Base_WoPst_Obj.CusAddr2));
            if (!xoCmd.Parameters.Contains("CusCity")) xoCmd.Parameters.AddWithValue("CusCity", dbIsNull(Base_WoPst_Obj.CusCity));
            if (!xoCmd.Parameters.Contains("CusState")) xoCmd.Parameters.AddWithValue("CusState", dbIsNull(Base_WoPst_Obj.CusState));
            if (!xoCmd.Parameters.Contains("CusZip")) xoCmd.Parameters.AddWithValue("CusZip", dbIsNull(Base_WoPst_Obj.CusZip));
            if (!xoCmd.Parameters.Contains("CusPhnHom")) xoCmd.Parameters.AddWithValue("CusPhnHom", dbIsNull(Base_WoPst_Obj.CusPhnHom));
            if (!xoCmd.Parameters.Contains("CusPhnBus")) xoCmd.Parameters.AddWithValue("CusPhnBus", dbIsNull(Base_WoPst_Obj.CusPhnBus));
            if (!xoCmd.Parameters.Contains("VehPlate")) xoCmd.Parameters.AddWithValue("VehPlate", dbIsNull(Base_WoPst_Obj.VehPlate));
            if (!xoCmd.Parameters.Contains("ROA")) xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_WoPst_Obj.ROA));
            if (!xoCmd.Parameters.Contains("DEP")) xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_WoPst_Obj.DEP));
            if (!xoCmd.Parameters.Contains("GAS")) xoCmd.Parameters.AddWithValue("GAS", dbIsNull(Base_WoPst_Obj.GAS));
            if (!xoCmd.Parameters.Contains("MchCstP")) xoCmd.Parameters.AddWithValue("MchCstP", dbIsNull(Base_WoPst_Obj.MchCstP));
            if (!xoCmd.Parameters.Contains("MchSlsP")) xoCmd.Parameters.AddWithValue("MchSlsP", dbIsNull(Base_WoPst_Obj.MchSlsP));
            if (!xoCmd.Parameters.Contains("MchExmP")) xoCmd.Parameters.AddWithValue("MchExmP", dbIsNull(Base_WoPst_Obj.MchExmP));
            if (!xoCmd.Parameters.Contains("MchCstL")) xoCmd.Parameters.AddWithValue("MchCstL", dbIsNull(Base_WoPst_Obj.MchCstL));
            if (!xoCmd.Parameters.Contains("MchSlsL")) xoCmd.Parameters.AddWithValue("MchSlsL", dbIsNull(Base_WoPst_Obj.MchSlsL));
            if (!xoCmd.Parameters.Contains("MchExmL")) xoCmd.Parameters.AddWithValue("MchExmL", dbIsNull(Base_WoPst_Obj.MchExmL));
            if (!xoCmd.Parameters.Contains("CegCstP")) xoCmd.Parameters.AddWithValue("CegCstP", dbIsNull(Base_WoPst_Obj.CegCstP));
            if (!xoCmd.Parameters.Contains("CegSlsP")) xoCmd.Parameters.AddWithValue("CegSlsP", dbIsNull(Base_WoPst_Obj.CegSlsP));
            if (!xoCmd.Parameters.Contains("CegExmP")) xoCmd.Parameters.AddWithValue("CegExmP", dbIsNull(Base_WoPst_Obj.CegExmP));
            if (!xoCmd.Parameters.Contains("CegCstL")) xoCmd.Parameters.AddWithValue("CegCstL", dbIsNull(Base_WoPst_Obj.CegCstL));
            if (!xoCmd.Parameters.Contains("CegSlsL")) xoCmd.Parameters.AddWithValue("CegSlsL", dbIsNull(Base_WoPst_Obj.CegSlsL));
            if (!xoCmd.Parameters.Contains("CegExmL")) xoCmd.Parameters.AddWithValue("CegExmL", dbIsNull(Base_WoPst_Obj.CegExmL));
            if (!xoCmd.Parameters.Contains("SUBcst")) xoCmd.Parameters.AddWithValue("SUBcst", dbIsNull(Base_WoPst_Obj.SUBcst));
            if (!xoCmd.Parameters.Contains("SUBsls")) xoCmd.Parameters.AddWithValue("SUBsls", dbIsNull(Base_WoPst_Obj.SUBsls));
            if (!xoCmd.Parameters.Contains("SUBexm")) xoCmd.Parameters.AddWithValue("SUBexm", dbIsNull(Base_WoPst_Obj.SUBexm));
            if (!xoCmd.Parameters.Contains("TOWcst")) xoCmd.Parameters.AddWithValue("TOWcst", dbIsNull(Base_WoPst_Obj.TOWcst));
            if (!xoCmd.Parameters.Contains("TOWsls")) xoCmd.Parameters.AddWithValue("TOWsls", dbIsNull(Base_WoPst_Obj.TOWsls));
            if (!xoCmd.Parameters.Contains("TOWexm")) xoCmd.Parameters.AddWithValue("TOWexm", dbIsNull(Base_WoPst_Obj.TOWexm));
            if (!xoCmd.Parameters.Contains("STOcst")) xoCmd.Parameters.AddWithValue("STOcst", dbIsNull(Base_WoPst_Obj.STOcst));
            if (!xoCmd.Parameters.Contains("STOsls")) xoCmd.Parameters.AddWithValue("STOsls", dbIsNull(Base_WoPst_Obj.STOsls));
            if (!xoCmd.Parameters.Contains("STOexm")) xoCmd.Parameters.AddWithValue("STOexm", dbIsNull(Base_WoPst_Obj.STOexm));
            if (!xoCmd.Parameters.Contains("SUPcst")) xoCmd.Parameters.AddWithValue("SUPcst", dbIsNull(Base_WoPst_Obj.SUPcst));
            if (!xoCmd.Parameters.Contains("SUPsls")) xoCmd.Parameters.AddWithValue("SUPsls", dbIsNull(Base_WoPst_Obj.SUPsls));
            if (!xoCmd.Parameters.Contains("SUPexm")) xoCmd.Parameters.AddWithValue("SUPexm", dbIsNull(Base_WoPst_Obj.SUPexm));
            if (!xoCmd.Parameters.Contains("MSCcst")) xoCmd.Parameters.AddWithValue("MSCcst", dbIsNull(Base_WoPst_Obj.MSCcst));
            if (!xoCmd.Parameters.Contains("MSCsls")) xoCmd.Parameters.AddWithValue("MSCsls", dbIsNull(Base_WoPst_Obj.MSCsls));
            if (!xoCmd.Parameters.Contains("MSCexm")) xoCmd.Parameters.AddWithValue("MSCexm", dbIsNull(Base_WoPst_Obj.MSCexm));
            if (!xoCmd.Parameters.Contains("STApnl")) xoCmd.Parameters.AddWithValue("STApnl", dbIsNull(Base_WoPst_Obj.STApnl));
            if (!xoCmd.Parameters.Contains("STAtxs")) xoCmd.Parameters.AddWithValue("STAtxs", dbIsNull(Base_WoPst_Obj.STAtxs));
            if (!xoCmd.Parameters.Contains("STAstx")) xoCmd.Parameters.AddWithValue("STAstx", dbIsNull(Base_WoPst_Obj.STAstx));
            if (!xoCmd.Parameters.Contains("CTYpnl")) xoCmd.Parameters.AddWithValue("CTYpnl", dbIsNull(Base_WoPst_Obj.CTYpnl));
            if (!xoCmd.Parameters.Contains("CTYtxs")) xoCmd.Parameters.AddWithValue("CTYtxs", dbIsNull(Base_WoPst_Obj.CTYtxs));
            if (!xoCmd.Parameters.Contains("CTYstx")) xoCmd.Parameters.AddWithValue("CTYstx", dbIsNull(Base_WoPst_Obj.CTYstx));
            if (!xoCmd.Parameters.Contains("MUNpnl")) xoCmd.Parameters.AddWithValue("MUNpnl", dbIsNull(Base_WoPst_Obj.MUNpnl));
            if (!xoCmd.Parameters.Contains("MUNtxs")) xoCmd.Parameters.AddWithValue("MUNtxs", dbIsNull(Base_WoPst_Obj.MUNtxs));
            if (!xoCmd.Parameters.Contains("MUNstx")) xoCmd.Parameters.AddWithValue("MUNstx", dbIsNull(Base_WoPst_Obj.MUNstx));
            if (!xoCmd.Parameters.Contains("TotExempt")) xoCmd.Parameters.AddWithValue("TotExempt", dbIsNull(Base_WoPst_Obj.TotExempt));
            if (!xoCmd.Parameters.Contains("TotParts")) xoCmd.Parameters.AddWithValue("TotParts", dbIsNull(Base_WoPst_Obj.TotParts));
            if (!xoCmd.Parameters.Contains("TotLabor")) xoCmd.Parameters.AddWithValue("TotLabor", dbIsNull(Base_WoPst_Obj.TotLabor));
            if (!xoCmd.Parameters.Contains("TotTaxDue")) xoCmd.Parameters.AddWithValue("TotTaxDue", dbIsNull(Base_WoPst_Obj.TotTaxDue));
            if (!xoCmd.Parameters.Contains("TotAmtDue")) xoCmd.Parameters.AddWithValue("TotAmtDue", dbIsNull(Base_WoPst_Obj.TotAmtDue));
            if (!xoCmd.Parameters.Contains("SURCHGsls")) xoCmd.Parameters.AddWithValue("SURCHGsls", dbIsNull(Base_WoPst_Obj.SURCHGsls));
            if (!xoCmd.Parameters.Contains("SURCHGexm")) xoCmd.Parameters.AddWithValue("SURCHGexm", dbIsNull(Base_WoPst_Obj.SURCHGexm));
            if (!xoCmd.Parameters.Contains("DISCOUNTsls")) xoCmd.Parameters.AddWithValue("DISCOUNTsls", dbIsNull(Base_WoPst_Obj.DISCOUNTsls));
            if (!xoCmd.Parameters.Contains("DISCOUNTexm")) xoCmd.Parameters.AddWithValue("DISCOUNTexm", dbIsNull(Base_WoPst_Obj.DISCOUNTexm));
            if (!xoCmd.Parameters.Contains("TICKETMEMO")) xoCmd.Parameters.AddWithValue("TICKETMEMO", dbIsNull(Base_WoPst_Obj.TICKETMEMO));
            if (!xoCmd.Parameters.Contains("CC1")) xoCmd.Parameters.AddWithValue("CC1", dbIsNull(Base_WoPst_Obj.CC1));
            if (!xoCmd.Parameters.Contains("CC2")) xoCmd.Parameters.AddWithValue("CC2", dbIsNull(Base_WoPst_Obj.CC2));
            if (!xoCmd.Parameters.Contains("CC3")) xoCmd.Parameters.AddWithValue("CC3", dbIsNull(Base_WoPst_Obj.CC3));
            if (!xoCmd.Parameters.Contains("CC4")) xoCmd.Parameters.AddWithValue("CC4", dbIsNull(Base_WoPst_Obj.CC4));
            if (!xoCmd.Parameters.Contains("CC5")) xoCmd.Parameters.AddWithValue("CC5", dbIsNull(Base_WoPst_Obj.CC5));
            if (!xoCmd.Parameters.Contains("CC6")) xoCmd.Parameters.AddWithValue("CC6", dbIsNull(Base_WoPst_Obj.CC6));
            if (!xoCmd.Parameters.Contains("CC7")) xoCmd.Parameters.AddWithValue("CC7", dbIsNull(Base_WoPst_Obj.CC7));
            // The list must stay in step with the names in the SQL texts, because SQL Server
            // rejects a statement that uses an @ name with no parameter bound for it.
            if (!xoCmd.Parameters.Contains("CC8")) xoCmd.Parameters.AddWithValue("CC8", dbIsNull(Base_WoPst_Obj.CC8));
        }

        #region Properties
        /// <summary>
        /// Each property reads and writes straight through to the held object, so a value set here
        /// is what ParamsLoad or KeyParamsLoad binds at the next call.
        /// </summary>
        public Int32 CoNum { get { return Base_WoPst_Obj.CoNum; } set { Base_WoPst_Obj.CoNum = value; } }
        /// <summary>
        /// TrzDat is a non-nullable DateTime on WoPst, so it passes through unchanged.
        /// </summary>
        public DateTime TrzDat { get { return Base_WoPst_Obj.TrzDat; } set { Base_WoPst_Obj.TrzDat = value; } }
        /// <summary>
        /// A null PstDat reads as NullDate, but the setter always stores a value. Assigning
        /// NullDate back therefore writes 12/31/1899 as a real date, and PstDat cannot be set to
        /// null through this property.
        /// </summary>
        public DateTime PstDat { get { return Base_WoPst_Obj.PstDat.HasValue ? Base_WoPst_Obj.PstDat.Value : NullDate; } set { Base_WoPst_Obj.PstDat = value; } }
        public string PstFlg { get { return Base_WoPst_Obj.PstFlg; } set { Base_WoPst_Obj.PstFlg = value; } }
        public string AcctPerMo { get { return Base_WoPst_Obj.AcctPerMo; } set { Base_WoPst_Obj.AcctPerMo = value; } }
        public string WoNum { get { return Base_WoPst_Obj.WoNum; } set { Base_WoPst_Obj.WoNum = value; } }
        public string StatTxt { get { return Base_WoPst_Obj.StatTxt; } set { Base_WoPst_Obj.StatTxt = value; } }
        public string CusNam { get { return Base_WoPst_Obj.CusNam; } set { Base_WoPst_Obj.CusNam = value; } }
        /// <summary>
        /// A null CusID reads as 0, and assigning 0 stores 0, not null.
        /// </summary>
        public Int32 CusID { get { return Base_WoPst_Obj.CusID.GetValueOrDefault(); } set { Base_WoPst_Obj.CusID = value; } }
        public string CusAcctNum { get { return Base_WoPst_Obj.CusAcctNum; } set { Base_WoPst_Obj.CusAcctNum = value; } }
        public string CusAddr1 { get { return Base_WoPst_Obj.CusAddr1; } set { Base_WoPst_Obj.CusAddr1 = value; } }
        public string CusAddr2 { get { return Base_WoPst_Obj.CusAddr2; } set { Base_WoPst_Obj.CusAddr2 = value; } }
        public string CusCity { get { return Base_WoPst_Obj.CusCity; } set { Base_WoPst_Obj.CusCity = value; } }
        public string CusState { get { return Base_WoPst_Obj.CusState; } set { Base_WoPst_Obj.CusState = value; } }
        public string CusZip { get { return Base_WoPst_Obj.CusZip; } set { Base_WoPst_Obj.CusZip = value; } }
        public string CusPhnHom { get { return Base_WoPst_Obj.CusPhnHom; } set { Base_WoPst_Obj.CusPhnHom = value; } }
        public string CusPhnBus { get { return Base_WoPst_Obj.CusPhnBus; } set { Base_WoPst_Obj.CusPhnBus = value; } }
        public string VehPlate { get { return Base_WoPst_Obj.VehPlate; } set { Base_WoPst_Obj.VehPlate = value; } }
        /// <summary>
        /// Money columns travel as strings: a null reads as "0", and an empty or null string writes
        /// 0, not null. decimal.Parse uses the current culture and throws FormatException on text
        /// it cannot read; "12.50" stores 12.50 and reads back as "12.50", because decimal keeps
        /// its scale.
        /// </summary>
        public string ROA { get { return Base_WoPst_Obj.ROA.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.ROA = 0; else Base_WoPst_Obj.ROA = decimal.Parse(value); } }
        public string DEP { get { return Base_WoPst_Obj.DEP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.DEP = 0; else Base_WoPst_Obj.DEP = decimal.Parse(value); } }
        public string GAS { get { return Base_WoPst_Obj.GAS.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.GAS = 0; else Base_WoPst_Obj.GAS = decimal.Parse(value); } }
        public string MchCstP { get { return Base_WoPst_Obj.MchCstP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchCstP = 0; else Base_WoPst_Obj.MchCstP = decimal.Parse(value); } }
        public string MchSlsP { get { return Base_WoPst_Obj.MchSlsP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchSlsP = 0; else Base_WoPst_Obj.MchSlsP = decimal.Parse(value); } }
        public string MchExmP { get { return Base_WoPst_Obj.MchExmP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchExmP = 0; else Base_WoPst_Obj.MchExmP = decimal.Parse(value); } }
        public string MchCstL { get { return Base_WoPst_Obj.MchCstL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchCstL = 0; else Base_WoPst_Obj.MchCstL = decimal.Parse(value); } }
        public string MchSlsL { get { return Base_WoPst_Obj.MchSlsL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchSlsL = 0; else Base_WoPst_Obj.MchSlsL = decimal.Parse(value); } }
        public string MchExmL { get { return Base_WoPst_Obj.MchExmL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MchExmL = 0; else Base_WoPst_Obj.MchExmL = decimal.Parse(value); } }
        public string CegCstP { get { return Base_WoPst_Obj.CegCstP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegCstP = 0; else Base_WoPst_Obj.CegCstP = decimal.Parse(value); } }
        public string CegSlsP { get { return Base_WoPst_Obj.CegSlsP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegSlsP = 0; else Base_WoPst_Obj.CegSlsP = decimal.Parse(value); } }
        public string CegExmP { get { return Base_WoPst_Obj.CegExmP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegExmP = 0; else Base_WoPst_Obj.CegExmP = decimal.Parse(value); } }
        public string CegCstL { get { return Base_WoPst_Obj.CegCstL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegCstL = 0; else Base_WoPst_Obj.CegCstL = decimal.Parse(value); } }
        public string CegSlsL { get { return Base_WoPst_Obj.CegSlsL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegSlsL = 0; else Base_WoPst_Obj.CegSlsL = decimal.Parse(value); } }
        public string CegExmL { get { return Base_WoPst_Obj.CegExmL.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CegExmL = 0; else Base_WoPst_Obj.CegExmL = decimal.Parse(value); } }
        /// <summary>
        /// Each of these follows the same conversion as ROA, so after a round trip a stored 0
        /// cannot be told apart from a column that was null.
        /// </summary>
        public string SUBcst { get { return Base_WoPst_Obj.SUBcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUBcst = 0; else Base_WoPst_Obj.SUBcst = decimal.Parse(value); } }
        public string SUBsls { get { return Base_WoPst_Obj.SUBsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUBsls = 0; else Base_WoPst_Obj.SUBsls = decimal.Parse(value); } }
        public string SUBexm { get { return Base_WoPst_Obj.SUBexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUBexm = 0; else Base_WoPst_Obj.SUBexm = decimal.Parse(value); } }
        public string TOWcst { get { return Base_WoPst_Obj.TOWcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TOWcst = 0; else Base_WoPst_Obj.TOWcst = decimal.Parse(value); } }
        public string TOWsls { get { return Base_WoPst_Obj.TOWsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TOWsls = 0; else Base_WoPst_Obj.TOWsls = decimal.Parse(value); } }
        public string TOWexm { get { return Base_WoPst_Obj.TOWexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TOWexm = 0; else Base_WoPst_Obj.TOWexm = decimal.Parse(value); } }
        public string STOcst { get { return Base_WoPst_Obj.STOcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STOcst = 0; else Base_WoPst_Obj.STOcst = decimal.Parse(value); } }
        public string STOsls { get { return Base_WoPst_Obj.STOsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STOsls = 0; else Base_WoPst_Obj.STOsls = decimal.Parse(value); } }
        public string STOexm { get { return Base_WoPst_Obj.STOexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STOexm = 0; else Base_WoPst_Obj.STOexm = decimal.Parse(value); } }
        public string SUPcst { get { return Base_WoPst_Obj.SUPcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUPcst = 0; else Base_WoPst_Obj.SUPcst = decimal.Parse(value); } }
        public string SUPsls { get { return Base_WoPst_Obj.SUPsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUPsls = 0; else Base_WoPst_Obj.SUPsls = decimal.Parse(value); } }
        public string SUPexm { get { return Base_WoPst_Obj.SUPexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SUPexm = 0; else Base_WoPst_Obj.SUPexm = decimal.Parse(value); } }
        public string MSCcst { get { return Base_WoPst_Obj.MSCcst.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MSCcst = 0; else Base_WoPst_Obj.MSCcst = decimal.Parse(value); } }
        public string MSCsls { get { return Base_WoPst_Obj.MSCsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MSCsls = 0; else Base_WoPst_Obj.MSCsls = decimal.Parse(value); } }
        public string MSCexm { get { return Base_WoPst_Obj.MSCexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MSCexm = 0; else Base_WoPst_Obj.MSCexm = decimal.Parse(value); } }
        /// <summary>
        /// A failed parse leaves the held value unchanged, because the assignment happens only
        /// after decimal.Parse returns.
        /// </summary>
        public string STApnl { get { return Base_WoPst_Obj.STApnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STApnl = 0; else Base_WoPst_Obj.STApnl = decimal.Parse(value); } }
        public string STAtxs { get { return Base_WoPst_Obj.STAtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STAtxs = 0; else Base_WoPst_Obj.STAtxs = decimal.Parse(value); } }
        public string STAstx { get { return Base_WoPst_Obj.STAstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.STAstx = 0; else Base_WoPst_Obj.STAstx = decimal.Parse(value); } }
        public string CTYpnl { get { return Base_WoPst_Obj.CTYpnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CTYpnl = 0; else Base_WoPst_Obj.CTYpnl = decimal.Parse(value); } }
        public string CTYtxs { get { return Base_WoPst_Obj.CTYtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CTYtxs = 0; else Base_WoPst_Obj.CTYtxs = decimal.Parse(value); } }
        public string CTYstx { get { return Base_WoPst_Obj.CTYstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CTYstx = 0; else Base_WoPst_Obj.CTYstx = decimal.Parse(value); } }
        public string MUNpnl { get { return Base_WoPst_Obj.MUNpnl.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MUNpnl = 0; else Base_WoPst_Obj.MUNpnl = decimal.Parse(value); } }
        public string MUNtxs { get { return Base_WoPst_Obj.MUNtxs.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MUNtxs = 0; else Base_WoPst_Obj.MUNtxs = decimal.Parse(value); } }
        public string MUNstx { get { return Base_WoPst_Obj.MUNstx.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.MUNstx = 0; else Base_WoPst_Obj.MUNstx = decimal.Parse(value); } }
        /// <summary>
        /// The totals are stored as given and not worked out from the other amounts anywhere in
        /// this class.
        /// </summary>
        public string TotExempt { get { return Base_WoPst_Obj.TotExempt.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TotExempt = 0; else Base_WoPst_Obj.TotExempt = decimal.Parse(value); } }
        public string TotParts { get { return Base_WoPst_Obj.TotParts.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TotParts = 0; else Base_WoPst_Obj.TotParts = decimal.Parse(value); } }
        public string TotLabor { get { return Base_WoPst_Obj.TotLabor.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TotLabor = 0; else Base_WoPst_Obj.TotLabor = decimal.Parse(value); } }
        public string TotTaxDue { get { return Base_WoPst_Obj.TotTaxDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TotTaxDue = 0; else Base_WoPst_Obj.TotTaxDue = decimal.Parse(value); } }
        public string TotAmtDue { get { return Base_WoPst_Obj.TotAmtDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.TotAmtDue = 0; else Base_WoPst_Obj.TotAmtDue = decimal.Parse(value); } }
        public string SURCHGsls { get { return Base_WoPst_Obj.SURCHGsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SURCHGsls = 0; else Base_WoPst_Obj.SURCHGsls = decimal.Parse(value); } }
        public string SURCHGexm { get { return Base_WoPst_Obj.SURCHGexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.SURCHGexm = 0; else Base_WoPst_Obj.SURCHGexm = decimal.Parse(value); } }
        public string DISCOUNTsls { get { return Base_WoPst_Obj.DISCOUNTsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.DISCOUNTsls = 0; else Base_WoPst_Obj.DISCOUNTsls = decimal.Parse(value); } }
        public string DISCOUNTexm { get { return Base_WoPst_Obj.DISCOUNTexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.DISCOUNTexm = 0; else Base_WoPst_Obj.DISCOUNTexm = decimal.Parse(value); } }
        /// <summary>
        /// TICKETMEMO is a plain string pass-through, unlike the decimal columns around it, so a
        /// null stays null.
        /// </summary>
        public string TICKETMEMO { get { return Base_WoPst_Obj.TICKETMEMO; } set { Base_WoPst_Obj.TICKETMEMO = value; } }
        /// <summary>
        /// CC1 through CC8 follow the ROA conversion: "" or null writes 0, and a null reads as "0".
        /// </summary>
        public string CC1 { get { return Base_WoPst_Obj.CC1.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC1 = 0; else Base_WoPst_Obj.CC1 = decimal.Parse(value); } }
        public string CC2 { get { return Base_WoPst_Obj.CC2.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC2 = 0; else Base_WoPst_Obj.CC2 = decimal.Parse(value); } }
        public string CC3 { get { return Base_WoPst_Obj.CC3.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC3 = 0; else Base_WoPst_Obj.CC3 = decimal.Parse(value); } }
        public string CC4 { get { return Base_WoPst_Obj.CC4.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC4 = 0; else Base_WoPst_Obj.CC4 = decimal.Parse(value); } }
        public string CC5 { get { return Base_WoPst_Obj.CC5.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC5 = 0; else Base_WoPst_Obj.CC5 = decimal.Parse(value); } }
        public string CC6 { get { return Base_WoPst_Obj.CC6.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC6 = 0; else Base_WoPst_Obj.CC6 = decimal.Parse(value); } }
        public string CC7 { get { return Base_WoPst_Obj.CC7.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC7 = 0; else Base_WoPst_Obj.CC7 = decimal.Parse(value); } }
        /// <summary>
        /// The last property. A column added to WoPst needs a property here, as well as entries in
        /// DataLoad, ParamsLoad and the SQL texts.
        /// </summary>
        public string CC8 { get { return Base_WoPst_Obj.CC8.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoPst_Obj.CC8 = 0; else Base_WoPst_Obj.CC8 = decimal.Parse(value); } }
        #endregion
    }
}
