/*
 * Holds one record of company-level settings as a plain data object. Every member is a public
 * auto-implemented property with no logic, validation or defaults beyond the language's own.
 * Callers fill and read the fields directly, so any rule that links two fields must be kept by the
 * code that sets them. Every value-type property except CoNum is nullable, so a missing value can
 * be told apart from zero or false.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// Company information entity.
    /// </summary>
    public class CoInfo
    {
        /// <summary>
        /// This is the only non-nullable value property, so a new instance starts with 0 here
        /// rather than null. A reader cannot tell an assigned 0 from a number that was never set.
        /// </summary>
        public int CoNum { get; set; }
        /// <summary>
        /// Like every string property here, this starts as null and accepts any text, including
        /// empty. No length or format limit is applied.
        /// </summary>
        public string AltSlsID { get; set; }
        /// <summary>
        /// This is a three-state flag. Null means no value was stored, and callers must handle that
        /// apart from false, for example with ?? false or GetValueOrDefault().
        /// </summary>
        public bool? CarFaxLicAgreementShown { get; set; }
        public bool? CarFaxServiceLinkShown { get; set; }
        /// <summary>
        /// Null stands for no recorded date. The stored DateTime keeps whatever Kind the caller
        /// gave it, with no conversion here.
        /// </summary>
        public DateTime? CarFaxUserLicenseDate { get; set; }
        public bool? CarFaxUserOptedOut { get; set; }
        public DateTime? CarFaxUserPhoneFileDate { get; set; }
        public bool? CarFaxUserPhoneGUIDFlag { get; set; }
        /// <summary>
        /// Lifted arithmetic applies here. Calling ++ while the value is null leaves it null, so a
        /// counter must be seeded, for example to 0, before counting.
        /// </summary>
        public int? CarFaxUserPrefToggleCount { get; set; }
        public string CoACESvehicleTypes { get; set; }
        public string CoAddr1 { get; set; }
        public string CoAddr2 { get; set; }
        public string CoAddr3 { get; set; }
        public bool? CoARwoAddNewAllowed { get; set; }
        public bool? CoCanadaFlg { get; set; }
        public int? CoCommonDeptLink { get; set; }
        public int? CoCommonDeptPrice { get; set; }
        public int? CoCommonInstruct { get; set; }
        public int? CoCommonInvVdrDlvDpt { get; set; }
        public int? CoCommonRecmnd { get; set; }
        public string CoContact { get; set; }
        public string CoCustomID { get; set; }
        public int? CoDailyGoal { get; set; }
        public DateTime? CoDateOfLicenseAccept { get; set; }
        public string CoEmail { get; set; }
        public string CoExclude { get; set; }
        /// <summary>
        /// This flag is held as text, so any string is accepted. The class does not limit it to a
        /// set of codes.
        /// </summary>
        public string CoExpFlg { get; set; }
        public decimal? CoFranchiseFee { get; set; }
        public string CoFranchiseID { get; set; }
        public string CoImpFlg { get; set; }
        public string CoInclude { get; set; }
        public bool? CoIncludeSpaceInitFlag { get; set; }
        public string CoLocMod { get; set; }
        /// <summary>
        /// Nothing here keeps CoMrgnLower at or below CoMrgnUpper. Either one may also be null on
        /// its own.
        /// </summary>
        public int? CoMrgnLower { get; set; }
        public int? CoMrgnUpper { get; set; }
        public bool? CoMultiHost { get; set; }
        public string CoNam { get; set; }
        public string CoNamLenFixFlg { get; set; }
        public string CoNamOthFixFlg { get; set; }
        public bool? CoNumMovedFlag { get; set; }
        public int? CoOldNum { get; set; }
        public string CoPhnBus { get; set; }
        public string CoPhnFax { get; set; }
        public string CoRprtEmailAlternate { get; set; }
        public string CoRprtEmailPrimary { get; set; }
        public string CoRprtEmailSecondary { get; set; }
        public bool? CoSGPDateInitialized { get; set; }
        public bool? CoSmtpBccSender { get; set; }
        public string CoStateInspectionID { get; set; }
        public decimal? CoTktTotalWarn { get; set; }
        public string CoTypFlg { get; set; }
        public string CusDfltCity { get; set; }
        public string CusDfltCusTyp { get; set; }
        public string CusDfltPaymentType { get; set; }
        public string CusDfltRepeatSource { get; set; }
        public string CusDfltSpcTyp { get; set; }
        public string CusDfltState { get; set; }
        public string CusDfltVehCustomMakMod { get; set; }
        public string CusDfltZip { get; set; }
        public decimal? DealerLaborRate { get; set; }
        public bool? DealerRateInitialized { get; set; }
        public string DlrAddr1 { get; set; }
        public string DlrAddr2 { get; set; }
        public string DlrCSZ { get; set; }
        public string DlrNam { get; set; }
        public string DlrPhn1 { get; set; }
        public string DlrPhn2 { get; set; }
        public string DlrTypFlg { get; set; }
        public string EmailAttachmentFlag { get; set; }
        public string EmailUseMapiOrSmtp { get; set; }
        public DateTime? HisReIndexLastDate { get; set; }
        public string MdmBaudRate { get; set; }
        public string MdmComPort { get; set; }
        public string MdmDatBit { get; set; }
        public string MdmFlowCtl { get; set; }
        public string MdmInitStr { get; set; }
        public string MdmParFlg { get; set; }
        public string MdmPhnNum { get; set; }
        public string MdmStpBit { get; set; }
        public string MdmTrmTyp { get; set; }
        public string MdmUsrId { get; set; }
        /// <summary>
        /// Arithmetic with a null value yields null. For example, 100m * MtrExcRat is null when the
        /// rate is unset, not 0.
        /// </summary>
        public decimal? MtrExcRat { get; set; }
        public int? MtrPTGMaxYr { get; set; }
        public string OnlineSafetyInitFlg { get; set; }
        public string OnlnCatPkgFlg { get; set; }
        public string OnlnQckKeyFlg { get; set; }
        public string OnlnSECmclDir { get; set; }
        public string OptTblFlg { get; set; }
        public bool? SalesGoalFrameVisible { get; set; }
        /// <summary>
        /// Each rate and its limit (SpcRat1 with SpcRat1Limit, SpcRat2 with SpcRat2Limit) are
        /// independent properties. No link between them is enforced here.
        /// </summary>
        public decimal? SpcRat1 { get; set; }
        public decimal? SpcRat1Limit { get; set; }
        public decimal? SpcRat2 { get; set; }
        public decimal? SpcRat2Limit { get; set; }
        public string TaxCod { get; set; }
        /// <summary>
        /// These tax values have no range check, so negative numbers and nulls pass through. The
        /// TaxOn flags below are separate properties and are not tied to them.
        /// </summary>
        public decimal? TaxLabor { get; set; }
        public bool? TaxOnCoreReturns { get; set; }
        public bool? TaxOnCusDue { get; set; }
        public bool? TaxOnStorag { get; set; }
        public bool? TaxOnSublet { get; set; }
        public bool? TaxOnSupply { get; set; }
        public bool? TaxOnTowing { get; set; }
        public decimal? TaxParts { get; set; }
        public int? TireGuideLastFilterIdx { get; set; }
        public DateTime? TrueItemFixLastDate { get; set; }
        public string UpsAddr1 { get; set; }
        public string UpsAddr2 { get; set; }
        public string UpsAddr3 { get; set; }
        public string UpsCSZ { get; set; }
        public string UpsIdNum { get; set; }
        public string UpsNam { get; set; }
        public string UpsRefAlgn { get; set; }
        public int? UpsShpTyp { get; set; }
        /// <summary>
        /// No URL format check is made, so any string or null is stored as given.
        /// </summary>
        public string Website { get; set; }
    }
}
