/*
 * Exposes one work-order note record to COM clients as a flat object and stores it through Entity
 * Framework. A caller first passes computer, instance and database names to
 * HIS_TKT_NOTES_Wrapper_Intialize, which builds the connection string that every database method
 * uses. The caller then creates or sets the wrapped entity before reading or writing any property.
 * Save inserts that entity, Load returns a work order's notes, and Update and Exists look a note
 * up by work order, note name and position.
 */
using System;
using System.Data.Entity;
using System.Linq;
namespace WorkOrders
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the members of _HIS_TKT_NOTES_Wrapper,
    /// and the ProgId lets them create the class by name.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2C328B77-4916-436F-B9DA-3879726F0F41")]
    [System.Runtime.InteropServices.ProgId("WorkOrders.HIS_TKT_NOTES_Wrapper")]
    public class HIS_TKT_NOTES_Wrapper : _HIS_TKT_NOTES_Wrapper
    {
        /// <summary>
        /// Entity that every property reads and writes; it is null until New, Clear or SetBaseObj
        /// runs.
        /// </summary>
        HIS_TKT_NOTES Base_TKTNOTES_Obj;

        string msConnectionStr;                                                             // Connection string for DB w/ path to DB for EF
        string msServerInstance;
        string msDataBase;
        string msComputerName;

        public void HIS_TKT_NOTES_Wrapper_Intialize(string xsServerInstance, 
            string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Builds an Entity Framework connection string whose data source joins the computer
            // and the instance, so "PC1" and "SQLEXPRESS" give PC1\SQLEXPRESS.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;" +
                    "provider=System.Data.SqlClient;" +
                    "provider connection string=\"data source=" + xsCompName + @"\" + xsServerInstance + ";" +
                    "initial catalog=" + xsDatabase + ";" +
                    "user id=sa;password=<db-password>;" +
                    "MultipleActiveResultSets=True;App=EntityFramework\";";
        }

        public void SetBaseObj(HIS_TKT_NOTES xoObj)
        {
            Base_TKTNOTES_Obj = xoObj;
        }

        public HIS_TKT_NOTES GetBaseObj()
        {
            return Base_TKTNOTES_Obj;
        }

        public int NOTE_ID {
            get { return Base_TKTNOTES_Obj.NOTE_ID; }
            set { Base_TKTNOTES_Obj.NOTE_ID = value; }
        }

        public string WONUM {
            get { return Base_TKTNOTES_Obj.WONUM; }
            set { Base_TKTNOTES_Obj.WONUM = value; }
        }

        public int GRP_ID
        {
            // Nullable columns read as -1 when null, so a note with no group gives GRP_ID = -1;
            // the setter stores whatever is passed, so writing -1 stores -1, not null.
            get { if (Base_TKTNOTES_Obj.GRP_ID == null) return -1; else return (int)Base_TKTNOTES_Obj.GRP_ID; }
            set { Base_TKTNOTES_Obj.GRP_ID = value; }
        }

        public int TYPE
        {
            get { if (Base_TKTNOTES_Obj.TYPE == null) return -1; else return (int)Base_TKTNOTES_Obj.TYPE; }
            set { Base_TKTNOTES_Obj.TYPE = value; }
        }

        public int VEH_ID
        {
            get { if (Base_TKTNOTES_Obj.VEH_ID == null) return -1; else return (int)Base_TKTNOTES_Obj.VEH_ID; }
            set { Base_TKTNOTES_Obj.VEH_ID = value; }
        }

        public int CUS_ID
        {
            get { if (Base_TKTNOTES_Obj.CUS_ID == null) return -1; else return (int)Base_TKTNOTES_Obj.CUS_ID; }
            set { Base_TKTNOTES_Obj.CUS_ID = value; }
        }

        public string NOTE {
            get { return Base_TKTNOTES_Obj.NOTE; }
            set { Base_TKTNOTES_Obj.NOTE = value; }
        }

        public string NOTE_NAME {
            get { return Base_TKTNOTES_Obj.NOTE_NAME; }
            set { Base_TKTNOTES_Obj.NOTE_NAME = value; }
        }

        public string POS {
            get { return Base_TKTNOTES_Obj.POS; }
            set { Base_TKTNOTES_Obj.POS = value; }
        }

        public string TECH_NAME {
            get { return Base_TKTNOTES_Obj.TECH_NAME; }
            set { Base_TKTNOTES_Obj.TECH_NAME = value; }
        }

        public int TECH_ID
        {
            get { if (Base_TKTNOTES_Obj.TECH_ID == null) return -1; else return (int)Base_TKTNOTES_Obj.TECH_ID; }
            set { Base_TKTNOTES_Obj.TECH_ID = value; }
        }

        public void Clear()
        {
            Base_TKTNOTES_Obj = new HIS_TKT_NOTES();
        }

        public void New()
        {
            Base_TKTNOTES_Obj = new HIS_TKT_NOTES();
        }

        public void Save()
        {
            // Inserts the wrapped entity through a fresh context without checking for an existing
            // row; Update and Exists do that lookup.
            var db = new AlveVexEntities(msConnectionStr);
            db.HIS_TKT_NOTES.Add(Base_TKTNOTES_Obj);
            db.SaveChanges();
        }

        public Object Load(string xsWONUM)
        {
            using (var db = new AlveVexEntities(msConnectionStr))
            {
                // Lazy loading is off so the returned entities, used after the context is
                // disposed, do not try to load related data.
                db.Configuration.LazyLoadingEnabled = false;

                var query = from c in db.HIS_TKT_NOTES
                            where c.WONUM == xsWONUM
                            select c;

                int i = 0;
                // Count runs its own query to size the array, and the foreach runs the query again
                // to fill it; an unknown work order gives an empty array.
                HIS_TKT_NOTES[] CTEMPs = new HIS_TKT_NOTES[query.Count()];
                foreach (HIS_TKT_NOTES CTTEMP in query)
                {
                    CTEMPs[i] = CTTEMP;
                    i++;
                }
                return CTEMPs;
            }
        }

        public void Update(string xsWONUM, string xsNoteName, string xsPos, string xsNOTE)
        {
            var db = new AlveVexEntities(msConnectionStr);
            var note = db.HIS_TKT_NOTES.Where(data => (data.WONUM == xsWONUM) && (data.NOTE_NAME == xsNoteName) 
                && (data.POS == xsPos)).FirstOrDefault();

            // With no match on work order, note name and position, Save inserts the wrapped entity
            // as it stands, not the parameters; with a match, only its NOTE text changes.
            if (note == null)
                Save();
            else
            {
                note.NOTE = xsNOTE;
                db.SaveChanges();
            }
        }

        public bool Exists(string xsWONUM, string xsNoteName, string xsPos)
        {
            var db = new AlveVexEntities(msConnectionStr);
            var note = db.HIS_TKT_NOTES.Where(data => (data.WONUM == xsWONUM) && (data.NOTE_NAME == xsNoteName)
                && (data.POS == xsPos)).FirstOrDefault();

            // True when at least one note has that work order, note name and position.
            if (note != null)
                return true;
            else
                return false;
        }
    }
}
