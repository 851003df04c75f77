/*
 * Supplies Entity Framework mapping views for five history entity sets, each as a pair of the
 * entity set's full name and an Entity SQL query that builds that entity from one store table.
 * Each private method returns one such pair and shares no state with the others, so their call
 * order does not matter. Every query uses the same two-level shape. An inner SELECT reads each
 * column of the store table under an alias of the form Set.Column, with no filter or join, so it
 * yields one row per stored row. An outer SELECT VALUE passes those aliases to the entity type's
 * constructor, turning each row into one entity instance.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Original name: AlveVexEntities
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view generated for the new entity set AlveVexEntities.HIS_TKT_SCHED. It holds the mapping data for the corresponding entity set(s) and extent(s) from the conceptual layer and storage layer.
        /// </summary>
        private KeyValuePair<string, string> GetView123()
        {
            // The key must match the entity set name exactly as the container declares it, or the
            // view is attached to no set. The query string is verbatim, so its leading newline and
            // indentation are kept; Entity SQL ignores whitespace and treats text after -- as a
            // comment to the end of the line. The constructor takes its eight arguments by
            // position in the order of the entity type's declared properties. Two columns of the
            // same type swapped here would still parse but would silently load each value into the
            // other property.
            return new KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_SCHED", @"
    SELECT VALUE -- Constructing HIS_TKT_SCHED
        [AlveVexModel.HIS_TKT_SCHED](T1.[HIS_TKT_SCHED.WONUM], T1.[HIS_TKT_SCHED.ACTUAL_DROPOFF_TIME], T1.[HIS_TKT_SCHED.SCHED_DROPOFF_TIME], T1.[HIS_TKT_SCHED.SCHED_PICKUP_TIME], T1.[HIS_TKT_SCHED.SCHED_HRS_WRKD], T1.[HIS_TKT_SCHED.DROPOFF_NOTE], T1.[HIS_TKT_SCHED.PICKUP_NOTE], T1.[HIS_TKT_SCHED.MECH_SKL_LVL])
    FROM (
        SELECT 
            T.WONUM AS [HIS_TKT_SCHED.WONUM], 
            T.ACTUAL_DROPOFF_TIME AS [HIS_TKT_SCHED.ACTUAL_DROPOFF_TIME], 
            T.SCHED_DROPOFF_TIME AS [HIS_TKT_SCHED.SCHED_DROPOFF_TIME], 
            T.SCHED_PICKUP_TIME AS [HIS_TKT_SCHED.SCHED_PICKUP_TIME], 
            T.SCHED_HRS_WRKD AS [HIS_TKT_SCHED.SCHED_HRS_WRKD], 
            T.DROPOFF_NOTE AS [HIS_TKT_SCHED.DROPOFF_NOTE], 
            T.PICKUP_NOTE AS [HIS_TKT_SCHED.PICKUP_NOTE], 
            T.MECH_SKL_LVL AS [HIS_TKT_SCHED.MECH_SKL_LVL], 
            True AS _from0
        FROM AlveVexModelStoreContainer.HIS_TKT_SCHED AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view generated for the new entity set AlveVexEntities.HIS_TKT_TIRE. It holds the mapping data for the corresponding entity set(s) and extent(s) from the conceptual layer and storage layer.
        /// </summary>
        private KeyValuePair<string, string> GetView124()
        {
            // The widest view in this group. It passes 36 columns straight through: seven
            // identifying and bookkeeping columns (TIRE_BRAKES_ID through DATE_OF_EDIT), then
            // three blocks of per-wheel readings. The TREAD and BRAKE blocks each begin with a
            // unit column followed by nine positions. The PSI block has the same nine positions
            // with no unit column. Adding a column to the table means adding it in both the inner
            // SELECT and the constructor list, at the position of the matching property, or the
            // argument count and order no longer line up.
            return new KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_TIRE", @"
    SELECT VALUE -- Constructing HIS_TKT_TIRE
        [AlveVexModel.HIS_TKT_TIRE](T1.[HIS_TKT_TIRE.TIRE_BRAKES_ID], T1.[HIS_TKT_TIRE.WONUM], T1.[HIS_TKT_TIRE.REC_HISTYPE], T1.[HIS_TKT_TIRE.VEH_ID], T1.[HIS_TKT_TIRE.DATA_INIT_FLG], T1.[HIS_TKT_TIRE.NUM_WHEELS], T1.[HIS_TKT_TIRE.DATE_OF_EDIT], T1.[HIS_TKT_TIRE.TREAD_UNIT], T1.[HIS_TKT_TIRE.TREAD_LF], T1.[HIS_TKT_TIRE.TREAD_RF], T1.[HIS_TKT_TIRE.TREAD_LRO], T1.[HIS_TKT_TIRE.TREAD_LRI], T1.[HIS_TKT_TIRE.TREAD_RRI], T1.[HIS_TKT_TIRE.TREAD_RRO], T1.[HIS_TKT_TIRE.TREAD_LR2O], T1.[HIS_TKT_TIRE.TREAD_LR2I], T1.[HIS_TKT_TIRE.TREAD_RR2O], T1.[HIS_TKT_TIRE.BRAKE_UNIT], T1.[HIS_TKT_TIRE.BRAKE_LF], T1.[HIS_TKT_TIRE.BRAKE_RF], T1.[HIS_TKT_TIRE.BRAKE_LRO], T1.[HIS_TKT_TIRE.BRAKE_LRI], T1.[HIS_TKT_TIRE.BRAKE_RRI], T1.[HIS_TKT_TIRE.BRAKE_RRO], T1.[HIS_TKT_TIRE.BRAKE_LR2O], T1.[HIS_TKT_TIRE.BRAKE_LR2I], T1.[HIS_TKT_TIRE.BRAKE_RR2O], T1.[HIS_TKT_TIRE.PSI_LF], T1.[HIS_TKT_TIRE.PSI_RF], T1.[HIS_TKT_TIRE.PSI_LRO], T1.[HIS_TKT_TIRE.PSI_LRI], T1.[HIS_TKT_TIRE.PSI_RRI], T1.[HIS_TKT_TIRE.PSI_RRO], T1.[HIS_TKT_TIRE.PSI_LR2O], T1.[HIS_TKT_TIRE.PSI_LR2I], T1.[HIS_TKT_TIRE.PSI_RR2O])
    FROM (
        SELECT 
            T.TIRE_BRAKES_ID AS [HIS_TKT_TIRE.TIRE_BRAKES_ID], 
            T.WONUM AS [HIS_TKT_TIRE.WONUM], 
            T.REC_HISTYPE AS [HIS_TKT_TIRE.REC_HISTYPE], 
            T.VEH_ID AS [HIS_TKT_TIRE.VEH_ID], 
            T.DATA_INIT_FLG AS [HIS_TKT_TIRE.DATA_INIT_FLG], 
            T.NUM_WHEELS AS [HIS_TKT_TIRE.NUM_WHEELS], 
            T.DATE_OF_EDIT AS [HIS_TKT_TIRE.DATE_OF_EDIT], 
            T.TREAD_UNIT AS [HIS_TKT_TIRE.TREAD_UNIT], 
            T.TREAD_LF AS [HIS_TKT_TIRE.TREAD_LF], 
            T.TREAD_RF AS [HIS_TKT_TIRE.TREAD_RF], 
            T.TREAD_LRO AS [HIS_TKT_TIRE.TREAD_LRO], 
            T.TREAD_LRI AS [HIS_TKT_TIRE.TREAD_LRI], 
            T.TREAD_RRI AS [HIS_TKT_TIRE.TREAD_RRI], 
            T.TREAD_RRO AS [HIS_TKT_TIRE.TREAD_RRO], 
            T.TREAD_LR2O AS [HIS_TKT_TIRE.TREAD_LR2O], 
            T.TREAD_LR2I AS [HIS_TKT_TIRE.TREAD_LR2I], 
            T.TREAD_RR2O AS [HIS_TKT_TIRE.TREAD_RR2O], 
            T.BRAKE_UNIT AS [HIS_TKT_TIRE.BRAKE_UNIT], 
            T.BRAKE_LF AS [HIS_TKT_TIRE.BRAKE_LF], 
            T.BRAKE_RF AS [HIS_TKT_TIRE.BRAKE_RF], 
            T.BRAKE_LRO AS [HIS_TKT_TIRE.BRAKE_LRO], 
            T.BRAKE_LRI AS [HIS_TKT_TIRE.BRAKE_LRI], 
            T.BRAKE_RRI AS [HIS_TKT_TIRE.BRAKE_RRI], 
            T.BRAKE_RRO AS [HIS_TKT_TIRE.BRAKE_RRO], 
            T.BRAKE_LR2O AS [HIS_TKT_TIRE.BRAKE_LR2O], 
            T.BRAKE_LR2I AS [HIS_TKT_TIRE.BRAKE_LR2I], 
            T.BRAKE_RR2O AS [HIS_TKT_TIRE.BRAKE_RR2O], 
            T.PSI_LF AS [HIS_TKT_TIRE.PSI_LF], 
            T.PSI_RF AS [HIS_TKT_TIRE.PSI_RF], 
            T.PSI_LRO AS [HIS_TKT_TIRE.PSI_LRO], 
            T.PSI_LRI AS [HIS_TKT_TIRE.PSI_LRI], 
            T.PSI_RRI AS [HIS_TKT_TIRE.PSI_RRI], 
            T.PSI_RRO AS [HIS_TKT_TIRE.PSI_RRO], 
            T.PSI_LR2O AS [HIS_TKT_TIRE.PSI_LR2O], 
            T.PSI_LR2I AS [HIS_TKT_TIRE.PSI_LR2I], 
            T.PSI_RR2O AS [HIS_TKT_TIRE.PSI_RR2O], 
            True AS _from0
        FROM AlveVexModelStoreContainer.HIS_TKT_TIRE AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view generated for the new entity set AlveVexEntities.HIS_TKT_TOT_SURDIS. It holds the mapping data for the corresponding entity set(s) and extent(s) from the conceptual layer and storage layer.
        /// </summary>
        private KeyValuePair<string, string> GetView125()
        {
            // The DESC column is written as T.[DESC] in the inner SELECT because DESC is a
            // reserved Entity SQL keyword, used in ORDER BY, and an unbracketed DESC would make
            // the query fail to parse. The alias and constructor reference,
            // HIS_TKT_TOT_SURDIS.DESC, are already inside brackets, so they need no extra
            // escaping. All 22 columns map one to one. That includes the IS_PERCENT, PERCENT_TYPE,
            // PERCENTAGE and AMT_MIN/AMT_MAX group, which this view copies without computing
            // anything from it.
            return new KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_TOT_SURDIS", @"
    SELECT VALUE -- Constructing HIS_TKT_TOT_SURDIS
        [AlveVexModel.HIS_TKT_TOT_SURDIS](T1.[HIS_TKT_TOT_SURDIS.ADJ_ID], T1.[HIS_TKT_TOT_SURDIS.WONUM], T1.[HIS_TKT_TOT_SURDIS.IS_ACTIVE], T1.[HIS_TKT_TOT_SURDIS.REC_TYPE], T1.[HIS_TKT_TOT_SURDIS.IS_TAXABLE], T1.[HIS_TKT_TOT_SURDIS.ITM_NUM], T1.[HIS_TKT_TOT_SURDIS.DESC], T1.[HIS_TKT_TOT_SURDIS.REC_MAP], T1.[HIS_TKT_TOT_SURDIS.REC_KEY], T1.[HIS_TKT_TOT_SURDIS.DEPT_CODE], T1.[HIS_TKT_TOT_SURDIS.SLS_GRP], T1.[HIS_TKT_TOT_SURDIS.IS_PERCENT], T1.[HIS_TKT_TOT_SURDIS.PERCENT_TYPE], T1.[HIS_TKT_TOT_SURDIS.PERCENTAGE], T1.[HIS_TKT_TOT_SURDIS.AMT_MIN], T1.[HIS_TKT_TOT_SURDIS.AMT_MAX], T1.[HIS_TKT_TOT_SURDIS.COST_EACH], T1.[HIS_TKT_TOT_SURDIS.SELL_EACH], T1.[HIS_TKT_TOT_SURDIS.QTY_SOLD], T1.[HIS_TKT_TOT_SURDIS.TOTAL_COST], T1.[HIS_TKT_TOT_SURDIS.TOTAL_SELL], T1.[HIS_TKT_TOT_SURDIS.CALC_LEVEL])
    FROM (
        SELECT 
            T.ADJ_ID AS [HIS_TKT_TOT_SURDIS.ADJ_ID], 
            T.WONUM AS [HIS_TKT_TOT_SURDIS.WONUM], 
            T.IS_ACTIVE AS [HIS_TKT_TOT_SURDIS.IS_ACTIVE], 
            T.REC_TYPE AS [HIS_TKT_TOT_SURDIS.REC_TYPE], 
            T.IS_TAXABLE AS [HIS_TKT_TOT_SURDIS.IS_TAXABLE], 
            T.ITM_NUM AS [HIS_TKT_TOT_SURDIS.ITM_NUM], 
            T.[DESC] AS [HIS_TKT_TOT_SURDIS.DESC], 
            T.REC_MAP AS [HIS_TKT_TOT_SURDIS.REC_MAP], 
            T.REC_KEY AS [HIS_TKT_TOT_SURDIS.REC_KEY], 
            T.DEPT_CODE AS [HIS_TKT_TOT_SURDIS.DEPT_CODE], 
            T.SLS_GRP AS [HIS_TKT_TOT_SURDIS.SLS_GRP], 
            T.IS_PERCENT AS [HIS_TKT_TOT_SURDIS.IS_PERCENT], 
            T.PERCENT_TYPE AS [HIS_TKT_TOT_SURDIS.PERCENT_TYPE], 
            T.PERCENTAGE AS [HIS_TKT_TOT_SURDIS.PERCENTAGE], 
            T.AMT_MIN AS [HIS_TKT_TOT_SURDIS.AMT_MIN], 
            T.AMT_MAX AS [HIS_TKT_TOT_SURDIS.AMT_MAX], 
            T.COST_EACH AS [HIS_TKT_TOT_SURDIS.COST_EACH], 
            T.SELL_EACH AS [HIS_TKT_TOT_SURDIS.SELL_EACH], 
            T.QTY_SOLD AS [HIS_TKT_TOT_SURDIS.QTY_SOLD], 
            T.TOTAL_COST AS [HIS_TKT_TOT_SURDIS.TOTAL_COST], 
            T.TOTAL_SELL AS [HIS_TKT_TOT_SURDIS.TOTAL_SELL], 
            T.CALC_LEVEL AS [HIS_TKT_TOT_SURDIS.CALC_LEVEL], 
            True AS _from0
        FROM AlveVexModelStoreContainer.HIS_TKT_TOT_SURDIS AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view generated for the new entity set AlveVexEntities.HIS_TKT_TOTALS. It holds the mapping data for the corresponding entity set(s) and extent(s) from the conceptual layer and storage layer.
        /// </summary>
        private KeyValuePair<string, string> GetView126()
        {
            // The 28 constructor arguments run in three groups: ten ticket totals and tax amounts
            // (WONUM through TOT_TAX_DUE), seven MCH_ amounts, and eleven payment totals,
            // PYMT_TOT0 through PYMT_TOT10. The payment columns sit in numeric order in both
            // lists. A mismatch between the two lists, such as PYMT_TOT1 placed where PYMT_TOT10
            // belongs, would still parse but would put each amount in the wrong property. No
            // values are summed or derived here; every total is read as stored.
            return new KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_TOTALS", @"
    SELECT VALUE -- Constructing HIS_TKT_TOTALS
        [AlveVexModel.HIS_TKT_TOTALS](T1.[HIS_TKT_TOTALS.WONUM], T1.[HIS_TKT_TOTALS.TOT_LABOR], T1.[HIS_TKT_TOTALS.TOT_PARTS], T1.[HIS_TKT_TOTALS.TOT_AMT_DUE], T1.[HIS_TKT_TOTALS.TOT_EXEMPT], T1.[HIS_TKT_TOTALS.TOT_OTH_ADJ_ADD], T1.[HIS_TKT_TOTALS.TOT_OTH_ADJ_SUB], T1.[HIS_TKT_TOTALS.TAX_MUN_AMT], T1.[HIS_TKT_TOTALS.TAX_CTY_AMT], T1.[HIS_TKT_TOTALS.TOT_TAX_DUE], T1.[HIS_TKT_TOTALS.MCH_CST_L], T1.[HIS_TKT_TOTALS.MCH_CST_P], T1.[HIS_TKT_TOTALS.MCH_TOT_L], T1.[HIS_TKT_TOTALS.MCH_TOT_P], T1.[HIS_TKT_TOTALS.MCH_TAX], T1.[HIS_TKT_TOTALS.MCH_TOT_EXM], T1.[HIS_TKT_TOTALS.MCH_TOT_PNL], T1.[HIS_TKT_TOTALS.PYMT_TOT0], T1.[HIS_TKT_TOTALS.PYMT_TOT1], T1.[HIS_TKT_TOTALS.PYMT_TOT2], T1.[HIS_TKT_TOTALS.PYMT_TOT3], T1.[HIS_TKT_TOTALS.PYMT_TOT4], T1.[HIS_TKT_TOTALS.PYMT_TOT5], T1.[HIS_TKT_TOTALS.PYMT_TOT6], T1.[HIS_TKT_TOTALS.PYMT_TOT7], T1.[HIS_TKT_TOTALS.PYMT_TOT8], T1.[HIS_TKT_TOTALS.PYMT_TOT9], T1.[HIS_TKT_TOTALS.PYMT_TOT10])
    FROM (
        SELECT 
            T.WONUM AS [HIS_TKT_TOTALS.WONUM], 
            T.TOT_LABOR AS [HIS_TKT_TOTALS.TOT_LABOR], 
            T.TOT_PARTS AS [HIS_TKT_TOTALS.TOT_PARTS], 
            T.TOT_AMT_DUE AS [HIS_TKT_TOTALS.TOT_AMT_DUE], 
            T.TOT_EXEMPT AS [HIS_TKT_TOTALS.TOT_EXEMPT], 
            T.TOT_OTH_ADJ_ADD AS [HIS_TKT_TOTALS.TOT_OTH_ADJ_ADD], 
            T.TOT_OTH_ADJ_SUB AS [HIS_TKT_TOTALS.TOT_OTH_ADJ_SUB], 
            T.TAX_MUN_AMT AS [HIS_TKT_TOTALS.TAX_MUN_AMT], 
            T.TAX_CTY_AMT AS [HIS_TKT_TOTALS.TAX_CTY_AMT], 
            T.TOT_TAX_DUE AS [HIS_TKT_TOTALS.TOT_TAX_DUE], 
            T.MCH_CST_L AS [HIS_TKT_TOTALS.MCH_CST_L], 
            T.MCH_CST_P AS [HIS_TKT_TOTALS.MCH_CST_P], 
            T.MCH_TOT_L AS [HIS_TKT_TOTALS.MCH_TOT_L], 
            T.MCH_TOT_P AS [HIS_TKT_TOTALS.MCH_TOT_P], 
            T.MCH_TAX AS [HIS_TKT_TOTALS.MCH_TAX], 
            T.MCH_TOT_EXM AS [HIS_TKT_TOTALS.MCH_TOT_EXM], 
            T.MCH_TOT_PNL AS [HIS_TKT_TOTALS.MCH_TOT_PNL], 
            T.PYMT_TOT0 AS [HIS_TKT_TOTALS.PYMT_TOT0], 
            T.PYMT_TOT1 AS [HIS_TKT_TOTALS.PYMT_TOT1], 
            T.PYMT_TOT2 AS [HIS_TKT_TOTALS.PYMT_TOT2], 
            T.PYMT_TOT3 AS [HIS_TKT_TOTALS.PYMT_TOT3], 
            T.PYMT_TOT4 AS [HIS_TKT_TOTALS.PYMT_TOT4], 
            T.PYMT_TOT5 AS [HIS_TKT_TOTALS.PYMT_TOT5], 
            T.PYMT_TOT6 AS [HIS_TKT_TOTALS.PYMT_TOT6], 
            T.PYMT_TOT7 AS [HIS_TKT_TOTALS.PYMT_TOT7], 
            T.PYMT_TOT8 AS [HIS_TKT_TOTALS.PYMT_TOT8], 
            T.PYMT_TOT9 AS [HIS_TKT_TOTALS.PYMT_TOT9], 
            T.PYMT_TOT10 AS [HIS_TKT_TOTALS.PYMT_TOT10], 
            True AS _from0
        FROM AlveVexModelStoreContainer.HIS_TKT_TOTALS AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view generated for the new entity set AlveVexEntities.HIS_TKT_WRKGRP_LBR. It holds the mapping data for the corresponding entity set(s) and extent(s) from the conceptual layer and storage layer.
        /// </summary>
        private KeyValuePair<string, string> GetView127()
        {
            // Maps all 21 columns of HIS_TKT_WRKGRP_LBR one to one, from LBR_ID through REC_TYPE,
            // with the same positional rule as the other views. Every alias is prefixed with the
            // set name, and the constructor reads T1.[HIS_TKT_WRKGRP_LBR.X] by that full alias.
            // Renaming a column therefore means changing three places: the source column, its
            // alias, and the matching constructor argument.
            return new KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_WRKGRP_LBR", @"
    SELECT VALUE -- Constructing HIS_TKT_WRKGRP_LBR
        [AlveVexModel.HIS_TKT_WRKGRP_LBR](T1.[HIS_TKT_WRKGRP_LBR.LBR_ID], T1.[HIS_TKT_WRKGRP_LBR.WONUM], T1.[HIS_TKT_WRKGRP_LBR.GRP_ID], T1.[HIS_TKT_WRKGRP_LBR.LBR_INDEX], T1.[HIS_TKT_WRKGRP_LBR.EQUIPMENT_TYPE], T1.[HIS_TKT_WRKGRP_LBR.HRS_WORKED], T1.[HIS_TKT_WRKGRP_LBR.INIT_HRS_FLG], T1.[HIS_TKT_WRKGRP_LBR.OPERATION_CODE], T1.[HIS_TKT_WRKGRP_LBR.PACKET_NAME], T1.[HIS_TKT_WRKGRP_LBR.SKILL_LEVEL], T1.[HIS_TKT_WRKGRP_LBR.NOTE], T1.[HIS_TKT_WRKGRP_LBR.STATUS], T1.[HIS_TKT_WRKGRP_LBR.SYMPTOM], T1.[HIS_TKT_WRKGRP_LBR.BILLED], T1.[HIS_TKT_WRKGRP_LBR.CST], T1.[HIS_TKT_WRKGRP_LBR.RTL], T1.[HIS_TKT_WRKGRP_LBR.DSC_FLG], T1.[HIS_TKT_WRKGRP_LBR.DSC_TXT], T1.[HIS_TKT_WRKGRP_LBR.HRS], T1.[HIS_TKT_WRKGRP_LBR.MCH], T1.[HIS_TKT_WRKGRP_LBR.REC_TYPE])
    FROM (
        SELECT 
            T.LBR_ID AS [HIS_TKT_WRKGRP_LBR.LBR_ID], 
            T.WONUM AS [HIS_TKT_WRKGRP_LBR.WONUM], 
            T.GRP_ID AS [HIS_TKT_WRKGRP_LBR.GRP_ID], 
            T.LBR_INDEX AS [HIS_TKT_WRKGRP_LBR.LBR_INDEX], 
            T.EQUIPMENT_TYPE AS [HIS_TKT_WRKGRP_LBR.EQUIPMENT_TYPE], 
            T.HRS_WORKED AS [HIS_TKT_WRKGRP_LBR.HRS_WORKED], 
            T.INIT_HRS_FLG AS [HIS_TKT_WRKGRP_LBR.INIT_HRS_FLG], 
            T.OPERATION_CODE AS [HIS_TKT_WRKGRP_LBR.OPERATION_CODE], 
            T.PACKET_NAME AS [HIS_TKT_WRKGRP_LBR.PACKET_NAME], 
            T.SKILL_LEVEL AS [HIS_TKT_WRKGRP_LBR.SKILL_LEVEL], 
            T.NOTE AS [HIS_TKT_WRKGRP_LBR.NOTE], 
            T.STATUS AS [HIS_TKT_WRKGRP_LBR.STATUS], 
            T.SYMPTOM AS [HIS_TKT_WRKGRP_LBR.SYMPTOM], 
            T.BILLED AS [HIS_TKT_WRKGRP_LBR.BILLED], 
            T.CST AS [HIS_TKT_WRKGRP_LBR.CST], 
            T.RTL AS [HIS_TKT_WRKGRP_LBR.RTL], 
            T.DSC_FLG AS [HIS_TKT_WRKGRP_LBR.DSC_FLG], 
            T.DSC_TXT AS [HIS_TKT_WRKGRP_LBR.DSC_TXT], 
            T.HRS AS [HIS_TKT_WRKGRP_LBR.HRS], 
            T.MCH AS [HIS_TKT_WRKGRP_LBR.MCH], 
            T.REC_TYPE AS [HIS_TKT_WRKGRP_LBR.REC_TYPE], 
            True AS _from0
        FROM AlveVexModelStoreContainer.HIS_TKT_WRKGRP_LBR AS T
    ) AS T1");
        }
    }
}
