/*
 * Holds one history row keyed by CoNum, SrcID and the string TrzDat, with an optional Count, an
 * optional Sales amount and the name Nam.
 */
namespace WorkOrders
{
    public class SrcOfLeadHis
    {
        public int CoNum { get; set; }
        public int SrcID { get; set; }
        public string TrzDat { get; set; }
        public int? Count { get; set; }
        public decimal? Sales { get; set; }
        public string Nam { get; set; }
    }
}
