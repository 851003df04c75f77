/*
 * Exposes SecComparisonSettings to late-bound COM clients as a dispatch-only interface. Properties
 * take DispIds 1 to 5, record operations take 89 to 96, and the two database calls sit at 998 and
 * 999. Clients bind to those numbers and the Guid, so keep them unchanged and pick new ids outside
 * the used ranges.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("DAC324AF-6643-4272-A2C5-33D850AD792E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SecComparisonSettings_Wrapper {
        
        [DispId(1)]
        int SupplierID { get; set; }
        
        [DispId(2)]
        int PartGroupID { get; set; }
        
        [DispId(3)]
        string PartGroupName { get; set; }
        
        [DispId(4)]
        string CompareList { get; set; }
        
        [DispId(5)]
        string LastSearched { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        [DispId(89)]
        void SetBaseObj(SecComparisonSettings xoObj);
        
        [DispId(90)]
        SecComparisonSettings GetBaseObj();
        
        [DispId(91)]
        void Clear();
        
        /// <summary>
        /// A bool return crosses IDispatch as a VARIANT_BOOL, where true is -1, not 1. Late-bound
        /// callers comparing against 1 will misread success.
        /// </summary>
        [DispId(92)]
        bool Load(SecComparisonSettingsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(93)]
        object LoadList(SecComparisonSettingsKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(95)]
        void Save(SecComparisonSettingsKeyIndex xeSearchBy);
        
        [DispId(96)]
        void Delete(SecComparisonSettingsKeyIndex xeSearchBy);
    }
}
