/*
 * Drives the screen that confirms a pickup location for a package and submits the change.
 * InitAsync reads the chosen location from the navigation dictionary, prepares the requester
 * details, and decides the intercept option and SurePost flags. It then loads charges through the
 * payments section, which branches on those flags, so the flags must be set first.
 * SubmitLocationCommand validates the requester fields, then either hands off to the SurePost
 * upgrade page or builds a will-call or location-redirect request and posts it through the MCCL
 * service. On success it rebuilds the navigation stack on the tracking details page. A fraud-info
 * string is generated in the background and read whenever a request is built.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    /// <summary>
    /// Members such as TrackForm, TotalCharge, InterceptOption, RequesterInfo and DialogService are
    /// not declared here and come from the inherited chain; this class adds the location-specific
    /// state and the submission flow.
    /// </summary>
    public class LocationPickupSubmissionViewModel : PaymentsViewModel
    {
        #region fields
        private string _buttonTextName;
        private LocationInfo _locationAddressField;
        /// <summary>
        /// SetSurepostEligibility fills the SurePost flags, and SetupPaymentsViewSectionAsync and
        /// GoToSurePostUpgradeAsync read them. _isSurePostRequest, _isSurePostWillCall and
        /// _isSurePostRetail are never set back to false once true.
        /// </summary>
        private bool _isSurePostWillCall;
        private bool _isSurePostRetail;
        private bool _isSurePostUpgrade;
        private bool _isSurePostRequest;
        private bool _isSurePostPending;
        private ContactInfo _requestorInfo;
        private readonly IMcclService _mcclService;
        private readonly IFraudInfoService _fraudInfoService;
        /// <summary>
        /// Starts as AppValues.Blackbox and is replaced by the JSON from
        /// GenerateFraudInfoProviderString once that background call finishes; a request built
        /// earlier carries the starting value.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;
        #endregion

        #region properties
        public DalsalorLocation SelectedLocation { get; set; }
        /// <summary>
        /// When true, submission switches to the SurePost upgrade hand-off and IsValidAsync skips
        /// the field checks; within this class only SetupPaymentsViewSectionAsync sets it.
        /// </summary>
        public bool IsSurePostUpgrade { get => _isSurePostUpgrade; set { _isSurePostUpgrade = value; OnPropertyChanged(nameof(IsSurePostUpgrade)); } }
        public string ButtonTextName { get => _buttonTextName; set { _buttonTextName = value; OnPropertyChanged(nameof(ButtonTextName)); } }
        public LocationInfo LocationAddress { get => _locationAddressField; set { _locationAddressField = value; OnPropertyChanged(nameof(LocationAddress)); } }
        public ContactInfo RequesterInformation { get => _requestorInfo; set { _requestorInfo = value; OnPropertyChanged(nameof(RequesterInformation)); } }
        /// <summary>
        /// Each read of the property builds a new Command that wraps the async submit; CanExecute
        /// comes from the inherited chain.
        /// </summary>
        public ICommand SubmitLocationCommand => new Command(async () => await SubmitPickUpLocationCommandAsync(), CanExecute);
        #endregion

        #region Constructor
        public LocationPickupSubmissionViewModel(
            ITrackingDetailsService trackingDetailsService,
            IProfileService profileService,
            IFraudInfoService fraudInfoService,
            IMcclService mcclService) :
            base(trackingDetailsService, profileService, mcclService)
        {
            _fraudInfoService = fraudInfoService;
            _mcclService = mcclService;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Order matters here. AssignNavigationData must run before the Upslocker check and the
        /// utils that read SelectedLocation. SetSurepostEligibility must run before
        /// SetupPaymentsViewSectionAsync. Navigation data without a LOCATION_INFO entry leaves
        /// SelectedLocation null, and the next lines dereference it.
        /// </summary>
        public async override Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);
            AssignNavigationData(navigationData);
            // Not awaited, so setup goes on while the fraud string is built; the shared field
            // keeps its previous value until the task completes.
            Task.Run(async () => await GenerateFraudInfoProviderString());
            if (SelectedLocation.Upslocker)
            {
                // Adds a second line with the parcel locker caption under the displayed name, so
                // the address shows the name, a newline, then the caption.
                LocationAddress.ShipperName += "\n" + AppStringResources.parcel_locker_caps;
            }
            // Two requester objects are kept. RequesterInfo is not declared in this class;
            // RequesterInformation is the one this class validates and puts into both request
            // types.
            RequesterInfo = DeliveryChangeUtils.CreateRequesterInfo(TrackForm);
            RequesterInformation = ReturnToSenderUtils.SetupRequestorInformation(TrackForm);
            // Used for the charges lookup and the will-call test, unless the pending SurePost
            // branch of SetupPaymentsViewSectionAsync replaces it.
            InterceptOption = LocationPickupSubmissionUtils.GetInterceptOption(TrackForm, SelectedLocation);
            SetSurepostEligibility(TrackForm, SelectedLocation);
            await SetupPaymentsViewSectionAsync();
        }

        /// <summary>
        /// When validation fails, its alert has already been shown and the method returns before
        /// the progress indicator appears. Progress and IsBusy wrap both the upgrade hand-off and
        /// the location submission.
        /// </summary>
        public async Task SubmitPickUpLocationCommandAsync()
        {
            if (!await IsValidAsync())
            {
                return;
            }
            PCL.Services.Services.Progress.Show();
            IsBusy = true;
            if (IsSurePostUpgrade)
            {
                await GoToSurePostUpgradeAsync();
            }
            else
            {
                await HandleSubmissionOfPickupLocationAsync();
            }
            IsBusy = false;
            PCL.Services.Services.Progress.Dismiss();
        }
        /// <summary>
        /// Builds the fraud-info JSON from AppValues.Blackbox and a session ID fetched from the
        /// fraud service. The device position is passed when one is available; otherwise latitude 0
        /// and longitude 0 are sent.
        /// </summary>
        private async Task GenerateFraudInfoProviderString()
        {
            var geolocation = await FraudInfoProviderUtils.GetGeolocation();
            string threatMatricSessionId = string.Empty;
            if (geolocation != null)
            {
                threatMatricSessionId =
                        await _fraudInfoService.GetSolviNiaSessionID(geolocation.Latitude, geolocation.Longitude);
            }
            else
            {
                threatMatricSessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }
            // Overwrites the shared field, so any request built after this point carries the new
            // session ID.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, threatMatricSessionId);
            return;
        }
        private async Task HandleSubmissionOfPickupLocationAsync()
        {
            // Payment is needed only when TotalCharge is not zero; the flag feeds both the payment
            // lookup and the request.
            var isPaymentRequired = Utils.IsNotZeroCheck(TotalCharge);
            var paymentMethod = PaymentUtils.GetSelectedPaymentData(
                SelectedPaymentItem, PaymentOptions, oneTimePaymentCard, isPaymentRequired);
            // A true result here means a payment is required but no usable method was selected;
            // the user is alerted and nothing is sent.
            if (DeliveryChangeUtils.IsRequiredPaymentMissing(isPaymentRequired, paymentMethod))
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty, AppStringResources.no_card_selected, AppStringResources.ok);
                return;
            }
            // Will-call and location redirect use different request builders, endpoints and
            // response types, so each has its own path.
            if (LocationPickupSubmissionUtils.IsInterceptOptionAnyTypeOfWillCall(InterceptOption, SelectedLocation))
            {
                await ProcessWillCallAsync(paymentMethod, isPaymentRequired);
            }
            else
            {
                await ProcessDalsalorLocationAsync(paymentMethod, isPaymentRequired);
            }
        }
        /// <summary>
        /// Builds the will-call request, then headers from app-wide tokens and locale, then a URL
        /// ending in the tracking number, and posts it. Typed HTTP exceptions carry the response
        /// body, which is parsed for its first error code and shown as an alert. Any other
        /// exception goes only to ExceptionHandler.
        /// </summary>
        private async Task ProcessWillCallAsync(PaymentResponse paymentMethod, bool isPaymentRequired)
        {
            try
            {
                // Here the SurePost pending flag comes before the fraud string; the redirect
                // builder takes them the other way round, so keep each call's own order when
                // editing. A null TrackForm makes the flag false instead of throwing.
                var willCallLocationRequest = LocationPickupSubmissionUtils.CreateWillCallRequest(
                    TrackForm,
                    RequesterInformation,
                    paymentMethod,
                    isPaymentRequired,
                    (TrackForm != null && TrackForm.IsSurePostPending),
                    _fraudInfoProviderString,
                    DeviceInformation.OSType);
                // Headers are rebuilt on every submission from the current session values and the
                // track form.
                var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(
                    AppValues.accessToken,
                    AppValues.AuthenticationToken,
                    AppValues.LoggedInState,
                    AppValues.SelectedLocale,
                    TrackForm);
                // The tracking number ends the path; the redirect call below uses the redirect/uap
                // segment instead of willcall.
                var url = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/willcall/{TrackingNumber}";
                MyChoiceWillCallResponse willCallResponse = await _mcclService.SubmitWillCallAsync(willCallLocationRequest, mcclRequestHeaders, url);
                await HandleResponse(willCallResponse);
            }
            catch (PartialContentExeption contentExeption)
            {
                MyChoiceWillCallResponse failedResponse = GetFailedWillCallResponseFromString(contentExeption.Content);
                // When the body lacks an error list, the null-conditional chain yields a null
                // code, and that null is still passed to GetMCCLErrorCodeString.
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclWillCallResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authenticationException)
            {
                MyChoiceWillCallResponse failedResponse = GetFailedWillCallResponseFromString(authenticationException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclWillCallResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                MyChoiceWillCallResponse failedResponse = GetFailedWillCallResponseFromString(badRequestException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclWillCallResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (InternalServerRequestException serverRequestException)
            {
                MyChoiceWillCallResponse failedResponse = GetFailedWillCallResponseFromString(serverRequestException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclWillCallResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (Exception exception)
            {
                // Exceptions other than the four typed ones reach only the handler, and the user
                // sees no alert on this path.
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Follows the same flow as ProcessWillCallAsync against the redirect endpoint, with the
        /// selected location itself in the request. Unlike the will-call path, the catch-all also
        /// shows an alert before handing the exception to ExceptionHandler.
        /// </summary>
        private async Task ProcessDalsalorLocationAsync(PaymentResponse paymentMethod, bool isPaymentRequired)
        {
            try
            {
                var dalsalorLocationRequest = LocationPickupSubmissionUtils.CreateDeliveryToDalsalorLocationRequest(
                    SelectedLocation,
                    TrackForm,
                    RequesterInformation,
                    paymentMethod,
                    isPaymentRequired,
                    _fraudInfoProviderString,
                    (TrackForm != null && TrackForm.IsSurePostPending), DeviceInformation.OSType);
                var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(
                    AppValues.accessToken,
                    AppValues.AuthenticationToken,
                    AppValues.LoggedInState,
                    AppValues.SelectedLocale,
                    TrackForm);
                var url = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/redirect/uap/{TrackingNumber}";
                MyChoiceDeliverToDalsalorRetailLocationResponse dalsalorResponse = await _mcclService.SubmitDeliveryToDalsalorLocationAsync(dalsalorLocationRequest, mcclRequestHeaders, url);
                await HandleResponse(dalsalorResponse);
            }
            catch (PartialContentExeption contentExeption)
            {
                MyChoiceDeliverToDalsalorRetailLocationResponse failedResponse = GetFailedDalsalorLocationResponseFromString(contentExeption.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authenticationException)
            {
                MyChoiceDeliverToDalsalorRetailLocationResponse failedResponse = GetFailedDalsalorLocationResponseFromString(authenticationException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                MyChoiceDeliverToDalsalorRetailLocationResponse failedResponse = GetFailedDalsalorLocationResponseFromString(badRequestException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (InternalServerRequestException serverRequestException)
            {
                MyChoiceDeliverToDalsalorRetailLocationResponse failedResponse = GetFailedDalsalorLocationResponseFromString(serverRequestException.Content);
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (Exception exception)
            {
                // The exception message is run through the same parser as a response body, and any
                // error code is read through the same null-conditional chain.
                MyChoiceDeliverToDalsalorRetailLocationResponse failedResponse = GetFailedDalsalorLocationResponseFromString(exception.Message.ToString());
                string errorMessage = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
                ExceptionHandler.Handle(exception);
            }
        }
        /// <summary>
        /// McclUtils judges success from the inner response. On success, analytics are reported and
        /// the app moves to tracking details tagged UR. On failure, a fresh fraud string is started
        /// in the background so a later retry can carry a new session ID, and the error description
        /// is shown. response is dereferenced directly, so it must not be null.
        /// </summary>
        private async Task HandleResponse(MyChoiceDeliverToDalsalorRetailLocationResponse response)
        {
            var result = await McclUtils.GetMcclResponseStatus(response.McclDeliverToDalsalorRetailLocationResponse);
            if (result.IsSuccess)
            {
                AddWebTrendsTagsForSubmission();
                await NavigateToTrackingDetailsPageAsync((DynamicLocationType.UR).ToString());
            }
            else
            {
                Task.Run(async () => await GenerateFraudInfoProviderString());
                await DialogService.DisplayAlertAsync(string.Empty, result.ErrorDescription, AppStringResources.ok);
            }
        }
        /// <summary>
        /// The will-call counterpart of the overload above; it tags the navigation WC and reads
        /// McclWillCallResponse.
        /// </summary>
        private async Task HandleResponse(MyChoiceWillCallResponse response)
        {
            var result = await McclUtils.GetMcclResponseStatus(response.McclWillCallResponse);
            if (result.IsSuccess)
            {
                AddWebTrendsTagsForSubmission();
                await NavigateToTrackingDetailsPageAsync((DynamicLocationType.WC).ToString());
            }
            else
            {
                Task.Run(async () => await GenerateFraudInfoProviderString());
                await DialogService.DisplayAlertAsync(string.Empty, result.ErrorDescription, AppStringResources.ok);
            }
        }
        /// <summary>
        /// Turns an error body into the will-call response type so its error list can be read;
        /// callers handle a null result through null-conditional access.
        /// </summary>
        private MyChoiceWillCallResponse GetFailedWillCallResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceWillCallResponse>(errorResponse);
        }
        /// <summary>
        /// The redirect counterpart of GetFailedWillCallResponseFromString, used by every catch in
        /// ProcessDalsalorLocationAsync.
        /// </summary>
        private MyChoiceDeliverToDalsalorRetailLocationResponse GetFailedDalsalorLocationResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceDeliverToDalsalorRetailLocationResponse>(errorResponse);
        }
        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; with a LOCATION_INFO entry is used; any other
        /// data leaves SelectedLocation and LocationAddress unchanged. The entry is cast directly,
        /// so a value of another type throws InvalidCastException.
        /// </summary>
        private void AssignNavigationData(
            object navigationData)
        {
            var navigationParameter = navigationData as Dictionary<string, object>;
            if (navigationParameter != null && navigationParameter.ContainsKey("LOCATION_INFO"))
            {
                SelectedLocation = (DalsalorLocation)navigationParameter["LOCATION_INFO"];
                LocationAddress = LocationPickupSubmissionUtils.ConvertLocationResponseToLocationInfo(SelectedLocation);
            }
        }
        /// <summary>
        /// The SurePost upgrade path skips the checks, because in this class it only navigates and
        /// sends no request. Both fields are switched to the Save validation context before they
        /// are tested. The name is checked first, and the first failure shows the shared
        /// missing-field alert and stops.
        /// </summary>
        private async Task<bool> IsValidAsync()
        {
            if (IsSurePostUpgrade)
            {
                return true;
            }
            RequesterInformation .NameFieldData.ValidationContext = UIValidationContext.Save;
            RequesterInformation .TelephoneFieldData.ValidationContext = UIValidationContext.Save;

            if (!await RequesterInformation .NameFieldData.GetIsValid())
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                return false;
            }
            if (!await RequesterInformation .TelephoneFieldData.GetIsValid())
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Three cases are tested in order. A SurePost request shows the continue text and fetches
        /// no charges, since submission then goes to the upgrade page. A pending SurePost
        /// recomputes the intercept option from the will-call flag before fetching charges.
        /// Otherwise, charges use the option set in InitAsync. For example, with both
        /// _isSurePostRequest and _isSurePostPending true, only the first branch runs.
        /// </summary>
        private async Task SetupPaymentsViewSectionAsync()
        {
            MyChoiceChargesResponse chargesResponse = null;
            if (_isSurePostRequest)
            {
                IsSurePostUpgrade = true;
                ButtonTextName = AppStringResources.continue_text;
            }
            else if (_isSurePostPending)
            {
                InterceptOption = LocationPickupSubmissionUtils.GetInterceptOptionForPendingSurepostView(_isSurePostWillCall);
                chargesResponse = await GetDeliveryChangePaymentResponse(InterceptOption, LocationPickupSubmissionUtils.CreateMCCLAddressInfo(SelectedLocation));
                await HandleMyChoiceChargesResponse(chargesResponse, InterceptOption);
                IsSurePostUpgrade = false;
                ButtonTextName = AppStringResources.submit;
            }
            else
            {
                chargesResponse = await GetDeliveryChangePaymentResponse(InterceptOption, LocationPickupSubmissionUtils.CreateMCCLAddressInfo(SelectedLocation));
                await HandleMyChoiceChargesResponse(chargesResponse, InterceptOption);
                IsSurePostUpgrade = false;
                ButtonTextName = AppStringResources.submit;
            }
        }

        /// <summary>
        /// Event 13.7 is always reported, and a track form in the DCR flow also reports 13.1; this
        /// runs only after a successful response.
        /// </summary>
        private void AddWebTrendsTagsForSubmission()
        {
            ReportAnalytics("onCompleteEvent", "13.7", null);
            if (TrackForm != null)
            {
                if (TrackForm.IsDCRFlow)
                {
                    ReportAnalytics("onCompleteEvent", "13.1", null);
                }
            }
        }
        private void SetSurepostEligibility(
            TrackingDetailsForm trackForm,
            DalsalorLocation selectedLocation)
        {
            // _isSurePostRequest becomes true once any eligibility option qualifies, and
            // _isSurePostPending reflects the track form. _isSurePostWillCall and
            // _isSurePostRetail are only ever set to true, so once any option sets them they stay
            // set. A null track form, response or list ends the loop at once and leaves all flags
            // false.
            for (int i = 0; trackForm?.MyChoiceResponse?.EligibilityOptionList?.Count > i; i++)
            {
                var eligibilityOption = trackForm.MyChoiceResponse.EligibilityOptionList[i];
                var isOptionSurePostRequest =
                    LocationPickupSubmissionUtils.IsSurepostRetailOrWillCallEligible(trackForm, eligibilityOption);
                _isSurePostRequest = _isSurePostRequest || isOptionSurePostRequest;
                // Reassigned on every pass from the same track form, so it equals
                // trackForm.IsSurePostPending whenever the list has at least one entry.
                _isSurePostPending = trackForm.IsSurePostPending;
                // An option without an intercept type still counts toward _isSurePostRequest
                // above, but it cannot set the will-call or retail flag.
                if (eligibilityOption.InterceptType != null)
                {
                    if (isOptionSurePostRequest || _isSurePostPending)
                    {
                        // Will-call eligibility is tested first, so an option that passes it never
                        // sets the retail flag. Example: options [will-call eligible, URETAIL],
                        // each passing the request or pending test, leave both _isSurePostWillCall
                        // and _isSurePostRetail true.
                        if (
                            LocationPickupSubmissionUtils.IsSurepostWillCallEligibile(eligibilityOption, selectedLocation))
                        {
                            _isSurePostWillCall = true;
                        }
                        else if (eligibilityOption.InterceptType.Equals(DynamicLocationType.URETAIL.ToString()))
                        {
                            _isSurePostRetail = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Passes the location, both SurePost flags and an address book entry built from the
        /// location to the upgrade page; no service request is made here.
        /// </summary>
        private async Task GoToSurePostUpgradeAsync()
        {
            var addressBookEntry = LocationPickupSubmissionUtils.CreateAddressBookEntry(SelectedLocation);
            var surePostData = LocationPickupSubmissionUtils.SetupDataToReturnToSurepostPage(
                SelectedLocation,
                _isSurePostWillCall,
                _isSurePostRetail,
                addressBookEntry,
                TrackRequestInfo);
            await NavigateToSurepostPageAsync(surePostData);
        }
        /// <summary>
        /// Rebuilds the stack from the root: tracking details first with TrackRequestInfo, then the
        /// upgrade page on top with the prepared data.
        /// </summary>
        private async Task NavigateToSurepostPageAsync(
            Dictionary<string, object> surePostData)
        {
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.Tracking.TrackDetailsPage(), TrackRequestInfo);
            await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.DCO.SurePostUpgrade(), surePostData);
        }
        /// <summary>
        /// Resets to the root and pushes tracking details with data built from the intercept type
        /// (UR or WC from the callers) and TrackRequestInfo.
        /// </summary>
        private async Task NavigateToTrackingDetailsPageAsync(string interceptType)
        {
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.Tracking.TrackDetailsPage(),
Utils.SetupTrackingDataAfterDCSubmission(interceptType, TrackRequestInfo));
        }
        #endregion
    }
}
