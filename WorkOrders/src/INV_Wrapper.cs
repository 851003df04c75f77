/*
 * Keeps one INV row in memory behind a COM-visible class and reads or writes it in the INV table,
 * picking rows by an InvKeyIndex choice instead of a key argument. The chosen key decides which
 * fields of the held record become the match. KeyParamsLoad turns them into parameters, and
 * KeyWhere turns those into an exact WHERE clause through BuildWhereClause, which Load, Save,
 * Delete and RecordExists all share. Callers therefore set the key fields on the held record first
 * and then call the method. Reads pass through ListLoad and DataLoad, writes take every column
 * from ParamsLoad, and each call opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Inventory items (table INV) for late-bound callers: Load, LoadList, Save and Delete by a InvKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("C4BD092D-27D7-49F7-9571-71408BA95CD2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.INV_Wrapper")]
    public class INV_Wrapper : clsBaseDB, _INV_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The single record whose key fields choose the rows for Load, Save, Delete, RecordExists
        /// and LoadList, and whose other fields are what Save and SaveForConversion write. It is
        /// null until Clear or SetBaseObj assigns it, and every property and search needs it
        /// assigned.
        /// </summary>
        private INV Base_INV_Obj;

        /// <summary>
        /// Makes the caller's object the held record. Its key fields then drive the next search,
        /// and its values drive the next Save.
        /// </summary>
        public void SetBaseObj(INV xoObj)
        {
            Base_INV_Obj = xoObj;
        }

        /// <summary>
        /// Returns the current held record. After a successful Load this is a newly built object,
        /// not the one that held the search values.
        /// </summary>
        public INV GetBaseObj()
        {
            return Base_INV_Obj;
        }

        /// <summary>
        /// Load calls this on a miss only when xbClearOutIfNotFound is true, so a caller can keep
        /// the search fields it set and try another key.
        /// </summary>
        public void Clear()
        {
            Base_INV_Obj = new INV();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(InvKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // A using block per call means the connection closes even when ListLoad throws, for
            // example on a missing column.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the clause, so it has
                // to run before the command executes. TOP 1 keeps the server from sending more
                // rows than the single one ListLoad would convert.
                cmd.CommandText = "SELECT TOP 1 * FROM INV " + KeyWhere(cmd, xeSearchBy);
                // Opened here, and Fill leaves an already open connection open; the using block
                // closes it afterwards.
                conn.Open();
                INV[] laFound = ListLoad(cmd, 1);
                // Scan keys such as InvScanKeyDpt can match many rows. The query has no ORDER BY,
                // so which matching row arrives first is up to the server.
                if (laFound.Length > 0)
                {
                    // A hit replaces the held record with the converted row, so any non-key fields
                    // set on the old record before the call are dropped.
                    Base_INV_Obj = laFound[0];
                    return true;
                }
            }
            // With false, a miss leaves the held record exactly as it was, search fields included,
            // and the return value is the only sign of the miss.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(InvKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go onto cmd before BuildWhereClause receives cmd, the same
                // order KeyWhere follows on its scratch command. The values come from the held
                // record, so set the search fields on it first.
                KeyParamsLoad(cmd, xeSearchBy);
                // xiMaxRecords above 0 adds TOP n on the server as well as the cut in ListLoad.
                // For example, 25 sends SELECT TOP 25 * FROM INV followed by the clause. A value
                // of 0 or less lists all matching rows.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM INV "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // Typed as object so COM receives the INV array as one VARIANT. The held record is
                // neither read back from the list nor replaced.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's text runs as written with no parameters added. Its result must contain
            // every column DataLoad reads by name, or the conversion throws.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // The cap applies only after the whole result has been fetched into the DataTable,
                // because nothing adds TOP to the caller's SQL.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new ItmID back into the base object.
        /// </summary>
        public void Save(InvKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added to cmd once here and stay there for both the COUNT
                // and the write that follows, which reuses the same WHERE text.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM INV " + lsWhere;
                conn.Open();
                // Any match at all chooses the update path. With a scan key that matches several
                // rows, such as InvScanKeyCoNum, every one of those rows is overwritten with the
                // held record's values.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad skips names that KeyWhere already added, so a key field keeps its key
                // value. For example, with InvScanKeyVdrID and a null VdrID the key parameter
                // holds 0, so the update or insert writes 0 to VdrID rather than null. With
                // InvFindKeyItmID the ItmID parameter stays on the command but is not used by
                // either statement.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // Sets all 80 data columns and reuses lsWhere, so it changes the rows the
                    // count matched. ItmID is never in the SET list and is left unchanged.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE INV SET ItmNumSys=@ItmNumSys,ItmNumMfr=@ItmNumMfr,ItmNumVdr=@ItmNumVdr,ItmCatKey=@ItmCatKey,ItmNumAlt=@ItmNumAlt,DscLin1=@DscLin1,DscLin2=@DscLin2,DscTxt=@DscTxt,Dpt=@Dpt,TypFlg=@TypFlg,TaxFlg=@TaxFlg,StkFlg=@StkFlg,LocCod=@LocCod,HisCls=@HisCls,VdrID=@VdrID,VdrNam=@VdrNam,PrtBarCod=@PrtBarCod,StkUnt=@StkUnt,RtlPrc=@RtlPrc,SlsPrc=@SlsPrc,SlsDatBeg=@SlsDatBeg,SlsDatEnd=@SlsDatEnd,DisMethod=@DisMethod,PurchUnt=@PurchUnt,PurchConvFact=@PurchConvFact,BtrPrc=@BtrPrc,BtrPrcQty=@BtrPrcQty,BtrPrcCusTyp=@BtrPrcCusTyp,BstPrc=@BstPrc,BstPrcQty=@BstPrcQty,BstPrcCusTyp=@BstPrcCusTyp,AltUnt1=@AltUnt1,AltUntConvFact1=@AltUntConvFact1,AltPrc1=@AltPrc1,AltSlsPrc1=@AltSlsPrc1,AltUnt2=@AltUnt2,AltUntConvFact2=@AltUntConvFact2,AltPrc2=@AltPrc2,AltSlsPrc2=@AltSlsPrc2,NrmUnt=@NrmUnt,UseSlsPrcFlg=@UseSlsPrcFlg,AvgCst=@AvgCst,LstCst=@LstCst,QtyOnHnd=@QtyOnHnd,QtyCommit=@QtyCommit,QtyOnOrd=@QtyOnOrd,ReOrdFlg=@ReOrdFlg,MinQtyOnHnd=@MinQtyOnHnd,MinOrdQty=@MinOrdQty,MaxQtyOnHnd=@MaxQtyOnHnd,RcvDat1st=@RcvDat1st,RcvDatLst=@RcvDatLst,OrdDatLst=@OrdDatLst,SldDatLst=@SldDatLst,QtyMTD=@QtyMTD,QtyLSTmon=@QtyLSTmon,QtyYTD=@QtyYTD,QtyLSTyr=@QtyLSTyr,SlsMTD=@SlsMTD,SlsLSTmon=@SlsLSTmon,SlsYTD=@SlsYTD,SlsLSTyr=@SlsLSTyr,CstMTD=@CstMTD,CstLSTmon=@CstLSTmon,CstYTD=@CstYTD,CstLSTyr=@CstLSTyr,NxtQtyMTD=@NxtQtyMTD,NxtSlsMTD=@NxtSlsMTD,NxtCstMTD=@NxtCstMTD,AvgQtyOnHnd=@AvgQtyOnHnd,HisCurYr=@HisCurYr,HisLstYr=@HisLstYr,HisPrvYr=@HisPrvYr,CoNum=@CoNum,DeptPricesAvailable=@DeptPricesAvailable,DeptPrice1SetByUser=@DeptPrice1SetByUser,DeptPrice2SetByUser=@DeptPrice2SetByUser,DeptPrice3SetByUser=@DeptPrice3SetByUser,CoreCharge=@CoreCharge,Serializeable=@Serializeable " + lsWhere;
                    // ExecuteNonQuery reuses the connection the COUNT opened, so the update runs
                    // in the same session right after the check.
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The insert draws its values from the held record. The key parameters left on
                    // the command by KeyWhere are not referenced in this text, and their values
                    // match the record's fields anyway, apart from the VdrID case noted above.
                    // SCOPE_IDENTITY picks up only the identity made by this batch.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO INV(ItmNumSys,ItmNumMfr,ItmNumVdr,ItmCatKey,ItmNumAlt,DscLin1,DscLin2,DscTxt,Dpt,TypFlg,TaxFlg,StkFlg,LocCod,HisCls,VdrID,VdrNam,PrtBarCod,StkUnt,RtlPrc,SlsPrc,SlsDatBeg,SlsDatEnd,DisMethod,PurchUnt,PurchConvFact,BtrPrc,BtrPrcQty,BtrPrcCusTyp,BstPrc,BstPrcQty,BstPrcCusTyp,AltUnt1,AltUntConvFact1,AltPrc1,AltSlsPrc1,AltUnt2,AltUntConvFact2,AltPrc2,AltSlsPrc2,NrmUnt,UseSlsPrcFlg,AvgCst,LstCst,QtyOnHnd,QtyCommit,QtyOnOrd,ReOrdFlg,MinQtyOnHnd,MinOrdQty,MaxQtyOnHnd,RcvDat1st,RcvDatLst,OrdDatLst,SldDatLst,QtyMTD,QtyLSTmon,QtyYTD,QtyLSTyr,SlsMTD,SlsLSTmon,SlsYTD,SlsLSTyr,CstMTD,CstLSTmon,CstYTD,CstLSTyr,NxtQtyMTD,NxtSlsMTD,NxtCstMTD,AvgQtyOnHnd,HisCurYr,HisLstYr,HisPrvYr,CoNum,DeptPricesAvailable,DeptPrice1SetByUser,DeptPrice2SetByUser,DeptPrice3SetByUser,CoreCharge,Serializeable) VALUES(@ItmNumSys,@ItmNumMfr,@ItmNumVdr,@ItmCatKey,@ItmNumAlt,@DscLin1,@DscLin2,@DscTxt,@Dpt,@TypFlg,@TaxFlg,@StkFlg,@LocCod,@HisCls,@VdrID,@VdrNam,@PrtBarCod,@StkUnt,@RtlPrc,@SlsPrc,@SlsDatBeg,@SlsDatEnd,@DisMethod,@PurchUnt,@PurchConvFact,@BtrPrc,@BtrPrcQty,@BtrPrcCusTyp,@BstPrc,@BstPrcQty,@BstPrcCusTyp,@AltUnt1,@AltUntConvFact1,@AltPrc1,@AltSlsPrc1,@AltUnt2,@AltUntConvFact2,@AltPrc2,@AltSlsPrc2,@NrmUnt,@UseSlsPrcFlg,@AvgCst,@LstCst,@QtyOnHnd,@QtyCommit,@QtyOnOrd,@ReOrdFlg,@MinQtyOnHnd,@MinOrdQty,@MaxQtyOnHnd,@RcvDat1st,@RcvDatLst,@OrdDatLst,@SldDatLst,@QtyMTD,@QtyLSTmon,@QtyYTD,@QtyLSTyr,@SlsMTD,@SlsLSTmon,@SlsYTD,@SlsLSTyr,@CstMTD,@CstLSTmon,@CstYTD,@CstLSTyr,@NxtQtyMTD,@NxtSlsMTD,@NxtCstMTD,@AvgQtyOnHnd,@HisCurYr,@HisLstYr,@HisPrvYr,@CoNum,@DeptPricesAvailable,@DeptPrice1SetByUser,@DeptPrice2SetByUser,@DeptPrice3SetByUser,@CoreCharge,@Serializeable); SET @NewItmID = SCOPE_IDENTITY();";
                    // The 0 only makes AddWithValue infer an int type; the Output direction lets
                    // the server's value replace it after execution.
                    cmd.Parameters.AddWithValue("NewItmID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writes the new identity back, so a second Save with InvFindKeyItmID finds
                    // this row and updates it instead of adding another.
                    Base_INV_Obj.ItmID = dbValid<int>(cmd.Parameters["NewItmID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(InvKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every row that matches the key fields. A scan key such as
                // InvScanKeyCoNum with CoNum 3 deletes all items with that CoNum, not just one.
                // The held record is left as it was.
                cmd.CommandText = "DELETE FROM INV " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own ItmID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds all 80 data columns on this new command. ItmID is added
                // afterwards because ParamsLoad never supplies it.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("ItmID", Base_INV_Obj.ItmID);
                // IDENTITY_INSERT is switched on and off inside the same batch, so it applies to
                // this one insert on this session only. The ItmID stored is the one already on the
                // held record, so nothing is read back after the insert.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT INV ON;INSERT INTO INV(ItmID,ItmNumSys,ItmNumMfr,ItmNumVdr,ItmCatKey,ItmNumAlt,DscLin1,DscLin2,DscTxt,Dpt,TypFlg,TaxFlg,StkFlg,LocCod,HisCls,VdrID,VdrNam,PrtBarCod,StkUnt,RtlPrc,SlsPrc,SlsDatBeg,SlsDatEnd,DisMethod,PurchUnt,PurchConvFact,BtrPrc,BtrPrcQty,BtrPrcCusTyp,BstPrc,BstPrcQty,BstPrcCusTyp,AltUnt1,AltUntConvFact1,AltPrc1,AltSlsPrc1,AltUnt2,AltUntConvFact2,AltPrc2,AltSlsPrc2,NrmUnt,UseSlsPrcFlg,AvgCst,LstCst,QtyOnHnd,QtyCommit,QtyOnOrd,ReOrdFlg,MinQtyOnHnd,MinOrdQty,MaxQtyOnHnd,RcvDat1st,RcvDatLst,OrdDatLst,SldDatLst,QtyMTD,QtyLSTmon,QtyYTD,QtyLSTyr,SlsMTD,SlsLSTmon,SlsYTD,SlsLSTyr,CstMTD,CstLSTmon,CstYTD,CstLSTyr,NxtQtyMTD,NxtSlsMTD,NxtCstMTD,AvgQtyOnHnd,HisCurYr,HisLstYr,HisPrvYr,CoNum,DeptPricesAvailable,DeptPrice1SetByUser,DeptPrice2SetByUser,DeptPrice3SetByUser,CoreCharge,Serializeable) VALUES(@ItmID,@ItmNumSys,@ItmNumMfr,@ItmNumVdr,@ItmCatKey,@ItmNumAlt,@DscLin1,@DscLin2,@DscTxt,@Dpt,@TypFlg,@TaxFlg,@StkFlg,@LocCod,@HisCls,@VdrID,@VdrNam,@PrtBarCod,@StkUnt,@RtlPrc,@SlsPrc,@SlsDatBeg,@SlsDatEnd,@DisMethod,@PurchUnt,@PurchConvFact,@BtrPrc,@BtrPrcQty,@BtrPrcCusTyp,@BstPrc,@BstPrcQty,@BstPrcCusTyp,@AltUnt1,@AltUntConvFact1,@AltPrc1,@AltSlsPrc1,@AltUnt2,@AltUntConvFact2,@AltPrc2,@AltSlsPrc2,@NrmUnt,@UseSlsPrcFlg,@AvgCst,@LstCst,@QtyOnHnd,@QtyCommit,@QtyOnOrd,@ReOrdFlg,@MinQtyOnHnd,@MinOrdQty,@MaxQtyOnHnd,@RcvDat1st,@RcvDatLst,@OrdDatLst,@SldDatLst,@QtyMTD,@QtyLSTmon,@QtyYTD,@QtyLSTyr,@SlsMTD,@SlsLSTmon,@SlsYTD,@SlsLSTyr,@CstMTD,@CstLSTmon,@CstYTD,@CstLSTyr,@NxtQtyMTD,@NxtSlsMTD,@NxtCstMTD,@AvgQtyOnHnd,@HisCurYr,@HisLstYr,@HisPrvYr,@CoNum,@DeptPricesAvailable,@DeptPrice1SetByUser,@DeptPrice2SetByUser,@DeptPrice3SetByUser,@CoreCharge,@Serializeable);SET IDENTITY_INSERT INV OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Whether a row matches the key fields of xeSearchBy, taken from the current base object;
        /// the base object is left as it is.
        /// </summary>
        public bool RecordExists(InvKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Uses the same WHERE as Load, Save and Delete, so it tells in advance whether
                // Save would take the update path or the insert path.
                cmd.CommandText = "SELECT COUNT(*) FROM INV " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // COUNT(*) always returns one int row, so the cast cannot meet null.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, InvKeyIndex xeSearchBy)
        {
            // Each case names its parameters exactly like their columns, because ParamsLoad later
            // skips those same names in Save. A search key with no case here adds nothing.
            switch (xeSearchBy)
            {
                case InvKeyIndex.InvFindKeyItmID:
                    // ItmID and CoNum are non-nullable ints on the record and go in as they are,
                    // while the string keys pass through dbIsNull just as ParamsLoad does.
                    xoCmd.Parameters.AddWithValue("ItmID", Base_INV_Obj.ItmID);
                    break;
                case InvKeyIndex.InvScanKeyCoNum:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    break;
                case InvKeyIndex.InvScanKeyDpt:
                    xoCmd.Parameters.AddWithValue("Dpt", dbIsNull(Base_INV_Obj.Dpt));
                    break;
                case InvKeyIndex.InvScanKeyItmCatKey:
                    xoCmd.Parameters.AddWithValue("ItmCatKey", dbIsNull(Base_INV_Obj.ItmCatKey));
                    break;
                // Two-field keys add CoNum first and the second field after it, so both parameters
                // are on the command for BuildWhereClause.
                case InvKeyIndex.InvScanKeyCoNumItmCatKey:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("ItmCatKey", dbIsNull(Base_INV_Obj.ItmCatKey));
                    break;
                case InvKeyIndex.InvScanKeyCoNumDpt:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("Dpt", dbIsNull(Base_INV_Obj.Dpt));
                    break;
                case InvKeyIndex.InvScanKeyDscLin1:
                    xoCmd.Parameters.AddWithValue("DscLin1", dbIsNull(Base_INV_Obj.DscLin1));
                    break;
                case InvKeyIndex.InvScanKeyCoNumDscLin1:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("DscLin1", dbIsNull(Base_INV_Obj.DscLin1));
                    break;
                case InvKeyIndex.InvScanKeyItmNumMfr:
                    xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_INV_Obj.ItmNumMfr));
                    break;
                case InvKeyIndex.InvFindKeyCoNumItmNumMfr:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_INV_Obj.ItmNumMfr));
                    break;
                case InvKeyIndex.InvScanKeyItmNumSys:
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_INV_Obj.ItmNumSys));
                    break;
                case InvKeyIndex.InvFindKeyCoNumItmNumSys:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_INV_Obj.ItmNumSys));
                    break;
                case InvKeyIndex.InvScanKeyItmNumVdr:
                    xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_INV_Obj.ItmNumVdr));
                    break;
                case InvKeyIndex.InvFindKeyCoNumItmNumVdr:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_INV_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_INV_Obj.ItmNumVdr));
                    break;
                // Matches on vendor name together with vendor item number, without CoNum, so the
                // same pair under different CoNum values all match.
                case InvKeyIndex.InvScanKeyVdrNamItmNumVdr:
                    xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_INV_Obj.VdrNam));
                    xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_INV_Obj.ItmNumVdr));
                    break;
                case InvKeyIndex.InvScanKeyVdrID:
                    // A null VdrID goes in as 0 through GetValueOrDefault, so it searches for
                    // vendor id 0 rather than for NULL, unlike the string keys, which go through
                    // dbIsNull.
                    xoCmd.Parameters.AddWithValue("VdrID", Base_INV_Obj.VdrID.GetValueOrDefault());
                    break;
                case InvKeyIndex.InvScanKeyVdrNam:
                    xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_INV_Obj.VdrNam));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, InvKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees just those
            // and not anything already on xoCmd.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // The arguments are fixed to '=', no special handling and false for the last flag,
            // where LoadList passes the caller's comparison and true. Load, Save, Delete and
            // RecordExists therefore always match on exact equality.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            // Each parameter is copied by name and value rather than moved, because a SqlParameter
            // that already belongs to one collection cannot be added to another.
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // AddWithValue infers the type again from the copied value, so the parameter on
                // xoCmd has the same name and value as the one the clause was built from.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Fills a DataTable with every row the command returns, then converts at most xiMaxRecords
        /// of them in row order into new INV objects. A query with no rows gives an empty array,
        /// not null.
        /// </summary>
        private INV[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // A limit of 0 or less means all rows. For example, limit 1 with 4 rows gives 1, limit
            // 0 with 4 rows gives 4, and limit 10 with 4 rows gives 4.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            INV[] laList = new INV[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new INV();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Reads each of the 81 columns by name, so any query whose result leaves one out, such as
        /// a custom SELECT in LoadListForSQL, throws here.
        /// </summary>
        private void DataLoad(INV obj, DataRow row)
        {
            obj.ItmID = dbValid<int>(row["ItmID"]);
            obj.ItmNumSys = dbValid<string>(row["ItmNumSys"]);
            obj.ItmNumMfr = dbValid<string>(row["ItmNumMfr"]);
            obj.ItmNumVdr = dbValid<string>(row["ItmNumVdr"]);
            obj.ItmCatKey = dbValid<string>(row["ItmCatKey"]);
            obj.ItmNumAlt = dbValid<string>(row["ItmNumAlt"]);
            obj.DscLin1 = dbValid<string>(row["DscLin1"]);
            obj.DscLin2 = dbValid<string>(row["DscLin2"]);
            obj.DscTxt = dbValid<string>(row["DscTxt"]);
            obj.Dpt = dbValid<string>(row["Dpt"]);
            obj.TypFlg = dbValid<string>(row["TypFlg"]);
            // Flags come in as bool?, prices and quantities as decimal?, and dates as DateTime?,
            // so the record can hold null for them. The COM properties below turn those nulls into
            // false, 0 or NullDate.
            obj.TaxFlg = dbValid<bool?>(row["TaxFlg"]);
            obj.StkFlg = dbValid<bool?>(row["StkFlg"]);
            obj.LocCod = dbValid<string>(row["LocCod"]);
            obj.HisCls = dbValid<string>(row["HisCls"]);
            obj.VdrID = dbValid<int?>(row["VdrID"]);
            obj.VdrNam = dbValid<string>(row["VdrNam"]);
            obj.PrtBarCod = dbValid<bool?>(row["PrtBarCod"]);
            obj.StkUnt = dbValid<string>(row["StkUnt"]);
            obj.RtlPrc = dbValid<decimal?>(row["RtlPrc"]);
            obj.SlsPrc = dbValid<decimal?>(row["SlsPrc"]);
            obj.SlsDatBeg = dbValid<DateTime?>(row["SlsDatBeg"]);
            obj.SlsDatEnd = dbValid<DateTime?>(row["SlsDatEnd"]);
            obj.DisMethod = dbValid<string>(row["DisMethod"]);
            obj.PurchUnt = dbValid<string>(row["PurchUnt"]);
            obj.PurchConvFact = dbValid<decimal?>(row["PurchConvFact"]);
            obj.BtrPrc = dbValid<decimal?>(row["BtrPrc"]);
            obj.BtrPrcQty = dbValid<decimal?>(row["BtrPrcQty"]);
            obj.BtrPrcCusTyp = dbValid<string>(row["BtrPrcCusTyp"]);
            obj.BstPrc = dbValid<decimal?>(row["BstPrc"]);
            obj.BstPrcQty = dbValid<decimal?>(row["BstPrcQty"]);
            obj.BstPrcCusTyp = dbValid<string>(row["BstPrcCusTyp"]);
            obj.AltUnt1 = dbValid<string>(row["AltUnt1"]);
            obj.AltUntConvFact1 = dbValid<decimal?>(row["AltUntConvFact1"]);
            obj.AltPrc1 = dbValid<decimal?>(row["AltPrc1"]);
            obj.AltSlsPrc1 = dbValid<decimal?>(row["AltSlsPrc1"]);
            obj.AltUnt2 = dbValid<string>(row["AltUnt2"]);
            obj.AltUntConvFact2 = dbValid<decimal?>(row["AltUntConvFact2"]);
            obj.AltPrc2 = dbValid<decimal?>(row["AltPrc2"]);
            obj.AltSlsPrc2 = dbValid<decimal?>(row["AltSlsPrc2"]);
            obj.NrmUnt = dbValid<string>(row["NrmUnt"]);
            obj.UseSlsPrcFlg = dbValid<bool?>(row["UseSlsPrcFlg"]);
            obj.AvgCst = dbValid<decimal?>(row["AvgCst"]);
            obj.LstCst = dbValid<decimal?>(row["LstCst"]);
            obj.QtyOnHnd = dbValid<decimal?>(row["QtyOnHnd"]);
            obj.QtyCommit = dbValid<decimal?>(row["QtyCommit"]);
            obj.QtyOnOrd = dbValid<decimal?>(row["QtyOnOrd"]);
            obj.ReOrdFlg = dbValid<bool?>(row["ReOrdFlg"]);
            obj.MinQtyOnHnd = dbValid<decimal?>(row["MinQtyOnHnd"]);
            obj.MinOrdQty = dbValid<decimal?>(row["MinOrdQty"]);
            obj.MaxQtyOnHnd = dbValid<decimal?>(row["MaxQtyOnHnd"]);
            obj.RcvDat1st = dbValid<DateTime?>(row["RcvDat1st"]);
            obj.RcvDatLst = dbValid<DateTime?>(row["RcvDatLst"]);
            obj.OrdDatLst = dbValid<DateTime?>(row["OrdDatLst"]);
            obj.SldDatLst = dbValid<DateTime?>(row["SldDatLst"]);
            obj.QtyMTD = dbValid<decimal?>(row["QtyMTD"]);
            obj.QtyLSTmon = dbValid<decimal?>(row["QtyLSTmon"]);
            obj.QtyYTD = dbValid<decimal?>(row["QtyYTD"]);
            obj.QtyLSTyr = dbValid<decimal?>(row["QtyLSTyr"]);
            obj.SlsMTD = dbValid<decimal?>(row["SlsMTD"]);
            obj.SlsLSTmon = dbValid<decimal?>(row["SlsLSTmon"]);
            obj.SlsYTD = dbValid<decimal?>(row["SlsYTD"]);
            obj.SlsLSTyr = dbValid<decimal?>(row["SlsLSTyr"]);
            obj.CstMTD = dbValid<decimal?>(row["CstMTD"]);
            obj.CstLSTmon = dbValid<decimal?>(row["CstLSTmon"]);
            obj.CstYTD = dbValid<decimal?>(row["CstYTD"]);
            obj.CstLSTyr = dbValid<decimal?>(row["CstLSTyr"]);
            obj.NxtQtyMTD = dbValid<decimal?>(row["NxtQtyMTD"]);
            obj.NxtSlsMTD = dbValid<decimal?>(row["NxtSlsMTD"]);
            obj.NxtCstMTD = dbValid<decimal?>(row["NxtCstMTD"]);
            obj.AvgQtyOnHnd = dbValid<decimal?>(row["AvgQtyOnHnd"]);
            obj.HisCurYr = dbValid<string>(row["HisCurYr"]);
            obj.HisLstYr = dbValid<string>(row["HisLstYr"]);
            obj.HisPrvYr = dbValid<string>(row["HisPrvYr"]);
            // CoNum, the four department-price flags and Serializeable are read as non-nullable
            // types, unlike the other flags and numbers.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.DeptPricesAvailable = dbValid<bool>(row["DeptPricesAvailable"]);
            obj.DeptPrice1SetByUser = dbValid<bool>(row["DeptPrice1SetByUser"]);
            obj.DeptPrice2SetByUser = dbValid<bool>(row["DeptPrice2SetByUser"]);
            obj.DeptPrice3SetByUser = dbValid<bool>(row["DeptPrice3SetByUser"]);
            obj.CoreCharge = dbValid<decimal?>(row["CoreCharge"]);
            obj.Serializeable = dbValid<bool>(row["Serializeable"]);
        }

        /// <summary>
        /// Every column but the identity ItmID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Contains skips names already on the command. In Save those are the key fields from
            // KeyWhere, whose values take precedence. In SaveForConversion the command is new, so
            // all 80 parameters come from the held record.
            if (!xoCmd.Parameters.Contains("ItmNumSys")) xoCmd.Parameters.AddWithValue("ItmNumSys", dbIsNull(Base_INV_Obj.ItmNumSys));
            if (!xoCmd.Parameters.Contains("ItmNumMfr")) xoCmd.Parameters.AddWithValue("ItmNumMfr", dbIsNull(Base_INV_Obj.ItmNumMfr));
            if (!xoCmd.Parameters.Contains("ItmNumVdr")) xoCmd.Parameters.AddWithValue("ItmNumVdr", dbIsNull(Base_INV_Obj.ItmNumVdr));
            if (!xoCmd.Parameters.Contains("ItmCatKey")) xoCmd.Parameters.AddWithValue("ItmCatKey", dbIsNull(Base_INV_Obj.ItmCatKey));
            if (!xoCmd.Parameters.Contains("ItmNumAlt")) xoCmd.Parameters.AddWithValue("ItmNumAlt", dbIsNull(Base_INV_Obj.ItmNumAlt));
            if (!xoCmd.Parameters.Contains("DscLin1")) xoCmd.Parameters.AddWithValue("DscLin1", dbIsNull(Base_INV_Obj.DscLin1));
            if (!xoCmd.Parameters.Contains("DscLin2")) xoCmd.Parameters.AddWithValue("DscLin2", dbIsNull(Base_INV_Obj.DscLin2));
            if (!xoCmd.Parameters.Contains("DscTxt")) xoCmd.Parameters.AddWithValue("DscTxt", dbIsNull(Base_INV_Obj.DscTxt));
            if (!xoCmd.Parameters.Contains("Dpt")) xoCmd.Parameters.AddWithValue("Dpt", dbIsNull(Base_INV_Obj.Dpt));
            if (!xoCmd.Parameters.Contains("TypFlg")) xoCmd.Parameters.AddWithValue("TypFlg", dbIsNull(Base_INV_Obj.TypFlg));
            // Nullable flags go to dbIsNull as bool? straight from the record, so a null flag
            // reaches the table as null and not as the false the property shows.
            if (!xoCmd.Parameters.Contains("TaxFlg")) xoCmd.Parameters.AddWithValue("TaxFlg", dbIsNull(Base_INV_Obj.TaxFlg));
            if (!xoCmd.Parameters.Contains("StkFlg")) xoCmd.Parameters.AddWithValue("StkFlg", dbIsNull(Base_INV_Obj.StkFlg));
            if (!xoCmd.Parameters.Contains("LocCod")) xoCmd.Parameters.AddWithValue("LocCod", dbIsNull(Base_INV_Obj.LocCod));
            if (!xoCmd.Parameters.Contains("HisCls")) xoCmd.Parameters.AddWithValue("HisCls", dbIsNull(Base_INV_Obj.HisCls));
            // VdrID is passed here as int?, unlike the key copy made for InvScanKeyVdrID, which
            // turns null into 0.
            if (!xoCmd.Parameters.Contains("VdrID")) xoCmd.Parameters.AddWithValue("VdrID", dbIsNull(Base_INV_Obj.VdrID));
            if (!xoCmd.Parameters.Contains("VdrNam")) xoCmd.Parameters.AddWithValue("VdrNam", dbIsNull(Base_INV_Obj.VdrNam));
            if (!xoCmd.Parameters.Contains("PrtBarCod")) xoCmd.Parameters.AddWithValue("PrtBarCod", dbIsNull(Base_INV_Obj.PrtBarCod));
            if (!xoCmd.Parameters.Contains("StkUnt")) xoCmd.Parameters.AddWithValue("StkUnt", dbIsNull(Base_INV_Obj.StkUnt));
            if (!xoCmd.Parameters.Contains("RtlPrc")) xoCmd.Parameters.AddWithValue("RtlPrc", dbIsNull(Base_INV_Obj.RtlPrc));
            if (!xoCmd.Parameters.Contains("SlsPrc")) xoCmd.Parameters.AddWithValue("SlsPrc", dbIsNull(Base_INV_Obj.SlsPrc));
            if (!xoCmd.Parameters.Contains("SlsDatBeg")) xoCmd.Parameters.AddWithValue("SlsDatBeg", dbIsNull(Base_INV_Obj.SlsDatBeg));
            if (!xoCmd.Parameters.Contains("SlsDatEnd")) xoCmd.Parameters.AddWithValue("SlsDatEnd", dbIsNull(Base_INV_Obj.SlsDatEnd));
            if (!xoCmd.Parameters.Contains("DisMethod")) xoCmd.Parameters.AddWithValue("DisMethod", dbIsNull(Base_INV_Obj.DisMethod));
            if (!xoCmd.Parameters.Contains("PurchUnt")) xoCmd.Parameters.AddWithValue("PurchUnt", dbIsNull(Base_INV_Obj.PurchUnt));
            if (!xoCmd.Parameters.Contains("PurchConvFact")) xoCmd.Parameters.AddWithValue("PurchConvFact", dbIsNull(Base_INV_Obj.PurchConvFact));
            if (!xoCmd.Parameters.Contains("BtrPrc")) xoCmd.Parameters.AddWithValue("BtrPrc", dbIsNull(Base_INV_Obj.BtrPrc));
            if (!xoCmd.Parameters.Contains("BtrPrcQty")) xoCmd.Parameters.AddWithValue("BtrPrcQty", dbIsNull(Base_INV_Obj.BtrPrcQty));
            if (!xoCmd.Parameters.Contains("BtrPrcCusTyp")) xoCmd.Parameters.AddWithValue("BtrPrcCusTyp", dbIsNull(Base_INV_Obj.BtrPrcCusTyp));
            if (!xoCmd.Parameters.Contains("BstPrc")) xoCmd.Parameters.AddWithValue("BstPrc", dbIsNull(Base_INV_Obj.BstPrc));
            if (!xoCmd.Parameters.Contains("BstPrcQty")) xoCmd.Parameters.AddWithValue("BstPrcQty", dbIsNull(Base_INV_Obj.BstPrcQty));
            if (!xoCmd.Parameters.Contains("BstPrcCusTyp")) xoCmd.Parameters.AddWithValue("BstPrcCusTyp", dbIsNull(Base_INV_Obj.BstPrcCusTyp));
            if (!xoCmd.Parameters.Contains("AltUnt1")) xoCmd.Parameters.AddWithValue("AltUnt1", dbIsNull(Base_INV_Obj.AltUnt1));
            if (!xoCmd.Parameters.Contains("AltUntConvFact1")) xoCmd.Parameters.AddWithValue("AltUntConvFact1", dbIsNull(Base_INV_Obj.AltUntConvFact1));
            if (!xoCmd.Parameters.Contains("AltPrc1")) xoCmd.Parameters.AddWithValue("AltPrc1", dbIsNull(Base_INV_Obj.AltPrc1));
            if (!xoCmd.Parameters.Contains("AltSlsPrc1")) xoCmd.Parameters.AddWithValue("AltSlsPrc1", dbIsNull(Base_INV_Obj.AltSlsPrc1));
            if (!xoCmd.Parameters.Contains("AltUnt2")) xoCmd.Parameters.AddWithValue("AltUnt2", dbIsNull(Base_INV_Obj.AltUnt2));
            if (!xoCmd.Parameters.Contains("AltUntConvFact2")) xoCmd.Parameters.AddWithValue("AltUntConvFact2", dbIsNull(Base_INV_Obj.AltUntConvFact2));
            if (!xoCmd.Parameters.Contains("AltPrc2")) xoCmd.Parameters.AddWithValue("AltPrc2", dbIsNull(Base_INV_Obj.AltPrc2));
            if (!xoCmd.Parameters.Contains("AltSlsPrc2")) xoCmd.Parameters.AddWithValue("AltSlsPrc2", dbIsNull(Base_INV_Obj.AltSlsPrc2));
            if (!xoCmd.Parameters.Contains("NrmUnt")) xoCmd.Parameters.AddWithValue("NrmUnt", dbIsNull(Base_INV_Obj.NrmUnt));
            if (!xoCmd.Parameters.Contains("UseSlsPrcFlg")) xoCmd.Parameters.AddWithValue("UseSlsPrcFlg", dbIsNull(Base_INV_Obj.UseSlsPrcFlg));
            if (!xoCmd.Parameters.Contains("AvgCst")) xoCmd.Parameters.AddWithValue("AvgCst", dbIsNull(Base_INV_Obj.AvgCst));
            if (!xoCmd.Parameters.Contains("LstCst")) xoCmd.Parameters.AddWithValue("LstCst", dbIsNull(Base_INV_Obj.LstCst));
            if (!xoCmd.Parameters.Contains("QtyOnHnd")) xoCmd.Parameters.AddWithValue("QtyOnHnd", dbIsNull(Base_INV_Obj.QtyOnHnd));
            if (!xoCmd.Parameters.Contains("QtyCommit")) xoCmd.Parameters.AddWithValue("QtyCommit", dbIsNull(Base_INV_Obj.QtyCommit));
            if (!xoCmd.Parameters.Contains("QtyOnOrd")) xoCmd.Parameters.AddWithValue("QtyOnOrd", dbIsNull(Base_INV_Obj.QtyOnOrd));
            if (!xoCmd.Parameters.Contains("ReOrdFlg")) xoCmd.Parameters.AddWithValue("ReOrdFlg", dbIsNull(Base_INV_Obj.ReOrdFlg));
            if (!xoCmd.Parameters.Contains("MinQtyOnHnd")) xoCmd.Parameters.AddWithValue("MinQtyOnHnd", dbIsNull(Base_INV_Obj.MinQtyOnHnd));
            if (!xoCmd.Parameters.Contains("MinOrdQty")) xoCmd.Parameters.AddWithValue("MinOrdQty", dbIsNull(Base_INV_Obj.MinOrdQty));
            if (!xoCmd.Parameters.Contains("MaxQtyOnHnd")) xoCmd.Parameters.AddWithValue("MaxQtyOnHnd", dbIsNull(Base_INV_Obj.MaxQtyOnHnd));
            if (!xoCmd.Parameters.Contains("RcvDat1st")) xoCmd.Parameters.AddWithValue("RcvDat1st", dbIsNull(Base_INV_Obj.RcvDat1st));
            if (!xoCmd.Parameters.Contains("RcvDatLst")) xoCmd.Parameters.AddWithValue("RcvDatLst", dbIsNull(Base_INV_Obj.RcvDatLst));
            if (!xoCmd.Parameters.Contains("OrdDatLst")) xoCmd.Parameters.AddWithValue("OrdDatLst", dbIsNull(Base_INV_Obj.OrdDatLst));
            if (!xoCmd.Parameters.Contains("SldDatLst")) xoCmd.Parameters.AddWithValue("SldDatLst", dbIsNull(Base_INV_Obj.SldDatLst));
            if (!xoCmd.Parameters.Contains("QtyMTD")) xoCmd.Parameters.AddWithValue("QtyMTD", dbIsNull(Base_INV_Obj.QtyMTD));
            if (!xoCmd.Parameters.Contains("QtyLSTmon")) xoCmd.Parameters.AddWithValue("QtyLSTmon", dbIsNull(Base_INV_Obj.QtyLSTmon));
            if (!xoCmd.Parameters.Contains("QtyYTD")) xoCmd.Parameters.AddWithValue("QtyYTD", dbIsNull(Base_INV_Obj.QtyYTD));
            if (!xoCmd.Parameters.Contains("QtyLSTyr")) xoCmd.Parameters.AddWithValue("QtyLSTyr", dbIsNull(Base_INV_Obj.QtyLSTyr));
            if (!xoCmd.Parameters.Contains("SlsMTD")) xoCmd.Parameters.AddWithValue("SlsMTD", dbIsNull(Base_INV_Obj.SlsMTD));
            if (!xoCmd.Parameters.Contains("SlsLSTmon")) xoCmd.Parameters.AddWithValue("SlsLSTmon", dbIsNull(Base_INV_Obj.SlsLSTmon));
            if (!xoCmd.Parameters.Contains("SlsYTD")) xoCmd.Parameters.AddWithValue("SlsYTD", dbIsNull(Base_INV_Obj.SlsYTD));
            if (!xoCmd.Parameters.Contains("SlsLSTyr")) xoCmd.Parameters.AddWithValue("SlsLSTyr", dbIsNull(Base_INV_Obj.SlsLSTyr));
            if (!xoCmd.Parameters.Contains("CstMTD")) xoCmd.Parameters.AddWithValue("CstMTD", dbIsNull(Base_INV_Obj.CstMTD));
            if (!xoCmd.Parameters.Contains("CstLSTmon")) xoCmd.Parameters.AddWithValue("CstLSTmon", dbIsNull(Base_INV_Obj.CstLSTmon));
            if (!xoCmd.Parameters.Contains("CstYTD")) xoCmd.Parameters.AddWithValue("CstYTD", dbIsNull(Base_INV_Obj.CstYTD));
            if (!xoCmd.Parameters.Contains("CstLSTyr")) xoCmd.Parameters.AddWithValue("CstLSTyr", dbIsNull(Base_INV_Obj.CstLSTyr));
            if (!xoCmd.Parameters.Contains("NxtQtyMTD")) xoCmd.Parameters.AddWithValue("NxtQtyMTD", dbIsNull(Base_INV_Obj.NxtQtyMTD));
            if (!xoCmd.Parameters.Contains("NxtSlsMTD")) xoCmd.Parameters.AddWithValue("NxtSlsMTD", dbIsNull(Base_INV_Obj.NxtSlsMTD));
            if (!xoCmd.Parameters.Contains("NxtCstMTD")) xoCmd.Parameters.AddWithValue("NxtCstMTD", dbIsNull(Base_INV_Obj.NxtCstMTD));
            if (!xoCmd.Parameters.Contains("AvgQtyOnHnd")) xoCmd.Parameters.AddWithValue("AvgQtyOnHnd", dbIsNull(Base_INV_Obj.AvgQtyOnHnd));
            if (!xoCmd.Parameters.Contains("HisCurYr")) xoCmd.Parameters.AddWithValue("HisCurYr", dbIsNull(Base_INV_Obj.HisCurYr));
            if (!xoCmd.Parameters.Contains("HisLstYr")) xoCmd.Parameters.AddWithValue("HisLstYr", dbIsNull(Base_INV_Obj.HisLstYr));
            if (!xoCmd.Parameters.Contains("HisPrvYr")) xoCmd.Parameters.AddWithValue("HisPrvYr", dbIsNull(Base_INV_Obj.HisPrvYr));
            // CoNum goes through dbIsNull here but is passed raw in KeyParamsLoad. When CoNum is
            // part of the search key, Save uses the raw key copy.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_INV_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("DeptPricesAvailable")) xoCmd.Parameters.AddWithValue("DeptPricesAvailable", dbIsNull(Base_INV_Obj.DeptPricesAvailable));
            if (!xoCmd.Parameters.Contains("DeptPrice1SetByUser")) xoCmd.Parameters.AddWithValue("DeptPrice1SetByUser", dbIsNull(Base_INV_Obj.DeptPrice1SetByUser));
            if (!xoCmd.Parameters.Contains("DeptPrice2SetByUser")) xoCmd.Parameters.AddWithValue("DeptPrice2SetByUser", dbIsNull(Base_INV_Obj.DeptPrice2SetByUser));
            if (!xoCmd.Parameters.Contains("DeptPrice3SetByUser")) xoCmd.Parameters.AddWithValue("DeptPrice3SetByUser", dbIsNull(Base_INV_Obj.DeptPrice3SetByUser));
            if (!xoCmd.Parameters.Contains("CoreCharge")) xoCmd.Parameters.AddWithValue("CoreCharge", dbIsNull(Base_INV_Obj.CoreCharge));
            if (!xoCmd.Parameters.Contains("Serializeable")) xoCmd.Parameters.AddWithValue("Serializeable", dbIsNull(Base_INV_Obj.Serializeable));
        }

        #region Properties
        /// <summary>
        /// Every property forwards to the held record, so it throws while that record is null.
        /// Values set here reach the table only through Save or SaveForConversion.
        /// </summary>
        public int ItmID { get { return Base_INV_Obj.ItmID; } set { Base_INV_Obj.ItmID = value; } }
        public string ItmNumSys { get { return Base_INV_Obj.ItmNumSys; } set { Base_INV_Obj.ItmNumSys = value; } }
        public string ItmNumMfr { get { return Base_INV_Obj.ItmNumMfr; } set { Base_INV_Obj.ItmNumMfr = value; } }
        public string ItmNumVdr { get { return Base_INV_Obj.ItmNumVdr; } set { Base_INV_Obj.ItmNumVdr = value; } }
        public string ItmCatKey { get { return Base_INV_Obj.ItmCatKey; } set { Base_INV_Obj.ItmCatKey = value; } }
        public string ItmNumAlt { get { return Base_INV_Obj.ItmNumAlt; } set { Base_INV_Obj.ItmNumAlt = value; } }
        public string DscLin1 { get { return Base_INV_Obj.DscLin1; } set { Base_INV_Obj.DscLin1 = value; } }
        public string DscLin2 { get { return Base_INV_Obj.DscLin2; } set { Base_INV_Obj.DscLin2 = value; } }
        public string DscTxt { get { return Base_INV_Obj.DscTxt; } set { Base_INV_Obj.DscTxt = value; } }
        public string Dpt { get { return Base_INV_Obj.Dpt; } set { Base_INV_Obj.Dpt = value; } }
        public string TypFlg { get { return Base_INV_Obj.TypFlg; } set { Base_INV_Obj.TypFlg = value; } }
        /// <summary>
        /// A null flag reads as false, and any set stores a real value, so a COM caller cannot put
        /// a nullable flag back to null.
        /// </summary>
        public bool TaxFlg { get { return Base_INV_Obj.TaxFlg.GetValueOrDefault(); } set { Base_INV_Obj.TaxFlg = value; } }
        public bool StkFlg { get { return Base_INV_Obj.StkFlg.GetValueOrDefault(); } set { Base_INV_Obj.StkFlg = value; } }
        public string LocCod { get { return Base_INV_Obj.LocCod; } set { Base_INV_Obj.LocCod = value; } }
        public string HisCls { get { return Base_INV_Obj.HisCls; } set { Base_INV_Obj.HisCls = value; } }
        /// <summary>
        /// A null VdrID reads as 0, the same value the InvScanKeyVdrID search uses for it.
        /// </summary>
        public int VdrID { get { return Base_INV_Obj.VdrID.GetValueOrDefault(); } set { Base_INV_Obj.VdrID = value; } }
        public string VdrNam { get { return Base_INV_Obj.VdrNam; } set { Base_INV_Obj.VdrNam = value; } }
        public bool PrtBarCod { get { return Base_INV_Obj.PrtBarCod.GetValueOrDefault(); } set { Base_INV_Obj.PrtBarCod = value; } }
        public string StkUnt { get { return Base_INV_Obj.StkUnt; } set { Base_INV_Obj.StkUnt = value; } }
        /// <summary>
        /// Prices and quantities cross to COM as double: the getter converts the decimal, and null
        /// reads as 0. The setter casts back to decimal, and a double that is NaN, infinite or
        /// outside the decimal range throws OverflowException.
        /// </summary>
        public double RtlPrc { get { return (double)Base_INV_Obj.RtlPrc.GetValueOrDefault(); } set { Base_INV_Obj.RtlPrc = (decimal)value; } }
        public double SlsPrc { get { return (double)Base_INV_Obj.SlsPrc.GetValueOrDefault(); } set { Base_INV_Obj.SlsPrc = (decimal)value; } }
        /// <summary>
        /// A null date reads as NullDate, and setting that date back stores it as a real date.
        /// Reading a missing date and writing it back from COM therefore leaves 12/31/1899 in the
        /// record instead of null.
        /// </summary>
        public DateTime SlsDatBeg { get { return Base_INV_Obj.SlsDatBeg.HasValue ? Base_INV_Obj.SlsDatBeg.Value : NullDate; } set { Base_INV_Obj.SlsDatBeg = value; } }
        public DateTime SlsDatEnd { get { return Base_INV_Obj.SlsDatEnd.HasValue ? Base_INV_Obj.SlsDatEnd.Value : NullDate; } set { Base_INV_Obj.SlsDatEnd = value; } }
        public string DisMethod { get { return Base_INV_Obj.DisMethod; } set { Base_INV_Obj.DisMethod = value; } }
        public string PurchUnt { get { return Base_INV_Obj.PurchUnt; } set { Base_INV_Obj.PurchUnt = value; } }
        public double PurchConvFact { get { return (double)Base_INV_Obj.PurchConvFact.GetValueOrDefault(); } set { Base_INV_Obj.PurchConvFact = (decimal)value; } }
        public double BtrPrc { get { return (double)Base_INV_Obj.BtrPrc.GetValueOrDefault(); } set { Base_INV_Obj.BtrPrc = (decimal)value; } }
        public double BtrPrcQty { get { return (double)Base_INV_Obj.BtrPrcQty.GetValueOrDefault(); } set { Base_INV_Obj.BtrPrcQty = (decimal)value; } }
        public string BtrPrcCusTyp { get { return Base_INV_Obj.BtrPrcCusTyp; } set { Base_INV_Obj.BtrPrcCusTyp = value; } }
        public double BstPrc { get { return (double)Base_INV_Obj.BstPrc.GetValueOrDefault(); } set { Base_INV_Obj.BstPrc = (decimal)value; } }
        public double BstPrcQty { get { return (double)Base_INV_Obj.BstPrcQty.GetValueOrDefault(); } set { Base_INV_Obj.BstPrcQty = (decimal)value; } }
        public string BstPrcCusTyp { get { return Base_INV_Obj.BstPrcCusTyp; } set { Base_INV_Obj.BstPrcCusTyp = value; } }
        public string AltUnt1 { get { return Base_INV_Obj.AltUnt1; } set { Base_INV_Obj.AltUnt1 = value; } }
        public double AltUntConvFact1 { get { return (double)Base_INV_Obj.AltUntConvFact1.GetValueOrDefault(); } set { Base_INV_Obj.AltUntConvFact1 = (decimal)value; } }
        public double AltPrc1 { get { return (double)Base_INV_Obj.AltPrc1.GetValueOrDefault(); } set { Base_INV_Obj.AltPrc1 = (decimal)value; } }
        public double AltSlsPrc1 { get { return (double)Base_INV_Obj.AltSlsPrc1.GetValueOrDefault(); } set { Base_INV_Obj.AltSlsPrc1 = (decimal)value; } }
        public string AltUnt2 { get { return Base_INV_Obj.AltUnt2; } set { Base_INV_Obj.AltUnt2 = value; } }
        public double AltUntConvFact2 { get { return (double)Base_INV_Obj.AltUntConvFact2.GetValueOrDefault(); } set { Base_INV_Obj.AltUntConvFact2 = (decimal)value; } }
        public double AltPrc2 { get { return (double)Base_INV_Obj.AltPrc2.GetValueOrDefault(); } set { Base_INV_Obj.AltPrc2 = (decimal)value; } }
        public double AltSlsPrc2 { get { return (double)Base_INV_Obj.AltSlsPrc2.GetValueOrDefault(); } set { Base_INV_Obj.AltSlsPrc2 = (decimal)value; } }
        public string NrmUnt { get { return Base_INV_Obj.NrmUnt; } set { Base_INV_Obj.NrmUnt = value; } }
        public bool UseSlsPrcFlg { get { return Base_INV_Obj.UseSlsPrcFlg.GetValueOrDefault(); } set { Base_INV_Obj.UseSlsPrcFlg = value; } }
        public double AvgCst { get { return (double)Base_INV_Obj.AvgCst.GetValueOrDefault(); } set { Base_INV_Obj.AvgCst = (decimal)value; } }
        public double LstCst { get { return (double)Base_INV_Obj.LstCst.GetValueOrDefault(); } set { Base_INV_Obj.LstCst = (decimal)value; } }
        public double QtyOnHnd { get { return (double)Base_INV_Obj.QtyOnHnd.GetValueOrDefault(); } set { Base_INV_Obj.QtyOnHnd = (decimal)value; } }
        public double QtyCommit { get { return (double)Base_INV_Obj.QtyCommit.GetValueOrDefault(); } set { Base_INV_Obj.QtyCommit = (decimal)value; } }
        public double QtyOnOrd { get { return (double)Base_INV_Obj.QtyOnOrd.GetValueOrDefault(); } set { Base_INV_Obj.QtyOnOrd = (decimal)value; } }
        public bool ReOrdFlg { get { return Base_INV_Obj.ReOrdFlg.GetValueOrDefault(); } set { Base_INV_Obj.ReOrdFlg = value; } }
        public double MinQtyOnHnd { get { return (double)Base_INV_Obj.MinQtyOnHnd.GetValueOrDefault(); } set { Base_INV_Obj.MinQtyOnHnd = (decimal)value; } }
        public double MinOrdQty { get { return (double)Base_INV_Obj.MinOrdQty.GetValueOrDefault(); } set { Base_INV_Obj.MinOrdQty = (decimal)value; } }
        public double MaxQtyOnHnd { get { return (double)Base_INV_Obj.MaxQtyOnHnd.GetValueOrDefault(); } set { Base_INV_Obj.MaxQtyOnHnd = (decimal)value; } }
        /// <summary>
        /// The received, ordered and sold dates follow the same rule: null reads as NullDate, and
        /// whatever is set is stored as a real date.
        /// </summary>
        public DateTime RcvDat1st { get { return Base_INV_Obj.RcvDat1st.HasValue ? Base_INV_Obj.RcvDat1st.Value : NullDate; } set { Base_INV_Obj.RcvDat1st = value; } }
        public DateTime RcvDatLst { get { return Base_INV_Obj.RcvDatLst.HasValue ? Base_INV_Obj.RcvDatLst.Value : NullDate; } set { Base_INV_Obj.RcvDatLst = value; } }
        public DateTime OrdDatLst { get { return Base_INV_Obj.OrdDatLst.HasValue ? Base_INV_Obj.OrdDatLst.Value : NullDate; } set { Base_INV_Obj.OrdDatLst = value; } }
        public DateTime SldDatLst { get { return Base_INV_Obj.SldDatLst.HasValue ? Base_INV_Obj.SldDatLst.Value : NullDate; } set { Base_INV_Obj.SldDatLst = value; } }
        /// <summary>
        /// The period quantities, sales and costs follow the same decimal-to-double rule: null
        /// reads as 0, and a set from COM always stores a value.
        /// </summary>
        public double QtyMTD { get { return (double)Base_INV_Obj.QtyMTD.GetValueOrDefault(); } set { Base_INV_Obj.QtyMTD = (decimal)value; } }
        public double QtyLSTmon { get { return (double)Base_INV_Obj.QtyLSTmon.GetValueOrDefault(); } set { Base_INV_Obj.QtyLSTmon = (decimal)value; } }
        public double QtyYTD { get { return (double)Base_INV_Obj.QtyYTD.GetValueOrDefault(); } set { Base_INV_Obj.QtyYTD = (decimal)value; } }
        public double QtyLSTyr { get { return (double)Base_INV_Obj.QtyLSTyr.GetValueOrDefault(); } set { Base_INV_Obj.QtyLSTyr = (decimal)value; } }
        public double SlsMTD { get { return (double)Base_INV_Obj.SlsMTD.GetValueOrDefault(); } set { Base_INV_Obj.SlsMTD = (decimal)value; } }
        public double SlsLSTmon { get { return (double)Base_INV_Obj.SlsLSTmon.GetValueOrDefault(); } set { Base_INV_Obj.SlsLSTmon = (decimal)value; } }
        public double SlsYTD { get { return (double)Base_INV_Obj.SlsYTD.GetValueOrDefault(); } set { Base_INV_Obj.SlsYTD = (decimal)value; } }
        public double SlsLSTyr { get { return (double)Base_INV_Obj.SlsLSTyr.GetValueOrDefault(); } set { Base_INV_Obj.SlsLSTyr = (decimal)value; } }
        public double CstMTD { get { return (double)Base_INV_Obj.CstMTD.GetValueOrDefault(); } set { Base_INV_Obj.CstMTD = (decimal)value; } }
        public double CstLSTmon { get { return (double)Base_INV_Obj.CstLSTmon.GetValueOrDefault(); } set { Base_INV_Obj.CstLSTmon = (decimal)value; } }
        public double CstYTD { get { return (double)Base_INV_Obj.CstYTD.GetValueOrDefault(); } set { Base_INV_Obj.CstYTD = (decimal)value; } }
        public double CstLSTyr { get { return (double)Base_INV_Obj.CstLSTyr.GetValueOrDefault(); } set { Base_INV_Obj.CstLSTyr = (decimal)value; } }
        public double NxtQtyMTD { get { return (double)Base_INV_Obj.NxtQtyMTD.GetValueOrDefault(); } set { Base_INV_Obj.NxtQtyMTD = (decimal)value; } }
        public double NxtSlsMTD { get { return (double)Base_INV_Obj.NxtSlsMTD.GetValueOrDefault(); } set { Base_INV_Obj.NxtSlsMTD = (decimal)value; } }
        public double NxtCstMTD { get { return (double)Base_INV_Obj.NxtCstMTD.GetValueOrDefault(); } set { Base_INV_Obj.NxtCstMTD = (decimal)value; } }
        public double AvgQtyOnHnd { get { return (double)Base_INV_Obj.AvgQtyOnHnd.GetValueOrDefault(); } set { Base_INV_Obj.AvgQtyOnHnd = (decimal)value; } }
        public string HisCurYr { get { return Base_INV_Obj.HisCurYr; } set { Base_INV_Obj.HisCurYr = value; } }
        public string HisLstYr { get { return Base_INV_Obj.HisLstYr; } set { Base_INV_Obj.HisLstYr = value; } }
        public string HisPrvYr { get { return Base_INV_Obj.HisPrvYr; } set { Base_INV_Obj.HisPrvYr = value; } }
        /// <summary>
        /// CoNum is a plain int on the record, so it reads back exactly as stored, and a record
        /// from Clear or a miss shows its default.
        /// </summary>
        public int CoNum { get { return Base_INV_Obj.CoNum; } set { Base_INV_Obj.CoNum = value; } }
        /// <summary>
        /// The department-price flags and Serializeable are plain bool on the record, so they need
        /// no null handling either way.
        /// </summary>
        public bool DeptPricesAvailable { get { return Base_INV_Obj.DeptPricesAvailable; } set { Base_INV_Obj.DeptPricesAvailable = value; } }
        public bool DeptPrice1SetByUser { get { return Base_INV_Obj.DeptPrice1SetByUser; } set { Base_INV_Obj.DeptPrice1SetByUser = value; } }
        public bool DeptPrice2SetByUser { get { return Base_INV_Obj.DeptPrice2SetByUser; } set { Base_INV_Obj.DeptPrice2SetByUser = value; } }
        public bool DeptPrice3SetByUser { get { return Base_INV_Obj.DeptPrice3SetByUser; } set { Base_INV_Obj.DeptPrice3SetByUser = value; } }
        /// <summary>
        /// CoreCharge is nullable like the other money fields: null reads as 0, and a set from COM
        /// stores a value.
        /// </summary>
        public double CoreCharge { get { return (double)Base_INV_Obj.CoreCharge.GetValueOrDefault(); } set { Base_INV_Obj.CoreCharge = (decimal)value; } }
        public bool Serializeable { get { return Base_INV_Obj.Serializeable; } set { Base_INV_Obj.Serializeable = value; } }
        #endregion
    }
}
