using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using TelleTraBackend;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The delivery changes from a shipment's tracking details, through the DCO view models and
    /// the MCCL service as the app joins them, against the backend stand-in: each change reaches
    /// the backend and the next tracking answer shows it; and the rules they rest on.
    /// </summary>
    public partial class DeliveryChangeJobTests
    {
        private const string InTransit = "1ZX1R1701390295764";
        private const string Attempted = "1ZX1R1704390295761";
        private const string Delivered = "1ZX1R1702390295763";
        private const string SurePost = "1ZX1R1705390295760";

        private static async Task SignIn()
        {
            var response = await BackendApp.Resolve<ILoginService>().LoginToMyDalsalor(new UserCredentialsType { userID = "jdoe", password = "Parcel#2024" });
            Assert.Equal(DALSALOR.TelleTra.PCL.Resources.Enumerations.LoginResponseState.SUCCESS, LoginSelectionViewModelUtility.ParseLoginResponse(response));
            AppValues.IsMyChoiceEligible = true;
            AppValues.HasMyChoice = true;
        }

        /// <summary>The device fingerprint service that the Android head registers at start.</summary>
        private static void RegisterFraudInfoService() =>
            DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Register<DALSALOR.TelleTra.PCL.Services.Definitions.IFraudInfoService>(
                new DALSALOR.TelleTra.Droid.Providers.Services.FraudInfoService(BackendApp.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.ICacheService>()));

        /// <summary>The tracking details form the details page builds for a signed-in user.</summary>
        private static async Task<TrackingDetailsForm> Track(string trackingNumber)
        {
            var service = BackendApp.Resolve<ITrackingDetailsService>();
            service.RemoveCachedTrackingDetails(trackingNumber);
            var response = await service.GetFullTrackingDetailsWithMyChoiceAsync(trackingNumber, AppValues.SelectedLocale);
            return response.TrackResponse.ToTrackingResult(true, false);
        }

        private static async Task<DALSALOR.TelleTra.PCL.Services.Models.Profile.ProfilePaymentInfoType> FirstSavedCard() =>
            (await BackendApp.Resolve<IProfileService>().PostAsync<DALSALOR.TelleTra.PCL.Services.Models.Profile.ProfileGetPaymentListResponseExt>(
                new JsonRequest(new DALSALOR.TelleTra.PCL.Services.Models.Profile.ProfileGetPaymentListRequest()))).ProfileGetPaymentListResponse.PaymentInfoList.PaymentInfo[0];

        private static System.Collections.Generic.Dictionary<string, string> Headers() =>
            McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, null);

        // The code goes encrypted with its key to the instructions call; /rest/DCO (after the
        // MyChoice terms) removes it again; a short code is refused.
        [Fact]
        public async Task SecurityCode_EncryptedCodeIsSet_TheTermsPathRemovesIt_AShortOneIsRefused()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                async Task<MyChoiceSubmitDeliveryInstructionsResponse> Submit(string code)
                {
                    var encrypted = (await BackendApp.Resolve<IEtwsService>().SubmitEncryptAsync(DeliveryInstructionsUtils.GetEncryptRequest(code), EtwsUtils.GetETWSRequestHeaders(AppValues.accessToken),
                        DeliveryInstructionsUtils.CreateEncryptEndPointUrl(AppConstants.APP_DOMAIN, "/crypto/v1/encryption/cec?flag=0&splitHeaders=true"))).EncryptedData[0];
                    return await BackendApp.Resolve<IMcclService>().SubmitDeliveryInstructionsAsync(DeliveryInstructionsUtils.GetDeliveryInstructionsRequestForSecurityCode(encrypted[0], encrypted[1]),
                        Headers(), DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", InTransit));
                }
                await Submit("4711");
                Assert.Equal("Y", (await Track(InTransit)).MyChoiceResponse.DeliveryInstructions.SecurityCodeExists);
                Assert.Equal("4711", app.Backend.State.FindShipment(InTransit).Changes.SecurityCode);

                var removed = await BackendApp.Resolve<IDeliveryChangeService>().SubmitSecurityCodeAsync(InTransit, string.Empty, false);
                Assert.Null(await TrackingUtils.GetAnyErrorsFromWebResponseAsync(removed));
                Assert.Null((await Track(InTransit)).MyChoiceResponse.DeliveryInstructions.SecurityCodeExists);

                var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => Submit("12"));
                Assert.Contains("505", Refusal(refused));
            }
        }

        // The upgrade the SurePost page sends (UGR, paid with a saved card) is applied: the next
        // tracking shows the upgrade from SurePost and offers it no more; a second one is refused.
        [Fact]
        public async Task SurePostUpgrade_NextTrackingShowsTheUpgrade_ASecondIsRefused()
        {
            using (new BackendApp())
            {
                await SignIn();
                var form = await Track(SurePost);
                Assert.True(form.Eligibility.UpgradeDCO);
                // Retail delivery picked before any location is chosen still gives its code.
                Assert.Equal("UUR", SurepostUpgradeUtils.ConvertUserSelectionDCOToBackendCode(new SurePostData { DCOOptionSelection = "URETAIL" }));
                var request = SurepostUpgradeUtils.GetSurePostUpgradeRequest(form, true, await FirstSavedCard(), null, McclUtils.SetupRequestorInformation(form, null), 958, OSTypEnum.Android);
                string url = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/upgrade/{SurePost}?loc={AppValues.SelectedLocale}";
                var mccl = BackendApp.Resolve<IMcclService>();
                Assert.True((await (await mccl.SubmitUpradeSurePostPackageAsync(request, Headers(), url)).McclServiceUpgradeResponse.GetMcclResponseStatus()).IsSuccess);

                var next = await Track(SurePost);
                Assert.Contains("DALSALOR SurePost", next.ServiceUpgradeText);
                Assert.False(next.Eligibility.UpgradeDCO || next.Eligibility.UpgradeGround);
                var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => mccl.SubmitUpradeSurePostPackageAsync(request, Headers(), url));
                Assert.Contains("635", Refusal(refused));
            }
        }

        // The upgrade button on the details of a member who has not yet accepted the MyChoice
        // terms opens the terms, and leaves the details neither busy nor under the progress.
        [Fact]
        public async Task SurePostUpgrade_TermsNotYetAccepted_OpensTheTerms_TheDetailsStayUsable()
        {
            using (TrackingScreenTests.Start())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                // As the login's last step leaves a MyChoice member.
                AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_NATIVE_MC;
                var page = await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.Tracking.TrackDetailsPage(), new TrackRequestInfo { TrackingNumber = SurePost });
                var details = (DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.TrackingDetailsViewModel)page.BindingContext;
                await dialogs.Until(() => details.TrackForm?.MyChoiceResponse != null);
                details.TrackForm.MyChoiceResponse.AcceptedTermsOfUseIndicator = null;

                details.SPUpgradeClicked.Execute(null);
                await dialogs.Until(() => page.Navigation.ModalStack.LastOrDefault() is DALSALOR.TelleTra.Forms.Views.MyChoice.MyChoiceTermsPage);
                Assert.IsType<DALSALOR.TelleTra.Forms.Views.MyChoice.MyChoiceTermsPage>(page.Navigation.ModalStack.Last());
                await dialogs.Until(() => !details.IsBusy);
                Assert.False(details.IsBusy);
                Assert.False(DALSALOR.TelleTra.PCL.Services.Services.Progress.IsVisible);
            }
        }

        // An address book entry (with the recipient phone the new-address page takes from it) goes,
        // as the review page sends it with a saved card, to the redirect call; the next tracking
        // shows the change and the new address.
        [Fact]
        public async Task DeliverToAnotherAddress_FromTheAddressBook_NextTrackingShowsTheRedirect()
        {
            using (new BackendApp())
            {
                await SignIn();
                var form = await Track(InTransit);
                var work = (await new DCOHandler(form).GetAddressBookLocationsRequest()).Single(a => a.Phone?.Number == "4045550188");
                var address = AlternateAddressUtils.GetDeliveryAddressRequestObject(work.PhysicalAddress, work.Name, work.Phone.Number, null);
                var request = AlternateAddressUtils.CreateDeliverToAlternateAddressRequest(InTransit, DeliveryChangeUtils.CreateRequesterInfo(form), null,
                    PaymentUtils.CreatePaymentContainer(await FirstSavedCard(), "USD"), address, null);
                var response = await BackendApp.Resolve<IMcclService>().SubmitDeliverToAnotherAddressAsync(request, Headers(),
                    AlternateAddressUtils.CreateDeliverToAlternateAddressEndPointUrl(AppConstants.APP_DOMAIN, "/deliveryintercept/v2/{0}/{1}?loc={2}", "redirect/address", InTransit, AppValues.SelectedLocale));
                Assert.True((await McclUtils.GetMcclResponseStatus(response.AlternateAddressResponse)).IsSuccess);

                var next = await Track(InTransit);
                Assert.Equal("AA", next.DcoOptionType);
                Assert.Equal(("30309", "GA"), (next.ShipToAddressType.PostalCode, next.ShipToAddressType.StateProvinceCode));
            }
        }

        // The return screen checks its requester fields in the context a field starts in: the
        // name and phone from the tracking form pass, an emptied phone doesn't.
        [Fact]
        public async Task ReturnToSender_RequesterFromTheTrackForm_Passes_AnEmptiedPhoneDoesNot()
        {
            var requester = ReturnToSenderUtils.SetupRequestorInformation(new TrackingDetailsForm { RequesterName = "Jane Doe", RequesterPhoneNumber = "(404) 555-0134" });
            Assert.True(await requester.NameFieldData.GetIsValid());
            Assert.True(await requester.TelephoneFieldData.GetIsValid());

            requester.Telephone = string.Empty;
            Assert.False(await requester.TelephoneFieldData.GetIsValid());
        }

        // A return the backend refuses (the parcel is delivered) shows the refusal, and the
        // progress overlay is gone so the page can be used again.
        [Fact]
        public async Task ReturnToSender_Refused_ShowsTheRefusal_AndTheProgressCloses()
        {
            using (new BackendApp())
            using (var dialogs = new Dialogs())
            {
                await SignIn();
                RegisterFraudInfoService();
                var page = await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.DCO.ReturnToSenderPage(), new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", new TrackRequestInfo { TrackingNumber = Delivered } } });
                var returnPage = (ReturnToSenderViewModel)page.BindingContext;
                await dialogs.Until(() => returnPage.RequesterInfo != null);

                await returnPage.SubmitReturnToSenderAsync();
                Assert.Equal(AppStringResources.return_to_sender_alert_text, await dialogs.Next());
                Assert.Equal(await ErrorUtils.GetMCCLErrorCodeString("635"), await dialogs.Next());
                Assert.False(DALSALOR.TelleTra.PCL.Services.Services.Progress.IsVisible);
            }
        }

        // An existing change is cancelled with the requester the cancel screen builds; the next
        // tracking shows no change and the original date.
        [Fact]
        public async Task CancelExistingChange_NextTrackingShowsNoChange()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                var shipment = app.Backend.State.FindShipment(InTransit);
                string original = shipment.ScheduledDelivery;
                DeliveryInterceptEndpoints.Apply(shipment, "FD");
                shipment.ScheduledDelivery = "20991231";
                var form = await Track(InTransit);

                var user = CancelDeliveryChangeViewModel.CreateUserContactInfoObject("Jane Doe", "4045550134");
                var response = await BackendApp.Resolve<IMcclService>().SubmitCancelDeliveryChange(DeliveryChangeUtils.GetCancelDeliveryRequest(form, user), Headers(),
                    DeliveryChangeUtils.CreateCancelDeliveryEndPointUrl(AppConstants.APP_DOMAIN, "/deliveryintercept/v2/cancel/{0}?loc={1}", InTransit, AppValues.SelectedLocale));
                Assert.True((await McclUtils.GetMcclResponseStatus(response.CancelDeliveryResponse)).IsSuccess);

                var next = await Track(InTransit);
                Assert.Null(next.MyChoiceResponse.DcoOptionInfo?.DcoType);
                Assert.Equal(original, shipment.ScheduledDelivery);
            }
        }

        // The alert the selection page builds (its type as a number) goes to the alert preference
        // call with the recipient's address; the details page's next read of the alerts shows it,
        // with the eligibility its alerts section checks.
        [Fact]
        public async Task DeliveryAlerts_TheCheckedAlertIsSaved_AndTheDetailsReadItBack()
        {
            using (new BackendApp())
            {
                await SignIn();
                var alert = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(true, DeliveryAlertType.Day_Before, new TrackingDetailsForm(), new List<DeliveryAlert>(), AppValues.SelectedLocale).Single();
                alert.DeliveryAddressValue = "jd@example.org";
                string url = DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", InTransit, AppValues.SelectedLocale);
                var mccl = BackendApp.Resolve<IMcclService>();
                var saved = await mccl.SubmitDeliveryAlertsResponseAsync(DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsRequest(InTransit, new List<DeliveryAlert> { alert }, "XK"), Headers(), url);
                Assert.True((await saved.DeliveryAlertResponse.GetMcclResponseStatus()).IsSuccess);

                var read = (await mccl.GetDeliveryAlertsResponseAsync(Headers(), url)).DeliveryAlertResponse;
                var form = new TrackingDetailsForm { DeliveryAlert = new DeliveryAlertType { DeliveryAlertsType = read.DeliveryAlerts } };
                Assert.Equal("jd@example.org", form.DeliveryAlert.getDeliveryAlertByType(DeliveryAlertType.Day_Before).DeliveryAddressValue);
                Assert.True(TrackingUtils.GetDeliveryAlertType(form));
            }
        }

        // A booked delivery window (as the window page books it, from the offered times) shows on
        // the next tracking details as its time range.
        [Fact]
        public async Task ConfirmedDeliveryWindow_BookedShowsOnTheDetailsAsItsTimeRange()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                var offered = (await Track(InTransit)).MyChoiceResponse.DeliveryWindow.ConfirmedDeliveryTimes[0];
                var changes = app.Backend.State.FindShipment(InTransit).Changes;
                (changes.WindowStart, changes.WindowEnd) = (offered.StartTime, offered.EndTime);
                Assert.Matches("^9:00.AM - 11:00.AM$", (await Track(InTransit)).DeliveryTimeValue);
            }
        }

        [Fact]
        public async Task Eligibility_DeliveredTakesNoChange_AChangeLeavesOnlyItsCancel()
        {
            using (var app = new BackendApp())
            {
                await SignIn();
                Assert.Null((await Track(Delivered)).DcoEligibleOptions?.FirstOrDefault());

                var open = await Track(InTransit);
                Assert.Contains(open.DcoEligibleOptions, o => o.EligibilityCode == "FD");
                Assert.DoesNotContain(open.DcoEligibleOptions, o => o.EligibilityCode == "RMA");
                Assert.Contains((await Track(Attempted)).DcoEligibleOptions, o => o.EligibilityCode == "RMA");

                app.Backend.State.FindShipment(InTransit).Changes.Type = "FD";
                var changed = await Track(InTransit);
                Assert.Equal(DeliveryOptionsUtils.Cancel.StandardReschedule, DeliveryOptionsUtils.CancelDCO(changed, "FD"));
                Assert.False(changed.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("RTS", "CREATE"));
            }
        }

        [Fact]
        public async Task Charges_ByServiceAndChange_TotalsWithTax_AndRefusals()
        {
            using (new BackendApp())
            {
                await SignIn();
                var mccl = BackendApp.Resolve<IMcclService>();
                async Task<MyChoiceChargesResponse> Charges(string trackingNumber, string option)
                {
                    var request = MccLChargesUtils.CreateMyChoiceChargesRequest('M', new List<RatingRequest> { McclUtils.GetRatingRequest(trackingNumber, option, null) });
                    var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, null);
                    return await mccl.SubmitMyChoiceChargesAsync(request, headers, AppConstants.APP_DOMAIN + "/deliverychange/v2/charges/" + trackingNumber);
                }

                // Ground: 14.00 + 7% tax; 2nd Day Air: 1.5 times the charge.
                var ground = (await Charges(InTransit, "RD")).Response;
                Assert.True(McclUtils.IsMcclSuccessResponse(ground));
                Assert.Equal(("14.00", "0.98", "14.98"), (ground.PreTaxGrandTotal, ground.TaxesGrandTotal, ground.GrandTotalCharge));
                Assert.Equal("22.47", (await Charges("1ZX1R1703390295762", "RD")).Response.GrandTotalCharge);
                // An accessorial amount of 8.95 - 3.95, a hair under 5 as a double, shows as 5.
                Assert.Equal("5", PaymentUtils.FormatDecimalToString(8.95 - 3.95));

                // A change the shipment can't take is refused with the code the screens show.
                var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => Charges(Delivered, "FD"));
                Assert.Contains("635", Refusal(refused));
            }
        }

        [Theory]
        [InlineData("116", true)]
        [InlineData("117", false)]
        public async Task McclStatus_SuccessIs000Or100To116_ElseTheFirstErrorCode(string code, bool success)
        {
            var response = new RatingResponse { StatusCode = code, Errors = success ? null : new List<MyChoiceConsolidatorError> { new MyChoiceConsolidatorError { ErrorCode = "505" } } };
            var status = await response.GetMcclResponseStatus();
            Assert.Equal(success, status.IsSuccess);
            Assert.Equal(success ? code : "505", status.ErrorCode);
        }
    }
}
