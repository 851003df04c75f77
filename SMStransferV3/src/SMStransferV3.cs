/*
 * Declares COM interop interfaces that let managed code work with three keyed native collections
 * (baggage, field and group items) and with a baggage item's blob. ComImport and InternalCall bind
 * every method to the native object, so no managed bodies exist and each call goes straight to the
 * COM implementation. Each collection builds an item with Add and returns it, checks or removes
 * items with Exists and Remove using a VARIANT key, empties itself with Clear, and exposes
 * GetEnumerator at DISPID_NEWENUM so foreach can walk it.
 */
namespace SMStransferV3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must match the native interface IID exactly, because casting a COM object to this
    /// type queries for that IID, and a mismatch makes the cast fail at run time.
    /// </summary>
    [Guid("B0966467-CCF2-4BEF-ADF6-AB21290D6CFD")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _SMSbaggageCol : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Builds a baggage item from the type, text and blob and returns it; the blob crosses as
        /// IDispatch, so it must be a COM-visible object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSbaggage Add(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string xsInfoType, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string xsInfoText, 
                    [In()] [MarshalAs(UnmanagedType.IDispatch)] object xvInfoBlob, 
                    [In(), Optional()] [MarshalAs(UnmanagedType.BStr)] string sKey);
        
        /// <summary>
        /// Inserts an existing item instead of building one; both arguments are in/out by
        /// reference, so the native side may write back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSbaggage AddObject(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SMSbaggage xoBaggage, 
                    [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string sKey);
        
        /// <summary>
        /// The key crosses as a VARIANT, so this one parameter can carry whatever value type the
        /// native collection accepts for lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        bool Exists(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// Takes the key in the same by-reference VARIANT form as Exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Remove(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, and new lets this member stand in for IEnumerable.GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes no arguments; removing the items happens entirely inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void Clear();
    }
    
    /// <summary>
    /// Same collection shape as the baggage one but without AddObject, so field items can only be
    /// created through Add.
    /// </summary>
    [Guid("C3513A57-2DD8-4F27-971E-D03CA2B3DA4F")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _SMSfieldsCol : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Unlike the baggage Add, all three strings are in/out by reference, so callers must pass
        /// variables and may find them changed after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSfield Add(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Value, 
                    [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        bool Exists(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Remove(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Clear();
    }
    
    [Guid("D01A1C70-EDD3-44C9-9AAB-0B64980B0C90")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _SMSgroupCol : System.Collections.IEnumerable
    {
        /// <summary>
        /// GrpID is a 32-bit int, while SlsID and SvcID are single bytes, so those two only accept
        /// values from 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSgroup Add(
                    [In()] int GrpID, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string GrpDsc, 
                    [In()] byte SlsID, 
                    [In()] byte SvcID, 
                    [In(), Optional()] [MarshalAs(UnmanagedType.BStr)] string sKey);
        
        /// <summary>
        /// xsKey is a C# optional parameter, so a call that omits it passes an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSgroup AddObject(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SMSgroup xoSMSgroup, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string xsKey = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        bool Exists(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Remove(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void Clear();
    }
    
    /// <summary>
    /// Not enumerable; exposes only the InfoBlob property, split into its get and put accessors.
    /// </summary>
    [Guid("2B238B00-6D9C-4E50-829E-80E2988DBC86")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _SMSbaggage
    {
        
        /// <summary>
        /// SpecialName and the DispId shared with set_InfoBlob mark the pair as one COM property,
        /// which is called here as plain methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_InfoBlob();
        
        /// <summary>
        /// The new value is passed by reference as IDispatch, so it must be held in a variable and
        /// be a COM object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027072)]
        void set_InfoBlob(
                    [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object p0);
    }
}
