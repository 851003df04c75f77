/*
 * Maps rows of the TKT_HDR ticket-header table to TKT_HDR objects and back, holding one current
 * ticket in Base_TKTHDR_Obj for the COM-visible _TKT_HDR_Wrapper interface.
 * TKT_HDR_Wrapper_Initialize must run first because it builds msNewConn, and every method here
 * opens its own short-lived SqlConnection with that string. Reads fill a DataTable and pass each
 * row through DataLoad, either into the current object (Load) or into new objects returned as an
 * array typed object. Writes go the other way: ParamsLoad turns the current object into the
 * parameters of Save's INSERT or Update's UPDATE. The properties read and write the current object
 * field by field, turning null numbers into 0 or "0.00" and decimals into strings. One method
 * renumbers tickets across the header and its child tables, dropping and re-creating their foreign
 * keys around the updates.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Runtime.InteropServices;
using CoreBusLib;
using AcesUtil;
using WorkOrders;


namespace WorkOrders
{
    /// <summary>
    /// Wrapper Class for table TKT_HDR
    /// </summary>
    [GuidAttribute("F9A90811-AA49-402F-A473-2A402F8A1E9A"), ProgId("WorkOrders.TKT_HDR_Wrapper"), ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class TKT_HDR_Wrapper : clsBaseDB, _TKT_HDR_Wrapper
    {

        /// <summary>
        /// Must be called before any data method. It keeps the computer name, instance and database
        /// in fields, where CheckHistLOFGrps and QuotedTktExists later hand them to a
        /// TKT_WRKGRP_Wrapper. It builds both connection strings from these values and the login
        /// fields of the base class.
        /// </summary>
        public void TKT_HDR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            //For VB6 wrapper
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // msConnectionStr is an Entity Framework style string that names the model's metadata
            // resources and wraps the plain provider string in quotes; no method in this class
            // opens it. The data source is the computer name and instance joined by a backslash,
            // so HOST and INST give HOST\INST.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=" + "\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework \"";
            // msNewConn is the plain ADO.NET string that every query in this class opens. With
            // HOST, INST and SHOP as computer, instance and database, it begins "Data
            // Source=HOST\INST;Initial Catalog=SHOP;".
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";


        }

        /// <summary>
        /// Update calls this to choose between inserting and updating, so its answer decides
        /// whether Save or the UPDATE statement runs.
        /// </summary>
        public bool Exists(string xsWONUM)
        {
            // TOP 1 with a single column keeps the probe small. Which row matches does not matter,
            // only whether one does.
            string loSql = "SELECT TOP 1 WoNum from TKT_HDR WHERE WoNum = @WONUM";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    // The parameter name is given without '@'; SqlClient matches it to @WONUM in
                    // the text, and the other methods rely on the same convention.
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // HasRows is true as soon as the result holds a row, so the answer is
                        // known without calling Read. The using blocks close the reader and the
                        // connection on either return.
                        if (reader.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Removes the header row for one ticket number. Child tables whose foreign keys to Tkt_Hdr
        /// carry ON DELETE CASCADE, as the keys re-created by the renumbering method below do, lose
        /// their rows for that ticket at the same time.
        /// </summary>
        public void Delete(string xsWONUM)
        {
            // An unmatched number deletes nothing and raises no error, so the caller learns
            // nothing about whether the ticket existed; Exists answers that question.
            string loSql = "DELETE FROM TKT_HDR WHERE WoNum = @WONUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Empties TKT_HDR with one unfiltered statement. Any cascading foreign keys remove the
        /// child rows of every ticket as well, and the current object in memory is left as it was.
        /// </summary>
        public void DeleteAll()
        {
            string loSql = "DELETE FROM TKT_HDR";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

        }

        //Data Access methods
        //
        // Base_Obj is the Tkt_Hdr object corresponding to current tkt_hdr
        // For 99-->9 convert, a temporary object Base_TKTHDR_Obj is stored
        //

        private TKT_HDR Base_TKTHDR_Obj;
        /// <summary>
        /// Base_TKTHDR_Obj is the single current ticket that Save, Update and every property act
        /// on. SetBaseObj stores the caller's reference rather than a copy, so later property
        /// writes through this wrapper also change the object the caller holds, and the reverse.
        /// </summary>
        public void SetBaseObj(TKT_HDR xoObj)
        {
            Base_TKTHDR_Obj = xoObj;
        }

        /// <summary>
        /// Hands out the same instance, not a copy, so changes the caller makes to it are what the
        /// next Save or Update writes.
        /// </summary>
        public TKT_HDR GetBaseObj()
        {
            return Base_TKTHDR_Obj;
        }

        /// <summary>
        /// Replaces the current object with a fresh TKT_HDR whose fields hold that type's defaults.
        /// The field starts out null, so this, New, Load or SetBaseObj must run before any
        /// property, Save or Update; all of them dereference Base_TKTHDR_Obj.
        /// </summary>
        public void Clear()
        {
            Base_TKTHDR_Obj = new TKT_HDR();
        }

        /// <summary>
        /// Same effect as Clear. After it, setting properties and calling Save inserts the ticket
        /// as a new row.
        /// </summary>
        public void New()
        {
            Base_TKTHDR_Obj = new TKT_HDR();
        }

        /// <summary>
        /// Inserts the current object as a new TKT_HDR row. The foreign keys created in the
        /// renumbering method reference Tkt_Hdr(WoNum), and SQL Server requires a referenced column
        /// to carry a primary or unique key. Inserting a number that already exists therefore
        /// fails, which is why Update checks Exists before falling back to Save.
        /// </summary>
        public void Save()
        {
            // ANSI_WARNINGS OFF is sent in the same batch. For this statement on this connection,
            // a string longer than its column is then cut to fit instead of aborting the insert
            // with a truncation error.
            string loSql = "SET ANSI_WARNINGS OFF;";
            // The column list and the VALUES list pair up by position, and every @name needs a
            // same-named parameter from ParamsLoad. A column added here without its parameter
            // makes SQL Server reject the whole statement, so DataLoad, ParamsLoad, the UPDATE
            // text and a property change together.
            loSql = loSql + "INSERT INTO TKT_HDR(WONUM,CUS_ID,CUS_MSC_FLG,CUS_TYPE,CUS_NAME,CUS_CONTACT,CUS_ADDR1,CUS_ADDR2,CUS_CITY,CUS_STATE,CUS_ZIP,CUS_PHN_PRIMARY,CUS_PHN_SECONDARY,CUS_PHN_TRI,CUS_PHN_PRIMARY_TYPE,CUS_PHN_SECONDARY_TYPE,CUS_PHN_TRI_TYPE,CUS_PHN_FAX,CUS_EMAIL_HOME,CUS_EMAIL_WORK,CUS_CREDIT_LIMIT,APPROVAL_CODE,CREDIT_REQUEST,CREDIT_HOLD,CUS_ACCT_ALT,CUS_PRC_LVL,CUS_DUE_TXBL,CUS_TAX_COD,CUS_AUTO_DISCOUNT_ID,CUS_OPT_OUT_3RD_PARTY,SOURCE_OF_LEAD,VEH_GRP_ID,VEH_ID,VEH_YEAR,VEH_MAKE,VEH_MODEL,VEH_PLATE,VEH_VIN,VEH_MI_IN,VEH_MI_LAST,VEH_MI_OUT,VEH_PROD_DATE,VEH_INSP_MO,VEH_COLOR,VEH_DSC,VEH_ENG,VEH_FLEET_NUM,VEH_AAIA,VEH_SPEC_NOTE,VEH_SVC_DUE_FLG,VEH_TAX_COD,SPC_RATE1_LIMIT,SPC_RATE2_LIMIT,STO_TXBL,SUB_TXBL,TAX_CTY_COD,TAX_CTY_RATEL,TAX_CTY_RATEP,TAX_MUN_COD,TAX_MUN_RATEL,TAX_MUN_RATEP,TAX_STA_COD,TAX_STA_RATEL,TAX_STA_RATEP,TOW_TXBL,CORE_RETURN_TXBL,ACES_BASE_VEHICLE_ID,ACES_BED_CONFIG_ID,ACES_BODY_STYLE_CONFIG_ID,ACES_BRAKE_CONFIG_ID,ACES_DRIVE_TYPE_CONFIG_ID,ACES_ENGINE_BASE_ID,ACES_ENGINE_CONFIG_ID,ACES_MAKE_ID,ACES_MFR_BODY_CODE_ID,ACES_MODEL_ID,ACES_REGION_ID,ACES_SPRING_TYPE_CONFIG_ID,ACES_STEERING_CONFIG_ID,ACES_SUBMODEL_ID,ACES_TRANSMISSION_ID,ACES_VEHICLE_CONFIG_ID,ACES_VEHICLE_ID,ACES_WHEEL_BASE_ID,VEH_ID_ALLDATA,VEH_ID_CCITRIAD,VEH_ID_CHILTON,VEH_ID_MITCHELL,VEH_ID_MOTORPTG,VEH_ID_VISIONPP,VEH_ID_WORLDPAC,STATUS_DATE,STATUS_TEXT,SUB_STAT_TEXT,STATUS_NOTE_FLG,STATUS_NOTE,PO_NUM,MCH_FLG,MCH_SKL_LVL,GAS,DEP,ROA,TKT_BEG_DATETIME,TKT_LAST_UPDATE,DEP_AUTO_CREATED,DEP_WONUM,SVC_WRTR_BEG,SVC_WRTR_END,MGR,TECH,CANADIAN_PST,CO_NUM,EOD_WFLG,CO_NUM_INV,TOTAL_REDUCTION_FLG,SECURE_CREDIT_LOG,SECURE_TICKET_LOG,DelFlg,ActFlg,TktID,TechID,SMgrID,OthNote,SWrtID,LbrFlg,HisFlg,EmailWOEOD,MuCFlg,OpnFlg,EodFlg,CusPhnPag,CusPhnPagType,CusPhnFaxType,VehActEngID,VehActMakID,VehActModID,LbrRate,TaxTableClassName,AcesVehToEngConfigID,RepairDisplayType,MobilePos) ";
            loSql = loSql + "VALUES(@WONUM,@CUS_ID,@CUS_MSC_FLG,@CUS_TYPE,@CUS_NAME,@CUS_CONTACT,@CUS_ADDR1,@CUS_ADDR2,@CUS_CITY,@CUS_STATE,@CUS_ZIP,@CUS_PHN_PRIMARY,@CUS_PHN_SECONDARY,@CUS_PHN_TRI,@CUS_PHN_PRIMARY_TYPE,@CUS_PHN_SECONDARY_TYPE,@CUS_PHN_TRI_TYPE,@CUS_PHN_FAX,@CUS_EMAIL_HOME,@CUS_EMAIL_WORK,@CUS_CREDIT_LIMIT,@APPROVAL_CODE,@CREDIT_REQUEST,@CREDIT_HOLD,@CUS_ACCT_ALT,@CUS_PRC_LVL,@CUS_DUE_TXBL,@CUS_TAX_COD,@CUS_AUTO_DISCOUNT_ID,@CUS_OPT_OUT_3RD_PARTY,@SOURCE_OF_LEAD,@VEH_GRP_ID,@VEH_ID,@VEH_YEAR,@VEH_MAKE,@VEH_MODEL,@VEH_PLATE,@VEH_VIN,@VEH_MI_IN,@VEH_MI_LAST,@VEH_MI_OUT,@VEH_PROD_DATE,@VEH_INSP_MO,@VEH_COLOR,@VEH_DSC,@VEH_ENG,@VEH_FLEET_NUM,@VEH_AAIA,@VEH_SPEC_NOTE,@VEH_SVC_DUE_FLG,@VEH_TAX_COD,@SPC_RATE1_LIMIT,@SPC_RATE2_LIMIT,@STO_TXBL,@SUB_TXBL,@TAX_CTY_COD,@TAX_CTY_RATEL,@TAX_CTY_RATEP,@TAX_MUN_COD,@TAX_MUN_RATEL,@TAX_MUN_RATEP,@TAX_STA_COD,@TAX_STA_RATEL,@TAX_STA_RATEP,@TOW_TXBL,@CORE_RETURN_TXBL,@ACES_BASE_VEHICLE_ID,@ACES_BED_CONFIG_ID,@ACES_BODY_STYLE_CONFIG_ID,@ACES_BRAKE_CONFIG_ID,@ACES_DRIVE_TYPE_CONFIG_ID,@ACES_ENGINE_BASE_ID,@ACES_ENGINE_CONFIG_ID,@ACES_MAKE_ID,@ACES_MFR_BODY_CODE_ID,@ACES_MODEL_ID,@ACES_REGION_ID,@ACES_SPRING_TYPE_CONFIG_ID,@ACES_STEERING_CONFIG_ID,@ACES_SUBMODEL_ID,@ACES_TRANSMISSION_ID,@ACES_VEHICLE_CONFIG_ID,@ACES_VEHICLE_ID,@ACES_WHEEL_BASE_ID,@VEH_ID_ALLDATA,@VEH_ID_CCITRIAD,@VEH_ID_CHILTON,@VEH_ID_MITCHELL,@VEH_ID_MOTORPTG,@VEH_ID_VISIONPP,@VEH_ID_WORLDPAC,@STATUS_DATE,@STATUS_TEXT,@SUB_STAT_TEXT,@STATUS_NOTE_FLG,@STATUS_NOTE,@PO_NUM,@MCH_FLG,@MCH_SKL_LVL,@GAS,@DEP,@ROA,@TKT_BEG_DATETIME,@TKT_LAST_UPDATE,@DEP_AUTO_CREATED,@DEP_WONUM,@SVC_WRTR_BEG,@SVC_WRTR_END,@MGR,@TECH,@CANADIAN_PST,@CO_NUM,@EOD_WFLG,@CO_NUM_INV,@TOTAL_REDUCTION_FLG,@SECURE_CREDIT_LOG,@SECURE_TICKET_LOG,@DelFlg,@ActFlg,@TktID,@TechID,@SMgrID,@OthNote,@SWrtID,@LbrFlg,@HisFlg,@EmailWOEOD,@MuCFlg,@OpnFlg,@EodFlg,@CusPhnPag,@CusPhnPagType,@CusPhnFaxType,@VehActEngID,@VehActMakID,@VehActModID,@LbrRate,@TaxTableClassName,@AcesVehToEngConfigID,@RepairDisplayType,@MobilePos)";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    conn.Open();
                    // ParamsLoad reads Base_TKTHDR_Obj. A null current object throws
                    // NullReferenceException here, after the connection is open but before any row
                    // is written.
                    ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // fix 99,98,97,96,95,94,93,92 history tickets
        public void FixSuperiorHis()
        {
            // Works in three phases: drop the foreign keys that point at TKT_HDR (plus payments to
            // totals), rewrite the numbers, then re-create the keys. While the keys exist, neither
            // the parent nor a child can take a new number first: a key without an update action
            // blocks changing a referenced parent value, and a child may not name a number its
            // parent lacks. As a side effect, Base_TKTHDR_Obj ends up holding the last header
            // read.
            DataTable dt;
            string Replace;
            // The eight drops run as one batch. If any named constraint does not exist,
            // ExecuteNonQuery throws and the renumbering and re-creation phases never run.
            string lsSql = "alter table tkt_notes drop constraint FK_TKT_NOTES_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_payments drop constraint FK_TKT_PAYMENTS_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_payments drop constraint FK_TKT_PAYMENTS_TKT_TOTALS;";

            lsSql = lsSql + "alter table tkt_sched drop constraint FK_TKT_SCHED_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_tire drop constraint FK_TKT_TIRE_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_tot_surdis drop constraint FK_TKT_TOT_SURDIS_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_totals drop constraint FK_TKT_TOTALS_TKT_HDR;";

            lsSql = lsSql + "alter table tkt_wrkgrp drop constraint FK_TKT_WRKGRP_TKT_HDR;";

            // Each phase uses its own connection and commits on its own; no transaction ties the
            // drops, the updates and the re-creation together.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

            try
            {
                // The whole table is read into memory before any number changes. Renumbering a row
                // therefore cannot change the set the loop walks over.
                string s = "SELECT * FROM TKT_HDR";

                using (SqlConnection conn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(s, conn))
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            dt = new DataTable();
                            da.Fill(dt);

                            // The loop reuses the class's current object. DataLoad overwrites it
                            // for each row, and the WONUM property used below reads it back, so
                            // the test and the new number always refer to the row just loaded.
                            Base_TKTHDR_Obj = new TKT_HDR();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataLoad(Base_TKTHDR_Obj, dt.Rows[i]);
                                // Only tickets whose second digit is 2 to 9 become 92 to 99 tickets;
                                // the others keep their numbers.
                                if (WONUM.Length < 2 || WONUM[1] < '2' || WONUM[1] > '9') continue;

                                // Replaces the first character with '9' and keeps the rest:
                                // "12345" becomes "92345" and "47100" becomes "97100". A number
                                // that already starts with 9, such as "95001", maps to itself, so
                                // a second pass changes nothing more.
                                Replace = "9" + WONUM.Substring(1);

                                // The same command that ran the SELECT is reused; the adapter has
                                // already filled dt, so changing CommandText does not affect the
                                // rows being iterated. One batch moves the number in the header
                                // and in eight related tables, all with the same old and new pair.
                                cmd.CommandText = "UPDATE TKT_HDR SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_NOTES SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_Payments SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_SCHED SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_Tire SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_Tot_Surdis SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_Totals SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TKT_Wrkgrp SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;" +
                                                  "UPDATE TEXT_MSG SET WONUM=@NEWWONUM WHERE WONUM=@OLDWONUM;";
                                // Parameters stay on a reused command, so they are cleared every
                                // iteration. Adding NEWWONUM a second time would declare the same
                                // variable twice and make the batch fail.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("NEWWONUM", Replace);
                                cmd.Parameters.AddWithValue("OLDWONUM", WONUM);


                                // Each ticket's batch runs as soon as its row is read. An
                                // exception from any batch leaves the loop immediately and lands
                                // in the catch below.
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
            }

            // The catch above lets execution reach this re-creation whether or not every row was
            // renumbered. Seven keys come back with ON DELETE CASCADE, so deleting a header also
            // removes its notes, payments, schedule, tire, surcharge/discount, totals and
            // workgroup rows.
            lsSql = "alter table TKT_NOTES add constraint FK_TKT_NOTES_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            lsSql = lsSql + "alter table TKT_Payments add constraint FK_TKT_PAYMENTS_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            // The payments-to-totals key is re-created without a cascade. It also references
            // TKT_TOTALS rather than the header, so a payment needs a totals row with the same
            // number.
            lsSql = lsSql + "ALTER TABLE [TKT_PAYMENTS] ADD CONSTRAINT [FK_TKT_PAYMENTS_TKT_TOTALS] FOREIGN KEY ([WONUM]) REFERENCES [TKT_TOTALS] ([WONUM]);";

            lsSql = lsSql + "alter table TKT_SCHED add constraint FK_TKT_SCHED_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            lsSql = lsSql + "alter table TKT_Tire add constraint FK_TKT_TIRE_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            lsSql = lsSql + "alter table TKT_Tot_Surdis add constraint FK_TKT_TOT_SURDIS_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            lsSql = lsSql + "alter table TKT_Totals add constraint FK_TKT_TOTALS_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            lsSql = lsSql + "alter table TKT_Wrkgrp add constraint FK_TKT_WRKGRP_TKT_HDR FOREIGN KEY (WoNum) REFERENCES Tkt_Hdr (WoNum) ON DELETE CASCADE;";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    // SQL Server checks existing rows when a key is added this way. A child row
                    // whose number has no matching parent makes ExecuteNonQuery throw a
                    // SqlException.
                    cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Makes the ticket with this number the current object, replacing whatever was loaded
        /// before.
        /// </summary>
        public void Load(string xsWONUM)
        {
            DataTable dt;
            // With WoNum unique, at most one row comes back and the ORDER BY has no effect. If
            // several rows did match, each would overwrite the last in the loop and the lowest
            // number in that order would win.
            string lsSql = "SELECT * FROM TKT_HDR WHERE WoNum = @WONUM ORDER BY WoNum DESC";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        // The object is replaced before the loop runs. A number with no row leaves
                        // a fresh, empty TKT_HDR as the current object, not the previous ticket
                        // and not null.
                        Base_TKTHDR_Obj = new TKT_HDR();
                        for (int i = 0; i < dt.Rows.Count; i++)
                            DataLoad(Base_TKTHDR_Obj, dt.Rows[i]);

                    }
                }
            }
        }


        //Loads Dataset members into object
        private void DataLoad(TKT_HDR hdr, DataRow row)
        {
            // Copies each column of one DataRow into the matching TKT_HDR property through
            // dbValid, typed to the property. Columns are read by name, so the row must come from
            // a result with every column named here; a missing name makes the DataRow indexer
            // throw ArgumentException. The target object is written, never replaced, so a caller
            // can pass either the current object or a new one.
            hdr.ACES_BASE_VEHICLE_ID = dbValid<int>(row["ACES_BASE_VEHICLE_ID"]);
            hdr.ActFlg = dbValid<string>(row["ActFlg"]);
            hdr.ACES_BED_CONFIG_ID = dbValid<int>(row["ACES_BED_CONFIG_ID"]);
            hdr.ACES_BODY_STYLE_CONFIG_ID = dbValid<int>(row["ACES_BODY_STYLE_CONFIG_ID"]);
            hdr.ACES_BRAKE_CONFIG_ID = dbValid<int>(row["ACES_BRAKE_CONFIG_ID"]);
            hdr.ACES_BRAKE_CONFIG_ID = dbValid<int>(row["ACES_BRAKE_CONFIG_ID"]);
            hdr.ACES_DRIVE_TYPE_CONFIG_ID = dbValid<int>(row["ACES_DRIVE_TYPE_CONFIG_ID"]);
            hdr.ACES_ENGINE_BASE_ID = dbValid<int>(row["ACES_ENGINE_BASE_ID"]);
            hdr.ACES_ENGINE_CONFIG_ID = dbValid<int>(row["ACES_ENGINE_CONFIG_ID"]);
            hdr.ACES_MAKE_ID = dbValid<int>(row["ACES_MAKE_ID"]);
            hdr.ACES_MFR_BODY_CODE_ID = dbValid<int>(row["ACES_MFR_BODY_CODE_ID"]);
            hdr.ACES_MODEL_ID = dbValid<int>(row["ACES_MODEL_ID"]);
            hdr.ACES_REGION_ID = dbValid<int>(row["ACES_REGION_ID"]);
            hdr.ACES_SPRING_TYPE_CONFIG_ID = dbValid<int>(row["ACES_SPRING_TYPE_CONFIG_ID"]);
            hdr.ACES_STEERING_CONFIG_ID = dbValid<int>(row["ACES_STEERING_CONFIG_ID"]);
            hdr.ACES_SUBMODEL_ID = dbValid<int>(row["ACES_SUBMODEL_ID"]);
            hdr.ACES_TRANSMISSION_ID = dbValid<int>(row["ACES_TRANSMISSION_ID"]);
            hdr.ACES_VEHICLE_CONFIG_ID = dbValid<int>(row["ACES_VEHICLE_CONFIG_ID"]);
            hdr.ACES_VEHICLE_ID = dbValid<int>(row["ACES_VEHICLE_ID"]);
            hdr.ACES_WHEEL_BASE_ID = dbValid<int>(row["ACES_WHEEL_BASE_ID"]);
            hdr.APPROVAL_CODE = dbValid<string>(row["APPROVAL_CODE"]);
            hdr.CANADIAN_PST = dbValid<string>(row["CANADIAN_PST"]);
            hdr.CO_NUM = dbValid<int>(row["CO_NUM"]);
            hdr.CO_NUM_INV = dbValid<string>(row["CO_NUM_INV"]);
            hdr.CORE_RETURN_TXBL = dbValid<string>(row["CORE_RETURN_TXBL"]);
            hdr.CREDIT_HOLD = dbValid<string>(row["CREDIT_HOLD"]);
            hdr.CREDIT_REQUEST = dbValid<decimal>(row["CREDIT_REQUEST"]);
            hdr.CUS_ACCT_ALT = dbValid<string>(row["CUS_ACCT_ALT"]);
            hdr.CUS_ADDR1 = dbValid<string>(row["CUS_ADDR1"]);
            hdr.CUS_ADDR2 = dbValid<string>(row["CUS_ADDR2"]);
            hdr.CUS_AUTO_DISCOUNT_ID = dbValid<string>(row["CUS_AUTO_DISCOUNT_ID"]);
            hdr.CUS_CITY = dbValid<string>(row["CUS_CITY"]);
            hdr.CUS_CONTACT = dbValid<string>(row["CUS_CONTACT"]);
            hdr.CUS_CREDIT_LIMIT = dbValid<decimal>(row["CUS_CREDIT_LIMIT"]);
            hdr.CUS_DUE_TXBL = dbValid<string>(row["CUS_DUE_TXBL"]);
            hdr.CUS_EMAIL_HOME = dbValid<string>(row["CUS_EMAIL_HOME"]);
            hdr.CUS_EMAIL_WORK = dbValid<string>(row["CUS_EMAIL_WORK"]);
            hdr.CUS_ID = dbValid<int>(row["CUS_ID"]);
            hdr.CUS_MSC_FLG = dbValid<string>(row["CUS_MSC_FLG"]);
            hdr.CUS_NAME = dbValid<string>(row["CUS_NAME"]);
            hdr.CUS_OPT_OUT_3RD_PARTY = dbValid<string>(row["CUS_OPT_OUT_3RD_PARTY"]);
            hdr.CUS_PHN_FAX = dbValid<string>(row["CUS_PHN_FAX"]);
            hdr.CUS_PHN_PRIMARY = dbValid<string>(row["CUS_PHN_PRIMARY"]);
            hdr.CUS_PHN_PRIMARY_TYPE = dbValid<string>(row["CUS_PHN_PRIMARY_TYPE"]);
            hdr.CUS_PHN_SECONDARY = dbValid<string>(row["CUS_PHN_SECONDARY"]);
            hdr.CUS_PHN_SECONDARY_TYPE = dbValid<string>(row["CUS_PHN_SECONDARY_TYPE"]);
            hdr.CUS_PHN_TRI = dbValid<string>(row["CUS_PHN_TRI"]);
            hdr.CUS_PHN_TRI_TYPE = dbValid<string>(row["CUS_PHN_TRI_TYPE"]);
            hdr.CUS_PRC_LVL = dbValid<string>(row["CUS_PRC_LVL"]);
            hdr.CUS_STATE = dbValid<string>(row["CUS_STATE"]);
            hdr.CUS_TAX_COD = dbValid<string>(row["CUS_TAX_COD"]);
            hdr.CUS_TYPE = dbValid<string>(row["CUS_TYPE"]);
            hdr.CUS_ZIP = dbValid<string>(row["CUS_ZIP"]);
            hdr.DelFlg = dbValid<string>(row["DelFlg"]);
            hdr.DEP = dbValid<decimal>(row["DEP"]);
            hdr.DEP_AUTO_CREATED = dbValid<string>(row["DEP_AUTO_CREATED"]);
            hdr.DEP_WONUM = dbValid<string>(row["DEP_WONUM"]);
            hdr.EmailWOEOD = dbValid<bool>(row["EmailWOEOD"]);
            hdr.EOD_WFLG = dbValid<string>(row["EOD_WFLG"]);
            hdr.EodFlg = dbValid<string>(row["EodFlg"]);
            hdr.GAS = dbValid<decimal>(row["GAS"]);
            hdr.HisFlg = dbValid<string>(row["HisFlg"]);
            hdr.LbrFlg = dbValid<string>(row["LbrFlg"]);
            hdr.MCH_FLG = dbValid<string>(row["MCH_FLG"]);
            hdr.MCH_SKL_LVL = dbValid<string>(row["MCH_SKL_LVL"]);
            hdr.MGR = dbValid<string>(row["MGR"]);
            hdr.MuCFlg = dbValid<string>(row["MuCFlg"]);
            hdr.OpnFlg = dbValid<string>(row["OpnFlg"]);
            hdr.OthNote = dbValid<string>(row["OthNote"]);
            hdr.PO_NUM = dbValid<string>(row["PO_NUM"]);
            hdr.ROA = dbValid<decimal>(row["ROA"]);
            hdr.SECURE_CREDIT_LOG = dbValid<string>(row["SECURE_CREDIT_LOG"]);
            hdr.SECURE_TICKET_LOG = dbValid<string>(row["SECURE_TICKET_LOG"]);
            hdr.SMgrID = dbValid<int>(row["SMgrID"]);
            hdr.SOURCE_OF_LEAD = dbValid<string>(row["SOURCE_OF_LEAD"]);
            hdr.SPC_RATE1_LIMIT = dbValid<decimal>(row["SPC_RATE1_LIMIT"]);
            hdr.SPC_RATE2_LIMIT = dbValid<decimal>(row["SPC_RATE2_LIMIT"]);
            hdr.STATUS_DATE = dbValid<string>(row["STATUS_DATE"]);
            hdr.STATUS_NOTE = dbValid<string>(row["STATUS_NOTE"]);
            hdr.STATUS_NOTE_FLG = dbValid<string>(row["STATUS_NOTE_FLG"]);
            hdr.STATUS_TEXT = dbValid<string>(row["STATUS_TEXT"]);
            hdr.STO_TXBL = dbValid<string>(row["STO_TXBL"]);
            hdr.SUB_STAT_TEXT = dbValid<string>(row["SUB_STAT_TEXT"]);
            hdr.SUB_TXBL = dbValid<string>(row["SUB_TXBL"]);
            hdr.SVC_WRTR_BEG = dbValid<string>(row["SVC_WRTR_BEG"]);
            hdr.SVC_WRTR_END = dbValid<string>(row["SVC_WRTR_END"]);
            hdr.SWrtID = dbValid<int>(row["SWrtID"]);
            hdr.TAX_CTY_COD = dbValid<string>(row["TAX_CTY_COD"]);
            hdr.TAX_CTY_RATEL = dbValid<decimal>(row["TAX_CTY_RATEL"]);
            hdr.TAX_CTY_RATEP = dbValid<decimal>(row["TAX_CTY_RATEP"]);
            hdr.TAX_MUN_COD = dbValid<string>(row["TAX_MUN_COD"]);
            hdr.TAX_MUN_RATEL = dbValid<decimal>(row["TAX_MUN_RATEL"]);
            hdr.TAX_MUN_RATEP = dbValid<decimal>(row["TAX_MUN_RATEP"]);
            hdr.TAX_STA_COD = dbValid<string>(row["TAX_STA_COD"]);
            hdr.TAX_STA_RATEL = dbValid<decimal>(row["TAX_STA_RATEL"]);
            hdr.TAX_STA_RATEP = dbValid<decimal>(row["TAX_STA_RATEP"]);
            hdr.TECH = dbValid<string>(row["TECH"]);
            hdr.TechID = dbValid<int>(row["TechID"]);
            // The two timestamps are read as DateTime and exposed through properties that return a
            // fixed early date when they are null.
            hdr.TKT_BEG_DATETIME = dbValid<DateTime>(row["TKT_BEG_DATETIME"]);
            hdr.TKT_LAST_UPDATE = dbValid<DateTime>(row["TKT_LAST_UPDATE"]);
            hdr.TktID = dbValid<string>(row["TktID"]);
            hdr.TOTAL_REDUCTION_FLG = dbValid<string>(row["TOTAL_REDUCTION_FLG"]);
            hdr.TOW_TXBL = dbValid<string>(row["TOW_TXBL"]);
            hdr.VEH_AAIA = dbValid<string>(row["VEH_AAIA"]);
            hdr.VEH_COLOR = dbValid<string>(row["VEH_COLOR"]);
            hdr.VEH_DSC = dbValid<string>(row["VEH_DSC"]);
            hdr.VEH_ENG = dbValid<string>(row["VEH_ENG"]);
            hdr.VEH_FLEET_NUM = dbValid<string>(row["VEH_FLEET_NUM"]);
            hdr.VEH_GRP_ID = dbValid<int>(row["VEH_GRP_ID"]);
            hdr.VEH_ID = dbValid<int>(row["VEH_ID"]);
            hdr.VEH_ID_ALLDATA = dbValid<int>(row["VEH_ID_ALLDATA"]);
            hdr.VEH_ID_CCITRIAD = dbValid<int>(row["VEH_ID_CCITRIAD"]);
            hdr.VEH_ID_CHILTON = dbValid<int>(row["VEH_ID_CHILTON"]);
            hdr.VEH_ID_MITCHELL = dbValid<int>(row["VEH_ID_MITCHELL"]);
            hdr.VEH_ID_MOTORPTG = dbValid<int>(row["VEH_ID_MOTORPTG"]);
            hdr.VEH_ID_VISIONPP = dbValid<int>(row["VEH_ID_VISIONPP"]);
            hdr.VEH_ID_WORLDPAC = dbValid<int>(row["VEH_ID_WORLDPAC"]);
            hdr.VEH_INSP_MO = dbValid<string>(row["VEH_INSP_MO"]);
            hdr.VEH_MAKE = dbValid<string>(row["VEH_MAKE"]);
            hdr.VEH_MI_IN = dbValid<int>(row["VEH_MI_IN"]);
            hdr.VEH_MI_LAST = dbValid<int>(row["VEH_MI_LAST"]);
            hdr.VEH_MI_OUT = dbValid<int>(row["VEH_MI_OUT"]);
            hdr.VEH_MODEL = dbValid<string>(row["VEH_MODEL"]);
            hdr.VEH_PLATE = dbValid<string>(row["VEH_PLATE"]);
            hdr.VEH_PROD_DATE = dbValid<string>(row["VEH_PROD_DATE"]);
            hdr.VEH_SPEC_NOTE = dbValid<string>(row["VEH_SPEC_NOTE"]);
            hdr.VEH_SVC_DUE_FLG = dbValid<string>(row["VEH_SVC_DUE_FLG"]);
            hdr.VEH_TAX_COD = dbValid<string>(row["VEH_TAX_COD"]);
            hdr.VEH_VIN = dbValid<string>(row["VEH_VIN"]);
            hdr.VEH_YEAR = dbValid<int>(row["VEH_YEAR"]);
            // Read by name, so in joined results where another table also has a WONUM column this
            // still picks up the header's own column, as explained in LoadOpenTicketsByCo.
            hdr.WONUM = dbValid<string>(row["WONUM"]);
            hdr.CusPhnPag = dbValid<string>(row["CusPhnPag"]);
            hdr.CusPhnFaxType = dbValid<string>(row["CusPhnFaxType"]);
            hdr.CusPhnPagType = dbValid<string>(row["CusPhnPagType"]);
            hdr.VehActEngID = dbValid<int>(row["VehActEngID"]);
            hdr.VehActMakID = dbValid<int>(row["VehActMakID"]);
            hdr.VehActModID = dbValid<int>(row["VehActModID"]);
            hdr.LbrRate = dbValid<decimal>(row["LbrRate"]);
            hdr.TaxTableClassName = dbValid<string>(row["TaxTableClassName"]);
            hdr.AcesVehToEngConfigID = dbValid<int>(row["AcesVehToEngConfigID"]);
            hdr.RepairDisplayType = dbValid<int>(row["RepairDisplayType"]);
            // MobilePos is the one column read only when present, so results that lack it still
            // load. In that case the target keeps whatever MobilePos it already had, which matters
            // where one TKT_HDR is reused across rows.
            if (row.Table.Columns.Contains("MobilePos"))
            { hdr.MobilePos = dbValid<int>(row["MobilePos"]); }

        }

        //Loads DataBase fields from Object
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Adds one parameter for each @name used by Save's INSERT and Update's SET list, with
            // each value from Base_TKTHDR_Obj passed through dbIsNull. The names must match those
            // placeholders exactly, leaving out the '@'. AddWithValue infers each SQL type from
            // the .NET value it receives.
            xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_TKTHDR_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("CUS_ID", dbIsNull(Base_TKTHDR_Obj.CUS_ID));
            xoCmd.Parameters.AddWithValue("CUS_MSC_FLG", dbIsNull(Base_TKTHDR_Obj.CUS_MSC_FLG));
            xoCmd.Parameters.AddWithValue("CUS_TYPE", dbIsNull(Base_TKTHDR_Obj.CUS_TYPE));
            xoCmd.Parameters.AddWithValue("CUS_NAME", dbIsNull(Base_TKTHDR_Obj.CUS_NAME));
            xoCmd.Parameters.AddWithValue("CUS_CONTACT", dbIsNull(Base_TKTHDR_Obj.CUS_CONTACT));
            xoCmd.Parameters.AddWithValue("CUS_ADDR1", dbIsNull(Base_TKTHDR_Obj.CUS_ADDR1));
            xoCmd.Parameters.AddWithValue("CUS_ADDR2", dbIsNull(Base_TKTHDR_Obj.CUS_ADDR2));
            xoCmd.Parameters.AddWithValue("CUS_CITY", dbIsNull(Base_TKTHDR_Obj.CUS_CITY));
            xoCmd.Parameters.AddWithValue("CUS_STATE", dbIsNull(Base_TKTHDR_Obj.CUS_STATE));
            xoCmd.Parameters.AddWithValue("CUS_ZIP", dbIsNull(Base_TKTHDR_Obj.CUS_ZIP));
            xoCmd.Parameters.AddWithValue("CUS_PHN_PRIMARY", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_PRIMARY));
            xoCmd.Parameters.AddWithValue("CUS_PHN_SECONDARY", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_SECONDARY));
            xoCmd.Parameters.AddWithValue("CUS_PHN_TRI", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_TRI));
            xoCmd.Parameters.AddWithValue("CUS_PHN_PRIMARY_TYPE", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_PRIMARY_TYPE));
            xoCmd.Parameters.AddWithValue("CUS_PHN_SECONDARY_TYPE", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_SECONDARY_TYPE));
            xoCmd.Parameters.AddWithValue("CUS_PHN_TRI_TYPE", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_TRI_TYPE));
            xoCmd.Parameters.AddWithValue("CUS_PHN_FAX", dbIsNull(Base_TKTHDR_Obj.CUS_PHN_FAX));
            xoCmd.Parameters.AddWithValue("CUS_EMAIL_HOME", dbIsNull(Base_TKTHDR_Obj.CUS_EMAIL_HOME));
            xoCmd.Parameters.AddWithValue("CUS_EMAIL_WORK", dbIsNull(Base_TKTHDR_Obj.CUS_EMAIL_WORK));
            xoCmd.Parameters.AddWithValue("CUS_CREDIT_LIMIT", dbIsNull(Base_TKTHDR_Obj.CUS_CREDIT_LIMIT));
            xoCmd.Parameters.AddWithValue("APPROVAL_CODE", dbIsNull(Base_TKTHDR_Obj.APPROVAL_CODE));
            xoCmd.Parameters.AddWithValue("CREDIT_REQUEST", dbIsNull(Base_TKTHDR_Obj.CREDIT_REQUEST));
            xoCmd.Parameters.AddWithValue("CREDIT_HOLD", dbIsNull(Base_TKTHDR_Obj.CREDIT_HOLD));
            xoCmd.Parameters.AddWithValue("CUS_ACCT_ALT", dbIsNull(Base_TKTHDR_Obj.CUS_ACCT_ALT));
            xoCmd.Parameters.AddWithValue("CUS_PRC_LVL", dbIsNull(Base_TKTHDR_Obj.CUS_PRC_LVL));
            xoCmd.Parameters.AddWithValue("CUS_DUE_TXBL", dbIsNull(Base_TKTHDR_Obj.CUS_DUE_TXBL));
            xoCmd.Parameters.AddWithValue("CUS_TAX_COD", dbIsNull(Base_TKTHDR_Obj.CUS_TAX_COD));
            xoCmd.Parameters.AddWithValue("CUS_AUTO_DISCOUNT_ID", dbIsNull(Base_TKTHDR_Obj.CUS_AUTO_DISCOUNT_ID));
            xoCmd.Parameters.AddWithValue("CUS_OPT_OUT_3RD_PARTY", dbIsNull(Base_TKTHDR_Obj.CUS_OPT_OUT_3RD_PARTY));
            xoCmd.Parameters.AddWithValue("SOURCE_OF_LEAD", dbIsNull(Base_TKTHDR_Obj.SOURCE_OF_LEAD));
            xoCmd.Parameters.AddWithValue("VEH_GRP_ID", dbIsNull(Base_TKTHDR_Obj.VEH_GRP_ID));
            xoCmd.Parameters.AddWithValue("VEH_ID", dbIsNull(Base_TKTHDR_Obj.VEH_ID));
            xoCmd.Parameters.AddWithValue("VEH_YEAR", dbIsNull(Base_TKTHDR_Obj.VEH_YEAR));
            xoCmd.Parameters.AddWithValue("VEH_MAKE", dbIsNull(Base_TKTHDR_Obj.VEH_MAKE));
            xoCmd.Parameters.AddWithValue("VEH_MODEL", dbIsNull(Base_TKTHDR_Obj.VEH_MODEL));
            xoCmd.Parameters.AddWithValue("VEH_PLATE", dbIsNull(Base_TKTHDR_Obj.VEH_PLATE));
            xoCmd.Parameters.AddWithValue("VEH_VIN", dbIsNull(Base_TKTHDR_Obj.VEH_VIN));
            xoCmd.Parameters.AddWithValue("VEH_MI_IN", dbIsNull(Base_TKTHDR_Obj.VEH_MI_IN));
            xoCmd.Parameters.AddWithValue("VEH_MI_LAST", dbIsNull(Base_TKTHDR_Obj.VEH_MI_LAST));
            xoCmd.Parameters.AddWithValue("VEH_MI_OUT", dbIsNull(Base_TKTHDR_Obj.VEH_MI_OUT));
            xoCmd.Parameters.AddWithValue("VEH_PROD_DATE", dbIsNull(Base_TKTHDR_Obj.VEH_PROD_DATE));
            xoCmd.Parameters.AddWithValue("VEH_INSP_MO", dbIsNull(Base_TKTHDR_Obj.VEH_INSP_MO));
            xoCmd.Parameters.AddWithValue("VEH_COLOR", dbIsNull(Base_TKTHDR_Obj.VEH_COLOR));
            xoCmd.Parameters.AddWithValue("VEH_DSC", dbIsNull(Base_TKTHDR_Obj.VEH_DSC));
            xoCmd.Parameters.AddWithValue("VEH_ENG", dbIsNull(Base_TKTHDR_Obj.VEH_ENG));
            xoCmd.Parameters.AddWithValue("VEH_FLEET_NUM", dbIsNull(Base_TKTHDR_Obj.VEH_FLEET_NUM));
            xoCmd.Parameters.AddWithValue("VEH_AAIA", dbIsNull(Base_TKTHDR_Obj.VEH_AAIA));
            xoCmd.Parameters.AddWithValue("VEH_SPEC_NOTE", dbIsNull(Base_TKTHDR_Obj.VEH_SPEC_NOTE));
            xoCmd.Parameters.AddWithValue("VEH_SVC_DUE_FLG", dbIsNull(Base_TKTHDR_Obj.VEH_SVC_DUE_FLG));
            xoCmd.Parameters.AddWithValue("VEH_TAX_COD", dbIsNull(Base_TKTHDR_Obj.VEH_TAX_COD));
            xoCmd.Parameters.AddWithValue("SPC_RATE1_LIMIT", dbIsNull(Base_TKTHDR_Obj.SPC_RATE1_LIMIT));
            xoCmd.Parameters.AddWithValue("SPC_RATE2_LIMIT", dbIsNull(Base_TKTHDR_Obj.SPC_RATE2_LIMIT));
            xoCmd.Parameters.AddWithValue("STO_TXBL", dbIsNull(Base_TKTHDR_Obj.STO_TXBL));
            xoCmd.Parameters.AddWithValue("SUB_TXBL", dbIsNull(Base_TKTHDR_Obj.SUB_TXBL));
            xoCmd.Parameters.AddWithValue("TAX_CTY_COD", dbIsNull(Base_TKTHDR_Obj.TAX_CTY_COD));
            xoCmd.Parameters.AddWithValue("TAX_CTY_RATEL", dbIsNull(Base_TKTHDR_Obj.TAX_CTY_RATEL));
            xoCmd.Parameters.AddWithValue("TAX_CTY_RATEP", dbIsNull(Base_TKTHDR_Obj.TAX_CTY_RATEP));
            xoCmd.Parameters.AddWithValue("TAX_MUN_COD", dbIsNull(Base_TKTHDR_Obj.TAX_MUN_COD));
            xoCmd.Parameters.AddWithValue("TAX_MUN_RATEL", dbIsNull(Base_TKTHDR_Obj.TAX_MUN_RATEL));
            xoCmd.Parameters.AddWithValue("TAX_MUN_RATEP", dbIsNull(Base_TKTHDR_Obj.TAX_MUN_RATEP));
            xoCmd.Parameters.AddWithValue("TAX_STA_COD", dbIsNull(Base_TKTHDR_Obj.TAX_STA_COD));
            xoCmd.Parameters.AddWithValue("TAX_STA_RATEL", dbIsNull(Base_TKTHDR_Obj.TAX_STA_RATEL));
            xoCmd.Parameters.AddWithValue("TAX_STA_RATEP", dbIsNull(Base_TKTHDR_Obj.TAX_STA_RATEP));
            xoCmd.Parameters.AddWithValue("TOW_TXBL", dbIsNull(Base_TKTHDR_Obj.TOW_TXBL));
            xoCmd.Parameters.AddWithValue("CORE_RETURN_TXBL", dbIsNull(Base_TKTHDR_Obj.CORE_RETURN_TXBL));
            xoCmd.Parameters.AddWithValue("ACES_BASE_VEHICLE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID));
            xoCmd.Parameters.AddWithValue("ACES_BED_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_BED_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_BODY_STYLE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_BRAKE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_DRIVE_TYPE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_ENGINE_BASE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID));
            xoCmd.Parameters.AddWithValue("ACES_ENGINE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_MAKE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_MAKE_ID));
            xoCmd.Parameters.AddWithValue("ACES_MFR_BODY_CODE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID));
            xoCmd.Parameters.AddWithValue("ACES_MODEL_ID", dbIsNull(Base_TKTHDR_Obj.ACES_MODEL_ID));
            xoCmd.Parameters.AddWithValue("ACES_REGION_ID", dbIsNull(Base_TKTHDR_Obj.ACES_REGION_ID));
            xoCmd.Parameters.AddWithValue("ACES_SPRING_TYPE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_STEERING_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_SUBMODEL_ID", dbIsNull(Base_TKTHDR_Obj.ACES_SUBMODEL_ID));
            xoCmd.Parameters.AddWithValue("ACES_TRANSMISSION_ID", dbIsNull(Base_TKTHDR_Obj.ACES_TRANSMISSION_ID));
            xoCmd.Parameters.AddWithValue("ACES_VEHICLE_CONFIG_ID", dbIsNull(Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID));
            xoCmd.Parameters.AddWithValue("ACES_VEHICLE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_VEHICLE_ID));
            xoCmd.Parameters.AddWithValue("ACES_WHEEL_BASE_ID", dbIsNull(Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID));
            xoCmd.Parameters.AddWithValue("VEH_ID_ALLDATA", dbIsNull(Base_TKTHDR_Obj.VEH_ID_ALLDATA));
            xoCmd.Parameters.AddWithValue("VEH_ID_CCITRIAD", dbIsNull(Base_TKTHDR_Obj.VEH_ID_CCITRIAD));
            xoCmd.Parameters.AddWithValue("VEH_ID_CHILTON", dbIsNull(Base_TKTHDR_Obj.VEH_ID_CHILTON));
            xoCmd.Parameters.AddWithValue("VEH_ID_MITCHELL", dbIsNull(Base_TKTHDR_Obj.VEH_ID_MITCHELL));
            xoCmd.Parameters.AddWithValue("VEH_ID_MOTORPTG", dbIsNull(Base_TKTHDR_Obj.VEH_ID_MOTORPTG));
            xoCmd.Parameters.AddWithValue("VEH_ID_VISIONPP", dbIsNull(Base_TKTHDR_Obj.VEH_ID_VISIONPP));
            xoCmd.Parameters.AddWithValue("VEH_ID_WORLDPAC", dbIsNull(Base_TKTHDR_Obj.VEH_ID_WORLDPAC));
            xoCmd.Parameters.AddWithValue("STATUS_DATE", dbIsNull(Base_TKTHDR_Obj.STATUS_DATE));
            xoCmd.Parameters.AddWithValue("STATUS_TEXT", dbIsNull(Base_TKTHDR_Obj.STATUS_TEXT));
            xoCmd.Parameters.AddWithValue("SUB_STAT_TEXT", dbIsNull(Base_TKTHDR_Obj.SUB_STAT_TEXT));
            xoCmd.Parameters.AddWithValue("STATUS_NOTE_FLG", dbIsNull(Base_TKTHDR_Obj.STATUS_NOTE_FLG));
            xoCmd.Parameters.AddWithValue("STATUS_NOTE", dbIsNull(Base_TKTHDR_Obj.STATUS_NOTE));
            xoCmd.Parameters.AddWithValue("PO_NUM", dbIsNull(Base_TKTHDR_Obj.PO_NUM));
            xoCmd.Parameters.AddWithValue("MCH_FLG", dbIsNull(Base_TKTHDR_Obj.MCH_FLG));
            xoCmd.Parameters.AddWithValue("MCH_SKL_LVL", dbIsNull(Base_TKTHDR_Obj.MCH_SKL_LVL));
            xoCmd.Parameters.AddWithValue("GAS", dbIsNull(Base_TKTHDR_Obj.GAS));
            xoCmd.Parameters.AddWithValue("DEP", dbIsNull(Base_TKTHDR_Obj.DEP));
            xoCmd.Parameters.AddWithValue("ROA", dbIsNull(Base_TKTHDR_Obj.ROA));
            xoCmd.Parameters.AddWithValue("TKT_BEG_DATETIME", dbIsNull(Base_TKTHDR_Obj.TKT_BEG_DATETIME));
            xoCmd.Parameters.AddWithValue("TKT_LAST_UPDATE", dbIsNull(Base_TKTHDR_Obj.TKT_LAST_UPDATE));
            xoCmd.Parameters.AddWithValue("DEP_AUTO_CREATED", dbIsNull(Base_TKTHDR_Obj.DEP_AUTO_CREATED));
            xoCmd.Parameters.AddWithValue("DEP_WONUM", dbIsNull(Base_TKTHDR_Obj.DEP_WONUM));
            xoCmd.Parameters.AddWithValue("SVC_WRTR_BEG", dbIsNull(Base_TKTHDR_Obj.SVC_WRTR_BEG));
            xoCmd.Parameters.AddWithValue("SVC_WRTR_END", dbIsNull(Base_TKTHDR_Obj.SVC_WRTR_END));
            xoCmd.Parameters.AddWithValue("MGR", dbIsNull(Base_TKTHDR_Obj.MGR));
            xoCmd.Parameters.AddWithValue("TECH", dbIsNull(Base_TKTHDR_Obj.TECH));
            xoCmd.Parameters.AddWithValue("CANADIAN_PST", dbIsNull(Base_TKTHDR_Obj.CANADIAN_PST));
            xoCmd.Parameters.AddWithValue("CO_NUM", dbIsNull(Base_TKTHDR_Obj.CO_NUM));
            xoCmd.Parameters.AddWithValue("EOD_WFLG", dbIsNull(Base_TKTHDR_Obj.EOD_WFLG));
            xoCmd.Parameters.AddWithValue("CO_NUM_INV", dbIsNull(Base_TKTHDR_Obj.CO_NUM_INV));
            xoCmd.Parameters.AddWithValue("TOTAL_REDUCTION_FLG", dbIsNull(Base_TKTHDR_Obj.TOTAL_REDUCTION_FLG));
            xoCmd.Parameters.AddWithValue("SECURE_CREDIT_LOG", dbIsNull(Base_TKTHDR_Obj.SECURE_CREDIT_LOG));
            xoCmd.Parameters.AddWithValue("SECURE_TICKET_LOG", dbIsNull(Base_TKTHDR_Obj.SECURE_TICKET_LOG));
            xoCmd.Parameters.AddWithValue("DelFlg", dbIsNull(Base_TKTHDR_Obj.DelFlg));
            xoCmd.Parameters.AddWithValue("ActFlg", dbIsNull(Base_TKTHDR_Obj.ActFlg));
            xoCmd.Parameters.AddWithValue("TktID", dbIsNull(Base_TKTHDR_Obj.TktID));
            xoCmd.Parameters.AddWithValue("TechID", dbIsNull(Base_TKTHDR_Obj.TechID));
            xoCmd.Parameters.AddWithValue("SMgrID", dbIsNull(Base_TKTHDR_Obj.SMgrID));
            xoCmd.Parameters.AddWithValue("OthNote", dbIsNull(Base_TKTHDR_Obj.OthNote));
            xoCmd.Parameters.AddWithValue("SWrtID", dbIsNull(Base_TKTHDR_Obj.SWrtID));
            xoCmd.Parameters.AddWithValue("LbrFlg", dbIsNull(Base_TKTHDR_Obj.LbrFlg));
            xoCmd.Parameters.AddWithValue("HisFlg", dbIsNull(Base_TKTHDR_Obj.HisFlg));
            xoCmd.Parameters.AddWithValue("EmailWOEOD", dbIsNull(Base_TKTHDR_Obj.EmailWOEOD));
            xoCmd.Parameters.AddWithValue("MuCFlg", dbIsNull(Base_TKTHDR_Obj.MuCFlg));
            xoCmd.Parameters.AddWithValue("OpnFlg", dbIsNull(Base_TKTHDR_Obj.OpnFlg));
            xoCmd.Parameters.AddWithValue("EodFlg", dbIsNull(Base_TKTHDR_Obj.EodFlg));
            xoCmd.Parameters.AddWithValue("CusPhnPag", dbIsNull(Base_TKTHDR_Obj.CusPhnPag));
            xoCmd.Parameters.AddWithValue("CusPhnFaxType", dbIsNull(Base_TKTHDR_Obj.CusPhnFaxType));
            xoCmd.Parameters.AddWithValue("CusPhnPagType", dbIsNull(Base_TKTHDR_Obj.CusPhnPagType));
            xoCmd.Parameters.AddWithValue("VehActEngID", dbIsNull(Base_TKTHDR_Obj.VehActEngID));
            xoCmd.Parameters.AddWithValue("VehActMakID", dbIsNull(Base_TKTHDR_Obj.VehActMakID));
            xoCmd.Parameters.AddWithValue("VehActModID", dbIsNull(Base_TKTHDR_Obj.VehActModID));
            xoCmd.Parameters.AddWithValue("LbrRate", dbIsNull(Base_TKTHDR_Obj.LbrRate));
            xoCmd.Parameters.AddWithValue("TaxTableClassName", dbIsNull(Base_TKTHDR_Obj.TaxTableClassName));
            xoCmd.Parameters.AddWithValue("AcesVehToEngConfigID", dbIsNull(Base_TKTHDR_Obj.AcesVehToEngConfigID));
            xoCmd.Parameters.AddWithValue("RepairDisplayType", dbIsNull(Base_TKTHDR_Obj.RepairDisplayType));
            xoCmd.Parameters.AddWithValue("MobilePos", dbIsNull(Base_TKTHDR_Obj.MobilePos));
        }


        /// <summary>
        /// Returns every TKT_HDR row as a TKT_HDR array, with no filter on any flag or status. The
        /// current object is left untouched, and the declared return type is object, so callers
        /// cast the result to TKT_HDR[].
        /// </summary>
        public object LoadOpenTickets()
        {
            DataTable dt;
            string lsSql = "SELECT * FROM TKT_HDR";
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                        // The array is sized from the row count, so an empty table yields a
                        // zero-length array, never null. Each element is a separate TKT_HDR loaded
                        // by DataLoad.
                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }


        /// <summary>
        /// Returns the headers for one company number, each with TotalAmt taken from its TKT_TOTALS
        /// row. The inner join leaves out a header with no totals row, and lists a header once for
        /// each totals row it has.
        /// </summary>
        public object LoadOpenTicketsByCo(int xiConum)
        {
            DataTable dt;
            // SELECT * over the join gives two WONUM columns. SqlDataAdapter names the second one
            // WONUM1, so DataLoad's row["WONUM"] reads the header's column, which comes first.
            string lsSql = "SELECT * FROM TKT_HDR JOIN TKT_TOTALS ON TKT_TOTALS.WONUM=TKT_HDR.WONUM WHERE CO_NUM=@CONUM ";
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();

                    // The company number is bound as an int parameter; only the CO_NUM filter
                    // depends on it.
                    cmd.Parameters.AddWithValue("CONUM", xiConum);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            // TotalAmt is filled only here, from the totals table's TOT_AMT_DUE.
                            // Every other loader leaves it at the TKT_HDR default, which the
                            // TotalAmt property shows as "0.0000".
                            loHis.TotalAmt = dbValid<decimal>(dt.Rows[i]["TOT_AMT_DUE"]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }

        /// <summary>
        /// Looks back two years from today for tickets on this plate, newest status date first. It
        /// returns the work groups that TKT_WRKGRP_Wrapper.LoadLOF reports for the first ticket
        /// that has any. The result is null when no ticket matched, and an empty array when tickets
        /// matched but none of them had groups.
        /// </summary>
        public object CheckHistLOFGrps(string xsPlate)
        {
            DataTable dt;
            // 2 years
            DateTime ldDate = DateTime.Today.AddYears(-2);
            //loDate comes back with yyyyMMdd
            string lsSql;
            TKT_WRKGRP[] laGrp = null;

            // Status_Date is compared as text, so the cutoff is formatted the same way.
            // Eight-digit year-month-day strings sort in date order, which is what lets >= act as
            // a date comparison.
            lsSql = "SELECT * FROM TKT_HDR WHERE Veh_Plate = @Veh_Plate AND Status_Date >= @STATUS_DATE ORDER BY Status_Date DESC";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();

                    cmd.Parameters.AddWithValue("Veh_Plate", xsPlate);
                    cmd.Parameters.AddWithValue("STATUS_DATE", ldDate.ToString("yyyyMMdd"));

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        // One TKT_HDR is reused for every row; DataLoad overwrites it each time,
                        // and only its WONUM is used afterwards.
                        TKT_HDR loHdr = new TKT_HDR();
                        TKT_WRKGRP_Wrapper loGrpWrap = new TKT_WRKGRP_Wrapper();

                        // The child wrapper is initialised with this wrapper's saved computer,
                        // instance and database, so it reads the same database.
                        loGrpWrap.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);

                        // k indexes laGrp. It only advances while copying a ticket that has
                        // groups, and the loop breaks right after such a ticket, so k is 0
                        // whenever a new laGrp is filled.
                        int k = 0;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataLoad(loHdr, dt.Rows[i]);
                            TKT_WRKGRP[] laTempGrp;
                            // The group lookup runs once per ticket with the number just loaded,
                            // each on the child wrapper's own connection.
                            laTempGrp = loGrpWrap.LoadLOF(loHdr.WONUM);
                            // laGrp is reallocated for every ticket, so after the loop it holds
                            // only the groups of the last ticket examined.
                            laGrp = new TKT_WRKGRP[laTempGrp.Count()];

                            foreach (TKT_WRKGRP o in laTempGrp)
                            {
                                laGrp[k++] = o;
                            }

                            // The first ticket in status-date order with at least one group ends
                            // the search; older tickets are not examined.
                            if (laGrp.Count() > 0)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // The null from initialisation survives only when the query returned no rows.
            return laGrp;
        }

        /// <summary>
        /// Works directly on the table, not on the current object. A loaded object keeps its old
        /// flag values until it is reloaded, and a later Update would write those old values back.
        /// </summary>
        public void ResetOpnTktFlags()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                // Sets EodFlg, LbrFlg and DelFlg to 'W' on every header whose DelFlg is not 'P'.
                // In SQL, DelFlg != 'P' is unknown when DelFlg is NULL, so rows with a NULL DelFlg
                // are left unchanged too.
                using (SqlCommand cmd = new SqlCommand("UPDATE Tkt_Hdr SET EodFlg='W', LbrFlg='W', DelFlg='W' WHERE DelFlg!='P'", conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Writes the current object over the row numbered xsWONUM, or inserts it through Save when
        /// no such row exists. When the number is not found, the insert uses the object's own
        /// WONUM, which need not equal xsWONUM.
        /// </summary>
        public void Update(string xsWONUM)
        {
            // The check and the write run on separate connections, each committing on its own.
            if (!Exists(xsWONUM))
            {
                Save();
                return;
            }
            // Same ANSI_WARNINGS setting as Save, so a string too long for its column is cut to
            // fit rather than failing the update.
            string loSql = "SET ANSI_WARNINGS OFF; ";
            loSql = loSql + "UPDATE TKT_HDR SET WONUM= @WONUM,CUS_ID= @CUS_ID,CUS_MSC_FLG= @CUS_MSC_FLG,CUS_TYPE= @CUS_TYPE,CUS_NAME= @CUS_NAME,CUS_CONTACT= @CUS_CONTACT,CUS_ADDR1= @CUS_ADDR1,CUS_ADDR2= @CUS_ADDR2,CUS_CITY= @CUS_CITY,CUS_STATE= @CUS_STATE,CUS_ZIP= @CUS_ZIP,CUS_PHN_PRIMARY= @CUS_PHN_PRIMARY,CUS_PHN_SECONDARY= @CUS_PHN_SECONDARY,CUS_PHN_TRI= @CUS_PHN_TRI,CUS_PHN_PRIMARY_TYPE= @CUS_PHN_PRIMARY_TYPE,CUS_PHN_SECONDARY_TYPE= @CUS_PHN_SECONDARY_TYPE,CUS_PHN_TRI_TYPE= @CUS_PHN_TRI_TYPE,CUS_PHN_FAX= @CUS_PHN_FAX,CUS_EMAIL_HOME= @CUS_EMAIL_HOME,CUS_EMAIL_WORK= @CUS_EMAIL_WORK,CUS_CREDIT_LIMIT= @CUS_CREDIT_LIMIT,APPROVAL_CODE= @APPROVAL_CODE,CREDIT_REQUEST= @CREDIT_REQUEST,CREDIT_HOLD= @CREDIT_HOLD,CUS_ACCT_ALT= @CUS_ACCT_ALT,CUS_PRC_LVL= @CUS_PRC_LVL,CUS_DUE_TXBL= @CUS_DUE_TXBL,CUS_TAX_COD= @CUS_TAX_COD,CUS_AUTO_DISCOUNT_ID= @CUS_AUTO_DISCOUNT_ID,CUS_OPT_OUT_3RD_PARTY= @CUS_OPT_OUT_3RD_PARTY,SOURCE_OF_LEAD= @SOURCE_OF_LEAD,VEH_GRP_ID= @VEH_GRP_ID,VEH_ID= @VEH_ID,VEH_YEAR= @VEH_YEAR,VEH_MAKE= @VEH_MAKE,VEH_MODEL= @VEH_MODEL,VEH_PLATE= @VEH_PLATE,VEH_VIN= @VEH_VIN,VEH_MI_IN= @VEH_MI_IN,VEH_MI_LAST= @VEH_MI_LAST,VEH_MI_OUT= @VEH_MI_OUT,VEH_PROD_DATE= @VEH_PROD_DATE,VEH_INSP_MO= @VEH_INSP_MO,VEH_COLOR= @VEH_COLOR,VEH_DSC= @VEH_DSC,VEH_ENG= @VEH_ENG,VEH_FLEET_NUM= @VEH_FLEET_NUM,VEH_AAIA= @VEH_AAIA,VEH_SPEC_NOTE= @VEH_SPEC_NOTE,VEH_SVC_DUE_FLG= @VEH_SVC_DUE_FLG,VEH_TAX_COD= @VEH_TAX_COD,SPC_RATE1_LIMIT= @SPC_RATE1_LIMIT,SPC_RATE2_LIMIT= @SPC_RATE2_LIMIT,STO_TXBL= @STO_TXBL,SUB_TXBL= @SUB_TXBL,TAX_CTY_COD= @TAX_CTY_COD,TAX_CTY_RATEL= @TAX_CTY_RATEL,TAX_CTY_RATEP= @TAX_CTY_RATEP,TAX_MUN_COD= @TAX_MUN_COD,TAX_MUN_RATEL= @TAX_MUN_RATEL,TAX_MUN_RATEP= @TAX_MUN_RATEP,TAX_STA_COD= @TAX_STA_COD,TAX_STA_RATEL= @TAX_STA_RATEL,TAX_STA_RATEP= @TAX_STA_RATEP,TOW_TXBL= @TOW_TXBL,CORE_RETURN_TXBL= @CORE_RETURN_TXBL,ACES_BASE_VEHICLE_ID= @ACES_BASE_VEHICLE_ID,ACES_BED_CONFIG_ID= @ACES_BED_CONFIG_ID,ACES_BODY_STYLE_CONFIG_ID= @ACES_BODY_STYLE_CONFIG_ID,ACES_BRAKE_CONFIG_ID= @ACES_BRAKE_CONFIG_ID,ACES_DRIVE_TYPE_CONFIG_ID= @ACES_DRIVE_TYPE_CONFIG_ID,ACES_ENGINE_BASE_ID= @ACES_ENGINE_BASE_ID,ACES_ENGINE_CONFIG_ID= @ACES_ENGINE_CONFIG_ID,ACES_MAKE_ID= @ACES_MAKE_ID,ACES_MFR_BODY_CODE_ID= @ACES_MFR_BODY_CODE_ID,ACES_MODEL_ID= @ACES_MODEL_ID,ACES_REGION_ID= @ACES_REGION_ID,ACES_SPRING_TYPE_CONFIG_ID= @ACES_SPRING_TYPE_CONFIG_ID,ACES_STEERING_CONFIG_ID= @ACES_STEERING_CONFIG_ID,ACES_SUBMODEL_ID= @ACES_SUBMODEL_ID,ACES_TRANSMISSION_ID= @ACES_TRANSMISSION_ID,ACES_VEHICLE_CONFIG_ID= @ACES_VEHICLE_CONFIG_ID,ACES_VEHICLE_ID= @ACES_VEHICLE_ID,ACES_WHEEL_BASE_ID= @ACES_WHEEL_BASE_ID,VEH_ID_ALLDATA= @VEH_ID_ALLDATA,VEH_ID_CCITRIAD= @VEH_ID_CCITRIAD,VEH_ID_CHILTON= @VEH_ID_CHILTON,VEH_ID_MITCHELL= @VEH_ID_MITCHELL,VEH_ID_MOTORPTG= @VEH_ID_MOTORPTG,VEH_ID_VISIONPP= @VEH_ID_VISIONPP,VEH_ID_WORLDPAC= @VEH_ID_WORLDPAC,STATUS_DATE= @STATUS_DATE,STATUS_TEXT= @STATUS_TEXT,SUB_STAT_TEXT= @SUB_STAT_TEXT,STATUS_NOTE_FLG= @STATUS_NOTE_FLG,STATUS_NOTE= @STATUS_NOTE,PO_NUM= @PO_NUM,MCH_FLG= @MCH_FLG,MCH_SKL_LVL= @MCH_SKL_LVL,GAS= @GAS,DEP= @DEP,ROA= @ROA,TKT_BEG_DATETIME= @TKT_BEG_DATETIME,TKT_LAST_UPDATE= @TKT_LAST_UPDATE,DEP_AUTO_CREATED= @DEP_AUTO_CREATED,DEP_WONUM= @DEP_WONUM,SVC_WRTR_BEG= @SVC_WRTR_BEG,SVC_WRTR_END= @SVC_WRTR_END,MGR= @MGR,TECH= @TECH,CANADIAN_PST= @CANADIAN_PST,CO_NUM= @CO_NUM,EOD_WFLG= @EOD_WFLG,CO_NUM_INV= @CO_NUM_INV,TOTAL_REDUCTION_FLG= @TOTAL_REDUCTION_FLG,SECURE_CREDIT_LOG= @SECURE_CREDIT_LOG,SECURE_TICKET_LOG= @SECURE_TICKET_LOG,DelFlg= @DelFlg,ActFlg= @ActFlg,TktID= @TktID,TechID= @TechID,SMgrID= @SMgrID,OthNote= @OthNote,SWrtID= @SWrtID,LbrFlg= @LbrFlg,HisFlg= @HisFlg,EmailWOEOD= @EmailWOEOD,MuCFlg= @MuCFlg,OpnFlg= @OpnFlg,EodFlg=@EodFlg,CusPhnPag=@CusPhnPag,CusPhnFaxType=@CusPhnFaxType,CusPhnPagType=@CusPhnPagType, VehActEngID=@VehActEngID,VehActMakID=@VehActMakID,VehActModID=@VehActModID, LbrRate=@LbrRate,TaxTableClassName=@TaxTableClassName, AcesVehToEngConfigID=@AcesVehToEngConfigID,RepairDisplayType=@RepairDisplayType,MobilePos=@MobilePos ";
            // The row is found by @WONUMCUR, while the SET list writes @WONUM from the object.
            // Update("100") with WONUM set to "200" moves that row to number 200. With the keys
            // the renumbering method creates, which have no ON UPDATE action, SQL Server rejects
            // that move while child rows still use the old number.
            loSql = loSql + "WHERE WONUM= @WONUMCUR";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    conn.Open();
                    // WONUMCUR is added before ParamsLoad's parameters. Their order does not
                    // matter, because SqlClient binds them by name.
                    cmd.Parameters.AddWithValue("WONUMCUR", xsWONUM);
                    ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }


        // will load history based on the enum defined in enum TKTHisSearchEnum
        public object LoadHistory(int xISearchBy, string xsData)
        {
            // Picks one query by xISearchBy and runs it once. Plate and customer name match as
            // prefixes; ticket number, VIN, model, status text, status date and fleet number match
            // anywhere in the column; vehicle ID must be equal. With xsData "AB1", case 0 finds
            // "AB1" and "AB123" but not "XAB1", while case 2 with "12" finds both "12345" and
            // "91200".
            DataTable dt;
            string lsSql;
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    switch (xISearchBy)
                    {
                        case 0:		// Plate
                            // The value is joined to '%' rather than escaped, so a '%' or '_'
                            // typed into xsData also acts as a LIKE wildcard.
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE LIKE @VEH_PLATE + '%' ORDER BY WoNum DESC";
                            cmd.Parameters.AddWithValue("VEH_PLATE", xsData);
                            break;
                        case 1: // Cus Name
                            lsSql = "SELECT * FROM TKT_HDR WHERE CUS_NAME LIKE @CUS_NAME + '%' ORDER BY WoNum Desc";
                            cmd.Parameters.AddWithValue("CUS_NAME", xsData);
                            break;
                        case 2: // Tkt Number
                            lsSql = "SELECT * FROM TKT_HDR WHERE WONUM LIKE '%' + @WONUM + '%' ORDER BY WoNum DESC";
                            cmd.Parameters.AddWithValue("WONUM", xsData);
                            break;

                        case 3: //	Vin No
                            // Cases 3 through 7 have no ORDER BY, so SQL Server returns their rows
                            // in no guaranteed order. Cases 0, 1, 2 and 8 sort by descending
                            // ticket number.
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_VIN LIKE '%' + @VEH_VIN + '%'";
                            cmd.Parameters.AddWithValue("VEH_VIN", xsData);
                            break;
                        case 4: //	Model
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_MODEL LIKE '%' + @VEH_MODEL + '%'";
                            cmd.Parameters.AddWithValue("VEH_MODEL", xsData);
                            break;
                        case 5: //	Status Text
                            lsSql = "SELECT * FROM TKT_HDR WHERE STATUS_TEXT LIKE '%' + @STATUS_TEXT + '%'";
                            cmd.Parameters.AddWithValue("STATUS_TEXT", xsData);
                            break;
                        case 6: //	Status Date
                            lsSql = "SELECT * FROM TKT_HDR WHERE STATUS_DATE LIKE '%' + @STATUS_DATE + '%'";
                            cmd.Parameters.AddWithValue("STATUS_DATE", xsData);
                            break;
                        case 7: // Fleet
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_FLEET_NUM LIKE '%' + @VEH_FLEET_NUM + '%'";
                            cmd.Parameters.AddWithValue("VEH_FLEET_NUM", xsData);
                            break;
                        case 8: // Vehicle ID
                            // Case 8 is the one exact match rather than LIKE, sorted by descending
                            // ticket number like the first three cases.
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_ID = @VehID ORDER BY WONUM DESC";
                            cmd.Parameters.AddWithValue("VehID", xsData);
                            break;


                        // Any other value returns a zero-length array before the connection is
                        // opened.
                        default:
                            laHis = new TKT_HDR[0];
                            lsSql = "";
                            return laHis;



                    }

                    // The command text is set only after the switch, because each case chooses
                    // both the text and its parameter.
                    cmd.CommandText = lsSql;
                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                        // Each row becomes a separate TKT_HDR; none of the history loaders change
                        // the current object.
                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }

        //Searches for Plate or CusName
        //History Search Page
        // will load history based on the enum defined in enum TKTHisSearchEnum
        public object LoadHistoryPage(int xISearchBy, string xsData, int page, int pageSize, ref int count, List<int> VehIDList = null)
        {
            // Runs the same searches as LoadHistory, but every case sorts by STATUS_DATE
            // descending and only one page is returned, while count receives the total number of
            // matches. Paging happens in memory: every matching row is fetched, then only the
            // requested slice is turned into TKT_HDR objects.
            DataTable dt;
            string lsSql;
            TKT_HDR[] laHis;
            TKT_HDR loHis;
            // page is 1-based. With page 3 and pageSize 10, limitFrom is 21 and limitTo is 30, and
            // the loop copies zero-based rows 20 to 29. page must be at least 1, since page 0
            // starts the loop at a negative row index.
            int limitFrom = (page - 1) * pageSize + 1;
            int limitTo = limitFrom + pageSize - 1;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    switch (xISearchBy)
                    {
                        case 0:		// Plate
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE LIKE @VEH_PLATE + '%' ";
                            // When VehIDList has entries, tickets for those vehicle IDs are
                            // returned even if their plate does not match. The IDs are ints, so
                            // string.Join writes plain numbers: [4, 17] gives "VEH_ID in (4,17)".
                            // Every other search ignores the list.
                            if (VehIDList != null && VehIDList.Count > 0)
                            {
                            lsSql += " OR VEH_ID in (" + string.Join(",", VehIDList) + ") ";
                            }

                            // ORDER BY is appended after the optional OR, so the plate search
                            // sorts the same whether or not vehicle IDs were supplied.
                            lsSql += " ORDER BY STATUS_DATE DESC";

                            cmd.Parameters.AddWithValue("VEH_PLATE", xsData);
                            break;
                        case 1: // Cus Name
                            lsSql = "SELECT * FROM TKT_HDR WHERE CUS_NAME LIKE @CUS_NAME + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("CUS_NAME", xsData);
                            break;
                        case 2: // Tkt Number
                            lsSql = "SELECT * FROM TKT_HDR WHERE WONUM LIKE '%' + @WONUM + '%' ORDER BY STATUS_DATE DESC";
                            cmd.Parameters.AddWithValue("WONUM", xsData);
                            break;

                        case 3: //	Vin No
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_VIN LIKE '%' + @VEH_VIN + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("VEH_VIN", xsData);
                            break;
                        case 4: //	Model
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_MODEL LIKE '%' + @VEH_MODEL + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("VEH_MODEL", xsData);
                            break;
                        case 5: //	Status Text
                            lsSql = "SELECT * FROM TKT_HDR WHERE STATUS_TEXT LIKE '%' + @STATUS_TEXT + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("STATUS_TEXT", xsData);
                            break;
                        case 6: //	Status Date
                            lsSql = "SELECT * FROM TKT_HDR WHERE STATUS_DATE LIKE '%' + @STATUS_DATE + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("STATUS_DATE", xsData);
                            break;
                        case 7: // Fleet
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_FLEET_NUM LIKE '%' + @VEH_FLEET_NUM + '%' ORDER BY STATUS_DATE Desc";
                            cmd.Parameters.AddWithValue("VEH_FLEET_NUM", xsData);
                            break;
                        case 8: // Vehicle ID
                            lsSql = "SELECT * FROM TKT_HDR WHERE VEH_ID = @VehID ORDER BY STATUS_DATE DESC";
                            cmd.Parameters.AddWithValue("VehID", xsData);
                            break;


                        default:
                            laHis = new TKT_HDR[0];
                            lsSql = "";
                            return laHis;



                    }

                    cmd.CommandText = lsSql;
                    conn.Open();
                    var rows = 0;
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                        // The array has pageSize + 2 slots and is filled from index 0, so the
                        // slots after the copied rows stay null. A last page with 3 rows and
                        // pageSize 10 returns 3 headers followed by 9 nulls, and a page past the
                        // end returns only nulls; callers stop at the first null or use count.
                        laHis = new TKT_HDR[pageSize + 2];
                        for (int i = limitFrom - 1; i < dt.Rows.Count; i++)
                        {
                            // This break stops a full page after pageSize rows; on a short last
                            // page the loop condition ends it first.
                            if (i >= limitTo)
                            {
                                break;
                            }
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[rows] = loHis;
                            rows++;
                        }
                    }
                    // count is the total number of matching rows, not the number on this page. 25
                    // matches with pageSize 10 give count 25 on every page, from which the caller
                    // can work out three pages.
                    count = dt.Rows.Count;
                    return laHis;
                }
            }
        }

        public object LoadHistoryByStatusDate(string xsfrom, string xsthrough)
        {
            // Returns headers whose STATUS_DATE lies between the two bounds, both inclusive, in
            // ascending status-date order. The comparison is on text, character by character, so a
            // bound in any other layout than the column's selects the wrong rows rather than
            // raising an error.
            DataTable dt;
            string lsSql = "SELECT * FROM TKT_HDR WHERE STATUS_DATE >= @FROM_DATE and STATUS_DATE <= @THRU_DATE ORDER BY STATUS_DATE";
            // you must use yyyyMMdd
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    cmd.Parameters.AddWithValue("FROM_DATE", xsfrom);
                    cmd.Parameters.AddWithValue("THRU_DATE", xsthrough);

                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }


        /// <summary>
        /// Returns tickets for a vehicle under its current plate or up to two earlier plates,
        /// newest status date first. Only exact plate matches count; no LIKE is used.
        /// </summary>
        public object LoadHistoryByPlate(string xsPlate, string xsPlateOld1, string xsPlateOld2)
        {
            DataTable dt;
            string lsSql;
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;


                    // A null or empty current plate returns an empty array at once, even if old
                    // plates were given.
                    if (String.IsNullOrEmpty(xsPlate))
                    {
                        laHis = new TKT_HDR[0];
                        return laHis;
                    }

                    lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE=@PLATE ";
                    cmd.Parameters.AddWithValue("PLATE", xsPlate);

                    // Null or empty old plates are left out of the WHERE clause entirely, so every
                    // OR that is added has a parameter to go with it.
                    if (!String.IsNullOrEmpty(xsPlateOld1))
                    {
                        lsSql = lsSql + "OR Veh_Plate=@PlateOld1 ";
                        cmd.Parameters.AddWithValue("PlateOld1", xsPlateOld1);
                    }

                    if (!String.IsNullOrEmpty(xsPlateOld2))
                    {
                        lsSql = lsSql + "OR Veh_Plate=@PlateOld2 ";
                        cmd.Parameters.AddWithValue("PlateOld2", xsPlateOld2);
                    }

                    // ORDER BY is added last, after whichever OR clauses were appended. Each piece
                    // ends in a space so the parts join into valid SQL.
                    lsSql = lsSql + "ORDER BY Status_Date DESC";

                    cmd.Connection = conn;
                    cmd.CommandText = lsSql;
                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }

        //Search for the InSearch Dlg Forms
        //xoItem must expose the property read by the chosen search
        public object OpnTktsSearchByEnum(int xISearchBy, object xoItem)
        {
            DataTable dt;
            string lsSql = "";
            TKT_HDR[] laHis;
            TKT_HDR loHis;
            // Because xoItem is used through dynamic, the property each case reads is looked up at
            // run time. A missing property throws a RuntimeBinderException only when that case
            // runs. The value's run-time type also decides the SQL type AddWithValue gives the
            // parameter.
            dynamic loItem = xoItem;

            using (SqlConnection loConn = new SqlConnection(msNewConn))
                using (SqlCommand cmd =  new SqlCommand())
                    {
                        cmd.Connection = loConn;

                        switch (xISearchBy)
                        {
                            // Each case compares against a TKTOpnSearchEnum value cast to int. Any
                            // int that matches none of them reaches the default and returns an
                            // empty array.
                            case (int)TKTOpnSearchEnum.CusID:
                                lsSql = "SELECT * FROM TKT_HDR WHERE CUS_ID = @CUS_ID";
                                cmd.Parameters.AddWithValue("CUS_ID", loItem.CusID);
                                break;
                            case (int)TKTOpnSearchEnum.CusNam:
                                lsSql = "SELECT * FROM TKT_HDR WHERE CUS_NAME = @CUS_NAME";
                                cmd.Parameters.AddWithValue("CUS_NAME", loItem.CusNam);
                                break;
                            // Both promised-date searches limit to one company and need a
                            // TKT_SCHED row for the same ticket whose pickup (or drop-off) time
                            // equals the given value exactly, so a time that differs by any amount
                            // does not match.
                            case (int)TKTOpnSearchEnum.PromByDate:
                                lsSql = "SELECT * FROM TKT_HDR WHERE CO_NUM = @CO_NUM AND EXISTS(SELECT * FROM TKT_SCHED WHERE TKT_HDR.WONUM = TKT_SCHED.WONUM AND SCHED_PICKUP_TIME = @PICKUP)";
                                cmd.Parameters.AddWithValue("CO_NUM", loItem.CoNum);
                                cmd.Parameters.AddWithValue("PICKUP", loItem.PromByDate);
                                break;
                            case (int)TKTOpnSearchEnum.PromByDateDropOff:
                                lsSql = "SELECT * FROM TKT_HDR WHERE CO_NUM = @CO_NUM AND EXISTS(SELECT * FROM TKT_SCHED WHERE TKT_HDR.WONUM = TKT_SCHED.WONUM AND SCHED_DROPOFF_TIME = @DROPOFF)";
                                cmd.Parameters.AddWithValue("CO_NUM", loItem.CoNum);
                                cmd.Parameters.AddWithValue("DROPOFF", loItem.SchedDate);
                                break;
                            // This search compares the fleet number column, not the plate; the
                            // VehPlate case further down is the one that compares VEH_PLATE.
                            case (int)TKTOpnSearchEnum.VehPlt:
                                lsSql = "SELECT * FROM TKT_HDR WHERE VEH_FLEET_NUM = @VEH_FLEET_NUM";
                                cmd.Parameters.AddWithValue("VEH_FLEET_NUM", loItem.VehFleet);
                                break;
                            case (int)TKTOpnSearchEnum.VehID:
                                lsSql = "SELECT * FROM TKT_HDR WHERE VEH_ID = @VEH_ID";
                                cmd.Parameters.AddWithValue("VEH_ID", loItem.VehID);
                                break;
                            case (int)TKTOpnSearchEnum.VehPlate:
                                lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE = @VEH_PLATE";
                                cmd.Parameters.AddWithValue("VEH_PLATE", loItem.VehPlate);
                                break;
                            case (int)TKTOpnSearchEnum.CoNum:
                                // Both the company number and the ticket number must match, so a
                                // ticket number under another company returns nothing.
                                lsSql = "SELECT * FROM TKT_HDR WHERE CO_NUM = @CO_NUM AND WONUM = @WONUM";
                                cmd.Parameters.AddWithValue("CO_NUM", loItem.CoNum);
                                cmd.Parameters.AddWithValue("WONUM", loItem.WoNum);
                                break;
                            case (int)TKTOpnSearchEnum.WONUM:
                                //USED FOR UPDATE MERGE:
                                lsSql = "SELECT * FROM TKT_HDR WHERE WONUM = @WONUM";
                                // Looks up one ticket by number alone; with WoNum unique, the
                                // array has one element when the ticket exists and none when it
                                // does not.
                                cmd.Parameters.AddWithValue("WONUM", loItem.WoNum);
                                break;
                            default:
                                laHis = new TKT_HDR[0];
                                return laHis;
                        }

                        // None of the cases filters on an open flag or status; each returns
                        // whatever headers meet its own condition.
                        cmd.CommandText = lsSql;
                        loConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            dt = new DataTable();
                            da.Fill(dt);

                            laHis = new TKT_HDR[dt.Rows.Count];
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                loHis = new TKT_HDR();
                                DataLoad(loHis, dt.Rows[i]);
                                laHis[i] = loHis;
                            }
                        }
                    }
            return laHis;
        }

        public object LoadSQL(string xsSQL)
        {
            // Runs the caller's statement text unchanged and maps each result row with DataLoad.
            // The statement must return every TKT_HDR column DataLoad reads by name, as SELECT *
            // FROM TKT_HDR does; otherwise the first row throws ArgumentException.
            DataTable dt;
            string lsSql = xsSQL;
            TKT_HDR[] laHis;
            TKT_HDR loHis;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }


        public object LoadHisQuotes(string xsVehPlate, DateTime xdFrom, DateTime xdThru)
        {
            // Returns headers for one plate with a status date in the inclusive range, excluding
            // STATUS_TEXT '<DELETE>'. Only tickets with at least one TKT_WRKGRP row whose STATUS
            // is 'Quote' are kept. A NULL STATUS_TEXT also fails the <> test in SQL, so those rows
            // drop out too, and ties on status date are broken by descending ticket number.
            DataTable dt;
            string lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE = @VEH_PLATE AND STATUS_TEXT <> '<DELETE>' AND STATUS_DATE>=@FROM AND STATUS_DATE<=@THRU AND EXISTS(SELECT * FROM TKT_WRKGRP WHERE TKT_WRKGRP.WONUM=TKT_HDR.WONUM AND TKT_WRKGRP.STATUS='Quote') ORDER BY STATUS_DATE DESC, WoNum DESC";
            TKT_HDR[] laHis;
            TKT_HDR loHis;


            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();

                    cmd.Parameters.AddWithValue("VEH_PLATE", xsVehPlate);
                    // The DateTime bounds are reduced to year-month-day text, which drops the time
                    // of day. A thru value late in the afternoon still matches every status date
                    // on that day.
                    cmd.Parameters.AddWithValue("FROM", xdFrom.ToString("yyyyMMdd"));
                    cmd.Parameters.AddWithValue("THRU", xdThru.ToString("yyyyMMdd"));

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }

        public object LoadHisByPlateAndDate(string xsVehPlate, DateTime xdFrom, DateTime xdThru)
        {
            // Same plate, '<DELETE>' and inclusive date filter as LoadHisQuotes, without the quote
            // requirement; QuotedTktExists runs this same query text.
            DataTable dt;
            string lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE = @VEH_PLATE AND STATUS_TEXT <> '<DELETE>' AND STATUS_DATE>=@FROM AND STATUS_DATE<=@THRU ORDER BY STATUS_DATE DESC";
            TKT_HDR[] laHis;
            TKT_HDR loHis;


            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();

                    cmd.Parameters.AddWithValue("VEH_PLATE", xsVehPlate);
                    cmd.Parameters.AddWithValue("FROM", xdFrom.ToString("yyyyMMdd"));
                    cmd.Parameters.AddWithValue("THRU", xdThru.ToString("yyyyMMdd"));
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        laHis = new TKT_HDR[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);
                            laHis[i] = loHis;
                        }
                    }
                    return laHis;
                }
            }
        }

        public bool VehTktExists(int xiVehID)
        {
            // Same TOP 1 existence test as Exists, keyed on VEH_ID. It is true when any ticket of
            // any status references the vehicle.
            string loSql = "SELECT TOP 1 WoNum from TKT_HDR WHERE VEH_ID = @VEHID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    cmd.Parameters.AddWithValue("VEHID", xiVehID);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        public bool CusTktExists(int xiCusID)
        {
            // Same existence test keyed on CUS_ID; any ticket for the customer makes it true.
            string loSql = "SELECT TOP 1 WoNum from TKT_HDR WHERE CUS_ID = @CUSID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(loSql, conn))
                {
                    cmd.Parameters.AddWithValue("CUSID", xiCusID);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }


        public bool QuotedTktExists(string xsVehPlate, DateTime xdFrom, DateTime xdThru)
        {
            // Finds the plate's tickets in the date range, newest status date first, and asks
            // TKT_WRKGRP_Wrapper.QuotedGroupExists about each ticket number in turn. The first
            // ticket for which it answers true ends the search with true.
            DataTable dt;
            string lsSql = "SELECT * FROM TKT_HDR WHERE VEH_PLATE = @VEH_PLATE AND STATUS_TEXT <> '<DELETE>' AND STATUS_DATE>=@FROM AND STATUS_DATE<=@THRU ORDER BY STATUS_DATE DESC";
            TKT_HDR[] laHis;
            TKT_HDR loHis;
            TKT_WRKGRP_Wrapper loGrpWrap;


            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsSql, conn))
                {
                    conn.Open();

                    cmd.Parameters.AddWithValue("VEH_PLATE", xsVehPlate);
                    cmd.Parameters.AddWithValue("FROM", xdFrom.ToString("yyyyMMdd"));
                    cmd.Parameters.AddWithValue("THRU", xdThru.ToString("yyyyMMdd"));

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);

                        laHis = new TKT_HDR[dt.Rows.Count];
                        // The child wrapper is created only after the query has run, and
                        // initialised with this wrapper's saved computer, instance and database.
                        loGrpWrap = new TKT_WRKGRP_Wrapper();

                        loGrpWrap.TKT_WRKGRP_Wrapper_Initialize(msServerInstance, msDataBase, msComputerName);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            loHis = new TKT_HDR();
                            DataLoad(loHis, dt.Rows[i]);

                            // Each row is fully loaded, though only its WONUM is passed on. Every
                            // check runs as a separate call after this method's query has
                            // completed.
                            if (loGrpWrap.QuotedGroupExists(loHis.WONUM))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // Reached when no row matched, including an unknown plate, or when none of the matched
            // tickets had a quoted group.
            return false;
        }

        public void UpdateSingleField(string xsWonum, TktHdrField xeField, object xoVal)
        {
            // Updates one column of one ticket without reading or changing the current object. For
            // RepairDisplayType the text becomes "UPDATE TKT_HDR SET
            // RepairDisplayType=@RepairDisplayType WHERE WONUM=@WONUM". A field with no case
            // leaves nothing between SET and WHERE, which SQL Server rejects, so each new field
            // needs a case that appends "column=@param " with its trailing space.
            string lsSQL = "UPDATE TKT_HDR SET ";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    switch (xeField)
                    {
                        case TktHdrField.RepairDisplayType:
                            lsSQL += "RepairDisplayType=@RepairDisplayType ";
                            // xoVal goes in as object, so its run-time type sets the parameter
                            // type. A C# null is not sent as SQL NULL; the command then fails for
                            // a missing parameter value, so DBNull.Value is what clears the
                            // column.
                            cmd.Parameters.AddWithValue("RepairDisplayType", xoVal);
                            break;
                    }

                    // The WHERE clause is added for every field, so each call changes at most the
                    // one ticket with that number.
                    lsSQL += "WHERE WONUM=@WONUM";
                    cmd.Parameters.AddWithValue("WONUM", xsWonum);

                    cmd.Connection = conn;
                    cmd.CommandText = lsSQL;
                    cmd.CommandType = System.Data.CommandType.Text;
                    conn.Open();

                    cmd.ExecuteNonQuery();
                }
            }
        }




        //****************************************************
        //**** Properties, wrapper for base object
        //****************************************************

        public string WONUM
        {
            // Each property reads or writes the matching field of Base_TKTHDR_Obj, so it acts on
            // whatever object Load, New, Clear or SetBaseObj last installed. All of them throw
            // NullReferenceException before one of those has run. Setting a property changes only
            // memory until Save or Update writes it.
            get { return Base_TKTHDR_Obj.WONUM; }
            set { Base_TKTHDR_Obj.WONUM = value; }
        }

        /// <summary>
        /// CUS_ID, VEH_GRP_ID, VEH_ID, SMgrID, SWrtID and TechID are returned with no null check,
        /// unlike the int properties further down that read 0 in place of a missing value.
        /// </summary>
        public int CUS_ID
        {
            get { return Base_TKTHDR_Obj.CUS_ID; }
            set { Base_TKTHDR_Obj.CUS_ID = value; }
        }

        public string CUS_MSC_FLG
        {
            get { return Base_TKTHDR_Obj.CUS_MSC_FLG; }
            set { Base_TKTHDR_Obj.CUS_MSC_FLG = value; }
        }

        public string CUS_TYPE
        {
            get { return Base_TKTHDR_Obj.CUS_TYPE; }
            set { Base_TKTHDR_Obj.CUS_TYPE = value; }
        }

        public string CUS_NAME
        {
            get { return Base_TKTHDR_Obj.CUS_NAME; }
            set { Base_TKTHDR_Obj.CUS_NAME = value; }
        }

        public string CUS_CONTACT
        {
            get { return Base_TKTHDR_Obj.CUS_CONTACT; }
            set { Base_TKTHDR_Obj.CUS_CONTACT = value; }
        }

        public string CUS_ADDR1
        {
            get { return Base_TKTHDR_Obj.CUS_ADDR1; }
            set { Base_TKTHDR_Obj.CUS_ADDR1 = value; }
        }

        public string CUS_ADDR2
        {
            get { return Base_TKTHDR_Obj.CUS_ADDR2; }
            set { Base_TKTHDR_Obj.CUS_ADDR2 = value; }
        }

        public string CUS_CITY
        {
            get { return Base_TKTHDR_Obj.CUS_CITY; }
            set { Base_TKTHDR_Obj.CUS_CITY = value; }
        }

        public string CUS_STATE
        {
            get { return Base_TKTHDR_Obj.CUS_STATE; }
            set { Base_TKTHDR_Obj.CUS_STATE = value; }
        }

        public string CUS_ZIP
        {
            get { return Base_TKTHDR_Obj.CUS_ZIP; }
            set { Base_TKTHDR_Obj.CUS_ZIP = value; }
        }

        public string CUS_PHN_PRIMARY
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_PRIMARY; }
            set { Base_TKTHDR_Obj.CUS_PHN_PRIMARY = value; }
        }

        public string CUS_PHN_SECONDARY
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_SECONDARY; }
            set { Base_TKTHDR_Obj.CUS_PHN_SECONDARY = value; }
        }

        public string CUS_PHN_TRI
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_TRI; }
            set { Base_TKTHDR_Obj.CUS_PHN_TRI = value; }
        }

        public string CUS_PHN_PRIMARY_TYPE
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_PRIMARY_TYPE; }
            set { Base_TKTHDR_Obj.CUS_PHN_PRIMARY_TYPE = value; }
        }

        public string CUS_PHN_SECONDARY_TYPE
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_SECONDARY_TYPE; }
            set { Base_TKTHDR_Obj.CUS_PHN_SECONDARY_TYPE = value; }
        }

        public string CUS_PHN_TRI_TYPE
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_TRI_TYPE; }
            set { Base_TKTHDR_Obj.CUS_PHN_TRI_TYPE = value; }
        }

        public string CUS_PHN_FAX
        {
            get { return Base_TKTHDR_Obj.CUS_PHN_FAX; }
            set { Base_TKTHDR_Obj.CUS_PHN_FAX = value; }
        }

        public string CUS_EMAIL_HOME
        {
            get { return Base_TKTHDR_Obj.CUS_EMAIL_HOME; }
            set { Base_TKTHDR_Obj.CUS_EMAIL_HOME = value; }
        }

        public string CUS_EMAIL_WORK
        {
            get { return Base_TKTHDR_Obj.CUS_EMAIL_WORK; }
            set { Base_TKTHDR_Obj.CUS_EMAIL_WORK = value; }
        }

        /// <summary>
        /// Money fields are exposed as strings. A null value reads as "0.00"; anything else is
        /// formatted by Convert.ToString in the current culture, keeping the decimal's scale, so a
        /// value loaded as 150.00 reads "150.00" and one set from "12.5" reads "12.5".
        /// </summary>
        public string CUS_CREDIT_LIMIT
        {
            get
            {
                if (Base_TKTHDR_Obj.CUS_CREDIT_LIMIT == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.CUS_CREDIT_LIMIT.Value);
                }
            }
            // Parsing uses Convert.ToDecimal in the current culture. A null string stores 0, and
            // empty or non-numeric text throws FormatException. The setter never stores null, so
            // the field cannot be returned to null through it.
            set { Base_TKTHDR_Obj.CUS_CREDIT_LIMIT = Convert.ToDecimal(value); }
        }

        public string APPROVAL_CODE
        {
            get { return Base_TKTHDR_Obj.APPROVAL_CODE; }
            set { Base_TKTHDR_Obj.APPROVAL_CODE = value; }
        }

        /// <summary>
        /// Same string conversion as CUS_CREDIT_LIMIT. Setting it to null stores 0m, which then
        /// reads back as "0" rather than the "0.00" shown for a null field.
        /// </summary>
        public string CREDIT_REQUEST
        {
            get
            {
                if (Base_TKTHDR_Obj.CREDIT_REQUEST == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.CREDIT_REQUEST.Value);
                }
            }
            set { Base_TKTHDR_Obj.CREDIT_REQUEST = Convert.ToDecimal(value); }
        }

        public string CREDIT_HOLD
        {
            get { return Base_TKTHDR_Obj.CREDIT_HOLD; }
            set { Base_TKTHDR_Obj.CREDIT_HOLD = value; }
        }

        public string CUS_ACCT_ALT
        {
            get { return Base_TKTHDR_Obj.CUS_ACCT_ALT; }
            set { Base_TKTHDR_Obj.CUS_ACCT_ALT = value; }
        }

        public string CUS_PRC_LVL
        {
            get { return Base_TKTHDR_Obj.CUS_PRC_LVL; }
            set { Base_TKTHDR_Obj.CUS_PRC_LVL = value; }
        }

        public string CUS_DUE_TXBL
        {
            get { return Base_TKTHDR_Obj.CUS_DUE_TXBL; }
            set { Base_TKTHDR_Obj.CUS_DUE_TXBL = value; }
        }

        public string CUS_TAX_COD
        {
            get { return Base_TKTHDR_Obj.CUS_TAX_COD; }
            set { Base_TKTHDR_Obj.CUS_TAX_COD = value; }
        }

        public string CUS_AUTO_DISCOUNT_ID
        {
            get { return Base_TKTHDR_Obj.CUS_AUTO_DISCOUNT_ID; }
            set { Base_TKTHDR_Obj.CUS_AUTO_DISCOUNT_ID = value; }
        }

        public string CUS_OPT_OUT_3RD_PARTY
        {
            get { return Base_TKTHDR_Obj.CUS_OPT_OUT_3RD_PARTY; }
            set { Base_TKTHDR_Obj.CUS_OPT_OUT_3RD_PARTY = value; }
        }

        public string SOURCE_OF_LEAD
        {
            get { return Base_TKTHDR_Obj.SOURCE_OF_LEAD; }
            set { Base_TKTHDR_Obj.SOURCE_OF_LEAD = value; }
        }

        public int VEH_GRP_ID
        {
            get { return Base_TKTHDR_Obj.VEH_GRP_ID; }
            set { Base_TKTHDR_Obj.VEH_GRP_ID = value; }
        }

        public int VEH_ID
        {
            get { return Base_TKTHDR_Obj.VEH_ID; }
            set { Base_TKTHDR_Obj.VEH_ID = value; }
        }

        /// <summary>
        /// Nullable ints read as 0 when null. Reading alone changes nothing, but assigning the 0
        /// back stores a real 0, which the next Save or Update writes in place of NULL.
        /// </summary>
        public int VEH_YEAR
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_YEAR == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_YEAR.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_YEAR = value; }
        }

        public string VEH_MAKE
        {
            get { return Base_TKTHDR_Obj.VEH_MAKE; }
            set { Base_TKTHDR_Obj.VEH_MAKE = value; }
        }

        public string VEH_MODEL
        {
            get { return Base_TKTHDR_Obj.VEH_MODEL; }
            set { Base_TKTHDR_Obj.VEH_MODEL = value; }
        }

        public string VEH_PLATE
        {
            get { return Base_TKTHDR_Obj.VEH_PLATE; }
            set { Base_TKTHDR_Obj.VEH_PLATE = value; }
        }

        public string VEH_VIN
        {
            get { return Base_TKTHDR_Obj.VEH_VIN; }
            set { Base_TKTHDR_Obj.VEH_VIN = value; }
        }

        /// <summary>
        /// The three mileage readings follow the same null-to-0 rule as VEH_YEAR, so a caller
        /// cannot tell an unrecorded mileage from a recorded 0.
        /// </summary>
        public int VEH_MI_IN
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_MI_IN == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_MI_IN.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_MI_IN = value; }
        }

        public int VEH_MI_LAST
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_MI_LAST == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_MI_LAST.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_MI_LAST = value; }
        }

        public int VEH_MI_OUT
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_MI_OUT == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_MI_OUT.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_MI_OUT = value; }
        }

        public string VEH_PROD_DATE
        {
            get { return Base_TKTHDR_Obj.VEH_PROD_DATE; }
            set { Base_TKTHDR_Obj.VEH_PROD_DATE = value; }
        }

        public string VEH_INSP_MO
        {
            get { return Base_TKTHDR_Obj.VEH_INSP_MO; }
            set { Base_TKTHDR_Obj.VEH_INSP_MO = value; }
        }

        public string VEH_DSC
        {
            get { return Base_TKTHDR_Obj.VEH_DSC; }
            set { Base_TKTHDR_Obj.VEH_DSC = value; }
        }

        public string VEH_COLOR
        {
            get { return Base_TKTHDR_Obj.VEH_COLOR; }
            set { Base_TKTHDR_Obj.VEH_COLOR = value; }
        }

        public string VEH_ENG
        {
            get { return Base_TKTHDR_Obj.VEH_ENG; }
            set { Base_TKTHDR_Obj.VEH_ENG = value; }
        }

        public string VEH_FLEET_NUM
        {
            get { return Base_TKTHDR_Obj.VEH_FLEET_NUM; }
            set { Base_TKTHDR_Obj.VEH_FLEET_NUM = value; }
        }

        public string VEH_AAIA
        {
            get { return Base_TKTHDR_Obj.VEH_AAIA; }
            set { Base_TKTHDR_Obj.VEH_AAIA = value; }
        }

        public string VEH_SPEC_NOTE
        {
            get { return Base_TKTHDR_Obj.VEH_SPEC_NOTE; }
            set { Base_TKTHDR_Obj.VEH_SPEC_NOTE = value; }
        }

        public string VEH_SVC_DUE_FLG
        {
            get { return Base_TKTHDR_Obj.VEH_SVC_DUE_FLG; }
            set { Base_TKTHDR_Obj.VEH_SVC_DUE_FLG = value; }
        }

        public string VEH_TAX_COD
        {
            get { return Base_TKTHDR_Obj.VEH_TAX_COD; }
            set { Base_TKTHDR_Obj.VEH_TAX_COD = value; }
        }

        public string SPC_RATE1_LIMIT
        {
            get
            {
                if (Base_TKTHDR_Obj.SPC_RATE1_LIMIT == null)
                {
                    return "0.00";
                }
                else
                {
                    // Converts the nullable itself rather than .Value. Boxing a non-null nullable
                    // yields the plain decimal, so the text is the same as with .Value.
                    return Convert.ToString(Base_TKTHDR_Obj.SPC_RATE1_LIMIT);
                }
            }
            set { Base_TKTHDR_Obj.SPC_RATE1_LIMIT = Convert.ToDecimal(value); }
        }

        public string SPC_RATE2_LIMIT
        {
            get
            {
                if (Base_TKTHDR_Obj.SPC_RATE2_LIMIT == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.SPC_RATE2_LIMIT);
                }
            }
            set { Base_TKTHDR_Obj.SPC_RATE2_LIMIT = Convert.ToDecimal(value); }
        }

        public string STO_TXBL
        {
            get { return Base_TKTHDR_Obj.STO_TXBL; }
            set { Base_TKTHDR_Obj.STO_TXBL = value; }
        }

        public string SUB_TXBL
        {
            get { return Base_TKTHDR_Obj.SUB_TXBL; }
            set { Base_TKTHDR_Obj.SUB_TXBL = value; }
        }

        public string TAX_CTY_COD
        {
            get { return Base_TKTHDR_Obj.TAX_CTY_COD; }
            set { Base_TKTHDR_Obj.TAX_CTY_COD = value; }
        }

        /// <summary>
        /// The city, municipal and state rates, each in an L and a P form, all use the
        /// "0.00"-on-null string convention. They are stored as decimals, so a rate set from
        /// "0.0825" keeps all four decimal places when read back.
        /// </summary>
        public string TAX_CTY_RATEL
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_CTY_RATEL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_CTY_RATEL);
                }
            }
            set { Base_TKTHDR_Obj.TAX_CTY_RATEL = Convert.ToDecimal(value); }
        }

        public string TAX_CTY_RATEP
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_CTY_RATEP == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_CTY_RATEP);
                }
            }
            set { Base_TKTHDR_Obj.TAX_CTY_RATEP = Convert.ToDecimal(value); }
        }

        public string TAX_MUN_COD
        {
            get { return Base_TKTHDR_Obj.TAX_MUN_COD; }
            set { Base_TKTHDR_Obj.TAX_MUN_COD = value; }
        }

        public string TAX_MUN_RATEP
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_MUN_RATEP == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_MUN_RATEP);
                }
            }
            set { Base_TKTHDR_Obj.TAX_MUN_RATEP = Convert.ToDecimal(value); }
        }

        public string TAX_MUN_RATEL
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_MUN_RATEL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_MUN_RATEL);
                }
            }
            set { Base_TKTHDR_Obj.TAX_MUN_RATEL = Convert.ToDecimal(value); }
        }

        public string TAX_STA_COD
        {
            get { return Base_TKTHDR_Obj.TAX_STA_COD; }
            set { Base_TKTHDR_Obj.TAX_STA_COD = value; }
        }

        public string TAX_STA_RATEL
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_STA_RATEL == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_STA_RATEL);
                }
            }
            set { Base_TKTHDR_Obj.TAX_STA_RATEL = Convert.ToDecimal(value); }
        }

        public string TAX_STA_RATEP
        {
            get
            {
                if (Base_TKTHDR_Obj.TAX_STA_RATEP == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.TAX_STA_RATEP);
                }
            }
            set { Base_TKTHDR_Obj.TAX_STA_RATEP = Convert.ToDecimal(value); }
        }

        public string TOW_TXBL
        {
            get { return Base_TKTHDR_Obj.TOW_TXBL; }
            set { Base_TKTHDR_Obj.TOW_TXBL = value; }
        }

        public string CORE_RETURN_TXBL
        {
            get { return Base_TKTHDR_Obj.CORE_RETURN_TXBL; }
            set { Base_TKTHDR_Obj.CORE_RETURN_TXBL = value; }
        }

        /// <summary>
        /// The ACES_ ID properties read 0 when their field is null, so to callers 0 also means the
        /// ID is not set, and assigning 0 stores a real 0.
        /// </summary>
        public int ACES_BASE_VEHICLE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_BASE_VEHICLE_ID = value; }
        }

        public int ACES_BED_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_BED_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_BED_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_BED_CONFIG_ID = value; }
        }

        public int ACES_BODY_STYLE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_BODY_STYLE_CONFIG_ID = value; }
        }

        public int ACES_BRAKE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_BRAKE_CONFIG_ID = value; }
        }

        public int ACES_DRIVE_TYPE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_DRIVE_TYPE_CONFIG_ID = value; }
        }

        public int ACES_ENGINE_BASE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_ENGINE_BASE_ID = value; }
        }

        public int ACES_ENGINE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_ENGINE_CONFIG_ID = value; }
        }

        public int ACES_MAKE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_MAKE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_MAKE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_MAKE_ID = value; }
        }

        public int ACES_MFR_BODY_CODE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_MFR_BODY_CODE_ID = value; }
        }

        public int ACES_MODEL_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_MODEL_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_MODEL_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_MODEL_ID = value; }
        }

        public int ACES_REGION_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_REGION_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_REGION_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_REGION_ID = value; }
        }

        public int ACES_SPRING_TYPE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_SPRING_TYPE_CONFIG_ID = value; }
        }

        public int ACES_STEERING_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_STEERING_CONFIG_ID = value; }
        }

        public int ACES_SUBMODEL_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_SUBMODEL_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_SUBMODEL_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_SUBMODEL_ID = value; }
        }

        public int ACES_TRANSMISSION_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_TRANSMISSION_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_TRANSMISSION_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_TRANSMISSION_ID = value; }
        }

        public int ACES_VEHICLE_CONFIG_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_VEHICLE_CONFIG_ID = value; }
        }

        public int ACES_VEHICLE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_VEHICLE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_VEHICLE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_VEHICLE_ID = value; }
        }

        public int ACES_WHEEL_BASE_ID
        {
            get
            {
                if (Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID.Value;
                }
            }
            set { Base_TKTHDR_Obj.ACES_WHEEL_BASE_ID = value; }
        }


        /// <summary>
        /// The seven VEH_ID_ properties that follow use the same null-to-0 reading and plain setter
        /// as the ACES_ IDs above.
        /// </summary>
        public int VEH_ID_ALLDATA
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_ALLDATA == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_ALLDATA.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_ALLDATA = value; }
        }

        public int VEH_ID_CCITRIAD
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_CCITRIAD == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_CCITRIAD.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_CCITRIAD = value; }
        }

        public int VEH_ID_CHILTON
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_CHILTON == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_CHILTON.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_CHILTON = value; }
        }

        public int VEH_ID_MITCHELL
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_MITCHELL == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_MITCHELL.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_MITCHELL = value; }
        }

        public int VEH_ID_MOTORPTG
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_MOTORPTG == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_MOTORPTG.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_MOTORPTG = value; }
        }

        public int VEH_ID_VISIONPP
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_VISIONPP == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_VISIONPP.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_VISIONPP = value; }
        }

        public int VEH_ID_WORLDPAC
        {
            get
            {
                if (Base_TKTHDR_Obj.VEH_ID_WORLDPAC == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.VEH_ID_WORLDPAC.Value;
                }
            }
            set { Base_TKTHDR_Obj.VEH_ID_WORLDPAC = value; }
        }

        /// <summary>
        /// Held as text. The date searches compare STATUS_DATE as year-month-day text, so a value
        /// in another layout is not found by LoadHistoryByStatusDate, LoadHisQuotes,
        /// LoadHisByPlateAndDate or CheckHistLOFGrps.
        /// </summary>
        public string STATUS_DATE
        {
            get { return Base_TKTHDR_Obj.STATUS_DATE; }
            set { Base_TKTHDR_Obj.STATUS_DATE = value; }
        }

        public string STATUS_TEXT
        {
            get { return Base_TKTHDR_Obj.STATUS_TEXT; }
            set { Base_TKTHDR_Obj.STATUS_TEXT = value; }
        }

        public string SUB_STAT_TEXT
        {
            get { return Base_TKTHDR_Obj.SUB_STAT_TEXT; }
            set { Base_TKTHDR_Obj.SUB_STAT_TEXT = value; }
        }

        public string STATUS_NOTE_FLG
        {
            get { return Base_TKTHDR_Obj.STATUS_NOTE_FLG; }
            set { Base_TKTHDR_Obj.STATUS_NOTE_FLG = value; }
        }

        public string STATUS_NOTE
        {
            get { return Base_TKTHDR_Obj.STATUS_NOTE; }
            set { Base_TKTHDR_Obj.STATUS_NOTE = value; }
        }

        public string PO_NUM
        {
            get { return Base_TKTHDR_Obj.PO_NUM; }
            set { Base_TKTHDR_Obj.PO_NUM = value; }
        }

        public string MCH_FLG
        {
            get { return Base_TKTHDR_Obj.MCH_FLG; }
            set { Base_TKTHDR_Obj.MCH_FLG = value; }
        }

        public string MCH_SKL_LVL
        {
            get { return Base_TKTHDR_Obj.MCH_SKL_LVL; }
            set { Base_TKTHDR_Obj.MCH_SKL_LVL = value; }
        }

        /// <summary>
        /// GAS, DEP and ROA follow the same money-string convention as CUS_CREDIT_LIMIT, including
        /// storing 0 when set from a null string.
        /// </summary>
        public string GAS
        {
            get
            {
                if (Base_TKTHDR_Obj.GAS == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.GAS.Value);
                }
            }
            set { Base_TKTHDR_Obj.GAS = Convert.ToDecimal(value); }
        }

        public string DEP
        {
            get
            {
                if (Base_TKTHDR_Obj.DEP == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.DEP.Value);
                }
            }
            set { Base_TKTHDR_Obj.DEP = Convert.ToDecimal(value); }
        }

        public string ROA
        {
            get
            {
                if (Base_TKTHDR_Obj.ROA == null)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKTHDR_Obj.ROA.Value);
                }
            }
            set { Base_TKTHDR_Obj.ROA = Convert.ToDecimal(value); }
        }

        /// <summary>
        /// DateTime cannot be null, so a null timestamp reads as the fixed early date built here.
        /// Assigning that value back stores it as a real date rather than NULL.
        /// </summary>
        public DateTime TKT_BEG_DATETIME
        {
            get
            {
                if (Base_TKTHDR_Obj.TKT_BEG_DATETIME == null)
                {
                    return new DateTime(1899, 12, 31);
                }
                else
                {
                    return Base_TKTHDR_Obj.TKT_BEG_DATETIME.Value;
                }
            }
            set { Base_TKTHDR_Obj.TKT_BEG_DATETIME = value; }
        }

        public DateTime TKT_LAST_UPDATE
        {
            get
            {
                if (Base_TKTHDR_Obj.TKT_LAST_UPDATE == null)
                {
                    return new DateTime(1899, 12, 31);
                }
                else
                {
                    return Base_TKTHDR_Obj.TKT_LAST_UPDATE.Value;
                }
            }
            set { Base_TKTHDR_Obj.TKT_LAST_UPDATE = value; }
        }

        public string DEP_AUTO_CREATED
        {
            get { return Base_TKTHDR_Obj.DEP_AUTO_CREATED; }
            set { Base_TKTHDR_Obj.DEP_AUTO_CREATED = value; }
        }

        public string DEP_WONUM
        {
            get { return Base_TKTHDR_Obj.DEP_WONUM; }
            set { Base_TKTHDR_Obj.DEP_WONUM = value; }
        }

        public string SVC_WRTR_BEG
        {
            get { return Base_TKTHDR_Obj.SVC_WRTR_BEG; }
            set { Base_TKTHDR_Obj.SVC_WRTR_BEG = value; }
        }

        public string SVC_WRTR_END
        {
            get { return Base_TKTHDR_Obj.SVC_WRTR_END; }
            set { Base_TKTHDR_Obj.SVC_WRTR_END = value; }
        }

        public string MGR
        {
            get { return Base_TKTHDR_Obj.MGR; }
            set { Base_TKTHDR_Obj.MGR = value; }
        }

        public string TECH
        {
            get { return Base_TKTHDR_Obj.TECH; }
            set { Base_TKTHDR_Obj.TECH = value; }
        }

        public string CANADIAN_PST
        {
            get { return Base_TKTHDR_Obj.CANADIAN_PST; }
            set { Base_TKTHDR_Obj.CANADIAN_PST = value; }
        }

        /// <summary>
        /// The number that LoadOpenTicketsByCo and the company-number searches match on; a null
        /// reads as 0.
        /// </summary>
        public int CO_NUM
        {
            get
            {
                if (Base_TKTHDR_Obj.CO_NUM == null)
                {
                    return 0;
                }
                else
                {
                    return Base_TKTHDR_Obj.CO_NUM.Value;
                }
            }
            set { Base_TKTHDR_Obj.CO_NUM = value; }
        }

        public string EOD_WFLG
        {
            get { return Base_TKTHDR_Obj.EOD_WFLG; }
            set { Base_TKTHDR_Obj.EOD_WFLG = value; }
        }

        public string CO_NUM_INV
        {
            get { return Base_TKTHDR_Obj.CO_NUM_INV; }
            set { Base_TKTHDR_Obj.CO_NUM_INV = value; }
        }

        public string TOTAL_REDUCTION_FLG
        {
            get { return Base_TKTHDR_Obj.TOTAL_REDUCTION_FLG; }
            set { Base_TKTHDR_Obj.TOTAL_REDUCTION_FLG = value; }
        }

        public string SECURE_CREDIT_LOG
        {
            get { return Base_TKTHDR_Obj.SECURE_CREDIT_LOG; }
            set { Base_TKTHDR_Obj.SECURE_CREDIT_LOG = value; }
        }

        public string SECURE_TICKET_LOG
        {
            get { return Base_TKTHDR_Obj.SECURE_TICKET_LOG; }
            set { Base_TKTHDR_Obj.SECURE_TICKET_LOG = value; }
        }

        public string HisFlg
        {
            get { return Base_TKTHDR_Obj.HisFlg; }
            set { Base_TKTHDR_Obj.HisFlg = value; }
        }

        public string ActFlg
        {
            get { return Base_TKTHDR_Obj.ActFlg; }
            set { Base_TKTHDR_Obj.ActFlg = value; }
        }

        public string LbrFlg
        {
            get { return Base_TKTHDR_Obj.LbrFlg; }
            set { Base_TKTHDR_Obj.LbrFlg = value; }
        }

        public string MuCFlg
        {
            get { return Base_TKTHDR_Obj.MuCFlg; }
            set { Base_TKTHDR_Obj.MuCFlg = value; }
        }

        public string OpnFlg
        {
            get { return Base_TKTHDR_Obj.OpnFlg; }
            set { Base_TKTHDR_Obj.OpnFlg = value; }
        }

        /// <summary>
        /// The flag strings pass through unchanged. ResetOpnTktFlags changes EodFlg, LbrFlg and
        /// DelFlg only in the table, so a loaded object shows the old letters until it is reloaded.
        /// </summary>
        public string EodFlg
        {
            get { return Base_TKTHDR_Obj.EodFlg; }
            set { Base_TKTHDR_Obj.EodFlg = value; }
        }

        public string TktID
        {
            get { return Base_TKTHDR_Obj.TktID; }
            set { Base_TKTHDR_Obj.TktID = value; }
        }

        public int SMgrID
        {
            get { return Base_TKTHDR_Obj.SMgrID; }
            set { Base_TKTHDR_Obj.SMgrID = value; }
        }

        public int SWrtID
        {
            get { return Base_TKTHDR_Obj.SWrtID; }
            set { Base_TKTHDR_Obj.SWrtID = value; }
        }

        public int TechID
        {
            get { return Base_TKTHDR_Obj.TechID; }
            set { Base_TKTHDR_Obj.TechID = value; }
        }

        public string OthNote
        {
            get { return Base_TKTHDR_Obj.OthNote; }
            set { Base_TKTHDR_Obj.OthNote = value; }
        }

        /// <summary>
        /// ResetOpnTktFlags leaves rows whose DelFlg is 'P' untouched and sets every other non-null
        /// DelFlg to 'W'.
        /// </summary>
        public string DelFlg
        {
            get { return Base_TKTHDR_Obj.DelFlg; }
            set { Base_TKTHDR_Obj.DelFlg = value; }
        }

        /// <summary>
        /// A plain bool with no null handling; DataLoad fills it through dbValid&lt;bool&gt;.
        /// </summary>
        public Boolean EmailWOEOD
        {
            get { return Base_TKTHDR_Obj.EmailWOEOD; }
            set { Base_TKTHDR_Obj.EmailWOEOD = value; }
        }

        public string CusPhnPag
        {
            get { return Base_TKTHDR_Obj.CusPhnPag; }
            set { Base_TKTHDR_Obj.CusPhnPag = value; }
        }


        public string CusPhnPagType
        {
            get { return Base_TKTHDR_Obj.CusPhnPagType; }
            set { Base_TKTHDR_Obj.CusPhnPagType = value; }
        }

        public string CusPhnFaxType
        {
            get { return Base_TKTHDR_Obj.CusPhnFaxType; }
            set { Base_TKTHDR_Obj.CusPhnFaxType = value; }
        }

        /// <summary>
        /// These compact properties use ?? 0 for the same null-to-0 reading as the longer int
        /// properties above.
        /// </summary>
        public int VehActEngID { get { return Base_TKTHDR_Obj.VehActEngID ?? 0; } set { Base_TKTHDR_Obj.VehActEngID = value; } }

        public int VehActMakID { get { return Base_TKTHDR_Obj.VehActMakID ?? 0; } set { Base_TKTHDR_Obj.VehActMakID = value; } }

        public int VehActModID { get { return Base_TKTHDR_Obj.VehActModID ?? 0; } set { Base_TKTHDR_Obj.VehActModID = value; } }

        /// <summary>
        /// Reads "0.00" when the rate is null. Otherwise the ?? 0 branch is never taken, and the
        /// rate is formatted like the other money strings.
        /// </summary>
        public string LbrRate { get { return Base_TKTHDR_Obj.LbrRate == null ? "0.00" : Convert.ToString(Base_TKTHDR_Obj.LbrRate ?? 0); } set { Base_TKTHDR_Obj.LbrRate = Convert.ToDecimal(value); } }

        public string TaxTableClassName { get { return Base_TKTHDR_Obj.TaxTableClassName; } set { Base_TKTHDR_Obj.TaxTableClassName = value; } }

        public int AcesVehToEngConfigID { get { return Base_TKTHDR_Obj.AcesVehToEngConfigID ?? 0; } set { Base_TKTHDR_Obj.AcesVehToEngConfigID = value; } }

        /// <summary>
        /// Uses a fixed four-decimal format, so 123.4 reads "123.4000". Only LoadOpenTicketsByCo
        /// fills it from the database, and ParamsLoad does not include it, so Save and Update never
        /// write it. decimal.Parse throws on null or non-numeric text.
        /// </summary>
        public string TotalAmt { get { return Base_TKTHDR_Obj.TotalAmt.ToString("0.0000"); } set { Base_TKTHDR_Obj.TotalAmt = decimal.Parse(value); } }

        /// <summary>
        /// UpdateSingleField can write this one column in the table without saving the rest of the
        /// ticket.
        /// </summary>
        public int RepairDisplayType { get { return Base_TKTHDR_Obj.RepairDisplayType ?? 0; } set { Base_TKTHDR_Obj.RepairDisplayType = value; } }
        /// <summary>
        /// DataLoad sets this only when the result has a MobilePos column, so on other results it
        /// keeps the object's earlier value; a null reads as 0.
        /// </summary>
        public int MobilePos { get { return Base_TKTHDR_Obj.MobilePos ?? 0; } set { Base_TKTHDR_Obj.MobilePos = value; } }

    }


}
