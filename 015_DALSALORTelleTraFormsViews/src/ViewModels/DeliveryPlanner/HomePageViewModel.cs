/*
 * Drives the home screen's two tabs. The track tab lists tracking items, and the manage tab shows
 * delivery-planner shipments for the selected enrollment to users who are eligible for it. Loading
 * runs along two paths: SetupPlannerPageAsync fetches the enrollment summary, picks an enrollment,
 * sets the status views and loads shipments, while RetriveTrackListWithUpdate reads tracking items
 * from the local database when logged out and from the track history service otherwise.
 * UpdateTrackTabView and UpdateManageTabView then rebuild the bound card collections and tab
 * counts. IsBusy is the shared guard that refresh paths check first, and much state lives in
 * static AppValues. MessagingCenter messages, login-state and app-state listeners feed changes in,
 * and Dispose removes the hooks it names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.HomePage;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.AdobeTarget;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.Forms.Common.Utils.Tracking;
using DALSALOR.TelleTra.Forms.Scanner;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Services.Collections;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Inbox;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.TelleTraService;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.AdobeTarget;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse;
using DALSALOR.TelleTra.Forms.Common.Constants;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner
{
    public partial class HomePageViewModel : BaseViewModel, ILoginStateChangeListener, IAppStateListener
    {
        private readonly IDeliveryPlannerService _service;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IMyChoiceComponentService _myChoiceComponentService;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly ICacheService _cacheService;
        private readonly IPreferencesService _preferencesService;
        private readonly ICardPreferenceService _cardPreferencesService;
        private readonly IGeoAvailabilityService _geoAvailabilityService;
        private readonly ITrackHistoryService _iTrackHistoryService;
        private readonly IDatabaseTrackingService _databaseTrackingService;
        private readonly ISoftInputService _softInputService;
        private readonly IMcclService _mcclService;
        private bool _isRenewalEligible;
        /// <summary>
        /// Backs the tracking-number entry. The constructor creates it with its validators and
        /// subscribes to its ValueChanged event, and TrackingNumberSubmitted reads, validates and
        /// clears it.
        /// </summary>
        public IValidationFieldData<string, object> TrackNumberFieldData { get; private set; }
        public bool IsRenewEligible
        {
            get => _isRenewalEligible;
            set
            {
                _isRenewalEligible = value;
                OnPropertyChanged(nameof(IsRenewEligible));
            }
        }
        private bool _isHomepageHeaderVisible;
        public bool IsHomepageHeaderVisible
        {
            get => _isHomepageHeaderVisible;
            set
            {
                _isHomepageHeaderVisible = value;
                OnPropertyChanged(nameof(IsHomepageHeaderVisible));
            }
        }
        private bool _isLoggedInEmptyViewVisible;
        public bool IsLoggedInEmptyViewVisible
        {
            get => _isLoggedInEmptyViewVisible;
            set
            {
                _isLoggedInEmptyViewVisible = value;
                OnPropertyChanged(nameof(IsLoggedInEmptyViewVisible));
            }
        }
        private EnrollmentSummaryInfoType _selectedMyChoiceEnrollmentField;
        public EnrollmentSummaryInfoType SelectedMyChoiceEnrollment
        {
            get => _selectedMyChoiceEnrollmentField;
            set
            {
                _selectedMyChoiceEnrollmentField = value;
                OnPropertyChanged(nameof(SelectedMyChoiceEnrollment));
            }
        }

        private List<PickerItem> _myChoiceEnrollmentsPickerList;
        public List<PickerItem> MyChoiceEnrollmentsPickerList
        {
            get => _myChoiceEnrollmentsPickerList;
            set
            {
                // A null assignment keeps the current list, but the change notification is still
                // raised, so bound pickers re-read the unchanged list.
                if (value != null)
                {   _myChoiceEnrollmentsPickerList = value; }
                OnPropertyChanged(nameof(MyChoiceEnrollmentsPickerList));

            }
        }

        private PickerItem _selectedEnrollmentPickerItem;
        public PickerItem SelectedEnrollmentPickerItem
        {
            get => _selectedEnrollmentPickerItem;
            set
            {
                _selectedEnrollmentPickerItem = value;
                OnPropertyChanged(nameof(SelectedEnrollmentPickerItem));
            }
        }

        private bool _isActiveEnrollment;
        public bool IsActiveEnrollment
        {
            get => _isActiveEnrollment;
            set
            {
                _isActiveEnrollment = value;
                OnPropertyChanged(nameof(IsActiveEnrollment));
            }
        }

        private bool _hasMyChoice;
        public bool HasMyChoice
        {
            get => _hasMyChoice;
            set
            {
                _hasMyChoice = value;
                OnPropertyChanged(nameof(HasMyChoice));
            }
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        private bool _isManageTabRefreshing;
        public bool IsManageTabRefreshing
        {
            get => _isManageTabRefreshing;
            set
            {
                _isManageTabRefreshing = value;
                OnPropertyChanged(nameof(IsManageTabRefreshing));
            }
        }

        private bool _isTrackTabRefreshing;
        public bool IsTrackTabRefreshing
        {
            get => _isTrackTabRefreshing;
            set
            {
                _isTrackTabRefreshing = value;
                OnPropertyChanged(nameof(IsTrackTabRefreshing));
            }
        }

        private bool _isMembershipSoonToExpire;
        public bool IsMembershipSoonToExpire
        {
            get => _isMembershipSoonToExpire;
            set
            {
                _isMembershipSoonToExpire = value;
                OnPropertyChanged(nameof(IsMembershipSoonToExpire));
            }
        }

        private bool _hasMultipleEnrollments;
        public bool HasMultipleEnrollments
        {
            get => _hasMultipleEnrollments;
            set
            {
                _hasMultipleEnrollments = value;
                OnPropertyChanged(nameof(HasMultipleEnrollments));
            }
        }

        private bool _isReactivateEnrollmentVisible;
        public bool IsReactivateEnrollmentVisible
        {
            get => _isReactivateEnrollmentVisible;
            set
            {
                _isReactivateEnrollmentVisible = value;
                OnPropertyChanged(nameof(IsReactivateEnrollmentVisible));
            }
        }

        private bool _isPinPendingEnrollmentVisible;
        public bool IsPinPendingEnrollmentVisible
        {
            get => _isPinPendingEnrollmentVisible;
            set
            {
                _isPinPendingEnrollmentVisible = value;
                OnPropertyChanged(nameof(IsPinPendingEnrollmentVisible));
            }
        }

        private bool _isPendingEnrollmentVisible;
        public bool IsPendingEnrollmentVisible
        {
            get => _isPendingEnrollmentVisible;
            set
            {
                _isPendingEnrollmentVisible = value;
                OnPropertyChanged(nameof(IsPendingEnrollmentVisible));
            }
        }

        private bool isNonMychoiceUser;
        public bool IsNonMyChoiceUser
        {
            get => isNonMychoiceUser;
            set
            {
                isNonMychoiceUser = value;
                OnPropertyChanged(nameof(IsNonMyChoiceUser));
            }
        }

        private bool shouldShowActivateWithEmail;
        public bool ShouldShowActivateWithEmail
        {
            get => shouldShowActivateWithEmail;
            set
            {
                shouldShowActivateWithEmail = value;
                OnPropertyChanged(nameof(ShouldShowActivateWithEmail));
            }
        }

        private bool shouldShowActivateWithAddress;
        public bool ShouldShowActivateWithAddress
        {
            get => shouldShowActivateWithAddress;
            set
            {
                shouldShowActivateWithAddress = value;
                OnPropertyChanged(nameof(ShouldShowActivateWithAddress));
            }
        }

        private bool shouldShowSignUpButton;
        public bool ShouldShowSignUpButton
        {
            get => shouldShowSignUpButton;
            set
            {
                shouldShowSignUpButton = value;
                OnPropertyChanged(nameof(ShouldShowSignUpButton));
            }
        }

        private bool shouldShowLoginButton;
        public bool ShouldShowLoginButton
        {
            get => shouldShowLoginButton;
            set
            {
                shouldShowLoginButton = value;
                OnPropertyChanged(nameof(ShouldShowLoginButton));
            }
        }

        private string _userID;
        public string UserID
        {
            get => _userID;
            set
            {
                _userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        private string _deliveryAddress;
        public string Address
        {
            get => _deliveryAddress;
            set
            {
                _deliveryAddress = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        private bool _isFilterStackvisible;
        public bool IsFilterStackvisible
        {
            get => _isFilterStackvisible;
            set
            {
                _isFilterStackvisible = value;
                OnPropertyChanged(nameof(IsFilterStackvisible));
            }
        }

        private ObservableCollection<MCShipment> _plannerShipments;
        public ObservableCollection<MCShipment> PlannerShipments
        {
            get { return _plannerShipments; }
            set
            {
                _plannerShipments = value;
                OnPropertyChanged(nameof(PlannerShipments));

            }
        }

        private ObservableCollection<HomePageCardData> _homepageTrackCardData;
        public ObservableCollection<HomePageCardData> HomepageTrackCardData
        {
            get => _homepageTrackCardData;
            set
            {
                _homepageTrackCardData = value;
                OnPropertyChanged(nameof(HomepageTrackCardData));
            }
        }

        private ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>> _homepageManageCardDataGroups;
        public ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>> HomepageManageCardDataGroups
        {
            get { return _homepageManageCardDataGroups; }
            set
            {
                _homepageManageCardDataGroups = value;
                OnPropertyChanged(nameof(HomepageManageCardDataGroups));
            }
        }

        /// <summary>
        /// Tab counts start as "(0)" so the tab headers show a zero count before the first load.
        /// SetManageTabCount and UpdateTrackTabHomepageCardData later overwrite them in the same
        /// "(n)" form.
        /// </summary>
        private string _trackTabCount = "(0)";
        private string _manageTabCount = "(0)";
        /// <summary>
        /// Both flags start true, so the empty-state views show until a load proves there are
        /// tracks or planner shipments.
        /// </summary>
        private bool _noRecentTracksField = true;
        private bool _isShowNoDeliveryShipmentsStack = true;

        /// <summary>
        /// Holds the tracking items behind the track tab. RetriveTrackList,
        /// RetriveTrackListWithUpdate and HandleTrackListUpdatedMessage replace it, and GetNickName
        /// reads the field directly.
        /// </summary>
        private ObservableCollection<TrackingItem> _trackingItemList;

        public ObservableCollection<TrackingItem> TrackingList
        {
            get => _trackingItemList;
            // The setter is private, so only this class swaps the list. Every swap raises
            // TrackingList so bindings pick up the new collection instance.
            private set
            {
                _trackingItemList = value;
                OnPropertyChanged(nameof(TrackingList));
            }
        }

        public string TrackTabCount
        {
            get => _trackTabCount;
            set
            {
                _trackTabCount = value;
                OnPropertyChanged(nameof(TrackTabCount));
            }
        }
        public string ManageTabCount
        {
            get => _manageTabCount;
            set
            {
                _manageTabCount = value;
                OnPropertyChanged(nameof(ManageTabCount));
            }
        }

        private string _trackTabAccessbilityText;
        public string TrackTabAccessbilityText
        {
            get => _trackTabAccessbilityText;
            set
            {
                _trackTabAccessbilityText = value;
                OnPropertyChanged(nameof(TrackTabAccessbilityText));
            }
        }
        private string _manageTabAccessbilityText;
        public string ManageTabAccessbilityText
        {
            get => _manageTabAccessbilityText;
            set
            {
                _manageTabAccessbilityText = value;
                OnPropertyChanged(nameof(ManageTabAccessbilityText));
            }
        }

        public bool NoRecentTracks
        {
            get => _noRecentTracksField;
            set
            {
                _noRecentTracksField = value;
                OnPropertyChanged(nameof(NoRecentTracks));
            }
        }

        private bool _upsellFooterVisibility;
        public bool UpsellFooterVisibility
        {
            get
            {
                return _upsellFooterVisibility;
            }
            set
            {
                _upsellFooterVisibility = value;
                OnPropertyChanged(nameof(UpsellFooterVisibility));
            }
        }

        private bool _manageTabVisibility;
        public bool ManageTabVisibility
        {
            get => _manageTabVisibility;
            set
            {
                _manageTabVisibility = value;
                OnPropertyChanged(nameof(ManageTabVisibility));
            }
        }

        public bool IsShowNoDeliveryShipmentsStack
        {
            get => _isShowNoDeliveryShipmentsStack;
            set
            {
                _isShowNoDeliveryShipmentsStack = value;
                OnPropertyChanged(nameof(IsShowNoDeliveryShipmentsStack));
            }
        }

        private TrackingItem _trackselectedItem;
        public TrackingItem TrackSelectedItem
        {
            get => _trackselectedItem;
            set
            {
                _trackselectedItem = value;
                OnPropertyChanged(nameof(TrackSelectedItem));
            }
        }

        private bool _isShowDeliveredPackagesEnabled;
        public bool IsShowDeliveredPackagesEnabled
        {
            get => _isShowDeliveredPackagesEnabled;
            set
            {
                _isShowDeliveredPackagesEnabled = value;
                OnPropertyChanged(nameof(IsShowDeliveredPackagesEnabled));
            }
        }

        private bool _isShowHiddenPackagesEnabled;
        public bool IsShowHiddenPackagesEnabled
        {
            get => _isShowHiddenPackagesEnabled;
            set
            {
                _isShowHiddenPackagesEnabled = value;
                OnPropertyChanged(nameof(IsShowHiddenPackagesEnabled));
            }
        }

        private HomePageTabSelectionType _tabSelectionType;
        public HomePageTabSelectionType TabSelectionType
        {
            get => _tabSelectionType;
            set
            {
                _tabSelectionType = value;
                OnPropertyChanged(nameof(TabSelectionType));
            }
        }

        private string _accessibilityTrackNumber = string.Empty;
        public string AccessibilityTrackNumber
        {
            get => _accessibilityTrackNumber;
            set
            {
                _accessibilityTrackNumber = value;
                OnPropertyChanged(nameof(AccessibilityTrackNumber));
            }
        }

        /// <summary>
        /// Holds the views shown in the home carousel. Index 0 is always the track tab, and index 1
        /// is the manage tab only when GetCarouselPages added it. The scroll helpers look up the
        /// manage list view through index 1.
        /// </summary>
        private List<ContentView> carouselPages;
        public List<ContentView> CarouselPages
        {
            get { return carouselPages; }
            set
            {
                carouselPages = value;
                OnPropertyChanged(nameof(CarouselPages));
            }
        }

        private string _accessibilityEnrollmentsPicker;
        public string AccessibilityEnrollmentsPicker
        {
            get => _accessibilityEnrollmentsPicker;
            set
            {
                _accessibilityEnrollmentsPicker = value;
                OnPropertyChanged(nameof(AccessibilityEnrollmentsPicker));
            }
        }

        private string _accessibilityShareIcon;
        public string AccessibilityShareIcon
        {
            get => _accessibilityShareIcon;
            set
            {
                _accessibilityShareIcon = value;
                OnPropertyChanged(nameof(AccessibilityShareIcon));
            }
        }

        private string _accessibilitySendUpdates;
        public string AccessibilitySendUpdates
        {
            get => _accessibilitySendUpdates;
            set
            {
                _accessibilitySendUpdates = value;
                OnPropertyChanged(nameof(AccessibilitySendUpdates));
            }
        }
        private string _accessibilityRemoveFromList;
        public string AccessibilityRemoveFromList
        {
            get => _accessibilityRemoveFromList;
            set
            {
                _accessibilityRemoveFromList = value;
                OnPropertyChanged(nameof(AccessibilityRemoveFromList));
            }
        }

        /// <summary>
        /// ToggleMoreOptions sets this false and then true around a card's expand or collapse, so
        /// bindings always see a change and the view can re-measure the cell.
        /// </summary>
        private bool _cellHasResized;
        public bool CellHasResized
        {
            get => _cellHasResized;
            set
            {
                _cellHasResized = value;
                OnPropertyChanged(nameof(CellHasResized));
            }
        }
        private bool isPreferencesFlow;

        public bool IsPreferencesFlow
        {
            get => isPreferencesFlow;
            set
            {
                isPreferencesFlow = value;
                OnPropertyChanged(nameof(IsPreferencesFlow));
            }
        }

        /// <summary>
        /// Starts empty and is set from the selected enrollment's description when the pending view
        /// is shown. IsEligibleToShowVerifyText follows whether it is non-empty.
        /// </summary>
        private string pendingEmailId = string.Empty;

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
        public bool IsEligibleToShowVerifyText
        {
            get
            {
                return isEligibleToShowVerifyText;
            }
            set
            {
                isEligibleToShowVerifyText = value;
                OnPropertyChanged(nameof(IsEligibleToShowVerifyText));
            }
        }

        /// <summary>
        /// Each command property builds a new Command on every read. The view gets its instance
        /// when the binding first reads the property, and none of these commands carries a
        /// can-execute predicate.
        /// </summary>
        public ICommand ShipNowCommand
        {
            get
            {
                return new Command(async () => await OutboundShipNowCommandAsync());
            }
        }

        public ICommand CloseSoonToExpireScreen
        {
            get
            {
                return new Command(HideSoonToExpireView);
            }
        }

        public ICommand RenewEnrollment
        {
            get
            {
                return new Command(async () => await DisplayRenewPayment());
            }
        }

        public ICommand MyChoiceCardOptionCommand
        {
            get
            {
                // Routes a manage-tab option card by its MyChoiceOption value. Returns and renewal
                // open the returns URL, while the delivery-change and follow-delivery options go
                // through the track details page first.
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await MyChoiceCardOptionCommandAsync(homePageCardData));
            }
        }

        public ICommand EnrollmentSelectedCommand
        {
            get
            {
                return new Command<PickerItem>(async (PickerItem item) => await OnEnrollmentSelectedAsync(item));
            }
        }

        public ICommand RequestVerificationEmailCommand
        {
            get
            {
                return new Command(async () => await RequestVerificationEmailAsync());
            }
        }

        public ICommand ReactivateEnrollment
        {
            get
            {
                return new Command(async () => await ReactivateEnrollmentAsync());
            }
        }

        public ICommand ReloadAppCommand
        {
            get
            {
                return new Command(async () => await ReLoadAppAsync());
            }
        }

        public ICommand LoginButtonCommand
        {
            get
            {
                // The command parameter is passed on so LoadLoginPageAsync can tell which tab the
                // login button was pressed from ("TRACK_TAB" or "MANAGE_TAB").
                return new Command(async (param) => await LoadLoginPageAsync(param));
            }
        }

        public ICommand SignUpButtonCommand
        {
            get
            {
                return new Command(async () => await LoadSignUpPageAsync());
            }
        }

        public ICommand RegistrationSignUpButtonCommand
        {
            get
            {
                return new Command(async () => await LoadRegistrationSignUpPageAsync());
            }
        }

        public ICommand ActivateWithEmailButtonCommand
        {
            get
            {
                return new Command(async () => await ActivateWithEmailAsync());
            }
        }

        public ICommand ActivateWithDeliveryAddressButtonCommand
        {
            get
            {
                return new Command(async () => await ActivateWithAddressAsync());
            }
        }

        public ICommand MoreOptionsCommand
        {
            get
            {
                return new Command<HomePageCardData>((HomePageCardData homePageCardData) => ToggleMoreOptions(homePageCardData));
            }
        }

        public ICommand EditNickNameCommand
        {
            get
            {
                return new Command<HomePageCardData>((HomePageCardData homePageCardData) => EditNickName(homePageCardData));
            }
        }

        public ICommand ShareIconCommand
        {
            get
            {
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await ShareIconCommandAsync(homePageCardData));
            }
        }

        public ICommand SendUpdateCommand
        {
            get
            {
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await SendUpdateCommandAsync(homePageCardData));
            }
        }

        public ICommand HidePackageCommand
        {
            get
            {
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await HidePackageCommandAsync(homePageCardData));
            }
        }

        public ICommand RemoveFromListCommnand
        {
            get
            {
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await DeleteTrackingItemCommandAsync(homePageCardData));
            }
        }

        public ICommand UpdateNicknameCommand
        {
            get
            {
                return new Command<HomePageCardData>(async (HomePageCardData homePageCardData) => await UpdateNicknameCommandAsync(homePageCardData));
            }
        }

        public ICommand FilterCommand
        {
            get
            {
                return new Command(FilterCommandTapped);
            }
        }

        public ICommand TrackTabCommand
        {
            get
            {
                return new Command(TrackTabCommandTapped);
            }
        }
        public ICommand ManageTabCommand
        {
            get
            {
                return new Command(ManageTabCommandTapped);
            }
        }
        public ICommand OutboundTabCommand
        {
            get
            {
                return new Command(OutboundTabCommandTapped);
            }
        }

        public ICommand TrackingScanCommand
        {
            get
            {
                return new Command(async () => await TrackingScanCommandAsync());
            }
        }

        public ICommand TrackingEntryCompletedCommand
        {
            get
            {
                // The sender is forwarded so a tap on a Button can be reported separately from
                // completion by the keyboard.
                return new Command(async (object sender) => await TrackingEntryCompletedCommandAsync(sender));
            }
        }

        public ICommand TrackingNumberCommand
        {
            get
            {
                return new Command<string>(async (string trackingNumber) => await TrackingNumberCommandAsync(trackingNumber));
            }
        }

        public ICommand ShowDeliveredPackagesEnabledCommand
        {
            get
            {
                return new Command(ShowDeliveredPackagesEnabledCommandToggled);
            }
        }

        public ICommand ShowHiddenPackagesEnabledCommand
        {
            get
            {
                return new Command(ShowHiddenPackagesEnabledCommandToggled);
            }
        }

        public ICommand RefreshTrackTabCommand
        {
            get
            {
                return new Command(async () => await RefreshTrackTabAsync());
            }
        }

        public ICommand RefreshManageTabCommand
        {
            get
            {
                return new Command(async () => await RefreshManageTabAsync());
            }
        }

        public Command AccessibilityTrackNumberChanged
        {
            get
            {
                return new Command(() => SetAccessibilityTrackNumber());
            }
        }
        /// <summary>
        /// All services are injected and kept for the view model's lifetime. Subscriptions and
        /// listener registration happen here rather than in InitAsync, so messages and login
        /// changes arrive even before the first load. Dispose undoes the registrations it lists.
        /// </summary>
        public HomePageViewModel(IDeliveryPlannerService service,
                                 IEnrollmentService enrollmentService,
                                 ICacheService cacheService,
                                 IPreferencesService preferencesService,
                                 IMyChoiceComponentService myChoiceComponentService,
                                 IDeviceInfoService deviceInfoService,
                                 IGeoAvailabilityService geoAvailabilityService,
                                 ITrackHistoryService iTrackHistoryService,
                                 IDatabaseTrackingService databaseTrackingService,
                                 ISoftInputService softInputService,
                                 ICardPreferenceService cardPreferenceService,
                                 IMcclService mcclService)
        {
            _service = service;
            _enrollmentService = enrollmentService;
            _cacheService = cacheService;
            _preferencesService = preferencesService;
            _cardPreferencesService = cardPreferenceService;
            _myChoiceComponentService = myChoiceComponentService;
            _deviceInfoService = deviceInfoService;
            _geoAvailabilityService = geoAvailabilityService;
            _databaseTrackingService = databaseTrackingService;
            _iTrackHistoryService = iTrackHistoryService;
            _softInputService = softInputService;
            _mcclService = mcclService;
            SetupSubscriptions();
            // Reads the delivered and hidden filter preferences before anything is built, so the
            // first manage-tab filtering uses the stored toggles.
            UpdateToggledButtons();
            // Registers for login-state changes, delivered through OnStateChanged, and app-state
            // changes, delivered through OnAppStateChangedAsync. Both can trigger a reload.
            AppValues.RegisterLoginStateChange(this);
            App.AppStateService.RegisterAppStateChange(this);

            string entryFieldPlaceholder = AppStringResources.tracking_number_hint;
            bool shouldUsePlaceholdertoInitializeText = true;
            // The field is not mandatory while typing. The empty check is supplied separately
            // below and reports only in the Tap validation context, which TrackingNumberSubmitted
            // switches on before validating.
            bool isMandatory = false;
            var requireFieldValidationOnInput = true;
            // Tracking numbers are limited to 35 characters in the entry and are auto-capitalised
            // to upper case. Copy is disabled and the context menu is turned off.
            int maxAllowedLength = 35;
            var keyboardType = KeyboardType.Default;
            var autoCapitalizationOption = AutoCapitalizationOption.Characters;
            bool disableCopyOption = true;
            bool isMenuDisable = true;

            // The format validator's handler is passed as the last argument. The empty-string
            // checker's handler comes just before it, so an empty value gets the "enter tracking
            // number" message and a malformed one gets the "invalid" message.
            var checkValidityAndReturnBool = new TrackingNumberValidatorAndErrorNotifier
            {
                ErrorMessage = AppStringResources.invalid_trackNumber
            }.Handler;
            var checkMandatoryAndReturnBool = new NullOrEmptyStringCheckerAndErrorNotifier
            {
                ErrorMessage = AppStringResources.enter_tracking_number,
                ErrorNotificationOptions = UIValidationContext.Tap
            };
            TrackNumberFieldData = new ValidationFieldData<string, object>(null, entryFieldPlaceholder,
                null, null, shouldUsePlaceholdertoInitializeText, isMandatory, requireFieldValidationOnInput,
                maxAllowedLength, keyboardType, autoCapitalizationOption, null, null, null, disableCopyOption,
                isMenuDisable, checkMandatoryAndReturnBool.Handler, checkValidityAndReturnBool);
            TrackNumberFieldData.ValueChanged += TrackNumberFieldData_ValueChanged;
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // In offline mode nothing loads and IsBusy is left untouched, so the page shows
            // whatever state it already holds.
            if (AppValues.AppInOfflineMode) return;
            IsBusy = true;
            // The carousel views are built once and reused on later InitAsync calls. Eligibility
            // changes after the first build do not add or remove the manage tab here.
            if (CarouselPages == null)
            {
                CarouselPages = GetCarouselPages();
            }

            try
            {
                // The track list and the planner data load in parallel. If either one throws, the
                // exception is handled here and the visibility updates below still run with
                // whatever state the two calls left.
                await Task.WhenAll(RetriveTrackListWithUpdate(), SetupPlannerPageAsync());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            // This has to come after the planner setup, because header visibility derives from
            // HasMyChoice, which SetupEnrollmentViewAsync and SetupMyChoiceUpsellUI set.
            IsHomepageHeaderVisible = UpdateHomepageHeaderVisibility();
            ManageTabVisibility = AppValues.IsMyChoiceEligible;
            IsLoggedInEmptyViewVisible = AppValues.LoggedInState != LoginStateEnum.LOGGED_OUT;

            // On return from the flow flagged by IsReturningFromVA, the flag is cleared once and
            // the current tab is kept. Otherwise the landing tab is chosen from login state, track
            // list and eligibility.
            if (App.Instance.IsReturningFromVA)
            {
                App.Instance.IsReturningFromVA = false;
            }
            else
            {
                SetTabSelection();
            }

            IsBusy = false;
            SetAccessibilityEnrollmentsPicker();
            SetAccessibilityOptionsButtons();
        }

        /// <summary>
        /// Full reload for pull-to-refresh and app resume. It does nothing while IsBusy is set.
        /// Planner data loads before the track list here, one after the other, and the finally
        /// block rebuilds both tabs and clears the busy and refreshing flags even after a failure.
        /// The force argument is not read.
        /// </summary>
        public override async Task RefreshAsync(bool force = false)
        {
            if (!IsBusy)
            {
                IsBusy = true;
                if (!IsRefreshing)
                {
                    IsRefreshing = true;
                }

                UpdateToggledButtons();

                try
                {
                    await SetupPlannerPageAsync();
                    await RetriveTrackListWithUpdate();
                }
                catch (Exception exception)
                {
                    ExceptionHandler.Handle(exception);
                }
                finally
                {
                    UpdateTrackTabView();
                    UpdateManageTabView();
                    IsRefreshing = false;
                    IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Opens the nickname editor on a card and fills its description through
        /// HomePageViewModelUtils. A null card is ignored, and analytics are reported only for
        /// track-item cards.
        /// </summary>
        public void EditNickName(HomePageCardData homePageCardData)
        {
            try
            {
                if (homePageCardData != null)
                {
                    if (homePageCardData != null && homePageCardData.CardType == HomePageCardType.TrackItem)
                    {
                        ReportAnalytics("onButtonClick", "21.3.1");
                    }

                    homePageCardData.IsNicknameEntryVisible = true;
                    homePageCardData.TrackingNumberDescription = HomePageViewModelUtils.GetTrackingnumberDescription(homePageCardData);
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// The label is chosen from the state before the flip. An expanded card (visible = true)
        /// collapses and gets the "more options" text, and a collapsed card expands and gets "less
        /// options". The analytics code then follows the new state and the card type.
        /// </summary>
        public void ToggleMoreOptions(HomePageCardData homePageCardData)
        {
            CellHasResized = false;
            homePageCardData.ShowMoreOptionsText = homePageCardData.IsMoreOptionsStackvisible 
                ? AppStringResources.more_options : AppStringResources.less_options;
            homePageCardData.IsMoreOptionsStackvisible = !homePageCardData.IsMoreOptionsStackvisible;

            if (homePageCardData.IsMoreOptionsStackvisible)
            {
                if (homePageCardData.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.1");
                }
                else if (homePageCardData.CardType == HomePageCardType.TrackItem)
                {
                    ReportAnalytics("onButtonClick", "21.2.5");
                }
            }
            else 
            {
                if(homePageCardData.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.10");
                }
                else if (homePageCardData.CardType == HomePageCardType.TrackItem)
                {
                    ReportAnalytics("onButtonClick", "21.2.4");
                }
            }
            CellHasResized = true;
        }
        /// <summary>
        /// A null or empty number only shows and dismisses the progress indicator and reports the
        /// analytics events. Otherwise the request carries any saved nickname and the card type of
        /// the current tab.
        /// </summary>
        public async Task TrackingNumberCommandAsync(string trackingNumber)
        {
            Progress.Show();
            ReportAnalytics("onButtonClick", "22.1.9");
            ReportAnalytics("onScreenView", "22.7");
            if (!string.IsNullOrEmpty(trackingNumber))
            {
                TrackRequestInfo request = await SetupTrackRequestInfoAsync(trackingNumber);
                await LoadTrackingDetailsAsync(request);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Called when data is passed back to this page. The planner reloads first, and a non-blank
        /// string argument is then treated as a tracking number or notification text to open.
        /// </summary>
        public override async Task UpdatedDataAsync(object navigationData = null)
        {
            await SetupPlannerPageAsync();
            if (navigationData is string && !string.IsNullOrWhiteSpace(navigationData as string))
            {
                await TrackAPackage(navigationData as string);
            }
        }

        /// <summary>
        /// The state argument is ignored. ThisApp_UserLoggedIn reads AppValues.LoggedInState
        /// itself, so the reload always reflects the current global state.
        /// </summary>
        public void OnStateChanged(LoginStateEnum state)
        {
            ThisApp_UserLoggedIn(null, EventArgs.Empty);
        }
        public override void RefreshCanExecute()
        {
            (CloseSoonToExpireScreen as Command).ChangeCanExecute();
            (RenewEnrollment as Command).ChangeCanExecute();
            (EnrollmentSelectedCommand as Command).ChangeCanExecute();
            (RequestVerificationEmailCommand as Command).ChangeCanExecute();
        }

        /// <summary>
        /// The keyboard is dismissed first. Saving and the progress indicator run only when
        /// HomePageViewModelUtils reports a changed nickname, and the editor closes either way.
        /// </summary>
        public async Task UpdateNicknameCommandAsync(HomePageCardData homePageCardData)
        {
            _softInputService.HideKeyboard();
            if (HomePageViewModelUtils.HasNickNameChanged(homePageCardData))
            {
                Progress.Show();
                await SaveNicknameAsync(homePageCardData);
                Progress.Dismiss();
            }
            homePageCardData.IsNicknameEntryVisible = false;
        }

        /// <summary>
        /// Nothing happens on a failed save: no alert, and no refresh. On success the new nickname
        /// is copied onto the card's Shipment or TrackingItem so the card shows it, and
        /// RefreshAsync then reloads both tabs, unless a refresh is already busy.
        /// </summary>
        public async Task SaveNicknameAsync(HomePageCardData homePageCardData)
        {
            if (await IsNicknameSavedToDatabase(homePageCardData))
            {
                DialogService.DisplayAlert(string.Empty, AppStringResources.save_nickname_success, AppStringResources.ok);
                homePageCardData.IsNicknameEntryVisible = false;
                if (homePageCardData.CardType == HomePageCardType.Shipment)
                {
                    homePageCardData.Shipment.TrackingNumberDescription = homePageCardData.TrackingNumberDescription;
                }
                else if (homePageCardData.CardType == HomePageCardType.TrackItem)
                {
                    homePageCardData.TrackingItem.NickName = homePageCardData.TrackingNumberDescription;
                }

                await RefreshAsync();
            }
        }
        public async Task ShareIconCommandAsync(HomePageCardData homePageCardData)
        {
            try
            {
                IsBusy = true;
                if (homePageCardData?.CardType == HomePageCardType.TrackItem)
                {
                    ReportAnalytics("onButtonClick", "21.2.1");
                }
                else if (homePageCardData?.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.7");
                }

                string subject = AppStringResources.track_share_email_subject_text;
                // The share URL is built from the card's own TrackingNumber. The number placed in
                // the share text comes from the card's Shipment or its TrackingItem, depending on
                // the card type.
                string shareUrl = TrackingUtils.GetTrackingNumberShareUrl(homePageCardData?.TrackingNumber, AppValues.SelectedLocale);
                int width = FormUtils.GetDisplayWidth();
                int density = FormUtils.GetDisplayDensity();
                
                await Xamarin.Essentials.Share.RequestAsync(FormUtils.GenerateShareTextRequest(
                    homePageCardData?.CardType == HomePageCardType.Shipment ? 
                    homePageCardData?.Shipment?.TrackingNumber : 
                    homePageCardData?.TrackingItem?.TrackingNumber, shareUrl, subject, width, density));
                IsBusy = false;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Opens the track details page with a DoneTracking handler that loads alert preferences
        /// before going to the delivery-alerts page. The handler is attached before the push and
        /// detached once PushAsync returns.
        /// </summary>
        public async Task SendUpdateCommandAsync(HomePageCardData homePageCardData)
        {
            try
            {
                if (homePageCardData == null)
                {
                    return;
                }

                if (homePageCardData?.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.3");
                }

                TrackRequestInfo requestInfo = new TrackRequestInfo();
                requestInfo.homePageCardType = homePageCardData.CardType;
                requestInfo.TrackingNumber = homePageCardData.TrackingNumber;

                var destinationPage = new TrackDetailsPage();
                destinationPage.DoneTracking += DoneTrackingForSendUpdatesAction;
                await NavigationService.PushAsync(destinationPage, requestInfo);
                destinationPage.DoneTracking -= DoneTrackingForSendUpdatesAction;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Same pattern as SendUpdateCommandAsync, except that the DoneTracking handler opens the
        /// follow-my-delivery web view.
        /// </summary>
        public async Task FMDCommandAsync(HomePageCardData homePageCardData)
        {
            try
            {
                if (homePageCardData == null)
                {
                    return;
                }

                if (homePageCardData?.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.4");
                }

                TrackRequestInfo requestInfo = new TrackRequestInfo();
                requestInfo.homePageCardType = homePageCardData.CardType;
                requestInfo.TrackingNumber = homePageCardData.TrackingNumber;

                var destinationPage = new TrackDetailsPage();
                destinationPage.DoneTracking += DoneTrackingForFollowMyDeliveryAction;
                await NavigationService.PushAsync(destinationPage, requestInfo);
                destinationPage.DoneTracking -= DoneTrackingForFollowMyDeliveryAction;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Same pattern as SendUpdateCommandAsync, except that the DoneTracking handler opens
        /// delivery options or the terms page first.
        /// </summary>
        public async Task ChangeMyDeliveryCommandAsync(HomePageCardData homePageCardData)
        {
            try
            {
                if (homePageCardData == null)
                {
                    return;
                }

                if (homePageCardData?.CardType == HomePageCardType.Shipment)
                {
                    ReportAnalytics("onButtonClick", "22.1.2");
                }

                TrackRequestInfo requestInfo = new TrackRequestInfo();
                requestInfo.homePageCardType = homePageCardData.CardType;
                requestInfo.TrackingNumber = homePageCardData.TrackingNumber;

                var destinationPage = new TrackDetailsPage();
                destinationPage.DoneTracking += DoneTrackingForChangeMyDeliveryAction;
                await NavigationService.PushAsync(destinationPage, requestInfo);
                destinationPage.DoneTracking -= DoneTrackingForChangeMyDeliveryAction;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Despite its name, this goes through ITrackingDetailsService with the session and
        /// converts the track response into a form. It returns null when the service returns null,
        /// reports an error, or carries no TrackResponse.
        /// </summary>
        public async Task<TrackingDetailsForm> GetTrackFormFromCache(string trackingKey)
        {
            TrackResponseExt trackResponseExt = await ServiceContainer
                .Resolve<ITrackingDetailsService>()
                .GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale);

            if (trackResponseExt != null && !trackResponseExt.HasError)
            {
                var formResponse = trackResponseExt.TrackResponse;
                return formResponse?.ToTrackingResult();
            }

            return null;
        }

        /// <summary>
        /// Saves to the local database when logged out and to the track history service otherwise,
        /// and returns that service's result.
        /// </summary>
        public async Task<bool> SaveTrackingItemAsync(TrackingItem item)
        {
            var service = GetTrackListService();
            return service != null && await service.AddOrUpdateItem(item);
        }

        /// <summary>
        /// Deletes through the same store choice as GetTrackListService. The list is then reloaded
        /// with RetriveTrackList and the track tab rebuilt, and the delete status is returned even
        /// if the reload shows the item still present.
        /// </summary>
        public async Task<bool> DeleteItemTask(TrackingItem item)
        {
            IsBusy = true;
            bool status;

            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                status = await _databaseTrackingService.DeleteItem(item);
            }
            else
            {
                status = await _iTrackHistoryService.DeleteItem(item);
            }

            // Uses RetriveTrackList rather than the update variant, so exceptions from the reload
            // reach the caller instead of being logged only.
            await RetriveTrackList();
            UpdateTrackTabView();
            IsBusy = false;
            return status;
        }

        /// <summary>
        /// Replaces the selected item with one built from the clipboard number. TrackPackage reads
        /// TrackSelectedItem, so this assignment must come first.
        /// </summary>
        public async Task TrackClipboardPackage(string trackingnumber)
        {
            TrackSelectedItem = new TrackingItem { TrackingNumber = trackingnumber };
            await TrackPackage();
        }

        public async Task TrackAPackage(string result)
        {
            // Text that matches the in-app notification pattern has its tracking number extracted
            // by TrackingUtils. Any other text is used as the tracking number unchanged.
            bool isInAppNotification = Regex.IsMatch(result, "m.carrier.example/InfoNotice");
            // An existing selected item is reused with its number overwritten rather than
            // replaced.
            if (TrackSelectedItem == null)
            {
                TrackSelectedItem = new TrackingItem { TrackingNumber = isInAppNotification ? TrackingUtils.GetTrackingNumberFromString(result) : result };
            }
            else
            {
                TrackSelectedItem.TrackingNumber = isInAppNotification ? TrackingUtils.GetTrackingNumberFromString(result) : result;
            }
            await TrackPackage();
        }

        /// <summary>
        /// Removes the MessagingCenter subscriptions listed here from both messaging centres and
        /// deregisters the two listeners added in the constructor.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Xamarin.Forms.MessagingCenter.Unsubscribe<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT");
            Xamarin.Forms.MessagingCenter.Unsubscribe<object, Errors>(this, "REACTIVATE_ENROLLMENT_FAILED");
            Xamarin.Forms.MessagingCenter.Unsubscribe<ITrackListService>(this, "TRACK_LIST_UPDATED");
            Xamarin.Forms.MessagingCenter.Unsubscribe<object, string>(this, "TRACK_CLIPBOARD_TRACKING_NUMBER");
            PCL.Services.Services.MessagingCenter.Unsubscribe<object>(this, "GoToTrackTab");
            PCL.Services.Services.MessagingCenter.Unsubscribe<object>(this, "GoToManageTab");
            AppValues.DeRegisterLoginStateChange(this);
            App.AppStateService.DeRegisterAppStateChange(this);
        }


        /// <summary>
        /// A hidden card is unhidden at once without a prompt. Hiding asks for confirmation first.
        /// The manage cards are rebuilt only when hidden packages are filtered out, so the newly
        /// hidden card disappears, while an unhidden card is already in the list and stays.
        /// </summary>
        public async Task HidePackageCommandAsync(HomePageCardData homePageCardData)
        {
            ReportAnalytics("onButtonClick", "22.1.8");
            // IsHidden on the card is the state before this tap. True here means the user is
            // revealing the card again.
            if (homePageCardData.IsHidden)
            {
                UpdatePackageShipmentStack(homePageCardData, false);
                SaveHiddenShipment(homePageCardData);
            }
            else if (await DialogService.DisplayAlertAsync(AppStringResources.hide_package_alert_title, AppStringResources.hide_package_alert_message,
              AppStringResources.ok, AppStringResources.cancel_button_text))
            {
                UpdatePackageShipmentStack(homePageCardData, true);
                SaveHiddenShipment(homePageCardData);

                if (!IsShowHiddenPackagesEnabled)
                {
                    UpdateManageTabHomepageCardData();
                }
            }
        }

        /// <summary>
        /// Removal runs only after the user confirms. DeleteItemTask then reloads and redraws the
        /// track tab.
        /// </summary>
        public async Task DeleteTrackingItemCommandAsync(HomePageCardData homePageCardData)
        {
            ReportAnalytics("onButtonClick", "21.2.2");
            if (await DialogService.DisplayAlertAsync(AppStringResources.remove_from_list, AppStringResources.delete_item_alert_message,
                AppStringResources.ok, AppStringResources.cancel_button_text))
            {
                await DeleteItemTask(homePageCardData.TrackingItem);
            }
        }

        /// <summary>
        /// Refreshes only the track tab. When another operation holds IsBusy, the spinner is simply
        /// cleared so the pull gesture does not hang.
        /// </summary>
        public async Task RefreshTrackTabAsync()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                UpdateToggledButtons();

                try
                {
                    await RetriveTrackListWithUpdate();
                }
                catch (Exception exception)
                {
                    ExceptionHandler.Handle(exception);
                }
                finally
                {
                    UpdateTrackTabView();
                    IsTrackTabRefreshing = false;
                    IsBusy = false;
                }
            }
            else
            {
                IsTrackTabRefreshing = false;
            }
        }

        /// <summary>
        /// Refreshes only the planner data. SetupPlannerPageAsync rebuilds the manage cards on its
        /// own paths, so no separate view update is needed here.
        /// </summary>
        public async Task RefreshManageTabAsync()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                UpdateToggledButtons();

                try
                {
                    await SetupPlannerPageAsync();
                }
                catch (Exception exception)
                {
                    ExceptionHandler.Handle(exception);
                }
                finally
                {
                    IsManageTabRefreshing = false;
                    IsBusy = false;
                }
            }
            else
            {
                IsManageTabRefreshing = false;
            }
        }

        /// <summary>
        /// Each tab view binds to this view model, so both tabs share one state. The manage tab is
        /// added only for users eligible for it, which makes it index 1.
        /// </summary>
        private List<ContentView> GetCarouselPages()
        {
            List<ContentView> pages = new List<ContentView>();
            pages.Add(new TrackTab { BindingContext = this });
            if (AppValues.IsMyChoiceEligible)
            {
                pages.Add(new ManageTab { BindingContext = this });
            }
            return pages;
        }

        private bool UpdateHomepageHeaderVisibility()
        {
            bool isHomepageHeaderVisible = false;
            if (HasMyChoice)
            {
                isHomepageHeaderVisible = true;
            }
            return isHomepageHeaderVisible;
        }

        /// <summary>
        /// For non-track-item cards a TrackingItem is built from the card's tracking number and
        /// nickname, so a shipment nickname is saved under the shipment's tracking number.
        /// </summary>
        private TrackingItem UpdateNicknameToTrackingItem(HomePageCardData homePageCardData)
        {
            if (homePageCardData.CardType == HomePageCardType.TrackItem)
            {
                homePageCardData.TrackingItem.NickName = homePageCardData.TrackingNumberDescription;
                return homePageCardData.TrackingItem;
            }

            return new TrackingItem
            {
                TrackingNumber = homePageCardData.Shipment?.TrackingNumber ?? homePageCardData.TrackingNumber,
                NickName = homePageCardData.TrackingNumberDescription
            };
        }

        /// <summary>
        /// Builds or updates the TrackingItem for the card and saves it. The result is false when
        /// the save fails.
        /// </summary>
        private async Task<bool> IsNicknameSavedToDatabase(HomePageCardData homePageCardData)
        {
            var updatedItem = UpdateNicknameToTrackingItem(homePageCardData);
            return await SaveTrackingItemAsync(updatedItem);
        }

        private void FilterCommandTapped()
        {
            ReportAnalytics("onButtonClick", "22.3");
            IsFilterStackvisible = !IsFilterStackvisible;
        }

        private void TrackTabCommandTapped()
        {
            // The logged-out state reports a different screen-view code than the logged-in states.
            // The accessibility text is recomputed after the selection so it reflects the selected
            // tab.
            ReportAnalytics("onButtonClick", TorvarelToMeTab_21_1);
            TabSelectionType = HomePageTabSelectionType.TrackItem;
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                ReportAnalytics("onScreenView", "21.1.3");
            }
            else
            {
                ReportAnalytics("onScreenView", "3.1");
            }
            SetTrackTabAccessibilityText();
        }

        private void ManageTabCommandTapped()
        {
            ReportAnalytics("onButtonClick", "22.5");
            // Mirrors TrackTabCommandTapped for the manage tab. It is also reached through the
            // "GoToManageTab" message and SetTabSelection.
            TabSelectionType = HomePageTabSelectionType.MyChoice;
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                ReportAnalytics("onScreenView", "22.6");
            }
            else
            {
                ReportAnalytics("onScreenView", "2.2.1");
            }
            SetManageTabAccessibilityText();
        }

        /// <summary>
        /// Only switches the selection. No analytics or accessibility text are updated for this
        /// tab.
        /// </summary>
        private void OutboundTabCommandTapped()
        {
            TabSelectionType = HomePageTabSelectionType.Outbound;
        }

        private void SetupSubscriptions()
        {
            // "UPDATE_SELECTED_ENROLLMENT" clears the enrollment caches and reloads the planner.
            // The enum payload is not used.
            Xamarin.Forms.MessagingCenter.Subscribe<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", async (sender, enumVal) =>
            {
                await OnRequestUpdateAsync();
            });

            // "DELIVERY_PLANNER_UI_RESET" reloads the planner for the enrollment number sent with
            // the message, then the track list.
            Xamarin.Forms.MessagingCenter.Subscribe<object, string>(this, "DELIVERY_PLANNER_UI_RESET", async (sender, enrollmentNumber) =>
            {
                await SetupPlannerPageAsync(enrollmentNumber);
                await RetriveTrackListWithUpdate();
            });

            Xamarin.Forms.MessagingCenter.Subscribe<ITrackListService>(this, "TRACK_LIST_UPDATED", HandleTrackListUpdatedMessage);

            // A clipboard tracking number first pops navigation to the root page, so the details
            // page opens on top of the home page.
            Xamarin.Forms.MessagingCenter.Subscribe<object, string>(this, "TRACK_CLIPBOARD_TRACKING_NUMBER", async (asyncsender, trackingNumber) =>
            {
                await App.NavigationService.PopToRootAsync();
                await TrackClipboardPackage(trackingNumber);
            });

            PCL.Services.Services.MessagingCenter.Subscribe<object>(this, "GoToManageTab", (sender) =>
            {
                ManageTabCommandTapped();
            });

            PCL.Services.Services.MessagingCenter.Subscribe<object>(this, "GoToTrackTab", (sender) =>
            {
                TrackTabCommandTapped();
            });

        }

        /// <summary>
        /// Runs after the details page reports done tracking. The MCCL request headers are built
        /// from the cached track form, and the delivery-alerts page opens only when both the form
        /// and an alert response are present. Otherwise only the progress indicator is dismissed.
        /// </summary>
        private async Task DoneTrackingForSendUpdatesAction(TrackRequestInfo requestInfo)
        {
            Progress.Show();
            var trackForm = await GetTrackFormFromCache(requestInfo?.TrackingNumber);
            var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, trackForm);
            var response = await _mcclService.GetDeliveryAlertsResponseAsync(headers, DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", requestInfo?.TrackingNumber, AppValues.SelectedLocale));
            if (trackForm != null && response != null && response.DeliveryAlertResponse != null)
            {
                await App.NavigationService.PushAsync(new DeliveryAlertsSelectionPackagePage(), requestInfo);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Runs only when the track form reports DCO eligibility. A null
        /// AcceptedTermsOfUseIndicator means the terms still need accepting, so the terms page
        /// opens modally with DeliveryOptionsPage as its onward page. Otherwise delivery options
        /// open directly.
        /// </summary>
        private async Task DoneTrackingForChangeMyDeliveryAction(TrackRequestInfo requestInfo)
        {
            Progress.Show();
            var trackForm = await GetTrackFormFromCache(requestInfo.TrackingNumber);
            if (trackForm?.Eligibility != null && trackForm.Eligibility.DCOEligible)
            {
                if (trackForm.MyChoiceResponse.AcceptedTermsOfUseIndicator == null)
                {
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(requestInfo, trackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber, typeof(DeliveryOptionsPage)));
                }
                else
                {
                    await NavigationService.PushAsync(new DeliveryOptionsPage(), requestInfo);
                }
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// The form's URL is a format string. Its {0} receives the locale country and {1} the
        /// locale language, both lower-cased, so "US" and "EN" become "us" and "en". Nothing opens
        /// when the URL is empty or fails FormUtils.IsValidUrl.
        /// </summary>
        private async Task DoneTrackingForFollowMyDeliveryAction(TrackRequestInfo requestInfo)
        {
            var trackForm = await GetTrackFormFromCache(requestInfo.TrackingNumber);

            try
            {
                Progress.Show();

                if (trackForm != null)
                {
                    if (!string.IsNullOrEmpty(trackForm?.FollowMyDeliveryURL))
                    {
                        if (FormUtils.IsValidUrl(trackForm?.FollowMyDeliveryURL))
                        {
                            string followMyDeliveryURL = String.Format(trackForm.FollowMyDeliveryURL, AppValues.SelectedLocale.Country.ToLower(), AppValues.SelectedLocale.Language.ToLower());
                            await NavigationService.PushAsync(new FollowMyDeliveryWebView(followMyDeliveryURL));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
            finally
            {
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Both enrollment cache entries are removed before the refetch, so GetEnrollments and the
        /// planner setup read fresh data rather than cached data.
        /// </summary>
        private async Task OnRequestUpdateAsync()
        {
            _cacheService.Remove(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + AppValues.UserID);
            _cacheService.Remove(CacheKeyConstants.EnrollmentInfoKey(SelectedMyChoiceEnrollment?.EnrollmentNumber));
            await MyChoiceUtils.GetEnrollments();
            await SetupPlannerPageAsync();
        }

        /// <summary>
        /// A null picker item skips the reload but still refreshes the picker's accessibility text.
        /// Otherwise the selection is replaced, the enrollment view reloads, and the manage list
        /// scrolls back to its first group.
        /// </summary>
        private async Task OnEnrollmentSelectedAsync(PickerItem item)
        {
            if (item != null)
            {
                SelectedMyChoiceEnrollment = (EnrollmentSummaryInfoType)item.Item;
                Progress.Show();
                await SetupEnrollmentViewAsync();
                ResetScrollViewToStart();
                Progress.Dismiss();
            }
            SetAccessibilityEnrollmentsPicker();
        }

        private async Task MyChoiceCardOptionCommandAsync(HomePageCardData homePageCardData)
        {
            // RETURNS and PAY_RENEWAL both open the card's returns URL. Option values without a
            // case do nothing.
            switch (homePageCardData.MyChoiceOption)
            {
                case MyChoiceOptionCardNavigationType.RETURNS:
                    await OnReturnSectionAsync(homePageCardData);
                    break;
                case MyChoiceOptionCardNavigationType.DCO:
                    await ChangeMyDeliveryCommandAsync(homePageCardData);
                    break;
                case MyChoiceOptionCardNavigationType.FMD:
                    await FMDCommandAsync(homePageCardData);
                    break;
                case MyChoiceOptionCardNavigationType.PAY_RENEWAL:
                    await OnReturnSectionAsync(homePageCardData);
                    break;
            }
        }

        private async Task OnReturnSectionAsync(HomePageCardData homePageCardData)
        {
            // All four analytics events are reported on every call, whatever the option. An
            // invalid URL shows the system-unavailable alert instead of navigating.
            string returnsUrl = homePageCardData?.AppReturnsURL;
            ReportAnalytics("onButtonClick", "11.98");
            ReportAnalytics("onButtonClick", "22.1.5");
            ReportAnalytics("onButtonClick", "22.1.6");
            ReportAnalytics("onButtonClick", "22.1.11");
            if (FormUtils.IsValidUrl(returnsUrl))
            {
                var destinationPage = new ReturnsWebView(returnsUrl);
                // Set before the push so the planner list is flagged for refresh when the user
                // comes back from the returns web view.
                AppValues.RefreshPlannerList = true;
                await App.NavigationService.PushAsync(destinationPage);
            }
            else
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }
        /// <summary>
        /// The resend request is built only from a full enrollment details response. If the
        /// response is partial, nothing is sent and no alert appears. IsBusy is cleared even when
        /// an exception was handled.
        /// </summary>
        private async Task RequestVerificationEmailAsync()
        {
            IsBusy = true;
            try
            {
                var enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(SelectedMyChoiceEnrollment.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
                {
                    var request = DeliveryPlannerUtils.SetupResendVerificationEmailRequest(enrollmentResponse.MCEnrollmentResponse);

                    var response = await SubmitVerificationEmailRequestAsync(request);

                    await HandleResendVerificationResponseAsync(response);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }

            IsBusy = false;

        }

        /// <summary>
        /// HTTP failures of the three known kinds are parsed from their body into a response, so
        /// their error content reaches HandleResendVerificationResponseAsync. Any other exception
        /// is handled and leaves the result null.
        /// </summary>
        private async Task<MYCEnrollmentResponse> SubmitVerificationEmailRequestAsync(MYCEnrollmentRequest request)
        {
            Progress.Show();
            MYCEnrollmentResponse response = null;
            try
            {
                response = await _myChoiceComponentService.VerificationEmailRequestPostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale, new Dictionary<string, string>() {
                    {AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken},
                    {AppConstants.AUTHENTICATION_TOKEN, AppValues.AuthenticationToken }
                });
            }
            catch (PCL.Utilities.HttpConnections.Exceptions.ServiceAuthenticationException e)
            {
                response = GetFailedResponseFromString(e.Content);
            }
            catch (PCL.Utilities.HttpConnections.Exceptions.BadRequestException e)
            {
                response = GetFailedResponseFromString(e.Content);
            }
            catch (PCL.Utilities.HttpConnections.Exceptions.InternalServerRequestException e)
            {
                response = GetFailedResponseFromString(e.Content);
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }
            Progress.Dismiss();
            return response;
        }

        /// <summary>
        /// A null response or any Errors shows system-unavailable. A Code of "0" confirms the
        /// resend and then restarts the app. Any other code shows nothing.
        /// </summary>
        private async Task HandleResendVerificationResponseAsync(MYCEnrollmentResponse response)
        {
            if (response == null || response?.Response?.Errors != null)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.continue_text);
            }
            else if (response?.Response?.Code == "0")
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.resend_confirmation_email_popup, AppStringResources.continue_text);
                await ReLoadAppAsync();
            }
        }

        /// <summary>
        /// Deserialises the error body into the same response type used for successful calls, so
        /// callers inspect one shape.
        /// </summary>
        private MYCEnrollmentResponse GetFailedResponseFromString(string errorResponse)
        {
            return errorResponse.ConvertToJson<MYCEnrollmentResponse>();
        }

        /// <summary>
        /// Hides the banner and stores the picker item's UniqueID as the current selected
        /// enrollment in MyChoiceUtils.
        /// </summary>
        private void HideSoonToExpireView()
        {
            ReportAnalytics("onButtonClick", "11.36");
            ReportAnalytics("onButtonClick", "11.37");

            IsMembershipSoonToExpire = false;
            MyChoiceUtils.CurrentSelectedEnrollment = SelectedEnrollmentPickerItem.UniqueID;
        }

        private async Task OutboundShipNowCommandAsync()
        {
            ShippingLandingPage page = new ShippingLandingPage();
            await App.NavigationService.SetDetailPage(page);
        }

        /// <summary>
        /// A user without the feature flag, or whose summary has no enrollments, gets the upsell UI
        /// instead. Otherwise the picker is rebuilt from the first summary group. The enrollment
        /// view loads only when an enrollment ends up selected. An enrollmentNumber argument
        /// selects that enrollment through SetupEnrollments.
        /// </summary>
        private async Task SetupPlannerPageAsync(string enrollmentNumber = null)
        {
            if (AppValues.HasMyChoice)
            {
                // These are reset before the fetch, so a failed or empty summary does not leave a
                // stale multiple-enrollment flag or old picker entries.
                HasMultipleEnrollments = false;
                MyChoiceEnrollmentsPickerList = new List<PickerItem>();
                UserID = AppValues.UserID;
                var enrollmentResponse = await _enrollmentService.GetEnrollmentSummaryAsync(AppValues.UserID, AppValues.SelectedLocale);
                if (DeliveryPlannerUtils.UserHasEnrollments(enrollmentResponse))
                {
                    var enrollments = enrollmentResponse?.GetEnrollmentsResponse?.MYCEnrollmentSummaries?.FirstOrDefault()?.MYCEnrollmentSummary;
                    
                    SetupEnrollments(enrollments, enrollmentNumber);

                    if (SelectedMyChoiceEnrollment != null)
                    {
                        await SetupEnrollmentViewAsync();
                    }
                }
                else
                {
                    await SetupMyChoiceUpsellUI();
                }
            }
            else
            {
                await SetupMyChoiceUpsellUI();
            }
        }

        /// <summary>
        /// HasMultipleEnrollments only becomes true here, for two or more enrollments. The caller
        /// resets it beforehand. An existing selection is kept, and the enrollment that
        /// DeliveryPlannerUtils.GetSelectedEnrollment picks is used only when nothing is selected
        /// yet.
        /// </summary>
        private void SetupEnrollments(List<EnrollmentSummaryInfoType> enrollments, string enrollmentNumber = null)
        {
            if (enrollments?.Count > 1)
            {
                HasMultipleEnrollments = true;
            }

            var previouslySelectedEnrollment = DeliveryPlannerUtils.GetSelectedEnrollment(enrollments, enrollmentNumber);

            MyChoiceEnrollmentsPickerList = DeliveryPlannerUtils.SetupEnrollmentsList(enrollments);

            if (SelectedMyChoiceEnrollment == null)
            {
                SelectedMyChoiceEnrollment = previouslySelectedEnrollment;
            }

            if (SelectedMyChoiceEnrollment != null)
            {
                SelectedEnrollmentPickerItem = DeliveryPlannerUtils.GetSelectedEnrollmentForPicker(MyChoiceEnrollmentsPickerList, SelectedMyChoiceEnrollment.EnrollmentNumber);
                // The description comes from the matching picker item, or is empty when the item
                // is not found. The pending view later uses it as the pending email.
                SelectedMyChoiceEnrollment.EnrollmentDescription = SelectedEnrollmentPickerItem != null ? SelectedEnrollmentPickerItem.Description : string.Empty;
                // When a specific enrollment number was requested, as after reactivation, the
                // status code is copied from the fresh summary entry, so a kept selection shows
                // its new status.
                if (enrollmentNumber != null)
                {
                    SelectedMyChoiceEnrollment.EnrollmentStatusCode = previouslySelectedEnrollment?.EnrollmentStatusCode;
                }
            }
        }

        /// <summary>
        /// Clears all four status banners first, then shows at most the one that fits. Active
        /// enrollments check expiry and load planner shipments, and the others get the inactive,
        /// pin-pending or pending view. The all-pin-pending check runs in both cases, and
        /// exceptions are handled here.
        /// </summary>
        private async Task SetupEnrollmentViewAsync()
        {
            try
            {
                HasMyChoice = true;
                IsMembershipSoonToExpire = IsReactivateEnrollmentVisible = IsPinPendingEnrollmentVisible = IsPendingEnrollmentVisible = false;

                if (SelectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_ACTIVE)
                {
                    IsActiveEnrollment = true;

                    DateTime today = DateTime.Today;

                    if (SelectedMyChoiceEnrollment.ExpirationDate != null)
                    {
                        // Slashes are removed before parsing, so the value must be digits in
                        // DATE_FORMAT_MMDDYYYY order once they are gone. Parsing uses
                        // AppValues.FormattingCulture, and a parse failure falls to the catch
                        // below and skips the planner load.
                        DateTime expirationDate = DateTime.ParseExact(SelectedMyChoiceEnrollment.ExpirationDate.Replace("/", ""),
                                                                        DateTimeFormatter.DATE_FORMAT_MMDDYYYY, AppValues.FormattingCulture);

                        // Expiry 20 days ahead gives TotalDays 20, which falls in 0–31, so the
                        // banner shows if the enrollment is also renewal-eligible. Expiry 40 days
                        // ahead, or one day past, leaves it hidden.
                        if ((expirationDate - today).TotalDays >= 0)
                        {
                            if (((expirationDate - today).TotalDays <= 31) && 
                                HomePageViewModelUtils.IsEnrollmentEligibleForRenewal(SelectedMyChoiceEnrollment, AppValues.FormattingCulture))
                            {

                                IsMembershipSoonToExpire = true;
                            }
                        }

                    }
                    await GetDPDataAsync();
                }
                else
                {
                    IsActiveEnrollment = false;
                    SetupInactiveViews();
                }

                CheckIfAllEnrollmentsArePinPending();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// The checks run in priority order: inactive, then pin pending, then pending. The first
        /// match wins and returns, and each match also clears the planner shipments and rebuilds
        /// both tabs' cards.
        /// </summary>
        private void SetupInactiveViews()
        {
            if (DeliveryPlannerUtils.ShowInactiveView(SelectedMyChoiceEnrollment))
            {
                ResetPlannershipments();
                IsReactivateEnrollmentVisible = true;
                ReportAnalytics("onScreenView", "2.1.10");
                return;
            }

            if (DeliveryPlannerUtils.ShowPinPendingView(SelectedMyChoiceEnrollment))
            {
                Address = DeliveryPlannerUtils.GetEnrollmentContactInfo_Address(SelectedMyChoiceEnrollment);
                ResetPlannershipments();
                IsPinPendingEnrollmentVisible = true;
                return;
            }
            if (DeliveryPlannerUtils.ShowPendingView(SelectedMyChoiceEnrollment))
            {
                ResetPlannershipments();
                PendingEmailId = SelectedMyChoiceEnrollment?.EnrollmentDescription;
                // The verify text is shown only when there is a pending email to display.
                IsEligibleToShowVerifyText = string.IsNullOrEmpty(PendingEmailId) ? false : true;
                IsPendingEnrollmentVisible = true;
            }
        }

        private void ResetPlannershipments()
        {
            IsShowNoDeliveryShipmentsStack = true;
            IsFilterStackvisible = false;
            PlannerShipments?.Clear();
            UpdateManageTabHomepageCardData();
            UpdateTrackTabHomepageCardData();
        }

        /// <summary>
        /// When every enrollment is pin-pending for the available countries and locale, settings
        /// are hidden. The message's bool is true when the selected enrollment is not active.
        /// </summary>
        private void CheckIfAllEnrollmentsArePinPending()
        {
            if (DeliveryPlannerUtils.CheckIfAllEnrollmentsArePinPending(AppValues.MyChoiceEnrollments, AppValues.AvailableMyChoiceCountries, AppValues.SelectedLocale))
            {
                AppValues.IsShowSettings = false;
                Xamarin.Forms.MessagingCenter.Send(this, "HIDE_SETTINGS", SelectedMyChoiceEnrollment.EnrollmentStatusCode != AppConstants.ENROLLMENT_STATUS_ACTIVE);
            }
        }

        /// <summary>
        /// Used when there is no usable enrollment. It clears the status banners and works out
        /// which sign-up or activation buttons the manage tab shows.
        /// </summary>
        private async Task SetupMyChoiceUpsellUI()
        {
            HasMyChoice = false;
            IsMembershipSoonToExpire = IsReactivateEnrollmentVisible = IsPinPendingEnrollmentVisible = IsPendingEnrollmentVisible = false;
            await UpdateManageTabInfo();
        }

        /// <summary>
        /// Clears selections and every bound list, then resets the tab to manage for eligible users
        /// and to track otherwise. Run on every login change, before the reload.
        /// </summary>
        private void ResetData()
        {
            try
            {
                SelectedMyChoiceEnrollment = null;
                SelectedEnrollmentPickerItem = null;
                PlannerShipments?.Clear();
                HomepageManageCardDataGroups?.Clear();
                HomepageTrackCardData?.Clear();
                TrackingList?.Clear();
                MyChoiceEnrollmentsPickerList?.Clear();
                IsFilterStackvisible = false;
                IsActiveEnrollment = false;
                TabSelectionType = AppValues.IsMyChoiceEligible ? HomePageTabSelectionType.MyChoice : HomePageTabSelectionType.TrackItem;
                UpdateToggledButtons();
            }
            catch (Exception e)
            {
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(e);
            }
        }

        /// <summary>
        /// The request and headers come from the selected enrollment, including its address token.
        /// A response that is not successful goes to the error handler, and no cards are built from
        /// it.
        /// </summary>
        private async Task GetDPDataAsync()
        {
            try
            {
                var plannerStruct = DeliveryPlannerUtils.GetDeliveryPlannerRequest(SelectedMyChoiceEnrollment);
               
                var headers = new Dictionary<string, string>() {
                    {AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken},
                    {AppConstants.AUTHENTICATION_TOKEN, AppValues.AuthenticationToken },
                    {"addresstoken", SelectedMyChoiceEnrollment.AddressToken }
                };


                var mcplanner_response = await _service.GetDeliveryPlannerShipmentsAsync(plannerStruct, AppValues.SelectedLocale, headers);

                if (!DeliveryPlannerUtils.IsMyChoicePlannerResponseSuccessful(mcplanner_response))
                {
                    HandleDeliveryPlannerErrorResponse(mcplanner_response);
                    return;
                }

                await HandleSuccessfulDeliveryPlannerResponse(mcplanner_response?.Response?.Shipments);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// A null shipment list leaves the current planner data and cards as they are. Otherwise
        /// the shipments are sorted, flagged hidden from stored card preferences, and turned into
        /// manage cards, in that order, so filters see the hidden flags.
        /// </summary>
        private async Task HandleSuccessfulDeliveryPlannerResponse(List<MCShipment> shipments)
        {
            if (shipments != null)
            {
                PlannerShipments = new ObservableCollection<MCShipment>(shipments);

                PlannerShipments = DeliveryPlannerUtils.GetSortedPlannerShipments(PlannerShipments);

                await UpdateHiddenShipments(PlannerShipments);

                UpdateManageTabHomepageCardData();
            }
        }

        /// <summary>
        /// Reports the failure to monitoring and clears the manage groups so no stale cards remain.
        /// An alert shows only when an error string could be derived.
        /// </summary>
        private void HandleDeliveryPlannerErrorResponse(MyChoiceDeliveryPlannerResponseExt mcplanner_response)
        {
            var responseString = DeliveryPlannerUtils.GetMCDeliveryPlannerErrorString(mcplanner_response, AppValues.LoggedInState);
            string message = "Homepage ViewModel: DeliveryPlanner Call Failed with error code " + responseString;
            ReportHomepageViewModelError(message);
            HomepageManageCardDataGroups?.Clear();
            IsShowNoDeliveryShipmentsStack = true;
            if (!string.IsNullOrEmpty(responseString))
            {
                DialogService.DisplayAlert(string.Empty, responseString, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Used on load and refresh. When logged out, the local database list is fetched with
        /// updated tracking data. Exceptions are only written to the debug log, so TrackingList
        /// keeps its previous value on failure.
        /// </summary>
        private async Task RetriveTrackListWithUpdate()
        {
            try
            {
                TrackServiceResponse resp = null;

                if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
                {
                    resp = await _databaseTrackingService.GetTrackingListWithUpdatedData(AppValues.SelectedLocale);
                }
                else
                {
                    resp = await _iTrackHistoryService.GetTrackList(AppValues.SelectedLocale);
                }

                TrackingList = HomePageViewModelUtils.GetTrackListData(resp);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }

        /// <summary>
        /// Filters PlannerShipments by the delivered and hidden toggles, converts them to cards
        /// with the formatting and translation cultures, updates the count and empty-state flag,
        /// and regroups the cards for the list. Later changes to the toggles need this rerun.
        /// </summary>
        private void UpdateManageTabHomepageCardData()
        {
            var allCardData = HomePageViewModelUtils.HomePageCardDataFromShipment(HomePageViewModelUtils.GetFilteredPackages(PlannerShipments,
                                                                                          IsShowDeliveredPackagesEnabled,
                                                                                          IsShowHiddenPackagesEnabled),
                                                                                          AppValues.FormattingCulture, AppValues.TranslationCulture);
            SetManageTabCount(allCardData);
            HomepageManageCardDataGroups = DeliveryPlannerUtils.CreateCustomeSortedGroupedHomepageCardDataCollection(allCardData);
        }

        /// <summary>
        /// With three items, TrackTabCount becomes "(3)" and the accessibility text is the track
        /// label followed by "3". TrackTabCommandTapped later replaces that text through
        /// SetTrackTabAccessibilityText.
        /// </summary>
        private void UpdateTrackTabHomepageCardData()
        {
            var trackTabCardData = HomePageViewModelUtils.HomePageCardDataFromTrackingItem(TrackingList);
            TrackTabCount = "(" + trackTabCardData.Count.ToString() + ")";
            TrackTabAccessbilityText = AppStringResources.track_label + trackTabCardData.Count.ToString();
            HomepageTrackCardData = trackTabCardData;
        }

        /// <summary>
        /// The selected flag lets the helper phrase the accessibility text for a selected or
        /// unselected tab, using the current count text such as "(2)".
        /// </summary>
        private void SetManageTabAccessibilityText()
        {
            string manageTabCountByLocale = ManageTabCount;
            bool isManageTabSelected = false;
            if (TabSelectionType == HomePageTabSelectionType.MyChoice)
            {
                isManageTabSelected = true;
            }
            ManageTabAccessbilityText = HomePageViewModelUtils.GetManageTabAccessibilityText(manageTabCountByLocale, isManageTabSelected);
        }

        private void SetTrackTabAccessibilityText()
        {
            string trackTabCountByLocale = TrackTabCount;
            bool isTrackTabSelected = false;
            if (TabSelectionType == HomePageTabSelectionType.TrackItem)
            {
                isTrackTabSelected = true;
            }
            TrackTabAccessbilityText = HomePageViewModelUtils.GetTrackTabAccessibilityText(trackTabCountByLocale, isTrackTabSelected);
        }

        /// <summary>
        /// Any value other than the manage tab falls back to the track tab.
        /// </summary>
        private void SetTabSelection()
        {
            var pageToShow = HomePageViewModelUtils.GetHomepageLandingTab(AppValues.LoggedInState, TrackingList, AppValues.IsMyChoiceEligible);
            switch (pageToShow)
            {
                case HomePageTabSelectionType.TrackItem:
                    TrackTabCommandTapped();
                    break;
                case HomePageTabSelectionType.MyChoice:
                    ManageTabCommandTapped();
                    break;
                default:
                    TrackTabCommandTapped();
                    break;
            }
        }

        /// <summary>
        /// This is async void because it is called from a state listener. Exceptions are caught
        /// and handled here.
        /// </summary>
        private async void ThisApp_UserLoggedIn(object sender, EventArgs e)
        {
            IsBusy = true;
            try
            {
                ResetData();
                if (AppValues.LoggedInState == LoginStateEnum.LOGGED_IN ||
                    AppValues.LoggedInState == LoginStateEnum.REACTIVATE_ENROLLMENT)
                {
                    await SetupPlannerPageAsync();
                    
                }
                else
                {
                    await SetupMyChoiceUpsellUI();
                }

                Logger.Log(LogType.Info, "TrackListViewModel", "======LOGIN EVENT RECEIVED======");
                await RetriveTrackListWithUpdate();
                UpdateTrackTabView();
                UpdateManageTabView();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// A null AcceptedLatestTCIndicator sends the user through the terms page in RENEWAL
        /// payment mode, with the payment page as the onward target. Otherwise the payment page
        /// opens directly for the selected picker item's enrollment.
        /// </summary>
        private async Task DisplayRenewPayment()
        {
            if (SelectedMyChoiceEnrollment?.AcceptedLatestTCIndicator == null)
            {
                MyChoiceTermsNavigationInfo navInfo = new MyChoiceTermsNavigationInfo(SelectedMyChoiceEnrollment?.EnrollmentNumber, typeof(DALSALOR.TelleTra.View.MyChoice.Enrollment.PremiumPaymentPage));
                navInfo.Data = new Dictionary<string, object> { { "ENROLLMENT_PAYMENT_MODE", EnrollmentFlowEnum.RENEWAL } };
                await LoadMyChoiceTermsAsync(navInfo);
            }
            else
            {
                var navigationInfo = new PremiumPaymentPageNavigationInfo
                {
                    enrollmentFlowEnum = EnrollmentFlowEnum.RENEWAL,
                    enrollmentNumber = SelectedEnrollmentPickerItem?.UniqueID,
                };
                await App.NavigationService.PushAsync(new DALSALOR.TelleTra.View.MyChoice.Enrollment.PremiumPaymentPage(), navigationInfo);
            }
        }

        private async Task LoadMyChoiceTermsAsync(MyChoiceTermsNavigationInfo navigationInfo)
        {
            await App.NavigationService.PushModalAsync(new MyChoiceTermsPage(), navigationInfo);
        }

        /// <summary>
        /// Refreshes only on the RUNNING state, when no load or refresh is in progress, and for
        /// logged-in or reactivate-enrollment users.
        /// </summary>
        public async Task OnAppStateChangedAsync(AppStateEnum state)
        {
            if (!IsBusy && !IsRefreshing && state == AppStateEnum.RUNNING)
            {
                if (AppValues.LoggedInState == LoginStateEnum.LOGGED_IN ||
                AppValues.LoggedInState == LoginStateEnum.REACTIVATE_ENROLLMENT)
                {
                    await RefreshAsync();
                }
            }
        }

        /// <summary>
        /// Uses full enrollment details to choose the call. Cancelled enrollments are reactivated
        /// and suspended ones renewed, the renewal with device data from GetIOvationData. For any
        /// other status the details response itself is checked for errors. Success shows a
        /// confirmation and reloads the enrollments with this enrollment selected.
        /// </summary>
        private async Task ReactivateEnrollmentAsync()
        {
            IsBusy = true;
            Progress.Show();
            try
            {
                var enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber,
                                                                                            AppValues.SelectedLocale, DeviceInformation.OSType);
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
                {
                    MCEnrollmentResponse fullEnrollmentResponse = enrollmentResponse.MCEnrollmentResponse;

                    if (MyChoiceHomePageViewModelUtils.IsCancelledEnrollment(fullEnrollmentResponse))
                    {
                        enrollmentResponse = await _service.ReactivateCancelledEnrollmentAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber,
                                                                                               AppValues.SelectedLocale, DeviceInformation.OSType);
                    }
                    else if (MyChoiceHomePageViewModelUtils.IsSuspendedEnrollment(fullEnrollmentResponse))
                    {
                        enrollmentResponse = await _service.RenewSuspendedEnrollmentAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber,
                                                                                          AppValues.SelectedLocale, DeviceInformation.OSType, _deviceInfoService.GetIOvationData());
                    }

                    var responseError = await MyChoiceEnrollmentUtils.GetEnrollmentError(enrollmentResponse);
                    if (string.IsNullOrEmpty(responseError))
                    {
                        await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.reactivation_completed, AppStringResources.ok);
                        await ForceResetEnrollmentsListAsync(SelectedMyChoiceEnrollment?.EnrollmentNumber);
                    }
                    else
                    {
                        await DialogService.DisplayAlertAsync(string.Empty, responseError, AppStringResources.ok);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }
            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Fetches the summary without the cache, so the planner reload sees the reactivated
        /// status. The enrollment number keeps this enrollment selected and lets SetupEnrollments
        /// copy its new status code.
        /// </summary>
        private async Task ForceResetEnrollmentsListAsync(string enrollmentNumber)
        {
            var getEnrollmentsresponse = await _enrollmentService.GetEnrollmentSummaryNoCacheAsync(AppValues.UserID, AppValues.SelectedLocale);


            if (getEnrollmentsresponse != null && !getEnrollmentsresponse.HasError)
            {
                await SetupPlannerPageAsync(enrollmentNumber);
            }
        }

        /// <summary>
        /// The enrollment cache is removed first, so the restarted app fetches enrollments again.
        /// If the user ends up logged out, the login page is pushed.
        /// </summary>
        private async Task ReLoadAppAsync()
        {
            _cacheService.Remove(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + AppValues.UserID);
            await NavigationService.RestartApp();
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                await LoadLoginPageAsync(null);
            }
        }

        /// <summary>
        /// Logged-out users see login and sign-up. Logged-in users see activation options based on
        /// the locale's subcategories. The non-member flag is set in both cases.
        /// </summary>
        private async Task UpdateManageTabInfo()
        {
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                UpdateManageTabInfoLoggedOut();
            }
            else
            {
                var subcategory = await SubcategoriesAsync();
                await UpdateManageTabInfoForLocaleLoggedIn(subcategory);
            }
            IsNonMyChoiceUser = MyChoiceUtils.IsNonMyChoiceUser(AppValues.LoggedInState);
        }

        private async Task<List<SubCategoryType>> SubcategoriesAsync()
        {
            return await _enrollmentService.GetSubCategoriesAsync(new AddressType() { CountryCode = AppValues.SelectedLocale.Country }, AppValues.SelectedLocale);
        }

        private void UpdateManageTabInfoLoggedOut()
        {
            ShouldShowActivateWithEmail = false;
            ShouldShowActivateWithAddress = false;
            ShouldShowLoginButton = true;
            ShouldShowSignUpButton = true;
        }

        /// <summary>
        /// Email activation follows the subcategories. Address activation is allowed when the
        /// subcategories permit it, or else when the geo-availability response allows the selected
        /// enrollment's delivery country. Without subcategories, only geo availability for the
        /// locale country decides.
        /// </summary>
        private async Task UpdateManageTabInfoForLocaleLoggedIn(List<SubCategoryType> subcategory)
        {
            if (subcategory != null)
            {
                ShouldShowActivateWithEmail = MyChoiceEnrollmentUtils.IsSimpleEmailEnrollmentEligible(subcategory);
                bool flag = MyChoiceEnrollmentUtils.IsNameAndAddressEnrollmentEligible(subcategory);
                if (!flag)
                {
                    flag = MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(await _geoAvailabilityService.GetGeoAvailabilityResponse(AppValues.accessToken), SelectedMyChoiceEnrollment?.DeliveryAddress?.Country, subcategory);
                }
                ShouldShowActivateWithAddress = flag;
            }
            else
            {
                var response = await _geoAvailabilityService.GetGeoAvailabilityResponse(AppValues.accessToken);
                ShouldShowActivateWithAddress = MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(response, AppValues.SelectedLocale.Country);
            }
            ShouldShowLoginButton = false;
            ShouldShowSignUpButton = false;
        }

        /// <summary>
        /// Only "TRACK_TAB" and "MANAGE_TAB" report analytics, and any other parameter opens login
        /// silently. In offline mode nothing is pushed, but IsBusy is still toggled.
        /// </summary>
        private async Task LoadLoginPageAsync(object param)
        {
            var selectedTab = param as string;
            if (selectedTab != null && selectedTab == "TRACK_TAB")
            {
                ReportAnalytics("onButtonClick", "21.4.2");
            }
            else
            {
                var moreTabSelected = param as string;
                if (moreTabSelected != null && moreTabSelected == "MANAGE_TAB")
                {
                    ReportAnalytics("onButtonClick", "22.8.3");
                }
            }

            IsBusy = true;

            if (!AppValues.AppInOfflineMode)
            {
                Progress.Show();

                Page destinationPage = new LoginSelectionPage();
                await App.NavigationService.PushAsync(destinationPage);

                Progress.Dismiss();
            }

            IsBusy = false;
        }

        /// <summary>
        /// Logged-out users report one sign-up code. Logged-in users report another only when the
        /// upsell footer is hidden. Both paths continue to the registration web view.
        /// </summary>
        private async Task LoadSignUpPageAsync()
        {
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                ReportAnalytics("onButtonClick", "22.8.2");
            }
            else if (!HomePageViewModelUtils.IsUpsellFooterVisible(AppValues.IsMyChoiceEligible, AppValues.LoggedInState))
            {
                ReportAnalytics("onButtonClick", "22.8.1");
            }
            await LoadEnrollRegisterPageAsync();
        }

        private async Task LoadRegistrationSignUpPageAsync()
        {
            ReportAnalytics("onButtonClick", "21.4.1");
            await LoadEnrollRegisterPageAsync();
        }

        /// <summary>
        /// Eligible users get the address-based registration web view, and others get the variant
        /// without the membership. The navigation info records the current page type. Nothing opens
        /// offline.
        /// </summary>
        private async Task LoadEnrollRegisterPageAsync()
        {
            IsBusy = true;

            if (!AppValues.AppInOfflineMode)
            {
                var navigationInfo = new OnBoardingNavigationInfo (NavigationService?.CurrentPage.GetType());
                if (AppValues.IsMyChoiceEligible)
                {
                    Page destinationPage = new OnboardingWebview(WebviewType.REGISTRATION_NAV_ADDRESS);
                    await App.NavigationService.PushAsync(destinationPage, navigationInfo);
                }
                else
                {
                    Page destinationPage = new OnboardingWebview(WebviewType.REGISTRATION_NO_MYCHOICE);
                    await App.NavigationService.PushAsync(destinationPage, navigationInfo);
                }

            }

            IsBusy = false;
        }

        private async Task ActivateWithEmailAsync()
        {
            IsBusy = true;

            if (!AppValues.AppInOfflineMode)
            {
                var navigationInfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType());
                Page destinationPage = new OnboardingWebview(WebviewType.REGISTRATION_NAV_SIMPLE_EMAIL_REGISTER);
                await App.NavigationService.PushAsync(destinationPage, navigationInfo);
            }

            IsBusy = false;
        }

        /// <summary>
        /// For a logged-in user without a session cookie, the cookie is refreshed before the
        /// billing-PIN web view opens. Logged in with a cookie present, loggedIn turns false and no
        /// refresh happens. Logged out, no refresh either.
        /// </summary>
        private async Task ActivateWithAddressAsync()
        {
            IsBusy = true;

            var loggedIn = AppValues.LoggedInState != LoginStateEnum.LOGGED_OUT;

            if (loggedIn)
            {
                loggedIn = !await Utils.IsSessionCookiePresent();
            }

            if (loggedIn)
            {
                await ProfileUtils.RefreshCookie();
            }

            if (!AppValues.AppInOfflineMode)
            {
                var navigationInfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType());
                Page destinationPage = new OnboardingWebview(WebviewType.REGISTRATION_NAV_BILLING_PIN);
                await App.NavigationService.PushAsync(destinationPage, navigationInfo);
            }

            IsBusy = false;
        }

        /// <summary>
        /// Any saved nickname for the number is looked up in the active store. The card type
        /// follows the selected tab, so the details page knows whether it came from tracking or
        /// planner cards.
        /// </summary>
        private async Task<TrackRequestInfo> SetupTrackRequestInfoAsync(string trackNum)
        {
            var trackItems = await GetTrackListService()?.GetTrackList(AppValues.SelectedLocale);
            var existingItem = trackItems?.Items?.FirstOrDefault(x => x?.TrackingNumber != null  && x.TrackingNumber == trackNum);
            return new TrackRequestInfo
            {
                TrackingNumber = trackNum,
                NickName = existingItem?.NickName,
                homePageCardType = HomePageViewModelUtils.GetHomePageCardType(TabSelectionType)
            };
        }

        /// <summary>
        /// The single place that maps login state to a store: the local database when logged out,
        /// and the track history service in every other state.
        /// </summary>
        private ITrackListService GetTrackListService()
        {
            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                return _databaseTrackingService;
            }
            else
            {
                return _iTrackHistoryService;
            }
        }

        /// <summary>
        /// Pops to the root first, so repeated tracking does not stack several details pages on top
        /// of each other.
        /// </summary>
        private async Task LoadTrackingDetailsAsync(TrackRequestInfo request)
        {
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(new TrackDetailsPage(), request);
        }

        /// <summary>
        /// Does nothing when no item or number is selected. userEnteredTrackingNumber is true only
        /// for numbers typed into the entry field.
        /// </summary>
        private async Task TrackPackage(bool userEnteredTrackingNumber = false)
        {
            ReportAnalytics("onButtonClick", "21.2.3");
            if (TrackSelectedItem?.TrackingNumber != null)
            {
                TrackRequestInfo requestInfo = new TrackRequestInfo()
                {
                    HasUserEnteredTrackingNumber = userEnteredTrackingNumber,
                    TrackingNumber = TrackSelectedItem.TrackingNumber,
                    NickName = await GetNickName(TrackSelectedItem.TrackingNumber)
                };
                await LoadTrackingDetailsAsync(requestInfo);
            }
        }

        /// <summary>
        /// Looks in the loaded list first. For users who are not logged out and have no nickname
        /// there, it also asks the local database, which can still hold one.
        /// </summary>
        private async Task<string> GetNickName(string trackingNumber)
        {
            var nickName = _trackingItemList?.FirstOrDefault(x => x?.TrackingNumber == trackingNumber)?.NickName;

            if (AppValues.LoggedInState != LoginStateEnum.LOGGED_OUT && string.IsNullOrWhiteSpace(nickName))
            {
                var trackItem = await _databaseTrackingService.GetTrackingItem(trackingNumber);
                nickName = trackItem?.NickName;
            }
            return nickName;
        }

        /// <summary>
        /// Plain variant used after deletes. Logged-out users read the local list without the
        /// updated tracking data, and exceptions reach the caller.
        /// </summary>
        private async Task RetriveTrackList()
        {
            TrackServiceResponse resp = null;

            if (AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT)
            {
                resp = await _databaseTrackingService.GetTrackList(AppValues.SelectedLocale);
            }
            else
            {
                resp = await _iTrackHistoryService.GetTrackList(AppValues.SelectedLocale);
            }

            TrackingList = HomePageViewModelUtils.GetTrackListData(resp);
        }

        /// <summary>
        /// The "TRACK_LIST_UPDATED" sender's items are copied into a new collection, so later
        /// changes to the service's own list do not alter this one.
        /// </summary>
        private void HandleTrackListUpdatedMessage(ITrackListService service)
        {
            TrackingList = new ObservableCollection<TrackingItem>(service.TrackingItems.ToList());
            UpdateTrackTabView();
        }

        /// <summary>
        /// The first item becomes the selected item whenever the list is not empty. An empty or
        /// null list sets NoRecentTracks and leaves the previous selection in place.
        /// </summary>
        private void UpdateTrackTabView()
        {
            Logger.Debug("calling updateTrackTabview");
            IsLoggedInEmptyViewVisible = AppValues.LoggedInState != LoginStateEnum.LOGGED_OUT;
            UpsellFooterVisibility = HomePageViewModelUtils.IsUpsellFooterVisible(AppValues.IsMyChoiceEligible, AppValues.LoggedInState);

            NoRecentTracks = TrackingList == null || TrackingList?.Count == 0;
            if (!NoRecentTracks)
            {
                TrackSelectedItem = TrackingList[0];
            }
            UpdateTrackTabHomepageCardData();
        }

        /// <summary>
        /// Recomputes the manage tab's visibility flags from global state, then rebuilds its cards
        /// from the current PlannerShipments without refetching.
        /// </summary>
        private void UpdateManageTabView()
        {
            Logger.Debug("calling updateManageTabview");
            IsLoggedInEmptyViewVisible = AppValues.LoggedInState != LoginStateEnum.LOGGED_OUT;
            UpsellFooterVisibility = HomePageViewModelUtils.IsUpsellFooterVisible(AppValues.IsMyChoiceEligible, AppValues.LoggedInState);
            ManageTabVisibility = AppValues.IsMyChoiceEligible;
            IsHomepageHeaderVisible = UpdateHomepageHeaderVisibility();
            UpdateManageTabHomepageCardData();
        }

        /// <summary>
        /// The selection is cleared, so TrackingNumberSubmitted builds a fresh item from the entry
        /// value rather than reusing a card's item.
        /// </summary>
        private async Task TrackingEntryCompletedCommandAsync(object sender)
        {
            if (sender is Button)
            {
                ReportAnalytics("onButtonClick", "21.1.2");
            }
            ReportAnalytics("onButtonClick", "21.1.1");
            TrackSelectedItem = null;
            await TrackingNumberSubmitted();
        }

        private async Task TrackingNumberSubmitted()
        {
            // Setting the Tap context turns on the mandatory check, which reports only in Tap. An
            // empty entry then fails with the "enter tracking number" message.
            TrackNumberFieldData.ValidationContext = UIValidationContext.Tap;

            if (await TrackNumberFieldData.GetIsValid())
            {
                if (TrackSelectedItem == null)
                {
                    TrackSelectedItem = new TrackingItem { TrackingNumber = TrackNumberFieldData.Value };
                }
                await TrackPackage(true);
                // The entry is cleared only after a valid number was tracked. An invalid number
                // stays for the user to correct, and with VoiceOver on an alert also announces the
                // error.
                TrackNumberFieldData.Value = string.Empty;
            }
            else
            {
                if (VoiceOverService.IsVoiceOverEnabled)
                {
                    DialogService.DisplayAlert("", HomePageViewModelUtils.GetTrackNumberVoiceOverError(), AppStringResources.ok);
                }
            }
        }

        private async Task TrackingScanCommandAsync()
        {
            // The tap lock stops a double tap from pushing two scan pages. It is released after a
            // 500 ms delay, and only when it was acquired here.
            if (TapLockUtility.AcquireTapLock())
            {
                ReportAnalytics("onButtonClick", "11.22");
                if (await FormUtils.HasCameraPermissions())
                {
                    await App.NavigationService.PushAsync(new ScanPage());
                }
                else
                {
                    await global::Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", AppStringResources.cameraPermissonMessage, AppStringResources.ok);
                }
                await Task.Delay(500);
                TapLockUtility.ReleaseTapLock();
            }
        }

        /// <summary>
        /// Stores the property's current value under the new delivered-toggle key, then refilters
        /// the manage cards.
        /// </summary>
        private void ShowDeliveredPackagesEnabledCommandToggled()
        {
            ReportAnalytics("onButtonClick", "22.3.1");
            _preferencesService.SetBool(AppConstants.IS_DELIVERED_PACKAGE_TOGGLE_ENABLED, IsShowDeliveredPackagesEnabled);
            UpdateManageTabHomepageCardData();
        }

        private void ShowHiddenPackagesEnabledCommandToggled()
        {
            ReportAnalytics("onButtonClick", "22.3.2");
            _preferencesService.SetBool(AppConstants.IS_HIDE_PACKAGE_TOGGLE_ENABLED, IsShowHiddenPackagesEnabled);
            UpdateManageTabHomepageCardData();
        }

        /// <summary>
        /// Migrates the legacy delivered filter. If the new key is true, the toggle is on. If the
        /// new key is unset but the legacy key was stored as false, the toggle is turned on and
        /// both keys are written true, so this branch runs only once. Otherwise the property keeps
        /// its current value. The hidden toggle comes straight from its key and defaults to false.
        /// </summary>
        private void UpdateToggledButtons()
        {
            var IsShowDeliveredPackagesEnabled_LegacyValue = _preferencesService.GetBool("DELIVERY_PLANNER_FILTER_DELIVERED", true);

            if (_preferencesService.GetBool(AppConstants.IS_DELIVERED_PACKAGE_TOGGLE_ENABLED, false))
            {
                IsShowDeliveredPackagesEnabled = true;
            }
            else if (!IsShowDeliveredPackagesEnabled_LegacyValue)
            {
                IsShowDeliveredPackagesEnabled = true;
                _preferencesService.SetBool(AppConstants.IS_DELIVERED_PACKAGE_TOGGLE_ENABLED, true);
                _preferencesService.SetBool("DELIVERY_PLANNER_FILTER_DELIVERED", true);
            }
            IsShowHiddenPackagesEnabled = _preferencesService.GetBool(AppConstants.IS_HIDE_PACKAGE_TOGGLE_ENABLED, false);
        }

        /// <summary>
        /// Four countable cards give "(4)" and hide the no-shipments view. Zero cards show that
        /// view. The count comes from HomePageViewModelUtils rather than the collection's Count.
        /// </summary>
        private void SetManageTabCount(ObservableCollection<HomePageCardData> cardDataItems)
        {
            int cardDataItemsCount = HomePageViewModelUtils.GetHomePageCardDataItemsCount(cardDataItems);

            ManageTabCount = "(" + cardDataItemsCount.ToString() + ")";

            if (cardDataItemsCount > 0)
            {
                IsShowNoDeliveryShipmentsStack = false;
            }
            else
            {
                IsShowNoDeliveryShipmentsStack = true;
            }
        }

        /// <summary>
        /// Only sets IsHidden to true for numbers stored as hidden, and never clears it. The
        /// shipments come freshly from the service, so earlier flags are not carried over.
        /// </summary>
        private async Task UpdateHiddenShipments(ObservableCollection<MCShipment> shipments)
        {
            foreach (MCShipment shipment in shipments)
            {
                if (_cardPreferencesService.IsShipmentHidden(shipment.TrackingNumber))
                {
                    shipment.IsHidden = true;
                }
            }
        }

        /// <summary>
        /// Only shipment cards change, and both the shipment and the card are updated so filtering
        /// and the card's own display agree.
        /// </summary>
        private void UpdatePackageShipmentStack(HomePageCardData cardDataItem, bool hideShipment)
        {
            if (cardDataItem.CardType == HomePageCardType.Shipment)
            {
                cardDataItem.Shipment.IsHidden = hideShipment;
                cardDataItem.IsHidden = hideShipment;
            }
        }

        /// <summary>
        /// Passes the tracking number of the card's shipment or tracking item, by card type, to the
        /// card preference service.
        /// </summary>
        private void SaveHiddenShipment(HomePageCardData cardDataItem)
        {
            if (cardDataItem.CardType == HomePageCardType.Shipment)
            {
                _cardPreferencesService.SaveHiddenShipment(cardDataItem.Shipment.TrackingNumber);
            }
            else if (cardDataItem.CardType == HomePageCardType.TrackItem)
            {
                _cardPreferencesService.SaveHiddenShipment(cardDataItem.TrackingItem.TrackingNumber);
            }
        }


        /// <summary>
        /// Rebuilt from the entry value through HomePageViewModelUtils whenever the bound command
        /// fires.
        /// </summary>
        private void SetAccessibilityTrackNumber()
        {
            AccessibilityTrackNumber = HomePageViewModelUtils.GetAccessibilityTrackNumber(TrackNumberFieldData?.Value);
        }

        private void ReportHomepageViewModelError(string message)
        {
            try
            {
                MonitoringService.ReportEvent(message);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// The share, send-updates and remove labels depend on the runtime platform, so they are
        /// computed once per InitAsync.
        /// </summary>
        private void SetAccessibilityOptionsButtons()
        {
            string os = Device.RuntimePlatform;
            AccessibilityShareIcon = HomePageViewModelUtils.GetAccessibilityShareIcon(os);
            AccessibilitySendUpdates = HomePageViewModelUtils.GetAccessibilitySendUpdates(os);
            AccessibilityRemoveFromList = HomePageViewModelUtils.GetAccessibilityRemoveFromList(os);
        }

        private void SetAccessibilityEnrollmentsPicker()
        {
            AccessibilityEnrollmentsPicker = HomePageViewModelUtils.GetAccessibilityEnrollmentsPicker(SelectedEnrollmentPickerItem?.AccessibilityDescription);
        }

        /// <summary>
        /// An empty visitor ID skips the call. At most one message is shown, in the order app
        /// update, what's new, then alert. Each one is displayed on the main thread.
        /// </summary>
        public async Task GetAdobeExperience(string visitorID)
        {
            if (!string.IsNullOrEmpty(visitorID))
            {
                AdobeTargetRequest adobeTargetRequest = AdobeTargetUtils.CreateAdobeTargetRequest("mobile", Device.Idiom.ToString(), Device.RuntimePlatform,
                                                                                                  "mobile-mbox", (int)DeviceDisplay.MainDisplayInfo.Height,
                                                                                                  (int)DeviceDisplay.MainDisplayInfo.Width, DeviceInformation.AppVersion);

                var adobeTargetResponse = await ServiceContainer.Resolve<IAdobeTargetHttpService>().PostAsync<AdobeTargetResponse>(adobeTargetRequest,
                                                                            "https://target.example/rest/v1/delivery?sessionId={0}&client={1}",
                                                                            visitorID, "CLIENT_CODE");
                if(AdobeTargetUtils.ParseAdobeResponseForAppUpdate(adobeTargetResponse) != null)
                { 
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await AppUpdateAlertAsync(AdobeTargetUtils.ParseAdobeResponseForAppUpdate(adobeTargetResponse));
                    });
                }
                else if (AdobeTargetUtils.ParseAdobeResponseForWhatsNew(adobeTargetResponse) != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DialogService.DisplayAlertAsync(string.Empty, AdobeTargetUtils.ParseAdobeResponseForWhatsNew(adobeTargetResponse), AppStringResources.ok);
                    });
                }
                else if (AdobeTargetUtils.ParseAdobeResponseForAlert(adobeTargetResponse) != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DialogService.DisplayAlertAsync(string.Empty, AdobeTargetUtils.ParseAdobeResponseForAlert(adobeTargetResponse), AppStringResources.ok);
                    });
                }
            }
        }

        /// <summary>
        /// Only the Update button opens the store: the Android store URL on Android and the Apple
        /// store URL otherwise. A failure to open the browser is handled here.
        /// </summary>
        private async Task AppUpdateAlertAsync(string updateMessageText)
        {
            ReportAnalytics("onScreenView", "28.0");
            if (await DialogService.DisplayAlertAsync(string.Empty, updateMessageText, AppStringResources.update, AppStringResources.no_thanks))
            {
                try
                {
                    ReportAnalytics("onButtonClick", "28.1");
                    await Browser.OpenAsync(DeviceInfo.Platform.ToString() == "Android" ? new Uri(WebServiceConstants.GOOGLE_PLAY_URL) : new Uri(WebServiceConstants.APPLE_APPSTORE_URL), BrowserLaunchMode.SystemPreferred);
                }
                catch(Exception appException)
                {
                    ExceptionHandler.Handle(appException);
                }
            }
        }

        /// <summary>
        /// Scrolls the manage list to the group DeliveryPlannerUtils picks, positioned at its first
        /// item. The list view is looked up by name in carousel page 1, which GetCarouselPages
        /// fills with the manage tab.
        /// </summary>
        public void ScrollViewToStartPoint()
        {
            try
            {
                if (HomepageManageCardDataGroups != null)
                {
                    var scrollableGroup = DeliveryPlannerUtils.GetDeliveryPlannerScrollToGroup(HomepageManageCardDataGroups);
                    var scrollableGroupFirstItem = scrollableGroup?.FirstOrDefault();

                    if (scrollableGroupFirstItem != null)
                    {
                        Logger.Debug("homepage auto scrolling to group/shipment: " + scrollableGroup.Key + " " + scrollableGroupFirstItem.TrackingNumber);

                        var scrollPos = ScrollToPosition.Start;
                        ListView manageTabListView = CarouselPages?.ElementAt(1)?.FindByName<ListView>("ManageTabCollectionView");

                        if (manageTabListView != null)
                        {
                            manageTabListView?.ScrollTo(scrollableGroupFirstItem, scrollableGroup, scrollPos, true);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Debug(LogType.Debug, "Failed to perform Manage Tab Auto Scroll");
                ExceptionHandler.Handle(exception);
            }
        }

        /// <summary>
        /// Scrolls the manage list back to the first item of the first group. Called after a new
        /// enrollment is picked so the list does not keep the previous enrollment's scroll
        /// position.
        /// </summary>
        public void ResetScrollViewToStart()
        {
            try
            {
                if (HomepageManageCardDataGroups!= null && HomepageManageCardDataGroups.Count>0)
                {
                    var group = HomepageManageCardDataGroups.ElementAt(0);
                    var scrollableGroup = group;
                    var scrollableGroupFirstItem = scrollableGroup?.FirstOrDefault();

                    if (scrollableGroupFirstItem != null)
                    {
                        Logger.Debug("homepage reset scrolling to start: " + scrollableGroup.Key + " " + scrollableGroupFirstItem.TrackingNumber);

                        var scrollPos = ScrollToPosition.Start;
                        ListView manageTabListView = CarouselPages?.ElementAt(1)?.FindByName<ListView>("ManageTabCollectionView");
                        
                        if (manageTabListView != null)
                        {
                            manageTabListView?.ScrollTo(scrollableGroupFirstItem, scrollableGroup, scrollPos, true);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Debug(LogType.Debug, "Failed to perform Manage Tab reset Scroll");
                ExceptionHandler.Handle(exception);
            }
        }
    }
}
