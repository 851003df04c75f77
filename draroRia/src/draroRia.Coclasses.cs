namespace draroRia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the PriceMatrixCol Coclass; its IID is that of the default _PriceMatrixCol
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("EC79A3F8-E6B5-445B-816E-E9CE566DD312")]
    [CoClass(typeof(PriceMatrixColClass))]
    public interface PriceMatrixCol : _PriceMatrixCol, __PriceMatrixCol_Event
    {
    }

    /// <summary>
    /// Represents the PriceMatrixCost Coclass; its IID is that of the default _PriceMatrixCost
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("8AAC6685-74C8-4D70-93D8-0FE6BD442006")]
    [CoClass(typeof(PriceMatrixCostClass))]
    public interface PriceMatrixCost : _PriceMatrixCost, __PriceMatrixCost_Event
    {
    }

    /// <summary>
    /// Represents the PriceMatrixSet Coclass; its IID is that of the default _PriceMatrixSet
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("85A6E765-2617-4582-8CE1-5CC35DA91FF7")]
    [CoClass(typeof(PriceMatrixSetClass))]
    public interface PriceMatrixSet : _PriceMatrixSet
    {
    }

    /// <summary>
    /// Event interface of __PriceMatrixCol. Subscription goes through the provider's add_Updated
    /// and remove_Updated.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__PriceMatrixCol), typeof(__PriceMatrixCol_EventProvider))]
    public interface __PriceMatrixCol_Event
    {
    }

    /// <summary>
    /// Event interface of __PriceMatrixCost. Subscription goes through the provider's add_Updated
    /// and remove_Updated.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__PriceMatrixCost), typeof(__PriceMatrixCost_EventProvider))]
    public interface __PriceMatrixCost_Event
    {
    }

    /// <summary>
    /// Hidden from COM because it exists only so managed code can subscribe to Updated.
    /// </summary>
    [ComVisible(false)]
    public delegate void __PriceMatrixCost_UpdatedEventHandler();
}
