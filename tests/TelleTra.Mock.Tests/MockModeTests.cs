/*
 * Runs the app's start-up and menu flows with the mocks answering in place of the backend, driving
 * the real view models and pages through Xamarin.Forms without a device. A module initializer sets
 * the mock switches before any app code runs. Each test calls StartAtHome to rebuild the static
 * app state, pick the mock answers in MockValues, act through a view model, command or button, and
 * then poll with Until, because page changes and data loads finish asynchronously. Descendants
 * walks the logical tree of a page so that its labels can be checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Menu;
using DALSALOR.TelleTra.Forms.Views.Mocks;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.StartUp;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.PCL.Mock;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using TelleTra.Forms.Views.Tests;
using Xamarin.Forms;
using Xunit;

// The app, its services and the mock values are statics: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelleTra.Mock.Tests
{
    /// <summary>
    /// The app started with TELLETRA_USE_MOCKS=1 and TELLETRA_APP_IN_TEST=1 (set before anything
    /// reads them): the mocks answer in place of the backend, and the menu offers the debug
    /// configuration page that chooses their answers.
    /// </summary>
    public class MockModeTests
    {
        /// <summary>
        /// A module initializer runs before any other code in this assembly is reached. The
        /// variables are therefore in place before the first test touches App, the services or
        /// MockValues.
        /// </summary>
        [ModuleInitializer]
        internal static void MockMode()
        {
            Environment.SetEnvironmentVariable("TELLETRA_USE_MOCKS", "1");
            Environment.SetEnvironmentVariable("TELLETRA_APP_IN_TEST", "1");
        }

        /// <summary>
        /// Login is chosen as LOGGED_IN so that the shipment cards load. ON_THE_WAY is chosen so
        /// that the details page shows that status.
        /// </summary>
        [Fact]
        public async Task MockMode_LoginAndTrackAnswerFromTheMocks()
        {
            var home = StartAtHome();
            MockValues.LoginSubmitUserIdResponse = LoginSubmitUserIdResponseEnum.LOGGED_IN;
            MockValues.TrackingDetailsResponse = TrackingDetailsResponseEnum.TRACKING_DETAILS_ON_THE_WAY;

            // The call goes through LoginHandler, so the login updates the home page's data as
            // well as returning the mock response.
            var login = await LoginHandler.LoginWithUPSID(new UserCredentialsType { userID = "jdoe", password = "secret1" });
            Assert.NotNull(login.LoginSubmitUserIdResponse);
            // The MyChoice member's planner shipment lands on the Manage tab.
            await Until(() => home.HomepageManageCardDataGroups?.SelectMany(group => group).Any(card => card.TrackingNumber == "1ZX1R1701390295764") == true);
            Assert.Contains(home.HomepageManageCardDataGroups.SelectMany(group => group), card => card.TrackingNumber == "1ZX1R1701390295764");

            // Setting the field and then running the completion command copies what the user does
            // when they finish typing a tracking number.
            home.TrackNumberFieldData.Value = "1ZX1R1701390295764";
            home.TrackingEntryCompletedCommand.Execute(null);
            await Until(() => App.NavigationService.CurrentPage is TrackDetailsPage);
            var details = Assert.IsType<TrackDetailsPage>(App.NavigationService.CurrentPage);
            // The label text comes from the mock's ON_THE_WAY answer. It is polled because the
            // page fills in after it has been pushed.
            await Until(() => Descendants(details).OfType<Label>().Any(label => label.Text == "On the Way"));
            Assert.Contains(Descendants(details).OfType<Label>(), label => label.Text == "On the Way");
        }

        // The login page's service signs in the member whose ID was typed in.
        [Fact]
        public async Task MockMode_LoginServiceSignsInTheTypedUser()
        {
            StartAtHome();
            MockValues.LoginSubmitUserIdResponse = LoginSubmitUserIdResponseEnum.LOGGED_IN;

            // The login service is resolved from the container, not reached through LoginHandler,
            // so only the service's own effect on AppValues.UserID is checked.
            var login = await ServiceContainer.Resolve<ILoginService>().LoginToMyDalsalor(new UserCredentialsType { userID = "asmith", password = "secret1" });
            Assert.NotNull(login.LoginSubmitUserIdResponse);
            Assert.Equal("asmith", AppValues.UserID);
        }

        [Fact]
        public async Task MockMode_MenuOpensTheDebugPage_DoneSetsTheMockValues()
        {
            StartAtHome();
            // The test starts from EXCEPTION, so that pressing Done is seen to change the value to
            // ON_THE_WAY.
            MockValues.TrackingDetailsResponse = TrackingDetailsResponseEnum.TRACKING_DETAILS_EXCEPTION;
            var menu = (MenuPage)((MainMasterDetailNav)Application.Current.MainPage).Master;
            // The footer buttons only exist after the menu items are built, so this must run
            // before FooterStack is searched.
            await menu.UpdateMenuItemsCollection();
            var debug = menu.FindByName<StackLayout>("FooterStack").Children.OfType<Button>().Single(button => button.Text == "Debug Configuration");

            ((IButtonController)debug).SendClicked();
            await Until(() => App.NavigationService.CurrentPage is DebugPage);
            var page = Assert.IsType<DebugPage>(App.NavigationService.CurrentPage);
            // The test expects the picker entry at index 7 to set TRACKING_DETAILS_ON_THE_WAY once
            // Done is activated.
            page.FindByName<Picker>("TrackingDetailsResponsePicker").SelectedIndex = 7;
            ((IMenuItemController)page.ToolbarItems.Single(item => item.Text == "Done")).Activate();

            // The check runs right after Activate with no polling, so the Done handler must write
            // MockValues synchronously.
            Assert.Equal(TrackingDetailsResponseEnum.TRACKING_DETAILS_ON_THE_WAY, MockValues.TrackingDetailsResponse);
        }

        /// <summary>
        /// Starts the app offline with the terms accepted and the onboarding shown: the menu shell
        /// with the home page; returns the home page's view model.
        /// </summary>
        private static HomePageViewModel StartAtHome()
        {
            // The whole static state is rebuilt because every test shares App, ServiceContainer
            // and AppValues. Running tests in parallel is turned off for the same reason.
            FormsTestPlatform.Reset(online: false);
            AppValues.Reset();
            // One DeviceParts instance is registered under all five interfaces. This is done
            // before the App is constructed, so every later lookup finds it.
            var device = new DeviceParts();
            ServiceContainer.Register<ISoftInputService>(device);
            ServiceContainer.Register<ICardPreferenceService>(device);
            ServiceContainer.Register<ITagManagementService>(device);
            ServiceContainer.Register<IVoiceOverService>(device);
            ServiceContainer.Register<IVirtualAssistantService>(device);
            // Credentials are kept in memory so that a login can save and read them without a
            // secure store on the device.
            CredentialService.RegisterService(new TelleTra.PCL.Tests.MemoryCredentials());

            var app = new App(null);
            // The preferences are the mock's, which App registers: the terms accepted there, then the splash as the terms page opens it.
            var preferences = ServiceContainer.Resolve<IPreferencesService>();
            // The terms are already marked accepted and the onboarding version is already
            // recorded, so the splash goes on towards the shell instead of stopping at those
            // pages.
            preferences.SetBool("User_Accepted_Eula", true);
            preferences.SetString("APP_ONBOARDINGCARDS_VERSION", "ONBOARDING_VERSION_1");
            // StartAtHome is synchronous, so each async start-up step is blocked on in order. The
            // splash has to be the main page before its view model can be cast on the next line.
            App.NavigationService.SetMainPage(new SplashPage()).GetAwaiter().GetResult();
            var splash = (SplashViewModel)((SplashPage)app.MainPage).BindingContext;
            splash.IsDotAnimationVisible = true;
            // The supported countries are loaded before the onboarding pages, following the
            // splash's own order. After LoadOnBoardingPages the main page is expected to be the
            // menu shell, and the casts below throw if it is not.
            splash.GetSupportedMCCountries().GetAwaiter().GetResult();
            splash.LoadOnBoardingPages().GetAwaiter().GetResult();

            var shell = (MainMasterDetailNav)Application.Current.MainPage;
            // This walks the shell to its detail NavigationPage, then to the HomePage on top, then
            // to that page's view model.
            return (HomePageViewModel)((HomePage)((NavigationPage)shell.Detail).CurrentPage).ViewModel;
        }

        /// <summary>
        /// Polls up to 50 times, 100 ms apart, which gives about five seconds. It returns quietly
        /// once done is true or the tries run out.
        /// </summary>
        private static async Task Until(Func<bool> done)
        {
            for (int i = 0; i < 50 && !done(); i++)
                await Task.Delay(100);
        }

        /// <summary>
        /// Pre-order, depth-first: each logical child comes before its own descendants. A page with
        /// no children gives an empty sequence.
        /// </summary>
        private static IEnumerable<Element> Descendants(Element element) =>
            ((IElementController)element).LogicalChildren.SelectMany(child => new[] { child }.Concat(Descendants(child)));

        /// <summary>
        /// What the Android head registers for the device: no keyboard, no hidden cards, no
        /// analytics tags, screen reader or virtual assistant.
        /// </summary>
        private sealed class DeviceParts : ISoftInputService, ICardPreferenceService, ITagManagementService, IVoiceOverService, IVirtualAssistantService
        {
            /// <summary>
            /// Every member does nothing or returns false or null, so no shipment is hidden, no
            /// screen reader is reported, and no track request information is given.
            /// </summary>
            public void SetSoftInputMode(int mode) { }
            public void HideKeyboard() { }
            public bool IsShipmentHidden(string trackingNumber) => false;
            public void SaveHiddenShipment(string trackingNumber) { }
            public void TrackView(string viewname, Dictionary<string, object> data) { }
            public void TrackEvent(string eventname, Dictionary<string, object> data) { }
            public bool IsVoiceOverEnabled => false;
            public void PostNotification(VoiceOverType voiceOverType, string announcement) { }
            public void Init() { }
            public void InvokeVirtualAssistant(Dictionary<string, string> trackingContext, Locale locale, AppStartMode startMode) { }
            public TrackRequestInfo GetTrackRequestInfo() => null;
        }
    }
}
