/*
 * Reads and writes rows of the OpnTkt table through one held OpnTkt object. The public properties
 * forward to that object, and it supplies both the TktID used as the search key and the column
 * values of a write. Load, LoadList and Delete turn the key into an SQL parameter and a WHERE
 * clause built by the inherited BuildWhereClause, and fetched rows become new objects through
 * ListLoad and DataLoad. Save counts rows with the key, then updates, or inserts and reads back
 * the new identity. SaveForConversion skips the count and inserts with the TktID already held.
 * Every call opens and disposes its own connection from msNewConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Open tickets (table OpnTkt) for late-bound callers: Load, LoadList, Save and Delete by a OpnTktKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("21B7361A-3413-483F-8202-A7A57209BBE3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.OpnTkt_Wrapper")]
    public class OpnTkt_Wrapper : clsBaseDB, _OpnTkt_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// All properties, key searches and writes use this object. It is null until SetBaseObj,
        /// Clear or a successful Load assigns it, so one of those must run first. Otherwise Load,
        /// LoadList, Save, SaveForConversion, Delete and the properties throw
        /// NullReferenceException.
        /// </summary>
        private OpnTkt Base_OpnTkt_Obj;

        /// <summary>
        /// The object is kept by reference, so property sets through the wrapper change the
        /// caller's own object until a successful Load swaps in a new one.
        /// </summary>
        public void SetBaseObj(OpnTkt xoObj)
        {
            Base_OpnTkt_Obj = xoObj;
        }

        /// <summary>
        /// Returns the held object itself, so changes the caller makes to it are what the next Save
        /// writes.
        /// </summary>
        public OpnTkt GetBaseObj()
        {
            return Base_OpnTkt_Obj;
        }

        /// <summary>
        /// Gives a new OpnTkt; a caller still holding the previous object keeps its values.
        /// </summary>
        public void Clear()
        {
            Base_OpnTkt_Obj = new OpnTkt();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(OpnTktKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere puts the TktID parameter on cmd while it builds the text, so the query
                // is complete before ListLoad fills. TOP 1 and the limit of 1 given to ListLoad
                // both cap the result at one row.
                cmd.CommandText = "SELECT TOP 1 * FROM OpnTkt " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                OpnTkt[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The held object is replaced, not filled, so an object passed in by
                    // SetBaseObj no longer follows the wrapper after this.
                    Base_OpnTkt_Obj = laFound[0];
                    return true;
                }
            }
            // Without xbClearOutIfNotFound a miss keeps the held object, TktID included, so the
            // caller can see which key failed or try another.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(OpnTktKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The TktID parameter goes straight onto cmd here. BuildWhereClause gets the
                // caller's comparison, the special handling and true, where KeyWhere passes "=",
                // None and false.
                KeyParamsLoad(cmd, xeSearchBy);
                // Example: xiMaxRecords 10 gives "SELECT TOP 10 * FROM OpnTkt" plus the WHERE
                // text; 0 or a negative number leaves TOP out and returns every matching row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM OpnTkt "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The typed array goes back as object for late-bound callers; no matching rows
                // give an empty array, not null.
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
                // The caller's SELECT must return every column DataLoad reads, TktID through
                // StatusNote, as DataRow's indexer throws for a missing column; extra columns are
                // ignored.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new TktID back into the base object.
        /// </summary>
        public void Save(OpnTktKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The TktID parameter is added once and used by both the COUNT and the UPDATE,
                // whose WHERE is the same lsWhere text.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM OpnTkt " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as int, so the cast holds. A TktID that matches no row leads
                // to an insert, and the table assigns the new number.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // This is added after the COUNT so that query carries only the key. ParamsLoad
                // never adds TktID, so the key parameter stays the one KeyWhere set.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // ANSI_WARNINGS OFF makes SQL Server truncate a string longer than its column
                    // instead of failing the statement. TktID is absent from the SET list, so the
                    // row keeps its number while every other column takes the held object's value.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE OpnTkt SET CoNum=@CoNum,WoNum=@WoNum,StatusDate=@StatusDate,StatusText=@StatusText,SchedDate=@SchedDate,SchedText=@SchedText,SchedHrs=@SchedHrs,SchedSklLvl=@SchedSklLvl,PromByDate=@PromByDate,PromNote=@PromNote,OthNote=@OthNote,SWrtID=@SWrtID,SMgrID=@SMgrID,TechID=@TechID,CusID=@CusID,CusNam=@CusNam,CusPhnHom=@CusPhnHom,CusPhnWrk=@CusPhnWrk,CusPhnCel=@CusPhnCel,CusPhnPag=@CusPhnPag,CusPhnFax=@CusPhnFax,VehID=@VehID,VehPlate=@VehPlate,VehFleet=@VehFleet,VehVin=@VehVin,VehYr=@VehYr,VehMak=@VehMak,VehMod=@VehMod,VGrpID=@VGrpID,TotalCost=@TotalCost,TotalSale=@TotalSale,ROA=@ROA,DEP=@DEP,CreditRequest=@CreditRequest,CreditHold=@CreditHold,OpnFlg=@OpnFlg,EodFlg=@EodFlg,MuCFlg=@MuCFlg,ActFlg=@ActFlg,HisFlg=@HisFlg,LbrFlg=@LbrFlg,DelFlg=@DelFlg,CreditApprovalCode=@CreditApprovalCode,Filler1=@Filler1,Filler2=@Filler2,Filler3=@Filler3,StatusNote=@StatusNote " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // This is the same column list as SaveForConversion, minus TktID, which the
                    // table numbers itself. SCOPE_IDENTITY() returns that number for this INSERT
                    // alone, unaffected by inserts in other scopes.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO OpnTkt(CoNum,WoNum,StatusDate,StatusText,SchedDate,SchedText,SchedHrs,SchedSklLvl,PromByDate,PromNote,OthNote,SWrtID,SMgrID,TechID,CusID,CusNam,CusPhnHom,CusPhnWrk,CusPhnCel,CusPhnPag,CusPhnFax,VehID,VehPlate,VehFleet,VehVin,VehYr,VehMak,VehMod,VGrpID,TotalCost,TotalSale,ROA,DEP,CreditRequest,CreditHold,OpnFlg,EodFlg,MuCFlg,ActFlg,HisFlg,LbrFlg,DelFlg,CreditApprovalCode,Filler1,Filler2,Filler3,StatusNote) VALUES(@CoNum,@WoNum,@StatusDate,@StatusText,@SchedDate,@SchedText,@SchedHrs,@SchedSklLvl,@PromByDate,@PromNote,@OthNote,@SWrtID,@SMgrID,@TechID,@CusID,@CusNam,@CusPhnHom,@CusPhnWrk,@CusPhnCel,@CusPhnPag,@CusPhnFax,@VehID,@VehPlate,@VehFleet,@VehVin,@VehYr,@VehMak,@VehMod,@VGrpID,@TotalCost,@TotalSale,@ROA,@DEP,@CreditRequest,@CreditHold,@OpnFlg,@EodFlg,@MuCFlg,@ActFlg,@HisFlg,@LbrFlg,@DelFlg,@CreditApprovalCode,@Filler1,@Filler2,@Filler3,@StatusNote); SET @NewTktID = SCOPE_IDENTITY();";
                    // AddWithValue with 0 types the output parameter as int, and it receives the
                    // identity value.
                    cmd.Parameters.AddWithValue("NewTktID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Output values are available once ExecuteNonQuery returns; storing the number
                    // lets a later Save, Load or Delete by TktID reach the new row.
                    Base_OpnTkt_Obj.TktID = dbValid<int>(cmd.Parameters["NewTktID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(OpnTktKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes the rows whose TktID equals the held one; a TktID with no row deletes
                // nothing and raises no error.
                cmd.CommandText = "DELETE FROM OpnTkt " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own TktID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad runs on an empty command, so each of its Contains checks passes and
                // every column but TktID is added. TktID follows separately because ParamsLoad
                // never supplies it.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("TktID", Base_OpnTkt_Obj.TktID);
                // IDENTITY_INSERT ON lets this INSERT name TktID itself. SQL Server allows it on
                // one table per session at a time, and the closing OFF restores automatic
                // numbering before the connection closes. If the given TktID is above the table's
                // current identity value, SQL Server moves the identity to it, so later Save
                // inserts continue after the converted numbers. No COUNT runs first, so this
                // method only inserts and never updates.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT OpnTkt ON;INSERT INTO OpnTkt(TktID,CoNum,WoNum,StatusDate,StatusText,SchedDate,SchedText,SchedHrs,SchedSklLvl,PromByDate,PromNote,OthNote,SWrtID,SMgrID,TechID,CusID,CusNam,CusPhnHom,CusPhnWrk,CusPhnCel,CusPhnPag,CusPhnFax,VehID,VehPlate,VehFleet,VehVin,VehYr,VehMak,VehMod,VGrpID,TotalCost,TotalSale,ROA,DEP,CreditRequest,CreditHold,OpnFlg,EodFlg,MuCFlg,ActFlg,HisFlg,LbrFlg,DelFlg,CreditApprovalCode,Filler1,Filler2,Filler3,StatusNote) VALUES(@TktID,@CoNum,@WoNum,@StatusDate,@StatusText,@SchedDate,@SchedText,@SchedHrs,@SchedSklLvl,@PromByDate,@PromNote,@OthNote,@SWrtID,@SMgrID,@TechID,@CusID,@CusNam,@CusPhnHom,@CusPhnWrk,@CusPhnCel,@CusPhnPag,@CusPhnFax,@VehID,@VehPlate,@VehFleet,@VehVin,@VehYr,@VehMak,@VehMod,@VGrpID,@TotalCost,@TotalSale,@ROA,@DEP,@CreditRequest,@CreditHold,@OpnFlg,@EodFlg,@MuCFlg,@ActFlg,@HisFlg,@LbrFlg,@DelFlg,@CreditApprovalCode,@Filler1,@Filler2,@Filler3,@StatusNote);SET IDENTITY_INSERT OpnTkt OFF;";
                conn.Open();
                // No output parameter is read, as the row keeps the TktID already held.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, OpnTktKeyIndex xeSearchBy)
        {
            // TktID is the only search key handled; any other value adds no parameter.
            switch (xeSearchBy)
            {
                case OpnTktKeyIndex.OpnTktFindKeyTktID:
                    xoCmd.Parameters.AddWithValue("TktID", Base_OpnTkt_Obj.TktID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, OpnTktKeyIndex xeSearchBy)
        {
            // A scratch command gathers the key parameters so BuildWhereClause sees only them,
            // whatever xoCmd holds. They are copied by name and value because one SqlParameter
            // cannot sit in two commands' collections.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private OpnTkt[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Example: Load passes 1, so one row at most comes out. xiMaxRecords 50 with 12 rows
            // gives 12, and 0 with 12 rows gives all 12.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            OpnTkt[] laList = new OpnTkt[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new OpnTkt();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(OpnTkt obj, DataRow row)
        {
            // TktID is read here though Save never writes it; its value comes from the table's
            // numbering or from SaveForConversion.
            obj.TktID = dbValid<int>(row["TktID"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            // StatusDate, SchedDate and PromByDate are the date columns, read through
            // dbValid<DateTime> into DateTime properties.
            obj.StatusDate = dbValid<DateTime>(row["StatusDate"]);
            obj.StatusText = dbValid<string>(row["StatusText"]);
            obj.SchedDate = dbValid<DateTime>(row["SchedDate"]);
            obj.SchedText = dbValid<string>(row["SchedText"]);
            obj.SchedHrs = dbValid<string>(row["SchedHrs"]);
            obj.SchedSklLvl = dbValid<string>(row["SchedSklLvl"]);
            obj.PromByDate = dbValid<DateTime>(row["PromByDate"]);
            obj.PromNote = dbValid<string>(row["PromNote"]);
            obj.OthNote = dbValid<string>(row["OthNote"]);
            obj.SWrtID = dbValid<int>(row["SWrtID"]);
            obj.SMgrID = dbValid<int>(row["SMgrID"]);
            obj.TechID = dbValid<int>(row["TechID"]);
            obj.CusID = dbValid<int>(row["CusID"]);
            obj.CusNam = dbValid<string>(row["CusNam"]);
            obj.CusPhnHom = dbValid<string>(row["CusPhnHom"]);
            obj.CusPhnWrk = dbValid<string>(row["CusPhnWrk"]);
            obj.CusPhnCel = dbValid<string>(row["CusPhnCel"]);
            obj.CusPhnPag = dbValid<string>(row["CusPhnPag"]);
            obj.CusPhnFax = dbValid<string>(row["CusPhnFax"]);
            obj.VehID = dbValid<int>(row["VehID"]);
            obj.VehPlate = dbValid<string>(row["VehPlate"]);
            obj.VehFleet = dbValid<string>(row["VehFleet"]);
            obj.VehVin = dbValid<string>(row["VehVin"]);
            obj.VehYr = dbValid<string>(row["VehYr"]);
            obj.VehMak = dbValid<string>(row["VehMak"]);
            obj.VehMod = dbValid<string>(row["VehMod"]);
            obj.VGrpID = dbValid<int>(row["VGrpID"]);
            // TotalCost, TotalSale, ROA and DEP are read as strings, so a caller doing arithmetic
            // on them must parse them itself.
            obj.TotalCost = dbValid<string>(row["TotalCost"]);
            obj.TotalSale = dbValid<string>(row["TotalSale"]);
            obj.ROA = dbValid<string>(row["ROA"]);
            obj.DEP = dbValid<string>(row["DEP"]);
            obj.CreditRequest = dbValid<string>(row["CreditRequest"]);
            // CreditHold is the one Boolean column; the other flag columns below are read as
            // strings.
            obj.CreditHold = dbValid<bool>(row["CreditHold"]);
            obj.OpnFlg = dbValid<string>(row["OpnFlg"]);
            obj.EodFlg = dbValid<string>(row["EodFlg"]);
            obj.MuCFlg = dbValid<string>(row["MuCFlg"]);
            obj.ActFlg = dbValid<string>(row["ActFlg"]);
            obj.HisFlg = dbValid<string>(row["HisFlg"]);
            obj.LbrFlg = dbValid<string>(row["LbrFlg"]);
            obj.DelFlg = dbValid<string>(row["DelFlg"]);
            obj.CreditApprovalCode = dbValid<string>(row["CreditApprovalCode"]);
            obj.Filler1 = dbValid<string>(row["Filler1"]);
            obj.Filler2 = dbValid<string>(row["Filler2"]);
            obj.Filler3 = dbValid<string>(row["Filler3"]);
            obj.StatusNote = dbValid<string>(row["StatusNote"]);
        }

        /// <summary>
        /// Every column but the identity TktID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // With TktID the only key and never listed here, every Contains check passes in both
            // Save and SaveForConversion. The checks matter only if KeyWhere has already added a
            // parameter with one of these names, which then keeps its value.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_OpnTkt_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_OpnTkt_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("StatusDate")) xoCmd.Parameters.AddWithValue("StatusDate", dbIsNull(Base_OpnTkt_Obj.StatusDate));
            if (!xoCmd.Parameters.Contains("StatusText")) xoCmd.Parameters.AddWithValue("StatusText", dbIsNull(Base_OpnTkt_Obj.StatusText));
            if (!xoCmd.Parameters.Contains("SchedDate")) xoCmd.Parameters.AddWithValue("SchedDate", dbIsNull(Base_OpnTkt_Obj.SchedDate));
            if (!xoCmd.Parameters.Contains("SchedText")) xoCmd.Parameters.AddWithValue("SchedText", dbIsNull(Base_OpnTkt_Obj.SchedText));
            if (!xoCmd.Parameters.Contains("SchedHrs")) xoCmd.Parameters.AddWithValue("SchedHrs", dbIsNull(Base_OpnTkt_Obj.SchedHrs));
            if (!xoCmd.Parameters.Contains("SchedSklLvl")) xoCmd.Parameters.AddWithValue("SchedSklLvl", dbIsNull(Base_OpnTkt_Obj.SchedSklLvl));
            if (!xoCmd.Parameters.Contains("PromByDate")) xoCmd.Parameters.AddWithValue("PromByDate", dbIsNull(Base_OpnTkt_Obj.PromByDate));
            if (!xoCmd.Parameters.Contains("PromNote")) xoCmd.Parameters.AddWithValue("PromNote", dbIsNull(Base_OpnTkt_Obj.PromNote));
            if (!xoCmd.Parameters.Contains("OthNote")) xoCmd.Parameters.AddWithValue("OthNote", dbIsNull(Base_OpnTkt_Obj.OthNote));
            if (!xoCmd.Parameters.Contains("SWrtID")) xoCmd.Parameters.AddWithValue("SWrtID", dbIsNull(Base_OpnTkt_Obj.SWrtID));
            if (!xoCmd.Parameters.Contains("SMgrID")) xoCmd.Parameters.AddWithValue("SMgrID", dbIsNull(Base_OpnTkt_Obj.SMgrID));
            if (!xoCmd.Parameters.Contains("TechID")) xoCmd.Parameters.AddWithValue("TechID", dbIsNull(Base_OpnTkt_Obj.TechID));
            if (!xoCmd.Parameters.Contains("CusID")) xoCmd.Parameters.AddWithValue("CusID", dbIsNull(Base_OpnTkt_Obj.CusID));
            if (!xoCmd.Parameters.Contains("CusNam")) xoCmd.Parameters.AddWithValue("CusNam", dbIsNull(Base_OpnTkt_Obj.CusNam));
            if (!xoCmd.Parameters.Contains("CusPhnHom")) xoCmd.Parameters.AddWithValue("CusPhnHom", dbIsNull(Base_OpnTkt_Obj.CusPhnHom));
            if (!xoCmd.Parameters.Contains("CusPhnWrk")) xoCmd.Parameters.AddWithValue("CusPhnWrk", dbIsNull(Base_OpnTkt_Obj.CusPhnWrk));
            if (!xoCmd.Parameters.Contains("CusPhnCel")) xoCmd.Parameters.AddWithValue("CusPhnCel", dbIsNull(Base_OpnTkt_Obj.CusPhnCel));
            if (!xoCmd.Parameters.Contains("CusPhnPag")) xoCmd.Parameters.AddWithValue("CusPhnPag", dbIsNull(Base_OpnTkt_Obj.CusPhnPag));
            if (!xoCmd.Parameters.Contains("CusPhnFax")) xoCmd.Parameters.AddWithValue("CusPhnFax", dbIsNull(Base_OpnTkt_Obj.CusPhnFax));
            if (!xoCmd.Parameters.Contains("VehID")) xoCmd.Parameters.AddWithValue("VehID", dbIsNull(Base_OpnTkt_Obj.VehID));
            if (!xoCmd.Parameters.Contains("VehPlate")) xoCmd.Parameters.AddWithValue("VehPlate", dbIsNull(Base_OpnTkt_Obj.VehPlate));
            if (!xoCmd.Parameters.Contains("VehFleet")) xoCmd.Parameters.AddWithValue("VehFleet", dbIsNull(Base_OpnTkt_Obj.VehFleet));
            if (!xoCmd.Parameters.Contains("VehVin")) xoCmd.Parameters.AddWithValue("VehVin", dbIsNull(Base_OpnTkt_Obj.VehVin));
            if (!xoCmd.Parameters.Contains("VehYr")) xoCmd.Parameters.AddWithValue("VehYr", dbIsNull(Base_OpnTkt_Obj.VehYr));
            if (!xoCmd.Parameters.Contains("VehMak")) xoCmd.Parameters.AddWithValue("VehMak", dbIsNull(Base_OpnTkt_Obj.VehMak));
            if (!xoCmd.Parameters.Contains("VehMod")) xoCmd.Parameters.AddWithValue("VehMod", dbIsNull(Base_OpnTkt_Obj.VehMod));
            if (!xoCmd.Parameters.Contains("VGrpID")) xoCmd.Parameters.AddWithValue("VGrpID", dbIsNull(Base_OpnTkt_Obj.VGrpID));
            if (!xoCmd.Parameters.Contains("TotalCost")) xoCmd.Parameters.AddWithValue("TotalCost", dbIsNull(Base_OpnTkt_Obj.TotalCost));
            if (!xoCmd.Parameters.Contains("TotalSale")) xoCmd.Parameters.AddWithValue("TotalSale", dbIsNull(Base_OpnTkt_Obj.TotalSale));
            if (!xoCmd.Parameters.Contains("ROA")) xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_OpnTkt_Obj.ROA));
            if (!xoCmd.Parameters.Contains("DEP")) xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_OpnTkt_Obj.DEP));
            if (!xoCmd.Parameters.Contains("CreditRequest")) xoCmd.Parameters.AddWithValue("CreditRequest", dbIsNull(Base_OpnTkt_Obj.CreditRequest));
            if (!xoCmd.Parameters.Contains("CreditHold")) xoCmd.Parameters.AddWithValue("CreditHold", dbIsNull(Base_OpnTkt_Obj.CreditHold));
            if (!xoCmd.Parameters.Contains("OpnFlg")) xoCmd.Parameters.AddWithValue("OpnFlg", dbIsNull(Base_OpnTkt_Obj.OpnFlg));
            if (!xoCmd.Parameters.Contains("EodFlg")) xoCmd.Parameters.AddWithValue("EodFlg", dbIsNull(Base_OpnTkt_Obj.EodFlg));
            if (!xoCmd.Parameters.Contains("MuCFlg")) xoCmd.Parameters.AddWithValue("MuCFlg", dbIsNull(Base_OpnTkt_Obj.MuCFlg));
            if (!xoCmd.Parameters.Contains("ActFlg")) xoCmd.Parameters.AddWithValue("ActFlg", dbIsNull(Base_OpnTkt_Obj.ActFlg));
            if (!xoCmd.Parameters.Contains("HisFlg")) xoCmd.Parameters.AddWithValue("HisFlg", dbIsNull(Base_OpnTkt_Obj.HisFlg));
            if (!xoCmd.Parameters.Contains("LbrFlg")) xoCmd.Parameters.AddWithValue("LbrFlg", dbIsNull(Base_OpnTkt_Obj.LbrFlg));
            if (!xoCmd.Parameters.Contains("DelFlg")) xoCmd.Parameters.AddWithValue("DelFlg", dbIsNull(Base_OpnTkt_Obj.DelFlg));
            if (!xoCmd.Parameters.Contains("CreditApprovalCode")) xoCmd.Parameters.AddWithValue("CreditApprovalCode", dbIsNull(Base_OpnTkt_Obj.CreditApprovalCode));
            if (!xoCmd.Parameters.Contains("Filler1")) xoCmd.Parameters.AddWithValue("Filler1", dbIsNull(Base_OpnTkt_Obj.Filler1));
            if (!xoCmd.Parameters.Contains("Filler2")) xoCmd.Parameters.AddWithValue("Filler2", dbIsNull(Base_OpnTkt_Obj.Filler2));
            if (!xoCmd.Parameters.Contains("Filler3")) xoCmd.Parameters.AddWithValue("Filler3", dbIsNull(Base_OpnTkt_Obj.Filler3));
            if (!xoCmd.Parameters.Contains("StatusNote")) xoCmd.Parameters.AddWithValue("StatusNote", dbIsNull(Base_OpnTkt_Obj.StatusNote));
        }

        #region Properties
        /// <summary>
        /// Setting TktID chooses the row for Load, Save and Delete, and fixes the inserted number
        /// for SaveForConversion. After a Save that inserts, it holds the number the table
        /// assigned.
        /// </summary>
        public int TktID { get { return Base_OpnTkt_Obj.TktID; } set { Base_OpnTkt_Obj.TktID = value; } }
        public int CoNum { get { return Base_OpnTkt_Obj.CoNum; } set { Base_OpnTkt_Obj.CoNum = value; } }
        public String WoNum { get { return Base_OpnTkt_Obj.WoNum; } set { Base_OpnTkt_Obj.WoNum = value; } }
        /// <summary>
        /// The date properties are DateTime values, so they never return null to a caller.
        /// </summary>
        public DateTime StatusDate { get { return Base_OpnTkt_Obj.StatusDate; } set { Base_OpnTkt_Obj.StatusDate = value; } }
        public String StatusText { get { return Base_OpnTkt_Obj.StatusText; } set { Base_OpnTkt_Obj.StatusText = value; } }
        public DateTime SchedDate { get { return Base_OpnTkt_Obj.SchedDate; } set { Base_OpnTkt_Obj.SchedDate = value; } }
        public String SchedText { get { return Base_OpnTkt_Obj.SchedText; } set { Base_OpnTkt_Obj.SchedText = value; } }
        public String SchedHrs { get { return Base_OpnTkt_Obj.SchedHrs; } set { Base_OpnTkt_Obj.SchedHrs = value; } }
        public String SchedSklLvl { get { return Base_OpnTkt_Obj.SchedSklLvl; } set { Base_OpnTkt_Obj.SchedSklLvl = value; } }
        public DateTime PromByDate { get { return Base_OpnTkt_Obj.PromByDate; } set { Base_OpnTkt_Obj.PromByDate = value; } }
        public String PromNote { get { return Base_OpnTkt_Obj.PromNote; } set { Base_OpnTkt_Obj.PromNote = value; } }
        public String OthNote { get { return Base_OpnTkt_Obj.OthNote; } set { Base_OpnTkt_Obj.OthNote = value; } }
        public int SWrtID { get { return Base_OpnTkt_Obj.SWrtID; } set { Base_OpnTkt_Obj.SWrtID = value; } }
        public int SMgrID { get { return Base_OpnTkt_Obj.SMgrID; } set { Base_OpnTkt_Obj.SMgrID = value; } }
        public int TechID { get { return Base_OpnTkt_Obj.TechID; } set { Base_OpnTkt_Obj.TechID = value; } }
        public int CusID { get { return Base_OpnTkt_Obj.CusID; } set { Base_OpnTkt_Obj.CusID = value; } }
        public String CusNam { get { return Base_OpnTkt_Obj.CusNam; } set { Base_OpnTkt_Obj.CusNam = value; } }
        public String CusPhnHom { get { return Base_OpnTkt_Obj.CusPhnHom; } set { Base_OpnTkt_Obj.CusPhnHom = value; } }
        public String CusPhnWrk { get { return Base_OpnTkt_Obj.CusPhnWrk; } set { Base_OpnTkt_Obj.CusPhnWrk = value; } }
        public String CusPhnCel { get { return Base_OpnTkt_Obj.CusPhnCel; } set { Base_OpnTkt_Obj.CusPhnCel = value; } }
        public String CusPhnPag { get { return Base_OpnTkt_Obj.CusPhnPag; } set { Base_OpnTkt_Obj.CusPhnPag = value; } }
        public String CusPhnFax { get { return Base_OpnTkt_Obj.CusPhnFax; } set { Base_OpnTkt_Obj.CusPhnFax = value; } }
        public int VehID { get { return Base_OpnTkt_Obj.VehID; } set { Base_OpnTkt_Obj.VehID = value; } }
        public String VehPlate { get { return Base_OpnTkt_Obj.VehPlate; } set { Base_OpnTkt_Obj.VehPlate = value; } }
        public String VehFleet { get { return Base_OpnTkt_Obj.VehFleet; } set { Base_OpnTkt_Obj.VehFleet = value; } }
        public String VehVin { get { return Base_OpnTkt_Obj.VehVin; } set { Base_OpnTkt_Obj.VehVin = value; } }
        public String VehYr { get { return Base_OpnTkt_Obj.VehYr; } set { Base_OpnTkt_Obj.VehYr = value; } }
        public String VehMak { get { return Base_OpnTkt_Obj.VehMak; } set { Base_OpnTkt_Obj.VehMak = value; } }
        public String VehMod { get { return Base_OpnTkt_Obj.VehMod; } set { Base_OpnTkt_Obj.VehMod = value; } }
        public int VGrpID { get { return Base_OpnTkt_Obj.VGrpID; } set { Base_OpnTkt_Obj.VGrpID = value; } }
        public String TotalCost { get { return Base_OpnTkt_Obj.TotalCost; } set { Base_OpnTkt_Obj.TotalCost = value; } }
        public String TotalSale { get { return Base_OpnTkt_Obj.TotalSale; } set { Base_OpnTkt_Obj.TotalSale = value; } }
        public String ROA { get { return Base_OpnTkt_Obj.ROA; } set { Base_OpnTkt_Obj.ROA = value; } }
        public String DEP { get { return Base_OpnTkt_Obj.DEP; } set { Base_OpnTkt_Obj.DEP = value; } }
        public String CreditRequest { get { return Base_OpnTkt_Obj.CreditRequest; } set { Base_OpnTkt_Obj.CreditRequest = value; } }
        public Boolean CreditHold { get { return Base_OpnTkt_Obj.CreditHold; } set { Base_OpnTkt_Obj.CreditHold = value; } }
        public String OpnFlg { get { return Base_OpnTkt_Obj.OpnFlg; } set { Base_OpnTkt_Obj.OpnFlg = value; } }
        public String EodFlg { get { return Base_OpnTkt_Obj.EodFlg; } set { Base_OpnTkt_Obj.EodFlg = value; } }
        public String MuCFlg { get { return Base_OpnTkt_Obj.MuCFlg; } set { Base_OpnTkt_Obj.MuCFlg = value; } }
        public String ActFlg { get { return Base_OpnTkt_Obj.ActFlg; } set { Base_OpnTkt_Obj.ActFlg = value; } }
        public String HisFlg { get { return Base_OpnTkt_Obj.HisFlg; } set { Base_OpnTkt_Obj.HisFlg = value; } }
        public String LbrFlg { get { return Base_OpnTkt_Obj.LbrFlg; } set { Base_OpnTkt_Obj.LbrFlg = value; } }
        public String DelFlg { get { return Base_OpnTkt_Obj.DelFlg; } set { Base_OpnTkt_Obj.DelFlg = value; } }
        public String CreditApprovalCode { get { return Base_OpnTkt_Obj.CreditApprovalCode; } set { Base_OpnTkt_Obj.CreditApprovalCode = value; } }
        public String Filler1 { get { return Base_OpnTkt_Obj.Filler1; } set { Base_OpnTkt_Obj.Filler1 = value; } }
        public String Filler2 { get { return Base_OpnTkt_Obj.Filler2; } set { Base_OpnTkt_Obj.Filler2 = value; } }
        public String Filler3 { get { return Base_OpnTkt_Obj.Filler3; } set { Base_OpnTkt_Obj.Filler3 = value; } }
        public String StatusNote { get { return Base_OpnTkt_Obj.StatusNote; } set { Base_OpnTkt_Obj.StatusNote = value; } }
        #endregion
    }
}
