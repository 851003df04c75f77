/*
 * Declares the late-bound COM interface over a TKT_SCHEDULER task. It exposes the task fields as
 * properties, access to the wrapped object, and calls that load, test, save, update and delete a
 * ticket's tasks, plus InitWebsite.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("54134F14-762F-4AB1-900A-47C4EE28CD30")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_SCHEDULER_Wrapper
	{
		[DispId(1)]
		int TaskID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		int WrkGrpID { get; set; }
		[DispId(4)]
		DateTime SchedStart { get; set; }
		[DispId(5)]
		DateTime SchedEnd { get; set; }
		/// <summary>
		/// SchedHours is text here, while the TKT_SCHEDULER table keeps it as decimal(19,4).
		/// </summary>
		[DispId(6)]
		string SchedHours { get; set; }
		[DispId(7)]
		string MechSkillLevelReqd { get; set; }
		[DispId(8)]
		int BayID { get; set; }
		[DispId(9)]
		DateTime CommittedDateTime { get; set; }
		[DispId(20)]
		string Note { get; set; }
		[DispId(10)]
		void SetBaseObj (TKT_SCHEDULER xoObj);
		[DispId(11)]
		TKT_SCHEDULER GetBaseObj ();
		[DispId(12)]
		void Clear ();
		[DispId(13)]
		void Save ();
		[DispId(14)]
		void Load (string xsWONUM);
		[DispId(15)]
		void Update ();
		[DispId(16)]
		void TKT_SCHEDULER_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(17)]
		bool Exists (string xsWONUM);
		[DispId(19)]
		void Delete ();
		[DispId(21)]
		void InitWebsite (string url, string port);
		[DispId(22)]
		int CoNum { get; set; }
		/// <summary>
		/// Load returns nothing, but LoadAllForTicket hands an object back to late-bound callers.
		/// </summary>
		[DispId(23)]
		object LoadAllForTicket (string xsWONUM);
	}

	#endregion
}
