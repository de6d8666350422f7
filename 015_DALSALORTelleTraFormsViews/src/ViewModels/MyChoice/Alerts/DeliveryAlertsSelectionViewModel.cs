/*
 * Backs a page where the user picks email, text and push delivery alerts for one enrollment,
 * across seven alert kinds. InitAsync takes the enrollment number from navigation data, loads the
 * enrollment details and keeps the response in _enrollmentResponse. SetupView then reads each
 * alert kind from that response and fills three bound checkbox properties per kind. When the
 * Submit command runs, GenerateSelectedListAsync builds a fresh alert object per kind from the
 * same stored response and applies the checkbox states to it. OptionsSelectedValidAsync checks
 * push eligibility, and OnOptionsSelectedAsync either saves directly or hands the list to a
 * recipients page.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using ErrorUtils = DALSALOR.TelleTra.PCL.Utilities.Utils.ErrorUtils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using UserInfoType = DALSALOR.TelleTra.PCL.Services.Models.Profile.UserInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts
{
    /// <summary>
    /// Delivery Alerts Selection Page view model.
    /// </summary>
    public class DeliveryAlertsSelectionViewModel : BaseViewModel
    {
        #region Member Variables

        private UserInfoType userInfo;

        /// <summary>
        /// Used only by InitAsync to fetch the enrollment details that seed the checkboxes.
        /// </summary>
        private readonly IEnrollmentService _enrollmentService;

        /// <summary>
        /// Sends the edited alert list to the backend when the selection is saved.
        /// </summary>
        private readonly IDeliveryAlertService _deliveryAlertService;

        /// <summary>
        /// Consulted on submit to learn whether the device currently has push notifications, which
        /// decides if the settings prompt appears instead of a save.
        /// </summary>
        private readonly IDeviceInfoService _deviceInfoService;

        /// <summary>
        /// Opens the device settings screen when the user accepts the push prompt.
        /// </summary>
        private readonly IDeviceOperations _deviceOperations;

        #endregion

        #region Private Variables

        /// <summary>
        /// Stays null unless InitAsync received a full enrollment response; while null, SetupView
        /// leaves every checkbox at false. It is replaced by the returned response after a
        /// successful save. Submit rebuilds every alert from this field, so it must be loaded
        /// before Submit runs.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;

        #endregion

        #region Public Variables

        /// <summary>
        /// Scratch value overwritten by each of the seven setup methods in turn; it holds the alert
        /// most recently read and has no meaning between calls.
        /// </summary>
        private DeliveryAlertsType deliveryAlertsType;
        /// <summary>
        /// Set in InitAsync by casting the navigation data with as, so non-string data leaves it
        /// null and nothing is loaded. It is reused as the key for the save request and as
        /// navigation data for the next page.
        /// </summary>
        private string _enrollmentNumber;
        //Shipped options
        private bool emailCheckShipped;
        /// <summary>
        /// Each alert kind has an email, text and push flag. These fields back the bound checkbox
        /// properties and start false until SetupView copies the saved destinations into them.
        /// </summary>
        private bool textCheckShipped;
        private bool pushCheckShipped;
        //day before options
        private bool emailCheckDayBefore;
        private bool textCheckDayBefore;
        private bool pushCheckDayBefore;
        //day of
        private bool emailCheckDayOf;
        private bool textCheckDayOf;
        private bool pushCheckDayOf;
        //delivered
        private bool emailCheckDelivered;
        private bool textCheckDelivered;
        private bool pushCheckDelivered;
        /// <summary>
        /// Section visibility flags. StartupVisibility sets all of them, so their false defaults
        /// only apply before InitAsync finishes.
        /// </summary>
        private bool packageAlertVisible;
        private bool dayBeforeDeliveryAlertVisible;
        private bool dayOfDeliveryAlertVisible;
        private bool packageDeliveredAlertVisible;
        private bool deliveryScheduleAlertVisible;
        private bool packageAvailablleForPickupAlertVisible;
        private bool preArrivalAlertVisible;
        /// <summary>
        /// Label for the page button. InitAsync always sets it to the continue text.
        /// </summary>
        private string alertPageButtonText;
        //delivery schedule update
        private bool emailCheckSchedule;
        private bool textCheckSchedule;
        private bool pushCheckSchedule;
        //package available for pickup
        private bool emailCheckPickup;
        private bool textCheckPickup;
        private bool pushCheckPickup;
        //pre arrival alerts
        private bool emailCheckPreArrival;
        private bool textCheckPreArrival;
        private bool pushCheckPreArrival;

        /// <summary>
        /// Get the value from Begin Enrollment page.
        /// </summary> 
        public string EnrollmentNumber
        {
            // Read-only for the view. It only changes when InitAsync runs.
            get { return _enrollmentNumber; }
        }

        /// <summary>
        /// gets or sets email check box visibility.
        /// </summary>
        public bool EmailCheckShipped
        {
            get
            {
                return emailCheckShipped;
            }
            set
            {
                // The equality guard means analytics and change notification fire only on a real
                // change. Setting the same value again is silent.
                if (emailCheckShipped != value)
                {
                    // Every checkbox setter reports the same event name with its own identifier.
                    // Assignments from SetupView also report, because they change the default
                    // false to true.
                    ReportAnalytics("onButtonClick", "24.0.0");
                    emailCheckShipped = value;
                    OnPropertyChanged("EmailCheckShipped");
                }
            }
        }

        /// <summary>
        /// Gets or sets text check box 
        /// </summary>
        public bool TextCheckShipped
        {
            get
            {
                return textCheckShipped;
            }
            set
            {
                // Same guarded pattern as the email flag above. Only the analytics identifier and
                // the notified property name differ, so a copied setter needs both updated
                // together.
                if (textCheckShipped != value)
                {
                    ReportAnalytics("onButtonClick", "24.0.1");
                    textCheckShipped = value;
                    OnPropertyChanged("TextCheckShipped");
                }

            }
        }

        /// <summary>
        /// Gets or sets Push Notification check box.
        /// </summary>
        public bool PushCheckShipped
        {
            get
            {
                return pushCheckShipped;
            }
            set
            {
                if (pushCheckShipped != value)
                {
                    ReportAnalytics("onButtonClick", "24.0.2");
                    pushCheckShipped = value;
                    OnPropertyChanged("PushCheckShipped");
                }
            }
        }

        /// <summary>
        /// gets or sets DayBefore Email check box 
        /// </summary>
        public bool EmailCheckDayBefore
        {
            get { return emailCheckDayBefore; }
            set
            {
                // A new checkbox property must also be read in SetupView and applied in
                // GenerateSelectedListAsync, or its value is neither loaded nor saved.
                if (emailCheckDayBefore != value)
                {
                    ReportAnalytics("onButtonClick", "24.1.0");
                    emailCheckDayBefore = value;
                    OnPropertyChanged("EmailCheckDayBefore");
                }
            }
        }

        /// <summary>
        /// Gets or sets DayBefore Text check box 
        /// </summary>
        public bool TextCheckDayBefore
        {
            get { return textCheckDayBefore; }
            set
            {
                if (textCheckDayBefore != value)
                {
                    ReportAnalytics("onButtonClick", "24.1.1");
                    textCheckDayBefore = value;
                    OnPropertyChanged("TextCheckDayBefore");
                }
            }
        }

        /// <summary>
        /// Gets or sets DayBefore Push Notification check box
        /// </summary>
        public bool PushCheckDayBefore
        {
            get { return pushCheckDayBefore; }
            set
            {
                if (pushCheckDayBefore != value)
                {
                    ReportAnalytics("onButtonClick", "24.1.2");
                    pushCheckDayBefore = value;
                    OnPropertyChanged("PushCheckDayBefore");
                }
            }
        }

        /// <summary>
        /// gets or sets DayOf Email check box 
        /// </summary>
        public bool EmailCheckDayOf
        {
            get { return emailCheckDayOf; }
            set
            {
                if (emailCheckDayOf != value)
                {
                    ReportAnalytics("onButtonClick", "24.2.0");
                    emailCheckDayOf = value;
                    OnPropertyChanged("EmailCheckDayOf");
                }
            }
        }

        /// <summary>
        /// Gets or sets DayOf Text check box 
        /// </summary>
        public bool TextCheckDayOf
        {
            get { return textCheckDayOf; }
            set
            {
                if (textCheckDayOf != value)
                {
                    ReportAnalytics("onButtonClick", "24.2.1");
                    textCheckDayOf = value;
                    OnPropertyChanged("TextCheckDayOf");
                }
            }
        }

        /// <summary>
        /// Gets or sets DayOf Push Notification check box
        /// </summary>
        public bool PushCheckDayOf
        {
            get { return pushCheckDayOf; }
            set
            {
                if (pushCheckDayOf != value)
                {
                    ReportAnalytics("onButtonClick", "24.2.2");
                    pushCheckDayOf = value;
                    OnPropertyChanged("PushCheckDayOf");
                }
            }
        }

        /// <summary>
        /// gets or sets Delivered Email check box 
        /// </summary>
        public bool EmailCheckDelivered
        {
            get { return emailCheckDelivered; }
            set
            {
                if (emailCheckDelivered != value)
                {
                    ReportAnalytics("onButtonClick", "24.3.0");
                    emailCheckDelivered = value;
                    OnPropertyChanged("EmailCheckDelivered");
                }
            }
        }

        /// <summary>
        /// Gets or sets Delivered Text check box 
        /// </summary>
        public bool TextCheckDelivered
        {
            get { return textCheckDelivered; }
            set
            {
                if (textCheckDelivered != value)
                {
                    ReportAnalytics("onButtonClick", "24.3.1");
                    textCheckDelivered = value;
                    OnPropertyChanged("TextCheckDelivered");
                }
            }
        }

        /// <summary>
        /// Gets or sets Delivered Push Notification check box
        /// </summary>
        public bool PushCheckDelivered
        {
            get { return pushCheckDelivered; }
            set
            {
                if (pushCheckDelivered != value)
                {
                    ReportAnalytics("onButtonClick", "24.3.2");
                    pushCheckDelivered = value;
                    OnPropertyChanged("PushCheckDelivered");
                }
            }
        }

        /// <summary>
        /// Gets or sets packageAlert visibility.
        /// </summary>
        public bool PackageAlertVisible
        {
            get
            {
                return packageAlertVisible;
            }

            set
            {
                // Unlike the checkbox setters, the visibility setters raise only a change
                // notification and report no analytics.
                if (packageAlertVisible != value)
                {
                    packageAlertVisible = value;
                    OnPropertyChanged("PackageAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets dayBeforeDeliveryAlert visibility.
        /// </summary>
        public bool DayBeforeDeliveryAlertVisible
        {
            get
            {
                return dayBeforeDeliveryAlertVisible;
            }

            set
            {
                if (dayBeforeDeliveryAlertVisible != value)
                {
                    dayBeforeDeliveryAlertVisible = value;
                    OnPropertyChanged("DayBeforeDeliveryAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets dayOfDeliveryAlert visibility.
        /// </summary>
        public bool DayOfDeliveryAlertVisible
        {
            get
            {
                return dayOfDeliveryAlertVisible;
            }

            set
            {
                if (dayOfDeliveryAlertVisible != value)
                {
                    dayOfDeliveryAlertVisible = value;
                    OnPropertyChanged("DayOfDeliveryAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets packageDeliveredAlert visibility.
        /// </summary>
        public bool PackageDeliveredAlertVisible
        {
            get
            {
                return packageDeliveredAlertVisible;
            }

            set
            {
                if (packageDeliveredAlertVisible != value)
                {
                    packageDeliveredAlertVisible = value;
                    OnPropertyChanged("PackageDeliveredAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets deliveryScheduleAlert visibility.
        /// </summary>
        public bool DeliveryScheduleAlertVisible
        {
            get
            {
                return deliveryScheduleAlertVisible;
            }

            set
            {
                if (deliveryScheduleAlertVisible != value)
                {
                    deliveryScheduleAlertVisible = value;
                    OnPropertyChanged("DeliveryScheduleAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets packageAvailabllForPickupAlert visibility.
        /// </summary>
        public bool PackageAvailablleForPickupAlertVisible
        {
            get
            {
                return packageAvailablleForPickupAlertVisible;
            }

            set
            {
                if (packageAvailablleForPickupAlertVisible != value)
                {
                    packageAvailablleForPickupAlertVisible = value;
                    OnPropertyChanged("PackageAvailablleForPickupAlertVisible");
                }
            }
        }

        /// <summary>
        /// Gets or Sets preArrivalAlert Section visibility.
        /// </summary>
        public bool PreArrivalAlertVisible
        {
            get
            {
                return preArrivalAlertVisible;
            }

            set
            {
                if (preArrivalAlertVisible != value)
                {
                    preArrivalAlertVisible = value;
                    OnPropertyChanged("PreArrivalAlertVisible");
                }
            }
        }

        /// <summary>
        /// Bound to the page button. InitAsync writes it on every load.
        /// </summary>
        public string AlertPageButtonText
        {
            get { return alertPageButtonText; }
            // The private setter keeps the text under the view model's control. The view can read
            // it but cannot change it through the binding.
            private set
            {
                if (alertPageButtonText != value)
                {
                    alertPageButtonText = value;
                    OnPropertyChanged("AlertPageButtonText");
                }
            }
        }

        /// <summary>
        /// gets or sets Schedule Update Email check box 
        /// </summary>
        public bool EmailCheckSchedule
        {
            get { return emailCheckSchedule; }
            set
            {
                if (emailCheckSchedule != value)
                {
                    ReportAnalytics("onButtonClick", "24.4.0");
                    emailCheckSchedule = value;
                    OnPropertyChanged("EmailCheckSchedule");
                }
            }
        }

        /// <summary>
        /// Gets or sets Schedule Update Text check box 
        /// </summary>
        public bool TextCheckSchedule
        {
            get { return textCheckSchedule; }
            set
            {
                if (textCheckSchedule != value)
                {
                    ReportAnalytics("onButtonClick", "24.4.1");
                    textCheckSchedule = value;
                    OnPropertyChanged("TextCheckSchedule");
                }
            }
        }

        /// <summary>
        /// Gets or sets Schedule Update Push Notification check box
        /// </summary>
        public bool PushCheckSchedule
        {
            get { return pushCheckSchedule; }
            set
            {
                if (pushCheckSchedule != value)
                {
                    ReportAnalytics("onButtonClick", "24.4.2");
                    pushCheckSchedule = value;
                    OnPropertyChanged("PushCheckSchedule");
                }
            }
        }

        /// <summary>
        /// gets or sets Available for pickup Email check box 
        /// </summary>
        public bool EmailCheckPickup
        {
            get { return emailCheckPickup; }
            set
            {
                if (emailCheckPickup != value)
                {
                    ReportAnalytics("onButtonClick", "24.5.0");
                    emailCheckPickup = value;
                    OnPropertyChanged("EmailCheckPickup");
                }
            }
        }

        /// <summary>
        /// Gets or sets Available for pickup Text check box 
        /// </summary>
        public bool TextCheckPickup
        {
            get { return textCheckPickup; }
            set
            {
                if (textCheckPickup != value)
                {
                    ReportAnalytics("onButtonClick", "24.5.1");
                    textCheckPickup = value;
                    OnPropertyChanged("TextCheckPickup");
                }
            }
        }

        /// <summary>
        /// Gets or sets Available for pickup Push Notification check box
        /// </summary>
        public bool PushCheckPickup
        {
            get { return pushCheckPickup; }
            set
            {
                if (pushCheckPickup != value)
                {
                    ReportAnalytics("onButtonClick", "24.5.2");
                    pushCheckPickup = value;
                    OnPropertyChanged("PushCheckPickup");
                }
            }
        }

        /// <summary>
        /// gets or sets PreArrival Email check box 
        /// </summary>
        public bool EmailCheckPreArrival
        {
            get { return emailCheckPreArrival; }
            set
            {
                if (emailCheckPreArrival != value)
                {
                    ReportAnalytics("onButtonClick", "24.6.0");
                    emailCheckPreArrival = value;
                    OnPropertyChanged("EmailCheckPreArrival");
                }
            }
        }

        /// <summary>
        /// Gets or sets PreArrival Text check box 
        /// </summary>
        public bool TextCheckPreArrival
        {
            get { return textCheckPreArrival; }
            set
            {
                if (textCheckPreArrival != value)
                {
                    ReportAnalytics("onButtonClick", "24.6.1");
                    textCheckPreArrival = value;
                    OnPropertyChanged("TextCheckPreArrival");
                }
            }
        }

        /// <summary>
        /// Gets or sets PreArrival Push Notification check box
        /// </summary>
        public bool PushCheckPreArrival
        {
            get { return pushCheckPreArrival; }
            set
            {
                if (pushCheckPreArrival != value)
                {
                    ReportAnalytics("onButtonClick", "24.6.2");
                    pushCheckPreArrival = value;
                    OnPropertyChanged("PushCheckPreArrival");
                }
            }
        }

        public UserInfoType UserInfo
        {
            get { return userInfo; }
        }

        /// <summary>
        /// Assigned once in the constructor. Replacing it later would leave the bound button with
        /// the old command until the binding reads it again.
        /// </summary>
        public ICommand Submit { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the DeliveryAlertsSelectionViewModel.
        /// </summary>
        public DeliveryAlertsSelectionViewModel(IEnrollmentService enrollmentService, IDeliveryAlertService deliveryAlertService, IDeviceInfoService deviceInfoService, IDeviceOperations deviceOperations)
        {
            // Stores the four services. No loading happens here, so the checkboxes stay empty
            // until InitAsync runs.
            _deviceInfoService = deviceInfoService;
            _deliveryAlertService = deliveryAlertService;
            _enrollmentService = enrollmentService;
            _deviceOperations = deviceOperations;

            // The progress indicator is shown and dismissed around command creation in the same
            // synchronous call.
            Progress.Show();

            // The command wraps GenerateSelectedListAsync in an async lambda. Its enablement comes
            // from the inherited CanExecute.
            Submit = new Command(async () => await GenerateSelectedListAsync(), CanExecute);

            Progress.Dismiss();
        }
        /// <summary>
        /// Loads the enrollment details and sets up the alert options.
        /// </summary> 
        /// <returns>Task - Asynchronous operation completes on assignment of value</returns>
        public override async Task InitAsync(object navigationData = null)
        {
            // Null navigation data leads to the error branch. After either branch, visibility, the
            // button text and SetupView still run.
            if (navigationData != null)
            {
                // A non-string payload gives null here and skips the load. _enrollmentResponse
                // then stays as it was, normally null on first load.
                _enrollmentNumber = navigationData as string;
                if (_enrollmentNumber != null)
                {
                    Progress.Show(AppStringResources.loading);
                    // The locale and OS type go with the request, so the details are fetched for
                    // the current app locale.
                    MCEnrollmentResponseExt response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                    // Only a response that passes the full-enrollment check is kept. Otherwise
                    // _enrollmentResponse is not updated and SetupView skips filling the
                    // checkboxes.
                    if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
                    {
                        _enrollmentResponse = response.MCEnrollmentResponse;
                    }
                }
            }
            else
            {
                // Shows the error text and pops this page, then execution continues with the lines
                // below this block.
                await ShowErrorAndCloseAsync(ErrorStringResources.code_9650000);
            }
            // Dismissed before StartupVisibility and SetupView, which show and dismiss progress
            // themselves.
            Progress.Dismiss();
            StartupVisibility();
            AlertPageButtonText = AppStringResources.continue_text;
            // Runs after StartupVisibility so the checkboxes are filled once their sections have
            // their visibility.
            SetupView();
        }

        private async Task ShowErrorAndCloseAsync(string errorString)
        {
            // The alert call is not awaited, so the pop below begins without waiting for the
            // dialog to close.
            DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
            // Removes this page from the navigation stack so the user returns to the previous
            // page.
            await NavigationService.PopAsync();
        }

        private void StartupVisibility()
        {
            // Six sections are always shown. Only pre-arrival depends on the selected country, so
            // its checkboxes may be filled and saved while hidden.
            PackageAlertVisible = true;
            DayBeforeDeliveryAlertVisible = true;
            DayOfDeliveryAlertVisible = true;
            PackageDeliveredAlertVisible = true;
            DeliveryScheduleAlertVisible = true;
            PackageAvailablleForPickupAlertVisible = true;
            //hide pre Arrival alert section for not supported countries
            PreArrivalAlertVisible = AlertUtils.IsPreArrivalSupportCountry(AppValues.SelectedLocale.Country);
        }
        /// <summary>
        /// Sets the check boxes from the delivery alerts of the enrollment.
        /// </summary>
        private void SetupView()
        {
            // Wraps the seven synchronous reads in a progress indicator.
            Progress.Show();
            // Without a loaded response every checkbox keeps its default false.
            if (_enrollmentResponse != null)
            {
                // Each call reads one alert kind and sets its three checkboxes. A missing kind
                // leaves its checkboxes untouched.
                GetDeliveryAlertShipNotification();
                GetDeliveryAlertCodeDayBeforeDelivery();
                GetDeliveryAlertCodeDayOfDelivery();
                GetDeliveryAlertCodeDeliveryConfirmation();
                GetDeliveryAlertCodeDeliveryScheduleUpdates();
                GetDeliveryAlertCodePackageAvailableForPickup();
                GetDeliveryAlertCodePackageAvailableForPreArrival();
            }            
            Progress.Dismiss();
        }
        /// <summary>
        /// Gets DeliveryAlertShipNotification.
        /// </summary>
        private void GetDeliveryAlertShipNotification()
        {
            // The null-conditional Clone leaves deliveryAlertsType null when the enrollment has no
            // alert of this code, and the block below is skipped.
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION)?.Clone();
            if (deliveryAlertsType != null)
            {
                //set Alert Attributes for Email, Text and Pusnotifications
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                // The returned array is read by position: index 0 email, 1 text, 2 push. The
                // helper also gets the current push token, so the push flag depends on this
                // device's token.
                EmailCheckShipped = destinations[0];
                TextCheckShipped = destinations[1];
                PushCheckShipped = destinations[2];
            }
        }
        /// <summary>
        /// Gets DeliveryAlertCodeDayBeforeDelivery.
        /// </summary>
        private void GetDeliveryAlertCodeDayBeforeDelivery()
        {
            // Same read-and-assign pattern as the shipping alert, for the day-before-delivery
            // code.
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckDayBefore = destinations[0];
                TextCheckDayBefore = destinations[1];
                PushCheckDayBefore = destinations[2];
            }
        }
        /// <summary>
        /// Gets DeliveryAlertCodeDayOfDelivery.
        /// </summary>
        private void GetDeliveryAlertCodeDayOfDelivery()
        {
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckDayOf = destinations[0];
                TextCheckDayOf = destinations[1];
                PushCheckDayOf = destinations[2];
            }
        }
        /// <summary>
        /// Gets DeliveryAlertCodeDeliveryConfirmation
        /// </summary>
        private void GetDeliveryAlertCodeDeliveryConfirmation()
        {
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckDelivered = destinations[0];
                TextCheckDelivered = destinations[1];
                PushCheckDelivered = destinations[2];
            }
        }
        /// <summary>
        /// Gets DeliveryAlertCodeDeliveryScheduleUpdates
        /// </summary>
        private void GetDeliveryAlertCodeDeliveryScheduleUpdates()
        {
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckSchedule = destinations[0];
                TextCheckSchedule = destinations[1];
                PushCheckSchedule = destinations[2];
            }
        }
        /// <summary>
        /// Gets DeliveryAlertCodePackageAvailableForPickup
        /// </summary>
        private void GetDeliveryAlertCodePackageAvailableForPickup()
        {
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckPickup = destinations[0];
                TextCheckPickup = destinations[1];
                PushCheckPickup = destinations[2];
            }
        }

        /// <summary>
        /// Gets DeliveryAlertCodePackageAvailableForPreArrival
        /// </summary>
        private void GetDeliveryAlertCodePackageAvailableForPreArrival()
        {
            // The pre-arrival checkboxes come from the imminent-delivery alert code. The same code
            // is used when saving, so both sides stay matched.
            deliveryAlertsType = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION)?.Clone();
            if (deliveryAlertsType != null)
            {
                bool[] destinations = AlertUtils.SetupDeliveryAlertsSection(deliveryAlertsType, AppValues.PushNotificationDeviceToken);
                EmailCheckPreArrival = destinations[0];
                TextCheckPreArrival = destinations[1];
                PushCheckPreArrival = destinations[2];
            }
        }

        /// <summary>
        /// Generates the list of Alerts Object to be used in the next page 
        /// </summary>
        /// <returns>Task - Asynchronous operation completes on List<DeliveryAlertsType> object assignment</returns>
        private async Task GenerateSelectedListAsync()
        {
            // alerts and PushForDeliveryAlerts are parallel lists: entry i in each belongs to the
            // same alert kind. The fixed order is shipped, day before, day of, delivered, schedule
            // update, pickup, pre-arrival, so both always end with seven entries.
            List<DeliveryAlertsType> alerts = new List<DeliveryAlertsType>();
            // Collects only the push flags, in the same order, for the push eligibility check on
            // submit.
            List<bool> PushForDeliveryAlerts = new List<bool>();
            DeliveryAlertsType deliveryAlert;

            // Each alert is looked up again from the stored response and cloned, rather than
            // reusing the scratch field from SetupView. When the enrollment lacks this code the
            // value is null and the helpers below pass over it.
            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION)?.Clone();
            // Email and text are applied before the push step, so the destination list already
            // reflects these two choices when push is set up.
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckShipped);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckShipped);
            // The push media code follows Device.RuntimePlatform: Android gets the Android code
            // and every other platform the iOS code. Both the previous and current tokens are
            // passed, and the helper's return value replaces deliveryAlert.
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckShipped);
            // Runs after all three media types are applied, so the destination count it checks
            // includes any push entry just added.
            AlertCheckDestinations(deliveryAlert);
            // A null alert is still added, which keeps the list aligned with
            // PushForDeliveryAlerts.
            alerts.Add(deliveryAlert);
            // Records the checkbox state, not the resulting destinations, for the push eligibility
            // check.
            PushForDeliveryAlerts.Add(PushCheckShipped);

            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckDayBefore);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckDayBefore);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckDayBefore);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckDayBefore);

            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckDayOf);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckDayOf);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckDayOf);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckDayOf);

            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckDelivered);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckDelivered);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckDelivered);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckDelivered);

            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckSchedule);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckSchedule);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckSchedule);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckSchedule);

            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckPickup);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckPickup);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckPickup);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckPickup);

            // The last block uses the imminent-delivery code, matching the pre-arrival checkboxes
            // read in SetupView.
            deliveryAlert = AlertUtils.DeliveryNotification(_enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION)?.Clone();
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_EMAIL, EmailCheckPreArrival);
            ProcessAlertMediaType(deliveryAlert, PreferencesConstants.SEND_BY_CODE_SMS, TextCheckPreArrival);
            deliveryAlert = AlertUtils.SetupAlertsForPushOnDeliveryAlert(deliveryAlert, Device.RuntimePlatform == Device.Android ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH : PreferencesConstants.SEND_BY_CODE_IOS_PUSH, AppValues.PreviousPushNotificationDeviceToken, AppValues.PushNotificationDeviceToken, PushCheckPreArrival);
            AlertCheckDestinations(deliveryAlert);
            alerts.Add(deliveryAlert);
            PushForDeliveryAlerts.Add(PushCheckPreArrival);

            // Nothing is saved here. Saving and navigation happen only if the push check in
            // OptionsSelectedValidAsync passes.
            await OptionsSelectedValidAsync(PushForDeliveryAlerts, alerts);
        }

        public async Task OptionsSelectedValidAsync(List<bool> PushForDeliveryAlerts, List<DeliveryAlertsType> alerts)
        {
            // The helper receives the seven push flags and whether the device has push
            // notifications. A false result stops the save and shows the prompt.
            if (!AlertUtils.IsPushCheckedAndTokenEligble(PushForDeliveryAlerts, _deviceInfoService.HasPushNotifications()))
            {
                // Resolves to true when the user picks the go-to-settings button and false for ok.
                // In both cases nothing is saved and the user stays on the page.
                var result = await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.push_message, AppStringResources.goToSettings, AppStringResources.ok);
                if (result)
                {
                    // Only opens settings. The selection is not resubmitted afterwards, so the
                    // user must press the button again.
                    _deviceOperations.OpenDeviceSettings();
                }
            }
            else
            {
                // Reached only when the push check passes. The list is passed on unchanged.
                await OnOptionsSelectedAsync(alerts);
            }
        }

        private void AlertCheckDestinations(DeliveryAlertsType alert)
        {
            // The count must be greater than one, so an alert with a single destination keeps it.
            // A null alert or list fails the null-conditional chain and is skipped.
            if (alert?.AlertDestinations?.AlertDestination?.Count > 1)
            {
                //Remove the None item for any other options checked - this method used by all the new alert request messages
                alert.AlertDestinations.AlertDestination.Remove(AlertUtils.GetCheckedDestinations(alert, AppValues.PushNotificationDeviceToken));
            }
        }

        private void ProcessAlertMediaType(DeliveryAlertsType alert, string mediaType, bool check)
        {
            // Alerts missing from the enrollment, or with no destination list, are left alone for
            // every media type.
            if (alert?.AlertDestinations?.AlertDestination != null)
            {
                // A checked media type adds a destination only if none exists yet for it, so
                // resubmitting does not create duplicates.
                if (check)
                {
                    // The lookup also takes the push token, so it matches destinations by media
                    // type together with the current device token.
                    EachAlertDestinationType alertDestination = alert.GetAlertDestinationByMediaType(mediaType, AppValues.PushNotificationDeviceToken);
                    if (alertDestination == null)
                    {
                        alert.AlertDestinations.AlertDestination.Add(AlertUtils.GetCheckedAlertMediaType(alertDestination, mediaType, AppValues.SelectedLocale, AppValues.PushNotificationDeviceToken));
                    }
                }
                else
                {
                    alert = AlertUtils.GetUncheckedAlertMediaType(mediaType, alert);
                }
            }
        }

        private async Task OnOptionsSelectedAsync(List<DeliveryAlertsType> alerts)
        {
            // Progress shown here is dismissed on each path below, either before navigating or
            // inside VerifyResponseAsync after the save returns.
            Progress.Show();
            
            if (alerts == null)
            {
                Progress.Dismiss();
                JsonRequest request = AlertUtils.SaveDeliveryAlerts(_enrollmentNumber, alerts, AppValues.SelectedLocale);
                MCEnrollmentResponseExt response = await _deliveryAlertService.SaveDeliveryAlertsToDALSALORBackend(request);
                if (response != null && response.Fault == null)
                {
                    _enrollmentResponse = response.MCEnrollmentResponse;
                    await DialogService.DisplayAlertAsync("", AppStringResources.delivery_alerts_updated, AppStringResources.ok);
                    ReportAnalytics("onScreenView", "25.0");
                    await App.NavigationService.PopAsync();
                }
                else
                {
                    await DialogService.DisplayAlertAsync("", await ErrorUtils.GetErrorMessage(response?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.SAVE_DILEVERY_ALERT), AppStringResources.ok);
                }
            }
            else
            {                
                // A true result sends the user to the recipients page before anything is saved. A
                // false result saves at once.
                if (UpdateRecipientsAlerts(alerts))
                {
                    Progress.Dismiss();
                    // The unsaved alert list is handed to the recipients page, so saving depends
                    // on that page.
                    await PushToStandingOrderAletsRecipientPageAsync(alerts);
                }
                else
                {
                    // Performs the save and handles both the success and the error paths.
                    await VerifyResponseAsync(alerts);
                }
            }
        }

        private bool UpdateRecipientsAlerts(List<DeliveryAlertsType> alerts)
        {
            // Scans every alert and every destination, and stops at the first destination that
            // qualifies.
            foreach (DeliveryAlertsType alert in alerts)
            {
                //Choosing to update the recipients alert time will not be done in conjunction with new alert request settings, so this foreach is safe
                if (alert?.AlertDestinations?.AlertDestination != null)
                {
                    foreach(EachAlertDestinationType alertDestination in alert.AlertDestinations.AlertDestination)
                    {
                        // The platform test comes after the helper, so on iOS a destination
                        // meeting the Android check does not count. Both helpers get the none
                        // alert code along with the push media code.
                        if (AlertUtils.AndroidNotificationPush(alertDestination, PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH, PreferencesConstants.ALERT_CODE_NONE) && Device.RuntimePlatform == Device.Android)
                        {
                            return true;
                        }

                        // The iOS counterpart of the check above. It only counts when the app is
                        // running on iOS.
                        if (AlertUtils.IosNotificationPush(alertDestination, PreferencesConstants.SEND_BY_CODE_IOS_PUSH, PreferencesConstants.ALERT_CODE_NONE) && Device.RuntimePlatform == Device.iOS)
                        {
                            return true;
                        }
                    }
                }
            }
            // Reached when no alert, including null or empty ones, has a qualifying push
            // destination on the current platform.
            return false;
        }

        private async Task VerifyResponseAsync(List<DeliveryAlertsType> alerts)
        {
            // The request combines the enrollment number, all seven alerts and the selected
            // locale.
            JsonRequest request = AlertUtils.SaveDeliveryAlerts(_enrollmentNumber, alerts, AppValues.SelectedLocale);
            MCEnrollmentResponseExt response = await _deliveryAlertService.SaveDeliveryAlertsToDALSALORBackend(request);
            // Dismissed before any dialog, so the indicator does not cover the error or
            // confirmation alert.
            Progress.Dismiss();

            // A non-empty string means the save failed. The user stays on the page with the
            // checkboxes as they were.
            string error = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);
            if (!string.IsNullOrEmpty(error))
            {
                await DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
            }
            else
            {
                // Reached only when no error text came back. The stored response becomes the saved
                // one.
                _enrollmentResponse = response.MCEnrollmentResponse;
                await DialogService.DisplayAlertAsync("", AppStringResources.delivery_alerts_updated, AppStringResources.ok);
                // Pops back to the root before pushing the standing order alerts page, so it sits
                // directly above the root instead of above this page.
                await App.NavigationService.PopToRootAsync();
                // A new page instance is created for each successful save and given the enrollment
                // number as its navigation data.
                StandingOrderAlertsPage standingOrderAlertsPage = new StandingOrderAlertsPage();
                await App.NavigationService.PushAsync(standingOrderAlertsPage, _enrollmentNumber);
            }
        }

        private async Task PushToStandingOrderAletsRecipientPageAsync(List<DeliveryAlertsType> alerts)
        {
            // The keys are string literals, so a page that reads this dictionary must use exactly
            // these spellings. The alert list goes over without being saved here.
            Dictionary<string, object> _navigationData = new Dictionary<string, object>()
            {
                {"ENROLLMENT_NUMBER", _enrollmentNumber },
                {"DELIVERY_ALERTS", alerts }
            };
            // A new recipients view is created for each navigation, so no state carries over from
            // an earlier visit.
            StandingOrderAlertsRecipientsView standingOrderAlertsRecipientsView = new StandingOrderAlertsRecipientsView();
            // Pushed on top of this page, so going back returns to the current selection.
            await App.NavigationService.PushAsync(standingOrderAlertsRecipientsView, _navigationData);
        }
        #endregion
    }
}
