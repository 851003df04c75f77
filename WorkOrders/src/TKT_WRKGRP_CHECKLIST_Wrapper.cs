/*
 * Wraps one TKT_WRKGRP_CHECKLIST entity for COM clients. Load fills BaseObj by CHECKLIST_ID.
 * Update and Delete attach that held entity to a new WorkOrderModelContainer and write or remove
 * its row by key. LoadList returns all checklists for a GRP_ID, and each call uses its own
 * short-lived context.
 */
using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	[Guid("A740A4A5-FDC9-4b8f-9112-7A235BA215D5")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_WRKGRP_CHECKLIST_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_WRKGRP_CHECKLIST_Wrapper))]

		public class TKT_WRKGRP_CHECKLIST_Wrapper : _TKT_WRKGRP_CHECKLIST_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_WRKGRP_CHECKLIST BaseObj;

		#region Public Properties

		public int CHECKLIST_ID
		{
			get { return BaseObj.CHECKLIST_ID; }
			set { BaseObj.CHECKLIST_ID = value;}
		}
		public string TITLE
		{
			get { return BaseObj.TITLE; }
			set { BaseObj.TITLE = value;}
		}
		public bool PRINTFLAG
		{
			// The column is an int but the property is a bool. Only 1 reads as true, so 0 or 2
			// read as false, and writes store 1 or 0.
			get { return BaseObj.PRINTFLAG == 1; }
			set { BaseObj.PRINTFLAG = value ? 1 : 0;}
		}
		public int GRP_ID
		{
			get { return BaseObj.GRP_ID; }
			set { BaseObj.GRP_ID = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_WRKGRP_CHECKLIST xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_WRKGRP_CHECKLIST GetBaseObj ()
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

        public void Load(int xiChkID)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// First throws InvalidOperationException when no checklist has that id.
				BaseObj = WorkOrderExtra.TKT_WRKGRP_CHECKLIST.First (checklist => checklist.CHECKLIST_ID == xiChkID);
			}
		}

        public void Update(int xiChkID)
		{
			// The Modified state writes every column of BaseObj by key.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Update the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified;
				WorkOrderExtra.SaveChanges ();
			}
		}

		public void TKT_WRKGRP_CHECKLIST_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_WRKGRP_CHECKLIST ();
		}

        public bool Exists(int xiChkID)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer())
                return WorkOrderExtra.TKT_WRKGRP_CHECKLIST.Any(t => t.CHECKLIST_ID == xiChkID);
		}

        public object LoadList(int xiGroupID)
		{
			// Ordered by CHECKLIST_ID, or an empty array when the group has none.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_WRKGRP_CHECKLIST.Where (checklist => checklist.GRP_ID == xiGroupID).OrderBy (checklist => checklist.CHECKLIST_ID).ToArray ();
		}

		public void Delete ()
		{
			// Setting Deleted attaches BaseObj and removes its row by key.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Delete the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Deleted;
				WorkOrderExtra.SaveChanges ();
			}
		}

		#endregion
	}
}
