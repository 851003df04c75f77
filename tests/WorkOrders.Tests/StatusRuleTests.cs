/*
 * Pins which status texts clsUtilStatus puts in each set. A table test checks five classifiers per
 * status, and a fact covers split payment and estimate.
 */
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // clsUtilStatus decides from a ticket's status text which lists and totals it belongs to.
    public class StatusRuleTests
    {
        /// <summary>
        /// Per the rows, surrounding spaces and letter case do not change the answer, but the space
        /// inside "paid cc" does, since "PaidCC" fits no set. "Charged" is the only paid status
        /// here that is not ignored for the credit check.
        /// </summary>
        [Theory]
        //          status          paid   sale   finished history creditIgnore
        [InlineData("  paid cc ",   true,  true,  true,    true,   true)]
        [InlineData("Warranty",     true,  false, true,    true,   true)]
        [InlineData("Charged",      true,  true,  true,    true,   false)]
        [InlineData("FINISHED",     false, false, true,    false,  true)]
        [InlineData("<DELETE>",     false, false, true,    true,   true)]
        [InlineData("Estimate",     false, false, false,   false,  false)]
        [InlineData("PaidCC",       false, false, false,   false,  false)]
        public void StatusFallsInTheDocumentedSets(string xsStatus, bool xbPaid, bool xbSale, bool xbFinished, bool xbHistory, bool xbCreditIgnore)
        {
            Assert.Equal(xbPaid, clsUtilStatus.isStatusPaid(xsStatus));
            Assert.Equal(xbSale, clsUtilStatus.isStatusPaidSale(xsStatus));
            Assert.Equal(xbFinished, clsUtilStatus.isStatusFinished(xsStatus));
            Assert.Equal(xbHistory, clsUtilStatus.isStatusHistory(xsStatus));
            Assert.Equal(xbCreditIgnore, clsUtilStatus.isStatusIgnoreForCreditCheck(xsStatus));
        }

        [Fact]
        public void SplitPaymentCountsAsCardNotCashAndEstimateIsNewButIgnored()
        {
            // A split payment counts as paid by card and not as cash or check.
            Assert.True(clsUtilStatus.isStatusPaidByCC("PaidSplt"));
            Assert.False(clsUtilStatus.isStatusCashOrCheck("PaidSplt"));
            // Lower-case "estimate" is both new and ignored, so the two sets overlap.
            Assert.True(clsUtilStatus.isStatusNew("estimate"));
            Assert.True(clsUtilStatus.isStatusIgnored("estimate"));
        }
    }
}
