/*
 * Supplies Entity SQL mapping views, one per private method of an EntityViewContainer subclass,
 * each as a pair of an entity-set name and query text. Each text is a SELECT VALUE that builds an
 * instance of one type from a nested SELECT over the other side of the mapping. A view keyed by an
 * AlveVexModelStoreContainer set reads from the matching AlveVexEntities set, and a view keyed by
 * an AlveVexEntities set reads from the store container. VEH_GRP_SVC, PREFERENCES,
 * Setup_BusinessHours, TKT_SCHEDULER and Setup_Sched each have one view in each direction, and the
 * two texts of a pair match column for column apart from the constructed type and the source
 * container. The methods hold no state and need no call order, and each builds its text anew on
 * every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by AlveVexEntities.HIS_TKT_WRKGRP_PARTS, which constructs
        /// AlveVexModel.HIS_TKT_WRKGRP_PARTS from rows of the store-side set of the same name. The
        /// text is assembled from many fixed-width pieces rather than one literal, and the pieces
        /// are split at arbitrary characters, so only their joined result matters.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView128()
        {
        	// The initial capacity is chosen for the finished text so the appends need not regrow
        	// the buffer; if the query is lengthened past it, StringBuilder still grows, so a
        	// stale number costs only a reallocation and never changes the result.
        	global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2854);
        	// Pieces break inside identifiers: "[AlveVexMo" followed by
        	// "del.HIS_TKT_WRKGRP_PARTS]" joins into "[AlveVexModel.HIS_TKT_WRKGRP_PARTS]". An
        	// edit must keep every piece in order and add no separator, or a name is split and the
        	// query no longer parses.
        	builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_WRKGRP_PARTS\r\n        [AlveVexMo");
        	builder.Append("del.HIS_TKT_WRKGRP_PARTS](T1.[HIS_TKT_WRKGRP_PARTS.PART_ID], T1.[HIS_TKT_WRKGRP_");
        	builder.Append("PARTS.WONUM], T1.[HIS_TKT_WRKGRP_PARTS.GRP_ID], T1.[HIS_TKT_WRKGRP_PARTS.PART_IN");
        	builder.Append("DEX], T1.[HIS_TKT_WRKGRP_PARTS.MFR_NAME], T1.[HIS_TKT_WRKGRP_PARTS.MFR_PREFIX], ");
        	builder.Append("T1.[HIS_TKT_WRKGRP_PARTS.ITM_NO], T1.[HIS_TKT_WRKGRP_PARTS.ITM_NUM_VDR], T1.[HIS");
        	builder.Append("_TKT_WRKGRP_PARTS.DEPT], T1.[HIS_TKT_WRKGRP_PARTS.REC_TYPE], T1.[HIS_TKT_WRKGRP_");
        	builder.Append("PARTS.DSC1], T1.[HIS_TKT_WRKGRP_PARTS.DSC2], T1.[HIS_TKT_WRKGRP_PARTS.QTY], T1.[");
        	builder.Append("HIS_TKT_WRKGRP_PARTS.RTL], T1.[HIS_TKT_WRKGRP_PARTS.CST], T1.[HIS_TKT_WRKGRP_PAR");
        	builder.Append("TS.MAX_PRC_INC], T1.[HIS_TKT_WRKGRP_PARTS.MAX_PRC_TYP], T1.[HIS_TKT_WRKGRP_PARTS");
        	builder.Append(".MAX_QTY_INC], T1.[HIS_TKT_WRKGRP_PARTS.DLV_FLG], T1.[HIS_TKT_WRKGRP_PARTS.DLV_I");
        	builder.Append("VC], T1.[HIS_TKT_WRKGRP_PARTS.DLV_IVC_DATE], T1.[HIS_TKT_WRKGRP_PARTS.DLV_QTY], ");
        	builder.Append("T1.[HIS_TKT_WRKGRP_PARTS.DLV_VDR], T1.[HIS_TKT_WRKGRP_PARTS.DLV_VDR_MCL_KEY], T1");
        	builder.Append(".[HIS_TKT_WRKGRP_PARTS.STK_REQ_FLG], T1.[HIS_TKT_WRKGRP_PARTS.STK_TRACK], T1.[HI");
        	// The inner SELECT renames each store column to a dotted alias, and because the alias
        	// contains a dot it is bracketed both here and where the outer constructor reads it
        	// from T1. Adding a property means adding a column here and an argument at the
        	// matching position in the constructor list above.
        	builder.Append("S_TKT_WRKGRP_PARTS.STK_VERIFIED])\r\n    FROM (\r\n        SELECT \r\n            T.PA");
        	builder.Append("RT_ID AS [HIS_TKT_WRKGRP_PARTS.PART_ID], \r\n            T.WONUM AS [HIS_TKT_WRKGR");
        	builder.Append("P_PARTS.WONUM], \r\n            T.GRP_ID AS [HIS_TKT_WRKGRP_PARTS.GRP_ID], \r\n     ");
        	builder.Append("       T.PART_INDEX AS [HIS_TKT_WRKGRP_PARTS.PART_INDEX], \r\n            T.MFR_NA");
        	builder.Append("ME AS [HIS_TKT_WRKGRP_PARTS.MFR_NAME], \r\n            T.MFR_PREFIX AS [HIS_TKT_WR");
        	builder.Append("KGRP_PARTS.MFR_PREFIX], \r\n            T.ITM_NO AS [HIS_TKT_WRKGRP_PARTS.ITM_NO],");
        	builder.Append(" \r\n            T.ITM_NUM_VDR AS [HIS_TKT_WRKGRP_PARTS.ITM_NUM_VDR], \r\n          ");
        	builder.Append("  T.DEPT AS [HIS_TKT_WRKGRP_PARTS.DEPT], \r\n            T.REC_TYPE AS [HIS_TKT_WR");
        	builder.Append("KGRP_PARTS.REC_TYPE], \r\n            T.DSC1 AS [HIS_TKT_WRKGRP_PARTS.DSC1], \r\n   ");
        	builder.Append("         T.DSC2 AS [HIS_TKT_WRKGRP_PARTS.DSC2], \r\n            T.QTY AS [HIS_TKT_");
        	builder.Append("WRKGRP_PARTS.QTY], \r\n            T.RTL AS [HIS_TKT_WRKGRP_PARTS.RTL], \r\n        ");
        	builder.Append("    T.CST AS [HIS_TKT_WRKGRP_PARTS.CST], \r\n            T.MAX_PRC_INC AS [HIS_TKT");
        	builder.Append("_WRKGRP_PARTS.MAX_PRC_INC], \r\n            T.MAX_PRC_TYP AS [HIS_TKT_WRKGRP_PARTS");
        	builder.Append(".MAX_PRC_TYP], \r\n            T.MAX_QTY_INC AS [HIS_TKT_WRKGRP_PARTS.MAX_QTY_INC]");
        	builder.Append(", \r\n            T.DLV_FLG AS [HIS_TKT_WRKGRP_PARTS.DLV_FLG], \r\n            T.DLV");
        	builder.Append("_IVC AS [HIS_TKT_WRKGRP_PARTS.DLV_IVC], \r\n            T.DLV_IVC_DATE AS [HIS_TKT");
        	builder.Append("_WRKGRP_PARTS.DLV_IVC_DATE], \r\n            T.DLV_QTY AS [HIS_TKT_WRKGRP_PARTS.DL");
        	builder.Append("V_QTY], \r\n            T.DLV_VDR AS [HIS_TKT_WRKGRP_PARTS.DLV_VDR], \r\n           ");
        	builder.Append(" T.DLV_VDR_MCL_KEY AS [HIS_TKT_WRKGRP_PARTS.DLV_VDR_MCL_KEY], \r\n            T.ST");
        	builder.Append("K_REQ_FLG AS [HIS_TKT_WRKGRP_PARTS.STK_REQ_FLG], \r\n            T.STK_TRACK AS [H");
        	builder.Append("IS_TKT_WRKGRP_PARTS.STK_TRACK], \r\n            T.STK_VERIFIED AS [HIS_TKT_WRKGRP_");
        	// The source set name spans this piece and the next, giving
        	// AlveVexModelStoreContainer.HIS_TKT_WRKGRP_PARTS, so this view reads store-side rows
        	// and emits the conceptual type.
        	builder.Append("PARTS.STK_VERIFIED], \r\n            True AS _from0\r\n        FROM AlveVexMode");
        	// T1 is the alias the outer constructor uses for every column reference, so renaming
        	// it means renaming each T1 reference in the argument list.
        	builder.Append("lStoreContainer.HIS_TKT_WRKGRP_PARTS AS T\r\n    ) AS T1");
        	
            // The key names the set this text describes, written as container.set, and is paired
            // with the assembled text without any check that the two agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_WRKGRP_PARTS", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view keyed by AlveVexEntities.HIS_TKT_WRKGRP, constructing
        /// AlveVexModel.HIS_TKT_WRKGRP from the store-side HIS_TKT_WRKGRP set. It follows the
        /// GetView128 pattern over a much wider row, and mixed-case columns such as OELaborPrice,
        /// LOFSpecs and TSBSpecs keep their exact spelling in column, alias and constructor
        /// argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView129()
        {
        	// The starting capacity is larger than in GetView128 because this text carries about
        	// twice as many columns; as there, an undersized value only causes the buffer to
        	// regrow.
        	global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4850);
        	// Entity SQL binds type-constructor arguments by position, so the list from GRP_ID to
        	// TSBSpecs must follow the property order of AlveVexModel.HIS_TKT_WRKGRP. The order of
        	// the inner SELECT below is free, because each argument names its T1 column by alias.
        	builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_WRKGRP\r\n        [AlveVexModel.HI");
        	builder.Append("S_TKT_WRKGRP](T1.[HIS_TKT_WRKGRP.GRP_ID], T1.[HIS_TKT_WRKGRP.TICKET_WRKGRP_ID], ");
        	builder.Append("T1.[HIS_TKT_WRKGRP.WRKGRP_SUB_ID], T1.[HIS_TKT_WRKGRP.WONUM], T1.[HIS_TKT_WRKGRP");
        	builder.Append(".ACT_LABOR], T1.[HIS_TKT_WRKGRP.ACT_PARTS], T1.[HIS_TKT_WRKGRP.ACT_TOTAL], T1.[H");
        	builder.Append("IS_TKT_WRKGRP.CST_L], T1.[HIS_TKT_WRKGRP.CST_P], T1.[HIS_TKT_WRKGRP.DIS_LABOR], ");
        	builder.Append("T1.[HIS_TKT_WRKGRP.DIS_PARTS], T1.[HIS_TKT_WRKGRP.DIS_TOTAL], T1.[HIS_TKT_WRKGRP");
        	builder.Append(".GRP_EXM_L], T1.[HIS_TKT_WRKGRP.GRP_EXM_P], T1.[HIS_TKT_WRKGRP.GRP_TAX], T1.[HIS");
        	builder.Append("_TKT_WRKGRP.GRP_TOTAL], T1.[HIS_TKT_WRKGRP.GRP_TOT_L], T1.[HIS_TKT_WRKGRP.GRP_TO");
        	builder.Append("T_P], T1.[HIS_TKT_WRKGRP.INC_LABOR], T1.[HIS_TKT_WRKGRP.INC_PARTS], T1.[HIS_TKT_");
        	builder.Append("WRKGRP.INC_TOTAL], T1.[HIS_TKT_WRKGRP.IN_USE], T1.[HIS_TKT_WRKGRP.ITM_DSC], T1.[");
        	builder.Append("HIS_TKT_WRKGRP.ITM_NAM], T1.[HIS_TKT_WRKGRP.DTL_DSC], T1.[HIS_TKT_WRKGRP.DTL_NAM");
        	builder.Append("], T1.[HIS_TKT_WRKGRP.CHECKLISTJSON], T1.[HIS_TKT_WRKGRP.MST_DSC], T1.[HIS_TKT_W");
        	builder.Append("RKGRP.MST_NAM], T1.[HIS_TKT_WRKGRP.NOTES], T1.[HIS_TKT_WRKGRP.PREFIX_NAM], T1.[H");
        	builder.Append("IS_TKT_WRKGRP.QSEARCH_CODES], T1.[HIS_TKT_WRKGRP.QSEARCH_MODE], T1.[HIS_TKT_WRKG");
        	builder.Append("RP.QUO_LABOR], T1.[HIS_TKT_WRKGRP.QUO_PARTS], T1.[HIS_TKT_WRKGRP.QUO_TOTAL], T1.");
        	builder.Append("[HIS_TKT_WRKGRP.SKIP_PRINT_0QTY], T1.[HIS_TKT_WRKGRP.SLS_NUM], T1.[HIS_TKT_WRKGR");
        	builder.Append("P.SMGR_ID], T1.[HIS_TKT_WRKGRP.STATUS], T1.[HIS_TKT_WRKGRP.SURCHARGESX], T1.[HIS");
        	builder.Append("_TKT_WRKGRP.SVC_NUM], T1.[HIS_TKT_WRKGRP.SWRT_ID], T1.[HIS_TKT_WRKGRP.TOT_HOURS_");
        	builder.Append("BILLED], T1.[HIS_TKT_WRKGRP.TOT_HOURS_OPN_SCH], T1.[HIS_TKT_WRKGRP.TOT_HOURS_WOR");
        	builder.Append("KED], T1.[HIS_TKT_WRKGRP.VIRTUAL_VEH_IDS], T1.[HIS_TKT_WRKGRP.PM_OP_ID], T1.[HIS");
        	builder.Append("_TKT_WRKGRP.OELaborPrice], T1.[HIS_TKT_WRKGRP.OEPartsPrice], T1.[HIS_TKT_WRKGRP.");
        	// This piece closes the constructor argument list and opens the derived table, so
        	// every column the constructor uses is read through the single alias T1.
        	builder.Append("LOFSpecs], T1.[HIS_TKT_WRKGRP.TSBSpecs])\r\n    FROM (\r\n        SELECT \r\n         ");
        	builder.Append("   T.GRP_ID AS [HIS_TKT_WRKGRP.GRP_ID], \r\n            T.TICKET_WRKGRP_ID AS [HIS");
        	builder.Append("_TKT_WRKGRP.TICKET_WRKGRP_ID], \r\n            T.WRKGRP_SUB_ID AS [HIS_TKT_WRKGRP.");
        	builder.Append("WRKGRP_SUB_ID], \r\n            T.WONUM AS [HIS_TKT_WRKGRP.WONUM], \r\n            T");
        	builder.Append(".ACT_LABOR AS [HIS_TKT_WRKGRP.ACT_LABOR], \r\n            T.ACT_PARTS AS [HIS_TKT_");
        	builder.Append("WRKGRP.ACT_PARTS], \r\n            T.ACT_TOTAL AS [HIS_TKT_WRKGRP.ACT_TOTAL], \r\n  ");
        	builder.Append("          T.CST_L AS [HIS_TKT_WRKGRP.CST_L], \r\n            T.CST_P AS [HIS_TKT_W");
        	builder.Append("RKGRP.CST_P], \r\n            T.DIS_LABOR AS [HIS_TKT_WRKGRP.DIS_LABOR], \r\n       ");
        	builder.Append("     T.DIS_PARTS AS [HIS_TKT_WRKGRP.DIS_PARTS], \r\n            T.DIS_TOTAL AS [HI");
        	builder.Append("S_TKT_WRKGRP.DIS_TOTAL], \r\n            T.GRP_EXM_L AS [HIS_TKT_WRKGRP.GRP_EXM_L]");
        	builder.Append(", \r\n            T.GRP_EXM_P AS [HIS_TKT_WRKGRP.GRP_EXM_P], \r\n            T.GRP_T");
        	builder.Append("AX AS [HIS_TKT_WRKGRP.GRP_TAX], \r\n            T.GRP_TOTAL AS [HIS_TKT_WRKGRP.GRP");
        	builder.Append("_TOTAL], \r\n            T.GRP_TOT_L AS [HIS_TKT_WRKGRP.GRP_TOT_L], \r\n            ");
        	builder.Append("T.GRP_TOT_P AS [HIS_TKT_WRKGRP.GRP_TOT_P], \r\n            T.INC_LABOR AS [HIS_TKT");
        	builder.Append("_WRKGRP.INC_LABOR], \r\n            T.INC_PARTS AS [HIS_TKT_WRKGRP.INC_PARTS], \r\n ");
        	builder.Append("           T.INC_TOTAL AS [HIS_TKT_WRKGRP.INC_TOTAL], \r\n            T.IN_USE AS ");
        	builder.Append("[HIS_TKT_WRKGRP.IN_USE], \r\n            T.ITM_DSC AS [HIS_TKT_WRKGRP.ITM_DSC], \r\n");
        	builder.Append("            T.ITM_NAM AS [HIS_TKT_WRKGRP.ITM_NAM], \r\n            T.DTL_DSC AS [H");
        	builder.Append("IS_TKT_WRKGRP.DTL_DSC], \r\n            T.DTL_NAM AS [HIS_TKT_WRKGRP.DTL_NAM], \r\n ");
        	builder.Append("           T.CHECKLISTJSON AS [HIS_TKT_WRKGRP.CHECKLISTJSON], \r\n            T.MS");
        	builder.Append("T_DSC AS [HIS_TKT_WRKGRP.MST_DSC], \r\n            T.MST_NAM AS [HIS_TKT_WRKGRP.MS");
        	builder.Append("T_NAM], \r\n            T.NOTES AS [HIS_TKT_WRKGRP.NOTES], \r\n            T.PREFIX_");
        	builder.Append("NAM AS [HIS_TKT_WRKGRP.PREFIX_NAM], \r\n            T.QSEARCH_CODES AS [HIS_TKT_WR");
        	builder.Append("KGRP.QSEARCH_CODES], \r\n            T.QSEARCH_MODE AS [HIS_TKT_WRKGRP.QSEARCH_MOD");
        	builder.Append("E], \r\n            T.QUO_LABOR AS [HIS_TKT_WRKGRP.QUO_LABOR], \r\n            T.QUO");
        	builder.Append("_PARTS AS [HIS_TKT_WRKGRP.QUO_PARTS], \r\n            T.QUO_TOTAL AS [HIS_TKT_WRKG");
        	builder.Append("RP.QUO_TOTAL], \r\n            T.SKIP_PRINT_0QTY AS [HIS_TKT_WRKGRP.SKIP_PRINT_0QT");
        	builder.Append("Y], \r\n            T.SLS_NUM AS [HIS_TKT_WRKGRP.SLS_NUM], \r\n            T.SMGR_ID");
        	builder.Append(" AS [HIS_TKT_WRKGRP.SMGR_ID], \r\n            T.STATUS AS [HIS_TKT_WRKGRP.STATUS],");
        	builder.Append(" \r\n            T.SURCHARGESX AS [HIS_TKT_WRKGRP.SURCHARGESX], \r\n            T.SV");
        	builder.Append("C_NUM AS [HIS_TKT_WRKGRP.SVC_NUM], \r\n            T.SWRT_ID AS [HIS_TKT_WRKGRP.SW");
        	builder.Append("RT_ID], \r\n            T.TOT_HOURS_BILLED AS [HIS_TKT_WRKGRP.TOT_HOURS_BILLED], \r");
        	builder.Append("\n            T.TOT_HOURS_OPN_SCH AS [HIS_TKT_WRKGRP.TOT_HOURS_OPN_SCH], \r\n      ");
        	builder.Append("      T.TOT_HOURS_WORKED AS [HIS_TKT_WRKGRP.TOT_HOURS_WORKED], \r\n            T.V");
        	builder.Append("IRTUAL_VEH_IDS AS [HIS_TKT_WRKGRP.VIRTUAL_VEH_IDS], \r\n            T.PM_OP_ID AS ");
        	builder.Append("[HIS_TKT_WRKGRP.PM_OP_ID], \r\n            T.OELaborPrice AS [HIS_TKT_WRKGRP.OELab");
        	builder.Append("orPrice], \r\n            T.OEPartsPrice AS [HIS_TKT_WRKGRP.OEPartsPrice], \r\n     ");
        	builder.Append("       T.LOFSpecs AS [HIS_TKT_WRKGRP.LOFSpecs], \r\n            T.TSBSpecs AS [HIS");
        	// The source set name again spans two pieces, "AlveVexMo" and
        	// "delStoreContainer.HIS_TKT_WRKGRP", so the view reads store-side rows.
        	builder.Append("_TKT_WRKGRP.TSBSpecs], \r\n            True AS _from0\r\n        FROM AlveVexMo");
        	builder.Append("delStoreContainer.HIS_TKT_WRKGRP AS T\r\n    ) AS T1");
        	
            // The key and the text are returned together, and each call gets a fresh
            // StringBuilder, so no buffer is shared between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_WRKGRP", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view for VEH_GRP_SVC: the key names the AlveVexModelStoreContainer set, and
        /// the text constructs AlveVexModel.Store.VEH_GRP_SVC from the conceptual
        /// AlveVexEntities.VEH_GRP_SVC set. Being short, the text is one literal instead of a
        /// StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView130()
        {
            // The five columns LINE_NO, GRP_ID, SVC_ID, CYC_MO and CYC_MI pass straight through
            // under their own names. A column added to this set needs matching entries here and in
            // GetView131 to keep the pair column for column.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.VEH_GRP_SVC", "\r\n    SELECT VALUE -- Constructing VEH_GRP_SVC\r\n        [AlveVexModel.Store.VEH_GRP_SVC](T1.[VEH_GRP_SVC.LINE_NO], T1.[VEH_GRP_SVC.GRP_ID], T1.[VEH_GRP_SVC.SVC_ID], T1.[VEH_GRP_SVC.CYC_MO], T1.[VEH_GRP_SVC.CYC_MI])\r\n    FROM (\r\n        SELECT \r\n            T.LINE_NO AS [VEH_GRP_SVC.LINE_NO], \r\n            T.GRP_ID AS [VEH_GRP_SVC.GRP_ID], \r\n            T.SVC_ID AS [VEH_GRP_SVC.SVC_ID], \r\n            T.CYC_MO AS [VEH_GRP_SVC.CYC_MO], \r\n            T.CYC_MI AS [VEH_GRP_SVC.CYC_MI], \r\n            True AS _from0\r\n        FROM AlveVexEntities.VEH_GRP_SVC AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side counterpart of GetView130, with the same five columns; it constructs
        /// AlveVexModel.VEH_GRP_SVC and reads from AlveVexModelStoreContainer.VEH_GRP_SVC.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView131()
        {
            // Only the constructed type and the FROM container differ from the text in GetView130,
            // so comparing the two strings side by side quickly catches a one-sided edit.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.VEH_GRP_SVC", "\r\n    SELECT VALUE -- Constructing VEH_GRP_SVC\r\n        [AlveVexModel.VEH_GRP_SVC](T1.[VEH_GRP_SVC.LINE_NO], T1.[VEH_GRP_SVC.GRP_ID], T1.[VEH_GRP_SVC.SVC_ID], T1.[VEH_GRP_SVC.CYC_MO], T1.[VEH_GRP_SVC.CYC_MI])\r\n    FROM (\r\n        SELECT \r\n            T.LINE_NO AS [VEH_GRP_SVC.LINE_NO], \r\n            T.GRP_ID AS [VEH_GRP_SVC.GRP_ID], \r\n            T.SVC_ID AS [VEH_GRP_SVC.SVC_ID], \r\n            T.CYC_MO AS [VEH_GRP_SVC.CYC_MO], \r\n            T.CYC_MI AS [VEH_GRP_SVC.CYC_MI], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.VEH_GRP_SVC AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for PREFERENCES, reading conceptual AlveVexEntities.PREFERENCES rows and
        /// constructing AlveVexModel.Store.PREFERENCES.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView132()
        {
            // PRICE and CATEGORY are aliased as PREFERENCES_PRICE and PREFERENCES_CATEGORY, plain
            // identifiers without a dot, so T1 references them without brackets, while the other
            // seven columns use bracketed dotted aliases. Either form works as long as the inner
            // alias and the constructor reference are spelled the same.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.PREFERENCES", "\r\n    SELECT VALUE -- Constructing PREFERENCES\r\n        [AlveVexModel.Store.PREFERENCES](T1.[PREFERENCES.PREF_ID], T1.[PREFERENCES.PREF_NAME], T1.[PREFERENCES.PREF_DESC], T1.[PREFERENCES.PREF_VALUE], T1.[PREFERENCES.CODE_BK_REQ], T1.PREFERENCES_PRICE, T1.[PREFERENCES.PREF_DEFAULT], T1.[PREFERENCES.SHW_ONSCREEN], T1.PREFERENCES_CATEGORY)\r\n    FROM (\r\n        SELECT \r\n            T.PREF_ID AS [PREFERENCES.PREF_ID], \r\n            T.PREF_NAME AS [PREFERENCES.PREF_NAME], \r\n            T.PREF_DESC AS [PREFERENCES.PREF_DESC], \r\n            T.PREF_VALUE AS [PREFERENCES.PREF_VALUE], \r\n            T.CODE_BK_REQ AS [PREFERENCES.CODE_BK_REQ], \r\n            T.PRICE AS PREFERENCES_PRICE, \r\n            T.PREF_DEFAULT AS [PREFERENCES.PREF_DEFAULT], \r\n            T.SHW_ONSCREEN AS [PREFERENCES.SHW_ONSCREEN], \r\n            T.CATEGORY AS PREFERENCES_CATEGORY, \r\n            True AS _from0\r\n        FROM AlveVexEntities.PREFERENCES AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side PREFERENCES view, reading AlveVexModelStoreContainer.PREFERENCES and
        /// constructing AlveVexModel.PREFERENCES.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView133()
        {
            // Keeps the same two unbracketed aliases and the same argument order as GetView132:
            // PRICE sixth and CATEGORY ninth of nine, matching the positional binding of the type
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.PREFERENCES", "\r\n    SELECT VALUE -- Constructing PREFERENCES\r\n        [AlveVexModel.PREFERENCES](T1.[PREFERENCES.PREF_ID], T1.[PREFERENCES.PREF_NAME], T1.[PREFERENCES.PREF_DESC], T1.[PREFERENCES.PREF_VALUE], T1.[PREFERENCES.CODE_BK_REQ], T1.PREFERENCES_PRICE, T1.[PREFERENCES.PREF_DEFAULT], T1.[PREFERENCES.SHW_ONSCREEN], T1.PREFERENCES_CATEGORY)\r\n    FROM (\r\n        SELECT \r\n            T.PREF_ID AS [PREFERENCES.PREF_ID], \r\n            T.PREF_NAME AS [PREFERENCES.PREF_NAME], \r\n            T.PREF_DESC AS [PREFERENCES.PREF_DESC], \r\n            T.PREF_VALUE AS [PREFERENCES.PREF_VALUE], \r\n            T.CODE_BK_REQ AS [PREFERENCES.CODE_BK_REQ], \r\n            T.PRICE AS PREFERENCES_PRICE, \r\n            T.PREF_DEFAULT AS [PREFERENCES.PREF_DEFAULT], \r\n            T.SHW_ONSCREEN AS [PREFERENCES.SHW_ONSCREEN], \r\n            T.CATEGORY AS PREFERENCES_CATEGORY, \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.PREFERENCES AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for Setup_BusinessHours, built over the conceptual set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView134()
        {
            // DayOfWeek, IsOpen, TimeStart, TimeEnd and BayId are passed through in that order,
            // each keeping its mixed-case spelling in both the alias and the T1 reference.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.Setup_BusinessHours", "\r\n    SELECT VALUE -- Constructing Setup_BusinessHours\r\n        [AlveVexModel.Store.Setup_BusinessHours](T1.[Setup_BusinessHours.DayOfWeek], T1.[Setup_BusinessHours.IsOpen], T1.[Setup_BusinessHours.TimeStart], T1.[Setup_BusinessHours.TimeEnd], T1.[Setup_BusinessHours.BayId])\r\n    FROM (\r\n        SELECT \r\n            T.DayOfWeek AS [Setup_BusinessHours.DayOfWeek], \r\n            T.IsOpen AS [Setup_BusinessHours.IsOpen], \r\n            T.TimeStart AS [Setup_BusinessHours.TimeStart], \r\n            T.TimeEnd AS [Setup_BusinessHours.TimeEnd], \r\n            T.BayId AS [Setup_BusinessHours.BayId], \r\n            True AS _from0\r\n        FROM AlveVexEntities.Setup_BusinessHours AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side Setup_BusinessHours view, the inverse of GetView134: it reads the store
        /// container and constructs AlveVexModel.Setup_BusinessHours.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView135()
        {
            // Same five columns and order as GetView134, so a column change there has to be
            // repeated here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.Setup_BusinessHours", "\r\n    SELECT VALUE -- Constructing Setup_BusinessHours\r\n        [AlveVexModel.Setup_BusinessHours](T1.[Setup_BusinessHours.DayOfWeek], T1.[Setup_BusinessHours.IsOpen], T1.[Setup_BusinessHours.TimeStart], T1.[Setup_BusinessHours.TimeEnd], T1.[Setup_BusinessHours.BayId])\r\n    FROM (\r\n        SELECT \r\n            T.DayOfWeek AS [Setup_BusinessHours.DayOfWeek], \r\n            T.IsOpen AS [Setup_BusinessHours.IsOpen], \r\n            T.TimeStart AS [Setup_BusinessHours.TimeStart], \r\n            T.TimeEnd AS [Setup_BusinessHours.TimeEnd], \r\n            T.BayId AS [Setup_BusinessHours.BayId], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.Setup_BusinessHours AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for TKT_SCHEDULER, built over AlveVexEntities.TKT_SCHEDULER.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView136()
        {
            // Ten columns from WO_NUM to Note pass through one to one, and the text has no filter
            // or join, so every row of the source set yields exactly one constructed instance.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_SCHEDULER", "\r\n    SELECT VALUE -- Constructing TKT_SCHEDULER\r\n        [AlveVexModel.Store.TKT_SCHEDULER](T1.[TKT_SCHEDULER.WO_NUM], T1.[TKT_SCHEDULER.TaskID], T1.[TKT_SCHEDULER.WrkGrpID], T1.[TKT_SCHEDULER.SchedStart], T1.[TKT_SCHEDULER.SchedEnd], T1.[TKT_SCHEDULER.SchedHours], T1.[TKT_SCHEDULER.MechSkillLevelReqd], T1.[TKT_SCHEDULER.BayID], T1.[TKT_SCHEDULER.CommittedDateTime], T1.[TKT_SCHEDULER.Note])\r\n    FROM (\r\n        SELECT \r\n            T.WO_NUM AS [TKT_SCHEDULER.WO_NUM], \r\n            T.TaskID AS [TKT_SCHEDULER.TaskID], \r\n            T.WrkGrpID AS [TKT_SCHEDULER.WrkGrpID], \r\n            T.SchedStart AS [TKT_SCHEDULER.SchedStart], \r\n            T.SchedEnd AS [TKT_SCHEDULER.SchedEnd], \r\n            T.SchedHours AS [TKT_SCHEDULER.SchedHours], \r\n            T.MechSkillLevelReqd AS [TKT_SCHEDULER.MechSkillLevelReqd], \r\n            T.BayID AS [TKT_SCHEDULER.BayID], \r\n            T.CommittedDateTime AS [TKT_SCHEDULER.CommittedDateTime], \r\n            T.Note AS [TKT_SCHEDULER.Note], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TKT_SCHEDULER AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side TKT_SCHEDULER view, with the same ten columns, reading from
        /// AlveVexModelStoreContainer.TKT_SCHEDULER.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView137()
        {
            // Differs from GetView136 only in the constructed type and the source container; the
            // AlveVexEntities prefix on the key marks which set this text describes.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_SCHEDULER", "\r\n    SELECT VALUE -- Constructing TKT_SCHEDULER\r\n        [AlveVexModel.TKT_SCHEDULER](T1.[TKT_SCHEDULER.WO_NUM], T1.[TKT_SCHEDULER.TaskID], T1.[TKT_SCHEDULER.WrkGrpID], T1.[TKT_SCHEDULER.SchedStart], T1.[TKT_SCHEDULER.SchedEnd], T1.[TKT_SCHEDULER.SchedHours], T1.[TKT_SCHEDULER.MechSkillLevelReqd], T1.[TKT_SCHEDULER.BayID], T1.[TKT_SCHEDULER.CommittedDateTime], T1.[TKT_SCHEDULER.Note])\r\n    FROM (\r\n        SELECT \r\n            T.WO_NUM AS [TKT_SCHEDULER.WO_NUM], \r\n            T.TaskID AS [TKT_SCHEDULER.TaskID], \r\n            T.WrkGrpID AS [TKT_SCHEDULER.WrkGrpID], \r\n            T.SchedStart AS [TKT_SCHEDULER.SchedStart], \r\n            T.SchedEnd AS [TKT_SCHEDULER.SchedEnd], \r\n            T.SchedHours AS [TKT_SCHEDULER.SchedHours], \r\n            T.MechSkillLevelReqd AS [TKT_SCHEDULER.MechSkillLevelReqd], \r\n            T.BayID AS [TKT_SCHEDULER.BayID], \r\n            T.CommittedDateTime AS [TKT_SCHEDULER.CommittedDateTime], \r\n            T.Note AS [TKT_SCHEDULER.Note], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_SCHEDULER AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for Setup_Sched, the smallest here at two columns, PrimaryKeyId and
        /// SchedByBay.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView138()
        {
            // With no WHERE clause, every row of AlveVexEntities.Setup_Sched appears in the view
            // whatever PrimaryKeyId it holds, and an empty source set yields an empty view rather
            // than an error.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.Setup_Sched", "\r\n    SELECT VALUE -- Constructing Setup_Sched\r\n        [AlveVexModel.Store.Setup_Sched](T1.[Setup_Sched.PrimaryKeyId], T1.[Setup_Sched.SchedByBay])\r\n    FROM (\r\n        SELECT \r\n            T.PrimaryKeyId AS [Setup_Sched.PrimaryKeyId], \r\n            T.SchedByBay AS [Setup_Sched.SchedByBay], \r\n            True AS _from0\r\n        FROM AlveVexEntities.Setup_Sched AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side Setup_Sched view, the inverse of GetView138, reading
        /// AlveVexModelStoreContainer.Setup_Sched and constructing AlveVexModel.Setup_Sched.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView139()
        {
            // Like every text here it opens with a line break and an Entity SQL "--" comment
            // naming the constructed type; the comment is ignored when the query is parsed, so it
            // may drift from the type without effect.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.Setup_Sched", "\r\n    SELECT VALUE -- Constructing Setup_Sched\r\n        [AlveVexModel.Setup_Sched](T1.[Setup_Sched.PrimaryKeyId], T1.[Setup_Sched.SchedByBay])\r\n    FROM (\r\n        SELECT \r\n            T.PrimaryKeyId AS [Setup_Sched.PrimaryKeyId], \r\n            T.SchedByBay AS [Setup_Sched.SchedByBay], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.Setup_Sched AS T\r\n    ) AS T1");
        }
    }
}
