using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Toasts are always marshalled through MainThread, so Show can be called from any thread.
    /// </summary>
    public static class ToastService
    {
        private static IToastService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IToastService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // The lookup is retried on each access until it yields a provider.
                    _registeredService = ServiceContainer.Resolve<IToastService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IToastService</param>
        public static void RegisterService(IToastService service)
        {
            ServiceContainer.Register<IToastService>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Show a message.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="isError"></param>
        public static void Show(string message, bool isError = false)
        {
            // The provider is resolved and used inside the lambda, so both happen in the
            // main-thread context. This needs an IThreadingService to be registered.
            MainThread.Invoke(() =>
            {
                RegisteredService.Show(message, isError);
            });
        }
    }
}
