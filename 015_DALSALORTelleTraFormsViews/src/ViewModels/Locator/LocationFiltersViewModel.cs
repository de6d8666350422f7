/*
 * Runs a location-search filter screen: every user choice lives in one working GlobalLocatorInput
 * (_input), and each bound property reads from it and writes into it, raising change notification
 * and, for most, an analytics event. InitAsync swaps in the input passed through navigation and
 * pushes it onto the bindings through SetFilter, which also fills in a default day and times. It
 * then fetches in the background which options the area offers, either after reverse geocoding a
 * position (HandleAddress) or directly by country. GetLocations turns the returned option codes
 * into the Show* visibility flags. ApplyFilter and ResetFilter hand the working input back through
 * FilterSelected.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions.Analytics;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator
{
    /// <summary>
    /// Filter values are stored only in _input, never in fields of their own; the fields here hold
    /// visibility flags, picker lists and accessibility texts.
    /// </summary>
    public class LocationFiltersViewModel : BaseViewModel
    {
        /// <summary>
        /// Used for both the reverse-geocoding call and the options query in this class.
        /// </summary>
        private readonly ILocatorService _service;

        /// <summary>
        /// Working filter the page edits. It starts empty in the constructor, is replaced by the
        /// navigation input in InitAsync, and is the same instance handed to FilterSelected.
        /// </summary>
        private GlobalLocatorInput _input;
        /// <summary>
        /// The four picker lists are built once by SetupLists. The picker getters search them, so
        /// they must exist before any binding reads those properties.
        /// </summary>
        private List<PickerItem> _weekdayList;
        private List<PickerItem> _timeList;
        private List<PickerItem> _filterType;
        private List<PickerItem> _sortbyOptions;
        /// <summary>
        /// Read only by GetLocationFilters, to choose between a position-based and a country-based
        /// options request. It is never edited or returned.
        /// </summary>
        private GlobalLocatorInput _filterObj;
        /// <summary>
        /// Set and read only through ShowLocationFilters.
        /// </summary>
        private bool showLocationFilters;
        private bool showOtherServices;
        private bool showSortBy;
        /// <summary>
        /// These per-option flags are filled from the options response in GetLocations. Each getter
        /// ANDs its flag with its section flag, either showLocationType or showOtherServices.
        /// </summary>
        private bool showStaffedLocation;
        private bool showDalsalorStore;
        private bool showDalsalorCustomerCenter;
        private bool showDalsalorDropBox;
        private bool showDalsalorAccessPoint;
        private bool showDalsalorAccessPointLocker;
        private bool showOfficeSupplies;
        private bool showPayByDALSALORAccount;
        private bool showPackageSupplies;
        private bool showDalsalorReturns;
        private bool showMailBoxRentals;
        private bool showNotaryService;
        private bool showCopyAndFax;
        /// <summary>
        /// Country code of the last options request, recorded before the request is sent.
        /// ApplyFilter uses it to remap ServiceType. It stays null when geocoding yields no
        /// country.
        /// </summary>
        private string filtersForCountry;
        /// <summary>
        /// Gates every location-type flag and each composite section property. It starts false and
        /// changes only through ShowLocationType.
        /// </summary>
        private bool showLocationType;
        /// <summary>
        /// Starts true and is not touched by the options response, so the location-type section
        /// flag alone decides whether it shows.
        /// </summary>
        private bool showAcceptsMobileBarcodes = true;
        #region Accessibility Properties
        /// <summary>
        /// Spoken descriptions for the switches and pickers. They stay empty until the matching
        /// SetAccessibility* helper runs.
        /// </summary>
        private string _accessibilityOpenLocationSwitch = string.Empty;
        private string _accessibilityDayOfWeekSpinner = string.Empty;
        private string _accessibilityDropoffSwitch = string.Empty;
        private string _accessibilityOpenTime = string.Empty;
        private string _accessibilityCloseTime = string.Empty;
        private string _accessibilityDropOffEndTime = string.Empty;
        private string _accessibilityDropOffServiceType = string.Empty;
        private string _accessibilitySortByLocation = string.Empty;
        #endregion
        /// <summary>
        /// The filter argument is kept only for the options fetch. The editable state starts as a
        /// fresh input and is replaced in InitAsync.
        /// </summary>
        public LocationFiltersViewModel(GlobalLocatorInput filter, ILocatorService service)
        {
            _service = service;

            _input = new GlobalLocatorInput();
            _filterObj = filter;

            // Must run before anything that reads a picker property, because those getters search
            // the lists it builds.
            SetupLists();

            SetFiltersCommand = new SingleTapCommand(ApplyFilter);
            ResetFiltersCommand = new SingleTapCommand(ResetFilter);

            // The matching Dismiss is in GetLocations, either in its response callback or in its
            // exception handler.
            Progress.Show(AppStringResources.loading);
        }

        public SingleTapCommand SetFiltersCommand { get; set; }
        public SingleTapCommand ResetFiltersCommand { get; set; }
        /// <summary>
        /// Receives _input itself, not a copy. ApplyFilter invokes it inside Task.Run, so it runs
        /// off the calling thread there.
        /// </summary>
        public Action<GlobalLocatorInput> FilterSelected { get; set; }

        #region Accessibility Commands
        /// <summary>
        /// Each get returns a new Command. Executing it only recomputes the spoken text from the
        /// current value, so the view must fire it after the value changes.
        /// </summary>
        public Xamarin.Forms.Command AccessibilityOpenLocationSwitchCommand
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityOpenLocationSwitch();
                });
            }
        }

        /// <summary>
        /// Same pattern, recomputing the drop-off switch text from UseDropOffDeadline.
        /// </summary>
        public Xamarin.Forms.Command AccessibilityDropoffSwitchCommand
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityDropoffSwitch();
                });
            }
        }

        /// <summary>
        /// Recomputes from the current DayOfWeek selection; gives a null description when nothing
        /// matches.
        /// </summary>
        public Xamarin.Forms.Command AccessibilityDayOfWeekSpinnerChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityDayOfWeekSpinner();
                });
            }
        }

        public Xamarin.Forms.Command AccessibilityOpenTimeChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityOpenTime();
                });
            }
        }

        public Xamarin.Forms.Command AccessibilityCloseTimeChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityCloseTime();
                });
            }
        }

        public Xamarin.Forms.Command AccessibilityDropOffEndTimeChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityDropOffEndTime();
                });
            }
        }

        public Xamarin.Forms.Command AccessibilityDropOffServiceTypeChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilityDropOffServiceType();
                });
            }
        }

        public Xamarin.Forms.Command AccessibilitySortByLocationChanged
        {
            get
            {
                return new Xamarin.Forms.Command(() =>
                {
                    SetAccessibilitySortByLocation();
                });
            }
        }
        #endregion Accessibility Commands
        /// <summary>
        /// Setter pattern shared by the boolean filters: report an analytics event, write into
        /// _input, notify. The event is reported even when the value is unchanged, including when
        /// SetFilter copies values in.
        /// </summary>
        public bool MobileBarcodeScanner
        {
            get
            {
                return _input.MobileBarcodeScanner;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.8");
                _input.MobileBarcodeScanner = value;
                OnPropertyChanged();
            }
        }
        #region LocationType
        /// <summary>
        /// Location-type choices. The matching visibility flags are gated by showLocationType.
        /// </summary>
        public bool StaffedLocation
        {
            get
            {
                return _input.Staffedlocation;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.2");
                _input.Staffedlocation = value;
                OnPropertyChanged();
            }
        }

        public bool DalsalorStore
        {
            get
            {
                return _input.DalsalorStore;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.3");
                _input.DalsalorStore = value;
                OnPropertyChanged();
            }
        }

        public bool DalsalorCustomerCenter
        {
            get
            {
                return _input.DalsalorCustomerCenter;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.4");
                _input.DalsalorCustomerCenter = value;
                OnPropertyChanged();
            }
        }

        public bool DalsalorDropBox
        {
            get
            {
                return _input.DalsalorDropBox;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.5");
                _input.DalsalorDropBox = value;
                OnPropertyChanged();
            }
        }

        public bool DalsalorAccessPoint
        {
            get
            {
                return _input.DalsalorAccessPoint;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.6");
                _input.DalsalorAccessPoint = value;
                OnPropertyChanged();
            }
        }
        public bool DalsalorAccessPointLocker
        {
            get
            {
                return _input.DalsalorAccessPointLocker;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.48.7");
                _input.DalsalorAccessPointLocker = value;
                OnPropertyChanged();
            }
        }
        #endregion LocationType
        /// <summary>
        /// Also decides whether SetFilter assigns today as the default day: that happens only while
        /// this is false.
        /// </summary>
        public bool UseOpenTime
        {
            get
            {
                return _input.UseOpenTime;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.49.1");
                _input.UseOpenTime = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The getter turns the stored integer into the picker's string ID, so a stored 3 matches
        /// the item with ID "3". A value such as -1 matches nothing, and the getter returns null.
        /// </summary>
        public PickerItem DayOfWeek
        {
            get
            {
                return WeekdayList.FirstOrDefault(x => x.UniqueID == _input.DayOfWeek.ToString());
            }
            set
            {
                // A null selection is ignored. int.Parse relies on weekday IDs being numeric,
                // which SetupLists guarantees.
                if (value != null)
                {
                    ReportAnalytics("onButtonClick", "11.49.2");
                    _input.DayOfWeek = int.Parse(value.UniqueID);
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Matches _input.OpenTime against TimeList IDs, the separator-free time strings.
        /// Re-selecting the current time neither notifies nor reports analytics.
        /// </summary>
        public PickerItem OpenTime
        {
            get
            {
                return TimeList.FirstOrDefault(x => x.UniqueID == _input.OpenTime);
            }
            set
            {
                if (value != null && _input.OpenTime != value.UniqueID)
                {
                    ReportAnalytics("onButtonClick", "11.49.3");
                    _input.OpenTime = value.UniqueID;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Same lookup and guard as OpenTime, against _input.CloseTime.
        /// </summary>
        public PickerItem CloseTime
        {
            get
            {
                return TimeList.FirstOrDefault(x => x.UniqueID == _input.CloseTime);
            }
            set
            {
                if (value != null && _input.CloseTime != value.UniqueID)
                {
                    ReportAnalytics("onButtonClick", "11.49.4");
                    _input.CloseTime = value.UniqueID;
                    OnPropertyChanged();
                }
            }
        }

        public bool UseDropOffDeadline
        {
            get
            {
                return _input.UseDropOffDeadline;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.50.1");
                _input.UseDropOffDeadline = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same lookup and guard as OpenTime, against _input.DropOffEndTime.
        /// </summary>
        public PickerItem DropOffEndTime
        {
            get
            {
                return TimeList.FirstOrDefault(x => x.UniqueID == _input.DropOffEndTime);
            }
            set
            {
                if (value != null && value.UniqueID != _input.DropOffEndTime)
                {
                    ReportAnalytics("onButtonClick", "11.50.2");
                    _input.DropOffEndTime = value.UniqueID;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Looks up ServiceType among the two FilterType IDs, "01" and "02". After ApplyFilter
        /// rewrites ServiceType to "03" or "04", the getter returns null until a new choice is
        /// made.
        /// </summary>
        public PickerItem DropOffServiceType
        {
            get
            {
                return FilterType.FirstOrDefault(x => x.UniqueID == _input.ServiceType);
            }
            set
            {
                if (value != null && value.UniqueID != _input.ServiceType)
                {
                    ReportAnalytics("onButtonClick", "11.50.3");
                    _input.ServiceType = value.UniqueID;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Service filters follow the same write-and-notify pattern. Only some of them report
        /// analytics.
        /// </summary>
        public bool PackageSupplies
        {
            get
            {
                return _input.PackageSupplies;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.51.3");
                _input.PackageSupplies = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike most setters here, reports no analytics event. CopyAndFax, NotaryService and
        /// MailBoxRentals behave the same way.
        /// </summary>
        public bool DalsalorReturns
        {
            get
            {
                return _input.DalsalorReturns;
            }
            set
            {
                _input.DalsalorReturns = value;
                OnPropertyChanged();
            }
        }

        public bool PayByDALSALORAccount
        {
            get
            {
                return _input.PayByDALSALORAccount;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.51.2");
                _input.PayByDALSALORAccount = value;
                OnPropertyChanged();
            }
        }

        public bool OfficeSupplies
        {
            get
            {
                return _input.OfficeSupplies;
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.51.1");
                _input.OfficeSupplies = value;
                OnPropertyChanged();
            }
        }

        public bool CopyAndFax
        {
            get
            {
                return _input.CopyAndFax;
            }
            set
            {
                _input.CopyAndFax = value;
                OnPropertyChanged();
            }
        }

        public bool NotaryService
        {
            get
            {
                return _input.NotaryService;
            }
            set
            {
                _input.NotaryService = value;
                OnPropertyChanged();
            }
        }

        public bool MailBoxRentals
        {
            get
            {
                return _input.MailBoxRentals;
            }
            set
            {
                _input.MailBoxRentals = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Analytics is reported before the guard, so a null or unchanged selection is still
        /// reported. The value is written only when it differs.
        /// </summary>
        public PickerItem SortByLocation
        {
            get
            {
                return SortByOptions.FirstOrDefault(x => x.UniqueID == _input.SortByLocation);
            }
            set
            {
                ReportAnalytics("onButtonClick", "11.52.1");
                if (value != null && value.UniqueID != _input.SortByLocation)
                {
                    _input.SortByLocation = value.UniqueID;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Master gate for the location-type section. Every ShowDalsalor*, ShowStaffedLocation and
        /// ShowAcceptsMobileBarcodes getter and the composite sections return false while it is
        /// false.
        /// </summary>
        public bool ShowLocationType
        {
            get
            {
                return showLocationType;
            }
            set
            {
                showLocationType = value;
                OnPropertyChanged();
            }
        }

        public bool ShowLocationFilters
        {
            get { return showLocationFilters; }
            set
            {
                showLocationFilters = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gate for the service options. Each ShowOfficeSupplies-style getter ANDs its own flag
        /// with this one.
        /// </summary>
        public bool ShowOtherServices
        {
            get { return showOtherServices; }
            set
            {
                showOtherServices = value;
                OnPropertyChanged();
            }
        }
        
        public bool ShowSortBy
        {
            get { return showSortBy; }
            set
            {
                showSortBy = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Items carry IDs "0", "1", … from SetupLists. Replacing the list notifies only its own
        /// binding, not DayOfWeek.
        /// </summary>
        public List<PickerItem> WeekdayList
        {
            get
            {
                return _weekdayList;
            }
            set
            {
                _weekdayList = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// IDs are 24-hour strings with ":" and "." removed. Labels are 12- or 24-hour text,
        /// depending on the formatting culture.
        /// </summary>
        public List<PickerItem> TimeList
        {
            get
            {
                return _timeList;
            }
            set
            {
                _timeList = value;
                OnPropertyChanged();
            }
        }

        public List<PickerItem> FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                _filterType = value;
                OnPropertyChanged();
            }
        }

        public List<PickerItem> SortByOptions
        {
            get
            {
                return _sortbyOptions;
            }
            set
            {
                _sortbyOptions = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The composite section properties are computed on each read from the gated getters. They
        /// have no backing field or setter.
        /// </summary>
        public bool ShowMobileBarcodesStaffedSection { get {
                return showLocationType && (ShowStaffedLocation || ShowAcceptsMobileBarcodes);
            } }
        public bool ShowDropBoxStoreSection { get { return showLocationType && (ShowDalsalorStore || ShowDalsalorDropBox); } }
        public bool ShowAccessPointCustomerCenterSection { get { return showLocationType && (ShowDalsalorCustomerCenter || ShowDalsalorAccessPoint); } }
        public bool ShowAPLockerSelection { get { return showLocationType && ShowDalsalorAccessPointLocker; } }

        /// <summary>
        /// Assigned from the additional-services option group in GetLocations, yet gated by the
        /// location-type flag rather than showOtherServices.
        /// </summary>
        public bool ShowStaffedLocation
        {
            get { return showStaffedLocation && showLocationType; }
            set
            {
                showStaffedLocation = value;
                OnPropertyChanged();
            }
        }

        public bool ShowDalsalorStore
        {
            get { return showDalsalorStore && showLocationType; }
            set
            {
                showDalsalorStore = value;
                OnPropertyChanged();
            }
        }

        public bool ShowDalsalorCustomerCenter
        {
            get { return showDalsalorCustomerCenter && showLocationType; }
            set
            {
                showDalsalorCustomerCenter = value;
                OnPropertyChanged();
            }
        }

        public bool ShowDalsalorDropBox
        {
            get { return showDalsalorDropBox && showLocationType; }
            set
            {
                showDalsalorDropBox = value;
                OnPropertyChanged();
            }
        }

        public bool ShowDalsalorAccessPoint
        {
            get { return showDalsalorAccessPoint && showLocationType; }
            set
            {
                showDalsalorAccessPoint = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned from the additional-services group; visible only when showOtherServices is also
        /// true.
        /// </summary>
        public bool ShowOfficeSupplies
        {
            get { return showOfficeSupplies && showOtherServices; }
            set
            {
                showOfficeSupplies = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned from the program-type option group; gated by showOtherServices.
        /// </summary>
        public bool ShowPayByDALSALORAccount
        {
            get { return showPayByDALSALORAccount && showOtherServices; }
            set
            {
                showPayByDALSALORAccount = value;
                OnPropertyChanged();
            }
        }

        public bool ShowPackageSupplies
        {
            get { return showPackageSupplies && showOtherServices; }
            set
            {
                showPackageSupplies = value;
                OnPropertyChanged();
            }
        }

        public bool ShowDalsalorReturns
        {
            get { return showDalsalorReturns && showOtherServices; }
            set
            {
                showDalsalorReturns = value;
                OnPropertyChanged();
            }
        }

        public bool ShowMailBoxRentals
        {
            get { return showMailBoxRentals && showOtherServices; }
            set
            {
                showMailBoxRentals = value;
                OnPropertyChanged();
            }
        }

        public bool ShowNotaryService
        {
            get { return showNotaryService && showOtherServices; }
            set
            {
                showNotaryService = value;
                OnPropertyChanged();
            }
        }

        public bool ShowCopyAndFax
        {
            get { return showCopyAndFax && showOtherServices; }
            set
            {
                showCopyAndFax = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned from the location-type option group; gated by showLocationType.
        /// </summary>
        public bool ShowDalsalorAccessPointLocker
        {
            get { return showDalsalorAccessPointLocker && showLocationType; }
            set
            {
                showDalsalorAccessPointLocker = value;
                OnPropertyChanged();
            }
        }
        public bool ShowAcceptsMobileBarcodes
        {
            get { return showAcceptsMobileBarcodes && showLocationType; }
            set
            {
                showAcceptsMobileBarcodes = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reads the raw fields, not the gated getters. It is true when any service option was
        /// offered, even while showOtherServices is false.
        /// </summary>
        public bool ShowOtherServicesSection { get { return showOfficeSupplies || showPayByDALSALORAccount || showPackageSupplies || showDalsalorReturns || showMailBoxRentals || showNotaryService || showCopyAndFax; } }
        #region Accessibility Properties
        /// <summary>
        /// The accessibility properties pass their names explicitly to OnPropertyChanged and hold
        /// text only; they do not affect filtering.
        /// </summary>
        public string AccessibilityOpenLocationSwitch
        {
            get { return _accessibilityOpenLocationSwitch; }
            set
            {
                _accessibilityOpenLocationSwitch = value;
                OnPropertyChanged(nameof(AccessibilityOpenLocationSwitch));
            }
        }

        public string AccessibilityDayOfWeekSpinner
        {
            get { return _accessibilityDayOfWeekSpinner; }
            set
            {
                _accessibilityDayOfWeekSpinner = value;
                OnPropertyChanged(nameof(AccessibilityDayOfWeekSpinner));
            }
        }

        public string AccessibilityDropoffSwitch
        {
            get { return _accessibilityDropoffSwitch; }
            set
            {
                _accessibilityDropoffSwitch = value;
                OnPropertyChanged(nameof(AccessibilityDropoffSwitch));
            }
        }

        public string AccessibilityOpenTime
        {
            get { return _accessibilityOpenTime; }
            set
            {
                _accessibilityOpenTime = value;
                OnPropertyChanged(nameof(AccessibilityOpenTime));
            }
        }

        public string AccessibilityCloseTime
        {
            get { return _accessibilityCloseTime; }
            set
            {
                _accessibilityCloseTime = value;
                OnPropertyChanged(nameof(AccessibilityCloseTime));
            }
        }

        public string AccessibilityDropOffEndTime
        {
            get { return _accessibilityDropOffEndTime; }
            set
            {
                _accessibilityDropOffEndTime = value;
                OnPropertyChanged(nameof(AccessibilityDropOffEndTime));
            }
        }

        public string AccessibilityDropOffServiceType
        {
            get { return _accessibilityDropOffServiceType; }
            set
            {
                _accessibilityDropOffServiceType = value;
                OnPropertyChanged(nameof(AccessibilityDropOffServiceType));
            }
        }

        public string AccessibilitySortByLocation
        {
            get { return _accessibilitySortByLocation; }
            set
            {
                _accessibilitySortByLocation = value;
                OnPropertyChanged(nameof(AccessibilitySortByLocation));
            }
        }

        #endregion Accessibility Properties

        /// <summary>
        /// With navigation data, the working input is replaced before the options fetch starts, so
        /// bindings reflect the caller's saved filter. Without it, the empty input from the
        /// constructor stays and SetFilter is not called.
        /// </summary>
        public override Task InitAsync(object navigationData)
        {
            if (navigationData != null)
            {
                // Requires a Dictionary<string, object> holding both keys below. Otherwise the
                // cast or the indexer throws before any state is changed.
                var filterData = navigationData as Dictionary<string, object>;

                _input = filterData["GLOBAL_LOCATOR_INPUT"] as GlobalLocatorInput;
                // The position is stored on the new input. SetFilter then receives _input itself,
                // so its copies write values back onto themselves; this still runs the setters'
                // notifications and fills in the default pickers.
                _input.CurrentPosition = filterData["CURRENT_LatLng_POSITION"] as LatLng;

                SetFilter(_input);
            }

            // Runs after SetFilter so the two switch texts describe the restored UseOpenTime and
            // UseDropOffDeadline values.
            SetAccessibilityDefaultValues();

            // The filter options are fetched in the background from the constructor's filter
            // object, not from the navigation input. The loading indicator shown in the
            // constructor is dismissed in GetLocations, by its callback or its exception handler.
            return Task.Run(async () =>
            {
                //Get Options once
                await GetLocationFilters(_filterObj);
            });

        }

        /// <summary>
        /// Chooses how to learn the country: reverse-geocode the stored position, or use the stored
        /// country code directly. Either way the request asks only for available services.
        /// </summary>
        async Task GetLocationFilters(GlobalLocatorInput searchOptions)
        {
            var request = new GlobalLocatorInput() { GetAvailableServices = true };

            if (searchOptions.CurrentPosition != null)
            {
                var position = new LatLng(searchOptions.CurrentPosition.Latitude, searchOptions.CurrentPosition.Longitude);
                // Longitude is passed before latitude. The options request is sent from
                // HandleAddress once the address arrives, not from this method.
                await _service.GetAddressForGeoCode(position.Longitude, position.Latitude, HandleAddress);
            }
            else
            {
                request.CountryCode = searchOptions.CountryCode;
                // A null CountryCode is passed through unchanged, and filtersForCountry becomes
                // null.
                await GetLocations(request);
            }
        }

        /// <summary>
        /// Sends the options request and maps the response onto visibility flags. Dismisses the
        /// loading indicator on every path that reaches the callback or the catch.
        /// </summary>
        async Task GetLocations(GlobalLocatorInput filterRequest)
        {
            try
            {
                // Recorded before the call so ApplyFilter sees the requested country even if the
                // response reports an error.
                filtersForCountry = filterRequest.CountryCode;
                await _service.GetLocations(filterRequest, async (filterResponse) =>
                 {
                     if (filterResponse != null)
                     {
                         // Any fault detail wins: only the first error's code is shown, and no
                         // flag is updated, so they keep their earlier values (false, apart from
                         // showAcceptsMobileBarcodes).
                         if (filterResponse?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
                         {
                             string errorsDetailsOut = ErrorUtils.ShowLocationError(filterResponse?.Fault?.detail?.Errors?.ErrorDetail[0]?.PrimaryErrorCode);
                             await OnNotificationCreated("", errorsDetailsOut, NotificationType.Information);
                             // After the notification the page is deactivated, the same step
                             // ApplyFilter and ResetFilter take before returning a filter.
                             await OnDeactivated();
                         }
                         else
                         {
                             if (filterResponse?.LocatorResponse?.SearchResults?.AvailableLocationAttributes != null)
                             {
                                 // Each attribute group carries an option type and its option
                                 // codes. Groups of an unhandled type are skipped. If a type
                                 // repeats, the later group overwrites the flags set by the
                                 // earlier one.
                                 foreach (var optionAttributes in filterResponse.LocatorResponse.SearchResults.AvailableLocationAttributes)
                                 {
                                     if (optionAttributes != null && optionAttributes.OptionType?.Code != null)
                                     {
                                         if (optionAttributes.OptionType.Code == LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE)
                                         {
                                             // Each flag becomes true only if its code is present
                                             // in this group, and false otherwise. A group type
                                             // missing from the response leaves its flags
                                             // untouched.
                                             ShowPackageSupplies = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_PKG_SUPPLIES));
                                             ShowOfficeSupplies = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_OFF_SUPPLIES));
                                             ShowCopyAndFax = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_COPY_FAX));
                                             ShowNotaryService = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_NOTARY_SERVICE));
                                             ShowMailBoxRentals = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_MAILBOX_RENTALS));
                                             ShowStaffedLocation = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_STAFFED_LOCATION));
                                             // Like the sibling assignments, this goes through the
                                             // property, so PropertyChanged is raised for
                                             // ShowDalsalorReturns.
                                             ShowDalsalorReturns = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.ADDITIONAL_SERVICES_DALSALOR_RETURNS));
                                         }
                                         else if (optionAttributes.OptionType.Code == LocationsContants.PROGRAM_TYPE_OPTION_CODE)
                                         {
                                             ShowPayByDALSALORAccount = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.PROGRAM_TYPE_PAY_USING_DALSALOR_ACCOUNT));
                                         }
                                         else if (optionAttributes.OptionType.Code == LocationsContants.LOCATION_TYPE_OPTION_CODE)
                                         {
                                             ShowDalsalorStore = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.LOCATION_TYPE_DALSALOR_STORE_CODE));
                                             ShowDalsalorCustomerCenter = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.LOCATION_TYPE_DALSALOR_CUSTOMER_CENTER_CODE));
                                             ShowDalsalorDropBox = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.LOCATION_TYPE_DALSALOR_DROP_BOX));
                                             ShowDalsalorAccessPoint = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.LOCATION_TYPE_DALSALOR_AP));
                                             ShowDalsalorAccessPointLocker = (optionAttributes.OptionCode.Exists(x => x.Code == LocationsContants.LOCATION_TYPE_DALSALOR_AP_LOCKER));
                                         }
                                     }
                                 }
                             }
                         }
                     }
                     // Reached for a null response, the error branch and the success branch alike.
                     Progress.Dismiss();                 
                 }, 100);
            }
            catch (Exception ex)
            {
                // An exception thrown before the callback runs skips the callback's
                // Progress.Dismiss, so the indicator is dismissed here instead.
                ExceptionHandler.Handle(ex, "GetLocations", 970);
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// async void, so the geocoding service cannot await the options request it starts.
        /// Failures inside GetLocations are caught there.
        /// </summary>
        private async void HandleAddress(AddressType address)
        {
            var request = new GlobalLocatorInput() { GetAvailableServices = true };

            // A null address or empty country leaves CountryCode unset. The request then goes out
            // without a country, and filtersForCountry is null.
            if (!string.IsNullOrEmpty(address?.Country))
            {
                request.CountryCode = address.Country;
            }

            await GetLocations(request);
        }

        /// <summary>
        /// Deactivates first, then marks the filter as in use and passes _input to FilterSelected
        /// on a pool thread. Without a handler it only reports analytics.
        /// </summary>
        async Task ApplyFilter()
        {
            await OnDeactivated();
            await Task.Run(() =>
            {
                ReportAnalytics("onButtonClick", "11.3");
                if (FilterSelected != null)
                {
                    // With this set, the next SetFilter on this input restores the saved times,
                    // day, service type and sort instead of keeping only defaults.
                    _input.IsFiltersAvailable = true;
                    // Only when a country is known and it is neither "US" nor "PR": "01" becomes
                    // "04" and any other value becomes "03". For example, country "CA" with "02"
                    // gives "03". A null country leaves ServiceType as chosen.
                    if (((filtersForCountry != null) && ((filtersForCountry != "US") &&
                        (filtersForCountry != "PR"))))
                    {
                        _input.ServiceType = _input.ServiceType == "01" ? "04" : "03";
                    }
                    FilterSelected.Invoke(_input);
                }
            });
        }

        /// <summary>
        /// Clears the working input, refills defaults through SetFilter, and returns it. Analytics
        /// is reported whether or not a handler exists.
        /// </summary>
        async Task ResetFilter()
        {
            await OnDeactivated();
            if (FilterSelected != null)
            {
                _input.ResetFilters();

                // Re-pushes the cleared values to the bindings. Because pickers reset to null are
                // refilled here, the returned input carries today's day and the current-hour
                // times.
                SetFilter(_input);
                FilterSelected.Invoke(_input);
            }
            ReportAnalytics("onButtonClick", "11.48.1");
        }

        /// <summary>
        /// Pushes a filter onto the bindings, then makes sure every picker has a value. Saved
        /// values win when IsFiltersAvailable is true; otherwise current-time defaults or the first
        /// list entry are used. A null filter changes nothing.
        /// </summary>
        void SetFilter(GlobalLocatorInput filter)
        {
            if (filter != null)
            {
                // These fields have no bound property, so they are copied straight into _input.
                // The rest go through setters so the view is notified.
                _input.CountryCode = filter.CountryCode;
                _input.CurrentPosition = filter.CurrentPosition;
                _input.ZipString = filter.ZipString;
                _input.UseGeocode = filter.UseGeocode;
                _input.IsFiltersAvailable = filter.IsFiltersAvailable;

                StaffedLocation = filter.Staffedlocation;
                DalsalorStore = filter.DalsalorStore;
                DalsalorCustomerCenter = filter.DalsalorCustomerCenter;
                DalsalorDropBox = filter.DalsalorDropBox;
                DalsalorAccessPoint = filter.DalsalorAccessPoint;

                UseOpenTime = filter.UseOpenTime;
                UseDropOffDeadline = filter.UseDropOffDeadline;
                OfficeSupplies = filter.OfficeSupplies;
                PayByDALSALORAccount = filter.PayByDALSALORAccount;
                PackageSupplies = filter.PackageSupplies;
                CopyAndFax = filter.CopyAndFax;
                DalsalorReturns = filter.DalsalorReturns;
                MailBoxRentals = filter.MailBoxRentals;
                NotaryService = filter.NotaryService;
                MobileBarcodeScanner = filter.MobileBarcodeScanner;
                DalsalorAccessPointLocker = filter.DalsalorAccessPointLocker;

                try
                {
                    var today = DateTime.Now;

                    if (!UseOpenTime)
                    {
                        // DateTime's DayOfWeek runs Sunday = 0 to Saturday = 6, matched against
                        // weekday IDs that are positions in the resource array.
                        DayOfWeek = WeekdayList.FirstOrDefault(x => x.UniqueID == ((int)today.DayOfWeek).ToString());
                        SetAccessibilityDayOfWeekSpinner();
                    }

                    // Hour of local time, 0 to 23, used directly as an index into TimeList.
                    var currentHour = int.Parse(today.ToString("HH"));

                    // Fills only empty picks. A time already stored in the input that matches a
                    // TimeList ID is kept.
                    if (OpenTime == null)
                    {
                        OpenTime = TimeList.ElementAt(currentHour);
                        SetAccessibilityOpenTime();
                    }

                    if (DropOffEndTime == null)
                    {
                        DropOffEndTime = TimeList.ElementAt(currentHour);
                        SetAccessibilityDropOffEndTime();
                    }

                    // Close time is one hour after open time and wraps at midnight. At 14:xx, open
                    // is index 14 and close is 15; at 23:xx, close is index 0.
                    currentHour = currentHour >= 23 ? 0 : currentHour + 1;

                    if (CloseTime == null)
                    {
                        CloseTime = TimeList.ElementAt(currentHour);
                        SetAccessibilityCloseTime();
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Handle(ex, "SetFilter", 1074);
                }

                if (filter.IsFiltersAvailable)
                {
                    // Saved times are restored only for sections that were switched on; the other
                    // pickers keep the defaults set above.
                    if (filter.UseOpenTime)
                    {
                        // A negative stored day keeps whatever day the picker already shows.
                        if (filter.DayOfWeek >= 0)
                        {
                            DayOfWeek = WeekdayList.FirstOrDefault(x => x.UniqueID == filter.DayOfWeek.ToString());
                            SetAccessibilityDayOfWeekSpinner();
                        }
                        // Saved times are located through the resource array's positions rather
                        // than by ID, which gives the index of the first matching entry.
                        OpenTime = TimeList[getTimeIndexForSavedFilters(filter.OpenTime)];
                        SetAccessibilityOpenTime();
                        CloseTime = TimeList[getTimeIndexForSavedFilters(filter.CloseTime)];
                        SetAccessibilityCloseTime();
                    }

                    if (filter.UseDropOffDeadline)
                    {
                        DropOffEndTime = TimeList[getTimeIndexForSavedFilters(filter.DropOffEndTime)];
                        SetAccessibilityDropOffEndTime();

                        DropOffServiceType = FilterType.FirstOrDefault(x => x.UniqueID == filter.ServiceType);
                        SetAccessibilityDropOffServiceType();
                    }

                    SortByLocation = SortByOptions.FirstOrDefault(x => x.UniqueID == filter.SortByLocation);
                    SetAccessibilitySortByLocation();
                }

                // Covers a first visit, or a saved service type that no longer matches "01" or
                // "02". First throws on an empty list, and this is outside the try.
                if (DropOffServiceType == null)
                {
                    DropOffServiceType = FilterType.First();
                    SetAccessibilityDropOffServiceType();
                }

                if (SortByLocation == null)
                {
                    SortByLocation = SortByOptions.First();
                    SetAccessibilitySortByLocation();
                }
            }
        }

        /// <summary>
        /// Finds the position of a saved separator-free time in the 24-hour resource array. Only
        /// entries containing ":" or "." are counted. For entries "00:00", "01:00" and value
        /// "0100", the count reaches 2 at the match and the result is 1.
        /// </summary>
        private int getTimeIndexForSavedFilters(string value)
        {
            var timeIndex = 0;
            List<string> timeValues = ResourceReader.GetArrays("hoursArray24hrFormat", AppValues.TranslationCulture);

            foreach (string time in timeValues)
            {
                if (time.Contains(":") || time.Contains("."))
                {
                    string formattedTime = time.Replace(":", "").Replace(".", "");
                    timeIndex += 1;

                    if (formattedTime.Equals(value))
                        break;

                }
            }

            // With no match, the loop counts every separator entry, so the result is the last
            // counted position. An empty array or no counted entries gives 0.
            return timeIndex > 0 ? timeIndex - 1 : 0;
        }


        /// <summary>
        /// Each list is built only if still null, so calling this again keeps existing lists.
        /// </summary>
        void SetupLists()
        {
            if (_timeList == null)
            {
                _timeList = new List<PickerItem>();
                int index = 0;
                var time24 = ResourceReader.GetArrays("hoursArray24hrFormat", AppValues.TranslationCulture);
                // In .NET patterns "H" marks a 24-hour clock. Without it, labels come from the
                // 12-hour array while IDs still come from the 24-hour one.
                if (!AppValues.FormattingCulture.DateTimeFormat.ShortTimePattern.Contains("H"))
                {
                    foreach (string time in ResourceReader.GetArrays("hoursArrayAM", AppValues.TranslationCulture))
                    {
                        // Labels and IDs are paired by position, so the 12-hour array must not be
                        // longer than the 24-hour one, or time24[index] throws.
                        _timeList.Add(new PickerItem(time24[index].Replace(":", "").Replace(".", ""), time, null));
                        index++;
                    }
                }
                else
                {
                    foreach (string time in time24)
                    {
                        // An entry such as "13:00" or "13.00" gets ID "1300" and keeps its
                        // original text as the label.
                        _timeList.Add(new PickerItem(time.Replace(":", "").Replace(".", ""), time, null));
                        index++;
                    }
                }
            }

            if (_sortbyOptions == null)
            {
                _sortbyOptions = new List<PickerItem>();

                foreach (var sortOption in ResourceReader.GetArrays("locatorSortByOptions", AppValues.TranslationCulture))
                {
                    // Entries take the form "id|label". Entries without "|" are dropped, and any
                    // text after a second "|" is ignored.
                    if (sortOption.Contains("|"))
                    {
                        var options = sortOption.Split("|".ToCharArray());
                        _sortbyOptions.Add(new PickerItem(options[0], options[1], null));
                    }
                }
            }

            if (_filterType == null)
            {
                // Fixed IDs "01" and "02" are the only values DropOffServiceType can match, and
                // the ones ApplyFilter's remap tests for.
                _filterType = new List<PickerItem>
                {
                    new PickerItem("01",AppStringResources.ground_standard ,null),
                    new PickerItem("02", AppStringResources.air_express, null)
                };
            }
            if (_weekdayList == null)
            {
                _weekdayList = new List<PickerItem>();
                int index = 0;
                foreach (string day in ResourceReader.GetArrays("weekdayArray", AppValues.TranslationCulture))
                {
                    // IDs are positions counted from "0", which lines up with DateTime.DayOfWeek
                    // only if the array starts on Sunday.
                    _weekdayList.Add(new PickerItem(index.ToString(), day, null));
                    index++;
                }
            }
        }

        /// <summary>
        /// Covers only the two switches. The picker texts are set in SetFilter or by the
        /// accessibility commands.
        /// </summary>
        private void SetAccessibilityDefaultValues()
        {
            SetAccessibilityOpenLocationSwitch();
            SetAccessibilityDropoffSwitch();
        }

        private void SetAccessibilityOpenLocationSwitch()
        {
            // Builds the text from the switch's current state, so it must run again after
            // UseOpenTime changes.
            AccessibilityOpenLocationSwitch = LocationsFilterPageUtils.GetAccessibilityOpenLocationSwitch(UseOpenTime);
        }

        private void SetAccessibilityDropoffSwitch()
        {
            AccessibilityDropoffSwitch = LocationsFilterPageUtils.GetAccessibilityDropoffSwitch(UseDropOffDeadline);
        }

        private void SetAccessibilityDayOfWeekSpinner()
        {
            // Passes null when no weekday matches, for example when the stored day is negative.
            AccessibilityDayOfWeekSpinner = LocationsFilterPageUtils.GetAccessibilityDayOfWeekSpinner(DayOfWeek?.AccessibilityDescription);
        }

        private void SetAccessibilityOpenTime()
        {
            AccessibilityOpenTime = LocationsFilterPageUtils.GetAccessibilityOpenTime(OpenTime?.AccessibilityDescription);
        }

        private void SetAccessibilityCloseTime()
        {
            AccessibilityCloseTime = LocationsFilterPageUtils.GetAccessibilityCloseTime(CloseTime?.AccessibilityDescription);
        }

        private void SetAccessibilityDropOffEndTime()
        {
            AccessibilityDropOffEndTime = LocationsFilterPageUtils.GetAccessibilityDropOffEndTime(DropOffEndTime?.AccessibilityDescription);
        }

        private void SetAccessibilityDropOffServiceType()
        {
            AccessibilityDropOffServiceType = LocationsFilterPageUtils.GetAccessibilityDropOffServiceType(DropOffServiceType?.AccessibilityDescription);
        }

        private void SetAccessibilitySortByLocation()
        {
            AccessibilitySortByLocation = LocationsFilterPageUtils.GetAccessibilitySortByLocation(SortByLocation?.AccessibilityDescription);
        }
    }
}
