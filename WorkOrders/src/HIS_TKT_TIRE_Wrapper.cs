/*
 * Holds one tire, brake and pressure history row in memory for COM callers and moves it to and
 * from SQL Server through an Entity Framework model. A caller first passes a computer name, server
 * instance and database to the initializer, which builds the connection string that every later
 * query uses. New, Clear or SetBaseObj then supplies the in-memory row, which the typed properties
 * read and write. Save inserts that row, and Update overwrites a matching row or falls back to
 * Save, while getID, Exists and Load query by work order number. Each database method opens and
 * disposes its own context, so no tracked entity outlives a single call.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Runtime.InteropServices;
using System.Data.SqlClient;


namespace WorkOrders
{
    /// <summary>
    /// The fixed Guid and ProgId let COM clients create this class by name, and
    /// ClassInterfaceType.None means they reach it only through the _HIS_TKT_TIRE_Wrapper
    /// interface.
    /// </summary>
    [Guid("7B273ACB-6A38-40B8-8DE0-FE3EA801D939")]
    [ProgId("WorkOrders.HIS_TKT_TIRE_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HIS_TKT_TIRE_Wrapper : _HIS_TKT_TIRE_Wrapper
    {
        /// <summary>
        /// The one row that every property, Save and Update act on. It is null until New, Clear or
        /// SetBaseObj runs, so reading or writing a property before then throws a
        /// NullReferenceException.
        /// </summary>
        private HIS_TKT_TIRE Base_TKTTIRE_Obj;

        /// <summary>
        /// Built only by HIS_TKT_TIRE_Wrapper_Initialize, so that method must run before any method
        /// that opens a database context.
        /// </summary>
        private string msConnectionStr;
        private string msServerInstance;
        private string msDataBase;
        private string msComputerName;

        public void HIS_TKT_TIRE_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // The data source joins the computer name and instance with a backslash, so "PC1" and
            // "SQLEXPRESS" give PC1\SQLEXPRESS. The metadata part names the model's csdl, ssdl and
            // msl resources, which Entity Framework needs to map the HIS_TKT_TIRE set.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";

        }

        public void SetBaseObj(HIS_TKT_TIRE xoObj)
        {
            // Stores the caller's reference rather than a copy, so later property sets change that
            // same object.
            Base_TKTTIRE_Obj = xoObj;
        }

        public HIS_TKT_TIRE GetBaseObj()
        {
            return Base_TKTTIRE_Obj;
        }

        /// <summary>
        /// Clear and New do the same thing: both discard the current row and start an empty entity
        /// whose nullable columns read back through the properties as -1 or the fixed date.
        /// </summary>
        public void Clear()
        {
            Base_TKTTIRE_Obj = new HIS_TKT_TIRE();
        }
        public void New()
        {
            Base_TKTTIRE_Obj = new HIS_TKT_TIRE();
        }

        /// <summary>
        /// Returns the TIRE_BRAKES_ID of a row matching both the work order and the record type, or
        /// -1 when there is none. The first query only tests whether such a row exists; the second
        /// fetches just the ID column. Neither query has an ordering, so when several rows match,
        /// the database decides which ID comes back.
        /// </summary>
        public int getID(string xsWONUM, string xsRecType)
        {
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                var data = context.HIS_TKT_TIRE.Where(c => c.WONUM == xsWONUM && c.REC_HISTYPE == xsRecType).FirstOrDefault();
                if (data != null)
                {
                    return context.HIS_TKT_TIRE.Where(c => c.WONUM == xsWONUM && c.REC_HISTYPE == xsRecType).Select(c => c.TIRE_BRAKES_ID).First();
                }
                else
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Marks the in-memory row as Added in a fresh context, so SaveChanges issues an insert. It
        /// never updates an existing row.
        /// </summary>
        public void Save()
        {
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                context.HIS_TKT_TIRE.Add(Base_TKTTIRE_Obj);
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Returns every row for the work order as an array boxed in object for the COM caller. A
        /// work order with no rows gives a zero-length array.
        /// </summary>
        public object Load(string xsWONUM)
        {
            HIS_TKT_TIRE[] Base_TKTTIRE_Local;

            using (var context = new AlveVexEntities(msConnectionStr))
            {
                try
                {
                    int lcntr = 0;
                    // Lazy loading is turned off because the returned entities are used after the
                    // context is disposed, when no related data could be loaded.
                    context.Configuration.LazyLoadingEnabled = false;
                    var query = from c in context.HIS_TKT_TIRE
                                where c.WONUM == xsWONUM
                                select c;
                    // Count runs as its own query before the rows are enumerated, and the array is
                    // sized from that count; lcntr then fills it in enumeration order.
                    Base_TKTTIRE_Local = new HIS_TKT_TIRE[query.Count()];
                    foreach (var _TKTTIRE_Obj in query)
                    {
                        Base_TKTTIRE_Local[lcntr] = _TKTTIRE_Obj;
                        lcntr++;
                    }
                    return Base_TKTTIRE_Local;
                }
                finally
                {
                    if (context != null) context.Dispose();
                }
            }
        }
        /// <summary>
        /// Looks for a row with this tire ID under this work order. When none is found, the
        /// in-memory row is inserted through Save, which uses its own second context. Otherwise
        /// that row's columns are overwritten from the in-memory row.
        /// </summary>
        public void Update(string xsWONUM, string xsRecType, int xiTireID)
        {
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                var data = context.HIS_TKT_TIRE.Where(c => c.TIRE_BRAKES_ID == xiTireID && c.WONUM == xsWONUM).FirstOrDefault();
                if (data == null)
                {
                    this.Save();
                }
                else
                {
                    // The row to overwrite is located by the requested tire ID, which is also set
                    // on the in-memory object. Its scalar values are copied onto the tracked entity
                    // so that only changed columns are written. If the key is not found, nothing is modified before
                    // SaveChanges.
                    Base_TKTTIRE_Obj.TIRE_BRAKES_ID = xiTireID;
                    var _TKTTIRE_Obj = context.HIS_TKT_TIRE.Find(xiTireID);
                    if (_TKTTIRE_Obj != null)
                    {
                        context.Entry(_TKTTIRE_Obj).CurrentValues.SetValues(Base_TKTTIRE_Obj);
                    }
                    context.SaveChanges();

                }
            }
        }

        /// <summary>
        /// True when at least one row has both the given work order and the given record type.
        /// </summary>
        public bool Exists(string xsWONUM, string xsRecType)
        {
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                var data = context.HIS_TKT_TIRE.Where(c => c.WONUM == xsWONUM && c.REC_HISTYPE == xsRecType).FirstOrDefault();

                if (data != null) { return true; }
                else { return false; }
            }

        }
        /// <summary>
        /// The key column is a plain int, so it is passed through with no null mapping. Update
        /// overwrites it with its xiTireID argument.
        /// </summary>
        public int TIRE_BRAKES_ID
        {
            get { return Base_TKTTIRE_Obj.TIRE_BRAKES_ID; }
            set { Base_TKTTIRE_Obj.TIRE_BRAKES_ID = value; }
        }
        public string WONUM
        {
            get { return Base_TKTTIRE_Obj.WONUM; }
            set { Base_TKTTIRE_Obj.WONUM = value; }
        }
        public string REC_HISTYPE
        {
            get { return Base_TKTTIRE_Obj.REC_HISTYPE; }
            set { Base_TKTTIRE_Obj.REC_HISTYPE = value; }
        }
        public int VEH_ID
        {
            get { return Base_TKTTIRE_Obj.VEH_ID; }
            set { Base_TKTTIRE_Obj.VEH_ID = value; }
        }

        public string DATA_INIT_FLG
        {
            get { return Base_TKTTIRE_Obj.DATA_INIT_FLG; }
            set { Base_TKTTIRE_Obj.DATA_INIT_FLG = value; }
        }
        /// <summary>
        /// The column is nullable, and a null reads as -1, so a stored -1 and a missing value look
        /// the same to callers. The setter always stores a value, so a caller cannot write null
        /// back through this property.
        /// </summary>
        public int NUM_WHEELS
        {
            get { if (Base_TKTTIRE_Obj.NUM_WHEELS == null) { return -1; } else { return Base_TKTTIRE_Obj.NUM_WHEELS.Value; } }
            set { Base_TKTTIRE_Obj.NUM_WHEELS = value; }
        }
        public DateTime DATE_OF_EDIT
        {
            // A null edit date reads as the fixed date 31 December 1899 rather than as null, so
            // callers must test for that date to find rows that were never stamped.
            get { if (Base_TKTTIRE_Obj.DATE_OF_EDIT == null) { return new DateTime(1899, 12, 31); } else { return Base_TKTTIRE_Obj.DATE_OF_EDIT.Value; } }
            set { Base_TKTTIRE_Obj.DATE_OF_EDIT = value; }
        }
        /// <summary>
        /// String columns such as this unit pass null through unchanged, unlike the integer
        /// columns, which map null to -1.
        /// </summary>
        public string TREAD_UNIT
        {
            get { return Base_TKTTIRE_Obj.TREAD_UNIT; }
            set { Base_TKTTIRE_Obj.TREAD_UNIT = value; }
        }
        /// <summary>
        /// Each tread, brake and PSI position from here to the end follows the same rule: null
        /// reads as -1, and any value set is stored as non-null.
        /// </summary>
        public int TREAD_LF
        {
            get { if (Base_TKTTIRE_Obj.TREAD_LF == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_LF.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_LF = value; }
        }
        public int TREAD_RF
        {
            get { if (Base_TKTTIRE_Obj.TREAD_RF == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_RF.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_RF = value; }
        }
        public int TREAD_LRO
        {
            get { if (Base_TKTTIRE_Obj.TREAD_LRO == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_LRO.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_LRO = value; }
        }
        public int TREAD_LRI
        {
            get { if (Base_TKTTIRE_Obj.TREAD_LRI == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_LRI.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_LRI = value; }
        }
        public int TREAD_RRI
        {
            get { if (Base_TKTTIRE_Obj.TREAD_RRI == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_RRI.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_RRI = value; }
        }
        public int TREAD_RRO
        {
            get { if (Base_TKTTIRE_Obj.TREAD_RRO == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_RRO.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_RRO = value; }
        }
        public int TREAD_LR2O
        {
            get { if (Base_TKTTIRE_Obj.TREAD_LR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_LR2O.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_LR2O = value; }
        }
        public int TREAD_LR2I
        {
            get { if (Base_TKTTIRE_Obj.TREAD_LR2I == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_LR2I.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_LR2I = value; }
        }
        public int TREAD_RR2O
        {
            get { if (Base_TKTTIRE_Obj.TREAD_RR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.TREAD_RR2O.Value; } }
            set { Base_TKTTIRE_Obj.TREAD_RR2O = value; }
        }
        /// <summary>
        /// Like TREAD_UNIT, this string passes through with no mapping of null.
        /// </summary>
        public string BRAKE_UNIT
        {
            get { return Base_TKTTIRE_Obj.BRAKE_UNIT; }
            set { Base_TKTTIRE_Obj.BRAKE_UNIT = value; }
        }
        /// <summary>
        /// Brake readings use the same -1 rule for null as the tread readings above.
        /// </summary>
        public int BRAKE_LF
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_LF == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_LF.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_LF = value; }
        }
        public int BRAKE_RF
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_RF == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_RF.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_RF = value; }
        }
        public int BRAKE_LRO
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_LRO == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_LRO.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_LRO = value; }
        }
        public int BRAKE_LRI
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_LRI == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_LRI.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_LRI = value; }
        }
        public int BRAKE_RRI
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_RRI == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_RRI.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_RRI = value; }
        }
        public int BRAKE_RRO
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_RRO == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_RRO.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_RRO = value; }
        }
        public int BRAKE_LR2O
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_LR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_LR2O.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_LR2O = value; }
        }
        public int BRAKE_LR2I
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_LR2I == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_LR2I.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_LR2I = value; }
        }
        public int BRAKE_RR2O
        {
            get { if (Base_TKTTIRE_Obj.BRAKE_RR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.BRAKE_RR2O.Value; } }
            set { Base_TKTTIRE_Obj.BRAKE_RR2O = value; }
        }
        /// <summary>
        /// Pressure readings use the same -1 rule for null, so a stored -1 cannot be told apart
        /// from a missing reading.
        /// </summary>
        public int PSI_LF
        {
            get { if (Base_TKTTIRE_Obj.PSI_LF == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_LF.Value; } }
            set { Base_TKTTIRE_Obj.PSI_LF = value; }
        }
        public int PSI_RF
        {
            get { if (Base_TKTTIRE_Obj.PSI_RF == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_RF.Value; } }
            set { Base_TKTTIRE_Obj.PSI_RF = value; }
        }
        public int PSI_LRO
        {
            get { if (Base_TKTTIRE_Obj.PSI_LRO == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_LRO.Value; } }
            set { Base_TKTTIRE_Obj.PSI_LRO = value; }
        }
        public int PSI_LRI
        {
            get { if (Base_TKTTIRE_Obj.PSI_LRI == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_LRI.Value; } }
            set { Base_TKTTIRE_Obj.PSI_LRI = value; }
        }
        public int PSI_RRI
        {
            get { if (Base_TKTTIRE_Obj.PSI_RRI == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_RRI.Value; } }
            set { Base_TKTTIRE_Obj.PSI_RRI = value; }
        }
        public int PSI_RRO
        {
            get { if (Base_TKTTIRE_Obj.PSI_RRO == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_RRO.Value; } }
            set { Base_TKTTIRE_Obj.PSI_RRO = value; }
        }
        public int PSI_LR2O
        {
            get { if (Base_TKTTIRE_Obj.PSI_LR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_LR2O.Value; } }
            set { Base_TKTTIRE_Obj.PSI_LR2O = value; }
        }
        public int PSI_LR2I
        {
            get { if (Base_TKTTIRE_Obj.PSI_LR2I == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_LR2I.Value; } }
            set { Base_TKTTIRE_Obj.PSI_LR2I = value; }
        }
        public int PSI_RR2O
        {
            get { if (Base_TKTTIRE_Obj.PSI_RR2O == null) { return -1; } else { return Base_TKTTIRE_Obj.PSI_RR2O.Value; } }
            set { Base_TKTTIRE_Obj.PSI_RR2O = value; }
        }
    }
}
