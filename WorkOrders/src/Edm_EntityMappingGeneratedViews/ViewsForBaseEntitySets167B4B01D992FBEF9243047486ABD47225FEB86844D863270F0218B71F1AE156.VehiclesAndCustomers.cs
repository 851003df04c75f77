namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Defines mapping views for extent sets associated with mapping fragments that belong to the same entity container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Gets view corresponding to EDM extent VEH.
        /// </summary>
        /// <returns>Mapping view for AlveVexModelStoreContainer.VEH.</returns>
        
        private KeyValuePair<string, string> GetView8()
        {
            // The initial capacity only presizes the buffer for the long view text. If the text
            // grows past it, the builder expands, so this number never limits the view.
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(8263);
            // This is a store-side view: it reads the conceptual set AlveVexEntities.VEH and
            // builds the store type AlveVexModel.Store.VEH. Arguments to the constructor are
            // positional, so their order must follow the store type's column order exactly. Each
            // inner alias must match the name used in the outer list. Properties whose model name
            // differs from the column (PLATE, VIN, YR, MAKE and others) are aliased with a VEH_
            // prefix instead of the bracketed [VEH.x] form. Renaming either side without the other
            // breaks the view. The constant _from0 column is selected but never passed to the
            // constructor, so it has no effect on the built row. Because this is a verbatim
            // literal, its line breaks are taken from how the source file is saved.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing VEH
        [AlveVexModel.Store.VEH](T1.[VEH.CO_NUM], T1.[VEH.VEH_ID], T1.[VEH.CUS_ID], T1.VEH_PLATE, T1.VEH_VIN, T1.VEH_YR, T1.VEH_MAKE, T1.VEH_MODEL, T1.[VEH.VEH_COLOR], T1.VEH_ENGINE, T1.VEH_DSC, T1.[VEH.PLATE_OLD1], T1.[VEH.PLATE_OLD2], T1.[VEH.AVG_MI_MO], T1.[VEH.TXT_INTERNAL], T1.[VEH.TXT_PRINTING], T1.[VEH.VEH_GRP_ID], T1.VEH_RECMND, T1.[VEH.LST_WO_NUM], T1.[VEH.LST_WO_MI], T1.[VEH.LST_WO_DATE], T1.[VEH.LST_WO_AMT], T1.[VEH.SLS_YTD], T1.[VEH.SLS_LST_YR], T1.[VEH.SLS_CUM], T1.[VEH.DATE_1ST_REPAIR], T1.[VEH.MI_ORIG], T1.[VEH.PROD_DATE], T1.[VEH.FLEET_NUM], T1.VEH_AAIA, T1.[VEH.INSP_MO], T1.VEH_STATE, T1.[VEH.TAX_CODE], T1.[VEH.LBR_RATE], T1.[VEH.NUM_WHEELS], T1.[VEH.TIRE_TREAD_LF], T1.[VEH.TIRE_TREAD_LRO], T1.[VEH.TIRE_TREAD_LRI], T1.[VEH.TIRE_TREAD_LR2O], T1.[VEH.TIRE_TREAD_LR2I], T1.[VEH.TIRE_TREAD_RF], T1.[VEH.TIRE_TREAD_RRO], T1.[VEH.TIRE_TREAD_RRI], T1.[VEH.TIRE_TREAD_RR2O], T1.[VEH.TIRE_TREAD_RR2I], T1.[VEH.TIRE_PSI_LF], T1.[VEH.TIRE_PSI_LRO], T1.[VEH.TIRE_PSI_LRI], T1.[VEH.TIRE_PSI_LR2O], T1.[VEH.TIRE_PSI_LR2I], T1.[VEH.TIRE_PSI_RF], T1.[VEH.TIRE_PSI_RRO], T1.[VEH.TIRE_PSI_RRI], T1.[VEH.TIRE_PSI_RR2O], T1.[VEH.TIRE_PSI_RR2I], T1.[VEH.TIRE_BRAKE_LF], T1.[VEH.TIRE_BRAKE_LRO], T1.[VEH.TIRE_BRAKE_LRI], T1.[VEH.TIRE_BRAKE_LR2O], T1.[VEH.TIRE_BRAKE_LR2I], T1.[VEH.TIRE_BRAKE_RF], T1.[VEH.TIRE_BRAKE_RRO], T1.[VEH.TIRE_BRAKE_RRI], T1.[VEH.TIRE_BRAKE_RR2O], T1.[VEH.TIRE_BRAKE_RR2I], T1.[VEH.TIRE_TREAD_UNIT], T1.[VEH.TIRE_BRAKE_UNIT], T1.[VEH.BODY_STYLE], T1.[VEH.OWN_NAME_LST], T1.[VEH.OWN_NAME_1ST], T1.[VEH.OWN_CITY], T1.[VEH.OWN_STATE], T1.[VEH.OWN_COUNTY], T1.[VEH.OWN_ZIP], T1.[VEH.INS_NAME], T1.VEH_InsNAICid, T1.[VEH.INS_POLICY], T1.[VEH.INS_EXP_DATE], T1.[VEH.INSP_DATE_LST], T1.[VEH.INSP_ODO_LST], T1.[VEH.INSP_STICKER_NUM], T1.[VEH.INSP_EXP_MO], T1.[VEH.INSP_EXP_YR], T1.[VEH.INSP_INTERVAL], T1.VEH_InspFilledOutByTchID, T1.VEH_InspPerformedByLicID, T1.[VEH.INSP_XML_WORK], T1.[VEH.INSP_XML_CURR], T1.[VEH.INXP_XML_PREV], T1.[VEH.ACES_MAKE_ID], T1.[VEH.ACES_MODEL_ID], T1.[VEH.ACES_BASE_VEHICLE_ID], T1.[VEH.ACES_BED_CONFIG_ID], T1.[VEH.ACES_BODY_STYLE_CONFIG_ID], T1.[VEH.ACES_BRAKE_CONFIG_ID], T1.[VEH.ACES_DRIVE_TYPE_CONFIG_ID], T1.[VEH.ACES_ENGINE_CONFIG_ID], T1.[VEH.ACES_MFR_BODY_CODE_ID], T1.[VEH.ACES_REGION_ID], T1.[VEH.ACES_SPRING_TYPE_CONFIG_ID], T1.[VEH.ACES_STEERING_CONFIG_ID], T1.[VEH.ACES_SUBMODEL_ID], T1.[VEH.ACES_TRANSMISSION_ID], T1.[VEH.ACES_VEHICLE_ID], T1.[VEH.ACES_WHEEL_BASE_ID], T1.[VEH.ACES_VEHICLE_CONFIG_ID], T1.[VEH.AVG_MI_MO_LST_UPDATE])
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
        FROM AlveVexEntities.VEH AS T
    ) AS T1");
            // The key must name the extent exactly as the mapping does, container and set
            // included. The runtime looks up the view by this string, so a typo leaves VEH without
            // a prebuilt view.
            return new KeyValuePair<string, string>("AlveVexModelStoreContainer.VEH", viewBuilder.ToString());
        }
        
        /// <summary>
        /// Gets view corresponding to EDM extent VEH_SVC_HIS.
        /// </summary>
        /// <returns>Mapping view for AlveVexModelStoreContainer.VEH_SVC_HIS.</returns>
        
        private KeyValuePair<string, string> GetView9()
        {
            // This is also a store-side view: it reads the conceptual set
            // AlveVexEntities.VEH_SVC_HIS and builds the store type. Every column maps one-to-one
            // under a bracketed alias, and the nine constructor arguments follow the store type's
            // column order. This text is a plain literal with explicit \r\n breaks, so its line
            // endings do not depend on the file, unlike the verbatim builds above and below.
            return new KeyValuePair<string, string>("AlveVexModelStoreContainer.VEH_SVC_HIS", "\r\n    SELECT VALUE -- Constructing VEH_SVC_HIS\r\n        [AlveVexModel.Store.VEH_SVC_HIS](T1.[VEH_SVC_HIS.LINE_NO], T1.[VEH_SVC_HIS.VEH_ID], T1.[VEH_SVC_HIS.SVC_ID], T1.[VEH_SVC_HIS.DATE_LST], T1.[VEH_SVC_HIS.DATE_NEXT], T1.[VEH_SVC_HIS.CYC_MO], T1.[VEH_SVC_HIS.CYC_MI], T1.[VEH_SVC_HIS.MI_LST], T1.[VEH_SVC_HIS.MI_NEXT])\r\n    FROM (\r\n        SELECT \r\n            T.LINE_NO AS [VEH_SVC_HIS.LINE_NO], \r\n            T.VEH_ID AS [VEH_SVC_HIS.VEH_ID], \r\n            T.SVC_ID AS [VEH_SVC_HIS.SVC_ID], \r\n            T.DATE_LST AS [VEH_SVC_HIS.DATE_LST], \r\n            T.DATE_NEXT AS [VEH_SVC_HIS.DATE_NEXT], \r\n            T.CYC_MO AS [VEH_SVC_HIS.CYC_MO], \r\n            T.CYC_MI AS [VEH_SVC_HIS.CYC_MI], \r\n            T.MI_LST AS [VEH_SVC_HIS.MI_LST], \r\n            T.MI_NEXT AS [VEH_SVC_HIS.MI_NEXT], \r\n            True AS _from0\r\n        FROM AlveVexEntities.VEH_SVC_HIS AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets view corresponding to EDM extent CUS.
        /// </summary>
        /// <returns>Mapping view for AlveVexEntities.CUS.</returns>
        
        private KeyValuePair<string, string> GetView10()
        {
            // As with VEH, this capacity is only a starting size for the builder and does not cap
            // the length of the view.
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(3563);
            // This is a query view in the other direction: it reads the store set
            // AlveVexModelStoreContainer.CUS and builds the model type AlveVexModel.CUS. The
            // positional arguments must follow the entity's property order. Columns renamed in the
            // model (NAME, CONTACT, ADDR1, ADDR2, CITY, STATE, ZIP, FLEET) use a CUS_ prefixed
            // alias, and all others use the [CUS.x] form. The columns PHN_SEC_TYPE and PHN_SEC are
            // not next to each other here. This shows that order comes from the type definition,
            // not from grouping by meaning. Adding or removing a column on either side requires
            // regenerating this text together with the mapping, not editing it by hand.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing CUS
        [AlveVexModel.CUS](T1.[CUS.CO_NUM], T1.[CUS.CUS_ID], T1.[CUS.ACCT_NUM], T1.[CUS.ACCT_ALT], T1.CUS_NAME, T1.CUS_CONTACT, T1.CUS_ADDR1, T1.CUS_ADDR2, T1.CUS_CITY, T1.CUS_STATE, T1.CUS_ZIP, T1.[CUS.PHN_PRI], T1.[CUS.PHN_PRI_TYPE], T1.[CUS.PHN_SEC], T1.[CUS.PHN_TRI], T1.[CUS.PHN_TRI_TYPE], T1.[CUS.PHN_FAX], T1.[CUS.TXT_INTERNAL], T1.[CUS.TXT_PRINTING], T1.[CUS.SLS_MAN], T1.[CUS.TAX_CODE], T1.[CUS.TAX_ALT], T1.[CUS.PRC_LVL], T1.[CUS.SPC_FLG], T1.[CUS.SLS_DAT1ST], T1.[CUS.SLS_DATLST], T1.[CUS.SLS_MTD], T1.[CUS.SLS_YTD], T1.[CUS.SLS_LST_MO], T1.[CUS.SLS_LST_YR], T1.[CUS.PYMT_DATE_LST], T1.[CUS.PYMT_AMT_LST], T1.[CUS.ACCT_STAT], T1.[CUS.CREDIT_LIMIT], T1.[CUS.BAL_DUE], T1.[CUS.PAST_DUE30], T1.[CUS.PAST_DUE60], T1.[CUS.PAST_DUE90], T1.[CUS.SALES_TERRITORY], T1.[CUS.CUS_TYPE], T1.CUS_FLEET, T1.[CUS.EMAIL_HOME], T1.[CUS.EMAIL_WORK], T1.[CUS.LABOR_RATE], T1.[CUS.SOURCE_OF_LEAD], T1.[CUS.OPT_OUT_3RDPARTY], T1.[CUS.ALLOW_SMS_TEXT], T1.[CUS.AUTO_DISCOUNT_ID], T1.[CUS.AUTO_DISCOUNT_NAME], T1.[CUS.EMAIL_WO_EOD], T1.[CUS.PHN_SEC_TYPE])
    FROM (
        SELECT 
            T.CO_NUM AS [CUS.CO_NUM], 
            T.CUS_ID AS [CUS.CUS_ID], 
            T.ACCT_NUM AS [CUS.ACCT_NUM], 
            T.ACCT_ALT AS [CUS.ACCT_ALT], 
            T.NAME AS CUS_NAME, 
            T.CONTACT AS CUS_CONTACT, 
            T.ADDR1 AS CUS_ADDR1, 
            T.ADDR2 AS CUS_ADDR2, 
            T.CITY AS CUS_CITY, 
            T.STATE AS CUS_STATE, 
            T.ZIP AS CUS_ZIP, 
            T.PHN_PRI AS [CUS.PHN_PRI], 
            T.PHN_PRI_TYPE AS [CUS.PHN_PRI_TYPE], 
            T.PHN_SEC AS [CUS.PHN_SEC], 
            T.PHN_TRI AS [CUS.PHN_TRI], 
            T.PHN_TRI_TYPE AS [CUS.PHN_TRI_TYPE], 
            T.PHN_FAX AS [CUS.PHN_FAX], 
            T.TXT_INTERNAL AS [CUS.TXT_INTERNAL], 
            T.TXT_PRINTING AS [CUS.TXT_PRINTING], 
            T.SLS_MAN AS [CUS.SLS_MAN], 
            T.TAX_CODE AS [CUS.TAX_CODE], 
            T.TAX_ALT AS [CUS.TAX_ALT], 
            T.PRC_LVL AS [CUS.PRC_LVL], 
            T.SPC_FLG AS [CUS.SPC_FLG], 
            T.SLS_DAT1ST AS [CUS.SLS_DAT1ST], 
            T.SLS_DATLST AS [CUS.SLS_DATLST], 
            T.SLS_MTD AS [CUS.SLS_MTD], 
            T.SLS_YTD AS [CUS.SLS_YTD], 
            T.SLS_LST_MO AS [CUS.SLS_LST_MO], 
            T.SLS_LST_YR AS [CUS.SLS_LST_YR], 
            T.PYMT_DATE_LST AS [CUS.PYMT_DATE_LST], 
            T.PYMT_AMT_LST AS [CUS.PYMT_AMT_LST], 
            T.ACCT_STAT AS [CUS.ACCT_STAT], 
            T.CREDIT_LIMIT AS [CUS.CREDIT_LIMIT], 
            T.BAL_DUE AS [CUS.BAL_DUE], 
            T.PAST_DUE30 AS [CUS.PAST_DUE30], 
            T.PAST_DUE60 AS [CUS.PAST_DUE60], 
            T.PAST_DUE90 AS [CUS.PAST_DUE90], 
            T.SALES_TERRITORY AS [CUS.SALES_TERRITORY], 
            T.CUS_TYPE AS [CUS.CUS_TYPE], 
            T.FLEET AS CUS_FLEET, 
            T.EMAIL_HOME AS [CUS.EMAIL_HOME], 
            T.EMAIL_WORK AS [CUS.EMAIL_WORK], 
            T.LABOR_RATE AS [CUS.LABOR_RATE], 
            T.SOURCE_OF_LEAD AS [CUS.SOURCE_OF_LEAD], 
            T.OPT_OUT_3RDPARTY AS [CUS.OPT_OUT_3RDPARTY], 
            T.ALLOW_SMS_TEXT AS [CUS.ALLOW_SMS_TEXT], 
            T.AUTO_DISCOUNT_ID AS [CUS.AUTO_DISCOUNT_ID], 
            T.AUTO_DISCOUNT_NAME AS [CUS.AUTO_DISCOUNT_NAME], 
            T.EMAIL_WO_EOD AS [CUS.EMAIL_WO_EOD], 
            T.PHN_SEC_TYPE AS [CUS.PHN_SEC_TYPE], 
            True AS _from0
        FROM AlveVexModelStoreContainer.CUS AS T
    ) AS T1");
            // The key is the conceptual set name, not the store name, because this view produces
            // entities for that set.
            return new KeyValuePair<string, string>("AlveVexEntities.CUS", viewBuilder.ToString());
        }
        
        /// <summary>
        /// Gets view corresponding to EDM extent CUS_PHN.
        /// </summary>
        /// <returns>Mapping view for AlveVexEntities.CUS_PHN.</returns>
        
        private KeyValuePair<string, string> GetView11()
        {
            // This query view builds CUS_PHN from the store table, using three positional
            // arguments in the entity's property order. It carries only the last four digits of a
            // number, keyed by PHONE_ID, with CUS_ID linking the number to a customer.
            return new KeyValuePair<string, string>("AlveVexEntities.CUS_PHN", "\r\n    SELECT VALUE -- Constructing CUS_PHN\r\n        [AlveVexModel.CUS_PHN](T1.[CUS_PHN.PHONE_ID], T1.[CUS_PHN.CUS_ID], T1.[CUS_PHN.LAST_4DIGIT])\r\n    FROM (\r\n        SELECT \r\n            T.PHONE_ID AS [CUS_PHN.PHONE_ID], \r\n            T.CUS_ID AS [CUS_PHN.CUS_ID], \r\n            T.LAST_4DIGIT AS [CUS_PHN.LAST_4DIGIT], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.CUS_PHN AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets view corresponding to EDM extent PA_INSP.
        /// </summary>
        /// <returns>Mapping view for AlveVexEntities.PA_INSP.</returns>
        
        private KeyValuePair<string, string> GetView12()
        {
            // This query view builds PA_INSP from its store table, passing nineteen positional
            // arguments in the entity's property order. Customer and vehicle fields such as
            // CUS_NAME and VEH_VIN are separate copied columns of this table and are not joined
            // from CUS or VEH. An inspection row therefore keeps the values it was stored with,
            // even if the customer or vehicle record changes later.
            return new KeyValuePair<string, string>("AlveVexEntities.PA_INSP", "\r\n    SELECT VALUE -- Constructing PA_INSP\r\n        [AlveVexModel.PA_INSP](T1.[PA_INSP.INSP_ID], T1.[PA_INSP.CUS_ID], T1.[PA_INSP.VEH_ID], T1.[PA_INSP.CUS_NAME], T1.[PA_INSP.VEH_VIN], T1.[PA_INSP.VEH_YR], T1.[PA_INSP.VEH_MAKE], T1.[PA_INSP.VEH_MODEL], T1.[PA_INSP.WONUM], T1.[PA_INSP.INSP_DATE], T1.[PA_INSP.INSP_SUBMITTED], T1.[PA_INSP.TECH_PERFINSP], T1.[PA_INSP.TECH_FILLINSP], T1.[PA_INSP.INSP_PASS], T1.[PA_INSP.STKR_NUM], T1.[PA_INSP.STKR_MO], T1.[PA_INSP.STKR_YR], T1.[PA_INSP.PA_SYS_REC_NUM], T1.[PA_INSP.INSP_XML])\r\n    FROM (\r\n        SELECT \r\n            T.INSP_ID AS [PA_INSP.INSP_ID], \r\n            T.CUS_ID AS [PA_INSP.CUS_ID], \r\n            T.VEH_ID AS [PA_INSP.VEH_ID], \r\n            T.CUS_NAME AS [PA_INSP.CUS_NAME], \r\n            T.VEH_VIN AS [PA_INSP.VEH_VIN], \r\n            T.VEH_YR AS [PA_INSP.VEH_YR], \r\n            T.VEH_MAKE AS [PA_INSP.VEH_MAKE], \r\n            T.VEH_MODEL AS [PA_INSP.VEH_MODEL], \r\n            T.WONUM AS [PA_INSP.WONUM], \r\n            T.INSP_DATE AS [PA_INSP.INSP_DATE], \r\n            T.INSP_SUBMITTED AS [PA_INSP.INSP_SUBMITTED], \r\n            T.TECH_PERFINSP AS [PA_INSP.TECH_PERFINSP], \r\n            T.TECH_FILLINSP AS [PA_INSP.TECH_FILLINSP], \r\n            T.INSP_PASS AS [PA_INSP.INSP_PASS], \r\n            T.STKR_NUM AS [PA_INSP.STKR_NUM], \r\n            T.STKR_MO AS [PA_INSP.STKR_MO], \r\n            T.STKR_YR AS [PA_INSP.STKR_YR], \r\n            T.PA_SYS_REC_NUM AS [PA_INSP.PA_SYS_REC_NUM], \r\n            T.INSP_XML AS [PA_INSP.INSP_XML], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.PA_INSP AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets view corresponding to EDM extent SVC_TYPE.
        /// </summary>
        /// <returns>Mapping view for AlveVexEntities.SVC_TYPE.</returns>
        
        private KeyValuePair<string, string> GetView13()
        {
            // This query view builds SVC_TYPE, passing four positional arguments in property
            // order. Its CYC_MO and CYC_MI columns share names with the per-vehicle cycle columns
            // in VEH_SVC_HIS, but they are read from a different table. Nothing in this view links
            // the two sets of values.
            return new KeyValuePair<string, string>("AlveVexEntities.SVC_TYPE", "\r\n    SELECT VALUE -- Constructing SVC_TYPE\r\n        [AlveVexModel.SVC_TYPE](T1.[SVC_TYPE.SVC_ID], T1.[SVC_TYPE.NAME], T1.[SVC_TYPE.CYC_MO], T1.[SVC_TYPE.CYC_MI])\r\n    FROM (\r\n        SELECT \r\n            T.SVC_ID AS [SVC_TYPE.SVC_ID], \r\n            T.NAME AS [SVC_TYPE.NAME], \r\n            T.CYC_MO AS [SVC_TYPE.CYC_MO], \r\n            T.CYC_MI AS [SVC_TYPE.CYC_MI], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.SVC_TYPE AS T\r\n    ) AS T1");
        }
    }
}
