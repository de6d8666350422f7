/*
 * Collects a one-time credit card payment and its billing address, then hands the result back to
 * the page that opened this one. InitAsync must run first. It reads the navigation dictionary,
 * loads tracking details, pulls cached enrollment data and fills the billing address, name fields
 * and picker lists. Submitting runs CheckRequiredFieldsAsync, which ranks the first problem found
 * as an ErrorEnum. On NoError the card, address and name inputs go through PaymentUtils into one
 * payment object, which is passed back on PopAsync. On any other result a matching alert is shown.
 * Validation messages are kept on the shared field data objects that the view binds to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Common;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Payment
{
    /// <summary>
    /// This is the view model for the one time payment within the FFM Audit or FFM Change flows only
    /// (Enforce Payment When Present (EPWP)).
    /// </summary>
    public class OneTimePaymentViewModel : BaseViewModel
    {
        #region Private Fields

        private string nameField;

        private PickerItem selectedMonthField;
        private PickerItem selectedYearField;
        private PickerItem selectedCardTypeField;

        private List<PickerItem> monthListField;
        private List<PickerItem> yearListField;
        private List<PickerItem> cardTypeListField;

        private string monthTitleField;
        private string yearTitleField;
        private string cardTypeTitleField;

        /// <summary>
        /// Built in InitAsync by PaymentUtils.CreateBillingAddress and later validated through
        /// SetReady and GetIsValid when the form is submitted.
        /// </summary>
        private AddressType _billingAddress;

        /// <summary>
        /// Stays null when no tracking details could be loaded. Null here makes
        /// CheckRequiredFieldsAsync require the first and last name and skips the DCR-only name
        /// rules.
        /// </summary>
        private TrackingDetailsForm _trackForm;

        /// <summary>
        /// Read from the cache using a key built from _enrollmentNumber. It is null whenever
        /// nothing is cached under that key.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;

        private string _enrollmentNumber;

        /// <summary>
        /// The DCR address passed in through navigation data under "ADDRESS_KEY". When its Name is
        /// set, it overrides the prefilled first and last name.
        /// </summary>
        private PCL.Services.Models.Profile.AddressType _userInputDCRAddress;

        private readonly ITrackingDetailsService _trackingDetailsService;

        /// <summary>
        /// Taken from navigation data. If absent, a null tracking number is passed to the tracking
        /// service.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// These four field data objects are created once in the constructor. InitAsync, the
        /// validators and the view all read and write their Value, UserMessage and
        /// ValidationContext.
        /// </summary>
        public IValidationFieldData<string, object> CreditCardNumberFieldData { get; private set; }
        public IValidationFieldData<string, object> VerifyCodeFieldData { get; private set; }
        public IValidationFieldData<string, object> FirstNameFieldData { get; private set; }
        public IValidationFieldData<string, object> LastNameFieldData { get; private set; }

        public string Name
        {
            get => nameField;
            set
            {
                nameField = value;
                OnPropertyChanged();
            }
        }

        public PickerItem SelectedMonth
        {
            get => selectedMonthField;
            set
            {
                selectedMonthField = value;
                OnPropertyChanged();
            }
        }

        public PickerItem SelectedYear
        {
            get => selectedYearField;
            set
            {
                selectedYearField = value;
                OnPropertyChanged();
            }
        }

        public PickerItem SelectedCardType
        {
            get => selectedCardTypeField;
            set
            {
                selectedCardTypeField = value;
                OnPropertyChanged();
            }
        }

        public List<PickerItem> MonthList
        {
            get => monthListField;
            set
            {
                monthListField = value;
                OnPropertyChanged();
            }
        }

        public List<PickerItem> YearList
        {
            get => yearListField;
            set
            {
                yearListField = value;
                OnPropertyChanged();
            }
        }

        public List<PickerItem> CardTypeList
        {
            get => cardTypeListField;
            set
            {
                cardTypeListField = value;
                OnPropertyChanged();
            }
        }

        public string MonthTitle
        {
            get => monthTitleField;
            set
            {
                monthTitleField = value;
                OnPropertyChanged();
            }
        }

        public string YearTitle
        {
            get => yearTitleField;
            set
            {
                yearTitleField = value;
                OnPropertyChanged();
            }
        }

        public string CardTypeTitle
        {
            get => cardTypeTitleField;
            set
            {
                cardTypeTitleField = value;
                OnPropertyChanged();
            }
        }

        public AddressType BillingAddress
        {
            get => _billingAddress;
            set
            {
                _billingAddress = value;
                OnPropertyChanged();
            }
        }

        public ICommand SubmitCreditCardCommand
        {
            get
            {
                // Each read of this property builds a new Command. Submission is gated by the base
                // class CanExecute.
                return new Command(async () => await SubmitCreditCardCommandAsync(), CanExecute);
            }
        }

        /// <summary>
        /// Pops without a result, so the previous page receives no payment object.
        /// </summary>
        public ICommand CancelCommand => new Command(async () => await App.NavigationService.PopAsync(), CanExecute);

        #endregion Public Properties

        #region Constructor

        public OneTimePaymentViewModel(ITrackingDetailsService trackingDetailsService)
        {
            _trackingDetailsService = trackingDetailsService;
            // Runs here so the field data objects exist before InitAsync's SetNameFieldData writes
            // their values.
            SetupFieldData();
        }

        #endregion Constructor

        /// <summary>
        /// Listed roughly in the order CheckRequiredFieldsAsync can report them. Only the first
        /// problem found is kept, and DisplayProperErrorMessageAsync maps each non-NoError value to
        /// one alert.
        /// </summary>
        public enum ErrorEnum
        {
            NoError,
            MissingFieldError,
            CardError,
            CardType,
            CardDate
        }

        public override async Task InitAsync(object navigationData = null)
        {
            await base.InitAsync(navigationData);

            Progress.Show(AppStringResources.loading);

            AssignNavigationData(navigationData);

            // A failed or errored lookup yields null here, and later steps treat null as having no
            // tracking form.
            _trackForm = await GetTrackingDetailsFormAsync(_trackRequestInfo?.TrackingNumber);

            //For the user this is the mc enrollment data but a mail innovation pcl operations is using an ffm profile.
            //Do not force the cast or verify assumption that the information is a mc enrollment profile.
            _enrollmentResponse = CacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(_enrollmentNumber));

            //Depending on if the free form address or user entry field is used determines how the BillingAddress is created.
            //So the dcr address from the cache is sent in.
            BillingAddress = PaymentUtils.CreateBillingAddress
                (_trackForm, _userInputDCRAddress, _enrollmentResponse, LocalStore.AppValues.TranslationCulture);

            // Name holds a display name derived from the tracking form and enrollment. On submit
            // it is passed again to SetupFirstNameForBackend along with the typed first name.
            Name = PaymentUtils.GetNameForBillingAddress(_trackForm, _enrollmentResponse);

            // Must run after _trackForm, _enrollmentResponse and _userInputDCRAddress are
            // assigned, because it reads all three.
            SetNameFieldData();

            // Applies title capitalization to every user entry field of the billing address just
            // built.
            var addressFields = BillingAddress.UserEntryFields.ToArray();
            var autoOption = AutoCapitalizationOption.Title;
            FieldData.SetCapOptionsOnFields(autoOption, addressFields);

            //create credit card lists
            CardTypeList = PaymentUtils.CreateCreditCardList();
            // The month list depends on the translation culture, while the year and card type
            // lists are built without one.
            MonthList = PaymentUtils.CreateCreditCardMonthList(LocalStore.AppValues.TranslationCulture);
            YearList = PaymentUtils.CreateCreditCardYearList();

            //create list titles
            MonthTitle = $"{ AppStringResources.month }*";
            // The trailing asterisk marks each picker title as a required choice.
            YearTitle = $"{ AppStringResources.year }*";
            CardTypeTitle = $"{ AppStringResources.cardType }*";

            Progress.Dismiss();
        }

        public async Task SubmitCreditCardCommandAsync()
        {
            //Analytics for the button is already in pay. Done to check the URL to be sent
            ReportAnalytics("onButtonClick", "11.16");

            // Every field is validated before anything is built. Only NoError leads to the payment
            // object.
            var isValidInputResult = await CheckRequiredFieldsAsync();

            if (isValidInputResult == ErrorEnum.NoError)
            {
                // NoError guarantees SelectedCardType, SelectedMonth and SelectedYear are non-null
                // with non-empty ids, so these dereferences hold. The year is read from
                // Description, while month and card type use UniqueID, matching what validation
                // checked.
                var cardInformation = PaymentUtils.SetupCardInfoTypeFromUserInput
                    (CreditCardNumberFieldData.Value, SelectedCardType.UniqueID, SelectedYear.Description,
                        SelectedMonth.UniqueID, VerifyCodeFieldData.Value);

                var billingAddressInfo = PaymentUtils
                    .SetupBillingAddressFromUserInput(BillingAddress);

                var lastName = LastNameFieldData.Value;
                // Both the typed first name and the derived Name are handed over. PaymentUtils
                // decides which value the backend receives.
                var firstName = PaymentUtils.SetupFirstNameForBackend(FirstNameFieldData.Value, Name);

                var result = PaymentUtils.SetupProfilePaymentInfoType(cardInformation, billingAddressInfo, firstName, lastName);

                // The payment object becomes the navigation result for the page below this one.
                await App.NavigationService.PopAsync(result);
            }
            else
            {
                await DisplayProperErrorMessageAsync(isValidInputResult);
            }
        }

        /// <summary>
        /// Displays the error message based on the validity enumeration for the one time payment form.
        /// </summary>
        /// <param name="isValidInputResult">The input form status return.</param>
        private async Task DisplayProperErrorMessageAsync(ErrorEnum isValidInputResult)
        {
            // NoError falls through every branch, so nothing is shown. All alerts use an empty
            // title and an OK button.
            if (isValidInputResult == ErrorEnum.MissingFieldError)
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.missingRequiredField,
                    AppStringResources.ok);
            }
            else if (isValidInputResult == ErrorEnum.CardError)
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.credit_card_error_msg,
                    AppStringResources.ok);
            }
            else if (isValidInputResult == ErrorEnum.CardType)
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.credit_card_type_error_msg,
                    AppStringResources.ok);
            }
            else if (isValidInputResult == ErrorEnum.CardDate)
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.credit_card_exp_date_error_msg,
                    AppStringResources.ok);
            }
        }

        /// <summary>
        /// Sets the first and last name fields from the web response.
        /// </summary>
        private void SetNameFieldData()
        {
            // Enrollment names are applied only when both first and last are present. With just
            // one present, neither field is touched.
            if (!string.IsNullOrEmpty(_enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.FirstName) &&
                !string.IsNullOrEmpty(_enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.LastName))
            {
                FirstNameFieldData.Value = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.FirstName;
                LastNameFieldData.Value = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName;
            }

            //if dcr address is saved into cache from the DCR address controller then the dcr address is not null
            //so set that as the default.
            //Get the name and split it into First and Last Name

            if (!string.IsNullOrEmpty(_userInputDCRAddress?.Name))
            {
                // Split() with no arguments breaks on each whitespace character. "Ana Maria Lopez"
                // gives first "Ana" and last "Maria", and "Lopez" is dropped. "Ana  Lopez" gives
                // ["Ana", "", "Lopez"], so the empty second token leaves the last name unchanged,
                // possibly still the enrollment value.
                var fullName = _userInputDCRAddress.Name.Split();
                FirstNameFieldData.Value = fullName[0];
                // A one-word name sets only the first name. The last name keeps whatever was
                // assigned before.
                if (fullName.Length > 1 && !string.IsNullOrEmpty(fullName[1]))
                {
                    LastNameFieldData.Value = fullName[1];
                }
            }

            // In the DCR flow both names become required and are put in the submitting context.
            // For these fields, that context makes an empty-name check set its message.
            if (_trackForm != null && _trackForm.IsDCRFlow)
            {
                LastNameFieldData.IsRequired = true;
                FirstNameFieldData.IsRequired = true;
                FirstNameFieldData.ValidationContext = UIValidationContext.IsSubmitting;
                LastNameFieldData.ValidationContext = UIValidationContext.IsSubmitting;
            }
        }

        /// <summary>
        /// This method takes in the navigation data object. If it is null then
        /// do not perform any operations. Otherwise, cast it to a dictionary containing
        /// the track request info, enrollment number, and address.
        /// </summary>
        /// <param name="navigationData">The navigation data object from the previous view.</param>
        private void AssignNavigationData(object navigationData)
        {
            // A direct cast, so a non-null value that is not a Dictionary<string, object> throws
            // InvalidCastException. Each value cast below throws in the same way if its type
            // differs.
            var data = (Dictionary<string, object>)navigationData;

            // With null data or a missing key, the matching field keeps its previous value, which
            // is null on a first InitAsync.
            if (data != null)
            {
                if (data.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
                {
                    _trackRequestInfo = (TrackRequestInfo)data["TRACKING_REQUEST_INFO_KEY"];
                }

                if (data.ContainsKey("ENROLLMENT_KEY"))
                {
                    _enrollmentNumber = (string)data["ENROLLMENT_KEY"];
                }

                if (data.ContainsKey("ADDRESS_KEY"))
                {
                    _userInputDCRAddress = (PCL.Services.Models.Profile.AddressType)data["ADDRESS_KEY"];
                }
            }
        }

        /// <summary>
        /// This method sets up the field data for the one time payment. It is a very basic
        /// set up for the properties within validation field data.
        /// </summary>
        private void SetupFieldData()
        {
            // Both name fields use word capitalization and validate through IsFirstNameEmptyAsync
            // and IsLastNameEmptyAsync, which also set their messages.
            FirstNameFieldData = new ValidationFieldData<string, object>
            (null,
                AppStringResources.firstNameHint,
                null,
                null,
                true,
                false,
                true,
                35,
                KeyboardType.Default,
                AutoCapitalizationOption.Words,
                null,
                null,
                null,
                true,
                true,
                IsFirstNameEmptyAsync,
                null);

            LastNameFieldData = new ValidationFieldData<string, object>
            (null,
                AppStringResources.lastNameHint,
                null,
                null,
                true,
                false,
                true,
                35,
                KeyboardType.Default,
                AutoCapitalizationOption.Words,
                null,
                null,
                null,
                true,
                true,
                IsLastNameEmptyAsync,
                null);

            // Object initializers run after the constructor, so IsRequired and the numeric
            // keyboard set here override the Default keyboard passed in. The same applies to the
            // verification code field.
            CreditCardNumberFieldData = new ValidationFieldData<string, object>
            (null,
                AppStringResources.cardNumber,
                null,
                null,
                true,
                false,
                true,
                int.MaxValue,
                KeyboardType.Default,
                AutoCapitalizationOption.None,
                null,
                null,
                null,
                false,
                true,
                new NullOrEmptyStringCheckerAndErrorNotifier
                    { ErrorMessage = AppStringResources.credit_card_error }.Handler,
                null)
            {
                IsRequired = true,
                Keyboard = KeyboardType.NumericAndDecimal,
            };

            VerifyCodeFieldData = new ValidationFieldData<string, object>
            (null,
                AppStringResources.verify_code,
                null,
                null,
                true,
                false,
                true,
                int.MaxValue,
                KeyboardType.Default,
                AutoCapitalizationOption.None,
                null,
                null,
                null,
                false,
                true,
                new NullOrEmptyStringCheckerAndErrorNotifier
                    { ErrorMessage = AppStringResources.enter_verification_code }.Handler,
                null)
            {
                IsRequired = true,
                Keyboard = KeyboardType.NumericAndDecimal
            };
        }

        /// <summary>
        /// Gets the tracking details form for the UI.
        /// </summary>
        /// <param name="trackingKey">The tracking number.</param>
        /// <returns>The Tracking Details Form.</returns>
        private async Task<TrackingDetailsForm> GetTrackingDetailsFormAsync(string trackingKey)
        {
            var getFullTrackingDetailsResponse =
                await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey,
                    LocalStore.AppValues.SelectedLocale);

            // A null response gives null?.HasError, which is null, so the comparison with false
            // fails and null is returned. HasError true also returns null. Only an explicit false
            // converts the track response.
            return getFullTrackingDetailsResponse?.HasError == false
                ? getFullTrackingDetailsResponse.TrackResponse.ToTrackingResult(true, false)
                : null;
        }

        /// <summary>
        /// This task validates the entire form. It checks the first and last name fields when no
        /// enrollment options are present, checks the billing address, then the card selections,
        /// the card number and the verification code. The first problem found decides the result.
        /// </summary>
        /// <returns>
        /// The <see cref="ErrorEnum"/> describing the first problem found, or no error.
        /// </returns>
        public async Task<ErrorEnum> CheckRequiredFieldsAsync()
        {
            // Switches the card and code fields into submitting context before their validators
            // run below.
            CreditCardNumberFieldData.ValidationContext = UIValidationContext.IsSubmitting;
            VerifyCodeFieldData.ValidationContext = UIValidationContext.IsSubmitting;

            var isValidEnum = ErrorEnum.NoError;

            // Reduces to: no tracking form, no MyChoiceResponse, or no EnrollmentOptions. Only in
            // those cases are the first and last names checked here.
            if (_trackForm == null ||
                (_trackForm != null && _trackForm.MyChoiceResponse == null) ||
                (_trackForm != null && _trackForm.MyChoiceResponse != null && _trackForm.MyChoiceResponse.EnrollmentOptions == null))
            {
                if (FirstNameFieldData.IsNullOrEmpty)
                {
                    FirstNameFieldData.UserMessage = AppStringResources.provideFirstName;
                    if (isValidEnum == ErrorEnum.NoError)
                    {
                        isValidEnum = ErrorEnum.MissingFieldError;
                    }
                }

                if (LastNameFieldData.IsNullOrEmpty)
                {
                    LastNameFieldData.UserMessage = AppStringResources.provideLastName;
                    if (isValidEnum == ErrorEnum.NoError)
                    {
                        isValidEnum = ErrorEnum.MissingFieldError;
                    }
                }
            }

            //Error Message for DCR free form address field is taken care of
            //in the control.

            BillingAddress.SetReady();
            // Address problems only report MissingFieldError. When the address fails, the whole
            // card picker branch is skipped.
            var isAddressValid = await BillingAddress.GetIsValid();
            if (!isAddressValid)
            {
                if (isValidEnum == ErrorEnum.NoError)
                {
                    isValidEnum = ErrorEnum.MissingFieldError;
                }
            }
            else
            {
                // Despite its name, isCardInfoValid ends up true when the card number fails
                // validation. If the number passes, it is true when the verification code fails.
                var isCardInfoValid = !await CreditCardNumberFieldData.GetIsValid();
                if (!isCardInfoValid)
                {
                    isCardInfoValid = !await VerifyCodeFieldData.GetIsValid();
                }

                // With a failing card number or code and no picker chosen at all, the card number
                // field gets the mc_9600610 message and the result is MissingFieldError.
                if (isCardInfoValid && SelectedCardType == null && SelectedMonth == null && SelectedYear == null)
                {
                    CreditCardNumberFieldData.UserMessage = AppStringResources.mc_9600610;
                    if (isValidEnum == ErrorEnum.NoError)
                    {
                        isValidEnum = ErrorEnum.MissingFieldError;
                    }
                }
                else
                {
                    // Treats a picker as missing when it is null or its id is empty, using
                    // Description for the year. No card type plus a missing month or year gives
                    // CardError. Only a missing type gives CardType. A type with a missing month
                    // or year gives CardDate. For example, type Visa with a null month is
                    // CardDate.
                    if ((SelectedCardType == null || (SelectedCardType != null && string.IsNullOrEmpty(SelectedCardType.UniqueID)))
                        && (SelectedMonth == null || (SelectedMonth != null && string.IsNullOrEmpty(SelectedMonth.UniqueID))
                        || SelectedYear == null || (SelectedYear != null && string.IsNullOrEmpty(SelectedYear.Description))))
                    {
                        if (isValidEnum == ErrorEnum.NoError)
                        {
                            isValidEnum = ErrorEnum.CardError;
                        }
                    }
                    else if (SelectedCardType == null || (SelectedCardType != null && string.IsNullOrEmpty(SelectedCardType.UniqueID)))
                    {
                        if (isValidEnum == ErrorEnum.NoError)
                        {
                            isValidEnum = ErrorEnum.CardType;
                        }
                    }
                    else if (SelectedMonth == null || (SelectedMonth != null && string.IsNullOrEmpty(SelectedMonth.UniqueID))
                        || SelectedYear == null || (SelectedYear != null && string.IsNullOrEmpty(SelectedYear.Description)))
                    {
                        if (isValidEnum == ErrorEnum.NoError)
                        {
                            isValidEnum = ErrorEnum.CardDate;
                        }
                    }
                }
            }

            // Runs regardless of the branches above, so the card and code messages are shown even
            // when an earlier problem already decided the result.
            if (!await CreditCardNumberFieldData.GetIsValid())
            {
                CreditCardNumberFieldData.UserMessage = AppStringResources.mc_9600610;
                if (isValidEnum == ErrorEnum.NoError)
                {
                    isValidEnum = ErrorEnum.MissingFieldError;
                }
            }

            if (!await VerifyCodeFieldData.GetIsValid())
            {
                VerifyCodeFieldData.UserMessage = AppStringResources.enter_verification_code;
                if (isValidEnum == ErrorEnum.NoError)
                {
                    isValidEnum = ErrorEnum.MissingFieldError;
                }
            }

            // Every check only sets isValidEnum while it is still NoError. The earliest failing
            // check therefore decides the returned value.
            return isValidEnum;
        }

        /// <summary>
        /// This task checks if the first name is empty.
        /// </summary>
        /// <param name="field">The information for the field.</param>
        /// <returns>A Boolean indicating if the value is empty <see cref="bool"/></returns>
        private async Task<bool> IsFirstNameEmptyAsync(IValidationFieldData field)
        {
            // Empty here includes whitespace-only, so "   " counts as empty. A true result is the
            // failing case.
            var validationData = field as IValidationFieldData<string, object>;
            var result = string.IsNullOrWhiteSpace(validationData.Value);

            // Cleared first so a message from an earlier failed check disappears once a name is
            // entered.
            validationData.UserMessage = null;

            if (result == true)
            {
                // Outside the submitting and dynamic contexts, an empty name still returns true
                // but leaves no message.
                if (validationData.ValidationContext == UIValidationContext.IsSubmitting || validationData.ValidationContext == UIValidationContext.Dynamic)
                {
                    validationData.UserMessage = AppStringResources.provideFirstName;
                }
            }
            return result;
        }

        /// <summary>
        /// This task checks if the last name is empty.
        /// </summary>
        /// <param name="field">The information for the field.</param>
        /// <returns>A Boolean indicating if the value is empty <see cref="bool"/></returns>
        private async Task<bool> IsLastNameEmptyAsync(IValidationFieldData field)
        {
            var validationData = field as IValidationFieldData<string, object>;
            // Mirrors IsFirstNameEmptyAsync. Whitespace counts as empty, the old message is
            // cleared, and provideLastName is set only in the submitting or dynamic context.
            var result = string.IsNullOrWhiteSpace(validationData.Value);

            validationData.UserMessage = null;

            if (result == true)
            {
                if (validationData.ValidationContext == UIValidationContext.IsSubmitting || validationData.ValidationContext == UIValidationContext.Dynamic)
                {
                    validationData.UserMessage = AppStringResources.provideLastName;
                }
            }
            return result;
        }
    }
}
