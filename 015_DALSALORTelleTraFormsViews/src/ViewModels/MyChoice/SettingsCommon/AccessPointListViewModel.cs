/*
 * Drives the screen that lists selectable access point locations for an enrollment, loaded in
 * batches of details. InitAsync reads navigation data, fetches the enrollment, builds a location
 * request from the delivery address when none was passed, then runs SetupAsync. That searches for
 * all locations once and requests details for up to ten at a time. Each successful batch is
 * appended to the shared details list and SetupView rebuilds the bound list and footer. "Show
 * more" moves the batch start to the number of details held and repeats. Choosing an active
 * location pushes the details page with the navigation data carried forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using ErrorUtils = DALSALOR.TelleTra.PCL.Utilities.Utils.ErrorUtils;
using GetLocationsResponse = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsResponse;
using GetLocationsResponseExt = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsResponseExt;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.SettingsCommon
{
    public class AccessPointListViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Index into _locations where the next details batch starts. It is moved only by
        /// OnShowMoreLocationsAsync.
        /// </summary>
        private int _locationCounter;
        /// <summary>
        /// Full search result. Details are fetched for it in slices, so it can be longer than
        /// _locationDetails.
        /// </summary>
        private List<RetailLocationType> _locations;
        private AccessPointSelectionType _selectionType = AccessPointSelectionType.NONE;
        private readonly IMyChoiceService _myChoiceService;
        /// <summary>
        /// Accumulates details across batches; its count is how many locations have details so far.
        /// It stays null until the first batch succeeds.
        /// </summary>
        private List<RetailLocationDetailsType> _locationDetails;
        private GetLocationsResponse _locationsResponse;
        private GetLocationDetailsResponse _locationDetailsResponse;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IAccessPointLocationsService _accessPointLocationsService;
        #endregion

        #region Private Members
        private string _enrollmentNumber;
        /// <summary>
        /// Location excluded from the selectable list in SetupView and passed on to the details
        /// page.
        /// </summary>
        private string _preferredLocationId;
        private AccessPointType _accessPointType = AccessPointType.NONE;
        private string _adlOptionType;

        private GetDeliverAllUAPChargeResponse _deliverAllUAPChargeResponse;
        private DALSALORLocationRequestType _locationRequest;

        private bool _isLoadingLocations;
        private bool _footerVisibility;
        private bool _textLoadMoreVisibility;

        #endregion

        #region Public Members

        public bool SetupIsDone { get; set; }
        public AccessPointType AccessPointType => _accessPointType;
        public AccessPointSelectionType SelectionType => _selectionType;
        public string AdlOptionType => _adlOptionType;

        public bool IsLoadingLocations
        {
            get => _isLoadingLocations;
            private set
            {
                // Raises the change only when the value differs, unlike the footer setters below,
                // which always notify.
                if (_isLoadingLocations == value) return;
                _isLoadingLocations = value;
                OnPropertyChanged("IsLoadingLocations");
            }
        }

        public bool FooterVisibility
        {
            get => _footerVisibility;
            private set
            {
                _footerVisibility = value;
                OnPropertyChanged("FooterVisibility");
            }
        }

        public bool TextLoadMoreVisibility
        {
            get => _textLoadMoreVisibility;
            private set
            {
                _textLoadMoreVisibility = value;
                OnPropertyChanged("TextLoadMoreVisibility");
            }
        }

        private string _uapSelectListHeaderText;
        public string UapSelectListHeaderText
        {
            get => _uapSelectListHeaderText;
            set
            {
                _uapSelectListHeaderText = value;
                OnPropertyChanged("UapSelectListHeaderText");
            }
        }

        private List<AccessPointLocationType> _accessPointLocations;
        public List<AccessPointLocationType> AccessPointLocations
        {
            get => _accessPointLocations;
            set
            {
                _accessPointLocations = value;
                OnPropertyChanged("AccessPointLocations");
            }
        }

        private AccessPointLocationType _accessLocation;
        public AccessPointLocationType AccessLocation
        {
            get => _accessLocation;
            set
            {
                _accessLocation = value;
                OnPropertyChanged("AccessLocation");
            }
        }

        private object _selectedItemField;
        public object SelectedItem
        {
            get => _selectedItemField;
            set
            {
                _selectedItemField = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        private bool _autoScrollField;
        public bool AutoScroll
        {
            get => _autoScrollField;
            set
            {
                _autoScrollField = value;
                // Turning auto-scroll off also clears SelectedItem before AutoScroll's own
                // notification is raised.
                if (!_autoScrollField)
                {
                    SelectedItem = null;
                }
                OnPropertyChanged("AutoScroll");
            }
        }

        private RetailLocationDetailsType _retailLocationDetails;
        public RetailLocationDetailsType RetailLocationDetails
        {
            get => _retailLocationDetails;
            set
            {
                _retailLocationDetails = value;
                OnPropertyChanged("RetailLocationDetails");
            }
        }

        public string EnrollmentNumber => _enrollmentNumber;

        public MCEnrollmentResponse EnrollmentResponse => _enrollmentResponse;

        public string EnrollmentAddress
        {
            get => _enrollmentAddress;
            set
            {
                _enrollmentAddress = value;
                OnPropertyChanged("EnrollmentAddress");
            }
        }
        public bool IsAddressVisible
        {
            get => _isAddressVisible;
            set
            {
                _isAddressVisible = value;
                OnPropertyChanged("IsAddressVisible");
            }
        }

        //COMMANDS
        public ICommand ShowMoreLocations { get; set; }
        public ICommand AddressShowHideCommand { get; set; }
        public ICommand LocationSelected { get; set; }
        #endregion
        private MCEnrollmentResponse _enrollmentResponse;
        private string _enrollmentAddress;
        private bool _isAddressVisible;

        public AccessPointListViewModel(IMyChoiceService myChoiceService, IEnrollmentService enrollmentService, IAccessPointLocationsService accessPointLocationsService)
        {
            _myChoiceService = myChoiceService;
            _enrollmentService = enrollmentService;
            _accessPointLocationsService = accessPointLocationsService;

            // All three commands are gated by the base CanExecute, and RefreshCanExecute
            // re-queries them. LocationSelected casts its parameter, so a parameter of another
            // type throws.
            ShowMoreLocations = new Command(async () => { await OnShowMoreLocationsAsync(); }, CanExecute);
            AddressShowHideCommand = new Command(() => { IsAddressVisible = !IsAddressVisible; }, CanExecute);
            LocationSelected = new Command(async (location) => { await OnLocationSelected((AccessPointLocationType)location); }, CanExecute);

            IsBusy = false;
        }

        public override void RefreshCanExecute()
        {
            (ShowMoreLocations as Command).ChangeCanExecute();
            (AddressShowHideCommand as Command).ChangeCanExecute();
            (LocationSelected as Command).ChangeCanExecute();
        }

        /// <summary>
        /// The navigation data must be a Dictionary&lt;string, object&gt; or null, because the cast
        /// throws otherwise. With null, no enrollment number is set, so the error path closes the
        /// screen.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            IsBusy = true;
            Progress.Show();

            var data = (Dictionary<string, object>)navigationData;
            AssignNavigationData(data);

            if (!string.IsNullOrWhiteSpace(_enrollmentNumber))
            {
                var response =
                    await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                // When the response is not a full enrollment response, _enrollmentResponse stays
                // null and the error below is shown.
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
                {
                    _enrollmentResponse = response.MCEnrollmentResponse;
                }
                if (_enrollmentResponse != null)
                {
                    EnrollmentAddress = Utils.FormatAddress(_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress, true);
                    if (_selectionType == AccessPointSelectionType.UAP)
                    {
                        // A location request passed in through navigation takes priority. One is
                        // built from the delivery address only when none arrived. For other
                        // selection types it stays null, so SetupAsync loads nothing.
                        if (_locationRequest == null)
                            _locationRequest = AccessPointListViewUtils.GetLocationRequestType(_adlOptionType, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress, AccessPointSelectionType.UAP);
                    }
                    else if (_selectionType == AccessPointSelectionType.VACATION)
                    {
                        if (_locationRequest == null)
                            _locationRequest = AccessPointListViewUtils.GetLocationRequestType(null, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress, AccessPointSelectionType.VACATION);
                    }

                    await SetupAsync();
                }
                else
                {
                    await ShowErrorAndCloseAsync(ErrorStringResources.code_9650000);
                }
            }
            else
            {
                await ShowErrorAndCloseAsync(ErrorStringResources.code_9650000);
            }

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Sets SetupIsDone even when RetrieveRetailLocations closed the screen on an error or had
        /// no request to send.
        /// </summary>
        public async Task SetupAsync()
        {
            InitializeView();
            await RetrieveRetailLocations();
            SetupIsDone = true;
        }
        public async Task HandleUserBackButtonPressed()
        {
            Progress.Show();
            // For the case the utility checks, the user must confirm cancelling. On yes, the stack
            // is reset to root and the preferences page is pushed; on no, the screen stays.
            if (AccessPointListViewUtils.IsADLNotIn1SelectingAlternateLocation(SelectionType, AdlOptionType, AccessPointType))
            {
                if (await this.DialogService.DisplayAlertAsync(
                    AppStringResources.cancel_alt_location_selection_header,
                    Utils.GetAlternateDALSALORLocationCancelText(),
                    AppStringResources.confirm_yes,
                    AppStringResources.confirm_no))
                {
                    await App.NavigationService.PopToRootAsync();
                    await App.NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
                }
            }
            else if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }
            Progress.Dismiss();
        }
        #region Private Methods
        /// <summary>
        /// Each key is read only when present, so a missing key leaves its field at its default
        /// (null or NONE). A value of the wrong type throws on the cast.
        /// </summary>
        private void AssignNavigationData(Dictionary<string, object> data)
        {
            if (data != null)
            {
                if (data.ContainsKey("ENROLLMENT_NUMBER"))
                {
                    _enrollmentNumber = (string)data["ENROLLMENT_NUMBER"];
                }
                if (data.ContainsKey("ACCESS_POINT_SELECTION_TYPE"))
                {
                    _selectionType = (AccessPointSelectionType)data["ACCESS_POINT_SELECTION_TYPE"];
                }
                if (data.ContainsKey("ACCESS_POINT_REQUEST_TYPE"))
                {
                    _locationRequest = (DALSALORLocationRequestType)data["ACCESS_POINT_REQUEST_TYPE"];
                }
                // The ADL-related keys are read only for a UAP selection.
                if (_selectionType == AccessPointSelectionType.UAP)
                {
                    AssignNavigationADLData(data);
                }
            }
        }

        private void AssignNavigationADLData(Dictionary<string, object> data)
        {
            if (data.ContainsKey("ADL_PREFERENCE_TYPE"))
            {
                _adlOptionType = (string)data["ADL_PREFERENCE_TYPE"];
            }

            if (data.ContainsKey("ACCESS_POINT_TYPE"))
            {
                _accessPointType = (AccessPointType)data["ACCESS_POINT_TYPE"];
            }

            if (data.ContainsKey("PREFERRED_LOCATION_ID"))
            {
                _preferredLocationId = data["PREFERRED_LOCATION_ID"] as string;
            }

            // Charge data is taken only when ADL_CHARGE_TYPE holds exactly this response type, and
            // OnLocationSelected writes the same key pair.
            if (data.ContainsKey("ADL_CHARGE_TYPE") && (Type)data["ADL_CHARGE_TYPE"] == typeof(GetDeliverAllUAPChargeResponse))
            {
                if (data.ContainsKey("ADL_CHARGE_DATA"))
                {
                    _deliverAllUAPChargeResponse = (GetDeliverAllUAPChargeResponse)data["ADL_CHARGE_DATA"];
                }
            }
        }

        /// <summary>
        /// The alert is started without awaiting it before the page is popped.
        /// </summary>
        private async Task ShowErrorAndCloseAsync(string errorString)
        {
            this.DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
            await NavigationService.PopAsync();
        }

        private void InitializeView()
        {
            UapSelectListHeaderText = Utils.GetUapSelectListHeaderText(_selectionType, _accessPointType);
            InitializeAnalytics();
        }

        private void InitializeAnalytics()
        {
            // A screen view is reported only for the ADL and VACATION access point types; other
            // types report nothing.
            if (_accessPointType == AccessPointType.ADL)
            {
                ReportAnalytics(
                    "onScreenView",
                    "2.3.2.4.2");
            }
            else if (_accessPointType == AccessPointType.VACATION)
            {
                ReportAnalytics(
                    "onScreenView",
                    "2.3.2.4.4");

            }
        }

        /// <summary>
        /// Rebuilds the bound list from all locations and the details gathered so far. It runs
        /// after every successful details batch.
        /// </summary>
        private async Task SetupView()
        {
            List<RetailLocationType> selectableLocations = new List<RetailLocationType>();

            foreach (RetailLocationType item in _locations)
            {
                // A null _preferredLocationId matches nothing, so no location is excluded.
                if (!item.LocationID.Equals(_preferredLocationId))
                {
                    selectableLocations.Add(item);
                }
            }

            // This check runs before the empty check, so its message wins when both could apply.
            if (AccessPointListViewUtils.IsNotInOneAlternateLocationWithOnlyOneLocationFound(_adlOptionType, _accessPointType, selectableLocations))
            {
                await ShowErrorAndCloseAsync(AppStringResources.not_in_1_with_only_1_location_found);
                return;
            }

            if (selectableLocations != null && selectableLocations.Count == 0)
            {
                await ShowErrorAndCloseAsync(AppStringResources.no_locations_found);
                return;
            }

            AccessPointLocations = AccessPointListViewUtils.GetAccessPointLocations(selectableLocations, _locationDetails);

            // Example: with 23 locations, the first batch leaves 10 details and 23 > 10, so the
            // footer and the "load more" text appear. After the third batch, 23 == 23 and the
            // footer is hidden.
            if (_locations.Count > _locationDetails.Count && !FooterVisibility)
            {
                FooterVisibility = true;
                TextLoadMoreVisibility = true;
            }
            else if (_locations.Count == _locationDetails.Count && FooterVisibility)
            {
                FooterVisibility = false;
            }
        }

        /// <summary>
        /// Resets the stack to root and pushes the preferences page. It then pushes the alternate
        /// preferences page when the enrollment has package delivery options, or the destination
        /// page otherwise.
        /// </summary>
        private async Task GoBackForNotInOneNoLocations()
        {
            await NavigationService.PopToRootAsync();
            Progress.Show();
            await NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
            if (_enrollmentResponse?.EnrollmentInformation?.PackageDeliveryOptions != null)
            {
                await NavigationService.PushAsync(
                    new AlternateDeliveryPreferencesPage(),
                    new Dictionary<string, object> { { "ENROLLMENT_NUMBER", _enrollmentNumber } });
            }
            else
            {
                await NavigationService.PushAsync(
                    new SelectDestinationPreferencePage(),
                    _enrollmentNumber);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Does nothing when no location request exists. Otherwise it runs one search, closes the
        /// screen with a message on a null response, a fault or a missing list, and then loads the
        /// first details batch.
        /// </summary>
        private async Task RetrieveRetailLocations()
        {
            if (_locationRequest != null)
            {
                GetLocationsResponseExt response =
                    await _accessPointLocationsService.RetrieveAccessPointLocationsAsync(_locationRequest, _selectionType, AppValues.SelectedLocale);
                if (response == null)
                {
                    await ShowErrorAndCloseAsync(AppStringResources.SYSTEM_UNAVAILABLE);
                    return;
                }

                if (response?.Fault != null)
                {
                    // The fault's error details are turned into a message for the MyChoice error
                    // area before closing.
                    var errorMessage = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, PCL.Resources.Enumerations.ErrorArea.MyChoice, false);
                    await ShowErrorAndCloseAsync(errorMessage);
                    return;
                }

                _locationsResponse = response?.GetLocationsResponse;
                // _locations can be null when the response has no list. The screen then shows the
                // no-locations message and closes.
                _locations = response.GetLocationsResponse?.ListOfRetailLocations?.RetailLocation;
                if (_locations == null)
                {
                    await ShowErrorAndCloseAsync(AppStringResources.no_locations_found);
                    return;
                }

                await RetrieveLocationDetails();
            }

        }

        /// <summary>
        /// Collects up to ten location IDs starting at _locationCounter. Example: with 23
        /// locations, the batches start at 0, 10 and 20 and hold 10, 10 and 3 IDs. Once every
        /// location has details, the list is empty and no call is made, so null is returned.
        /// </summary>
        public async Task<GetLocationDetailsResponseExt> RetrieveLocationDetails()
        {
            GetLocationDetailsResponseExt response = null;
            List<string> locationDetailsRequest = new List<string>();

            int count = 0;
            for (int i = _locationCounter; i < _locations.Count; i++)
            {
                locationDetailsRequest.Add(_locations[i].LocationID);
                count++;
                if (count == 10)
                    break;
            }

            if (locationDetailsRequest.Count > 0)
            {
                response = await _accessPointLocationsService.RetrieveAccessPointLocationDetailsAsync(locationDetailsRequest, AppValues.SelectedLocale);
                // A null response only raises a notification; the screen stays open with whatever
                // it already shows.
                if (response == null)
                {
                    await OnNotificationCreated(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, NotificationType.Information);
                    return null;
                }

                if (response.Fault != null)
                {
                    var errorMessage = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, PCL.Resources.Enumerations.ErrorArea.MyChoice, false);
                    await OnNotificationCreated(string.Empty, errorMessage, NotificationType.Information);
                    // A null list (no batch has succeeded yet) compares false here, so
                    // OnDeactivated runs only when the list exists and is empty. The fault branch
                    // never calls SetupView, so the displayed list is unchanged.
                    if (_locationDetails?.Count == 0)
                    {
                        await this.OnDeactivated();
                    }
                }
                else
                {
                    _locationDetailsResponse = response.GetLocationDetailsResponse;

                    if (_locationDetails == null)
                        _locationDetails = new List<RetailLocationDetailsType>();

                    // Details are appended, not replaced, so the list grows batch by batch in the
                    // order the IDs were requested.
                    _locationDetails.AddRange(_locationDetailsResponse.RetailLocationDetails);
                    await SetupView();

                }
            }

            return response;
        }

        /// <summary>
        /// A null location is ignored, and a location whose status equals the inactive code does
        /// not navigate. IsBusy is reset in every case.
        /// </summary>
        public async Task OnLocationSelected(AccessPointLocationType location)
        {
            IsBusy = true;

            if (location != null)
            {
                AccessLocation = location;
                RetailLocationDetails = AccessLocation.LocationDetails;

                if (!RetailLocationDetails.RetailLocation.AccessPointStatus.Equals(PreferencesConstants.UAP_STATUS_CODE_INACTIVE))
                {
                    var navData = new Dictionary<string, object>
                    {
                        {"ENROLLMENT_NUMBER", _enrollmentNumber },
                        {"ACCESS_POINT_SELECTION_TYPE", _selectionType },
                        {"ACCESS_POINT_TYPE", _accessPointType },
                        {"ADL_PREFERENCE_TYPE", _adlOptionType },
                        {"LOCATION_INFO", AccessLocation }
                    };

                    // The preferred location ID is passed on only for ADL and VACATION. VACATION
                    // also passes the chosen location's ID as the alternate.
                    if (_accessPointType == AccessPointType.ADL)
                    {
                        navData.Add("PREFERRED_LOCATION_ID", _preferredLocationId);
                    }

                    if (_accessPointType == AccessPointType.VACATION)
                    {
                        navData.Add("PREFERRED_LOCATION_ID", _preferredLocationId);
                        navData.Add("ALTERNATE_LOCATION_ID", AccessLocation.LocationDetails.LocationID);
                    }
                    
                    if (_deliverAllUAPChargeResponse != null)
                    {
                        navData.Add("ADL_CHARGE_DATA", _deliverAllUAPChargeResponse);
                        navData.Add("ADL_CHARGE_TYPE", typeof(GetDeliverAllUAPChargeResponse));
                    }

                    await NavigationService.PushAsync(new AccessPointLocationDetailsPage(), navData);
                }
            }

            IsBusy = false;
        }

        private async Task OnShowMoreLocationsAsync()
        {
            IsBusy = true;
            IsLoadingLocations = true;
            // The next batch starts right after the details already held. This needs at least one
            // earlier successful batch, because _locationDetails is read directly.
            _locationCounter = _locationDetails.Count;
            await RetrieveLocationDetails();
            IsLoadingLocations = false;
            // Example: with 10 details before loading, topLocationCounter is 11. If the list then
            // holds 20 entries, every condition holds, and the view scrolls to index 10, the first
            // item of the new batch.
            MainThread.Invoke(() =>
            {
                var topLocationCounter = _locationCounter + 1;
                if (AccessPointLocations.Count > 0 && AccessPointLocations.Count != topLocationCounter &&
                    AccessPointLocations.Count != _locationCounter && topLocationCounter < AccessPointLocations.Count)
                {
                    ScrollTo(AccessPointLocations[topLocationCounter - 1]);
                }
            });
            IsBusy = false;
        }

        /// <summary>
        /// AutoScroll is set before SelectedItem, so the bound view already sees auto-scroll
        /// enabled when the selection changes.
        /// </summary>
        private void ScrollTo(object item)
        {
            AutoScroll = true;
            SelectedItem = item;
        }

        #endregion
    }
}
