/*
 * Pairs a columnName string with an int chrMaxLength; the class has no logic.
 */
namespace WorkOrders
{
    public class tableInfo 
    {
        public string  columnName { get; set; }
        public int  chrMaxLength { get; set; }
    }
}
