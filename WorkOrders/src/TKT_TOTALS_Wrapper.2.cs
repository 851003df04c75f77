/*
 * Wraps one TKT_TOTALS entity, the totals row for a ticket, for COM clients. Every column is
 * exposed as a string and passed through unchanged, so no amount is parsed, rounded or checked
 * here; any formatting is whatever the caller stored. BaseObj is filled by Load (which reads the
 * ticket's row), by Initialize (with an empty entity) or by SetBaseObj. Exists checks for a row
 * without loading it. Each database call opens and disposes its own WorkOrderModelContainer.
 */
using System;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	/// <summary>
	/// The Guid and ProgId are what COM registration and late-bound creation use. With
	/// ClassInterfaceType.None, only _TKT_TOTALS_Wrapper is exposed.
	/// </summary>
	[Guid("FBEE5321-CE20-4ee0-9D32-2F11DDF3424E")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_TOTALS_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_TOTALS_Wrapper))]

		public class TKT_TOTALS_Wrapper : _TKT_TOTALS_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_TOTALS BaseObj;

		#region Public Properties

		/// <summary>
		/// Every getter and setter below dereferences BaseObj, so each throws
		/// NullReferenceException until Initialize, Load or SetBaseObj has set it.
		/// </summary>
		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public string TOT_LABOR
		{
			get { return BaseObj.TOT_LABOR; }
			set { BaseObj.TOT_LABOR = value;}
		}
		public string TOT_PARTS
		{
			get { return BaseObj.TOT_PARTS; }
			set { BaseObj.TOT_PARTS = value;}
		}
		public string TOT_AMT_DUE
		{
			get { return BaseObj.TOT_AMT_DUE; }
			set { BaseObj.TOT_AMT_DUE = value;}
		}
		public string TOT_EXEMPT
		{
			get { return BaseObj.TOT_EXEMPT; }
			set { BaseObj.TOT_EXEMPT = value;}
		}
		public string TOT_OTH_ADJ_ADD
		{
			get { return BaseObj.TOT_OTH_ADJ_ADD; }
			set { BaseObj.TOT_OTH_ADJ_ADD = value;}
		}
		public string TOT_OTH_ADJ_SUB
		{
			get { return BaseObj.TOT_OTH_ADJ_SUB; }
			set { BaseObj.TOT_OTH_ADJ_SUB = value;}
		}
		public string TAX_MUN_AMT
		{
			get { return BaseObj.TAX_MUN_AMT; }
			set { BaseObj.TAX_MUN_AMT = value;}
		}
		public string TAX_CTY_AMT
		{
			get { return BaseObj.TAX_CTY_AMT; }
			set { BaseObj.TAX_CTY_AMT = value;}
		}
		public string TOT_TAX_DUE
		{
			get { return BaseObj.TOT_TAX_DUE; }
			set { BaseObj.TOT_TAX_DUE = value;}
		}
		public string MCH_CST_L
		{
			get { return BaseObj.MCH_CST_L; }
			set { BaseObj.MCH_CST_L = value;}
		}
		public string MCH_CST_P
		{
			get { return BaseObj.MCH_CST_P; }
			set { BaseObj.MCH_CST_P = value;}
		}
		public string MCH_TOT_L
		{
			get { return BaseObj.MCH_TOT_L; }
			set { BaseObj.MCH_TOT_L = value;}
		}
		public string MCH_TOT_P
		{
			get { return BaseObj.MCH_TOT_P; }
			set { BaseObj.MCH_TOT_P = value;}
		}
		public string MCH_TAX
		{
			get { return BaseObj.MCH_TAX; }
			set { BaseObj.MCH_TAX = value;}
		}
		public string MCH_TOT_EXM
		{
			get { return BaseObj.MCH_TOT_EXM; }
			set { BaseObj.MCH_TOT_EXM = value;}
		}
		public string MCH_TOT_PNL
		{
			get { return BaseObj.MCH_TOT_PNL; }
			set { BaseObj.MCH_TOT_PNL = value;}
		}
		/// <summary>
		/// PYMT_TOT0 through PYMT_TOT10 are eleven separate string columns, with no arithmetic
		/// between them in this wrapper.
		/// </summary>
		public string PYMT_TOT0
		{
			get { return BaseObj.PYMT_TOT0; }
			set { BaseObj.PYMT_TOT0 = value;}
		}
		public string PYMT_TOT1
		{
			get { return BaseObj.PYMT_TOT1; }
			set { BaseObj.PYMT_TOT1 = value;}
		}
		public string PYMT_TOT2
		{
			get { return BaseObj.PYMT_TOT2; }
			set { BaseObj.PYMT_TOT2 = value;}
		}
		public string PYMT_TOT3
		{
			get { return BaseObj.PYMT_TOT3; }
			set { BaseObj.PYMT_TOT3 = value;}
		}
		public string PYMT_TOT4
		{
			get { return BaseObj.PYMT_TOT4; }
			set { BaseObj.PYMT_TOT4 = value;}
		}
		public string PYMT_TOT5
		{
			get { return BaseObj.PYMT_TOT5; }
			set { BaseObj.PYMT_TOT5 = value;}
		}
		public string PYMT_TOT6
		{
			get { return BaseObj.PYMT_TOT6; }
			set { BaseObj.PYMT_TOT6 = value;}
		}
		public string PYMT_TOT7
		{
			get { return BaseObj.PYMT_TOT7; }
			set { BaseObj.PYMT_TOT7 = value;}
		}

		public string PYMT_TOT8
		{
			get { return BaseObj.PYMT_TOT8; }
			set { BaseObj.PYMT_TOT8 = value;}
		}
		public string PYMT_TOT9
		{
			get { return BaseObj.PYMT_TOT9; }
			set { BaseObj.PYMT_TOT9 = value;}
		}
		public string PYMT_TOT10
		{
			get { return BaseObj.PYMT_TOT10; }
			set { BaseObj.PYMT_TOT10 = value;}
		}
		/// <summary>
		/// The properties from here on use mixed-case names while their columns are upper case; COM
		/// callers see the property names.
		/// </summary>
		public string Sublet
		{
			get { return BaseObj.SUBLET; }
			set { BaseObj.SUBLET = value;}
		}
		public string Supplies
		{
			get { return BaseObj.SUPPLIES; }
			set { BaseObj.SUPPLIES = value;}
		}
		public string Towing
		{
			get { return BaseObj.TOWING; }
			set { BaseObj.TOWING = value;}
		}
		public string Storage
		{
			get { return BaseObj.STORAGE; }
			set { BaseObj.STORAGE = value;}
		}
		public string Surcharges
		{
			get { return BaseObj.SURCHARGES; }
			set { BaseObj.SURCHARGES = value;}
		}
		public string Discounts
		{
			get { return BaseObj.DISCOUNTS; }
			set { BaseObj.DISCOUNTS = value;}
		}
		public string Payments
		{
			get { return BaseObj.PAYMENTS; }
			set { BaseObj.PAYMENTS = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_TOTALS xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_TOTALS GetBaseObj ()
		{
			// Returns the held entity itself rather than a copy, so edits made through either path
			// affect the same object.
			return BaseObj;
		}

		// Clears all fields in the Object
		public void Clear ()
		{
			// Delegates to TKT_TOTALS.Clear; with a null BaseObj this throws
			// NullReferenceException.
			BaseObj.Clear ();
		}

		public void Save ()
		{
			// Saves the record to the database.
			BaseObj.Save ();
		}

		public void Load (string xsWONUM)
		{
            using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer())
            {
                // First throws InvalidOperationException when the ticket has no totals row. The
                // loaded entity is detached once the context is disposed.
                BaseObj = WorkOrderExtra.TKT_TOTALS.First(totals => totals.WONUM == xsWONUM);
			}
		}

		public void Update (string xsWONUM)
		{
			// Update empty for this object
		}

		/// <summary>
		/// The parameters are ignored; only a fresh entity is created.
		/// </summary>
		public void TKT_TOTALS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_TOTALS ();
		}

		public bool Exists (string xsWONUM)
		{
			// Queries with Any, so nothing is loaded and BaseObj is left untouched.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_TOTALS.Any (t => t.WONUM == xsWONUM);
		}

		#endregion
	}
}
