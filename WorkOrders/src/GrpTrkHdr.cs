/*
 * Holds a company number, a TrkID and an item group prefix string as plain settable properties
 * with no behavior.
 */
namespace WorkOrders
{
    public class GrpTrkHdr
    {
        private int coNum;
        private int trkID;
        private string itmGrpPrefix;
        public int CoNum { get { return coNum; } set { coNum = value; } }
        public int TrkID { get { return trkID; } set { trkID = value; } }
        public string ItmGrpPrefix { get { return itmGrpPrefix; } set { itmGrpPrefix = value; } }
    }
}
