/*
 * Holds one record of a quantity with retail and cost amounts against an ItmNumSys and a
 * description. It does this through get/set properties that store and return values unchanged.
 * CoNum, TrzDat and AcctPerMo have the same names and types as the matching fields in ItmDlv.
 */
namespace WorkOrders
{
    using System;
    using System.Windows.Forms;
    public class ItmSold
    {
        /// <summary>
        /// A plain int, like TrzDat below, so an unset object reads 0 here and DateTime.MinValue
        /// there.
        /// </summary>
        private int _coNum;
        private System.DateTime _trzDat;
        private string _acctPerMo;
        /// <summary>
        /// Plain int. ItmSoldOnTkt has an ItmSoldID of the same name and type, which is the only
        /// field name the two classes share.
        /// </summary>
        private int _itmSoldID;
        private string _itmNumSys;
        private string _dsc;
        /// <summary>
        /// Qty, Rtl and Cst are all nullable, and no extended total is kept. A caller multiplying
        /// them gets null if either operand is null.
        /// </summary>
        private System.Nullable<decimal> _qty;
        private System.Nullable<decimal> _rtl;
        private System.Nullable<decimal> _cst;
        public int CoNum
        {
            get
            {
                return _coNum;
            }
            set
            {
                _coNum = value;
            }
        }
        public System.DateTime TrzDat
        {
            get
            {
                return _trzDat;
            }
            set
            {
                _trzDat = value;
            }
        }
        public string AcctPerMo
        {
            get
            {
                return _acctPerMo;
            }
            set
            {
                _acctPerMo = value;
            }
        }
        public int ItmSoldID
        {
            get
            {
                return _itmSoldID;
            }
            set
            {
                _itmSoldID = value;
            }
        }
        public string ItmNumSys
        {
            get
            {
                return _itmNumSys;
            }
            set
            {
                _itmNumSys = value;
            }
        }
        public string Dsc
        {
            get
            {
                return _dsc;
            }
            set
            {
                _dsc = value;
            }
        }
        public System.Nullable<decimal> Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
            }
        }
        public System.Nullable<decimal> Rtl
        {
            get
            {
                return _rtl;
            }
            set
            {
                _rtl = value;
            }
        }
        public System.Nullable<decimal> Cst
        {
            get
            {
                return _cst;
            }
            set
            {
                _cst = value;
            }
        }
    }
}
