/*
 * Two COM-exposed classes give unmanaged clients record-level access to SQL Server tables of
 * work-group form images and work-group checklists. Each class holds one entity object as its
 * current record. New, Clear, SetBaseObj or a Load method replaces it, and the public properties
 * read and write through it. Save and Update copy it into SQL parameters. The Initialize method
 * must run first, because it builds the plain connection string every database method opens, and
 * properties or Save need a current record set beforehand, since the field starts null. The
 * form-image class also moves image bytes between the database, image files and companion .cfrm
 * text files, with ImgPath deciding which bytes a save writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Data.SqlClient;
using Everest.Library.Globals;
using System.Data.Objects;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using WorkOrders;


namespace WorkOrders
{
    /// <summary>
    /// COM clients create this class by its ProgId; with ClassInterfaceType.None only the members
    /// of the implemented interface are exposed to them.
    /// </summary>
    [Guid("EF5D7A16-6D72-4D7D-9FC4-B4BD6741B97D")]
    [ProgId("WorkOrders.TKT_WRKGRP_FORMIMG_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]

    public class TKT_WRKGRP_FORMIMG_Wrapper : clsBaseDB, _TKT_WRKGRP_FORMIMG_Wrapper
    {
        /// <summary>
        /// The current record; null until New, Clear, SetBaseObj or a successful load assigns it.
        /// </summary>
        TKT_WRKGRP_FORMIMG Base_TKT_WRKGRP_FORMIMG_Obj;
        /// <summary>
        /// msDefaultPath is the folder LoadByWoNumToFolder writes to; msImgPath names an image file
        /// to read on the next save and is overwritten by every image export.
        /// </summary>
        private string msDefaultPath; private string msImgPath;

        /// <summary>
        /// Stores the connection details and resets ImgPath to empty, so a save right after
        /// initialising writes the record's own bytes rather than a file named by earlier use.
        /// </summary>
        public void TKT_WRKGRP_FORMIMG_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName, string xsDefaultPath)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            msDefaultPath = xsDefaultPath;
            msImgPath = string.Empty;
            // Entity Framework form of the connection; the database methods in this class open
            // msNewConn instead.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
            // The server is computer plus instance, e.g. "SRV01" and "SQLEXPRESS" give Data
            // Source=SRV01\SQLEXPRESS.
            msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + @";Initial Catalog=" + xsDatabase + @";User id=" + msDBuser + @";Password=" + msDBpass + @";";

        }

        public void SetBaseObj(TKT_WRKGRP_FORMIMG xoObj)
        {
            this.Base_TKT_WRKGRP_FORMIMG_Obj = xoObj;
        }

        public TKT_WRKGRP_FORMIMG GetBaseObj()
        {
            return this.Base_TKT_WRKGRP_FORMIMG_Obj;
        }

        /// <summary>
        /// Clear and New both swap in a fresh empty record without changing the old object, so a
        /// caller still holding it from GetBaseObj keeps its values.
        /// </summary>
        public void Clear()
        {
            this.Base_TKT_WRKGRP_FORMIMG_Obj = new TKT_WRKGRP_FORMIMG();
        }

        public void New()
        {
            this.Base_TKT_WRKGRP_FORMIMG_Obj = new TKT_WRKGRP_FORMIMG();
        }

        /// <summary>
        /// Inserts the current record as a new row and writes the identity SQL Server generated
        /// back into ImgID, so a following Update or Load targets that row.
        /// </summary>
        public void Save()
        {
            // SET ANSI_WARNINGS OFF makes SQL Server truncate over-long values instead of failing
            // the insert; SCOPE_IDENTITY reads the identity from this batch's scope only,
            // unaffected by triggers.
            string xsSQL = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_WRKGRP_FORMIMG(GrpID, FormImg, WoNum, FormControls, FormName) "
                        + "VALUES(@GrpID, @FormImg, @WoNum, @FormControls, @FormName);SET @ImgID = SCOPE_IDENTITY();";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                ParamsLoad(cmd);
                // Direction Output makes @ImgID come back after the batch runs; the 0 value only
                // makes its inferred type int.
                cmd.Parameters.AddWithValue("ImgID", 0).Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                ImgID = dbValid<Int32>(cmd.Parameters["ImgID"].Value);
            }
        }
        /// <summary>
        /// Inserts a row with FormImg left out of the column list; the generated identity is not
        /// read back, so ImgID keeps whatever value it had before.
        /// </summary>
        public void SaveWithoutImage()
        {
            string xsSQL = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_WRKGRP_FORMIMG(GrpID, WoNum, FormControls, FormName) "
                        + "VALUES(@GrpID, @WoNum, @FormControls, @FormName);";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // Passing true stops ParamsLoad from reading the file named by ImgPath.
                ParamsLoad(cmd, true);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Shared by Save, SaveWithoutImage and Update, so all three bind the same named values
        /// from the current record. Image bytes come from the file named by ImgPath when it holds
        /// text and images are not skipped, otherwise from the record's FormImg.
        /// </summary>
        void ParamsLoad(SqlCommand xoCmd, bool SkipImage = false)
        {
            xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_TKT_WRKGRP_FORMIMG_Obj.GrpID));
            // With an empty or whitespace ImgPath the image the record already holds is written,
            // so a record copied to another database keeps its image.
            if (!SkipImage && !string.IsNullOrWhiteSpace(msImgPath))
            { xoCmd.Parameters.AddWithValue("FormImg", ImageFileToByte(msImgPath)); }
            else
            {
                // Cast to object so a null byte array can fall back to DBNull.Value.
                xoCmd.Parameters.AddWithValue("FormImg", (object)Base_TKT_WRKGRP_FORMIMG_Obj.FormImg ?? System.DBNull.Value);
                // The explicit Binary type keeps the parameter varbinary when its value is DBNull,
                // which carries no type for AddWithValue to infer.
                xoCmd.Parameters[xoCmd.Parameters.Count - 1].DbType = DbType.Binary;
            }
            xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_TKT_WRKGRP_FORMIMG_Obj.WoNum));
            xoCmd.Parameters.AddWithValue("FormControls", dbIsNull(Base_TKT_WRKGRP_FORMIMG_Obj.FormControls));
            xoCmd.Parameters.AddWithValue("FormName", dbIsNull(Base_TKT_WRKGRP_FORMIMG_Obj.FormName));
        }

        /// <summary>
        /// Decodes any format GDI+ can read and re-encodes it as JPEG, so the stored bytes are JPEG
        /// even for a PNG or BMP source; a missing or unreadable file throws.
        /// </summary>
        static byte[] ImageFileToByte(string imgFile)
        {
            //convert given img, to byte array.
            Image imgIn = System.Drawing.Image.FromFile(imgFile);

            MemoryStream ms = new MemoryStream();
            string titleExtension = System.IO.Path.GetExtension(imgFile);


            imgIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Image.FromFile keeps the file locked until the image is disposed.
            imgIn.Dispose();

            return ms.ToArray();
        }
        /// <summary>
        /// Decodes stored bytes and writes them to xsPath\xsFileName; the full path is also kept in
        /// msImgPath, so a later Save or Update on this object re-reads that file as the image.
        /// </summary>
        string ByteToImageFile(byte[] imgBytes, string xsPath, string xsFileName)
        {
            MemoryStream ms = new MemoryStream(imgBytes);
            var returnImage = Image.FromStream(ms);
            msImgPath = Path.Combine(xsPath, xsFileName);
            // Save with only a path writes in the image's decoded format where GDI+ has an encoder
            // for it and PNG otherwise, whatever extension the file name carries.
            returnImage.Save(msImgPath);
            returnImage.Dispose();
            return msImgPath;
        }
        /// <summary>
        /// Looks up the row whose ImgID matches the current record's ImgID, so a record with ImgID
        /// set must exist first. With no match the current record stays as it was and false is
        /// returned.
        /// </summary>
        public bool Load()
        {
            string xsSQL = "SELECT * FROM TKT_WRKGRP_FORMIMG WHERE ImgID = @ImgID";
            bool bFound = false;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("ImgID", dbIsNull(Base_TKT_WRKGRP_FORMIMG_Obj.ImgID));
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        // Each row replaces the current record, so with several matches the last
                        // one read wins.
                        Base_TKT_WRKGRP_FORMIMG_Obj = new TKT_WRKGRP_FORMIMG();
                        DataLoad(Base_TKT_WRKGRP_FORMIMG_Obj, dt.Rows[iRow]);
                        bFound = true;
                    }
                }
            }
            return bFound;
        }
        /// <summary>
        /// If a group has several images only the last row read stays as the current record; with
        /// none the record is left as it was and false is returned.
        /// </summary>
        public bool LoadByGrpID(int GrpID)
        {
            string xsSQL = "SELECT * FROM TKT_WRKGRP_FORMIMG WHERE GrpID = @GrpID";
            bool bFound = false;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("GrpID", GrpID);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        Base_TKT_WRKGRP_FORMIMG_Obj = new TKT_WRKGRP_FORMIMG();
                        DataLoad(Base_TKT_WRKGRP_FORMIMG_Obj, dt.Rows[iRow]);
                        bFound = true;
                    }
                }
            }
            return bFound;
        }
        /// <summary>
        /// Exports every image of a work order to msDefaultPath, each as an image file plus a .cfrm
        /// file of its form controls. Afterwards the current record is the last row and ImgPath
        /// names its image file.
        /// </summary>
        public void LoadByWoNumToFolder(string xsWoNum)
        {
            string xsSQL = "SELECT * FROM TKT_WRKGRP_FORMIMG WHERE WoNum = @WoNum";
            string fileName;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("WoNum", xsWoNum);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        Base_TKT_WRKGRP_FORMIMG_Obj = new TKT_WRKGRP_FORMIMG();
                        DataLoad(Base_TKT_WRKGRP_FORMIMG_Obj, dt.Rows[iRow]);
                        // Drops the first two characters of WoNum, e.g. WoNum "WO1234" and
                        // FormName "Intake" give "1234.Intake.jpg"; a WoNum shorter than two
                        // characters makes Substring throw.
                        fileName = Base_TKT_WRKGRP_FORMIMG_Obj.WoNum.Substring(2) + "." + Base_TKT_WRKGRP_FORMIMG_Obj.FormName + ".jpg";
                        SaveImgToFile(msDefaultPath, fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the caller's statement as given, with no parameters, and returns one new object per
        /// row without touching the current record. The result set must contain every column
        /// DataLoad reads or the row indexer throws; no rows give an empty list.
        /// </summary>
        public List<TKT_WRKGRP_FORMIMG> LoadSQL(string xsSQL)
        {
            List<TKT_WRKGRP_FORMIMG> objList = new List<TKT_WRKGRP_FORMIMG>();
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        TKT_WRKGRP_FORMIMG oImagesInfo = new TKT_WRKGRP_FORMIMG();
                        DataLoad(oImagesInfo, dt.Rows[iRow]);
                        objList.Add(oImagesInfo);
                    }
                }
            }
            return objList;
        }
        /// <summary>
        /// Copies one row into the given object; dbValid handles the scalar columns.
        /// </summary>
        void DataLoad(TKT_WRKGRP_FORMIMG total, DataRow row)
        {
            total.ImgID = dbValid<Int32>(row["ImgID"]);
            total.GrpID = dbValid<Int32>(row["GrpID"]);
            // Field<byte[]> yields null for a DBNull image, which ParamsLoad later turns back into
            // DBNull.
            total.FormImg = row.Field<byte[]>("FormImg");
            total.WoNum = dbValid<string>(row["WoNum"]);
            total.FormName = dbValid<string>(row["FormName"]);
            total.FormControls = dbValid<string>(row["FormControls"]);
        }
        /// <summary>
        /// Deletes by the ImgID passed in, not the current record's, and leaves the record in
        /// memory untouched.
        /// </summary>
        public void delete(int xiImgID)
        {
            string xsSQL = "DELETE FROM TKT_WRKGRP_FORMIMG WHERE ImgID = @ImgID";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("ImgID", xiImgID);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Writes the current record's image and, beside it, its FormControls text under the same
        /// name with the extension replaced by .cfrm. FormImg must hold bytes, since a null array
        /// cannot back a MemoryStream.
        /// </summary>
        public void SaveImgToFile(string xsPath, string xsFileName)
        {
            ByteToImageFile(Base_TKT_WRKGRP_FORMIMG_Obj.FormImg, xsPath, xsFileName);
            string extension = Path.GetExtension(xsFileName);
            // Replace swaps every occurrence of the extension text, e.g. "1234.Intake.jpg" becomes
            // "1234.Intake.cfrm"; a name with no extension gives an empty old value, which Replace
            // rejects with an exception.
            string name = xsFileName.Replace(extension, ".cfrm");
            using (StreamWriter sw = new StreamWriter(Path.Combine(xsPath, name)))
            {
                sw.Write(Base_TKT_WRKGRP_FORMIMG_Obj.FormControls);
                sw.Flush();
                sw.Close();
            }
        }
        /// <summary>
        /// Upserts by ImgID: a missing row goes through Save, which assigns a new ImgID; otherwise
        /// every column of the existing row is overwritten from the current record.
        /// </summary>
        public void Update()
        {
            if (!Exists(Base_TKT_WRKGRP_FORMIMG_Obj.ImgID))
                this.Save();
            else
            {
                string xsSQL = "SET ANSI_WARNINGS OFF;UPDATE TKT_WRKGRP_FORMIMG SET GrpID=@GrpID, FormImg=@FormImg, WoNum=@WoNum," + 
                               "FormControls=@FormControls, FormName=@FormName WHERE ImgID=@ImgID ";
                using (SqlConnection conn = new SqlConnection(msNewConn))
                using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
                {
                    conn.Open();
                    // The image is always bound here, so with an empty ImgPath the row's image is
                    // rewritten with the bytes already held in FormImg.
                    ParamsLoad(cmd);
                    cmd.Parameters.AddWithValue("ImgID", Base_TKT_WRKGRP_FORMIMG_Obj.ImgID);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// True when a row with that ImgID exists; TOP 1 stops the search at the first match.
        /// </summary>
        public bool Exists(int xiImgID)
        {
            string xsSQL = "SELECT TOP 1 ImgID from TKT_WRKGRP_FORMIMG WHERE ImgID = @ImgID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                cmd.Parameters.AddWithValue("ImgID", xiImgID);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    if (reader.HasRows)
                        return true;
                    else
                        return false;
            }
        }

        public Int32 ImgID { get { return this.Base_TKT_WRKGRP_FORMIMG_Obj.ImgID; } set { this.Base_TKT_WRKGRP_FORMIMG_Obj.ImgID = value; } }
        /// <summary>
        /// A null GrpID reads as 0 rather than throwing.
        /// </summary>
        public Int32 GrpID { get { return this.Base_TKT_WRKGRP_FORMIMG_Obj.GrpID.GetValueOrDefault(); } set { this.Base_TKT_WRKGRP_FORMIMG_Obj.GrpID = value; } }
        /// <summary>
        /// Setting a non-blank path makes the next Save or Update read and store that image file;
        /// clearing it keeps the bytes already loaded.
        /// </summary>
        public string ImgPath { get { return this.msImgPath; } set { this.msImgPath = value; } }
        public string Controls { get { return this.Base_TKT_WRKGRP_FORMIMG_Obj.FormControls; } set { this.Base_TKT_WRKGRP_FORMIMG_Obj.FormControls = value; } }
        public string Name { get { return this.Base_TKT_WRKGRP_FORMIMG_Obj.FormName; } set { this.Base_TKT_WRKGRP_FORMIMG_Obj.FormName = value; } }
        public string WoNum { get { return this.Base_TKT_WRKGRP_FORMIMG_Obj.WoNum; } set { this.Base_TKT_WRKGRP_FORMIMG_Obj.WoNum = value; } }
    }

    /// <summary>
    /// COM-exposed counterpart for checklist rows, using the same current-record pattern with no
    /// file handling.
    /// </summary>
    [Guid("4DADA029-0FC3-4C74-9444-70F68098AA9A")]
    [ProgId("WorkOrders.TKT_WRKGRP_CHECKLIST_Wrapper")]
    [ClassInterface(ClassInterfaceType.None)]

    public class TKT_WRKGRP_CHECKLIST_Wrapper : clsBaseDB, _TKT_WRKGRP_CHECKLIST_Wrapper
    {
        TKT_WRKGRP_CHECKLIST Base_TKT_WRKGRP_CHECKLIST_Obj;

        /// <summary>
        /// Same connection setup as the form-image wrapper, without a default folder.
        /// </summary>
        public void TKT_WRKGRP_CHECKLIST_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
            msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + @";Initial Catalog=" + xsDatabase + @";User id=" + msDBuser + @";Password=" + msDBpass + @";";
        }

        public void SetBaseObj(TKT_WRKGRP_CHECKLIST xoObj)
        {
            this.Base_TKT_WRKGRP_CHECKLIST_Obj = xoObj;
        }

        public TKT_WRKGRP_CHECKLIST GetBaseObj()
        {
            return this.Base_TKT_WRKGRP_CHECKLIST_Obj;
        }

        public void Clear()
        {
            this.Base_TKT_WRKGRP_CHECKLIST_Obj = new TKT_WRKGRP_CHECKLIST();
        }

        public void New()
        {
            this.Base_TKT_WRKGRP_CHECKLIST_Obj = new TKT_WRKGRP_CHECKLIST();
        }

        /// <summary>
        /// Inserts the current record and stores the generated identity in CHECKLIST_ID, so a later
        /// Delete removes that new row.
        /// </summary>
        public void Save()
        {
            string xsSQL = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_WRKGRP_CHECKLIST(GRP_ID,TITLE,PRINTFLAG,Category) "
                        + "VALUES(@GRP_ID,@TITLE,@PRINTFLAG,@Category); SET @CHECKLIST_ID = SCOPE_IDENTITY(); ";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("CHECKLIST_ID", 0).Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                this.CHECKLIST_ID = dbValid<Int32>(cmd.Parameters["CHECKLIST_ID"].Value);
            }
        }

        void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(this.Base_TKT_WRKGRP_CHECKLIST_Obj.GRP_ID));
            xoCmd.Parameters.AddWithValue("TITLE", dbIsNull(this.Base_TKT_WRKGRP_CHECKLIST_Obj.TITLE));
            xoCmd.Parameters.AddWithValue("PRINTFLAG", dbIsNull(this.Base_TKT_WRKGRP_CHECKLIST_Obj.PRINTFLAG));
            xoCmd.Parameters.AddWithValue("Category", dbIsNull(this.Base_TKT_WRKGRP_CHECKLIST_Obj.Category));
        }

        /// <summary>
        /// Deletes the row whose id is the current record's CHECKLIST_ID; the in-memory record
        /// keeps its values.
        /// </summary>
        public void Delete()
        {
            string xsSQL = "DELETE FROM TKT_WRKGRP_CHECKLIST WHERE CHECKLIST_ID = @CHECKLIST_ID";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CHECKLIST_ID", this.Base_TKT_WRKGRP_CHECKLIST_Obj.CHECKLIST_ID);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The current record is replaced by a fresh one before reading, so an id with no row
        /// leaves an empty record with CHECKLIST_ID 0 and raises no error.
        /// </summary>
        public void Load(int xiChkListID)
        {
            string xsSQL = "SELECT * FROM TKT_WRKGRP_CHECKLIST WHERE CHECKLIST_ID = @CHECKLIST_ID";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CHECKLIST_ID", xiChkListID);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    this.Base_TKT_WRKGRP_CHECKLIST_Obj = new TKT_WRKGRP_CHECKLIST();
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        DataLoad(this.Base_TKT_WRKGRP_CHECKLIST_Obj, dt.Rows[iRow]);
                    }
                }
            }
        }

        void DataLoad(TKT_WRKGRP_CHECKLIST list, DataRow row)
        {
            list.CHECKLIST_ID = dbValid<Int32>(row["CHECKLIST_ID"]);
            list.GRP_ID = dbValid<Int32>(row["GRP_ID"]);
            list.TITLE = dbValid<string>(row["TITLE"]);
            list.PRINTFLAG = dbValid<bool>(row["PRINTFLAG"]);
            list.Category = dbValid<string>(row["Category"]);
        }

        /// <summary>
        /// Returns every checklist row of a group as an array typed as object, without changing the
        /// current record; a group with no rows gives a zero-length array.
        /// </summary>
        public object LoadList(int xiGroupID)
        {
            string xsSQL = "SELECT * FROM TKT_WRKGRP_CHECKLIST WHERE GRP_ID = @GRP_ID";
            TKT_WRKGRP_CHECKLIST[] oList;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("GRP_ID", xiGroupID);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Sized from the row count so each row fills the slot of its own index.
                    oList = new TKT_WRKGRP_CHECKLIST[dt.Rows.Count];
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        TKT_WRKGRP_CHECKLIST oListInfo = new TKT_WRKGRP_CHECKLIST();
                        DataLoad(oListInfo, dt.Rows[iRow]);
                        oList[iRow] = oListInfo;
                    }
                }
            }
            return oList;
        }
        /// <summary>
        /// The id passed in decides the action: 0 inserts through Save and sets CHECKLIST_ID, and
        /// any other value updates that row from the current record, whatever the record's own
        /// CHECKLIST_ID holds. A non-zero id with no matching row changes nothing.
        /// </summary>
        public void Update(int xiChkListID)
        {
            if (xiChkListID == 0)
                this.Save();
            else
            {
                string xsSQL = "UPDATE TKT_WRKGRP_CHECKLIST SET GRP_ID=@GRP_ID, TITLE=@TITLE, PRINTFLAG=@PRINTFLAG,"
                            + "Category=@Category WHERE CHECKLIST_ID = @CHECKLIST_ID ";

                using (SqlConnection conn = new SqlConnection(msNewConn))
                using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    cmd.Parameters.AddWithValue("CHECKLIST_ID", xiChkListID);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// True when a checklist row with that id exists.
        /// </summary>
        public bool Exists(int xiChkListID)
        {
            string xsSQL = "SELECT TOP 1 CHECKLIST_ID from TKT_WRKGRP_CHECKLIST WHERE CHECKLIST_ID = @CHECKLIST_ID";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                cmd.Parameters.AddWithValue("CHECKLIST_ID", xiChkListID);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    if (reader.HasRows)
                        return true;
                    else
                        return false;
            }
        }

        #region Properties

        public Int32 CHECKLIST_ID { get { return this.Base_TKT_WRKGRP_CHECKLIST_Obj.CHECKLIST_ID; } set { this.Base_TKT_WRKGRP_CHECKLIST_Obj.CHECKLIST_ID = value; } }
        /// <summary>
        /// Value throws InvalidOperationException when GRP_ID is null.
        /// </summary>
        public Int32 GRP_ID { get { return this.Base_TKT_WRKGRP_CHECKLIST_Obj.GRP_ID.Value; } set { this.Base_TKT_WRKGRP_CHECKLIST_Obj.GRP_ID = value; } }
        public string TITLE { get { return this.Base_TKT_WRKGRP_CHECKLIST_Obj.TITLE; } set { this.Base_TKT_WRKGRP_CHECKLIST_Obj.TITLE = value; } }
        /// <summary>
        /// Likewise a null PRINTFLAG throws rather than reading as false.
        /// </summary>
        public bool PRINTFLAG { get { return this.Base_TKT_WRKGRP_CHECKLIST_Obj.PRINTFLAG.Value; } set { this.Base_TKT_WRKGRP_CHECKLIST_Obj.PRINTFLAG = value; } }
        public string Category { get { return this.Base_TKT_WRKGRP_CHECKLIST_Obj.Category; } set { this.Base_TKT_WRKGRP_CHECKLIST_Obj.Category = value; } }
        #endregion

    }
}
