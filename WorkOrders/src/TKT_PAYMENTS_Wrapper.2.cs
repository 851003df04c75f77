/*
 * Wraps one TKT_PAYMENTS entity for COM clients. The properties map its columns, with the amount
 * carried as text, while Load, Exists and deletePYMT query the payments table directly by ticket,
 * key or id. BaseObj comes from Initialize or SetBaseObj; Load returns rows to the caller without
 * storing any of them. Each database call opens its own WorkOrderModelContainer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity; // EntityState

using System.Runtime.InteropServices;

namespace WorkOrders
{
	[Guid("ED7C7090-C3B4-44da-845C-A011D49EC973")]
	[ComVisible(true)]
	[ProgId("VehicleInspection.TKT_PAYMENTS_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(_TKT_PAYMENTS_Wrapper))]

		public class TKT_PAYMENTS_Wrapper : _TKT_PAYMENTS_Wrapper
	{
		// Holds the Model Object for this Wrapper
		private TKT_PAYMENTS BaseObj;

		#region Public Properties

		public int PYMT_ID
		{
			get { return BaseObj.PYMT_ID; }
			set { BaseObj.PYMT_ID = value;}
		}
        public string TransactionResult
        {
            get { return BaseObj.TRANSACTION_RESULT; }
            set { BaseObj.TRANSACTION_RESULT = value; }
        }
        public string LoyaltyPromo
        {
            get { return BaseObj.LOYALTY_PROMO; }
            set { BaseObj.LOYALTY_PROMO = value; }
        }
		public string WONUM
		{
			get { return BaseObj.WONUM; }
			set { BaseObj.WONUM = value;}
		}
		public string PYMT_KEYID
		{
			get { return BaseObj.PYMT_KEYID; }
			set { BaseObj.PYMT_KEYID = value;}
		}
		public DateTime PYMT_DATE
		{
			// A null PYMT_DATE reads as DateTime.MinValue.
			get { return BaseObj.PYMT_DATE.GetValueOrDefault(); }
			set { BaseObj.PYMT_DATE = value;}
		}
		public string PYMT_TYPE
		{
			get { return BaseObj.PYMT_TYPE; }
			set { BaseObj.PYMT_TYPE = value;}
		}
		public string PYMT_AMOUNT
		{
			// Reading gives Convert.ToString of the nullable decimal, so null becomes an empty
			// string. Writing null or "" stores null, and other text is parsed with
			// Convert.ToDecimal under the current culture: for example, "12.50" becomes 12.50m,
			// and non-numeric text throws FormatException.
			get { return Convert.ToString (BaseObj.PYMT_AMOUNT); }
			set { BaseObj.PYMT_AMOUNT = string.IsNullOrEmpty (value) ? (decimal?) null : Convert.ToDecimal (value);}
		}
		public string PYMT_USER_INFO
		{
			get { return BaseObj.PYMT_USER_INFO; }
			set { BaseObj.PYMT_USER_INFO = value;}
		}
		public string PYMT_CARD_ID
		{
			get { return BaseObj.PYMT_CARD_ID; }
			set { BaseObj.PYMT_CARD_ID = value;}
		}
		public string PYMT_NOTE
		{
			get { return BaseObj.PYMT_NOTE; }
			set { BaseObj.PYMT_NOTE = value;}
		}

		public string PYMT_TKT
		{
			get { return BaseObj.PYMT_TKT; }
			set { BaseObj.PYMT_TKT = value;}
		}

		#endregion
		#region Public Methods

		public void SetBaseObj (TKT_PAYMENTS xoObj)
		{
			BaseObj = xoObj;
		}

		public TKT_PAYMENTS GetBaseObj ()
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
		/// PYMT_KEYID is a string, so ordering is textual; for example, "10" sorts before "9". Any
		/// exception gives an empty array.
		/// </summary>
		public object Load (string xsWONUM)
		{
			try {
				using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
					return WorkOrderExtra.TKT_PAYMENTS.Where (payments => payments.WONUM == xsWONUM).OrderBy(payments=>payments.PYMT_KEYID).ToArray ();
				}
			} catch (Exception) {
				return new TKT_PAYMENTS[0];
			}
		}

		public void Update (string xsWONUM, int xiPymtPKID, string xsPymtKey)
		{
			// Update empty for this object
		}

		/// <summary>
		/// The parameters are ignored; only a fresh entity is created.
		/// </summary>
		public void TKT_PAYMENTS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName)
		{
			// Creates a new Base Object for this Wrapper
			BaseObj = new TKT_PAYMENTS ();
		}

		/// <summary>
		/// Exceptions here are not caught, unlike in Load.
		/// </summary>
		public bool Exists (string xsWONUM, string xsPymtKey)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ())
				return WorkOrderExtra.TKT_PAYMENTS.Any (t => t.WONUM == xsWONUM && t.PYMT_KEYID == xsPymtKey);
		}

		public void deletePYMT (int xiPymt)
		{
			using (WorkOrderModelContainer WorkOrderExtra = new WorkOrderModelContainer ()) {
				// Does nothing when no payment has that id.
				TKT_PAYMENTS toDel = WorkOrderExtra.TKT_PAYMENTS.FirstOrDefault (payments => payments.PYMT_ID == xiPymt);
				if (toDel != null) {
					WorkOrderExtra.TKT_PAYMENTS.Remove (toDel);
					WorkOrderExtra.SaveChanges ();
				}
			}
		}

		#endregion
	}
}
