/*
 * A static front that answers device questions through one IDeviceInfoService. The service is
 * resolved from ServiceContainer on first use, or set via RegisterService, and kept in a static
 * field for all callers. With no provider, every property read throws NullReferenceException.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered IDeviceInfoService.
    /// </summary>
    public static class DeviceInfoService
    {
        private static IDeviceInfoService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IDeviceInfoService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No warning is logged on a miss; a null result is looked up again on the next
                    // access.
                    _registeredService = ServiceContainer.Resolve<IDeviceInfoService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IDeviceInfoService</param>
        public static void RegisterService(IDeviceInfoService service)
        {
            ServiceContainer.Register<IDeviceInfoService>(service);
            // The cache is overwritten too, so a provider cached earlier is not kept by the
            // getter.
            _registeredService = service;
        }

        /// <summary>
        /// Each of these properties calls the provider on every read, so values such as
        /// DeviceHasInternetStatus reflect the moment of the read and are never cached here.
        /// </summary>
        public static string PlatformString => RegisteredService.GetPlatformString();

        public static string IOvationData => RegisteredService.GetIOvationData();

        /// <summary>
        /// Despite the Get prefix this is a property, read without parentheses.
        /// </summary>
        public static string GetAppVersion => RegisteredService.GetAppVersion();

        public static bool HasPushNotifications => RegisteredService.HasPushNotifications();

        public static bool HasGooglePlayServices => RegisteredService.HasGooglePlayServices();

        public static bool DeviceHasInternetStatus => RegisteredService.DeviceHasInternetStatus();

        public static bool IsATablet => RegisteredService.IsATablet();

        public static bool IsARSupported => RegisteredService.IsARSupported();

        public static void handleApplicationShortcuts(bool isCountryMyChoiceEligible)
        {
            // The flag is forwarded unchanged, and the lowercase name matches the provider's
            // member as it stands.
            RegisteredService.handleApplicationShortcuts(isCountryMyChoiceEligible);
        }
    }
}
