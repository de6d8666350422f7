/*
 * Runs a locator results page: it fetches drop locations from ILocatorService and shows them as a
 * summary list or as map pins. It also lets the user redo the search for the visible map area,
 * search from the device position, switch views and apply filters. Every search goes through
 * GetLocationsAsync, which takes a radius from the map's visible region, calls the service, and
 * sends the response down an error path or into HandleAddressForGeoCodeAsync. Both paths end in
 * MapLocationsAsync, which rebuilds LocationsList. The chosen view is kept in the
 * LOCATORDISPLAYMODE preference, and active filters are shared through
 * AppValues.LocationFilterOptions. MapViewHandler must be assigned before InitAsync runs, because
 * a search reads it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Definitions;
using DALSALOR.TelleTra.Forms.Common.Enumeration;
using DALSALOR.TelleTra.Forms.Common.Helper;
using DALSALOR.TelleTra.Forms.Common.Interfaces;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.Models.Module;
using DALSALOR.TelleTra.Forms.Common.Utils.Locator;
using DALSALOR.TelleTra.Forms.Views.Locator;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Preferences = DALSALOR.TelleTra.PCL.Services.Services.Preferences;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator
{
    public class LocatorSummaryPageViewModel : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Results kept after the radius cut in HandleAddressForGeoCodeAsync; set to null when an
        /// error response is shown on the map view.
        /// </summary>
        private List<DropLocationType> _dropLocationsList;
        private string _userSearchCriteriaString;
        private bool _shouldShowSummaryView, _isMapViewVisible;
        private bool _isRedoSearchStackLayoutVisible;
        private bool _isSummaryViewVisible;
        private GeocodeType _userSearchGeoCode;
        private string _selectedCountry;
        private bool _isFilteredList;
        private readonly ILocatorService _service;
        /// <summary>
        /// Last map centre reported through PositionChanged; RedoSearchCommandAsync searches around
        /// it, so before any map move it holds its default value.
        /// </summary>
        private LatLng _changedMapPosition;
        private readonly IDeviceOperations _deviceSettings;
        private bool _isNolocationStacklayoutVisible;
        /// <summary>
        /// Chooses between the inline redo indicator and the full-screen spinner.
        /// GetLocationSearchAsync sets it to true, and HandleProgressBarDismiss clears it after
        /// each such search.
        /// </summary>
        private bool _isRedoSearchProgress;
        /// <summary>
        /// Centre of the current search; passed to the filter page as CURRENT_LatLng_POSITION.
        /// </summary>
        private LatLng _currentLatLngPosition;
        /// <summary>
        /// Map centre read back from MapViewHandler after pins are plotted.
        /// </summary>
        private LatLng _currentMapPosition;
        private string _toolBarItemFilterText;
        private string _toolBarItemMapText;
        private string _toolBarItemFilterIconImageSource;
        private string _toolBarItemMapIconImageSource;
        private IMapViewHandler _mapViewHandler;
        /// <summary>
        /// Both toolbar flags start enabled and are switched only through DisplayOptionsToolbarItem
        /// during inline searches.
        /// </summary>
        private bool _isToolBarItemFilterEnabled = true;
        private bool _isToolBarItemMapEnabled = true;
        /// <summary>
        /// True once the map view has been shown, either from the saved display mode or from the
        /// first switch to the map. It feeds the search radius choice and stops the pins from being
        /// plotted again on later toggles.
        /// </summary>
        private bool _isMapLoaded;

        #endregion

        #region Events

        public Action PlotLocationsOnMap;
        /// <summary>
        /// Invoked with a span that fits all pins; the returned task is not awaited by
        /// MapLocationsAsync.
        /// </summary>
        internal Func<MapSpan, Task> MoveMapsToView;

        #endregion

        #region ICommand

        /// <summary>
        /// Pins for the map; MapLocationsAsync clears it and refills it in result order on every
        /// search.
        /// </summary>
        public ObservableCollection<MapPinInformation> LocationsList { get; set; } = new ObservableCollection<MapPinInformation>();

        public ICommand RedoSearchCommand { get; set; }

        public ICommand GetLocationsWithCurrentLocationCommand { get; set; }

        public ICommand ToolBarItemOnFilterClicked { get; set; }

        public ICommand ToolBarItemOnMapClicked { get; set; }

        public ICommand LocationListSelectedCommand { get; set; }

        /// <summary>
        /// The getter builds a new Command on each read; running it stores the position and brings
        /// up the redo-search bar.
        /// </summary>
        public ICommand PositionChanged => new Command<LatLng>((latlong) =>
        {
            HandlePositionChanged(latlong);
        });

        /// <summary>
        /// Also built anew on each read; it opens the details page for the tapped pin.
        /// </summary>
        public ICommand LocationSelected => new Command<MapPinInformation>(async location =>
        {
            await HandleLocationSelectedAsync(location);
        });

        #endregion

        public LocatorSummaryPageViewModel(ILocatorService service, IDeviceOperations deviceOperations)
        {
            _service = service;
            _deviceSettings = deviceOperations;

            // Every command is gated by the base class CanExecute. SetupToolbar assigns the two
            // toolbar commands again, with the same handlers.
            RedoSearchCommand = new Command(async () => await RedoSearchCommandAsync(), CanExecute);

            GetLocationsWithCurrentLocationCommand = new Command(async () => await GetLocationsWithCurrentLocationCommandAsync(), CanExecute);

            ToolBarItemOnFilterClicked = new Command(async () => await OnFilterClickedAsync(), CanExecute);

            ToolBarItemOnMapClicked = new Command(async () => await ToolBarItemOnMapsClickedAsync(), CanExecute);

            LocationListSelectedCommand = new Command<object>(async (location) => await LocationListSelectedCommandAsync(location), CanExecute);
        }

        #region Properties

        public bool IsFilteredList
        {
            get => _isFilteredList;
            set
            {
                _isFilteredList = value;
                OnPropertyChanged(nameof(IsFilteredList));
            }
        }

        public List<DropLocationType> DropLocationsList
        {
            get => _dropLocationsList;
            set
            {
                _dropLocationsList = value;
                OnPropertyChanged(nameof(DropLocationsList));
            }
        }

        public string UserSearchCriteriaString
        {
            get => _userSearchCriteriaString;
            set
            {
                _userSearchCriteriaString = value;
                OnPropertyChanged(nameof(UserSearchCriteriaString));
            }
        }

        public bool ShouldShowSummaryView
        {
            get => _shouldShowSummaryView;
            set
            {
                _shouldShowSummaryView = value;
                OnPropertyChanged(nameof(ShouldShowSummaryView));
            }
        }

        public bool IsSummaryViewVisible
        {
            get => _isSummaryViewVisible;
            set
            {
                _isSummaryViewVisible = value;
                OnPropertyChanged(nameof(IsSummaryViewVisible));
            }
        }

        public bool IsNolocationStacklayoutVisible
        {
            get => _isNolocationStacklayoutVisible;
            set
            {
                _isNolocationStacklayoutVisible = value;
                OnPropertyChanged(nameof(IsNolocationStacklayoutVisible));
            }
        }

        public bool IsRedoSearchStackLayoutVisible
        {
            get => _isRedoSearchStackLayoutVisible;
            set
            {
                _isRedoSearchStackLayoutVisible = value;
                OnPropertyChanged(nameof(IsRedoSearchStackLayoutVisible));
            }
        }

        public bool IsMapViewVisible
        {
            get => _isMapViewVisible;
            set
            {
                _isMapViewVisible = value;
                OnPropertyChanged(nameof(IsMapViewVisible));
            }
        }

        /// <summary>
        /// Unlike most properties here, this setter raises no change notification; it is filled
        /// from the service geocode on each successful search.
        /// </summary>
        public GeocodeType UserSearchGeoCode
        {
            get => _userSearchGeoCode;
            set => _userSearchGeoCode = value;
        }

        public string SelectedCountry
        {
            get => _selectedCountry;
            set => _selectedCountry = value;
        }

        public bool IsRedoSearchProgress
        {
            get => _isRedoSearchProgress;
            set
            {
                _isRedoSearchProgress = value;
                OnPropertyChanged(nameof(IsRedoSearchProgress));
            }
        }

        /// <summary>
        /// Input of the current search; replaced by InitAsync and by every position-based search,
        /// and reused by the filter page.
        /// </summary>
        public GlobalLocatorInput InputRequest { get; set; }

        /// <summary>
        /// True for searches started from the device location, false for redo searches of the map
        /// area.
        /// </summary>
        public bool IsShowCurrentLocation { get; set; }

        public LatLng CurrentLatLngPosition
        {
            get { return _currentLatLngPosition; }
            set { _currentLatLngPosition = value; }
        }

        public LatLng CurrentMapPosition
        {
            get => _currentMapPosition;
            set
            {
                _currentMapPosition = value;
                OnPropertyChanged(nameof(CurrentMapPosition));
            }
        }

        public IMapViewHandler MapViewHandler
        {
            get => _mapViewHandler;
            set
            {
                _mapViewHandler = value;
                OnPropertyChanged(nameof(MapViewHandler));
            }
        }

        public string ToolBarItemFilterText
        {
            get => _toolBarItemFilterText;
            set
            {
                _toolBarItemFilterText = value;
                OnPropertyChanged(nameof(ToolBarItemFilterText));
            }
        }

        public string ToolBarItemMapText
        {
            get => _toolBarItemMapText;
            set
            {
                _toolBarItemMapText = value;
                OnPropertyChanged(nameof(ToolBarItemMapText));
            }
        }

        public string ToolBarItemFilterIconImageSource
        {
            get => _toolBarItemFilterIconImageSource;
            set
            {
                _toolBarItemFilterIconImageSource = value;
                OnPropertyChanged(nameof(ToolBarItemFilterIconImageSource));
            }
        }

        public string ToolBarItemMapIconImageSource
        {
            get => _toolBarItemMapIconImageSource;
            set
            {
                _toolBarItemMapIconImageSource = value;
                OnPropertyChanged(nameof(ToolBarItemMapIconImageSource));
            }
        }

        public bool IsToolBarItemFilterEnabled
        {
            get => _isToolBarItemFilterEnabled;
            set
            {
                _isToolBarItemFilterEnabled = value;
                OnPropertyChanged(nameof(IsToolBarItemFilterEnabled));
            }
        }

        public bool IsToolBarItemMapEnabled
        {
            get => _isToolBarItemMapEnabled;
            set
            {
                _isToolBarItemMapEnabled = value;
                OnPropertyChanged(nameof(IsToolBarItemMapEnabled));
            }
        }

        #endregion

        #region Main Methods

        public override async Task InitAsync(object navigationData)
        {
            // Display mode must be set first, because SetupToolbar reads IsSummaryViewVisible and
            // the first search reads _isMapLoaded.
            SetupDisplaymode();

            SetupToolbar();

            // A dictionary must hold both keys; a missing key throws here, outside any try block.
            // Any other navigationData leaves InputRequest unchanged.
            if (navigationData is Dictionary<string, object> incomingData)
            {
                InputRequest = incomingData["GLOBAL_LOCATOR_INPUT"] as GlobalLocatorInput;
                CurrentLatLngPosition = InputRequest.CurrentPosition;
                IsShowCurrentLocation = (bool)incomingData["IS_USER_CURRENT_LOCATION_CLICKED"];
            }

            await GetLocationsAsync(InputRequest, null);
        }

        /// <summary>
        /// Shared entry point for initial, redo, current-location and filter searches.
        /// filterChanged may be null, and isFromRedoSearchArea stops the map from being recentred
        /// on the results.
        /// </summary>
        public async Task GetLocationsAsync(GlobalLocatorInput input, Action<bool> filterChanged, bool isFromRedoSearchArea = false)
        {
            try
            {
                HandleProgressSpinner();

                //get radius from map visible region on view for redo search
                double radius = MapViewHandler.GetMapVisibleRegionRadius();

                //Get search radius from map visible region radius & Map is loaded 
                double searchRadius = LocatorUtils.GetMapviewSearchRadius(_isMapLoaded, isFromRedoSearchArea, radius);

                //Get locator service response for initial call based on Input provided
                LocatorResponseExt response = await _service.GetLocations(input, null, LocatorUtils.GetLocatorDefaultRadius(searchRadius));

                if (response != null)
                {
                    //HandleLocatorResponse
                    await HandleLocatorResponseAsync(response, input, filterChanged, searchRadius, isFromRedoSearchArea);
                }
                else
                {
                    // A null response means the service could not be reached: the user is told,
                    // and the page is popped.
                    await DialogService.DisplayAlertAsync(AppStringResources.find_a_location, AppStringResources.locator_service_unavailable, AppStringResources.ok);
                    Logger.Error("FILTERED LOCATIONS", "no locations found");
                    await NavigationService.PopAsync();
                }
                // The catch block dismisses progress as well, so the spinner is cleared on
                // failure. Because HandleMapViewAsync is async void, pin plotting and any
                // no-locations alert can still be pending at this point.
                HandleProgressBarDismiss();
            }
            catch(Exception ex)
            {
                HandleProgressBarDismiss();
                ExceptionHandler.Handle(ex, nameof(GetLocationsAsync));
            }
        }

        /// <summary>
        /// Redo-style searches show the inline indicator and disable both toolbar items; other
        /// searches use the full-screen spinner.
        /// </summary>
        void HandleProgressSpinner()
        {
            if (_isRedoSearchProgress)
            {
                IsRedoSearchProgress = true;
                DisplayOptionsToolbarItem(false);
            }
            else
            {
                Progress.Show(AppStringResources.please_wait);
            }
        }

        /// <summary>
        /// Setting the property here also clears _isRedoSearchProgress, so the next search shows
        /// the full-screen spinner unless GetLocationSearchAsync sets the flag again.
        /// </summary>
        void HandleProgressBarDismiss()
        {
            if (_isRedoSearchProgress)
            {
                DisplayOptionsToolbarItem(true);
                IsRedoSearchProgress = false;
            }
            else
            {
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Checks run in order: fault error details first, then errors inside LocatorResponse, then
        /// the results. A response with neither a fault nor a LocatorResponse takes its message
        /// from response.Error.
        /// </summary>
        async Task HandleLocatorResponseAsync(LocatorResponseExt response, GlobalLocatorInput input, Action<bool> filterChanged, double radius, bool isFromRedoSearchArea)
        {
            //LocatorResponseExt has invalid address error
            if (response?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
            {
               // Only the primary code of the first error detail picks the message.
               string errorMessage = ErrorUtils.ShowLocationError(response?.Fault?.detail?.Errors?.ErrorDetail[0]?.PrimaryErrorCode);
               await HandleErrorResponseAsync(input, filterChanged, errorMessage);
            }
            //Has Locator Response from Service
            else if (response?.LocatorResponse != null)
            {
                //LocatorResponse has Error code like NoLocationsFound
                if (response?.LocatorResponse?.Response?.Error?.Count > 0)
                {
                    string errorMessage = ErrorUtils.ShowLocationError(response.LocatorResponse.Response.Error);
                    await HandleErrorResponseAsync(input, filterChanged, errorMessage);
                }
                else //Locator Response
                {
                    await HandleAddressForGeoCodeAsync(input, response, filterChanged, radius, isFromRedoSearchArea);
                }
            }
            else//No Response
            {
                string errorMessage = ErrorUtils.ShowLocationError(response?.Error);
                await HandleErrorResponseAsync(input, filterChanged, errorMessage);
                Logger.Error("FILTERED LOCATIONS", "no locations found");
            }
        }

        /// <summary>
        /// Sets the header text and keeps the results. With UseGeocode the current position is
        /// reverse-geocoded; otherwise the typed zip text is shown.
        /// </summary>
        async Task HandleAddressForGeoCodeAsync(GlobalLocatorInput input, LocatorResponseExt response, Action<bool> filterChanged, double radius, bool isFromRedoSearchArea)
        {
            if (input.UseGeocode)
            {
                //Get Service call for text address
                await _service.GetAddressForGeoCode(input.CurrentPosition.Longitude, input.CurrentPosition.Latitude, (address) => 
                {
                    UserSearchCriteriaString = LocatorUtils.GetGeoCodeAddress(address, input);
                });

                // Falls back to raw coordinates: latitude 40.5 and longitude -3.7 show as "40.5,
                // -3.7".
                if (string.IsNullOrEmpty(UserSearchCriteriaString))
                {
                    UserSearchCriteriaString = string.Format("{0}, {1}", input.CurrentPosition.Latitude, input.CurrentPosition.Longitude);
                }
            }
            else
            {
                UserSearchCriteriaString = input.ZipString;
            }

            UserSearchGeoCode = response.LocatorResponse.Geocode;
            // Keeps only locations within the search radius, parsing distances with the invariant
            // culture so "2.5" reads the same under any locale. With radius 5, distances "2.5" and
            // "7.0" leave one location. A parse failure throws into GetLocationsAsync's catch, and
            // missing SearchResults leave the list null, which leads to the no-locations alert.
            DropLocationsList = response.LocatorResponse?.SearchResults?.DropLocation.Where(x => double.Parse(x.Distance.Value, CultureInfo.InvariantCulture) <= radius).ToList();
           

            //Log for the drop locations count
            Logger.Debug("Total Search Results Count" + response.LocatorResponse?.SearchResults?.DropLocation.Count);
            // Comparing the two logged counts shows how many results the radius cut removed.
            Logger.Debug("Total Search Results Count by using Map Visible Radius" + DropLocationsList?.Count);

            //HandleMapView
            HandleMapViewAsync(input, filterChanged, string.Empty, isFromRedoSearchArea);
        }

        /// <summary>
        /// In summary view the error is shown in an alert and the page closes. In map view the
        /// results are cleared and MapLocationsAsync shows the message, keeping the user on the
        /// map.
        /// </summary>
        async Task HandleErrorResponseAsync(GlobalLocatorInput input, Action<bool> filterChanged, string errorMessage)
        {
            if (IsSummaryViewVisible)
            {
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
            else
            {
                DropLocationsList = null;
                HandleMapViewAsync(input, filterChanged, errorMessage);
            }
        }

        /// <summary>
        /// The filter state goes into AppValues so later position searches and the filter page
        /// reuse it. The callback then hears whether filters are active, and the pins are redrawn.
        /// </summary>
        async void HandleMapViewAsync(GlobalLocatorInput input, Action<bool> filterChanged, string errorMessage, bool isFromRedoSearchArea = false)
        {
            if (input.IsFiltersAvailable)
            {
                IsFilteredList = true;
                AppValues.LocationFilterOptions = input;             
            }
            else
            {
                IsFilteredList = false;
                AppValues.LocationFilterOptions = null;
            }

            filterChanged?.Invoke(IsFilteredList);

            //Plot pins
            await PlotPinsAsync(DropLocationsList, errorMessage, isFromRedoSearchArea);
        }

        /// <summary>
        /// Matches the pin to the results by LocationID; a pin with no match does nothing. Tablets
        /// get the tablet details page.
        /// </summary>
        async Task HandleLocationSelectedAsync(MapPinInformation location)
        {
            var selectedLocation = DropLocationsList?.FirstOrDefault(x => x?.LocationID == location?.LocationID);

            if (selectedLocation != null)
            {
                //For Tablet.
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    await NavigationService.PushAsync(new LocatorDetailsPageTablet(new LocatorDetailViewModel(selectedLocation)));
                }
                else
                {
                    //For Phone
                    await NavigationService.PushAsync(new LocatorDetailsPage(new LocatorDetailViewModel(selectedLocation)));
                }
            }
        }

        /// <summary>
        /// Each map move stores the new centre, offers the redo-search bar and hides the
        /// no-locations bar.
        /// </summary>
        void HandlePositionChanged(LatLng position)
        {
            _changedMapPosition = position;
            IsRedoSearchStackLayoutVisible = true;
            IsNolocationStacklayoutVisible = false;
        }

        /// <summary>
        /// Searches the area the user moved to, as a redo search, so the map is not recentred.
        /// </summary>
        async Task RedoSearchCommandAsync()
        {
            IsShowCurrentLocation = false;
            await GetLocationSearchAsync(_changedMapPosition, true);
        }

        /// <summary>
        /// The system permission request is made only when the current status is not already
        /// granted.
        /// </summary>
        async Task GetLocationsWithCurrentLocationCommandAsync()
        {
            //Permissions and geo location.
            var currentStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (!LocatorMainPageViewModelUtility.IsPermissionStatusRequestGranted(currentStatus))
            {
                currentStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            }

            await HandlePermissionStatusAsync(currentStatus);
        }

        /// <summary>
        /// Hides both bars and switches progress to the inline indicator. It then builds a fresh
        /// input from the position and the saved filters. Current-location searches come through
        /// here too, with isFromRedoSearchArea false.
        /// </summary>
        async Task GetLocationSearchAsync(LatLng postion, bool isFromRedoSearchArea = false)
        {
            IsRedoSearchStackLayoutVisible = false;
            IsNolocationStacklayoutVisible = false;
            _isRedoSearchProgress = true;

            CurrentLatLngPosition = postion;
            InputRequest = LocatorUtils.GetGlobalLocatorInput(postion, AppValues.LocationFilterOptions);

            await GetLocationsAsync(InputRequest,null, isFromRedoSearchArea);
        }

        /// <summary>
        /// Denied and Disabled both lead to the settings prompt; Restricted does nothing.
        /// </summary>
        async Task HandlePermissionStatusAsync(PermissionStatus status)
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
                    await LocationServicesTurnedOffPopupAsync();
                    break;
                case PermissionStatus.Restricted:
                    break;
            }
        }

        async Task LocationServiceStatusUnknownAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.location_feature_error, AppStringResources.ok);
        }

        /// <summary>
        /// A null geolocation is treated like disabled location services and leads to the settings
        /// prompt.
        /// </summary>
        async Task HandleLocationPermissionsAsync()
        {
            IsShowCurrentLocation = true;
            LatLng postion = await LocatorMainPageViewModelUtility.GetGeolocation();

            if (postion != null)
            {
                await GetLocationSearchAsync(postion);
            }
            else
            {
                await LocationServicesTurnedOffPopupAsync();
            }
        }

        /// <summary>
        /// Device settings open only if the user picks the settings button.
        /// </summary>
        async Task LocationServicesTurnedOffPopupAsync()
        {
            bool doesUserWantToOpenSettings = await OnAwaitDecision(AppStringResources.find_a_location, AppStringResources.location_current_error, AppStringResources.settings, AppStringResources.cancel_button_text);
            if (doesUserWantToOpenSettings)
            {
                OpenSettingsOnDevice();
            }
        }

        void OpenSettingsOnDevice()
        {
            // Does nothing when no device operations were supplied.
            _deviceSettings?.OpenDeviceSettings();
        }

        /// <summary>
        /// After the pins are drawn, the map centre is read back into CurrentMapPosition.
        /// </summary>
        async Task PlotPinsAsync(List<DropLocationType> dropLocations, string errorMessage, bool isFromRedoSearchArea = false)
        {
            await MapLocationsAsync(dropLocations, errorMessage, isFromRedoSearchArea);
            var coordinates = await MapViewHandler?.GetCenterCoordinate();
            CurrentMapPosition = coordinates;
        }

        /// <summary>
        /// Clearing first means old and new pins never mix; an empty or null list takes the
        /// no-locations branch.
        /// </summary>
        public async Task MapLocationsAsync(List<DropLocationType> dropLocationsList, string errorMessage, bool isFromRedoSearchArea = false)
        {
            LocationsList.Clear();

            if (dropLocationsList?.Count > 0)
            {
                IsNolocationStacklayoutVisible = false;
                SetupMapPins(dropLocationsList);

                //Move map center to the pins
                if (!isFromRedoSearchArea)
                {
                    // Redo searches leave the map where the user placed it; other searches fit the
                    // view to all pins.
                    MoveMapsToView?.Invoke(MapPinUtils.GetMapSpanFromPinPositions(LocationsList));
                }
            }
            else
            {
                // Hides the redo bar and replaces the header text, because no results are shown.
                IsRedoSearchStackLayoutVisible = false;
                UserSearchCriteriaString = AppStringResources.no_locations_found;
                // An empty errorMessage means there was no service error, so the generic
                // no-locations text is shown; so does an error that came without a description.
                await DialogService.DisplayAlertAsync(string.Empty, string.IsNullOrEmpty(errorMessage) ? AppStringResources.no_locations_found : errorMessage, AppStringResources.ok);
                // The no-locations bar appears only after the alert is dismissed.
                IsNolocationStacklayoutVisible = true;
            }
        }

        /// <summary>
        /// Adds one pin per drop location, in list order.
        /// </summary>
        void SetupMapPins(List<DropLocationType> dropLocationsList)
        {
            foreach (var dropLocation in dropLocationsList)
            {
                LocationsList.Add(MapPinUtils.GetMapPinInformation(dropLocation));
            }
        }

        /// <summary>
        /// The map button names the view it switches to: "Maps" from the summary view, "List" from
        /// the map view. Icons are set only on Android and are empty elsewhere. A "+" after Filter
        /// marks saved filters, and Android labels also get the accessibility suffix.
        /// </summary>
        void SetupToolbar()
        {
            string toolbarItemMapText = AppStringResources.List;
            string mapIcon = "location_list.png";
            

            if (IsSummaryViewVisible)
            {
                toolbarItemMapText = AppStringResources.Maps;
                mapIcon = "location_map.png";
            }
            else
            {
                toolbarItemMapText = AppStringResources.List;
                mapIcon = "location_list.png";
            }

            ToolBarItemFilterText = AppStringResources.Filter;
            ToolBarItemFilterIconImageSource = Device.RuntimePlatform == "Android" ?  "filter.png" : "";
            ToolBarItemOnFilterClicked = new Command(async () => await OnFilterClickedAsync(), CanExecute);
            ToolBarItemMapText = toolbarItemMapText;
            ToolBarItemMapIconImageSource = Device.RuntimePlatform == "Android" ? mapIcon : "";
            ToolBarItemOnMapClicked = new Command(async () => await ToolBarItemOnMapsClickedAsync(), CanExecute);
         
            if (Device.RuntimePlatform == "Android")
            {
                ToolBarItemFilterIconImageSource = AppValues.LocationFilterOptions != null ? "saved_filters.png" : "filter.png";
                ToolBarItemFilterText = AppStringResources.Filter + (AppValues.LocationFilterOptions != null ? "+" : "") + AppStringResources.accessibility_button;
                ToolBarItemMapText = (!IsSummaryViewVisible ? AppStringResources.List : AppStringResources.Maps) + AppStringResources.accessibility_button;
            }

            else
            {
                ToolBarItemFilterText = AppStringResources.Filter + (AppValues.LocationFilterOptions != null ? "+" : "");
            }
        }

        /// <summary>
        /// Only a stored 2 opens the map view; the default 0, a stored 1 or any other value opens
        /// the summary. Starting on the map marks it as loaded.
        /// </summary>
        void SetupDisplaymode()
        {
            var locatorRequestedDisplayMode = Preferences.GetInt("LOCATORDISPLAYMODE", 0);

            if (locatorRequestedDisplayMode == 2)
            {
                IsMapViewVisible = true;
                IsSummaryViewVisible = false;
                _isMapLoaded = true;
                // Sends the same screen-view event as switching to the map through the toolbar.
                ReportAnalytics("onScreenView", "4.3", null);
            }
            else 
            {
                IsSummaryViewVisible = true;
                IsMapViewVisible = false;
            }
        }

        /// <summary>
        /// The two visibility flags are flipped together and stay opposite; the new mode is saved
        /// as 1 for summary and 2 for map.
        /// </summary>
        async Task ToolBarItemOnMapsClickedAsync()
        {
            Progress.Show(AppStringResources.please_wait);

            IsSummaryViewVisible = !IsSummaryViewVisible;
            IsMapViewVisible = !IsMapViewVisible;

            if (IsSummaryViewVisible)
            {
                IsRedoSearchStackLayoutVisible = false;
                ToolBarItemMapText = AppStringResources.Maps;
                Preferences.SetInt("LOCATORDISPLAYMODE", 1);
            }
            else
            {
                ReportAnalytics("onScreenView", "4.3", null);
                ToolBarItemMapText = AppStringResources.List;

                //Load List Pins on Map only when its loaded first time
                if (!_isMapLoaded)
                {
                    // The first switch to the map waits 500 ms before plotting the current
                    // results. Once plotted, the flag stays true, so later toggles keep the
                    // existing pins.
                    await Task.Delay(500);
                    await PlotPinsAsync(DropLocationsList, string.Empty);
                    _isMapLoaded = true;
                }
                
                Preferences.SetInt("LOCATORDISPLAYMODE", 2);
            }

            if (Device.RuntimePlatform == "Android")
            {
                if (IsSummaryViewVisible)
                {
                    ToolBarItemMapIconImageSource = "location_map.png";
                }
                else
                {
                    ToolBarItemMapIconImageSource = "location_list.png";
                }

                ToolBarItemMapText = (!IsSummaryViewVisible ? AppStringResources.List : AppStringResources.Maps) + AppStringResources.accessibility_button;
            }
            Progress.Dismiss();
        }

        //Goto filter list page
        async Task OnFilterClickedAsync()
        {
            // Saved filters take priority. Otherwise InputRequest itself has its filters reset,
            // since input refers to the same object.
            var input = InputRequest;

            if (AppValues.LocationFilterOptions != null)
            {
                input = AppValues.LocationFilterOptions;
            }
            else
            {
                input.ResetFilters();
            }

            var incomingData = new Dictionary<string, object> { { "GLOBAL_LOCATOR_INPUT", input }, { "CURRENT_LatLng_POSITION", CurrentLatLngPosition } };
            
            // OnFiltersSelected is passed as the callback that runs the filtered search.
            await App.NavigationService.PushAsync(new LocationsFilterPage(input,OnFiltersSelected), incomingData);
        }

        /// <summary>
        /// On Android it waits 500 ms, then runs the search on the main thread.
        /// isFromRedoSearchArea is true so the map stays put, and OnFilterOptionChanged updates the
        /// filter button.
        /// </summary>
        public async void OnFiltersSelected(GlobalLocatorInput filterInput)
        {
            //To sync filters chip with current filters
            if (Device.RuntimePlatform == "Android")
            {
                await Task.Delay(500);
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLocationsAsync(filterInput, OnFilterOptionChanged, true);
            });
        }

        /// <summary>
        /// Uses the same label and icon rules as SetupToolbar, driven by filterApplied instead of
        /// AppValues.
        /// </summary>
        void OnFilterOptionChanged(bool filterApplied)
        {
            if (Device.RuntimePlatform == "Android")
            {
                ToolBarItemFilterIconImageSource = filterApplied ? "saved_filters.png" : "filter.png";
                ToolBarItemFilterText = AppStringResources.Filter + (filterApplied? "+" : "") + AppStringResources.accessibility_button;
            }
            else
            {
                ToolBarItemFilterText = AppStringResources.Filter + (filterApplied ? "+" : ""); 
            }
        }

        /// <summary>
        /// Called with false by HandleProgressSpinner and with true by HandleProgressBarDismiss,
        /// only around inline searches.
        /// </summary>
        void DisplayOptionsToolbarItem(bool shouldShow)
        {
            // This writes the backing fields directly, so no property change is raised. Each
            // enabled flag is set to shouldShow.
            _isToolBarItemFilterEnabled = shouldShow;
            _isToolBarItemMapEnabled = shouldShow;
        }

        /// <summary>
        /// The argument must be a DropLocationType or null; a null item or a null LocationID skips
        /// navigation but still shows and dismisses progress.
        /// </summary>
        async Task LocationListSelectedCommandAsync(object arg)
        {
            Progress.Show();

            DropLocationType selectedLocation = (DropLocationType)arg;

            if (selectedLocation?.LocationID != null)
            {
                await GoToLocationDetailsAsync(selectedLocation);
            }

            Progress.Dismiss();
        }

        /// <summary>
        /// Navigation happens only when the LocationID is among the current results; the details
        /// page is built from the passed location.
        /// </summary>
        async Task GoToLocationDetailsAsync(DropLocationType location)
        {
            var selectedLocation = DropLocationsList?.FirstOrDefault(x => x?.LocationID == location.LocationID);

            if (selectedLocation != null)
            {
                //For Tablet.
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    await NavigationService.PushAsync(new LocatorDetailsPageTablet(new LocatorDetailViewModel(location)));
                }
                else
                {// For Phone
                    await NavigationService.PushAsync(new LocatorDetailsPage(new LocatorDetailViewModel(location)));
                }
            }
        }

        #endregion
    }
}
