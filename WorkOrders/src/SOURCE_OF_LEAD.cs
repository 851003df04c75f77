/*
 * Plain id-and-name record with no logic; SRC_ID starts at 0 and NAME at null until set.
 */
namespace WorkOrders
{
    public class SOURCE_OF_LEAD
    {
        public int SRC_ID { get; set; }
        public string NAME { get; set; }
    }
}
