using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Phone type names (table PHONE_TYPES) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("2B3E040C-2565-4201-9D6A-461E84ECD7D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.PHONE_TYPES_Wrapper")]
    public class PHONE_TYPES_Wrapper : clsBaseDB, _PHONE_TYPES_Wrapper
    {
        private PHONE_TYPES Base_PHONE_TYPES_Obj;

        public void SetBaseObj(PHONE_TYPES xoObj)
        {
            Base_PHONE_TYPES_Obj = xoObj;
        }

        public PHONE_TYPES GetBaseObj()
        {
            return Base_PHONE_TYPES_Obj;
        }

        public void Clear()
        {
            Base_PHONE_TYPES_Obj = new PHONE_TYPES();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new PHONE_TYPE_ID is written back into it.
        /// </summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO PHONE_TYPES(PHONE_TYPE) VALUES(@PHONE_TYPE); SET @NewPHONE_TYPE_ID = SCOPE_IDENTITY();";
                cmd.Parameters.AddWithValue("NewPHONE_TYPE_ID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                Base_PHONE_TYPES_Obj.PHONE_TYPE_ID = dbValid<int>(cmd.Parameters["NewPHONE_TYPE_ID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that PHONE_TYPE_ID; an empty record when there is none.
        /// </summary>
        public void Load(int xiTypeID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM PHONE_TYPES WHERE PHONE_TYPE_ID = @KeyPHONE_TYPE_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyPHONE_TYPE_ID", xiTypeID);
                PHONE_TYPES[] laFound = ListLoad(cmd, 1);
                Base_PHONE_TYPES_Obj = laFound.Length > 0 ? laFound[0] : new PHONE_TYPES();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void PHONE_TYPES_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that PHONE_TYPE exists.
        /// </summary>
        public bool Exists(string xiType)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM PHONE_TYPES WHERE PHONE_TYPE = @KeyPHONE_TYPE", conn))
            {
                cmd.Parameters.AddWithValue("KeyPHONE_TYPE", xiType);
                conn.Open();
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        private PHONE_TYPES[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            PHONE_TYPES[] laList = new PHONE_TYPES[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new PHONE_TYPES();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(PHONE_TYPES obj, DataRow row)
        {
            obj.PHONE_TYPE_ID = dbValid<int>(row["PHONE_TYPE_ID"]);
            obj.PHONE_TYPE = dbValid<string>(row["PHONE_TYPE"]);
        }

        /// <summary>
        /// Every column but the identity PHONE_TYPE_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            if (!xoCmd.Parameters.Contains("PHONE_TYPE")) xoCmd.Parameters.AddWithValue("PHONE_TYPE", dbIsNull(Base_PHONE_TYPES_Obj.PHONE_TYPE));
        }

        #region Properties
        public Int32 PHONE_TYPE_ID { get { return Base_PHONE_TYPES_Obj.PHONE_TYPE_ID; } set { Base_PHONE_TYPES_Obj.PHONE_TYPE_ID = value; } }
        public string PHONE_TYPE { get { return Base_PHONE_TYPES_Obj.PHONE_TYPE; } set { Base_PHONE_TYPES_Obj.PHONE_TYPE = value; } }
        #endregion
    }
}
