using System;

namespace WorkOrders
{
    /// <summary>
    /// Document linked to a work-order group (table MotorDocuments, as clsDBcreate.Schema.TechsAndMarketing.cs creates it).
    /// </summary>
    public class MotorDocuments
    {
        public int DocIndexID { get; set; }
        public string WoNum { get; set; }
        public int GrpID { get; set; }
        public int DocumentType { get; set; }
        public string DocumentLink { get; set; }
        public string DocumentTitle { get; set; }
        public int ApplicationID { get; set; }
        public int LineGroupType { get; set; }
        public string LineGroupTitle { get; set; }
        public int LineGroupID { get; set; }
        public int DocumentID { get; set; }
    }
}
