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
    }
    public enum CusKeyIndex
    {
    }
    public enum CusPhnKeyIndex
    {
    }
    public enum DeptItemLinkKeyIndex
    {
    }
    public enum DeptListKeyIndex
    {
    }
    public enum DeptPricingKeyIndex
    {
    }
    public enum GrpTrkHdrKeyIndex
    {
    }
    public enum GrpTrkLstKeyIndex
    {
    }
    public enum InstructionsKeyIndex
    {
    }
    public enum InvKeyIndex
    {
    }
    public enum ItmDlvKeyIndex
    {
    }
    public enum ItmSoldKeyIndex
    {
    }
    public enum ItmSoldOnTktKeyIndex
    {
    }
    public enum MakeKeyIndex
    {
    }
    public enum MarketingSeasonsKeyIndex
    {
    }
    public enum MarketingSelectionsKeyIndex
    {
    }
    public enum MchDtlKeyIndex
    {
    }
    public enum MchHisKeyIndex
    {
    }
    public enum MchWrkKeyIndex
    {
    }
    public enum ModelKeyIndex
    {
    }
    public enum MotorDocumentsKeyIndex
    {
    }
    public enum OpnTktKeyIndex
    {
    }
    public enum PoHdrKeyIndex
    {
    }
    public enum PoItmKeyIndex
    {
    }
    public enum PstCrdKeyIndex
    {
    }
    public enum RecommendationsKeyIndex
    {
    }
    public enum SecComparisonSettingsKeyIndex
    {
    }
    public enum SlsGrpClassKeyIndex
    {
    }
    public enum SlsGrpHisKeyIndex
    {
    }
    public enum Source_Of_LeadKeyIndex
    {
    }
    public enum SrcOfLeadHisKeyIndex
    {
    }
    public enum Svc_TypeKeyIndex
    {
    }
    public enum TaxTableClassKeyIndex
    {
    }
    public enum TechKeyIndex
    {
    }
    public enum TruItmKeyIndex
    {
    }
    public enum VdrKeyIndex
    {
    }
    public enum VehGrpSvcKeyIndex
    {
    }
    public enum WoHdrKeyIndex
    {
    }
}
