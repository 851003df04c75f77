/*
 * Declares the IDispatch COM contract for a technician record. It exposes persisted properties for
 * identity, pay, role flags and contact fields, along with the same database, load, list, save and
 * delete methods as the work-order header contract, keyed here by TechKeyIndex. Late-bound callers
 * address each member only by its DispId, so those numbers and the interface Guid are the fixed
 * part of the contract.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using AutoMapper;

    [Guid("E49002C4-F2BC-44F8-9470-E76A4AF72B84"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TECH_Wrapper
    {
        #region Public Properties
        #region Persisted Properties

        [DispId(1)]
        int CoNum { get; set; }

        [DispId(2)]
        int TechID { get; set; }

        [DispId(3)]
        string TechName { get; set; }

        [DispId(4)]
        string FullName { get; set; }

        [DispId(5)]
        DateTime LstActDat { get; set; }

        /// <summary>
        /// CostPerHour, MaxHrsDay and RatePerHour are strings, so these values pass through COM as
        /// text rather than as numbers.
        /// </summary>
        [DispId(6)]
        string CostPerHour { get; set; }

        [DispId(7)]
        string MaxHrsDay { get; set; }

        [DispId(8)]
        int WrkIDcur { get; set; }

        [DispId(9)]
        int WrkIDlst { get; set; }

        [DispId(10)]
        int WrkID1st { get; set; }

        [DispId(11)]
        bool Active { get; set; }

        /// <summary>
        /// Each role and status flag is a plain bool, which COM marshals to dispatch callers as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(12)]
        bool SupervisorIsEditing { get; set; }

        [DispId(13)]
        bool RoleServiceWriter { get; set; }

        [DispId(14)]
        bool RoleStoreManager { get; set; }

        [DispId(16)]
        string RatePerHour { get; set; }

        [DispId(17)]
        string LicenseInfo { get; set; }

        /// <summary>
        /// DispIds jump from 17 to 30 here, and 15 is skipped above. Unused numbers are allowed,
        /// but a new member must not reuse an existing one.
        /// </summary>
        [DispId(30)]
        string SocialSecurity { get; set; }

        [DispId(31)]
        bool Taxable { get; set; }

        [DispId(32)]
        bool RoleRepairTechnician { get; set; }

        [DispId(33)]
        bool RoleApproval { get; set; }

        [DispId(34)]
        bool RoleEstimator { get; set; }

        [DispId(35)]
        bool RoleDelivery { get; set; }

        [DispId(36)]
        bool RoleProcurement { get; set; }

        [DispId(37)]
        bool RolePartsManager { get; set; }

        [DispId(38)]
        string Email { get; set; }

        [DispId(39)]
        int OpenTicketTabLast { get; set; }

        [DispId(40)]
        string JobDescription { get; set; }

        #endregion Persisted Properties
        #endregion Public Properties

        #region Public Methods

        #region System/Common

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        [DispId(997)]
        object TableDictionaryLoad(string tableName);

        #endregion System/Common

        #region Parent Methods

        [DispId(909)]
        TECH GetBaseObj();
        [DispId(911)]
        void SetBaseObj(TECH xoObj);
        [DispId(912)]
        void Clear();
        [DispId(913)]
        void Delete(TechKeyIndex xeSearchBy);
        [DispId(914)]
        bool Load(TechKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        /// <summary>
        /// LoadList takes a TechKeyIndex, a comparison string, a SpecialSQLComparison value and a
        /// record cap. It returns an untyped object, whereas Load reports a bool.
        /// </summary>
        [DispId(915)]
        object LoadList(TechKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(916)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(917)]
        void Save(TechKeyIndex xeSearchBy);
        /// <summary>
        /// Unlike the work-order header contract, this one has no SaveForConversion member, so
        /// DispId 919 is not taken in this interface.
        /// </summary>
        [DispId(918)]
        void SetBaseTableInfoObj(tableInfo xoObj);

        #endregion	Parent Methods
        #endregion Public Methods
    }
}
