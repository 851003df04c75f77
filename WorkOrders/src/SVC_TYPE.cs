/*
 * Id-and-name record plus two nullable integers, CYC_MO and CYC_MI, which stay null when unset.
 */
namespace WorkOrders
{
    public class SVC_TYPE
    {
        public int SVC_ID { get; set; }
        public string NAME { get; set; }
        public int? CYC_MO { get; set; }
        public int? CYC_MI { get; set; }
    }
}
