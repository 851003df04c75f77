/*
 * Holds two integer ids, a name and a linked MAKE object.
 */
namespace WorkOrders
{
    public class MODEL
    {
        public int MAKE_ID { get; set; }
        public int MODEL_ID { get; set; }
        public string NAME { get; set; }

        public virtual MAKE MAKE { get; set; }
    }
}
