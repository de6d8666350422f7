using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.Constants.Tracking;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// Which intercept option a pickup-location delivery change asks for, from the package's feature eligibility.
    /// </summary>
    public class PickupLocationRulesTests
    {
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

        [Theory]
        [InlineData("AL", 5000, true)]
        [InlineData("AL", 5000.01, false)]
        [InlineData(DordaDorCoreConstants.DCO_WC, 10, false)]
        public void SearchButtonIsHiddenForWillCallOptionsAndHighDeclaredValues(string interceptOption, double declaredValue, bool shown)
        {
            Assert.Equal(shown, LocationPickupSummaryUtils.IsShowSearchLocationButton(interceptOption, declaredValue, null));
        }
    }
}
