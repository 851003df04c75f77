/*
 * Serves read-only lookups of customers, vehicles, tickets, schedules and service history to COM
 * callers. PostCrd_Wrapper_Initialize must run first, because it builds the two connection strings
 * the other methods read: msConnectionStr for the Entity Framework context AlveVexEntities, and
 * msNewConn for the plain ADO.NET query in VehServiceExists. Most methods open a fresh context and
 * turn off lazy loading. They run one LINQ query, copy the rows into a typed array sized by
 * Count(), and return it as object so COM receives a plain array. The vehicle-by-year and
 * historical-quote searches pass the stored server, database and computer name on to VEH_Wrapper
 * or TKT_HDR_Wrapper, so those classes query the same database.
 */
#region Using Statements
using System;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
#endregion

namespace WorkOrders
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the members of _Postcards_Wrapper. The
    /// Guid and ProgId set the COM identity that registered clients use to create this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("133E2315-EC36-428A-A45C-7F79F3974156"), ProgId("WorkOrders.Postcards_Wrapper")]
    public class Postcards_Wrapper : clsBaseDB,
        _Postcards_Wrapper
    {
        #region Initialize Methods
        /// <summary>
        /// Every query method reads the fields set here, so callers must invoke this once before
        /// any search. The data source is formed as computer\instance; for example, "PC1" and
        /// "SQLEXPRESS" give "PC1\SQLEXPRESS".
        /// </summary>
        public void PostCrd_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Entity Framework form: the metadata part names the model's csdl, ssdl and msl
            // resources, and the real SqlClient string sits inside escaped quotes.
            // MultipleActiveResultSets=True allows more than one open reader on a connection.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework \"";
            // Plain SqlClient form with the same server, catalog and credentials, used only by
            // VehServiceExists.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";

        }

        /// <summary>
        /// Returns the customer's tickets whose status text, compared in upper case, is neither
        /// &lt;DELETE&gt; nor FILEONLY. Status text in any letter case is therefore excluded.
        /// </summary>
        public object postCardSearchTotSales(int xiCusID)
        {
            int li_i = 0;
            TKT_HDR[] loTktHdrs;
            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    // With lazy loading off, navigation properties are not fetched on access. This
                    // matters because the context is disposed before the caller touches the
                    // returned entities.
                    loRecords.Configuration.LazyLoadingEnabled = false;

                    var lo = from c in loRecords.TKT_HDR
                             where
                               c.STATUS_TEXT.ToUpper() != "<DELETE>"
                               && c.STATUS_TEXT.ToUpper() != "FILEONLY"
                               && c.CUS_ID == xiCusID
                             orderby c.CUS_NAME ascending
                             select c;

                    // Count() and the foreach each execute the query, so the array is sized by one
                    // round trip and filled by a second.
                    loTktHdrs = new TKT_HDR[lo.Count()];

                    foreach (var c in lo)
                    {
                        loTktHdrs[li_i] = c;
                        li_i++;
                    };
                    return loTktHdrs;
                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates a TKT_HDR_Wrapper pointed at the same server and database, and returns whatever
        /// its LoadHisQuotes yields, unchanged.
        /// </summary>
        public object postCardSearchHisQuotes(string xsVehPlate, DateTime xdDatFrom, DateTime xdDatTo)
        {
            TKT_HDR_Wrapper loTkt = new TKT_HDR_Wrapper();
            loTkt.TKT_HDR_Wrapper_Initialize(this.msServerInstance, this.msDataBase, this.msComputerName);
            return loTkt.LoadHisQuotes(xsVehPlate, xdDatFrom, xdDatTo);
        }

        /// <summary>
        /// Returns tickets whose plate contains xsVehPlate, are not marked &lt;DELETE&gt;, and have
        /// STATUS_DATE within the range, inclusive at both ends. The inner join to TKT_WRKGRP drops
        /// tickets without work-group rows. It also repeats a ticket once per matching work-group
        /// row, so a ticket with three such rows appears three times.
        /// </summary>
        public object postCardSearchHisSrv(string xsVehPlate, DateTime xdDatFrom, DateTime xdDatTo)
        {
            int li_i = 0;
            TKT_HDR[] loTktHdrs;
            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    // STATUS_DATE is compared as text, so both bounds are written as yyyyMMdd.
                    // With fixed widths running from year down to day, string order equals date
                    // order. Any time part of the DateTime arguments is dropped here.
                    string psDateTo = xdDatTo.ToString("yyyyMMdd");
                    string psDateFrom = xdDatFrom.ToString("yyyyMMdd");
                    {
                        // Contains is a substring match, so a partial plate can match several
                        // vehicles.
                        var lo = from c in loRecords.TKT_HDR
                                 join d in loRecords.TKT_WRKGRP on c.WONUM equals d.WONUM
                                 where
                                    c.VEH_PLATE.Contains(xsVehPlate) &&
                                    c.STATUS_TEXT.ToUpper() != "<DELETE>" &&
                                    c.STATUS_DATE.CompareTo(psDateFrom) >= 0 &&
                                    c.STATUS_DATE.CompareTo(psDateTo) <= 0
                                 orderby c.STATUS_DATE ascending
                                 select c;

                        loTktHdrs = new TKT_HDR[lo.Count()];

                        foreach (var c in lo)
                        {
                            loTktHdrs[li_i] = c;
                            li_i++;
                        };
                        return loTktHdrs;
                    }

                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Looks for a ticket for the vehicle that includes the given service number, whose
        /// work-group status is not QUOTE, and whose STATUS_DATE is at least xsFrom and below
        /// xsThru. Only VEH_ID, VEH_MI_OUT and STATUS_DATE are copied from the first row. When no
        /// row matches, the blank TKT_HDR made up front is returned, and callers can detect this by
        /// its VEH_ID of 0.
        /// </summary>
        public TKT_HDR VehServiceExists(int xiVehID, int xiSvcID, string xsFrom, string xsThru)
        {
            DataTable ldt;
            TKT_HDR loVsh = new TKT_HDR();

            // The values travel as parameters, not in the SQL text. xsFrom and xsThru are compared
            // with STATUS_DATE as strings, so they need the same text format as the stored column
            // to order correctly.
            String lstrSQL = "SELECT * FROM TKT_HDR join TKT_WRKGRP on TKT_WRKGRP.WONUM=TKT_HDR.WONUM where "
                                                + "Tkt_Hdr.Veh_ID=@VehID "
                                                + "AND Tkt_Hdr.STATUS_DATE>=@FromDt "
                                                + "and Tkt_Hdr.STATUS_DATE<@ThruDt "
                                                + "AND TKT_WRKGRP.SVC_NUM=@SvcNum "
                                                + " and TKT_WRKGRP.STATUS !='QUOTE'";
            try
            {
                using (SqlConnection lCon = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand lCmd = new SqlCommand(lstrSQL, lCon))
                    {
                        // The connection opens before the adapter runs. Fill leaves an already
                        // open connection open, and the using block closes it.
                        lCon.Open();
                        lCmd.Parameters.AddWithValue("VehID", xiVehID);
                        lCmd.Parameters.AddWithValue("SvcNum", xiSvcID);
                        lCmd.Parameters.AddWithValue("FromDt", xsFrom);
                        lCmd.Parameters.AddWithValue("ThruDt", xsThru);
                        using (SqlDataAdapter ldaData = new SqlDataAdapter(lCmd))
                        {
                            ldt = new DataTable();
                            ldaData.Fill(ldt);
                            // The loop breaks after the first row. The SQL has no ORDER BY, so
                            // which matching row counts as first is not fixed by the query.
                            for (int li_i = 0; li_i < ldt.Rows.Count; li_i++)
                            {
                                loVsh = new TKT_HDR();
                                // A mileage not yet entered stays null.
                                loVsh.VEH_ID = ldt.Rows[li_i].Field<int>("VEH_ID");
                                loVsh.VEH_MI_OUT = ldt.Rows[li_i].Field<int?>("VEH_MI_OUT");
                                // Field<string> returns null for a database NULL, whereas
                                // Field<int> on VEH_ID above would throw for one.
                                loVsh.STATUS_DATE = ldt.Rows[li_i].Field<string>("STATUS_DATE");
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // A failed query reaches the caller rather than passing for "no service".
                throw;
            }
            {
                return loVsh;
            }

        }

        /// <summary>
        /// Forwards to VEH_Wrapper.LoadByYr with the year bounds converted to strings; for example,
        /// 1998 becomes "1998". The cast throws InvalidCastException if LoadByYr returns anything
        /// other than a VEH array.
        /// </summary>
        public object searchVehEngineByYear(string xsMake, string xsModel, string xsEngine, int xiFrom, int xiYrTo)
        {
            VEH_Wrapper loVeh = new VEH_Wrapper();
            loVeh.DB_Initialize(this.msServerInstance, this.msDataBase, this.msComputerName);
            return (VEH[])loVeh.LoadByYr(xiFrom.ToString(), xiYrTo.ToString(), xsMake, xsModel, xsEngine);
        }

        /// <summary>
        /// Same call as the engine search, but passes null for the engine, leaving that filter to
        /// LoadByYr's handling of null.
        /// </summary>
        public object searchVehModelByYear(string xsMake, string xsModel, int xiFrom, int xiYrTo)
        {
            VEH_Wrapper loVeh = new VEH_Wrapper();
            loVeh.DB_Initialize(this.msServerInstance, this.msDataBase, this.msComputerName);
            return (VEH[])loVeh.LoadByYr(xiFrom.ToString(), xiYrTo.ToString(), xsMake, xsModel, null);
        }

        /// <summary>
        /// Make-only variant: both model and engine go to LoadByYr as null.
        /// </summary>
        public object searchVehByYear(string xsMake, int xiFrom, int xiYrTo)
        {
            VEH_Wrapper loVeh = new VEH_Wrapper();
            loVeh.DB_Initialize(this.msServerInstance, this.msDataBase, this.msComputerName);
            return (VEH[])loVeh.LoadByYr(xiFrom.ToString(), xiYrTo.ToString(), xsMake, null, null);
        }

        /// <summary>
        /// Returns every VEH row with the given VEH_ID as an array, which is empty when none match.
        /// </summary>
        public object LoadByVehID(int xiVehID)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    VEH[] loDRs;
                    int li_i = 0;
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.VEH
                             where
                               data.VEH_ID == xiVehID
                             select data;
                    loDRs = new VEH[lo.Count()];
                    foreach (var data in lo)
                    {
                        loDRs[li_i] = data;
                        li_i++;
                    };
                    return loDRs;
                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns all of the customer's vehicles in no specified order, or an empty array when the
        /// customer has none.
        /// </summary>
        public object LoadVehByCus(int xiCusID)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    VEH[] loDRs;
                    int li_i = 0;
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.VEH
                             where
                               data.CUS_ID == xiCusID
                             select data;
                    loDRs = new VEH[lo.Count()];
                    foreach (var data in lo)
                    {
                        loDRs[li_i] = data;
                        li_i++;
                    };
                    return loDRs;
                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true only when the customer exists, CITY has at least two characters, STATE at
        /// least two and ZIP at least five. For example, "NY" with "10001" passes, while a
        /// four-digit ZIP fails. Find checks entities already tracked by the context before
        /// querying by key.
        /// </summary>
        public bool isAddressValid(int xiCusID)
        {
            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                bool lb_isValid = false;
                CUS loCus = loRecords.CUS.Find(xiCusID);
                if (loCus != null)
                {
                    // A null CITY, STATE or ZIP makes .Length throw NullReferenceException rather
                    // than returning false.
                    if (loCus.CITY.Length > 1 && loCus.STATE.Length >= 2 && loCus.ZIP.Length >= 5)
                        lb_isValid = true;
                }
                return lb_isValid;
            }
        }

        /// <summary>
        /// Returns every customer with CUS_ID above 0, so rows with an ID of 0 or below are left
        /// out.
        /// </summary>
        public object getCustomers()
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                CUS[] loCustomers;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.CUS
                         where
                           data.CUS_ID > 0
                         select data;
                loCustomers = new CUS[lo.Count()];
                foreach (var data in lo)
                {
                    loCustomers[li_i] = data;
                    li_i++;
                };
                return loCustomers;
            }
        }

        /// <summary>
        /// Returns only the customer's vehicles whose VEH_GRP_ID is exactly 99.
        /// </summary>
        public object getCusFromVehGrp99(int xiCusID)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    VEH[] loDRs;
                    int li_i = 0;
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.VEH
                             where
                               data.CUS_ID == xiCusID && data.VEH_GRP_ID == 99
                             select data;
                    loDRs = new VEH[lo.Count()];
                    foreach (var data in lo)
                    {
                        loDRs[li_i] = data;
                        li_i++;
                    };
                    return loDRs;
                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the customer as an array of zero or more CUS rows, letting COM callers test the
        /// length instead of a null.
        /// </summary>
        public object getCusFromID(int xiCusID)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {

                try
                {
                    CUS[] loDRs;
                    int li_i = 0;
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.CUS
                             where
                               data.CUS_ID == xiCusID
                             select data;
                    loDRs = new CUS[lo.Count()];
                    foreach (var data in lo)
                    {
                        loDRs[li_i] = data;
                        li_i++;
                    };
                    return loDRs;
                }
                finally
                {
                    loRecords.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns every ticket with CUS_ID above 0, with no filter on status or date.
        /// </summary>
        public object getOpenWorkOrders()
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                TKT_HDR[] loDRs;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.TKT_HDR
                         where
                           data.CUS_ID > 0
                         select data;
                loDRs = new TKT_HDR[lo.Count()];
                foreach (var data in lo)
                {
                    loDRs[li_i] = data;
                    li_i++;
                };
                return loDRs;
            }
        }

        /// <summary>
        /// Returns schedule rows whose SCHED_DROPOFF_TIME falls within the inclusive DateTime range
        /// and whose ticket has a nonzero VEH_ID. The join repeats a schedule once per TKT_HDR row
        /// with the same WONUM. Because DateTime values are compared directly, a xdDatTo at
        /// midnight excludes drop-offs later that same day.
        /// </summary>
        public object getScheduledTickets(DateTime xdDatFrom, DateTime xdDatTo)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                TKT_SCHED[] loSCheds;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var psDatTo = xdDatTo.ToString("yyyyMMdd");
                var psDatFrom = xdDatFrom.ToString("yyyyMMdd");
                var lo = from data in loRecords.TKT_SCHED
                         join data2 in loRecords.TKT_HDR on data.WONUM equals data2.WONUM
                         where
                         data.SCHED_DROPOFF_TIME >= xdDatFrom && data.SCHED_DROPOFF_TIME <= xdDatTo
                         && data2.VEH_ID != 0
                         orderby data.SCHED_DROPOFF_TIME ascending
                         select data;

                loSCheds = new TKT_SCHED[lo.Count()];

                foreach (var data in lo)
                {
                    loSCheds[li_i] = data;
                    li_i++;
                };
                return loSCheds;
            }
        }

        /// <summary>
        /// Returns all service-history rows for the vehicle, unordered, or an empty array when
        /// there are none.
        /// </summary>
        public object getSvcHis(int xiVehID)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                VEH_SVC_HIS[] loDRs;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.VEH_SVC_HIS
                         where
                           data.VEH_ID == xiVehID
                         select data;
                loDRs = new VEH_SVC_HIS[lo.Count()];
                foreach (var data in lo)
                {
                    loDRs[li_i] = data;
                    li_i++;
                };
                return loDRs;
            }
        }

        /// <summary>
        /// FirstOrDefault gives the first matching CUS_ID, or 0 when no ticket has this WONUM. A
        /// result of 0 can therefore mean either "not found" or a stored 0.
        /// </summary>
        public int getCusIDfromWONUM(string xsWONUM)
        {
            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                int liCus;
                {
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.TKT_HDR
                             where
                             data.WONUM == xsWONUM
                             select data.CUS_ID;
                    liCus = lo.FirstOrDefault();
                }
                return liCus;
            }
        }

        /// <summary>
        /// Works the same way for VEH_ID: the first ticket's vehicle is returned, or 0 when the
        /// WONUM is unknown.
        /// </summary>
        public int getVehIDfromWONUM(string xsWONUM)
        {
            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                int liVeh;
                {
                    loRecords.Configuration.LazyLoadingEnabled = false;
                    var lo = from data in loRecords.TKT_HDR
                             where
                             data.WONUM == xsWONUM
                             select data.VEH_ID;
                    liVeh = lo.FirstOrDefault();

                }
                return liVeh;
            }
        }


        /// <summary>
        /// Loads the whole VEH table into one array with no filter, so its size grows with the
        /// table.
        /// </summary>
        public object getAllVehicles()
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                VEH[] loVehs;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.VEH
                         select data;
                loVehs = new VEH[lo.Count()];
                foreach (var data in lo)
                {
                    loVehs[li_i] = data;
                    li_i++;
                };
                return loVehs;
            }
        }


        /// <summary>
        /// Returns customers who have any ticket whose status text contains xsStatus, ignoring
        /// case. The join yields a customer once per matching ticket, so a customer with two
        /// matching tickets appears twice.
        /// </summary>
        public object getCusByStatus(string xsStatus)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                CUS[] loCusts;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.CUS
                         join data2 in loRecords.TKT_HDR on data.CUS_ID equals data2.CUS_ID
                        where data2.STATUS_TEXT.ToUpper().Contains(xsStatus.ToUpper())
                        select data;

                loCusts = new CUS[lo.Count()];
                foreach (var data in lo)
                {
                    loCusts[li_i] = data;
                    li_i++;
                };
                return loCusts;
            }
        }


        /// <summary>
        /// Returns customers whose SLS_DATLST lies within the range, inclusive at both ends. The
        /// DateTime comparison includes time of day, so a midnight upper bound excludes later times
        /// on that date.
        /// </summary>
        public object getCusLstDate(DateTime xdDatFrom, DateTime xsDatTo)
        {

            using (AlveVexEntities loRecords = new AlveVexEntities(this.msConnectionStr))
            {
                CUS[] loCusts;
                int li_i = 0;
                loRecords.Configuration.LazyLoadingEnabled = false;
                var lo = from data in loRecords.CUS
                         where
                           data.SLS_DATLST>=xdDatFrom && data.SLS_DATLST<=xsDatTo
                           
                         select data;
              
                loCusts = new CUS[lo.Count()];
                foreach (var data in lo)
                {
                    loCusts[li_i] = data;
                    li_i++;
                };
                return loCusts;
            }
        }



    }
}
