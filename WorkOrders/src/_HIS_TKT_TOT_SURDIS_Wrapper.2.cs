/*
 * Declares a dual COM interface over an HIS_TKT_TOT_SURDIS object. It offers initialisation,
 * access to the wrapped object and record calls.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
#region INTERFACE
	/// <summary>
	/// Dual means member order sets the vtable slots that early-bound clients use, so reordering
	/// members breaks those clients.
	/// </summary>
	[Guid("D044ADD1-4698-442D-A51E-F4416BC398C8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface _HIS_TKT_TOT_SURDIS_Wrapper
	{
		
		void HIS_TKT_TOT_SURDIS_Wrapper_Initialize(string FileName, string Database, string CompName);
		void SetBaseObj(HIS_TKT_TOT_SURDIS xoObj);
		HIS_TKT_TOT_SURDIS GetBaseObj();
		
		
		/// Add Functions
		void Clear();
		void New();
		void Save();
		int getID(string xsWONUM, int xiRecType, string xsRecKey);
		void Update(string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID);
		
		
	}
#endregion
}
