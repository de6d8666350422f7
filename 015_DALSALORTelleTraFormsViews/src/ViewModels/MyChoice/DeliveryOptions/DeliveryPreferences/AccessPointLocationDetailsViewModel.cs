/*
 * Backs a details screen for one access point location that arrives in a navigation dictionary.
 * InitAsync unpacks that dictionary into fields, fills the bindable display properties (name,
 * distance, address, contact visibility) and then sends a setup message through the messaging
 * center. The constructor wires five commands for selecting the location, getting directions,
 * emailing, calling and toggling the store photo. Selecting saves a delivery preference through
 * the preference service, opens a payment page when a charge above zero applies, or pops back into
 * the vacation flow with the chosen location ID. A fraud-info string is built during init and
 * rebuilt after a failed save, and each preference update sends the value held at that moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Location = Xamarin.Essentials.Location;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPreferences
{
    public class AccessPointLocationDetailsViewModel : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Starts as the bare app value. GenerateFraudInfoProviderString replaces it with a JSON
        /// string built from that same app value and a session ID.
        /// </summary>
        string _fraudInfoProviderString = AppValues.Blackbox;

        /// <summary>
        /// Label for the photo toggle. ShowHideImage switches it between the view text and the
        /// close text.
        /// </summary>
        string _showImageString = AppStringResources.view_store_photo;

        /// <summary>
        /// Decides what HandleLocationSelected does. LocationSelection saves a preference, and
        /// VacationSelection returns the location ID to the vacation flow. Any other value only
        /// reports analytics.
        /// </summary>
        AccessPointSelectionType _accessPointSelectionType;

        AccessPointType _accessPointType;

        /// <summary>
        /// Read from navigation data only when the selection type is LocationSelection, so it stays
        /// null otherwise. The same holds for _preferredLocationId.
        /// </summary>
        string _preferenceType;

        string _preferredLocationId;

        readonly IFraudInfoService _fraudInfoService;

        readonly IDeliveryOptionPreferenceService _optionPreferenceService;

        /// <summary>
        /// Set only when the navigation data names GetDeliverAllUAPChargeResponse as its charge
        /// type. A non-null value whose amount is above zero sends the selection to the payment
        /// page.
        /// </summary>
        GetDeliverAllUAPChargeResponse _deliverAllUAPChargeResponse;

        #endregion

        #region Public Properties

        public string ShowImageString
        {
            get => _showImageString;
            set
            {
                _showImageString = value;
                OnPropertyChanged(nameof(ShowImageString));
            }
        }

        bool _shouldShowImage;
        public bool ShouldShowImage
        {
            get => _shouldShowImage;
            set
            {
                _shouldShowImage = value;
                OnPropertyChanged(nameof(ShouldShowImage));
            }
        }

        bool _phoneVisibility;
        public bool PhoneVisibility
        {
            get => _phoneVisibility;
            private set
            {
                _phoneVisibility = value;
                OnPropertyChanged(nameof(PhoneVisibility));
            }
        }

        bool _parcelLockerVisibility;
        public bool ParcelLockerVisibility
        {
            get => _parcelLockerVisibility;
            private set
            {
                _parcelLockerVisibility = value;
                OnPropertyChanged(nameof(ParcelLockerVisibility));
            }
        }

        bool _emailVisibility;
        public bool EmailVisibility
        {
            get => _emailVisibility;
            private set
            {
                _emailVisibility = value;
                OnPropertyChanged(nameof(EmailVisibility));
            }
        }

        string _phoneNumberAutomationName;
        public string PhoneNumberAutomationName
        {
            get => _phoneNumberAutomationName;
            set
            {
                _phoneNumberAutomationName = value;
                OnPropertyChanged(nameof(PhoneNumberAutomationName));
            }
        }

        AccessPointLocationType _accessPointLocation;
        public AccessPointLocationType AccessPointLocation
        {
            get => _accessPointLocation;
            set
            {
                _accessPointLocation = value;
                OnPropertyChanged(nameof(AccessPointLocation));
            }
        }

        LocationInfo _locationAddress;
        public LocationInfo LocationAddress
        {
            get => _locationAddress;
            set
            {
                _locationAddress = value;
                OnPropertyChanged(nameof(LocationAddress));
            }
        }

        string _locationName;
        public string LocationName
        {
            get => _locationName;
            set
            {
                _locationName = value;
                OnPropertyChanged(nameof(LocationName));
            }
        }

        string _distance;
        public string Distance
        {
            get => _distance;
            set
            {
                _distance = value;
                OnPropertyChanged(nameof(Distance));
            }
        }

        string _enrollmentNumber;
        /// <summary>
        /// Has no setter, so bindings can only read it. AssignNavigationData is the only place that
        /// sets the field.
        /// </summary>
        public string EnrollmentNumber => _enrollmentNumber;

        /// <summary>
        /// Defaults to true, so the select button shows unless the load type in the navigation data
        /// says otherwise.
        /// </summary>
        bool _selectionVisible = true;
        public bool SelectionVisible
        {
            get => _selectionVisible;
            set
            {
                _selectionVisible = value;
                OnPropertyChanged(nameof(SelectionVisible));
            }
        }

        public ICommand LocationSelectedCommand { get; set; }

        public ICommand GetDirectionsCommand { get; set; }

        public ICommand ComposeEmail { get; set; }

        public ICommand CallPhoneNumber { get; set; }

        public ICommand ShowImage { get; set; }

        #endregion

        #region Constructor and Public Virtual Methods
        /// <summary>
        /// All five commands use the same CanExecute predicate. The async lambdas await their
        /// handlers, and each handler catches its own exceptions.
        /// </summary>
        public AccessPointLocationDetailsViewModel(IDeliveryOptionPreferenceService optionPreferenceService,
                                                    IFraudInfoService fraudInfoService)
        {
            _optionPreferenceService = optionPreferenceService;
            _fraudInfoService = fraudInfoService;

            LocationSelectedCommand = new Command(async () =>
            {
                await HandleLocationSelected();
            }, CanExecute);

            GetDirectionsCommand = new Command(async () =>
            {
                await GetDirectionsAsync();
            }, CanExecute);

            ComposeEmail = new Command(async () =>
            {
                await SendEmailAsync();
            }, CanExecute);

            CallPhoneNumber = new Command(() =>
            {
                PhoneCall();
            }, CanExecute);

            ShowImage = new Command(() =>
            {
                ShowHideImage();
            }, CanExecute);
        }

        /// <summary>
        /// The fraud string is started on a background task and generated again at the end. Because
        /// that last call is awaited, InitAsync returns only after at least one generation has
        /// finished.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            Task.Run(async () =>
            {
                await GenerateFraudInfoProviderString();
            });

            if (navigationData != null)
            {
                // navigationData must be a Dictionary<string, object>. Any other type throws
                // InvalidCastException here.
                var data = (Dictionary<string, object>)navigationData;

                AssignNavigationData(data);
            }          

            // Runs even without navigation data. In that case AccessPointLocation is null, the
            // null-conditional chains leave LocationName and LocationAddress null, and Distance is
            // skipped.
            PopulateLocationDetailsView();
            // Sent after the display properties are filled, so a subscriber that reads this view
            // model at that point sees populated values.
            MessagingCenter.Send(this, MessagingCenterConstants.ACCESS_POINT_DETAILS_SETUP);
            await GenerateFraudInfoProviderString();
        }
        #endregion

        #region Private Methods

        void AssignNavigationData(Dictionary<string, object> data)
        {
            if (data != null)
            {
                // Both keys are read by indexer, so they must be present. A missing key throws
                // KeyNotFoundException, and a value of the wrong type throws InvalidCastException.
                _enrollmentNumber = (string)data[NavigationKeyConstants.ENROLLMENT_NUMBER];
                AccessPointLocation = (AccessPointLocationType)data[NavigationKeyConstants.LOCATION_INFO];
                PhoneNumberAutomationName = AccessPointDetailsUtils.AccessPointLocationData(AccessPointLocation);
                AccessPointLoadType loadType = AccessPointDetailsUtils.AccessPointLoadTypeData(data);
                // Only the Selection load type shows the select button. Every other load type
                // hides it.
                SelectionVisible = loadType == AccessPointLoadType.Selection;
                _accessPointSelectionType = AccessPointDetailsUtils.AccessPointSelectionTypeData(data);
                _accessPointType = AccessPointDetailsUtils.AccessPointTypeData(data);
                if (_accessPointSelectionType == AccessPointSelectionType.LocationSelection)
                {
                    _preferenceType = AccessPointDetailsUtils.PreferenceType(data);
                    _preferredLocationId = AccessPointDetailsUtils.PreferrLocationIDData(data);
                }

                // The nested checks keep a missing key from throwing. The charge data is kept only
                // when the type entry equals typeof(GetDeliverAllUAPChargeResponse) and the data
                // entry exists.
                if (data.ContainsKey(NavigationKeyConstants.ADL_CHARGE_TYPE))
                {
                    if ((Type)data[NavigationKeyConstants.ADL_CHARGE_TYPE] == typeof(GetDeliverAllUAPChargeResponse))
                    {
                        if (data.ContainsKey(NavigationKeyConstants.ADL_CHARGE_DATA))
                        {
                            _deliverAllUAPChargeResponse = (GetDeliverAllUAPChargeResponse)data[NavigationKeyConstants.ADL_CHARGE_DATA];
                        }
                    }
                }
            }
        }

        void PopulateLocationDetailsView()
        {
            LocationName = AccessPointLocation?.LocationDetails?.RetailLocation?.LocationName;
            if (AccessPointDetailsUtils.IsLockerLocation(AccessPointLocation?.LocationDetails?.RetailLocation))
            {
                // For lockers, the trimmed name gets a second line holding the parcel-locker
                // caption. The trailing-hyphen check below then tests the end of the caption, not
                // the name.
                LocationName = AccessPointLocation.LocationDetails.RetailLocation.LocationName?.Trim() + "\n" + AppStringResources.parcel_locker_caps;
                ParcelLockerVisibility = true;
            }
            // Removes only one trailing hyphen. For example, "Store -" becomes "Store " with its
            // space kept, and "Store--" becomes "Store-".
            if (LocationName != null && LocationName.EndsWith("-", StringComparison.CurrentCulture))
            {
                LocationName = LocationName.Remove(LocationName.Length - 1);
            }

            // Distance is formatted only when a non-empty distance string exists, using the
            // abbreviated unit and the app's formatting culture. Otherwise Distance keeps its
            // earlier value.
            if (!string.IsNullOrEmpty(AccessPointLocation?.Location?.Distance))
            {
                Distance = AccessPointDetailsUtils.GetDistanceWithUnitOfMeasurement(AccessPointLocation.Location.Distance,
                    AccessPointDetailsUtils.GetAbbreviatedUnitOfMeasurement(AccessPointLocation.Location.DistanceUOM), AppValues.FormattingCulture);
            }


            LocationAddress = AccessPointLocation?.LocationDetails?.RetailLocation?.Address?.LocationInfo;
            // Both visibilities come from helpers over the retail location, so the email and call
            // buttons appear only when those helpers report contact data.
            EmailVisibility = AccessPointDetailsUtils.IsEmailAvailable(AccessPointLocation?.LocationDetails?.RetailLocation);
            PhoneVisibility = AccessPointDetailsUtils.IsPhoneAvailable(AccessPointLocation?.LocationDetails?.RetailLocation);
        }

        async Task HandleLocationSelected()
        {
            // Set before analytics and the try block. The finally block clears it on every path.
            IsBusy = true;
            ReportAnalytics("onButtonClick", "11.54.1", null);
            try
            {
                // Progress is dismissed and IsBusy is reset in finally, so both are cleared after
                // an exception too.
                Progress.Show(null);
                // The base bundle always carries the enrollment number, preference type, access
                // point type and selection type. OnPostSaveLocationAsync reads the type entries by
                // indexer, so they must stay in it.
                var data = new Dictionary<string, object>() {
                        { NavigationKeyConstants.ENROLLMENT_NUMBER, EnrollmentNumber },
                        { NavigationKeyConstants.ADL_PREFERENCE_TYPE, _preferenceType },
                        { NavigationKeyConstants.ACCESS_POINT_TYPE, _accessPointType },
                        {NavigationKeyConstants.ACCESS_POINT_SELECTION_TYPE, _accessPointSelectionType}
                    };

                // For a preferred location, the chosen ID becomes the preferred ID. For an
                // alternate location, the chosen ID becomes the alternate ID and the preferred ID
                // from the navigation data is carried along.
                if (_accessPointSelectionType == AccessPointSelectionType.LocationSelection)
                {
                    if (_accessPointType == AccessPointType.PreferredAccesspointLocation)
                    {
                        data.Add(NavigationKeyConstants.PREFERRED_LOCATION_ID, AccessPointLocation.Location.LocationID);
                    }
                    else if (_accessPointType == AccessPointType.AlternateAccesspointLocation)
                    {
                        data.Add(NavigationKeyConstants.ALTERNATE_LOCATION_ID, AccessPointLocation.Location.LocationID);
                        data.Add(NavigationKeyConstants.PREFERRED_LOCATION_ID, _preferredLocationId);
                    }

                    // The last argument is the earlier preferred ID only for alternate locations,
                    // and an empty string otherwise.
                    var preferenceData = DeliveryPreferencesUtils.CreateDeliveryPreferenceBundle(_preferenceType, _accessPointType,
                    AccessPointLocation.Location.LocationID, _accessPointType == AccessPointType.AlternateAccesspointLocation ?
                                _preferredLocationId : "");
                    // For this preference type, a charge response with a positive amount saves
                    // nothing here and forwards the location and charge to the payment page
                    // instead. The amount is parsed with the invariant culture, so "4.99" goes to
                    // payment while "0.00" saves directly. When the amount is zero or there is no
                    // charge response, post-save navigation runs only if the save succeeds.
                    if (_preferenceType == PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP)
                    {
                        if (_deliverAllUAPChargeResponse != null)
                        {
                            if (double.Parse(_deliverAllUAPChargeResponse?.DeliverAllUAPCharge?.Amount, CultureInfo.InvariantCulture) > 0)
                            {
                                data.Add(NavigationKeyConstants.LOCATION_INFO, AccessPointLocation);
                                data.Add(NavigationKeyConstants.ADL_CHARGE_DATA, _deliverAllUAPChargeResponse);
                                data.Add(NavigationKeyConstants.ADL_CHARGE_TYPE, typeof(GetDeliverAllUAPChargeResponse));
                                await NavigationService.PushAsync(new DeliveryPreferencePaymentPage(), data);

                            }
                            else
                            {
                                if (await ApplyDeliveryPreference(preferenceData))
                                {
                                    await OnPostSaveLocationAsync(data);
                                }
                            }
                        }
                        else
                        {
                            if (await ApplyDeliveryPreference(preferenceData))
                            {
                                await OnPostSaveLocationAsync(data);
                            }
                        }
                    }
                    else if (_preferenceType == PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1)
                    {
                        bool shouldPerformOnPost = true;
                        if (_accessPointType == AccessPointType.AlternateAccesspointLocation)
                        {
                            shouldPerformOnPost = await ApplyDeliveryPreference(preferenceData);
                        }
                        if (shouldPerformOnPost)
                        {
                            await OnPostSaveLocationAsync(data);
                        }
                    }
                }
                else if (_accessPointSelectionType == AccessPointSelectionType.VacationSelection)
                {
                    await LoadVacationAsync();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            finally
            {
                IsBusy = false;
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Pops twice. Only the second pop carries the VacationNavigationInfo holding the chosen
        /// location ID.
        /// </summary>
        async Task LoadVacationAsync()
        {
            var vacationNavigationInfo = new DALSALOR.TelleTra.Forms.Common.Navigation.VacationNavigationInfo()
            {
                VacationPickupID = AccessPointLocation.Location.LocationID
            };
            await App.NavigationService.PopAsync();
            await App.NavigationService.PopAsync(vacationNavigationInfo);
        }

        /// <summary>
        /// The defaults apply only when data is null. navType then stays PageDisplay and nothing
        /// navigates. With LocationSelection, the stack is rebuilt from the root: the preferences
        /// page with the enrollment number, then the alternate-preferences page with the bundle.
        /// </summary>
        async Task OnPostSaveLocationAsync(Dictionary<string, object> data)
        {
            AccessPointSelectionType navType = AccessPointSelectionType.PageDisplay;
            AccessPointType accessPointType = AccessPointType.DefaultAccesspointLocation;
            string preferenceType = string.Empty;

            if (data != null)
            {
                navType = (AccessPointSelectionType)data[NavigationKeyConstants.ACCESS_POINT_SELECTION_TYPE];
                accessPointType = (AccessPointType)data[NavigationKeyConstants.ACCESS_POINT_TYPE];
                if (data.ContainsKey(NavigationKeyConstants.ADL_PREFERENCE_TYPE))
                {
                    preferenceType = data[NavigationKeyConstants.ADL_PREFERENCE_TYPE] as string;
                }
            }

            if (navType == AccessPointSelectionType.LocationSelection)
            {
                await App.NavigationService.PopToRootAsync();
                await App.NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
                await App.NavigationService.PushAsync(new AlternateDeliveryPreferencesPage(), data);

                // Right after choosing a preferred location under the NOT_IN_1 type, the bundle's
                // access point type is switched to alternate and the access point list is pushed,
                // so the next pick is the alternate location.
                if (accessPointType == AccessPointType.PreferredAccesspointLocation &&
                    preferenceType.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1) && data != null)
                {
                    data[NavigationKeyConstants.ACCESS_POINT_TYPE] = AccessPointType.AlternateAccesspointLocation;
                    await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon.AccessPointListPage(), data);
                }

            }
        }

        /// <summary>
        /// A null bundle returns false without calling the service. Otherwise the update is sent
        /// with the current fraud string, no payment response, the selected locale and the OS type.
        /// GetEnrollmentError turns the response into error text, and only empty or null text
        /// counts as success.
        /// </summary>
        async Task<bool> ApplyDeliveryPreference(MCEPackageDeliveryOptionsType deliveryOptions)
        {
            if (deliveryOptions == null)
            {
                return false;
            }

            string errorString = await MyChoiceEnrollmentUtils.GetEnrollmentError((await _optionPreferenceService?.UpdateAlternateDeliveryOptionAsync(_enrollmentNumber,
                deliveryOptions, _fraudInfoProviderString, (PaymentResponse)null, AppValues.SelectedLocale, DeviceInformation.OSType)));

            if (!string.IsNullOrEmpty(errorString))
            {
                // Rebuilt before the alert so that a retry sends a fresh fraud string.
                await GenerateFraudInfoProviderString();
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
                return false;
            }
            return true;
        }

        async Task GetDirectionsAsync()
        {
            try
            {
                // The parse results are ignored. An unparsable or missing coordinate leaves 0, so
                // the map opens at 0 for that axis instead of failing. The invariant culture means
                // "40.7" parses with a dot on any device locale.
                double.TryParse(AccessPointLocation.Location.Geocode.Latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude);
                double.TryParse(AccessPointLocation.Location.Geocode.Longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude);

                var location = new Location(latitude, longitude);
                var options = new MapLaunchOptions { NavigationMode = NavigationMode.Driving };

                // A null Location or Geocode above throws before this call, and so does any
                // failure opening the map; both go to the catch block.
                await Map.OpenAsync(location, options);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        async Task SendEmailAsync()
        {
            try
            {
                string emailAddress = AccessPointLocation.LocationDetails.RetailLocation.EmailAddress;
                // iOS composes through the device operations service. Other platforms use
                // Xamarin.Essentials Email with the address as the only recipient.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DeviceOperationsService.ComposeEmail(emailAddress);
                }
                else
                {
                    var message = new EmailMessage
                    {
                        To = { emailAddress }
                    };
                    await Email.ComposeAsync(message);
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        void PhoneCall()
        {
            try
            {
                // The catch is bare, so every failure shows the same not-supported alert. That
                // includes a null link in the retail-location chain as well as a device without a
                // dialer.
                PhoneDialer.Open(AccessPointLocation.LocationDetails.RetailLocation.Phone);
            }
            catch
            {
                DialogService.DisplayAlert("", AppStringResources.featureNotSupportedOnDevice, AppStringResources.ok);
            }
        }

        /// <summary>
        /// The flag starts false with the view text, so the first tap shows the image and switches
        /// to the close text, and the next tap reverses both. IsBusy is set and cleared within the
        /// same synchronous call.
        /// </summary>
        void ShowHideImage()
        {
            IsBusy = true;
            ShouldShowImage = !ShouldShowImage;

            if (ShouldShowImage)
            {
                ShowImageString = AppStringResources.close_image;
            }
            else
            {
                ShowImageString = AppStringResources.view_store_photo;
            }

            IsBusy = false;

        }

        async Task GenerateFraudInfoProviderString()
        {
            var currentLocation = await FraudInfoProviderUtils.GetGeolocation();
            string threatMatrixID = string.Empty;

            if (currentLocation != null)
            {
                // The session ID is requested with the device coordinates when a geolocation is
                // available.
                threatMatrixID = await _fraudInfoService.GetSolviNiaSessionID(currentLocation.Latitude, currentLocation.Longitude);
            }
            else
            {
                // With no geolocation, the session ID is requested for 0.0, 0.0.
                threatMatrixID = await _fraudInfoService.GetSolviNiaSessionID(0.0, 0.0);
            }


            // Built from AppValues.Blackbox, not from the field's current value, so repeated calls
            // replace the string instead of nesting earlier output.
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, threatMatrixID);
        }
        #endregion
    }
}
