/*
 * Holds one record of an integer id, a name and four Dept strings; it has no logic.
 */
namespace WorkOrders
{
    public class SLS_GRP
    {
        public int SLS_ID { get; set; }
        public string NAME { get; set; }
        public string Dept1 { get; set; }
        public string Dept2 { get; set; }
        public string Dept3 { get; set; }
        public string Dept4 { get; set; }
    }
}
