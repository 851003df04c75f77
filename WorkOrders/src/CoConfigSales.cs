/*
 * Carries one set of figures next to an integer CoNum, as a plain settable object with no
 * behaviour, so every value goes in and comes out through its properties unchanged. Most figures
 * come in families that share a stem and repeat it with the suffixes LM, LYR, MTD, Ysdy and YTD,
 * and some families add an unsuffixed member. Every figure except CoNum is nullable, so callers
 * must tell an absent value from zero themselves.
 */
namespace WorkOrders {
    using System;
    
    /// <summary>
    /// There is no constructor or validation, so a new instance starts with CoNum at 0 and every
    /// other property null until a caller sets it. Nothing checks that the members of a family
    /// agree with each other.
    /// </summary>
    public class CoConfigSales {
        /// <summary>
        /// This is the only non-nullable property, so an unset instance cannot be told apart from
        /// one whose CoNum really is 0.
        /// </summary>
        public int CoNum { get; set; }
        /// <summary>
        /// Unlike most families, this one has no unsuffixed member. The stored averages are never
        /// recomputed from the ticket counts or sales below, so they can drift from them if only
        /// one side is updated.
        /// </summary>
        public Nullable<decimal> CoAvgTktTotalLM { get; set; }
        public Nullable<decimal> CoAvgTktTotalLYR { get; set; }
        public Nullable<decimal> CoAvgTktTotalMTD { get; set; }
        public Nullable<decimal> CoAvgTktTotalYsdy { get; set; }
        public Nullable<decimal> CoAvgTktTotalYTD { get; set; }
        /// <summary>
        /// Counts use int? while amounts use decimal?. Under C# lifted operators, arithmetic with a
        /// null operand yields null, so CoNewCusPaidMTD + 3 is null, not 3, when CoNewCusPaidMTD is
        /// unset.
        /// </summary>
        public Nullable<int> CoNewCusPaid { get; set; }
        public Nullable<int> CoNewCusPaidLM { get; set; }
        public Nullable<int> CoNewCusPaidLYR { get; set; }
        public Nullable<int> CoNewCusPaidMTD { get; set; }
        public Nullable<int> CoNewCusPaidYsdy { get; set; }
        public Nullable<int> CoNewCusPaidYTD { get; set; }
        public Nullable<int> CoNumNewCusTkts { get; set; }
        public Nullable<int> CoNumNewCusTktsLM { get; set; }
        public Nullable<int> CoNumNewCusTktsLYR { get; set; }
        public Nullable<int> CoNumNewCusTktsMTD { get; set; }
        public Nullable<int> CoNumNewCusTktsYsdy { get; set; }
        public Nullable<int> CoNumNewCusTktsYTD { get; set; }
        public Nullable<int> CoNumRptCusTkts { get; set; }
        public Nullable<int> CoNumRptCusTktsLM { get; set; }
        public Nullable<int> CoNumRptCusTktsLYR { get; set; }
        public Nullable<int> CoNumRptCusTktsMTD { get; set; }
        public Nullable<int> CoNumRptCusTktsYsdy { get; set; }
        public Nullable<int> CoNumRptCusTktsYTD { get; set; }
        public Nullable<int> CoNumTktsMade { get; set; }
        public Nullable<int> CoNumTktsMadeLM { get; set; }
        public Nullable<int> CoNumTktsMadeLYR { get; set; }
        public Nullable<int> CoNumTktsMadeMTD { get; set; }
        public Nullable<int> CoNumTktsMadeYsdy { get; set; }
        public Nullable<int> CoNumTktsMadeYTD { get; set; }
        public Nullable<int> CoNumTktsPaid { get; set; }
        public Nullable<int> CoNumTktsPaidLM { get; set; }
        public Nullable<int> CoNumTktsPaidLYR { get; set; }
        public Nullable<int> CoNumTktsPaidMTD { get; set; }
        public Nullable<int> CoNumTktsPaidYsdy { get; set; }
        public Nullable<int> CoNumTktsPaidYTD { get; set; }
        public Nullable<int> CoRetCusPaid { get; set; }
        public Nullable<int> CoRetCusPaidLM { get; set; }
        public Nullable<int> CoRetCusPaidLYR { get; set; }
        public Nullable<int> CoRetCusPaidMTD { get; set; }
        public Nullable<int> CoRetCusPaidYsdy { get; set; }
        public Nullable<int> CoRetCusPaidYTD { get; set; }
        /// <summary>
        /// Sales figures and goals are decimal, which keeps base-ten amounts exact: 0.10m + 0.20m
        /// equals exactly 0.30m, which double does not guarantee.
        /// </summary>
        public Nullable<decimal> CoSales { get; set; }
        public Nullable<decimal> CoSalesGoal { get; set; }
        public Nullable<decimal> CoSalesGoalLM { get; set; }
        public Nullable<decimal> CoSalesGoalLYR { get; set; }
        public Nullable<decimal> CoSalesGoalMTD { get; set; }
        public Nullable<decimal> CoSalesGoalYsdy { get; set; }
        public Nullable<decimal> CoSalesGoalYTD { get; set; }
        /// <summary>
        /// These are the only DateTime values and sit outside the suffixed families; nothing here
        /// sets or compares them.
        /// </summary>
        public Nullable<System.DateTime> CoSalesGoalProcessedDate { get; set; }
        public Nullable<System.DateTime> CoSalesGoalShiftDate { get; set; }
        /// <summary>
        /// CoRptCusGoal has no suffixed siblings, while the CoRptCusPcnt family below has no
        /// unsuffixed member, so the names do not pair up one to one. These are int, so any
        /// fractional percentage must be dropped or rounded before assignment.
        /// </summary>
        public Nullable<int> CoRptCusGoal { get; set; }
        public Nullable<int> CoRptCusPcntLM { get; set; }
        public Nullable<int> CoRptCusPcntLYR { get; set; }
        public Nullable<int> CoRptCusPcntMTD { get; set; }
        public Nullable<int> CoRptCusPcntYsdy { get; set; }
        public Nullable<int> CoRptCusPcntYTD { get; set; }
        public Nullable<decimal> CoSalesLM { get; set; }
        public Nullable<decimal> CoSalesLYR { get; set; }
        public Nullable<decimal> CoSalesMTD { get; set; }
        public Nullable<decimal> CoSalesYsdy { get; set; }
        public Nullable<decimal> CoSalesYTD { get; set; }
        public Nullable<decimal> CoTktAvgGoal { get; set; }
        public Nullable<decimal> CoTktAvgGoalLM { get; set; }
        public Nullable<decimal> CoTktAvgGoalLYR { get; set; }
        public Nullable<decimal> CoTktAvgGoalMTD { get; set; }
        public Nullable<decimal> CoTktAvgGoalYsdy { get; set; }
        public Nullable<decimal> CoTktAvgGoalYTD { get; set; }
        /// <summary>
        /// CoTotalPartCost and CoTotalPartSold share the same six name forms, so a difference
        /// between them should be taken per matching suffix.
        /// </summary>
        public Nullable<decimal> CoTotalPartCost { get; set; }
        public Nullable<decimal> CoTotalPartCostLM { get; set; }
        public Nullable<decimal> CoTotalPartCostLYR { get; set; }
        public Nullable<decimal> CoTotalPartCostMTD { get; set; }
        public Nullable<decimal> CoTotalPartCostYsdy { get; set; }
        public Nullable<decimal> CoTotalPartCostYTD { get; set; }
        /// <summary>
        /// Lifted comparisons with null return false, so CoTotalPartSoldMTD &gt; CoTotalPartCostMTD
        /// is false whenever either side is unset.
        /// </summary>
        public Nullable<decimal> CoTotalPartSold { get; set; }
        public Nullable<decimal> CoTotalPartSoldLM { get; set; }
        public Nullable<decimal> CoTotalPartSoldLYR { get; set; }
        public Nullable<decimal> CoTotalPartSoldMTD { get; set; }
        public Nullable<decimal> CoTotalPartSoldYsdy { get; set; }
        public Nullable<decimal> CoTotalPartSoldYTD { get; set; }
    }
}
