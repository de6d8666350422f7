/*
 * Drives the recipients screen for standing-order delivery alerts. InitAsync takes an enrollment
 * number and the incoming alert list from navigation data and loads the user's profile. It then
 * builds one name/email row per email destination and decides which sections show; when an SMS
 * destination exists it fetches the enrollment's SMS numbers into a picker. Saving validates the
 * rows and, if the SMS section shows, requires a picked number. It then rewrites each incoming
 * alert's destinations in place and sends them; on success it rebuilds the navigation stack with a
 * fresh alerts page. InitAsync must run first, because save relies on the alerts and visibility
 * flags it sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using UserInfoType = DALSALOR.TelleTra.PCL.Services.Models.Profile.UserInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts
{
    /// <summary>
    /// Standing Order Alerts Recipients View Model
    /// </summary>
    public class StandingOrderAlertsRecipientsViewModel : BaseViewModel
    {
        /// <summary>
        /// Limit on email rows, checked when setup builds rows from existing destinations and when
        /// the add-row button is shown or hidden.
        /// </summary>
        private const int MaxEmailCount = 5;
        /// <summary>
        /// Numbers returned by the SMS service; UpdatePhoneNumberList only preselects a picker item
        /// when this holds at least one entry.
        /// </summary>
        private List<string> phoneNumbersList;
        /// <summary>
        /// Profile data from InitAsync; its email and name are the fallback row when an email
        /// destination carries no addresses.
        /// </summary>
        private UserInfoType userInfo;
        /// <summary>
        /// Emails already turned into rows during setup, used to skip repeats; separate from the
        /// _emailList dictionary behind EmailList.
        /// </summary>
        private List<string> emailList;
        private readonly IUserProfileService _userProfileService;
        private readonly IDeliveryAlertService _deliveryAlertService;
        private string _enrollmentNumber;
        private readonly IVoiceOverService _voiceOverService;
        /// <summary>
        /// Alerts passed in through navigation data; setup, visibility and save all walk this same
        /// list, and save changes its destinations in place.
        /// </summary>
        private List<DeliveryAlertsType> incomingAlerts;
        /// <summary>
        /// Reset to false for each alert during save and set by EmailProcessAlertDestinations, so
        /// it tells whether the current alert has an email destination.
        /// </summary>
        private bool hasEmailAlert;
        /// <summary>
        /// Set only by StartupVisibilityAsync when any destination is an SMS one; save replaces SMS
        /// targets only when it is true.
        /// </summary>
        private bool hasSMSAlert;
        private bool fromAlerts;
        private bool emailRecipientSectionVisibility;
        private bool smsRecipientSectionVisibility;
        /// <summary>
        /// Holds the item that was selected before the last assignment to PhoneNumberPickerItem, so
        /// the picker can be put back after the add-number page.
        /// </summary>
        private PickerItem previouslySelectedPhoneNumberPickerItem;
        private PickerItem phoneNumberPickerItem;
        private List<PickerItem> phoneNumberPickerList;
        private bool addEmailVisibility;
        private IDictionary<string, string> _emailList;
        private string _phoneNumber;

        /// <summary>
        /// Editable name/email rows bound to the view; changes to its count drive
        /// AddEmailVisibility.
        /// </summary>
        public ObservableCollection<NameEmailFields> NameEmailFields { get; }

        public List<string> PhoneNumbersList { get; set; }

        public string EnrollmentNumber => _enrollmentNumber;

        public bool SetupIsDone { get; set; }

        public IList<DeliveryAlertsType> IncomingAlerts => incomingAlerts;

        public bool HasEmailAlert
        {
            get { return hasEmailAlert; }
            set
            {
                hasEmailAlert = value;
                OnPropertyChanged("HasEmailAlert");
            }
        }

        public bool HasSMSAlert => hasSMSAlert;

        public bool FromAlerts => fromAlerts;

        public bool EmailRecipientSectionVisibility
        {
            get
            {
                return emailRecipientSectionVisibility;
            }
            set
            {
                emailRecipientSectionVisibility = value;
                OnPropertyChanged("EmailRecipientSectionVisibility");
            }
        }

        public bool SmsRecipientSectionVisibility
        {
            get
            {
                return smsRecipientSectionVisibility;
            }
            set
            {
                // Unlike the other setters here, this one raises the change event only when the
                // value actually differs.
                if (smsRecipientSectionVisibility != value)
                {
                    smsRecipientSectionVisibility = value;
                    OnPropertyChanged("SmsRecipientSectionVisibility");
                }
            }
        }

        public PickerItem PhoneNumberPickerItem
        {
            get
            {
                return phoneNumberPickerItem;
            }
            set
            {
                // Every assignment, including the restoring ones, shifts this one-step history, so
                // only the immediately preceding item is remembered.
                previouslySelectedPhoneNumberPickerItem = phoneNumberPickerItem;
                phoneNumberPickerItem = value;
                OnPropertyChanged(nameof(PhoneNumberPickerItem));
            }
        }

        private string userName = string.Empty;

        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                OnPropertyChanged(nameof(UserName));
            }
        }

        public List<PickerItem> PhoneNumberPickerList
        {
            get
            {
                return phoneNumberPickerList;
            }
            set
            {
                // A null value is not stored, but the change event is still raised, so the view
                // refreshes against the old list.
                if (value != null)
                {
                    phoneNumberPickerList = value;
                }
                OnPropertyChanged(nameof(PhoneNumberPickerList));
            }
        }

        public bool AddEmailVisibility
        {
            get
            {
                return addEmailVisibility;
            }

            set
            {
                addEmailVisibility = value;
                OnPropertyChanged(nameof(AddEmailVisibility));
            }
        }

        public IDictionary<string, string> EmailList
        {
            get
            {
                return _emailList;
            }

            set
            {
                _emailList = value;
                OnPropertyChanged(nameof(EmailList));
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }

            set
            {
                _phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        private string _emails = string.Empty;
        private string emailAddressError;

        public string Emails
        {
            get
            {
                return _emails;
            }

            set
            {
                _emails = value;
                OnPropertyChanged("Emails");
            }
        }

        public string EmailAddressErrorHandler
        {
            get { return emailAddressError; }
            set
            {
                emailAddressError = value;
                OnPropertyChanged("EmailAddressErrorHandler");
            }
        }

        public ICommand AddEmailCommand { get; set; }

        public ICommand SMSSelectionCommand { get; set; }

        public ICommand SaveCommand { get; set; }

        public StandingOrderAlertsRecipientsViewModel(IUserProfileService userProfileService, IDeliveryAlertService deliveryAlertService, IVoiceOverService voiceOverService)
        {
            _voiceOverService = voiceOverService;
            _userProfileService = userProfileService;
            _deliveryAlertService = deliveryAlertService;
            SetupIsDone = false;
            // The add button appends an empty row; the SMS picker command and the save command run
            // their async handlers.
            AddEmailCommand = new Command(() => AddNameEmailFields(), CanExecute);

            SMSSelectionCommand = new Command<PickerItem>(async (item) =>
            {
                await OnSMSPickerSelectedAsync(item);
            }, CanExecute);

            SaveCommand = new Command(async () => await SubmitDeliveryAlertsAsync(), CanExecute);
            NameEmailFields = new ObservableCollection<NameEmailFields>();
            // Keeps the add-row button in step with the row count for every add or remove.
            NameEmailFields.CollectionChanged += NameEmailFields_CollectionChanged;
            // Starts visible because the row collection is empty at this point.
            AddEmailVisibility = true;
        }

        private void NameEmailFields_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // With 4 rows this is true; adding a fifth makes it false; removing one shows the
            // button again.
            AddEmailVisibility = this.NameEmailFields.Count < MaxEmailCount;
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // Navigation data must be a Dictionary<string, object> holding both keys; another type
            // fails the cast, and a missing key throws. A value of the wrong type becomes null
            // through the as casts.
            if (navigationData != null)
            {
                var propertiesDictionary = (Dictionary<string, object>)navigationData;
                _enrollmentNumber = propertiesDictionary["ENROLLMENT_NUMBER"] as string;
                incomingAlerts = propertiesDictionary["DELIVERY_ALERTS"] as List<DeliveryAlertsType>;
            }

            // Splits the incoming alerts into an email-to-name map and a phone list; only the
            // first phone number is exposed through PhoneNumber.
            MyChoiceUtils.GetRecipientsList(incomingAlerts, out IDictionary<string, string> emailList, out IList<string> phoneNumberList);

            if (emailList != null)
            {
                EmailList = emailList;
            }

            if (phoneNumberList != null && phoneNumberList.Count > 0)
            {
                PhoneNumber = phoneNumberList[0];
            }

            // When the response is null, userInfo keeps its previous value, so the fallback email
            // row may use null email and name.
            var profileResponse = await _userProfileService.GetProfileUserInfoAsync(AppValues.UserID);

            if (profileResponse != null)
            {
                userInfo = profileResponse?.ProfileRetrieveUserInfoResponse?.UserInformation;
            }

            // SetupIsDone turns true only after the rows, visibility and phone list are all in
            // place; it stays false if setup throws.
            await SetupViewAsync();
            SetupIsDone = true;
        }

        public override Task UpdatedDataAsync(object navigationData = null)
        {
            // The cast comes before the null check; a null passes the cast, but any non-string
            // value throws.
            var phoneNumber = (string)navigationData;
            if (navigationData != null)
            {
                // A number returned from the add-number page goes to the top of the picker and
                // becomes the selection; null clears the selection instead.
                PhoneNumberPickerList.Insert(0, new PickerItem(null, phoneNumber, null));
                PhoneNumberPickerItem = PhoneNumberPickerList[0];
            }
            else
            {
                PhoneNumberPickerItem = null;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Puts back the item recorded by the PhoneNumberPickerItem setter before its last change.
        /// </summary>
        public void ResetPhonePicker()
        {
            PhoneNumberPickerItem = previouslySelectedPhoneNumberPickerItem;
        }

        /// <summary>
        /// Setup the Page View if it has proper values
        /// </summary>
        private async Task SetupViewAsync()
        {
            // Rebuilt on every setup, so duplicate detection covers only rows created in this run.
            emailList = new List<string>();
            if (IncomingAlerts != null && IncomingAlerts.Count > 0)
            {
                foreach (var alert in IncomingAlerts)
                {
                    if (alert?.AlertDestinations?.AlertDestination != null && alert.AlertDestinations.AlertDestination.Count > 0)
                    {
                        foreach (var destination in alert.AlertDestinations.AlertDestination)
                        {
                            // Only destinations that AlertUtils identifies as email by the email
                            // send code become rows, and only while fewer than MaxEmailCount
                            // emails have been collected.
                            if (AlertUtils.SetupEmailDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_EMAIL) && emailList.Count < MaxEmailCount)
                            {
                                if (destination.MediaSendTo.Count > 0)
                                {
                                    foreach (var email in destination.MediaSendTo)
                                    {
                                        // Empty addresses and addresses already made into rows are
                                        // skipped; List.Contains compares strings ordinally, so
                                        // addresses differing only in case both become rows.
                                        if (!string.IsNullOrEmpty(email) && !emailList.Contains(email))
                                        {
                                            UpdateEmailField(email, destination?.Name);
                                        }
                                    }
                                }
                                else if (destination.MediaSendTo.Count == 0)
                                {
                                    // An email destination with no addresses is shown as the
                                    // profile's own email and name.
                                    if (!emailList.Contains(userInfo?.EmailAddress))
                                    {
                                        UpdateEmailField(userInfo?.EmailAddress, userInfo?.Name);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Visibility is worked out after the rows exist, and it also triggers the phone number
            // fetch.
            await StartupVisibilityAsync();
        }

        /// <summary>
        /// Updates Email list
        /// </summary>
        /// <param name="email">email</param>
        private void UpdateEmailField(string email, string name)
        {
            // Both collections are kept in step: emailList for duplicate checks, NameEmailFields
            // for the view.
            emailList.Add(email);
            NameEmailFields.Add(new NameEmailFields(email, name, false));
        }
        private void AddNameEmailFields()
        {
            // User-added rows start blank and pass true as the third argument, where rows built
            // from existing destinations pass false.
            NameEmailFields.Add(new NameEmailFields(string.Empty, string.Empty, true));
        }
        /// <summary>
        /// Switches both fields to the Save validation context before checking them; a null field
        /// is left alone.
        /// </summary>
        private void SetValidationContextReady(ref IValidationFieldData email, ref IValidationFieldData name)
        {
            if (email != null) email.ValidationContext = UIValidationContext.Save;
            if (name != null) name.ValidationContext = UIValidationContext.Save;
        }

        private async Task DisplayErrorMessage(bool isAnyNameFieldNull, bool isAnyEmailFieldNull, bool isAnyEmailNotFormatted)
        {
            // The name message comes first, then either the required-email or the invalid-email
            // message, with required taking priority. For example, a missing name plus a badly
            // formed email gives the name line, a newline, then the invalid line. Trim drops any
            // trailing newline.
            var errorMessage = string.Empty;
            if (isAnyNameFieldNull)
            {
                errorMessage = AppStringResources.errorNameRequired + System.Environment.NewLine;
            }
            if (isAnyEmailFieldNull)
            {
                errorMessage += AppStringResources.errorEmailRequired + System.Environment.NewLine;
            }
            else if (isAnyEmailNotFormatted)
            {
                errorMessage += AppStringResources.errorEmailInvalid;
            }
            await DialogService.DisplayAlertAsync(AppStringResources.error, errorMessage.Trim(), AppStringResources.ok);
        }

        /// <summary>
        /// Sets view startup visibility
        /// </summary>
        private async Task StartupVisibilityAsync()
        {
            // Scans until both an email and an SMS destination have been seen, breaking out of the
            // inner and outer loops once both are found.
            foreach (var alert in incomingAlerts)
            {
                foreach (var destination in alert?.AlertDestinations?.AlertDestination ?? new List<EachAlertDestinationType>())
                {
                    if (AlertUtils.SetupEmailDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_EMAIL))
                    {
                        EmailRecipientSectionVisibility = true;
                    }

                    if (AlertUtils.SetupSMSDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_SMS))
                    {
                        hasSMSAlert = true;
                    }
                    if (EmailRecipientSectionVisibility && hasSMSAlert)
                    {
                        break;
                    }
                }
                if (EmailRecipientSectionVisibility && hasSMSAlert)
                {
                    break;
                }
            }
            // The SMS section mirrors hasSMSAlert; this method never sets the email section back
            // to false.
            SmsRecipientSectionVisibility = hasSMSAlert;

            if (hasSMSAlert)
            {
                // The number list is fetched only when an SMS destination exists, with a progress
                // indicator around the call.
                Progress.Show(AppStringResources.loading);
                await GetSMSPhoneNumbersListAsync();
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Get SMS's phone numbers list from services
        /// </summary>
        private async Task GetSMSPhoneNumbersListAsync()
        {
            // The request is built from the enrollment number and the selected locale.
            var request = AlertUtils.GetSMSPhoneNumberList(_enrollmentNumber, AppValues.SelectedLocale);
            var smsResponse = await _deliveryAlertService.GetSMSPhoneNumberListRequest(request, _enrollmentNumber);
            if (smsResponse != null)
            {
                var errors = smsResponse.Fault?.detail?.Errors?.ErrorDetail;
                // Any fault detail stops loading: the message is shown, the page is popped, and
                // UpdatePhoneNumberList is skipped.
                if (errors?.Count > 0)
                {
                    var errorMessage = await ErrorUtils.GetErrorMessage(errors, ErrorArea.INFORMATION);
                    await DialogService.DisplayAlertAsync("", errorMessage, AppStringResources.ok);
                    await App.NavigationService.PopAsync();
                    return;
                }
                if (smsResponse.GetSMSPhoneListResponse != null)
                {
                    // The picker is rebuilt with the service's numbers first and a final
                    // new-number entry, and a placeholder selected.
                    PhoneNumberPickerList = new List<PickerItem>();
                    if (smsResponse.GetSMSPhoneListResponse?.SMSPhoneList != null)
                    {
                        phoneNumbersList = smsResponse.GetSMSPhoneListResponse.SMSPhoneList.SMSPhoneNumber;

                        foreach (var smsNumber in phoneNumbersList)
                        {
                            PhoneNumberPickerList.Add(new PickerItem(null, smsNumber, null));
                        }
                    }
                    PhoneNumberPickerList.Add(new PickerItem(AppStringResources.add_A_New_MobileNumber, AppStringResources.add_a_new_mobile_number, null));
                    // The placeholder text is adjusted when voice-over is on, unlike the fallback
                    // placeholder in UpdatePhoneNumberList.
                    PhoneNumberPickerItem = new PickerItem(AppStringResources.title, Utils.ChangeRequiredTextForVoiceOver(AppStringResources.select_mobile_number, _voiceOverService.IsVoiceOverEnabled), null);
                }


            }
            // Runs even when the response was null, so the fallback placeholder can still be set.
            UpdatePhoneNumberList();
        }

        /// <summary>
        /// Updates the phone number value in the picker
        /// </summary>
        private void UpdatePhoneNumberList()
        {
            // Each SMS destination assigns the selection in turn, so when several exist the last
            // one's match is what stays selected.
            foreach (var alert in incomingAlerts)
            {
                if (alert?.AlertDestinations?.AlertDestination != null)
                {
                    foreach (var destination in alert.AlertDestinations.AlertDestination)
                    {
                        if (AlertUtils.SetupSMSDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_SMS))
                        {
                            if (phoneNumbersList != null && phoneNumbersList.Count > 0)
                            {
                                PhoneNumberPickerItem = AlertUtils.GetPhoneNumberList(destination, phoneNumbersList);
                            }
                        }
                    }
                }
            }
            // When no selection results, for example because no SMS list was returned, a plain
            // placeholder is shown.
            if (PhoneNumberPickerItem == null)
            {
                PhoneNumberPickerItem = new PickerItem(AppStringResources.title, AppStringResources.select_mobile_number, null);
            }
        }

        /// <summary>
        /// On SMS Phone Number Picker Selected
        /// </summary>
        /// <param name="item">Picker Item</param>
        private async Task OnSMSPickerSelectedAsync(PickerItem item)
        {
            // IsBusy is raised around the check; the selection is read from PhoneNumberPickerItem
            // rather than from the command argument.
            IsBusy = true;
            await LoadAddSMSAsync();
            IsBusy = false;
        }

        /// <summary>
        /// Opens the add SMS text page
        /// </summary>
        private async Task LoadAddSMSAsync()
        {
            // Acts only when AlertUtils.AddNewPhoneNumber accepts the current selection. The
            // display is switched back to the prior item before the add-number page is pushed with
            // the enrollment number.
            if (AlertUtils.AddNewPhoneNumber(PhoneNumberPickerItem))
            {
                PhoneNumberPickerItem = previouslySelectedPhoneNumberPickerItem;
                await NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.AddSMSTextPage(), EnrollmentNumber);
                ResetPhonePicker();
            }
        }

        /// <summary>
        /// Submits Delivery Alert Requests
        /// </summary>
        private async Task SubmitDeliveryAlertsAsync()
        {
            // Collects validated email/name pairs and the chosen number, checking each part only
            // when its section is visible. A hidden SMS section leaves the number as an empty
            // string.
            var emailNameDict = new Dictionary<string, string>();
            var smsPhoneNumber = string.Empty;
            if (EmailRecipientSectionVisibility)
            {
                bool isValidEntryFields = await IsEntryFieldsValidAsync(emailNameDict);
                if (!isValidEntryFields)
                {
                    return;
                }

            }

            if (SmsRecipientSectionVisibility)
            {
                // A selection not accepted by AlertUtils.SelectPhoneNumberPickerItem, such as a
                // placeholder, stops the save with a prompt. Otherwise the description has its
                // formatting removed and is used as the number.
                if (AlertUtils.SelectPhoneNumberPickerItem(PhoneNumberPickerItem))
                {
                    smsPhoneNumber = Utils.RemovePhoneFormatting(PhoneNumberPickerItem.Description);
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.contextualError_selectMobileNumber, AppStringResources.ok);
                    return;
                }
            }
            await UpdateEmailNameDictionaryAsync(emailNameDict, smsPhoneNumber);
        }

        /// <summary>
        /// Update email name dictionary
        /// </summary>
        /// <param name="emailNameDict">email name dictionary</param>
        /// <param name="smsPhoneNumber">sms number</param>
        private async Task UpdateEmailNameDictionaryAsync(IDictionary<string, string> emailNameDict, string smsPhoneNumber)
        {
            // The submitted alerts are the same objects as IncomingAlerts, so the destination
            // changes below also alter the list this view holds.
            var submitList = new List<DeliveryAlertsType>(); ;
            if (IncomingAlerts?.Count > 0)
            {
                foreach (var alert in IncomingAlerts)
                {
                    submitList.Add(alert);
                    var newDestinationList = new List<EachAlertDestinationType>();
                    // Each alert gets a fresh copy of all entered emails; ProcessAlertDestinations
                    // removes the ones it matches, and leftovers become new destinations. For
                    // example, with rows {a: Ann, b: Bob} and an alert whose email destinations
                    // send to a and c: a is renamed Ann, c is marked for removal, and b is
                    // appended.
                    IDictionary<string, string> existingEmailnameDict = new Dictionary<string, string>(emailNameDict, StringComparer.Ordinal);
                    HasEmailAlert = false;

                    if (alert?.AlertDestinations?.AlertDestination?.Count > 0)
                    {
                        ProcessAlertDestinations(alert, existingEmailnameDict, emailNameDict, smsPhoneNumber);
                    }
                    // Leftover emails are appended only to alerts that already had an email
                    // destination.
                    if (HasEmailAlert)
                    {
                        if (existingEmailnameDict.Count > 0)
                        {
                            newDestinationList = AlertUtils.GetRecipientsAlertDestinations(existingEmailnameDict, AppValues.SelectedLocale);
                        }
                    }
                    if (newDestinationList.Count > 0)
                    {
                        alert?.AlertDestinations?.AlertDestination?.AddRange(newDestinationList);
                    }
                }
            }
            await VerifyResponseAsync(submitList);
        }

        /// <summary>
        /// Processes alert destinations
        /// </summary>
        /// <param name="alert">destination alert</param>
        /// <param name="existingEmailnameDict">existing email name dictionary</param>
        /// <param name="emailNameDict">email name dictionary</param>
        /// <param name="smsPhoneNumber">sms number</param>
        private void ProcessAlertDestinations(DeliveryAlertsType alert, IDictionary<string, string> existingEmailnameDict, IDictionary<string, string> emailNameDict, string smsPhoneNumber)
        {
            foreach (var destination in alert.AlertDestinations.AlertDestination)
            {
                // Destinations whose removal indicator is already set are left untouched; a null
                // indicator marks an active destination.
                if (destination?.RemoveDestinationIndicator == null)
                {
                    // Email destinations are changed only while the email section is visible; SMS
                    // destinations get their targets replaced by the single chosen number.
                    if (AlertUtils.SetupEmailDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_EMAIL) && EmailRecipientSectionVisibility)
                    {
                        EmailProcessAlertDestinations(destination, existingEmailnameDict, emailNameDict);
                    }
                    else if (AlertUtils.SetupSMSDeliveryAlerts(destination, PreferencesConstants.SEND_BY_CODE_SMS) && HasSMSAlert)
                    {
                        destination?.MediaSendTo?.Clear();
                        destination?.MediaSendTo?.Add(smsPhoneNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Email alert destinations
        /// </summary>
        /// <param name="destination">destination</param>
        /// <param name="existingEmailnameDict">existing email name dictionary</param>
        /// <param name="emailNameDict">email name dictionary</param>
        private void EmailProcessAlertDestinations(EachAlertDestinationType destination, IDictionary<string, string> existingEmailnameDict, IDictionary<string, string> emailNameDict)
        {
            // Only the first address of a destination is compared. If it is no longer entered, the
            // destination gets an empty removal indicator, which marks it. If it is still entered,
            // the destination takes the entered name and the address is used up.
            if (destination.MediaSendTo?.Count > 0)
            {
                if (!existingEmailnameDict.ContainsKey(destination.MediaSendTo[0]))
                {
                    destination.RemoveDestinationIndicator = string.Empty;
                }
                else
                {
                    destination.Name = existingEmailnameDict[destination.MediaSendTo[0]];
                    existingEmailnameDict.Remove(destination.MediaSendTo[0]);
                }
            }
            else if (destination.MediaSendTo != null && emailNameDict.Count > 0)
            {
                destination.MediaSendTo.Add(emailNameDict.ElementAt(0).Key);
                destination.Name = emailNameDict.ElementAt(0).Value;
                existingEmailnameDict.Remove(emailNameDict.ElementAt(0).Key);
            }
            // Marks the current alert as having email so leftover emails get appended.
            HasEmailAlert = true;
        }

        /// <summary>
        /// Verify response from the submit request and show the status
        /// </summary>
        /// <param name="submitList">Submit Delivery Alert List</param>
        private async Task VerifyResponseAsync(List<DeliveryAlertsType> submitList)
        {
            // The progress indicator stays up through an error dialog and is dismissed at the end
            // of the method.
            Progress.Show(AppStringResources.submitDeliveryAlertsRequest);

            var request = AlertUtils.SaveDeliveryAlerts(_enrollmentNumber, submitList, AppValues.SelectedLocale);

            // GetEnrollmentError turns the save response into a message; an empty or null message
            // counts as success.
            var response = await MyChoiceEnrollmentUtils.GetEnrollmentError(await _deliveryAlertService.SaveDeliveryAlertsToDALSALORBackend(request));

            if (!string.IsNullOrEmpty(response))
            {
                await DialogService.DisplayAlertAsync(string.Empty, response, AppStringResources.ok);
            }
            else
            {
                Progress.Dismiss();
                await DialogService.DisplayAlertAsync("", AppStringResources.delivery_alerts_updated, AppStringResources.ok);
                Progress.Show(AppStringResources.please_wait);
                // On success the stack is cleared to the root, and a new alerts page is
                // initialised with the enrollment number before being pushed.
                await App.NavigationService.PopToRootAsync();
                var page = new StandingOrderAlertsPage();
                await (page.BindingContext as BaseViewModel).InitAsync(_enrollmentNumber);
                await App.NavigationService.PushAsync(page);
            }

            Progress.Dismiss();
        }

        private async Task<bool> IsEntryFieldsValidAsync(IDictionary<string, string> emailNameDict)
        {
            var hasDuplicates = NameEmailFields.Where(f => !string.IsNullOrEmpty(f.EmailField.Value))
                .GroupBy(f => f.EmailField?.Value?.Trim(), StringComparer.Create(CultureInfo.InvariantCulture, true))
                .Any(g => g != null && g.Count() > 1);

            if (hasDuplicates)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.use_different_email, AppStringResources.ok);
                return false;
            }

            // The flags build up across all rows, so every faulty field is marked before a single
            // combined dialog appears.
            bool isAnyValidEntryFields = true;
            bool isAnyNameFieldNull = false, isAnyEmailFieldNull = false, isAnyEmailNotFormatted = false;

            foreach (NameEmailFields nameEmailfield in NameEmailFields)
            {
                IValidationFieldData emailField = nameEmailfield?.EmailField;
                IValidationFieldData nameField = nameEmailfield?.NameField;

                SetValidationContextReady(ref emailField, ref nameField);

                var (isValidNameEmailPair, isNameNull, isEmailNull, isEmailNotFormatted, isBothEmptyFields) = ValidateNameEmailPair(nameField?.Value?.ToString(), emailField?.Value?.ToString());

                if (isNameNull)
                {
                    isAnyNameFieldNull = true;
                    AlertUtils.IsNameValid(nameField);
                }

                if (isEmailNull)
                {
                    isAnyEmailFieldNull = true;
                    AlertUtils.IsEmailNull(emailField);
                }

                if (isEmailNotFormatted)
                {
                    isAnyEmailNotFormatted = true;
                }

                if (!isValidNameEmailPair)
                {
                    isAnyValidEntryFields = false;
                }
                // Only valid rows that are not wholly blank are collected. The duplicate check
                // above already rejects repeated trimmed emails, so each key reaches Add once.
                if (isValidNameEmailPair && (!isBothEmptyFields))
                {
                    emailNameDict.Add(new KeyValuePair<string, string>(nameEmailfield?.EmailField?.Value?.ToString().Trim(), nameEmailfield?.NameField?.Value?.ToString().Trim()));
                }
            }

            if (!isAnyValidEntryFields)
            {
                await DisplayErrorMessage(isAnyNameFieldNull, isAnyEmailFieldNull, isAnyEmailNotFormatted);
                return false;
            }

            return true;
        }

        private (bool status, bool isNameNull, bool isEmailNull, bool isEmailNotFormatted, bool isBothEmptyFields) ValidateNameEmailPair(string name, string email)
        {
            bool isNameNull = false, isEmailNull = false, isEmailNotFormatted = false, isValidNameEmailPair = false, isBothEmptyFields = false;

            if (string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(email))
            {
                isNameNull = true;
            }

            if (string.IsNullOrWhiteSpace(email) && !string.IsNullOrWhiteSpace(name))
            {
                isEmailNull = true;
            }

            if (!string.IsNullOrWhiteSpace(email) && !Utils.IsValidEmailAddress(email))
            {
                isEmailNotFormatted = true;
            }
            if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(email))
            {
                isBothEmptyFields = true;
            }

            // A wholly blank pair raises no flag, so it counts as valid and is skipped later
            // rather than rejected.
            if (!isNameNull && !isEmailNull && !isEmailNotFormatted)
            {
                isValidNameEmailPair = true;
            }


            return (isValidNameEmailPair, isNameNull, isEmailNull, isEmailNotFormatted, isBothEmptyFields);
        }
    }
}
