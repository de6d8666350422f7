/*
 * Loads full tracking details for the package named in the navigation data, exposes its tracking
 * number, ship-to address and delivery change options for binding, and routes a chosen option to
 * the next page. InitAsync must run first, because it reads the TrackRequestInfo from the
 * navigation dictionary and fills TrackForm, which every later step reads. When an option is
 * picked, a form that already has a DCO type goes through the cancel path, and any other form goes
 * straight to creation. Creation either pushes the option's page or, when authorization is
 * required, stores session data and opens an authentication web view. Each push passes the same
 * TrackRequestInfo on under TRACKING_REQUEST_INFO_KEY.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class AlternateAddressBridgeViewModel : BaseViewModel
    {
        private string _trackingNumber;
        private bool pageVisibility = true;
        private LocationInfo shipToAddressField;
        private readonly ITrackingDetailsService _trackingDetailsService;
        private IEnrollmentService _enrollmentService;
        private TrackRequestInfo _trackRequestInfo;

        public TrackingDetailsForm TrackForm { get; private set; }

        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                _trackingNumber = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        public string currencyCodeField;
        public string CurrencyCode
        {
            get => currencyCodeField;
            private set => currencyCodeField = value;
        }

        public bool PageVisibility
        {
            get => pageVisibility;
            private set
            {
                if (pageVisibility == value)
                {
                    return;
                }
                pageVisibility = value;
                OnPropertyChanged(nameof(PageVisibility));
            }
        }

        public LocationInfo ShipToAddress
        {
            get => shipToAddressField;
            set
            {
                shipToAddressField = value;
                OnPropertyChanged(nameof(ShipToAddress));
            }
        }

        public List<EligibilityListRate> dcoOptionsField;

        public List<EligibilityListRate> DcoOptions
        {
            get => dcoOptionsField;
            set
            {
                dcoOptionsField = value;
                OnPropertyChanged(nameof(DcoOptions));
            }
        }

        /// <summary>
        /// Reading this property builds a new Command each time, gated by CanExecute; the bound
        /// parameter must be an EligibilityListRate, since DeliveryChangeCommandAsync casts it
        /// directly.
        /// </summary>
        public ICommand DeliveryChangeCommand => new Command(async (eligibilityListRate) =>
        {
            await DeliveryChangeCommandAsync(eligibilityListRate);
        }, CanExecute);

        public AlternateAddressBridgeViewModel(ITrackingDetailsService trackingDetailsService, IEnrollmentService enrollmentService)
        {
            _trackingDetailsService = trackingDetailsService;
            _enrollmentService = enrollmentService;
        }

        /// <summary>
        /// When the tracking lookup returns null, TrackForm is set to null and TrackingNumber,
        /// ShipToAddress and DcoOptions keep their previous values.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);

            TrackForm = await GetTrackingDetailsForm();
            if (TrackForm != null)
            {
                TrackingNumber = TrackForm?.TrackPackage?.TrackingNumber;
                ShipToAddress = TrackForm?.ShipToAddressType?.ToLocationInfo()?.Clone();
                DcoOptions = AlternateAddressUtils.SetupDeliveryOptionsList(TrackForm);
            }
        }

        public async Task DeliveryChangeCommandAsync(object eligibilityListRateObject)
        {
            Progress.Show();
            IsBusy = true;
            // Only the option's EligibilityCode travels on; the rest of the rate object is not
            // used past this point.
            var deliveryChangeCodeSelected = ((EligibilityListRate)eligibilityListRateObject).EligibilityCode;

            await DeliveryChangeNavigation(deliveryChangeCodeSelected);

            // DeliveryChangeNavigation catches its own exceptions, so the busy flag and progress
            // indicator are reset even when a cancel or create step throws.
            IsBusy = false;
            Progress.Dismiss();
        }


        private void AssignNavigationData(object navigationData)
        {
            // A null argument skips the lookup, but a non-dictionary argument throws
            // InvalidCastException, and a dictionary without the key throws KeyNotFoundException
            // from the indexer.
            var nData = (Dictionary<string, object>)navigationData;
            if (nData != null)
            {
                _trackRequestInfo = (TrackRequestInfo)nData[AppConstants.TRACKING_REQUEST_INFO_KEY];
            }
        }

        private async Task<TrackingDetailsForm> GetTrackingDetailsForm()
        {
            // The MyChoice variant is used when AppValues.HasMyChoice is set and the session
            // variant otherwise; both take the tracking number and the selected locale.
            var trackResponseExt = AppValues.HasMyChoice ?
                await _trackingDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale) :
                await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);

            // A null response or one flagged HasError yields null, which InitAsync treats as no
            // form; otherwise the raw response is converted with ToTrackingResult(true).
            if (trackResponseExt != null && !trackResponseExt.HasError)
            {
                return trackResponseExt.TrackResponse.ToTrackingResult(true);
            }
            return null;
        }

        private async Task DeliveryChangeNavigation(string deliveryChangeCodeSelected)
        {
            try
            {
                // HasDCOType decides the path: an existing delivery change must be handled through
                // CancelDeliveryChangeOption before a new one is created.
                if (DeliveryOptionsUtils.HasDCOType(TrackForm))
                {
                    await CancelDeliveryChangeOption(deliveryChangeCodeSelected);
                }
                else
                {
                    await CreateDeliveryChange(deliveryChangeCodeSelected);
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged with a fixed context string and swallowed, so the command
                // never rethrows to the UI.
                ExceptionHandler.Handle(ex, "Class: AlternateAddressBridgePage; Method: DCONavigation");
            }

        }

        private async Task CancelDeliveryChangeOption(string deliveryChangeCodeSelected)
        {
            DeliveryOptionsUtils.Cancel cancelStatus = DeliveryOptionsUtils.CancelDCO(TrackForm, deliveryChangeCodeSelected);

            // On SuccessfulCancellingCommit, creation runs at once with the same code, and the
            // switch below then matches no case, so no prompt follows. For CancelAnotherAddress or
            // CancelLeaveWithNeighbor, nothing is created and the user is asked whether to cancel
            // instead; any other status does nothing.
            if (cancelStatus == DeliveryOptionsUtils.Cancel.SuccessfulCancellingCommit)
            {
                await CreateDeliveryChange(deliveryChangeCodeSelected);
            }

            switch (cancelStatus)
            {
                case DeliveryOptionsUtils.Cancel.CancelAnotherAddress:
                    await AskUserToCancelRequest(DeliveryOptionsUtils.CancelAnotherAddressDisplayMessage());
                    break;

                case DeliveryOptionsUtils.Cancel.CancelLeaveWithNeighbor:
                    await AskUserToCancelRequest(DeliveryOptionsUtils.CancelLeaveWithNeighborDisplayMessage());
                    break;
            }
        }

        private async Task CreateDeliveryChange(string code)
        {
            // CreateDCO maps the eligibility code to a Create value; any value other than the two
            // handled here shows the generic system error alert.
            switch (DeliveryOptionsUtils.CreateDCO(code))
            {
                case DeliveryOptionsUtils.Create.SendAnotherAddress:
                    await CreateDeliverToAnotherAddressDeliveryChange();
                    break;

                case DeliveryOptionsUtils.Create.LeaveWithNeighbor:
                    await CreateLeaveWithNeighborDeliveryChange();
                    break;

                default:
                    await DialogService.DisplayAlertAsync(AppStringResources.we_r_sorry, AppStringResources.sys_error, AppStringResources.ok);
                    break;
            }
        }

        private async Task AskUserToCancelRequest(string message)
        {
            bool isChoiceYes = await DialogService.DisplayAlertAsync(string.Empty, message,
                                                                  AppStringResources.confirm_yes, AppStringResources.confirm_no);
            // Only a yes answer pushes CancelDeliveryChangePage; a no leaves the user on this page
            // with nothing changed.
            if (isChoiceYes)
            {
                await NavigationService.PushAsync(new CancelDeliveryChangePage(), new Dictionary<string, object>
                {
                    [AppConstants.TRACKING_REQUEST_INFO_KEY] = _trackRequestInfo
                });
            }
        }

        private async Task CreateLeaveWithNeighborDeliveryChange()
        {
            // Direct eligibility wins over the authorization check; when neither holds, the method
            // returns without navigating or showing a message.
            if (DeliveryOptionsUtils.HasLeaveWithNeighborEligibility(TrackForm))
            {
                await PushToLeaveWithNeighborAsync();
            }
            else if (DeliveryOptionsUtils.IsAuthorizationRequiredForLeaveWithNeighbor(TrackForm))
            {
                // "LWN" is passed to LoadAuthenticationAsync, which logs it and hands it to
                // GetAuthenticationData to build the web view's navigation data.
                await LoadAuthenticationAsync("LWN");
            }
        }

        private async Task CreateDeliverToAnotherAddressDeliveryChange()
        {
            if (DeliveryOptionsUtils.HasDeliveryToAnotherAddressEligibility(TrackForm))
            {
                await PushToAlternateAddressMainPageAsync();
            }
            else if (DeliveryOptionsUtils.IsAuthorizationRequiredForDeliverToAnotherAddress(TrackForm))
            {
                // "RD" plays the same role for delivery to another address as "LWN" does for
                // leave-with-neighbor.
                await LoadAuthenticationAsync("RD");
            }
        }

        private async Task PushToAlternateAddressMainPageAsync()
        {
            await NavigationService.PushAsync(new AlternateAddressMainPage(), new Dictionary<string, object>
            {
                [AppConstants.TRACKING_REQUEST_INFO_KEY] = _trackRequestInfo
            });
        }

        private async Task PushToLeaveWithNeighborAsync()
        {
            await NavigationService.PushAsync(new LeaveWithNeighborView(), new Dictionary<string, object>
            {
                [AppConstants.TRACKING_REQUEST_INFO_KEY] = _trackRequestInfo
            });
        }

        private async Task LoadAuthenticationAsync(string code)
        {
            Logger.Debug($"*******************************{code} SELECTED *********************************");

            Progress.Show();

            // A form without MyChoice enrollment options passes a null enrollment number here.
            var enrollmentResponse = await GetEnrollmentDetailsAsync(TrackForm.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);

            var userInfo = await MyChoiceUtils.GetUserInfo();
            var authData = DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.MCE, AppValues.SelectedLocale, userInfo, LocaleUtils.GetWebDomain(AppValues.SelectedLocale), null, null, enrollmentResponse, AppValues.UserID);
            // For example, a name-and-address enrollment gives DCOApp, which selects
            // "IV_SESSION_KEY"; any other form gives DCO and "DOAPP_SESSION_KEY".
            AuthFlowEnum authFlow = TrackingUtils.IsNameAndAddressEnrollment(TrackForm) ? AuthFlowEnum.DCOApp : AuthFlowEnum.DCO;
            var dataKey = (authFlow == AuthFlowEnum.DCO) ? "DOAPP_SESSION_KEY" : "IV_SESSION_KEY";

            // The session must be stored before AuthWebView is pushed; when SetData returns false,
            // an unavailable alert is shown and no navigation happens.
            bool isSessionCreated = await DalsalorSessionUtils.SetData(dataKey, authData);

            if (isSessionCreated)
            {
                var authenticationData = AlternateAddressUtils.GetAuthenticationData(code, _trackRequestInfo, authFlow);
                await NavigationService.PushAsync(new AuthWebView(), authenticationData);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }

            Progress.Dismiss();
        }

        /// <summary>
        /// Returns the enrollment response only when IsFullEnrollmentResponse accepts it, and null
        /// otherwise; CreateAuthData receives that null as-is.
        /// </summary>
        private async Task<MCEnrollmentResponse> GetEnrollmentDetailsAsync(string enrollmentNumber)
        {
            var enrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponseExt))
            {
                return enrollmentResponseExt.MCEnrollmentResponse;
            }
            return null;
        }
  }
}
