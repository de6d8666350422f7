using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using Newtonsoft.Json;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// The status texts of the MyChoice delivery options page and the premium payment page's
    /// promotion request, from the member's enrollment.
    /// </summary>
    public class MyChoiceStatusTests
    {
        // A notify destination without a media type is passed over; the e-mail one still names
        // the package upgrade status.
        [Fact]
        public void PackageUpgradeStatusPassesOverADestinationWithoutAMediaType()
        {
            var response = JsonConvert.DeserializeObject<MCEnrollmentResponse>(
                "{\"EnrollmentInformation\":{\"SurePostOrBasicPackageSetting\":{\"AutoUpgradeEnabledIndicator\":\"Y\",\"SurePostOrBasicPackageNotify\":{\"AlertDestinations\":{\"AlertDestination\":[" +
                "{\"MediaType\":{\"Code\":\"04\"},\"MediaSendTo\":[\"jane.doe@example.com\"]},{\"Name\":\"Jane\",\"MediaSendTo\":[\"jane.doe@example.com\"]}]}}}}}");

            Assert.Equal(AppStringResources.surepost_notify_text.Replace("{0}", AppStringResources.email), PrefDeliveryOptionsViewModelUtils.GetPackageUpgradeStatus(response));
        }

        // A hybrid enrollment's promotion code is checked for the country the caller gives; an
        // enrollment without a delivery address does not clear it.
        [Fact]
        public void HybridPromotionRequestKeepsTheGivenCountry()
        {
            var response = JsonConvert.DeserializeObject<MCEnrollmentResponse>("{\"EnrollmentInformation\":{}}");

            var request = PremiumPaymentUtils.PromotionObjectCheck(EnrollmentFlowEnum.HYBRIDENROLLMENT, new PromotionRequestObject(), response, "SAVE10", "MC7700001", "token", "CA", false);

            Assert.Equal("CA", request.CountryCode);
        }
    }
}
