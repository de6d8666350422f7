/*
 * Shows a list of "leave at" delivery choices for one enrollment and saves the user's pick.
 * InitAsync reads the enrollment number from the navigation data and loads the enrollment details.
 * It records the current leave-at code and two release flags, then fetches the option list and
 * builds LeaveAtOptionsList with a check mark on the current code. A tap runs OptionSelectedAsync,
 * which either routes to the shipment-release page, through authentication when the subcategory
 * check requires it, or calls SaveLeaveAtAsync to update the driver instruction. The flags and
 * prefLeaveAtCode set during InitAsync drive both branches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using static DALSALOR.TelleTra.PCL.Services.Services.Progress;
using ErrorUtils = DALSALOR.TelleTra.PCL.Utilities.Utils.ErrorUtils;

namespace DALSALOR.TelleTra.ViewModel.MyChoice.DeliveryOptions
{
    /// <summary>
    /// One bindable row of the list. Only CheckMark raises a change notification, so the other
    /// properties are expected to be set once, before the row is shown.
    /// </summary>
    public class LeaveAtOptions : ModelBase
    {
        public string DisplayName { get; set; }
        public string LeaveAtCode { get; set; }
        private string _checkMark;
        public string CheckMark
        {
            get => _checkMark;
            set
            {
                _checkMark = value;
                OnPropertyChanged("CheckMark");
            }
        }
        public string AsrRequiredIndicator { get; set; }
    }

    public class LeaveAtPreferenceViewModel : BaseViewModel
    {
        /// <summary>
        /// True when the enrollment's delivery instructions carry any
        /// CustomerAuthorizeDriverReleaseInd value, whatever that value is. It blocks the
        /// shipment-release route and is passed to the update call.
        /// </summary>
        private bool hasShipmentRelease;
        /// <summary>
        /// Set from the mere presence of DriverReleaseIndicator and used only to block the
        /// shipment-release route.
        /// </summary>
        private bool driverReleaseArea;
        private List<MCECodeDescriptionASRType> leaveAtOptions;
        /// <summary>
        /// Stays empty when the enrollment has no leave-at code, so no row gets a check mark and
        /// every pick counts as a change in SaveLeaveAtAsync.
        /// </summary>
        private string prefLeaveAtCode = string.Empty;
        private ObservableCollection<LeaveAtOptions> leaveAtList = new ObservableCollection<LeaveAtOptions>();
        private string leaveAtEnrollmentName = string.Empty;
        private string authorizeEnrollmentName = string.Empty;
        private string _enrollmentNumber;
        /// <summary>
        /// Assigned only from a full enrollment response. OptionSelectedAsync later reads its
        /// DeliveryAddress.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;

        public LeaveAtPreferenceViewModel(
            IEnrollmentService enrollmentService,
            IDeliveryOptionPreferenceService optionPreferenceService)
        {
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
        }

        public override async Task InitAsync(object navigationData = null)
        {
            if (navigationData != null)
            {

                // The cast and indexer require a Dictionary<string, object> with an
                // ENROLLMENT_NUMBER key. Any other type throws InvalidCastException, and a missing
                // key throws KeyNotFoundException.
                var navData = (Dictionary<string, object>)navigationData;
                _enrollmentNumber = (string)navData["ENROLLMENT_NUMBER"];
                var completeEnrollmentCheck = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                // A response that is not full leaves _enrollmentResponse null, so the else branch
                // below alerts and leaves the page.
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(completeEnrollmentCheck))
                {
                    _enrollmentResponse = completeEnrollmentCheck.MCEnrollmentResponse;
                }
                if (_enrollmentResponse != null)
                {
                    LeaveAtEnrollmentName = _enrollmentResponse?.EnrollmentInformation?.EnrollmentDescription;
                    if (_enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions != null)
                    {
                        hasShipmentRelease = _enrollmentResponse?.EnrollmentInformation.DeliveryInstructions.CustomerAuthorizeDriverReleaseInd != null;
                        if (!string.IsNullOrEmpty(_enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.LeaveAt?.Code))
                        {
                            prefLeaveAtCode = _enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.LeaveAt?.Code;
                            prefLeaveAtCode = string.IsNullOrEmpty(prefLeaveAtCode) ? "00" : prefLeaveAtCode;
                        }
                        driverReleaseArea = _enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.DriverReleaseIndicator != null;
                    }

                    // The list is built only after prefLeaveAtCode is known, because
                    // FillLeaveAtList uses it to place the check mark.
                    await InitializeLeaveAtList();
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
                    await NavigationService.PopAsync();
                }
            }
        }

        public string LeaveAtEnrollmentName
        {
            get { return leaveAtEnrollmentName; }
            private set
            {
                if (leaveAtEnrollmentName == value) return;
                leaveAtEnrollmentName = value;
                OnPropertyChanged(nameof(LeaveAtEnrollmentName));
            }
        }

        public string AuthorizeEnrollmentName
        {
            get { return authorizeEnrollmentName; }
            private set
            {
                if (authorizeEnrollmentName == value) return;
                authorizeEnrollmentName = value;
                OnPropertyChanged(nameof(AuthorizeEnrollmentName));
            }
        }

        private async Task InitializeLeaveAtList()
        {
            Show(AppStringResources.loadingDriverInstructionList);
            var getLeaveAtListResponse = await _optionPreferenceService.GetLeaveAtListAsync(
                true, AppValues.SelectedLocale);
            // On a fault, the progress indicator is dismissed before the mapped error is shown,
            // then the page is popped. The return skips filling the list.
            if (getLeaveAtListResponse?.Fault != null)
            {
                Dismiss();
                var dialogMessage = await ErrorUtils.GetErrorMessage(getLeaveAtListResponse.Fault.detail?.Errors?.ErrorDetail, ErrorArea.OptionPreferenceGrid);
                await OnNotificationCreated(string.Empty, dialogMessage, NotificationType.Information);
                await NavigationService.PopAsync();
                return;
            }
            // If any level of this chain is missing, leaveAtOptions becomes null and
            // FillLeaveAtList adds nothing.
            leaveAtOptions = getLeaveAtListResponse?.GetLeaveAtListResponse?.LeaveAtDetailList?.LeaveAtDetails;
            FillLeaveAtList(prefLeaveAtCode);
            Dismiss();
        }

        /// <summary>
        /// Appends rows to the existing collection without clearing it first.
        /// </summary>
        private void FillLeaveAtList(string codeType)
        {
            if (leaveAtOptions != null)
            {
                foreach (var id in leaveAtOptions)
                {
                    // Example: with codeType "03" and option codes "01", "03" and "05", only the
                    // "03" row gets "✓". A code equal to "OO" shows the no-preference text instead
                    // of its description.
                    var item = new LeaveAtOptions
                    {
                        DisplayName = id.Code.Equals("OO") ? AppStringResources.no_preference : id.Description,
                        LeaveAtCode = id.Code,
                        CheckMark = id.Code.Equals(codeType) ? "✓" : string.Empty,
                        AsrRequiredIndicator = id.AsrRequiredIndicator,
                    };
                    LeaveAtOptionsList.Add(item);
                    // Runs on every pass of the loop. FirstOrDefault returns null until the
                    // matching row has been added, so SelectedItem is null for earlier passes and
                    // is the matching row from then on.
                    ScrollTo(LeaveAtOptionsList.FirstOrDefault(x => x.LeaveAtCode == codeType));
                }
            }
        }

        /// <summary>
        /// SelectedItem is set before AutoScroll. Setting AutoScroll to true keeps the selection,
        /// while setting it to false would clear it.
        /// </summary>
        private void ScrollTo(object item)
        {
            SelectedItem = item;
            AutoScroll = true;
        }

        object SelectedItemField;

        public object SelectedItem
        {
            get
            {
                return SelectedItemField;
            }
            set
            {
                SelectedItemField = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        bool AutoScrollField;
        public bool AutoScroll
        {
            get
            {
                return AutoScrollField;
            }
            set
            {
                AutoScrollField = value;
                // Turning auto-scroll off also clears SelectedItem, and that change is raised
                // before AutoScroll's own notification.
                if (!AutoScrollField)
                {
                    SelectedItem = null;
                }
                OnPropertyChanged("AutoScroll");
            }
        }

        /// <summary>
        /// e must be non-null. A row whose DisplayName is null does nothing beyond toggling IsBusy.
        /// </summary>
        private async Task OptionSelectedAsync(LeaveAtOptions e)
        {
            IsBusy = true;
            if (e.DisplayName != null)
            {
                // The comparison is case-sensitive against the string "true". The release route is
                // taken only when neither release flag was found at load time.
                if (e.AsrRequiredIndicator != null && e.AsrRequiredIndicator.Equals("true")
                    && !hasShipmentRelease && !driverReleaseArea)
                {
                    // ASREXISTS is always false on this route, and LEAVEATCODE carries the chosen
                    // code to the next page.
                    var data = new Dictionary<string, object>
                    {
                        { "ENROLLMENT_NUMBER",_enrollmentNumber},
                        { "LEAVEATCODE", e.LeaveAtCode},
                        { "ASREXISTS", false}
                    };
                    // Fetches the subcategories for the enrollment's delivery address and checks
                    // whether the authorize-shipment-release subcategory needs authentication.
                    var authorizationRequired = MyChoiceEnrollmentUtils.IsAuthenticationRequired(await _enrollmentService.GetSubCategoriesAsync(_enrollmentNumber, _enrollmentResponse.EnrollmentInformation.DeliveryAddress.ToAddressType(), AppValues.SelectedLocale), MyChoiceConstants.SUBCATEGORY_AUTHORIZE_SHIPMENT_RELEASE);
                    if (authorizationRequired)
                    {
                        // These extra keys mark the data for the shipment-release authentication
                        // flow before it goes to the web view.
                        data.Add("deliveryChange", "EDW");
                        data.Add("authFlow", AuthFlowEnum.ShipmentRelease);
                        data["ENROLLMENT_NUMBER"] = _enrollmentNumber;
                        await LoadAuthentication(data);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new ShipmentReleasePreferenceView(), data);

                    }
                }
                else
                {
                    await SaveLeaveAtAsync(e);
                }
            }
            IsBusy = false;
        }

        private async Task LoadAuthentication(Dictionary<string, object> data = null)
        {
            // The auth data is stored under the session key. The web view opens only if storing
            // succeeds; otherwise a system-unavailable alert is shown.
            var authData = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.None, _enrollmentNumber);
            if (await DalsalorSessionUtils.SetData("IV_SESSION_KEY", authData))
            {
                await NavigationService.PushAsync(new AuthWebView(new AuthWebViewViewModel(data)));
            }
            else
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        private async Task SaveLeaveAtAsync(LeaveAtOptions option)
        {
            IsBusy = true;
            // Picking the current preference closes the page without calling the service.
            if (option.LeaveAtCode == prefLeaveAtCode)
            {
                await NavigationService.PopAsync();
            }
            else
            {
                Show(AppStringResources.submitting);
                // hasShipmentRelease is forwarded so the update carries the enrollment's existing
                // release state.
                var updateDriverInstructionResponse = await _optionPreferenceService.UpdateDriverInstructionAsync(
                    _enrollmentNumber, option.LeaveAtCode, hasShipmentRelease, AppValues.SelectedLocale, DeviceInformation.OSType);
                Dismiss();
                // An empty result means success. Non-empty text is shown and the page stays open
                // so another option can be chosen.
                var error = await MyChoiceEnrollmentUtils.GetEnrollmentError(updateDriverInstructionResponse);
                if (string.IsNullOrEmpty(error))
                {
                    ReportAnalytics("onCompleteEvent", "13.12");
                    // The alert is not awaited, so the page is popped while the alert is still
                    // showing.
                    DialogService.DisplayAlert("", AppStringResources.update_driver_instructions, AppStringResources.ok);
                    await NavigationService.PopAsync(string.Empty);
                }
                else
                {
                    DialogService.DisplayAlert("", error, AppStringResources.ok);
                }
            }
            IsBusy = false;
        }

        public ObservableCollection<LeaveAtOptions> LeaveAtOptionsList
        {
            get { return leaveAtList; }
        }

        /// <summary>
        /// Each read returns a new Command that wraps OptionSelectedAsync for the tapped row.
        /// </summary>
        public ICommand OnLeaveAtListTapped
        {
            get
            {
                return new Command<LeaveAtOptions>(async (LeaveAtOptions option) =>
                {
                    await OptionSelectedAsync(option);
                });
            }
        }
    }
}
