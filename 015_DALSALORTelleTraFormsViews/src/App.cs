using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Profile;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.Service;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.AdobeTarget;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views
{
    /// <summary>
    /// The TelleTra Forms application, created by the Android head (DordaDorMainActivity) as
    /// new App(null). It sets the resources, creates the navigation and app-state services,
    /// registers the services the pages resolve and shows the first page.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// The preference RestartApp and the legal pages use for the accepted terms.
        /// </summary>
        private const string USER_ACCEPTED_EULA = "User_Accepted_Eula";

        /// <summary>
        /// Where the country and language page keeps the user's choice.
        /// </summary>
        private const string USER_SELECTED_COUNTRY = "User_Selected_Country";
        private const string USER_SELECTED_LANGUAGE = "User_Selected_Language";

        /// <summary>
        /// The assembly of the mock services (006); it references this one, so it is loaded by name.
        /// </summary>
        private const string MOCK_ASSEMBLY = "DALSALOR.TelleTra.PCL.Mock";

        private const string MOCK_REGISTRAR = "DALSALOR.TelleTra.Attributes.Testing.Mock.MockReplacementAttribute";

        public static App Instance { get; private set; }

        public static NavigationService NavigationService { get; private set; }

        public static IDialogService DialogService { get; private set; }

        public static AppStateService AppStateService { get; private set; }

        /// <summary>
        /// The signed-in user's state (the login page records the user id here).
        /// </summary>
        public static State States { get; } = new State();

        /// <summary>
        /// What the app was opened for (push notification, deep link); kept until a page acts on it.
        /// </summary>
        public IntentInformation IntentInformation { get; set; }

        /// <summary>
        /// Set when the app was opened from the virtual assistant; the home page clears it.
        /// </summary>
        public bool IsReturningFromVA { get; set; }

        public App(IntentInformation intentInformation)
        {
            Instance = this;
            IntentInformation = intentInformation;

            Resources = new LightTheme();

            NavigationService = new NavigationService();
            DialogService = new DialogService(NavigationService);
            AppStateService = new AppStateService();

            RegisterServices();
            SetUpLocale();

            ShowFirstPage();
        }

        /// <summary>
        /// The app's country, language and cultures: the ones the user chose on the country and
        /// language page (kept in the preferences), else the device's.
        /// </summary>
        private static void SetUpLocale()
        {
            var country = Preferences.GetString(USER_SELECTED_COUNTRY, null);
            var language = Preferences.GetString(USER_SELECTED_LANGUAGE, null);
            if (StartupHelper.IsAppLanguageAndCountrySet() && !string.IsNullOrEmpty(country) && !string.IsNullOrEmpty(language))
            {
                LocaleUtils.SetupCultureInformation(country, language);
            }
            else
            {
                LocaleUtils.GetDeviceLocale();
            }
        }

        /// <summary>
        /// Legal terms when they are not accepted yet; else the splash page, which goes on to the
        /// onboarding cards or the menu shell (as NavigationService.RestartApp does).
        /// </summary>
        private void ShowFirstPage()
        {
            if (!Preferences.GetBool(USER_ACCEPTED_EULA, false))
            {
                MainPage = new LogoNavigationPage(NavigationService.LoadEula());
            }
            else
            {
                NavigationService.SetMainPage(new SplashPage(), IntentInformation).ContinueWith(
                    task => ExceptionHandler.Handle(task.Exception), TaskContinuationOptions.OnlyOnFaulted);
            }
        }

        /// <summary>
        /// Registers in ServiceContainer this part's service implementations and the web-service
        /// clients of PCL.Utilities, each created on first use; with USE_MOCKS the mock services
        /// take their place. Platform services (preferences, cache, device info, ...) are
        /// registered by the platform head.
        /// </summary>
        private static void RegisterServices()
        {
            ServiceContainer.Register<IThreadingService>(new FormsThreadingService());
            MessagingCenter.RegisterService(new FormsMessagingCenter());

            // Web-service clients.
            ServiceContainer.Register<IJsonConnectionManager>(() => new JsonConnectionManager());
            ServiceContainer.Register<IXmlConnectionManager>(() => new XmlConnectionManager());
            ServiceContainer.Register<IMyChoiceService>(() => new MyChoiceService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IMcclService>(() => new McclService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IProfileService>(() => new ProfileService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ISignInService>(() => new SignInService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ILogin_DALSALOR_ID>(() => new SignInService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ILogin_UTA>(() => new SignInService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ILogin_ChangePassword>(() => new SignInService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IBICService>(() => new BICService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IMyChoiceComponentService>(() => new MyChoiceComponentService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IPromotionalContentService>(() => new PromotionalContentService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IDCOService>(() => new DCOService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ISocialSignInService>(() => new SocialSignInService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ISocialMedia>(() => new SocialMedia(Resolve<IJsonConnectionManager>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IDalsalorSessionData>(() => new DalsalorSessionData(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IGeoAvailabilityService>(() => new GeoAvailabilityService(Resolve<IXmlConnectionManager>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IDeliveryAlertService>(() => new DeliveryAlertService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IVacationService>(() => new VacationService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<ISMSPhoneService>(() => new SMSPhoneService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IManageAddressService>(() => new ManageAddressService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ILocationService>(() => new LocationService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IEtwsService>(() => new EtwsService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IDeliveryPlannerHTTPClientService>(() => new DeliveryPlannerHTTPClientService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IDCOAlertService>(() => new DCOAlertService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IContacts>(() => new Contacts(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ICancelRegistrationService>(() => new CancelRegistrationService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IAdobeTargetHttpService>(() => new AdobeTargetHttpService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<ITrackService>(() => new TrackService(Resolve<IJsonConnectionManager>()));
            ServiceContainer.Register<IMyChoiceDataManagementService>(() => new MyChoiceDataManagementService(Resolve<IJsonConnectionManager>()));

            // This part's services, and the tracking store of PCL.Services.
            ServiceContainer.Register<ITrackingDbService>(() => new TrackingDbService());
            ServiceContainer.Register<ITrackingDetailsService>(() => new TrackingDetailsService(Resolve<IJsonConnectionManager>(), Resolve<ICacheService>()));
            ServiceContainer.Register<ITrackHistoryService>(() => new TrackHistoryService(Resolve<ITrackService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IDatabaseTrackingService>(() => new DatabaseTrackingService(Resolve<ITrackingDetailsService>(), Resolve<ITrackingDbService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IEnrollmentService>(() => new EnrollmentService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IDeliveryOptionPreferenceService>(() => new DeliveryOptionPreferenceService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IMembershipInfoService>(() => new MembershipInfoService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IMyChoiceHomePageService>(() => new MyChoiceHomePageService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IPackageMatchingService>(() => new PackageMatchingService(Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IAccessPointLocationsService>(() => new AccessPointLocationsService(Resolve<IMyChoiceService>()));
            ServiceContainer.Register<IUpgradePremiumService>(() => new UpgradeEnrollmentService(Resolve<IMyChoiceService>()));
            ServiceContainer.Register<IUserProfileService>(() => new UserProfileService(Resolve<IProfileService>(), Resolve<ICacheService>(), Resolve<ISMSPhoneService>()));
            ServiceContainer.Register<ILocatorService>(() => new LocatorService());
            ServiceContainer.Register<ILoginService>(() => new LoginService());
            ServiceContainer.Register<ILoginSelectionViewModelService>(() => new LoginSelectionViewModelService(Resolve<ICacheService>(),
                Resolve<ISocialLoginService>(), Resolve<IPreferencesService>(), Resolve<IDeviceInfoService>(), Resolve<IMyChoiceService>(), Resolve<ISocialMedia>()));
            ServiceContainer.Register<IDeliveryPlannerService>(() => new DeliveryPlannerService(Resolve<IDeliveryPlannerHTTPClientService>(),
                Resolve<IMyChoiceDataManagementService>(), Resolve<IPromotionalContentService>(), Resolve<IMyChoiceService>(), Resolve<ICacheService>()));
            ServiceContainer.Register<IDeliveryChangeService>(() => new DeliveryChangeService(Resolve<ITrackingDetailsService>(), Resolve<IDCOService>()));
            ServiceContainer.Register<IWebViewUtility>(() => new WebViewUtility());

            if (AppConstants.USE_MOCKS)
            {
                RegisterMockServices();
            }
        }

        /// <summary>
        /// Lets the mock assembly register each mock under the service it replaces.
        /// </summary>
        private static void RegisterMockServices()
        {
            try
            {
                var mockAssembly = Assembly.Load(new AssemblyName(MOCK_ASSEMBLY));
                var registrar = mockAssembly.GetType(MOCK_REGISTRAR, true);
                var count = registrar.GetMethod("RegisterReplacements", BindingFlags.Public | BindingFlags.Static)
                    .Invoke(null, new object[] { mockAssembly });
                Logger.Debug($"Mock services registered: {count}");
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, "RegisterMockServices");
            }
        }

        private static T Resolve<T>() => ServiceContainer.Resolve<T>();

        /// <summary>
        /// Acts on the given call to action, or on the pending one when none is given: the menu
        /// shell is loaded and opens the page the intent names. While the legal terms are not
        /// accepted the intent waits.
        /// </summary>
        public async Task HandleCallToAction(IntentInformation intentInformation = null)
        {
            if (intentInformation != null)
            {
                IntentInformation = intentInformation;
            }

            if (IntentInformation == null || !Preferences.GetBool(USER_ACCEPTED_EULA, false))
            {
                return;
            }

            var intent = IntentInformation;
            CTACleanUp();
            await NavigationService.LoadMainMasterDetailNav(intent);
        }

        /// <summary>
        /// Drops the pending call to action.
        /// </summary>
        public void CTACleanUp()
        {
            IntentInformation = null;
        }

        /// <summary>
        /// The app came back to the foreground: the web session of a signed-in user is refreshed
        /// so the web views open signed in.
        /// </summary>
        public async Task RefreshImsSessionForWebViews()
        {
            if (AppValues.LoggedInState != LoginStateEnum.NotLoggedIn)
            {
                await ProfileUtils.ImsSessionRefresh(isRefreshIfLoggedIn: true);
            }
        }

        /// <summary>
        /// Tells the pages whether the device is offline (the argument of NETWORK_STATE_CHANGED is
        /// true when offline) and restarts the app when the connection comes back after a start
        /// without one.
        /// </summary>
        public static void HandleNetworkStateChange(object sender, Xamarin.Essentials.ConnectivityChangedEventArgs e)
        {
            var offline = !DeviceInfoService.DeviceHasInternetStatus;
            AppValues.AppInOfflineMode = offline;
            MainThread.Invoke(() => MessagingCenter.Send<object, bool>(sender ?? Instance, "NETWORK_STATE_CHANGED", offline));

            if (!offline && AppValues.RestartAfterConnection)
            {
                AppValues.RestartAfterConnection = false;
                MainThread.Invoke(async () => await NavigationService.RestartApp());
            }
        }

        /// <summary>
        /// Called on every resume; the clipboard prompt was removed from the app (see the Android
        /// head), so nothing is read.
        /// </summary>
        public void ProcessClipBoard()
        {
            Logger.Debug("ProcessClipBoard: clipboard prompt disabled");
        }

        /// <summary>
        /// Reports that the app was opened from a push notification.
        /// </summary>
        public void ReportingPushNotifications(string cta, string category)
        {
            Analytics.TrackEvent("Push notification opened", new Dictionary<string, string>
            {
                { "CTA", cta ?? string.Empty },
                { "Category", category ?? string.Empty }
            });
        }

        /// <summary>
        /// The app was opened by a link of its own scheme from the virtual assistant.
        /// </summary>
        public IntentInformation BuildIntentInformationForVirtualAssistant(string url)
        {
            IsReturningFromVA = true;
            return CallToActionUtils.BuildIntentInformation(url);
        }
    }
}
