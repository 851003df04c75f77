/*
 * Holds one record's values (identifiers, text, flags, prices, quantities, dates and running
 * totals) as 81 private fields, each exposed through one public get/set property that reads or
 * writes that field directly. No property validates, converts or reacts to a value, so any range,
 * ordering or consistency rule must be enforced by the code that fills or reads the object. A new
 * instance starts with every reference and nullable field null and every plain int or bool field
 * at 0 or false.
 */
using AutoMapper;
using System;

namespace WorkOrders
{
    /// <summary>
    /// INV is a reference type, so assigning an instance to another variable or passing it to a
    /// method shares the same object, and a change made through either reference is seen by both.
    /// </summary>
    public class INV
    {
        /// <summary>
        /// A plain int, so an unset item starts at 0 and cannot be told apart from one whose value
        /// really is 0.
        /// </summary>
        private int itmID;
        /// <summary>
        /// String fields start null; null and an empty string are distinct values here, and nothing
        /// trims, pads or limits length.
        /// </summary>
        private string itmNumSys;
        private string itmNumMfr;
        private string itmNumVdr;
        private string itmCatKey;
        private string itmNumAlt;
        private string dscLin1;
        private string dscLin2;
        private string dscTxt;
        private string dpt;
        private string typFlg;
        /// <summary>
        /// A nullable bool has three states (true, false and null), so code reading TaxFlg or
        /// StkFlg must decide how to treat null rather than assume false.
        /// </summary>
        private Nullable<bool> taxFlg;
        private Nullable<bool> stkFlg;
        private string locCod;
        private string hisCls;
        /// <summary>
        /// Unlike itmID, this int may be null, which lets a record say "no value" instead of
        /// storing 0.
        /// </summary>
        private Nullable<int> vdrID;
        private string vdrNam;
        private Nullable<bool> prtBarCod;
        private string stkUnt;
        /// <summary>
        /// Prices use decimal, which stores base-10 values exactly: 0.10 plus 0.20 gives exactly
        /// 0.30, with no binary rounding drift in sums.
        /// </summary>
        private Nullable<decimal> rtlPrc;
        private Nullable<decimal> slsPrc;
        /// <summary>
        /// These two dates are independent; nothing stops slsDatEnd from preceding slsDatBeg, or
        /// one being set while the other stays null.
        /// </summary>
        private Nullable<DateTime> slsDatBeg;
        private Nullable<DateTime> slsDatEnd;
        private string disMethod;
        private string purchUnt;
        /// <summary>
        /// Nothing here prevents this factor from being zero, negative or null, so any code that
        /// divides by it has to check first.
        /// </summary>
        private Nullable<decimal> purchConvFact;
        private Nullable<decimal> btrPrc;
        /// <summary>
        /// Each price and its quantity are stored separately, so btrPrc can be set while btrPrcQty
        /// is null, or the reverse; bstPrc and bstPrcQty below follow the same pattern.
        /// </summary>
        private Nullable<decimal> btrPrcQty;
        private string btrPrcCusTyp;
        private Nullable<decimal> bstPrc;
        private Nullable<decimal> bstPrcQty;
        private string bstPrcCusTyp;
        /// <summary>
        /// The fields ending in 1 and those ending in 2 form two parallel groups of unit, factor,
        /// price and second price that are stored independently and never cross-checked.
        /// </summary>
        private string altUnt1;
        private Nullable<decimal> altUntConvFact1;
        private Nullable<decimal> altPrc1;
        private Nullable<decimal> altSlsPrc1;
        private string altUnt2;
        private Nullable<decimal> altUntConvFact2;
        private Nullable<decimal> altPrc2;
        private Nullable<decimal> altSlsPrc2;
        private string nrmUnt;
        private Nullable<bool> useSlsPrcFlg;
        private Nullable<decimal> avgCst;
        private Nullable<decimal> lstCst;
        /// <summary>
        /// Quantity fields accept any decimal, including negative values, and are not kept in step
        /// with one another when one changes.
        /// </summary>
        private Nullable<decimal> qtyOnHnd;
        private Nullable<decimal> qtyCommit;
        private Nullable<decimal> qtyOnOrd;
        private Nullable<bool> reOrdFlg;
        private Nullable<decimal> minQtyOnHnd;
        private Nullable<decimal> minOrdQty;
        private Nullable<decimal> maxQtyOnHnd;
        /// <summary>
        /// Each DateTime keeps whatever Kind and time-of-day the caller assigns; no conversion or
        /// truncation to a date is done.
        /// </summary>
        private Nullable<DateTime> rcvDat1st;
        private Nullable<DateTime> rcvDatLst;
        private Nullable<DateTime> ordDatLst;
        private Nullable<DateTime> sldDatLst;
        /// <summary>
        /// These running totals are plain stored numbers; the class never adds them up or rolls one
        /// into another.
        /// </summary>
        private Nullable<decimal> qtyMTD;
        private Nullable<decimal> qtyLSTmon;
        private Nullable<decimal> qtyYTD;
        private Nullable<decimal> qtyLSTyr;
        private Nullable<decimal> slsMTD;
        private Nullable<decimal> slsLSTmon;
        private Nullable<decimal> slsYTD;
        private Nullable<decimal> slsLSTyr;
        private Nullable<decimal> cstMTD;
        private Nullable<decimal> cstLSTmon;
        private Nullable<decimal> cstYTD;
        private Nullable<decimal> cstLSTyr;
        private Nullable<decimal> nxtQtyMTD;
        private Nullable<decimal> nxtSlsMTD;
        private Nullable<decimal> nxtCstMTD;
        private Nullable<decimal> avgQtyOnHnd;
        private string hisCurYr;
        private string hisLstYr;
        private string hisPrvYr;
        /// <summary>
        /// Another plain int that defaults to 0 when not assigned.
        /// </summary>
        private int coNum;
        /// <summary>
        /// These four flags are independent plain bools defaulting to false; setting
        /// deptPricesAvailable does not change the three SetByUser flags, nor the reverse.
        /// </summary>
        private bool deptPricesAvailable;
        private bool deptPrice1SetByUser;
        private bool deptPrice2SetByUser;
        private bool deptPrice3SetByUser;
        private Nullable<decimal> coreCharge;
        /// <summary>
        /// A stored flag only; nothing in this class reads it.
        /// </summary>
        private bool serializeable;
        /// <summary>
        /// Every property below is a direct pass-through to the field of the same name, so reading
        /// one returns exactly what was last written.
        /// </summary>
        public int ItmID { get => itmID; set => itmID = value; }
        public string ItmNumSys { get => itmNumSys; set => itmNumSys = value; }
        public string ItmNumMfr { get => itmNumMfr; set => itmNumMfr = value; }
        public string ItmNumVdr { get => itmNumVdr; set => itmNumVdr = value; }
        public string ItmCatKey { get => itmCatKey; set => itmCatKey = value; }
        public string ItmNumAlt { get => itmNumAlt; set => itmNumAlt = value; }
        public string DscLin1 { get => dscLin1; set => dscLin1 = value; }
        public string DscLin2 { get => dscLin2; set => dscLin2 = value; }
        public string DscTxt { get => dscTxt; set => dscTxt = value; }
        public string Dpt { get => dpt; set => dpt = value; }
        public string TypFlg { get => typFlg; set => typFlg = value; }
        /// <summary>
        /// bool? here is the same type as the Nullable&lt;bool&gt; field, so null passes through
        /// unchanged in both directions.
        /// </summary>
        public bool? TaxFlg { get => taxFlg; set => taxFlg = value; }
        public bool? StkFlg { get => stkFlg; set => stkFlg = value; }
        public string LocCod { get => locCod; set => locCod = value; }
        public string HisCls { get => hisCls; set => hisCls = value; }
        public int? VdrID { get => vdrID; set => vdrID = value; }
        public string VdrNam { get => vdrNam; set => vdrNam = value; }
        public bool? PrtBarCod { get => prtBarCod; set => prtBarCod = value; }
        public string StkUnt { get => stkUnt; set => stkUnt = value; }
        /// <summary>
        /// Assigning null to a decimal? property is allowed and replaces any earlier price.
        /// </summary>
        public decimal? RtlPrc { get => rtlPrc; set => rtlPrc = value; }
        public decimal? SlsPrc { get => slsPrc; set => slsPrc = value; }
        public DateTime? SlsDatBeg { get => slsDatBeg; set => slsDatBeg = value; }
        public DateTime? SlsDatEnd { get => slsDatEnd; set => slsDatEnd = value; }
        public string DisMethod { get => disMethod; set => disMethod = value; }
        public string PurchUnt { get => purchUnt; set => purchUnt = value; }
        public decimal? PurchConvFact { get => purchConvFact; set => purchConvFact = value; }
        public decimal? BtrPrc { get => btrPrc; set => btrPrc = value; }
        public decimal? BtrPrcQty { get => btrPrcQty; set => btrPrcQty = value; }
        public string BtrPrcCusTyp { get => btrPrcCusTyp; set => btrPrcCusTyp = value; }
        public decimal? BstPrc { get => bstPrc; set => bstPrc = value; }
        public decimal? BstPrcQty { get => bstPrcQty; set => bstPrcQty = value; }
        public string BstPrcCusTyp { get => bstPrcCusTyp; set => bstPrcCusTyp = value; }
        public string AltUnt1 { get => altUnt1; set => altUnt1 = value; }
        public decimal? AltUntConvFact1 { get => altUntConvFact1; set => altUntConvFact1 = value; }
        public decimal? AltPrc1 { get => altPrc1; set => altPrc1 = value; }
        public decimal? AltSlsPrc1 { get => altSlsPrc1; set => altSlsPrc1 = value; }
        public string AltUnt2 { get => altUnt2; set => altUnt2 = value; }
        public decimal? AltUntConvFact2 { get => altUntConvFact2; set => altUntConvFact2 = value; }
        public decimal? AltPrc2 { get => altPrc2; set => altPrc2 = value; }
        public decimal? AltSlsPrc2 { get => altSlsPrc2; set => altSlsPrc2 = value; }
        public string NrmUnt { get => nrmUnt; set => nrmUnt = value; }
        public bool? UseSlsPrcFlg { get => useSlsPrcFlg; set => useSlsPrcFlg = value; }
        public decimal? AvgCst { get => avgCst; set => avgCst = value; }
        public decimal? LstCst { get => lstCst; set => lstCst = value; }
        public decimal? QtyOnHnd { get => qtyOnHnd; set => qtyOnHnd = value; }
        public decimal? QtyCommit { get => qtyCommit; set => qtyCommit = value; }
        public decimal? QtyOnOrd { get => qtyOnOrd; set => qtyOnOrd = value; }
        public bool? ReOrdFlg { get => reOrdFlg; set => reOrdFlg = value; }
        public decimal? MinQtyOnHnd { get => minQtyOnHnd; set => minQtyOnHnd = value; }
        public decimal? MinOrdQty { get => minOrdQty; set => minOrdQty = value; }
        public decimal? MaxQtyOnHnd { get => maxQtyOnHnd; set => maxQtyOnHnd = value; }
        public DateTime? RcvDat1st { get => rcvDat1st; set => rcvDat1st = value; }
        public DateTime? RcvDatLst { get => rcvDatLst; set => rcvDatLst = value; }
        public DateTime? OrdDatLst { get => ordDatLst; set => ordDatLst = value; }
        public DateTime? SldDatLst { get => sldDatLst; set => sldDatLst = value; }
        public decimal? QtyMTD { get => qtyMTD; set => qtyMTD = value; }
        public decimal? QtyLSTmon { get => qtyLSTmon; set => qtyLSTmon = value; }
        public decimal? QtyYTD { get => qtyYTD; set => qtyYTD = value; }
        public decimal? QtyLSTyr { get => qtyLSTyr; set => qtyLSTyr = value; }
        public decimal? SlsMTD { get => slsMTD; set => slsMTD = value; }
        public decimal? SlsLSTmon { get => slsLSTmon; set => slsLSTmon = value; }
        public decimal? SlsYTD { get => slsYTD; set => slsYTD = value; }
        public decimal? SlsLSTyr { get => slsLSTyr; set => slsLSTyr = value; }
        public decimal? CstMTD { get => cstMTD; set => cstMTD = value; }
        public decimal? CstLSTmon { get => cstLSTmon; set => cstLSTmon = value; }
        public decimal? CstYTD { get => cstYTD; set => cstYTD = value; }
        public decimal? CstLSTyr { get => cstLSTyr; set => cstLSTyr = value; }
        public decimal? NxtQtyMTD { get => nxtQtyMTD; set => nxtQtyMTD = value; }
        public decimal? NxtSlsMTD { get => nxtSlsMTD; set => nxtSlsMTD = value; }
        public decimal? NxtCstMTD { get => nxtCstMTD; set => nxtCstMTD = value; }
        public decimal? AvgQtyOnHnd { get => avgQtyOnHnd; set => avgQtyOnHnd = value; }
        public string HisCurYr { get => hisCurYr; set => hisCurYr = value; }
        public string HisLstYr { get => hisLstYr; set => hisLstYr = value; }
        public string HisPrvYr { get => hisPrvYr; set => hisPrvYr = value; }
        /// <summary>
        /// Setting CoNum has no effect on any other property.
        /// </summary>
        public int CoNum { get => coNum; set => coNum = value; }
        public bool DeptPricesAvailable { get => deptPricesAvailable; set => deptPricesAvailable = value; }
        public bool DeptPrice1SetByUser { get => deptPrice1SetByUser; set => deptPrice1SetByUser = value; }
        public bool DeptPrice2SetByUser { get => deptPrice2SetByUser; set => deptPrice2SetByUser = value; }
        public bool DeptPrice3SetByUser { get => deptPrice3SetByUser; set => deptPrice3SetByUser = value; }
        public decimal? CoreCharge { get => coreCharge; set => coreCharge = value; }
        /// <summary>
        /// Writing this property only stores the value.
        /// </summary>
        public bool Serializeable { get => serializeable; set => serializeable = value; }
    }
}
