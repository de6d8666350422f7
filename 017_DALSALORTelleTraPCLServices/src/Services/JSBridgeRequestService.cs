using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered IJSBridgeRequestService: requests a web page makes of the app.
    /// </summary>
    public static class JSBridgeRequestService
    {
        private static IJSBridgeRequestService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IJSBridgeRequestService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IJSBridgeRequestService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IJSBridgeRequestService</param>
        public static void RegisterService(IJSBridgeRequestService service)
        {
            ServiceContainer.Register<IJSBridgeRequestService>(service);
            _registeredService = service;
        }

        public static void HandleJSRequest(NativeServiceRequest action, IDictionary<string, object> parameters = null)
        {
            RegisteredService.HandleJSRequest(action, parameters);
        }
    }
}
