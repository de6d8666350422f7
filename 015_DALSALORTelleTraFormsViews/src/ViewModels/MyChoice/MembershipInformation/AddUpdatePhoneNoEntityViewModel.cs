/*
 * Drives a page that adds a phone number as a matching entity on an enrollment. InitAsync reads
 * the enrollment number and entity state from navigation data, loads enrollment details, then
 * fills the SMS/voice choice, the country picker and the hint texts. Continue validates the
 * number, builds an entity with a dial code and delivery method, and posts it through the
 * component service. On success the enrollment cache is cleared and the details reloaded, then the
 * page either pushes the verification page for the new entity or navigates back. Changing the
 * selected country resets the number and its length limit and refreshes the accessibility country
 * text.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using System;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class AddUpdatePhoneNoEntityViewModel : BaseViewModel
    {
        /// <summary>
        /// Entity state from navigation data, ADD when the key is absent. Only ADD sets up the
        /// picker and titles in SetUpPhoneEntityPgae, and HandleResponseAsync treats any other
        /// value as a deletion outcome.
        /// </summary>
        public PCL.Resources.Enumerations.MatchingEntityStateEnum matchingEntityEnum = PCL.Resources.Enumerations.MatchingEntityStateEnum.ADD;
        /// <summary>
        /// Filled from the "MCE_ENTITY_TYPE" navigation entry and stays null when that key is
        /// missing.
        /// </summary>
        public PCL.Services.Models.Enrollment.MCEEnrollmentEntityType matchingEntity = null;
        /// <summary>
        /// Passed with the localized SMS and voice labels to build ValidationTypesList.
        /// </summary>
        private const string AUTOMATIONID_SMS_RADIOBTN = "SMS (text)";
        private const string AUTOMATIONID_VOICECALL_RADIOBTN = "Voice Call";
        private string phoneNumber = string.Empty;
        private string phoneNumberFieldHint = string.Empty;
        string pageTitleText = string.Empty;
        /// <summary>
        /// Key for every enrollment fetch and for the change request; it stays null if the
        /// navigation data lacks "ENROLLMENT_NUMBER".
        /// </summary>
        string _enrollmentNumber;
        /// <summary>
        /// Kept only when a fetch returns a full response, so it can be null. It is read for the
        /// delivery address country and for the enrollment number whose cache is cleared.
        /// </summary>
        PCL.Services.Models.Enrollment.MCEnrollmentResponse _enrollmentResponse;
        readonly IEnrollmentService _enrollmentService;
        private readonly IVoiceOverService _voiceOverService;
        private readonly IMyChoiceComponentService _myChoiceComponentService;
        bool isAddingNewEntity = true;
        string phoneVerificationMsgText = string.Empty;
        string continueButtonTxt = AppStringResources.continue_text;
        private string _accessibilityCountryCode = string.Empty;
        private string phoneValidationTypeFont;

        /// <summary>
        /// These properties are expression-bodied, so each read builds a new Command instance.
        /// </summary>
        public ICommand CancelButtonCommand => new Command(async () => await CancelButtonClickedAsync(), CanExecute);
        public ICommand ContinueButtonCommand => new Command(async () => await ContinueButtonClickedAsync(), CanExecute);
        /// <summary>
        /// The command parameter's string form becomes the accessibility text; a null parameter
        /// gives only the picker hint.
        /// </summary>
        public ICommand AccessibilityCountryCodeChangedCommand => new Command<object>((object sender) => SetAccessibilityCountryCode(sender?.ToString()));
        public bool EnablePhoneNoField
        {
            get { return _enablePhoneNoField; }
            set
            {
                _enablePhoneNoField = value;
                OnPropertyChanged("EnablePhoneNoField");
            }
        }
        /// <summary>
        /// 0 selects SMS delivery in ContinueButtonClickedAsync; any other value selects voice
        /// call.
        /// </summary>
        int selectedValidationType = 0;
        public string PhoneNoErrorHandler
        {
            get
            {
                return phoneNoError;
            }
            set
            {
                phoneNoError = value;
                OnPropertyChanged(nameof(PhoneNoErrorHandler));
            }
        }
        public int MaxNumberLength
        {
            get { return maxNumberLength; }
            set
            {
                maxNumberLength = value;
                OnPropertyChanged("MaxNumberLength");
            }
        }
        public string PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
            set
            {
                phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        public string PhoneNumberFieldHint
        {
            get
            {
                return phoneNumberFieldHint;
            }
            set
            {
                phoneNumberFieldHint = value;
                OnPropertyChanged(nameof(PhoneNumberFieldHint));
            }
        }
        public string PageTitleText
        {
            get
            {
                return pageTitleText;
            }
            set
            {
                pageTitleText = value;
                OnPropertyChanged(nameof(PageTitleText));
            }
        }
        public int SelectedValidationType
        {
            get
            {
                return selectedValidationType;
            }
            set
            {
                selectedValidationType = value;
                OnPropertyChanged(nameof(SelectedValidationType));
            }
        }

        public bool IsAddingNewEntity
        {
            get
            {
                return isAddingNewEntity;
            }
            set
            {
                isAddingNewEntity = value;
                OnPropertyChanged();
            }
        }

        public string PhoneVerificationMsgText
        {
            get
            {
                return phoneVerificationMsgText;
            }
            set
            {
                phoneVerificationMsgText = value;
                OnPropertyChanged(nameof(PhoneVerificationMsgText));
            }
        }
        public string ContinueButtonTxt
        {
            get
            {
                return continueButtonTxt;
            }
            set
            {
                continueButtonTxt = value;
                OnPropertyChanged("ContinueButtonTxt");
            }
        }

        public string PhoneValidationTypeFont
        {
            get
            {
                return phoneValidationTypeFont;
            }
            set
            {
                phoneValidationTypeFont = value;
                OnPropertyChanged(nameof(PhoneValidationTypeFont));
            }
        }

        private bool lightBackground;
        bool _enablePhoneNoField;
        string phoneNoError;
        int maxNumberLength;

        public bool LightBackground
        {
            get
            {
                return lightBackground;
            }
            set
            {
                lightBackground = value;
                OnPropertyChanged(nameof(LightBackground));
            }
        }
        private Dictionary<string, string> validationTypesList;
        public Dictionary<string, string> ValidationTypesList
        {
            get
            {
                return validationTypesList;
            }
            set
            {
                validationTypesList = value;
                OnPropertyChanged(nameof(ValidationTypesList));
            }
        }

        private List<PickerItem> countryPickerList;
        public List<PickerItem> CountryPickerList
        {
            get
            {
                return countryPickerList;
            }
            set
            {
                // A null list is ignored and the previous list kept, but the change is still
                // announced.
                if (value != null)
                {
                    countryPickerList = value;
                }
                OnPropertyChanged("CountryPickerList");
            }
        }
        private PickerItem countryPickerItem;
        public PickerItem CountryPickerItem
        {
            get
            {
                return countryPickerItem;
            }
            set
            {
                countryPickerItem = value;
                // GetSelectedCountryCode also rewrites AccessibilityCountryCode, so every
                // selection refreshes the spoken country text.
                string code = GetSelectedCountryCode();
                // US, Canada and Puerto Rico share one length limit and every other country uses
                // the other limit. In both branches the entered number is cleared, because it was
                // typed under the previous country's limit.
                if (string.Equals(code, "US", StringComparison.OrdinalIgnoreCase) || string.Equals(code, "CA", StringComparison.OrdinalIgnoreCase) || string.Equals(code, "PR", StringComparison.OrdinalIgnoreCase))
                {
                    MaxNumberLength = AppConstants.US_PHONE_MAX_LENGTH;
                    PhoneNumber = string.Empty;
                }
                else
                {
                    MaxNumberLength = AppConstants.OUS_PHONE_MAX_LENGTH;
                    PhoneNumber = string.Empty;
                }
                OnPropertyChanged(nameof(CountryPickerItem));
            }
        }

        public string AccessibilityCountryCode
        {
            get
            {
                return _accessibilityCountryCode;
            }
            set
            {
                _accessibilityCountryCode = value;
                OnPropertyChanged(nameof(AccessibilityCountryCode));
            }
        }

        /// <summary>
        /// Each service is kept for the page's lifetime; the voice-over service is null-checked
        /// before use, the other two are not.
        /// </summary>
        public AddUpdatePhoneNoEntityViewModel(IEnrollmentService enrollmentService, IVoiceOverService voiceOverService, IMyChoiceComponentService myChoiceComponentService)
        {
            _enrollmentService = enrollmentService;
            _voiceOverService = voiceOverService;
            _myChoiceComponentService = myChoiceComponentService;
        }

        public override async Task InitAsync(object navigationData)
        {
            // Navigation data of any other type is ignored and the field defaults stay.
            var navDictionartyData = navigationData as Dictionary<string, object>;
            if (navDictionartyData != null)
            {
                if (navDictionartyData.ContainsKey("ENROLLMENT_NUMBER"))
                {
                    // These are direct casts, so a stored value of another type throws
                    // InvalidCastException.
                    _enrollmentNumber = (string)navDictionartyData["ENROLLMENT_NUMBER"];
                }
                if (navDictionartyData.ContainsKey("ENTITY_STATE_ENUM"))
                {
                    matchingEntityEnum = (PCL.Resources.Enumerations.MatchingEntityStateEnum)navDictionartyData["ENTITY_STATE_ENUM"];
                }
                if (navDictionartyData.ContainsKey("MCE_ENTITY_TYPE"))
                {
                    matchingEntity = (PCL.Services.Models.Enrollment.MCEEnrollmentEntityType)navDictionartyData["MCE_ENTITY_TYPE"];
                }
            }

            // The fetch runs even when no enrollment number was passed.
            PCL.Services.Models.Enrollment.MCEnrollmentResponseExt response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            // A partial response is dropped, leaving _enrollmentResponse null, so the picker falls
            // back to the locale country or "US".
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                _enrollmentResponse = response.MCEnrollmentResponse;
            }
            // Must run after the fetch so the picker can use the delivery address country.
            SetUpPhoneEntityPgae();
            UpdateAccessibilityPlaceholder();
        }

        private void SetUpPhoneEntityPgae()
        {
            // Starts on SMS each time the page is set up.
            SelectedValidationType = 0;
            ValidationTypesList = MembershipInfoUtils.GetPhoneValidationTypes(AUTOMATIONID_SMS_RADIOBTN, AUTOMATIONID_VOICECALL_RADIOBTN, AppStringResources.sms_text, AppStringResources.voice_call);
            LightBackground = false;
            PhoneValidationTypeFont = MembershipInfoUtils.GetPhoneValidationTypeFont(DeviceInformation.OSType);
            // Only the ADD state fills the picker, titles and field enablement; any other state
            // leaves them at their defaults.
            if (matchingEntityEnum == PCL.Resources.Enumerations.MatchingEntityStateEnum.ADD)
            {
                SetUpCountryCodePicker();
                //get country code from enrollment info object
                ContinueButtonTxt = AppStringResources.continue_text;
                pageTitleText = AppStringResources.add_phone_number;
                PhoneVerificationMsgText = AppStringResources.phone_no_verification_msg3;

                IsAddingNewEntity = true;
                EnablePhoneNoField = true;
            }
        }

        /// <summary>
        /// With VoiceOver on, the field gets a placeholder written for screen readers; otherwise it
        /// gets the plain required-field hint.
        /// </summary>
        private void UpdateAccessibilityPlaceholder()
        {
            if (_voiceOverService != null && _voiceOverService.IsVoiceOverEnabled)
                PhoneNumberFieldHint = AppStringResources.accessibility_phone_placeholder;
            else
                PhoneNumberFieldHint = AppStringResources.phone_required_hint;
        }

        private void SetUpCountryCodePicker()
        {
            CountryPickerList = new List<PickerItem>();

            // Country order is delivery address country, then the selected locale's country, then
            // "US". For example, with no address country and locale country "CA", the result is
            // "CA".
            string enrollmentCountryCode = MembershipInfoUtils.GetEnrollmentCountryCode(_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress);

            if (string.IsNullOrEmpty(enrollmentCountryCode))
            {
                enrollmentCountryCode = !string.IsNullOrEmpty(AppValues.SelectedLocale?.Country) ? AppValues.SelectedLocale.Country : "US";
            }
            CountryPickerList = MembershipInfoUtils.GetCountryPickerList(AppValues.AvailableMyChoiceCountries, AppValues.TranslationCulture);
            // "US" is the fallback when no picker item matches. Setting CountryPickerItem here
            // also sets the length limit and clears PhoneNumber.
            CountryPickerItem = MembershipInfoUtils.GetPickerItemForCountryCode(CountryPickerList, enrollmentCountryCode, "US", AppValues.TranslationCulture);
        }

        private async Task ContinueButtonClickedAsync()
        {
            // Declared fresh, hiding the field of the same name, so the request carries only the
            // values set below.
            PCL.Services.Models.Enrollment.MCEEnrollmentEntityType matchingEntity = new PCL.Services.Models.Enrollment.MCEEnrollmentEntityType();
            String countryCode = GetSelectedCountryCode();
            // An empty number sets the field error and shows a review alert without calling the
            // service.
            if (string.IsNullOrEmpty(PhoneNumber))
            {
                PhoneNoErrorHandler = AppStringResources.contextualError_providePhoneNumber;
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.reviewInputs, AppStringResources.ok);
                return;
            }

            // The check is passed the US maximum length together with the chosen country code; how
            // non-US, non-CA and non-PR codes are judged rests with MembershipInfoUtils.
            if (!MembershipInfoUtils.IsPhoneNumberValidForUS_CA_PR(PhoneNumber, countryCode, AppConstants.US_PHONE_MAX_LENGTH))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.phoneIncorrectRegistrationFormat, AppStringResources.ok);
                return;
            }

            matchingEntity.EntityType = MyChoiceConstants.MATCHING_ENTITY_TYPE_PHONE;
            matchingEntity.EntityId = MyChoiceConstants.MATCHING_ENTITY_ID_MOBILE_PHONE;
            matchingEntity.EntityValue = PhoneNumber;
            // The dial prefix is looked up by the country code derived from the picker, not by the
            // display text.
            string countryDialCode = ResourceReader.GetCountryPrefix(countryCode, "PhoneCountryCode");

            // Compares the string form, so 0 gives SMS and any other value, such as 1, gives
            // voice.
            if (SelectedValidationType.ToString().Equals("0"))
            {
                matchingEntity.DeliveryMethod = MyChoiceConstants.MATCHING_ENTITY_DELIVERY_METHOD_SMS;
            }
            else
            {
                matchingEntity.DeliveryMethod = MyChoiceConstants.MATCHING_ENTITY_DELIVERY_METHOD_VOICE;
            }
            matchingEntity.CountryDialCode = countryDialCode;

            // Always sent as an add request, whatever the entity state.
            await ChangePhoneEntityAsync(matchingEntity, MyChoiceConstants.MATCHING_ENTITY_REQUEST_TYPE_ADD);
        }

        private string GetSelectedCountryCode()
        {
            // The picker item's display text. It is null when nothing is selected, which carries a
            // null name into the lookup.
            string COUNTRY_NAME = this.CountryPickerItem?.ToString();
            // Keeps the text before the first '+', trimmed, so "Canada +1" yields "Canada". Text
            // with no '+' is kept whole.
            var CNAME = COUNTRY_NAME?.Split('+')[0]?.Trim();
            var countryCode = ResourceReader.GetCountryCodeFromName(CNAME, AppValues.TranslationCulture);

            // Side effect: every code lookup also refreshes the accessibility text from the full
            // display text.
            SetAccessibilityCountryCode(COUNTRY_NAME);

            return countryCode;
        }

        private async Task ChangePhoneEntityAsync(PCL.Services.Models.Enrollment.MCEEnrollmentEntityType mceEnrollmentEntityType, string requestType)
        {
            // Shown here and dismissed after the try/catch on every path, since no catch rethrows.
            // It is also dismissed earlier inside the success and failure handlers.
            Progress.Show(AppStringResources.loading);
            MYCEnrollmentResponse mYCEnrollmentResponse = null;
            // Language and country are joined by an underscore, so "en" and "US" give "en_US";
            // with no locale the value is just "_".
            var appLan = (AppValues.SelectedLocale?.Language + "_" + AppValues.SelectedLocale?.Country);
            Dictionary<string, string> headersDictionary = MyChoiceEnrollmentUtils.GetHeadersForChangeEnrollmentEntityRequestAPI(AppValues.accessToken, AppValues.AuthenticationToken, "MOBILE", appLan);
            string endPoint = MyChoiceEnrollmentUtils.GetChangeEnrollmentEntityRequestApiEndpoint();
            ChangeEnrollmentMatchingEntityRequest changeEnrollmentMatchingEntityRequest = MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(_enrollmentNumber, mceEnrollmentEntityType);

            try
            {
                mYCEnrollmentResponse = await _myChoiceComponentService.AddPackageMatchingEntityPostAsync<MYCEnrollmentResponse>(changeEnrollmentMatchingEntityRequest, endPoint, headersDictionary);
                // Runs inside the try, so faults during the reload or navigation also land in the
                // catches below.
                await HandleMYCWSResponse(mYCEnrollmentResponse);
            }
            catch (ServiceAuthenticationException exc)
            {
                // These three service exceptions carry a response body. It is parsed into the
                // response model so GetMYCWSError can show the server's message.
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(exc.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (BadRequestException exc)
            {
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(exc.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (InternalServerRequestException exc)
            {
                mYCEnrollmentResponse = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(exc.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
            catch (System.Exception e)
            {
                // For any other exception, mYCEnrollmentResponse is still null if the post itself
                // threw, or holds the posted reply if later handling failed. GetMYCWSError
                // receives whichever applies.
                ExceptionHandler.Handle(e);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }

            Progress.Dismiss();
        }
        private async Task HandleMYCWSResponse(MYCEnrollmentResponse mYCEnrollmentResponse)
        {
            // On success the cache is cleared before refetching, so the reload returns the newly
            // added entity rather than stored data.
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(mYCEnrollmentResponse))
            {
                // The cache key comes from the earlier full response and is null if that fetch was
                // partial.
                _enrollmentService.ClearMyChoiceCache(_enrollmentResponse?.EnrollmentInformation?.EnrollmentNumber);
                MCEnrollmentResponseExt mceEnrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                // A partial refreshed response ends here with no alert or navigation, leaving the
                // user on this page.
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(mceEnrollmentResponseExt))
                {
                    _enrollmentResponse = mceEnrollmentResponseExt?.MCEnrollmentResponse;
                    await HandleResponseAsync(mceEnrollmentResponseExt);
                }
            }
            else
            {
                // The failure path clears the busy flag and the progress indicator before showing
                // the error alert.
                IsBusy = false;
                Progress.Dismiss();
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse), AppStringResources.ok);
            }
        }
        private async Task HandleResponseAsync(MCEnrollmentResponseExt response)
        {
            // Every branch below shows an alert and navigates, so the loading indicator goes first.
            Progress.Dismiss();
            if (matchingEntityEnum == PCL.Resources.Enumerations.MatchingEntityStateEnum.ADD)
            {
                // Looks for the entity whose value equals the entered number among the refreshed
                // matching entities.
                PCL.Services.Models.Enrollment.MCEEnrollmentEntityType newEntityInfoObject = MembershipInfoUtils.GetMatchingEntityInfoFromEntityValue(response.MCEnrollmentResponse?.EnrollmentInformation?.MatchingEntities, PhoneNumber);

                // A match leads, after the code-sent alert, to the verification page, which is
                // given the entity and the chosen SMS or voice type.
                if (newEntityInfoObject != null)
                {
                    await DialogService.DisplayAlertAsync("", AppStringResources.sent_verification_code, AppStringResources.ok);
                    string verificationType = MembershipInfoUtils.GetPhoneVerificationType(SelectedValidationType.ToString());
                    Dictionary<string, object> dataToPass = MembershipInfoUtils.GetEntityNavData(_enrollmentNumber, matchingEntityEnum, newEntityInfoObject, verificationType);
                    VerifyPhoneNoEntityPage verifyPhoneNoEntityPage = new VerifyPhoneNoEntityPage();
                    await NavigationService.PushAsync(verifyPhoneNoEntityPage, dataToPass);
                }
                else
                {
                    await DialogService.DisplayAlertAsync("", AppStringResources.pkg_matching_options_success_msg, AppStringResources.ok);
                    // Passes "isGetCachedData" set to true back to the previous page.
                    Dictionary<string, object> navData = new Dictionary<string, object> {
                                {"isGetCachedData", true }
                            };
                    await NavigationService.PopAsync(navData);
                }
            }
            else
            {
                // Any state other than ADD shows the deleted-number alert and returns to the root
                // page with the same navigation flag.
                await DialogService.DisplayAlertAsync("", AppStringResources.deleted_phone_number, AppStringResources.ok);
                Dictionary<string, object> navData = new Dictionary<string, object> {
                                {"isGetCachedData", true }
                            };
                await NavigationService.PopToRootAsync(navData);
            }
        }
        private async Task CancelButtonClickedAsync()
        {
            // Cancel button clicked
            await NavigationService.PopAsync();
        }

        private void SetAccessibilityCountryCode(string countryCode = "")
        {
            if (!string.IsNullOrWhiteSpace(countryCode))
            {
                // For a display text of "Canada +1", the result is the country-code prefix, then
                // "Canada +1", then " .", then the picker hint.
                AccessibilityCountryCode = AppStringResources.accessibility_country_code + countryCode + " ." + AppStringResources.accessibility_country_code_picker;
            }
            else
            {
                // Blank or missing text falls back to the picker hint alone.
                AccessibilityCountryCode = AppStringResources.accessibility_country_code_picker;
            }
        }
    }
}
