/*
 * Holds one row of the work-order security log as plain properties: its own key, the tracked work
 * order it belongs to, who acted and how, and before and after values of totals, prices, hours,
 * quantities and status. Nullable value types match columns that may hold NULL.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// Security log line of a tracked work order (table WoTrkSec, as clsDBcreate.Schema.ItemsAndTracking.cs creates it).
    /// </summary>
    public class WoTrkSec
    {
        /// <summary>
        /// Identity key assigned by the database; the wrapper's ParamsLoad leaves it out, and Save
        /// reads it back after an insert.
        /// </summary>
        public int WoTrkSecID { get; set; }
        public Nullable<int> WoTrkID { get; set; }
        public string LogType { get; set; }
        public string Action { get; set; }
        public string Operator { get; set; }
        public string Message { get; set; }
        public Nullable<DateTime> LogDateNtime { get; set; }
        public Nullable<decimal> OriginalTotal { get; set; }
        public Nullable<decimal> NewTotal { get; set; }
        public string WorkGroup { get; set; }
        public string PartNumber { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> PreviousPrice { get; set; }
        public string PreviousStatus { get; set; }
        public string NewStatus { get; set; }
        public string TechNumber { get; set; }
        public Nullable<decimal> PreviousHours { get; set; }
        public Nullable<decimal> NewPrice { get; set; }
        public Nullable<decimal> NewHours { get; set; }
        public Nullable<decimal> NewQuantity { get; set; }
        public Nullable<decimal> TotalAtTheTime { get; set; }
        public Nullable<decimal> ReductionAmount { get; set; }
    }
}
