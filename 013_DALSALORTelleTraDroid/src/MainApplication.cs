/*
 * Runs before any activity exists. OnCreate registers the application with the current-activity
 * plugin and then fills the service container with one instance per platform interface. Almost
 * every registration passes a ready instance; the cookie management service alone is registered
 * through a factory lambda. As the last step, the device info service is registered and then asked
 * for platform info.
 */
using System;
using Android.App;
using Android.Runtime;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.Droid.Providers.Services;
using DALSALOR.TelleTra.Droid.Providers.SessionManagement;
using DALSALOR.TelleTra.PCL.Mock.MockServices;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.Shared;
using DALSALOR.TelleTra.Shared.Cache;

namespace DALSALOR.TelleTra.Droid
{
    /// <summary>
    /// The class Android creates first. The platform services are registered here because
    /// DordaDorMainActivity.OnCreate resolves some of them (the virtual assistant, tag management)
    /// before App exists; App registers the shared ones when it is created.
    /// </summary>
    [Application(Label = "@string/app_name", Icon = "@mipmap/dalsalor_app_icon", Theme = "@style/Theme.DALSALOR.BaseTheme")]
    public class MainApplication : Application
    {
        /// <summary>
        /// The Android runtime needs this handle-and-ownership constructor to create the managed
        /// object for the Java application instance.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Registers this application with the plugin so it can follow activity lifecycles from
            // the first activity onward.
            CrossCurrentActivity.Current.Init(this);
            RegisterPlatformServices();
        }

        /// <summary>
        /// The cache comes first: the fraud-profiling service is given it.
        /// </summary>
        public static void RegisterPlatformServices()
        {
            // The same instance goes into the container and into FraudInfoService, so both share
            // one cache.
            var cacheService = new CachingService();
            ServiceContainer.Register<ICacheService>(cacheService);
            ServiceContainer.Register<IPreferencesService>(new PreferencesService());
            ServiceContainer.Register<ILocaleService>(new LocaleService());
            ServiceContainer.Register<IToastService>(new ToastService());
            ServiceContainer.Register<IDatabaseService>(new DatabaseService());
            ServiceContainer.Register<IMonitoringService>(new MonitoringService());
            ServiceContainer.Register<ITagManagementService>(new TagManagementService());
            ServiceContainer.Register<IVirtualAssistantService>(new DroidVirtualAssistantService());
            ServiceContainer.Register<IBiometricService>(new BiometricService());
            ServiceContainer.Register<IDimensionService>(new DroidDimensionService());
            ServiceContainer.Register<ICardPreferenceService>(new CardPreferenceService());
            ServiceContainer.Register<IVoiceOverService>(new DroidVoiceOverService());
            ServiceContainer.Register<ICalnoDexService>(new CalnoDexService());
            ServiceContainer.Register<IFraudInfoService>(new FraudInfoService(cacheService));
            ServiceContainer.Register<ISmartLockService>(new SmartLockService());
            ServiceContainer.Register<IAutofillService>(new AutofillService());
            // Registered through a lambda that creates the service, rather than through a ready
            // instance.
            ServiceContainer.Register<ICookieManagement>(() => new CookieManagementService());
            ServiceContainer.Register<ISecureCredential>(new SecureCredentialService());
            ServiceContainer.Register<ISoftInputService>(new SoftInputService());
            ServiceContainer.Register<IDeviceOperations>(new DeviceOperationsService());
            ServiceContainer.Register<ICTValidationService>(new CTValidationService());
            ServiceContainer.Register<IJSBridgeRequestService>(new DroidJSBridgeRequestService());
            ServiceContainer.Register<IJSBridgeResponseService>(new DroidJSBridgeResponseService());
            ServiceContainer.Register<ISocialLoginService>(new SocialLoginService());
            ServiceContainer.Register<ILoggingService>(new LoggingService());
            // The property service registered here is the mock implementation from the PCL mock
            // services namespace.
            ServiceContainer.Register<IPropertyService>(new PropertyMockService());
            ServiceContainer.Register<IGeocodeService>(new GeocodeService());
            ServiceContainer.Register<IContactsService>(new DroidContactsService());
            ServiceContainer.Register<IDialogProvider>(new DialogProvider());

            var deviceInfoService = new DeviceInfoService();
            ServiceContainer.Register<IDeviceInfoService>(deviceInfoService);
            // Called after registration, so the instance in the container is the one that has
            // gathered the platform info.
            deviceInfoService.GetPlatformInfo();
        }
    }
}
