/*
 * Stores one record of ids, text fields, a date and a flag, plus links to CUS and VEH objects,
 * with no methods.
 */
using System;

namespace WorkOrders
{
    public class PA_INSP
    {
        public int INSP_ID { get; set; }
        /// <summary>
        /// CUS_ID and VEH_ID are nullable, so a record can exist without either id, while CUS_NAME
        /// and the VEH_ strings sit beside them.
        /// </summary>
        public int? CUS_ID { get; set; }
        public int? VEH_ID { get; set; }
        public string CUS_NAME { get; set; }
        public string VEH_VIN { get; set; }
        public string VEH_YR { get; set; }
        public string VEH_MAKE { get; set; }
        public string VEH_MODEL { get; set; }
        public string WONUM { get; set; }
        public DateTime? INSP_DATE { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance starts as false.
        /// </summary>
        public bool INSP_SUBMITTED { get; set; }
        public string TECH_PERFINSP { get; set; }
        public string TECH_FILLINSP { get; set; }
        public string INSP_PASS { get; set; }
        public string STKR_NUM { get; set; }
        public int? STKR_MO { get; set; }
        public int? STKR_YR { get; set; }
        public int? PA_SYS_REC_NUM { get; set; }
        public string INSP_XML { get; set; }

        /// <summary>
        /// Virtual, so a derived type may override these accessors.
        /// </summary>
        public virtual CUS CUS { get; set; }
        public virtual VEH VEH { get; set; }
    }
}
