/*
 * Drives a screen that asks for a tracked package to be sent back to its sender. Navigation passes
 * in a dictionary holding a track request. InitAsync uses it to load the package's tracking
 * details, fill the bound fields (tracking number, ship-to address, reason list, requester data)
 * and start building the fraud-info string in the background. The continue command then runs
 * SubmitReturnToSenderAsync, which validates the requester fields, asks the user to confirm, posts
 * the request through the MCCL service, and then either opens the tracking details page or shows
 * an error. Errors thrown by the HTTP layer are turned back into a response object so that their
 * first error code can be shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;
using Services = DALSALOR.TelleTra.PCL.Services;


namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class ReturnToSenderViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as the bare Blackbox value and is replaced only when
        /// GenerateFraudInfoProviderString finishes; a submit that happens before then sends this
        /// starting value.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;
        /// <summary>
        /// Set by InitAsync. Submission reads its IsDCRFlow and also passes it to the header
        /// builder, so submitting relies on InitAsync having loaded it.
        /// </summary>
        public TrackingDetailsForm _trackForm;
        private string _trackingNumber;
        private PickerItem _selectedRtsReason;
        private List<PickerItem> _rtsReasonList;
        private LocationInfo _shipToAddressField;
        private ContactInfo _requestor;
        private readonly ITrackingDetailsService _trackingDetailsService;
        public List<PickerItem> RtsReasonList
        {
            get => _rtsReasonList;
            set
            {
                _rtsReasonList = value;
                OnPropertyChanged(nameof(RtsReasonList));
            }
        }

        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                _trackingNumber = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        /// <summary>
        /// Only this class sets it, building it from the loaded tracking form in InitAsync.
        /// </summary>
        public ContactInfo RequesterInfo
        {
            get => _requestor;
            private set
            {
                _requestor = value;
                OnPropertyChanged(nameof(RequesterInfo));
            }
        }

        public PickerItem SelectedRtsReason
        {
            get => _selectedRtsReason;
            set
            {
                _selectedRtsReason = value;
                OnPropertyChanged(nameof(SelectedRtsReason));
            }
        }

        public LocationInfo ShipToAddress
        {
            get => _shipToAddressField;
            set
            {
                _shipToAddressField = value;
                OnPropertyChanged(nameof(ShipToAddress));
            }
        }

        /// <summary>
        /// Comes from the navigation dictionary. Its tracking number is the one InitAsync looks up,
        /// and it is sent again alongside TrackingNumber in the request.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        private readonly IMcclService _mcclService;
        private readonly IFraudInfoService _fraudInfoService;

        /// <summary>
        /// Each read builds a new Command around the submit method, and the base class's CanExecute
        /// decides whether it can run.
        /// </summary>
        public ICommand ReturnToSenderContinueCommand
        {
            get
            {
                return new Command(async () => await SubmitReturnToSenderAsync(), CanExecute);
            }
        }

        public ReturnToSenderViewModel(ITrackingDetailsService trackingDetailsService, IMcclService mcclService,
            IFraudInfoService fraudInfoService)
        {
            _trackingDetailsService = trackingDetailsService;
            _mcclService = mcclService;
            _fraudInfoService = fraudInfoService;
        }

        /// <summary>
        /// Navigation data must be read first, because the lookup uses the tracking number it
        /// carries. If that number is blank, or the lookup returns no form, no fields are filled
        /// and an alert is shown instead.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            AssignNavigationData(navigationData);

            if (!string.IsNullOrWhiteSpace(_trackRequestInfo.TrackingNumber))
            {
                _trackForm = await Utils.GetTrackingDetailsFormAsync(_trackRequestInfo.TrackingNumber, _trackingDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
            }

            if (_trackForm != null)
            {
                TrackingNumber = _trackForm.TrackPackage?.TrackingNumber;
                ShipToAddress = _trackForm.ShipToAddressType?.ToLocationInfo();
                // The first reason is preselected, so submit has a reason to send; if the list
                // comes back null, the user is told that no reasons were found.
                RtsReasonList = ReturnToSenderUtils.GetReasonsToReturnPackageList(AppValues.TranslationCulture);
                if (RtsReasonList != null)
                {
                    SelectedRtsReason = RtsReasonList[0];
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty,
                              AppStringResources.noRTSReasonsFound, AppStringResources.ok);
                }

                // Requester data is derived from the same tracking form, so it is only set when
                // the form was loaded.
                RequesterInfo = ReturnToSenderUtils.SetupRequestorInformation(_trackForm);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.dcr_9430007, AppStringResources.ok);
            }

            // This is not awaited, so InitAsync returns while the geolocation and session lookups
            // are still running.
            Task.Run(async () =>
           {
               await GenerateFraudInfoProviderString();
           });
        }

        /// <summary>
        /// The data must be a Dictionary&lt;string, object&gt;. The direct casts throw if it or the
        /// stored entry has another type, and the indexer throws if the key is missing. A null
        /// argument leaves the track request unset.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            var rtsNavigationDictionary = (Dictionary<string, object>)navigationData;
            if (rtsNavigationDictionary != null)
            {
                _trackRequestInfo = (TrackRequestInfo)rtsNavigationDictionary["TRACKING_REQUEST_INFO_KEY"];
            }
        }

        private async Task<TrackingDetailsForm> GetTrackingDetailsFormAsync(string trackingKey)
        {
            TrackResponseExt response = null;


            if (AppValues.HasMyChoice)
            {
                response = await _trackingDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }
            else
            {
                response = await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }

            if (response != null && !response.HasError)
            {
                return response.TrackResponse.ToTrackingResult(true);
            }

            return null;
        }
        /// <summary>
        /// Nothing is sent unless both the field check and the confirmation dialog pass. Invalid
        /// fields show the missing-field alert, and a cancelled dialog does nothing.
        /// </summary>
        public async Task SubmitReturnToSenderAsync()
        {
            try
            {
                if (await IsValidInputsAsync())
                {
                    if (await ConfirmReturnToSenderDialogBoxAsync())
                    {
                        // The finally block dismisses the progress indicator even when the service
                        // call throws, before the outer catch blocks show their alert.
                        Services.Services.Progress.Show();
                        try
                        {
                            // The flow code sent with the request depends only on the platform:
                            // iOS gets one value and every other platform gets the other.
                            var flow = Device.RuntimePlatform == Device.iOS ? "XL" : "XK";
                            var rtsRequest = ReturnToSenderUtils.CreateReturnToSenderRequest(TrackingNumber, RequesterInfo, SelectedRtsReason?.UniqueID, _fraudInfoProviderString, flow, _trackRequestInfo?.TrackingNumber, _trackForm.IsDCRFlow);

                            var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);
                            // The template's three placeholders match the three values after it,
                            // in order: the action word, the tracking number and the locale.
                            var endPointUrl = ReturnToSenderUtils.CreateReturnToSenderEndPointUrl(AppConstants.APP_DOMAIN, "/deliveryintercept/v2/{0}/{1}?loc={2}", "return", TrackingNumber, AppValues.SelectedLocale);

                            var response = await _mcclService.SubmitReturnToSenderAsync(rtsRequest, headers, endPointUrl);
                            await CheckReturnToSenderResponse(response);
                        }
                        finally
                        {
                            Services.Services.Progress.Dismiss();
                        }
                    }
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                }
            }
            catch (PartialContentExeption exception)
            {
                // 206
                MyChoiceReturnToSenderResponse errorResult = GetFailedResponseFromString(exception.Content);
                // Each status-specific handler works the same way. It parses the exception's
                // content as a response, takes the first error code if there is one, and lets
                // ErrorUtils turn that code into the text shown. When nothing could be parsed, the
                // null-conditional chain hands null to the lookup.
                var messageString = await ErrorUtils.GetMCCLErrorCodeString(errorResult?.ReturnToSenderResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, messageString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException exception)
            {
                // 401
                MyChoiceReturnToSenderResponse errorResult = GetFailedResponseFromString(exception.Content);
                var messageString = await ErrorUtils.GetMCCLErrorCodeString(errorResult?.ReturnToSenderResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, messageString, AppStringResources.ok);
            }
            catch (BadRequestException exception)
            {
                // 400
                MyChoiceReturnToSenderResponse errorResult = GetFailedResponseFromString(exception.Content);
                var messageString = await ErrorUtils.GetMCCLErrorCodeString(errorResult?.ReturnToSenderResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, messageString, AppStringResources.ok);
            }
            catch (InternalServerRequestException exception)
            {
                // 500
                MyChoiceReturnToSenderResponse errorResult = GetFailedResponseFromString(exception.Content);
                var messageString = await ErrorUtils.GetMCCLErrorCodeString(errorResult?.ReturnToSenderResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, messageString, AppStringResources.ok);
            }
            catch (Exception exception)
            {
                // The catch-all handler tries to read the exception's message the same way, then
                // also passes the exception to Handle with the method name.
                MyChoiceReturnToSenderResponse errorResult = GetFailedResponseFromString(exception.Message.ToString());
                var messageString = await ErrorUtils.GetMCCLErrorCodeString(errorResult?.ReturnToSenderResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, messageString, AppStringResources.ok);
                exception.Handle("SubmitReturnToSenderAsync");
            }
        }

        /// <summary>
        /// Both name and telephone data must exist, or the form counts as invalid. Each field's
        /// validation context is set to None before its check runs. The two checks run together and
        /// all must be true, so a valid name with an invalid phone gives [true, false] and the
        /// method returns false.
        /// </summary>
        private async Task<bool> IsValidInputsAsync()
        {
            if (RequesterInfo?.NameFieldData != null && RequesterInfo?.TelephoneFieldData != null)
            {
                RequesterInfo.NameFieldData.ValidationContext = UIValidationContext.None;
                RequesterInfo.TelephoneFieldData.ValidationContext = UIValidationContext.None;

                var taskList = new List<Task<bool>>()
                {
                    RequesterInfo?.NameFieldData?.GetIsValid(),
                    RequesterInfo?.TelephoneFieldData?.GetIsValid()
                };

                return (await Task.WhenAll(taskList)).All(x => x);
            }
            else
            {
                return false;
            }
        }

        private async Task<bool> ConfirmReturnToSenderDialogBoxAsync()
        {
            // Returns true only when the user picks the return-package button; both button labels
            // are upper-cased.
            return await DialogService.DisplayAlertAsync(AppStringResources.returnToSender1, AppStringResources.return_to_sender_alert_text, AppStringResources.return_package.ToUpper(), AppStringResources.cancel_button_text.ToUpper());
        }

        private MyChoiceReturnToSenderResponse GetFailedResponseFromString(string errorResponse)
        {
            // Shared by every catch block in the submit method to rebuild a response object from a
            // raw error body.
            return errorResponse.ConvertToJson<MyChoiceReturnToSenderResponse>();
        }

        private async Task CheckReturnToSenderResponse(MyChoiceReturnToSenderResponse response)
        {
            // McclUtils decides success or failure from the inner return-to-sender response, which
            // is passed as null if the response itself is null.
            var parsedResult = await McclUtils.GetMcclResponseStatus(response?.ReturnToSenderResponse);

            if (parsedResult.IsSuccess)
            {
                ReportAnalytics("onCompleteEvent", "13.11");
                var dictionary = Utils.SetupTrackingDataAfterDCSubmission("CANCEL", _trackRequestInfo);
                // On success the stack is popped to the root before the tracking details page is
                // pushed, so that page sits directly above the root. The dictionary it receives is
                // built from the track request with the "CANCEL" tag.
                await NavigationService.PopToRootAsync();
                await NavigationService.PushAsync(new TrackDetailsPage(), dictionary);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, parsedResult.ErrorDescription, AppStringResources.ok);
            }
        }

        private async Task GenerateFraudInfoProviderString()
        {
            // The session ID is always requested; the location only supplies its coordinates.
            var geoLocation = await FraudInfoProviderUtils.GetGeolocation();
            var sessionProvider = string.Empty;
            if (geoLocation != null)
            {
                sessionProvider = await _fraudInfoService.GetSolviNiaSessionID(geoLocation.Latitude, geoLocation.Longitude);
            }
            else
            {
                // When no location is available, 0 and 0 are passed as latitude and longitude.
                sessionProvider = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }
            // The stored string combines the Blackbox value with the session ID just obtained.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, sessionProvider);
        }

    }
}
