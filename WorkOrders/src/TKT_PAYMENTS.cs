/*
 * Holds one payment entry for a WONUM, with id, key, date, type, amount, card, note and result
 * values, all as plain get/set properties with no validation or formatting.
 */
using System;

namespace WorkOrders
{
    public class TKT_PAYMENTS
    {
        /// <summary>
        /// A plain int that reads 0 on a new instance, unlike the nullable date and amount below.
        /// </summary>
        private int _PYMT_ID;
        private string _WONUM;
        private string _PYMT_KEYID;
        /// <summary>
        /// Nullable, so a payment without a date reads null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _PYMT_DATE;
        private string _PYMT_TYPE;
        /// <summary>
        /// A nullable decimal, so null means no amount was set, which differs from 0m. Decimal
        /// keeps base-10 values such as 19.99 exact, where double would round them.
        /// </summary>
        private Nullable<decimal> _PYMT_AMOUNT;
        private string _PYMT_USER_INFO;
        private string _PYMT_CARD_ID;
        private string _PYMT_NOTE;
        private string _PYMT_TKT;
        private string _TransactionResult;
        /// <summary>
        /// TransactionResult and LoyaltyPromo are free strings, and any content, including null, is
        /// stored as given.
        /// </summary>
        private string _LoyaltyPromo;


        public int PYMT_ID
        {
            get { return _PYMT_ID; }
            set { _PYMT_ID = value; }
        }

        public string WONUM
        {
            get { return _WONUM; }
            set { _WONUM = value; }
        }

        public string PYMT_KEYID
        {
            get { return _PYMT_KEYID; }
            set { _PYMT_KEYID = value; }
        }

        public Nullable<DateTime> PYMT_DATE
        {
            get { return _PYMT_DATE; }
            set { _PYMT_DATE = value; }
        }

        public string PYMT_TYPE
        {
            get { return _PYMT_TYPE; }
            set { _PYMT_TYPE = value; }
        }

        public Nullable<decimal> PYMT_AMOUNT
        {
            get { return _PYMT_AMOUNT; }
            set { _PYMT_AMOUNT = value; }
        }

        public string PYMT_USER_INFO
        {
            get { return _PYMT_USER_INFO; }
            set { _PYMT_USER_INFO = value; }
        }

        public string PYMT_CARD_ID
        {
            get { return _PYMT_CARD_ID; }
            set { _PYMT_CARD_ID = value; }
        }

        public string PYMT_NOTE
        {
            get { return _PYMT_NOTE; }
            set { _PYMT_NOTE = value; }
        }

        public string PYMT_TKT
        {
            get { return _PYMT_TKT; }
            set { _PYMT_TKT = value; }
        }

        public string TransactionResult
        {
            get { return _TransactionResult; }
            set { _TransactionResult = value; }
        }

        public string LoyaltyPromo
        {
            get { return _LoyaltyPromo; }
            set { _LoyaltyPromo = value; }
        }

    }
}
