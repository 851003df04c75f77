/*
 * Exposes one ticket-lock row to COM clients by wrapping a TKT_LOCK entity in BaseObj. The
 * properties read and write its columns directly, Load fetches a row by CONUM and WONUM, and
 * Update writes the held entity back. Exists and Delete act on the table by the same pair without
 * touching BaseObj. Each database call opens and disposes its own WorkOrderModelContainer, so an
 * entity loaded here is detached between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	/// <summary>
	/// The Guid fixes the CLSID and the ProgId is the registry name COM clients create this class
	/// by. With ClassInterfaceType.None, only the members of the default interface
	/// _TKT_LOCK_Wrapper are exposed.
	/// </summary>
	[Guid("3BBA2E95-2D39-4069-BBFA-026570F3791E")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_LOCK_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_LOCK_Wrapper))]

		public class TKT_LOCK_Wrapper : _TKT_LOCK_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_LOCK BaseObj;

		#region Public Properties

		public int TECH_ID
		{
			// A null TECH_ID in the row reads as 0.
			get { return BaseObj.TECH_ID.GetValueOrDefault(); }
			set { BaseObj.TECH_ID = value;}
		}
		public int CoNum
		{
			get { return BaseObj.CONUM; }
			set { BaseObj.CONUM = value; }
		}

		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public string USERNAME
		{
			get { return BaseObj.USERNAME; }
			set { BaseObj.USERNAME = value;}
		}
		public string COMPUTER_NAME
		{
			get { return BaseObj.COMPUTER_NAME; }
			set { BaseObj.COMPUTER_NAME = value;}
		}
		public DateTime DATE_LOCKED
		{
			get { return BaseObj.DATE_LOCKED; }
			set { BaseObj.DATE_LOCKED = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_LOCK xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_LOCK GetBaseObj ()
		{
			return BaseObj;
		}

		// Clears all fields in the Object
		public void Clear ()
		{
			BaseObj.Clear ();
		}

		public void SaveNew ()
		{
			// Saves the record to the database.
			BaseObj.Save ();
		}

        /// <summary>
        /// Find takes key values in the entity's key order, here CONUM then WONUM. If no row
        /// matches, BaseObj becomes null, and every property access then throws
        /// NullReferenceException.
        /// </summary>
        public void Load(int xiConum, string xsWoNum)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				BaseObj = WorkOrderExtra.TKT_LOCK.Find (xiConum, xsWoNum);
			}
		}

		/// <summary>
		/// Setting the state to Modified attaches the detached BaseObj to a fresh context and marks
		/// every column as changed, so SaveChanges writes the whole row by its key.
		/// </summary>
		public void Update ()
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Update the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified;
				WorkOrderExtra.SaveChanges ();
			}
		}

		/// <summary>
		/// The three connection parameters are not used; this only gives BaseObj an empty entity,
		/// so properties can be set before SaveNew.
		/// </summary>
		public void TKT_LOCK_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_LOCK ();
		}

        public bool Exists(int xiConum, string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_LOCK.Any (t => t.CONUM == xiConum && t.WONUM == xsWONUM);
		}

        /// <summary>
        /// Does nothing when no lock row matches the pair.
        /// </summary>
        public void Delete(int xiConum, string xsWoNum)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				TKT_LOCK toDelete = WorkOrderExtra.TKT_LOCK.FirstOrDefault (t => t.CONUM == xiConum && t.WONUM == xsWoNum);
				if (toDelete != null) {
					WorkOrderExtra.TKT_LOCK.Remove (toDelete);
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		#endregion
	}
}
