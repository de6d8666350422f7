/*
 * Checks the location pickup helpers: which intercept option a set of eligible features gives,
 * when the search location button shows, and how weekday opening hours are grouped into display
 * lines.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.Constants.Tracking;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// Which intercept option a pickup-location delivery change asks for, from the package's feature eligibility.
    /// </summary>
    public class PickupLocationRulesTests
    {
        /// <summary>
        /// Every named feature gets one CREATE action marked ELIGIBLE; no names give an empty
        /// eligibility list.
        /// </summary>
        private static EligibilityType Eligible(params string[] features)
        {
            return new EligibilityType
            {
                EligibilityValues = features.Select(feature => new EligibilityValuesType
                {
                    FeatureName = feature,
                    EligibilityAction = new List<EligibilityAction>
                    {
                        new EligibilityAction { ActionType = "CREATE", EligibilityValue = "ELIGIBLE" }
                    }
                }).ToList()
            };
        }

        /// <summary>
        /// Each case gives the expected option first and the eligible features after it: RETAIL
        /// with WC gives AL, URETAIL gives UR, SDWC with WC gives SC, WC or UWC alone gives WC, and
        /// no features falls back to AL.
        /// </summary>
        [Theory]
        [InlineData("AL", "RETAIL", "WC")]
        [InlineData("UR", "URETAIL")]
        [InlineData("SC", "SDWC", "WC")]
        [InlineData("WC", "WC")]
        [InlineData("WC", "UWC")]
        [InlineData("AL")]
        public void InterceptOptionFollowsRetailAndWillCallEligibility(string expected, params string[] features)
        {
            Assert.Equal(expected, LocationPickupSummaryUtils.CheckInterceptOptionFromPickupLocationEligibility(Eligible(features)));
        }

        /// <summary>
        /// AL shows the button at a declared value of exactly 5000 and hides it at 5000.01, so the
        /// limit is inclusive; DCO_WC hides it even at 10.
        /// </summary>
        [Theory]
        [InlineData("AL", 5000, true)]
        [InlineData("AL", 5000.01, false)]
        [InlineData(DordaDorCoreConstants.DCO_WC, 10, false)]
        public void SearchButtonIsHiddenForWillCallOptionsAndHighDeclaredValues(string interceptOption, double declaredValue, bool shown)
        {
            Assert.Equal(shown, LocationPickupSummaryUtils.IsShowSearchLocationButton(interceptOption, declaredValue, null));
        }

        // The pickup details list weekdays with the same hours as one range, first day first, and a
        // day with a lunch break once.
        [Fact]
        public void OpeningHoursJoinSameDaysFirstToLastAndListASplitDayOnce()
        {
            // Times come in start and end pairs, so four times make two ranges for the day.
            DaysOfOperation Day(string day, params string[] times) => new DaysOfOperation
            {
                DayOfWeek = day,
                HoursOfOperation = Enumerable.Range(0, times.Length / 2).Select(i => new HoursOfOperation { StartTime = times[2 * i], EndTime = times[2 * i + 1] }).ToList()
            };
            // Days 1 to 3 share 09:00 to 17:00 and day 4 has a break, so the result is one Monday
            // to Wednesday line and one Thursday line.
            var hours = LocationPickupDetailsUtils.CreateWorkWeekHourString(new List<DaysOfOperation>
            {
                Day("1", "09:00", "17:00"), Day("2", "09:00", "17:00"), Day("3", "09:00", "17:00"), Day("4", "09:00", "12:00", "13:00", "17:00")
            });
            // Each line is a day label, an equals sign and the hours; only the label before the
            // sign is compared.
            Assert.Equal(new[] { AppStringResources.monday + " - " + AppStringResources.wednesday, AppStringResources.thursday }, hours.Select(h => h.Split('=')[0]));
        }
    }
}
