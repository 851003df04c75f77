/*
 * Maps one row of the CoInfo table to and from a CoInfo record and exposes that record to COM
 * clients as flat properties. Calls must come in this order: CoInfo_Wrapper_Intialize to build
 * msNewConn, then Load, New, Clear or SetBaseObj to set the current record, then property reads
 * and writes, then Update, Save or delete to write it back. Reads go through DataLoad, which
 * converts each column of a filled DataTable with dbValid. Writes go through ParamsLoad, which
 * binds each record property with dbIsNull to the named placeholders of the INSERT or UPDATE. Each
 * database method opens its own SqlConnection and disposes it before returning, so calls share
 * only the connection string and the current record.
 */
namespace WorkOrders {
    using System;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Data.Objects;


    using System.Runtime.InteropServices;
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// COM-visible wrapper around one CoInfo row. It exposes only the members of _CoInfo_Wrapper,
    /// because ClassInterfaceType.None generates no class interface. The ProgId and Guid are how
    /// COM clients find this class, so changing either breaks clients that are already registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
        ProgId("WorkOrders.CoInfo_Wrapper"),
        Guid("F561660F-BDA3-44BB-8D36-47BEB52B7260")
    ]
    public class CoInfo_Wrapper : clsBaseDB, _CoInfo_Wrapper {

        /// <summary>
        /// The record that every property and every Save, Update and delete call works on. It is
        /// null until Clear, New, Load or SetBaseObj runs, and any property access before that
        /// throws a NullReferenceException.
        /// </summary>
        private CoInfo Base_CoInfo_Obj;

        /// <summary>
        /// Must be called before any database method. Load, LoadALL, Save, Update, Exists and
        /// delete all open connections from msNewConn, and it is set only here.
        /// </summary>
        public void CoInfo_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName) {
            // The server instance, database and computer name are stored on base-class fields
            // before any string is built from them. Both connection strings read msDBuser and
            // msDBpass at this moment, so those fields must already hold their values. A later
            // change to either one reaches neither string until this method runs again.
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // This is the Entity Framework form of the same connection. The metadata part names
            // the csdl, ssdl and msl resources of WorkOrdersModel. The provider connection string
            // sits inside doubled quotes in the verbatim literal and carries the same server,
            // catalog and credentials as msNewConn, plus MultipleActiveResultSets. For computer
            // PC1, instance SQLEXPRESS and database Shop, the data source reads PC1\SQLEXPRESS and
            // the catalog reads Shop.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
            // This is the plain SqlClient connection string that every method in this class uses.
            // The server is named as computer\instance, and the user and password come from the
            // base class fields.
            msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";" +
                         @"User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Stores the caller's reference, not a copy. Later property sets through this wrapper
        /// change the caller's object too.
        /// </summary>
        public void SetBaseObj(CoInfo xoObj) { Base_CoInfo_Obj = xoObj; }

        /// <summary>
        /// Returns the live record, not a copy, so edits made on the returned object show up in
        /// this wrapper's properties and in the next Save or Update. It returns null until Clear,
        /// New, Load or SetBaseObj has run.
        /// </summary>
        public CoInfo GetBaseObj() { return Base_CoInfo_Obj; }

        /// <summary>
        /// Clear and New do the same thing: they replace the record with an empty CoInfo. Nullable
        /// fields then read back as false, 0, DateTime.MinValue or "0.00"-style strings through the
        /// accessors.
        /// </summary>
        public void Clear() { Base_CoInfo_Obj = new CoInfo(); }
        /// <summary>
        /// A fresh record has CoNum 0. Calling Update before setting CoNum therefore checks for
        /// CoNum 0 and then either inserts a row numbered 0 or overwrites the rows already numbered
        /// 0.
        /// </summary>
        public void New() { Base_CoInfo_Obj = new CoInfo(); }

        /// <summary>
        /// Replaces the current record with the CoInfo row for xiConum. If no row matches, the
        /// record becomes an empty CoInfo rather than keeping the old one, and no error is raised.
        /// </summary>
        public void Load(int xiConum) {
            // SELECT * brings back whatever columns the table has at run time, which is why
            // DataLoad tests for the Website column instead of assuming it is there. The number is
            // passed as a parameter, not pasted into the SQL text.
            string sSQL = @"SELECT * FROM CoInfo WHERE CoNum = @CONUM";
            // The using blocks dispose the command and the connection on every exit path,
            // including an exception from Open or Fill.
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    // The connection is opened before the adapter runs, so Fill finds it open and
                    // leaves it open. The using block is what closes it afterwards.
                    connSQL.Open();

                    // The parameter name is given without the at sign, and SqlClient matches it to
                    // @CONUM in the SQL text. AddWithValue infers the SQL type from the int
                    // argument.
                    cmdSQL.Parameters.AddWithValue("CONUM", xiConum);

                    using (SqlDataAdapter adptr = new SqlDataAdapter(cmdSQL)) {
                        DataTable dt = new DataTable();
                        // Fill reads every matching row into the table before the current record
                        // is touched. If the query throws, the wrapper still holds its previous
                        // record.
                        adptr.Fill(dt);

                        // A new object is created before filling, so values from a previously
                        // loaded company cannot leak into fields that this row leaves unset.
                        Base_CoInfo_Obj = new CoInfo();

                        // If several rows share the CoNum, each row overwrites the same object, so
                        // the last row returned wins.
                        for (int i = 0; i < dt.Rows.Count; i++) { DataLoad(Base_CoInfo_Obj, dt.Rows[i]); }

                    }
                }
            }
        }

        /// <summary>
        /// Binds one named parameter for each CoInfo property that Save and Update write, except
        /// CoNum, which each caller adds itself. SqlClient matches parameters to placeholders by
        /// name, so the order of these lines does not matter. Every other placeholder in the two
        /// SQL strings still needs a line here with the same name. The method reads Base_CoInfo_Obj
        /// directly, so a current record must be set before Save or Update reaches it.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd) {
            // Every value goes through dbIsNull, so null properties on the record are sent as
            // database nulls instead of being left out.
            xoCmd.Parameters.AddWithValue("AltSlsID", dbIsNull(Base_CoInfo_Obj.AltSlsID));
            // A flag set through its bool accessor always reaches this line as true or false. A
            // null reaches it only from a record whose flag was never set that way, such as a
            // fresh CoInfo from New.
            xoCmd.Parameters.AddWithValue("CarFaxLicAgreementShown", dbIsNull(Base_CoInfo_Obj.CarFaxLicAgreementShown));
            xoCmd.Parameters.AddWithValue("CarFaxServiceLinkShown", dbIsNull(Base_CoInfo_Obj.CarFaxServiceLinkShown));
            // Dates follow the same pattern. A date never set on a new record goes out as a
            // database null. A date set through the DateTime accessor goes out as that date, even
            // when it is DateTime.MinValue.
            xoCmd.Parameters.AddWithValue("CarFaxUserLicenseDate", dbIsNull(Base_CoInfo_Obj.CarFaxUserLicenseDate));
            xoCmd.Parameters.AddWithValue("CarFaxUserOptedOut", dbIsNull(Base_CoInfo_Obj.CarFaxUserOptedOut));
            xoCmd.Parameters.AddWithValue("CarFaxUserPhoneFileDate", dbIsNull(Base_CoInfo_Obj.CarFaxUserPhoneFileDate));
            xoCmd.Parameters.AddWithValue("CarFaxUserPhoneGUIDFlag", dbIsNull(Base_CoInfo_Obj.CarFaxUserPhoneGUIDFlag));
            // CarFaxUserPrefToggleCount is the first nullable int in the list. Like the other
            // ints, a 0 set through its accessor is written as 0, not as null.
            xoCmd.Parameters.AddWithValue("CarFaxUserPrefToggleCount", dbIsNull(Base_CoInfo_Obj.CarFaxUserPrefToggleCount));
            // String properties pass through no accessor conversion, so whatever the caller
            // stored, null included, is exactly what dbIsNull receives.
            xoCmd.Parameters.AddWithValue("CoACESvehicleTypes", dbIsNull(Base_CoInfo_Obj.CoACESvehicleTypes));
            xoCmd.Parameters.AddWithValue("CoAddr1", dbIsNull(Base_CoInfo_Obj.CoAddr1));
            xoCmd.Parameters.AddWithValue("CoAddr2", dbIsNull(Base_CoInfo_Obj.CoAddr2));
            xoCmd.Parameters.AddWithValue("CoAddr3", dbIsNull(Base_CoInfo_Obj.CoAddr3));
            xoCmd.Parameters.AddWithValue("CoARwoAddNewAllowed", dbIsNull(Base_CoInfo_Obj.CoARwoAddNewAllowed));
            xoCmd.Parameters.AddWithValue("CoCanadaFlg", dbIsNull(Base_CoInfo_Obj.CoCanadaFlg));
            xoCmd.Parameters.AddWithValue("CoCommonDeptLink", dbIsNull(Base_CoInfo_Obj.CoCommonDeptLink));
            xoCmd.Parameters.AddWithValue("CoCommonDeptPrice", dbIsNull(Base_CoInfo_Obj.CoCommonDeptPrice));
            xoCmd.Parameters.AddWithValue("CoCommonInstruct", dbIsNull(Base_CoInfo_Obj.CoCommonInstruct));
            xoCmd.Parameters.AddWithValue("CoCommonInvVdrDlvDpt", dbIsNull(Base_CoInfo_Obj.CoCommonInvVdrDlvDpt));
            xoCmd.Parameters.AddWithValue("CoCommonRecmnd", dbIsNull(Base_CoInfo_Obj.CoCommonRecmnd));
            xoCmd.Parameters.AddWithValue("CoContact", dbIsNull(Base_CoInfo_Obj.CoContact));
            xoCmd.Parameters.AddWithValue("CoCustomID", dbIsNull(Base_CoInfo_Obj.CoCustomID));
            xoCmd.Parameters.AddWithValue("CoDailyGoal", dbIsNull(Base_CoInfo_Obj.CoDailyGoal));
            xoCmd.Parameters.AddWithValue("CoDateOfLicenseAccept", dbIsNull(Base_CoInfo_Obj.CoDateOfLicenseAccept));
            xoCmd.Parameters.AddWithValue("CoEmail", dbIsNull(Base_CoInfo_Obj.CoEmail));
            xoCmd.Parameters.AddWithValue("CoExclude", dbIsNull(Base_CoInfo_Obj.CoExclude));
            xoCmd.Parameters.AddWithValue("CoExpFlg", dbIsNull(Base_CoInfo_Obj.CoExpFlg));
            // Decimals are bound at the precision decimal.Parse stored, not at the precision the
            // string accessor shows. A fee set as "12.3456" goes out as 12.3456 even though
            // CoFranchiseFee reads back as "12.35".
            xoCmd.Parameters.AddWithValue("CoFranchiseFee", dbIsNull(Base_CoInfo_Obj.CoFranchiseFee));
            xoCmd.Parameters.AddWithValue("CoFranchiseID", dbIsNull(Base_CoInfo_Obj.CoFranchiseID));
            xoCmd.Parameters.AddWithValue("CoImpFlg", dbIsNull(Base_CoInfo_Obj.CoImpFlg));
            xoCmd.Parameters.AddWithValue("CoInclude", dbIsNull(Base_CoInfo_Obj.CoInclude));
            xoCmd.Parameters.AddWithValue("CoIncludeSpaceInitFlag", dbIsNull(Base_CoInfo_Obj.CoIncludeSpaceInitFlag));
            xoCmd.Parameters.AddWithValue("CoLocMod", dbIsNull(Base_CoInfo_Obj.CoLocMod));
            xoCmd.Parameters.AddWithValue("CoMrgnLower", dbIsNull(Base_CoInfo_Obj.CoMrgnLower));
            xoCmd.Parameters.AddWithValue("CoMrgnUpper", dbIsNull(Base_CoInfo_Obj.CoMrgnUpper));
            xoCmd.Parameters.AddWithValue("CoMultiHost", dbIsNull(Base_CoInfo_Obj.CoMultiHost));
            xoCmd.Parameters.AddWithValue("CoNam", dbIsNull(Base_CoInfo_Obj.CoNam));
            xoCmd.Parameters.AddWithValue("CoNamLenFixFlg", dbIsNull(Base_CoInfo_Obj.CoNamLenFixFlg));
            xoCmd.Parameters.AddWithValue("CoNamOthFixFlg", dbIsNull(Base_CoInfo_Obj.CoNamOthFixFlg));
            // CoNum would fall here in the list's order but is left out. Save and Update each add
            // it under the name CONUM before calling this method.
            xoCmd.Parameters.AddWithValue("CoNumMovedFlag", dbIsNull(Base_CoInfo_Obj.CoNumMovedFlag));
            xoCmd.Parameters.AddWithValue("CoOldNum", dbIsNull(Base_CoInfo_Obj.CoOldNum));
            xoCmd.Parameters.AddWithValue("CoPhnBus", dbIsNull(Base_CoInfo_Obj.CoPhnBus));
            xoCmd.Parameters.AddWithValue("CoPhnFax", dbIsNull(Base_CoInfo_Obj.CoPhnFax));
            xoCmd.Parameters.AddWithValue("CoRprtEmailAlternate", dbIsNull(Base_CoInfo_Obj.CoRprtEmailAlternate));
            xoCmd.Parameters.AddWithValue("CoRprtEmailPrimary", dbIsNull(Base_CoInfo_Obj.CoRprtEmailPrimary));
            xoCmd.Parameters.AddWithValue("CoRprtEmailSecondary", dbIsNull(Base_CoInfo_Obj.CoRprtEmailSecondary));
            xoCmd.Parameters.AddWithValue("CoSGPDateInitialized", dbIsNull(Base_CoInfo_Obj.CoSGPDateInitialized));
            xoCmd.Parameters.AddWithValue("CoSmtpBccSender", dbIsNull(Base_CoInfo_Obj.CoSmtpBccSender));
            xoCmd.Parameters.AddWithValue("CoStateInspectionID", dbIsNull(Base_CoInfo_Obj.CoStateInspectionID));
            xoCmd.Parameters.AddWithValue("CoTktTotalWarn", dbIsNull(Base_CoInfo_Obj.CoTktTotalWarn));
            xoCmd.Parameters.AddWithValue("CoTypFlg", dbIsNull(Base_CoInfo_Obj.CoTypFlg));
            xoCmd.Parameters.AddWithValue("CusDfltCity", dbIsNull(Base_CoInfo_Obj.CusDfltCity));
            xoCmd.Parameters.AddWithValue("CusDfltCusTyp", dbIsNull(Base_CoInfo_Obj.CusDfltCusTyp));
            xoCmd.Parameters.AddWithValue("CusDfltPaymentType", dbIsNull(Base_CoInfo_Obj.CusDfltPaymentType));
            xoCmd.Parameters.AddWithValue("CusDfltRepeatSource", dbIsNull(Base_CoInfo_Obj.CusDfltRepeatSource));
            xoCmd.Parameters.AddWithValue("CusDfltSpcTyp", dbIsNull(Base_CoInfo_Obj.CusDfltSpcTyp));
            xoCmd.Parameters.AddWithValue("CusDfltState", dbIsNull(Base_CoInfo_Obj.CusDfltState));
            xoCmd.Parameters.AddWithValue("CusDfltVehCustomMakMod", dbIsNull(Base_CoInfo_Obj.CusDfltVehCustomMakMod));
            xoCmd.Parameters.AddWithValue("CusDfltZip", dbIsNull(Base_CoInfo_Obj.CusDfltZip));
            // DealerLaborRate goes out at full stored precision while its accessor shows four
            // decimals. Reading the string and setting it back cuts the stored value to those four
            // digits, so 45.12346 becomes 45.1235.
            xoCmd.Parameters.AddWithValue("DealerLaborRate", dbIsNull(Base_CoInfo_Obj.DealerLaborRate));
            xoCmd.Parameters.AddWithValue("DealerRateInitialized", dbIsNull(Base_CoInfo_Obj.DealerRateInitialized));
            xoCmd.Parameters.AddWithValue("DlrAddr1", dbIsNull(Base_CoInfo_Obj.DlrAddr1));
            xoCmd.Parameters.AddWithValue("DlrAddr2", dbIsNull(Base_CoInfo_Obj.DlrAddr2));
            xoCmd.Parameters.AddWithValue("DlrCSZ", dbIsNull(Base_CoInfo_Obj.DlrCSZ));
            xoCmd.Parameters.AddWithValue("DlrNam", dbIsNull(Base_CoInfo_Obj.DlrNam));
            xoCmd.Parameters.AddWithValue("DlrPhn1", dbIsNull(Base_CoInfo_Obj.DlrPhn1));
            xoCmd.Parameters.AddWithValue("DlrPhn2", dbIsNull(Base_CoInfo_Obj.DlrPhn2));
            xoCmd.Parameters.AddWithValue("DlrTypFlg", dbIsNull(Base_CoInfo_Obj.DlrTypFlg));
            xoCmd.Parameters.AddWithValue("EmailAttachmentFlag", dbIsNull(Base_CoInfo_Obj.EmailAttachmentFlag));
            xoCmd.Parameters.AddWithValue("EmailUseMapiOrSmtp", dbIsNull(Base_CoInfo_Obj.EmailUseMapiOrSmtp));
            xoCmd.Parameters.AddWithValue("HisReIndexLastDate", dbIsNull(Base_CoInfo_Obj.HisReIndexLastDate));
            // The modem settings are all strings on CoInfo, so each is sent as the text that was
            // stored, with no numeric conversion.
            xoCmd.Parameters.AddWithValue("MdmBaudRate", dbIsNull(Base_CoInfo_Obj.MdmBaudRate));
            xoCmd.Parameters.AddWithValue("MdmComPort", dbIsNull(Base_CoInfo_Obj.MdmComPort));
            xoCmd.Parameters.AddWithValue("MdmDatBit", dbIsNull(Base_CoInfo_Obj.MdmDatBit));
            xoCmd.Parameters.AddWithValue("MdmFlowCtl", dbIsNull(Base_CoInfo_Obj.MdmFlowCtl));
            xoCmd.Parameters.AddWithValue("MdmInitStr", dbIsNull(Base_CoInfo_Obj.MdmInitStr));
            xoCmd.Parameters.AddWithValue("MdmParFlg", dbIsNull(Base_CoInfo_Obj.MdmParFlg));
            xoCmd.Parameters.AddWithValue("MdmPhnNum", dbIsNull(Base_CoInfo_Obj.MdmPhnNum));
            xoCmd.Parameters.AddWithValue("MdmStpBit", dbIsNull(Base_CoInfo_Obj.MdmStpBit));
            xoCmd.Parameters.AddWithValue("MdmTrmTyp", dbIsNull(Base_CoInfo_Obj.MdmTrmTyp));
            xoCmd.Parameters.AddWithValue("MdmUsrId", dbIsNull(Base_CoInfo_Obj.MdmUsrId));
            xoCmd.Parameters.AddWithValue("MtrExcRat", dbIsNull(Base_CoInfo_Obj.MtrExcRat));
            xoCmd.Parameters.AddWithValue("MtrPTGMaxYr", dbIsNull(Base_CoInfo_Obj.MtrPTGMaxYr));
            xoCmd.Parameters.AddWithValue("OnlineSafetyInitFlg", dbIsNull(Base_CoInfo_Obj.OnlineSafetyInitFlg));
            xoCmd.Parameters.AddWithValue("OnlnCatPkgFlg", dbIsNull(Base_CoInfo_Obj.OnlnCatPkgFlg));
            xoCmd.Parameters.AddWithValue("OnlnQckKeyFlg", dbIsNull(Base_CoInfo_Obj.OnlnQckKeyFlg));
            xoCmd.Parameters.AddWithValue("OnlnSECmclDir", dbIsNull(Base_CoInfo_Obj.OnlnSECmclDir));
            xoCmd.Parameters.AddWithValue("OptTblFlg", dbIsNull(Base_CoInfo_Obj.OptTblFlg));
            xoCmd.Parameters.AddWithValue("SalesGoalFrameVisible", dbIsNull(Base_CoInfo_Obj.SalesGoalFrameVisible));
            // The four special-rate values here and TaxLabor and TaxParts below are decimals whose
            // accessors show six decimals. What is bound here is the stored decimal itself, not
            // that text.
            xoCmd.Parameters.AddWithValue("SpcRat1", dbIsNull(Base_CoInfo_Obj.SpcRat1));
            xoCmd.Parameters.AddWithValue("SpcRat1Limit", dbIsNull(Base_CoInfo_Obj.SpcRat1Limit));
            xoCmd.Parameters.AddWithValue("SpcRat2", dbIsNull(Base_CoInfo_Obj.SpcRat2));
            xoCmd.Parameters.AddWithValue("SpcRat2Limit", dbIsNull(Base_CoInfo_Obj.SpcRat2Limit));
            xoCmd.Parameters.AddWithValue("TaxCod", dbIsNull(Base_CoInfo_Obj.TaxCod));
            xoCmd.Parameters.AddWithValue("TaxLabor", dbIsNull(Base_CoInfo_Obj.TaxLabor));
            xoCmd.Parameters.AddWithValue("TaxOnCoreReturns", dbIsNull(Base_CoInfo_Obj.TaxOnCoreReturns));
            xoCmd.Parameters.AddWithValue("TaxOnCusDue", dbIsNull(Base_CoInfo_Obj.TaxOnCusDue));
            xoCmd.Parameters.AddWithValue("TaxOnStorag", dbIsNull(Base_CoInfo_Obj.TaxOnStorag));
            xoCmd.Parameters.AddWithValue("TaxOnSublet", dbIsNull(Base_CoInfo_Obj.TaxOnSublet));
            xoCmd.Parameters.AddWithValue("TaxOnSupply", dbIsNull(Base_CoInfo_Obj.TaxOnSupply));
            xoCmd.Parameters.AddWithValue("TaxOnTowing", dbIsNull(Base_CoInfo_Obj.TaxOnTowing));
            xoCmd.Parameters.AddWithValue("TaxParts", dbIsNull(Base_CoInfo_Obj.TaxParts));
            xoCmd.Parameters.AddWithValue("TireGuideLastFilterIdx", dbIsNull(Base_CoInfo_Obj.TireGuideLastFilterIdx));
            xoCmd.Parameters.AddWithValue("TrueItemFixLastDate", dbIsNull(Base_CoInfo_Obj.TrueItemFixLastDate));
            xoCmd.Parameters.AddWithValue("UpsAddr1", dbIsNull(Base_CoInfo_Obj.UpsAddr1));
            xoCmd.Parameters.AddWithValue("UpsAddr2", dbIsNull(Base_CoInfo_Obj.UpsAddr2));
            xoCmd.Parameters.AddWithValue("UpsAddr3", dbIsNull(Base_CoInfo_Obj.UpsAddr3));
            xoCmd.Parameters.AddWithValue("UpsCSZ", dbIsNull(Base_CoInfo_Obj.UpsCSZ));
            xoCmd.Parameters.AddWithValue("UpsIdNum", dbIsNull(Base_CoInfo_Obj.UpsIdNum));
            xoCmd.Parameters.AddWithValue("UpsNam", dbIsNull(Base_CoInfo_Obj.UpsNam));
            xoCmd.Parameters.AddWithValue("UpsRefAlgn", dbIsNull(Base_CoInfo_Obj.UpsRefAlgn));
            xoCmd.Parameters.AddWithValue("UpsShpTyp", dbIsNull(Base_CoInfo_Obj.UpsShpTyp));
            // Website is always bound, and both the INSERT and the UPDATE name a Website column.
            // Save and Update therefore need the table to have that column, even though DataLoad
            // reads it only when it is present.
            xoCmd.Parameters.AddWithValue("Website", dbIsNull(Base_CoInfo_Obj.Website));
        }
        /// <summary>
        /// Copies one DataRow into obj. The type argument of each dbValid call must agree with the
        /// column's stored type and the property's type on CoInfo. A column renamed or dropped in
        /// the table makes the indexer throw, except for Website.
        /// </summary>
        private void DataLoad(CoInfo obj, DataRow row) {
            // Each line reads one column by name and converts it with dbValid. The type argument
            // matches the CoInfo property the result is assigned to. The columns come in the same
            // sequence as ParamsLoad and the INSERT column list, so after a column is added or
            // removed the three lists can be checked against each other line by line.
            obj.AltSlsID = dbValid<string>(row["AltSlsID"]);
            // For the nullable bool, int, decimal and DateTime properties, dbValid gets the
            // underlying type, not the nullable one. How a database null becomes a property value
            // is therefore decided inside dbValid, not here.
            obj.CarFaxLicAgreementShown = dbValid<bool>(row["CarFaxLicAgreementShown"]);
            obj.CarFaxServiceLinkShown = dbValid<bool>(row["CarFaxServiceLinkShown"]);
            obj.CarFaxUserLicenseDate = dbValid<DateTime>(row["CarFaxUserLicenseDate"]);
            obj.CarFaxUserOptedOut = dbValid<bool>(row["CarFaxUserOptedOut"]);
            obj.CarFaxUserPhoneFileDate = dbValid<DateTime>(row["CarFaxUserPhoneFileDate"]);
            obj.CarFaxUserPhoneGUIDFlag = dbValid<bool>(row["CarFaxUserPhoneGUIDFlag"]);
            obj.CarFaxUserPrefToggleCount = dbValid<int>(row["CarFaxUserPrefToggleCount"]);
            obj.CoACESvehicleTypes = dbValid<string>(row["CoACESvehicleTypes"]);
            obj.CoAddr1 = dbValid<string>(row["CoAddr1"]);
            obj.CoAddr2 = dbValid<string>(row["CoAddr2"]);
            obj.CoAddr3 = dbValid<string>(row["CoAddr3"]);
            obj.CoARwoAddNewAllowed = dbValid<bool>(row["CoARwoAddNewAllowed"]);
            obj.CoCanadaFlg = dbValid<bool>(row["CoCanadaFlg"]);
            obj.CoCommonDeptLink = dbValid<int>(row["CoCommonDeptLink"]);
            obj.CoCommonDeptPrice = dbValid<int>(row["CoCommonDeptPrice"]);
            obj.CoCommonInstruct = dbValid<int>(row["CoCommonInstruct"]);
            obj.CoCommonInvVdrDlvDpt = dbValid<int>(row["CoCommonInvVdrDlvDpt"]);
            obj.CoCommonRecmnd = dbValid<int>(row["CoCommonRecmnd"]);
            obj.CoContact = dbValid<string>(row["CoContact"]);
            obj.CoCustomID = dbValid<string>(row["CoCustomID"]);
            obj.CoDailyGoal = dbValid<int>(row["CoDailyGoal"]);
            obj.CoDateOfLicenseAccept = dbValid<DateTime>(row["CoDateOfLicenseAccept"]);
            obj.CoEmail = dbValid<string>(row["CoEmail"]);
            // CoExclude, CoExpFlg, CoImpFlg and CoInclude are read as strings, not bools, so their
            // values keep whatever text the column holds.
            obj.CoExclude = dbValid<string>(row["CoExclude"]);
            obj.CoExpFlg = dbValid<string>(row["CoExpFlg"]);
            obj.CoFranchiseFee = dbValid<decimal>(row["CoFranchiseFee"]);
            obj.CoFranchiseID = dbValid<string>(row["CoFranchiseID"]);
            obj.CoImpFlg = dbValid<string>(row["CoImpFlg"]);
            obj.CoInclude = dbValid<string>(row["CoInclude"]);
            obj.CoIncludeSpaceInitFlag = dbValid<bool>(row["CoIncludeSpaceInitFlag"]);
            obj.CoLocMod = dbValid<string>(row["CoLocMod"]);
            obj.CoMrgnLower = dbValid<int>(row["CoMrgnLower"]);
            obj.CoMrgnUpper = dbValid<int>(row["CoMrgnUpper"]);
            obj.CoMultiHost = dbValid<bool>(row["CoMultiHost"]);
            obj.CoNam = dbValid<string>(row["CoNam"]);
            obj.CoNamLenFixFlg = dbValid<string>(row["CoNamLenFixFlg"]);
            obj.CoNamOthFixFlg = dbValid<string>(row["CoNamOthFixFlg"]);
            // CoNum is read here but never written by ParamsLoad; it is bound separately by each
            // caller.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.CoNumMovedFlag = dbValid<bool>(row["CoNumMovedFlag"]);
            // CoOldNum is a separate nullable int. No code here ties it to CoNum: Load, Update,
            // Exists and delete all go by CoNum only.
            obj.CoOldNum = dbValid<int>(row["CoOldNum"]);
            obj.CoPhnBus = dbValid<string>(row["CoPhnBus"]);
            obj.CoPhnFax = dbValid<string>(row["CoPhnFax"]);
            obj.CoRprtEmailAlternate = dbValid<string>(row["CoRprtEmailAlternate"]);
            obj.CoRprtEmailPrimary = dbValid<string>(row["CoRprtEmailPrimary"]);
            obj.CoRprtEmailSecondary = dbValid<string>(row["CoRprtEmailSecondary"]);
            obj.CoSGPDateInitialized = dbValid<bool>(row["CoSGPDateInitialized"]);
            obj.CoSmtpBccSender = dbValid<bool>(row["CoSmtpBccSender"]);
            obj.CoStateInspectionID = dbValid<string>(row["CoStateInspectionID"]);
            obj.CoTktTotalWarn = dbValid<decimal>(row["CoTktTotalWarn"]);
            obj.CoTypFlg = dbValid<string>(row["CoTypFlg"]);
            obj.CusDfltCity = dbValid<string>(row["CusDfltCity"]);
            obj.CusDfltCusTyp = dbValid<string>(row["CusDfltCusTyp"]);
            obj.CusDfltPaymentType = dbValid<string>(row["CusDfltPaymentType"]);
            obj.CusDfltRepeatSource = dbValid<string>(row["CusDfltRepeatSource"]);
            obj.CusDfltSpcTyp = dbValid<string>(row["CusDfltSpcTyp"]);
            obj.CusDfltState = dbValid<string>(row["CusDfltState"]);
            obj.CusDfltVehCustomMakMod = dbValid<string>(row["CusDfltVehCustomMakMod"]);
            obj.CusDfltZip = dbValid<string>(row["CusDfltZip"]);
            obj.DealerLaborRate = dbValid<decimal>(row["DealerLaborRate"]);
            obj.DealerRateInitialized = dbValid<bool>(row["DealerRateInitialized"]);
            obj.DlrAddr1 = dbValid<string>(row["DlrAddr1"]);
            obj.DlrAddr2 = dbValid<string>(row["DlrAddr2"]);
            obj.DlrCSZ = dbValid<string>(row["DlrCSZ"]);
            obj.DlrNam = dbValid<string>(row["DlrNam"]);
            obj.DlrPhn1 = dbValid<string>(row["DlrPhn1"]);
            obj.DlrPhn2 = dbValid<string>(row["DlrPhn2"]);
            obj.DlrTypFlg = dbValid<string>(row["DlrTypFlg"]);
            obj.EmailAttachmentFlag = dbValid<string>(row["EmailAttachmentFlag"]);
            obj.EmailUseMapiOrSmtp = dbValid<string>(row["EmailUseMapiOrSmtp"]);
            obj.HisReIndexLastDate = dbValid<DateTime>(row["HisReIndexLastDate"]);
            // The modem fields are all read as strings, matching their string properties on CoInfo
            // and their string accessors.
            obj.MdmBaudRate = dbValid<string>(row["MdmBaudRate"]);
            obj.MdmComPort = dbValid<string>(row["MdmComPort"]);
            obj.MdmDatBit = dbValid<string>(row["MdmDatBit"]);
            obj.MdmFlowCtl = dbValid<string>(row["MdmFlowCtl"]);
            obj.MdmInitStr = dbValid<string>(row["MdmInitStr"]);
            obj.MdmParFlg = dbValid<string>(row["MdmParFlg"]);
            obj.MdmPhnNum = dbValid<string>(row["MdmPhnNum"]);
            obj.MdmStpBit = dbValid<string>(row["MdmStpBit"]);
            obj.MdmTrmTyp = dbValid<string>(row["MdmTrmTyp"]);
            obj.MdmUsrId = dbValid<string>(row["MdmUsrId"]);
            obj.MtrExcRat = dbValid<decimal>(row["MtrExcRat"]);
            obj.MtrPTGMaxYr = dbValid<int>(row["MtrPTGMaxYr"]);
            obj.OnlineSafetyInitFlg = dbValid<string>(row["OnlineSafetyInitFlg"]);
            obj.OnlnCatPkgFlg = dbValid<string>(row["OnlnCatPkgFlg"]);
            obj.OnlnQckKeyFlg = dbValid<string>(row["OnlnQckKeyFlg"]);
            obj.OnlnSECmclDir = dbValid<string>(row["OnlnSECmclDir"]);
            obj.OptTblFlg = dbValid<string>(row["OptTblFlg"]);
            obj.SalesGoalFrameVisible = dbValid<bool>(row["SalesGoalFrameVisible"]);
            obj.SpcRat1 = dbValid<decimal>(row["SpcRat1"]);
            obj.SpcRat1Limit = dbValid<decimal>(row["SpcRat1Limit"]);
            obj.SpcRat2 = dbValid<decimal>(row["SpcRat2"]);
            obj.SpcRat2Limit = dbValid<decimal>(row["SpcRat2Limit"]);
            obj.TaxCod = dbValid<string>(row["TaxCod"]);
            // TaxLabor and TaxParts are read as decimals, although the tax flags around them are
            // bools. Their accessors turn them into six-decimal strings.
            obj.TaxLabor = dbValid<decimal>(row["TaxLabor"]);
            obj.TaxOnCoreReturns = dbValid<bool>(row["TaxOnCoreReturns"]);
            obj.TaxOnCusDue = dbValid<bool>(row["TaxOnCusDue"]);
            obj.TaxOnStorag = dbValid<bool>(row["TaxOnStorag"]);
            obj.TaxOnSublet = dbValid<bool>(row["TaxOnSublet"]);
            obj.TaxOnSupply = dbValid<bool>(row["TaxOnSupply"]);
            obj.TaxOnTowing = dbValid<bool>(row["TaxOnTowing"]);
            obj.TaxParts = dbValid<decimal>(row["TaxParts"]);
            obj.TireGuideLastFilterIdx = dbValid<int>(row["TireGuideLastFilterIdx"]);
            obj.TrueItemFixLastDate = dbValid<DateTime>(row["TrueItemFixLastDate"]);
            obj.UpsAddr1 = dbValid<string>(row["UpsAddr1"]);
            obj.UpsAddr2 = dbValid<string>(row["UpsAddr2"]);
            obj.UpsAddr3 = dbValid<string>(row["UpsAddr3"]);
            obj.UpsCSZ = dbValid<string>(row["UpsCSZ"]);
            obj.UpsIdNum = dbValid<string>(row["UpsIdNum"]);
            obj.UpsNam = dbValid<string>(row["UpsNam"]);
            obj.UpsRefAlgn = dbValid<string>(row["UpsRefAlgn"]);
            // UpsShpTyp is the only UPS field read as an int; the rest of that group are strings.
            obj.UpsShpTyp = dbValid<int>(row["UpsShpTyp"]);
            // Website is read only when the result set has that column, so the same code works
            // against tables without it. When the column is missing, obj.Website keeps whatever it
            // already held, which is null for a freshly created CoInfo.
            if (row.Table.Columns.Contains("Website")) obj.Website = dbValid<string>(row["Website"]);
        }

        /// <summary>
        /// Returns every company row as a CoInfo array typed as object for COM callers. An empty
        /// table gives an empty array, not null. Each element is a separate object and none of them
        /// becomes the wrapper's current record.
        /// </summary>
        public object LoadALL() {
            // The array is declared here, outside the using blocks, so it is still in scope at the
            // return after every block has disposed its resource.
            DataTable dt;
            // There is no ORDER BY, so the row order, and with it the array order, is whatever SQL
            // Server returns and can differ from one call to the next.
            string sSQL = @"SELECT * FROM CoInfo";
            CoInfo[] objects;
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    connSQL.Open();

                    using (SqlDataAdapter adptr = new SqlDataAdapter(cmdSQL)) {
                        dt = new DataTable();
                        adptr.Fill(dt);

                        // The array is sized from the filled row count, so each index maps to one
                        // row in the order the query returned them.
                        objects = new CoInfo[dt.Rows.Count];
                        // The local obj only carries each new record from DataLoad into its array
                        // slot. It never replaces Base_CoInfo_Obj.
                        CoInfo obj;
                        for (int i = 0; i < dt.Rows.Count; i++) {
                            // Each row gets a new CoInfo so its values cannot carry over into the
                            // next element. Reusing one object would make every slot point at the
                            // same record, which would hold the last row's values.
                            obj = new CoInfo();
                            DataLoad(obj, dt.Rows[i]);
                            objects[i] = obj;
                        }
                    }
                }
            }
            // The declared return type is object, so a .NET caller has to cast the result back to
            // CoInfo[] to use the elements.
            return objects;
        }

        
        /// <summary>
        /// Inserts the current record as a new row. It does not check for an existing CoNum, so use
        /// Update when the row may already be there.
        /// </summary>
        public void Save() {
            // INSERT pairs its column list with its VALUES list by position, not by name. A column
            // added to or removed from one list must change at the same position in the other, and
            // in ParamsLoad and DataLoad as well. CoNum is written from the record, so the caller
            // must set a number first; a record from New saves as 0.
            string sSQL = @"INSERT INTO CoInfo(AltSlsID,CarFaxLicAgreementShown,CarFaxServiceLinkShown,CarFaxUserLicenseDate,CarFaxUserOptedOut,CarFaxUserPhoneFileDate,CarFaxUserPhoneGUIDFlag,CarFaxUserPrefToggleCount,CoACESvehicleTypes,CoAddr1,CoAddr2,CoAddr3,CoARwoAddNewAllowed,CoCanadaFlg,CoCommonDeptLink,CoCommonDeptPrice,CoCommonInstruct, CoCommonInvVdrDlvDpt,CoCommonRecmnd,CoContact,CoCustomID,CoDailyGoal,CoDateOfLicenseAccept,CoEmail,CoExclude, CoExpFlg,CoFranchiseFee,CoFranchiseID,CoImpFlg,CoInclude,CoIncludeSpaceInitFlag,CoLocMod,CoMrgnLower,CoMrgnUpper,CoMultiHost,CoNam,CoNamLenFixFlg,CoNamOthFixFlg,CoNum,CoNumMovedFlag,CoOldNum,CoPhnBus,CoPhnFax,CoRprtEmailAlternate,CoRprtEmailPrimary,CoRprtEmailSecondary,CoSGPDateInitialized,CoSmtpBccSender,CoStateInspectionID,CoTktTotalWarn,CoTypFlg,CusDfltCity,CusDfltCusTyp,CusDfltPaymentType,CusDfltRepeatSource,CusDfltSpcTyp,CusDfltState,CusDfltVehCustomMakMod,CusDfltZip,DealerLaborRate,DealerRateInitialized,DlrAddr1,DlrAddr2,DlrCSZ,DlrNam,DlrPhn1,DlrPhn2,DlrTypFlg,EmailAttachmentFlag,EmailUseMapiOrSmtp,HisReIndexLastDate,MdmBaudRate,MdmComPort,MdmDatBit,MdmFlowCtl,MdmInitStr,MdmParFlg,MdmPhnNum,MdmStpBit,MdmTrmTyp,MdmUsrId,MtrExcRat,MtrPTGMaxYr,OnlineSafetyInitFlg,OnlnCatPkgFlg,OnlnQckKeyFlg,OnlnSECmclDir,OptTblFlg,SalesGoalFrameVisible,SpcRat1,SpcRat1Limit,SpcRat2,SpcRat2Limit,TaxCod,TaxLabor,TaxOnCoreReturns,TaxOnCusDue,TaxOnStorag,TaxOnSublet,TaxOnSupply,TaxOnTowing,TaxParts,TireGuideLastFilterIdx,TrueItemFixLastDate,UpsAddr1,UpsAddr2,UpsAddr3,UpsCSZ,UpsIdNum,UpsNam,UpsRefAlgn,UpsShpTyp,Website)" +
                             @"VALUES(@AltSlsID,@CarFaxLicAgreementShown,@CarFaxServiceLinkShown,@CarFaxUserLicenseDate,@CarFaxUserOptedOut,@CarFaxUserPhoneFileDate,@CarFaxUserPhoneGUIDFlag,@CarFaxUserPrefToggleCount,@CoACESvehicleTypes,@CoAddr1,@CoAddr2,@CoAddr3,@CoARwoAddNewAllowed,@CoCanadaFlg,@CoCommonDeptLink,@CoCommonDeptPrice,@CoCommonInstruct,@CoCommonInvVdrDlvDpt,@CoCommonRecmnd,@CoContact,@CoCustomID,@CoDailyGoal,@CoDateOfLicenseAccept,@CoEmail,@CoExclude,@CoExpFlg,@CoFranchiseFee,@CoFranchiseID,@CoImpFlg,@CoInclude,@CoIncludeSpaceInitFlag,@CoLocMod,@CoMrgnLower,@CoMrgnUpper,@CoMultiHost,@CoNam,@CoNamLenFixFlg,@CoNamOthFixFlg,@CoNum,@CoNumMovedFlag,@CoOldNum,@CoPhnBus,@CoPhnFax,@CoRprtEmailAlternate,@CoRprtEmailPrimary,@CoRprtEmailSecondary,@CoSGPDateInitialized,@CoSmtpBccSender,@CoStateInspectionID,@CoTktTotalWarn,@CoTypFlg,@CusDfltCity,@CusDfltCusTyp,@CusDfltPaymentType,@CusDfltRepeatSource,@CusDfltSpcTyp,@CusDfltState,@CusDfltVehCustomMakMod,@CusDfltZip,@DealerLaborRate,@DealerRateInitialized,@DlrAddr1,@DlrAddr2,@DlrCSZ,@DlrNam,@DlrPhn1,@DlrPhn2,@DlrTypFlg,@EmailAttachmentFlag,@EmailUseMapiOrSmtp,@HisReIndexLastDate,@MdmBaudRate,@MdmComPort,@MdmDatBit,@MdmFlowCtl,@MdmInitStr,@MdmParFlg,@MdmPhnNum,@MdmStpBit,@MdmTrmTyp,@MdmUsrId,@MtrExcRat,@MtrPTGMaxYr,@OnlineSafetyInitFlg,@OnlnCatPkgFlg,@OnlnQckKeyFlg,@OnlnSECmclDir,@OptTblFlg,@SalesGoalFrameVisible,@SpcRat1,@SpcRat1Limit,@SpcRat2,@SpcRat2Limit,@TaxCod,@TaxLabor,@TaxOnCoreReturns,@TaxOnCusDue,@TaxOnStorag,@TaxOnSublet,@TaxOnSupply,@TaxOnTowing,@TaxParts,@TireGuideLastFilterIdx,@TrueItemFixLastDate,@UpsAddr1,@UpsAddr2,@UpsAddr3,@UpsCSZ,@UpsIdNum,@UpsNam,@UpsRefAlgn,@UpsShpTyp,@Website)";
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    connSQL.Open();

                    // This is the only CoNum binding, because ParamsLoad adds no parameter with
                    // this name and so there is no duplicate. Binding is by name, so adding it
                    // before ParamsLoad carries no ordering requirement.
                    cmdSQL.Parameters.AddWithValue("CONUM", Base_CoInfo_Obj.CoNum);

                    ParamsLoad(cmdSQL);

                    // Runs the insert once. If the table rejects the row, the SqlException reaches
                    // the caller, and the using blocks still close the connection.
                    cmdSQL.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Acts as an upsert. When no row has this CoNum it inserts through Save and returns, so a
        /// caller never has to check Exists first.
        /// </summary>
        public void Update() {
            // With CoNum 42 and no such row, Exists returns false, Save inserts row 42, and this
            // method returns. A second call finds the row and falls through to the UPDATE. Exists
            // and the write run on separate connections with no transaction around them.
            if (!Exists(Base_CoInfo_Obj.CoNum)) { Save(); return; }

            // The WHERE clause matches on the CoNum the record holds now. Changing CoNum on the
            // record before calling Update therefore targets the row with the new number, or
            // inserts one if none exists.
            string sSQL = @" UPDATE CoInfo SET AltSlsID=@AltSlsID,CarFaxLicAgreementShown=@CarFaxLicAgreementShown,CarFaxServiceLinkShown=@CarFaxServiceLinkShown,CarFaxUserLicenseDate=@CarFaxUserLicenseDate,CarFaxUserOptedOut=@CarFaxUserOptedOut,CarFaxUserPhoneFileDate=@CarFaxUserPhoneFileDate,CarFaxUserPhoneGUIDFlag=@CarFaxUserPhoneGUIDFlag,CarFaxUserPrefToggleCount=@CarFaxUserPrefToggleCount,CoACESvehicleTypes=@CoACESvehicleTypes,CoAddr1=@CoAddr1,CoAddr2=@CoAddr2,CoAddr3=@CoAddr3,CoARwoAddNewAllowed=@CoARwoAddNewAllowed,CoCanadaFlg=@CoCanadaFlg,CoCommonDeptLink=@CoCommonDeptLink,CoCommonDeptPrice=@CoCommonDeptPrice,CoCommonInstruct=@CoCommonInstruct,CoCommonInvVdrDlvDpt=@CoCommonInvVdrDlvDpt,CoCommonRecmnd=@CoCommonRecmnd,CoContact=@CoContact,CoCustomID=@CoCustomID,CoDailyGoal=@CoDailyGoal,CoDateOfLicenseAccept=@CoDateOfLicenseAccept,CoEmail=@CoEmail,CoExclude=@CoExclude,CoExpFlg=@CoExpFlg,CoFranchiseFee=@CoFranchiseFee,CoFranchiseID=@CoFranchiseID,CoImpFlg=@CoImpFlg,CoInclude=@CoInclude,CoIncludeSpaceInitFlag=@CoIncludeSpaceInitFlag,CoLocMod=@CoLocMod,CoMrgnLower=@CoMrgnLower,CoMrgnUpper=@CoMrgnUpper,CoMultiHost=@CoMultiHost,CoNam=@CoNam,CoNamLenFixFlg=@CoNamLenFixFlg,CoNamOthFixFlg=@CoNamOthFixFlg,CoNum=@CoNum,CoNumMovedFlag=@CoNumMovedFlag,CoOldNum=@CoOldNum,CoPhnBus=@CoPhnBus,CoPhnFax=@CoPhnFax,CoRprtEmailAlternate=@CoRprtEmailAlternate,CoRprtEmailPrimary=@CoRprtEmailPrimary,CoRprtEmailSecondary=@CoRprtEmailSecondary,CoSGPDateInitialized=@CoSGPDateInitialized,CoSmtpBccSender=@CoSmtpBccSender,CoStateInspectionID=@CoStateInspectionID,CoTktTotalWarn=@CoTktTotalWarn,CoTypFlg=@CoTypFlg,CusDfltCity=@CusDfltCity,CusDfltCusTyp=@CusDfltCusTyp,CusDfltPaymentType=@CusDfltPaymentType,CusDfltRepeatSource=@CusDfltRepeatSource,CusDfltSpcTyp=@CusDfltSpcTyp,CusDfltState=@CusDfltState,CusDfltVehCustomMakMod=@CusDfltVehCustomMakMod,CusDfltZip=@CusDfltZip,DealerLaborRate=@DealerLaborRate,DealerRateInitialized=@DealerRateInitialized,DlrAddr1=@DlrAddr1,DlrAddr2=@DlrAddr2,DlrCSZ=@DlrCSZ,DlrNam=@DlrNam,DlrPhn1=@DlrPhn1,DlrPhn2=@DlrPhn2,DlrTypFlg=@DlrTypFlg,EmailAttachmentFlag=@EmailAttachmentFlag,EmailUseMapiOrSmtp=@EmailUseMapiOrSmtp,HisReIndexLastDate=@HisReIndexLastDate,MdmBaudRate=@MdmBaudRate,MdmComPort=@MdmComPort,MdmDatBit=@MdmDatBit,MdmFlowCtl=@MdmFlowCtl,MdmInitStr=@MdmInitStr,MdmParFlg=@MdmParFlg,MdmPhnNum=@MdmPhnNum,MdmStpBit=@MdmStpBit,MdmTrmTyp=@MdmTrmTyp,MdmUsrId=@MdmUsrId,MtrExcRat=@MtrExcRat,MtrPTGMaxYr=@MtrPTGMaxYr,OnlineSafetyInitFlg=@OnlineSafetyInitFlg,OnlnCatPkgFlg=@OnlnCatPkgFlg,OnlnQckKeyFlg=@OnlnQckKeyFlg,OnlnSECmclDir=@OnlnSECmclDir,OptTblFlg=@OptTblFlg,SalesGoalFrameVisible=@SalesGoalFrameVisible,SpcRat1=@SpcRat1,SpcRat1Limit=@SpcRat1Limit,SpcRat2=@SpcRat2,SpcRat2Limit=@SpcRat2Limit,TaxCod=@TaxCod,TaxLabor=@TaxLabor,TaxOnCoreReturns=@TaxOnCoreReturns,TaxOnCusDue=@TaxOnCusDue,TaxOnStorag=@TaxOnStorag,TaxOnSublet=@TaxOnSublet,TaxOnSupply=@TaxOnSupply,TaxOnTowing=@TaxOnTowing,TaxParts=@TaxParts,TireGuideLastFilterIdx=@TireGuideLastFilterIdx,TrueItemFixLastDate=@TrueItemFixLastDate,UpsAddr1=@UpsAddr1,UpsAddr2=@UpsAddr2,UpsAddr3=@UpsAddr3,UpsCSZ=@UpsCSZ,UpsIdNum=@UpsIdNum,UpsNam=@UpsNam,UpsRefAlgn=@UpsRefAlgn,UpsShpTyp=@UpsShpTyp,Website=@Website WHERE CoNum=@CONUM";
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    connSQL.Open();

                    // Binds the number that the WHERE clause matches, taken from the record at the
                    // moment of this call.
                    cmdSQL.Parameters.AddWithValue("CONUM", Base_CoInfo_Obj.CoNum);

                    // ParamsLoad copies the property values into the parameters now. Changes made
                    // to the record after this line are not part of this command.
                    ParamsLoad(cmdSQL);

                    // Every row with this CoNum receives the same values, because the WHERE clause
                    // has no other condition. The affected-row count from ExecuteNonQuery is not
                    // read, so zero affected rows passes silently.
                    cmdSQL.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// True when at least one CoInfo row has this number. TOP 1 stops the query once a match is
        /// found, because only presence matters here.
        /// </summary>
        public bool Exists(int xiCoNum) {
            // Only the CONUM column of one row is asked for, because the reader is used just to
            // see whether any row comes back.
            string sSQL = @"SELECT TOP 1 CONUM from CoInfo WHERE CoNum=@CONUM";
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    // Here the parameter is added before Open, while the other methods add it
                    // after. Either order works, because parameters are sent only when the command
                    // executes.
                    cmdSQL.Parameters.AddWithValue("CONUM", xiCoNum);

                    connSQL.Open();
                    // The nesting of the using blocks disposes the reader before the connection.
                    // The return statements inside still run both disposals.
                    using (SqlDataReader reader = cmdSQL.ExecuteReader()) {
                        // HasRows answers the question without reading any column values.
                        if (reader.HasRows) { return true; }
                        else { return false; }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row whose CoNum equals the current record's CoNum. The in-memory record is
        /// kept, so a later Update would insert it again.
        /// </summary>
        public void delete() {
            // If no row has the number, nothing is deleted and no error is raised; the statement
            // simply affects no rows.
            string sSQL = @"DELETE FROM CoInfo WHERE CoNum=@CONUM";
            using (SqlConnection connSQL = new SqlConnection(msNewConn)) {
                using (SqlCommand cmdSQL = new SqlCommand(sSQL, connSQL)) {
                    connSQL.Open();

                    // The number comes from the current record, so a record from New or Clear
                    // targets CoNum 0. With no current record, reading CoNum throws a
                    // NullReferenceException, and by then the connection has already been opened.
                    cmdSQL.Parameters.AddWithValue("CONUM", Base_CoInfo_Obj.CoNum);

                    cmdSQL.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Always returns null, whatever property name is passed.
        /// </summary>
        public string returnValue(string xsProperty) { return null; }
        #region Access
        /// <summary>
        /// String accessors pass values straight through in both directions. Null stays null, and
        /// no trimming or length check happens here.
        /// </summary>
        public string AltSlsID { get { return Base_CoInfo_Obj.AltSlsID; } set { Base_CoInfo_Obj.AltSlsID = value; } }
        /// <summary>
        /// Nullable bool columns surface to COM as plain bool. A database null reads as false, and
        /// any set stores a non-null value, so a null cannot be written back through this accessor.
        /// </summary>
        public bool CarFaxLicAgreementShown { get { return Base_CoInfo_Obj.CarFaxLicAgreementShown.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxLicAgreementShown = value; } }
        /// <summary>
        /// Every nullable bool accessor below behaves the same way: a database null and a stored
        /// false both read as false.
        /// </summary>
        public bool CarFaxServiceLinkShown { get { return Base_CoInfo_Obj.CarFaxServiceLinkShown.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxServiceLinkShown = value; } }
        /// <summary>
        /// Nullable dates read as DateTime.MinValue when null. Setting MinValue stores that date
        /// rather than a null.
        /// </summary>
        public DateTime CarFaxUserLicenseDate { get { return Base_CoInfo_Obj.CarFaxUserLicenseDate.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxUserLicenseDate = value; } }
        public bool CarFaxUserOptedOut { get { return Base_CoInfo_Obj.CarFaxUserOptedOut.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxUserOptedOut = value; } }
        public DateTime CarFaxUserPhoneFileDate { get { return Base_CoInfo_Obj.CarFaxUserPhoneFileDate.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxUserPhoneFileDate = value; } }
        public bool CarFaxUserPhoneGUIDFlag { get { return Base_CoInfo_Obj.CarFaxUserPhoneGUIDFlag.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxUserPhoneGUIDFlag = value; } }
        /// <summary>
        /// Nullable ints read as 0 when null. Setting 0 stores 0, not a null.
        /// </summary>
        public int CarFaxUserPrefToggleCount { get { return Base_CoInfo_Obj.CarFaxUserPrefToggleCount.GetValueOrDefault(); } set { Base_CoInfo_Obj.CarFaxUserPrefToggleCount = value; } }
        public string CoACESvehicleTypes { get { return Base_CoInfo_Obj.CoACESvehicleTypes; } set { Base_CoInfo_Obj.CoACESvehicleTypes = value; } }
        public string CoAddr1 { get { return Base_CoInfo_Obj.CoAddr1; } set { Base_CoInfo_Obj.CoAddr1 = value; } }
        public string CoAddr2 { get { return Base_CoInfo_Obj.CoAddr2; } set { Base_CoInfo_Obj.CoAddr2 = value; } }
        public string CoAddr3 { get { return Base_CoInfo_Obj.CoAddr3; } set { Base_CoInfo_Obj.CoAddr3 = value; } }
        public bool CoARwoAddNewAllowed { get { return Base_CoInfo_Obj.CoARwoAddNewAllowed.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoARwoAddNewAllowed = value; } }
        public bool CoCanadaFlg { get { return Base_CoInfo_Obj.CoCanadaFlg.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCanadaFlg = value; } }
        /// <summary>
        /// The CoCommon values are nullable ints surfaced as int. A null column and a stored 0 both
        /// read as 0, and a COM caller cannot tell them apart.
        /// </summary>
        public int CoCommonDeptLink { get { return Base_CoInfo_Obj.CoCommonDeptLink.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCommonDeptLink = value; } }
        public int CoCommonDeptPrice { get { return Base_CoInfo_Obj.CoCommonDeptPrice.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCommonDeptPrice = value; } }
        public int CoCommonInstruct { get { return Base_CoInfo_Obj.CoCommonInstruct.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCommonInstruct = value; } }
        public int CoCommonInvVdrDlvDpt { get { return Base_CoInfo_Obj.CoCommonInvVdrDlvDpt.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCommonInvVdrDlvDpt = value; } }
        public int CoCommonRecmnd { get { return Base_CoInfo_Obj.CoCommonRecmnd.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoCommonRecmnd = value; } }
        public string CoContact { get { return Base_CoInfo_Obj.CoContact; } set { Base_CoInfo_Obj.CoContact = value; } }
        public string CoCustomID { get { return Base_CoInfo_Obj.CoCustomID; } set { Base_CoInfo_Obj.CoCustomID = value; } }
        public int CoDailyGoal { get { return Base_CoInfo_Obj.CoDailyGoal.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoDailyGoal = value; } }
        public DateTime CoDateOfLicenseAccept { get { return Base_CoInfo_Obj.CoDateOfLicenseAccept.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoDateOfLicenseAccept = value; } }
        public string CoEmail { get { return Base_CoInfo_Obj.CoEmail; } set { Base_CoInfo_Obj.CoEmail = value; } }
        public string CoExclude { get { return Base_CoInfo_Obj.CoExclude; } set { Base_CoInfo_Obj.CoExclude = value; } }
        public string CoExpFlg { get { return Base_CoInfo_Obj.CoExpFlg; } set { Base_CoInfo_Obj.CoExpFlg = value; } }
        /// <summary>
        /// Money-like decimals cross COM as strings. The getter formats with two decimals, so 12.5
        /// reads as "12.50". The setter uses decimal.Parse with the current culture, so null, empty
        /// or non-numeric text throws, and a comma decimal separator is needed where the culture
        /// expects one.
        /// </summary>
        public string CoFranchiseFee { get { return Base_CoInfo_Obj.CoFranchiseFee.GetValueOrDefault().ToString("0.00"); } set { Base_CoInfo_Obj.CoFranchiseFee = decimal.Parse(value); } }
        public string CoFranchiseID { get { return Base_CoInfo_Obj.CoFranchiseID; } set { Base_CoInfo_Obj.CoFranchiseID = value; } }
        public string CoImpFlg { get { return Base_CoInfo_Obj.CoImpFlg; } set { Base_CoInfo_Obj.CoImpFlg = value; } }
        public string CoInclude { get { return Base_CoInfo_Obj.CoInclude; } set { Base_CoInfo_Obj.CoInclude = value; } }
        public bool CoIncludeSpaceInitFlag { get { return Base_CoInfo_Obj.CoIncludeSpaceInitFlag.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoIncludeSpaceInitFlag = value; } }
        public string CoLocMod { get { return Base_CoInfo_Obj.CoLocMod; } set { Base_CoInfo_Obj.CoLocMod = value; } }
        public int CoMrgnLower { get { return Base_CoInfo_Obj.CoMrgnLower.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoMrgnLower = value; } }
        public int CoMrgnUpper { get { return Base_CoInfo_Obj.CoMrgnUpper.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoMrgnUpper = value; } }
        public bool CoMultiHost { get { return Base_CoInfo_Obj.CoMultiHost.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoMultiHost = value; } }
        public string CoNam { get { return Base_CoInfo_Obj.CoNam; } set { Base_CoInfo_Obj.CoNam = value; } }
        public string CoNamLenFixFlg { get { return Base_CoInfo_Obj.CoNamLenFixFlg; } set { Base_CoInfo_Obj.CoNamLenFixFlg = value; } }
        public string CoNamOthFixFlg { get { return Base_CoInfo_Obj.CoNamOthFixFlg; } set { Base_CoInfo_Obj.CoNamOthFixFlg = value; } }
        /// <summary>
        /// CoNum is not nullable on CoInfo, so it is returned directly with no default
        /// substitution. An empty record reads 0.
        /// </summary>
        public int CoNum { get { return Base_CoInfo_Obj.CoNum; } set { Base_CoInfo_Obj.CoNum = value; } }
        public bool CoNumMovedFlag { get { return Base_CoInfo_Obj.CoNumMovedFlag.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoNumMovedFlag = value; } }
        /// <summary>
        /// CoOldNum reads 0 for null. Nothing here copies CoNum into it when CoNum changes.
        /// </summary>
        public int CoOldNum { get { return Base_CoInfo_Obj.CoOldNum.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoOldNum = value; } }
        public string CoPhnBus { get { return Base_CoInfo_Obj.CoPhnBus; } set { Base_CoInfo_Obj.CoPhnBus = value; } }
        public string CoPhnFax { get { return Base_CoInfo_Obj.CoPhnFax; } set { Base_CoInfo_Obj.CoPhnFax = value; } }
        public string CoRprtEmailAlternate { get { return Base_CoInfo_Obj.CoRprtEmailAlternate; } set { Base_CoInfo_Obj.CoRprtEmailAlternate = value; } }
        public string CoRprtEmailPrimary { get { return Base_CoInfo_Obj.CoRprtEmailPrimary; } set { Base_CoInfo_Obj.CoRprtEmailPrimary = value; } }
        public string CoRprtEmailSecondary { get { return Base_CoInfo_Obj.CoRprtEmailSecondary; } set { Base_CoInfo_Obj.CoRprtEmailSecondary = value; } }
        public bool CoSGPDateInitialized { get { return Base_CoInfo_Obj.CoSGPDateInitialized.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoSGPDateInitialized = value; } }
        public bool CoSmtpBccSender { get { return Base_CoInfo_Obj.CoSmtpBccSender.GetValueOrDefault(); } set { Base_CoInfo_Obj.CoSmtpBccSender = value; } }
        public string CoStateInspectionID { get { return Base_CoInfo_Obj.CoStateInspectionID; } set { Base_CoInfo_Obj.CoStateInspectionID = value; } }
        /// <summary>
        /// Same string round trip as CoFranchiseFee. Formatting keeps two decimals, so 1500 reads
        /// as "1500.00".
        /// </summary>
        public string CoTktTotalWarn { get { return Base_CoInfo_Obj.CoTktTotalWarn.GetValueOrDefault().ToString("0.00"); } set { Base_CoInfo_Obj.CoTktTotalWarn = decimal.Parse(value); } }
        public string CoTypFlg { get { return Base_CoInfo_Obj.CoTypFlg; } set { Base_CoInfo_Obj.CoTypFlg = value; } }
        public string CusDfltCity { get { return Base_CoInfo_Obj.CusDfltCity; } set { Base_CoInfo_Obj.CusDfltCity = value; } }
        public string CusDfltCusTyp { get { return Base_CoInfo_Obj.CusDfltCusTyp; } set { Base_CoInfo_Obj.CusDfltCusTyp = value; } }
        public string CusDfltPaymentType { get { return Base_CoInfo_Obj.CusDfltPaymentType; } set { Base_CoInfo_Obj.CusDfltPaymentType = value; } }
        public string CusDfltRepeatSource { get { return Base_CoInfo_Obj.CusDfltRepeatSource; } set { Base_CoInfo_Obj.CusDfltRepeatSource = value; } }
        public string CusDfltSpcTyp { get { return Base_CoInfo_Obj.CusDfltSpcTyp; } set { Base_CoInfo_Obj.CusDfltSpcTyp = value; } }
        public string CusDfltState { get { return Base_CoInfo_Obj.CusDfltState; } set { Base_CoInfo_Obj.CusDfltState = value; } }
        public string CusDfltVehCustomMakMod { get { return Base_CoInfo_Obj.CusDfltVehCustomMakMod; } set { Base_CoInfo_Obj.CusDfltVehCustomMakMod = value; } }
        public string CusDfltZip { get { return Base_CoInfo_Obj.CusDfltZip; } set { Base_CoInfo_Obj.CusDfltZip = value; } }
        /// <summary>
        /// Formatted with four decimals, so 45.5 reads as "45.5000". decimal.Parse accepts more
        /// digits on set, and the extra digits are stored and then only rounded for display by the
        /// getter.
        /// </summary>
        public string DealerLaborRate { get { return Base_CoInfo_Obj.DealerLaborRate.GetValueOrDefault().ToString("0.0000"); } set { Base_CoInfo_Obj.DealerLaborRate = decimal.Parse(value); } }
        /// <summary>
        /// The DealerLaborRate setter does not touch DealerRateInitialized, so each must be
        /// assigned on its own.
        /// </summary>
        public bool DealerRateInitialized { get { return Base_CoInfo_Obj.DealerRateInitialized.GetValueOrDefault(); } set { Base_CoInfo_Obj.DealerRateInitialized = value; } }
        public string DlrAddr1 { get { return Base_CoInfo_Obj.DlrAddr1; } set { Base_CoInfo_Obj.DlrAddr1 = value; } }
        public string DlrAddr2 { get { return Base_CoInfo_Obj.DlrAddr2; } set { Base_CoInfo_Obj.DlrAddr2 = value; } }
        public string DlrCSZ { get { return Base_CoInfo_Obj.DlrCSZ; } set { Base_CoInfo_Obj.DlrCSZ = value; } }
        public string DlrNam { get { return Base_CoInfo_Obj.DlrNam; } set { Base_CoInfo_Obj.DlrNam = value; } }
        public string DlrPhn1 { get { return Base_CoInfo_Obj.DlrPhn1; } set { Base_CoInfo_Obj.DlrPhn1 = value; } }
        public string DlrPhn2 { get { return Base_CoInfo_Obj.DlrPhn2; } set { Base_CoInfo_Obj.DlrPhn2 = value; } }
        public string DlrTypFlg { get { return Base_CoInfo_Obj.DlrTypFlg; } set { Base_CoInfo_Obj.DlrTypFlg = value; } }
        public string EmailAttachmentFlag { get { return Base_CoInfo_Obj.EmailAttachmentFlag; } set { Base_CoInfo_Obj.EmailAttachmentFlag = value; } }
        public string EmailUseMapiOrSmtp { get { return Base_CoInfo_Obj.EmailUseMapiOrSmtp; } set { Base_CoInfo_Obj.EmailUseMapiOrSmtp = value; } }
        /// <summary>
        /// HisReIndexLastDate reads as DateTime.MinValue when null, so a caller checking for a date
        /// that was never set has to compare against that value.
        /// </summary>
        public DateTime HisReIndexLastDate { get { return Base_CoInfo_Obj.HisReIndexLastDate.GetValueOrDefault(); } set { Base_CoInfo_Obj.HisReIndexLastDate = value; } }
        public string MdmBaudRate { get { return Base_CoInfo_Obj.MdmBaudRate; } set { Base_CoInfo_Obj.MdmBaudRate = value; } }
        public string MdmComPort { get { return Base_CoInfo_Obj.MdmComPort; } set { Base_CoInfo_Obj.MdmComPort = value; } }
        public string MdmDatBit { get { return Base_CoInfo_Obj.MdmDatBit; } set { Base_CoInfo_Obj.MdmDatBit = value; } }
        public string MdmFlowCtl { get { return Base_CoInfo_Obj.MdmFlowCtl; } set { Base_CoInfo_Obj.MdmFlowCtl = value; } }
        public string MdmInitStr { get { return Base_CoInfo_Obj.MdmInitStr; } set { Base_CoInfo_Obj.MdmInitStr = value; } }
        public string MdmParFlg { get { return Base_CoInfo_Obj.MdmParFlg; } set { Base_CoInfo_Obj.MdmParFlg = value; } }
        public string MdmPhnNum { get { return Base_CoInfo_Obj.MdmPhnNum; } set { Base_CoInfo_Obj.MdmPhnNum = value; } }
        public string MdmStpBit { get { return Base_CoInfo_Obj.MdmStpBit; } set { Base_CoInfo_Obj.MdmStpBit = value; } }
        public string MdmTrmTyp { get { return Base_CoInfo_Obj.MdmTrmTyp; } set { Base_CoInfo_Obj.MdmTrmTyp = value; } }
        public string MdmUsrId { get { return Base_CoInfo_Obj.MdmUsrId; } set { Base_CoInfo_Obj.MdmUsrId = value; } }
        /// <summary>
        /// Two-decimal string like the other money fields. A null reads as "0.00".
        /// </summary>
        public string MtrExcRat { get { return Base_CoInfo_Obj.MtrExcRat.GetValueOrDefault().ToString("0.00"); } set { Base_CoInfo_Obj.MtrExcRat = decimal.Parse(value); } }
        /// <summary>
        /// MtrPTGMaxYr reads 0 for null, the same value a stored 0 gives.
        /// </summary>
        public int MtrPTGMaxYr { get { return Base_CoInfo_Obj.MtrPTGMaxYr.GetValueOrDefault(); } set { Base_CoInfo_Obj.MtrPTGMaxYr = value; } }
        public string OnlineSafetyInitFlg { get { return Base_CoInfo_Obj.OnlineSafetyInitFlg; } set { Base_CoInfo_Obj.OnlineSafetyInitFlg = value; } }
        public string OnlnCatPkgFlg { get { return Base_CoInfo_Obj.OnlnCatPkgFlg; } set { Base_CoInfo_Obj.OnlnCatPkgFlg = value; } }
        public string OnlnQckKeyFlg { get { return Base_CoInfo_Obj.OnlnQckKeyFlg; } set { Base_CoInfo_Obj.OnlnQckKeyFlg = value; } }
        public string OnlnSECmclDir { get { return Base_CoInfo_Obj.OnlnSECmclDir; } set { Base_CoInfo_Obj.OnlnSECmclDir = value; } }
        public string OptTblFlg { get { return Base_CoInfo_Obj.OptTblFlg; } set { Base_CoInfo_Obj.OptTblFlg = value; } }
        public bool SalesGoalFrameVisible { get { return Base_CoInfo_Obj.SalesGoalFrameVisible.GetValueOrDefault(); } set { Base_CoInfo_Obj.SalesGoalFrameVisible = value; } }
        /// <summary>
        /// The rate and limit fields use six decimals, so 0.0725 reads as "0.072500". Values with
        /// more than six fractional digits are rounded for display only; the stored decimal keeps
        /// what was parsed.
        /// </summary>
        public string SpcRat1 { get { return Base_CoInfo_Obj.SpcRat1.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.SpcRat1 = decimal.Parse(value); } }
        /// <summary>
        /// A get-then-set round trip through these strings keeps only six decimals. A stored
        /// 0.0725004 reads as "0.072500", and setting that text back stores 0.072500.
        /// </summary>
        public string SpcRat1Limit { get { return Base_CoInfo_Obj.SpcRat1Limit.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.SpcRat1Limit = decimal.Parse(value); } }
        public string SpcRat2 { get { return Base_CoInfo_Obj.SpcRat2.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.SpcRat2 = decimal.Parse(value); } }
        public string SpcRat2Limit { get { return Base_CoInfo_Obj.SpcRat2Limit.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.SpcRat2Limit = decimal.Parse(value); } }
        public string TaxCod { get { return Base_CoInfo_Obj.TaxCod; } set { Base_CoInfo_Obj.TaxCod = value; } }
        /// <summary>
        /// TaxLabor and TaxParts use the same six-decimal string format as the special rates. For
        /// example, 0.06 reads as "0.060000", and the setter throws on text that decimal.Parse
        /// rejects.
        /// </summary>
        public string TaxLabor { get { return Base_CoInfo_Obj.TaxLabor.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.TaxLabor = decimal.Parse(value); } }
        public bool TaxOnCoreReturns { get { return Base_CoInfo_Obj.TaxOnCoreReturns.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnCoreReturns = value; } }
        public bool TaxOnCusDue { get { return Base_CoInfo_Obj.TaxOnCusDue.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnCusDue = value; } }
        public bool TaxOnStorag { get { return Base_CoInfo_Obj.TaxOnStorag.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnStorag = value; } }
        public bool TaxOnSublet { get { return Base_CoInfo_Obj.TaxOnSublet.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnSublet = value; } }
        public bool TaxOnSupply { get { return Base_CoInfo_Obj.TaxOnSupply.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnSupply = value; } }
        public bool TaxOnTowing { get { return Base_CoInfo_Obj.TaxOnTowing.GetValueOrDefault(); } set { Base_CoInfo_Obj.TaxOnTowing = value; } }
        /// <summary>
        /// TaxParts follows TaxLabor: 0.0825 reads as "0.082500". An empty string on set throws
        /// FormatException and a null throws ArgumentNullException, both before the assignment, so
        /// the record keeps its old value.
        /// </summary>
        public string TaxParts { get { return Base_CoInfo_Obj.TaxParts.GetValueOrDefault().ToString("0.000000"); } set { Base_CoInfo_Obj.TaxParts = decimal.Parse(value); } }
        /// <summary>
        /// TireGuideLastFilterIdx reads 0 when null, so an index of 0 and an unset value look the
        /// same to a caller.
        /// </summary>
        public int TireGuideLastFilterIdx { get { return Base_CoInfo_Obj.TireGuideLastFilterIdx.GetValueOrDefault(); } set { Base_CoInfo_Obj.TireGuideLastFilterIdx = value; } }
        /// <summary>
        /// TrueItemFixLastDate reads as DateTime.MinValue when null, like the other date accessors.
        /// Assigning that value stores a real date, not a null.
        /// </summary>
        public DateTime TrueItemFixLastDate { get { return Base_CoInfo_Obj.TrueItemFixLastDate.GetValueOrDefault(); } set { Base_CoInfo_Obj.TrueItemFixLastDate = value; } }
        public string UpsAddr1 { get { return Base_CoInfo_Obj.UpsAddr1; } set { Base_CoInfo_Obj.UpsAddr1 = value; } }
        public string UpsAddr2 { get { return Base_CoInfo_Obj.UpsAddr2; } set { Base_CoInfo_Obj.UpsAddr2 = value; } }
        public string UpsAddr3 { get { return Base_CoInfo_Obj.UpsAddr3; } set { Base_CoInfo_Obj.UpsAddr3 = value; } }
        public string UpsCSZ { get { return Base_CoInfo_Obj.UpsCSZ; } set { Base_CoInfo_Obj.UpsCSZ = value; } }
        public string UpsIdNum { get { return Base_CoInfo_Obj.UpsIdNum; } set { Base_CoInfo_Obj.UpsIdNum = value; } }
        public string UpsNam { get { return Base_CoInfo_Obj.UpsNam; } set { Base_CoInfo_Obj.UpsNam = value; } }
        public string UpsRefAlgn { get { return Base_CoInfo_Obj.UpsRefAlgn; } set { Base_CoInfo_Obj.UpsRefAlgn = value; } }
        /// <summary>
        /// UpsShpTyp crosses COM as an int while the other UPS fields are strings. Null reads as 0.
        /// </summary>
        public int UpsShpTyp { get { return Base_CoInfo_Obj.UpsShpTyp.GetValueOrDefault(); } set { Base_CoInfo_Obj.UpsShpTyp = value; } }
        /// <summary>
        /// Can be null after Load when the table has no Website column. Save and Update still send
        /// it, as a database null, through ParamsLoad.
        /// </summary>
        public string Website { get { return Base_CoInfo_Obj.Website; } set { Base_CoInfo_Obj.Website = value; } }
        #endregion
    }
}
