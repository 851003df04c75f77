using System;

namespace WorkOrders
{
    /// <summary>
    /// One line of a checklist template (table CANNED_CHECKLIST_ITM, as clsDBcreate.Schema.PrintSecurityAndChecklists.cs extends and seeds it).
    /// </summary>
    public class CANNED_CHECKLIST_ITM
    {
        public int CHECKLIST_ITM_ID { get; set; }
        public Nullable<int> CHECKLIST_ID { get; set; }
        public string DESCR { get; set; }
        public string NOTE { get; set; }
        public string COLORFLAG { get; set; }
        public Nullable<int> POS { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> PosLR { get; set; }
    }
}
