/*
 * A static front that sends device actions to one IDeviceOperations. The provider is resolved from
 * ServiceContainer on first use, or set via RegisterService, and kept in a static field for all
 * callers. Every method forwards its arguments untouched. With no provider, each call throws
 * NullReferenceException.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered IDeviceOperations (URLs, mail, maps, phone, wallet).
    /// </summary>
    public static class DeviceOperationsService
    {
        private static IDeviceOperations _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IDeviceOperations RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No warning is logged on a miss; a null result is looked up again on the next
                    // access.
                    _registeredService = ServiceContainer.Resolve<IDeviceOperations>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IDeviceOperations</param>
        public static void RegisterService(IDeviceOperations service)
        {
            ServiceContainer.Register<IDeviceOperations>(service);
            // The cache is overwritten as well, so the getter stops returning any provider it
            // cached earlier.
            _registeredService = service;
        }

        public static void LoadUrl(string url)
        {
            // This returns nothing, so whether the URL actually opened cannot be checked here.
            RegisteredService.LoadUrl(url);
        }

        public static void ComposeEmail(string emailAddress)
        {
            RegisteredService.ComposeEmail(emailAddress);
        }

        /// <summary>
        /// The two overloads differ: this one takes only a location id, while the other takes a
        /// full address, title and body.
        /// </summary>
        public static void FeedbackEmail(string locationID)
        {
            RegisteredService.FeedbackEmail(locationID);
        }

        public static void FeedbackEmail(string emailId, string title, string body)
        {
            RegisteredService.FeedbackEmail(emailId, title, body);
        }

        public static bool SupportsTelephony()
        {
            return RegisteredService.SupportsTelephony();
        }

        public static bool AddPassToWallet()
        {
            // The wallet calls return the provider's bool unchanged.
            return RegisteredService.AddPassToWallet();
        }

        public static bool CreatePass(byte[] data)
        {
            // The raw bytes are passed on without any check, so a null or empty array reaches the
            // provider as is.
            return RegisteredService.CreatePass(data);
        }

        public static bool IsWalletAvailable()
        {
            return RegisteredService.IsWalletAvailable();
        }

        public static void OpenLocationOnMap(string lat, string lng)
        {
            // The coordinates travel as strings, so formatting and parsing them is left to the
            // provider.
            RegisteredService.OpenLocationOnMap(lat, lng);
        }
    }
}
