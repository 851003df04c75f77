/*
 * Holds one preference record as twelve private fields. Each field is exposed through a public
 * property that reads or writes it directly, with no validation, conversion or change
 * notification, so later readers get exactly what a caller assigned.
 */
namespace WorkOrders
{
    public class PREFERENCES
    {
        private int _PREF_ID;
        private string _PREF_NAME;
        private string _PREF_DESC;
        /// <summary>
        /// PREF_VALUE and PREF_DEFAULT are plain bool, so an instance that never had them set reads
        /// false, the same as an explicit false.
        /// </summary>
        private bool _PREF_VALUE;
        private bool _CODE_BK_REQ;
        /// <summary>
        /// PRICE is decimal?, so null (no value) stays distinct from 0.
        /// </summary>
        private decimal? _PRICE;
        private bool _PREF_DEFAULT;
        private string _SHW_ONSCREEN;
        private string _CATEGORY;
        /// <summary>
        /// CoNum is int? here, unlike the int CoNum on PriceMatrix and Printing, so code that
        /// copies between these classes must decide what to do with null.
        /// </summary>
        private int? _CoNum;
        private string _UserName;
        private int _PrefKeyID;

        public int PREF_ID
        {
            get { return this._PREF_ID; }
            set { this._PREF_ID = value; }
        }

        public string PREF_NAME
        {
            get { return this._PREF_NAME; }
            set { this._PREF_NAME = value; }
        }

        public string PREF_DESC
        {
            get { return this._PREF_DESC; }
            set { this._PREF_DESC = value; }
        }

        public bool PREF_VALUE
        {
            get { return this._PREF_VALUE; }
            set { this._PREF_VALUE = value; }
        }

        public bool CODE_BK_REQ
        {
            get { return this._CODE_BK_REQ; }
            set { this._CODE_BK_REQ = value; }
        }

        public decimal? PRICE
        {
            get { return this._PRICE; }
            set { this._PRICE = value; }
        }

        public bool PREF_DEFAULT
        {
            get { return this._PREF_DEFAULT; }
            set { this._PREF_DEFAULT = value; }
        }

        public string SHW_ONSCREEN
        {
            get { return this._SHW_ONSCREEN; }
            set { this._SHW_ONSCREEN = value; }
        }

        public string CATEGORY
        {
            get { return this._CATEGORY; }
            set { this._CATEGORY = value; }
        }

        public int? CoNum
        {
            get { return this._CoNum; }
            set { this._CoNum = value; }
        }

        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }

        public int PrefKeyID
        {
            get { return this._PrefKeyID; }
            set { this._PrefKeyID = value; }
        }
    }
}
