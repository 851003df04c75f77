/*
 * Supplies precompiled Entity SQL mapping views to the Entity Framework runtime through a sealed
 * partial class derived from EntityViewContainer, the base type the runtime asks for view text
 * keyed by entity set name. Each private GetView method returns a pair whose key names an entity
 * set in the conceptual container and whose value is a query that rebuilds that set's entity type
 * from a single store table. Every query has the same two layers: an inner SELECT renames each
 * store column to an alias of the form [Table.Column] and adds a constant _from0 column, and an
 * outer SELECT VALUE passes those aliases to the entity type's constructor. The methods share no
 * state, take no arguments and can run in any order, each producing the same text on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contains view generation code

    /// <summary>
    /// Implements the user defined view container for the base entity containers. This class cannot be inherited.
    /// The container is used in app domains where the runtime assembly is loaded for querying and for updating.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the ticket header entity set, the widest table here, so the text is
        /// assembled from many fixed-width chunks in a StringBuilder rather than written as one
        /// literal like the other methods. The result is the pair ("AlveVexEntities.TKT_HDR", query
        /// text), with the query shaped like the shorter views below.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView50()
        {
            // The 11010 is only the builder's starting capacity, so it affects allocation and not
            // the result. If the appended text were longer, the builder would grow on its own; if
            // it were shorter, the unused capacity is simply never written.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(11010);
            // The leading line break and spaces are whitespace that Entity SQL ignores. The "--
            // Constructing TKT_HDR" part is an Entity SQL line comment that runs to the next line
            // break, so the \r\n right after it is what keeps the type constructor on the next
            // line from being swallowed into the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_HDR\r\n        [AlveVexModel.TKT_HDR](");
            // Chunks are cut at a fixed width with no regard for tokens. For example, this one
            // ends in "T1.[TKT_HDR.C" and the next begins with "US_TYPE]", so the text is only
            // valid when every chunk is appended in exactly this order. Renaming, adding or
            // removing a column means editing across chunk boundaries.
            builder.Append("T1.[TKT_HDR.WONUM], T1.[TKT_HDR.CUS_ID], T1.[TKT_HDR.CUS_MSC_FLG], T1.[TKT_HDR.C");
            builder.Append("US_TYPE], T1.[TKT_HDR.CUS_NAME], T1.[TKT_HDR.CUS_CONTACT], T1.[TKT_HDR.CUS_ADDR1");
            builder.Append("], T1.[TKT_HDR.CUS_ADDR2], T1.[TKT_HDR.CUS_CITY], T1.[TKT_HDR.CUS_STATE], T1.[TK");
            builder.Append("T_HDR.CUS_ZIP], T1.[TKT_HDR.CUS_PHN_PRIMARY], T1.[TKT_HDR.CUS_PHN_SECONDARY], T1");
            builder.Append(".[TKT_HDR.CUS_PHN_TRI], T1.[TKT_HDR.CUS_PHN_PRIMARY_TYPE], T1.[TKT_HDR.CUS_PHN_S");
            builder.Append("ECONDARY_TYPE], T1.[TKT_HDR.CUS_PHN_TRI_TYPE], T1.[TKT_HDR.CUS_PHN_FAX], T1.[TKT");
            builder.Append("_HDR.CUS_EMAIL_HOME], T1.[TKT_HDR.CUS_EMAIL_WORK], T1.[TKT_HDR.CUS_CREDIT_LIMIT]");
            builder.Append(", T1.[TKT_HDR.APPROVAL_CODE], T1.[TKT_HDR.CREDIT_REQUEST], T1.[TKT_HDR.CREDIT_HO");
            builder.Append("LD], T1.[TKT_HDR.CUS_ACCT_ALT], T1.[TKT_HDR.CUS_PRC_LVL], T1.[TKT_HDR.CUS_DUE_TX");
            builder.Append("BL], T1.[TKT_HDR.CUS_TAX_COD], T1.[TKT_HDR.CUS_AUTO_DISCOUNT_ID], T1.[TKT_HDR.CU");
            builder.Append("S_OPT_OUT_3RD_PARTY], T1.[TKT_HDR.SOURCE_OF_LEAD], T1.[TKT_HDR.VEH_GRP_ID], T1.[");
            // Entity SQL type constructors take their arguments by position, so the order of the
            // T1 references in this list must follow the entity type's declared property order. It
            // does not follow the inner SELECT's column order, even though both lists run in the
            // same order here.
            builder.Append("TKT_HDR.VEH_ID], T1.[TKT_HDR.VEH_YEAR], T1.[TKT_HDR.VEH_MAKE], T1.[TKT_HDR.VEH_M");
            builder.Append("ODEL], T1.[TKT_HDR.VEH_PLATE], T1.[TKT_HDR.VEH_VIN], T1.[TKT_HDR.VEH_MI_IN], T1.");
            builder.Append("[TKT_HDR.VEH_MI_LAST], T1.[TKT_HDR.VEH_MI_OUT], T1.[TKT_HDR.VEH_PROD_DATE], T1.[");
            builder.Append("TKT_HDR.VEH_INSP_MO], T1.[TKT_HDR.VEH_COLOR], T1.[TKT_HDR.VEH_DSC], T1.[TKT_HDR.");
            builder.Append("VEH_ENG], T1.[TKT_HDR.VEH_FLEET_NUM], T1.[TKT_HDR.VEH_AAIA], T1.[TKT_HDR.VEH_SPE");
            builder.Append("C_NOTE], T1.[TKT_HDR.VEH_SVC_DUE_FLG], T1.[TKT_HDR.VEH_TAX_COD], T1.[TKT_HDR.SPC");
            builder.Append("_RATE1_LIMIT], T1.[TKT_HDR.SPC_RATE2_LIMIT], T1.[TKT_HDR.STO_TXBL], T1.[TKT_HDR.");
            builder.Append("SUB_TXBL], T1.[TKT_HDR.TAX_CTY_COD], T1.[TKT_HDR.TAX_CTY_RATEL], T1.[TKT_HDR.TAX");
            builder.Append("_CTY_RATEP], T1.[TKT_HDR.TAX_MUN_COD], T1.[TKT_HDR.TAX_MUN_RATEL], T1.[TKT_HDR.T");
            builder.Append("AX_MUN_RATEP], T1.[TKT_HDR.TAX_STA_COD], T1.[TKT_HDR.TAX_STA_RATEL], T1.[TKT_HDR");
            builder.Append(".TAX_STA_RATEP], T1.[TKT_HDR.TOW_TXBL], T1.[TKT_HDR.CORE_RETURN_TXBL], T1.[TKT_H");
            builder.Append("DR.ACES_BASE_VEHICLE_ID], T1.[TKT_HDR.ACES_BED_CONFIG_ID], T1.[TKT_HDR.ACES_BODY");
            builder.Append("_STYLE_CONFIG_ID], T1.[TKT_HDR.ACES_BRAKE_CONFIG_ID], T1.[TKT_HDR.ACES_DRIVE_TYP");
            builder.Append("E_CONFIG_ID], T1.[TKT_HDR.ACES_ENGINE_BASE_ID], T1.[TKT_HDR.ACES_ENGINE_CONFIG_I");
            builder.Append("D], T1.[TKT_HDR.ACES_MAKE_ID], T1.[TKT_HDR.ACES_MFR_BODY_CODE_ID], T1.[TKT_HDR.A");
            builder.Append("CES_MODEL_ID], T1.[TKT_HDR.ACES_REGION_ID], T1.[TKT_HDR.ACES_SPRING_TYPE_CONFIG_");
            builder.Append("ID], T1.[TKT_HDR.ACES_STEERING_CONFIG_ID], T1.[TKT_HDR.ACES_SUBMODEL_ID], T1.[TK");
            builder.Append("T_HDR.ACES_TRANSMISSION_ID], T1.[TKT_HDR.ACES_VEHICLE_CONFIG_ID], T1.[TKT_HDR.AC");
            builder.Append("ES_VEHICLE_ID], T1.[TKT_HDR.ACES_WHEEL_BASE_ID], T1.[TKT_HDR.VEH_ID_ALLDATA], T1");
            builder.Append(".[TKT_HDR.VEH_ID_CCITRIAD], T1.[TKT_HDR.VEH_ID_CHILTON], T1.[TKT_HDR.VEH_ID_MITC");
            builder.Append("HELL], T1.[TKT_HDR.VEH_ID_MOTORPTG], T1.[TKT_HDR.VEH_ID_VISIONPP], T1.[TKT_HDR.V");
            builder.Append("EH_ID_WORLDPAC], T1.[TKT_HDR.STATUS_DATE], T1.[TKT_HDR.STATUS_TEXT], T1.[TKT_HDR");
            builder.Append(".SUB_STAT_TEXT], T1.[TKT_HDR.STATUS_NOTE_FLG], T1.[TKT_HDR.STATUS_NOTE], T1.[TKT");
            builder.Append("_HDR.PO_NUM], T1.[TKT_HDR.MCH_FLG], T1.[TKT_HDR.MCH_SKL_LVL], T1.[TKT_HDR.GAS], ");
            builder.Append("T1.[TKT_HDR.DEP], T1.[TKT_HDR.ROA], T1.[TKT_HDR.TKT_BEG_DATETIME], T1.[TKT_HDR.T");
            builder.Append("KT_LAST_UPDATE], T1.[TKT_HDR.DEP_AUTO_CREATED], T1.[TKT_HDR.DEP_WONUM], T1.[TKT_");
            builder.Append("HDR.SVC_WRTR_BEG], T1.[TKT_HDR.SVC_WRTR_END], T1.[TKT_HDR.MGR], T1.[TKT_HDR.TECH");
            builder.Append("], T1.[TKT_HDR.CANADIAN_PST], T1.[TKT_HDR.CO_NUM], T1.[TKT_HDR.EOD_WFLG], T1.[TK");
            builder.Append("T_HDR.CO_NUM_INV], T1.[TKT_HDR.TOTAL_REDUCTION_FLG], T1.[TKT_HDR.SECURE_CREDIT_L");
            builder.Append("OG], T1.[TKT_HDR.SECURE_TICKET_LOG], T1.[TKT_HDR.DelFlg], T1.[TKT_HDR.ActFlg], T");
            builder.Append("1.[TKT_HDR.TktID], T1.[TKT_HDR.TechID], T1.[TKT_HDR.SMgrID], T1.[TKT_HDR.OthNote");
            builder.Append("], T1.[TKT_HDR.SWrtID], T1.[TKT_HDR.LbrFlg], T1.[TKT_HDR.HisFlg], T1.[TKT_HDR.Em");
            // The constructor's argument list closes after EodFlg. The derived table that feeds it
            // starts across the chunk boundary, where "F" here and "ROM (" on the next line join
            // to form FROM.
            builder.Append("ailWOEOD], T1.[TKT_HDR.MuCFlg], T1.[TKT_HDR.OpnFlg], T1.[TKT_HDR.EodFlg])\r\n    F");
            // The inner SELECT reads each store column as T.X and renames it [TKT_HDR.X]. The
            // brackets are required because the alias contains a dot: unbracketed, TKT_HDR.X would
            // be parsed as member access rather than a single name. The outer constructor refers
            // to exactly these bracketed names through T1.
            builder.Append("ROM (\r\n        SELECT \r\n            T.WONUM AS [TKT_HDR.WONUM], \r\n            T.");
            builder.Append("CUS_ID AS [TKT_HDR.CUS_ID], \r\n            T.CUS_MSC_FLG AS [TKT_HDR.CUS_MSC_FLG]");
            builder.Append(", \r\n            T.CUS_TYPE AS [TKT_HDR.CUS_TYPE], \r\n            T.CUS_NAME AS [T");
            builder.Append("KT_HDR.CUS_NAME], \r\n            T.CUS_CONTACT AS [TKT_HDR.CUS_CONTACT], \r\n      ");
            builder.Append("      T.CUS_ADDR1 AS [TKT_HDR.CUS_ADDR1], \r\n            T.CUS_ADDR2 AS [TKT_HDR.");
            builder.Append("CUS_ADDR2], \r\n            T.CUS_CITY AS [TKT_HDR.CUS_CITY], \r\n            T.CUS_");
            builder.Append("STATE AS [TKT_HDR.CUS_STATE], \r\n            T.CUS_ZIP AS [TKT_HDR.CUS_ZIP], \r\n  ");
            builder.Append("          T.CUS_PHN_PRIMARY AS [TKT_HDR.CUS_PHN_PRIMARY], \r\n            T.CUS_PH");
            builder.Append("N_SECONDARY AS [TKT_HDR.CUS_PHN_SECONDARY], \r\n            T.CUS_PHN_TRI AS [TKT_");
            builder.Append("HDR.CUS_PHN_TRI], \r\n            T.CUS_PHN_PRIMARY_TYPE AS [TKT_HDR.CUS_PHN_PRIMA");
            builder.Append("RY_TYPE], \r\n            T.CUS_PHN_SECONDARY_TYPE AS [TKT_HDR.CUS_PHN_SECONDARY_T");
            builder.Append("YPE], \r\n            T.CUS_PHN_TRI_TYPE AS [TKT_HDR.CUS_PHN_TRI_TYPE], \r\n        ");
            builder.Append("    T.CUS_PHN_FAX AS [TKT_HDR.CUS_PHN_FAX], \r\n            T.CUS_EMAIL_HOME AS [T");
            builder.Append("KT_HDR.CUS_EMAIL_HOME], \r\n            T.CUS_EMAIL_WORK AS [TKT_HDR.CUS_EMAIL_WOR");
            builder.Append("K], \r\n            T.CUS_CREDIT_LIMIT AS [TKT_HDR.CUS_CREDIT_LIMIT], \r\n          ");
            builder.Append("  T.APPROVAL_CODE AS [TKT_HDR.APPROVAL_CODE], \r\n            T.CREDIT_REQUEST AS ");
            builder.Append("[TKT_HDR.CREDIT_REQUEST], \r\n            T.CREDIT_HOLD AS [TKT_HDR.CREDIT_HOLD], ");
            builder.Append("\r\n            T.CUS_ACCT_ALT AS [TKT_HDR.CUS_ACCT_ALT], \r\n            T.CUS_PRC_");
            builder.Append("LVL AS [TKT_HDR.CUS_PRC_LVL], \r\n            T.CUS_DUE_TXBL AS [TKT_HDR.CUS_DUE_T");
            builder.Append("XBL], \r\n            T.CUS_TAX_COD AS [TKT_HDR.CUS_TAX_COD], \r\n            T.CUS_");
            builder.Append("AUTO_DISCOUNT_ID AS [TKT_HDR.CUS_AUTO_DISCOUNT_ID], \r\n            T.CUS_OPT_OUT_");
            builder.Append("3RD_PARTY AS [TKT_HDR.CUS_OPT_OUT_3RD_PARTY], \r\n            T.SOURCE_OF_LEAD AS ");
            builder.Append("[TKT_HDR.SOURCE_OF_LEAD], \r\n            T.VEH_GRP_ID AS [TKT_HDR.VEH_GRP_ID], \r\n");
            builder.Append("            T.VEH_ID AS [TKT_HDR.VEH_ID], \r\n            T.VEH_YEAR AS [TKT_HDR.V");
            builder.Append("EH_YEAR], \r\n            T.VEH_MAKE AS [TKT_HDR.VEH_MAKE], \r\n            T.VEH_MO");
            builder.Append("DEL AS [TKT_HDR.VEH_MODEL], \r\n            T.VEH_PLATE AS [TKT_HDR.VEH_PLATE], \r\n");
            builder.Append("            T.VEH_VIN AS [TKT_HDR.VEH_VIN], \r\n            T.VEH_MI_IN AS [TKT_HD");
            builder.Append("R.VEH_MI_IN], \r\n            T.VEH_MI_LAST AS [TKT_HDR.VEH_MI_LAST], \r\n          ");
            builder.Append("  T.VEH_MI_OUT AS [TKT_HDR.VEH_MI_OUT], \r\n            T.VEH_PROD_DATE AS [TKT_HD");
            builder.Append("R.VEH_PROD_DATE], \r\n            T.VEH_INSP_MO AS [TKT_HDR.VEH_INSP_MO], \r\n      ");
            builder.Append("      T.VEH_COLOR AS [TKT_HDR.VEH_COLOR], \r\n            T.VEH_DSC AS [TKT_HDR.VE");
            builder.Append("H_DSC], \r\n            T.VEH_ENG AS [TKT_HDR.VEH_ENG], \r\n            T.VEH_FLEET_");
            builder.Append("NUM AS [TKT_HDR.VEH_FLEET_NUM], \r\n            T.VEH_AAIA AS [TKT_HDR.VEH_AAIA], ");
            builder.Append("\r\n            T.VEH_SPEC_NOTE AS [TKT_HDR.VEH_SPEC_NOTE], \r\n            T.VEH_SV");
            builder.Append("C_DUE_FLG AS [TKT_HDR.VEH_SVC_DUE_FLG], \r\n            T.VEH_TAX_COD AS [TKT_HDR.");
            builder.Append("VEH_TAX_COD], \r\n            T.SPC_RATE1_LIMIT AS [TKT_HDR.SPC_RATE1_LIMIT], \r\n  ");
            builder.Append("          T.SPC_RATE2_LIMIT AS [TKT_HDR.SPC_RATE2_LIMIT], \r\n            T.STO_TX");
            builder.Append("BL AS [TKT_HDR.STO_TXBL], \r\n            T.SUB_TXBL AS [TKT_HDR.SUB_TXBL], \r\n    ");
            builder.Append("        T.TAX_CTY_COD AS [TKT_HDR.TAX_CTY_COD], \r\n            T.TAX_CTY_RATEL AS");
            builder.Append(" [TKT_HDR.TAX_CTY_RATEL], \r\n            T.TAX_CTY_RATEP AS [TKT_HDR.TAX_CTY_RATE");
            builder.Append("P], \r\n            T.TAX_MUN_COD AS [TKT_HDR.TAX_MUN_COD], \r\n            T.TAX_MU");
            builder.Append("N_RATEL AS [TKT_HDR.TAX_MUN_RATEL], \r\n            T.TAX_MUN_RATEP AS [TKT_HDR.TA");
            builder.Append("X_MUN_RATEP], \r\n            T.TAX_STA_COD AS [TKT_HDR.TAX_STA_COD], \r\n          ");
            builder.Append("  T.TAX_STA_RATEL AS [TKT_HDR.TAX_STA_RATEL], \r\n            T.TAX_STA_RATEP AS [");
            builder.Append("TKT_HDR.TAX_STA_RATEP], \r\n            T.TOW_TXBL AS [TKT_HDR.TOW_TXBL], \r\n      ");
            builder.Append("      T.CORE_RETURN_TXBL AS [TKT_HDR.CORE_RETURN_TXBL], \r\n            T.ACES_BAS");
            builder.Append("E_VEHICLE_ID AS [TKT_HDR.ACES_BASE_VEHICLE_ID], \r\n            T.ACES_BED_CONFIG_");
            builder.Append("ID AS [TKT_HDR.ACES_BED_CONFIG_ID], \r\n            T.ACES_BODY_STYLE_CONFIG_ID AS");
            builder.Append(" [TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], \r\n            T.ACES_BRAKE_CONFIG_ID AS [T");
            builder.Append("KT_HDR.ACES_BRAKE_CONFIG_ID], \r\n            T.ACES_DRIVE_TYPE_CONFIG_ID AS [TKT_");
            builder.Append("HDR.ACES_DRIVE_TYPE_CONFIG_ID], \r\n            T.ACES_ENGINE_BASE_ID AS [TKT_HDR.");
            builder.Append("ACES_ENGINE_BASE_ID], \r\n            T.ACES_ENGINE_CONFIG_ID AS [TKT_HDR.ACES_ENG");
            builder.Append("INE_CONFIG_ID], \r\n            T.ACES_MAKE_ID AS [TKT_HDR.ACES_MAKE_ID], \r\n      ");
            builder.Append("      T.ACES_MFR_BODY_CODE_ID AS [TKT_HDR.ACES_MFR_BODY_CODE_ID], \r\n            ");
            builder.Append("T.ACES_MODEL_ID AS [TKT_HDR.ACES_MODEL_ID], \r\n            T.ACES_REGION_ID AS [T");
            builder.Append("KT_HDR.ACES_REGION_ID], \r\n            T.ACES_SPRING_TYPE_CONFIG_ID AS [TKT_HDR.A");
            builder.Append("CES_SPRING_TYPE_CONFIG_ID], \r\n            T.ACES_STEERING_CONFIG_ID AS [TKT_HDR.");
            builder.Append("ACES_STEERING_CONFIG_ID], \r\n            T.ACES_SUBMODEL_ID AS [TKT_HDR.ACES_SUBM");
            builder.Append("ODEL_ID], \r\n            T.ACES_TRANSMISSION_ID AS [TKT_HDR.ACES_TRANSMISSION_ID]");
            builder.Append(", \r\n            T.ACES_VEHICLE_CONFIG_ID AS [TKT_HDR.ACES_VEHICLE_CONFIG_ID], \r\n");
            builder.Append("            T.ACES_VEHICLE_ID AS [TKT_HDR.ACES_VEHICLE_ID], \r\n            T.ACES");
            builder.Append("_WHEEL_BASE_ID AS [TKT_HDR.ACES_WHEEL_BASE_ID], \r\n            T.VEH_ID_ALLDATA A");
            builder.Append("S [TKT_HDR.VEH_ID_ALLDATA], \r\n            T.VEH_ID_CCITRIAD AS [TKT_HDR.VEH_ID_C");
            builder.Append("CITRIAD], \r\n            T.VEH_ID_CHILTON AS [TKT_HDR.VEH_ID_CHILTON], \r\n        ");
            builder.Append("    T.VEH_ID_MITCHELL AS [TKT_HDR.VEH_ID_MITCHELL], \r\n            T.VEH_ID_MOTOR");
            builder.Append("PTG AS [TKT_HDR.VEH_ID_MOTORPTG], \r\n            T.VEH_ID_VISIONPP AS [TKT_HDR.VE");
            builder.Append("H_ID_VISIONPP], \r\n            T.VEH_ID_WORLDPAC AS [TKT_HDR.VEH_ID_WORLDPAC], \r\n");
            builder.Append("            T.STATUS_DATE AS [TKT_HDR.STATUS_DATE], \r\n            T.STATUS_TEXT ");
            builder.Append("AS [TKT_HDR.STATUS_TEXT], \r\n            T.SUB_STAT_TEXT AS [TKT_HDR.SUB_STAT_TEX");
            builder.Append("T], \r\n            T.STATUS_NOTE_FLG AS [TKT_HDR.STATUS_NOTE_FLG], \r\n            ");
            builder.Append("T.STATUS_NOTE AS [TKT_HDR.STATUS_NOTE], \r\n            T.PO_NUM AS [TKT_HDR.PO_NU");
            builder.Append("M], \r\n            T.MCH_FLG AS [TKT_HDR.MCH_FLG], \r\n            T.MCH_SKL_LVL AS");
            builder.Append(" [TKT_HDR.MCH_SKL_LVL], \r\n            T.GAS AS [TKT_HDR.GAS], \r\n            T.DE");
            builder.Append("P AS [TKT_HDR.DEP], \r\n            T.ROA AS [TKT_HDR.ROA], \r\n            T.TKT_BE");
            builder.Append("G_DATETIME AS [TKT_HDR.TKT_BEG_DATETIME], \r\n            T.TKT_LAST_UPDATE AS [TK");
            builder.Append("T_HDR.TKT_LAST_UPDATE], \r\n            T.DEP_AUTO_CREATED AS [TKT_HDR.DEP_AUTO_CR");
            builder.Append("EATED], \r\n            T.DEP_WONUM AS [TKT_HDR.DEP_WONUM], \r\n            T.SVC_WR");
            builder.Append("TR_BEG AS [TKT_HDR.SVC_WRTR_BEG], \r\n            T.SVC_WRTR_END AS [TKT_HDR.SVC_W");
            builder.Append("RTR_END], \r\n            T.MGR AS [TKT_HDR.MGR], \r\n            T.TECH AS [TKT_HDR");
            builder.Append(".TECH], \r\n            T.CANADIAN_PST AS [TKT_HDR.CANADIAN_PST], \r\n            T.");
            builder.Append("CO_NUM AS [TKT_HDR.CO_NUM], \r\n            T.EOD_WFLG AS [TKT_HDR.EOD_WFLG], \r\n  ");
            builder.Append("          T.CO_NUM_INV AS [TKT_HDR.CO_NUM_INV], \r\n            T.TOTAL_REDUCTION_");
            builder.Append("FLG AS [TKT_HDR.TOTAL_REDUCTION_FLG], \r\n            T.SECURE_CREDIT_LOG AS [TKT_");
            builder.Append("HDR.SECURE_CREDIT_LOG], \r\n            T.SECURE_TICKET_LOG AS [TKT_HDR.SECURE_TIC");
            builder.Append("KET_LOG], \r\n            T.DelFlg AS [TKT_HDR.DelFlg], \r\n            T.ActFlg AS ");
            builder.Append("[TKT_HDR.ActFlg], \r\n            T.TktID AS [TKT_HDR.TktID], \r\n            T.Tech");
            builder.Append("ID AS [TKT_HDR.TechID], \r\n            T.SMgrID AS [TKT_HDR.SMgrID], \r\n          ");
            builder.Append("  T.OthNote AS [TKT_HDR.OthNote], \r\n            T.SWrtID AS [TKT_HDR.SWrtID], \r\n");
            builder.Append("            T.LbrFlg AS [TKT_HDR.LbrFlg], \r\n            T.HisFlg AS [TKT_HDR.His");
            builder.Append("Flg], \r\n            T.EmailWOEOD AS [TKT_HDR.EmailWOEOD], \r\n            T.MuCFlg");
            builder.Append(" AS [TKT_HDR.MuCFlg], \r\n            T.OpnFlg AS [TKT_HDR.OpnFlg], \r\n            ");
            // The constant column _from0 is projected on every row but is never passed to the
            // outer constructor. The header entity is therefore built only from the store columns
            // listed above it.
            builder.Append("T.EodFlg AS [TKT_HDR.EodFlg], \r\n            True AS _from0\r\n        FROM ACRBaym");
            // The store table is aliased T inside the derived table, and the derived table itself
            // is aliased T1. Only T1 is visible to the outer SELECT VALUE, which is why every
            // constructor argument is written as T1.[...].
            builder.Append("asterModelStoreContainer.TKT_HDR AS T\r\n    ) AS T1");

            // ToString runs once, after the last chunk has been appended, so the value holds the
            // complete query. The key names the conceptual entity set, not the store table, and
            // the KeyValuePair is a struct returned by value.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_HDR", builder.ToString());
        }

        /// <summary>
        /// Returns the view for the ticket notes entity set as one string literal, so no builder or
        /// concatenation happens at run time.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView51()
        {
            // The query has the same two layers as the header view: eleven store columns, from
            // NOTE_ID through GRP_ID, are aliased [TKT_NOTES.X], and the constant _from0 is added
            // but not used. The outer constructor then takes the eleven T1 values by position. The
            // "-- Constructing TKT_NOTES" comment again ends at the embedded \r\n, which keeps the
            // constructor outside it.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_NOTES", "\r\n    SELECT VALUE -- Constructing TKT_NOTES\r\n        [AlveVexModel.TKT_NOTES](T1.[TKT_NOTES.NOTE_ID], T1.[TKT_NOTES.WONUM], T1.[TKT_NOTES.TYPE], T1.[TKT_NOTES.VEH_ID], T1.[TKT_NOTES.CUS_ID], T1.[TKT_NOTES.NOTE], T1.[TKT_NOTES.NOTE_NAME], T1.[TKT_NOTES.POS], T1.[TKT_NOTES.TECH_ID], T1.[TKT_NOTES.TECH_NAME], T1.[TKT_NOTES.GRP_ID])\r\n    FROM (\r\n        SELECT \r\n            T.NOTE_ID AS [TKT_NOTES.NOTE_ID], \r\n            T.WONUM AS [TKT_NOTES.WONUM], \r\n            T.TYPE AS [TKT_NOTES.TYPE], \r\n            T.VEH_ID AS [TKT_NOTES.VEH_ID], \r\n            T.CUS_ID AS [TKT_NOTES.CUS_ID], \r\n            T.NOTE AS [TKT_NOTES.NOTE], \r\n            T.NOTE_NAME AS [TKT_NOTES.NOTE_NAME], \r\n            T.POS AS [TKT_NOTES.POS], \r\n            T.TECH_ID AS [TKT_NOTES.TECH_ID], \r\n            T.TECH_NAME AS [TKT_NOTES.TECH_NAME], \r\n            T.GRP_ID AS [TKT_NOTES.GRP_ID], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_NOTES AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the ticket payments entity set, also as a single literal that needs
        /// no run-time assembly.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView52()
        {
            // Ten store columns, PYMT_ID through PYMT_TKT including the shared WONUM, pass through
            // the inner SELECT under [TKT_PAYMENTS.X] aliases. They are fed positionally to the
            // TKT_PAYMENTS constructor, so inserting a column means updating both the inner
            // projection and the constructor list at the matching position.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_PAYMENTS", "\r\n    SELECT VALUE -- Constructing TKT_PAYMENTS\r\n        [AlveVexModel.TKT_PAYMENTS](T1.[TKT_PAYMENTS.PYMT_ID], T1.[TKT_PAYMENTS.WONUM], T1.[TKT_PAYMENTS.PYMT_KEYID], T1.[TKT_PAYMENTS.PYMT_DATE], T1.[TKT_PAYMENTS.PYMT_TYPE], T1.[TKT_PAYMENTS.PYMT_AMOUNT], T1.[TKT_PAYMENTS.PYMT_USER_INFO], T1.[TKT_PAYMENTS.PYMT_CARD_ID], T1.[TKT_PAYMENTS.PYMT_NOTE], T1.[TKT_PAYMENTS.PYMT_TKT])\r\n    FROM (\r\n        SELECT \r\n            T.PYMT_ID AS [TKT_PAYMENTS.PYMT_ID], \r\n            T.WONUM AS [TKT_PAYMENTS.WONUM], \r\n            T.PYMT_KEYID AS [TKT_PAYMENTS.PYMT_KEYID], \r\n            T.PYMT_DATE AS [TKT_PAYMENTS.PYMT_DATE], \r\n            T.PYMT_TYPE AS [TKT_PAYMENTS.PYMT_TYPE], \r\n            T.PYMT_AMOUNT AS [TKT_PAYMENTS.PYMT_AMOUNT], \r\n            T.PYMT_USER_INFO AS [TKT_PAYMENTS.PYMT_USER_INFO], \r\n            T.PYMT_CARD_ID AS [TKT_PAYMENTS.PYMT_CARD_ID], \r\n            T.PYMT_NOTE AS [TKT_PAYMENTS.PYMT_NOTE], \r\n            T.PYMT_TKT AS [TKT_PAYMENTS.PYMT_TKT], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_PAYMENTS AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the ticket scheduling entity set, the last and smallest view here,
        /// written as one literal.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView53()
        {
            // Eight store columns, WONUM through MECH_SKL_LVL, are aliased [TKT_SCHED.X] and
            // passed in order to the TKT_SCHED constructor. The constant _from0 column is
            // projected alongside them but goes unused. As in every view here, each alias name
            // must match the T1 reference character for character, or the outer query cannot
            // resolve that argument.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TKT_SCHED", "\r\n    SELECT VALUE -- Constructing TKT_SCHED\r\n        [AlveVexModel.TKT_SCHED](T1.[TKT_SCHED.WONUM], T1.[TKT_SCHED.ACTUAL_DROPOFF_TIME], T1.[TKT_SCHED.SCHED_DROPOFF_TIME], T1.[TKT_SCHED.SCHED_PICKUP_TIME], T1.[TKT_SCHED.SCHED_HRS_WRKD], T1.[TKT_SCHED.DROPOFF_NOTE], T1.[TKT_SCHED.PICKUP_NOTE], T1.[TKT_SCHED.MECH_SKL_LVL])\r\n    FROM (\r\n        SELECT \r\n            T.WONUM AS [TKT_SCHED.WONUM], \r\n            T.ACTUAL_DROPOFF_TIME AS [TKT_SCHED.ACTUAL_DROPOFF_TIME], \r\n            T.SCHED_DROPOFF_TIME AS [TKT_SCHED.SCHED_DROPOFF_TIME], \r\n            T.SCHED_PICKUP_TIME AS [TKT_SCHED.SCHED_PICKUP_TIME], \r\n            T.SCHED_HRS_WRKD AS [TKT_SCHED.SCHED_HRS_WRKD], \r\n            T.DROPOFF_NOTE AS [TKT_SCHED.DROPOFF_NOTE], \r\n            T.PICKUP_NOTE AS [TKT_SCHED.PICKUP_NOTE], \r\n            T.MECH_SKL_LVL AS [TKT_SCHED.MECH_SKL_LVL], \r\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TKT_SCHED AS T\r\n    ) AS T1");
        }
    }

    #endregion
}
