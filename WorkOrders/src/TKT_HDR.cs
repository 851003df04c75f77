/*
 * Holds one work-order ticket header as a flat record of customer, vehicle, tax, status and staff
 * fields in a single partial class. Every member is an auto-implemented property with a public
 * getter and setter, so the type does no validation, derivation or cross-field checking, and
 * callers must keep fields consistent. On a new instance, non-nullable value types read 0 or
 * false, while Nullable members and strings start as null, so only those can record that no value
 * was supplied. Because the class is partial, other declarations of TKT_HDR in the assembly can
 * add members to this type.
 */
namespace WorkOrders
{
    using System;



    public partial class TKT_HDR
    {
        /// <summary>
        /// TotalAmt is stored, not computed from other properties here. It reads 0 on a new
        /// instance and does not change when tax or other amounts are set.
        /// </summary>
        public decimal TotalAmt { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// CUS_ID is a non-nullable int, so an unset customer reads as 0 and this type alone cannot
        /// tell it apart from an explicit 0.
        /// </summary>
        public int CUS_ID { get; set; }
        /// <summary>
        /// Flag-like fields such as this one are strings rather than bool, so any text, empty or
        /// null is accepted and nothing limits them to fixed values.
        /// </summary>
        public string CUS_MSC_FLG { get; set; }
        public string CUS_TYPE { get; set; }
        public string CUS_NAME { get; set; }
        public string CUS_CONTACT { get; set; }
        public string CUS_ADDR1 { get; set; }
        public string CUS_ADDR2 { get; set; }
        public string CUS_CITY { get; set; }
        public string CUS_STATE { get; set; }
        public string CUS_ZIP { get; set; }
        public string CUS_PHN_PRIMARY { get; set; }
        public string CUS_PHN_SECONDARY { get; set; }
        public string CUS_PHN_TRI { get; set; }
        public string CUS_PHN_PRIMARY_TYPE { get; set; }
        public string CUS_PHN_SECONDARY_TYPE { get; set; }
        public string CUS_PHN_TRI_TYPE { get; set; }
        public string CUS_PHN_FAX { get; set; }
        public string CUS_EMAIL_HOME { get; set; }
        public string CUS_EMAIL_WORK { get; set; }
        /// <summary>
        /// Nullable decimals keep null distinct from 0. C# lifted arithmetic yields null when
        /// either operand is null, so a null limit or rate propagates unless handled first.
        /// </summary>
        public Nullable<decimal> CUS_CREDIT_LIMIT { get; set; }
        public string APPROVAL_CODE { get; set; }
        public Nullable<decimal> CREDIT_REQUEST { get; set; }
        public string CREDIT_HOLD { get; set; }
        public string CUS_ACCT_ALT { get; set; }
        public string CUS_PRC_LVL { get; set; }
        public string CUS_DUE_TXBL { get; set; }
        public string CUS_TAX_COD { get; set; }
        public string CUS_AUTO_DISCOUNT_ID { get; set; }
        public string CUS_OPT_OUT_3RD_PARTY { get; set; }
        public string SOURCE_OF_LEAD { get; set; }
        /// <summary>
        /// VEH_GRP_ID and VEH_ID are non-nullable like CUS_ID, so an unassigned vehicle also reads
        /// as 0.
        /// </summary>
        public int VEH_GRP_ID { get; set; }
        public int VEH_ID { get; set; }
        public Nullable<int> VEH_YEAR { get; set; }
        public string VEH_MAKE { get; set; }
        public string VEH_MODEL { get; set; }
        public string VEH_PLATE { get; set; }
        public string VEH_VIN { get; set; }
        /// <summary>
        /// The three mileage readings are independent nullable ints, and nothing here checks their
        /// order against each other.
        /// </summary>
        public Nullable<int> VEH_MI_IN { get; set; }
        public Nullable<int> VEH_MI_LAST { get; set; }
        public Nullable<int> VEH_MI_OUT { get; set; }
        /// <summary>
        /// Dates held as strings have no enforced format, unlike TKT_BEG_DATETIME and
        /// TKT_LAST_UPDATE, which are typed nullable DateTime values.
        /// </summary>
        public string VEH_PROD_DATE { get; set; }
        public string VEH_INSP_MO { get; set; }
        public string VEH_COLOR { get; set; }
        public string VEH_DSC { get; set; }
        public string VEH_ENG { get; set; }
        public string VEH_FLEET_NUM { get; set; }
        public string VEH_AAIA { get; set; }
        public string VEH_SPEC_NOTE { get; set; }
        public string VEH_SVC_DUE_FLG { get; set; }
        public string VEH_TAX_COD { get; set; }
        public Nullable<decimal> SPC_RATE1_LIMIT { get; set; }
        public Nullable<decimal> SPC_RATE2_LIMIT { get; set; }
        public string STO_TXBL { get; set; }
        public string SUB_TXBL { get; set; }
        public string TAX_CTY_COD { get; set; }
        /// <summary>
        /// Each tax code is paired with two separate nullable rates. Setting the code does not fill
        /// or validate its rates.
        /// </summary>
        public Nullable<decimal> TAX_CTY_RATEL { get; set; }
        public Nullable<decimal> TAX_CTY_RATEP { get; set; }
        public string TAX_MUN_COD { get; set; }
        public Nullable<decimal> TAX_MUN_RATEL { get; set; }
        public Nullable<decimal> TAX_MUN_RATEP { get; set; }
        public string TAX_STA_COD { get; set; }
        public Nullable<decimal> TAX_STA_RATEL { get; set; }
        public Nullable<decimal> TAX_STA_RATEP { get; set; }
        public string TOW_TXBL { get; set; }
        public string CORE_RETURN_TXBL { get; set; }
        /// <summary>
        /// All the ACES identifiers are nullable ints, so any subset of them may be null on a given
        /// ticket.
        /// </summary>
        public Nullable<int> ACES_BASE_VEHICLE_ID { get; set; }
        public Nullable<int> ACES_BED_CONFIG_ID { get; set; }
        public Nullable<int> ACES_BODY_STYLE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_BRAKE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_DRIVE_TYPE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_ENGINE_BASE_ID { get; set; }
        public Nullable<int> ACES_ENGINE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_MAKE_ID { get; set; }
        public Nullable<int> ACES_MFR_BODY_CODE_ID { get; set; }
        public Nullable<int> ACES_MODEL_ID { get; set; }
        public Nullable<int> ACES_REGION_ID { get; set; }
        public Nullable<int> ACES_SPRING_TYPE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_STEERING_CONFIG_ID { get; set; }
        public Nullable<int> ACES_SUBMODEL_ID { get; set; }
        public Nullable<int> ACES_TRANSMISSION_ID { get; set; }
        public Nullable<int> ACES_VEHICLE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_VEHICLE_ID { get; set; }
        public Nullable<int> ACES_WHEEL_BASE_ID { get; set; }
        /// <summary>
        /// Each per-source vehicle ID is set independently, and assigning one leaves the others
        /// unchanged.
        /// </summary>
        public Nullable<int> VEH_ID_ALLDATA { get; set; }
        public Nullable<int> VEH_ID_CCITRIAD { get; set; }
        public Nullable<int> VEH_ID_CHILTON { get; set; }
        public Nullable<int> VEH_ID_MITCHELL { get; set; }
        public Nullable<int> VEH_ID_MOTORPTG { get; set; }
        public Nullable<int> VEH_ID_VISIONPP { get; set; }
        public Nullable<int> VEH_ID_WORLDPAC { get; set; }
        public string STATUS_DATE { get; set; }
        public string STATUS_TEXT { get; set; }
        public string SUB_STAT_TEXT { get; set; }
        public string STATUS_NOTE_FLG { get; set; }
        public string STATUS_NOTE { get; set; }
        public string PO_NUM { get; set; }
        public string MCH_FLG { get; set; }
        public string MCH_SKL_LVL { get; set; }
        public Nullable<decimal> GAS { get; set; }
        public Nullable<decimal> DEP { get; set; }
        public Nullable<decimal> ROA { get; set; }
        /// <summary>
        /// TKT_LAST_UPDATE is not refreshed when other properties change, so the caller must set
        /// it.
        /// </summary>
        public Nullable<System.DateTime> TKT_BEG_DATETIME { get; set; }
        public Nullable<System.DateTime> TKT_LAST_UPDATE { get; set; }
        public string DEP_AUTO_CREATED { get; set; }
        public string DEP_WONUM { get; set; }
        public string SVC_WRTR_BEG { get; set; }
        public string SVC_WRTR_END { get; set; }
        public string MGR { get; set; }
        public string TECH { get; set; }
        public string CANADIAN_PST { get; set; }
        public Nullable<int> CO_NUM { get; set; }
        public string EOD_WFLG { get; set; }
        public string CO_NUM_INV { get; set; }
        public string TOTAL_REDUCTION_FLG { get; set; }
        public string SECURE_CREDIT_LOG { get; set; }
        public string SECURE_TICKET_LOG { get; set; }
        /// <summary>
        /// DelFlg and ActFlg are plain strings, and this type does not hide or filter a ticket
        /// because of their values.
        /// </summary>
        public string DelFlg { get; set; }
        public string ActFlg { get; set; }
        public string TktID { get; set; }
        /// <summary>
        /// TechID, SMgrID and SWrtID are non-nullable ints kept apart from the string TECH, MGR and
        /// SVC_WRTR fields. Nothing here keeps the two forms in step.
        /// </summary>
        public int TechID { get; set; }
        public int SMgrID { get; set; }
        public string OthNote { get; set; }
        public int SWrtID { get; set; }
        public string LbrFlg { get; set; }
        public string HisFlg { get; set; }
        /// <summary>
        /// EmailWOEOD is the only bool member and defaults to false, whereas the string flags
        /// default to null.
        /// </summary>
        public bool EmailWOEOD { get; set; }
        public string MuCFlg { get; set; }
        public string OpnFlg { get; set; }
        public string EodFlg { get; set; }
        public string CusPhnPag { get; set; }
        public string CusPhnPagType { get; set; }
        public string CusPhnFaxType { get; set; }
        public Nullable<int> VehActEngID { get; set; }
        public Nullable<int> VehActMakID { get; set; }
        public Nullable<int> VehActModID { get; set; }
        public Nullable<decimal> LbrRate { get; set; }
        public string TaxTableClassName { get; set; }
        public Nullable<int> AcesVehToEngConfigID { get; set; }
        public Nullable<int> RepairDisplayType { get; set; }
        /// <summary>
        /// RepairDisplayType and MobilePos take any int or null with no range check.
        /// </summary>
        public Nullable<int> MobilePos { get; set; }
    }
}
