/*
 * Drives a page that shows an enrollment's alternate delivery preference and its preferred and
 * alternate access point locations, and lets the user change or remove them. InitAsync first
 * builds the fraud info string, then loads the enrollment, and ShowDeliveryPreferences fetches
 * location details so SetupView can fill the bound texts and visibility flags. The commands record
 * a load type in _locationLoadType before calling LoadAccessPointSelector, which reads it to open
 * either a location details page or an access point list page. Removing the preference goes
 * through ApplyDeliveryPreference, which saves it and rebuilds the navigation stack so the pages
 * reload from the server.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows.Input;

  using Xamarin.Forms;

  using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
  using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
  using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
  using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
  using DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon;
  using DALSALOR.TelleTra.PCL.Resources.Constants;
  using DALSALOR.TelleTra.PCL.Resources.Enumerations;
  using DALSALOR.TelleTra.PCL.Resources.Models;
  using DALSALOR.TelleTra.PCL.Resources.Resx;
  using DALSALOR.TelleTra.PCL.Services.Definitions;
  using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
  using DALSALOR.TelleTra.PCL.Services.Models.Common;
  using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
  using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
  using DALSALOR.TelleTra.PCL.Services.Models.Profile;
  using DALSALOR.TelleTra.PCL.Services.Services;
  using DALSALOR.TelleTra.PCL.Services.Utilities;
  using DALSALOR.TelleTra.PCL.Utilities.Utils;

  /// <summary>
  /// View model behind AlternateDeliveryPreferencesPage; the enrollment, location IDs and selected
  /// preference are shared fields that InitAsync fills and the command handlers read later.
  /// </summary>
  public class AlternateDeliveryPreferencesViewModel : BaseViewModel
  {
    #region "Private and Protected members"
    private string _enrollmentNumber;
    /// <summary>
    /// Kept only when the service returns a full enrollment response; InitAsync shows an error and
    /// leaves the page while it is null.
    /// </summary>
    private MCEnrollmentResponse _enrollmentResponse;
    private readonly IEnrollmentService _enrollmentService;
    private readonly IAccessPointLocationsService _accessPointLocationsService;
    private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
    /// <summary>
    /// Set only after a location details call succeeds; SetupView fills the location texts and
    /// visibility flags only when this is non-null.
    /// </summary>
    private GetLocationDetailsResponse locationDetails;
    private PaymentResponse selectedPaymentItem = null;
    /// <summary>
    /// Preference code taken from navigation data and then replaced by the server's value in
    /// SetupSelectedPreference; empty means no preference is set.
    /// </summary>
    private string _selectedPreference = string.Empty;
    private string _preferredAccessPointID = string.Empty;
    private string _alternateAccessPointID = string.Empty;
    private AccessPointType _locationType = AccessPointType.None;
    /// <summary>
    /// Set by each command handler just before LoadAccessPointSelector, which uses it to choose
    /// between the details page and the list page.
    /// </summary>
    private AccessPointLoadType _locationLoadType = AccessPointLoadType.None;
    private AccessPointLocationType APLocation;
    /// <summary>
    /// Cache of nearby locations; GetLocationsAsync fills it on first need and later selections
    /// reuse it.
    /// </summary>
    private RetailLocationTypeList _locationsList ;
    private readonly IFraudInfoService _fraudInfoService;
    /// <summary>
    /// Starts as AppValues.Blackbox and is replaced in InitAsync by GenerateFraudInfoProviderString
    /// before any preference update can be sent.
    /// </summary>
    private string _fraudInfoProviderString = AppValues.Blackbox;
    private AccessPointLocationType location ;
    #endregion

    #region "Public properties"
    public string EnrollmentNumber
    {
      get
      {
        return _enrollmentNumber;
      }
    }
    public AccessPointLocationType Location
    {
      get
      {
        return location;
      }
      set
      {
        location = value;
      }
    }

    private bool locationStackVisibility;
    public bool LocationStackVisibility
    {
      get
      {
        return locationStackVisibility;
      }
      private set
      {
        locationStackVisibility = value;
        OnPropertyChanged("LocationStackVisibility");
      }
    }

    private bool upsellVisibility;
    public bool UpsellVisibility
    {
      get
      {
        return upsellVisibility;
      }
      private set
      {
        upsellVisibility = value;
        OnPropertyChanged("UpsellVisibility");
      }
    }

    private bool linkVisibility;
    public bool LinkVisibility
    {
      get
      {
        return linkVisibility;
      }
      private set
      {
        linkVisibility = value;
        OnPropertyChanged("LinkVisibility");
      }
    }

    private bool deliveryPreferenceAlternateLocationVisibility;
    public bool DeliveryPreferenceAlternateLocationVisibility
    {
      get
      {
        return deliveryPreferenceAlternateLocationVisibility;
      }
      private set
      {
        deliveryPreferenceAlternateLocationVisibility = value;
        OnPropertyChanged("DeliveryPreferenceAlternateLocationVisibility");
      }
    }

    private string selectedDelPreference;
    public string SelectedDelPreference
    {
      get
      {
        return selectedDelPreference;
      }
      set
      {
        selectedDelPreference = value;
        OnPropertyChanged("SelectedDelPreference");
      }
    }

    private string deliveryPreferenceLocation;
    public string DeliveryPreferenceLocation
    {
      get
      {
        return deliveryPreferenceLocation;
      }
      set
      {
        deliveryPreferenceLocation = value;
        OnPropertyChanged("DeliveryPreferenceLocation");
      }
    }

    private string deliveryPreferenceAlternateLocation;
    public string DeliveryPreferenceAlternateLocation
    {
      get
      {
        return deliveryPreferenceAlternateLocation;
      }
      set
      {
        deliveryPreferenceAlternateLocation = value;
        OnPropertyChanged("DeliveryPreferenceAlternateLocation");
      }
    }

    private string _altDeliveryLocationText;
    public string AltDeliveryLocationText
    {
      get
      {
        return _altDeliveryLocationText;
      }
      set
      {
        _altDeliveryLocationText = value;
        OnPropertyChanged("AltDeliveryLocationText");
      }
    }

    public ICommand SelectedPrimaryUAP { get; set; }
    public ICommand AddAlternateUAP { get; set; }
    public ICommand SelectedAlternateUAP { get; set; }
    public ICommand RemoveButton { get; set; }
    public ICommand SelectDeliveryPreferenceCommand { get; set; }

    #endregion

    public AlternateDeliveryPreferencesViewModel(IEnrollmentService enrollmentService,
                                                IAccessPointLocationsService accessPointLocationsService,
                                                IDeliveryOptionPreferenceService optionPreferenceService,
                                                IFraudInfoService fraudInfoService)
    {
      _enrollmentService = enrollmentService;
      _accessPointLocationsService = accessPointLocationsService;
      _optionPreferenceService = optionPreferenceService;
      _fraudInfoService = fraudInfoService;
      // Assigned to the backing field, so no change notification is raised before bindings exist.
      _altDeliveryLocationText = GetAlternateDeliveryLocationText();
      SelectedPrimaryUAP = new Command(async () => await SelectedPrimaryUAPAsync(), CanExecute);
      AddAlternateUAP = new Command(async () => await AddAlternateUAPAsync(), CanExecute);
      SelectedAlternateUAP = new Command(async () => await SelectedAlternateUAPAsync(), CanExecute);
      RemoveButton = new Command(async () => await RemoveADLPreferenceAsync(), CanExecute);
      SelectDeliveryPreferenceCommand = new Command(async () => await SelectedDeliveryPreferenceAsync(), CanExecute);
    }

    #region "Base Implementation"

    #region "Load data"
    public override async Task InitAsync(object navigationData = null)
    {
      try
      {
        Progress.Show();
        await GenerateFraudInfoProviderString();

        var data = navigationData as Dictionary<string, object>;
        if (data != null)
        {
          // The indexer throws when the key is absent and the catch below handles it; a value that
          // is not a string becomes null, and the enrollment lookup is then skipped.
          _enrollmentNumber = data["ENROLLMENT_NUMBER"] as string;
          if (!string.IsNullOrWhiteSpace(_enrollmentNumber))
          {

            var enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (enrollmentResponse.IsFullEnrollmentResponse())
            {
              _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
            }

            // On a first load this is still null when the response was not full, so the user sees
            // the 9650000 message and the page is popped.
            if (_enrollmentResponse != null)
            {
              // These navigation values are read only once the enrollment has loaded;
              // ShowDeliveryPreferences then overwrites both location IDs with the server's values
              // whenever PackageDeliveryOptions is present.
              if (data.ContainsKey("ACCESS_POINT_TYPE"))
              {
                _locationType = (AccessPointType)data["ACCESS_POINT_TYPE"];
              }
              if (data.ContainsKey("ADL_PREFERENCE_TYPE"))
              {
                _selectedPreference = data["ADL_PREFERENCE_TYPE"] as string;
              }
              if (data.ContainsKey("PREFERRED_LOCATION_ID"))
              {
                _preferredAccessPointID = data["PREFERRED_LOCATION_ID"] as string;
              }
              if (data.ContainsKey("ALTERNATE_LOCATION_ID"))
              {
                _alternateAccessPointID = data["ALTERNATE_LOCATION_ID"] as string;
              }

              await ShowDeliveryPreferences();
            }
            else
            {
              await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
              await NavigationService.PopAsync();
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.Handle(ex, "InitAsync");
      }
      finally
      {
        // Runs on success, on the early-return paths and after an exception, so the progress
        // indicator never stays up.
        Progress.Dismiss();
      }
    }
    #endregion

    /// <summary>
    /// Makes each of the five commands query CanExecute again; the casts assume the properties
    /// still hold the Command objects created in the constructor.
    /// </summary>
    public override void RefreshCanExecute()
    {
      ((Command)SelectedPrimaryUAP).ChangeCanExecute();
      ((Command)AddAlternateUAP).ChangeCanExecute();
      ((Command)SelectedAlternateUAP).ChangeCanExecute();
      ((Command)RemoveButton).ChangeCanExecute();
      ((Command)SelectDeliveryPreferenceCommand).ChangeCanExecute();
    }
    #endregion

    #region "Utility methods"
    /// <summary>
    /// Users in the US or PR see the access point wording; everyone else sees the generic location
    /// wording.
    /// </summary>
    private string GetAlternateDeliveryLocationText()
    {
      if (Utils.IsUserCountryUSOrPR())
      {
        return AppStringResources.add_alt_access_point;
      }
      return AppStringResources.add_alt_location;
    }

    /// <summary>
    /// The server's IDs replace any IDs passed in navigation data before the details are fetched.
    /// SetupView then runs once more here, so the view is built even when no IDs exist or the
    /// details call fails.
    /// </summary>
    private async Task ShowDeliveryPreferences()
    {
      MCEPackageDeliveryOptionsType deliveryOptions = _enrollmentResponse?.EnrollmentInformation?.PackageDeliveryOptions;
      if (deliveryOptions != null)
      {
        _preferredAccessPointID = deliveryOptions.PreferredAccessPointId;
        _alternateAccessPointID = deliveryOptions.AlternateAccessPointId;
      }
      await LoadLocationDetails();
      SetupView(deliveryOptions);
    }

    /// <summary>
    /// Fetches details for the preferred and alternate IDs in one call. On failure it shows an
    /// alert and leaves locationDetails unchanged, so SetupView only clears the location texts.
    /// </summary>
    private async Task LoadLocationDetails()
    {
      var deliveryOptions = _enrollmentResponse?.EnrollmentInformation?.PackageDeliveryOptions;
      if (deliveryOptions != null)
      {
        List<string> locationIds = GetLocationIds(deliveryOptions);
        // With no IDs saved, no request is made and locationDetails keeps its previous value.
        if (locationIds?.Count > 0)
        {
          var response = await _accessPointLocationsService.RetrieveAccessPointLocationDetailsAsync(locationIds, AppValues.SelectedLocale);
          string errorString = await GetErrorString(response);

          if (!string.IsNullOrWhiteSpace(errorString))
          {
            await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
          }
          else
          {
            locationDetails = response.GetLocationDetailsResponse;
            SetupView(deliveryOptions);
          }
        }
      }
    }

    /// <summary>
    /// Builds the ID list with the preferred ID first and skips empty ones, e.g. preferred "A1"
    /// with an empty alternate gives ["A1"], and both set gives ["A1", "B2"]; duplicates are kept.
    /// </summary>
    private List<string> GetLocationIds(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      List<string> locationIds = new List<string>();
      if (deliveryOptions != null)
      {
        if (!string.IsNullOrEmpty(deliveryOptions.PreferredAccessPointId))
        {
          locationIds.Add(deliveryOptions.PreferredAccessPointId);
        }
        if (!string.IsNullOrEmpty(deliveryOptions.AlternateAccessPointId))
        {
          locationIds.Add(deliveryOptions.AlternateAccessPointId);
        }
      }
      return locationIds;
    }

    /// <summary>
    /// Returns an empty string on success, the system unavailable text for a null response, or a
    /// message built from the fault's error details.
    /// </summary>
    private async Task<string> GetErrorString(GetLocationDetailsResponseExt response)
    {
      string errorString = string.Empty;
      if (response == null)
      {
        errorString = AppStringResources.SYSTEM_UNAVAILABLE;
      }
      else if (response.Fault != null)
      {
        errorString = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, ErrorArea.MyChoice);
      }

      return errorString;
    }

    /// <summary>
    /// Both location texts are cleared first so stale text from an earlier pass cannot stay on
    /// screen when a lookup finds nothing.
    /// </summary>
    private void SetupView(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      SetupSelectedPreference(deliveryOptions);

      DeliveryPreferenceLocation = string.Empty;
      DeliveryPreferenceAlternateLocation = string.Empty;
      if (locationDetails != null)
      {
        SetupPreferredLocation(deliveryOptions);
        // When an alternate ID is saved, SetupAlternateLocation shows it and hides the upsell and
        // link; otherwise the upsell and link to add one are shown and the alternate row is
        // hidden.
        if (!string.IsNullOrEmpty(deliveryOptions?.AlternateAccessPointId))
        {
          SetupAlternateLocation(deliveryOptions);
        }
        else
        {
          UpsellVisibility = true;
          LinkVisibility = true;
          DeliveryPreferenceAlternateLocationVisibility = false;
        }
      }
    }

    /// <summary>
    /// Maps the stored preference code to its display text and decides whether the location section
    /// is shown: direct-to-UAP and not-in-1 show it, while 3 attempts hides it. A code matching
    /// none of the three leaves both values as they were, but it is still stored in
    /// _selectedPreference.
    /// </summary>
    private void SetupSelectedPreference(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      if (deliveryOptions != null)
      {
        if (deliveryOptions.DeliveryPreference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP))
        {
          SelectedDelPreference = AppStringResources.destination_pref_uap_for_all_pkgs;
          LocationStackVisibility = true;
        }
        else if (deliveryOptions.DeliveryPreference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1))
        {
          SelectedDelPreference = AppStringResources.destination_pref_uap_for_1a;
          LocationStackVisibility = true;
        }
        else if (deliveryOptions.DeliveryPreference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_3_ATTEMPTS))
        {
          SelectedDelPreference = AppStringResources.destination_pref_3_attempt;
          LocationStackVisibility = false;
        }
        _selectedPreference = deliveryOptions.DeliveryPreference;
      }
      else
      {
        // Without delivery options, LocationStackVisibility and _selectedPreference keep their
        // previous values.
        SelectedDelPreference = AppStringResources.no_alternate_deliveryOption_selected;
      }
    }

    private void SetupPreferredLocation(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      if (!string.IsNullOrEmpty(deliveryOptions?.PreferredAccessPointId))
      {
        RetailLocationDetailsType preferredLocation = locationDetails.getLocationDetail(deliveryOptions.PreferredAccessPointId);
        if (preferredLocation != null)
        {
          DeliveryPreferenceLocation = GetLocationDetailText(preferredLocation.RetailLocation);
        }
        // The ID is recorded even when the details response has no entry for it, in which case the
        // location text stays empty.
        _preferredAccessPointID = deliveryOptions.PreferredAccessPointId;
      }
    }

    /// <summary>
    /// Returns the caps locker label with a trailing newline for locker locations, so it takes its
    /// own line under the name, and an empty string for any other location.
    /// </summary>
    private string GetLockerText(LocationDetailsType location)
    {
      if (!AccessPointDetailsUtils.IsLockerLocation(location))
      {
        return string.Empty;
      }
      return AppStringResources.parcel_locker_caps + '\n';
    }

    private void SetupAlternateLocation(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      UpsellVisibility = false;
      LinkVisibility = false;
      DeliveryPreferenceAlternateLocationVisibility = true;
      RetailLocationDetailsType alternateLocation = locationDetails.getLocationDetail(deliveryOptions.AlternateAccessPointId);
      if (alternateLocation != null)
      {
        DeliveryPreferenceAlternateLocation = GetLocationDetailText(alternateLocation.RetailLocation);
      }
      _alternateAccessPointID = deliveryOptions.AlternateAccessPointId;
    }

    /// <summary>
    /// Builds a multi-line label: the name, the locker line for lockers only, then the formatted
    /// address. For a non-locker store named "Main St" the result is "Main St\n" followed by the
    /// formatted address.
    /// </summary>
    private string GetLocationDetailText(LocationDetailsType location)
    {
      if (location != null)
      {
        string lockerText = GetLockerText(location);
        return location.LocationName + '\n' + (string.IsNullOrWhiteSpace(lockerText) ? string.Empty : lockerText) + Utils.FormatAddress(location.Address);
      }
      return string.Empty;
    }

    /// <summary>
    /// With the Preference load type it opens the details page for the already chosen location;
    /// otherwise it opens the list page so a new location can be picked.
    /// </summary>
    private async Task LoadAccessPointSelector(AccessPointType type)
    {
      Progress.Show();
      if (_locationLoadType == AccessPointLoadType.Preference)
      {
        await PushLocationDetailsFromPreference(type);
      }
      else
      {
        var navData = new Dictionary<string, object>
                                    {
                                      {"ENROLLMENT_NUMBER", _enrollmentNumber},
                                      {"ACCESS_POINT_SELECTION_TYPE", AccessPointSelectionType.Preferred},
                                      {"ADL_PREFERENCE_TYPE", _selectedPreference},
                                      {"ACCESS_POINT_TYPE", type}
                                    };
        // When an alternate is chosen, the list page also receives the preferred ID.
        if (type == AccessPointType.AlternatePreference)
        {
          navData.Add("PREFERRED_LOCATION_ID", _preferredAccessPointID);
        }

        // Only the direct-to-UAP preference fetches delivery charges; when the charge call returns
        // nothing, both charge keys are left out.
        if (_selectedPreference == PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP)
        {
          GetDeliverAllUAPChargeResponse chargeResponse = await GetDeliverAllUAPChargeResponse();
          if (chargeResponse != null)
          {
          navData.Add("ADL_CHARGE_DATA", chargeResponse);
            navData.Add("ADL_CHARGE_TYPE", typeof(GetDeliverAllUAPChargeResponse));
          }
        }
        await NavigationService.PushAsync(new AccessPointListPage(), navData);
      }
      Progress.Dismiss();
    }

    /// <summary>
    /// Asks for the deliver-all-to-UAP charges for the enrollment's delivery address and returns
    /// the inner response, or null when either level is missing.
    /// </summary>
    private async Task<GetDeliverAllUAPChargeResponse> GetDeliverAllUAPChargeResponse()
    {
      var response = await _optionPreferenceService.RetrieveDeliverAllToUAPChargesAsync(_enrollmentResponse.EnrollmentInformation.DeliveryAddress, AppValues.SelectedLocale);
      if (response != null && response.GetDeliverAllUAPChargeResponse != null)
      {
        return response.GetDeliverAllUAPChargeResponse;
      }
      return null;
    }

    /// <summary>
    /// Skips the service call when no request can be built for the preference and address. On a
    /// null or faulted response it shows an alert and leaves _locationsList null, so the next
    /// selection tries again.
    /// </summary>
    private async Task GetLocationsAsync()
    {
      var locationRequestType = AccessPointListViewUtils.GetLocationRequestType(_selectedPreference, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress, AccessPointSelectionType.Preferred);
      if (locationRequestType != null)
      {
        var response = await _accessPointLocationsService.RetrieveAccessPointLocationsAsync(locationRequestType, AccessPointSelectionType.Preferred, AppValues.SelectedLocale);
        if (response == null)
        {
          await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
        }
        else if (response.Fault != null)
        {
          string errorMsg = await ErrorUtils.GetErrorMessage(response.Fault.detail.Errors.ErrorDetail, ErrorArea.MyChoice);
          await DialogService.DisplayAlertAsync("", errorMsg, AppStringResources.ok);
        }
        else
        {
          _locationsList = response.GetLocationsResponse.ListOfRetailLocations;
        }
      }
    }

    /// <summary>
    /// Loads the location list if it is not cached yet, then the details for the preferred or
    /// alternate ID depending on type. Both are combined into APLocation for the details page.
    /// </summary>
    private async Task PushLocationDetailsFromPreference(AccessPointType type)
    {
      Progress.Show(AppStringResources.loading);
      if (_locationsList == null)
      {
        await GetLocationsAsync();
      }
      if (_locationsList != null)
      {
        // Can be null when the list does not contain the saved ID; the details page still receives
        // the fetched details.
        RetailLocationType retailLocation = _locationsList.RetailLocation.FirstOrDefault(loc => loc.LocationID == (type == AccessPointType.Preference ? _preferredAccessPointID : _alternateAccessPointID));
        var response = await _accessPointLocationsService.RetrieveAccessPointLocationDetailsAsync(new List<string> { type == AccessPointType.Preference ? _preferredAccessPointID : _alternateAccessPointID }, AppValues.SelectedLocale);
        if (response == null)
        {
          await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
        }
        else if (response.Fault != null)
        {
          string errorMsg = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, ErrorArea.MyChoice);
          await DialogService.DisplayAlertAsync("", errorMsg, AppStringResources.ok);
        }
        else
        {
          APLocation = new AccessPointLocationType
          {
            Location = retailLocation,
            LocationDetails = response.GetLocationDetailsResponse.RetailLocationDetails[0]
          };

          await NavigationService.PushAsync(new AccessPointLocationDetailsPage(),
                                          new Dictionary<string, object>
                                          {
                                            { "ENROLLMENT_NUMBER", _enrollmentNumber },
                                            { "LOCATION_INFO", APLocation },
                                            { "ACCESS_POINT_DETAIL_LOAD_TYPE", _locationLoadType }
                                          });
        }
      }
      Progress.Dismiss();
    }

    /// <summary>
    /// Sends the options with the fraud info string and the selected payment item. On success the
    /// stack is rebuilt as root, then the options page, then this page again only while a
    /// preference is set. That fresh copy receives just the enrollment number, so it reloads
    /// everything from the server.
    /// </summary>
    private async Task ApplyDeliveryPreference(MCEPackageDeliveryOptionsType deliveryOptions)
    {
      string errorString = await (await _optionPreferenceService.UpdateAlternateDeliveryOptionAsync(_enrollmentNumber, deliveryOptions, _fraudInfoProviderString, selectedPaymentItem, AppValues.SelectedLocale, DeviceInformation.OSType)).GetEnrollmentError();
      if (string.IsNullOrEmpty(errorString))
      {
        await this.NavigationService.PopToRootAsync();
        await this.NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), this._enrollmentNumber);
        if (!string.IsNullOrEmpty(_selectedPreference))
        {
          await NavigationService.PushAsync(new AlternateDeliveryPreferencesPage(), new Dictionary<string, object>
          {
            {"ENROLLMENT_NUMBER", _enrollmentNumber}
          });
        }
      }
      else
      {
        // Uses the synchronous alert, so the method returns while it is still showing.
        DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
      }
    }

    /// <summary>
    /// Picking the primary location uses the Preference load type, which opens the details page for
    /// the saved preferred location.
    /// </summary>
    private async Task SelectedPrimaryUAPAsync()
    {
      IsBusy = true;
      _locationLoadType = AccessPointLoadType.Preference;
      await LoadAccessPointSelector(AccessPointType.Preference);
      IsBusy = false;
    }

    /// <summary>
    /// Adding an alternate uses the AlternatePreference load type, which opens the list page with
    /// the preferred ID attached.
    /// </summary>
    private async Task AddAlternateUAPAsync()
    {
      IsBusy = true;
      _locationLoadType = AccessPointLoadType.AlternatePreference;
      await LoadAccessPointSelector(AccessPointType.AlternatePreference);
      IsBusy = false;
    }

    /// <summary>
    /// Uses the Preference load type with the alternate access point type, so the details page
    /// opens for the saved alternate location.
    /// </summary>
    private async Task SelectedAlternateUAPAsync()
    {
      IsBusy = true;
      _locationLoadType = AccessPointLoadType.Preference;
      await LoadAccessPointSelector(AccessPointType.AlternatePreference);
      IsBusy = false;
    }


    /// <summary>
    /// Clears the preference and saves options whose DeliveryPreference is empty. Because
    /// _selectedPreference is empty by then, ApplyDeliveryPreference ends on the options page
    /// instead of pushing this page again.
    /// </summary>
    private async Task RemoveADLPreferenceAsync()
    {
      IsBusy = true;
      Progress.Show(AppStringResources.loading);
      ReportAnalytics("onScreenView", "2.3.2.4.7", null);
      _selectedPreference = string.Empty;
      var deliverOptions = new MCEPackageDeliveryOptionsType
      {
        DeliveryPreference = _selectedPreference
      };
      if (deliverOptions != null)
      {
        await ApplyDeliveryPreference(deliverOptions);
      }
      Progress.Dismiss();
      IsBusy = false;
    }

    /// <summary>
    /// Rebuilds the stack as root, then the options page, then the preference selection page, so
    /// going back from the selection page lands on the options page.
    /// </summary>
    private async Task SelectedDeliveryPreferenceAsync()
    {
      Progress.Show();
      await NavigationService.PopToRootAsync();
      await NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), EnrollmentNumber);
      await NavigationService.PushAsync(new SelectDestinationPreferencePage(), EnrollmentNumber);
      Progress.Dismiss();
    }

    /// <summary>
    /// Gets a session ID for the device's coordinates, or for 0.0, 0.0 when no location is
    /// available, and stores the JSON string used by ApplyDeliveryPreference.
    /// </summary>
    private async Task GenerateFraudInfoProviderString()
    {
      LatLng geoLocation = await FraudInfoProviderUtils.GetGeolocation();
      string fraudInfoSessionId = string.Empty;

      if (geoLocation != null)
      {
        fraudInfoSessionId = await _fraudInfoService.GetSolviNiaSessionID(geoLocation.Latitude, geoLocation.Longitude);
      }
      else
      {
        fraudInfoSessionId = await _fraudInfoService.GetSolviNiaSessionID(0.0, 0.0);
      }
      _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, fraudInfoSessionId);
    }
    #endregion

  }
}
