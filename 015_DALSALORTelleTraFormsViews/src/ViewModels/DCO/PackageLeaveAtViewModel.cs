using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.AD;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    /// <summary>
    /// Provides the properties and methods for the Set Driver Instructions screen.
    /// </summary>
    public class PackageLeaveAtViewModel : BaseViewModel
    {
        #region Private Accessor Variables

        private string _currLeaveAtCode = string.Empty;
        private string _currLeaveAtDesc = string.Empty;
        private string _originalLeaveAtCode = string.Empty;

        private string _trackingNumber;
        private bool _autoScrollField;
        private bool _isDeliveryInstRespFailed;

        private MyChoiceResponse _myChcResp;
        private TrackingDetailsForm _trackForm;

        private ObservableCollection<LeaveAtOptions> _leaveAtList = new ObservableCollection<LeaveAtOptions>();
        private readonly IMcclService _mcclService;
        private readonly ITrackingDetailsService _trackingDetailService;
        private TrackRequestInfo _trackRequestInfo;

        /// <summary>
        /// This is the command that is being called when clicking on any item on LeaveAt options Item Source List
        /// </summary>
        public ICommand LeaveAtListSelectionCommand
        {
            // Each read of this property builds a new Command, so a binding receives a fresh
            // instance every time it re-reads it.
            get
            {
                return new Command<LeaveAtOptions>(async (LeaveAtOptions option) =>
                {
                    await HandleLeaveAtSelectionAsync(option);
                });
            }
        }

        #endregion
        #region Public Properties
        /// <summary>
        /// This is used to display Tracking Number
        /// </summary>
        public string TrackingNumber
        {
            get => _trackingNumber;
            private set
            {
                if (_trackingNumber != value)
                {
                    _trackingNumber = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// This is the setter and getter for leaveAtOptions list from Tracking response.
        /// </summary>
        public ObservableCollection<LeaveAtOptions> LeaveAtOptionsList => _leaveAtList;

        /// <summary>
        /// This is the view model property that turns on and off the scroll to selected item action.
        /// Sets the selected item to null if autoscroll is being disabled.
        /// </summary>
        public bool AutoScroll
        {
            get => _autoScrollField;
            set
            {
                _autoScrollField = value;
                // Turning auto-scroll off also drops the selection, so a later re-enable does not
                // jump back to a stale item.
                if (!_autoScrollField)
                {
                    SelectedItem = null;
                }
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// This is the setter and getter for Currently selected Leave at Description
        /// </summary>
        public string CurrLeaveAtDesc
        {
            get => _currLeaveAtDesc;
            set
            {
                if (value != _currLeaveAtDesc)
                {
                    _currLeaveAtDesc = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// This is the setter and getter for Currently selected Leave at code
        /// </summary>
        public string CurrLeaveAtCode
        {
            get => _currLeaveAtCode;
            set
            {
                if (value != _currLeaveAtCode)
                {
                    _currLeaveAtCode = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Whether the delivery instruction is failed or not
        /// </summary>
        public bool IsDeliveryInstRespFailed
        { 
            get => _isDeliveryInstRespFailed;
            set
            {
                if (value != _isDeliveryInstRespFailed)
                {
                    _isDeliveryInstRespFailed = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// This is the ctor
        /// </summary>
        public PackageLeaveAtViewModel(ITrackingDetailsService trackingDetailsService, IMcclService mcclService)
        {
            _mcclService = mcclService;
            _trackingDetailService = trackingDetailsService;
        }

        #endregion Constructors
        #region Public Methods
        /// <summary>
        /// This is a method to pass navigation data like tracking number over to this screen from the tracking details
        /// </summary>
        /// <param name="navigationData"></param>
        public override async Task InitAsync(object navigationData)
        {
            if (navigationData != null)
            {
                // When navigationData is null, the previously stored request info is reused. On a
                // first call this leaves _trackRequestInfo null, and the next line throws
                // NullReferenceException rather than the ArgumentException.
                _trackRequestInfo = (TrackRequestInfo)navigationData;
            }

            // A null tracking number is an argument error. An empty or whitespace number passes
            // this check and the method returns without loading anything.
            if (_trackRequestInfo.TrackingNumber == null)
            {
                throw new ArgumentException("Missing parameter: Tracking Number");
            }

            if (!string.IsNullOrWhiteSpace(_trackRequestInfo.TrackingNumber))
            {
                var response = await _trackingDetailService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
                if (response != null && !response.HasError)
                {
                    // The two flags are passed through as-is to the conversion that builds the
                    // tracking form used by every later step.
                    _trackForm = response.TrackResponse.ToTrackingResult(true, false);
                }

                // A null or error response leaves _trackForm unset. The user then sees a generic
                // unavailable alert and the screen is popped before Setup runs.
                if (_trackForm == null)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                    await NavigationService.PopAsync();
                    return;
                }
                Setup();

            }
        }
        #endregion Public Methods

        #region MobiChoice Methods

        /// <summary>
        /// This method will be the first method to be called when doing the act of submitting an updated Leave At setting. This is where we wwill decide on either calling MCCL methods or AD methods or either of those two.
        /// It's depending on the Shipment Release settings and EDN settings
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task SubmitPackageDriverInstructionLeaveAt(string code)
        {
            // Picking the option that is already saved does nothing at all: no progress indicator,
            // no service call and no navigation. The string comparison is ordinal and
            // case-sensitive, and a null code throws here.
            if (!code.Equals(_originalLeaveAtCode))
            {
                // The indicator is shown only once the choice is known to differ from the saved
                // one. It wraps whichever of the three paths below runs.
                Progress.Show(null);

                // Release authorization is only asked for when the new choice needs it. The user
                // either signs in first or goes straight to the release page, depending on
                // NeedAuthenticationForASR. Neither of those paths saves the code on this screen,
                // and the next screen gets the code to carry on.
                if (SetShipmentReleaseAuthRequired(code))
                {
                    if (_trackForm.NeedAuthenticationForASR())
                        await LoadAuthenticationAsync(code);
                    else
                        await InvokeShipmentReleaseAuthorizePage(code);
            
                }
                else
                {
                    await SavePackageDriverInstructionLeaveAtAsync(code);
                }

                // The progress indicator is only dismissed when the awaited path returns normally.
                // If an exception escapes from the authorization or navigation calls, the
                // indicator stays shown.
                Progress.Dismiss();
            }
        }
        /// <summary>
        /// This method is actually performing the call to the MCCL service to update the Leave at setting
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task SavePackageDriverInstructionLeaveAtAsync(string code)
        {
            try
            {
                // The request body carries only the leave-at code. The headers combine both
                // tokens, the login state, the locale and the loaded tracking form. The endpoint
                // is built from the app domain, the MyChoice instructions path and the tracking
                // number.
                var response = await _mcclService.SubmitDeliveryInstructionsAsync(DeliveryInstructionsUtils.GetDeliveryInstructionsRequestForLeaveAt(code), McclUtils.GetMCCLRequestHeaders
                (
                    AppValues.accessToken,
                    AppValues.AuthenticationToken,
                    AppValues.LoggedInState,
                    AppValues.SelectedLocale,
                    _trackForm
                ),
                 DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", _trackRequestInfo.TrackingNumber));
                await HandleResponseAsync(response);
            }
            catch (PartialContentExeption ex)
            {
                // Each failure type shows the first service error code mapped to a user message.
                // Null-conditional access avoids a failure when the body is not a parseable
                // response or has no error object.
                MyChoiceSubmitDeliveryInstructionsResponse MCCLErrorCodes = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty,
                    await ErrorUtils.GetMCCLErrorCodeString(MCCLErrorCodes?.Response?.Errors?.FirstOrDefault()?.ErrorCode),
                    AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                MyChoiceSubmitDeliveryInstructionsResponse MCCLErrorCodes = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty,
                    await ErrorUtils.GetMCCLErrorCodeString(MCCLErrorCodes?.Response?.Errors?.FirstOrDefault()?.ErrorCode),
                    AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                MyChoiceSubmitDeliveryInstructionsResponse MCCLErrorCodes = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty,
                    await ErrorUtils.GetMCCLErrorCodeString(MCCLErrorCodes?.Response?.Errors?.FirstOrDefault()?.ErrorCode),
                    AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                MyChoiceSubmitDeliveryInstructionsResponse MCCLErrorCodes = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty,
                    await ErrorUtils.GetMCCLErrorCodeString(MCCLErrorCodes?.Response?.Errors?.FirstOrDefault()?.ErrorCode),
                    AppStringResources.ok);
            }
            catch (Exception exc)
            {
                // For unexpected exceptions, the exception message is parsed as if it were a
                // response body before it is logged.
                MyChoiceSubmitDeliveryInstructionsResponse MCCLErrorCodes = GetFailedResponseFromString(exc.Message.ToString());
                await DialogService.DisplayAlertAsync(string.Empty,
                    await ErrorUtils.GetMCCLErrorCodeString(MCCLErrorCodes?.Response?.Errors?.FirstOrDefault()?.ErrorCode),
                    AppStringResources.ok);
                ExceptionHandler.Handle(exc, "SavePackageDriverInstructionLeaveAtAsync", 254);
            }
        }

        /// <summary>
        /// This is a method to handle the successful response from MCCL
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public async Task HandleResponseAsync(MyChoiceSubmitDeliveryInstructionsResponse response)
        {
            // A null response is passed on as a null consolidator response, and the status helper
            // decides the result. The cast is an explicit conversion to
            // MyChoiceConsolidatorResponse.
            McclResponseObject errorResponse = await McclUtils.GetMcclResponseStatus((MyChoiceConsolidatorResponse) response?.Response);
            if(errorResponse.IsSuccess)
            {
                // On success, both flags are set before navigating so that the track list and the
                // MyChoice section reload with the new instruction.
                AppValues.RefreshTrackList = true;
                AppValues.IsMyChoiceSectionChanged = true;
                await LoadTrackingDetailsAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty,
                    errorResponse.ErrorDescription,
                    AppStringResources.ok);
            }
            
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// This method will sent the PH908 screen with the TrackingRequestInfo and Leave at code as params required for the next screen to continue.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task InvokeShipmentReleaseAuthorizePage(string code)
        {
            await NavigationService.PushAsync(new PackageShipmentReleaseView(), new PackageDeliveryInstructionNavigationInfo(_trackRequestInfo, code));
        }

        /// <summary>
        /// This is a method to setup data with the response from the Tracking Service Call
        /// </summary>
        private void Setup()
        {
            TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber;
            _myChcResp = _trackForm?.MyChoiceResponse;
            if (_myChcResp != null && _myChcResp.DeliveryInstructions != null)
            {
                CurrLeaveAtDesc = _trackForm.MyChoiceResponse.DeliveryInstructions.LeaveAtDescription;
                CurrLeaveAtCode = _trackForm.MyChoiceResponse.DeliveryInstructions.LeaveAtCode;

                // This checks the backing field, which CurrLeaveAtCode set just above, so it sees
                // the value that came from the service.
                if (string.IsNullOrEmpty(_currLeaveAtCode))
                {
                    // An empty or missing code from the service is treated as "00", the
                    // no-preference code. The option list and the original-code check below
                    // therefore treat the unset state as "00". Only the backing field is written
                    // here, so CurrLeaveAtCode raises no change notification for this value.
                    _currLeaveAtCode = "00";
                }
                // The original code is captured once, after the empty-to-"00" step.
                // SubmitPackageDriverInstructionLeaveAt compares against it to skip re-submitting
                // the choice that is already saved.
                _originalLeaveAtCode = _currLeaveAtCode;
            }

            FillLeaveAtOptions();
        }
        /// <summary>
        /// This is a method to handle the act of when a selection of leaveAt option is being made
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        private async Task HandleLeaveAtSelectionAsync(LeaveAtOptions option)
        {
            // IsBusy is reset only when the submit completes without throwing.
            IsBusy = true;
            // Options with no display name are ignored: nothing is reported and nothing is
            // submitted.
            if (option.DisplayName != null)
            {
                // Analytics is reported before the submit, even when the choice equals the saved
                // code and the submit does nothing.
                ReportLeaveAtSelectionToAnalytics(option.LeaveAtCode);
                await SubmitPackageDriverInstructionLeaveAt(option.LeaveAtCode);
            }
            IsBusy = false;
        }

        /// <summary>
        /// This is a method to get the leaveAt options back from the response and to fill in the UI with the respective items into LeaveAtOptions Item Source list
        /// </summary>
        private void FillLeaveAtOptions()
        {
            try
            {

                // If the response has no delivery instructions or option list, the foreach
                // receives null and throws. The catch below logs it and the list stays empty.
                // Items are appended to the existing collection and never cleared first, so
                // calling this again would duplicate the options.
                foreach (var leaveAtOption in _myChcResp?.DeliveryInstructions?.LeaveAtOptions)
                {
                    var leaveAtOptionTxt = TrackingUtils.GetLeaveAtText(leaveAtOption);
                    var leaveAtOptionsItem = TrackingUtils.GetLeaveAtOptionsItems(leaveAtOptionTxt, leaveAtOption, _currLeaveAtCode);
                    if (leaveAtOptionsItem != null)
                    {
                        _leaveAtList.Add(leaveAtOptionsItem);
                    }
                }
                // The selected option is looked up against the normalized current code, so an
                // unset choice highlights the "00" entry when one exists.
                LeaveAtOptions selectedCode = TrackingUtils.GetSelectedLeaveAtCode(_leaveAtList, _currLeaveAtCode);
                if (selectedCode != null)
                {
                    // ScrollTo sets AutoScroll before SelectedItem. Setting AutoScroll to false
                    // clears SelectedItem, so the selection is assigned after the flag is set.
                    ScrollTo(selectedCode);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "FillLeaveAtOptions", 350);
            }

        }

        /// <summary>
        /// This is a method to decipher which shipment release authorization is required depending on the new code
        /// </summary>
        /// <param name="newCode"></param>
        /// <returns></returns>
        private bool SetShipmentReleaseAuthRequired(string newCode)
        {

            // Without eligibility data, authorization is never required and the choice is saved
            // directly.
            if (_trackForm?.MyChoiceResponse?.MyChoiceEligibility!= null)
            {
                // Every condition must hold before authorization is required. No release
                // authorization may be set yet, the new code must not be a staffed location or
                // "00", the package must be release- or EDN-eligible, and no electronic delivery
                // notification may exist. If any one fails, the code is saved directly.
                if(_trackForm?.MyChoiceResponse?.DeliveryInstructions != null && !_trackForm.HasASRSet()
                    && !MyChoiceUtils.IsStaffedLocation(newCode) && !IsNoPreferenceBeingSet(newCode)
                    && _trackForm.IsPackageReleaseOrEDNEligible()
                    && !_trackForm.ElectroncDeliveryNotificationExists())
                    return true;
            }
            return false;
        }
        private bool IsNoPreferenceBeingSet(string code)
        {
            // "00" is the no-preference code, the same value Setup uses for an empty saved code.
            return "00" == code;
        }
        #endregion

        #region Auth Methods
        private async Task LoadAuthenticationAsync(string code)
        {
            string key = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.TrackDetailsMyChoiceDeliveryInstructions, _trackForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber, null, null);
            // The auth data is stored under the session key before the sign-in page is opened. If
            // the store fails, the user gets the unavailable alert and no navigation happens.
            bool hasData = await DalsalorSessionUtils.SetData("IV_SESSION_KEY", key);

            if (hasData)
            {
                // These keys carry the tracking request and the chosen code into the sign-in flow.
                // That flow continues the change, since this screen does not save the code on that
                // path.
                var navData = new Dictionary<string, object>
                {
                    { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo },
                    { "LEAVEATCODE", code },
                    { "ASREXISTS", false },
                    { "DELIVERYCHANGE", "EDW" },
                    { "authFlow", AuthFlowEnum.ChangePackageDeliveryFlow }
                };

                await NavigationService.PushAsync(new AuthWebView(), navData);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }
        #endregion

        /// <summary>
        /// Force the ListView to go to the item.
        /// </summary>
        /// <param name="item">Item to be scrolled.</param>
        private void ScrollTo(object item)
        {
            AutoScroll = true;
            SelectedItem = item;
        }

       /// <summary>
       /// This is owned by the consumer of the Source list once auto scroll is enabled
       /// </summary>
        public object SelectedItem
        {
            get => SelectedItemField;
            set
            {
                SelectedItemField = value;
                OnPropertyChanged();
            }
        }
        private object SelectedItemField;

       
        private void ReportLeaveAtSelectionToAnalytics(string code)
        {
            // Each known code maps to its own analytics event. Codes not listed here are submitted
            // without being reported.
            switch (code)
            {
                case "00":
                    {
                        ReportAnalytics("onButtonClick", "11.64.1", null);
                        break;
                    }
                case "ML":
                    {
                        ReportAnalytics("onButtonClick", "11.64.2", null);
                        break;
                    }
                case "MM":
                    {
                        ReportAnalytics("onButtonClick", "11.64.3", null);
                        break;
                    }
                case "MN":
                    {
                        ReportAnalytics("onButtonClick", "11.64.4", null);
                        break;
                    }
                case "MP":
                    {
                        ReportAnalytics("onButtonClick", "11.64.5", null);
                        break;
                    }
                case "MQ":
                    {
                        ReportAnalytics("onButtonClick", "11.64.6", null);
                        break;
                    }
                case "MR":
                    {
                        ReportAnalytics("onButtonClick", "11.64.7", null);
                        break;
                    }
                case "MS":
                    {
                        ReportAnalytics("onButtonClick", "11.64.8", null);
                        break;
                    } 
                case "M4":
                    {
                        ReportAnalytics("onButtonClick", "11.64.9", null);
                        break;
                    }
                case "M6":
                    {
                        ReportAnalytics("onButtonClick", "11.64.10", null);
                        break;
                    }
                case "M9":
                    {
                        ReportAnalytics("onButtonClick", "11.64.11", null);
                        break;
                    }
                case "ZG":
                    {
                        ReportAnalytics("onButtonClick", "11.64.12", null);
                        break;
                    }
                case "ZH":
                    {
                        ReportAnalytics("onButtonClick", "11.64.13", null);
                        break;
                    }
                case "ZF":
                    {
                        ReportAnalytics("onButtonClick", "11.64.14", null);
                        break;
                    }
            }
        }

        private async Task LoadTrackingDetailsAsync()
        {
            var navInfo = GetTrackNavigationInfo();
            // The navigation info is built before popping to root, while this screen's tracking
            // form is still current. The tracking details page is then pushed fresh on top of the
            // root.
            await NavigationService.PopToRootAsync();
            if (navInfo != null)
            {
                await NavigationService.PushAsync(new TrackDetailsPage(), navInfo);
            }
        }

        private TrackNavigationInfo GetTrackNavigationInfo()
        {
            // The details page is asked to scroll to the MyChoice section and to show the
            // update-driver-instructions text.
            var navInfo = TrackingUtils.SetupTrackNavigationInfo(_trackForm, AppStringResources.update_driver_instructions, DALSALOR.TelleTra.Forms.Common.Enumerations.TrackScrollTo.MyChoice, _trackRequestInfo);
            return navInfo;
        }

        private MyChoiceSubmitDeliveryInstructionsResponse GetFailedResponseFromString(string errorResponse)
        {
            // The text is parsed as JSON into the service's response shape, so it is only useful
            // when the text is such a body.
            return errorResponse.ConvertToJson<MyChoiceSubmitDeliveryInstructionsResponse>();
        }
    }
}
