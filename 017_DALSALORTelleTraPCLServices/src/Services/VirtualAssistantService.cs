/*
 * Keeps the IVirtualAssistantService provider in a static cache backed by ServiceContainer.
 * RegisterService stores the instance in both places; otherwise the private property resolves it
 * lazily on first read.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    public class VirtualAssistantService
    {
        private static IVirtualAssistantService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        private static IVirtualAssistantService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IVirtualAssistantService>();
                    // A missing provider only logs a warning. The cache field stays null, so the
                    // next read tries to resolve it again.
                    if (_registeredService == null)
                    {
                        Logger.Warn("No registered service.");
                    }
                }

                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IVirtualAssistantService</param>
        public static void RegisterService(IVirtualAssistantService service)
        {
            ServiceContainer.Register<IVirtualAssistantService>(service);
            _registeredService = service;
        }
    }
}
