/*
 * Sends login requests to the "/rest/Login" endpoint and keeps the app-wide login state in
 * AppValues in step with the replies. The user-ID and change-password calls first clear any stored
 * authentication token. Each typed call then passes its reply to a handler that reads the response
 * code. Code "0" stores the new authentication token and clears the session token; for the user-ID
 * login, success is instead whatever LoginUtils.loginSuccessful accepts. Codes 10, 20 and 9 store
 * a login session token and clear the authentication token. The untyped PostAsync and the
 * verification-email GET leave AppValues alone.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class SignInService : ISignInService, ILogin_DALSALOR_ID, ILogin_UTA, ILogin_ChangePassword
    {
        private readonly IJsonConnectionManager _request;

        public SignInService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            return await _request.PostAsync<TResult>(url, data);
        }

        /// <summary>
        /// Clearing the old token before posting means a failed or unhandled reply leaves no
        /// authentication token behind.
        /// </summary>
        public async Task<LoginSubmitUserIdResponseExt> PostAsync_Login_DALSALOR_ID(JsonRequest data)
        {
            this.removeAuthenticationToken();
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            LoginSubmitUserIdResponseExt response = await this._request.PostAsync<LoginSubmitUserIdResponseExt>(url, data);
            this.handleLoginResponse(response);
            return response;
        }

        /// <summary>
        /// Unlike the other two typed logins, this one keeps the existing authentication token
        /// while the request is sent.
        /// </summary>
        public async Task<LoginAcceptTermsAndConditionsResponseExt> PostAsync_Login_UTA(JsonRequest data)
        {
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            LoginAcceptTermsAndConditionsResponseExt response = await this._request.PostAsync<LoginAcceptTermsAndConditionsResponseExt>(url, data);
            this.handleUTAResponse(response);
            return response;
        }

        public async Task<LoginChangePasswordResponseExt> PostAsync_Login_ChangePassword(JsonRequest data)
        {
            this.removeAuthenticationToken();
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Login")
                .ToString();
            LoginChangePasswordResponseExt response = await this._request.PostAsync<LoginChangePasswordResponseExt>(url, data);
            this.handleChangePasswordResponse(response);
            return response;
        }

        /// <summary>
        /// LoginUtils builds the URL from the locale and the final header set from the caller's
        /// headers. The reply is fetched with GET and is not inspected.
        /// </summary>
        public async Task<TResult> ResendVerificationEmailRequestGetAsync<TResult>(Locale locale,
            Dictionary<string, string> headers)
        {
            var newurl = LoginUtils.ResendVerificationEmailURL(locale);
            return await this.GetAsync<TResult>(newurl, LoginUtils.SetupEmailRequestHeaders(headers));
        }

        private async Task<TResult> GetAsync<TResult>(string URL, Dictionary<string, string> headers = null)
        {
            var url = new UriBuilder(URL)
                .ToString();
            return await _request.GetAsync<TResult>(url, headers);
        }

        /// <summary>
        /// Only a non-empty token is overwritten with an empty string; a null token stays null.
        /// </summary>
        private void removeAuthenticationToken()
        {
            if (!String.IsNullOrEmpty(AppValues.AuthenticationToken))
            {
                AppValues.AuthenticationToken = String.Empty;
            }
        }

        /// <summary>
        /// Code "0" stores the authentication token and user ID, and codes 10, 20 and 9 store the
        /// session token and user ID. Any other code, or a missing code, changes nothing.
        /// </summary>
        private void handleChangePasswordResponse(LoginChangePasswordResponseExt response)
        {
            var responseCode = response?.LoginChangePasswordResponse?.LoginResponse?.ResponseCode?.Code;
            if(response == null || responseCode == null)
            {
                return;
            }
            if (this.isSuccessfulLoggedIn(responseCode))
            {
                this.setAuthenitcationToken(response.LoginChangePasswordResponse.LoginResponse.AuthenticationToken);
                this.setUserID(response.LoginChangePasswordResponse.LoginResponse.DALSALORUserID);
                return;
            }
            else if (this.needsToCompleteCondition(responseCode))
            {
                this.setSessionToken(response.LoginChangePasswordResponse.LoginResponse.LoginSessionToken);
                this.setUserID(response.LoginChangePasswordResponse.LoginResponse.DALSALORUserID);
            }
           
        }

        private void handleUTAResponse(LoginAcceptTermsAndConditionsResponseExt response)
        {
            var responseCode = response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.ResponseCode?.Code;
            if (response == null || responseCode == null)
            {
                return;
            }
            if (this.isSuccessfulLoggedIn(responseCode))
            {
                this.setAuthenitcationToken(response.LoginAcceptTermsAndconditionsResponse.LoginResponse.AuthenticationToken);
                this.setUserID(response.LoginAcceptTermsAndconditionsResponse.LoginResponse.DALSALORUserID);
                return;
            }
            else if (this.needsToCompleteCondition(responseCode))
            {
                this.setSessionToken(response.LoginAcceptTermsAndconditionsResponse.LoginResponse.LoginSessionToken);
                this.setUserID(response.LoginAcceptTermsAndconditionsResponse.LoginResponse.DALSALORUserID);
            }
        }

        /// <summary>
        /// Success is judged by LoginUtils.loginSuccessful on the whole ResponseCode object, not by
        /// isSuccessfulLoggedIn. Any code that is neither a success nor 10, 20 or 9, for example
        /// "5", still stores the session token and user ID. A code of "0" that loginSuccessful
        /// rejects falls through every branch and changes nothing.
        /// </summary>
        private void handleLoginResponse(LoginSubmitUserIdResponseExt response)
        {
            var responseCode = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code;
            var responseCodeObject = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode;
            if (response == null || responseCode == null)
            {
                return;
            }
            if (LoginUtils.loginSuccessful(responseCodeObject))
            {
                this.setAuthenitcationToken(response.LoginSubmitUserIdResponse.LoginResponse.AuthenticationToken);
                this.setUserID(response.LoginSubmitUserIdResponse.LoginResponse.DALSALORUserID);
                return;
            }
            else if (this.needsToCompleteCondition(responseCode))
            {
                this.setSessionToken(response.LoginSubmitUserIdResponse.LoginResponse.LoginSessionToken);
                this.setUserID(response.LoginSubmitUserIdResponse.LoginResponse.DALSALORUserID);
                return;
            }
            else if (responseCode != null && !responseCode.Equals("0"))
            {
                this.setSessionToken(response.LoginSubmitUserIdResponse.LoginResponse.LoginSessionToken);
                this.setUserID(response.LoginSubmitUserIdResponse.LoginResponse.DALSALORUserID);
            }
        }

        /// <summary>
        /// True only for the exact string "0"; values such as "00" or " 0" count as failure.
        /// </summary>
        private bool isSuccessfulLoggedIn(string code)
        {
            bool r = false;
            if (!String.IsNullOrEmpty(code) && code.Equals("0"))
            {
                r = true;
            }
            return r;
        }

        /// <summary>
        /// List.Find returns null when no entry matches, and IsNullOrEmpty turns that into false.
        /// So "20" gives true, while "21" or a null code gives false.
        /// </summary>
        private bool needsToCompleteCondition(string code)
        {
            bool r = false;
            var toCompleteCondition = new List<string> {"10","20","9"};
            if (!String.IsNullOrEmpty(toCompleteCondition.Find(required => required == code)))
            {
                r = true;
            }
            return r;
        }

        /// <summary>
        /// An empty token is ignored; storing a session token always clears the authentication
        /// token.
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
        /// Mirror of setSessionToken: storing an authentication token clears the session token, and
        /// an empty one changes nothing.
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
        /// The first non-empty user ID is kept, so this method never overwrites a UserID that is
        /// already set.
        /// </summary>
        private void setUserID(string DALSALORUserID)
        {
            if (String.IsNullOrEmpty(DALSALORUserID))
            {
                return;
            }
            if (String.IsNullOrEmpty(AppValues.UserID))
            {
                AppValues.UserID = DALSALORUserID;
            }
        }
    }
}
