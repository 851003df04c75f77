using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WorkOrders
{
    //Exposed COM object 
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3A4DC0C0-CEAF-4D68-BD13-46B4BC89FDA9")]
    [ProgId("WorkOrders.PA_INSP_Wrapper")]
    public class PA_INSP_Wrapper : _PA_INSP_Wrapper
    {
        //declare the Model data access class
        private PA_INSP Base_PA_INSP_Obj;

        //holds the connection string - passed in
        private String msConnectionStr;
        private String msServerInstance;
        private String msDataBase;
        private String msComputerName;

        #region initialize Method
        //have to have a method to be able to pass in the connection string and create the data access object through exposed Interface
        public void PA_INSP_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // The data source is built as computer name, a backslash, then instance. For example,
            // "SHOP1" and "SQLEXPRESS" give "SHOP1\SQLEXPRESS". This method must run before any
            // database method, because every context is created from msConnectionStr.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + @"\" + xsServerInstance +
                                ";initial catalog=" + xsDatabase + ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";
        }
        #endregion

        #region SetBaseObj Method
        //sets the base object - must pass in complete Obj
        public void SetBaseObj(PA_INSP xoObj)
        {
            // The reference is stored, not copied. Later changes made by the caller to xoObj are
            // seen here, and the reverse is also true.
            Base_PA_INSP_Obj = xoObj;
        }
        #endregion

        #region GetBaseObj Method
        //method to return complete Obj from COM object component
        public PA_INSP GetBaseObj()
        {
            return Base_PA_INSP_Obj;
        }
        #endregion

        #region Clear Method
        //clears base object for new entry
        public void Clear()
        {
            // Replaces the held object with an empty one. Any unsaved changes on the previous
            // object are dropped.
            Base_PA_INSP_Obj = new PA_INSP();
        }
        #endregion

        #region New Method
        //new object
        public void New()
        {
            // Same effect as Clear(): starts a fresh, unsaved inspection with default field
            // values.
            Base_PA_INSP_Obj = new PA_INSP();
        }
        #endregion

        #region Save Method
        //save method, to commit changes held in memory (not autocommit)
        public void Save()
        {

            // Save always inserts. Calling it twice for the same object attempts a second insert,
            // so existing rows should go through Update.
            try
            {
                // Create the DBContext with connection string
                using (var _context = new AlveVexEntities(msConnectionStr))
                {
                    // Add the state object
                    _context.PA_INSP.Add(Base_PA_INSP_Obj);

                    // Apply changes to underlying database.
                    _context.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Errors are written to the console and passed on, so the caller knows the insert
                // failed.
                Console.WriteLine(exc.InnerException != null ? exc.InnerException + exc.InnerException.Message : exc.Message);
                throw;
            }
        }
        #endregion

        #region Load Method
        public void Load(Int32 xiINSP_ID)
        {
            //create the ado entity connection to the model
            //declare the db entity framework context object (from our model)
            using (AlveVexEntities RAcrBayMstrEntity = new AlveVexEntities(msConnectionStr))
            {
                // Lazy loading is off so the entity returned after the context is disposed never
                // tries to load navigation properties through a closed context.
                RAcrBayMstrEntity.Configuration.LazyLoadingEnabled = false;

                // Query and return result.
                PA_INSP data = RAcrBayMstrEntity.PA_INSP
                .Find(xiINSP_ID);

                Base_PA_INSP_Obj = data;
            }
        }
        #endregion

        #region Delete
        public void Delete(int xiPaID)
        {
            //create the ado entity connection to the model
            //declare the db entity framework context object (from our model)
            AlveVexEntities RAcrBayMstrEntity = new AlveVexEntities(msConnectionStr);

            // Query and return result.
            PA_INSP data = RAcrBayMstrEntity.PA_INSP
            .Find(xiPaID);

            //delete object
            RAcrBayMstrEntity.PA_INSP.Remove(data);
            // Changes are committed immediately. The context is not disposed here.
            RAcrBayMstrEntity.SaveChanges();
        }
        #endregion

        #region LoadAll Method
        //loadall returns all records from the data tables as an array
        //used to populate grids
        public System.Object LoadAll()
        {
            using (AlveVexEntities RAcrBayMstrEntity = new AlveVexEntities(msConnectionStr))
            {
                // disable lazy loading
                RAcrBayMstrEntity.Configuration.LazyLoadingEnabled = false;

                // ToArray() runs the query while the context is still open. The array stays usable
                // after the using block disposes the context.
                PA_INSP[] loObjArr = RAcrBayMstrEntity.PA_INSP
                    .Select(c => c).ToArray();

                return loObjArr;
            }
        }
        #endregion

        #region Update Method
        /// <summary>
        /// Decides between insert and update by checking xiINSP_ID in the database, then acts on
        /// the in-memory object.
        /// </summary>
        public void Update(int xiINSP_ID)
        {
            //create the ado entity connection to the model
            //declare the db entity framework context object (from our model)
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                //first find out if the item to be updated exists
                var entity = context.PA_INSP.Where(data => data.INSP_ID == xiINSP_ID).FirstOrDefault();

                //if the object doesn't exist, then save it as a new object
                if (entity == null)
                {
                    //save it as a new one
                    this.Save();
                }
                else  //it exists, and is updateable
                {
                    // The row for xiINSP_ID is the one updated; an in-memory object with another
                    // INSP_ID can't be written onto it, and SetValues throws.
                    var existing = context.PA_INSP.Find(xiINSP_ID);

                    if (existing != null)
                    {
                        // SetValues copies the scalar values of the in-memory object onto the
                        // tracked row, so SaveChanges writes only the columns that differ.
                        context.Entry(existing).CurrentValues.SetValues(Base_PA_INSP_Obj);
                    }

                    // Save.
                    context.SaveChanges();
                }
            }
        }
        #endregion

        #region DoesExist Method
        /// <summary>
        /// Opens its own context, so the result reflects the database at the time of the call, not
        /// the in-memory object.
        /// </summary>
        public Boolean Exists(Int32 xiINSP_ID)
        {
            //returns true if the record already exists and is avail for updating
            using (var context = new AlveVexEntities(msConnectionStr))
            {
                //first find out if the item to be updated exists
                var entity = context.PA_INSP.Where(data => data.INSP_ID == xiINSP_ID).FirstOrDefault();

                //return whether the object exists
                if (entity != null)
                { return true; }
                else
                { return false; }
            }
        }
        #endregion

        #region Fields
        //field - nullable get and set methods
        public Int32 INSP_ID
        {
            // All field accessors read and write Base_PA_INSP_Obj directly, so New(), Clear(),
            // SetBaseObj() or Load() must run first or they throw a null reference exception.
            get { return Base_PA_INSP_Obj.INSP_ID; }
            set { Base_PA_INSP_Obj.INSP_ID = value; }
        }
        public Int32 CUS_ID
        {
            // Nullable integer columns are returned to COM as -1 when null, because COM callers
            // cannot receive a nullable Int32. Setting -1 stores -1; it does not store null.
            get { if (Base_PA_INSP_Obj.CUS_ID == null) { return (-1); } else { return Base_PA_INSP_Obj.CUS_ID.Value; } }
            set { Base_PA_INSP_Obj.CUS_ID = value; }
        }
        public Int32 VEH_ID
        {
            get { if (Base_PA_INSP_Obj.VEH_ID == null) { return (-1); } else { return Base_PA_INSP_Obj.VEH_ID.Value; } }
            set { Base_PA_INSP_Obj.VEH_ID = value; }
        }
        public Int32 STKR_MO
        {
            get { if (Base_PA_INSP_Obj.STKR_MO == null) { return (-1); } else { return Base_PA_INSP_Obj.STKR_MO.Value; } }
            set { Base_PA_INSP_Obj.STKR_MO = value; }
        }
        public Int32 STKR_YR
        {
            get { if (Base_PA_INSP_Obj.STKR_YR == null) { return (-1); } else { return Base_PA_INSP_Obj.STKR_YR.Value; } }
            set { Base_PA_INSP_Obj.STKR_YR = value; }
        }
        public Int32 PA_SYS_REC_NUM
        {
            get { if (Base_PA_INSP_Obj.PA_SYS_REC_NUM == null) { return (-1); } else { return Base_PA_INSP_Obj.PA_SYS_REC_NUM.Value; } }
            set { Base_PA_INSP_Obj.PA_SYS_REC_NUM = value; }
        }
        public String INSP_XML
        {
            get { return Base_PA_INSP_Obj.INSP_XML; }
            set { Base_PA_INSP_Obj.INSP_XML = value; }
        }
        public String STKR_NUM
        {
            get { return Base_PA_INSP_Obj.STKR_NUM; }
            set { Base_PA_INSP_Obj.STKR_NUM = value; }
        }
        public String INSP_PASS
        {
            get { return Base_PA_INSP_Obj.INSP_PASS; }
            set { Base_PA_INSP_Obj.INSP_PASS = value; }
        }
        public String TECH_FILLINSP
        {
            get { return Base_PA_INSP_Obj.TECH_FILLINSP; }
            set { Base_PA_INSP_Obj.TECH_FILLINSP = value; }
        }
        public String TECH_PERFINSP
        {
            get { return Base_PA_INSP_Obj.TECH_PERFINSP; }
            set { Base_PA_INSP_Obj.TECH_PERFINSP = value; }
        }
        public String WONUM
        {
            get { return Base_PA_INSP_Obj.WONUM; }
            set { Base_PA_INSP_Obj.WONUM = value; }
        }
        public String VEH_MODEL
        {
            get { return Base_PA_INSP_Obj.VEH_MODEL; }
            set { Base_PA_INSP_Obj.VEH_MODEL = value; }
        }
        public String VEH_MAKE
        {
            get { return Base_PA_INSP_Obj.VEH_MAKE; }
            set { Base_PA_INSP_Obj.VEH_MAKE = value; }
        }
        public String VEH_YR
        {
            get { return Base_PA_INSP_Obj.VEH_YR; }
            set { Base_PA_INSP_Obj.VEH_YR = value; }
        }
        public String VEH_VIN
        {
            get { return Base_PA_INSP_Obj.VEH_VIN; }
            set { Base_PA_INSP_Obj.VEH_VIN = value; }
        }
        public String CUS_NAME
        {
            get { return Base_PA_INSP_Obj.CUS_NAME; }
            set { Base_PA_INSP_Obj.CUS_NAME = value; }
        }
        public DateTime INSP_DATE
        {
            // A null date is returned as 12/31/1899 so COM callers get a plain date value. Setting
            // that date stores it as a real value, not null.
            get { if (Base_PA_INSP_Obj.INSP_DATE == null) { return new DateTime(1899, 12, 31); } else { return Base_PA_INSP_Obj.INSP_DATE.Value; } }
            set { Base_PA_INSP_Obj.INSP_DATE = value; }
        }
        public Boolean INSP_SUBMITTED
        {
            get { return Base_PA_INSP_Obj.INSP_SUBMITTED; }
            set { Base_PA_INSP_Obj.INSP_SUBMITTED = value; }
        }
        #endregion

        #region SearchByEnum
        /// <summary>
        /// xoItem is dynamic, so members such as CusID or StkrNum are bound at run time. A missing
        /// member or an unconvertible value throws a runtime binder exception instead of failing at
        /// compile time. Every call reads xoItem.CusID first, so the passed item must carry CusID
        /// whichever search is chosen.
        /// </summary>
        public System.Object searchByEnum(int xISearchBy, dynamic xoItem)
        {
            //create the ado entity connection to the model
            //declare the db entity framework context object (from our model)
            using (AlveVexEntities RAcrBayMstrEntity = new AlveVexEntities(msConnectionStr))
            {
                //enumerated predefined search
                var TempArr = (PA_INSP[])null;

                // disable lazy loading
                RAcrBayMstrEntity.Configuration.LazyLoadingEnabled = false;

                // Looping variable.
                int i = 0;

                //temp values
                int liTemp = 0;
                int liTemp2 = 0;
                String lsTemp = "";
                // The query lambdas capture liTemp, liTemp2, lsTemp and ldTempDate as variables,
                // not values. Entity Framework reads them when the query runs at Count() and in
                // the foreach, so the values set in the chosen case are the ones sent to SQL.
                DateTime ldTempDate = System.DateTime.Now;

                //customer number
                liTemp = xoItem.CusID;

                //loop for eveh item to see if any matches
                var loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.CUS_ID == liTemp);

                // Each case except 100 replaces the customer filter with its own single filter.
                // Filters are never combined, apart from year and month in case 103.
                switch (xISearchBy)
                {
                    case 100: //no where condition (select all)
                        break;

                    case 101: //customer name search  
                        //customer name
                        lsTemp = xoItem.CusNam;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.CUS_NAME == lsTemp);
                        break;

                    case 102: //inspection date search  
                        //inspection date
                        ldTempDate = xoItem.InspDate;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.INSP_DATE == ldTempDate);
                        break;

                    case 103: //sticker year & month
                        //sticker date 
                        liTemp = xoItem.StkrYr;
                        // Both the sticker year and month must match, so both members must be
                        // present on xoItem.
                        liTemp2 = xoItem.StkrMo;

                        //loop foound object to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.STKR_YR == liTemp && data.STKR_MO == liTemp2);
                        break;

                    case 104: //search for inspection pass
                        //inspection pass
                        lsTemp = xoItem.InspPass;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.INSP_PASS == lsTemp);
                        break;
                    case 105:
                        //rec id
                        liTemp = xoItem.InspRecID;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.INSP_ID == liTemp);
                        break;
                    case 106: //search for inspection submitted = ture
                        //inspection submitted
                        Boolean lbTemp = xoItem.InspSubmitted;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.INSP_SUBMITTED == lbTemp);
                        break;
                    // PA_SYS_REC_NUM is nullable in the entity, so rows with no record number
                    // never match an integer search.
                    case 107: //pa sys essentially key to entire record
                        //pa sys record number
                        liTemp = xoItem.PaSysRecNum;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.PA_SYS_REC_NUM == liTemp);
                        break;
                    case 108: //search for sticker month within a vehicle
                        //sticker month
                        liTemp = xoItem.StkrMo;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.STKR_MO == liTemp);
                        break;
                    case 109: //search for sticker number 
                        //sticker number
                        lsTemp = xoItem.StkrNum;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.STKR_NUM == lsTemp);
                        break;
                    case 110: //search for sticker year within a vehicle
                        //sticker year
                        liTemp = xoItem.StkrYr;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.STKR_YR == liTemp);
                        break;
                    case 111: //technician inspector name search  
                        //technician fill in inseptor name
                        lsTemp = xoItem.TechFillInsp;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.TECH_FILLINSP == lsTemp);
                        break;
                    case 112: 
                        //ticket num
                        liTemp = xoItem.TicketNum;
                        // WONUM is stored as text, so the ticket number is compared as its plain
                        // decimal string. For example, 1234 becomes "1234", so a stored value with
                        // leading zeros or spaces will not match.
                        lsTemp = liTemp.ToString();

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.WONUM == lsTemp);
                        break;
                    case 113: //sticker num
                        //sticker num
                        lsTemp = xoItem.StkrNum;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.STKR_NUM == lsTemp);
                        break;
                    case 114: //VEH ID
                        //vehicle id
                        liTemp = xoItem.VehID;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.VEH_ID == liTemp);
                        break;
                    case 115: //VEH make
                        //vehicle make
                        lsTemp = xoItem.VehMake;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.VEH_MAKE == lsTemp);
                        break;
                    case 116: //veh model
                        //vehicle model
                        lsTemp = xoItem.VehModel;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.VEH_MODEL == lsTemp);
                        break;
                    case 117: 
                        //vehicle vin
                        lsTemp = xoItem.VehVin;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.VEH_VIN == lsTemp);
                        break;
                    case 118: 
                        //vehicle year
                        lsTemp = xoItem.VehYear;

                        //loop for eveh item to see if any matches
                        loWhere = RAcrBayMstrEntity.PA_INSP.Where(data => data.VEH_YR == lsTemp);
                        break;

                }

                //now select the tempArr from the above table query
                TempArr = new PA_INSP[loWhere.Count()];

                // The result array is sized by Count() before it is filled. Both run as separate
                // queries on the same context, and i indexes the next free slot.
                foreach (PA_INSP item in loWhere)
                {
                    TempArr[i] = item;
                    i++;
                }

                //return temparr
                return TempArr;
            }
        }
        #endregion
    }
}
