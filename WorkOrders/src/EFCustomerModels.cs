/*
 * Plain data classes describe a customer record and its phone entries, with no behaviour beyond
 * property storage and collection setup. CUS holds scalar account, contact, sales and balance
 * fields plus three collections of related records, and CUS_PHN points back to its owning CUS.
 * Nothing here validates values or keeps the two sides of the customer–phone link in step, so
 * callers must set both the collection entry and the back-reference themselves.
 */
using System;
using System.Collections.Generic;

namespace WorkOrders
{
    public class CUS
    {
        /// <summary>
        /// Each related collection starts as an empty HashSet, so code can add to a fresh CUS
        /// without null checks; since these classes do not override Equals or GetHashCode, a set
        /// treats items by reference and adding the same instance twice keeps one copy.
        /// </summary>
        public CUS()
        {
            this.CUS_PHN = new HashSet<CUS_PHN>();
            this.PA_INSP = new HashSet<PA_INSP>();
            this.VEH = new HashSet<VEH>();
        }

        /// <summary>
        /// Non-nullable ints default to 0 on a new instance, so an unassigned key reads as 0 rather
        /// than as missing.
        /// </summary>
        public int CO_NUM { get; set; }
        public int CUS_ID { get; set; }
        public string ACCT_NUM { get; set; }
        public string ACCT_ALT { get; set; }
        public string NAME { get; set; }
        public string CONTACT { get; set; }
        public string ADDR1 { get; set; }
        public string ADDR2 { get; set; }
        public string CITY { get; set; }
        public string STATE { get; set; }
        public string ZIP { get; set; }
        public string PHN_PRI { get; set; }
        public string PHN_PRI_TYPE { get; set; }
        public string PHN_SEC { get; set; }
        public string PHN_TRI { get; set; }
        public string PHN_TRI_TYPE { get; set; }
        public string PHN_FAX { get; set; }
        public string TXT_INTERNAL { get; set; }
        public string TXT_PRINTING { get; set; }
        public string SLS_MAN { get; set; }
        public string TAX_CODE { get; set; }
        public string TAX_ALT { get; set; }
        public string PRC_LVL { get; set; }
        public string SPC_FLG { get; set; }
        /// <summary>
        /// Dates and amounts are Nullable so an unknown value stays null instead of turning into 0
        /// or DateTime.MinValue; readers must check HasValue before use.
        /// </summary>
        public Nullable<System.DateTime> SLS_DAT1ST { get; set; }
        public Nullable<System.DateTime> SLS_DATLST { get; set; }
        public Nullable<decimal> SLS_MTD { get; set; }
        public Nullable<decimal> SLS_YTD { get; set; }
        public Nullable<decimal> SLS_LST_MO { get; set; }
        public Nullable<decimal> SLS_LST_YR { get; set; }
        public Nullable<System.DateTime> PYMT_DATE_LST { get; set; }
        public Nullable<decimal> PYMT_AMT_LST { get; set; }
        public string ACCT_STAT { get; set; }
        /// <summary>
        /// CREDIT_LIMIT is a whole-number int while the balance fields are decimal, so comparing
        /// them needs a conversion.
        /// </summary>
        public Nullable<int> CREDIT_LIMIT { get; set; }
        public Nullable<decimal> BAL_DUE { get; set; }
        public Nullable<decimal> PAST_DUE30 { get; set; }
        public Nullable<decimal> PAST_DUE60 { get; set; }
        public Nullable<decimal> PAST_DUE90 { get; set; }
        public string SALES_TERRITORY { get; set; }
        public string CUS_TYPE { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; flags have three states, and null is distinct from false.
        /// </summary>
        public Nullable<bool> FLEET { get; set; }
        public string EMAIL_HOME { get; set; }
        public string EMAIL_WORK { get; set; }
        public Nullable<decimal> LABOR_RATE { get; set; }
        public string SOURCE_OF_LEAD { get; set; }
        public Nullable<bool> OPT_OUT_3RDPARTY { get; set; }
        public Nullable<bool> ALLOW_SMS_TEXT { get; set; }
        public Nullable<int> AUTO_DISCOUNT_ID { get; set; }
        public string AUTO_DISCOUNT_NAME { get; set; }
        public Nullable<bool> EMAIL_WO_EOD { get; set; }
        public string PHN_SEC_TYPE { get; set; }
        public string Phn_Four { get; set; }
        public string Phn_Four_Type { get; set; }
        public string Phn_Five_Type { get; set; }
        public Nullable<bool> AcctDeliquent { get; set; }
        public Nullable<bool> AllowZeroCost { get; set; }
        public Nullable<bool> UnsubEmail { get; set; }
        public Nullable<bool> UnsubText { get; set; }
        public string CfxShopLoyaltyOpt { get; set; }
        public Nullable<int> MobilePos { get; set; }
        /// <summary>
        /// Collection properties are virtual so a derived type can override them, and their setters
        /// can replace the whole set or set it to null.
        /// </summary>
        public virtual ICollection<CUS_PHN> CUS_PHN { get; set; }
        public virtual ICollection<PA_INSP> PA_INSP { get; set; }
        public virtual ICollection<VEH> VEH { get; set; }
    }

    public class CUS_PHN
    {
        public int PHONE_ID { get; set; }
        /// <summary>
        /// CUS_ID and the CUS reference below are separate properties, and nothing here makes
        /// CUS_ID equal CUS.CUS_ID.
        /// </summary>
        public int CUS_ID { get; set; }
        public string LAST_4DIGIT { get; set; }
        public virtual CUS CUS { get; set; }
    }
}
