/*
 * Holds one row with CoNum, TrkID and an AcctPerMo string, plus three nullable decimal amounts, as
 * plain settable properties.
 */
using System;

namespace WorkOrders
{
    public class GrpTrkLst
    {
        private int coNum;
        private int trkID;
        private string acctPerMo;
        /// <summary>
        /// These amounts are nullable, so a missing one stays null rather than zero; adding them
        /// with + gives null if any operand is null.
        /// </summary>
        private Nullable<decimal> psls;
        private Nullable<decimal> pcst;
        private Nullable<decimal> pcnt;
        public int CoNum { get { return coNum; } set { coNum = value; } }
        public int TrkID { get { return trkID; } set { trkID = value; } }
        public string AcctPerMo { get { return acctPerMo; } set { acctPerMo = value; } }
        public Nullable<decimal> Psls { get { return psls; } set { psls = value; } }
        public Nullable<decimal> Pcst { get { return pcst; } set { pcst = value; } }
        public Nullable<decimal> Pcnt { get { return pcnt; } set { pcnt = value; } }
    }
}
