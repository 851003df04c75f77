/*
 * Holds one VDR record as plain properties: CoNum and VdrID are ints that cannot be null, and
 * every other member is a string.
 */
namespace WorkOrders
{
    public class VDR
    {
        public int CoNum { get; set; }
        public int VdrID { get; set; }
        public string Nam { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Contact { get; set; }
        public string AcctNo { get; set; }
        /// <summary>
        /// The Phn values are plain strings, so no format is enforced here.
        /// </summary>
        public string PhnBus { get; set; }
        public string PhnFax { get; set; }
        public string DrvNam { get; set; }
        public string PhnCel { get; set; }
        public string PhnPag { get; set; }
        public string Email { get; set; }
    }
}
