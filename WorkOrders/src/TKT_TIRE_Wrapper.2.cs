/*
 * Wraps one TKT_TIRE entity, a row of numeric measurement columns plus unit and record-type text,
 * for COM clients. Most numeric columns are nullable ints exposed as plain ints, so to a caller an
 * empty reading and a zero reading look the same. BaseObj is set by Initialize or SetBaseObj.
 * Load, Exists and getID query the table by WONUM and REC_HISTYPE without touching BaseObj, and
 * Load hands the row back rather than storing it.
 */
using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients reach these members only through the default
	/// interface _TKT_TIRE_Wrapper. The Guid and ProgId identify the class when COM creates it.
	/// </summary>
	[Guid("409B5B82-F45E-4a17-BA88-F926ED77535B")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_TIRE_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_TIRE_Wrapper))]

		public class TKT_TIRE_Wrapper : _TKT_TIRE_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_TIRE BaseObj;

		#region Public Properties

		public int NUM_WHEELS
		{
			// GetValueOrDefault makes a null column read as 0. The same holds for every other int
			// property here except TIRE_BRAKES_ID and VEH_ID, which return their column as is.
			get { return BaseObj.NUM_WHEELS.GetValueOrDefault(); }
			set { BaseObj.NUM_WHEELS = value;}
		}

        public int BRAKE_RR2I
        {
			get { return BaseObj.BRAKE_RR2I.GetValueOrDefault(); }
			set { BaseObj.BRAKE_RR2I = value;}
        }

		public int PSI_RR2I
		{
			get { return BaseObj.PSI_RR2I.GetValueOrDefault(); }
			set { BaseObj.PSI_RR2I = value;}
		}

        /// <summary>
        /// This is the id getID returns for a ticket and record type.
        /// </summary>
        public int TIRE_BRAKES_ID
        {
            get { return BaseObj.TIRE_BRAKES_ID; }
            set { BaseObj.TIRE_BRAKES_ID = value; }
        }

		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public string REC_HISTYPE
		{
			get { return BaseObj.REC_HISTYPE; }
			set { BaseObj.REC_HISTYPE = value;}
		}
		public int VEH_ID
		{
			get { return BaseObj.VEH_ID; }
			set { BaseObj.VEH_ID = value;}
		}
		public string DATA_INIT_FLG
		{
			get { return BaseObj.DATA_INIT_FLG; }
			set { BaseObj.DATA_INIT_FLG = value;}
		}
		public DateTime DATE_OF_EDIT
		{
			// A null DATE_OF_EDIT reads as DateTime.MinValue.
			get { return BaseObj.DATE_OF_EDIT.GetValueOrDefault(); }
			set { BaseObj.DATE_OF_EDIT = value;}
		}
		public string TREAD_UNIT
		{
			get { return BaseObj.TREAD_UNIT; }
			set { BaseObj.TREAD_UNIT = value;}
		}
		public int TREAD_LF
		{
			get { return BaseObj.TREAD_LF.GetValueOrDefault(); }
			set { BaseObj.TREAD_LF = value;}
		}
		public int TREAD_RF
		{
			get { return BaseObj.TREAD_RF.GetValueOrDefault(); }
			set { BaseObj.TREAD_RF = value;}
		}
		public int TREAD_LRO
		{
			get { return BaseObj.TREAD_LRO.GetValueOrDefault(); }
			set { BaseObj.TREAD_LRO = value;}
		}
		public int TREAD_LRI
		{
			get { return BaseObj.TREAD_LRI.GetValueOrDefault(); }
			set { BaseObj.TREAD_LRI = value;}
		}
		public int TREAD_RRI
		{
			get { return BaseObj.TREAD_RRI.GetValueOrDefault(); }
			set { BaseObj.TREAD_RRI = value;}
		}
		public int TREAD_RRO
		{
			get { return BaseObj.TREAD_RRO.GetValueOrDefault(); }
			set { BaseObj.TREAD_RRO = value;}
		}
		public int TREAD_LR2O
		{
			get { return BaseObj.TREAD_LR2O.GetValueOrDefault(); }
			set { BaseObj.TREAD_LR2O = value;}
		}
		public int TREAD_LR2I
		{
			get { return BaseObj.TREAD_LR2I.GetValueOrDefault(); }
			set { BaseObj.TREAD_LR2I = value;}
		}
		public int TREAD_RR2O
		{
			get { return BaseObj.TREAD_RR2O.GetValueOrDefault(); }
			set { BaseObj.TREAD_RR2O = value;}
		}

        public int TREAD_RR2I
        {
			get { return BaseObj.TREAD_RR2I.GetValueOrDefault(); }
			set { BaseObj.TREAD_RR2I = value;}
        }
		public string BRAKE_UNIT
		{
			get { return BaseObj.BRAKE_UNIT; }
			set { BaseObj.BRAKE_UNIT = value;}
		}
		public int BRAKE_LF
		{
			get { return BaseObj.BRAKE_LF.GetValueOrDefault(); }
			set { BaseObj.BRAKE_LF = value;}
		}
		public int BRAKE_RF
		{
			get { return BaseObj.BRAKE_RF.GetValueOrDefault(); }
			set { BaseObj.BRAKE_RF = value;}
		}
		public int BRAKE_LRO
		{
			get { return BaseObj.BRAKE_LRO.GetValueOrDefault(); }
			set { BaseObj.BRAKE_LRO = value;}
		}
		public int BRAKE_LRI
		{
			get { return BaseObj.BRAKE_LRI.GetValueOrDefault(); }
			set { BaseObj.BRAKE_LRI = value; }
		}
		public int BRAKE_RRI
		{
			get { return BaseObj.BRAKE_RRI.GetValueOrDefault(); }
			set { BaseObj.BRAKE_RRI = value;}
		}
		public int BRAKE_RRO
		{
			get { return BaseObj.BRAKE_RRO.GetValueOrDefault(); }
			set { BaseObj.BRAKE_RRO = value;}
		}
		public int BRAKE_LR2O
		{
			get { return BaseObj.BRAKE_LR2O.GetValueOrDefault(); }
			set { BaseObj.BRAKE_LR2O = value;}
		}
		public int BRAKE_LR2I
		{
			get { return BaseObj.BRAKE_LR2I.GetValueOrDefault(); }
			set { BaseObj.BRAKE_LR2I = value;}
		}
		public int BRAKE_RR2O
		{
			get { return BaseObj.BRAKE_RR2O.GetValueOrDefault(); }
			set { BaseObj.BRAKE_RR2O = value;}
		}

		public int PSI_LF
		{
			get { return BaseObj.PSI_LF.GetValueOrDefault(); }
			set { BaseObj.PSI_LF = value;}
		}
		public int PSI_RF
		{
			get { return BaseObj.PSI_RF.GetValueOrDefault(); }
			set { BaseObj.PSI_RF = value;}
		}
		public int PSI_LRO
		{
			get { return BaseObj.PSI_LRO.GetValueOrDefault(); }
			set { BaseObj.PSI_LRO = value;}
		}
		public int PSI_LRI
		{
			get { return BaseObj.PSI_LRI.GetValueOrDefault(); }
			set { BaseObj.PSI_LRI = value;}
		}
		public int PSI_RRI
		{
			get { return BaseObj.PSI_RRI.GetValueOrDefault(); }
			set { BaseObj.PSI_RRI = value;}
		}
		public int PSI_RRO
		{
			get { return BaseObj.PSI_RRO.GetValueOrDefault(); }
			set { BaseObj.PSI_RRO = value;}
		}
		public int PSI_LR2O
		{
			get { return BaseObj.PSI_LR2O.GetValueOrDefault(); }
			set { BaseObj.PSI_LR2O = value;}
		}
		public int PSI_LR2I
		{
			get { return BaseObj.PSI_LR2I.GetValueOrDefault(); }
			set { BaseObj.PSI_LR2I = value;}
		}
		public int PSI_RR2O
		{
			get { return BaseObj.PSI_RR2O.GetValueOrDefault(); }
			set { BaseObj.PSI_RR2O = value;}
		}
        public void ConvertBrakeToPSI()
        {
            // Delegates to TKT_TIRE.ConvertBrakeToPSI on the held entity; the wrapper adds no
            // logic of its own.
            BaseObj.ConvertBrakeToPSI();
        }

        #endregion

        #region Public Methods

		/// <summary>
		/// Any entity can be passed here, including one returned by Load, to make it the target of
		/// the properties.
		/// </summary>
		public void SetBaseObj (TKT_TIRE xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_TIRE GetBaseObj ()
		{
			// Returns the held entity itself, so changes made through it show up in these
			// properties.
			return BaseObj;
		}

		// Clears all fields in the Object
		public void Clear ()
		{
			// Delegates to TKT_TIRE.Clear on the held entity; a null BaseObj throws
			// NullReferenceException.
			BaseObj.Clear ();
		}

		public void Save ()
		{
			// Saves the record to the database.
			BaseObj.Save ();
		}

		/// <summary>
		/// Only rows with REC_HISTYPE "T" qualify, and First throws InvalidOperationException when
		/// the ticket has none. The found entity is returned, detached once the context is
		/// disposed, and BaseObj is left unchanged.
		/// </summary>
		public object Load (string xsWONUM)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				return WorkOrderExtra.TKT_TIRE.First (tire => tire.WONUM == xsWONUM && tire.REC_HISTYPE == "T");
			}
		}

		public void Update (string xsWONUM, string xsRecType, int xiTireID)
		{
			// Update empty for this object
		}

		/// <summary>
		/// The parameters are ignored; only a fresh entity is created.
		/// </summary>
		public void TKT_TIRE_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_TIRE ();
		}

		/// <summary>
		/// Unlike Load, the record type here is chosen by the caller.
		/// </summary>
		public bool Exists (string xsWONUM, string xsRecType)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer())
                return WorkOrderExtra.TKT_TIRE.Any(t => t.WONUM == xsWONUM && t.REC_HISTYPE == xsRecType);
		}

		/// <summary>
		/// First throws InvalidOperationException when no row matches, so calling Exists with the
		/// same pair first avoids the exception.
		/// </summary>
		public int getID (string xsWONUM, string xsRecType)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_TIRE.First (tire => tire.WONUM == xsWONUM && tire.REC_HISTYPE == xsRecType).TIRE_BRAKES_ID;
		}

		#endregion
	}
}
