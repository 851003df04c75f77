/*
 * Holds plain values with no logic; CanBeAuto reads false and the strings read null until set.
 */
using System;

namespace WorkOrders
{
    public class MktGroupType
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
        public String ShortName { get; set; }
        public Boolean CanBeAuto { get; set; }
        public String Description { get; set; }
    }
}
