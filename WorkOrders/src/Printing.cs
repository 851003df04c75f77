/*
 * Holds one set of print-related values: a WoPrtFrmTyp string, an int CoNum, nine decimal? members
 * and eight further strings. Every property reads or writes its backing field directly, with no
 * range check on the numbers and no check of the text, so the class stores whatever it is given
 * and leaves meaning and limits to its readers.
 */
namespace WorkOrders
{
    public class Printing
    {
        private string _WoPrtFrmTyp;
        /// <summary>
        /// CoNum is a non-nullable int, so a new instance reports 0 until it is set.
        /// </summary>
        private int _CoNum;
        /// <summary>
        /// The decimal? members can each be null on their own, so a reader that needs a number has
        /// to pick a fallback. For example, WoPrtLftMgn ?? 0m turns an unset value into 0 and
        /// leaves a set 0.25 as 0.25.
        /// </summary>
        private decimal? _WoPrtDtlPos;
        private decimal? _WoPrtBrkPos;
        private decimal? _WoPrtTotPos;
        private decimal? _WoPrtLftMgn;
        private decimal? _WoPrtTotCol;
        /// <summary>
        /// WoPrtScale is kept as text, not a number, so any conversion to a numeric scale happens
        /// outside this class and can fail on text that is not numeric.
        /// </summary>
        private string _WoPrtScale;
        private decimal? _WoPrtHdgPos;
        private decimal? _WoPrtEstPos;
        private decimal? _WoPrtInsPos;
        private decimal? _WoPrtMchCol;
        private string _WoPrtSubTot;
        private string _WoPrtCoHdg;
        private string _WoPrtSavMsg;
        private string _WoPrtDueMsg;
        private string _WoPrtAdjFrm;
        /// <summary>
        /// Members such as WoPrtStdEnvFlg and WoPrtSubTot are strings rather than bool. Null, an
        /// empty string and any other text can all be stored, and the accepted values are set by
        /// whatever reads them.
        /// </summary>
        private string _WoPrtStdEnvFlg;
        private string _WoPrtLbrUnderPart;

        public string WoPrtFrmTyp
        {
            get { return this._WoPrtFrmTyp; }
            set { this._WoPrtFrmTyp = value; }
        }

        public int CoNum
        {
            get { return this._CoNum; }
            set { this._CoNum = value; }
        }

        public decimal? WoPrtDtlPos
        {
            get { return this._WoPrtDtlPos; }
            set { this._WoPrtDtlPos = value; }
        }

        public decimal? WoPrtBrkPos
        {
            get { return this._WoPrtBrkPos; }
            set { this._WoPrtBrkPos = value; }
        }

        public decimal? WoPrtTotPos
        {
            get { return this._WoPrtTotPos; }
            set { this._WoPrtTotPos = value; }
        }

        public decimal? WoPrtLftMgn
        {
            get { return this._WoPrtLftMgn; }
            set { this._WoPrtLftMgn = value; }
        }

        public decimal? WoPrtTotCol
        {
            get { return this._WoPrtTotCol; }
            set { this._WoPrtTotCol = value; }
        }

        public string WoPrtScale
        {
            get { return this._WoPrtScale; }
            set { this._WoPrtScale = value; }
        }

        public decimal? WoPrtHdgPos
        {
            get { return this._WoPrtHdgPos; }
            set { this._WoPrtHdgPos = value; }
        }

        public decimal? WoPrtEstPos
        {
            get { return this._WoPrtEstPos; }
            set { this._WoPrtEstPos = value; }
        }

        public decimal? WoPrtInsPos
        {
            get { return this._WoPrtInsPos; }
            set { this._WoPrtInsPos = value; }
        }

        public decimal? WoPrtMchCol
        {
            get { return this._WoPrtMchCol; }
            set { this._WoPrtMchCol = value; }
        }

        public string WoPrtSubTot
        {
            get { return this._WoPrtSubTot; }
            set { this._WoPrtSubTot = value; }
        }

        public string WoPrtCoHdg
        {
            get { return this._WoPrtCoHdg; }
            set { this._WoPrtCoHdg = value; }
        }

        public string WoPrtSavMsg
        {
            get { return this._WoPrtSavMsg; }
            set { this._WoPrtSavMsg = value; }
        }

        public string WoPrtDueMsg
        {
            get { return this._WoPrtDueMsg; }
            set { this._WoPrtDueMsg = value; }
        }

        public string WoPrtAdjFrm
        {
            get { return this._WoPrtAdjFrm; }
            set { this._WoPrtAdjFrm = value; }
        }

        public string WoPrtStdEnvFlg
        {
            get { return this._WoPrtStdEnvFlg; }
            set { this._WoPrtStdEnvFlg = value; }
        }

        public string WoPrtLbrUnderPart
        {
            get { return this._WoPrtLbrUnderPart; }
            set { this._WoPrtLbrUnderPart = value; }
        }
    }
}
