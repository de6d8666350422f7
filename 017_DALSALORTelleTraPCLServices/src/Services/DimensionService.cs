using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Static front for the platform's package measuring (dimensionalizer).
    /// </summary>
    public static class DimensionService
    {
        private static IDimensionService _registeredService;

        /// <summary>
        /// The registered provider for this service; looked up again while none is registered.
        /// </summary>
        public static IDimensionService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IDimensionService>();
                    if (_registeredService == null)
                    {
                        Logger.Warn("No provider was registered.");
                    }
                }
                return _registeredService;
            }
        }

        public static void RegisterService(IDimensionService service)
        {
            ServiceContainer.Register<IDimensionService>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Starts a measurement; the sizes arrive later through measurementsCompleted.
        /// </summary>
        public static void Invoke(Func<PackageDimensions, Task> measurementsCompleted)
        {
            RegisteredService.Invoke(measurementsCompleted);
        }
    }
}
