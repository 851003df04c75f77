/*
 * Describes one bay for a CoNum, with display text, colour, skill level and optional lunch
 * settings; it has no logic.
 */
using System;

namespace WorkOrders
{
    public class Setup_Bay
    {
        public string Descr { get; set; }
        public int BayID { get; set; }
        /// <summary>
        /// AutoScheduleLunch, LunchStartTime and LunchMinutes are nullable, so an unset value stays
        /// distinct from false, midnight or zero.
        /// </summary>
        public bool? AutoScheduleLunch { get; set; }
        public TimeSpan? LunchStartTime { get; set; }
        public int? LunchMinutes { get; set; }
        public int CoNum { get; set; }
        public string Color { get; set; }
        public string SkillLevel { get; set; }
    }
}
