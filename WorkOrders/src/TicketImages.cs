/*
 * Holds one ticket image record as a plain property bag for COM and .NET callers, where each
 * property reads and writes its own backing field with no checks, so any value, null strings
 * included, is stored as given.
 */
namespace WorkOrders
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The fixed GUID and ProgID identify the class to COM registration, so changing either breaks
    /// clients bound to the old values; ClassInterfaceType.None means no class interface is
    /// generated, so COM reaches members only through interfaces the class implements.
    /// </summary>
    [GuidAttribute("572677C1-82C7-433A-95CF-31B8C7DDFB81")]
    [ProgIdAttribute("WorkOrders.TicketImage")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TicketImages
    {
        /// <summary>
        /// Numeric fields left unset read as 0, and unset strings read as null.
        /// </summary>
        private Int32 _TicketImageID;
        private String _WoNum;
        private Int32 _ImageType;
        private Int32 _PrintType;
        private String _FileName;
        private String _Name;
        private String _Note;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private Boolean _IsHistory;
        private String _HisZip;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, so callers must compare against that value
        /// to detect a missing upload date.
        /// </summary>
        private DateTime _UploadDate;
        private Int32 _GrpID;

        public Int32 TicketImageID
        {
            get { return _TicketImageID; }
            set { _TicketImageID = value; }
        }

        public String WoNum
        {
            get { return _WoNum; }
            set { _WoNum = value; }
        }

        public Int32 ImageType
        {
            get { return _ImageType; }
            set { _ImageType = value; }
        }

        public Int32 PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }

        public String FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public String Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        public Boolean IsHistory
        {
            get { return _IsHistory; }
            set { _IsHistory = value; }
        }

        public String HisZip
        {
            get { return _HisZip; }
            set { _HisZip = value; }
        }

        public DateTime UploadDate
        {
            get { return _UploadDate; }
            set { _UploadDate = value; }
        }

        public Int32 GrpID
        {
            get { return _GrpID; }
            set { _GrpID = value; }
        }
    }
}
