/*
 * Carries one email account's settings: outgoing SMTP and incoming POP connection details, several
 * on/off flags, and seventeen pairs of Body and Type strings that share a prefix. Every property
 * is a bare get/set over its backing field, so the class does no sending, parsing or checking.
 * Whatever fills it decides the values, and whatever reads it interprets them. Strings and flags
 * start as null and EmailID starts as 0 until they are set.
 */
using System;

namespace WorkOrders {
    public class EmailAccounts
    {
        /// <summary>
        /// An unset instance reports 0 here, and nothing in the class tells that apart from a
        /// stored ID of 0.
        /// </summary>
        private int emailID;
        private string smtpHost;
        /// <summary>
        /// Ports are kept as strings, so an empty or non-numeric value is accepted; a number exists
        /// only if a reader parses it, and that parse can fail.
        /// </summary>
        private string smtpPort;
        private string smtpUser;
        private string smtpPass;
        /// <summary>
        /// The Nullable&lt;bool&gt; fields have three states: true, false, and null for unset.
        /// Reading .Value on null throws, so use a null check or GetValueOrDefault(), which treats
        /// null as false.
        /// </summary>
        private Nullable<bool> smtpSecure;
        private string popHost;
        private string popPort;
        private string popUser;
        private string popPass;
        private Nullable<bool> popSecure;
        private Nullable<bool> receiveCopy;
        private string attachType;
        /// <summary>
        /// Nothing here stops several accounts from all having IsDefault true, or none of them; any
        /// single-default rule must be kept by the code that stores them.
        /// </summary>
        private Nullable<bool> isDefault;
        /// <summary>
        /// From here to emailType the fields come in Body/Type pairs with matching prefixes. The
        /// pairing exists only in the names: each string is set on its own, so a Body can be
        /// non-null while its Type is null, or the reverse.
        /// </summary>
        private string schedBody;
        private string schedType;
        private string newBody;
        private string newType;
        private string estBody;
        private string estType;
        private string appBody;
        private string appType;
        private string ordBody;
        private string ordType;
        private string dlvBody;
        private string dlvType;
        private string startBody;
        private string startType;
        /// <summary>
        /// holdp and holdj are separate pairs that differ only in the letter after hold, so keep
        /// them distinct when adding or renaming fields.
        /// </summary>
        private string holdpBody;
        private string holdpType;
        private string holdjBody;
        private string holdjType;
        private string finBody;
        private string finType;
        private string chgBody;
        private string chgType;
        /// <summary>
        /// noChg is its own pair next to chg, not a flag on it, and both pairs can be set at once.
        /// </summary>
        private string noChgBody;
        private string noChgType;
        private string cntBody;
        private string cntType;
        private string warBody;
        private string warType;
        private string intBody;
        private string intType;
        private string fileBody;
        private string fileType;
        private string emailBody;
        private string emailType;
        /// <summary>
        /// The class does not require PopHost or PopUser to be set when this flag is true.
        /// </summary>
        private Nullable<bool> popBeforeSmtp;
        /// <summary>
        /// Each property stores and returns its backing field directly, with no trimming or
        /// validation, so null and empty strings are accepted and read back unchanged.
        /// </summary>
        public int EmailID { get { return emailID; } set { emailID = value; } }
        public string SmtpHost { get { return smtpHost; } set { smtpHost = value; } }
        public string SmtpPort { get { return smtpPort; } set { smtpPort = value; } }
        public string SmtpUser { get { return smtpUser; } set { smtpUser = value; } }
        public string SmtpPass { get { return smtpPass; } set { smtpPass = value; } }
        public Nullable<bool> SmtpSecure { get { return smtpSecure; } set { smtpSecure = value; } }
        public string PopHost { get { return popHost; } set { popHost = value; } }
        public string PopPort { get { return popPort; } set { popPort = value; } }
        public string PopUser { get { return popUser; } set { popUser = value; } }
        public string PopPass { get { return popPass; } set { popPass = value; } }
        public Nullable<bool> PopSecure { get { return popSecure; } set { popSecure = value; } }
        public Nullable<bool> ReceiveCopy { get { return receiveCopy; } set { receiveCopy = value; } }
        public string AttachType { get { return attachType; } set { attachType = value; } }
        public Nullable<bool> IsDefault { get { return isDefault; } set { isDefault = value; } }
        public string SchedBody { get { return schedBody; } set { schedBody = value; } }
        public string SchedType { get { return schedType; } set { schedType = value; } }
        public string NewBody { get { return newBody; } set { newBody = value; } }
        public string NewType { get { return newType; } set { newType = value; } }
        public string EstBody { get { return estBody; } set { estBody = value; } }
        public string EstType { get { return estType; } set { estType = value; } }
        public string AppBody { get { return appBody; } set { appBody = value; } }
        public string AppType { get { return appType; } set { appType = value; } }
        public string OrdBody { get { return ordBody; } set { ordBody = value; } }
        public string OrdType { get { return ordType; } set { ordType = value; } }
        public string DlvBody { get { return dlvBody; } set { dlvBody = value; } }
        public string DlvType { get { return dlvType; } set { dlvType = value; } }
        public string StartBody { get { return startBody; } set { startBody = value; } }
        public string StartType { get { return startType; } set { startType = value; } }
        public string HoldpBody { get { return holdpBody; } set { holdpBody = value; } }
        public string HoldpType { get { return holdpType; } set { holdpType = value; } }
        public string HoldjBody { get { return holdjBody; } set { holdjBody = value; } }
        public string HoldjType { get { return holdjType; } set { holdjType = value; } }
        public string FinBody { get { return finBody; } set { finBody = value; } }
        public string FinType { get { return finType; } set { finType = value; } }
        public string ChgBody { get { return chgBody; } set { chgBody = value; } }
        public string ChgType { get { return chgType; } set { chgType = value; } }
        public string NoChgBody { get { return noChgBody; } set { noChgBody = value; } }
        public string NoChgType { get { return noChgType; } set { noChgType = value; } }
        public string CntBody { get { return cntBody; } set { cntBody = value; } }
        public string CntType { get { return cntType; } set { cntType = value; } }
        public string WarBody { get { return warBody; } set { warBody = value; } }
        public string WarType { get { return warType; } set { warType = value; } }
        public string IntBody { get { return intBody; } set { intBody = value; } }
        public string IntType { get { return intType; } set { intType = value; } }
        public string FileBody { get { return fileBody; } set { fileBody = value; } }
        public string FileType { get { return fileType; } set { fileType = value; } }
        public string EmailBody { get { return emailBody; } set { emailBody = value; } }
        public string EmailType { get { return emailType; } set { emailType = value; } }
        public Nullable<bool> PopBeforeSmtp { get { return popBeforeSmtp; } set { popBeforeSmtp = value; } }
    }
}
