using DALSALOR.TelleTra.Forms.Common.Dependencies;
using DALSALOR.TelleTra.Forms.Common.Extensions;
using DALSALOR.TelleTra.Forms.Common.Utils.CountryLanguage;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Resx.Readers;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using StringResourcesHandler = DALSALOR.TelleTra.PCL.Utilities.Handlers.StringResourcesHandler;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Utils = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Locale = DALSALOR.TelleTra.PCL.Services.Models.Common.Locale;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;
using DALSALOR.TelleTra.Forms.Common.Utils;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector
	{
	/// <summary>
	///     The country language selection and the form view model.
	/// </summary>
	public class CountryLanguageSelectionViewModel : BaseViewModel, IDisposable
	{
		#region Private members
		private Dictionary<string, string> supportedCountry = new Dictionary<string, string>();

		private List<string> supportedLanguage = new List<string>();

		private string countryName = string.Empty;

		private string countrySelected = string.Empty;

		private string languageName = string.Empty;

		private string defaultLanguage = string.Empty;

		private string languageSelected = string.Empty;

		private string editClicked = string.Empty;

		private bool isEnabled = true;

		private readonly IPreferencesService _preferencesService;
		private readonly ICacheService _cacheService;
		#endregion

		#region ICommands
		/// <summary>
		/// Gets the country selector command.
		/// </summary>
		/// <value>The country selector command.</value>
		public ICommand CountrySelectorCommand => new Command(async () => await CountryEditClickedAsync());

		/// <summary>
		/// Gets the language selector command.
		/// </summary>
		/// <value>The language selector command.</value>
		public ICommand LanguageSelectorCommand => new Command(async () => await LanguageEditClickedAsync());

		/// <summary>
		/// Gets the country selector button command.
		/// </summary>
		/// <value>The country selector button command.</value>
		public ICommand CountrySelectorButtonCommand => new Command(async () => await SubmitCountryLanguageAsync());

		#endregion

		#region Others
		private bool _isHeaderVisible;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is header visible.
		/// </summary>
		/// <value><c>true</c> if this instance is header visible; otherwise, <c>false</c>.</value>
		public bool IsHeaderVisible
		{
			get => _isHeaderVisible;

			set
			{
				_isHeaderVisible = value;
				OnPropertyChanged(nameof(IsHeaderVisible));
			}
		}

		private string _countryLanguageBtn;

		/// <summary>
		/// Gets or sets the country language btn.
		/// </summary>
		/// <value>The country language button.</value>
		public string CountryLanguageBtn
		{
			get => _countryLanguageBtn;

			set
			{
				_countryLanguageBtn = value;
				OnPropertyChanged(nameof(CountryLanguageBtn));
			}
		}

		#region Properties

		/// <summary>
		/// Gets or sets the supported country.
		/// </summary>
		/// <value>The supported country.</value>
		public Dictionary<string, string> SupportedCountry
		{
			get => supportedCountry;

			set
			{
				if (supportedCountry != value)
				{
					supportedCountry = value;
					OnPropertyChanged(nameof(SupportedCountry));
				}
			}
		}

		/// <summary>
		/// Gets or sets the supported language.
		/// </summary>
		/// <value>The supported language.</value>
		public List<string> SupportedLanguage
		{
			get => supportedLanguage;

			set
			{
				if (supportedLanguage != value)
				{
					supportedLanguage = value;
					OnPropertyChanged(nameof(SupportedLanguage));
				}
			}
		}

		/// <summary>
		/// Gets or sets the country name.
		/// </summary>
		/// <value>The country name.</value>
		public string CountryName
		{
			get => countryName;

			set
			{
				if (countryName != value)
				{
					countryName = value;
					OnPropertyChanged(nameof(CountryName));
				}
			}
		}

		/// <summary>
		/// Gets or sets the country selected.
		/// </summary>
		/// <value>The country selected.</value>
		public string CountrySelected
		{
			get => countrySelected;

			set
			{
				if (countrySelected != value)
				{
					countrySelected = value;
					OnPropertyChanged(nameof(CountrySelected));
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the language.
		/// </summary>
		/// <value>The name of the language.</value>
		public string LanguageName
		{
			get => languageName;

			set
			{
				if (languageName != value)
				{
					languageName = value;
					OnPropertyChanged(nameof(LanguageName));
				}
			}
		}

		/// <summary>
		/// Gets or sets the default language.
		/// </summary>
		/// <value>The default language.</value>
		public string DefaultLanguage
		{
			get => defaultLanguage;

			set
			{
				if (defaultLanguage != value)
				{
					defaultLanguage = value;
					OnPropertyChanged(nameof(DefaultLanguage));
				}
			}
		}

		/// <summary>
		/// Gets or sets the language selected.
		/// </summary>
		/// <value>The language selected.</value>
		public string LanguageSelected
		{
			get => languageSelected;

			set
			{
				if (languageSelected != value)
				{
					languageSelected = value;
					OnPropertyChanged(nameof(LanguageSelected));
				}
			}
		}

		/// <summary>
		/// Gets the edit clicked.
		/// </summary>
		/// <value>The edit clicked.</value>
		public string EditClicked
		{
			get => editClicked;

			private set
			{
				if (editClicked != value)
				{
					editClicked = value;
					OnPropertyChanged(nameof(EditClicked));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is enabled.
		/// </summary>
		/// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
		public bool IsEnabled
		{
			get => isEnabled;

			set
			{
				if (isEnabled != value)
				{
					isEnabled = value;
					OnPropertyChanged(nameof(IsEnabled));
				}
			}
		}
		#endregion

		#endregion

		public CountryLanguageSelectionViewModel(IPreferencesService preferencesService, ICacheService cacheService)
		{
			_preferencesService = preferencesService;
			_cacheService = cacheService;
			// MessagingCenter subscribers
			MessagingCenter.Subscribe<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.Country.ToString(), (sender, value) =>
			{
				// Process for language and country dropdown
				if (value != null)
				{
					CountrySelected = value.Code;
					CountryName = value.DisplayName;
					// Clearing the list is required: LoadSupportedLanguageData only reloads when
					// SupportedLanguage is null or empty, so leaving the previous country's
					// languages would keep them offered for the new country.
					SupportedLanguage = null;
					LanguageSelected = string.Empty;
					DefaultLanguage = string.Empty;
					LanguageName = string.Empty;
					LoadSupportedLanguageData();
					SetDefaultLanguageForSelectedCountry();
					// The language always snaps to the new country's default after a country
					// change, discarding whatever language was chosen before; an empty default
					// leaves LanguageSelected empty.
					LanguageSelected = DefaultLanguage;
					LanguageName = ResourceReader.GetFullLanguageName(LanguageSelected, AppValues.TranslationCulture);
				}
			});

			MessagingCenter.Subscribe<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.Language.ToString(), (sender, value) =>
			{
				// Process for language dropdown
				if (value != null)
				{
					// Only the language changes here; the supported list and default stay those of
					// the current country.
					LanguageSelected = value.Code;
					LanguageName = value.DisplayName;
				}
			});
		}

		/// <summary>
		/// Init Async method
		/// </summary>
		/// <returns>The async.</returns>
		/// <param name="navigationData">Navigation data.</param>
		public override Task InitAsync(object navigationData)
		{
			Progress.Show(AppStringResources.please_wait);
			try
			{
				SetupFormSubmitButtonText();

				DefaultLanguage = String.Empty;
				// Fields start from the locale already in use, so confirming without edits
				// resubmits the same locale.
				CountrySelected = AppValues.SelectedLocale.Country;
				LanguageSelected = AppValues.SelectedLocale.Language;
				// Language data must load before the default is computed, because the default is
				// looked up from SupportedLanguage.
				LoadSupportedLanguageData();
				SetDefaultLanguageForSelectedCountry();
				LanguageName = ResourceReader.GetFullLanguageName(LanguageSelected, AppValues.TranslationCulture);
				CountryName = CountryLanguageSelectionViewModelUtils.GetSelectedCountryName(AppValues.SelectedLocale, CountrySelected);
			}
			catch (Exception e)
			{
				Logger.Debug(string.Format("Error in CountryLanguageSelectionViewModel.InitAsync "));
				e.Handle();
			}
			// Progress is dismissed after the catch as well, so a failure in setup never leaves
			// the spinner showing.
			Progress.Dismiss();

			return base.InitAsync(null);
		}

		/// <summary>
		/// Setups the form submit button text.
		/// </summary>
		private void SetupFormSubmitButtonText()
		{
			// The same check decides the submit path in SubmitCountryLanguageAsync, so the button
			// label and the flow stay in step: "save" for a change from the menu, "continue" plus
			// header on first run.
			if (StartupHelper.IsAppLanguageAndCountrySet())
			{
				CountryLanguageBtn = AppStringResources.save;
			}
			else
			{
				IsHeaderVisible = true;
				CountryLanguageBtn = AppStringResources.continue_text;
			}
		}

		/// <summary>
		/// Sets the default language for selected country.
		/// </summary>
		private void SetDefaultLanguageForSelectedCountry()
		{
			try
			{
				DefaultLanguage = CountryLanguageSelectionViewModelUtils.GetDefaultLanguageForLocale(SupportedLanguage, CountrySelected);
			}
			catch (Exception e)
			{
				Logger.Debug("Error in GetDefaultLanguageForSelectedCountry : " + e.Message);
				// On failure the default becomes empty rather than keeping a value from an earlier
				// country.
				DefaultLanguage = string.Empty;
				e.Handle();
			}
		}

		/// <summary>
		/// Loads the supported country data.
		/// </summary>
		private Dictionary<string, string> LoadSupportedCountryData()
		{
			Dictionary<string, string> supportedCountry = null;
			try
			{
				// Countries are read once and then reused; a non-empty SupportedCountry is
				// returned as is. On an exception the method returns null, which is then assigned
				// to SupportedCountry.
				if ((SupportedCountry == null) || (SupportedCountry.Count == 0))
				{
					supportedCountry = ResourceReader.GetSupportedCountries(AppValues.TranslationCulture);
				}
				else
				{
					supportedCountry = SupportedCountry;
				}
			}
			catch (Exception e)
			{
				Logger.Debug(string.Format("Error in LoadSupportedCountryData"));
				e.Handle();
			}

			return supportedCountry;
		}

		/// <summary>
		/// Stores the app culture information for the new selected culture
		/// </summary>
		private void StoreAppLocaleInformation()
		{
			try
			{
				var hmcUserSelectedLocale = new Locale(LanguageSelected, CountrySelected);
				// The language code is normalised by LocaleUtils before culture setup and before
				// it is persisted, so the stored value may differ from the code shown in the
				// picker.
				hmcUserSelectedLocale.Language = LocaleUtils.GetLocaleLanguage(hmcUserSelectedLocale.Language);
				LocaleUtils.SetupCultureInformation(hmcUserSelectedLocale.Country, hmcUserSelectedLocale.Language);
				// The string handler is pointed at the culture that SetupCultureInformation just
				// updated; this must follow that call.
				StringResourcesHandler.TranslationCulture = AppValues.TranslationCulture;
				PropertyService.ClearProperties();
				Logger.Debug(string.Format("Selected Locale used by app: {0}", AppValues.SelectedLocale));
				Logger.Debug(string.Format("Translation Culture used by app: {0}", AppStringResources.Culture));
				Logger.Debug(string.Format("Formatted Culture used by app: {0}", AppValues.FormattingCulture));

				// These preference keys are what marks country and language as chosen on later
				// starts.
				_preferencesService.SetBool("User_Selected_CountryLanguage", true);
				_preferencesService.SetString("User_Selected_Country", hmcUserSelectedLocale.Country, true);
				_preferencesService.SetString("User_Selected_Language", hmcUserSelectedLocale.Language, true);
			}
			catch (Exception e)
			{
				Logger.Debug("Error in StoreAppCultureInformation: " + e.Message);
				e.Handle();
			}
		}

		/// <summary>
		/// Restores the my choice data after the user has changed to a new locale.
		/// </summary>
		/// <returns></returns>
		private async Task RestoreMyChoiceDataAfterLocaleChanged()
		{
			// Signed-in users reload their data through the post-login path, using the stored
			// third-party login flag; logged-out users only recheck eligibility against the new
			// country.
			if (AppValues.LoggedInState != LoginStateEnum.LoggedOut) {
				await LoginHandler.postLoginDataRetrieval(_preferencesService.GetBool("ThirdPartyLoggedIn", false));
			}
			else {
				await RefreshMyChoiceEligibilityData();
			}
		}

		/// <summary>
		/// Refreshes the my choice data for the user after a new locale has been selected.
		/// </summary>
		/// <returns>The my choice eligibility data.</returns>
		private async Task RefreshMyChoiceEligibilityData()
		{
			// Eligibility is checked against AppValues.SelectedLocale, so this must run after
			// StoreAppLocaleInformation has updated it.
			string message = await MyChoiceUtils.CheckMyChoiceEligibility(AppValues.AvailableMyChoiceCountries, AppValues.SelectedLocale.Country);

			if (!string.IsNullOrEmpty(message)) {
				await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.ok);
			}

			// HasMyChoice is only ever set to true here, never cleared; clearing happens in
			// ClearMyChoiceFlagsFromAppValues.
			if (CountryLanguageSelectionViewModelUtils.IsMyChoiceUserWithEnrollments(AppValues.IsMyChoiceEligible, AppValues.MyChoiceEnrollments))
			{
				AppValues.HasMyChoice = true;
			}
		}

		/// <summary>
		/// Shows a dialog asking the user to select a domain
		/// </summary>
		/// <returns></returns>
		private async Task ShowDomainSelectionDialog()
		{
			// The domain prompt appears only in test builds, and only while no start mode has been
			// stored.
			if (AppConstants.APP_IN_TEST && _preferencesService.GetString("START_MODE_KEY", null) == null)
			{
				await FormUtils.GetAppDomain(App.NavigationService.CurrentPage);
			}
		}

		/// <summary>
		/// Clears the my choice flags from the app values.
		/// </summary>
		private void ClearMyChoiceFlagsFromAppValues()
		{
			AppValues.HasMyChoice = false;
			AppValues.IsMyChoiceEligible = false;
			AppValues.InitialMyChoiceEligible = false;
		}

		/// <summary>
		/// Process country language selection
		/// </summary>
		private async Task SubmitCountryLanguageSelection(List<string> socialMediaNotAvailableList)
		{
			Progress.Show(AppStringResources.please_wait);
			try
			{
				// The cache is cleared before the new locale is stored so no data cached under the
				// old locale survives the switch.
				_cacheService.Clear();
				StoreAppLocaleInformation();
				await RestoreMyChoiceDataAfterLocaleChanged();

				StoreSocialMediaNotAvailableListAfterConfirmation(socialMediaNotAvailableList);

				// Resources are reset last, after eligibility dialogs that still display in the
				// current resource state.
				ResourceCache.Reset();
				Logger.Debug("User_Selected_CountryLanguage");
			}
			catch (Exception e)
			{
				Logger.Debug(string.Format("Error in SubmitCountryLanguageSelection: " + e.Message));
				e.Handle();
			}
			finally
			{
				// Navigation runs in finally, so the user leaves this page even if storing or
				// refreshing failed; Dismiss only runs after navigation completes.
				await HandleCompletedCountryLanguageSelectionNavigation();
			}
			Progress.Dismiss();
		}

		/// <summary>
		/// Stores the social media not available list after confirmation of social media unavailable dialog box.
		/// </summary>
		/// <param name="socialMediaNotAvailableList"></param>
		private void StoreSocialMediaNotAvailableListAfterConfirmation(List<string> socialMediaNotAvailableList)
		{
			AppValues.SocialMediaNotAvailableList = socialMediaNotAvailableList;
		}

		/// <summary>
		/// Process country language selection
		/// </summary>
		private async Task SubmitInitialCountryLanguageSelection()
		{
			Progress.Show(AppStringResources.please_wait);
			try
			{
				// First-run submission clears caches and stores the locale but skips eligibility
				// refresh and social checks, since nobody can be signed in yet.
				CacheService.Clear();
				StoreAppLocaleInformation();

				await ShowDomainSelectionDialog();

				Logger.Debug("User_Selected_CountryLanguage");
			}
			catch (Exception e)
			{
				Logger.Debug(string.Format("Error in SubmitInitialCountryLanguageSelection: " + e.Message));
				e.Handle();
			}
			finally
			{
				await HandleCompletedCountryLanguageSelectionNavigation();
			}
			Progress.Dismiss();
		}

		/// <summary>
		/// Handles navigating to the appropriate page after the country and language have been submitted.
		/// </summary>
		/// <returns></returns>
		private async Task HandleCompletedCountryLanguageSelectionNavigation()
		{
			// Order matters: licence acceptance is checked first, then whether a token exists;
			// with a token the app restarts so everything reloads in the new locale.
			if (!_preferencesService.GetBool("User_Accepted_Eula", false))
			{
				await NavigationService.PushAsync(NavigationService.LoadEula());
			}
			else if (string.IsNullOrEmpty(AppValues.accessToken))
			{
				await NavigationService.SetMainPage(new SplashPage(), null);
				// The selection page is removed so back navigation cannot return to it from the
				// splash page.
				await NavigationService.RemoveLastFromBackStackAsync();
			}
			else
			{
				await NavigationService.RestartApp();
			}
		}

		/// <summary>
		/// Loads the supported language data for display selection.
		/// </summary>
		private void LoadSupportedLanguageData()
		{
			try
			{
				if ((SupportedLanguage == null) || (SupportedLanguage.Count == 0))
				{
					if (!string.IsNullOrEmpty(CountrySelected))
					{
						CountryInfo countryInfo = ResourceReader.GetCountryInfo(CountrySelected);
						SupportedLanguage = LocaleUtils.GetSupportedLangugaesList(countryInfo);
					}
				}
			}
			catch (Exception e)
			{
				e.Handle();
			}
		}

		/// <summary>
		/// Method called when edit/Group tap gesture Command is triggered country label
		/// </summary>
		private async Task CountryEditClickedAsync()
		{

			IsBusy = true;
			Progress.Show(AppStringResources.please_wait);
			// Load supported country List
			SupportedCountry = LoadSupportedCountryData();

			// This value names the MessagingCenter message the list page should send back,
			// matching the subscriptions in the constructor.
			EditClicked = EditCountryLanguageNavigation.Country.ToString().Trim();
			var viewModel = new SupportedCountryListViewModel(SupportedCountry);

			var supportedCountryListPage = new DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection.SupportedCountryListPage(viewModel, CountrySelected, LanguageSelected, EditClicked);

			await NavigationService.PushAsync(supportedCountryListPage);
			Progress.Dismiss();
			IsBusy = false;
		}

		/// <summary>
		/// Method called when edit/Group tap gesture Command is triggered for language label
		/// </summary>
		private async Task LanguageEditClickedAsync()
		{
			IsBusy = true;
			Progress.Show(AppStringResources.please_wait);
			LoadSupportedLanguageData();

			EditClicked = EditCountryLanguageNavigation.Language.ToString().Trim();

			// The country list view model is reused for languages; SupportedLanguage may still be
			// null if no country is selected.
			var viewModel = new SupportedCountryListViewModel(SupportedLanguage);

			var supportedCountryListPage = new DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection.SupportedCountryListPage(viewModel, CountrySelected, LanguageSelected, EditClicked);

			await NavigationService.PushAsync(supportedCountryListPage);
			Progress.Dismiss();
			IsBusy = false;
		}

		/// <summary>
		/// Method called on button click country language selection
		/// </summary>
		/// <returns>The async.</returns>
		private async Task SubmitCountryLanguageAsync()
		{
			try
			{
				// In offline mode the button does nothing and gives no feedback.
				if (!AppValues.AppInOfflineMode)
				{
					if (StartupHelper.IsAppLanguageAndCountrySet())
					{
						await SubmitCountryLanguageSelectionFromMenu();
					}
					else
					{
						await SubmitInitialCountryLanguageSelection();
					}
				}
			}
			catch (Exception e)
			{
				Logger.Debug("Error in SubmitCountryLanguageAsync: " + e.Message);
				e.Handle();
			}
		}

		/// <summary>
		/// To Select Country and language from main menu row
		/// </summary>
		private async Task SubmitCountryLanguageSelectionFromMenu()
		{
			Progress.Show(AppStringResources.please_wait);

			// The blacklist lookup runs before any dialog so the flow decision can include social
			// providers the new country lacks.
			List<string> socialMediaNotAvailableList;
			try
			{
				MediaBlackList mediaList = await Utils.CheckSocialMediaAvailability(CountrySelected);

				socialMediaNotAvailableList = CountryLanguageSelectionViewModelUtils.NotAvailableSocialMediaForCountry(CountrySelected, mediaList);
			}
			finally
			{
				Progress.Dismiss();
			}
			// The flow depends on login state, stored social provider, eligible countries and
			// unavailable providers; cancelling any dialog leaves the locale unchanged.
			switch (CountryLanguageSelectionViewModelUtils.GetCountrySelectionOption(AppValues.LoggedInState, _preferencesService.GetString("SocialProviderName", null), AppValues.AvailableMyChoiceCountries, CountrySelected, socialMediaNotAvailableList))
			{
				case CountrySelectionFlowEnum.socialNotAvailable:
					if (await DialogService.DisplayAlertAsync(AppStringResources.locale_Change_Confirm,
															AppStringResources.locale_Change_MC_Social_Confirm_Detail + "\n" +
															AppStringResources.locale_returnToHomeScreen_confirm,
															AppStringResources.continue_text,
															AppStringResources.cancel_button_text))
					{
						// The user is logged out before submitting, so the later refresh takes the
						// logged-out eligibility path.
						LoginHandler.Logout();
						await SubmitCountryLanguageSelection(socialMediaNotAvailableList);
					}
					break;
				case CountrySelectionFlowEnum.noMyChoice:
					if (await DialogService.DisplayAlertAsync(AppStringResources.locale_Change_Confirm,
															AppStringResources.locale_Change_Confirm_Detail + "\n" +
															AppStringResources.locale_returnToHomeScreen_confirm,
															AppStringResources.continue_text,
															AppStringResources.cancel_button_text))
					{
						// Flags are cleared before submit so the eligibility refresh can set
						// HasMyChoice again if it applies.
						ClearMyChoiceFlagsFromAppValues();
						await SubmitCountryLanguageSelection(socialMediaNotAvailableList);
					}
					break;
				default:
					if (await DialogService.DisplayAlertAsync(null, AppStringResources.locale_returnToHomeScreen_confirm,
															AppStringResources.ok, AppStringResources.cancel_button_text.ToUpper())) {
						await SubmitCountryLanguageSelection(socialMediaNotAvailableList);
					}
					break;
			}
		}

		public override void Dispose()
		{
			base.Dispose();
			MessagingCenter.Unsubscribe<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.Country.ToString());
			MessagingCenter.Unsubscribe<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.Language.ToString());
		}
	}
}
