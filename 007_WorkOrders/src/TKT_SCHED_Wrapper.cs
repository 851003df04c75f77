using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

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

	[Guid ("D28595B5-4622-4093-A1E1-20A469779692")]
	[ComVisible (true)]
	[ProgId ("VehicleInspection.TKT_SCHED_Wrapper")]
	[ClassInterface (ClassInterfaceType.None)]
	[ComDefaultInterface (typeof(_TKT_SCHED_Wrapper))]

	public class TKT_SCHED_Wrapper : _TKT_SCHED_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_SCHED BaseObj;

		#region Public Properties

		public string WONUM {
			get{ return BaseObj.WONUM; }
			set{ BaseObj.WONUM = value; }
		}

		public DateTime ACTUAL_DROPOFF_TIME {
			get{ return BaseObj.ACTUAL_DROPOFF_TIME; }
			set{ BaseObj.ACTUAL_DROPOFF_TIME = value; }
		}

		public DateTime SCHED_DROPOFF_TIME {
			get{ return BaseObj.SCHED_DROPOFF_TIME; }
			set{ BaseObj.SCHED_DROPOFF_TIME = value; }
		}

		public DateTime SCHED_PICKUP_TIME {
			get{ return BaseObj.SCHED_PICKUP_TIME; }
			set{ BaseObj.SCHED_PICKUP_TIME = value; }
		}

		public string SCHED_HRS_WRKD {
			get{ return BaseObj.SCHED_HRS_WRKD; }
			set{ BaseObj.SCHED_HRS_WRKD = value; }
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
			BaseObj.Clear ();
		}

		public void Save ()
		{
			// Saves the record to the database.
			BaseObj.Save ();
		}

		/// <summary>
		/// Throws when the ticket has no schedule row.
		/// </summary>
		public void Load (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				BaseObj = WorkOrderExtra.TKT_SCHED.First (sched => sched.WONUM == xsWONUM);
			}
		}

		/// <summary>
		/// Intentionally empty: nothing is written back.
		/// </summary>
		public void Update (string xsWONUM)
		{
			// Update empty for this object
		}

		public void TKT_SCHED_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_SCHED ();
		}

		public bool Exists (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_SCHED.Any (t => t.WONUM == xsWONUM);
		}

		/// <summary>
		/// Filters on BaseObj.WONUM, so a record must be loaded or WONUM set first. MECH_SKL_LVL is
		/// not copied into the results.
		/// </summary>
		public object LoadAll ()
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				return (from s in WorkOrderExtra.TKT_SCHED
								where s.WONUM == BaseObj.WONUM
								select new TKT_SCHED_Wrapper {
									WONUM = s.WONUM,
									ACTUAL_DROPOFF_TIME = s.ACTUAL_DROPOFF_TIME,
									SCHED_DROPOFF_TIME = s.SCHED_DROPOFF_TIME,
									SCHED_PICKUP_TIME = s.SCHED_PICKUP_TIME,
									SCHED_HRS_WRKD = s.SCHED_HRS_WRKD,
									DROPOFF_NOTE = s.DROPOFF_NOTE,
									PICKUP_NOTE = s.PICKUP_NOTE
								}).ToArray ();
			}
		}

		#endregion
	}
}
