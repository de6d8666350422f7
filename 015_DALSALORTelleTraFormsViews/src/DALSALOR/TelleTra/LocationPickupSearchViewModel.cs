/*
 * Runs the screen where a user searches for a pickup location for a tracked package. InitAsync
 * loads tracking details for the tracking number in the navigation data into _trackForm and
 * pre-fills SearchAddress from the package's ship-to address. Two commands start a search: one
 * from the typed address, one from the device's position after a permission check, a geolocation
 * lookup and reverse geocoding. Both paths query the backend through
 * GetDALSALORLocationsFromBackendAsync and pass the reply to HandleLocationsResponse, which on
 * success leaves this page for the summary page. _trackForm stays null when loading fails, and is
 * read by almost every later step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackingSnapshot;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.DCO;
using Xamarin.Essentials;
using Xamarin.Forms;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using MainThread = DALSALOR.TelleTra.PCL.Services.Services.MainThread;

namespace DALSALOR.TelleTra
{
    public class LocationPickupSearchViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only in InitAsync, and only when the tracking details load without error. UpdateView
        /// returns early on null, and other readers use null-conditional access or hand it to the
        /// utility checks.
        /// </summary>
        private TrackingDetailsForm _trackForm;

        private AddressType _searchAddress;

        private readonly ITrackingDetailsService _trackDetailsService;

        private readonly IDCOService _dcoService;

        private readonly IDeviceOperations _deviceSettings;

        /// <summary>
        /// Backing field of ShowCurrentLocationOption; despite its name it only controls whether
        /// the current-location option is shown.
        /// </summary>
        private bool _searchCurrentLocation;

        /// <summary>
        /// Read from the navigation data in InitAsync and passed on unchanged to the summary page
        /// under the same key.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        private readonly IMcclService _mcclService;

        #region Properties

        public AddressType SearchAddress
        {
            get => _searchAddress;
            private set
            {
                _searchAddress = value;
                OnPropertyChanged(nameof(SearchAddress));
            }
        }

        public bool ShowCurrentLocationOption
        {
            get => _searchCurrentLocation;
            set
            {
                _searchCurrentLocation = value;
                OnPropertyChanged(nameof(ShowCurrentLocationOption));
            }
        }

        /// <summary>
        /// The expression-bodied getter builds a new Command on every read; CanExecute comes from
        /// the base view model. SearchLocationsAsync also shows and dismisses Progress itself.
        /// </summary>
        public ICommand SubmitSearchLocationCommand =>
            new Command(async () =>
            {
                Progress.Show();
                await SearchLocationsAsync();
                Progress.Dismiss();
            }, CanExecute);

        /// <summary>
        /// Like the search command, a new Command is built on each read, and
        /// GetCurrentUserLocationAsync shows and dismisses Progress as well.
        /// </summary>
        public ICommand UseCurrentLocationCommand =>
            new Command(async () =>
            {
                Progress.Show();
                await GetCurrentUserLocationAsync();
                Progress.Dismiss();
            }, CanExecute);

        #endregion

        public LocationPickupSearchViewModel(ITrackingDetailsService trackingDetailsService, IDCOService dcoService, IMcclService mcclService, IDeviceOperations deviceSettings)
        {
            _deviceSettings = deviceSettings;
            _trackDetailsService = trackingDetailsService;
            _dcoService = dcoService;
            _mcclService = mcclService;
        }

        /// <summary>
        /// Does nothing unless navigationData is a Dictionary&lt;string, object&gt;, so
        /// SearchAddress then stays null. The tracking key is read with the indexer, which throws
        /// KeyNotFoundException if it is absent; HasMyChoice picks which service call loads the
        /// details.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            if (navigationData is Dictionary<string, object> data)
            {
                _trackRequestInfo = (TrackRequestInfo)data["TRACKING_REQUEST_INFO_KEY"];

                var fullTrackingDetails = LocalStore.AppValues.HasMyChoice ?
                   await _trackDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, LocalStore.AppValues.SelectedLocale) :
                   await _trackDetailsService.GetFullTrackingDetailsWithSessionAsync(_trackRequestInfo.TrackingNumber, LocalStore.AppValues.SelectedLocale);

                // A null result or one with HasError leaves _trackForm null, and UpdateView then
                // changes nothing.
                if (fullTrackingDetails != null && !fullTrackingDetails.HasError)
                {
                    _trackForm = fullTrackingDetails.TrackResponse.ToTrackingResult();
                }

                // The address entry is optional. A fresh AddressType is used when it is missing or
                // null, so UpdateView always has an object to write into.
                if (data.ContainsKey("PARAM_ADDRESS") && data["PARAM_ADDRESS"] != null)
                {
                    SearchAddress = (AddressType)data["PARAM_ADDRESS"];
                }
                else
                {
                    SearchAddress = new AddressType();
                }
                // Runs after SearchAddress is set because it writes into it. Ship-to values such
                // as CountryCode and PostalCode overwrite those of a passed-in address.
                UpdateView();
            }
        }

        /// <summary>
        /// Asks for when-in-use location permission and, when the utility reports it granted, reads
        /// the status again with CheckStatusAsync. That status decides the branch in
        /// HandlePermissionStatusAsync. Exceptions inside the try become an alert, and the finally
        /// clears Progress and IsBusy on every path through it.
        /// </summary>
        public async Task GetCurrentUserLocationAsync()
        {
            Logger.Debug(MainThread.OnUIThread ? "GetCurrentLocation: ON UI Thread" : "GetCurrentLocation: On Separate Thread");
            Progress.Show();

            var response = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            try
            {
                if (LocationPickupSearchUtils.IsPermissionStatusRequestGranted(response))
                {
                    response = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                }

                await HandlePermissionStatusAsync(response);
            }
            catch (Exception ex)
            {
                await ExceptionErrorHandleAsync(ex);
            }
            finally
            {
                Progress.Dismiss();
                IsBusy = false;
            }
        }

        /// <summary>
        /// Chooses an alert by the exception's Message and by whether SearchAddress, the form's
        /// address and not a geocoded one, is in the ship-to country. A matching country gives "no
        /// locations found", a non-matching one the "location service not enabled" text, and a null
        /// message a generic feature error.
        /// </summary>
        private async Task ExceptionErrorHandleAsync(Exception ex)
        {
            if (ex.Message != null)
            {
                if (LocationPickupSearchUtils.IsGeoCodedCountrySameAsPackagesShipToCountry(SearchAddress, _trackForm))
                {
                    await DialogService.DisplayAlertAsync(string.Empty,
                        AppStringResources.noLocationsFound,
                        AppStringResources.ok);
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty,
                        AppStringResources.location_service_not_enabled_alert,
                        AppStringResources.ok);
                }
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty,
                    AppStringResources.location_feature_error,
                    AppStringResources.ok);
            }
        }

        /// <summary>
        /// Unknown shows a generic error, Granted goes on to the location lookup, and Denied and
        /// Disabled share one alert. Restricted shows nothing, and any value without a case is
        /// ignored.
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
                case PermissionStatus.Disabled:
                    await AppPermissionsLocationServicesTurnedOffPopupAsync();
                    break;

                case PermissionStatus.Restricted:
                    break;
            }
        }

        private async Task LocationServiceStatusUnknownAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty,
                AppStringResources.location_feature_error, AppStringResources.ok);
        }

        /// <summary>
        /// A null geolocation is taken to mean device location services are off, so the settings
        /// prompt is offered. ReverseGeocode may return null, and that result is passed on as is. A
        /// null from the nearby query, on a country mismatch or a caught failure, gives the "no
        /// locations found" alert.
        /// </summary>
        private async Task HandleLocationPermissionsAsync()
        {
            var geolocation = await LocationPickupSearchUtils.GetAddressForGeolocation();
            if (geolocation != null)
            {
                var searchAddress = await ReverseGeocode(geolocation.Latitude, geolocation.Longitude);
                var locationsResponse = await GetDALSALORLocationsNearbyFromBackendsAsync(searchAddress);

                if (locationsResponse != null)
                {
                    await HandleLocationsResponse(searchAddress, locationsResponse);
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty,
                        AppStringResources.noLocationsFound,
                        AppStringResources.ok);
                }
            }
            else
            {
                await DeviceLocationServicesTurnedOffPopupAsync();
            }
        }

        /// <summary>
        /// Opens device settings only when the decision dialog returns true.
        /// </summary>
        private async Task DeviceLocationServicesTurnedOffPopupAsync()
        {
            if (await OnAwaitDecision(AppStringResources.find_a_location,
                    AppStringResources.location_current_error,
                    AppStringResources.settings,
                    AppStringResources.cancel_button_text,
                    NotificationType.Information))
            {
                OpenSettingsOnDevice();
            }
        }

        private async Task AppPermissionsLocationServicesTurnedOffPopupAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty,
                AppStringResources.location_service_not_enabled_alert, AppStringResources.ok);
        }

        private void OpenSettingsOnDevice()
        {
            // With no device service injected, nothing happens.
            _deviceSettings?.OpenDeviceSettings();
        }

        /// <summary>
        /// Hides the soft keyboard first, then validates SearchAddress. An invalid address only
        /// gets the missing-field alert and no backend call. Progress and IsBusy are reset after
        /// either branch.
        /// </summary>
        public async Task SearchLocationsAsync()
        {
            Progress.Show();
            IsBusy = true;
            ServiceContainer.Resolve<ISoftInputService>(false).HideKeyboard();
            if (LocationPickupSearchUtils.IsValidSearch(SearchAddress))
            {
                // _trackForm stays null when the tracking details failed to load in InitAsync, and
                // the country code is then null.
                var usersSearchAddress = LocationPickupSearchUtils.CleanupSearchAddressForBackend(SearchAddress, _trackForm?.ShipToAddressType?.ToLocationInfo().CountryCode);

                // Returns null after its own error alert has been shown. HandleLocationsResponse
                // still runs with that null.
                var locationsResponse = await GetDALSALORLocationsFromBackendAsync(usersSearchAddress);

                await HandleLocationsResponse(usersSearchAddress, locationsResponse);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty,
                    AppStringResources.missingRequiredField,
                    AppStringResources.ok);
            }

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Passes null to McclUtils when locationsResponse is null, through the null-conditional
        /// access. On success it navigates away; otherwise the ErrorDescription from the status
        /// object is shown.
        /// </summary>
        private async Task HandleLocationsResponse(AddressType usersSearchAddress, MyChoiceDalsalorLocationsResponse locationsResponse)
        {
            var successObject = await McclUtils.GetMcclResponseStatus(locationsResponse?.McclLocationsResponse);
            if (successObject.IsSuccess)
            {
                await ReturnToLocationPickupSummaryPageWithSearchLocationInfoAsync(locationsResponse, usersSearchAddress);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty,
                    successObject.ErrorDescription,
                    AppStringResources.ok);
            }
        }

        /// <summary>
        /// Steps run in order: address lines, field values, required flags, then entry-field
        /// limits. The first three run only when a ship-to address exists, but entry fields and the
        /// current-location flag are set either way. The flag depends on OS type, Google Play
        /// services, the selected locale's country and the tracking form.
        /// </summary>
        private void UpdateView()
        {
            if(_trackForm == null)
            {
                return;
            }

            var shipToAddress = _trackForm.ShipToAddressType?.ToLocationInfo();

            if (shipToAddress != null)
            {
                InitializeSearchAddressLines(shipToAddress);
                InitializeAddressValues(shipToAddress);
                InitializeRequiredValues();
            }
            InitializeEntryFields();
            ShowCurrentLocationOption = LocationPickupSearchUtils.IsCurrentLocationButtonVisible(DeviceInformation.OSType, DeviceInfoService.HasGooglePlayServices, LocalStore.AppValues.SelectedLocale?.Country, _trackForm);

        }

        /// <summary>
        /// Queries the backend only when the geocoded country equals the package's ship-to country;
        /// otherwise null is returned with no request. Exceptions are logged through
        /// ExceptionHandler and also give null.
        /// </summary>
        private async Task<MyChoiceDalsalorLocationsResponse> GetDALSALORLocationsNearbyFromBackendsAsync(AddressType userGeoCodedAddress)
        {
            MyChoiceDalsalorLocationsResponse locationsResponse = null;
            try
            {
                if (LocationPickupSearchUtils.IsGeoCodedCountrySameAsPackagesShipToCountry(userGeoCodedAddress, _trackForm))
                {
                    locationsResponse = await GetDALSALORLocationsFromBackendAsync(LocationPickupSearchUtils.FormatUserGeoCodeAddressForDALSALORBackend(userGeoCodedAddress));
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetDALSALORLocationsNearbyFromBackendsAsync));
            }
            return locationsResponse;
        }

        /// <summary>
        /// Copies up to three lines, trimmed, and skips null or empty entries, so SearchAddress
        /// keeps its old value at those positions. Example: ["12 Main St ", "", "Unit 4"] gives
        /// AddressLine1 "12 Main St", AddressLine2 unchanged and AddressLine3 "Unit 4".
        /// </summary>
        private void InitializeSearchAddressLines(LocationInfo address)
        {
            if (address.AddressLine != null)
            {
                if (address.AddressLine.Count > 0 && !string.IsNullOrEmpty(address.AddressLine[0]))
                {
                    SearchAddress.AddressLine1 = address.AddressLine[0].Trim();
                }

                if (address.AddressLine.Count > 1 && !string.IsNullOrEmpty(address.AddressLine[1]))
                {
                    SearchAddress.AddressLine2 = address.AddressLine[1].Trim();
                }

                if (address.AddressLine.Count > 2 && !string.IsNullOrEmpty(address.AddressLine[2]))
                {
                    SearchAddress.AddressLine3 = address.AddressLine[2].Trim();
                }
            }
        }

        private void InitializeRequiredValues()
        {
            SearchAddress.PostalCodeFieldData.IsRequired = true;
            SearchAddress.AddressLine1FieldData.IsRequired = false;
            SearchAddress.CityFieldData.IsRequired = false;
            SearchAddress.StateFieldData.IsRequired = false;
        }

        /// <summary>
        /// CountryCode and PostalCode are assigned even when the source values are null, so they
        /// replace anything already in SearchAddress. Word capitalization applies to every user
        /// entry field. The country's display name is looked up in the app's translation culture.
        /// </summary>
        private void InitializeAddressValues(LocationInfo address)
        {
            SearchAddress.CountryCode = address.CountryCode;
            SearchAddress.PostalCode = address.PostalCode?.Trim();
            var autoCapitalizationOption = AutoCapitalizationOption.Words;
            var userEntryFields = SearchAddress.UserEntryFields.ToArray();

            FieldData.SetCapOptionsOnFields(autoCapitalizationOption, userEntryFields);
            SearchAddress.Country = ResourceReader.GetFullCountryName(address.CountryCode, LocalStore.AppValues.TranslationCulture);

            // City is trimmed before the empty check. A null City is skipped.
            if (!string.IsNullOrEmpty(address.City?.Trim()))
            {
                SearchAddress.City = address.City.Trim();
            }

            // "00" counts as no state, like null or empty. A state whose name lookup comes back
            // empty has its picker value cleared by setting it to a new PickerItem and then to
            // null.
            if (!string.IsNullOrEmpty(address.StateOrProvince) && !address.StateOrProvince.Equals("00"))
            {
                SearchAddress.StateProvince = ResourceReader.GetFullStateNameFromCode(address.StateOrProvince, address.CountryCode, LocalStore.AppValues.TranslationCulture);
                if (string.IsNullOrEmpty(SearchAddress.StateProvince))
                {
                    SearchAddress.StateFieldData.Value = new PickerItem();
                    SearchAddress.StateFieldData.Value = null;
                }
                // The length is checked before trimming. "CA" (length 2) is stored as the code,
                // but "CA " (length 3) and "Ontario" (length 7) are not.
                if (address.StateOrProvince.Length < 3)
                {
                    SearchAddress.StateProvinceCode = address.StateOrProvince.Trim();
                }
                // The state picker stays filled but is disabled when the tracking form passes
                // IsStateRestrictedGood.
                if (LocationPickupSearchUtils.IsStateRestrictedGood(_trackForm))
                {
                    SearchAddress.StateFieldData.IsEnabled = false;
                }
            }
        }

        private void InitializeEntryFields()
        {
            if (SearchAddress.UserEntryFields.Count > 0)
            {
                SearchAddress.AddressLine2FieldData.MaxLength = AddressType.ADDRESS_LINE2_DC_MAX_LENGTH;
                SearchAddress.AddressLine3FieldData.MaxLength = AddressType.ADDRESS_LINE3_DC_MAX_LENGTH;

                SearchAddress.PostalCodeFieldData.IsRequired = true;
                SearchAddress.AddressLine1FieldData.IsRequired = false;
                SearchAddress.CityFieldData.IsRequired = false;
            }
        }

        /// <summary>
        /// Builds the request from a DeepCopy of the given address rather than the object itself.
        /// When the utility says the search page held no user address, the tracking form's ship-to
        /// address is used instead. Every failure path returns null after an alert is shown.
        /// </summary>
        private async Task<MyChoiceDalsalorLocationsResponse> GetDALSALORLocationsFromBackendAsync(AddressType searchAddress)
        {
            MyChoiceDalsalorLocationsResponse locationsResponse = null;
            try
            {
                AddressType userEnteredAddress = searchAddress == null ? null : searchAddress.DeepCopy();

                if (LocationPickupSummaryUtils.ConfirmNoUserEnteredAddressFromSearchPage(searchAddress))
                {
                    userEnteredAddress = _trackForm?.ShipToAddressType?.DeepCopy();
                }

                // The request combines the chosen address with _trackForm and a false flag.
                // Headers carry the access and authentication tokens, login state, selected locale
                // and tracking form.
                var getLocationsRequest = LocationPickupSummaryUtils.CreateRequestToGetLocations(userEnteredAddress.DeepCopyAddressInfo(), _trackForm, false);

                var url = AppConstants.APP_DOMAIN + "/deliverychange/v1/locations";
                var headers =  McclUtils.GetMCCLRequestHeaders( LocalStore.AppValues.accessToken, 
                LocalStore.AppValues.AuthenticationToken,
                LocalStore.AppValues.LoggedInState,
                LocalStore.AppValues.SelectedLocale,
                    _trackForm);

                locationsResponse = await _mcclService.GetDalsalorLocationsAsync(getLocationsRequest, headers,url);
            }
            catch (PartialContentExeption ca)
            {
                var failedResponse = GetFailedResponseFromString(ca.Content);
                var errorDescription = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclLocationsResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDescription, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorDescription = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclLocationsResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDescription, AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorDescription = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclLocationsResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDescription, AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorDescription = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclLocationsResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDescription, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Message.ToString());
                var errorDescription = await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.McclLocationsResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDescription, AppStringResources.ok);
                ExceptionHandler.Handle(ex, nameof(GetDALSALORLocationsFromBackendAsync));
            }
            return locationsResponse;
        }

        /// <summary>
        /// Error bodies are read as the same response type as a success, so error codes sit at
        /// McclLocationsResponse.Errors.
        /// </summary>
        private MyChoiceDalsalorLocationsResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceDalsalorLocationsResponse>(errorResponse);
        }

        /// <summary>
        /// The data keys carry the tracking request info, the backend reply and the address that
        /// was searched.
        /// </summary>
        private async Task ReturnToLocationPickupSummaryPageWithSearchLocationInfoAsync(MyChoiceDalsalorLocationsResponse locationsResponse, AddressType userEnteredAddress)
        {
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                { "TRACKING_REQUEST_INFO_KEY" , _trackRequestInfo },
                { "MCCL_LOCATIONS_KEY" , locationsResponse },
                { "USERS_ADDRESS_KEY" , userEnteredAddress }
            };

            // Two pages are removed from the navigation stack before the summary page is pushed
            // with the data.
            await NavigationService.PopAsync();
            await NavigationService.PopAsync();
            await NavigationService.PushAsync(new LocationPickupSummaryPage(), data);
        }

        /// <summary>
        /// Only the first placemark is used; null is returned when there is none or the result is
        /// null. AdminArea goes into StateProvinceCode unchanged.
        /// </summary>
        private async Task<AddressType> ReverseGeocode(double latitude, double longitude)
        {
            var placemark = (await Geocoding.GetPlacemarksAsync(new Location
            {
                Latitude = latitude,
                Longitude = longitude
            }))?.FirstOrDefault();

            if (placemark != null)
            {
                // AddressLine1 joins the house number and street with a space. SubThoroughfare
                // "221" and Thoroughfare "Baker Street" give "221 Baker Street", and a null
                // SubThoroughfare leaves a leading space.
                return new AddressType
                {
                    AddressLine1 = $"{placemark.SubThoroughfare} {placemark.Thoroughfare}",
                    City = placemark.Locality,
                    StateProvinceCode = placemark.AdminArea,
                    PostalCode = placemark.PostalCode,
                    CountryCode = placemark.CountryCode
                };
            }

            return null;
        }
    }
}
