/*
 * Supplies Entity Framework's precompiled store-side views for several ticket tables, each as
 * Entity SQL text. Each private method returns a pair: the store extent's container-qualified name
 * and a query that reads the matching AlveVexEntities conceptual set. In that query, an inner
 * SELECT aliases every column as [TABLE.COLUMN], and an outer SELECT VALUE passes those aliases in
 * order to the AlveVexModel.Store type constructor. The methods share no fields and build a fresh
 * string on each call, so they can run in any order. The class is a sealed partial deriving from
 * EntityViewContainer, so other parts of the same class can reach these private methods.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the TKT_TIRE store extent. The key must be the extent's full
        /// container-qualified name, "AlveVexModelStoreContainer.TKT_TIRE". Entity Framework
        /// looks views up by that name, so a renamed container or table needs a matching key. The
        /// value is an Entity SQL query that builds the store row from the conceptual
        /// AlveVexEntities.TKT_TIRE set.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView41()
        {
            // The capacity is chosen up front so that the appends below can fill the builder
            // without regrowing. If the query text is edited and grows past it, the builder simply
            // expands, so the number affects speed, not correctness.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2927);
            // The chunks are cut at fixed widths, not at token boundaries. For example, this line
            // ends with "[AlveVexModel.Store.TK" and the next begins with "T_TIRE]", which
            // together give "[AlveVexModel.Store.TKT_TIRE]". When editing, work on the joined text
            // and keep split names whole across chunks.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TIRE\r\n        [AlveVexModel.Store.TK");
            // Entity SQL type constructors take their arguments by position. These T1 columns must
            // therefore follow the property order of the store TKT_TIRE type. Here that is 36
            // arguments, from TIRE_BRAKES_ID through PSI_RR2O, and swapping two of them would put
            // values in the wrong properties.
            builder.Append("T_TIRE](T1.[TKT_TIRE.TIRE_BRAKES_ID], T1.[TKT_TIRE.WONUM], T1.[TKT_TIRE.REC_HIST");
            builder.Append("YPE], T1.[TKT_TIRE.VEH_ID], T1.[TKT_TIRE.DATA_INIT_FLG], T1.[TKT_TIRE.NUM_WHEELS");
            builder.Append("], T1.[TKT_TIRE.DATE_OF_EDIT], T1.[TKT_TIRE.TREAD_UNIT], T1.[TKT_TIRE.TREAD_LF],");
            builder.Append(" T1.[TKT_TIRE.TREAD_RF], T1.[TKT_TIRE.TREAD_LRO], T1.[TKT_TIRE.TREAD_LRI], T1.[T");
            builder.Append("KT_TIRE.TREAD_RRI], T1.[TKT_TIRE.TREAD_RRO], T1.[TKT_TIRE.TREAD_LR2O], T1.[TKT_T");
            builder.Append("IRE.TREAD_LR2I], T1.[TKT_TIRE.TREAD_RR2O], T1.[TKT_TIRE.BRAKE_UNIT], T1.[TKT_TIR");
            builder.Append("E.BRAKE_LF], T1.[TKT_TIRE.BRAKE_RF], T1.[TKT_TIRE.BRAKE_LRO], T1.[TKT_TIRE.BRAKE");
            builder.Append("_LRI], T1.[TKT_TIRE.BRAKE_RRI], T1.[TKT_TIRE.BRAKE_RRO], T1.[TKT_TIRE.BRAKE_LR2O");
            builder.Append("], T1.[TKT_TIRE.BRAKE_LR2I], T1.[TKT_TIRE.BRAKE_RR2O], T1.[TKT_TIRE.PSI_LF], T1.");
            builder.Append("[TKT_TIRE.PSI_RF], T1.[TKT_TIRE.PSI_LRO], T1.[TKT_TIRE.PSI_LRI], T1.[TKT_TIRE.PS");
            builder.Append("I_RRI], T1.[TKT_TIRE.PSI_RRO], T1.[TKT_TIRE.PSI_LR2O], T1.[TKT_TIRE.PSI_LR2I], T");
            // This is where the constructor argument list closes and the derived table begins. Its
            // inner SELECT gives every source column a dotted alias so that the outer projection
            // can name each one as T1.[TKT_TIRE.column].
            builder.Append("1.[TKT_TIRE.PSI_RR2O])\r\n    FROM (\r\n        SELECT \r\n            T.TIRE_BRAKES_I");
            builder.Append("D AS [TKT_TIRE.TIRE_BRAKES_ID], \r\n            T.WONUM AS [TKT_TIRE.WONUM], \r\n   ");
            builder.Append("         T.REC_HISTYPE AS [TKT_TIRE.REC_HISTYPE], \r\n            T.VEH_ID AS [TKT");
            builder.Append("_TIRE.VEH_ID], \r\n            T.DATA_INIT_FLG AS [TKT_TIRE.DATA_INIT_FLG], \r\n    ");
            builder.Append("        T.NUM_WHEELS AS [TKT_TIRE.NUM_WHEELS], \r\n            T.DATE_OF_EDIT AS [");
            builder.Append("TKT_TIRE.DATE_OF_EDIT], \r\n            T.TREAD_UNIT AS [TKT_TIRE.TREAD_UNIT], \r\n ");
            builder.Append("           T.TREAD_LF AS [TKT_TIRE.TREAD_LF], \r\n            T.TREAD_RF AS [TKT_T");
            builder.Append("IRE.TREAD_RF], \r\n            T.TREAD_LRO AS [TKT_TIRE.TREAD_LRO], \r\n            ");
            builder.Append("T.TREAD_LRI AS [TKT_TIRE.TREAD_LRI], \r\n            T.TREAD_RRI AS [TKT_TIRE.TREA");
            builder.Append("D_RRI], \r\n            T.TREAD_RRO AS [TKT_TIRE.TREAD_RRO], \r\n            T.TREAD");
            builder.Append("_LR2O AS [TKT_TIRE.TREAD_LR2O], \r\n            T.TREAD_LR2I AS [TKT_TIRE.TREAD_LR");
            builder.Append("2I], \r\n            T.TREAD_RR2O AS [TKT_TIRE.TREAD_RR2O], \r\n            T.BRAKE_");
            builder.Append("UNIT AS [TKT_TIRE.BRAKE_UNIT], \r\n            T.BRAKE_LF AS [TKT_TIRE.BRAKE_LF], ");
            builder.Append("\r\n            T.BRAKE_RF AS [TKT_TIRE.BRAKE_RF], \r\n            T.BRAKE_LRO AS [T");
            builder.Append("KT_TIRE.BRAKE_LRO], \r\n            T.BRAKE_LRI AS [TKT_TIRE.BRAKE_LRI], \r\n       ");
            builder.Append("     T.BRAKE_RRI AS [TKT_TIRE.BRAKE_RRI], \r\n            T.BRAKE_RRO AS [TKT_TIRE");
            builder.Append(".BRAKE_RRO], \r\n            T.BRAKE_LR2O AS [TKT_TIRE.BRAKE_LR2O], \r\n            ");
            builder.Append("T.BRAKE_LR2I AS [TKT_TIRE.BRAKE_LR2I], \r\n            T.BRAKE_RR2O AS [TKT_TIRE.B");
            builder.Append("RAKE_RR2O], \r\n            T.PSI_LF AS [TKT_TIRE.PSI_LF], \r\n            T.PSI_RF ");
            builder.Append("AS [TKT_TIRE.PSI_RF], \r\n            T.PSI_LRO AS [TKT_TIRE.PSI_LRO], \r\n         ");
            builder.Append("   T.PSI_LRI AS [TKT_TIRE.PSI_LRI], \r\n            T.PSI_RRI AS [TKT_TIRE.PSI_RRI");
            builder.Append("], \r\n            T.PSI_RRO AS [TKT_TIRE.PSI_RRO], \r\n            T.PSI_LR2O AS [T");
            builder.Append("KT_TIRE.PSI_LR2O], \r\n            T.PSI_LR2I AS [TKT_TIRE.PSI_LR2I], \r\n          ");
            // Along with the 36 aliased columns, the inner SELECT also yields a constant column
            // named _from0, set to True for every row. The outer constructor does not take it as
            // an argument.
            builder.Append("  T.PSI_RR2O AS [TKT_TIRE.PSI_RR2O], \r\n            True AS _from0\r\n        FROM ");
            // The source is the conceptual entity set, not the table itself. The query therefore
            // maps each conceptual TKT_TIRE row one-to-one onto a store row, with no filter or
            // join.
            builder.Append("AlveVexEntities.TKT_TIRE AS T\r\n    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_TIRE", builder.ToString());
        }
        /// <summary>
        /// Builds the store view for TKT_TOT_SURDIS, following the same shape as GetView41: a type
        /// constructor over an aliased derived table read from the conceptual set of the same name.
        /// The returned key is the container-qualified store extent name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView42()
        {
            // This is a smaller starting capacity than GetView41 uses, because this query covers
            // 22 columns instead of 36.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2111);
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TOT_SURDIS\r\n        [AlveVexModel.St");
            // The constructor receives 22 positional arguments, running from ADJ_ID through
            // CALC_LEVEL. Their order must match the property order of the store TKT_TOT_SURDIS
            // type.
            builder.Append("ore.TKT_TOT_SURDIS](T1.[TKT_TOT_SURDIS.ADJ_ID], T1.[TKT_TOT_SURDIS.WONUM], T1.[T");
            builder.Append("KT_TOT_SURDIS.IS_ACTIVE], T1.[TKT_TOT_SURDIS.REC_TYPE], T1.[TKT_TOT_SURDIS.IS_TA");
            builder.Append("XABLE], T1.[TKT_TOT_SURDIS.ITM_NUM], T1.[TKT_TOT_SURDIS.DESC], T1.[TKT_TOT_SURDI");
            builder.Append("S.REC_MAP], T1.[TKT_TOT_SURDIS.REC_KEY], T1.[TKT_TOT_SURDIS.DEPT_CODE], T1.[TKT_");
            builder.Append("TOT_SURDIS.SLS_GRP], T1.[TKT_TOT_SURDIS.IS_PERCENT], T1.[TKT_TOT_SURDIS.PERCENT_");
            builder.Append("TYPE], T1.[TKT_TOT_SURDIS.PERCENTAGE], T1.[TKT_TOT_SURDIS.AMT_MIN], T1.[TKT_TOT_");
            builder.Append("SURDIS.AMT_MAX], T1.[TKT_TOT_SURDIS.COST_EACH], T1.[TKT_TOT_SURDIS.SELL_EACH], T");
            builder.Append("1.[TKT_TOT_SURDIS.QTY_SOLD], T1.[TKT_TOT_SURDIS.TOTAL_COST], T1.[TKT_TOT_SURDIS.");
            builder.Append("TOTAL_SELL], T1.[TKT_TOT_SURDIS.CALC_LEVEL])\r\n    FROM (\r\n        SELECT \r\n     ");
            builder.Append("       T.ADJ_ID AS [TKT_TOT_SURDIS.ADJ_ID], \r\n            T.WONUM AS [TKT_TOT_SU");
            builder.Append("RDIS.WONUM], \r\n            T.IS_ACTIVE AS [TKT_TOT_SURDIS.IS_ACTIVE], \r\n        ");
            builder.Append("    T.REC_TYPE AS [TKT_TOT_SURDIS.REC_TYPE], \r\n            T.IS_TAXABLE AS [TKT_");
            builder.Append("TOT_SURDIS.IS_TAXABLE], \r\n            T.ITM_NUM AS [TKT_TOT_SURDIS.ITM_NUM], \r\n ");
            // DESC is a reserved word in Entity SQL, so the source column is written as T.[DESC]
            // to parse as an identifier. Without the brackets the query text would not parse. The
            // alias is already bracketed, so it needs no extra quoting.
            builder.Append("           T.[DESC] AS [TKT_TOT_SURDIS.DESC], \r\n            T.REC_MAP AS [TKT_TO");
            builder.Append("T_SURDIS.REC_MAP], \r\n            T.REC_KEY AS [TKT_TOT_SURDIS.REC_KEY], \r\n      ");
            builder.Append("      T.DEPT_CODE AS [TKT_TOT_SURDIS.DEPT_CODE], \r\n            T.SLS_GRP AS [TKT");
            builder.Append("_TOT_SURDIS.SLS_GRP], \r\n            T.IS_PERCENT AS [TKT_TOT_SURDIS.IS_PERCENT],");
            builder.Append(" \r\n            T.PERCENT_TYPE AS [TKT_TOT_SURDIS.PERCENT_TYPE], \r\n            T.");
            builder.Append("PERCENTAGE AS [TKT_TOT_SURDIS.PERCENTAGE], \r\n            T.AMT_MIN AS [TKT_TOT_S");
            builder.Append("URDIS.AMT_MIN], \r\n            T.AMT_MAX AS [TKT_TOT_SURDIS.AMT_MAX], \r\n         ");
            builder.Append("   T.COST_EACH AS [TKT_TOT_SURDIS.COST_EACH], \r\n            T.SELL_EACH AS [TKT_");
            builder.Append("TOT_SURDIS.SELL_EACH], \r\n            T.QTY_SOLD AS [TKT_TOT_SURDIS.QTY_SOLD], \r\n");
            builder.Append("            T.TOTAL_COST AS [TKT_TOT_SURDIS.TOTAL_COST], \r\n            T.TOTAL_S");
            builder.Append("ELL AS [TKT_TOT_SURDIS.TOTAL_SELL], \r\n            T.CALC_LEVEL AS [TKT_TOT_SURDI");
            // As in GetView41, the constant _from0 column closes the inner column list before the
            // FROM clause. The source is the conceptual AlveVexEntities.TKT_TOT_SURDIS set, and
            // its name is split across this append and the next.
            builder.Append("S.CALC_LEVEL], \r\n            True AS _from0\r\n        FROM AlveVexEntities.T");
            builder.Append("KT_TOT_SURDIS AS T\r\n    ) AS T1");
            // The key uses the store container name, while the query reads from the conceptual
            // container. Changing either name means changing it here in step.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_TOT_SURDIS", builder.ToString());
        }
        /// <summary>
        /// Builds the store view for TKT_TOTALS, a table with no separate identifier column; WONUM
        /// comes first in both the argument list and the inner SELECT. The method follows the same
        /// builder pattern as the two methods above.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView43()
        {
            // The capacity covers 28 aliased columns: ten totals and tax fields, seven MCH fields,
            // and eleven payment fields.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2512);
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TOTALS\r\n        [AlveVexModel.Store.");
            builder.Append("TKT_TOTALS](T1.[TKT_TOTALS.WONUM], T1.[TKT_TOTALS.TOT_LABOR], T1.[TKT_TOTALS.TOT");
            builder.Append("_PARTS], T1.[TKT_TOTALS.TOT_AMT_DUE], T1.[TKT_TOTALS.TOT_EXEMPT], T1.[TKT_TOTALS");
            builder.Append(".TOT_OTH_ADJ_ADD], T1.[TKT_TOTALS.TOT_OTH_ADJ_SUB], T1.[TKT_TOTALS.TAX_MUN_AMT],");
            builder.Append(" T1.[TKT_TOTALS.TAX_CTY_AMT], T1.[TKT_TOTALS.TOT_TAX_DUE], T1.[TKT_TOTALS.MCH_CS");
            builder.Append("T_L], T1.[TKT_TOTALS.MCH_CST_P], T1.[TKT_TOTALS.MCH_TOT_L], T1.[TKT_TOTALS.MCH_T");
            builder.Append("OT_P], T1.[TKT_TOTALS.MCH_TAX], T1.[TKT_TOTALS.MCH_TOT_EXM], T1.[TKT_TOTALS.MCH_");
            // PYMT_TOT0 through PYMT_TOT10 make eleven numbered columns, passed in ascending
            // order. Adding or dropping a slot means editing both this constructor list and the
            // matching aliases in the inner SELECT.
            builder.Append("TOT_PNL], T1.[TKT_TOTALS.PYMT_TOT0], T1.[TKT_TOTALS.PYMT_TOT1], T1.[TKT_TOTALS.P");
            builder.Append("YMT_TOT2], T1.[TKT_TOTALS.PYMT_TOT3], T1.[TKT_TOTALS.PYMT_TOT4], T1.[TKT_TOTALS.");
            builder.Append("PYMT_TOT5], T1.[TKT_TOTALS.PYMT_TOT6], T1.[TKT_TOTALS.PYMT_TOT7], T1.[TKT_TOTALS");
            // The closing parenthesis of the constructor and the opening of FROM share one chunk,
            // and the "\r\n" that follows is split across two appends. The line breaks only affect
            // readability, but the parenthesis and bracket pairs must still balance across chunks.
            builder.Append(".PYMT_TOT8], T1.[TKT_TOTALS.PYMT_TOT9], T1.[TKT_TOTALS.PYMT_TOT10])\r\n    FROM (\r");
            builder.Append("\n        SELECT \r\n            T.WONUM AS [TKT_TOTALS.WONUM], \r\n            T.TOT");
            builder.Append("_LABOR AS [TKT_TOTALS.TOT_LABOR], \r\n            T.TOT_PARTS AS [TKT_TOTALS.TOT_P");
            builder.Append("ARTS], \r\n            T.TOT_AMT_DUE AS [TKT_TOTALS.TOT_AMT_DUE], \r\n            T.");
            builder.Append("TOT_EXEMPT AS [TKT_TOTALS.TOT_EXEMPT], \r\n            T.TOT_OTH_ADJ_ADD AS [TKT_T");
            builder.Append("OTALS.TOT_OTH_ADJ_ADD], \r\n            T.TOT_OTH_ADJ_SUB AS [TKT_TOTALS.TOT_OTH_A");
            builder.Append("DJ_SUB], \r\n            T.TAX_MUN_AMT AS [TKT_TOTALS.TAX_MUN_AMT], \r\n            ");
            builder.Append("T.TAX_CTY_AMT AS [TKT_TOTALS.TAX_CTY_AMT], \r\n            T.TOT_TAX_DUE AS [TKT_T");
            builder.Append("OTALS.TOT_TAX_DUE], \r\n            T.MCH_CST_L AS [TKT_TOTALS.MCH_CST_L], \r\n     ");
            builder.Append("       T.MCH_CST_P AS [TKT_TOTALS.MCH_CST_P], \r\n            T.MCH_TOT_L AS [TKT_");
            builder.Append("TOTALS.MCH_TOT_L], \r\n            T.MCH_TOT_P AS [TKT_TOTALS.MCH_TOT_P], \r\n      ");
            builder.Append("      T.MCH_TAX AS [TKT_TOTALS.MCH_TAX], \r\n            T.MCH_TOT_EXM AS [TKT_TOT");
            builder.Append("ALS.MCH_TOT_EXM], \r\n            T.MCH_TOT_PNL AS [TKT_TOTALS.MCH_TOT_PNL], \r\n   ");
            builder.Append("         T.PYMT_TOT0 AS [TKT_TOTALS.PYMT_TOT0], \r\n            T.PYMT_TOT1 AS [TK");
            builder.Append("T_TOTALS.PYMT_TOT1], \r\n            T.PYMT_TOT2 AS [TKT_TOTALS.PYMT_TOT2], \r\n    ");
            builder.Append("        T.PYMT_TOT3 AS [TKT_TOTALS.PYMT_TOT3], \r\n            T.PYMT_TOT4 AS [TKT");
            builder.Append("_TOTALS.PYMT_TOT4], \r\n            T.PYMT_TOT5 AS [TKT_TOTALS.PYMT_TOT5], \r\n     ");
            builder.Append("       T.PYMT_TOT6 AS [TKT_TOTALS.PYMT_TOT6], \r\n            T.PYMT_TOT7 AS [TKT_");
            builder.Append("TOTALS.PYMT_TOT7], \r\n            T.PYMT_TOT8 AS [TKT_TOTALS.PYMT_TOT8], \r\n      ");
            builder.Append("      T.PYMT_TOT9 AS [TKT_TOTALS.PYMT_TOT9], \r\n            T.PYMT_TOT10 AS [TKT_");
            builder.Append("TOTALS.PYMT_TOT10], \r\n            True AS _from0\r\n        FROM AlveVexEntit");
            // The source set name is split at "AlveVexEntit" / "ies", so a search for
            // AlveVexEntities.TKT_TOTALS within a single line will miss this reference.
            builder.Append("ies.TKT_TOTALS AS T\r\n    ) AS T1");
            // Each method here creates a new KeyValuePair from a newly built string, so callers
            // get the same content on every call.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_TOTALS", builder.ToString());
        }
        /// <summary>
        /// Builds the TKT_WRKGRP_CHECKLIST view as one string literal instead of a builder. The
        /// resulting pair has the same shape as the builder-based methods.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView44()
        {
            // The constructor takes four arguments in the order CHECKLIST_ID, GRP_ID, TITLE,
            // PRINTFLAG. These must match the inner SELECT aliases and the property order of the
            // store type.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_WRKGRP_CHECKLIST", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_CHECKLIST\r\n        [AlveVexModel.Store.TKT_WRKGRP_CHECKLIST](T1.[TKT_WRKGRP_CHECKLIST.CHECKLIST_ID], T1.[TKT_WRKGRP_CHECKLIST.GRP_ID], T1.[TKT_WRKGRP_CHECKLIST.TITLE], T1.[TKT_WRKGRP_CHECKLIST.PRINTFLAG])\r\n    FROM (\r\n        SELECT \r\n            T.CHECKLIST_ID AS [TKT_WRKGRP_CHECKLIST.CHECKLIST_ID], \r\n            T.GRP_ID AS [TKT_WRKGRP_CHECKLIST.GRP_ID], \r\n            T.TITLE AS [TKT_WRKGRP_CHECKLIST.TITLE], \r\n            T.PRINTFLAG AS [TKT_WRKGRP_CHECKLIST.PRINTFLAG], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TKT_WRKGRP_CHECKLIST AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for TKT_WRKGRP_CHECKLIST_ITM, which has six columns, as a single
        /// literal.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView45()
        {
            // The CHECKLIST_ID column here sits alongside the one in the TKT_WRKGRP_CHECKLIST
            // view. The view itself is a plain one-to-one projection that only copies columns and
            // enforces no relation between the two tables.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_WRKGRP_CHECKLIST_ITM", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_CHECKLIST_ITM\r\n        [AlveVexModel.Store.TKT_WRKGRP_CHECKLIST_ITM](T1.[TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ITM_ID], T1.[TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ID], T1.[TKT_WRKGRP_CHECKLIST_ITM.DESCR], T1.[TKT_WRKGRP_CHECKLIST_ITM.NOTE], T1.[TKT_WRKGRP_CHECKLIST_ITM.COLORFLAG], T1.[TKT_WRKGRP_CHECKLIST_ITM.POS])\r\n    FROM (\r\n        SELECT \r\n            T.CHECKLIST_ITM_ID AS [TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ITM_ID], \r\n            T.CHECKLIST_ID AS [TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ID], \r\n            T.DESCR AS [TKT_WRKGRP_CHECKLIST_ITM.DESCR], \r\n            T.NOTE AS [TKT_WRKGRP_CHECKLIST_ITM.NOTE], \r\n            T.COLORFLAG AS [TKT_WRKGRP_CHECKLIST_ITM.COLORFLAG], \r\n            T.POS AS [TKT_WRKGRP_CHECKLIST_ITM.POS], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TKT_WRKGRP_CHECKLIST_ITM AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the TKT_WRKGRP_LBR view as one literal, even though at 21 columns it is longer
        /// than the other literal-based views. Both forms yield identical text for the same query,
        /// so either can be edited.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView46()
        {
            // The constructor takes 21 arguments, from LBR_ID to REC_TYPE, and the inner SELECT
            // aliases the same 21 columns in the same order. A column added to the store type has
            // to appear at its matching position in both lists.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_WRKGRP_LBR", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_LBR\r\n        [AlveVexModel.Store.TKT_WRKGRP_LBR](T1.[TKT_WRKGRP_LBR.LBR_ID], T1.[TKT_WRKGRP_LBR.WONUM], T1.[TKT_WRKGRP_LBR.GRP_ID], T1.[TKT_WRKGRP_LBR.LBR_INDEX], T1.[TKT_WRKGRP_LBR.EQUIPMENT_TYPE], T1.[TKT_WRKGRP_LBR.HRS_WORKED], T1.[TKT_WRKGRP_LBR.INIT_HRS_FLG], T1.[TKT_WRKGRP_LBR.OPERATION_CODE], T1.[TKT_WRKGRP_LBR.PACKET_NAME], T1.[TKT_WRKGRP_LBR.SKILL_LEVEL], T1.[TKT_WRKGRP_LBR.NOTE], T1.[TKT_WRKGRP_LBR.STATUS], T1.[TKT_WRKGRP_LBR.SYMPTOM], T1.[TKT_WRKGRP_LBR.BILLED], T1.[TKT_WRKGRP_LBR.CST], T1.[TKT_WRKGRP_LBR.RTL], T1.[TKT_WRKGRP_LBR.DSC_FLG], T1.[TKT_WRKGRP_LBR.DSC_TXT], T1.[TKT_WRKGRP_LBR.HRS], T1.[TKT_WRKGRP_LBR.MCH], T1.[TKT_WRKGRP_LBR.REC_TYPE])\r\n    FROM (\r\n        SELECT \r\n            T.LBR_ID AS [TKT_WRKGRP_LBR.LBR_ID], \r\n            T.WONUM AS [TKT_WRKGRP_LBR.WONUM], \r\n            T.GRP_ID AS [TKT_WRKGRP_LBR.GRP_ID], \r\n            T.LBR_INDEX AS [TKT_WRKGRP_LBR.LBR_INDEX], \r\n            T.EQUIPMENT_TYPE AS [TKT_WRKGRP_LBR.EQUIPMENT_TYPE], \r\n            T.HRS_WORKED AS [TKT_WRKGRP_LBR.HRS_WORKED], \r\n            T.INIT_HRS_FLG AS [TKT_WRKGRP_LBR.INIT_HRS_FLG], \r\n            T.OPERATION_CODE AS [TKT_WRKGRP_LBR.OPERATION_CODE], \r\n            T.PACKET_NAME AS [TKT_WRKGRP_LBR.PACKET_NAME], \r\n            T.SKILL_LEVEL AS [TKT_WRKGRP_LBR.SKILL_LEVEL], \r\n            T.NOTE AS [TKT_WRKGRP_LBR.NOTE], \r\n            T.STATUS AS [TKT_WRKGRP_LBR.STATUS], \r\n            T.SYMPTOM AS [TKT_WRKGRP_LBR.SYMPTOM], \r\n            T.BILLED AS [TKT_WRKGRP_LBR.BILLED], \r\n            T.CST AS [TKT_WRKGRP_LBR.CST], \r\n            T.RTL AS [TKT_WRKGRP_LBR.RTL], \r\n            T.DSC_FLG AS [TKT_WRKGRP_LBR.DSC_FLG], \r\n            T.DSC_TXT AS [TKT_WRKGRP_LBR.DSC_TXT], \r\n            T.HRS AS [TKT_WRKGRP_LBR.HRS], \r\n            T.MCH AS [TKT_WRKGRP_LBR.MCH], \r\n            T.REC_TYPE AS [TKT_WRKGRP_LBR.REC_TYPE], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TKT_WRKGRP_LBR AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the TKT_WRKGRP_PARTS view. It returns to the StringBuilder form used by GetView41
        /// through GetView43.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView47()
        {
            // The capacity is chosen for a 27-column query, from PART_ID through STK_VERIFIED.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2621);
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_PARTS\r\n        [AlveVexModel.");
            // "ITM_NO" is split across this chunk and the previous one, appearing as "ITM_N" then
            // "O". Keep such splits intact when inserting columns.
            builder.Append("Store.TKT_WRKGRP_PARTS](T1.[TKT_WRKGRP_PARTS.PART_ID], T1.[TKT_WRKGRP_PARTS.WONU");
            builder.Append("M], T1.[TKT_WRKGRP_PARTS.GRP_ID], T1.[TKT_WRKGRP_PARTS.PART_INDEX], T1.[TKT_WRKG");
            builder.Append("RP_PARTS.MFR_NAME], T1.[TKT_WRKGRP_PARTS.MFR_PREFIX], T1.[TKT_WRKGRP_PARTS.ITM_N");
            builder.Append("O], T1.[TKT_WRKGRP_PARTS.ITM_NUM_VDR], T1.[TKT_WRKGRP_PARTS.DEPT], T1.[TKT_WRKGR");
            builder.Append("P_PARTS.REC_TYPE], T1.[TKT_WRKGRP_PARTS.DSC1], T1.[TKT_WRKGRP_PARTS.DSC2], T1.[T");
            builder.Append("KT_WRKGRP_PARTS.QTY], T1.[TKT_WRKGRP_PARTS.RTL], T1.[TKT_WRKGRP_PARTS.CST], T1.[");
            builder.Append("TKT_WRKGRP_PARTS.MAX_PRC_INC], T1.[TKT_WRKGRP_PARTS.MAX_PRC_TYP], T1.[TKT_WRKGRP");
            builder.Append("_PARTS.MAX_QTY_INC], T1.[TKT_WRKGRP_PARTS.DLV_FLG], T1.[TKT_WRKGRP_PARTS.DLV_IVC");
            builder.Append("], T1.[TKT_WRKGRP_PARTS.DLV_IVC_DATE], T1.[TKT_WRKGRP_PARTS.DLV_QTY], T1.[TKT_WR");
            builder.Append("KGRP_PARTS.DLV_VDR], T1.[TKT_WRKGRP_PARTS.DLV_VDR_MCL_KEY], T1.[TKT_WRKGRP_PARTS");
            builder.Append(".STK_REQ_FLG], T1.[TKT_WRKGRP_PARTS.STK_TRACK], T1.[TKT_WRKGRP_PARTS.STK_VERIFIE");
            // The closing bracket of STK_VERIFIED, the constructor's closing parenthesis, and the
            // start of the derived table all fall in this one chunk. Take care when splitting or
            // merging it.
            builder.Append("D])\r\n    FROM (\r\n        SELECT \r\n            T.PART_ID AS [TKT_WRKGRP_PARTS.PAR");
            builder.Append("T_ID], \r\n            T.WONUM AS [TKT_WRKGRP_PARTS.WONUM], \r\n            T.GRP_ID");
            builder.Append(" AS [TKT_WRKGRP_PARTS.GRP_ID], \r\n            T.PART_INDEX AS [TKT_WRKGRP_PARTS.P");
            builder.Append("ART_INDEX], \r\n            T.MFR_NAME AS [TKT_WRKGRP_PARTS.MFR_NAME], \r\n         ");
            builder.Append("   T.MFR_PREFIX AS [TKT_WRKGRP_PARTS.MFR_PREFIX], \r\n            T.ITM_NO AS [TKT");
            builder.Append("_WRKGRP_PARTS.ITM_NO], \r\n            T.ITM_NUM_VDR AS [TKT_WRKGRP_PARTS.ITM_NUM_");
            builder.Append("VDR], \r\n            T.DEPT AS [TKT_WRKGRP_PARTS.DEPT], \r\n            T.REC_TYPE ");
            builder.Append("AS [TKT_WRKGRP_PARTS.REC_TYPE], \r\n            T.DSC1 AS [TKT_WRKGRP_PARTS.DSC1],");
            builder.Append(" \r\n            T.DSC2 AS [TKT_WRKGRP_PARTS.DSC2], \r\n            T.QTY AS [TKT_WR");
            builder.Append("KGRP_PARTS.QTY], \r\n            T.RTL AS [TKT_WRKGRP_PARTS.RTL], \r\n            T.");
            builder.Append("CST AS [TKT_WRKGRP_PARTS.CST], \r\n            T.MAX_PRC_INC AS [TKT_WRKGRP_PARTS.");
            builder.Append("MAX_PRC_INC], \r\n            T.MAX_PRC_TYP AS [TKT_WRKGRP_PARTS.MAX_PRC_TYP], \r\n ");
            builder.Append("           T.MAX_QTY_INC AS [TKT_WRKGRP_PARTS.MAX_QTY_INC], \r\n            T.DLV_");
            builder.Append("FLG AS [TKT_WRKGRP_PARTS.DLV_FLG], \r\n            T.DLV_IVC AS [TKT_WRKGRP_PARTS.");
            builder.Append("DLV_IVC], \r\n            T.DLV_IVC_DATE AS [TKT_WRKGRP_PARTS.DLV_IVC_DATE], \r\n   ");
            builder.Append("         T.DLV_QTY AS [TKT_WRKGRP_PARTS.DLV_QTY], \r\n            T.DLV_VDR AS [TK");
            builder.Append("T_WRKGRP_PARTS.DLV_VDR], \r\n            T.DLV_VDR_MCL_KEY AS [TKT_WRKGRP_PARTS.DL");
            builder.Append("V_VDR_MCL_KEY], \r\n            T.STK_REQ_FLG AS [TKT_WRKGRP_PARTS.STK_REQ_FLG], \r");
            builder.Append("\n            T.STK_TRACK AS [TKT_WRKGRP_PARTS.STK_TRACK], \r\n            T.STK_VE");
            // The _from0 constant ends the inner column list here, as it does in every view in
            // this class.
            builder.Append("RIFIED AS [TKT_WRKGRP_PARTS.STK_VERIFIED], \r\n            True AS _from0\r\n       ");
            // This append ends the query with the alias T1, which the outer constructor's column
            // references depend on. Renaming the alias means changing every T1 reference above.
            builder.Append(" FROM AlveVexEntities.TKT_WRKGRP_PARTS AS T\r\n    ) AS T1");
            // The key again names the store extent, not the conceptual set. The view reads from
            // AlveVexEntities.TKT_WRKGRP_PARTS but is registered under
            // AlveVexModelStoreContainer.TKT_WRKGRP_PARTS.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_WRKGRP_PARTS", builder.ToString());
        }
    }
}
