/*
 * Supplies Entity Framework with prebuilt Entity SQL views for four ticket-related store tables,
 * so the runtime can use these strings instead of building the views itself. Each GetViewNN method
 * returns a pair of the store extent name and its query text. The query reads every entity of the
 * matching set in AlveVexEntities and renames each property to a dotted alias in a subquery. The
 * outer SELECT VALUE passes those aliases to the store type's constructor. The methods share no
 * state and can be called in any order, and each view copies same-named properties one to one with
 * no filter, join or conversion.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the TKT_HDR store extent. Adjacent string literals joined with +
        /// form a single C# constant, so the whole query text is handed to Append in one call, and
        /// the builder's text becomes the Value of the returned pair. The result has the same shape
        /// as the pairs GetView38 to GetView40 return directly from a literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView37()
        {
            // The capacity only sizes the builder's first buffer. If the query text is longer, the
            // builder grows on its own; if shorter, the extra space goes unused. The returned
            // string is the same either way, so editing the query needs no change to this number
            // for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11005);
            // The positional argument list in the type constructor has to follow the declared
            // property order of AlveVexModel.Store.TKT_HDR. Entity SQL matches constructor
            // arguments by position, not by the inner aliases. If a column is inserted or moved in
            // the store model but not here, values land in the wrong properties, or the view fails
            // when it is loaded.
            builder.Append("\r\n    SELECT VALUE -- Constructing TKT_HDR\r\n" +
    "        [AlveVexModel.Store.TKT_HDR](T1.[TKT_HDR.WONUM], T1.[TKT_HDR.CUS_ID], T1.[TKT_HDR.CUS_MSC_FLG], T1.[TKT_HDR.CUS_TYPE], T1.[TKT_HDR.CUS_NAME], T1.[TKT_HDR.CUS_CONTACT], T1.[TKT_HDR.CUS_ADDR1], T1.[TKT_HDR.CUS_ADDR2], T1.[TKT_HDR.CUS_CITY], T1.[TKT_HDR.CUS_STATE], T1.[TKT_HDR.CUS_ZIP], T1.[TKT_HDR.CUS_PHN_PRIMARY], T1.[TKT_HDR.CUS_PHN_SECONDARY], T1.[TKT_HDR.CUS_PHN_TRI], T1.[TKT_HDR.CUS_PHN_PRIMARY_TYPE], T1.[TKT_HDR.CUS_PHN_SECONDARY_TYPE], T1.[TKT_HDR.CUS_PHN_TRI_TYPE], T1.[TKT_HDR.CUS_PHN_FAX], T1.[TKT_HDR.CUS_EMAIL_HOME], T1.[TKT_HDR.CUS_EMAIL_WORK], T1.[TKT_HDR.CUS_CREDIT_LIMIT], T1.[TKT_HDR.APPROVAL_CODE], T1.[TKT_HDR.CREDIT_REQUEST], T1.[TKT_HDR.CREDIT_HOLD], T1.[TKT_HDR.CUS_ACCT_ALT], T1.[TKT_HDR.CUS_PRC_LVL], T1.[TKT_HDR.CUS_DUE_TXBL], T1.[TKT_HDR.CUS_TAX_COD], T1.[TKT_HDR.CUS_AUTO_DISCOUNT_ID], T1.[TKT_HDR.CUS_OPT_OUT_3RD_PARTY], T1.[TKT_HDR.SOURCE_OF_LEAD], T1.[TKT_HDR.VEH_GRP_ID], T1.[TKT_HDR.VEH_ID], T1.[TKT_HDR.VEH_YEAR], T1.[TKT_HDR.VEH_MAKE], T1.[TKT_HDR.VEH_MODEL], T1.[TKT_HDR.VEH_PLATE], T1.[TKT_HDR.VEH_VIN], T1.[TKT_HDR.VEH_MI_IN], T1.[TKT_HDR.VEH_MI_LAST], T1.[TKT_HDR.VEH_MI_OUT], T1.[TKT_HDR.VEH_PROD_DATE], T1.[TKT_HDR.VEH_INSP_MO], T1.[TKT_HDR.VEH_COLOR], T1.[TKT_HDR.VEH_DSC], T1.[TKT_HDR.VEH_ENG], T1.[TKT_HDR.VEH_FLEET_NUM], T1.[TKT_HDR.VEH_AAIA], T1.[TKT_HDR.VEH_SPEC_NOTE], T1.[TKT_HDR.VEH_SVC_DUE_FLG], T1.[TKT_HDR.VEH_TAX_COD], T1.[TKT_HDR.SPC_RATE1_LIMIT], T1.[TKT_HDR.SPC_RATE2_LIMIT], T1.[TKT_HDR.STO_TXBL], T1.[TKT_HDR.SUB_TXBL], T1.[TKT_HDR.TAX_CTY_COD], T1.[TKT_HDR.TAX_CTY_RATEL], T1.[TKT_HDR.TAX_CTY_RATEP], T1.[TKT_HDR.TAX_MUN_COD], T1.[TKT_HDR.TAX_MUN_RATEL], T1.[TKT_HDR.TAX_MUN_RATEP], T1.[TKT_HDR.TAX_STA_COD], T1.[TKT_HDR.TAX_STA_RATEL], T1.[TKT_HDR.TAX_STA_RATEP], T1.[TKT_HDR.TOW_TXBL], T1.[TKT_HDR.CORE_RETURN_TXBL], T1.[TKT_HDR.ACES_BASE_VEHICLE_ID], T1.[TKT_HDR.ACES_BED_CONFIG_ID], T1.[TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], T1.[TKT_HDR.ACES_BRAKE_CONFIG_ID], T1.[TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], T1.[TKT_HDR.ACES_ENGINE_BASE_ID], T1.[TKT_HDR.ACES_ENGINE_CONFIG_ID], T1.[TKT_HDR.ACES_MAKE_ID], T1.[TKT_HDR.ACES_MFR_BODY_CODE_ID], T1.[TKT_HDR.ACES_MODEL_ID], T1.[TKT_HDR.ACES_REGION_ID], T1.[TKT_HDR.ACES_SPRING_TYPE_CONFIG_ID], T1.[TKT_HDR.ACES_STEERING_CONFIG_ID], T1.[TKT_HDR.ACES_SUBMODEL_ID], T1.[TKT_HDR.ACES_TRANSMISSION_ID], T1.[TKT_HDR.ACES_VEHICLE_CONFIG_ID], T1.[TKT_HDR.ACES_VEHICLE_ID], T1.[TKT_HDR.ACES_WHEEL_BASE_ID], T1.[TKT_HDR.VEH_ID_ALLDATA], T1.[TKT_HDR.VEH_ID_CCITRIAD], T1.[TKT_HDR.VEH_ID_CHILTON], T1.[TKT_HDR.VEH_ID_MITCHELL], T1.[TKT_HDR.VEH_ID_MOTORPTG], T1.[TKT_HDR.VEH_ID_VISIONPP], T1.[TKT_HDR.VEH_ID_WORLDPAC], T1.[TKT_HDR.STATUS_DATE], T1.[TKT_HDR.STATUS_TEXT], T1.[TKT_HDR.SUB_STAT_TEXT], T1.[TKT_HDR.STATUS_NOTE_FLG], T1.[TKT_HDR.STATUS_NOTE], T1.[TKT_HDR.PO_NUM], T1.[TKT_HDR.MCH_FLG], T1.[TKT_HDR.MCH_SKL_LVL], T1.[TKT_HDR.GAS], T1.[TKT_HDR.DEP], T1.[TKT_HDR.ROA], T1.[TKT_HDR.TKT_BEG_DATETIME], T1.[TKT_HDR.TKT_LAST_UPDATE], T1.[TKT_HDR.DEP_AUTO_CREATED], T1.[TKT_HDR.DEP_WONUM], T1.[TKT_HDR.SVC_WRTR_BEG], T1.[TKT_HDR.SVC_WRTR_END], T1.[TKT_HDR.MGR], T1.[TKT_HDR.TECH], T1.[TKT_HDR.CANADIAN_PST], T1.[TKT_HDR.CO_NUM], T1.[TKT_HDR.EOD_WFLG], T1.[TKT_HDR.CO_NUM_INV], T1.[TKT_HDR.TOTAL_REDUCTION_FLG], T1.[TKT_HDR.SECURE_CREDIT_LOG], T1.[TKT_HDR.SECURE_TICKET_LOG], T1.[TKT_HDR.DelFlg], T1.[TKT_HDR.ActFlg], T1.[TKT_HDR.TktID], T1.[TKT_HDR.TechID], T1.[TKT_HDR.SMgrID], T1.[TKT_HDR.OthNote], T1.[TKT_HDR.SWrtID], T1.[TKT_HDR.LbrFlg], T1.[TKT_HDR.HisFlg], T1.[TKT_HDR.EmailWOEOD], T1.[TKT_HDR.MuCFlg], T1.[TKT_HDR.OpnFlg], T1.[TKT_HDR.EodFlg])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.WONUM AS [TKT_HDR.WONUM], \r\n" +
    "            T.CUS_ID AS [TKT_HDR.CUS_ID], \r\n" +
    "            T.CUS_MSC_FLG AS [TKT_HDR.CUS_MSC_FLG], \r\n" +
    "            T.CUS_TYPE AS [TKT_HDR.CUS_TYPE], \r\n" +
    "            T.CUS_NAME AS [TKT_HDR.CUS_NAME], \r\n" +
    "            T.CUS_CONTACT AS [TKT_HDR.CUS_CONTACT], \r\n" +
    "            T.CUS_ADDR1 AS [TKT_HDR.CUS_ADDR1], \r\n" +
    "            T.CUS_ADDR2 AS [TKT_HDR.CUS_ADDR2], \r\n" +
    "            T.CUS_CITY AS [TKT_HDR.CUS_CITY], \r\n" +
    "            T.CUS_STATE AS [TKT_HDR.CUS_STATE], \r\n" +
    "            T.CUS_ZIP AS [TKT_HDR.CUS_ZIP], \r\n" +
    "            T.CUS_PHN_PRIMARY AS [TKT_HDR.CUS_PHN_PRIMARY], \r\n" +
    "            T.CUS_PHN_SECONDARY AS [TKT_HDR.CUS_PHN_SECONDARY], \r\n" +
    "            T.CUS_PHN_TRI AS [TKT_HDR.CUS_PHN_TRI], \r\n" +
    "            T.CUS_PHN_PRIMARY_TYPE AS [TKT_HDR.CUS_PHN_PRIMARY_TYPE], \r\n" +
    "            T.CUS_PHN_SECONDARY_TYPE AS [TKT_HDR.CUS_PHN_SECONDARY_TYPE], \r\n" +
    "            T.CUS_PHN_TRI_TYPE AS [TKT_HDR.CUS_PHN_TRI_TYPE], \r\n" +
    "            T.CUS_PHN_FAX AS [TKT_HDR.CUS_PHN_FAX], \r\n" +
    "            T.CUS_EMAIL_HOME AS [TKT_HDR.CUS_EMAIL_HOME], \r\n" +
    "            T.CUS_EMAIL_WORK AS [TKT_HDR.CUS_EMAIL_WORK], \r\n" +
    "            T.CUS_CREDIT_LIMIT AS [TKT_HDR.CUS_CREDIT_LIMIT], \r\n" +
    "            T.APPROVAL_CODE AS [TKT_HDR.APPROVAL_CODE], \r\n" +
    "            T.CREDIT_REQUEST AS [TKT_HDR.CREDIT_REQUEST], \r\n" +
    "            T.CREDIT_HOLD AS [TKT_HDR.CREDIT_HOLD], \r\n" +
    "            T.CUS_ACCT_ALT AS [TKT_HDR.CUS_ACCT_ALT], \r\n" +
    "            T.CUS_PRC_LVL AS [TKT_HDR.CUS_PRC_LVL], \r\n" +
    "            T.CUS_DUE_TXBL AS [TKT_HDR.CUS_DUE_TXBL], \r\n" +
    "            T.CUS_TAX_COD AS [TKT_HDR.CUS_TAX_COD], \r\n" +
    "            T.CUS_AUTO_DISCOUNT_ID AS [TKT_HDR.CUS_AUTO_DISCOUNT_ID], \r\n" +
    "            T.CUS_OPT_OUT_3RD_PARTY AS [TKT_HDR.CUS_OPT_OUT_3RD_PARTY], \r\n" +
    "            T.SOURCE_OF_LEAD AS [TKT_HDR.SOURCE_OF_LEAD], \r\n" +
    "            T.VEH_GRP_ID AS [TKT_HDR.VEH_GRP_ID], \r\n" +
    "            T.VEH_ID AS [TKT_HDR.VEH_ID], \r\n" +
    "            T.VEH_YEAR AS [TKT_HDR.VEH_YEAR], \r\n" +
    "            T.VEH_MAKE AS [TKT_HDR.VEH_MAKE], \r\n" +
    "            T.VEH_MODEL AS [TKT_HDR.VEH_MODEL], \r\n" +
    "            T.VEH_PLATE AS [TKT_HDR.VEH_PLATE], \r\n" +
    "            T.VEH_VIN AS [TKT_HDR.VEH_VIN], \r\n" +
    "            T.VEH_MI_IN AS [TKT_HDR.VEH_MI_IN], \r\n" +
    "            T.VEH_MI_LAST AS [TKT_HDR.VEH_MI_LAST], \r\n" +
    "            T.VEH_MI_OUT AS [TKT_HDR.VEH_MI_OUT], \r\n" +
    "            T.VEH_PROD_DATE AS [TKT_HDR.VEH_PROD_DATE], \r\n" +
    "            T.VEH_INSP_MO AS [TKT_HDR.VEH_INSP_MO], \r\n" +
    "            T.VEH_COLOR AS [TKT_HDR.VEH_COLOR], \r\n" +
    "            T.VEH_DSC AS [TKT_HDR.VEH_DSC], \r\n" +
    "            T.VEH_ENG AS [TKT_HDR.VEH_ENG], \r\n" +
    "            T.VEH_FLEET_NUM AS [TKT_HDR.VEH_FLEET_NUM], \r\n" +
    "            T.VEH_AAIA AS [TKT_HDR.VEH_AAIA], \r\n" +
    "            T.VEH_SPEC_NOTE AS [TKT_HDR.VEH_SPEC_NOTE], \r\n" +
    "            T.VEH_SVC_DUE_FLG AS [TKT_HDR.VEH_SVC_DUE_FLG], \r\n" +
    "            T.VEH_TAX_COD AS [TKT_HDR.VEH_TAX_COD], \r\n" +
    "            T.SPC_RATE1_LIMIT AS [TKT_HDR.SPC_RATE1_LIMIT], \r\n" +
    "            T.SPC_RATE2_LIMIT AS [TKT_HDR.SPC_RATE2_LIMIT], \r\n" +
    "            T.STO_TXBL AS [TKT_HDR.STO_TXBL], \r\n" +
    "            T.SUB_TXBL AS [TKT_HDR.SUB_TXBL], \r\n" +
    "            T.TAX_CTY_COD AS [TKT_HDR.TAX_CTY_COD], \r\n" +
    "            T.TAX_CTY_RATEL AS [TKT_HDR.TAX_CTY_RATEL], \r\n" +
    "            T.TAX_CTY_RATEP AS [TKT_HDR.TAX_CTY_RATEP], \r\n" +
    "            T.TAX_MUN_COD AS [TKT_HDR.TAX_MUN_COD], \r\n" +
    "            T.TAX_MUN_RATEL AS [TKT_HDR.TAX_MUN_RATEL], \r\n" +
    "            T.TAX_MUN_RATEP AS [TKT_HDR.TAX_MUN_RATEP], \r\n" +
    "            T.TAX_STA_COD AS [TKT_HDR.TAX_STA_COD], \r\n" +
    "            T.TAX_STA_RATEL AS [TKT_HDR.TAX_STA_RATEL], \r\n" +
    "            T.TAX_STA_RATEP AS [TKT_HDR.TAX_STA_RATEP], \r\n" +
    "            T.TOW_TXBL AS [TKT_HDR.TOW_TXBL], \r\n" +
    "            T.CORE_RETURN_TXBL AS [TKT_HDR.CORE_RETURN_TXBL], \r\n" +
    "            T.ACES_BASE_VEHICLE_ID AS [TKT_HDR.ACES_BASE_VEHICLE_ID], \r\n" +
    "            T.ACES_BED_CONFIG_ID AS [TKT_HDR.ACES_BED_CONFIG_ID], \r\n" +
    "            T.ACES_BODY_STYLE_CONFIG_ID AS [TKT_HDR.ACES_BODY_STYLE_CONFIG_ID], \r\n" +
    "            T.ACES_BRAKE_CONFIG_ID AS [TKT_HDR.ACES_BRAKE_CONFIG_ID], \r\n" +
    "            T.ACES_DRIVE_TYPE_CONFIG_ID AS [TKT_HDR.ACES_DRIVE_TYPE_CONFIG_ID], \r\n" +
    "            T.ACES_ENGINE_BASE_ID AS [TKT_HDR.ACES_ENGINE_BASE_ID], \r\n" +
    "            T.ACES_ENGINE_CONFIG_ID AS [TKT_HDR.ACES_ENGINE_CONFIG_ID], \r\n" +
    "            T.ACES_MAKE_ID AS [TKT_HDR.ACES_MAKE_ID], \r\n" +
    "            T.ACES_MFR_BODY_CODE_ID AS [TKT_HDR.ACES_MFR_BODY_CODE_ID], \r\n" +
    "            T.ACES_MODEL_ID AS [TKT_HDR.ACES_MODEL_ID], \r\n" +
    "            T.ACES_REGION_ID AS [TKT_HDR.ACES_REGION_ID], \r\n" +
    "            T.ACES_SPRING_TYPE_CONFIG_ID AS [TKT_HDR.ACES_SPRING_TYPE_CONFIG_ID], \r\n" +
    "            T.ACES_STEERING_CONFIG_ID AS [TKT_HDR.ACES_STEERING_CONFIG_ID], \r\n" +
    "            T.ACES_SUBMODEL_ID AS [TKT_HDR.ACES_SUBMODEL_ID], \r\n" +
    "            T.ACES_TRANSMISSION_ID AS [TKT_HDR.ACES_TRANSMISSION_ID], \r\n" +
    "            T.ACES_VEHICLE_CONFIG_ID AS [TKT_HDR.ACES_VEHICLE_CONFIG_ID], \r\n" +
    "            T.ACES_VEHICLE_ID AS [TKT_HDR.ACES_VEHICLE_ID], \r\n" +
    "            T.ACES_WHEEL_BASE_ID AS [TKT_HDR.ACES_WHEEL_BASE_ID], \r\n" +
    "            T.VEH_ID_ALLDATA AS [TKT_HDR.VEH_ID_ALLDATA], \r\n" +
    "            T.VEH_ID_CCITRIAD AS [TKT_HDR.VEH_ID_CCITRIAD], \r\n" +
    "            T.VEH_ID_CHILTON AS [TKT_HDR.VEH_ID_CHILTON], \r\n" +
    "            T.VEH_ID_MITCHELL AS [TKT_HDR.VEH_ID_MITCHELL], \r\n" +
    "            T.VEH_ID_MOTORPTG AS [TKT_HDR.VEH_ID_MOTORPTG], \r\n" +
    "            T.VEH_ID_VISIONPP AS [TKT_HDR.VEH_ID_VISIONPP], \r\n" +
    "            T.VEH_ID_WORLDPAC AS [TKT_HDR.VEH_ID_WORLDPAC], \r\n" +
    "            T.STATUS_DATE AS [TKT_HDR.STATUS_DATE], \r\n" +
    "            T.STATUS_TEXT AS [TKT_HDR.STATUS_TEXT], \r\n" +
    "            T.SUB_STAT_TEXT AS [TKT_HDR.SUB_STAT_TEXT], \r\n" +
    "            T.STATUS_NOTE_FLG AS [TKT_HDR.STATUS_NOTE_FLG], \r\n" +
    "            T.STATUS_NOTE AS [TKT_HDR.STATUS_NOTE], \r\n" +
    "            T.PO_NUM AS [TKT_HDR.PO_NUM], \r\n" +
    "            T.MCH_FLG AS [TKT_HDR.MCH_FLG], \r\n" +
    "            T.MCH_SKL_LVL AS [TKT_HDR.MCH_SKL_LVL], \r\n" +
    "            T.GAS AS [TKT_HDR.GAS], \r\n" +
    "            T.DEP AS [TKT_HDR.DEP], \r\n" +
    "            T.ROA AS [TKT_HDR.ROA], \r\n" +
    "            T.TKT_BEG_DATETIME AS [TKT_HDR.TKT_BEG_DATETIME], \r\n" +
    "            T.TKT_LAST_UPDATE AS [TKT_HDR.TKT_LAST_UPDATE], \r\n" +
    "            T.DEP_AUTO_CREATED AS [TKT_HDR.DEP_AUTO_CREATED], \r\n" +
    "            T.DEP_WONUM AS [TKT_HDR.DEP_WONUM], \r\n" +
    "            T.SVC_WRTR_BEG AS [TKT_HDR.SVC_WRTR_BEG], \r\n" +
    "            T.SVC_WRTR_END AS [TKT_HDR.SVC_WRTR_END], \r\n" +
    "            T.MGR AS [TKT_HDR.MGR], \r\n" +
    "            T.TECH AS [TKT_HDR.TECH], \r\n" +
    "            T.CANADIAN_PST AS [TKT_HDR.CANADIAN_PST], \r\n" +
    "            T.CO_NUM AS [TKT_HDR.CO_NUM], \r\n" +
    "            T.EOD_WFLG AS [TKT_HDR.EOD_WFLG], \r\n" +
    "            T.CO_NUM_INV AS [TKT_HDR.CO_NUM_INV], \r\n" +
    "            T.TOTAL_REDUCTION_FLG AS [TKT_HDR.TOTAL_REDUCTION_FLG], \r\n" +
    "            T.SECURE_CREDIT_LOG AS [TKT_HDR.SECURE_CREDIT_LOG], \r\n" +
    "            T.SECURE_TICKET_LOG AS [TKT_HDR.SECURE_TICKET_LOG], \r\n" +
    "            T.DelFlg AS [TKT_HDR.DelFlg], \r\n" +
    "            T.ActFlg AS [TKT_HDR.ActFlg], \r\n" +
    "            T.TktID AS [TKT_HDR.TktID], \r\n" +
    "            T.TechID AS [TKT_HDR.TechID], \r\n" +
    "            T.SMgrID AS [TKT_HDR.SMgrID], \r\n" +
    "            T.OthNote AS [TKT_HDR.OthNote], \r\n" +
    "            T.SWrtID AS [TKT_HDR.SWrtID], \r\n" +
    "            T.LbrFlg AS [TKT_HDR.LbrFlg], \r\n" +
    "            T.HisFlg AS [TKT_HDR.HisFlg], \r\n" +
    "            T.EmailWOEOD AS [TKT_HDR.EmailWOEOD], \r\n" +
    "            T.MuCFlg AS [TKT_HDR.MuCFlg], \r\n" +
    "            T.OpnFlg AS [TKT_HDR.OpnFlg], \r\n" +
    "            T.EodFlg AS [TKT_HDR.EodFlg], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM AlveVexEntities.TKT_HDR AS T\r\n" +
    "    ) AS T1");
            // The key has to match the extent name in the store entity container exactly,
            // including the AlveVexModelStoreContainer prefix. A view whose key names no
            // existing extent does not replace the runtime-generated view for TKT_HDR.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_HDR", builder.ToString());
        }
        /// <summary>
        /// Returns the view for TKT_NOTES with the query as a literal, skipping the builder that
        /// GetView37 uses. The constructor receives eleven values, NOTE_ID first and GRP_ID last,
        /// and the positional rule described in GetView37 applies here too. For example, swapping
        /// T1.[TKT_NOTES.TECH_ID] and T1.[TKT_NOTES.TECH_NAME] in the constructor list would put
        /// the technician name into TECH_ID and the id into TECH_NAME, or fail to load if their
        /// types differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView38()
        {
            // The text after -- is an Entity SQL line comment that ends at the next line break.
            // The \r\n right after "Constructing TKT_NOTES" therefore has to stay. Without it, the
            // type constructor and the FROM clause would be swallowed by the comment, leaving
            // SELECT VALUE with nothing to project. The same holds for the comment line in every
            // other view here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_NOTES", "\r\n    SELECT VALUE -- Constructing TKT_NOTES\r\n" +
    "        [AlveVexModel.Store.TKT_NOTES](T1.[TKT_NOTES.NOTE_ID], T1.[TKT_NOTES.WONUM], T1.[TKT_NOTES.TYPE], T1.[TKT_NOTES.VEH_ID], T1.[TKT_NOTES.CUS_ID], T1.[TKT_NOTES.NOTE], T1.[TKT_NOTES.NOTE_NAME], T1.[TKT_NOTES.POS], T1.[TKT_NOTES.TECH_ID], T1.[TKT_NOTES.TECH_NAME], T1.[TKT_NOTES.GRP_ID])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.NOTE_ID AS [TKT_NOTES.NOTE_ID], \r\n" +
    "            T.WONUM AS [TKT_NOTES.WONUM], \r\n" +
    "            T.TYPE AS [TKT_NOTES.TYPE], \r\n" +
    "            T.VEH_ID AS [TKT_NOTES.VEH_ID], \r\n" +
    "            T.CUS_ID AS [TKT_NOTES.CUS_ID], \r\n" +
    "            T.NOTE AS [TKT_NOTES.NOTE], \r\n" +
    "            T.NOTE_NAME AS [TKT_NOTES.NOTE_NAME], \r\n" +
    "            T.POS AS [TKT_NOTES.POS], \r\n" +
    "            T.TECH_ID AS [TKT_NOTES.TECH_ID], \r\n" +
    "            T.TECH_NAME AS [TKT_NOTES.TECH_NAME], \r\n" +
    "            T.GRP_ID AS [TKT_NOTES.GRP_ID], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM AlveVexEntities.TKT_NOTES AS T\r\n" +
    "    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TKT_PAYMENTS. Each payment entity becomes one store row built from
        /// ten values, running from PYMT_ID to PYMT_TKT in constructor order. The first constructor
        /// argument, PYMT_ID, comes from the first inner alias, and so on down the list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView39()
        {
            // Two container names meet in this string. The key's AlveVexModelStoreContainer names
            // the store side this view fills, and the FROM clause's AlveVexEntities names the
            // conceptual set it reads. Renaming either container means updating that name in every
            // view's key or FROM clause together. If one view keeps an old name, its key no longer
            // names an existing extent, or its FROM clause no longer names an existing entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_PAYMENTS", "\r\n    SELECT VALUE -- Constructing TKT_PAYMENTS\r\n" +
    "        [AlveVexModel.Store.TKT_PAYMENTS](T1.[TKT_PAYMENTS.PYMT_ID], T1.[TKT_PAYMENTS.WONUM], T1.[TKT_PAYMENTS.PYMT_KEYID], T1.[TKT_PAYMENTS.PYMT_DATE], T1.[TKT_PAYMENTS.PYMT_TYPE], T1.[TKT_PAYMENTS.PYMT_AMOUNT], T1.[TKT_PAYMENTS.PYMT_USER_INFO], T1.[TKT_PAYMENTS.PYMT_CARD_ID], T1.[TKT_PAYMENTS.PYMT_NOTE], T1.[TKT_PAYMENTS.PYMT_TKT])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.PYMT_ID AS [TKT_PAYMENTS.PYMT_ID], \r\n" +
    "            T.WONUM AS [TKT_PAYMENTS.WONUM], \r\n" +
    "            T.PYMT_KEYID AS [TKT_PAYMENTS.PYMT_KEYID], \r\n" +
    "            T.PYMT_DATE AS [TKT_PAYMENTS.PYMT_DATE], \r\n" +
    "            T.PYMT_TYPE AS [TKT_PAYMENTS.PYMT_TYPE], \r\n" +
    "            T.PYMT_AMOUNT AS [TKT_PAYMENTS.PYMT_AMOUNT], \r\n" +
    "            T.PYMT_USER_INFO AS [TKT_PAYMENTS.PYMT_USER_INFO], \r\n" +
    "            T.PYMT_CARD_ID AS [TKT_PAYMENTS.PYMT_CARD_ID], \r\n" +
    "            T.PYMT_NOTE AS [TKT_PAYMENTS.PYMT_NOTE], \r\n" +
    "            T.PYMT_TKT AS [TKT_PAYMENTS.PYMT_TKT], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM AlveVexEntities.TKT_PAYMENTS AS T\r\n" +
    "    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TKT_SCHED, built from eight values with WONUM first and
        /// MECH_SKL_LVL last. Like the other views, it copies each scheduling property into the
        /// store column of the same name. Nothing here reshapes the date or note fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView40()
        {
            // Inner aliases such as [TKT_SCHED.WONUM] must stay in square brackets, both where
            // they are defined and where T1 reads them. The dot inside an unbracketed name would
            // be parsed as member access on TKT_SCHED rather than as part of one column name.
            // Because there is no WHERE clause, each entity in AlveVexEntities.TKT_SCHED maps to
            // exactly one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_SCHED", "\r\n    SELECT VALUE -- Constructing TKT_SCHED\r\n" +
    "        [AlveVexModel.Store.TKT_SCHED](T1.[TKT_SCHED.WONUM], T1.[TKT_SCHED.ACTUAL_DROPOFF_TIME], T1.[TKT_SCHED.SCHED_DROPOFF_TIME], T1.[TKT_SCHED.SCHED_PICKUP_TIME], T1.[TKT_SCHED.SCHED_HRS_WRKD], T1.[TKT_SCHED.DROPOFF_NOTE], T1.[TKT_SCHED.PICKUP_NOTE], T1.[TKT_SCHED.MECH_SKL_LVL])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.WONUM AS [TKT_SCHED.WONUM], \r\n" +
    "            T.ACTUAL_DROPOFF_TIME AS [TKT_SCHED.ACTUAL_DROPOFF_TIME], \r\n" +
    "            T.SCHED_DROPOFF_TIME AS [TKT_SCHED.SCHED_DROPOFF_TIME], \r\n" +
    "            T.SCHED_PICKUP_TIME AS [TKT_SCHED.SCHED_PICKUP_TIME], \r\n" +
    "            T.SCHED_HRS_WRKD AS [TKT_SCHED.SCHED_HRS_WRKD], \r\n" +
    "            T.DROPOFF_NOTE AS [TKT_SCHED.DROPOFF_NOTE], \r\n" +
    "            T.PICKUP_NOTE AS [TKT_SCHED.PICKUP_NOTE], \r\n" +
    "            T.MECH_SKL_LVL AS [TKT_SCHED.MECH_SKL_LVL], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM AlveVexEntities.TKT_SCHED AS T\r\n" +
    "    ) AS T1");
        }
    }
}
