/*
 * Manages the screen where a user picks who receives a package's delivery alerts: a set of email
 * addresses and one SMS phone number. InitAsync reads the tracking request, incoming alerts and
 * prefilled email and phone lists from a navigation dictionary and fetches full tracking details.
 * SetupViewAsync then prefills the email fields, and StartupVisibilityAsync decides which sections
 * to show and loads the SMS numbers. Saving validates the visible sections, expands the alerts
 * into one entry per recipient, submits them, and on success returns to the tracking details page.
 * InitAsync must run first, because later steps read IncomingAlerts, _trackForm and
 * _trackRequestInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using System.Threading.Tasks;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using System.Diagnostics.CodeAnalysis;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using static DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class AlertsRecipientsPackageViewModel : BaseViewModel
    {
        #region Private variables

        private ITrackingDetailsService _trackDetailsService;
        private IVoiceOverService _voiceOverService;
        private IDCOAlertService _dCOAlertService;
        private IDCOService _dCOService;
        private readonly IMcclService _mcclService;
        /// <summary>
        /// Starts as the phone list passed in the navigation data and is replaced by the service's
        /// SMS list when that list is returned.
        /// </summary>
        private List<string> _phoneNumbersList;
        private List<string> _packageEmailList;
        /// <summary>
        /// Addresses already placed into EmailFields during setup; used to skip repeats and to
        /// enforce the MaxEmailCount check.
        /// </summary>
        private List<string> _emailList;
        private string _registeredEmail;
        /// <summary>
        /// Limits prefilling during setup and hides the add-email control once EmailFields holds
        /// five entries.
        /// </summary>
        private const int MaxEmailCount = 5;
        #endregion

        private string _trackingNumber = string.Empty;
        private TrackRequestInfo _trackRequestInfo;
        private List<DeliveryAlert> _incomingAlerts;

        /// <summary>
        /// Reset to null in Dispose.
        /// </summary>
        public Func<Task> SelectedAddNewPhoneNumberOption { get; set; }
        public ObservableCollection<EmailFields> EmailFields { get; }
        public List<string> PackageEmailList => _packageEmailList;
        public List<string> PhoneNumbersList => _phoneNumbersList;
        public string TrackingNumber => _trackingNumber;
        public TrackingDetailsForm TrackDetailsForm => _trackForm;
        /// <summary>
        /// Recomputed by StartupVisibilityAsync on every call, then copied into the two section
        /// visibility properties.
        /// </summary>
        public bool hasEmailAlert, hasSMSAlert;
        /// <summary>
        /// Set from the tracking response in InitAsync and stays null if that call fails or reports
        /// an error.
        /// </summary>
        public TrackingDetailsForm _trackForm;
        private bool emailRecipientSectionVisibility;

        public bool EmailRecipientSectionVisibility
        {
            get => emailRecipientSectionVisibility;
            set
            {
                if (emailRecipientSectionVisibility != value)
                {
                    emailRecipientSectionVisibility = value;
                    OnPropertyChanged(nameof(EmailRecipientSectionVisibility));
                }
            }
        }

        private bool smsRecipientSectionVisibility;
        public bool SmsRecipientSectionVisibility
        {
            get => smsRecipientSectionVisibility;
            set
            {
                if (smsRecipientSectionVisibility != value)
                {
                    smsRecipientSectionVisibility = value;
                    OnPropertyChanged(nameof(SmsRecipientSectionVisibility));
                }
            }
        }

        private PickerItem previouslySelectedPhoneNumberPickerItem;
        private PickerItem phoneNumberPickerItem;

        /// <summary>
        /// The setter saves the current item before replacing it, so OnSMSPickerSelectedAsync can
        /// go back to it. It raises a change notification even when the same item is assigned
        /// again.
        /// </summary>
        public PickerItem PhoneNumberPickerItem
        {
            get => phoneNumberPickerItem;
            set
            {
                previouslySelectedPhoneNumberPickerItem = phoneNumberPickerItem;
                phoneNumberPickerItem = value;

                OnPropertyChanged(nameof(PhoneNumberPickerItem));
            }
        }

        private List<PickerItem> phoneNumberPickerList;

        /// <summary>
        /// A null assignment keeps the existing list but still raises the change notification.
        /// </summary>
        public List<PickerItem> PhoneNumberPickerList
        {
            get => phoneNumberPickerList;
            set
            {
                if (value!=null)
                {
                    phoneNumberPickerList = value;
                }
               
                OnPropertyChanged(nameof(PhoneNumberPickerList));
            }
        }

        public List<DeliveryAlert> IncomingAlerts
        {
            get => _incomingAlerts;
            set
            {
                if (value != _incomingAlerts)
                {
                    _incomingAlerts = value;
                    OnPropertyChanged(nameof(IncomingAlerts));
                }
            }
        }

        private bool addEmailVisibility;
        public bool AddEmailVisibility
        {
            get => addEmailVisibility;
            set
            {
                addEmailVisibility = value;
                OnPropertyChanged(nameof(AddEmailVisibility));
            }
        }

        private readonly MessageDisplay msg = new MessageDisplay();

        public ICommand SMSSelectedCommand { get; set; }

        /// <summary>
        /// Add email picker item to view
        /// </summary>
        public ICommand AddEmailCommand { get; set; }

        /// <summary>
        /// Save command
        /// </summary>
        public ICommand SaveCommand { get; set; }

        /// <summary>
        /// The Save and AddEmail commands both use the base CanExecute check, and the email
        /// collection is watched so the add-email control stays in step with its count.
        /// </summary>
        public AlertsRecipientsPackageViewModel(ITrackingDetailsService trackingDetailsService, IVoiceOverService voiceOverService, IDCOAlertService dCOAlertService, IDCOService dCOService, IMcclService mcclService)
        {
            _trackDetailsService = trackingDetailsService;
            _voiceOverService = voiceOverService;
            _dCOAlertService = dCOAlertService;
            _dCOService = dCOService;
            _mcclService = mcclService;

            // Runs on every picker selection; only the add-a-new-number entry triggers any action.
            SMSSelectedCommand = new Command<PickerItem>(async (item) => await OnSMSPickerSelectedAsync(item));

            SaveCommand = new Command(async ()=> await SubmitDeliveryAlertsAsync(),()=> CanExecute());
            AddEmailCommand = new Command(() => AddEmailFields(), () => CanExecute());
            EmailFields = new ObservableCollection<EmailFields>();
            // Subscribed before any field is added, so the first prefilled email already updates
            // AddEmailVisibility.
            EmailFields.CollectionChanged += EmailFields_CollectionChanged;
        }

        /// <summary>
        /// Expects a dictionary with the four keys read below. If navigationData is null, the
        /// earlier field values stay, and the tracking lookup still dereferences _trackRequestInfo,
        /// so it must already be set.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            if (navigationData != null)
            {
                IDictionary<string, Object> data = (IDictionary<string, Object>)navigationData;
                // `as` gives null on a type mismatch, while the three direct casts below throw
                // InvalidCastException instead.
                _trackRequestInfo = data["TRACKING_REQUEST_INFO_KEY"] as TrackRequestInfo;
                IncomingAlerts = (List<DeliveryAlert>)data["DELIVERY_ALERTS"];
                _packageEmailList = (List<string>)data["ALERT_EMAIL_LIST"];
                _phoneNumbersList = (List<string>)data["ALERT_PHONE_LIST"];
            }

            TrackResponseExt trackResponseExt = await _trackDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);

            // Only a response without an error updates _trackForm; otherwise _trackingNumber
            // becomes null on the first call.
            if (trackResponseExt != null && !trackResponseExt.HasError)
            {
                _trackForm = trackResponseExt.TrackResponse
                    ?.ToTrackingResult();
            }

            _trackingNumber = _trackForm?.TrackingNumber;

            await SetupViewAsync();
        }

        /// <summary>
        /// A string argument becomes a new first phone entry and is selected; null clears the
        /// selection. Insert needs PhoneNumberPickerList, which GetSMSPhoneNumbersListAsync builds,
        /// so that must have run first.
        /// </summary>
        public override Task UpdatedDataAsync(object navigationData = null)
        {
            if (navigationData != null)
            {
                PhoneNumberPickerList.Insert(0, new PickerItem(null, displayedName: (string)navigationData, null));
                PhoneNumberPickerItem = PhoneNumberPickerList[0];
            }
            else
            {
                PhoneNumberPickerItem = null;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Prefills email fields before visibility is set. The registered contact email is read
        /// only when GetContactEmail accepts the tracking form.
        /// </summary>
        public async Task SetupViewAsync()
        {
            if (AlertsRecipientsPackageUtils.GetContactEmail(TrackDetailsForm))
            {
                _registeredEmail = TrackDetailsForm?.MyChoiceResponse?.EnrollmentOptions.ContactInfo.EmailAddress;
            }

            _emailList = new List<string>();

            // Each email-type alert may add addresses, but the duplicate check against _emailList
            // stops later alerts from adding the same ones again. For example, with two email
            // alerts and a package list of ["a", "b"], the first alert adds both when
            // GetPackageEmailList returns each address as given, and the second alert adds
            // nothing.
            foreach (DeliveryAlert alert in IncomingAlerts)
            {
                if (AlertsRecipientsPackageUtils.SetupEmailDeliveryAlerts(alert) && _emailList.Count < MaxEmailCount)
                {
                    if (PackageEmailList?.Count > 0)
                    {
                        foreach (string email in PackageEmailList)
                        {
                            if (!string.IsNullOrEmpty(email) && !_emailList.Contains(email))
                            {
                                UpdateEmailField(AlertsRecipientsPackageUtils.GetPackageEmailList(email, _emailList));
                            }
                        }
                        // Skips the registered-email fallback whenever a package email list is
                        // present.
                        continue;
                    }

                    // Reached only when the package list is null or empty; GetRegisteredEmail
                    // decides whether the registered address is added.
                    if (AlertsRecipientsPackageUtils.GetRegisteredEmail(PackageEmailList, _emailList, _registeredEmail))
                    {
                        UpdateEmailField(_registeredEmail);
                    }
                }
            }

            await StartupVisibilityAsync();
        }

        public override void Dispose()
        {
            base.Dispose();
            SelectedAddNewPhoneNumberOption = null;
        }

        /// <summary>
        /// Fires on every add or remove; for example, a count of 5 hides the add control and a
        /// count of 4 shows it again.
        /// </summary>
        private void EmailFields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            AddEmailVisibility = EmailFields.Count < MaxEmailCount;
        }

        private void AddEmailFields()
        {
            // Adds an empty field, passing true where prefilled fields pass false.
            EmailFields.Add(new EmailFields(string.Empty, true));
        }

        /// <summary>
        /// Adds to both lists together so the duplicate check in SetupViewAsync sees every
        /// prefilled address.
        /// </summary>
        private void UpdateEmailField(string email)
        {
            _emailList.Add(email);
            EmailFields.Add(new EmailFields(email, false));
        }

        private async Task StartupVisibilityAsync()
        {
            hasEmailAlert = false;
            hasSMSAlert = false;

            foreach (DeliveryAlert alert in IncomingAlerts)
            {
                // The two checks are independent, so one alert can set both flags.
                if (AlertsRecipientsPackageUtils.SetupEmailDeliveryAlerts(alert))
                {
                    hasEmailAlert = true;
                }

                if (AlertsRecipientsPackageUtils.SetupSMSDeliveryAlerts(alert))
                {
                    hasSMSAlert = true;
                }

                // Stops early once both kinds are found, since later alerts cannot change either
                // flag.
                if (hasEmailAlert && hasSMSAlert)
                {
                    break;
                }
            }

            EmailRecipientSectionVisibility = hasEmailAlert;
            SmsRecipientSectionVisibility = hasSMSAlert;

            // The phone list is fetched only when the SMS section is shown, and a progress
            // indicator is displayed during the call.
            if (SmsRecipientSectionVisibility)
            {
                Progress.Show(loading);
                await GetSMSPhoneNumbersListAsync();
                Progress.Dismiss();
            }
        }

        [SuppressMessage("ReSharper", "PossibleInvalidOperationException", Justification = "Checked for null already")]
        public async Task GetSMSPhoneNumbersListAsync()
        {
            var request = AlertsRecipientsPackageUtils.GetSMSPhoneNumberList(AppValues.SelectedLocale, TrackDetailsForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);
            var response = await _dCOAlertService.GetSMSPhoneNumberList(request, TrackDetailsForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber);

            if (response != null)
            {
                var errorList = response.Fault?.detail?.Errors?.ErrorDetail;
                if (errorList?.Count > 0)
                {
                    var errorMsg = await errorList.GetErrorMessage(ErrorArea.DeliveryAlerts);
                    await DialogService.DisplayAlertAsync("", errorMsg, ok);
                    await App.NavigationService.PopAsync();
                    return;
                }

                if (response.GetSMSPhoneListResponse != null)
                {
                    // Rebuilt from scratch so repeat calls do not duplicate entries.
                    PhoneNumberPickerList = new List<PickerItem>();

                    if (response.GetSMSPhoneListResponse?.SMSPhoneList != null)
                        {
                        _phoneNumbersList = response.GetSMSPhoneListResponse.SMSPhoneList.SMSPhoneNumber;

                        foreach (var item in _phoneNumbersList)
                        {
                            PhoneNumberPickerList.Add(new PickerItem(null, item, null));
                        }
                    }

                    // The add-new entry always goes last, after every returned number.
                    // OnSMSPickerSelectedAsync recognises it by its display text, not by the
                    // "last" key.
                    PhoneNumberPickerList.Add(new PickerItem("last", add_a_new_mobile_number, null));

                    // Selects a placeholder title entry. Its text uses the same VoiceOver
                    // adjustment as the check in ValidateDescriptionIsPhoneNumberAsync, so saving
                    // with it still selected is rejected.
                    PhoneNumberPickerItem = new PickerItem("title", select_mobile_number.ChangeRequiredTextForVoiceOver(_voiceOverService.IsVoiceOverEnabled), null);
                }
            }
            else
            {
                await DialogService.DisplayAlertAsync("", SYSTEM_UNAVAILABLE, ok);
            }

            // UpdatePhoneNumberList may replace the placeholder with a number based on the
            // tracking form and the current phone list.
            PhoneNumberPickerItem = AlertsRecipientsPackageUtils.UpdatePhoneNumberList(_trackForm, _phoneNumbersList, PhoneNumberPickerItem);
        }

        private async Task OnSMSPickerSelectedAsync(PickerItem item)
        {
            // Choosing add-new restores the previous selection, so the picker never stays on that
            // entry, and then opens the page for entering a number.
            if(item?.Description == add_a_new_mobile_number)
            {
                PhoneNumberPickerItem = previouslySelectedPhoneNumberPickerItem;
                await NavigationService.PushAsync(new AddSMSTextPage(), "");
            }
        }

        /// <summary>
        /// Validates only the visible sections. smsPhoneNumber stays an empty string when the SMS
        /// section is hidden, and ReferenceEquals with null tells a failed SMS check apart from
        /// that default.
        /// </summary>
        public async Task SubmitDeliveryAlertsAsync()
        {
            List<string> emailList = new List<string>();
            string smsPhoneNumber = string.Empty;
            List<DeliveryAlert> submitList = new List<DeliveryAlert>();

            if (EmailRecipientSectionVisibility)
            {
                if (!await IsEntryFieldsValidAsync(emailList))
                {
                    return;
                }
            }

            if (SmsRecipientSectionVisibility)
            {
                smsPhoneNumber = await HandleValidationAndReturnSMSNumberAsync();

                if (ReferenceEquals(smsPhoneNumber, null))
                {
                    return;
                }
            }

            if (IncomingAlerts != null)
            {
                await ProcessDeliveryAlertsAsync(smsPhoneNumber, submitList, emailList);
            }
        }

        /// <summary>
        /// Email-type alerts are checked first, so an alert matching both kinds yields only email
        /// entries. Null alerts are skipped. For example, two email alerts, three addresses and one
        /// SMS alert give 2×3+1 = 7 entries.
        /// </summary>
        private async Task ProcessDeliveryAlertsAsync(string smsPhoneNumber, List<DeliveryAlert> submitList, List<string> emailList)
        {
            foreach (DeliveryAlert alert in IncomingAlerts)
            {
                if (alert != null)
                {
                    DeliveryAlert item = null;
                    if (AlertsRecipientsPackageUtils.SetupEmailDeliveryAlerts(alert) && emailList != null)
                    {
                        foreach (string email in emailList)
                        {
                            item = new DeliveryAlert();
                            item.AlertEligibility = alert.AlertEligibility;
                            item.AlertType = alert.AlertType;
                            item.MediaType = alert.MediaType;
                            item.DeliveryAddressValue = email;
                            item.LangPreference = AppValues.SelectedLocale.ToString();
                            item.SendToName = "";
                            submitList.Add(item);
                        }
                    }
                    else if (AlertsRecipientsPackageUtils.SetupSMSDeliveryAlerts(alert))
                    {
                        item = new DeliveryAlert();
                        item.AlertEligibility = alert.AlertEligibility;
                        item.AlertType = alert.AlertType;
                        item.MediaType = alert.MediaType;
                        item.DeliveryAddressValue = smsPhoneNumber;
                        item.LangPreference = AppValues.SelectedLocale.ToString();
                        item.SendToName = "";
                        submitList.Add(item);
                    }
                }
            }

            await VerifyResponseAsync(submitList);
        }

        private async Task VerifyResponseAsync(List<DeliveryAlert> submitList)
        {
            try
            {
                Progress.Show(null);

                // Picks one of two platform codes for the request, depending on whether the
                // runtime platform is iOS.
                var runTimeOs = Xamarin.Forms.Device.RuntimePlatform == "iOS" ? "XL" : "XK";

                // The endpoint template receives the tracking number and the selected locale for
                // its two placeholders.
                var request = DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsRequest(_trackRequestInfo.TrackingNumber, submitList, runTimeOs);
                var header = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);
                var response = await _mcclService.SubmitDeliveryAlertsResponseAsync(
                    request: request, headers: header, DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", _trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));
                Progress.Dismiss();

                // Runs inside the try block, so an exception from HandleResponse or its navigation
                // is also handled by the catches below.
                await HandleResponse(response);
            }
            catch (PartialContentExeption responseExTapped)
            {
                Progress.Dismiss();
                var responseEx = GetFailedResponseFromString(responseExTapped.Content);

                var errorMsg = await ErrorUtils.GetMCCLErrorCodeString(responseEx?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, ok);
                return;

            }
            catch (ServiceAuthenticationException responseExSignin)
            {
                Progress.Dismiss();
                var responseEx = GetFailedResponseFromString(responseExSignin.Content);

                var errorMsg = await ErrorUtils.GetMCCLErrorCodeString(responseEx?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, ok);
                return;
            }
            catch (BadRequestException badRequestEx)
            {
                Progress.Dismiss();
                var responseEx = GetFailedResponseFromString(badRequestEx.Content);

                var errorMsg = await ErrorUtils.GetMCCLErrorCodeString(responseEx?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, ok);
                return;
            }
            catch (InternalServerRequestException serverErr)
            {
                Progress.Dismiss();
                var responseEx = GetFailedResponseFromString(serverErr.Content);

                var errorMsg = await ErrorUtils.GetMCCLErrorCodeString(responseEx?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, ok);
                return;
            }
            catch (Exception ex)
            {
                Progress.Dismiss();
                var responseEx = GetFailedResponseFromString(ex.Message.ToString());

                var errorMsg = await ErrorUtils.GetMCCLErrorCodeString(responseEx?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode);

                await DialogService.DisplayAlertAsync(string.Empty, errorMsg, ok);
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(ex, nameof(VerifyResponseAsync));
                return;
            }
        }

        /// <summary>
        /// The converted result may be null or missing parts, which is why every caller reads it
        /// through null-conditional access.
        /// </summary>
        private MyChoiceDeliveryAlertsResponse GetFailedResponseFromString(string errorResponse)
        {
            return errorResponse.ConvertToJson<MyChoiceDeliveryAlertsResponse>();
        }

        /// <summary>
        /// Expects a non-null DeliveryAlertResponse. On success it clears the navigation stack,
        /// then opens the tracking details page with a confirmation message scrolled to the
        /// ESignatures section.
        /// </summary>
        private async Task HandleResponse(MyChoiceDeliveryAlertsResponse response)
        {
            var successStatus = await response.DeliveryAlertResponse.GetMcclResponseStatus();

            if (successStatus.IsSuccess)
            {
                var request = new TrackNavigationInfo
                {
                    TrackRequest = _trackRequestInfo,
                    UserMessaging = package_alerts_updated,
                    ScrollToSection = TrackScrollTo.ESignatures,
                };

                await App.NavigationService.PopToRootAsync();
                await App.NavigationService.PushAsync(new TrackDetailsPage(), request);
            }
            else
            {
                await DialogService.DisplayAlertAsync("", successStatus.ErrorDescription, ok);
            }
        }

        /// <summary>
        /// Fills emailList as a side effect. The caller uses the list only when this returns true,
        /// so a partly filled list after a failure is ignored.
        /// </summary>
        private async Task<bool> IsEntryFieldsValidAsync(List<string> emailList)
        {
            if (EmailFields.Where(f => !string.IsNullOrEmpty(f.EmailField?.Value))
                .GroupBy(f => f.EmailField?.Value?.Trim(),StringComparer.Create(System.Globalization.CultureInfo.InvariantCulture, true))
                .Any(g => g != null && g.Count() > 1))
            {
                await DialogService.DisplayAlertAsync(string.Empty, use_different_email, ok);
                return false;
            }

            var hasAny = false;
            // Empty fields are skipped; a non-empty value must pass IsValidEmailAddress. Valid
            // values are collected untrimmed, exactly as entered.
            foreach (EmailFields field in EmailFields)
            {
                if (!string.IsNullOrEmpty(field.EmailField?.Value?.ToString()) && !(field.EmailField?.Value?.ToString()).IsValidEmailAddress())
                {
                    await DialogService.DisplayAlertAsync(string.Empty, contextualError_provideValidEmail, ok);
                    return false;
                }
                else if (!string.IsNullOrEmpty(field.EmailField?.Value))
                {
                    emailList.Add(field.EmailField.Value.ToString());
                    hasAny = true;

                }
            }

            // Rejects a save where every field is empty, even though no single field was invalid.
            if(!hasAny)
            {
                await DialogService.DisplayAlertAsync(string.Empty, reviewInputs, ok);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A missing selection shows an error and returns null, which makes
        /// SubmitDeliveryAlertsAsync stop.
        /// </summary>
        private async Task<string> HandleValidationAndReturnSMSNumberAsync()
        {
            if (!ReferenceEquals(PhoneNumberPickerItem, null))
            {
                return await GetSMSNumberFromDescriptionAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, contextualError_selectMobileNumber, ok);
                return null;
            }
        }

        private async Task<string> GetSMSNumberFromDescriptionAsync()
        {
            // Returns the number with its formatting removed, or null when the selected text is
            // not a real number.
            return await ValidateDescriptionIsPhoneNumberAsync() ? PhoneNumberPickerItem.Description.RemovePhoneFormatting() : null;
        }

        private async Task<bool> ValidateDescriptionIsPhoneNumberAsync()
        {
            string phoneNumber = PhoneNumberPickerItem.Description;

            // Rejects blank text, the add-new label and the placeholder label. These are the
            // entries GetSMSPhoneNumbersListAsync adds that are not phone numbers. string.Compare
            // here is culture-sensitive and case-sensitive.
            if (string.IsNullOrWhiteSpace(phoneNumber) ||
                string.Compare(phoneNumber, add_a_new_mobile_number) == 0 ||
                string.Compare(phoneNumber, select_mobile_number.ChangeRequiredTextForVoiceOver(_voiceOverService.IsVoiceOverEnabled)) == 0)
            {
                await DialogService.DisplayAlertAsync(string.Empty, contextualError_selectMobileNumber, ok);
                return false;
            }

            return true;
        }
    }
}
