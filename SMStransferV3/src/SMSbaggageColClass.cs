/*
 * Exposes a COM collection of baggage items to .NET. Add takes a type, text and blob and returns
 * an item, while AddObject inserts an existing item. Exists and Remove look items up by index or
 * key, Clear empties the collection, and GetEnumerator makes foreach work. The class has no
 * fields, and every call is forwarded to the COM object.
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
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3F1141E8-BC6D-4402-8F28-60AE5CCF09EB")]
	public class SMSbaggageColClass : _SMSbaggageCol, SMSbaggageCol, IEnumerable
	{
		/// <summary>
		/// The blob crosses as IDispatch, so it must be an object COM can expose through that
		/// interface; sKey may be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSbaggage Add([MarshalAs(UnmanagedType.BStr), In] string xsInfoType, [MarshalAs(UnmanagedType.BStr), In] string xsInfoText, [MarshalAs(UnmanagedType.IDispatch), In] object xvInfoBlob, [Optional, MarshalAs(UnmanagedType.BStr), In] string sKey);

		/// <summary>
		/// Both the item and its key go by reference, so the COM side can replace either and the
		/// caller sees the change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SMSbaggage AddObject([Out, MarshalAs(UnmanagedType.Interface), In] ref SMSbaggage xoBaggage, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In, Out] ref string sKey);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		public virtual extern bool Exists([MarshalAs(UnmanagedType.Struct), In, Out] ref object vntIndexKey);
		/// <summary>
		/// DispId -4 is the standard COM enumerator slot; the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809348)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In, Out] ref object vntIndexKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809349)]
		public virtual extern void Clear();
	}
}
