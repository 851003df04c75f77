/*
 * Wraps a COM request object with three properties: a requested labor item, a requested part and a
 * result object. Each is read and written through a forwarded accessor pair.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SMStransferV3
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("C6009C3B-5F59-484F-95C3-0947BF0CED03")]
	public class SMSrequestClass : _SMSrequest, SMSrequest
	{
		/// <summary>
		/// ResultObj is untyped and crosses as IDispatch, so the caller must cast it to the type it
		/// expects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1745027074)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object get_ResultObj();
		/// <summary>
		/// This setter shares the getter's DispId, which ties both to one COM property; it takes
		/// the value by reference.
		/// </summary>
		[DispId(1745027074)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_ResultObj([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object p0);
		/// <summary>
		/// RequestedPart and RequestedLabor cross as typed COM interfaces rather than IDispatch, so
		/// their values must implement SMSpart or SMSlabor.
		/// </summary>
		[DispId(1745027073)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSpart get_RequestedPart();
		[DispId(1745027073)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_RequestedPart([In][Out][MarshalAs(UnmanagedType.Interface)] ref SMSpart p0);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1745027072)]
		public virtual extern SMSlabor get_RequestedLabor();
		[DispId(1745027072)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_RequestedLabor([In][MarshalAs(UnmanagedType.Interface)][Out] ref SMSlabor p0);
	}
}
