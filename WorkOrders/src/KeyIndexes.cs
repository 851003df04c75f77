/*
 * Key indexes that choose which fields of a base object a wrapper's Load, LoadList, Save and
 * Delete match on. In ItmSold_Wrapper, MAKE_Wrapper and MARKETING_SEASONS_Wrapper, KeyParamsLoad
 * switches on the value and adds one parameter per key field, named like its column and valued
 * from the current base object. KeyWhere then turns those parameters into an exact-match WHERE
 * clause, while LoadList compares them with the caller's operator. The wrappers are exposed to
 * COM, so late-bound callers may pass these values as plain integers.
 */
namespace WorkOrders
{
    /// <summary>
    /// Key enums named by the dispatch interfaces of WorkOrders.cs, WorkOrders_wrappers.cs,
    /// HIServerManager_Wrapper.cs and the _X_Wrapper.cs files. Like their siblings in
    /// WorkOrders.cs they number from 100; a member is listed only where the code names one.
    /// </summary>
    public enum TicketImagesKeyIndex
    {
        TicketImagesScanKeyWoNumImageID = 100
    }
    public enum ActWrkKeyIndex
    {
        ActWrkFindKeyWrkID = 100
    }
    public enum CusKeyIndex
    {
        CusFindKeyCusID = 100,
        CusScanKeyAcctAlt = 101,
        CusScanKeyAcctNum = 102,
        CusScanKeyCoNum = 103,
        CusScanKeyCoNumName = 104,
        CusScanKeyName = 105,
        CusScanKeyZip = 106
    }
    public enum CusPhnKeyIndex
    {
        CusPhnFindKeyPhoneID = 100,
        CusPhnScanKeyLast4digit = 101
    }
    public enum DeptItemLinkKeyIndex
    {
        DeptItemLinkFindKeyCoNumDeptLineItmNumSys = 100
    }
    public enum DeptListKeyIndex
    {
        DeptListFindKeyDept = 100
    }
    public enum DeptPricingKeyIndex
    {
        DeptPricingFindKeyCoNumDeptPrefix = 100
    }
    public enum GrpTrkHdrKeyIndex
    {
        GrpTrkHdrFindKeyCoNumTrkID = 100
    }
    public enum GrpTrkLstKeyIndex
    {
        GrpTrkLstFindKeyCoNumTrkIDAcctPerMo = 100
    }
    public enum InstructionsKeyIndex
    {
        InstructionsFindKeyCoNumName = 100
    }
    public enum InvKeyIndex
    {
        /// <summary>
        /// Values run from 100 through 116 without gaps. A caller that passes the number selects
        /// the member, so changing an existing value changes which key that caller searches by.
        /// </summary>
        InvFindKeyItmID = 100,
        InvScanKeyCoNum = 101,
        InvScanKeyDpt = 102,
        InvScanKeyItmCatKey = 103,
        InvScanKeyCoNumItmCatKey = 104,
        InvScanKeyCoNumDpt = 105,
        InvScanKeyDscLin1 = 106,
        InvScanKeyCoNumDscLin1 = 107,
        InvScanKeyItmNumMfr = 108,
        InvFindKeyCoNumItmNumMfr = 109,
        InvScanKeyItmNumSys = 110,
        InvFindKeyCoNumItmNumSys = 111,
        InvScanKeyItmNumVdr = 112,
        InvFindKeyCoNumItmNumVdr = 113,
        InvScanKeyVdrNamItmNumVdr = 114,
        InvScanKeyVdrID = 115,
        InvScanKeyVdrNam = 116
    }
    public enum ItmDlvKeyIndex
    {
        ItmDlvFindKeyDlvID = 100
    }
    public enum ItmSoldKeyIndex
    {
        /// <summary>
        /// ItmSold_Wrapper maps this member to an ItmSoldID parameter. Suppose a new object has
        /// ItmSoldID 0: Save counts the rows with ItmSoldID = 0, and when there are none it inserts
        /// the object and writes the SCOPE_IDENTITY value back into it.
        /// </summary>
        ItmSoldFindKeyItmSoldID = 100
    }
    public enum ItmSoldOnTktKeyIndex
    {
        ItmSoldOnTktFindKeyItmSoldIDWoNum = 100
    }
    public enum MakeKeyIndex
    {
        /// <summary>
        /// MAKE_Wrapper matches this member on MAKE_ID.
        /// </summary>
        MakeFindKeyMakeID = 100,
        /// <summary>
        /// MAKE_Wrapper matches this member on NAME, passed through dbIsNull. Load with it takes
        /// the first row (TOP 1) whose NAME equals the base object's. Save with it either updates
        /// every row with that name to the same NAME, or inserts a new make and stores its MAKE_ID.
        /// </summary>
        MakeFindKeyName = 101
    }
    public enum MarketingSeasonsKeyIndex
    {
        /// <summary>
        /// MARKETING_SEASONS_Wrapper matches this member on SEASON_ID. As it is the only member,
        /// every Load, Save and Delete there selects by SEASON_ID.
        /// </summary>
        MarketingSeasonsFindKeySeasonID = 100
    }
    public enum MarketingSelectionsKeyIndex
    {
        MarketingSelectionsFindKeySelectionID = 100
    }
    public enum MchDtlKeyIndex
    {
        MchDtlFindKeyCoNumTrzDatMchNamWoNum = 100
    }
    public enum MchHisKeyIndex
    {
        MchHisFindKeyCoNumMchNamAcctPerMo = 100
    }
    public enum MchWrkKeyIndex
    {
        MchWrkFindKeyCoNumWoNumGrpLinSeq = 100
    }
    public enum ModelKeyIndex
    {
        ModelFindKeyModelID = 100,
        ModelFindKeyMakeIDName = 101
    }
    public enum MotorDocumentsKeyIndex
    {
        MotorDocumentsFindKeyDocIndexID = 100,
        MotorDocumentsScanKeyWoNum = 101
    }
    public enum OpnTktKeyIndex
    {
        OpnTktFindKeyTktID = 100
    }
    public enum PoHdrKeyIndex
    {
        PoHdrFindKeyPoHdrID = 100,
        PoHdrScanKeyCoNum = 101,
        PoHdrScanKeyCoNumOrdDat = 102,
        PoHdrScanKeyOrdDat = 103,
        PoHdrScanKeyCoNumPoHdrID = 104,
        PoHdrScanKeyPoNum = 105,
        PoHdrScanKeyVdrID = 106,
        PoHdrScanKeyVdrIvcNum = 107,
        PoHdrScanKeyVdrNam = 108,
        PoHdrScanKeyWoNum = 109
    }
    public enum PoItmKeyIndex
    {
        PoItmFindKeyPoItmID = 100,
        PoItmScanKeyItmID = 101,
        PoItmScanKeyItmNumMfr = 102,
        PoItmScanKeyItmNumSys = 103,
        PoItmScanKeyItmNumVdr = 104,
        PoItmScanKeyPoHdrID = 105
    }
    public enum PstCrdKeyIndex
    {
        PstCrdFindKeyTypeName = 100
    }
    public enum RecommendationsKeyIndex
    {
        RecommendationsFindKeyCoNumRecommendation = 100
    }
    public enum SecComparisonSettingsKeyIndex
    {
        SecComparisonSettingsScanKeySupplierIDPartGroupID = 100
    }
    public enum SlsGrpClassKeyIndex
    {
        SlsGrpFindKeySlsID = 100
    }
    public enum SlsGrpHisKeyIndex
    {
        SlsGrpHisFindKeyCoNumSlsIDAcctPerMo = 100
    }
    public enum Source_Of_LeadKeyIndex
    {
        SourceOfLeadFindKeySrcID = 100
    }
    public enum SrcOfLeadHisKeyIndex
    {
        SrcOfLeadHisFindKeyCoNumSrcIDTrzDat = 100
    }
    public enum Svc_TypeKeyIndex
    {
        SvcTypeFindKeySvcID = 100
    }
    public enum TaxTableClassKeyIndex
    {
        TaxTableFindKeyTaxTableID = 100
    }
    public enum TechKeyIndex
    {
        TechFindKeyTechID = 100
    }
    public enum TruItmKeyIndex
    {
        TruItmFindKeyTruID = 100,
        TruItmScanKeyCoNum = 101,
        TruItmFindKeyCoNumRefNumRefWoGrpRefWoLinItmNumSys = 102,
        TruItmScanKeyCoNumRefNumRefWoGrp = 103,
        TruItmScanKeyCoNumItmNumSys = 104,
        TruItmScanKeyItmNumSys = 105,
        TruItmScanKeyRefNum = 106
    }
    public enum VdrKeyIndex
    {
        VdrFindKeyVdrID = 100,
        VdrScanKeyCoNum = 101,
        VdrScanKeyNam = 102,
        VdrScanKeyCoNumNam = 103
    }
    public enum VehGrpSvcKeyIndex
    {
        VehGrpSvcFindKeyGrpIDLineNo = 100
    }
    public enum WoHdrKeyIndex
    {
        /// <summary>
        /// As in most enums here, the only member is 100, so the number alone does not identify the
        /// enum. Each wrapper method takes its own enum type instead.
        /// </summary>
        WoHdrFindKeyHdrID = 100
    }
}
