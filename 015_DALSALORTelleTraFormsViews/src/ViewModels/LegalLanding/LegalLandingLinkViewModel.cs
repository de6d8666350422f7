/*
 * Backs the EULA acceptance screen. The constructor sets the checkbox label, appending the waiver
 * text for countries where ResourceReader says the waiver applies. EulaURLCommand opens the EULA
 * in a browser. For countries that offer a language choice, it first shows an action sheet with
 * English and an alternative language. AcceptButtonCommand requires the app to be online and the
 * checkbox to be ticked. It then stores the acceptance flag and timestamp in preferences and
 * replaces the main page with the splash page.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Publics;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using Logger = DALSALOR.TelleTra.PCL.Services.Services.Logger;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.LegalLanding
{
    public class LegalLandingLinkViewModel : BaseViewModel
    {
        readonly IPreferencesService _preferencesService;

        private string _checkBoxText;
        public string CheckBoxText
        {
            get => _checkBoxText;
            set
            {
                _checkBoxText = value;
                OnPropertyChanged(nameof(CheckBoxText));
            }
        }

        private bool _checkBoxChecked;
        public bool CheckBoxChecked
        {
            get => _checkBoxChecked;
            set
            {
                _checkBoxChecked = value;
                OnPropertyChanged(nameof(CheckBoxChecked));
            }
        }

        public ICommand AcceptButtonCommand => new Command(async () => await AcceptEulaAsync());
        public ICommand EulaURLCommand => new Command(async () => await LoadEulaURLAsync());

        public LegalLandingLinkViewModel(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
           
            // The null-conditional on SelectedLocale passes a null country to DisplayEULAWaiver
            // instead of throwing when no locale is selected yet.
            CheckBoxText = ResourceReader.DisplayEULAWaiver(AppValues.SelectedLocale?.Country) ? AppStringResources.EULA_Acceptance + " " + AppStringResources.EULA_Acceptance_Waiver : AppStringResources.EULA_Acceptance;
        }
        public override Task InitAsync(object navigationData = null)
        {
            return base.InitAsync(navigationData);
        }

        async Task LoadEulaURLAsync()
        {
           
            try
            {
                // SelectedLocale is dereferenced directly here. A missing locale throws, and the
                // catch block below logs and handles the exception.
                if (EulaUtils.ShouldOfferEulaLanguageOptions(PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale.Country)){
                    await ShowEulaLanguageOptions();
                }
                else
                {
                   
                    // The template's three placeholders are filled from the selected locale by
                    // EulaUtils.CompleteEulaUrl, and the result is checked before it is opened.
                    var url = EulaUtils.CompleteEulaUrl("{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula.page", AppValues.SelectedLocale);
                    if (EulaUtils.IsUrlValid(url))
                        await LoadUrlInBrowserAsync(url);
                    else
                        await DialogService.DisplayAlertAsync("", AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }

            }
            catch (Exception ex)
            {
                Logger.Debug("Load EULA URL Exception: " + ex.Message);
                ExceptionHandler.Handle(ex);
            }

        }
        async Task ShowEulaLanguageOptions()
        {
            string englishLanguage = ResourceReader.GetFullLanguageName("en", PCL.Services.Models.Common.LocalStore.AppValues.TranslationCulture);
            // The country is upper-cased before the lookup. The returned display name is also the
            // value later compared against the chosen option.
            string alternativeLanguage = EulaUtils.GetAlternativeEulaLanguageOption(PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale.Country.ToUpper(), PCL.Services.Models.Common.LocalStore.AppValues.TranslationCulture);

            // Returns the text of the chosen button. Choosing cancel matches neither branch below,
            // so no page opens.
            var option = await DialogService.DisplayActionSheetAsync(AppStringResources.Select_Eula_language, AppStringResources.cancel_button_text, null, englishLanguage, alternativeLanguage);
            // If both language names were equal, this English branch would always win.
            if (option == englishLanguage)
            {
                var eulaUrl = EulaUtils.CompleteEulaUrl("{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula.page", AppValues.SelectedLocale);
                await LoadUrlInBrowserAsync(eulaUrl);

            }
            else if (option == alternativeLanguage)
            {
                var eulaUrl = EulaUtils.GetAlternativeLanguageEulaUrlForSpcialLocales(AppValues.SelectedLocale);
                await LoadUrlInBrowserAsync(eulaUrl);

            }
        }

        async Task AcceptEulaAsync()
        {
            try
            {
                // In offline mode the method returns without any alert, and the acceptance is not
                // stored.
                if (!AppValues.AppInOfflineMode)
                {
                    if (CheckBoxChecked)
                    {
                        // Preferences are written before navigation, so the acceptance is saved
                        // even if SetMainPage later fails.
                        StoreUserEulaAcceptData();
                        await App.NavigationService.SetMainPage(new SplashPage());
                    }
                    else
                    {
                        await DialogService.DisplayAlertAsync("", AppStringResources.EULA_Acceptance_error, AppStringResources.ok);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
               
            }

        }

        void StoreUserEulaAcceptData()
        {
            _preferencesService.SetBool("User_Accepted_Eula",true);
            // The round-trip "o" format with the en-US format info gives a culture-independent ISO
            // 8601 string. Since DateTime.Now is local time, the string includes the local UTC
            // offset.
            var acceptedDateTime = DateTime.Now.ToString("o", new CultureInfo("en-US").DateTimeFormat);
            _preferencesService.SetString("User_Accepted_Eula_Date",acceptedDateTime);
        }

    }
}
