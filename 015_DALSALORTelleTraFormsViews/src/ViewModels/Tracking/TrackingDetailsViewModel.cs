/*
 * Drives the tracking details page for one package. InitAsync first reads the navigation payload
 * into _request, plus an optional scroll target and pop-up message. It then fetches the tracking
 * response, maps the resulting TrackingDetailsForm onto bindable properties through the Setup
 * helpers called from UpdateResponseToView, and saves a tracking list entry. The page's commands
 * push follow-up pages carrying TrackRequestInfo (delivery options, leave-at, security code,
 * authentication, terms, returns), open URLs, or re-run the fetch. TrackForm and _request are the
 * state shared by almost every handler, so most handlers expect a completed fetch. Anonymous users
 * are served by the database tracking service and signed-in users by the track history service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Locator;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.Forms.Views.Views.DCO;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Command = Xamarin.Forms.Command;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking
{
    /// <summary>
    /// View model behind the tracking details page. It holds the mapped response in TrackForm and
    /// the current request in _request, and exposes one bindable property per displayed value.
    /// </summary>
    public class TrackingDetailsViewModel : BaseViewModel
    {
        #region PROPERTIES

        #region ICommands

        /// <summary>
        /// Each command property builds a new Command on every read. Execution is gated by
        /// CanExecute from the base class. The async lambda becomes the command's action, so the
        /// handler's task is awaited inside that action rather than by the caller.
        /// </summary>
        public ICommand DeliveryAlertsClickedCommand => new Command(async () => await LoadDeliveryAlertsAsync(), CanExecute);
        public ICommand ViewDCROptionsCommand => new Command(async () => await LoadDCRAsync(), CanExecute);
        public ICommand SPUpgradeClicked => new Command(async () => await LoadSurePostAsync(), CanExecute);

        /// <summary>
        /// Refresh re-runs the full fetch. ProcessTrackingDetailsAsync removes the cached details
        /// for the current tracking number first, so a refresh does not reuse the earlier response.
        /// </summary>
        public ICommand RefreshCommand => new Command(async () => await ProcessTrackingDetailsAsync(), CanExecute);

        /// <summary>
        /// Opens the onboarding web view rather than any tracking-specific page. The current
        /// tracking number and the current page type are passed along as navigation info.
        /// </summary>
        public ICommand UpsellContinueClicked => new Command(async () => await LoadMyChoiceEnrollmentAsync(), CanExecute);
        public ICommand DCOCommand => new Command(async () => await LoadDCOAsync(), CanExecute);
        public ICommand CDWCommand => new Command(async () => await LoadCDWAsync(), CanExecute);
        /// <summary>
        /// The leave-at, authorize, security-code and CDW commands below share one decision order
        /// in their handlers: authentication first, then the terms-of-use modal, then the target
        /// page.
        /// </summary>
        public ICommand AuthorizeCommand => new Command(async () => await LoadAuthorizeShipmentReleaseAsync(), CanExecute);
        public ICommand LeaveAtCommand => new Command(async () => await LoadLeaveAtAsync(), CanExecute);
        public ICommand SecurityCodeCommand => new Command(async () => await LoadSecurityCodeAsync(), CanExecute);
        public ICommand ReturnSectionCommand => new Command(async () => await LoadReturnShipmentAsync(), CanExecute);
        public ICommand ViewReturnLblOptionCommand => new Command(async () => await LoadLabelOptionsViewAsync(), CanExecute);
        /// <summary>
        /// Saving and entering edit mode are separate commands. EditNickNameCommand only shows the
        /// editor, and UpdateNicknameCommand validates and stores the entry.
        /// </summary>
        public ICommand UpdateNicknameCommand => new Command(async () => await UpdateNicknameAsync(), CanExecute);
        public ICommand EditNickNameCommand => new Command(() => EditNickName(), CanExecute);
        public ICommand ShareTrackCommand => new Command(async () => await ShareTrackInfoAsync(), CanExecute);
        public ICommand AlternateTrackingCommand => new Command(async () => await LoadAlternateTrackingAsync(), CanExecute);
        public ICommand TogglePackageProgressCommand => new Command(async () => await ShowPackageProgressAsync(), CanExecute);
        /// <summary>
        /// Fetches the access point location again before showing its details page. It does nothing
        /// when APAddressLocationID is empty.
        /// </summary>
        public ICommand AccessPointLocationViewCommand => new Command(async () => await ViewAccessPointLocationDetailsAsync(), CanExecute);
        public ICommand PromoViewCommand => new Command(async () => await LoadPromoLinkAsync(), CanExecute);
        public ICommand FollowMyDeliveryCommand => new Command(async () => await LoadFollowMyDeliveryPageAsync(), CanExecute);
        public ICommand AccessPointBarCodeCommand => new Command(async () => await LoadAccessPointBarCodeInBrowserAsync(), CanExecute);
        public ICommand VirtualAssistantCommand => new Command(() => LoadVirtualAssistant(), CanExecute);
        public ICommand ShipmentDetailsShowHideCommand => new Command(async () => await OnShowHideShipmentDetailsAsync(), CanExecute);
        public ICommand USPSTrackCommand => new Command(async () => await ShowUSPSTrackOnBrowserAsync(), CanExecute);
        /// <summary>
        /// Directions and Feedback each start a fresh locator lookup for the access point instead
        /// of reusing SelectedLocation.
        /// </summary>
        public ICommand DirectionCommand => new Command(async () => await GetDirections(), CanExecute);
        public ICommand FeedbackCommand => new Command(async () => await LocationFeedback(), CanExecute);
        /// <summary>
        /// Opens the ICOD payment URL built from the current TrackForm and locale.
        /// </summary>
        public ICommand ICODPayNowCommand => new Command(async () => await ICODPayNowToBrowser(), CanExecute);

        #endregion

        /// <summary>
        /// Seeded from the request in LoadTrackingDetailsPageDataAsync, then overwritten with
        /// TrackForm.TrackingNumber during mapping. Sharing, the alert and security-code endpoints,
        /// and the return checks all read this value.
        /// </summary>
        private string _trackingNumber = string.Empty;
        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                _trackingNumber = value;
                OnPropertyChanged("TrackingNumber");
            }
        }

        /// <summary>
        /// Set from TrackForm during mapping. AlternateTrackingCommand reloads the whole page for
        /// this number via SetupTrackRequestInfoAsync.
        /// </summary>
        private string _alternateTrackingNumber = string.Empty;

        public string AlternateTrackingNumber
        {
            get => _alternateTrackingNumber;
            set
            {
                _alternateTrackingNumber = value;
                OnPropertyChanged("AlternateTrackingNumber");
            }
        }

        /// <summary>
        /// Computed label with no backing field and no change notification. The localized resource
        /// text is followed by a colon.
        /// </summary>
        public string AlternateTrackingNumberText => AppStringResources.alternate_tracking_number + ":";

        private string _infoNoticeNumberField = string.Empty;
        public string InfoNoticeNumber
        {
            get => _infoNoticeNumberField;
            set
            {
                _infoNoticeNumberField = value;
                OnPropertyChanged("InfoNoticeNumber");
            }
        }


        /// <summary>
        /// SetupTrackSummarySection falls back to TrackForm.TrackingNumber when the form's own
        /// display number is null or empty, so this is only empty if both are.
        /// </summary>
        private string _displayTrackNumber;
        /// <summary>
        /// If the result is a pseudo tracking number the DisplayTrackingNumber is the real tracking number
        /// </summary>
        public string DisplayTrackingNumber
        {
            get => _displayTrackNumber;
            set
            {
                _displayTrackNumber = value;
                OnPropertyChanged("DisplayTrackingNumber");
            }
        }

        private string _directToRetail = string.Empty;
        public string DirectToRetail
        {
            get => _directToRetail;
            set
            {
                _directToRetail = value;
                OnPropertyChanged("DirectToRetail");
            }
        }

        private string _directToRetailTextField = string.Empty;
        public string DirectToRetailText
        {
            get => _directToRetailTextField;
            set
            {
                _directToRetailTextField = value;
                OnPropertyChanged("DirectToRetailText");
            }
        }

        private string _nicknameField = string.Empty;
        public string Nickname
        {
            get => _nicknameField;
            set
            {
                _nicknameField = value;
                OnPropertyChanged("Nickname");
            }
        }

        /// <summary>
        /// Bound to the nickname edit box. Unchanged values are ignored to avoid redundant
        /// notifications. SaveNicknameAsync copies it into Nickname only after the save succeeds,
        /// so a failed save leaves the shown nickname as it was.
        /// </summary>
        private string _nicknameEntryField = string.Empty;
        public string NicknameEntry
        {
            get => _nicknameEntryField;
            set
            {
                if (value == _nicknameEntryField)
                {
                    return;
                }
                _nicknameEntryField = value;
                OnPropertyChanged("NicknameEntry");
            }
        }

        private string _apAddressTextField = string.Empty;
        /// <summary>
        /// The access point fields below are copied straight from TrackForm in
        /// SetupAccesPointDetails. APAddressLocationID also gates the store-hours lookup and the
        /// location detail commands.
        /// </summary>
        public string APAddressText
        {
            get => _apAddressTextField;
            set
            {
                _apAddressTextField = value;
                OnPropertyChanged("APAddressText");
            }
        }

        private string _apAddressLocationIdField = string.Empty;
        public string APAddressLocationID
        {
            get => _apAddressLocationIdField;
            set
            {
                _apAddressLocationIdField = value;
                OnPropertyChanged("APAddressLocationID");
            }
        }

        private string _apGOVTMessageField = string.Empty;
        public string APGOVTMessage
        {
            get => _apGOVTMessageField;
            set
            {
                _apGOVTMessageField = value;
                OnPropertyChanged("APGOVTMessage");
            }
        }

        private LocationInfo _apAddressLocationField;
        /// <summary>
        /// Its CountryCode is preferred over the ship-to country when CreateGlobalLocatorInput
        /// builds locator requests.
        /// </summary>
        public LocationInfo APAddressLocation
        {
            get => _apAddressLocationField;
            set
            {
                _apAddressLocationField = value;
                OnPropertyChanged("APAddressLocation");
            }
        }

        private string _apEpraTextField = string.Empty;
        public string APEPRAText
        {
            get => _apEpraTextField;
            set
            {
                _apEpraTextField = value;
                OnPropertyChanged("APEPRAText");
            }
        }

        private string _apPickupDateField = string.Empty;
        public string APPickupDate
        {
            get => _apPickupDateField;
            set
            {
                _apPickupDateField = value;
                OnPropertyChanged("APPickupDate");
            }
        }

        private string _apBarcodeImageUrlField = string.Empty;
        public string APBarcodeImageURL
        {
            get => _apBarcodeImageUrlField;
            set
            {
                _apBarcodeImageUrlField = value;
                OnPropertyChanged("APBarcodeImageURL");
            }
        }

        private string _weight;
        /// <summary>
        /// Also raises WeightText, because that label is derived from this field and the unit.
        /// </summary>
        public string Weight
        {
            get => _weight;
            set
            {
                _weight = value;
                OnPropertyChanged("Weight");
                OnPropertyChanged("WeightText");
            }
        }

        private string _unitOfMeasurement;
        /// <summary>
        /// Only assigned when Weight is non-null, so a package with no weight keeps whatever unit
        /// was set before.
        /// </summary>
        public string UnitOfMeasurement
        {
            get => _unitOfMeasurement;
            set
            {
                _unitOfMeasurement = value;
                OnPropertyChanged("UnitOfMeasurement");
                OnPropertyChanged("WeightText");
            }
        }

        /// <summary>
        /// Joins weight and unit with one space. For example, "2.5" and "LBS" give "2.5 LBS". Null
        /// parts concatenate as empty, so two nulls give a single space.
        /// </summary>
        public string WeightText => _weight + " " + UnitOfMeasurement;

        private string _currentStatus;
        /// <summary>
        /// Also feeds TrackingUtils.IsDelivered and IsDCOAddressChangePending. SetupDeliveryAlerts
        /// compares it against "011" to skip alert eligibility.
        /// </summary>
        public string CurrentStatus
        {
            get => _currentStatus;
            set
            {
                _currentStatus = value;
                OnPropertyChanged("CurrentStatus");
            }
        }

        private string _shipmentServiceLevelDescription;
        public string ShipmentServiceLevelDescription
        {
            get => _shipmentServiceLevelDescription;
            set
            {
                _shipmentServiceLevelDescription = value;
                OnPropertyChanged("ShipmentServiceLevelDescription");
            }
        }

        private string _serviceUpgradeMessage;
        public string ServiceUpgradeMessage
        {
            get => _serviceUpgradeMessage;
            set
            {
                _serviceUpgradeMessage = value;
                OnPropertyChanged("ServiceUpgradeMessage");
            }
        }

        private string _shipperName;
        public string ShipperName
        {
            get => _shipperName;
            set
            {
                _shipperName = value;
                OnPropertyChanged("ShipperName");
            }
        }

        private LocationInfo _shipFromAddress;
        /// <summary>
        /// The setter raises ShipFromShortAddress, but the short string itself is computed and
        /// assigned separately in SetupShipmentAddresses.
        /// </summary>
        public LocationInfo ShipFromAddress
        {
            get => _shipFromAddress;
            set
            {
                _shipFromAddress = value;
                OnPropertyChanged("ShipFromAddress");
                OnPropertyChanged("ShipFromShortAddress");
            }
        }

        private LocationInfo _shipToAddress;
        /// <summary>
        /// Holds the location chosen by TrackingUtils.GetShipToAddress, not necessarily
        /// TrackForm.ShipToAddress. The setter also notifies ShipToShortAddress.
        /// </summary>
        public LocationInfo ShipToAddress
        {
            get => _shipToAddress;
            set
            {
                _shipToAddress = value;
                OnPropertyChanged("ShipToAddress");
                OnPropertyChanged("ShipToShortAddress");
            }
        }

        private ObservableCollection<PackageProgressDetails> _packageProgressListViewField;
        /// <summary>
        /// A copy of PackageProgress whose last entry is flagged as the final row. It is null when
        /// there are no progress entries.
        /// </summary>
        public ObservableCollection<PackageProgressDetails> PackageProgressListView
        {
            get => _packageProgressListViewField;
            set
            {
                _packageProgressListViewField = value;
                OnPropertyChanged("PackageProgressListView");
            }
        }

        private int _heightField;
        public int Height
        {
            get => _heightField;
            set
            {
                _heightField = value;
                OnPropertyChanged("Height");
            }
        }

        private string _packageProgressTextField;
        public string PackageProgressText
        {
            get => _packageProgressTextField;
            set
            {
                _packageProgressTextField = value;
                OnPropertyChanged("PackageProgressText");
            }
        }

        private string _statusDescription;
        public string StatusDescription
        {
            get => _statusDescription;
            set
            {
                _statusDescription = value;
                OnPropertyChanged("StatusDescription");
            }
        }

        private string _deliveryDateField;
        public string DeliveryDate
        {
            get => _deliveryDateField;
            set
            {
                _deliveryDateField = value;
                OnPropertyChanged("DeliveryDate");
            }
        }

        private string _deliveryDateWordsField;
        public string DeliveryDateWords
        {
            get => _deliveryDateWordsField;
            set
            {
                _deliveryDateWordsField = value;
                OnPropertyChanged("DeliveryDateWords");
            }
        }

        private string _deliveryTimeValue;
        /// <summary>
        /// Private setter: only SetupDeliveryDate writes it, and unchanged values raise no
        /// notification.
        /// </summary>
        public string DeliveryTimeValue
        {
            get => _deliveryTimeValue;
            private set
            {
                if (value != _deliveryTimeValue)
                {
                    _deliveryTimeValue = value;
                    OnPropertyChanged(nameof(DeliveryTimeValue));
                }
            }
        }

        private string _signatureTextField;
        public string SignatureText
        {
            get => _signatureTextField;
            set
            {
                _signatureTextField = value;
                OnPropertyChanged("SignatureText");
            }
        }

        private string _signedByTextField;
        public string SignedByText
        {
            get => _signedByTextField;
            set
            {
                _signedByTextField = value;
                OnPropertyChanged("SignedByText");
            }
        }

        private string _deliveryAlertsStatus;
        public string DeliveryAlertsStatus
        {
            get => _deliveryAlertsStatus;
            set
            {
                _deliveryAlertsStatus = value;
                OnPropertyChanged("DeliveryAlertsStatus");
            }
        }


        private string _directDeliveryOnlyTextField;
        public string DirectDeliveryOnlyText
        {
            get => _directDeliveryOnlyTextField;
            set
            {
                _directDeliveryOnlyTextField = value;
                OnPropertyChanged("DirectDeliveryOnlyText");
            }
        }

        private string _leaveAtLocationTextField;
        public string LeaveAtLocationText
        {
            get => _leaveAtLocationTextField;
            set
            {
                _leaveAtLocationTextField = value;
                OnPropertyChanged("LeaveAtLocationText");
            }
        }

        private string _labelCodAmountField;
        public string LabelCODAmount
        {
            get => _labelCodAmountField;
            set
            {
                _labelCodAmountField = value;
                OnPropertyChanged("LabelCODAmount");
            }
        }

        private string _labelCodTypeField;
        public string LabelCODType
        {
            get => _labelCodTypeField;
            set
            {
                _labelCodTypeField = value;
                OnPropertyChanged("LabelCODType");
            }
        }

        private TrackingDetailsForm _trackForm;
        /// <summary>
        /// The mapped tracking response. Every Setup helper reads it, and many command handlers
        /// dereference it directly, so they depend on a completed successful fetch.
        /// </summary>
        public TrackingDetailsForm TrackForm
        {
            get => _trackForm;
            set
            {
                _trackForm = value;
                OnPropertyChanged("TrackForm");
            }
        }

        private bool _eligibilityOptions;
        public bool EligibilityOptions
        {
            get => _eligibilityOptions;
            set
            {
                _eligibilityOptions = value;
                OnPropertyChanged("EligibilityOptions");
            }
        }

        private string _dcoOptionCode;
        /// <summary>
        /// Set to "None" when neither the MyChoice response nor the form carries a DCO option type.
        /// Unchanged values raise no notification.
        /// </summary>
        public string DcoOptionCode
        {
            get => _dcoOptionCode;
            set
            {
                if (value == _dcoOptionCode)
                {
                    return;
                }
                _dcoOptionCode = value;
                OnPropertyChanged(nameof(DcoOptionCode));
            }
        }


        private string _deliveryChangeTextField;
        public string DeliveryChangeText
        {
            get => _deliveryChangeTextField;
            set
            {
                _deliveryChangeTextField = value;
                OnPropertyChanged("DeliveryChangeText");
            }
        }

        private string _dcoOptionSelectedTextField;
        public string DCOOptionSelectedText
        {
            get => _dcoOptionSelectedTextField;
            set
            {
                _dcoOptionSelectedTextField = value;
                OnPropertyChanged("DCOOptionSelectedText");
            }
        }

        private bool _upsellVisibility;
        /// <summary>
        /// Computed at the end of UpdateResponseToView from eligibility, login state and the
        /// upgrade, DCO and DCR flags set earlier in that method.
        /// </summary>
        public bool UpsellVisibility
        {
            get => _upsellVisibility;
            set
            {
                _upsellVisibility = value;
                OnPropertyChanged("UpsellVisibility");
            }
        }

        public bool _showDialog;

        private bool _spButtonEnabledField;
        public bool SPButtonEnabled
        {
            get => _spButtonEnabledField;
            set
            {
                _spButtonEnabledField = value;
                OnPropertyChanged("SPButtonEnabled");
            }
        }

        private string _eligibilitySettings;
        public string EligibilitySettings
        {
            get => _eligibilitySettings;
            set
            {
                _eligibilitySettings = value;
                OnPropertyChanged("EligibilitySettings");
            }
        }

        private bool _eligibilityAlerts;
        public bool EligibilityAlerts
        {
            get => _eligibilityAlerts;
            set
            {
                _eligibilityAlerts = value;
                OnPropertyChanged("EligibilityAlerts");
            }
        }

        private bool _isWalletAvailable;
        public bool IsWalletAvailable
        {
            get => _isWalletAvailable;
            set
            {
                _isWalletAvailable = value;
                OnPropertyChanged("IsWalletAvailable");
            }
        }

        private bool _upgradeGround;
        public bool UpgradeGround
        {
            get => _upgradeGround;
            set
            {
                _upgradeGround = value;
                OnPropertyChanged("UpgradeGround");
            }
        }

        private bool _pendingView;
        public bool PendingView
        {
            get => _pendingView;
            set
            {
                _pendingView = value;
                OnPropertyChanged("PendingView");
            }
        }

        private bool _premiumUser;
        public bool PremiumUser
        {
            get => _premiumUser;
            set
            {
                _premiumUser = value;
                OnPropertyChanged("PremiumUser");
            }
        }

        private bool _basicUser;
        public bool BasicUser
        {
            get => _basicUser;
            set
            {
                _basicUser = value;
                OnPropertyChanged("BasicUser");
            }
        }

        private bool _upgradeDco;
        public bool UpgradeDCO
        {
            get => _upgradeDco;
            set
            {
                _upgradeDco = value;
                OnPropertyChanged("UpgradeDCO");
            }
        }

        private bool _showSurepostUpgradeSection;
        /// <summary>
        /// True when any of UpgradeGround, PendingView or UpgradeDCO is set and the package is not
        /// with the postal service. See SetupMyChoiceDetails.
        /// </summary>
        public bool ShowSurepostUpgradeSection
        {
            get => _showSurepostUpgradeSection;
            set
            {
                _showSurepostUpgradeSection = value;
                OnPropertyChanged("ShowSurepostUpgradeSection");
            }
        }

        private bool _showShipToSection;
        public bool ShowShipToSection
        {
            get => _showShipToSection;
            set
            {
                _showShipToSection = value;
                OnPropertyChanged("ShowShipToSection");
            }
        }


        private string _leaveAtTextField;
        /// <summary>
        /// The four MyChoice text setters (LeaveAt, SecurityCode, CDW, Authorize) each also raise
        /// IsMychoiceSettings, because that computed property depends on them.
        /// </summary>
        public string LeaveAtText
        {
            get => _leaveAtTextField;
            set
            {
                _leaveAtTextField = value;
                OnPropertyChanged("LeaveAtText");
                OnPropertyChanged("IsMychoiceSettings");
            }
        }

        private string _leaveAtCode;
        public string LeaveAtCode
        {
            get => _leaveAtCode;
            set
            {
                if (value == _leaveAtCode)
                {
                    return;
                }
                _leaveAtCode = value;
                OnPropertyChanged(nameof(LeaveAtCode));
            }
        }

        private string _securityCodeTextField;
        public string SecurityCodeText
        {
            get => _securityCodeTextField;
            set
            {
                _securityCodeTextField = value;
                OnPropertyChanged("SecurityCodeText");
                OnPropertyChanged("IsMychoiceSettings");
            }
        }

        private string _cdwTextField;
        public string CDWText
        {
            get => _cdwTextField;
            set
            {
                _cdwTextField = value;
                OnPropertyChanged("CDWText");
                OnPropertyChanged("IsMychoiceSettings");
            }
        }

        private string _authorizeStatus;
        /// <summary>
        /// Derived from AuthorizeText in SetupMyChoiceDetails as "AUTHORIZED" or "NOT_AUTHORIZED".
        /// Unchanged values raise no notification.
        /// </summary>
        public string AuthorizeStatus
        {
            get => _authorizeStatus;
            set
            {
                if (value == _authorizeStatus)
                {
                    return;
                }
                _authorizeStatus = value;
                OnPropertyChanged(nameof(AuthorizeStatus));
            }
        }

        private string _authorizeTextField;
        public string AuthorizeText
        {
            get => _authorizeTextField;
            set
            {
                _authorizeTextField = value;
                OnPropertyChanged("AuthorizeText");
                OnPropertyChanged("IsMychoiceSettings");
            }
        }

        /// <summary>
        /// True only when at least one of the four MyChoice texts is non-empty and neither upgrade
        /// flag is set. For example, LeaveAtText "Front door" with the others empty gives true, but
        /// the same with UpgradeDCO true gives false. Only the four text setters raise change
        /// notification for this property.
        /// </summary>
        public bool IsMychoiceSettings
        {
            get
            {
                if (string.IsNullOrEmpty(AuthorizeText) &&
                    string.IsNullOrEmpty(CDWText) &&
                    string.IsNullOrEmpty(SecurityCodeText) &&
                    string.IsNullOrEmpty(LeaveAtText))
                    return false;
                if (UpgradeGround || UpgradeDCO)
                    return false;
                return true;
            }
        }

        private bool _dcoEligibleField;
        /// <summary>
        /// In SetupMyChoiceDetails it requires form eligibility, AppValues.HasMyChoice and a
        /// non-null enrollment number all at once.
        /// </summary>
        public bool DCOEligible
        {
            get => _dcoEligibleField;
            set
            {
                _dcoEligibleField = value;
                OnPropertyChanged("DCOEligible");
            }
        }

        private string _shiptoShortAddress;
        /// <summary>
        /// Reduced to city, state and country by TrackingUtils.ToCityStateCountry. It is only
        /// reassigned when a ship-to address exists.
        /// </summary>
        public string ShipToShortAddress
        {
            get => _shiptoShortAddress;
            set
            {
                _shiptoShortAddress = value;
                OnPropertyChanged(nameof(ShipToShortAddress));
            }
        }

        private string _shipFromShortAddress;
        public string ShipFromShortAddress
        {
            get => _shipFromShortAddress;
            set
            {
                _shipFromShortAddress = value;
                OnPropertyChanged(nameof(ShipFromShortAddress));
            }
        }

        private ObservableCollection<EligibilityMCSettings> _listSetting;
        public ObservableCollection<EligibilityMCSettings> SettingsOptions
        {
            get => _listSetting;
            set
            {
                _listSetting = value;
                OnPropertyChanged("SettingsOptions");
            }
        }

        private ObservableCollection<DCOListObjectFields> _dcoListObjectField;
        public ObservableCollection<DCOListObjectFields> DCOListObject
        {
            get => _dcoListObjectField;
            set
            {
                _dcoListObjectField = value;
                OnPropertyChanged(nameof(DCOListObject));
            }
        }

        private List<PackageProgressDetails> _packageProgress;
        /// <summary>
        /// Raw progress list from TrackForm. SetupPackageProgressListView wraps it, and
        /// SetupReturnPackageView searches it for the return-created date.
        /// </summary>
        public List<PackageProgressDetails> PackageProgress
        {
            get => _packageProgress;
            set
            {
                _packageProgress = value;
                OnPropertyChanged(nameof(PackageProgress));
            }
        }


        private string _securityCodeStatus;
        public string SecurityCodeStatus
        {
            get => _securityCodeStatus;
            set
            {
                _securityCodeStatus = value;
                OnPropertyChanged("SecurityCodeStatus");
            }
        }

        private ShipperPromotion _promotion;
        /// <summary>
        /// Chosen by SetupPromotionView and cached by tracking number through PropertyService.
        /// LoadPromoLinkAsync and CustomWebAnalytics read it, and both tolerate null.
        /// </summary>
        public ShipperPromotion Promotion
        {
            get => _promotion;
            set
            {
                _promotion = value;
                OnPropertyChanged(nameof(Promotion));
            }
        }

        private bool _isDeliveryTimeVisible;

        public bool IsDeliveryTimeVisible
        {
            get
            {
                return _isDeliveryTimeVisible;
            }
            set
            {
                if (value != _isDeliveryTimeVisible)
                {
                    _isDeliveryTimeVisible = value;
                    OnPropertyChanged(nameof(IsDeliveryTimeVisible));
                }
            }
        }

        private string _deliveryTimeText;

        public string DeliveryTimeText
        {
            get
            {
                return _deliveryTimeText;
            }
            set
            {
                if (value != _deliveryTimeText)
                {
                    _deliveryTimeText = value;
                    OnPropertyChanged(nameof(DeliveryTimeText));
                }
            }
        }

        private bool _enableSubmitAuthorizeField = true;
        public bool EnableSubmitAuthorize
        {
            get => _enableSubmitAuthorizeField;
            set
            {
                _enableSubmitAuthorizeField = value;
                OnPropertyChanged(nameof(EnableSubmitAuthorize));
            }
        }

        private bool _enableSubmitLeaveAtField = true;
        public bool EnableSubmitLeaveAt
        {
            get => _enableSubmitLeaveAtField;
            set
            {
                _enableSubmitLeaveAtField = value;
                OnPropertyChanged(nameof(EnableSubmitLeaveAt));
            }
        }

        private bool _enableSubmitSecurityCodeField = true;
        public bool EnableSubmitSecurityCode
        {
            get => _enableSubmitSecurityCodeField;
            set
            {
                _enableSubmitSecurityCodeField = value;
                OnPropertyChanged(nameof(EnableSubmitSecurityCode));
            }
        }

        private bool _enableSubmitCdwField = true;
        public bool EnableSubmitCDW
        {
            get => _enableSubmitCdwField;
            set
            {
                _enableSubmitCdwField = value;
                OnPropertyChanged(nameof(EnableSubmitCDW));
            }
        }


        private bool _enableSubmitDcoField = true;
        public bool EnableSubmitDCO
        {
            get => _enableSubmitDcoField;
            set
            {
                _enableSubmitDcoField = value;
                OnPropertyChanged(nameof(EnableSubmitDCO));
            }
        }

        private bool _showDCROptions;

        /// <summary>
        /// Show DC Options
        /// </summary>
        public bool ShowDCROptions
        {
            get
            {
                return _showDCROptions;
            }
            set
            {
                if (value != _showDCROptions)
                {
                    _showDCROptions = value;
                    OnPropertyChanged(nameof(ShowDCROptions));
                }
            }
        }

        private bool _enableDCROptions;

        /// <summary>
        /// Enable DC Options
        /// </summary>
        public bool EnableDCROptions
        {
            get
            {
                return _enableDCROptions;
            }
            private set
            {
                if (value != _enableDCROptions)
                {
                    _enableDCROptions = value;
                    OnPropertyChanged(nameof(EnableDCROptions));
                }
            }
        }

        private string _appliedDcrField = string.Empty;
        /// <summary>
        /// The setter updates HasAppliedDCR before raising its own notification. Whitespace-only
        /// text counts as no applied DCR, so "   " gives HasAppliedDCR false.
        /// </summary>
        public string AppliedDCR
        {
            get => _appliedDcrField;
            set
            {
                _appliedDcrField = value;
                HasAppliedDCR = !string.IsNullOrWhiteSpace(_appliedDcrField);
                OnPropertyChanged(nameof(AppliedDCR));
            }
        }

        private string removedCodeMessageField;

        public string RemovedCodeMessage
        {
            get
            {
                return removedCodeMessageField;
            }
            set
            {
                removedCodeMessageField = value;
                OnPropertyChanged(nameof(RemovedCodeMessage));
            }
        }

        private bool _hasAppliedDcrField = false;
        public bool HasAppliedDCR
        {
            get => _hasAppliedDcrField;
            set
            {
                _hasAppliedDcrField = value;
                OnPropertyChanged(nameof(HasAppliedDCR));
            }
        }

        private string _returnSectionButtonTxtField = string.Empty;
        public string ReturnSectionButtonText
        {
            get => _returnSectionButtonTxtField;
            set
            {
                _returnSectionButtonTxtField = value;
                OnPropertyChanged(nameof(ReturnSectionButtonText));
            }
        }

        private string _returnSectionHeaderText = string.Empty;
        public string ReturnSectionHeaderText
        {
            get => _returnSectionHeaderText;
            set
            {
                _returnSectionHeaderText = value;
                OnPropertyChanged(nameof(ReturnSectionHeaderText));
            }
        }

        private string _trackingNumberLabelText = string.Empty;
        public string TrackingNumberLabelText
        {
            get => _trackingNumberLabelText;
            set
            {
                _trackingNumberLabelText = value;
                OnPropertyChanged(nameof(TrackingNumberLabelText));
            }
        }

        private string _trackingNumberText = string.Empty;
        public string TrackingNumberText
        {
            get => _trackingNumberText;
            set
            {
                _trackingNumberText = value;
                OnPropertyChanged(nameof(TrackingNumberText));
            }
        }

        private string _returnByText = string.Empty;
        public string ReturnByText
        {
            get => _returnByText;
            set
            {
                _returnByText = value;
                OnPropertyChanged(nameof(ReturnByText));
            }
        }

        private string _returnByDate = string.Empty;
        public string ReturnByDate
        {
            get => _returnByDate;
            set
            {
                _returnByDate = value;
                OnPropertyChanged(nameof(ReturnByDate));
            }
        }

        private bool _isReturnByDateVisible;
        public bool IsReturnByDateVisible
        {
            get => _isReturnByDateVisible;
            set
            {
                _isReturnByDateVisible = value;
                OnPropertyChanged(nameof(IsReturnByDateVisible));
            }
        }

        private bool _isReturnSectionVisible;
        public bool IsReturnSectionVisible
        {
            get => _isReturnSectionVisible;
            set
            {
                _isReturnSectionVisible = value;
                OnPropertyChanged(nameof(IsReturnSectionVisible));
            }
        }

        private bool _returnUrlSelection;
        public bool ReturnUrlSelection
        {
            get => _returnUrlSelection;
            set
            {
                _returnUrlSelection = value;
                OnPropertyChanged(nameof(ReturnUrlSelection));
            }
        }

        private string _toAddressLabelText;
        public string ToAddressLabelText
        {
            get => _toAddressLabelText;
            set
            {
                _toAddressLabelText = value;
                OnPropertyChanged(nameof(ToAddressLabelText));
            }
        }

        private string _returnShipmentDate;
        public string ReturnShipmentDate
        {
            get => _returnShipmentDate;
            set
            {
                _returnShipmentDate = value;
                OnPropertyChanged(nameof(ReturnShipmentDate));
            }
        }

        private string _returnCreatedDate;
        public string ReturnCreatedDate
        {
            get => _returnCreatedDate;
            set
            {
                _returnCreatedDate = value;
                OnPropertyChanged(nameof(ReturnCreatedDate));
            }
        }

        private string _followMyDeliveryUrl;
        public string FollowMyDeliveryURL
        {
            get => _followMyDeliveryUrl;
            set
            {
                _followMyDeliveryUrl = value;
                OnPropertyChanged(nameof(FollowMyDeliveryURL));
            }
        }

        /// <summary>
        /// Chosen by SetupReturnToView. LoadReturnShipmentAsync branches on it: Forward opens label
        /// options or the return package, and any other value opens the original package. When no
        /// return branch matches, it keeps its previous value.
        /// </summary>
        private ReturnShipmentViewType _returnShipmentView;

        /// <summary>
        /// Wraps _request. This same object is handed as navigation data to the pages pushed by the
        /// command handlers.
        /// </summary>
        public TrackRequestInfo TrackRequestInfo
        {
            get
            {
                return _request;
            }
            set
            {
                _request = value;
            }
        }


        private bool _isEditingNickName;
        public bool IsEditingNickName
        {
            get => _isEditingNickName;
            set
            {
                if (value != _isEditingNickName)
                {
                    _isEditingNickName = value;
                    OnPropertyChanged(nameof(IsEditingNickName));
                }
            }
        }

        /// <summary>
        /// Set to true each time the progress list is rebuilt, so a refresh reopens the progress
        /// section. TogglePackageProgressCommand flips it.
        /// </summary>
        private bool _isProgressVisible = false;
        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set
            {
                _isProgressVisible = value;
                OnPropertyChanged(nameof(IsProgressVisible));
            }
        }

        private string _promoImageUrl;
        private double _promoHeight;
        private double _promoWidth;
        private bool _isPromoTextVisble;
        /// <summary>
        /// Scroll callback supplied by the page. While it is null, InitAsync and the toggle
        /// commands skip scrolling.
        /// </summary>
        private Func<TrackScrollTo, Task> _scrollToItemAsync;

        public double PromoHeight
        {
            get => _promoHeight;
            set
            {
                _promoHeight = value;
                OnPropertyChanged(nameof(PromoHeight));
            }
        }

        public double PromoWidth
        {
            get => _promoWidth;
            set
            {
                _promoWidth = value;
                OnPropertyChanged(nameof(PromoWidth));
            }
        }

        public string PromoImageUrl
        {
            get => _promoImageUrl;
            set
            {
                _promoImageUrl = value;
                OnPropertyChanged(nameof(PromoImageUrl));
            }
        }

        public bool IsPromoTextVisible
        {
            get => _isPromoTextVisble;
            set
            {
                _isPromoTextVisble = value;
                OnPropertyChanged(nameof(IsPromoTextVisible));
            }
        }

        private bool _vAEligibility;
        public bool VAEligibility
        {
            get => _vAEligibility;
            set
            {
                _vAEligibility = value;
                OnPropertyChanged(nameof(VAEligibility));
            }
        }

        private bool _isShipmentDetailsVisible = false;
        public bool IsShipmentDetailsVisible
        {
            get => _isShipmentDetailsVisible;
            set
            {
                _isShipmentDetailsVisible = value;
                OnPropertyChanged(nameof(IsShipmentDetailsVisible));
            }
        }

        private bool _showAdditionalInfoSection;
        public bool ShowAdditionalInfoSection
        {
            get => _showAdditionalInfoSection;
            set
            {
                _showAdditionalInfoSection = value;
                OnPropertyChanged("ShowAdditionalInfoSection");
            }
        }

        private bool _isDeliveredPackage;
        public bool IsDeliveredPackage
        {
            get => _isDeliveredPackage;
            set
            {
                _isDeliveredPackage = value;
                OnPropertyChanged(nameof(IsDeliveredPackage));
            }
        }

        private bool _isDCOAddressChangePending;
        public bool IsDCOAddressChangePending
        {
            get => _isDCOAddressChangePending;
            set
            {
                _isDCOAddressChangePending = value;
                OnPropertyChanged(nameof(IsDCOAddressChangePending));
            }
        }

        private TrackRequestInfo _request;
        private readonly ITrackingDetailsService _trackService;
        private readonly IDatabaseTrackingService _databaseTrackingService;
        private readonly ISoftInputService _softInputService;
        private readonly IEnrollmentService _enrollmentService;
        private readonly ILocatorService _locatorService;
        private readonly IPromotionalContentService _contentService;
        private readonly IDeviceInfoService _deviceInfoService;
        /// <summary>
        /// Cached return request URL. LoadLabelOptionsViewAsync only reads TrackForm when this is
        /// empty, so once a URL is stored it is reused by later calls.
        /// </summary>
        private string returnURL = string.Empty;
        private readonly ITrackHistoryService _trackHistoryService;
        private readonly IVirtualAssistantService _virtualAssistantService;
        private readonly IMcclService _mcclService;
        private bool _isUserAuthorizedForThePackage;
        /// <summary>
        /// Copied from TrackForm during mapping and turned into a browser URL by
        /// ShowUSPSTrackOnBrowserAsync.
        /// </summary>
        private string _postalServiceTrackingNumber;
        private string _icodMessageText;
        private bool _icodVisibility;
        private string _icodButtonText;

        public bool IsUserAuthorizedForThePackage
        {
            get => _isUserAuthorizedForThePackage;
            set
            {
                _isUserAuthorizedForThePackage = value;
                OnPropertyChanged(nameof(IsUserAuthorizedForThePackage));
            }
        }

        public Func<TrackScrollTo, Task> ScrollToItemAsync
        {
            get => _scrollToItemAsync;
            set => _scrollToItemAsync = value;
        }

        /// <summary>
        /// Used to tell the viewmodel to scroll to something on open
        /// </summary>
        public TrackScrollTo ScrollToSection { get; set; }

        /// <summary>
        /// Used to send you messages on open
        /// </summary>
        public string UserMessaging { get; set; }

        public string PostalServiceTrackingNumber
        {
            get => _postalServiceTrackingNumber;
            set
            {
                _postalServiceTrackingNumber = value;
                OnPropertyChanged(nameof(PostalServiceTrackingNumber));
            }
        }

        public string ICODMessageText
        {
            get => _icodMessageText;
            set
            {
                _icodMessageText = value;
                OnPropertyChanged(nameof(ICODMessageText));
            }
        }

        public string ICODButtonText
        {
            get => _icodButtonText;
            set
            {
                _icodButtonText = value;
                OnPropertyChanged(nameof(ICODButtonText));
            }
        }

        public bool ICODVisibility
        {
            get => _icodVisibility;
            set
            {
                _icodVisibility = value;
                OnPropertyChanged(nameof(ICODVisibility));
            }
        }

        private readonly IBICService _bicService;
        private bool _isPackageWithUSPS;

        public bool IsPackageWithUSPS
        {
            get => _isPackageWithUSPS;
            set
            {
                _isPackageWithUSPS = value;
                OnPropertyChanged(nameof(IsPackageWithUSPS));
            }
        }

        /// <summary>
        /// Read from the navigation dictionary key DC_SUBMIT_SUCCESSFUL_KEY. A true value schedules
        /// a scroll to the home address and a confirmation pop-up.
        /// </summary>
        public bool IsDCSubmittedSuccessfully;
        public bool IsDCAADSubmittedSuccessfully;
        /// <summary>
        /// Extra text passed to AddAdditionalTextToUserMessageIfRestrictedGoods when the queued
        /// user message is shown.
        /// </summary>
        private string _dctTextChange;

        /// <summary>
        /// Title for the queued pop-up. It is reset to empty at the start of AssignNavigationData
        /// and again after the pop-up is shown.
        /// </summary>
        private string _userMessagingHeader;
        public TapActionEnum tapAction;

        private DropLocationType _selectedLocation;
        private bool allDayHoursVisiblity;
        private bool isAPLocationIdVisible;
        private bool isAPPickupDateVisible;
        private string workingDayInfo;
        private string workingTimeInfo;
        private List<WorkingHoursType> hoursList;
        private bool hoursGridVisiblity;

        /// <summary>
        /// Location found for the access point by GetStoreDetailsAsync. It is null when the lookup
        /// yields nothing.
        /// </summary>
        public DropLocationType SelectedLocation
        {
            get => _selectedLocation;
            set
            {
                _selectedLocation = value;
                OnPropertyChanged(nameof(SelectedLocation));
            }
        }

        public bool AllDayHoursVisiblity
        {
            get => allDayHoursVisiblity;
            set
            {
                allDayHoursVisiblity = value;
                OnPropertyChanged(nameof(AllDayHoursVisiblity));
            }
        }

        public bool IsAPLocationIdVisible
        {
            get => isAPLocationIdVisible;
            set
            {
                isAPLocationIdVisible = value;
                OnPropertyChanged(nameof(IsAPLocationIdVisible));
            }
        }

        public bool IsAPPickupDateVisible
        {
            get => isAPPickupDateVisible;
            set
            {
                isAPPickupDateVisible = value;
                OnPropertyChanged(nameof(IsAPPickupDateVisible));
            }
        }

        public string WorkingDayInfo
        {
            get => workingDayInfo;
            set
            {
                workingDayInfo = value;
                OnPropertyChanged(nameof(WorkingDayInfo));
            }
        }

        public string WorkingTimeInfo
        {
            get => workingTimeInfo;
            set
            {
                workingTimeInfo = value;
                OnPropertyChanged(nameof(WorkingTimeInfo));
            }
        }

        public List<WorkingHoursType> HoursList
        {
            get => hoursList;
            set
            {
                hoursList = value;
                OnPropertyChanged(nameof(HoursList));
            }
        }

        public bool HoursGridVisiblity
        {
            get => hoursGridVisiblity;
            set
            {
                hoursGridVisiblity = value;
                OnPropertyChanged(nameof(HoursGridVisiblity));
            }
        }

        #endregion PROPERTIES

        #region INITIALIZE

        /// <summary>
        /// Only stores the injected services and sets default button text and DCR enablement. No
        /// data is fetched until InitAsync runs.
        /// </summary>
        public TrackingDetailsViewModel(ITrackingDetailsService trackingDetailsService, ITrackHistoryService trackHistoryService, IDatabaseTrackingService databaseTrackingService,
                                        ISoftInputService softInputService, IEnrollmentService enrollmentService, ILocatorService locatorService, IPromotionalContentService contentService,
                                        IDeviceInfoService deviceInfoService, IVirtualAssistantService virtualAssistantService, IMcclService mcclService,
                                        IBICService bICService)
        {
            _trackService = trackingDetailsService;
            _trackHistoryService = trackHistoryService;
            _databaseTrackingService = databaseTrackingService;
            _softInputService = softInputService;
            _enrollmentService = enrollmentService;
            _locatorService = locatorService;
            _contentService = contentService;
            _deviceInfoService = deviceInfoService;
            _virtualAssistantService = virtualAssistantService;
            _mcclService = mcclService;
            _bicService = bICService;
            ReturnSectionButtonText = AppStringResources.return_my_package;

            EnableDCROptions = true;
        }
        #endregion

        #region CommandLogic

        /// <summary>
        /// Order matters. Navigation data must set _request before loading, and scrolling runs
        /// after loading so the target section has been filled in. The scroll only happens when the
        /// page supplied a callback and a target other than None.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            AssignNavigationData(navigationData);

            VAEligibility = AppValues.VAEligibility;

            await LoadTrackingDetailsPageDataAsync();

            if (_scrollToItemAsync != null && ScrollToSection != TrackScrollTo.None)
            {
                await ScrollToSectionOnPage();               
            }

            await base.InitAsync(navigationData);
        }

        /// <summary>
        /// Saves the list entry only for requests not opened from a home page card. In that case it
        /// sets AppValues.RefreshPlannerList. It returns false for card requests or when no list
        /// service is available.
        /// </summary>
        public async Task<bool> SaveTrackingItemAsync(TrackingItem item)
        {
            if (_request.homePageCardType == HomePageCardType.None)
            {
                AppValues.RefreshPlannerList = true;

                // The cast gives the conditional operator a common ITrackListService type, since
                // the two fields are declared with different service interfaces.
                ITrackListService trackListService = (AppValues.LoggedInState == LoginStateEnum.Anonymous) ? _databaseTrackingService : (ITrackListService)_trackHistoryService;
                return trackListService != null && await trackListService.AddOrUpdateItem(item);
            }
            return false;
        }

        /// <summary>
        /// Same service choice as SaveTrackingItemAsync, but without the home page card check, so a
        /// nickname is saved whatever card type opened the page.
        /// </summary>
        public async Task<bool> SaveNickNameTrackingItemAsync(TrackingItem item)
        {
            ITrackListService trackListService = (AppValues.LoggedInState == LoginStateEnum.Anonymous) ? _databaseTrackingService : (ITrackListService)_trackHistoryService;
            return trackListService != null && await trackListService.AddOrUpdateItem(item);
        }

        /// <summary>
        /// Builds share text from the tracking number, a locale-specific share URL and display
        /// metrics, then opens the platform share sheet through Xamarin.Essentials Share.
        /// </summary>
        public async Task ShareTrackInfoAsync()
        {
            IsBusy = true;

            var subject = AppStringResources.track_share_email_subject_text;
            var shareUrl = TrackingUtils.GetTrackingNumberShareUrl(TrackingNumber, AppValues.SelectedLocale);
            var width = FormUtils.GetDisplayWidth();
            var density = FormUtils.GetDisplayDensity();
            await Share.RequestAsync(FormUtils.GenerateShareTextRequest(TrackingNumber, shareUrl, subject, width, density));

            IsBusy = false;
        }

        /// <summary>
        /// After a valid, successful save, the new name is written to Nickname, _request.NickName
        /// and TrackForm.NickNameText. Later list saves (CreateTrackingItem reads
        /// _request.NickName) and the virtual assistant therefore see it. MyChoice users also get a
        /// planner reset message carrying the enrollment number, which may be null.
        /// </summary>
        public async Task SaveNicknameAsync()
        {
            if (!IsValidNickName()) return;
            if (await IsNicknameSavedToDatabase())
            {
                Nickname = NicknameEntry;
                _request.NickName = Nickname;
                TrackForm.NickNameText = Nickname;
                DialogService.DisplayAlert(string.Empty, AppStringResources.save_nickname_success, AppStringResources.ok);  

                if (AppValues.HasMyChoice)
                {
                    MessagingCenter.Send<object, string>(this, "DELIVERY_PLANNER_UI_RESET", TrackForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);
                }
            }
        }

        /// <summary>
        /// Looks up the access point by ID and country, shows any locator error, and otherwise
        /// passes the matched location to SaveLockerInfoToPassbookAsync. It expects _trackForm and
        /// its APAddressLocation to be set, since both are dereferenced without checks.
        /// </summary>
        public async Task SaveToWalletAsync()
        {
            var input = new GlobalLocatorInput() { PublicAccesspointId = APAddressLocationID, CountryCode = _trackForm.APAddressLocation.CountryCode };
            Progress.Show(AppStringResources.loading);
            var response = await _locatorService.GetLocationRequestForPickupLocation(input);
            var errorMsg = CheckForLocationErrors(response);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, AppStringResources.ok);
            }
            else if (response.LocatorResponse != null)
            {
                var location = TrackingUtils.GetLocationData(response.LocatorResponse, APAddressLocationID);
                if (location != null)
                {
                    await SaveLockerInfoToPassbookAsync(location);
                }
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Null-tolerant lookup used during mapping. A missing form, response or match leaves
        /// SelectedLocation null, and DisplayStoreHours then changes nothing.
        /// </summary>
        public async Task GetStoreDetailsAsync()
        {
            var input = new GlobalLocatorInput() { PublicAccesspointId = _trackForm?.APAddressLocationID, CountryCode = _trackForm?.APAddressLocation?.CountryCode };
            var response = await _locatorService.GetLocationRequestForPickupLocation(input);
            SelectedLocation = TrackingUtils.GetLocationData(response?.LocatorResponse, _trackForm?.APAddressLocationID);

            DisplayStoreHours(SelectedLocation);
        }
        /// <summary>
        /// When hours should show, exactly one of the all-day flag and the hours grid becomes
        /// visible. For example, IsStoreOpen24Hours true gives AllDayHoursVisiblity true and
        /// HoursGridVisiblity false. A null location or ShouldShowHours false leaves all three
        /// values as they were.
        /// </summary>
        private void DisplayStoreHours(DropLocationType location)
        {
            if (location != null && location.ShouldShowHours)
            {
                HoursList = location.WorkingHoursList;
                AllDayHoursVisiblity = TrackingUtils.IsStoreOpen24Hours(HoursList);
                HoursGridVisiblity = TrackingUtils.IsStoreOpen24Hours(HoursList) ? false : true;
            }
        }

        private bool IsValidNickName()
        {
            return TrackingUtils.IsNickNameValid(NicknameEntry, TrackForm);
        }

        /// <summary>
        /// Builds the list entry from the current form with NicknameEntry as the new name.
        /// IsNicknameSavedToDatabase passes it to SaveNickNameTrackingItemAsync.
        /// </summary>
        private TrackingItem UpdateNicknameToTrackingItem()
        {
            return TrackingUtils.CreateTrackingItemWithNewNickname(TrackForm, NicknameEntry);
        }

        private async Task<bool> IsNicknameSavedToDatabase()
        {
            return await SaveNickNameTrackingItemAsync(UpdateNicknameToTrackingItem());
        }

        /// <summary>
        /// Step order carries dependencies. SetupTrackSummarySection sets IsDeliveredPackage and
        /// IsPackageWithUSPS, which SetupShipmentAddresses and SetupMyChoiceDetails read.
        /// PackageProgress is assigned before the list view and return setup read it. The MyChoice
        /// flags and ShowDCROptions are set before UpsellVisibility combines them.
        /// </summary>
        private void UpdateResponseToView(TrackingDetailsForm detailsForm)
        {
            TrackForm = detailsForm;

            // Debug trace showing whether mapping runs on the UI thread, since the setters below
            // raise binding notifications.
            Logger.Debug("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");
            Logger.Debug(string.Format("UpdateResponseToView is on MAIN THREAD: {0}", DALSALOR.TelleTra.PCL.Services.Services.MainThread.OnUIThread));
            Logger.Debug("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");

            SetupTrackSummarySection();
            SetupDeliveryDate();
            SetupShipmentAddresses();
            SetupAccesPointDetails();
            SetupDirectToRetail();
            ShowShipToSection = TrackingUtils.IsShipToSectionVisible(TrackForm);
            PackageProgress = TrackForm.PackageProgress;

            FollowMyDeliveryURL = TrackForm.FollowMyDeliveryURL;
            SetupMyChoiceDetails();

            SetupDeliveryAlerts();
            // Wallet availability is only checked on iOS for eligible packages. Otherwise
            // IsWalletAvailable keeps its previous value.
            if (TrackingUtils.IsWalletDiplayEligible(TrackForm) && DeviceInformation.OSType == OSTypEnum.IOS)
            {
                IsWalletAvailable = DeviceOperationsService.IsWalletAvailable();
            }

            // Package Progress
            SetupPackageProgressListView();

            // DCR options need a signed-in user, a DCR-flow package, DCO eligibility (a null
            // Eligibility counts as false) and a known ship-to address type.
            ShowDCROptions = AppValues.LoggedInState != LoginStateEnum.Anonymous && TrackForm.IsDCRFlow && (TrackForm.Eligibility?.DCOEligible ?? false) && TrackForm.ShipToAddressType != null;

            // The upsell shows only for a MyChoice-eligible small package whose user is neither
            // Premium nor Available, with no upgrade, DCO or DCR option already offered. For
            // example, an eligible small package with UpgradeGround true hides it.
            UpsellVisibility = AppValues.IsMyChoiceEligible
                            && TrackForm.IsSmallPackage
                            && AppValues.LoggedInState != LoginStateEnum.Premium
                            && AppValues.LoggedInState != LoginStateEnum.Available
                            && !UpgradeDCO
                            && !UpgradeGround
                            && !DCOEligible
                            && !ShowDCROptions;

            SetupReturnToView();
			
			SetupICODView();
        }

        /// <summary>
        /// The ICOD texts are only refreshed when the section is visible. When hidden, they keep
        /// earlier values that are not displayed.
        /// </summary>
        private void SetupICODView()
        {
            ICODVisibility = TrackingUtils.ShouldShowICOD(_trackForm, AppValues.LoggedInState);
            if (ICODVisibility)
            {
                ICODMessageText = TrackingUtils.GetICODText(_trackForm);
                ICODButtonText = TrackingUtils.GetICODButtonText(_trackForm);
            }
        }

        /// <summary>
        /// Hides the return section first, then tries three cases in order, and the first match
        /// wins: return-eligible forward shipment, forward shipment with a return label, then the
        /// return package itself. With no preauthorized return information, the section stays
        /// hidden.
        /// </summary>
        private void SetupReturnToView()
        {
            IsReturnSectionVisible = false;

            if (TrackForm?.TrackPackage?.PreauthorizedReturnInformation != null)
            {
                if (TrackingUtils.IsReturnEligiblePackage(_trackForm))
                {
                    _returnShipmentView = SetupReturnEligibleViewForForwardShipment();
                    IsReturnSectionVisible = true;
                }
                else if (TrackingUtils.IsPackageEligibleToViewReturnLabel(_trackForm, TrackingNumber))
                {
                    _returnShipmentView = SetupReturnedPackageViewForForwardShipment();
                    IsReturnSectionVisible = true;
                }
                else if (TrackingUtils.IsReturnPackageBeingTracked(_trackForm, TrackingNumber))
                {
                    _returnShipmentView = SetupReturnPackageView();
                    IsReturnSectionVisible = true;
                }
            }
        }

        /// <summary>
        /// Leaves edit mode after the save attempt whether validation or saving succeeded, because
        /// SaveNicknameAsync reports failure only by not updating.
        /// </summary>
        private async Task UpdateNicknameAsync()
        {
            _softInputService.HideKeyboard();
            Progress.Show();

            await SaveNicknameAsync();
            IsEditingNickName = false;
            
            Progress.Dismiss();
        }

        /// <summary>
        /// For a Forward view, a return request URL opens the label options web view; otherwise a
        /// return tracking number reloads the page for the return package. If neither exists,
        /// nothing happens. Any other view reloads the page for the original tracking number.
        /// </summary>
        private async Task LoadReturnShipmentAsync()
        {
            IsBusy = true;
            Progress.Show();
            
            string trackNum = "";

            if (_returnShipmentView == ReturnShipmentViewType.Forward)
            {             
                // Stored in the field so LoadLabelOptionsViewAsync uses this URL without reading
                // TrackForm again.
                returnURL = TrackForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnRequestURL;
                if (!string.IsNullOrEmpty(returnURL))
                {
                    await LoadLabelOptionsViewAsync();
                }
                else if (!string.IsNullOrEmpty(TrackForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnTrackingNumber))
                {
                    ReportAnalytics("onButtonClick", "11.100");
                    trackNum = TrackForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnTrackingNumber;
                    await SetupLoadTrackingDetailsAsync(trackNum);
                }
            }
            else
            {
                ReportAnalytics("onButtonClick", "11.99");
                trackNum = TrackForm?.TrackPackage?.PreauthorizedReturnInformation?.OriginalTrackingNumber;
                await SetupLoadTrackingDetailsAsync(trackNum);
            }

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// An empty number shows an error alert instead of navigating. Otherwise _request is
        /// replaced and the navigation stack is reset to a fresh details page.
        /// </summary>
        private async Task SetupLoadTrackingDetailsAsync(string trackingNumber)
        {
            if (string.IsNullOrEmpty(trackingNumber)) 
            {
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.ERROR_151019, AppStringResources.ok);
            }
            else
            {
                _request = await SetupTrackRequestInfoAsync(trackingNumber);
                await LoadTrackingDetailsAsync(_request);
            }
        }
        /// <summary>
        /// Reads the saved tracking list for the current login state and copies the nickname of the
        /// first entry whose number matches exactly. With no match, the request carries a null
        /// nickname.
        /// </summary>
        private async Task<TrackRequestInfo> SetupTrackRequestInfoAsync(string trackNum)
        {
            TrackServiceResponse trackServiceResponse = await GetTrackListService()?.GetTrackList(AppValues.SelectedLocale);
            TrackingItem trackingItemnew = trackServiceResponse?.Items?.FirstOrDefault(x => x?.TrackingNumber != null && x.TrackingNumber == trackNum);
            return new TrackRequestInfo()
            {
                TrackingNumber = trackNum,
                NickName = trackingItemnew?.NickName
            };
        }

        /// <summary>
        /// Does nothing without a MyChoice response. A null terms-of-use indicator opens the terms
        /// modal, carrying the enrollment number and the delivery options page type as the
        /// destination. Otherwise the delivery options page is pushed directly.
        /// </summary>
        private async Task LoadDCOAsync()
        {
            IsBusy = true;
            if (TrackForm?.MyChoiceResponse != null)
            {
                if (TrackForm.MyChoiceResponse.AcceptedTermsOfUseIndicator == null)
                {
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo,
                                                                                TrackForm.MyChoiceResponse.EnrollmentOptions?.EnrollmentNumber,
                                                                                typeof(DeliveryOptionsPage)));

                }

                else
                {
                    ReportAnalytics("onButtonClick", "11.21");
                    await App.NavigationService.PushAsync(new DeliveryOptionsPage(), TrackRequestInfo);
                }
            }
            IsBusy = false;
        }
        /// <summary>
        /// Pushes the same delivery options page as LoadDCOAsync, but only for DCR-flow packages
        /// and without the terms check.
        /// </summary>
        private async Task LoadDCRAsync()
        {
            IsBusy = true;
            if (TrackForm != null && TrackForm.IsDCRFlow)
            {
                ReportAnalytics("onButtonClick", "11.21");
                await App.NavigationService.PushAsync(new DeliveryOptionsPage(), TrackRequestInfo);
                
            }
            IsBusy = false;
        }
        /// <summary>
        /// Falls back to the form's return request URL when nothing is cached. After the web view
        /// push completes, it sets AppValues.RefreshTrackInformation. An empty URL makes it a
        /// no-op.
        /// </summary>
        private async Task LoadLabelOptionsViewAsync()
        {
            IsBusy = true;          
            if (string.IsNullOrEmpty(returnURL))
            {
                returnURL = TrackForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnRequestURL;
            }

            if (!string.IsNullOrEmpty(returnURL))
            {
                await App.NavigationService.PushAsync(new ReturnsWebView(returnURL) { BackgroundColor = ColorResources.AppBackground });
                AppValues.RefreshTrackInformation = true;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Authentication comes first; the "deliveryChange" value "LEAVEAT" is handed to the auth
        /// page in the dictionary. Next comes the terms modal when terms were never accepted, and
        /// otherwise the leave-at page. The terms branch dereferences the enrollment number path
        /// without null checks.
        /// </summary>
        private async Task LoadLeaveAtAsync()
        {
            IsBusy = true;
            if (TrackingUtils.NeedAuthenticationForLeaveAt(TrackForm))
            {
                await LoadAuthenticationAsync(new Dictionary<string, object> {
                                                                                    {"TRACKING_REQUEST_INFO_KEY", TrackRequestInfo},
                                                                                    {"deliveryChange", "LEAVEAT"}
                                                                              });
            }
            else if (TrackingUtils.IsAcceptedTermsOfUseIndicatorNull(TrackForm))
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo, TrackForm.MyChoiceResponse.EnrollmentOptions.EnrollmentNumber, typeof(PackageLeaveAtView)));
            }
            else
            {
                await App.NavigationService.PushAsync(new PackageLeaveAtView(), TrackRequestInfo);

            }
            IsBusy = false;
        }

        /// <summary>
        /// A missing form shows a system-unavailable alert. When no authentication or terms step is
        /// needed and the package is not ASR-eligible, the command does nothing.
        /// </summary>
        private async Task LoadAuthorizeShipmentReleaseAsync()
        {
            IsBusy = true;
            if (TrackForm != null)
            {
                if (TrackingUtils.NeedAuthenticationForASR(TrackForm))
                {
                    await LoadAuthenticationAsync(new Dictionary<string, object> { {"TRACKING_REQUEST_INFO_KEY", TrackRequestInfo }, {"deliveryChange", "EDW"}});
                }
                else if (TrackingUtils.IsAcceptedTermsOfUseIndicatorNull(TrackForm))
                {
                    await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo, TrackForm.MyChoiceResponse.EnrollmentOptions.EnrollmentNumber, typeof(PackageShipmentReleaseView)));
                }
                else if (TrackingUtils.IsASREligible(TrackForm))
                {
                    await App.NavigationService.PushAsync(new PackageShipmentReleaseView(), new PackageDeliveryInstructionNavigationInfo(TrackRequestInfo, ""));
                }
            }
            else
            {
                 DialogService.DisplayAlert("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
            IsBusy = false;
        }

        /// <summary>
        /// Any non-null SecurityCodeExists value turns this command into removal of the existing
        /// code instead of opening the entry page.
        /// </summary>
        private async Task LoadSecurityCodeAsync()
        {
            IsBusy = true;
            if (TrackingUtils.NeedAuthenticationForSecurityCode(TrackForm))
            {
                await LoadAuthenticationAsync(new Dictionary<string, object> {
                                                                             {"TRACKING_REQUEST_INFO_KEY", TrackRequestInfo }, 
                                                                             {"deliveryChange", "SECCODE"}
                                                                             });
            }
            else if (TrackingUtils.IsAcceptedTermsOfUseIndicatorNull(TrackForm))
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo, TrackForm.MyChoiceResponse.EnrollmentOptions.EnrollmentNumber, typeof(PackageSecurityCodeView)));
            }
            else if (TrackForm?.MyChoiceResponse?.DeliveryInstructions?.SecurityCodeExists != null)
            {
                await RemoveSecurityCodeAsync();
            }
            else
            {
                await App.NavigationService.PushAsync(new PackageSecurityCodeView(), TrackRequestInfo);
            }
            IsBusy = false;
        }

        /// <summary>
        /// Asks for confirmation first; cancelling returns before Progress.Show, and the finally
        /// block still dismisses progress. Removal submits an empty code and decoder to the
        /// instructions endpoint for this tracking number.
        /// </summary>
        private async Task RemoveSecurityCodeAsync()
        {
            try
            {

                var confirmed = await DialogService.DisplayAlertAsync(
                    AppStringResources.mychoice_securityCode,
                    AppStringResources.remove_security_code,
                    AppStringResources.erase_code,
                    AppStringResources.cancel_button_text);

                if (!confirmed)
                {
                    return;
                }
                Progress.Show(AppStringResources.submitting);
                DALSALOR.TelleTra.PCL.Services.Models.MCCL.MyChoiceSubmitDeliveryInstructionsRequest requestObject = new MyChoiceSubmitDeliveryInstructionsRequest
                {
                    DeliveryInstructions = new DeliveryInstructions
                    {
                        SecurityCode = string.Empty,
                        SecurityCodeDecoder = string.Empty
                    }
                };

                var response = await _mcclService.SubmitDeliveryInstructionsAsync(requestObject,
                                                                                  McclUtils.GetMCCLRequestHeaders(AppValues.accessToken,
                                                                                                                  AppValues.AuthenticationToken,
                                                                                                                  AppValues.LoggedInState,
                                                                                                                  AppValues.SelectedLocale,
                                                                                                                  _trackForm),
                                                                                  DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", TrackingNumber));

                await HandleSecurityCodeResponse(response);
            }
            catch (PartialContentExeption e)
            {
                var response = GetFailedResponseFromString(e.Content);

                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                var response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (BadRequestException badReq)
            {
                var response = GetFailedResponseFromString(badReq.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (InternalServerRequestException internalReqEx)
            {
                var response = GetFailedResponseFromString(internalReqEx.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var response = GetFailedResponseFromString(ex.Message.ToString());
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
                ExceptionHandler.Handle(ex, nameof(RemoveSecurityCodeAsync));
            }
            finally
            {
                Progress.Dismiss();
            }
        }
        /// <summary>
        /// A successful status shows the confirmation and re-runs the full fetch, so the page
        /// reflects the removed code. A failure shows the status's error description.
        /// </summary>
        private async Task HandleSecurityCodeResponse(MyChoiceSubmitDeliveryInstructionsResponse response)
        {
            var mcclRespObj = await McclUtils.GetMcclResponseStatus(response?.Response);
            if (mcclRespObj.IsSuccess)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.packageSecurityCodeUpdated, AppStringResources.ok);
                await ProcessTrackingDetailsAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, mcclRespObj.ErrorDescription, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Deserializes an error body into the response type so the catch blocks can read its error
        /// list. The result may be null when the text is not such a body.
        /// </summary>
        private MyChoiceSubmitDeliveryInstructionsResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceSubmitDeliveryInstructionsResponse>(errorResponse);
        }

        /// <summary>
        /// Same order as the leave-at flow: authentication with "CDW", then terms, then the
        /// confirmed delivery window page. A null TrackForm skips the first two checks and goes
        /// straight to the page.
        /// </summary>
        private async Task LoadCDWAsync()
        {
            IsBusy = true;
            if (TrackForm != null && TrackingUtils.NeedAuthenticationForCDW(TrackForm))
            {
                await LoadAuthenticationAsync(new Dictionary<string, object> {
                                                                                {"TRACKING_REQUEST_INFO_KEY", TrackRequestInfo },
                                                                                {"deliveryChange", "CDW"}
                                                                             });
            }
            else if(TrackForm != null && TrackingUtils.IsAcceptedTermsOfUseIndicatorNull(TrackForm))
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo, TrackForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber, typeof(ConfirmedDeliveryWindowPage)));
            }
            else
            {
                await App.NavigationService.PushAsync(new ConfirmedDeliveryWindowPage(), new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", TrackRequestInfo } }); 
            }
            IsBusy = false;
        }

        private async Task LoadMyChoiceEnrollmentAsync()
        {

            var info = new OnBoardingNavigationInfo(TrackingNumber, App.NavigationService?.CurrentPage.GetType());

            var page = new OnboardingWebview(WebviewType.mychoicetier);
            await NavigationService.PushAsync(page, info);
        }

        /// <summary>
        /// Terms are checked before the upgrade page. The terms branch dereferences the enrollment
        /// number path directly, so it needs a MyChoice response with enrollment options.
        /// </summary>
        private async Task LoadSurePostAsync()
        {
            IsBusy = true;
            Progress.Show();
            if (TrackingUtils.IsAcceptedTermsOfUseIndicatorNull(TrackForm))
            {
                await LoadMyChoiceTermsAsync(new MyChoiceTermsNavigationInfo(TrackRequestInfo, TrackForm.MyChoiceResponse.EnrollmentOptions.EnrollmentNumber, typeof(SurePostUpgrade)));
            }
            else
            {
                await App.NavigationService.PushAsync(new SurePostUpgrade(), new Dictionary<string, object> { 
                    { "TRACKING_REQUEST_INFO_KEY", TrackRequestInfo } 
                });
            }
            IsBusy = false;
            Progress.Dismiss();
        }

        /// <summary>
        /// Replaces _request with one for the alternate number, including its saved nickname, and
        /// resets navigation to a new details page.
        /// </summary>
        private async Task LoadAlternateTrackingAsync()
        {
            Progress.Show();

            _request = await SetupTrackRequestInfoAsync(AlternateTrackingNumber);

            await LoadTrackingDetailsAsync(_request);

            Progress.Dismiss();
        }
        
        /// <summary>
        /// Skipped entirely when there is no access point ID. Errors and the detail page are
        /// handled by HandleLocationResponseAsync.
        /// </summary>
        private async Task ViewAccessPointLocationDetailsAsync()
        {
            if (!string.IsNullOrEmpty(APAddressLocationID))
            {
                IsBusy = true;
                Progress.Show();
                var locatorResponse = await _locatorService.GetLocationRequestForPickupLocation(CreateGlobalLocatorInput());
                await HandleLocationResponseAsync(locatorResponse);
                Progress.Dismiss();
                IsBusy = false;
            }
        
        }
        /// <summary>
        /// Accepts three payload shapes: a TrackRequestInfo, a dictionary of keyed values, or a
        /// TrackNavigationInfo. A non-null payload that yields no request throws ArgumentException.
        /// A null payload leaves _request untouched. A missing nickname is filled from the cached
        /// tracking list.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            _userMessagingHeader = "";
            if (navigationData != null)
            {
                if (navigationData is TrackRequestInfo)
                {
                    _request = navigationData as TrackRequestInfo;
                }
                else if (navigationData is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameters = (Dictionary<string, object>)navigationData;

                    if (parameters != null)
                    {
                        if (parameters.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
                        {
                            _request = (TrackRequestInfo)parameters["TRACKING_REQUEST_INFO_KEY"];
                        }

                        // The dictionary keys are checked in a fixed order, so a later key
                        // overwrites an earlier UserMessaging. SUREPOST_UPGRADE_SUCCESSFUL_KEY is
                        // checked last and wins whenever present, whatever its value.
                        if (parameters.ContainsKey("DC_SUBMIT_SUCCESSFUL_KEY"))
                        {
                            IsDCSubmittedSuccessfully = (bool)parameters["DC_SUBMIT_SUCCESSFUL_KEY"];
                            if (IsDCSubmittedSuccessfully)
                            {
                                ScrollToSection = TrackScrollTo.HomeAddress;
                                UserMessaging = AppStringResources.packageDeliveryOptionsUpdated;
                            }
                        }
                        if (parameters.ContainsKey("DC_SUBMIT_SUCCESSFUL_ALTERNATE_ADDRESS_KEY"))
                        {
                            IsDCAADSubmittedSuccessfully = (bool)parameters["DC_SUBMIT_SUCCESSFUL_ALTERNATE_ADDRESS_KEY"];
                            // Whenever the alternate-address key is present, the payment-required
                            // key must be present too and hold a bool; otherwise the indexer or
                            // the cast throws. A true value selects the alternate-address message
                            // and header.
                            var rechargeAvailable = (bool)parameters["DC_SUBMIT_SUCCESSFUL_PAYMENT_REQUIRED_KEY"];
                            if (IsDCAADSubmittedSuccessfully)
                            {
                                ScrollToSection = TrackScrollTo.HomeAddress;
                                if (rechargeAvailable)
                                {
                                    UserMessaging = AppStringResources.dc_alternate_address_successful_submission;
                                    _userMessagingHeader = AppStringResources.dc_alternate_address_successful_submission_header;

                                }
                                else
                                {
                                    UserMessaging = AppStringResources.packageDeliveryOptionsUpdated;
                                }
                            }
                        }
                        if (parameters.ContainsKey("SUREPOST_UPGRADE_SUCCESSFUL_KEY"))
                        {
                            UserMessaging = AppStringResources.upgradeApplied;
                        }
                        if (parameters.ContainsKey("DC_TEXT_CHANGE_KEY"))
                        {
                            _dctTextChange = (string)parameters["DC_TEXT_CHANGE_KEY"];
                        }
                    }
                }
                else if (navigationData is TrackNavigationInfo)
                {
                    // TrackNavigationInfo supplies the request, scroll target and message
                    // together, replacing any values set earlier.
                    var navigation = navigationData as TrackNavigationInfo;
                    _request = navigation.TrackRequest;
                    ScrollToSection = navigation.ScrollToSection;
                    UserMessaging = navigation.UserMessaging;
                }

                if (_request == null)
                {
                    throw new ArgumentException("Missing Argument: TrackRequestInfo");
                }

                // get nickname if not supplied with navigationData
                if (string.IsNullOrWhiteSpace(_request.NickName))
                {
                    var item = _trackService.GetTrackingItemFromList(_request.TrackingNumber);
                    _request.NickName = item?.NickName;
                }
            }
        }

        /// <summary>
        /// Fetches only when the request has a tracking number. The expiration notice and promotion
        /// run only when the mapped form has a tracking number, so a failed fetch skips both.
        /// </summary>
        private async Task LoadTrackingDetailsPageDataAsync()
        {
            if (_request?.TrackingNumber != null)
            {
                TrackingNumber = _request.TrackingNumber;
                await ProcessTrackingDetailsAsync();
            }

            if (TrackingUtils.IsTracknumberAvailable(TrackForm))
            {
                await CheckMyChoiceEnrollmentExpirationAsync();
                await SetupPromotionView();
            }
        }

        /// <summary>
        /// Fetches, maps and saves, then dismisses progress, sends "DONE_TRACKING", and only after
        /// that shows any queued pop-up. The pop-up therefore appears after the DCR options
        /// listener has run.
        /// </summary>
        private async Task ProcessTrackingDetailsAsync()
        {
            IsBusy = true;
            Progress.Show();
            if (_request?.TrackingNumber != null)
            {
                // always refresh track info
                _trackService.RemoveCachedTrackingDetails(_request?.TrackingNumber);

                // Anonymous users get the basic details call. Signed-in users get the MyChoice
                // variant when AppValues.HasMyChoice is set, and the session variant otherwise.
                TrackResponseExt trackResponse =  (AppValues.LoggedInState == LoginStateEnum.Anonymous) ? 
                       await _trackService.GetFullTrackingDetailsAsync(_request?.TrackingNumber, AppValues.SelectedLocale) 
                       : (AppValues.HasMyChoice ?  await _trackService.GetFullTrackingDetailsWithMyChoiceAsync(_request?.TrackingNumber, AppValues.SelectedLocale) : await _trackService.GetFullTrackingDetailsWithSessionAsync(_request?.TrackingNumber, AppValues.SelectedLocale));
                await HandleTrackResponseAsync(trackResponse);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.information_unavailable, AppStringResources.ok);
            }
            
            Progress.Dismiss();

            // Pass this message to refresh DCR options
            await OnViewModelMessage("DONE_TRACKING");

            await DisplayUserPopupMessage();
            IsBusy = false;
        }

        /// <summary>
        /// One-shot message. After showing it, the text and header are cleared so a later refresh
        /// does not repeat it, and the planner list is flagged for refresh.
        /// </summary>
        private async Task DisplayUserPopupMessage()
        {
            if (!string.IsNullOrEmpty(UserMessaging))
            {
                UserMessaging = TrackingUtils.AddAdditionalTextToUserMessageIfRestrictedGoods(TrackForm, UserMessaging, _dctTextChange);
                await DialogService.DisplayAlertAsync(_userMessagingHeader, UserMessaging, AppStringResources.ok);
                UserMessaging = null;
                _userMessagingHeader = "";
                AppValues.RefreshPlannerList = true;
            }
        }

        /// <summary>
        /// Anonymous users keep their list in the local database service; any other login state
        /// uses the track history service.
        /// </summary>
        private ITrackListService GetTrackListService()
        {
            if (AppValues.LoggedInState == LoginStateEnum.Anonymous)
            {
                return _databaseTrackingService;
            }
            return _trackHistoryService;
        }

        /// <summary>
        /// On error, the helper shows the error, pops the page and may return an entry to save. On
        /// success, alerts and store details are loaded before UpdateResponseToView, because
        /// SetupDeliveryAlerts and the hours display read them. The response is then cached, and an
        /// entry is built using the request's nickname.
        /// </summary>
        private async Task HandleTrackResponseAsync(TrackResponseExt responseExt)
        {
            TrackingItem trackingItem = null;
            if (TrackingUtils.IsErrorInWebResponseAsync(responseExt))
            {
                trackingItem = await HandleErrorsInTrackResponseAsync(responseExt);
            }
            else
            {
                // The first flag is true for any signed-in state. The second is true only when
                // AppConstants.APP_IN_TEST is set and the start mode is Offshore or DALSALORProd.
                TrackForm = responseExt.TrackResponse.ToTrackingResult(AppValues.LoggedInState != LoginStateEnum.Anonymous, AppConstants.APP_IN_TEST && (AppValues.StartMode == AppStartMode.Offshore || AppValues.StartMode == AppStartMode.DALSALORProd));
                if (TrackForm != null)
                {
                    await SetupAlertsAsync(TrackForm);

                    if (!string.IsNullOrEmpty(TrackForm.APAddressLocationID))
                    {
                        await GetStoreDetailsAsync();
                    }

                    UpdateResponseToView(TrackForm);

                    _trackService.CacheTrackingDetails(_request.TrackingNumber, responseExt);

                    trackingItem = TrackingUtils.CreateTrackingItem(_request.TrackingNumber, TrackForm.CurrentStatus, TrackForm.StatusDescription, _request.NickName);
                }
            }

            // A null entry, as returned by the error helper in some cases, skips both the list
            // save and the cached list update.
            if (trackingItem != null)
            {
                await SaveTrackingItemAsync(trackingItem);
                _trackService.UpdateCachedTrackingList(trackingItem);
            }
        }

        /// <summary>
        /// The entry is built before the error dialog. The page is popped after the dialog closes,
        /// then the screen view is reported.
        /// </summary>
        private async Task<TrackingItem> HandleErrorsInTrackResponseAsync(TrackResponseExt responseExt)
        {
            TrackingItem trackingItem = TrackingUtils.GetTrackingItemForErrorIfNotInformationUnavailable(responseExt, _request.TrackingNumber, AppValues.LoggedInState, _request.NickName);
            await DialogService.DisplayAlertAsync(string.Empty, await TrackingUtils.GetAnyErrorsFromWebResponseAsync(responseExt), AppStringResources.ok);
            await NavigationService.PopAsync();

            ReportAnalytics("onScreenView", "3.27");

            return trackingItem;
        }

        /// <summary>
        /// Only runs for MyChoice packages when the user is MyChoice-eligible. Results are written
        /// onto the passed form's DeliveryAlert. Any failure is logged and swallowed, leaving
        /// alerts unset, so SetupDeliveryAlerts shows none.
        /// </summary>
        private async Task SetupAlertsAsync(TrackingDetailsForm detailsForm)
        {
                try
                {
                    if (TrackingUtils.IsPackageMychoice(detailsForm) && AppValues.IsMyChoiceEligible )
                    {
                        var endPointPath = DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", TrackingNumber, AppValues.SelectedLocale);
                        var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);

                        var alertResponse = await _mcclService.GetDeliveryAlertsResponseAsync(headers, endPointPath);

                        //for syncronization purpose getting the status from the get alert response
                        var mcclRespStatus = await McclUtils.GetMcclResponseStatus(alertResponse?.DeliveryAlertResponse);

                        if (mcclRespStatus.IsSuccess)
                        {
                            detailsForm.DeliveryAlert = new DeliveryAlertType() { DeliveryAlertsType = alertResponse?.DeliveryAlertResponse?.DeliveryAlerts };
                            detailsForm.DeliveryAlert.DeliveryAlertsValueObject = alertResponse?.DeliveryAlertResponse?.DeliveryAlertsEligibility?.CommonEligibilityMap;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Handle(ex, nameof(SetupAlertsAsync));
                }
        }

        /// <summary>
        /// Typed HTTP failures are reported with their code and body, and other exceptions are
        /// logged; all leave response null, so nothing is shown. A response with errors is passed
        /// to HandlePromotionErrors. A found promotion is cached under the tracking number, and a
        /// missing one removes that cached entry.
        /// </summary>
        private async Task SetupPromotionView()
        {
            PromotionContentRequest request = TrackingUtils.GetPromotionContentRequest(TrackingUtils.GetPackageListForTrackingNumber(TrackForm?.TrackingNumber), AppValues.SelectedLocale);
            PromotionContentResponse response = null;

            try
            {
                var headers = TrackingUtils.SetupPromoRequestHeaders(AppValues.accessToken);
                response = await _contentService.PostAsync(request, headers);
            }
            catch (PartialContentExeption warning)
            {
                ReportError(warning.HttpCode.ToString(), warning.Content, request.AccessKey);
            }
            catch (ServiceAuthenticationException error)
            {
                ReportError(error.HttpCode.ToString(), error.Content, request.AccessKey);
            }
            catch (BadRequestException error)
            {
                ReportError(error.HttpCode.ToString(), error.Content, request.AccessKey);
            }
            catch (InternalServerRequestException error)
            {
                ReportError(error.HttpCode.ToString(), error.Content, request.AccessKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(SetupPromotionView));
            }

            if (response != null)
            {
                if (response?.ErrorResponse?.Errors?.Count > 0)
                {
                    TrackingUtils.HandlePromotionErrors(request, response, AppValues.accessToken);
                }
                else
                {
                    Promotion = TrackingUtils.FindPromotion(response, TrackForm?.TrackingNumber);

                    if (Promotion != null)
                    {
                        PropertyService.SetProperty(TrackForm?.TrackingNumber, Promotion);

                        await SetupPromotion();

                        ReportAnalytics("onScreenView", "17.1");
                    }
                    else
                    {
                        PropertyService.RemoveProperty(TrackForm?.TrackingNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Logs one dictionary entry whose text reads like "Error code : 400, Error Message :
        /// &lt;body&gt;", wrapped with an exception built from the message.
        /// </summary>
        private static void ReportError(string code, string message, string accessKey)
        {
            Dictionary<string, string> list = new Dictionary<string, string>
                                                {
                                                    {"PRCS_ErrorResponse", "Error code : " + code + ", Error Message : " + message}
                                                };
            var exception = new Exception(message);
            ExceptionHandler.Handle(exception, list);
        }


        /// <summary>
        /// Image precedence is ProductImage, then ShipperLogoURL, then ShipperLogo, made secure,
        /// and kept only if the URL exists. When no image is available, showPromotion stays false
        /// and the size is not set even if text is visible.
        /// </summary>
        private async Task SetupPromotion()
        {
            bool showPromotion = false;

            IsPromoTextVisible = Promotion.DoesHavePrimaryText || Promotion.DoesHaveSecondaryText;
            if (TrackingUtils.IsPromoImageAvailable(Promotion))
            {
                string imageUrl = Utils.FormatToSecureUrl(Promotion.ProductImage ?? Promotion.ShipperLogoURL ?? Promotion.ShipperLogo);

                if (await FileUtils.UrlExists(imageUrl))
                {
                    PromoImageUrl = imageUrl;
                }

                showPromotion = !string.IsNullOrEmpty(PromoImageUrl) || IsPromoTextVisible;

            }

            if (showPromotion)
            {
                PromoHeight = TrackingUtils.PromoContentViewHeight(_deviceInfoService);
                PromoWidth = TrackingUtils.PromoContentViewWidth(_deviceInfoService);
            }
        }

        /// <summary>
        /// Parses the expiration as yyyyMMdd in the formatting culture; a malformed value throws
        /// FormatException out of this method. Both dates have no time part, so the day count is
        /// whole. For example, expiry 10 days ahead gives 10 and checks renewal; expiry yesterday
        /// gives -1 and is skipped.
        /// </summary>
        private async Task CheckMyChoiceEnrollmentExpirationAsync()
        {
            if (TrackForm?.MyChoiceResponse?.EnrollmentOptions != null)
            {
                var currentDate = DateTime.Today;
                DateTime enrollmentExpirationDate = DateTime.ParseExact(TrackForm.MyChoiceResponse.EnrollmentOptions.ExpirationDate, "yyyyMMdd", AppValues.FormattingCulture);

                var daysUntilEnrollmentExpiration = (enrollmentExpirationDate - currentDate).TotalDays;

                if (daysUntilEnrollmentExpiration >= 0 && daysUntilEnrollmentExpiration <= 31)
                {
                    var response = await CheckRenewalEligibilityAsync();
                    if (response)
                    {
                        // Replaces the "{XX/XX/XXXX}" placeholder with the expiration date in the
                        // culture's short date pattern ("d").
                        var notificationText = AppStringResources.myChoice_expiration_Text.Replace("{XX/XX/XXXX}", enrollmentExpirationDate.ToString("d", AppValues.FormattingCulture));
                        await OnNotificationCreated(string.Empty, notificationText, NotificationType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the enrollment response exists and the renewal-eligible
        /// indicator, auto-renewal indicator and renewal start date are all empty or null.
        /// </summary>
        private async Task<bool> CheckRenewalEligibilityAsync()
        {
            MCEnrollmentResponseExt enrollmentDetails = await _enrollmentService.GetEnrollmentDetailsAsync(TrackForm.MyChoiceResponse.EnrollmentOptions.EnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (enrollmentDetails?.MCEnrollmentResponse != null)
            {
                if (string.IsNullOrEmpty(enrollmentDetails.MCEnrollmentResponse?.EnrollmentInformation?.EligibleForRenewalIndicator) &&
                    enrollmentDetails.MCEnrollmentResponse?.EnrollmentInformation?.AutoRenewalIndicator == null &&
                    string.IsNullOrEmpty(enrollmentDetails.MCEnrollmentResponse?.EnrollmentInformation?.RenewalStartDate))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks three levels in order: no response, a transport-level error, then errors inside
        /// the locator payload. It returns null when none apply, which callers treat as success.
        /// </summary>
        private string CheckForLocationErrors(LocatorResponseExt locatorResponse)
        {
            string errorMessage = null;
            if (locatorResponse == null)
            {
                errorMessage = AppStringResources.locator_service_unavailable;
            }
            else if (locatorResponse.HasError)
            {
                errorMessage = ErrorUtils.ShowLocationError(locatorResponse.Error);
            }
            else if (locatorResponse?.LocatorResponse?.Response?.Error?.Count > 0)
            {
                errorMessage = ErrorUtils.ShowLocationError(locatorResponse.LocatorResponse.Response.Error);
            }
            return errorMessage;
        }

        /// <summary>
        /// Posts the pass request to the wallet endpoint and decodes the base64 LabelData. A
        /// missing or malformed value throws and lands in the catch. If the pass is created but
        /// cannot be added, the passExistsTitle alert is shown; failure to create shows the no-pass
        /// message.
        /// </summary>
        private async Task SaveLockerInfoToPassbookAsync(DropLocationType location)
        {
            try
            {
                var endPointPath = String.Format(AppConstants.APP_DOMAIN + "/upsaccesspoint/v1/wallet/pass");
                var requestHeaders = TrackingUtils.RequestHeaders(AppValues.accessToken);
                var bicRequest = TrackingUtils.GetBICRequest(_trackForm, location, AppValues.FormattingCulture);
                var passbookResponse = await _bicService.GetPassbookDataAsync<BICResponse>(endPointPath.ToString(), bicRequest, requestHeaders);
                BICResponseExt fault = passbookResponse?.BICresponse;
                var data = Convert.FromBase64String(fault?.LabelData);

                bool passExists = DeviceOperationsService.CreatePass(data);

                if (passExists)
                {
                    bool passadd = DeviceOperationsService.AddPassToWallet();
                    if (!passadd)
                    {
                        await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.passExistsTitle, AppStringResources.ok);
                    }
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.noPassExistsMessage, AppStringResources.ok);
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("IOS Wallet Error");
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(SaveLockerInfoToPassbookAsync));
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.noPassExistsMessage, AppStringResources.ok);
            }
        }
        /// <summary>
        /// Resets the edit box to the request's nickname. Weight falls back to PackageWeight, and
        /// the unit is only copied when some weight exists. IsDeliveredPackage chooses between the
        /// delivered-to and ship-to labels and feeds SetupShipmentAddresses.
        /// </summary>
        private void SetupTrackSummarySection()
        {
            Nickname = _request?.NickName;
            NicknameEntry = Nickname;
            TrackingNumber = TrackForm.TrackingNumber;
            AlternateTrackingNumber = TrackForm.AlternateTrackingNumber;
            DisplayTrackingNumber = string.IsNullOrEmpty(TrackForm.DisplayTrackingNumber) ? TrackForm.TrackingNumber : TrackForm.DisplayTrackingNumber;
            StatusDescription = TrackForm.StatusDescription;
            
            ShipmentServiceLevelDescription = TrackForm.ShipmentServiceLevelDescription;
            ServiceUpgradeMessage = TrackForm.ServiceUpgradeText;
            ShipperName = TrackForm.ShipperName;

            StatusDescription = TrackForm.StatusDescription;
            Weight = TrackForm.Weight;
            if (Weight == null && TrackForm.PackageWeight != null)
            {
                Weight = TrackForm.PackageWeight;
            }
            if (Weight != null)
            {
                UnitOfMeasurement = TrackForm.UnitOfMeasurement;
            }
            CurrentStatus = TrackForm.CurrentStatus;
            SignatureText = TrackForm.SignatureText;
            SignedByText = TrackForm.SignedByText;
            IsDeliveredPackage = TrackingUtils.IsDelivered(CurrentStatus);
            IsDCOAddressChangePending = TrackingUtils.IsDCOAddressChangePending(CurrentStatus);
            ToAddressLabelText = IsDeliveredPackage ? AppStringResources.delivered_to_text : AppStringResources.ship_to_text;

            PackageProgressText = TrackForm.PackageProgressText;

            LabelCODAmount = TrackForm.LabelCODAmount;
            LabelCODType = TrackForm.LabelCODType;

            PostalServiceTrackingNumber = TrackForm.PostalServiceTrackingNumber;
            IsPackageWithUSPS = TrackForm.IsPackageDeliveredToUSPS;
        }

        private void SetupDeliveryDate()
        {
            // Copies the form's delivery date, wording and time fields. Visibility of the time row
            // comes from the form, not from the presence of text.
            DeliveryDate = TrackForm.DeliveryDate;
            DeliveryDateWords = TrackForm.DeliveryDateWording;
            DeliveryTimeText = TrackForm.DeliveryTimeText;
            IsDeliveryTimeVisible = TrackForm.IsDeliveryTimeVisible;
            DeliveryTimeValue = TrackForm.DeliveryTimeValue;
        }

        private void SetupShipmentAddresses()
        {
            ShipFromAddress = TrackForm.ShipFromAddress;
            if (ShipFromAddress != null)
            {
                ShipFromShortAddress = TrackingUtils.GetShortAddress(ShipFromAddress);
            }

            // The choice depends on IsDeliveredPackage, set earlier by SetupTrackSummarySection.
            // When a location is returned, TrackForm.ShipToAddress must be non-null, because its
            // ShipperName is copied onto the chosen object.
            ShipToAddress = TrackingUtils.GetShipToAddress(IsDeliveredPackage, TrackForm);

            if (ShipToAddress != null)
            {
                ShipToAddress.ShipperName = TrackForm.ShipToAddress.ShipperName;
                ShipToShortAddress = TrackingUtils.ToCityStateCountry(ShipToAddress);
            }
        }

        private void SetupAccesPointDetails()
        {
            APEPRAText = TrackForm.APEPRAText;
            APAddressText = TrackForm.APAddressText;
            APPickupDate = TrackForm.APPickupDate;
            APBarcodeImageURL = TrackForm.APBarcodeImageURL;

            APAddressLocation = TrackForm.APAddressLocation;
            APAddressLocationID = TrackForm.APAddressLocationID;
            APGOVTMessage = TrackingUtils.GetAccessPointGovernmentMessage(TrackForm);

            // These are null checks only, so an empty ID or date string still counts as visible.
            IsAPLocationIdVisible =(TrackForm.APAddressLocationID != null) ? true : false;
            IsAPPickupDateVisible = (TrackForm.APPickupDate != null) ? true : false;
        }

        private void SetupMyChoiceDetails()
        {
            RemovedCodeMessage = TrackForm.RemovedCodeMessage;
            // The MyChoice response's DCO type takes precedence over the form's own value. For
            // example, a null DcoOptionInfo with form type "X" gives "X", and both missing give
            // "None".
            string dcoOptionType = TrackForm.MyChoiceResponse?.DcoOptionInfo?.DcoType ?? TrackForm.DcoOptionType;
            DcoOptionCode = string.IsNullOrEmpty(dcoOptionType) ? "None" : dcoOptionType;

            DCOOptionSelectedText = TrackForm.DCOOptionSelectedText;
            // Compares against the localized "none" text, so any other selection, including null,
            // shows the change-requested wording.
            DeliveryChangeText = DCOOptionSelectedText != AppStringResources.none_text ? AppStringResources.change_delivery_requested : AppStringResources.change_delivery_text;
            LeaveAtLocationText = TrackForm.LeaveAtLocationText;

            PremiumUser = TrackForm.IsPremiumMychoiceUser;
            BasicUser = TrackForm.IsBasicMychoiceUser;

            // When Eligibility is null, every flag and text in this block keeps its previous
            // value.
            if (TrackForm.Eligibility != null)
            {
                DCOEligible = TrackForm.Eligibility.DCOEligible && AppValues.HasMyChoice && TrackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber != null;

                AuthorizeText = TrackForm.Eligibility.AuthorizeRelease;
                // Status is derived by matching the localized "authorized" string, so it depends
                // on the form text using the same resource.
                AuthorizeStatus = AuthorizeText == AppStringResources.authorized ? "AUTHORIZED" : "NOT_AUTHORIZED";
                
                CDWText = TrackForm.Eligibility.CDW;

                LeaveAtText = TrackForm.Eligibility.LeaveAt;
                LeaveAtCode = TrackForm.Eligibility.LeaveAtCode;

                SecurityCodeText = TrackForm.Eligibility.SecurityCode;

                PendingView = TrackForm.Eligibility.PendingView;
                SPButtonEnabled = TrackForm.Eligibility.SPButtonEnabled;

                UpgradeDCO = TrackForm.Eligibility.UpgradeDCO;
                UpgradeGround = TrackForm.Eligibility.UpgradeGround;
                ShowSurepostUpgradeSection = (UpgradeGround || PendingView || UpgradeDCO) && !IsPackageWithUSPS;
            }

            IsUserAuthorizedForThePackage = TrackForm.IsUserAuthorizedForThePackage;
        }

        /// <summary>
        /// French locales get a space before the colon. For example, language "fr" yields the
        /// resource text followed by " :", and others get ":".
        /// </summary>
        private void SetupDirectToRetail()
        {
            DirectToRetail = TrackForm.DirectToRetail;
            DirectToRetailText = AppValues.SelectedLocale.Language.Equals("fr") ? AppStringResources.direct_to_retail + " :" : AppStringResources.direct_to_retail + ":";
            DirectDeliveryOnlyText = TrackForm.DirectDeliveryOnlyText;
        }

        /// <summary>
        /// Copies the list into an ObservableCollection of the same item objects and flags the last
        /// one, so the flag is also visible through PackageProgress. An empty or missing list
        /// clears the view.
        /// </summary>
        private void SetupPackageProgressListView()
        {
            if (PackageProgress != null && PackageProgress.Any())
            {
                var progressListView = new ObservableCollection<PackageProgressDetails>(PackageProgress);
                progressListView.LastOrDefault().IsLastItemInPackageProgress = true;
                PackageProgressListView = progressListView;
            }
            else
            {
                PackageProgressListView = null;
            }
            IsProgressVisible = true;
        }

        private async Task LoadDeliveryAlertsAsync() 
        {
            IsBusy = true;            
            Progress.Show();
            
            await App.NavigationService.PushAsync(new DeliveryAlertsSelectionPackagePage(), TrackRequestInfo);

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Adds "authFlow" to the caller's dictionary, then stores auth data on the server under
        /// one of two session keys. The same name-and-address check chooses the key and the flow.
        /// The authentication page is pushed only when storing succeeds. TrackForm must be set
        /// before calling.
        /// </summary>
        private async Task LoadAuthenticationAsync(Dictionary<string, object> data)
        {
            // set authFlow
            data.Add("authFlow", TrackingUtils.IsNameAndAddressEnrollment(_trackForm) ? AuthFlowEnum.FullEnrollment : AuthFlowEnum.FullEnrollmentIB);

            Progress.Show();

            MCEnrollmentResponse enrollmentResponse = await GetEnrollmentDetailsAsync(TrackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);

            UserInfoType userInfo = await MyChoiceUtils.GetUserInfo();

            var authData = DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.Personal,
                AppValues.SelectedLocale,
                userInfo,
                LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                null,
                null,
                enrollmentResponse,
                AppValues.UserID);

            if (await DalsalorSessionUtils.SetData(TrackingUtils.IsNameAndAddressEnrollment(TrackForm) ? "IV_SESSION_KEY" : "DOAPP_SESSION_KEY",
                                               authData))
            {
                await NavigationService.PushAsync(new AuthWebView(), data);
            }
            else
            {
                // unable to store authentication session on server so can't navigate to authentication page
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }

            Progress.Dismiss();
        }

        /// <summary>
        /// Returns the inner response only when the utility classes it as a full enrollment;
        /// otherwise null is passed on to CreateAuthData.
        /// </summary>
        private async Task<MCEnrollmentResponse> GetEnrollmentDetailsAsync(string enrollmentNumber)
        {
            MCEnrollmentResponseExt enrollmentDetails = await _enrollmentService.GetEnrollmentDetailsAsync(enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            return TelleTra.Forms.Common.Utils.MyChoice.MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentDetails) ? enrollmentDetails.MCEnrollmentResponse : null;
        }

        /// <summary>
        /// Starts from "none" with both flags false. A status of "011" keeps that state. When both
        /// the value map and the type list exist, the type-list result is assigned last and wins.
        /// </summary>
        private void SetupDeliveryAlerts()
        {
            DeliveryAlertsStatus = AppStringResources.none_text;
            EligibilityOptions = false;
            EligibilityAlerts = false;
            if (CurrentStatus != "011")
            {
                if (TrackForm.DeliveryAlert?.DeliveryAlertsValueObject?.Count > 0)
                {
                    EligibilityAlerts = EligibilityOptions = TrackingUtils.GetDeliveryAlertsValueObject(TrackForm);
                }
                if (TrackForm.DeliveryAlert?.DeliveryAlertsType?.Count > 0)
                {
                    EligibilityAlerts = EligibilityOptions = TrackingUtils.GetDeliveryAlertType(TrackForm);
                }
            }
        }
        /// <summary>
        /// Enters edit mode only; NicknameEntry already holds the current nickname from
        /// SetupTrackSummarySection.
        /// </summary>
        private void EditNickName() => IsEditingNickName = true;

        /// <summary>
        /// Requires the return expiration date to be present and formatted for DateTimeFormatter.
        /// Both forward setups report Forward so the button opens label options or the return
        /// package.
        /// </summary>
        private ReturnShipmentViewType SetupReturnEligibleViewForForwardShipment()
        {
            ReturnByDate = DateTimeFormatter.FormatDate(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnExpirationDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);;
            ReturnSectionHeaderText = AppStringResources.return_my_package;
            ReturnSectionButtonText = AppStringResources.return_my_package;
            ReturnByText = AppStringResources.create_return_by;
            return ReturnShipmentViewType.Forward;
        }

        /// <summary>
        /// The button text tells which path LoadReturnShipmentAsync will take: label options when a
        /// return URL exists, return details otherwise.
        /// </summary>
        private ReturnShipmentViewType SetupReturnedPackageViewForForwardShipment()
        {
            ReturnSectionHeaderText = AppStringResources.return_my_package;

            if (!string.IsNullOrEmpty(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnRequestURL))
            {
                ReturnSectionButtonText = AppStringResources.view_label_options;
            }
            else
            {
                ReturnSectionButtonText = AppStringResources.view_return_details;
            }

            ReturnByText = AppStringResources.return_by;
            TrackingNumberLabelText = AppStringResources.return_package_tracking_number;

            TrackingNumberText = TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnTrackingNumber;

            if (!string.IsNullOrEmpty(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnExpirationDate))
            {
                ReturnByDate = DateTimeFormatter.FormatDate(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnExpirationDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
            }
            return ReturnShipmentViewType.Forward;
        }

        /// <summary>
        /// The return-created date is taken from the first progress entry with activity code "1T".
        /// The original-package label and number are assigned after the return ones, so they win
        /// when an original number exists; without one, the number text keeps the return number.
        /// </summary>
        private ReturnShipmentViewType SetupReturnPackageView()
        {
            if (TrackingNumber != null)
            {
                if (PackageProgress != null && PackageProgress.Any())
                {
                    ReturnCreatedDate = PackageProgress.Find(x => x != null && x.ActivityCode == "1T")?.Date;
                }

                ReturnByText = AppStringResources.return_by;
                TrackingNumberLabelText = AppStringResources.return_package_tracking_number;

                if (!string.IsNullOrEmpty(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnTrackingNumber))
                {
                    TrackingNumberText = TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnTrackingNumber;
                }

                ToAddressLabelText = AppStringResources.return_to;

                ReturnSectionHeaderText = AppStringResources.original_package;
                ReturnSectionButtonText = AppStringResources.view_original_details;
                TrackingNumberLabelText = AppStringResources.original_package_tracking_number;
                if (!string.IsNullOrEmpty(TrackForm.TrackPackage.PreauthorizedReturnInformation.OriginalTrackingNumber))
                {
                    TrackingNumberText = TrackForm.TrackPackage.PreauthorizedReturnInformation.OriginalTrackingNumber;
                }

                if (!string.IsNullOrEmpty(TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnExpirationDate))
                {
                    ReturnShipmentDate = TrackForm.TrackPackage.PreauthorizedReturnInformation.ReturnExpirationDate;
                }
            }
            return ReturnShipmentViewType.Return;
        }

        /// <summary>
        /// Shown modally; the navigation info names the page to open after the terms are handled.
        /// </summary>
        private async Task LoadMyChoiceTermsAsync(MyChoiceTermsNavigationInfo navigationInfo)
        {
            await App.NavigationService.PushModalAsync(new MyChoiceTermsPage(), navigationInfo);
        }

        /// <summary>
        /// The access point's country is used when present, otherwise the ship-to country. For
        /// example, an empty APAddressLocation.CountryCode with ship-to "CA" sends "CA". Geocoding
        /// is requested.
        /// </summary>
        private GlobalLocatorInput CreateGlobalLocatorInput()
        {
            return new GlobalLocatorInput() { UseGeocode = true, PublicAccesspointId = APAddressLocationID, CountryCode = string.IsNullOrEmpty(APAddressLocation?.CountryCode) ? ShipToAddress?.CountryCode : APAddressLocation.CountryCode };
        }

        /// <summary>
        /// Phones get LocatorDetailsPage and other idioms the tablet variant, both sharing one
        /// LocatorDetailViewModel. A missing match shows nothing.
        /// </summary>
        private async Task HandleLocationResponseAsync(LocatorResponseExt locatorResponse)
        {
            string errorMessage = TrackingUtils.CheckLocatorResponseForErrors(locatorResponse);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            else
            {
                DropLocationType selectedLocation = TrackingUtils.GetLocationData(locatorResponse.LocatorResponse, APAddressLocationID);
                if (selectedLocation != null)
                {   // Show the locations details
					var trackVM = new LocatorDetailViewModel(selectedLocation);
					if (Device.Idiom == TargetIdiom.Phone)
					{
						var locationPage = new LocatorDetailsPage(trackVM);
						await App.NavigationService.PushAsync(locationPage);
					}
					else
					{
						var locationPage = new LocatorDetailsPageTablet(trackVM);
						await App.NavigationService.PushAsync(locationPage);
					}
                    
                }
            }
        }

        /// <summary>
        /// ShipperURL is preferred over PromoPage and is trimmed. The link opens only when it
        /// passes the utility check, is an absolute well-formed URI, and the launcher can open it.
        /// Exceptions are logged.
        /// </summary>
        private async Task LoadPromoLinkAsync()
        {
            try
            {
                if (Promotion != null) 
                {
                    var url = Promotion.ShipperURL ?? Promotion.PromoPage;
                    url = url?.Trim();

                    if (TrackingUtils.CheckURLValid(url))
                    {
                        var openBrowser = await Launcher.CanOpenAsync(url);

                        if (Uri.IsWellFormedUriString(url, UriKind.Absolute) && openBrowser)
                        {
                            await Browser.OpenAsync(url);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(LoadPromoLinkAsync));
            }
        }
		
        /// <summary>
        /// Load Follow My Delivery page
        /// </summary>
        /// <returns>Task</returns>
		private async Task LoadFollowMyDeliveryPageAsync()
		{
			IsBusy = true;

			// FollowMyDeliveryURL is a format string filled with the lowercased country and then
			// the language. For example, country "US" and language "en" become "us" and "en".
			var followMyDelWebView = new FollowMyDeliveryWebView(string.Format(FollowMyDeliveryURL, 
                AppValues.SelectedLocale.Country.ToLower(), 
                AppValues.SelectedLocale.Language.ToLower()));
			followMyDelWebView.BackgroundColor = ColorResources.AppBackground;
			await NavigationService.PushAsync(followMyDelWebView);
			IsBusy = false;
        }

        private async Task LoadAccessPointBarCodeInBrowserAsync()
        {
            // Opens the barcode image only when it is an absolute, well-formed URI; otherwise the
            // tap does nothing.
            if (Uri.IsWellFormedUriString(APBarcodeImageURL, UriKind.Absolute))
            {
                await Browser.OpenAsync(APBarcodeImageURL);
            }
        }

        /// <summary>
        /// Pops to the root before pushing, so the stack holds a single details page for the new
        /// request rather than a chain of them.
        /// </summary>
        private async Task LoadTrackingDetailsAsync(TrackRequestInfo request)
        {
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(new TrackDetailsPage(), request);
        }

        /// <summary>
        /// Scrolls only when the section is being opened, not when it closes.
        /// </summary>
        private async Task ShowPackageProgressAsync()
        {
            IsProgressVisible = !IsProgressVisible;

            if (_scrollToItemAsync != null && IsProgressVisible)
            {
                await _scrollToItemAsync?.Invoke(TrackScrollTo.PackageTracking);
            }
        }

        private async Task ScrollToSectionOnPage()
        {
            if (_scrollToItemAsync != null)
            {
                await _scrollToItemAsync?.Invoke(ScrollToSection);
            }
        }

        /// <summary>
        /// Missing tracking number or nickname are sent as empty strings, so both keys are always
        /// present in the arguments.
        /// </summary>
        private void LoadVirtualAssistant()
        {
            string trackNumber = "";
            string nickname = "";
            if(TrackForm?.TrackingNumber != null)
            {
                trackNumber = TrackForm.TrackingNumber;
            }
            if(TrackForm?.NickNameText != null)
            {
                nickname = TrackForm.NickNameText;
            }

            Dictionary<string, string> argsNormenex = new Dictionary<string, string>()
            {
                { AppConstants.NORMENEX_TRACKING_NUMBER_KEY, trackNumber },
                { AppConstants.NORMENEX_PACKAGE_NICKNAME, nickname }
            };
            _virtualAssistantService.InvokeVirtualAssistant(argsNormenex, AppValues.SelectedLocale, AppValues.StartMode);
            ReportAnalytics("onButtonClick", "27.0");
        }

        /// <summary>
        /// Same toggle-then-scroll pattern as the package progress section.
        /// </summary>
        private async Task OnShowHideShipmentDetailsAsync()
        {
            IsShipmentDetailsVisible = !IsShipmentDetailsVisible;

            if (_scrollToItemAsync != null && IsShipmentDetailsVisible)
            {
                await _scrollToItemAsync?.Invoke(TrackScrollTo.ShipmentDetails);
            }
        }

        private async Task ShowUSPSTrackOnBrowserAsync()
        {
            var uspsUrl = TrackingUtils.GetUSPSTrackingURL(PostalServiceTrackingNumber);
            await LoadUrlInLauncherAsync(uspsUrl);
        }

        /// <summary>
        /// Builds "address line, city/state/postal, country" as a single space-separated string and
        /// hands the directions URL to the device on a background task. A missing location shows an
        /// error. Exceptions are logged, and progress is dismissed in finally.
        /// </summary>
        private async Task GetDirections()
        {
            Progress.Show();                        
            try
            {
                var response = await _locatorService?.GetLocationRequestForPickupLocation(CreateGlobalLocatorInput());
                var selectedLocation = TrackingUtils.GetLocationData(response?.LocatorResponse, APAddressLocationID);

                ReportAnalytics("onButtonClick", "11.14");

                Logger.Debug("Getting Directions!");
                if (selectedLocation != null)
                {
                    await Task.Run(() =>
                    {
                        string Address = selectedLocation.AddressKeyFormat.AddressLine + " " + selectedLocation.DisplayableCityStatePostal + " " + selectedLocation.AddressKeyFormat.CountryCode;

                        DeviceOperationsService.LoadUrl(TrackingUtils.GetDirectionsUrl(Address));

                    });
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.location_feature_error, AppStringResources.ok);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetDirections));
            }
            finally
            {
                Progress.Dismiss();
            }
        }
		/// <summary>
        /// LocationFeedback using device default e-mail provider
        /// </summary>
        /// <returns>Task</returns>
        private async Task LocationFeedback()
        {
            // The early return on a missing location still passes through finally, so progress is
            // dismissed.
            Progress.Show();
            try
            {
                var response = await _locatorService?.GetLocationRequestForPickupLocation(CreateGlobalLocatorInput());
                var selectedLocation = TrackingUtils.GetLocationData(response?.LocatorResponse, APAddressLocationID);

                if (selectedLocation == null)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.location_feature_error, AppStringResources.ok);
                    return;
                }
                await Task.Run(() =>
                {
                    DeviceOperationsService.FeedbackEmail(selectedLocation?.LocationID);
                });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(LocationFeedback));
            }
            finally
            {
                Progress.Dismiss();
            }
        }
		
        /// <summary>
        /// ICOD pay now to browser
        /// </summary>
        /// <returns>Task</returns>
		private async Task ICODPayNowToBrowser() {
            // URL construction is left entirely to TrackingUtils, using the current form and
            // locale.
            var url = TrackingUtils.GetICODUrl(_trackForm, AppValues.SelectedLocale);
            await LoadUrlInBrowserAsync(url);
        }

        /// <summary>
        /// Reports the screen view on a background task, including custom data derived from the
        /// current Promotion.
        /// </summary>
        protected override Task CustomWebAnalytics()
        {
            return Task.Run(() =>
                {
                    var customData = TrackingUtils.CreateCustomAnalyticsDictionary(Promotion);
                    ReportAnalytics("onScreenView", "3.2", customData);
                });
        }
    }
}
#endregion
