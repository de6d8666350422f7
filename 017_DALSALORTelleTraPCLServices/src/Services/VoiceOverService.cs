/*
 * A static entry point for screen-reader support that forwards to an IVoiceOverService. The
 * provider is resolved lazily from ServiceContainer or set by RegisterService, which also replaces
 * the cached instance. PostNotification skips the call when there is no provider, but
 * IsVoiceOverEnabled reads the provider directly and so needs one in place.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    public class VoiceOverService
    {
        private static IVoiceOverService _registeredService;

        public static bool IsVoiceOverEnabled
        {
            get
            {
                return RegisteredService.IsVoiceOverEnabled;
            }
        }

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IVoiceOverService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IVoiceOverService>();
                    // Only a warning is logged; null is returned, and resolution is tried again on
                    // the next read.
                    if (_registeredService == null)
                    {
                        Logger.Warn("No provider was registered.");
                    }
                }

                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IVoiceOverService</param>
        public static void RegisterService(IVoiceOverService service)
        {
            ServiceContainer.Register<IVoiceOverService>(service);
            _registeredService = service;
        }

        public static void PostNotification(VoiceOverType voiceOverType, string announcement)
        {
            RegisteredService?.PostNotification(voiceOverType, announcement);
        }
    }
}
