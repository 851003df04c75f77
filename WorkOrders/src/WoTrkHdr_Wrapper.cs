/*
 * Maps rows of the WoTrkHdr table to and from a single WoTrkHdr record held in one field, and
 * exposes that record's columns as COM-friendly properties. A caller first gives the wrapper a
 * record with SetBaseObj or Clear, then sets its key properties, then calls Load, LoadList, Save
 * or Delete with a key index. KeyParamsLoad reads the key values from the record into parameters,
 * and KeyWhere turns them into a WHERE clause. Every list or record read goes through ListLoad,
 * which fills a DataTable and maps each row with DataLoad. Writes bind every column through
 * ParamsLoad, which keeps any key parameter already added. Each database method opens and disposes
 * its own connection from msNewConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Tracked work orders (table WoTrkHdr) for late-bound callers: Load, LoadList, Save and Delete by a WoTrkHdrKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("5CB3195F-7BC3-4314-BDF3-8B45B9C8B4F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoTrkHdr_Wrapper")]
    public class WoTrkHdr_Wrapper : clsBaseDB, _WoTrkHdr_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// This is the one record that every property, key lookup and write works on. Nothing shown
        /// gives it a value until SetBaseObj, Clear or a successful Load runs. Before then, the
        /// properties, Save, SaveForConversion and the key lookups of Load, LoadList and Delete all
        /// dereference null and throw NullReferenceException.
        /// </summary>
        private WoTrkHdr Base_WoTrkHdr_Obj;

        /// <summary>
        /// Replaces the working record. Later key lookups and writes take their values from xoObj.
        /// </summary>
        public void SetBaseObj(WoTrkHdr xoObj)
        {
            Base_WoTrkHdr_Obj = xoObj;
        }

        /// <summary>
        /// Returns the working record. After a Load hit it holds the loaded row, and after an
        /// insert by Save it holds the new WoTrkID.
        /// </summary>
        public WoTrkHdr GetBaseObj()
        {
            return Base_WoTrkHdr_Obj;
        }

        /// <summary>
        /// Starts a fresh record with the WoTrkHdr defaults. Load also calls this on a miss when
        /// xbClearOutIfNotFound is set.
        /// </summary>
        public void Clear()
        {
            Base_WoTrkHdr_Obj = new WoTrkHdr();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoTrkHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // The connection and the command are created and disposed within the call, so neither
            // outlives the method.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the clause that names
                // them, which keeps the text and the parameters in step. TOP 1 and the limit of 1
                // passed to ListLoad both hold the result to one row.
                cmd.CommandText = "SELECT TOP 1 * FROM WoTrkHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // ListLoad returns an empty array when nothing matches, and the length test below
                // treats that as the miss case.
                WoTrkHdr[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_WoTrkHdr_Obj = laFound[0];
                    // Returning inside the using blocks still disposes the command and the
                    // connection.
                    return true;
                }
            }
            // Reached only on a miss, after the connection has been disposed. Without
            // xbClearOutIfNotFound, the record keeps the key values the caller set, and everything
            // else it held before.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoTrkHdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go onto cmd before the text is built, so BuildWhereClause
                // finds them on cmd when it builds its clause.
                KeyParamsLoad(cmd, xeSearchBy);
                // An xiMaxRecords of 0 or below adds no TOP, while 25 gives "SELECT TOP 25 * FROM
                // WoTrkHdr " ahead of the clause. The count is an int, so only its digits enter
                // the SQL text.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoTrkHdr "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The WoTrkHdr[] is returned typed as object for the COM interface. ListLoad also
                // caps its length at xiMaxRecords.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The SQL runs exactly as given, with no parameters. Its result must include every
            // column DataLoad reads, or the mapping throws on the first one that is missing.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // Here the cap in ListLoad is the only limit. The adapter still reads every row
                // the SQL returns, and only the first xiMaxRecords of them become objects.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new WoTrkID back into the base object.
        /// </summary>
        public void Save(WoTrkHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added once here. The COUNT and the later UPDATE both
                // reuse them, since both end with the same lsWhere.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM WoTrkHdr " + lsWhere;
                conn.Open();
                // COUNT(*) returns an int, so the cast holds. Any count above zero, not just
                // exactly one, chooses the UPDATE.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad runs after the key parameters are in place, so it skips any key
                // column already present. With the CoNum key, @CoNum keeps the GetValueOrDefault
                // value from KeyParamsLoad, so a null CoNum is written as 0 rather than NULL.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // Every row matching lsWhere receives the record's values, so a non-unique key
                    // such as CoNum or PstDat overwrites all rows with that value. WoTrkID is not
                    // in the SET list. With SET ANSI_WARNINGS OFF, SQL Server truncates over-long
                    // strings instead of raising an error.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoTrkHdr SET CoNum=@CoNum,WoNum=@WoNum,CusNam=@CusNam,CusAddr1=@CusAddr1,CusAddr2=@CusAddr2,CusCity=@CusCity,CusState=@CusState,CusZip=@CusZip,VehPlate=@VehPlate,VehMak=@VehMak,VehMod=@VehMod,VehVin=@VehVin,TotParts=@TotParts,TotLabor=@TotLabor,TotTaxDue=@TotTaxDue,TotAmtDue=@TotAmtDue,TrzDat=@TrzDat,PstDat=@PstDat,AcctPerMo=@AcctPerMo,StatTxt=@StatTxt,CusID=@CusID,CusPhnHom=@CusPhnHom,CusPhnBus=@CusPhnBus,CusAcctNum=@CusAcctNum,CusTaxCod=@CusTaxCod,VehID=@VehID,VehTaxCod=@VehTaxCod,VehYear=@VehYear,VGrpID=@VGrpID,TotExempt=@TotExempt,TicketMemo=@TicketMemo,SWrtID=@SWrtID,SMgrID=@SMgrID,PaidCC=@PaidCC,PaidCK=@PaidCK,PaidCash=@PaidCash,ROA=@ROA,DEP=@DEP,CC1=@CC1,CC2=@CC2,CC3=@CC3,CC4=@CC4,CC5=@CC5,CC6=@CC6,CC7=@CC7,CC8=@CC8,SrcID=@SrcID,TaxDuePST=@TaxDuePST,VehDsc=@VehDsc,PaidOut=@PaidOut,PoNum=@PoNum,TaxTableClassName=@TaxTableClassName " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The insert leaves WoTrkID to the identity column. SCOPE_IDENTITY returns the
                    // value generated in this batch's scope, not one generated by a trigger.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoTrkHdr(CoNum,WoNum,CusNam,CusAddr1,CusAddr2,CusCity,CusState,CusZip,VehPlate,VehMak,VehMod,VehVin,TotParts,TotLabor,TotTaxDue,TotAmtDue,TrzDat,PstDat,AcctPerMo,StatTxt,CusID,CusPhnHom,CusPhnBus,CusAcctNum,CusTaxCod,VehID,VehTaxCod,VehYear,VGrpID,TotExempt,TicketMemo,SWrtID,SMgrID,PaidCC,PaidCK,PaidCash,ROA,DEP,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8,SrcID,TaxDuePST,VehDsc,PaidOut,PoNum,TaxTableClassName) VALUES(@CoNum,@WoNum,@CusNam,@CusAddr1,@CusAddr2,@CusCity,@CusState,@CusZip,@VehPlate,@VehMak,@VehMod,@VehVin,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@TrzDat,@PstDat,@AcctPerMo,@StatTxt,@CusID,@CusPhnHom,@CusPhnBus,@CusAcctNum,@CusTaxCod,@VehID,@VehTaxCod,@VehYear,@VGrpID,@TotExempt,@TicketMemo,@SWrtID,@SMgrID,@PaidCC,@PaidCK,@PaidCash,@ROA,@DEP,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8,@SrcID,@TaxDuePST,@VehDsc,@PaidOut,@PoNum,@TaxTableClassName); SET @NewWoTrkID = SCOPE_IDENTITY();";
                    // AddWithValue with the int 0 types the output parameter as Int, so the
                    // numeric SCOPE_IDENTITY value comes back converted to int.
                    cmd.Parameters.AddWithValue("NewWoTrkID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The new key is written back, so a following Save or Load with the WoTrkID
                    // key finds this row instead of inserting another.
                    Base_WoTrkHdr_Obj.WoTrkID = dbValid<int>(cmd.Parameters["NewWoTrkID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoTrkHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every row that matches, so a CoNum, PstDat or TrzDat key can delete many
                // rows at once.
                cmd.CommandText = "DELETE FROM WoTrkHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own WoTrkID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds no WoTrkID, so the next line adds it with the record's own
                // value. A record whose WoTrkID was never set inserts 0.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("WoTrkID", Base_WoTrkHdr_Obj.WoTrkID);
                // IDENTITY_INSERT lets the explicit @WoTrkID be stored in the identity column. It
                // is set back OFF in the same batch, after the INSERT.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT WoTrkHdr ON;INSERT INTO WoTrkHdr(CoNum,WoNum,CusNam,CusAddr1,CusAddr2,CusCity,CusState,CusZip,VehPlate,VehMak,VehMod,VehVin,TotParts,TotLabor,TotTaxDue,TotAmtDue,WoTrkID,TrzDat,PstDat,AcctPerMo,StatTxt,CusID,CusPhnHom,CusPhnBus,CusAcctNum,CusTaxCod,VehID,VehTaxCod,VehYear,VGrpID,TotExempt,TicketMemo,SWrtID,SMgrID,PaidCC,PaidCK,PaidCash,ROA,DEP,CC1,CC2,CC3,CC4,CC5,CC6,CC7,CC8,SrcID,TaxDuePST,VehDsc,PaidOut,PoNum,TaxTableClassName) VALUES(@CoNum,@WoNum,@CusNam,@CusAddr1,@CusAddr2,@CusCity,@CusState,@CusZip,@VehPlate,@VehMak,@VehMod,@VehVin,@TotParts,@TotLabor,@TotTaxDue,@TotAmtDue,@WoTrkID,@TrzDat,@PstDat,@AcctPerMo,@StatTxt,@CusID,@CusPhnHom,@CusPhnBus,@CusAcctNum,@CusTaxCod,@VehID,@VehTaxCod,@VehYear,@VGrpID,@TotExempt,@TicketMemo,@SWrtID,@SMgrID,@PaidCC,@PaidCK,@PaidCash,@ROA,@DEP,@CC1,@CC2,@CC3,@CC4,@CC5,@CC6,@CC7,@CC8,@SrcID,@TaxDuePST,@VehDsc,@PaidOut,@PoNum,@TaxTableClassName);SET IDENTITY_INSERT WoTrkHdr OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoTrkHdrKeyIndex xeSearchBy)
        {
            // Each key index maps to exactly one column. An index not listed here adds no
            // parameter.
            switch (xeSearchBy)
            {
                case WoTrkHdrKeyIndex.WoTrkHdrFindKeyCoNum:
                    // A null CoNum is searched as 0, because GetValueOrDefault turns it into the
                    // int default.
                    xoCmd.Parameters.AddWithValue("CoNum", Base_WoTrkHdr_Obj.CoNum.GetValueOrDefault());
                    break;
                case WoTrkHdrKeyIndex.WoTrkHdrFindKeyPstDat:
                    // The date keys go through dbIsNull, the same call ParamsLoad uses for them,
                    // unlike CoNum above.
                    xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_WoTrkHdr_Obj.PstDat));
                    break;
                case WoTrkHdrKeyIndex.WoTrkHdrFindKeyTrzDat:
                    xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoTrkHdr_Obj.TrzDat));
                    break;
                case WoTrkHdrKeyIndex.WoTrkHdrFindKeyWoTrkID:
                    // WoTrkID is a plain int, so a record that was never loaded or saved searches
                    // with 0.
                    xoCmd.Parameters.AddWithValue("WoTrkID", Base_WoTrkHdr_Obj.WoTrkID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoTrkHdrKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees nothing
            // else, whatever xoCmd already carries.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // "=" with SpecialSQLComparison.None asks for an exact match. The final false is the
            // flag that LoadList passes as true.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // The values are copied into new parameters rather than moving the SqlParameter
            // objects, because ADO.NET does not let one parameter belong to two collections at
            // once.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Turns the rows of an executed query into WoTrkHdr objects, in the order the rows came
        /// back. Load, LoadList and LoadListForSQL share it.
        /// </summary>
        private WoTrkHdr[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // The connection is already open, so Fill leaves it open, and the caller's using block
            // closes it.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // An xiMaxRecords of 0 or below, or one not smaller than the row count, takes every
            // row. For example, with 12 rows: 0 gives 12, 5 gives 5, and 20 gives 12.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            // An empty result gives a zero-length array, never null.
            WoTrkHdr[] laList = new WoTrkHdr[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new WoTrkHdr();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Reads each column by name into obj through dbValid, typed like the matching property.
        /// Every name must exist in the row's table, since the DataRow indexer throws
        /// ArgumentException for an unknown column.
        /// </summary>
        private void DataLoad(WoTrkHdr obj, DataRow row)
        {
            obj.CoNum = dbValid<int?>(row["CoNum"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.CusNam = dbValid<string>(row["CusNam"]);
            obj.CusAddr1 = dbValid<string>(row["CusAddr1"]);
            obj.CusAddr2 = dbValid<string>(row["CusAddr2"]);
            obj.CusCity = dbValid<string>(row["CusCity"]);
            obj.CusState = dbValid<string>(row["CusState"]);
            obj.CusZip = dbValid<string>(row["CusZip"]);
            obj.VehPlate = dbValid<string>(row["VehPlate"]);
            obj.VehMak = dbValid<string>(row["VehMak"]);
            obj.VehMod = dbValid<string>(row["VehMod"]);
            obj.VehVin = dbValid<string>(row["VehVin"]);
            obj.TotParts = dbValid<decimal?>(row["TotParts"]);
            obj.TotLabor = dbValid<decimal?>(row["TotLabor"]);
            obj.TotTaxDue = dbValid<decimal?>(row["TotTaxDue"]);
            obj.TotAmtDue = dbValid<decimal?>(row["TotAmtDue"]);
            // WoTrkID is read as a non-nullable int, unlike the other integer columns.
            obj.WoTrkID = dbValid<int>(row["WoTrkID"]);
            obj.TrzDat = dbValid<DateTime?>(row["TrzDat"]);
            obj.PstDat = dbValid<DateTime?>(row["PstDat"]);
            obj.AcctPerMo = dbValid<string>(row["AcctPerMo"]);
            obj.StatTxt = dbValid<string>(row["StatTxt"]);
            obj.CusID = dbValid<int?>(row["CusID"]);
            obj.CusPhnHom = dbValid<string>(row["CusPhnHom"]);
            obj.CusPhnBus = dbValid<string>(row["CusPhnBus"]);
            obj.CusAcctNum = dbValid<string>(row["CusAcctNum"]);
            obj.CusTaxCod = dbValid<string>(row["CusTaxCod"]);
            obj.VehID = dbValid<int?>(row["VehID"]);
            obj.VehTaxCod = dbValid<string>(row["VehTaxCod"]);
            obj.VehYear = dbValid<string>(row["VehYear"]);
            obj.VGrpID = dbValid<int?>(row["VGrpID"]);
            obj.TotExempt = dbValid<decimal?>(row["TotExempt"]);
            obj.TicketMemo = dbValid<string>(row["TicketMemo"]);
            obj.SWrtID = dbValid<int?>(row["SWrtID"]);
            obj.SMgrID = dbValid<int?>(row["SMgrID"]);
            obj.PaidCC = dbValid<decimal?>(row["PaidCC"]);
            obj.PaidCK = dbValid<decimal?>(row["PaidCK"]);
            obj.PaidCash = dbValid<decimal?>(row["PaidCash"]);
            obj.ROA = dbValid<decimal?>(row["ROA"]);
            obj.DEP = dbValid<decimal?>(row["DEP"]);
            obj.CC1 = dbValid<decimal?>(row["CC1"]);
            obj.CC2 = dbValid<decimal?>(row["CC2"]);
            obj.CC3 = dbValid<decimal?>(row["CC3"]);
            obj.CC4 = dbValid<decimal?>(row["CC4"]);
            obj.CC5 = dbValid<decimal?>(row["CC5"]);
            obj.CC6 = dbValid<decimal?>(row["CC6"]);
            obj.CC7 = dbValid<decimal?>(row["CC7"]);
            obj.CC8 = dbValid<decimal?>(row["CC8"]);
            obj.SrcID = dbValid<int?>(row["SrcID"]);
            obj.TaxDuePST = dbValid<decimal?>(row["TaxDuePST"]);
            obj.VehDsc = dbValid<string>(row["VehDsc"]);
            obj.PaidOut = dbValid<decimal?>(row["PaidOut"]);
            obj.PoNum = dbValid<string>(row["PoNum"]);
            obj.TaxTableClassName = dbValid<string>(row["TaxTableClassName"]);
        }

        /// <summary>
        /// Every column but the identity WoTrkID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each parameter is added only if its name is missing. Key parameters already placed
            // by KeyWhere keep their values, and no name is declared twice in the batch.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_WoTrkHdr_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_WoTrkHdr_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("CusNam")) xoCmd.Parameters.AddWithValue("CusNam", dbIsNull(Base_WoTrkHdr_Obj.CusNam));
            if (!xoCmd.Parameters.Contains("CusAddr1")) xoCmd.Parameters.AddWithValue("CusAddr1", dbIsNull(Base_WoTrkHdr_Obj.CusAddr1));
            if (!xoCmd.Parameters.Contains("CusAddr2")) xoCmd.Parameters.AddWithValue("CusAddr2", dbIsNull(Base_WoTrkHdr_Obj.CusAddr2));
            if (!xoCmd.Parameters.Contains("CusCity")) xoCmd.Parameters.AddWithValue("CusCity", dbIsNull(Base_WoTrkHdr_Obj.CusCity));
            if (!xoCmd.Parameters.Contains("CusState")) xoCmd.Parameters.AddWithValue("CusState", dbIsNull(Base_WoTrkHdr_Obj.CusState));
            if (!xoCmd.Parameters.Contains("CusZip")) xoCmd.Parameters.AddWithValue("CusZip", dbIsNull(Base_WoTrkHdr_Obj.CusZip));
            if (!xoCmd.Parameters.Contains("VehPlate")) xoCmd.Parameters.AddWithValue("VehPlate", dbIsNull(Base_WoTrkHdr_Obj.VehPlate));
            if (!xoCmd.Parameters.Contains("VehMak")) xoCmd.Parameters.AddWithValue("VehMak", dbIsNull(Base_WoTrkHdr_Obj.VehMak));
            if (!xoCmd.Parameters.Contains("VehMod")) xoCmd.Parameters.AddWithValue("VehMod", dbIsNull(Base_WoTrkHdr_Obj.VehMod));
            if (!xoCmd.Parameters.Contains("VehVin")) xoCmd.Parameters.AddWithValue("VehVin", dbIsNull(Base_WoTrkHdr_Obj.VehVin));
            if (!xoCmd.Parameters.Contains("TotParts")) xoCmd.Parameters.AddWithValue("TotParts", dbIsNull(Base_WoTrkHdr_Obj.TotParts));
            if (!xoCmd.Parameters.Contains("TotLabor")) xoCmd.Parameters.AddWithValue("TotLabor", dbIsNull(Base_WoTrkHdr_Obj.TotLabor));
            if (!xoCmd.Parameters.Contains("TotTaxDue")) xoCmd.Parameters.AddWithValue("TotTaxDue", dbIsNull(Base_WoTrkHdr_Obj.TotTaxDue));
            if (!xoCmd.Parameters.Contains("TotAmtDue")) xoCmd.Parameters.AddWithValue("TotAmtDue", dbIsNull(Base_WoTrkHdr_Obj.TotAmtDue));
            if (!xoCmd.Parameters.Contains("TrzDat")) xoCmd.Parameters.AddWithValue("TrzDat", dbIsNull(Base_WoTrkHdr_Obj.TrzDat));
            if (!xoCmd.Parameters.Contains("PstDat")) xoCmd.Parameters.AddWithValue("PstDat", dbIsNull(Base_WoTrkHdr_Obj.PstDat));
            if (!xoCmd.Parameters.Contains("AcctPerMo")) xoCmd.Parameters.AddWithValue("AcctPerMo", dbIsNull(Base_WoTrkHdr_Obj.AcctPerMo));
            if (!xoCmd.Parameters.Contains("StatTxt")) xoCmd.Parameters.AddWithValue("StatTxt", dbIsNull(Base_WoTrkHdr_Obj.StatTxt));
            if (!xoCmd.Parameters.Contains("CusID")) xoCmd.Parameters.AddWithValue("CusID", dbIsNull(Base_WoTrkHdr_Obj.CusID));
            if (!xoCmd.Parameters.Contains("CusPhnHom")) xoCmd.Parameters.AddWithValue("CusPhnHom", dbIsNull(Base_WoTrkHdr_Obj.CusPhnHom));
            if (!xoCmd.Parameters.Contains("CusPhnBus")) xoCmd.Parameters.AddWithValue("CusPhnBus", dbIsNull(Base_WoTrkHdr_Obj.CusPhnBus));
            if (!xoCmd.Parameters.Contains("CusAcctNum")) xoCmd.Parameters.AddWithValue("CusAcctNum", dbIsNull(Base_WoTrkHdr_Obj.CusAcctNum));
            if (!xoCmd.Parameters.Contains("CusTaxCod")) xoCmd.Parameters.AddWithValue("CusTaxCod", dbIsNull(Base_WoTrkHdr_Obj.CusTaxCod));
            if (!xoCmd.Parameters.Contains("VehID")) xoCmd.Parameters.AddWithValue("VehID", dbIsNull(Base_WoTrkHdr_Obj.VehID));
            if (!xoCmd.Parameters.Contains("VehTaxCod")) xoCmd.Parameters.AddWithValue("VehTaxCod", dbIsNull(Base_WoTrkHdr_Obj.VehTaxCod));
            if (!xoCmd.Parameters.Contains("VehYear")) xoCmd.Parameters.AddWithValue("VehYear", dbIsNull(Base_WoTrkHdr_Obj.VehYear));
            if (!xoCmd.Parameters.Contains("VGrpID")) xoCmd.Parameters.AddWithValue("VGrpID", dbIsNull(Base_WoTrkHdr_Obj.VGrpID));
            if (!xoCmd.Parameters.Contains("TotExempt")) xoCmd.Parameters.AddWithValue("TotExempt", dbIsNull(Base_WoTrkHdr_Obj.TotExempt));
            if (!xoCmd.Parameters.Contains("TicketMemo")) xoCmd.Parameters.AddWithValue("TicketMemo", dbIsNull(Base_WoTrkHdr_Obj.TicketMemo));
            if (!xoCmd.Parameters.Contains("SWrtID")) xoCmd.Parameters.AddWithValue("SWrtID", dbIsNull(Base_WoTrkHdr_Obj.SWrtID));
            if (!xoCmd.Parameters.Contains("SMgrID")) xoCmd.Parameters.AddWithValue("SMgrID", dbIsNull(Base_WoTrkHdr_Obj.SMgrID));
            if (!xoCmd.Parameters.Contains("PaidCC")) xoCmd.Parameters.AddWithValue("PaidCC", dbIsNull(Base_WoTrkHdr_Obj.PaidCC));
            if (!xoCmd.Parameters.Contains("PaidCK")) xoCmd.Parameters.AddWithValue("PaidCK", dbIsNull(Base_WoTrkHdr_Obj.PaidCK));
            if (!xoCmd.Parameters.Contains("PaidCash")) xoCmd.Parameters.AddWithValue("PaidCash", dbIsNull(Base_WoTrkHdr_Obj.PaidCash));
            if (!xoCmd.Parameters.Contains("ROA")) xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_WoTrkHdr_Obj.ROA));
            if (!xoCmd.Parameters.Contains("DEP")) xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_WoTrkHdr_Obj.DEP));
            if (!xoCmd.Parameters.Contains("CC1")) xoCmd.Parameters.AddWithValue("CC1", dbIsNull(Base_WoTrkHdr_Obj.CC1));
            if (!xoCmd.Parameters.Contains("CC2")) xoCmd.Parameters.AddWithValue("CC2", dbIsNull(Base_WoTrkHdr_Obj.CC2));
            if (!xoCmd.Parameters.Contains("CC3")) xoCmd.Parameters.AddWithValue("CC3", dbIsNull(Base_WoTrkHdr_Obj.CC3));
            if (!xoCmd.Parameters.Contains("CC4")) xoCmd.Parameters.AddWithValue("CC4", dbIsNull(Base_WoTrkHdr_Obj.CC4));
            if (!xoCmd.Parameters.Contains("CC5")) xoCmd.Parameters.AddWithValue("CC5", dbIsNull(Base_WoTrkHdr_Obj.CC5));
            if (!xoCmd.Parameters.Contains("CC6")) xoCmd.Parameters.AddWithValue("CC6", dbIsNull(Base_WoTrkHdr_Obj.CC6));
            if (!xoCmd.Parameters.Contains("CC7")) xoCmd.Parameters.AddWithValue("CC7", dbIsNull(Base_WoTrkHdr_Obj.CC7));
            if (!xoCmd.Parameters.Contains("CC8")) xoCmd.Parameters.AddWithValue("CC8", dbIsNull(Base_WoTrkHdr_Obj.CC8));
            if (!xoCmd.Parameters.Contains("SrcID")) xoCmd.Parameters.AddWithValue("SrcID", dbIsNull(Base_WoTrkHdr_Obj.SrcID));
            if (!xoCmd.Parameters.Contains("TaxDuePST")) xoCmd.Parameters.AddWithValue("TaxDuePST", dbIsNull(Base_WoTrkHdr_Obj.TaxDuePST));
            if (!xoCmd.Parameters.Contains("VehDsc")) xoCmd.Parameters.AddWithValue("VehDsc", dbIsNull(Base_WoTrkHdr_Obj.VehDsc));
            if (!xoCmd.Parameters.Contains("PaidOut")) xoCmd.Parameters.AddWithValue("PaidOut", dbIsNull(Base_WoTrkHdr_Obj.PaidOut));
            if (!xoCmd.Parameters.Contains("PoNum")) xoCmd.Parameters.AddWithValue("PoNum", dbIsNull(Base_WoTrkHdr_Obj.PoNum));
            if (!xoCmd.Parameters.Contains("TaxTableClassName")) xoCmd.Parameters.AddWithValue("TaxTableClassName", dbIsNull(Base_WoTrkHdr_Obj.TaxTableClassName));
        }

        #region Properties
        /// <summary>
        /// Integer properties show a null column as 0 and store whatever value is set. A COM caller
        /// therefore cannot set them back to null.
        /// </summary>
        public Int32 CoNum { get { return Base_WoTrkHdr_Obj.CoNum.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.CoNum = value; } }
        /// <summary>
        /// String properties pass values through unchanged, null included.
        /// </summary>
        public string WoNum { get { return Base_WoTrkHdr_Obj.WoNum; } set { Base_WoTrkHdr_Obj.WoNum = value; } }
        public string CusNam { get { return Base_WoTrkHdr_Obj.CusNam; } set { Base_WoTrkHdr_Obj.CusNam = value; } }
        public string CusAddr1 { get { return Base_WoTrkHdr_Obj.CusAddr1; } set { Base_WoTrkHdr_Obj.CusAddr1 = value; } }
        public string CusAddr2 { get { return Base_WoTrkHdr_Obj.CusAddr2; } set { Base_WoTrkHdr_Obj.CusAddr2 = value; } }
        public string CusCity { get { return Base_WoTrkHdr_Obj.CusCity; } set { Base_WoTrkHdr_Obj.CusCity = value; } }
        public string CusState { get { return Base_WoTrkHdr_Obj.CusState; } set { Base_WoTrkHdr_Obj.CusState = value; } }
        public string CusZip { get { return Base_WoTrkHdr_Obj.CusZip; } set { Base_WoTrkHdr_Obj.CusZip = value; } }
        public string VehPlate { get { return Base_WoTrkHdr_Obj.VehPlate; } set { Base_WoTrkHdr_Obj.VehPlate = value; } }
        public string VehMak { get { return Base_WoTrkHdr_Obj.VehMak; } set { Base_WoTrkHdr_Obj.VehMak = value; } }
        public string VehMod { get { return Base_WoTrkHdr_Obj.VehMod; } set { Base_WoTrkHdr_Obj.VehMod = value; } }
        public string VehVin { get { return Base_WoTrkHdr_Obj.VehVin; } set { Base_WoTrkHdr_Obj.VehVin = value; } }
        /// <summary>
        /// Money columns travel as strings for COM. The getter gives the current-culture text of
        /// the value, or "0" for null. The setter stores 0 for null or empty text, and otherwise
        /// uses decimal.Parse with the current culture, which throws FormatException on text such
        /// as "12x".
        /// </summary>
        public string TotParts { get { return Base_WoTrkHdr_Obj.TotParts.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TotParts = 0; else Base_WoTrkHdr_Obj.TotParts = decimal.Parse(value); } }
        public string TotLabor { get { return Base_WoTrkHdr_Obj.TotLabor.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TotLabor = 0; else Base_WoTrkHdr_Obj.TotLabor = decimal.Parse(value); } }
        public string TotTaxDue { get { return Base_WoTrkHdr_Obj.TotTaxDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TotTaxDue = 0; else Base_WoTrkHdr_Obj.TotTaxDue = decimal.Parse(value); } }
        public string TotAmtDue { get { return Base_WoTrkHdr_Obj.TotAmtDue.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TotAmtDue = 0; else Base_WoTrkHdr_Obj.TotAmtDue = decimal.Parse(value); } }
        /// <summary>
        /// Setting WoTrkID chooses which row the WoTrkID key targets, and which key
        /// SaveForConversion inserts.
        /// </summary>
        public Int32 WoTrkID { get { return Base_WoTrkHdr_Obj.WoTrkID; } set { Base_WoTrkHdr_Obj.WoTrkID = value; } }
        /// <summary>
        /// A null date reads as NullDate, and the setter cannot restore null. Writing NullDate back
        /// stores 12/31/1899 as a real date.
        /// </summary>
        public DateTime TrzDat { get { return Base_WoTrkHdr_Obj.TrzDat.HasValue ? Base_WoTrkHdr_Obj.TrzDat.Value : NullDate; } set { Base_WoTrkHdr_Obj.TrzDat = value; } }
        public DateTime PstDat { get { return Base_WoTrkHdr_Obj.PstDat.HasValue ? Base_WoTrkHdr_Obj.PstDat.Value : NullDate; } set { Base_WoTrkHdr_Obj.PstDat = value; } }
        public string AcctPerMo { get { return Base_WoTrkHdr_Obj.AcctPerMo; } set { Base_WoTrkHdr_Obj.AcctPerMo = value; } }
        public string StatTxt { get { return Base_WoTrkHdr_Obj.StatTxt; } set { Base_WoTrkHdr_Obj.StatTxt = value; } }
        public Int32 CusID { get { return Base_WoTrkHdr_Obj.CusID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.CusID = value; } }
        public string CusPhnHom { get { return Base_WoTrkHdr_Obj.CusPhnHom; } set { Base_WoTrkHdr_Obj.CusPhnHom = value; } }
        public string CusPhnBus { get { return Base_WoTrkHdr_Obj.CusPhnBus; } set { Base_WoTrkHdr_Obj.CusPhnBus = value; } }
        public string CusAcctNum { get { return Base_WoTrkHdr_Obj.CusAcctNum; } set { Base_WoTrkHdr_Obj.CusAcctNum = value; } }
        public string CusTaxCod { get { return Base_WoTrkHdr_Obj.CusTaxCod; } set { Base_WoTrkHdr_Obj.CusTaxCod = value; } }
        public Int32 VehID { get { return Base_WoTrkHdr_Obj.VehID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.VehID = value; } }
        public string VehTaxCod { get { return Base_WoTrkHdr_Obj.VehTaxCod; } set { Base_WoTrkHdr_Obj.VehTaxCod = value; } }
        public string VehYear { get { return Base_WoTrkHdr_Obj.VehYear; } set { Base_WoTrkHdr_Obj.VehYear = value; } }
        public Int32 VGrpID { get { return Base_WoTrkHdr_Obj.VGrpID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.VGrpID = value; } }
        public string TotExempt { get { return Base_WoTrkHdr_Obj.TotExempt.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TotExempt = 0; else Base_WoTrkHdr_Obj.TotExempt = decimal.Parse(value); } }
        public string TicketMemo { get { return Base_WoTrkHdr_Obj.TicketMemo; } set { Base_WoTrkHdr_Obj.TicketMemo = value; } }
        public Int32 SWrtID { get { return Base_WoTrkHdr_Obj.SWrtID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.SWrtID = value; } }
        public Int32 SMgrID { get { return Base_WoTrkHdr_Obj.SMgrID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.SMgrID = value; } }
        public string PaidCC { get { return Base_WoTrkHdr_Obj.PaidCC.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.PaidCC = 0; else Base_WoTrkHdr_Obj.PaidCC = decimal.Parse(value); } }
        public string PaidCK { get { return Base_WoTrkHdr_Obj.PaidCK.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.PaidCK = 0; else Base_WoTrkHdr_Obj.PaidCK = decimal.Parse(value); } }
        public string PaidCash { get { return Base_WoTrkHdr_Obj.PaidCash.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.PaidCash = 0; else Base_WoTrkHdr_Obj.PaidCash = decimal.Parse(value); } }
        public string ROA { get { return Base_WoTrkHdr_Obj.ROA.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.ROA = 0; else Base_WoTrkHdr_Obj.ROA = decimal.Parse(value); } }
        public string DEP { get { return Base_WoTrkHdr_Obj.DEP.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.DEP = 0; else Base_WoTrkHdr_Obj.DEP = decimal.Parse(value); } }
        public string CC1 { get { return Base_WoTrkHdr_Obj.CC1.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC1 = 0; else Base_WoTrkHdr_Obj.CC1 = decimal.Parse(value); } }
        public string CC2 { get { return Base_WoTrkHdr_Obj.CC2.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC2 = 0; else Base_WoTrkHdr_Obj.CC2 = decimal.Parse(value); } }
        public string CC3 { get { return Base_WoTrkHdr_Obj.CC3.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC3 = 0; else Base_WoTrkHdr_Obj.CC3 = decimal.Parse(value); } }
        public string CC4 { get { return Base_WoTrkHdr_Obj.CC4.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC4 = 0; else Base_WoTrkHdr_Obj.CC4 = decimal.Parse(value); } }
        public string CC5 { get { return Base_WoTrkHdr_Obj.CC5.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC5 = 0; else Base_WoTrkHdr_Obj.CC5 = decimal.Parse(value); } }
        public string CC6 { get { return Base_WoTrkHdr_Obj.CC6.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC6 = 0; else Base_WoTrkHdr_Obj.CC6 = decimal.Parse(value); } }
        public string CC7 { get { return Base_WoTrkHdr_Obj.CC7.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC7 = 0; else Base_WoTrkHdr_Obj.CC7 = decimal.Parse(value); } }
        public string CC8 { get { return Base_WoTrkHdr_Obj.CC8.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.CC8 = 0; else Base_WoTrkHdr_Obj.CC8 = decimal.Parse(value); } }
        public Int32 SrcID { get { return Base_WoTrkHdr_Obj.SrcID.GetValueOrDefault(); } set { Base_WoTrkHdr_Obj.SrcID = value; } }
        public string TaxDuePST { get { return Base_WoTrkHdr_Obj.TaxDuePST.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.TaxDuePST = 0; else Base_WoTrkHdr_Obj.TaxDuePST = decimal.Parse(value); } }
        public string VehDsc { get { return Base_WoTrkHdr_Obj.VehDsc; } set { Base_WoTrkHdr_Obj.VehDsc = value; } }
        public string PaidOut { get { return Base_WoTrkHdr_Obj.PaidOut.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkHdr_Obj.PaidOut = 0; else Base_WoTrkHdr_Obj.PaidOut = decimal.Parse(value); } }
        public string PoNum { get { return Base_WoTrkHdr_Obj.PoNum; } set { Base_WoTrkHdr_Obj.PoNum = value; } }
        public string TaxTableClassName { get { return Base_WoTrkHdr_Obj.TaxTableClassName; } set { Base_WoTrkHdr_Obj.TaxTableClassName = value; } }
        #endregion
    }
}
