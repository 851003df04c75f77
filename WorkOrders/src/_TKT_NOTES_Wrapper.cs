/*
 * Declares the late-bound COM interface over a TKT_NOTES object. It exposes the note fields as
 * properties, access to the wrapped object, and calls that load a ticket's notes (all, by type or
 * by ID), test for one, save, update and delete.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("276C62D0-7143-4542-85E2-9D555EE5753A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_NOTES_Wrapper
	{
		[DispId(1)]
		int NOTE_ID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		int TYPE { get; set; }
		[DispId(4)]
		int VEH_ID { get; set; }
		[DispId(5)]
		int CUS_ID { get; set; }
		[DispId(6)]
		string NOTE { get; set; }
		[DispId(7)]
		string NOTE_NAME { get; set; }
		[DispId(8)]
		string POS { get; set; }
		/// <summary>
		/// GRP_ID sits here in the source but is numbered 20; dispatch goes by the number, not by
		/// the place in the source.
		/// </summary>
		[DispId(20)]
		int GRP_ID { get; set; }
		[DispId(9)]
		void SetBaseObj (TKT_NOTES xoObj);
		[DispId(10)]
		TKT_NOTES GetBaseObj ();
		[DispId(11)]
		void Clear ();
		[DispId(12)]
		void Save ();
		[DispId(13)]
		object Load (string xsWONUM);
		[DispId(14)]
		void Update (string xsWONUM, string xsNoteName, string xsPos, string xsNote);
		[DispId(15)]
		void TKT_NOTES_Wrapper_Intialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(16)]
		bool Exists (string xsWONUM, string xsNoteName, string xsPos);
		[DispId(17)]
		int TECH_ID { get; set; }
		[DispId(18)]
		string TECH_NAME { get; set; }
		[DispId(19)]
		void deleteNote (int xiNote);
		/// <summary>
		/// getID adds the note type, as its second argument, to the ticket number, name and
		/// position that Exists takes.
		/// </summary>
		[DispId(21)]
		int getID (string xsWONUM, int xiNoteType, string xsNoteName, string xsPos);
		[DispId(22)]
		void UpdateByID ();
		[DispId(23)]
		string LoadCusInstr (string xsWonum);
		[DispId(24)]
		object LoadByType (string xsWONUM, int xiType);
		[DispId(25)]
		void LoadByID (int xiNoteID);
	}

	#endregion
}
