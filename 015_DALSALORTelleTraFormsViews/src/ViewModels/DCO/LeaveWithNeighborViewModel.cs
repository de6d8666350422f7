/*
 * Captures a "leave with neighbor" delivery instruction for one tracked package and submits it.
 * InitAsync reads a TrackRequestInfo from the navigation dictionary, loads the tracking details
 * form, fills the address, COD labels and consent state from it, and then starts building a
 * fraud-info string in the background. The neighbor's name and address are either typed in or
 * picked on an address book or phone contacts page. That page gets this view model under
 * CONTACT_DATA_KEY and hands its pick back through ReturnContactData. SubmitCommandAsync validates
 * consent, name and address, posts the request, and on success clears the navigation stack and
 * opens the tracking details page. InitAsync must run first, because every command relies on
 * _trackRequestInfo and TrackForm, which it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.Validators;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class LeaveWithNeighborViewModel : BaseViewModel, IReturnContactData
    {
        /// <summary>
        /// Consent state is decided in UpdateViewWithTrackingInfo and checked together in
        /// AllEntriesValidAsync: submission is blocked only when consent is required and not yet
        /// accepted.
        /// </summary>
        private bool _consentAccepted;
        private bool _userMustAcceptConsent;
        private string labelCODAmountField;
        private string labelCODTypeField;
        /// <summary>
        /// Handed to the name field in the constructor as its maximum length.
        /// </summary>
        private const int NEIGHBOR_NAME_MAX_LENGTH = 35;
        /// <summary>
        /// Comes from GetIntForUserConsentBullet, so it depends only on whether the consent
        /// checkbox is required.
        /// </summary>
        private byte _startLineNumber;
        private readonly ITrackingDetailsService _trackingDetailsService;
        private readonly IFraudInfoService _fraudInfoService;
        private AddressBookEntryType deliveryAddress;
        private TrackingDetailsForm _trackForm;
        private AddressType _address;
        private string _trackingNumber;
        private bool _isCODLayoutVisible;
        private bool _IsStartLineNumberVisible;
        private readonly IMcclService _mcclService;
        /// <summary>
        /// Set only by AssignNavigationData. It is passed on to the contact picker pages and to the
        /// tracking details page after a successful submit.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;

        /// <summary>
        /// Raises the change notification only when the value actually changes, so setting the same
        /// value again does not refresh the binding.
        /// </summary>
        public bool ConsentAccepted
        {
            get { return _consentAccepted; }
            set
            {
                if (value != _consentAccepted)
                {
                    _consentAccepted = value;
                    OnPropertyChanged("ConsentAccepted");
                }
            }
        }

        /// <summary>
        /// The setter is private because only the tracking form decides this value. The view reads
        /// it to decide whether to show the consent checkbox.
        /// </summary>
        public bool UserMustAcceptConsent
        {
            get { return _userMustAcceptConsent; }
            private set
            {
                if (value != _userMustAcceptConsent)
                {
                    _userMustAcceptConsent = value;
                    OnPropertyChanged("UserMustAcceptConsent");
                }
            }
        }

        public byte StartLineNumber
        {
            get { return _startLineNumber; }
            private set
            {
                if (value != _startLineNumber)
                {
                    _startLineNumber = value;
                    OnPropertyChanged("StartLineNumber");
                }
            }
        }

        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set
            {
                _trackingNumber = value;
                OnPropertyChanged("TrackingNumber");
            }
        }

        public AddressType SelectedAddress
        {
            get { return _address; }
            set
            {
                _address = value;
                OnPropertyChanged("SelectedAddress");
            }
        }

        public AddressBookEntryType DeliveryAddress
        {
            get { return deliveryAddress; }
            set
            {
                deliveryAddress = value;
                OnPropertyChanged("DeliveryAddress");
            }
        }

        public string LabelCODAmount
        {
            get { return labelCODAmountField; }
            set
            {
                labelCODAmountField = value;
                OnPropertyChanged("LabelCODAmount");
            }
        }

        public string LabelCODType
        {
            get { return labelCODTypeField; }
            set
            {
                labelCODTypeField = value;
                OnPropertyChanged("LabelCODType");
            }
        }

        /// <summary>
        /// Built once in the constructor. Its Value is read when the request is built and
        /// overwritten whenever a contact is picked.
        /// </summary>
        public IValidationFieldData<string, object> NeighborsNameFieldData { get; set; }

        public TrackingDetailsForm TrackForm
        {
            get { return _trackForm; }
            set
            {
                _trackForm = value;
                OnPropertyChanged("TrackForm");
            }
        }

        public bool IsCODLayoutVisible
        {
            get { return _isCODLayoutVisible; }
            set
            {
                _isCODLayoutVisible = value;
                OnPropertyChanged("IsCODLayoutVisible");
            }
        }

        public bool IsStartLineNumberVisible
        {
            get { return _IsStartLineNumberVisible; }
            set
            {
                _IsStartLineNumberVisible = value;
                OnPropertyChanged("IsStartLineNumberVisible");
            }
        }

        /// <summary>
        /// Each read of this property builds a new Command, with CanExecute taken from the base
        /// class. The parameter is the search type that HandleAddressSearchAsync maps to a page.
        /// </summary>
        public ICommand SearchAddressBookCommand
        {
            get
            {
                return new Xamarin.Forms.Command(async address => await HandleAddressSearchAsync(address), CanExecute);
            }
        }

        public ICommand SearchPhoneContactsCommand
        {
            get
            {
                return new Xamarin.Forms.Command(async () => await SearchPhoneContactsCommandAsync(), CanExecute);
            }
        }

        public ICommand SubmitCommand
        {
            get
            {
                return new Xamarin.Forms.Command(async () => await SubmitCommandAsync(), CanExecute);
            }
        }

        /// <summary>
        /// Starts as AppValues.Blackbox and is replaced only when GenerateFraudInfoProviderString
        /// finishes. A submit made before then sends this starting value.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;

        /// <summary>
        /// The voice-over service is used only here, to adjust the label's required-field text. The
        /// name field is limited to 35 characters, uses the default keyboard with word-start
        /// capitalization, and flags a null or empty value with the neighbor_name_required message.
        /// </summary>
        public LeaveWithNeighborViewModel(ITrackingDetailsService trackingDetailsService,
            IVoiceOverService voiceOverService, IFraudInfoService fraudInfoService, IMcclService mcclService)
        {
            _trackingDetailsService = trackingDetailsService;
            _fraudInfoService = fraudInfoService;
            _mcclService = mcclService;
            string labelEntry = AppStringResources.neighbors_name.ChangeRequiredTextForVoiceOver(voiceOverService.IsVoiceOverEnabled);
            NeighborsNameFieldData = new ValidationFieldData<string, object>(

                null
                , labelEntry
                , null
                , null
                , true
                , false
                , true
                , NEIGHBOR_NAME_MAX_LENGTH
                , KeyboardType.Default
                , AutoCapitalizationOption.WordStarting
                , null
                , null
                , null
                , true
                , true
                , new NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = AppStringResources.neighbor_name_required }.Handler
                , null);
        }

        /// <summary>
        /// Order matters. AssignNavigationData must set _trackRequestInfo before its TrackingNumber
        /// is read on the next line, so navigationData must be a dictionary holding
        /// TRACKING_REQUEST_INFO_KEY. The view is then filled from the loaded form.
        /// </summary>
        public async override Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);
            TrackForm = await Utils.GetTrackingDetailsFormAsync(_trackRequestInfo.TrackingNumber, _trackingDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
            UpdateViewWithTrackingInfo();
            IsStartLineNumberVisible = true;
            // All web request happens after painting the page, this is critical for initial load time
            Task.Run(async () => await GenerateFraudInfoProviderString());
        }

        /// <summary>
        /// This is the IReturnContactData callback for the picker pages that were handed this view
        /// model. A null pick is ignored, and any other object must be an AddressBookType or the
        /// cast throws.
        /// </summary>
        public void ReturnContactData(object contactdata)
        {
            if (contactdata != null)
            {
                AddressBookEntrySelected((AddressBookType)contactdata);
            }
        }

        /// <summary>
        /// Shows progress and marks the view model busy while the picker page is pushed. The
        /// dictionary carries the tracking info and this instance, so the picker can call
        /// ReturnContactData.
        /// </summary>
        private async Task HandleAddressSearchAsync(object addressType)
        {
            Progress.Show();
            IsBusy = true;
            var data = new Dictionary<string, object>
            {
                {
                    "TRACKING_REQUEST_INFO_KEY",
                    _trackRequestInfo
                },
                {
                    "CONTACT_DATA_KEY",
                    this
                }
            };

            // Only the exact string LOAD_DALSALOR_ADDRESS_SEARCH opens the DALSALOR address book.
            // Every other search type opens the contact address book page.
            if (DeliveryChangeUtils.GetWhatSearchTypeUserWantsToPerform(addressType).Equals("LOAD_DALSALOR_ADDRESS_SEARCH"))
            {
                await NavigationService.PushAsync(new DalsalorAddressBookPage(), data);
            }
            else
            {
                await NavigationService.PushAsync(new ContactAddressBookPage(), data);
            }
            IsBusy = false;
            Progress.Dismiss();
        }

        /// <summary>
        /// Phone contacts need the contacts permission. When it is granted, the search goes through
        /// SearchAddressBookCommand with LoadPhoneContacts. Without it, only an alert asking to
        /// enable contacts is shown.
        /// </summary>
        public async Task SearchPhoneContactsCommandAsync()
        {
            Progress.Show();
            if (await FormUtils.HasContactsPermissions())
            {
                SearchAddressBookCommand.Execute(SearchAddressBookType.LoadPhoneContacts);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.enable_contacts, AppStringResources.ok);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// Validation runs before progress is shown, so consent or missing-field alerts appear
        /// without a spinner. The finally block clears busy and progress on every path, including a
        /// failed validation.
        /// </summary>
        public async Task SubmitCommandAsync()
        {
            try
            {
                if (await AllEntriesValidAsync())
                {
                    Progress.Show();
                    IsBusy = true;
                    var deliveryAddress = GetDeliveryAddressRequestObject();
                    // Headers come from app-wide tokens, login state, locale and the loaded
                    // TrackForm. The endpoint template and its tracking number and locale values
                    // are handed to the URL helper together.
                    var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, TrackForm);
                    var postData = LeaveWithNeighborUtils.CreateLeaveWithNeigborRequest(TrackingNumber, deliveryAddress, _fraudInfoProviderString);
                    var endpointUrl = LeaveWithNeighborUtils.CreateLeaveWithNeigborEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/neighbor/{0}?loc={1}", TrackingNumber, AppValues.SelectedLocale);
                    var leaveWithNeigborResponse = await _mcclService.SubmitLeaveWithNeighborAsync(postData, headers, endpointUrl);
                    // Success is decided from the response body, not only from the call returning.
                    // A non-success response shows its ErrorDescription.
                    var mcclResponse = await McclUtils.GetMcclResponseStatus(leaveWithNeigborResponse.LeaveWithNeigborResponse);
                    if (mcclResponse.IsSuccess)
                    {
                        await HandleSuccessfulResponseAsync();
                    }
                    else
                    {
                        DialogService.DisplayAlert(string.Empty, mcclResponse.ErrorDescription, AppStringResources.ok);
                    }
                }
            }
            catch (PartialContentExeption pce)
            {
                var mcclResponse = GetFailedResponseFromString(pce.Content);
                var displayMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.LeaveWithNeigborResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, displayMessage, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException sae)
            {
                var mcclResponse = GetFailedResponseFromString(sae.Content);
                var displayMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.LeaveWithNeigborResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, displayMessage, AppStringResources.ok);
            }
            catch (BadRequestException bre)
            {
                var mcclResponse = GetFailedResponseFromString(bre.Content);
                var displayMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.LeaveWithNeigborResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, displayMessage, AppStringResources.ok);
            }
            catch (InternalServerRequestException isr)
            {
                var mcclResponse = GetFailedResponseFromString(isr.Content);
                var displayMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.LeaveWithNeigborResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, displayMessage, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var mcclResponse = GetFailedResponseFromString(ex.Message);
                var displayMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.LeaveWithNeigborResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, displayMessage, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
            finally
            {
                IsBusy = false;
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// A null argument leaves _trackRequestInfo unchanged. A non-dictionary argument fails the
        /// cast, and a dictionary without the key throws from the indexer.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            var navigationParameters = (Dictionary<string, object>)navigationData;
            if (navigationParameters != null)
            {
                _trackRequestInfo = (TrackRequestInfo)navigationParameters["TRACKING_REQUEST_INFO_KEY"];
            }
        }

        /// <summary>
        /// Does nothing when no form was loaded, so the fields keep their defaults. The tracking
        /// number shown is the one from the loaded form, not the one that was requested.
        /// </summary>
        private void UpdateViewWithTrackingInfo()
        {
            if (TrackForm != null)
            {
                TrackingNumber = TrackForm?.TrackPackage?.TrackingNumber;
                SelectedAddress = LeaveWithNeighborUtils.CreateSelectedAddress(TrackForm, AppValues.TranslationCulture);
                LabelCODAmount = TrackForm.LabelCODAmount;
                LabelCODType = TrackForm.LabelCODType;
                IsCODLayoutVisible = LeaveWithNeighborUtils.IsCODTypeVisible(LabelCODAmount, LabelCODType);
                var title = AutoCapitalizationOption.Sentences;
                // Sentence capitalization is applied to every user entry field of the address
                // built just above.
                FieldData.SetCapOptionsOnFields(title, SelectedAddress.UserEntryFields.ToArray());
                // When the helper returns true, no checkbox is required and consent starts
                // accepted. Otherwise the user must tick the checkbox before AllEntriesValidAsync
                // lets a submit through.
                if (LeaveWithNeighborUtils.IsLWNConsentRequired(TrackForm))
                {
                    UserMustAcceptConsent = false;
                    ConsentAccepted = true;
                }
                else
                {
                    UserMustAcceptConsent = true;
                }
                StartLineNumber = LeaveWithNeighborUtils.GetIntForUserConsentBullet(UserMustAcceptConsent);
            }
        }

        /// <summary>
        /// Each empty address string becomes null. For example, an AddressLine2 of "" is sent as
        /// null, while a non-empty line is sent as it is. A whitespace-only value is not empty and
        /// is sent unchanged.
        /// </summary>
        private AddressBookEntry GetDeliveryAddressRequestObject()
        {
            var request = new AddressBookEntry
            {
                AddressType = SelectedAddress?.DeepCopy(),
                ContactName = NeighborsNameFieldData.Value,
                AddressInfo = new AddressInformation
                    {
                        AddressLine1 = string.IsNullOrEmpty(SelectedAddress?.AddressLine1) ?
                            null : SelectedAddress?.AddressLine1,
                        AddressLine2 = string.IsNullOrEmpty(SelectedAddress?.AddressLine2) ?
                            null : SelectedAddress?.AddressLine2,
                        City = string.IsNullOrEmpty(SelectedAddress?.City) ?
                            null : SelectedAddress?.City,
                        State = string.IsNullOrEmpty(SelectedAddress?.StateProvinceCode) ?
                            null : SelectedAddress?.StateProvinceCode,
                        PostalCode = string.IsNullOrEmpty(SelectedAddress?.PostalCode) ?
                            null : SelectedAddress?.PostalCode,
                        CountryCode = string.IsNullOrEmpty(SelectedAddress?.CountryCode) ?
                            null : SelectedAddress?.CountryCode,
                    },
            };
            return request;
        }

        /// <summary>
        /// Checks run in a fixed order. Consent is checked first and has its own alert. Setting
        /// ExternalRequest and calling SetReady come before GetIsValid so the fields report their
        /// errors. The address is validated only when the name is valid, and any failure shows one
        /// generic missing-field alert.
        /// </summary>
        private async Task<bool> AllEntriesValidAsync()
        {
            if (UserMustAcceptConsent && !ConsentAccepted)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.select_unmarked_checkbox, AppStringResources.ok);
                return false;
            }

            if (NeighborsNameFieldData != null) NeighborsNameFieldData.ValidationContext = UIValidationContext.ExternalRequest;

            SelectedAddress?.SetReady();
            bool userDataHasErrors = !await NeighborsNameFieldData?.GetIsValid();
            if (!userDataHasErrors)
            {
                userDataHasErrors = !await SelectedAddress?.GetIsValid();
            }

            if (userDataHasErrors)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Looks up the state of the picked address in the state list for the package's country.
        /// When nothing matches, SingleOrDefault gives a pair with a null key, so the picked state
        /// field is left as it was.
        /// </summary>
        private void AddressBookEntrySelected(AddressBookType userSelectedAddress)
        {
            var result = ResourceReader.GetStateList(Utils.GetPackageCountryCode(TrackForm), AppValues.TranslationCulture)?.SingleOrDefault(i => DeliveryChangeUtils.CompareStateForCountryVsSelectedAddress(i, userSelectedAddress));
            if (result?.Key != null)
            {
                if (result.Value.Value != null)
                {
                    userSelectedAddress.PhysicalAddress.StateFieldData.Value = new PickerItem(result.Value.Key, result.Value.Value, null);
                }
            }

            // After the picked address is copied in, the country is always reset to the package's
            // country, whatever country the contact had.
            if (SelectedAddress != null)
            {
                SelectedAddress.CopyFrom(userSelectedAddress.PhysicalAddress);
                SelectedAddress.CountryFieldData.Value = new PickerItem(Utils.GetPackageCountryCode(TrackForm), ResourceReader.GetFullCountryName(Utils.GetPackageCountryCode(TrackForm), AppValues.TranslationCulture), null);
            }

            if (userSelectedAddress.PhysicalAddress == null)
            {
                SelectedAddress?.GetCopy(userSelectedAddress.PhysicalAddress);
            }

            // The name is taken in this order: Name, then ContactName, then an empty string. For
            // example, an empty Name with a set ContactName fills the field with ContactName.
            NeighborsNameFieldData.Value = string.IsNullOrEmpty(userSelectedAddress.Name) ? string.IsNullOrEmpty(userSelectedAddress.ContactName) ? string.Empty : userSelectedAddress.ContactName : userSelectedAddress.Name;
        }

        /// <summary>
        /// Runs only after the response reports success: tagging first, then navigation.
        /// </summary>
        private async Task HandleSuccessfulResponseAsync()
        {
            AddWebTrendsTagsForSubmission();
            await NavigateToTrackingDetailsPageAsync();
        }

        /// <summary>
        /// Popping to root first means the tracking details page sits directly above the root, so
        /// going back does not return to this form.
        /// </summary>
        private async Task NavigateToTrackingDetailsPageAsync()
        {
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(
              new TrackDetailsPage(),
                  Utils.SetupTrackingDataAfterDCSubmission("LWN", _trackRequestInfo));
        }

        private void AddWebTrendsTagsForSubmission()
        {
        }

        /// <summary>
        /// Without a geolocation, coordinates 0.00, 0.00 are sent for the session id. The session
        /// id is then combined with AppValues.Blackbox into the JSON string sent with the submit.
        /// </summary>
        private async Task GenerateFraudInfoProviderString()
        {
            var geolocation = await FraudInfoProviderUtils.GetGeolocation();

            var deviceSessionId = string.Empty;
            if (geolocation != null)
            {
                deviceSessionId = await _fraudInfoService.GetSolviNiaSessionID(geolocation.Latitude, geolocation.Longitude);
            }
            else
            {
                deviceSessionId = await _fraudInfoService.GetSolviNiaSessionID(0.00, 0.00);
            }
            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, deviceSessionId);
        }

        /// <summary>
        /// Parses raw error text into a response object. Callers reach its error code through
        /// null-conditional access, so a result that is null or partly empty still yields a message
        /// lookup.
        /// </summary>
        private MyChoiceLeaveWithNeigborResponse GetFailedResponseFromString(string errorResponse)
        {
            return errorResponse.ConvertToJson<MyChoiceLeaveWithNeigborResponse>();
        }
    }
}
