/*
 * View model for the screen where a user picks where packages go when delivery is missed.
 * InitAsync takes an enrollment number, loads the enrollment, builds a fraud-info string and then
 * runs SetupAsync. SetupAsync shows only the options whose subcategory codes the enrollment
 * returns, priced by service calls unless the enrollment is premium. The three commands then
 * either open the access point list, open a payment page, or submit the preference and rebuild the
 * navigation stack. Charge responses and the parsed reattempt charge are cached during setup and
 * read later by the commands, so setup must finish before the commands act.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities;
using Xamarin.Forms;
using DeliveryPreferencePaymentPage = DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences.DeliveryPreferencePaymentPage;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences
{
    using ErrorUtils = PCL.Utilities.Utils.ErrorUtils;
using Services = DALSALOR.TelleTra.PCL.Services.Services;

    public class SelectDestinationPreferenceViewModel : BaseViewModel
    {
        /// <summary>
        /// Subcategories for the enrollment; a code's presence here decides which of the three
        /// options SetupChargesAsync shows.
        /// </summary>
        List<SubCategoryType> _subCategoryList;
        /// <summary>
        /// Parsed reattempt charge. It stays 0 when the amount is missing or unparsable, and 0
        /// makes the three-attempt command apply the preference without a payment step.
        /// </summary>
        double _adaCharge;
        /// <summary>
        /// Reattempt charge response kept from setup and passed to the payment page as
        /// ADL_CHARGE_DATA.
        /// </summary>
        GetADAChargeResponse _threeAttemptResponse;
        /// <summary>
        /// Deliver-all charge response kept from setup for the access point list. It stays null
        /// when the free branch ran or the charge call failed.
        /// </summary>
        GetDeliverAllUAPChargeResponse _deliverAllChargeResponse;
        public string _enrollmentNumber;
        /// <summary>
        /// Enrollment details from InitAsync. The premium checks and the delivery address used by
        /// every option read from here.
        /// </summary>
        MCEnrollmentResponse _enrollmentResponse;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
        private readonly IFraudInfoService _fraudInfoService;
        public string SelectedPreference { get; set; } = string.Empty;
        public bool SetupIsDone { get; set; }
        public ICommand CheckAllCommand { get; set; }
        public ICommand OneAttemptCommand { get; set; }
        public ICommand ThreeAttemptCommand { get; set; }
        /// <summary>
        /// Starts as AppValues.Blackbox alone until GenerateFraudInfoProviderString replaces it
        /// with the combined string sent on submission.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;
        private string _sendAllText;
        public string SendAllText
        {
            get => _sendAllText;
            private set
            {
                _sendAllText = value;
                OnPropertyChanged(nameof(SendAllText));
            }
        }
        /// <summary>
        /// Unlike the text properties, the visibility setters raise PropertyChanged only when the
        /// value actually changes.
        /// </summary>
        private bool _sendAllVisibility;
        public bool SendAllVisibility
        {
            get => _sendAllVisibility;
            private set
            {
                if (_sendAllVisibility != value)
                {
                    _sendAllVisibility = value;
                    OnPropertyChanged(nameof(SendAllVisibility));
                }
            }
        }
        private string _oneAttemptText;
        public string OneAttemptText
        {
            get => _oneAttemptText;
            private set
            {
                _oneAttemptText = value;
                OnPropertyChanged(nameof(OneAttemptText));
            }
        }
        private bool _oneAttemptVisibility;
        public bool OneAttemptVisibility
        {
            get => _oneAttemptVisibility;
            private set
            {
                if (_oneAttemptVisibility != value)
                {
                    _oneAttemptVisibility = value;
                    OnPropertyChanged(nameof(OneAttemptVisibility));
                }
            }
        }
        private string _threeAttemptText;
        public string ThreeAttemptText
        {
            get => _threeAttemptText;
            private set
            {
                _threeAttemptText = value;
                OnPropertyChanged(nameof(ThreeAttemptText));
            }
        }
        private bool _threeAttemptVisibility;
        public bool ThreeAttemptVisibility
        {
            get => _threeAttemptVisibility;
            private set
            {
                if (_threeAttemptVisibility != value)
                {
                    _threeAttemptVisibility = value;
                    OnPropertyChanged(nameof(ThreeAttemptVisibility));
                }
            }
        }
        private string _accessibilitySendAllText;
        public string AccessibilitySendAllText
        {
            get => _accessibilitySendAllText;
            set
            {
                _accessibilitySendAllText = value;
                OnPropertyChanged(nameof(AccessibilitySendAllText));
            }
        }
        private string _accessibilityOneAttemptText;
        public string AccessibilityOneAttemptText
        {
            get => _accessibilityOneAttemptText;
            set
            {
                _accessibilityOneAttemptText = value;
                OnPropertyChanged(nameof(AccessibilityOneAttemptText));
            }
        }
        public SelectDestinationPreferenceViewModel(
            IEnrollmentService enrollmentService,
            IDeliveryOptionPreferenceService optionPreferenceService,
            IFraudInfoService fraudInfoService)
        {
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
            _fraudInfoService = fraudInfoService;
            // Each command wraps an async method in an async lambda and shares the CanExecute
            // predicate from the base view model.
            CheckAllCommand = new Command(async () => await SendAllPackagesToUAPAsync(), CanExecute);
            OneAttemptCommand = new Command(async () => await NotInOneAttemptToUAPAsync(), CanExecute);
            ThreeAttemptCommand = new Command(async () => await LoadDeliveryPreferencePaymentAsync(), CanExecute);
        }

        /// <summary>
        /// Setup runs only for a non-blank enrollment number. For null or whitespace navigation
        /// data nothing loads and SetupIsDone stays false.
        /// </summary>
        public override async Task InitAsync(object navigationData = default(object))
        {
            SetupIsDone = false;
            // The fraud string is built before anything else, so it exists even if the user
            // submits right after setup.
            await GenerateFraudInfoProviderString();
            // A direct cast: null gives null, but a non-string value throws InvalidCastException
            // here.
            _enrollmentNumber = (string)navigationData;
            if (!string.IsNullOrWhiteSpace(_enrollmentNumber))
            {
                MCEnrollmentResponseExt enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(
                    _enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                var errorString = await MyChoiceEnrollmentUtils.GetEnrollmentError(enrollmentResponse);
                // An empty error string means the enrollment loaded; otherwise the alert is shown
                // and the page is popped without setting up options.
                if (string.IsNullOrEmpty(errorString))
                {
                    _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
                    await SetupAsync();
                }
                else
                {
                    DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
                    await NavigationService.PopAsync();
                }

            }
        }

        private async Task SetupAsync()
        {
            // The subcategory lookup runs before the progress indicator appears, so only the
            // charge calls are covered by it.
            _subCategoryList = await PCL.Utilities.Utils.MyChoiceUtils.GetSubCategories(_enrollmentNumber, null);
            Services.Progress.Show(AppStringResources.loading);
            await SetupChargesAsync();
            Services.Progress.Dismiss();
            // This is set even when SetupChargesAsync showed an error and popped the page.
            SetupIsDone = true;
        }

        private async Task SetupChargesAsync()
        {
            // A null or empty list is treated as a service failure: the alert is shown and the
            // page closes.
            if (_subCategoryList != null && _subCategoryList.Count >= 1)
            {
                // Find uses x?. so null entries in the list are skipped rather than throwing.
                if (_subCategoryList.Find(x => x?.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_DELIVER_ALL_TO_UAP) !=
                    null)
                {
                    await SetSendAllChargeAsync();
                }

                if (_subCategoryList.Find(x => x?.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_DELIVER_NT1_TO_UAP) !=
                    null)
                {
                    // The one-attempt option is always free, so this runs synchronously.
                    SetOneAttemptCharge();
                }

                if (_subCategoryList.Find(x => x?.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_REATTEMPT_DELIVERY) !=
                    null)
                {
                    await SetThreeAttemptChargeAsync();
                }
            }
            else
            {
                DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                await NavigationService.PopAsync();
            }

        }

        private async Task SetSendAllChargeAsync()
        {
            // Only a non-null type code that isn't premium takes the paid path. Premium
            // enrollments and a null type code both fall to the free text in the else branch.
            if (_enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode != null && !_enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode.Equals(EnrollConstants.PREMIUM_TYPE_CODE))
            {
                GetDeliverAllUAPChargeResponseExt deliverAllChargeRes = await _optionPreferenceService
                    .RetrieveDeliverAllToUAPChargesAsync(_enrollmentResponse.EnrollmentInformation.DeliveryAddress,
                        AppValues.SelectedLocale);
                // A null response and a fault each show an alert and leave the option hidden. A
                // response with neither a fault nor a charge also leaves it hidden, with no alert.
                if (deliverAllChargeRes == null)
                {
                    DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
                else if (deliverAllChargeRes?.Fault != null)
                {
                    // Fault details are mapped to a message through ErrorUtils under area E116.
                    DialogService.DisplayAlert("", await ErrorUtils.GetErrorMessage(deliverAllChargeRes.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.E116, false, false), AppStringResources.ok);
                }
                else if (deliverAllChargeRes?.GetDeliverAllUAPChargeResponse?.DeliverAllUAPCharge != null)
                {
                    // The label is the localized option text, a newline, and the formatted charge
                    // in parentheses. The US/PR check on the selected locale's country picks which
                    // option text is used.
                    SendAllText = AlternateDeliveryLocationUtils.GetSendAllText(AlternateDeliveryLocationUtils.IsUserCountryUSOrPR(AppValues
                        .SelectedLocale.Country))
                        + "\n(" + DeliveryPreferencesUtils.GetSendAllUapChargetText(deliverAllChargeRes, AppValues.TranslationCulture) + ")";

                    _deliverAllChargeResponse = deliverAllChargeRes.GetDeliverAllUAPChargeResponse;
                    AccessibilitySendAllText =
                        SelectDestinationPreferencePageUtils.GetSendAllTextAccessibilityMessage(SendAllText);
                    SendAllVisibility = true;
                }
            }
            else
            {
                SendAllText = AlternateDeliveryLocationUtils.GetSendAllText(AlternateDeliveryLocationUtils.IsUserCountryUSOrPR(AppValues
                              .SelectedLocale.Country)) +
                              "\n (" + AppStringResources.free + ")";
                AccessibilitySendAllText =
                    SelectDestinationPreferencePageUtils.GetSendAllTextAccessibilityMessage(SendAllText);
                SendAllVisibility = true;
            }
        }

        private void SetOneAttemptCharge()
        {
            // Built the same way as the send-all label but with the free text, since no charge
            // call is made for this option.
            OneAttemptText = AlternateDeliveryLocationUtils.GetOneAttemptText(AlternateDeliveryLocationUtils.IsUserCountryUSOrPR(AppValues.SelectedLocale.Country))
                             + "\n (" + AppStringResources.free + ")";
            AccessibilityOneAttemptText =
                SelectDestinationPreferencePageUtils.GetOneAttemptAccessibilityMessage(OneAttemptText);
            OneAttemptVisibility = true;
        }

        private async Task SetThreeAttemptChargeAsync()
        {
            // Same premium split as the send-all option: the paid path calls the reattempt charge
            // service, the else branch shows the text with no charge data.
            if (_enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode != null && !_enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode.Equals(EnrollConstants.PREMIUM_TYPE_CODE))
            {
                // Visibility is set before the call, so the option stays visible even when the
                // call fails or returns no charge, with ThreeAttemptText left unchanged.
                ThreeAttemptVisibility = true;
                GetADAChargeResponseExt threeAttemptRes = await _optionPreferenceService.RetrieveADAChargeAsync(
                    _enrollmentResponse.EnrollmentInformation.DeliveryAddress,
                    AppValues.SelectedLocale);
                if (threeAttemptRes == null)
                {
                    DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
                else if (threeAttemptRes?.Fault != null)
                {
                    DialogService.DisplayAlert("", await ErrorUtils.GetErrorMessage(threeAttemptRes.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.E116, false, false), AppStringResources.ok);
                }
                else
                {
                    _threeAttemptResponse = threeAttemptRes?.GetADAChargeResponse;
                    // The amount is parsed with the invariant culture, allowing thousands
                    // separators. For example "1,250.50" gives 1250.5, while a null or unparsable
                    // amount gives 0.
                    _adaCharge = double.TryParse(threeAttemptRes?.GetADAChargeResponse?.ADACharge?.Amount,
                        NumberStyles.Float | NumberStyles.AllowThousands,
                        CultureInfo.InvariantCulture, out double adaCharge) ? adaCharge : 0d;
                    // The label is only rebuilt when a charge object exists. _adaCharge was
                    // already set above either way.
                    if (threeAttemptRes?.GetADAChargeResponse?.ADACharge != null)
                    {
                        ThreeAttemptText = AppStringResources.destination_pref_3_attempt +
                           "\n(" + DeliveryPreferencesUtils.GetThreeAttemptChargetText(
                               threeAttemptRes,
                               AppValues.TranslationCulture) + ")";
                        ThreeAttemptVisibility = true;
                    }
                }
            }
            else
            {
                // Null is passed as the response, leaving the label text for the no-charge case to
                // DeliveryPreferencesUtils.
                ThreeAttemptText = AppStringResources.destination_pref_3_attempt +
                                   "\n(" + DeliveryPreferencesUtils.GetThreeAttemptChargetText(
                                       null,
                                       AppValues.TranslationCulture) + ")";
                ThreeAttemptVisibility = true;
            }
        }

        /// <summary>
        /// Navigates to the access point list for the deliver-all preference. The cached
        /// deliver-all charge and its type go with the request, and the charge may be null.
        /// </summary>
        private async Task SendAllPackagesToUAPAsync()
        {
            SelectedPreference = PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP;
            // The location request type is computed from the chosen preference and the
            // enrollment's delivery address.
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                {"ENROLLMENT_NUMBER", _enrollmentNumber},
                {"ACCESS_POINT_SELECTION_TYPE", AccessPointSelectionType.CHANGE_LOCATION},
                {"ACCESS_POINT_TYPE", AccessPointType.DALSALOR_RETAIL_LOCATIONS},
                {"ADL_PREFERENCE_TYPE", SelectedPreference},
                {
                    "ACCESS_POINT_REQUEST_TYPE", AccessPointListViewUtils.GetLocationRequestType(
                        SelectedPreference,
                        _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress,
                        AccessPointSelectionType.CHANGE_LOCATION)
                },
                {"ADL_CHARGE_DATA", _deliverAllChargeResponse},
                {"ADL_CHARGE_TYPE", typeof(GetDeliverAllUAPChargeResponse)},// To let know the AccessPointListViewModel what type of charge is being passed
            };
            await LoadAccessPointLocationsAsync(data);
        }

        /// <summary>
        /// Same navigation as the deliver-all option, but no charge entries are added to the data.
        /// </summary>
        private async Task NotInOneAttemptToUAPAsync()
        {
            SelectedPreference = PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1;
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                {"ENROLLMENT_NUMBER", _enrollmentNumber},
                {"ACCESS_POINT_SELECTION_TYPE", AccessPointSelectionType.CHANGE_LOCATION},
                {"ACCESS_POINT_TYPE", AccessPointType.DALSALOR_RETAIL_LOCATIONS},
                {"ADL_PREFERENCE_TYPE", SelectedPreference},
                {"ACCESS_POINT_REQUEST_TYPE", AccessPointListViewUtils.GetLocationRequestType(
                    SelectedPreference,
                    _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress,
                    AccessPointSelectionType.CHANGE_LOCATION)}
            };
            await LoadAccessPointLocationsAsync(data);
        }

        /// <summary>
        /// Premium enrollments submit at once. Others go to the payment page only when the parsed
        /// reattempt charge is above 0. A zero charge, including a failed parse, submits directly
        /// as well.
        /// </summary>
        private async Task LoadDeliveryPreferencePaymentAsync()
        {
            SelectedPreference = PreferencesConstants.DELIVERY_PREFERENCES_3_ATTEMPTS;

            if (_enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode != null && _enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode.Equals(EnrollConstants.PREMIUM_TYPE_CODE))
            {
                await ApplyDeliveryPreference(CreateDeliveryPreference());
            }
            else
            if (_adaCharge > 0)
            {
                // The payment page receives the enrollment number, the cached reattempt charge
                // response and its type, so it can show and collect the charge.
                Dictionary<string, object> data = new Dictionary<string, object>()
                {
                    {"ENROLLMENT_NUMBER", _enrollmentNumber},
                    {"ADL_CHARGE_DATA", _threeAttemptResponse},
                    {"ADL_CHARGE_TYPE", typeof(GetADAChargeResponse)}, // To let know the Page to navigate on what type of charge is being passed
                };
                await NavigationService.PushAsync(new DeliveryPreferencePaymentPage(), data);
            }
            else
            {
                await ApplyDeliveryPreference(CreateDeliveryPreference());
            }
        }

        /// <summary>
        /// Only DeliveryPreference is filled in, from SelectedPreference, which the calling command
        /// set just before.
        /// </summary>
        private MCEPackageDeliveryOptionsType CreateDeliveryPreference()
        {
            MCEPackageDeliveryOptionsType deliveryOptions = new MCEPackageDeliveryOptionsType
            {
                DeliveryPreference = SelectedPreference
            };
            return deliveryOptions;
        }

        /// <summary>
        /// Submits the preference with the current fraud string and maps the result to an error
        /// string through MyChoiceEnrollmentUtils. An empty string means success.
        /// </summary>
        private async Task ApplyDeliveryPreference(MCEPackageDeliveryOptionsType deliveryOptions)
        {
            Services.Progress.Show(AppStringResources.submit_delivery_preferences);
            string errorString = await MyChoiceEnrollmentUtils.GetEnrollmentError(await _optionPreferenceService.
                UpdateAlternateDeliveryOptionAsync(_enrollmentNumber, deliveryOptions, _fraudInfoProviderString, null,
                    AppValues.SelectedLocale, DeviceInformation.OSType));
            if (string.IsNullOrEmpty(errorString))
            {
                // The pops and pushes run in this order so the stack becomes root, then delivery
                // options, then the alternate delivery preferences page that shows the new
                // setting.
                await NavigationService.PopToRootAsync();
                // The delivery options page receives the bare enrollment number, while the next
                // page receives it in a dictionary.
                await App.NavigationService.PushAsync(new DeliveryOptionsPreferencePage(),
                                                    _enrollmentNumber);
                await App.NavigationService.PushAsync(new AlternateDeliveryPreferencesPage(),
                    new Dictionary<string, object> { { "ENROLLMENT_NUMBER", _enrollmentNumber } });
            }
            else
            {
                // After a failed submission the fraud string is rebuilt before the alert, so a
                // retry sends a fresh session ID.
                await GenerateFraudInfoProviderString();
                DialogService.DisplayAlert(string.Empty, errorString,
                    AppStringResources.ok);
            }
            // Runs on both the success and the failure path, but not if a call above throws.
            Services.Progress.Dismiss();
        }

        /// <summary>
        /// A generic progress indicator with no message covers the page push.
        /// </summary>
        private async Task LoadAccessPointLocationsAsync(Dictionary<string, object> data)
        {
            Services.Progress.Show(null);
            await NavigationService.PushAsync(new AccessPointListPage(), data);
            Services.Progress.Dismiss();
        }

        private async Task GenerateFraudInfoProviderString()
        {
            // Without a location the session ID is still requested, using 0.0 for both latitude
            // and longitude.
            LatLng latlongData = await FraudInfoProviderUtils.GetGeolocation();
            string sessionID = string.Empty;
            if (latlongData != null)
            {
                sessionID = await _fraudInfoService.GetSolviNiaSessionID(latlongData.Latitude, latlongData.Longitude);
            }
            else
            {
                sessionID = await _fraudInfoService.GetSolviNiaSessionID(0.0, 0.0);
            }
            // The stored string combines AppValues.Blackbox with the session ID and is what
            // ApplyDeliveryPreference sends.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, sessionID);
        }
    }
}
