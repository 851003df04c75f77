/*
 * Moves technician rows between the TECH table and one held TECH object, and exposes its columns
 * to COM callers as flat properties: names, rates, role flags and work-order ids. Key values
 * always come from the held object. KeyParamsLoad binds TechID, KeyWhere builds the exact-match
 * clause from it, and Load, Save and Delete each run on a connection opened for that call.
 * ListLoad fills a DataTable and DataLoad maps each row into a new TECH; Save binds the other
 * columns through ParamsLoad. The held object is null until Clear, SetBaseObj or a successful
 * Load, so one of these must run before properties or Save are used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Technicians (table TECH) for late-bound callers: Load, LoadList, Save and Delete by a TechKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("FF3FB879-CF5D-449D-811E-AF660D29CA66")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TECH_Wrapper")]
    public class TECH_Wrapper : clsBaseDB, _TECH_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The one technician record that the properties, key lookups and Save read and write. It
        /// starts null, since it has no initializer.
        /// </summary>
        private TECH Base_TECH_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(TECH xoObj)
        {
            // Keeps the caller's own reference, so edits through the wrapper's properties change
            // that same TECH instance.
            Base_TECH_Obj = xoObj;
        }

        public TECH GetBaseObj()
        {
            return Base_TECH_Obj;
        }

        public void Clear()
        {
            // A new TECH replaces the old one, so anything holding the previous reference is no
            // longer tied to the wrapper.
            Base_TECH_Obj = new TECH();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(TechKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the TechID parameter to cmd and returns the matching clause, so
                // one call supplies both parts of the query before it runs.
                cmd.CommandText = "SELECT TOP 1 * FROM TECH " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                TECH[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // On a hit, the loaded object becomes the held one, replacing whatever
                    // SetBaseObj had supplied.
                    Base_TECH_Obj = laFound[0];
                    return true;
                }
            }
            // Runs only when nothing matched. Without the flag, the held object still carries the
            // TechID that was searched for.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(TechKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd, since BuildWhereClause builds this
                // clause from the parameters present, using the caller's comparison and special
                // handling instead of the fixed "=".
                KeyParamsLoad(cmd, xeSearchBy);
                // TOP n appears only for a positive limit: 10 gives "SELECT TOP 10 * FROM TECH
                // ...", and 0 or less fetches every matching row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TECH "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // ListLoad applies the same limit again after filling, so the array never holds
                // more than a positive xiMaxRecords items.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // The statement runs unchanged. ListLoad trims the rows only after reading all of
                // them, and each returned row must carry every column DataLoad names, or the row
                // indexer throws.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new TechID back into the base object.
        /// </summary>
        public void Save(TechKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Binding TechID before ParamsLoad keeps the key in place for both the count and
                // the UPDATE's WHERE clause.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TECH " + lsWhere;
                conn.Open();
                // The cast relies on COUNT(*) returning int. Any positive count takes the UPDATE
                // path, which rewrites every row that matches the key.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad adds the twenty-six column parameters to the command that already
                // holds the key, so the UPDATE and the INSERT below share them.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // TechID is left out of the SET list, so the identity never changes on update.
                    // With ANSI_WARNINGS OFF, an over-long string is truncated to the column width
                    // instead of raising an error.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TECH SET CoNum=@CoNum,TechName=@TechName,FullName=@FullName,LstActDat=@LstActDat,CostPerHour=@CostPerHour,MaxHrsDay=@MaxHrsDay,WrkIDcur=@WrkIDcur,WrkIDlst=@WrkIDlst,WrkID1st=@WrkID1st,Active=@Active,SupervisorIsEditing=@SupervisorIsEditing,RoleServiceWriter=@RoleServiceWriter,RoleStoreManager=@RoleStoreManager,RatePerHour=@RatePerHour,LicenseInfo=@LicenseInfo,SocialSecurity=@SocialSecurity,Taxable=@Taxable,RoleRepairTechnician=@RoleRepairTechnician,RoleApproval=@RoleApproval,RoleEstimator=@RoleEstimator,RoleDelivery=@RoleDelivery,RoleProcurement=@RoleProcurement,RolePartsManager=@RolePartsManager,Email=@Email,OpenTicketTabLast=@OpenTicketTabLast,JobDescription=@JobDescription " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TECH(CoNum,TechName,FullName,LstActDat,CostPerHour,MaxHrsDay,WrkIDcur,WrkIDlst,WrkID1st,Active,SupervisorIsEditing,RoleServiceWriter,RoleStoreManager,RatePerHour,LicenseInfo,SocialSecurity,Taxable,RoleRepairTechnician,RoleApproval,RoleEstimator,RoleDelivery,RoleProcurement,RolePartsManager,Email,OpenTicketTabLast,JobDescription) VALUES(@CoNum,@TechName,@FullName,@LstActDat,@CostPerHour,@MaxHrsDay,@WrkIDcur,@WrkIDlst,@WrkID1st,@Active,@SupervisorIsEditing,@RoleServiceWriter,@RoleStoreManager,@RatePerHour,@LicenseInfo,@SocialSecurity,@Taxable,@RoleRepairTechnician,@RoleApproval,@RoleEstimator,@RoleDelivery,@RoleProcurement,@RolePartsManager,@Email,@OpenTicketTabLast,@JobDescription); SET @NewTechID = SCOPE_IDENTITY();";
                    // Giving AddWithValue an int makes NewTechID an Int output, so the batch's
                    // SCOPE_IDENTITY value arrives as an integer after ExecuteNonQuery.
                    cmd.Parameters.AddWithValue("NewTechID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The new identity goes back into the held object, so a later call keyed on
                    // TechID reaches the inserted row.
                    Base_TECH_Obj.TechID = dbValid<int>(cmd.Parameters["NewTechID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(TechKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Deletes all rows matching the key, or none, without touching the held object.
                cmd.CommandText = "DELETE FROM TECH " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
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
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, TechKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case TechKeyIndex.TechFindKeyTechID:
                    // The only key handled; any other TechKeyIndex value adds no parameter.
                    xoCmd.Parameters.AddWithValue("TechID", Base_TECH_Obj.TechID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, TechKeyIndex xeSearchBy)
        {
            // Building on a fresh command keeps BuildWhereClause limited to the key parameters,
            // whatever xoCmd already holds.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // Fixed "=", no special handling and false give the exact-match clause shared by Load,
            // Save and Delete.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Only the name and value carry over, so AddWithValue infers the parameter type
                // again from the value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TECH[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // The connection is open before ListLoad is called, so Fill leaves it open, and
                // the caller's using block disposes it.
                da.Fill(dt);
            }
            // With 4 rows: a limit of 2 gives 2, while a limit of 0 or of 9 gives 4.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TECH[] laList = new TECH[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TECH();
                // Each row builds its own TECH, so the list items are separate from the held
                // object.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TECH obj, DataRow row)
        {
            // CoNum and TechID are read as plain ints and every flag as a plain bool, while dates,
            // rates, hours and work-order ids map to nullable fields. Any column missing from the
            // row's table makes the indexer throw ArgumentException.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.TechID = dbValid<int>(row["TechID"]);
            obj.TechName = dbValid<string>(row["TechName"]);
            obj.FullName = dbValid<string>(row["FullName"]);
            obj.LstActDat = dbValid<DateTime?>(row["LstActDat"]);
            obj.CostPerHour = dbValid<decimal?>(row["CostPerHour"]);
            obj.MaxHrsDay = dbValid<decimal?>(row["MaxHrsDay"]);
            obj.WrkIDcur = dbValid<int?>(row["WrkIDcur"]);
            obj.WrkIDlst = dbValid<int?>(row["WrkIDlst"]);
            obj.WrkID1st = dbValid<int?>(row["WrkID1st"]);
            obj.Active = dbValid<bool>(row["Active"]);
            obj.SupervisorIsEditing = dbValid<bool>(row["SupervisorIsEditing"]);
            obj.RoleServiceWriter = dbValid<bool>(row["RoleServiceWriter"]);
            obj.RoleStoreManager = dbValid<bool>(row["RoleStoreManager"]);
            obj.RatePerHour = dbValid<decimal?>(row["RatePerHour"]);
            obj.LicenseInfo = dbValid<string>(row["LicenseInfo"]);
            obj.SocialSecurity = dbValid<string>(row["SocialSecurity"]);
            obj.Taxable = dbValid<bool>(row["Taxable"]);
            obj.RoleRepairTechnician = dbValid<bool>(row["RoleRepairTechnician"]);
            obj.RoleApproval = dbValid<bool>(row["RoleApproval"]);
            obj.RoleEstimator = dbValid<bool>(row["RoleEstimator"]);
            obj.RoleDelivery = dbValid<bool>(row["RoleDelivery"]);
            obj.RoleProcurement = dbValid<bool>(row["RoleProcurement"]);
            obj.RolePartsManager = dbValid<bool>(row["RolePartsManager"]);
            obj.Email = dbValid<string>(row["Email"]);
            obj.OpenTicketTabLast = dbValid<int?>(row["OpenTicketTabLast"]);
            obj.JobDescription = dbValid<string>(row["JobDescription"]);
        }

        /// <summary>
        /// Every column but the identity TechID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains guard skips a name already on the command, so a key parameter bound by
            // KeyWhere is never added twice.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_TECH_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("TechName")) xoCmd.Parameters.AddWithValue("TechName", dbIsNull(Base_TECH_Obj.TechName));
            if (!xoCmd.Parameters.Contains("FullName")) xoCmd.Parameters.AddWithValue("FullName", dbIsNull(Base_TECH_Obj.FullName));
            if (!xoCmd.Parameters.Contains("LstActDat")) xoCmd.Parameters.AddWithValue("LstActDat", dbIsNull(Base_TECH_Obj.LstActDat));
            if (!xoCmd.Parameters.Contains("CostPerHour")) xoCmd.Parameters.AddWithValue("CostPerHour", dbIsNull(Base_TECH_Obj.CostPerHour));
            if (!xoCmd.Parameters.Contains("MaxHrsDay")) xoCmd.Parameters.AddWithValue("MaxHrsDay", dbIsNull(Base_TECH_Obj.MaxHrsDay));
            if (!xoCmd.Parameters.Contains("WrkIDcur")) xoCmd.Parameters.AddWithValue("WrkIDcur", dbIsNull(Base_TECH_Obj.WrkIDcur));
            if (!xoCmd.Parameters.Contains("WrkIDlst")) xoCmd.Parameters.AddWithValue("WrkIDlst", dbIsNull(Base_TECH_Obj.WrkIDlst));
            if (!xoCmd.Parameters.Contains("WrkID1st")) xoCmd.Parameters.AddWithValue("WrkID1st", dbIsNull(Base_TECH_Obj.WrkID1st));
            if (!xoCmd.Parameters.Contains("Active")) xoCmd.Parameters.AddWithValue("Active", dbIsNull(Base_TECH_Obj.Active));
            if (!xoCmd.Parameters.Contains("SupervisorIsEditing")) xoCmd.Parameters.AddWithValue("SupervisorIsEditing", dbIsNull(Base_TECH_Obj.SupervisorIsEditing));
            if (!xoCmd.Parameters.Contains("RoleServiceWriter")) xoCmd.Parameters.AddWithValue("RoleServiceWriter", dbIsNull(Base_TECH_Obj.RoleServiceWriter));
            if (!xoCmd.Parameters.Contains("RoleStoreManager")) xoCmd.Parameters.AddWithValue("RoleStoreManager", dbIsNull(Base_TECH_Obj.RoleStoreManager));
            if (!xoCmd.Parameters.Contains("RatePerHour")) xoCmd.Parameters.AddWithValue("RatePerHour", dbIsNull(Base_TECH_Obj.RatePerHour));
            if (!xoCmd.Parameters.Contains("LicenseInfo")) xoCmd.Parameters.AddWithValue("LicenseInfo", dbIsNull(Base_TECH_Obj.LicenseInfo));
            if (!xoCmd.Parameters.Contains("SocialSecurity")) xoCmd.Parameters.AddWithValue("SocialSecurity", dbIsNull(Base_TECH_Obj.SocialSecurity));
            if (!xoCmd.Parameters.Contains("Taxable")) xoCmd.Parameters.AddWithValue("Taxable", dbIsNull(Base_TECH_Obj.Taxable));
            if (!xoCmd.Parameters.Contains("RoleRepairTechnician")) xoCmd.Parameters.AddWithValue("RoleRepairTechnician", dbIsNull(Base_TECH_Obj.RoleRepairTechnician));
            if (!xoCmd.Parameters.Contains("RoleApproval")) xoCmd.Parameters.AddWithValue("RoleApproval", dbIsNull(Base_TECH_Obj.RoleApproval));
            if (!xoCmd.Parameters.Contains("RoleEstimator")) xoCmd.Parameters.AddWithValue("RoleEstimator", dbIsNull(Base_TECH_Obj.RoleEstimator));
            if (!xoCmd.Parameters.Contains("RoleDelivery")) xoCmd.Parameters.AddWithValue("RoleDelivery", dbIsNull(Base_TECH_Obj.RoleDelivery));
            if (!xoCmd.Parameters.Contains("RoleProcurement")) xoCmd.Parameters.AddWithValue("RoleProcurement", dbIsNull(Base_TECH_Obj.RoleProcurement));
            if (!xoCmd.Parameters.Contains("RolePartsManager")) xoCmd.Parameters.AddWithValue("RolePartsManager", dbIsNull(Base_TECH_Obj.RolePartsManager));
            if (!xoCmd.Parameters.Contains("Email")) xoCmd.Parameters.AddWithValue("Email", dbIsNull(Base_TECH_Obj.Email));
            if (!xoCmd.Parameters.Contains("OpenTicketTabLast")) xoCmd.Parameters.AddWithValue("OpenTicketTabLast", dbIsNull(Base_TECH_Obj.OpenTicketTabLast));
            if (!xoCmd.Parameters.Contains("JobDescription")) xoCmd.Parameters.AddWithValue("JobDescription", dbIsNull(Base_TECH_Obj.JobDescription));
        }

        #region Properties
        /// <summary>
        /// CoNum is a plain int on TECH, so it passes straight through with no default. Like every
        /// property here, it throws NullReferenceException while the held object is null.
        /// </summary>
        public int CoNum { get { return Base_TECH_Obj.CoNum; } set { Base_TECH_Obj.CoNum = value; } }
        public int TechID { get { return Base_TECH_Obj.TechID; } set { Base_TECH_Obj.TechID = value; } }
        public string TechName { get { return Base_TECH_Obj.TechName; } set { Base_TECH_Obj.TechName = value; } }
        public string FullName { get { return Base_TECH_Obj.FullName; } set { Base_TECH_Obj.FullName = value; } }
        /// <summary>
        /// A missing last-activity date reads as NullDate; setting NullDate stores that date
        /// itself, not null.
        /// </summary>
        public DateTime LstActDat { get { return Base_TECH_Obj.LstActDat.HasValue ? Base_TECH_Obj.LstActDat.Value : NullDate; } set { Base_TECH_Obj.LstActDat = value; } }
        /// <summary>
        /// Reading gives the rate as a current-culture string, with null shown as "0". Writing ""
        /// or null stores 0, and any other text goes through decimal.Parse, so "37.5" gives 37.5
        /// while "n/a" throws FormatException.
        /// </summary>
        public string CostPerHour { get { return Base_TECH_Obj.CostPerHour.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_Obj.CostPerHour = 0; else Base_TECH_Obj.CostPerHour = decimal.Parse(value); } }
        public string MaxHrsDay { get { return Base_TECH_Obj.MaxHrsDay.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_Obj.MaxHrsDay = 0; else Base_TECH_Obj.MaxHrsDay = decimal.Parse(value); } }
        /// <summary>
        /// A null work-order id reads as 0, and setting one always stores a value, so 0 and null
        /// look the same through the property.
        /// </summary>
        public int WrkIDcur { get { return Base_TECH_Obj.WrkIDcur.GetValueOrDefault(); } set { Base_TECH_Obj.WrkIDcur = value; } }
        public int WrkIDlst { get { return Base_TECH_Obj.WrkIDlst.GetValueOrDefault(); } set { Base_TECH_Obj.WrkIDlst = value; } }
        public int WrkID1st { get { return Base_TECH_Obj.WrkID1st.GetValueOrDefault(); } set { Base_TECH_Obj.WrkID1st = value; } }
        /// <summary>
        /// Flags are plain bools on TECH and pass through unchanged in both directions.
        /// </summary>
        public bool Active { get { return Base_TECH_Obj.Active; } set { Base_TECH_Obj.Active = value; } }
        public bool SupervisorIsEditing { get { return Base_TECH_Obj.SupervisorIsEditing; } set { Base_TECH_Obj.SupervisorIsEditing = value; } }
        public bool RoleServiceWriter { get { return Base_TECH_Obj.RoleServiceWriter; } set { Base_TECH_Obj.RoleServiceWriter = value; } }
        public bool RoleStoreManager { get { return Base_TECH_Obj.RoleStoreManager; } set { Base_TECH_Obj.RoleStoreManager = value; } }
        public string RatePerHour { get { return Base_TECH_Obj.RatePerHour.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_Obj.RatePerHour = 0; else Base_TECH_Obj.RatePerHour = decimal.Parse(value); } }
        public string LicenseInfo { get { return Base_TECH_Obj.LicenseInfo; } set { Base_TECH_Obj.LicenseInfo = value; } }
        public string SocialSecurity { get { return Base_TECH_Obj.SocialSecurity; } set { Base_TECH_Obj.SocialSecurity = value; } }
        public bool Taxable { get { return Base_TECH_Obj.Taxable; } set { Base_TECH_Obj.Taxable = value; } }
        public bool RoleRepairTechnician { get { return Base_TECH_Obj.RoleRepairTechnician; } set { Base_TECH_Obj.RoleRepairTechnician = value; } }
        public bool RoleApproval { get { return Base_TECH_Obj.RoleApproval; } set { Base_TECH_Obj.RoleApproval = value; } }
        public bool RoleEstimator { get { return Base_TECH_Obj.RoleEstimator; } set { Base_TECH_Obj.RoleEstimator = value; } }
        public bool RoleDelivery { get { return Base_TECH_Obj.RoleDelivery; } set { Base_TECH_Obj.RoleDelivery = value; } }
        public bool RoleProcurement { get { return Base_TECH_Obj.RoleProcurement; } set { Base_TECH_Obj.RoleProcurement = value; } }
        public bool RolePartsManager { get { return Base_TECH_Obj.RolePartsManager; } set { Base_TECH_Obj.RolePartsManager = value; } }
        public string Email { get { return Base_TECH_Obj.Email; } set { Base_TECH_Obj.Email = value; } }
        public int OpenTicketTabLast { get { return Base_TECH_Obj.OpenTicketTabLast.GetValueOrDefault(); } set { Base_TECH_Obj.OpenTicketTabLast = value; } }
        public string JobDescription { get { return Base_TECH_Obj.JobDescription; } set { Base_TECH_Obj.JobDescription = value; } }
        #endregion
    }
}
