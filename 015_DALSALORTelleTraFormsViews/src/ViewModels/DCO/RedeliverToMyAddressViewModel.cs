/*
 * Drives the redeliver-to-my-address screen for a tracked shipment. InitAsync derives the ship-to
 * address and requester details from TrackForm. For the DCO flow it also loads and handles the
 * "RA" charges; with no TrackForm it alerts and leaves the page. The save command validates name
 * then telephone, then sends a request to the redeliver endpoint. On success it tags and returns
 * to tracking details; on failure it shows an error parsed from the response. A fraud-info string,
 * refreshed by background tasks, is shared state that request creation reads at submit time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.Extensions;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackingDetailsV4;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class RedeliverToMyAddressViewModel : PaymentsViewModel
    {
        private ITagManagementService _tagService;
        private IMcclService _mcclService;
        private IFraudInfoService _fraudInfoService;

        /// <summary>
        /// Starts as the Blackbox value alone. GenerateFraudInfoProviderString overwrites it with a
        /// JSON string combining Blackbox and a session id, and request creation uses whichever
        /// value is current.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;
        private bool _redeliverToMyAddressFailed;
        private bool _isDCOFlow;
        private PCL.Services.Models.Tracking.LocationInfo _shipToAddressField;
        private ContactInfo _requestorInfo;

        public PCL.Services.Models.Tracking.LocationInfo ShipToAddress
        {
            get { return this._shipToAddressField; }
            set
            {
                this._shipToAddressField = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raises PropertyChanged only on an actual change, unlike ShipToAddress and
        /// RequesterInformation, which notify on every assignment.
        /// </summary>
        public bool RedeliverToMyAddressFailed
        {
            get
            {
                return _redeliverToMyAddressFailed;
            }
            set
            {
                if (value != this._redeliverToMyAddressFailed)
                {
                    this._redeliverToMyAddressFailed = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public ContactInfo RequesterInformation
        {
            get { return _requestorInfo; }
            set
            {
                _requestorInfo = value;
                OnPropertyChanged();
            }
        }

        public bool IsDCOFlow
        {
            get { return _isDCOFlow; }
            set
            {
                if (value != this._isDCOFlow)
                {
                    this._isDCOFlow = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Every read of this property builds a new Command that awaits
        /// SubmitDeliverToMyAddressCommandAsync.
        /// </summary>
        public ICommand RedeliverToMyAddressSaveCommand
        {
            get
            {
                return new Command(async () =>
                    await SubmitDeliverToMyAddressCommandAsync()
                );
            }
        }

        /// <summary>
        /// mcclService goes to the base class and is also kept here for submitting the redeliver
        /// request.
        /// </summary>
        public RedeliverToMyAddressViewModel(ITrackingDetailsService trackingService, IProfileService profileService, 
            ITagManagementService tagService, IFraudInfoService fraudInfoService, IMcclService mcclService) : base(trackingService, profileService, mcclService)
        {
            _tagService = tagService;
            _mcclService = mcclService;
            _fraudInfoService = fraudInfoService;
        }

        public override async Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);

            // Not awaited: the geolocation and session lookup run alongside the rest of
            // initialization, and until they finish the fraud string keeps its initial value.
            var _fraudinfo = Task.Run(async () => await GenerateFraudInfoProviderString());
            if (TrackForm != null)
            {
                // The null-conditional chain leaves ShipToAddress null when ShipToAddressType is
                // missing, instead of throwing.
                ShipToAddress = TrackForm?.ShipToAddressType?.ToLocationInfo();
                RequesterInformation = McclUtils.SetupRequestorInformation(TrackForm, TrackRequestInfo);

                MyChoiceChargesResponse paymentResponseData = null;
                // IsDCR receives whether the user is anonymous; IsDCOFlow is its negation, so
                // charges are requested only when IsDCR returns false.
                IsDCOFlow = !TrackForm.IsDCR(AppValues.LoggedInState == LoginStateEnum.Anonymous);
                if (IsDCOFlow)
                {
                    // The same "RA" code is used for the charge lookup, the response handling and,
                    // later, the post-submit tracking data.
                    paymentResponseData = await GetDeliveryChangePaymentResponse("RA", RedeliverToMyAddressUtils.SetupShipToAddressData(TrackForm));
                    await HandleMyChoiceChargesResponse(paymentResponseData, "RA");
                }
            }
            else
            {
                // Without a TrackForm nothing is set up; the user is alerted and the page is
                // popped.
                await DialogService.DisplayAlertAsync(string.Empty, PCL.Resources.Resx.AppStringResources.dcr_9400000, PCL.Resources.Resx.AppStringResources.ok);
                await NavigationService.PopAsync();
            }
        }

        public async Task SubmitDeliverToMyAddressCommandAsync()
        {
            // Both fields are switched to the submit validation context before IsInputValid runs.
            // RequesterInformation is only assigned in InitAsync when TrackForm was non-null.
            RequesterInformation.NameFieldData.ValidationContext = PCL.Services.Models.Common.UIValidationContext.DCO_Submit;
            RequesterInformation.TelephoneFieldData.ValidationContext = PCL.Services.Models.Common.UIValidationContext.DCO_Submit;

            if (await IsInputValid())
            {
                // SendRedeliverRequestToBackendAsync catches exceptions from its own try block, so
                // the busy flag and progress are normally reset after it returns.
                Progress.Show();
                IsBusy = true;
                await SendRedeliverRequestToBackendAsync();
                IsBusy = false;
                Progress.Dismiss();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, PCL.Resources.Resx.AppStringResources.missingRequiredField, PCL.Resources.Resx.AppStringResources.ok);
            }
        }

        private async Task SendRedeliverRequestToBackendAsync()
        {
            try
            {
                // The same IsNotZeroCheck(TotalCharge) result is used for payment selection, the
                // missing-payment check and request creation, so all three agree on whether a
                // charge applies.
                var paymentData = PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions, oneTimePaymentCard, Utils.IsNotZeroCheck(TotalCharge));
                if (DeliveryChangeUtils.IsRequiredPaymentMissing(Utils.IsNotZeroCheck(TotalCharge), paymentData))
                {
                    await DialogService.DisplayAlertAsync(string.Empty, PCL.Resources.Resx.AppStringResources.no_card_selected, PCL.Resources.Resx.AppStringResources.ok);
                    return;
                }

                var request = RedeliverToMyAddressUtils.CreateReDeliverToMyAddressRequest(TrackForm, RequesterInformation, paymentData, Utils.IsNotZeroCheck(TotalCharge), _fraudInfoProviderString, DeviceInformation.OSType);
                Dictionary<string, string> headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, TrackForm);
                // For tracking number 123, this gives APP_DOMAIN followed by
                // "/deliveryintercept/v2/redeliver/123".
                string endpoint = string.Format(AppConstants.APP_DOMAIN + "/deliveryintercept/v2/redeliver/{0}", TrackingNumber);
                var response = await _mcclService.SubmitReDeliverToMyAddressAsync(request, endpoint, headers);
                await HandleResponse(response);
            }
            catch (PartialContentExeption ex)
            {
                // Each typed HTTP exception carries the response body in Content, which is parsed
                // as a redeliver response to take the first error code. A null anywhere along the
                // chain passes a null code to GetMCCLErrorCodeString.
                var taskData = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(taskData?.ReDeliverToMyAddressResponse?.Errors?[0]?.ErrorCode), PCL.Resources.Resx.AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {

                var taskData = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(taskData?.ReDeliverToMyAddressResponse?.Errors?[0]?.ErrorCode), PCL.Resources.Resx.AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                var taskData = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(taskData?.ReDeliverToMyAddressResponse?.Errors?[0]?.ErrorCode), PCL.Resources.Resx.AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                var taskData = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(taskData?.ReDeliverToMyAddressResponse?.Errors?[0]?.ErrorCode), PCL.Resources.Resx.AppStringResources.ok);
            }
            catch (Exception ex)
            {
                // The general catch parses the exception message instead of a response body, shows
                // the resulting error text, then hands the exception to ExceptionHandler.
                var taskData = GetFailedResponseFromString(ex.Message.ToString());
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(taskData?.ReDeliverToMyAddressResponse?.Errors?[0]?.ErrorCode), PCL.Resources.Resx.AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        private async Task HandleResponse(MyChoiceReDeliverToMyAddressResponse response)
        {
            // Success or failure is decided from the status that McclUtils derives from the inner
            // ReDeliverToMyAddressResponse.
            var info = await McclUtils.GetMcclResponseStatus(response.ReDeliverToMyAddressResponse);
            if (info.IsSuccess)
            {
                // Tags are recorded before navigation, because navigation pops this page off the
                // stack.
                DeliveryChangeUtils.AddWebTrendsTagsForDeliveryChangeSubmission(_tagService , TrackForm, "13.10", "13.4", GetTaggingData());
                await NavigateToTrackingDetailsPageAsync();
            }
            else
            {
                // On failure a fresh fraud string is generated in the background while the alert
                // shows, so a later submit can carry a new session id.
                var _fraudinfo = Task.Run(async () => await GenerateFraudInfoProviderString());
                await DialogService.DisplayAlertAsync(string.Empty, info.ErrorDescription, PCL.Resources.Resx.AppStringResources.ok);
            }
        }

        private async Task GenerateFraudInfoProviderString()
        {
            // When no location is available, the session id is requested with coordinates 0, 0.
            var location = await FraudInfoProviderUtils.GetGeolocation();
            var sessionId = string.Empty;
            if (location != null)
                sessionId = await _fraudInfoService.GetSolviNiaSessionID(location.Latitude, location.Longitude);
            else
                sessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);

            // Written from a background task and read in SendRedeliverRequestToBackendAsync.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, sessionId);
        }

        private MyChoiceReDeliverToMyAddressResponse GetFailedResponseFromString(string errorResponse)
        {
            // Used by every catch block to turn error text back into the response model, so the
            // error code can be read the same way as for a normal response.
            return JsonUtilities.ConvertToJson<MyChoiceReDeliverToMyAddressResponse>(errorResponse);
        }

        public async Task NavigateToTrackingDetailsPageAsync()
        {
            // Popping to root first leaves the stack as root plus a new TrackDetailsPage, which
            // receives tracking data built for "RA".
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(new TrackDetailsPage(), PCL.Utilities.Utils.Utils.SetupTrackingDataAfterDCSubmission("RA", TrackRequestInfo));
        }

        private async Task<bool> IsInputValid()
        {
            // Telephone is validated only when the name passes, so the result is true only when
            // both fields are valid.
            bool isValid = await RequesterInformation.NameFieldData.GetIsValid();
            if (isValid)
            {
                isValid = await RequesterInformation.TelephoneFieldData.GetIsValid();
            }

            return isValid;
        }
    }
}
