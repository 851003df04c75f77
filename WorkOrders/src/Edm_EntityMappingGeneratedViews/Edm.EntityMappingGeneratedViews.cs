/*
 * Supplies Entity Framework with prebuilt Entity SQL mapping views for a group of tables, through
 * the EntityViewContainer base class, so the framework can use stored query text instead of
 * deriving each view from the mapping. Each private method returns a key/value pair. The key is
 * the full name of one extent, container plus set. The value is an Entity SQL query that produces
 * that extent from the other side of the mapping. Most tables appear twice: a view keyed by the
 * store container reads a conceptual set and builds store rows, and a view keyed by the entity
 * container reads the store table and builds entities. Every query has the same shape: an inner
 * SELECT renames each column to a prefixed alias, and an outer SELECT VALUE passes those aliases
 * by position to a type constructor. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
	    /// <summary>
	    /// Builds the read view for the SetupHeadings entity set by appending the query one line at
	    /// a time to a StringBuilder, then returns the text keyed by that set's name. The query has
	    /// no filter, so each row of the store table yields exactly one SetupHeadings entity.
	    /// </summary>
	    private KeyValuePair<string, string> GetView87()
	    {
		    // The constructor argument is only the starting capacity. If the appended text runs
		    // longer, the builder grows on its own, so editing the query never requires changing
		    // this number for the result to be correct.
		    System.Text.StringBuilder builder = new System.Text.StringBuilder(3483);
		    // The query text opens with a line break. Entity SQL treats it as whitespace, so it
		    // affects only the layout of the string.
		    builder.Append("\r\n");
		    // SELECT VALUE returns the constructed object itself rather than a row wrapping it.
		    // The text after -- is an Entity SQL comment and the parser ignores it.
		    builder.Append("    SELECT VALUE -- Constructing SetupHeadings\r\n");
		    // Arguments bind by position, so their order must follow the property order of the
		    // SetupHeadings entity type, not the order of the inner SELECT. For example, swapping
		    // T1.SetupHeadings_Tax with the PO_NUM argument before it would load each value into
		    // the other's property whenever their types allow it.
		    builder.Append("        [AlveVexModel.SetupHeadings](T1.SetupHeadings_HeadingID, T1.SetupHe" +
				    "adings_CoNo, T1.SetupHeadings_WorkOrderHdr, T1.SetupHeadings_EstimateHdr, T1.Set" +
				    "upHeadings_FinishedPaidHdr, T1.SetupHeadings_PartsSubTotal, T1.SetupHeadings_Lab" +
				    "orSubTotal, T1.SetupHeadings_Terms, T1.[SetupHeadings.PO_NUM], T1.SetupHeadings_" +
				    "Tax, T1.SetupHeadings_Gas, T1.SetupHeadings_ItemUpCharge, T1.SetupHeadings_Total" +
				    "Surcharges, T1.SetupHeadings_TotalDiscounts, T1.SetupHeadings_CCType1, T1.SetupHe" +
				    "adings_CCType2, T1.SetupHeadings_CCType3, T1.SetupHeadings_CCType4, T1.SetupHeadi" +
				    "ngs_CCType5, T1.SetupHeadings_CCType6, T1.SetupHeadings_CCType7, T1.SetupHeadings" +
				    "_CCType8, T1.SetupHeadings_PlateID, T1.SetupHeadings_FleetUnitID, T1.SetupHeading" +
				    "s_Make, T1.SetupHeadings_Model, T1.SetupHeadings_Engine, T1.SetupHeadings_VINSeri" +
				    "alNum, T1.SetupHeadings_MilesHrs, T1.SetupHeadings_PhnName1, T1.SetupHeadings_Phn" +
				    "Name2, T1.SetupHeadings_PhnName3, T1.SetupHeadings_PhnName4, T1.SetupHeadings_Phn" +
				    "Name5, T1.SetupHeadings_PhnPrintAs1, T1.SetupHeadings_PhnPrintAs2, T1.SetupHeadin" +
				    "gs_PhnPrintAs3, T1.SetupHeadings_PhnPrintAs4, T1.SetupHeadings_PhnPrintAs5, T1.Se" +
				    "tupHeadings_SalesGrpHdrs)\r\n");
		    // The inner query is the derived table T1. Its aliases are the only names the outer
		    // constructor can see, so renaming an alias here means renaming its use in the
		    // constructor as well.
		    builder.Append("    FROM (\r\n");
		    builder.Append("        SELECT \r\n");
		    // The alias text is free to choose, but each reference in the constructor must match
		    // it character for character. A mismatch leaves the constructor argument unresolved.
		    builder.Append("            T.HeadingID AS SetupHeadings_HeadingID, \r\n");
		    builder.Append("            T.CoNo AS SetupHeadings_CoNo, \r\n");
		    builder.Append("            T.WorkOrderHdr AS SetupHeadings_WorkOrderHdr, \r\n");
		    builder.Append("            T.EstimateHdr AS SetupHeadings_EstimateHdr, \r\n");
		    builder.Append("            T.FinishedPaidHdr AS SetupHeadings_FinishedPaidHdr, \r\n");
		    builder.Append("            T.PartsSubTotal AS SetupHeadings_PartsSubTotal, \r\n");
		    builder.Append("            T.LaborSubTotal AS SetupHeadings_LaborSubTotal, \r\n");
		    builder.Append("            T.Terms AS SetupHeadings_Terms, \r\n");
		    // This alias contains a dot, so it must be bracketed; without the brackets,
		    // SetupHeadings.PO_NUM would be read as member access. The constructor uses the same
		    // bracketed form, T1.[SetupHeadings.PO_NUM], and the two must stay identical.
		    builder.Append("            T.PO_NUM AS [SetupHeadings.PO_NUM], \r\n");
		    builder.Append("            T.Tax AS SetupHeadings_Tax, \r\n");
		    builder.Append("            T.Gas AS SetupHeadings_Gas, \r\n");
		    builder.Append("            T.ItemUpCharge AS SetupHeadings_ItemUpCharge, \r\n");
		    builder.Append("            T.TotalSurcharges AS SetupHeadings_TotalSurcharges, \r\n");
		    builder.Append("            T.TotalDiscounts AS SetupHeadings_TotalDiscounts, \r\n");
		    // CCType1 to CCType8, and later the PhnName and PhnPrintAs runs, are numbered
		    // sequences. Adding or removing one means editing both the alias list here and the
		    // constructor slot at the matching position.
		    builder.Append("            T.CCType1 AS SetupHeadings_CCType1, \r\n");
		    builder.Append("            T.CCType2 AS SetupHeadings_CCType2, \r\n");
		    builder.Append("            T.CCType3 AS SetupHeadings_CCType3, \r\n");
		    builder.Append("            T.CCType4 AS SetupHeadings_CCType4, \r\n");
		    builder.Append("            T.CCType5 AS SetupHeadings_CCType5, \r\n");
		    builder.Append("            T.CCType6 AS SetupHeadings_CCType6, \r\n");
		    builder.Append("            T.CCType7 AS SetupHeadings_CCType7, \r\n");
		    builder.Append("            T.CCType8 AS SetupHeadings_CCType8, \r\n");
		    builder.Append("            T.PlateID AS SetupHeadings_PlateID, \r\n");
		    builder.Append("            T.FleetUnitID AS SetupHeadings_FleetUnitID, \r\n");
		    builder.Append("            T.Make AS SetupHeadings_Make, \r\n");
		    builder.Append("            T.Model AS SetupHeadings_Model, \r\n");
		    builder.Append("            T.Engine AS SetupHeadings_Engine, \r\n");
		    builder.Append("            T.VINSerialNum AS SetupHeadings_VINSerialNum, \r\n");
		    builder.Append("            T.MilesHrs AS SetupHeadings_MilesHrs, \r\n");
		    builder.Append("            T.PhnName1 AS SetupHeadings_PhnName1, \r\n");
		    builder.Append("            T.PhnName2 AS SetupHeadings_PhnName2, \r\n");
		    builder.Append("            T.PhnName3 AS SetupHeadings_PhnName3, \r\n");
		    builder.Append("            T.PhnName4 AS SetupHeadings_PhnName4, \r\n");
		    builder.Append("            T.PhnName5 AS SetupHeadings_PhnName5, \r\n");
		    builder.Append("            T.PhnPrintAs1 AS SetupHeadings_PhnPrintAs1, \r\n");
		    builder.Append("            T.PhnPrintAs2 AS SetupHeadings_PhnPrintAs2, \r\n");
		    builder.Append("            T.PhnPrintAs3 AS SetupHeadings_PhnPrintAs3, \r\n");
		    builder.Append("            T.PhnPrintAs4 AS SetupHeadings_PhnPrintAs4, \r\n");
		    builder.Append("            T.PhnPrintAs5 AS SetupHeadings_PhnPrintAs5, \r\n");
		    // SalesGrpHdrs is the last data column and also the last constructor argument. A new
		    // column belongs at the position where the entity type declares its property, which is
		    // not necessarily the end.
		    builder.Append("            T.SalesGrpHdrs AS SetupHeadings_SalesGrpHdrs, \r\n");
		    // The constant true column is projected next to the data but is not among the
		    // constructor arguments, so it never reaches the built entity. It also means every
		    // data line above it keeps a trailing comma.
		    builder.Append("            True AS _from0\r\n");
		    // The source is the SetupHeadings set of the store container. That is what makes this
		    // the read direction: rows come from the database side and leave as entities.
		    builder.Append("        FROM AlveVexModelStoreContainer.SetupHeadings AS T\r\n");
		    // The closing alias T1 has no trailing line break. Nothing follows it, so no WHERE or
		    // ORDER BY applies.
		    builder.Append("    ) AS T1");
		    // The key is the conceptual set's full name, including the container prefix; it is
		    // what ties this query to that set. The builder is converted to a string once and then
		    // discarded, so each call builds the text again.
		    return new KeyValuePair<string, string>("AlveVexEntities.SetupHeadings", builder.ToString());
	    }
	    
	    /// <summary>
	    /// Returns the store-side view for TruItm: it reads the TruItm entity set and constructs
	    /// store TruItm rows, with seven arguments in the store type's column order.
	    /// </summary>
	    private KeyValuePair<string, string> GetView88()
	    {
		    // Unlike GetView87, this method uses no StringBuilder. The pieces are string literals
		    // joined with +, which C# treats as one constant expression. The breaks fall
		    // mid-identifier (for example TruIt / m), so edits must be checked against the joined
		    // text rather than against each piece.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.TruItm", "\r\n    SE" +
				    "LECT VALUE -- Constructing TruItm\r\n        [AlveVexModel.Store.TruIt" +
				    "m](T1.TruItm_CoNum, T1.TruItm_TruID, T1.TruItm_RefNum, T1.TruItm_RefWoGrp, T1.Tru" +
				    "Itm_RefWoLin, T1.TruItm_ItmNumSys, T1.TruItm_ItmQty)\r\n    FROM (\r\n        SELECT" +
				    " \r\n            T.CoNum AS TruItm_CoNum, \r\n            T.TruID AS TruItm_TruID," +
				    " \r\n            T.RefNum AS TruItm_RefNum, \r\n            T.RefWoGrp AS TruItm_Ref" +
				    "WoGrp, \r\n            T.RefWoLin AS TruItm_RefWoLin, \r\n            T.ItmNumSys AS T" +
				    "ruItm_ItmNumSys, \r\n            T.ItmQty AS TruItm_ItmQty, \r\n            True AS _f" +
				    "rom0\r\n        FROM AlveVexEntities.TruItm AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// This is the read direction for TruItm. Entities are constructed from store columns in
	    /// the property order of AlveVexModel.TruItm.
	    /// </summary>
	    private KeyValuePair<string, string> GetView89()
	    {
		    // The seven arguments match GetView88 in name and order, so both directions map the
		    // same columns one to one. The FROM clause names the container whose TruItm set is
		    // read.
		    return new KeyValuePair<string, string>("AlveVexEntities.TruItm", "\r\n    SELECT VALUE" +
				    " -- Constructing TruItm\r\n        [AlveVexModel.TruItm](T1.TruItm_CoNum," +
				    " T1.TruItm_TruID, T1.TruItm_RefNum, T1.TruItm_RefWoGrp, T1.TruItm_RefWoLin, T1.Tr" +
				    "uItm_ItmNumSys, T1.TruItm_ItmQty)\r\n    FROM (\r\n        SELECT \r\n            T.CoN" +
				    "um AS TruItm_CoNum, \r\n            T.TruID AS TruItm_TruID, \r\n            T.RefN" +
				    "um AS TruItm_RefNum, \r\n            T.RefWoGrp AS TruItm_RefWoGrp, \r\n            T." +
				    "RefWoLin AS TruItm_RefWoLin, \r\n            T.ItmNumSys AS TruItm_ItmNumSys, \r\n     " +
				    "       T.ItmQty AS TruItm_ItmQty, \r\n            True AS _from0\r\n        FROM ACR" +
				    "BaymasterModelStoreContainer.TruItm AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Store-side view for PoHdr. It reads the PoHdr set named in its FROM clause and
	    /// constructs one store row per entity, with twenty arguments in store column order.
	    /// </summary>
	    private KeyValuePair<string, string> GetView90()
	    {
		    // The totals TotOrdCst, TotOrdRtl, TotFreight, TotDisAmt and TotDisPct sit side by
		    // side. If they share a type, reordering them would still build a row but put amounts
		    // into the wrong columns, so keep the argument list aligned with the store type's
		    // column order.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.PoHdr", "\r\n    SEL" +
				    "ECT VALUE -- Constructing PoHdr\r\n        [AlveVexModel.Store.PoHdr](T1" +
				    ".PoHdr_CoNum, T1.PoHdr_PoHdrID, T1.PoHdr_PoNum, T1.PoHdr_WoNum, T1.PoHdr_OrdDat, " +
				    "T1.PoHdr_VdrID, T1.PoHdr_VdrNam, T1.PoHdr_VdrAcctNo, T1.PoHdr_VdrIvcNum, T1.PoHdr_" +
				    "SysFlg, T1.PoHdr_TotItmOrd, T1.PoHdr_TotOrdCst, T1.PoHdr_TotOrdRtl, T1.PoHdr_TotFr" +
				    "eight, T1.PoHdr_TotDisAmt, T1.PoHdr_TotDisPct, T1.PoHdr_OrdOpnFlg, T1.PoHdr_OrdRvc" +
				    "By, T1.PoHdr_OrdPayTyp, T1.PoHdr_OrdPayRef)\r\n    FROM (\r\n        SELECT \r\n     " +
				    "       T.CoNum AS PoHdr_CoNum, \r\n            T.PoHdrID AS PoHdr_PoHdrID, \r\n    " +
				    "        T.PoNum AS PoHdr_PoNum, \r\n            T.WoNum AS PoHdr_WoNum, \r\n            " +
				    "T.OrdDat AS PoHdr_OrdDat, \r\n            T.VdrID AS PoHdr_VdrID, \r\n            T.V" +
				    "drNam AS PoHdr_VdrNam, \r\n            T.VdrAcctNo AS PoHdr_VdrAcctNo, \r\n            T" +
				    ".VdrIvcNum AS PoHdr_VdrIvcNum, \r\n            T.SysFlg AS PoHdr_SysFlg, \r\n            T" +
				    ".TotItmOrd AS PoHdr_TotItmOrd, \r\n            T.TotOrdCst AS PoHdr_TotOrdCst, \r\n    " +
				    "        T.TotOrdRtl AS PoHdr_TotOrdRtl, \r\n            T.TotFreight AS PoHdr_TotFreig" +
				    "ht, \r\n            T.TotDisAmt AS PoHdr_TotDisAmt, \r\n            T.TotDisPct AS PoH" +
				    "dr_TotDisPct, \r\n            T.OrdOpnFlg AS PoHdr_OrdOpnFlg, \r\n            T.OrdRvc" +
				    "By AS PoHdr_OrdRvcBy, \r\n            T.OrdPayTyp AS PoHdr_OrdPayTyp, \r\n            T." +
				    "OrdPayRef AS PoHdr_OrdPayRef, \r\n            True AS _from0\r\n        FROM ACRBaymas" +
				    "terEntities.PoHdr AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Read view for PoHdr. It reads the store PoHdr table and constructs conceptual PoHdr
	    /// entities from the same twenty columns, in the same order, as GetView90.
	    /// </summary>
	    private KeyValuePair<string, string> GetView91()
	    {
		    // The PoHdr_ aliases repeat those in GetView90 but live in a separate query string. A
		    // rename only has to stay consistent within this string, though a new column has to be
		    // added in both methods.
		    return new KeyValuePair<string, string>("AlveVexEntities.PoHdr", "\r\n    SELECT VALUE" +
				    " -- Constructing PoHdr\r\n        [AlveVexModel.PoHdr](T1.PoHdr_CoNum, T1.Po" +
				    "Hdr_PoHdrID, T1.PoHdr_PoNum, T1.PoHdr_WoNum, T1.PoHdr_OrdDat, T1.PoHdr_VdrID, T1.P" +
				    "oHdr_VdrNam, T1.PoHdr_VdrAcctNo, T1.PoHdr_VdrIvcNum, T1.PoHdr_SysFlg, T1.PoHdr_Tot" +
				    "ItmOrd, T1.PoHdr_TotOrdCst, T1.PoHdr_TotOrdRtl, T1.PoHdr_TotFreight, T1.PoHdr_TotDi" +
				    "sAmt, T1.PoHdr_TotDisPct, T1.PoHdr_OrdOpnFlg, T1.PoHdr_OrdRvcBy, T1.PoHdr_OrdPayTy" +
				    "p, T1.PoHdr_OrdPayRef)\r\n    FROM (\r\n        SELECT \r\n            T.CoNum AS P" +
				    "oHdr_CoNum, \r\n            T.PoHdrID AS PoHdr_PoHdrID, \r\n            T.PoNum AS PoH" +
				    "dr_PoNum, \r\n            T.WoNum AS PoHdr_WoNum, \r\n            T.OrdDat AS PoHdr_Ord" +
				    "Dat, \r\n            T.VdrID AS PoHdr_VdrID, \r\n            T.VdrNam AS PoHdr_VdrNam, " +
				    "\r\n            T.VdrAcctNo AS PoHdr_VdrAcctNo, \r\n            T.VdrIvcNum AS PoHdr_VdrI" +
				    "vcNum, \r\n            T.SysFlg AS PoHdr_SysFlg, \r\n            T.TotItmOrd AS PoHdr_Tot" +
				    "ItmOrd, \r\n            T.TotOrdCst AS PoHdr_TotOrdCst, \r\n            T.TotOrdRtl AS PoH" +
				    "dr_TotOrdRtl, \r\n            T.TotFreight AS PoHdr_TotFreight, \r\n            T.TotDi" +
				    "sAmt AS PoHdr_TotDisAmt, \r\n            T.TotDisPct AS PoHdr_TotDisPct, \r\n        " +
				    "    T.OrdOpnFlg AS PoHdr_OrdOpnFlg, \r\n            T.OrdRvcBy AS PoHdr_OrdRvcBy, \r\n  " +
				    "          T.OrdPayTyp AS PoHdr_OrdPayTyp, \r\n            T.OrdPayRef AS PoHdr_OrdPay" +
				    "Ref, \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.Po" +
				    "Hdr AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// This is the store-side view for PoItm. It holds twenty-four positional arguments that
	    /// must match the column order of AlveVexModel.Store.PoItm.
	    /// </summary>
	    private KeyValuePair<string, string> GetView92()
	    {
		    // The Ord and Dlv groups repeat the same seven suffixes (Flg, Dat, Cst, Qty, Rtl,
		    // ExtCst, ExtRtl) in the same order. An Ord alias placed in a Dlv slot would still
		    // parse, so check each slot against its prefix when editing.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.PoItm", "\r\n    SEL" +
				    "ECT VALUE -- Constructing PoItm\r\n        [AlveVexModel.Store.PoItm](T1" +
				    ".PoItm_PoHdrID, T1.PoItm_PoItmID, T1.PoItm_ItmID, T1.PoItm_ItmNumSys, T1.PoItm_It" +
				    "mNumVdr, T1.PoItm_ItmDsc, T1.PoItm_ItmNetQOH, T1.PoItm_ItmTyp, T1.PoItm_OrdFlg, T1" +
				    ".PoItm_OrdDat, T1.PoItm_OrdCst, T1.PoItm_OrdQty, T1.PoItm_OrdRtl, T1.PoItm_OrdExtCs" +
				    "t, T1.PoItm_OrdExtRtl, T1.PoItm_DlvFlg, T1.PoItm_DlvDat, T1.PoItm_DlvCst, T1.PoItm_" +
				    "DlvQty, T1.PoItm_DlvRtl, T1.PoItm_DlvExtCst, T1.PoItm_DlvExtRtl, T1.PoItm_ItmNumMfr" +
				    ", T1.PoItm_Dpt)\r\n    FROM (\r\n        SELECT \r\n            T.PoHdrID AS PoItm_Po" +
				    "HdrID, \r\n            T.PoItmID AS PoItm_PoItmID, \r\n            T.ItmID AS PoItm_It" +
				    "mID, \r\n            T.ItmNumSys AS PoItm_ItmNumSys, \r\n            T.ItmNumVdr AS PoI" +
				    "tm_ItmNumVdr, \r\n            T.ItmDsc AS PoItm_ItmDsc, \r\n            T.ItmNetQOH AS P" +
				    "oItm_ItmNetQOH, \r\n            T.ItmTyp AS PoItm_ItmTyp, \r\n            T.OrdFlg AS PoI" +
				    "tm_OrdFlg, \r\n            T.OrdDat AS PoItm_OrdDat, \r\n            T.OrdCst AS PoItm_Or" +
				    "dCst, \r\n            T.OrdQty AS PoItm_OrdQty, \r\n            T.OrdRtl AS PoItm_OrdRtl" +
				    ", \r\n            T.OrdExtCst AS PoItm_OrdExtCst, \r\n            T.OrdExtRtl AS PoItm_" +
				    "OrdExtRtl, \r\n            T.DlvFlg AS PoItm_DlvFlg, \r\n            T.DlvDat AS PoItm_Dlv" +
				    "Dat, \r\n            T.DlvCst AS PoItm_DlvCst, \r\n            T.DlvQty AS PoItm_DlvQty, " +
				    "\r\n            T.DlvRtl AS PoItm_DlvRtl, \r\n            T.DlvExtCst AS PoItm_DlvExtCst" +
				    ", \r\n            T.DlvExtRtl AS PoItm_DlvExtRtl, \r\n            T.ItmNumMfr AS PoItm_I" +
				    "tmNumMfr, \r\n            T.Dpt AS PoItm_Dpt, \r\n            True AS _from0\r\n       " +
				    " FROM AlveVexEntities.PoItm AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Read view for PoItm. It builds entities from the PoItm set named in FROM, using the same
	    /// twenty-four columns in the same order as GetView92.
	    /// </summary>
	    private KeyValuePair<string, string> GetView93()
	    {
		    // The first argument, PoItm_PoHdrID, carries a column with the same name as a PoHdr
		    // column. This query joins nothing, though, so each item is built from its own row
		    // alone.
		    return new KeyValuePair<string, string>("AlveVexEntities.PoItm", "\r\n    SELECT VALUE" +
				    " -- Constructing PoItm\r\n        [AlveVexModel.PoItm](T1.PoItm_PoHdrID, T1.Po" +
				    "Itm_PoItmID, T1.PoItm_ItmID, T1.PoItm_ItmNumSys, T1.PoItm_ItmNumVdr, T1.PoItm_ItmD" +
				    "sc, T1.PoItm_ItmNetQOH, T1.PoItm_ItmTyp, T1.PoItm_OrdFlg, T1.PoItm_OrdDat, T1.PoItm" +
				    "_OrdCst, T1.PoItm_OrdQty, T1.PoItm_OrdRtl, T1.PoItm_OrdExtCst, T1.PoItm_OrdExtRtl, " +
				    "T1.PoItm_DlvFlg, T1.PoItm_DlvDat, T1.PoItm_DlvCst, T1.PoItm_DlvQty, T1.PoItm_DlvRtl" +
				    ", T1.PoItm_DlvExtCst, T1.PoItm_DlvExtRtl, T1.PoItm_ItmNumMfr, T1.PoItm_Dpt)\r\n    F" +
				    "ROM (\r\n        SELECT \r\n            T.PoHdrID AS PoItm_PoHdrID, \r\n            T" +
				    ".PoItmID AS PoItm_PoItmID, \r\n            T.ItmID AS PoItm_ItmID, \r\n            T.I" +
				    "tmNumSys AS PoItm_ItmNumSys, \r\n            T.ItmNumVdr AS PoItm_ItmNumVdr, \r\n     " +
				    "       T.ItmDsc AS PoItm_ItmDsc, \r\n            T.ItmNetQOH AS PoItm_ItmNetQOH, \r\n " +
				    "           T.ItmTyp AS PoItm_ItmTyp, \r\n            T.OrdFlg AS PoItm_OrdFlg, \r\n    " +
				    "        T.OrdDat AS PoItm_OrdDat, \r\n            T.OrdCst AS PoItm_OrdCst, \r\n       " +
				    "     T.OrdQty AS PoItm_OrdQty, \r\n            T.OrdRtl AS PoItm_OrdRtl, \r\n          " +
				    "  T.OrdExtCst AS PoItm_OrdExtCst, \r\n            T.OrdExtRtl AS PoItm_OrdExtRtl, \r\n  " +
				    "          T.DlvFlg AS PoItm_DlvFlg, \r\n            T.DlvDat AS PoItm_DlvDat, \r\n     " +
				    "       T.DlvCst AS PoItm_DlvCst, \r\n            T.DlvQty AS PoItm_DlvQty, \r\n        " +
				    "    T.DlvRtl AS PoItm_DlvRtl, \r\n            T.DlvExtCst AS PoItm_DlvExtCst, \r\n    " +
				    "        T.DlvExtRtl AS PoItm_DlvExtRtl, \r\n            T.ItmNumMfr AS PoItm_ItmNumMfr" +
				    ", \r\n            T.Dpt AS PoItm_Dpt, \r\n            True AS _from0\r\n        FROM ACR" +
				    "BaymasterModelStoreContainer.PoItm AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Store-side view for SupplierCreds. It builds ten-column store rows from the
	    /// SupplierCreds entity set, starting with Username and ending with ProviderType.
	    /// </summary>
	    private KeyValuePair<string, string> GetView94()
	    {
		    // The source column is written T.[Desc] because DESC is an Entity SQL keyword. Without
		    // the brackets it would be read as the keyword rather than as a column name. The alias
		    // SupplierCreds_Desc needs no brackets.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.SupplierCreds", "" +
				    "\r\n    SELECT VALUE -- Constructing SupplierCreds\r\n        [AlveVexM" +
				    "odel.Store.SupplierCreds](T1.SupplierCreds_Username, T1.SupplierCreds_Password, T" +
				    "1.SupplierCreds_Store, T1.SupplierCreds_SupplierName, T1.SupplierCreds_Desc, T1.Sup" +
				    "plierCreds_SupplierAbbr, T1.SupplierCreds_URL, T1.SupplierCreds_IsPrimary, T1.Suppl" +
				    "ierCreds_UseMSRP, T1.SupplierCreds_ProviderType)\r\n    FROM (\r\n        SELECT \r\n" +
				    "            T.Username AS SupplierCreds_Username, \r\n            T.Password AS Su" +
				    "pplierCreds_Password, \r\n            T.Store AS SupplierCreds_Store, \r\n            T" +
				    ".SupplierName AS SupplierCreds_SupplierName, \r\n            T.[Desc] AS SupplierCred" +
				    "s_Desc, \r\n            T.SupplierAbbr AS SupplierCreds_SupplierAbbr, \r\n            T.UR" +
				    "L AS SupplierCreds_URL, \r\n            T.IsPrimary AS SupplierCreds_IsPrimary, \r\n      " +
				    "      T.UseMSRP AS SupplierCreds_UseMSRP, \r\n            T.ProviderType AS SupplierC" +
				    "reds_ProviderType, \r\n            True AS _from0\r\n        FROM AlveVexEntities.S" +
				    "upplierCreds AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Read view for SupplierCreds. It reads the store table and constructs one entity per row
	    /// from the same ten columns, in the same order, as GetView94.
	    /// </summary>
	    private KeyValuePair<string, string> GetView95()
	    {
		    // As in GetView94, Desc keeps its brackets here. Each direction lists every column on
		    // its own, so adding a column means editing both methods.
		    return new KeyValuePair<string, string>("AlveVexEntities.SupplierCreds", "\r\n    SELECT " +
				    "VALUE -- Constructing SupplierCreds\r\n        [AlveVexModel.SupplierCreds](T" +
				    "1.SupplierCreds_Username, T1.SupplierCreds_Password, T1.SupplierCreds_Store, T1.Supp" +
				    "lierCreds_SupplierName, T1.SupplierCreds_Desc, T1.SupplierCreds_SupplierAbbr, T1.Sup" +
				    "plierCreds_URL, T1.SupplierCreds_IsPrimary, T1.SupplierCreds_UseMSRP, T1.SupplierCred" +
				    "s_ProviderType)\r\n    FROM (\r\n        SELECT \r\n            T.Username AS SupplierC" +
				    "reds_Username, \r\n            T.Password AS SupplierCreds_Password, \r\n            T.S" +
				    "tore AS SupplierCreds_Store, \r\n            T.SupplierName AS SupplierCreds_SupplierN" +
				    "ame, \r\n            T.[Desc] AS SupplierCreds_Desc, \r\n            T.SupplierAbbr AS S" +
				    "upplierCreds_SupplierAbbr, \r\n            T.URL AS SupplierCreds_URL, \r\n            T" +
				    ".IsPrimary AS SupplierCreds_IsPrimary, \r\n            T.UseMSRP AS SupplierCreds_UseMSR" +
				    "P, \r\n            T.ProviderType AS SupplierCreds_ProviderType, \r\n            Tru" +
				    "e AS _from0\r\n        FROM AlveVexModelStoreContainer.SupplierCreds AS T\r\n    )" +
				    " AS T1");
	    }
	    
	    /// <summary>
	    /// Store-side view for ACT_WRK. It reads the ACT_WRK entity set and builds one store row
	    /// per entity. Every alias uses the bracketed dotted form [ACT_WRK.Name], and each use in
	    /// the constructor must carry the same brackets.
	    /// </summary>
	    private KeyValuePair<string, string> GetView96()
	    {
		    // The eighteen arguments follow the column order of AlveVexModel.Store.ACT_WRK. The
		    // time columns (TimBeg, TimBegAdj, TimEndDat, TimEnd, TimEndAdj, TimElapsed) are
		    // adjacent, so a swap among them would still compile when their types match but would
		    // store values in the wrong fields.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.ACT_WRK", "\r\n    SE" +
				    "LECT VALUE -- Constructing ACT_WRK\r\n        [AlveVexModel.Store.ACT_WRK]" +
				    "(T1.[ACT_WRK.WrkID], T1.[ACT_WRK.WrkDat], T1.[ACT_WRK.CoNum], T1.[ACT_WRK.WoNum], " +
				    "T1.[ACT_WRK.GrpID], T1.[ACT_WRK.TechID], T1.[ACT_WRK.TechName], T1.[ACT_WRK.TimBeg], " +
				    "T1.[ACT_WRK.TimBegAdj], T1.[ACT_WRK.TimEndDat], T1.[ACT_WRK.TimEnd], T1.[ACT_WRK.TimEndAdj], " +
				    "T1.[ACT_WRK.TimElapsed], T1.[ACT_WRK.WrkStatTxt], T1.[ACT_WRK.EdtTxt], T1.[ACT_WRK.EdtSysNam], " +
				    "T1.[ACT_WRK.EdtUsrNam], T1.[ACT_WRK.EdtDatTim])\r\n    FROM (\r\n        SELECT \r\n" +
				    "            T.WrkID AS [ACT_WRK.WrkID], \r\n" +
				    "            T.WrkDat AS [ACT_WRK.WrkDat], \r\n" +
				    "            T.CoNum AS [ACT_WRK.CoNum], \r\n" +
				    "            T.WoNum AS [ACT_WRK.WoNum], \r\n" +
				    "            T.GrpID AS [ACT_WRK.GrpID], \r\n" +
				    "            T.TechID AS [ACT_WRK.TechID], \r\n" +
				    "            T.TechName AS [ACT_WRK.TechName], \r\n" +
				    "            T.TimBeg AS [ACT_WRK.TimBeg], \r\n" +
				    "            T.TimBegAdj AS [ACT_WRK.TimBegAdj], \r\n" +
				    "            T.TimEndDat AS [ACT_WRK.TimEndDat], \r\n" +
				    "            T.TimEnd AS [ACT_WRK.TimEnd], \r\n" +
				    "            T.TimEndAdj AS [ACT_WRK.TimEndAdj], \r\n" +
				    "            T.TimElapsed AS [ACT_WRK.TimElapsed], \r\n" +
				    "            T.WrkStatTxt AS [ACT_WRK.WrkStatTxt], \r\n" +
				    "            T.EdtTxt AS [ACT_WRK.EdtTxt], \r\n" +
				    "            T.EdtSysNam AS [ACT_WRK.EdtSysNam], \r\n" +
				    "            T.EdtUsrNam AS [ACT_WRK.EdtUsrNam], \r\n" +
				    "            T.EdtDatTim AS [ACT_WRK.EdtDatTim], \r\n" +
				    "            True AS _from0\r\n        FROM AlveVexEntities.ACT_WRK AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Read view for ACT_WRK. It reads the store ACT_WRK table and constructs entities from the
	    /// same eighteen aliases, in the same order, as GetView96.
	    /// </summary>
	    private KeyValuePair<string, string> GetView97()
	    {
		    // The dotted aliases such as [ACT_WRK.WrkID] need their brackets both where the inner
		    // SELECT defines them and where T1 uses them. An unbracketed dot would be read as
		    // member access on T1.
		    return new KeyValuePair<string, string>("AlveVexEntities.ACT_WRK", "\r\n    SELECT VALUE" +
				    " -- Constructing ACT_WRK\r\n        [AlveVexModel.ACT_WRK]" +
				    "(T1.[ACT_WRK.WrkID], T1.[ACT_WRK.WrkDat], T1.[ACT_WRK.CoNum], T1.[ACT_WRK.WoNum], " +
				    "T1.[ACT_WRK.GrpID], T1.[ACT_WRK.TechID], T1.[ACT_WRK.TechName], T1.[ACT_WRK.TimBeg], " +
				    "T1.[ACT_WRK.TimBegAdj], T1.[ACT_WRK.TimEndDat], T1.[ACT_WRK.TimEnd], T1.[ACT_WRK.TimEndAdj], " +
				    "T1.[ACT_WRK.TimElapsed], T1.[ACT_WRK.WrkStatTxt], T1.[ACT_WRK.EdtTxt], T1.[ACT_WRK.EdtSysNam], " +
				    "T1.[ACT_WRK.EdtUsrNam], T1.[ACT_WRK.EdtDatTim])\r\n    FROM (\r\n        SELECT \r\n" +
				    "            T.WrkID AS [ACT_WRK.WrkID], \r\n" +
				    "            T.WrkDat AS [ACT_WRK.WrkDat], \r\n" +
				    "            T.CoNum AS [ACT_WRK.CoNum], \r\n" +
				    "            T.WoNum AS [ACT_WRK.WoNum], \r\n" +
				    "            T.GrpID AS [ACT_WRK.GrpID], \r\n" +
				    "            T.TechID AS [ACT_WRK.TechID], \r\n" +
				    "            T.TechName AS [ACT_WRK.TechName], \r\n" +
				    "            T.TimBeg AS [ACT_WRK.TimBeg], \r\n" +
				    "            T.TimBegAdj AS [ACT_WRK.TimBegAdj], \r\n" +
				    "            T.TimEndDat AS [ACT_WRK.TimEndDat], \r\n" +
				    "            T.TimEnd AS [ACT_WRK.TimEnd], \r\n" +
				    "            T.TimEndAdj AS [ACT_WRK.TimEndAdj], \r\n" +
				    "            T.TimElapsed AS [ACT_WRK.TimElapsed], \r\n" +
				    "            T.WrkStatTxt AS [ACT_WRK.WrkStatTxt], \r\n" +
				    "            T.EdtTxt AS [ACT_WRK.EdtTxt], \r\n" +
				    "            T.EdtSysNam AS [ACT_WRK.EdtSysNam], \r\n" +
				    "            T.EdtUsrNam AS [ACT_WRK.EdtUsrNam], \r\n" +
				    "            T.EdtDatTim AS [ACT_WRK.EdtDatTim], \r\n" +
				    "            True AS _from0\r\n        FROM AlveVexModelStoreContainer.ACT_WRK AS T\r\n    ) AS T1");
	    }
	    
	    /// <summary>
	    /// Builds the store-side view for TECH line by line, as GetView87 does. Its source is the
	    /// TECH entity set, so this view turns entities into store rows, and it is returned keyed
	    /// by the store TECH set.
	    /// </summary>
	    private KeyValuePair<string, string> GetView98()
	    {
		    // This is again only a starting capacity. The builder grows if the 27-argument query
		    // needs more room, without changing the result.
		    System.Text.StringBuilder builder = new System.Text.StringBuilder(2108);
		    builder.Append("\r\n");
		    builder.Append("    SELECT VALUE -- Constructing TECH\r\n");
		    // The Role columns are not contiguous. RoleServiceWriter and RoleStoreManager come
		    // before RatePerHour, and the other Role columns follow Taxable. The constructor must
		    // keep this store column order rather than grouping them.
		    builder.Append("        [AlveVexModel.Store.TECH](T1.TECH_CoNum, T1.TECH_TechID, T1.TECH_Te" +
				    "chName, T1.TECH_FullName, T1.TECH_LstActDat, T1.TECH_CostPerHour, T1.TECH_MaxHrsD" +
				    "ay, T1.TECH_WrkIDcur, T1.TECH_WrkIDlst, T1.TECH_WrkID1st, T1.TECH_Active, T1.TECH" +
				    "_SupervisorIsEditing, T1.TECH_RoleServiceWriter, T1.TECH_RoleStoreManager, T1.TEC" +
				    "H_RatePerHour, T1.TECH_LicenseInfo, T1.TECH_SocialSecurity, T1.TECH_Taxable, T1.T" +
				    "ECH_RoleRepairTechnician, T1.TECH_RoleApproval, T1.TECH_RoleEstimator, T1.TECH_Ro" +
				    "leDelivery, T1.TECH_RoleProcurement, T1.TECH_RolePartsManager, T1.TECH_Email, T1." +
				    "TECH_OpenTicketTabLast, T1.TECH_JobDescription)\r\n");
		    builder.Append("    FROM (\r\n");
		    builder.Append("        SELECT \r\n");
		    builder.Append("            T.CoNum AS TECH_CoNum, \r\n");
		    builder.Append("            T.TechID AS TECH_TechID, \r\n");
		    builder.Append("            T.TechName AS TECH_TechName, \r\n");
		    builder.Append("            T.FullName AS TECH_FullName, \r\n");
		    builder.Append("            T.LstActDat AS TECH_LstActDat, \r\n");
		    builder.Append("            T.CostPerHour AS TECH_CostPerHour, \r\n");
		    builder.Append("            T.MaxHrsDay AS TECH_MaxHrsDay, \r\n");
		    // WrkIDcur, WrkIDlst and WrkID1st differ only in their suffix. Each alias copies its
		    // column name exactly, so a slip among these three would give an alias the constructor
		    // cannot resolve.
		    builder.Append("            T.WrkIDcur AS TECH_WrkIDcur, \r\n");
		    builder.Append("            T.WrkIDlst AS TECH_WrkIDlst, \r\n");
		    builder.Append("            T.WrkID1st AS TECH_WrkID1st, \r\n");
		    builder.Append("            T.Active AS TECH_Active, \r\n");
		    builder.Append("            T.SupervisorIsEditing AS TECH_SupervisorIsEditing, \r\n");
		    builder.Append("            T.RoleServiceWriter AS TECH_RoleServiceWriter, \r\n");
		    builder.Append("            T.RoleStoreManager AS TECH_RoleStoreManager, \r\n");
		    builder.Append("            T.RatePerHour AS TECH_RatePerHour, \r\n");
		    builder.Append("            T.LicenseInfo AS TECH_LicenseInfo, \r\n");
		    builder.Append("            T.SocialSecurity AS TECH_SocialSecurity, \r\n");
		    builder.Append("            T.Taxable AS TECH_Taxable, \r\n");
		    builder.Append("            T.RoleRepairTechnician AS TECH_RoleRepairTechnician, \r\n");
		    builder.Append("            T.RoleApproval AS TECH_RoleApproval, \r\n");
		    builder.Append("            T.RoleEstimator AS TECH_RoleEstimator, \r\n");
		    builder.Append("            T.RoleDelivery AS TECH_RoleDelivery, \r\n");
		    builder.Append("            T.RoleProcurement AS TECH_RoleProcurement, \r\n");
		    builder.Append("            T.RolePartsManager AS TECH_RolePartsManager, \r\n");
		    builder.Append("            T.Email AS TECH_Email, \r\n");
		    builder.Append("            T.OpenTicketTabLast AS TECH_OpenTicketTabLast, \r\n");
		    builder.Append("            T.JobDescription AS TECH_JobDescription, \r\n");
		    // Any column added after JobDescription needs a trailing comma, so that this constant
		    // column stays last and the select list remains valid.
		    builder.Append("            True AS _from0\r\n");
		    // Reading from the TECH entity set is what makes this the write-direction view,
		    // consistent with its store-container key.
		    builder.Append("        FROM AlveVexEntities.TECH AS T\r\n");
		    builder.Append("    ) AS T1");
		    // The text is turned into a string once and paired with the store set name. The
		    // builder is not kept, so each call rebuilds the query.
		    return new KeyValuePair<string, string>("AlveVexModelStoreContainer.TECH", builder.ToString());
	    }
    }
}
