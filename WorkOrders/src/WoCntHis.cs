/*
 * Holds one record of company-and-period totals as a plain mutable container with no behaviour of
 * its own. It pairs an integer key and a string period field with a long run of nullable decimal
 * amounts and nullable integer counts. Each field is exposed through a get/set property that reads
 * or writes it directly. Nothing is validated, derived or kept in step between fields, so whatever
 * a caller assigns is exactly what a later caller reads back. A new instance starts with every
 * nullable member set to null, CoNum at 0 and AcctPerMo at null.
 */
namespace WorkOrders{
/// <summary>
/// Reference type with no constructor, no equality override and no methods. Two instances holding
/// identical values are therefore unequal under ==, and any code that deduplicates or compares
/// records must compare the properties itself.
/// </summary>
public class WoCntHis
{
    /// <summary>
    /// The only value-type field that cannot be null, so an unset record reads as 0 rather than
    /// "absent". Callers cannot tell an unassigned company number from a real 0.
    /// </summary>
    private int coNum;
    /// <summary>
    /// Free-form string with no length, format or null check. It stays null until assigned, so
    /// string operations on it need a null guard.
    /// </summary>
    private string acctPerMo;
    /// <summary>
    /// First of a sta/cty/mun set of three groups, each with Pnl, Txs and Stx members. Every amount
    /// is nullable so that "no value" (null) stays distinct from a recorded 0.
    /// </summary>
    private System.Nullable<decimal> staPnl;
    private System.Nullable<decimal> staTxs;
    private System.Nullable<decimal> staStx;
    /// <summary>
    /// Same Pnl/Txs/Stx shape as the sta group. Nothing links these values to the sta or mun groups
    /// or totals them.
    /// </summary>
    private System.Nullable<decimal> ctyPnl;
    private System.Nullable<decimal> ctyTxs;
    private System.Nullable<decimal> ctyStx;
    /// <summary>
    /// Third group in the same shape. Any cross-group sum is left to the caller.
    /// </summary>
    private System.Nullable<decimal> munPnl;
    private System.Nullable<decimal> munTxs;
    private System.Nullable<decimal> munStx;
    /// <summary>
    /// Three standalone nullable amounts that belong to no group and have no matching count field.
    /// </summary>
    private System.Nullable<decimal> gas;
    private System.Nullable<decimal> dep;
    private System.Nullable<decimal> roa;
    /// <summary>
    /// Starts a repeated Cst/Sls/Exm triple, which recurs for the l, sub, tow, sto and msc
    /// prefixes. The three members of a triple are independent, so setting Sls leaves Cst and Exm
    /// null unless they are assigned too.
    /// </summary>
    private System.Nullable<decimal> pCst;
    private System.Nullable<decimal> pSls;
    private System.Nullable<decimal> pExm;
    private System.Nullable<decimal> lCst;
    private System.Nullable<decimal> lSls;
    private System.Nullable<decimal> lExm;
    private System.Nullable<decimal> subCst;
    private System.Nullable<decimal> subSls;
    private System.Nullable<decimal> subExm;
    private System.Nullable<decimal> towCst;
    private System.Nullable<decimal> towSls;
    private System.Nullable<decimal> towExm;
    private System.Nullable<decimal> stoCst;
    private System.Nullable<decimal> stoSls;
    private System.Nullable<decimal> stoExm;
    private System.Nullable<decimal> mscCst;
    private System.Nullable<decimal> mscSls;
    private System.Nullable<decimal> mscExm;
    /// <summary>
    /// The first nullable int count; it has no companion amount field.
    /// </summary>
    private System.Nullable<int> tckCnt;
    /// <summary>
    /// From here the fields run in amount/count pairs: a decimal? Sls followed by an int? Cnt. The
    /// pair is not enforced, so a count may be set while its amount stays null, or the reverse.
    /// </summary>
    private System.Nullable<decimal> cshSls;
    private System.Nullable<int> cshCnt;
    private System.Nullable<decimal> chkSls;
    private System.Nullable<int> chkCnt;
    private System.Nullable<decimal> crdSls;
    private System.Nullable<int> crdCnt;
    private System.Nullable<decimal> chgSls;
    private System.Nullable<int> chgCnt;
    /// <summary>
    /// The field names here have no underscore, unlike the N_C properties that expose them.
    /// </summary>
    private System.Nullable<decimal> ncSls;
    private System.Nullable<int> ncCnt;
    private System.Nullable<decimal> delSls;
    private System.Nullable<int> delCnt;
    /// <summary>
    /// The field name has no underscore, unlike the P_O properties that expose it.
    /// </summary>
    private System.Nullable<decimal> poSls;
    private System.Nullable<int> poCnt;
    /// <summary>
    /// Eight numbered Sls/Cnt pairs, cc1 through cc8, in the same shape as the pairs above. No
    /// collection or indexer covers them, so code that loops over the eight must name each one.
    /// </summary>
    private System.Nullable<decimal> cc1Sls;
    private System.Nullable<int> cc1Cnt;
    private System.Nullable<decimal> cc2Sls;
    private System.Nullable<int> cc2Cnt;
    private System.Nullable<decimal> cc3Sls;
    private System.Nullable<int> cc3Cnt;
    private System.Nullable<decimal> cc4Sls;
    private System.Nullable<int> cc4Cnt;
    private System.Nullable<decimal> cc5Sls;
    private System.Nullable<int> cc5Cnt;
    private System.Nullable<decimal> cc6Sls;
    private System.Nullable<int> cc6Cnt;
    private System.Nullable<decimal> cc7Sls;
    private System.Nullable<int> cc7Cnt;
    private System.Nullable<decimal> cc8Sls;
    private System.Nullable<int> cc8Cnt;
    /// <summary>
    /// The surchg and discount amounts are declared as Sls/Exm pairs. Their counts follow two
    /// fields later, not beside each amount.
    /// </summary>
    private System.Nullable<decimal> surchgSls;
    private System.Nullable<decimal> surchgExm;
    private System.Nullable<decimal> discountSls;
    private System.Nullable<decimal> discountExm;
    /// <summary>
    /// Counts for the surchg and discount amounts declared just above. They are separate nullable
    /// ints that nothing keeps in line with those amounts.
    /// </summary>
    private System.Nullable<int> surchgCnt;
    private System.Nullable<int> discountCnt;
    /// <summary>
    /// A closing Sls/Exm/Cnt triple, grouped together unlike the surchg and discount members.
    /// </summary>
    private System.Nullable<decimal> grpchgSls;
    private System.Nullable<decimal> grpchgExm;
    private System.Nullable<int> grpchgCnt;
    /// <summary>
    /// Plain pass-through to coNum. Any int, including 0 and negatives, is accepted.
    /// </summary>
    public int CoNum
    {
        get
        {
            return this.coNum;
        }
        set
        {
            this.coNum = value;
        }
    }
    /// <summary>
    /// Stores the reference as given, including null or an empty string.
    /// </summary>
    public string AcctPerMo
    {
        get
        {
            return this.acctPerMo;
        }
        set
        {
            this.acctPerMo = value;
        }
    }
    /// <summary>
    /// Property casing differs from the field casing (STApnl over staPnl). Code that maps columns
    /// or serialises by name sees the property spelling, not the field spelling.
    /// </summary>
    public System.Nullable<decimal> STApnl
    {
        get
        {
            return this.staPnl;
        }
        set
        {
            this.staPnl = value;
        }
    }
    public System.Nullable<decimal> STAtxs
    {
        get
        {
            return this.staTxs;
        }
        set
        {
            this.staTxs = value;
        }
    }
    public System.Nullable<decimal> STAstx
    {
        get
        {
            return this.staStx;
        }
        set
        {
            this.staStx = value;
        }
    }
    public System.Nullable<decimal> CTYpnl
    {
        get
        {
            return this.ctyPnl;
        }
        set
        {
            this.ctyPnl = value;
        }
    }
    public System.Nullable<decimal> CTYtxs
    {
        get
        {
            return this.ctyTxs;
        }
        set
        {
            this.ctyTxs = value;
        }
    }
    public System.Nullable<decimal> CTYstx
    {
        get
        {
            return this.ctyStx;
        }
        set
        {
            this.ctyStx = value;
        }
    }
    public System.Nullable<decimal> MUNpnl
    {
        get
        {
            return this.munPnl;
        }
        set
        {
            this.munPnl = value;
        }
    }
    public System.Nullable<decimal> MUNtxs
    {
        get
        {
            return this.munTxs;
        }
        set
        {
            this.munTxs = value;
        }
    }
    public System.Nullable<decimal> MUNstx
    {
        get
        {
            return this.munStx;
        }
        set
        {
            this.munStx = value;
        }
    }
    /// <summary>
    /// Upper-case property over the lower-case gas field. Like every nullable amount here, it can
    /// be read back as null.
    /// </summary>
    public System.Nullable<decimal> GAS
    {
        get
        {
            return this.gas;
        }
        set
        {
            this.gas = value;
        }
    }
    public System.Nullable<decimal> DEP
    {
        get
        {
            return this.dep;
        }
        set
        {
            this.dep = value;
        }
    }
    public System.Nullable<decimal> ROA
    {
        get
        {
            return this.roa;
        }
        set
        {
            this.roa = value;
        }
    }
    /// <summary>
    /// Triple properties use a one-letter or short upper-case prefix plus a lower-case suffix. The
    /// getter returns null until a value is set.
    /// </summary>
    public System.Nullable<decimal> Pcst
    {
        get
        {
            return this.pCst;
        }
        set
        {
            this.pCst = value;
        }
    }
    public System.Nullable<decimal> Psls
    {
        get
        {
            return this.pSls;
        }
        set
        {
            this.pSls = value;
        }
    }
    public System.Nullable<decimal> Pexm
    {
        get
        {
            return this.pExm;
        }
        set
        {
            this.pExm = value;
        }
    }
    public System.Nullable<decimal> Lcst
    {
        get
        {
            return this.lCst;
        }
        set
        {
            this.lCst = value;
        }
    }
    public System.Nullable<decimal> Lsls
    {
        get
        {
            return this.lSls;
        }
        set
        {
            this.lSls = value;
        }
    }
    public System.Nullable<decimal> Lexm
    {
        get
        {
            return this.lExm;
        }
        set
        {
            this.lExm = value;
        }
    }
    public System.Nullable<decimal> SUBcst
    {
        get
        {
            return this.subCst;
        }
        set
        {
            this.subCst = value;
        }
    }
    public System.Nullable<decimal> SUBsls
    {
        get
        {
            return this.subSls;
        }
        set
        {
            this.subSls = value;
        }
    }
    public System.Nullable<decimal> SUBexm
    {
        get
        {
            return this.subExm;
        }
        set
        {
            this.subExm = value;
        }
    }
    public System.Nullable<decimal> TOWcst
    {
        get
        {
            return this.towCst;
        }
        set
        {
            this.towCst = value;
        }
    }
    public System.Nullable<decimal> TOWsls
    {
        get
        {
            return this.towSls;
        }
        set
        {
            this.towSls = value;
        }
    }
    public System.Nullable<decimal> TOWexm
    {
        get
        {
            return this.towExm;
        }
        set
        {
            this.towExm = value;
        }
    }
    public System.Nullable<decimal> STOcst
    {
        get
        {
            return this.stoCst;
        }
        set
        {
            this.stoCst = value;
        }
    }
    public System.Nullable<decimal> STOsls
    {
        get
        {
            return this.stoSls;
        }
        set
        {
            this.stoSls = value;
        }
    }
    public System.Nullable<decimal> STOexm
    {
        get
        {
            return this.stoExm;
        }
        set
        {
            this.stoExm = value;
        }
    }
    public System.Nullable<decimal> MSCcst
    {
        get
        {
            return this.mscCst;
        }
        set
        {
            this.mscCst = value;
        }
    }
    public System.Nullable<decimal> MSCsls
    {
        get
        {
            return this.mscSls;
        }
        set
        {
            this.mscSls = value;
        }
    }
    public System.Nullable<decimal> MSCexm
    {
        get
        {
            return this.mscExm;
        }
        set
        {
            this.mscExm = value;
        }
    }
    /// <summary>
    /// Counts are int?, so summing many of them can overflow int. By default C# arithmetic is
    /// unchecked, so an overflowing sum wraps around rather than throwing.
    /// </summary>
    public System.Nullable<int> TCKcnt
    {
        get
        {
            return this.tckCnt;
        }
        set
        {
            this.tckCnt = value;
        }
    }
    /// <summary>
    /// Arithmetic on these nullable values uses C#'s lifted operators. For example, if CSHsls is 5
    /// and CHKsls is null, CSHsls + CHKsls is null rather than 5, so totals need
    /// GetValueOrDefault() or ?? 0. Also, a comparison such as CSHsls &gt; 0 is false when the
    /// value is null.
    /// </summary>
    public System.Nullable<decimal> CSHsls
    {
        get
        {
            return this.cshSls;
        }
        set
        {
            this.cshSls = value;
        }
    }
    public System.Nullable<int> CSHcnt
    {
        get
        {
            return this.cshCnt;
        }
        set
        {
            this.cshCnt = value;
        }
    }
    public System.Nullable<decimal> CHKsls
    {
        get
        {
            return this.chkSls;
        }
        set
        {
            this.chkSls = value;
        }
    }
    public System.Nullable<int> CHKcnt
    {
        get
        {
            return this.chkCnt;
        }
        set
        {
            this.chkCnt = value;
        }
    }
    public System.Nullable<decimal> CRDsls
    {
        get
        {
            return this.crdSls;
        }
        set
        {
            this.crdSls = value;
        }
    }
    public System.Nullable<int> CRDcnt
    {
        get
        {
            return this.crdCnt;
        }
        set
        {
            this.crdCnt = value;
        }
    }
    public System.Nullable<decimal> CHGsls
    {
        get
        {
            return this.chgSls;
        }
        set
        {
            this.chgSls = value;
        }
    }
    public System.Nullable<int> CHGcnt
    {
        get
        {
            return this.chgCnt;
        }
        set
        {
            this.chgCnt = value;
        }
    }
    /// <summary>
    /// Exposes the ncSls field. The underscore exists only in the property name, which matters for
    /// any code that matches by name.
    /// </summary>
    public System.Nullable<decimal> N_Csls
    {
        get
        {
            return this.ncSls;
        }
        set
        {
            this.ncSls = value;
        }
    }
    /// <summary>
    /// Exposes the ncCnt field under the underscored property name.
    /// </summary>
    public System.Nullable<int> N_Ccnt
    {
        get
        {
            return this.ncCnt;
        }
        set
        {
            this.ncCnt = value;
        }
    }
    public System.Nullable<decimal> DELsls
    {
        get
        {
            return this.delSls;
        }
        set
        {
            this.delSls = value;
        }
    }
    public System.Nullable<int> DELcnt
    {
        get
        {
            return this.delCnt;
        }
        set
        {
            this.delCnt = value;
        }
    }
    /// <summary>
    /// Exposes the poSls field; as with N_C, only the property name carries the underscore.
    /// </summary>
    public System.Nullable<decimal> P_Osls
    {
        get
        {
            return this.poSls;
        }
        set
        {
            this.poSls = value;
        }
    }
    /// <summary>
    /// Exposes the poCnt field under the underscored property name.
    /// </summary>
    public System.Nullable<int> P_Ocnt
    {
        get
        {
            return this.poCnt;
        }
        set
        {
            this.poCnt = value;
        }
    }
    /// <summary>
    /// First of the eight numbered amount properties. Each one reads and writes only its own field,
    /// so changing CC1sls leaves CC1cnt and the other seven pairs untouched.
    /// </summary>
    public System.Nullable<decimal> CC1sls
    {
        get
        {
            return this.cc1Sls;
        }
        set
        {
            this.cc1Sls = value;
        }
    }
    public System.Nullable<int> CC1cnt
    {
        get
        {
            return this.cc1Cnt;
        }
        set
        {
            this.cc1Cnt = value;
        }
    }
    public System.Nullable<decimal> CC2sls
    {
        get
        {
            return this.cc2Sls;
        }
        set
        {
            this.cc2Sls = value;
        }
    }
    public System.Nullable<int> CC2cnt
    {
        get
        {
            return this.cc2Cnt;
        }
        set
        {
            this.cc2Cnt = value;
        }
    }
    public System.Nullable<decimal> CC3sls
    {
        get
        {
            return this.cc3Sls;
        }
        set
        {
            this.cc3Sls = value;
        }
    }
    public System.Nullable<int> CC3cnt
    {
        get
        {
            return this.cc3Cnt;
        }
        set
        {
            this.cc3Cnt = value;
        }
    }
    public System.Nullable<decimal> CC4sls
    {
        get
        {
            return this.cc4Sls;
        }
        set
        {
            this.cc4Sls = value;
        }
    }
    public System.Nullable<int> CC4cnt
    {
        get
        {
            return this.cc4Cnt;
        }
        set
        {
            this.cc4Cnt = value;
        }
    }
    public System.Nullable<decimal> CC5sls
    {
        get
        {
            return this.cc5Sls;
        }
        set
        {
            this.cc5Sls = value;
        }
    }
    public System.Nullable<int> CC5cnt
    {
        get
        {
            return this.cc5Cnt;
        }
        set
        {
            this.cc5Cnt = value;
        }
    }
    public System.Nullable<decimal> CC6sls
    {
        get
        {
            return this.cc6Sls;
        }
        set
        {
            this.cc6Sls = value;
        }
    }
    public System.Nullable<int> CC6cnt
    {
        get
        {
            return this.cc6Cnt;
        }
        set
        {
            this.cc6Cnt = value;
        }
    }
    public System.Nullable<decimal> CC7sls
    {
        get
        {
            return this.cc7Sls;
        }
        set
        {
            this.cc7Sls = value;
        }
    }
    public System.Nullable<int> CC7cnt
    {
        get
        {
            return this.cc7Cnt;
        }
        set
        {
            this.cc7Cnt = value;
        }
    }
    public System.Nullable<decimal> CC8sls
    {
        get
        {
            return this.cc8Sls;
        }
        set
        {
            this.cc8Sls = value;
        }
    }
    /// <summary>
    /// Last numbered count; like the others, it accepts negatives and null without checks.
    /// </summary>
    public System.Nullable<int> CC8cnt
    {
        get
        {
            return this.cc8Cnt;
        }
        set
        {
            this.cc8Cnt = value;
        }
    }
    /// <summary>
    /// Amount for the surchg pair. Its count is exposed separately as SURCHGcnt further down, not
    /// next to it.
    /// </summary>
    public System.Nullable<decimal> SURCHGsls
    {
        get
        {
            return this.surchgSls;
        }
        set
        {
            this.surchgSls = value;
        }
    }
    public System.Nullable<decimal> SURCHGexm
    {
        get
        {
            return this.surchgExm;
        }
        set
        {
            this.surchgExm = value;
        }
    }
    /// <summary>
    /// Discount amounts are stored as assigned, whatever their sign. Any sign convention is up to
    /// the code that fills and reads the record.
    /// </summary>
    public System.Nullable<decimal> DISCOUNTsls
    {
        get
        {
            return this.discountSls;
        }
        set
        {
            this.discountSls = value;
        }
    }
    public System.Nullable<decimal> DISCOUNTexm
    {
        get
        {
            return this.discountExm;
        }
        set
        {
            this.discountExm = value;
        }
    }
    /// <summary>
    /// Count for the surchg amounts. It is not derived from SURCHGsls or SURCHGexm, so the three
    /// can disagree.
    /// </summary>
    public System.Nullable<int> SURCHGcnt
    {
        get
        {
            return this.surchgCnt;
        }
        set
        {
            this.surchgCnt = value;
        }
    }
    /// <summary>
    /// Count for the discount amounts, independent of DISCOUNTsls and DISCOUNTexm in the same way.
    /// </summary>
    public System.Nullable<int> DISCOUNTcnt
    {
        get
        {
            return this.discountCnt;
        }
        set
        {
            this.discountCnt = value;
        }
    }
    /// <summary>
    /// Amount in the final grpchg triple. It sets only grpchgSls.
    /// </summary>
    public System.Nullable<decimal> GRPCHGsls
    {
        get
        {
            return this.grpchgSls;
        }
        set
        {
            this.grpchgSls = value;
        }
    }
    public System.Nullable<decimal> GRPCHGexm
    {
        get
        {
            return this.grpchgExm;
        }
        set
        {
            this.grpchgExm = value;
        }
    }
    /// <summary>
    /// Last member of the record. Like the rest, it is a direct read and write of its field with
    /// null as the unset state.
    /// </summary>
    public System.Nullable<int> GRPCHGcnt
    {
        get
        {
            return this.grpchgCnt;
        }
        set
        {
            this.grpchgCnt = value;
        }
    }
}
}
