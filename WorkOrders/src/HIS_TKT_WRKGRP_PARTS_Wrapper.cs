/*
 * Exposes one HIS_TKT_WRKGRP_PARTS row to COM clients, both as a held entity and as a set of
 * Entity Framework reads and writes. HIS_TKT_WRKGRP_PARTS_Wrapper_Initialize must run first
 * because it builds the connection string that every database method passes to a new context. New,
 * Clear or SetBaseObj then supply the held entity, which the property accessors read and write.
 * Save and Update persist that entity, while Load, getID and Exists only query. Each database
 * method opens its own context and disposes it before returning, so no entity stays tracked
 * between calls.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;

namespace WorkOrders
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients bind
    /// through the _HIS_TKT_WRKGRP_PARTS_Wrapper interface. The Guid and ProgId form the registered
    /// COM identity, so changing either breaks clients registered against the current values.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A21E9B70-C78D-46C9-BA36-CCF51607F2BF")]
    [ProgId("WorkOrders.HIS_TKT_WRKGRP_PARTS_Wrapper")]
    public class HIS_TKT_WRKGRP_PARTS_Wrapper : _HIS_TKT_WRKGRP_PARTS_Wrapper
    {
        /// <summary>
        /// The single entity that every property accessor reads and writes, and that Save and
        /// Update persist. It stays null until New, Clear or SetBaseObj runs, and until then any
        /// property access throws NullReferenceException.
        /// </summary>
        private HIS_TKT_WRKGRP_PARTS Base_HIS_TKT_WRKGRP_PARTS_Obj;
        /// <summary>
        /// Set only by HIS_TKT_WRKGRP_PARTS_Wrapper_Initialize. It stays null before that call, so
        /// the database methods cannot connect until it has run.
        /// </summary>
        string msConnectionStr;
        string msServerInstance;
        string msDataBase;
        string msComputerName;

        /// <summary>
        /// Builds an Entity Framework entity connection string rather than a plain SQL one. The
        /// metadata part names the embedded model resources, and the SqlClient connection string is
        /// wrapped in escaped double quotes because its own semicolons would otherwise split the
        /// outer string. For example, xsCompName "PC1", xsServerInstance "SQLEXPRESS" and
        /// xsDatabase "WO" give data source=PC1\SQLEXPRESS and initial catalog=WO.
        /// </summary>
        public void HIS_TKT_WRKGRP_PARTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            msConnectionStr =
            @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;"
            + "provider=System.Data.SqlClient;"
            + "provider connection string=" + "\"data source=" + xsCompName + "\\" + xsServerInstance + ";"
            + "initial catalog=" + xsDatabase + ";"
            + "user id=sa;"
            + "password=<db-password>;"
            + "MultipleActiveResultSets=True;"
            + "App=EntityFramework\";";
        }
        /// <summary>
        /// Stores the caller's reference as-is, so the caller and this wrapper share the same
        /// entity instance and changes through either side are seen by both.
        /// </summary>
        public void SetBaseObj(HIS_TKT_WRKGRP_PARTS xoObj)
        {
            Base_HIS_TKT_WRKGRP_PARTS_Obj = xoObj;
        }
        public HIS_TKT_WRKGRP_PARTS GetBaseObj()
        {
            return Base_HIS_TKT_WRKGRP_PARTS_Obj;
        }
        /// <summary>
        /// Replaces the held entity with a fresh one whose properties all hold default values. On a
        /// fresh entity the nullable decimal fields read back as "0.00" through their accessors.
        /// </summary>
        public void Clear()
        {
            Base_HIS_TKT_WRKGRP_PARTS_Obj = new HIS_TKT_WRKGRP_PARTS();
        }
        public void New()
        {
            Base_HIS_TKT_WRKGRP_PARTS_Obj = new HIS_TKT_WRKGRP_PARTS();
        }
        /// <summary>
        /// Inserts the held entity as a new row. Add marks it as Added in a short-lived context,
        /// and SaveChanges issues the INSERT.
        /// </summary>
        public void Save()
        {
            try
            {
                using (var context = new AlveVexEntities(msConnectionStr))
                {
                    context.HIS_TKT_WRKGRP_PARTS.Add(Base_HIS_TKT_WRKGRP_PARTS_Obj);
                    context.SaveChanges();
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Validation failures are traced and then rethrown, so a COM caller gets an error
                // when the insert is rejected. Other exceptions still propagate.
                foreach (var failure in ex.EntityValidationErrors)
                {
                    foreach (var error in failure.ValidationErrors)
                    {
                        // Logs one trace line per failing property, for example "Property: WONUM
                        // Error: ...", before the rethrow below.
                        System.Diagnostics.Trace.TraceInformation("Property: {0} Error: {1}", error.PropertyName, error.ErrorMessage);
                    }
                }
                // A bare throw keeps the original stack trace, so the COM caller sees the
                // validation exception itself.
                throw;
            }
        }
        /// <summary>
        /// Returns every row for one group as an array typed as object, which COM clients receive
        /// as an array. With no matching rows the result is an empty array.
        /// </summary>
        public object Load(int xiGRP_ID)
        {
            AlveVexEntities oDB = new AlveVexEntities(msConnectionStr);
            int liInd;
            try
            {
                liInd = 0;
                // Lazy loading is turned off so the returned entities do not try to load
                // navigation properties through the context, which the finally block disposes.
                oDB.Configuration.LazyLoadingEnabled = false;
                var loQuery = oDB.HIS_TKT_WRKGRP_PARTS.Where(c => c.GRP_ID == xiGRP_ID);
                // Count() runs its own COUNT query before the foreach runs the SELECT. The array
                // is sized from that count, so 3 matching rows give a length-3 array filled at
                // indexes 0 to 2.
                HIS_TKT_WRKGRP_PARTS[] laQuery = new HIS_TKT_WRKGRP_PARTS[loQuery.Count()];

                foreach (HIS_TKT_WRKGRP_PARTS Obj in loQuery)
                {
                    laQuery[liInd] = Obj;
                    liInd += 1;
                }

                return laQuery;
            }
            finally
            {
                // Runs even after the return above, so the context is disposed on both success and
                // exception.
                if (oDB != null) oDB.Dispose();
            }
        }
        /// <summary>
        /// Looks up the PART_ID of the row matching work order, group and part index, returning -1
        /// when no such row exists.
        /// </summary>
        public int getID(string xsWONUM, int xiWrkGrpID, int xiPartsIndex)
        {
            AlveVexEntities oDB = new AlveVexEntities(msConnectionStr);
            int liRetvalue;
            HIS_TKT_WRKGRP_PARTS dataObj;
            try
            {
                // The first query only tests whether a match exists. The second query, on the next
                // branch, projects just PART_ID, so First() there runs only when a row was found.
                dataObj = (oDB.HIS_TKT_WRKGRP_PARTS.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiWrkGrpID && data.PART_INDEX == xiPartsIndex)).FirstOrDefault();
                if (dataObj != null)
                {
                    liRetvalue = (oDB.HIS_TKT_WRKGRP_PARTS.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiWrkGrpID && data.PART_INDEX == xiPartsIndex)).Select(data => data.PART_ID).First();
                }
                else
                {
                    liRetvalue = -1;
                }
            }
            finally
            {
                if (oDB != null) oDB.Dispose();
            }
            return liRetvalue;
        }
        /// <summary>
        /// Persists the held entity keyed by work order, group and part index. When no row matches,
        /// it calls Save, which inserts the held entity through its own separate context. In that
        /// path the parameters only decide the branch, and the inserted values come from the held
        /// entity.
        /// </summary>
        public void Update(string xsWONUM, int xiGroupID, int xiPartIndex, int xiPartID)
        {
            AlveVexEntities oDB = new AlveVexEntities(msConnectionStr);
            HIS_TKT_WRKGRP_PARTS dataObj;
            try
            {
                dataObj = oDB.HIS_TKT_WRKGRP_PARTS.Where(data => data.WONUM ==
                                       xsWONUM && data.GRP_ID == xiGroupID && data.PART_INDEX == xiPartIndex).FirstOrDefault();
                if (dataObj == null) //new part needs to be inserted
                {
                    Save();
                }
                else
                {
                    oDB.Configuration.LazyLoadingEnabled = false;
                    // This lookup also requires PART_ID to equal xiPartID. If the stored row has a
                    // different PART_ID, data is null and nothing is written.
                    var data = oDB.HIS_TKT_WRKGRP_PARTS.Where(u => u.WONUM ==
                          xsWONUM && u.PART_INDEX == xiPartIndex && u.GRP_ID == xiGroupID && u.PART_ID == xiPartID).FirstOrDefault();
                    if (data != null)
                    {
                        // SetValues copies the held entity's scalar values onto the tracked row by
                        // property name. SaveChanges then issues an UPDATE for the columns whose
                        // values changed.
                        oDB.Entry(data).CurrentValues.SetValues(Base_HIS_TKT_WRKGRP_PARTS_Obj);
                        oDB.SaveChanges();
                    }
                }
            }
            finally
            {
                if (oDB != null) oDB.Dispose();
            }
        }
        /// <summary>
        /// Tests for any row with the given work order, group and part index, using the same filter
        /// as the first lookup in Update.
        /// </summary>
        public bool Exists(string xsWONUM, int xiGroupID, int xiPartIndex)
        {
            AlveVexEntities oDB = new AlveVexEntities(msConnectionStr);
            HIS_TKT_WRKGRP_PARTS dataObj;
            try
            {
                dataObj = oDB.HIS_TKT_WRKGRP_PARTS.Where(data => data.WONUM ==
                                       xsWONUM && data.GRP_ID == xiGroupID && data.PART_INDEX == xiPartIndex).FirstOrDefault();
                if (dataObj != null)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                if (oDB != null) oDB.Dispose();
            }
        }
        //******************* Members DB Values *****************************
        public Int32 PART_INDEX
        {
            get
            {

                // Each accessor passes straight through to the held entity, and string fields keep
                // null as null.
                return Base_HIS_TKT_WRKGRP_PARTS_Obj.PART_INDEX;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.PART_INDEX = value;
            }
        }
        public Int32 PART_ID
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.PART_ID;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.PART_ID = value;
            }
        }
        public string WONUM
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.WONUM;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.WONUM = value;
            }
        }
        public Int32 GRP_ID
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.GRP_ID;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.GRP_ID = value;
            }
        }
        public string MFR_NAME
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.MFR_NAME;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.MFR_NAME = value;
            }
        }
        public string MFR_PREFIX
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.MFR_PREFIX;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.MFR_PREFIX = value;
            }
        }
        public string ITM_NO
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.ITM_NO;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.ITM_NO = value;
            }
        }
        public string ITM_NUM_VDR
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.ITM_NUM_VDR;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.ITM_NUM_VDR = value;
            }
        }
        public string DEPT
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DEPT;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DEPT = value;
            }
        }
        public string REC_TYPE
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.REC_TYPE;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.REC_TYPE = value;
            }
        }
        public string DSC1
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DSC1;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DSC1 = value;
            }
        }
        public string DSC2
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DSC2;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DSC2 = value;
            }
        }
        public string QTY
        {
            get
            {
                // A null QTY is reported as the text "0.00" rather than null. A stored value is
                // formatted with the current culture, so 2.5 comes out as "2.5".
                if (Base_HIS_TKT_WRKGRP_PARTS_Obj.QTY == null)
                    return "0.00";
                return Convert.ToString(Base_HIS_TKT_WRKGRP_PARTS_Obj.QTY);
            }
            set
            {
                // Convert.ToDecimal parses with the current culture. A null string stores 0, and
                // non-numeric text such as "abc" throws FormatException before the entity is
                // changed.
                Base_HIS_TKT_WRKGRP_PARTS_Obj.QTY = Convert.ToDecimal(value);
            }
        }
        public string RTL
        {
            get
            {
                // RTL follows the same pattern as QTY: null reads back as "0.00", and the setter
                // parses the text into a decimal.
                if (Base_HIS_TKT_WRKGRP_PARTS_Obj.RTL == null)
                    return "0.00";
                return Convert.ToString(Base_HIS_TKT_WRKGRP_PARTS_Obj.RTL);
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.RTL = Convert.ToDecimal(value);
            }
        }
        public string CST
        {
            get
            {
                // CST follows the same null-to-"0.00" read and culture-based parse as QTY and RTL.
                if (Base_HIS_TKT_WRKGRP_PARTS_Obj.CST == null)
                    return "0.00";
                return Convert.ToString(Base_HIS_TKT_WRKGRP_PARTS_Obj.CST);
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.CST = Convert.ToDecimal(value);
            }
        }
        public string MAX_PRC_INC
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_PRC_INC = value;
            }
        }
        public string MAX_PRC_TYP
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_PRC_TYP;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_PRC_TYP = value;
            }
        }
        public string MAX_QTY_INC
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.MAX_QTY_INC = value;
            }
        }
        public string DLV_FLG
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_FLG;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_FLG = value;
            }
        }
        public string DLV_IVC
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_IVC;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_IVC = value;
            }
        }
        public string DLV_IVC_DATE
        {
            get
            {

                // The invoice date is held as plain text and passed through without any parsing or
                // date formatting.
                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_IVC_DATE;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_IVC_DATE = value;
            }
        }
        public string DLV_QTY
        {
            get
            {
                // DLV_QTY is the last decimal field exposed as text, with the same "0.00" default
                // for null and the same parsing rules on set.
                if (Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_QTY == null)
                    return "0.00";
                return Convert.ToString(Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_QTY);
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_QTY = Convert.ToDecimal(value);
            }
        }
        public string DLV_VDR
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_VDR;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_VDR = value;
            }
        }
        public string DLV_VDR_MCL_KEY
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.DLV_VDR_MCL_KEY = value;
            }
        }
        public string STK_REQ_FLG
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_REQ_FLG;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_REQ_FLG = value;
            }
        }
        public string STK_TRACK
        {
            get
            {

                return Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_TRACK;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_TRACK = value;
            }
        }
        public string STK_VERIFIED
        {
            get
            {

                // The flag fields at the end, like the other string fields, take and return
                // whatever text the caller gives, with no checking of allowed values.
                return Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_VERIFIED;
            }
            set
            {
                Base_HIS_TKT_WRKGRP_PARTS_Obj.STK_VERIFIED = value;
            }
        }
    }
}
