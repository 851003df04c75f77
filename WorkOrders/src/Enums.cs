namespace WorkOrders
{
    /// <summary>
    /// Search kinds of TKT_HDR_Wrapper.OpnTktsSearchByEnum, passed as an int by the caller. The
    /// numbers are not fixed by any caller in this code.
    /// </summary>
    public enum TKTOpnSearchEnum
    {
        CusID = 0,
        CusNam = 1,
        PromByDate = 2,
        PromByDateDropOff = 3,
        VehPlt = 4,
        VehID = 5,
        VehPlate = 6,
        CoNum = 7,
        WONUM = 8
    }

    /// <summary>
    /// TKT_HDR columns that TKT_HDR_Wrapper.UpdateSingleField can write on their own.
    /// </summary>
    public enum TktHdrField
    {
        RepairDisplayType = 0
    }

    /// <summary>
    /// A preference switch by its ID, the CoConfigPreference.ID of CoConfigPreference_Wrapper.InitPrefList
    /// (callers cast the ID, e.g. (CoConfigPrefType)509). No switch is named in the code.
    /// </summary>
    public enum CoConfigPrefType
    {
    }

    /// <summary>
    /// Kind of supplier for _SupplierCreds_Wrapper.LoadByType, after the supplier flags: every
    /// supplier, the primary ones (IsPrimary) or those priced at MSRP (UseMSRP).
    /// </summary>
    public enum SupplierType
    {
        All = 0,
        Primary = 1,
        MSRP = 2
    }
}
