/*
 * Holds three plain Int32 values with no logic; each reads 0 until set.
 */
using System;

namespace WorkOrders
{
    public class MktPostcardServiceType
    {
        public Int32 Id { get; set; }
        public Int32 PostcardId { get; set; }
        public Int32 ServiceTypeId { get; set; }
    }
}
