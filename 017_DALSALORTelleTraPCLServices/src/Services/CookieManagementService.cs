/*
 * A static front that forwards cookie operations to one ICookieManagement. The provider is
 * resolved from ServiceContainer on first use, or set via RegisterService, and held in a static
 * field shared by all callers. With no provider, every call throws NullReferenceException.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the platform cookie store (ICookieManagement).
    /// </summary>
    public static class CookieManagementService
    {
        private static ICookieManagement _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static ICookieManagement RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No warning is logged on a miss; a null result is simply retried on the next
                    // access.
                    _registeredService = ServiceContainer.Resolve<ICookieManagement>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of ICookieManagement</param>
        public static void RegisterService(ICookieManagement service)
        {
            ServiceContainer.Register<ICookieManagement>(service);
            // The cache is overwritten as well, so the getter stops returning any provider it
            // cached earlier.
            _registeredService = service;
        }

        public static void SetCookie(CookieCollection cookies)
        {
            // The whole CookieCollection is handed to the provider in one call.
            RegisteredService.SetCookie(cookies);
        }

        public static Task<List<Cookie>> ViewCookies(string url = null)
        {
            // The default null url is passed on unchanged; what it selects is up to the provider.
            return RegisteredService.ViewCookies(url);
        }

        public static void DeleteCookies()
        {
            RegisteredService.DeleteCookies();
        }

        public static void DeleteExpiredCookies()
        {
            RegisteredService.DeleteExpiredCookies();
        }
    }
}
