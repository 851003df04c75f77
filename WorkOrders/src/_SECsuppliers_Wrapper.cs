/*
 * Declares the IDispatch contract for a supplier record with ID, name, default flag, an MclDir
 * string and four text fields for lists, rules, credentials and setup. Load and Exists take a
 * numeric ID, ExistsByMCLDir takes a directory string and LoadAll takes a summary flag. Save,
 * Update and delete take no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("8FC1A81D-6A9C-4D33-BA16-C16B58FD5D1A")]
    public interface _SECsuppliers_Wrapper
    {

        #region Methods
        [DispId(9)]
        void SetBaseObj(SECsuppliers xoObj);
        [DispId(10)]
        SECsuppliers GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save();
        [DispId(13)]
        void Load(Int32 xiID);
        [DispId(14)]
        void Update();
        [DispId(15)]
        void DB_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName);
        [DispId(16)]
        bool Exists(Int32 xiID);
        /// <summary>
        /// DispId 17 is not used; 18 follows 16 directly.
        /// </summary>
        [DispId(18)]
        void delete();
        [DispId(19)]
        Object LoadAll(bool xbSummary);
        [DispId(20)]
        bool ExistsByMCLDir(string MCLDir);
        #endregion 
        #region Attributes
        [DispId(21)]
        Int32 SupplierID { get; set; }
        [DispId(22)]
        string ProviderLists { get; set; }
        [DispId(23)]
        string ProviderRules { get; set; }
        [DispId(24)]
        string Credentials { get; set; }
        [DispId(25)]
        string SetupInfo { get; set; }
        [DispId(26)]
        bool IsDefault { get; set; }
        [DispId(27)]
        string MclDir { get; set; }
        [DispId(28)]
        string SupplierName { get; set; }
        #endregion
    }
}
