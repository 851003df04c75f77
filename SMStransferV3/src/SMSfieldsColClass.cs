/*
 * Exposes a COM collection of name/value fields to .NET; adding, lookup, removal, clearing and
 * enumeration are all forwarded to the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace SMStransferV3
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9157B022-AB1F-49D2-9D3B-3E9E430B08DE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SMSfieldsColClass : _SMSfieldsCol, SMSfieldsCol, IEnumerable
	{
		/// <summary>
		/// Name, Value and sKey are all passed by reference as BSTRs, so the COM side may rewrite
		/// any of them before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSfield Add([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string Value, [MarshalAs(UnmanagedType.BStr), In, Out, Optional] ref string sKey);

		/// <summary>
		/// The index or key goes as a VARIANT, so a number or a string may be passed; it is by
		/// reference and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809346)]
		public virtual extern bool Exists([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
		/// <summary>
		/// This member makes foreach work: DispId -4 marks it as the COM enumerator, and the
		/// marshaler wraps the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();
	}
}
