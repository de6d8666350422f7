using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Property Service
    /// </summary>
    public class PropertyService
    {
        private static IPropertyService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        private static IPropertyService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No arguments are passed here, unlike the monitoring and progress lookups.
                    _registeredService = ServiceContainer.Resolve<IPropertyService>();
                    if (_registeredService == null)
                    {
                        // The warning is logged on every access while no provider exists, since
                        // the null result is not cached.
                        Logger.Warn("No provider was registered.");
                    }
                }

                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IPropertyService</param>
        public static void RegisterService(IPropertyService service)
        {
            ServiceContainer.Register<IPropertyService>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Get a stored value based off a key
        /// </summary>
        /// <param name="key">Key.</param>
        public static object GetProperty(string key)
        {
            return RegisteredService.GetProperty(key);
        }

        /// <summary>
        /// Sets a object value to the local storage
        /// </summary>
        /// <param name="key">A Key.</param>
        /// <param name="value">Value to store in local storage</param>
        public static void SetProperty(string key, object value)
        {
            RegisteredService.SetProperty(key, value);
        }

        /// <summary>
        /// Removes value to the specific key
        /// </summary>
        /// <param name="key">A Key.</param>
        public static void RemoveProperty(string key)
        {
            RegisteredService.RemoveProperty(key);
        }

        /// <summary>
        /// Check if value requested is stored in local storage
        /// </summary>
        /// <param name="key">A Key.</param>
        public static bool HasProperty(string key)
        {
            return RegisteredService.HasProperty(key);
        }

        /// <summary>
        /// Clears  all property 
        /// </summary>
        public static void ClearProperties()
        {
            RegisteredService.ClearProperties();
        }
    }
}
