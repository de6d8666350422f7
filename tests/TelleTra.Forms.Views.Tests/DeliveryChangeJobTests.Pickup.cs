using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>Pick up at an access point or a facility: the pickup summary's search, the submission page's requests.</summary>
    public partial class DeliveryChangeJobTests
    {
        /// <summary>The locations the pickup summary lists near the shipment's ship-to address.</summary>
        private static async Task<List<DalsalorLocation>> PickupLocations(TrackingDetailsForm form, bool lockersOnly = false)
        {
            // lockersOnly passes straight into the request, so the same helper serves both the
            // full search and the lockers-only one.
            var request = LocationPickupSummaryUtils.CreateRequestToGetLocations(form.ShipToAddressType.DeepCopyAddressInfo(), form, lockersOnly);
            var response = await BackendApp.Resolve<IMcclService>().GetDalsalorLocationsAsync(request, Headers(), AppConstants.APP_DOMAIN + "/deliverychange/v1/locations");
            // A response without locations fails the calling test here, so callers can use First
            // or Single on the list without a null check.
            Assert.True(LocationPickupSummaryUtils.IsLocationResponseAvailable(response));
            return response.McclLocationsResponse.DalsalorLocations;
        }

        // The package may go to a locker: the lockers-only search lists the locker alone. The nearest
        // access point goes to the redirect call; the next tracking names it with its address, and the
        // details page finds it on the locator.
        [Fact]
        public async Task PickupAtAccessPoint_NextTrackingNamesTheAccessPoint()
        {
            using (new BackendApp())
            {
                await SignIn();
                var form = await Track(InTransit);
                // The lockers-only search below means something only when the form is eligible for
                // the locker checkbox; Single then fails unless exactly one locker comes back.
                Assert.True(LocationPickupSummaryUtils.ShowLockerCheckboxBasedOnEligibility(form));
                Assert.Equal("DALSALOR LOCKER GLENLAKE", (await PickupLocations(form, true)).Single().Name);
                var point = (await PickupLocations(form)).First();
                // GetInterceptOption gives "UR" for this point on this form; that code is what the
                // next tracking must show as the change type.
                Assert.Equal(("CORNER MARKET", "UR"), (point.Name, LocationPickupSubmissionUtils.GetInterceptOption(form, point)));
                var request = LocationPickupSubmissionUtils.CreateDeliveryToDalsalorLocationRequest(point, form, ReturnToSenderUtils.SetupRequestorInformation(form), null, false, "", false, DeviceInformation.OSType);
                // The redirect endpoint takes the tracking number as its last path segment, after
                // /redirect/uap/.
                var response = await BackendApp.Resolve<IMcclService>().SubmitDeliveryToDalsalorLocationAsync(request, Headers(), AppConstants.APP_DOMAIN + "/deliveryintercept/v2/redirect/uap/" + InTransit);
                Assert.True((await McclUtils.GetMcclResponseStatus(response.McclDeliverToDalsalorRetailLocationResponse)).IsSuccess);

                var next = await Track(InTransit);
                Assert.Equal(("UR", "US00001"), (next.DcoOptionType, next.APAddressLocationID));
                // The access point text is the name, a blank line, the street, then city, state,
                // postal code and country, joined with newline characters.
                Assert.Equal("CORNER MARKET\n\n6065 Roswell Rd\nSandy Springs GA 30328 US", next.APAddressText);
                // The location ID from the tracking answer goes back to the locator;
                // GetLocationData then picks the entry matching that ID out of the answer.
                var located = await BackendApp.Resolve<ILocatorService>().GetLocationRequestForPickupLocation(new GlobalLocatorInput { UseGeocode = true, PublicAccesspointId = next.APAddressLocationID, CountryCode = "US" });
                Assert.Equal("CORNER MARKET", TrackingUtils.GetLocationData(located.LocatorResponse, next.APAddressLocationID).AddressKeyFormat.ConsigneeName);
            }
        }

        // The pickup search opens on the package's ship-to address, also when it has no city.
        [Fact]
        public async Task PickupSearch_OpensOnAShipToWithoutACity()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                // The city is cleared in the backend's state before Track, so the form's ship-to
                // reaches the search with a postal code and no city.
                app.Backend.State.FindShipment(InTransit).ShipTo.City = null;
                // The view model is built directly with two null dependencies, and InitAsync gets
                // the navigation data the summary would pass it.
                var search = new DALSALOR.TelleTra.LocationPickupSearchViewModel(BackendApp.Resolve<ITrackingDetailsService>(), null, BackendApp.Resolve<IMcclService>(), null);
                await search.InitAsync(LocationPickupSummaryUtils.CreateSearchPickupLocationNavData(new TrackRequestInfo { TrackingNumber = InTransit }, (await Track(InTransit)).ShipToAddressType));
                // Under the pickup search's own test name, the search address keeps the postal
                // code and leaves the city null instead of failing.
                Assert.Equal(("30328", null), (search.SearchAddress.PostalCode, search.SearchAddress.City));
            }
        }

        // A SurePost parcel picked up at an access point goes through the upgrade: the submission
        // page offers to continue to it, though the last option on offer is not a pickup.
        [Fact]
        public async Task PickupAtAccessPoint_SurePostParcel_TheSubmissionPageGoesToTheUpgrade()
        {
            using (new BackendApp())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                // The state is forced to LOGGED_IN after sign-in, whatever state the login left.
                AppValues.LoggedInState = DALSALOR.TelleTra.PCL.Resources.Enumerations.LoginStateEnum.LOGGED_IN;
                // The submission page is opened only after the fingerprint service is registered,
                // as in the other page tests.
                RegisterFraudInfoService();
                var point = (await PickupLocations(await Track(SurePost))).First();
                var page = await dialogs.Open(new LocationPickupSubmissionPage(), new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", new TrackRequestInfo { TrackingNumber = SurePost } }, { "LOCATION_INFO", point } });
                var submission = (LocationPickupSubmissionViewModel)page.BindingContext;
                // The test waits for the view model to fill ButtonTextName before reading
                // IsSurePostUpgrade, so the check does not race the page's loading.
                await dialogs.Until(() => submission.ButtonTextName != null);
                Assert.True(submission.IsSurePostUpgrade);
            }
        }

        // With no location near the ship-to address, the pickup summary says none were found.
        [Fact]
        public async Task PickupSummary_NoLocationNearby_ShowsTheNoLocationsView()
        {
            using (var app = new BackendApp())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                // Clearing the backend's shared location list makes every location search come
                // back empty for this test.
                app.Backend.State.Locations.Clear();
                var page = await dialogs.Open(new LocationPickupSummaryPage(), new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", new TrackRequestInfo { TrackingNumber = InTransit } } });
                var summary = (LocationPickupSummaryViewModel)page.BindingContext;
                // The wait polls until the flag turns true, so the assert after it only confirms
                // what the wait already saw.
                await dialogs.Until(() => summary.IsNoLocationsViewVisible);
                Assert.True(summary.IsNoLocationsViewVisible);
            }
        }

        // A customer center in the list is a will call, paid with the user's saved card; the next
        // tracking shows the change.
        [Fact]
        public async Task PickupAtFacility_WillCallAtTheCustomerCenter_NextTrackingShowsIt()
        {
            using (new BackendApp())
            {
                await SignIn();
                // This shipment's search lists exactly one customer center; Single throws if it
                // lists none or several.
                const string secondDay = "1ZX1R1703390295762";
                var form = await Track(secondDay);
                var center = (await PickupLocations(form)).Single(l => l.CustomerCenter);
                Assert.True(LocationPickupSubmissionUtils.IsInterceptOptionAnyTypeOfWillCall(LocationPickupSubmissionUtils.GetInterceptOption(form, center), center));
                // Like FirstSavedCard, this takes the first card in the profile's payment list.
                var card = (await BackendApp.Resolve<IProfileService>().PostAsync<ProfileGetPaymentListResponseExt>(new JsonRequest(new ProfileGetPaymentListRequest())))
                    .ProfileGetPaymentListResponse.PaymentInfoList.PaymentInfo.First();
                var request = LocationPickupSubmissionUtils.CreateWillCallRequest(form, ReturnToSenderUtils.SetupRequestorInformation(form), card, true, false, "", DeviceInformation.OSType);
                var response = await BackendApp.Resolve<IMcclService>().SubmitWillCallAsync(request, Headers(), AppConstants.APP_DOMAIN + "/deliveryintercept/v2/willcall/" + secondDay);
                Assert.True((await McclUtils.GetMcclResponseStatus(response.McclWillCallResponse)).IsSuccess);
                // After a successful will call, the next tracking must report "WC" as the change
                // type.
                Assert.Equal("WC", (await Track(secondDay)).DcoOptionType);
            }
        }
    }
}
