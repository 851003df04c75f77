using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Images and signatures attached to a ticket (table TicketImages) for late-bound callers: Load, LoadList,
    /// Save and Delete by a TicketImagesKeyIndex, whose key fields are read from the current base object.
    /// </summary>
    [Guid("3E9A5F27-8C41-4B6D-A0D2-5F7B19C6E342")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TicketImages_Wrapper")]
    public class TicketImages_Wrapper : clsBaseDB, _TicketImages_Wrapper
    {
        private TicketImages Base_TicketImages_Obj;

        public void SetBaseObj(TicketImages xoObj)
        {
            Base_TicketImages_Obj = xoObj;
        }

        public TicketImages GetBaseObj()
        {
            return Base_TicketImages_Obj;
        }

        public void Clear()
        {
            Base_TicketImages_Obj = new TicketImages();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(TicketImagesKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "SELECT TOP 1 * FROM TicketImages " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                TicketImages[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_TicketImages_Obj = laFound[0];
                    return true;
                }
            }
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(TicketImagesKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                KeyParamsLoad(cmd, xeSearchBy);
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TicketImages "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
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
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new TicketImageID back into the base object.
        /// </summary>
        public void Save(TicketImagesKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TicketImages " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                ParamsLoad(cmd);
                if (lbExists)
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TicketImages SET WoNum=@WoNum,ImageType=@ImageType,PrintType=@PrintType,FileName=@FileName,Name=@Name,Note=@Note,IsHistory=@IsHistory,HisZip=@HisZip,UploadDate=@UploadDate,GrpID=@GrpID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TicketImages(WoNum,ImageType,PrintType,FileName,Name,Note,IsHistory,HisZip,UploadDate,GrpID) VALUES(@WoNum,@ImageType,@PrintType,@FileName,@Name,@Note,@IsHistory,@HisZip,@UploadDate,@GrpID); SET @NewTicketImageID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewTicketImageID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_TicketImages_Obj.TicketImageID = dbValid<int>(cmd.Parameters["NewTicketImageID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(TicketImagesKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM TicketImages " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database (clsDBcreate moves images from the live to the history
        /// database with two wrappers).
        /// </summary>
        public void TicketImages_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, TicketImagesKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case TicketImagesKeyIndex.TicketImagesScanKeyWoNumImageID:
                    xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_TicketImages_Obj.WoNum));
                    xoCmd.Parameters.AddWithValue("TicketImageID", Base_TicketImages_Obj.TicketImageID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, TicketImagesKeyIndex xeSearchBy)
        {
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TicketImages[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TicketImages[] laList = new TicketImages[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TicketImages();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TicketImages obj, DataRow row)
        {
            obj.TicketImageID = dbValid<int>(row["TicketImageID"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.ImageType = dbValid<int>(row["ImageType"]);
            obj.PrintType = dbValid<int>(row["PrintType"]);
            obj.FileName = dbValid<string>(row["FileName"]);
            obj.Name = dbValid<string>(row["Name"]);
            obj.Note = dbValid<string>(row["Note"]);
            obj.IsHistory = dbValid<bool>(row["IsHistory"]);
            obj.HisZip = dbValid<string>(row["HisZip"]);
            obj.UploadDate = dbValid<DateTime>(row["UploadDate"]);
            obj.GrpID = dbValid<int>(row["GrpID"]);
        }

        /// <summary>
        /// Every column but the identity TicketImageID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_TicketImages_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("ImageType")) xoCmd.Parameters.AddWithValue("ImageType", dbIsNull(Base_TicketImages_Obj.ImageType));
            if (!xoCmd.Parameters.Contains("PrintType")) xoCmd.Parameters.AddWithValue("PrintType", dbIsNull(Base_TicketImages_Obj.PrintType));
            if (!xoCmd.Parameters.Contains("FileName")) xoCmd.Parameters.AddWithValue("FileName", dbIsNull(Base_TicketImages_Obj.FileName));
            if (!xoCmd.Parameters.Contains("Name")) xoCmd.Parameters.AddWithValue("Name", dbIsNull(Base_TicketImages_Obj.Name));
            if (!xoCmd.Parameters.Contains("Note")) xoCmd.Parameters.AddWithValue("Note", dbIsNull(Base_TicketImages_Obj.Note));
            if (!xoCmd.Parameters.Contains("IsHistory")) xoCmd.Parameters.AddWithValue("IsHistory", dbIsNull(Base_TicketImages_Obj.IsHistory));
            if (!xoCmd.Parameters.Contains("HisZip")) xoCmd.Parameters.AddWithValue("HisZip", dbIsNull(Base_TicketImages_Obj.HisZip));
            if (!xoCmd.Parameters.Contains("UploadDate")) xoCmd.Parameters.AddWithValue("UploadDate", dbIsNull(Base_TicketImages_Obj.UploadDate));
            if (!xoCmd.Parameters.Contains("GrpID")) xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_TicketImages_Obj.GrpID));
        }

        #region Properties
        public int TicketImageID { get { return Base_TicketImages_Obj.TicketImageID; } set { Base_TicketImages_Obj.TicketImageID = value; } }
        public string WoNum { get { return Base_TicketImages_Obj.WoNum; } set { Base_TicketImages_Obj.WoNum = value; } }
        public int ImageType { get { return Base_TicketImages_Obj.ImageType; } set { Base_TicketImages_Obj.ImageType = value; } }
        public int PrintType { get { return Base_TicketImages_Obj.PrintType; } set { Base_TicketImages_Obj.PrintType = value; } }
        public string FileName { get { return Base_TicketImages_Obj.FileName; } set { Base_TicketImages_Obj.FileName = value; } }
        public string Name { get { return Base_TicketImages_Obj.Name; } set { Base_TicketImages_Obj.Name = value; } }
        public string Note { get { return Base_TicketImages_Obj.Note; } set { Base_TicketImages_Obj.Note = value; } }
        public bool IsHistory { get { return Base_TicketImages_Obj.IsHistory; } set { Base_TicketImages_Obj.IsHistory = value; } }
        public string HisZip { get { return Base_TicketImages_Obj.HisZip; } set { Base_TicketImages_Obj.HisZip = value; } }
        public DateTime UploadDate { get { return Base_TicketImages_Obj.UploadDate; } set { Base_TicketImages_Obj.UploadDate = value; } }
        public int GrpID { get { return Base_TicketImages_Obj.GrpID; } set { Base_TicketImages_Obj.GrpID = value; } }
        #endregion
    }
}
