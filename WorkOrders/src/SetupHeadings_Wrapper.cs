/*
 * Exposes one SetupHeadings entity to COM clients as flat properties, and pairs it with Entity
 * Framework calls that read and write the SetupHeadings table. SetupHeadings_Initialize must run
 * first, because every database method opens a new AlveVexEntities context from the connection
 * string it builds and disposes that context before returning. The wrapped entity is the shared
 * state: New, Clear, Load and SetBaseObj replace it, the properties read and write it, and Save
 * and Update send it to the database. Rows are found by the pair HeadingID and CoNo.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
    /// this object only through the interfaces it implements, here _SetupHeadings_Wrapper; the
    /// ProgId and Guid are what they create it by.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("WorkOrders.SetupHeadings_Wrapper")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("457E2434-D829-403C-AB4F-7C6FCC6DEE0B")]
    public class SetupHeadings_Wrapper : _SetupHeadings_Wrapper
    {
        #region Base Object + Declarations

        /// <summary>
        /// Every property forwards to this entity. It is null until New, Clear, Load or SetBaseObj
        /// runs, and reading or writing a property while it is null throws NullReferenceException.
        /// </summary>
        private SetupHeadings Base_SetupHeadings_Obj;
        /// <summary>
        /// Built by SetupHeadings_Initialize and passed to each AlveVexEntities context the methods
        /// create.
        /// </summary>
        private string msConnectionStr;
        private string msServerInstance;
        private string msDataBase;
        private string msComputerName;

        public void SetupHeadings_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // The metadata part points the context at the WorkOrdersModel mapping resources in the
            // assembly, and the data source is computer\instance. For example, computer SHOP1,
            // instance SQLEXPRESS and database WO give data source=SHOP1\SQLEXPRESS;initial
            // catalog=WO. The parts are joined as given, so an empty instance name leaves a
            // trailing backslash.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + @";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework"";";
        }

        /// <summary>
        /// Lets a caller hand in an entity it already holds, such as one element of the LoadAll
        /// array, so that the properties, Save and Update work on it. The reference itself is kept.
        /// </summary>
        public void SetBaseObj(SetupHeadings xoObj)
        {
            this.Base_SetupHeadings_Obj = xoObj;
        }

        public SetupHeadings GetBaseObj()
        {
            return this.Base_SetupHeadings_Obj;
        }

        #endregion

        #region General

        /// <summary>
        /// Clear and New do the same thing: each drops the current reference and starts a new
        /// SetupHeadings.
        /// </summary>
        public void Clear()
        {
            this.Base_SetupHeadings_Obj = new SetupHeadings();
        }

        public void New()
        {
            this.Base_SetupHeadings_Obj = new SetupHeadings();
        }

        /// <summary>
        /// Add marks the entity Added in a new context, so SaveChanges always attempts an INSERT,
        /// even when the row is already stored. Use Update when the row may exist.
        /// </summary>
        public void Save()
        {
            try
            {
                using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
                {
                    db.SetupHeadings.Add(Base_SetupHeadings_Obj);
                    db.SaveChanges();
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Each invalid entity carries its own list of property errors. Every error is
                // written to the trace listeners before the exception is rethrown.
                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                {
                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                validationError.PropertyName,
                                                validationError.ErrorMessage);
                    }
                }
                // The bare throw keeps the original stack trace. Other failures, such as a
                // database error inside SaveChanges, are not caught and reach the caller untraced.
                throw;
            }
        }

        /// <summary>
        /// FirstOrDefault yields null when no row matches, and that null replaces the wrapped
        /// entity. Check Exists or GetBaseObj before touching a property.
        /// </summary>
        public void Load(int xiID, int xiCoNo)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                SetupHeadings loData = db.SetupHeadings.Where(data => data.HeadingID == xiID && data.CoNo == xiCoNo).FirstOrDefault();
                this.Base_SetupHeadings_Obj = loData;
            }
        }

        /// <summary>
        /// Asking for a pair that is not stored does nothing. The row is fetched into this context
        /// first because Remove acts on tracked entities.
        /// </summary>
        public void Delete(int xiID, int xiCoNo)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                SetupHeadings loData = db.SetupHeadings.Where(data => data.HeadingID == xiID && data.CoNo == xiCoNo).FirstOrDefault();
                if (loData != null)
                {
                    db.SetupHeadings.Remove(loData);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Looks the pair up twice: once in Exists with its own context and once here. When nothing
        /// matches, Save inserts through a third context and this outer one is disposed unused.
        /// </summary>
        public void Update(int xiID, int xiCoNo)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                // Update saving can only be run if table has a PK
                if (!Exists(xiID, xiCoNo)) { this.Save(); return; }

                SetupHeadings loData = db.SetupHeadings.Where(data => data.HeadingID == xiID && data.CoNo == xiCoNo).FirstOrDefault();
                // The row can be deleted between Exists and this query; the null check then skips
                // the update silently.
                if (loData != null)
                {
                    // SetValues copies each scalar property of the wrapped entity onto the tracked
                    // row by name and marks the changed ones modified, so SaveChanges writes only
                    // those columns.
                    db.Entry(loData).CurrentValues.SetValues(Base_SetupHeadings_Obj);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Returns a SetupHeadings array typed as object so that a COM caller gets a plain array.
        /// An empty table gives an empty array.
        /// </summary>
        public object LoadAll()
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                // The entities outlive the context, so lazy loading is turned off. Otherwise, a
                // navigation property touched after the using block would try to load through a
                // disposed context.
                db.Configuration.LazyLoadingEnabled = false;

                // ToArray runs the query while the context is still open; returning the query
                // itself would delay execution until after the dispose.
                var loData = (from data in db.SetupHeadings
                              select data).ToArray();
                return loData;
            }
        }

        /// <summary>
        /// Any row with the given HeadingID and CoNo makes this true; it fetches the whole entity
        /// just to test it for null.
        /// </summary>
        public bool Exists(int xiID, int xiCoNo)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                SetupHeadings loData = db.SetupHeadings.Where(data => data.HeadingID == xiID && data.CoNo == xiCoNo).FirstOrDefault();
                if (loData != null) return true;

                return false;
            }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Each property forwards directly to the same-named member of the wrapped entity, with no
        /// check or conversion. A value set here reaches the database only when Save or Update
        /// runs, and every property throws while the entity is null, for example after Load finds
        /// no row.
        /// </summary>
        public int CoNo
        {
            get { return this.Base_SetupHeadings_Obj.CoNo; }
            set { this.Base_SetupHeadings_Obj.CoNo = value; }
        }

        /// <summary>
        /// Load, Delete, Update and Exists take the key as arguments, so changing HeadingID or CoNo
        /// here does not change which row those methods act on.
        /// </summary>
        public int HeadingID
        {
            get { return this.Base_SetupHeadings_Obj.HeadingID; }
            set { this.Base_SetupHeadings_Obj.HeadingID = value; }
        }

        public string WorkOrderHdr
        {
            get { return this.Base_SetupHeadings_Obj.WorkOrderHdr; }
            set { this.Base_SetupHeadings_Obj.WorkOrderHdr = value; }
        }

        public string EstimateHdr
        {
            get { return this.Base_SetupHeadings_Obj.EstimateHdr; }
            set { this.Base_SetupHeadings_Obj.EstimateHdr = value; }
        }

        public string FinishedPaidHdr
        {
            get { return this.Base_SetupHeadings_Obj.FinishedPaidHdr; }
            set { this.Base_SetupHeadings_Obj.FinishedPaidHdr = value; }
        }

        public string PartsSubTotal
        {
            get { return this.Base_SetupHeadings_Obj.PartsSubTotal; }
            set { this.Base_SetupHeadings_Obj.PartsSubTotal = value; }
        }

        public string LaborSubTotal
        {
            get { return this.Base_SetupHeadings_Obj.LaborSubTotal; }
            set { this.Base_SetupHeadings_Obj.LaborSubTotal = value; }
        }

        public string Terms
        {
            get { return this.Base_SetupHeadings_Obj.Terms; }
            set { this.Base_SetupHeadings_Obj.Terms = value; }
        }

        public string PO_NUM
        {
            get { return this.Base_SetupHeadings_Obj.PO_NUM; }
            set { this.Base_SetupHeadings_Obj.PO_NUM = value; }
        }

        public string Tax
        {
            get { return this.Base_SetupHeadings_Obj.Tax; }
            set { this.Base_SetupHeadings_Obj.Tax = value; }
        }

        public string Gas
        {
            get { return this.Base_SetupHeadings_Obj.Gas; }
            set { this.Base_SetupHeadings_Obj.Gas = value; }
        }

        public string ItemUpCharge
        {
            get { return this.Base_SetupHeadings_Obj.ItemUpCharge; }
            set { this.Base_SetupHeadings_Obj.ItemUpCharge = value; }
        }

        public string TotalSurcharges
        {
            get { return this.Base_SetupHeadings_Obj.TotalSurcharges; }
            set { this.Base_SetupHeadings_Obj.TotalSurcharges = value; }
        }

        public string TotalDiscounts
        {
            get { return this.Base_SetupHeadings_Obj.TotalDiscounts; }
            set { this.Base_SetupHeadings_Obj.TotalDiscounts = value; }
        }

        /// <summary>
        /// CCType1 to CCType8, like the PhnName and PhnPrintAs groups below, are independent
        /// columns; each setter writes only its own column.
        /// </summary>
        public string CCType1
        {
            get { return this.Base_SetupHeadings_Obj.CCType1; }
            set { this.Base_SetupHeadings_Obj.CCType1 = value; }
        }

        public string CCType2
        {
            get { return this.Base_SetupHeadings_Obj.CCType2; }
            set { this.Base_SetupHeadings_Obj.CCType2 = value; }
        }

        public string CCType3
        {
            get { return this.Base_SetupHeadings_Obj.CCType3; }
            set { this.Base_SetupHeadings_Obj.CCType3 = value; }
        }

        public string CCType4
        {
            get { return this.Base_SetupHeadings_Obj.CCType4; }
            set { this.Base_SetupHeadings_Obj.CCType4 = value; }
        }

        public string CCType5
        {
            get { return this.Base_SetupHeadings_Obj.CCType5; }
            set { this.Base_SetupHeadings_Obj.CCType5 = value; }
        }

        public string CCType6
        {
            get { return this.Base_SetupHeadings_Obj.CCType6; }
            set { this.Base_SetupHeadings_Obj.CCType6 = value; }
        }

        public string CCType7
        {
            get { return this.Base_SetupHeadings_Obj.CCType7; }
            set { this.Base_SetupHeadings_Obj.CCType7 = value; }
        }

        public string CCType8
        {
            get { return this.Base_SetupHeadings_Obj.CCType8; }
            set { this.Base_SetupHeadings_Obj.CCType8 = value; }
        }

        public string PlateID
        {
            get { return this.Base_SetupHeadings_Obj.PlateID; }
            set { this.Base_SetupHeadings_Obj.PlateID = value; }
        }

        public string FleetUnitID
        {
            get { return this.Base_SetupHeadings_Obj.FleetUnitID; }
            set { this.Base_SetupHeadings_Obj.FleetUnitID = value; }
        }

        public string Make
        {
            get { return this.Base_SetupHeadings_Obj.Make; }
            set { this.Base_SetupHeadings_Obj.Make = value; }
        }

        public string Model
        {
            get { return this.Base_SetupHeadings_Obj.Model; }
            set { this.Base_SetupHeadings_Obj.Model = value; }
        }

        public string Engine
        {
            get { return this.Base_SetupHeadings_Obj.Engine; }
            set { this.Base_SetupHeadings_Obj.Engine = value; }
        }

        public string VINSerialNum
        {
            get { return this.Base_SetupHeadings_Obj.VINSerialNum; }
            set { this.Base_SetupHeadings_Obj.VINSerialNum = value; }
        }

        public string MilesHrs
        {
            get { return this.Base_SetupHeadings_Obj.MilesHrs; }
            set { this.Base_SetupHeadings_Obj.MilesHrs = value; }
        }

        public string PhnName1
        {
            get { return this.Base_SetupHeadings_Obj.PhnName1; }
            set { this.Base_SetupHeadings_Obj.PhnName1 = value; }
        }

        public string PhnName2
        {
            get { return this.Base_SetupHeadings_Obj.PhnName2; }
            set { this.Base_SetupHeadings_Obj.PhnName2 = value; }
        }

        public string PhnName3
        {
            get { return this.Base_SetupHeadings_Obj.PhnName3; }
            set { this.Base_SetupHeadings_Obj.PhnName3 = value; }
        }

        public string PhnName4
        {
            get { return this.Base_SetupHeadings_Obj.PhnName4; }
            set { this.Base_SetupHeadings_Obj.PhnName4 = value; }
        }

        public string PhnName5
        {
            get { return this.Base_SetupHeadings_Obj.PhnName5; }
            set { this.Base_SetupHeadings_Obj.PhnName5 = value; }
        }

        public string PhnPrintAs1
        {
            get { return this.Base_SetupHeadings_Obj.PhnPrintAs1; }
            set { this.Base_SetupHeadings_Obj.PhnPrintAs1 = value; }
        }

        public string PhnPrintAs2
        {
            get { return this.Base_SetupHeadings_Obj.PhnPrintAs2; }
            set { this.Base_SetupHeadings_Obj.PhnPrintAs2 = value; }
        }

        public string PhnPrintAs3
        {
            get { return this.Base_SetupHeadings_Obj.PhnPrintAs3; }
            set { this.Base_SetupHeadings_Obj.PhnPrintAs3 = value; }
        }

        public string PhnPrintAs4
        {
            get { return this.Base_SetupHeadings_Obj.PhnPrintAs4; }
            set { this.Base_SetupHeadings_Obj.PhnPrintAs4 = value; }
        }

        public string PhnPrintAs5
        {
            get { return this.Base_SetupHeadings_Obj.PhnPrintAs5; }
            set { this.Base_SetupHeadings_Obj.PhnPrintAs5 = value; }
        }

        public string SalesGrpHdrs
        {
            get { return this.Base_SetupHeadings_Obj.SalesGrpHdrs; }
            set { this.Base_SetupHeadings_Obj.SalesGrpHdrs = value; }
        }


        #endregion
    }
}
