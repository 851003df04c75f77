/*
 * Holds one scan record: an ID, the VinPlate text and a Type string.
 */
namespace WorkOrders
{
    public class VinPlateScan
    {
        public int ID { get; set; }

        public string VinPlate { get; set; }

        public string Type { get; set; }

    }
}
