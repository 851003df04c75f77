/*
 * Exposes one HIS_TKT_SCHED schedule record to COM callers through Entity Framework.
 * HIS_TKT_SCHED_Wrapper_Initialize must run first, because it builds the connection string that
 * Save, Load, Update and Exists each use. Each of those methods opens a short-lived
 * AlveVexEntities context from that string. The record itself lives in Base_TKTSCHED_Obj, which
 * New, Clear, Load and SetBaseObj replace and which every property reads or writes directly. The
 * properties turn nullable dates and decimals into plain DateTime and string values for COM.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using COMaddinRibbon; 
using System.Linq;

namespace WorkOrders 
{
#region ClassInterface

[ClassInterface(ClassInterfaceType.None)]
[Guid("DB244826-B63D-42A7-8927-043680F5C7D0")]
[ProgId("WorkOrders.HIS_TKT_SCHED_Wrapper")]
    public class HIS_TKT_SCHED_Wrapper : _HIS_TKT_SCHED_Wrapper
    {
        /// <summary>
        /// Null until New, Clear, Load or SetBaseObj assigns it; every property dereferences it, so
        /// using a property before then throws NullReferenceException.
        /// </summary>
        private HIS_TKT_SCHED Base_TKTSCHED_Obj;
    
        private string msConnectionStr;
	    private string msServerInstance;
	    private string msDataBase;
	    private string msComputerName;        

       #region _HIS_TKT_SCHED_Wrapper Members

        #region "Public"
        public void HIS_TKT_SCHED_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName) 
        {
		    msDataBase = xsDatabase;
		    msServerInstance = xsServerInstance; 
		    msComputerName = xsCompName;
            // Entity Framework connection string: the metadata part names the model's embedded
            // resources, and the inner provider string points at a named SQL Server instance, e.g.
            // compName "PC1" and instance "SQLEXPRESS" give data source PC1\SQLEXPRESS.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;" +
                "provider=System.Data.SqlClient;provider connection string=" +
                    "\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase +
                    ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";
	    }

        #region "Base Object"
        public void SetBaseObj(HIS_TKT_SCHED xoObj)
        {
            Base_TKTSCHED_Obj = xoObj;
        }

        public HIS_TKT_SCHED GetBaseObj()
        {
            return Base_TKTSCHED_Obj;
        }
        #endregion


        #region "Database Functions"
        public void Clear() 
		{
			Base_TKTSCHED_Obj = new HIS_TKT_SCHED();
		}

        public void New()
        {
            Base_TKTSCHED_Obj = new HIS_TKT_SCHED();
        }

		public void Save() 
		{
			// Always inserts the held object as a new row in its own context; Update routes here
			// only when its query finds no row for the given WONUM.
			using( AlveVexEntities db = new AlveVexEntities(msConnectionStr)) 
			{
                db.HIS_TKT_SCHED.Add(Base_TKTSCHED_Obj);
				db.SaveChanges();
			}
		}

        public void Load(String xsWONUM)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                // The context is disposed when this block ends and the entity is used detached
                // afterwards, so lazy loading is off to keep navigation properties from trying to
                // load through a disposed context.
                db.Configuration.LazyLoadingEnabled = false;
                // FirstOrDefault leaves Base_TKTSCHED_Obj null when no row has this WONUM, after
                // which the properties throw; callers can check Exists first.
                Base_TKTSCHED_Obj = (from u in db.HIS_TKT_SCHED where u.WONUM == xsWONUM select u).FirstOrDefault();
            }
        }

		/// <summary>
		/// xsWONUM decides between insert and update and is the row that gets changed; a held
		/// object with another WONUM can't be written onto it, and SetValues throws.
		/// </summary>
		public void Update( string xsWONUM ) 
		{
			using( AlveVexEntities db = new AlveVexEntities(msConnectionStr)) 
			{
                var data = (from u in db.HIS_TKT_SCHED where u.WONUM == xsWONUM select u).FirstOrDefault();

                if (data == null)
                {
                    // Save opens a second context and inserts the held object; the context opened
                    // above does no work on this path.
                    Save();
                }
                else
                {
                    // Find looks the row up by its key value xsWONUM; if it returns null,
                    // SaveChanges below runs with nothing to write.
                    HIS_TKT_SCHED xoExisting = db.HIS_TKT_SCHED.Find(xsWONUM);
                    if (xoExisting != null)
                    {
                        // SetValues copies every scalar property of the detached held object onto
                        // the tracked entity, so null fields in the held object overwrite stored
                        // values, and only properties whose values differ are marked modified.
                        db.Entry(xoExisting).CurrentValues.SetValues(Base_TKTSCHED_Obj);
                    }
                    db.SaveChanges();
                }
			}
		}

        public Boolean Exists(String xsWONUM)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                // Loads the first matching row only to test that it is there; any match gives
                // true.
                var data = (from u in db.HIS_TKT_SCHED where u.WONUM == xsWONUM select u).FirstOrDefault();
                if (data != null)
                    return true;
                else
                    return false;
            }
        }
        #endregion
        #endregion

        #region "Properties"

        public String WONUM
        {
            get { return Base_TKTSCHED_Obj.WONUM; }
            set { Base_TKTSCHED_Obj.WONUM = value; }
        }

        public DateTime ACTUAL_DROPOFF_TIME
        {
            get
            {
                // A missing time is returned as 12/31/1899 rather than null, because a COM caller
                // cannot receive a nullable DateTime. The date is built independently of the
                // culture.
                if (!Base_TKTSCHED_Obj.ACTUAL_DROPOFF_TIME.HasValue)
                    return new DateTime(1899, 12, 31);
                else
                    return Base_TKTSCHED_Obj.ACTUAL_DROPOFF_TIME.Value;
            }
            // The setter always stores a value, so reading a missing time and writing it back
            // saves 12/31/1899 instead of leaving the column null.
            set { Base_TKTSCHED_Obj.ACTUAL_DROPOFF_TIME = value; }
        }

        public DateTime SCHED_DROPOFF_TIME
        {
            get
            {
                // Same missing-time rule as ACTUAL_DROPOFF_TIME.
                if (!Base_TKTSCHED_Obj.SCHED_DROPOFF_TIME.HasValue)
                    return new DateTime(1899, 12, 31);
                else
                    return Base_TKTSCHED_Obj.SCHED_DROPOFF_TIME.Value;
            }
            set { Base_TKTSCHED_Obj.SCHED_DROPOFF_TIME = value; }
        }

        public DateTime SCHED_PICKUP_TIME
        {
            get
            {
                if (!Base_TKTSCHED_Obj.SCHED_PICKUP_TIME.HasValue)
                    return new DateTime(1899, 12, 31);
                else
                    return Base_TKTSCHED_Obj.SCHED_PICKUP_TIME.Value;
            }
            set { Base_TKTSCHED_Obj.SCHED_PICKUP_TIME = value; }
        }

        public String SCHED_HRS_WRKD
        {
            get
            {
                // Null hours read as the text "0.00"; stored values are formatted by
                // Convert.ToString with the current culture, so 1.5 can come back as "1,5".
                if (!Base_TKTSCHED_Obj.SCHED_HRS_WRKD.HasValue)
                    return "0.00";
                else
                    return Convert.ToString( Base_TKTSCHED_Obj.SCHED_HRS_WRKD.Value );
            }
            // Convert.ToDecimal parses with the current culture: a null string stores 0, text that
            // isn't a number throws FormatException, and "1.5" stores 1.5 where '.' is the decimal
            // separator.
            set { Base_TKTSCHED_Obj.SCHED_HRS_WRKD = Convert.ToDecimal(value); }
        }

        public String DROPOFF_NOTE
        {
            get { return Base_TKTSCHED_Obj.DROPOFF_NOTE; }
            set { Base_TKTSCHED_Obj.DROPOFF_NOTE = value; }
        }

        public String PICKUP_NOTE
        {
            get { return Base_TKTSCHED_Obj.PICKUP_NOTE; }
            set { Base_TKTSCHED_Obj.PICKUP_NOTE = value; }
        }

        #endregion

#endregion
    }

#endregion
}
