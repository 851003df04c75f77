/*
 * Declares a COM interface through which managed code reads and writes three properties of an
 * unmanaged SMS request object: a result object, a requested part and a requested labor, each as a
 * get/set pair sharing one dispatch ID.
 */
namespace SMStransferV3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport binds this interface to an existing COM type, so calls go to the COM object.
    /// </summary>
    [TypeLibType(4304), Guid("F097700F-243B-45C5-9AD3-293DFE16B5D4"), ComImport]
    public interface _SMSrequest
    {
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ResultObj();
        /// <summary>
        /// The setters pass the value by ref, In and Out, so the COM side may replace the caller's
        /// reference.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ResultObj([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object p0);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSpart get_RequestedPart();
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_RequestedPart([MarshalAs(UnmanagedType.Interface), In, Out] ref SMSpart p0);
        [SpecialName, DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SMSlabor get_RequestedLabor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        void set_RequestedLabor([MarshalAs(UnmanagedType.Interface), Out, In] ref SMSlabor p0);
    }
}
