/*
 * Loads an enrollment's details into name, suffix, description and delivery-address fields, then
 * saves changes through one of two server paths. InitAsync stores the enrollment number, fetches
 * the enrollment, fills the fields (suffix options first, because contact setup reads them) and
 * starts a background build of the fraud-info string sent with requests. SaveButtonClicked
 * validates input; when the enrollment already has an address it calls
 * UpdateMembershipInformation, whose result ProcessResponse maps to an int flow code, and
 * otherwise it runs the add-name-and-address chain handled by HandleMYCWSResponseAsync. Either
 * path can open an address-suggestion modal, whose choice returns through UpdatedDataAsync and
 * AddressModalCallback and resubmits, or can start identity verification in a web view. The
 * enrollment token and _useOriginalAddress carry state between these round trips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Views.AddressValidation;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.ViewModels.AddressValidation;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using Xamarin.Forms;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    /// <summary>
    /// Address update ViewModel
    /// </summary>
    public class DeliveryAddressPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Constructor for DeliveryAddressPageViewModel class
        /// </summary>
        /// <param name="membershipInfoService"></param>
        /// <param name="enrollmentService"></param>
        /// <param name="fraudInfoService"></param>
        public DeliveryAddressPageViewModel(IMembershipInfoService membershipInfoService, IEnrollmentService enrollmentService, IMyChoiceComponentService myChoiceComponentService,
            IFraudInfoService fraudInfoService)
        {
            // Services are stored before any other setup; the fraud-info, enrollment and update
            // calls made later in InitAsync and on save all go through these four references.
            this._membershipInfoService = membershipInfoService;
            this._enrollmentService = enrollmentService;
            this._myChoiceComponentService = myChoiceComponentService;
            this._fraudInfoService = fraudInfoService;
            // The name and suffix field objects are built here, in the constructor, so the bound
            // properties are non-null before InitAsync runs; InitAsync later only assigns their
            // Value, never replaces them. At this point _keyboardType still holds its default,
            // because SetupDeliveryAddressPage sets it only later.
            this.SetupContactInfoEntryFields();
        }

        /// <summary>
        /// Command for when the suffix for accessibility is changed
        /// </summary>
        public Command AccessibilitySuffixCommand
        {
            get
            {
                // A new Command is built on each read, so a binding gets a fresh instance every
                // time it reads the property; execution recomputes AccessibilitySuffix from the
                // currently selected suffix item, and whether it can run comes from the base class
                // CanExecute.
                return new Command(
                   () => AccessibilitySuffixChanged(),
                   () => CanExecute());
            }
        }

        /// <summary>
        /// Enrollment token
        /// </summary>
        private string enrollmentToken = string.Empty;

        /// <summary>
        /// Delivery address description
        /// </summary>
        private string addressDescription = string.Empty;

        /// <summary>
        /// Address description error handler
        /// </summary>
        private string addressDescError;

        /// <summary>
        /// Error text
        /// </summary>
        private string _errorText;

        /// <summary>
        /// Specifies whether there was an error while processing the response
        /// </summary>
        private bool _hasError;

        /// <summary>
        /// Specifies whether to use original address
        /// </summary>
        private bool _useOriginalAddress;

        /// <summary>
        /// Accessibility description for the suffix
        /// </summary>
        private string _accessibilitySuffix = string.Empty;

        /// <summary>
        /// Property indicating whether to show the suffix spinner
        /// </summary>
        private bool _showSuffixSpinner;

        /// <summary>
        /// Holds the enrollment details fetched in InitAsync; it stays null when that fetch does
        /// not pass IsFullEnrollmentResponse, which is why every read below goes through
        /// null-conditional access.
        /// </summary>
        private MCEnrollmentResponse currentMCEnrollmentResponse;

        /// <summary>
        /// Data attribute for delivery address page field data for input.
        /// </summary>
        public IValidationFieldData<string, object> FirstNameFieldData { get; private set; }

        /// <summary>
        /// Data attribute for delivery address page field data for input.
        /// </summary>
        public IValidationFieldData<string, object> MiddleInitialFieldData { get; private set; }

        /// <summary>
        /// Data attribute for delivery address page field data for input.
        /// </summary>
        public IValidationFieldData<string, object> LastNameFieldData { get; private set; }

        /// <summary>
        /// Data attribute for delivery address page field data for input.
        /// </summary>
        public IValidationFieldData<string, object> SuffixFieldData { get; private set; }

        /// <summary>
        /// Response object from Enrollment
        /// </summary>
        public MCEnrollmentResponse EnrollmentResponse
        {
            get
            {
                // Read-only view of the stored enrollment; it returns null until InitAsync has
                // stored a full response.
                return this.currentMCEnrollmentResponse;
            }
        }

        /// <summary>
        /// Enrollment response
        /// </summary>
        public MCEnrollmentResponseExt response;

        /// <summary>
        /// The list of nicknames
        /// </summary>
        private List<string> nicknamesList;

        /// <summary>
        /// The list of suffixe options
        /// </summary>
        private List<PickerItem> _suffixOptionsList;

        /// <summary>
        /// The currently selected suffix
        /// </summary>
        private PickerItem _selectedSuffix;

        /// <summary>
        /// Delivery Address
        /// </summary>
        private AddressType _address;

        /// <summary>
        /// Membership number
        /// </summary>
        private string _enrollmentNumber;

        /// <summary>
        /// Private variable for KeyboardType.
        /// </summary>
        private KeyboardType _keyboardType;

        /// <summary>
        /// Private variable for CapOptions.
        /// </summary>
        private AutoCapitalizationOption _capOptions = AutoCapitalizationOption.Words;

        /// <summary>
        /// The selected address
        /// </summary>
        private AddressBookType _selectedAddress;

        /// <summary>
        /// MC2 Authentication type object
        /// </summary>
        private AuthenticationStruct authenticationStruct;

        /// <summary>
        /// MC Enrollment successful
        /// </summary>
        private const int MCENROLLMENT_SUCCESS_FLOW = 0;

        /// <summary>
        /// MC Enrollment suggested address validation flow
        /// </summary>
        private const int MCENROLLMENT_SUGGESTED_ADDRESS_FLOW = 1;

        /// <summary>
        /// MC Enrollment identity verification flow
        /// </summary>
        private const int MCENROLLMENT_IDENTITY_VERIFICATION_FLOW = 2;

        /// <summary>
        /// MC Enrollment fault/error
        /// </summary>
        private const int MCENROLLMENT_FAULT_ERROR = 3;

        /// <summary>
        /// MC Enrollment system error
        /// </summary>
        private const int MCENROLLMENT_GENERAL_ERROR = 4;

        /// <summary>
        /// System unavailable error response
        /// </summary>
        private const int MCENROLLMENT_SYSTEM_UNAVAILABLE_ERROR = 5;

        /// <summary>
        /// Starts as the plain AppValues.Blackbox value and is replaced by the JSON built in
        /// GenerateFraudInfoProviderString once that background task finishes; requests read
        /// whichever value is present when they are built.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;

        /// <summary>
        /// Collection of strings containing instructions to direct the user to fix errors in the input
        /// </summary>
        private ObservableCollection<string> _accessibleInstructions;

        /// <summary>
        /// Service for membership info calls
        /// </summary>
        private readonly IMembershipInfoService _membershipInfoService;

        /// <summary>
        /// Service for enrollment calls
        /// </summary>
        private readonly IEnrollmentService _enrollmentService;

        /// <summary>
        /// Used only by SubmitMYCWSRequestAsync for the add-name-and-address request and for its
        /// completion request.
        /// </summary>
        private readonly IMyChoiceComponentService _myChoiceComponentService;

        /// <summary>
        /// Used only by GenerateFraudInfoProviderString to obtain the session ID that goes into the
        /// fraud-info string.
        /// </summary>
        private readonly IFraudInfoService _fraudInfoService;

        /// <summary>
        /// Suffix list of options
        /// </summary>
        public List<PickerItem> SuffixOptions
        {
            get
            {
                // Returns the list held by this view model; SetupSuffixSpinner fills it with a
                // copy of the cached AppValues.SuffixOptions, not the cached list object itself.
                return this._suffixOptionsList;
            }

            set
            {
                // Every assignment raises a change notification, even when the same list is
                // assigned again.
                this._suffixOptionsList = value;
                this.OnPropertyChanged("SuffixOptions");
            }
        }

        /// <summary>
        /// Gets or sets the currently chosen suffix
        /// </summary>
        public PickerItem SuffixItem
        {
            get
            {
                // A stored item whose UniqueID is "0" is swapped for a placeholder with an empty
                // ID and the suffix label, and that placeholder is kept; for example, an item with
                // ID "0" read once here is afterwards stored as ("", suffix label), so later reads
                // skip the swap.
                if (this._selectedSuffix != null && this._selectedSuffix.UniqueID == "0")
                {
                    this._selectedSuffix = new PickerItem(string.Empty, AppStringResources.address_suffix);
                }

                return this._selectedSuffix;
            }

            set
            {
                // The setter stores any value, including an item with UniqueID "0"; the
                // replacement only happens on the next read through the getter.
                this._selectedSuffix = value;
                this.OnPropertyChanged("SuffixItem");
            }
        }

        /// <summary>
        /// Gets or sets the value for showing the suffix spinner
        /// </summary>
        public bool ShowSuffixSpinner
        {
            get
            {
                return this._showSuffixSpinner;
            }

            set
            {
                // GetSuffixValue and SetupPrimaryContactInfo branch on this flag to choose between
                // the picker item and the free-text SuffixFieldData, so it must be set before
                // those run.
                this._showSuffixSpinner = value;
                this.OnPropertyChanged("ShowSuffixSpinner");
            }
        }

        /// <summary>
        /// Gets or sets the list of nicknames
        /// </summary>
        public List<string> NickNamesList
        {
            get
            {
                return this.nicknamesList;
            }

            set
            {
                // The list is stored as given and not copied; GetPrimaryContactInfo copies it
                // later, while SetupAddNameAndAddressRequest passes this same list object into the
                // request.
                this.nicknamesList = value;
                this.OnPropertyChanged("NickNamesList");
            }
        }

        /// <summary>
        /// Gets or sets the selectedAddress.
        /// </summary>
        public AddressBookType SelectedAddress
        {
            get
            {
                return this._selectedAddress;
            }

            set
            {
                // Notifies only when a different reference is assigned, so changes made inside the
                // existing address object (such as those in AddressModalCallback) raise no
                // notification here.
                if (this._selectedAddress != value)
                {
                    this._selectedAddress = value;
                    this.OnPropertyChanged("SelectedAddress");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address description field
        /// </summary>
        public string AddressDescription
        {
            get
            {
                return this.addressDescription;
            }

            set
            {
                // Blank text here makes ValidateInputs fail and makes it set the description hint
                // as the error text.
                this.addressDescription = value;
                this.OnPropertyChanged("AddressDescription");
            }
        }

        /// <summary>
        /// Gets or sets the address description error handler
        /// </summary>
        public string AddressDescErrorHandler
        {
            get
            {
                return this.addressDescError;
            }

            set
            {
                // Receives the hint text both when setup finds no description and when
                // ValidateInputs finds it empty; nothing in this class clears it again.
                this.addressDescError = value;
                this.OnPropertyChanged("AddressDescErrorHandler");
            }
        }

        /// <summary>
        /// Gets or sets the user address
        /// </summary>
        public AddressType UserAddress
        {
            get
            {
                return this._address;
            }

            set
            {
                // Notifies on every assignment; save and validation logic in this class read
                // SelectedAddress.PhysicalAddress instead of this property.
                this._address = value;
                this.OnPropertyChanged("UserAddress");
            }
        }

        /// <summary>
        /// Gets or sets the authenticaton struct
        /// </summary>
        public AuthenticationStruct AuthenticationStruct
        {
            get
            {
                return this.authenticationStruct;
            }

            set
            {
                // Notifies on every assignment; no method in this class reads or writes this
                // value.
                this.authenticationStruct = value;
                this.OnPropertyChanged("AuthenticationStruct");
            }
        }

        /// <summary>
        /// Gets or sets whether there was an error while processing the response
        /// </summary>
        public bool HasError
        {
            get
            {
                return this._hasError;
            }

            set
            {
                // Set to true by UpdateMembershipInformation when validation fails; nothing in
                // this class sets it back to false.
                this._hasError = value;
                this.OnPropertyChanged("HasError");
            }
        }

        /// <summary>
        /// Gets or sets the error text
        /// </summary>
        public string ErrorText
        {
            get
            {
                return this._errorText;
            }

            set
            {
                // Set together with HasError when validation fails, and the same text is then
                // shown in the alert.
                this._errorText = value;
                this.OnPropertyChanged("ErrorText");
            }
        }

        /// <summary>
        /// Gets or sets the suffix for accessibility
        /// </summary>
        public string AccessibilitySuffix
        {
            get
            {
                return this._accessibilitySuffix;
            }

            set
            {
                // Always written with the result of
                // DeliveryAddressPageUtils.GetAccessibilitySuffix applied to the selected suffix
                // item's AccessibilityDescription.
                this._accessibilitySuffix = value;
                this.OnPropertyChanged("AccessibilitySuffix");
            }
        }

        /// <summary>
        /// Gets or sets the collection of strings containing instructions to direct the user to fix errors in the input
        /// </summary>
        public ObservableCollection<string> AccessibleInstructions
        {
            get
            {
                return this._accessibleInstructions;
            }

            set
            {
                // Replaced wholesale on each save press with a fresh list from
                // MembershipInfoUtils, which lets the view announce what the user needs to
                // correct.
                this._accessibleInstructions = value;
                this.OnPropertyChanged("AccessibleInstructions");
            }
        }

        #region Initialise and Load data

        /// <summary>
        /// Initializes the delivery address page async
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            // navigationData must be a string or null; the explicit cast throws for any other
            // type. The number is reused for the enrollment fetch, the identity-verification data
            // and the reset message after a successful update.
            this._enrollmentNumber = (string)navigationData;

            // The fraud-info string is built in the background and not awaited, so loading
            // continues at once; a request built before it finishes carries the initial
            // AppValues.Blackbox value.
            Task.Run(async () =>
            {
                await this.GenerateFraudInfoProviderString();
            });

            // This local response shadows the public response field; only its inner
            // MCEnrollmentResponse is kept, and only when the check on the next line passes.
            MCEnrollmentResponseExt response = await this._enrollmentService.GetEnrollmentDetailsAsync(this._enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);

            // When the response is not a full enrollment response, currentMCEnrollmentResponse
            // stays null and the page fills with empty fields and the description hint.
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                this.currentMCEnrollmentResponse = response.MCEnrollmentResponse;
            }

            // Runs after the enrollment is stored, because setup reads its country, name, suffix,
            // address and description.
            await this.SetupDeliveryAddressPage();

            // Sent after setup so that listeners for this message see the filled page; the sender
            // is this view model.
            MessagingCenter.Send<object>(this, "NICKNAMES_SETUP");
        }
        #endregion

        #region Update data

        /// <summary>
        /// Provides additional processing after data is updated.
        /// </summary>
        /// <returns>True, indicating permission to overwrite existing page of type with this page.</returns>
        public override Task UpdatedDataAsync(object navigationData = null)
        {
            // The address-validation modal returns its choice as a dictionary; any other
            // navigation data, or null, skips the callback and goes straight to the base handling.
            var navData = navigationData as Dictionary<string, object>;

            if (navData != null)
            {
                // When a dictionary is passed it must contain the "SELECTED_ADDRESS" key, because
                // the indexer throws for a missing key; a value of another type becomes null
                // through the as cast and makes the callback do nothing.
                var addressModalSelection = navData["SELECTED_ADDRESS"] as AddressValidationItem;
                this.AddressModalCallback(addressModalSelection);
            }

            return base.UpdatedDataAsync(navigationData);
        }
        #endregion

        /// <summary>
        /// Logic for when the Delivery Address Info page save button is clicked
        /// </summary>
        /// <returns></returns>
        public async Task SaveButtonClicked()
        {
            // Instructions are rebuilt before branching, so each press reflects the current name
            // fields and the address entry fields, even if the save then fails validation.
            this.AccessibleInstructions = MembershipInfoUtils.GetAccessibilityErrorInstructions(this.FirstNameFieldData, this.LastNameFieldData, this.SelectedAddress?.PhysicalAddress?.UserEntryFields);

            // A non-empty address from GetEnrollmentAddress means the enrollment already holds an
            // address and is updated; an empty or null result means the name and address are being
            // added for the first time.
            if (!string.IsNullOrEmpty(MyChoiceHomePageViewModelUtils.GetEnrollmentAddress(this.currentMCEnrollmentResponse, null)))
            {
                await this.UpdateMembershipInformation();
            }
            else
            {
                await this.AddNameAndAddressToEnrollmentAsync();
            }
        }

        /// <summary>
        /// Method for calling address modal
        /// </summary>
        /// <param name="addressModalSelection"></param>
        public void AddressModalCallback(AddressValidationItem addressModalSelection)
        {
            // Match runs one of three callbacks depending on the choice in the modal: a suggested
            // address, the address the user typed, or a request to edit. A null selection does
            // nothing.
            addressModalSelection?.Match(newAddress =>
            {
                // Only city, state and postal code are copied from the suggestion; the address
                // lines stay as the user entered them. The state picker item pairs the code with
                // its full name for the suggestion's country.
                this.SelectedAddress.PhysicalAddress.CityFieldData.Value = newAddress?.Address?.City;
                this.SelectedAddress.PhysicalAddress.StateFieldData.Value = new PickerItem(newAddress?.Address?.StateProvince, ResourceReader.GetFullStateNameFromCode(newAddress?.Address?.StateProvince, newAddress?.Address?.Country, AppValues.TranslationCulture));
                this.SelectedAddress.PhysicalAddress.PostalCodeFieldData.Value = newAddress?.Address?.PostalCode;

                // The progress dialog is dismissed before the resubmit; the resubmit's Task is not
                // awaited, so this callback returns while the request is still running.
                Progress.Dismiss();
                // False means the corrected fields are submitted as a fresh address, and
                // UpdateMembershipInformation will then clear any stored enrollment token.
                this._useOriginalAddress = false;
                this.ProcessSuggestedAddressResponse();
            },
            currentAddress =>
            {
                Progress.Dismiss();
                // True tells the server to keep the address as typed and keeps the enrollment
                // token stored by ProcessResponse, so the next update carries it.
                this._useOriginalAddress = true;
                this.ProcessSuggestedAddressResponse();
            },
            editAddress =>
            {
                // Editing only closes the progress dialog and leaves the page for the user to
                // change; nothing is resubmitted until the next save press.
                this._useOriginalAddress = false;
                Progress.Dismiss();
            });
        }

        /// <summary>
        /// Adds the customer name and address to complete the existing enrollment
        /// </summary>
        /// <returns></returns>
        private async Task AddNameAndAddressToEnrollmentAsync()
        {
            // Validation runs before any network call; when it fails, only the review-inputs alert
            // appears and no request is sent.
            if (await this.ValidateInputs())
            {
                MYCEnrollmentRequest request = this.SetupAddNameAndAddressRequest();
                // True selects the initial add-name-and-address call; a null result (for an
                // exception that is not one of the parsed types) flows into the handler, where
                // IsSuccessMYCWSResponse decides how it is treated.
                MYCEnrollmentResponse response = await this.SubmitMYCWSRequestAsync(request, true);
                await this.HandleMYCWSResponseAsync(response);
            }
            else
            {
                // Required fields not filled
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.reviewInputs, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Submits MYCWS request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="isAddNameAndAddress"></param>
        /// <returns></returns>
        private async Task<MYCEnrollmentResponse> SubmitMYCWSRequestAsync(MYCEnrollmentRequest request, bool isAddNameAndAddress)
        {
            // The progress dialog covers the request and is dismissed after the try/catch, so it
            // closes whichever branch runs, as long as none of the catch blocks throws.
            Progress.Show();

            // Both header values are read from AppValues at call time, so they reflect the current
            // session's access and authentication tokens.
            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                { AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken },
                { AppConstants.AUTHENTICATION_TOKEN, AppValues.AuthenticationToken },
            };

            MYCEnrollmentResponse response = null;

            try
            {
                // The same submit helper serves two steps: true sends the name and address, false
                // sends the completion request that carries the enrollment token.
                if (isAddNameAndAddress)
                {
                    response = await this._myChoiceComponentService.AddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale, headers);
                }
                else
                {
                    response = await this._myChoiceComponentService.CompleteAddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale, headers);
                }
            }
            catch (ServiceAuthenticationException ex)
            {
                // For these three exception types the error body is parsed into the normal
                // response type, so the server's error details reach HandleMYCWSResponseAsync and
                // GetMYCWSError instead of being lost.
                response = ex.Content.ConvertToJson<MYCEnrollmentResponse>();
            }
            catch (BadRequestException ex)
            {
                response = ex.Content.ConvertToJson<MYCEnrollmentResponse>();
            }
            catch (InternalServerRequestException ex)
            {
                response = ex.Content.ConvertToJson<MYCEnrollmentResponse>();
            }
            catch (Exception ex)
            {
                // Any other exception is passed to the shared handler and the method returns null.
                ExceptionHandler.Handle(ex);
            }

            Progress.Dismiss();

            return response;
        }

        /// <summary>
        /// Handles add name and address MYCWS response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private async Task HandleMYCWSResponseAsync(MYCEnrollmentResponse response)
        {
            // On success the order of the checks decides the flow: suggested addresses win over
            // authentication methods, which win over a plain enrollment token. A success response
            // with none of the three leads to no further action.
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(response))
            {
                // Requires both the suggestion container and its address list to be present; an
                // empty list still enters this branch, and HandleAddressValidationFlowAsync then
                // shows the system-unavailable alert.
                if (response?.EnrollmentInformation?.SuggestedAddresses != null && response?.EnrollmentInformation?.SuggestedAddresses?.Address != null)
                {
                    await this.HandleAddressValidationFlowAsync(response);
                }
                else if (response?.AuthenticationMethods != null && response?.AuthenticationMethods?.Count > 0)
                {
                    await this.HandleIdentityVerificationFlowAsync(response);
                }
                else if (response?.enrollmentToken != null)
                {
                    // A token with no suggestions and no authentication methods means the data was
                    // accepted and only the completion request remains.
                    await this.CompleteNameAddressUpdateAsync(response);
                }
            }
            else
            {
                // Exception
                Task.Run(async () =>
                {
                    await this.GenerateFraudInfoProviderString();
                });

                string errorMessage = await MyChoiceEnrollmentUtils.GetMYCWSError(response);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.continue_text);
            }
        }

        /// <summary>
        /// Handles the address validation flow
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private async Task HandleAddressValidationFlowAsync(MYCEnrollmentResponse response)
        {
            // Despite the name, this is true exactly when at least one suggested address exists;
            // the same value gates the modal and is passed to it.
            bool isAddressLine1Required = response?.EnrollmentInformation?.SuggestedAddresses?.Address?.Count > 0;

            if (isAddressLine1Required)
            {
                // These keys are what the address-validation modal reads; its choice comes back
                // later through UpdatedDataAsync under "SELECTED_ADDRESS".
                var arguments = new Dictionary<string, object>
                {
                    { "CURRENT_ADDRESS", this.SelectedAddress.PhysicalAddress.ConvertAddressTypeToProfileAddress() },
                    { "ADDRESS_LIST", response?.EnrollmentInformation?.SuggestedAddresses?.Address },
                    { "IS_ADDRESSLINE1_REQUIRED", isAddressLine1Required }
                };

                await App.NavigationService.PushModalAsync(new NoLogoNavigationPage(new AddressValidationPage()), arguments);
            }
            else
            {
                // Reached when the suggestion list is present but empty, so there is nothing for
                // the user to choose from.
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.continue_text);
            }
        }

        /// <summary>
        /// Handles the identity verification flow
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private async Task HandleIdentityVerificationFlowAsync(MYCEnrollmentResponse response)
        {
            // The name and address are rebuilt from the current fields, so any suggestion the user
            // already accepted is included in the data passed to verification.
            MCEContactInfoTypeForRequest primaryContactInfo = this.GetPrimaryContactInfo();
            MCEAddressType deliveryAddress = this.GetDeliveryAddressInfo();

            // The auth flow here is MemberNameAddressUpdate, which distinguishes this path from
            // the update path in UpdateMembershipInformation that uses
            // MemberUpdateDeliveryAddress.
            var data = new Dictionary<string, object>
            {
                { "ENROLLMENT_TOKEN", response?.enrollmentToken },
                { "authFlow", AuthFlowEnum.MemberNameAddressUpdate },
                { "ENROLLMENT_NUMBER", this._enrollmentNumber },
            };

            await this.CallIdentityVerificationAsync(primaryContactInfo, deliveryAddress, data);
        }

        /// <summary>
        /// Completes the name and address update
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private async Task CompleteNameAddressUpdateAsync(MYCEnrollmentResponse response)
        {
            // The completion request carries only the enrollment token, placed in its Status
            // property; no name or address is sent again.
            MYCEnrollmentRequest request = new MYCEnrollmentRequest
            {
                Status = response.enrollmentToken
            };

            // False selects the completion endpoint in SubmitMYCWSRequestAsync; the response is
            // handled separately and never loops back into HandleMYCWSResponseAsync.
            MYCEnrollmentResponse completeResponse = await this.SubmitMYCWSRequestAsync(request, false);
            await this.HandleCompleteNameAddressResponseAsync(completeResponse);
        }

        /// <summary>
        /// Handles the complete name and address response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private async Task HandleCompleteNameAddressResponseAsync(MYCEnrollmentResponse response)
        {
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(response))
            {
                // Unlike the update path's success case, this shows the message without navigating
                // back or sending the reset message.
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.addressUpdateSuccessful, AppStringResources.ok);
            }
            else
            {
                // Exception
                string errorMessage = await MyChoiceEnrollmentUtils.GetMYCWSError(response);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.continue_text);
            }
        }

        /// <summary>
        /// Setup the MYCEnrollmentRequest for add name and address
        /// </summary>
        /// <returns></returns>
        private MYCEnrollmentRequest SetupAddNameAndAddressRequest()
        {
            // Builds the request from the current page state; SelectedAddress and its
            // PhysicalAddress must be non-null, because several members are read without
            // null-conditional access.
            MYCEnrollmentRequest request = new MYCEnrollmentRequest
            {
                EnrollmentInformation = new EnrollmentInformationType
                {
                    EnrollmentNumber = this.currentMCEnrollmentResponse?.EnrollmentInformation?.EnrollmentNumber,
                    UseOriginalAddress = this._useOriginalAddress,
                    EnrollmentDescription = this.AddressDescription,
                    PrimaryName = new MCEContactInfoTypeForRequest
                    {
                        FirstName = this.FirstNameFieldData.Value,
                        LastName = this.LastNameFieldData.Value,
                        MiddleInitial = this.MiddleInitialFieldData.Value,
                        Suffix = this.GetSuffixValue(),
                        Nicknames = (this.NickNamesList != null && this.NickNamesList.Count > 0) ? this.NickNamesList : null
                    },
                    DeliveryAddress = new MYCDeliveryAddressType
                    {
                        AddressLine1 = this.SelectedAddress.PhysicalAddress.AddressLine1,
                        AddressLine2 = !string.IsNullOrEmpty(this.SelectedAddress?.PhysicalAddress?.AddressLine2) ? this.SelectedAddress?.PhysicalAddress?.AddressLine2 : string.Empty,
                        AddressLine3 = !string.IsNullOrEmpty(this.SelectedAddress?.PhysicalAddress?.AddressLine3) ? this.SelectedAddress?.PhysicalAddress?.AddressLine3 : string.Empty,
                        City = this.SelectedAddress.PhysicalAddress.City,
                        State = this.SelectedAddress.PhysicalAddress.UserEntryFields.Contains(this.SelectedAddress?.PhysicalAddress?.StateFieldData) ? this.SelectedAddress?.PhysicalAddress?.StateProvinceCode : this.SelectedAddress?.PhysicalAddress?.Other,
                        PostalCode = this.SelectedAddress.PhysicalAddress.PostalCode,
                        Country = this.SelectedAddress.PhysicalAddress.CountryCode
                    }
                },
                Version = "14.07",
                BlackBox = this._fraudInfoProviderString
            };

            // The request's Version is the fixed "14.07" string, and BlackBox is whatever
            // fraud-info string is present at this moment, which is AppValues.Blackbox if
            // background generation has not finished yet.
            return request;
        }

        /// <summary>
        /// Generates a black box string with location and session ID
        /// </summary>
        private async Task GenerateFraudInfoProviderString()
        {
            // Geolocation is read each time the string is generated, so each rebuild after a
            // failure can carry a new position and session ID.
            var location = await FraudInfoProviderUtils.GetGeolocation();
            var sessionId = string.Empty;

            // With no location, zero coordinates are passed instead, so a session ID is still
            // requested and the string is always rebuilt.
            if (location != null)
            {
                sessionId = await _fraudInfoService.GetSolviNiaSessionID(location.Latitude, location.Longitude);
            }
            else
            {
                sessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }

            // The final string combines the fixed AppValues.Blackbox value with the new session ID
            // and replaces the field for every later request.
            this._fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, sessionId);
        }

        /// <summary>
        /// Shared logic to call the authentication, so they don't have to write the same thing over and over.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="deliveryAddress">The selected addresss</param>
        /// <param name="primaryContactInfo"></param>
        /// <returns></returns>
        private async Task CallIdentityVerificationAsync(MCEContactInfoTypeForRequest primaryContactInfo, MCEAddressType deliveryAddress, Dictionary<string, object> data)
        {
            // Both inputs are converted into the shapes expected by the shared session helper
            // before the auth data is built.
            MCEContactInfoType contactInfo = primaryContactInfo.ConvertContactInfoToMCEContactInfo();
            var profileStructure = deliveryAddress.ConvertMCEAddressTypeToProfileAddressType();

            // The request type is ChangeDeliveryPlanner on both verification paths; only the data
            // dictionary that reaches the web view differs between them.
            var authData = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.ChangeDeliveryPlanner, this._enrollmentNumber, contactInfo, profileStructure);
            // The auth data is stored under "IV_SESSION_KEY"; the web view is opened only if that
            // storage reports success.
            var results = await DalsalorSessionUtils.SetData("IV_SESSION_KEY", authData);

            if (results)
            {
                // The enrollment token, auth flow and enrollment number travel to the web view
                // through its view model's constructor.
                await this.NavigationService.PushAsync(new AuthWebView(new AuthWebViewViewModel(data)));
            }
            else
            {
                // When storing the session data fails, a generic error from the error resources is
                // shown and verification does not start.
                await this.DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Processes the response of the address modal callback
        /// </summary>
        /// <returns></returns>
        private async Task ProcessSuggestedAddressResponse()
        {
            // Repeats the branch used by SaveButtonClicked, but without refreshing
            // AccessibleInstructions, since this resubmit starts from the address modal and not
            // from the save button.
            if (!string.IsNullOrEmpty(MyChoiceHomePageViewModelUtils.GetEnrollmentAddress(this.currentMCEnrollmentResponse, null)))
            {
                await this.UpdateMembershipInformation();
            }
            else
            {
                await this.AddNameAndAddressToEnrollmentAsync();
            }
        }

        /// <summary>
        /// Sets up the delivery addres page's address and suffix
        /// </summary>
        private async Task SetupDeliveryAddressPage()
        {
            // The eligibility check uses the enrollment's delivery country; with no enrollment
            // loaded, the null country is passed on as is.
            if (MembershipInfoUtils.IsEligibleToShowSuffixOptions(this.currentMCEnrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country))
            {
                // Options are loaded before the flag is set to true, and this assignment comes
                // after the spinner setup finishes, so it is the value that
                // SetupPrimaryContactInfo sees.
                await this.SetupSuffixSpinner();

                this.ShowSuffixSpinner = true;
                this._keyboardType = KeyboardType.Alpha;
            }
            else
            {
                // Without the picker, the suffix is entered as free text in SuffixFieldData, and
                // GetSuffixValue reads it from there.
                this.ShowSuffixSpinner = false;
                this._keyboardType = KeyboardType.Default;
            }

            // Contact info must be set up after the suffix spinner because it branches on
            // ShowSuffixSpinner and SuffixOptions.
            this.SetupPrimaryContactInfo();
            this.SetupDeliveryAddressInfo();
        }

        /// <summary>
        /// Setup the contact info entry fields
        /// </summary>
        private void SetupContactInfoEntryFields()
        {
            // All four name fields are built visible, disabled and read-only with word
            // capitalisation; only first and last name are required, each with its own empty-check
            // callback that supplies the error text.
            this.FirstNameFieldData = new ValidationFieldData<string, object>(
                value: null,
                name: AppStringResources.firstNameHint,
                description: null,
                isVisible: true,
                isEnabled: false,
                isReadOnly: true,
                maxLength: 35,
                keyboard: this._keyboardType,
                autoCapitalization: this._capOptions,
                mask: null,
                isRequired: true,
                isAutoValidation: true,
                emptyCheckCallback: IsFirstNameEmpty,
                validityCheckCallback: null);

            this.MiddleInitialFieldData = new ValidationFieldData<string, object>(
                value: null,
                name: AppStringResources.middleInitialHint,
                description: null,
                isVisible: true,
                isEnabled: false,
                isReadOnly: true,
                maxLength: 1,
                keyboard: this._keyboardType,
                autoCapitalization: this._capOptions,
                mask: null,
                isRequired: false,
                isAutoValidation: true,
                emptyCheckCallback: null,
                validityCheckCallback: null);

            this.LastNameFieldData = new ValidationFieldData<string, object>(
                value: null,
                name: AppStringResources.lastNameHint,
                description: null,
                isVisible: true,
                isEnabled: false,
                isReadOnly: true,
                maxLength: 35,
                keyboard: this._keyboardType,
                autoCapitalization: this._capOptions,
                mask: null,
                isRequired: true,
                isAutoValidation: true,
                emptyCheckCallback: IsLastNameEmpty,
                validityCheckCallback: null);

            this.SuffixFieldData = new ValidationFieldData<string, object>(
                value: null,
                name: AppStringResources.address_suffix,
                description: null,
                isVisible: true,
                isEnabled: false,
                isReadOnly: true,
                maxLength: 5,
                keyboard: this._keyboardType,
                autoCapitalization: this._capOptions,
                mask: null,
                isRequired: false,
                isAutoValidation: true,
                emptyCheckCallback: null,
                validityCheckCallback: null);
        }

        /// <summary>
        /// Setup the delivery address info page
        /// </summary>
        private void SetupDeliveryAddressInfo()
        {
            // A new address object is created on each setup, so any earlier edits to the address
            // are discarded and the page starts from the enrollment's stored address.
            this.SelectedAddress = new AddressBookType();
            this.SelectedAddress.PhysicalAddress = new AddressType();

            if (this.currentMCEnrollmentResponse?.EnrollmentInformation?.DeliveryAddress != null)
            {
                // The enrollment's country code is used for the picker's code and for both Country
                // and CountryCode; the picker is then hidden, so the country cannot be changed on
                // this page.
                MCEProfileAddressType deliveryAddress = this.currentMCEnrollmentResponse.EnrollmentInformation.DeliveryAddress;
                var countryFullName = ResourceReader.GetFullCountryName(deliveryAddress?.Country, AppValues.TranslationCulture);
                this.SelectedAddress.PhysicalAddress.CountryFieldData.Value = new PickerItem(deliveryAddress?.Country, countryFullName);
                this.SelectedAddress.PhysicalAddress.AddressLine1 = deliveryAddress?.AddressLine1;
                this.SelectedAddress.PhysicalAddress.AddressLine2 = deliveryAddress?.AddressLine2;
                this.SelectedAddress.PhysicalAddress.AddressLine3 = deliveryAddress?.AddressLine3;
                this.SelectedAddress.PhysicalAddress.City = deliveryAddress?.City;
                this.SelectedAddress.PhysicalAddress.StateProvinceCode = deliveryAddress?.StateProvince;

                // The state is stored both as its code and as a full name looked up for the
                // enrollment's country and the current translation culture.
                this.SelectedAddress.PhysicalAddress.StateProvince = ResourceReader.GetFullStateNameFromCode(deliveryAddress?.StateProvince, deliveryAddress?.Country, AppValues.TranslationCulture);
                this.SelectedAddress.PhysicalAddress.PostalCode = deliveryAddress?.PostalCode;
                this.SelectedAddress.PhysicalAddress.Country = deliveryAddress?.Country;
                this.SelectedAddress.PhysicalAddress.CountryCode = deliveryAddress?.Country;

                this.SelectedAddress.PhysicalAddress.CountryFieldData.IsVisible = false;

                // The state code is also stored as Other; the save logic picks Other only when the
                // state picker is not among the user entry fields, so both representations start
                // from the same value.
                this.SelectedAddress.PhysicalAddress.Other = deliveryAddress?.StateProvince;
                if (!string.IsNullOrEmpty(this.SelectedAddress.PhysicalAddress.Other))
                {
                    this.SelectedAddress.PhysicalAddress.OtherFieldData.Value = this.SelectedAddress.PhysicalAddress.Other;
                }
            }

            // Capitalisation options are applied to the address entry fields whether or not an
            // enrollment address was loaded.
            FieldData.SetCapOptionsOnFields(this._capOptions, this.SelectedAddress.PhysicalAddress.UserEntryFields.ToArray());

            // A stored description fills the field; otherwise any existing description stays as it
            // is.
            if (!string.IsNullOrEmpty(this.currentMCEnrollmentResponse?.EnrollmentInformation?.EnrollmentDescription))
            {
                this.AddressDescription = this.currentMCEnrollmentResponse.EnrollmentInformation.EnrollmentDescription;
            }

            // With no description, the hint is shown through the error-handler property so the
            // user sees that the description is required.
            if (string.IsNullOrEmpty(this.AddressDescription))
            {
                this.AddressDescErrorHandler = AppStringResources.deliveryAddressDescHint;
            }
        }

        /// <summary>
        /// Setup the MYCWS primary contact info
        /// </summary>
        private void SetupPrimaryContactInfo()
        {
            if (this.currentMCEnrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo != null)
            {
                // Each name passes through MembershipInfoUtils.GetSelectedName before it is placed
                // in its field; a null contact entry is passed on as null.
                this.FirstNameFieldData.Value = MembershipInfoUtils.GetSelectedName(this.currentMCEnrollmentResponse.EnrollmentInformation.PrimaryContactInfo?.FirstName);
                this.MiddleInitialFieldData.Value = MembershipInfoUtils.GetSelectedName(this.currentMCEnrollmentResponse.EnrollmentInformation.PrimaryContactInfo?.MiddleInitial);
                this.LastNameFieldData.Value = MembershipInfoUtils.GetSelectedName(this.currentMCEnrollmentResponse.EnrollmentInformation.PrimaryContactInfo?.LastName);

                // The placeholder suffix is set first, so the picker shows the suffix label when
                // the enrollment has no suffix or no matching options are available.
                this.SuffixItem = new PickerItem(string.Empty, AppStringResources.address_suffix);
                this.AccessibilitySuffix = DeliveryAddressPageUtils.GetAccessibilitySuffix(this.SuffixItem?.AccessibilityDescription);

                if (!string.IsNullOrEmpty(this.currentMCEnrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Suffix))
                {
                    // When the picker is shown, the stored suffix is looked up among the options;
                    // with no options loaded, the placeholder is kept.
                    if (this.ShowSuffixSpinner)
                    {
                        if (this.SuffixOptions != null)
                        {
                            this.SuffixItem = MembershipInfoUtils.GetCurrentSuffixItem(this.SuffixOptions, this.currentMCEnrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.Suffix);
                            this.AccessibilitySuffix = DeliveryAddressPageUtils.GetAccessibilitySuffix(this.SuffixItem?.AccessibilityDescription);
                        }
                    }
                    else
                    {
                        // Without the picker the raw stored suffix goes into the free-text field,
                        // where GetSuffixValue reads it back on save.
                        this.SuffixFieldData.Value = this.currentMCEnrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Suffix;
                    }
                }
            }
        }

        /// <summary>
        /// Setup the suffix spinner on the address page
        /// </summary>
        private async Task SetupSuffixSpinner()
        {
            // The progress dialog stays up during the suffix lookup and is dismissed at the end on
            // every branch.
            Progress.Show(AppStringResources.loading);

            // Fetch only the first time and cache it for future
            if (AppValues.SuffixOptions == null)
            {
                // The lookup runs through Task.Run and is awaited, so setup does not continue
                // until the suffix names arrive.
                GetSuffixNamesResponseExt response = await Task.Run(async () =>
                {
                    return await MCHandler.GetSuffixNames();
                });

                // Update based on the responses
                if (response != null && response.Fault == null)
                {
                    if (response.GetSuffixNamesResponse != null)
                    {
                        if (response.GetSuffixNamesResponse?.SuffixNamesList != null)
                        {
                            if (response.GetSuffixNamesResponse?.SuffixNamesList.Count > 0)
                            {
                                // Only the first entry of SuffixNamesList is used to build the
                                // options; other entries are not read.
                                this._suffixOptionsList = MembershipInfoUtils.GetSuffixOptionsList(response.GetSuffixNamesResponse?.SuffixNamesList[0]?.SuffixName);
                            }
                        }
                    }

                    // Caching happens only when at least one option was built, so an empty result
                    // hides the picker and leaves the cache null for a later retry.
                    if (this._suffixOptionsList != null && this._suffixOptionsList.Count > 0)
                    {
                        AppValues.SuffixOptions = this._suffixOptionsList;
                        // The view model gets its own copy of the cached list, and the current
                        // suffix is selected right away from the enrollment's stored value.
                        this.SuffixOptions = new List<PickerItem>(AppValues.SuffixOptions);
                        this.SuffixItem = MembershipInfoUtils.GetCurrentSuffixItem(this.SuffixOptions, this.currentMCEnrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.Suffix);
                        this.AccessibilitySuffix = DeliveryAddressPageUtils.GetAccessibilitySuffix(this.SuffixItem?.AccessibilityDescription);
                    }
                    else
                    {
                        this.ShowSuffixSpinner = false;
                    }
                }
                else
                {
                    this.ShowSuffixSpinner = false;
                }
            }
            else
            {
                // On the cached path only the options are set; the current suffix is selected
                // later in SetupPrimaryContactInfo.
                this.SuffixOptions = new List<PickerItem>(AppValues.SuffixOptions);
            }

            Progress.Dismiss();
        }

        /// <summary>
        /// Gets the primary contact info section
        /// </summary>
        /// <returns></returns>
        private MCEContactInfoTypeForRequest GetPrimaryContactInfo()
        {
            // Built from the current field values on each call, so it reflects edits made since
            // the page was loaded.
            MCEContactInfoTypeForRequest primaryContactInfo = new MCEContactInfoTypeForRequest();
            primaryContactInfo.FirstName = this.FirstNameFieldData.Value;
            primaryContactInfo.LastName = this.LastNameFieldData.Value;
            primaryContactInfo.MiddleInitial = this.MiddleInitialFieldData.Value;
            primaryContactInfo.Suffix = this.GetSuffixValue();

            // Nicknames are copied into a new list only when present; with none, Nicknames keeps
            // the default value of MCEContactInfoTypeForRequest.
            if (this.NickNamesList?.Count > 0)
            {
                List<string> nickNameList = new List<string>(this.NickNamesList);
                primaryContactInfo.Nicknames = nickNameList;
            }

            return primaryContactInfo;
        }

        /// <summary>
        /// Gets the delivery address info section
        /// </summary>
        /// <returns></returns>
        private MCEAddressType GetDeliveryAddressInfo()
        {
            MCEAddressType deliveryAddress = new MCEAddressType();
            deliveryAddress.AddressLine1 = this.SelectedAddress.PhysicalAddress.AddressLine1;

            if (!string.IsNullOrEmpty(this.SelectedAddress.PhysicalAddress.AddressLine2))
            {
                deliveryAddress.AddressLine2 = this.SelectedAddress.PhysicalAddress.AddressLine2;
            }

            if (!string.IsNullOrEmpty(this.SelectedAddress.PhysicalAddress.AddressLine3))
            {
                deliveryAddress.AddressLine3 = this.SelectedAddress.PhysicalAddress.AddressLine3;
            }

            deliveryAddress.City = this.SelectedAddress.PhysicalAddress.City;
            deliveryAddress.StateProvince = this.SelectedAddress.PhysicalAddress.StateProvinceCode;
            deliveryAddress.PostalCode = this.SelectedAddress.PhysicalAddress.PostalCode;
            deliveryAddress.Country = this.SelectedAddress.PhysicalAddress.CountryCode;

            // The final state value is the state code when the state picker is among the user
            // entry fields, and the free-text Other value otherwise, overriding the code assigned
            // just above.
            if (this.SelectedAddress.PhysicalAddress.UserEntryFields.Contains(this.SelectedAddress.PhysicalAddress.StateFieldData))
            {
                deliveryAddress.StateProvince = this.SelectedAddress.PhysicalAddress.StateProvinceCode;
            }
            else
            {
                deliveryAddress.StateProvince = this.SelectedAddress.PhysicalAddress.Other;
            }

            return deliveryAddress;
        }

        /// <summary>
        /// Processes the MyChoiceV2 response
        /// </summary>
        /// <param name="response"></param>
        /// <param name="enrollmentDescription"></param>
        /// <returns></returns>
        private int ProcessResponse(MCEnrollmentResponseExt response, string enrollmentDescription)
        {
            // Maps a response to one of the six flow constants, checking in this order: null,
            // fault, alerts, success status, anything else. Fault, alert and other error results
            // also rebuild the fraud-info string in the background.
            if (response != null)
            {
                if (response.Fault != null)
                {
                    Task.Run(async () =>
                    {
                        await this.GenerateFraudInfoProviderString();
                    });
                    return MCENROLLMENT_FAULT_ERROR;
                }
                else if (response.MCEnrollmentResponse?.Response?.Alert?.Count > 0)
                {
                    Task.Run(async () =>
                    {
                        await this.GenerateFraudInfoProviderString();
                    });
                    // Any alert defaults to system unavailable; only one of the two listed alert
                    // codes turns it into the suggested-address flow.
                    int result = MCENROLLMENT_SYSTEM_UNAVAILABLE_ERROR;

                    foreach (CodeDescriptionType alertResponse in response.MCEnrollmentResponse.Response.Alert)
                    {
                        // For example, alerts with codes [X, "9651076"] give
                        // MCENROLLMENT_SUGGESTED_ADDRESS_FLOW, and the verification token is
                        // stored in enrollmentToken for a later update made with the original
                        // address.
                        if (alertResponse?.Code == "9651076" || alertResponse?.Code == "9651077")
                        {
                            this.enrollmentToken = response.MCEnrollmentResponse?.VerificationInformation?.EnrollmentToken;
                            result = MCENROLLMENT_SUGGESTED_ADDRESS_FLOW;
                        }
                    }

                    return result;
                }
                else if (response.MCEnrollmentResponse?.Response?.ResponseStatus?.Code != null && response.MCEnrollmentResponse.Response.ResponseStatus.Code.Equals(MyChoiceConstants.MYCHOICE_RESPONSE_SUCCESS))
                {
                    // Identity verification is required only when the indicator is present and
                    // equal to an empty string; a null indicator, or any non-empty one, counts as
                    // success.
                    if (response.MCEnrollmentResponse.IdentityCheckRequiredIndicator != null && response.MCEnrollmentResponse.IdentityCheckRequiredIndicator.Equals(string.Empty))
                    {
                        // The identity flow needs the verification token; when it is missing, the
                        // result is system unavailable.
                        if (!string.IsNullOrEmpty(response.MCEnrollmentResponse.VerificationInformation?.EnrollmentToken))
                        {
                            return MCENROLLMENT_IDENTITY_VERIFICATION_FLOW;
                        }
                        else
                        {
                            return MCENROLLMENT_SYSTEM_UNAVAILABLE_ERROR;
                        }
                    }
                    else
                    {
                        return MCENROLLMENT_SUCCESS_FLOW;
                    }
                }
                else
                {
                    Task.Run(async () =>
                    {
                        await this.GenerateFraudInfoProviderString();
                    });
                    // System error
                    return MCENROLLMENT_GENERAL_ERROR;
                }
            }
            else
            {
                // System error
                return MCENROLLMENT_GENERAL_ERROR;
            }
        }

        /// <summary>
        /// Updates the member's delivery address info
        /// </summary>
        private async Task UpdateMembershipInformation()
        {
            // The name, suffix, description and address are all validated before anything is sent;
            // a failure sets HasError and ErrorText and shows an alert.
            if (await this.ValidateInputs())
            {
                MCEContactInfoTypeForRequest primaryContactInfo = this.GetPrimaryContactInfo();
                MCEAddressType deliveryAddress = this.GetDeliveryAddressInfo();

                EnrollmentInfoTypeForRequest enrollmentData = new EnrollmentInfoTypeForRequest();
                // A second address object is built for the request and converted to AddressType by
                // an explicit cast; the first one is kept for the identity-verification path
                // below.
                enrollmentData.DeliveryAddress = (AddressType)this.GetDeliveryAddressInfo();
                enrollmentData.PrimaryContactInfo = primaryContactInfo;
                enrollmentData.EnrollmentDescription = this.AddressDescription;

                // Auto-renewal is signalled as true only when the stored indicator is present and
                // equal to an empty string.
                bool isAutoRenewal = this.currentMCEnrollmentResponse?.EnrollmentInformation?.AutoRenewalIndicator != null && this.currentMCEnrollmentResponse.EnrollmentInformation.AutoRenewalIndicator.Equals(string.Empty);

                // Remove enrollment token if user is not selecting the suggested Address UI
                if (!this._useOriginalAddress)
                {
                    // A token stored by ProcessResponse survives only when the user chose to keep
                    // the original address; for example, after choosing a suggested address the
                    // request is sent with an empty token.
                    this.enrollmentToken = string.Empty;
                }

                Progress.Show(AppStringResources.submittingDeliveryInformationChange);

                // The update carries the auto-renewal flag, the original-address choice, the token
                // and the current fraud-info string along with the edited data.
                var response = await this._membershipInfoService.UpdateMembershipInfoAsync(
                    enrollmentData,
                    isAutoRenewal,
                    this._useOriginalAddress,
                    this.currentMCEnrollmentResponse?.EnrollmentInformation?.EnrollmentNumber,
                    this.enrollmentToken,
                    AppValues.SelectedLocale,
                    DeviceInformation.OSType,
                    this._fraudInfoProviderString);

                // The response is kept in the public field, and the switch below reads that stored
                // value.
                this.response = response;

                Progress.Dismiss();

                // The description argument passed here is the enrollment's stored description, not
                // the one currently typed in the field.
                switch (this.ProcessResponse(this.response, this.currentMCEnrollmentResponse?.EnrollmentInformation?.EnrollmentDescription))
                {
                    case MCENROLLMENT_SUCCESS_FLOW:
                        await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.addressUpdateSuccessful, AppStringResources.ok);

                        var data = new Dictionary<string, object>
                        {
                            { "isGetCachedData", true }
                        };

                        // Returns to the root page with isGetCachedData set, then sends a reset
                        // message carrying the enrollment number to listeners for the delivery
                        // planner UI.
                        await this.NavigationService.PopToRootAsync(data);

                        MessagingCenter.Send<object, string>(this, "DELIVERY_PLANNER_UI_RESET", this._enrollmentNumber);

                        break;

                    case MCENROLLMENT_SUGGESTED_ADDRESS_FLOW:
                        // Here the suggestions come from MCEnrollmentResponse.SuggestedAddresses,
                        // not from EnrollmentInformation as on the add path, and an empty list
                        // still opens the modal with the flag false.
                        bool isAddressLine1Required = response?.MCEnrollmentResponse?.SuggestedAddresses?.Address?.Count > 0;

                        var arguments = new Dictionary<string, object>
                        {
                            { "CURRENT_ADDRESS", this.SelectedAddress.PhysicalAddress.ConvertAddressTypeToProfileAddress() },
                            { "ADDRESS_LIST", response?.MCEnrollmentResponse?.SuggestedAddresses?.Address },
                            { "IS_ADDRESSLINE1_REQUIRED", isAddressLine1Required }
                        };

                        await App.NavigationService.PushModalAsync(new NoLogoNavigationPage(new AddressValidationPage()), arguments);
                        break;

                    case MCENROLLMENT_IDENTITY_VERIFICATION_FLOW:
                        var authInput = new Dictionary<string, object>
                        {
                            { "ENROLLMENT_TOKEN", response?.MCEnrollmentResponse?.VerificationInformation?.EnrollmentToken },
                            { "authFlow", AuthFlowEnum.MemberUpdateDeliveryAddress },
                            { "ENROLLMENT_NUMBER", this._enrollmentNumber },
                        };

                        // Reuses the contact and address built before the request; the auth flow
                        // is MemberUpdateDeliveryAddress.
                        await this.CallIdentityVerificationAsync(primaryContactInfo, deliveryAddress, authInput);

                        break;

                    case MCENROLLMENT_FAULT_ERROR:
                        // The fault message is shown only when GetEnrollmentError returns
                        // non-empty text; otherwise the fault produces no alert.
                        var errorMsg = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);

                        if (!string.IsNullOrEmpty(errorMsg))
                        {
                            await this.DialogService.DisplayAlertAsync(string.Empty, errorMsg, AppStringResources.ok);
                        }

                        break;

                    case MCENROLLMENT_GENERAL_ERROR:
                        await this.DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
                        break;

                    case MCENROLLMENT_SYSTEM_UNAVAILABLE_ERROR:
                        await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                        break;
                }
            }
            else
            {
                // Only this path sets HasError and ErrorText; a failed add-name-and-address
                // validation shows the alert without them.
                this.HasError = true;
                this.ErrorText = AppStringResources.reviewInputs;
                await this.DialogService.DisplayAlertAsync(string.Empty, this.ErrorText, AppStringResources.ok);
            }
        }

        /// <summary>
        /// returns true if the First Name Field is empty
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private async Task<bool> IsFirstNameEmpty(IValidationFieldData field)
        {
            // The field must be an IValidationFieldData<string, object>; the as cast gives null
            // for any other type, and the next line would then fail.
            var firstName = field as IValidationFieldData<string, object>;

            // Whitespace-only input counts as empty, and the message is cleared on every check so
            // that a stale error disappears once the field is filled.
            var isFirstNameEmpty = string.IsNullOrWhiteSpace(firstName.Value);
            firstName.UserMessage = null;

            if (isFirstNameEmpty)
            {
                // The error text is set only during UserProceed or Submit validation, so an empty
                // field in any other context returns true without showing a message.
                if (firstName.ValidationContext == UIValidationContext.UserProceed || firstName.ValidationContext == UIValidationContext.Submit)
                {
                    firstName.UserMessage = AppStringResources.provideFirstName;
                }
            }

            return isFirstNameEmpty;
        }

        /// <summary>
        /// returns true if the Last Name Field is empty
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private async Task<bool> IsLastNameEmpty(IValidationFieldData field)
        {
            var lastName = field as IValidationFieldData<string, object>;

            // Same rules as IsFirstNameEmpty: whitespace counts as empty, the message is cleared
            // first, and text is set only during UserProceed or Submit.
            var isLastNameEmpty = string.IsNullOrWhiteSpace(lastName.Value);
            lastName.UserMessage = null;

            if (isLastNameEmpty)
            {
                if (lastName.ValidationContext == UIValidationContext.UserProceed || lastName.ValidationContext == UIValidationContext.Submit)
                {
                    lastName.UserMessage = AppStringResources.provideLastName;
                }
            }

            return isLastNameEmpty;
        }

        /// <summary>
        /// Gets the suffix value
        /// </summary>
        /// <returns></returns>
        private string GetSuffixValue()
        {
            string suffix = string.Empty;

            // The source depends on ShowSuffixSpinner, so the flag must match the control the user
            // actually saw, or the wrong source is read.
            if (this.ShowSuffixSpinner)
            {
                // The selected item's ToString result is mapped back to a value through the
                // options list by MembershipInfoUtils.GetSuffixValue.
                suffix = MembershipInfoUtils.GetSuffixValue(this.SuffixOptions, this.SuffixItem?.ToString());
            }
            else
            {
                suffix = this.SuffixFieldData?.Value;
            }

            return suffix;
        }

        /// <summary>
        /// Validates user's inputs
        /// </summary>
        /// <returns></returns>
        private async Task<bool> ValidateInputs()
        {
            // SetReady is called on the address before its required entry fields are checked
            // below.
            this.SelectedAddress.PhysicalAddress.SetReady();

            bool inputsAreValid = true;
            bool check = false;

            // Setting the Submit context makes the empty-check callbacks attach their error text
            // when a name is blank.
            this.FirstNameFieldData.ValidationContext = UIValidationContext.Submit;
            this.LastNameFieldData.ValidationContext = UIValidationContext.Submit;

            // Last name is checked only when first name passes, so a blank first name leaves the
            // last name's message unset for this attempt.
            check = await this.FirstNameFieldData.GetIsValid();

            if (check)
            {
                check = await this.LastNameFieldData.GetIsValid();
            }

            if (check)
            {
                inputsAreValid = true;
            }
            else
            {
                inputsAreValid = false;
            }

            // Validate non-generic MyChoice fields
            if (string.IsNullOrEmpty(this.AddressDescription))
            {
                this.AddressDescErrorHandler = AppStringResources.deliveryAddressDescHint;
                inputsAreValid = false;
            }

            // Each required address entry field that is null or empty fails validation; the loop
            // does not stop at the first failure.
            foreach (IValidationFieldData item in this.SelectedAddress.PhysicalAddress.UserEntryFields)
            {
                if (item.IsRequired && item.IsNullOrEmpty)
                {
                    inputsAreValid = false;
                }
            }

            return inputsAreValid;
        }

        private void AccessibilitySuffixChanged()
        {
            // Recomputes the spoken suffix from the current selection; the placeholder item also
            // yields a description.
            this.AccessibilitySuffix = DeliveryAddressPageUtils.GetAccessibilitySuffix(this.SuffixItem?.AccessibilityDescription);
        }
    }
}
