/*
 * Backs a legal-information screen where each command builds a web address for the selected locale
 * and opens it through LoadUrlInBrowserAsync. The address is made from the locale's web domain,
 * country and language. The delete command instead logs an analytics event and pushes a
 * cancel-registration page. AppValues supplies the locale and login state that the methods read.
 * The constructor decides once whether profile deletion is offered, and the compliance entry
 * becomes visible only after InitAsync runs. The EULA path may first ask the user to choose
 * between English and a country-specific language in an action sheet.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.Views.LegalLanding;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.TermsConditions
{
    public class LegalLandingPageViewModel : BaseViewModel
    {

        #region Private Variables

        /// <summary>
        /// Used only to get the platform string that is appended as query text to the privacy URL.
        /// </summary>
        private readonly IDeviceInfoService _deviceInfoService;
        /// <summary>
        /// Starts false and is only ever set to true, by InitializeView when the country is US.
        /// </summary>
        private bool complianceActIsVisible;
        private bool isDeleteProfileAvailable;

        #endregion

        #region Public Variables

        public bool ComplianceActIsVisible
        {
            get => complianceActIsVisible;
            set
            {
                complianceActIsVisible = value;
                OnPropertyChanged(nameof(ComplianceActIsVisible));
            }
        }

        public bool IsDeleteProfileAvailable
        {
            get { return isDeleteProfileAvailable; }
            set
            {
                isDeleteProfileAvailable = value;
                OnPropertyChanged(nameof(IsDeleteProfileAvailable));
            }
        }

        #endregion

        #region construtor

        /// <summary>
        /// Login state is read once here, so a later change to AppValues.LoggedInState does not
        /// update IsDeleteProfileAvailable. For LoggedInUnRegistered the flag keeps its default of
        /// false.
        /// </summary>
        public LegalLandingPageViewModel(IDeviceInfoService deviceInfoService)
        {
            _deviceInfoService = deviceInfoService;

            if (AppValues.LoggedInState != LoginStateEnum.LoggedInUnRegistered)
                this.IsDeleteProfileAvailable = true;
        }
        #endregion

        #region PublicMethod


        #region Commands

        /// <summary>
        /// Each read of one of these properties builds a new Command that wraps the matching async
        /// method.
        /// </summary>
        public ICommand PrivacyCommand => new Command(async () => await PrivacyCommandAsync());
        public ICommand ComplianceActCommand => new Command(async () => await ComplianceActCommandAsync());
        public ICommand DNSCommand => new Command(async () => await DNSActCommandAsync());
        public ICommand EULACommand => new Command(async () => await EULACommandAsync());
        public ICommand UTACommand => new Command(async () => await UTACommandAsync());
        public ICommand DeleteCommand => new Command(async () => await DeleteCommandAsync());


        #endregion

        #region  ScreenSpecific

        /// <summary>
        /// Example: with domain D, country "US", language "he" and platform P, this returns
        /// "D/us/iw/help-center/legal-terms-conditions/short-privacy-notice.page?P". Any other
        /// language is lower-cased and used as the third segment.
        /// </summary>
        public string PrivacyUrl()
        {
            string url = string.Empty;

            string platform = _deviceInfoService.GetPlatformString();

            // The check ignores case because the language is lower-cased before it is compared.
            if (AppValues.SelectedLocale.Language.ToLower() == "he")
            {
                url = String.Format("{0}/{1}/{2}/help-center/legal-terms-conditions/short-privacy-notice.page", LocaleUtils.GetWebDomain(AppValues.SelectedLocale), AppValues.SelectedLocale.Country.ToLower(), "iw".ToLower()) + "?" + platform;
            }
            else
            {
                url = String.Format(
                "{0}/{1}/{2}/help-center/legal-terms-conditions/short-privacy-notice.page",
                LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                AppValues.SelectedLocale.Country.ToLower(),
                AppValues.SelectedLocale.Language.ToLower()) + "?" + platform;
            }
            return url;
        }

        public async Task PrivacyCommandAsync()
        {
            string url = PrivacyUrl();

            await LoadUrlInBrowserAsync(url);
        }

        public string CreateComplianceUrl()
        {
            return String.Format(
                "{0}/{1}/{2}/help-center/legal-terms-conditions/california-privacy.page?",
                LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                AppValues.SelectedLocale.Country.ToLower(),
                AppValues.SelectedLocale.Language.ToLower());
        }

        public async Task ComplianceActCommandAsync()
        {
            var url = CreateComplianceUrl();
            await LoadUrlInBrowserAsync(url);
        }

        /// <summary>
        /// Language comes before country in the loc value because the format puts {2} first.
        /// Language "en" and country "US" give "D/ppwa/doWork?loc=en_us".
        /// </summary>
        public string CreateDonotsellUrl()
        {
            return String.Format(
                "{0}/ppwa/doWork?loc={2}_{1}",
                LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                AppValues.SelectedLocale.Country.ToLower(),
                AppValues.SelectedLocale.Language.ToLower());
        }


        public async Task DNSActCommandAsync()
        {
            string url = CreateDonotsellUrl();
            await LoadUrlInBrowserAsync(url);
        }




        /// <summary>
        /// For countries where EulaUtils offers options, the action sheet is shown. All other
        /// countries open the EULA page directly, using the same template as the English choice in
        /// the sheet.
        /// </summary>
        public async Task EULACommandAsync()
        {
            if (EulaUtils.ShouldOfferEulaLanguageOptions(AppValues.SelectedLocale.Country))
            {
                await ShowEulaLanguageOptions();
            }
            else
            {
                var url = EulaUtils.CompleteEulaUrl(
                    "{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula.page",
                    AppValues.SelectedLocale
                );
                await LoadUrlInBrowserAsync(url);
            }
        }

        private async Task ShowEulaLanguageOptions()
        {
            var englishLanguage = ResourceReader.GetFullLanguageName("en", AppValues.TranslationCulture);
            // The country is upper-cased here, while the URL builders in this class lower-case it.
            var alternativeLanguage = EulaUtils.GetAlternativeEulaLanguageOption(
                AppValues.SelectedLocale.Country.ToUpper(),
                AppValues.TranslationCulture
            );
            // The sheet has a cancel button, no destructive button and exactly two choices.
            var sheetResult = await this.DialogService.DisplayActionSheetAsync(AppStringResources.Select_Eula_language,
            AppStringResources.cancel_button_text, null,
            new string[] { englishLanguage, alternativeLanguage });
            // The result is compared as a string against both shown names. Cancel, or any other
            // result, matches neither branch, so nothing opens.
            if (sheetResult == englishLanguage)
            {
                var url = EulaUtils.CompleteEulaUrl(
                "{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula.page",
                AppValues.SelectedLocale
                );
                await LoadUrlInBrowserAsync(url);
            }
            else if (sheetResult == alternativeLanguage)
            {
                var url = EulaUtils.GetAlternativeLanguageEulaUrlForSpcialLocales(AppValues.SelectedLocale);
                await LoadUrlInBrowserAsync(url);
            }
        }

        public string UTAUrl()
        {
            return String.Format(
                "{0}/{1}/{2}/help-center/legal-terms-conditions/technology-agreement.page",
                LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                AppValues.SelectedLocale.Country.ToLower(),
                AppValues.SelectedLocale.Language.ToLower());
        }

        public async Task UTACommandAsync()
        {
            var url = UTAUrl();
            await LoadUrlInBrowserAsync(url);
        }

        #endregion

        #region Navigation

        public async Task DeleteCommandAsync()
        {
            // The event is recorded before navigation starts, so it is logged even if the push
            // does not complete.
            ReportAnalytics("onScreenView", "31.0", null);
            await NavigationService.PushAsync(new CancelRegistrationPage());
        }

        #endregion

        #endregion

        #region PrivateMethod

        #region UpdateData

        private void InitializeView()
        {
            // The comparison ignores case. For any other country the flag is left unchanged rather
            // than set to false.
            if (AppValues.SelectedLocale.Country.ToUpper().Equals("US"))
            {
                this.ComplianceActIsVisible = true;
            }
        }

        #endregion

        #region NavigationOverriding

        /// <summary>
        /// InitializeView runs before the base InitAsync, so the compliance flag is already set
        /// when base initialization proceeds.
        /// </summary>
        public override Task InitAsync(object navigationData = null)
        {
            InitializeView();

            return base.InitAsync(navigationData);
        }

        #endregion

        #endregion
    }
}
