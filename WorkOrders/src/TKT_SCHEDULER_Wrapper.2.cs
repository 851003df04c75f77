/*
 * Wraps one TKT_SCHEDULER entity for COM clients and adds ticket-level queries on the schedule
 * table. Load, Update and Delete revolve around BaseObj: Load fills it from the first row for a
 * WONUM, Update writes it back, and Delete removes a row chosen by its WONUM. LoadAllForTicket
 * returns every joined schedule row copied into new wrappers. InitWebsite sets process-wide static
 * values on Module_WorkOrderModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	[Guid("6C43BA69-46FD-434b-9D6F-FE9AB8213BA0")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_SCHEDULER_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_SCHEDULER_Wrapper))]

		public class TKT_SCHEDULER_Wrapper : _TKT_SCHEDULER_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_SCHEDULER BaseObj;

		#region Public Properties

		public int TaskID
		{
			get { return BaseObj.TASKID; }
			set { BaseObj.TASKID = value;}
		}
		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public int WrkGrpID
		{
			get { return BaseObj.WRKGRPID; }
			set { BaseObj.WRKGRPID = value;}
		}
		public DateTime SchedStart
		{
			get { return BaseObj.SCHEDSTART; }
			set { BaseObj.SCHEDSTART = value;}
		}
		public DateTime SchedEnd
		{
			get { return BaseObj.SCHEDEND; }
			set { BaseObj.SCHEDEND = value;}
		}
		public string SchedHours
		{
			get { return BaseObj.SCHEDHOURS; }
			set { BaseObj.SCHEDHOURS = value;}
		}
		public string MechSkillLevelReqd
		{
			get { return BaseObj.MECHSKILLLEVELREQD; }
			set { BaseObj.MECHSKILLLEVELREQD = value;}
		}
		public int BayID
		{
			get { return BaseObj.BAYID; }
			set { BaseObj.BAYID = value;}
		}
		public DateTime CommittedDateTime
		{
			get { return BaseObj.COMMITTEDDATETIME; }
			set { BaseObj.COMMITTEDDATETIME = value;}
		}
		public string Note
		{
			get { return BaseObj.NOTE; }
			set { BaseObj.NOTE = value;}
		}

        public int CoNum
        {
            get { return BaseObj.CONUM; }
            set { BaseObj.CONUM = value; }
        }

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_SCHEDULER xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_SCHEDULER GetBaseObj ()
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

		public void Load (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
                // First throws InvalidOperationException when the ticket has no schedule row.
                // Without ordering, a ticket with several rows yields whichever row the database
                // returns first.
                BaseObj = WorkOrderExtra.TKT_SCHEDULER.First(s => s.WONUM == xsWONUM);
			}
		}

		public void Update ()
		{
			// The Modified state attaches BaseObj and writes every column by its key.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Update the object in the database
				WorkOrderExtra.Entry (BaseObj).State = EntityState.Modified; 
          	    WorkOrderExtra.SaveChanges();
			}
		}

		/// <summary>
		/// The parameters are ignored; only a fresh entity is created.
		/// </summary>
		public void TKT_SCHEDULER_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_SCHEDULER ();
		}

		public bool Exists (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_SCHEDULER.Any (t => t.WONUM == xsWONUM);
		}

		public void Delete ()
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// The match is by BaseObj.WONUM alone, so BaseObj must be set. The row removed is
				// the first for that ticket, not necessarily the one with BaseObj's TaskID, and
				// nothing happens if none matches.
				TKT_SCHEDULER toDel = WorkOrderExtra.TKT_SCHEDULER.FirstOrDefault (s => s.WONUM == BaseObj.WONUM);
				if(toDel != null) {
					WorkOrderExtra.TKT_SCHEDULER.Remove (toDel);
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		public void InitWebsite (string url, string port)
		{
			// These are static fields, so the values apply to every wrapper in the process, not
			// just this instance. disableWOLauncher is reset to 0 on each call.
			Module_WorkOrderModel.disableWOLauncher = 0;
			Module_WorkOrderModel.woLaunchURL = url;
			Module_WorkOrderModel.woLaunchPort = port;
		}

		public object LoadAllForTicket (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// The inner join drops schedule rows whose WRKGRPID has no WRKGRP_SETUP row, and
				// repeats a row once per matching setup row. AsEnumerable moves the Select into
				// memory, after the SQL runs, because it builds wrappers rather than entities.
				// Each wrapper holds a new, untracked copy of the row.
				return (from s in WorkOrderExtra.TKT_SCHEDULER
								join w in WorkOrderExtra.WRKGRP_SETUP on s.WRKGRPID equals w.WRKGRPID
								where s.WONUM == xsWONUM
								select s).AsEnumerable ()
								.Select (s => new TKT_SCHEDULER_Wrapper {
									// Initializer setters run against BaseObj, so it is created
									// first, in memory, before the other assignments.
									BaseObj = new TKT_SCHEDULER (),
									TaskID = s.TASKID,
									WONUM = s.WONUM,
									WrkGrpID = s.WRKGRPID,
									SchedStart = s.SCHEDSTART,
									SchedEnd = s.SCHEDEND,
									SchedHours = s.SCHEDHOURS,
									MechSkillLevelReqd = s.MECHSKILLLEVELREQD,
									BayID = s.BAYID,
                                    CommittedDateTime = s.COMMITTEDDATETIME,
                                    CoNum = s.CONUM,
									Note = s.NOTE
								}).ToArray ();
			}
		}

		#endregion
	}
}
