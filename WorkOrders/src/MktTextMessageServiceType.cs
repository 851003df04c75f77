/*
 * Pairs a TextMessageId with a ServiceTypeId under its own Id.
 */
namespace WorkOrders
{
    public class MktTextMessageServiceType
    {
        public int Id { get; set; }
        public int TextMessageId { get; set; }
        public int ServiceTypeId { get; set; }
    }
}
