/*
 * Declares a dispatch-only COM interface over SOURCE_OF_LEAD, so late-bound COM clients reach its
 * two properties and its database and record operations by name. Each name resolves to the DispId
 * fixed on it. Those ids and the Guid form the contract that existing callers bind to, so changing
 * either breaks them.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    [Guid("0981ABFC-8D26-46CC-80EF-C924B49FA37E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SOURCE_OF_LEAD_Wrapper {
        
        [DispId(1)]
        int SRC_ID { get; set; }
        
        /// <summary>
        /// DispId 2 is skipped. Gaps are allowed, and renumbering to close them would break callers
        /// that cached the numeric id.
        /// </summary>
        [DispId(3)]
        string NAME { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        [DispId(997)]
        object TableDictionaryLoad(string tableName);
        
        [DispId(9)]
        void SetBaseObj(SOURCE_OF_LEAD xoObj);
        
        [DispId(10)]
        SOURCE_OF_LEAD GetBaseObj();
        
        [DispId(11)]
        void Clear();
        
        [DispId(12)]
        void Save(Source_Of_LeadKeyIndex xeSearchBy);
        
        [DispId(13)]
        bool Load(Source_Of_LeadKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(14)]
        object LoadList(Source_Of_LeadKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(16)]
        void Delete(Source_Of_LeadKeyIndex xeSearchBy);
        
        [DispId(98)]
        void SetBaseTableInfoObj(tableInfo xoObj);
    }
}
