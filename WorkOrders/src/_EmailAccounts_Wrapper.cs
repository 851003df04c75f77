/*
 * Declares a late-bound COM contract for an email-account record. Callers reach each member
 * through IDispatch by the DispId attached to it, so those numbers matter, not the member names or
 * their order in the source. Record operations use DispIds 9 to 18 and 100, and each stored field
 * has a read/write property numbered 51 to 99.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Objects.SqlClient;
using System.Data.OleDb;
using AutoMapper;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Common;




namespace WorkOrders
{
    #region EmailAccounts BLL 

    /// <summary>
    /// The Guid is the interface identity that registered COM clients resolve. Changing it makes
    /// this a new interface that existing callers no longer find.
    /// </summary>
    [Guid("A408D7ED-0A88-487B-99DC-18B368F59DA1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _EmailAccounts_Wrapper
    {
        [DispId(9)]
        void SetBaseObj(EmailAccounts xoObj);
        [DispId(10)]
        EmailAccounts GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save();
        [DispId(14)]
        void AddNew();
        /// <summary>
        /// The member is spelled DB_Wrapper_Intialize. IDispatch looks members up by their declared
        /// name, so a late-bound caller must use exactly that spelling.
        /// </summary>
        [DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// CoNum crosses COM as a 32-bit VT_I4. The Boolean result arrives as VARIANT_BOOL, where
        /// true is -1, so a script that compares the result with 1 never matches.
        /// </summary>
        [DispId(16)]
        bool Exists(Int32 CoNum);
        /// <summary>
        /// LoadAll is typed object, so a late-bound caller receives a VARIANT. Nothing in this
        /// contract fixes what that VARIANT holds.
        /// </summary>
        [DispId(17)]
        object LoadAll();
        [DispId(18)]
        void delete();

        /// <summary>
        /// Callers bind by number, so a new field needs an unused DispId. Renumbering an existing
        /// field would send old callers to a different property.
        /// </summary>
        [DispId(51)]
        Int32 EmailID{ get; set; }
        [DispId(52)]
        String SmtpHost{ get; set; }
        /// <summary>
        /// SmtpPort and PopPort are Strings, so a port such as 587 travels as the text "587" and
        /// this contract enforces no numeric range.
        /// </summary>
        [DispId(53)]
        String SmtpPort { get; set; }
        [DispId(54)]
        String SmtpUser { get; set; }
        [DispId(55)]
        String SmtpPass { get; set; }
        [DispId(56)]
        Boolean SmtpSecure { get; set; }
        [DispId(57)]
        String PopHost { get; set; }
        [DispId(58)]
        String PopPort { get; set; }
        [DispId(59)]
        String PopUser { get; set; }
        [DispId(60)]
        String PopPass { get; set; }
        [DispId(61)]
        Boolean PopSecure { get; set; }
        [DispId(62)]
        Boolean ReceiveCopy { get; set; }
        [DispId(63)]
        String AttachType { get; set; }
        [DispId(64)]
        Boolean IsDefault { get; set; }
        [DispId(65)]
        String SchedBody { get; set; }
        [DispId(66)]
        String SchedType { get; set; }
        [DispId(67)]
        String NewBody { get; set; }
        [DispId(68)]
        String NewType { get; set; }
        [DispId(69)]
        String EstBody { get; set; }
        [DispId(70)]
        String EstType { get; set; }
        [DispId(71)]
        String AppBody { get; set; }
        [DispId(72)]
        String AppType { get; set; }
        [DispId(73)]
        String OrdBody { get; set; }
        [DispId(74)]
        String OrdType { get; set; }
        [DispId(75)]
        String DlvBody { get; set; }
        [DispId(76)]
        String DlvType { get; set; }
        [DispId(77)]
        String StartBody { get; set; }
        [DispId(78)]
        String StartType { get; set; }
        [DispId(79)]
        String HoldpBody { get; set; }
        [DispId(80)]
        String HoldpType { get; set; }
        [DispId(81)]
        String HoldjBody { get; set; }
        [DispId(82)]
        String HoldjType { get; set; }
        [DispId(83)]
        String FinBody { get; set; }
        [DispId(84)]
        String FinType { get; set; }
        [DispId(85)]
        String ChgBody { get; set; }
        [DispId(86)]
        String ChgType { get; set; }
        [DispId(87)]
        String NoChgBody { get; set; }
        [DispId(88)]
        String NoChgType { get; set; }
        [DispId(89)]
        String CntBody { get; set; }
        [DispId(90)]
        String CntType { get; set; }
        [DispId(91)]
        String WarBody { get; set; }
        [DispId(92)]
        String WarType { get; set; }
        [DispId(93)]
        String IntBody { get; set; }
        [DispId(94)]
        String IntType { get; set; }
        [DispId(95)]
        String FileBody { get; set; }
        [DispId(96)]
        String FileType { get; set; }
        [DispId(97)]
        String EmailBody { get; set; }
        [DispId(98)]
        String EmailType { get; set; }
        [DispId(99)]
        Boolean PopBeforeSmtp { get; set; }

        [DispId(100)]
        void Load(Int32 xiID);
    }
         
    #endregion
}
