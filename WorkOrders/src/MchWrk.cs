/*
 * Plain settable record with no methods, holding integer keys, strings and ten numbered nullable
 * decimal columns.
 */
namespace WorkOrders
{
    public class MchWrk
    {
        public int     CoNum  { get; set; }
        public string  MchNam { get; set; }
        public string  WoNum  { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null rather than zero; every decimal? here behaves the
        /// same way.
        /// </summary>
        public decimal? ActHrsWrk  { get; set; }
        public int     Grp    { get; set; }
        public int     Lin    { get; set; }
        public int     Seq    { get; set; }
        public string  RecTyp { get; set; }
        public decimal? LbrHrs { get; set; }
        public decimal? LbrSls { get; set; }
        /// <summary>
        /// These ten columns are separate properties, not an array, so reaching one by index needs
        /// an explicit mapping to its name.
        /// </summary>
        public decimal? SlsCol0 { get; set; }
        public decimal? SlsCol1 { get; set; }
        public decimal? SlsCol2 { get; set; }
        public decimal? SlsCol3 { get; set; }
        public decimal? SlsCol4 { get; set; }
        public decimal? SlsCol5 { get; set; }
        public decimal? SlsCol6 { get; set; }
        public decimal? SlsCol7 { get; set; }
        public decimal? SlsCol8 { get; set; }
        public decimal? SlsCol9 { get; set; }
    }
}
