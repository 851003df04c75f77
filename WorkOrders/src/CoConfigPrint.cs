/*
 * Holds one set of print settings, keyed by an integer CoNum, as a mutable object. Every property
 * reads and writes its own private backing field with no checks, conversion or side effects. Flags
 * are bool?, numeric settings are decimal? and the rest are strings, so a caller can tell a value
 * that was never given (null) from false or zero.
 */
using System;
using System.Data.SqlClient;
using WorkOrders;

namespace WorkOrders
{
    /// <summary>
    /// A new instance starts with CoNum at 0 and every other property null. Any code that reads it
    /// before filling it must handle null, and setting one property never changes another.
    /// </summary>
    public class CoConfigPrint
    {
        /// <summary>
        /// CoNum is a plain int, so an unset value reads as 0 rather than null, and code cannot
        /// tell an unset CoNum from a real 0.
        /// </summary>
        private int _CoNum;
        /// <summary>
        /// The bool? fields have three states: null means no value was given and is distinct from
        /// false. Reading .Value on a null one throws InvalidOperationException, so callers should
        /// use GetValueOrDefault or check HasValue.
        /// </summary>
        private Nullable<bool> _WoPrtAdjFrm;
        /// <summary>
        /// In the decimal? fields, null is distinct from zero. Arithmetic on them uses lifted
        /// operators, so WoPrtBrkPos + 1 is still null when WoPrtBrkPos is null, not 1.
        /// </summary>
        private Nullable<decimal> _WoPrtBrkPos;
        private Nullable<bool> _WoPrtCoHdg;
        private Nullable<decimal> _WoPrtDtlPos;
        private Nullable<bool> _WoPrtDueMsg;
        private Nullable<decimal> _WoPrtEstPos;
        /// <summary>
        /// The strings are stored as given, with no trimming or length check, so null, empty and
        /// whitespace values all pass through unchanged.
        /// </summary>
        private string _WoPrtFrmTyp;
        private Nullable<decimal> _WoPrtHdgPos;
        private Nullable<decimal> _WoPrtInsPos;
        private Nullable<bool> _WoPrtLbrUnderPart;
        private Nullable<decimal> _WoPrtLftMgn;
        private Nullable<decimal> _WoPrtMchCol;
        private Nullable<bool> _WoPrtSavMsg;
        private string _WoPrtScale;
        private string _WoPrtStdEnvFlg;
        private Nullable<bool> _WoPrtSubTot;
        private Nullable<decimal> _WoPrtTotCol;
        private Nullable<decimal> _WoPrtTotPos;
        private Nullable<decimal> _WoPrtTotAspAdj;
        private Nullable<decimal> _WoPrtTotColAspAdj;

        public int CoNum
        {
            get { return this._CoNum; }
            set { this._CoNum = value; }
        }		
        /// <summary>
        /// Each setter keeps whatever it is given, including null or a negative decimal, because no
        /// property checks a range.
        /// </summary>
        public Nullable<bool> WoPrtAdjFrm
        {
            get { return this._WoPrtAdjFrm; }
            set { this._WoPrtAdjFrm = value; }
        }		
        public Nullable<decimal> WoPrtBrkPos
        {
            get { return this._WoPrtBrkPos; }
            set { this._WoPrtBrkPos = value; }
        }		
        public Nullable<bool> WoPrtCoHdg
        {
            get { return this._WoPrtCoHdg; }
            set { this._WoPrtCoHdg = value; }
        }		
        public Nullable<decimal> WoPrtDtlPos
        {
            get { return this._WoPrtDtlPos; }
            set { this._WoPrtDtlPos = value; }
        }		
        public Nullable<bool> WoPrtDueMsg
        {
            get { return this._WoPrtDueMsg; }
            set { this._WoPrtDueMsg = value; }
        }		
        public Nullable<decimal> WoPrtEstPos
        {
            get { return this._WoPrtEstPos; }
            set { this._WoPrtEstPos = value; }
        }		
        public string WoPrtFrmTyp
        {
            get { return this._WoPrtFrmTyp; }
            set { this._WoPrtFrmTyp = value; }
        }		
        public Nullable<decimal> WoPrtHdgPos
        {
            get { return this._WoPrtHdgPos; }
            set { this._WoPrtHdgPos = value; }
        }		
        public Nullable<decimal> WoPrtInsPos
        {
            get { return this._WoPrtInsPos; }
            set { this._WoPrtInsPos = value; }
        }		
        public Nullable<bool> WoPrtLbrUnderPart
        {
            get { return this._WoPrtLbrUnderPart; }
            set { this._WoPrtLbrUnderPart = value; }
        }		
        public Nullable<decimal> WoPrtLftMgn
        {
            get { return this._WoPrtLftMgn; }
            set { this._WoPrtLftMgn = value; }
        }		
        public Nullable<decimal> WoPrtMchCol
        {
            get { return this._WoPrtMchCol; }
            set { this._WoPrtMchCol = value; }
        }		
        public Nullable<bool> WoPrtSavMsg
        {
            get { return this._WoPrtSavMsg; }
            set { this._WoPrtSavMsg = value; }
        }		
        public string WoPrtScale
        {
            get { return this._WoPrtScale; }
            set { this._WoPrtScale = value; }
        }		
        public string WoPrtStdEnvFlg
        {
            get { return this._WoPrtStdEnvFlg; }
            set { this._WoPrtStdEnvFlg = value; }
        }		
        public Nullable<bool> WoPrtSubTot
        {
            get { return this._WoPrtSubTot; }
            set { this._WoPrtSubTot = value; }
        }		
        public Nullable<decimal> WoPrtTotCol
        {
            get { return this._WoPrtTotCol; }
            set { this._WoPrtTotCol = value; }
        }		
        public Nullable<decimal> WoPrtTotPos
        {
            get { return this._WoPrtTotPos; }
            set { this._WoPrtTotPos = value; }
        }		
        public Nullable<decimal> WoPrtTotAspAdj
        {
            get { return this._WoPrtTotAspAdj; }
            set { this._WoPrtTotAspAdj = value; }
        }		
        /// <summary>
        /// WoPrtTotColAspAdj and WoPrtTotAspAdj are independent fields, and neither is derived from
        /// or kept in step with the other.
        /// </summary>
        public Nullable<decimal> WoPrtTotColAspAdj
        {
            get { return this._WoPrtTotColAspAdj; }
            set { this._WoPrtTotColAspAdj = value; }
        }		
    }
}
