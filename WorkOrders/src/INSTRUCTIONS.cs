/*
 * Carries a CO_NUM integer with three text fields and holds data only.
 */
namespace WorkOrders
{
    public class INSTRUCTIONS
    {
        public int CO_NUM { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public string INSTRUCTION { get; set; }
    }
}
