/*
 * Holds one VEH_GRP_SVC row: LINE_NO, GRP_ID, optional SVC_ID, CYC_MO and CYC_MI, plus a VEH_GRP
 * reference.
 */
namespace WorkOrders
{
    public class VEH_GRP_SVC
    {
        public int LINE_NO { get; set; }

        public int GRP_ID { get; set; }

        public int? SVC_ID { get; set; }

        public int? CYC_MO { get; set; }
        public int? CYC_MI { get; set; }

        public virtual VEH_GRP VEH_GRP { get; set; }
    }
}
