/*
 * Holds one history row per CoNum, SlsID and AcctPerMo. Its amounts are nullable decimals and its
 * counts are nullable ints, so an absent figure stays null instead of becoming zero.
 */
namespace WorkOrders
{
    public class SlsGrpHis
    {
        public int CoNum { get; set; }
        public int SlsID { get; set; }
        public string SlsNam { get; set; }
        /// <summary>
        /// AcctPerMo is a string rather than a date, so sorting or comparing periods depends on its
        /// text format.
        /// </summary>
        public string AcctPerMo { get; set; }
        public decimal? Pcst { get; set; }
        public decimal? Psls { get; set; }
        public decimal? Lcst { get; set; }
        public decimal? Lsls { get; set; }
        public decimal? Pdis { get; set; }
        public decimal? Ldis { get; set; }
        public int? Pcnt { get; set; }
        public int? Lcnt { get; set; }
    }
}
