/*
 * Runs the vacation delivery hold screen for one enrollment: it loads the enrollment, takes a
 * vacation date range, asks the backend which delivery options that range allows, lets the user
 * choose a pickup location or a reschedule date, shows any charge, and submits or removes the
 * hold. Control enters through InitAsync on first navigation and through UpdatedDataAsync when the
 * page returns with new dates, a chosen location ID or payment data. Those paths lead into
 * GetDeliveryOptionsDataAsync, ChooseChargesRequestAsync and LoadPickupLocationDetailsAsync, which
 * fill the bindable properties. They share the cached _enrollmentResponse and the _vacation*
 * working fields, which SubmitSaveVacationAsync later packs into the save request together with a
 * fraud info string built in the background.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Progress = DALSALOR.TelleTra.PCL.Services.Services.Progress;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using GetLocationsResponseExt = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsResponseExt;
using GetLocationsResponse = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsResponse;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations
{
    /// <summary>
    /// Payment selection, the payment setup call, SelectedPaymentItem and the handling of
    /// ProfilePaymentInfoType navigation data come from PaymentsViewModel. No Dispose is declared
    /// here, so the IDisposable member has to come from the base class.
    /// </summary>
    public class VacationSettingsViewModel : PaymentsViewModel, IDisposable
    {
        /// <summary>
        /// Holds only AppValues.Blackbox until GenerateFraudInfoProviderString completes. A save
        /// sent before then carries this raw value instead of the JSON string that also holds the
        /// session ID.
        /// </summary>
        string _fraudInfoProviderString = AppValues.Blackbox;
        /// <summary>
        /// Read-only view of _enrollmentNumber, which InitAsync sets from the navigation data.
        /// </summary>
        public string EnrollmentNumber => _enrollmentNumber;
        /// <summary>
        /// Text explaining a per-package charge. Only the two charge request methods set it, and
        /// only when the charge they get back is not zero.
        /// </summary>
        public string PaymentDescription
        {
            get => paymentDescription;
            set
            {
                paymentDescription = value;
                OnPropertyChanged(nameof(PaymentDescription));
            }
        }
        /// <summary>
        /// Starts as true and nothing in this class clears it.
        /// </summary>
        private bool _deliveryOptionTitleTextVisible = true;

        /// <summary>
        /// Currently selected reschedule date. It is defaulted from RescheduleDatesPickerList after
        /// the options load, and SubmitSaveVacationAsync turns it into the backend date string.
        /// </summary>
        public PickerItem DatePickerItem
        {
            get => datePickerItem;
            set
            {
                datePickerItem = value;
                OnPropertyChanged(nameof(DatePickerItem));
            }
        }

        /// <summary>
        /// True only after a charge request finds a non-zero charge. IsPaymentError and
        /// GetPaymentResponseFromPickerMethod both receive it, so they can judge from it whether a
        /// card is part of the submission.
        /// </summary>
        public bool IsPaymentViewVisible
        {
            get => _isPaymentViewVisible;
            set
            {
                _isPaymentViewVisible = value;
                OnPropertyChanged(nameof(IsPaymentViewVisible));
            }
        }

        /// <summary>
        /// Unlike most setters in this class, this one raises PropertyChanged only when the text
        /// actually changes. VacationDescription, FirstName, LastName and Phone follow the same
        /// rule.
        /// </summary>
        public string SelectVacationDates
        {
            get => selectVacationDates;
            set
            {
                if (selectVacationDates != value)
                {
                    selectVacationDates = value;
                    OnPropertyChanged(nameof(SelectVacationDates));
                }
            }
        }

        public string VacationDescription
        {
            get => vacationDescription;
            set
            {
                if (vacationDescription != value)
                {
                    vacationDescription = value;
                    OnPropertyChanged(nameof(VacationDescription));
                }
            }
        }

        public bool DoesVacationExist
        {
            get => doesVacationExist;
            set
            {
                doesVacationExist = value;
                OnPropertyChanged(nameof(DoesVacationExist));
            }
        }

        public bool BoolInPremium
        {
            get => boolInPremium;
            set
            {
                boolInPremium = value;
                OnPropertyChanged(nameof(BoolInPremium));
            }
        }

        public bool BoolRescheduleChecked
        {
            get => boolRescheduleChecked;
            set
            {
                boolRescheduleChecked = value;
                OnPropertyChanged(nameof(BoolRescheduleChecked));
            }
        }

        public bool BoolRequestorInfo
        {
            get => boolRequestorInfo;
            set
            {
                boolRequestorInfo = value;
                OnPropertyChanged(nameof(BoolRequestorInfo));
            }
        }

        public bool BoolUAPChecked
        {
            get => boolUAPChecked;
            set
            {
                boolUAPChecked = value;
                OnPropertyChanged(nameof(BoolUAPChecked));
            }
        }

        /// <summary>
        /// Only SetupPickupOptions can turn this on, and it does so through
        /// IsVacationPickupNoteVisible. Choosing reschedule or submitting a hold turns it off.
        /// </summary>
        public bool VacationOptionDeliveryNoteVisibility
        {
            get => _vacationOptionDeliveryNoteVisibility;
            set
            {
                _vacationOptionDeliveryNoteVisibility = value;
                OnPropertyChanged(nameof(VacationOptionDeliveryNoteVisibility));
            }
        }

        public bool BoolDatePicker
        { 
            get => boolDatePicker;

            set
            {
                boolDatePicker = value;
                OnPropertyChanged(nameof(BoolDatePicker));
            }
        }

        /// <summary>
        /// Set to true when the last delivery options response contains the code "O6", the same
        /// code SetupRescheduleOptions stores. Together with PickupAvailable it decides which
        /// entries GetDeliveryHoldDeliveryOptions builds and what radio index 0 means.
        /// </summary>
        public bool RescheduleAvailable
        {
            get => rescheduleAvailable;

            set
            {
                rescheduleAvailable = value;
                OnPropertyChanged(nameof(RescheduleAvailable));
            }
        }

        /// <summary>
        /// Set to true when the last options response contains "ZL", the code SetupPickupOptions
        /// stores. When it is false, radio index 0 selects reschedule instead of pickup.
        /// </summary>
        public bool PickupAvailable
        {
            get => pickupAvailable;

            set
            {
                pickupAvailable = value;
                OnPropertyChanged(nameof(PickupAvailable));
            }
        }

        public bool DeliveryOptionTitleTextVisible
        {
            get
            {
                return _deliveryOptionTitleTextVisible;
            }
            set
            {
                _deliveryOptionTitleTextVisible = value;
                OnPropertyChanged(nameof(DeliveryOptionTitleTextVisible));
            }
        }

        public string LocationPickupText
        {
            get
            {
                return _locationPickupText;
            }
            set
            {
                _locationPickupText = value;
                OnPropertyChanged(nameof(LocationPickupText));
            }
        }

        public string LocationPickupLinkText
        {
            get
            {
                return _locationPickupLinkText;
            }
            set
            {
                _locationPickupLinkText = value;
                OnPropertyChanged(nameof(LocationPickupLinkText));
            }
        }

        public bool IsRescheduleChecked
        {
            get
            {
                return _isRescheduleChecked;
            }
            set
            {
                _isRescheduleChecked = value;
                OnPropertyChanged(nameof(IsRescheduleChecked));
            }
        }

        /// <summary>
        /// The setter is private, so only this class shows or hides the link. It appears when
        /// pickup is chosen or when the details lack the chosen location, and it hides once a
        /// location text has been built.
        /// </summary>
        public bool IsLoadPickupLocationLinkVisible
        {
            get => _isPickupLocationLinkVisible;
            private set
            {
                _isPickupLocationLinkVisible = value;
                OnPropertyChanged(nameof(IsLoadPickupLocationLinkVisible));
            }
        }

        /// <summary>
        /// Display text for a reschedule date that is already saved.
        /// CreateRescheduleDateAlreadyAppliedSection fills it and SetupPickupOptions clears it.
        /// </summary>
        public string AppliedRescheduleDate
        {
            get => appliedRescheduleDate;

            set
            {
                appliedRescheduleDate = value;
                OnPropertyChanged(nameof(AppliedRescheduleDate));
            }
        }

        public string VacationPreferenceLocation
        {
            get => vacationPreferenceLocation;

            set
            {
                vacationPreferenceLocation = value;
                OnPropertyChanged(nameof(VacationPreferenceLocation));
            }
        }

        public List<PickerItem> RescheduleDatesPickerList
        {
            get => rescheduleDatesPickerList;

            set
            {
                rescheduleDatesPickerList = value;
                OnPropertyChanged(nameof(RescheduleDatesPickerList));
            }
        }

        public bool IsDateOptionsPickerVisible
        {
            get => _isDateOptionsPickerVisible;
            set
            {
                _isDateOptionsPickerVisible = value;
                OnPropertyChanged(nameof(IsDateOptionsPickerVisible));
            }
        }

        /// <summary>
        /// True while the screen shows a hold that is already saved: it is set by
        /// AssignCurrentVacationInfo and after a successful submit. Fetching options, picking a
        /// location or removing a reschedule date sets it back to false so the editable sections
        /// return.
        /// </summary>
        public bool IsVacationDeliveryOptionAlreadySet
        {
            get => isVacationDeliveryOptionAlreadySet;
            set
            {
                isVacationDeliveryOptionAlreadySet = value;
                OnPropertyChanged(nameof(IsVacationDeliveryOptionAlreadySet));
            }
        }

        /// <summary>
        /// Map of radio entries rebuilt from RescheduleAvailable and PickupAvailable whenever
        /// either can have changed.
        /// </summary>
        public Dictionary<string, string> VacationDeliveryOptions
        {
            get => _vacationDeliveryOptions;
            set
            {
                _vacationDeliveryOptions = value;
                OnPropertyChanged(nameof(VacationDeliveryOptions));
            }
        }
        public int SelectedValidationType
        {
            get => selectedValidationType;
            set
            {
                selectedValidationType = value;
                OnPropertyChanged(nameof(SelectedValidationType));
            }
        }

        public string SelectedDeliveryHoldOptionHeader
        {
            get => selectedDeliveryHoldOptionHeader;
            set
            {
                selectedDeliveryHoldOptionHeader = value;
                OnPropertyChanged(nameof(SelectedDeliveryHoldOptionHeader));
            }
        }

        public string SelectedDeliveryHoldPreferenceDetail
        {
            get => selectedDeliveryHoldPreferenceDetail;
            set
            {
                selectedDeliveryHoldPreferenceDetail = value;
                OnPropertyChanged(nameof(SelectedDeliveryHoldPreferenceDetail));
            }
        }

        /// <summary>
        /// SubmitSaveVacationCommand checks RadioButtonSelectedIndex != -1 instead of CanExecute,
        /// so save stays disabled until an option is chosen. The other commands use the base
        /// CanExecute predicate.
        /// </summary>
        public ICommand SubmitRemoveVacationCommand { get; private set; }
        public ICommand SubmitSaveVacationCommand { get; private set; }
        public ICommand RemoveAppliedRescheduleDateAndLoadDeliveryOptionsCommand { get; private set; }
        public ICommand LoadVacationPreferenceLocationCommand { get; private set; }
        public ICommand LoadVacationDALSALORAccessPointCommand { get; private set; }
        public ICommand VacationDeliveryOptionCheckedCommand { get; private set; }

        public bool IsPickupVacationSet
        {
            get => _isPickupVacationSet;
            set
            {
                _isPickupVacationSet = value;
                OnPropertyChanged(nameof(IsPickupVacationSet));
            }
        }

        public bool IsRescheduleVacationSet
        {
            get => isRescheduleVacationSet;
            set
            {
                isRescheduleVacationSet = value;
                OnPropertyChanged(nameof(IsRescheduleVacationSet));
            }
        }

        /// <summary>
        /// -1 means no radio option is selected. New dates set it back to -1, and opening the
        /// access point list sets it to 0.
        /// </summary>
        public int RadioButtonSelectedIndex
        {
            get { return radioButtonSelectedIndex; }
            set
            {
                radioButtonSelectedIndex = value;
                OnPropertyChanged(nameof(RadioButtonSelectedIndex));
            }
        }

        public bool IsSelectedDatesVisibility
        {
            get => isSelectedDatesVisibility;
            set
            {
                isSelectedDatesVisibility = value;
                OnPropertyChanged(nameof(IsSelectedDatesVisibility));
            }
        }

        public bool IsPickupNewVacationLocation
        {
            get => isPickupNewVacationLocation;
            set
            {
                isPickupNewVacationLocation = value;
                OnPropertyChanged(nameof(IsPickupNewVacationLocation));
            }
        }

        /// <summary>
        /// SetAccessibiliityInstructions replaces this with a new collection on each submit
        /// attempt, so the binding always sees a fresh list.
        /// </summary>
        public ObservableCollection<string> AccessibilityInstructions
        {
            get => _accessibilityInstructions;
            set
            {
                _accessibilityInstructions = value;

                OnPropertyChanged(nameof(AccessibilityInstructions));
            }
        }

        /// <summary>
        /// Backend services given through the constructor. Each call in this class awaits them and
        /// checks their result for null or Fault itself.
        /// </summary>
        readonly IAccessPointLocationsService _accessPointLocationsService;
        readonly IMyChoiceService _myChoiceService;
        readonly IVacationService _vacationService;
        readonly IEnrollmentService _enrollmentService;
        readonly IUserProfileService _userProfileService;
        readonly IFraudInfoService _fraudInfoService;

        private PickerItem datePickerItem;
        private bool _isPaymentViewVisible;
        private string selectVacationDates;
        private string vacationDescription;
        private bool doesVacationExist;
        private bool boolInPremium;
        private bool boolRescheduleChecked;
        private bool boolRequestorInfo;
        private bool boolUAPChecked;
        private bool boolDatePicker;
        private bool rescheduleAvailable;
        private bool _vacationOptionDeliveryNoteVisibility;
        private string appliedRescheduleDate;
        private bool _isDateOptionsPickerVisible;
        private List<PickerItem> rescheduleDatesPickerList;

        /// <summary>
        /// _vacationStartDate through _vacationRescheduleDate are the working selection that is
        /// sent on save. They are filled either from new user input or from the saved hold by
        /// AssignCurrentVacationInfo.
        /// </summary>
        private string _vacationStartDate;
        private string _vacationEndDate;
        /// <summary>
        /// Null or empty means no delivery option has been chosen. Validation rejects a save in
        /// that state and adds the radio prompt to the accessibility list.
        /// </summary>
        private string _vacationDeliveryOption = null;
        private string _vacationPickupLocationID = null;
        private string _vacationRescheduleDate;

        /// <summary>
        /// Raw option codes from the last successful delivery options response.
        /// HandleDeliveryOptionsSectionsVisibilityAsync reads it for availability and for the "99"
        /// alert.
        /// </summary>
        private List<string> _deliveryOptionsList;
        private string vacationPreferenceLocation;
        private string _enrollmentNumber;
        private bool vacationPreferenceLocationheaderVisibility;
        private bool pickupAvailable;
        private string firstname;
        private string lastname;
        private string phone;
        /// <summary>
        /// Starts at -1 so the save command is disabled until an option is picked.
        /// </summary>
        private int radioButtonSelectedIndex = -1;
        private string paymentDescription;
        
        private bool _isRescheduleChecked;
        private bool _isPickupLocationLinkVisible;
        private string _locationPickupText;
        private string _locationPickupLinkText;
        private bool isVacationDeliveryOptionAlreadySet = false;
        private Dictionary<string, string> _vacationDeliveryOptions;
        private int selectedValidationType;
        private string selectedDeliveryHoldOptionHeader;
        private string selectedDeliveryHoldPreferenceDetail;
        private bool _isPickupVacationSet;
        private bool isRescheduleVacationSet;
        /// <summary>
        /// Loaded in InitAsync. The charge requests replace it only when the reloaded enrollment
        /// passes IsFullEnrollmentResponse, and a successful save replaces it with the response. It
        /// may be null if the first load failed.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        private bool isSelectedDatesVisibility;
        private bool isPickupNewVacationLocation;
        private ObservableCollection<string> _accessibilityInstructions;

        public string FirstName
        {
            get => firstname;
            set
            {
                if (firstname != value)
                {
                    firstname = value;
                    OnPropertyChanged(nameof(FirstName));
                }
            }
        }

        public string LastName
        {
            get => lastname;
            set
            {
                if (lastname != value)
                {
                    lastname = value;
                    OnPropertyChanged(nameof(LastName));
                }
            }
        }

        public string Phone
        {
            get => phone;
            set
            {
                if (phone != value)
                {
                    phone = value;
                    OnPropertyChanged(nameof(Phone));
                }
            }
        }

        /// <summary>
        /// profileService goes only to the base class. The commands are built here so they exist
        /// before the page binds and before InitAsync runs.
        /// </summary>
        public VacationSettingsViewModel(IAccessPointLocationsService accessPointLocationsService, IMyChoiceService myChoiceService, IVacationService vacationService, IEnrollmentService enrollmentService, IUserProfileService userProfileService, IProfileService profileService, IFraudInfoService fraudInfoService) : base(profileService)
        {
            IsBusy = false;
            _accessPointLocationsService = accessPointLocationsService;
            _myChoiceService = myChoiceService;
            _enrollmentService = enrollmentService;
            _vacationService = vacationService;
            _userProfileService = userProfileService;
            _fraudInfoService = fraudInfoService;
            SetupCommands();
        }

        /// <summary>
        /// Starts building the fraud string without waiting for it, then loads the enrollment
        /// before choosing a path, because both paths read _enrollmentResponse. Coming from
        /// VacationDatesPage with both dates loads the options for that range. Coming from
        /// MyChoiceHomePage shows the hold that is already saved. Any other source, or data that is
        /// not VacationNavigationInfo, skips both paths. The requester info is built last in every
        /// case.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            Progress.Show();

            // Not awaited. The background task writes _fraudInfoProviderString whenever it
            // finishes, so InitAsync and an early save do not wait for it.
            Task.Run(async () => { await GenerateFraudInfoProviderString(); });

            if (navigationData is VacationNavigationInfo navData)
            {
                _enrollmentNumber = navData.EnrollmentNumber;

                var mcEnrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                // The null-conditional leaves _enrollmentResponse null if the service returns
                // null, and every later helper receives that null.
                _enrollmentResponse = mcEnrollmentResponseExt?.MCEnrollmentResponse;

                // Both conditions must hold. Arriving from the dates page without both dates falls
                // through and loads nothing.
                if (navData.NavigatingFromType == typeof(VacationDatesPage) && VacationSettingsUtils.IsNavigationInfoIncludingVacationStartAndEndDates(navData))
                {
                    await VacationDateSelectedLoadAvailableOptionsAsync(navData.VacationStartDate, navData.VacationEndDate);
                }
                else if (navData.NavigatingFromType == typeof(MyChoiceHomePage))
                {
                    await SetupViewForAlreadySelectedDeliveryOptionsAsync(VacationSettingsUtils.IsVacationLocationPickupSelected(_enrollmentResponse), VacationSettingsUtils.IsVacationRescheduleDateSelected(_enrollmentResponse));
                }
            }

            // The profile is fetched and the requester info is rebuilt on every path, including
            // when no navigation data matched.
            var profileRetrieveUserInfoResponseExt = await _userProfileService.GetProfileUserInfoAsync(AppValues.UserID);
            RequesterInfo = VacationSettingsUtils.BuildRequesterInfo(_enrollmentResponse, profileRetrieveUserInfoResponseExt);
            Progress.Dismiss();
        }

        /// <summary>
        /// Handles data sent back when the page returns to the front. New dates clear the chosen
        /// option and the radio selection, so the user has to choose again for the new range before
        /// options reload. A pickup ID from the access point list is stored and then shown. Payment
        /// info goes to the base class. Anything else is ignored.
        /// </summary>
        public override async Task UpdatedDataAsync(object navigationData = null)
        {
            if (navigationData != null && navigationData is VacationNavigationInfo)
            {
                var navData = navigationData as VacationNavigationInfo;
                if (VacationSettingsUtils.IsNavigationInfoIncludingVacationStartAndEndDates(navData))
                {
                    // Clearing the option here is what
                    // VacationDateSelectedLoadAvailableOptionsAsync checks through
                    // IsDatesSetButNoDeliveryOption.
                    _vacationDeliveryOption = null;
                    RadioButtonSelectedIndex = -1;
                    await VacationDateSelectedLoadAvailableOptionsAsync(navData.VacationStartDate, navData.VacationEndDate);
                }
                else if (!string.IsNullOrEmpty(navData.VacationPickupID))
                {
                    _vacationPickupLocationID = navData.VacationPickupID;
                    await CreatePickupLocationSectionAfterPickupLocationSelectedFromListAsync();
                }
            }
            else if (navigationData is ProfilePaymentInfoType paymentInfo)
            {
                await base.UpdatedDataAsync(paymentInfo);
            }
        }

        /// <summary>
        /// Asks the four commands listed here to re-evaluate their predicates, so bound buttons
        /// update after busy or selection state changes.
        /// </summary>
        public override void RefreshCanExecute()
        {
            (SubmitRemoveVacationCommand as Command).ChangeCanExecute();
            (SubmitSaveVacationCommand as Command).ChangeCanExecute();
            (RemoveAppliedRescheduleDateAndLoadDeliveryOptionsCommand as Command).ChangeCanExecute();
            (LoadVacationDALSALORAccessPointCommand as Command).ChangeCanExecute();
        }

        /// <summary>
        /// Every command wraps an async method in a lambda, so Command runs it without the caller
        /// awaiting it.
        /// </summary>
        private void SetupCommands()
        {
            SubmitRemoveVacationCommand = new Command(async () => { await SubmitRemoveVacationsAsync(); }, () => CanExecute());
            SubmitSaveVacationCommand = new Command(async () => { await SubmitSaveVacationAsync(); }, () => RadioButtonSelectedIndex != -1);
            RemoveAppliedRescheduleDateAndLoadDeliveryOptionsCommand = new Command(async () => { await RemoveAppliedRescheduleDateAndLoadDeliveryOptionsAsync(); }, () => CanExecute());
            LoadVacationPreferenceLocationCommand = new Command(async () => { await GetLocationDetailsFromDALSALORBackendAsync(); }, () => CanExecute());
            LoadVacationDALSALORAccessPointCommand = new Command(async () => { await NavigateToAccessPointListPageAsync(); }, () => CanExecute());
            // The command parameter is cast straight to int. A binding must pass a boxed int, and
            // any other type throws InvalidCastException when the command runs.
            VacationDeliveryOptionCheckedCommand = new Command(async (obj) => { await VacationRadioBtnCheckedAsync((int)obj); }, (obj) => CanExecute(obj));
        }

        /// <summary>
        /// Rebuilds the display state for a hold that is already saved, using the working fields
        /// that AssignCurrentVacationInfo and the pickup or reschedule section filled just before.
        /// All labels are localised through AppValues.SelectedLocale.
        /// </summary>
        private void SetupViewInfo()
        {
            IsVacationDeliveryOptionAlreadySet = VacationSettingsUtils.IsVacationAlreadySelected(_enrollmentResponse);
            IsPickupVacationSet = VacationSettingsUtils.IsVacationLocationPickupSelected(_enrollmentResponse);
            isRescheduleVacationSet = VacationSettingsUtils.IsVacationRescheduleDateSelected(_enrollmentResponse);
            LocationPickupText = VacationSettingsUtils.GetLocationPickupText(AppValues.SelectedLocale);

            IsSelectedDatesVisibility = false;

            // Pickup ("ZL") is chosen but no location text was built, for example because the
            // details lookup failed. The flag then tells the view to ask for a new location.
            if (VacationPreferenceLocation == null && _vacationDeliveryOption == "ZL")
            {
                IsPickupNewVacationLocation = true;
            }
            LocationPickupLinkText = VacationSettingsUtils.GetLocationPickupLinkText(AppValues.SelectedLocale, VacationPreferenceLocation);

            VacationDescription = VacationSettingsUtils.BuildVacationDescription(_enrollmentResponse);

            // The date text from the enrollment is used only for a saved hold. Otherwise
            // SelectVacationDates keeps its current value.
            if (VacationSettingsUtils.IsVacationAlreadySelected(_enrollmentResponse))
            {
                SelectVacationDates = VacationSettingsUtils.GetSelectVacationDateText( _enrollmentResponse, AppValues.TranslationCulture, AppValues.SelectedLocale);
            }

            SelectedDeliveryHoldOptionHeader = VacationSettingsUtils.GetSelectedDeliveryHoldPreferenceHeader(_enrollmentResponse, AppValues.SelectedLocale);
            // Reads the availability flags left by the last options fetch. After a submit both are
            // false, so the map is built as if neither option were available.
            VacationDeliveryOptions = VacationSettingsUtils.GetDeliveryHoldDeliveryOptions(RescheduleAvailable, PickupAvailable, AppValues.SelectedLocale);
            SelectedDeliveryHoldPreferenceDetail = VacationSettingsUtils.GetSelectedDeliveryHoldPreferenceDetailText(VacationPreferenceLocation, AppliedRescheduleDate);
        }

        /// <summary>
        /// Asks for the device location and requests a session ID for it, using coordinates 0, 0
        /// when no location is returned. It then combines AppValues.Blackbox with that ID into the
        /// JSON string used by SubmitSaveVacationAsync.
        /// </summary>
        async Task GenerateFraudInfoProviderString()
        {
            LatLng latLng = await FraudInfoProviderUtils.GetGeolocation();
            string solviNiaSessionID = string.Empty;

            if (latLng != null)
            {
                solviNiaSessionID = await _fraudInfoService.GetSolviNiaSessionID(latLng.Latitude, latLng.Longitude);
            }
            else
            {
                solviNiaSessionID = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }
           
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, solviNiaSessionID);
        }

        /// <summary>
        /// The dates are stored first because GetDeliveryOptionsDataAsync builds its request from
        /// these fields. Options are fetched when dates are set but no option is chosen, or when
        /// the enrollment already has vacation dates (which also unlocks the editable sections).
        /// Otherwise no request is made and only the labels are refreshed.
        /// </summary>
        async Task VacationDateSelectedLoadAvailableOptionsAsync(string vacationStartDate, string vacationEndDate) 
        {
            _vacationStartDate = vacationStartDate;
            _vacationEndDate = vacationEndDate;

            SelectVacationDates = VacationSettingsUtils.GetSelectVacationDateTextFromStrings(_vacationStartDate, _vacationEndDate, _enrollmentResponse, AppValues.TranslationCulture, AppValues.SelectedLocale);

            if (VacationSettingsUtils.IsDatesSetButNoDeliveryOption(_vacationStartDate, _vacationEndDate, _vacationDeliveryOption))
            {
                await GetDeliveryOptionsDataAsync();
            }
            else if (VacationSettingsUtils.IsVacationDateAlreadySet(_enrollmentResponse))
            {
                IsVacationDeliveryOptionAlreadySet = false;
                await GetDeliveryOptionsDataAsync();
            }
            UpdateViewAfterFetchingAvailableDeliveryOptions();
        }

        /// <summary>
        /// Refreshes only text labels. It makes no backend call and leaves availability and payment
        /// state unchanged.
        /// </summary>
        void UpdateViewAfterFetchingAvailableDeliveryOptions()
        {
            LocationPickupText = VacationSettingsUtils.GetLocationPickupText(AppValues.SelectedLocale);
            LocationPickupLinkText = VacationSettingsUtils.GetLocationPickupLinkText(AppValues.SelectedLocale, VacationPreferenceLocation);
            VacationDescription = VacationSettingsUtils.BuildVacationDescription(_enrollmentResponse);
        }

        /// <summary>
        /// Public so it can also be called to reload after a reschedule date is removed. A null
        /// response or a fault pops this page before showing the alert, so the user is not left on
        /// a screen without options. Progress is dismissed only after the alert has been awaited on
        /// every path.
        /// </summary>
        public async Task GetDeliveryOptionsDataAsync()
        {
            Progress.Show();
            // Uses the stored enrollment number and dates. Stale or null dates go into the request
            // as they are.
            JsonRequest vacationDeliveryOptionsRequest = VacationSettingsUtils.GetVacationDeliveryOptionsRequest(_enrollmentNumber, _vacationStartDate, _vacationEndDate, AppValues.SelectedLocale);
            var response = await _myChoiceService.PostAsync<GetVacationDeliveryOptionsResponseExt>(vacationDeliveryOptionsRequest);

            if (response != null)
            {
                if (response.Fault != null)
                {
                    // Clears page out/ invalid screen otherwise
                    await NavigationService.PopAsync();

                    // detail and Errors are null-checked here. The location-list fault handler in
                    // this class dereferences them directly.
                    var error = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, ErrorArea.Network);
                    // An empty title is used, so only the mapped network error text appears.
                    await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
                }
                else
                {
                    await HandleSuccessfulGetVacationDeliveryOptionsAsync(response);
                }
            }
            else
            {
                // Clears page out/ invalid screen otherwise
                await NavigationService.PopAsync();

                // A null response is treated as the backend being unavailable, unlike a fault,
                // which has its own message.
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Applies a successful options response. If DeliveryOptions is missing, the picker is left
        /// empty and nothing else changes.
        /// </summary>
        private async Task HandleSuccessfulGetVacationDeliveryOptionsAsync(GetVacationDeliveryOptionsResponseExt response)
        {
            // reset current data
            RescheduleDatesPickerList = new List<PickerItem>();

            // The null check covers the whole chain, so an empty wrapper leaves the screen with an
            // empty picker and no payment setup.
            if (response?.GetVacationDeliveryOptionsResponse?.DeliveryOptions != null)
            {
                // The delivery country is passed along with the response when the picker list is
                // built. DatePickerItem is then defaulted from that list.
                RescheduleDatesPickerList = VacationSettingsUtils.GetVacationsRescheduleDatesPickerList(response, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country);
                DatePickerItem = VacationSettingsUtils.GetDefaultPickerItem(RescheduleDatesPickerList);

                _deliveryOptionsList = response.GetVacationDeliveryOptionsResponse.DeliveryOptions.DeliveryOption;

                // Availability flags must be set before charges are requested, because the charge
                // and payment paths run after the option map is rebuilt.
                await HandleDeliveryOptionsSectionsVisibilityAsync();

                // If an option is already chosen (for example a pickup just picked from the list),
                // the real charge is requested. Otherwise payment setup gets the fixed cost string
                // "5.00" with no charge type.
                if (VacationSettingsUtils.IsDeliveryOptionChoosen(_vacationDeliveryOption))
                {
                    await ChooseChargesRequestAsync();
                }
                else
                {
                    await SetUpProfilePaymentInformationAsync(paymentCost: "5.00", preferencesTypeOfCharge: null, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country, currentEnrollmentNumber: _enrollmentNumber);
                }
            }
        }

        /// <summary>
        /// Derives availability only from whether each code is in the list. "99" shows the alert
        /// named for holds over 14 days, but the options are still shown.
        /// </summary>
        private async Task HandleDeliveryOptionsSectionsVisibilityAsync()
        {
            if (_deliveryOptionsList != null)
            {
                RescheduleAvailable = _deliveryOptionsList.Contains("O6");
                PickupAvailable = _deliveryOptionsList.Contains("ZL");

                VacationDeliveryOptions = VacationSettingsUtils.GetDeliveryHoldDeliveryOptions(RescheduleAvailable, PickupAvailable, AppValues.SelectedLocale);
                // Any options fetch unlocks the editable sections, even when a saved hold is on
                // display.
                IsVacationDeliveryOptionAlreadySet = false;

                if (_deliveryOptionsList.Contains("99"))
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.delivery_hold_error_greaterthan14days, AppStringResources.ok);
                }
            }
        }

        /// <summary>
        /// Runs after the access point list returns a location ID: it unlocks editing, shows the
        /// location details, then requests the charge for the current option.
        /// </summary>
        private async Task CreatePickupLocationSectionAfterPickupLocationSelectedFromListAsync()
        {
            IsVacationDeliveryOptionAlreadySet = false;
            await LoadPickupLocationDetailsAsync();
            await ChooseChargesRequestAsync();
        }

        /// <summary>
        /// Copies the saved hold into the working fields when the enrollment already has one. The
        /// location and reschedule date are overwritten only when they are non-empty, so values
        /// picked earlier survive. The delivery option is always overwritten and can become null.
        /// </summary>
        private void AssignCurrentVacationInfo()
        {
            if (VacationSettingsUtils.IsVacationAlreadySelected(_enrollmentResponse))
            {
                MCEVacationInformationType vacationInfo = _enrollmentResponse.EnrollmentInformation.VacationInformation;
                _vacationStartDate = vacationInfo.VacationStartDate;
                _vacationEndDate = vacationInfo.VacationEndDate;

                if (!string.IsNullOrEmpty(vacationInfo.LocationID))
                {
                    _vacationPickupLocationID = vacationInfo.LocationID;
                }
                if (!string.IsNullOrEmpty(vacationInfo.RescheduleDeliveryDate))
                {
                    _vacationRescheduleDate = vacationInfo.RescheduleDeliveryDate;
                }

                _vacationDeliveryOption = vacationInfo.DeliveryOption;
                IsVacationDeliveryOptionAlreadySet = true;
            }
        }

        /// <summary>
        /// AssignCurrentVacationInfo has to run first because the pickup section reads
        /// _vacationPickupLocationID and the reschedule section reads _vacationRescheduleDate.
        /// SetupViewInfo runs last because it reads the VacationPreferenceLocation built by the
        /// pickup load. If both flags are true, only the pickup section is built.
        /// </summary>
        async Task SetupViewForAlreadySelectedDeliveryOptionsAsync(bool isPickupLocation, bool isRescheduleDate)
        {
            AssignCurrentVacationInfo();

            if (isPickupLocation)
            {
                await CreatePickupLocationAlreadyAppliedSectionAsync();

            }
            else if (isRescheduleDate)
            {
                CreateRescheduleDateAlreadyAppliedSection();
            }
            SetupViewInfo();
        }

        private void CreateRescheduleDateAlreadyAppliedSection()
        {
            // Formats the stored reschedule date for the locale, then wraps it in the display
            // string. Both steps depend on the current translation culture.
            string appliedRescheduleDateString = VacationSettingsUtils.FormatVacationsRescheduledDate(_enrollmentResponse, _vacationRescheduleDate, AppValues.SelectedLocale, AppValues.TranslationCulture);
            AppliedRescheduleDate = VacationSettingsUtils.CreateAppliedRescheduleDateString(appliedRescheduleDateString, AppValues.TranslationCulture);
            IsRescheduleVacationSet = true;
        }

        private async Task CreatePickupLocationAlreadyAppliedSectionAsync()
        {
            // Hides the reschedule controls before loading the saved pickup location, so only the
            // pickup section is visible.
            IsRescheduleChecked = false;
            IsDateOptionsPickerVisible = false;
            await LoadPickupLocationDetailsAsync();
        }

        /// <summary>
        /// Requests a charge only when the utils classify the enrollment as a basic user asking for
        /// reschedule or for pickup. In any other case nothing is requested and
        /// IsPaymentViewVisible keeps its current value.
        /// </summary>
        private async Task ChooseChargesRequestAsync()
        {
            if (VacationSettingsUtils.IsBasicUserRequestingRescheduleDeliveryOption(_enrollmentResponse, _vacationDeliveryOption))
            {
                await RequestVacationRescheduleDateChargesFromBackendAsync();
            }
            else if (VacationSettingsUtils.IsBasicUserRequestingPickupLocationDeliveryOption(_enrollmentResponse, _vacationDeliveryOption))
            {
                await RequestVacationRedirectUAPChargesFromBackendAsync();
            }
        }

        /// <summary>
        /// Reloads the enrollment first so the charge request uses current data, keeping the cached
        /// copy if the reload is not a full response. A zero charge hides the payment view.
        /// Otherwise the per-package text and InterceptCharge set up payment. A null response
        /// changes nothing and shows no alert.
        /// </summary>
        private async Task RequestVacationRedirectUAPChargesFromBackendAsync()
        {
            var mcEnrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(mcEnrollmentResponseExt))
            {
                _enrollmentResponse = mcEnrollmentResponseExt.MCEnrollmentResponse;
            }

            JsonRequest redirectUAPChargeRequest = VacationSettingsUtils.GetVacationRedirectUAPChargeRequest(AppValues.SelectedLocale, _enrollmentResponse);
            var response = await _myChoiceService.PostAsync<GetVacationRedirectUAPChargeResponseExt>(redirectUAPChargeRequest);

            if (response?.GetVacationRedirectUAPChargeResponse != null)
            {
                if(VacationSettingsUtils.IsRedirectUAPInterceptOrAccessorialChargeZero(response))
                {
                    IsPaymentViewVisible = false;
                }
                else
                {
                    PaymentDescription = VacationSettingsUtils.CreateRedirectUAPPaymentWarningPerPackageText(response, AppValues.FormattingCulture);
                    IsPaymentViewVisible = true;
                    await SetUpProfilePaymentInformationAsync(paymentCost: response.GetVacationRedirectUAPChargeResponse.VacationRedirectUAPCharge?.InterceptCharge, preferencesTypeOfCharge: null, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country, currentEnrollmentNumber: _enrollmentNumber);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the pickup charge request, but with the reschedule charge
        /// request and response types. A null response leaves the payment view as it was.
        /// </summary>
        public async Task RequestVacationRescheduleDateChargesFromBackendAsync()
        {
            var mcEnrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(mcEnrollmentResponseExt))
            {
                _enrollmentResponse = mcEnrollmentResponseExt.MCEnrollmentResponse;
            }

            JsonRequest requestVacationRescheduleChargeRequest = VacationSettingsUtils.GetVacationRescheduleChargeRequest(_enrollmentResponse, AppValues.SelectedLocale);
            var response = await _myChoiceService.PostAsync< GetVacationRescheduleChargeResponseExt>(requestVacationRescheduleChargeRequest);

            if(response?.GetVacationRescheduleChargeResponse != null)
            {
                if(VacationSettingsUtils.IsRescheduleInterceptOrAccessorialChargeZero(response))
                {
                    IsPaymentViewVisible = false;
                }
                else
                {
                    PaymentDescription = VacationSettingsUtils.CreateReschedulePaymentWarningPerPackageText(response, AppValues.FormattingCulture);
                    IsPaymentViewVisible = true;
                    await SetUpProfilePaymentInformationAsync(paymentCost: response.GetVacationRescheduleChargeResponse.VacationRescheduleCharge.InterceptCharge, preferencesTypeOfCharge: null, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country, currentEnrollmentNumber: _enrollmentNumber);
                }
            }
        }

        /// <summary>
        /// The list holds at most one ID. When no location ID is stored, nothing is shown or
        /// requested, not even progress.
        /// </summary>
        private async Task LoadPickupLocationDetailsAsync()
        {
            List<string> locationIDs = new List<string>();
            if (!String.IsNullOrWhiteSpace(_vacationPickupLocationID))
            {
                locationIDs.Add(_vacationPickupLocationID);
            }

            if (locationIDs.Count > 0)
            {
                Progress.Show(AppStringResources.loading);

                GetLocationDetailsResponseExt response = await _accessPointLocationsService.RetrieveAccessPointLocationDetailsAsync(locationIDs, AppValues.SelectedLocale);
                // A null response and a fault each show their own alert, and the pickup section
                // stays unchanged in both cases.
                if (response == null)
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
                else if (response.Fault != null)
                {
                    var error = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, ErrorArea.Network);
                    await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
                }
                else
                {
                    var locationDetails = response.GetLocationDetailsResponse;
                    SetupLocationPickupSectionView(locationDetails);
                }
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Builds the pickup text only when the details contain the stored ID. If the matching
        /// retail details are missing, the link is shown again so the user can choose another
        /// location. If the ID is not present at all, nothing changes.
        /// </summary>
        private void SetupLocationPickupSectionView(GetLocationDetailsResponse locationDetails)
        {
            if (VacationSettingsUtils.IsPickupLocationDetailsExisting(locationDetails, _vacationPickupLocationID))
            {
                var retailLocationDetailsType = VacationSettingsUtils.GetLocationDetail(locationDetails.RetailLocationDetails, _vacationPickupLocationID);

                if (retailLocationDetailsType != null)
                {
                    VacationPreferenceLocation = VacationSettingsUtils.CreateVacationPickupLocationText(retailLocationDetailsType);
                    // Reads the backing field that was just set through
                    // VacationPreferenceLocation, so the detail text and the location text match.
                    SelectedDeliveryHoldPreferenceDetail = vacationPreferenceLocation;
                    LocationPickupLinkText = VacationSettingsUtils.GetLocationPickupLinkText(AppValues.SelectedLocale, VacationPreferenceLocation);
                    IsLoadPickupLocationLinkVisible = false;
                }
                else
                {
                    IsLoadPickupLocationLinkVisible = true;
                }
            }
        }

        /// <summary>
        /// The accessibility list is built first so it is ready whatever fails. The checks then run
        /// in order: requester fields, chosen option, payment card, pickup location. The first
        /// failure shows its own alert and returns false.
        /// </summary>
        private async Task<bool> IsValidFieldsForVacationSubmissionAsync()
        {
            await SetAccessibiliityInstructions();

            if (!await IsValidAsync())
            {
                return false;
            }

            if (string.IsNullOrEmpty(_vacationDeliveryOption))
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.toastError_cannotSubmit, AppStringResources.ok);
                return false;
            }

            if (VacationSettingsUtils.IsPaymentError(_enrollmentResponse, IsPaymentViewVisible, SelectedPaymentItem))
            {
                await this.DialogService.DisplayAlertAsync("", AppStringResources.no_card_selected, AppStringResources.ok);
                return false;
            }

            if (VacationSettingsUtils.IsDeliveryOptionPickupLocationDataInvalid(_vacationDeliveryOption, _vacationPickupLocationID))
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.delivery_hold_error_chooseDALSALORAccessPointLocation, AppStringResources.ok);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets both fields to the OtherEntry validation context, then picks one message: a
        /// combined one when both fields are invalid, otherwise name first, then phone. If the name
        /// or phone field data is missing, the method pops to the root page and returns false
        /// without any alert. GetIsValid can be called twice per field.
        /// </summary>
        private async Task<bool> IsValidAsync()
        {
            if (RequesterInfo?.RequesterNameFieldData != null)
            {
                if (RequesterInfo?.Phone?.NumberFieldData != null)
                {
                    RequesterInfo.RequesterNameFieldData.ValidationContext = UIValidationContext.OtherEntry;
                    RequesterInfo.Phone.NumberFieldData.ValidationContext = UIValidationContext.OtherEntry;

                    bool isBothInputsInvalid = !(await RequesterInfo.RequesterNameFieldData.GetIsValid()) && !(await RequesterInfo.Phone.NumberFieldData.GetIsValid());

                    if (isBothInputsInvalid)
                    {
                        await RequesterNameAndPhoneNumberFieldData();
                        return false;
                    }
                    else if(!(await RequesterInfo.RequesterNameFieldData.GetIsValid()))
                    {
                        await RequesterNameFieldData();
                        return false;
                    }
                    else if(!(await RequesterInfo.Phone.NumberFieldData.GetIsValid()))
                    {
                        await PhoneNumberFieldIsValid();
                        return false;
                    }
                    return true;
                }
            }

            await NavigationService.PopToRootAsync();
            return false;
        }

        /// <summary>
        /// Sets both inline field messages and shows one alert. Its body is the cannot-submit text,
        /// a blank line, the name prompt, a newline and the phone prompt.
        /// </summary>
        private async Task RequesterNameAndPhoneNumberFieldData()
        {
            RequesterInfo.RequesterNameFieldData.UserMessage = AppStringResources.pleaseProvideName;
            RequesterInfo.Phone.NumberFieldData.UserMessage = AppStringResources.providePhoneNumber;

            await this.DialogService.DisplayAlertAsync("Error", AppStringResources.toastError_cannotSubmit + "\n\n" + AppStringResources.pleaseProvideName + "\n" + AppStringResources.providePhoneNumber, AppStringResources.ok);
        }
        /// <summary>
        /// Flags only the name field. The alert has the same layout with just the name prompt.
        /// </summary>
        private async Task RequesterNameFieldData()
        {
            RequesterInfo.RequesterNameFieldData.UserMessage = AppStringResources.pleaseProvideName;

            await this.DialogService.DisplayAlertAsync("Error", AppStringResources.toastError_cannotSubmit + "\n\n" + AppStringResources.pleaseProvideName, AppStringResources.ok);
        }

        /// <summary>
        /// Flags only the phone field, with the phone prompt after the blank line.
        /// </summary>
        private async Task PhoneNumberFieldIsValid()
        {
            RequesterInfo.Phone.NumberFieldData.UserMessage = AppStringResources.providePhoneNumber;

            await this.DialogService.DisplayAlertAsync("Error", AppStringResources.toastError_cannotSubmit + "\n\n" + AppStringResources.providePhoneNumber, AppStringResources.ok);
        }

        /// <summary>
        /// On a fault the fraud string is rebuilt in the background, so a retry sends a newly
        /// requested session ID. A null response shows the system unavailable alert.
        /// </summary>
        private async Task HandleSaveVacationResponseAsync(MCEnrollmentResponseExt response)
        {
            if (response != null)
            {
                if (response.Fault != null)
                {
                    _ = Task.Run(async () => { await GenerateFraudInfoProviderString(); });
                    var error = await VacationSettingsUtils.GetErrorFromMCEnrollmentResponse(response);
                    await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
                }
                else
                {
                    await HandleSuccessfulSubmitVacationResponseAsync(response);
                }
            }
            else
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Stores the returned enrollment. When it includes vacation info, it reports analytics,
        /// rebuilds the saved-hold view and locks the editing sections. It then pops to the root
        /// with isGetCachedData and pushes a new settings page whose source type is
        /// MyChoiceHomePage, so that page's InitAsync takes the saved-hold path. The confirmation
        /// alert comes after progress is dismissed.
        /// </summary>
        async Task HandleSuccessfulSubmitVacationResponseAsync(MCEnrollmentResponseExt response)
        {
            Progress.Show();
            _enrollmentResponse = response.MCEnrollmentResponse;
            if (_enrollmentResponse?.EnrollmentInformation?.VacationInformation != null)
            {
                AddTeliumTagsForSaveVacation();

                await SetupViewForAlreadySelectedDeliveryOptionsAsync(VacationSettingsUtils.IsVacationLocationPickupSelected(_enrollmentResponse), VacationSettingsUtils.IsVacationRescheduleDateSelected(_enrollmentResponse));
                HideDeliveryOptionViewSectionsAfterVacationSubmission();
            }

            Dictionary<string, object> data = new Dictionary<string, object>() { { "isGetCachedData", true } };
            await NavigationService.PopToRootAsync(data);
            // The enrollment number comes from the saved response, not from _enrollmentNumber, and
            // is null if the response has no enrollment information.
            await NavigationService.PushAsync(new VacationSettingsPage(), navigationData: new VacationNavigationInfo(typeof(MyChoiceHomePage)) { EnrollmentNumber = _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber});
            Progress.Dismiss();
            await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.delivery_hold_settings_updated, AppStringResources.ok);
        }

        /// <summary>
        /// Builds the list of problems that screen readers announce, following the same checks as
        /// validation. RequesterInfo and its field data are dereferenced directly. If one is null,
        /// the exception is caught and logged, and the list keeps whatever was added before the
        /// failure.
        /// </summary>
        private async Task SetAccessibiliityInstructions()
        {
            try
            {
                AccessibilityInstructions = new ObservableCollection<string>();
                
                bool requesterNameFieldDataIsValid = false;
                bool phoneNumberFieldDataIsValid = false;
                     
                if (await RequesterInfo.RequesterNameFieldData.GetIsValid())
                {
                    requesterNameFieldDataIsValid = true;
                }

                if (await RequesterInfo.Phone.NumberFieldData.GetIsValid())
                {
                    phoneNumberFieldDataIsValid = true;
                }

                // Both fields invalid adds both prompts. Otherwise at most one requester prompt is
                // added, name before phone.
                if(requesterNameFieldDataIsValid == false && phoneNumberFieldDataIsValid == false)
                {
                    AccessibilityInstructions.Add(AppStringResources.pleaseProvideName);
                    AccessibilityInstructions.Add(AppStringResources.providePhoneNumber);
                }
                else if(requesterNameFieldDataIsValid == false)
                {
                    AccessibilityInstructions.Add(AppStringResources.pleaseProvideName);
                }
                else if(phoneNumberFieldDataIsValid == false)
                {
                    AccessibilityInstructions.Add(AppStringResources.providePhoneNumber);
                }

                if (String.IsNullOrEmpty(_vacationDeliveryOption))
                {
                    AccessibilityInstructions.Add(AppStringResources.accessibility_select_radio_btn);                 
                }
                
                if (VacationSettingsUtils.IsPaymentError(_enrollmentResponse, IsPaymentViewVisible, SelectedPaymentItem))
                {
                    AccessibilityInstructions.Add(AppStringResources.no_card_selected);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Puts the screen into read-only display after a submit by hiding every editing and
        /// payment section.
        /// </summary>
        void HideDeliveryOptionViewSectionsAfterVacationSubmission()
        {
            IsVacationDeliveryOptionAlreadySet = true;
            IsRescheduleChecked = false;
            IsDateOptionsPickerVisible = false;
            IsLoadPickupLocationLinkVisible = false;
            RescheduleAvailable = false;
            PickupAvailable = false;
            IsPaymentViewVisible = false;
            IsRescheduleChecked = false;
            VacationOptionDeliveryNoteVisibility = false;
        }

        /// <summary>
        /// Reports an analytics event for the two option codes this class stores. Any other option
        /// reports nothing.
        /// </summary>
        void AddTeliumTagsForSaveVacation()
        {
            if (_vacationDeliveryOption == "O6")
            {
                ReportAnalytics("onCompleteEvent", "13.14");
            }
            else if (_vacationDeliveryOption == "ZL")
            {
                ReportAnalytics("onCompleteEvent", "13.15");
            }
        }

        /// <summary>
        /// Builds a location request from the delivery address with an empty first argument. If the
        /// utils return no request, nothing is fetched and only IsBusy toggles. Progress is
        /// dismissed before the response is handled, because the handler shows its own progress.
        /// </summary>
        private async Task GetLocationDetailsFromDALSALORBackendAsync()
        {
            IsBusy = true;
            DALSALORLocationRequestType locationRequestType = AccessPointListViewUtils.GetLocationRequestType(string.Empty, _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress, AccessPointSelectionType.MYCHOICE_VACATIONS);

            if (locationRequestType != null)
            {
                Progress.Show(AppStringResources.loading);
                var locationsResponse = await _accessPointLocationsService.RetrieveAccessPointLocationsAsync(locationRequestType, AccessPointSelectionType.MYCHOICE_VACATIONS, AppValues.SelectedLocale);
                Progress.Dismiss();
                await HandleSucessfulLocationListResponse(locationsResponse);
            }
            IsBusy = false;
        }

        /// <summary>
        /// Looks up the location that matches _vacationPickupLocationID in the list, then fetches
        /// its details. The lookup result may be null and is passed on as it is.
        /// </summary>
        private async Task HandleSucessfulLocationListResponse(GetLocationsResponseExt locationsResponse)
        {
            if (locationsResponse == null)
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
            else if (locationsResponse.Fault != null)
            {
                var error = await ErrorUtils.GetErrorMessage(locationsResponse.Fault.detail.Errors.ErrorDetail, ErrorArea.Network);
                await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
            }
            else
            {
                var locationDetails = locationsResponse.GetLocationsResponse?.GetLocation(_vacationPickupLocationID);
                await GetLocationDetailsAsync(locationDetails);
            }
        }

        /// <summary>
        /// Requests details for the same stored ID and pairs the first RetailLocationDetails
        /// element with the list entry. It then opens the details page in VACATION load mode
        /// together with the enrollment number.
        /// </summary>
        private async Task GetLocationDetailsAsync(RetailLocationType retailLocation)
        {
            Progress.Show(AppStringResources.loading);
            GetLocationDetailsResponseExt locationDetailsResponse = await _accessPointLocationsService.RetrieveAccessPointLocationDetailsAsync(new List<string> { _vacationPickupLocationID },AppValues.SelectedLocale);
            Progress.Dismiss();
            if (locationDetailsResponse == null)
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
            else if (locationDetailsResponse.Fault != null)
            {
                var error = await ErrorUtils.GetErrorMessage(locationDetailsResponse.Fault.detail?.Errors?.ErrorDetail, ErrorArea.Network);
                await this.DialogService.DisplayAlertAsync("", error, AppStringResources.ok);
            }
            else
            {
                var accessPointLocation = new AccessPointLocationType() { Location = retailLocation, LocationDetails = locationDetailsResponse.GetLocationDetailsResponse.RetailLocationDetails[0] };
                Dictionary<string, object> data = new Dictionary<string, object>() { { "ENROLLMENT_NUMBER", _enrollmentNumber }, { "LOCATION_INFO", accessPointLocation }, { "ACCESS_POINT_DETAIL_LOAD_TYPE", AccessPointLoadType.VACATION } };
                await App.NavigationService.PushAsync(new AccessPointLocationDetailsPage(), navigationData: data);
            }
        }

        /// <summary>
        /// Selecting index 0 before navigating satisfies the save command's predicate. A location
        /// chosen on the list page comes back through the VacationPickupID branch of
        /// UpdatedDataAsync.
        /// </summary>
        private async Task NavigateToAccessPointListPageAsync()
        {
            RadioButtonSelectedIndex = 0;
            Dictionary<string, object> data = new Dictionary<string, object>() { { "ENROLLMENT_NUMBER", _enrollmentNumber }, { "ACCESS_POINT_SELECTION_TYPE", AccessPointSelectionType.MYCHOICE_VACATIONS } };
            await App.NavigationService.PushAsync(new AccessPointListPage(), navigationData: data);
        }

        /// <summary>
        /// Acts only when the enrollment already has a vacation option and uses its VacationNumber
        /// in the removal request. On success it pops to the root with isGetCachedData and shows
        /// the cancelled alert without awaiting it. Otherwise only IsBusy toggles.
        /// </summary>
        async Task SubmitRemoveVacationsAsync()
        {
            IsBusy = true;
            if (VacationSettingsUtils.IsVacationOptionAlreadySet(_enrollmentResponse))
            {
                Progress.Show(AppStringResources.loading);
                var request = VacationSettingsUtils.RemoveVacationOptionsRequest(enrollmentNumber: _enrollmentNumber, vacationNum: _enrollmentResponse.EnrollmentInformation.VacationInformation.VacationNumber, appSelectedLocale: AppValues.SelectedLocale, osType: DeviceInformation.OSType);
                var response = await _vacationService.SubmitRemoveVacationOptionsRequest(request);
                Progress.Dismiss();

                if (response != null)
                {
                    if (response.Fault != null)
                    {
                        var error = await VacationSettingsUtils.GetErrorFromMCEnrollmentResponse(response);
                        await this.DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
                    }
                    else
                    {
                        Dictionary<string, object> data = new Dictionary<string, object>() { { "isGetCachedData", true } };
                        await NavigationService.PopToRootAsync(data);
                        this.DialogService.DisplayAlert(string.Empty, AppStringResources.delivery_hold_request_cancelled, AppStringResources.ok);
                    }
                }
                else
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
            }
            IsBusy = false;
        }

        /// <summary>
        /// Clears the saved-hold display state and the location text, then opens the dates page
        /// with this page as the source. The chosen dates return through UpdatedDataAsync.
        /// </summary>
        private async Task LoadSelectVacationDatesAsync()
        {
            IsVacationDeliveryOptionAlreadySet = false;
            IsPickupVacationSet = false;
            isRescheduleVacationSet = false;
            VacationPreferenceLocation = null;
            await NavigationService.PushAsync(new VacationDatesPage(), navigationData: new VacationNavigationInfo(typeof(VacationSettingsPage)) { EnrollmentNumber = _enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber });
        }

        /// <summary>
        /// Drops the saved reschedule date and hides payment, then either asks for new dates or
        /// reloads options for the current range.
        /// </summary>
        async Task RemoveAppliedRescheduleDateAndLoadDeliveryOptionsAsync()
        {
            _vacationRescheduleDate = null;
            IsPaymentViewVisible = false;
            IsRescheduleVacationSet = false;
            await AfterRemovingDeliveryOptionsUpdateView();
        }

        private async Task AfterRemovingDeliveryOptionsUpdateView()
        {
            IsPaymentViewVisible = false;
            // If the stored start date is already past, new dates are needed. Otherwise options
            // are fetched again for the same range and editing is unlocked after the fetch.
            if (VacationSettingsUtils.IsVacationStartDatePastCurrentDate(_vacationStartDate))
            {
                await LoadSelectVacationDatesAsync();
            }
            else
            {
                await GetDeliveryOptionsDataAsync();
                IsVacationDeliveryOptionAlreadySet = false;
            }
        }

        /// <summary>
        /// What index 0 means depends on PickupAvailable. When pickup is offered, 0 is pickup and 1
        /// is reschedule. When it is not offered, 0 is reschedule. For example, options ["O6"]
        /// leave PickupAvailable false, so index 0 sets up reschedule. Any other index changes
        /// nothing, but the charge request still runs with the current option.
        /// </summary>
        async Task VacationRadioBtnCheckedAsync(int selectedIndex)
        {
            if (selectedIndex == 0)
            {
                if (PickupAvailable)
                {
                    SetupPickupOptions();
                }
                else
                {
                    SetupRescheduleOptions();
                }
            }
            else if (selectedIndex == 1)
            {
                SetupRescheduleOptions();
            }
            await ChooseChargesRequestAsync();
        }

        /// <summary>
        /// Switches to pickup: clears any reschedule date, shows the location link and the optional
        /// note, and stores option "ZL".
        /// </summary>
        private void SetupPickupOptions()
        {
            IsRescheduleChecked = false;
            IsDateOptionsPickerVisible = false;
            IsLoadPickupLocationLinkVisible = true;
            _vacationRescheduleDate = null;
            AppliedRescheduleDate = null;
            VacationOptionDeliveryNoteVisibility = VacationSettingsUtils.IsVacationPickupNoteVisible(PickupAvailable, AppValues.SelectedLocale);
            LocationPickupLinkText = VacationSettingsUtils.GetLocationPickupLinkText(AppValues.SelectedLocale, VacationPreferenceLocation);
            _vacationDeliveryOption = "ZL";
        }
        /// <summary>
        /// Switches to reschedule: clears the chosen location and its ID so none is sent, shows the
        /// date picker, and stores option "O6".
        /// </summary>
        private void SetupRescheduleOptions()
        {
            IsDateOptionsPickerVisible = true;
            IsLoadPickupLocationLinkVisible = false;
            VacationPreferenceLocation = null;
            _vacationPickupLocationID = null;
            VacationOptionDeliveryNoteVisibility = false;
            _vacationDeliveryOption = "O6";
        }

        /// <summary>
        /// Reports the click, then derives the backend reschedule date from DatePickerItem and the
        /// payment method before validation, so they reflect the current selection. After
        /// validation passes, it sends the working fields, formatted dates, requester info and
        /// fraud string. The response is handled after progress and busy state are cleared.
        /// </summary>
        private async Task SubmitSaveVacationAsync()
        {
            ReportAnalytics("onButtonClick", "11.13");

            IsPickupNewVacationLocation = false;

            isSelectedDatesVisibility = true;

            _vacationRescheduleDate = VacationSettingsUtils.GetDateStringFromPickerItemForBackend(_vacationDeliveryOption, DatePickerItem, AppValues.FormattingCulture);
            PaymentResponse paymentMethod = VacationSettingsUtils.GetPaymentResponseFromPickerMethod(_enrollmentResponse, IsPaymentViewVisible, SelectedPaymentItem);

            if (!(await IsValidFieldsForVacationSubmissionAsync()))
            {
                return;
            }
            Progress.Show();
            IsBusy = true;

            JsonRequest saveVacationRequest = VacationSettingsUtils.BuildVacationSubmitRequestForDALSALORBackend(_enrollmentNumber, _enrollmentResponse, paymentMethod, _vacationRescheduleDate, VacationSettingsUtils.FormatDateForDALSALORBackend(_vacationStartDate), VacationSettingsUtils.FormatDateForDALSALORBackend(_vacationEndDate), _vacationDeliveryOption, _vacationPickupLocationID, RequesterInfo, _fraudInfoProviderString, AppValues.SelectedLocale, DeviceInformation.OSType);
            MCEnrollmentResponseExt response = await _vacationService.SubmitVacationOptionsToDALSALORBackend(saveVacationRequest);
            Progress.Dismiss();

            IsBusy = false;
            await HandleSaveVacationResponseAsync(response);
        }
    }
}
