/*
 * Supplies Entity SQL view definitions for two entity sets. Each method returns a key/value pair:
 * the key names the extent the view belongs to, and the value holds the query text. GetView48
 * builds its long query piece by piece in a StringBuilder, while GetView49 returns one string
 * literal. Neither method reads or writes shared state, so each call produces a fresh string and
 * calls can happen in any order. The class is partial and derives from EntityViewContainer in
 * System.Data.Mapping, so other members of it may live elsewhere.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer {
        
        /// <summary>
        /// Builds a query in two levels. The inner SELECT renames every column of T to a dotted
        /// alias such as [TKT_WRKGRP.GRP_ID]. The outer SELECT VALUE passes those aliases, by
        /// position, as 52 arguments to the AlveVexModel.Store.TKT_WRKGRP constructor. Inserting,
        /// dropping or reordering a column means changing both lists the same way, since a shift of
        /// one position would feed each later value to the wrong property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView48() {
            // The capacity only presizes the buffer. If the text grew past it, the builder would
            // enlarge itself, so changing this value affects allocation and not the resulting
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4417);
            // Fragments split wherever a fixed width ends, often in the middle of an identifier.
            // For example, "TKT_WR" here joins "KGRP" on the next line, so any edit must keep the
            // concatenated text exactly right rather than any single piece. The \r\n sequences and
            // runs of spaces only lay out the query and do not change its meaning.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_WRKGRP\r\n        [AlveVexModel.Store.");
            builder.Append("TKT_WRKGRP](T1.[TKT_WRKGRP.GRP_ID], T1.[TKT_WRKGRP.TICKET_WRKGRP_ID], T1.[TKT_WR");
            builder.Append("KGRP.WRKGRP_SUB_ID], T1.[TKT_WRKGRP.WONUM], T1.[TKT_WRKGRP.ACT_LABOR], T1.[TKT_W");
            builder.Append("RKGRP.ACT_PARTS], T1.[TKT_WRKGRP.ACT_TOTAL], T1.[TKT_WRKGRP.CST_L], T1.[TKT_WRKG");
            builder.Append("RP.CST_P], T1.[TKT_WRKGRP.DIS_LABOR], T1.[TKT_WRKGRP.DIS_PARTS], T1.[TKT_WRKGRP.");
            builder.Append("DIS_TOTAL], T1.[TKT_WRKGRP.GRP_EXM_L], T1.[TKT_WRKGRP.GRP_EXM_P], T1.[TKT_WRKGRP");
            builder.Append(".GRP_TAX], T1.[TKT_WRKGRP.GRP_TOTAL], T1.[TKT_WRKGRP.GRP_TOT_L], T1.[TKT_WRKGRP.");
            builder.Append("GRP_TOT_P], T1.[TKT_WRKGRP.INC_LABOR], T1.[TKT_WRKGRP.INC_PARTS], T1.[TKT_WRKGRP");
            builder.Append(".INC_TOTAL], T1.[TKT_WRKGRP.IN_USE], T1.[TKT_WRKGRP.ITM_DSC], T1.[TKT_WRKGRP.ITM");
            builder.Append("_NAM], T1.[TKT_WRKGRP.DTL_DSC], T1.[TKT_WRKGRP.DTL_NAM], T1.[TKT_WRKGRP.CHECKLIS");
            builder.Append("TJSON], T1.[TKT_WRKGRP.MST_DSC], T1.[TKT_WRKGRP.MST_NAM], T1.[TKT_WRKGRP.NOTES],");
            builder.Append(" T1.[TKT_WRKGRP.PREFIX_NAM], T1.[TKT_WRKGRP.QSEARCH_CODES], T1.[TKT_WRKGRP.QSEAR");
            builder.Append("CH_MODE], T1.[TKT_WRKGRP.QUO_LABOR], T1.[TKT_WRKGRP.QUO_PARTS], T1.[TKT_WRKGRP.Q");
            builder.Append("UO_TOTAL], T1.[TKT_WRKGRP.SKIP_PRINT_0QTY], T1.[TKT_WRKGRP.SLS_NUM], T1.[TKT_WRK");
            builder.Append("GRP.SMGR_ID], T1.[TKT_WRKGRP.STATUS], T1.[TKT_WRKGRP.SURCHARGESX], T1.[TKT_WRKGR");
            builder.Append("P.SVC_NUM], T1.[TKT_WRKGRP.SWRT_ID], T1.[TKT_WRKGRP.TOT_HOURS_BILLED], T1.[TKT_W");
            builder.Append("RKGRP.TOT_HOURS_OPN_SCH], T1.[TKT_WRKGRP.TOT_HOURS_WORKED], T1.[TKT_WRKGRP.VIRTU");
            builder.Append("AL_VEH_IDS], T1.[TKT_WRKGRP.PM_OP_ID], T1.[TKT_WRKGRP.OELaborPrice], T1.[TKT_WRK");
            // This append closes the constructor's argument list and begins the FROM clause whose
            // derived table supplies the T1 aliases used above.
            builder.Append("GRP.OEPartsPrice], T1.[TKT_WRKGRP.TSBSpecs], T1.[TKT_WRKGRP.LOFSpecs])\r\n    FROM");
            // Each line of the inner projection pairs a source column with the alias the outer
            // constructor reads. A property listed here but left out of the constructor arguments
            // would be selected and then ignored.
            builder.Append(" (\r\n        SELECT \r\n            T.GRP_ID AS [TKT_WRKGRP.GRP_ID], \r\n            ");
            builder.Append("T.TICKET_WRKGRP_ID AS [TKT_WRKGRP.TICKET_WRKGRP_ID], \r\n            T.WRKGRP_SUB_");
            builder.Append("ID AS [TKT_WRKGRP.WRKGRP_SUB_ID], \r\n            T.WONUM AS [TKT_WRKGRP.WONUM], \r");
            builder.Append("\n            T.ACT_LABOR AS [TKT_WRKGRP.ACT_LABOR], \r\n            T.ACT_PARTS AS");
            builder.Append(" [TKT_WRKGRP.ACT_PARTS], \r\n            T.ACT_TOTAL AS [TKT_WRKGRP.ACT_TOTAL], \r\n");
            builder.Append("            T.CST_L AS [TKT_WRKGRP.CST_L], \r\n            T.CST_P AS [TKT_WRKGRP.");
            builder.Append("CST_P], \r\n            T.DIS_LABOR AS [TKT_WRKGRP.DIS_LABOR], \r\n            T.DIS");
            builder.Append("_PARTS AS [TKT_WRKGRP.DIS_PARTS], \r\n            T.DIS_TOTAL AS [TKT_WRKGRP.DIS_T");
            builder.Append("OTAL], \r\n            T.GRP_EXM_L AS [TKT_WRKGRP.GRP_EXM_L], \r\n            T.GRP_");
            builder.Append("EXM_P AS [TKT_WRKGRP.GRP_EXM_P], \r\n            T.GRP_TAX AS [TKT_WRKGRP.GRP_TAX]");
            builder.Append(", \r\n            T.GRP_TOTAL AS [TKT_WRKGRP.GRP_TOTAL], \r\n            T.GRP_TOT_L");
            builder.Append(" AS [TKT_WRKGRP.GRP_TOT_L], \r\n            T.GRP_TOT_P AS [TKT_WRKGRP.GRP_TOT_P],");
            builder.Append(" \r\n            T.INC_LABOR AS [TKT_WRKGRP.INC_LABOR], \r\n            T.INC_PARTS ");
            builder.Append("AS [TKT_WRKGRP.INC_PARTS], \r\n            T.INC_TOTAL AS [TKT_WRKGRP.INC_TOTAL], ");
            builder.Append("\r\n            T.IN_USE AS [TKT_WRKGRP.IN_USE], \r\n            T.ITM_DSC AS [TKT_W");
            builder.Append("RKGRP.ITM_DSC], \r\n            T.ITM_NAM AS [TKT_WRKGRP.ITM_NAM], \r\n            T");
            builder.Append(".DTL_DSC AS [TKT_WRKGRP.DTL_DSC], \r\n            T.DTL_NAM AS [TKT_WRKGRP.DTL_NAM");
            builder.Append("], \r\n            T.CHECKLISTJSON AS [TKT_WRKGRP.CHECKLISTJSON], \r\n            T.");
            builder.Append("MST_DSC AS [TKT_WRKGRP.MST_DSC], \r\n            T.MST_NAM AS [TKT_WRKGRP.MST_NAM]");
            builder.Append(", \r\n            T.NOTES AS [TKT_WRKGRP.NOTES], \r\n            T.PREFIX_NAM AS [TK");
            builder.Append("T_WRKGRP.PREFIX_NAM], \r\n            T.QSEARCH_CODES AS [TKT_WRKGRP.QSEARCH_CODES");
            builder.Append("], \r\n            T.QSEARCH_MODE AS [TKT_WRKGRP.QSEARCH_MODE], \r\n            T.QU");
            builder.Append("O_LABOR AS [TKT_WRKGRP.QUO_LABOR], \r\n            T.QUO_PARTS AS [TKT_WRKGRP.QUO_");
            builder.Append("PARTS], \r\n            T.QUO_TOTAL AS [TKT_WRKGRP.QUO_TOTAL], \r\n            T.SKI");
            builder.Append("P_PRINT_0QTY AS [TKT_WRKGRP.SKIP_PRINT_0QTY], \r\n            T.SLS_NUM AS [TKT_WR");
            builder.Append("KGRP.SLS_NUM], \r\n            T.SMGR_ID AS [TKT_WRKGRP.SMGR_ID], \r\n            T.");
            builder.Append("STATUS AS [TKT_WRKGRP.STATUS], \r\n            T.SURCHARGESX AS [TKT_WRKGRP.SURCHA");
            builder.Append("RGESX], \r\n            T.SVC_NUM AS [TKT_WRKGRP.SVC_NUM], \r\n            T.SWRT_ID");
            builder.Append(" AS [TKT_WRKGRP.SWRT_ID], \r\n            T.TOT_HOURS_BILLED AS [TKT_WRKGRP.TOT_HO");
            builder.Append("URS_BILLED], \r\n            T.TOT_HOURS_OPN_SCH AS [TKT_WRKGRP.TOT_HOURS_OPN_SCH]");
            builder.Append(", \r\n            T.TOT_HOURS_WORKED AS [TKT_WRKGRP.TOT_HOURS_WORKED], \r\n         ");
            builder.Append("   T.VIRTUAL_VEH_IDS AS [TKT_WRKGRP.VIRTUAL_VEH_IDS], \r\n            T.PM_OP_ID A");
            builder.Append("S [TKT_WRKGRP.PM_OP_ID], \r\n            T.OELaborPrice AS [TKT_WRKGRP.OELaborPric");
            builder.Append("e], \r\n            T.OEPartsPrice AS [TKT_WRKGRP.OEPartsPrice], \r\n            T.T");
            builder.Append("SBSpecs AS [TKT_WRKGRP.TSBSpecs], \r\n            T.LOFSpecs AS [TKT_WRKGRP.LOFSpe");
            // The constant column _from0 is produced for every row, but the outer projection never
            // reads it, so the store rows depend only on the aliased properties.
            builder.Append("cs], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TKT_WRKGRP ");
            // The derived table gets the name T1, which every argument in the constructor call
            // refers to. ToString in the return then joins all appended fragments in order into
            // the finished query.
            builder.Append("AS T\r\n    ) AS T1");
            // This store-container view reads from the conceptual set
            // AlveVexEntities.TKT_WRKGRP, so columns flow from the entity back to the table.
            // This is the update direction of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_WRKGRP", builder.ToString());
        }
        /// <summary>
        /// Follows the same two-level pattern as GetView48 but as a single literal. The inner query
        /// aliases WONUM, USERNAME, COMPUTER_NAME, DATE_LOCKED and TECH_ID from the TKT_LOCK store
        /// table and adds the unread _from0 column. For a stored row, its WONUM becomes the first
        /// constructor argument and its TECH_ID the fifth. The key, AlveVexEntities.TKT_LOCK, names
        /// the extent this view defines.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView49() {
            // This view runs the other way from the one for TKT_WRKGRP: it reads the store table
            // and constructs the model type. The five arguments must stay in the same order as the
            // properties of AlveVexModel.TKT_LOCK.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_LOCK", "\r\n    SELECT VALUE -- Constructing TKT_LOCK\r\n        [AlveVexModel.TKT_LOCK](T1.[TKT_LOCK.WONUM], T1.[TKT_LOCK.USERNAME], T1.[TKT_LOCK.COMPUTER_NAME], T1.[TKT_LOCK.DATE_LOCKED], T1.[TKT_LOCK.TECH_ID])\r\n    FROM (\r\n        SELECT \r\n            T.WONUM AS [TKT_LOCK.WONUM], \r\n            T.USERNAME AS [TKT_LOCK.USERNAME], \r\n            T.COMPUTER_NAME AS [TKT_LOCK.COMPUTER_NAME], \r\n            T.DATE_LOCKED AS [TKT_LOCK.DATE_LOCKED], \r\n            T.TECH_ID AS [TKT_LOCK.TECH_ID], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_LOCK AS T\r\n    ) AS T1");
        }
    }
}
