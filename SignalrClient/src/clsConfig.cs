/*
 * Holds settings as public read-write properties with no checks or logic of their own: server and
 * database credentials, printer names with per-printer top and left offsets, backup and scheduled
 * check times, and queue flags.
 */
using System;

namespace SignalrClient {
  public class clsConfig {
    /// <summary>
    /// The constructor sets nothing, so until assigned every bool is false, every decimal and int
    /// is 0, every DateTime is DateTime.MinValue and every string is null.
    /// </summary>
    public clsConfig() {
    }

    public bool UsePolling { get; set; }
    public bool PollSet { get; set; }
    public string PrintType { get; set; }
    public bool IsAspHost { get; set; }
    /// <summary>
    /// Nothing ties these times to one another or to the current time, and a MinValue default
    /// compares earlier than any real time.
    /// </summary>
    public DateTime MktMonthlyNext { get; set; }
    public DateTime MktDailyNext { get; set; }
    public bool RunBackup { get; set; }
    public DateTime BackupTime { get; set; }
    /// <summary>
    /// Offsets come in Top and Left pairs for each printer, and no range is enforced, so negative
    /// values are stored as given.
    /// </summary>
    public decimal PrinterWOOffsetTop { get; set; }
    public decimal PrinterWOOffSetLeft { get; set; }
    public decimal PrinterAltOffsetTop { get; set; }
    public decimal PrinterAltOffSetLeft { get; set; }
    public decimal PrinterEODOffsetTop { get; set; }
    public decimal PrinterEODOffSetLeft { get; set; }
    public decimal PrinterLOFOffsetTop { get; set; }
    public decimal PrinterLOFOffSetLeft { get; set; }
    public decimal PrinterOtherOffsetTop { get; set; }
    public decimal PrinterOtherOffSetLeft { get; set; }
    /// <summary>
    /// Nothing here requires either address to be set or well formed.
    /// </summary>
    public string Url { get; set; }
    public string UrlAlt { get; set; }
    public string User { get; set; }
    public string Pass { get; set; }
    public bool ListenForPrinter { get; set; }
    public string PrinterWO { get; set; }
    public string PrinterReceipt { get; set; }
    public string PrinterEOD { get; set; }
    public string PrinterAlt { get; set; }
    public string PrinterOther { get; set; }
    public string PrinterLOF { get; set; }
    public string CashDrawerNum { get; set; }
    public bool ListenForCashDrawer { get; set; }
    public bool ListenForCreditCheck { get; set; }
    public string DataFolderPath { get; set; }
    public string Server { get; set; }
    public string DbPass { get; set; }
    public string DbUser { get; set; }
    public string BackupCopy { get; set; }
    public string DBhis { get; set; }
    public string DBlive { get; set; }
    public bool ForceLocal { get; set; }
    public string DirUser { get; set; }
    public string DirPass { get; set; }
    public string SignalrID { get; set; }
    public bool StatTest { get; set; }
    public string SoldemexStockCheck { get; set; }  // 3-13-19
    public string Notes { get; set; }

    public bool DemandForceCheck { get; set; }
    /// <summary>
    /// Any int, including a negative one, is stored unchanged.
    /// </summary>
    public int DfFreqIndex { get; set; }
    public bool DfCheckTkt { get; set; }
    public bool DfCheckCus { get; set; }
    public bool DfCheckInv { get; set; }
    public bool DfCheckEod { get; set; }
    public bool DfCheckTech { get; set; }
    public string DfPath { get; set; }
    public DateTime DfNextTimeCheck { get; set; }
    /// <summary>
    /// These three flags are independent, and setting one leaves the others as they were.
    /// </summary>
    public bool PrintQue { get; set; }
    public bool AltPrintQue { get; set; }
    public bool EODPrintQue { get; set; }
    public string UpdateUrl { get; set; }
    public string FtpHost { get; set; }
    public string FtpUser { get; set; }
    public string FtpPass { get; set; }
  }
}
