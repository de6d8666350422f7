/*
 * A static entry point for Facebook sign-in, sharing, invites and profile lookup, passing every
 * member to an ISocialActions provider. The provider is resolved from ServiceContainer on first
 * use and cached, and RegisterService registers a new one and replaces the cache. A provider must
 * be in place before any member runs, because members call it directly without a null check. The
 * profile can be fetched either as a direct return value or through a callback.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    public class SocialMediaService
    {
        private static ISocialActions _registeredService;

        private static ISocialActions RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<ISocialActions>();
                    // Only a warning is logged; null is still returned, and the lookup runs again
                    // on the next read.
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
        /// <param name="service">An instance of ISocialActions</param>
        public static void RegisterService(ISocialActions service)
        {
            ServiceContainer.Register<ISocialActions>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Although this is a property, every read calls the provider again, so successive reads
        /// can return different tokens.
        /// </summary>
        public static string RetrieveFacebookSessionToken
        {
            get
            {
                return RegisteredService.RetrieveFacebookSessionToken();
            }
        }

        public static string LoginToFacebookWithSession()
        {
            return RegisteredService.LoginToFacebookWithSession();
        }

        public static void RequestFacebookPermissions(string[] permissions)
        {
            RegisteredService.RequestFacebookPermissions(permissions);
        }

        public static void FacebookShare()
        {
            RegisteredService.FacebookShare();
        }

        public static void FacebookInvite()
        {
            RegisteredService.FacebookInvite();
        }

        public static void Logout()
        {
            RegisteredService.Logout();
        }

        /// <summary>
        /// Get Facebook user profile
        /// </summary>
        /// <returns></returns>
        public static FacebookProfile GetUserProfile()
        {
            return RegisteredService.GetUserProfile();
        }

        /// <summary>
        /// Get Facebook user profile
        /// </summary>
        /// <param name="OnProfileRetrieved"></param>
        public static void GetUserProfile(Action<FacebookProfile> OnProfileRetrieved)
        {
            // The profile arrives through OnProfileRetrieved, and when that happens is up to the
            // provider.
            RegisteredService.GetUserProfile(OnProfileRetrieved);
        }

        public static bool IsSocialLogggedIn
        {
            get
            {
                // Asks the provider for its Facebook login state on every read; the result is not
                // cached.
                return RegisteredService.IsFacebookLoggedIn();
            }
        }
    }
}
