/*
 * Drives a screen that shows and edits one delivery-preferences enrollment. InitAsync takes the
 * enrollment number as navigation data and loads the enrollment details. SetupViewDetails then
 * loads the sub-categories and turns on one row per matching code, filling each row's status and
 * accessibility text from PrefDeliveryOptionsViewModelUtils. Each row's tap handler routes in one
 * of three ways: to a modal terms page when AcceptedLatestTCIndicator is null, to an
 * authentication web view when MyChoiceUtils.RequiresAuthentication says so, or straight to that
 * preference page. All handlers share _enrollmentNumber, _enrollmentResponse and tapAction, so
 * InitAsync must finish with a loaded response before any command runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public class DeliveryOptionsPreferenceViewModel : BaseViewModel
    {
        /// <summary>
        /// Latest enrollment details, replaced by InitAsync, UpdatedDataAsync and a successful
        /// security-code removal. The tap handlers read its EnrollmentInformation without null
        /// checks, so they rely on a loaded response.
        /// </summary>
        MCEnrollmentResponse _enrollmentResponse;
        /// <summary>
        /// Set once from the navigation data in InitAsync. It is reused for every service call,
        /// every navigation payload and every authentication request.
        /// </summary>
        string _enrollmentNumber;
        /// <summary>
        /// Filled by SetupViewDetails on each load or refresh; a null or empty list is treated as a
        /// system-unavailable condition.
        /// </summary>
        public List<SubCategoryType> subCategoryList;
        /// <summary>
        /// Records which tap last started an alternate-delivery or upgrade flow. ADLClickedAction
        /// reads it to choose between AlternateDeliveryPreferencesPage and
        /// SelectDestinationPreferencePage.
        /// </summary>
        public TapActionEnum tapAction;
        /// <summary>
        /// Backing strings for the bound status texts start empty, so a hidden row binds to ""
        /// rather than null.
        /// </summary>
        string securityCodeStatus = string.Empty;
        string deliveryPreference = string.Empty;
        string packageUpgrade = string.Empty;
        string leaveAtStatus = string.Empty;
        string shipmentReleaseStatus = string.Empty;
        /// <summary>
        /// Screen-reader texts, each derived from the matching status string by the helper that
        /// sets that status.
        /// </summary>
        private string _accessibilityDeliveryOptions = "";
        private string _accessibilitySecurityCode = "";
        private string _accessibilitySurePost = "";
        private string _accessibilityShipmentRelease = "";
        /// <summary>
        /// Row visibility flags start false; only SetupViewDetails (and CheckADLStatus for the
        /// button flag) turns them on.
        /// </summary>
        private bool leaveAtVisibility;
        private bool shipReleaseVisibility;
        private bool securityCodeVisibility;
        private bool surePostVisibility;
        private bool aDLVisibility;
        private bool aDLButtonVisibility;

        /// <summary>
        /// Used to load enrollment details and sub-categories; the preference service below is only
        /// used to clear the security code.
        /// </summary>
        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;

        public string EnrollmentNumber
        {
            get
            {
                return _enrollmentNumber;
            }
        }

        //Driver Instructions command
        public ICommand DriverInstructionsCommand => new Command(async () => await DriverInstructionsClicked(), CanExecute);

        //Shipment release command
        public ICommand ShipmentReleaseCommand => new Command(async () => await ShipmentReleaseClicked(), CanExecute);

        //Security code command
        public ICommand SecurityCodeCommand => new Command(async () => await SecurityCodeClicked(), CanExecute);

        //Surepost upgrade command
        public ICommand SurepostUpgradeCommand => new Command(async () => await SurepostUpgradeClicked(), CanExecute);

        //ADL command
        public ICommand ADLCommand => new Command(async () => await ADLClicked(), CanExecute);

        //ADLButton command
        public ICommand ADLButtonCommand => new Command(async () => await ADLButtonClicked(), CanExecute);

        /// <summary>
        /// Visibility properties have private setters and raise PropertyChanged only when the value
        /// actually changes. Setting a row to true twice therefore notifies once.
        /// </summary>
        public bool LeaveAtVisibility
        {
            get
            {
                return this.leaveAtVisibility;
            }
            private set
            {
                if (this.leaveAtVisibility != value)
                {
                    this.leaveAtVisibility = value;
                    this.OnPropertyChanged(nameof(this.LeaveAtVisibility));
                }
            }
        }

        public bool ShipReleaseVisibility
        {
            get
            {
                return this.shipReleaseVisibility;
            }
            private set
            {
                if (this.shipReleaseVisibility != value)
                {
                    this.shipReleaseVisibility = value;
                    this.OnPropertyChanged(nameof(this.ShipReleaseVisibility));
                }
            }
        }

        public bool SecurityCodeVisibility
        {
            get
            {
                return this.securityCodeVisibility;
            }
            private set
            {
                if (this.securityCodeVisibility != value)
                {
                    this.securityCodeVisibility = value;
                    this.OnPropertyChanged(nameof(this.SecurityCodeVisibility));
                }
            }
        }
         
        public bool SurePostVisibility
        {
            get
            {
                return this.surePostVisibility;
            }
            private set
            {
                if (this.surePostVisibility != value)
                {
                    this.surePostVisibility = value;
                    this.OnPropertyChanged(nameof(this.SurePostVisibility));
                }
            }
        }

        public bool ADLVisibility
        {
            get
            {
                return this.aDLVisibility;
            }
            private set
            {
                if (this.aDLVisibility != value)
                {
                    this.aDLVisibility = value;
                    this.OnPropertyChanged(nameof(this.ADLVisibility));
                }
            }
        }

        public bool ADLButtonVisibility
        {
            get
            {
                return this.aDLButtonVisibility;
            }
            private set
            {
                if (this.aDLButtonVisibility != value)
                {
                    this.aDLButtonVisibility = value;
                    this.OnPropertyChanged(nameof(this.ADLButtonVisibility));
                }
            }
        }

        /// <summary>
        /// String status properties raise PropertyChanged only on a real change, so re-running the
        /// status helpers with the same response causes no UI churn.
        /// </summary>
        public string SecurityCodeStatus
        {
            get
            {
                return this.securityCodeStatus;
            }
            set
            {
                if (this.securityCodeStatus != value)
                {
                    this.securityCodeStatus = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the other status properties, this setter notifies on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public string DeliveryPreference
        {
            get
            {
                return this.deliveryPreference;
            }
            private set
            {
                this.deliveryPreference = value;
                this.OnPropertyChanged();
            }
        }

        public string PackageUpgrade
        {
            get
            {
                return this.packageUpgrade;
            }
            set
            {
                if (this.packageUpgrade != value)
                {
                    this.packageUpgrade = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public string LeaveAtStatus
        {
            get
            {
                return this.leaveAtStatus;
            }
            set
            {
                if (this.leaveAtStatus != value)
                {
                    this.leaveAtStatus = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public string ShipmentReleaseStatus
        {
            get
            {
                return this.shipmentReleaseStatus;
            }
            set
            {
                if (this.shipmentReleaseStatus != value)
                {
                    this.shipmentReleaseStatus = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The accessibility setters notify unconditionally, so every status refresh re-announces
        /// them to bindings.
        /// </summary>
        public string AccessibilityDeliveryOptions
        {
            get
            {
                return this._accessibilityDeliveryOptions;
            }
            set
            {
                this._accessibilityDeliveryOptions = value;
                this.OnPropertyChanged();
            }
        }

        public string AccessibilitySecurityCode
        {
            get
            {
                return this._accessibilitySecurityCode;
            }
            set
            {
                this._accessibilitySecurityCode = value;
                this.OnPropertyChanged();
            }
        }

        public string AccessibilitySurePost
        {
            get
            {
                return this._accessibilitySurePost;
            }
            set
            {
                this._accessibilitySurePost = value;
                this.OnPropertyChanged();
            }
        }

        public string AccessibilityShipmentRelease
        {
            get
            {
                return this._accessibilityShipmentRelease;
            }
            set
            {
                this._accessibilityShipmentRelease = value;
                this.OnPropertyChanged();
            }
        }
        //Constructor
        public DeliveryOptionsPreferenceViewModel(IEnrollmentService enrollmentService, IDeliveryOptionPreferenceService optionPreferenceService)
        {
            // Both services arrive through the constructor; nothing is loaded until InitAsync
            // runs.
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
        }

        /// <summary>
        /// First load of the screen. The progress overlay stays up across the fetch, the setup or
        /// error path, and the pop.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            Progress.Show();
            // Navigation data must be the enrollment number string; any other type yields null,
            // which is passed on to the service unchanged.
            _enrollmentNumber = navigationData as string;
            MCEnrollmentResponseExt enrollmentDetailsResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            // Only a response the utility judges complete is kept. Otherwise _enrollmentResponse
            // stays as it was, which on a first load is null and leads to the error branch.
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentDetailsResponse))
            {
                _enrollmentResponse = enrollmentDetailsResponse.MCEnrollmentResponse;
            }
            if (_enrollmentResponse != null)
            {
                await SetupViewDetails();
            }
            else
            {
                // Without usable details the screen cannot build its rows, so it alerts and pops
                // itself off the navigation stack before the progress overlay is dismissed.
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Refresh entry point, used when the screen is shown again with possibly changed data. It
        /// reloads the details and rebuilds the rows without showing progress.
        /// </summary>
        public async override Task UpdatedDataAsync(object navigationData = null)
        {
            MCEnrollmentResponseExt enrollmentDetailsResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            // This path gates on HasError rather than the full-response check used by InitAsync.
            // On an error the previous response and rows are kept as they are.
            if (enrollmentDetailsResponse != null && !enrollmentDetailsResponse.HasError)
            {
                _enrollmentResponse = enrollmentDetailsResponse.MCEnrollmentResponse;
                await SetupViewDetails();
            }
        }

        /// <summary>
        /// Turns rows on from the sub-category codes and then handles the upgrade row, which
        /// depends on the enrollment rather than on a sub-category. Flags are only ever set to true
        /// here, so a row shown once stays shown for the life of the view model.
        /// </summary>
        async Task SetupViewDetails()
        {
            // The second argument is passed as null, so the sub-categories are fetched for the
            // enrollment number and locale alone.
            subCategoryList = await _enrollmentService.GetSubCategoriesAsync(_enrollmentNumber, null, AppValues.SelectedLocale);
            if (subCategoryList != null && subCategoryList.Count >= 1)
            {
                // Each code is tested against every rule independently, so one sub-category can
                // switch on more than one row.
                foreach (SubCategoryType subCategoryType in subCategoryList)
                {
                    if (subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_LEAVE_AT))
                    {
                        LeaveAtVisibility = true;
                        SetLeaveAtStatus();

                    }

                    // Shipment release is offered only when the enrollment is not in a
                    // driver-release area, even if the sub-category is present.
                    if (subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_AUTHORIZE_SHIPMENT_RELEASE) && !MyChoiceUtils.IsDriverReleaseArea(_enrollmentResponse))
                    {
                        ShipReleaseVisibility = true;
                        SetShipmentReleaseStatus();
                    }

                    if (subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_SECURITY_ACCESS_CODE))
                    {
                        SecurityCodeVisibility = true;
                        SecurityCodeSetStatus();
                    }

                    // Any one of the three codes makes the alternate-delivery row visible.
                    // ADLClickedAction later checks authentication against the same three codes.
                    if (subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_DELIVER_NT1_TO_UAP) ||
                        subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_DELIVER_ALL_TO_UAP) ||
                        subCategoryType.SubCategoryCode.Contains(MyChoiceConstants.SUBCATEGORY_REATTEMPT_DELIVERY))
                    {
                        ADLVisibility = true;
                        CheckADLStatus();
                    }
                }

            }
            else
            {
                // A null or empty list shows a system-unavailable alert and deactivates the view
                // model. No return follows, so the upgrade check below still runs.
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                await OnDeactivated();
            }

            // If EnrollmentInformation contains SurePostOrBasicPackageSetting and AutoUpgradeEnabledIndicator
            if (_enrollmentResponse?.EnrollmentInformation?.SurePostOrBasicPackageSetting != null)
            {
                // The upgrade row needs a delivery address to read the country from.
                if (_enrollmentResponse.EnrollmentInformation?.DeliveryAddress != null)
                {
                    SurePostOrBasicPackageSettingType surePostPackage = _enrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting;
                    string deliveryAddressCountry = _enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country;
                    // The country comparison ignores case, so "us" and "US" both match. Only the
                    // presence of AutoUpgradeEnabledIndicator is tested, not its value.
                    if (string.Equals(deliveryAddressCountry, "US", StringComparison.OrdinalIgnoreCase) && surePostPackage != null && surePostPackage.AutoUpgradeEnabledIndicator != null)
                    {
                        SurePostVisibility = true;
                        PackageUpgradeStatus();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the terms page modally with the enrollment number and the type of the page the
        /// user was trying to open.
        /// </summary>
        async Task LoadMyChoiceTermsAsync(MyChoiceTermsNavigationInfo navigationInfo)
        {
            await App.NavigationService.PushModalAsync(new MyChoiceTermsPage(), navigationInfo);
        }

        /// <summary>
        /// Unlike the other handlers, this one checks authentication before the terms indicator. An
        /// enrollment that needs authentication goes to the auth web view even if the latest terms
        /// are not accepted.
        /// </summary>
        async Task ShipmentReleaseClicked()
        {
            // The deliveryChange code "EDW" is carried into the authentication flow or handed to
            // the shipment release page as navigation data.
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                { "ENROLLMENT_NUMBER", _enrollmentNumber },
                { "deliveryChange", "EDW" }
            };

            if (await MyChoiceUtils.RequiresAuthentication(_enrollmentNumber, MyChoiceConstants.SUBCATEGORY_AUTHORIZE_SHIPMENT_RELEASE))
            {
                await LoadAuthentication(data);
            }
            else if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(ShipmentReleasePreferenceView)));
            }
            else
            {
                await NavigationService.PushAsync(new ShipmentReleasePreferenceView(), data);
            }
        }

        /// <summary>
        /// Terms come first here; the authentication check only happens in
        /// DriverInstructionsClickedAction once the terms indicator is present.
        /// </summary>
        async Task DriverInstructionsClicked()
        {
            if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(LeaveAtPreferenceView)));
            }
            else
            {
                await DriverInstructionsClickedAction();
            }
        }

        async Task DriverInstructionsClickedAction()
        {
            try
            {
                Dictionary<string, object> data = new Dictionary<string, object>
                {
                    { "ENROLLMENT_NUMBER", _enrollmentNumber },
                    { "deliveryChange", "LEAVEAT" }
                };

                // When authentication is needed, the method returns after starting it, so the
                // leave-at page is not pushed on top.
                if (await MyChoiceUtils.RequiresAuthentication(_enrollmentNumber, MyChoiceConstants.SUBCATEGORY_LEAVE_AT))
                {
                    await LoadAuthentication(data);
                    return;
                }
                await NavigationService.PushAsync(new LeaveAtPreferenceView(), data);
            }
            catch
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        async Task SecurityCodeClicked()
        {
            if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(SecurityCodePreferenceView)));
            }
            else
            {
                await SecurityCodeClickedAction();
            }
        }

        /// <summary>
        /// Two flows share this handler. If a security code is already present, the tap offers to
        /// erase it in place. If no code is present, the tap opens the page to set one, after an
        /// authentication check.
        /// </summary>
        async Task SecurityCodeClickedAction()
        {
            try
            {
                // A non-null SecurityCodeEntIndicator is taken to mean a code exists. Any null
                // link in the chain leads to the set-code branch instead.
                if (_enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.SecurityCodeEntIndicator != null)
                {
                    //Removing security code for the shipment.
                    bool response = await DialogService.DisplayAlertAsync(AppStringResources.mychoice_securityCode,
                                                                AppStringResources.remove_security_code,
                                                                AppStringResources.erase_code,
                                                                AppStringResources.cancel_button_text);
                    // Only the erase button returns true; cancel falls through to the return below
                    // with nothing changed.
                    if (response)
                    {
                        Progress.Show(AppStringResources.submitting);
                        // Sending string.Empty as the code is how removal is requested from the
                        // preference service.
                        MCEnrollmentResponseExt enrollmentResponse = await _optionPreferenceService.UpdateSecurityCodeAsync(_enrollmentNumber,
                                                                                                                                string.Empty,
                                                                                                                                AppValues.SelectedLocale,
                                                                                                       DeviceInformation.OSType);
                        Progress.Dismiss();
                        // On success the whole response is replaced, so the status recomputed next
                        // reflects the server's view after removal.
                        if (enrollmentResponse != null && enrollmentResponse.Fault == null)
                        {
                            _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
                            SecurityCodeSetStatus();
                            await DialogService.DisplayAlertAsync("", AppStringResources.securityCodeUpdated, AppStringResources.ok);
                        }
                        else
                        {
                            // Fault details are mapped to a message in the security-code error
                            // area. A null response or fault chain is still passed through, as the
                            // null-conditional chain yields null.
                            await DialogService.DisplayAlertAsync("",
                             await ErrorUtils.GetErrorMessage(enrollmentResponse?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.ManageShipmentsSecurityCode),
                             AppStringResources.ok);
                            // The status is recomputed from the unchanged response, keeping the
                            // row text consistent after the failed attempt.
                            SecurityCodeSetStatus();
                        }
                    }
                    // Both the erase and cancel outcomes end here, so the set-code branch never
                    // runs when a code already exists.
                    return;
                }
                else
                {
                    if (await MyChoiceUtils.RequiresAuthentication(_enrollmentNumber, MyChoiceConstants.SUBCATEGORY_SECURITY_ACCESS_CODE))
                    {
                        Dictionary<string, object> data = new Dictionary<string, object>
                        {
                            { "ENROLLMENT_NUMBER", _enrollmentNumber },
                            { "deliveryChange", "SECCODE" }
                        };
                        await LoadAuthentication(data);
                        return;
                    }

                    // The security-code page expects a tracking form. Here only the enrollment
                    // number is filled in, nested under EnrollmentOptions, and the utility builds
                    // the navigation info from it.
                    TrackingDetailsForm trackingDetailsForm = new TrackingDetailsForm
                    {
                        MyChoiceResponse = new MyChoiceResponse { EnrollmentOptions = new EnrollmentOptionsType { EnrollmentNumber = _enrollmentNumber } }
                    };
                    await NavigationService.PushAsync(new SecurityCodePreferenceView(), TrackingUtils.SetupSecurityCodePrefNavigationInfo(trackingDetailsForm, true));
                }
            }
            catch
            {
                // Progress may still be showing if the update call threw, so it is dismissed
                // before the alert.
                Progress.Dismiss();
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// tapAction is set to ADL just before the check. The second clause therefore decides, so
        /// the action runs only when ADLButtonVisibility is false, that is when the enrollment has
        /// PackageDeliveryOptions.
        /// </summary>
        async Task ADLClicked()
        {
            // IsBusy brackets the whole handler, including any page navigation awaited inside.
            IsBusy = true;
            tapAction = TapActionEnum.ADL;
            if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(AlternateDeliveryPreferencesPage)));
            }
            else if ((ADLButtonVisibility && tapAction.Equals(TapActionEnum.ADLButton)) ||
                (!ADLButtonVisibility && tapAction.Equals(TapActionEnum.ADL)))
            {
                await ADLClickedAction();
            }
            IsBusy = false;
        }

        async Task ADLButtonClicked()
        {
            IsBusy = true;
            // tapAction becomes ADLButton. In the non-terms path, the action runs only when
            // ADLButtonVisibility is true, that is when PackageDeliveryOptions is null.
            tapAction = TapActionEnum.ADLButton;
            if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                if (tapAction == TapActionEnum.ADL)
                {
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(AlternateDeliveryPreferencesPage)));
                }
                else
                {
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(SelectDestinationPreferencePage)));
                }
            }
            else if ((ADLButtonVisibility && tapAction.Equals(TapActionEnum.ADLButton)) ||
                (!ADLButtonVisibility && tapAction.Equals(TapActionEnum.ADL)))
            {
                await ADLClickedAction();
            }
            IsBusy = false;
        }

        /// <summary>
        /// Shared by both alternate-delivery entry points. tapAction, set by the caller, picks the
        /// destination page.
        /// </summary>
        async Task ADLClickedAction()
        {
            try
            {
                // The three sub-category checks stop at the first one requiring authentication.
                // For example, if the NT1 check returns true, the other two are never called.
                bool requiresAuth = await MyChoiceUtils.RequiresAuthentication(
                    _enrollmentNumber, MyChoiceConstants.SUBCATEGORY_DELIVER_NT1_TO_UAP);

                if (!requiresAuth)
                {
                    requiresAuth = await MyChoiceUtils.RequiresAuthentication(
                        _enrollmentNumber, MyChoiceConstants.SUBCATEGORY_DELIVER_ALL_TO_UAP);
                }

                if (!requiresAuth)
                {
                    requiresAuth = await MyChoiceUtils.RequiresAuthentication(
                        _enrollmentNumber, MyChoiceConstants.SUBCATEGORY_REATTEMPT_DELIVERY);
                }

                if (requiresAuth)
                {
                    // All three sub-categories share the single deliveryChange code "RETAIL" in
                    // the authentication payload.
                    Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        { "deliveryChange", "RETAIL" },
                        { "ENROLLMENT_NUMBER", _enrollmentNumber }
                    };
                    await LoadAuthentication(data);
                    return;
                }

                Progress.Show();

                // The list page receives a dictionary, while the destination page receives the
                // bare enrollment number string. Each page expects its own navigation data shape.
                if (tapAction.Equals(TapActionEnum.ADL))
                {
                    Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        { "ENROLLMENT_NUMBER", _enrollmentNumber }
                    };
                    await NavigationService.PushAsync(new AlternateDeliveryPreferencesPage(), data);
                }
                else
                {
                    await NavigationService.PushAsync(new SelectDestinationPreferencePage(), _enrollmentNumber);
                }

                Progress.Dismiss();
            }
            catch
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Marks the tap as an upgrade before running the action, so tapAction no longer holds an
        /// alternate-delivery value afterwards.
        /// </summary>
        async Task SurepostUpgradeClicked()
        {
            tapAction = TapActionEnum.Upgrade;
            await SurepostUpgradeClickedAction();
        }

        async Task SurepostUpgradeClickedAction()
        {
            IsBusy = true;
            Progress.Show();
            // Progress and IsBusy cover both outcomes; the upgrade page is opened directly, with
            // no authentication check.
            if (_enrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(_enrollmentNumber, typeof(PackageUpgradeOptionsPage)));
            }
            else
            {
                await NavigationService.PushAsync(new PackageUpgradeOptionsPage(), _enrollmentNumber);
            }
            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Each status helper sets the status text first and then derives the accessibility text
        /// from that property. Swapping the two lines would describe the previous status.
        /// </summary>
        void SetShipmentReleaseStatus()
        {
            // Reads from the current _enrollmentResponse, so it must be called after that field is
            // updated.
            ShipmentReleaseStatus = PrefDeliveryOptionsViewModelUtils.GetShipmentReleaseStatus(_enrollmentResponse);
            AccessibilityShipmentRelease = PrefDeliveryOptionsViewModelUtils.GetAccessibilityShipmentRelease(ShipmentReleaseStatus);
        }

        void SetLeaveAtStatus()
        {
            LeaveAtStatus = PrefDeliveryOptionsViewModelUtils.GetLeaveAtStatus(_enrollmentResponse);
            AccessibilityDeliveryOptions = PrefDeliveryOptionsViewModelUtils.GetAccessibilityDriverInstructions(LeaveAtStatus);
        }

        /// <summary>
        /// Called only when the upgrade row is shown, that is for a US delivery address with an
        /// auto-upgrade indicator present.
        /// </summary>
        void PackageUpgradeStatus()
        {
            PackageUpgrade = PrefDeliveryOptionsViewModelUtils.GetPackageUpgradeStatus(_enrollmentResponse);
            AccessibilitySurePost = PrefDeliveryOptionsViewModelUtils.GetAccessibilityUpgradeOptions(PackageUpgrade);
        }

        /// <summary>
        /// Called after load and after every security-code removal attempt, success or failure, to
        /// keep the row text in step with _enrollmentResponse.
        /// </summary>
        void SecurityCodeSetStatus()
        {
            SecurityCodeStatus = PrefDeliveryOptionsViewModelUtils.GetSecurityCodeStatus(_enrollmentResponse);
            AccessibilitySecurityCode = PrefDeliveryOptionsViewModelUtils.GetAccessibilitySecurityCode(SecurityCodeStatus);
        }

        void CheckADLStatus()
        {
            // The preference text comes from the utility. The button flag is true whenever
            // PackageDeliveryOptions is null, including when the response or its
            // EnrollmentInformation is null. That flag then decides which of the two
            // alternate-delivery taps is active.
            DeliveryPreference = PrefDeliveryOptionsViewModelUtils.GetADLStatus(_enrollmentResponse);
            // use button for DPD
            ADLButtonVisibility = (_enrollmentResponse?.EnrollmentInformation?.PackageDeliveryOptions == null);
        }

        /// <summary>
        /// Starts the authentication web flow for this enrollment. Every caller in this class
        /// passes a dictionary already holding ENROLLMENT_NUMBER and deliveryChange.
        /// </summary>
        async Task LoadAuthentication(Dictionary<string, object> data = null)
        {
            // Dictionary.Add throws if the key already exists. No caller here adds authFlow, so it
            // is added exactly once per request.
            data.Add("authFlow", AuthFlowEnum.DELIVERYOPTIONSPREF);
            String sessionKey = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.DELIVERY_LETTER, _enrollmentNumber);
            // The session key is stored under "IV_SESSION_KEY" before the web view starts. If
            // storing fails, the user gets an alert and no view model is activated.
            if (await DalsalorSessionUtils.SetData("IV_SESSION_KEY", sessionKey))
            {
                await OnNewViewModelActivated(new AuthWebViewViewModel(data));
            }
            else
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }
    }
}
