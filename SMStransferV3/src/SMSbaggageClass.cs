/*
 * Wraps a COM object with a single InfoBlob property; the runtime forwards each read and write to
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SMStransferV3
{
	[ComImport]
	[Guid("BDAA92B2-2F39-465B-8292-E25C085110DC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SMSbaggageClass : _SMSbaggage, SMSbaggage
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_InfoBlob();

		/// <summary>
		/// This setter shares the getter's DispId, so both reach the same COM property; the value
		/// goes by reference as an IDispatch object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027072)]
		public virtual extern void set_InfoBlob([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object p0);
	}
}
