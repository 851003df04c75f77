/*
 * Declares the late-bound COM interface over a TKT_PAYMENTS object. It exposes the payment fields
 * as properties, access to the wrapped object, and calls that load a ticket's payments, test for
 * one, save, update and delete.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("EF1DC33D-D4DA-4D92-8BDD-49B1BB5B22BE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_PAYMENTS_Wrapper
	{
		[DispId(1)]
		int PYMT_ID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		string PYMT_KEYID { get; set; }
		[DispId(4)]
		DateTime PYMT_DATE { get; set; }
		[DispId(5)]
		string PYMT_TYPE { get; set; }
		/// <summary>
		/// The amount is text here, while UpdateSchema_TktPmt stores PYMT_AMOUNT as decimal(19,4).
		/// </summary>
		[DispId(6)]
		string PYMT_AMOUNT { get; set; }
		[DispId(7)]
		string PYMT_USER_INFO { get; set; }
		[DispId(8)]
		string PYMT_CARD_ID { get; set; }
		[DispId(9)]
		string PYMT_NOTE { get; set; }
		[DispId(10)]
		void SetBaseObj (TKT_PAYMENTS xoObj);
		[DispId(11)]
		TKT_PAYMENTS GetBaseObj ();
		[DispId(12)]
		void Clear ();
		[DispId(13)]
		void Save ();
		[DispId(14)]
		object Load (string xsWONUM);
		/// <summary>
		/// Update and Exists both take the ticket number and the PYMT_KEYID text; Update also takes
		/// an int key ID.
		/// </summary>
		[DispId(15)]
		void Update (string xsWONUM, int xiPymtPKID, string xsPymtKey);
		[DispId(16)]
		void TKT_PAYMENTS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(17)]
		bool Exists (string xsWONUM, string xsPymtKey);
		[DispId(19)]
		void deletePYMT (int xiPymt);
		[DispId(30)]
		string PYMT_TKT { get; set; }
		[DispId(31)]
		string TransactionResult { get; set; }
		[DispId(32)]
		string LoyaltyPromo { get; set; }
	}

	#endregion
}
