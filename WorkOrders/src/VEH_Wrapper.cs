/*
 * Exposes one vehicle row at a time to COM callers through a wrapped VEH object. Load and the list
 * methods read from the VEH table, the properties read and write the object's fields, and Save,
 * SaveForConversion and Delete write it back. Load, LoadList, Save and Delete all turn a
 * VehKeyIndex into parameters valued from the current base object, so the caller sets the key
 * fields through the properties or SetBaseObj before calling them. Each database method opens its
 * own connection and disposes it before returning. Rows come back through ListLoad, which fills a
 * DataTable and maps each row with DataLoad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Vehicle record (table VEH) for late-bound callers: Load, LoadList, Save and Delete by a VehKeyIndex,
    /// whose key fields are read from the current base object. AllPlates lists by PLATE like VehFindKeyPlate.
    /// </summary>
    [Guid("7C0E4B0D-3D0B-4C53-9E7A-2B6F1D4E8A51")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VEH_Wrapper")]
    public class VEH_Wrapper : clsBaseDB, _VEH_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one VEH that every property, key lookup and save works on. It stays null until
        /// SetBaseObj, Clear or a successful Load assigns it, so one of those must come before any
        /// property access, Save or SaveForConversion.
        /// </summary>
        private VEH Base_VEH_Obj;
        private tableInfo Base_TableInfo_Obj;

        public void SetBaseObj(VEH xoObj)
        {
            // Replaces the current record outright and reads nothing from the database. A
            // following Save therefore chooses between insert and update only by counting rows
            // that match the key fields this object holds.
            Base_VEH_Obj = xoObj;
        }

        public VEH GetBaseObj()
        {
            // After a Save that inserted, the object returned here carries the VEH_ID the server
            // assigned.
            return Base_VEH_Obj;
        }

        public void Clear()
        {
            // Starts over with a new VEH. Load calls this on a miss only when the caller asks for
            // it.
            Base_VEH_Obj = new VEH();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(VehKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // Both the connection and the command are disposed when the block ends, including on
            // the early return below and when Open or the query throws.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere returns the WHERE text and also copies the key parameters into cmd, so
                // the text and its values always come from the same base-object fields. With TOP 1
                // and no ORDER BY, the server picks which of several matches comes back, for
                // example when two vehicles share a PLATE under VehFindKeyPlate.
                cmd.CommandText = "SELECT TOP 1 * FROM VEH " + KeyWhere(cmd, xeSearchBy);
                // The connection is opened before ListLoad so that the fill runs on a connection
                // that is already open. It then closes when the using block disposes it.
                conn.Open();
                // The cap of 1 is applied a second time in ListLoad, so at most one VEH comes back
                // even if the SQL returned more rows.
                VEH[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // On a hit the base object is replaced by a new VEH built from the row rather
                    // than filled in place. A VEH obtained earlier through GetBaseObj no longer
                    // matches what the properties show.
                    Base_VEH_Obj = laFound[0];
                    return true;
                }
            }
            // This runs only on a miss, after the connection has closed. When xbClearOutIfNotFound
            // is false, the base object keeps the key values just searched for, so the caller can
            // fill in the rest and Save it as an insert.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(VehKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd, so BuildWhereClause sees only them.
                // xsComparison then applies to every key field, so ">=" with VehFindKeyPlate lists
                // the plates from the current PLATE onward.
                KeyParamsLoad(cmd, xeSearchBy);
                // TOP is written only for a positive cap. A cap of 25 gives "SELECT TOP 25 * FROM
                // VEH ...", while 0 or a negative number gives a plain "SELECT * FROM VEH ...".
                // ListLoad treats a cap of 0 or less the same way, as no cap.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VEH "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The VEH[] is returned typed as object so that a late-bound caller receives it as
                // an array. No match gives an empty array, not null.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // The caller's text runs as given, with no parameters. DataLoad reads every VEH column
            // by name, so the SELECT must return all of them, as SELECT * FROM VEH ... does, or
            // the DataRow indexer throws at the first column that is missing.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // Here the cap works only in memory. Every row the query returns is fetched into
                // the DataTable, and then ListLoad keeps the first xiMaxRecords of them.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new VEH_ID back into the base object.
        /// </summary>
        public void Save(VehKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere puts the key parameters on cmd first. They stay on it for the UPDATE,
                // which reuses lsWhere, so the rows that were counted are the rows that get
                // updated.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VEH " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds. Any count above zero takes the
                // update branch. Under a scan key such as VehScanKeyModel that count can be
                // several rows, and the UPDATE then rewrites all of them with this one object's
                // values.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad has to run after KeyWhere, because it skips any name that is already
                // present, so a key column keeps its key value. Under VehFindKeyCusPlate, a null
                // CUS_ID was added as 0 by KeyParamsLoad, and that 0 is what SET CUS_ID=@CUS_ID
                // writes.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // VEH_ID is not in the SET list, so an update never changes the identity
                    // column. With ANSI_WARNINGS OFF, SQL Server cuts a string that is too long
                    // for its column down to size instead of failing the statement.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VEH SET CO_NUM=@CO_NUM,CUS_ID=@CUS_ID,PLATE=@PLATE,VIN=@VIN,YR=@YR,MAKE=@MAKE,MODEL=@MODEL,VEH_COLOR=@VEH_COLOR,ENGINE=@ENGINE,DSC=@DSC,PLATE_OLD1=@PLATE_OLD1,PLATE_OLD2=@PLATE_OLD2,AVG_MI_MO=@AVG_MI_MO,TXT_INTERNAL=@TXT_INTERNAL,TXT_PRINTING=@TXT_PRINTING,VEH_GRP_ID=@VEH_GRP_ID,RECMND=@RECMND,LST_WO_NUM=@LST_WO_NUM,LST_WO_MI=@LST_WO_MI,LST_WO_DATE=@LST_WO_DATE,LST_WO_AMT=@LST_WO_AMT,SLS_YTD=@SLS_YTD,SLS_LST_YR=@SLS_LST_YR,SLS_CUM=@SLS_CUM,DATE_1ST_REPAIR=@DATE_1ST_REPAIR,MI_ORIG=@MI_ORIG,PROD_DATE=@PROD_DATE,FLEET_NUM=@FLEET_NUM,AAIA=@AAIA,INSP_MO=@INSP_MO,STATE=@STATE,TAX_CODE=@TAX_CODE,LBR_RATE=@LBR_RATE,NUM_WHEELS=@NUM_WHEELS,TIRE_TREAD_LF=@TIRE_TREAD_LF,TIRE_TREAD_LRO=@TIRE_TREAD_LRO,TIRE_TREAD_LRI=@TIRE_TREAD_LRI,TIRE_TREAD_LR2O=@TIRE_TREAD_LR2O,TIRE_TREAD_LR2I=@TIRE_TREAD_LR2I,TIRE_TREAD_RF=@TIRE_TREAD_RF,TIRE_TREAD_RRO=@TIRE_TREAD_RRO,TIRE_TREAD_RRI=@TIRE_TREAD_RRI,TIRE_TREAD_RR2O=@TIRE_TREAD_RR2O,TIRE_TREAD_RR2I=@TIRE_TREAD_RR2I,TIRE_PSI_LF=@TIRE_PSI_LF,TIRE_PSI_LRO=@TIRE_PSI_LRO,TIRE_PSI_LRI=@TIRE_PSI_LRI,TIRE_PSI_LR2O=@TIRE_PSI_LR2O,TIRE_PSI_LR2I=@TIRE_PSI_LR2I,TIRE_PSI_RF=@TIRE_PSI_RF,TIRE_PSI_RRO=@TIRE_PSI_RRO,TIRE_PSI_RRI=@TIRE_PSI_RRI,TIRE_PSI_RR2O=@TIRE_PSI_RR2O,TIRE_PSI_RR2I=@TIRE_PSI_RR2I,TIRE_BRAKE_LF=@TIRE_BRAKE_LF,TIRE_BRAKE_LRO=@TIRE_BRAKE_LRO,TIRE_BRAKE_LRI=@TIRE_BRAKE_LRI,TIRE_BRAKE_LR2O=@TIRE_BRAKE_LR2O,TIRE_BRAKE_LR2I=@TIRE_BRAKE_LR2I,TIRE_BRAKE_RF=@TIRE_BRAKE_RF,TIRE_BRAKE_RRO=@TIRE_BRAKE_RRO,TIRE_BRAKE_RRI=@TIRE_BRAKE_RRI,TIRE_BRAKE_RR2O=@TIRE_BRAKE_RR2O,TIRE_BRAKE_RR2I=@TIRE_BRAKE_RR2I,TIRE_TREAD_UNIT=@TIRE_TREAD_UNIT,TIRE_BRAKE_UNIT=@TIRE_BRAKE_UNIT,BODY_STYLE=@BODY_STYLE,OWN_NAME_LST=@OWN_NAME_LST,OWN_NAME_1ST=@OWN_NAME_1ST,OWN_CITY=@OWN_CITY,OWN_STATE=@OWN_STATE,OWN_COUNTY=@OWN_COUNTY,OWN_ZIP=@OWN_ZIP,INS_NAME=@INS_NAME,InsNAICid=@InsNAICid,INS_POLICY=@INS_POLICY,INS_EXP_DATE=@INS_EXP_DATE,INSP_DATE_LST=@INSP_DATE_LST,INSP_ODO_LST=@INSP_ODO_LST,INSP_STICKER_NUM=@INSP_STICKER_NUM,INSP_EXP_MO=@INSP_EXP_MO,INSP_EXP_YR=@INSP_EXP_YR,INSP_INTERVAL=@INSP_INTERVAL,InspFilledOutByTchID=@InspFilledOutByTchID,InspPerformedByLicID=@InspPerformedByLicID,INSP_XML_WORK=@INSP_XML_WORK,INSP_XML_CURR=@INSP_XML_CURR,INXP_XML_PREV=@INXP_XML_PREV,ACES_MAKE_ID=@ACES_MAKE_ID,ACES_MODEL_ID=@ACES_MODEL_ID,ACES_BASE_VEHICLE_ID=@ACES_BASE_VEHICLE_ID,ACES_BED_CONFIG_ID=@ACES_BED_CONFIG_ID,ACES_BODY_STYLE_CONFIG_ID=@ACES_BODY_STYLE_CONFIG_ID,ACES_BRAKE_CONFIG_ID=@ACES_BRAKE_CONFIG_ID,ACES_DRIVE_TYPE_CONFIG_ID=@ACES_DRIVE_TYPE_CONFIG_ID,ACES_ENGINE_CONFIG_ID=@ACES_ENGINE_CONFIG_ID,ACES_MFR_BODY_CODE_ID=@ACES_MFR_BODY_CODE_ID,ACES_REGION_ID=@ACES_REGION_ID,ACES_SPRING_TYPE_CONFIG_ID=@ACES_SPRING_TYPE_CONFIG_ID,ACES_STEERING_CONFIG_ID=@ACES_STEERING_CONFIG_ID,ACES_SUBMODEL_ID=@ACES_SUBMODEL_ID,ACES_TRANSMISSION_ID=@ACES_TRANSMISSION_ID,ACES_VEHICLE_ID=@ACES_VEHICLE_ID,ACES_WHEEL_BASE_ID=@ACES_WHEEL_BASE_ID,ACES_VEHICLE_CONFIG_ID=@ACES_VEHICLE_CONFIG_ID,AVG_MI_MO_LST_UPDATE=@AVG_MI_MO_LST_UPDATE,AcesEngineBaseID=@AcesEngineBaseID,ActEngID=@ActEngID,ActMakID=@ActMakID,ActModID=@ActModID,AcesVehToEngConfigID=@AcesVehToEngConfigID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The insert names every column except VEH_ID, so the server assigns the
                    // identity. SCOPE_IDENTITY in the same batch gives the value made by this
                    // INSERT, not one made by a trigger in another scope.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VEH(CO_NUM,CUS_ID,PLATE,VIN,YR,MAKE,MODEL,VEH_COLOR,ENGINE,DSC,PLATE_OLD1,PLATE_OLD2,AVG_MI_MO,TXT_INTERNAL,TXT_PRINTING,VEH_GRP_ID,RECMND,LST_WO_NUM,LST_WO_MI,LST_WO_DATE,LST_WO_AMT,SLS_YTD,SLS_LST_YR,SLS_CUM,DATE_1ST_REPAIR,MI_ORIG,PROD_DATE,FLEET_NUM,AAIA,INSP_MO,STATE,TAX_CODE,LBR_RATE,NUM_WHEELS,TIRE_TREAD_LF,TIRE_TREAD_LRO,TIRE_TREAD_LRI,TIRE_TREAD_LR2O,TIRE_TREAD_LR2I,TIRE_TREAD_RF,TIRE_TREAD_RRO,TIRE_TREAD_RRI,TIRE_TREAD_RR2O,TIRE_TREAD_RR2I,TIRE_PSI_LF,TIRE_PSI_LRO,TIRE_PSI_LRI,TIRE_PSI_LR2O,TIRE_PSI_LR2I,TIRE_PSI_RF,TIRE_PSI_RRO,TIRE_PSI_RRI,TIRE_PSI_RR2O,TIRE_PSI_RR2I,TIRE_BRAKE_LF,TIRE_BRAKE_LRO,TIRE_BRAKE_LRI,TIRE_BRAKE_LR2O,TIRE_BRAKE_LR2I,TIRE_BRAKE_RF,TIRE_BRAKE_RRO,TIRE_BRAKE_RRI,TIRE_BRAKE_RR2O,TIRE_BRAKE_RR2I,TIRE_TREAD_UNIT,TIRE_BRAKE_UNIT,BODY_STYLE,OWN_NAME_LST,OWN_NAME_1ST,OWN_CITY,OWN_STATE,OWN_COUNTY,OWN_ZIP,INS_NAME,InsNAICid,INS_POLICY,INS_EXP_DATE,INSP_DATE_LST,INSP_ODO_LST,INSP_STICKER_NUM,INSP_EXP_MO,INSP_EXP_YR,INSP_INTERVAL,InspFilledOutByTchID,InspPerformedByLicID,INSP_XML_WORK,INSP_XML_CURR,INXP_XML_PREV,ACES_MAKE_ID,ACES_MODEL_ID,ACES_BASE_VEHICLE_ID,ACES_BED_CONFIG_ID,ACES_BODY_STYLE_CONFIG_ID,ACES_BRAKE_CONFIG_ID,ACES_DRIVE_TYPE_CONFIG_ID,ACES_ENGINE_CONFIG_ID,ACES_MFR_BODY_CODE_ID,ACES_REGION_ID,ACES_SPRING_TYPE_CONFIG_ID,ACES_STEERING_CONFIG_ID,ACES_SUBMODEL_ID,ACES_TRANSMISSION_ID,ACES_VEHICLE_ID,ACES_WHEEL_BASE_ID,ACES_VEHICLE_CONFIG_ID,AVG_MI_MO_LST_UPDATE,AcesEngineBaseID,ActEngID,ActMakID,ActModID,AcesVehToEngConfigID) VALUES(@CO_NUM,@CUS_ID,@PLATE,@VIN,@YR,@MAKE,@MODEL,@VEH_COLOR,@ENGINE,@DSC,@PLATE_OLD1,@PLATE_OLD2,@AVG_MI_MO,@TXT_INTERNAL,@TXT_PRINTING,@VEH_GRP_ID,@RECMND,@LST_WO_NUM,@LST_WO_MI,@LST_WO_DATE,@LST_WO_AMT,@SLS_YTD,@SLS_LST_YR,@SLS_CUM,@DATE_1ST_REPAIR,@MI_ORIG,@PROD_DATE,@FLEET_NUM,@AAIA,@INSP_MO,@STATE,@TAX_CODE,@LBR_RATE,@NUM_WHEELS,@TIRE_TREAD_LF,@TIRE_TREAD_LRO,@TIRE_TREAD_LRI,@TIRE_TREAD_LR2O,@TIRE_TREAD_LR2I,@TIRE_TREAD_RF,@TIRE_TREAD_RRO,@TIRE_TREAD_RRI,@TIRE_TREAD_RR2O,@TIRE_TREAD_RR2I,@TIRE_PSI_LF,@TIRE_PSI_LRO,@TIRE_PSI_LRI,@TIRE_PSI_LR2O,@TIRE_PSI_LR2I,@TIRE_PSI_RF,@TIRE_PSI_RRO,@TIRE_PSI_RRI,@TIRE_PSI_RR2O,@TIRE_PSI_RR2I,@TIRE_BRAKE_LF,@TIRE_BRAKE_LRO,@TIRE_BRAKE_LRI,@TIRE_BRAKE_LR2O,@TIRE_BRAKE_LR2I,@TIRE_BRAKE_RF,@TIRE_BRAKE_RRO,@TIRE_BRAKE_RRI,@TIRE_BRAKE_RR2O,@TIRE_BRAKE_RR2I,@TIRE_TREAD_UNIT,@TIRE_BRAKE_UNIT,@BODY_STYLE,@OWN_NAME_LST,@OWN_NAME_1ST,@OWN_CITY,@OWN_STATE,@OWN_COUNTY,@OWN_ZIP,@INS_NAME,@InsNAICid,@INS_POLICY,@INS_EXP_DATE,@INSP_DATE_LST,@INSP_ODO_LST,@INSP_STICKER_NUM,@INSP_EXP_MO,@INSP_EXP_YR,@INSP_INTERVAL,@InspFilledOutByTchID,@InspPerformedByLicID,@INSP_XML_WORK,@INSP_XML_CURR,@INXP_XML_PREV,@ACES_MAKE_ID,@ACES_MODEL_ID,@ACES_BASE_VEHICLE_ID,@ACES_BED_CONFIG_ID,@ACES_BODY_STYLE_CONFIG_ID,@ACES_BRAKE_CONFIG_ID,@ACES_DRIVE_TYPE_CONFIG_ID,@ACES_ENGINE_CONFIG_ID,@ACES_MFR_BODY_CODE_ID,@ACES_REGION_ID,@ACES_SPRING_TYPE_CONFIG_ID,@ACES_STEERING_CONFIG_ID,@ACES_SUBMODEL_ID,@ACES_TRANSMISSION_ID,@ACES_VEHICLE_ID,@ACES_WHEEL_BASE_ID,@ACES_VEHICLE_CONFIG_ID,@AVG_MI_MO_LST_UPDATE,@AcesEngineBaseID,@ActEngID,@ActMakID,@ActModID,@AcesVehToEngConfigID); SET @NewVEH_ID = SCOPE_IDENTITY();";
                    // AddWithValue with an int 0 types the parameter as int, so the numeric result
                    // of SCOPE_IDENTITY is converted to int when it is assigned. The Output
                    // direction lets ExecuteNonQuery hand the value back.
                    cmd.Parameters.AddWithValue("NewVEH_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing the new id back lets a later Save by VehFindKeyVehID update this row
                    // instead of inserting another. For example, if the server assigns 1051, the
                    // next Save counts the rows whose VEH_ID is 1051, finds this one, and takes
                    // the update branch.
                    Base_VEH_Obj.VEH_ID = dbValid<int>(cmd.Parameters["NewVEH_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(VehKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row that matches the key is deleted, not just the first one as in Load. A
                // scan key such as VehScanKeyCoNum removes all vehicles with the current CO_NUM,
                // while VehFindKeyVehID removes only the rows that have that one id.
                cmd.CommandText = "DELETE FROM VEH " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // The count of affected rows is discarded, so deleting by a key that matches
                // nothing raises no error and changes nothing.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Keeps the column-length record a caller hands in (see TableDictionaryLoad).
        /// </summary>
        public void SetBaseTableInfoObj(tableInfo xoObj)
        {
            Base_TableInfo_Obj = xoObj;
        }

        /// <summary>
        /// Inserts the base object with its own VEH_ID, as a conversion from another system keeps
        /// the vehicle numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad never adds VEH_ID, so it is added by hand on the next line. No key
                // step runs before it, so every column value comes from the base object.
                ParamsLoad(cmd);
                // No existence check runs first, unlike Save, so each call is an insert. Calling
                // this twice for the same object sends the same VEH_ID twice.
                cmd.Parameters.AddWithValue("VEH_ID", Base_VEH_Obj.VEH_ID);
                // IDENTITY_INSERT lets an explicit VEH_ID through, and it requires the column list
                // to name that column, which is why VEH_ID appears second here. SQL Server allows
                // it ON for only one table per session at a time. The closing OFF puts the table
                // back to server-assigned ids for the rest of the session.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT VEH ON;INSERT INTO VEH(CO_NUM,VEH_ID,CUS_ID,PLATE,VIN,YR,MAKE,MODEL,VEH_COLOR,ENGINE,DSC,PLATE_OLD1,PLATE_OLD2,AVG_MI_MO,TXT_INTERNAL,TXT_PRINTING,VEH_GRP_ID,RECMND,LST_WO_NUM,LST_WO_MI,LST_WO_DATE,LST_WO_AMT,SLS_YTD,SLS_LST_YR,SLS_CUM,DATE_1ST_REPAIR,MI_ORIG,PROD_DATE,FLEET_NUM,AAIA,INSP_MO,STATE,TAX_CODE,LBR_RATE,NUM_WHEELS,TIRE_TREAD_LF,TIRE_TREAD_LRO,TIRE_TREAD_LRI,TIRE_TREAD_LR2O,TIRE_TREAD_LR2I,TIRE_TREAD_RF,TIRE_TREAD_RRO,TIRE_TREAD_RRI,TIRE_TREAD_RR2O,TIRE_TREAD_RR2I,TIRE_PSI_LF,TIRE_PSI_LRO,TIRE_PSI_LRI,TIRE_PSI_LR2O,TIRE_PSI_LR2I,TIRE_PSI_RF,TIRE_PSI_RRO,TIRE_PSI_RRI,TIRE_PSI_RR2O,TIRE_PSI_RR2I,TIRE_BRAKE_LF,TIRE_BRAKE_LRO,TIRE_BRAKE_LRI,TIRE_BRAKE_LR2O,TIRE_BRAKE_LR2I,TIRE_BRAKE_RF,TIRE_BRAKE_RRO,TIRE_BRAKE_RRI,TIRE_BRAKE_RR2O,TIRE_BRAKE_RR2I,TIRE_TREAD_UNIT,TIRE_BRAKE_UNIT,BODY_STYLE,OWN_NAME_LST,OWN_NAME_1ST,OWN_CITY,OWN_STATE,OWN_COUNTY,OWN_ZIP,INS_NAME,InsNAICid,INS_POLICY,INS_EXP_DATE,INSP_DATE_LST,INSP_ODO_LST,INSP_STICKER_NUM,INSP_EXP_MO,INSP_EXP_YR,INSP_INTERVAL,InspFilledOutByTchID,InspPerformedByLicID,INSP_XML_WORK,INSP_XML_CURR,INXP_XML_PREV,ACES_MAKE_ID,ACES_MODEL_ID,ACES_BASE_VEHICLE_ID,ACES_BED_CONFIG_ID,ACES_BODY_STYLE_CONFIG_ID,ACES_BRAKE_CONFIG_ID,ACES_DRIVE_TYPE_CONFIG_ID,ACES_ENGINE_CONFIG_ID,ACES_MFR_BODY_CODE_ID,ACES_REGION_ID,ACES_SPRING_TYPE_CONFIG_ID,ACES_STEERING_CONFIG_ID,ACES_SUBMODEL_ID,ACES_TRANSMISSION_ID,ACES_VEHICLE_ID,ACES_WHEEL_BASE_ID,ACES_VEHICLE_CONFIG_ID,AVG_MI_MO_LST_UPDATE,AcesEngineBaseID,ActEngID,ActMakID,ActModID,AcesVehToEngConfigID) VALUES(@CO_NUM,@VEH_ID,@CUS_ID,@PLATE,@VIN,@YR,@MAKE,@MODEL,@VEH_COLOR,@ENGINE,@DSC,@PLATE_OLD1,@PLATE_OLD2,@AVG_MI_MO,@TXT_INTERNAL,@TXT_PRINTING,@VEH_GRP_ID,@RECMND,@LST_WO_NUM,@LST_WO_MI,@LST_WO_DATE,@LST_WO_AMT,@SLS_YTD,@SLS_LST_YR,@SLS_CUM,@DATE_1ST_REPAIR,@MI_ORIG,@PROD_DATE,@FLEET_NUM,@AAIA,@INSP_MO,@STATE,@TAX_CODE,@LBR_RATE,@NUM_WHEELS,@TIRE_TREAD_LF,@TIRE_TREAD_LRO,@TIRE_TREAD_LRI,@TIRE_TREAD_LR2O,@TIRE_TREAD_LR2I,@TIRE_TREAD_RF,@TIRE_TREAD_RRO,@TIRE_TREAD_RRI,@TIRE_TREAD_RR2O,@TIRE_TREAD_RR2I,@TIRE_PSI_LF,@TIRE_PSI_LRO,@TIRE_PSI_LRI,@TIRE_PSI_LR2O,@TIRE_PSI_LR2I,@TIRE_PSI_RF,@TIRE_PSI_RRO,@TIRE_PSI_RRI,@TIRE_PSI_RR2O,@TIRE_PSI_RR2I,@TIRE_BRAKE_LF,@TIRE_BRAKE_LRO,@TIRE_BRAKE_LRI,@TIRE_BRAKE_LR2O,@TIRE_BRAKE_LR2I,@TIRE_BRAKE_RF,@TIRE_BRAKE_RRO,@TIRE_BRAKE_RRI,@TIRE_BRAKE_RR2O,@TIRE_BRAKE_RR2I,@TIRE_TREAD_UNIT,@TIRE_BRAKE_UNIT,@BODY_STYLE,@OWN_NAME_LST,@OWN_NAME_1ST,@OWN_CITY,@OWN_STATE,@OWN_COUNTY,@OWN_ZIP,@INS_NAME,@InsNAICid,@INS_POLICY,@INS_EXP_DATE,@INSP_DATE_LST,@INSP_ODO_LST,@INSP_STICKER_NUM,@INSP_EXP_MO,@INSP_EXP_YR,@INSP_INTERVAL,@InspFilledOutByTchID,@InspPerformedByLicID,@INSP_XML_WORK,@INSP_XML_CURR,@INXP_XML_PREV,@ACES_MAKE_ID,@ACES_MODEL_ID,@ACES_BASE_VEHICLE_ID,@ACES_BED_CONFIG_ID,@ACES_BODY_STYLE_CONFIG_ID,@ACES_BRAKE_CONFIG_ID,@ACES_DRIVE_TYPE_CONFIG_ID,@ACES_ENGINE_CONFIG_ID,@ACES_MFR_BODY_CODE_ID,@ACES_REGION_ID,@ACES_SPRING_TYPE_CONFIG_ID,@ACES_STEERING_CONFIG_ID,@ACES_SUBMODEL_ID,@ACES_TRANSMISSION_ID,@ACES_VEHICLE_ID,@ACES_WHEEL_BASE_ID,@ACES_VEHICLE_CONFIG_ID,@AVG_MI_MO_LST_UPDATE,@AcesEngineBaseID,@ActEngID,@ActMakID,@ActModID,@AcesVehToEngConfigID);SET IDENTITY_INSERT VEH OFF;";
                conn.Open();
                // No output parameter is read, because the id is already known. The base object is
                // left as it was.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Vehicles of one make whose year lies between xsYrFrom and xsYrTo (both included), narrowed
        /// to a model and an engine when those are not null; returned as VEH[] (Postcards_Wrapper).
        /// </summary>
        public object LoadByYr(string xsYrFrom, string xsYrTo, string xsMake, string xsModel, string xsEngine)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The year range and the make are always in the query. xsYrFrom and xsYrTo are
                // passed as string parameters, so the range test follows how the server compares
                // YR with them. "2005" and "2010" take in both end years, because both tests are
                // inclusive.
                string lsSql = "SELECT * FROM VEH WHERE YR >= @YrFrom AND YR <= @YrTo AND MAKE = @MAKE";
                cmd.Parameters.AddWithValue("YrFrom", dbIsNull(xsYrFrom));
                cmd.Parameters.AddWithValue("YrTo", dbIsNull(xsYrTo));
                cmd.Parameters.AddWithValue("MAKE", dbIsNull(xsMake));
                // A null model means no filter on MODEL. An empty string is not null, so it adds
                // MODEL = '' and matches only rows whose model is empty.
                if (xsModel != null)
                {
                    lsSql += " AND MODEL = @MODEL";
                    // Unlike the three required values, this one is passed directly rather than
                    // through dbIsNull, because it is known not to be null here.
                    cmd.Parameters.AddWithValue("MODEL", xsModel);
                }
                // ENGINE follows the same rule as MODEL: null leaves it unfiltered, and any other
                // string, empty included, must match exactly.
                if (xsEngine != null)
                {
                    lsSql += " AND ENGINE = @ENGINE";
                    cmd.Parameters.AddWithValue("ENGINE", xsEngine);
                }
                // The ORDER BY is the same whichever optional filters were added. With both model
                // and engine null, the text ends "MAKE = @MAKE ORDER BY YR, MODEL, ENGINE".
                cmd.CommandText = lsSql + " ORDER BY YR, MODEL, ENGINE";
                conn.Open();
                // A cap of 0 means no limit, so every match is returned in that order as a VEH[]
                // typed as object.
                return ListLoad(cmd, 0);
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, VehKeyIndex xeSearchBy)
        {
            // Each parameter is named after its column and valued from the current base object. A
            // VehKeyIndex value with no case here adds no parameters.
            switch (xeSearchBy)
            {
                case VehKeyIndex.VehScanKeyCoNum:
                    // CO_NUM is a plain int, so it goes in without dbIsNull.
                    xoCmd.Parameters.AddWithValue("CO_NUM", Base_VEH_Obj.CO_NUM);
                    break;
                case VehKeyIndex.VehFindKeyCusPlate:
                    // A null CUS_ID goes in as 0 through GetValueOrDefault. The key therefore
                    // holds 0, not a null, and Save's UPDATE later writes that 0 as well.
                    xoCmd.Parameters.AddWithValue("CUS_ID", Base_VEH_Obj.CUS_ID.GetValueOrDefault());
                    // PLATE is a string and goes through dbIsNull, unlike the int CUS_ID next to
                    // it.
                    xoCmd.Parameters.AddWithValue("PLATE", dbIsNull(Base_VEH_Obj.PLATE));
                    break;
                case VehKeyIndex.VehScanKeyCusVeh:
                    // This is the same CUS_ID handling as the key above: a null customer becomes
                    // 0.
                    xoCmd.Parameters.AddWithValue("CUS_ID", Base_VEH_Obj.CUS_ID.GetValueOrDefault());
                    // The customer and the vehicle id are used together, so a vehicle matches only
                    // under the customer currently set on the base object.
                    xoCmd.Parameters.AddWithValue("VEH_ID", Base_VEH_Obj.VEH_ID);
                    break;
                case VehKeyIndex.VehScanKeyFleetNumber:
                    // This scan key uses FLEET_NUM alone, so under Delete or Save it can touch
                    // every vehicle that shares the fleet number.
                    xoCmd.Parameters.AddWithValue("FLEET_NUM", dbIsNull(Base_VEH_Obj.FLEET_NUM));
                    break;
                case VehKeyIndex.VehScanKeyModel:
                    // MODEL alone is the key here, so Save and Delete can reach many rows.
                    xoCmd.Parameters.AddWithValue("MODEL", dbIsNull(Base_VEH_Obj.MODEL));
                    break;
                case VehKeyIndex.VehFindKeyPlate:
                    // PLATE alone is the key, so Load takes one of possibly several matches.
                    xoCmd.Parameters.AddWithValue("PLATE", dbIsNull(Base_VEH_Obj.PLATE));
                    break;
                case VehKeyIndex.VehFindKeyVehID:
                    // The key on the identity column. After Save inserts, the new id is written
                    // back here, so this key then finds the row that was saved.
                    xoCmd.Parameters.AddWithValue("VEH_ID", Base_VEH_Obj.VEH_ID);
                    break;
                case VehKeyIndex.VehScanKeyVin:
                    // VIN goes through dbIsNull like the other string keys.
                    xoCmd.Parameters.AddWithValue("VIN", dbIsNull(Base_VEH_Obj.VIN));
                    break;
                case VehKeyIndex.AllPlates:
                    // AllPlates adds the same single PLATE parameter as VehFindKeyPlate. The two
                    // keys differ only in the enum value the caller passes.
                    xoCmd.Parameters.AddWithValue("PLATE", dbIsNull(Base_VEH_Obj.PLATE));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, VehKeyIndex xeSearchBy)
        {
            // A scratch command holds the key parameters, so BuildWhereClause sees only those even
            // when xoCmd already carries others. The scratch command is never executed.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // The comparison is fixed at "=" with no special handling, so Load, Save and Delete
            // always match the key fields exactly. Only LoadList takes a caller's comparison.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // New parameters are made from each name and value instead of moving the same
                // SqlParameter objects. Adding a SqlParameter that already belongs to another
                // collection throws.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            // The returned text and the copied parameters belong together. Load, Save and Delete
            // append the text to their own SQL, and Save reuses it for its UPDATE.
            return lsWhere;
        }

        private VEH[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Fill opens the connection itself if it is closed and leaves it the way it found
                // it. The callers open it first, so it stays open until their using block ends.
                da.Fill(dt);
            }
            // A cap of 0 or less keeps every row. Otherwise the smaller of the cap and the row
            // count is kept: 5 rows with a cap of 3 give 3, and with a cap of 10 give 5.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            // An empty result gives a zero-length array, never null.
            VEH[] laList = new VEH[liCount];
            for (int i = 0; i < liCount; i++)
            {
                // Each row gets its own new VEH, so no two entries share state and no field
                // carries over from the row before.
                laList[i] = new VEH();
                // The entries keep the order in which the query returned the rows.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(VEH obj, DataRow row)
        {
            // Each column name must match the table exactly, because a missing column makes the
            // DataRow indexer throw. CO_NUM and VEH_ID are read as plain int; the other numeric
            // and date columns are read as nullable types.
            obj.CO_NUM = dbValid<int>(row["CO_NUM"]);
            obj.VEH_ID = dbValid<int>(row["VEH_ID"]);
            obj.CUS_ID = dbValid<int?>(row["CUS_ID"]);
            // String columns, including YR, PROD_DATE and INSP_ODO_LST, are read as string
            // whatever text they hold.
            obj.PLATE = dbValid<string>(row["PLATE"]);
            obj.VIN = dbValid<string>(row["VIN"]);
            obj.YR = dbValid<string>(row["YR"]);
            obj.MAKE = dbValid<string>(row["MAKE"]);
            obj.MODEL = dbValid<string>(row["MODEL"]);
            obj.VEH_COLOR = dbValid<string>(row["VEH_COLOR"]);
            obj.ENGINE = dbValid<string>(row["ENGINE"]);
            obj.DSC = dbValid<string>(row["DSC"]);
            obj.PLATE_OLD1 = dbValid<string>(row["PLATE_OLD1"]);
            obj.PLATE_OLD2 = dbValid<string>(row["PLATE_OLD2"]);
            obj.AVG_MI_MO = dbValid<int?>(row["AVG_MI_MO"]);
            obj.TXT_INTERNAL = dbValid<string>(row["TXT_INTERNAL"]);
            obj.TXT_PRINTING = dbValid<string>(row["TXT_PRINTING"]);
            obj.VEH_GRP_ID = dbValid<int?>(row["VEH_GRP_ID"]);
            obj.RECMND = dbValid<string>(row["RECMND"]);
            obj.LST_WO_NUM = dbValid<string>(row["LST_WO_NUM"]);
            obj.LST_WO_MI = dbValid<int?>(row["LST_WO_MI"]);
            obj.LST_WO_DATE = dbValid<DateTime?>(row["LST_WO_DATE"]);
            // The money and sales columns, and LBR_RATE below, are read as decimal?. Their
            // properties later show these values as text with two decimal places.
            obj.LST_WO_AMT = dbValid<decimal?>(row["LST_WO_AMT"]);
            obj.SLS_YTD = dbValid<decimal?>(row["SLS_YTD"]);
            obj.SLS_LST_YR = dbValid<decimal?>(row["SLS_LST_YR"]);
            obj.SLS_CUM = dbValid<decimal?>(row["SLS_CUM"]);
            obj.DATE_1ST_REPAIR = dbValid<DateTime?>(row["DATE_1ST_REPAIR"]);
            obj.MI_ORIG = dbValid<int?>(row["MI_ORIG"]);
            obj.PROD_DATE = dbValid<string>(row["PROD_DATE"]);
            obj.FLEET_NUM = dbValid<string>(row["FLEET_NUM"]);
            obj.AAIA = dbValid<string>(row["AAIA"]);
            obj.INSP_MO = dbValid<int?>(row["INSP_MO"]);
            obj.STATE = dbValid<string>(row["STATE"]);
            obj.TAX_CODE = dbValid<string>(row["TAX_CODE"]);
            obj.LBR_RATE = dbValid<decimal?>(row["LBR_RATE"]);
            obj.NUM_WHEELS = dbValid<int?>(row["NUM_WHEELS"]);
            // The tire tread, pressure and brake readings are all read as int?, ten positions for
            // each of the three kinds.
            obj.TIRE_TREAD_LF = dbValid<int?>(row["TIRE_TREAD_LF"]);
            obj.TIRE_TREAD_LRO = dbValid<int?>(row["TIRE_TREAD_LRO"]);
            obj.TIRE_TREAD_LRI = dbValid<int?>(row["TIRE_TREAD_LRI"]);
            obj.TIRE_TREAD_LR2O = dbValid<int?>(row["TIRE_TREAD_LR2O"]);
            obj.TIRE_TREAD_LR2I = dbValid<int?>(row["TIRE_TREAD_LR2I"]);
            obj.TIRE_TREAD_RF = dbValid<int?>(row["TIRE_TREAD_RF"]);
            obj.TIRE_TREAD_RRO = dbValid<int?>(row["TIRE_TREAD_RRO"]);
            obj.TIRE_TREAD_RRI = dbValid<int?>(row["TIRE_TREAD_RRI"]);
            obj.TIRE_TREAD_RR2O = dbValid<int?>(row["TIRE_TREAD_RR2O"]);
            obj.TIRE_TREAD_RR2I = dbValid<int?>(row["TIRE_TREAD_RR2I"]);
            obj.TIRE_PSI_LF = dbValid<int?>(row["TIRE_PSI_LF"]);
            obj.TIRE_PSI_LRO = dbValid<int?>(row["TIRE_PSI_LRO"]);
            obj.TIRE_PSI_LRI = dbValid<int?>(row["TIRE_PSI_LRI"]);
            obj.TIRE_PSI_LR2O = dbValid<int?>(row["TIRE_PSI_LR2O"]);
            obj.TIRE_PSI_LR2I = dbValid<int?>(row["TIRE_PSI_LR2I"]);
            obj.TIRE_PSI_RF = dbValid<int?>(row["TIRE_PSI_RF"]);
            obj.TIRE_PSI_RRO = dbValid<int?>(row["TIRE_PSI_RRO"]);
            obj.TIRE_PSI_RRI = dbValid<int?>(row["TIRE_PSI_RRI"]);
            obj.TIRE_PSI_RR2O = dbValid<int?>(row["TIRE_PSI_RR2O"]);
            obj.TIRE_PSI_RR2I = dbValid<int?>(row["TIRE_PSI_RR2I"]);
            obj.TIRE_BRAKE_LF = dbValid<int?>(row["TIRE_BRAKE_LF"]);
            obj.TIRE_BRAKE_LRO = dbValid<int?>(row["TIRE_BRAKE_LRO"]);
            obj.TIRE_BRAKE_LRI = dbValid<int?>(row["TIRE_BRAKE_LRI"]);
            obj.TIRE_BRAKE_LR2O = dbValid<int?>(row["TIRE_BRAKE_LR2O"]);
            obj.TIRE_BRAKE_LR2I = dbValid<int?>(row["TIRE_BRAKE_LR2I"]);
            obj.TIRE_BRAKE_RF = dbValid<int?>(row["TIRE_BRAKE_RF"]);
            obj.TIRE_BRAKE_RRO = dbValid<int?>(row["TIRE_BRAKE_RRO"]);
            obj.TIRE_BRAKE_RRI = dbValid<int?>(row["TIRE_BRAKE_RRI"]);
            obj.TIRE_BRAKE_RR2O = dbValid<int?>(row["TIRE_BRAKE_RR2O"]);
            obj.TIRE_BRAKE_RR2I = dbValid<int?>(row["TIRE_BRAKE_RR2I"]);
            obj.TIRE_TREAD_UNIT = dbValid<string>(row["TIRE_TREAD_UNIT"]);
            obj.TIRE_BRAKE_UNIT = dbValid<string>(row["TIRE_BRAKE_UNIT"]);
            obj.BODY_STYLE = dbValid<string>(row["BODY_STYLE"]);
            obj.OWN_NAME_LST = dbValid<string>(row["OWN_NAME_LST"]);
            obj.OWN_NAME_1ST = dbValid<string>(row["OWN_NAME_1ST"]);
            obj.OWN_CITY = dbValid<string>(row["OWN_CITY"]);
            obj.OWN_STATE = dbValid<string>(row["OWN_STATE"]);
            obj.OWN_COUNTY = dbValid<string>(row["OWN_COUNTY"]);
            obj.OWN_ZIP = dbValid<string>(row["OWN_ZIP"]);
            obj.INS_NAME = dbValid<string>(row["INS_NAME"]);
            obj.InsNAICid = dbValid<string>(row["InsNAICid"]);
            obj.INS_POLICY = dbValid<string>(row["INS_POLICY"]);
            // The insurance and inspection dates are read as DateTime?. Their properties show a
            // null as NullDate.
            obj.INS_EXP_DATE = dbValid<DateTime?>(row["INS_EXP_DATE"]);
            obj.INSP_DATE_LST = dbValid<DateTime?>(row["INSP_DATE_LST"]);
            obj.INSP_ODO_LST = dbValid<string>(row["INSP_ODO_LST"]);
            obj.INSP_STICKER_NUM = dbValid<string>(row["INSP_STICKER_NUM"]);
            obj.INSP_EXP_MO = dbValid<int?>(row["INSP_EXP_MO"]);
            obj.INSP_EXP_YR = dbValid<int?>(row["INSP_EXP_YR"]);
            obj.INSP_INTERVAL = dbValid<int?>(row["INSP_INTERVAL"]);
            obj.InspFilledOutByTchID = dbValid<string>(row["InspFilledOutByTchID"]);
            obj.InspPerformedByLicID = dbValid<string>(row["InspPerformedByLicID"]);
            obj.INSP_XML_WORK = dbValid<string>(row["INSP_XML_WORK"]);
            obj.INSP_XML_CURR = dbValid<string>(row["INSP_XML_CURR"]);
            // The column name is read exactly as it is spelled here, and it is spelled the same
            // way in both INSERT texts, the UPDATE and its property.
            obj.INXP_XML_PREV = dbValid<string>(row["INXP_XML_PREV"]);
            obj.ACES_MAKE_ID = dbValid<int?>(row["ACES_MAKE_ID"]);
            obj.ACES_MODEL_ID = dbValid<int?>(row["ACES_MODEL_ID"]);
            obj.ACES_BASE_VEHICLE_ID = dbValid<int?>(row["ACES_BASE_VEHICLE_ID"]);
            obj.ACES_BED_CONFIG_ID = dbValid<int?>(row["ACES_BED_CONFIG_ID"]);
            obj.ACES_BODY_STYLE_CONFIG_ID = dbValid<int?>(row["ACES_BODY_STYLE_CONFIG_ID"]);
            obj.ACES_BRAKE_CONFIG_ID = dbValid<int?>(row["ACES_BRAKE_CONFIG_ID"]);
            obj.ACES_DRIVE_TYPE_CONFIG_ID = dbValid<int?>(row["ACES_DRIVE_TYPE_CONFIG_ID"]);
            obj.ACES_ENGINE_CONFIG_ID = dbValid<int?>(row["ACES_ENGINE_CONFIG_ID"]);
            obj.ACES_MFR_BODY_CODE_ID = dbValid<int?>(row["ACES_MFR_BODY_CODE_ID"]);
            obj.ACES_REGION_ID = dbValid<int?>(row["ACES_REGION_ID"]);
            obj.ACES_SPRING_TYPE_CONFIG_ID = dbValid<int?>(row["ACES_SPRING_TYPE_CONFIG_ID"]);
            obj.ACES_STEERING_CONFIG_ID = dbValid<int?>(row["ACES_STEERING_CONFIG_ID"]);
            obj.ACES_SUBMODEL_ID = dbValid<int?>(row["ACES_SUBMODEL_ID"]);
            obj.ACES_TRANSMISSION_ID = dbValid<int?>(row["ACES_TRANSMISSION_ID"]);
            obj.ACES_VEHICLE_ID = dbValid<int?>(row["ACES_VEHICLE_ID"]);
            obj.ACES_WHEEL_BASE_ID = dbValid<int?>(row["ACES_WHEEL_BASE_ID"]);
            obj.ACES_VEHICLE_CONFIG_ID = dbValid<int?>(row["ACES_VEHICLE_CONFIG_ID"]);
            // This date is read as DateTime? like the other dates, and its property shows a null
            // as NullDate.
            obj.AVG_MI_MO_LST_UPDATE = dbValid<DateTime?>(row["AVG_MI_MO_LST_UPDATE"]);
            obj.AcesEngineBaseID = dbValid<int?>(row["AcesEngineBaseID"]);
            obj.ActEngID = dbValid<int?>(row["ActEngID"]);
            obj.ActMakID = dbValid<int?>(row["ActMakID"]);
            obj.ActModID = dbValid<int?>(row["ActModID"]);
            obj.AcesVehToEngConfigID = dbValid<int?>(row["AcesVehToEngConfigID"]);
        }

        /// <summary>
        /// Every column but the identity VEH_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each parameter is added only if it is absent, so a value a key step placed first
            // wins. Every value here is wrapped by dbIsNull, while KeyParamsLoad passes its int
            // keys without it.
            if (!xoCmd.Parameters.Contains("CO_NUM")) xoCmd.Parameters.AddWithValue("CO_NUM", dbIsNull(Base_VEH_Obj.CO_NUM));
            // Here the nullable CUS_ID itself is handed to dbIsNull, whereas the key version uses
            // GetValueOrDefault. The two can differ when CUS_ID is null.
            if (!xoCmd.Parameters.Contains("CUS_ID")) xoCmd.Parameters.AddWithValue("CUS_ID", dbIsNull(Base_VEH_Obj.CUS_ID));
            // Under VehFindKeyCusPlate, VehFindKeyPlate or AllPlates, PLATE is already present
            // from the key, so this line is skipped. Both values come from the same field.
            if (!xoCmd.Parameters.Contains("PLATE")) xoCmd.Parameters.AddWithValue("PLATE", dbIsNull(Base_VEH_Obj.PLATE));
            if (!xoCmd.Parameters.Contains("VIN")) xoCmd.Parameters.AddWithValue("VIN", dbIsNull(Base_VEH_Obj.VIN));
            if (!xoCmd.Parameters.Contains("YR")) xoCmd.Parameters.AddWithValue("YR", dbIsNull(Base_VEH_Obj.YR));
            if (!xoCmd.Parameters.Contains("MAKE")) xoCmd.Parameters.AddWithValue("MAKE", dbIsNull(Base_VEH_Obj.MAKE));
            if (!xoCmd.Parameters.Contains("MODEL")) xoCmd.Parameters.AddWithValue("MODEL", dbIsNull(Base_VEH_Obj.MODEL));
            if (!xoCmd.Parameters.Contains("VEH_COLOR")) xoCmd.Parameters.AddWithValue("VEH_COLOR", dbIsNull(Base_VEH_Obj.VEH_COLOR));
            if (!xoCmd.Parameters.Contains("ENGINE")) xoCmd.Parameters.AddWithValue("ENGINE", dbIsNull(Base_VEH_Obj.ENGINE));
            if (!xoCmd.Parameters.Contains("DSC")) xoCmd.Parameters.AddWithValue("DSC", dbIsNull(Base_VEH_Obj.DSC));
            if (!xoCmd.Parameters.Contains("PLATE_OLD1")) xoCmd.Parameters.AddWithValue("PLATE_OLD1", dbIsNull(Base_VEH_Obj.PLATE_OLD1));
            if (!xoCmd.Parameters.Contains("PLATE_OLD2")) xoCmd.Parameters.AddWithValue("PLATE_OLD2", dbIsNull(Base_VEH_Obj.PLATE_OLD2));
            if (!xoCmd.Parameters.Contains("AVG_MI_MO")) xoCmd.Parameters.AddWithValue("AVG_MI_MO", dbIsNull(Base_VEH_Obj.AVG_MI_MO));
            if (!xoCmd.Parameters.Contains("TXT_INTERNAL")) xoCmd.Parameters.AddWithValue("TXT_INTERNAL", dbIsNull(Base_VEH_Obj.TXT_INTERNAL));
            if (!xoCmd.Parameters.Contains("TXT_PRINTING")) xoCmd.Parameters.AddWithValue("TXT_PRINTING", dbIsNull(Base_VEH_Obj.TXT_PRINTING));
            if (!xoCmd.Parameters.Contains("VEH_GRP_ID")) xoCmd.Parameters.AddWithValue("VEH_GRP_ID", dbIsNull(Base_VEH_Obj.VEH_GRP_ID));
            if (!xoCmd.Parameters.Contains("RECMND")) xoCmd.Parameters.AddWithValue("RECMND", dbIsNull(Base_VEH_Obj.RECMND));
            if (!xoCmd.Parameters.Contains("LST_WO_NUM")) xoCmd.Parameters.AddWithValue("LST_WO_NUM", dbIsNull(Base_VEH_Obj.LST_WO_NUM));
            if (!xoCmd.Parameters.Contains("LST_WO_MI")) xoCmd.Parameters.AddWithValue("LST_WO_MI", dbIsNull(Base_VEH_Obj.LST_WO_MI));
            if (!xoCmd.Parameters.Contains("LST_WO_DATE")) xoCmd.Parameters.AddWithValue("LST_WO_DATE", dbIsNull(Base_VEH_Obj.LST_WO_DATE));
            if (!xoCmd.Parameters.Contains("LST_WO_AMT")) xoCmd.Parameters.AddWithValue("LST_WO_AMT", dbIsNull(Base_VEH_Obj.LST_WO_AMT));
            if (!xoCmd.Parameters.Contains("SLS_YTD")) xoCmd.Parameters.AddWithValue("SLS_YTD", dbIsNull(Base_VEH_Obj.SLS_YTD));
            if (!xoCmd.Parameters.Contains("SLS_LST_YR")) xoCmd.Parameters.AddWithValue("SLS_LST_YR", dbIsNull(Base_VEH_Obj.SLS_LST_YR));
            if (!xoCmd.Parameters.Contains("SLS_CUM")) xoCmd.Parameters.AddWithValue("SLS_CUM", dbIsNull(Base_VEH_Obj.SLS_CUM));
            if (!xoCmd.Parameters.Contains("DATE_1ST_REPAIR")) xoCmd.Parameters.AddWithValue("DATE_1ST_REPAIR", dbIsNull(Base_VEH_Obj.DATE_1ST_REPAIR));
            if (!xoCmd.Parameters.Contains("MI_ORIG")) xoCmd.Parameters.AddWithValue("MI_ORIG", dbIsNull(Base_VEH_Obj.MI_ORIG));
            if (!xoCmd.Parameters.Contains("PROD_DATE")) xoCmd.Parameters.AddWithValue("PROD_DATE", dbIsNull(Base_VEH_Obj.PROD_DATE));
            if (!xoCmd.Parameters.Contains("FLEET_NUM")) xoCmd.Parameters.AddWithValue("FLEET_NUM", dbIsNull(Base_VEH_Obj.FLEET_NUM));
            if (!xoCmd.Parameters.Contains("AAIA")) xoCmd.Parameters.AddWithValue("AAIA", dbIsNull(Base_VEH_Obj.AAIA));
            if (!xoCmd.Parameters.Contains("INSP_MO")) xoCmd.Parameters.AddWithValue("INSP_MO", dbIsNull(Base_VEH_Obj.INSP_MO));
            if (!xoCmd.Parameters.Contains("STATE")) xoCmd.Parameters.AddWithValue("STATE", dbIsNull(Base_VEH_Obj.STATE));
            if (!xoCmd.Parameters.Contains("TAX_CODE")) xoCmd.Parameters.AddWithValue("TAX_CODE", dbIsNull(Base_VEH_Obj.TAX_CODE));
            if (!xoCmd.Parameters.Contains("LBR_RATE")) xoCmd.Parameters.AddWithValue("LBR_RATE", dbIsNull(Base_VEH_Obj.LBR_RATE));
            if (!xoCmd.Parameters.Contains("NUM_WHEELS")) xoCmd.Parameters.AddWithValue("NUM_WHEELS", dbIsNull(Base_VEH_Obj.NUM_WHEELS));
            // The tire parameters follow the same column order as the INSERT lists, although only
            // the names, not the order, tie each one to its @ placeholder.
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_LF")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_LF", dbIsNull(Base_VEH_Obj.TIRE_TREAD_LF));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_LRO")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_LRO", dbIsNull(Base_VEH_Obj.TIRE_TREAD_LRO));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_LRI")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_LRI", dbIsNull(Base_VEH_Obj.TIRE_TREAD_LRI));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_LR2O")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_LR2O", dbIsNull(Base_VEH_Obj.TIRE_TREAD_LR2O));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_LR2I")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_LR2I", dbIsNull(Base_VEH_Obj.TIRE_TREAD_LR2I));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_RF")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_RF", dbIsNull(Base_VEH_Obj.TIRE_TREAD_RF));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_RRO")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_RRO", dbIsNull(Base_VEH_Obj.TIRE_TREAD_RRO));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_RRI")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_RRI", dbIsNull(Base_VEH_Obj.TIRE_TREAD_RRI));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_RR2O")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_RR2O", dbIsNull(Base_VEH_Obj.TIRE_TREAD_RR2O));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_RR2I")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_RR2I", dbIsNull(Base_VEH_Obj.TIRE_TREAD_RR2I));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_LF")) xoCmd.Parameters.AddWithValue("TIRE_PSI_LF", dbIsNull(Base_VEH_Obj.TIRE_PSI_LF));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_LRO")) xoCmd.Parameters.AddWithValue("TIRE_PSI_LRO", dbIsNull(Base_VEH_Obj.TIRE_PSI_LRO));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_LRI")) xoCmd.Parameters.AddWithValue("TIRE_PSI_LRI", dbIsNull(Base_VEH_Obj.TIRE_PSI_LRI));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_LR2O")) xoCmd.Parameters.AddWithValue("TIRE_PSI_LR2O", dbIsNull(Base_VEH_Obj.TIRE_PSI_LR2O));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_LR2I")) xoCmd.Parameters.AddWithValue("TIRE_PSI_LR2I", dbIsNull(Base_VEH_Obj.TIRE_PSI_LR2I));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_RF")) xoCmd.Parameters.AddWithValue("TIRE_PSI_RF", dbIsNull(Base_VEH_Obj.TIRE_PSI_RF));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_RRO")) xoCmd.Parameters.AddWithValue("TIRE_PSI_RRO", dbIsNull(Base_VEH_Obj.TIRE_PSI_RRO));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_RRI")) xoCmd.Parameters.AddWithValue("TIRE_PSI_RRI", dbIsNull(Base_VEH_Obj.TIRE_PSI_RRI));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_RR2O")) xoCmd.Parameters.AddWithValue("TIRE_PSI_RR2O", dbIsNull(Base_VEH_Obj.TIRE_PSI_RR2O));
            if (!xoCmd.Parameters.Contains("TIRE_PSI_RR2I")) xoCmd.Parameters.AddWithValue("TIRE_PSI_RR2I", dbIsNull(Base_VEH_Obj.TIRE_PSI_RR2I));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_LF")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_LF", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_LF));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_LRO")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_LRO", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_LRO));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_LRI")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_LRI", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_LRI));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_LR2O")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_LR2O", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_LR2O));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_LR2I")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_LR2I", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_LR2I));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_RF")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_RF", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_RF));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_RRO")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_RRO", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_RRO));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_RRI")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_RRI", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_RRI));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_RR2O")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_RR2O", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_RR2O));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_RR2I")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_RR2I", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_RR2I));
            if (!xoCmd.Parameters.Contains("TIRE_TREAD_UNIT")) xoCmd.Parameters.AddWithValue("TIRE_TREAD_UNIT", dbIsNull(Base_VEH_Obj.TIRE_TREAD_UNIT));
            if (!xoCmd.Parameters.Contains("TIRE_BRAKE_UNIT")) xoCmd.Parameters.AddWithValue("TIRE_BRAKE_UNIT", dbIsNull(Base_VEH_Obj.TIRE_BRAKE_UNIT));
            if (!xoCmd.Parameters.Contains("BODY_STYLE")) xoCmd.Parameters.AddWithValue("BODY_STYLE", dbIsNull(Base_VEH_Obj.BODY_STYLE));
            if (!xoCmd.Parameters.Contains("OWN_NAME_LST")) xoCmd.Parameters.AddWithValue("OWN_NAME_LST", dbIsNull(Base_VEH_Obj.OWN_NAME_LST));
            if (!xoCmd.Parameters.Contains("OWN_NAME_1ST")) xoCmd.Parameters.AddWithValue("OWN_NAME_1ST", dbIsNull(Base_VEH_Obj.OWN_NAME_1ST));
            if (!xoCmd.Parameters.Contains("OWN_CITY")) xoCmd.Parameters.AddWithValue("OWN_CITY", dbIsNull(Base_VEH_Obj.OWN_CITY));
            if (!xoCmd.Parameters.Contains("OWN_STATE")) xoCmd.Parameters.AddWithValue("OWN_STATE", dbIsNull(Base_VEH_Obj.OWN_STATE));
            if (!xoCmd.Parameters.Contains("OWN_COUNTY")) xoCmd.Parameters.AddWithValue("OWN_COUNTY", dbIsNull(Base_VEH_Obj.OWN_COUNTY));
            if (!xoCmd.Parameters.Contains("OWN_ZIP")) xoCmd.Parameters.AddWithValue("OWN_ZIP", dbIsNull(Base_VEH_Obj.OWN_ZIP));
            if (!xoCmd.Parameters.Contains("INS_NAME")) xoCmd.Parameters.AddWithValue("INS_NAME", dbIsNull(Base_VEH_Obj.INS_NAME));
            if (!xoCmd.Parameters.Contains("InsNAICid")) xoCmd.Parameters.AddWithValue("InsNAICid", dbIsNull(Base_VEH_Obj.InsNAICid));
            if (!xoCmd.Parameters.Contains("INS_POLICY")) xoCmd.Parameters.AddWithValue("INS_POLICY", dbIsNull(Base_VEH_Obj.INS_POLICY));
            if (!xoCmd.Parameters.Contains("INS_EXP_DATE")) xoCmd.Parameters.AddWithValue("INS_EXP_DATE", dbIsNull(Base_VEH_Obj.INS_EXP_DATE));
            if (!xoCmd.Parameters.Contains("INSP_DATE_LST")) xoCmd.Parameters.AddWithValue("INSP_DATE_LST", dbIsNull(Base_VEH_Obj.INSP_DATE_LST));
            if (!xoCmd.Parameters.Contains("INSP_ODO_LST")) xoCmd.Parameters.AddWithValue("INSP_ODO_LST", dbIsNull(Base_VEH_Obj.INSP_ODO_LST));
            if (!xoCmd.Parameters.Contains("INSP_STICKER_NUM")) xoCmd.Parameters.AddWithValue("INSP_STICKER_NUM", dbIsNull(Base_VEH_Obj.INSP_STICKER_NUM));
            if (!xoCmd.Parameters.Contains("INSP_EXP_MO")) xoCmd.Parameters.AddWithValue("INSP_EXP_MO", dbIsNull(Base_VEH_Obj.INSP_EXP_MO));
            if (!xoCmd.Parameters.Contains("INSP_EXP_YR")) xoCmd.Parameters.AddWithValue("INSP_EXP_YR", dbIsNull(Base_VEH_Obj.INSP_EXP_YR));
            if (!xoCmd.Parameters.Contains("INSP_INTERVAL")) xoCmd.Parameters.AddWithValue("INSP_INTERVAL", dbIsNull(Base_VEH_Obj.INSP_INTERVAL));
            if (!xoCmd.Parameters.Contains("InspFilledOutByTchID")) xoCmd.Parameters.AddWithValue("InspFilledOutByTchID", dbIsNull(Base_VEH_Obj.InspFilledOutByTchID));
            if (!xoCmd.Parameters.Contains("InspPerformedByLicID")) xoCmd.Parameters.AddWithValue("InspPerformedByLicID", dbIsNull(Base_VEH_Obj.InspPerformedByLicID));
            if (!xoCmd.Parameters.Contains("INSP_XML_WORK")) xoCmd.Parameters.AddWithValue("INSP_XML_WORK", dbIsNull(Base_VEH_Obj.INSP_XML_WORK));
            if (!xoCmd.Parameters.Contains("INSP_XML_CURR")) xoCmd.Parameters.AddWithValue("INSP_XML_CURR", dbIsNull(Base_VEH_Obj.INSP_XML_CURR));
            if (!xoCmd.Parameters.Contains("INXP_XML_PREV")) xoCmd.Parameters.AddWithValue("INXP_XML_PREV", dbIsNull(Base_VEH_Obj.INXP_XML_PREV));
            if (!xoCmd.Parameters.Contains("ACES_MAKE_ID")) xoCmd.Parameters.AddWithValue("ACES_MAKE_ID", dbIsNull(Base_VEH_Obj.ACES_MAKE_ID));
            if (!xoCmd.Parameters.Contains("ACES_MODEL_ID")) xoCmd.Parameters.AddWithValue("ACES_MODEL_ID", dbIsNull(Base_VEH_Obj.ACES_MODEL_ID));
            if (!xoCmd.Parameters.Contains("ACES_BASE_VEHICLE_ID")) xoCmd.Parameters.AddWithValue("ACES_BASE_VEHICLE_ID", dbIsNull(Base_VEH_Obj.ACES_BASE_VEHICLE_ID));
            if (!xoCmd.Parameters.Contains("ACES_BED_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_BED_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_BED_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_BODY_STYLE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_BODY_STYLE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_BODY_STYLE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_BRAKE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_BRAKE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_BRAKE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_DRIVE_TYPE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_DRIVE_TYPE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_DRIVE_TYPE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_ENGINE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_ENGINE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_ENGINE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_MFR_BODY_CODE_ID")) xoCmd.Parameters.AddWithValue("ACES_MFR_BODY_CODE_ID", dbIsNull(Base_VEH_Obj.ACES_MFR_BODY_CODE_ID));
            if (!xoCmd.Parameters.Contains("ACES_REGION_ID")) xoCmd.Parameters.AddWithValue("ACES_REGION_ID", dbIsNull(Base_VEH_Obj.ACES_REGION_ID));
            if (!xoCmd.Parameters.Contains("ACES_SPRING_TYPE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_SPRING_TYPE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_SPRING_TYPE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_STEERING_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_STEERING_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_STEERING_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("ACES_SUBMODEL_ID")) xoCmd.Parameters.AddWithValue("ACES_SUBMODEL_ID", dbIsNull(Base_VEH_Obj.ACES_SUBMODEL_ID));
            if (!xoCmd.Parameters.Contains("ACES_TRANSMISSION_ID")) xoCmd.Parameters.AddWithValue("ACES_TRANSMISSION_ID", dbIsNull(Base_VEH_Obj.ACES_TRANSMISSION_ID));
            if (!xoCmd.Parameters.Contains("ACES_VEHICLE_ID")) xoCmd.Parameters.AddWithValue("ACES_VEHICLE_ID", dbIsNull(Base_VEH_Obj.ACES_VEHICLE_ID));
            if (!xoCmd.Parameters.Contains("ACES_WHEEL_BASE_ID")) xoCmd.Parameters.AddWithValue("ACES_WHEEL_BASE_ID", dbIsNull(Base_VEH_Obj.ACES_WHEEL_BASE_ID));
            if (!xoCmd.Parameters.Contains("ACES_VEHICLE_CONFIG_ID")) xoCmd.Parameters.AddWithValue("ACES_VEHICLE_CONFIG_ID", dbIsNull(Base_VEH_Obj.ACES_VEHICLE_CONFIG_ID));
            if (!xoCmd.Parameters.Contains("AVG_MI_MO_LST_UPDATE")) xoCmd.Parameters.AddWithValue("AVG_MI_MO_LST_UPDATE", dbIsNull(Base_VEH_Obj.AVG_MI_MO_LST_UPDATE));
            if (!xoCmd.Parameters.Contains("AcesEngineBaseID")) xoCmd.Parameters.AddWithValue("AcesEngineBaseID", dbIsNull(Base_VEH_Obj.AcesEngineBaseID));
            if (!xoCmd.Parameters.Contains("ActEngID")) xoCmd.Parameters.AddWithValue("ActEngID", dbIsNull(Base_VEH_Obj.ActEngID));
            if (!xoCmd.Parameters.Contains("ActMakID")) xoCmd.Parameters.AddWithValue("ActMakID", dbIsNull(Base_VEH_Obj.ActMakID));
            if (!xoCmd.Parameters.Contains("ActModID")) xoCmd.Parameters.AddWithValue("ActModID", dbIsNull(Base_VEH_Obj.ActModID));
            // Every name here must match an @ name in the UPDATE and in both INSERT texts. A
            // column added to VEH needs a line here, one in DataLoad, a property, and an entry in
            // all three SQL strings.
            if (!xoCmd.Parameters.Contains("AcesVehToEngConfigID")) xoCmd.Parameters.AddWithValue("AcesVehToEngConfigID", dbIsNull(Base_VEH_Obj.AcesVehToEngConfigID));
        }

        #region Properties
        /// <summary>
        /// Each property reads and writes the base object directly. Nothing reaches the database
        /// until Save or SaveForConversion.
        /// </summary>
        public int CO_NUM { get { return Base_VEH_Obj.CO_NUM; } set { Base_VEH_Obj.CO_NUM = value; } }
        public int VEH_ID { get { return Base_VEH_Obj.VEH_ID; } set { Base_VEH_Obj.VEH_ID = value; } }
        /// <summary>
        /// A null nullable int reads as 0, and every setter stores a value. Reading and then
        /// writing back therefore turns a null CUS_ID into 0.
        /// </summary>
        public int CUS_ID { get { return Base_VEH_Obj.CUS_ID.GetValueOrDefault(); } set { Base_VEH_Obj.CUS_ID = value; } }
        public string PLATE { get { return Base_VEH_Obj.PLATE; } set { Base_VEH_Obj.PLATE = value; } }
        public string VIN { get { return Base_VEH_Obj.VIN; } set { Base_VEH_Obj.VIN = value; } }
        public string YR { get { return Base_VEH_Obj.YR; } set { Base_VEH_Obj.YR = value; } }
        public string MAKE { get { return Base_VEH_Obj.MAKE; } set { Base_VEH_Obj.MAKE = value; } }
        public string MODEL { get { return Base_VEH_Obj.MODEL; } set { Base_VEH_Obj.MODEL = value; } }
        public string VEH_COLOR { get { return Base_VEH_Obj.VEH_COLOR; } set { Base_VEH_Obj.VEH_COLOR = value; } }
        public string ENGINE { get { return Base_VEH_Obj.ENGINE; } set { Base_VEH_Obj.ENGINE = value; } }
        public string DSC { get { return Base_VEH_Obj.DSC; } set { Base_VEH_Obj.DSC = value; } }
        public string PLATE_OLD1 { get { return Base_VEH_Obj.PLATE_OLD1; } set { Base_VEH_Obj.PLATE_OLD1 = value; } }
        public string PLATE_OLD2 { get { return Base_VEH_Obj.PLATE_OLD2; } set { Base_VEH_Obj.PLATE_OLD2 = value; } }
        /// <summary>
        /// This follows the same rule as CUS_ID: a null average reads as 0 and is stored as 0 if
        /// written back.
        /// </summary>
        public int AVG_MI_MO { get { return Base_VEH_Obj.AVG_MI_MO.GetValueOrDefault(); } set { Base_VEH_Obj.AVG_MI_MO = value; } }
        public string TXT_INTERNAL { get { return Base_VEH_Obj.TXT_INTERNAL; } set { Base_VEH_Obj.TXT_INTERNAL = value; } }
        public string TXT_PRINTING { get { return Base_VEH_Obj.TXT_PRINTING; } set { Base_VEH_Obj.TXT_PRINTING = value; } }
        /// <summary>
        /// A null group id reads as 0, the same as a group id that really is 0, so a caller cannot
        /// tell the two apart through this property.
        /// </summary>
        public int VEH_GRP_ID { get { return Base_VEH_Obj.VEH_GRP_ID.GetValueOrDefault(); } set { Base_VEH_Obj.VEH_GRP_ID = value; } }
        public string RECMND { get { return Base_VEH_Obj.RECMND; } set { Base_VEH_Obj.RECMND = value; } }
        public string LST_WO_NUM { get { return Base_VEH_Obj.LST_WO_NUM; } set { Base_VEH_Obj.LST_WO_NUM = value; } }
        public int LST_WO_MI { get { return Base_VEH_Obj.LST_WO_MI.GetValueOrDefault(); } set { Base_VEH_Obj.LST_WO_MI = value; } }
        /// <summary>
        /// A null date reads as NullDate, and the setter stores whatever it is given. Writing
        /// NullDate back therefore saves it as a real date, not a null.
        /// </summary>
        public DateTime LST_WO_DATE { get { return Base_VEH_Obj.LST_WO_DATE.HasValue ? Base_VEH_Obj.LST_WO_DATE.Value : NullDate; } set { Base_VEH_Obj.LST_WO_DATE = value; } }
        /// <summary>
        /// The amount crosses to COM as text with two decimals in the current culture: 12.3456
        /// reads as "12.35", and a null reads as "0.00". The setter takes null or empty as 0,
        /// throws FormatException for text such as "abc", and otherwise stores the parsed value
        /// unrounded.
        /// </summary>
        public string LST_WO_AMT { get { return Base_VEH_Obj.LST_WO_AMT.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_VEH_Obj.LST_WO_AMT = 0; else Base_VEH_Obj.LST_WO_AMT = decimal.Parse(value); } }
        /// <summary>
        /// This uses the same text round trip as LST_WO_AMT. A null reads as "0.00", and writing
        /// that text back stores 0, not null.
        /// </summary>
        public string SLS_YTD { get { return Base_VEH_Obj.SLS_YTD.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_VEH_Obj.SLS_YTD = 0; else Base_VEH_Obj.SLS_YTD = decimal.Parse(value); } }
        /// <summary>
        /// This is the same as SLS_YTD. decimal.Parse uses the current culture, so the text a
        /// caller writes must use the same decimal separator that the getter produced.
        /// </summary>
        public string SLS_LST_YR { get { return Base_VEH_Obj.SLS_LST_YR.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_VEH_Obj.SLS_LST_YR = 0; else Base_VEH_Obj.SLS_LST_YR = decimal.Parse(value); } }
        /// <summary>
        /// This is the same two-decimal text round trip. A value with more places survives only if
        /// the caller writes it back from its own figure rather than from the rounded text.
        /// </summary>
        public string SLS_CUM { get { return Base_VEH_Obj.SLS_CUM.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_VEH_Obj.SLS_CUM = 0; else Base_VEH_Obj.SLS_CUM = decimal.Parse(value); } }
        /// <summary>
        /// This follows the NullDate rule of LST_WO_DATE.
        /// </summary>
        public DateTime DATE_1ST_REPAIR { get { return Base_VEH_Obj.DATE_1ST_REPAIR.HasValue ? Base_VEH_Obj.DATE_1ST_REPAIR.Value : NullDate; } set { Base_VEH_Obj.DATE_1ST_REPAIR = value; } }
        public int MI_ORIG { get { return Base_VEH_Obj.MI_ORIG.GetValueOrDefault(); } set { Base_VEH_Obj.MI_ORIG = value; } }
        /// <summary>
        /// This is plain text, not a date, so it has no NullDate substitution and a null stays
        /// null.
        /// </summary>
        public string PROD_DATE { get { return Base_VEH_Obj.PROD_DATE; } set { Base_VEH_Obj.PROD_DATE = value; } }
        public string FLEET_NUM { get { return Base_VEH_Obj.FLEET_NUM; } set { Base_VEH_Obj.FLEET_NUM = value; } }
        public string AAIA { get { return Base_VEH_Obj.AAIA; } set { Base_VEH_Obj.AAIA = value; } }
        public int INSP_MO { get { return Base_VEH_Obj.INSP_MO.GetValueOrDefault(); } set { Base_VEH_Obj.INSP_MO = value; } }
        public string STATE { get { return Base_VEH_Obj.STATE; } set { Base_VEH_Obj.STATE = value; } }
        public string TAX_CODE { get { return Base_VEH_Obj.TAX_CODE; } set { Base_VEH_Obj.TAX_CODE = value; } }
        /// <summary>
        /// The labour rate uses the same two-decimal text handling as the amounts above, with empty
        /// text stored as 0.
        /// </summary>
        public string LBR_RATE { get { return Base_VEH_Obj.LBR_RATE.GetValueOrDefault().ToString("0.00"); } set { if (string.IsNullOrEmpty(value)) Base_VEH_Obj.LBR_RATE = 0; else Base_VEH_Obj.LBR_RATE = decimal.Parse(value); } }
        public string BODY_STYLE { get { return Base_VEH_Obj.BODY_STYLE; } set { Base_VEH_Obj.BODY_STYLE = value; } }
        public string OWN_NAME_LST { get { return Base_VEH_Obj.OWN_NAME_LST; } set { Base_VEH_Obj.OWN_NAME_LST = value; } }
        public string OWN_NAME_1ST { get { return Base_VEH_Obj.OWN_NAME_1ST; } set { Base_VEH_Obj.OWN_NAME_1ST = value; } }
        public string OWN_CITY { get { return Base_VEH_Obj.OWN_CITY; } set { Base_VEH_Obj.OWN_CITY = value; } }
        public string OWN_STATE { get { return Base_VEH_Obj.OWN_STATE; } set { Base_VEH_Obj.OWN_STATE = value; } }
        public string OWN_ZIP { get { return Base_VEH_Obj.OWN_ZIP; } set { Base_VEH_Obj.OWN_ZIP = value; } }
        public string OWN_COUNTY { get { return Base_VEH_Obj.OWN_COUNTY; } set { Base_VEH_Obj.OWN_COUNTY = value; } }
        public string INS_NAME { get { return Base_VEH_Obj.INS_NAME; } set { Base_VEH_Obj.INS_NAME = value; } }
        public string InsNAICid { get { return Base_VEH_Obj.InsNAICid; } set { Base_VEH_Obj.InsNAICid = value; } }
        public string INS_POLICY { get { return Base_VEH_Obj.INS_POLICY; } set { Base_VEH_Obj.INS_POLICY = value; } }
        /// <summary>
        /// A missing expiry date reads as NullDate, so compare against NullDate rather than testing
        /// for null.
        /// </summary>
        public DateTime INS_EXP_DATE { get { return Base_VEH_Obj.INS_EXP_DATE.HasValue ? Base_VEH_Obj.INS_EXP_DATE.Value : NullDate; } set { Base_VEH_Obj.INS_EXP_DATE = value; } }
        /// <summary>
        /// This follows the same NullDate rule as the other dates.
        /// </summary>
        public DateTime INSP_DATE_LST { get { return Base_VEH_Obj.INSP_DATE_LST.HasValue ? Base_VEH_Obj.INSP_DATE_LST.Value : NullDate; } set { Base_VEH_Obj.INSP_DATE_LST = value; } }
        /// <summary>
        /// This is text, although other inspection fields are ints, so it passes through unchanged
        /// and a null stays null.
        /// </summary>
        public string INSP_ODO_LST { get { return Base_VEH_Obj.INSP_ODO_LST; } set { Base_VEH_Obj.INSP_ODO_LST = value; } }
        public string INSP_STICKER_NUM { get { return Base_VEH_Obj.INSP_STICKER_NUM; } set { Base_VEH_Obj.INSP_STICKER_NUM = value; } }
        /// <summary>
        /// The month, year and interval read as 0 when null, following the nullable-int rule.
        /// </summary>
        public int INSP_EXP_MO { get { return Base_VEH_Obj.INSP_EXP_MO.GetValueOrDefault(); } set { Base_VEH_Obj.INSP_EXP_MO = value; } }
        public int INSP_EXP_YR { get { return Base_VEH_Obj.INSP_EXP_YR.GetValueOrDefault(); } set { Base_VEH_Obj.INSP_EXP_YR = value; } }
        public int INSP_INTERVAL { get { return Base_VEH_Obj.INSP_INTERVAL.GetValueOrDefault(); } set { Base_VEH_Obj.INSP_INTERVAL = value; } }
        public string InspFilledOutByTchID { get { return Base_VEH_Obj.InspFilledOutByTchID; } set { Base_VEH_Obj.InspFilledOutByTchID = value; } }
        public string InspPerformedByLicID { get { return Base_VEH_Obj.InspPerformedByLicID; } set { Base_VEH_Obj.InspPerformedByLicID = value; } }
        public string INSP_XML_WORK { get { return Base_VEH_Obj.INSP_XML_WORK; } set { Base_VEH_Obj.INSP_XML_WORK = value; } }
        public string INSP_XML_CURR { get { return Base_VEH_Obj.INSP_XML_CURR; } set { Base_VEH_Obj.INSP_XML_CURR = value; } }
        public string INXP_XML_PREV { get { return Base_VEH_Obj.INXP_XML_PREV; } set { Base_VEH_Obj.INXP_XML_PREV = value; } }
        /// <summary>
        /// The ACES ids read as 0 when null and store whatever int is written, following the same
        /// nullable-int rule.
        /// </summary>
        public int ACES_BASE_VEHICLE_ID { get { return Base_VEH_Obj.ACES_BASE_VEHICLE_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_BASE_VEHICLE_ID = value; } }
        public int ACES_BED_CONFIG_ID { get { return Base_VEH_Obj.ACES_BED_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_BED_CONFIG_ID = value; } }
        public int ACES_BODY_STYLE_CONFIG_ID { get { return Base_VEH_Obj.ACES_BODY_STYLE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_BODY_STYLE_CONFIG_ID = value; } }
        public int ACES_BRAKE_CONFIG_ID { get { return Base_VEH_Obj.ACES_BRAKE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_BRAKE_CONFIG_ID = value; } }
        public int ACES_DRIVE_TYPE_CONFIG_ID { get { return Base_VEH_Obj.ACES_DRIVE_TYPE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_DRIVE_TYPE_CONFIG_ID = value; } }
        public int ACES_ENGINE_CONFIG_ID { get { return Base_VEH_Obj.ACES_ENGINE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_ENGINE_CONFIG_ID = value; } }
        public int ACES_MAKE_ID { get { return Base_VEH_Obj.ACES_MAKE_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_MAKE_ID = value; } }
        public int ACES_MFR_BODY_CODE_ID { get { return Base_VEH_Obj.ACES_MFR_BODY_CODE_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_MFR_BODY_CODE_ID = value; } }
        public int ACES_MODEL_ID { get { return Base_VEH_Obj.ACES_MODEL_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_MODEL_ID = value; } }
        public int ACES_REGION_ID { get { return Base_VEH_Obj.ACES_REGION_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_REGION_ID = value; } }
        public int ACES_SPRING_TYPE_CONFIG_ID { get { return Base_VEH_Obj.ACES_SPRING_TYPE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_SPRING_TYPE_CONFIG_ID = value; } }
        public int ACES_STEERING_CONFIG_ID { get { return Base_VEH_Obj.ACES_STEERING_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_STEERING_CONFIG_ID = value; } }
        public int ACES_SUBMODEL_ID { get { return Base_VEH_Obj.ACES_SUBMODEL_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_SUBMODEL_ID = value; } }
        public int ACES_TRANSMISSION_ID { get { return Base_VEH_Obj.ACES_TRANSMISSION_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_TRANSMISSION_ID = value; } }
        public int ACES_VEHICLE_CONFIG_ID { get { return Base_VEH_Obj.ACES_VEHICLE_CONFIG_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_VEHICLE_CONFIG_ID = value; } }
        public int ACES_VEHICLE_ID { get { return Base_VEH_Obj.ACES_VEHICLE_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_VEHICLE_ID = value; } }
        public int ACES_WHEEL_BASE_ID { get { return Base_VEH_Obj.ACES_WHEEL_BASE_ID.GetValueOrDefault(); } set { Base_VEH_Obj.ACES_WHEEL_BASE_ID = value; } }
        /// <summary>
        /// The wheel count reads as 0 when null.
        /// </summary>
        public int NUM_WHEELS { get { return Base_VEH_Obj.NUM_WHEELS.GetValueOrDefault(); } set { Base_VEH_Obj.NUM_WHEELS = value; } }
        public string TIRE_TREAD_UNIT { get { return Base_VEH_Obj.TIRE_TREAD_UNIT; } set { Base_VEH_Obj.TIRE_TREAD_UNIT = value; } }
        /// <summary>
        /// The tire properties are ordered differently from the columns in DataLoad and ParamsLoad.
        /// Each one still maps by name, and each reads 0 when its reading is null.
        /// </summary>
        public int TIRE_TREAD_LF { get { return Base_VEH_Obj.TIRE_TREAD_LF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_LF = value; } }
        public int TIRE_TREAD_RF { get { return Base_VEH_Obj.TIRE_TREAD_RF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_RF = value; } }
        public int TIRE_TREAD_LRO { get { return Base_VEH_Obj.TIRE_TREAD_LRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_LRO = value; } }
        public int TIRE_TREAD_LRI { get { return Base_VEH_Obj.TIRE_TREAD_LRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_LRI = value; } }
        public int TIRE_TREAD_RRI { get { return Base_VEH_Obj.TIRE_TREAD_RRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_RRI = value; } }
        public int TIRE_TREAD_RRO { get { return Base_VEH_Obj.TIRE_TREAD_RRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_RRO = value; } }
        public int TIRE_TREAD_LR2O { get { return Base_VEH_Obj.TIRE_TREAD_LR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_LR2O = value; } }
        public int TIRE_TREAD_LR2I { get { return Base_VEH_Obj.TIRE_TREAD_LR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_LR2I = value; } }
        public int TIRE_TREAD_RR2O { get { return Base_VEH_Obj.TIRE_TREAD_RR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_RR2O = value; } }
        /// <summary>
        /// The brake unit is plain text, and a null stays null.
        /// </summary>
        public string TIRE_BRAKE_UNIT { get { return Base_VEH_Obj.TIRE_BRAKE_UNIT; } set { Base_VEH_Obj.TIRE_BRAKE_UNIT = value; } }
        public int TIRE_BRAKE_LF { get { return Base_VEH_Obj.TIRE_BRAKE_LF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_LF = value; } }
        public int TIRE_BRAKE_RF { get { return Base_VEH_Obj.TIRE_BRAKE_RF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_RF = value; } }
        public int TIRE_BRAKE_LRO { get { return Base_VEH_Obj.TIRE_BRAKE_LRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_LRO = value; } }
        public int TIRE_BRAKE_LRI { get { return Base_VEH_Obj.TIRE_BRAKE_LRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_LRI = value; } }
        public int TIRE_BRAKE_RRI { get { return Base_VEH_Obj.TIRE_BRAKE_RRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_RRI = value; } }
        public int TIRE_BRAKE_RRO { get { return Base_VEH_Obj.TIRE_BRAKE_RRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_RRO = value; } }
        public int TIRE_BRAKE_LR2O { get { return Base_VEH_Obj.TIRE_BRAKE_LR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_LR2O = value; } }
        public int TIRE_BRAKE_LR2I { get { return Base_VEH_Obj.TIRE_BRAKE_LR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_LR2I = value; } }
        public int TIRE_BRAKE_RR2O { get { return Base_VEH_Obj.TIRE_BRAKE_RR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_RR2O = value; } }
        public int TIRE_PSI_LF { get { return Base_VEH_Obj.TIRE_PSI_LF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_LF = value; } }
        public int TIRE_PSI_RF { get { return Base_VEH_Obj.TIRE_PSI_RF.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_RF = value; } }
        public int TIRE_PSI_LRO { get { return Base_VEH_Obj.TIRE_PSI_LRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_LRO = value; } }
        public int TIRE_PSI_LRI { get { return Base_VEH_Obj.TIRE_PSI_LRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_LRI = value; } }
        public int TIRE_PSI_RRI { get { return Base_VEH_Obj.TIRE_PSI_RRI.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_RRI = value; } }
        public int TIRE_PSI_RRO { get { return Base_VEH_Obj.TIRE_PSI_RRO.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_RRO = value; } }
        public int TIRE_PSI_LR2O { get { return Base_VEH_Obj.TIRE_PSI_LR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_LR2O = value; } }
        public int TIRE_PSI_LR2I { get { return Base_VEH_Obj.TIRE_PSI_LR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_LR2I = value; } }
        public int TIRE_PSI_RR2O { get { return Base_VEH_Obj.TIRE_PSI_RR2O.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_RR2O = value; } }
        /// <summary>
        /// This tread property sits apart from its group but follows the same nullable-int rule.
        /// </summary>
        public int TIRE_TREAD_RR2I { get { return Base_VEH_Obj.TIRE_TREAD_RR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_TREAD_RR2I = value; } }
        public int TIRE_PSI_RR2I { get { return Base_VEH_Obj.TIRE_PSI_RR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_PSI_RR2I = value; } }
        public int TIRE_BRAKE_RR2I { get { return Base_VEH_Obj.TIRE_BRAKE_RR2I.GetValueOrDefault(); } set { Base_VEH_Obj.TIRE_BRAKE_RR2I = value; } }
        /// <summary>
        /// This uses the same NullDate handling as the other dates: writing NullDate back stores it
        /// as a real date.
        /// </summary>
        public DateTime AVG_MI_MO_LST_UPDATE { get { return Base_VEH_Obj.AVG_MI_MO_LST_UPDATE.HasValue ? Base_VEH_Obj.AVG_MI_MO_LST_UPDATE.Value : NullDate; } set { Base_VEH_Obj.AVG_MI_MO_LST_UPDATE = value; } }
        /// <summary>
        /// These ids read as 0 when null, like the ACES ids.
        /// </summary>
        public int ActEngID { get { return Base_VEH_Obj.ActEngID.GetValueOrDefault(); } set { Base_VEH_Obj.ActEngID = value; } }
        public int ActMakID { get { return Base_VEH_Obj.ActMakID.GetValueOrDefault(); } set { Base_VEH_Obj.ActMakID = value; } }
        public int ActModID { get { return Base_VEH_Obj.ActModID.GetValueOrDefault(); } set { Base_VEH_Obj.ActModID = value; } }
        public int AcesEngineBaseID { get { return Base_VEH_Obj.AcesEngineBaseID.GetValueOrDefault(); } set { Base_VEH_Obj.AcesEngineBaseID = value; } }
        /// <summary>
        /// Like every other setter here, this changes only the in-memory VEH until Save or
        /// SaveForConversion sends it.
        /// </summary>
        public int AcesVehToEngConfigID { get { return Base_VEH_Obj.AcesVehToEngConfigID.GetValueOrDefault(); } set { Base_VEH_Obj.AcesVehToEngConfigID = value; } }
        #endregion
    }
}
