/*
 * Supplies Entity SQL view definitions for the INV, VDR and SetupHeadings entity sets through a
 * class that derives from the Entity Framework type System.Data.Mapping.EntityViewContainer. Each
 * private method builds one query string and returns it paired with the name of the set it
 * defines, written as container.set. The methods share no fields and do not depend on each other,
 * so the order in which they are called does not matter. INV and VDR each have two views. The
 * store-side view, keyed under AlveVexModelStoreContainer, reads the conceptual AlveVexEntities
 * set and constructs the .Store type, and the conceptual view reads the store set and constructs
 * the model type. SetupHeadings has only the store-side view here.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side INV view. A subquery renames every conceptual INV property to an
        /// INV_-prefixed alias, and the outer SELECT VALUE passes those aliases in order to the
        /// AlveVexModel.Store.INV constructor. The result is one Entity SQL string keyed by the
        /// store extent name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView82()
        {
            // The number is only the builder's initial capacity. StringBuilder grows on its own if
            // the appended text is longer, so a wrong value changes how memory is allocated but
            // never the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5262);
            // The type constructor takes its arguments by position, not by name. The order of the
            // T1 columns below must follow the property order of AlveVexModel.Store.INV, and
            // every property needs exactly one argument. A reordered, dropped or extra column
            // either fails when the view is loaded or silently assigns a value to the wrong
            // property.
            builder.Append("\r\n    SELECT VALUE -- Constructing INV\r\n        [AlveVexModel.Store.INV](T1");
            // The Append calls split the query at arbitrary points, often inside an identifier, as
            // with "T1.INV_ItmCatK" here and "ey" on the next line. The pieces are joined with
            // nothing between them, so never insert a space or line break at a chunk boundary when
            // editing. Doing so would split a column name and the view would fail to parse.
            builder.Append(".INV_ItmID, T1.INV_ItmNumSys, T1.INV_ItmNumMfr, T1.INV_ItmNumVdr, T1.INV_ItmCatK");
            builder.Append("ey, T1.INV_ItmNumAlt, T1.INV_DscLin1, T1.INV_DscLin2, T1.INV_DscTxt, T1.INV_Dpt,");
            builder.Append(" T1.INV_TypFlg, T1.INV_TaxFlg, T1.INV_StkFlg, T1.INV_LocCod, T1.INV_HisCls, T1.I");
            builder.Append("NV_VdrID, T1.INV_VdrNam, T1.INV_PrtBarCod, T1.INV_StkUnt, T1.INV_RtlPrc, T1.INV_");
            builder.Append("SlsPrc, T1.INV_SlsDatBeg, T1.INV_SlsDatEnd, T1.INV_DisMethod, T1.INV_PurchUnt, T");
            builder.Append("1.INV_PurchConvFact, T1.INV_BtrPrc, T1.INV_BtrPrcQty, T1.INV_BtrPrcCusTyp, T1.IN");
            builder.Append("V_BstPrc, T1.INV_BstPrcQty, T1.INV_BstPrcCusTyp, T1.INV_AltUnt1, T1.INV_AltUntCo");
            builder.Append("nvFact1, T1.INV_AltPrc1, T1.INV_AltSlsPrc1, T1.INV_AltUnt2, T1.INV_AltUntConvFac");
            builder.Append("t2, T1.INV_AltPrc2, T1.INV_AltSlsPrc2, T1.INV_NrmUnt, T1.INV_UseSlsPrcFlg, T1.IN");
            builder.Append("V_AvgCst, T1.INV_LstCst, T1.INV_QtyOnHnd, T1.INV_QtyCommit, T1.INV_QtyOnOrd, T1.");
            builder.Append("INV_ReOrdFlg, T1.INV_MinQtyOnHnd, T1.INV_MinOrdQty, T1.INV_MaxQtyOnHnd, T1.INV_R");
            builder.Append("cvDat1st, T1.INV_RcvDatLst, T1.INV_OrdDatLst, T1.INV_SldDatLst, T1.INV_QtyMTD, T");
            builder.Append("1.INV_QtyLSTmon, T1.INV_QtyYTD, T1.INV_QtyLSTyr, T1.INV_SlsMTD, T1.INV_SlsLSTmon");
            builder.Append(", T1.INV_SlsYTD, T1.INV_SlsLSTyr, T1.INV_CstMTD, T1.INV_CstLSTmon, T1.INV_CstYTD");
            builder.Append(", T1.INV_CstLSTyr, T1.INV_NxtQtyMTD, T1.INV_NxtSlsMTD, T1.INV_NxtCstMTD, T1.INV_");
            builder.Append("AvgQtyOnHnd, T1.INV_HisCurYr, T1.INV_HisLstYr, T1.INV_HisPrvYr, T1.INV_CoNum, T1");
            builder.Append(".INV_DeptPricesAvailable, T1.INV_DeptPrice1SetByUser, T1.INV_DeptPrice2SetByUser");
            builder.Append(", T1.INV_DeptPrice3SetByUser, T1.INV_CoreCharge, T1.INV_AdjDlvAdd, T1.INV_AdjSls");
            // The ")" closes the constructor's argument list. The FROM ( that follows opens the
            // subquery that defines every T1 column the constructor refers to. Each alias defined
            // below must be spelled exactly as it is referenced above, or the view fails when it
            // is loaded.
            builder.Append("Sub, T1.INV_Serializeable)\r\n    FROM (\r\n        SELECT \r\n            T.ItmID AS ");
            // On each line, the name before AS is a property of the conceptual INV entity bound to
            // T. The name after AS is the column the outer constructor reads. For example, T.ItmID
            // becomes INV_ItmID and is the first constructor argument.
            builder.Append("INV_ItmID, \r\n            T.ItmNumSys AS INV_ItmNumSys, \r\n            T.ItmNumMfr");
            builder.Append(" AS INV_ItmNumMfr, \r\n            T.ItmNumVdr AS INV_ItmNumVdr, \r\n            T.I");
            builder.Append("tmCatKey AS INV_ItmCatKey, \r\n            T.ItmNumAlt AS INV_ItmNumAlt, \r\n       ");
            builder.Append("     T.DscLin1 AS INV_DscLin1, \r\n            T.DscLin2 AS INV_DscLin2, \r\n       ");
            builder.Append("     T.DscTxt AS INV_DscTxt, \r\n            T.Dpt AS INV_Dpt, \r\n            T.Typ");
            builder.Append("Flg AS INV_TypFlg, \r\n            T.TaxFlg AS INV_TaxFlg, \r\n            T.StkFlg ");
            builder.Append("AS INV_StkFlg, \r\n            T.LocCod AS INV_LocCod, \r\n            T.HisCls AS I");
            builder.Append("NV_HisCls, \r\n            T.VdrID AS INV_VdrID, \r\n            T.VdrNam AS INV_Vdr");
            builder.Append("Nam, \r\n            T.PrtBarCod AS INV_PrtBarCod, \r\n            T.StkUnt AS INV_S");
            builder.Append("tkUnt, \r\n            T.RtlPrc AS INV_RtlPrc, \r\n            T.SlsPrc AS INV_SlsPr");
            builder.Append("c, \r\n            T.SlsDatBeg AS INV_SlsDatBeg, \r\n            T.SlsDatEnd AS INV_");
            builder.Append("SlsDatEnd, \r\n            T.DisMethod AS INV_DisMethod, \r\n            T.PurchUnt ");
            builder.Append("AS INV_PurchUnt, \r\n            T.PurchConvFact AS INV_PurchConvFact, \r\n         ");
            builder.Append("   T.BtrPrc AS INV_BtrPrc, \r\n            T.BtrPrcQty AS INV_BtrPrcQty, \r\n       ");
            builder.Append("     T.BtrPrcCusTyp AS INV_BtrPrcCusTyp, \r\n            T.BstPrc AS INV_BstPrc, \r");
            builder.Append("\n            T.BstPrcQty AS INV_BstPrcQty, \r\n            T.BstPrcCusTyp AS INV_B");
            builder.Append("stPrcCusTyp, \r\n            T.AltUnt1 AS INV_AltUnt1, \r\n            T.AltUntConvF");
            builder.Append("act1 AS INV_AltUntConvFact1, \r\n            T.AltPrc1 AS INV_AltPrc1, \r\n         ");
            builder.Append("   T.AltSlsPrc1 AS INV_AltSlsPrc1, \r\n            T.AltUnt2 AS INV_AltUnt2, \r\n   ");
            builder.Append("         T.AltUntConvFact2 AS INV_AltUntConvFact2, \r\n            T.AltPrc2 AS IN");
            builder.Append("V_AltPrc2, \r\n            T.AltSlsPrc2 AS INV_AltSlsPrc2, \r\n            T.NrmUnt ");
            builder.Append("AS INV_NrmUnt, \r\n            T.UseSlsPrcFlg AS INV_UseSlsPrcFlg, \r\n            T");
            builder.Append(".AvgCst AS INV_AvgCst, \r\n            T.LstCst AS INV_LstCst, \r\n            T.Qty");
            builder.Append("OnHnd AS INV_QtyOnHnd, \r\n            T.QtyCommit AS INV_QtyCommit, \r\n           ");
            builder.Append(" T.QtyOnOrd AS INV_QtyOnOrd, \r\n            T.ReOrdFlg AS INV_ReOrdFlg, \r\n       ");
            builder.Append("     T.MinQtyOnHnd AS INV_MinQtyOnHnd, \r\n            T.MinOrdQty AS INV_MinOrdQt");
            builder.Append("y, \r\n            T.MaxQtyOnHnd AS INV_MaxQtyOnHnd, \r\n            T.RcvDat1st AS ");
            builder.Append("INV_RcvDat1st, \r\n            T.RcvDatLst AS INV_RcvDatLst, \r\n            T.OrdDa");
            builder.Append("tLst AS INV_OrdDatLst, \r\n            T.SldDatLst AS INV_SldDatLst, \r\n           ");
            builder.Append(" T.QtyMTD AS INV_QtyMTD, \r\n            T.QtyLSTmon AS INV_QtyLSTmon, \r\n         ");
            builder.Append("   T.QtyYTD AS INV_QtyYTD, \r\n            T.QtyLSTyr AS INV_QtyLSTyr, \r\n         ");
            builder.Append("   T.SlsMTD AS INV_SlsMTD, \r\n            T.SlsLSTmon AS INV_SlsLSTmon, \r\n       ");
            builder.Append("     T.SlsYTD AS INV_SlsYTD, \r\n            T.SlsLSTyr AS INV_SlsLSTyr, \r\n       ");
            builder.Append("     T.CstMTD AS INV_CstMTD, \r\n            T.CstLSTmon AS INV_CstLSTmon, \r\n     ");
            builder.Append("       T.CstYTD AS INV_CstYTD, \r\n            T.CstLSTyr AS INV_CstLSTyr, \r\n     ");
            builder.Append("       T.NxtQtyMTD AS INV_NxtQtyMTD, \r\n            T.NxtSlsMTD AS INV_NxtSlsMTD,");
            builder.Append(" \r\n            T.NxtCstMTD AS INV_NxtCstMTD, \r\n            T.AvgQtyOnHnd AS INV_");
            builder.Append("AvgQtyOnHnd, \r\n            T.HisCurYr AS INV_HisCurYr, \r\n            T.HisLstYr ");
            builder.Append("AS INV_HisLstYr, \r\n            T.HisPrvYr AS INV_HisPrvYr, \r\n            T.CoNum");
            builder.Append(" AS INV_CoNum, \r\n            T.DeptPricesAvailable AS INV_DeptPricesAvailable, \r");
            builder.Append("\n            T.DeptPrice1SetByUser AS INV_DeptPrice1SetByUser, \r\n            T.D");
            builder.Append("eptPrice2SetByUser AS INV_DeptPrice2SetByUser, \r\n            T.DeptPrice3SetByUs");
            builder.Append("er AS INV_DeptPrice3SetByUser, \r\n            T.CoreCharge AS INV_CoreCharge, \r\n ");
            builder.Append("           T.AdjDlvAdd AS INV_AdjDlvAdd, \r\n            T.AdjSlsSub AS INV_AdjSls");
            builder.Append("Sub, \r\n            T.Serializeable AS INV_Serializeable, \r\n            True AS _");
            // T ranges over the entities of the conceptual set AlveVexEntities.INV, which is what
            // makes this the store-side view. The subquery is named T1, the name the outer
            // argument list uses.
            builder.Append("from0\r\n        FROM AlveVexEntities.INV AS T\r\n    ) AS T1");

            // The key names the store-side set this view produces, while the query reads from the
            // conceptual set AlveVexEntities.INV. So this view maps entities back to table rows,
            // and GetView83 maps in the opposite direction. Both keys must match the container and
            // set names in the mapping exactly, because the string is what ties the view to its
            // extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.INV", builder.ToString());
        }

        /// <summary>
        /// Builds the conceptual INV view, the inverse of GetView82. It reads rows from the store
        /// set AlveVexModelStoreContainer.INV and constructs AlveVexModel.INV entities from them.
        /// The result is keyed by the conceptual set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView83()
        {
            // This capacity is 5 higher than the one in GetView82. The FROM source here,
            // AlveVexModelStoreContainer.INV, is 11 characters longer than AlveVexEntities.INV,
            // and the constructor name drops ".Store", which is 6 characters: 5262 + 11 - 6 =
            // 5267. Like the other capacity, it only sizes the initial buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5267);
            // This constructor targets the conceptual type AlveVexModel.INV, not the .Store type
            // used in GetView82. The positional argument order must follow the property order of
            // the conceptual type.
            builder.Append("\r\n    SELECT VALUE -- Constructing INV\r\n        [AlveVexModel.INV](T1.INV_I");
            // The column list and its order are the same as in GetView82. The positional order
            // must follow the properties of the conceptual type AlveVexModel.INV. Keep both
            // methods in step when a column is added or moved.
            builder.Append("tmID, T1.INV_ItmNumSys, T1.INV_ItmNumMfr, T1.INV_ItmNumVdr, T1.INV_ItmCatKey, T1");
            builder.Append(".INV_ItmNumAlt, T1.INV_DscLin1, T1.INV_DscLin2, T1.INV_DscTxt, T1.INV_Dpt, T1.IN");
            builder.Append("V_TypFlg, T1.INV_TaxFlg, T1.INV_StkFlg, T1.INV_LocCod, T1.INV_HisCls, T1.INV_Vdr");
            builder.Append("ID, T1.INV_VdrNam, T1.INV_PrtBarCod, T1.INV_StkUnt, T1.INV_RtlPrc, T1.INV_SlsPrc");
            builder.Append(", T1.INV_SlsDatBeg, T1.INV_SlsDatEnd, T1.INV_DisMethod, T1.INV_PurchUnt, T1.INV_");
            builder.Append("PurchConvFact, T1.INV_BtrPrc, T1.INV_BtrPrcQty, T1.INV_BtrPrcCusTyp, T1.INV_BstP");
            builder.Append("rc, T1.INV_BstPrcQty, T1.INV_BstPrcCusTyp, T1.INV_AltUnt1, T1.INV_AltUntConvFact");
            builder.Append("1, T1.INV_AltPrc1, T1.INV_AltSlsPrc1, T1.INV_AltUnt2, T1.INV_AltUntConvFact2, T1");
            builder.Append(".INV_AltPrc2, T1.INV_AltSlsPrc2, T1.INV_NrmUnt, T1.INV_UseSlsPrcFlg, T1.INV_AvgC");
            builder.Append("st, T1.INV_LstCst, T1.INV_QtyOnHnd, T1.INV_QtyCommit, T1.INV_QtyOnOrd, T1.INV_Re");
            builder.Append("OrdFlg, T1.INV_MinQtyOnHnd, T1.INV_MinOrdQty, T1.INV_MaxQtyOnHnd, T1.INV_RcvDat1");
            builder.Append("st, T1.INV_RcvDatLst, T1.INV_OrdDatLst, T1.INV_SldDatLst, T1.INV_QtyMTD, T1.INV_");
            builder.Append("QtyLSTmon, T1.INV_QtyYTD, T1.INV_QtyLSTyr, T1.INV_SlsMTD, T1.INV_SlsLSTmon, T1.I");
            builder.Append("NV_SlsYTD, T1.INV_SlsLSTyr, T1.INV_CstMTD, T1.INV_CstLSTmon, T1.INV_CstYTD, T1.I");
            builder.Append("NV_CstLSTyr, T1.INV_NxtQtyMTD, T1.INV_NxtSlsMTD, T1.INV_NxtCstMTD, T1.INV_AvgQty");
            builder.Append("OnHnd, T1.INV_HisCurYr, T1.INV_HisLstYr, T1.INV_HisPrvYr, T1.INV_CoNum, T1.INV_D");
            builder.Append("eptPricesAvailable, T1.INV_DeptPrice1SetByUser, T1.INV_DeptPrice2SetByUser, T1.I");
            builder.Append("NV_DeptPrice3SetByUser, T1.INV_CoreCharge, T1.INV_AdjDlvAdd, T1.INV_AdjSlsSub, T");
            // From here on, the subquery renames store columns rather than conceptual properties.
            // The INV_ aliases are the same as in GetView82, so only the source of T differs
            // between the two views.
            builder.Append("1.INV_Serializeable)\r\n    FROM (\r\n        SELECT \r\n            T.ItmID AS INV_It");
            builder.Append("mID, \r\n            T.ItmNumSys AS INV_ItmNumSys, \r\n            T.ItmNumMfr AS IN");
            builder.Append("V_ItmNumMfr, \r\n            T.ItmNumVdr AS INV_ItmNumVdr, \r\n            T.ItmCatK");
            builder.Append("ey AS INV_ItmCatKey, \r\n            T.ItmNumAlt AS INV_ItmNumAlt, \r\n            T");
            builder.Append(".DscLin1 AS INV_DscLin1, \r\n            T.DscLin2 AS INV_DscLin2, \r\n            T");
            builder.Append(".DscTxt AS INV_DscTxt, \r\n            T.Dpt AS INV_Dpt, \r\n            T.TypFlg AS");
            builder.Append(" INV_TypFlg, \r\n            T.TaxFlg AS INV_TaxFlg, \r\n            T.StkFlg AS INV");
            builder.Append("_StkFlg, \r\n            T.LocCod AS INV_LocCod, \r\n            T.HisCls AS INV_His");
            builder.Append("Cls, \r\n            T.VdrID AS INV_VdrID, \r\n            T.VdrNam AS INV_VdrNam, \r");
            builder.Append("\n            T.PrtBarCod AS INV_PrtBarCod, \r\n            T.StkUnt AS INV_StkUnt,");
            builder.Append(" \r\n            T.RtlPrc AS INV_RtlPrc, \r\n            T.SlsPrc AS INV_SlsPrc, \r\n ");
            builder.Append("           T.SlsDatBeg AS INV_SlsDatBeg, \r\n            T.SlsDatEnd AS INV_SlsDat");
            builder.Append("End, \r\n            T.DisMethod AS INV_DisMethod, \r\n            T.PurchUnt AS INV");
            builder.Append("_PurchUnt, \r\n            T.PurchConvFact AS INV_PurchConvFact, \r\n            T.B");
            builder.Append("trPrc AS INV_BtrPrc, \r\n            T.BtrPrcQty AS INV_BtrPrcQty, \r\n            T");
            builder.Append(".BtrPrcCusTyp AS INV_BtrPrcCusTyp, \r\n            T.BstPrc AS INV_BstPrc, \r\n     ");
            builder.Append("       T.BstPrcQty AS INV_BstPrcQty, \r\n            T.BstPrcCusTyp AS INV_BstPrcC");
            builder.Append("usTyp, \r\n            T.AltUnt1 AS INV_AltUnt1, \r\n            T.AltUntConvFact1 A");
            builder.Append("S INV_AltUntConvFact1, \r\n            T.AltPrc1 AS INV_AltPrc1, \r\n            T.A");
            builder.Append("ltSlsPrc1 AS INV_AltSlsPrc1, \r\n            T.AltUnt2 AS INV_AltUnt2, \r\n         ");
            builder.Append("   T.AltUntConvFact2 AS INV_AltUntConvFact2, \r\n            T.AltPrc2 AS INV_AltP");
            builder.Append("rc2, \r\n            T.AltSlsPrc2 AS INV_AltSlsPrc2, \r\n            T.NrmUnt AS INV");
            builder.Append("_NrmUnt, \r\n            T.UseSlsPrcFlg AS INV_UseSlsPrcFlg, \r\n            T.AvgCs");
            builder.Append("t AS INV_AvgCst, \r\n            T.LstCst AS INV_LstCst, \r\n            T.QtyOnHnd ");
            builder.Append("AS INV_QtyOnHnd, \r\n            T.QtyCommit AS INV_QtyCommit, \r\n            T.Qty");
            builder.Append("OnOrd AS INV_QtyOnOrd, \r\n            T.ReOrdFlg AS INV_ReOrdFlg, \r\n            T");
            builder.Append(".MinQtyOnHnd AS INV_MinQtyOnHnd, \r\n            T.MinOrdQty AS INV_MinOrdQty, \r\n ");
            builder.Append("           T.MaxQtyOnHnd AS INV_MaxQtyOnHnd, \r\n            T.RcvDat1st AS INV_Rc");
            builder.Append("vDat1st, \r\n            T.RcvDatLst AS INV_RcvDatLst, \r\n            T.OrdDatLst A");
            builder.Append("S INV_OrdDatLst, \r\n            T.SldDatLst AS INV_SldDatLst, \r\n            T.Qty");
            builder.Append("MTD AS INV_QtyMTD, \r\n            T.QtyLSTmon AS INV_QtyLSTmon, \r\n            T.Q");
            builder.Append("tyYTD AS INV_QtyYTD, \r\n            T.QtyLSTyr AS INV_QtyLSTyr, \r\n            T.S");
            builder.Append("lsMTD AS INV_SlsMTD, \r\n            T.SlsLSTmon AS INV_SlsLSTmon, \r\n            T");
            builder.Append(".SlsYTD AS INV_SlsYTD, \r\n            T.SlsLSTyr AS INV_SlsLSTyr, \r\n            T");
            builder.Append(".CstMTD AS INV_CstMTD, \r\n            T.CstLSTmon AS INV_CstLSTmon, \r\n           ");
            builder.Append(" T.CstYTD AS INV_CstYTD, \r\n            T.CstLSTyr AS INV_CstLSTyr, \r\n           ");
            builder.Append(" T.NxtQtyMTD AS INV_NxtQtyMTD, \r\n            T.NxtSlsMTD AS INV_NxtSlsMTD, \r\n   ");
            builder.Append("         T.NxtCstMTD AS INV_NxtCstMTD, \r\n            T.AvgQtyOnHnd AS INV_AvgQty");
            builder.Append("OnHnd, \r\n            T.HisCurYr AS INV_HisCurYr, \r\n            T.HisLstYr AS INV");
            builder.Append("_HisLstYr, \r\n            T.HisPrvYr AS INV_HisPrvYr, \r\n            T.CoNum AS IN");
            builder.Append("V_CoNum, \r\n            T.DeptPricesAvailable AS INV_DeptPricesAvailable, \r\n     ");
            builder.Append("       T.DeptPrice1SetByUser AS INV_DeptPrice1SetByUser, \r\n            T.DeptPri");
            builder.Append("ce2SetByUser AS INV_DeptPrice2SetByUser, \r\n            T.DeptPrice3SetByUser AS ");
            builder.Append("INV_DeptPrice3SetByUser, \r\n            T.CoreCharge AS INV_CoreCharge, \r\n       ");
            builder.Append("     T.AdjDlvAdd AS INV_AdjDlvAdd, \r\n            T.AdjSlsSub AS INV_AdjSlsSub, \r");
            builder.Append("\n            T.Serializeable AS INV_Serializeable, \r\n            True AS _from0\r");
            // Reading from the store container set is what makes this the conceptual-side view.
            builder.Append("\n        FROM AlveVexModelStoreContainer.INV AS T\r\n    ) AS T1");

            // The key must match the conceptual container and set name, AlveVexEntities.INV. This
            // is the same name that GetView82 reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.INV", builder.ToString());
        }

        /// <summary>
        /// Because the whole query is a single literal, no StringBuilder is needed and the text is
        /// passed through as it is. As in the INV views, the \r\n after "-- Constructing VDR" ends
        /// the Entity SQL comment. Without it, the constructor call and everything after it on that
        /// line would be ignored.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView84()
        {
            // The sixteen constructor arguments map by position to the properties of
            // AlveVexModel.Store.VDR, starting with CoNum and VdrID. Keep the inner aliases and
            // the outer T1 references in the same order and spelling.
            string eSQL = "\r\n    SELECT VALUE -- Constructing VDR\r\n        [AlveVexModel.Store.VDR](T1.VDR_CoNum, T1.VDR_VdrID, T1.VDR_Nam, T1.VDR_Addr1, T1.VDR_Addr2, T1.VDR_City, T1.VDR_State, T1.VDR_Zip, T1.VDR_Contact, T1.VDR_AcctNo, T1.VDR_PhnBus, T1.VDR_PhnFax, T1.VDR_DrvNam, T1.VDR_PhnCel, T1.VDR_PhnPag, T1.VDR_Email)\r\n    FROM (\r\n        SELECT \r\n            T.CoNum AS VDR_CoNum, \r\n            T.VdrID AS VDR_VdrID, \r\n            T.Nam AS VDR_Nam, \r\n            T.Addr1 AS VDR_Addr1, \r\n            T.Addr2 AS VDR_Addr2, \r\n            T.City AS VDR_City, \r\n            T.State AS VDR_State, \r\n            T.Zip AS VDR_Zip, \r\n            T.Contact AS VDR_Contact, \r\n            T.AcctNo AS VDR_AcctNo, \r\n            T.PhnBus AS VDR_PhnBus, \r\n            T.PhnFax AS VDR_PhnFax, \r\n            T.DrvNam AS VDR_DrvNam, \r\n            T.PhnCel AS VDR_PhnCel, \r\n            T.PhnPag AS VDR_PhnPag, \r\n            T.Email AS VDR_Email, \r\n            True AS _from0\r\n        FROM AlveVexEntities.VDR AS T\r\n    ) AS T1";
            // Keyed by the store extent. The query reads from the conceptual set
            // AlveVexEntities.VDR, so this view maps VDR entities back to store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.VDR", eSQL);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView85()
        {
            // Same column list as GetView84, but it constructs the conceptual AlveVexModel.VDR
            // type and reads from AlveVexModelStoreContainer.VDR.
            string eSQL = "\r\n    SELECT VALUE -- Constructing VDR\r\n        [AlveVexModel.VDR](T1.VDR_CoNum, T1.VDR_VdrID, T1.VDR_Nam, T1.VDR_Addr1, T1.VDR_Addr2, T1.VDR_City, T1.VDR_State, T1.VDR_Zip, T1.VDR_Contact, T1.VDR_AcctNo, T1.VDR_PhnBus, T1.VDR_PhnFax, T1.VDR_DrvNam, T1.VDR_PhnCel, T1.VDR_PhnPag, T1.VDR_Email)\r\n    FROM (\r\n        SELECT \r\n            T.CoNum AS VDR_CoNum, \r\n            T.VdrID AS VDR_VdrID, \r\n            T.Nam AS VDR_Nam, \r\n            T.Addr1 AS VDR_Addr1, \r\n            T.Addr2 AS VDR_Addr2, \r\n            T.City AS VDR_City, \r\n            T.State AS VDR_State, \r\n            T.Zip AS VDR_Zip, \r\n            T.Contact AS VDR_Contact, \r\n            T.AcctNo AS VDR_AcctNo, \r\n            T.PhnBus AS VDR_PhnBus, \r\n            T.PhnFax AS VDR_PhnFax, \r\n            T.DrvNam AS VDR_DrvNam, \r\n            T.PhnCel AS VDR_PhnCel, \r\n            T.PhnPag AS VDR_PhnPag, \r\n            T.Email AS VDR_Email, \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.VDR AS T\r\n    ) AS T1";
            // This key is the conceptual set name that GetView84 reads from, which makes the two
            // VDR views a matched pair in opposite directions.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.VDR", eSQL);
        }

        /// <summary>
        /// Builds the store-side view for SetupHeadings, which maps conceptual heading settings
        /// onto the store table. The argument order follows the properties of
        /// AlveVexModel.Store.SetupHeadings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView86()
        {
            // This is an initial buffer size only. The query text stays correct even if its length
            // differs from this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3478);
            // "AlveVexModel.Sto" and "re.SetupHeadings" on the next line join into a single type
            // name, because the chunks are concatenated with nothing between them.
            builder.Append("\r\n    SELECT VALUE -- Constructing SetupHeadings\r\n        [AlveVexModel.Sto");
            builder.Append("re.SetupHeadings](T1.SetupHeadings_HeadingID, T1.SetupHeadings_CoNo, T1.SetupHea");
            builder.Append("dings_WorkOrderHdr, T1.SetupHeadings_EstimateHdr, T1.SetupHeadings_FinishedPaidH");
            builder.Append("dr, T1.SetupHeadings_PartsSubTotal, T1.SetupHeadings_LaborSubTotal, T1.SetupHead");
            // The alias SetupHeadings.PO_NUM contains a dot, so it has to be written in square
            // brackets as an escaped identifier. Unbracketed, T1.SetupHeadings.PO_NUM would be
            // read as member access on a SetupHeadings column that does not exist. The bracketed
            // form must match the alias defined in the subquery exactly.
            builder.Append("ings_Terms, T1.[SetupHeadings.PO_NUM], T1.SetupHeadings_Tax, T1.SetupHeadings_Ga");
            builder.Append("s, T1.SetupHeadings_ItemUpCharge, T1.SetupHeadings_TotalSurcharges, T1.SetupHead");
            builder.Append("ings_TotalDiscounts, T1.SetupHeadings_CCType1, T1.SetupHeadings_CCType2, T1.Setu");
            builder.Append("pHeadings_CCType3, T1.SetupHeadings_CCType4, T1.SetupHeadings_CCType5, T1.SetupH");
            builder.Append("eadings_CCType6, T1.SetupHeadings_CCType7, T1.SetupHeadings_CCType8, T1.SetupHea");
            builder.Append("dings_PlateID, T1.SetupHeadings_FleetUnitID, T1.SetupHeadings_Make, T1.SetupHead");
            builder.Append("ings_Model, T1.SetupHeadings_Engine, T1.SetupHeadings_VINSerialNum, T1.SetupHead");
            builder.Append("ings_MilesHrs, T1.SetupHeadings_PhnName1, T1.SetupHeadings_PhnName2, T1.SetupHea");
            builder.Append("dings_PhnName3, T1.SetupHeadings_PhnName4, T1.SetupHeadings_PhnName5, T1.SetupHe");
            builder.Append("adings_PhnPrintAs1, T1.SetupHeadings_PhnPrintAs2, T1.SetupHeadings_PhnPrintAs3, ");
            builder.Append("T1.SetupHeadings_PhnPrintAs4, T1.SetupHeadings_PhnPrintAs5, T1.SetupHeadings_Sal");
            // As in the INV views, each column is renamed with a SetupHeadings_ prefix, and the
            // constructor argument order above must follow the order of the store type's
            // properties.
            builder.Append("esGrpHdrs)\r\n    FROM (\r\n        SELECT \r\n            T.HeadingID AS SetupHeading");
            builder.Append("s_HeadingID, \r\n            T.CoNo AS SetupHeadings_CoNo, \r\n            T.WorkOrd");
            builder.Append("erHdr AS SetupHeadings_WorkOrderHdr, \r\n            T.EstimateHdr AS SetupHeading");
            builder.Append("s_EstimateHdr, \r\n            T.FinishedPaidHdr AS SetupHeadings_FinishedPaidHdr,");
            builder.Append(" \r\n            T.PartsSubTotal AS SetupHeadings_PartsSubTotal, \r\n            T.L");
            builder.Append("aborSubTotal AS SetupHeadings_LaborSubTotal, \r\n            T.Terms AS SetupHeadi");
            // The alias defined here is the bracketed, dotted name that the outer argument list
            // refers to. It is the one column whose alias does not follow the SetupHeadings_
            // underscore pattern, so renaming it means changing both places.
            builder.Append("ngs_Terms, \r\n            T.PO_NUM AS [SetupHeadings.PO_NUM], \r\n            T.Tax");
            builder.Append(" AS SetupHeadings_Tax, \r\n            T.Gas AS SetupHeadings_Gas, \r\n            T");
            builder.Append(".ItemUpCharge AS SetupHeadings_ItemUpCharge, \r\n            T.TotalSurcharges AS ");
            builder.Append("SetupHeadings_TotalSurcharges, \r\n            T.TotalDiscounts AS SetupHeadings_T");
            builder.Append("otalDiscounts, \r\n            T.CCType1 AS SetupHeadings_CCType1, \r\n            T");
            builder.Append(".CCType2 AS SetupHeadings_CCType2, \r\n            T.CCType3 AS SetupHeadings_CCTy");
            builder.Append("pe3, \r\n            T.CCType4 AS SetupHeadings_CCType4, \r\n            T.CCType5 A");
            builder.Append("S SetupHeadings_CCType5, \r\n            T.CCType6 AS SetupHeadings_CCType6, \r\n   ");
            builder.Append("         T.CCType7 AS SetupHeadings_CCType7, \r\n            T.CCType8 AS SetupHea");
            builder.Append("dings_CCType8, \r\n            T.PlateID AS SetupHeadings_PlateID, \r\n            T");
            builder.Append(".FleetUnitID AS SetupHeadings_FleetUnitID, \r\n            T.Make AS SetupHeadings");
            builder.Append("_Make, \r\n            T.Model AS SetupHeadings_Model, \r\n            T.Engine AS S");
            builder.Append("etupHeadings_Engine, \r\n            T.VINSerialNum AS SetupHeadings_VINSerialNum,");
            builder.Append(" \r\n            T.MilesHrs AS SetupHeadings_MilesHrs, \r\n            T.PhnName1 AS");
            builder.Append(" SetupHeadings_PhnName1, \r\n            T.PhnName2 AS SetupHeadings_PhnName2, \r\n ");
            builder.Append("           T.PhnName3 AS SetupHeadings_PhnName3, \r\n            T.PhnName4 AS Set");
            builder.Append("upHeadings_PhnName4, \r\n            T.PhnName5 AS SetupHeadings_PhnName5, \r\n     ");
            builder.Append("       T.PhnPrintAs1 AS SetupHeadings_PhnPrintAs1, \r\n            T.PhnPrintAs2 A");
            builder.Append("S SetupHeadings_PhnPrintAs2, \r\n            T.PhnPrintAs3 AS SetupHeadings_PhnPri");
            builder.Append("ntAs3, \r\n            T.PhnPrintAs4 AS SetupHeadings_PhnPrintAs4, \r\n            T");
            builder.Append(".PhnPrintAs5 AS SetupHeadings_PhnPrintAs5, \r\n            T.SalesGrpHdrs AS Setup");
            // The FROM source is split across two Append calls, "AlveVexEn" and
            // "tities.SetupHeadings". Together they read from the conceptual set
            // AlveVexEntities.SetupHeadings.
            builder.Append("Headings_SalesGrpHdrs, \r\n            True AS _from0\r\n        FROM AlveVexEn");
            builder.Append("tities.SetupHeadings AS T\r\n    ) AS T1");

            // The key names the store-side SetupHeadings extent. It must match the container and
            // set names in the mapping exactly for this view to be tied to that extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.SetupHeadings", builder.ToString());
        }

    }
}
