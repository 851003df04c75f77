/*
 * Wraps one TKT_TOT_SURDIS entity for COM callers, exposing its columns as ints and strings, and
 * adds methods that query and change TKT_TOT_SURDIS rows through WorkOrderModelContainer. The
 * properties and Update read the held object, so TKT_TOT_SURDIS_Wrapper_Initialize or SetBaseObj
 * must run first. Load, Exists, getID, deleteAdj and shiftAdjustments each open their own
 * container and leave the held object alone. Update copies the held object onto the row found by
 * ADJ_ID. Each container is disposed when its method ends, so no entity stays tracked between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	/// <summary>
	/// COM clients bind by this ProgId and Guid. Because ClassInterfaceType.None gives the class no
	/// interface of its own, ComDefaultInterface makes _TKT_TOT_SURDIS_Wrapper the interface they
	/// get.
	/// </summary>
	[Guid("D292B6A9-4FA7-4f94-8CB5-77418B8F16CC")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_TOT_SURDIS_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_TOT_SURDIS_Wrapper))]

		public class TKT_TOT_SURDIS_Wrapper : _TKT_TOT_SURDIS_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_TOT_SURDIS BaseObj;

		#region Public Properties

		/// <summary>
		/// Every property reads or writes BaseObj directly, so any access before
		/// TKT_TOT_SURDIS_Wrapper_Initialize or SetBaseObj throws NullReferenceException.
		/// </summary>
		public int ADJ_ID
		{
			get { return BaseObj.ADJ_ID; }
			set { BaseObj.ADJ_ID = value;}
		}
		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public string IS_ACTIVE
		{
			get { return BaseObj.IS_ACTIVE; }
			set { BaseObj.IS_ACTIVE = value;}
		}
		public int REC_TYPE
		{
			// GetValueOrDefault turns a null REC_TYPE into 0, so null and 0 read the same, and the
			// setter always stores a non-null value. SLS_GRP, PERCENT_TYPE and CALC_LEVEL work the
			// same way.
			get { return BaseObj.REC_TYPE.GetValueOrDefault(); }
			set { BaseObj.REC_TYPE = value;}
		}
		public string IS_TAXABLE
		{
			get { return BaseObj.IS_TAXABLE; }
			set { BaseObj.IS_TAXABLE = value;}
		}
		public string ITM_NUM
		{
			get { return BaseObj.ITM_NUM; }
			set { BaseObj.ITM_NUM = value;}
		}
		public string DESC
		{
			get { return BaseObj.DESC; }
			set { BaseObj.DESC = value;}
		}
		public string REC_MAP
		{
			get { return BaseObj.REC_MAP; }
			set { BaseObj.REC_MAP = value;}
		}
		public string REC_KEY
		{
			get { return BaseObj.REC_KEY; }
			set { BaseObj.REC_KEY = value;}
		}
		public string DEPT_CODE
		{
			get { return BaseObj.DEPT_CODE; }
			set { BaseObj.DEPT_CODE = value;}
		}
		public int SLS_GRP
		{
			get { return BaseObj.SLS_GRP.GetValueOrDefault (); }
			set { BaseObj.SLS_GRP = value;}
		}
		public string IS_PERCENT
		{
			get { return BaseObj.IS_PERCENT; }
			set { BaseObj.IS_PERCENT = value;}
		}
		public int PERCENT_TYPE
		{
			get { return BaseObj.PERCENT_TYPE.GetValueOrDefault (); }
			set { BaseObj.PERCENT_TYPE = value;}
		}
		public string PERCENTAGE
		{
			// Convert.ToString on a null decimal? gives an empty string, and the setter maps that
			// back to null, so an empty amount round-trips. Other text parses in the current
			// culture: "12.5" stores 12.5 where '.' is the separator, while "  " or "abc" throws
			// FormatException. Every amount property below follows this rule.
			get { return Convert.ToString (BaseObj.PERCENTAGE); }
			set { BaseObj.PERCENTAGE = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string AMT_MIN
		{
			get { return Convert.ToString (BaseObj.AMT_MIN); }
			set { BaseObj.AMT_MIN = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string AMT_MAX
		{
			get { return Convert.ToString (BaseObj.AMT_MAX); }
			set { BaseObj.AMT_MAX = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string COST_EACH
		{
			get { return Convert.ToString (BaseObj.COST_EACH); }
			set { BaseObj.COST_EACH = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string SELL_EACH
		{
			get { return Convert.ToString (BaseObj.SELL_EACH); }
			set { BaseObj.SELL_EACH = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string QTY_SOLD
		{
			get { return Convert.ToString (BaseObj.QTY_SOLD); }
			set { BaseObj.QTY_SOLD = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string TOTAL_COST
		{
			get { return Convert.ToString (BaseObj.TOTAL_COST); }
			set { BaseObj.TOTAL_COST = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string TOTAL_SELL
		{
			get { return Convert.ToString (BaseObj.TOTAL_SELL); }
			set { BaseObj.TOTAL_SELL = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}

		public int CALC_LEVEL
		{
			get { return BaseObj.CALC_LEVEL.GetValueOrDefault (); }
			set { BaseObj.CALC_LEVEL = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_TOT_SURDIS xoObj)
		{
			// The caller's entity is kept rather than copied, so later property sets through this
			// wrapper also change the caller's object.
			BaseObj = xoObj;
		}

		public TKT_TOT_SURDIS GetBaseObj ()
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
		/// Returns new wrappers sorted by DESC, each with its own BaseObj.
		/// </summary>
		public object Load(string xsWONUM)
        {
            using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer())
            {
                // Only the first Where runs in the database. After AsEnumerable, the second filter
                // and the DESC ordering run in memory, so sorting uses the .NET string comparer
                // and not the database collation. ToArray reads everything before the container is
                // disposed, and it gives an empty array when nothing matches.
                return (from surdis in WorkOrderExtra.TKT_TOT_SURDIS.Where (s => s.WONUM == xsWONUM).AsEnumerable ()
                        where surdis.WONUM == xsWONUM
                        orderby surdis.DESC
                        select new TKT_TOT_SURDIS_Wrapper {
                            // BaseObj must be assigned first in the initializer, because each
                            // setter that follows writes through it. Amounts pass through
                            // Convert.ToString and back through the setters in the same culture,
                            // so a null stays null and a value keeps its number.
                            BaseObj = new TKT_TOT_SURDIS (),
                            ADJ_ID = surdis.ADJ_ID,
                            WONUM = surdis.WONUM,
                            IS_ACTIVE = surdis.IS_ACTIVE,
                            REC_TYPE = surdis.REC_TYPE,
                            IS_TAXABLE = surdis.IS_TAXABLE,
                            ITM_NUM = surdis.ITM_NUM,
							DESC = surdis.DESC,
							REC_MAP = surdis.REC_MAP,
							REC_KEY = surdis.REC_KEY,
							DEPT_CODE = surdis.DEPT_CODE,
							SLS_GRP = surdis.SLS_GRP.GetValueOrDefault (),
							IS_PERCENT = surdis.IS_PERCENT,
                            PERCENT_TYPE = surdis.PERCENT_TYPE.GetValueOrDefault (),
							PERCENTAGE = Convert.ToString (surdis.PERCENTAGE),
							AMT_MIN = Convert.ToString (surdis.AMT_MIN),
							AMT_MAX = Convert.ToString (surdis.AMT_MAX),
							COST_EACH = Convert.ToString (surdis.COST_EACH),
                            SELL_EACH = Convert.ToString (surdis.SELL_EACH),
							QTY_SOLD = Convert.ToString (surdis.QTY_SOLD),
							TOTAL_COST = Convert.ToString (surdis.TOTAL_COST),
							TOTAL_SELL = Convert.ToString (surdis.TOTAL_SELL),
                            CALC_LEVEL = surdis.CALC_LEVEL.GetValueOrDefault ()
                        }).ToArray();
			}
		}

        /// <summary>
        /// Only ADJ_ID is used to find the row; the ticket, key and type arguments are ignored.
        /// </summary>
        public void Update(string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID)
		{
			// Update all fields
            using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer())
            {
                // First throws if the id is gone.
                TKT_TOT_SURDIS toUpd = WorkOrderExtra.TKT_TOT_SURDIS.First(surdis => surdis.ADJ_ID == xiAdjID);
				// WONUM, REC_TYPE, REC_MAP and REC_KEY are not copied, so an adjustment cannot
				// move between tickets or keys here.
				toUpd.IS_ACTIVE = BaseObj.IS_ACTIVE;
				// Each listed column is overwritten with the held value, nulls included, so a
				// field left unset on the held object clears the stored value.
				toUpd.ITM_NUM = BaseObj.ITM_NUM;
				toUpd.DESC = BaseObj.DESC;
				toUpd.DEPT_CODE = BaseObj.DEPT_CODE;
				toUpd.SLS_GRP = BaseObj.SLS_GRP;
				toUpd.IS_PERCENT = BaseObj.IS_PERCENT;
				toUpd.PERCENT_TYPE = BaseObj.PERCENT_TYPE;
				toUpd.PERCENTAGE = BaseObj.PERCENTAGE;
				toUpd.IS_TAXABLE = BaseObj.IS_TAXABLE;
				toUpd.AMT_MIN = BaseObj.AMT_MIN;
				toUpd.AMT_MAX = BaseObj.AMT_MAX;
				toUpd.COST_EACH = BaseObj.COST_EACH;
				toUpd.SELL_EACH = BaseObj.SELL_EACH;
				toUpd.QTY_SOLD = BaseObj.QTY_SOLD;
				toUpd.TOTAL_COST = BaseObj.TOTAL_COST;
				toUpd.TOTAL_SELL = BaseObj.TOTAL_SELL;
				toUpd.CALC_LEVEL = BaseObj.CALC_LEVEL;
				WorkOrderExtra.SaveChanges();
			}
		}

		/// <summary>
		/// Replaces any held object with a new, empty entity, dropping whatever SetBaseObj or an
		/// earlier call stored.
		/// </summary>
		public void TKT_TOT_SURDIS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_TOT_SURDIS ();
		}

        /// <summary>
        /// All three fields must match; the same key under a different REC_TYPE does not count.
        /// </summary>
        public bool Exists(string xsWONUM, string xsRecKey, int xiRecType)
		{
			// Any stops at the first match and returns false when there is none. Rows with a null
			// REC_TYPE never equal xiRecType.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_TOT_SURDIS.Any (t => t.WONUM == xsWONUM && t.REC_KEY == xsRecKey && t.REC_TYPE == xiRecType);
		}

        /// <summary>
        /// The argument order differs from Exists: the type comes before the key here.
        /// </summary>
        public int getID(string xsWONUM, int xiRecType, string xsRecKey)
		{
			// First throws InvalidOperationException when nothing matches, so check Exists first.
			// With several matches, which ADJ_ID comes back is not fixed, because the query has no
			// ordering.
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_TOT_SURDIS.First (surdis => surdis.WONUM == xsWONUM && surdis.REC_TYPE == xiRecType && surdis.REC_KEY == xsRecKey).ADJ_ID;
		}

		/// <summary>
		/// An unknown id is ignored.
		/// </summary>
		public void deleteAdj (int xiAdj)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// FirstOrDefault gives null for an unknown id, so Remove and SaveChanges run only
				// when a row was found.
				TKT_TOT_SURDIS toDel = WorkOrderExtra.TKT_TOT_SURDIS.FirstOrDefault (surdis => surdis.ADJ_ID == xiAdj);
				if (toDel != null) {
					WorkOrderExtra.TKT_TOT_SURDIS.Remove (toDel);
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		/// <summary>
		/// Negates PERCENTAGE on every adjustment for this ticket and key, so calling twice
		/// restores the original sign. For example 15 becomes -15.
		/// </summary>
		public void shiftAdjustments (string xsWONUM, string xsRecKey)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// ToArray loads the rows as tracked entities, so changing PERCENTAGE on them is
				// enough for SaveChanges to write it back. With no match the loop does nothing.
				TKT_TOT_SURDIS[] toShift = (from surdis in WorkOrderExtra.TKT_TOT_SURDIS
																	 where surdis.WONUM == xsWONUM && surdis.REC_KEY == xsRecKey
																	 select surdis).ToArray ();
				foreach (TKT_TOT_SURDIS adj in toShift)
					switch (adj.REC_TYPE) {
						// Type 99 is marked as discounts, but both branches negate the same way.
						case (99):  //Discounts
							// A null PERCENTAGE stays null, because lifted subtraction with null
							// yields null. A null REC_TYPE falls to default.
							adj.PERCENTAGE = 0 - adj.PERCENTAGE;
							break;
						default:
							adj.PERCENTAGE = 0 - adj.PERCENTAGE;
							break;
					}
				// All changes are saved together once the loop finishes.
				WorkOrderExtra.SaveChanges ();
			}
		}

		#endregion
	}
}
