/*
 * Exposes SupplierCreds as a dispatch-only COM interface whose ids run from 2 to 23, with no
 * DispId 1. Load, Exists and Delete take a supplier id, Save and Update take none, and LoadAll and
 * LoadByType return lists as untyped VARIANTs. Late-bound clients bind to these ids and the Guid.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("D11E21B2-4528-4969-8320-2DDC7C5849A9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SupplierCreds_Wrapper {
        
        [DispId(2)]
        string Username { get; set; }
        
        [DispId(3)]
        string Password { get; set; }
        
        [DispId(4)]
        string Store { get; set; }
        
        [DispId(5)]
        string SupplierName { get; set; }
        
        [DispId(6)]
        string Desc { get; set; }
        
        [DispId(7)]
        string SupplierAbbr { get; set; }
        
        [DispId(8)]
        string URL { get; set; }
        
        [DispId(9)]
        bool IsPrimary { get; set; }
        
        [DispId(10)]
        bool UseMSRP { get; set; }
        
        [DispId(11)]
        int ProviderType { get; set; }
        
        [DispId(12)]
        void SetBaseObj(SupplierCreds xoObj);
        
        [DispId(13)]
        SupplierCreds GetBaseObj();
        
        [DispId(14)]
        void Clear();
        
        [DispId(15)]
        void Save();
        
        [DispId(16)]
        void Load(int xiSupplierID);
        
        [DispId(17)]
        void Update();
        
        [DispId(18)]
        void Supplier_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(19)]
        bool Exists(int xiSupplierID);
        
        [DispId(20)]
        void Delete(int xiSupplierID);
        
        [DispId(21)]
        object LoadAll();
        
        /// <summary>
        /// CoNum is declared as a string, but LoadByType takes the company number as an int.
        /// Callers convert between the two themselves.
        /// </summary>
        [DispId(22)]
        string CoNum { get; set; }
        
        /// <summary>
        /// The SupplierType argument crosses COM as its underlying integer, so the enum's numeric
        /// values are part of the client contract.
        /// </summary>
        [DispId(23)]
        object LoadByType(int xiConum, SupplierType xeType);
    }
}
