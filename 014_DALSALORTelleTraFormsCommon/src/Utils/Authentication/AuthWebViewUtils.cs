/*
 * Builds the web-view URL for identity verification or My Choice registration, choosing a client
 * id by OS type and auth flow. Both CreateURLString overloads first get the client id from
 * GetClientID, then append platformString unencoded as the final query part.
 */
using System;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Authentication
{
    public class AuthWebViewUtils
    {
        private const string IV_ANDROID_KEY = "IV_ANDROID_KEY";
        private const string IV_IOS_KEY = "IV_IOS_KEY";
        private const string REGISTRATION_ANDROID_CLIENT_ID = "REGISTRATION_ANDROID_CLIENT_ID";
        private const string REGISTRATION_IOS_CLIENT_ID = "REGISTRATION_IOS_CLIENT_ID";

        public static string CreateURLString(OSTypEnum osType, string platformString, string webDomain)
        {
            // default(AuthFlowEnum) is the enum's zero value, so GetClientID returns a
            // registration id only if that value is MyChoiceRegistration or
            // ProfileMyChoiceRegistration.
            string clientId = GetClientID(osType, default(AuthFlowEnum));
            string urlString = String.Format("{0}/identityverification/fullpage/identityverification?ClientId={1}&" + platformString, webDomain, clientId);
            return urlString;
        }

        public static string CreateURLString(OSTypEnum osType, string platformString, string webDomain,
            AuthFlowEnum authFlow, string userLocale)
        {
            string clientId = GetClientID(osType, authFlow);
            // Both registration flows go to the sign-up page and add mc_fl=fe. Every other flow
            // goes to identity verification. Both paths put loc before ClientId.
            if (authFlow == AuthFlowEnum.MyChoiceRegistration || authFlow == AuthFlowEnum.ProfileMyChoiceRegistration)
            {
                return webDomain + "/doapp/signupmychoice?loc=" + userLocale
                  +  "&ClientId=" + clientId + "&mc_fl=fe&" + platformString;
            }
            return webDomain + "/identityverification/fullpage/identityverification?loc=" + userLocale 
                + "&ClientId=" + clientId + "&" + platformString;
        }

        /// <summary>
        /// Any OS type other than Android, including unrecognised values, falls through to the iOS
        /// id.
        /// </summary>
        private static string GetClientID(OSTypEnum osType, AuthFlowEnum authFlow)
        {
            if (authFlow == AuthFlowEnum.MyChoiceRegistration || authFlow == AuthFlowEnum.ProfileMyChoiceRegistration)
            {
                if (osType == OSTypEnum.Android)
                    return REGISTRATION_ANDROID_CLIENT_ID;
                else
                    return REGISTRATION_IOS_CLIENT_ID;
            }
            else
            {
                if (osType == OSTypEnum.Android)
                    return IV_ANDROID_KEY;
                else
                    return IV_IOS_KEY;
            }
        }
    }
}
