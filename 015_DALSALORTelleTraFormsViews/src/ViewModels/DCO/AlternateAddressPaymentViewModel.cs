/*
 * Drives the payment-confirmation step that redirects a tracked package to another address.
 * InitAsync reads the chosen address, requester details and fraud-info string from the navigation
 * dictionary, builds the original and new locations, decides whether the request is an upgrade,
 * and fetches the charges for the change. SubmitAlternateAddressAsync then checks that a payment
 * is chosen when the total charge is not zero, builds the payment container, headers and request,
 * and posts them through the mccl service. Success returns the user to a fresh tracking details
 * page, and a rejection or thrown error shows an alert. The stored charges response and fraud
 * string link init to submit, so InitAsync must finish before a submit.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class AlternateAddressPaymentViewModel : PaymentsViewModel
    {
        private string _buttonTextName;
        private bool _isSurePostUpgrade;
        /// <summary>
        /// Used only to fetch a new session id when the fraud-info string is rebuilt after a
        /// rejected submit.
        /// </summary>
        private readonly IFraudInfoService _fraudInfoService;
        private readonly IMcclService _mcclService;
        private AddressBookEntryType _deliveryAddress;
        /// <summary>
        /// Backing field for OriginalAddress, the ship-to location taken from the track form.
        /// </summary>
        private LocationInfo _originalAddressField;
        private AddressType _address;
        private LocationInfo _newDeliveryAddressLocation;
        private string _recipientName;
        /// <summary>
        /// Starts as the value passed in navigation data, is replaced by
        /// GenerateFraudInfoProviderString after a rejection, and is sent with every submit
        /// request.
        /// </summary>
        private string _fraudInfoProviderString;

        public AddressType UserSelectedAddress { get; set; }

        /// <summary>
        /// Set in InitAsync; it picks the submit button text and, when true, lets a handled charges
        /// response clear the estimated delivery date.
        /// </summary>
        public bool IsSurePostUpgrade
        {
            get { return _isSurePostUpgrade; }
            set
            {
                _isSurePostUpgrade = value;
                OnPropertyChanged("IsSurePostUpgrade");
            }
        }

        public string ButtonTextName
        {
            get { return _buttonTextName; }
            set
            {
                _buttonTextName = value;
                OnPropertyChanged("ButtonTextName");
            }
        }
        public LocationInfo OriginalAddress
        {
            get { return _originalAddressField; }
            set
            {
                _originalAddressField = value;
                OnPropertyChanged("OriginalAddress");
            }
        }
        public LocationInfo NewDeliveryAddressLocation
        {
            get { return _newDeliveryAddressLocation; }
            set
            {
                _newDeliveryAddressLocation = value;
                OnPropertyChanged("NewDeliveryAddressLocation");
            }
        }

        public AddressBookEntryType DeliveryAddress
        {
            get { return _deliveryAddress; }
            set
            {
                _deliveryAddress = value;
                OnPropertyChanged("DeliveryAddress");
            }
        }

        public string RecipientName
        {
            get { return _recipientName; }
            set
            {
                _recipientName = value;
                OnPropertyChanged("RecipientName");
            }
        }

        private ITrackingDetailsService trackingDetailsService;
        private IProfileService profileService;
        private IFraudInfoService fraudInfoService;

        /// <summary>
        /// Each getter builds a new Command on every read, and all three share the inherited
        /// CanExecute check.
        /// </summary>
        public ICommand SubmitAlternateAddressCommand => new Command(async () => await SubmitAlternateAddressAsync(), CanExecute);
        public ICommand SubmitEditAddressCommand => new Command(async () => await SubmitEditAddressCommandAsync(), CanExecute);
        public ICommand ContinueToSurepostCommand => new Command(async () => await ContinueToSurepostCommandAsync(), CanExecute);

        public AlternateAddressPaymentViewModel(
               ITrackingDetailsService trackingDetailsService,
               IProfileService profileService,
               IFraudInfoService fraudInfoService,
               IMcclService mcclService)
               : base(trackingDetailsService, profileService, mcclService)
        {
            _fraudInfoService = fraudInfoService;
            _mcclService = mcclService;
        }

        /// <summary>
        /// Cached by InitAsync and read again on submit: its ChargeInfo list goes into the request
        /// and the first entry's currency into the payment container. It stays null when the
        /// charges call returns nothing.
        /// </summary>
        private MyChoiceChargesResponse myChoiceChargesResponse;

        /// <summary>
        /// The base init runs first, then the navigation data is read, so DeliveryAddress is set
        /// before the conversions below use it.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            await base.InitAsync(navigationData);
            AssignNavigationData(navigationData);
            // The null-conditional chain leaves OriginalAddress null when there is no track form
            // or ship-to address.
            OriginalAddress = TrackForm?.ShipToAddressType?.ToLocationInfo();
            NewDeliveryAddressLocation = AlternateAddressUtils.ConvertAddressTypeToLocationInfo(DeliveryAddress?.AddressInformation);
            RecipientName = DeliveryAddress.ContactName;
            IsSurePostUpgrade = AlternateAddressUtils.IsSurepostRequest(TrackForm);
            ButtonTextName = DeliveryChangeUtils.GetSubmitButtonText(IsSurePostUpgrade);
            
            // Charges are priced for this track form's intercept option and for address info taken
            // from the chosen delivery address.
            myChoiceChargesResponse = await GetDeliveryChangePaymentResponse(AlternateAddressUtils.GetAnotherAddressInterceptOption(TrackForm),
                McclUtils.GetAddressInfoFromAddressBookEntryType(DeliveryAddress));
            if (myChoiceChargesResponse != null)
            {
                // The estimated delivery date is cleared only when the handler reports true and
                // the request is an upgrade; for a normal change it keeps its value.
                if (await HandleMyChoiceChargesResponse(myChoiceChargesResponse,
                        AlternateAddressUtils.GetAnotherAddressInterceptOption(TrackForm)) && IsSurePostUpgrade)
                {
                    EstimatedDeliveryDate = null;
                }
            }
        }

        /// <summary>
        /// SendAlternateAddressToBackendAsync catches its own service errors and shows the alerts,
        /// so the busy flag and progress indicator are reset once it returns.
        /// </summary>
        public async Task SubmitAlternateAddressAsync()
        {
            Progress.Show(null);
            IsBusy = true;
            await SendAlternateAddressToBackendAsync();
            IsBusy = false;
            Progress.Dismiss();
        }

        public async Task ContinueToSurepostCommandAsync()
        {
            Progress.Show(null);
            IsBusy = true;
            // The "UAA" marker and the chosen address are packed with the track request data into
            // the dictionary passed to the upgrade page.
            var surepostDate = AlternateAddressUtils.SetupDataToReturnToSurepostPage(TrackRequestInfo, DeliveryAddress, "UAA");
            await NavigateToSurepostPageAsync(surepostDate);
            IsBusy = false;
            Progress.Dismiss();
        }

        public async Task SubmitEditAddressCommandAsync()
        {
                // Goes back one page so the user can edit the address.
                await App.NavigationService.PopAsync();
        }

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; is read, and any missing key leaves the current
        /// value unchanged. A value of the wrong type makes its cast throw InvalidCastException.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            if (navigationData is Dictionary<string, object> parameters)
            {
                if (parameters.ContainsKey("PARAM_ADDRESS"))
                {
                    DeliveryAddress = (AddressBookEntryType)parameters["PARAM_ADDRESS"];
                }

                if (parameters.ContainsKey("REQUESTER_DATA_KEY"))
                {
                    RequesterInfo = (ContactInfoType)parameters["REQUESTER_DATA_KEY"];
                }

                if (parameters.ContainsKey("FRAUDINFO_JSONSTRING"))
                {
                    _fraudInfoProviderString = (string)parameters["FRAUDINFO_JSONSTRING"];
                }
            }
        }

        private async Task GenerateFraudInfoProviderString()
        {
            // With no geolocation, coordinates 0.0, 0.0 are sent instead, so a session id is still
            // requested.
            var geo = await FraudInfoProviderUtils.GetGeolocation();
            string solviNiaSessionId = string.Empty;
            if (geo != null)
            {
                solviNiaSessionId = await _fraudInfoService.GetSolviNiaSessionID(geo.Latitude, geo.Longitude);
            }
            else
            {
                solviNiaSessionId = await _fraudInfoService.GetSolviNiaSessionID(0.0, 0.0);
            }

            // Combines the stored blackbox value with the new session id into the JSON string sent
            // on the next submit.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox,
                solviNiaSessionId);
        }

        /// <summary>
        /// Analytics are recorded before navigating, while the page's TrackForm is still the
        /// current one.
        /// </summary>
        private async Task HandleSuccessfulResponseResponseAsync(bool isPaymentRequired)
        {
            AddWebTrendsTagsForSubmission();
            await NavigateToTrackingDetailsPageAsync(isPaymentRequired);
        }

        private async Task SendAlternateAddressToBackendAsync()
        {
            // A payment is required only when TotalCharge is not zero; a zero charge lets the
            // request go out with no card.
            bool isPaymentRequired = Utils.IsNotZeroCheck(TotalCharge);
            

            var paymentDetails = PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem,
              PaymentOptions, oneTimePaymentCard, isPaymentRequired);

            // Stops before any network call when a charge is due but no card or payment option is
            // chosen.
            if (DeliveryChangeUtils.IsRequiredPaymentMissing(isPaymentRequired, paymentDetails))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_card_selected,
                    AppStringResources.ok);
                return;
            }

            // Stores the intercept option on the view model before the request is built.
            InterceptOption = AlternateAddressUtils.GetAnotherAddressInterceptOption(TrackForm);
            var paymentContainer = PaymentUtils.CreatePaymentContainer(paymentDetails,
                 myChoiceChargesResponse?.Response?.ChargeInfo[0]?.ChargeCurrency);

            // Headers carry the access and authentication tokens, the login state, the selected
            // locale and the track form.
            var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken,
                AppValues.LoggedInState, AppValues.SelectedLocale, TrackForm);

            // The request combines the tracking number, requester, cached charges, payment
            // container, chosen address and the current fraud-info string.
            var deliverToAlternateAddressRequest = AlternateAddressUtils.CreateDeliverToAlternateAddressRequest(
                TrackRequestInfo.TrackingNumber, RequesterInfo,
                myChoiceChargesResponse?.Response?.ChargeInfo, paymentContainer, DeliveryAddress, _fraudInfoProviderString);

           

            try
            {
                // The endpoint URL is built from the app domain, a path template with three
                // placeholders, the "redirect/address" segment, the tracking number and the
                // selected locale.
                var response = await _mcclService.SubmitDeliverToAnotherAddressAsync(deliverToAlternateAddressRequest,
                    mcclRequestHeaders, AlternateAddressUtils.CreateDeliverToAlternateAddressEndPointUrl(
                        AppConstants.APP_DOMAIN, "/deliveryintercept/v2/{0}/{1}?loc={2}", "redirect/address",
                        TrackingNumber, AppValues.SelectedLocale));

                // Success is judged from the AlternateAddressResponse part of the reply; a null
                // reply is passed on as null.
                var responseResult = await McclUtils.GetMcclResponseStatus(response?.AlternateAddressResponse);
                if (responseResult.IsSuccess)
                {
                    await HandleSuccessfulResponseResponseAsync(isPaymentRequired);
                }
                else
                {
                    // The fraud string is rebuilt in the background without being awaited, so the
                    // alert shows at once. A later submit uses the new string only if this work
                    // has finished by then.
                    Task.Run(async () => await GenerateFraudInfoProviderString());
                    await DialogService.DisplayAlertAsync(string.Empty,
                        responseResult.ErrorDescription, AppStringResources.ok);
                }
            }
            catch (PartialContentExeption e)
            {
                // A partial-content reply carries the service's error body, which is parsed to
                // find the first error code and turn it into a message.
                var failedResponseString =
                    GetFailedResponseFromString(e.Content);

                var msg =
                    await ErrorUtils.GetMCCLErrorCodeString(failedResponseString
                        ?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, msg, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException exception)
            {
                // Authentication failures follow the same path: parse the body and show the
                // message for the first error code.
                var failedResponseString =
                    GetFailedResponseFromString(exception.Content);

                var msg =
                    await ErrorUtils.GetMCCLErrorCodeString(failedResponseString
                        ?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, msg, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                // Bad-request bodies are read the same way for their first error code.
                var failedResponseString =
                    GetFailedResponseFromString(badRequestException.Content);

                var msg =
                    await ErrorUtils.GetMCCLErrorCodeString(failedResponseString
                        ?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, msg, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                // Server-error bodies are also parsed for their first error code.
                var failedResponseString =
                    GetFailedResponseFromString(internalServerException.Content);

                var msg =
                    await ErrorUtils.GetMCCLErrorCodeString(failedResponseString
                        ?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, msg, AppStringResources.ok);
            }
            catch (Exception e)
            {
                // For any other exception the message text is parsed as if it were a response
                // body. The exception still goes to ExceptionHandler after the alert.
                var failedResponseString =
                    GetFailedResponseFromString(e.Message.ToString());

                var msg =
                    await ErrorUtils.GetMCCLErrorCodeString(failedResponseString
                        ?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, msg, AppStringResources.ok);

                ExceptionHandler.Handle(e);
            }
        }

        private MyChoiceDeliverToAnotherAddressResponse GetFailedResponseFromString(string errorResponse)
        {
           // Despite the helper's name, this parses the error text into the
           // deliver-to-another-address response type so the error codes can be read.
           return JsonUtilities.ConvertToJson<MyChoiceDeliverToAnotherAddressResponse>(errorResponse);
        }
        private async Task NavigateToSurepostPageAsync(Dictionary<string, object> surePostData)
        {
            // Rebuilds the stack as root, then tracking details, then the upgrade page, so going
            // back from the upgrade lands on the package details.
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(new TrackDetailsPage(), TrackRequestInfo);
            await App.NavigationService.PushAsync(new SurePostUpgrade(), surePostData);
        }

        private void AddWebTrendsTagsForSubmission()
        {
            // The first completion event is always reported; the second is added only when the
            // track form is in the DCR flow.
            ReportAnalytics("onCompleteEvent", "13.8");
            if (TrackForm != null && TrackForm.IsDCRFlow)
            {
                ReportAnalytics("onCompleteEvent", "13.2");
            }
        }
    
        private async Task NavigateToTrackingDetailsPageAsync(bool isPaymentRequired)
        {
            // Clears the stack to the root and pushes a fresh details page, whose data carries the
            // "AA" marker and whether a payment was taken.
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(new TrackDetailsPage(),
                AlternateAddressUtils.SetupTrackingDataAfterDCAADSubmission("AA",
                    TrackRequestInfo, isPaymentRequired));
        }
    }
}
