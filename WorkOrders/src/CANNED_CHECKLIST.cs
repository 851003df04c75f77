using System;

namespace WorkOrders
{
    /// <summary>
    /// Checklist template (table CANNED_CHECKLIST, as clsDBcreate.Schema.PrintSecurityAndChecklists.cs extends and seeds it).
    /// </summary>
    public class CANNED_CHECKLIST
    {
        public int CHECKLIST_ID { get; set; }
        public string TITLE { get; set; }
        public Nullable<bool> PRINTFLAG { get; set; }
        public string Category { get; set; }
        public Nullable<int> LinkedGrpId { get; set; }
    }
}
