/*
 * Holds one technician time entry, with one property per ACT_WRK column; ACT_WRK_Wrapper fills it
 * from rows and writes it back. Nullable properties carry a database NULL as null.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// Technician time entry (table ACT_WRK, as clsDBcreate.Schema.TechsAndMarketing.cs creates it).
    /// </summary>
    public class ACT_WRK
    {
        /// <summary>
        /// WrkID is the identity key. ACT_WRK_Wrapper.Save reads it back after an insert, and
        /// SaveForConversion writes it as given.
        /// </summary>
        public int WrkID { get; set; }
        public Nullable<DateTime> WrkDat { get; set; }
        public Nullable<int> CoNum { get; set; }
        public string WoNum { get; set; }
        public Nullable<int> GrpID { get; set; }
        public Nullable<int> TechID { get; set; }
        public string TechName { get; set; }
        public string TimBeg { get; set; }
        public string TimBegAdj { get; set; }
        public Nullable<DateTime> TimEndDat { get; set; }
        public string TimEnd { get; set; }
        public string TimEndAdj { get; set; }
        public Nullable<decimal> TimElapsed { get; set; }
        public string WrkStatTxt { get; set; }
        public string EdtTxt { get; set; }
        public string EdtSysNam { get; set; }
        public string EdtUsrNam { get; set; }
        public Nullable<DateTime> EdtDatTim { get; set; }
    }
}
