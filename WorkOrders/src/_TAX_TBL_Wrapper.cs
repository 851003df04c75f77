/*
 * Exposes TAX_TBL to late-bound COM clients as a dispatch-only interface. Properties use DispIds 2
 * to 8 and 17 to 27, and the record operations fill 9 to 16 in between. New ids must therefore be
 * checked against both ranges. Rates and limits are doubles (VT_R8), and the TAX_ON flags are
 * bools (VARIANT_BOOL).
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("B490E49F-2012-4E71-8FA3-874509045D06")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TAX_TBL_Wrapper {
        
        [DispId(2)]
        string CLASS_NAME { get; set; }
        
        [DispId(3)]
        string TAX_CODE { get; set; }
        
        /// <summary>
        /// STA_TAXRATEP and STA_TAXRATEL are separate double rates. Nothing in the interface
        /// constrains their range, so any limits belong to the implementation.
        /// </summary>
        [DispId(4)]
        double STA_TAXRATEP { get; set; }
        
        [DispId(5)]
        double STA_TAXRATEL { get; set; }
        
        /// <summary>
        /// SPC_RATE1 and SPC_RATE2 are parallel groups of tax, limit, flag and imposed-at members.
        /// Only the tax and limit are numeric, and the flag and imposed-at values are strings.
        /// </summary>
        [DispId(6)]
        double SPC_RATE1TAX { get; set; }
        
        [DispId(7)]
        double SPC_RATE1LIMIT { get; set; }
        
        [DispId(8)]
        string SPC_RATE1TAXFLAG { get; set; }
        
        [DispId(17)]
        string SPC_RATE1IMPOSEDAT { get; set; }
        
        [DispId(18)]
        double SPC_RATE2TAX { get; set; }
        
        [DispId(19)]
        double SPC_RATE2LIMIT { get; set; }
        
        [DispId(20)]
        string SPC_RATE2TAXFLAG { get; set; }
        
        [DispId(21)]
        string SPC_RATE2IMPOSEDAT { get; set; }
        
        [DispId(22)]
        bool TAX_ONSUPPLY { get; set; }
        
        [DispId(23)]
        bool TAX_ONSUBLET { get; set; }
        
        [DispId(24)]
        bool TAX_ONTOWING { get; set; }
        
        [DispId(25)]
        bool TAX_ONSTORAGE { get; set; }
        
        [DispId(26)]
        bool TAX_ONCUSDUE { get; set; }
        
        [DispId(27)]
        bool TAX_ONCORERET { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        /// <summary>
        /// These operation ids sit between the property ranges, so extending the SPC_RATE1 group
        /// cannot use 9 to 16.
        /// </summary>
        [DispId(9)]
        void SetBaseObj(TAX_TBL xoObj);
        
        [DispId(10)]
        TAX_TBL GetBaseObj();
        
        [DispId(11)]
        void Clear();
        
        [DispId(12)]
        void Save(TaxTableClassKeyIndex xeSearchBy);
        
        [DispId(13)]
        bool Load(TaxTableClassKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(14)]
        object LoadList(TaxTableClassKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(16)]
        void Delete(TaxTableClassKeyIndex xeSearchBy);
    }
}
