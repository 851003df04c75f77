/*
 * Holds one company's row from CoConfigSupplier as a single working record and exposes it to COM
 * clients as flat properties. Most of its columns are user names, passwords, store numbers and
 * keys for outside services. DB_Wrapper_Intialize has to come first so the connection string
 * exists. New, Clear, Load or SetBaseObj then provide the record before any property, Save, Update
 * or delete is used. Load turns a table row into the record via DataLoad, while Save and Update
 * send it back using the twenty column parameters that ParamsLoad adds. Every query opens and
 * disposes its own connection.
 */
namespace WorkOrders
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes the members to COM only through _CoConfigSupplier_Wrapper;
    /// the fixed Guid and ProgId keep registration identity constant.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("14ABDAE6-EC64-4764-B0BE-D78593F15078"), ProgId("WorkOrders.CoConfigSupplier_Wrapper")]
    public class CoConfigSupplier_Wrapper : clsBaseDB, _CoConfigSupplier_Wrapper
    {
        /// <summary>
        /// The single record that the properties and all writes operate on; it is null until New,
        /// Clear, Load or SetBaseObj assigns it.
        /// </summary>
        private CoConfigSupplier Base_Obj;

        /// <summary>
        /// Required before any database method, since only this assigns msNewConn. The credentials
        /// are copied from msDBuser and msDBpass as they stand now, so setting them afterwards has
        /// no effect. For example, computer PC01, instance MAIN and database SHOPDATA produce Data
        /// Source=PC01\MAIN;Initial Catalog=SHOPDATA.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            base.msDataBase = xsDatabase;
            base.msServerInstance = xsServerInstance;
            base.msComputerName = xsCompName;
            // Entity Framework connection form, naming the model's three metadata resources and
            // quoting the inner SqlClient string.
            this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // The ADO.NET string that Load, Save, Update, delete and Exists all open.
            this.msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + base.msDBuser + ";Password=" + base.msDBpass + ";";
        }

        /// <summary>
        /// The given object becomes the working record that properties and writes use from now on.
        /// </summary>
        public void SetBaseObj(CoConfigSupplier xoObj)
        {
            this.Base_Obj = xoObj;
        }

        public CoConfigSupplier GetBaseObj()
        {
            return this.Base_Obj;
        }

        /// <summary>
        /// Identical to New; nothing in the database changes.
        /// </summary>
        public void Clear()
        {
            this.Base_Obj = new CoConfigSupplier();
        }

        /// <summary>
        /// Gives a blank record whose CoNum must be set before Save or Update, since that value
        /// becomes the key.
        /// </summary>
        public void New()
        {
            this.Base_Obj = new CoConfigSupplier();
        }

        /// <summary>
        /// Replaces the working record with a fresh one and copies each matching row into it. With
        /// no match the record keeps new-object defaults instead of the previous company's values.
        /// With several matches the last row copied determines the result.
        /// </summary>
        public void Load(int xiConum)
        {
            string cmdText = "SELECT * FROM CoConfigSupplier WHERE CoNum = @CONUM";
            using (SqlConnection selectConnection = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand selectCommand = new SqlCommand(cmdText, selectConnection))
                {
                    selectConnection.Open();
                    // The name lacks the @ prefix, which SqlClient adds, so it binds to @CONUM;
                    // the parameter type follows the int value.
                    selectCommand.Parameters.AddWithValue("CONUM", xiConum);
                    using (SqlDataAdapter adap = new SqlDataAdapter(selectCommand))
                    {
                        DataTable dtbl = new DataTable();
                        adap.Fill(dtbl);
                        this.Base_Obj = new CoConfigSupplier();
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                            this.DataLoad(this.Base_Obj, dtbl.Rows[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts unconditionally; use Update to avoid inserting a company that already has a row.
        /// The key is bound here and the twenty data columns by ParamsLoad.
        /// </summary>
        public void Save()
        {
            string cmdText = "INSERT INTO CoConfigSupplier(CoNum, AllDataPassword,AllDataUserName,ATDonlinePassword,ATDonlineStoreNum,ATDonlineUsername,ATDonlineWhseDisabled,CarquestPassword,CarquestStoreNum,CarquestUsername,CoApShopID,CoAPusrnam,CoAPusrpwd,IdentifixPassword,IdentifixUsername,KMTireAPIkey,KMTireAPIOtherXXX,VirtVehUsername,VirtVehUserPassword,SoldemexIxleRiaID,SoldemexIxleRiaStores) VALUES(@CONUM, @AllDataPassword,@AllDataUserName,@ATDonlinePassword,@ATDonlineStoreNum,@ATDonlineUsername,@ATDonlineWhseDisabled,@CarquestPassword,@CarquestStoreNum,@CarquestUsername,@CoApShopID,@CoAPusrnam,@CoAPusrpwd,@IdentifixPassword,@IdentifixUsername,@KMTireAPIkey,@KMTireAPIOtherXXX,@VirtVehUsername,@VirtVehUserPassword,@SoldemexIxleRiaID,@SoldemexIxleRiaStores)";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("CONUM", this.Base_Obj.CoNum);
                    // Parameter names added there must match the @ names in both this INSERT and
                    // the UPDATE, so adding a column means editing both texts, ParamsLoad and
                    // DataLoad.
                    this.ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Upsert: when Exists finds no row for the record's CoNum it defers to Save, otherwise it
        /// runs the UPDATE below on a separate connection.
        /// </summary>
        public void Update()
        {
            if (!this.Exists(this.Base_Obj.CoNum))
            {
                this.Save();
            }
            else
            {
                // Every data column is overwritten from the record, and CoNum serves only to
                // select the row.
                string cmdText = "UPDATE CoConfigSupplier SET AllDataPassword=@AllDataPassword,AllDataUserName=@AllDataUserName,ATDonlinePassword=@ATDonlinePassword,ATDonlineStoreNum=@ATDonlineStoreNum,ATDonlineUsername=@ATDonlineUsername,ATDonlineWhseDisabled=@ATDonlineWhseDisabled,CarquestPassword=@CarquestPassword,CarquestStoreNum=@CarquestStoreNum,CarquestUsername=@CarquestUsername,CoApShopID=@CoApShopID,CoAPusrnam=@CoAPusrnam,CoAPusrpwd=@CoAPusrpwd,IdentifixPassword=@IdentifixPassword,IdentifixUsername=@IdentifixUsername,KMTireAPIkey=@KMTireAPIkey,KMTireAPIOtherXXX=@KMTireAPIOtherXXX,VirtVehUsername=@VirtVehUsername,VirtVehUserPassword=@VirtVehUserPassword,SoldemexIxleRiaID=@SoldemexIxleRiaID,SoldemexIxleRiaStores=@SoldemexIxleRiaStores WHERE CoNum=@CONUM";
                using (SqlConnection conn = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("CONUM", this.Base_Obj.CoNum);
                        this.ParamsLoad(cmd);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the working record's CoNum as the key; the record itself stays in memory and could
        /// be written back by Update.
        /// </summary>
        public void delete()
        {
            string cmdText = "DELETE FROM CoConfigSupplier WHERE CoNum=@CONUM";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("CONUM", this.Base_Obj.CoNum);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Checks any company number passed in, independent of the loaded record; selecting TOP 1
        /// is enough because only whether a row exists is returned.
        /// </summary>
        public bool Exists(int xiCoNum)
        {
            string cmdText = "SELECT TOP 1 CONUM from CoConfigSupplier WHERE CoNum=@CONUM";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    cmd.Parameters.AddWithValue("CONUM", xiCoNum);
                    conn.Open();
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        // True when at least one row matched; both returns leave the using blocks,
                        // which dispose the reader and connection.
                        if (rdr.HasRows)
                            return true;
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the twenty non-key parameters in the order of the SQL column lists, each value
        /// first going through the base class's dbIsNull. The one bool column is passed as the
        /// record's nullable value, not the wrapper's bool property.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("AllDataPassword", this.dbIsNull(this.Base_Obj.AllDataPassword));
            xoCmd.Parameters.AddWithValue("AllDataUserName", this.dbIsNull(this.Base_Obj.AllDataUserName));
            xoCmd.Parameters.AddWithValue("ATDonlinePassword", this.dbIsNull(this.Base_Obj.ATDonlinePassword));
            xoCmd.Parameters.AddWithValue("ATDonlineStoreNum", this.dbIsNull(this.Base_Obj.ATDonlineStoreNum));
            xoCmd.Parameters.AddWithValue("ATDonlineUsername", this.dbIsNull(this.Base_Obj.ATDonlineUsername));
            xoCmd.Parameters.AddWithValue("ATDonlineWhseDisabled", this.dbIsNull(this.Base_Obj.ATDonlineWhseDisabled));
            xoCmd.Parameters.AddWithValue("CarquestPassword", this.dbIsNull(this.Base_Obj.CarquestPassword));
            xoCmd.Parameters.AddWithValue("CarquestStoreNum", this.dbIsNull(this.Base_Obj.CarquestStoreNum));
            xoCmd.Parameters.AddWithValue("CarquestUsername", this.dbIsNull(this.Base_Obj.CarquestUsername));
            xoCmd.Parameters.AddWithValue("CoApShopID", this.dbIsNull(this.Base_Obj.CoApShopID));
            xoCmd.Parameters.AddWithValue("CoAPusrnam", this.dbIsNull(this.Base_Obj.CoAPusrnam));
            xoCmd.Parameters.AddWithValue("CoAPusrpwd", this.dbIsNull(this.Base_Obj.CoAPusrpwd));
            xoCmd.Parameters.AddWithValue("IdentifixPassword", this.dbIsNull(this.Base_Obj.IdentifixPassword));
            xoCmd.Parameters.AddWithValue("IdentifixUsername", this.dbIsNull(this.Base_Obj.IdentifixUsername));
            xoCmd.Parameters.AddWithValue("KMTireAPIkey", this.dbIsNull(this.Base_Obj.KMTireAPIkey));
            xoCmd.Parameters.AddWithValue("KMTireAPIOtherXXX", this.dbIsNull(this.Base_Obj.KMTireAPIOtherXXX));
            xoCmd.Parameters.AddWithValue("VirtVehUsername", this.dbIsNull(this.Base_Obj.VirtVehUsername));
            xoCmd.Parameters.AddWithValue("VirtVehUserPassword", this.dbIsNull(this.Base_Obj.VirtVehUserPassword));
            xoCmd.Parameters.AddWithValue("SoldemexIxleRiaID", this.dbIsNull(this.Base_Obj.SoldemexIxleRiaID));
            xoCmd.Parameters.AddWithValue("SoldemexIxleRiaStores", this.dbIsNull(this.Base_Obj.SoldemexIxleRiaStores));
        }

        /// <summary>
        /// CoNum and the next eighteen columns are read unconditionally, so a result missing any of
        /// them makes the DataRow indexer throw. Only the final two columns are checked for
        /// presence first.
        /// </summary>
        private void DataLoad(CoConfigSupplier obj, DataRow row)
        {
            obj.CoNum = this.dbValid<int>(row["CoNum"]);
            obj.AllDataPassword = this.dbValid<string>(row["AllDataPassword"]);
            obj.AllDataUserName = this.dbValid<string>(row["AllDataUserName"]);
            obj.ATDonlinePassword = this.dbValid<string>(row["ATDonlinePassword"]);
            obj.ATDonlineStoreNum = this.dbValid<string>(row["ATDonlineStoreNum"]);
            obj.ATDonlineUsername = this.dbValid<string>(row["ATDonlineUsername"]);
            // Wrapping in a new bool? means that after a load this field is never null, whatever
            // dbValid returns.
            obj.ATDonlineWhseDisabled = new bool?(this.dbValid<bool>(row["ATDonlineWhseDisabled"]));
            obj.CarquestPassword = this.dbValid<string>(row["CarquestPassword"]);
            obj.CarquestStoreNum = this.dbValid<string>(row["CarquestStoreNum"]);
            obj.CarquestUsername = this.dbValid<string>(row["CarquestUsername"]);
            obj.CoApShopID = this.dbValid<string>(row["CoApShopID"]);
            obj.CoAPusrnam = this.dbValid<string>(row["CoAPusrnam"]);
            obj.CoAPusrpwd = this.dbValid<string>(row["CoAPusrpwd"]);
            obj.IdentifixPassword = this.dbValid<string>(row["IdentifixPassword"]);
            obj.IdentifixUsername = this.dbValid<string>(row["IdentifixUsername"]);
            obj.KMTireAPIkey = this.dbValid<string>(row["KMTireAPIkey"]);
            obj.KMTireAPIOtherXXX = this.dbValid<string>(row["KMTireAPIOtherXXX"]);
            obj.VirtVehUsername = this.dbValid<string>(row["VirtVehUsername"]);
            obj.VirtVehUserPassword = this.dbValid<string>(row["VirtVehUserPassword"]);
            // When these columns are absent, the fields keep whatever the fresh object from Load
            // started with.
            if (row.Table.Columns.Contains("SoldemexIxleRiaID"))
                obj.SoldemexIxleRiaID = this.dbValid<string>(row["SoldemexIxleRiaID"]);
            if (row.Table.Columns.Contains("SoldemexIxleRiaStores"))
                obj.SoldemexIxleRiaStores = this.dbValid<string>(row["SoldemexIxleRiaStores"]);
        }

        /// <summary>
        /// Each property below reads or writes the working record directly and therefore throws
        /// while Base_Obj is null.
        /// </summary>
        public int CoNum
        {
            get { return this.Base_Obj.CoNum; }
            set { this.Base_Obj.CoNum = value; }
        }

        public string AllDataPassword
        {
            get { return this.Base_Obj.AllDataPassword; }
            set { this.Base_Obj.AllDataPassword = value; }
        }

        public string AllDataUserName
        {
            get { return this.Base_Obj.AllDataUserName; }
            set { this.Base_Obj.AllDataUserName = value; }
        }

        public string ATDonlinePassword
        {
            get { return this.Base_Obj.ATDonlinePassword; }
            set { this.Base_Obj.ATDonlinePassword = value; }
        }

        public string ATDonlineStoreNum
        {
            get { return this.Base_Obj.ATDonlineStoreNum; }
            set { this.Base_Obj.ATDonlineStoreNum = value; }
        }

        public string ATDonlineUsername
        {
            get { return this.Base_Obj.ATDonlineUsername; }
            set { this.Base_Obj.ATDonlineUsername = value; }
        }

        /// <summary>
        /// Turns the record's bool? into a plain bool for COM: a null reads as false, and any set
        /// stores a non-null value.
        /// </summary>
        public bool ATDonlineWhseDisabled
        {
            get { return this.Base_Obj.ATDonlineWhseDisabled.GetValueOrDefault(); }
            set { this.Base_Obj.ATDonlineWhseDisabled = new bool?(value); }
        }

        public string CarquestPassword
        {
            get { return this.Base_Obj.CarquestPassword; }
            set { this.Base_Obj.CarquestPassword = value; }
        }

        public string CarquestStoreNum
        {
            get { return this.Base_Obj.CarquestStoreNum; }
            set { this.Base_Obj.CarquestStoreNum = value; }
        }

        public string CarquestUsername
        {
            get { return this.Base_Obj.CarquestUsername; }
            set { this.Base_Obj.CarquestUsername = value; }
        }

        public string CoApShopID
        {
            get { return this.Base_Obj.CoApShopID; }
            set { this.Base_Obj.CoApShopID = value; }
        }

        public string CoAPusrnam
        {
            get { return this.Base_Obj.CoAPusrnam; }
            set { this.Base_Obj.CoAPusrnam = value; }
        }

        public string CoAPusrpwd
        {
            get { return this.Base_Obj.CoAPusrpwd; }
            set { this.Base_Obj.CoAPusrpwd = value; }
        }

        public string IdentifixPassword
        {
            get { return this.Base_Obj.IdentifixPassword; }
            set { this.Base_Obj.IdentifixPassword = value; }
        }

        public string IdentifixUsername
        {
            get { return this.Base_Obj.IdentifixUsername; }
            set { this.Base_Obj.IdentifixUsername = value; }
        }

        public string KMTireAPIkey
        {
            get { return this.Base_Obj.KMTireAPIkey; }
            set { this.Base_Obj.KMTireAPIkey = value; }
        }

        public string KMTireAPIOtherXXX
        {
            get { return this.Base_Obj.KMTireAPIOtherXXX; }
            set { this.Base_Obj.KMTireAPIOtherXXX = value; }
        }

        public string VirtVehUsername
        {
            get { return this.Base_Obj.VirtVehUsername; }
            set { this.Base_Obj.VirtVehUsername = value; }
        }

        public string VirtVehUserPassword
        {
            get { return this.Base_Obj.VirtVehUserPassword; }
            set { this.Base_Obj.VirtVehUserPassword = value; }
        }

        /// <summary>
        /// These two can hold the new-object values even after Load when the table had no such
        /// columns, because DataLoad skips them in that case.
        /// </summary>
        public string SoldemexIxleRiaID
        {
            get { return this.Base_Obj.SoldemexIxleRiaID; }
            set { this.Base_Obj.SoldemexIxleRiaID = value; }
        }

        public string SoldemexIxleRiaStores
        {
            get { return this.Base_Obj.SoldemexIxleRiaStores; }
            set { this.Base_Obj.SoldemexIxleRiaStores = value; }
        }
    }
}
