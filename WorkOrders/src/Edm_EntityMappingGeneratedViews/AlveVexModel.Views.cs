/*
 * Supplies Entity Framework with prebuilt mapping views, so that it can skip generating them from
 * the mapping at run time. The class derives from System.Data.Mapping.EntityViewContainer. Each
 * private GetViewN method returns a pair whose key names an entity set or store extent and whose
 * value is Entity SQL text. That text builds instances of one type from the other side of the
 * mapping. The views cover vehicles, vehicle service history and insurance agents, and only
 * insurance agents get both a query view and an update view. Every column name is written out in
 * the strings, so a change to the model or the database needs the views regenerated together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        #region Views for extent AlveVexEntities.VEH
        /// <summary>
        /// Represents a mapping view generated for extent AlveVexEntities.VEH
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView14()
        {
            // This is the query view for the conceptual VEH set. The inner SELECT reads every
            // listed column of the store VEH table with no WHERE clause, so each table row becomes
            // one VEH entity. The outer constructor takes its arguments by position. The aliases,
            // whether in the [VEH.X] form or the VEH_X form used for columns such as PLATE, VIN
            // and STATE, only need to be unique and to match between the two SELECTs. For example,
            // store column PLATE is aliased VEH_PLATE and fills the fourth constructor argument.
            // Adding or reordering a column means editing both lists in step.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.VEH", @"
    SELECT VALUE -- Constructing VEH
        [AlveVexModel.VEH](T1.[VEH.CO_NUM], T1.[VEH.VEH_ID], T1.[VEH.CUS_ID], T1.VEH_PLATE, T1.VEH_VIN, T1.VEH_YR, T1.VEH_MAKE, T1.VEH_MODEL, T1.[VEH.VEH_COLOR], T1.VEH_ENGINE, T1.VEH_DSC, T1.[VEH.PLATE_OLD1], T1.[VEH.PLATE_OLD2], T1.[VEH.AVG_MI_MO], T1.[VEH.TXT_INTERNAL], T1.[VEH.TXT_PRINTING], T1.[VEH.VEH_GRP_ID], T1.VEH_RECMND, T1.[VEH.LST_WO_NUM], T1.[VEH.LST_WO_MI], T1.[VEH.LST_WO_DATE], T1.[VEH.LST_WO_AMT], T1.[VEH.SLS_YTD], T1.[VEH.SLS_LST_YR], T1.[VEH.SLS_CUM], T1.[VEH.DATE_1ST_REPAIR], T1.[VEH.MI_ORIG], T1.[VEH.PROD_DATE], T1.[VEH.FLEET_NUM], T1.VEH_AAIA, T1.[VEH.INSP_MO], T1.VEH_STATE, T1.[VEH.TAX_CODE], T1.[VEH.LBR_RATE], T1.[VEH.NUM_WHEELS], T1.[VEH.TIRE_TREAD_LF], T1.[VEH.TIRE_TREAD_LRO], T1.[VEH.TIRE_TREAD_LRI], T1.[VEH.TIRE_TREAD_LR2O], T1.[VEH.TIRE_TREAD_LR2I], T1.[VEH.TIRE_TREAD_RF], T1.[VEH.TIRE_TREAD_RRO], T1.[VEH.TIRE_TREAD_RRI], T1.[VEH.TIRE_TREAD_RR2O], T1.[VEH.TIRE_TREAD_RR2I], T1.[VEH.TIRE_PSI_LF], T1.[VEH.TIRE_PSI_LRO], T1.[VEH.TIRE_PSI_LRI], T1.[VEH.TIRE_PSI_LR2O], T1.[VEH.TIRE_PSI_LR2I], T1.[VEH.TIRE_PSI_RF], T1.[VEH.TIRE_PSI_RRO], T1.[VEH.TIRE_PSI_RRI], T1.[VEH.TIRE_PSI_RR2O], T1.[VEH.TIRE_PSI_RR2I], T1.[VEH.TIRE_BRAKE_LF], T1.[VEH.TIRE_BRAKE_LRO], T1.[VEH.TIRE_BRAKE_LRI], T1.[VEH.TIRE_BRAKE_LR2O], T1.[VEH.TIRE_BRAKE_LR2I], T1.[VEH.TIRE_BRAKE_RF], T1.[VEH.TIRE_BRAKE_RRO], T1.[VEH.TIRE_BRAKE_RRI], T1.[VEH.TIRE_BRAKE_RR2O], T1.[VEH.TIRE_BRAKE_RR2I], T1.[VEH.TIRE_TREAD_UNIT], T1.[VEH.TIRE_BRAKE_UNIT], T1.[VEH.BODY_STYLE], T1.[VEH.OWN_NAME_LST], T1.[VEH.OWN_NAME_1ST], T1.[VEH.OWN_CITY], T1.[VEH.OWN_STATE], T1.[VEH.OWN_COUNTY], T1.[VEH.OWN_ZIP], T1.[VEH.INS_NAME], T1.VEH_InsNAICid, T1.[VEH.INS_POLICY], T1.[VEH.INS_EXP_DATE], T1.[VEH.INSP_DATE_LST], T1.[VEH.INSP_ODO_LST], T1.[VEH.INSP_STICKER_NUM], T1.[VEH.INSP_EXP_MO], T1.[VEH.INSP_EXP_YR], T1.[VEH.INSP_INTERVAL], T1.VEH_InspFilledOutByTchID, T1.VEH_InspPerformedByLicID, T1.[VEH.INSP_XML_WORK], T1.[VEH.INSP_XML_CURR], T1.[VEH.INXP_XML_PREV], T1.[VEH.ACES_MAKE_ID], T1.[VEH.ACES_MODEL_ID], T1.[VEH.ACES_BASE_VEHICLE_ID], T1.[VEH.ACES_BED_CONFIG_ID], T1.[VEH.ACES_BODY_STYLE_CONFIG_ID], T1.[VEH.ACES_BRAKE_CONFIG_ID], T1.[VEH.ACES_DRIVE_TYPE_CONFIG_ID], T1.[VEH.ACES_ENGINE_CONFIG_ID], T1.[VEH.ACES_MFR_BODY_CODE_ID], T1.[VEH.ACES_REGION_ID], T1.[VEH.ACES_SPRING_TYPE_CONFIG_ID], T1.[VEH.ACES_STEERING_CONFIG_ID], T1.[VEH.ACES_SUBMODEL_ID], T1.[VEH.ACES_TRANSMISSION_ID], T1.[VEH.ACES_VEHICLE_ID], T1.[VEH.ACES_WHEEL_BASE_ID], T1.[VEH.ACES_VEHICLE_CONFIG_ID], T1.[VEH.AVG_MI_MO_LST_UPDATE])
    FROM (
        SELECT 
            T.CO_NUM AS [VEH.CO_NUM], 
            T.VEH_ID AS [VEH.VEH_ID], 
            T.CUS_ID AS [VEH.CUS_ID], 
            T.PLATE AS VEH_PLATE, 
            T.VIN AS VEH_VIN, 
            T.YR AS VEH_YR, 
            T.MAKE AS VEH_MAKE, 
            T.MODEL AS VEH_MODEL, 
            T.VEH_COLOR AS [VEH.VEH_COLOR], 
            T.ENGINE AS VEH_ENGINE, 
            T.DSC AS VEH_DSC, 
            T.PLATE_OLD1 AS [VEH.PLATE_OLD1], 
            T.PLATE_OLD2 AS [VEH.PLATE_OLD2], 
            T.AVG_MI_MO AS [VEH.AVG_MI_MO], 
            T.TXT_INTERNAL AS [VEH.TXT_INTERNAL], 
            T.TXT_PRINTING AS [VEH.TXT_PRINTING], 
            T.VEH_GRP_ID AS [VEH.VEH_GRP_ID], 
            T.RECMND AS VEH_RECMND, 
            T.LST_WO_NUM AS [VEH.LST_WO_NUM], 
            T.LST_WO_MI AS [VEH.LST_WO_MI], 
            T.LST_WO_DATE AS [VEH.LST_WO_DATE], 
            T.LST_WO_AMT AS [VEH.LST_WO_AMT], 
            T.SLS_YTD AS [VEH.SLS_YTD], 
            T.SLS_LST_YR AS [VEH.SLS_LST_YR], 
            T.SLS_CUM AS [VEH.SLS_CUM], 
            T.DATE_1ST_REPAIR AS [VEH.DATE_1ST_REPAIR], 
            T.MI_ORIG AS [VEH.MI_ORIG], 
            T.PROD_DATE AS [VEH.PROD_DATE], 
            T.FLEET_NUM AS [VEH.FLEET_NUM], 
            T.AAIA AS VEH_AAIA, 
            T.INSP_MO AS [VEH.INSP_MO], 
            T.STATE AS VEH_STATE, 
            T.TAX_CODE AS [VEH.TAX_CODE], 
            T.LBR_RATE AS [VEH.LBR_RATE], 
            T.NUM_WHEELS AS [VEH.NUM_WHEELS], 
            T.TIRE_TREAD_LF AS [VEH.TIRE_TREAD_LF], 
            T.TIRE_TREAD_LRO AS [VEH.TIRE_TREAD_LRO], 
            T.TIRE_TREAD_LRI AS [VEH.TIRE_TREAD_LRI], 
            T.TIRE_TREAD_LR2O AS [VEH.TIRE_TREAD_LR2O], 
            T.TIRE_TREAD_LR2I AS [VEH.TIRE_TREAD_LR2I], 
            T.TIRE_TREAD_RF AS [VEH.TIRE_TREAD_RF], 
            T.TIRE_TREAD_RRO AS [VEH.TIRE_TREAD_RRO], 
            T.TIRE_TREAD_RRI AS [VEH.TIRE_TREAD_RRI], 
            T.TIRE_TREAD_RR2O AS [VEH.TIRE_TREAD_RR2O], 
            T.TIRE_TREAD_RR2I AS [VEH.TIRE_TREAD_RR2I], 
            T.TIRE_PSI_LF AS [VEH.TIRE_PSI_LF], 
            T.TIRE_PSI_LRO AS [VEH.TIRE_PSI_LRO], 
            T.TIRE_PSI_LRI AS [VEH.TIRE_PSI_LRI], 
            T.TIRE_PSI_LR2O AS [VEH.TIRE_PSI_LR2O], 
            T.TIRE_PSI_LR2I AS [VEH.TIRE_PSI_LR2I], 
            T.TIRE_PSI_RF AS [VEH.TIRE_PSI_RF], 
            T.TIRE_PSI_RRO AS [VEH.TIRE_PSI_RRO], 
            T.TIRE_PSI_RRI AS [VEH.TIRE_PSI_RRI], 
            T.TIRE_PSI_RR2O AS [VEH.TIRE_PSI_RR2O], 
            T.TIRE_PSI_RR2I AS [VEH.TIRE_PSI_RR2I], 
            T.TIRE_BRAKE_LF AS [VEH.TIRE_BRAKE_LF], 
            T.TIRE_BRAKE_LRO AS [VEH.TIRE_BRAKE_LRO], 
            T.TIRE_BRAKE_LRI AS [VEH.TIRE_BRAKE_LRI], 
            T.TIRE_BRAKE_LR2O AS [VEH.TIRE_BRAKE_LR2O], 
            T.TIRE_BRAKE_LR2I AS [VEH.TIRE_BRAKE_LR2I], 
            T.TIRE_BRAKE_RF AS [VEH.TIRE_BRAKE_RF], 
            T.TIRE_BRAKE_RRO AS [VEH.TIRE_BRAKE_RRO], 
            T.TIRE_BRAKE_RRI AS [VEH.TIRE_BRAKE_RRI], 
            T.TIRE_BRAKE_RR2O AS [VEH.TIRE_BRAKE_RR2O], 
            T.TIRE_BRAKE_RR2I AS [VEH.TIRE_BRAKE_RR2I], 
            T.TIRE_TREAD_UNIT AS [VEH.TIRE_TREAD_UNIT], 
            T.TIRE_BRAKE_UNIT AS [VEH.TIRE_BRAKE_UNIT], 
            T.BODY_STYLE AS [VEH.BODY_STYLE], 
            T.OWN_NAME_LST AS [VEH.OWN_NAME_LST], 
            T.OWN_NAME_1ST AS [VEH.OWN_NAME_1ST], 
            T.OWN_CITY AS [VEH.OWN_CITY], 
            T.OWN_STATE AS [VEH.OWN_STATE], 
            T.OWN_COUNTY AS [VEH.OWN_COUNTY], 
            T.OWN_ZIP AS [VEH.OWN_ZIP], 
            T.INS_NAME AS [VEH.INS_NAME], 
            T.InsNAICid AS VEH_InsNAICid, 
            T.INS_POLICY AS [VEH.INS_POLICY], 
            T.INS_EXP_DATE AS [VEH.INS_EXP_DATE], 
            T.INSP_DATE_LST AS [VEH.INSP_DATE_LST], 
            T.INSP_ODO_LST AS [VEH.INSP_ODO_LST], 
            T.INSP_STICKER_NUM AS [VEH.INSP_STICKER_NUM], 
            T.INSP_EXP_MO AS [VEH.INSP_EXP_MO], 
            T.INSP_EXP_YR AS [VEH.INSP_EXP_YR], 
            T.INSP_INTERVAL AS [VEH.INSP_INTERVAL], 
            T.InspFilledOutByTchID AS VEH_InspFilledOutByTchID, 
            T.InspPerformedByLicID AS VEH_InspPerformedByLicID, 
            T.INSP_XML_WORK AS [VEH.INSP_XML_WORK], 
            T.INSP_XML_CURR AS [VEH.INSP_XML_CURR], 
            T.INXP_XML_PREV AS [VEH.INXP_XML_PREV], 
            T.ACES_MAKE_ID AS [VEH.ACES_MAKE_ID], 
            T.ACES_MODEL_ID AS [VEH.ACES_MODEL_ID], 
            T.ACES_BASE_VEHICLE_ID AS [VEH.ACES_BASE_VEHICLE_ID], 
            T.ACES_BED_CONFIG_ID AS [VEH.ACES_BED_CONFIG_ID], 
            T.ACES_BODY_STYLE_CONFIG_ID AS [VEH.ACES_BODY_STYLE_CONFIG_ID], 
            T.ACES_BRAKE_CONFIG_ID AS [VEH.ACES_BRAKE_CONFIG_ID], 
            T.ACES_DRIVE_TYPE_CONFIG_ID AS [VEH.ACES_DRIVE_TYPE_CONFIG_ID], 
            T.ACES_ENGINE_CONFIG_ID AS [VEH.ACES_ENGINE_CONFIG_ID], 
            T.ACES_MFR_BODY_CODE_ID AS [VEH.ACES_MFR_BODY_CODE_ID], 
            T.ACES_REGION_ID AS [VEH.ACES_REGION_ID], 
            T.ACES_SPRING_TYPE_CONFIG_ID AS [VEH.ACES_SPRING_TYPE_CONFIG_ID], 
            T.ACES_STEERING_CONFIG_ID AS [VEH.ACES_STEERING_CONFIG_ID], 
            T.ACES_SUBMODEL_ID AS [VEH.ACES_SUBMODEL_ID], 
            T.ACES_TRANSMISSION_ID AS [VEH.ACES_TRANSMISSION_ID], 
            T.ACES_VEHICLE_ID AS [VEH.ACES_VEHICLE_ID], 
            T.ACES_WHEEL_BASE_ID AS [VEH.ACES_WHEEL_BASE_ID], 
            T.ACES_VEHICLE_CONFIG_ID AS [VEH.ACES_VEHICLE_CONFIG_ID], 
            T.AVG_MI_MO_LST_UPDATE AS [VEH.AVG_MI_MO_LST_UPDATE], 
            True AS _from0
        FROM AlveVexModelStoreContainer.VEH AS T
    ) AS T1");
        }

        #endregion
        #region Views for extent AlveVexEntities.VEH_SVC_HIS
        /// <summary>
        /// Represents a mapping view generated for extent AlveVexEntities.VEH_SVC_HIS
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView15()
        {
            // This is the query view for the conceptual VEH_SVC_HIS set, and it has the same
            // two-level shape as the VEH view. It copies nine store columns one-for-one, so each
            // alias keeps the column's own name under the VEH_SVC_HIS prefix. The constructor is
            // positional, so LINE_NO fills the first argument, VEH_ID the second and SVC_ID the
            // third. The view has no join to VEH, so VEH_ID arrives as a plain value. It also has
            // no filter, so every row of the table is returned, and the constant _from0 flag is
            // not read by the outer SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.VEH_SVC_HIS", @"
    SELECT VALUE -- Constructing VEH_SVC_HIS
        [AlveVexModel.VEH_SVC_HIS](T1.[VEH_SVC_HIS.LINE_NO], T1.[VEH_SVC_HIS.VEH_ID], T1.[VEH_SVC_HIS.SVC_ID], T1.[VEH_SVC_HIS.DATE_LST], T1.[VEH_SVC_HIS.DATE_NEXT], T1.[VEH_SVC_HIS.CYC_MO], T1.[VEH_SVC_HIS.CYC_MI], T1.[VEH_SVC_HIS.MI_LST], T1.[VEH_SVC_HIS.MI_NEXT])
    FROM (
        SELECT 
            T.LINE_NO AS [VEH_SVC_HIS.LINE_NO], 
            T.VEH_ID AS [VEH_SVC_HIS.VEH_ID], 
            T.SVC_ID AS [VEH_SVC_HIS.SVC_ID], 
            T.DATE_LST AS [VEH_SVC_HIS.DATE_LST], 
            T.DATE_NEXT AS [VEH_SVC_HIS.DATE_NEXT], 
            T.CYC_MO AS [VEH_SVC_HIS.CYC_MO], 
            T.CYC_MI AS [VEH_SVC_HIS.CYC_MI], 
            T.MI_LST AS [VEH_SVC_HIS.MI_LST], 
            T.MI_NEXT AS [VEH_SVC_HIS.MI_NEXT], 
            True AS _from0
        FROM AlveVexModelStoreContainer.VEH_SVC_HIS AS T
    ) AS T1");
        }
        #endregion
        #region Views for extent AlveVexModelStoreContainer.INS_AGT
        /// <summary>
        /// Represents a mapping view generated for extent AlveVexModelStoreContainer.INS_AGT
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView16()
        {
            // This is the reverse direction from the other three views: its key names the
            // store-side extent, and it builds store INS_AGT rows out of the conceptual
            // AlveVexEntities.INS_AGT set. Entity Framework uses this kind of view when it writes
            // inserts, updates and deletes back to the table. It and the query view for the same
            // entity below must stay column-for-column consistent. If a property is added to one
            // and not the other, saves and reads disagree about the row shape. The constructor
            // arguments of the Store.INS_AGT type are positional, so their order has to follow the
            // store type's declared column order, not the order of the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.INS_AGT", @"
    SELECT VALUE -- Constructing INS_AGT
        [AlveVexModel.Store.INS_AGT](T1.[INS_AGT.INS_ID], T1.[INS_AGT.CO_NAME], T1.[INS_AGT.CO_ADDR1], T1.[INS_AGT.CO_ADDR2], T1.[INS_AGT.CO_CITY], T1.[INS_AGT.CO_STATE], T1.[INS_AGT.CO_ZIP], T1.[INS_AGT.CO_PHN_BUS], T1.[INS_AGT.CO_PHN_FAX], T1.[INS_AGT.AGT_NAM], T1.[INS_AGT.AGT_ADDR1], T1.[INS_AGT.AGT_ADDR2], T1.[INS_AGT.AGT_CITY], T1.[INS_AGT.AGT_STATE], T1.[INS_AGT.AGT_ZIP], T1.[INS_AGT.AGT_PHN_BUS], T1.[INS_AGT.AGT_PHN_FAX], T1.[INS_AGT.USE_OVERLAP], T1.[INS_AGT.USE_PPAGES], T1.[INS_AGT.USE_EST_WIZ], T1.[INS_AGT.RATE_DRILL], T1.[INS_AGT.RATE_STRUCT], T1.[INS_AGT.RATE_MECH], T1.[INS_AGT.RATE_GEN_BODY], T1.[INS_AGT.RATE_FRAME_SETUP], T1.[INS_AGT.RATE_GLASS], T1.[INS_AGT.RATE_ELECTRIC], T1.[INS_AGT.RATE_DETAIL], T1.[INS_AGT.RATE_TOWING], T1.[INS_AGT.RATE_STORAGE], T1.[INS_AGT.RATE_SUPPLY_SHOP], T1.[INS_AGT.PARTS_ADJ], T1.[INS_AGT.GLASS_ADJ], T1.[INS_AGT.LABOR_ADJ])
    FROM (
        SELECT 
            T.INS_ID AS [INS_AGT.INS_ID], 
            T.CO_NAME AS [INS_AGT.CO_NAME], 
            T.CO_ADDR1 AS [INS_AGT.CO_ADDR1], 
            T.CO_ADDR2 AS [INS_AGT.CO_ADDR2], 
            T.CO_CITY AS [INS_AGT.CO_CITY], 
            T.CO_STATE AS [INS_AGT.CO_STATE], 
            T.CO_ZIP AS [INS_AGT.CO_ZIP], 
            T.CO_PHN_BUS AS [INS_AGT.CO_PHN_BUS], 
            T.CO_PHN_FAX AS [INS_AGT.CO_PHN_FAX], 
            T.AGT_NAM AS [INS_AGT.AGT_NAM], 
            T.AGT_ADDR1 AS [INS_AGT.AGT_ADDR1], 
            T.AGT_ADDR2 AS [INS_AGT.AGT_ADDR2], 
            T.AGT_CITY AS [INS_AGT.AGT_CITY], 
            T.AGT_STATE AS [INS_AGT.AGT_STATE], 
            T.AGT_ZIP AS [INS_AGT.AGT_ZIP], 
            T.AGT_PHN_BUS AS [INS_AGT.AGT_PHN_BUS], 
            T.AGT_PHN_FAX AS [INS_AGT.AGT_PHN_FAX], 
            T.USE_OVERLAP AS [INS_AGT.USE_OVERLAP], 
            T.USE_PPAGES AS [INS_AGT.USE_PPAGES], 
            T.USE_EST_WIZ AS [INS_AGT.USE_EST_WIZ], 
            T.RATE_DRILL AS [INS_AGT.RATE_DRILL], 
            T.RATE_STRUCT AS [INS_AGT.RATE_STRUCT], 
            T.RATE_MECH AS [INS_AGT.RATE_MECH], 
            T.RATE_GEN_BODY AS [INS_AGT.RATE_GEN_BODY], 
            T.RATE_FRAME_SETUP AS [INS_AGT.RATE_FRAME_SETUP], 
            T.RATE_GLASS AS [INS_AGT.RATE_GLASS], 
            T.RATE_ELECTRIC AS [INS_AGT.RATE_ELECTRIC], 
            T.RATE_DETAIL AS [INS_AGT.RATE_DETAIL], 
            T.RATE_TOWING AS [INS_AGT.RATE_TOWING], 
            T.RATE_STORAGE AS [INS_AGT.RATE_STORAGE], 
            T.RATE_SUPPLY_SHOP AS [INS_AGT.RATE_SUPPLY_SHOP], 
            T.PARTS_ADJ AS [INS_AGT.PARTS_ADJ], 
            T.GLASS_ADJ AS [INS_AGT.GLASS_ADJ], 
            T.LABOR_ADJ AS [INS_AGT.LABOR_ADJ], 
            True AS _from0
        FROM AlveVexEntities.INS_AGT AS T
    ) AS T1");
        }
        #endregion
        #region Views for extent AlveVexEntities.INS_AGT
        /// <summary>
        /// Represents a mapping view generated for extent AlveVexEntities.INS_AGT
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView17()
        {
            // This is the query view for the conceptual INS_AGT set. It reads the store table and
            // materialises AlveVexModel.INS_AGT entities in the same positional column order as
            // the update view above. The rate and adjustment columns pass straight through with no
            // conversion. Any scaling or rounding therefore has to happen outside this mapping. If
            // a rate column's type changes in the database, the conceptual property must change
            // with it before the views are regenerated.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.INS_AGT", @"
    SELECT VALUE -- Constructing INS_AGT
        [AlveVexModel.INS_AGT](T1.[INS_AGT.INS_ID], T1.[INS_AGT.CO_NAME], T1.[INS_AGT.CO_ADDR1], T1.[INS_AGT.CO_ADDR2], T1.[INS_AGT.CO_CITY], T1.[INS_AGT.CO_STATE], T1.[INS_AGT.CO_ZIP], T1.[INS_AGT.CO_PHN_BUS], T1.[INS_AGT.CO_PHN_FAX], T1.[INS_AGT.AGT_NAM], T1.[INS_AGT.AGT_ADDR1], T1.[INS_AGT.AGT_ADDR2], T1.[INS_AGT.AGT_CITY], T1.[INS_AGT.AGT_STATE], T1.[INS_AGT.AGT_ZIP], T1.[INS_AGT.AGT_PHN_BUS], T1.[INS_AGT.AGT_PHN_FAX], T1.[INS_AGT.USE_OVERLAP], T1.[INS_AGT.USE_PPAGES], T1.[INS_AGT.USE_EST_WIZ], T1.[INS_AGT.RATE_DRILL], T1.[INS_AGT.RATE_STRUCT], T1.[INS_AGT.RATE_MECH], T1.[INS_AGT.RATE_GEN_BODY], T1.[INS_AGT.RATE_FRAME_SETUP], T1.[INS_AGT.RATE_GLASS], T1.[INS_AGT.RATE_ELECTRIC], T1.[INS_AGT.RATE_DETAIL], T1.[INS_AGT.RATE_TOWING], T1.[INS_AGT.RATE_STORAGE], T1.[INS_AGT.RATE_SUPPLY_SHOP], T1.[INS_AGT.PARTS_ADJ], T1.[INS_AGT.GLASS_ADJ], T1.[INS_AGT.LABOR_ADJ])
    FROM (
        SELECT 
            T.INS_ID AS [INS_AGT.INS_ID], 
            T.CO_NAME AS [INS_AGT.CO_NAME], 
            T.CO_ADDR1 AS [INS_AGT.CO_ADDR1], 
            T.CO_ADDR2 AS [INS_AGT.CO_ADDR2], 
            T.CO_CITY AS [INS_AGT.CO_CITY], 
            T.CO_STATE AS [INS_AGT.CO_STATE], 
            T.CO_ZIP AS [INS_AGT.CO_ZIP], 
            T.CO_PHN_BUS AS [INS_AGT.CO_PHN_BUS], 
            T.CO_PHN_FAX AS [INS_AGT.CO_PHN_FAX], 
            T.AGT_NAM AS [INS_AGT.AGT_NAM], 
            T.AGT_ADDR1 AS [INS_AGT.AGT_ADDR1], 
            T.AGT_ADDR2 AS [INS_AGT.AGT_ADDR2], 
            T.AGT_CITY AS [INS_AGT.AGT_CITY], 
            T.AGT_STATE AS [INS_AGT.AGT_STATE], 
            T.AGT_ZIP AS [INS_AGT.AGT_ZIP], 
            T.AGT_PHN_BUS AS [INS_AGT.AGT_PHN_BUS], 
            T.AGT_PHN_FAX AS [INS_AGT.AGT_PHN_FAX], 
            T.USE_OVERLAP AS [INS_AGT.USE_OVERLAP], 
            T.USE_PPAGES AS [INS_AGT.USE_PPAGES], 
            T.USE_EST_WIZ AS [INS_AGT.USE_EST_WIZ], 
            T.RATE_DRILL AS [INS_AGT.RATE_DRILL], 
            T.RATE_STRUCT AS [INS_AGT.RATE_STRUCT], 
            T.RATE_MECH AS [INS_AGT.RATE_MECH], 
            T.RATE_GEN_BODY AS [INS_AGT.RATE_GEN_BODY], 
            T.RATE_FRAME_SETUP AS [INS_AGT.RATE_FRAME_SETUP], 
            T.RATE_GLASS AS [INS_AGT.RATE_GLASS], 
            T.RATE_ELECTRIC AS [INS_AGT.RATE_ELECTRIC], 
            T.RATE_DETAIL AS [INS_AGT.RATE_DETAIL], 
            T.RATE_TOWING AS [INS_AGT.RATE_TOWING], 
            T.RATE_STORAGE AS [INS_AGT.RATE_STORAGE], 
            T.RATE_SUPPLY_SHOP AS [INS_AGT.RATE_SUPPLY_SHOP], 
            T.PARTS_ADJ AS [INS_AGT.PARTS_ADJ], 
            T.GLASS_ADJ AS [INS_AGT.GLASS_ADJ], 
            T.LABOR_ADJ AS [INS_AGT.LABOR_ADJ], 
            True AS _from0
        FROM AlveVexModelStoreContainer.INS_AGT AS T
    ) AS T1");
        }
        #endregion
    }
}
