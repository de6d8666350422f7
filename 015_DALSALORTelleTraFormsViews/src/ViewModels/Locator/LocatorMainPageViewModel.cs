/*
 * View model for the locator start page, which finds drop locations from a typed address plus a
 * picked country, from the device's current position, or from a position handed in by a widget.
 * InitAsync loads the supported countries from local storage, fills the country picker and
 * preselects the country of the current locale; when the navigation data carries the widget
 * marker, it reports an event and loads locations for the given position. The address and
 * current-location paths both end in LoadLocationsAsync, which packs the locator input and a
 * current-location flag into navigation data and pushes the phone or tablet summary page. The
 * current-location path requests permission, re-reads the status when granted, and then branches
 * to an alert, a settings prompt or a geolocation lookup. The address and geolocation paths clear
 * AppValues.LocationFilterOptions before navigating; the widget path leaves them as they are.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Utils.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Views.Locator;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;
using MainThread = DALSALOR.TelleTra.PCL.Services.Services.MainThread;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator
{
    public class LocatorMainPageViewModel : BaseViewModel
    {
        string _searchAddressField = string.Empty;

        /// <summary>
        /// Filled in InitAsync and used there only to build CountryList.
        /// </summary>
        Dictionary<string, string> _supportedCountries;

        LocatorResponse _locResponse;

        List<PickerItem> _countryList;

        /// <summary>
        /// Replacing this list, or LocResponse below, raises no change notification, so bound views
        /// are not told of the new value.
        /// </summary>
        List<DropLocationType> _dropLocationList = new List<DropLocationType>();

        /// <summary>
        /// Only ever set to the empty-address message in this class and never cleared afterwards.
        /// </summary>
        public string ErrorHandler
        {
            get
            {
                return _errorHandler;
            }
            set
            {
                _errorHandler = value;
                OnPropertyChanged(nameof(ErrorHandler));
            }
        }

        public string SearchAddressField
        {
            get
            {
                return _searchAddressField;
            }
            set
            {
                _searchAddressField = value;
                OnPropertyChanged(nameof(SearchAddressField));
            }
        }

        public bool UseCurrentLocation { get; set; }

        /// <summary>
        /// Set by the widget path and by a successful geolocation; setting it raises no change
        /// notification.
        /// </summary>
        public LatLng CurrentLocation { get; set; }

        public List<PickerItem> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                _countryList = value;
                OnPropertyChanged(nameof(CountryList));
            }
        }

        public List<DropLocationType> DropLocationList
        {
            get
            {
                return _dropLocationList;
            }
            set
            {
                _dropLocationList = value;
            }
        }

        public LocatorResponse LocResponse
        {
            get
            {
                return _locResponse;
            }
            set
            {
                _locResponse = value;
            }
        }

        /// <summary>
        /// On Android the option depends on Google Play Services being available; on every other OS
        /// it is always offered. The value is computed on each read and never announced through a
        /// change notification.
        /// </summary>
        public bool ShowCurrentLocationOption
        {
            get
            {
                return DeviceInformation.OSType == OSTypEnum.Android ? DeviceInfoService.HasGooglePlayServices : true;
            }
        }

        /// <summary>
        /// A non-null item also sets SelectedCountryCode to its UniqueID; setting null leaves the
        /// previous code in place, so address searches keep using the last chosen country.
        /// </summary>
        public PickerItem SelectedCountry
        {
            get
            {
                return selectedCountry;
            }
            set
            {
                selectedCountry = value;
                OnPropertyChanged(nameof(SelectedCountry));
                if (value != null)
                {
                    SelectedCountryCode = value.UniqueID;
                }
            }
        }

        public string SelectedCountryCode
        {
            get
            {
                return selectedCountryCode;
            }
            set
            {
                selectedCountryCode = value;
                OnPropertyChanged(nameof(SelectedCountryCode));
            }
        }

        public bool IsLoading 
        { 
            get
            {
                return _loading;
            }
            set
            {
                _loading = value;
                OnPropertyChanged(nameof(IsLoading));
            }
        }

        public ICommand GetLocationsWithAddressCommand { get; set; }

        public ICommand GetLocationsWithCurrentLocationCommand { get; set; }

        public ICommand CompletedCommand { get; set; }

        bool _loading;

        string _errorHandler;

        private readonly IDeviceOperations _deviceSettings;

        PickerItem selectedCountry;

        string selectedCountryCode;

        /// <summary>
        /// deviceSettings may be null; OpenSettingsOnDevice uses a null-conditional call, so the
        /// Settings choice then does nothing.
        /// </summary>
        public LocatorMainPageViewModel(IDeviceOperations deviceSettings)
        {
            _deviceSettings = deviceSettings;

            GetLocationsWithAddressCommand = new Command(
            async () =>
            {
                // Command to get Drop locations based on searched address.
                await GetLocationsWithAddressAsync();
            },
            CanExecute); 

            GetLocationsWithCurrentLocationCommand = new Command(
            async () =>
            {
                // Command to get Drop locations based on user's current location.
                await GetLocationsWithCurrentLocationAsync();
            },
            CanExecute); 

            // Unlike the two button commands, this has no CanExecute predicate, so the keyboard
            // submit runs the address search whenever it is raised.
            CompletedCommand = new Command(
            async () =>
            {
                // Command called when user presses "Enter"/"Go" button on the keyboard.
                 await GetLocationsWithAddressAsync();
            });
        }

        /// <summary>
        /// The order matters: the supported countries must be loaded before the picker list is
        /// built, and the list must exist before the default country is looked up in it.
        /// </summary>
        public async override Task InitAsync(object navigationData)
        {
            // Get countries that are supported by locator from file in local storage.
            _supportedCountries = LocatorUtils.GetDynamicLocationsList();

            // Initialize search field to blank.
            SearchAddressField = string.Empty;

            // Initialize picker's content.
            CountryList = LocatorMainPageViewModelUtility.GetCountryListForPicker(_supportedCountries);

            // Initialize picker to user's default country.
            SelectedCountry = LocatorMainPageViewModelUtility.GetSelectedCountry(CountryList, AppValues.SelectedLocale.Country);

            // Non-null navigation data is expected to be a Dictionary<string, object>, and the
            // widget marker key must hold the same string as its name.
            if (navigationData != null)
            {
                var navigationDataDic = (navigationData as Dictionary<string, object>);
                if (navigationDataDic.ContainsKey("DALSALOR_WIDGET") && ((navigationDataDic["DALSALOR_WIDGET"] as string) == "DALSALOR_WIDGET"))
                {
                    // The widget passes its position under the LatLng key; a null position still
                    // reports the plain widget event, but no locations are loaded.
                    LatLng location = (navigationData as Dictionary<string, object>)["LatLng"] as LatLng;
                    MonitoringService.ReportEvent(
                        location != null ?
                        "LocatorLoadedViaWidgetWithLocation" :
                        "LocatorLoadedViaWidget"
                    );

                    await LoadLocatorFromLocationsWidget(location);
                }
            }
        }

        /// <summary>
        /// A null location returns without navigating; any exception is passed to ExceptionHandler
        /// and not rethrown, so InitAsync still completes.
        /// </summary>
        private async Task LoadLocatorFromLocationsWidget(LatLng location)
        {
            try
            {
                if (location != null)
                {
                    CurrentLocation = location;
                    await LoadLocationsAsync(LocatorMainPageViewModelUtility.GetGlobalLocatorInputForGeoCode(location));
                }
            }
            catch (Exception genericException)
            {
                ExceptionHandler.Handle(genericException, nameof(LoadLocatorFromLocationsWidget), 224);
            }
        }

        private async Task GetLocationsWithAddressAsync()
        {
            // The analytics event is sent on every press, even when the search field is empty.
            ReportAnalytics("onButtonClick", "11.2", null);

            // Whitespace-only input counts as empty: for example "   " sets the error message and
            // shows an information notification instead of navigating.
            if (!string.IsNullOrWhiteSpace(SearchAddressField))
            {
                // Resets any stored filter options so the new search starts without them.
                AppValues.LocationFilterOptions = null;
                // The address text is combined with SelectedCountryCode, which keeps its previous
                // value if the picker was cleared.
                var addressComponents = LocatorMainPageViewModelUtility.GetGlobalLocatorInputForAddress(SearchAddressField, SelectedCountryCode);
                await LoadLocationsAsync(addressComponents);
            }
            else
            {
                ErrorHandler = AppStringResources.locator_error_msg;
                await OnNotificationCreated(string.Empty, AppStringResources.locator_error_msg, NotificationType.Information);
            }
        }

        private async Task GetLocationsWithCurrentLocationAsync()
        {
            ReportAnalytics("onButtonClick", "11.1", null);
            // The progress indicator is dismissed in the finally block, so it closes whether the
            // lookup succeeds, fails or ends in a dialog.
            Progress.Show(AppStringResources.location_radio_label);

            PermissionStatus status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();

            try
            {
                // When the request reports a grant, the status is read again with
                // CheckStatusAsync; otherwise the request result is used as it is.
                if (LocatorMainPageViewModelUtility.IsPermissionStatusRequestGranted(status))
                {
                    status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                }

                await HandlePermissionStatusAsync(status);
            }
            catch (Exception exception)
            {
                // Any failure during status handling or location loading is logged and reported to
                // the user with a generic location-feature error.
                ExceptionHandler.Handle(exception, nameof(GetLocationsWithCurrentLocationAsync), 271);
                await DialogService.DisplayAlertAsync(AppStringResources.find_a_location, AppStringResources.location_feature_error, AppStringResources.ok);
            }
            finally
            {
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Unknown shows an error alert, Granted fetches the position, Denied and Disabled show the
        /// location-services alert, and Restricted ends silently with no message.
        /// </summary>
        private async Task HandlePermissionStatusAsync(PermissionStatus status)
        {
            switch (status)
            {
                case PermissionStatus.Unknown:
                    await LocationServiceStatusUnknownAsync();
                    break;
                   
                case PermissionStatus.Granted:
                    await HandleLocationPermissionsAsync();
                    break;

                case PermissionStatus.Denied:
                case PermissionStatus.Disabled:  // If LocationWhenInUse set to AppPermission.Denied
                    await AppPermissionsLocationServicesTurnedOffPopupAsync();
                    break;

                case PermissionStatus.Restricted:
                    //User cannot change the App's status, possibly due to
                    //active restrictions such as parental controls being in place.
                    break;
            }
        }
           
        private async Task LocationServiceStatusUnknownAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.location_feature_error, AppStringResources.ok);
        }

        private async Task HandleLocationPermissionsAsync()
        {
            // A null result is treated as the device's location services being off, and the user
            // is offered the device settings.
            LatLng location = await LocatorMainPageViewModelUtility.GetGeolocation();
            if (location != null) //This is needed to make sure Lat Lng have always a value
            {   
                // The coordinates are copied into a new LatLng rather than keeping the returned
                // object.
                CurrentLocation = new LatLng(location.Latitude, location.Longitude);
                AppValues.LocationFilterOptions = null;
                Logger.Debug(MainThread.OnUIThread ? "GetCurrentLocation: ON UI Thread" : "GetCurrentLocation: On Separate Thread");
                // Passing true tells the summary page that the search came from the user's current
                // location.
                await LoadLocationsAsync(LocatorMainPageViewModelUtility.GetGlobalLocatorInputForGeoCode(new LatLng(location.Latitude, location.Longitude)), true);
            }
            else if (location == null)
            {
                // If device's GPS is turned off, show popup asking user to turn it on.
                await DeviceLocationServicesTurnedOffPopupAsync();
            }
        }

        private async Task AppPermissionsLocationServicesTurnedOffPopupAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.location_service_not_enabled_alert, AppStringResources.ok);
        }

        private async Task DeviceLocationServicesTurnedOffPopupAsync()
        {
            // The decision is true only when the user picks the Settings button; Cancel leaves the
            // user on this page.
            if (await OnAwaitDecision(AppStringResources.find_a_location, AppStringResources.location_current_error, AppStringResources.settings, AppStringResources.cancel_button_text, NotificationType.Information))
            {
                // Go to Device Settings.
                OpenSettingsOnDevice();
            } 
        }


        void OpenSettingsOnDevice()
        {
            _deviceSettings?.OpenDeviceSettings();
        }

        /// <summary>
        /// Generic method to load locator locations
        /// </summary>
        /// <param name="glInputRequest">Locator input built from the searched address or from the current location</param>
        /// <param name="isCurrentLocation">Whether the user's current location is used</param>
        private async Task LoadLocationsAsync(GlobalLocatorInput glInputRequest, bool isCurrentLocation = false)
        {

            Logger.Debug("On Main Thread:" + MainThread.OnUIThread.ToString());

            var navigationDatas = new Dictionary<string, object>()
            {
                { "GLOBAL_LOCATOR_INPUT", glInputRequest },
                { "IS_USER_CURRENT_LOCATION_CLICKED", isCurrentLocation }
            };

            //Navigation change to tablet page.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                await NavigationService.PushAsync(new LocatorSummaryPage(), navigationDatas);
            }
            else
            {
                await NavigationService.PushAsync(new LocatorSummaryPageTablet(), navigationDatas);
            }
        }
    }
}
