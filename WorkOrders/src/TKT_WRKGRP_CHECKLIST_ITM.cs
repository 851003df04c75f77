/*
 * One checklist entry, linked to its checklist by the nullable CHECKLIST_ID and by the
 * TKT_WRKGRP_CHECKLIST reference.
 */
using System;

namespace WorkOrders
{
    public class TKT_WRKGRP_CHECKLIST_ITM
    {
        public int CHECKLIST_ITM_ID { get; set; }
        public Nullable<int> CHECKLIST_ID { get; set; }
        public string DESCR { get; set; }
        public string NOTE { get; set; }
        public string COLORFLAG { get; set; }
        public Nullable<int> POS { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> PosLR { get; set; }
    
        /// <summary>
        /// Nothing here keeps this reference matching CHECKLIST_ID.
        /// </summary>
        public virtual TKT_WRKGRP_CHECKLIST TKT_WRKGRP_CHECKLIST { get; set; }
    }
}
