/*
 * Exposes a COM collection of groups to .NET. Add takes a group ID, a description and two
 * byte-sized IDs and returns the group, while AddObject inserts an existing one. Lookup, removal,
 * clearing and enumeration work by index or key through the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace SMStransferV3
{
	[ComImport]
	[Guid("A580B8FE-EEBD-476B-BC81-7FFD738ED163")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SMSgroupColClass : _SMSgroupCol, SMSgroupCol, IEnumerable
	{
		/// <summary>
		/// SlsID and SvcID are bytes, so each lies in 0 to 255. An int argument needs an explicit
		/// cast, which in an unchecked context keeps only the low 8 bits, so 300 becomes 44.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSgroup Add([In] int GrpID, [MarshalAs(UnmanagedType.BStr), In] string GrpDsc, [In] byte SlsID, [In] byte SvcID, [MarshalAs(UnmanagedType.BStr), Optional, In] string sKey);
		/// <summary>
		/// The group goes by reference, but xsKey goes by value, so a key change made on the COM
		/// side does not reach the caller.
		/// </summary>
		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSgroup AddObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref SMSgroup xoSMSgroup, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string xsKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		public virtual extern bool Exists([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809348)]
		public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809349)]
		public virtual extern void Clear();
	}
}
