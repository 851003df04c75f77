/*
 * Exposes TECH_WoGrp to late-bound COM clients as a dispatch-only interface. Properties use
 * DispIds 1 to 9 without 5, the database helpers use 997 to 999, and the record operations use 909
 * and 911 to 919. Most operations take a WoGrpKeyIndex, which crosses COM as an integer.
 * SaveForConversion and SetBaseTableInfoObj are the extra entry points beyond the common set.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3734E0E0-94D7-4588-A8FA-F210FEA75DB3")]
    public interface _TECH_WoGrp_Wrapper {
        
        [DispId(1)]
        int HdrID { get; set; }
        
        [DispId(2)]
        int GrpID { get; set; }
        
        [DispId(3)]
        string Dsc { get; set; }
        
        [DispId(4)]
        int TechID { get; set; }
        
        /// <summary>
        /// DispId 5 is unused, so TechName follows TechID at 6.
        /// </summary>
        [DispId(6)]
        string TechName { get; set; }
        
        /// <summary>
        /// BilledHrs and BilledAmt are typed as strings, not numbers, so late-bound callers read
        /// and write them as text.
        /// </summary>
        [DispId(7)]
        string BilledHrs { get; set; }
        
        [DispId(8)]
        string BilledAmt { get; set; }
        
        [DispId(9)]
        int LinID { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        [DispId(997)]
        object TableDictionaryLoad(string tableName);
        
        [DispId(909)]
        TECH_WoGrp GetBaseObj();

        /// <summary>
        /// DispId 910 is unused between GetBaseObj and SetBaseObj.
        /// </summary>
        [DispId(911)]
        void SetBaseObj(TECH_WoGrp xoObj);
        
        [DispId(912)]
        void Clear();
        
        [DispId(913)]
        void Delete(WoGrpKeyIndex xeSearchBy);
        
        [DispId(914)]
        bool Load(WoGrpKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(915)]
        object LoadList(WoGrpKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(916)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(917)]
        void Save(WoGrpKeyIndex xeSearchBy);
        
        [DispId(918)]
        void SetBaseTableInfoObj(tableInfo xoObj);
        
        [DispId(919)]
        void SaveForConversion();
    }
}
