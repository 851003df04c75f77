/*
 * Exposes one HIS_TKT_TOT_SURDIS entity to COM clients through scalar properties and persists it
 * with Entity Framework. HIS_TKT_TOT_SURDIS_Wrapper_Initialize must run first, because it builds
 * the connection string that every data method passes to a fresh AlveVexEntities context. The held
 * entity is the shared state: New, Clear or SetBaseObj supply it, the accessors read and write it,
 * Save inserts it, and Update copies its values onto a matching row. getID, Exists and Load look
 * rows up by WONUM, and getID and Exists also match REC_TYPE and REC_KEY.
 */
using System;
using System.Linq;
using System.Security.Principal;

using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Validation;
using System.Diagnostics;

using System.Timers;
using System.Runtime.InteropServices;

namespace WorkOrders
{
#region IMPLEMENTATION

/// <summary>
/// The fixed Guid and ProgId give COM clients a stable identity, and ClassInterfaceType.None means
/// they reach the class only through the _HIS_TKT_TOT_SURDIS_Wrapper interface.
/// </summary>
[Guid("2DC4C826-D9ED-47F2-BAC9-B7486E957FAC")]
    [ProgId("WorkOrders.HIS_TKT_TOT_SURDIS_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]
	public class HIS_TKT_TOT_SURDIS_Wrapper : _HIS_TKT_TOT_SURDIS_Wrapper
	{
		/// <summary>
		/// This is null until New, Clear or SetBaseObj runs, and every accessor dereferences it, so
		/// one of those calls must come before any property is used.
		/// </summary>
		private HIS_TKT_TOT_SURDIS Base_TKT_TOTSURDIS_Obj;
		
		/// Connection Source
		private string msConnectionStr;
		private string msServerInstance;
		private string msDataBase;
		private string msComputerName;
		
		public void HIS_TKT_TOT_SURDIS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
		{
			msDataBase = xsDatabase;
			msServerInstance = xsServerInstance;
			msComputerName = xsCompName;
			// For example, "PC1" and "SQLEXPRESS" give data source=PC1\SQLEXPRESS. The metadata
			// part names the csdl, ssdl and msl resources of WorkOrdersModel, and
			// MultipleActiveResultSets lets more than one reader stay open on a connection.
			msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";
		}
		
		public void SetBaseObj(HIS_TKT_TOT_SURDIS xoObj)
		{
			// Only the reference is stored, so later property writes also change the caller's
			// object.
			Base_TKT_TOTSURDIS_Obj = xoObj;
		}

		public HIS_TKT_TOT_SURDIS GetBaseObj()
		{
			return Base_TKT_TOTSURDIS_Obj;
		}
		
		public void Clear()
		{
			// The new entity has default field values, so the nullable numeric accessors read -1
			// or "0.00" until they are set.
			Base_TKT_TOTSURDIS_Obj = new HIS_TKT_TOT_SURDIS();
		}

		public void New()
		{
			Base_TKT_TOTSURDIS_Obj = new HIS_TKT_TOT_SURDIS();
		}
		

		/// <summary>
		/// Inserts the held object as a new row. Entity validation failures are traced, and
		/// the exception is then rethrown. Other exceptions still reach the caller.
		/// </summary>
		public void Save()
		{
			try
			{
				// Add marks the held entity as Added, so SaveChanges issues an INSERT for it.
				AlveVexEntities context = new AlveVexEntities(msConnectionStr);

				context.HIS_TKT_TOT_SURDIS.Add(Base_TKT_TOTSURDIS_Obj);
					
				context.SaveChanges();
			}

			catch (DbEntityValidationException dbEx)
			{
				foreach (var validationErrors in dbEx.EntityValidationErrors)
				{
					foreach (var validationError in validationErrors.ValidationErrors)
					{
						Trace.TraceInformation("Property: {0} Error: {1}", validationError.PropertyName, validationError.ErrorMessage);
					}
				}
				// A bare throw rethrows the exception and keeps its original stack trace.
				throw;
			}
		}
		
		/// <summary>
		/// Matches on WONUM, REC_TYPE and REC_KEY. Returns the ADJ_ID of the first match, or -1 when
		/// there is none.
		/// </summary>
		public int getID(string xsWONUM, int xiRecType, string xsRecKey)
		{
		   AlveVexEntities context;
		   HIS_TKT_TOT_SURDIS tmp;

		   context = new AlveVexEntities(msConnectionStr);

		   // This first query only tests whether a match exists. The second query projects ADJ_ID
		   // from the same filter, and its First call assumes the row is still there.
		   tmp = context.HIS_TKT_TOT_SURDIS.Where(data => data.WONUM == xsWONUM && data.REC_TYPE == xiRecType && data.REC_KEY == xsRecKey).FirstOrDefault();

		   if (tmp != null)
		   {
			   return context.HIS_TKT_TOT_SURDIS.Where(data => data.WONUM == xsWONUM && data.REC_TYPE == xiRecType && data.REC_KEY == xsRecKey).Select(data => data.ADJ_ID).First();

		   }
		   else
		   {
			   // -1 is the "not found" result that callers check for.
			   return -1;
		   }

		}

		public void Update(string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID)
		{
			AlveVexEntities context;
			HIS_TKT_TOT_SURDIS tmp;
			HIS_TKT_TOT_SURDIS details;
			//check if exits
			context = new AlveVexEntities(msConnectionStr);

			// Unlike Exists, this lookup also requires ADJ_ID to match.
			tmp = context.HIS_TKT_TOT_SURDIS.Where(data => data.WONUM == xsWONUM && data.REC_KEY == xsRecKey && data.REC_TYPE == xiRecType && data.ADJ_ID == xiAdjID).FirstOrDefault();

			if (tmp == null)
			{
			    // When no row matches, Save inserts the held entity with the key values it already
			    // has, because the arguments are not copied into it.
			    Save();
			}
			else
			{
                context.Configuration.LazyLoadingEnabled = false;
				details = context.HIS_TKT_TOT_SURDIS.Where(u => u.WONUM == xsWONUM && u.REC_KEY == xsRecKey && u.REC_TYPE == xiRecType && u.ADJ_ID == xiAdjID).FirstOrDefault();
				if (details != null)
				{
					// SetValues copies same-named property values from the held entity onto the
					// tracked row. Only the properties that differ are marked modified, so
					// SaveChanges updates just those columns.
					context.Entry(details).CurrentValues.SetValues(Base_TKT_TOTSURDIS_Obj);
					context.SaveChanges();
				}
			}
			

		}

		/// <summary>
		/// The result is returned as object so COM callers receive the array. When no row has this
		/// WONUM, it is a zero-length array.
		/// </summary>
		public object Load(string xsWONUM)
		{
		  
		  AlveVexEntities context;
			int liCounter;
			
			HIS_TKT_TOT_SURDIS[] TKT_SURDIS_Array;
			
			context = new AlveVexEntities(msConnectionStr);
			
			try
			{
				liCounter = 0;
				// Lazy loading is turned off because the returned entities outlive the context,
				// which is disposed in the finally block.
				context.Configuration.LazyLoadingEnabled = false;
				var items = context.HIS_TKT_TOT_SURDIS.Where(c => c.WONUM == xsWONUM);
				// Count() runs its own query to size the array, and the foreach below then
				// enumerates the rows with a second query.
				TKT_SURDIS_Array = new HIS_TKT_TOT_SURDIS[items.Count()];

				foreach (var item in items)
				{
					TKT_SURDIS_Array[liCounter] = item;
					liCounter = liCounter + 1;
				}
			}
			finally
			{
				if (context != null)
					((IDisposable)context).Dispose();
			}
			return TKT_SURDIS_Array;
		}

		public bool Exists(string xsWONUM, string xsRecKey, int xiRecType)
		{
			AlveVexEntities context;
			HIS_TKT_TOT_SURDIS tmp;

			context = new AlveVexEntities(msConnectionStr);

			// Only WONUM, REC_KEY and REC_TYPE are matched, so a row with any ADJ_ID counts.
			tmp = context.HIS_TKT_TOT_SURDIS.Where(data => data.WONUM == xsWONUM && data.REC_KEY == xsRecKey && data.REC_TYPE == xiRecType ).FirstOrDefault();

			if (tmp != null)
			{
			    return true;
			}
			else
			{
			    return false;
			}
			
		}
			

		#region Accessors

		public int  ADJ_ID
		{
			get { return Base_TKT_TOTSURDIS_Obj.ADJ_ID; }
			set { Base_TKT_TOTSURDIS_Obj.ADJ_ID = value; }
		}
		
		
		public string  WONUM
		{
			get { return Base_TKT_TOTSURDIS_Obj.WONUM; }
			set { Base_TKT_TOTSURDIS_Obj.WONUM = value; }
		}
		
		
		public string  IS_ACTIVE
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_ACTIVE; }
			set { Base_TKT_TOTSURDIS_Obj.IS_ACTIVE = value; }
		}
		
		
		public int  CALC_LEVEL
		{
			// Nullable integer columns read as -1 when null. For example, an unset CALC_LEVEL
			// returns -1, and assigning a value stores it as non-null.
			get { if (!Base_TKT_TOTSURDIS_Obj.CALC_LEVEL.HasValue) { return -1; } else { return Base_TKT_TOTSURDIS_Obj.CALC_LEVEL.Value; } }
			set { Base_TKT_TOTSURDIS_Obj.CALC_LEVEL = value; }
		}
		
		
		public int  REC_TYPE
		{
			get { if (!Base_TKT_TOTSURDIS_Obj.REC_TYPE.HasValue) { return -1; } else { return Base_TKT_TOTSURDIS_Obj.REC_TYPE.Value; } }
			set { Base_TKT_TOTSURDIS_Obj.REC_TYPE = value; }
		}
		
		
		public string  IS_TAXABLE
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_TAXABLE; }
			set { Base_TKT_TOTSURDIS_Obj.IS_TAXABLE = value; }
		}
		
		
		public string  ITM_NUM
		{
			get { return Base_TKT_TOTSURDIS_Obj.ITM_NUM; }
			set { Base_TKT_TOTSURDIS_Obj.ITM_NUM = value; }
		}
		
		
		public string  DESC
		{
			get { return Base_TKT_TOTSURDIS_Obj.DESC; }
			set { Base_TKT_TOTSURDIS_Obj.DESC = value; }
		}
		
		
		public string  REC_MAP
		{
			get { return Base_TKT_TOTSURDIS_Obj.REC_MAP; }
			set { Base_TKT_TOTSURDIS_Obj.REC_MAP = value; }
		}
		
		
		public string  REC_KEY
		{
			get { return Base_TKT_TOTSURDIS_Obj.REC_KEY; }
			set { Base_TKT_TOTSURDIS_Obj.REC_KEY = value; }
		}
		
		
		public string  DEPT_CODE
		{
			get { return Base_TKT_TOTSURDIS_Obj.DEPT_CODE; }
			set { Base_TKT_TOTSURDIS_Obj.DEPT_CODE = value; }
		}
		
		
		public int  SLS_GRP
		{
			get { if (!Base_TKT_TOTSURDIS_Obj.SLS_GRP.HasValue) { return -1; } else { return Base_TKT_TOTSURDIS_Obj.SLS_GRP.Value; } }
			set { Base_TKT_TOTSURDIS_Obj.SLS_GRP = value; }
		}
		
		
		public string  IS_PERCENT
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_PERCENT; }
			set { Base_TKT_TOTSURDIS_Obj.IS_PERCENT = value; }
		}
		
		
		public int  PERCENT_TYPE
		{
			get { if (!Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE.HasValue) { return -1; } else { return Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE.Value; } }
			set { Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE = value; }
		}
		
		public string  PERCENTAGE
		{
		  // Nullable decimal columns are exposed as strings and read as "0.00" when null.
		  // Otherwise Convert.ToString formats the value in the current culture and keeps its
		  // scale, so 12.50m reads "12.50".
		  get { if (!Base_TKT_TOTSURDIS_Obj.PERCENTAGE.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.PERCENTAGE.Value); } }
		  // Convert.ToDecimal parses the value in the current culture. A null string stores 0, and
		  // text that is not a number throws FormatException.
		  set { Base_TKT_TOTSURDIS_Obj.PERCENTAGE = Convert.ToDecimal(value); }
		}
		
		public string  AMT_MIN
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.AMT_MIN.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.AMT_MIN.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.AMT_MIN = Convert.ToDecimal(value); }
		}
		
		public string  AMT_MAX
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.AMT_MAX.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.AMT_MAX.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.AMT_MAX = Convert.ToDecimal(value); }
		}
		
		public string  COST_EACH
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.COST_EACH.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.COST_EACH.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.COST_EACH = Convert.ToDecimal(value); }
		}
		
		public string  SELL_EACH
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.SELL_EACH.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.SELL_EACH.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.SELL_EACH = Convert.ToDecimal(value); }
		}
		
		/// <summary>
		/// QTY_SOLD is a decimal, so fractional quantities such as "1.5" are stored as given.
		/// </summary>
		public string  QTY_SOLD
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.QTY_SOLD.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.QTY_SOLD.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.QTY_SOLD = Convert.ToDecimal(value); }
		}
		
		public string  TOTAL_COST
		{
		  get { if (!Base_TKT_TOTSURDIS_Obj.TOTAL_COST.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.TOTAL_COST.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.TOTAL_COST = Convert.ToDecimal(value); }
		}
		
		public string  TOTAL_SELL
		{
		  // TOTAL_SELL is stored independently; it is not computed from SELL_EACH and QTY_SOLD
		  // here.
		  get { if (!Base_TKT_TOTSURDIS_Obj.TOTAL_SELL.HasValue) { return "0.00"; } else {  return Convert.ToString(Base_TKT_TOTSURDIS_Obj.TOTAL_SELL.Value); } }
		  set { Base_TKT_TOTSURDIS_Obj.TOTAL_SELL = Convert.ToDecimal(value); }
		}
		
		
		#endregion
	}
#endregion
}
