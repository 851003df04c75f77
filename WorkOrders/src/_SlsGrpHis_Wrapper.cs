/*
 * Exposes SlsGrpHis as a dispatch-only COM interface. Twelve properties use DispIds 1 to 12, the
 * database calls use 998 and 999, and the record operations use 900 to 908. Most persistence calls
 * take a SlsGrpHisKeyIndex value that tells the implementation which key to use. Clients bind to
 * the Guid and these numbers.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("C5A0ED2E-581B-4683-8853-F73EF29FE6C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SlsGrpHis_Wrapper {
        
        [DispId(1)]
        int CoNum { get; set; }
        
        [DispId(2)]
        int SlsID { get; set; }
        
        [DispId(3)]
        string SlsNam { get; set; }
        
        /// <summary>
        /// Several figures, from AcctPerMo to Ldis, are typed as strings, while only Pcnt and
        /// Pcnt's counterpart Lcnt are integers. Callers pass text for those figures.
        /// </summary>
        [DispId(4)]
        string AcctPerMo { get; set; }
        
        [DispId(5)]
        string Pcst { get; set; }
        
        [DispId(6)]
        string Psls { get; set; }
        
        [DispId(7)]
        string Lcst { get; set; }
        
        [DispId(8)]
        string Lsls { get; set; }
        
        [DispId(9)]
        string Pdis { get; set; }
        
        [DispId(10)]
        string Ldis { get; set; }
        
        [DispId(11)]
        int Pcnt { get; set; }
        
        [DispId(12)]
        int Lcnt { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        /// <summary>
        /// An enum parameter such as SlsGrpHisKeyIndex crosses IDispatch as its underlying integer.
        /// Late-bound callers pass plain numbers, so reordering or renumbering the enum members
        /// silently changes what they select.
        /// </summary>
        [DispId(900)]
        void SetBaseObj(SlsGrpHis xoObj);

        [DispId(901)]
        SlsGrpHis GetBaseObj();
        
        [DispId(902)]
        void Clear();
        
        [DispId(903)]
        void Save(SlsGrpHisKeyIndex xeSearchBy);
        
        [DispId(904)]
        bool Load(SlsGrpHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(905)]
        object LoadList(SlsGrpHisKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(906)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(907)]
        void Delete(SlsGrpHisKeyIndex xeSearchBy);
        
        /// <summary>
        /// SaveNoIndex is the only save here that takes no key index argument.
        /// </summary>
        [DispId(908)]
        void SaveNoIndex();
    }
}
