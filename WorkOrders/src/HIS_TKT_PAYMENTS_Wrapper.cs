/*
 * Wraps one payment-history entity, HIS_TKT_PAYMENTS, behind a COM-visible class so that callers
 * can fill in its fields and insert, load, update or look up rows keyed by work order number. The
 * caller must call HIS_TKT_PAYMENTS_Wrapper_Initialize first, to build the connection string, and
 * then Clear, New or SetBaseObj to give the properties an entity to work on. Each data method
 * opens its own short-lived context, so no tracked state is kept between calls. Only the held
 * entity is shared: Save and Update write it, and every property reads or writes it.
 */
using System;
using AutoMapper;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    [Guid("6E8DDF96-9786-45ec-84EC-59785E1470D1")]
    [ProgId("WorkOrders.HIS_TKT_PAYMENTS_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HIS_TKT_PAYMENTS_Wrapper : _HIS_TKT_PAYMENTS_Wrapper
    {
        /// <summary>
        /// The held entity that every property forwards to. Until Clear, New or SetBaseObj assigns
        /// it, it is null and any property access throws NullReferenceException.
        /// </summary>
        private HIS_TKT_PAYMENTS Base_HIS_TKT_PAYMENTS_Obj;
        private string msConnectionStr;
        private string msServerInstance, msDataBase, msComputerName;

        public void HIS_TKT_PAYMENTS_Wrapper_Initialize(
            String xsServerInstance, String xsDatabase, String xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // Builds an Entity Framework connection string from the three arguments, with the
            // computer and instance joined by a backslash. For example, "PC1" and "SQLEXPRESS"
            // give "data source=PC1\SQLEXPRESS".
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"" +
                "data source=" + xsCompName + "\\" + xsServerInstance +
                ";initial catalog=" + xsDatabase + ";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework\";";
        }

        #region Overrides

        public void SetBaseObj(HIS_TKT_PAYMENTS xoObj)
        {
            Base_HIS_TKT_PAYMENTS_Obj = xoObj;
        }

        public HIS_TKT_PAYMENTS GetBaseObj()
        {
            return (Base_HIS_TKT_PAYMENTS_Obj);
        }

        public void Clear()
        {
            Base_HIS_TKT_PAYMENTS_Obj = new HIS_TKT_PAYMENTS();
        }

        public void New()
        {
            Base_HIS_TKT_PAYMENTS_Obj = new HIS_TKT_PAYMENTS();
        }

        /// <summary>
        /// Always inserts the held entity as a new row and never updates an existing one. Update
        /// relies on this for its not-found case.
        /// </summary>
        public void Save()
        {
            using (AlveVexEntities context = new AlveVexEntities(msConnectionStr))
            {
                context.HIS_TKT_PAYMENTS.Add(Base_HIS_TKT_PAYMENTS_Obj);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the result as object so it can cross the COM boundary. The actual value is a
        /// HIS_TKT_PAYMENTS array, and it is empty when no row matches.
        /// </summary>
        public object Load(string xsWONUM)
        {
            using (AlveVexEntities context = new AlveVexEntities(msConnectionStr))
            {
                int liRet = 0;
                // With lazy loading off, the returned entities will not try to load navigation
                // properties after the context is disposed.
                context.Configuration.LazyLoadingEnabled = false;
                var loData = context.HIS_TKT_PAYMENTS.Where(c => c.WONUM == xsWONUM);

                // Count() runs one query to size the array and the foreach runs a second query to
                // fill it. For example, 3 matches give a 3-element array.
                HIS_TKT_PAYMENTS[] loRet = new HIS_TKT_PAYMENTS[loData.Count()];
                foreach (var lodata in loData)
                {
                    loRet[liRet] = lodata;
                    liRet += 1;
                }

                return loRet;
            }
        }

        /// <summary>
        /// Updates the row that matches all three keys by copying the held entity's values into it.
        /// If no row matches, it inserts the held entity instead.
        /// </summary>
        public void Update(string xsWONUM, int xiPymtPKID, string xsPymtKey)
        {
            using (AlveVexEntities context = new AlveVexEntities(msConnectionStr))
            {
                //to update if exist this WONUM and this Key

                var loFound = context.HIS_TKT_PAYMENTS.Where(data => data.WONUM == xsWONUM && data.PYMT_ID == xiPymtPKID
                                              && data.PYMT_KEYID == xsPymtKey).FirstOrDefault();

                if (loFound == null)
                {
                    // Save opens its own context, so this insert does not go through the context
                    // of this method.
                    Save();
                }
                else
                {
                    context.Configuration.LazyLoadingEnabled = false;
                    // This second lookup matches on WONUM, key and PYMT_ID, so it finds the
                    // same row as the lookup above.
                    var loRow = context.HIS_TKT_PAYMENTS.Where(u => u.WONUM == xsWONUM && u.PYMT_ID == xiPymtPKID && u.PYMT_KEYID == xsPymtKey).FirstOrDefault();

                    if (loRow != null)
                    {
                        // SetValues copies the held entity's property values onto the tracked row,
                        // and SaveChanges then writes only the columns that changed.
                        context.Entry(loRow).CurrentValues.SetValues(Base_HIS_TKT_PAYMENTS_Obj);
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Matches xiPymtPKID against PYMT_KEYID, not PYMT_ID. Returns the PYMT_ID of the first
        /// matching row, or -1 when none matches.
        /// </summary>
        public int getID(string xsWONUM, string xiPymtPKID, string xsPymtType)
        {
            using (AlveVexEntities context = new AlveVexEntities(msConnectionStr))
            {
                var loFound = context.HIS_TKT_PAYMENTS.Where(data => data.WONUM == xsWONUM && data.PYMT_KEYID == xiPymtPKID
                                              && data.PYMT_TYPE == xsPymtType).FirstOrDefault();

                if (loFound != null)
                {
                    int x = context.HIS_TKT_PAYMENTS.Where(data => data.WONUM == xsWONUM && data.PYMT_KEYID == xiPymtPKID
                                              && data.PYMT_TYPE == xsPymtType).Select(data => data.PYMT_ID).First();


                    return x;
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// True when at least one row has this work order number and payment key.
        /// </summary>
        public bool Exists(string xsWONUM, string xsPymtKey)
        {
            using (AlveVexEntities context = new AlveVexEntities(msConnectionStr))
            {
                var loFound = context.HIS_TKT_PAYMENTS.Where(data => data.WONUM == xsWONUM && data.PYMT_KEYID == xsPymtKey).FirstOrDefault();


                if (loFound != null)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        #endregion

        #region Properties

        public string PYMT_TKT
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_TKT; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_TKT = value; }
        }


        public int PYMT_ID
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_ID; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_ID = value; }
        }

        public string WONUM
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.WONUM; }
            set { Base_HIS_TKT_PAYMENTS_Obj.WONUM = value; }
        }

        public string PYMT_KEYID
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_KEYID; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_KEYID = value; }
        }



        public DateTime PYMT_DATE
        {
            // A null date comes back as a fixed date parsed with the invariant culture rather than
            // null, because the property type is a non-nullable DateTime.
            get { return (Base_HIS_TKT_PAYMENTS_Obj.PYMT_DATE == null) ?
                         (DateTime.Parse("12/31/1899", CultureInfo.InvariantCulture)) :
                         (Base_HIS_TKT_PAYMENTS_Obj.PYMT_DATE ?? default(DateTime)); }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_DATE = value; }
        }

        public string PYMT_TYPE
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_TYPE; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_TYPE = value; }
        }

        public string PYMT_AMOUNT
        {
            get
            {
                // A null amount reads as "0.00". Any other amount is formatted by Convert.ToString
                // with the current culture.
                return (Base_HIS_TKT_PAYMENTS_Obj.PYMT_AMOUNT == null) ?
                        ("0.00") :
                        (Convert.ToString(Base_HIS_TKT_PAYMENTS_Obj.PYMT_AMOUNT));
            }
            // A null string stores 0. Text that is not a number throws FormatException.
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_AMOUNT = Convert.ToDecimal(value); }
        }

        public string PYMT_USER_INFO
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_USER_INFO; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_USER_INFO = value; }
        }

        public string PYMT_CARD_ID
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_CARD_ID; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_CARD_ID = value; }
        }

        public string PYMT_NOTE
        {
            get { return Base_HIS_TKT_PAYMENTS_Obj.PYMT_NOTE; }
            set { Base_HIS_TKT_PAYMENTS_Obj.PYMT_NOTE = value; }
        }
        #endregion

    }
}
