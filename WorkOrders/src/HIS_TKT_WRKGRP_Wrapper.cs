/*
 * Exposes one work-group history row of a work order to COM callers. A wrapper holds a single
 * entity instance and opens a new Entity Framework context for each database call. Callers first
 * run HIS_TKT_WRKGRP_Wrapper_Initialize to build the connection string, then New, Clear or
 * SetBaseObj to supply the held entity, because every property reads and writes that entity
 * directly. Save inserts the held entity, and Update copies its values onto a matching stored row
 * or falls back to Save. Load, Exists and getID query rows by work order number. Properties turn
 * nullable numeric columns into strings or sentinel ints for the caller.
 */
using System;
using System.Linq;
using AutoMapper;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.EntityClient;
using System.Security.Principal;

namespace WorkOrders
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients see only the
    /// members of _HIS_TKT_WRKGRP_Wrapper. The fixed Guid and ProgId give the class the same CLSID
    /// and creatable name on every build.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("15553C8F-BE5E-4A9A-A153-A814CB04877C")]
    [System.Runtime.InteropServices.ProgId("WorkOrders.HIS_TKT_WRKGRP_Wrapper")]
    public class HIS_TKT_WRKGRP_Wrapper: _HIS_TKT_WRKGRP_Wrapper
    {
        /// <summary>
        /// This is the one entity that every property and Save or Update act on. It stays null
        /// until New, Clear or SetBaseObj runs, so touching any property before then throws
        /// NullReferenceException.
        /// </summary>
        HIS_TKT_WRKGRP Base_HIS_TKT_WRKGRP_Obj;
        /// <summary>
        /// Set only by HIS_TKT_WRKGRP_Wrapper_Initialize and passed to every new context, so Save,
        /// Load, Update, Exists and getID all need Initialize to have run first.
        /// </summary>
        string msConnectionStr;
        string msServerInstance;
        string msDataBase;
        string msComputerName;

        public void HIS_TKT_WRKGRP_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            this.msDataBase = xsDatabase;
            this.msServerInstance = xsServerInstance;
            this.msComputerName = xsCompName;
            // The entity connection string names the model's csdl, ssdl and msl metadata resources
            // and the SqlClient provider. It joins computer and instance with a backslash, so
            // "PC1" and "SQLEXPRESS" give data source=PC1\SQLEXPRESS.
            // MultipleActiveResultSets=True lets one connection keep more than one reader open.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";
        }

        /// <summary>
        /// Stores the caller's reference rather than a copy, so later property sets also change the
        /// object the caller passed in.
        /// </summary>
        public void SetBaseObj(HIS_TKT_WRKGRP xoObj)
        {
            Base_HIS_TKT_WRKGRP_Obj = xoObj;
        }

        public HIS_TKT_WRKGRP GetBaseObj()
        {
            return Base_HIS_TKT_WRKGRP_Obj;
        }

        /// <summary>
        /// Replaces the held entity with a blank instance and drops unsaved values. An object
        /// obtained earlier from GetBaseObj keeps its old values.
        /// </summary>
        public void Clear()
        {
            Base_HIS_TKT_WRKGRP_Obj = new HIS_TKT_WRKGRP();
        }

        /// <summary>
        /// Does the same as Clear: the wrapper starts over with an empty entity ready for property
        /// sets and Save.
        /// </summary>
        public void New()
        {
            Base_HIS_TKT_WRKGRP_Obj = new HIS_TKT_WRKGRP();
        }

        public void Save()
        {
            using (AlveVexEntities entities = new AlveVexEntities(msConnectionStr))
            {                
                // Add marks the held entity as Added whatever its key values are, so SaveChanges
                // issues an INSERT for it. If the key is store-generated, the new value is written
                // back into the held entity.
                entities.HIS_TKT_WRKGRP.Add(Base_HIS_TKT_WRKGRP_Obj);
                entities.SaveChanges();
            }
        }

        /// <summary>
        /// Returns, typed as object for COM, an HIS_TKT_WRKGRP array with every row whose WONUM
        /// equals the argument, or an empty array when none match. The held entity is left
        /// unchanged.
        /// </summary>
        public object Load(string xsWONUM)
        {
            try
            {
                using (AlveVexEntities entities = new AlveVexEntities(msConnectionStr))
                {
                    int index = 0;

                    // With lazy loading off, the returned entities do not try to load related data
                    // through this context once it is disposed at the end of the using block.
                    entities.Configuration.LazyLoadingEnabled = false;

                    var Query = from c in entities.HIS_TKT_WRKGRP
                                where c.WONUM == xsWONUM
                                select c;

                    // Count() sends one COUNT query to size the array, and the foreach sends a
                    // second SELECT to fill it. For example, three matching rows give a length-3
                    // array filled at indexes 0, 1 and 2.
                    HIS_TKT_WRKGRP[] taObj = new HIS_TKT_WRKGRP[Query.Count()];

                    foreach (var item in Query)
                    {
                        taObj[index] = item;
                        index++;
                    }

                    return taObj;
                }
            }
            catch (Exception loEx)
            {
                throw loEx;
            }
        }

        /// <summary>
        /// First looks for a row matching WONUM and TICKET_WRKGRP_ID. If there is none, it inserts
        /// the held entity through Save, which opens its own context and ignores xiGrpID. If the
        /// row exists, only a row that also matches xiGrpID is updated. For example, if only (WO1,
        /// 2, 5) is stored, Update("WO1", 2, 7) finds the pair but no GRP_ID 7 and writes nothing.
        /// </summary>
        public void Update(string xsWONUM, int xiWrkGrpNum, int xiGrpID)
        {
            using (AlveVexEntities entities = new AlveVexEntities(msConnectionStr))
            {
                HIS_TKT_WRKGRP check_existing_object = entities.HIS_TKT_WRKGRP.Where(data => data.WONUM == xsWONUM && data.TICKET_WRKGRP_ID == xiWrkGrpNum).FirstOrDefault();

                if (check_existing_object == null)
                {
                    // Save inserts the held entity as it stands, so its WONUM and TICKET_WRKGRP_ID
                    // come from the properties, not from the arguments.
                    Save();
                    return;
                }

                entities.Configuration.LazyLoadingEnabled = false;
                
                var data = entities.HIS_TKT_WRKGRP.Where(u => u.WONUM == xsWONUM && u.TICKET_WRKGRP_ID == xiWrkGrpNum && u.GRP_ID == xiGrpID).FirstOrDefault();

                if (data != null)
                {
                    // SetValues copies each property of the held entity onto the same-named
                    // property of the tracked row, and SaveChanges writes those values to the
                    // database.
                    entities.Entry(data).CurrentValues.SetValues(Base_HIS_TKT_WRKGRP_Obj);
                    entities.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one row has this WONUM and a GRP_ID equal to the second
        /// argument. The held entity is not consulted.
        /// </summary>
        public bool Exists(string xsWONUM, int xiWrkGrpNum)
        {
            using (AlveVexEntities entities = new AlveVexEntities(msConnectionStr))
            {
                HIS_TKT_WRKGRP check_existing_object = entities.HIS_TKT_WRKGRP.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiWrkGrpNum).FirstOrDefault();

                if (check_existing_object != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns the GRP_ID of a row matching WONUM and TICKET_WRKGRP_ID, or -1 when no row
        /// matches. It uses one query to test existence and a second to read the value. Neither
        /// query has an ORDER BY, so if several rows match, the query does not fix which GRP_ID
        /// comes back.
        /// </summary>
        public int getID(string xsWONUM, int xiWrkGrpID)
        {
            using (AlveVexEntities entities = new AlveVexEntities(msConnectionStr))
            {
                HIS_TKT_WRKGRP check_existing_object = entities.HIS_TKT_WRKGRP.Where(data => data.WONUM == xsWONUM && data.TICKET_WRKGRP_ID == xiWrkGrpID).FirstOrDefault();

                if (check_existing_object != null)
                {
                    return entities.HIS_TKT_WRKGRP.Where(data => data.WONUM == xsWONUM && data.TICKET_WRKGRP_ID == xiWrkGrpID).Select(data => data.GRP_ID).FirstOrDefault();
                }
                else
                    return -1;
            }
        }

        #region "Properties"
        /// <summary>
        /// Convert.ToDecimal parses with the current culture, turns a null string into 0 and throws
        /// FormatException on text like "abc". The getter returns "0.00" for null; otherwise it
        /// keeps the decimal's scale, so 12.5m reads "12.5" and 12.50m reads "12.50".
        /// </summary>
        public string OELaborPrice
        {
            set { Base_HIS_TKT_WRKGRP_Obj.OELaborPrice = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.OELaborPrice == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.OELaborPrice); } }
        }
                
        /// <summary>
        /// Uses the same conversion rules as OELaborPrice, including "0.00" for a null column.
        /// </summary>
        public string OEPartsPrice
        {
            set { Base_HIS_TKT_WRKGRP_Obj.OEPartsPrice = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.OEPartsPrice == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.OEPartsPrice); } }
        }
        /// <summary>
        /// A non-nullable key column with no conversion. Update matches on it together with WONUM
        /// and TICKET_WRKGRP_ID.
        /// </summary>
        public int GRP_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_ID = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.GRP_ID; }
        }
        
        public string VIRTUAL_VEH_IDS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.VIRTUAL_VEH_IDS = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.VIRTUAL_VEH_IDS; }
        }
        
        /// <summary>
        /// Together with WONUM, this is the lookup pair used by Update and getID.
        /// </summary>
        public int TICKET_WRKGRP_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.TICKET_WRKGRP_ID; }
        }
        
        /// <summary>
        /// Convert.ToInt32 turns a null string into 0 and throws on "3.5" or on digits beyond int
        /// range. The getter returns "0" for null, so a stored null and a stored 0 read back the
        /// same.
        /// </summary>
        public string PM_OP_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.PM_OP_ID = Convert.ToInt32(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.PM_OP_ID == null) return "0"; else return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.PM_OP_ID); }
        }
        
        public string LOFSpecs
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.LOFSpecs = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.LOFSpecs; }
        }
        
        public string TSBSpecs
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.TSBSpecs = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.TSBSpecs; }
        }
        
        public int WRKGRP_SUB_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.WRKGRP_SUB_ID = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.WRKGRP_SUB_ID; }
        }
        
        /// <summary>
        /// The work order number that Load, Update, Exists and getID all filter on.
        /// </summary>
        public string WONUM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.WONUM = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.WONUM; }
        }
        
        /// <summary>
        /// Follows the OELaborPrice rules. A stored 0m reads back as "0" while null reads as
        /// "0.00", so callers comparing strings see two forms of zero.
        /// </summary>
        public string ACT_LABOR
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.ACT_LABOR = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.ACT_LABOR == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.ACT_LABOR); } }
        }
        
        public string ACT_PARTS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.ACT_PARTS = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.ACT_PARTS == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.ACT_PARTS); } }
        }
        
        /// <summary>
        /// Stored exactly as given; nothing here adds ACT_LABOR and ACT_PARTS to produce it.
        /// </summary>
        public string ACT_TOTAL
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.ACT_TOTAL = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.ACT_TOTAL == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.ACT_TOTAL); } }
        }
        
        public string CST_L
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.CST_L = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.CST_L == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.CST_L); } }
        }
        
        public string CST_P
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.CST_P = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.CST_P == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.CST_P); } }
        }
        
        /// <summary>
        /// The DIS_, GRP_, INC_ and QUO_ decimal properties below use the same parse-on-set and
        /// "0.00"-on-null pattern.
        /// </summary>
        public string DIS_LABOR
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.DIS_LABOR = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.DIS_LABOR == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.DIS_LABOR); } }
        }
        
        public string DIS_PARTS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.DIS_PARTS = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.DIS_PARTS == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.DIS_PARTS); } }
        }
        
        public string DIS_TOTAL
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.DIS_TOTAL = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.DIS_TOTAL == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.DIS_TOTAL); } }
        }
        
        public string GRP_EXM_L
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_L = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_L == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_L); } }
        }
        
        public string GRP_EXM_P
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_P = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_P == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_EXM_P); } }
        }
        
        public string GRP_TAX
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_TAX = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_TAX == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_TAX); } }
        }
        
        public string GRP_TOTAL
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_TOTAL = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_TOTAL == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_TOTAL); } }
        }
        
        public string GRP_TOT_L
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_L = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_L == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_L); } }
        }
        
        public string GRP_TOT_P
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_P = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_P == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.GRP_TOT_P); } }
        }
        
        public string INC_LABOR
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.INC_LABOR = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.INC_LABOR == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.INC_LABOR); } }
        }
        
        public string INC_PARTS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.INC_PARTS = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.INC_PARTS == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.INC_PARTS); } }
        }
        
        public string INC_TOTAL
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.INC_TOTAL = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.INC_TOTAL == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.INC_TOTAL); } }
        }
        
        /// <summary>
        /// Plain string columns like this one pass through unchanged, so a null column reads back
        /// as null rather than an empty string.
        /// </summary>
        public string IN_USE
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.IN_USE = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.IN_USE; }
        }
        
        public string ITM_DSC
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.ITM_DSC = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.ITM_DSC; }
        }
        
        public string ITM_NAM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.ITM_NAM = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.ITM_NAM; }
        }
        
        public string DTL_DSC
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.DTL_DSC = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.DTL_DSC; }
        }
        
        public string DTL_NAM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.DTL_NAM = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.DTL_NAM; }
        }
        
        /// <summary>
        /// Holds whatever text the caller sets; the wrapper does not parse or check it as JSON.
        /// </summary>
        public string CHECKLISTJSON
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.CHECKLISTJSON = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.CHECKLISTJSON; }
        }
        
        public string MST_DSC
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.MST_DSC = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.MST_DSC; }
        }
        
        public string MST_NAM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.MST_NAM = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.MST_NAM; }
        }
        
        public string NOTES
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.NOTES = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.NOTES; }
        }
        
        public string PREFIX_NAM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.PREFIX_NAM = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.PREFIX_NAM; }
        }
        
        public string QSEARCH_CODES
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.QSEARCH_CODES = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.QSEARCH_CODES; }
        }
        
        public string QSEARCH_MODE
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.QSEARCH_MODE = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.QSEARCH_MODE; }
        }
        
        public string QUO_LABOR
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.QUO_LABOR = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.QUO_LABOR == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.QUO_LABOR); } }
        }
        
        public string QUO_PARTS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.QUO_PARTS = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.QUO_PARTS == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.QUO_PARTS); } }
        }
        
        public string QUO_TOTAL
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.QUO_TOTAL = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.QUO_TOTAL == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.QUO_TOTAL); } }
        }
        
        public string SKIP_PRINT_0QTY
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SKIP_PRINT_0QTY = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.SKIP_PRINT_0QTY; }
        }
        
        /// <summary>
        /// The setter always stores a value, so this nullable column cannot be set back to null
        /// through the wrapper. The getter returns -1 for null, so a stored -1 and a null read the
        /// same.
        /// </summary>
        public int SLS_NUM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SLS_NUM = value; }
            get { if (Base_HIS_TKT_WRKGRP_Obj.SLS_NUM == null) { return -1; } else { return Base_HIS_TKT_WRKGRP_Obj.SLS_NUM.Value; } }
        }
        
        /// <summary>
        /// Same -1-for-null rule as SLS_NUM.
        /// </summary>
        public int SMGR_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SMGR_ID = value; }
            get { if (Base_HIS_TKT_WRKGRP_Obj.SMGR_ID == null) { return -1; } else { return Base_HIS_TKT_WRKGRP_Obj.SMGR_ID.Value; } }
        }
        
        public string STATUS
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.STATUS = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.STATUS; }
        }
        
        public string SURCHARGESX
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SURCHARGESX = value; }
            get { return Base_HIS_TKT_WRKGRP_Obj.SURCHARGESX; }
        }
        
        /// <summary>
        /// Same -1-for-null rule as SLS_NUM. A caller cannot tell "not set" from a real -1.
        /// </summary>
        public int SVC_NUM
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SVC_NUM = value; }
            get { if (Base_HIS_TKT_WRKGRP_Obj.SVC_NUM == null) { return -1; } else { return Base_HIS_TKT_WRKGRP_Obj.SVC_NUM.Value; } }
        }
        
        public int SWRT_ID
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.SWRT_ID = value; }
            get { if (Base_HIS_TKT_WRKGRP_Obj.SWRT_ID == null) { return -1; } else { return Base_HIS_TKT_WRKGRP_Obj.SWRT_ID.Value; } }
        }
        
        /// <summary>
        /// Hours use the decimal string conversion. Under a culture whose decimal separator is a
        /// period, "1.5" stores 1.5m and reads back as "1.5".
        /// </summary>
        public string TOT_HOURS_BILLED
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_BILLED = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_BILLED == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_BILLED); } }
        }
        
        public string TOT_HOURS_OPN_SCH
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_OPN_SCH); } }
        }
        
        /// <summary>
        /// Like the other hour totals, this stores what the caller sends. No value is derived from
        /// the billed or scheduled hours.
        /// </summary>
        public string TOT_HOURS_WORKED
        {
            set { this.Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_WORKED = Convert.ToDecimal(value); }
            get { if (Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_WORKED == null) { return "0.00"; } else { return Convert.ToString(Base_HIS_TKT_WRKGRP_Obj.TOT_HOURS_WORKED); } }
        }
        #endregion
    }
}
