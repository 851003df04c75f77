/*
 * Exposes one work-order ticket header row to COM clients and moves it between them and a SQL
 * Server database through an Entity Framework context. The initialize method must run first,
 * because it builds the connection string from which every database method opens its own new
 * context. The shared state is one held entity. Load, New, Clear or SetBaseObj set it, the
 * properties read and write its columns, and Save or Update write it back. Exists, Insert and
 * LoadHistory do not touch it. The properties turn nullable columns into COM-friendly values: -1
 * for a missing integer, "0.00" for a missing decimal passed as a string, and 31 December 1899 for
 * a missing date.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace WorkOrders
{
  /// <summary>
  /// The ProgId and Guid are how COM clients find and create this class. ClassInterfaceType.None
  /// means callers see only the members of the _HIS_TKT_HDR_Wrapper interface, not an interface
  /// generated from the class.
  /// </summary>
  [ProgId("WorkOrders.HIS_TKT_HDR_Wrapper")]
  [Guid("2EE980C5-483E-4E64-88C7-E32313EF020B")]
  [ClassInterface(ClassInterfaceType.None)]
  public class HIS_TKT_HDR_Wrapper : _HIS_TKT_HDR_Wrapper
  {
    /// <summary>
    /// The current ticket header row. Every property below reads or writes its columns, and Save
    /// and Update persist it. It stays null until Load, New, Clear or SetBaseObj assigns it, and
    /// any property used before then throws NullReferenceException.
    /// </summary>
    private HIS_TKT_HDR Base_TKTHDR_Obj;
    /// <summary>
    /// Entity Framework connection string set by the initialize method. Exists, Save, Load, Insert,
    /// Update and LoadHistory each pass it to a new AlveVexEntities context.
    /// </summary>
    private string msConnectionStr;
    /// <summary>
    /// These three hold copies of the initialize arguments. The connection string is built from the
    /// arguments themselves, not from these fields.
    /// </summary>
    private string msServerInstance;
    private string msDataBase;
    private string msComputerName;

    // HIS_TKT_HDR
    public void HIS_TKT_HDR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
    {
        // Calling this again with other arguments points every later database call at the new
        // server and catalog.
        msDataBase = xsDatabase;
        msServerInstance = xsServerInstance;
        msComputerName = xsCompName;

        // The entity-style string names the three model resources (conceptual, storage and
        // mapping) and wraps an ordinary SqlClient string. That inner string's data source is
        // computer name, a backslash, then instance name, and MultipleActiveResultSets lets one
        // context keep several readers open.
        msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework """;
    }

    // This function checks to make sure the ticket does exist.
    public bool Exists(string xsWONUM)
    {
      AlveVexEntities dbContext;
      HIS_TKT_HDR TKTHDR_Obj;

      // A new context is made for each call, so the result always comes from the database and
      // never from a cached entity.
      dbContext = new AlveVexEntities(msConnectionStr);

      // FirstOrDefault returns null when no row matches, which gives false below. A null xsWONUM
      // is turned into an IS NULL comparison and does not throw here.
      TKTHDR_Obj = dbContext.HIS_TKT_HDR.Where(data => data.WONUM == xsWONUM).FirstOrDefault();

      if ( TKTHDR_Obj != null )
      {
        return true;
      }

      return false;
    }

    public void SetBaseObj(HIS_TKT_HDR xoObj)
    {
      Base_TKTHDR_Obj = xoObj;
    }

    public HIS_TKT_HDR GetBaseObj()
    {
      return Base_TKTHDR_Obj;
    }

    public void Clear()
    {
      Base_TKTHDR_Obj = new HIS_TKT_HDR();
    }

    public void New()
    {
      Base_TKTHDR_Obj = new HIS_TKT_HDR();
    }

    /// <summary>
    /// Always inserts the held entity as a new row, even if a row with the same key is already
    /// there. Only validation failures are caught, so a key clash or other update error reaches the
    /// caller unchanged.
    /// </summary>
    public void Save()
    {


        try
        {

            // The entity is added to this new context, which then tracks it. Calling Save twice on
            // the same held object tries to insert it twice.
            AlveVexEntities db = new AlveVexEntities(msConnectionStr);

            // Add marks the entity as Added, and SaveChanges then runs Entity Framework validation
            // before any SQL is sent.
            db.HIS_TKT_HDR.Add(Base_TKTHDR_Obj);

            db.SaveChanges();

        }
        catch (System.Data.Entity.Validation.DbEntityValidationException e)
        {
            // Each failed entity can have several failed properties. Every property name and
            // message is traced so the log shows the whole set, not just the first failure.
            foreach (var eve in e.EntityValidationErrors)
            {

                foreach (var ve in eve.ValidationErrors)
                {
                    Trace.TraceInformation("Property: {0} Error: {1}",
                                            ve.PropertyName,
                                            ve.ErrorMessage);
                }
            }
            // A bare throw rethrows the same exception with its stack intact, so the COM caller
            // still sees the failure after it has been traced.
            throw;
        }

    }

    public void Load(string xsWONUM)
    {
      AlveVexEntities dbContext;
      HIS_TKT_HDR TKTHDR_Obj;

      dbContext = new AlveVexEntities(msConnectionStr);

      try
      {
        // With lazy loading off, reading a navigation property on the returned entity after the
        // context is disposed gives no data and does not try to query through a closed context.
        dbContext.Configuration.LazyLoadingEnabled = false;

        // If no ticket has this WONUM, FirstOrDefault returns null.
        TKTHDR_Obj = dbContext.HIS_TKT_HDR.Where(u => u.WONUM == xsWONUM).FirstOrDefault();

        // The held object is replaced even when the lookup found nothing, so it can become null
        // here. Any property access after a Load that missed throws until New, Clear or another
        // Load sets it again.
        Base_TKTHDR_Obj = TKTHDR_Obj;

      }
      finally
      {
        // The finally block disposes the context even if the query throws. The loaded entity stays
        // usable as a plain object after disposal.
        if (dbContext != null)
          ((IDisposable)dbContext).Dispose();
      }
    }

    /// <summary>
    /// Writes a caller-supplied object straight to the database, leaving the held entity untouched.
    /// The parameter is typed Object so COM clients can pass the entity they got from GetBaseObj or
    /// LoadHistory.
    /// </summary>
    public void Insert(Object TktHdr)
    {
        AlveVexEntities db = new AlveVexEntities(msConnectionStr);

        // The cast throws InvalidCastException if the argument is not a HIS_TKT_HDR. Like Save,
        // this always inserts, so passing an object whose key is already stored fails in
        // SaveChanges.
        db.HIS_TKT_HDR.Add((HIS_TKT_HDR)TktHdr);

        db.SaveChanges();
    }

    /// <summary>
    /// Works as an insert-or-update of the held entity, keyed by the WONUM passed in, not by the
    /// held entity's own WONUM property.
    /// </summary>
    public void Update(string xsWONUM)
    {
      AlveVexEntities dbContext;
      HIS_TKT_HDR TKTHDR_Obj, dbTKTHDR_Obj;
   
      try
      {
        dbContext = new AlveVexEntities(msConnectionStr);

        // This query makes the context track the matching row, so the Find call below can return
        // that same instance without a second round trip.
        TKTHDR_Obj = dbContext.HIS_TKT_HDR.Where(data => data.WONUM == xsWONUM).FirstOrDefault();

        if (TKTHDR_Obj == null)
        {
          // When no row matches, Save inserts the held entity through its own, separate context.
          // This context is left unused in that case.
          Save();
        }
        else
        {
            // The row found for xsWONUM is the one changed; a current ticket with another WONUM
            // can't be written onto it, and SetValues throws. Find returns the entity the context
            // already tracks.
            dbTKTHDR_Obj = dbContext.HIS_TKT_HDR.Find(xsWONUM);


            if (dbTKTHDR_Obj != null)
            {
                // SetValues copies each property of the held entity whose name matches a column
                // onto the tracked row. Change tracking then marks only the columns whose values
                // differ, so SaveChanges writes just those columns.
                dbContext.Entry(dbTKTHDR_Obj).CurrentValues.SetValues(Base_TKTHDR_Obj);
            }

            // If SetValues changed nothing, SaveChanges has no modified entries and sends no
            // UPDATE.
            dbContext.SaveChanges();

        }

      }
      catch (System.Data.Entity.Infrastructure.DbUpdateException e)
      {
        // Update errors are traced and then passed on to the COM caller.
        Trace.TraceInformation("Error: {0}", e.Message);
        throw;
      }
    }

    /// <summary>
    /// Returns an array of matching ticket headers as an Object so COM clients receive it as a
    /// SAFEARRAY. The xISearchBy code picks the column: 0 plate, 2 WONUM, 3 VIN, 4 model, 5 status
    /// text, 6 status date, 7 fleet number. Code 1 or any other value returns an empty array.
    /// </summary>
    public Object LoadHistory(int xISearchBy, string xsData)
    {
      AlveVexEntities dbContext;
      HIS_TKT_HDR[] TKTHDR_ObjArr;
      int I;
      IQueryable<HIS_TKT_HDR> TKTHDR_Obj_Search;

      dbContext = new AlveVexEntities(msConnectionStr);
      try
      {
        I = 0;

        // The returned entities are used after the context is disposed in the finally block, so
        // navigation properties are not loaded on demand.
        dbContext.Configuration.LazyLoadingEnabled = false;

        TKTHDR_Obj_Search = null;

        // Each Contains is turned into a SQL LIKE with the search text between wildcards. For
        // example, case 2 with "123" matches WONUMs "0123" and "1234".
        switch (xISearchBy)
        {
          case 0:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.VEH_PLATE.Contains(xsData));
            break;
          // Case 1 assigns nothing, so its search stays null and the caller gets an empty array
          // below.
          case 1:
            break;
          case 2:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.WONUM.Contains(xsData));
            break;
          case 3:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.VEH_VIN.Contains(xsData));
            break;
          case 4:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.VEH_MODEL.Contains(xsData));
            break;
          case 5:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.STATUS_TEXT.Contains(xsData));
            break;
          case 6:
            // STATUS_DATE is a string column, so this is a text match on however the date was
            // stored, not a date-range comparison.
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.STATUS_DATE.Contains(xsData));
            break;
          case 7:
            TKTHDR_Obj_Search = dbContext.HIS_TKT_HDR.Where(c => c.VEH_FLEET_NUM.Contains(xsData));
            break;
          // Both this branch and the null check below produce an empty array. An unknown code
          // returns zero rows and no error.
          default:
            TKTHDR_Obj_Search = null;
            TKTHDR_ObjArr = new HIS_TKT_HDR[0];
            break;
        }


        // An empty array, not null, goes back to the caller for codes with no search, so callers
        // can always read its length.
        if (TKTHDR_Obj_Search == null)
          TKTHDR_ObjArr = new HIS_TKT_HDR[0];
        else
        {
          TKTHDR_ObjArr = new HIS_TKT_HDR[TKTHDR_Obj_Search.Count()];
          foreach (HIS_TKT_HDR TKT_Item in TKTHDR_Obj_Search)
          {
            TKTHDR_ObjArr[I] = TKT_Item;
            I++;
          }
        }

        return TKTHDR_ObjArr;

      }
      finally
      {
        if (dbContext != null)
          ((IDisposable)dbContext).Dispose();
      }

    }

    // HIS_TKT_HDR
    public string WONUM { get { return Base_TKTHDR_Obj.WONUM; } set { Base_TKTHDR_Obj.WONUM = value; } }
    /// <summary>
    /// Like every plain string property here, this reads and writes the held entity's column
    /// directly, with no conversion and with null passed through as is.
    /// </summary>
    public int CUS_ID { get { return Base_TKTHDR_Obj.CUS_ID; } set { Base_TKTHDR_Obj.CUS_ID = value; } }
    public string CUS_MSC_FLG { get { return Base_TKTHDR_Obj.CUS_MSC_FLG; } set { Base_TKTHDR_Obj.CUS_MSC_FLG = value; } }
    public string CUS_TYPE { get { return Base_TKTHDR_Obj.CUS_TYPE; } set { Base_TKTHDR_Obj.CUS_TYPE = value; } }
    public string CUS_NAME { get { return Base_TKTHDR_Obj.CUS_NAME; } set { Base_TKTHDR_Obj.CUS_NAME = value; } }
    public string CUS_CONTACT { get { return Base_TKTHDR_Obj.CUS_CONTACT; } set { Base_TKTHDR_Obj.CUS_CONTACT = value; } }
    public string CUS_ADDR1 { get { return Base_TKTHDR_Obj.CUS_ADDR1; } set { Base_TKTHDR_Obj.CUS_ADDR1 = value; } }
    public string CUS_ADDR2 { get { return Base_TKTHDR_Obj.CUS_ADDR2; } set { Base_TKTHDR_Obj.CUS_ADDR2 = value; } }
    public string CUS_CITY { get { return Base_TKTHDR_Obj.CUS_CITY; } set { Base_TKTHDR_Obj.CUS_CITY = value; } }
    public string CUS_STATE { get { return Base_TKTHDR_Obj.CUS_STATE; } set { Base_TKTHDR_Obj.CUS_STATE = value; } }
    public string CUS_ZIP { get { return Base_TKTHDR_Obj.CUS_ZIP; } set { Base_TKTHDR_Obj.CUS_ZIP = value; } }
    public string CUS_PHN_PRIMARY { get { return Base_TKTHDR_Obj.CUS_PHN_PRIMARY; } set { Base_TKTHDR_Obj.CUS_PHN_PRIMARY = value; } }
    public string CUS_PHN_SECONDARY { get { return Base_TKTHDR_Obj.CUS_PHN_SECONDARY; } set { Base_TKTHDR_Obj.CUS_PHN_SECONDARY = value; } }
    public string CUS_PHN_TRI { get { return Base_TKTHDR_Obj.CUS_PHN_TRI; } set { Base_TKTHDR_Obj.CUS_PHN_TRI = value; } }
    public string CUS_PHN_PRIMARY_TYPE { get { return Base_TKTHDR_Obj.CUS_PHN_PRIMARY_TYPE; } set { Base_TKTHDR_Obj.CUS_PHN_PRIMARY_TYPE = value; } }
    public string CUS_PHN_SECONDARY_TYPE { get { return Base_TKTHDR_Obj.CUS_PHN_SECONDARY_TYPE; } set { Base_TKTHDR_Obj.CUS_PHN_SECONDARY_TYPE = value; } }
    public string CUS_PHN_TRI_TYPE { get { return Base_TKTHDR_Obj.CUS_PHN_TRI_TYPE; } set { Base_TKTHDR_Obj.CUS_PHN_TRI_TYPE = value; } }
    public string CUS_PHN_FAX { get { return Base_TKTHDR_Obj.CUS_PHN_FAX; } set { Base_TKTHDR_Obj.CUS_PHN_FAX = value; } }
    public string CUS_EMAIL_HOME { get { return Base_TKTHDR_Obj.CUS_EMAIL_HOME; } set { Base_TKTHDR_Obj.CUS_EMAIL_HOME = value; } }
    public string CUS_EMAIL_WORK { get { return Base_TKTHDR_Obj.CUS_EMAIL_WORK; } set { Base_TKTHDR_Obj.CUS_EMAIL_WORK = value; } }

    /// <summary>
    /// Decimal columns go to COM callers as strings. A null column reads as "0.00", and any other
    /// value reads as Convert.ToString of the decimal in the current culture, keeping the decimal's
    /// own scale. Setting the property parses with Convert.ToDecimal, so a null string stores 0,
    /// and an empty or non-numeric string throws FormatException.
    /// </summary>
    public string CUS_CREDIT_LIMIT
    {
      get { if (Base_TKTHDR_Obj.CUS_CREDIT_LIMIT == null) return "0.00"; else
                                                         return Convert.ToString(Base_TKTHDR_Obj.CUS_CREDIT_LIMIT); }
      set { Base_TKTHDR_Obj.CUS_CREDIT_LIMIT = Convert.ToDecimal(value); }
    }

    /// <summary>
    /// APPROVAL_CODE is an ordinary string column, so no "0.00" default applies to it.
    /// </summary>
    public string APPROVAL_CODE { get { return Base_TKTHDR_Obj.APPROVAL_CODE; } set { Base_TKTHDR_Obj.APPROVAL_CODE = value; } }

    /// <summary>
    /// Same string-to-decimal rule as CUS_CREDIT_LIMIT. Reading a null and writing it back stores
    /// 0, not null.
    /// </summary>
    public string CREDIT_REQUEST
    {
      get { if (Base_TKTHDR_Obj.CREDIT_REQUEST == null) return "0.00"; else
                                                         return Convert.ToString(Base_TKTHDR_Obj.CREDIT_REQUEST); }
      set { Base_TKTHDR_Obj.CREDIT_REQUEST = Convert.ToDecimal(value); }
    }

    /// <summary>
    /// From here through SOURCE_OF_LEAD the properties are plain string columns with no conversion.
    /// </summary>
    public string CREDIT_HOLD { get { return Base_TKTHDR_Obj.CREDIT_HOLD; } set { Base_TKTHDR_Obj.CREDIT_HOLD = value; } }
    public string CUS_ACCT_ALT { get { return Base_TKTHDR_Obj.CUS_ACCT_ALT; } set { Base_TKTHDR_Obj.CUS_ACCT_ALT = value; } }
    public string CUS_PRC_LVL { get { return Base_TKTHDR_Obj.CUS_PRC_LVL; } set { Base_TKTHDR_Obj.CUS_PRC_LVL = value; } }
    public string CUS_DUE_TXBL { get { return Base_TKTHDR_Obj.CUS_DUE_TXBL; } set { Base_TKTHDR_Obj.CUS_DUE_TXBL = value; } }
    public string CUS_TAX_COD { get { return Base_TKTHDR_Obj.CUS_TAX_COD; } set { Base_TKTHDR_Obj.CUS_TAX_COD = value; } }
    public string CUS_AUTO_DISCOUNT_ID { get { return Base_TKTHDR_Obj.CUS_AUTO_DISCOUNT_ID; } set { Base_TKTHDR_Obj.CUS_AUTO_DISCOUNT_ID = value; } }
    public string CUS_OPT_OUT_3RD_PARTY { get { return Base_TKTHDR_Obj.CUS_OPT_OUT_3RD_PARTY; } set { Base_TKTHDR_Obj.CUS_OPT_OUT_3RD_PARTY = value; } }
    public string SOURCE_OF_LEAD { get { return Base_TKTHDR_Obj.SOURCE_OF_LEAD; } set { Base_TKTHDR_Obj.SOURCE_OF_LEAD = value; } }

    /// <summary>
    /// VEH_GRP_ID and VEH_ID map non-nullable int columns, so they are passed through without the
    /// -1 default.
    /// </summary>
    public int VEH_GRP_ID { get { return Base_TKTHDR_Obj.VEH_GRP_ID; } set { Base_TKTHDR_Obj.VEH_GRP_ID = value; } }
    public int VEH_ID { get { return Base_TKTHDR_Obj.VEH_ID; } set { Base_TKTHDR_Obj.VEH_ID = value; } }
    /// <summary>
    /// For a nullable integer column, a null reads as -1 because a COM int cannot carry null.
    /// Writing -1 back stores -1 in the column, not null. For example, reading a blank year gives
    /// -1, and assigning that same value saves -1.
    /// </summary>
    public int VEH_YEAR { get { if ( Base_TKTHDR_Obj.VEH_YEAR == null ) return -1; else 
                                    return Base_TKTHDR_Obj.VEH_YEAR.Value; }
       
                          set { Base_TKTHDR_Obj.VEH_YEAR = value;
                              } }
    public string VEH_MAKE { get { return Base_TKTHDR_Obj.VEH_MAKE; } set { Base_TKTHDR_Obj.VEH_MAKE = value; } }
    public string VEH_MODEL { get { return Base_TKTHDR_Obj.VEH_MODEL; } set { Base_TKTHDR_Obj.VEH_MODEL = value; } }
    public string VEH_PLATE { get { return Base_TKTHDR_Obj.VEH_PLATE; } set { Base_TKTHDR_Obj.VEH_PLATE = value; } }
    public string VEH_VIN { get { return Base_TKTHDR_Obj.VEH_VIN; } set { Base_TKTHDR_Obj.VEH_VIN = value; } }
    /// <summary>
    /// Mileage in, last and out follow the same null-to-minus-one read rule, and any value
    /// assigned, including -1, is stored as given.
    /// </summary>
    public int VEH_MI_IN { get { if ( Base_TKTHDR_Obj.VEH_MI_IN == null ) return -1; else 
                                    return Base_TKTHDR_Obj.VEH_MI_IN.Value; } 
                           set { Base_TKTHDR_Obj.VEH_MI_IN = value; } }
    public int VEH_MI_LAST { get { if ( Base_TKTHDR_Obj.VEH_MI_LAST == null ) return -1; else 
                                    return Base_TKTHDR_Obj.VEH_MI_LAST.Value; }
                             set { Base_TKTHDR_Obj.VEH_MI_LAST = value; } }
    public int VEH_MI_OUT { get { if ( Base_TKTHDR_Obj.VEH_MI_OUT == null ) return -1; else 
                                    return Base_TKTHDR_Obj.VEH_MI_OUT.Value; }
                            set { Base_TKTHDR_Obj.VEH_MI_OUT = value; } }
    /// <summary>
    /// Production date and inspection month are held as strings, so no date check or conversion
    /// happens here.
    /// </summary>
    public string VEH_PROD_DATE { get { return Base_TKTHDR_Obj.VEH_PROD_DATE; } set { Base_TKTHDR_Obj.VEH_PROD_DATE = value; } }
    public string VEH_INSP_MO { get { return Base_TKTHDR_Obj.VEH_INSP_MO; } set { Base_TKTHDR_Obj.VEH_INSP_MO = value; } }
    public string VEH_DSC { get { return Base_TKTHDR_Obj.VEH_DSC; } set { Base_TKTHDR_Obj.VEH_DSC = value; } }
    public string VEH_COLOR { get { return Base_TKTHDR_Obj.VEH_COLOR; } set { Base_TKTHDR_Obj.VEH_COLOR = value; } }
    public string VEH_ENG { get { return Base_TKTHDR_Obj.VEH_ENG; } set { Base_TKTHDR_Obj.VEH_ENG = value; } }
    public string VEH_FLEET_NUM { get { return Base_TKTHDR_Obj.VEH_FLEET_NUM; } set { Base_TKTHDR_Obj.VEH_FLEET_NUM = value; } }
    public string VEH_AAIA { get { return Base_TKTHDR_Obj.VEH_AAIA; } set { Base_TKTHDR_Obj.VEH_AAIA = value; } }
    public string VEH_SPEC_NOTE { get { return Base_TKTHDR_Obj.VEH_SPEC_NOTE; } set { Base_TKTHDR_Obj.VEH_SPEC_NOTE = value; } }
    public string VEH_SVC_DUE_FLG { get { return Base_TKTHDR_Obj.VEH_SVC_DUE_FLG; } set { Base_TKTHDR_Obj.VEH_SVC_DUE_FLG = value; } }
    public string VEH_TAX_COD { get { return Base_TKTHDR_Obj.VEH_TAX_COD; } set { Base_TKTHDR_Obj.VEH_TAX_COD = value; } }

    /// <summary>
    /// Both special-rate limits use the same string-to-decimal rule as CUS_CREDIT_LIMIT.
    /// </summary>
    public string SPC_RATE1_LIMIT
    {
      get { if (Base_TKTHDR_Obj.SPC_RATE1_LIMIT == null) return "0.00";
                                                         else return Convert.ToString(Base_TKTHDR_Obj.SPC_RATE1_LIMIT); }
      set { Base_TKTHDR_Obj.SPC_RATE1_LIMIT = Convert.ToDecimal(value); }
    }

    public string SPC_RATE2_LIMIT
    {
      get {  if ( Base_TKTHDR_Obj.SPC_RATE2_LIMIT == null ) return "0.00"; else
                                                            return Convert.ToString(Base_TKTHDR_Obj.SPC_RATE2_LIMIT); }
      set { Base_TKTHDR_Obj.SPC_RATE2_LIMIT = Convert.ToDecimal(value); }
    }

    /// <summary>
    /// The taxable flags and tax codes are plain strings, while each city, municipal and state rate
    /// below goes through the string-to-decimal conversion.
    /// </summary>
    public string STO_TXBL { get { return Base_TKTHDR_Obj.STO_TXBL; } set { Base_TKTHDR_Obj.STO_TXBL = value; } }
    public string SUB_TXBL { get { return Base_TKTHDR_Obj.SUB_TXBL; } set { Base_TKTHDR_Obj.SUB_TXBL = value; } }
    public string TAX_CTY_COD { get { return Base_TKTHDR_Obj.TAX_CTY_COD; } set { Base_TKTHDR_Obj.TAX_CTY_COD = value; } }

    /// <summary>
    /// City rate: a null reads as "0.00", and an empty string assigned here throws FormatException.
    /// </summary>
    public string TAX_CTY_RATEL
    {
      get { if (Base_TKTHDR_Obj.TAX_CTY_RATEL == null ) return "0.00"; else 
            return Convert.ToString(Base_TKTHDR_Obj.TAX_CTY_RATEL); }
      set { Base_TKTHDR_Obj.TAX_CTY_RATEL = Convert.ToDecimal(value); }
    }

    public string TAX_CTY_RATEP
    {
      get { if (Base_TKTHDR_Obj.TAX_CTY_RATEP == null) return "0.00"; else
            return Convert.ToString(Base_TKTHDR_Obj.TAX_CTY_RATEP); }
      set { Base_TKTHDR_Obj.TAX_CTY_RATEP = Convert.ToDecimal(value); }
    }

    public string TAX_MUN_COD { get { return Base_TKTHDR_Obj.TAX_MUN_COD; } set { Base_TKTHDR_Obj.TAX_MUN_COD = value; } }

    /// <summary>
    /// Municipal rates use the same conversion. A value such as "7.25" is parsed with the current
    /// culture's decimal separator.
    /// </summary>
    public string TAX_MUN_RATEP
    {
      get { if  ( Base_TKTHDR_Obj.TAX_MUN_RATEP == null ) return "0.00"; else 
            return Convert.ToString(Base_TKTHDR_Obj.TAX_MUN_RATEP); }
      set { Base_TKTHDR_Obj.TAX_MUN_RATEP = Convert.ToDecimal(value); }
    }

    public string TAX_MUN_RATEL
    {
      get { if ( Base_TKTHDR_Obj.TAX_MUN_RATEL == null ) return "0.00" ; else 
                      return Convert.ToString(Base_TKTHDR_Obj.TAX_MUN_RATEL); }
      set {Base_TKTHDR_Obj.TAX_MUN_RATEL = Convert.ToDecimal(value); }
    }

    public string TAX_STA_COD { get { return Base_TKTHDR_Obj.TAX_STA_COD; } set { Base_TKTHDR_Obj.TAX_STA_COD = value; } }

    /// <summary>
    /// The state rates are the last pair using this conversion in the tax group.
    /// </summary>
    public string TAX_STA_RATEL
    {
      get { if ( Base_TKTHDR_Obj.TAX_STA_RATEL == null ) return "0.00"; else
                      return Convert.ToString(Base_TKTHDR_Obj.TAX_STA_RATEL); }
      set { Base_TKTHDR_Obj.TAX_STA_RATEL = Convert.ToDecimal(value);   }
    }

    public string TAX_STA_RATEP
    {
      get { if (Base_TKTHDR_Obj.TAX_STA_RATEP == null) return "0.00"; else
                      return Convert.ToString(Base_TKTHDR_Obj.TAX_STA_RATEP); }
      set { Base_TKTHDR_Obj.TAX_STA_RATEP = Convert.ToDecimal(value); }
    }

    /// <summary>
    /// Tow and core-return taxable flags are plain strings.
    /// </summary>
    public string TOW_TXBL { get { return Base_TKTHDR_Obj.TOW_TXBL; } set { Base_TKTHDR_Obj.TOW_TXBL = value; } }
    public string CORE_RETURN_TXBL { get { return Base_TKTHDR_Obj.CORE_RETURN_TXBL; } set { Base_TKTHDR_Obj.CORE_RETURN_TXBL = value; } }

    /// <summary>
    /// Every ACES identifier below is a nullable int that reads as -1 when null and stores exactly
    /// what is assigned.
    /// </summary>
    public int ACES_BASE_VEHICLE_ID
    {
      get { if ( Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID == null ) return -1; else                                                      
                                                              return Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID.Value; }
      set { Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID = value; }
    }

    public int ACES_BED_CONFIG_ID
    {
      get           {  if (Base_TKTHDR_Obj.ACES_BED_CONFIG_ID == null) return -1; else 
                                                                       return Base_TKTHDR_Obj.ACES_BED_CONFIG_ID.Value; }

      set           {   Base_TKTHDR_Obj.ACES_BED_CONFIG_ID = value;  }
    }

    public int ACES_BODY_STYLE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID == null) return -1; else 
                                                                   return Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID = value; }
    }

    public int ACES_BRAKE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID == null) return -1; else
                                                               return Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID = value; }
    }

    public int ACES_DRIVE_TYPE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID == null) return -1; else
                                                                   return Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID = value;  }
    }

    public int ACES_ENGINE_BASE_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID == null) return -1; else 
                                                               return Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID = value; }
    }

    public int ACES_ENGINE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID == null) return -1; else
                                                                 return Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID = value; }
    }

    public int ACES_MAKE_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_MAKE_ID == null) return -1; else 
                                                     return Base_TKTHDR_Obj.ACES_MAKE_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_MAKE_ID = value;   }
    }

    public int ACES_MFR_BODY_CODE_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID == null) return -1; else 
                                                               return Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID.Value; }

      set {  Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID = value; }
    }

    public int ACES_MODEL_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_MODEL_ID== null) return -1; else 
                                                     return Base_TKTHDR_Obj.ACES_MODEL_ID.Value; }

      set {  Base_TKTHDR_Obj.ACES_MODEL_ID = value; }
    }

    public int ACES_REGION_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_REGION_ID == null) return -1; else 
                                                      return Base_TKTHDR_Obj.ACES_REGION_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_REGION_ID = value; }
    }

    public int ACES_SPRING_TYPE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID == null) return -1; else 
                                                                    return Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID = value; }
    }

    public int ACES_STEERING_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID == null) return -1; else
                                                                 return Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID = value; }
    }

    public int ACES_SUBMODEL_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_SUBMODEL_ID == null) return -1; else 
                                                          return Base_TKTHDR_Obj.ACES_SUBMODEL_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_SUBMODEL_ID = value; }
    }

    public int ACES_TRANSMISSION_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_TRANSMISSION_ID == null) return -1; else 
                                                               return Base_TKTHDR_Obj.ACES_TRANSMISSION_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_TRANSMISSION_ID = value;    }
    }

    public int ACES_VEHICLE_CONFIG_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID == null) return -1; else
                                                                return Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID = value;    }
    }

    public int ACES_VEHICLE_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_VEHICLE_ID == null) return -1; else 
                                                         return Base_TKTHDR_Obj.ACES_VEHICLE_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_VEHICLE_ID = value;   }
    }

    public int ACES_WHEEL_BASE_ID
    {
      get {  if (Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID == null) return -1; else
                                                             return Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID.Value; }

      set { Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID = value;    }
    }

    /// <summary>
    /// The VEH_ID_ external-catalog identifiers follow the same -1 rule as the ACES identifiers.
    /// </summary>
    public int VEH_ID_ALLDATA
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_ALLDATA == null) return -1; else 
                                                         return Base_TKTHDR_Obj.VEH_ID_ALLDATA.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_ALLDATA = value; }
    }

    public int VEH_ID_CCITRIAD
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_CCITRIAD == null) return -1; else 
                                                          return Base_TKTHDR_Obj.VEH_ID_CCITRIAD.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_CCITRIAD = value;   }
    }

    public int VEH_ID_CHILTON
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_CHILTON == null) return -1; else 
                                                        return Base_TKTHDR_Obj.VEH_ID_CHILTON.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_CHILTON = value;    }
    }

    public int VEH_ID_MITCHELL
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_MITCHELL == null) return -1; else 
                                                        return Base_TKTHDR_Obj.VEH_ID_MITCHELL.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_MITCHELL = value;    }
    }

    public int VEH_ID_MOTORPTG
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_MOTORPTG == null) return -1; else 
                                                        return Base_TKTHDR_Obj.VEH_ID_MOTORPTG.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_MOTORPTG = value;   }
    }

    public int VEH_ID_VISIONPP
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_VISIONPP == null) return -1; else 
                                                        return Base_TKTHDR_Obj.VEH_ID_VISIONPP.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_VISIONPP = value;    }
    }

    public int VEH_ID_WORLDPAC
    {
      get {  if (Base_TKTHDR_Obj.VEH_ID_WORLDPAC == null) return -1; else 
                                                          return Base_TKTHDR_Obj.VEH_ID_WORLDPAC.Value; }

      set { Base_TKTHDR_Obj.VEH_ID_WORLDPAC = value;    }
    }

    /// <summary>
    /// STATUS_DATE is text, not a DateTime, which is why LoadHistory search code 6 can match part
    /// of it with Contains.
    /// </summary>
    public string STATUS_DATE { get { return Base_TKTHDR_Obj.STATUS_DATE; } set { Base_TKTHDR_Obj.STATUS_DATE = value; } }
    public string STATUS_TEXT { get { return Base_TKTHDR_Obj.STATUS_TEXT; } set { Base_TKTHDR_Obj.STATUS_TEXT = value; } }
    public string SUB_STAT_TEXT { get { return Base_TKTHDR_Obj.SUB_STAT_TEXT; } set { Base_TKTHDR_Obj.SUB_STAT_TEXT = value; } }
    public string STATUS_NOTE_FLG { get { return Base_TKTHDR_Obj.STATUS_NOTE_FLG; } set { Base_TKTHDR_Obj.STATUS_NOTE_FLG = value; } }
    public string STATUS_NOTE { get { return Base_TKTHDR_Obj.STATUS_NOTE; } set { Base_TKTHDR_Obj.STATUS_NOTE = value; } }
    public string PO_NUM { get { return Base_TKTHDR_Obj.PO_NUM; } set { Base_TKTHDR_Obj.PO_NUM = value; } }
    public string MCH_FLG { get { return Base_TKTHDR_Obj.MCH_FLG; } set { Base_TKTHDR_Obj.MCH_FLG = value; } }
    public string MCH_SKL_LVL { get { return Base_TKTHDR_Obj.MCH_SKL_LVL; } set { Base_TKTHDR_Obj.MCH_SKL_LVL = value; } }

    /// <summary>
    /// GAS, DEP and ROA use the same string-to-decimal conversion as the other money fields.
    /// </summary>
    public string GAS
    {
      get {  if (Base_TKTHDR_Obj.GAS == null) return "0.00"; else
                                              return Convert.ToString(Base_TKTHDR_Obj.GAS); }

      set { Base_TKTHDR_Obj.GAS = Convert.ToDecimal(value);   }
    }

    public string DEP
    {
      get {  if (Base_TKTHDR_Obj.DEP == null) return "0.00"; else 
                                            return Convert.ToString(Base_TKTHDR_Obj.DEP); }

      set { Base_TKTHDR_Obj.DEP = Convert.ToDecimal(value);  }
    }

    public string ROA
    {
      get {  if (Base_TKTHDR_Obj.ROA == null) return "0.00"; else 
                                            return Convert.ToString(Base_TKTHDR_Obj.ROA); }

      set { Base_TKTHDR_Obj.ROA = Convert.ToDecimal(value);  }
    }

    // Returns 12/31/1899 when no date is stored, because that is the date Gold uses for a blank date
    public DateTime TKT_BEG_DATETIME
    {
      // The blank date is built directly as 31 December 1899, whatever the current culture.
      get {  if (Base_TKTHDR_Obj.TKT_BEG_DATETIME == null) return new DateTime(1899, 12, 31); else
                                                          return Base_TKTHDR_Obj.TKT_BEG_DATETIME.Value; }

        // Whatever is assigned is stored, so a caller writing back the blank 31 December 1899
        // value saves that date instead of null.
        set { Base_TKTHDR_Obj.TKT_BEG_DATETIME =  value; }
    }

    public DateTime TKT_LAST_UPDATE
    {
      // Uses the same blank-date rule as TKT_BEG_DATETIME.
      get {  if (Base_TKTHDR_Obj.TKT_LAST_UPDATE == null) return new DateTime(1899, 12, 31); else
                                                          return Base_TKTHDR_Obj.TKT_LAST_UPDATE.Value; }
      // As with TKT_BEG_DATETIME, assigning the blank date stores it as a real value.
      set { Base_TKTHDR_Obj.TKT_LAST_UPDATE = value; }
    }

    /// <summary>
    /// DEP_WONUM is a plain string, and nothing here checks that it names an existing ticket.
    /// </summary>
    public string DEP_AUTO_CREATED { get { return Base_TKTHDR_Obj.DEP_AUTO_CREATED; } set { Base_TKTHDR_Obj.DEP_AUTO_CREATED = value; } }
    public string DEP_WONUM { get { return Base_TKTHDR_Obj.DEP_WONUM; } set { Base_TKTHDR_Obj.DEP_WONUM = value; } }
    public string SVC_WRTR_BEG { get { return Base_TKTHDR_Obj.SVC_WRTR_BEG; } set { Base_TKTHDR_Obj.SVC_WRTR_BEG = value; } }
    public string SVC_WRTR_END { get { return Base_TKTHDR_Obj.SVC_WRTR_END; } set { Base_TKTHDR_Obj.SVC_WRTR_END = value; } }
    public string MGR { get { return Base_TKTHDR_Obj.MGR; } set { Base_TKTHDR_Obj.MGR = value; } }
    public string TECH { get { return Base_TKTHDR_Obj.TECH; } set { Base_TKTHDR_Obj.TECH = value; } }
    public string CANADIAN_PST { get { return Base_TKTHDR_Obj.CANADIAN_PST; } set { Base_TKTHDR_Obj.CANADIAN_PST = value; } }

    /// <summary>
    /// CO_NUM is a nullable integer that reads as -1 when null, while CO_NUM_INV below is held as a
    /// string.
    /// </summary>
    public int CO_NUM
    {
      get {  if (Base_TKTHDR_Obj.CO_NUM  == null ) return -1; else 
                                                   return Base_TKTHDR_Obj.CO_NUM.Value; }

      set { Base_TKTHDR_Obj.CO_NUM = value;   }
    }

    /// <summary>
    /// The remaining flags and log fields pass strings through unchanged, so any length or content
    /// rule is left to the entity model and Entity Framework validation in Save.
    /// </summary>
    public string EOD_WFLG { get { return Base_TKTHDR_Obj.EOD_WFLG; } set { Base_TKTHDR_Obj.EOD_WFLG = value; } }
    public string CO_NUM_INV { get { return Base_TKTHDR_Obj.CO_NUM_INV; } set { Base_TKTHDR_Obj.CO_NUM_INV = value; } }
    public string TOTAL_REDUCTION_FLG { get { return Base_TKTHDR_Obj.TOTAL_REDUCTION_FLG; } set { Base_TKTHDR_Obj.TOTAL_REDUCTION_FLG = value; } }
    public string SECURE_CREDIT_LOG { get { return Base_TKTHDR_Obj.SECURE_CREDIT_LOG; } set { Base_TKTHDR_Obj.SECURE_CREDIT_LOG = value; } }
    public string SECURE_TICKET_LOG { get { return Base_TKTHDR_Obj.SECURE_TICKET_LOG; } set { Base_TKTHDR_Obj.SECURE_TICKET_LOG = value; } }

  }
}
