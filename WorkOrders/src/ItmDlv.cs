/*
 * Holds one record as a set of fields, each behind a get/set property that stores and returns the
 * value unchanged, with no validation, derived values or change tracking. The fields fall into
 * groups: keys, item and vendor details, an Ord set and a Dlv set of date, cost, quantity, retail
 * and extended amounts, string flags, and payment and department text. Nothing in the class ties
 * these groups together, so any consistency between them, such as an extended amount matching
 * quantity times cost, is up to the code that fills the object.
 */
namespace WorkOrders
{
    using System;
    using System.Windows.Forms;
    /// <summary>
    /// A new instance holds 0 in CoNum and DlvID and DateTime.MinValue in TrzDat, because these
    /// three are non-nullable value types; every other field starts as null. For those three, an
    /// unset value can't be told apart from a real 0 or minimum date.
    /// </summary>
    public class ItmDlv
    {
        /// <summary>
        /// Plain int with no way to mark it absent, so an object that was never assigned reports 0
        /// here.
        /// </summary>
        private int _coNum;
        /// <summary>
        /// Non-nullable DateTime that defaults to DateTime.MinValue, whereas OrdDat, DlvDat and
        /// PstDat are nullable and default to null.
        /// </summary>
        private System.DateTime _trzDat;
        /// <summary>
        /// Kept as a string, so no format or range is checked when it is assigned.
        /// </summary>
        private string _acctPerMo;
        /// <summary>
        /// Plain int like _coNum; it reads 0 until it is set.
        /// </summary>
        private int _dlvID;
        private string _dlvRefNum;
        /// <summary>
        /// Nullable, so a record can exist with no ItmID at all; code reading it must check
        /// HasValue before using Value, or it will throw on null.
        /// </summary>
        private System.Nullable<int> _itmID;
        private string _itmNumSys;
        private string _itmNumVdr;
        private string _itmDsc;
        private string _itmTyp;
        /// <summary>
        /// This flag and the ones below (_dlvFlg, _dlvPrtFlg, _dlvPstFlg, _dlvArcFlg) are strings,
        /// not bools. Any text, including null, is accepted, so what each value means is decided by
        /// the code that writes and reads them.
        /// </summary>
        private string _sysFlg;
        /// <summary>
        /// Nullable and stored separately from _vdrNam and _vdrAcctNo; nothing keeps the three in
        /// step.
        /// </summary>
        private System.Nullable<int> _vdrID;
        private string _vdrNam;
        private string _vdrAcctNo;
        private string _vdrIvcNum;
        /// <summary>
        /// Starts the Ord group. Each Ord field has a Dlv counterpart of the same type further
        /// down, and the two sets are stored separately, so they can hold different values.
        /// </summary>
        private System.Nullable<System.DateTime> _ordDat;
        private System.Nullable<decimal> _ordCst;
        private System.Nullable<decimal> _ordQty;
        private System.Nullable<decimal> _ordRtl;
        /// <summary>
        /// Stored, not computed. For example, setting OrdQty to 3 and OrdCst to 2.50 leaves
        /// OrdExtCst at whatever it held before, which is null on a new object.
        /// </summary>
        private System.Nullable<decimal> _ordExtCst;
        private System.Nullable<decimal> _ordExtRtl;
        private string _dlvFlg;
        private System.Nullable<System.DateTime> _dlvDat;
        private System.Nullable<decimal> _dlvCst;
        private System.Nullable<decimal> _dlvQty;
        private System.Nullable<decimal> _dlvRtl;
        /// <summary>
        /// Like the Ord extended fields, this is kept independently of _dlvQty and _dlvCst and is
        /// never recalculated from them.
        /// </summary>
        private System.Nullable<decimal> _dlvExtCst;
        private System.Nullable<decimal> _dlvExtRtl;
        private string _dlvPrtFlg;
        private string _dlvPstFlg;
        private string _dlvArcFlg;
        /// <summary>
        /// Nullable, and not linked to _dlvPstFlg, so a flag value and a date can be set or cleared
        /// separately.
        /// </summary>
        private System.Nullable<System.DateTime> _pstDat;
        private string _itmNumMfr;
        private string _pmtType;
        private string _pmtInfo;
        private string _dpt;
        /// <summary>
        /// Each property below passes straight through to its field. Setters accept any value,
        /// including null for strings and nullables, and getters return exactly what was last set.
        /// </summary>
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
        public int DlvID
        {
            get
            {
                return _dlvID;
            }
            set
            {
                _dlvID = value;
            }
        }
        public string DlvRefNum
        {
            get
            {
                return _dlvRefNum;
            }
            set
            {
                _dlvRefNum = value;
            }
        }
        public System.Nullable<int> ItmID
        {
            get
            {
                return _itmID;
            }
            set
            {
                _itmID = value;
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
        public string ItmNumVdr
        {
            get
            {
                return _itmNumVdr;
            }
            set
            {
                _itmNumVdr = value;
            }
        }
        public string ItmDsc
        {
            get
            {
                return _itmDsc;
            }
            set
            {
                _itmDsc = value;
            }
        }
        public string ItmTyp
        {
            get
            {
                return _itmTyp;
            }
            set
            {
                _itmTyp = value;
            }
        }
        public string SysFlg
        {
            get
            {
                return _sysFlg;
            }
            set
            {
                _sysFlg = value;
            }
        }
        public System.Nullable<int> VdrID
        {
            get
            {
                return _vdrID;
            }
            set
            {
                _vdrID = value;
            }
        }
        public string VdrNam
        {
            get
            {
                return _vdrNam;
            }
            set
            {
                _vdrNam = value;
            }
        }
        public string VdrAcctNo
        {
            get
            {
                return _vdrAcctNo;
            }
            set
            {
                _vdrAcctNo = value;
            }
        }
        public string VdrIvcNum
        {
            get
            {
                return _vdrIvcNum;
            }
            set
            {
                _vdrIvcNum = value;
            }
        }
        public System.Nullable<System.DateTime> OrdDat
        {
            get
            {
                return _ordDat;
            }
            set
            {
                _ordDat = value;
            }
        }
        /// <summary>
        /// Nullable decimal arithmetic lifts nulls: OrdQty * OrdCst gives null if either operand is
        /// null, so a caller deriving an extended amount must handle that case.
        /// </summary>
        public System.Nullable<decimal> OrdCst
        {
            get
            {
                return _ordCst;
            }
            set
            {
                _ordCst = value;
            }
        }
        public System.Nullable<decimal> OrdQty
        {
            get
            {
                return _ordQty;
            }
            set
            {
                _ordQty = value;
            }
        }
        public System.Nullable<decimal> OrdRtl
        {
            get
            {
                return _ordRtl;
            }
            set
            {
                _ordRtl = value;
            }
        }
        public System.Nullable<decimal> OrdExtCst
        {
            get
            {
                return _ordExtCst;
            }
            set
            {
                _ordExtCst = value;
            }
        }
        public System.Nullable<decimal> OrdExtRtl
        {
            get
            {
                return _ordExtRtl;
            }
            set
            {
                _ordExtRtl = value;
            }
        }
        public string DlvFlg
        {
            get
            {
                return _dlvFlg;
            }
            set
            {
                _dlvFlg = value;
            }
        }
        public System.Nullable<System.DateTime> DlvDat
        {
            get
            {
                return _dlvDat;
            }
            set
            {
                _dlvDat = value;
            }
        }
        public System.Nullable<decimal> DlvCst
        {
            get
            {
                return _dlvCst;
            }
            set
            {
                _dlvCst = value;
            }
        }
        /// <summary>
        /// Same lifted-null rule as the Ord amounts: DlvQty * DlvCst is null unless both have
        /// values.
        /// </summary>
        public System.Nullable<decimal> DlvQty
        {
            get
            {
                return _dlvQty;
            }
            set
            {
                _dlvQty = value;
            }
        }
        public System.Nullable<decimal> DlvRtl
        {
            get
            {
                return _dlvRtl;
            }
            set
            {
                _dlvRtl = value;
            }
        }
        public System.Nullable<decimal> DlvExtCst
        {
            get
            {
                return _dlvExtCst;
            }
            set
            {
                _dlvExtCst = value;
            }
        }
        public System.Nullable<decimal> DlvExtRtl
        {
            get
            {
                return _dlvExtRtl;
            }
            set
            {
                _dlvExtRtl = value;
            }
        }
        public string DlvPrtFlg
        {
            get
            {
                return _dlvPrtFlg;
            }
            set
            {
                _dlvPrtFlg = value;
            }
        }
        public string DlvPstFlg
        {
            get
            {
                return _dlvPstFlg;
            }
            set
            {
                _dlvPstFlg = value;
            }
        }
        public string DlvArcFlg
        {
            get
            {
                return _dlvArcFlg;
            }
            set
            {
                _dlvArcFlg = value;
            }
        }
        public System.Nullable<System.DateTime> PstDat
        {
            get
            {
                return _pstDat;
            }
            set
            {
                _pstDat = value;
            }
        }
        public string ItmNumMfr
        {
            get
            {
                return _itmNumMfr;
            }
            set
            {
                _itmNumMfr = value;
            }
        }
        public string PmtType
        {
            get
            {
                return _pmtType;
            }
            set
            {
                _pmtType = value;
            }
        }
        public string PmtInfo
        {
            get
            {
                return _pmtInfo;
            }
            set
            {
                _pmtInfo = value;
            }
        }
        /// <summary>
        /// Last field; like the other strings, it is null on a fresh object until it is assigned.
        /// </summary>
        public string Dpt
        {
            get
            {
                return _dpt;
            }
            set
            {
                _dpt = value;
            }
        }
    }
}
