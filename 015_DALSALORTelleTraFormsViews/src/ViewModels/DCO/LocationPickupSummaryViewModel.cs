using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.Locator;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Utils = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Application = Xamarin.Forms.Application;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class LocationPickupSummaryViewModel : BaseViewModel
    {
        
        #region Field+public accessors
        private string _noLocationsFound;
        private string trackingNumberField;
        private bool _isNoLocationsViewVisible;
        private bool _showAPLockerCheckBoxField;
        private ObservableCollection<DalsalorLocation> _observDalsalorLocationsField;
        private LocationInfo _shipToAddressField;
        private readonly IMcclService _mcclService;
        private readonly ITrackingDetailsService _trackDetailsService;
		public string interceptOptionField;
        public bool IsLockersOnlyChecked;
        private string _toolbarText;
        private PageViewType _pageViewType;
        private TrackRequestInfo _trackRequestInfo;
        private bool viewmodelIsDisposing => Disposed;

        public TrackingDetailsForm TrackForm { get; private set; }
        public LatLng Coordinates { get; set; }
        public AddressType UsersAddressInfo { get; set; }
        public MyChoiceDalsalorLocationsResponse McclLocationsResponse { get; set; }

        public string TrackingNumber
        {
            get { return trackingNumberField; }
            set { trackingNumberField = value; OnPropertyChanged(); }
        }

        public ObservableCollection<DalsalorLocation> ObservDalsalorLocations
        {
            get { return _observDalsalorLocationsField; }
            set
            {
                _observDalsalorLocationsField = value;
                OnPropertyChanged();
            }
        }

        public LocationInfo ShipToAddress
        {
            get { return _shipToAddressField; }
            set
            {
                _shipToAddressField = value;
                OnPropertyChanged();
            }
        }

        public bool ChangeSearchLocationButtonVisible
        {
            get { return _changeSearchLocationButtonVisibleField; }
            set { _changeSearchLocationButtonVisibleField = value; OnPropertyChanged(); }
        }

        public string NoLocationsFound
        {
            get { return _noLocationsFound; }
            set { _noLocationsFound = value; OnPropertyChanged(); }
        }

        public bool IsNoLocationsViewVisible
        {
            get { return _isNoLocationsViewVisible; }
            set { _isNoLocationsViewVisible = value; OnPropertyChanged(); }
        }

        public bool ShowAPLockerCheckBox
        {
            get { return _showAPLockerCheckBoxField; }
            set { _showAPLockerCheckBoxField = value; OnPropertyChanged(); }
        }

        public string ToolbarText
        {
            get => _toolbarText;
            set
            {
                _toolbarText = value;
                OnPropertyChanged(nameof(ToolbarText));
            }
        }

        public PageViewType ViewType
        {
            get => _pageViewType;
            set
            {
                _pageViewType = value;
                OnPropertyChanged(nameof(ViewType));
            }
        }

        private bool _changeSearchLocationButtonVisibleField = true;

        #endregion

        /// <summary>
        /// Pin positions which are sent to the view to plot points on the map
        /// </summary>
        public ObservableCollection<MapPinInformation> MapLocations { get; set; }

        /// <summary>
        /// Command called when user selects a MapPin from the map view.
        /// </summary>
        public ICommand LocationSelectedOnMapCommand
        {
            // A new Command is built on every read of the property, so a binding gets a fresh
            // instance each time it reads it.
            get =>
                new Command<MapPinInformation>(async (location) =>
                    await HandleMapLocationSelectedAsync(location));
        }

        /// <summary>
        /// Command called when user selects a location from the list view.
        /// </summary>
        public ICommand LocationsListItemSelectedCommand
        {
            get
            {
                return new Command(async location => await HandleListItemSelectedAsync(location), CanExecute);
            }
        }


        /// <summary>
        /// Command that switches between the list and the map view on button click.
        /// </summary>
        public ICommand MapListToggleToolBarSelectionCommand
        {
            // This toggle runs synchronously. It flips the view, reports
            // analytics for the new view, and then updates the toolbar and stored mode.
            get { return new Command(page => ToggleBetweenListAndMapView(page), CanExecute); }
        }

        /// <summary>
        /// Command that controls what locker and service locations to show and what to hide based off of the checkbox selection.
        /// </summary>
        public ICommand ShowDALSALORAccessPointsCheckboxCommand
        {
            get { return new Command(async (toggle) => await ToggleOnOffLockerLocationsOnly(toggle), CanExecute); }
        }

        /// <summary>
        /// Command that navigates to the page for changing the search location.
        /// </summary>
        public ICommand ChangeSearchLocationCommand
        {
            get { return new Command(async () => await GoToPickupSearchLocationAsync(), CanExecute); }
        }

        public LocationPickupSummaryViewModel(ITrackingDetailsService trackingDetailsService,
            IMcclService mcclService)
        {
            _trackDetailsService = trackingDetailsService;
            _mcclService = mcclService;
        }

        /// <summary>
        /// This method should be used to initialize an instance of this viewmodel object.
        /// It should contain any async methods needed to initialize this class.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);

            // AssignNavigationData must run first, because this call reads the tracking number
            // from the request info it assigns.
            TrackForm = await Utils.GetTrackingDetailsFormAsync(_trackRequestInfo.TrackingNumber, _trackDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
            TrackingNumber = TrackForm?.TrackPackage?.TrackingNumber;
            // The toolbar text set here names the view the user can switch to, which is the
            // opposite of the view being shown.
            SetupMapOrListViewToggleOnPageToolbar();

            //If this is an update then the loaction information was already received. There is no need to hit the MyChoice API again.
            if (McclLocationsResponse != null)
            {
                // A response passed in through navigation data is reused as is, so the location
                // request is made only when none was supplied.
                UpdateView();
            }
            else
            {
                var getLocationsResponse = await GetDALSALORLocationsAsync();
                UpdateView();
                if (getLocationsResponse?.McclLocationsResponse?.DalsalorLocations == null)
                    SetupNoLocationsUserView();
            }
        }

        #region Event Handlers


        /// <summary>
        /// Handles when a user clicks on a location from the map view and takes them to that locations details page.
        /// </summary>
        public async Task HandleMapLocationSelectedAsync(MapPinInformation location)
        {
            // Progress.Dismiss and IsBusy=false are skipped if navigation throws, which leaves the
            // page busy.
            Progress.Show(null);
            IsBusy = true;
            await GoToPickupLocationDetailsAsync(location.LocationID);
            IsBusy = false;
            Progress.Dismiss();
        }

        /// <summary>
        /// Handles when a user clicks on a location from the list view and takes them to that locations details page.
        /// </summary>
        public async Task HandleListItemSelectedAsync(object arg)
        {
            DalsalorLocation location = arg as DalsalorLocation;
            // Unavailable locations can be shown in the list, but selecting one does nothing.
            if (location != null && !location.Unavailable)
            {
                Progress.Show(null);
                IsBusy = true;
                if (location?.LocationId != null) await GoToPickupLocationDetailsAsync(location.LocationId);
                IsBusy = false;
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Toggles the view between a map and list view.
        /// </summary>
        public void ToggleBetweenListAndMapView(object arg)
        {
            ViewType = ViewType == PageViewType.MapView ? PageViewType.List : PageViewType.MapView;
            SetWebAnalyticsForView();
            ToggleViews();
        }



        /// <summary>
        /// Takes the enterd checkbox value and changes the search parameters that will be sent to mccl to make the API call.
        /// </summary>
        public async Task ToggleOnOffLockerLocationsOnly(object isChecked)
        {
            Progress.Show(null);
            IsBusy = true;
            // The command parameter must be a bool, because the cast throws on null or on any
            // other type.
            IsLockersOnlyChecked = (bool)isChecked;
            var getLocationsResponse = await GetDALSALORLocationsAsync();
            // Null is returned both when the call throws and when there are no locations, so both
            // cases show the no-locations view.
            if(getLocationsResponse == null || getLocationsResponse?.McclLocationsResponse?.DalsalorLocations == null)
            {
                SetupNoLocationsUserView();
            }
            else
            {
                // The half-second pause runs only on success, before the view is rebuilt with the
                // new results.
                await Task.Delay(500);
                UpdateView();
            }
            IsBusy = false;
            Progress.Dismiss();
        }

        #endregion

        #region Functions

        /// <summary>
        /// This function assigns the navigation information that is expected to come with the page.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            if (navigationData is Dictionary<string, object> navData)
            {
                // Each key is optional, but the cast throws if a key is present with a value of
                // another type. A missing tracking request info leaves the field null, and
                // InitAsync then fails when it reads its tracking number.
                if (navData.ContainsKey("TRACKING_REQUEST_INFO_KEY")) _trackRequestInfo = (TrackRequestInfo)navData["TRACKING_REQUEST_INFO_KEY"];
                if (navData.ContainsKey("MCCL_LOCATIONS_KEY")) McclLocationsResponse = (MyChoiceDalsalorLocationsResponse)navData["MCCL_LOCATIONS_KEY"];
                if (navData.ContainsKey("USERS_ADDRESS_KEY")) UsersAddressInfo = (AddressType)navData["USERS_ADDRESS_KEY"];
            }
        }

        /// <summary>
        /// Updates the toolbar text and the stored display mode for the current view.
        /// </summary>
        private void ToggleViews()
        {
            if (ViewType == PageViewType.MapView)
            {
                // The text set here names the view type, as the toolbar icon and the startup setup
                // do: the page shows the map for List and the list for MapView.
                ToolbarText = AppStringResources.Maps;
                // Storing the mode here means the next visit to this page opens in the same view.
                Preferences.SetInt("LOCATORDISPLAYMODE", 2);
                PlotLocationsOnMap();
            }
            else
            {
                ToolbarText = AppStringResources.List;
                Preferences.SetInt("LOCATORDISPLAYMODE", 1);
            }
        }

        /// <summary>
        /// Reports which view the user switched to.
        /// </summary>
        private void SetWebAnalyticsForView()
        {
            if (ViewType == PageViewType.MapView)
            {
                // The analytics codes differ only in their last part, which tells the map view and
                // the list view apart.
                ReportAnalytics("onButtonClick", "11.57.1", null);
            }
            else
            {
                ReportAnalytics("onButtonClick", "11.57.2", null);
            }
        }
        
        /// <summary>
        /// Builds the request from the user entered or ship to address and gets the available locations from the McclService.
        /// </summary>
        private async Task<MyChoiceDalsalorLocationsResponse> GetDALSALORLocationsAsync()
        {
            try
            {
                Dictionary<string, string> requestHeaders = McclUtils.GetMCCLRequestHeaders(
                    AppValues.accessToken,
                    AppValues.AuthenticationToken,
                    AppValues.LoggedInState,
                    AppValues.SelectedLocale, TrackForm);

                // Copies are sent in the request so that building it leaves the stored addresses
                // unchanged.
                AddressInformation usersAddress = UsersAddressInfo != null
                    ? UsersAddressInfo.DeepCopyAddressInfo()
                    : null;

                // A search address the user entered takes priority, and the ship-to address is
                // used only when none was entered.
                if (LocationPickupSummaryUtils.ConfirmNoUserEnteredAddressFromSearchPage(usersAddress))
                {
                    usersAddress = TrackForm?.ShipToAddressType?.DeepCopyAddressInfo();
                }

                MyChoiceDalsalorLocationsRequest request = LocationPickupSummaryUtils.CreateRequestToGetLocations(usersAddress, TrackForm, IsLockersOnlyChecked);

                var url = $"{AppConstants.APP_DOMAIN}/deliverychange/v1/locations";
                var locationsResponse = await _mcclService.GetDalsalorLocationsAsync(request, requestHeaders, url);
                await HandleLocationsResponse(locationsResponse);
                return locationsResponse;
            }
            catch (Exception e)
            {
                // Any failure, including one raised while the response is handled, is logged and
                // turned into a null result. Callers treat null as finding no locations.
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(e, $"{nameof(GetDALSALORLocationsAsync)}");
            }
            return null;
        }

        /// <summary>
        /// Handles the location response by parsing it, checking the response status and updating the view.
        /// </summary>
        private async Task HandleLocationsResponse(MyChoiceDalsalorLocationsResponse locationsResponse)
        {
            var responseObject = await McclUtils.GetMcclResponseStatus(locationsResponse?.McclLocationsResponse);
            // A failed response leaves the previous locations and McclLocationsResponse as they
            // were.
            if (responseObject.IsSuccess)
            {
                ObservDalsalorLocations = new ObservableCollection<DalsalorLocation>(locationsResponse?.McclLocationsResponse.DalsalorLocations);
                McclLocationsResponse = locationsResponse;
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, responseObject.ErrorDescription, AppStringResources.ok);
                // Only error code 900 leaves the page after the alert. Other errors keep the user
                // on the summary.
                if (responseObject.ErrorCode == "900") await App.NavigationService.PopAsync();
            }
        }

        /// <summary>
        /// Setup the page depending on whether it is a map view or a list view.
        /// </summary>
        private void SetupMapOrListViewToggleOnPageToolbar()
        {
            // The stored display mode is 2 for the map view and 1 for the list view. With no
            // stored value the default is 0, so the page opens in the list view.
            if (Preferences.GetInt("LOCATORDISPLAYMODE", 0) == 2)
            {
                ViewType = PageViewType.MapView;
                ToolbarText = AppStringResources.Maps;
            }
            else
            {
                ViewType = PageViewType.List;
                ToolbarText = AppStringResources.List;
            }
            OnPageStartupEvent?.OnStartup(null);
        }

        private void UpdateView()
        {
            //  Store the user entered address if it's available so it can be displayed as the search address.
            UsersAddressInfo = LocationPickupSummaryUtils.FormatUserEnteredAddress(UsersAddressInfo);

            // The user-entered address is formatted first because the ship-to display depends on
            // it.
            ShipToAddress = LocationPickupSummaryUtils.FormatShipToAddress(TrackForm?.ShipToAddressType?.ToLocationInfo(), UsersAddressInfo);

            // When no locations are available, this step leaves the list and map pins unchanged,
            // and only the checkbox visibility is refreshed.
            if (LocationPickupSummaryUtils.IsLocationResponseAvailable(McclLocationsResponse))
            {
                ObservDalsalorLocations = new ObservableCollection<DalsalorLocation>(McclLocationsResponse.McclLocationsResponse.DalsalorLocations);
                SetupLocationsAvailableView();
            }

            ShowAPLockerCheckBox = LocationPickupSummaryUtils.ShowLockerCheckboxBasedOnEligibility(TrackForm);
        }

        /// <summary>
        /// Setup the view so the user knows we were not able to find any locations.
        /// </summary>
        private void SetupNoLocationsUserView()
        {
            // Setting the list to null, rather than clearing it, removes the list's source
            // entirely, while the map pins are cleared in place.
            ObservDalsalorLocations = null;
            IsNoLocationsViewVisible = true;
            MapLocations?.Clear();
            NoLocationsFound = AppStringResources.noLocationsFound;
        }

        /// <summary>
        /// Decides how to show the user available DALSALOR locations. If the getDalsalorLocation has been successfully completed then the view will update and display all available locations.
        /// </summary>
        private void SetupLocationsAvailableView()
        {
            var interceptOption = LocationPickupSummaryUtils.GetMcclLocationInterceptOption(TrackForm, UsersAddressInfo?.DeepCopyAddressInfo(), IsLockersOnlyChecked);

            IsNoLocationsViewVisible = false;

            // If the declared value is missing or cannot be parsed, TryParse leaves packageValue
            // at 0.
            double.TryParse(TrackForm?.TrackPackage?.DeclaredValue?.Amount.MonetaryValue, out var packageValue);
            ChangeSearchLocationButtonVisible = LocationPickupSummaryUtils.IsShowSearchLocationButton(interceptOption, packageValue, TrackForm);

            // The map pins are rebuilt from the same collection shown in the list, so both views
            // show the same locations.
            MapLocations = LocationPickupSummaryUtils.GetMapLocations(ObservDalsalorLocations);

            if (ViewType == PageViewType.MapView)
                PlotLocationsOnMap();
        }

        /// <summary>
        /// Sends a message with the map span of the location pins so the view plots them on the map.
        /// </summary>
        private void PlotLocationsOnMap()
        {
            // An empty or null pin collection sends no message, so the map keeps its last plotted
            // span.
            if (MapLocations != null && MapLocations.Count > 0)
            {
                MessagingCenter.Send<object, MapSpan>(this, "PLOT_MAP_POINTS", MapPinUtils.GetMapSpanFromPinPositions(MapLocations));
            }
        }

        private async Task GoToPickupLocationDetailsAsync(string locationID)
        {
            // If no location matches the ID, the details page is pushed with a null location.
            var location = ObservDalsalorLocations?.FirstOrDefault(loc => loc?.LocationId == locationID);
            var navigationdata = new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo }, { "LOCATION_INFO", location } };

            await NavigationService.PushAsync(new LocationPickupDetailPage(), navigationdata);
        }

        /// <summary>
        /// Navigate to the search results page.
        /// </summary>
        private async Task GoToPickupSearchLocationAsync()
        {
            // The search page opens only when HasnavData accepts the request info and the form.
            // Otherwise the command does nothing.
            if (LocationPickupSummaryUtils.HasnavData(_trackRequestInfo, TrackForm))
            {
                var locationInfo = LocationPickupSummaryUtils.CreateSearchPickupLocationNavData(_trackRequestInfo, TrackForm?.ShipToAddressType?.DeepCopy());
                await NavigationService.PushAsync(new LocationPickupSearchPage(), locationInfo);
            }
        }
        #endregion
    }
}
