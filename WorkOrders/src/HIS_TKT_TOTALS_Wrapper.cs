/*
 * Exposes one HIS_TKT_TOTALS entity to COM clients and moves it to and from the database through
 * Entity Framework. A caller first runs HIS_TKT_TOTALS_Wrapper_Initialize to build the connection
 * string. It then fills the held entity with New, Clear, SetBaseObj or Load, reads or writes it
 * through the string properties, and writes it back with Save or Update. Every database method
 * opens its own AlveVexEntities context from the stored string, so the held entity is detached
 * between calls. Amounts are nullable decimals in the entity but cross the interface as strings,
 * and a missing amount reads as "0.00".
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients get no generated class interface and reach the
    /// object only through _HIS_TKT_TOTALS_Wrapper, found by the ProgId and Guid given here;
    /// existing clients locate the class by these two values.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.HIS_TKT_TOTALS_Wrapper")]
    [Guid("F8E27CA4-5957-48CB-BDC5-1CEC13531A78")]
    public class HIS_TKT_TOTALS_Wrapper : _HIS_TKT_TOTALS_Wrapper
    {
        /// <summary>
        /// The single record every property reads and writes. It starts null, so New, Clear,
        /// SetBaseObj or a matching Load must run before any property is touched, or the access
        /// throws NullReferenceException.
        /// </summary>
        private HIS_TKT_TOTALS Base_HIS_TKT_TOTALS_Obj;

        /// <summary>
        /// Set only by HIS_TKT_TOTALS_Wrapper_Initialize, and passed to AlveVexEntities by Save,
        /// Load, Update and Exists, so that call has to come first.
        /// </summary>
        private string msConnectionStr;
        private string msServerInstance;
        private string msDataBase;
        private string msComputerName;

        /// <summary>
        /// Builds an Entity Framework connection string: the metadata part points at the model's
        /// embedded csdl, ssdl and msl resources, and the inner SQL Server string names the data
        /// source as computer name, a backslash, then instance. For example, xsCompName "PC1" and
        /// xsServerInstance "SQLEXPRESS" give data source=PC1\SQLEXPRESS, with xsDatabase as the
        /// initial catalog.
        /// </summary>
        public void HIS_TKT_TOTALS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework"";";

        }

        /// <summary>
        /// Keeps the caller's object itself, so later property sets through this wrapper change
        /// that same instance.
        /// </summary>
        public void SetBaseObj(HIS_TKT_TOTALS xoObj)
        {
            Base_HIS_TKT_TOTALS_Obj = xoObj;
        }

        public HIS_TKT_TOTALS GetBaseObj()
        {
            return Base_HIS_TKT_TOTALS_Obj;
        }

        /// <summary>
        /// Replaces the held entity with a new HIS_TKT_TOTALS rather than resetting the old one, so
        /// an object obtained earlier from GetBaseObj keeps its values. New below does the same.
        /// </summary>
        public void Clear()
        {
            Base_HIS_TKT_TOTALS_Obj = new HIS_TKT_TOTALS();
        }

        public void New()
        {
            Base_HIS_TKT_TOTALS_Obj = new HIS_TKT_TOTALS();
        }

        /// <summary>
        /// Always inserts: Add marks the held entity as Added, so SaveChanges issues an INSERT
        /// whether or not a row with its key already exists. Update relies on this for its
        /// not-found branch.
        /// </summary>
        public void Save()
        {
            AlveVexEntities db = new AlveVexEntities(msConnectionStr);

            db.HIS_TKT_TOTALS.Add(Base_HIS_TKT_TOTALS_Obj);

            db.SaveChanges();
        }

        /// <summary>
        /// Reads the first row whose WONUM equals xsWONUM into the held entity. If none matches,
        /// FirstOrDefault yields null and the held entity becomes null, so calling Exists first
        /// keeps the property getters from throwing.
        /// </summary>
        public void Load(string xsWONUM)
        {


            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                // With lazy loading off, no navigation property tries to load through this context
                // after the using block disposes it.
                db.Configuration.LazyLoadingEnabled = false;

                var HIS_TKT_TOTALS_List = from u in db.HIS_TKT_TOTALS where u.WONUM == xsWONUM select u;
                HIS_TKT_TOTALS rHIS_TKT_TOTALS_Obj = HIS_TKT_TOTALS_List.FirstOrDefault();

                Base_HIS_TKT_TOTALS_Obj = rHIS_TKT_TOTALS_Obj;
            }

        }

        /// <summary>
        /// Copies the held entity onto the row for xsWONUM, or inserts the held entity through Save
        /// when no row has that WONUM. The insert uses the held entity's own WONUM, not xsWONUM, so
        /// WONUM should be set before calling when the row may be new.
        /// </summary>
        public void Update(string xsWONUM)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {

                var HIS_TKT_TOTALS_List = from data in db.HIS_TKT_TOTALS where data.WONUM== xsWONUM select data;
                HIS_TKT_TOTALS rHIS_TKT_TOTALS_Obj = HIS_TKT_TOTALS_List.FirstOrDefault();

                if (rHIS_TKT_TOTALS_Obj == null)
                {
                    // Save opens a second context of its own; this one has tracked no changes, so
                    // disposing it writes nothing.
                    Save();
                }
                else
                {
                    // The row for xsWONUM is the one overwritten; a held entity with another WONUM
                    // can't be written onto it, and SetValues throws.
                    var existingHIS_TKT_TOTALS = db.HIS_TKT_TOTALS.Find(xsWONUM);

                    // Find is a key lookup; when it returns null nothing is marked changed and the
                    // SaveChanges below writes no rows.
                    if (existingHIS_TKT_TOTALS != null)
                    {
                        // SetValues copies each scalar property of the held entity onto the
                        // tracked row by name and marks only those whose value differs as
                        // modified, so SaveChanges updates just the changed columns.
                        db.Entry(existingHIS_TKT_TOTALS).CurrentValues.SetValues(Base_HIS_TKT_TOTALS_Obj);
                    }

                    db.SaveChanges();
                }

                
            }
        }

        /// <summary>
        /// True when at least one row has this WONUM. It uses its own context and leaves the held
        /// entity untouched, so it can run before Load.
        /// </summary>
        public bool Exists(string xsWONUM)
        {
            using (AlveVexEntities db = new AlveVexEntities(msConnectionStr))
            {
                var HIS_TKT_TOTALS_List = from data in db.HIS_TKT_TOTALS where data.WONUM == xsWONUM select data;
                HIS_TKT_TOTALS rHIS_TKT_TOTALS_Obj = HIS_TKT_TOTALS_List.FirstOrDefault();

                if (rHIS_TKT_TOTALS_Obj != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Passes the column through unchanged, including null, unlike the amount properties below.
        /// </summary>
        public string WONUM
        {
            get
            {
                return Base_HIS_TKT_TOTALS_Obj.WONUM;
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.WONUM = value;
            }
        }

        /// <summary>
        /// Every amount property follows this pattern. The getter returns "0.00" for a null column,
        /// otherwise Convert.ToString of the decimal under the current culture, which keeps the
        /// stored scale: 12.5m reads "12.5" and 12.50m reads "12.50". The setter parses with
        /// Convert.ToDecimal under the same culture; a null string stores 0, while an empty or
        /// non-numeric string throws FormatException and leaves the column as it was.
        /// </summary>
        public string TOT_LABOR
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_LABOR == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_LABOR.Value);
            }
            set
            {
                // Reading a null column and writing that text back stores 0.00 instead of null, so
                // a read-then-write round trip turns missing amounts into zeros.
                Base_HIS_TKT_TOTALS_Obj.TOT_LABOR = Convert.ToDecimal(value);
            }
        }

        public string TOT_PARTS
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_PARTS == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_PARTS.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_PARTS = Convert.ToDecimal(value);
            }
        }

        public string TOT_AMT_DUE
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_AMT_DUE == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_AMT_DUE.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_AMT_DUE = Convert.ToDecimal(value);
            }
        }

        public string TOT_EXEMPT
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_EXEMPT == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_EXEMPT.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_EXEMPT = Convert.ToDecimal(value);
            }
        }

        public string TOT_OTH_ADJ_ADD
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD = Convert.ToDecimal(value);
            }
        }

        public string TOT_OTH_ADJ_SUB
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB = Convert.ToDecimal(value);
            }
        }

        public string TAX_MUN_AMT
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TAX_MUN_AMT == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TAX_MUN_AMT.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TAX_MUN_AMT = Convert.ToDecimal(value);
            }
        }

        public string TAX_CTY_AMT
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TAX_CTY_AMT == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TAX_CTY_AMT.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TAX_CTY_AMT = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Held on its own: nothing in this class sums TAX_MUN_AMT and TAX_CTY_AMT into it, so
        /// callers set it themselves.
        /// </summary>
        public string TOT_TAX_DUE
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.TOT_TAX_DUE == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.TOT_TAX_DUE.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.TOT_TAX_DUE = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// The MCH_ amounts are stored and converted exactly like the totals above, and nothing in
        /// this class links them to those totals.
        /// </summary>
        public string MCH_CST_L
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_CST_L == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_CST_L.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_CST_L = Convert.ToDecimal(value);
            }
        }

        public string MCH_CST_P
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_CST_P == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_CST_P.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_CST_P = Convert.ToDecimal(value);
            }
        }

        public string MCH_TOT_L
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_TOT_L == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_TOT_L.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_TOT_L = Convert.ToDecimal(value);
            }
        }

        public string MCH_TOT_P
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_TOT_P == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_TOT_P.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_TOT_P = Convert.ToDecimal(value);
            }
        }


        public string MCH_TAX
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_TAX == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_TAX.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_TAX = Convert.ToDecimal(value);
            }
        }

        public string MCH_TOT_EXM
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_TOT_EXM == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_TOT_EXM.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_TOT_EXM = Convert.ToDecimal(value);
            }
        }

        public string MCH_TOT_PNL
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.MCH_TOT_PNL == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.MCH_TOT_PNL.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.MCH_TOT_PNL = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// PYMT_TOT0 through PYMT_TOT10 are eleven separate columns with no indexer over them, so
        /// code that walks them has to name each property.
        /// </summary>
        public string PYMT_TOT0
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT0 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT0.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT0 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT1
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT1 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT1.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT1 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT2
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT2 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT2.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT2 = Convert.ToDecimal(value);
            }
        }


        public string PYMT_TOT3
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT3 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT3.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT3 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT4
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT4 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT4.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT4 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT5
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT5 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT5.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT5 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT6
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT6 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT6.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT6 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT7
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT7 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT7.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT7 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT8
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT8 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT8.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT8 = Convert.ToDecimal(value);
            }
        }

        public string PYMT_TOT9
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT9 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT9.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT9 = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Last of the payment columns. A digit string too large for decimal makes this setter,
        /// like every amount setter, throw OverflowException.
        /// </summary>
        public string PYMT_TOT10
        {
            get
            {
                if (Base_HIS_TKT_TOTALS_Obj.PYMT_TOT10 == null) { return "0.00"; }
                return Convert.ToString(Base_HIS_TKT_TOTALS_Obj.PYMT_TOT10.Value);
            }
            set
            {
                Base_HIS_TKT_TOTALS_Obj.PYMT_TOT10 = Convert.ToDecimal(value);
            }
        }

    }
}
