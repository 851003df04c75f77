/*
 * Declares the IDispatch interface for a checklist-item wrapper and implements it over a
 * TKT_WRKGRP_CHECKLIST_ITM entity held in BaseObj. Unlike the other wrappers here, it derives from
 * clsBaseDB and opens AlveVexEntities with the inherited msConnectionStr. Initialize is the method
 * here that calls DB_Initialize with the server, database and computer name. Load fills BaseObj by
 * item id, Save inserts it, Update and Delete attach it by its key, and LoadList returns a
 * checklist's items in order.
 */
using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	/// <summary>
	/// InterfaceIsIDispatch exposes these members only through late binding, where callers reach
	/// each member by its DispId. Existing DispId values must therefore stay as they are for
	/// compiled clients to keep working.
	/// </summary>
	[Guid("1E94164E-951F-45C3-8271-B5A1FA7BB138")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_WRKGRP_CHECKLIST_ITM_Wrapper
	{
		[DispId(1)]
		int CHECKLIST_ITM_ID { get; set; }
		[DispId(2)]
		int CHECKLIST_ID { get; set; }
		[DispId(3)]
		string DESCR { get; set; }
		[DispId(4)]
		string COLORFLAG { get; set; }
		[DispId(5)]
		int POS { get; set; }
		[DispId(6)]
		string NOTE { get; set; }
		[DispId(8)]
		void SetBaseObj (TKT_WRKGRP_CHECKLIST_ITM xoObj);
		[DispId(9)]
		TKT_WRKGRP_CHECKLIST_ITM GetBaseObj ();
		[DispId(10)]
		void Clear ();
		[DispId(11)]
		void Save ();
		[DispId(12)]
		void Load (int xiChkID);
		[DispId(13)]
		void Update (int xiChkID);
		[DispId(14)]
		void TKT_WRKGRP_CHECKLIST_ITM_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(15)]
		bool Exists (int xiChkID);
		[DispId(16)]
		object LoadList (int xiListID);
		[DispId(17)]
		void Delete ();
	}

	#endregion

	[Guid("1D7C6D8D-DD9B-49d1-9FEB-5F7D05C09FC2")]
	[ComVisible(true)]
	[ProgId("WorkOrders.TKT_WRKGRP_CHECKLIST_ITM_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_WRKGRP_CHECKLIST_ITM_Wrapper))]

		public class TKT_WRKGRP_CHECKLIST_ITM_Wrapper : clsBaseDB, _TKT_WRKGRP_CHECKLIST_ITM_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_WRKGRP_CHECKLIST_ITM BaseObj;

		#region Public Properties

		public int CHECKLIST_ITM_ID
		{
			get { return BaseObj.CHECKLIST_ITM_ID; }
			set { BaseObj.CHECKLIST_ITM_ID = value;}
		}
		public int CHECKLIST_ID
		{
			get { return BaseObj.CHECKLIST_ID.GetValueOrDefault (); }
			set { BaseObj.CHECKLIST_ID = value;}
		}
		public string DESCR
		{
			get { return BaseObj.DESCR; }
			set { BaseObj.DESCR = value;}
		}
		public string COLORFLAG
		{
			// Trims surrounding whitespace from a stored flag, so "R  " reads as "R"; null stays
			// null. Writes are stored untrimmed.
			get { return BaseObj.COLORFLAG != null ? BaseObj.COLORFLAG.Trim () : BaseObj.COLORFLAG; }
			set { BaseObj.COLORFLAG = value;}
		}
		public int POS
		{
			get { return BaseObj.POS.GetValueOrDefault (); }
			set { BaseObj.POS = value;}
		}
		public string NOTE
		{
			get { return BaseObj.NOTE; }
			set { BaseObj.NOTE = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_WRKGRP_CHECKLIST_ITM xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_WRKGRP_CHECKLIST_ITM GetBaseObj ()
		{
			return BaseObj;
		}

		// Clears all fields in the Object
		public void Clear ()
		{
			// Replaces BaseObj with a new empty entity instead of clearing fields on the old one,
			// so a reference taken earlier with GetBaseObj keeps its values.
			BaseObj = new TKT_WRKGRP_CHECKLIST_ITM ();
		}

		/// <summary>
		/// Add marks BaseObj as new in a fresh context, so SaveChanges issues an insert.
		/// </summary>
		public void Save ()
		{
			// Saves the record to the database.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) { WorkOrderExtra.TKT_WRKGRP_CHECKLIST_ITM.Add (BaseObj); WorkOrderExtra.SaveChanges (); }
		}

        public void Load(int xiChkID)
		{
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) {
				// First throws InvalidOperationException for an unknown id. The entity is detached
				// after the context is disposed.
				BaseObj = WorkOrderExtra.TKT_WRKGRP_CHECKLIST_ITM.First (checklist => checklist.CHECKLIST_ITM_ID == xiChkID);
			}
		}

        public void Update(int xiChkID)
		{
			// The Modified state attaches BaseObj and writes every column, matched on the entity's
			// key.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) {
				// Update the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified;
				WorkOrderExtra.SaveChanges ();
			}
		}

		public void TKT_WRKGRP_CHECKLIST_ITM_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			DB_Initialize (xsServerInstance, xsDatabase, xsCompName);
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_WRKGRP_CHECKLIST_ITM ();
		}

        public bool Exists(int xiChkID)
		{
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr))
                return WorkOrderExtra.TKT_WRKGRP_CHECKLIST_ITM.Any(t => t.CHECKLIST_ITM_ID == xiChkID);
		}

        public object LoadList(int xiListID)
		{
			// Items come back sorted by POS, or as an empty array when the checklist has none.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr))
                return WorkOrderExtra.TKT_WRKGRP_CHECKLIST_ITM.Where(checklist => checklist.CHECKLIST_ID == xiListID).OrderBy(checklist => checklist.POS).ToArray();
		}

		public void Delete ()
		{
			// Setting Deleted attaches BaseObj and deletes the row with its key, so BaseObj needs
			// a valid key, as it has after Load.
			using (AlveVexEntities WorkOrderExtra = new AlveVexEntities (msConnectionStr)) {
				// Delete the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Deleted;
				WorkOrderExtra.SaveChanges ();
			}
		}

		#endregion
	}
}
