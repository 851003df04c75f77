using System;

namespace WorkOrders
{
    /// <summary>
    /// One preference switch (ID) of one company (CoNum), as CoConfigPreference_Wrapper reads and writes it.
    /// </summary>
    public class CoConfigPreference
    {
        public int CoNum { get; set; }
        public string Description { get; set; }
        public Nullable<bool> Dflt { get; set; }
        public bool Enabled { get; set; }
        public int ID { get; set; }
        public bool Locked { get; set; }
        public string Name { get; set; }
        public int GrpId { get; set; }
    }
}
