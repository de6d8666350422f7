/*
 * Loads a standing-order enrollment and the user's profile, then turns the enrollment's delivery
 * alert settings into display strings and recipient visibility flags for the alerts page.
 * InitAsync takes the enrollment number as navigation data, fetches the enrollment details and
 * keeps them only when MyChoiceEnrollmentUtils treats them as a full response, loads user info,
 * and then calls SetupView. SetupView looks up each alert code in turn and hands it to
 * SetupAlertValuesRow, which writes its summary into a shared scratch field that the caller copies
 * at once into the matching property. The same email dictionary and SMS list are passed to
 * AlertUtils for every alert and are then read to decide which recipient sections show. The two
 * commands push the alert selection page or the recipients view. NameEmailFields holds a pair of
 * email and name input fields for one recipient.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using UserInfoType = DALSALOR.TelleTra.PCL.Services.Models.Profile.UserInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts
{
    public class StandingOrderAlertsViewModel : BaseViewModel
    {

        #region Fields
        DeliveryAlertsType alert;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IUserProfileService _userProfileService;

        /// <summary>
        /// Set only by InitAsync from the navigation data and passed on to both pages that the
        /// commands push.
        /// </summary>
        private string _enrollmentNumber;
        /// <summary>
        /// Stays null when no enrollment number arrives or the fetched response is not full;
        /// SetupView then shows the missing-alerts message instead of filling rows.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        private UserInfoType _userInfo;

        private DeliveryAlertsType deliveryAlertsType;
        private ObservableCollection<DeliveryAlertsType> _alertList;

        /// <summary>
        /// Each of these seven strings holds the media-type summary for one alert code and stays
        /// null when that alert or its destinations are missing.
        /// </summary>
        private string _selectedAlertPackageShipped;
        private string _selectedAlertDayBeforeDelivery;
        private string _selectedAlertDayOfDelivery;
        private string _selectedAlertPackageDelivered;
        private string _selectedAlertDeliveryScheduleUpdates;
        private string _selectedAlertPackageAvailableForPickup;
        private string _selectedAlertPreArrival;
        /// <summary>
        /// Visibility flags for the recipient header and the email and SMS sections, all set by
        /// SetupView from the shared dictionary and list.
        /// </summary>
        private bool _recipientContainerHeader;
        private bool _recipientEmailContainer;
        private bool _recipientSMSContainer;
        private bool preArrivalAlertVisible;

        /// <summary>
        /// Created once per instance and handed to AlertUtils for every alert row; SetupView never
        /// clears them, so a second SetupView call on the same instance starts from whatever they
        /// already hold.
        /// </summary>
        IDictionary<string, string> emailNameDict = new Dictionary<string, string>();
        List<string> smsPhoneNumbers = new List<string>();
        /// <summary>
        /// Scratch result of the most recent SetupAlertValuesRow call, so it is only meaningful
        /// right after that call.
        /// </summary>
        string selectedAlertMediaTypes = string.Empty;
        /// <summary>
        /// The recipient strings stay empty unless their section passes its availability check.
        /// </summary>
        string _recipientEmailList = string.Empty;
        string _recipientPhoneNumberList = string.Empty;
        #endregion

        #region Properties
        public string EnrollmentNumber
        {
            get
            {
                return this._enrollmentNumber;
            }
        }

        public MCEnrollmentResponse EnrollmentResponse
        {
            get
            {
                return this._enrollmentResponse;
            }
        }

        /// <summary>
        /// Can be set to null when the profile response has no ProfileRetrieveUserInfoResponse.
        /// </summary>
        public UserInfoType UserInfo
        {
            get => _userInfo;
            set
            {
                _userInfo = value;
                OnPropertyChanged(nameof(UserInfo));
            }
        }

        public ObservableCollection<DeliveryAlertsType> AlertList
        {
            get { return _alertList; }
            set
            {
                _alertList = value;
                OnPropertyChanged(nameof(AlertList));
            }
        }

        public string SelectedAlertPackageShipped
        {
            get { return _selectedAlertPackageShipped; }
            set
            {
                _selectedAlertPackageShipped = value;
                OnPropertyChanged(nameof(SelectedAlertPackageShipped));
            }
        }

        public string SelectedAlertDayBeforeDelivery
        {
            get { return _selectedAlertDayBeforeDelivery; }
            set
            {
                _selectedAlertDayBeforeDelivery = value;
                OnPropertyChanged(nameof(SelectedAlertDayBeforeDelivery));
            }
        }

        public string SelectedAlertDayOfDelivery
        {
            get { return _selectedAlertDayOfDelivery; }
            set
            {
                _selectedAlertDayOfDelivery = value;
                OnPropertyChanged(nameof(SelectedAlertDayOfDelivery));
            }
        }

        public string SelectedAlertPackageDelivered
        {
            get { return _selectedAlertPackageDelivered; }
            set
            {
                _selectedAlertPackageDelivered = value;
                OnPropertyChanged(nameof(SelectedAlertPackageDelivered));
            }
        }

        public string SelectedAlertDeliveryScheduleUpdates
        {
            get { return _selectedAlertDeliveryScheduleUpdates; }
            set
            {
                _selectedAlertDeliveryScheduleUpdates = value;
                OnPropertyChanged(nameof(SelectedAlertDeliveryScheduleUpdates));
            }
        }

        public string SelectedAlertPackageAvailableForPickup
        {
            get { return _selectedAlertPackageAvailableForPickup; }
            set
            {
                _selectedAlertPackageAvailableForPickup = value;
                OnPropertyChanged(nameof(SelectedAlertPackageAvailableForPickup));
            }
        }

        public string SelectedAlertPreArrival
        {
            get { return _selectedAlertPreArrival; }
            set
            {
                _selectedAlertPreArrival = value;
                OnPropertyChanged(nameof(SelectedAlertPreArrival));
            }
        }

        public string RecipientEmailList
        {
            get { return _recipientEmailList; }
            set
            {
                _recipientEmailList = value;
                OnPropertyChanged(nameof(RecipientEmailList));
            }
        }

        public string RecipientPhoneNumberList
        {
            get { return _recipientPhoneNumberList; }
            set
            {
                _recipientPhoneNumberList = value;
                OnPropertyChanged(nameof(RecipientPhoneNumberList));
            }
        }

        public bool RecipientContainerHeader
        {
            get { return _recipientContainerHeader; }
            set
            {
                _recipientContainerHeader = value;
                OnPropertyChanged(nameof(RecipientContainerHeader));
            }
        }

        public bool RecipientEmailContainer
        {
            get { return _recipientEmailContainer; }
            set
            {
                _recipientEmailContainer = value;
                OnPropertyChanged(nameof(RecipientEmailContainer));
            }
        }

        public bool RecipientSMSContainer
        {
            get { return _recipientSMSContainer; }
            set
            {
                _recipientSMSContainer = value;
                OnPropertyChanged(nameof(RecipientSMSContainer));
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises a change notification only when the value
        /// actually differs.
        /// </summary>
        public bool PreArrivalAlertVisible
        {
            get => preArrivalAlertVisible;
            set
            {
                if (preArrivalAlertVisible != value)
                {
                    preArrivalAlertVisible = value;
                    OnPropertyChanged(nameof(PreArrivalAlertVisible));
                }
            }
        }

        public ICommand RecipientsCommand { get; set; }
        public ICommand AlertsCommand { get; set; }
        #endregion

        # region Constructor
        /// <summary>
        /// The commands are built here once, unlike the debug view model, so bindings keep the same
        /// instances.
        /// </summary>
        public StandingOrderAlertsViewModel(IEnrollmentService enrollmentService,
                                            IUserProfileService userProfileService)
        {
            _enrollmentService = enrollmentService;
            _userProfileService = userProfileService;

            AlertsCommand = new Command(async () => await HandleAlertsTappedAsync(), CanExecute);
            RecipientsCommand = new Command(async () => await HandleRecipientTappedAsync(), CanExecute);
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Fetches the enrollment, then the profile, then builds the rows, in that order, because
        /// SetupView reads _enrollmentResponse and must run after the fetch.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            // A direct cast, so non-string navigation data throws InvalidCastException, while null
            // passes through and takes the error branch.
            this._enrollmentNumber = (string)navigationData;

            if (this._enrollmentNumber != null)
            {
                Progress.Show(AppStringResources.loading);
                var delAlertResponse = await this._enrollmentService.GetEnrollmentDetailsAsync(this._enrollmentNumber,
                                                                                               AppValues.SelectedLocale,
                                                                                               DeviceInformation.OSType);

                // A response that is not full is dropped, which leaves _enrollmentResponse
                // unchanged, null on a fresh instance.
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(delAlertResponse))
                {
                    this._enrollmentResponse = delAlertResponse.MCEnrollmentResponse;
                }
            }
            else
            {
                // After the error alert and the pop, execution still continues to the profile
                // fetch and SetupView below.
                await ShowErrorAndCloseAsync(ErrorStringResources.code_9650000);
            }

            // The profile is fetched whatever the enrollment outcome was, and a null response
            // leaves UserInfo unchanged.
            var userProfileResponse = await this._userProfileService.GetProfileUserInfoAsync(AppValues.UserID);
            if (userProfileResponse != null)
            {
                this.UserInfo = userProfileResponse.ProfileRetrieveUserInfoResponse?.UserInformation;
            }

            // SetupView shows and dismisses the progress indicator itself, and this Dismiss
            // follows it.
            SetupView();
            Progress.Dismiss();
        }

        /// <summary>
        /// DisplayAlert is called without waiting for the user, so the pop is issued straight after
        /// the alert is requested.
        /// </summary>
        private async Task ShowErrorAndCloseAsync(string errorString)
        {
            this.DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
            await NavigationService.PopAsync();
        }

        /// <summary>
        /// The selection page receives only the enrollment number as its navigation data.
        /// </summary>
        private async Task HandleAlertsTappedAsync()
        {
            var deliveryAlertsSelectionPage = new DeliveryAlertsSelectionPage();
            await App.NavigationService.PushAsync(deliveryAlertsSelectionPage, this._enrollmentNumber);
        }

        /// <summary>
        /// Passes both values under string keys that the recipients view must read by the same
        /// names, and the delivery alerts entry is null if any link in the chain is missing.
        /// </summary>
        async Task HandleRecipientTappedAsync()
        {
            var deliveryAlerts = this._enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?.DeliveryAlerts;
            var standingOrderAlertsRecipientsView = new StandingOrderAlertsRecipientsView();
            var navigationData = new Dictionary<string, object>
            {
                { "ENROLLMENT_NUMBER", this._enrollmentNumber },
                { "DELIVERY_ALERTS", deliveryAlerts }
            };

            await App.NavigationService.PushAsync(standingOrderAlertsRecipientsView, navigationData);
        }

        /// <summary>
        /// Builds every alert row and the recipient sections from the kept enrollment response, and
        /// handles exceptions so the progress dismissal below still runs.
        /// </summary>
        void SetupView()
        {
            Progress.Show();
            try
            {
                // Pre-Arrival Alert only visible if applicable.
                PreArrivalAlertVisible = AlertUtils.IsPreArrivalSupportCountry(AppValues.SelectedLocale.Country);

                if (this._enrollmentResponse != null)
                {
                    // delivery notification alert
                    DeliveryAlertsType alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION);
                    // An alert that is missing or has no destinations is skipped, so its property
                    // keeps its earlier value, null on a fresh instance, and the scratch field is
                    // not copied.
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertPackageShipped = selectedAlertMediaTypes;
                    }

                    // del day before delivery
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertDayBeforeDelivery = selectedAlertMediaTypes;
                    }

                    // del day of delivery
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertDayOfDelivery = selectedAlertMediaTypes;
                    }

                    // package delivered
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertPackageDelivered = selectedAlertMediaTypes;
                    }

                    // delivery schedule updates
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertDeliveryScheduleUpdates = selectedAlertMediaTypes;
                    }

                    // package available for pickup
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertPackageAvailableForPickup = selectedAlertMediaTypes;
                    }

                    // Imminent Delivery Alert: 60 minutes
                    alert = AlertUtils.DeliveryNotification(this._enrollmentResponse, PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION);
                    if (alert?.AlertDestinations != null)
                    {
                        SetupAlertValuesRow(alert);
                        SelectedAlertPreArrival = selectedAlertMediaTypes;
                    }

                    // recipient container
                    if (AlertUtils.GetRecipientContainerNotAvailablity(emailNameDict, smsPhoneNumbers))
                    {
                        // no subscribed recipients, hide recipient fields
                        RecipientContainerHeader = false;
                        // Clearing both section flags here resets any flags left on by an earlier
                        // run.
                        RecipientEmailContainer = false;
                        RecipientSMSContainer = false;
                    }
                    else
                    {

                        // The email and SMS checks are independent, so for example if only the
                        // email check passes, the header and email section turn on while the SMS
                        // flag keeps its earlier value, false on a fresh instance.
                        if (AlertUtils.GetRecipientEmailContainerAvailablity(emailNameDict))
                        {
                            RecipientContainerHeader = true;
                            RecipientEmailContainer = true;
                            RecipientEmailList = AlertUtils.GetRecipientEmailList(emailNameDict);
                        }

                        if (AlertUtils.GetRecipientSMSContainerAvailablity(smsPhoneNumbers))
                        {
                            RecipientContainerHeader = true;
                            RecipientSMSContainer = true;
                            RecipientPhoneNumberList = AlertUtils.GetRecipientSMSList(smsPhoneNumbers);
                        }
                    }
                }
                else
                {
                    // Reached when InitAsync kept no enrollment response, so no rows or recipients
                    // are filled.
                    this.DialogService.DisplayAlert("", AppStringResources.deliveryAlertsMissing, AppStringResources.ok);
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on together with the method name and a fixed number.
                ExceptionHandler.Handle(ex, nameof(SetupView), 410);
            }
            // Runs after the try block whether or not an exception was caught there.
            Progress.Dismiss();
        }

        /// <summary>
        /// Returns nothing, and its only output is the selectedAlertMediaTypes field, so every
        /// caller must copy that field straight after the call.
        /// </summary>
        void SetupAlertValuesRow(DeliveryAlertsType alert)
        {
            string alertMediaTypes = string.Empty;
            // Android uses the Android push code, and every other runtime platform uses the iOS
            // code.
            string pushCode = Device.RuntimePlatform == Device.Android
                               ? PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH
                               : PreferencesConstants.SEND_BY_CODE_IOS_PUSH;

            // Passes the shared dictionary and list and the stored push token together with the
            // platform code, and the returned string is then turned into the display value.
            alertMediaTypes = AlertUtils.SetupAlertValues(alert,
                                                          this.emailNameDict,
                                                          this.smsPhoneNumbers,
                                                          pushCode,
                                                          AppValues.PushNotificationDeviceToken);

            selectedAlertMediaTypes = AlertUtils.SelectedAlertTypeValues(alertMediaTypes);
        }
        #endregion
    }


    /// <summary>
    /// Two validated input fields for one recipient's email and name, plus a flag taken from the
    /// constructor.
    /// </summary>
    public class NameEmailFields
    {
        public IValidationFieldData<string, object> EmailField { get;}
        public IValidationFieldData<string, object> NameField { get; }
        public bool IsLocal { get; }

        internal NameEmailFields(string email,
                                 string name,
                                 bool isLocal = false)
        {
            // Both fields are enabled, mandatory and visible with no practical length limit, and
            // only the email field has an extra validator.
            EmailField = new ValidationFieldData<string, object>
            {
                IsEnabled = true,
                IsMandatory = true,
                IsVisible = true,
                MaxLength = int.MaxValue,
                FullTitle = AppStringResources.email_hint,
                Keyboard = DALSALOR.TelleTra.PCL.Services.Definitions.KeyboardType.Email,
                AutoCapitalization = AutoCapitalizationOption.None,
                Value = email,
                AdditionalValidator = IsEmailValid
            };

            // The name field uses word capitalization and has no additional validator, so it
            // relies only on the base field checks.
            NameField = new ValidationFieldData<string, object>
            {
                IsEnabled = true,
                IsMandatory = true,
                IsVisible = true,
                MaxLength = int.MaxValue,
                FullTitle = AppStringResources.placeholder_name,
                Keyboard = DALSALOR.TelleTra.PCL.Services.Definitions.KeyboardType.Default,
                AutoCapitalization = AutoCapitalizationOption.Words,
                Value = name
            };
            IsLocal = isLocal;
        }

        /// <summary>
        /// Wraps the synchronous AlertUtils check in a completed task to match the asynchronous
        /// validator signature.
        /// </summary>
        private Task<bool> IsEmailValid(IValidationFieldData field)
        {
            return Task.FromResult(AlertUtils.IsEmailValid(field));
        }
    }
}
