/*
 * Holds one TruItm row as plain properties; TruID is the only member that cannot be null, while
 * the other numbers and strings may be unset.
 */
using System;

namespace WorkOrders
{
    public class TruItm
    {
        public Nullable<int> CoNum { get; set; }
        public int TruID { get; set; }
        public string RefNum { get; set; }
        public Nullable<int> RefWoGrp { get; set; }
        public Nullable<int> RefWoLin { get; set; }
        public string ItmNumSys { get; set; }
        public Nullable<decimal> ItmQty { get; set; }
        public Nullable<int> RefPartID { get; set; }
    }
}
