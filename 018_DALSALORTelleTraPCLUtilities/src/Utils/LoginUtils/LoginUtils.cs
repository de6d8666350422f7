/*
 * Stateless helpers for the login flows: they read status codes out of login responses, check a
 * user ID with the availability service, map social providers to and from their wire names, pick
 * the auto-login mode from stored preferences, and build the resend-email URL and email headers.
 * The three accelerated-status checks share one shape. A response with an error counts only if it
 * carries error 9610064. Otherwise code 37 is looked for first in the login response code and then
 * in the sub-response status list. State is read from AppValues and preferences, not held here.
 */
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using System;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.Utils.Selectors;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils
{
    public static class LoginUtils
    {
        //Check if Login was successful
        public static bool loginSuccessful(StatusCodeDescriptionType ResponseCode)
        {
            // Success means the code is exactly the string "0"; a null response, a null code, or
            // any other value such as "00" gives false.
            bool success = false;

            if (ResponseCode != null && ResponseCode.Code != null && ResponseCode.Code.Equals("0"))
            {
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Determines if Link To Social Account, has Accelerated Status
        /// </summary>
        /// <returns><c>true</c>, if social link accelerated status was checked, <c>false</c> otherwise.</returns>
        /// <param name="wsResponse">ws response.</param>
        public static bool CheckSocialLinkAcceleratedStatus(LinkToSocialIdentityAndLoginResponseExt wsResponse)
        {
            // Starts false, so a null response, or an error response without code 9610064, reports
            // not enrolled.
            bool enrolled = false;
            Logger.Debug("Login", "Checking Link Accelerated Status");

            if (wsResponse != null)
            {
                if (wsResponse.HasError)
                {
                    if (wsResponse.ContainsError("9610064"))
                    {
                        enrolled = true;
                    }
                }
                else
                {
                    // Like the other two checks, this path uses null-conditionals, so a
                    // response without error but missing any nested part is not enrolled.
                    if (wsResponse.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.ResponseCode?.Code == "37")
                    {
                        enrolled = true;
                    }

                    // When the sub-status list exists, it alone decides the result and overwrites
                    // the check above. A login response code of 37 with a list holding no 37 entry
                    // gives false, and an empty list gives false.
                    if (wsResponse.LinkToSocialIdentityAndLoginResponse?.Response?.SubResponseStatus != null)
                    {
                        // Find returns the first entry whose code is 37, or null when none
                        // matches; null entries are passed over by the null-conditional.
                        var acceleratedCode = wsResponse.LinkToSocialIdentityAndLoginResponse.Response.SubResponseStatus.Find(x => x?.Code == "37");

                        enrolled = acceleratedCode != null;
                    }
                }
            }
            return enrolled;
        }

        /// <summary>
        /// Determines if Social Login has Accelerated Status
        /// </summary>
        /// <returns><c>true</c>, if social login accelerated status was checked, <c>false</c> otherwise.</returns>
        /// <param name="wsResponse">ws response.</param>
        public static bool CheckSocialLoginAcceleratedStatus(LoginWithSocialIdentityResponseExt wsResponse)
        {
            // Same decision order as the link check, applied to the social-login response parts.
            bool enrolled = false;
            Logger.Debug("Login", "Checking Accelerated Status");

            if (wsResponse != null)
            {
                if (wsResponse.HasError)
                {
                    if (wsResponse.ContainsError("9610064"))
                    {
                        enrolled = true;
                    }
                }
                else
                {
                    if (wsResponse.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode?.Code == "37")
                    {
                        enrolled = true;
                    }

                    if (wsResponse.LoginWithSocialIdentityResponse?.Response?.SubResponseStatus != null)
                    {
                        // The null test is written out here; it passes over null entries just as
                        // x?.Code does in the other two checks.
                        var acceleratedCode = wsResponse.LoginWithSocialIdentityResponse.Response.SubResponseStatus.Find(x => x != null && x.Code == "37");

                        enrolled = acceleratedCode != null;
                    }
                }
            }

            return enrolled;
        }

        /// <summary>
        /// Determines if Regular Login has Accelerated Status
        /// </summary>
        /// <returns><c>true</c>, if login accelerated status was checked, <c>false</c> otherwise.</returns>
        /// <param name="wsResponse">ws response.</param>
        public static bool CheckLoginAcceleratedStatus(LoginSubmitUserIdResponseExt wsResponse)
        {
            // Same decision order as the two social checks, applied to the plain user ID login
            // response.
            bool enrolled = false;
            Logger.Debug("Login", "Checking Accelerated Status");

            if (wsResponse != null)
            {
                if (wsResponse.HasError)
                {
                    if (wsResponse.ContainsError("9610064"))
                    {
                        enrolled = true;
                    }
                }
                else
                {
                    if (wsResponse.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code == "37")
                    {
                        enrolled = true;
                    }

                    if (wsResponse.LoginSubmitUserIdResponse?.Response?.SubResponseStatus != null)
                    {
                        var acceleratedCode = wsResponse.LoginSubmitUserIdResponse.Response.SubResponseStatus.Find(x => x?.Code == "37");

                        enrolled = acceleratedCode != null;
                    }
                }
            }

            return enrolled;
        }


        /// <summary>
        /// Validates the user identifier with CheckUserIDAvailability service.
        /// </summary>
        /// <returns>Returns 'true' if the user id is valid or available. If user id is ineligible, returns 'false' and 'suggested user id' is returned</returns>
        /// <param name="userId">User identifier.</param>
        public static async System.Threading.Tasks.Task<Tuple<bool,string>> IsValidUserId(string userId)
        {
            // The availability check runs inside Task.Run and is awaited; "1" and null are passed
            // to CheckUserIDAvailability as given.
            var userIDResponse = await System.Threading.Tasks.Task.Run(async () => await LoginHandler.CheckUserIDAvailability(userId, "1", null));

            // A missing response counts as not valid, with no suggestion.
            if (userIDResponse == null)
            {
                return new Tuple<bool, string>(false, null);
            }

            // The ID counts as unavailable only when all four hold: no fault, a suggestion
            // response present, status code "1" and no availability indicator. Any other response,
            // including one with a fault, falls through to (true, null).
            if (userIDResponse.Fault == null && userIDResponse.GetSuggestedUserIDResponse != null
                && userIDResponse.GetSuggestedUserIDResponse.Response.ResponseStatus.Code.Equals("1")
                && userIDResponse.GetSuggestedUserIDResponse.UserIDAvailableIndicator == null)
            {
                List<string> suggestedUserIDs = userIDResponse.GetSuggestedUserIDResponse?.SuggestedUserID;

                // Only the first suggestion is returned, and only if it is non-empty. Suggestions
                // ["user12", "user13"] give (false, "user12"), while an empty list or a blank
                // first entry gives (false, null).
                if (suggestedUserIDs != null && suggestedUserIDs.Count > 0 && !string.IsNullOrEmpty(suggestedUserIDs[0]))
                {
                    return new Tuple<bool, string>(false, suggestedUserIDs[0]);
                }

                return new Tuple<bool,string>(false, null);
            }

            return new Tuple<bool, string>(true, null);

        }

        public static void CancelSocialLogin()
        {
            var hasValidSession = AppValues.RegisteredSocialService.HasValidSession();
            var isLoggedOut = AppValues.LoggedInState == LoginStateEnum.LOGGED_OUT;

            //can't cancel if session is invalid
            if (hasValidSession && isLoggedOut)
            {
                // Logout runs only when the social session is still valid and the app state is
                // LOGGED_OUT; any other combination leaves everything unchanged.
                LoginHandler.Logout();
            }
        }

        /// <summary>
        /// Gets the name of the social provider.
        /// </summary>
        /// <returns>The social provider name.</returns>
        /// <param name="providerEnum">Provider enum.</param>
        public static string GetSocialProviderName(SocialProviders providerEnum)
        {
            // Starts empty, so an enum value with no case below, such as None, maps to an empty
            // string. Google maps to "googleplus", the string GetSocialProviderByName accepts, so
            // the two methods round-trip for the six listed providers.
            string result = string.Empty;

            switch (providerEnum)
            {
                case SocialProviders.Facebook:
                    result = "facebook";
                    break;
                case SocialProviders.Google:
                    result = "googleplus";
                    break;
                case SocialProviders.Amazon:
                    result = "amazon";
                    break;
                case SocialProviders.LinkedIn:
                    result = "linkedin";
                    break;
                case SocialProviders.Twitter:
                    result = "twitter";
                    break;
                case SocialProviders.Apple:
                    result = "apple";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Gets the social provider by its name.
        /// </summary>
        /// <returns>The social provider.</returns>
        /// <param name="providerName">Provider name.</param>
        public static SocialProviders GetSocialProviderByName(string providerName)
        {
            // Matching is exact and case-sensitive: "Facebook", "google" or a null name match no
            // case and return None.
            SocialProviders result = SocialProviders.None;

            switch (providerName)
            {
                case "facebook":
                    result = SocialProviders.Facebook;
                    break;
                case "googleplus":
                    result = SocialProviders.Google;
                    break;
                case "amazon":
                    result = SocialProviders.Amazon;
                    break;
                case "linkedin":
                    result = SocialProviders.LinkedIn;
                    break;
                case "twitter":
                    result = SocialProviders.Twitter;
                    break;
                case "apple":
                    result = SocialProviders.Apple;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Get Login Type
        /// </summary>
        /// <returns></returns>
        public static AutoLoginType GetLoginType()
        {
            // Flags are checked in priority order, so the third-party flag wins when several are
            // set, and with none set the result stays Invalid. Each lookup passes false as its
            // fallback value.
            AutoLoginType result = AutoLoginType.Invalid;

            if(Services.Services.Preferences.GetBool("ThirdPartyLoggedIn", false))
            {
                result = AutoLoginType.ThirdPartyLogin;
            }
            else if (Services.Services.Preferences.GetBool(AppConstants.MYUPS_LOGIN, false))
            {
                result = AutoLoginType.CurrentLogin;
            }
            else if (Services.Services.Preferences.GetBool(AppConstants.IS_BIOMETRIC_ENABLED, false))
            {
                result = AutoLoginType.BioAutoLogin;
            }

            return result;
        }

        /// <summary>
        /// Get URL for "Resend Email" function
        /// </summary>
        /// <param name="locale">Locale.</param>
        public static string ResendVerificationEmailURL(Locale locale)
        {
            return AppConstants.APP_DOMAIN + WebServiceConstants.RESEND_EMAIL_VERIFICATION_URL + locale.Language.ToLower() + "_" + locale.Country.ToUpper();
        }

        public static Dictionary<string, string> SetupEmailRequestHeaders(Dictionary<string, string> headers)
        {
            // A null argument gets a fresh dictionary; otherwise the caller's dictionary is
            // changed in place and also returned.
            if (headers == null)
            {
                headers = new Dictionary<string, string>();
            }

            // Dictionary.Add throws ArgumentException on a key that is already present. So a
            // dictionary that already holds any of these three keys, or a second call on the same
            // one, makes this method throw.
            headers.Add("emailTemplate", "DoAppEmail");
            // Guid.ToString() gives 36 characters in 8-4-4-4-12 form with hyphens; keeping the
            // first 32 keeps the hyphens and drops the last four hex digits.
            headers.Add(AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 32));
            headers.Add(AppConstants.TRANSACTION_SOURCE, "MOBILE");

            return headers;
        }
    }
}
