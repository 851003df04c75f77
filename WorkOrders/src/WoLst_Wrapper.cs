/*
 * Reads and writes rows of the WoLst table through one WoLst object that the wrapper holds, and
 * exposes that object's fields as COM-visible properties. Each database method opens its own
 * SqlConnection from msNewConn and disposes it before returning. Load, Save and Delete take their
 * key values from the held object, so a caller sets the key properties first and then calls the
 * method. Rows come back through ListLoad and DataLoad, which turn each DataRow into a new WoLst.
 * Save and SaveForConversion send every field through ParamsLoad, so the held object is the only
 * source of what is written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Work-order list per day (table WoLst) for late-bound callers: Load, LoadList, Save and Delete by a WoLstKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("5A90FB04-C1F6-43FC-96E3-3F4C97D42490")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoLst_Wrapper")]
    public class WoLst_Wrapper : clsBaseDB, _WoLst_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// Starts out null, because no constructor sets it. Call SetBaseObj, Clear or a successful
        /// Load before anything else, since every property and KeyParamsLoad read through this
        /// field.
        /// </summary>
        private WoLst Base_WoLst_Obj;

        /// <summary>
        /// Stores the caller's reference rather than a copy. Later property sets on the wrapper
        /// therefore change the caller's object too.
        /// </summary>
        public void SetBaseObj(WoLst xoObj)
        {
            Base_WoLst_Obj = xoObj;
        }

        /// <summary>
        /// Returns the same instance the wrapper edits. Changes made through the wrapper's
        /// properties show in it, and changes made to it show in the wrapper.
        /// </summary>
        public WoLst GetBaseObj()
        {
            return Base_WoLst_Obj;
        }

        /// <summary>
        /// Replaces the held object with a new WoLst, which also drops any key values set for a
        /// search. A reference handed out earlier by GetBaseObj keeps its old values.
        /// </summary>
        public void Clear()
        {
            Base_WoLst_Obj = new WoLst();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoLstKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // The using blocks dispose the command and connection even when the query throws. No
            // connection outlives the call.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the clause, so the
                // parameters exist before the query runs. Example: WoLstFindKeyWoByCo gives
                // parameters CoNum and WoNum, taken from the held object.
                cmd.CommandText = "SELECT TOP 1 * FROM WoLst " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // A cap of 1 makes ListLoad build at most one WoLst. When nothing matches it
                // returns an empty array, which the length test below catches.
                WoLst[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_WoLst_Obj = laFound[0];
                    return true;
                }
            }
            // When xbClearOutIfNotFound is false, the held object keeps the key values that were
            // searched for. A caller can then fill the other fields and Save a new row.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoLstKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            // Opens a separate connection; nothing here touches the held object, which only
            // supplies the key values.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Key parameters go straight onto cmd. BuildWhereClause then receives them
                // together with the caller's comparison and special handling, rather than the
                // exact match that KeyWhere uses.
                KeyParamsLoad(cmd, xeSearchBy);
                // Example: xiMaxRecords 25 gives "SELECT TOP 25 * FROM WoLst ...", and 0 or a
                // negative number gives "SELECT * FROM WoLst ...", which returns every match.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoLst "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The WoLst array is returned as object for late-bound callers. ListLoad applies
                // the same cap again, which changes nothing here because TOP has already limited
                // the rows.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's text runs as given, with no parameters added. DataLoad reads each WoLst
            // column by name, so the SELECT must return every column listed there, or the DataRow
            // indexer throws.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // Here the cap is applied only in ListLoad, after the whole result has been read
                // into a DataTable. Example: 500 rows returned with xiMaxRecords 10 still fetches
                // all 500 and keeps the first 10.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does.
        /// </summary>
        public void Save(WoLstKeyIndex xeSearchBy)
        {
            // Runs two statements on one connection and one command. The key parameters added by
            // KeyWhere serve both the COUNT query and the UPDATE.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The WHERE clause is built once and reused by the UPDATE. That UPDATE therefore
                // targets exactly the rows the COUNT query counted.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                // Only the key parameters exist at this point. This query is sent before
                // ParamsLoad adds the other columns.
                cmd.CommandText = "SELECT COUNT(*) FROM WoLst " + lsWhere;
                conn.Open();
                // The cast to int matches what COUNT(*) returns. Example: two matching rows give
                // 2, so the UPDATE path is taken and both rows get the same values.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // Must come after KeyWhere. ParamsLoad skips names already present, so the key
                // columns keep the values KeyWhere copied and no parameter name is added twice.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server truncates a string longer than its column
                    // instead of failing the statement. The key columns also appear in the SET
                    // list, with the same values the WHERE clause uses.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoLst SET CoNum=@CoNum,TrzDat=@TrzDat,AcctPerMo=@AcctPerMo,WoNum=@WoNum,CusNam=@CusNam,CusID=@CusID,CusAcctNum=@CusAcctNum,VehPlate=@VehPlate,ActSls=@ActSls,Charged=@Charged,PaidCC=@PaidCC,PaidCK=@PaidCK,PaidCash=@PaidCash,PaidOut=@PaidOut,ROA=@ROA,DEP=@DEP,GAS=@GAS,TotExempt=@TotExempt,TotParts=@TotParts,TotLabor=@TotLabor,TotTaxDue=@TotTaxDue,TotAmtDue=@TotAmtDue,CC1=@CC1,CC2=@CC2,CC3=@CC3,CC4=@CC4,CC5=@CC5,CC6=@CC6,CC7=@CC7,CC8=@CC8,TaxDueCty=@TaxDueCty,TaxDueMun=@TaxDueMun,TaxDuePST=@TaxDuePST,TotalReduced=@TotalReduced,SURCHGsls=@SURCHGsls,SURCHGexm=@SURCHGexm,DISCOUNTsls=@DISCOUNTsls,DISCOUNTexm=@DISCOUNTexm,PstDat=@PstDat " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Inserts the held object with the same parameter set as the UPDATE. Every
                    // listed column is written, including those whose value went through dbIsNull.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoLst(CoNum,TrzDat,AcctPerMo,WoNum,CusNam,CusID,CusAcctNum,VehPlate,ActSls,Charged,PaidCC,PaidCK,PaidCash,PaidOut,ROA,DEP,GAS,TotExempt,TotParts,TotLabor,TotTaxDue,TotAmtDue,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8,TaxDueCty,TaxDueMun,TaxDuePST,TotalReduced,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,PstDat) VALUES(@CoNum,@TrzDat,@AcctPerMo,@WoNum,@CusNam,@CusID,@CusAcctNum,@VehPlate,@ActSls,@Charged,@PaidCC,@PaidCK,@PaidCash,@PaidOut,@ROA,@DEP,@GAS,@TotExempt,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8,@TaxDueCty,@TaxDueMun,@TaxDuePST,@TotalReduced,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@PstDat);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoLstKeyIndex xeSearchBy)
        {
            // Deletes every row matching the key values, not just the first one. Example:
            // WoLstScanKeyTrzDat deletes all rows of that TrzDat.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // As in Load, KeyWhere fills cmd's parameters before the DELETE text is sent.
                cmd.CommandText = "DELETE FROM WoLst " + KeyWhere(cmd, xeSearchBy);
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
            // Calling this twice for the same held object sends two INSERTs, because no COUNT
            // query is run first.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // cmd starts empty, so ParamsLoad adds every column from the held object and the
                // Contains checks never skip one.
                ParamsLoad(cmd);
                // Same column list and ANSI_WARNINGS OFF as the insert in Save. Overlong strings
                // are cut to fit rather than rejected.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoLst(CoNum,TrzDat,AcctPerMo,WoNum,CusNam,CusID,CusAcctNum,VehPlate,ActSls,Charged,PaidCC,PaidCK,PaidCash,PaidOut,ROA,DEP,GAS,TotExempt,TotParts,TotLabor,TotTaxDue,TotAmtDue,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8,TaxDueCty,TaxDueMun,TaxDuePST,TotalReduced,SURCHGsls,SURCHGexm,DISCOUNTsls,DISCOUNTexm,PstDat) VALUES(@CoNum,@TrzDat,@AcctPerMo,@WoNum,@CusNam,@CusID,@CusAcctNum,@VehPlate,@ActSls,@Charged,@PaidCC,@PaidCK,@PaidCash,@PaidOut,@ROA,@DEP,@GAS,@TotExempt,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8,@TaxDueCty,@TaxDueMun,@TaxDuePST,@TotalReduced,@SURCHGsls,@SURCHGexm,@DISCOUNTsls,@DISCOUNTexm,@PstDat);";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoLstKeyIndex xeSearchBy)
        {
            // Adds a parameter only for the key values handled below. Any other WoLstKeyIndex
            // value adds no parameters, and the command then has no key values to match on.
            switch (xeSearchBy)
            {
                case WoLstKeyIndex.WoLstScanKeyTrzDat:
                    // The parameter name equals the column name. This lets BuildWhereClause and
                    // ParamsLoad's Contains check both find it by name.
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoLst_Obj.TrzDat));
                    break;
                case WoLstKeyIndex.WoLstFindKeyWoByCo:
                    // Both values come from the held object at call time. Set CoNum and WoNum
                    // before Load, Save or Delete with this key.
                    xoCmd.Parameters.AddWithValue("CoNum", Base_WoLst_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_WoLst_Obj.WoNum));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoLstKeyIndex xeSearchBy)
        {
            // The clause is built on this scratch command, which holds only the key parameters.
            // The result therefore depends on the key alone, whatever xoCmd already carries.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // "=" with no special handling and false for the last argument, unlike LoadList. Load,
            // Save and Delete match the key values exactly.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // Copies only each parameter's name and value onto xoCmd. AddWithValue infers the type
            // again from the value.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Turns a query result into WoLst objects. The caller must open xoCmd's connection first;
        /// Fill then uses it and leaves it open for the using block to close.
        /// </summary>
        private WoLst[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // Fill reads every row the query returns into dt before any cap is applied.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // The cap applies only when it is positive and smaller than the row count. Example:
            // with 10 rows, xiMaxRecords 3 gives 3, 0 gives 10, and 20 gives 10.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            WoLst[] laList = new WoLst[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new WoLst();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies each column by name into obj through dbValid with the property's type. Column
        /// names must match the result exactly, or the DataRow indexer throws.
        /// </summary>
        private void DataLoad(WoLst obj, DataRow row)
        {
            // CoNum and TrzDat are read as non-nullable types, unlike most columns below, which
            // use nullable types.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TrzDat = dbValid<DateTime>(row["TrzDat"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.CusNam = dbValid<string>(row["CusNam"]);
            obj.CusID = dbValid<int?>(row["CusID"]);
            obj.CusAcctNum = dbValid<string>(row["CusAcctNum"]);
            obj.VehPlate = dbValid<string>(row["VehPlate"]);
            obj.ActSls = dbValid<decimal?>(row["ActSls"]);
            obj.Charged = dbValid<decimal?>(row["Charged"]);
            obj.PaidCC = dbValid<decimal?>(row["PaidCC"]);
            obj.PaidCK = dbValid<decimal?>(row["PaidCK"]);
            obj.PaidCash = dbValid<decimal?>(row["PaidCash"]);
            obj.PaidOut = dbValid<decimal?>(row["PaidOut"]);
            obj.ROA = dbValid<decimal?>(row["ROA"]);
            obj.DEP = dbValid<decimal?>(row["DEP"]);
            obj.GAS = dbValid<decimal?>(row["GAS"]);
            obj.TotExempt = dbValid<decimal?>(row["TotExempt"]);
            obj.TotParts = dbValid<decimal?>(row["TotParts"]);
            obj.TotLabor = dbValid<decimal?>(row["TotLabor"]);
            obj.TotTaxDue = dbValid<decimal?>(row["TotTaxDue"]);
            obj.TotAmtDue = dbValid<decimal?>(row["TotAmtDue"]);
            obj.CC1 = dbValid<decimal?>(row["CC1"]);
            obj.CC2 = dbValid<decimal?>(row["CC2"]);
            obj.CC3 = dbValid<decimal?>(row["CC3"]);
            obj.CC4 = dbValid<decimal?>(row["CC4"]);
            obj.CC5 = dbValid<decimal?>(row["CC5"]);
            obj.CC6 = dbValid<decimal?>(row["CC6"]);
            obj.CC7 = dbValid<decimal?>(row["CC7"]);
            obj.CC8 = dbValid<decimal?>(row["CC8"]);
            obj.TaxDueCty = dbValid<decimal?>(row["TaxDueCty"]);
            obj.TaxDueMun = dbValid<decimal?>(row["TaxDueMun"]);
            obj.TaxDuePST = dbValid<decimal?>(row["TaxDuePST"]);
            // TotalReduced is the only column here read as bool?.
            obj.TotalReduced = dbValid<bool?>(row["TotalReduced"]);
            obj.SURCHGsls = dbValid<decimal?>(row["SURCHGsls"]);
            obj.SURCHGexm = dbValid<decimal?>(row["SURCHGexm"]);
            obj.DISCOUNTsls = dbValid<decimal?>(row["DISCOUNTsls"]);
            obj.DISCOUNTexm = dbValid<decimal?>(row["DISCOUNTexm"]);
            // PstDat stays nullable on the object. The wrapper property turns a missing value into
            // NullDate only when read.
            obj.PstDat = dbValid<DateTime?>(row["PstDat"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check skips a name that KeyWhere already added. In Save, the key
            // columns keep their copied values and the UPDATE never gets a duplicate parameter
            // name.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_WoLst_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoLst_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_WoLst_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_WoLst_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("CusNam")) xoCmd.Parameters.AddWithValue("CusNam", dbIsNull(Base_WoLst_Obj.CusNam));
            if (!xoCmd.Parameters.Contains("CusID")) xoCmd.Parameters.AddWithValue("CusID", dbIsNull(Base_WoLst_Obj.CusID));
            if (!xoCmd.Parameters.Contains("CusAcctNum")) xoCmd.Parameters.AddWithValue("CusAcctNum", dbIsNull(Base_WoLst_Obj.CusAcctNum));
            if (!xoCmd.Parameters.Contains("VehPlate")) xoCmd.Parameters.AddWithValue("VehPlate", dbIsNull(Base_WoLst_Obj.VehPlate));
            if (!xoCmd.Parameters.Contains("ActSls")) xoCmd.Parameters.AddWithValue("ActSls", dbIsNull(Base_WoLst_Obj.ActSls));
            if (!xoCmd.Parameters.Contains("Charged")) xoCmd.Parameters.AddWithValue("Charged", dbIsNull(Base_WoLst_Obj.Charged));
            if (!xoCmd.Parameters.Contains("PaidCC")) xoCmd.Parameters.AddWithValue("PaidCC", dbIsNull(Base_WoLst_Obj.PaidCC));
            if (!xoCmd.Parameters.Contains("PaidCK")) xoCmd.Parameters.AddWithValue("PaidCK", dbIsNull(Base_WoLst_Obj.PaidCK));
            if (!xoCmd.Parameters.Contains("PaidCash")) xoCmd.Parameters.AddWithValue("PaidCash", dbIsNull(Base_WoLst_Obj.PaidCash));
            if (!xoCmd.Parameters.Contains("PaidOut")) xoCmd.Parameters.AddWithValue("PaidOut", dbIsNull(Base_WoLst_Obj.PaidOut));
            if (!xoCmd.Parameters.Contains("ROA")) xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_WoLst_Obj.ROA));
            if (!xoCmd.Parameters.Contains("DEP")) xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_WoLst_Obj.DEP));
            if (!xoCmd.Parameters.Contains("GAS")) xoCmd.Parameters.AddWithValue("GAS", dbIsNull(Base_WoLst_Obj.GAS));
            if (!xoCmd.Parameters.Contains("TotExempt")) xoCmd.Parameters.AddWithValue("TotExempt", dbIsNull(Base_WoLst_Obj.TotExempt));
            if (!xoCmd.Parameters.Contains("TotParts")) xoCmd.Parameters.AddWithValue("TotParts", dbIsNull(Base_WoLst_Obj.TotParts));
            if (!xoCmd.Parameters.Contains("TotLabor")) xoCmd.Parameters.AddWithValue("TotLabor", dbIsNull(Base_WoLst_Obj.TotLabor));
            if (!xoCmd.Parameters.Contains("TotTaxDue")) xoCmd.Parameters.AddWithValue("TotTaxDue", dbIsNull(Base_WoLst_Obj.TotTaxDue));
            if (!xoCmd.Parameters.Contains("TotAmtDue")) xoCmd.Parameters.AddWithValue("TotAmtDue", dbIsNull(Base_WoLst_Obj.TotAmtDue));
            if (!xoCmd.Parameters.Contains("CC1")) xoCmd.Parameters.AddWithValue("CC1", dbIsNull(Base_WoLst_Obj.CC1));
            if (!xoCmd.Parameters.Contains("CC2")) xoCmd.Parameters.AddWithValue("CC2", dbIsNull(Base_WoLst_Obj.CC2));
            if (!xoCmd.Parameters.Contains("CC3")) xoCmd.Parameters.AddWithValue("CC3", dbIsNull(Base_WoLst_Obj.CC3));
            if (!xoCmd.Parameters.Contains("CC4")) xoCmd.Parameters.AddWithValue("CC4", dbIsNull(Base_WoLst_Obj.CC4));
            if (!xoCmd.Parameters.Contains("CC5")) xoCmd.Parameters.AddWithValue("CC5", dbIsNull(Base_WoLst_Obj.CC5));
            if (!xoCmd.Parameters.Contains("CC6")) xoCmd.Parameters.AddWithValue("CC6", dbIsNull(Base_WoLst_Obj.CC6));
            if (!xoCmd.Parameters.Contains("CC7")) xoCmd.Parameters.AddWithValue("CC7", dbIsNull(Base_WoLst_Obj.CC7));
            if (!xoCmd.Parameters.Contains("CC8")) xoCmd.Parameters.AddWithValue("CC8", dbIsNull(Base_WoLst_Obj.CC8));
            if (!xoCmd.Parameters.Contains("TaxDueCty")) xoCmd.Parameters.AddWithValue("TaxDueCty", dbIsNull(Base_WoLst_Obj.TaxDueCty));
            if (!xoCmd.Parameters.Contains("TaxDueMun")) xoCmd.Parameters.AddWithValue("TaxDueMun", dbIsNull(Base_WoLst_Obj.TaxDueMun));
            if (!xoCmd.Parameters.Contains("TaxDuePST")) xoCmd.Parameters.AddWithValue("TaxDuePST", dbIsNull(Base_WoLst_Obj.TaxDuePST));
            if (!xoCmd.Parameters.Contains("TotalReduced")) xoCmd.Parameters.AddWithValue("TotalReduced", dbIsNull(Base_WoLst_Obj.TotalReduced));
            if (!xoCmd.Parameters.Contains("SURCHGsls")) xoCmd.Parameters.AddWithValue("SURCHGsls", dbIsNull(Base_WoLst_Obj.SURCHGsls));
            if (!xoCmd.Parameters.Contains("SURCHGexm")) xoCmd.Parameters.AddWithValue("SURCHGexm", dbIsNull(Base_WoLst_Obj.SURCHGexm));
            if (!xoCmd.Parameters.Contains("DISCOUNTsls")) xoCmd.Parameters.AddWithValue("DISCOUNTsls", dbIsNull(Base_WoLst_Obj.DISCOUNTsls));
            if (!xoCmd.Parameters.Contains("DISCOUNTexm")) xoCmd.Parameters.AddWithValue("DISCOUNTexm", dbIsNull(Base_WoLst_Obj.DISCOUNTexm));
            // After this line, every column named in the INSERT and UPDATE texts has a parameter.
            // Renaming a column means changing it here, in DataLoad, in both SQL texts and in the
            // properties.
            if (!xoCmd.Parameters.Contains("PstDat")) xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_WoLst_Obj.PstDat));
        }

        #region Properties
        /// <summary>
        /// Properties read and write the held object directly, with no database access. Changes
        /// reach the table only through Save or SaveForConversion.
        /// </summary>
        public int CoNum { get { return Base_WoLst_Obj.CoNum; } set { Base_WoLst_Obj.CoNum = value; } }
        public DateTime TrzDat { get { return Base_WoLst_Obj.TrzDat; } set { Base_WoLst_Obj.TrzDat = value; } }
        public string AcctPerMo { get { return Base_WoLst_Obj.AcctPerMo; } set { Base_WoLst_Obj.AcctPerMo = value; } }
        public string WoNum { get { return Base_WoLst_Obj.WoNum; } set { Base_WoLst_Obj.WoNum = value; } }
        public string CusNam { get { return Base_WoLst_Obj.CusNam; } set { Base_WoLst_Obj.CusNam = value; } }
        /// <summary>
        /// A null CusID reads as 0. Setting it through the wrapper always stores a value, never
        /// null.
        /// </summary>
        public int CusID { get { return Base_WoLst_Obj.CusID.GetValueOrDefault(); } set { Base_WoLst_Obj.CusID = value; } }
        public string CusAcctNum { get { return Base_WoLst_Obj.CusAcctNum; } set { Base_WoLst_Obj.CusAcctNum = value; } }
        public string VehPlate { get { return Base_WoLst_Obj.VehPlate; } set { Base_WoLst_Obj.VehPlate = value; } }
        /// <summary>
        /// Decimal columns are exposed as strings. A null reads as "0", and an empty or null string
        /// stores 0 rather than null. Example: "12.50" stores 12.50. decimal.Parse uses the current
        /// culture and throws FormatException on text it cannot read.
        /// </summary>
        public string ActSls { get { return Base_WoLst_Obj.ActSls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.ActSls = 0; else Base_WoLst_Obj.ActSls = decimal.Parse(value); } }
        public string Charged { get { return Base_WoLst_Obj.Charged.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.Charged = 0; else Base_WoLst_Obj.Charged = decimal.Parse(value); } }
        public string PaidCC { get { return Base_WoLst_Obj.PaidCC.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.PaidCC = 0; else Base_WoLst_Obj.PaidCC = decimal.Parse(value); } }
        public string PaidCK { get { return Base_WoLst_Obj.PaidCK.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.PaidCK = 0; else Base_WoLst_Obj.PaidCK = decimal.Parse(value); } }
        public string PaidCash { get { return Base_WoLst_Obj.PaidCash.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.PaidCash = 0; else Base_WoLst_Obj.PaidCash = decimal.Parse(value); } }
        public string PaidOut { get { return Base_WoLst_Obj.PaidOut.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.PaidOut = 0; else Base_WoLst_Obj.PaidOut = decimal.Parse(value); } }
        public string ROA { get { return Base_WoLst_Obj.ROA.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.ROA = 0; else Base_WoLst_Obj.ROA = decimal.Parse(value); } }
        public string DEP { get { return Base_WoLst_Obj.DEP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.DEP = 0; else Base_WoLst_Obj.DEP = decimal.Parse(value); } }
        public string GAS { get { return Base_WoLst_Obj.GAS.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.GAS = 0; else Base_WoLst_Obj.GAS = decimal.Parse(value); } }
        public string TotExempt { get { return Base_WoLst_Obj.TotExempt.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TotExempt = 0; else Base_WoLst_Obj.TotExempt = decimal.Parse(value); } }
        public string TotParts { get { return Base_WoLst_Obj.TotParts.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TotParts = 0; else Base_WoLst_Obj.TotParts = decimal.Parse(value); } }
        public string TotLabor { get { return Base_WoLst_Obj.TotLabor.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TotLabor = 0; else Base_WoLst_Obj.TotLabor = decimal.Parse(value); } }
        public string TotTaxDue { get { return Base_WoLst_Obj.TotTaxDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TotTaxDue = 0; else Base_WoLst_Obj.TotTaxDue = decimal.Parse(value); } }
        public string TotAmtDue { get { return Base_WoLst_Obj.TotAmtDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TotAmtDue = 0; else Base_WoLst_Obj.TotAmtDue = decimal.Parse(value); } }
        public string CC1 { get { return Base_WoLst_Obj.CC1.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC1 = 0; else Base_WoLst_Obj.CC1 = decimal.Parse(value); } }
        public string CC2 { get { return Base_WoLst_Obj.CC2.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC2 = 0; else Base_WoLst_Obj.CC2 = decimal.Parse(value); } }
        public string CC3 { get { return Base_WoLst_Obj.CC3.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC3 = 0; else Base_WoLst_Obj.CC3 = decimal.Parse(value); } }
        public string CC4 { get { return Base_WoLst_Obj.CC4.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC4 = 0; else Base_WoLst_Obj.CC4 = decimal.Parse(value); } }
        public string CC5 { get { return Base_WoLst_Obj.CC5.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC5 = 0; else Base_WoLst_Obj.CC5 = decimal.Parse(value); } }
        public string CC6 { get { return Base_WoLst_Obj.CC6.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC6 = 0; else Base_WoLst_Obj.CC6 = decimal.Parse(value); } }
        public string CC7 { get { return Base_WoLst_Obj.CC7.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC7 = 0; else Base_WoLst_Obj.CC7 = decimal.Parse(value); } }
        public string CC8 { get { return Base_WoLst_Obj.CC8.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.CC8 = 0; else Base_WoLst_Obj.CC8 = decimal.Parse(value); } }
        public string TaxDueCty { get { return Base_WoLst_Obj.TaxDueCty.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TaxDueCty = 0; else Base_WoLst_Obj.TaxDueCty = decimal.Parse(value); } }
        public string TaxDueMun { get { return Base_WoLst_Obj.TaxDueMun.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TaxDueMun = 0; else Base_WoLst_Obj.TaxDueMun = decimal.Parse(value); } }
        public string TaxDuePST { get { return Base_WoLst_Obj.TaxDuePST.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.TaxDuePST = 0; else Base_WoLst_Obj.TaxDuePST = decimal.Parse(value); } }
        /// <summary>
        /// A null TotalReduced reads as false. Setting it through the wrapper always stores true or
        /// false.
        /// </summary>
        public bool TotalReduced { get { return Base_WoLst_Obj.TotalReduced.GetValueOrDefault(); } set { Base_WoLst_Obj.TotalReduced = value; } }
        public string SURCHGsls { get { return Base_WoLst_Obj.SURCHGsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.SURCHGsls = 0; else Base_WoLst_Obj.SURCHGsls = decimal.Parse(value); } }
        public string SURCHGexm { get { return Base_WoLst_Obj.SURCHGexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.SURCHGexm = 0; else Base_WoLst_Obj.SURCHGexm = decimal.Parse(value); } }
        public string DISCOUNTsls { get { return Base_WoLst_Obj.DISCOUNTsls.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.DISCOUNTsls = 0; else Base_WoLst_Obj.DISCOUNTsls = decimal.Parse(value); } }
        public string DISCOUNTexm { get { return Base_WoLst_Obj.DISCOUNTexm.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoLst_Obj.DISCOUNTexm = 0; else Base_WoLst_Obj.DISCOUNTexm = decimal.Parse(value); } }
        /// <summary>
        /// A missing PstDat reads as NullDate. Writing that value back stores 12/31/1899 as a real
        /// date, because the setter keeps whatever value it is given.
        /// </summary>
        public DateTime PstDat { get { return Base_WoLst_Obj.PstDat.HasValue ? Base_WoLst_Obj.PstDat.Value : NullDate; } set { Base_WoLst_Obj.PstDat = value; } }
        #endregion
    }
}
