namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView120()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(12062);
            builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_HDR\r\n        [AlveVexModel.HIS_T");
            builder.Append("KT_HDR](T1.[HIS_TKT_HDR.WONUM], T1.[HIS_TKT_HDR.CUS_ID], T1.[HIS_TKT_HDR.CUS_MSC");
            builder.Append("_FLG], T1.[HIS_TKT_HDR.CUS_TYPE], T1.[HIS_TKT_HDR.CUS_NAME], T1.[HIS_TKT_HDR.CUS");
            builder.Append("_CONTACT], T1.[HIS_TKT_HDR.CUS_ADDR1], T1.[HIS_TKT_HDR.CUS_ADDR2], T1.[HIS_TKT_H");
            builder.Append("DR.CUS_CITY], T1.[HIS_TKT_HDR.CUS_STATE], T1.[HIS_TKT_HDR.CUS_ZIP], T1.[HIS_TKT_");
            builder.Append("HDR.CUS_PHN_PRIMARY], T1.[HIS_TKT_HDR.CUS_PHN_SECONDARY], T1.[HIS_TKT_HDR.CUS_PH");
            builder.Append("N_TRI], T1.[HIS_TKT_HDR.CUS_PHN_PRIMARY_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_SECONDARY");
            builder.Append("_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_TRI_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_FAX], T1.[HIS");
            builder.Append("_TKT_HDR.CUS_EMAIL_HOME], T1.[HIS_TKT_HDR.CUS_EMAIL_WORK], T1.[HIS_TKT_HDR.CUS_C");
            builder.Append("REDIT_LIMIT], T1.[HIS_TKT_HDR.APPROVAL_CODE], T1.[HIS_TKT_HDR.CREDIT_REQUEST], T");
            builder.Append("1.[HIS_TKT_HDR.CREDIT_HOLD], T1.[HIS_TKT_HDR.CUS_ACCT_ALT], T1.[HIS_TKT_HDR.CUS_");
            builder.Append("PRC_LVL], T1.[HIS_TKT_HDR.CUS_DUE_TXBL], T1.[HIS_TKT_HDR.CUS_TAX_COD], T1.[HIS_T");
            builder.Append("KT_HDR.CUS_AUTO_DISCOUNT_ID], T1.[HIS_TKT_HDR.CUS_OPT_OUT_3RD_PARTY], T1.[HIS_TK");
            builder.Append("T_HDR.SOURCE_OF_LEAD], T1.[HIS_TKT_HDR.VEH_GRP_ID], T1.[HIS_TKT_HDR.VEH_ID], T1.");
            builder.Append("[HIS_TKT_HDR.VEH_YEAR], T1.[HIS_TKT_HDR.VEH_MAKE], T1.[HIS_TKT_HDR.VEH_MODEL], T");
            builder.Append("1.[HIS_TKT_HDR.VEH_PLATE], T1.[HIS_TKT_HDR.VEH_VIN], T1.[HIS_TKT_HDR.VEH_MI_IN],");
            builder.Append(" T1.[HIS_TKT_HDR.VEH_MI_LAST], T1.[HIS_TKT_HDR.VEH_MI_OUT], T1.[HIS_TKT_HDR.VEH_");
            builder.Append("PROD_DATE], T1.[HIS_TKT_HDR.VEH_INSP_MO], T1.[HIS_TKT_HDR.VEH_COLOR], T1.[HIS_TK");
            builder.Append("T_HDR.VEH_DSC], T1.[HIS_TKT_HDR.VEH_ENG], T1.[HIS_TKT_HDR.VEH_FLEET_NUM], T1.[HI");
            builder.Append("S_TKT_HDR.VEH_AAIA], T1.[HIS_TKT_HDR.VEH_SPEC_NOTE], T1.[HIS_TKT_HDR.VEH_SVC_DUE");
            builder.Append("_FLG], T1.[HIS_TKT_HDR.VEH_TAX_COD], T1.[HIS_TKT_HDR.SPC_RATE1_LIMIT], T1.[HIS_T");
            builder.Append("KT_HDR.SPC_RATE2_LIMIT], T1.[HIS_TKT_HDR.STO_TXBL], T1.[HIS_TKT_HDR.SUB_TXBL], T");
            builder.Append("1.[HIS_TKT_HDR.TAX_CTY_COD], T1.[HIS_TKT_HDR.TAX_CTY_RATEL], T1.[HIS_TKT_HDR.TAX");
            builder.Append("_CTY_RATEP], T1.[HIS_TKT_HDR.TAX_MUN_COD], T1.[HIS_TKT_HDR.TAX_MUN_RATEL], T1.[H");
            builder.Append("IS_TKT_HDR.TAX_MUN_RATEP], T1.[HIS_TKT_HDR.TAX_STA_COD], T1.[HIS_TKT_HDR.TAX_STA");
            builder.Append("_RATEL], T1.[HIS_TKT_HDR.TAX_STA_RATEP], T1.[HIS_TKT_HDR.TOW_TXBL], T1.[HIS_TKT_");
            builder.Append("HDR.CORE_RETURN_TXBL], T1.[HIS_TKT_HDR.ACES_BASE_VEHICLE_ID], T1.[HIS_TKT_HDR.AC");
            builder.Append("ES_BED_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], T1.[HIS_TKT_HDR.A");
            builder.Append("CES_BRAKE_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], T1.[HIS_TKT_HD");
            builder.Append("R.ACES_ENGINE_BASE_ID], T1.[HIS_TKT_HDR.ACES_ENGINE_CONFIG_ID], T1.[HIS_TKT_HDR.");
            builder.Append("ACES_MAKE_ID], T1.[HIS_TKT_HDR.ACES_MFR_BODY_CODE_ID], T1.[HIS_TKT_HDR.ACES_MODE");
            builder.Append("L_ID], T1.[HIS_TKT_HDR.ACES_REGION_ID], T1.[HIS_TKT_HDR.ACES_SPRING_TYPE_CONFIG_");
            builder.Append("ID], T1.[HIS_TKT_HDR.ACES_STEERING_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_SUBMODEL_ID]");
            builder.Append(", T1.[HIS_TKT_HDR.ACES_TRANSMISSION_ID], T1.[HIS_TKT_HDR.ACES_VEHICLE_CONFIG_ID]");
            builder.Append(", T1.[HIS_TKT_HDR.ACES_VEHICLE_ID], T1.[HIS_TKT_HDR.ACES_WHEEL_BASE_ID], T1.[HIS");
            builder.Append("_TKT_HDR.VEH_ID_ALLDATA], T1.[HIS_TKT_HDR.VEH_ID_CCITRIAD], T1.[HIS_TKT_HDR.VEH_");
            builder.Append("ID_CHILTON], T1.[HIS_TKT_HDR.VEH_ID_MITCHELL], T1.[HIS_TKT_HDR.VEH_ID_MOTORPTG],");
            builder.Append(" T1.[HIS_TKT_HDR.VEH_ID_VISIONPP], T1.[HIS_TKT_HDR.VEH_ID_WORLDPAC], T1.[HIS_TKT");
            builder.Append("_HDR.STATUS_DATE], T1.[HIS_TKT_HDR.STATUS_TEXT], T1.[HIS_TKT_HDR.SUB_STAT_TEXT],");
            builder.Append(" T1.[HIS_TKT_HDR.STATUS_NOTE_FLG], T1.[HIS_TKT_HDR.STATUS_NOTE], T1.[HIS_TKT_HDR");
            builder.Append(".PO_NUM], T1.[HIS_TKT_HDR.MCH_FLG], T1.[HIS_TKT_HDR.MCH_SKL_LVL], T1.[HIS_TKT_HD");
            builder.Append("R.GAS], T1.[HIS_TKT_HDR.DEP], T1.[HIS_TKT_HDR.ROA], T1.[HIS_TKT_HDR.TKT_BEG_DATE");
            builder.Append("TIME], T1.[HIS_TKT_HDR.TKT_LAST_UPDATE], T1.[HIS_TKT_HDR.DEP_AUTO_CREATED], T1.[");
            builder.Append("HIS_TKT_HDR.DEP_WONUM], T1.[HIS_TKT_HDR.SVC_WRTR_BEG], T1.[HIS_TKT_HDR.SVC_WRTR_");
            builder.Append("END], T1.[HIS_TKT_HDR.MGR], T1.[HIS_TKT_HDR.TECH], T1.[HIS_TKT_HDR.CANADIAN_PST]");
            builder.Append(", T1.[HIS_TKT_HDR.CO_NUM], T1.[HIS_TKT_HDR.EOD_WFLG], T1.[HIS_TKT_HDR.CO_NUM_INV");
            builder.Append("], T1.[HIS_TKT_HDR.TOTAL_REDUCTION_FLG], T1.[HIS_TKT_HDR.SECURE_CREDIT_LOG], T1.");
            builder.Append("[HIS_TKT_HDR.SECURE_TICKET_LOG], T1.[HIS_TKT_HDR.DelFlg], T1.[HIS_TKT_HDR.ActFlg");
            builder.Append("], T1.[HIS_TKT_HDR.TktID], T1.[HIS_TKT_HDR.TechID], T1.[HIS_TKT_HDR.SMgrID], T1.");
            builder.Append("[HIS_TKT_HDR.OthNote], T1.[HIS_TKT_HDR.SWrtID], T1.[HIS_TKT_HDR.LbrFlg], T1.[HIS");
            builder.Append("_TKT_HDR.HisFlg], T1.[HIS_TKT_HDR.EmailWOEOD], T1.[HIS_TKT_HDR.MuCFlg], T1.[HIS_");
            builder.Append("TKT_HDR.OpnFlg], T1.[HIS_TKT_HDR.EodFlg])\r\n    FROM (\r\n        SELECT \r\n        ");
            builder.Append("    T.WONUM AS [HIS_TKT_HDR.WONUM], \r\n            T.CUS_ID AS [HIS_TKT_HDR.CUS_I");
            builder.Append("D], \r\n            T.CUS_MSC_FLG AS [HIS_TKT_HDR.CUS_MSC_FLG], \r\n            T.CU");
            builder.Append("S_TYPE AS [HIS_TKT_HDR.CUS_TYPE], \r\n            T.CUS_NAME AS [HIS_TKT_HDR.CUS_N");
            builder.Append("AME], \r\n            T.CUS_CONTACT AS [HIS_TKT_HDR.CUS_CONTACT], \r\n            T.");
            builder.Append("CUS_ADDR1 AS [HIS_TKT_HDR.CUS_ADDR1], \r\n            T.CUS_ADDR2 AS [HIS_TKT_HDR.");
            builder.Append("CUS_ADDR2], \r\n            T.CUS_CITY AS [HIS_TKT_HDR.CUS_CITY], \r\n            T.");
            builder.Append("CUS_STATE AS [HIS_TKT_HDR.CUS_STATE], \r\n            T.CUS_ZIP AS [HIS_TKT_HDR.CU");
            builder.Append("S_ZIP], \r\n            T.CUS_PHN_PRIMARY AS [HIS_TKT_HDR.CUS_PHN_PRIMARY], \r\n    ");
            builder.Append("        T.CUS_PHN_SECONDARY AS [HIS_TKT_HDR.CUS_PHN_SECONDARY], \r\n            T.");
            builder.Append("CUS_PHN_TRI AS [HIS_TKT_HDR.CUS_PHN_TRI], \r\n            T.CUS_PHN_PRIMARY_TYPE A");
            builder.Append("S [HIS_TKT_HDR.CUS_PHN_PRIMARY_TYPE], \r\n            T.CUS_PHN_SECONDARY_TYPE AS ");
            builder.Append("[HIS_TKT_HDR.CUS_PHN_SECONDARY_TYPE], \r\n            T.CUS_PHN_TRI_TYPE AS [HIS_T");
            builder.Append("KT_HDR.CUS_PHN_TRI_TYPE], \r\n            T.CUS_PHN_FAX AS [HIS_TKT_HDR.CUS_PHN_FA");
            builder.Append("X], \r\n            T.CUS_EMAIL_HOME AS [HIS_TKT_HDR.CUS_EMAIL_HOME], \r\n          ");
            builder.Append("  T.CUS_EMAIL_WORK AS [HIS_TKT_HDR.CUS_EMAIL_WORK], \r\n            T.CUS_CREDIT_L");
            builder.Append("IMIT AS [HIS_TKT_HDR.CUS_CREDIT_LIMIT], \r\n            T.APPROVAL_CODE AS [HIS_TK");
            builder.Append("T_HDR.APPROVAL_CODE], \r\n            T.CREDIT_REQUEST AS [HIS_TKT_HDR.CREDIT_REQU");
            builder.Append("EST], \r\n            T.CREDIT_HOLD AS [HIS_TKT_HDR.CREDIT_HOLD], \r\n            T.");
            builder.Append("CUS_ACCT_ALT AS [HIS_TKT_HDR.CUS_ACCT_ALT], \r\n            T.CUS_PRC_LVL AS [HIS_");
            builder.Append("TKT_HDR.CUS_PRC_LVL], \r\n            T.CUS_DUE_TXBL AS [HIS_TKT_HDR.CUS_DUE_TXBL]");
            builder.Append(", \r\n            T.CUS_TAX_COD AS [HIS_TKT_HDR.CUS_TAX_COD], \r\n            T.CUS_");
            builder.Append("AUTO_DISCOUNT_ID AS [HIS_TKT_HDR.CUS_AUTO_DISCOUNT_ID], \r\n            T.CUS_OPT_");
            builder.Append("OUT_3RD_PARTY AS [HIS_TKT_HDR.CUS_OPT_OUT_3RD_PARTY], \r\n            T.SOURCE_OF_");
            builder.Append("LEAD AS [HIS_TKT_HDR.SOURCE_OF_LEAD], \r\n            T.VEH_GRP_ID AS [HIS_TKT_HDR");
            builder.Append(".VEH_GRP_ID], \r\n            T.VEH_ID AS [HIS_TKT_HDR.VEH_ID], \r\n            T.VE");
            builder.Append("H_YEAR AS [HIS_TKT_HDR.VEH_YEAR], \r\n            T.VEH_MAKE AS [HIS_TKT_HDR.VEH_M");
            builder.Append("AKE], \r\n            T.VEH_MODEL AS [HIS_TKT_HDR.VEH_MODEL], \r\n            T.VEH_");
            builder.Append("PLATE AS [HIS_TKT_HDR.VEH_PLATE], \r\n            T.VEH_VIN AS [HIS_TKT_HDR.VEH_VI");
            builder.Append("N], \r\n            T.VEH_MI_IN AS [HIS_TKT_HDR.VEH_MI_IN], \r\n            T.VEH_MI");
            builder.Append("_LAST AS [HIS_TKT_HDR.VEH_MI_LAST], \r\n            T.VEH_MI_OUT AS [HIS_TKT_HDR.V");
            builder.Append("EH_MI_OUT], \r\n            T.VEH_PROD_DATE AS [HIS_TKT_HDR.VEH_PROD_DATE], \r\n    ");
            builder.Append("        T.VEH_INSP_MO AS [HIS_TKT_HDR.VEH_INSP_MO], \r\n            T.VEH_COLOR AS");
            builder.Append(" [HIS_TKT_HDR.VEH_COLOR], \r\n            T.VEH_DSC AS [HIS_TKT_HDR.VEH_DSC], \r\n  ");
            builder.Append("          T.VEH_ENG AS [HIS_TKT_HDR.VEH_ENG], \r\n            T.VEH_FLEET_NUM AS [");
            builder.Append("HIS_TKT_HDR.VEH_FLEET_NUM], \r\n            T.VEH_AAIA AS [HIS_TKT_HDR.VEH_AAIA], ");
            builder.Append("\r\n            T.VEH_SPEC_NOTE AS [HIS_TKT_HDR.VEH_SPEC_NOTE], \r\n            T.VE");
            builder.Append("H_SVC_DUE_FLG AS [HIS_TKT_HDR.VEH_SVC_DUE_FLG], \r\n            T.VEH_TAX_COD AS [");
            builder.Append("HIS_TKT_HDR.VEH_TAX_COD], \r\n            T.SPC_RATE1_LIMIT AS [HIS_TKT_HDR.SPC_RA");
            builder.Append("TE1_LIMIT], \r\n            T.SPC_RATE2_LIMIT AS [HIS_TKT_HDR.SPC_RATE2_LIMIT], \r\n");
            builder.Append("            T.STO_TXBL AS [HIS_TKT_HDR.STO_TXBL], \r\n            T.SUB_TXBL AS [H");
            builder.Append("IS_TKT_HDR.SUB_TXBL], \r\n            T.TAX_CTY_COD AS [HIS_TKT_HDR.TAX_CTY_COD], ");
            builder.Append("\r\n            T.TAX_CTY_RATEL AS [HIS_TKT_HDR.TAX_CTY_RATEL], \r\n            T.TA");
            builder.Append("X_CTY_RATEP AS [HIS_TKT_HDR.TAX_CTY_RATEP], \r\n            T.TAX_MUN_COD AS [HIS_");
            builder.Append("TKT_HDR.TAX_MUN_COD], \r\n            T.TAX_MUN_RATEL AS [HIS_TKT_HDR.TAX_MUN_RATE");
            builder.Append("L], \r\n            T.TAX_MUN_RATEP AS [HIS_TKT_HDR.TAX_MUN_RATEP], \r\n            ");
            builder.Append("T.TAX_STA_COD AS [HIS_TKT_HDR.TAX_STA_COD], \r\n            T.TAX_STA_RATEL AS [HI");
            builder.Append("S_TKT_HDR.TAX_STA_RATEL], \r\n            T.TAX_STA_RATEP AS [HIS_TKT_HDR.TAX_STA_");
            builder.Append("RATEP], \r\n            T.TOW_TXBL AS [HIS_TKT_HDR.TOW_TXBL], \r\n            T.CORE");
            builder.Append("_RETURN_TXBL AS [HIS_TKT_HDR.CORE_RETURN_TXBL], \r\n            T.ACES_BASE_VEHICL");
            builder.Append("E_ID AS [HIS_TKT_HDR.ACES_BASE_VEHICLE_ID], \r\n            T.ACES_BED_CONFIG_ID A");
            builder.Append("S [HIS_TKT_HDR.ACES_BED_CONFIG_ID], \r\n            T.ACES_BODY_STYLE_CONFIG_ID AS");
            builder.Append(" [HIS_TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], \r\n            T.ACES_BRAKE_CONFIG_ID A");
            builder.Append("S [HIS_TKT_HDR.ACES_BRAKE_CONFIG_ID], \r\n            T.ACES_DRIVE_TYPE_CONFIG_ID ");
            builder.Append("AS [HIS_TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], \r\n            T.ACES_ENGINE_BASE_ID ");
            builder.Append("AS [HIS_TKT_HDR.ACES_ENGINE_BASE_ID], \r\n            T.ACES_ENGINE_CONFIG_ID AS [");
            builder.Append("HIS_TKT_HDR.ACES_ENGINE_CONFIG_ID], \r\n            T.ACES_MAKE_ID AS [HIS_TKT_HDR");
            builder.Append(".ACES_MAKE_ID], \r\n            T.ACES_MFR_BODY_CODE_ID AS [HIS_TKT_HDR.ACES_MFR_B");
            builder.Append("ODY_CODE_ID], \r\n            T.ACES_MODEL_ID AS [HIS_TKT_HDR.ACES_MODEL_ID], \r\n  ");
            builder.Append("          T.ACES_REGION_ID AS [HIS_TKT_HDR.ACES_REGION_ID], \r\n            T.ACES");
            builder.Append("_SPRING_TYPE_CONFIG_ID AS [HIS_TKT_HDR.ACES_SPRING_TYPE_CONFIG_ID], \r\n          ");
            builder.Append("  T.ACES_STEERING_CONFIG_ID AS [HIS_TKT_HDR.ACES_STEERING_CONFIG_ID], \r\n        ");
            builder.Append("    T.ACES_SUBMODEL_ID AS [HIS_TKT_HDR.ACES_SUBMODEL_ID], \r\n            T.ACES_T");
            builder.Append("RANSMISSION_ID AS [HIS_TKT_HDR.ACES_TRANSMISSION_ID], \r\n            T.ACES_VEHIC");
            builder.Append("LE_CONFIG_ID AS [HIS_TKT_HDR.ACES_VEHICLE_CONFIG_ID], \r\n            T.ACES_VEHIC");
            builder.Append("LE_ID AS [HIS_TKT_HDR.ACES_VEHICLE_ID], \r\n            T.ACES_WHEEL_BASE_ID AS [H");
            builder.Append("IS_TKT_HDR.ACES_WHEEL_BASE_ID], \r\n            T.VEH_ID_ALLDATA AS [HIS_TKT_HDR.V");
            builder.Append("EH_ID_ALLDATA], \r\n            T.VEH_ID_CCITRIAD AS [HIS_TKT_HDR.VEH_ID_CCITRIAD]");
            builder.Append(", \r\n            T.VEH_ID_CHILTON AS [HIS_TKT_HDR.VEH_ID_CHILTON], \r\n            ");
            builder.Append("T.VEH_ID_MITCHELL AS [HIS_TKT_HDR.VEH_ID_MITCHELL], \r\n            T.VEH_ID_MOTOR");
            builder.Append("PTG AS [HIS_TKT_HDR.VEH_ID_MOTORPTG], \r\n            T.VEH_ID_VISIONPP AS [HIS_TK");
            builder.Append("T_HDR.VEH_ID_VISIONPP], \r\n            T.VEH_ID_WORLDPAC AS [HIS_TKT_HDR.VEH_ID_W");
            builder.Append("ORLDPAC], \r\n            T.STATUS_DATE AS [HIS_TKT_HDR.STATUS_DATE], \r\n          ");
            builder.Append("  T.STATUS_TEXT AS [HIS_TKT_HDR.STATUS_TEXT], \r\n            T.SUB_STAT_TEXT AS [");
            builder.Append("HIS_TKT_HDR.SUB_STAT_TEXT], \r\n            T.STATUS_NOTE_FLG AS [HIS_TKT_HDR.STAT");
            builder.Append("US_NOTE_FLG], \r\n            T.STATUS_NOTE AS [HIS_TKT_HDR.STATUS_NOTE], \r\n      ");
            builder.Append("      T.PO_NUM AS [HIS_TKT_HDR.PO_NUM], \r\n            T.MCH_FLG AS [HIS_TKT_HDR.");
            builder.Append("MCH_FLG], \r\n            T.MCH_SKL_LVL AS [HIS_TKT_HDR.MCH_SKL_LVL], \r\n          ");
            builder.Append("  T.GAS AS [HIS_TKT_HDR.GAS], \r\n            T.DEP AS [HIS_TKT_HDR.DEP], \r\n      ");
            builder.Append("      T.ROA AS [HIS_TKT_HDR.ROA], \r\n            T.TKT_BEG_DATETIME AS [HIS_TKT_H");
            builder.Append("DR.TKT_BEG_DATETIME], \r\n            T.TKT_LAST_UPDATE AS [HIS_TKT_HDR.TKT_LAST_U");
            builder.Append("PDATE], \r\n            T.DEP_AUTO_CREATED AS [HIS_TKT_HDR.DEP_AUTO_CREATED], \r\n  ");
            builder.Append("          T.DEP_WONUM AS [HIS_TKT_HDR.DEP_WONUM], \r\n            T.SVC_WRTR_BEG A");
            builder.Append("S [HIS_TKT_HDR.SVC_WRTR_BEG], \r\n            T.SVC_WRTR_END AS [HIS_TKT_HDR.SVC_W");
            builder.Append("RTR_END], \r\n            T.MGR AS [HIS_TKT_HDR.MGR], \r\n            T.TECH AS [HIS");
            builder.Append("_TKT_HDR.TECH], \r\n            T.CANADIAN_PST AS [HIS_TKT_HDR.CANADIAN_PST], \r\n  ");
            builder.Append("          T.CO_NUM AS [HIS_TKT_HDR.CO_NUM], \r\n            T.EOD_WFLG AS [HIS_TKT");
            builder.Append("_HDR.EOD_WFLG], \r\n            T.CO_NUM_INV AS [HIS_TKT_HDR.CO_NUM_INV], \r\n      ");
            builder.Append("      T.TOTAL_REDUCTION_FLG AS [HIS_TKT_HDR.TOTAL_REDUCTION_FLG], \r\n            ");
            builder.Append("T.SECURE_CREDIT_LOG AS [HIS_TKT_HDR.SECURE_CREDIT_LOG], \r\n            T.SECURE_T");
            builder.Append("ICKET_LOG AS [HIS_TKT_HDR.SECURE_TICKET_LOG], \r\n            T.DelFlg AS [HIS_TKT");
            builder.Append("_HDR.DelFlg], \r\n            T.ActFlg AS [HIS_TKT_HDR.ActFlg], \r\n            T.Tk");
            builder.Append("tID AS [HIS_TKT_HDR.TktID], \r\n            T.TechID AS [HIS_TKT_HDR.TechID], \r\n  ");
            builder.Append("          T.SMgrID AS [HIS_TKT_HDR.SMgrID], \r\n            T.OthNote AS [HIS_TKT_");
            builder.Append("HDR.OthNote], \r\n            T.SWrtID AS [HIS_TKT_HDR.SWrtID], \r\n            T.Lb");
            builder.Append("rFlg AS [HIS_TKT_HDR.LbrFlg], \r\n            T.HisFlg AS [HIS_TKT_HDR.HisFlg], \r\n");
            builder.Append("            T.EmailWOEOD AS [HIS_TKT_HDR.EmailWOEOD], \r\n            T.MuCFlg AS ");
            builder.Append("[HIS_TKT_HDR.MuCFlg], \r\n            T.OpnFlg AS [HIS_TKT_HDR.OpnFlg], \r\n        ");
            builder.Append("    T.EodFlg AS [HIS_TKT_HDR.EodFlg], \r\n            True AS _from0\r\n        FROM");
            builder.Append(" AlveVexModelStoreContainer.HIS_TKT_HDR AS T\r\n    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_HDR", builder.ToString());
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView121()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_NOTES", "\r\n    SELECT VALUE -- Constructing HIS_TKT_NOTES\r\n        [AlveVexModel.HIS_TKT_NOTES](T1.[HIS_T" +
                    "KT_NOTES.NOTE_ID], T1.[HIS_TKT_NOTES.WONUM], T1.[HIS_TKT_NOTES.TYPE], T1.[HIS_TKT_NOTES.VE" +
                    "H_ID], T1.[HIS_TKT_NOTES.CUS_ID], T1.[HIS_TKT_NOTES.NOTE], T1.[HIS_TKT_NOTES.NOTE_NAME], T" +
                    "1.[HIS_TKT_NOTES.POS], T1.[HIS_TKT_NOTES.TECH_ID], T1.[HIS_TKT_NOTES.TECH_NAME], T1.[HIS_TK" +
                    "T_NOTES.GRP_ID])\r\n    FROM (\r\n        SELECT \r\n            T.NOTE_ID AS [HIS_TKT_NOTES.NOTE" +
                    "_ID], \r\n            T.WONUM AS [HIS_TKT_NOTES.WONUM], \r\n            T.TYPE AS [HIS_TKT_NO" +
                    "TES.TYPE], \r\n            T.VEH_ID AS [HIS_TKT_NOTES.VEH_ID], \r\n            T.CUS_ID AS [HIS_TKT" +
                    "_NOTES.CUS_ID], \r\n            T.NOTE AS [HIS_TKT_NOTES.NOTE], \r\n            T.NOTE_NAME AS [" +
                    "HIS_TKT_NOTES.NOTE_NAME], \r\n            T.POS AS [HIS_TKT_NOTES.POS], \r\n            T.TECH_ID AS" +
                    " [HIS_TKT_NOTES.TECH_ID], \r\n            T.TECH_NAME AS [HIS_TKT_NOTES.TECH_NAME], \r\n            T.G" +
                    "RP_ID AS [HIS_TKT_NOTES.GRP_ID], \r\n            True AS _from0\r\n        FROM AlveVexModelSt" +
                    "oreContainer.HIS_TKT_NOTES AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView122()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.HIS_TKT_PAYMENTS", "\r\n    SELECT VALUE -- Constructing HIS_TKT_PAYMENTS\r\n        [AlveVexModel.HIS_TKT_PAYMENTS](T1.[HIS_T" +
                    "KT_PAYMENTS.PYMT_ID], T1.[HIS_TKT_PAYMENTS.WONUM], T1.[HIS_TKT_PAYMENTS.PYMT_KEYID], T1.[H" +
                    "IS_TKT_PAYMENTS.PYMT_DATE], T1.[HIS_TKT_PAYMENTS.PYMT_TYPE], T1.[HIS_TKT_PAYMENTS.PYMT_AMO" +
                    "UNT], T1.[HIS_TKT_PAYMENTS.PYMT_USER_INFO], T1.[HIS_TKT_PAYMENTS.PYMT_CARD_ID], T1.[HIS_TK" +
                    "T_PAYMENTS.PYMT_NOTE], T1.[HIS_TKT_PAYMENTS.PYMT_TKT])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.PYMT_ID AS [HIS_TKT_PAYMENTS.PYMT_ID], \r\n            T.WONUM AS [HIS_TKT_PAYM" +
                    "ENTS.WONUM], \r\n            T.PYMT_KEYID AS [HIS_TKT_PAYMENTS.PYMT_KEYID], \r\n            T.PY" +
                    "MT_DATE AS [HIS_TKT_PAYMENTS.PYMT_DATE], \r\n            T.PYMT_TYPE AS [HIS_TKT_PAYMENTS.PYMT" +
                    "_TYPE], \r\n            T.PYMT_AMOUNT AS [HIS_TKT_PAYMENTS.PYMT_AMOUNT], \r\n            T.PYM" +
                    "T_USER_INFO AS [HIS_TKT_PAYMENTS.PYMT_USER_INFO], \r\n            T.PYMT_CARD_ID AS [HIS_TK" +
                    "T_PAYMENTS.PYMT_CARD_ID], \r\n            T.PYMT_NOTE AS [HIS_TKT_PAYMENTS.PYMT_NOTE], \r\n   " +
                    "         T.PYMT_TKT AS [HIS_TKT_PAYMENTS.PYMT_TKT], \r\n            True AS _from0\r\n        F" +
                    "ROM AlveVexModelStoreContainer.HIS_TKT_PAYMENTS AS T\r\n    ) AS T1");
        }
    }
}
