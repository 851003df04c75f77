/*
 * Declares the late-bound COM interface over a TKT_LOCK row. It exposes the lock's fields, access
 * to the wrapped object, and calls that load, test and delete a lock by CoNum and ticket number,
 * or save and update it.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	/// <summary>
	/// IDispatch only: clients call each member by its DispId, so an existing number must not
	/// change.
	/// </summary>
	[Guid("EDD7E3F3-EBB5-4667-9FA9-A81820265C8A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_LOCK_Wrapper
	{
		[DispId(1)]
		int TECH_ID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		string USERNAME { get; set; }
		[DispId(4)]
		string COMPUTER_NAME { get; set; }
		[DispId(5)]
		DateTime DATE_LOCKED { get; set; }
		[DispId(6)]
		void SetBaseObj (TKT_LOCK xoObj);
		[DispId(7)]
		TKT_LOCK GetBaseObj ();
		[DispId(8)]
		void Clear ();
		[DispId(9)]
		void SaveNew ();
		[DispId(10)]
		void Load (int xiConum, string xsWoNum);
		[DispId(11)]
		void Update ();
		[DispId(12)]
		void TKT_LOCK_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(13)]
		bool Exists (int xiConum, string xsWONUM);
		[DispId(14)]
		void Delete (int xiConum, string xsWoNum);
		[DispId(15)]
		int CoNum { get; set; }
	}

	#endregion
}
