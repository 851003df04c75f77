/*
 * Exposes one work order's schedule row to COM clients through a late-bound dispatch interface,
 * holding the row in BaseObj and turning its nullable fields into plain values.
 * TKT_SCHED_Wrapper_Initialize must run first: it sets the connection data through DB_Initialize
 * and creates an empty BaseObj, and every property reads or writes through that object. Load,
 * Save, Update, Exists and LoadAll each open and dispose their own Entity Framework context on
 * msConnectionStr. BaseObj is therefore detached between calls, and Update attaches it again as
 * modified.
 */
using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	/// <summary>
	/// COM callers bind to this interface Guid and to the DispId numbers, so changing either breaks
	/// clients that are already compiled against them.
	/// </summary>
	[Guid ("A5D15D91-8CBB-4C04-9E70-0A35E819E2BA")]
	[InterfaceType (ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_SCHED_Wrapper
	{
		[DispId (1)]
		string WONUM { get; set; }
		[DispId (2)]
		DateTime ACTUAL_DROPOFF_TIME { get; set; }
		[DispId (3)]
		DateTime SCHED_DROPOFF_TIME { get; set; }
		[DispId (4)]
		DateTime SCHED_PICKUP_TIME { get; set; }
		[DispId (5)]
		string SCHED_HRS_WRKD { get; set; }
		[DispId (6)]
		string DROPOFF_NOTE { get; set; }
		[DispId (7)]
		string PICKUP_NOTE { get; set; }
		/// <summary>
		/// MECH_SKL_LVL sits at DispId 20 out of sequence; the number is the contract.
		/// </summary>
		[DispId (20)]
		string MECH_SKL_LVL { get; set; }
		[DispId (8)]
		void SetBaseObj (TKT_SCHED xoObj);
		[DispId (9)]
		TKT_SCHED GetBaseObj ();
		[DispId (10)]
		void Clear ();
		[DispId (11)]
		void Save ();
		[DispId (12)]
		void Load (string xsWONUM);
		[DispId (13)]
		void Update (string xsWONUM);
		[DispId (14)]
		void TKT_SCHED_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId (15)]
		bool Exists (string xsWONUM);
		[DispId (16)]
		object LoadAll ();
	}

	#endregion

	/// <summary>
	/// With ClassInterfaceType.None, COM sees only _TKT_SCHED_Wrapper, and the ProgId is the name
	/// late-bound clients use to create the object.
	/// </summary>
	[Guid ("D28595B5-4622-4093-A1E1-20A469779692")]
	[ComVisible (true)]
	[ProgId ("WorkOrders.TKT_SCHED_Wrapper")]
	[ClassInterface (ClassInterfaceType.None)]
	[ComDefaultInterface (typeof(_TKT_SCHED_Wrapper))]

	public class TKT_SCHED_Wrapper : clsBaseDB, _TKT_SCHED_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_SCHED BaseObj;

		#region Public Properties

		public string WONUM {
			get{ return BaseObj.WONUM; }
			set{ BaseObj.WONUM = value; }
		}

		public DateTime ACTUAL_DROPOFF_TIME {
			// A null date reads as default(DateTime), 0001-01-01 00:00. Writing that value back
			// stores the date instead of null; the same holds for the two properties below.
			get{ return BaseObj.ACTUAL_DROPOFF_TIME.GetValueOrDefault (); }
			set{ BaseObj.ACTUAL_DROPOFF_TIME = value; }
		}

		public DateTime SCHED_DROPOFF_TIME {
			get{ return BaseObj.SCHED_DROPOFF_TIME.GetValueOrDefault (); }
			set{ BaseObj.SCHED_DROPOFF_TIME = value; }
		}

		public DateTime SCHED_PICKUP_TIME {
			get{ return BaseObj.SCHED_PICKUP_TIME.GetValueOrDefault (); }
			set{ BaseObj.SCHED_PICKUP_TIME = value; }
		}

		public string SCHED_HRS_WRKD {
			// The hours travel as text. Reading formats the stored number with the current
			// culture. Writing parses it: a null string becomes 0, while an empty or non-numeric
			// string throws FormatException.
			get{ return Convert.ToString (BaseObj.SCHED_HRS_WRKD); }
			set{ BaseObj.SCHED_HRS_WRKD = Convert.ToDecimal (value); }
		}

		public string DROPOFF_NOTE {
			get{ return BaseObj.DROPOFF_NOTE; }
			set{ BaseObj.DROPOFF_NOTE = value; }
		}

		public string PICKUP_NOTE {
			get{ return BaseObj.PICKUP_NOTE; }
			set{ BaseObj.PICKUP_NOTE = value; }
		}

		public string MECH_SKL_LVL {
			get{ return BaseObj.MECH_SKL_LVL; }
			set{ BaseObj.MECH_SKL_LVL = value; }
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_SCHED xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_SCHED GetBaseObj ()
		{
			return BaseObj;
		}

		// Clears all fields in the Object
		public void Clear ()
		{
			// Clear swaps in a new object, so a reference obtained earlier from GetBaseObj keeps
			// the old values.
			BaseObj = new TKT_SCHED ();
		}

		public void Save ()
		{
			// Saves the record to the database.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) { WorkOrderExtra.TKT_SCHED.Add (BaseObj); WorkOrderExtra.SaveChanges (); }
		}

		/// <summary>
		/// Throws when the ticket has no schedule row.
		/// </summary>
		public void Load (string xsWONUM)
		{
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) {
				// The context is disposed when the block ends, so BaseObj is left as a detached
				// entity.
				BaseObj = WorkOrderExtra.TKT_SCHED.First (sched => sched.WONUM == xsWONUM);
			}
		}

		/// <summary>
		/// Writes BaseObj over the row of xsWONUM, or inserts it when that ticket has no schedule row.
		/// </summary>
		public void Update (string xsWONUM)
		{
			// xsWONUM only drives this check. In the update path, the row written is chosen by
			// BaseObj's own key values.
			if (!Exists (xsWONUM)) { Save (); return; }
			// Marking the entity Modified makes SaveChanges write every column, including fields
			// the caller never set.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) { WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified; WorkOrderExtra.SaveChanges (); }
		}

		public void TKT_SCHED_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// DB_Initialize has to run before any data method, because they all open contexts on
			// msConnectionStr.
			DB_Initialize (xsServerInstance, xsDatabase, xsCompName);
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_SCHED ();
		}

		public bool Exists (string xsWONUM)
		{
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr))
				return WorkOrderExtra.TKT_SCHED.Any (t => t.WONUM == xsWONUM);
		}

		/// <summary>
		/// Every schedule row, as TKT_SCHED[] (clsDBcreate.ConvertSchedJobs converts them all).
		/// </summary>
		public object LoadAll ()
		{
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) {
				// ToArray materialises the rows before the context is disposed. The array goes out
				// as object so COM receives a plain array.
				return (from s in WorkOrderExtra.TKT_SCHED
								select s).ToArray ();
			}
		}

		#endregion
	}
}
