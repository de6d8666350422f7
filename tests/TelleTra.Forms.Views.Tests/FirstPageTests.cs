using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.Forms.Views.TermsConditions;
using DALSALOR.TelleTra.Forms.Views.ViewModels.StartUp;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The page the app starts on, as the Android head creates it (new App(null)): the legal terms
    /// until they are accepted, then the splash page, which goes on to the onboarding cards on the
    /// first run and to the menu shell once they were shown.
    /// </summary>
    public class FirstPageTests
    {
        private const string ONBOARDING_VERSION = "ONBOARDING_VERSION_1";

        [Fact]
        public void TermsNotAccepted_AppShowsTheLegalTerms()
        {
            FormsTestPlatform.Reset(online: true);

            var app = new App(null);

            var navigation = Assert.IsType<LogoNavigationPage>(app.MainPage);
            Assert.True(navigation.CurrentPage is LegalLandingLinkPage || navigation.CurrentPage is LegalLandingWebView,
                navigation.CurrentPage?.GetType().Name);
        }

        [Fact]
        public async Task TermsAccepted_FirstRun_SplashShowsTheOnboardingCards()
        {
            var splash = StartWithTermsAccepted();
            AppValues.LoggedInState = LoginStateEnum.LoggedOut;

            var shown = await splash.LoadOnBoardingPages();

            Assert.True(shown);
            Assert.IsType<OnboardingCardsView>(Application.Current.MainPage);
            Assert.Equal(ONBOARDING_VERSION, FormsTestPlatform.Preferences.GetString("APP_ONBOARDINGCARDS_VERSION", null));
        }

        [Fact]
        public async Task TermsAccepted_Onboarded_SplashShowsTheMenuShellWithTheHomePage()
        {
            var splash = StartWithTermsAccepted();
            FormsTestPlatform.Preferences.SetString("APP_ONBOARDINGCARDS_VERSION", ONBOARDING_VERSION);

            var shown = await splash.LoadOnBoardingPages();

            Assert.False(shown);
            var shell = Assert.IsType<MainMasterDetailNav>(Application.Current.MainPage);
            var detail = Assert.IsType<LogoNavigationPage>(shell.Detail);
            Assert.IsType<HomePage>(detail.CurrentPage);
        }

        /// <summary>
        /// Starts the app offline with the terms accepted: the splash page is the main page (the
        /// offline splash stops there); returns its view model with the splash animation shown.
        /// </summary>
        private static SplashViewModel StartWithTermsAccepted()
        {
            FormsTestPlatform.Reset(online: false);
            FormsTestPlatform.Preferences.SetBool("User_Accepted_Eula", true);
            ServiceContainer.Register<ISoftInputService>(new NoSoftInput());
            ServiceContainer.Register<ICardPreferenceService>(new NoHiddenCards());

            var app = new App(null);

            var splashPage = Assert.IsType<SplashPage>(app.MainPage);
            var viewModel = Assert.IsType<SplashViewModel>(splashPage.BindingContext);
            viewModel.IsDotAnimationVisible = true;
            return viewModel;
        }

        private sealed class NoSoftInput : ISoftInputService
        {
            public void SetSoftInputMode(int mode) { }
            public void HideKeyboard() { }
        }

        private sealed class NoHiddenCards : ICardPreferenceService
        {
            public bool IsShipmentHidden(string trackingNumber) => false;
            public void SaveHiddenShipment(string trackingNumber) { }
        }
    }
}
