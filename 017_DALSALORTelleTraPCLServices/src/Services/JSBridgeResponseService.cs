using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered IJSBridgeResponseService: answers the app hands back to a web
    /// page.
    /// </summary>
    public static class JSBridgeResponseService
    {
        private static IJSBridgeResponseService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IJSBridgeResponseService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IJSBridgeResponseService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IJSBridgeResponseService</param>
        public static void RegisterService(IJSBridgeResponseService service)
        {
            ServiceContainer.Register<IJSBridgeResponseService>(service);
            _registeredService = service;
        }

        public static void InvokeJS(NativeServiceResponse type, string result)
        {
            RegisteredService.InvokeJS(type, result);
        }
    }
}
