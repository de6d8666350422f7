using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// The signed-in user's profile and web session: the profile is read through the cache, and the
    /// session cookie is renewed by signing in again with the stored login.
    /// </summary>
    public static class ProfileUtils
    {
        /// <summary>
        /// Profiles are cached per user for one hour, as the user profile service of the views does;
        /// with a null or empty userID the cache is neither read nor written.
        /// </summary>
        public static async Task<ProfileRetrieveUserInfoResponseExt> GetProfileUserInfo(IProfileService profileService, ICacheService cacheService, string userID)
        {
            ProfileRetrieveUserInfoResponseExt profileResponse = null;

            if (!string.IsNullOrEmpty(userID))
                profileResponse = cacheService.Get<ProfileRetrieveUserInfoResponseExt>(CacheKeyConstants.ProfileInfoKey(userID));

            if (profileResponse == null)
            {
                var profileRequest = new JsonRequest { WebServiceRequest = new ProfileRetrieveUserInfoRequest() };
                profileResponse = await profileService.PostAsync<ProfileRetrieveUserInfoResponseExt>(profileRequest);

                // Only a response without error is cached.
                if (profileResponse != null && !profileResponse.HasError && !string.IsNullOrEmpty(userID))
                    cacheService.Set(CacheKeyConstants.ProfileInfoKey(userID), profileResponse, TimeSpan.FromHours(1));
            }
            return profileResponse;
        }

        /// <summary>
        /// Signs in again the way the stored login was made (social, user ID or biometric), so the
        /// service sets a new session cookie. Without a stored login nothing is sent.
        /// </summary>
        public static async Task RefreshCookie()
        {
            switch (LoginUtils.LoginUtils.GetLoginType())
            {
                case AutoLoginType.Social:
                    await LoginHandler.LoginWithSocialIdentity();
                    break;
                case AutoLoginType.UPSID:
                    await LoginHandler.LoginWithUPSID(CredentialService.RetrieveUserCredentials);
                    break;
                case AutoLoginType.Bio:
                    await LoginHandler.LoginWithUPSID(CredentialService.GetBiometricCredentials());
                    break;
            }
        }

        /// <summary>
        /// Renews the web session of a signed-in user: always when isRefreshIfLoggedIn, otherwise
        /// only when no session cookie is left. A signed-out user's session is left alone.
        /// </summary>
        public static async Task ImsSessionRefresh(bool isRefreshIfLoggedIn)
        {
            if (AppValues.LoggedInState == LoginStateEnum.LoggedOut)
                return;

            if (isRefreshIfLoggedIn || !await Utils.IsSessionCookiePresent())
                await RefreshCookie();
        }
    }
}
