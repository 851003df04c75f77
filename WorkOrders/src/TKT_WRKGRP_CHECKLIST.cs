/*
 * One checklist belonging to a work group, linked back by both the nullable GRP_ID and the
 * TKT_WRKGRP reference, and owning its item rows.
 */
using System;
using System.Collections.Generic;

namespace WorkOrders
{
    public class TKT_WRKGRP_CHECKLIST
    {
        public TKT_WRKGRP_CHECKLIST()
        {
            // An empty set lets items be added at once without a null check.
            this.TKT_WRKGRP_CHECKLIST_ITM = new HashSet<TKT_WRKGRP_CHECKLIST_ITM>();
        }
    
        public int CHECKLIST_ID { get; set; }
        /// <summary>
        /// Nothing here keeps this value equal to TKT_WRKGRP.GRP_ID.
        /// </summary>
        public Nullable<int> GRP_ID { get; set; }
        public string TITLE { get; set; }
        public Nullable<bool> PRINTFLAG { get; set; }
        public string Category { get; set; }
    
        public virtual ICollection<TKT_WRKGRP_CHECKLIST_ITM> TKT_WRKGRP_CHECKLIST_ITM { get; set; }
        public virtual TKT_WRKGRP TKT_WRKGRP { get; set; }
    }
}
