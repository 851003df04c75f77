/*
 * Keeps one company's row from the CoConfigSecurity table in memory as a single working record and
 * exposes it to COM clients through flat properties. A caller first runs DB_Wrapper_Intialize to
 * build the connection string. It then fills the record with New, Clear, Load or SetBaseObj before
 * using any property or calling Save, Update or delete. Load copies a table row into the record
 * through DataLoad. Save and Update write it back, and both bind the non-key columns through
 * ParamsLoad, so the INSERT and UPDATE texts share one parameter list. Each database call opens
 * and disposes its own connection.
 */
namespace WorkOrders
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through
    /// _CoConfigSecurity_Wrapper, and the fixed Guid and ProgId keep the registered identity
    /// stable.
    /// </summary>
    [Guid("E3E5E8B7-75AA-4E66-AFDC-C24CCC231570"), ProgId("WorkOrders.CoConfigSecurity_Wrapper"), ClassInterface(ClassInterfaceType.None)]
    public class CoConfigSecurity_Wrapper : clsBaseDB, _CoConfigSecurity_Wrapper
    {
        /// <summary>
        /// The working record that every property, Save, Update and delete reads; it is null until
        /// New, Clear, Load or SetBaseObj runs, so any of those used earlier throws a
        /// NullReferenceException.
        /// </summary>
        private CoConfigSecurity Base_Obj;

        /// <summary>
        /// Must run before Load, Save, Update, delete or Exists, because msNewConn is assigned only
        /// here. The base fields msDBuser and msDBpass are read at this moment, so they have to be
        /// set beforehand. For example, computer SHOP1, instance MAIN and database WO give the data
        /// source SHOP1\MAIN with initial catalog WO.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            base.msDataBase = xsDatabase;
            base.msServerInstance = xsServerInstance;
            base.msComputerName = xsCompName;
            // Entity Framework form: the metadata part names the model's embedded csdl, ssdl and
            // msl resources, and the inner provider string sits in escaped quotes so its
            // semicolons are not read as outer keys.
            this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain SqlClient string with the same server, catalog and credentials; every query in
            // this class opens this one.
            this.msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + base.msDBuser + ";Password=" + base.msDBpass + ";";
        }

        /// <summary>
        /// Makes the caller's object the working record, so later property sets and writes act on
        /// it.
        /// </summary>
        public void SetBaseObj(CoConfigSecurity xoObj)
        {
            this.Base_Obj = xoObj;
        }

        public CoConfigSecurity GetBaseObj()
        {
            return this.Base_Obj;
        }

        /// <summary>
        /// Same effect as New: the current record is replaced by a default one without touching the
        /// database.
        /// </summary>
        public void Clear()
        {
            this.Base_Obj = new CoConfigSecurity();
        }

        /// <summary>
        /// Starts a blank record; set CoNum before Save or Update, or the key the new object starts
        /// with is the one written.
        /// </summary>
        public void New()
        {
            this.Base_Obj = new CoConfigSecurity();
        }

        /// <summary>
        /// Reads every row for the given company into a DataTable, then copies it into a fresh
        /// record. If no row matches, the record stays at new-object defaults rather than keeping
        /// the earlier one. If several match, each is copied over the same object in turn and the
        /// last one read wins.
        /// </summary>
        public void Load(int xiConum)
        {
            string cmdText = "SELECT * FROM CoConfigSecurity WHERE CoNum=@CONUM";
            using (SqlConnection selectConnection = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand selectCommand = new SqlCommand(cmdText, selectConnection))
                {
                    selectConnection.Open();
                    // SqlClient supplies the missing @ prefix, so CONUM binds to @CONUM in the
                    // text; AddWithValue takes the SQL type from the int argument.
                    selectCommand.Parameters.AddWithValue("CONUM", xiConum);
                    using (SqlDataAdapter adap = new SqlDataAdapter(selectCommand))
                    {
                        DataTable dtbl = new DataTable();
                        adap.Fill(dtbl);
                        this.Base_Obj = new CoConfigSecurity();
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                            this.DataLoad(this.Base_Obj, dtbl.Rows[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Always inserts, with no existence check; Update is the path that picks between INSERT
        /// and UPDATE. CoNum is bound here because ParamsLoad adds only the non-key columns.
        /// </summary>
        public void Save()
        {
            string cmdText = "INSERT INTO CoConfigSecurity(CoNum, LockOutAccountingPwd,LockOutAccountingUserLevel,LockOutMarketingPwd,LockOutMarketingUserLevel,LockOutSetupPwd,LockOutSetupUserLevel,LockOutStockroomPwd,LockOutStockroomUserLevel,LockOutUtilitiesPwd,LockOutUtilitiesUserLevel,TrackAllOff,TrackStatusPaid,TrackStatusOther,TrackDeleteParts,TrackDeleteLabor,TrackReducePrice)VALUES(@CONUM, @LockOutAccountingPwd,@LockOutAccountingUserLevel,@LockOutMarketingPwd,@LockOutMarketingUserLevel,@LockOutSetupPwd,@LockOutSetupUserLevel,@LockOutStockroomPwd,@LockOutStockroomUserLevel,@LockOutUtilitiesPwd,@LockOutUtilitiesUserLevel,@TrackAllOff,@TrackStatusPaid,@TrackStatusOther,@TrackDeleteParts,@TrackDeleteLabor,@TrackReducePrice)";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("CONUM", this.Base_Obj.CoNum);
                    // Adds the sixteen other parameters, whose names must match the @ names in the
                    // SQL. A new column therefore needs this text, the UPDATE text, ParamsLoad and
                    // DataLoad changed together.
                    this.ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Acts as an upsert: Exists looks for the record's CoNum on its own connection, then the
        /// record is inserted through Save or overwritten here.
        /// </summary>
        public void Update()
        {
            if (!this.Exists(this.Base_Obj.CoNum))
            {
                this.Save();
            }
            else
            {
                // CoNum appears only in the WHERE clause, so this statement never changes a row's
                // key.
                string cmdText = "UPDATE CoConfigSecurity SET LockOutAccountingPwd=@LockOutAccountingPwd,LockOutAccountingUserLevel=@LockOutAccountingUserLevel,LockOutMarketingPwd=@LockOutMarketingPwd,LockOutMarketingUserLevel=@LockOutMarketingUserLevel,LockOutSetupPwd=@LockOutSetupPwd,LockOutSetupUserLevel=@LockOutSetupUserLevel,LockOutStockroomPwd=@LockOutStockroomPwd,LockOutStockroomUserLevel=@LockOutStockroomUserLevel,LockOutUtilitiesPwd=@LockOutUtilitiesPwd,LockOutUtilitiesUserLevel=@LockOutUtilitiesUserLevel,TrackAllOff=@TrackAllOff,TrackStatusPaid=@TrackStatusPaid,TrackStatusOther=@TrackStatusOther,TrackDeleteParts=@TrackDeleteParts,TrackDeleteLabor=@TrackDeleteLabor,TrackReducePrice=@TrackReducePrice WHERE CoNum=@CONUM";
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
        /// Deletes by the working record's CoNum rather than by an argument. The in-memory record
        /// is left as it was, so a later Update would insert it again.
        /// </summary>
        public void delete()
        {
            string cmdText = "DELETE FROM CoConfigSecurity WHERE CoNum=@CONUM";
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
        /// Takes the company number as an argument, so any company can be tested, not only the
        /// loaded one. TOP 1 limits the read to one row because only presence matters.
        /// </summary>
        public bool Exists(int xiConum)
        {
            string cmdText = "SELECT TOP 1 CoNum from CoConfigSecurity WHERE CoNum=@CONUM";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, conn))
                {
                    cmd.Parameters.AddWithValue("CONUM", xiConum);
                    conn.Open();
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        // HasRows is true once one matching row comes back; the reader and
                        // connection are disposed on either return.
                        if (rdr.HasRows)
                            return true;
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the sixteen non-key columns from the working record, passing each value through
        /// the base class's dbIsNull. The Track values come from the record's nullable bools, not
        /// from the wrapper's bool properties, so a null there reaches dbIsNull unchanged.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("LockOutAccountingPwd", this.dbIsNull(this.Base_Obj.LockOutAccountingPwd));
            xoCmd.Parameters.AddWithValue("LockOutAccountingUserLevel", this.dbIsNull(this.Base_Obj.LockOutAccountingUserLevel));
            xoCmd.Parameters.AddWithValue("LockOutMarketingPwd", this.dbIsNull(this.Base_Obj.LockOutMarketingPwd));
            xoCmd.Parameters.AddWithValue("LockOutMarketingUserLevel", this.dbIsNull(this.Base_Obj.LockOutMarketingUserLevel));
            xoCmd.Parameters.AddWithValue("LockOutSetupPwd", this.dbIsNull(this.Base_Obj.LockOutSetupPwd));
            xoCmd.Parameters.AddWithValue("LockOutSetupUserLevel", this.dbIsNull(this.Base_Obj.LockOutSetupUserLevel));
            xoCmd.Parameters.AddWithValue("LockOutStockroomPwd", this.dbIsNull(this.Base_Obj.LockOutStockroomPwd));
            xoCmd.Parameters.AddWithValue("LockOutStockroomUserLevel", this.dbIsNull(this.Base_Obj.LockOutStockroomUserLevel));
            xoCmd.Parameters.AddWithValue("LockOutUtilitiesPwd", this.dbIsNull(this.Base_Obj.LockOutUtilitiesPwd));
            xoCmd.Parameters.AddWithValue("LockOutUtilitiesUserLevel", this.dbIsNull(this.Base_Obj.LockOutUtilitiesUserLevel));
            xoCmd.Parameters.AddWithValue("TrackAllOff", this.dbIsNull(this.Base_Obj.TrackAllOff));
            xoCmd.Parameters.AddWithValue("TrackStatusPaid", this.dbIsNull(this.Base_Obj.TrackStatusPaid));
            xoCmd.Parameters.AddWithValue("TrackStatusOther", this.dbIsNull(this.Base_Obj.TrackStatusOther));
            xoCmd.Parameters.AddWithValue("TrackDeleteParts", this.dbIsNull(this.Base_Obj.TrackDeleteParts));
            xoCmd.Parameters.AddWithValue("TrackDeleteLabor", this.dbIsNull(this.Base_Obj.TrackDeleteLabor));
            xoCmd.Parameters.AddWithValue("TrackReducePrice", this.dbIsNull(this.Base_Obj.TrackReducePrice));
        }

        /// <summary>
        /// CoNum and the ten string columns are read without checks, so the result must contain
        /// them or the DataRow indexer throws. The six Track columns are read only when present,
        /// and each is stored as a non-null bool?. A missing one leaves that field as the new
        /// object had it.
        /// </summary>
        private void DataLoad(CoConfigSecurity obj, DataRow row)
        {
            obj.CoNum = this.dbValid<int>(row["CoNum"]);
            obj.LockOutAccountingPwd = this.dbValid<string>(row["LockOutAccountingPwd"]);
            obj.LockOutAccountingUserLevel = this.dbValid<string>(row["LockOutAccountingUserLevel"]);
            obj.LockOutMarketingPwd = this.dbValid<string>(row["LockOutMarketingPwd"]);
            obj.LockOutMarketingUserLevel = this.dbValid<string>(row["LockOutMarketingUserLevel"]);
            obj.LockOutSetupPwd = this.dbValid<string>(row["LockOutSetupPwd"]);
            obj.LockOutSetupUserLevel = this.dbValid<string>(row["LockOutSetupUserLevel"]);
            obj.LockOutStockroomPwd = this.dbValid<string>(row["LockOutStockroomPwd"]);
            obj.LockOutStockroomUserLevel = this.dbValid<string>(row["LockOutStockroomUserLevel"]);
            obj.LockOutUtilitiesPwd = this.dbValid<string>(row["LockOutUtilitiesPwd"]);
            obj.LockOutUtilitiesUserLevel = this.dbValid<string>(row["LockOutUtilitiesUserLevel"]);
            // Checking by column name lets this read a result set that lacks any of the tracking
            // columns.
            if (row.Table.Columns.Contains("TrackAllOff"))
                obj.TrackAllOff = new bool?(this.dbValid<bool>(row["TrackAllOff"]));
            if (row.Table.Columns.Contains("TrackStatusPaid"))
                obj.TrackStatusPaid = new bool?(this.dbValid<bool>(row["TrackStatusPaid"]));
            if (row.Table.Columns.Contains("TrackStatusOther"))
                obj.TrackStatusOther = new bool?(this.dbValid<bool>(row["TrackStatusOther"]));
            if (row.Table.Columns.Contains("TrackDeleteParts"))
                obj.TrackDeleteParts = new bool?(this.dbValid<bool>(row["TrackDeleteParts"]));
            if (row.Table.Columns.Contains("TrackDeleteLabor"))
                obj.TrackDeleteLabor = new bool?(this.dbValid<bool>(row["TrackDeleteLabor"]));
            if (row.Table.Columns.Contains("TrackReducePrice"))
                obj.TrackReducePrice = new bool?(this.dbValid<bool>(row["TrackReducePrice"]));
        }

        /// <summary>
        /// Each property below passes straight through to the working record, so all of them fail
        /// while Base_Obj is null.
        /// </summary>
        public int CoNum
        {
            get { return this.Base_Obj.CoNum; }
            set { this.Base_Obj.CoNum = value; }
        }

        public string LockOutAccountingPwd
        {
            get { return this.Base_Obj.LockOutAccountingPwd; }
            set { this.Base_Obj.LockOutAccountingPwd = value; }
        }

        public string LockOutAccountingUserLevel
        {
            get { return this.Base_Obj.LockOutAccountingUserLevel; }
            set { this.Base_Obj.LockOutAccountingUserLevel = value; }
        }

        public string LockOutMarketingPwd
        {
            get { return this.Base_Obj.LockOutMarketingPwd; }
            set { this.Base_Obj.LockOutMarketingPwd = value; }
        }

        public string LockOutMarketingUserLevel
        {
            get { return this.Base_Obj.LockOutMarketingUserLevel; }
            set { this.Base_Obj.LockOutMarketingUserLevel = value; }
        }

        public string LockOutSetupPwd
        {
            get { return this.Base_Obj.LockOutSetupPwd; }
            set { this.Base_Obj.LockOutSetupPwd = value; }
        }

        public string LockOutSetupUserLevel
        {
            get { return this.Base_Obj.LockOutSetupUserLevel; }
            set { this.Base_Obj.LockOutSetupUserLevel = value; }
        }

        public string LockOutStockroomPwd
        {
            get { return this.Base_Obj.LockOutStockroomPwd; }
            set { this.Base_Obj.LockOutStockroomPwd = value; }
        }

        public string LockOutStockroomUserLevel
        {
            get { return this.Base_Obj.LockOutStockroomUserLevel; }
            set { this.Base_Obj.LockOutStockroomUserLevel = value; }
        }

        public string LockOutUtilitiesPwd
        {
            get { return this.Base_Obj.LockOutUtilitiesPwd; }
            set { this.Base_Obj.LockOutUtilitiesPwd = value; }
        }

        public string LockOutUtilitiesUserLevel
        {
            get { return this.Base_Obj.LockOutUtilitiesUserLevel; }
            set { this.Base_Obj.LockOutUtilitiesUserLevel = value; }
        }

        /// <summary>
        /// The Track properties flatten the record's bool? for COM: a null reads as false through
        /// GetValueOrDefault, and every set stores a non-null value.
        /// </summary>
        public bool TrackAllOff
        {
            get { return this.Base_Obj.TrackAllOff.GetValueOrDefault(); }
            set { this.Base_Obj.TrackAllOff = new bool?(value); }
        }

        public bool TrackStatusPaid
        {
            get { return this.Base_Obj.TrackStatusPaid.GetValueOrDefault(); }
            set { this.Base_Obj.TrackStatusPaid = new bool?(value); }
        }

        public bool TrackStatusOther
        {
            get { return this.Base_Obj.TrackStatusOther.GetValueOrDefault(); }
            set { this.Base_Obj.TrackStatusOther = new bool?(value); }
        }

        public bool TrackDeleteParts
        {
            get { return this.Base_Obj.TrackDeleteParts.GetValueOrDefault(); }
            set { this.Base_Obj.TrackDeleteParts = new bool?(value); }
        }

        public bool TrackDeleteLabor
        {
            get { return this.Base_Obj.TrackDeleteLabor.GetValueOrDefault(); }
            set { this.Base_Obj.TrackDeleteLabor = new bool?(value); }
        }

        public bool TrackReducePrice
        {
            get { return this.Base_Obj.TrackReducePrice.GetValueOrDefault(); }
            set { this.Base_Obj.TrackReducePrice = new bool?(value); }
        }
    }
}
