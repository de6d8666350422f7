/*
 * Backs the page for adding, editing or deleting one household member of an enrollment. InitAsync
 * loads the enrollment by number, decides whether suffixes come from a picker or free text, and
 * fills the name fields in edit mode. Save validates first and last name, and delete skips
 * validation; both paths rebuild the whole member list through GetHouseHoldMembersList and send it
 * with UpdateHouseholdInfoAsync. HandleResponse then either starts identity verification in an
 * auth web view or returns to the root page. A background task fills _fraudInfoProviderString,
 * which the update call reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using Progress = DALSALOR.TelleTra.PCL.Services.Services.Progress;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
	/// <summary>
	/// Class contains binding logics and data update logics for adding and editing household members.
	/// </summary>
	public class AddHouseholdMemberViewModel : BaseViewModel
	{
		/// <summary>
		/// Contact info to update if Edit Contact Info else null
		/// </summary>
		public MCEContactInfoType _selectedContactInfo;
		private MyChoiceHHMembersUpdatedListener listener;
		private AutoCapitalizationOption _capOption = AutoCapitalizationOption.Words;
		/// <summary>
		/// Set only by the delete command and cleared by GetHouseHoldMembersList once it has built
		/// the list, so a delete never carries over into a later save.
		/// </summary>
		private bool _deleteContactInfo;
		/// <summary>
		/// Starts as the raw Blackbox value. GenerateFraudInfoProviderString replaces it with a
		/// JSON string when its background run ends, so an update sent before then carries this
		/// first value.
		/// </summary>
		private string _fraudInfoProviderString = LocalStore.AppValues.Blackbox;

		/// <summary>
		/// Holds keyboard type
		/// </summary>
		private KeyboardType _keyboardType;
		private readonly IVoiceOverService _voiceOverService;
		private readonly IEnrollmentService _enrollmentService;
		private readonly IMembershipInfoService _membershipInfoService;
		private readonly IFraudInfoService _fraudInfoService;
		private string _pageTitle = string.Empty;
		private string _enrollmentNumber;
		/// <summary>
		/// Stays null unless InitAsync got a full enrollment response, and
		/// UpdateHouseHoldMemberAsync does nothing while it is null.
		/// </summary>
		private MCEnrollmentResponse _enrollmentResponse;

		//Fields related to Suffix
		private List<PickerItem> _suffixOptionsList;
		private PickerItem _selectedSuffix;
		private bool _showSuffixSpinner;

		#region Models
		public MCEContactInfoType UpdatedContactInfo { get; set; }

		/// <summary>
		/// Date of Birth
		/// </summary>
		public DateTime DateOfBirth { get; set; }

		/// <summary>
		/// Nick Names
		/// </summary>
		public List<string> NickNamesList { get; set; }
		#endregion Models

		#region Models - Account Info
		/// <summary>
		/// The field data for first name
		/// </summary>
		public IValidationFieldData<string, object> FirstNameFieldData { get; private set; }

		/// <summary>
		/// The field data for middle initial
		/// </summary>
		public IValidationFieldData<string, object> MiddleInitialFieldData { get; private set; }

		/// <summary>
		/// The field data for last name
		/// </summary>
		public IValidationFieldData<string, object> LastNameFieldData { get; private set; }

		/// <summary>
		/// The field data for the Suffix
		/// </summary>
		public IValidationFieldData<string, object> SuffixFieldData { get; private set; }
		#endregion Models - Account Info

		#region Properties
		/// <summary>
		/// Gets the EnrollmentNumber
		/// </summary>
		public string EnrollmentNumber { get => _enrollmentNumber; }

		/// <summary>
		/// Gets the Page Title
		/// </summary>
		public string PageTitle
		{
			get => _pageTitle;
			set
			{
				_pageTitle = value;
				// An empty property name tells bindings that every property may have changed, so
				// title-dependent bindings refresh together.
				OnPropertyChanged(string.Empty);
			}
		}

		/// <summary>
		/// Gets the Suffix Options
		/// </summary>
		public List<PickerItem> SuffixOptions
		{
			get => _suffixOptionsList;
			set
			{
				_suffixOptionsList = value;
				OnPropertyChanged(nameof(SuffixOptions));
			}
		}

		/// <summary>
		/// Gets or sets the selected Suffix
		/// </summary>
		public PickerItem SuffixItem
		{
			get
			{
				if (_selectedSuffix != null)
				{
					// An item whose UniqueID is "0" is swapped, on read, for a new PickerItem with
					// an empty ID and the suffix label text, and that new item stays stored in
					// _selectedSuffix.
					if (_selectedSuffix.UniqueID == "0")
					{
						_selectedSuffix = new PickerItem(string.Empty, AppStringResources.address_suffix, null);
					}
				}

				return _selectedSuffix;
			}
			set
			{
				_selectedSuffix = value;
				OnPropertyChanged(nameof(SuffixItem));
			}
		}

		/// <summary>
		/// Gets and Sets whether the Suffix spinner is shown
		/// </summary>
		public bool ShowSuffixSpinner
		{
			get => _showSuffixSpinner;
			set
			{
				_showSuffixSpinner = value;
				OnPropertyChanged(nameof(ShowSuffixSpinner));
			}
		}
		#endregion Properties

		private bool showAllButtons = true;

		/// <summary>
		/// Property to show all buttons
		/// </summary>
		public bool ShowAllButtons
		{
			get => showAllButtons;
			set
			{
				showAllButtons = value;
				// True in edit mode, so the delete button can show, and false in add mode; raised
				// with an empty name like PageTitle.
				OnPropertyChanged(string.Empty);
			}
		}

		#region Fields
		/// <summary>
		/// Holds the flag to check if data is loading
		/// </summary>
		private bool IsLoadingField;
		#endregion  Fields

		#region Properties
		/// <summary>
		/// Gets or sets the flag to indicate when the application is fetching data
		/// </summary>
		public bool IsLoading
		{
			get => IsLoadingField;
			set
			{
				IsLoadingField = value;
				OnPropertyChanged(nameof(IsLoading));
			}
		}

		/// <summary>
		/// Contact Info
		/// </summary>
		public MCEContactInfoType SelectedContactInfo => _selectedContactInfo;

		private bool navHouseholdPage;

		/// <summary>
		/// NavHouseholdPage
		/// </summary>
		public bool NavHouseholdPage
		{
			get => navHouseholdPage;
			set
			{
				navHouseholdPage = value;
				OnPropertyChanged(nameof(NavHouseholdPage));
			}
		}

		private ObservableCollection<string> accessibleInstructions;

		/// <summary>
		/// Error instructions for screen reader
		/// </summary>
		public ObservableCollection<string> AccessibleInstructions
		{
			get => accessibleInstructions;
			set
			{
				accessibleInstructions = value;
				OnPropertyChanged(nameof(AccessibleInstructions));
			}
		}

		/// <summary>
		/// Gets the Delete Household Members command
		/// </summary>
		public ICommand DeleteHouseHoldMembersCommand
		{
			get
			{
				// A new Command is built on each read, with CanExecute from the base class; delete
				// runs without the name validation that save needs.
				return new Command(
					async () =>
					{
						await DeleteButtonClickedAsync();
					},
					CanExecute);
			}
		}
		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="AddHouseholdMemberViewModel"/> class.
		/// </summary>
		public AddHouseholdMemberViewModel(IEnrollmentService enrollmentService, IVoiceOverService voiceOverService, IMembershipInfoService membershipInfoService, IFraudInfoService fraudInfoService)
		{
			_voiceOverService = voiceOverService;
			_enrollmentService = enrollmentService;
			_membershipInfoService = membershipInfoService;
			_fraudInfoService = fraudInfoService;

			FirstNameFieldData = new ValidationFieldData<string, object>(
				id: null,
				name: AppStringResources.firstNameHint,
				description: null,
				tag: null,
				isRequired: true,
				isReadOnly: false,
				isVisible: true,
				maxLength: 35,
				keyboard: _keyboardType,
				autoCapitalization: _capOption,
				mask: null,
				isAutoValidation: true,
				emptyCheckCallback: IsFirstNameEmpty);

			MiddleInitialFieldData = new ValidationFieldData<string, object>(id: null, name: AppStringResources.middleInitialHint, description: null, tag: null, isRequired: true, isReadOnly: false, isVisible: true, maxLength: 1, keyboard: this._keyboardType, autoCapitalization: this._capOption, mask: null, isAutoValidation: true, emptyCheckCallback: null);

			// The label text goes through ChangeRequiredTextForVoiceOver with the current
			// VoiceOver state, so screen-reader users hear a different required-field wording.
			LastNameFieldData = new ValidationFieldData<string, object>(
				id: null,
				name: PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.lastNameHint, _voiceOverService.IsVoiceOverEnabled),
				description: null,
				tag: null,
				isRequired: true,
				isReadOnly: false,
				isVisible: true,
				maxLength: 35,
				keyboard: _keyboardType,
				autoCapitalization: _capOption,
				mask: null,
				isAutoValidation: true,
				emptyCheckCallback: IsLastNameEmpty);

			SuffixFieldData = new ValidationFieldData<string, object>(
				id: null,
				name: AppStringResources.address_suffix,
				description: null,
				tag: null,
				isRequired: true,
				isReadOnly: false,
				isVisible: true,
				maxLength: 5,
				keyboard: _keyboardType,
				autoCapitalization: _capOption,
				mask: null,
				isAutoValidation: true,
				emptyCheckCallback: null,
				validityCheckCallback: null);
		}

		/// <summary>
		/// Method to initialize
		/// </summary>
		/// <param name="navigationData">navigation data</param>
		public override async Task InitAsync(object navigationData)
		{
			// Started without awaiting so the geolocation and session lookup do not hold up page
			// loading.
			_ = Task.Run(async () => { await GenerateFraudInfoProviderString(); });

			if (navigationData is Dictionary<string, object> dict)
			{
				// The dictionary indexer throws when a key is missing, so callers must pass
				// ENROLLMENT_NUMBER, and any dictionary with more than one entry must also hold
				// CONTACT_INFO. A single-entry dictionary means add mode.
				_enrollmentNumber = dict["ENROLLMENT_NUMBER"] as string;

				if (dict.Count > 1)
				{
					_selectedContactInfo = dict["CONTACT_INFO"] as MCEContactInfoType;
				}

				// Only a response that IsFullEnrollmentResponse accepts is kept. Otherwise
				// _enrollmentResponse stays null and saving or deleting later sends nothing.
				var response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, LocalStore.AppValues.SelectedLocale, DeviceInformation.OSType);

				if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
				{
					_enrollmentResponse = response.MCEnrollmentResponse;
				}
			}

			// The delivery-address country decides the suffix input. Eligible countries get the
			// picker, loaded before it is shown, and the rest use SuffixFieldData as free text.
			if (MembershipInfoUtils.IsEligibleToShowSuffixOptions(_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country))
			{
				//Setup Suffix Spinner options
				await SetupSuffixSpinner();
				ShowSuffixSpinner = true;
				_keyboardType = KeyboardType.Text;
				_capOption = AutoCapitalizationOption.Words;
			}
			else
			{
				ShowSuffixSpinner = false;
				_keyboardType = KeyboardType.Default;
				_capOption = AutoCapitalizationOption.Words;
			}

			// A selected contact means edit mode. Without one the page adds a member and prefills
			// the last name from the primary contact when that name is present.
			if (_selectedContactInfo != null)
			{
				PageTitle = AppStringResources.editHouseholdMember;
				ShowAllButtons = true;
			}
			else
			{
				PageTitle = AppStringResources.addHouseholdMember;
				ShowAllButtons = false;

				if (!string.IsNullOrEmpty(_enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.LastName))
				{
					LastNameFieldData.Value = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName;
				}
			}

			// Runs after the suffix setup and the last-name prefill, so in edit mode the selected
			// contact's names overwrite that prefill.
			SetupHouseHoldMemberInfo();

			// Sent last, once titles, suffix options and field values are in place.
			MessagingCenter.Send(this, "HOUSEHOLD_MEMBER_LOAD");
		}

		/// <summary>
		/// Method to trigger saving upon button/link click
		/// </summary>
		public async Task SaveButtonClicked()
		{
			// The Save context makes the empty-check callbacks set a user message on an empty
			// field, which they skip in other contexts.
			FirstNameFieldData.ValidationContext = UIValidationContext.Save;
			LastNameFieldData.ValidationContext = UIValidationContext.Save;

			var validationStatus = await FirstNameFieldData.GetIsValid();

			// Last name is checked only when first name passed, so a blank first name stops the
			// check before the last name is looked at.
			if (validationStatus)
			{
				validationStatus = await LastNameFieldData.GetIsValid();
			}

			if (validationStatus)
			{
				await UpdateHouseHoldMemberAsync();
			}
			else
			{
				// Builds screen-reader error instructions from both name fields before the
				// review-inputs alert.
				this.AccessibleInstructions = MembershipInfoUtils.GetAccessibilityErrorInstructions(FirstNameFieldData, LastNameFieldData, null);
				await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.reviewInputs, AppStringResources.ok);
			}
		}

		private async Task GenerateFraudInfoProviderString()
		{
			// A null location falls back to coordinates 0, 0 so a session ID is still requested.
			LatLng latLang = await FraudInfoProviderUtils.GetGeolocation();
			string sessionId = string.Empty;

			if (latLang != null)
			{
					sessionId = await _fraudInfoService.GetSolviNiaSessionID(latLang.Latitude, latLang.Longitude);
			}
			else
			{
					sessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
			}

			// Overwrites the shared field the update call reads; HandleResponse also reruns this
			// after a fault so a retry gets a fresh session.
			_fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(LocalStore.AppValues.Blackbox, sessionId);
		}

		private async Task DeleteButtonClickedAsync()
		{
			// The flag makes GetHouseHoldMembersList leave out the selected contact instead of
			// adding edited data.
			_deleteContactInfo = true;
			await UpdateHouseHoldMemberAsync();
		}

		/// <summary>
		/// Method to check if first name is empty
		/// </summary>
		/// <param name="field"> IValidationFieldData </param>
		/// <returns>whether first name is empty or not</returns>
		private async Task<bool> IsFirstNameEmpty(IValidationFieldData field)
		{
			var data = field as IValidationFieldData<string, object>;

			// True means the value is null, empty or whitespace, which is what the empty-check
			// callback reports; for example "  " returns true.
			var valid = string.IsNullOrWhiteSpace(data.Value);

			// Cleared first so an earlier message does not stay once the field is filled or the
			// context changes.
			data.UserMessage = null;

			if (valid)
			{
				if (data.ValidationContext == UIValidationContext.Save || data.ValidationContext == UIValidationContext.FieldLoss)
				{
					data.UserMessage = AppStringResources.provideFirstName;
				}
			}

			return valid;
		}

		/// <summary>
		/// Method to check if last name is empty
		/// </summary>
		/// <param name="field"> IValidationFieldData </param>
		/// <returns>whether last name is empty or not</returns>
		private async Task<bool> IsLastNameEmpty(IValidationFieldData field)
		{
			var data = field as IValidationFieldData<string, object>;

			var valid = string.IsNullOrWhiteSpace(data.Value);

			data.UserMessage = null;

			if (valid)
			{
				if (data.ValidationContext == UIValidationContext.Save || data.ValidationContext == UIValidationContext.FieldLoss)
				{
					data.UserMessage = AppStringResources.provideLastName;
				}
			}

			return valid;
		}

		/// <summary>
		/// Setup the Suffix spinner with last known Suffix Options
		/// </summary>
		/// <returns>Task</returns>
		private async Task SetupSuffixSpinner()
		{
			// The progress indicator stays up while the suffix list loads, including the remote
			// fetch.
			Progress.Show(AppStringResources.loading);

			//Get suffix options
			if (LocalStore.AppValues.SuffixOptions == null)
			{
				// Suffix options are fetched only when LocalStore.AppValues.SuffixOptions is still
				// null; after a fetch that yields items, later pages reuse that stored list.
				var getSuffixNamesResponseExt = await Task.Run(async () => { return await MCHandler.GetSuffixNames(); });

				if (getSuffixNamesResponseExt != null && getSuffixNamesResponseExt.Fault == null)
				{
					if (getSuffixNamesResponseExt.GetSuffixNamesResponse != null && getSuffixNamesResponseExt.GetSuffixNamesResponse?.SuffixNamesList != null && getSuffixNamesResponseExt.GetSuffixNamesResponse?.SuffixNamesList.Count > 0)
					{
						// Only the SuffixName of the first SuffixNamesList entry is turned into
						// picker items.
						_suffixOptionsList = MembershipInfoUtils.GetSuffixOptionsList(getSuffixNamesResponseExt.GetSuffixNamesResponse?.SuffixNamesList[0]?.SuffixName);
					}

					// An empty or missing list, or a faulted response, hides the picker and stores
					// nothing, so the next page load tries the fetch again.
					if (_suffixOptionsList != null && _suffixOptionsList.Count > 0)
					{
						LocalStore.AppValues.SuffixOptions = _suffixOptionsList;
						SuffixOptions = new List<PickerItem>(LocalStore.AppValues.SuffixOptions);
						var currentSuffix = !string.IsNullOrEmpty(this._selectedContactInfo?.Suffix) ? this._selectedContactInfo.Suffix : string.Empty;
						SuffixItem = MembershipInfoUtils.GetCurrentSuffixItem(this.SuffixOptions, currentSuffix);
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
				// Each page gets its own copy of the cached list, and the current selection is
				// matched from the selected contact's suffix, or an empty string in add mode.
				SuffixOptions = new List<PickerItem>(LocalStore.AppValues.SuffixOptions);
				var currentSuffix = !string.IsNullOrEmpty(this._selectedContactInfo?.Suffix) ? this._selectedContactInfo.Suffix : string.Empty;
				SuffixItem = MembershipInfoUtils.GetCurrentSuffixItem(this.SuffixOptions, currentSuffix);
			}

			Progress.Dismiss();
		}

		/// <summary>
		/// Method to setup the account info from host model to its local model
		/// </summary>
		private void SetupHouseHoldMemberInfo()
		{
			// Names are copied only in edit mode, so add mode keeps any last-name prefill and
			// leaves the other fields blank.
			if (_selectedContactInfo != null)
			{
				this.FirstNameFieldData.Value = MembershipInfoUtils.GetSelectedName(this._selectedContactInfo.FirstName);
				this.MiddleInitialFieldData.Value = MembershipInfoUtils.GetSelectedName(this._selectedContactInfo.MiddleInitial);
				this.LastNameFieldData.Value = MembershipInfoUtils.GetSelectedName(this._selectedContactInfo.LastName);
			}

			// Null in add mode, so GetUpdatedContactInfo adds nicknames only when an edited
			// contact had some.
			this.NickNamesList = _selectedContactInfo?.Nicknames;
		}

		/// <summary>
		/// Method to update Household Member
		/// </summary>
		/// <returns>task</returns>
		private async Task UpdateHouseHoldMemberAsync()
		{
			// Without a kept enrollment response, nothing is sent and no progress or alert is
			// shown.
			if (_enrollmentResponse != null)
			{
				// The service receives the full member list, not a single change, so the list must
				// already reflect the add, edit or delete.
				var members = GetHouseHoldMembersList();

				IsBusy = true;

				Progress.Show(AppStringResources.submittingHouseholdMemberUpdate);

				// The enrollment number comes from the loaded response, and the fraud string is
				// whatever the background task has stored by now.
				var response = await this._membershipInfoService.UpdateHouseholdInfoAsync(_enrollmentResponse.EnrollmentInformation?.EnrollmentNumber, members, this._fraudInfoProviderString, LocalStore.AppValues.SelectedLocale, DeviceInformation.OSType);

				if (response != null)
				{
					await this.HandleResponse(response);
				}
				else
				{
					await this.DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
				}

				IsBusy = false;

				Progress.Dismiss();
			}
		}

		private List<MCEContactInfoType> GetHouseHoldMembersList()
		{
			// Builds the full list to send. With stored members A, B, C: deleting B gives A, C;
			// editing B gives A, C, B′ with the edited copy last; adding gives A, B, C, new.
			var members = new List<MCEContactInfoType>();

			// Delete drops each stored member for which the selected contact's Equals returns
			// true. With no stored members or no selected contact the list comes back empty.
			if (_deleteContactInfo)
			{
				if (this._enrollmentResponse.EnrollmentInformation?.HouseHoldMembers?.Count > 0 && _selectedContactInfo != null)
				{
					foreach (var member in this._enrollmentResponse.EnrollmentInformation.HouseHoldMembers)
					{
						if (!_selectedContactInfo.Equals(member))
						{
							members.Add(member);
						}
					}
				}

				// Reset here so the next save is not treated as a delete.
				_deleteContactInfo = false;
			}
			else
			{
				// With no stored members the list is just the new entry; otherwise the edited or
				// new entry is added after the kept members.
				if (this._enrollmentResponse.EnrollmentInformation?.HouseHoldMembers?.Count > 0)
				{
					if (_selectedContactInfo != null)
					{
						foreach (var member in this._enrollmentResponse.EnrollmentInformation.HouseHoldMembers)
						{
							if (!_selectedContactInfo.Equals(member))
							{
								members.Add(member);
							}
						}

						members.Add(this.GetUpdatedContactInfo());
					}
					else
					{
						foreach (var member in this._enrollmentResponse.EnrollmentInformation.HouseHoldMembers)
						{
							members.Add(member);
						}

						members.Add(this.GetUpdatedContactInfo());
					}
				}
				else
				{
					members.Add(this.GetUpdatedContactInfo());
				}
			}

			return members;
		}

		private async Task HandleResponse(MCEnrollmentResponseExt response)
		{
			// A fault starts a fresh fraud string in the background and shows the error as a
			// notification instead of an alert.
			if (response.Fault != null)
			{
				_ = Task.Run(async () => { await GenerateFraudInfoProviderString(); });

				string message = await ErrorUtils.GetErrorMessage(response.Fault.detail?.Errors?.ErrorDetail, ErrorArea.EmailAddress, false, false);
				await OnNotificationCreated(string.Empty, message, NotificationType.Information);
			}
			else if (response.MCEnrollmentResponse?.Response?.ResponseStatus?.Code != null && response.MCEnrollmentResponse.Response.ResponseStatus.Code.Equals("1"))
			{
				// A non-null, empty indicator sends the user to verification, with the pending
				// contact stored in the session under IV_SESSION_KEY.
				if (response.MCEnrollmentResponse.IdentityCheckRequiredIndicator != null && response.MCEnrollmentResponse.IdentityCheckRequiredIndicator.Equals(string.Empty))
				{
					//Trigger Verification
					var key = await DalsalorSessionUtils.CreateAuthData(AuthRequestTypeEnum.EditProfileHouseholdMember, _enrollmentNumber, this.GetUpdatedContactInfo());
					if (await DalsalorSessionUtils.SetData("IV_SESSION_KEY", key))
					{
						// The auth view model reads the verification enrollment token, the flow
						// type and the enrollment number from these keys.
						Dictionary<string, object> parameters = new Dictionary<string, object>
						{
							{ "UPDATE_HOUSEHOLDMEMBER_ENROLLMENTTOKEN", response.MCEnrollmentResponse.VerificationInformation.EnrollmentToken },
							{ "authFlow", AuthFlowEnum.EditProfileHouseholdMemberAuth },
							{ "ENROLLMENT_NUMBER", _enrollmentNumber },
						};

						await NavigationService.PushAsync(new AuthWebView(new AuthWebViewViewModel(parameters)));
					}
					else
					{
						await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
					}
				}
				else
				{
					// Success path: notify, keep the returned enrollment, return to the root page
					// asking for cached data, then reopen the member list if any members remain.
					await OnNotificationCreated(string.Empty, AppStringResources.householdMemberSuccessful, NotificationType.Information);

					_enrollmentResponse = response?.MCEnrollmentResponse;

					Dictionary<string, object> parameters = new Dictionary<string, object> { { "isGetCachedData", true } };

					await App.NavigationService.PopToRootAsync(parameters);

					if (_enrollmentResponse?.EnrollmentInformation.HouseHoldMembers != null && _enrollmentResponse.EnrollmentInformation.HouseHoldMembers.Any())
					{
						var param = new Dictionary<string, object> { { "ENROLLMENT_NUMBER", this.EnrollmentNumber } };

						await NavigationService.PushAsync(new HouseholdMembersPage(), param);
					}
				}
			}
			else
			{
				// Reached with no fault but a missing status code or one other than "1", so Fault
				// is null here and the message comes from ErrorUtils with null detail.
				string message = await ErrorUtils.GetErrorMessage(response.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.EmailAddress, false, false);
				await this.DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.ok);
			}
		}

		/// <summary>
		/// Creates and returns MCEContactInfoType
		/// </summary>
		private MCEContactInfoType GetUpdatedContactInfo()
		{
			MCEContactInfoType member = new MCEContactInfoType();
			// Builds a new contact from the current field values, separate from the stored member
			// it may replace.
			member.FirstName = FirstNameFieldData.Value;
			member.LastName = LastNameFieldData.Value;
			member.MiddleInitial = MiddleInitialFieldData.Value;

			// Picker mode reads the suffix from the selected item, and free-text mode takes
			// SuffixFieldData as entered. If SuffixOptions is null, Suffix is never set.
			if (ShowSuffixSpinner)
			{
				if (SuffixOptions != null)
				{
					// The selected item's text is kept only when some option's Description matches
					// it ignoring case, and the none text maps to empty. For example, a selected
					// "Jr" with an option "JR" gives "Jr", while an unmatched item gives an empty
					// string.
					member.Suffix = SuffixOptions.Any(x => x?.Description?.ToUpper() == SuffixItem?.ToString().ToUpper()) ? ((this.SuffixItem.ToString().Equals(AppStringResources.none_text)) ? string.Empty : this.SuffixItem.ToString()) : string.Empty;
				}
			}
			else
			{
				member.Suffix = SuffixFieldData.Value;
			}

			// An empty or null nickname list leaves Nicknames unset on the new contact.
			if (NickNamesList?.Count > 0)
			{
				member.Nicknames = NickNamesList;
			}

			return member;
		}
	}
}
