/*
 * Exposes Setup_Bay to late-bound COM clients through a dispatch-only interface. Operations take
 * DispIds 9 to 19, and bay properties take 50 to 57. Save, Load, Update and delete take no key
 * arguments, so they work from whatever the properties currently hold, while Exists and LoadAll
 * take a company number.
 */
namespace WorkOrders {
    using System;
    using System.Runtime.InteropServices;

    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CFD8435E-EEAD-4D17-AAA1-EA13DBBECE8A")]
    public interface _Setup_Bay_Wrapper {
        
        [DispId(9)]
        void SetBaseObj(Setup_Bay xoObj);
        
        [DispId(10)]
        Setup_Bay GetBaseObj();
        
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
        
        /// <summary>
        /// DispId 17 is unused, so the lowercase delete jumps from 16 to 18.
        /// </summary>
        [DispId(18)]
        void delete();
        
        [DispId(19)]
        object LoadAll(int xiConum);
        
        [DispId(50)]
        string Descr { get; set; }
        
        [DispId(51)]
        int BayID { get; set; }
        
        [DispId(52)]
        string Color { get; set; }
        
        [DispId(53)]
        string SkillLevel { get; set; }
        
        [DispId(54)]
        TimeSpan LunchStartTime { get; set; }
        
        [DispId(55)]
        int LunchMinutes { get; set; }
        
        [DispId(56)]
        bool AutoScheduleLunch { get; set; }
        
        [DispId(57)]
        int CoNum { get; set; }
    }
}
