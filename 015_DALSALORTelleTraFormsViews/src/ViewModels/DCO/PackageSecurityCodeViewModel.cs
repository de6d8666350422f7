/*
 * Collects a package security code twice, checks that both entries are filled and equal, and sends
 * the code to an encryption endpoint. The encrypted code and its returned key then go out as
 * delivery instructions for the package. On success the page stack returns to the root and the
 * tracking details page opens, scrolled to the security code section. InitAsync must run first: it
 * stores the TrackRequestInfo and loads the tracking form, whose number and data feed the request
 * headers, the instructions URL and the later navigation. Any exception during submission ends in
 * an alert whose text comes from an error code parsed out of the exception content.
 */
using Lottie.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Managers;
using DALSALOR.TelleTra.PCL.Services.Definitions.Navigation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions.Validation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Validation.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.DCO.Requests;
using DALSALOR.TelleTra.PCL.Services.Models.ETWS;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class PackageSecurityCodeViewModel : BaseViewModel
    {
        /// <summary>
        /// Set in InitAsync from the loaded tracking form rather than from the navigation data, and
        /// used as the last segment of the instructions URL.
        /// </summary>
        private string _trackingNumber;
        private readonly ITrackingDetailsService _trackingDetailService;
        private readonly IVoiceOverService _voiceOverService;
        /// <summary>
        /// Replaced only when a tracking response arrives without error, so a failed lookup keeps
        /// the earlier value, which is null on a fresh instance.
        /// </summary>
        private TrackingDetailsForm _trackForm;
        /// <summary>
        /// Backing strings for the bound properties; submission reads the validation field data
        /// values, not these.
        /// </summary>
        private string _codeOne = string.Empty;
        private string _codeTwo = string.Empty;
        /// <summary>
        /// Holds the plain code taken from the first field just before it is sent for encryption.
        /// </summary>
        private string _securityCode = string.Empty;
        private readonly IMcclService _mcclService;
        private readonly IEtwsService _etwsService;
        /// <summary>
        /// Kept from InitAsync and passed back into the navigation info built after a successful
        /// submission.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        #region Properties

        /// <summary>
        /// Each read builds a new Command, with CanExecute from the base view model, so a binding
        /// keeps whichever instance it read.
        /// </summary>
        public ICommand SecurityCodeSubmitCommand => new Command(async () => await SubmitSecurityCodeAsync(), CanExecute);

        /// <summary>
        /// Created in ValidationFieldSetup with IsFieldEmpty as the validation callback; its Value
        /// is what gets validated and submitted.
        /// </summary>
        public IValidationFieldData<string, object> SecCodeOneFieldData { get; private set; }

        public IValidationFieldData<string, object> SecCodeTwoFieldData { get; private set; }

        /// <summary>
        /// The setter raises a change notification only when the value actually differs, so
        /// assigning the same text triggers no refresh.
        /// </summary>
        public string SecurityCodeOne
        {
            get => _codeOne;
            set
            {
                if (_codeOne != value)
                {
                    _codeOne = value;
                    OnPropertyChanged(nameof(SecurityCodeOne));
                }
            }
        }

        public string SecurityCodeTwo
        {
            get => _codeTwo;
            set
            {
                if (_codeTwo != value)
                {
                    _codeTwo = value;
                    OnPropertyChanged(nameof(SecurityCodeTwo));
                }
            }
        }

        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                if (_trackingNumber != value)
                {
                    _trackingNumber = value;
                    OnPropertyChanged(nameof(TrackingNumber));
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageSecurityCodeViewModel" /> class.
        /// </summary>
        public PackageSecurityCodeViewModel(ITrackingDetailsService detailsService, IVoiceOverService voiceOverService, IMcclService mcclService, IEtwsService etwsService)
        {
            _trackingDetailService = detailsService;
            _voiceOverService = voiceOverService;
            _mcclService = mcclService;
            _etwsService = etwsService;
            // Runs after _voiceOverService is assigned, because the label text depends on its
            // voice-over flag.
            ValidationFieldSetup();
        }

        /// <summary>
        /// Validation setup
        /// </summary>
        public void ValidationFieldSetup()
        {

            // The label wording changes with voice-over state; trailing asterisks are trimmed off
            // when the label is passed to the field below.
            var SecCodeOne = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.enterSecurityCode, _voiceOverService.IsVoiceOverEnabled);
            var SecCodeTwo = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.reEnterSecurityCode, _voiceOverService.IsVoiceOverEnabled);

            // Both fields share one configuration and differ only in their label, which
            // IsFieldEmpty later uses as the user message.
            SecCodeOneFieldData = new ValidationFieldData<string, object>(null, SecCodeOne.TrimEnd('*'), null, null, true, false, true, 9, KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, true, true, IsFieldEmpty, null);
            SecCodeTwoFieldData = new ValidationFieldData<string, object>(null, SecCodeTwo.TrimEnd('*'), null, null, true, false, true, 9, KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, true, true, IsFieldEmpty, null);
        }

        /// <summary>
        /// Initializes the asynchronous.
        /// </summary>
        /// <param name="navigationData">The navigation data.</param>
        /// <returns></returns>
        public async override Task InitAsync(object navigationData)
        {
            // A null argument casts to null and the check below skips loading; an object of
            // another type throws an InvalidCastException here.
            _trackRequestInfo = (TrackRequestInfo)navigationData;
            if (navigationData != null && !string.IsNullOrWhiteSpace(_trackRequestInfo.TrackingNumber))
            {
                // The fetched details go through TrackFormTrackingNumberGet, which fills
                // _trackForm as a side effect.
                TrackFormTrackingNumberGet(await _trackingDetailService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));
                // If the lookup failed and _trackForm is still null, the null-conditional chain
                // leaves TrackingNumber null.
                TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber;
            }
        }

        /// <summary>
        /// Gets the tracking details form from the response.
        /// </summary>
        /// <param name="response">The response.</param>
        public TrackingDetailsForm TrackFormTrackingNumberGet(TrackResponseExt response)
        {
            // A null or error response leaves _trackForm unchanged, and that unchanged value is
            // returned.
            if (response != null && !response.HasError)
            {
                _trackForm = response.TrackResponse.ToTrackingResult(true, false);
            }

            return _trackForm;
        }

        /// <summary>
        /// Submits the security code asynchronous.
        /// </summary>
        public async Task SubmitSecurityCodeAsync()
        {
            MyChoiceSubmitDeliveryInstructionsResponse securityCodeResponse = null;

            try
            {
                // ValidateSecurityCode has already shown its own notification, so this only stops;
                // the finally block still calls Progress.Dismiss even though Show was not reached.
                if (!await ValidateSecurityCode())
                {
                    return;
                }

                Progress.Show();
                EncryptResponse encryptCodeResponse;
                // The first field is enough because validation has just confirmed it equals the
                // second.
                _securityCode = SecCodeOneFieldData?.Value;
                // The plain code is posted with headers built from the access token to a fixed
                // encryption path on the app domain.
                encryptCodeResponse = await _etwsService.SubmitEncryptAsync(
                                            DeliveryInstructionsUtils.GetEncryptRequest(_securityCode),
                                            EtwsUtils.GetETWSRequestHeaders(AppValues.accessToken),
                                            DeliveryInstructionsUtils.CreateEncryptEndPointUrl(AppConstants.APP_DOMAIN,
                                            "/crypto/v1/encryption/cec?flag=0&splitHeaders=true"));

                // An encryption error produces a system-unavailable alert and stops before any
                // instructions are sent.
                if (!await HandleEncryptResponse(encryptCodeResponse))
                {
                    return;
                }

                // The first entry of EncryptedData is a list holding the encrypted code at index 0
                // and its key at index 1; if the response is null, encryptedData is null and the
                // next line throws into the general catch.
                List<string> encryptedData = encryptCodeResponse?.EncryptedData[0];

                string encryptedSecurityCode = encryptedData[0];
                string key = encryptedData[1];

                // The headers carry the access and authentication tokens, login state, locale and
                // the tracking form; the URL ends with the tracking number.
                securityCodeResponse = await _mcclService.SubmitDeliveryInstructionsAsync(
                                       DeliveryInstructionsUtils.GetDeliveryInstructionsRequestForSecurityCode(encryptedSecurityCode, key),
                                       McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm),
                                       DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN,
                                        "/mychoice/v2/instructions/", TrackingNumber));

                // HandleResponse decides between navigating on success and showing the service's
                // error description.
                await HandleResponse(securityCodeResponse);
            }
            catch (PartialContentExeption e)
            {
                // Each typed catch parses the exception content as an instructions response and
                // maps the first error code to a message string for the alert.
                MyChoiceSubmitDeliveryInstructionsResponse errorResponse = GetFailedResponseFromString(e.Content);
                var errCode = await ErrorUtils.GetMCCLErrorCodeString(((MyChoiceConsolidatorResponse)errorResponse?.Response)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errCode, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException e)
            {
                MyChoiceSubmitDeliveryInstructionsResponse errorResponse = GetFailedResponseFromString(e.Content);
                var errCode = await ErrorUtils.GetMCCLErrorCodeString(((MyChoiceConsolidatorResponse)errorResponse?.Response)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errCode, AppStringResources.ok);
            }
            catch (BadRequestException e)
            {
                MyChoiceSubmitDeliveryInstructionsResponse errorResponse = GetFailedResponseFromString(e.Content);
                var errCode = await ErrorUtils.GetMCCLErrorCodeString(((MyChoiceConsolidatorResponse)errorResponse?.Response)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errCode, AppStringResources.ok);
            }
            catch (InternalServerRequestException e)
            {
                MyChoiceSubmitDeliveryInstructionsResponse errorResponse = GetFailedResponseFromString(e.Content);
                var errCode = await ErrorUtils.GetMCCLErrorCodeString(((MyChoiceConsolidatorResponse)errorResponse?.Response)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errCode, AppStringResources.ok);
            }
            catch (Exception e)
            {
                // The general catch parses the exception message the same way and passes the
                // exception to ExceptionHandler after the alert is shown.
                MyChoiceSubmitDeliveryInstructionsResponse errorResponse = GetFailedResponseFromString(e.Message.ToString());
                var errCode = await ErrorUtils.GetMCCLErrorCodeString(((MyChoiceConsolidatorResponse)errorResponse?.Response)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errCode, AppStringResources.ok);

                ExceptionHandler.Handle(e);
            }
            finally
            {
                // Runs on every exit path, including the early returns after failed validation or
                // encryption.
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Determines whether [is field empty].
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>
        ///   <c>true</c> if [is field empty] [the specified field]; otherwise, <c>false</c>.
        /// </returns>
        private Task<bool> IsFieldEmpty(IValidationFieldData field)
        {
            // Runs on the thread pool; the message is cleared first so a stale message disappears
            // once the field has text.
            return Task.Run(() =>
            {
                var f = field as IValidationFieldData<string, object>;
                bool isEmpty = string.IsNullOrWhiteSpace(f.Value);

                f.UserMessage = null;

                if (isEmpty)
                {
                    // A message is set only in the proceed or retry context, so an empty field in
                    // any other context reports empty without showing text.
                    if (f.ValidationContext == UIValidationContext.ProceedButtonClicked || f.ValidationContext == UIValidationContext.RetryButtonClicked)
                    {
                        // The message is the field's Name.
                        f.UserMessage = field.Name;
                    }
                }

                return isEmpty;
            });
        }

        /// <summary>
        /// Validates the Security code
        /// </summary>
        /// <returns></returns>
        private async Task<bool> ValidateSecurityCode()
        {
            // Switching both fields to the proceed context lets IsFieldEmpty, their validation
            // callback, set a user message on an empty field.
            SecCodeOneFieldData.ValidationContext = UIValidationContext.ProceedButtonClicked;
            SecCodeTwoFieldData.ValidationContext = UIValidationContext.ProceedButtonClicked;

            // The second field is checked only if the first passes, so with both empty the second
            // field gets no fresh check.
            bool isValid = await SecCodeOneFieldData.GetIsValid();
            if (isValid)
                isValid = await SecCodeTwoFieldData.GetIsValid();

            if (!isValid)
            {
                await OnNotificationCreated(String.Empty, AppStringResources.missingRequiredField, NotificationType.Information);
                return false;
            }
            // Checking if the security codes match
            if (!SecCodeOneFieldData.Value.Equals(SecCodeTwoFieldData.Value))
            {
                await OnNotificationCreated(String.Empty, AppStringResources.securityCodeNotMatchingError, NotificationType.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the Information of failed response from string error response.
        /// </summary>
        /// <returns>Mychoice response.</returns>
        /// <param name="errorResponse">Error response.</param>
        private MyChoiceSubmitDeliveryInstructionsResponse GetFailedResponseFromString(string errorResponse)
        {
            // Deserializes the JSON text into the instructions response shape used by every catch
            // block.
            return errorResponse.ConvertToJson<MyChoiceSubmitDeliveryInstructionsResponse>();
        }

        /// <summary>
        /// Handles the response.
        /// </summary>
        /// <param name="response">The response.</param>
        private async Task HandleResponse(MyChoiceSubmitDeliveryInstructionsResponse response)
        {
            // The inner response is cast to the consolidator type, and its status object decides
            // success or failure.
            McclResponseObject responseObject = await McclUtils.GetMcclResponseStatus((MyChoiceConsolidatorResponse)response?.Response);
            if (responseObject.IsSuccess)
            {
                await LoadTrackingDetailsAsync();
            }
            else
            {
                // On failure the status object's description is shown and the user stays on this
                // page to retry.
                await DialogService.DisplayAlertAsync(string.Empty, responseObject.ErrorDescription, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Handles the encrypt response.
        /// </summary>
        /// <returns><c>true</c>, if encrypt response was handled, <c>false</c> otherwise.</returns>
        /// <param name="response">Response.</param>
        private async Task<bool> HandleEncryptResponse(EncryptResponse response)
        {
            // Any non-null Errors value counts as failure, even an empty collection.
            if (response?.Errors != null)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles the errors asynchronously.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        private async Task<string> CheckForErrorsAsync(SubmitDeliveryInstructionsResponseExt response)
        {
            // A null response maps to the system-unavailable text, an error response maps to a
            // message looked up for the DCO shortcut area, and a clean response returns null.
            if (response is null)
            {
                return AppStringResources.SYSTEM_UNAVAILABLE;
            }

            if (response.HasError)
            {
                return await ErrorUtils.GetErrorMessage(response?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.DCO_SHORTCUT);
            }

            return null;
        }

        /// <summary>
        /// Loads the tracking details asynchronous.
        /// </summary>
        private async Task LoadTrackingDetailsAsync()
        {
            // The navigation info carries the updated-code message and a scroll target for the
            // security code section of the details page.
            TrackNavigationInfo trackNavInfo = TrackingUtils.SetupTrackNavigationInfo(_trackForm, AppStringResources.packageSecurityCodeUpdated, TrackScrollTo.PackageSecurityCode, _trackRequestInfo);
            // The stack is popped to the root first so the details page lands directly above it;
            // if no navigation info is built, the user ends at the root.
            await NavigationService.PopToRootAsync();
            if (trackNavInfo != null)
                await NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.Tracking.TrackDetailsPage(), trackNavInfo);
        }
    }
}
