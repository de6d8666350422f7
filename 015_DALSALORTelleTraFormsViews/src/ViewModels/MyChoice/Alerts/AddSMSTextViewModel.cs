/*
 * Lets the user register a mobile number for SMS text alerts. InitAsync stores an optional
 * enrollment number and builds the country picker from the supported-country list, switching to
 * "US" when the locale's country is not listed. It then sets the dialling code, the maximum number
 * length and the data-rate note text. SaveCommand validates the input and joins the country code
 * to the number, then calls the profile service. ShowSMSDialog branches on the returned SMS status
 * code to confirm, retry, report an error or navigate back. The disableRegistrationOption flag and
 * pendingForceOptInIndicator are shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MNM;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Utilities.AppInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts
{
    public class AddSMSTextViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Current country code, set from the locale and replaced with "US" if that country is
        /// unsupported. It is replaced again on each picker selection and is used for validation
        /// and length limits.
        /// </summary>
        private string _country;
        private string _langauge;
        /// <summary>
        /// Built by SetupDataText alongside the data-rate notes, and shown only for the "925"
        /// status in ShowSMSDialog.
        /// </summary>
        private string smsNumberError;
        /// <summary>
        /// Set in SubmitPhoneAsync before each request. It is reused by the service call, the
        /// confirmation text and the value passed back when the page is popped.
        /// </summary>
        private string phoneNumberWithCode;
        /// <summary>
        /// Set true when a submission starts and false once the service call returns, so repeated
        /// Save taps are ignored while a request is pending.
        /// </summary>
        private bool disableRegistrationOption;

        private string countryCode;
        private int maxNumberLength;
        private string phoneNumber;
        private string smsDataRateNotes;
        private PickerItem countryPickerItem;
        private List<PickerItem> countryPickerList;

        public string CountryCode
        {
            get { return countryCode; }
            set
            {
                countryCode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sent with each registration request. It is null on the first request, reset to null by
        /// ShowSMSDialog, and set to an empty string only before the "926" resubmission.
        /// </summary>
        private string pendingForceOptInIndicator;
        private bool _hasAcceptedTerms;
        private string _newMobileNumberHint;

        /// <summary>
        /// Stays empty unless InitAsync receives navigation data. It selects which cached SMS phone
        /// list is cleared after a successful request.
        /// </summary>
        private string enrollmentNumber = "";

        private readonly IUserProfileService _profileService;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IVoiceOverService _voiceOverService;

        public int MaxNumberLength
        {
            get { return maxNumberLength; }
            set
            {
                maxNumberLength = value;
                OnPropertyChanged();
            }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set
            {
                phoneNumber = value;
                OnPropertyChanged();
            }
        }
        public string SmsDataRateNotes
        {
            get { return smsDataRateNotes; }
            set
            {
                smsDataRateNotes = value;
                OnPropertyChanged();
            }
        }
        public PickerItem CountryPickerItem
        {
            get { return countryPickerItem; }
            set
            {
                countryPickerItem = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A null assignment keeps the existing list but still raises the change notification.
        /// </summary>
        public List<PickerItem> CountryPickerList
        {
            get { return countryPickerList; }
            set
            {
                if (value != null)
                {
                    countryPickerList = value;
                }
                OnPropertyChanged();
            }
        }

        public bool HasAcceptedTerms
        {
            get { return _hasAcceptedTerms; }
            set
            {
                _hasAcceptedTerms = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Raises no change notification, so it is effectively fixed at its value from the
        /// constructor.
        /// </summary>
        public string NewMobileNumberHint
        {
            get { return _newMobileNumberHint; }
            set { _newMobileNumberHint = value; }
        }

        #endregion

        #region Commands

        public ICommand SaveCommand { get; set; }
        public ICommand CountrySelectedCommand { get; set; }
        public ICommand SMSTermsClickedCommand { get; set; }
        public ICommand AccessibilityPhoneNumberCommand { get; set; }

        #endregion

        #region Accessibility
        private string _accessibilityCountryPickerItem = string.Empty;
        public string AccessibilityCountryPickerItem
        {
            get { return _accessibilityCountryPickerItem; }
            set
            {
                _accessibilityCountryPickerItem = value;
                OnPropertyChanged();
            }
        }

        private string _accessibilityPhoneNumber = string.Empty;
        public string AccessibilityPhoneNumber
        {
            get { return _accessibilityPhoneNumber; }
            set
            {
                _accessibilityPhoneNumber = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// All four commands share the base class's CanExecute. The hint text depends on whether
        /// VoiceOver is enabled at construction, and later changes to that setting do not update
        /// it.
        /// </summary>
        public AddSMSTextViewModel(IUserProfileService profileService,
                                     IEnrollmentService enrollmentService,
                                     IVoiceOverService voiceOverService)
        {
            _profileService = profileService;
            _enrollmentService = enrollmentService;
            _voiceOverService = voiceOverService;

            SaveCommand = new Command(async () => { await SubmitPhoneAsync(); }, CanExecute);
            CountrySelectedCommand = new Command(() => { OnCountrySelected(); }, CanExecute);
            SMSTermsClickedCommand = new Command(async () => { await OnSMSTermsClickedAsync(); }, CanExecute);
            AccessibilityPhoneNumberCommand = new Command(() => { SetAccessibilityPhoneNumber(); }, CanExecute);

            //Voice Over Strings
            NewMobileNumberHint = Utils.ChangeRequiredTextForVoiceOver(AppStringResources.newMobileNumberStar, _voiceOverService.IsVoiceOverEnabled);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Non-null navigation data is cast directly to string, so any other type throws
        /// InvalidCastException before the view is initialized.
        /// </summary>
        public override Task InitAsync(object navigationData = null)
        {
            if (navigationData != null)
            {
                enrollmentNumber = (string)navigationData;
            }

            InitializeView();
            return base.InitAsync(navigationData);
        }

        /// <summary>
        /// SetupCountryList must run first because it may replace _country with "US". Every value
        /// derived afterwards then uses the corrected country. If no picker item's Description
        /// matches, CountryPickerItem is null, and the accessibility text handles that with a
        /// null-conditional.
        /// </summary>
        private void InitializeView()
        {
            _country = LocalStore.AppValues.SelectedLocale.Country;
            _langauge = LocalStore.AppValues.SelectedLocale.Language;
            SetupCountryList();
            CountryCode = AddSMSTextViewModelUtils.DisplayFormattedPhoneCountryCode(_country);

            MaxNumberLength = AddSMSTextViewModelUtils.GetPhoneNumberMaxLength(_country);

            CountryPickerItem = CountryPickerList.FirstOrDefault(item => item.Description == _country);
            SetAccessibilityCountryPickerItem();

            SetupDataText(_country);
        }

        /// <summary>
        /// Each call creates a fresh list in which every item carries only a description. The
        /// fallback to "US" happens after the list is built and does not check that "US" is in it.
        /// </summary>
        private void SetupCountryList()
        {
            CountryPickerList = new List<PickerItem>();

            var mnmCountries = ResourceReader.GetMNMSupportedCountiresList().ToList();
            foreach (string country in mnmCountries)
            {
                CountryPickerList.Add(new PickerItem(null, country, null));
            }
            //if country is not in SMS supported list, default to US
            if (!mnmCountries.Contains(_country))
            {
                _country = "US";
            }
        }

        /// <summary>
        /// Two text paths depend on whether the country has a text-support prefix. With one, the
        /// double-opt strings are used with uppercased HELP and STOP keywords. Without one, the
        /// voice-support prefix is used with the single-opt strings. Both paths also set
        /// smsNumberError.
        /// </summary>
        private void SetupDataText(string country)
        {
            var phoneNumberPrefix = ResourceReader.GetCountryPrefix(country, "AlertsTextSupport");

            StringBuilder textBuilder = new StringBuilder();
            textBuilder.Append("**");

            if (!String.IsNullOrEmpty(phoneNumberPrefix))
            {
                textBuilder.Append(String.Format(AppStringResources.smsDetails_doubleOpt, AppStringResources.help.ToUpper(), phoneNumberPrefix, AppStringResources.stop.ToUpper(), phoneNumberPrefix));
                smsNumberError = String.Format(AppStringResources.smsNumberError_doubleOpt, AppStringResources.confirm_yes.ToUpper(), phoneNumberPrefix);
            }
            else
            {
                phoneNumberPrefix = ResourceReader.GetCountryPrefix(country, "AlertsVoiceSupport");
                textBuilder.Append(String.Format(AppStringResources.smsDetails_singleOpt, phoneNumberPrefix));
                smsNumberError = String.Format(AppStringResources.smsNumberError_singleOpt, phoneNumberPrefix);
            }



            // Only US text gets the supported-carrier list appended.
            if (String.Equals(country, "US", StringComparison.OrdinalIgnoreCase))
            {
                textBuilder.Append(AddSMSTextViewModelUtils.GetSupporteCarriers(ResourceReader.GetSupportedCarriers()));

            }

            SmsDataRateNotes = textBuilder.ToString();
        }

        /// <summary>
        /// Progress is dismissed in every branch before any dialog appears, so the dialog is not
        /// hidden behind the spinner.
        /// </summary>
        private async Task RequestSMSPhoneRegistration()
        {
            Progress.Show(AppStringResources.submittingNewSMSNumber);
            MNMResponseExt response = await _profileService.ExecuteSMSPhoneRegistrationAsync(phoneNumberWithCode, pendingForceOptInIndicator, LocalStore.AppValues.SelectedLocale);

            // Cleared here, before the result is examined, so the user can submit again after any
            // error dialog.
            disableRegistrationOption = false;

            if (response == null)
            {
                Progress.Dismiss();
                await DialogService.DisplayAlertAsync("", ErrorStringResources.code_9650000, AppStringResources.ok);
            }
            else if (response.Fault != null)
            {
                Progress.Dismiss();
                // Service faults are turned into a user message from the first layer of error
                // details.
                await DialogService.DisplayAlertAsync("", await ErrorUtils.GetErrorMessage(response.Fault.detail.Errors.ErrorDetail, ErrorArea.WebRequestError, false, false), AppStringResources.ok);
            }
            else
            {
                // The cache is cleared so the alerts page reloads the new number instead of a
                // stale list.
                _enrollmentService.ClearSMSPhoneListCache(enrollmentNumber);
                Progress.Dismiss();
                await ShowSMSDialog(response.MNMResponse);
            }



        }

        /// <summary>
        /// Status codes are compared case-insensitively. "000" asks for confirmation and then pops
        /// back with the number. "926" asks before resubmitting, "925" shows smsNumberError, and
        /// "920" pops back without a dialog. Any other code shows the server's message.
        /// </summary>
        private async Task ShowSMSDialog(MNMResponse response)
        {
            // Reset first so that only an explicit resubmission sends a non-null indicator.
            pendingForceOptInIndicator = null;

            var responseCode = response.SmsStatus.ResponseCode;

            if (String.Equals(responseCode, "000", StringComparison.OrdinalIgnoreCase))
            {
                if (await OnAwaitDecision(AppStringResources.confirmationTextSentTitle, string.Format(AppStringResources.sms_confirm_text, phoneNumberWithCode), AppStringResources.ok.ToUpper(), AppStringResources.cancel_button_text.ToUpper(), NotificationType.Information))
                {
                    try
                    {
                        // The number is stored in MyChoiceUtils and also passed to PopAsync, so
                        // the previous page can read it either way.
                        MyChoiceUtils.PhoneNumberWithCode = phoneNumberWithCode;
                        await NavigationService.PopAsync(phoneNumberWithCode);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.Handle(ex, nameof(ShowSMSDialog), 320);

                        //Navigation gets borked when you deep link into a page then hit back. Load my choice alerts manually.
                        await NavigationService.PopToRootAsync();
                    }
                }
            }
            else if (String.Equals(responseCode, "926", StringComparison.OrdinalIgnoreCase))
            {
                if (await OnAwaitDecision(string.Empty, AppStringResources.smsValidationPending, AppStringResources.submit.ToUpper(), AppStringResources.cancel_button_text.ToUpper(), NotificationType.Information))
                {
                    // Set just before the recursive call so the repeat request carries it. The
                    // next ShowSMSDialog resets it again, so a second "926" prompts once more
                    // rather than looping silently.
                    pendingForceOptInIndicator = "";
                    await RequestSMSPhoneRegistration();
                }



            }
            else if (String.Equals(responseCode, "925", StringComparison.OrdinalIgnoreCase))
            {
                await DialogService.DisplayAlertAsync(AppStringResources.confirmationTextSentTitle, smsNumberError, AppStringResources.ok);

            }
            else if (String.Equals(responseCode, "920", StringComparison.OrdinalIgnoreCase))
            {
                await UpdateTextAlertsPicker();
            }
            else
            {
                await DialogService.DisplayAlertAsync("", response.SmsStatus.ResponseMessage, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Follows the same return path as the "000" branch but without a confirmation dialog. If
        /// the pop throws, it is logged and the stack falls back to the root page.
        /// </summary>
        private async Task UpdateTextAlertsPicker()
        {
            try
            {
                MyChoiceUtils.PhoneNumberWithCode = phoneNumberWithCode;
                await NavigationService.PopAsync(phoneNumberWithCode);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(UpdateTextAlertsPicker), 367);
                //Navigation gets borked when you deep link into a page then hit back. Load my choice alerts manually.
                await NavigationService.PopToRootAsync();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Checks run in a fixed order: number format, then terms acceptance, then the in-flight
        /// guard. A validation failure therefore never sets the guard.
        /// </summary>
        private async Task SubmitPhoneAsync()
        {
            ReportAnalytics("onButtonClick", "11.62.2");
            if (!AddSMSTextViewModelUtils.IsValidPhoneNumber(PhoneNumber, _country))
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.contextualError_enterMobileNumber, AppStringResources.ok);

            }
            else if (!HasAcceptedTerms)
            {
                await DialogService.DisplayAlertAsync("", AppStringResources.acceptTerms, AppStringResources.ok);
            }
            else if (!disableRegistrationOption)
            {
                disableRegistrationOption = true;
                // The first character of the joined code and number is dropped. If CountryCode
                // were "+1" and PhoneNumber "5551234567", the join is "+15551234567", and
                // Substring(1, 2 + 10 - 1 = 11) gives "15551234567".
                phoneNumberWithCode = (CountryCode + PhoneNumber).Substring(1, CountryCode.Length + PhoneNumber.Length - 1);

                await RequestSMSPhoneRegistration();
            }
        }

        /// <summary>
        /// The country comes from the picker item's ToString, while the data text uses its
        /// Description. The number field is cleared because its length limit and format change with
        /// the country.
        /// </summary>
        private void OnCountrySelected()
        {
            _country = countryPickerItem.ToString();
            CountryCode = AddSMSTextViewModelUtils.DisplayFormattedPhoneCountryCode(_country);
            MaxNumberLength = AddSMSTextViewModelUtils.GetPhoneNumberMaxLength(_country);
            //clear the entered data text field
            PhoneNumber = String.Empty;
            SetupDataText(CountryPickerItem.Description);
            SetAccessibilityCountryPickerItem();

        }

        /// <summary>
        /// The URL is built from the locale's web domain followed by the lower-cased country and
        /// language path segments.
        /// </summary>
        private async Task OnSMSTermsClickedAsync()
        {
            ReportAnalytics("onButtonClick", "11.63.4");
            await LoadUrlInBrowserAsync(string.Format("{0}/{1}/{2}/resources/track/sms-tracking.page", LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale), LocalStore.AppValues.SelectedLocale.Country.ToLower(), LocalStore.AppValues.SelectedLocale.Language.ToLower()));

        }

        #endregion
        #region Private Methods

        /// <summary>
        /// A null CountryPickerItem passes null through to the formatting helper.
        /// </summary>
        private void SetAccessibilityCountryPickerItem()
        {
            AccessibilityCountryPickerItem = AddSMSTextViewModelUtils.GetAccessibilityCountryPickerItem(CountryPickerItem?.AccessibilityDescription);
        }

        private void SetAccessibilityPhoneNumber()
        {
            // Refreshed only when AccessibilityPhoneNumberCommand runs, not on every PhoneNumber
            // change.
            AccessibilityPhoneNumber = AddSMSTextViewModelUtils.GetAccessibilityPhoneNumber(PhoneNumber);
        }

        #endregion
    }
}
