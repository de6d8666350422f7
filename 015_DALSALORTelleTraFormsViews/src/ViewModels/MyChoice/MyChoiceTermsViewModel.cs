/*
 * Backs a modal terms screen for a membership enrollment. InitAsync takes the enrollment number,
 * plus an optional tracking number, a target page type and extra data, from the navigation info.
 * The user can open the terms in a browser, and on submit acceptance is sent to the enrollment
 * service. On a success status the code clears cached membership, tracking and enrollment entries
 * and closes the modal. It then routes to the requested page: package pages, after reopening
 * tracking details, when a tracking number exists; otherwise enrollment preference pages keyed by
 * the enrollment number. Every later step reads the navigation info captured in InitAsync, so
 * InitAsync must run before any command fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Services.Models.DCO.ProfileInformation;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Security.MessageVoice;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.View.MyChoice.Enrollment;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice
{
    public class MyChoiceTermsViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for IsUserAccepted; SubmitMyChoiceTermsAsync calls the service only while
        /// this is true.
        /// </summary>
        private bool _userHasAgreed;
        /// <summary>
        /// Set from the navigation info in InitAsync; used for the terms call and to build the
        /// enrollment cache key that ClearCache removes.
        /// </summary>
        private string _enrollmentNumber;
        private IEnrollmentService _enrollmentService;
        private ITrackingDetailsService _trackingDetailsService;
        private IDeliveryChangeService _dcoService;
        private readonly ICacheService _cacheService;
        /// <summary>
        /// Captured in InitAsync and read by the routing logic and by every Load method, which
        /// dereference it without checking it.
        /// </summary>
        private MyChoiceTermsNavigationInfo _navigationInfo;
        /// <summary>
        /// Tracking result shared between LoadTrackingDetailsAsync and
        /// LoadPackageShipmentReleaseAsync; it is assigned only when a tracking call returns
        /// without error.
        /// </summary>
        private TrackingDetailsForm _trackDetails;
        /// <summary>
        /// Extra navigation data, read only by LoadPremiumPaymentOptionAsync for its
        /// "ENROLLMENT_PAYMENT_MODE" entry.
        /// </summary>
        private Dictionary<string, object> _data;

        public ICommand ContinueMCCommand { get; private set; }
        public ICommand CloseViewCommand { get; private set; }
        public ICommand MyChoiceTermsLinkCommand { get; private set; }

        public MyChoiceTermsViewModel(IEnrollmentService enrollmentService, 
            ITrackingDetailsService detailsService,
            IDeliveryChangeService deliveryChangeService,
            ICacheService cacheService)
        {
            _enrollmentService = enrollmentService;
            _trackingDetailsService = detailsService;
            _dcoService = deliveryChangeService;
            _cacheService = cacheService;

            // Starts idle so the shared CanExecute predicate can allow the commands.
            IsBusy = false;

            // The commands are created in the constructor so they exist before a view binds to
            // them.
            SetupCommands();
        }

        public bool IsUserAccepted
        {
            get { return _userHasAgreed; }
            set
            {
                // Notifies only on a real change, unlike EnrollmentNumber, which notifies on every
                // set.
                if (_userHasAgreed != value)
                {
                    _userHasAgreed = value;
                    OnPropertyChanged(nameof(IsUserAccepted));
                }
            }
        }

        public string EnrollmentNumber
        {
            get { return _enrollmentNumber; }
            set
            {
                _enrollmentNumber = value;
                OnPropertyChanged(nameof(EnrollmentNumber));
            }
        }

        //Handle navigation parameters
        public override Task InitAsync(object navigationData = null)
        {
            // The as cast yields null for any other argument type; EnrollmentNumber then keeps
            // whatever value it already had.
            _navigationInfo = navigationData as MyChoiceTermsNavigationInfo;

            if (_navigationInfo != null)
            {
                EnrollmentNumber = _navigationInfo.EnrollmentNumber;
            }

            // The terms update and the enrollment routing both need this number, so initialization
            // fails fast when it is null or empty.
            if (string.IsNullOrEmpty(EnrollmentNumber))
            {
                throw new ArgumentException("Missing parameter: Enrollment Number");
            }

            // When no Data is supplied, _data keeps its previous value, which is null on a fresh
            // instance, and premium payment falls back to its default flow.
            if (_navigationInfo.Data != null)
            {
                _data = _navigationInfo.Data;
            }

            return base.InitAsync(navigationData);
        }

        /// <summary>
        /// All three commands share one CanExecute predicate, so each one must be told to query it
        /// again after the state it reads changes.
        /// </summary>
        public override void RefreshCanExecute()
        {
            (ContinueMCCommand as Command)?.ChangeCanExecute();
            (CloseViewCommand as Command)?.ChangeCanExecute();
            (MyChoiceTermsLinkCommand as Command)?.ChangeCanExecute();
        }

        private void SetupCommands()
        {
            // Each command wraps an async method in an async lambda and is gated by the base
            // CanExecute.
            ContinueMCCommand = new Command(async () => await SubmitMyChoiceTermsAsync(), CanExecute);
            CloseViewCommand = new Command(async() => await CloseModalViewAsync(), CanExecute);
            MyChoiceTermsLinkCommand = new Command(async () => await LoadMyChoiceTermsAsync(), CanExecute);
        }

        private async Task LoadMyChoiceTermsAsync()
        {
            // IsBusy is raised only around the browser launch; it drops as soon as OpenAsync
            // completes.
            IsBusy = true;
            // The terms URL is built from the selected locale's web domain together with the
            // locale itself.
            await Browser.OpenAsync(MyChoiceTermsUtils.GetMyChoiceTermsUrl(AppValues.SelectedLocale.GetWebDomain(), AppValues.SelectedLocale));
            IsBusy = false;
        }

        private async Task CloseModalViewAsync()
        {
            // Guards the pop, so the command does nothing when no modal page is on the stack.
            if (NavigationService.ModalStackCount > 0)
            {
                await NavigationService.PopModalAsync(); //Close modal view
            }
        }

        private async Task SubmitMyChoiceTermsAsync()
        {
            // IsBusy covers the whole submit, including the not-accepted alert branch.
            IsBusy = true;

            if (IsUserAccepted)
            {
                // The progress indicator is shown only on the service path and is dismissed after
                // either the error alert or the full routing sequence.
                Progress.Show();
                // The service receives the enrollment number with the selected locale's country
                // and language.
                UpdateTermsAndConditionsResponseExt response = await _enrollmentService.UpdateTermsAndConditionsAsync
                    (EnrollmentNumber, AppValues.SelectedLocale.Country, AppValues.SelectedLocale.Language);

                //check if we got any errors back
                string errorMessage = await CheckResponseForErrors(response);
                // A non-empty message means the update failed: the alert is shown and the modal
                // stays open, with no cache clearing or navigation.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    await DialogService.DisplayAlertAsync(AppStringResources.service_terms, errorMessage, AppStringResources.ok);
                }
                else
                {
                    await HandleTermsUpdateResponseAsync(response);
                }

                Progress.Dismiss();
            }
            else
            {
                // Acceptance was not given, so the terms prompt is shown and no service call is
                // made.
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.mychoiceTermsConditionsText, AppStringResources.ok);
            }

            IsBusy = false;
        }

        private async Task<string> CheckResponseForErrors(UpdateTermsAndConditionsResponseExt responseExt)
        {
            // An empty string is the "no error" result that SubmitMyChoiceTermsAsync tests for.
            string errorMessage = string.Empty;

            // A null response produces the system-unavailable message; the null-conditional checks
            // below then both evaluate false and leave it unchanged.
            if (responseExt == null)
            {
                errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
            }

            //check for error messages from server
            if (responseExt?.Fault?.detail?.Errors != null)
            {
                // Fault details take precedence: when both a fault and an error code are present,
                // only the fault errors are turned into the message, resolved for the
                // terms-acceptance error area.
                errorMessage = await ErrorUtils.GetErrorMessage(responseExt.Fault.detail.Errors.ErrorDetail, ErrorArea.UnableToAcceptTermsAndConditions);
            }
            else if (responseExt?.Error?.Code != null)
            {
                // Without fault details, a plain error code is mapped to its resource message; a
                // response with neither keeps the empty result.
                errorMessage = StringResourcesHandler.GetErrorMessage(responseExt.Error.Code);
            }

            return errorMessage;
        }

        /// <summary>
        /// Routing happens only when the status equals the success constant. Any other status,
        /// including a null response chain, returns without navigation or message, and the modal
        /// stays open.
        /// </summary>
        private async Task HandleTermsUpdateResponseAsync(UpdateTermsAndConditionsResponseExt responseExt)
        {
            //handle the successfull response now
            if (responseExt?.UpdateTermsAndConditionsResponse?.UpdateTermsAndConditionsStatus 
                == MyChoiceConstants.UPDATE_MYCHOICE_TERMS_SUCCESS)
            {
                //accepted, continue to MC feature
                Logger.Debug("MC Terms and conditions updated");
                // The cache is cleared before navigating, so the pages opened next do not read
                // membership, enrollment or tracking entries cached before acceptance.
                ClearCache();
                // The modal closes first, so the pushes that follow land on the navigation stack
                // beneath it.
                await NavigationService.PopModalAsync(true); //Close modal view on terms sucess

                // A non-empty tracking number selects the package flow; otherwise the enrollment
                // preference flow is used.
                if (!string.IsNullOrEmpty(_navigationInfo.TrackingNumber))
                {
                    // The stack is reset to root, then the tracking details page is pushed, then
                    // the target page. For example, with DeliveryOptionsPage the stack becomes
                    // root, TrackDetailsPage, DeliveryOptionsPage, so going back returns to the
                    // package details.
                    await NavigationService.PopToRootAsync();
                    await LoadTrackingDetailsAsync();
                   
                    // Types are compared exactly; a target type not listed here leaves the user on
                    // the tracking details page.
                    if (_navigationInfo.NavigateToPageType == typeof(DeliveryOptionsPage))
                    {
                        await LoadDeliveryOptionsAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(PackageLeaveAtView))
                    {
                        await LoadPackageDriverInstructionsAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(PackageShipmentReleaseView))
                    {
                        await LoadPackageShipmentReleaseAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(PackageSecurityCodeView))
                    {
                        await LoadPackageSecurityCodeAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(SurePostUpgrade))
                    {
                        await LoadPackageSurePostUpgradeAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(ConfirmedDeliveryWindowPage))
                    {
                        await LoadCDWPageAsync();
                    }
                }
                else if(!string.IsNullOrWhiteSpace(EnrollmentNumber))
                {
                    // If the target type matches none of the branches, the user stays on whatever
                    // page was under the closed modal.
                    if (_navigationInfo.NavigateToPageType == typeof(ShipmentReleasePreferenceView))
                    {
                        await LoadShipmentReleaseAsync();
                    }
                    else if ( _navigationInfo.NavigateToPageType == typeof(LeaveAtPreferenceView))
                    {
                        await LoadDriverInstructionsAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(SecurityCodePreferenceView))
                    {
                        await LoadSecurityCodeAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(SelectDestinationPreferencePage))
                    {
                        await LoadSelectDestinationPreferenceAync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(AlternateDeliveryPreferencesPage))
                    {
                        await LoadAlternateDeliveryPreferenceAync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(PackageUpgradeOptionsPage))
                    {
                        await LoadPackageUpgradePreferenceAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(VacationDatesPage))
                    {
                        await LoadVacationDatesPageAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(VacationSettingsPage))
                    {
                        await LoadVacationSettingsPageAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(PremiumPaymentPage))
                    {
                        await LoadPremiumPaymentOptionAsync();
                    }
                    else if (_navigationInfo.NavigateToPageType == typeof(DeliveryAddressPage))
                    {
                        await LoadDeliveryAddressPageAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the user's enrollment list entry (key plus AppValues.UserID), then the tracking
        /// and enrollment entries when their identifiers are present.
        /// </summary>
        private void ClearCache()
        {
            //Clear any cached membership items
            _cacheService.Remove(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + AppValues.UserID);
            if (!string.IsNullOrEmpty(_navigationInfo.TrackingNumber))
            {
                _cacheService.Remove(CacheKeyConstants.TrackingDetailsKey(_navigationInfo.TrackingNumber));
            }
            if (!string.IsNullOrEmpty(_enrollmentNumber))
            {
                _cacheService.Remove(CacheKeyConstants.EnrollmentInfoKey(_enrollmentNumber));
            }
        }

        private async Task LoadCDWPageAsync()
        {
            // A null instance skips navigation without any message; the same pattern is used by
            // each CreateInstance-based loader below.
            ConfirmedDeliveryWindowPage CDWPage = CreateInstance<ConfirmedDeliveryWindowPage>();
            if (CDWPage != null)
            {
                // This page, like SurePostUpgrade, receives the tracking request in a dictionary
                // under "TRACKING_REQUEST_INFO_KEY", while the other package pages receive the
                // TrackRequestInfo object directly.
                await NavigationService.PushAsync(CDWPage, new Dictionary<string, object>()
                {
                    { "TRACKING_REQUEST_INFO_KEY", _navigationInfo.TrackRequestInfo }
                });
            }
        }

        private async Task LoadDeliveryOptionsAsync()
        {
            DeliveryOptionsPage page = CreateInstance<DeliveryOptionsPage>();
            if (page != null)
            {
                // The TrackRequestInfo from the navigation info is passed as the parameter without
                // wrapping.
                await NavigationService.PushAsync(page, _navigationInfo.TrackRequestInfo);
            }
        }

        private async Task LoadPackageDriverInstructionsAsync()
        {
            PackageLeaveAtView packageLeaveAtPage = CreateInstance<PackageLeaveAtView>();
            if (packageLeaveAtPage != null)
            {
                await NavigationService.PushAsync(packageLeaveAtPage, _navigationInfo.TrackRequestInfo);
            }
        }

        private async Task LoadPackageSecurityCodeAsync()
        {
            PackageSecurityCodeView packageSecurityPage = CreateInstance<PackageSecurityCodeView>();
            if (packageSecurityPage != null)
            {
                await NavigationService.PushAsync(packageSecurityPage, _navigationInfo.TrackRequestInfo);
            }
        }

        private async Task LoadPackageShipmentReleaseAsync()
        {
            // In the package flow LoadTrackingDetailsAsync has already run, so the stored result
            // is normally reused; a fresh fetch happens only when that earlier call left it null.
            if (_trackDetails == null)
            {
                TrackResponseExt response = await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(_navigationInfo.TrackingNumber, AppValues.SelectedLocale);
                if (response != null && !response.HasError)
                {
                    // On an error response _trackDetails stays null, and the null-conditional
                    // chain below then opens the shipment release page.
                    _trackDetails = response.TrackResponse.ToTrackingResult();
                }
            }

            // Any non-null SecurityCodeExists value, whatever it is, leads to the remove-code
            // prompt instead of the shipment release page; a null anywhere in the chain opens the
            // page.
            if (_trackDetails?.MyChoiceResponse?.DeliveryInstructions?.SecurityCodeExists != null)
            {
                await RemoveSecurityCodeAsync();
            }
            else
            {
                PackageShipmentReleaseView shipmentReleasePage = CreateInstance<PackageShipmentReleaseView>();
                if (shipmentReleasePage != null)
                {
                    // The shipment release page expects its tracking request wrapped in
                    // PackageDeliveryInstructionNavigationInfo.
                    await NavigationService.PushAsync(shipmentReleasePage, new PackageDeliveryInstructionNavigationInfo(_navigationInfo.TrackRequestInfo));
                }
            }
        }

        private async Task RemoveSecurityCodeAsync()
        {
            // The result is true when the user picks the erase-code button and false on cancel, in
            // which case nothing else happens.
            bool result = await DialogService.DisplayAlertAsync(AppStringResources.mychoice_securityCode,
                                                    AppStringResources.remove_security_code,
                                                    AppStringResources.erase_code,
                                                    AppStringResources.cancel_button_text);
            if (result)
            {
                Progress.Show(AppStringResources.submitting);
                // Submits an empty code with a false flag for the package, then reduces the web
                // response to an error string; an empty string means success.
                var errorMessage = await TrackingUtils.GetAnyErrorsFromWebResponseAsync(await _dcoService.SubmitSecurityCodeAsync
                    (_trackDetails.TrackPackage.TrackingNumber, string.Empty, false));
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.packageSecurityCodeUpdated, AppStringResources.ok);
                    // On success the tracking details are fetched again and another
                    // TrackDetailsPage is pushed on top, so the user sees the updated package
                    // state.
                    await LoadTrackingDetailsAsync();
                }

                Progress.Dismiss();
            }
        }

        private async Task LoadTrackingDetailsAsync()
        {
            // A fresh request copies the tracking number and the home page card type from the
            // navigation info; the nickname is added below only when known.
            var request = new TrackRequestInfo
            {
                TrackingNumber = _navigationInfo.TrackingNumber,
                homePageCardType = _navigationInfo.TrackRequestInfo.homePageCardType
            };

            TrackResponseExt trackResponse = await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(_navigationInfo.TrackingNumber, AppValues.SelectedLocale);
            // On a failed fetch _trackDetails keeps its previous value, null on a first call, and
            // the page is still pushed, just without a nickname.
            if (trackResponse != null && !trackResponse.HasError)
            {
                _trackDetails = trackResponse.TrackResponse.ToTrackingResult();
            }

            if (_trackDetails?.NickNameText != null)
            {
                request.NickName = _trackDetails?.NickNameText;
            }

            // A new page instance is pushed on every call, including the reload after a security
            // code removal.
            await NavigationService.PushAsync(new TrackDetailsPage(), request);
        }

        private async Task LoadPackageSurePostUpgradeAsync()
        {
            SurePostUpgrade packageSurePostUpgradeView = CreateInstance<SurePostUpgrade>();
            if (packageSurePostUpgradeView != null)
            {
                await NavigationService.PushAsync(packageSurePostUpgradeView, new Dictionary<string, object>()
                {
                    { "TRACKING_REQUEST_INFO_KEY", _navigationInfo.TrackRequestInfo }
                });
            }
        }

        private async Task LoadShipmentReleaseAsync()
        {
            ShipmentReleasePreferenceView page = CreateInstance<ShipmentReleasePreferenceView>();
            if (page != null)
            {
                // These enrollment pages receive the number in a dictionary under
                // "ENROLLMENT_NUMBER"; the security code, destination and upgrade pages receive
                // the raw string instead.
                await NavigationService.PushAsync(page, new Dictionary<string, object>()
                {
                    { "ENROLLMENT_NUMBER", _navigationInfo.EnrollmentNumber }
                });
            }
        }

        private async Task LoadDriverInstructionsAsync()
        {
            LeaveAtPreferenceView page = CreateInstance<LeaveAtPreferenceView>();
            if (page != null)
            {
                await NavigationService.PushAsync(page, new Dictionary<string, object>()
                {
                    { "ENROLLMENT_NUMBER", _navigationInfo.EnrollmentNumber }
                });
            }
        }

        private async Task LoadSecurityCodeAsync()
        {
            SecurityCodePreferenceView page = CreateInstance<SecurityCodePreferenceView>();
            if (page != null)
            {
                // Passes the enrollment number as a plain string parameter.
                await NavigationService.PushAsync(page, _navigationInfo.EnrollmentNumber);
            }
        }

        private async Task LoadSelectDestinationPreferenceAync()
        {
            SelectDestinationPreferencePage page = CreateInstance<SelectDestinationPreferencePage>();
            if (page != null)
            {
                await NavigationService.PushAsync(page, _navigationInfo.EnrollmentNumber);
            }
        }

        private async Task LoadAlternateDeliveryPreferenceAync()
        {
            AlternateDeliveryPreferencesPage page = CreateInstance<AlternateDeliveryPreferencesPage>();
            if (page != null)
            {
                await NavigationService.PushAsync(page, new Dictionary<string, object>()
                {
                    { "ENROLLMENT_NUMBER", _navigationInfo.EnrollmentNumber }
                });
            }
        }

        private async Task LoadPackageUpgradePreferenceAsync()
        {
            PackageUpgradeOptionsPage page = CreateInstance<PackageUpgradeOptionsPage>();
            if (page != null)
            {
                await NavigationService.PushAsync(page, _navigationInfo.EnrollmentNumber);
            }
        }

        private async Task LoadVacationDatesPageAsync()
        {
            // Vacation dates uses the default VacationNavigationInfo constructor, while vacation
            // settings below passes typeof(MyChoiceHomePage) to it.
            var request = new VacationNavigationInfo
            {
                EnrollmentNumber = _navigationInfo.EnrollmentNumber
            };
            await NavigationService.PushAsync(new VacationDatesPage(), request);
        }

        private async Task LoadVacationSettingsPageAsync()
        {
            var request = new VacationNavigationInfo(typeof(MyChoiceHomePage))
            {
                EnrollmentNumber = _navigationInfo.EnrollmentNumber
            };
            await NavigationService.PushAsync(new VacationSettingsPage(), request);
        }

        private async Task LoadPremiumPaymentOptionAsync()
        {
            // Defaults to the returning-member flow when no extra navigation data was supplied.
            EnrollmentFlowEnum enrollmentFlowEnum = EnrollmentFlowEnum.RETURNING_MEMBER;

            if (_data != null)
            {
                // Whenever _data exists, the "ENROLLMENT_PAYMENT_MODE" entry is read without a key
                // check and unboxed as EnrollmentFlowEnum.
                enrollmentFlowEnum = (EnrollmentFlowEnum)_data["ENROLLMENT_PAYMENT_MODE"];
            }

            PremiumPaymentPageNavigationInfo _info = new PremiumPaymentPageNavigationInfo()
            {
                enrollmentFlowEnum = enrollmentFlowEnum,
                enrollmentNumber = _navigationInfo.EnrollmentNumber
            };

            // This push goes through App.NavigationService rather than the view model's
            // NavigationService property used elsewhere.
            await App.NavigationService.PushAsync(new PremiumPaymentPage(), _info);
        }

        private async Task LoadDeliveryAddressPageAsync()
        {
            // The delivery address page receives the enrollment number as a plain string.
            string _info = _navigationInfo.EnrollmentNumber;
            await App.NavigationService.PushAsync(new DeliveryAddressPage(), _info);
        }
    }
}
