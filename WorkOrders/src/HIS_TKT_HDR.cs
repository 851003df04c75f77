/*
 * Holds one ticket header as a flat record of customer, vehicle, tax, status and staff values,
 * with related notes, payments, tires, surcharge or discount rows and work groups in collections,
 * plus single schedule and totals objects. The class has no logic beyond its constructor. That
 * constructor gives each collection an empty set, so callers can add children at once. The two
 * single references are left null until something assigns them. Values are neither checked nor
 * converted, so the format of every field is whatever the caller writes.
 */
namespace WorkOrders
{
    using System;
    using System.Collections.Generic;
    
    public class HIS_TKT_HDR
    {
        /// <summary>
        /// Runs before any property is set. Afterwards each of the five collection properties is a
        /// non-null, empty HashSet, so a new header can be enumerated or added to without null
        /// checks.
        /// </summary>
        public HIS_TKT_HDR()
        {
            // A HashSet ignores an Add of an item it already holds under its equality comparer, so
            // the same child object is stored only once per collection.
            this.HIS_TKT_NOTES = new HashSet<HIS_TKT_NOTES>();
            this.HIS_TKT_PAYMENTS = new HashSet<HIS_TKT_PAYMENTS>();
            this.HIS_TKT_TIRE = new HashSet<HIS_TKT_TIRE>();
            this.HIS_TKT_TOT_SURDIS = new HashSet<HIS_TKT_TOT_SURDIS>();
            this.HIS_TKT_WRKGRP = new HashSet<HIS_TKT_WRKGRP>();
        }
    
        /// <summary>
        /// The work order number is a plain string, and the class sets no key, length or format
        /// rule on it.
        /// </summary>
        public string WONUM { get; set; }
        /// <summary>
        /// This non-nullable int is 0 on a new instance until assigned, so 0 cannot be told apart
        /// from an unset value. VEH_GRP_ID, VEH_ID, TechID, SMgrID and SWrtID behave the same way.
        /// </summary>
        public int CUS_ID { get; set; }
        /// <summary>
        /// Flag and code fields like this one are plain strings, so the class accepts any text,
        /// including null or empty. Callers must agree on the values themselves.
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
        /// Nullable decimals such as this one let null stand for "no value", which is separate from
        /// an explicit 0. Code that reads them must handle HasValue being false.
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
        public int VEH_GRP_ID { get; set; }
        public int VEH_ID { get; set; }
        public Nullable<int> VEH_YEAR { get; set; }
        public string VEH_MAKE { get; set; }
        public string VEH_MODEL { get; set; }
        public string VEH_PLATE { get; set; }
        public string VEH_VIN { get; set; }
        public Nullable<int> VEH_MI_IN { get; set; }
        public Nullable<int> VEH_MI_LAST { get; set; }
        public Nullable<int> VEH_MI_OUT { get; set; }
        /// <summary>
        /// This date-like field is a string, not a DateTime, so no parsing or range check happens
        /// here. STATUS_DATE is handled the same way.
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
        /// Each nullable int in this group is null until assigned, so a header can carry none, some
        /// or all of these identifiers.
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
        /// Unlike the string date fields, these two hold real DateTime values, or null when unset.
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
        public string DelFlg { get; set; }
        public string ActFlg { get; set; }
        public string TktID { get; set; }
        public int TechID { get; set; }
        public int SMgrID { get; set; }
        public string OthNote { get; set; }
        public int SWrtID { get; set; }
        public string LbrFlg { get; set; }
        public string HisFlg { get; set; }
        /// <summary>
        /// A non-nullable bool, so a new header starts with false here.
        /// </summary>
        public bool EmailWOEOD { get; set; }
        public string MuCFlg { get; set; }
        public string OpnFlg { get; set; }
        public string EodFlg { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual, so a subclass can override their getters and
        /// setters. The public setters also let a caller replace a collection, including with null,
        /// after the constructor has filled it.
        /// </summary>
        public virtual ICollection<HIS_TKT_NOTES> HIS_TKT_NOTES { get; set; }
        public virtual ICollection<HIS_TKT_PAYMENTS> HIS_TKT_PAYMENTS { get; set; }
        /// <summary>
        /// This reference is not created by the constructor, so it stays null until assigned.
        /// Readers must check it before use.
        /// </summary>
        public virtual HIS_TKT_SCHED HIS_TKT_SCHED { get; set; }
        public virtual ICollection<HIS_TKT_TIRE> HIS_TKT_TIRE { get; set; }
        public virtual ICollection<HIS_TKT_TOT_SURDIS> HIS_TKT_TOT_SURDIS { get; set; }
        /// <summary>
        /// Like HIS_TKT_SCHED, this single totals reference starts as null rather than as an empty
        /// object.
        /// </summary>
        public virtual HIS_TKT_TOTALS HIS_TKT_TOTALS { get; set; }
        /// <summary>
        /// The last of the five collections the constructor fills with an empty HashSet.
        /// </summary>
        public virtual ICollection<HIS_TKT_WRKGRP> HIS_TKT_WRKGRP { get; set; }
    }
}
