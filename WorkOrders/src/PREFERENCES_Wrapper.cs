/*
 * Reads and writes rows of a PREFERENCES SQL Server table through one in-memory PREFERENCES
 * object, which every load replaces and every save reads. A caller constructs the wrapper, calls
 * PREF_Wrapper_Intialize to build the connection strings, and then uses either the ID-based
 * methods (Load, Update, Exists, Delete) or the INI-style methods. The INI-style methods key a row
 * on PREF_ID, CATEGORY, PREF_NAME and UserName and keep the setting's value in PREF_DESC. Each
 * database method opens and disposes its own connection. Write parameters come from ParamsLoad,
 * and fetched rows are copied back into the object by DataLoad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Object Warpper Class. Will provide DB functions.
    /// Notes: 
    ///     * This class will have same name as PocoObject with "_Wrapper" appended to the name. 
    ///     * Also will create an instance of PocoObject as defined.
    ///     * In his class we will refer to the Poco object as Base_XXX_Obj.
    ///     * COM interface enabled also so COM clients can use objects.
    /// </summary>
    [Guid("39EC7897-4C95-48B9-9495-F5DF4FDF6CB7")]
    [ProgId("WorkOrders.PREFERENCES_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PREFERENCES_Wrapper : clsBaseDB, _PREFERENCES_Wrapper
    {
        #region Data Members
        /// <summary>
        /// Instance of Poco PREFERENCES Object
        /// </summary>
        PREFERENCES Base_PREF_Obj;
        #endregion

        #region Constructors

        /// <summary>
        /// COM activation can only call a parameterless constructor, so connection details are
        /// supplied afterwards through PREF_Wrapper_Intialize rather than here.
        /// </summary>
        public PREFERENCES_Wrapper()
        {
            // Starts with an empty object so the data properties can be read or set before any
            // load.
            Base_PREF_Obj = new PREFERENCES();
        }

        /// <summary>
        /// Must run before any database method, because every one of them connects with msNewConn,
        /// which is built here. User id and password come from the inherited msDBuser and msDBpass
        /// fields.
        /// </summary>
        public void PREF_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // Entity Framework style string that names the model's metadata resources and wraps a
            // SqlClient connection string in its provider connection string part.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
        + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase
         + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // Plain SqlClient string with the server written as computer\instance; for example,
            // computer "SRV" and instance "INST" give Data Source=SRV\INST.
            msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance
                                    + @";Initial Catalog=" + xsDatabase
                                    + @";User id=" + msDBuser + @";Password=" + msDBpass + ";";
        }

        #endregion

        #region BaseObject Functions

        /// <summary>
        /// Override BaseObject Object With New Object.
        /// </summary>
        public void SetBaseObj(PREFERENCES xoObj)
        {
            // Keeps the caller's reference, so property setters change the caller's object until a
            // later Load, Clear or New replaces it.
            Base_PREF_Obj = xoObj;
        }

        /// <summary>
        /// Return BaseObject.
        /// </summary>
        public PREFERENCES GetBaseObj()
        {
            return Base_PREF_Obj;
        }

        /// <summary>
        /// Initialize BaseObject With New Object.
        /// </summary>
        public void Clear()
        {
            // Drops any unsaved values in memory; nothing is written to or removed from the
            // database.
            Base_PREF_Obj = new PREFERENCES();
        }

        /// <summary>
        /// Initialize BaseObject With New Object.
        /// </summary>
        public void New()
        {
            Base_PREF_Obj = new PREFERENCES();
        }


        #endregion

        #region DB Functions
        // Functions related to DB actions: Load, Delete, Update

        /// <summary>
        /// Run SQL to add new record.
        /// </summary>
        public void AddNew()
        {
            // Inserts without first checking for an existing row. Update is the path that checks
            // Exists first. PREF_VALUE, CODE_BK_REQ and PREF_DEFAULT are always written as false
            // by ParamsLoad.
            string lsSQL = "INSERT INTO PREFERENCES(PREF_ID, PREF_NAME, PREF_DESC,PREF_VALUE,CODE_BK_REQ,PREF_DEFAULT,CATEGORY,CoNum,UserName) "
            + "VALUES(@PREF_ID, @PREF_NAME, @PREF_DESC, @PREF_VALUE,@CODE_BK_REQ,@PREF_DEFAULT,@CATEGORY,@CoNum,@UserName);";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    ParamsLoad(loCmd);
                    loCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Run SQL to load object by id.
        /// </summary>
        public void Load(int xiID)
        {
            DataTable loData;

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    string lsQuery = "SELECT * FROM PREFERENCES WHERE PREF_ID=@PREF_ID";
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    loCmd.Parameters.AddWithValue("PREF_ID", xiID);

                    using (SqlDataAdapter loDA = new SqlDataAdapter(loCmd))
                    {
                        loData = new DataTable();
                        loDA.Fill(loData);
                        // The object is replaced before any rows are copied, so an ID with no
                        // matching row leaves a fresh empty object. If several rows share the ID,
                        // each is copied in turn and the last row's values remain.
                        Base_PREF_Obj = new PREFERENCES();

                        for (int i = 0; i < loData.Rows.Count; i++)
                            DataLoad(Base_PREF_Obj, loData.Rows[i]);
                    }
                }
            }

        }


        /// <summary>
        /// Load object by file index, category, setting and username, like INI file paradime.
        /// If setting is not found, load defaults into the object.
        /// </summary>
        public bool LoadLikeIni(int xsFileIndex, string xsCategory, string xsSetting, string xsDefaultValue, string xsUserName = "Global")
        {
            DataTable loData;
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // Matches all four INI keys, so the same setting name can hold separate values
                    // per category, per file index and per user.
                    string lsQuery = "SELECT * FROM PREFERENCES WHERE PREF_ID=@PREF_ID AND CATEGORY=@CATEGORY"
                                                                        + " AND PREF_NAME=@PREF_NAME AND UserName=@UserName";
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    // The file index is matched against the PREF_ID column.
                    loCmd.Parameters.AddWithValue("PREF_ID", xsFileIndex);
                    loCmd.Parameters.AddWithValue("CATEGORY", xsCategory);
                    loCmd.Parameters.AddWithValue("PREF_NAME", xsSetting);
                    loCmd.Parameters.AddWithValue("UserName", xsUserName);

                    using (SqlDataAdapter loDA = new SqlDataAdapter(loCmd))
                    {
                        loData = new DataTable();
                        loDA.Fill(loData);
                        // Override
                        Base_PREF_Obj = new PREFERENCES();

                        // Found, load into object
                        if (loData.Rows.Count > 0)
                        {
                            // With duplicate key rows, the last row copied wins; true tells the
                            // caller a stored value was found.
                            for (int i = 0; i < loData.Rows.Count; i++)
                                DataLoad(Base_PREF_Obj, loData.Rows[i]);

                            return true;
                        }
                        else // load defaults, they will save when needed
                        {
                            // Builds an unsaved row from the keys. For example, LoadLikeIni(3,
                            // "Display", "Theme", "Dark") with no match yields PREF_ID 3, CATEGORY
                            // "Display", PREF_NAME "Theme", PREF_DESC "Dark" and UserName
                            // "Global", and returns false. A later SaveLikeIni would insert
                            // exactly that row.
                            Base_PREF_Obj = new PREFERENCES();
                            Base_PREF_Obj.PREF_ID = xsFileIndex;
                            Base_PREF_Obj.CATEGORY = xsCategory;
                            Base_PREF_Obj.PREF_NAME = xsSetting;
                            // The default goes into PREF_DESC because that is the column
                            // SaveLikeIni updates and the one that holds the INI value.
                            Base_PREF_Obj.PREF_DESC = xsDefaultValue;
                            Base_PREF_Obj.UserName = xsUserName;
                            return false; // not found
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reterive true if data exists
        /// </summary>
        public bool ExistsLikeIni(int xsFileIndex, string xsCategory, string xsSetting, string xsUserName = "Global")
        {
            DataTable loData;
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // Uses the same four-key filter as LoadLikeIni. The rows are fetched only so
                    // they can be counted, and any count above zero means the setting exists.
                    string lsQuery = "SELECT * FROM PREFERENCES WHERE PREF_ID=@PREF_ID AND " +
                        " CATEGORY=@CATEGORY AND " +
                            " PREF_NAME=@PREF_NAME";

                    lsQuery += " AND " +
                            " UserName=@UserName";

                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    loCmd.Parameters.AddWithValue("PREF_ID", xsFileIndex);
                    loCmd.Parameters.AddWithValue("CATEGORY", xsCategory);
                    loCmd.Parameters.AddWithValue("PREF_NAME", xsSetting);
                    loCmd.Parameters.AddWithValue("UserName", xsUserName);

                    using (SqlDataAdapter loDA = new SqlDataAdapter(loCmd))
                    {
                        loData = new DataTable();
                        loDA.Fill(loData);
                        // Found
                        if (loData.Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false; // not found
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Copies only these seven columns through the inherited dbValid conversion. PREF_VALUE,
        /// CODE_BK_REQ and PREF_DEFAULT are not read, so the object never holds them after a load.
        /// </summary>
        private void DataLoad(PREFERENCES obj, DataRow row)
        {
            obj.PREF_ID = dbValid<int>(row["PREF_ID"]);
            obj.PREF_NAME = dbValid<string>(row["PREF_NAME"]);
            obj.PREF_DESC = dbValid<string>(row["PREF_DESC"]);
            obj.CATEGORY = dbValid<string>(row["CATEGORY"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.UserName = dbValid<string>(row["UserName"]);
            obj.PrefKeyID = dbValid<int>(row["PrefKeyID"]);
        }

        // TO integrate more easily with current usages we will accept 
        // a save empty somtimes, if so load in defualt username
        public void SaveLikeIni()
        {
            // Both null and empty UserName become "Global", the default that LoadLikeIni and
            // ExistsLikeIni use. This lets a save without a user name match rows loaded without
            // one. The change is written into the object, so UserName reads "Global" afterwards.
            if (Base_PREF_Obj.UserName == null)
            {
                Base_PREF_Obj.UserName = "Global";
            }
            else if (Base_PREF_Obj.UserName.Length == 0)
                Base_PREF_Obj.UserName = "Global";
 
            // The existence check uses the same four keys as the UPDATE below, so a row is
            // inserted only when no row for that file index, category, name and user exists.
            if (!ExistsLikeIni(Base_PREF_Obj.PREF_ID, Base_PREF_Obj.CATEGORY, Base_PREF_Obj.PREF_NAME, Base_PREF_Obj.UserName))
            {
                string lsSQL = "INSERT INTO PREFERENCES(PREF_ID, PREF_NAME, PREF_DESC,PREF_VALUE,CODE_BK_REQ,PREF_DEFAULT,CATEGORY,CoNum,UserName) "
            + "VALUES(@PREF_ID, @PREF_NAME, @PREF_DESC, @PREF_VALUE,@CODE_BK_REQ,@PREF_DEFAULT,@CATEGORY,@CoNum,@UserName);";

                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                    {
                        loConn.Open();
                        ParamsLoad(loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand())
                    {
                        // Only PREF_DESC changes on an existing row; every other column keeps its
                        // stored value.
                        loCmd.CommandText = "UPDATE PREFERENCES SET PREF_DESC=@PREF_DESC" +
            " WHERE PREF_ID=@PREF_ID AND" +
                   " CATEGORY=@CATEGORY AND" +
                       " PREF_NAME=@PREF_NAME AND" +
                       " UserName=@UserName";

                        loCmd.Connection = loConn;
                        loConn.Open();
                        ParamsLoad(loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
        }


        /// <summary>
        /// Update record, add it if it does not exist.
        /// </summary>
        public void Update()
        {
            // Chooses insert or update by PREF_ID alone. If ID 5 exists under any category or
            // user, this updates; if it does not, AddNew inserts the whole object.
            if (!Exists(Base_PREF_Obj.PREF_ID))
            {
                AddNew();
            }
            else
            {

                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand())
                    {
                        // The WHERE clause matches only PREF_ID, so every row sharing that ID
                        // receives the same name and description, whatever its category or user.
                        loCmd.CommandText = "UPDATE PREFERENCES SET PREF_ID=@PREF_ID,"
                            + " PREF_NAME=@PREF_NAME,"
                            + " PREF_DESC=@PREF_DESC"
                            + " WHERE PREF_ID=@PREF_ID";

                        loCmd.Connection = loConn;
                        loConn.Open();
                        ParamsLoad(loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Load xoCmd with parameters in object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {

            // Values are taken from the current object through the inherited dbIsNull helper. Each
            // statement here names its parameters without the @ prefix, which SqlClient accepts.
            xoCmd.Parameters.AddWithValue("PREF_ID", dbIsNull(Base_PREF_Obj.PREF_ID));
            xoCmd.Parameters.AddWithValue("PREF_NAME", dbIsNull(Base_PREF_Obj.PREF_NAME));
            xoCmd.Parameters.AddWithValue("PREF_DESC", dbIsNull(Base_PREF_Obj.PREF_DESC));
            // These flags are constants, so any insert through this class stores false for
            // PREF_VALUE, CODE_BK_REQ and PREF_DEFAULT.
            xoCmd.Parameters.AddWithValue("PREF_VALUE", false);
            xoCmd.Parameters.AddWithValue("CODE_BK_REQ", false);
            xoCmd.Parameters.AddWithValue("PRICE", 0m);
            xoCmd.Parameters.AddWithValue("SHW_ONSCREEN", "");
            xoCmd.Parameters.AddWithValue("PREF_DEFAULT", false);
            xoCmd.Parameters.AddWithValue("CATEGORY", dbIsNull(Base_PREF_Obj.CATEGORY));
            // CoNum is nullable on the object, as the property's GetValueOrDefault shows, and is
            // passed through dbIsNull like the other values.
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_PREF_Obj.CoNum));
            xoCmd.Parameters.AddWithValue("UserName", dbIsNull(Base_PREF_Obj.UserName));

        }

        /// <summary>
        /// Reterive true if data exists
        /// </summary>
        public bool Exists(int xiID)
        {
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // TOP 1 lets the server stop at the first match. HasRows only reports whether
                    // any row came back; the value itself is not read.
                    string lsQuery = "SELECT TOP 1 PREF_ID FROM PREFERENCES WHERE PREF_ID=@PREF_ID";
                    loCmd.Parameters.AddWithValue("PREF_ID", xiID);
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    using (SqlDataReader loDR = loCmd.ExecuteReader())
                    {
                        if (loDR.HasRows) return true;
                        return false;
                    }

                }
            }

        }

        /// <summary>
        /// Reterive true if record exits.
        /// </summary>
        public bool ExistsByName(string xsName)
        {
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // The name is matched across all IDs, categories and users, so a name used
                    // anywhere in the table returns true.
                    string lsQuery = "SELECT TOP 1 PREF_NAME FROM PREFERENCES WHERE PREF_NAME=@PREF_NAME";
                    loCmd.Parameters.AddWithValue("PREF_NAME", xsName);
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    using (SqlDataReader loDR = loCmd.ExecuteReader())
                    {
                        if (loDR.HasRows) return true;
                        return false;
                    }

                }
            }

        }

        /// <summary>
        /// Run SQL to delete record by id.
        /// </summary>
        public void Delete(int xiID)
        {
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // Removes every row with this PREF_ID, across all categories and users; the
                    // in-memory object is left as it was.
                    string lsQuery = "DELETE FROM PREFERENCES WHERE PREF_ID=@PREF_ID";
                    loCmd.Parameters.AddWithValue("PREF_ID", xiID);
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    loCmd.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Run SQL to delete record by name.
        /// </summary>
        public void DeleteByName(string xsName)
        {
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand())
                {

                    // Removes every row with this name under any ID, category or user.
                    string lsQuery = "DELETE FROM PREFERENCES WHERE PREF_NAME=@PREF_NAME";
                    loCmd.Parameters.AddWithValue("PREF_NAME", xsName);
                    loCmd.Connection = loConn;
                    loCmd.CommandText = lsQuery;
                    loConn.Open();

                    loCmd.ExecuteNonQuery();
                }
            }

        }

        #endregion

        #region PREFERENCES Data Properties
        /// <summary>
        /// Functions related to data accesss for Fields. Note: Object Field Names are used. 
        /// </summary>
        public int PREF_ID
        {
            // Each property forwards to whichever object is current, so after Load, LoadLikeIni,
            // Clear or New it reads and writes the replacement object.
            get { return Base_PREF_Obj.PREF_ID; }
            set { Base_PREF_Obj.PREF_ID = value; }
        }
        public string PREF_NAME
        {
            get { return Base_PREF_Obj.PREF_NAME; }
            set { Base_PREF_Obj.PREF_NAME = value; }
        }
        public string PREF_DESC
        {
            get { return Base_PREF_Obj.PREF_DESC; }
            set { Base_PREF_Obj.PREF_DESC = value; }
        }
        public string CATEGORY
        {
            get { return Base_PREF_Obj.CATEGORY; }
            set { Base_PREF_Obj.CATEGORY = value; }
        }
        public int CoNum
        {
            // A null CoNum on the object is reported as 0.
            get { return Base_PREF_Obj.CoNum.GetValueOrDefault(); }
            set { Base_PREF_Obj.CoNum = value; }
        }
        public string UserName
        {
            get { return Base_PREF_Obj.UserName; }
            set { Base_PREF_Obj.UserName = value; }
        }
        #endregion

    }
}
