/*
 * Wraps one TKT_NOTES entity for COM clients and adds table-level queries on ticket notes. The
 * property accessors and UpdateByID work on the held BaseObj, which Initialize, SetBaseObj or
 * LoadByID supplies. Load, LoadByType, Update, Exists, getID, deleteNote and LoadCusInstr instead
 * query the table directly by WONUM and other columns. Update and Exists share one filter
 * (NOTE_TYPE 8 plus name and position), so a caller can test with Exists before calling Update.
 * Each call opens and disposes its own WorkOrderModelContainer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	[Guid("6280C7D5-16DE-46c5-830E-ED2B15C3D784")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_NOTES_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_NOTES_Wrapper))]

		public class TKT_NOTES_Wrapper : _TKT_NOTES_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_NOTES BaseObj;

		#region Public Properties

		public int NOTE_ID
		{
			get { return BaseObj.NOTE_ID; }
			set { BaseObj.NOTE_ID = value;}
		}
		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public int TYPE
		{
			get { return BaseObj.NOTE_TYPE; }
			set { BaseObj.NOTE_TYPE = value;}
		}
		public int VEH_ID
		{
			// Convert.ToInt32 turns a null VEH_ID into 0; CUS_ID, TECH_ID and GRP_ID below read
			// the same way.
			get { return Convert.ToInt32 (BaseObj.VEH_ID); }
			set { BaseObj.VEH_ID = value;}
		}
		public int CUS_ID
		{
			get { return Convert.ToInt32 (BaseObj.CUS_ID); }
			set { BaseObj.CUS_ID = value;}
		}
		public string NOTE
		{
			get { return BaseObj.NOTE; }
			set { BaseObj.NOTE = value;}
		}
		public string NOTE_NAME
		{
			get { return BaseObj.NOTE_NAME; }
			set { BaseObj.NOTE_NAME = value;}
		}
		public int TECH_ID
		{
			get { return Convert.ToInt32 (BaseObj.TECH_ID); }
			set { BaseObj.TECH_ID = value;}
		}
		public string TECH_NAME
		{
			get { return BaseObj.TECH_NAME; }
			set { BaseObj.TECH_NAME = value;}
		}

        public int GRP_ID
        {
			get { return Convert.ToInt32 (BaseObj.GRP_ID); }
			set { BaseObj.GRP_ID = value;}
        }

		public string POS
		{
			get { return BaseObj.POS; }
			set { BaseObj.POS = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_NOTES xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_NOTES GetBaseObj ()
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
		/// POS is a string, so descending order is text order: positions "9", "10" and "2" come
		/// back as "9", "2", "10". Any exception, such as a failed connection, yields an empty
		/// array instead of an error.
		/// </summary>
		public object Load (string xsWONUM)
		{
			try {
				using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
					return WorkOrderExtra.TKT_NOTES.Where (notes => notes.WONUM == xsWONUM).OrderByDescending (notes => notes.POS).ToArray ();
				}
			} catch (Exception) {
				return new TKT_NOTES[0];
			}
		}

		public void Update (string xsWONUM, string xsNoteName, string xsPos, string xsNote)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// The context tracks the row it finds, so assigning NOTE and calling SaveChanges
				// writes just that change. If no type-8 note matches, nothing is written.
				TKT_NOTES nclass = WorkOrderExtra.TKT_NOTES.FirstOrDefault (notes => notes.WONUM == xsWONUM && notes.NOTE_TYPE == 8 && notes.NOTE_NAME == xsNoteName && notes.POS == xsPos);
				if (nclass != null) {
					nclass.NOTE = xsNote;
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		public void TKT_NOTES_Wrapper_Intialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_NOTES ();
		}

		/// <summary>
		/// Returns false both when no row matches and when the query throws.
		/// </summary>
		public bool Exists (string xsWONUM, string xsNoteName, string xsPos)
		{
			try {
				using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
					return WorkOrderExtra.TKT_NOTES.Any (t => t.WONUM == xsWONUM && t.NOTE_TYPE == 8 && t.NOTE_NAME == xsNoteName && t.POS == xsPos);
			} catch (Exception) {
				return false;
			}
		}

		public void deleteNote (int xiNote)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Does nothing when no note has that id.
				TKT_NOTES toDel = WorkOrderExtra.TKT_NOTES.FirstOrDefault (notes => notes.NOTE_ID == xiNote);
				if (toDel != null) {
					WorkOrderExtra.TKT_NOTES.Remove (toDel);
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		/// <summary>
		/// Unlike Exists, First throws InvalidOperationException when nothing matches. With no
		/// ordering, duplicate matches return whichever row the database yields first.
		/// </summary>
		public int getID (string xsWONUM, int xiNoteType, string xsNoteName, string xsPos)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_NOTES.First (notes => notes.WONUM == xsWONUM && notes.NOTE_TYPE == xiNoteType && notes.NOTE_NAME == xsNoteName && notes.POS == xsPos).NOTE_ID;
		}

		/// <summary>
		/// Marking BaseObj as Modified writes all of its columns by key. It must therefore hold a
		/// full row, as after LoadByID, or columns left unset are written as they stand.
		/// </summary>
		public void UpdateByID ()
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Update the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified;
				WorkOrderExtra.SaveChanges ();
			}
		}

		/// <summary>
		/// Throws InvalidOperationException if the ticket has no type-10 note, and
		/// NullReferenceException if that note's NOTE is null. Surrounding whitespace is trimmed
		/// from the result.
		/// </summary>
		public string LoadCusInstr (string xsWonum)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_NOTES.First (notes => notes.WONUM == xsWonum && notes.NOTE_TYPE == 10).NOTE.ToString ().Trim ();
		}

		/// <summary>
		/// Returns an empty array when nothing matches; unlike Load, errors are not caught.
		/// </summary>
		public object LoadByType (string xsWONUM, int xiType)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				return WorkOrderExtra.TKT_NOTES.Where (notes => notes.WONUM == xsWONUM && notes.NOTE_TYPE == xiType).OrderBy (notes => notes.NOTE_NAME).ToArray ();
			}
		}

		/// <summary>
		/// Find returns null for an unknown id, which leaves BaseObj null.
		/// </summary>
		public void LoadByID (int xiNoteID)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				BaseObj = WorkOrderExtra.TKT_NOTES.Find (xiNoteID);
		}

		#endregion
	}
}
