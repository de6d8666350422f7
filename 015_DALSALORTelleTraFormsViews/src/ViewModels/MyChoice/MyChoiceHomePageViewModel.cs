/*
 * Runs the membership home screen. It loads the user's enrollment summaries, picks one to show,
 * and fetches that enrollment's details and subcategories. When they are needed it also fetches an
 * extra enrollment-information response and a geo-availability response, then derives the bindable
 * flags that decide which preferences, banners and matching entities appear. InitAsync sets up
 * eligibility and then calls SetupEnrollmentsDataAsync; UpdatedDataAsync and a message
 * subscription run the same load later. The fields _enrollmentResponse, _subCategoryList and
 * _mycEnrollmentResponse are shared state that SetupViewInfo and SetupPackageMatchingEntities
 * read, so they must be filled first. Commands navigate with the enrollment number, or call
 * services and then refresh that state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Common.Dialog;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.View.MyChoice.Enrollment;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;
using Constants = DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice
{
    /// <summary>
    /// View model behind the home page. It holds the selected enrollment summary plus the detail
    /// responses fetched for it; the setup methods fill these and the command handlers read them,
    /// so most handlers assume a load has already finished.
    /// </summary>
    public class MyChoiceHomePageViewModel : BaseViewModel
    {
        #region Dependency Injections
        /// <summary>
        /// Kept exactly as passed to the constructor. _homePageService updates delivery alerts and
        /// reactivates or renews enrollments. _myChoiceComponentService sends the
        /// enrollment-information GET, the verification-email POST and the entity and address
        /// deletes. _deviceInfoService supplies the data passed with a suspended-enrollment
        /// renewal.
        /// </summary>
        private readonly IMyChoiceHomePageService _homePageService;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IMyChoiceComponentService _myChoiceComponentService;
        private readonly IPackageMatchingService _packageMatchingService;
        private readonly IGeoAvailabilityService _geoAvailabilityService;
        #endregion

        #region Property fields
        private bool showDeliveryOptions;
        private bool showPlannerSettings;
        private bool showAlerts;
        private bool showVacations;
        private bool showPushNotifications;
        /// <summary>
        /// Backs IsPushInitalUpdate, which only this property reads or writes here.
        /// </summary>
        private bool isPushInitalUpdate;
        /// <summary>
        /// Set once in the constructor: true on Android, taken from
        /// DeviceInfoService.HasPushNotifications on iOS, and left false for any other OS type.
        /// </summary>
        private bool _isPushNotificationAvailable;
        /// <summary>
        /// Push-destination code picked per platform in the constructor; stays null when the OS
        /// type is neither Android nor iOS.
        /// </summary>
        private string CodeDevicePush { get; set; }
        /// <summary>
        /// CheckForPushTokenUpdate sets this through the field, not the property, whenever it marks
        /// a destination for removal. It then reads the field to decide whether an alert update
        /// request is sent, and nothing shown resets it.
        /// </summary>
        private bool updateDeliveryALerts;
        private bool deliveryAlertUpdated;
        private bool intialLoadPush;
        private bool switchUpdated;

        /// <summary>
        /// Drives the renew-premium upsell. Each enrollment load clears it first and SetupViewInfo
        /// recomputes it, so the flag never carries over from the previously shown enrollment.
        /// </summary>
        private bool IsMembershipSoonToExpireField;
        /// <summary>
        /// Detail response for the selected enrollment. It is null after a failed details fetch,
        /// which makes SetupEnrollmentsDataAsync skip all view setup. It is replaced by the
        /// response of an alert update, a reactivation or a post-delete reload.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        private bool IsActiveEnrollmentField;
        private bool _isCancelledEnrollment;
        private bool _isPinPendingEnrollement;
        private string _deliveryAddress;
        private bool _isNameAddressEnrollmentEligible;
        private bool _isSimpleEnrollmentEligible;
        private bool _isPendingEnrollement;
        private ObservableCollection<BindablePackageMatchingEntity> _entities;
        /// <summary>
        /// Starts true and SetupViewInfo sets it true again on every successful load.
        /// </summary>
        private bool _isPreferencesFlow = true;
        private string pendingEmailId = string.Empty;
        private bool _isEmailEntityEligible;
        private bool _isPhoneEntityEligible;
        private bool _showHouseHoldMembers;
        private bool showRenewal;
        private string verifyEmailTxt = string.Empty;
        private bool _isUpgradeToPremiumEligible;
        private bool _isAddDeliveryAddressEligible;
        private ObservableCollection<BindablePreference> _mcPreferences;
        private PickerItem _selectedEnrollmentPickerItem;
        /// <summary>
        /// Summary entry of the enrollment on screen, chosen by SetupEnrollmentsListAsync or
        /// UpdateSelectedEnrollmentAndUI. Its EnrollmentNumber keys the detail, cache, navigation
        /// and delete calls below.
        /// </summary>
        private EnrollmentSummaryInfoType SelectedMyChoiceEnrollmentField;
        private string _membershipTypeString;
        private string _simplePickerAccessibilityString;
        private string _userID;
        private bool _showPinPendingBanner;
        /// <summary>
        /// Subcategories for the selected enrollment's delivery address. It is null after a failed
        /// details fetch. Eligibility helpers and GetGeoResponseAsync read it.
        /// </summary>
        private List<SubCategoryType> _subCategoryList;
        /// <summary>
        /// Extra enrollment-information response, stored only when the address is pin pending and
        /// the call succeeds. It is set to null when the address is not pin pending. A failed call
        /// while pin pending leaves the earlier value in place.
        /// </summary>
        private MYCEnrollmentResponse _mycEnrollmentResponse;
        #endregion

        #region Property for binding
        /// <summary>
        /// This setter and the four after it raise PropertyChanged only when the value really
        /// changes; the other setters below notify on every assignment.
        /// </summary>
        public bool IsPushInitalUpdate
        {
            get { return isPushInitalUpdate; }
            set
            {
                if (isPushInitalUpdate != value)
                {
                    isPushInitalUpdate = value;
                    OnPropertyChanged(nameof(IsPushInitalUpdate));
                }
            }
        }

        public bool UpdateDeliveryALerts
        {
            get => updateDeliveryALerts;
            set
            {
                if (updateDeliveryALerts != value)
                {
                    updateDeliveryALerts = value;
                    OnPropertyChanged(nameof(UpdateDeliveryALerts));
                }
            }
        }

        public bool DeliveryAlertUpdated
        {
            get => deliveryAlertUpdated;
            set
            {
                if (deliveryAlertUpdated != value)
                {
                    deliveryAlertUpdated = value;
                    OnPropertyChanged(nameof(DeliveryAlertUpdated));
                }
            }
        }

        public bool IntialLoadPush
        {
            get => intialLoadPush;
            set
            {
                if (intialLoadPush != value)
                {
                    intialLoadPush = value;
                    OnPropertyChanged(nameof(IntialLoadPush));
                }
            }
        }

        public bool SwitchUpdated
        {
            get => switchUpdated;
            set
            {
                if (switchUpdated != value)
                {
                    switchUpdated = value;
                    OnPropertyChanged(nameof(SwitchUpdated));
                }
            }
        }

        /// <summary>
        /// Looked up per selected locale country through ResourceReader. When false,
        /// SetupEligibleEnrollmentOptionsAsync does nothing and both enrollment-eligibility flags
        /// keep their current values.
        /// </summary>
        public bool DoesSupportMultipleEnrollments
        {
            get
            {
                if (!ResourceReader.DoesSupportMultipleEnrollments(AppValues.SelectedLocale.Country))
                    return false;

                return true;
            }
        }

        private List<PickerItem> myChoiceEnrollmentsPickerListField;

        /// <summary>
        /// Picker entries, one PickerItem per enrollment summary, using the enrollment number as
        /// UniqueID and the description as display text.
        /// </summary>
        public List<PickerItem> MyChoiceEnrollmentsPickerList
        {
            get => myChoiceEnrollmentsPickerListField;
            set{
                myChoiceEnrollmentsPickerListField = value;
                OnPropertyChanged("MyChoiceEnrollmentsPickerList");
            }
        }

        /// <summary>
        /// Null assignments are ignored. If the Find in SetupEnrollmentsListAsync matches no item,
        /// the previously selected item stays selected.
        /// </summary>
        public PickerItem SelectedEnrollmentPickerItem
        {
            get => _selectedEnrollmentPickerItem;
            set { if(value != null) {
                    _selectedEnrollmentPickerItem=value;
                    OnPropertyChanged("SelectedEnrollmentPickerItem");
                }
            }
        }

        /// <summary>
        /// Plain property without change notification; bindings read the selection through
        /// SelectedEnrollmentPickerItem instead.
        /// </summary>
        public EnrollmentSummaryInfoType SelectedMyChoiceEnrollment
        {
            get => SelectedMyChoiceEnrollmentField;
            set => SelectedMyChoiceEnrollmentField = value;
        }

        public bool IsMembershipSoonToExpire
        {
            get => IsMembershipSoonToExpireField;
            set
            {
                IsMembershipSoonToExpireField = value;
                OnPropertyChanged(nameof(IsMembershipSoonToExpire));
            }
        }

        public bool IsCancelledEnrollment
        {
            get => _isCancelledEnrollment;
            set
            {
                _isCancelledEnrollment = value;
                OnPropertyChanged(nameof(IsCancelledEnrollment));
            }
        }

        public bool IsPinPendingEnrollement
        {
            get => _isPinPendingEnrollement;
            set
            {
                _isPinPendingEnrollement = value;
                OnPropertyChanged(nameof(IsPinPendingEnrollement));
            }
        }

        /// <summary>
        /// Passes an empty property name, which INotifyPropertyChanged listeners treat as every
        /// property changing. ShowPlannerSettings, ShowAlerts, ShowVacations and
        /// ShowPushNotifications notify the same way.
        /// </summary>
        public bool ShowDeliveryOptions
        {
            get => showDeliveryOptions;
            set
            {
                showDeliveryOptions = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool ShowPlannerSettings
        {
            get => showPlannerSettings;
            set
            {
                showPlannerSettings = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool ShowAlerts
        {
            get => showAlerts;
            set
            {
                showAlerts = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool ShowVacations
        {
            get => showVacations;
            set
            {
                showVacations = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool ShowPushNotifications
        {
            get => showPushNotifications;
            set
            {
                showPushNotifications = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool IsActiveEnrollment
        {
            get => IsActiveEnrollmentField;
            set
            {
                IsActiveEnrollmentField = value;
                OnPropertyChanged(nameof(IsActiveEnrollment));
            }
        }

        public string UserID
        {
            get { return _userID; }
            set
            {
                _userID = value;
                OnPropertyChanged("UserID");
            }
        }

        public string Address
        {
            get => _deliveryAddress; 
            set
            {
                _deliveryAddress = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        /// <summary>
        /// Returns 255 (Byte.MaxValue) when the selected locale country is exactly "US", and 3 for
        /// any other country.
        /// </summary>
        public byte NumberOfLinesToDisplay
        {
            get
            {
                return (AppValues.SelectedLocale.Country.Equals("US")) ? (byte)Byte.MaxValue : (byte)3;
            }
        }

        public bool IsNameAddressEnrollmentEligible
        {
            get => _isNameAddressEnrollmentEligible;
            set
            {
                _isNameAddressEnrollmentEligible = value;
                OnPropertyChanged(nameof(IsNameAddressEnrollmentEligible));
            }
        }

        public bool IsSimpleEnrollmentEligible
        {
            get => _isSimpleEnrollmentEligible;
            set
            {
                _isSimpleEnrollmentEligible = value;
                OnPropertyChanged(nameof(IsSimpleEnrollmentEligible));
            }
        }

        public bool IsPendingEnrollement
        {
            get => _isPendingEnrollement;
            set
            {
                _isPendingEnrollement = value;
                OnPropertyChanged(nameof(IsPendingEnrollement));
            }
        }

        public ObservableCollection<BindablePackageMatchingEntity> Entities
        {
            get => _entities;
            set
            {
                _entities = value;
                OnPropertyChanged(nameof(Entities));
            }
        }

        public bool IsEmailEntityEligible
        {
            get => _isEmailEntityEligible;
            set
            {
                _isEmailEntityEligible = value;
                OnPropertyChanged(nameof(IsEmailEntityEligible));
            }
        }

        public bool IsPhoneEntityEligible
        {
            get => _isPhoneEntityEligible;
            set
            {
                _isPhoneEntityEligible = value;
                OnPropertyChanged(nameof(IsPhoneEntityEligible));
            }
        }

        public bool ShowHouseHoldMembers
        {
            get => _showHouseHoldMembers;
            set
            {
                _showHouseHoldMembers = value;
                OnPropertyChanged(nameof(ShowHouseHoldMembers));
            }
        }

        public bool ShowRenewal
        {
            get => showRenewal;
            set
            {
                showRenewal = value;
                OnPropertyChanged(nameof(ShowRenewal));
            }
        }

        public ObservableCollection<BindablePreference> MCPreferences
        {
            get => _mcPreferences;
            set
            {
                _mcPreferences = value;
                OnPropertyChanged(nameof(MCPreferences));
            }
        }

        public bool IsUpgradeToPremiumEligible
        {
            get => _isUpgradeToPremiumEligible;
            set
            {
                _isUpgradeToPremiumEligible = value;
                OnPropertyChanged(nameof(IsUpgradeToPremiumEligible));
            }
        }

        public bool IsAddDeliveryAddressEligible
        {
            get => _isAddDeliveryAddressEligible;
            set
            {
                _isAddDeliveryAddressEligible = value;
                OnPropertyChanged(nameof(IsAddDeliveryAddressEligible));
            }
        }

        public string MembershipTypeString
        {
            get => _membershipTypeString;
            set
            {
                _membershipTypeString = value;
                OnPropertyChanged(nameof(MembershipTypeString));
            }
        }

        public bool ShowPinPendingBanner
        {
            get => _showPinPendingBanner;
            set
            {
                _showPinPendingBanner = value;
                OnPropertyChanged(nameof(ShowPinPendingBanner));
            }
        }

        public string SimplePickerAccessibilityString
        {
            get => _simplePickerAccessibilityString;
            set
            {
                _simplePickerAccessibilityString = value;
                OnPropertyChanged(nameof(SimplePickerAccessibilityString));
            }
        }

        public bool IsPreferencesFlow
        {
            get => _isPreferencesFlow;
            set
            {
                _isPreferencesFlow = value;
                OnPropertyChanged(nameof(IsPreferencesFlow));
            }
        }

        public string PendingEmailId
        {
            get => pendingEmailId;
            set
            {
                pendingEmailId = value;
                OnPropertyChanged(nameof(PendingEmailId));
            }
        }

        private bool isEligibleToShowVerifyText;
        /// <summary>
        /// Derived in SetupViewInfo: true exactly when PendingEmailId is non-empty.
        /// </summary>
        public bool IsEligibleToShowVerifyText
        {
            get => isEligibleToShowVerifyText;
            set
            {
                isEligibleToShowVerifyText = value;
                OnPropertyChanged(nameof(IsEligibleToShowVerifyText));
            }
        }
        #endregion

        #region ICommand
        /// <summary>
        /// Every command is created in the constructor and bound by the page; the setters exist
        /// only for that assignment.
        /// </summary>
        public ICommand DeliveryOptionCommand { get; set; }

        public ICommand AlertsCommand { get; set; }

        public ICommand VacationsCommand { get; set; }

        public ICommand AddNewEnrollmentCommand { get; set; }

        public ICommand EnrollmentItemSelectedCommand { get; set; }

        public ICommand RenewEnrollment { get; set; }

        public ICommand CloseSoonToExpireScreen { get; set; }

        public ICommand ReactivateEnrollment { get; set; }

        public ICommand AddSimpleEnrollmentCommand { get; set; }

        public ICommand RequestVerificationEmailCommand { get; set; }

        public ICommand ReloadAppCommand { get; set; }

        public ICommand AddEmailCommand { get; set; }

        public ICommand AddPhoneNumberCommand { get; set; }

        public ICommand EditIconCommand { get; set; }

        public ICommand DeleteIconCommand { get; set; }

        public ICommand HouseHoldMembersCommand { get; set; }

        public ICommand RenewalCommand { get; set; }

        public ICommand UpgradeToPremiumCommand { get; set; }

        public ICommand AddDeliveryAddressCommand { get; set; }

        public ICommand RefreshPreferencesCommand { get; set; }

        public ICommand CancelEnrollmentCommand { get; set; }

        #endregion

        /// <summary>
        /// Stores the services, wires the commands and the platform push values, then subscribes to
        /// enrollment updates. Most commands use the base CanExecute predicate.
        /// EnrollmentItemSelectedCommand, EditIconCommand and DeleteIconCommand are built as
        /// Command&lt;T&gt; without a predicate, so Command always reports them executable.
        /// </summary>
        public MyChoiceHomePageViewModel(IMyChoiceHomePageService homePageService, IEnrollmentService enrollmentService, IDeviceInfoService deviceInfoService, IMyChoiceComponentService myChoiceComponentService, IPackageMatchingService packageMatchingService, IGeoAvailabilityService geoAvailabilityService)
        {
            _homePageService = homePageService;
            _enrollmentService = enrollmentService;
            _deviceInfoService = deviceInfoService;
            _myChoiceComponentService = myChoiceComponentService;
            _packageMatchingService = packageMatchingService;
            _geoAvailabilityService = geoAvailabilityService;

            DeliveryOptionCommand = new Command(async () => await DeliveryOptionsAsync(), CanExecute);
            AlertsCommand = new Command(async () => await AlertsOptionAsync(), CanExecute);
            VacationsCommand = new Command(async () => await LoadVacationsAsync(), CanExecute);
            RenewEnrollment = new Command(async () => await RenewPremiumAsync(), CanExecute);
            CloseSoonToExpireScreen = new Command(() => HideRenewPremiumUpsellView(), CanExecute);
            ReactivateEnrollment = new Command(async () => await ReactivateEnrollmentAsync(), CanExecute);
            EnrollmentItemSelectedCommand = new Command<PickerItem>(async (item) => await EnrollmentSelectedAsync(item));
            AddNewEnrollmentCommand = new Command(async () => await OnAddNewEnrollmentAsync(), CanExecute);
            AddSimpleEnrollmentCommand = new Command(async () => await OnAddSimpleEnrollmentAsync(), CanExecute);
            RequestVerificationEmailCommand = new Command(async () => await RequestVerificationEmailAsync(), CanExecute);
            ReloadAppCommand = new Command(async () => await ReLoadAppAsync(), CanExecute);
            AddEmailCommand = new Command(async () => await AddAnotherEmailAddressCommandClickedAsync(), CanExecute);
            AddPhoneNumberCommand = new Command(async () => await AddAnotherPhoneNoCommandClickedAsync(), CanExecute);
            AddDeliveryAddressCommand = new Command(async () => await LoadDeliveryAddressPageAsync(), CanExecute);
            HouseHoldMembersCommand = new Command(async () => await HouseHoldMembersCommandAsync(), CanExecute);
            EditIconCommand = new Command<BindablePackageMatchingEntity>(async (item) => await EditEntityCommandAsync(item));
            DeleteIconCommand = new Command<BindablePackageMatchingEntity>(async (item) => await DeleteEntityCommand(item));
            RenewalCommand = new Command(async () => await RenewalCommandAsync(), CanExecute);
            UpgradeToPremiumCommand = new Command(async () => await UpgradeToPremiumCommandAsync(), CanExecute);
            RefreshPreferencesCommand = new Command(async () => await RefreshPreferencesDataAsync(), CanExecute);
            CancelEnrollmentCommand = new Command(async () => await CancelEmailEnrollmentAsync(), CanExecute);
            // push notification

            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                CodeDevicePush = PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH;
                _isPushNotificationAvailable = true;
            }
            else if (DeviceInformation.OSType == OSTypEnum.iOS)
            {
                CodeDevicePush = PreferencesConstants.SEND_BY_CODE_IOS_PUSH;
                _isPushNotificationAvailable = DeviceInfoService.HasPushNotifications;
            }

            // Listens for enrollment changes sent by other pages. Reactivation shows the
            // completion alert and reloads the enrollment already on screen. Any other value runs
            // UpdatedDataAsync with no navigation data, which clears the cache for the selected
            // enrollment before reloading. UnSubscribeMessagingCenters removes the handler with
            // the same key.
            MessagingCenter.Subscribe<object, UpdateEnrollmentTypeEnum>(this, Constants.UPDATE_SELECTED_ENROLLMENT, async (sender, enumVal) =>
             {
                 if (enumVal == UpdateEnrollmentTypeEnum.Reactivation)
                 {
                     IsBusy = true;
                     await DisplayAlert(AppStringResources.reactivation_completed);
                     await SetupEnrollmentsDataAsync(SelectedMyChoiceEnrollment.EnrollmentNumber);

                     IsBusy = false;
                 }
                 else
                 {
                     await UpdatedDataAsync();
                 }
             });

        }

        /// <summary>
        /// Only a string is used as navigation data. Any other object, or null, leaves the
        /// enrollment number null, and the selection helper then picks the enrollment to show.
        /// Eligibility is set up first because SetupPackageMatchingEntities reads
        /// IsSimpleEnrollmentEligible.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            IsBusy = true;
            string enrollmentNumber = null;
            if (navigationData != null)
                enrollmentNumber = navigationData as string;

            await SetupEligibleEnrollmentOptionsAsync();
            await SetupEnrollmentsDataAsync(enrollmentNumber);

            IsBusy = false;
        }

        /// <summary>
        /// Reload path for returning to the page. The cache is cleared unless the navigation data
        /// says the cached data is already current, then summaries and details are fetched again.
        /// </summary>
        public override async Task UpdatedDataAsync(object navigationData = null)
        {
            IsBusy = true;

            CheckNavDataAndCleanMcCacheIfApplicable(navigationData);
            await LoadHomePageDataAsync();

            IsBusy = false;
        }

        /// <summary>
        /// Only these four commands re-evaluate CanExecute here; the others keep whatever state the
        /// base predicate gave at the last query.
        /// </summary>
        public override void RefreshCanExecute()
        {
            (EnrollmentItemSelectedCommand as Command)?.ChangeCanExecute();
            (RenewEnrollment as Command)?.ChangeCanExecute();
            (CloseSoonToExpireScreen as Command)?.ChangeCanExecute();
            (ReactivateEnrollment as Command)?.ChangeCanExecute();
        }

        /// <summary>
        /// Must use the same sender and message key as the constructor's Subscribe call to remove
        /// that handler.
        /// </summary>
        public void UnSubscribeMessagingCenters()
        {
            MessagingCenter.Unsubscribe<object, UpdateEnrollmentTypeEnum>(this, Constants.UPDATE_SELECTED_ENROLLMENT);
        }

        #region Private methods
        /// <summary>
        /// Central load sequence: rebuild the picker, fetch details for the selection and, when
        /// details arrived, build entities and view flags. When no enrollment is selected, or the
        /// details fetch failed, the flags keep their previous values except the upsell flag, which
        /// is always cleared first.
        /// </summary>
        private async Task SetupEnrollmentsDataAsync(string enrollmentNumber = null)
        {
            Progress.Show();
            IsMembershipSoonToExpire = false;

            await SetupEnrollmentsListAsync(enrollmentNumber);

            if (SelectedMyChoiceEnrollment != null)
            {
                await GetEnrollmentDetailsAsync();

                if (_enrollmentResponse != null)
                {
                    await SetupPackageMatchingEntities();
                    await SetupViewInfo();

                    // Compares the status code in the summary with the one in the fresh details. A
                    // mismatch means the cached summary is stale.
                    bool isEnrollmentStatusChanged = SelectedMyChoiceEnrollment?.EnrollmentStatusCode != _enrollmentResponse?.EnrollmentInformation?.EnrollmentStatus?.Code;
                    if (isEnrollmentStatusChanged)
                    {
                        // Clears that enrollment's cache and reruns this whole method for it, so
                        // list and details are fetched again. The delivery planner is then told to
                        // reset with an empty payload.
                        _enrollmentService.ClearMyChoiceCache(_enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber);
                        await SetupEnrollmentsDataAsync(_enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber);
                        MessagingCenter.Send<object, string>(this, "DELIVERY_PLANNER_UI_RESET", string.Empty);
                    }
                    else if (IsActiveEnrollment)
                        await CheckForPushTokenUpdate();
                }
            }

            Progress.Dismiss();
        }

        /// <summary>
        /// Only the first MYCEnrollmentSummaries group is read. When the user has no enrollments,
        /// or that group's list is null, the picker and selection are left exactly as they were.
        /// </summary>
        private async Task SetupEnrollmentsListAsync(string enrollmentNumber = null)
        {
            var result = await _enrollmentService.GetEnrollmentSummaryAsync(AppValues.UserID, AppValues.SelectedLocale);

            if (MyChoiceHomePageViewModelUtils.UserHasEnrollments(result))
            {

                List<EnrollmentSummaryInfoType> enrollments = result.GetEnrollmentsResponse.MYCEnrollmentSummaries.FirstOrDefault().MYCEnrollmentSummary;

                if (enrollments != null)
                {
                    MyChoiceEnrollmentsPickerList = new List<PickerItem>();
                    MyChoiceEnrollmentsPickerList.AddRange(enrollments.Select(enrollmentType => new PickerItem(enrollmentType?.EnrollmentNumber, enrollmentType?.EnrollmentDescription, enrollmentType)));
                    // The helper gets the requested number, or null, and returns the summary to
                    // show. The picker item is then matched by UniqueID, for example UniqueID "A1"
                    // for enrollment number "A1".
                    SelectedMyChoiceEnrollment = MyChoiceHomePageViewModelUtils.SelectEnrollmentToDisplay(enrollments, enrollmentNumber);
                    SelectedEnrollmentPickerItem = MyChoiceEnrollmentsPickerList?.Find(x => x != null && (x?.UniqueID == SelectedMyChoiceEnrollment?.EnrollmentNumber));
                }
            }
        }

        /// <summary>
        /// Fills _enrollmentResponse and _subCategoryList for the selected enrollment. The caller
        /// checks _enrollmentResponse for null to decide whether to continue.
        /// </summary>
        private async Task GetEnrollmentDetailsAsync()
        {
            // Get membership information
            MCEnrollmentResponseExt enrollResponse = await _enrollmentService.GetEnrollmentDetailsAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);

            var validResponseExceptionMsg = await GetEnrollmentDetailsErrorAsync(enrollResponse);

            if (!string.IsNullOrEmpty(validResponseExceptionMsg))
            {
                // The alert is started without awaiting, so loading goes on while it is shown.
                // Both shared fields are nulled so later steps do not use details from another
                // enrollment.
                _ = DialogService.DisplayAlertAsync(string.Empty, validResponseExceptionMsg, AppStringResources.ok);
                _enrollmentResponse = null;
                _subCategoryList = null;
            }
            else
            {
                _enrollmentResponse = enrollResponse.MCEnrollmentResponse;
                // The pin-pending check must run before the view is built, because several
                // eligibility helpers take _mycEnrollmentResponse.
                await IsMYCWSGetEnrollmentInformationAPICallRequired(_enrollmentResponse);

                // Get Subcategory list information
                var enrollmentSubCategoryList = await _enrollmentService.GetSubCategoriesAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber, enrollResponse?.MCEnrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.ToAddressType(), AppValues.SelectedLocale);
                _subCategoryList = enrollmentSubCategoryList;
            }
        }

        /// <summary>
        /// Despite its name, this returns nothing. It fetches and stores the extra
        /// enrollment-information response only when the details say the address is pin pending,
        /// and clears it otherwise.
        /// </summary>
        private async Task IsMYCWSGetEnrollmentInformationAPICallRequired(MCEnrollmentResponse mcEnrollmentResponse)
        {
            bool addressPinPending = MyChoiceHomePageViewModelUtils.IsAddressPinPendingInMCEnrollmentResponse(mcEnrollmentResponse);

            if (addressPinPending)
            {
                MYCEnrollmentResponse mycEnrollmentResponse = await GetMYCWSEnrollmentInformation();
                if (MembershipInfoUtils.IsSuccessMYCWSResponse(mycEnrollmentResponse))
                {
                    _mycEnrollmentResponse = mycEnrollmentResponse;
                }
            }
            else
            {
                _mycEnrollmentResponse = null;
            }
        }

        /// <summary>
        /// Builds headers from the access and authentication tokens with channel "MOBILE", and an
        /// endpoint from the locale and platform media types, then calls the service. For the three
        /// HTTP exception types, the exception's Content is parsed as the response body so the
        /// caller's success check can reject it. Any other exception goes to ExceptionHandler and
        /// null is returned.
        /// </summary>
        private async Task<MYCEnrollmentResponse> GetMYCWSEnrollmentInformation()
        {
            MYCEnrollmentResponse response = null;

            try
            {
                Dictionary<string, string> headers = MyChoiceEnrollmentUtils.GetHeadersForGetEnrollmentInformationAPI(AppValues.accessToken, AppValues.AuthenticationToken, "MOBILE", SelectedMyChoiceEnrollment?.EnrollmentNumber);
                string supportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypesAsString(DeviceInformation.OSType);
                string endpoint = MyChoiceEnrollmentUtils.GetEnrollmentInformationApiEndpoint(AppValues.SelectedLocale, supportedMediaTypes);
                // GET enrollment information MYCWS
                response = await _myChoiceComponentService.GetEnrollmentInformationGetAsync<MYCEnrollmentResponse>(endpoint, headers);
            }
            catch (ServiceAuthenticationException saEx)
            {
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(saEx.Content);
            }
            catch (BadRequestException brEx)
            {
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(brEx.Content);
            }
            catch (InternalServerRequestException isrEx)
            {
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(isrEx.Content);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            // Dismisses the progress indicator on every path, including the one
            // SetupEnrollmentsDataAsync showed at the start of the load.
            Progress.Dismiss();
            return response;
        }

        /// <summary>
        /// Rebuilds the preference rows from the current Show flags, in a fixed order: household
        /// members, delivery options, holds, alerts, renewal. For example, with only ShowAlerts and
        /// ShowRenewal true the list has two rows, Alerts then Renewal. It must run after
        /// SetupViewInfo has set those flags.
        /// </summary>
        private void SetPreferences()
        {
            MCPreferences = new ObservableCollection<BindablePreference>();
            if (ShowHouseHoldMembers)
                MCPreferences.Add(new BindablePreference { PreferenceName = AppStringResources.householdMembers, PreferenceCommand = HouseHoldMembersCommand, AutomationId = "Household_Members", AccessibilityRoleText = AppStringResources.householdMembers + AppStringResources.accessibility_button });
            if (ShowDeliveryOptions)
                MCPreferences.Add(new BindablePreference { PreferenceName = AppStringResources.delivery_option_header, PreferenceCommand = DeliveryOptionCommand, AutomationId = "Delivery_Options", AccessibilityRoleText = AppStringResources.delivery_option_header + AppStringResources.accessibility_button });
            if (ShowVacations)
                MCPreferences.Add(new BindablePreference { PreferenceName = AppStringResources.delivery_hold_requests, PreferenceCommand = VacationsCommand, AutomationId = "Delivery_Holds", AccessibilityRoleText = AppStringResources.delivery_hold_requests + AppStringResources.accessibility_button });
            if (ShowAlerts)
                MCPreferences.Add(new BindablePreference { PreferenceName = AppStringResources.alerts, PreferenceCommand = AlertsCommand, AutomationId = "Alerts", AccessibilityRoleText = AppStringResources.alerts + AppStringResources.accessibility_button });
            if (ShowRenewal)
                MCPreferences.Add(new BindablePreference { PreferenceName = AppStringResources.renewal, PreferenceCommand = RenewalCommand, AutomationId = "Renewal", AccessibilityRoleText = AppStringResources.renewal + AppStringResources.accessibility_button });

        }

        /// <summary>
        /// Builds the matching-entity rows from the shared responses, the subcategories, a geo
        /// response when one is needed and the two eligibility flags. IsUpgradeToPremiumEligible is
        /// read as it stands, and SetupViewInfo is what writes it.
        /// </summary>
        private async Task SetupPackageMatchingEntities()
        {
            MCEnrollmentResponse mCEnrollmentResponse = _enrollmentResponse;
            List<SubCategoryType> subCategoryTypes = _subCategoryList;
            ObservableCollection<BindablePackageMatchingEntity> bindablePackageMatchingEntities;

            // add geo entity 
            var geoAvailabilityResponse = await GetGeoResponseAsync();

            bindablePackageMatchingEntities = MyChoiceHomePageViewModelUtils.GetPackageMatchingEntities(mCEnrollmentResponse, subCategoryTypes, geoAvailabilityResponse, IsSimpleEnrollmentEligible, IsUpgradeToPremiumEligible, _mycEnrollmentResponse);

            // Set AutomationId and AccessibilityText Values
            Entities = MyChoiceHomePageViewModelUtils.SetAutomation_AccessibilityForPackageMatchingEntities(bindablePackageMatchingEntities);
        }

        /// <summary>
        /// Maps a detail response to an error message. Null gives the generic error resource, a
        /// fault is translated through ErrorUtils, and an empty string means success. Both the
        /// details load and reactivation use it.
        /// </summary>
        private async Task<string> GetEnrollmentDetailsErrorAsync(MCEnrollmentResponseExt response)
        {
            string exceptionErrorMsg = string.Empty;

            if (response == null)
            {
                exceptionErrorMsg = ErrorStringResources.ERROR_9650000;
            }
            else if (response.HasError)
            {
                exceptionErrorMsg = await ErrorUtils.GetErrorMessage(response.Fault.detail.Errors.ErrorDetail, ErrorArea.MyChoice, false, false);
            }

            return exceptionErrorMsg;
        }

        /// <summary>
        /// Works out whether new name-and-address or simple email enrollments may be offered for
        /// the locale country, independent of any selected enrollment. Subcategories are requested
        /// with an address holding only the country code.
        /// </summary>
        private async Task SetupEligibleEnrollmentOptionsAsync()
        {
            if (DoesSupportMultipleEnrollments)
            {
                var subCategories = await _enrollmentService.GetSubCategoriesAsync(new AddressType { CountryCode = AppValues.SelectedLocale.Country }, AppValues.SelectedLocale);

                if (subCategories != null)
                {
                    bool isNameAndAddressEnrollmentEligible = MyChoiceEnrollmentUtils.IsNameAndAddressEnrollmentEligible(subCategories);

                    // When the subcategories do not allow name-and-address enrollment, the
                    // geo-availability response gets a second chance to allow it.
                    if (!isNameAndAddressEnrollmentEligible)
                    {
                        // If name and address is Not Eligible (MYCWS), check this in geoAvailabilityResponse 
                        isNameAndAddressEnrollmentEligible = MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(await GetGeoResponseAsync(), AppValues.SelectedLocale?.Country, subCategories);
                    }

                    IsNameAddressEnrollmentEligible = isNameAndAddressEnrollmentEligible;
                    IsSimpleEnrollmentEligible = MyChoiceEnrollmentUtils.IsSimpleEmailEnrollmentEligible(subCategories);
                }
                else
                {
                    // If subCategories is null, check isNameAndAddressEnrollmentEligible from geoAvailabilityResponse
                    var geoAvailabilityResponse = await GetGeoResponseAsync();
                    IsNameAddressEnrollmentEligible = MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(geoAvailabilityResponse, AppValues.SelectedLocale?.Country);
                }
            }
        }

        /// <summary>
        /// Derives every view flag from _enrollmentResponse, _subCategoryList and
        /// _mycEnrollmentResponse, so those must hold the selected enrollment's data before it
        /// runs. It then rebuilds the preference rows and accessibility text, which depend on the
        /// flags just set.
        /// </summary>
        private async Task SetupViewInfo()
        {
            IsMembershipSoonToExpire = MyChoiceHomePageViewModelUtils.IsRenewEligible(_enrollmentResponse, AppValues.FormattingCulture);

            IsActiveEnrollment = MyChoiceHomePageViewModelUtils.IsActiveEnrollment(_enrollmentResponse);
            // Suspended enrollments are shown the same way as cancelled ones;
            // ReactivateEnrollmentAsync later tells them apart.
            IsCancelledEnrollment = MyChoiceHomePageViewModelUtils.IsCancelledEnrollment(_enrollmentResponse) || MyChoiceHomePageViewModelUtils.IsSuspendedEnrollment(_enrollmentResponse);
            IsPinPendingEnrollement = MyChoiceHomePageViewModelUtils.IsPinPendingEnrollment(_enrollmentResponse);
            ShowDeliveryOptions = MyChoiceHomePageViewModelUtils.ShowDeliveryOptions(_enrollmentResponse, _subCategoryList, _mycEnrollmentResponse);
            ShowAlerts = MyChoiceHomePageViewModelUtils.IsAlertsEligible(_subCategoryList);
            ShowVacations = MyChoiceHomePageViewModelUtils.ShowVacationOption(_enrollmentResponse, _subCategoryList, _mycEnrollmentResponse);
            // Push notification settings are offered exactly when alerts are.
            ShowPushNotifications = ShowAlerts;
            Address = MyChoiceHomePageViewModelUtils.GetActivationPendingAddressInformation(_enrollmentResponse);
            ShowHouseHoldMembers = MyChoiceHomePageViewModelUtils.ShowHouseholdMembersOption(_enrollmentResponse, _subCategoryList);
            IsPendingEnrollement = MyChoiceHomePageViewModelUtils.IsPendingEnrollment(_enrollmentResponse);

            MCEnrollmentResponse mCEnrollmentResponse = _enrollmentResponse;
            List<SubCategoryType> subCategoryTypes = _subCategoryList;
            // The geo response is null whenever the subcategories already allow name-and-address
            // enrollment, and ShowAddDeliveryAddress receives it that way.
            var geoAvailabilityResponse = await GetGeoResponseAsync();

            IsAddDeliveryAddressEligible = MyChoiceHomePageViewModelUtils.ShowAddDeliveryAddress(mCEnrollmentResponse, subCategoryTypes, geoAvailabilityResponse, _mycEnrollmentResponse);
            IsEmailEntityEligible = MyChoiceHomePageViewModelUtils.IsEligibleToShowAddNewEmailEntity(_enrollmentResponse, _subCategoryList, _mycEnrollmentResponse);
            IsPhoneEntityEligible = MyChoiceHomePageViewModelUtils.IsEligibleToShowAddNewPhoneEntity(_enrollmentResponse, _subCategoryList, _mycEnrollmentResponse);
            ShowRenewal = MyChoiceHomePageViewModelUtils.IsRenewalSectionEligible(_enrollmentResponse);
            IsUpgradeToPremiumEligible = MyChoiceHomePageViewModelUtils.IsUpgradeToPremiumEligible(_enrollmentResponse, _subCategoryList);
            MembershipTypeString = MyChoiceHomePageViewModelUtils.GetMembershipTypeString(MyChoiceHomePageViewModelUtils.IsPremiumEnrollment(_enrollmentResponse));
            UserID = AppValues.UserID;
            ShowPinPendingBanner = MyChoiceHomePageViewModelUtils.IsPinPendingAddressForEnrollemnt(_enrollmentResponse, _mycEnrollmentResponse);
            // The pending email is only read for a pending enrollment. An empty value then turns
            // the verify text off on the next line.
            PendingEmailId = (MyChoiceHomePageViewModelUtils.IsPendingEnrollment(_enrollmentResponse)) ? MyChoiceHomePageViewModelUtils.GetPendingEmailId(_enrollmentResponse) : string.Empty;
            IsEligibleToShowVerifyText = (string.IsNullOrEmpty(PendingEmailId)) ? false : true;

            IsPreferencesFlow = true;

            SetPreferences();
            SetAccessibilityStrings();
        }

        /// <summary>
        /// This method returns the GeoAvailabilityResponse object.
        /// If the Name and address enrollment is not eligible, then only geoAvailability response is called.
        /// if IsNameAndAddressEnrollmentEligible is true, return null 
        /// </summary>
        /// <returns></returns>
        private async Task<GeoAvailabilityResponse> GetGeoResponseAsync()
        {
            // Reads the shared _subCategoryList, so whether the geo service is called depends on
            // the selected enrollment's subcategories, not on any list a caller holds locally.
            return (MyChoiceEnrollmentUtils.IsNameAndAddressEnrollmentEligible(_subCategoryList)) ? null : await _geoAvailabilityService?.GetGeoAvailabilityResponse(AppValues.accessToken);
        }

        /// <summary>
        /// When the device push token changed since the last run, alert destinations still sending
        /// to the old token are flagged for removal and sent to the server. Nothing happens when no
        /// previous token is stored or the tokens are equal.
        /// </summary>
        private async Task CheckForPushTokenUpdate()
        {
            if (!string.IsNullOrEmpty(AppValues.PreviousPushNotificationDeviceToken) && AppValues.PreviousPushNotificationDeviceToken != AppValues.PushNotificationDeviceToken)
            {
                if (_enrollmentResponse.EnrollmentInformation?.DeliveryInstructions != null)
                {
                    if (_enrollmentResponse.EnrollmentInformation.DeliveryInstructions.DeliveryAlerts?.Count > 0)
                    {
                        List<DeliveryAlertsType> alerts = new List<DeliveryAlertsType>();
                        // Each alert is worked on through item.Clone(). An alert is collected only
                        // if at least one of its destinations has the old token in MediaSendTo.
                        // For example, alert A with such a destination and alert B without one
                        // gives a request holding only A, with that destination's
                        // RemoveDestinationIndicator set to "true".
                        _enrollmentResponse.EnrollmentInformation.DeliveryInstructions.DeliveryAlerts.ForEach(item =>
                        {
                            DeliveryAlertsType alert = item.Clone();
                            if (alert?.AlertDestinations?.AlertDestination?.Count > 0)
                            {
                                List<EachAlertDestinationType> eachAlertDestinations = alert.AlertDestinations?.AlertDestination?.FindAll(destination => destination.MediaSendTo?.Count > 0 && destination.MediaSendTo.Contains(AppValues.PreviousPushNotificationDeviceToken));
                                if (eachAlertDestinations?.Count > 0)
                                {
                                    eachAlertDestinations.ForEach(destination =>
                                    {
                                        destination.RemoveDestinationIndicator = "true";
                                        updateDeliveryALerts = true;
                                    });
                                    alerts.Add(alert);
                                }
                            }
                        });

                        if (updateDeliveryALerts)
                        {
                            if (alerts?.Count > 0)
                            {
                                Progress.Show(AppStringResources.loading);

                                // Sends only the collected alerts for the selected enrollment.
                                MCEnrollmentResponseExt responseExt = await _homePageService.UpdateDeliveryAlertsAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber, alerts, AppValues.SelectedLocale, DeviceInformation.OSType);

                                if (responseExt != null)
                                {
                                    if (responseExt.HasError)
                                    {
                                        string errorMessage = await ErrorUtils.GetErrorMessage(responseExt.Fault.detail.Errors.ErrorDetail, ErrorArea.MyChoice, false, false);
                                        await DisplayAlert(errorMessage);
                                    }
                                    else
                                    {
                                        // A successful update returns the full enrollment, so it
                                        // replaces the shared response and the view flags are
                                        // rebuilt from it. A faulted response shows the translated
                                        // message instead.
                                        _enrollmentResponse = responseExt.MCEnrollmentResponse;
                                        await SetupViewInfo();
                                    }
                                }
                                Progress.Dismiss();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether the reload must bypass cached enrollment data. A Dictionary&lt;string,
        /// object&gt; with "isGetCachedData" set to true keeps the cache. Null data, other types, a
        /// missing key or false clear the cache for the selected enrollment.
        /// </summary>
        private void CheckNavDataAndCleanMcCacheIfApplicable(object navigationData)
        {
            bool dataChangeFromManageAccount = false;
            if (navigationData is Dictionary<string, object> dictionary)
            {
                dataChangeFromManageAccount = dictionary.ContainsKey("isGetCachedData") ? (bool)dictionary["isGetCachedData"] : false;
            }
            //the is GetCacheData will be true when the DATA has been changed in the MC manageAccountVM.
            if (!dataChangeFromManageAccount)
            {
                _enrollmentService?.ClearMyChoiceCache(SelectedMyChoiceEnrollment?.EnrollmentNumber);
            }
        }

        /// <summary>
        /// Reloads after returning to the page. The first summary group is stored in
        /// AppValues.MyChoiceEnrollments, then the currently selected enrollment is reloaded in
        /// full. Nothing happens when the summary call fails or returns no summaries.
        /// </summary>
        private async Task LoadHomePageDataAsync()
        {
            var myChoiceEnrollmentSummaries = await _enrollmentService?.GetEnrollmentSummaryAsync(AppValues.UserID, AppValues.SelectedLocale);

            if (myChoiceEnrollmentSummaries != null && !myChoiceEnrollmentSummaries.HasError && myChoiceEnrollmentSummaries?.GetEnrollmentsResponse?.MYCEnrollmentSummaries != null)
            {
                AppValues.MyChoiceEnrollments = myChoiceEnrollmentSummaries?.GetEnrollmentsResponse?.MYCEnrollmentSummaries?.FirstOrDefault()?.MYCEnrollmentSummary;

                await SetupEnrollmentsDataAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber);

                // Runs after the details load so the picker is rebuilt once more following a
                // summary fetch that skips the cache.
                await ForceResetEnrollmentsListAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber);
            }
        }
        #region Button Clicks

        /// <summary>
        /// Opens the renewal page with the enrollment number from the loaded details, not from the
        /// picker selection.
        /// </summary>
        private async Task RenewalCommandAsync()
        {
            IsBusy = true;
            await NavigationService.PushAsync(new MembershipRenewalPage(), _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber);
            IsBusy = false;
        }

        /// <summary>
        /// Upgrade starts at the payment page in Upgrade mode. When the latest terms are not
        /// recorded as accepted, the terms page is shown first and given the payment page as its
        /// next page, with the mode passed in its Data dictionary.
        /// </summary>
        private async Task UpgradeToPremiumCommandAsync()
        {
            string enrollmentNumber = _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber;
            var dictionary = new Dictionary<string, object> { { Constants.ENROLLMENT_PAYMENT_MODE, EnrollmentFlowEnum.Upgrade } };

            if (_enrollmentResponse?.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                MyChoiceTermsNavigationInfo navigationInfo = new MyChoiceTermsNavigationInfo(enrollmentNumber, typeof(PremiumPaymentPage)) { Data = dictionary };
                await LoadMyChoiceTermsAsync(navigationInfo);
            }
            else
            {
                PremiumPaymentPageNavigationInfo publisherUpsellPageNavigationInfo = new PremiumPaymentPageNavigationInfo { enrollmentNumber = enrollmentNumber, enrollmentFlowEnum = EnrollmentFlowEnum.Upgrade };
                ReportAnalytics("onButtonClick", "11.5", null);
                await App.NavigationService.PushAsync(new PremiumPaymentPage(), publisherUpsellPageNavigationInfo);
            }
        }

        /// <summary>
        /// Recomputes the enrollment-eligibility flags and then runs the normal cache-clearing
        /// reload.
        /// </summary>
        private async Task RefreshPreferencesDataAsync()
        {
            IsBusy = true;
            await SetupEligibleEnrollmentOptionsAsync();
            await UpdatedDataAsync();
            IsBusy = false;
        }

        /// <summary>
        /// The list page opens when household members already exist or the address is pin pending;
        /// otherwise the add page opens directly. Both get the enrollment number under
        /// ENROLLMENT_NUMBER.
        /// </summary>
        private async Task HouseHoldMembersCommandAsync()
        {
            IsBusy = true;
            ReportAnalytics("onButtonClick", "15.5", null);

            Dictionary<string, object> dictionaryData = new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber } };

            if (MyChoiceEnrollmentUtils.IsHouseHoldMembersAvailable(_enrollmentResponse) ||
                MyChoiceHomePageViewModelUtils.IsAddressPinPendingInMCEnrollmentResponse(_enrollmentResponse))
            {
                HouseholdMembersPage page = new HouseholdMembersPage();
                await App.NavigationService.PushAsync(page, dictionaryData);
            }
            else
            {
                AddHouseholdMemberPage page = new AddHouseholdMemberPage();
                await App.NavigationService.PushAsync(page, new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber } });
            }

            IsBusy = false;
        }

        /// <summary>
        /// Address rows open the delivery address flow, email and phone rows their edit pages; any
        /// other entity type does nothing.
        /// </summary>
        private async Task EditEntityCommandAsync(BindablePackageMatchingEntity matchingEntity)
        {
            switch (matchingEntity.EntityType)
            {
                case PackageMatchingEntityType.Address:
                    ReportAnalytics("onButtonClick", "15.11", null);
                    await LoadDeliveryAddressPageAsync();
                    break;
                case PackageMatchingEntityType.Email:
                    await EditEmailMatchingEntityAync(matchingEntity);
                    break;
                case PackageMatchingEntityType.Phone:

                    await EditPhoneMatchingEntityAync(matchingEntity);
                    break;
            }
        }

        /// <summary>
        /// The delivery address page needs the latest terms accepted. Without that indicator the
        /// terms page opens modally and then leads to DeliveryAddressPage.
        /// </summary>
        private async Task LoadDeliveryAddressPageAsync()
        {
            if (_enrollmentResponse?.EnrollmentInformation?.AcceptedLatestTCIndicator == null)
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(SelectedMyChoiceEnrollment?.EnrollmentNumber, typeof(DeliveryAddressPage)));
            }
            else
            {
                await App.NavigationService.PushAsync(new DeliveryAddressPage(), SelectedMyChoiceEnrollment?.EnrollmentNumber);
            }
        }

        /// <summary>
        /// The address warning text is built from the current Entities before DeleteAddress asks
        /// for confirmation. Email and phone build theirs inside DeleteMatchingEntityAsync.
        /// </summary>
        private async Task DeleteEntityCommand(BindablePackageMatchingEntity matchingEntity)
        {
            switch (matchingEntity.EntityType)
            {
                case PackageMatchingEntityType.Address:
                    string deleteEntityWarning = MyChoiceHomePageViewModelUtils.EntityAlertDialogString(matchingEntity.EntityType, Entities);
                    await DeleteAddress(deleteEntityWarning);
                    break;
                case PackageMatchingEntityType.Email:
                    await DeleteMatchingEntityAsync(matchingEntity, PackageMatchingEntityType.Email);
                    break;
                case PackageMatchingEntityType.Phone:
                    await DeleteMatchingEntityAsync(matchingEntity, PackageMatchingEntityType.Phone);
                    break;
            }
        }

        #endregion
        #region Button Clicked
        private async Task DeliveryOptionsAsync()
        {
            ReportAnalytics("onButtonClick", "15.6", null);
            await NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), SelectedMyChoiceEnrollment.EnrollmentNumber);
        }

        /// <summary>
        /// The alerts page opens only when the details contain a DeliveryAlerts list; a missing
        /// list shows an error alert instead.
        /// </summary>
        private async Task AlertsOptionAsync()
        {
            ReportAnalytics("onButtonClick", "15.8", null);

            if (_enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.DeliveryAlerts == null)
            {
                await DisplayAlert(ErrorStringResources.code_9650000);
            }
            else
            { await NavigationService.PushAsync(new StandingOrderAlertsPage(), SelectedMyChoiceEnrollment?.EnrollmentNumber); }
        }

        /// <summary>
        /// Refreshes the picker and selected summary first, so the terms check reads the summary's
        /// current indicator. Without accepted terms the terms page opens with VacationSettingsPage
        /// as next when a vacation is already set, else VacationDatesPage.
        /// </summary>
        private async Task LoadVacationsAsync()
        {
            try
            {
                await SetupEnrollmentsListAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber);
                if (SelectedMyChoiceEnrollment?.AcceptedLatestTCIndicator == null)
                {
                    Type nextPage = VacationSettingsUtils.IsVacationAlreadySelected(_enrollmentResponse) ? typeof(VacationSettingsPage) : typeof(VacationDatesPage);
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(SelectedMyChoiceEnrollment?.EnrollmentNumber, nextPage));
                }
                else
                {
                    await VacationsOptionClickedAction();
                }


            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

        }

        /// <summary>
        /// The shared vacation start and end dates are cleared before any vacation page opens.
        /// </summary>
        private async Task VacationsOptionClickedAction()
        {
            try
            {
                MyChoiceUtils.StartDate = string.Empty;
                MyChoiceUtils.EndDate = string.Empty;
                Progress.Show();

                Progress.Dismiss();
                if (SelectedMyChoiceEnrollment?.EnrollmentNumber != null)
                {
                    // When either vacation subcategory requires authentication, the user goes
                    // through the authentication web view in the Vacation flow and not straight to
                    // the vacation pages.
                    if (MyChoiceEnrollmentUtils.IsAuthenticationRequired(_subCategoryList, MyChoiceConstants.SUBCATEGORY_VACATION_RESCHEDULE) ||
                        MyChoiceEnrollmentUtils.IsAuthenticationRequired(_subCategoryList, MyChoiceConstants.SUBCATEGORY_VACATION_DALSALOR_ACCESS_POINT))
                    {
                        Dictionary<string, object> data = new Dictionary<string, object> { { "authFlow", AuthFlowEnum.Vacation }, { Constants.ENROLLMENT_NUMBER, SelectedMyChoiceEnrollment?.EnrollmentNumber } };
                        await LoadAuthenticationAsync(data);
                    }
                    else
                    {
                        VacationNavigationInfo navigationInfo = new VacationNavigationInfo(typeof(MyChoiceHomePage)) { EnrollmentNumber = SelectedMyChoiceEnrollment.EnrollmentNumber };
                        // An existing vacation that has not expired opens its settings page; no
                        // vacation, or an expired one, starts date selection. The analytics event
                        // is reported only on this branch.
                        if (VacationSettingsUtils.IsVacationAlreadySelected(_enrollmentResponse) && !VacationSettingsUtils.IsVacationExpired(_enrollmentResponse))
                        {
                            await NavigationService.PushAsync(new VacationSettingsPage(), navigationInfo);
                        }
                        else
                        {
                            await NavigationService.PushAsync(new VacationDatesPage(), navigationInfo);
                        }
                        ReportAnalytics("onButtonClick", "15.7", null);
                    }
                }

                else
                    await DisplayAlert(ErrorStringResources.code_9650000);

            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Auth data built for the selected enrollment is stored under IV_SESSION_KEY before the
        /// web view opens. If storing fails, the user sees the system-unavailable alert and the web
        /// view is not opened.
        /// </summary>
        private async Task LoadAuthenticationAsync(Dictionary<string, object> data)
        {
            string dataModelString = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.MyChoice, SelectedMyChoiceEnrollment.EnrollmentNumber);

            if (await DalsalorSessionUtils.SetData(AppConstants.IV_SESSION_KEY, dataModelString))
            {
                await NavigationService.PushAsync(new AuthWebView(new AuthWebViewViewModel(data)));
            }
            else
            {
                await DisplayAlert(AppStringResources.SYSTEM_UNAVAILABLE);
            }
        }

        /// <summary>
        /// Shared single-button alert with an empty title and an OK button.
        /// </summary>
        private async Task DisplayAlert(string Message)
        {
            await DialogService.DisplayAlertAsync(string.Empty, Message, AppStringResources.ok);
        }
        /// <summary>
        /// The terms page is pushed modally with the navigation info. When no enrollment number is
        /// available, an error alert is shown and the app is restarted.
        /// </summary>
        private async Task LoadMyChoiceTermsAsync(MyChoiceTermsNavigationInfo navigationInfo)
        {
            if (navigationInfo?.EnrollmentNumber != null)
            {
                await NavigationService.PushModalAsync(new MyChoiceTermsPage(), navigationInfo);
            }
            else
            {
                await DisplayAlert(AppStringResources.dcr_9671019);
                await ReLoadAppAsync();
            }
        }

        #endregion
        /// <summary>
        /// Handles a picker choice by selecting the item and loading that enrollment, looked up by
        /// its UniqueID, which is the enrollment number.
        /// </summary>
        private async Task EnrollmentSelectedAsync(PickerItem item)
        {
            IsBusy = true;
            ReportAnalytics("onButtonClick", "15.4", null);
            SelectedEnrollmentPickerItem = item;
            await SetupEnrollmentsDataAsync(item.UniqueID);
            IsBusy = false;
        }

        /// <summary>
        /// Opens the payment page in Renew mode for the selected enrollment.
        /// </summary>
        private async Task RenewPremiumAsync()
        {
            IsBusy = true;
            ReportAnalytics("onButtonClick", "15.9", null);

            PremiumPaymentPageNavigationInfo premiumPaymentPageNavigationInfo = new PremiumPaymentPageNavigationInfo
            {
                enrollmentNumber = SelectedMyChoiceEnrollment.EnrollmentNumber,
                enrollmentFlowEnum = EnrollmentFlowEnum.Renew
            };

            await App.NavigationService.PushAsync(new PremiumPaymentPage(), premiumPaymentPageNavigationInfo);

            IsBusy = false;
        }

        /// <summary>
        /// Hides the upsell for this load only; the next enrollment load recomputes the flag.
        /// </summary>
        private void HideRenewPremiumUpsellView()
        {
            IsBusy = true;
            IsMembershipSoonToExpire = false;
            IsBusy = false;
        }

        /// <summary>
        /// Picks the service call from the enrollment state: cancelled enrollments are reactivated,
        /// suspended ones renewed with device data. In any other state response stays null, and
        /// GetEnrollmentDetailsErrorAsync turns that into the generic error message shown below.
        /// </summary>
        private async Task ReactivateEnrollmentAsync()
        {
            IsBusy = true;
            Progress.Show();

            MCEnrollmentResponseExt response = null;
            if (MyChoiceHomePageViewModelUtils.IsCancelledEnrollment(_enrollmentResponse))
            {
                response = await _homePageService.ReactivateCancelledEnrollmentAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);

            }
            else if (MyChoiceHomePageViewModelUtils.IsSuspendedEnrollment(_enrollmentResponse))
            {
                response = await _homePageService.RenewSuspendedEnrollmentAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType, _deviceInfoService.GetIOvationData());
            }

            var validResponseExceptionMsg = await GetEnrollmentDetailsErrorAsync(response);

            if (string.IsNullOrEmpty(validResponseExceptionMsg))
            {
                // On success the reactivation response becomes the shared details, the picker is
                // refreshed without cache, the flags are rebuilt and the delivery planner is told
                // to reset for this enrollment.
                _enrollmentResponse = response?.MCEnrollmentResponse;
                await DisplayAlert(AppStringResources.reactivation_completed);
                await ForceResetEnrollmentsListAsync(SelectedMyChoiceEnrollment.EnrollmentNumber);
                await SetupViewInfo();
                MessagingCenter.Send<object, string>(this, "DELIVERY_PLANNER_UI_RESET", SelectedMyChoiceEnrollment.EnrollmentNumber);
            }
            else
            {
                await DisplayAlert(validResponseExceptionMsg);
            }

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// The fetch that skips the cache only serves as a success check. The picker is then
        /// rebuilt through SetupEnrollmentsListAsync's own summary call, and nothing changes if
        /// this fetch fails.
        /// </summary>
        private async Task ForceResetEnrollmentsListAsync(string enrollmentNumber)
        {
            var result = await _enrollmentService.GetEnrollmentSummaryNoCacheAsync(AppValues.UserID, AppValues.SelectedLocale);
            if (result != null && !result.HasError)
            {
                await SetupEnrollmentsListAsync(enrollmentNumber);
            }
        }

        /// <summary>
        /// Pops to the root first, so the root page's type is what the onboarding info records, and
        /// the enrollment web view is pushed on top of it.
        /// </summary>
        private async Task OnAddNewEnrollmentAsync()
        {
            ReportAnalytics("onButtonClick", "15.12", null);
            await NavigationService.PopToRootAsync();

            OnBoardingNavigationInfo onBoardingNavigationInfo = new OnBoardingNavigationInfo(App.NavigationService?.CurrentPage.GetType());
            OnboardingWebview page = new OnboardingWebview(WebviewType.EnrollSubscriberPage);
            await NavigationService.PushAsync(page, onBoardingNavigationInfo);
        }

        private async Task OnAddSimpleEnrollmentAsync()
        {
            await NavigationService.PopToRootAsync();

            OnBoardingNavigationInfo onBoardingNavigationInfo = new OnBoardingNavigationInfo(App.NavigationService?.CurrentPage.GetType());
            OnboardingWebview page = new OnboardingWebview(WebviewType.EnrollSimpleEmailSubscriberPage);
            await NavigationService.PushAsync(page, onBoardingNavigationInfo);
        }

        /// <summary>
        /// Opens the email entity page in ADD mode for the enrollment in the loaded details.
        /// </summary>
        private async Task AddAnotherEmailAddressCommandClickedAsync()
        {
            Dictionary<string, object> dictionaryData = new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber }, { Constants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.ADD } };

            AddUpdateEmailEntityPage page = new AddUpdateEmailEntityPage();
            await NavigationService.PushAsync(page, dictionaryData);
        }

        private async Task AddAnotherPhoneNoCommandClickedAsync()
        {
            IsBusy = true;

            Dictionary<string, object> dictionaryData = new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber }, { Constants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.ADD } };

            AddUpdatePhoneNoEntityPage page = new AddUpdatePhoneNoEntityPage();
            await NavigationService.PushAsync(page, dictionaryData);

            IsBusy = false;
        }

        /// <summary>
        /// Fetches details again and continues only with a full response. The request is built from
        /// those details, sent, and its outcome handled; any exception goes to ExceptionHandler.
        /// </summary>
        private async Task RequestVerificationEmailAsync()
        {
            IsBusy = true;

            try
            {
                MCEnrollmentResponseExt enrollResponse = await _enrollmentService.GetEnrollmentDetailsAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);

                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollResponse))
                {
                    MYCEnrollmentRequest verificationEmailRequest = MyChoiceHomePageViewModelUtils.SetupResendVerificationEmailRequest(enrollResponse.MCEnrollmentResponse);
                    MYCEnrollmentResponse response = await SubmitVerificationEmailRequestAsync(verificationEmailRequest);
                    await HandleResendVerificationResponseAsync(response);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            IsBusy = false;
        }

        /// <summary>
        /// Sends the request with the access and authentication tokens as headers. For the three
        /// HTTP exception types the body is parsed so the caller can read its Errors; any other
        /// exception leaves the response null.
        /// </summary>
        private async Task<MYCEnrollmentResponse> SubmitVerificationEmailRequestAsync(MYCEnrollmentRequest request)
        {
            Progress.Show();

            MYCEnrollmentResponse response = null;

            try
            {
                //  Request Verification email
                response = await _myChoiceComponentService.VerificationEmailRequestPostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale, new Dictionary<string, string> { { AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken }, { AppConstants.AUTHENTICATION_TOKEN, AppValues.AuthenticationToken } });
            }
            catch (ServiceAuthenticationException saEx)
            {
                response = GetFailedResponseFromString(saEx.Content);
            }
            catch (BadRequestException brEx)
            {
                response = GetFailedResponseFromString(brEx.Content);
            }
            catch (InternalServerRequestException isrEx)
            {
                response = GetFailedResponseFromString(isrEx.Content);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            Progress.Dismiss();

            return response;
        }

        /// <summary>
        /// Null or an Errors block shows the system-unavailable alert. Code "0" confirms the resend
        /// and restarts the app. Any other code closes with no message.
        /// </summary>
        private async Task HandleResendVerificationResponseAsync(MYCEnrollmentResponse response)
        {
            if (response == null || response?.Response?.Errors != null)
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.continue_text);
            }
            else if (response?.Response?.Code == "0")
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.resend_confirmation_email_popup, AppStringResources.continue_text);
                await ReLoadAppAsync();
            }
        }

        /// <summary>
        /// Parses an error body into a response object so failures can be examined like normal
        /// responses.
        /// </summary>
        private MYCEnrollmentResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(errorResponse);
        }

        #region ReloadApplication
        /// <summary>
        /// Clears the selected enrollment's cache and restarts navigation. A user still logged in
        /// returns to this page for the same enrollment; a logged-out user gets the login selection
        /// page; any other state stops after the restart.
        /// </summary>
        private async Task ReLoadAppAsync()
        {
            _enrollmentService.ClearMyChoiceCache(SelectedMyChoiceEnrollment.EnrollmentNumber);
            await NavigationService.RestartApp();

            if (MyChoiceHomePageViewModelUtils.IsLoggedInMyChoice(AppValues.LoggedInState))
            {
                await NavigationService.SetDetailPage(new MyChoiceHomePage(), SelectedMyChoiceEnrollment.EnrollmentNumber);
            }
            else if (AppValues.LoggedInState == LoginStateEnum.LoggedOutState)
            {
                await LoadLoginPageAsync();
            }
        }

        /// <summary>
        /// The login page is pushed only when the app is online; offline, only the busy flag
        /// toggles.
        /// </summary>
        private async Task LoadLoginPageAsync()
        {
            IsBusy = true;
            if (!AppValues.AppInOfflineMode)
            {
                Page page = new LoginSelectionPage();
                await App.NavigationService.PushAsync(page, null);
            }
            IsBusy = false;
        }
        #endregion

        #region Edit Entity
        /// <summary>
        /// Looks up the full entity matching the tapped row in the loaded details and opens the
        /// phone verification page in EDIT mode with it.
        /// </summary>
        private async Task EditPhoneMatchingEntityAync(BindablePackageMatchingEntity matchingEntity)
        {
            IsBusy = true;
            MCEEnrollmentEntityType mcEEnrollmentEntityTypeSelected = MyChoiceHomePageViewModelUtils.GetSelectedPackageMatchingEntityDetails(matchingEntity, _enrollmentResponse?.EnrollmentInformation?.MatchingEntities);
            Dictionary<string, object> dictionaryData = new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber }, { Constants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.EDIT }, { Constants.MCE_ENTITY_TYPE, mcEEnrollmentEntityTypeSelected } };

            var page = new VerifyPhoneNoEntityPage();
            await NavigationService.PushAsync(page, dictionaryData);

            IsBusy = false;
        }
        /// <summary>
        /// Same lookup as for phones, but opens the email add/update page in EDIT mode.
        /// </summary>
        private async Task EditEmailMatchingEntityAync(BindablePackageMatchingEntity matchingEntity)
        {
            IsBusy = true;
            MCEEnrollmentEntityType mcEEnrollmentEntityTypeSelected = MyChoiceHomePageViewModelUtils.GetSelectedPackageMatchingEntityDetails(matchingEntity, _enrollmentResponse?.EnrollmentInformation?.MatchingEntities);
            Dictionary<string, object> dictionaryData = new Dictionary<string, object> { { Constants.ENROLLMENT_NUMBER, _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber }, { Constants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.EDIT }, { Constants.MCE_ENTITY_TYPE, mcEEnrollmentEntityTypeSelected } };

            var page = new AddUpdateEmailEntityPage();
            await NavigationService.PushAsync(page, dictionaryData);

            IsBusy = false;
        }
        #endregion
        #region Delete Entity
        /// <summary>
        /// Asks for confirmation with a warning based on the current Entities; nothing is sent if
        /// the user cancels. The request names the tapped entity's number, value and id, typed as
        /// phone or email from the given type.
        /// </summary>
        private async Task DeleteMatchingEntityAsync(BindablePackageMatchingEntity matchingEntity, PackageMatchingEntityType packageMatchingEntityType)
        {
            string deleteEntityWarning = MyChoiceHomePageViewModelUtils.EntityAlertDialogString(packageMatchingEntityType, Entities);
            var result = await this.DialogService.DisplayAlertAsync(AppStringResources.are_you_sure, deleteEntityWarning, AppStringResources.continue_text, AppStringResources.cancel_button_text);

            if (result)
            {
                IsBusy = true;
                Progress.Show(AppStringResources.loading);

                //Change enrollment entity request
                MCEEnrollmentEntityType matchingEntityType = new MCEEnrollmentEntityType
                {
                    EntityNumber = matchingEntity?.EntityNumber,
                    EntityType = (packageMatchingEntityType == PackageMatchingEntityType.Phone) ? MyChoiceConstants.MATCHING_ENTITY_TYPE_PHONE : MyChoiceConstants.MATCHING_ENTITY_TYPE_EMAL,
                    EntityValue = matchingEntity?.EntityValue,
                    EntityId = matchingEntity?.EntityId
                };

                ChangeEnrollmentMatchingEntityRequest changeEnrollmentEntityRequest = MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(SelectedMyChoiceEnrollment?.EnrollmentNumber, matchingEntityType);
                // The locale header is language and country joined by an underscore, for example
                // "en" and "US" give "en_US".
                string locale = AppValues.SelectedLocale?.Language + "_" + AppValues.SelectedLocale?.Country;
                Dictionary<string, string> headers = MyChoiceEnrollmentUtils.GetHeadersForChangeEnrollmentEntityRequestAPI(AppValues.accessToken, AppValues.AuthenticationToken, "MOBILE", locale);
                string endpoint = MyChoiceEnrollmentUtils.GetChangeEnrollmentEntityRequestApiEndpoint();
                MYCEnrollmentResponse mycEnrollmentChangeEntityResponse = null;

                try
                {
                    mycEnrollmentChangeEntityResponse = await _myChoiceComponentService.DeletePackageMatchingEntityDeleteAsync<MYCEnrollmentResponse>(changeEnrollmentEntityRequest, endpoint, headers);
                    await HandleMYCWSResponseForPMODelete(mycEnrollmentChangeEntityResponse, packageMatchingEntityType);
                }
                catch (ServiceAuthenticationException saEx)
                {
                    mycEnrollmentChangeEntityResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(saEx.Content);
                    await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mycEnrollmentChangeEntityResponse), AppStringResources.ok);
                }
                catch (BadRequestException brEx)
                {
                    mycEnrollmentChangeEntityResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(brEx.Content);
                    await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mycEnrollmentChangeEntityResponse), AppStringResources.ok);
                }
                catch (InternalServerRequestException isrEx)
                {
                    mycEnrollmentChangeEntityResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(isrEx.Content);
                    await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mycEnrollmentChangeEntityResponse), AppStringResources.ok);
                }
                catch (System.Exception ex)
                {
                    ExceptionHandler.Handle(ex);
                    await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mycEnrollmentChangeEntityResponse), AppStringResources.ok);
                }

                IsBusy = false;
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Shared follow-up after any entity or address delete. On success, summaries are fetched
        /// without cache and stored in AppValues.MyChoiceEnrollments. The selected enrollment
        /// reloads if it still exists; otherwise the default one from the new list is selected;
        /// with no enrollments left the app restarts.
        /// </summary>
        private async Task HandleMYCWSResponseForPMODelete(MYCEnrollmentResponse mYCEnrollmentResponse, PackageMatchingEntityType packageMatchingEntityType)
        {
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(mYCEnrollmentResponse))
            {
                string enrollmentNumber = SelectedMyChoiceEnrollment?.EnrollmentNumber;
                var result = await _enrollmentService.GetEnrollmentSummaryNoCacheAsync(AppValues.UserID, AppValues.SelectedLocale);
                AppValues.MyChoiceEnrollments = result?.GetEnrollmentsResponse?.MYCEnrollmentSummaries[0]?.MYCEnrollmentSummary;

                if (result != null && !result.HasError)
                {
                    if (MyChoiceHomePageViewModelUtils.UserHasEnrollments(result))
                    {
                        List<EnrollmentSummaryInfoType> enrollments = result?.GetEnrollmentsResponse?.MYCEnrollmentSummaries.FirstOrDefault()?.MYCEnrollmentSummary;

                        // A delete can remove the enrollment itself, so whether its number is
                        // still listed decides between reloading it and choosing another one.
                        if (MyChoiceHomePageViewModelUtils.DoesEnrollmentExists(enrollments, enrollmentNumber))
                        {
                            MCEnrollmentResponseExt responseExt = await _enrollmentService.GetEnrollmentDetailsNoCacheAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                            await UpdateUIAndEnrollmentResponse(responseExt, packageMatchingEntityType);
                        }
                        else
                        {
                            await UpdateSelectedEnrollmentAndUI(result?.GetEnrollmentsResponse?.MYCEnrollmentSummaries.FirstOrDefault()?.MYCEnrollmentSummary, packageMatchingEntityType);
                        }
                    }
                    else //No more enrollments - reset the flow
                    {
                        await ReLoadAppAsync();
                    }
                }
                else
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
            }
            else
            {
                // A failed delete response shows the service's own error text.
                string error = await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse);
                await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Rebuilds the picker from the new summaries and passes null to the selection helper,
        /// which then picks the enrollment to show. Its details are fetched without cache.
        /// </summary>
        private async Task UpdateSelectedEnrollmentAndUI(List<EnrollmentSummaryInfoType> enrollmentSummaryInfoTypes, PackageMatchingEntityType packageMatchingEntityType)
        {
            MyChoiceEnrollmentsPickerList = new List<PickerItem>();
            MyChoiceEnrollmentsPickerList.AddRange(enrollmentSummaryInfoTypes.Select(enrollmentType => new PickerItem(enrollmentType?.EnrollmentNumber, enrollmentType?.EnrollmentDescription, enrollmentType)));
            SelectedMyChoiceEnrollment = MyChoiceHomePageViewModelUtils.SelectEnrollmentToDisplay(enrollmentSummaryInfoTypes, null);
            SelectedEnrollmentPickerItem = MyChoiceEnrollmentsPickerList?.Find(x => x != null && (x?.UniqueID == SelectedMyChoiceEnrollment?.EnrollmentNumber));
            MCEnrollmentResponseExt responseExt = await _enrollmentService.GetEnrollmentDetailsNoCacheAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            await UpdateUIAndEnrollmentResponse(responseExt, packageMatchingEntityType);
        }

        /// <summary>
        /// Only a full details response replaces the shared state. Address deletes re-run the
        /// pin-pending check; email and phone deletes keep the existing _mycEnrollmentResponse.
        /// Flags are rebuilt before the entity rows.
        /// </summary>
        private async Task UpdateUIAndEnrollmentResponse(MCEnrollmentResponseExt mCEnrollmentResponseExt, PackageMatchingEntityType packageMatchingEntityType)
        {
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(mCEnrollmentResponseExt))
            {
                _enrollmentResponse = mCEnrollmentResponseExt?.MCEnrollmentResponse;
                if (packageMatchingEntityType == PackageMatchingEntityType.Address)
                {
                    await IsMYCWSGetEnrollmentInformationAPICallRequired(_enrollmentResponse);
                }
                await SetupViewInfo();
                await SetupPackageMatchingEntities();

            }
            else
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Removes the enrollment's first matching entity as an email entity, after confirmation,
        /// and then goes through the shared delete follow-up. The try also covers the confirmation
        /// dialog, and the busy flag and progress are reset even when the user cancels.
        /// </summary>
        private async Task CancelEmailEnrollmentAsync()
        {
            MYCEnrollmentResponse mYCEnrollmentResponse = null;
            try
            {
                var result = await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.are_you_sure, AppStringResources.continue_text, AppStringResources.cancel_button_text);
                if (result)
                {
                    IsBusy = true;
                    Progress.Show(AppStringResources.loading);

                    MCEEnrollmentEntityType matchingEntityType = new MCEEnrollmentEntityType
                    {
                        EntityNumber = _enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity[0].EntityNumber,
                        EntityType = MyChoiceConstants.MATCHING_ENTITY_TYPE_EMAL,
                        EntityValue = _enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity[0].EntityValue,
                        EntityId = _enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity[0].EntityId
                    };
                    ChangeEnrollmentMatchingEntityRequest changeEnrollmentEntityRequest = MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(SelectedMyChoiceEnrollment?.EnrollmentNumber, matchingEntityType);
                    string locale = AppValues.SelectedLocale?.Language + "_" + AppValues.SelectedLocale?.Country;
                    Dictionary<string, string> headers = MyChoiceEnrollmentUtils.GetHeadersForChangeEnrollmentEntityRequestAPI(AppValues.accessToken, AppValues.AuthenticationToken, "MOBILE", locale);
                    string endpoint = MyChoiceEnrollmentUtils.GetChangeEnrollmentEntityRequestApiEndpoint();

                    mYCEnrollmentResponse = await _myChoiceComponentService.DeletePackageMatchingEntityDeleteAsync<MYCEnrollmentResponse>(changeEnrollmentEntityRequest, endpoint, headers);

                    await HandleMYCWSResponseForPMODelete(mYCEnrollmentResponse, PackageMatchingEntityType.Email);
                }
            }
            catch (ServiceAuthenticationException saEx)
            {
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(saEx.Content);
                await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (BadRequestException brEx)
            {
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(brEx.Content);
                await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (InternalServerRequestException isrEx)
            {
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(isrEx.Content);
                await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Handle(ex);
                await this.DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }

            IsBusy = false;
            Progress.Dismiss();
        }
        #endregion

        /// <summary>
        /// Joins the selected picker item's description, the change-enrollment hint, a comma and
        /// the button suffix into the picker's accessibility string.
        /// </summary>
        private void SetAccessibilityStrings()
        {
            _simplePickerAccessibilityString = SelectedEnrollmentPickerItem.Description + AppStringResources.pick_account_enrollment_change + "," + AppStringResources.accessibility_button;
        }

        #region  Delete Address
        /// <summary>
        /// Asks for confirmation with the given warning, then deletes the address using the
        /// enrollment number and the address token from the selected summary. The shared follow-up
        /// runs with the Address type, so the pin-pending state is checked again afterwards.
        /// Exceptions show the parsed service error, as for other deletes.
        /// </summary>
        private async Task DeleteAddress(string deleteEntityWarning)
        {
            MYCEnrollmentResponse deleteAddressApiResponse = null;

            try
            {
                var result = await DialogService.DisplayAlertAsync(AppStringResources.are_you_sure, deleteEntityWarning, AppStringResources.continue_text, AppStringResources.cancel_button_text);
                if (result)
                {
                    IsBusy = true;
                    Progress.Show(AppStringResources.loading);

                    deleteAddressApiResponse = await _myChoiceComponentService.AddressDeleteEnrollmentAsync(MyChoiceEnrollmentUtils.GetDeleteEnrollmentHeaders(SelectedMyChoiceEnrollment?.EnrollmentNumber, SelectedMyChoiceEnrollment?.AddressToken, AppValues.accessToken, AppValues.AuthenticationToken), MyChoiceEnrollmentUtils.GetAddressDeleteApiEndpoint(AppValues.SelectedLocale));

                    await HandleMYCWSResponseForPMODelete(deleteAddressApiResponse, PackageMatchingEntityType.Address);
                }
            }
            catch (ServiceAuthenticationException saEx)
            {
                deleteAddressApiResponse = GetFailedResponseFromString(saEx.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(deleteAddressApiResponse), AppStringResources.ok);
            }
            catch (BadRequestException brEx)
            {
                deleteAddressApiResponse = GetFailedResponseFromString(brEx.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(deleteAddressApiResponse), AppStringResources.ok);
            }
            catch (InternalServerRequestException isrEx)
            {
                deleteAddressApiResponse = GetFailedResponseFromString(isrEx.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(deleteAddressApiResponse), AppStringResources.ok);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Handle(ex);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(deleteAddressApiResponse), AppStringResources.ok);
            }

            IsBusy = false;
            Progress.Dismiss();
        }
        #endregion
        #endregion
    }
}
