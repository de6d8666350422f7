/*
 * Drives the delivery options screen for one tracked shipment. InitAsync loads the tracking form
 * for the tracking number in the navigation data. From that form it derives the option list, the
 * existing-change flag, the upsell and premium-upgrade flags and the shipper-paid label. A
 * selected option goes through DeliveryChangeNavigation, which uses a cancel flow when a delivery
 * change already exists and a create flow otherwise. Each create flow pushes the matching page,
 * starts web authentication, or does nothing, depending on eligibility checks against the same
 * form. InitAsync must run first, because every flow reads TrackForm and _trackRequestInfo, and
 * every pushed page receives that request info.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.View.MyChoice.Enrollment;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using FormattedString = DALSALOR.TelleTra.Forms.Common.UserControls.FormattedString;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class DeliveryOptionsViewModel : BaseViewModel
    {
        #region Variables and Properties
        private readonly IDCOService _dcoService;
        private readonly IEnrollmentService _enrollmentService;
        private readonly ITrackingDetailsService _trackDetailsService;
        /// <summary>
        /// Backing field for DcoOptions, the list of options shown to the user. It is filled from
        /// the tracking form in InitAsync.
        /// </summary>
        private List<EligibilityListRate> dcoOptionsField;

        /// <summary>
        /// Shared by every flow: it is set once in InitAsync and read by all eligibility checks.
        /// When the load returns null, none of the derived properties are set.
        /// </summary>
        private TrackingDetailsForm _trackForm;

        private string _trackingNumber;
        private bool _myChoiceUpsellVisibility;
        private bool _isUpgradeToPremiumEligible;
        private FormattedString _shipperPaidLabel;
        /// <summary>
        /// Full MyChoice enrollment details fetched in InitAsync. It is null when the lookup did
        /// not return a full response, and that sends the upgrade command down the terms branch.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        /// <summary>
        /// Set only from navigation data. Its tracking number drives the form load, and it is
        /// handed to every page this view model pushes.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;

        /// <summary>
        /// Only read in this class, as the PARAM_ADDRESS entry passed to the pickup summary page.
        /// </summary>
        public BillingAddressType AddressInfo { get; set; }

        /// <summary>
        /// True when the loaded form already carries a delivery change type.
        /// DeliveryChangeNavigation uses it to choose the cancel flow over the create flow.
        /// </summary>
        public bool HasDCO { get; private set; }

        public TrackingDetailsForm TrackForm
        {
            get => _trackForm;
            set
            {
                _trackForm = value;
                OnPropertyChanged(nameof(TrackForm));
            }
        }

        public List<EligibilityListRate> DcoOptions
        {
            get => dcoOptionsField;
            set
            {
                dcoOptionsField = value;
                OnPropertyChanged(nameof(DcoOptions));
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

        public bool MyChoiceUpsellVisibility
        {
            get => _myChoiceUpsellVisibility;
            set
            {
                _myChoiceUpsellVisibility = value;
                OnPropertyChanged(nameof(MyChoiceUpsellVisibility));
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

        public FormattedString ShipperPaidLabel
        {
            get => _shipperPaidLabel;
            set
            {
                _shipperPaidLabel = value;
                OnPropertyChanged(nameof(ShipperPaidLabel));
            }
        }

        /// <summary>
        /// Each read builds a new Command. The selected list item arrives as the parameter and must
        /// be an EligibilityListRate, since DeliveryChangeCommandAsync casts it directly.
        /// </summary>
        public ICommand DeliveryChangeCommand => new Command<object>(async eligibilityListRate => await DeliveryChangeCommandAsync(eligibilityListRate), CanExecute);
        public ICommand EnrollmentCommand => new Command(async () => await EnrollmentCommandAsync(), CanExecute);
        public ICommand UpgradeToPremiumCommand => new Command(async () => await UpgradeToPremiumCommandAsync(), CanExecute);
        #endregion

        #region Constructor
        public DeliveryOptionsViewModel(ITrackingDetailsService trackingDetailsService, IDCOService dcoService, IEnrollmentService enrollmentService)
        {
            _trackDetailsService = trackingDetailsService;
            _dcoService = dcoService;
            _enrollmentService = enrollmentService;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Navigation data must be a TrackRequestInfo. A null leaves the earlier value in place,
        /// and _trackRequestInfo is dereferenced right away to load the form with the current
        /// locale and MyChoice state.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);
            TrackForm = await DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.GetTrackingDetailsFormAsync(_trackRequestInfo.TrackingNumber, _trackDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
            // All derived state depends on the form, so a null form leaves the options, flags and
            // label at their previous values.
            if ((TrackForm != null))
            {
                // Enrollment details are fetched before the flags below because
                // IsEligibleForPremiumMyChoice reads them.
                _enrollmentResponse = await GetEnrollmentDetailsAsync(TrackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);
                TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber;
                DcoOptions = DeliveryOptionsUtils.GetDeliveryChangeListFromTrackForm(TrackForm);
                HasDCO = DeliveryOptionsUtils.HasDCOType(TrackForm);
                MyChoiceUpsellVisibility = DeliveryOptionsUtils.IsNonMyChoiceUser(TrackForm, AppValues.HasMyChoice, AppValues.IsMyChoiceEligible);
                // A null _enrollmentResponse goes straight to the helper, which decides
                // eligibility for the no-enrollment case.
                IsUpgradeToPremiumEligible = DeliveryOptionsUtils.IsEligibleForPremiumMyChoice(_enrollmentResponse);
                ShipperPaidLabel = DeliveryOptionsUtils.CreateFormattedOptionsMessage(TrackForm);
            }
        }

        /// <summary>
        /// Shows progress and sets busy around the whole flow. DeliveryChangeNavigation catches its
        /// own exceptions, so a failing flow still reaches the reset and dismiss steps.
        /// </summary>
        public async Task DeliveryChangeCommandAsync(object eligibilityListRateObject)
        {
            Progress.Show(null);
            IsBusy = true;
            ReportAnalytics("onScreenView", "3.3", null);
            // Only the eligibility code of the chosen rate is used to pick the flow.
            string deliveryChangeCodeSelected = ((EligibilityListRate)eligibilityListRateObject).EligibilityCode;
            await DeliveryChangeNavigation(deliveryChangeCodeSelected);
            IsBusy = false;
            Progress.Dismiss();
        }

        /// <summary>
        /// Opens the enrollment web view. The navigation info carries the tracking number and the
        /// type of the page currently shown.
        /// </summary>
        public async Task EnrollmentCommandAsync()
        {
            Progress.Show(null);
            IsBusy = true;
            var navigationInfo = new OnBoardingNavigationInfo(_trackRequestInfo.TrackingNumber, NavigationService.CurrentPage.GetType());
            var onBoardingWebview = new OnboardingWebview(WebviewType.Enrollment);
            await NavigationService.PushAsync(onBoardingWebview, navigationInfo);
            IsBusy = false;
            Progress.Dismiss();
        }

        /// <summary>
        /// Both branches start the upgrade with the Upgrade payment mode. When the enrollment has
        /// no accepted-terms indicator, the terms page comes first.
        /// </summary>
        private async Task UpgradeToPremiumCommandAsync()
        {
            var enrollmentNumber = _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber;
            var data = new Dictionary<string, object> { { "ENROLLMENT_PAYMENT_MODE", EnrollmentFlowEnum.Upgrade } };

            // When _enrollmentResponse is null, the whole expression is null and this branch runs
            // with a null enrollment number. LoadMyChoiceTermsAsync then shows an alert and
            // restarts the app.
            if (_enrollmentResponse?.EnrollmentInformation.AcceptedLatestTCIndicator == null)
            {
                var navigationInfo = new MyChoiceTermsNavigationInfo(enrollmentNumber, typeof(PremiumPaymentPage)) { Data = data };
                await LoadMyChoiceTermsAsync(navigationInfo);
            }
            else
            {
                // With terms already recorded, the payment page is pushed directly with the
                // enrollment number, the Upgrade flow and the current request info.
                var pageInfo = new PremiumPaymentPageNavigationInfo() { enrollmentNumber = enrollmentNumber, enrollmentFlowEnum = EnrollmentFlowEnum.Upgrade , trackRequestInfo = _trackRequestInfo };
                ReportAnalytics("onButtonClick", "30.0", null);
                await App.NavigationService.PushAsync(new PremiumPaymentPage(), pageInfo);
            }
        }

        /// <summary>
        /// Routing point for a selected code: an existing delivery change goes through the cancel
        /// flow, which can still fall back to creating one. Any exception from either flow is
        /// passed to ExceptionHandler with a fixed context string and code instead of reaching the
        /// command.
        /// </summary>
        public async Task DeliveryChangeNavigation(string code)
        {
            try
            {
                if (HasDCO)
                {
                    await CancelDeliveryChangeOptionAsync(code);
                }
                else
                {
                    await CreateDeliveryChangeAsync(code);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, $"Class: {nameof(AlternateAddressBridgePage)}; Method: DCONavigation", 0x56);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Casts without a type check, so a non-null value of another type throws
        /// InvalidCastException.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            if (navigationData != null)
            {
                _trackRequestInfo = (TrackRequestInfo)navigationData;
            }
        }

        /// <summary>
        /// The helper classifies the selected code against the existing change. CreateNew falls
        /// through to the create flow, each other listed case asks for confirmation with its own
        /// message, and a value not listed here does nothing.
        /// </summary>
        private async Task CancelDeliveryChangeOptionAsync(string deliveryChangeCodeSelected)
        {
            var cancelMessageData = DeliveryOptionsUtils.CancelDCO(TrackForm, deliveryChangeCodeSelected);
            switch (cancelMessageData)
            {
                case DeliveryOptionsUtils.Cancel.CreateNew:
                    await CreateDeliveryChangeAsync(deliveryChangeCodeSelected);
                    break;

                case DeliveryOptionsUtils.Cancel.StandardReschedule:
                    await AskUserToCancelRequestAsync(DeliveryOptionsUtils.CancelRescheduleDisplayMessage());
                    break;

                case DeliveryOptionsUtils.Cancel.StandardRedirect:
                    // The redirect message is built from the existing change type, which is null
                    // when the form has no DCO info.
                    await AskUserToCancelRequestAsync(DeliveryOptionsUtils.CancelRetailDisplayMessage(TrackForm?.MyChoiceResponse?.DcoOptionInfo?.DcoType));
                    break;

                case DeliveryOptionsUtils.Cancel.AlternateAddress:
                    await AskUserToCancelRequestAsync(DeliveryOptionsUtils.CancelAnotherAddressDisplayMessage());
                    break;

                case DeliveryOptionsUtils.Cancel.MyChoiceLWN:
                    await AskUserToCancelRequestAsync(DeliveryOptionsUtils.CancelLeaveWithNeighborDisplayMessage());
                    break;

                case DeliveryOptionsUtils.Cancel.MyChoiceRedeliver:
                    await AskUserToCancelRequestAsync(DeliveryOptionsUtils.CancelReDeliverDisplayMessage());
                    break;
            }
        }

        /// <summary>
        /// Maps the code to a create kind, and each kind has its own handler. A code that maps to
        /// no listed kind shows a generic system-error alert.
        /// </summary>
        private async Task CreateDeliveryChangeAsync(string code)
        {
            switch (DeliveryOptionsUtils.CreateDCO(code))
            {
                case DeliveryOptionsUtils.Create.Reschedule:
                    await CreateRescheduleDeliveryChangeAsync();
                    break;
                case DeliveryOptionsUtils.Create.Retail:
                    await CreateRetailorWillCallLocationDeliveryChangeAsync();
                    break;
                case DeliveryOptionsUtils.Create.AddressToDeliver:
                    await CreateDeliverToAnotherAddressDeliveryChangeAsync();
                    break;
                case DeliveryOptionsUtils.Create.LeaveWithNeighbor:
                    await CreateLeaveWithNeighborDeliveryChangeAsync();
                    break;
                case DeliveryOptionsUtils.Create.ReturnToSender:
                    await CreateReturnToSenderDeliveryChangeAsync();
                    break;
                case DeliveryOptionsUtils.Create.Redeliver:
                    await CreateRedeliverDeliveryChangeAsync();
                    break;
                default:
                    await DialogService.DisplayAlertAsync(AppStringResources.we_r_sorry, AppStringResources.sys_error, AppStringResources.ok);
                    break;
            }
        }

        /// <summary>
        /// Only a Yes answer opens the cancel page. No leaves the user on this screen with nothing
        /// changed.
        /// </summary>
        private async Task AskUserToCancelRequestAsync(string message)
        {
            bool shouldCancel = await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.confirm_yes, AppStringResources.confirm_no);
            if (shouldCancel)
            {
                await NavigationService.PushAsync(new CancelDeliveryChangePage(), new Dictionary<string, object>{
                    { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo }
                });
            }
        }

        /// <summary>
        /// Shape shared by the create handlers: an eligible form goes straight to its page, and a
        /// form needing authorization starts the web sign-in with a short flow code. If neither
        /// holds, nothing happens.
        /// </summary>
        private async Task CreateReturnToSenderDeliveryChangeAsync()
        {
            if (DeliveryOptionsUtils.HasReturnToSenderEligibility(TrackForm))
            {
                await PushToReturnToSenderPageAsync();
            }
            else if (DeliveryOptionsUtils.IsAuthorizationRequiredForReturnToSender(TrackForm))
            {
                await LoadAuthenticationAsync("RTS");
            }
        }

        /// <summary>
        /// Same pattern as return to sender, using the redeliver checks and code.
        /// </summary>
        private async Task CreateRedeliverDeliveryChangeAsync()
        {
            if (DeliveryOptionsUtils.HasRedeliverToMyAddressEligibility(TrackForm))
            {
                await PushToRedeliverToMyAddressPageAsync();
            }
            else if (DeliveryOptionsUtils.IsAuthorizationRequiredForRedeliverToMyAddress(TrackForm))
            {
                await LoadAuthenticationAsync("RMA");
            }
        }

        /// <summary>
        /// Either retail or will-call eligibility opens the pickup summary, and the search page may
        /// then be pushed on top of it.
        /// </summary>
        private async Task CreateRetailorWillCallLocationDeliveryChangeAsync()
        {
            if (DeliveryOptionsUtils.HasRetailEligibility(TrackForm) ||
                DeliveryOptionsUtils.HasWillCallEligibility(TrackForm))
            {
                await NavigationService.PushAsync(new LocationPickupSummaryPage(), new Dictionary<string, object> {
                    { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo },
                    { "PARAM_ADDRESS" , AddressInfo }
                });

                var mcclLocationInterceptOption = LocationPickupSummaryUtils.GetMcclLocationInterceptOption(TrackForm, null, false);

                // TryParse leaves declaredValue at 0 when the amount string is null or is not a
                // number in the current culture. That 0 then goes into the search-button check.
                double.TryParse(TrackForm?.TrackPackage?.DeclaredValue?.Amount.MonetaryValue, out double declaredValue);

                // IsDCR is passed true only for a user who is not logged in. The search page is
                // stacked over the summary only when both checks pass.
                if (TrackForm.IsDCR(AppValues.LoggedInState == LoginStateEnum.NotLoggedIn) &&
                    LocationPickupSummaryUtils.IsShowSearchLocationButton(mcclLocationInterceptOption, declaredValue, TrackForm))
                {
                    await NavigationService.PushAsync(new LocationPickupSearchPage(), LocationPickupSummaryUtils.CreateSearchPickupLocationNavData(_trackRequestInfo, TrackForm?.ShipToAddressType?.DeepCopy()));
                }
            }
            else if (DeliveryOptionsUtils.IsAuthorizationRequiredForPickupLocation(TrackForm))
            {
                await LoadAuthenticationAsync("RETAIL");
            }
        }

        /// <summary>
        /// When the form offers a single address option, the neighbor checks apply directly.
        /// Otherwise the user may be sent to the alternate-address bridge page.
        /// </summary>
        private async Task CreateLeaveWithNeighborDeliveryChangeAsync()
        {
            if (DeliveryOptionsUtils.HasOneAddressOption(TrackForm))
            {
                if (DeliveryOptionsUtils.HasLeaveWithNeighborEligibility(TrackForm))
                {
                    await PushToLeaveWithNeighborAsync();
                }
                else if (DeliveryOptionsUtils.IsAuthorizationRequiredForLeaveWithNeighbor(TrackForm))
                {
                    await LoadAuthenticationAsync("LWN");
                }
            }
            else if (DeliveryOptionsUtils.CanGoToAlternateAddressBridge(TrackForm))
            {
                await PushToAlternateAddressBridgePageAync();
            }
        }

        /// <summary>
        /// Same two-level choice as leave-with-neighbor, using the deliver-to-another-address
        /// checks and the alternate-address main page.
        /// </summary>
        private async Task CreateDeliverToAnotherAddressDeliveryChangeAsync()
        {
            if (DeliveryOptionsUtils.HasOneAddressOption(TrackForm))
            {
                if (DeliveryOptionsUtils.HasDeliveryToAnotherAddressEligibility(TrackForm))
                {
                    await PushToAlternateAddressMainPageAsync();
                }
                else if (DeliveryOptionsUtils.IsAuthorizationRequiredForDeliverToAnotherAddress(TrackForm))
                {
                    await LoadAuthenticationAsync("RD");
                }
            }
            else if (DeliveryOptionsUtils.CanGoToAlternateAddressBridge(TrackForm))
            {
                await PushToAlternateAddressBridgePageAync();
            }
        }

        /// <summary>
        /// Unlike the other create handlers, this one checks TrackForm for null before testing
        /// eligibility.
        /// </summary>
        private async Task CreateRescheduleDeliveryChangeAsync()
        {
            if (TrackForm != null)
            {
                if (DeliveryOptionsUtils.HasRescheduleDeliveryEligibility(TrackForm))
                {
                    await PushToRescheduleDeliveryPageAsync();
                } else if (DeliveryOptionsUtils.IsAuthorizationRequiredForReschedule(TrackForm))
                {
                    await LoadAuthenticationAsync("FD");
                }
            }
        }

        /// <summary>
        /// Builds registration auth data from fresh enrollment details, stored user info and the
        /// locale's web domain, and saves it under a session key. It then opens the auth web view
        /// with data built from the flow code.
        /// </summary>
        private async Task LoadAuthenticationAsync(string code)
        {
            Logger.Debug("*******************************" + code + " SELECTED *********************************");

            Progress.Show(null);
            // A form without MyChoice enrollment options passes a null enrollment number here,
            // as in InitAsync. The progress indicator is shown first and is only
            // dismissed on the normal path.
            var enrollmentResponse = await GetEnrollmentDetailsAsync(TrackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);
            var userInfo = await MyChoiceUtils.GetUserInfo();

            var sessionData = DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.Registration, AppValues.SelectedLocale, userInfo, LocaleUtils.GetWebDomain(AppValues.SelectedLocale), null, null, enrollmentResponse, AppValues.UserID);
            // A name-and-address enrollment switches to the ForgotLastName flow. The session key
            // follows the flow: ForgotLastName is stored under IV_SESSION_KEY and DeliveryOptions
            // under DOAPP_SESSION_KEY.
            var flowSessionKey = TrackingUtils.IsNameAndAddressEnrollment(TrackForm) ? AuthFlowEnum.ForgotLastName : AuthFlowEnum.DeliveryOptions;
            var sessionKey = flowSessionKey == AuthFlowEnum.DeliveryOptions ? "DOAPP_SESSION_KEY" : "IV_SESSION_KEY";
            // Only a successful save leads to the web view. A failed save shows the unavailable
            // alert instead, and either way the method goes on to dismiss progress.
            if (await DalsalorSessionUtils.SetData(sessionKey, sessionData))
            {
                var authenticationData = AlternateAddressUtils.GetAuthenticationData(code, _trackRequestInfo, flowSessionKey);
                await NavigationService.PushAsync(new AuthWebView(new AuthWebViewViewModel(authenticationData)));
            }
            else
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            Progress.Dismiss();
        }

        /// <summary>
        /// Unwraps the service result only when the utility judges it a full response. Any other
        /// result becomes null, which the callers here treat as no enrollment.
        /// </summary>
        private async Task<MCEnrollmentResponse> GetEnrollmentDetailsAsync(string enrollmentNumber)
        {
            var enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
            {
                return enrollmentResponse.MCEnrollmentResponse;
            }
            return null;
        }

        /// <summary>
        /// A non-null enrollment number opens the terms page modally. Without one, the user is
        /// alerted and the app restarts.
        /// </summary>
        private async Task LoadMyChoiceTermsAsync(MyChoiceTermsNavigationInfo navigationInfo)
        {
            if (navigationInfo?.EnrollmentNumber != null)
            {
                await NavigationService.PushModalAsync(new MyChoiceTermsPage(), navigationInfo);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.dcr_9671019, AppStringResources.ok);
                await ReLoadAppAsync();
            }
        }

        /// <summary>
        /// After the restart, a user who is not logged in is sent to the login selection page.
        /// </summary>
        private async Task ReLoadAppAsync()
        {
            await NavigationService.RestartApp();
            if (AppValues.LoggedInState == LoginStateEnum.NotLoggedIn)
            {
                await LoadLoginPageAsync();
            }
        }

        /// <summary>
        /// In offline mode no page is pushed, but IsBusy is still set and cleared.
        /// </summary>
        private async Task LoadLoginPageAsync()
        {
            IsBusy = true;
            if (!AppValues.AppInOfflineMode)
            {
                Page loginPage = new LoginSelectionPage();
                await App.NavigationService.PushAsync(loginPage, null);
            }
            IsBusy = false;
        }

        /// <summary>
        /// This helper and the five below each push one page, passing _trackRequestInfo under
        /// TRACKING_REQUEST_INFO_KEY. The cancel page receives it under the same key.
        /// </summary>
        private async Task PushToReturnToSenderPageAsync()
        {
            await NavigationService.PushAsync(new ReturnToSenderPage(), new Dictionary<string, object> {
                { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo }
            });
        }

        private async Task PushToRedeliverToMyAddressPageAsync()
        {
            await NavigationService.PushAsync(new RedeliverToMyAddressPage(), new Dictionary<string, object> {
                { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo }
            });
        }

        private async Task PushToAlternateAddressMainPageAsync()
        {
            await NavigationService.PushAsync(new AlternateAddressMainPage(), new Dictionary<string, object> {
                { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo }
            });
        }

        private async Task PushToLeaveWithNeighborAsync()
        {
            await NavigationService.PushAsync(new LeaveWithNeighborView(), new Dictionary<string, object>
            {
                { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo}
            });
        }

        private async Task PushToRescheduleDeliveryPageAsync()
        {
            await NavigationService.PushAsync(new RescheduleDeliveryPage(), new Dictionary<string, object>
            {
                { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo }
            });
        }

        private async Task PushToAlternateAddressBridgePageAync()
        {
            await NavigationService.PushAsync(new AlternateAddressBridgePage(), new Dictionary<string, object> {
                { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo }
            });
        }

        #endregion
    }
}
