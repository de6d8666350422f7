using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered ILocaleService.
    /// </summary>
    public static class LocaleService
    {
        private static ILocaleService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static ILocaleService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<ILocaleService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of ILocaleService</param>
        public static void RegisterService(ILocaleService service)
        {
            ServiceContainer.Register<ILocaleService>(service);
            _registeredService = service;
        }

        /// <summary>
        /// The device's locale, as the platform reports it.
        /// </summary>
        public static Locale DeviceLocale => RegisteredService.GetDeviceLocale();
    }
}
