/*
 * Supplies two ready-made mapping views for the store side of an Entity Framework model: one for
 * the HIS_TKT_WRKGRP_PARTS set and one for the HIS_TKT_WRKGRP set. Each method builds Entity SQL
 * text in a StringBuilder and returns it paired with the name of the store entity set it defines.
 * Both queries have the same shape. An inner SELECT gives each column of the same-named set in
 * ACRBaymasterEntities a dotted, bracketed alias, and an outer SELECT VALUE passes those aliases,
 * in order, to the store type's constructor. The methods share no state and can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Entity Views
    #region ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for HIS_TKT_WRKGRP_PARTS. It reads 27 columns, from PART_ID through
        /// STK_VERIFIED, from ACRBaymasterEntities.HIS_TKT_WRKGRP_PARTS and passes them, in the
        /// same order, to the AlveVexModel.Store.HIS_TKT_WRKGRP_PARTS constructor. Each call builds
        /// a new string, and nothing is kept between calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView118()
        {
            // 2849 is only the builder's starting capacity. If the appended text runs longer the
            // builder grows instead of failing, so a query edit needs no change here. Keeping the
            // figure close to the text length only avoids extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2849);
            // The chunks are joined with nothing between them, so a column name split across two
            // Append calls, such as AlveVexMo and del, reads as one name; edit the text as a
            // whole and keep the split points harmless.
            builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_WRKGRP_PARTS\r\n        [AlveVexMo");
            // Entity SQL type constructor arguments are positional, so these T1 columns must
            // follow the property order of the store type. Swapping two columns of the same type,
            // such as DSC1 and DSC2, would swap their values without any error.
            builder.Append("del.Store.HIS_TKT_WRKGRP_PARTS](T1.[HIS_TKT_WRKGRP_PARTS.PART_ID], T1.[HIS_TKT_W");
            builder.Append("RKGRP_PARTS.WONUM], T1.[HIS_TKT_WRKGRP_PARTS.GRP_ID], T1.[HIS_TKT_WRKGRP_PARTS.P");
            builder.Append("ART_INDEX], T1.[HIS_TKT_WRKGRP_PARTS.MFR_NAME], T1.[HIS_TKT_WRKGRP_PARTS.MFR_PRE");
            builder.Append("FIX], T1.[HIS_TKT_WRKGRP_PARTS.ITM_NO], T1.[HIS_TKT_WRKGRP_PARTS.ITM_NUM_VDR], T");
            builder.Append("1.[HIS_TKT_WRKGRP_PARTS.DEPT], T1.[HIS_TKT_WRKGRP_PARTS.REC_TYPE], T1.[HIS_TKT_W");
            builder.Append("RKGRP_PARTS.DSC1], T1.[HIS_TKT_WRKGRP_PARTS.DSC2], T1.[HIS_TKT_WRKGRP_PARTS.QTY]");
            builder.Append(", T1.[HIS_TKT_WRKGRP_PARTS.RTL], T1.[HIS_TKT_WRKGRP_PARTS.CST], T1.[HIS_TKT_WRKG");
            builder.Append("RP_PARTS.MAX_PRC_INC], T1.[HIS_TKT_WRKGRP_PARTS.MAX_PRC_TYP], T1.[HIS_TKT_WRKGRP");
            builder.Append("_PARTS.MAX_QTY_INC], T1.[HIS_TKT_WRKGRP_PARTS.DLV_FLG], T1.[HIS_TKT_WRKGRP_PARTS");
            builder.Append(".DLV_IVC], T1.[HIS_TKT_WRKGRP_PARTS.DLV_IVC_DATE], T1.[HIS_TKT_WRKGRP_PARTS.DLV_");
            builder.Append("QTY], T1.[HIS_TKT_WRKGRP_PARTS.DLV_VDR], T1.[HIS_TKT_WRKGRP_PARTS.DLV_VDR_MCL_KE");
            builder.Append("Y], T1.[HIS_TKT_WRKGRP_PARTS.STK_REQ_FLG], T1.[HIS_TKT_WRKGRP_PARTS.STK_TRACK], ");
            // The inner query gives every column an alias of the form [TABLE.COLUMN]. The brackets
            // make the dotted text a single identifier, which is why the outer query can refer to
            // it as T1.[HIS_TKT_WRKGRP_PARTS.PART_ID] rather than as a member path.
            builder.Append("T1.[HIS_TKT_WRKGRP_PARTS.STK_VERIFIED])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Adding or removing a column means editing two places at matching positions: an alias
            // line in this inner list and an argument in the outer constructor list above.
            // Otherwise the argument count no longer fits the constructor.
            builder.Append("  T.PART_ID AS [HIS_TKT_WRKGRP_PARTS.PART_ID], \r\n            T.WONUM AS [HIS_TKT");
            builder.Append("_WRKGRP_PARTS.WONUM], \r\n            T.GRP_ID AS [HIS_TKT_WRKGRP_PARTS.GRP_ID], \r");
            builder.Append("\n            T.PART_INDEX AS [HIS_TKT_WRKGRP_PARTS.PART_INDEX], \r\n            T.");
            builder.Append("MFR_NAME AS [HIS_TKT_WRKGRP_PARTS.MFR_NAME], \r\n            T.MFR_PREFIX AS [HIS_");
            builder.Append("TKT_WRKGRP_PARTS.MFR_PREFIX], \r\n            T.ITM_NO AS [HIS_TKT_WRKGRP_PARTS.IT");
            builder.Append("M_NO], \r\n            T.ITM_NUM_VDR AS [HIS_TKT_WRKGRP_PARTS.ITM_NUM_VDR], \r\n    ");
            builder.Append("        T.DEPT AS [HIS_TKT_WRKGRP_PARTS.DEPT], \r\n            T.REC_TYPE AS [HIS_");
            builder.Append("TKT_WRKGRP_PARTS.REC_TYPE], \r\n            T.DSC1 AS [HIS_TKT_WRKGRP_PARTS.DSC1],");
            builder.Append(" \r\n            T.DSC2 AS [HIS_TKT_WRKGRP_PARTS.DSC2], \r\n            T.QTY AS [HI");
            builder.Append("S_TKT_WRKGRP_PARTS.QTY], \r\n            T.RTL AS [HIS_TKT_WRKGRP_PARTS.RTL], \r\n  ");
            builder.Append("          T.CST AS [HIS_TKT_WRKGRP_PARTS.CST], \r\n            T.MAX_PRC_INC AS [H");
            builder.Append("IS_TKT_WRKGRP_PARTS.MAX_PRC_INC], \r\n            T.MAX_PRC_TYP AS [HIS_TKT_WRKGRP");
            builder.Append("_PARTS.MAX_PRC_TYP], \r\n            T.MAX_QTY_INC AS [HIS_TKT_WRKGRP_PARTS.MAX_QT");
            builder.Append("Y_INC], \r\n            T.DLV_FLG AS [HIS_TKT_WRKGRP_PARTS.DLV_FLG], \r\n           ");
            builder.Append(" T.DLV_IVC AS [HIS_TKT_WRKGRP_PARTS.DLV_IVC], \r\n            T.DLV_IVC_DATE AS [H");
            builder.Append("IS_TKT_WRKGRP_PARTS.DLV_IVC_DATE], \r\n            T.DLV_QTY AS [HIS_TKT_WRKGRP_PA");
            builder.Append("RTS.DLV_QTY], \r\n            T.DLV_VDR AS [HIS_TKT_WRKGRP_PARTS.DLV_VDR], \r\n     ");
            builder.Append("       T.DLV_VDR_MCL_KEY AS [HIS_TKT_WRKGRP_PARTS.DLV_VDR_MCL_KEY], \r\n          ");
            builder.Append("  T.STK_REQ_FLG AS [HIS_TKT_WRKGRP_PARTS.STK_REQ_FLG], \r\n            T.STK_TRACK");
            builder.Append(" AS [HIS_TKT_WRKGRP_PARTS.STK_TRACK], \r\n            T.STK_VERIFIED AS [HIS_TKT_W");
            builder.Append("RKGRP_PARTS.STK_VERIFIED], \r\n            True AS _from0\r\n        FROM ACRBaymast");
            // The source set is ACRBaymasterEntities.HIS_TKT_WRKGRP_PARTS, named T, and the whole
            // projection is named T1 for the outer query. The text ends here with no trailing
            // newline or semicolon.
            builder.Append("erEntities.HIS_TKT_WRKGRP_PARTS AS T\r\n    ) AS T1");
            // The key, AlveVexModelStoreContainer.HIS_TKT_WRKGRP_PARTS, names the extent this view
            // defines. It differs from the container read in FROM and from the AlveVexModel.Store
            // namespace of the constructed type. Renaming any one of these three names means
            // editing it here on its own.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.HIS_TKT_WRKGRP_PARTS", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for HIS_TKT_WRKGRP in the same shape as GetView118. It uses 52 columns,
        /// from GRP_ID through TSBSpecs, read from ACRBaymasterEntities.HIS_TKT_WRKGRP and passed
        /// in order to the AlveVexModel.Store.HIS_TKT_WRKGRP constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView119()
        {
            // 4845 is a larger capacity hint to suit this longer text. As in GetView118, it is a
            // starting size and not a limit.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4845);
            builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_WRKGRP\r\n        [AlveVexModel.St");
            builder.Append("ore.HIS_TKT_WRKGRP](T1.[HIS_TKT_WRKGRP.GRP_ID], T1.[HIS_TKT_WRKGRP.TICKET_WRKGRP");
            builder.Append("_ID], T1.[HIS_TKT_WRKGRP.WRKGRP_SUB_ID], T1.[HIS_TKT_WRKGRP.WONUM], T1.[HIS_TKT_");
            builder.Append("WRKGRP.ACT_LABOR], T1.[HIS_TKT_WRKGRP.ACT_PARTS], T1.[HIS_TKT_WRKGRP.ACT_TOTAL],");
            builder.Append(" T1.[HIS_TKT_WRKGRP.CST_L], T1.[HIS_TKT_WRKGRP.CST_P], T1.[HIS_TKT_WRKGRP.DIS_LA");
            builder.Append("BOR], T1.[HIS_TKT_WRKGRP.DIS_PARTS], T1.[HIS_TKT_WRKGRP.DIS_TOTAL], T1.[HIS_TKT_");
            builder.Append("WRKGRP.GRP_EXM_L], T1.[HIS_TKT_WRKGRP.GRP_EXM_P], T1.[HIS_TKT_WRKGRP.GRP_TAX], T");
            builder.Append("1.[HIS_TKT_WRKGRP.GRP_TOTAL], T1.[HIS_TKT_WRKGRP.GRP_TOT_L], T1.[HIS_TKT_WRKGRP.");
            builder.Append("GRP_TOT_P], T1.[HIS_TKT_WRKGRP.INC_LABOR], T1.[HIS_TKT_WRKGRP.INC_PARTS], T1.[HI");
            builder.Append("S_TKT_WRKGRP.INC_TOTAL], T1.[HIS_TKT_WRKGRP.IN_USE], T1.[HIS_TKT_WRKGRP.ITM_DSC]");
            builder.Append(", T1.[HIS_TKT_WRKGRP.ITM_NAM], T1.[HIS_TKT_WRKGRP.DTL_DSC], T1.[HIS_TKT_WRKGRP.D");
            builder.Append("TL_NAM], T1.[HIS_TKT_WRKGRP.CHECKLISTJSON], T1.[HIS_TKT_WRKGRP.MST_DSC], T1.[HIS");
            builder.Append("_TKT_WRKGRP.MST_NAM], T1.[HIS_TKT_WRKGRP.NOTES], T1.[HIS_TKT_WRKGRP.PREFIX_NAM],");
            builder.Append(" T1.[HIS_TKT_WRKGRP.QSEARCH_CODES], T1.[HIS_TKT_WRKGRP.QSEARCH_MODE], T1.[HIS_TK");
            builder.Append("T_WRKGRP.QUO_LABOR], T1.[HIS_TKT_WRKGRP.QUO_PARTS], T1.[HIS_TKT_WRKGRP.QUO_TOTAL");
            builder.Append("], T1.[HIS_TKT_WRKGRP.SKIP_PRINT_0QTY], T1.[HIS_TKT_WRKGRP.SLS_NUM], T1.[HIS_TKT");
            builder.Append("_WRKGRP.SMGR_ID], T1.[HIS_TKT_WRKGRP.STATUS], T1.[HIS_TKT_WRKGRP.SURCHARGESX], T");
            builder.Append("1.[HIS_TKT_WRKGRP.SVC_NUM], T1.[HIS_TKT_WRKGRP.SWRT_ID], T1.[HIS_TKT_WRKGRP.TOT_");
            builder.Append("HOURS_BILLED], T1.[HIS_TKT_WRKGRP.TOT_HOURS_OPN_SCH], T1.[HIS_TKT_WRKGRP.TOT_HOU");
            builder.Append("RS_WORKED], T1.[HIS_TKT_WRKGRP.VIRTUAL_VEH_IDS], T1.[HIS_TKT_WRKGRP.PM_OP_ID], T");
            builder.Append("1.[HIS_TKT_WRKGRP.OELaborPrice], T1.[HIS_TKT_WRKGRP.OEPartsPrice], T1.[HIS_TKT_W");
            // The constructor's argument list closes here. The count and order of these 52
            // arguments must match the store type. Names with mixed case, such as OELaborPrice,
            // LOFSpecs and TSBSpecs, must be spelled exactly as in the inner aliases below.
            builder.Append("RKGRP.LOFSpecs], T1.[HIS_TKT_WRKGRP.TSBSpecs])\r\n    FROM (\r\n        SELECT \r\n   ");
            // Each alias repeats the column name after the table name, for example T.GRP_ID
            // becomes [HIS_TKT_WRKGRP.GRP_ID]. This is the exact text the outer list refers to, so
            // a typo on either side breaks the match.
            builder.Append("         T.GRP_ID AS [HIS_TKT_WRKGRP.GRP_ID], \r\n            T.TICKET_WRKGRP_ID A");
            builder.Append("S [HIS_TKT_WRKGRP.TICKET_WRKGRP_ID], \r\n            T.WRKGRP_SUB_ID AS [HIS_TKT_W");
            builder.Append("RKGRP.WRKGRP_SUB_ID], \r\n            T.WONUM AS [HIS_TKT_WRKGRP.WONUM], \r\n       ");
            builder.Append("     T.ACT_LABOR AS [HIS_TKT_WRKGRP.ACT_LABOR], \r\n            T.ACT_PARTS AS [HI");
            builder.Append("S_TKT_WRKGRP.ACT_PARTS], \r\n            T.ACT_TOTAL AS [HIS_TKT_WRKGRP.ACT_TOTAL]");
            builder.Append(", \r\n            T.CST_L AS [HIS_TKT_WRKGRP.CST_L], \r\n            T.CST_P AS [HIS");
            builder.Append("_TKT_WRKGRP.CST_P], \r\n            T.DIS_LABOR AS [HIS_TKT_WRKGRP.DIS_LABOR], \r\n ");
            builder.Append("           T.DIS_PARTS AS [HIS_TKT_WRKGRP.DIS_PARTS], \r\n            T.DIS_TOTAL ");
            builder.Append("AS [HIS_TKT_WRKGRP.DIS_TOTAL], \r\n            T.GRP_EXM_L AS [HIS_TKT_WRKGRP.GRP_");
            builder.Append("EXM_L], \r\n            T.GRP_EXM_P AS [HIS_TKT_WRKGRP.GRP_EXM_P], \r\n            T");
            builder.Append(".GRP_TAX AS [HIS_TKT_WRKGRP.GRP_TAX], \r\n            T.GRP_TOTAL AS [HIS_TKT_WRKG");
            builder.Append("RP.GRP_TOTAL], \r\n            T.GRP_TOT_L AS [HIS_TKT_WRKGRP.GRP_TOT_L], \r\n      ");
            builder.Append("      T.GRP_TOT_P AS [HIS_TKT_WRKGRP.GRP_TOT_P], \r\n            T.INC_LABOR AS [H");
            builder.Append("IS_TKT_WRKGRP.INC_LABOR], \r\n            T.INC_PARTS AS [HIS_TKT_WRKGRP.INC_PARTS");
            builder.Append("], \r\n            T.INC_TOTAL AS [HIS_TKT_WRKGRP.INC_TOTAL], \r\n            T.IN_U");
            builder.Append("SE AS [HIS_TKT_WRKGRP.IN_USE], \r\n            T.ITM_DSC AS [HIS_TKT_WRKGRP.ITM_DS");
            builder.Append("C], \r\n            T.ITM_NAM AS [HIS_TKT_WRKGRP.ITM_NAM], \r\n            T.DTL_DSC");
            builder.Append(" AS [HIS_TKT_WRKGRP.DTL_DSC], \r\n            T.DTL_NAM AS [HIS_TKT_WRKGRP.DTL_NAM");
            builder.Append("], \r\n            T.CHECKLISTJSON AS [HIS_TKT_WRKGRP.CHECKLISTJSON], \r\n          ");
            builder.Append("  T.MST_DSC AS [HIS_TKT_WRKGRP.MST_DSC], \r\n            T.MST_NAM AS [HIS_TKT_WRK");
            builder.Append("GRP.MST_NAM], \r\n            T.NOTES AS [HIS_TKT_WRKGRP.NOTES], \r\n            T.P");
            builder.Append("REFIX_NAM AS [HIS_TKT_WRKGRP.PREFIX_NAM], \r\n            T.QSEARCH_CODES AS [HIS_");
            builder.Append("TKT_WRKGRP.QSEARCH_CODES], \r\n            T.QSEARCH_MODE AS [HIS_TKT_WRKGRP.QSEAR");
            builder.Append("CH_MODE], \r\n            T.QUO_LABOR AS [HIS_TKT_WRKGRP.QUO_LABOR], \r\n           ");
            builder.Append(" T.QUO_PARTS AS [HIS_TKT_WRKGRP.QUO_PARTS], \r\n            T.QUO_TOTAL AS [HIS_TK");
            builder.Append("T_WRKGRP.QUO_TOTAL], \r\n            T.SKIP_PRINT_0QTY AS [HIS_TKT_WRKGRP.SKIP_PRI");
            builder.Append("NT_0QTY], \r\n            T.SLS_NUM AS [HIS_TKT_WRKGRP.SLS_NUM], \r\n            T.S");
            builder.Append("MGR_ID AS [HIS_TKT_WRKGRP.SMGR_ID], \r\n            T.STATUS AS [HIS_TKT_WRKGRP.ST");
            builder.Append("ATUS], \r\n            T.SURCHARGESX AS [HIS_TKT_WRKGRP.SURCHARGESX], \r\n          ");
            builder.Append("  T.SVC_NUM AS [HIS_TKT_WRKGRP.SVC_NUM], \r\n            T.SWRT_ID AS [HIS_TKT_WRK");
            builder.Append("GRP.SWRT_ID], \r\n            T.TOT_HOURS_BILLED AS [HIS_TKT_WRKGRP.TOT_HOURS_BILL");
            builder.Append("ED], \r\n            T.TOT_HOURS_OPN_SCH AS [HIS_TKT_WRKGRP.TOT_HOURS_OPN_SCH], \r\n");
            builder.Append("            T.TOT_HOURS_WORKED AS [HIS_TKT_WRKGRP.TOT_HOURS_WORKED], \r\n         ");
            builder.Append("   T.VIRTUAL_VEH_IDS AS [HIS_TKT_WRKGRP.VIRTUAL_VEH_IDS], \r\n            T.PM_OP_");
            builder.Append("ID AS [HIS_TKT_WRKGRP.PM_OP_ID], \r\n            T.OELaborPrice AS [HIS_TKT_WRKGRP");
            builder.Append(".OELaborPrice], \r\n            T.OEPartsPrice AS [HIS_TKT_WRKGRP.OEPartsPrice], \r");
            builder.Append("\n            T.LOFSpecs AS [HIS_TKT_WRKGRP.LOFSpecs], \r\n            T.TSBSpecs A");
            // FROM reads the same-named set from the ACRBaymasterEntities container, as GetView118
            // does. The projection is again named T1 for the outer query.
            builder.Append("S [HIS_TKT_WRKGRP.TSBSpecs], \r\n            True AS _from0\r\n        FROM ACRBayma");
            builder.Append("sterEntities.HIS_TKT_WRKGRP AS T\r\n    ) AS T1");
            // Returns the extent name AlveVexModelStoreContainer.HIS_TKT_WRKGRP together with the
            // assembled text. A new view in this pattern needs its names, column lists and
            // capacity changed together, whichever method it is copied from.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.HIS_TKT_WRKGRP", builder.ToString());
        }
    }
    #endregion
    #endregion
}
