/*
 * Pairs an integer id with a string, with no logic.
 */
namespace WorkOrders
{
    public class PHONE_TYPES
    {
        public int PHONE_TYPE_ID { get; set; }
        public string PHONE_TYPE { get; set; }
    }
}
