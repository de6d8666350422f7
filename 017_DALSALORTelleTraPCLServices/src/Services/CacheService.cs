/*
 * A static pass-through to one ICacheService provider. It is resolved from ServiceContainer on
 * first use, or set via RegisterService, and then kept in a static field shared by all callers.
 * Every method simply forwards its arguments, so with no provider each call throws
 * NullReferenceException.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Cache front over the registered ICacheService.
    /// </summary>
    public static class CacheService
    {
        private static ICacheService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static ICacheService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No warning is logged here; a null result just leads to another lookup on the
                    // next access.
                    _registeredService = ServiceContainer.Resolve<ICacheService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of ICacheService</param>
        public static void RegisterService(ICacheService service)
        {
            // The cache field is overwritten too, because otherwise the getter would keep
            // returning a provider it had cached earlier.
            ServiceContainer.Register<ICacheService>(service);
            _registeredService = service;
        }

        public static T Get<T>(string key)
        {
            // How a missing key or a mismatched T is answered is left entirely to the provider.
            return RegisteredService.Get<T>(key);
        }

        public static void Set<T>(string key, T data)
        {
            RegisteredService.Set(key, data);
        }

        public static void Set<T>(string key, T data, TimeSpan expiration)
        {
            // Same as the two-argument Set, except the expiration time is passed through to the
            // provider.
            RegisteredService.Set(key, data, expiration);
        }

        public static bool Contains(string key)
        {
            return RegisteredService.Contains(key);
        }

        public static void Remove(string key)
        {
            RegisteredService.Remove(key);
        }

        public static void Clear()
        {
            RegisteredService.Clear();
        }
    }
}
