/*
 * Holds one price matrix row: an identifier, CoNum, a PriceKey, two optional settings and eight
 * numbered Cost/Margin pairs. Every property is a plain pass-through to its field, so the class
 * applies no pricing rule itself, and whatever use is made of the pairs lies outside it.
 */
namespace WorkOrders
{
    public class PriceMatrix
    {
        /// <summary>
        /// MatrixID and CoNum are non-nullable int, so an unset instance reports 0 for both rather
        /// than null.
        /// </summary>
        private int _MatrixID;
        private int _CoNum;
        private string _PriceKey;
        /// <summary>
        /// MarginType is int? and DfltPricing is bool?, which gives each a third, unset state; a
        /// caller testing DfltPricing must choose how to treat null, for example with DfltPricing
        /// == true, which reads null as false.
        /// </summary>
        private int? _MarginType;
        private bool? _DfltPricing;
        /// <summary>
        /// The pairs are linked only by name through a shared numeric suffix, Cost1 with Margin1 up
        /// to Cost8 with Margin8. Each of the sixteen values is nullable on its own, and nothing
        /// enforces that a pair is filled together, that filled pairs run on from 1, or that costs
        /// rise from one pair to the next; a row with Cost3 set and Margin3 null is accepted as it
        /// is.
        /// </summary>
        private decimal? _Cost1;
        private decimal? _Margin1;
        private decimal? _Cost2;
        private decimal? _Margin2;
        private decimal? _Cost3;
        private decimal? _Margin3;
        private decimal? _Cost4;
        private decimal? _Margin4;
        private decimal? _Cost5;
        private decimal? _Margin5;
        private decimal? _Cost6;
        private decimal? _Margin6;
        private decimal? _Cost7;
        private decimal? _Margin7;
        private decimal? _Cost8;
        private decimal? _Margin8;

        public int MatrixID
        {
            get { return this._MatrixID; }
            set { this._MatrixID = value; }
        }

        public int CoNum
        {
            get { return this._CoNum; }
            set { this._CoNum = value; }
        }

        public string PriceKey
        {
            get { return this._PriceKey; }
            set { this._PriceKey = value; }
        }

        public int? MarginType
        {
            get { return this._MarginType; }
            set { this._MarginType = value; }
        }

        public bool? DfltPricing
        {
            get { return this._DfltPricing; }
            set { this._DfltPricing = value; }
        }

        public decimal? Cost1
        {
            get { return this._Cost1; }
            set { this._Cost1 = value; }
        }

        public decimal? Margin1
        {
            get { return this._Margin1; }
            set { this._Margin1 = value; }
        }

        public decimal? Cost2
        {
            get { return this._Cost2; }
            set { this._Cost2 = value; }
        }

        public decimal? Margin2
        {
            get { return this._Margin2; }
            set { this._Margin2 = value; }
        }

        public decimal? Cost3
        {
            get { return this._Cost3; }
            set { this._Cost3 = value; }
        }

        public decimal? Margin3
        {
            get { return this._Margin3; }
            set { this._Margin3 = value; }
        }

        public decimal? Cost4
        {
            get { return this._Cost4; }
            set { this._Cost4 = value; }
        }

        public decimal? Margin4
        {
            get { return this._Margin4; }
            set { this._Margin4 = value; }
        }

        public decimal? Cost5
        {
            get { return this._Cost5; }
            set { this._Cost5 = value; }
        }

        public decimal? Margin5
        {
            get { return this._Margin5; }
            set { this._Margin5 = value; }
        }

        public decimal? Cost6
        {
            get { return this._Cost6; }
            set { this._Cost6 = value; }
        }

        public decimal? Margin6
        {
            get { return this._Margin6; }
            set { this._Margin6 = value; }
        }

        public decimal? Cost7
        {
            get { return this._Cost7; }
            set { this._Cost7 = value; }
        }

        public decimal? Margin7
        {
            get { return this._Margin7; }
            set { this._Margin7 = value; }
        }

        public decimal? Cost8
        {
            get { return this._Cost8; }
            set { this._Cost8 = value; }
        }

        public decimal? Margin8
        {
            get { return this._Margin8; }
            set { this._Margin8 = value; }
        }
    }
}
