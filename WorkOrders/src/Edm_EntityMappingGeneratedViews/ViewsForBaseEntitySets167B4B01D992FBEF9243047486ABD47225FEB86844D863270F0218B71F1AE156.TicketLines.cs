#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Linq;

    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects.DataClasses;
    using System.Text;

    
    [CLSCompliant(false)]
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the TKT_TIRE set. The query has no WHERE clause, so each row of the
        /// store table becomes exactly one constructed TKT_TIRE entity, and an empty table gives an
        /// empty set.
        /// </summary>
        private KeyValuePair<string, string> GetView54()
        {
            // 2932 is only the builder's starting capacity. If the appended text runs longer, the
            // builder grows on its own, so this number affects allocation but never the query
            // text.
            StringBuilder builder = new StringBuilder(2932);
            // The fragments split identifiers mid-word; this one ends inside the bracketed type
            // name that the next fragment closes. They must stay in this order and be joined with
            // nothing between them. The -- comment runs only to the next \r\n, so removing that
            // line break would turn the rest of the query into a comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TIRE\r\n        [AlveVexModel.TKT_TIRE");
            builder.Append("](T1.[TKT_TIRE.TIRE_BRAKES_ID], T1.[TKT_TIRE.WONUM], T1.[TKT_TIRE.REC_HISTYPE], ");
            // Constructor arguments are positional. The 36 values from TIRE_BRAKES_ID through
            // PSI_RR2O must follow the order of the entity type's properties. Adding, removing or
            // moving a column means changing both this list and the matching alias in the inner
            // SELECT.
            builder.Append("T1.[TKT_TIRE.VEH_ID], T1.[TKT_TIRE.DATA_INIT_FLG], T1.[TKT_TIRE.NUM_WHEELS], T1.");
            builder.Append("[TKT_TIRE.DATE_OF_EDIT], T1.[TKT_TIRE.TREAD_UNIT], T1.[TKT_TIRE.TREAD_LF], T1.[T");
            builder.Append("KT_TIRE.TREAD_RF], T1.[TKT_TIRE.TREAD_LRO], T1.[TKT_TIRE.TREAD_LRI], T1.[TKT_TIR");
            builder.Append("E.TREAD_RRI], T1.[TKT_TIRE.TREAD_RRO], T1.[TKT_TIRE.TREAD_LR2O], T1.[TKT_TIRE.TR");
            builder.Append("EAD_LR2I], T1.[TKT_TIRE.TREAD_RR2O], T1.[TKT_TIRE.BRAKE_UNIT], T1.[TKT_TIRE.BRAK");
            builder.Append("E_LF], T1.[TKT_TIRE.BRAKE_RF], T1.[TKT_TIRE.BRAKE_LRO], T1.[TKT_TIRE.BRAKE_LRI],");
            builder.Append(" T1.[TKT_TIRE.BRAKE_RRI], T1.[TKT_TIRE.BRAKE_RRO], T1.[TKT_TIRE.BRAKE_LR2O], T1.");
            builder.Append("[TKT_TIRE.BRAKE_LR2I], T1.[TKT_TIRE.BRAKE_RR2O], T1.[TKT_TIRE.PSI_LF], T1.[TKT_T");
            builder.Append("IRE.PSI_RF], T1.[TKT_TIRE.PSI_LRO], T1.[TKT_TIRE.PSI_LRI], T1.[TKT_TIRE.PSI_RRI]");
            builder.Append(", T1.[TKT_TIRE.PSI_RRO], T1.[TKT_TIRE.PSI_LR2O], T1.[TKT_TIRE.PSI_LR2I], T1.[TKT");
            // The inner SELECT renames each store column to the alias the outer list reads. For
            // example, T.TREAD_LF AS [TKT_TIRE.TREAD_LF] produces the value that
            // T1.[TKT_TIRE.TREAD_LF] then passes as the ninth constructor argument, after the
            // seven identifying columns and TREAD_UNIT.
            builder.Append("_TIRE.PSI_RR2O])\r\n    FROM (\r\n        SELECT \r\n            T.TIRE_BRAKES_ID AS [");
            builder.Append("TKT_TIRE.TIRE_BRAKES_ID], \r\n            T.WONUM AS [TKT_TIRE.WONUM], \r\n         ");
            builder.Append("   T.REC_HISTYPE AS [TKT_TIRE.REC_HISTYPE], \r\n            T.VEH_ID AS [TKT_TIRE.");
            builder.Append("VEH_ID], \r\n            T.DATA_INIT_FLG AS [TKT_TIRE.DATA_INIT_FLG], \r\n          ");
            builder.Append("  T.NUM_WHEELS AS [TKT_TIRE.NUM_WHEELS], \r\n            T.DATE_OF_EDIT AS [TKT_TI");
            builder.Append("RE.DATE_OF_EDIT], \r\n            T.TREAD_UNIT AS [TKT_TIRE.TREAD_UNIT], \r\n       ");
            builder.Append("     T.TREAD_LF AS [TKT_TIRE.TREAD_LF], \r\n            T.TREAD_RF AS [TKT_TIRE.TR");
            builder.Append("EAD_RF], \r\n            T.TREAD_LRO AS [TKT_TIRE.TREAD_LRO], \r\n            T.TREA");
            builder.Append("D_LRI AS [TKT_TIRE.TREAD_LRI], \r\n            T.TREAD_RRI AS [TKT_TIRE.TREAD_RRI]");
            builder.Append(", \r\n            T.TREAD_RRO AS [TKT_TIRE.TREAD_RRO], \r\n            T.TREAD_LR2O ");
            builder.Append("AS [TKT_TIRE.TREAD_LR2O], \r\n            T.TREAD_LR2I AS [TKT_TIRE.TREAD_LR2I], \r");
            builder.Append("\n            T.TREAD_RR2O AS [TKT_TIRE.TREAD_RR2O], \r\n            T.BRAKE_UNIT A");
            builder.Append("S [TKT_TIRE.BRAKE_UNIT], \r\n            T.BRAKE_LF AS [TKT_TIRE.BRAKE_LF], \r\n    ");
            builder.Append("        T.BRAKE_RF AS [TKT_TIRE.BRAKE_RF], \r\n            T.BRAKE_LRO AS [TKT_TIR");
            builder.Append("E.BRAKE_LRO], \r\n            T.BRAKE_LRI AS [TKT_TIRE.BRAKE_LRI], \r\n            T");
            builder.Append(".BRAKE_RRI AS [TKT_TIRE.BRAKE_RRI], \r\n            T.BRAKE_RRO AS [TKT_TIRE.BRAKE");
            builder.Append("_RRO], \r\n            T.BRAKE_LR2O AS [TKT_TIRE.BRAKE_LR2O], \r\n            T.BRAK");
            builder.Append("E_LR2I AS [TKT_TIRE.BRAKE_LR2I], \r\n            T.BRAKE_RR2O AS [TKT_TIRE.BRAKE_R");
            builder.Append("R2O], \r\n            T.PSI_LF AS [TKT_TIRE.PSI_LF], \r\n            T.PSI_RF AS [TK");
            builder.Append("T_TIRE.PSI_RF], \r\n            T.PSI_LRO AS [TKT_TIRE.PSI_LRO], \r\n            T.P");
            builder.Append("SI_LRI AS [TKT_TIRE.PSI_LRI], \r\n            T.PSI_RRI AS [TKT_TIRE.PSI_RRI], \r\n ");
            builder.Append("           T.PSI_RRO AS [TKT_TIRE.PSI_RRO], \r\n            T.PSI_LR2O AS [TKT_TIR");
            builder.Append("E.PSI_LR2O], \r\n            T.PSI_LR2I AS [TKT_TIRE.PSI_LR2I], \r\n            T.PS");
            builder.Append("I_RR2O AS [TKT_TIRE.PSI_RR2O], \r\n            True AS _from0\r\n        FROM ACRBay");
            builder.Append("masterModelStoreContainer.TKT_TIRE AS T\r\n    ) AS T1");
            // The key must match the name of the entity set this query fills. The value is the
            // finished query text, assembled afresh on each call.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_TIRE", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the TKT_TOT_SURDIS set in the same two-level form. It has 22
        /// columns, from ADJ_ID through CALC_LEVEL, each renamed in the inner SELECT and passed in
        /// order to the constructor. The result is one entity per store row.
        /// </summary>
        private KeyValuePair<string, string> GetView55()
        {
            // As above, 2116 is just the builder's initial capacity and does not limit the length
            // of the query.
            StringBuilder builder = new StringBuilder(2116);
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TOT_SURDIS\r\n        [AlveVexModel.TK");
            builder.Append("T_TOT_SURDIS](T1.[TKT_TOT_SURDIS.ADJ_ID], T1.[TKT_TOT_SURDIS.WONUM], T1.[TKT_TOT");
            builder.Append("_SURDIS.IS_ACTIVE], T1.[TKT_TOT_SURDIS.REC_TYPE], T1.[TKT_TOT_SURDIS.IS_TAXABLE]");
            builder.Append(", T1.[TKT_TOT_SURDIS.ITM_NUM], T1.[TKT_TOT_SURDIS.DESC], T1.[TKT_TOT_SURDIS.REC_");
            builder.Append("MAP], T1.[TKT_TOT_SURDIS.REC_KEY], T1.[TKT_TOT_SURDIS.DEPT_CODE], T1.[TKT_TOT_SU");
            builder.Append("RDIS.SLS_GRP], T1.[TKT_TOT_SURDIS.IS_PERCENT], T1.[TKT_TOT_SURDIS.PERCENT_TYPE],");
            builder.Append(" T1.[TKT_TOT_SURDIS.PERCENTAGE], T1.[TKT_TOT_SURDIS.AMT_MIN], T1.[TKT_TOT_SURDIS");
            builder.Append(".AMT_MAX], T1.[TKT_TOT_SURDIS.COST_EACH], T1.[TKT_TOT_SURDIS.SELL_EACH], T1.[TKT");
            builder.Append("_TOT_SURDIS.QTY_SOLD], T1.[TKT_TOT_SURDIS.TOTAL_COST], T1.[TKT_TOT_SURDIS.TOTAL_");
            builder.Append("SELL], T1.[TKT_TOT_SURDIS.CALC_LEVEL])\r\n    FROM (\r\n        SELECT \r\n           ");
            builder.Append(" T.ADJ_ID AS [TKT_TOT_SURDIS.ADJ_ID], \r\n            T.WONUM AS [TKT_TOT_SURDIS.W");
            builder.Append("ONUM], \r\n            T.IS_ACTIVE AS [TKT_TOT_SURDIS.IS_ACTIVE], \r\n            T.");
            builder.Append("REC_TYPE AS [TKT_TOT_SURDIS.REC_TYPE], \r\n            T.IS_TAXABLE AS [TKT_TOT_SU");
            builder.Append("RDIS.IS_TAXABLE], \r\n            T.ITM_NUM AS [TKT_TOT_SURDIS.ITM_NUM], \r\n       ");
            // DESC is an Entity SQL keyword, so the store column is written T.[DESC] to be read as
            // a name rather than a sort keyword. The alias [TKT_TOT_SURDIS.DESC] and the outer T1
            // reference are already bracketed, so this is the only spot that needs the escape. Any
            // other column named after a keyword would need the same brackets.
            builder.Append("     T.[DESC] AS [TKT_TOT_SURDIS.DESC], \r\n            T.REC_MAP AS [TKT_TOT_SURD");
            builder.Append("IS.REC_MAP], \r\n            T.REC_KEY AS [TKT_TOT_SURDIS.REC_KEY], \r\n            ");
            builder.Append("T.DEPT_CODE AS [TKT_TOT_SURDIS.DEPT_CODE], \r\n            T.SLS_GRP AS [TKT_TOT_S");
            builder.Append("URDIS.SLS_GRP], \r\n            T.IS_PERCENT AS [TKT_TOT_SURDIS.IS_PERCENT], \r\n   ");
            builder.Append("         T.PERCENT_TYPE AS [TKT_TOT_SURDIS.PERCENT_TYPE], \r\n            T.PERCEN");
            builder.Append("TAGE AS [TKT_TOT_SURDIS.PERCENTAGE], \r\n            T.AMT_MIN AS [TKT_TOT_SURDIS.");
            builder.Append("AMT_MIN], \r\n            T.AMT_MAX AS [TKT_TOT_SURDIS.AMT_MAX], \r\n            T.C");
            builder.Append("OST_EACH AS [TKT_TOT_SURDIS.COST_EACH], \r\n            T.SELL_EACH AS [TKT_TOT_SU");
            builder.Append("RDIS.SELL_EACH], \r\n            T.QTY_SOLD AS [TKT_TOT_SURDIS.QTY_SOLD], \r\n      ");
            builder.Append("      T.TOTAL_COST AS [TKT_TOT_SURDIS.TOTAL_COST], \r\n            T.TOTAL_SELL AS");
            builder.Append(" [TKT_TOT_SURDIS.TOTAL_SELL], \r\n            T.CALC_LEVEL AS [TKT_TOT_SURDIS.CALC");
            builder.Append("_LEVEL], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContai");
            builder.Append("ner.TKT_TOT_SURDIS AS T\r\n    ) AS T1");
            // Pairs the TKT_TOT_SURDIS entity set name with the query just built. A mismatch
            // between this key and the set the query constructs would attach the view to the wrong
            // set.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_TOT_SURDIS", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the TKT_TOTALS set, with 28 columns keyed first by WONUM. As in the
        /// other views there is no filter, so each totals row in the store maps to exactly one
        /// entity.
        /// </summary>
        private KeyValuePair<string, string> GetView56()
        {
            StringBuilder builder = new StringBuilder(2517);
            // The opening -- comment is ended by the \r\n that follows it. Everything after that
            // line break is live query text, so the break must not be removed.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_TOTALS\r\n        [AlveVexModel.TKT_TO");
            builder.Append("TALS](T1.[TKT_TOTALS.WONUM], T1.[TKT_TOTALS.TOT_LABOR], T1.[TKT_TOTALS.TOT_PARTS");
            builder.Append("], T1.[TKT_TOTALS.TOT_AMT_DUE], T1.[TKT_TOTALS.TOT_EXEMPT], T1.[TKT_TOTALS.TOT_O");
            builder.Append("TH_ADJ_ADD], T1.[TKT_TOTALS.TOT_OTH_ADJ_SUB], T1.[TKT_TOTALS.TAX_MUN_AMT], T1.[T");
            builder.Append("KT_TOTALS.TAX_CTY_AMT], T1.[TKT_TOTALS.TOT_TAX_DUE], T1.[TKT_TOTALS.MCH_CST_L], ");
            builder.Append("T1.[TKT_TOTALS.MCH_CST_P], T1.[TKT_TOTALS.MCH_TOT_L], T1.[TKT_TOTALS.MCH_TOT_P],");
            builder.Append(" T1.[TKT_TOTALS.MCH_TAX], T1.[TKT_TOTALS.MCH_TOT_EXM], T1.[TKT_TOTALS.MCH_TOT_PN");
            builder.Append("L], T1.[TKT_TOTALS.PYMT_TOT0], T1.[TKT_TOTALS.PYMT_TOT1], T1.[TKT_TOTALS.PYMT_TO");
            builder.Append("T2], T1.[TKT_TOTALS.PYMT_TOT3], T1.[TKT_TOTALS.PYMT_TOT4], T1.[TKT_TOTALS.PYMT_T");
            builder.Append("OT5], T1.[TKT_TOTALS.PYMT_TOT6], T1.[TKT_TOTALS.PYMT_TOT7], T1.[TKT_TOTALS.PYMT_");
            // PYMT_TOT0 through PYMT_TOT10 fill eleven consecutive positions, the 18th to the
            // 28th. Inserting a column anywhere before them shifts every one of them, so the inner
            // SELECT and this argument list must be edited together.
            builder.Append("TOT8], T1.[TKT_TOTALS.PYMT_TOT9], T1.[TKT_TOTALS.PYMT_TOT10])\r\n    FROM (\r\n     ");
            builder.Append("   SELECT \r\n            T.WONUM AS [TKT_TOTALS.WONUM], \r\n            T.TOT_LABOR");
            builder.Append(" AS [TKT_TOTALS.TOT_LABOR], \r\n            T.TOT_PARTS AS [TKT_TOTALS.TOT_PARTS],");
            builder.Append(" \r\n            T.TOT_AMT_DUE AS [TKT_TOTALS.TOT_AMT_DUE], \r\n            T.TOT_EX");
            builder.Append("EMPT AS [TKT_TOTALS.TOT_EXEMPT], \r\n            T.TOT_OTH_ADJ_ADD AS [TKT_TOTALS.");
            builder.Append("TOT_OTH_ADJ_ADD], \r\n            T.TOT_OTH_ADJ_SUB AS [TKT_TOTALS.TOT_OTH_ADJ_SUB");
            builder.Append("], \r\n            T.TAX_MUN_AMT AS [TKT_TOTALS.TAX_MUN_AMT], \r\n            T.TAX_");
            builder.Append("CTY_AMT AS [TKT_TOTALS.TAX_CTY_AMT], \r\n            T.TOT_TAX_DUE AS [TKT_TOTALS.");
            builder.Append("TOT_TAX_DUE], \r\n            T.MCH_CST_L AS [TKT_TOTALS.MCH_CST_L], \r\n           ");
            builder.Append(" T.MCH_CST_P AS [TKT_TOTALS.MCH_CST_P], \r\n            T.MCH_TOT_L AS [TKT_TOTALS");
            builder.Append(".MCH_TOT_L], \r\n            T.MCH_TOT_P AS [TKT_TOTALS.MCH_TOT_P], \r\n            ");
            builder.Append("T.MCH_TAX AS [TKT_TOTALS.MCH_TAX], \r\n            T.MCH_TOT_EXM AS [TKT_TOTALS.MC");
            builder.Append("H_TOT_EXM], \r\n            T.MCH_TOT_PNL AS [TKT_TOTALS.MCH_TOT_PNL], \r\n         ");
            builder.Append("   T.PYMT_TOT0 AS [TKT_TOTALS.PYMT_TOT0], \r\n            T.PYMT_TOT1 AS [TKT_TOTA");
            builder.Append("LS.PYMT_TOT1], \r\n            T.PYMT_TOT2 AS [TKT_TOTALS.PYMT_TOT2], \r\n          ");
            builder.Append("  T.PYMT_TOT3 AS [TKT_TOTALS.PYMT_TOT3], \r\n            T.PYMT_TOT4 AS [TKT_TOTAL");
            builder.Append("S.PYMT_TOT4], \r\n            T.PYMT_TOT5 AS [TKT_TOTALS.PYMT_TOT5], \r\n           ");
            builder.Append(" T.PYMT_TOT6 AS [TKT_TOTALS.PYMT_TOT6], \r\n            T.PYMT_TOT7 AS [TKT_TOTALS");
            builder.Append(".PYMT_TOT7], \r\n            T.PYMT_TOT8 AS [TKT_TOTALS.PYMT_TOT8], \r\n            ");
            builder.Append("T.PYMT_TOT9 AS [TKT_TOTALS.PYMT_TOT9], \r\n            T.PYMT_TOT10 AS [TKT_TOTALS");
            builder.Append(".PYMT_TOT10], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreC");
            builder.Append("ontainer.TKT_TOTALS AS T\r\n    ) AS T1");
            // Returns the TKT_TOTALS set name with its query text. The aliases inside that text
            // all carry the TKT_TOTALS prefix that the outer constructor list refers to.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_TOTALS", builder.ToString());
        }
        
        /// <summary>
        /// Short views are returned as one literal instead of a builder, but the query has the same
        /// form. Here it constructs TKT_WRKGRP_CHECKLIST from four columns: CHECKLIST_ID, GRP_ID,
        /// TITLE and PRINTFLAG.
        /// </summary>
        private KeyValuePair<string, string> GetView57()
        {
            // Each alias, such as [TKT_WRKGRP_CHECKLIST.TITLE], is one bracketed identifier that
            // contains a dot, not a property path. That is why the outer SELECT reads it as
            // T1.[...] and not as a chain of member accesses.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_WRKGRP_CHECKLIST", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_CHECKLIST\r\n        [AlveVexModel.TKT_WRKGRP_CHECKLIST](T1.[TKT_WRKGRP_CHECKLIST.CHECKLIST_ID], T1.[TKT_WRKGRP_CHECKLIST.GRP_ID], T1.[TKT_WRKGRP_CHECKLIST.TITLE], T1.[TKT_WRKGRP_CHECKLIST.PRINTFLAG])\r\n    FROM (\r\n        SELECT \r\n            T.CHECKLIST_ID AS [TKT_WRKGRP_CHECKLIST.CHECKLIST_ID], \r\n            T.GRP_ID AS [TKT_WRKGRP_CHECKLIST.GRP_ID], \r\n            T.TITLE AS [TKT_WRKGRP_CHECKLIST.TITLE], \r\n            T.PRINTFLAG AS [TKT_WRKGRP_CHECKLIST.PRINTFLAG], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_WRKGRP_CHECKLIST AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TKT_WRKGRP_CHECKLIST_ITM. It has six columns, from CHECKLIST_ITM_ID
        /// to POS, passed positionally to the constructor, with one entity per store row.
        /// </summary>
        private KeyValuePair<string, string> GetView58()
        {
            // In this regular C# literal, each \r\n is a real line break in the query. The breaks
            // only lay the query out, except the one that ends the -- comment, which must stay.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_WRKGRP_CHECKLIST_ITM", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_CHECKLIST_ITM\r\n        [AlveVexModel.TKT_WRKGRP_CHECKLIST_ITM](T1.[TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ITM_ID], T1.[TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ID], T1.[TKT_WRKGRP_CHECKLIST_ITM.DESCR], T1.[TKT_WRKGRP_CHECKLIST_ITM.NOTE], T1.[TKT_WRKGRP_CHECKLIST_ITM.COLORFLAG], T1.[TKT_WRKGRP_CHECKLIST_ITM.POS])\r\n    FROM (\r\n        SELECT \r\n            T.CHECKLIST_ITM_ID AS [TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ITM_ID], \r\n            T.CHECKLIST_ID AS [TKT_WRKGRP_CHECKLIST_ITM.CHECKLIST_ID], \r\n            T.DESCR AS [TKT_WRKGRP_CHECKLIST_ITM.DESCR], \r\n            T.NOTE AS [TKT_WRKGRP_CHECKLIST_ITM.NOTE], \r\n            T.COLORFLAG AS [TKT_WRKGRP_CHECKLIST_ITM.COLORFLAG], \r\n            T.POS AS [TKT_WRKGRP_CHECKLIST_ITM.POS], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_WRKGRP_CHECKLIST_ITM AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TKT_WRKGRP_LBR, built from 21 columns, from LBR_ID through
        /// REC_TYPE, in constructor order. There is no filter, so every labor row in the store
        /// table is returned.
        /// </summary>
        private KeyValuePair<string, string> GetView59()
        {
            // HRS_WORKED and HRS are separate store columns, each mapped to its own property. The
            // constructor receives them at positions 6 and 19, so swapping the aliases would
            // silently swap the two values.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_WRKGRP_LBR", "\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_LBR\r\n        [AlveVexModel.TKT_WRKGRP_LBR](T1.[TKT_WRKGRP_LBR.LBR_ID], T1.[TKT_WRKGRP_LBR.WONUM], T1.[TKT_WRKGRP_LBR.GRP_ID], T1.[TKT_WRKGRP_LBR.LBR_INDEX], T1.[TKT_WRKGRP_LBR.EQUIPMENT_TYPE], T1.[TKT_WRKGRP_LBR.HRS_WORKED], T1.[TKT_WRKGRP_LBR.INIT_HRS_FLG], T1.[TKT_WRKGRP_LBR.OPERATION_CODE], T1.[TKT_WRKGRP_LBR.PACKET_NAME], T1.[TKT_WRKGRP_LBR.SKILL_LEVEL], T1.[TKT_WRKGRP_LBR.NOTE], T1.[TKT_WRKGRP_LBR.STATUS], T1.[TKT_WRKGRP_LBR.SYMPTOM], T1.[TKT_WRKGRP_LBR.BILLED], T1.[TKT_WRKGRP_LBR.CST], T1.[TKT_WRKGRP_LBR.RTL], T1.[TKT_WRKGRP_LBR.DSC_FLG], T1.[TKT_WRKGRP_LBR.DSC_TXT], T1.[TKT_WRKGRP_LBR.HRS], T1.[TKT_WRKGRP_LBR.MCH], T1.[TKT_WRKGRP_LBR.REC_TYPE])\r\n    FROM (\r\n        SELECT \r\n            T.LBR_ID AS [TKT_WRKGRP_LBR.LBR_ID], \r\n            T.WONUM AS [TKT_WRKGRP_LBR.WONUM], \r\n            T.GRP_ID AS [TKT_WRKGRP_LBR.GRP_ID], \r\n            T.LBR_INDEX AS [TKT_WRKGRP_LBR.LBR_INDEX], \r\n            T.EQUIPMENT_TYPE AS [TKT_WRKGRP_LBR.EQUIPMENT_TYPE], \r\n            T.HRS_WORKED AS [TKT_WRKGRP_LBR.HRS_WORKED], \r\n            T.INIT_HRS_FLG AS [TKT_WRKGRP_LBR.INIT_HRS_FLG], \r\n            T.OPERATION_CODE AS [TKT_WRKGRP_LBR.OPERATION_CODE], \r\n            T.PACKET_NAME AS [TKT_WRKGRP_LBR.PACKET_NAME], \r\n            T.SKILL_LEVEL AS [TKT_WRKGRP_LBR.SKILL_LEVEL], \r\n            T.NOTE AS [TKT_WRKGRP_LBR.NOTE], \r\n            T.STATUS AS [TKT_WRKGRP_LBR.STATUS], \r\n            T.SYMPTOM AS [TKT_WRKGRP_LBR.SYMPTOM], \r\n            T.BILLED AS [TKT_WRKGRP_LBR.BILLED], \r\n            T.CST AS [TKT_WRKGRP_LBR.CST], \r\n            T.RTL AS [TKT_WRKGRP_LBR.RTL], \r\n            T.DSC_FLG AS [TKT_WRKGRP_LBR.DSC_FLG], \r\n            T.DSC_TXT AS [TKT_WRKGRP_LBR.DSC_TXT], \r\n            T.HRS AS [TKT_WRKGRP_LBR.HRS], \r\n            T.MCH AS [TKT_WRKGRP_LBR.MCH], \r\n            T.REC_TYPE AS [TKT_WRKGRP_LBR.REC_TYPE], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_WRKGRP_LBR AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TKT_WRKGRP_PARTS. It has 27 columns, from PART_ID through
        /// STK_VERIFIED, with one constructed entity per row of the store table.
        /// </summary>
        private KeyValuePair<string, string> GetView60()
        {
            // 2626 is the builder's initial capacity. If it is smaller than the final text, the
            // builder only reallocates, and the query itself is unaffected.
            StringBuilder builder = new StringBuilder(2626);
            // As with the other built views, the following fragments break names across Append
            // calls. They must be kept in sequence and concatenated exactly as written.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_WRKGRP_PARTS\r\n        [AlveVexModel.");
            builder.Append("TKT_WRKGRP_PARTS](T1.[TKT_WRKGRP_PARTS.PART_ID], T1.[TKT_WRKGRP_PARTS.WONUM], T1");
            builder.Append(".[TKT_WRKGRP_PARTS.GRP_ID], T1.[TKT_WRKGRP_PARTS.PART_INDEX], T1.[TKT_WRKGRP_PAR");
            builder.Append("TS.MFR_NAME], T1.[TKT_WRKGRP_PARTS.MFR_PREFIX], T1.[TKT_WRKGRP_PARTS.ITM_NO], T1");
            builder.Append(".[TKT_WRKGRP_PARTS.ITM_NUM_VDR], T1.[TKT_WRKGRP_PARTS.DEPT], T1.[TKT_WRKGRP_PART");
            builder.Append("S.REC_TYPE], T1.[TKT_WRKGRP_PARTS.DSC1], T1.[TKT_WRKGRP_PARTS.DSC2], T1.[TKT_WRK");
            builder.Append("GRP_PARTS.QTY], T1.[TKT_WRKGRP_PARTS.RTL], T1.[TKT_WRKGRP_PARTS.CST], T1.[TKT_WR");
            builder.Append("KGRP_PARTS.MAX_PRC_INC], T1.[TKT_WRKGRP_PARTS.MAX_PRC_TYP], T1.[TKT_WRKGRP_PARTS");
            builder.Append(".MAX_QTY_INC], T1.[TKT_WRKGRP_PARTS.DLV_FLG], T1.[TKT_WRKGRP_PARTS.DLV_IVC], T1.");
            builder.Append("[TKT_WRKGRP_PARTS.DLV_IVC_DATE], T1.[TKT_WRKGRP_PARTS.DLV_QTY], T1.[TKT_WRKGRP_P");
            builder.Append("ARTS.DLV_VDR], T1.[TKT_WRKGRP_PARTS.DLV_VDR_MCL_KEY], T1.[TKT_WRKGRP_PARTS.STK_R");
            // The argument list closes after STK_VERIFIED, the 27th value. The FROM that follows
            // opens the subquery that supplies all 27 aliases, and each alias there must match one
            // argument here.
            builder.Append("EQ_FLG], T1.[TKT_WRKGRP_PARTS.STK_TRACK], T1.[TKT_WRKGRP_PARTS.STK_VERIFIED])\r\n ");
            builder.Append("   FROM (\r\n        SELECT \r\n            T.PART_ID AS [TKT_WRKGRP_PARTS.PART_ID],");
            builder.Append(" \r\n            T.WONUM AS [TKT_WRKGRP_PARTS.WONUM], \r\n            T.GRP_ID AS [T");
            builder.Append("KT_WRKGRP_PARTS.GRP_ID], \r\n            T.PART_INDEX AS [TKT_WRKGRP_PARTS.PART_IN");
            builder.Append("DEX], \r\n            T.MFR_NAME AS [TKT_WRKGRP_PARTS.MFR_NAME], \r\n            T.M");
            builder.Append("FR_PREFIX AS [TKT_WRKGRP_PARTS.MFR_PREFIX], \r\n            T.ITM_NO AS [TKT_WRKGR");
            builder.Append("P_PARTS.ITM_NO], \r\n            T.ITM_NUM_VDR AS [TKT_WRKGRP_PARTS.ITM_NUM_VDR], ");
            builder.Append("\r\n            T.DEPT AS [TKT_WRKGRP_PARTS.DEPT], \r\n            T.REC_TYPE AS [TK");
            builder.Append("T_WRKGRP_PARTS.REC_TYPE], \r\n            T.DSC1 AS [TKT_WRKGRP_PARTS.DSC1], \r\n   ");
            builder.Append("         T.DSC2 AS [TKT_WRKGRP_PARTS.DSC2], \r\n            T.QTY AS [TKT_WRKGRP_P");
            builder.Append("ARTS.QTY], \r\n            T.RTL AS [TKT_WRKGRP_PARTS.RTL], \r\n            T.CST AS");
            builder.Append(" [TKT_WRKGRP_PARTS.CST], \r\n            T.MAX_PRC_INC AS [TKT_WRKGRP_PARTS.MAX_PR");
            builder.Append("C_INC], \r\n            T.MAX_PRC_TYP AS [TKT_WRKGRP_PARTS.MAX_PRC_TYP], \r\n       ");
            builder.Append("     T.MAX_QTY_INC AS [TKT_WRKGRP_PARTS.MAX_QTY_INC], \r\n            T.DLV_FLG AS");
            builder.Append(" [TKT_WRKGRP_PARTS.DLV_FLG], \r\n            T.DLV_IVC AS [TKT_WRKGRP_PARTS.DLV_IV");
            builder.Append("C], \r\n            T.DLV_IVC_DATE AS [TKT_WRKGRP_PARTS.DLV_IVC_DATE], \r\n         ");
            builder.Append("   T.DLV_QTY AS [TKT_WRKGRP_PARTS.DLV_QTY], \r\n            T.DLV_VDR AS [TKT_WRKG");
            builder.Append("RP_PARTS.DLV_VDR], \r\n            T.DLV_VDR_MCL_KEY AS [TKT_WRKGRP_PARTS.DLV_VDR_");
            builder.Append("MCL_KEY], \r\n            T.STK_REQ_FLG AS [TKT_WRKGRP_PARTS.STK_REQ_FLG], \r\n     ");
            builder.Append("       T.STK_TRACK AS [TKT_WRKGRP_PARTS.STK_TRACK], \r\n            T.STK_VERIFIED");
            builder.Append(" AS [TKT_WRKGRP_PARTS.STK_VERIFIED], \r\n            True AS _from0\r\n        FROM ");
            // Aliasing the subquery as T1 is what lets every constructor argument above refer to
            // T1.[...]. Renaming the alias would mean changing all 27 references.
            builder.Append("AlveVexModelStoreContainer.TKT_WRKGRP_PARTS AS T\r\n    ) AS T1");
            // Pairs the TKT_WRKGRP_PARTS entity set name with the query text. The builder's
            // contents become the value only at this ToString call.
            return new KeyValuePair<string, string>("AlveVexEntities.TKT_WRKGRP_PARTS", builder.ToString());
        }
    }
}
