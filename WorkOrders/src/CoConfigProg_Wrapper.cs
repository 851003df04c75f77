/*
 * Exposes one CoConfigProg record, keyed by company number, to COM clients and moves it to and
 * from the SQL Server table of the same name. DB_Wrapper_Intialize must run first, because every
 * query opens a new SqlConnection from the connection string it builds. New, Clear, Load or
 * SetBaseObj then fill the in-memory record held in Base_Obj. The public properties read and write
 * that record, turning nullable values into plain COM-friendly types. Save, Update and delete
 * write it back using its CoNum, with ParamsLoad binding the same column values for both INSERT
 * and UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;

namespace WorkOrders
{
    // This will get registered as Wrapper in dll with all methods
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("22CA1467-76B7-4A0A-86A7-019B6A534D72")]
    [ProgId("WorkOrders.CoConfigProg_Wrapper")]
    public class CoConfigProg_Wrapper : clsBaseDB, _CoConfigProg_Wrapper
    {
        /// <summary>
        /// The record every property and write method works on; it starts null, so New, Clear, Load
        /// or SetBaseObj must run before any property, Save, Update or delete is used.
        /// </summary>
        private CoConfigProg Base_Obj;

        //Function to initialize database details
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            //Assigning the database instance, compName and database in global variable for further connection of database.
            msDataBase = xsDatabase;
            // These inherited fields feed msConnectionStr and msNewConn below; msDBuser and
            // msDBpass are not set here and must already hold values when this runs.
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // Entity Framework style string whose metadata points at the WorkOrdersModel
            // resources; the server part joins machine and instance with a backslash, so "SRV1"
            // and "SQLEXPRESS" give data source SRV1\SQLEXPRESS.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
                            + xsCompName + "\\" + xsServerInstance + ";"
                            + "initial catalog=" + xsDatabase + ";"
                            + "user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // Plain ADO.NET string built from the same parts; it is the only connection string the
            // queries in this class use.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";"
                        + "Initial Catalog=" + xsDatabase + ";"
                        + "User id=" + msDBuser + ";"
                        + "Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Replaces the held record with the caller's object, so later property sets and saves act
        /// on that object directly.
        /// </summary>
        public void SetBaseObj(CoConfigProg xoObj)
        {
            Base_Obj = xoObj;
        }

        /// <summary>
        /// Hands back the held record itself, so changes made through it show up in this wrapper's
        /// properties.
        /// </summary>
        public CoConfigProg GetBaseObj()
        {
            return Base_Obj;
        }


        /// <summary>
        /// Drops the held record for a fresh CoConfigProg; it does the same thing as New and does
        /// not touch the database.
        /// </summary>
        public void Clear()
        {
            Base_Obj = new CoConfigProg();
        }

        /// <summary>
        /// Starts a blank record; fields keep CoConfigProg's defaults until properties are set.
        /// </summary>
        public void New()
        {
            Base_Obj = new CoConfigProg();
        }


        /// <summary>
        /// Replaces Base_Obj with a fresh record even when no row matches, so a missing CoNum
        /// leaves every property at its default rather than keeping older data.
        /// </summary>
        public void Load(int xiConum)
        {
            // SELECT * means the DataTable gets whatever columns this database actually has, which
            // DataLoad relies on when it checks for the newer columns.
            string query = "SELECT * FROM CoConfigProg WHERE CoNum=@CONUM";
            DataTable tbl;
            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
            {
                conn.Open();
                // Binds the @CONUM placeholder; the same name is used in every query in this
                // class.
                cmd.Parameters.AddWithValue("CONUM", xiConum);

                using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                {
                    tbl = new DataTable();
                    // take dataset result and populate base class
                    adp.Fill(tbl);

                    // The record is created once and each row is loaded into it, so if several
                    // rows share the CoNum, the last row's values win.
                    Base_Obj = new CoConfigProg();
                    for (int i = 0; i < tbl.Rows.Count; i++)
                        DataLoad(Base_Obj, tbl.Rows[i]);
                }
            }
        }


        /// <summary>
        /// Inserts the held record as a new row. CONUM is bound here and every other column comes
        /// from ParamsLoad.
        /// </summary>
        public void Save()
        {
            // The column list and the @ placeholders must stay in step with ParamsLoad; a
            // placeholder with no matching parameter makes ExecuteNonQuery throw.
            string query = "INSERT INTO CoConfigProg(CoNum, PrgAmtPerMonthMnt,PrgARlevel,PrgCoACRMflg,PrgCoACRMguidType,PrgCoACRMidx,PrgCoInstallGUID,PrgCPUID,PrgDBlevel,PrgDriveID,PrgID,PrgInstalled,PrgLicenseCountDown,PrgLicenseInit,PrgLicenseValidated,PrgMaxWoDay,PrgMntMsgDat,PrgMntOldAmt,PrgMntStpDat,PrgMonthlyRenterFlg,PrgRegCode3,PrgSecCod,PrgSecDatLst,PrgSecFlg,PrgSecIvcNum,PrgServerName,PrgTrialAppVersion,PrgTrialExpires,PrgTrialPeriod,PrgTyp,PrgUseDatLst,PrgVerDat,PrgProceduresFontSizeAdjustPx,LicenseCheckLast,WebVersion) VALUES(@CONUM, @PrgAmtPerMonthMnt,@PrgARlevel,@PrgCoACRMflg,@PrgCoACRMguidType,@PrgCoACRMidx,@PrgCoInstallGUID,@PrgCPUID,@PrgDBlevel,@PrgDriveID,@PrgID,@PrgInstalled,@PrgLicenseCountDown,@PrgLicenseInit,@PrgLicenseValidated,@PrgMaxWoDay,@PrgMntMsgDat,@PrgMntOldAmt,@PrgMntStpDat,@PrgMonthlyRenterFlg,@PrgRegCode3,@PrgSecCod,@PrgSecDatLst,@PrgSecFlg,@PrgSecIvcNum,@PrgServerName,@PrgTrialAppVersion,@PrgTrialExpires,@PrgTrialPeriod,@PrgTyp,@PrgUseDatLst,@PrgVerDat,@PrgProceduresFontSizeAdjustPx,@LicenseCheckLast,@WebVersion)";

            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                // ParamsLoad only adds parameters, so the order relative to the CONUM binding does
                // not matter; SqlClient matches them by name.
                ParamsLoad(cmd);
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Writes the held record as an upsert. Exists is checked on its own connection, then
        /// either Save inserts a new row or the UPDATE below rewrites every non-key column.
        /// </summary>
        public void Update()
        {
            // Check if the record exist in database ...
            // It means we are doing a insert instead of update.
            if (!Exists(Base_Obj.CoNum))
                Save();
            else
            {
                // Uses the same parameter set as Save; CoNum appears only in the WHERE clause, so
                // this path cannot change a record's key.
                string query = "UPDATE CoConfigProg SET PrgAmtPerMonthMnt=@PrgAmtPerMonthMnt,PrgARlevel=@PrgARlevel,PrgCoACRMflg=@PrgCoACRMflg,PrgCoACRMguidType=@PrgCoACRMguidType,PrgCoACRMidx=@PrgCoACRMidx,PrgCoInstallGUID=@PrgCoInstallGUID,PrgCPUID=@PrgCPUID,PrgDBlevel=@PrgDBlevel,PrgDriveID=@PrgDriveID,PrgID=@PrgID,PrgInstalled=@PrgInstalled,PrgLicenseCountDown=@PrgLicenseCountDown,PrgLicenseInit=@PrgLicenseInit,PrgLicenseValidated=@PrgLicenseValidated,PrgMaxWoDay=@PrgMaxWoDay,PrgMntMsgDat=@PrgMntMsgDat,PrgMntOldAmt=@PrgMntOldAmt,PrgMntStpDat=@PrgMntStpDat,PrgMonthlyRenterFlg=@PrgMonthlyRenterFlg,PrgRegCode3=@PrgRegCode3,PrgSecCod=@PrgSecCod,PrgSecDatLst=@PrgSecDatLst,PrgSecFlg=@PrgSecFlg,PrgSecIvcNum=@PrgSecIvcNum,PrgServerName=@PrgServerName,PrgTrialAppVersion=@PrgTrialAppVersion,PrgTrialExpires=@PrgTrialExpires,PrgTrialPeriod=@PrgTrialPeriod,PrgTyp=@PrgTyp,PrgUseDatLst=@PrgUseDatLst,PrgVerDat=@PrgVerDat, PrgProceduresFontSizeAdjustPx=@PrgProceduresFontSizeAdjustPx, LicenseCheckLast=@LicenseCheckLast,WebVersion=@WebVersion WHERE CoNum=@CONUM";

                using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
                {
                    conn.Open();
                    // CONUM is bound separately because ParamsLoad does not include it, and here
                    // it selects the row to overwrite.
                    cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                    ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Method to Delete 
        public void delete()
        {
            // Removes every row with the held record's CoNum; Base_Obj itself is left as it was,
            // so a later Update would insert it again.
            string query = "DELETE FROM CoConfigProg WHERE CoNum=@CONUM";

            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                cmd.ExecuteNonQuery();
            }
        }

        // Is there a record in dabase for this CoConfigProg?
        public bool Exists(int xiConum)
        {
            // TOP 1 is enough because only the presence of a row is needed, not its values.
            string query = "SELECT TOP 1 CoNum from CoConfigProg WHERE CoNum=@CONUM";

            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(msNewConn))
            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("CONUM", xiConum);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // HasRows is true as soon as the query returns one row, so a CoNum with no row
                    // returns false.
                    if (reader.HasRows)
                        return true;
                    else
                        return false;
                }
            }
        }


        /// <summary>
        /// Binds every column except CoNum from Base_Obj, passing each value through dbIsNull
        /// first; both Save and Update call it after binding CONUM themselves.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("PrgAmtPerMonthMnt", dbIsNull(Base_Obj.PrgAmtPerMonthMnt));
            xoCmd.Parameters.AddWithValue("PrgARlevel", dbIsNull(Base_Obj.PrgARlevel));
            xoCmd.Parameters.AddWithValue("PrgCoACRMflg", dbIsNull(Base_Obj.PrgCoACRMflg));
            xoCmd.Parameters.AddWithValue("PrgCoACRMguidType", dbIsNull(Base_Obj.PrgCoACRMguidType));
            xoCmd.Parameters.AddWithValue("PrgCoACRMidx", dbIsNull(Base_Obj.PrgCoACRMidx));
            xoCmd.Parameters.AddWithValue("PrgCoInstallGUID", dbIsNull(Base_Obj.PrgCoInstallGUID));
            xoCmd.Parameters.AddWithValue("PrgCPUID", dbIsNull(Base_Obj.PrgCPUID));
            xoCmd.Parameters.AddWithValue("PrgDBlevel", dbIsNull(Base_Obj.PrgDBlevel));
            xoCmd.Parameters.AddWithValue("PrgDriveID", dbIsNull(Base_Obj.PrgDriveID));
            xoCmd.Parameters.AddWithValue("PrgID", dbIsNull(Base_Obj.PrgID));
            xoCmd.Parameters.AddWithValue("PrgInstalled", dbIsNull(Base_Obj.PrgInstalled));
            xoCmd.Parameters.AddWithValue("PrgLicenseCountDown", dbIsNull(Base_Obj.PrgLicenseCountDown));
            xoCmd.Parameters.AddWithValue("PrgLicenseInit", dbIsNull(Base_Obj.PrgLicenseInit));
            xoCmd.Parameters.AddWithValue("PrgLicenseValidated", dbIsNull(Base_Obj.PrgLicenseValidated));
            xoCmd.Parameters.AddWithValue("PrgMaxWoDay", dbIsNull(Base_Obj.PrgMaxWoDay));
            xoCmd.Parameters.AddWithValue("PrgMntMsgDat", dbIsNull(Base_Obj.PrgMntMsgDat));
            xoCmd.Parameters.AddWithValue("PrgMntOldAmt", dbIsNull(Base_Obj.PrgMntOldAmt));
            xoCmd.Parameters.AddWithValue("PrgMntStpDat", dbIsNull(Base_Obj.PrgMntStpDat));
            xoCmd.Parameters.AddWithValue("PrgMonthlyRenterFlg", dbIsNull(Base_Obj.PrgMonthlyRenterFlg));
            xoCmd.Parameters.AddWithValue("PrgRegCode3", dbIsNull(Base_Obj.PrgRegCode3));
            xoCmd.Parameters.AddWithValue("PrgSecCod", dbIsNull(Base_Obj.PrgSecCod));
            xoCmd.Parameters.AddWithValue("PrgSecDatLst", dbIsNull(Base_Obj.PrgSecDatLst));
            xoCmd.Parameters.AddWithValue("PrgSecFlg", dbIsNull(Base_Obj.PrgSecFlg));
            xoCmd.Parameters.AddWithValue("PrgSecIvcNum", dbIsNull(Base_Obj.PrgSecIvcNum));
            xoCmd.Parameters.AddWithValue("PrgServerName", dbIsNull(Base_Obj.PrgServerName));
            xoCmd.Parameters.AddWithValue("PrgTrialAppVersion", dbIsNull(Base_Obj.PrgTrialAppVersion));
            xoCmd.Parameters.AddWithValue("PrgTrialExpires", dbIsNull(Base_Obj.PrgTrialExpires));
            xoCmd.Parameters.AddWithValue("PrgTrialPeriod", dbIsNull(Base_Obj.PrgTrialPeriod));
            xoCmd.Parameters.AddWithValue("PrgTyp", dbIsNull(Base_Obj.PrgTyp));
            xoCmd.Parameters.AddWithValue("PrgUseDatLst", dbIsNull(Base_Obj.PrgUseDatLst));
            xoCmd.Parameters.AddWithValue("PrgVerDat", dbIsNull(Base_Obj.PrgVerDat));
            // These last three are always bound, even though DataLoad treats them as optional
            // columns; Save and Update therefore need the columns to exist in the target table.
            xoCmd.Parameters.AddWithValue("PrgProceduresFontSizeAdjustPx", dbIsNull(Base_Obj.PrgProceduresFontSizeAdjustPx));
            xoCmd.Parameters.AddWithValue("LicenseCheckLast", dbIsNull(Base_Obj.LicenseCheckLast));
            xoCmd.Parameters.AddWithValue("WebVersion", dbIsNull(Base_Obj.WebVersion));

        }

        /// <summary>
        /// Copies one DataRow into obj, converting each cell with dbValid to the field's type.
        /// </summary>
        private void DataLoad(CoConfigProg obj, DataRow row)
        {
            // Columns read directly like this must exist in the result, since DataRow's string
            // indexer throws when a column name is missing.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.PrgAmtPerMonthMnt = dbValid<decimal>(row["PrgAmtPerMonthMnt"]);
            obj.PrgARlevel = dbValid<string>(row["PrgARlevel"]);
            obj.PrgCoACRMflg = dbValid<string>(row["PrgCoACRMflg"]);
            obj.PrgCoACRMguidType = dbValid<string>(row["PrgCoACRMguidType"]);
            obj.PrgCoACRMidx = dbValid<string>(row["PrgCoACRMidx"]);
            obj.PrgCoInstallGUID = dbValid<string>(row["PrgCoInstallGUID"]);
            obj.PrgCPUID = dbValid<string>(row["PrgCPUID"]);
            obj.PrgDBlevel = dbValid<string>(row["PrgDBlevel"]);
            obj.PrgDriveID = dbValid<string>(row["PrgDriveID"]);
            obj.PrgID = dbValid<string>(row["PrgID"]);
            obj.PrgInstalled = dbValid<DateTime>(row["PrgInstalled"]);
            obj.PrgLicenseCountDown = dbValid<int>(row["PrgLicenseCountDown"]);
            obj.PrgLicenseInit = dbValid<string>(row["PrgLicenseInit"]);
            obj.PrgLicenseValidated = dbValid<bool>(row["PrgLicenseValidated"]);
            obj.PrgMaxWoDay = dbValid<int>(row["PrgMaxWoDay"]);
            obj.PrgMntMsgDat = dbValid<DateTime>(row["PrgMntMsgDat"]);
            obj.PrgMntOldAmt = dbValid<int>(row["PrgMntOldAmt"]);
            obj.PrgMntStpDat = dbValid<DateTime>(row["PrgMntStpDat"]);
            obj.PrgMonthlyRenterFlg = dbValid<bool>(row["PrgMonthlyRenterFlg"]);
            obj.PrgRegCode3 = dbValid<string>(row["PrgRegCode3"]);
            obj.PrgSecCod = dbValid<int>(row["PrgSecCod"]);
            obj.PrgSecDatLst = dbValid<DateTime>(row["PrgSecDatLst"]);
            obj.PrgSecFlg = dbValid<bool>(row["PrgSecFlg"]);
            obj.PrgSecIvcNum = dbValid<int>(row["PrgSecIvcNum"]);
            obj.PrgServerName = dbValid<string>(row["PrgServerName"]);
            obj.PrgTrialAppVersion = dbValid<string>(row["PrgTrialAppVersion"]);
            obj.PrgTrialExpires = dbValid<DateTime>(row["PrgTrialExpires"]);
            obj.PrgTrialPeriod = dbValid<bool>(row["PrgTrialPeriod"]);
            obj.PrgTyp = dbValid<string>(row["PrgTyp"]);
            obj.PrgUseDatLst = dbValid<DateTime>(row["PrgUseDatLst"]);
            obj.PrgVerDat = dbValid<DateTime>(row["PrgVerDat"]);
            if (row.Table.Columns.Contains("PrgProceduresFontSizeAdjustPx")) // These columns are relatively new and might not be in a given CoNum's training database copy.
                obj.PrgProceduresFontSizeAdjustPx = dbValid<int>(row["PrgProceduresFontSizeAdjustPx"]);
            // When a guarded column is absent, the field keeps whatever value obj already had,
            // which after Load is the fresh record's default.
            if (row.Table.Columns.Contains("LicenseCheckLast"))
                obj.LicenseCheckLast = dbValid<DateTime>(row["LicenseCheckLast"]);
            if (row.Table.Columns.Contains("WebVersion"))
                obj.WebVersion = dbValid<DateTime>(row["WebVersion"]);
        }



        /// <summary>
        /// CoNum is passed straight through; it is the key Save, Update, delete and Exists all use.
        /// </summary>
        public int CoNum
        {
            get { return Base_Obj.CoNum; }
            set { Base_Obj.CoNum = value; }
        }
        /// <summary>
        /// Exposed as a string, while the record holds a nullable decimal.
        /// </summary>
        public string PrgAmtPerMonthMnt
        {
            // Null reads as zero, and the value is always shown with two decimals, so a stored 7.5
            // comes back as "7.50".
            get { return Base_Obj.PrgAmtPerMonthMnt.GetValueOrDefault().ToString("0.00"); }
            set
            {
                // Null or empty input stores 0; any other text goes through decimal.Parse with the
                // current culture and throws on text that is not a number.
                if (!string.IsNullOrEmpty(value))
                    Base_Obj.PrgAmtPerMonthMnt = decimal.Parse(value);
                else
                    Base_Obj.PrgAmtPerMonthMnt = 0;
            }
        }
        public string PrgARlevel
        {
            get { return Base_Obj.PrgARlevel; }
            set { Base_Obj.PrgARlevel = value; }
        }
        public string PrgCoACRMflg
        {
            get { return Base_Obj.PrgCoACRMflg; }
            set { Base_Obj.PrgCoACRMflg = value; }
        }
        public string PrgCoACRMguidType
        {
            get { return Base_Obj.PrgCoACRMguidType; }
            set { Base_Obj.PrgCoACRMguidType = value; }
        }
        public string PrgCoACRMidx
        {
            get { return Base_Obj.PrgCoACRMidx; }
            set { Base_Obj.PrgCoACRMidx = value; }
        }
        public string PrgCoInstallGUID
        {
            get { return Base_Obj.PrgCoInstallGUID; }
            set { Base_Obj.PrgCoInstallGUID = value; }
        }
        public string PrgCPUID
        {
            get { return Base_Obj.PrgCPUID; }
            set { Base_Obj.PrgCPUID = value; }
        }
        public string PrgDBlevel
        {
            get { return Base_Obj.PrgDBlevel; }
            set { Base_Obj.PrgDBlevel = value; }
        }
        public string PrgDriveID
        {
            get { return Base_Obj.PrgDriveID; }
            set { Base_Obj.PrgDriveID = value; }
        }
        public string PrgID
        {
            get { return Base_Obj.PrgID; }
            set { Base_Obj.PrgID = value; }
        }
        /// <summary>
        /// Nullable dates, integers and flags in the record are exposed as plain values; the
        /// getters return default values for nulls, while the setters always store a real value.
        /// </summary>
        public DateTime PrgInstalled
        {
            // A null date reads as DateTime.MinValue, so callers cannot tell a missing date from
            // that value.
            get { return Base_Obj.PrgInstalled.GetValueOrDefault(); }
            set { Base_Obj.PrgInstalled = value; }
        }
        /// <summary>
        /// A null count reads as 0, the same as a stored zero.
        /// </summary>
        public int PrgLicenseCountDown
        {
            get { return Base_Obj.PrgLicenseCountDown.GetValueOrDefault(); }
            set { Base_Obj.PrgLicenseCountDown = value; }
        }
        public string PrgLicenseInit
        {
            get { return Base_Obj.PrgLicenseInit; }
            set { Base_Obj.PrgLicenseInit = value; }
        }
        /// <summary>
        /// A null flag reads as false, the same as a stored false.
        /// </summary>
        public bool PrgLicenseValidated
        {
            get { return Base_Obj.PrgLicenseValidated.GetValueOrDefault(); }
            set { Base_Obj.PrgLicenseValidated = value; }
        }
        public int PrgMaxWoDay
        {
            get { return Base_Obj.PrgMaxWoDay.GetValueOrDefault(); }
            set { Base_Obj.PrgMaxWoDay = value; }
        }
        public DateTime PrgMntMsgDat
        {
            get { return Base_Obj.PrgMntMsgDat.GetValueOrDefault(); }
            set { Base_Obj.PrgMntMsgDat = value; }
        }
        public int PrgMntOldAmt
        {
            get { return Base_Obj.PrgMntOldAmt.GetValueOrDefault(); }
            set { Base_Obj.PrgMntOldAmt = value; }
        }
        public DateTime PrgMntStpDat
        {
            get { return Base_Obj.PrgMntStpDat.GetValueOrDefault(); }
            set { Base_Obj.PrgMntStpDat = value; }
        }
        public bool PrgMonthlyRenterFlg
        {
            get { return Base_Obj.PrgMonthlyRenterFlg.GetValueOrDefault(); }
            set { Base_Obj.PrgMonthlyRenterFlg = value; }
        }
        /// <summary>
        /// String properties pass through unchanged, so null stays null here and is handled by
        /// dbIsNull when saved.
        /// </summary>
        public string PrgRegCode3
        {
            get { return Base_Obj.PrgRegCode3; }
            set { Base_Obj.PrgRegCode3 = value; }
        }
        public int PrgSecCod
        {
            get { return Base_Obj.PrgSecCod.GetValueOrDefault(); }
            set { Base_Obj.PrgSecCod = value; }
        }
        public DateTime PrgSecDatLst
        {
            get { return Base_Obj.PrgSecDatLst.GetValueOrDefault(); }
            set { Base_Obj.PrgSecDatLst = value; }
        }
        public bool PrgSecFlg
        {
            get { return Base_Obj.PrgSecFlg.GetValueOrDefault(); }
            set { Base_Obj.PrgSecFlg = value; }
        }
        public int PrgSecIvcNum
        {
            get { return Base_Obj.PrgSecIvcNum.GetValueOrDefault(); }
            set { Base_Obj.PrgSecIvcNum = value; }
        }
        public string PrgServerName
        {
            get { return Base_Obj.PrgServerName; }
            set { Base_Obj.PrgServerName = value; }
        }
        public string PrgTrialAppVersion
        {
            get { return Base_Obj.PrgTrialAppVersion; }
            set { Base_Obj.PrgTrialAppVersion = value; }
        }
        public DateTime PrgTrialExpires
        {
            get { return Base_Obj.PrgTrialExpires.GetValueOrDefault(); }
            set { Base_Obj.PrgTrialExpires = value; }
        }
        public bool PrgTrialPeriod
        {
            get { return Base_Obj.PrgTrialPeriod.GetValueOrDefault(); }
            set { Base_Obj.PrgTrialPeriod = value; }
        }
        public string PrgTyp
        {
            get { return Base_Obj.PrgTyp; }
            set { Base_Obj.PrgTyp = value; }
        }
        public DateTime PrgUseDatLst
        {
            get { return Base_Obj.PrgUseDatLst.GetValueOrDefault(); }
            set { Base_Obj.PrgUseDatLst = value; }
        }
        public DateTime PrgVerDat
        {
            get { return Base_Obj.PrgVerDat.GetValueOrDefault(); }
            set { Base_Obj.PrgVerDat = value; }
        }
        /// <summary>
        /// Read from the database only when the column exists. With DataLoad's fallback, an absent
        /// column reads as 0 here.
        /// </summary>
        public int PrgProceduresFontSizeAdjustPx
        {
            get { return Base_Obj.PrgProceduresFontSizeAdjustPx.GetValueOrDefault(); }
            set { Base_Obj.PrgProceduresFontSizeAdjustPx = value; }
        }
        /// <summary>
        /// Like the other optional columns, this reads as DateTime.MinValue when the table lacks it
        /// or the stored value is null.
        /// </summary>
        public DateTime LicenseCheckLast
        {
            get { return Base_Obj.LicenseCheckLast.GetValueOrDefault(); }
            set { Base_Obj.LicenseCheckLast = value; }
        }
        /// <summary>
        /// Held as a date, not a string, both in the record and in the database column that
        /// DataLoad reads with dbValid&lt;DateTime&gt;.
        /// </summary>
        public DateTime WebVersion
        {
            get { return Base_Obj.WebVersion.GetValueOrDefault(); }
            set { Base_Obj.WebVersion = value; }
        }
    }
}
