/*
 * Builds the Entity SQL views that tell Entity Framework how three store tables, HIS_TKT_HDR,
 * HIS_TKT_NOTES and HIS_TKT_PAYMENTS, are derived from the conceptual entity sets of the same
 * names in AlveVexEntities. Each GetView method returns a pair: the key is the store extent name
 * under AlveVexModelStoreContainer, and the value is the query text. The three views share one
 * shape: an inner SELECT copies each entity property into a bracketed alias, and an outer SELECT
 * VALUE passes those aliases to the store type constructor in declared property order. No method
 * reads or writes shared state, so they can be called in any order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the HIS_TKT_HDR store extent. The query is assembled with a
        /// StringBuilder rather than a single literal like the other two views, because the header
        /// view lists far more columns. The result is the plain concatenation of every Append
        /// below, so the text is meaningful only once the builder is fully filled.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView110()
        {
            // 12057 is the builder's initial capacity, sized to hold the finished query without
            // regrowing. If the text ever grows past it, StringBuilder expands on its own, so an
            // undersized number only costs a reallocation, never a failure or truncation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12057);
            // The "-- Constructing HIS_TKT_HDR" part is an Entity SQL line comment that ends at
            // the following \r\n. If that line break were dropped while editing, the store type
            // constructor after it would be commented out and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing HIS_TKT_HDR\r\n        [AlveVexModel.Store");
            // The chunks are cut at fixed character widths, not at token boundaries, so
            // identifiers are split across calls: "...T1.[HIS_TKT_HDR.C" here and "US_MSC_FLG]..."
            // on the next line join to form one alias. Adding, removing or renaming a column means
            // editing the joined text and checking both neighbouring chunks.
            builder.Append(".HIS_TKT_HDR](T1.[HIS_TKT_HDR.WONUM], T1.[HIS_TKT_HDR.CUS_ID], T1.[HIS_TKT_HDR.C");
            builder.Append("US_MSC_FLG], T1.[HIS_TKT_HDR.CUS_TYPE], T1.[HIS_TKT_HDR.CUS_NAME], T1.[HIS_TKT_H");
            builder.Append("DR.CUS_CONTACT], T1.[HIS_TKT_HDR.CUS_ADDR1], T1.[HIS_TKT_HDR.CUS_ADDR2], T1.[HIS");
            builder.Append("_TKT_HDR.CUS_CITY], T1.[HIS_TKT_HDR.CUS_STATE], T1.[HIS_TKT_HDR.CUS_ZIP], T1.[HI");
            builder.Append("S_TKT_HDR.CUS_PHN_PRIMARY], T1.[HIS_TKT_HDR.CUS_PHN_SECONDARY], T1.[HIS_TKT_HDR.");
            builder.Append("CUS_PHN_TRI], T1.[HIS_TKT_HDR.CUS_PHN_PRIMARY_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_SEC");
            builder.Append("ONDARY_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_TRI_TYPE], T1.[HIS_TKT_HDR.CUS_PHN_FAX], T");
            builder.Append("1.[HIS_TKT_HDR.CUS_EMAIL_HOME], T1.[HIS_TKT_HDR.CUS_EMAIL_WORK], T1.[HIS_TKT_HDR");
            builder.Append(".CUS_CREDIT_LIMIT], T1.[HIS_TKT_HDR.APPROVAL_CODE], T1.[HIS_TKT_HDR.CREDIT_REQUE");
            builder.Append("ST], T1.[HIS_TKT_HDR.CREDIT_HOLD], T1.[HIS_TKT_HDR.CUS_ACCT_ALT], T1.[HIS_TKT_HD");
            builder.Append("R.CUS_PRC_LVL], T1.[HIS_TKT_HDR.CUS_DUE_TXBL], T1.[HIS_TKT_HDR.CUS_TAX_COD], T1.");
            builder.Append("[HIS_TKT_HDR.CUS_AUTO_DISCOUNT_ID], T1.[HIS_TKT_HDR.CUS_OPT_OUT_3RD_PARTY], T1.[");
            builder.Append("HIS_TKT_HDR.SOURCE_OF_LEAD], T1.[HIS_TKT_HDR.VEH_GRP_ID], T1.[HIS_TKT_HDR.VEH_ID");
            builder.Append("], T1.[HIS_TKT_HDR.VEH_YEAR], T1.[HIS_TKT_HDR.VEH_MAKE], T1.[HIS_TKT_HDR.VEH_MOD");
            builder.Append("EL], T1.[HIS_TKT_HDR.VEH_PLATE], T1.[HIS_TKT_HDR.VEH_VIN], T1.[HIS_TKT_HDR.VEH_M");
            builder.Append("I_IN], T1.[HIS_TKT_HDR.VEH_MI_LAST], T1.[HIS_TKT_HDR.VEH_MI_OUT], T1.[HIS_TKT_HD");
            builder.Append("R.VEH_PROD_DATE], T1.[HIS_TKT_HDR.VEH_INSP_MO], T1.[HIS_TKT_HDR.VEH_COLOR], T1.[");
            builder.Append("HIS_TKT_HDR.VEH_DSC], T1.[HIS_TKT_HDR.VEH_ENG], T1.[HIS_TKT_HDR.VEH_FLEET_NUM], ");
            builder.Append("T1.[HIS_TKT_HDR.VEH_AAIA], T1.[HIS_TKT_HDR.VEH_SPEC_NOTE], T1.[HIS_TKT_HDR.VEH_S");
            builder.Append("VC_DUE_FLG], T1.[HIS_TKT_HDR.VEH_TAX_COD], T1.[HIS_TKT_HDR.SPC_RATE1_LIMIT], T1.");
            builder.Append("[HIS_TKT_HDR.SPC_RATE2_LIMIT], T1.[HIS_TKT_HDR.STO_TXBL], T1.[HIS_TKT_HDR.SUB_TX");
            builder.Append("BL], T1.[HIS_TKT_HDR.TAX_CTY_COD], T1.[HIS_TKT_HDR.TAX_CTY_RATEL], T1.[HIS_TKT_H");
            builder.Append("DR.TAX_CTY_RATEP], T1.[HIS_TKT_HDR.TAX_MUN_COD], T1.[HIS_TKT_HDR.TAX_MUN_RATEL],");
            builder.Append(" T1.[HIS_TKT_HDR.TAX_MUN_RATEP], T1.[HIS_TKT_HDR.TAX_STA_COD], T1.[HIS_TKT_HDR.T");
            builder.Append("AX_STA_RATEL], T1.[HIS_TKT_HDR.TAX_STA_RATEP], T1.[HIS_TKT_HDR.TOW_TXBL], T1.[HI");
            builder.Append("S_TKT_HDR.CORE_RETURN_TXBL], T1.[HIS_TKT_HDR.ACES_BASE_VEHICLE_ID], T1.[HIS_TKT_");
            builder.Append("HDR.ACES_BED_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], T1.[HIS_TKT");
            builder.Append("_HDR.ACES_BRAKE_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], T1.[HIS_");
            builder.Append("TKT_HDR.ACES_ENGINE_BASE_ID], T1.[HIS_TKT_HDR.ACES_ENGINE_CONFIG_ID], T1.[HIS_TK");
            builder.Append("T_HDR.ACES_MAKE_ID], T1.[HIS_TKT_HDR.ACES_MFR_BODY_CODE_ID], T1.[HIS_TKT_HDR.ACE");
            builder.Append("S_MODEL_ID], T1.[HIS_TKT_HDR.ACES_REGION_ID], T1.[HIS_TKT_HDR.ACES_SPRING_TYPE_C");
            builder.Append("ONFIG_ID], T1.[HIS_TKT_HDR.ACES_STEERING_CONFIG_ID], T1.[HIS_TKT_HDR.ACES_SUBMOD");
            builder.Append("EL_ID], T1.[HIS_TKT_HDR.ACES_TRANSMISSION_ID], T1.[HIS_TKT_HDR.ACES_VEHICLE_CONF");
            builder.Append("IG_ID], T1.[HIS_TKT_HDR.ACES_VEHICLE_ID], T1.[HIS_TKT_HDR.ACES_WHEEL_BASE_ID], T");
            builder.Append("1.[HIS_TKT_HDR.VEH_ID_ALLDATA], T1.[HIS_TKT_HDR.VEH_ID_CCITRIAD], T1.[HIS_TKT_HD");
            builder.Append("R.VEH_ID_CHILTON], T1.[HIS_TKT_HDR.VEH_ID_MITCHELL], T1.[HIS_TKT_HDR.VEH_ID_MOTO");
            builder.Append("RPTG], T1.[HIS_TKT_HDR.VEH_ID_VISIONPP], T1.[HIS_TKT_HDR.VEH_ID_WORLDPAC], T1.[H");
            builder.Append("IS_TKT_HDR.STATUS_DATE], T1.[HIS_TKT_HDR.STATUS_TEXT], T1.[HIS_TKT_HDR.SUB_STAT_");
            builder.Append("TEXT], T1.[HIS_TKT_HDR.STATUS_NOTE_FLG], T1.[HIS_TKT_HDR.STATUS_NOTE], T1.[HIS_T");
            builder.Append("KT_HDR.PO_NUM], T1.[HIS_TKT_HDR.MCH_FLG], T1.[HIS_TKT_HDR.MCH_SKL_LVL], T1.[HIS_");
            builder.Append("TKT_HDR.GAS], T1.[HIS_TKT_HDR.DEP], T1.[HIS_TKT_HDR.ROA], T1.[HIS_TKT_HDR.TKT_BE");
            builder.Append("G_DATETIME], T1.[HIS_TKT_HDR.TKT_LAST_UPDATE], T1.[HIS_TKT_HDR.DEP_AUTO_CREATED]");
            builder.Append(", T1.[HIS_TKT_HDR.DEP_WONUM], T1.[HIS_TKT_HDR.SVC_WRTR_BEG], T1.[HIS_TKT_HDR.SVC");
            builder.Append("_WRTR_END], T1.[HIS_TKT_HDR.MGR], T1.[HIS_TKT_HDR.TECH], T1.[HIS_TKT_HDR.CANADIA");
            builder.Append("N_PST], T1.[HIS_TKT_HDR.CO_NUM], T1.[HIS_TKT_HDR.EOD_WFLG], T1.[HIS_TKT_HDR.CO_N");
            builder.Append("UM_INV], T1.[HIS_TKT_HDR.TOTAL_REDUCTION_FLG], T1.[HIS_TKT_HDR.SECURE_CREDIT_LOG");
            builder.Append("], T1.[HIS_TKT_HDR.SECURE_TICKET_LOG], T1.[HIS_TKT_HDR.DelFlg], T1.[HIS_TKT_HDR.");
            builder.Append("ActFlg], T1.[HIS_TKT_HDR.TktID], T1.[HIS_TKT_HDR.TechID], T1.[HIS_TKT_HDR.SMgrID");
            builder.Append("], T1.[HIS_TKT_HDR.OthNote], T1.[HIS_TKT_HDR.SWrtID], T1.[HIS_TKT_HDR.LbrFlg], T");
            builder.Append("1.[HIS_TKT_HDR.HisFlg], T1.[HIS_TKT_HDR.EmailWOEOD], T1.[HIS_TKT_HDR.MuCFlg], T1");
            // The constructor's argument list closes here, and the inner query that supplies T1
            // begins. Constructor arguments are positional: the Nth T1 reference fills the Nth
            // property of AlveVexModel.Store.HIS_TKT_HDR. For example, T1.[HIS_TKT_HDR.WONUM] is
            // first, so it fills the first store property. Reordering either list, or adding a
            // column to only one of them, would shift every later value into the wrong column.
            builder.Append(".[HIS_TKT_HDR.OpnFlg], T1.[HIS_TKT_HDR.EodFlg])\r\n    FROM (\r\n        SELECT \r\n  ");
            // Each inner column copies one entity property unchanged into an alias of the form
            // [HIS_TKT_HDR.NAME]. The square brackets make the dot part of the identifier rather
            // than member access, so the outer query can refer to T1.[HIS_TKT_HDR.WONUM] as one
            // flat column. There are no casts, joins or expressions, so the mapping is one
            // property to one column.
            builder.Append("          T.WONUM AS [HIS_TKT_HDR.WONUM], \r\n            T.CUS_ID AS [HIS_TKT_HDR");
            builder.Append(".CUS_ID], \r\n            T.CUS_MSC_FLG AS [HIS_TKT_HDR.CUS_MSC_FLG], \r\n          ");
            builder.Append("  T.CUS_TYPE AS [HIS_TKT_HDR.CUS_TYPE], \r\n            T.CUS_NAME AS [HIS_TKT_HDR");
            builder.Append(".CUS_NAME], \r\n            T.CUS_CONTACT AS [HIS_TKT_HDR.CUS_CONTACT], \r\n        ");
            builder.Append("    T.CUS_ADDR1 AS [HIS_TKT_HDR.CUS_ADDR1], \r\n            T.CUS_ADDR2 AS [HIS_TK");
            builder.Append("T_HDR.CUS_ADDR2], \r\n            T.CUS_CITY AS [HIS_TKT_HDR.CUS_CITY], \r\n        ");
            builder.Append("    T.CUS_STATE AS [HIS_TKT_HDR.CUS_STATE], \r\n            T.CUS_ZIP AS [HIS_TKT_");
            builder.Append("HDR.CUS_ZIP], \r\n            T.CUS_PHN_PRIMARY AS [HIS_TKT_HDR.CUS_PHN_PRIMARY], ");
            builder.Append("\r\n            T.CUS_PHN_SECONDARY AS [HIS_TKT_HDR.CUS_PHN_SECONDARY], \r\n        ");
            builder.Append("    T.CUS_PHN_TRI AS [HIS_TKT_HDR.CUS_PHN_TRI], \r\n            T.CUS_PHN_PRIMARY_");
            builder.Append("TYPE AS [HIS_TKT_HDR.CUS_PHN_PRIMARY_TYPE], \r\n            T.CUS_PHN_SECONDARY_TY");
            builder.Append("PE AS [HIS_TKT_HDR.CUS_PHN_SECONDARY_TYPE], \r\n            T.CUS_PHN_TRI_TYPE AS ");
            builder.Append("[HIS_TKT_HDR.CUS_PHN_TRI_TYPE], \r\n            T.CUS_PHN_FAX AS [HIS_TKT_HDR.CUS_");
            builder.Append("PHN_FAX], \r\n            T.CUS_EMAIL_HOME AS [HIS_TKT_HDR.CUS_EMAIL_HOME], \r\n    ");
            builder.Append("        T.CUS_EMAIL_WORK AS [HIS_TKT_HDR.CUS_EMAIL_WORK], \r\n            T.CUS_CR");
            builder.Append("EDIT_LIMIT AS [HIS_TKT_HDR.CUS_CREDIT_LIMIT], \r\n            T.APPROVAL_CODE AS [");
            builder.Append("HIS_TKT_HDR.APPROVAL_CODE], \r\n            T.CREDIT_REQUEST AS [HIS_TKT_HDR.CREDI");
            builder.Append("T_REQUEST], \r\n            T.CREDIT_HOLD AS [HIS_TKT_HDR.CREDIT_HOLD], \r\n        ");
            builder.Append("    T.CUS_ACCT_ALT AS [HIS_TKT_HDR.CUS_ACCT_ALT], \r\n            T.CUS_PRC_LVL AS");
            builder.Append(" [HIS_TKT_HDR.CUS_PRC_LVL], \r\n            T.CUS_DUE_TXBL AS [HIS_TKT_HDR.CUS_DUE");
            builder.Append("_TXBL], \r\n            T.CUS_TAX_COD AS [HIS_TKT_HDR.CUS_TAX_COD], \r\n            ");
            builder.Append("T.CUS_AUTO_DISCOUNT_ID AS [HIS_TKT_HDR.CUS_AUTO_DISCOUNT_ID], \r\n            T.CU");
            builder.Append("S_OPT_OUT_3RD_PARTY AS [HIS_TKT_HDR.CUS_OPT_OUT_3RD_PARTY], \r\n            T.SOUR");
            builder.Append("CE_OF_LEAD AS [HIS_TKT_HDR.SOURCE_OF_LEAD], \r\n            T.VEH_GRP_ID AS [HIS_T");
            builder.Append("KT_HDR.VEH_GRP_ID], \r\n            T.VEH_ID AS [HIS_TKT_HDR.VEH_ID], \r\n          ");
            builder.Append("  T.VEH_YEAR AS [HIS_TKT_HDR.VEH_YEAR], \r\n            T.VEH_MAKE AS [HIS_TKT_HDR");
            builder.Append(".VEH_MAKE], \r\n            T.VEH_MODEL AS [HIS_TKT_HDR.VEH_MODEL], \r\n            ");
            builder.Append("T.VEH_PLATE AS [HIS_TKT_HDR.VEH_PLATE], \r\n            T.VEH_VIN AS [HIS_TKT_HDR.");
            builder.Append("VEH_VIN], \r\n            T.VEH_MI_IN AS [HIS_TKT_HDR.VEH_MI_IN], \r\n            T.");
            builder.Append("VEH_MI_LAST AS [HIS_TKT_HDR.VEH_MI_LAST], \r\n            T.VEH_MI_OUT AS [HIS_TKT");
            builder.Append("_HDR.VEH_MI_OUT], \r\n            T.VEH_PROD_DATE AS [HIS_TKT_HDR.VEH_PROD_DATE], ");
            builder.Append("\r\n            T.VEH_INSP_MO AS [HIS_TKT_HDR.VEH_INSP_MO], \r\n            T.VEH_CO");
            builder.Append("LOR AS [HIS_TKT_HDR.VEH_COLOR], \r\n            T.VEH_DSC AS [HIS_TKT_HDR.VEH_DSC]");
            builder.Append(", \r\n            T.VEH_ENG AS [HIS_TKT_HDR.VEH_ENG], \r\n            T.VEH_FLEET_NU");
            builder.Append("M AS [HIS_TKT_HDR.VEH_FLEET_NUM], \r\n            T.VEH_AAIA AS [HIS_TKT_HDR.VEH_A");
            builder.Append("AIA], \r\n            T.VEH_SPEC_NOTE AS [HIS_TKT_HDR.VEH_SPEC_NOTE], \r\n          ");
            builder.Append("  T.VEH_SVC_DUE_FLG AS [HIS_TKT_HDR.VEH_SVC_DUE_FLG], \r\n            T.VEH_TAX_CO");
            builder.Append("D AS [HIS_TKT_HDR.VEH_TAX_COD], \r\n            T.SPC_RATE1_LIMIT AS [HIS_TKT_HDR.");
            builder.Append("SPC_RATE1_LIMIT], \r\n            T.SPC_RATE2_LIMIT AS [HIS_TKT_HDR.SPC_RATE2_LIMI");
            builder.Append("T], \r\n            T.STO_TXBL AS [HIS_TKT_HDR.STO_TXBL], \r\n            T.SUB_TXBL");
            builder.Append(" AS [HIS_TKT_HDR.SUB_TXBL], \r\n            T.TAX_CTY_COD AS [HIS_TKT_HDR.TAX_CTY_");
            builder.Append("COD], \r\n            T.TAX_CTY_RATEL AS [HIS_TKT_HDR.TAX_CTY_RATEL], \r\n          ");
            builder.Append("  T.TAX_CTY_RATEP AS [HIS_TKT_HDR.TAX_CTY_RATEP], \r\n            T.TAX_MUN_COD AS");
            builder.Append(" [HIS_TKT_HDR.TAX_MUN_COD], \r\n            T.TAX_MUN_RATEL AS [HIS_TKT_HDR.TAX_MU");
            builder.Append("N_RATEL], \r\n            T.TAX_MUN_RATEP AS [HIS_TKT_HDR.TAX_MUN_RATEP], \r\n      ");
            builder.Append("      T.TAX_STA_COD AS [HIS_TKT_HDR.TAX_STA_COD], \r\n            T.TAX_STA_RATEL ");
            builder.Append("AS [HIS_TKT_HDR.TAX_STA_RATEL], \r\n            T.TAX_STA_RATEP AS [HIS_TKT_HDR.TA");
            builder.Append("X_STA_RATEP], \r\n            T.TOW_TXBL AS [HIS_TKT_HDR.TOW_TXBL], \r\n            ");
            builder.Append("T.CORE_RETURN_TXBL AS [HIS_TKT_HDR.CORE_RETURN_TXBL], \r\n            T.ACES_BASE_");
            builder.Append("VEHICLE_ID AS [HIS_TKT_HDR.ACES_BASE_VEHICLE_ID], \r\n            T.ACES_BED_CONFI");
            builder.Append("G_ID AS [HIS_TKT_HDR.ACES_BED_CONFIG_ID], \r\n            T.ACES_BODY_STYLE_CONFIG");
            builder.Append("_ID AS [HIS_TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], \r\n            T.ACES_BRAKE_CONFI");
            builder.Append("G_ID AS [HIS_TKT_HDR.ACES_BRAKE_CONFIG_ID], \r\n            T.ACES_DRIVE_TYPE_CONF");
            builder.Append("IG_ID AS [HIS_TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], \r\n            T.ACES_ENGINE_BA");
            builder.Append("SE_ID AS [HIS_TKT_HDR.ACES_ENGINE_BASE_ID], \r\n            T.ACES_ENGINE_CONFIG_I");
            builder.Append("D AS [HIS_TKT_HDR.ACES_ENGINE_CONFIG_ID], \r\n            T.ACES_MAKE_ID AS [HIS_T");
            builder.Append("KT_HDR.ACES_MAKE_ID], \r\n            T.ACES_MFR_BODY_CODE_ID AS [HIS_TKT_HDR.ACES");
            builder.Append("_MFR_BODY_CODE_ID], \r\n            T.ACES_MODEL_ID AS [HIS_TKT_HDR.ACES_MODEL_ID]");
            builder.Append(", \r\n            T.ACES_REGION_ID AS [HIS_TKT_HDR.ACES_REGION_ID], \r\n            ");
            builder.Append("T.ACES_SPRING_TYPE_CONFIG_ID AS [HIS_TKT_HDR.ACES_SPRING_TYPE_CONFIG_ID], \r\n    ");
            builder.Append("        T.ACES_STEERING_CONFIG_ID AS [HIS_TKT_HDR.ACES_STEERING_CONFIG_ID], \r\n  ");
            builder.Append("          T.ACES_SUBMODEL_ID AS [HIS_TKT_HDR.ACES_SUBMODEL_ID], \r\n            T.");
            builder.Append("ACES_TRANSMISSION_ID AS [HIS_TKT_HDR.ACES_TRANSMISSION_ID], \r\n            T.ACES");
            builder.Append("_VEHICLE_CONFIG_ID AS [HIS_TKT_HDR.ACES_VEHICLE_CONFIG_ID], \r\n            T.ACES");
            builder.Append("_VEHICLE_ID AS [HIS_TKT_HDR.ACES_VEHICLE_ID], \r\n            T.ACES_WHEEL_BASE_ID");
            builder.Append(" AS [HIS_TKT_HDR.ACES_WHEEL_BASE_ID], \r\n            T.VEH_ID_ALLDATA AS [HIS_TKT");
            builder.Append("_HDR.VEH_ID_ALLDATA], \r\n            T.VEH_ID_CCITRIAD AS [HIS_TKT_HDR.VEH_ID_CCI");
            builder.Append("TRIAD], \r\n            T.VEH_ID_CHILTON AS [HIS_TKT_HDR.VEH_ID_CHILTON], \r\n      ");
            builder.Append("      T.VEH_ID_MITCHELL AS [HIS_TKT_HDR.VEH_ID_MITCHELL], \r\n            T.VEH_ID");
            builder.Append("_MOTORPTG AS [HIS_TKT_HDR.VEH_ID_MOTORPTG], \r\n            T.VEH_ID_VISIONPP AS [");
            builder.Append("HIS_TKT_HDR.VEH_ID_VISIONPP], \r\n            T.VEH_ID_WORLDPAC AS [HIS_TKT_HDR.VE");
            builder.Append("H_ID_WORLDPAC], \r\n            T.STATUS_DATE AS [HIS_TKT_HDR.STATUS_DATE], \r\n    ");
            builder.Append("        T.STATUS_TEXT AS [HIS_TKT_HDR.STATUS_TEXT], \r\n            T.SUB_STAT_TEX");
            builder.Append("T AS [HIS_TKT_HDR.SUB_STAT_TEXT], \r\n            T.STATUS_NOTE_FLG AS [HIS_TKT_HD");
            builder.Append("R.STATUS_NOTE_FLG], \r\n            T.STATUS_NOTE AS [HIS_TKT_HDR.STATUS_NOTE], \r\n");
            builder.Append("            T.PO_NUM AS [HIS_TKT_HDR.PO_NUM], \r\n            T.MCH_FLG AS [HIS_TK");
            builder.Append("T_HDR.MCH_FLG], \r\n            T.MCH_SKL_LVL AS [HIS_TKT_HDR.MCH_SKL_LVL], \r\n    ");
            builder.Append("        T.GAS AS [HIS_TKT_HDR.GAS], \r\n            T.DEP AS [HIS_TKT_HDR.DEP], \r\n");
            builder.Append("            T.ROA AS [HIS_TKT_HDR.ROA], \r\n            T.TKT_BEG_DATETIME AS [HIS");
            builder.Append("_TKT_HDR.TKT_BEG_DATETIME], \r\n            T.TKT_LAST_UPDATE AS [HIS_TKT_HDR.TKT_");
            builder.Append("LAST_UPDATE], \r\n            T.DEP_AUTO_CREATED AS [HIS_TKT_HDR.DEP_AUTO_CREATED]");
            builder.Append(", \r\n            T.DEP_WONUM AS [HIS_TKT_HDR.DEP_WONUM], \r\n            T.SVC_WRTR");
            builder.Append("_BEG AS [HIS_TKT_HDR.SVC_WRTR_BEG], \r\n            T.SVC_WRTR_END AS [HIS_TKT_HDR");
            builder.Append(".SVC_WRTR_END], \r\n            T.MGR AS [HIS_TKT_HDR.MGR], \r\n            T.TECH A");
            builder.Append("S [HIS_TKT_HDR.TECH], \r\n            T.CANADIAN_PST AS [HIS_TKT_HDR.CANADIAN_PST]");
            builder.Append(", \r\n            T.CO_NUM AS [HIS_TKT_HDR.CO_NUM], \r\n            T.EOD_WFLG AS [H");
            builder.Append("IS_TKT_HDR.EOD_WFLG], \r\n            T.CO_NUM_INV AS [HIS_TKT_HDR.CO_NUM_INV], \r\n");
            builder.Append("            T.TOTAL_REDUCTION_FLG AS [HIS_TKT_HDR.TOTAL_REDUCTION_FLG], \r\n      ");
            builder.Append("      T.SECURE_CREDIT_LOG AS [HIS_TKT_HDR.SECURE_CREDIT_LOG], \r\n            T.SE");
            builder.Append("CURE_TICKET_LOG AS [HIS_TKT_HDR.SECURE_TICKET_LOG], \r\n            T.DelFlg AS [H");
            builder.Append("IS_TKT_HDR.DelFlg], \r\n            T.ActFlg AS [HIS_TKT_HDR.ActFlg], \r\n          ");
            builder.Append("  T.TktID AS [HIS_TKT_HDR.TktID], \r\n            T.TechID AS [HIS_TKT_HDR.TechID]");
            builder.Append(", \r\n            T.SMgrID AS [HIS_TKT_HDR.SMgrID], \r\n            T.OthNote AS [HI");
            builder.Append("S_TKT_HDR.OthNote], \r\n            T.SWrtID AS [HIS_TKT_HDR.SWrtID], \r\n          ");
            builder.Append("  T.LbrFlg AS [HIS_TKT_HDR.LbrFlg], \r\n            T.HisFlg AS [HIS_TKT_HDR.HisFl");
            builder.Append("g], \r\n            T.EmailWOEOD AS [HIS_TKT_HDR.EmailWOEOD], \r\n            T.MuCF");
            builder.Append("lg AS [HIS_TKT_HDR.MuCFlg], \r\n            T.OpnFlg AS [HIS_TKT_HDR.OpnFlg], \r\n  ");
            // _from0 is a constant true column that the outer constructor never references. With
            // no WHERE clause in the inner query, every entity in the set yields exactly one row,
            // and therefore one store row.
            builder.Append("          T.EodFlg AS [HIS_TKT_HDR.EodFlg], \r\n            True AS _from0\r\n      ");
            // AlveVexEntities.HIS_TKT_HDR is the conceptual entity set. Reading from it and
            // constructing the Store type makes this a view from the conceptual side down to the
            // table, which is the direction used when changes are written back to the database.
            builder.Append("  FROM AlveVexEntities.HIS_TKT_HDR AS T\r\n    ) AS T1");
            // The key must match the store extent's container-qualified name exactly. It is paired
            // with the finished query text, and ToString is called only after every Append has
            // run.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.HIS_TKT_HDR", builder.ToString());
        }
        /// <summary>
        /// Returns the view for HIS_TKT_NOTES. The text is short enough to be one string literal,
        /// so no builder is used. It follows the same shape as the header view: 11 inner aliases,
        /// from NOTE_ID through GRP_ID, are passed positionally to the
        /// AlveVexModel.Store.HIS_TKT_NOTES constructor. Adding a column here means adding it in
        /// matching positions in both the alias list and the constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView111()
        {
            // As in the header view, the \r\n after "-- Constructing HIS_TKT_NOTES" ends the
            // Entity SQL line comment and must stay. _from0 is selected but unused, and the
            // absence of a WHERE clause maps every note entity to one row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.HIS_TKT_NOTES", "\r\n    SELECT VALUE -- Constructing HIS_TKT_NOTES\r\n        [AlveVexModel.Store.HIS_TKT_NOTES](T1.[HIS_TKT_NOTES.NOTE_ID], T1.[HIS_TKT_NOTES.WONUM], T1.[HIS_TKT_NOTES.TYPE], T1.[HIS_TKT_NOTES.VEH_ID], T1.[HIS_TKT_NOTES.CUS_ID], T1.[HIS_TKT_NOTES.NOTE], T1.[HIS_TKT_NOTES.NOTE_NAME], T1.[HIS_TKT_NOTES.POS], T1.[HIS_TKT_NOTES.TECH_ID], T1.[HIS_TKT_NOTES.TECH_NAME], T1.[HIS_TKT_NOTES.GRP_ID])\r\n    FROM (\r\n        SELECT \r\n            T.NOTE_ID AS [HIS_TKT_NOTES.NOTE_ID], \r\n            T.WONUM AS [HIS_TKT_NOTES.WONUM], \r\n            T.TYPE AS [HIS_TKT_NOTES.TYPE], \r\n            T.VEH_ID AS [HIS_TKT_NOTES.VEH_ID], \r\n            T.CUS_ID AS [HIS_TKT_NOTES.CUS_ID], \r\n            T.NOTE AS [HIS_TKT_NOTES.NOTE], \r\n            T.NOTE_NAME AS [HIS_TKT_NOTES.NOTE_NAME], \r\n            T.POS AS [HIS_TKT_NOTES.POS], \r\n            T.TECH_ID AS [HIS_TKT_NOTES.TECH_ID], \r\n            T.TECH_NAME AS [HIS_TKT_NOTES.TECH_NAME], \r\n            T.GRP_ID AS [HIS_TKT_NOTES.GRP_ID], \r\n            True AS _from0\r\n        FROM AlveVexEntities.HIS_TKT_NOTES AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for HIS_TKT_PAYMENTS in the same single-literal form. Its 10 aliases
        /// map one property to one column, in the same order as the store constructor's arguments.
        /// As a worked trace, T.PYMT_AMOUNT becomes [HIS_TKT_PAYMENTS.PYMT_AMOUNT] and is the sixth
        /// constructor argument, so it fills the sixth store property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112()
        {
            // The key AlveVexModelStoreContainer.HIS_TKT_PAYMENTS must name the store extent
            // exactly. The query reads from the conceptual set AlveVexEntities.HIS_TKT_PAYMENTS
            // without filtering, joining or converting any column, so each payment entity yields
            // one store row with identical values.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.HIS_TKT_PAYMENTS", "\r\n    SELECT VALUE -- Constructing HIS_TKT_PAYMENTS\r\n        [AlveVexModel.Store.HIS_TKT_PAYMENTS](T1.[HIS_TKT_PAYMENTS.PYMT_ID], T1.[HIS_TKT_PAYMENTS.WONUM], T1.[HIS_TKT_PAYMENTS.PYMT_KEYID], T1.[HIS_TKT_PAYMENTS.PYMT_DATE], T1.[HIS_TKT_PAYMENTS.PYMT_TYPE], T1.[HIS_TKT_PAYMENTS.PYMT_AMOUNT], T1.[HIS_TKT_PAYMENTS.PYMT_USER_INFO], T1.[HIS_TKT_PAYMENTS.PYMT_CARD_ID], T1.[HIS_TKT_PAYMENTS.PYMT_NOTE], T1.[HIS_TKT_PAYMENTS.PYMT_TKT])\r\n    FROM (\r\n        SELECT \r\n            T.PYMT_ID AS [HIS_TKT_PAYMENTS.PYMT_ID], \r\n            T.WONUM AS [HIS_TKT_PAYMENTS.WONUM], \r\n            T.PYMT_KEYID AS [HIS_TKT_PAYMENTS.PYMT_KEYID], \r\n            T.PYMT_DATE AS [HIS_TKT_PAYMENTS.PYMT_DATE], \r\n            T.PYMT_TYPE AS [HIS_TKT_PAYMENTS.PYMT_TYPE], \r\n            T.PYMT_AMOUNT AS [HIS_TKT_PAYMENTS.PYMT_AMOUNT], \r\n            T.PYMT_USER_INFO AS [HIS_TKT_PAYMENTS.PYMT_USER_INFO], \r\n            T.PYMT_CARD_ID AS [HIS_TKT_PAYMENTS.PYMT_CARD_ID], \r\n            T.PYMT_NOTE AS [HIS_TKT_PAYMENTS.PYMT_NOTE], \r\n            T.PYMT_TKT AS [HIS_TKT_PAYMENTS.PYMT_TKT], \r\n            True AS _from0\r\n        FROM AlveVexEntities.HIS_TKT_PAYMENTS AS T\r\n    ) AS T1");
        }
    }
}
