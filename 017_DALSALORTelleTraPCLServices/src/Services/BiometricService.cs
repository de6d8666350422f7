/*
 * A static entry point that forwards biometric checks to one provider. The provider comes from
 * ServiceContainer on first use or is set through RegisterService. It is then cached in a static
 * field, so every caller shares the same instance.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Static front for the platform's fingerprint / face authentication.
    /// </summary>
    public static class BiometricService
    {
        private static IBiometricService _registeredService;

        /// <summary>
        /// The registered provider for this service; looked up again while none is registered.
        /// </summary>
        public static IBiometricService RegisteredService
        {
            get
            {
                // If the container yields nothing, the warning is logged on every access and null
                // is returned. The forwarding calls below then throw NullReferenceException until
                // a provider exists.
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IBiometricService>();
                    if (_registeredService == null)
                    {
                        Logger.Warn("No provider was registered.");
                    }
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Container and cache are updated together, so a provider that was already cached is
        /// replaced at once rather than kept by the getter.
        /// </summary>
        public static void RegisterService(IBiometricService service)
        {
            ServiceContainer.Register<IBiometricService>(service);
            _registeredService = service;
        }

        public static BiometricType SupportedBiometricType()
        {
            return RegisteredService.SupportedBiometricType();
        }

        /// <summary>
        /// In the callback form, the provider decides when success or failure runs; this method
        /// only hands on the returned task.
        /// </summary>
        public static Task Authenticate(Func<Task> success, Func<BiometricStatus, Task> failure, string text)
        {
            return RegisteredService.Authenticate(success, failure, text);
        }

        /// <summary>
        /// The bool and status in the tuple come straight from the provider, unchanged.
        /// </summary>
        public static Task<Tuple<bool, BiometricStatus>> Authenticate(string text)
        {
            return RegisteredService.Authenticate(text);
        }
    }
}
