/*
 * Holds one CoConfigSys settings row, keyed by company number, for COM callers, and copies it to
 * and from the SQL Server table CoConfigSys with plain ADO.NET commands. DB_Wrapper_Intialize must
 * run first, because every query opens a new connection from the string it builds. After that,
 * New, Clear, Load or SetBaseObj must fill the private Base_Obj, which every property accessor and
 * Save, Update and delete read. Load brings a row in through DataLoad, and Save and Update send
 * the object back through ParamsLoad, so the INSERT and UPDATE column lists and those two helpers
 * must change together. GetNextWoNum stands apart: it hands out a work-order number by reading and
 * advancing a counter inside one locked transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

namespace WorkOrders
{  
    #region <Wrapper Interface>
    /// <summary>
    /// Dual COM interface with a fixed GUID. The class below declares ClassInterfaceType.None, so
    /// COM clients see these members only. The property types here (String for decimal amounts, and
    /// non-nullable int, bool and DateTime) decide the conversions the class has to make.
    /// </summary>
    [Guid("699E7CBB-9C24-41E7-BE25-A38C53C2C9C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface _CoConfigSys_Wrapper
    {
        /// <summary>
        /// Must be called before any database method. The arguments are the SQL Server instance
        /// name, the database name and the host computer name, in that order.
        /// </summary>
        void DB_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName);
        void SetBaseObj(CoConfigSys xoObj);
        CoConfigSys GetBaseObj();
        void Clear();
        void New();
        void Load(int xiConum);
        /// <summary>
        /// Returns the counter value from before the increment, padded to ten digits, and advances
        /// the stored counter by one.
        /// </summary>
        string GetNextWoNum(Int32 xiConum);
        void Save();
        void Update();
        void delete();
        Boolean Exists(int xiConum);


        int CoNum { get; set; }
        String	SysCatalogProvider { get; set; }
        String	SysCegDfltEstPrint { get; set; }
        String	SysCegDfltTotalPct { get; set; }
        String	SysCegDfltViewMode { get; set; }
        String	SysCegProviderID { get; set; }
        String	SysCegSlsPct { get; set; }
        String	SysDfltMchNoChargeFlg { get; set; }
        int	    SysDfltStkDay { get; set; }
        int	    SysDfltStkVdr { get; set; }
        String	SysDfltTktStatus { get; set; }
        int	    SysHlpDelay { get; set; }
        String	SysHlpPrefix { get; set; }
        String	SysInvSearchDelay { get; set; }
        String	SysItmCstFlg { get; set; }
        String	SysItmPwd { get; set; }
        bool	SysItmPwdFlg { get; set; }
        String	SysLABORtimeProvider { get; set; }
        String	SysLOFinfoProvider { get; set; }
        String	SysLstNewTicketOpt { get; set; }
        String	SysLstSearchOpt { get; set; }
        String	SysMchLbrBaseFactor { get; set; }
        String	SysMchLbrBilled { get; set; }
        String	SysMchLbrHQTroundTo { get; set; }
        String	SysMchLbrRat { get; set; }
        String	SysMchSlsPct { get; set; }
        int	    SysOpnTktRefreshRate { get; set; }
        String	SysPMscheduleProvider { get; set; }
        int	    SysSecurityTraceValue { get; set; }
        String	SysStatusLockPoint { get; set; }
        String	SysTECHdataProvider { get; set; }
        String	SysVehGrpDflt { get; set; }
        bool    SysVerifyNewDate { get; set; }
        String	SysVINdecodeProvider { get; set; }
        DateTime SysWoDat { get; set; }
        int	    SysWoDayCnt { get; set; }
        String	SysWoFormat { get; set; }
        int	    SysWoNxtNum { get; set; }

        String Royalty { get; set; }
        String Overhead { get; set; }
        String RoyaltyType { get; set; }
        String OverheadType { get; set; }
        bool ShowSchedNote { get; set; }
        int TktHoldMins { get; set; }
        int TktKickMins { get; set; }
        DateTime LastPrcDateCheck { get; set; }
    }
    #endregion

    /// <summary>
    /// ClassInterfaceType.None exposes only _CoConfigSys_Wrapper to COM, and the ProgId is the name
    /// late-bound clients use to create the object. clsBaseDB supplies the connection fields and
    /// the dbValid and dbIsNull helpers used throughout.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("58A1845F-17F6-4B26-A772-56DECA62EC43")]
    [ProgId("WorkOrders.CoConfigSys_Wrapper")]
    public class CoConfigSys_Wrapper : clsBaseDB, _CoConfigSys_Wrapper
    {
        /// <summary>
        /// The record that every property and persistence method works on. It stays null until New,
        /// Clear, Load or SetBaseObj assigns it, and any property access or Save, Update or delete
        /// before then throws NullReferenceException.
        /// </summary>
        private CoConfigSys Base_Obj;

        #region <Methods>

        /// <summary>
        /// Stores the three names in base-class fields and builds two connection strings from them
        /// and the base class's msDBuser and msDBpass. Calling it again replaces both strings,
        /// which affects later calls only.
        /// </summary>
        public void DB_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Entity Framework form: model metadata resources wrapped around an embedded SqlClient
            // string. The methods in this class open their connections from msNewConn instead.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain SqlClient string used by Load, GetNextWoNum, Save, Update, delete and Exists.
            // For example, computer PC1, instance SQLEXPRESS and database Shop give Data
            // Source=PC1\SQLEXPRESS;Initial Catalog=Shop, followed by the stored user id and
            // password.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Replaces Base_Obj with the given object without touching the database. Passing null
        /// leaves the wrapper unusable until another object is assigned.
        /// </summary>
        public void SetBaseObj(CoConfigSys xoObj)
        {
            this.Base_Obj = xoObj;
        }

        public CoConfigSys GetBaseObj()
        {
            return Base_Obj;
        }

        /// <summary>
        /// Has the same effect as New: unsaved values are dropped for a fresh CoConfigSys, and
        /// nothing in the database changes.
        /// </summary>
        public void Clear()
        {
            Base_Obj = new CoConfigSys();
        }

        /// <summary>
        /// Starts a blank record. Set CoNum and the settings, then call Save or Update to store it.
        /// </summary>
        public void New()
        {
            Base_Obj = new CoConfigSys();
        }

        /// <summary>
        /// Replaces Base_Obj with the row for xiConum. If no row matches, Base_Obj is an empty new
        /// object rather than null, so a missing company shows only through Exists or default
        /// values. If several rows came back, the last one would win, because each pass writes into
        /// the same object.
        /// </summary>
        public void Load(int xiConum)
        {
            DataTable dt;
            string sql = "SELECT * FROM CoConfigSys WHERE CoNum=@CONUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                // The name is given without the @ prefix. SqlClient still binds it to @CONUM in
                // the command text.
                cmd.Parameters.AddWithValue("CONUM", xiConum);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();
                    da.Fill(dt);

                    // A new object is created before any row is read. Optional columns missing
                    // from the result therefore fall back to CoConfigSys defaults instead of
                    // keeping values from an earlier load.
                    Base_Obj = new CoConfigSys();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataLoad(Base_Obj, dt.Rows[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Reserves the next work-order number for company xiConum. The SELECT and UPDATE run as
        /// one batch inside one transaction, so the value read is the counter before it is
        /// advanced. For example, with SysWoNxtNum at 42 the method returns "0000000042" and leaves
        /// 43 in the table. If no row matches, nothing is read and an empty string is returned.
        /// </summary>
        public string GetNextWoNum(Int32 xiConum)
        {
            DataTable dt;
            string sWo = "";
            string sql;

            // UPDLOCK with HOLDLOCK keeps the row locked until COMMIT. A second caller running the
            // same batch waits at its SELECT and then reads the incremented value, so each caller
            // gets a distinct number. XACT_ABORT ON makes a runtime error roll back the whole
            // transaction instead of leaving it open.
            sql = "SET XACT_ABORT ON; BEGIN TRAN; SELECT SysWoNxtNum FROM CoConfigSys WITH (UPDLOCK, HOLDLOCK) WHERE CoNum=@CONUM;";
            sql = sql + "UPDATE CoConfigSys SET SysWoNxtNum=SysWoNxtNum+1 WHERE CoNum=@CONUM; COMMIT TRAN;";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", xiConum);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();
                    // Fill executes the whole batch. Only the SELECT returns rows, so dt holds at
                    // most the single value read before the increment.
                    da.Fill(dt);

                    Base_Obj = new CoConfigSys();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The format pads with leading zeros to ten digits, so 7 becomes
                        // "0000000007". A value that already has ten digits is printed unchanged.
                        sWo = dbValid<Int32>(dt.Rows[i]["SysWoNxtNum"]).ToString("0000000000");
                    }
                }
            }

            return sWo;
        }

        public void Save()
        {
            // The column list and the VALUES list are in the same order. ProxyLastContact,
            // ProxyShutdownDate, QBTmpShutdownDate and CarfaxLastSent are absent, so a new row
            // gets whatever the table itself supplies for them.
            string sql = "INSERT INTO CoConfigSys(CoNum, SysCatalogProvider,SysCegDfltEstPrint,SysCegDfltTotalPct,SysCegDfltViewMode,SysCegProviderID,SysCegSlsPct,SysDfltMchNoChargeFlg,SysDfltStkDay,SysDfltStkVdr,SysDfltTktStatus,SysHlpDelay,SysHlpPrefix,SysInvSearchDelay,SysItmCstFlg,SysItmPwd,SysItmPwdFlg,SysLABORtimeProvider,SysLOFinfoProvider,SysLstNewTicketOpt,SysLstSearchOpt,SysMchLbrBaseFactor,SysMchLbrBilled,SysMchLbrHQTroundTo,SysMchLbrRat,SysMchSlsPct,SysOpnTktRefreshRate,SysPMscheduleProvider,SysSecurityTraceValue,SysStatusLockPoint,SysTECHdataProvider,SysVehGrpDflt,SysVerifyNewDate,SysVINdecodeProvider,SysWoDat,SysWoDayCnt,SysWoFormat,SysWoNxtNum,Royalty, Overhead, RoyaltyType, OverheadType, ShowSchedNote, TktHoldMins, TktKickMins, LastPrcDateCheck) " +
                                    "VALUES(@CONUM,@SysCatalogProvider,@SysCegDfltEstPrint,@SysCegDfltTotalPct,@SysCegDfltViewMode,@SysCegProviderID,@SysCegSlsPct,@SysDfltMchNoChargeFlg,@SysDfltStkDay,@SysDfltStkVdr,@SysDfltTktStatus,@SysHlpDelay,@SysHlpPrefix,@SysInvSearchDelay,@SysItmCstFlg,@SysItmPwd,@SysItmPwdFlg,@SysLABORtimeProvider,@SysLOFinfoProvider,@SysLstNewTicketOpt,@SysLstSearchOpt,@SysMchLbrBaseFactor,@SysMchLbrBilled,@SysMchLbrHQTroundTo,@SysMchLbrRat,@SysMchSlsPct,@SysOpnTktRefreshRate,@SysPMscheduleProvider,@SysSecurityTraceValue,@SysStatusLockPoint,@SysTECHdataProvider,@SysVehGrpDflt,@SysVerifyNewDate,@SysVINdecodeProvider,@SysWoDat,@SysWoDayCnt,@SysWoFormat,@SysWoNxtNum, @Royalty, @Overhead, @RoyaltyType, @OverheadType, @ShowSchedNote, @TktHoldMins, @TktKickMins, @LastPrcDateCheck)";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts or updates, keyed on Base_Obj.CoNum. A CoNum with no row goes through Save.
        /// Otherwise every listed column is overwritten with the in-memory value, including
        /// SysWoNxtNum, so the stored counter becomes whatever Base_Obj holds.
        /// </summary>
        public void Update()
        {
            // Exists opens its own connection, so this check and the write below are two separate
            // round trips.
            if (!Exists(Base_Obj.CoNum))
            {
                Save();
                return;
            }

            // CoNum appears only in the WHERE clause, so an update never changes the key.
            string sql = "UPDATE CoConfigSys SET " +
                         "SysCatalogProvider=@SysCatalogProvider," +
                         "SysCegDfltEstPrint=@SysCegDfltEstPrint," +
                         "SysCegDfltTotalPct=@SysCegDfltTotalPct," +
                         "SysCegDfltViewMode=@SysCegDfltViewMode," +
                         "SysCegProviderID=@SysCegProviderID," +
                         "SysCegSlsPct=@SysCegSlsPct," +
                         "SysDfltMchNoChargeFlg=@SysDfltMchNoChargeFlg," +
                         "SysDfltStkDay=@SysDfltStkDay," +
                         "SysDfltStkVdr=@SysDfltStkVdr," +
                         "SysDfltTktStatus=@SysDfltTktStatus," +
                         "SysHlpDelay=@SysHlpDelay," +
                         "SysHlpPrefix=@SysHlpPrefix," +
                         "SysInvSearchDelay=@SysInvSearchDelay," +
                         "SysItmCstFlg=@SysItmCstFlg," +
                         "SysItmPwd=@SysItmPwd," +
                         "SysItmPwdFlg=@SysItmPwdFlg," +
                         "SysLABORtimeProvider=@SysLABORtimeProvider," +
                         "SysLOFinfoProvider=@SysLOFinfoProvider," +
                         "SysLstNewTicketOpt=@SysLstNewTicketOpt," +
                         "SysLstSearchOpt=@SysLstSearchOpt," +
                         "SysMchLbrBaseFactor=@SysMchLbrBaseFactor," +
                         "SysMchLbrBilled=@SysMchLbrBilled," +
                         "SysMchLbrHQTroundTo=@SysMchLbrHQTroundTo," +
                         "SysMchLbrRat=@SysMchLbrRat," +
                         "SysMchSlsPct=@SysMchSlsPct," +
                         "SysOpnTktRefreshRate=@SysOpnTktRefreshRate," +
                         "SysPMscheduleProvider=@SysPMscheduleProvider," +
                         "SysSecurityTraceValue=@SysSecurityTraceValue," +
                         "SysStatusLockPoint=@SysStatusLockPoint," +
                         "SysTECHdataProvider=@SysTECHdataProvider," +
                         "SysVehGrpDflt=@SysVehGrpDflt," +
                         "SysVerifyNewDate=@SysVerifyNewDate," +
                         "SysVINdecodeProvider=@SysVINdecodeProvider," +
                         "SysWoDat=@SysWoDat," +
                         "SysWoDayCnt=@SysWoDayCnt," +
                         "SysWoFormat=@SysWoFormat," +
                         "SysWoNxtNum=@SysWoNxtNum, " +
                         "Royalty=@Royalty, " +
                         "Overhead=@Overhead, " +
                         "RoyaltyType=@RoyaltyType," +
                         "OverheadType=@OverheadType, " +
                         "ShowSchedNote=@ShowSchedNote, " +
                         "TktHoldMins=@TktHoldMins, " +
                         "TktKickMins=@TktKickMins, " +
                         "LastPrcDateCheck=@LastPrcDateCheck " +
                         "WHERE CoNum=@CONUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the row whose CoNum equals Base_Obj.CoNum. It takes no argument, so Load the
        /// record or set CoNum first. Base_Obj keeps its values afterwards, so a later Update would
        /// insert the row again.
        /// </summary>
        public void delete()
        {
            string sql = "DELETE FROM CoConfigSys WHERE CoNum=@CONUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns true when at least one row has this CoNum. TOP 1 limits the read to one row, and
        /// HasRows answers without reading any values.
        /// </summary>
        public Boolean Exists(int xiConum)
        {
            string sql = "SELECT TOP 1 CoNum from CoConfigSys WHERE CoNum=@CONUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("CONUM", xiConum);
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Adds a named parameter for every setting column except CoNum, which Save and Update bind
        /// themselves; both statements rely on this exact set of names. Each value passes through
        /// the base class's dbIsNull before it is added. AddWithValue infers the SQL type from the
        /// .NET value, so the types of the CoConfigSys properties decide the parameter types.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("SysCatalogProvider", dbIsNull(Base_Obj.SysCatalogProvider));
            xoCmd.Parameters.AddWithValue("SysCegDfltEstPrint", dbIsNull(Base_Obj.SysCegDfltEstPrint));
            xoCmd.Parameters.AddWithValue("SysCegDfltTotalPct", dbIsNull(Base_Obj.SysCegDfltTotalPct));
            xoCmd.Parameters.AddWithValue("SysCegDfltViewMode", dbIsNull(Base_Obj.SysCegDfltViewMode));
            xoCmd.Parameters.AddWithValue("SysCegProviderID", dbIsNull(Base_Obj.SysCegProviderID));
            xoCmd.Parameters.AddWithValue("SysCegSlsPct", dbIsNull(Base_Obj.SysCegSlsPct));
            xoCmd.Parameters.AddWithValue("SysDfltMchNoChargeFlg", dbIsNull(Base_Obj.SysDfltMchNoChargeFlg));
            xoCmd.Parameters.AddWithValue("SysDfltStkDay", dbIsNull(Base_Obj.SysDfltStkDay));
            xoCmd.Parameters.AddWithValue("SysDfltStkVdr", dbIsNull(Base_Obj.SysDfltStkVdr));
            xoCmd.Parameters.AddWithValue("SysDfltTktStatus", dbIsNull(Base_Obj.SysDfltTktStatus));
            xoCmd.Parameters.AddWithValue("SysHlpDelay", dbIsNull(Base_Obj.SysHlpDelay));
            xoCmd.Parameters.AddWithValue("SysHlpPrefix", dbIsNull(Base_Obj.SysHlpPrefix));
            xoCmd.Parameters.AddWithValue("SysInvSearchDelay", dbIsNull(Base_Obj.SysInvSearchDelay));
            xoCmd.Parameters.AddWithValue("SysItmCstFlg", dbIsNull(Base_Obj.SysItmCstFlg));
            xoCmd.Parameters.AddWithValue("SysItmPwd", dbIsNull(Base_Obj.SysItmPwd));
            xoCmd.Parameters.AddWithValue("SysItmPwdFlg", dbIsNull(Base_Obj.SysItmPwdFlg));
            xoCmd.Parameters.AddWithValue("SysLABORtimeProvider", dbIsNull(Base_Obj.SysLABORtimeProvider));
            xoCmd.Parameters.AddWithValue("SysLOFinfoProvider", dbIsNull(Base_Obj.SysLOFinfoProvider));
            xoCmd.Parameters.AddWithValue("SysLstNewTicketOpt", dbIsNull(Base_Obj.SysLstNewTicketOpt));
            xoCmd.Parameters.AddWithValue("SysLstSearchOpt", dbIsNull(Base_Obj.SysLstSearchOpt));
            xoCmd.Parameters.AddWithValue("SysMchLbrBaseFactor", dbIsNull(Base_Obj.SysMchLbrBaseFactor));
            xoCmd.Parameters.AddWithValue("SysMchLbrBilled", dbIsNull(Base_Obj.SysMchLbrBilled));
            xoCmd.Parameters.AddWithValue("SysMchLbrHQTroundTo", dbIsNull(Base_Obj.SysMchLbrHQTroundTo));
            xoCmd.Parameters.AddWithValue("SysMchLbrRat", dbIsNull(Base_Obj.SysMchLbrRat));
            xoCmd.Parameters.AddWithValue("SysMchSlsPct", dbIsNull(Base_Obj.SysMchSlsPct));
            xoCmd.Parameters.AddWithValue("SysOpnTktRefreshRate", dbIsNull(Base_Obj.SysOpnTktRefreshRate));
            xoCmd.Parameters.AddWithValue("SysPMscheduleProvider", dbIsNull(Base_Obj.SysPMscheduleProvider));
            xoCmd.Parameters.AddWithValue("SysSecurityTraceValue", dbIsNull(Base_Obj.SysSecurityTraceValue));
            xoCmd.Parameters.AddWithValue("SysStatusLockPoint", dbIsNull(Base_Obj.SysStatusLockPoint));
            xoCmd.Parameters.AddWithValue("SysTECHdataProvider", dbIsNull(Base_Obj.SysTECHdataProvider));
            xoCmd.Parameters.AddWithValue("SysVehGrpDflt", dbIsNull(Base_Obj.SysVehGrpDflt));
            xoCmd.Parameters.AddWithValue("SysVerifyNewDate", dbIsNull(Base_Obj.SysVerifyNewDate));
            xoCmd.Parameters.AddWithValue("SysVINdecodeProvider", dbIsNull(Base_Obj.SysVINdecodeProvider));
            xoCmd.Parameters.AddWithValue("SysWoDat", dbIsNull(Base_Obj.SysWoDat));
            xoCmd.Parameters.AddWithValue("SysWoDayCnt", dbIsNull(Base_Obj.SysWoDayCnt));
            xoCmd.Parameters.AddWithValue("SysWoFormat", dbIsNull(Base_Obj.SysWoFormat));
            xoCmd.Parameters.AddWithValue("SysWoNxtNum", dbIsNull(Base_Obj.SysWoNxtNum));
            xoCmd.Parameters.AddWithValue("Royalty", dbIsNull(Base_Obj.Royalty));
            xoCmd.Parameters.AddWithValue("Overhead", dbIsNull(Base_Obj.Overhead));
            xoCmd.Parameters.AddWithValue("RoyaltyType", dbIsNull(Base_Obj.RoyaltyType));
            xoCmd.Parameters.AddWithValue("OverheadType", dbIsNull(Base_Obj.OverheadType));
            xoCmd.Parameters.AddWithValue("ShowSchedNote", dbIsNull(Base_Obj.ShowSchedNote));
            xoCmd.Parameters.AddWithValue("TktHoldMins", dbIsNull(Base_Obj.TktHoldMins));
            xoCmd.Parameters.AddWithValue("TktKickMins", dbIsNull(Base_Obj.TktKickMins));
            xoCmd.Parameters.AddWithValue("LastPrcDateCheck", dbIsNull(Base_Obj.LastPrcDateCheck));
        }

        /// <summary>
        /// Copies one DataRow into obj, converting each column with the base class's
        /// dbValid&lt;T&gt;. The type argument follows the CoConfigSys property, for example
        /// decimal for the percentage, factor and rate columns that the wrapper exposes as text.
        /// </summary>
        private void DataLoad(CoConfigSys obj, DataRow row)
        {
          // The columns from CoNum through SysWoNxtNum are read without a check. A result missing
          // any of them makes the DataRow indexer throw ArgumentException.
          obj.CoNum = dbValid<int>(row["CoNum"]);
          obj.SysCatalogProvider = dbValid<string>(row["SysCatalogProvider"]);
          obj.SysCegDfltEstPrint = dbValid<string>(row["SysCegDfltEstPrint"]);
          obj.SysCegDfltTotalPct = dbValid<string>(row["SysCegDfltTotalPct"]);
          obj.SysCegDfltViewMode = dbValid<string>(row["SysCegDfltViewMode"]);
          obj.SysCegProviderID = dbValid<string>(row["SysCegProviderID"]);
          obj.SysCegSlsPct = dbValid<decimal>(row["SysCegSlsPct"]);
          obj.SysDfltMchNoChargeFlg = dbValid<string>(row["SysDfltMchNoChargeFlg"]);
          obj.SysDfltStkDay = dbValid<int>(row["SysDfltStkDay"]);
          obj.SysDfltStkVdr = dbValid<int>(row["SysDfltStkVdr"]);
          obj.SysDfltTktStatus = dbValid<string>(row["SysDfltTktStatus"]);
          obj.SysHlpDelay = dbValid<int>(row["SysHlpDelay"]);
          obj.SysHlpPrefix = dbValid<string>(row["SysHlpPrefix"]);
          obj.SysInvSearchDelay = dbValid<string>(row["SysInvSearchDelay"]);
          obj.SysItmCstFlg = dbValid<string>(row["SysItmCstFlg"]);
          obj.SysItmPwd = dbValid<string>(row["SysItmPwd"]);
          obj.SysItmPwdFlg = dbValid<bool>(row["SysItmPwdFlg"]);
          obj.SysLABORtimeProvider = dbValid<string>(row["SysLABORtimeProvider"]);
          obj.SysLOFinfoProvider = dbValid<string>(row["SysLOFinfoProvider"]);
          obj.SysLstNewTicketOpt = dbValid<string>(row["SysLstNewTicketOpt"]);
          obj.SysLstSearchOpt = dbValid<string>(row["SysLstSearchOpt"]);
          obj.SysMchLbrBaseFactor = dbValid<decimal>(row["SysMchLbrBaseFactor"]);
          obj.SysMchLbrBilled = dbValid<string>(row["SysMchLbrBilled"]);
          obj.SysMchLbrHQTroundTo = dbValid<string>(row["SysMchLbrHQTroundTo"]);
          obj.SysMchLbrRat = dbValid<decimal>(row["SysMchLbrRat"]);
          obj.SysMchSlsPct = dbValid<decimal>(row["SysMchSlsPct"]);
          obj.SysOpnTktRefreshRate = dbValid<int>(row["SysOpnTktRefreshRate"]);
          obj.SysPMscheduleProvider = dbValid<string>(row["SysPMscheduleProvider"]);
          obj.SysSecurityTraceValue = dbValid<int>(row["SysSecurityTraceValue"]);
          obj.SysStatusLockPoint = dbValid<string>(row["SysStatusLockPoint"]);
          obj.SysTECHdataProvider = dbValid<string>(row["SysTECHdataProvider"]);
          obj.SysVehGrpDflt = dbValid<string>(row["SysVehGrpDflt"]);
          obj.SysVerifyNewDate = dbValid<bool>(row["SysVerifyNewDate"]);
          obj.SysVINdecodeProvider = dbValid<string>(row["SysVINdecodeProvider"]);
          obj.SysWoDat = dbValid<DateTime>(row["SysWoDat"]);
          obj.SysWoDayCnt = dbValid<int>(row["SysWoDayCnt"]);
          obj.SysWoFormat = dbValid<string>(row["SysWoFormat"]);
          obj.SysWoNxtNum = dbValid<int>(row["SysWoNxtNum"]);

            // Columns from here on are read only if the result contains them, so a table without
            // them still loads. The matching properties then keep the values of the fresh object.
            if (row.Table.Columns.Contains("Royalty"))
                obj.Royalty = dbValid<Decimal>(row["Royalty"]);

            if (row.Table.Columns.Contains("Overhead"))
                obj.Overhead = dbValid<Decimal>(row["Overhead"]);

            if (row.Table.Columns.Contains("RoyaltyType"))
                obj.RoyaltyType = dbValid<String>(row["RoyaltyType"]);

            if (row.Table.Columns.Contains("OverheadType"))
                obj.OverheadType = dbValid<String>(row["OverheadType"]);

            if (row.Table.Columns.Contains("ShowSchedNote"))
                obj.ShowSchedNote = dbValid<bool>(row["ShowSchedNote"]);

            if (row.Table.Columns.Contains("TktHoldMins"))
                obj.TktHoldMins = dbValid<Int32>(row["TktHoldMins"]);

            if (row.Table.Columns.Contains("TktKickMins"))
                obj.TktKickMins = dbValid<Int32>(row["TktKickMins"]);

            if (row.Table.Columns.Contains("LastPrcDateCheck"))
                obj.LastPrcDateCheck = dbValid<DateTime>(row["LastPrcDateCheck"]);

            // These four dates are loaded here and exposed as .NET properties at the end of the
            // class. They are not on the COM interface and are not written by Save or Update.
            if (row.Table.Columns.Contains("ProxyLastContact"))
                obj.ProxyLastContact = dbValid<DateTime>(row["ProxyLastContact"]);

            if (row.Table.Columns.Contains("ProxyShutdownDate"))
                obj.ProxyShutdownDate = dbValid<DateTime>(row["ProxyShutdownDate"]);

            if (row.Table.Columns.Contains("QBTmpShutdownDate"))
                obj.QBTmpShutdownDate = dbValid<DateTime>(row["QBTmpShutdownDate"]);

            if (row.Table.Columns.Contains("CarfaxLastSent"))
                obj.CarfaxLastSent = dbValid<DateTime>(row["CarfaxLastSent"]);      
        }

        #endregion

        #region <Field Definitions for Wrapper>
        /// <summary>
        /// Each property forwards to Base_Obj. Nullable int and bool values are returned through
        /// GetValueOrDefault, so a null reads as 0 or false and cannot be told apart from a stored
        /// zero or false.
        /// </summary>
        public int CoNum
        {
            get { return Base_Obj.CoNum; }
            set { Base_Obj.CoNum = value; }
        }
        public String SysCatalogProvider
        {
            get { return Base_Obj.SysCatalogProvider; }
            set { Base_Obj.SysCatalogProvider = value; }
        }
        public String SysCegDfltEstPrint
        {
            get { return Base_Obj.SysCegDfltEstPrint; }
            set { Base_Obj.SysCegDfltEstPrint = value; }
        }
        public String SysCegDfltTotalPct
        {
            get { return Base_Obj.SysCegDfltTotalPct; }
            set { Base_Obj.SysCegDfltTotalPct = value; }
        }
        public String SysCegDfltViewMode
        {
            get { return Base_Obj.SysCegDfltViewMode; }
            set { Base_Obj.SysCegDfltViewMode = value; }
        }
        public String SysCegProviderID
        {
            get { return Base_Obj.SysCegProviderID; }
            set { Base_Obj.SysCegProviderID = value; }
        }
        /// <summary>
        /// Stored as a decimal and exchanged as text. The getter reads a null as 0 and prints two
        /// decimals in the current culture, so 12.5 reads as "12.50" and 3 as "3.00".
        /// </summary>
        public String SysCegSlsPct
        {
            get { return Base_Obj.SysCegSlsPct.GetValueOrDefault().ToString("0.00"); }
            // Null or empty text stores 0. Any other text goes through decimal.Parse with the
            // current culture, so text that does not parse throws FormatException and the old
            // value stays.
            set { if (!String.IsNullOrEmpty(value)) Base_Obj.SysCegSlsPct = decimal.Parse(value); else Base_Obj.SysCegSlsPct = 0; }
        }
        public String SysDfltMchNoChargeFlg
        {
            get { return Base_Obj.SysDfltMchNoChargeFlg; }
            set { Base_Obj.SysDfltMchNoChargeFlg = value; }
        }
        public int SysDfltStkDay
        {
            get { return Base_Obj.SysDfltStkDay.GetValueOrDefault(); }
            set { Base_Obj.SysDfltStkDay = value; }
        }
        public int SysDfltStkVdr
        {
            get { return Base_Obj.SysDfltStkVdr.GetValueOrDefault(); }
            set { Base_Obj.SysDfltStkVdr = value; }
        }
        public String SysDfltTktStatus
        {
            get { return Base_Obj.SysDfltTktStatus; }
            set { Base_Obj.SysDfltTktStatus = value; }
        }
        public int SysHlpDelay
        {
            get { return Base_Obj.SysHlpDelay.GetValueOrDefault(); }
            set { Base_Obj.SysHlpDelay = value; }
        }
        public String SysHlpPrefix
        {
            get { return Base_Obj.SysHlpPrefix; }
            set { Base_Obj.SysHlpPrefix = value; }
        }
        public String SysInvSearchDelay
        {
            get { return Base_Obj.SysInvSearchDelay; }
            set { Base_Obj.SysInvSearchDelay = value; }
        }
        public String SysItmCstFlg
        {
            get { return Base_Obj.SysItmCstFlg; }
            set { Base_Obj.SysItmCstFlg = value; }
        }
        public String SysItmPwd
        {
            get { return Base_Obj.SysItmPwd; }
            set { Base_Obj.SysItmPwd = value; }
        }
        public bool SysItmPwdFlg
        {
            get { return Base_Obj.SysItmPwdFlg.GetValueOrDefault(); }
            set { Base_Obj.SysItmPwdFlg = value; }
        }
        public String SysLABORtimeProvider
        {
            get { return Base_Obj.SysLABORtimeProvider; }
            set { Base_Obj.SysLABORtimeProvider = value; }
        }
        public String SysLOFinfoProvider
        {
            get { return Base_Obj.SysLOFinfoProvider; }
            set { Base_Obj.SysLOFinfoProvider = value; }
        }
        public String SysLstNewTicketOpt
        {
            get { return Base_Obj.SysLstNewTicketOpt; }
            set { Base_Obj.SysLstNewTicketOpt = value; }
        }
        public String SysLstSearchOpt
        {
            get { return Base_Obj.SysLstSearchOpt; }
            set { Base_Obj.SysLstSearchOpt = value; }
        }
        public String SysMchLbrBaseFactor
        {
            get { return Base_Obj.SysMchLbrBaseFactor.GetValueOrDefault().ToString("0.00"); }
            // Same conversions as SysCegSlsPct: two decimals out, and empty text stored as 0.
            set { if (!String.IsNullOrEmpty(value)) Base_Obj.SysMchLbrBaseFactor = decimal.Parse(value); else Base_Obj.SysMchLbrBaseFactor = 0; }
        }
        public String SysMchLbrBilled
        {
            get { return Base_Obj.SysMchLbrBilled; }
            set { Base_Obj.SysMchLbrBilled = value; }
        }
        public String SysMchLbrHQTroundTo
        {
            get { return Base_Obj.SysMchLbrHQTroundTo; }
            set { Base_Obj.SysMchLbrHQTroundTo = value; }
        }
        public String SysMchLbrRat
        {
            // SysMchLbrRat and SysMchSlsPct print four decimals rather than two, so 1.5 reads as
            // "1.5000". Their setters follow the same empty-means-zero rule.
            get { return Base_Obj.SysMchLbrRat.GetValueOrDefault().ToString("0.0000"); }
            set { if (!String.IsNullOrEmpty(value)) Base_Obj.SysMchLbrRat = decimal.Parse(value); else Base_Obj.SysMchLbrRat = 0; }
        }
        public String SysMchSlsPct
        {
            get { return Base_Obj.SysMchSlsPct.GetValueOrDefault().ToString("0.0000"); }
            set { if (!String.IsNullOrEmpty(value)) Base_Obj.SysMchSlsPct = decimal.Parse(value); else Base_Obj.SysMchSlsPct = 0; }
        }
        public int SysOpnTktRefreshRate
        {
            get { return Base_Obj.SysOpnTktRefreshRate.GetValueOrDefault(); }
            set { Base_Obj.SysOpnTktRefreshRate = value; }
        }
        public String SysPMscheduleProvider
        {
            get { return Base_Obj.SysPMscheduleProvider; }
            set { Base_Obj.SysPMscheduleProvider = value; }
        }
        public int SysSecurityTraceValue
        {
            get { return Base_Obj.SysSecurityTraceValue.GetValueOrDefault(); }
            set { Base_Obj.SysSecurityTraceValue = value; }
        }
        public String SysStatusLockPoint
        {
            get { return Base_Obj.SysStatusLockPoint; }
            set { Base_Obj.SysStatusLockPoint = value; }
        }
        public String SysTECHdataProvider
        {
            get { return Base_Obj.SysTECHdataProvider; }
            set { Base_Obj.SysTECHdataProvider = value; }
        }
        public String SysVehGrpDflt
        {
            get { return Base_Obj.SysVehGrpDflt; }
            set { Base_Obj.SysVehGrpDflt = value; }
        }
        public bool SysVerifyNewDate
        {
            get { return Base_Obj.SysVerifyNewDate.GetValueOrDefault(); }
            set { Base_Obj.SysVerifyNewDate = value; }
        }
        public String SysVINdecodeProvider
        {
            get { return Base_Obj.SysVINdecodeProvider; }
            set { Base_Obj.SysVINdecodeProvider = value; }
        }
        public DateTime SysWoDat
        {
            // A null date reads as DateTime.MinValue here, not the 12/31/1899 used by
            // LastPrcDateCheck and the dates after it.
            get { return Base_Obj.SysWoDat.GetValueOrDefault(); }
            set { Base_Obj.SysWoDat = value; }
        }
        public int SysWoDayCnt
        {
            get { return Base_Obj.SysWoDayCnt.GetValueOrDefault(); }
            set { Base_Obj.SysWoDayCnt = value; }
        }
        public String SysWoFormat
        {
            get { return Base_Obj.SysWoFormat; }
            set { Base_Obj.SysWoFormat = value; }
        }
        public int SysWoNxtNum
        {
            get { return Base_Obj.SysWoNxtNum.GetValueOrDefault(); }
            set { Base_Obj.SysWoNxtNum = value; }
        }
        public String Royalty
        {
            // Unlike the fixed-format properties above, a stored value goes through
            // Convert.ToString and keeps the decimal's own scale, so 5.00 reads as "5.00" but 5
            // reads as "5". Only a null gives the fixed "0.00".
            get { if (!Base_Obj.Royalty.HasValue) { return "0.00"; } else { return Convert.ToString(Base_Obj.Royalty.Value); } }
            // Convert.ToDecimal turns a null string into 0 and parses other text with the current
            // culture. An empty string is not mapped to 0 as it is in SysCegSlsPct; it throws
            // FormatException.
            set { Base_Obj.Royalty = Convert.ToDecimal(value); }
        }
        public String Overhead
        {
            // Same conversions in both directions as Royalty.
            get { if (!Base_Obj.Overhead.HasValue) { return "0.00"; } else { return Convert.ToString(Base_Obj.Overhead.Value); } }
            set { Base_Obj.Overhead = Convert.ToDecimal(value); }
        }
        public String RoyaltyType
        {
            get { return Base_Obj.RoyaltyType; }
            set { Base_Obj.RoyaltyType = value; }
        }
        public String OverheadType
        {
            get { return Base_Obj.OverheadType; }
            set { Base_Obj.OverheadType = value; }
        }
        public bool ShowSchedNote
        {
            get { return Base_Obj.ShowSchedNote.GetValueOrDefault(); }
            set { Base_Obj.ShowSchedNote = value; }
        }
        public int TktHoldMins
        {
            get { return Base_Obj.TktHoldMins.GetValueOrDefault(); }
            set { Base_Obj.TktHoldMins = value; }
        }
        public int TktKickMins
        {
            get { return Base_Obj.TktKickMins.GetValueOrDefault(); }
            set { Base_Obj.TktKickMins = value; }
        }
        /// <summary>
        /// A missing date is reported as 12/31/1899 rather than as null, because the COM DateTime
        /// cannot carry null. The date is built from its parts, so it does not depend on the
        /// current culture's date format.
        /// </summary>
        public DateTime LastPrcDateCheck
        {
            get { if (!Base_Obj.LastPrcDateCheck.HasValue) { return new DateTime(1899, 12, 31); } else { return Base_Obj.LastPrcDateCheck.Value; } }
            set { Base_Obj.LastPrcDateCheck = value; }
        }
        /// <summary>
        /// This date and the three after it are not on _CoConfigSys_Wrapper, so COM clients do not
        /// see them. As with LastPrcDateCheck, a null reads as 12/31/1899. Values set here stay in
        /// memory only, because Save and Update do not include these columns.
        /// </summary>
        public DateTime ProxyLastContact
        {
            get { if (!Base_Obj.ProxyLastContact.HasValue) { return new DateTime(1899, 12, 31); } else { return Base_Obj.ProxyLastContact.Value; } }
            set { Base_Obj.ProxyLastContact = value; }
        }
        public DateTime ProxyShutdownDate
        {
            get { if (!Base_Obj.ProxyShutdownDate.HasValue) { return new DateTime(1899, 12, 31); } else { return Base_Obj.ProxyShutdownDate.Value; } }
            set { Base_Obj.ProxyShutdownDate = value; }
        }
        public DateTime QBTmpShutdownDate
        {
            get { if (!Base_Obj.QBTmpShutdownDate.HasValue) { return new DateTime(1899, 12, 31); } else { return Base_Obj.QBTmpShutdownDate.Value; } }
            set { Base_Obj.QBTmpShutdownDate = value; }
        }
        public DateTime CarfaxLastSent
        {
            get { if (!Base_Obj.CarfaxLastSent.HasValue) { return new DateTime(1899, 12, 31); } else { return Base_Obj.CarfaxLastSent.Value; } }
            set { Base_Obj.CarfaxLastSent = value; }
        }

        #endregion
    }
}
