/*
 * Stores and reads text-message records in the TEXT_MSG table, and passes outgoing and incoming
 * messages through an HTTP texting service. One TEXT_MSG instance is exposed through COM-visible
 * properties. Every property, along with ParamsLoad and Save, reads or writes the single
 * Base_TEXT_MSG_Obj field, so New, Clear, Load or SetBaseObj must assign it before any property is
 * used. The database methods also need TEXT_MSG_Wrapper_Intialize to run first, because every
 * query opens its connection with the string that method builds. Load fills the current message
 * from one row, while LoadList, LoadByDirection, LoadAll and RetreiveTextMessages return new
 * arrays and leave the current message alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Net;
using System.Web.Script.Serialization;


namespace WorkOrders
{
    /// <summary>
    /// The fixed Guid and ProgId let COM clients create this class by name. ClassInterfaceType.None
    /// means COM sees only the members of the _TEXT_MSG_Wrapper interface.
    /// </summary>
    [Guid("42EEF318-CDE6-4D41-889D-4C875DB69334")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TEXT_MSG_Wrapper")]
    public class TEXT_MSG_Wrapper : clsBaseDB, _TEXT_MSG_Wrapper
    {
        /// <summary>
        /// The one message record behind every property. It stays null until New, Clear, SetBaseObj
        /// or a Load that finds a row assigns it, and any property access before that throws.
        /// </summary>
        private TEXT_MSG Base_TEXT_MSG_Obj;

        
        /// <summary>
        /// Builds two connection strings from the machine name, instance name and database, plus
        /// the user and password held by the base class. For example, "PC1", "SQLEXPRESS" and
        /// "Shop" give Data Source=PC1\SQLEXPRESS;Initial Catalog=Shop;... The values are joined in
        /// exactly as passed.
        /// </summary>
        public void TEXT_MSG_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            this.msDataBase = xsDatabase;
            this.msServerInstance = xsServerInstance;
            this.msComputerName = xsCompName;

            // This Entity Framework form names the model's metadata resources and wraps the
            // provider string. None of the queries in this class use it.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
            // This plain ADO.NET string is the one every query in this class opens its connection
            // with.
            msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Stores the given object as the current message, so later property setters and Save act
        /// on it.
        /// </summary>
        public void SetBaseObj(TEXT_MSG xoObj)
        {
            this.Base_TEXT_MSG_Obj = xoObj;
        }
        public TEXT_MSG GetBaseObj()
        {
            return Base_TEXT_MSG_Obj;
        }

        /// <summary>
        /// Replaces the current message with a new empty TEXT_MSG, exactly as New does. The
        /// previous object is dropped, not changed.
        /// </summary>
        public void Clear()
        {
            this.Base_TEXT_MSG_Obj = new TEXT_MSG();
        }

        public void New()
        {
            this.Base_TEXT_MSG_Obj = new TEXT_MSG();
        }
        
        /// <summary>
        /// Inserts the current message as a new row and writes the identity the server generates
        /// back into CallID. Once that is done, Update(CallID) targets this same row. With
        /// ANSI_WARNINGS OFF, SQL Server truncates over-long strings silently instead of raising an
        /// error.
        /// </summary>
        public void Save()
        {
            string sqlCommand = "SET ANSI_WARNINGS OFF;INSERT INTO TEXT_MSG(ShopGUID,MessageID,TimeStamp,CusPhone,Message,Response,WOnum,GrpID,IsInbound,CallerID,ShopPhone,IsRead,MediaLink) " +
                             "VALUES(@ShopGUID,@MessageID,@TimeStamp,@CusPhone,@Message,@Response,@WOnum,@GrpID,@IsInbound,@CallerID,@ShopPhone,@IsRead, @MediaLink);" +
                             "SET @CallID = SCOPE_IDENTITY(); ";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCommand, conn))
                {
                    conn.Open();
                    // Adds the thirteen column parameters. Their names must match the @
                    // placeholders in the INSERT text above.
                    this.ParamsLoad(cmd);
                    // The starting value 0 gives the output parameter an int type.
                    // SCOPE_IDENTITY() then overwrites it inside the batch.
                    cmd.Parameters.AddWithValue("CallID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The CallID setter writes the new identity into Base_TEXT_MSG_Obj.
                    this.CallID = this.dbValid<int>(cmd.Parameters["CallID"].Value);
                }
            }

        }
        
        /// <summary>
        /// Adds one parameter per stored column from the current message, each value passed through
        /// the base class's dbIsNull. Save and Update both use this list, so both SQL statements
        /// must keep their placeholder names in line with it. CallID is deliberately left out; each
        /// caller adds it in the direction it needs.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("ShopGUID", this.dbIsNull(Base_TEXT_MSG_Obj.ShopGUID));
            xoCmd.Parameters.AddWithValue("MessageID", this.dbIsNull(Base_TEXT_MSG_Obj.MessageID));
            xoCmd.Parameters.AddWithValue("TimeStamp", this.dbIsNull(Base_TEXT_MSG_Obj.TimeStamp));
            xoCmd.Parameters.AddWithValue("CusPhone", this.dbIsNull(Base_TEXT_MSG_Obj.CusPhone));
            xoCmd.Parameters.AddWithValue("Message", this.dbIsNull(Base_TEXT_MSG_Obj.Message));
            xoCmd.Parameters.AddWithValue("Response", this.dbIsNull(Base_TEXT_MSG_Obj.Response));
            xoCmd.Parameters.AddWithValue("WOnum", this.dbIsNull(Base_TEXT_MSG_Obj.WOnum));
            xoCmd.Parameters.AddWithValue("GrpID", this.dbIsNull(Base_TEXT_MSG_Obj.GrpID));
            xoCmd.Parameters.AddWithValue("IsInbound", this.dbIsNull(Base_TEXT_MSG_Obj.IsInbound));
            xoCmd.Parameters.AddWithValue("CallerID", this.dbIsNull(Base_TEXT_MSG_Obj.CallerID));
            xoCmd.Parameters.AddWithValue("ShopPhone", this.dbIsNull(Base_TEXT_MSG_Obj.ShopPhone));
            xoCmd.Parameters.AddWithValue("IsRead", this.dbIsNull(Base_TEXT_MSG_Obj.IsRead));
            xoCmd.Parameters.AddWithValue("MediaLink", this.dbIsNull(Base_TEXT_MSG_Obj.MediaLink));


        }

        /// <summary>
        /// Copies one result row into msg, converting each column through the base class's dbValid
        /// to the property's type. Every column named here must appear in the SELECT * output used
        /// by Load, LoadList, LoadByDirection and LoadAll.
        /// </summary>
        private void DataLoad(TEXT_MSG msg, DataRow row)
        {
            msg.CallID = this.dbValid<int>(row["CallID"]);
            msg.ShopGUID = this.dbValid<Guid>(row["ShopGUID"]);
            msg.MessageID = this.dbValid<string>(row["MessageID"]);
            msg.TimeStamp = this.dbValid<DateTime>(row["TimeStamp"]);
            msg.CusPhone = this.dbValid<string>(row["CusPhone"]);
            msg.Message = this.dbValid<string>(row["Message"]);
            msg.Response = this.dbValid<bool>(row["Response"]);
            msg.WOnum = this.dbValid<string>(row["WOnum"]);
            msg.GrpID = this.dbValid<int>(row["GrpID"]);
            msg.IsInbound = this.dbValid<bool>(row["IsInbound"]);
            msg.CallerID = this.dbValid<string>(row["CallerID"]);
            msg.ShopPhone = this.dbValid<string>(row["ShopPhone"]);
            msg.IsRead = this.dbValid<bool>(row["IsRead"]);
            msg.MediaLink = this.dbValid<string>(row["MediaLink"]);
        }
        
        /// <summary>
        /// Reads the row with the given CallID into a new current message. If no row matches, the
        /// previous message stays in place unchanged. If several rows came back, each would replace
        /// the last and the final one would remain.
        /// </summary>
        public void Load(int xiCallID)
        {
            DataTable dt;
            string sqlcommand = "SELECT * FROM TEXT_MSG WHERE CallID = @CallID";

            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlcommand, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("CallID", xiCallID);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            this.Base_TEXT_MSG_Obj = new TEXT_MSG();
                            this.DataLoad(this.Base_TEXT_MSG_Obj, dt.Rows[i]);
                        }

                    }

                }
            }
        }
        
        /// <summary>
        /// Returns a TEXT_MSG[] typed as object for COM callers, one new element per row with that
        /// work order number. An empty array means no match. The current message is not touched.
        /// </summary>
        public object LoadList(string xsWONUM)
        {
            DataTable dt;
            string sqlcommand = "SELECT * FROM TEXT_MSG WHERE WoNum = @WONUM";
            TEXT_MSG[] objAry;
            TEXT_MSG obj;

            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlcommand, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);

                        objAry = new TEXT_MSG[dt.Rows.Count];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            obj = new TEXT_MSG();
                            this.DataLoad(obj, dt.Rows[i]);
                            objAry[i] = obj;

                        }

                    }

                }
            }

            return objAry;
        }

        /// <summary>
        /// Returns a TEXT_MSG[] typed as object: inbound rows when the argument is true, outbound
        /// rows when it is false.
        /// </summary>
        public object LoadByDirection(bool xbDirection)
        {
            DataTable dt;
            string sqlcommand = "SELECT * FROM TEXT_MSG WHERE IsInbound = @IsInbound";
            TEXT_MSG[] objAry;
            TEXT_MSG obj;

            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlcommand, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("IsInbound", xbDirection);
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);

                        objAry = new TEXT_MSG[dt.Rows.Count];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            obj = new TEXT_MSG();
                            this.DataLoad(obj, dt.Rows[i]);
                            objAry[i] = obj;

                        }

                    }

                }
            }

            return objAry;
        }

        /// <summary>
        /// Counts inbound messages not yet marked read. COUNT(*) always returns exactly one row, so
        /// the loop assigns returnVal once. Field&lt;int&gt; matches the int type that COUNT
        /// produces.
        /// </summary>
        public int LoadUnreadCount()
        {
            DataTable dt;
            string sqlcommand;
            int returnVal=0;


            sqlcommand = "SELECT Count(*) as InCount FROM TEXT_MSG WHERE IsInbound = 1 AND IsRead=0";

            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlcommand, conn))
                {
                    conn.Open();

                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            returnVal = dt.Rows[i].Field<int>("InCount");
                        }


                    }

                }
            }

            return returnVal;
        }
        
        /// <summary>
        /// Returns every row in the table as a TEXT_MSG[] typed as object, in no set order, since
        /// the query has no ORDER BY.
        /// </summary>
        public object LoadAll()
        {
            DataTable dt;
            string sqlcommand = "SELECT * FROM TEXT_MSG";
            TEXT_MSG[] objAry;
            TEXT_MSG obj;

            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlcommand, conn))
                {
                    conn.Open();
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        adp.Fill(dt);

                        objAry = new TEXT_MSG[dt.Rows.Count];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            obj = new TEXT_MSG();
                            this.DataLoad(obj, dt.Rows[i]);
                            objAry[i] = obj;

                        }

                    }

                }
            }

            return objAry;
        }
        
        /// <summary>
        /// A CallID of 0 means the message has never been stored, so it is inserted through Save,
        /// which then assigns the new identity. Any other value overwrites every column of that row
        /// with the current message. If no row has that CallID, nothing changes and no error is
        /// raised.
        /// </summary>
        public void Update(int xiCallID)
        {
            if (xiCallID == 0)
            {
                this.Save();
            }
            else
            {
                string sqlCommand = "SET ANSI_WARNINGS OFF;UPDATE TEXT_MSG SET ShopGUID=@ShopGUID,MessageID=@MessageID,TimeStamp=@TimeStamp,CusPhone=@CusPhone," +
                                    "Message=@Message,Response=@Response,WOnum=@WOnum,GrpID=@GrpID,IsInbound=@IsInbound,CallerID=@CallerID,ShopPhone=@ShopPhone,IsRead=@IsRead," +
                                    "MediaLink=@MediaLink WHERE CallID = @CallID ";
                using (SqlConnection conn = new SqlConnection(this.msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(sqlCommand, conn))
                    {
                        conn.Open();
                        this.ParamsLoad(cmd);
                        cmd.Parameters.AddWithValue("CallID", xiCallID);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the row, sets IsRead, and writes every column back. Because Load replaces the
        /// current message, any unsaved edits to it are lost, and all other columns are rewritten
        /// with the values just read.
        /// </summary>
        public void markTextRead(int xiCallID)
        {
            this.Load(xiCallID);
            this.IsRead = true;
            this.Update(xiCallID);
        }

        /// <summary>
        /// Removes the row with this CallID. Calling it for a missing row is not an error.
        /// </summary>
        public void delete(int xiCallID)
        {
            string sqlCommand = "DELETE FROM TEXT_MSG WHERE CallID = @CallID";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCommand, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("CallID", xiCallID);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        
        /// <summary>
        /// Returns true when at least one row has this CallID. Only HasRows is checked, and no
        /// values are read.
        /// </summary>
        public bool Exists(int xiCallID)
        {
            string sqlCommand = "SELECT TOP 1 CallID from TEXT_MSG WHERE CallID = @CallID";
            using (SqlConnection conn = new SqlConnection(this.msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sqlCommand, conn))
                {
                    cmd.Parameters.AddWithValue("CallID", xiCallID);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows) return true;
                        else return false;
                    } 
                }
            }
        }

        /// <summary>
        /// Sends the current message through the texting service, then through the second server if
        /// the first fails. It does not store the message; the caller must Save it separately.
        /// IsInbound and TimeStamp are overwritten before sending.
        /// </summary>
        // The texting service's first and second server; the settings (environment) TEXTSERVICE_URL and
        // TEXTSERVICE_URL2 point them elsewhere.
        static string TextServer(int n) => Environment.GetEnvironmentVariable(n == 1 ? "TEXTSERVICE_URL" : "TEXTSERVICE_URL2") ?? (n == 1 ? "http://texting.example" : "http://license.example:8080");

        /// <summary>
        /// Checks its inputs in order and throws on the first failure. WOnum and ShopGUID must be
        /// non-blank. CusPhone must be exactly ten digits: "5551234567" passes, while
        /// "(555)123-4567" and "555 123 4567" fail. Message may be empty but not null. The parsed
        /// aGuid is only a format check and is not used afterwards.
        /// </summary>
        public void SendTextMessage() {
            Guid aGuid;
            bool internalAttempt = false;

            if (this.WOnum == null) throw new Exception("WOnum must be filled out");
            if (this.WOnum.Trim().Length == 0) throw new Exception("WOnum must be filled out");

            if (this.ShopGUID == null) throw new Exception("ShopGUID must be filled out");
            if (this.ShopGUID.Trim().Length == 0) throw new Exception("ShopGUID must be filled out");

            if (this.CusPhone == null) throw new Exception("CusPhone must be filled out");
            if (this.CusPhone.Trim().Length == 0) throw new Exception("CusPhone must be filled out");
            if (Regex.IsMatch(this.CusPhone, "^\\d{10}$") == false) throw new Exception("CusPhone must be 10 numeric characters with no parenthesis, dashes, or spaces. ##########"); 

            if (this.Message == null) throw new Exception("Message must be filled out");
            if (!Guid.TryParse(this.ShopGUID, out aGuid)) throw new Exception("GUID is not formatted properly and cannot be parsed. XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX");

            
            // Marking the message outbound and stamping local time here means a later Save or
            // Update records it as a sent message.
            this.IsInbound = false;
            this.TimeStamp = DateTime.Now;

            try
            {

                // WebClient appends these QueryString entries to the URL of the GET request.
                using (var w = new WebClient())
                {
                    w.QueryString.Add("ToNum", this.CusPhone);
                    w.QueryString.Add("message", this.Message);
                    w.QueryString.Add("shopGUID", this.ShopGUID);
                    w.QueryString.Add("woNum", this.WOnum);
                    w.QueryString.Add("grpid", this.GrpID.ToString());
                    // bool.ToString gives "True" or "False", so it is lowercased before sending.
                    w.QueryString.Add("response", this.Response.ToString().ToLower());

                    // The reply body is never parsed; only whether it is blank matters. A blank
                    // reply sends the request to the second server.
                    var writeString = w.DownloadString(TextServer(1) + "/home/sendtext");

                    if (writeString == null) internalAttempt = true;
                    if (writeString.Trim().Length==0) internalAttempt = true;
                }

            }
            catch(WebException e) { 
                // Only WebException, which covers network and HTTP errors, moves the request to
                // the second server. Any other exception type leaves the method straight away.
                Console.WriteLine(e.Message); 
                internalAttempt = true;
            }

            // Repeats the same request against the second server. A blank reply becomes an
            // exception, and a WebException goes on to the caller, so returning normally means one
            // server gave a non-blank reply.
            if (internalAttempt)
            {
                try
                {

                    using (var w = new WebClient())
                    {
                        w.QueryString.Add("ToNum", this.CusPhone);
                        w.QueryString.Add("message", this.Message);
                        w.QueryString.Add("shopGUID", this.ShopGUID);
                        w.QueryString.Add("woNum", this.WOnum);
                        w.QueryString.Add("grpid", this.GrpID.ToString());
                        w.QueryString.Add("response", this.Response.ToString().ToLower());

                        var writeString = w.DownloadString(TextServer(2) + "/home/sendtext");

                        if (writeString == null) throw new Exception("Problem sending text message, no response given.");
                        if (writeString.Trim().Length == 0) throw new Exception("Problem sending text message, no response given.");

                    }

                }
                catch (WebException e) { 
                    throw e;
                }
            }

        }

        /// <summary>
        /// Asks the service for reply messages to this shop and returns them as a TEXT_MSG[] typed
        /// as object. Nothing is saved, and the current message is only read for ShopGUID.
        /// </summary>
        public Object RetreiveTextMessages() {
            Guid aGuid;
            List<Inbound> inboundData = new List<Inbound>();
            TEXT_MSG tData;
            List<TEXT_MSG> returnData = new List<TEXT_MSG>();
            bool internalAttempt = false;

            if (this.ShopGUID == null) throw new Exception("ShopGUID must be filled out");
            if (this.ShopGUID.Trim().Length == 0) throw new Exception("ShopGUID must be filled out");

            if (!Guid.TryParse(this.ShopGUID, out aGuid)) throw new Exception("GUID is not formatted properly and cannot be parsed. XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX");

            // This catch takes every Exception, unlike the one in SendTextMessage. A JSON parse
            // failure from the first server therefore also moves the request to the second server.
            try
            {
                using (var w = new WebClient())
                {
                    w.QueryString.Add("shopGUID", this.ShopGUID);

                    var writeString = w.DownloadString(TextServer(1) + "/home/GetReplyMessages");
                    if (writeString == null) internalAttempt = true;
                    if (writeString.Trim().Length == 0) internalAttempt = true;

                    JavaScriptSerializer jav = new JavaScriptSerializer();
                    inboundData = jav.Deserialize<List<Inbound>>(writeString);
                }

                
            }
            catch (Exception e) { 
                Console.WriteLine(e.Message); 
                internalAttempt = true;
            }

            // The second server gets the same request. Any failure there, including a blank reply
            // or bad JSON, goes on to the caller.
            if (internalAttempt)
            {
                try
                {
                    using (var w = new WebClient())
                    {
                        w.QueryString.Add("shopGUID", this.ShopGUID);

                        var writeString = w.DownloadString(TextServer(2) + "/home/GetReplyMessages");

                        if (writeString == null) throw new Exception("Problem sending text message, no error given.");
                        if (writeString.Trim().Length == 0) throw new Exception("Problem sending text message, no error given.");

                        JavaScriptSerializer jav = new JavaScriptSerializer();
                        inboundData = jav.Deserialize<List<Inbound>>(writeString);
                    }


                }
                catch (Exception e) {
                    throw e;
                }
            }

            // Converts each reply into a new inbound, unread TEXT_MSG. CallerID, ShopPhone and
            // Response have no source in the reply, so they are set to empty or false, and the
            // reply's own CallID and IsRead are ignored. CallID 0 means passing one of these
            // through SetBaseObj and Update(0) inserts it as a new row.
            foreach (Inbound iData in inboundData)
            {
                tData = new TEXT_MSG();
                tData.CallerID = "";
                tData.CallID = 0;
                tData.CusPhone = iData.CusPhone;
                tData.GrpID = iData.GrpID;
                tData.IsInbound = true;
                tData.IsRead = false;
                tData.Message = iData.Message;
                tData.MessageID = iData.MessageID;
                tData.Response = false;
                tData.ShopGUID = iData.ShopGUID;
                tData.ShopPhone = "";
                // Casting the nullable TimeStamp throws InvalidOperationException if a reply came
                // without one, so that whole call fails.
                tData.TimeStamp = (DateTime)iData.TimeStamp;
                tData.WOnum = iData.WoNum;
                tData.MediaLink = iData.MediaLink;

                returnData.Add(tData);
            }

            return returnData.ToArray();
        }

        /// <summary>
        /// Opens a TKT_HDR_Wrapper on the same server, instance and database, then loads it by work
        /// order number. Returns its CUS_NAME, or String.Empty when that is null or empty.
        /// </summary>
        public string getCusNameFromWONUM(string xsWONUM)
        {
            TKT_HDR_Wrapper oHdr = new TKT_HDR_Wrapper();
            
            oHdr.TKT_HDR_Wrapper_Initialize(this.msServerInstance, this.msDataBase, this.msComputerName);
            oHdr.Load(xsWONUM);
            if (String.IsNullOrEmpty(oHdr.CUS_NAME)) return String.Empty;
            else return oHdr.CUS_NAME;
        }

         /// <summary>
         /// The JSON shape JavaScriptSerializer fills from the reply endpoint. TimeStamp is
         /// nullable, so a missing value still deserializes, and the conversion to TEXT_MSG then
         /// has to deal with it.
         /// </summary>
         private class Inbound { 
            public int CallID {get;set;}
            public Guid ShopGUID {get;set;}
            public string MessageID {get;set;}
            public DateTime? TimeStamp {get;set;}
            public string CusPhone {get;set;}
            public string Message {get;set;}
            public bool IsRead {get;set;}
            public int GrpID {get;set;}
            public string WoNum { get; set; }
            public string MediaLink { get; set; }
        }

        /// <summary>
        /// This property and each one below read and write Base_TEXT_MSG_Obj directly. All of them
        /// throw if it has not been assigned yet.
        /// </summary>
        public int CallID
        {
            get { return this.Base_TEXT_MSG_Obj.CallID; }
            set { this.Base_TEXT_MSG_Obj.CallID = value; }
        }

        public string CusPhone
        {
            get { return this.Base_TEXT_MSG_Obj.CusPhone; }
            set { this.Base_TEXT_MSG_Obj.CusPhone = value; }
        }

        public string ShopPhone
        {
            get { return this.Base_TEXT_MSG_Obj.ShopPhone; }
            set { this.Base_TEXT_MSG_Obj.ShopPhone = value; }
        }

        public string CallerID
        {
            get { return this.Base_TEXT_MSG_Obj.CallerID; }
            set { this.Base_TEXT_MSG_Obj.CallerID = value; }
        }

        /// <summary>
        /// Sent as the grpid query value by SendTextMessage, and filled from each reply by
        /// RetreiveTextMessages.
        /// </summary>
        public int GrpID
        {
            get { return this.Base_TEXT_MSG_Obj.GrpID; }
            set { this.Base_TEXT_MSG_Obj.GrpID = value; }
        }

        /// <summary>
        /// Forced to false by SendTextMessage and set to true for messages built by
        /// RetreiveTextMessages. LoadByDirection and LoadUnreadCount filter on this column.
        /// </summary>
        public bool IsInbound
        {
            get { return this.Base_TEXT_MSG_Obj.IsInbound; }
            set { this.Base_TEXT_MSG_Obj.IsInbound = value; }
        }

        public string Message
        {
            get { return this.Base_TEXT_MSG_Obj.Message; }
            set { this.Base_TEXT_MSG_Obj.Message = value; }
        }

        public string MessageID
        {
            get { return this.Base_TEXT_MSG_Obj.MessageID; }
            set { this.Base_TEXT_MSG_Obj.MessageID = value; }
        }

        /// <summary>
        /// Sent lowercased as the response query value, and always false on retrieved messages.
        /// </summary>
        public bool Response
        {
            get { return this.Base_TEXT_MSG_Obj.Response; }
            set { this.Base_TEXT_MSG_Obj.Response = value; }
        }

        /// <summary>
        /// The value is stored as a Guid and exposed as its string form. The setter uses
        /// Guid.Parse, so a null or malformed string throws here, before the checks in
        /// SendTextMessage or RetreiveTextMessages ever run.
        /// </summary>
        public string ShopGUID
        {
            get { return this.Base_TEXT_MSG_Obj.ShopGUID == null ? this.Base_TEXT_MSG_Obj.ShopGUID.ToString() : this.Base_TEXT_MSG_Obj.ShopGUID.ToString(); }
            set { this.Base_TEXT_MSG_Obj.ShopGUID = Guid.Parse(value); }
        }

        /// <summary>
        /// SendTextMessage overwrites this with DateTime.Now, which is local time, not UTC.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return this.Base_TEXT_MSG_Obj.TimeStamp; }
            set { this.Base_TEXT_MSG_Obj.TimeStamp = value; }
        }

        /// <summary>
        /// LoadList filters on this value, SendTextMessage requires it, and getCusNameFromWONUM
        /// takes the same kind of work order number.
        /// </summary>
        public string WOnum
        {
            get { return this.Base_TEXT_MSG_Obj.WOnum; }
            set { this.Base_TEXT_MSG_Obj.WOnum = value; }
        }

        /// <summary>
        /// markTextRead sets this to true. LoadUnreadCount counts inbound rows where it is still
        /// false.
        /// </summary>
        public bool IsRead
        {
            get { return this.Base_TEXT_MSG_Obj.IsRead; }
            set { this.Base_TEXT_MSG_Obj.IsRead = value; }
        }

        /// <summary>
        /// Stored and loaded with the other columns and filled from each reply by
        /// RetreiveTextMessages. SendTextMessage does not send it.
        /// </summary>
        public string MediaLink
        {
            get { return this.Base_TEXT_MSG_Obj.MediaLink; }
            set { this.Base_TEXT_MSG_Obj.MediaLink = value; }
        }
    }
}
