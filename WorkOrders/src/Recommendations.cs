/*
 * Pairs an int CO_NUM, which reads 0 until it is set, with one RECOMMENDATION string, both as
 * plain get/set properties.
 */
namespace WorkOrders
{
    public class RECOMMENDATIONS
    {
        private int _CO_NUM;
        private string _RECOMMENDATION;

        public int CO_NUM
        {
            get { return this._CO_NUM; }
            set { this._CO_NUM = value; }
        }

        public string RECOMMENDATION
        {
            get { return this._RECOMMENDATION; }
            set { this._RECOMMENDATION = value; }
        }
    }
}
