using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>Reschedule, redeliver, leave at, leave with a neighbour and driver release, as their DCO pages send them.</summary>
    public partial class DeliveryChangeJobTests
    {
        private static string Refusal(System.Exception e) => e.GetType().GetProperty("Content")?.GetValue(e) as string ?? e.Message;

        // A date picked from the offered ones (the picker's prompt picks none) goes, paid with a
        // saved card, to the reschedule call; the next tracking shows the change and the date. A
        // date not on offer is refused.
        [Fact]
        public async Task Reschedule_PickedDateIsTheNewDeliveryDate_ADateNotOfferedIsRefused()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                var form = await Track(InTransit);
                var options = RescheduleDeliveryUtils.GetListOfDaysFromEligibilityObject(form);
                var picker = RescheduleDeliveryUtils.ConvertStringToPickerList(RescheduleDeliveryUtils.FormatDayList(options, AppValues.SelectedLocale.Language));
                Assert.Null(RescheduleDeliveryUtils.GetDaySelected(options, picker[0]));
                string day = RescheduleDeliveryUtils.GetDaySelected(options, picker[2]);
                Assert.Equal(options[1].Date, day);
                var mccl = BackendApp.Resolve<IMcclService>();
                Task<MyChoiceRescheduleDeliveryResponse> Submit(string date) => mccl.SubmitTheRescheduleDeliveryResponseAsync(
                    RescheduleDeliveryUtils.AppropriateMyChoiceRescheduleDeliveryRequest(RescheduleDeliveryUtils.MCCLSetupRequesterInfoFields(form), FirstSavedCard().Result, date, null, InTransit), InTransit, Headers());

                var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => Submit(app.Backend.State.FindShipment(InTransit).ScheduledDelivery));
                Assert.Contains("505", Refusal(refused));
                Assert.True(RescheduleDeliveryUtils.IsSuccessfulRescheduleDeliveryResponse(await Submit(day)));

                var next = await Track(InTransit);
                Assert.Equal("FD", next.DcoOptionType);
                Assert.Equal(day, app.Backend.State.FindShipment(InTransit).ScheduledDelivery);
            }
        }

        // A delivered shipment can't be rescheduled: the page shows the refused charges and closes,
        // and the loading indicator goes with it.
        [Fact]
        public async Task Reschedule_DeliveredShipmentsChargesAreRefused_TheIndicatorIsTakenDown()
        {
            using (new BackendApp())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                RegisterFraudInfoService();
                await dialogs.Open(new RescheduleDeliveryPage(), new System.Collections.Generic.Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", new TrackRequestInfo { TrackingNumber = Delivered } } });
                Assert.NotNull(await dialogs.Next());
                Assert.False(DALSALOR.TelleTra.PCL.Services.Services.Progress.IsVisible);
            }
        }

        // After an attempt, the redelivery (requester from the track form, paid with a saved card)
        // is applied: the next tracking shows it.
        [Fact]
        public async Task RedeliverToMyAddress_AfterAnAttempt_NextTrackingShowsTheRedelivery()
        {
            using (new BackendApp())
            {
                await SignIn();
                var form = await Track(Attempted);
                var request = RedeliverToMyAddressUtils.CreateReDeliverToMyAddressRequest(form, McclUtils.SetupRequestorInformation(form, null), await FirstSavedCard(), true, null, DeviceInformation.OSType);
                var response = await BackendApp.Resolve<IMcclService>().SubmitReDeliverToMyAddressAsync(request, AppConstants.APP_DOMAIN + "/deliveryintercept/v2/redeliver/" + Attempted, Headers());
                Assert.True((await McclUtils.GetMcclResponseStatus(response.ReDeliverToMyAddressResponse)).IsSuccess);
                Assert.Equal("RA", (await Track(Attempted)).DcoOptionType);
            }
        }

        // A leave-at choice from the offered ones is saved; the next tracking's instructions carry it.
        [Fact]
        public async Task LeaveAt_TheChosenPlaceShowsOnTheNextTracking()
        {
            using (new BackendApp())
            {
                await SignIn();
                var response = await BackendApp.Resolve<IMcclService>().SubmitDeliveryInstructionsAsync(DeliveryInstructionsUtils.GetDeliveryInstructionsRequestForLeaveAt("BD"), Headers(),
                    DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", InTransit));
                Assert.True((await McclUtils.GetMcclResponseStatus(response.Response)).IsSuccess);
                Assert.Equal("BD", (await Track(InTransit)).MyChoiceResponse.DeliveryInstructions.LeaveAtCode);
            }
        }

        // The neighbour's name and the address (the ship-to's city, state and postal code, the
        // line typed) go to the neighbour call; without a name it is refused, with one the next
        // tracking shows the change.
        [Fact]
        public async Task LeaveWithNeighbour_NextTrackingShowsIt_WithoutANameItIsRefused()
        {
            using (new BackendApp())
            {
                await SignIn();
                var form = await Track(InTransit);
                var address = LeaveWithNeighborUtils.CreateSelectedAddress(form, AppValues.TranslationCulture);
                address.AddressLine1 = "14 Elm St";
                Task<MyChoiceLeaveWithNeigborResponse> Submit(string name) => BackendApp.Resolve<IMcclService>().SubmitLeaveWithNeighborAsync(
                    LeaveWithNeighborUtils.CreateLeaveWithNeigborRequest(InTransit, new AddressBookEntry
                    {
                        AddressType = address.DeepCopy(), ContactName = name,
                        AddressInfo = new AddressInformation { AddressLine1 = address.AddressLine1, City = address.City, State = address.StateProvinceCode, PostalCode = address.PostalCode, CountryCode = address.CountryCode }
                    }, null), Headers(), LeaveWithNeighborUtils.CreateLeaveWithNeigborEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/neighbor/{0}?loc={1}", InTransit, AppValues.SelectedLocale));

                Assert.Contains("505", Refusal(await Assert.ThrowsAnyAsync<System.Exception>(() => Submit(""))));
                Assert.True((await McclUtils.GetMcclResponseStatus((await Submit("Ann Lee")).LeaveWithNeigborResponse)).IsSuccess);
                Assert.Equal("LW", (await Track(InTransit)).DcoOptionType);
            }
        }

        // The release box, checked, sets the driver release the details show; unchecked it is taken off.
        [Fact]
        public async Task DriverRelease_CheckedIsSet_UncheckedIsTakenOff()
        {
            using (new BackendApp())
            {
                await SignIn();
                async Task Release(bool isChecked)
                {
                    var form = await Track(InTransit);
                    var response = await BackendApp.Resolve<IMcclService>().SubmitDeliveryInstructionsAsync(DeliveryInstructionsUtils.GetDeliveryInstructionsRequestASR(isChecked, "FP", false, MyChoiceUtils.IsEdnEligible(form)),
                        Headers(), DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", InTransit));
                    Assert.True((await McclUtils.GetMcclResponseStatus(response.Response)).IsSuccess);
                }
                await Release(true);
                Assert.True(TrackingUtils.HasASRSet(await Track(InTransit)));
                await Release(false);
                Assert.False(TrackingUtils.HasASRSet(await Track(InTransit)));
            }
        }

        // With the release set (as the release page sends it), the page opened again as the
        // details open it starts ticked; Save without a tap sends nothing: the page closes and the
        // release stays.
        [Fact]
        public async Task DriverReleasePage_ReopenedAndSavedUntouched_KeepsTheRelease()
        {
            using (var app = new BackendApp())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                await BackendApp.Resolve<IMcclService>().SubmitDeliveryInstructionsAsync(DeliveryInstructionsUtils.GetDeliveryInstructionsRequestASR(true, "", false, MyChoiceUtils.IsEdnEligible(await Track(InTransit))),
                    Headers(), DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", InTransit));
                var page = await dialogs.Open(new PackageShipmentReleaseView(), new PackageDeliveryInstructionNavigationInfo(new TrackRequestInfo { TrackingNumber = InTransit }, ""));
                await dialogs.Until(() => ((PackageShipmentReleaseViewModel)page.BindingContext).TrackingNumber != null);
                Assert.True(((CheckBox)page.FindByName("AgreeCheckBox")).IsChecked);
                var navigation = DALSALOR.TelleTra.Forms.Views.App.NavigationService;
                int stack = navigation.NavigationStackCount;
                ((Xamarin.Forms.Button)page.FindByName("btnShipRelSave")).SendClicked();
                await dialogs.Until(() => navigation.NavigationStackCount != stack);
                Assert.Equal(stack - 1, navigation.NavigationStackCount);
                Assert.True(TrackingUtils.HasASRSet(await Track(InTransit)));
            }
        }
    }
}
