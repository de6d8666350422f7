/*
 * Performs social-identity login and linking against the "/rest/Login" endpoint and updates the
 * login state in AppValues from each reply. Both calls pass the reply to a handler. When
 * LoginUtils.loginSuccessful accepts the response code, it stores the authentication token and
 * user ID. For codes 10, 20 and 9 it stores the login session token and user ID instead. Storing
 * either token clears the other, and only social login clears the old authentication token before
 * posting.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class SocialSignInService : ISocialSignInService
    {
        private readonly IJsonConnectionManager _request;

        public SocialSignInService(
            IJsonConnectionManager request)
        {
            _request = request;
        }

        /// <summary>
        /// The old authentication token is cleared before posting, so it does not survive a reply
        /// that sets nothing.
        /// </summary>
        public async Task<LoginWithSocialIdentityResponseExt> PostAsync_SocialLogin(JsonRequest data)
        {
            this.removeAuthenticationToken();
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            var loginResponse = await _request.PostAsync<LoginWithSocialIdentityResponseExt>(url, data);
            this.handleResponse_socialLogin(loginResponse);
            return loginResponse;
        }

        /// <summary>
        /// Every access is null-conditional, so a null response gives a null ResponseCode. Unless
        /// loginSuccessful accepts that, needsToCompleteCondition(null) is false and AppValues is
        /// left unchanged.
        /// </summary>
        private void handleResponse_socialLogin(LoginWithSocialIdentityResponseExt response)
        {
            var responseCode = response?.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode;
            if (Utils.LoginUtils.LoginUtils.loginSuccessful(responseCode))
            {
                this.setAuthenitcationToken(response?.LoginWithSocialIdentityResponse?.LoginResponse?.AuthenticationToken);
                this.setUserID(response?.LoginWithSocialIdentityResponse?.LoginResponse?.DALSALORUserID);
            }
            else if (this.needsToCompleteCondition(responseCode?.Code))
            {
                this.setSessionToken(response?.LoginWithSocialIdentityResponse?.LoginResponse?.LoginSessionToken);
                this.setUserID(response?.LoginWithSocialIdentityResponse?.LoginResponse?.DALSALORUserID);
            }
        }

        /// <summary>
        /// Linking keeps any existing authentication token while the request is sent.
        /// </summary>
        public async Task<LinkToSocialIdentityAndLoginResponseExt> PostAsync_LinkSocialIdentity(JsonRequest data)
        {
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            var loginResponse = await _request.PostAsync<LinkToSocialIdentityAndLoginResponseExt>(url, data);
            this.handleResponse_linkToSocialIdentity(loginResponse);
            return loginResponse;
        }

        private void handleResponse_linkToSocialIdentity(LinkToSocialIdentityAndLoginResponseExt response)
        {
            var responseCode = response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.ResponseCode;
            if (Utils.LoginUtils.LoginUtils.loginSuccessful(responseCode))
            {
                this.setAuthenitcationToken(response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.AuthenticationToken);
                this.setUserID(response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.DALSALORUserID);
            }
            else if (this.needsToCompleteCondition(responseCode?.Code))
            {
                this.setSessionToken(response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.LoginSessionToken);
                this.setUserID(response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.DALSALORUserID);
            }
        }

        /// <summary>
        /// Same check as in SignInService: only "10", "20" or "9" return true, because Find yields
        /// null for any other code, including null.
        /// </summary>
        private bool needsToCompleteCondition(string code)
        {
            bool r = false;
            var toCompleteCondition = new List<string> { "10", "20", "9" };
            if (!String.IsNullOrEmpty(toCompleteCondition.Find(required => required == code)))
            {
                r = true;
            }

            return r;
        }

        /// <summary>
        /// An empty token is ignored; storing a session token clears the authentication token.
        /// </summary>
        private void setSessionToken(string sessionToken)
        {
            if (String.IsNullOrEmpty(sessionToken))
            {
                return;
            }
            AppValues.SessionToken = sessionToken;
            AppValues.AuthenticationToken = String.Empty;
        }

        /// <summary>
        /// An empty token is ignored; storing an authentication token clears the session token.
        /// </summary>
        private void setAuthenitcationToken(string authenticationToken)
        {
            if (String.IsNullOrEmpty(authenticationToken))
            {
                return;
            }
            AppValues.SessionToken = String.Empty;
            AppValues.AuthenticationToken = authenticationToken;
        }

        /// <summary>
        /// Unlike SignInService.setUserID, any non-empty ID replaces the stored UserID, even if one
        /// is already set.
        /// </summary>
        private void setUserID(string DALSALORUserID)
        {
            if (String.IsNullOrEmpty(DALSALORUserID))
            {
                return;
            }

            AppValues.UserID = DALSALORUserID;
        }

        /// <summary>
        /// Only a non-empty token is replaced with an empty string; a null token stays null.
        /// </summary>
        private void removeAuthenticationToken()
        {
            if (!String.IsNullOrEmpty(AppValues.AuthenticationToken))
            {
                AppValues.AuthenticationToken = String.Empty;
            }
        }
    }
}
