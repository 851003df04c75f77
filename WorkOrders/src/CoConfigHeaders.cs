/*
 * Carries one company's caption texts as plain auto-properties, with no logic or checks of its
 * own. CoNum is a non-nullable int, so a new instance starts at 0 until a row or a caller sets it.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// One row of caption texts per company (CoNum), as CoConfigHeaders_Wrapper reads and writes it.
    /// </summary>
    public class CoConfigHeaders
    {
        public int CoNum { get; set; }
        /// <summary>
        /// Every Lit property is a plain string that can be null; nothing here supplies a fallback
        /// caption when one is missing or empty.
        /// </summary>
        public string LitBMestHdg { get; set; }
        public string LitBMivcHdgGen { get; set; }
        public string LitBMtktHdgGen { get; set; }
        public string LitCCNam1 { get; set; }
        public string LitCCNam2 { get; set; }
        public string LitCCNam3 { get; set; }
        public string LitCCNam4 { get; set; }
        public string LitCCNam5 { get; set; }
        public string LitCCNam6 { get; set; }
        public string LitCCNam7 { get; set; }
        public string LitCCNam8 { get; set; }
        public string LitCoHdrMsg { get; set; }
        public string LitEng { get; set; }
        public string LitGas { get; set; }
        public string LitGenDiscountsHdg { get; set; }
        public string LitGenSurchargeHdg { get; set; }
        public string LitHourUnit { get; set; }
        public string LitItemUpCharge { get; set; }
        public string LitLaborSub { get; set; }
        public string LitMak { get; set; }
        public string LitMiHr { get; set; }
        public string LitMod { get; set; }
        public string LitPartsSub { get; set; }
        /// <summary>
        /// The five phone slots come as char and name pairs numbered 1 to 5. Each pair is two
        /// separate strings, and nothing here keeps the two in step.
        /// </summary>
        public string LitPhone1char { get; set; }
        public string LitPhone1name { get; set; }
        public string LitPhone2char { get; set; }
        public string LitPhone2name { get; set; }
        public string LitPhone3char { get; set; }
        public string LitPhone3name { get; set; }
        public string LitPhone4char { get; set; }
        public string LitPhone4name { get; set; }
        public string LitPhone5char { get; set; }
        public string LitPhone5name { get; set; }
        public string LitPlate { get; set; }
        public string LitPoNum { get; set; }
        public string LitRoa { get; set; }
        public string LitSlsGrpHdg { get; set; }
        public string LitSpc1Tax { get; set; }
        public string LitSpc2Tax { get; set; }
        public string LitTax { get; set; }
        public string LitTerms { get; set; }
        public string LitVehFleet { get; set; }
        public string LitVin { get; set; }
        public string LitRoyalty { get; set; }
        public string LitOverhead { get; set; }
        /// <summary>
        /// The only nullable numeric field, so a missing value reads as null instead of 0; what the
        /// number refers to is not defined in this class.
        /// </summary>
        public Nullable<int> PrimaryMobile { get; set; }
    }
}
