/*
 * Declares managed bindings for a COM price component: three creatable classes for a single cost
 * entry, a collection of entries and a set of collections, plus their interfaces, two event
 * interfaces and two sink classes. Every member of the ComImport types is extern with
 * InternalCall, so the runtime sends each call to the COM object and converts decimal to CURRENCY,
 * object to VARIANT and string to BSTR as the MarshalAs attributes say. Objects nest upward:
 * PriceMatrixSet.Add takes and returns a PriceMatrixCol, and PriceMatrixCol.Add and its indexer
 * return PriceMatrixCost entries. Events run the other way: the component calls Updated on a sink,
 * which runs m_UpdatedDelegate if one is set. Binding is by GUID, slot order and DispId, so none
 * of these can change unless the component changes to match.
 */
namespace draroRia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the Updated event of the __PriceMatrixCost source interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __PriceMatrixCost_SinkHelper : __PriceMatrixCost
    {
        /// <summary>
        /// The delegate for the Updated event.
        /// </summary>
        public __PriceMatrixCost_UpdatedEventHandler m_UpdatedDelegate;

        /// <summary>
        /// The connection point cookie.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// The event handler method for the Updated method.
        /// </summary>
        public void Updated()
        {
            // The null check lets the component fire Updated before anyone subscribes. With no
            // delegate set, the callback returns and does nothing.
            if (m_UpdatedDelegate != null)
            {
                // The delegate runs synchronously on the thread that makes the COM call. If
                // several handlers are combined, each runs in turn, and Updated returns to the
                // component only after the last one finishes.
                m_UpdatedDelegate();
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Both
        /// fields start empty, and the sink stays inert until a delegate is assigned.
        /// </summary>
        internal __PriceMatrixCost_SinkHelper()
        {
            m_dwCookie = 0;
            m_UpdatedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// Receives the Updated event of the __PriceMatrixCol source interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __PriceMatrixCol_SinkHelper : __PriceMatrixCol
    {
        /// <summary>
        /// The delegate for the Updated event.
        /// </summary>
        public __PriceMatrixCol_UpdatedEventHandler m_UpdatedDelegate;

        /// <summary>
        /// The connection point cookie.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// The event handler method for the Updated method.
        /// </summary>
        public void Updated()
        {
            // This works the same way as the cost sink: with no delegate set, the collection's
            // Updated callback is dropped without effect.
            if (m_UpdatedDelegate != null)
            {
                m_UpdatedDelegate();
                return;
            }
        }

        /// <summary>
        /// A new collection sink starts with cookie 0 and no delegate, the same as the cost sink.
        /// </summary>
        internal __PriceMatrixCol_SinkHelper()
        {
            m_dwCookie = 0;
            m_UpdatedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// Represents the PriceMatrixCol Coclass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E5B948E3-04B9-4A4D-A322-6D9B4386FB74")]
    [ComSourceInterfaces("draroRia.__PriceMatrixCol\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PriceMatrixColClass : _PriceMatrixCol, PriceMatrixCol, __PriceMatrixCol_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// Creating this class with new asks COM for the object registered under the class GUID.
        /// Each extern member then forwards to the same member of _PriceMatrixCol, so every DispId
        /// here must stay equal to the one in that interface. Activate sends both strings as BSTRs.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.BStr)] System.String xsOwnerID, [In, MarshalAs(UnmanagedType.BStr)] System.String xsActivationCode);

        /// <summary>
        /// Cost goes as CURRENCY, Margin as a 32-bit float and xsKey as a BSTR. All three are
        /// in/out refs, so the component may write back new values, and the caller's variables hold
        /// them after the call. CURRENCY keeps four decimal places, so 12.34567 arrives as 12.3457.
        /// If xsKey is left out, the default empty string is sent.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PriceMatrixCost Add([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal Cost, [In, Out] ref System.Single Margin, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref System.String xsKey);

        /// <summary>
        /// DispId 0 is the COM default member, which lets late-bound callers index the collection
        /// directly. The key goes as a VARIANT, so the same object parameter can carry an integer
        /// or a string.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PriceMatrixCost get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        /// <summary>
        /// The key is an in/out VARIANT, so the component may overwrite what the caller passed in.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the IEnumVARIANT
        /// that the component returns into an IEnumerator, which is what lets foreach walk the
        /// entries. The assembly-qualified name must resolve, or the call fails.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The cost goes in as CURRENCY, and the margin comes back as a 32-bit float, which holds
        /// about seven significant digits.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Single GetMargin([In, MarshalAs(UnmanagedType.Currency)] decimal xCcost);

        /// <summary>
        /// This is the inverse lookup of GetMargin. The result comes back as CURRENCY, so it is
        /// limited to four decimal places.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetRetail([In, MarshalAs(UnmanagedType.Currency)] decimal xCcost);

        /// <summary>
        /// Both values go as VARIANTs rather than CURRENCY, so any conversion they need is done by
        /// the component. The order is retail first, then cost.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Single CalcMargin([In, MarshalAs(UnmanagedType.Struct)] System.Object xvRetail, [In, MarshalAs(UnmanagedType.Struct)] System.Object xvCost);

        /// <summary>
        /// The order here is cost first, then margin, which is the reverse of CalcMargin's
        /// retail-then-cost. Because both parameters are object, the compiler will not catch
        /// swapped arguments.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal CalcRetail([In, MarshalAs(UnmanagedType.Struct)] System.Object xvCost, [In, MarshalAs(UnmanagedType.Struct)] System.Object xvMargin);

        /// <summary>
        /// If the argument is left out, a VARIANT holding false is sent.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.Struct)] System.Object xbDestroyObject);
    }

    /// <summary>
    /// Represents the PriceMatrixCost Coclass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("draroRia.__PriceMatrixCost\0\0")]
    [Guid("090F9449-950F-452E-934F-B4410B771680")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Cost")]
    public class PriceMatrixCostClass : _PriceMatrixCost, PriceMatrixCost, __PriceMatrixCost_Event
    {
        /// <summary>
        /// This is the only member declared on the entry class. It takes no input and returns this
        /// entry's retail value as CURRENCY. The entry raises Updated through __PriceMatrixCost.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetRetail();
    }

    /// <summary>
    /// Represents the PriceMatrixSet Coclass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4898311C-FBB6-4EF9-B452-B24D49EEE9FB")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PriceMatrixSetClass : _PriceMatrixSet, PriceMatrixSet, System.Collections.IEnumerable
    {
        /// <summary>
        /// Unlike the other two classes, the set names no source interface, so it raises no events.
        /// Its members forward to _PriceMatrixSet and must keep that interface's DispIds.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.BStr)] System.String xsOwnerID, [In, MarshalAs(UnmanagedType.BStr)] System.String xsActivationCode);

        /// <summary>
        /// The collection is passed as an in/out interface reference, so the component may replace
        /// the object in xoPriceMatrix. The method returns a PriceMatrixCol.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PriceMatrixCol Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref PriceMatrixCol xoPriceMatrix);

        /// <summary>
        /// The key goes as an in/out VARIANT, and the answer comes back as a bool.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean Exists([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        /// <summary>
        /// The key is passed the same way as in Exists, as an in/out VARIANT.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        /// <summary>
        /// This enumerator uses the same new-enumerator id and wrapping as the collection's, so
        /// foreach over a set yields its collections.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// If the argument is left out, a VARIANT holding false is sent.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.Struct)] System.Object xbDestroyObject);

        /// <summary>
        /// This method has no PreserveSig, so a failing HRESULT from the component surfaces as an
        /// exception, not a return value. DataSave behaves the same way.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataLoad();

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataSave();
    }

    /// <summary>
    /// Represents the _PriceMatrixCol Interface.
    /// </summary>
    [ComImport]
    [Guid("EC79A3F8-E6B5-445B-816E-E9CE566DD312")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _PriceMatrixCol : System.Collections.IEnumerable
    {
        /// <summary>
        /// With no InterfaceType given, this interface is dual. Early-bound calls reach its members
        /// by slot in declaration order, after the IDispatch slots. Inserting or reordering members
        /// shifts every slot after that point and makes calls land on the wrong method.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.BStr)] System.String xsOwnerID, [In, MarshalAs(UnmanagedType.BStr)] System.String xsActivationCode);

        /// <summary>
        /// The marshalling here must match the class's Add exactly: CURRENCY, float, and an
        /// optional BSTR key.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PriceMatrixCost Add([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal Cost, [In, Out] ref System.Single Margin, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref System.String xsKey);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        PriceMatrixCost get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        /// <summary>
        /// This member keeps its position in the slot order even though it is hidden from type
        /// browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Single GetMargin([In, MarshalAs(UnmanagedType.Currency)] decimal xCcost);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetRetail([In, MarshalAs(UnmanagedType.Currency)] decimal xCcost);

        /// <summary>
        /// Both arguments are VARIANTs, with retail first and then cost, the same as on the class.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Single CalcMargin([In, MarshalAs(UnmanagedType.Struct)] System.Object xvRetail, [In, MarshalAs(UnmanagedType.Struct)] System.Object xvCost);

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal CalcRetail([In, MarshalAs(UnmanagedType.Struct)] System.Object xvCost, [In, MarshalAs(UnmanagedType.Struct)] System.Object xvMargin);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.Struct)] System.Object xbDestroyObject);
    }

    /// <summary>
    /// Represents the _PriceMatrixCost Interface.
    /// </summary>
    [ComImport]
    [DefaultMember("Cost")]
    [Guid("8AAC6685-74C8-4D70-93D8-0FE6BD442006")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _PriceMatrixCost
    {
        /// <summary>
        /// This interface has one slot, so GetRetail sits directly after the IDispatch methods.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetRetail();
    }

    /// <summary>
    /// Represents the _PriceMatrixSet Interface.
    /// </summary>
    [ComImport]
    [Guid("85A6E765-2617-4582-8CE1-5CC35DA91FF7")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _PriceMatrixSet : System.Collections.IEnumerable
    {
        /// <summary>
        /// The same slot-order rule applies here: the declaration order must stay in step with the
        /// component's interface.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.BStr)] System.String xsOwnerID, [In, MarshalAs(UnmanagedType.BStr)] System.String xsActivationCode);

        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PriceMatrixCol Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref PriceMatrixCol xoPriceMatrix);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Boolean Exists([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref System.Object vntIndexKey);

        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.Struct)] System.Object xbDestroyObject);

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataLoad();

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataSave();
    }

    /// <summary>
    /// Represents the __PriceMatrixCol Interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CF045E1F-146F-47F9-9341-FD55B18AB286")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __PriceMatrixCol
    {
        /// <summary>
        /// This is a pure dispinterface, so the component reaches Updated by DispId 1, not by slot,
        /// and the sink must keep this id. PreserveSig means no HRESULT is turned into an
        /// exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Updated();
    }

    /// <summary>
    /// This is the type of the collection sink's m_UpdatedDelegate. It takes no arguments, so
    /// handlers learn only that an update happened.
    /// </summary>
    [ComVisible(false)]
    public delegate void __PriceMatrixCol_UpdatedEventHandler();

    /// <summary>
    /// Represents the __PriceMatrixCost Interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A17A72F1-DFAE-4FEC-8738-D1CDC415DBD0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __PriceMatrixCost
    {
        /// <summary>
        /// This is the cost counterpart to __PriceMatrixCol. It also uses DispId 1, but its own
        /// GUID keeps the two event interfaces separate.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Updated();
    }
}
