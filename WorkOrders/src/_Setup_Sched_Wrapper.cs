/*
 * Exposes Setup_Sched to late-bound COM clients through a dispatch-only interface. Operations use
 * DispIds 9 to 19, skipping 17, and properties use 50 to 58. Parameterless Load, Save, Update and
 * delete rely on the property values set beforehand, while Exists is keyed by CoNum.
 */
namespace WorkOrders {
    using System;
    using System.Runtime.InteropServices;

    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A88D675B-777E-4A5A-B2D9-777DBE782DA4")]
    public interface _Setup_Sched_Wrapper {
        
        [DispId(9)]
        void SetBaseObj(Setup_Sched xoObj);
        
        [DispId(10)]
        Setup_Sched GetBaseObj();
        
        [DispId(11)]
        void Clear();
        
        [DispId(12)]
        void Save();
        
        [DispId(13)]
        void Load();
        
        [DispId(14)]
        void Update();
        
        [DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(16)]
        bool Exists(int CoNum);
        
        [DispId(18)]
        void delete();
        
        [DispId(19)]
        object LoadAll();
        
        [DispId(50)]
        string GeneralView { get; set; }
        
        [DispId(51)]
        string Precision { get; set; }
        
        [DispId(52)]
        string TicketView { get; set; }
        
        [DispId(53)]
        string MonthView { get; set; }
        
        /// <summary>
        /// A DateTime property crosses IDispatch as a COM DATE (VT_DATE), a double-based day count.
        /// Callers see it as a date variant, not as a .NET structure.
        /// </summary>
        [DispId(54)]
        DateTime LatestLunchDate { get; set; }
        
        [DispId(55)]
        int PrimaryKeyId { get; set; }
        
        [DispId(56)]
        bool SchedByBay { get; set; }
        
        [DispId(57)]
        int CoNum { get; set; }
        
        [DispId(58)]
        bool ReschedUnfTkts { get; set; }
    }
}
