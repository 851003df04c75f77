using System.Linq;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // CoConfigPreference_Wrapper.InitPrefList is the list InitializeCoPreferences seeds every company from.
    public class PreferenceListTests
    {
        [Fact]
        public void BuiltInListHoldsEverySwitchOnceWithItsDefaults()
        {
            clsCoConfigPreferenceCol prefs = new CoConfigPreference_Wrapper().InitPrefList();

            Assert.Equal(235, prefs.Count);
            Assert.Equal(prefs.Count, prefs.Select(p => p.ID).Distinct().Count());
            Assert.All(prefs, p => Assert.Equal(0, p.CoNum));
            // Seeding enables a switch from Dflt, which differs from Enabled for 217 and 501.
            Assert.True(prefs[501].Dflt == true && !prefs[501].Enabled);
            Assert.True(prefs[217].Dflt == true && !prefs[217].Enabled);
            Assert.Equal("Ticket Images and Signatures", prefs[509].Name);
        }
    }
}
