/*
 * Holds one record of per-company, per-date totals as plain mutable state. Each public property
 * reads and writes its own private field directly, with no validation, conversion or cross-field
 * checks, so any consistency between totals and counts is up to the code that fills the object.
 * The amounts are nullable decimals and the counts are nullable ints, so "not set" stays distinct
 * from zero. Only CoNum and TrzDat are non-nullable.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// The WoCntDtl object is used to store the summary data for counting the transactions in a WO file.
    /// </summary>
    public class WoCntDtl
    {
        /// <summary>
        /// A new instance starts with 0 here, because the field is a non-nullable int.
        /// </summary>
        private int coNum;
        /// <summary>
        /// A new instance starts with DateTime.MinValue here, and nothing in this class checks that
        /// a real date was assigned.
        /// </summary>
        private DateTime trzDat;
        /// <summary>
        /// Kept as free text, so no format or range is enforced. A new instance holds null until it
        /// is set.
        /// </summary>
        private string acctPerMo;
        /// <summary>
        /// Every nullable field starts as null. C# lifted arithmetic makes null plus any value
        /// equal null, so code that adds into one of these fields must set it to 0 first, or the
        /// total stays null.
        /// </summary>
        private decimal? staPnl;
        private decimal? staTxs;
        private decimal? staStx;
        private decimal? ctyPnl;
        private decimal? ctyTxs;
        private decimal? ctyStx;
        private decimal? munPnl;
        private decimal? munTxs;
        private decimal? munStx;
        /// <summary>
        /// GAS, DEP and ROA each hold a single amount, with no matching count field.
        /// </summary>
        private decimal? gas;
        private decimal? dep;
        private decimal? roa;
        /// <summary>
        /// From here through mscExm, the fields come in triples sharing a prefix, ending in Cst,
        /// Sls and Exm. Their properties follow the same order.
        /// </summary>
        private decimal? pcst;
        private decimal? psls;
        private decimal? pexm;
        private decimal? lcst;
        private decimal? lsls;
        private decimal? lexm;
        private decimal? subCst;
        private decimal? subSls;
        private decimal? subExm;
        private decimal? towCst;
        private decimal? towSls;
        private decimal? towExm;
        private decimal? stoCst;
        private decimal? stoSls;
        private decimal? stoExm;
        private decimal? mscCst;
        private decimal? mscSls;
        private decimal? mscExm;
        /// <summary>
        /// This count stands alone, without a matching amount, unlike the pairs that follow it.
        /// </summary>
        private int? tckCnt;
        /// <summary>
        /// From here through cc8Cnt, the fields alternate: a decimal? amount, then an int? count
        /// with the same prefix. Both members of a pair must be updated for them to stay
        /// consistent.
        /// </summary>
        private decimal? cshSls;
        private int? cshCnt;
        private decimal? chkSls;
        private int? chkCnt;
        private decimal? crdSls;
        private int? crdCnt;
        private decimal? chgSls;
        private int? chgCnt;
        private decimal? ncSls;
        private int? ncCnt;
        private decimal? delSls;
        private int? delCnt;
        private decimal? poSls;
        private int? poCnt;
        /// <summary>
        /// The eight CC pairs differ only by digit. Any code that reads or writes them by number
        /// needs all eight in step.
        /// </summary>
        private decimal? cc1Sls;
        private int? cc1Cnt;
        private decimal? cc2Sls;
        private int? cc2Cnt;
        private decimal? cc3Sls;
        private int? cc3Cnt;
        private decimal? cc4Sls;
        private int? cc4Cnt;
        private decimal? cc5Sls;
        private int? cc5Cnt;
        private decimal? cc6Sls;
        private int? cc6Cnt;
        private decimal? cc7Sls;
        private int? cc7Cnt;
        private decimal? cc8Sls;
        private int? cc8Cnt;
        /// <summary>
        /// The surcharge and discount amounts are declared before their counts, not interleaved
        /// with them as in the pairs above, so field order cannot be used to find a field's
        /// partner.
        /// </summary>
        private decimal? surchgSls;
        private decimal? surchgExm;
        private decimal? discountSls;
        private decimal? discountExm;
        private int? surchgCnt;
        private int? discountCnt;
        /// <summary>
        /// The group-charge fields follow the amount, exempt amount, count pattern of the surcharge
        /// and discount fields, but are declared together.
        /// </summary>
        private decimal? grpchgSls;
        private decimal? grpchgExm;
        private int? grpchgCnt;

        /// <summary>Company Number</summary>
        public int CoNum { get => coNum; set => coNum = value; }

        /// <summary>WO Date</summary>
        public DateTime TrzDat { get => trzDat; set => trzDat = value; }
        /// <summary>
        /// Every property below passes its field straight through. Property names use a different
        /// casing from the field names, so search by the property name when tracing where a value
        /// comes from.
        /// </summary>
        public string AcctPerMo { get => acctPerMo; set => acctPerMo = value; }
        public decimal? STApnl { get => staPnl; set => staPnl = value; }
        public decimal? STAtxs { get => staTxs; set => staTxs = value; }
        public decimal? STAstx { get => staStx; set => staStx = value; }
        public decimal? CTYpnl { get => ctyPnl; set => ctyPnl = value; }
        public decimal? CTYtxs { get => ctyTxs; set => ctyTxs = value; }
        public decimal? CTYstx { get => ctyStx; set => ctyStx = value; }
        public decimal? MUNpnl { get => munPnl; set => munPnl = value; }
        public decimal? MUNtxs { get => munTxs; set => munTxs = value; }
        public decimal? MUNstx { get => munStx; set => munStx = value; }
        public decimal? GAS { get => gas; set => gas = value; }
        public decimal? DEP { get => dep; set => dep = value; }
        public decimal? ROA { get => roa; set => roa = value; }
        public decimal? Pcst { get => pcst; set => pcst = value; }
        public decimal? Psls { get => psls; set => psls = value; }
        public decimal? Pexm { get => pexm; set => pexm = value; }
        public decimal? Lcst { get => lcst; set => lcst = value; }
        public decimal? Lsls { get => lsls; set => lsls = value; }
        public decimal? Lexm { get => lexm; set => lexm = value; }
        public decimal? SUBcst { get => subCst; set => subCst = value; }
        public decimal? SUBsls { get => subSls; set => subSls = value; }
        public decimal? SUBexm { get => subExm; set => subExm = value; }
        public decimal? TOWcst { get => towCst; set => towCst = value; }
        public decimal? TOWsls { get => towSls; set => towSls = value; }
        public decimal? TOWexm { get => towExm; set => towExm = value; }
        public decimal? STOcst { get => stoCst; set => stoCst = value; }
        public decimal? STOsls { get => stoSls; set => stoSls = value; }
        public decimal? STOexm { get => stoExm; set => stoExm = value; }
        public decimal? MSCcst { get => mscCst; set => mscCst = value; }
        public decimal? MSCsls { get => mscSls; set => mscSls = value; }
        public decimal? MSCexm { get => mscExm; set => mscExm = value; }
        public int? TCKcnt { get => tckCnt; set => tckCnt = value; }
        public decimal? CSHsls { get => cshSls; set => cshSls = value; }
        public int? CSHcnt { get => cshCnt; set => cshCnt = value; }
        public decimal? CHKsls { get => chkSls; set => chkSls = value; }
        public int? CHKcnt { get => chkCnt; set => chkCnt = value; }
        public decimal? CRDsls { get => crdSls; set => crdSls = value; }
        public int? CRDcnt { get => crdCnt; set => crdCnt = value; }
        public decimal? CHGsls { get => chgSls; set => chgSls = value; }
        public int? CHGcnt { get => chgCnt; set => chgCnt = value; }
        /// <summary>
        /// The property name has an underscore that the backing field ncSls lacks. The same holds
        /// for N_Ccnt and ncCnt.
        /// </summary>
        public decimal? N_Csls { get => ncSls; set => ncSls = value; }
        public int? N_Ccnt { get => ncCnt; set => ncCnt = value; }
        public decimal? DELsls { get => delSls; set => delSls = value; }
        public int? DELcnt { get => delCnt; set => delCnt = value; }
        /// <summary>
        /// P_Osls and P_Ocnt are backed by poSls and poCnt, which have no underscore.
        /// </summary>
        public decimal? P_Osls { get => poSls; set => poSls = value; }
        public int? P_Ocnt { get => poCnt; set => poCnt = value; }
        public decimal? CC1sls { get => cc1Sls; set => cc1Sls = value; }
        public int? CC1cnt { get => cc1Cnt; set => cc1Cnt = value; }
        public decimal? CC2sls { get => cc2Sls; set => cc2Sls = value; }
        public int? CC2cnt { get => cc2Cnt; set => cc2Cnt = value; }
        public decimal? CC3sls { get => cc3Sls; set => cc3Sls = value; }
        public int? CC3cnt { get => cc3Cnt; set => cc3Cnt = value; }
        public decimal? CC4sls { get => cc4Sls; set => cc4Sls = value; }
        public int? CC4cnt { get => cc4Cnt; set => cc4Cnt = value; }
        public decimal? CC5sls { get => cc5Sls; set => cc5Sls = value; }
        public int? CC5cnt { get => cc5Cnt; set => cc5Cnt = value; }
        public decimal? CC6sls { get => cc6Sls; set => cc6Sls = value; }
        public int? CC6cnt { get => cc6Cnt; set => cc6Cnt = value; }
        public decimal? CC7sls { get => cc7Sls; set => cc7Sls = value; }
        public int? CC7cnt { get => cc7Cnt; set => cc7Cnt = value; }
        public decimal? CC8sls { get => cc8Sls; set => cc8Sls = value; }
        public int? CC8cnt { get => cc8Cnt; set => cc8Cnt = value; }
        public decimal? SURCHGsls { get => surchgSls; set => surchgSls = value; }
        public decimal? SURCHGexm { get => surchgExm; set => surchgExm = value; }
        public decimal? DISCOUNTsls { get => discountSls; set => discountSls = value; }
        public decimal? DISCOUNTexm { get => discountExm; set => discountExm = value; }
        /// <summary>
        /// These counts sit after both the surcharge and the discount amounts, matching the field
        /// declaration order.
        /// </summary>
        public int? SURCHGcnt { get => surchgCnt; set => surchgCnt = value; }
        public int? DISCOUNTcnt { get => discountCnt; set => discountCnt = value; }
        public decimal? GRPCHGsls { get => grpchgSls; set => grpchgSls = value; }
        public decimal? GRPCHGexm { get => grpchgExm; set => grpchgExm = value; }
        /// <summary>
        /// Like every count here, this can be null, which is different from a zero count. Readers
        /// that need a number must supply their own default, for example GRPCHGcnt ?? 0.
        /// </summary>
        public int? GRPCHGcnt { get => grpchgCnt; set => grpchgCnt = value; }
    }
}
