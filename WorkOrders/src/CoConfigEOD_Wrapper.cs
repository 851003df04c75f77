/*
 * Maps a single row of the CoConfigEOD table, keyed by CoNum, to and from an in-memory CoConfigEOD
 * object, and exposes that object's fields to COM clients as plain properties.
 * DB_Wrapper_Intialize must run first, because every data method opens its own SqlConnection from
 * the msNewConn string it builds. Load reads the row into a fresh Base_Obj through DataLoad. Save,
 * Update and delete write from Base_Obj, and the two writers share ParamsLoad to bind every
 * non-key column. The properties forward straight to Base_Obj, so Base_Obj must be set by New,
 * Clear, Load or SetBaseObj before any of them is read or written.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using WorkOrders.ExtensionMethods;

namespace WorkOrders
{
    [System.Runtime.InteropServices.Guid("551A87B9-4937-4804-A5B9-121921CB046E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ProgId("WorkOrders.CoConfigEOD_Wrapper")]
    public class CoConfigEOD_Wrapper:clsBaseDB,_CoConfigEOD_Wrapper
    {
	    /// <summary>
	    /// The single record every other member works on. It is null until New, Clear, Load or
	    /// SetBaseObj assigns it, so calling a property, Save, Update or delete first throws
	    /// NullReferenceException. Load, New and Clear replace the reference outright instead of
	    /// changing the object it pointed to.
	    /// </summary>
	    private CoConfigEOD Base_Obj;
        /// <summary>
        /// Stores the server coordinates in the inherited fields and builds two connection strings
        /// from them. msDBuser and msDBpass are read here, not set, so they must already hold their
        /// values when this runs. Calling it again with other arguments points every later Load,
        /// Save, Update, delete and Exists call at the new server, because each of those opens a
        /// new connection from msNewConn.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Builds an Entity Framework-style string: the metadata part names the csdl, ssdl and
            // msl model resources, and the quoted provider connection string holds the same
            // server, catalog and credentials as msNewConn, plus MultipleActiveResultSets. The
            // ADO.NET methods in this class do not read it. They use msNewConn.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain SqlClient string that the ADO.NET methods here connect with. The data source
            // joins computer and instance with a backslash: xsCompName "HOST" and xsServerInstance
            // "INST" give "Data Source=HOST\INST". So this form always addresses a named instance,
            // never a default instance by computer name alone.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance +
                     ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

	    /// <summary>
	    /// Makes the wrapper work on a record the caller already holds. Later property sets, Save,
	    /// Update and delete then act on that object, and Exists in Update checks its CoNum.
	    /// </summary>
	    public void SetBaseObj(CoConfigEOD xoObj)
	    {
		    Base_Obj = xoObj;
	    }
	    /// <summary>
	    /// Hands back the current record, which may be null if nothing has set it yet. After Load
	    /// it is the object built from the last row read.
	    /// </summary>
	    public CoConfigEOD GetBaseObj()
	    {
		    return Base_Obj;
	    }
	    /// <summary>
	    /// Discards the current record by putting a newly constructed CoConfigEOD in its place.
	    /// Every field then holds whatever the CoConfigEOD constructor gives it.
	    /// </summary>
	    public void Clear()
	    {
		    Base_Obj = new CoConfigEOD();
	    }
	    /// <summary>
	    /// Does the same as Clear: it replaces Base_Obj with a freshly constructed CoConfigEOD,
	    /// ready to fill through the properties and write with Save or Update.
	    /// </summary>
	    public void New()
	    {
		    Base_Obj = new CoConfigEOD();
	    }
	    /// <summary>
	    /// Reads every row whose CoNum equals xiCoNum into a newly built Base_Obj. With no matching
	    /// row, Base_Obj is still replaced, by an untouched new CoConfigEOD, so a miss never leaves
	    /// the earlier record in place and never leaves Base_Obj null. The caller can tell a miss
	    /// only by checking fields, or by calling Exists beforehand.
	    /// </summary>
	    public void Load(int xiCoNum)
	    {
		    // SELECT * is what lets DataLoad test row.Table.Columns.Contains for later columns.
		    // The DataTable gets exactly the columns the live table has, so a database without
		    // some of the Day/Mtd columns still loads.
		    string lcCmdStr = @"SELECT * FROM CoConfigEOD WHERE CoNum=@CoNum";
		    using (var lcCon = new SqlConnection(msNewConn))
		    {
			    using (var lcAD = new SqlDataAdapter(new SqlCommand(lcCmdStr, lcCon)))
			    {
					
					// The connection is opened by hand, so Fill leaves it open and the using block
					// on lcCon closes it. The parameter is added after Open, which still works
					// because it only has to exist before Fill runs the command.
					lcCon.Open();
				    // Binds xiCoNum to the @CoNum placeholder in the WHERE clause instead of
				    // splicing the number into the SQL text.
				    lcAD.SelectCommand.Parameters.AddWithValue("CoNum",xiCoNum);
				    
				    DataTable loData = new DataTable();
				    lcAD.Fill(loData);
                    // Base_Obj is created after Fill returns. So if the query throws, for example
                    // on a bad connection string, the previous record survives unchanged.
                    Base_Obj = new CoConfigEOD();
                        // Each row is written into the same Base_Obj, so when several rows share a
                        // CoNum the fields end up holding the values of the last row in the
                        // DataTable. With zero rows the loop body never runs.
                        for (int lnRow = 0; lnRow < loData.Rows.Count; lnRow++)
                        {
                            DataLoad(Base_Obj, loData.Rows[lnRow]);
                        }
				    
			    }
		    }
	    }

	    /// <summary>
	    /// Inserts Base_Obj as a new row without checking whether its CoNum is already present.
	    /// Whether a second row with the same CoNum is rejected depends on the table's own
	    /// constraints. Update calls this only after Exists has returned false.
	    /// </summary>
	    public void Save()
	    {
		    String lcCmdStr = "INSERT INTO CoConfigEOD(CoNum, EodAcctCo,EodAcctDat,EodAcctPerMo,EodAcctPkgFlg,EodAcctPrg,EodAcctXprt,EodDayWkEnds,EodEchCoHasSepAccts,EodErrFlg,EodExportRnR,EodExportXML,EodExportXMLversion,EodExpSepCo,EodLaborIsLocked,EodQBapName,EodQBarName,EodQBexportType,EodRunLstEOD,EodRunLstEOM,EodRunLstEOW,EodRunLstEOY,EodRunOptLst,EodRunOptNow,EodRunTyp,EodSlsHisMonths,DayDailyLbrDflt,DayDailyLbrCSV,DayPymtDtlDflt,DayPymtCSV,DaySlsGrpDflt,DaySlsGrpDay,DaySlsGrpWTD,DaySlsGrpMTD,DaySlsGrpYTD,DayExtLbrDflt,DayExtRecDflt,DayDlvRptDflt,DayDlvRptCSV,DayItmMvmtDflt,DayTrackGrpDflt,DayTrackGrpDay,DayTrackGrpWTD,DayTrackGrpMTD,DayTrackGrpYTD,DayPaidWODflt,DayPaidWOCopy,DayPaidWOPymt,DayCompuTrackDflt,DayTaxDflt,DayTaxCusName,DayCostDflt,DaySrcDflt,DaySrcDay,DaySrcWTD,DaySrcMTD,DaySrcYTD,DayLogDflt,DayLogAll,DayLogDelete,DayLogReduce,DayLogStatus,DayLogInv,DaySvcWrtrDflt,DaySvcDetail,DaySvcSum,DayTechProfitDflt,DayTechDetail,DayTechSum,MtdDailyLbrDflt,MtdDailyLbrCSV,MtdPymtDtlDflt,MtdPymtCSV,MtdSlsGrpDflt,MtdSlsGrpDay,MtdSlsGrpWTD,MtdSlsGrpMTD,MtdSlsGrpYTD,MtdExtLbrDflt,MtdExtRecDflt,MtdDlvRptDflt,MtdDlvRptCSV,MtdItmMvmtDflt,MtdTrackGrpDflt,MtdTrackGrpDay,MtdTrackGrpWTD,MtdTrackGrpMTD,MtdTrackGrpYTD,MtdPaidWODflt,MtdPaidWOCopy,MtdPaidWOPymt,MtdCompuTrackDflt,MtdTaxDflt,MtdTaxCusName,MtdCostDflt,MtdSrcDflt,MtdSrcDay,MtdSrcWTD,MtdSrcMTD,MtdSrcYTD,MtdLogDflt,MtdLogAll,MtdLogDelete,MtdLogReduce,MtdLogStatus,MtdLogInv,MtdSvcWrtrDflt,MtdSvcDetail,MtdSvcSum,MtdTechProfitDflt,MtdTechDetail,MtdTechSum,DayExtLbrDay,DayExtLbrWTD,DayExtLbrMTD,DayExtLbrYTD,MtdExtLbrDay,MtdExtLbrWTD,MtdExtLbrMTD,MtdExtLbrYTD,WebQbExportPath) " +
		    "VALUES(@CONUM,@EodAcctCo,@EodAcctDat,@EodAcctPerMo,@EodAcctPkgFlg,@EodAcctPrg,@EodAcctXprt,@EodDayWkEnds,@EodEchCoHasSepAccts,@EodErrFlg,@EodExportRnR,@EodExportXML,@EodExportXMLversion,@EodExpSepCo,@EodLaborIsLocked,@EodQBapName,@EodQBarName,@EodQBexportType,@EodRunLstEOD,@EodRunLstEOM,@EodRunLstEOW,@EodRunLstEOY,@EodRunOptLst,@EodRunOptNow,@EodRunTyp,@EodSlsHisMonths,@DayDailyLbrDflt,@DayDailyLbrCSV,@DayPymtDtlDflt,@DayPymtCSV,@DaySlsGrpDflt,@DaySlsGrpDay,@DaySlsGrpWTD,@DaySlsGrpMTD,@DaySlsGrpYTD,@DayExtLbrDflt,@DayExtRecDflt,@DayDlvRptDflt,@DayDlvRptCSV,@DayItmMvmtDflt,@DayTrackGrpDflt,@DayTrackGrpDay,@DayTrackGrpWTD,@DayTrackGrpMTD,@DayTrackGrpYTD,@DayPaidWODflt,@DayPaidWOCopy,@DayPaidWOPymt,@DayCompuTrackDflt,@DayTaxDflt,@DayTaxCusName,@DayCostDflt,@DaySrcDflt,@DaySrcDay,@DaySrcWTD,@DaySrcMTD,@DaySrcYTD,@DayLogDflt,@DayLogAll,@DayLogDelete,@DayLogReduce,@DayLogStatus,@DayLogInv,@DaySvcWrtrDflt,@DaySvcDetail,@DaySvcSum,@DayTechProfitDflt,@DayTechDetail,@DayTechSum,@MtdDailyLbrDflt,@MtdDailyLbrCSV,@MtdPymtDtlDflt,@MtdPymtCSV,@MtdSlsGrpDflt,@MtdSlsGrpDay,@MtdSlsGrpWTD,@MtdSlsGrpMTD,@MtdSlsGrpYTD,@MtdExtLbrDflt,@MtdExtRecDflt,@MtdDlvRptDflt,@MtdDlvRptCSV,@MtdItmMvmtDflt,@MtdTrackGrpDflt,@MtdTrackGrpDay,@MtdTrackGrpWTD,@MtdTrackGrpMTD,@MtdTrackGrpYTD,@MtdPaidWODflt,@MtdPaidWOCopy,@MtdPaidWOPymt,@MtdCompuTrackDflt,@MtdTaxDflt,@MtdTaxCusName,@MtdCostDflt,@MtdSrcDflt,@MtdSrcDay,@MtdSrcWTD,@MtdSrcMTD,@MtdSrcYTD,@MtdLogDflt,@MtdLogAll,@MtdLogDelete,@MtdLogReduce,@MtdLogStatus,@MtdLogInv,@MtdSvcWrtrDflt,@MtdSvcDetail,@MtdSvcSum,@MtdTechProfitDflt,@MtdTechDetail,@MtdTechSum,@DayExtLbrDay,@DayExtLbrWTD,@DayExtLbrMTD,@DayExtLbrYTD,@MtdExtLbrDay,@MtdExtLbrWTD,@MtdExtLbrMTD,@MtdExtLbrYTD,@WebQbExportPath)";
            using (var lcCon = new SqlConnection(msNewConn))
		    {
			    using (var lcCmd = new SqlCommand(lcCmdStr, lcCon))
			    {
					lcCon.Open();
				    // The key is bound separately because ParamsLoad binds only the non-key
				    // columns, which lets the same helper serve both the INSERT and the UPDATE.
				    // Base_Obj.CoNum is an int read without dbIsNull, so it is always sent as a
				    // number.
				    lcCmd.Parameters.AddWithValue("CONUM",Base_Obj.CoNum);
				    // Adds one parameter per non-key column. It must run before ExecuteNonQuery,
				    // or SQL Server reports undeclared @variables.
				    ParamsLoad(lcCmd);
				    // ExecuteNonQuery returns the affected-row count, but it is ignored. A failed
				    // insert shows up only as a thrown SqlException.
				    lcCmd.ExecuteNonQuery();
			    }
		    }
	    }

	    /// <summary>
	    /// Acts as an upsert keyed on Base_Obj.CoNum. If no row has that key, it hands off to Save
	    /// and returns. Otherwise it overwrites every non-key column of the matching rows. Exists
	    /// and the following INSERT or UPDATE run on separate connections with no shared
	    /// transaction.
	    /// </summary>
	    public void Update()
	    {
		    // Exists opens and closes its own connection before this method opens another, so the
		    // existence check and the write are two round trips.
		    if (!Exists(Base_Obj.CoNum))
		    {
			    Save();
			    return;
		    }
		    // The SET list excludes CoNum, so the key is never changed. The WHERE clause matches
		    // every row with this CoNum, so duplicate rows would all receive the same values.
		    String lcCmdStr = "UPDATE CoConfigEOD SET EodAcctCo=@EodAcctCo,EodAcctDat=@EodAcctDat,EodAcctPerMo=@EodAcctPerMo,EodAcctPkgFlg=@EodAcctPkgFlg,EodAcctPrg=@EodAcctPrg,EodAcctXprt=@EodAcctXprt,EodDayWkEnds=@EodDayWkEnds,EodEchCoHasSepAccts=@EodEchCoHasSepAccts,EodErrFlg=@EodErrFlg,EodExportRnR=@EodExportRnR,EodExportXML=@EodExportXML,EodExportXMLversion=@EodExportXMLversion,EodExpSepCo=@EodExpSepCo,EodLaborIsLocked=@EodLaborIsLocked,EodQBapName=@EodQBapName,EodQBarName=@EodQBarName,EodQBexportType=@EodQBexportType,EodRunLstEOD=@EodRunLstEOD,EodRunLstEOM=@EodRunLstEOM,EodRunLstEOW=@EodRunLstEOW,EodRunLstEOY=@EodRunLstEOY,EodRunOptLst=@EodRunOptLst,EodRunOptNow=@EodRunOptNow,EodRunTyp=@EodRunTyp,EodSlsHisMonths=@EodSlsHisMonths,DayDailyLbrDflt=@DayDailyLbrDflt,DayDailyLbrCSV=@DayDailyLbrCSV,DayPymtDtlDflt=@DayPymtDtlDflt,DayPymtCSV=@DayPymtCSV,DaySlsGrpDflt=@DaySlsGrpDflt,DaySlsGrpDay=@DaySlsGrpDay,DaySlsGrpWTD=@DaySlsGrpWTD,DaySlsGrpMTD=@DaySlsGrpMTD,DaySlsGrpYTD=@DaySlsGrpYTD,DayExtLbrDflt=@DayExtLbrDflt,DayExtRecDflt=@DayExtRecDflt,DayDlvRptDflt=@DayDlvRptDflt,DayDlvRptCSV=@DayDlvRptCSV,DayItmMvmtDflt=@DayItmMvmtDflt,DayTrackGrpDflt=@DayTrackGrpDflt,DayTrackGrpDay=@DayTrackGrpDay,DayTrackGrpWTD=@DayTrackGrpWTD,DayTrackGrpMTD=@DayTrackGrpMTD,DayTrackGrpYTD=@DayTrackGrpYTD,DayPaidWODflt=@DayPaidWODflt,DayPaidWOCopy=@DayPaidWOCopy,DayPaidWOPymt=@DayPaidWOPymt,DayCompuTrackDflt=@DayCompuTrackDflt,DayTaxDflt=@DayTaxDflt,DayTaxCusName=@DayTaxCusName,DayCostDflt=@DayCostDflt,DaySrcDflt=@DaySrcDflt,DaySrcDay=@DaySrcDay,DaySrcWTD=@DaySrcWTD,DaySrcMTD=@DaySrcMTD,DaySrcYTD=@DaySrcYTD,DayLogDflt=@DayLogDflt,DayLogAll=@DayLogAll,DayLogDelete=@DayLogDelete,DayLogReduce=@DayLogReduce,DayLogStatus=@DayLogStatus,DayLogInv=@DayLogInv,DaySvcWrtrDflt=@DaySvcWrtrDflt,DaySvcDetail=@DaySvcDetail,DaySvcSum=@DaySvcSum,DayTechProfitDflt=@DayTechProfitDflt,DayTechDetail=@DayTechDetail,DayTechSum=@DayTechSum,MtdDailyLbrDflt=@MtdDailyLbrDflt,MtdDailyLbrCSV=@MtdDailyLbrCSV,MtdPymtDtlDflt=@MtdPymtDtlDflt,MtdPymtCSV=@MtdPymtCSV,MtdSlsGrpDflt=@MtdSlsGrpDflt,MtdSlsGrpDay=@MtdSlsGrpDay,MtdSlsGrpWTD=@MtdSlsGrpWTD,MtdSlsGrpMTD=@MtdSlsGrpMTD,MtdSlsGrpYTD=@MtdSlsGrpYTD,MtdExtLbrDflt=@MtdExtLbrDflt,MtdExtRecDflt=@MtdExtRecDflt,MtdDlvRptDflt=@MtdDlvRptDflt,MtdDlvRptCSV=@MtdDlvRptCSV,MtdItmMvmtDflt=@MtdItmMvmtDflt,MtdTrackGrpDflt=@MtdTrackGrpDflt,MtdTrackGrpDay=@MtdTrackGrpDay,MtdTrackGrpWTD=@MtdTrackGrpWTD,MtdTrackGrpMTD=@MtdTrackGrpMTD,MtdTrackGrpYTD=@MtdTrackGrpYTD,MtdPaidWODflt=@MtdPaidWODflt,MtdPaidWOCopy=@MtdPaidWOCopy,MtdPaidWOPymt=@MtdPaidWOPymt,MtdCompuTrackDflt=@MtdCompuTrackDflt,MtdTaxDflt=@MtdTaxDflt,MtdTaxCusName=@MtdTaxCusName,MtdCostDflt=@MtdCostDflt,MtdSrcDflt=@MtdSrcDflt,MtdSrcDay=@MtdSrcDay,MtdSrcWTD=@MtdSrcWTD,MtdSrcMTD=@MtdSrcMTD,MtdSrcYTD=@MtdSrcYTD,MtdLogDflt=@MtdLogDflt,MtdLogAll=@MtdLogAll,MtdLogDelete=@MtdLogDelete,MtdLogReduce=@MtdLogReduce,MtdLogStatus=@MtdLogStatus,MtdLogInv=@MtdLogInv,MtdSvcWrtrDflt=@MtdSvcWrtrDflt,MtdSvcDetail=@MtdSvcDetail,MtdSvcSum=@MtdSvcSum,MtdTechProfitDflt=@MtdTechProfitDflt,MtdTechDetail=@MtdTechDetail,MtdTechSum=@MtdTechSum,DayExtLbrDay=@DayExtLbrDay,DayExtLbrWTD=@DayExtLbrWTD,DayExtLbrMTD=@DayExtLbrMTD,DayExtLbrYTD=@DayExtLbrYTD,MtdExtLbrDay=@MtdExtLbrDay,MtdExtLbrWTD=@MtdExtLbrWTD,MtdExtLbrMTD=@MtdExtLbrMTD,MtdExtLbrYTD=@MtdExtLbrYTD,WebQbExportPath=@WebQbExportPath WHERE CoNum=@CoNum";
            using (var lcCon = new SqlConnection(msNewConn))
		    {
			    using (var lcCmd = new SqlCommand(lcCmdStr, lcCon))
			    {
					lcCon.Open();
				    // Supplies the WHERE key. ParamsLoad supplies every name in the SET list. Both
				    // must be present before execution.
				    lcCmd.Parameters.AddWithValue("CoNum",Base_Obj.CoNum);
				    // Reuses the INSERT's binding helper. The parameter names are identical, so
				    // each @name in the SET list finds its value.
				    ParamsLoad(lcCmd);
				    lcCmd.ExecuteNonQuery();
			    }
		    }
	    }
	    /// <summary>
	    /// Removes every row whose CoNum equals Base_Obj.CoNum. The in-memory Base_Obj is left as
	    /// it was, so calling Save afterwards would insert the same data again.
	    /// </summary>
	    public void delete()
	    {
		    String lcCmdStr = @"DELETE FROM CoConfigEOD WHERE CoNum=@CoNum";
		    using (var lcCon = new SqlConnection(msNewConn))
		    {
			    using (var lcCmd = new SqlCommand(lcCmdStr, lcCon))
			    {
					lcCon.Open();
				    // Only the key is bound, because the DELETE statement references no other
				    // column.
				    lcCmd.Parameters.AddWithValue("CoNum",Base_Obj.CoNum);
				    lcCmd.ExecuteNonQuery();
			    }
		    }
	    }

	    /// <summary>
	    /// Reports whether at least one row with this CoNum exists. It takes the key as an argument
	    /// rather than reading Base_Obj, so it can be called before any record is loaded. Update
	    /// passes Base_Obj.CoNum here to decide between INSERT and UPDATE.
	    /// </summary>
	    public bool Exists(int xiCoNum)
	    {
		    // TOP 1 caps the result at one row, so the reader reaches HasRows without fetching
		    // every duplicate.
		    string lcCmdStr = @"SELECT TOP 1 CoNum from CoConfigEOD WHERE CoNum=@CoNum";
		    using (var lcCon = new SqlConnection(msNewConn))
		    {
			    using (var lcCmd = new SqlCommand( lcCmdStr, lcCon))
			    {
					// Here the parameter is bound before Open, the reverse of Load. Either order
					// works, since the value only has to be present when ExecuteReader runs.
					lcCmd.Parameters.AddWithValue("CoNum",xiCoNum);
				    lcCon.Open();
				    using (var lcDR = lcCmd.ExecuteReader())
				    {
					    // HasRows is true as soon as the query returned at least one row; no Read
					    // call is needed. Returning from inside the nested using blocks still
					    // disposes the reader, command and connection, in that order.
					    if (lcDR.HasRows)
						    return true;
					    else
						    return false;
				    }

			    }

		    }


	    }
	    /// <summary>
	    /// Adds one named parameter per non-key column, taking each value from Base_Obj after
	    /// passing it through dbIsNull. AddWithValue infers each SQL type from the .NET type of the
	    /// value it receives. Base_Obj must be non-null, and the caller must have added the CoNum
	    /// parameter itself.
	    /// </summary>
	    private void ParamsLoad(SqlCommand xoCmd)
	    {
		    // The parameter names carry no @ prefix. SqlClient still matches them to the
		    // @EodAcctCo-style placeholders in both the INSERT and the UPDATE text.
		    xoCmd.Parameters.AddWithValue("EodAcctCo",dbIsNull(Base_Obj.EodAcctCo));
		    xoCmd.Parameters.AddWithValue("EodAcctDat",dbIsNull(Base_Obj.EodAcctDat));
		    xoCmd.Parameters.AddWithValue("EodAcctPerMo",dbIsNull(Base_Obj.EodAcctPerMo));
		    xoCmd.Parameters.AddWithValue("EodAcctPkgFlg",dbIsNull(Base_Obj.EodAcctPkgFlg));
		    xoCmd.Parameters.AddWithValue("EodAcctPrg",dbIsNull(Base_Obj.EodAcctPrg));
		    xoCmd.Parameters.AddWithValue("EodAcctXprt",dbIsNull(Base_Obj.EodAcctXprt));
		    // EodDayWkEnds goes through dbIsNull like the strings and flags. So whatever Base_Obj
		    // holds, including an unset value, is what reaches the INT column.
		    xoCmd.Parameters.AddWithValue("EodDayWkEnds",dbIsNull(Base_Obj.EodDayWkEnds));
		    xoCmd.Parameters.AddWithValue("EodEchCoHasSepAccts",dbIsNull(Base_Obj.EodEchCoHasSepAccts));
		    xoCmd.Parameters.AddWithValue("EodErrFlg",dbIsNull(Base_Obj.EodErrFlg));
		    xoCmd.Parameters.AddWithValue("EodExportRnR",dbIsNull(Base_Obj.EodExportRnR));
		    xoCmd.Parameters.AddWithValue("EodExportXML",dbIsNull(Base_Obj.EodExportXML));
		    xoCmd.Parameters.AddWithValue("EodExportXMLversion",dbIsNull(Base_Obj.EodExportXMLversion));
		    xoCmd.Parameters.AddWithValue("EodExpSepCo",dbIsNull(Base_Obj.EodExpSepCo));
		    xoCmd.Parameters.AddWithValue("EodLaborIsLocked",dbIsNull(Base_Obj.EodLaborIsLocked));
		    xoCmd.Parameters.AddWithValue("EodQBapName",dbIsNull(Base_Obj.EodQBapName));
		    xoCmd.Parameters.AddWithValue("EodQBarName",dbIsNull(Base_Obj.EodQBarName));
		    xoCmd.Parameters.AddWithValue("EodQBexportType",dbIsNull(Base_Obj.EodQBexportType));
		    // The four EodRunLst values are bound straight from Base_Obj, not from the wrapper's
		    // DateTime properties. So an unset value is not first turned into DateTime.MinValue
		    // before binding.
		    xoCmd.Parameters.AddWithValue("EodRunLstEOD",dbIsNull(Base_Obj.EodRunLstEOD));
		    xoCmd.Parameters.AddWithValue("EodRunLstEOM",dbIsNull(Base_Obj.EodRunLstEOM));
		    xoCmd.Parameters.AddWithValue("EodRunLstEOW",dbIsNull(Base_Obj.EodRunLstEOW));
		    xoCmd.Parameters.AddWithValue("EodRunLstEOY",dbIsNull(Base_Obj.EodRunLstEOY));
		    xoCmd.Parameters.AddWithValue("EodRunOptLst",dbIsNull(Base_Obj.EodRunOptLst));
		    xoCmd.Parameters.AddWithValue("EodRunOptNow",dbIsNull(Base_Obj.EodRunOptNow));
		    xoCmd.Parameters.AddWithValue("EodRunTyp",dbIsNull(Base_Obj.EodRunTyp));
		    xoCmd.Parameters.AddWithValue("EodSlsHisMonths",dbIsNull(Base_Obj.EodSlsHisMonths));
		    xoCmd.Parameters.AddWithValue("DayDailyLbrDflt",dbIsNull(Base_Obj.DayDailyLbrDflt));
		    xoCmd.Parameters.AddWithValue("DayDailyLbrCSV",dbIsNull(Base_Obj.DayDailyLbrCSV));
		    xoCmd.Parameters.AddWithValue("DayPymtDtlDflt",dbIsNull(Base_Obj.DayPymtDtlDflt));
		    xoCmd.Parameters.AddWithValue("DayPymtCSV",dbIsNull(Base_Obj.DayPymtCSV));
		    xoCmd.Parameters.AddWithValue("DaySlsGrpDflt",dbIsNull(Base_Obj.DaySlsGrpDflt));
		    xoCmd.Parameters.AddWithValue("DaySlsGrpDay",dbIsNull(Base_Obj.DaySlsGrpDay));
		    xoCmd.Parameters.AddWithValue("DaySlsGrpWTD",dbIsNull(Base_Obj.DaySlsGrpWTD));
		    xoCmd.Parameters.AddWithValue("DaySlsGrpMTD",dbIsNull(Base_Obj.DaySlsGrpMTD));
		    xoCmd.Parameters.AddWithValue("DaySlsGrpYTD",dbIsNull(Base_Obj.DaySlsGrpYTD));
		    xoCmd.Parameters.AddWithValue("DayExtLbrDflt",dbIsNull(Base_Obj.DayExtLbrDflt));
		    xoCmd.Parameters.AddWithValue("DayExtRecDflt",dbIsNull(Base_Obj.DayExtRecDflt));
		    xoCmd.Parameters.AddWithValue("DayDlvRptDflt",dbIsNull(Base_Obj.DayDlvRptDflt));
		    xoCmd.Parameters.AddWithValue("DayDlvRptCSV",dbIsNull(Base_Obj.DayDlvRptCSV));
		    xoCmd.Parameters.AddWithValue("DayItmMvmtDflt",dbIsNull(Base_Obj.DayItmMvmtDflt));
		    xoCmd.Parameters.AddWithValue("DayTrackGrpDflt",dbIsNull(Base_Obj.DayTrackGrpDflt));
		    xoCmd.Parameters.AddWithValue("DayTrackGrpDay",dbIsNull(Base_Obj.DayTrackGrpDay));
		    xoCmd.Parameters.AddWithValue("DayTrackGrpWTD",dbIsNull(Base_Obj.DayTrackGrpWTD));
		    xoCmd.Parameters.AddWithValue("DayTrackGrpMTD",dbIsNull(Base_Obj.DayTrackGrpMTD));
		    xoCmd.Parameters.AddWithValue("DayTrackGrpYTD",dbIsNull(Base_Obj.DayTrackGrpYTD));
		    xoCmd.Parameters.AddWithValue("DayPaidWODflt",dbIsNull(Base_Obj.DayPaidWODflt));
		    // DayPaidWOCopy is one of the two integer settings among the Day/Mtd group; DataLoad
		    // reads it as Int32 while its neighbours are read as bool.
		    xoCmd.Parameters.AddWithValue("DayPaidWOCopy",dbIsNull(Base_Obj.DayPaidWOCopy));
		    xoCmd.Parameters.AddWithValue("DayPaidWOPymt",dbIsNull(Base_Obj.DayPaidWOPymt));
		    xoCmd.Parameters.AddWithValue("DayCompuTrackDflt",dbIsNull(Base_Obj.DayCompuTrackDflt));
		    xoCmd.Parameters.AddWithValue("DayTaxDflt",dbIsNull(Base_Obj.DayTaxDflt));
		    xoCmd.Parameters.AddWithValue("DayTaxCusName",dbIsNull(Base_Obj.DayTaxCusName));
		    xoCmd.Parameters.AddWithValue("DayCostDflt",dbIsNull(Base_Obj.DayCostDflt));
		    xoCmd.Parameters.AddWithValue("DaySrcDflt",dbIsNull(Base_Obj.DaySrcDflt));
		    xoCmd.Parameters.AddWithValue("DaySrcDay",dbIsNull(Base_Obj.DaySrcDay));
		    xoCmd.Parameters.AddWithValue("DaySrcWTD",dbIsNull(Base_Obj.DaySrcWTD));
		    xoCmd.Parameters.AddWithValue("DaySrcMTD",dbIsNull(Base_Obj.DaySrcMTD));
		    xoCmd.Parameters.AddWithValue("DaySrcYTD",dbIsNull(Base_Obj.DaySrcYTD));
		    xoCmd.Parameters.AddWithValue("DayLogDflt",dbIsNull(Base_Obj.DayLogDflt));
		    xoCmd.Parameters.AddWithValue("DayLogAll",dbIsNull(Base_Obj.DayLogAll));
		    xoCmd.Parameters.AddWithValue("DayLogDelete",dbIsNull(Base_Obj.DayLogDelete));
		    xoCmd.Parameters.AddWithValue("DayLogReduce",dbIsNull(Base_Obj.DayLogReduce));
		    xoCmd.Parameters.AddWithValue("DayLogStatus",dbIsNull(Base_Obj.DayLogStatus));
		    xoCmd.Parameters.AddWithValue("DayLogInv",dbIsNull(Base_Obj.DayLogInv));
		    xoCmd.Parameters.AddWithValue("DaySvcWrtrDflt",dbIsNull(Base_Obj.DaySvcWrtrDflt));
		    xoCmd.Parameters.AddWithValue("DaySvcDetail",dbIsNull(Base_Obj.DaySvcDetail));
		    xoCmd.Parameters.AddWithValue("DaySvcSum",dbIsNull(Base_Obj.DaySvcSum));
		    xoCmd.Parameters.AddWithValue("DayTechProfitDflt",dbIsNull(Base_Obj.DayTechProfitDflt));
		    xoCmd.Parameters.AddWithValue("DayTechDetail",dbIsNull(Base_Obj.DayTechDetail));
		    xoCmd.Parameters.AddWithValue("DayTechSum",dbIsNull(Base_Obj.DayTechSum));
		    xoCmd.Parameters.AddWithValue("MtdDailyLbrDflt",dbIsNull(Base_Obj.MtdDailyLbrDflt));
		    xoCmd.Parameters.AddWithValue("MtdDailyLbrCSV",dbIsNull(Base_Obj.MtdDailyLbrCSV));
		    xoCmd.Parameters.AddWithValue("MtdPymtDtlDflt",dbIsNull(Base_Obj.MtdPymtDtlDflt));
		    xoCmd.Parameters.AddWithValue("MtdPymtCSV",dbIsNull(Base_Obj.MtdPymtCSV));
		    xoCmd.Parameters.AddWithValue("MtdSlsGrpDflt",dbIsNull(Base_Obj.MtdSlsGrpDflt));
		    xoCmd.Parameters.AddWithValue("MtdSlsGrpDay",dbIsNull(Base_Obj.MtdSlsGrpDay));
		    xoCmd.Parameters.AddWithValue("MtdSlsGrpWTD",dbIsNull(Base_Obj.MtdSlsGrpWTD));
		    xoCmd.Parameters.AddWithValue("MtdSlsGrpMTD",dbIsNull(Base_Obj.MtdSlsGrpMTD));
		    xoCmd.Parameters.AddWithValue("MtdSlsGrpYTD",dbIsNull(Base_Obj.MtdSlsGrpYTD));
		    xoCmd.Parameters.AddWithValue("MtdExtLbrDflt",dbIsNull(Base_Obj.MtdExtLbrDflt));
		    xoCmd.Parameters.AddWithValue("MtdExtRecDflt",dbIsNull(Base_Obj.MtdExtRecDflt));
		    xoCmd.Parameters.AddWithValue("MtdDlvRptDflt",dbIsNull(Base_Obj.MtdDlvRptDflt));
		    xoCmd.Parameters.AddWithValue("MtdDlvRptCSV",dbIsNull(Base_Obj.MtdDlvRptCSV));
		    xoCmd.Parameters.AddWithValue("MtdItmMvmtDflt",dbIsNull(Base_Obj.MtdItmMvmtDflt));
		    xoCmd.Parameters.AddWithValue("MtdTrackGrpDflt",dbIsNull(Base_Obj.MtdTrackGrpDflt));
		    xoCmd.Parameters.AddWithValue("MtdTrackGrpDay",dbIsNull(Base_Obj.MtdTrackGrpDay));
		    xoCmd.Parameters.AddWithValue("MtdTrackGrpWTD",dbIsNull(Base_Obj.MtdTrackGrpWTD));
		    xoCmd.Parameters.AddWithValue("MtdTrackGrpMTD",dbIsNull(Base_Obj.MtdTrackGrpMTD));
		    xoCmd.Parameters.AddWithValue("MtdTrackGrpYTD",dbIsNull(Base_Obj.MtdTrackGrpYTD));
		    xoCmd.Parameters.AddWithValue("MtdPaidWODflt",dbIsNull(Base_Obj.MtdPaidWODflt));
		    xoCmd.Parameters.AddWithValue("MtdPaidWOCopy",dbIsNull(Base_Obj.MtdPaidWOCopy));
		    xoCmd.Parameters.AddWithValue("MtdPaidWOPymt",dbIsNull(Base_Obj.MtdPaidWOPymt));
		    xoCmd.Parameters.AddWithValue("MtdCompuTrackDflt",dbIsNull(Base_Obj.MtdCompuTrackDflt));
		    xoCmd.Parameters.AddWithValue("MtdTaxDflt",dbIsNull(Base_Obj.MtdTaxDflt));
		    xoCmd.Parameters.AddWithValue("MtdTaxCusName",dbIsNull(Base_Obj.MtdTaxCusName));
		    xoCmd.Parameters.AddWithValue("MtdCostDflt",dbIsNull(Base_Obj.MtdCostDflt));
		    xoCmd.Parameters.AddWithValue("MtdSrcDflt",dbIsNull(Base_Obj.MtdSrcDflt));
		    xoCmd.Parameters.AddWithValue("MtdSrcDay",dbIsNull(Base_Obj.MtdSrcDay));
		    xoCmd.Parameters.AddWithValue("MtdSrcWTD",dbIsNull(Base_Obj.MtdSrcWTD));
		    xoCmd.Parameters.AddWithValue("MtdSrcMTD",dbIsNull(Base_Obj.MtdSrcMTD));
		    xoCmd.Parameters.AddWithValue("MtdSrcYTD",dbIsNull(Base_Obj.MtdSrcYTD));
		    xoCmd.Parameters.AddWithValue("MtdLogDflt",dbIsNull(Base_Obj.MtdLogDflt));
		    xoCmd.Parameters.AddWithValue("MtdLogAll",dbIsNull(Base_Obj.MtdLogAll));
		    xoCmd.Parameters.AddWithValue("MtdLogDelete",dbIsNull(Base_Obj.MtdLogDelete));
		    xoCmd.Parameters.AddWithValue("MtdLogReduce",dbIsNull(Base_Obj.MtdLogReduce));
		    xoCmd.Parameters.AddWithValue("MtdLogStatus",dbIsNull(Base_Obj.MtdLogStatus));
		    xoCmd.Parameters.AddWithValue("MtdLogInv",dbIsNull(Base_Obj.MtdLogInv));
		    xoCmd.Parameters.AddWithValue("MtdSvcWrtrDflt",dbIsNull(Base_Obj.MtdSvcWrtrDflt));
		    xoCmd.Parameters.AddWithValue("MtdSvcDetail",dbIsNull(Base_Obj.MtdSvcDetail));
		    xoCmd.Parameters.AddWithValue("MtdSvcSum",dbIsNull(Base_Obj.MtdSvcSum));
		    xoCmd.Parameters.AddWithValue("MtdTechProfitDflt",dbIsNull(Base_Obj.MtdTechProfitDflt));
		    xoCmd.Parameters.AddWithValue("MtdTechDetail",dbIsNull(Base_Obj.MtdTechDetail));
		    xoCmd.Parameters.AddWithValue("MtdTechSum",dbIsNull(Base_Obj.MtdTechSum));
		    // The Day/Mtd ExtLbr Day/WTD/MTD/YTD parameters come after the Tech ones, matching
		    // their position at the end of the INSERT column list and the UPDATE SET list.
		    xoCmd.Parameters.AddWithValue("DayExtLbrDay",dbIsNull(Base_Obj.DayExtLbrDay));
		    xoCmd.Parameters.AddWithValue("DayExtLbrWTD",dbIsNull(Base_Obj.DayExtLbrWTD));
		    xoCmd.Parameters.AddWithValue("DayExtLbrMTD",dbIsNull(Base_Obj.DayExtLbrMTD));
		    xoCmd.Parameters.AddWithValue("DayExtLbrYTD",dbIsNull(Base_Obj.DayExtLbrYTD));
		    xoCmd.Parameters.AddWithValue("MtdExtLbrDay",dbIsNull(Base_Obj.MtdExtLbrDay));
		    xoCmd.Parameters.AddWithValue("MtdExtLbrWTD",dbIsNull(Base_Obj.MtdExtLbrWTD));
		    xoCmd.Parameters.AddWithValue("MtdExtLbrMTD",dbIsNull(Base_Obj.MtdExtLbrMTD));
		    xoCmd.Parameters.AddWithValue("MtdExtLbrYTD",dbIsNull(Base_Obj.MtdExtLbrYTD));
		    // WebQbExportPath is the last parameter, as it is the last column in both statements.
		    // A new column added after it must be appended here as well as in the SQL text.
		    xoCmd.Parameters.AddWithValue("WebQbExportPath",dbIsNull(Base_Obj.WebQbExportPath));
	    }

        /// <summary>
        /// Copies one DataRow into obj, converting each column with dbValid to the type its field
        /// takes. The CoNum and Eod columns are read unconditionally, so a row without any of them
        /// makes the DataRow indexer throw ArgumentException. Every Day, Mtd and WebQb column is
        /// guarded by Columns.Contains. A missing guarded column leaves its field at the value obj
        /// already had; from Load, that is a new object's default.
        /// </summary>
        private void DataLoad(CoConfigEOD obj,DataRow row)
		{
			// CoNum is read first, so the key is set even for a row whose other columns hold
			// nulls.
			obj.CoNum=this.dbValid<Int32>(row["CoNum"]);
			obj.EodAcctCo=this.dbValid<string>(row["EodAcctCo"]);
			obj.EodAcctDat=this.dbValid<string>(row["EodAcctDat"]);
			obj.EodAcctPerMo=this.dbValid<string>(row["EodAcctPerMo"]);
			obj.EodAcctPkgFlg=this.dbValid<string>(row["EodAcctPkgFlg"]);
			obj.EodAcctPrg=this.dbValid<string>(row["EodAcctPrg"]);
			obj.EodAcctXprt=this.dbValid<string>(row["EodAcctXprt"]);
			// EodDayWkEnds is the only unconditional integer after CoNum. Every other Eod column
			// is read as a string, bool or DateTime.
			obj.EodDayWkEnds=this.dbValid<Int32>(row["EodDayWkEnds"]);
			obj.EodEchCoHasSepAccts=this.dbValid<bool>(row["EodEchCoHasSepAccts"]);
			obj.EodErrFlg=this.dbValid<string>(row["EodErrFlg"]);
			obj.EodExportRnR=this.dbValid<bool>(row["EodExportRnR"]);
			obj.EodExportXML=this.dbValid<bool>(row["EodExportXML"]);
			obj.EodExportXMLversion=this.dbValid<string>(row["EodExportXMLversion"]);
			obj.EodExpSepCo=this.dbValid<bool>(row["EodExpSepCo"]);
			obj.EodLaborIsLocked=this.dbValid<bool>(row["EodLaborIsLocked"]);
			obj.EodQBapName=this.dbValid<string>(row["EodQBapName"]);
			obj.EodQBarName=this.dbValid<string>(row["EodQBarName"]);
			obj.EodQBexportType=this.dbValid<string>(row["EodQBexportType"]);
			// The four EodRunLst columns are read as DateTime. The wrapper's EodRunLst properties
			// later return DateTime.MinValue for any of them left null on Base_Obj.
			obj.EodRunLstEOD=this.dbValid<System.DateTime>(row["EodRunLstEOD"]);
			obj.EodRunLstEOM=this.dbValid<System.DateTime>(row["EodRunLstEOM"]);
			obj.EodRunLstEOW=this.dbValid<System.DateTime>(row["EodRunLstEOW"]);
			obj.EodRunLstEOY=this.dbValid<System.DateTime>(row["EodRunLstEOY"]);
			obj.EodRunOptLst=this.dbValid<string>(row["EodRunOptLst"]);
			obj.EodRunOptNow=this.dbValid<string>(row["EodRunOptNow"]);
			obj.EodRunTyp=this.dbValid<string>(row["EodRunTyp"]);
			obj.EodSlsHisMonths=this.dbValid<string>(row["EodSlsHisMonths"]);
			// From here on each read is guarded. For example, if a database lacks DayDailyLbrCSV,
			// Load still succeeds and DayDailyLbrCSV on the wrapper reads false through
			// GetValueOrDefault, provided a new CoConfigEOD leaves that field null.
			if(row.Table.Columns.Contains("DayDailyLbrDflt"))
				obj.DayDailyLbrDflt=this.dbValid<bool>(row["DayDailyLbrDflt"]);
			if(row.Table.Columns.Contains("DayDailyLbrCSV"))
				obj.DayDailyLbrCSV=this.dbValid<bool>(row["DayDailyLbrCSV"]);
			if(row.Table.Columns.Contains("DayPymtDtlDflt"))
				obj.DayPymtDtlDflt=this.dbValid<bool>(row["DayPymtDtlDflt"]);
			if(row.Table.Columns.Contains("DayPymtCSV"))
				obj.DayPymtCSV=this.dbValid<bool>(row["DayPymtCSV"]);
			if(row.Table.Columns.Contains("DaySlsGrpDflt"))
				obj.DaySlsGrpDflt=this.dbValid<bool>(row["DaySlsGrpDflt"]);
			if(row.Table.Columns.Contains("DaySlsGrpDay"))
				obj.DaySlsGrpDay=this.dbValid<bool>(row["DaySlsGrpDay"]);
			if(row.Table.Columns.Contains("DaySlsGrpWTD"))
				obj.DaySlsGrpWTD=this.dbValid<bool>(row["DaySlsGrpWTD"]);
			if(row.Table.Columns.Contains("DaySlsGrpMTD"))
				obj.DaySlsGrpMTD=this.dbValid<bool>(row["DaySlsGrpMTD"]);
			if(row.Table.Columns.Contains("DaySlsGrpYTD"))
				obj.DaySlsGrpYTD=this.dbValid<bool>(row["DaySlsGrpYTD"]);
			if(row.Table.Columns.Contains("DayExtLbrDflt"))
				obj.DayExtLbrDflt=this.dbValid<bool>(row["DayExtLbrDflt"]);
			if(row.Table.Columns.Contains("DayExtRecDflt"))
				obj.DayExtRecDflt=this.dbValid<bool>(row["DayExtRecDflt"]);
			if(row.Table.Columns.Contains("DayDlvRptDflt"))
				obj.DayDlvRptDflt=this.dbValid<bool>(row["DayDlvRptDflt"]);
			if(row.Table.Columns.Contains("DayDlvRptCSV"))
				obj.DayDlvRptCSV=this.dbValid<bool>(row["DayDlvRptCSV"]);
			if(row.Table.Columns.Contains("DayItmMvmtDflt"))
				obj.DayItmMvmtDflt=this.dbValid<bool>(row["DayItmMvmtDflt"]);
			if(row.Table.Columns.Contains("DayTrackGrpDflt"))
				obj.DayTrackGrpDflt=this.dbValid<bool>(row["DayTrackGrpDflt"]);
			if(row.Table.Columns.Contains("DayTrackGrpDay"))
				obj.DayTrackGrpDay=this.dbValid<bool>(row["DayTrackGrpDay"]);
			if(row.Table.Columns.Contains("DayTrackGrpWTD"))
				obj.DayTrackGrpWTD=this.dbValid<bool>(row["DayTrackGrpWTD"]);
			if(row.Table.Columns.Contains("DayTrackGrpMTD"))
				obj.DayTrackGrpMTD=this.dbValid<bool>(row["DayTrackGrpMTD"]);
			if(row.Table.Columns.Contains("DayTrackGrpYTD"))
				obj.DayTrackGrpYTD=this.dbValid<bool>(row["DayTrackGrpYTD"]);
			if(row.Table.Columns.Contains("DayPaidWODflt"))
				obj.DayPaidWODflt=this.dbValid<bool>(row["DayPaidWODflt"]);
			// Unlike its bool neighbours, DayPaidWOCopy is converted as Int32. A maintainer
			// copying a neighbouring line must keep this type.
			if(row.Table.Columns.Contains("DayPaidWOCopy"))
				obj.DayPaidWOCopy=this.dbValid<Int32>(row["DayPaidWOCopy"]);
			if(row.Table.Columns.Contains("DayPaidWOPymt"))
				obj.DayPaidWOPymt=this.dbValid<bool>(row["DayPaidWOPymt"]);
			if(row.Table.Columns.Contains("DayCompuTrackDflt"))
				obj.DayCompuTrackDflt=this.dbValid<bool>(row["DayCompuTrackDflt"]);
			if(row.Table.Columns.Contains("DayTaxDflt"))
				obj.DayTaxDflt=this.dbValid<bool>(row["DayTaxDflt"]);
			if(row.Table.Columns.Contains("DayTaxCusName"))
				obj.DayTaxCusName=this.dbValid<bool>(row["DayTaxCusName"]);
			if(row.Table.Columns.Contains("DayCostDflt"))
				obj.DayCostDflt=this.dbValid<bool>(row["DayCostDflt"]);
			if(row.Table.Columns.Contains("DaySrcDflt"))
				obj.DaySrcDflt=this.dbValid<bool>(row["DaySrcDflt"]);
			if(row.Table.Columns.Contains("DaySrcDay"))
				obj.DaySrcDay=this.dbValid<bool>(row["DaySrcDay"]);
			if(row.Table.Columns.Contains("DaySrcWTD"))
				obj.DaySrcWTD=this.dbValid<bool>(row["DaySrcWTD"]);
			if(row.Table.Columns.Contains("DaySrcMTD"))
				obj.DaySrcMTD=this.dbValid<bool>(row["DaySrcMTD"]);
			if(row.Table.Columns.Contains("DaySrcYTD"))
				obj.DaySrcYTD=this.dbValid<bool>(row["DaySrcYTD"]);
			if(row.Table.Columns.Contains("DayLogDflt"))
				obj.DayLogDflt=this.dbValid<bool>(row["DayLogDflt"]);
			if(row.Table.Columns.Contains("DayLogAll"))
				obj.DayLogAll=this.dbValid<bool>(row["DayLogAll"]);
			if(row.Table.Columns.Contains("DayLogDelete"))
				obj.DayLogDelete=this.dbValid<bool>(row["DayLogDelete"]);
			if(row.Table.Columns.Contains("DayLogReduce"))
				obj.DayLogReduce=this.dbValid<bool>(row["DayLogReduce"]);
			if(row.Table.Columns.Contains("DayLogStatus"))
				obj.DayLogStatus=this.dbValid<bool>(row["DayLogStatus"]);
			if(row.Table.Columns.Contains("DayLogInv"))
				obj.DayLogInv=this.dbValid<bool>(row["DayLogInv"]);
			if(row.Table.Columns.Contains("DaySvcWrtrDflt"))
				obj.DaySvcWrtrDflt=this.dbValid<bool>(row["DaySvcWrtrDflt"]);
			if(row.Table.Columns.Contains("DaySvcDetail"))
				obj.DaySvcDetail=this.dbValid<bool>(row["DaySvcDetail"]);
			if(row.Table.Columns.Contains("DaySvcSum"))
				obj.DaySvcSum=this.dbValid<bool>(row["DaySvcSum"]);
			if(row.Table.Columns.Contains("DayTechProfitDflt"))
				obj.DayTechProfitDflt=this.dbValid<bool>(row["DayTechProfitDflt"]);
			if(row.Table.Columns.Contains("DayTechDetail"))
				obj.DayTechDetail=this.dbValid<bool>(row["DayTechDetail"]);
			if(row.Table.Columns.Contains("DayTechSum"))
				obj.DayTechSum=this.dbValid<bool>(row["DayTechSum"]);
			if(row.Table.Columns.Contains("MtdDailyLbrDflt"))
				obj.MtdDailyLbrDflt=this.dbValid<bool>(row["MtdDailyLbrDflt"]);
			if(row.Table.Columns.Contains("MtdDailyLbrCSV"))
				obj.MtdDailyLbrCSV=this.dbValid<bool>(row["MtdDailyLbrCSV"]);
			if(row.Table.Columns.Contains("MtdPymtDtlDflt"))
				obj.MtdPymtDtlDflt=this.dbValid<bool>(row["MtdPymtDtlDflt"]);
			if(row.Table.Columns.Contains("MtdPymtCSV"))
				obj.MtdPymtCSV=this.dbValid<bool>(row["MtdPymtCSV"]);
			if(row.Table.Columns.Contains("MtdSlsGrpDflt"))
				obj.MtdSlsGrpDflt=this.dbValid<bool>(row["MtdSlsGrpDflt"]);
			if(row.Table.Columns.Contains("MtdSlsGrpDay"))
				obj.MtdSlsGrpDay=this.dbValid<bool>(row["MtdSlsGrpDay"]);
			if(row.Table.Columns.Contains("MtdSlsGrpWTD"))
				obj.MtdSlsGrpWTD=this.dbValid<bool>(row["MtdSlsGrpWTD"]);
			if(row.Table.Columns.Contains("MtdSlsGrpMTD"))
				obj.MtdSlsGrpMTD=this.dbValid<bool>(row["MtdSlsGrpMTD"]);
			if(row.Table.Columns.Contains("MtdSlsGrpYTD"))
				obj.MtdSlsGrpYTD=this.dbValid<bool>(row["MtdSlsGrpYTD"]);
			if(row.Table.Columns.Contains("MtdExtLbrDflt"))
				obj.MtdExtLbrDflt=this.dbValid<bool>(row["MtdExtLbrDflt"]);
			if(row.Table.Columns.Contains("MtdExtRecDflt"))
				obj.MtdExtRecDflt=this.dbValid<bool>(row["MtdExtRecDflt"]);
			if(row.Table.Columns.Contains("MtdDlvRptDflt"))
				obj.MtdDlvRptDflt=this.dbValid<bool>(row["MtdDlvRptDflt"]);
			if(row.Table.Columns.Contains("MtdDlvRptCSV"))
				obj.MtdDlvRptCSV=this.dbValid<bool>(row["MtdDlvRptCSV"]);
			if(row.Table.Columns.Contains("MtdItmMvmtDflt"))
				obj.MtdItmMvmtDflt=this.dbValid<bool>(row["MtdItmMvmtDflt"]);
			if(row.Table.Columns.Contains("MtdTrackGrpDflt"))
				obj.MtdTrackGrpDflt=this.dbValid<bool>(row["MtdTrackGrpDflt"]);
			if(row.Table.Columns.Contains("MtdTrackGrpDay"))
				obj.MtdTrackGrpDay=this.dbValid<bool>(row["MtdTrackGrpDay"]);
			if(row.Table.Columns.Contains("MtdTrackGrpWTD"))
				obj.MtdTrackGrpWTD=this.dbValid<bool>(row["MtdTrackGrpWTD"]);
			if(row.Table.Columns.Contains("MtdTrackGrpMTD"))
				obj.MtdTrackGrpMTD=this.dbValid<bool>(row["MtdTrackGrpMTD"]);
			if(row.Table.Columns.Contains("MtdTrackGrpYTD"))
				obj.MtdTrackGrpYTD=this.dbValid<bool>(row["MtdTrackGrpYTD"]);
			if(row.Table.Columns.Contains("MtdPaidWODflt"))
				obj.MtdPaidWODflt=this.dbValid<bool>(row["MtdPaidWODflt"]);
			// The Mtd counterpart of DayPaidWOCopy, and likewise converted as Int32 rather than
			// bool.
			if(row.Table.Columns.Contains("MtdPaidWOCopy"))
				obj.MtdPaidWOCopy=this.dbValid<Int32>(row["MtdPaidWOCopy"]);
			if(row.Table.Columns.Contains("MtdPaidWOPymt"))
				obj.MtdPaidWOPymt=this.dbValid<bool>(row["MtdPaidWOPymt"]);
			if(row.Table.Columns.Contains("MtdCompuTrackDflt"))
				obj.MtdCompuTrackDflt=this.dbValid<bool>(row["MtdCompuTrackDflt"]);
			if(row.Table.Columns.Contains("MtdTaxDflt"))
				obj.MtdTaxDflt=this.dbValid<bool>(row["MtdTaxDflt"]);
			if(row.Table.Columns.Contains("MtdTaxCusName"))
				obj.MtdTaxCusName=this.dbValid<bool>(row["MtdTaxCusName"]);
			if(row.Table.Columns.Contains("MtdCostDflt"))
				obj.MtdCostDflt=this.dbValid<bool>(row["MtdCostDflt"]);
			if(row.Table.Columns.Contains("MtdSrcDflt"))
				obj.MtdSrcDflt=this.dbValid<bool>(row["MtdSrcDflt"]);
			if(row.Table.Columns.Contains("MtdSrcDay"))
				obj.MtdSrcDay=this.dbValid<bool>(row["MtdSrcDay"]);
			if(row.Table.Columns.Contains("MtdSrcWTD"))
				obj.MtdSrcWTD=this.dbValid<bool>(row["MtdSrcWTD"]);
			if(row.Table.Columns.Contains("MtdSrcMTD"))
				obj.MtdSrcMTD=this.dbValid<bool>(row["MtdSrcMTD"]);
			if(row.Table.Columns.Contains("MtdSrcYTD"))
				obj.MtdSrcYTD=this.dbValid<bool>(row["MtdSrcYTD"]);
			if(row.Table.Columns.Contains("MtdLogDflt"))
				obj.MtdLogDflt=this.dbValid<bool>(row["MtdLogDflt"]);
			if(row.Table.Columns.Contains("MtdLogAll"))
				obj.MtdLogAll=this.dbValid<bool>(row["MtdLogAll"]);
			if(row.Table.Columns.Contains("MtdLogDelete"))
				obj.MtdLogDelete=this.dbValid<bool>(row["MtdLogDelete"]);
			if(row.Table.Columns.Contains("MtdLogReduce"))
				obj.MtdLogReduce=this.dbValid<bool>(row["MtdLogReduce"]);
			if(row.Table.Columns.Contains("MtdLogStatus"))
				obj.MtdLogStatus=this.dbValid<bool>(row["MtdLogStatus"]);
			if(row.Table.Columns.Contains("MtdLogInv"))
				obj.MtdLogInv=this.dbValid<bool>(row["MtdLogInv"]);
			if(row.Table.Columns.Contains("MtdSvcWrtrDflt"))
				obj.MtdSvcWrtrDflt=this.dbValid<bool>(row["MtdSvcWrtrDflt"]);
			if(row.Table.Columns.Contains("MtdSvcDetail"))
				obj.MtdSvcDetail=this.dbValid<bool>(row["MtdSvcDetail"]);
			if(row.Table.Columns.Contains("MtdSvcSum"))
				obj.MtdSvcSum=this.dbValid<bool>(row["MtdSvcSum"]);
			if(row.Table.Columns.Contains("MtdTechProfitDflt"))
				obj.MtdTechProfitDflt=this.dbValid<bool>(row["MtdTechProfitDflt"]);
			if(row.Table.Columns.Contains("MtdTechDetail"))
				obj.MtdTechDetail=this.dbValid<bool>(row["MtdTechDetail"]);
			if(row.Table.Columns.Contains("MtdTechSum"))
				obj.MtdTechSum=this.dbValid<bool>(row["MtdTechSum"]);
			// The Day and Mtd ExtLbr period columns are read last among the flags, mirroring their
			// order in the INSERT and UPDATE statements.
			if(row.Table.Columns.Contains("DayExtLbrDay"))
				obj.DayExtLbrDay=this.dbValid<bool>(row["DayExtLbrDay"]);
			if(row.Table.Columns.Contains("DayExtLbrWTD"))
				obj.DayExtLbrWTD=this.dbValid<bool>(row["DayExtLbrWTD"]);
			if(row.Table.Columns.Contains("DayExtLbrMTD"))
				obj.DayExtLbrMTD=this.dbValid<bool>(row["DayExtLbrMTD"]);
			if(row.Table.Columns.Contains("DayExtLbrYTD"))
				obj.DayExtLbrYTD=this.dbValid<bool>(row["DayExtLbrYTD"]);
			if(row.Table.Columns.Contains("MtdExtLbrDay"))
				obj.MtdExtLbrDay=this.dbValid<bool>(row["MtdExtLbrDay"]);
			if(row.Table.Columns.Contains("MtdExtLbrWTD"))
				obj.MtdExtLbrWTD=this.dbValid<bool>(row["MtdExtLbrWTD"]);
			if(row.Table.Columns.Contains("MtdExtLbrMTD"))
				obj.MtdExtLbrMTD=this.dbValid<bool>(row["MtdExtLbrMTD"]);
			if(row.Table.Columns.Contains("MtdExtLbrYTD"))
				obj.MtdExtLbrYTD=this.dbValid<bool>(row["MtdExtLbrYTD"]);
			// WebQbExportPath is the only guarded column read as a string. If the column is
			// absent, the property keeps whatever a new CoConfigEOD holds.
			if(row.Table.Columns.Contains("WebQbExportPath"))
				obj.WebQbExportPath=this.dbValid<string>(row["WebQbExportPath"]);
		}

	    /// <summary>
	    /// Reads and writes the key straight through to Base_Obj with no null mapping, since the
	    /// key is a plain int. Setting it changes which row Save inserts, and which row Update and
	    /// delete target, without reloading anything.
	    /// </summary>
	    public int CoNum
	    {
		    get
		    {
		        return Base_Obj.CoNum;
		    }
		    set
		    {
			    Base_Obj.CoNum = value;
		    }
	    }
	

	
	    /// <summary>
	    /// The string properties pass null through unchanged in both directions, so a null column
	    /// read by Load is returned to COM callers as null, unlike the bool, int and DateTime
	    /// properties.
	    /// </summary>
	    public  string EodAcctCo
	    {
		    get
		    {
			    return Base_Obj.EodAcctCo;
		    }
		    set
		    {
			    Base_Obj.EodAcctCo = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough like EodAcctCo. Because DataLoad reads this column unconditionally,
	    /// it is always assigned by Load, even when the value is null.
	    /// </summary>
	    public  string EodAcctDat
	    {
		    get
		    {
			    return Base_Obj.EodAcctDat;
		    }
		    set
		    {
			    Base_Obj.EodAcctDat = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. Its value is stored as given, with no parsing or range check here.
	    /// </summary>
	    public  string EodAcctPerMo
	    {
		    get
		    {
			    return Base_Obj.EodAcctPerMo;
		    }
		    set
		    {
			    Base_Obj.EodAcctPerMo = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Read as a string by DataLoad and bound as a string by ParamsLoad, so any text set here
	    /// is written unchanged by Save or Update.
	    /// </summary>
	    public  string EodAcctPkgFlg
	    {
		    get
		    {
			    return Base_Obj.EodAcctPkgFlg;
		    }
		    set
		    {
			    Base_Obj.EodAcctPkgFlg = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough with no conversion. Changes reach the database only when Save or
	    /// Update runs.
	    /// </summary>
	    public  string EodAcctPrg
	    {
		    get
		    {
			    return Base_Obj.EodAcctPrg;
		    }
		    set
		    {
			    Base_Obj.EodAcctPrg = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. Like every property here, it throws NullReferenceException if
	    /// Base_Obj has not been set.
	    /// </summary>
	    public  string EodAcctXprt
	    {
		    get
		    {
			    return Base_Obj.EodAcctXprt;
		    }
		    set
		    {
			    Base_Obj.EodAcctXprt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Returns 0 when the stored value is null, because GetValueOrDefault maps a missing int to
	    /// 0. A reader therefore cannot tell an unset value from a real 0.
	    /// </summary>
	    public int EodDayWkEnds
	    {
		    get
		    {
			    return Base_Obj.EodDayWkEnds.GetValueOrDefault();
		    }
		    set
		    {
			    // Assigning a plain int always stores a value, so once this setter runs the field
			    // can no longer be null through the wrapper.
			    Base_Obj.EodDayWkEnds = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads back as false through GetValueOrDefault. Setting false stores an explicit
	    /// false, which ParamsLoad then sends to the database instead of the null it may have held.
	    /// </summary>
	    public bool EodEchCoHasSepAccts
	    {
		    get
		    {
			    return Base_Obj.EodEchCoHasSepAccts.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodEchCoHasSepAccts = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough, read unconditionally by DataLoad even though its name suggests a
	    /// flag. It is not converted to bool anywhere in this class.
	    /// </summary>
	    public  string EodErrFlg
	    {
		    get
		    {
			    return Base_Obj.EodErrFlg;
		    }
		    set
		    {
			    Base_Obj.EodErrFlg = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Write-through stores the bool into Base_Obj immediately.
	    /// </summary>
	    public bool EodExportRnR
	    {
		    get
		    {
			    return Base_Obj.EodExportRnR.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodExportRnR = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Same null-to-false mapping as the other bool properties; nothing is persisted until Save
	    /// or Update.
	    /// </summary>
	    public bool EodExportXML
	    {
		    get
		    {
			    return Base_Obj.EodExportXML.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodExportXML = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. Its value is not checked against EodExportXML or any other setting.
	    /// </summary>
	    public  string EodExportXMLversion
	    {
		    get
		    {
			    return Base_Obj.EodExportXMLversion;
		    }
		    set
		    {
			    Base_Obj.EodExportXMLversion = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Setting it changes only Base_Obj; no other field is adjusted.
	    /// </summary>
	    public bool EodExpSepCo
	    {
		    get
		    {
			    return Base_Obj.EodExpSepCo.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodExpSepCo = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false, so a record loaded with this column null looks the same to callers
	    /// as one explicitly set to false.
	    /// </summary>
	    public bool EodLaborIsLocked
	    {
		    get
		    {
			    return Base_Obj.EodLaborIsLocked.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodLaborIsLocked = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough with no trimming or length check. Any length limit applies only when
	    /// the database receives it.
	    /// </summary>
	    public  string EodQBapName
	    {
		    get
		    {
			    return Base_Obj.EodQBapName;
		    }
		    set
		    {
			    Base_Obj.EodQBapName = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough, handled the same way as EodQBapName in DataLoad and ParamsLoad.
	    /// </summary>
	    public  string EodQBarName
	    {
		    get
		    {
			    return Base_Obj.EodQBarName;
		    }
		    set
		    {
			    Base_Obj.EodQBarName = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. Its value is not compared against any list of allowed types here.
	    /// </summary>
	    public  string EodQBexportType
	    {
		    get
		    {
			    return Base_Obj.EodQBexportType;
		    }
		    set
		    {
			    Base_Obj.EodQBexportType = value;
		    }
	    }
	

	
	    /// <summary>
	    /// A null date reads as DateTime.MinValue, the default DateTime, so callers must treat
	    /// MinValue as meaning no date was stored.
	    /// </summary>
	    public System.DateTime EodRunLstEOD
	    {
		    get
		    {
			    return Base_Obj.EodRunLstEOD.GetValueOrDefault();
		    }
		    set
		    {
			    // Storing DateTime.MinValue through this setter records a real value, not null.
			    // When sent to a SQL datetime column, it falls outside that type's range.
			    Base_Obj.EodRunLstEOD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Same null-to-MinValue mapping as EodRunLstEOD.
	    /// </summary>
	    public System.DateTime EodRunLstEOM
	    {
		    get
		    {
			    return Base_Obj.EodRunLstEOM.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodRunLstEOM = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as DateTime.MinValue; the setter always stores a value.
	    /// </summary>
	    public System.DateTime EodRunLstEOW
	    {
		    get
		    {
			    return Base_Obj.EodRunLstEOW.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodRunLstEOW = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as DateTime.MinValue. This is the last of the four dates DataLoad reads
	    /// unconditionally.
	    /// </summary>
	    public System.DateTime EodRunLstEOY
	    {
		    get
		    {
			    return Base_Obj.EodRunLstEOY.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.EodRunLstEOY = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough, read unconditionally by DataLoad.
	    /// </summary>
	    public  string EodRunOptLst
	    {
		    get
		    {
			    return Base_Obj.EodRunOptLst;
		    }
		    set
		    {
			    Base_Obj.EodRunOptLst = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. Nothing here links it to EodRunOptLst.
	    /// </summary>
	    public  string EodRunOptNow
	    {
		    get
		    {
			    return Base_Obj.EodRunOptNow;
		    }
		    set
		    {
			    Base_Obj.EodRunOptNow = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough. The value is stored as given, with no check against a set of run
	    /// types.
	    /// </summary>
	    public  string EodRunTyp
	    {
		    get
		    {
			    return Base_Obj.EodRunTyp;
		    }
		    set
		    {
			    Base_Obj.EodRunTyp = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Held as a string even though its name counts months. Callers that need a number must
	    /// parse it themselves.
	    /// </summary>
	    public  string EodSlsHisMonths
	    {
		    get
		    {
			    return Base_Obj.EodSlsHisMonths;
		    }
		    set
		    {
			    Base_Obj.EodSlsHisMonths = value;
		    }
	    }
	

	
	    /// <summary>
	    /// First of the guarded Day flags: null, or a column missing at Load time, reads as false.
	    /// </summary>
	    public bool DayDailyLbrDflt
	    {
		    get
		    {
			    return Base_Obj.DayDailyLbrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayDailyLbrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Set values go to Base_Obj and reach the DayDailyLbrCSV parameter on
	    /// the next Save or Update.
	    /// </summary>
	    public bool DayDailyLbrCSV
	    {
		    get
		    {
			    return Base_Obj.DayDailyLbrCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayDailyLbrCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false, through the same GetValueOrDefault mapping as every other bool
	    /// property here.
	    /// </summary>
	    public bool DayPymtDtlDflt
	    {
		    get
		    {
			    return Base_Obj.DayPymtDtlDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayPymtDtlDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false; the setter stores an explicit bool.
	    /// </summary>
	    public bool DayPymtCSV
	    {
		    get
		    {
			    return Base_Obj.DayPymtCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayPymtCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. This and the four properties below are separate flags; nothing here
	    /// keeps them consistent with each other.
	    /// </summary>
	    public bool DaySlsGrpDflt
	    {
		    get
		    {
			    return Base_Obj.DaySlsGrpDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySlsGrpDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Independent of DaySlsGrpDflt in this class.
	    /// </summary>
	    public bool DaySlsGrpDay
	    {
		    get
		    {
			    return Base_Obj.DaySlsGrpDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySlsGrpDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySlsGrpWTD
	    {
		    get
		    {
			    return Base_Obj.DaySlsGrpWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySlsGrpWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySlsGrpMTD
	    {
		    get
		    {
			    return Base_Obj.DaySlsGrpMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySlsGrpMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false; it closes the DaySlsGrp set.
	    /// </summary>
	    public bool DaySlsGrpYTD
	    {
		    get
		    {
			    return Base_Obj.DaySlsGrpYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySlsGrpYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. The per-period DayExtLbr flags are separate properties further
	    /// down.
	    /// </summary>
	    public bool DayExtLbrDflt
	    {
		    get
		    {
			    return Base_Obj.DayExtLbrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtLbrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayExtRecDflt
	    {
		    get
		    {
			    return Base_Obj.DayExtRecDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtRecDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayDlvRptDflt
	    {
		    get
		    {
			    return Base_Obj.DayDlvRptDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayDlvRptDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayDlvRptCSV
	    {
		    get
		    {
			    return Base_Obj.DayDlvRptCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayDlvRptCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayItmMvmtDflt
	    {
		    get
		    {
			    return Base_Obj.DayItmMvmtDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayItmMvmtDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false; it opens the DayTrackGrp set, which mirrors the DaySlsGrp one.
	    /// </summary>
	    public bool DayTrackGrpDflt
	    {
		    get
		    {
			    return Base_Obj.DayTrackGrpDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTrackGrpDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTrackGrpDay
	    {
		    get
		    {
			    return Base_Obj.DayTrackGrpDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTrackGrpDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTrackGrpWTD
	    {
		    get
		    {
			    return Base_Obj.DayTrackGrpWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTrackGrpWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTrackGrpMTD
	    {
		    get
		    {
			    return Base_Obj.DayTrackGrpMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTrackGrpMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTrackGrpYTD
	    {
		    get
		    {
			    return Base_Obj.DayTrackGrpYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTrackGrpYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayPaidWODflt
	    {
		    get
		    {
			    return Base_Obj.DayPaidWODflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayPaidWODflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Integer setting: null reads as 0 through GetValueOrDefault, matching DataLoad's Int32
	    /// conversion for this column.
	    /// </summary>
	    public int DayPaidWOCopy
	    {
		    get
		    {
			    return Base_Obj.DayPaidWOCopy.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayPaidWOCopy = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayPaidWOPymt
	    {
		    get
		    {
			    return Base_Obj.DayPaidWOPymt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayPaidWOPymt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayCompuTrackDflt
	    {
		    get
		    {
			    return Base_Obj.DayCompuTrackDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayCompuTrackDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTaxDflt
	    {
		    get
		    {
			    return Base_Obj.DayTaxDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTaxDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Handled as a bool despite its name; DataLoad, ParamsLoad and this property all treat it
	    /// as a flag.
	    /// </summary>
	    public bool DayTaxCusName
	    {
		    get
		    {
			    return Base_Obj.DayTaxCusName.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTaxCusName = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayCostDflt
	    {
		    get
		    {
			    return Base_Obj.DayCostDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayCostDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false; it opens the DaySrc set.
	    /// </summary>
	    public bool DaySrcDflt
	    {
		    get
		    {
			    return Base_Obj.DaySrcDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySrcDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySrcDay
	    {
		    get
		    {
			    return Base_Obj.DaySrcDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySrcDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySrcWTD
	    {
		    get
		    {
			    return Base_Obj.DaySrcWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySrcWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySrcMTD
	    {
		    get
		    {
			    return Base_Obj.DaySrcMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySrcMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySrcYTD
	    {
		    get
		    {
			    return Base_Obj.DaySrcYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySrcYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false; it opens the DayLog set.
	    /// </summary>
	    public bool DayLogDflt
	    {
		    get
		    {
			    return Base_Obj.DayLogDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayLogAll
	    {
		    get
		    {
			    return Base_Obj.DayLogAll.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogAll = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. The value is only a stored flag; nothing is deleted by setting it.
	    /// </summary>
	    public bool DayLogDelete
	    {
		    get
		    {
			    return Base_Obj.DayLogDelete.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogDelete = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayLogReduce
	    {
		    get
		    {
			    return Base_Obj.DayLogReduce.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogReduce = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayLogStatus
	    {
		    get
		    {
			    return Base_Obj.DayLogStatus.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogStatus = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayLogInv
	    {
		    get
		    {
			    return Base_Obj.DayLogInv.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayLogInv = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySvcWrtrDflt
	    {
		    get
		    {
			    return Base_Obj.DaySvcWrtrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySvcWrtrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySvcDetail
	    {
		    get
		    {
			    return Base_Obj.DaySvcDetail.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySvcDetail = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DaySvcSum
	    {
		    get
		    {
			    return Base_Obj.DaySvcSum.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DaySvcSum = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTechProfitDflt
	    {
		    get
		    {
			    return Base_Obj.DayTechProfitDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTechProfitDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayTechDetail
	    {
		    get
		    {
			    return Base_Obj.DayTechDetail.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTechDetail = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Last of the Day flags before the Mtd group repeats the same
	    /// pattern.
	    /// </summary>
	    public bool DayTechSum
	    {
		    get
		    {
			    return Base_Obj.DayTechSum.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayTechSum = value;
		    }
	    }
	

	
	    /// <summary>
	    /// First of the Mtd flags, which mirror the Day flags one for one: null or a missing column
	    /// reads as false.
	    /// </summary>
	    public bool MtdDailyLbrDflt
	    {
		    get
		    {
			    return Base_Obj.MtdDailyLbrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdDailyLbrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdDailyLbrCSV
	    {
		    get
		    {
			    return Base_Obj.MtdDailyLbrCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdDailyLbrCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdPymtDtlDflt
	    {
		    get
		    {
			    return Base_Obj.MtdPymtDtlDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdPymtDtlDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdPymtCSV
	    {
		    get
		    {
			    return Base_Obj.MtdPymtCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdPymtCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSlsGrpDflt
	    {
		    get
		    {
			    return Base_Obj.MtdSlsGrpDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSlsGrpDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSlsGrpDay
	    {
		    get
		    {
			    return Base_Obj.MtdSlsGrpDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSlsGrpDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSlsGrpWTD
	    {
		    get
		    {
			    return Base_Obj.MtdSlsGrpWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSlsGrpWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSlsGrpMTD
	    {
		    get
		    {
			    return Base_Obj.MtdSlsGrpMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSlsGrpMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSlsGrpYTD
	    {
		    get
		    {
			    return Base_Obj.MtdSlsGrpYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSlsGrpYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdExtLbrDflt
	    {
		    get
		    {
			    return Base_Obj.MtdExtLbrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtLbrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdExtRecDflt
	    {
		    get
		    {
			    return Base_Obj.MtdExtRecDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtRecDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdDlvRptDflt
	    {
		    get
		    {
			    return Base_Obj.MtdDlvRptDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdDlvRptDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdDlvRptCSV
	    {
		    get
		    {
			    return Base_Obj.MtdDlvRptCSV.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdDlvRptCSV = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdItmMvmtDflt
	    {
		    get
		    {
			    return Base_Obj.MtdItmMvmtDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdItmMvmtDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTrackGrpDflt
	    {
		    get
		    {
			    return Base_Obj.MtdTrackGrpDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTrackGrpDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTrackGrpDay
	    {
		    get
		    {
			    return Base_Obj.MtdTrackGrpDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTrackGrpDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTrackGrpWTD
	    {
		    get
		    {
			    return Base_Obj.MtdTrackGrpWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTrackGrpWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTrackGrpMTD
	    {
		    get
		    {
			    return Base_Obj.MtdTrackGrpMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTrackGrpMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTrackGrpYTD
	    {
		    get
		    {
			    return Base_Obj.MtdTrackGrpYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTrackGrpYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdPaidWODflt
	    {
		    get
		    {
			    return Base_Obj.MtdPaidWODflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdPaidWODflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Integer setting like DayPaidWOCopy: null reads as 0, and any int, including negative
	    /// ones, is stored as given.
	    /// </summary>
	    public int MtdPaidWOCopy
	    {
		    get
		    {
			    return Base_Obj.MtdPaidWOCopy.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdPaidWOCopy = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdPaidWOPymt
	    {
		    get
		    {
			    return Base_Obj.MtdPaidWOPymt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdPaidWOPymt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdCompuTrackDflt
	    {
		    get
		    {
			    return Base_Obj.MtdCompuTrackDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdCompuTrackDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTaxDflt
	    {
		    get
		    {
			    return Base_Obj.MtdTaxDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTaxDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// A flag, as with DayTaxCusName; null reads as false.
	    /// </summary>
	    public bool MtdTaxCusName
	    {
		    get
		    {
			    return Base_Obj.MtdTaxCusName.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTaxCusName = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdCostDflt
	    {
		    get
		    {
			    return Base_Obj.MtdCostDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdCostDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSrcDflt
	    {
		    get
		    {
			    return Base_Obj.MtdSrcDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSrcDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSrcDay
	    {
		    get
		    {
			    return Base_Obj.MtdSrcDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSrcDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSrcWTD
	    {
		    get
		    {
			    return Base_Obj.MtdSrcWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSrcWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSrcMTD
	    {
		    get
		    {
			    return Base_Obj.MtdSrcMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSrcMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSrcYTD
	    {
		    get
		    {
			    return Base_Obj.MtdSrcYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSrcYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogDflt
	    {
		    get
		    {
			    return Base_Obj.MtdLogDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogAll
	    {
		    get
		    {
			    return Base_Obj.MtdLogAll.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogAll = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogDelete
	    {
		    get
		    {
			    return Base_Obj.MtdLogDelete.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogDelete = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogReduce
	    {
		    get
		    {
			    return Base_Obj.MtdLogReduce.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogReduce = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogStatus
	    {
		    get
		    {
			    return Base_Obj.MtdLogStatus.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogStatus = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdLogInv
	    {
		    get
		    {
			    return Base_Obj.MtdLogInv.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdLogInv = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSvcWrtrDflt
	    {
		    get
		    {
			    return Base_Obj.MtdSvcWrtrDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSvcWrtrDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSvcDetail
	    {
		    get
		    {
			    return Base_Obj.MtdSvcDetail.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSvcDetail = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdSvcSum
	    {
		    get
		    {
			    return Base_Obj.MtdSvcSum.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdSvcSum = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTechProfitDflt
	    {
		    get
		    {
			    return Base_Obj.MtdTechProfitDflt.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTechProfitDflt = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdTechDetail
	    {
		    get
		    {
			    return Base_Obj.MtdTechDetail.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTechDetail = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Last of the mirrored Mtd flags.
	    /// </summary>
	    public bool MtdTechSum
	    {
		    get
		    {
			    return Base_Obj.MtdTechSum.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdTechSum = value;
		    }
	    }
	

	
	    /// <summary>
	    /// First of the per-period ExtLbr flags, listed after the Tech flags in every statement and
	    /// in DataLoad. Null reads as false.
	    /// </summary>
	    public bool DayExtLbrDay
	    {
		    get
		    {
			    return Base_Obj.DayExtLbrDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtLbrDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayExtLbrWTD
	    {
		    get
		    {
			    return Base_Obj.DayExtLbrWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtLbrWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayExtLbrMTD
	    {
		    get
		    {
			    return Base_Obj.DayExtLbrMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtLbrMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool DayExtLbrYTD
	    {
		    get
		    {
			    return Base_Obj.DayExtLbrYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.DayExtLbrYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Mtd counterpart of DayExtLbrDay; null reads as false.
	    /// </summary>
	    public bool MtdExtLbrDay
	    {
		    get
		    {
			    return Base_Obj.MtdExtLbrDay.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtLbrDay = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdExtLbrWTD
	    {
		    get
		    {
			    return Base_Obj.MtdExtLbrWTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtLbrWTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false.
	    /// </summary>
	    public bool MtdExtLbrMTD
	    {
		    get
		    {
			    return Base_Obj.MtdExtLbrMTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtLbrMTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// Null reads as false. Last bool in the record.
	    /// </summary>
	    public bool MtdExtLbrYTD
	    {
		    get
		    {
			    return Base_Obj.MtdExtLbrYTD.GetValueOrDefault();
		    }
		    set
		    {
			    Base_Obj.MtdExtLbrYTD = value;
		    }
	    }
	

	
	    /// <summary>
	    /// String passthrough for the last column. Null stays null; a value set here reaches the
	    /// database only through Save or Update.
	    /// </summary>
	    public  string WebQbExportPath
	    {
		    get
		    {
			    return Base_Obj.WebQbExportPath;
		    }
		    set
		    {
			    Base_Obj.WebQbExportPath = value;
		    }
	    }
    }

}
