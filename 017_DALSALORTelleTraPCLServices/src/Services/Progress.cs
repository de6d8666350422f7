using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Indicator service for showing progress in between tasks
    /// </summary>
    public static class Progress
    {
        private static IProgressService _registeredService;

        public static IProgressService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IProgressService>(true);
                    if (_registeredService == null)
                    {
                        // The fallback keeps Show, Update and Dismiss usable in environments
                        // without a platform progress UI.
                        _registeredService = new ConsoleProgressService();
                    }
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IProgressService</param>
        public static void RegisterService(IProgressService service)
        {
            ServiceContainer.Register<IProgressService>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Show with the specified message.
        /// </summary>
        /// <param name="message">Message.</param>
        public static void Show(string message = null)
        {
            RegisteredService.Show(message);
        }

        /// <summary>
        /// Update progress message
        /// </summary>
        /// <param name="message"></param>
        public static void Update(string message)
        {
            RegisteredService.Update(message);
        }

        /// <summary>
        /// Read IsVisible any time to know the state.
        /// </summary>
        public static bool IsVisible
        {
            get
            {
                return RegisteredService.IsVisible();
            }
        }

        /// <summary>
        /// Get the latest message associated with Progress
        /// </summary>
        public static string Message
        {
            // Returns whatever the provider reports last, so it reflects Update calls as well as
            // Show.
            get
            {
                return RegisteredService.GetMessage();
            }
        }

        public static void Dismiss()
        {
            RegisteredService.Dismiss();
        }
    }
}
