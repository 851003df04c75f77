/*
 * Declares the late-bound COM interface over a work-group checklist. It exposes its four fields,
 * access to the wrapped object, and calls that load, test, save, update and delete one checklist
 * or list a group's checklists.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("DF63AA4A-96BD-44F9-85DF-6344CEE4ADB9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_WRKGRP_CHECKLIST_Wrapper
	{
		[DispId(1)]
		int CHECKLIST_ID { get; set; }
		[DispId(2)]
		string TITLE { get; set; }
		[DispId(3)]
		bool PRINTFLAG { get; set; }
		[DispId(4)]
		int GRP_ID { get; set; }
		[DispId(8)]
		void SetBaseObj (TKT_WRKGRP_CHECKLIST xoObj);
		[DispId(9)]
		TKT_WRKGRP_CHECKLIST GetBaseObj ();
		[DispId(10)]
		void Clear ();
		[DispId(11)]
		void Save ();
		[DispId(12)]
		void Load (int xiChkID);
		/// <summary>
		/// Load, Update and Exists take a checklist ID; LoadList takes a group ID.
		/// </summary>
		[DispId(13)]
		void Update (int xiChkID);
		[DispId(14)]
		void TKT_WRKGRP_CHECKLIST_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(15)]
		bool Exists (int xiChkID);
		[DispId(16)]
		object LoadList (int xiGroupID);
		[DispId(17)]
		void Delete ();
	}

	#endregion
}
