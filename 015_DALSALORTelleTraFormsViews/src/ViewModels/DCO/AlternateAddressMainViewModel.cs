/*
 * View model for a page that sends a tracked package to an alternate address. InitAsync reads the
 * tracking request from the navigation data, loads the package's tracking details, and seeds an
 * empty address with the package's country. It also starts building a fraud-info string in the
 * background. The user fills the address and the recipient fields by hand, or from the address
 * book or phone contacts; those pages receive this object and call ReturnContactData with the
 * chosen entry. ReviewAndPaymentCommandAsync validates every field in a fixed order and then
 * pushes the review-and-payment page with the collected data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;
using Enumerations = DALSALOR.TelleTra.PCL.Resources.Enumerations;
using static DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    /// <summary>
    /// Implements IReturnContactData so the address book pages, which get this instance under
    /// "CONTACT_DATA_KEY", can hand the chosen contact back through ReturnContactData.
    /// </summary>
    public class AlternateAddressMainViewModel: BaseViewModel, IReturnContactData
    {
        #region Private

        private TrackingDetailsForm _trackForm;
        private AddressType _address;
        private readonly ITrackingDetailsService _trackingDetailsService;
        private readonly IFraudInfoService _fraudInfoService;
        private IVoiceOverService _voiceOverService;
        private string _trackingNumber;
        private LocationInfo _originalAddress;
        /// <summary>
        /// Starts as the plain Blackbox value and is replaced by the JSON string only when
        /// GenerateFraudInfoProviderString finishes; a review started before then sends this
        /// initial value.
        /// </summary>
        private string _fraudInfoProviderString = LocalStore.AppValues.Blackbox;
        /// <summary>
        /// Culture used to localize the country and state names shown for the package's country.
        /// </summary>
        private CultureInfo _cultureInfo;
        private ContactInfoType _requesterInfo;
        /// <summary>
        /// Limit passed to the recipient name field in the constructor.
        /// </summary>
        private const int RECIPIENT_NAME_MAX_LENGTH = 35;
        private bool _isSurePostUpgrade;

        private TrackRequestInfo _trackRequestInfo;
        #endregion

        #region Field Datas

        public IValidationFieldData<string, object> RecipientNameField { get; private set; }
        public IValidationFieldData<string, object> RecipientPhoneNoField { get; private set; }
        public IValidationFieldData<string, object> RecipientExtField { get; private set; }

        #endregion

        #region Properties

        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                _trackingNumber = value;
                OnPropertyChanged();
            }
        }

        public LocationInfo OriginalAddress
        {
            get => _originalAddress;
            set
            {
                _originalAddress = value;
                OnPropertyChanged();
            }
        }

        public AddressType SelectedAddress
        {
            get => _address;
            set
            {
                _address = value;

                _address.AddressLine1FieldData.ValueChanged += (s, e) =>
                {
                    _address.AddressLine2FieldData.IsRequired = false;
                };

                OnPropertyChanged();
            }
        }

        public ContactInfoType RequesterInfo
        {
            get => _requesterInfo;
            set
            {
                _requesterInfo = value;
                OnPropertyChanged();
            }
        }
        public bool IsSurePostUpgrade
        {
            get => _isSurePostUpgrade;
            set
            {
                _isSurePostUpgrade = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each read of these properties builds a new Command. All three share the base CanExecute
        /// check. The address book command forwards its parameter, a search type, to
        /// HandleAddressSearchAsync.
        /// </summary>
        public ICommand SearchAddressBookCommand => new Command(
            async (address) => await HandleAddressSearchAsync(address), CanExecute);

        public ICommand SearchPhoneContactsCommand => new Command(async () => await SearchPhoneContactsCommandAsync(), CanExecute);

        public ICommand ReviewAndPaymentCommand => new Command(async () => await ReviewAndPaymentCommandAsync(), CanExecute);

        #endregion

        #region Constructors

        public AlternateAddressMainViewModel(
            ITrackingDetailsService trackingDetailsService, IFraudInfoService fraudInfoService, IVoiceOverService voiceOverService)
        {
            _trackingDetailsService = trackingDetailsService;
            _fraudInfoService = fraudInfoService;
            _voiceOverService = voiceOverService;
            _cultureInfo = AppValues.TranslationCulture;

            RecipientNameField = new ValidationFieldData<string, object>(
                null, AppStringResources.contact_name.ChangeRequiredTextForVoiceOver(_voiceOverService.IsVoiceOverEnabled), null, null, true, false, true, RECIPIENT_NAME_MAX_LENGTH, KeyboardType.Text, 
                AutoCapitalizationOption.Words, null, null, null, true, true,
                new NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = AppStringResources.provide_contact_name }.Handler, null);

            // One validator instance whose pattern is chosen just before each validation run, from
            // the field's current MaxLength.
            var phoneValidator = new RegexBasedValidatorAndErrorNotifier { ErrorMessage = AppStringResources.provide_recipient_phno };

            phoneValidator.ValidationStart += (sender, e) =>
            {
                // When MaxLength equals the US phone length, exactly ten digits are required, so
                // "5551234567" passes and "55512" fails. Any other length accepts up to fifteen
                // digits, including "55512".
                phoneValidator.ValidPattern =
                    e.Source.MaxLength == AppConstants.US_PHONE_MAX_LENGTH ?
                        @"^\d{10}$" : @"^\d{0,15}$";
            };

            // The phone field starts with no practical length limit. InitAsync narrows it once the
            // address country is known, and that limit also selects the regex above.
            RecipientPhoneNoField = new ValidationFieldData<string, object>(
                null, AppStringResources.phoneHint.ChangeRequiredTextForVoiceOver(_voiceOverService.IsVoiceOverEnabled), null, null, true, false, true, Int32.MaxValue, KeyboardType.Numeric, 
                AutoCapitalizationOption.None, null, null, null, true, true,
                new NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = AppStringResources.provide_recipient_phno }.Handler, phoneValidator.Handler);

            // The extension is capped at 4 characters and, unlike the name and phone fields, is
            // given no validators, so it can be left empty.
            RecipientExtField = new ValidationFieldData<string, object>(
                null, AppStringResources.extHint, null, null, true, false, true, 4,
                KeyboardType.Numeric, AutoCapitalizationOption.None, null, null, null, false, true, null, null);
        }

        #endregion     
        
        #region Public
        /// <summary>
        /// The order matters. Navigation data must be read first, because _trackRequestInfo
        /// supplies the tracking number, so a null navigationData fails here. The address must
        /// exist before the phone length is derived from it. Requester info and the SurePost flag
        /// both come from the loaded tracking form.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);
            // Started without awaiting, so a geolocation lookup cannot delay the page. Its result
            // only reaches _fraudInfoProviderString when it completes.
            _ = Task.Run(async () =>
            {
                await GenerateFraudInfoProviderString();
            });
            _trackForm = await Utils.GetTrackingDetailsFormAsync(
                _trackRequestInfo.TrackingNumber, 
                _trackingDetailsService,
                AppValues.SelectedLocale,
                AppValues.HasMyChoice);

            UpdateViewWithTrackingInfo();
            SetupSelectedAddress();
            RecipientPhoneNoField.MaxLength = AlternateAddressUtils.GetMaxPhoneNumberLength(SelectedAddress);
            RequesterInfo = DeliveryChangeUtils.CreateRequesterInfo(_trackForm);
            IsSurePostUpgrade = AlternateAddressUtils.IsAlternateAddressSurepostUpgradeEligible(_trackForm);
        }

        public async Task SearchPhoneContactsCommandAsync()
        {
            Progress.Show();
            IsBusy = true;

            // Without contacts permission the user only sees an alert, and no contact page opens.
            if (await FormUtils.HasContactsPermissions())
            {
                // Reuses the address book command with the phone-contacts type, which sends
                // HandleAddressSearchAsync to the contact page.
                SearchAddressBookCommand.Execute(Enumerations.SearchAddressBookType.phoneContacts);
            }
            else
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.enable_contacts,
                    AppStringResources.ok);
            }

            IsBusy = false;
            Progress.Dismiss();
        }

        public async Task ReviewAndPaymentCommandAsync()
        {
            Progress.Show();
            IsBusy = true;

            // Navigation happens only when every field passes validation. Otherwise
            // AllEntriesValid has already shown the alert, and the user stays on this page.
            if(await AllEntriesValid())
            {
                // The data for the next page is collected here: the address, the raw recipient
                // field values, the requester info, the original tracking request and the current
                // fraud-info string.
                var navData = AlternateAddressUtils.CreateDataForReviewPaymentPage(
                                            SelectedAddress, 
                                            RecipientNameField.Value,
                                            RecipientPhoneNoField.Value,
                                            RecipientExtField.Value,
                                            RequesterInfo,
                                            _trackRequestInfo,
                                            _fraudInfoProviderString);

                await NavigationService.PushAsync(new AlternateAddressReviewAndPaymentPage(), navData);
            }

            IsBusy = false;
            Progress.Dismiss();
        }

        public void ReturnContactData(object contactdata)
        {
            // A null result, such as a lookup ended without a choice, leaves every field
            // unchanged. Any other value must be an AddressBookType, or the cast throws.
            if(contactdata != null)
            {
                AddressBookEntrySelected((AddressBookType)contactdata);
            }
        }

        #endregion

        #region Private Methods
        private async Task GenerateFraudInfoProviderString()
        {
            // When no location is available, the session ID is still requested, with a latitude
            // and longitude of 0.
            var location = await FraudInfoProviderUtils.GetGeolocation();
            var data = string.Empty;

            if(location != null)
            {
                data = await _fraudInfoService.GetSolviNiaSessionID(location.Latitude, location.Longitude);
            }
            else
            {
                data = await _fraudInfoService.GetSolviNiaSessionID(0d, 0d);
            }

            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(Blackbox, data);
        }

        /// <summary>
        /// navigationData must be a Dictionary&lt;string, object&gt; containing
        /// "TRACKING_REQUEST_INFO_KEY". A non-dictionary throws on the cast, and a missing key
        /// throws on the indexer. A null value leaves _trackRequestInfo unset.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            var navData = (Dictionary<string, object>)navigationData;

            if (navData != null)
            {
                _trackRequestInfo = (TrackRequestInfo)navData["TRACKING_REQUEST_INFO_KEY"];
            }
        }

        private void UpdateViewWithTrackingInfo()
        {
            if(_trackForm != null)
            {
                // Both values are read with null-conditional access, so a form without package or
                // ship-to data shows blanks instead of failing.
                TrackingNumber = _trackForm.TrackPackage?.TrackingNumber;
                OriginalAddress = _trackForm?.ShipToAddressType?.ToLocationInfo();
            }
        }

        /// <summary>
        /// Uses the MyChoice call when AppValues.HasMyChoice is set, and the session call
        /// otherwise. It returns the converted result only when a response exists and reports no
        /// error, and null in every other case.
        /// </summary>
        private async Task<TrackingDetailsForm> GetTrackingDetailsForm(string trackingKey)
        {
            TrackResponseExt trackResponseExt = AppValues.HasMyChoice ? 
                await _trackingDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(trackingKey, AppValues.SelectedLocale) : await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale);

            return trackResponseExt != null && !trackResponseExt.HasError ? trackResponseExt.TrackResponse.ToTrackingResult(true, false) : null;
        }

        private void SetupSelectedAddress()
        {
            SelectedAddress = new AddressType();
            SelectedAddress.AddressLine3FieldData.IsVisible = false;
            SelectedAddress.AddressLine2FieldData.MaxLength = AddressType.ADDRESS_LINE2_DC_MAX_LENGTH;
            SelectedAddress.AddressLine3FieldData.MaxLength = AddressType.ADDRESS_LINE3_DC_MAX_LENGTH;
            SelectedAddress.CountryCode = Utils.GetPackageCountryCode(_trackForm);
            SelectedAddress.Country = ResourceReader.GetFullCountryName(SelectedAddress.CountryCode, _cultureInfo);
            FieldData.SetCapOptionsOnFields(AutoCapitalizationOption.Sentences, SelectedAddress.UserEntryFields.ToArray());
        }
        
        private async Task HandleAddressSearchAsync(object addressType)
        {
            Progress.Show();
            IsBusy = true;
            // Both target pages receive the same data: the tracking request and this view model,
            // which they call back through ReturnContactData.
            var pageData = new Dictionary<string, object> { { "TRACKING_REQUEST_INFO_KEY", _trackRequestInfo }, { "CONTACT_DATA_KEY", this } };

            // Only the "LOAD_DALSALOR_ADDRESS_SEARCH" result opens the Dalsalor address book.
            // Every other search type, phone contacts among them, opens the contact page.
            if (DeliveryChangeUtils.GetWhatSearchTypeUserWantsToPerform(addressType).Equals("LOAD_DALSALOR_ADDRESS_SEARCH"))
            {
                await NavigationService.PushAsync(new DalsalorAddressBookPage(), pageData);
            }
            else
            {
                await NavigationService.PushAsync(new ContactAddressBookPage(), pageData);
            }

            IsBusy = false;
            Progress.Dismiss();
        }

        private void AddressBookEntrySelected(AddressBookType userSelectedAddress)
        {
            // The contact's state is matched against the package country's state list.
            // SingleOrDefault throws if more than one state matches, and returns an empty entry
            // when none does, which leaves the contact's own state value untouched.
            var stateList = ResourceReader.GetStateList(Utils.GetPackageCountryCode(_trackForm), _cultureInfo);

            var theSelectedOption = stateList?.SingleOrDefault(i => DeliveryChangeUtils.CompareStateForCountryVsSelectedAddress(i, userSelectedAddress));
            if(theSelectedOption?.Key != null && theSelectedOption?.Value != null)
            {
                // Replaces the contact's state with the list's key and localized name, so the
                // picker holds an item from its own list.
                userSelectedAddress.PhysicalAddress.StateFieldData.Value = 
                    new PickerItem(theSelectedOption.Value.Key, theSelectedOption.Value.Value, null);
            }

            SelectedAddress?.CopyFrom(userSelectedAddress.PhysicalAddress);

            if(SelectedAddress != null)
            {
                // After copying, the country is forced back to the package's country with its
                // localized name, whatever country the contact carried.
                SelectedAddress.CountryFieldData.Value =
                    new PickerItem(
                        Utils.GetPackageCountryCode(_trackForm),
                        ResourceReader.GetFullCountryName(Utils.GetPackageCountryCode(_trackForm), _cultureInfo),
                        null);
            }
            
            if(userSelectedAddress.PhysicalAddress == null)
            {
                SelectedAddress?.GetCopy(userSelectedAddress.PhysicalAddress);
            }

            // The recipient fields are overwritten from the contact. A contact without a phone
            // clears both the number and the extension to null.
            RecipientNameField.Value = AlternateAddressUtils.GetNameFromAdressBook(userSelectedAddress);
            RecipientPhoneNoField.Value = userSelectedAddress.Phone?.Number;
            RecipientExtField.Value = userSelectedAddress.Phone?.Extension;
        }

        private async Task<bool> AllEntriesValid()
        {
            // Setting the Focused context on each required field, and SetReady on the address,
            // makes their errors visible before validation runs.
            RecipientNameField.ValidationContext = UIValidationContext.Focused;
            RecipientPhoneNoField.ValidationContext = UIValidationContext.Focused;

            if(RequesterInfo != null)
            {
                RequesterInfo.RequesterNameFieldData.ValidationContext = UIValidationContext.Focused;
                RequesterInfo.Phone.NumberFieldData.ValidationContext = UIValidationContext.Focused;
            }

            SelectedAddress?.SetReady();

            // Only one generic missing-fields alert is shown, whichever field failed.
            if(!await IsUserEnteredFieldsValid())
            {
                await DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.missing_required_fields_toast_text,
                    AppStringResources.ok);
                return false;
            }

            return true;
        }

        private async Task<bool> IsUserEnteredFieldsValid()
        {
            // Checks run in order and stop at the first failure: recipient name, recipient phone,
            // requester name and phone, then the address. For example, an empty recipient name
            // returns false before the phone is checked.
            bool isValid = await RecipientNameField.GetIsValid();

            if (isValid)
            {
                isValid = await RecipientPhoneNoField.GetIsValid();
            }

            // Requester details are skipped for a SurePost upgrade, so only the recipient fields
            // and the address decide validity in that case.
            if (isValid && !IsSurePostUpgrade)
            {
                isValid = await RequesterInfo.RequesterNameFieldData.GetIsValid();

                if(isValid)
                {
                    isValid = await RequesterInfo.Phone.NumberFieldData.GetIsValid();
                }
            }

            if (isValid)
            {
                isValid = await SelectedAddress.GetIsValid();
            }

            return isValid;
        }

        #endregion
    }
}
