/*
 * Runs the app's sign-in lifecycle. It builds requests for user-ID login, social login,
 * registration, user-ID recovery, temporary passwords, password change, user-ID suggestions and
 * phone validation, and posts them through services resolved from ServiceContainer. Results are
 * written to the shared AppValues state, to Preferences flags and to CredentialService storage.
 * Successful logins end in postLoginDataRetrieval, which loads MyChoice eligibility and
 * enrollments and then sets LoggedInState; most callers run it only while AppValues.InitialLogin
 * is true and clear that flag first, while the DoApp entry points clear it and call it directly.
 * Logout removes stored credentials and login preferences, then calls SessionReset to clear
 * AppValues, cookies and caches; several flows call Logout when they catch an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx.Readers;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    /// <summary>
    /// Every member is static and holds no per-call state. Flows share and overwrite the same
    /// AppValues, Preferences and CredentialService entries, so two flows running at once can
    /// change each other's login state.
    /// </summary>
    public static class LoginHandler
    {
        /// <summary>
        /// Only LoginWithUPSID reads these two values, and it copies them unchanged into the
        /// request's ClientID and IsMobile fields.
        /// </summary>
        private static string clientID = "native";
        private static string isMobile = "true";

        /// <summary>
        /// The &amp;&amp; short-circuits: if HasUserId is false, CredentialService is never called
        /// and the result is false. userCredentials itself must not be null. Callers use the result
        /// only to decide whether to write a debug log, except saveCredentialAndTriggerLogin, which
        /// also sets the login preference flag on true.
        /// </summary>
        public static bool saveCredentials(UserCredentialsType userCredentials)
        {
            return (userCredentials.HasUserId) && CredentialService.SaveUserCredentials(userCredentials);
        }

        private static bool updateCredentials(string password)
        {
            return CredentialService.UpdateUserCredentials(password);
        }

        /// <summary>
        /// Logout calls this first and ignores the returned bool, so a failed removal does not stop
        /// the rest of the logout.
        /// </summary>
        private static bool removeCredentials()
        {
            return CredentialService.RemoveUserCredentials();
        }

        private static UserCredentialsType retrieveCredentials()
        {
            return CredentialService.RetrieveUserCredentials;
        }
        private static UserCredentialsType GetBiometricCredentials()
        {
            return CredentialService.GetBiometricCredentials();
        }
        /// <summary>
        /// Every caller checks the IS_BIOMETRIC_ENABLED preference before calling this, so the
        /// biometric copy is written only when the user has turned that feature on.
        /// </summary>
        private static bool SaveBiometricCredentials(UserCredentialsType userCred)
        {
            return CredentialService.SaveBiometricCredentials(userCred);
        }
        /// <summary>
        /// Completes a login after the server has accepted it. It awaits the MyChoice eligibility
        /// check, fetches enrollments when the user is eligible, and then picks one of four
        /// LoggedInState values from socialLogin and AppValues.HasMyChoice. If either MyChoice call
        /// throws, the catch handles it and LoggedInState and the preference flags are left
        /// unchanged.
        /// </summary>
        public static async Task postLoginDataRetrieval(bool socialLogin = false)
        {
            // The start time is used only to measure the eligibility call for the debug log.
            DateTime startEligiblity = DateTime.Now;
            try
            {

                // The calls are awaited one after the other. Enrollments are requested only if
                // AppValues.IsMyChoiceEligible is true after this call returns.
                await MyChoiceUtils.CheckMyChoiceEligibility(AppValues.AvailableMyChoiceCountries, AppValues.SelectedLocale.Country);
                Logger.Debug(string.Format("Time to Get Eligibility: {0} ms", (DateTime.Now - startEligiblity).TotalMilliseconds));

                if (AppValues.IsMyChoiceEligible)
                {
                    DateTime startEnrollments = DateTime.Now;
                    await MyChoiceUtils.GetEnrollments();
                    Logger.Debug(string.Format("Time to get enrollments: {0} ms", (DateTime.Now - startEnrollments).TotalMilliseconds));
                }

                // Example: socialLogin false with HasMyChoice true gives LOGGED_IN_NATIVE_MC, and
                // socialLogin true with HasMyChoice false gives LOGGED_IN_SOCIAL.
                if (socialLogin)
                {
                    if (AppValues.HasMyChoice)
                    {
                        AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_SOCIAL_MC;
                    }
                    else
                    {
                        AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_SOCIAL;
                    }

                    // The social path records the provider name and UID from the registered social
                    // service's profile. If GetProfileInfo() returns null, ?. stores null strings,
                    // but RegisteredSocialService itself must not be null.
                    Preferences.SetBool("ThirdPartyLoggedIn", true);
                    Preferences.SetBool(AppConstants.MYUPS_LOGIN, false);
                    Preferences.SetString("SocialProviderName", AppValues.RegisteredSocialService.GetProfileInfo()?.loginProvider, false);
                    Preferences.SetString("UID", AppValues.RegisteredSocialService.GetProfileInfo()?.UID, false);
                }
                else
                {
                    if (AppValues.HasMyChoice)
                    {
                        AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_NATIVE_MC;
                    }
                    else
                    {
                        AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_NATIVE;
                    }

                    // The native path clears the third-party flag.
                    Preferences.SetBool("ThirdPartyLoggedIn", false);

                    // The AppConstants login flag is set true only when AppValues.UserCred holds
                    // credentials; otherwise it keeps whatever value it had.
                    if (AppValues.UserCred != null)
                    {
                        Preferences.SetBool(AppConstants.MYUPS_LOGIN, true);
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions are logged and handed to ExceptionHandler and are not rethrown, so
                // the awaiting caller carries on as though the call had completed.
                Logger.Debug(new object[] { "postLoginDataRetrieval Exception: " + ex.Message });

                ExceptionHandler.Handle(ex);
            }
        }
        /// <summary>
        /// Entry point for a social login finished in DoApp. It clears InitialLogin so the guarded
        /// post-login calls elsewhere do not run a second time. It then tries to save the
        /// credentials and always runs the social post-login step, even when the save returns
        /// false.
        /// </summary>
        public static async Task SocialLoginFromDoapp(UserCredentialsType userCred)
        {
            Logger.Debug(new object[] { "Social Login Success from DoApp" });
            AppValues.InitialLogin = false;
            bool isSocial = true;
            if (saveCredentials(userCred))
            {
                Logger.Debug(new object[] { "saved credentials to app properties" });
            }
            await postLoginDataRetrieval(isSocial);
        }
        /// <summary>
        /// Native counterpart of SocialLoginFromDoapp. It does the same steps but calls
        /// postLoginDataRetrieval with socialLogin at its default of false.
        /// </summary>
        public static async Task LoginFromDoapp(UserCredentialsType userCred)
        {
            Logger.Debug(new object[] { "Login Success from DoApp" });
            AppValues.InitialLogin = false;
            if (saveCredentials(userCred))
            {
                Logger.Debug(new object[] { "saved credentials to app properties" });
            }
            await postLoginDataRetrieval();
        }
        /// <summary>
        /// Builds a user-ID and password login request and posts it, then awaits
        /// validateResponseAsync so that credentials and login state are applied before the
        /// response is returned. The raw response is returned whatever its outcome, and the caller
        /// reads the code itself. Exceptions from the post are not caught here;
        /// validateResponseAsync catches its own.
        /// </summary>
        public static async Task<LoginSubmitUserIdResponseExt> LoginWithUPSID(UserCredentialsType userCred, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            LoginSubmitUserIdRequest loginSubmitUserIdRequest = new LoginSubmitUserIdRequest();

            // RequestOption is attached only when options are passed; otherwise Request stays
            // unset.
            if (requestOptions != null)
            {
                loginSubmitUserIdRequest.Request = new RequestType();
                loginSubmitUserIdRequest.Request.RequestOption = requestOptions;
            }
            loginSubmitUserIdRequest.UserId = userCred.userID;
            loginSubmitUserIdRequest.Password = userCred.password;
            // Locale is left out of the request when no locale is selected, so a null
            // SelectedLocale does not throw here.
            if (AppValues.SelectedLocale != null)
            {
                loginSubmitUserIdRequest.Locale = AppValues.SelectedLocale.ToString();
            }
            loginSubmitUserIdRequest.ClientID = clientID;
            loginSubmitUserIdRequest.IsMobile = isMobile;
            request.WebServiceRequest = loginSubmitUserIdRequest;

            DateTime startLogin = DateTime.Now;
            // The login service is resolved again on each call, not cached.
            ILogin_DALSALOR_ID login_Service = ServiceContainer.Resolve<ILogin_DALSALOR_ID>();
            LoginSubmitUserIdResponseExt response = await login_Service.PostAsync_Login_DALSALOR_ID(request);
            Logger.Debug(string.Format("Time to My DALSALOR Login Response: {0} ms", (DateTime.Now - startLogin).TotalMilliseconds));

            await validateResponseAsync(response, userCred);
            return response;
        }

        /// <summary>
        /// Sorts the login response into three outcomes. A success code goes to
        /// saveCredentialAndTriggerLogin. Code "10" saves the credentials and sets the native flags
        /// but does not run postLoginDataRetrieval. Any other code is only logged. A null response
        /// or a missing ResponseCode does nothing. An exception calls Logout, which removes the
        /// stored credentials again.
        /// </summary>
        private static async Task validateResponseAsync(LoginSubmitUserIdResponseExt response, UserCredentialsType userCred)
        {
            try
            {
                StatusCodeDescriptionType ResponseCode = response?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode;
                if (ResponseCode != null)
                {
                    if (LoginUtils.loginSuccessful(ResponseCode))
                    {
                        await saveCredentialAndTriggerLogin(response, userCred);
                    }
                    else if (ResponseCode?.Code != null && ResponseCode.Code.Equals("10"))
                    {
                        // This branch is what the debug log calls a UTA code. The user ID and the
                        // login preferences are written here, but LoggedInState is not changed.
                        Logger.Debug("LoginWithDALSALORId: UTA code from Handler");
                        if (saveCredentials(userCred))
                        {
                            Logger.Debug("saved credentials to app properties");
                        }
                        AppValues.UserID = userCred?.userID;
                        Preferences.SetBool("ThirdPartyLoggedIn", false);
                        Preferences.SetBool(AppConstants.MYUPS_LOGIN, true);
                    }
                    else
                    {
                        Logger.Error("LoginWithUPSID Failure");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logout runs inside the catch, so a failure anywhere in the success path,
                // including postLoginDataRetrieval's setup, leaves the app logged out with no
                // stored credentials.
                Logger.Error("LoginWithUPSID Failure");
                ExceptionHandler.Handle(ex);
                Logout();
            }
        }

        /// <summary>
        /// Does nothing at all when CheckLoginAcceleratedStatus returns true. Otherwise it sets
        /// UserID and saves credentials; the login flag is set only if the save succeeded. It
        /// writes the biometric copy when that feature is enabled, and runs the post-login step
        /// once, guarded by InitialLogin.
        /// </summary>
        private static async Task saveCredentialAndTriggerLogin(LoginSubmitUserIdResponseExt response, UserCredentialsType userCred)
        {
            if (!LoginUtils.CheckLoginAcceleratedStatus(response))
            {
                Logger.Debug(new object[] { "Login Success from Handler" });
                AppValues.UserID = userCred.userID;
                if (saveCredentials(userCred))
                {
                    Preferences.SetBool(AppConstants.MYUPS_LOGIN, true);
                    Logger.Debug(new object[] { "saved credentials to app properties" });
                }
                // GetBool defaults to false, so if the preference was never set, the biometric
                // save is skipped and its && side is never evaluated.
                if (Preferences.GetBool(AppConstants.IS_BIOMETRIC_ENABLED, false) && SaveBiometricCredentials(userCred))
                {
                    Logger.Debug(new object[] { "Biometric credentials saved" });

                }
                // InitialLogin is cleared before the await, so a second caller arriving during
                // postLoginDataRetrieval sees false and does not start it again.
                if (userCred != null && AppValues.InitialLogin)
                {
                    AppValues.InitialLogin = false;
                    await postLoginDataRetrieval();
                }
            }
        }

        /// <summary>
        /// Sends the current session token to accept the terms. Here success is tested against the
        /// literal code "0" rather than LoginUtils.loginSuccessful. On success, the native flow
        /// (empty SocialLoginResponse and credentials held in AppValues.UserCred) saves those
        /// credentials before running the post-login step once. Exceptions trigger Logout. The
        /// returned value is null if the post threw, and is the response if a later step threw.
        /// </summary>
        public static async Task<LoginAcceptTermsAndConditionsResponseExt> LoginAcceptTermsAndConditions()
        {
            LoginAcceptTermsAndConditionsResponseExt response = null;
            JsonRequest request = new JsonRequest();
            LoginAcceptTermsAndConditionsRequest loginAcceptTermsAndConditions = new LoginAcceptTermsAndConditionsRequest();
            loginAcceptTermsAndConditions.LoginSessionToken = AppValues.SessionToken;
            request.WebServiceRequest = loginAcceptTermsAndConditions;

            try
            {
                ILogin_UTA login_UTA = ServiceContainer.Resolve<ILogin_UTA>();
                response = await login_UTA.PostAsync_Login_UTA(request);
                if (response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.ResponseCode?.Code != null && response.LoginAcceptTermsAndconditionsResponse.LoginResponse.ResponseCode.Code.Equals("0"))
                {
                    // An empty SocialLoginResponse is taken as a native login; social logins skip
                    // the credential save.
                    if ((string.IsNullOrEmpty(AppValues.SocialLoginResponse)) && (AppValues.UserCred != null))
                    {
                        if (saveCredentials(AppValues.UserCred))
                        {
                            Logger.Debug(new object[] { "saved credentials to app properties" });
                        }

                        if (Preferences.GetBool(AppConstants.IS_BIOMETRIC_ENABLED, false) && SaveBiometricCredentials(AppValues.UserCred))
                        {
                            Logger.Debug(new object[] { "Biometric Credentials saved after UTA acceptance" });

                        }
                        // After saving, UserCred is replaced with a new empty instance, which
                        // drops the reference to the entered user ID and password.
                        AppValues.UserCred = new UserCredentialsType();
                    }

                    if (AppValues.InitialLogin)
                    {
                        AppValues.InitialLogin = false;
                        // The social flag comes from SocialLoginResponse. For example, a non-empty
                        // response string gives postLoginDataRetrieval(true).
                        await postLoginDataRetrieval(!string.IsNullOrEmpty(AppValues.SocialLoginResponse));
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error("LoginAcceptTermsAndConditions Failure");
                ExceptionHandler.Handle(ex);
                Logout();
            }
            return response;
        }

        /// <summary>
        /// Links user-ID credentials to the social session identified by AppValues.SessionToken. On
        /// success it runs the social post-login step once. Unlike the other flows, an exception
        /// here is only logged and handled, with no Logout. The result is the response, or null
        /// when the post threw.
        /// </summary>
        public static async Task<LinkToSocialIdentityAndLoginResponseExt> LinkToSocialIdentityAndLogin(UserCredentialsType userCred)
        {
            LinkToSocialIdentityAndLoginResponseExt response = null;
            try
            {
                LinkToSocialIdentityAndLoginRequest linkToSocialLoginRequest = new LinkToSocialIdentityAndLoginRequest()
                {
                    UserId = userCred.userID,
                    Password = userCred.password,
                    SessionId = AppValues.SessionToken
                };

                JsonRequest request = new JsonRequest(linkToSocialLoginRequest);
                ISocialSignInService socialSignInService = ServiceContainer.Resolve<ISocialSignInService>();

                response = await socialSignInService.PostAsync_LinkSocialIdentity(request);

                // loginSuccessful receives the code through ?. chains, so it can be passed null
                // when any level of the response is missing.
                if (LoginUtils.loginSuccessful(response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.ResponseCode) && AppValues.InitialLogin)
                {
                    AppValues.InitialLogin = false;
                    await postLoginDataRetrieval(true);
                }

                // This check is separate from the success test above, so each response is tested
                // against both; code "10" marks the session as a third-party login without running
                // the post-login step.
                string ResponseCode = response?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.ResponseCode?.Code;
                if (ResponseCode != null && ResponseCode.Equals("10"))
                {
                    Logger.Debug("LinkToSocialIdentityAndLogin: UTA code from Handler");
                    Preferences.SetBool("ThirdPartyLoggedIn", true);
                    Preferences.SetBool(AppConstants.MYUPS_LOGIN, false);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("LOGIN: LinkToSocialIdentityAndLogin ERROR");
                ExceptionHandler.Handle(ex);
            }
            return response;
        }

        /// <summary>
        /// Logs in with the social provider's response held in AppValues.SocialLoginResponse. It
        /// sends the device blackbox, the locale and a source code chosen by operating system. On
        /// success it sets UserID from the server's reply and runs the social post-login step once.
        /// An exception logs which inputs were null, calls Logout and returns null.
        /// </summary>
        public static async Task<LoginWithSocialIdentityResponseExt> LoginWithSocialIdentity(List<string> requestOptions = null)
        {
            JsonRequest request = null;
            string sourceType = null;
            // iOS and Android each send their own InfoSourceCode; any other OSType leaves
            // sourceType null.
            if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                sourceType = "XL";
            }
            else if (DeviceInformation.OSType == OSTypEnum.ANDROID)
            {
                sourceType = "XK";
            }
            try
            {
                // RegisteredSocialService and SelectedLocale must be non-null here. A null value
                // throws inside the try, and the catch then reports which one was null.
                SocialInfoType socialInfo = new SocialInfoType()
                {
                    ProviderName = AppValues.RegisteredSocialService.GetProfileInfo()?.loginProvider,
                };
                LoginWithSocialIdentityRequest loginWithSocialIdentityRequest = new LoginWithSocialIdentityRequest()
                {
                    ClientRequest = new ClientRequestType()
                    {
                        IovationBlackBox = AppValues.Blackbox,
                        LanribexResponse = AppValues.SocialLoginResponse,
                        BasicRequest = new BasicRequestType()
                        {
                            Locale = AppValues.SelectedLocale.ToString(),
                            InfoSourceCode = sourceType
                        },
                        SocialInfo = socialInfo
                    }
                };
                request = new JsonRequest(loginWithSocialIdentityRequest);
                ISocialSignInService socialSignInService = ServiceContainer.Resolve<ISocialSignInService>();
                LoginWithSocialIdentityResponseExt response = await socialSignInService.PostAsync_SocialLogin(request);

                if (response != null && response.LoginWithSocialIdentityResponse != null && response.LoginWithSocialIdentityResponse.LoginResponse != null)
                {
                    // Success requires both that the accelerated-status check returns false and
                    // that the code is successful. The user ID is taken from the response, not
                    // from local credentials.
                    if (!LoginUtils.CheckSocialLoginAcceleratedStatus(response) && LoginUtils.loginSuccessful(response.LoginWithSocialIdentityResponse.LoginResponse.ResponseCode))
                    {
                        Logger.Debug(new object[] { "Login Success from Handler" });
                        AppValues.UserID = response.LoginWithSocialIdentityResponse.LoginResponse.DALSALORUserID;

                        if (AppValues.InitialLogin)
                        {
                            AppValues.InitialLogin = false;
                            await postLoginDataRetrieval(true);
                        }
                    }
                    // This runs separately from the success test, the same way as in
                    // LinkToSocialIdentityAndLogin.
                    string ResponseCode = response?.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode?.Code;
                    if (ResponseCode != null && ResponseCode.Equals("10"))
                    {
                        Logger.Debug("LoginWithSocialIdentity: UTA code from Handler");
                        Preferences.SetBool("ThirdPartyLoggedIn", true);
                        Preferences.SetBool(AppConstants.MYUPS_LOGIN, false);
                    }
                }
                return response;
            }

            catch (Exception ex)
            {
                Logger.Error("LOGIN: LoginWithSocialIdentity ERROR");
               
                // These flags are diagnostic data for ExceptionHandler. If the exception happened
                // before request was built, request is null and both security flags report True.
                Dictionary<string, string> parameterInfo = new Dictionary<string, string>()
                {
                    { "SelectedLocale IsNull", (AppValues.SelectedLocale == null).ToString() },
                    { "RegisteredSocialService IsNull", (AppValues.RegisteredSocialService == null).ToString() },
                    { "request.DALSALORSecurity IsNull", (request?.DALSALORSecurity == null).ToString() },
                    { "request.DALSALORSecurity.UsernameToken IsNull", (request?.DALSALORSecurity?.UsernameToken == null).ToString() }
                };
                ExceptionHandler.Handle(ex, parameterInfo);
                Logout();
            }
            // Reached only through the catch block; the try always returns.
            return null;
        }

        /// <summary>
        /// Registers a new account and logs in with it. regInfo, its address and userCred must not
        /// be null. Optional fields are set only when they apply. On a successful code it stores
        /// AuthenticationToken and UserID and runs the post-login step once. Unlike the user-ID
        /// login, it saves no credentials, and exceptions propagate to the caller.
        /// </summary>
        public static async Task<BasicRegistrationResponseExt> LoginWithRegistration
            (UserCredentialsType userCred, RegistrationType regInfo, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            BasicRegistrationRequest basicRegistrationRequest = new BasicRegistrationRequest();

            if (requestOptions != null)
            {
                basicRegistrationRequest.Request = new RequestType();
                basicRegistrationRequest.Request.RequestOption = requestOptions;
            }

            basicRegistrationRequest.UserName = regInfo.nameType;
            basicRegistrationRequest.EmailAddress = regInfo.email;
            basicRegistrationRequest.PhoneNumber = regInfo.phone;
            basicRegistrationRequest.Address = mapCommonAddressToLogin(regInfo.registrationAddress);
            basicRegistrationRequest.DalsalorUserID = userCred.userID;
            basicRegistrationRequest.Password = userCred.password;

            // When isBusinessPurpose is false, IsBusinessIndicator stays at the request model's
            // default.
            if (regInfo.isBusinessPurpose)
            {
                basicRegistrationRequest.IsBusinessIndicator = "1";
            }
            // When validation is requested, the indicator is set to an empty string rather than
            // left unset.
            if (regInfo.isAddressValidation)
            {
                basicRegistrationRequest.AddressValidationIndicator = string.Empty;
            }

            List<string> communicationList = new List<string>();

            // A US locale sends four communication option codes in the order 01, 03, 02, 04; every
            // other locale sends the single code 05.
            if (LocaleUtils.IsUSLocale())
            {
                communicationList.Add("01");
                communicationList.Add("03");
                communicationList.Add("02");
                communicationList.Add("04");
            }
            else
            {
                communicationList.Add("05");
            }
            basicRegistrationRequest.CommunicationOptions = communicationList;

            if (AppValues.SelectedLocale != null)
            {
                basicRegistrationRequest.Locale = AppValues.SelectedLocale.ToString();
            }

            // The blackbox is attached only when it is non-empty, so a null or empty value leaves
            // the field unset.
            if (!string.IsNullOrEmpty(AppValues.Blackbox))
            {
                basicRegistrationRequest.IovationBlackbox = AppValues.Blackbox;
            }

            request.WebServiceRequest = basicRegistrationRequest;
            ISignInService login_registration_service = ServiceContainer.Resolve<ISignInService>();
            BasicRegistrationResponseExt response = await login_registration_service.PostAsync<BasicRegistrationResponseExt>(request);
            // Any missing level of the response skips the success handling, and the response is
            // returned as it is.
            if (response != null && response.BasicRegistrationResponse != null && response.BasicRegistrationResponse.LoginResponse != null)
            {
                if (LoginUtils.loginSuccessful(response.BasicRegistrationResponse.LoginResponse.ResponseCode))
                {
                    AppValues.AuthenticationToken = response.BasicRegistrationResponse.LoginResponse.AuthenticationToken;
                    AppValues.UserID = userCred.userID;

                    if (AppValues.InitialLogin)
                    {
                        AppValues.InitialLogin = false;
                        await postLoginDataRetrieval();
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Asks for user IDs linked to an email address. It changes no app state, lets exceptions
        /// propagate and returns the service response unchanged.
        /// </summary>
        public static async Task<RestoreUserIDsResponseExt> RequestUserId(string email, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            RestoreUserIDsRequest restoreUserIDsRequest = new RestoreUserIDsRequest();

            if (requestOptions != null)
            {
                restoreUserIDsRequest.Request = new RequestType();
                restoreUserIDsRequest.Request.RequestOption = requestOptions;
            }

            if (AppValues.SelectedLocale != null)
            {
                restoreUserIDsRequest.Locale = AppValues.SelectedLocale.ToString();
            }

            restoreUserIDsRequest.EmailAddress = email;
            request.WebServiceRequest = restoreUserIDsRequest;
            ISignInService signInService = ServiceContainer.Resolve<ISignInService>();
            return await signInService.PostAsync<RestoreUserIDsResponseExt>(request);
        }

        /// <summary>
        /// Requests a temporary password for a user ID and email. Like RequestUserId, it has no
        /// side effects and does no exception handling.
        /// </summary>
        public static async Task<SendTempPasswordResponseExt> SendTemporaryPassword(TempPasswordStruct tempPassword, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            SendTempPasswordRequest tempPassReq = new SendTempPasswordRequest();

            if (requestOptions != null)
            {
                tempPassReq.Request = new RequestType();
                tempPassReq.Request.RequestOption = requestOptions;
            }

            if (AppValues.SelectedLocale != null)
            {
                tempPassReq.Locale = AppValues.SelectedLocale.ToString();
            }

            tempPassReq.UserID = tempPassword.userID;
            tempPassReq.EmailAddress = tempPassword.email;

            request.WebServiceRequest = tempPassReq;
            ISignInService signInService = ServiceContainer.Resolve<ISignInService>();
            SendTempPasswordResponseExt response = await signInService.PostAsync<SendTempPasswordResponseExt>(request);

            return response;
        }

        /// <summary>
        /// Sends a new password with the login session token. On a successful code it saves
        /// credentials rebuilt from the struct's userID and new password, and writes the biometric
        /// copy when enabled. Any exception calls Logout and returns null or the response already
        /// received.
        /// </summary>
        public static async Task<LoginChangePasswordResponseExt> ChangePassword(ChangePasswordStruct newPassword, List<string> requestOptions = null)
        {
            LoginChangePasswordResponseExt loginChangePasswordResponse = null;
            try
            {
                JsonRequest request = new JsonRequest();
                LoginChangePasswordRequest loginChangePasswordRequest = new LoginChangePasswordRequest();

                if (requestOptions != null)
                {
                    loginChangePasswordRequest.Request = new RequestType();
                    loginChangePasswordRequest.Request.RequestOption = requestOptions;
                }

                loginChangePasswordRequest.LoginSessionToken = newPassword.loginSessionToken;
                loginChangePasswordRequest.NewPassword = newPassword.newPassword;
                request.WebServiceRequest = loginChangePasswordRequest;
                ILogin_ChangePassword login_ChangePassword = ServiceContainer.Resolve<ILogin_ChangePassword>();

                loginChangePasswordResponse = await login_ChangePassword.PostAsync_Login_ChangePassword(request);
                if (loginChangePasswordResponse != null)
                {
                    if (LoginUtils.loginSuccessful(loginChangePasswordResponse.LoginChangePasswordResponse?.LoginResponse?.ResponseCode))
                    {

                        // Credentials are built from the struct, not taken from
                        // AppValues.UserCred. If they report no user ID, saveCredentials returns
                        // false and nothing is stored.
                        UserCredentialsType userCred = new UserCredentialsType();
                        userCred.userID = newPassword.userID;
                        userCred.password = newPassword.newPassword;
                        if (saveCredentials(userCred))
                        {
                            Logger.Debug(new object[] { "saved credentials to app properties" });
                        }
                        if (Preferences.GetBool(AppConstants.IS_BIOMETRIC_ENABLED, false) && SaveBiometricCredentials(userCred))
                        {
                            Logger.Debug(new object[] { "Biometric Credentials saved after changing password" });

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("LOGIN: LoginChangePasswordResponse ERROR");
                ExceptionHandler.Handle(ex);
                Logout();
            }
            return loginChangePasswordResponse;
        }

        /// <summary>
        /// Asks the server about a requested user ID. The suggestion count is passed as the given
        /// string without parsing. No state is changed and exceptions propagate.
        /// </summary>
        public static async Task<GetSuggestedUserIDResponseExt> CheckUserIDAvailability(string userId, string numberOfSuggestions, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            GetSuggestedUserIDRequest suggestedIDRequest = new GetSuggestedUserIDRequest();

            if (requestOptions != null)
            {
                suggestedIDRequest.Request = new RequestType();
                suggestedIDRequest.Request.RequestOption = requestOptions;
            }

            suggestedIDRequest.UserID = userId;
            suggestedIDRequest.NumberSuggestedIDs = numberOfSuggestions;

            request.WebServiceRequest = suggestedIDRequest;
            ISignInService signInService = ServiceContainer.Resolve<ISignInService>();
            return await signInService.PostAsync<GetSuggestedUserIDResponseExt>(request);
        }

        /// <summary>
        /// Sends a phone number for validation. The country is upper-cased first, so "us" is sent
        /// as "US"; phoneValidation.country must not be null.
        /// </summary>
        public static async Task<ValidatePhoneNumberResponseExt> ValidatePhoneNumber(PhoneNumberValidationStruct phoneValidation, List<string> requestOptions = null)
        {
            JsonRequest request = new JsonRequest();
            ValidatePhoneNumberRequest validatePhoneNumberRequest = new ValidatePhoneNumberRequest();

            if (requestOptions != null)
            {
                validatePhoneNumberRequest.Request = new RequestType();
                validatePhoneNumberRequest.Request.RequestOption = requestOptions;
            }
            validatePhoneNumberRequest.PhoneNumber = phoneValidation.phoneNumber;
            validatePhoneNumberRequest.Country = phoneValidation.country.ToUpper();

            request.WebServiceRequest = validatePhoneNumberRequest;
            ISignInService signInService = ServiceContainer.Resolve<ISignInService>();
            ValidatePhoneNumberResponseExt response = await signInService.PostAsync<ValidatePhoneNumberResponseExt>(request);

            return response;
        }

        /// <summary>
        /// Returns the app to a guest session without touching stored credentials or login
        /// preferences. LoggedInState is set after AppValues.Reset, so the state ends as GUEST
        /// whatever Reset leaves. The cookie steps must run in this order: the container is read
        /// for the web-domain cookies before it is set to null.
        /// </summary>
        public static void SessionReset()
        {
            AppValues.Reset();
            AppValues.LoggedInState = LoginStateEnum.GUEST;
            MyChoiceUtils.CurrentSelectedEnrollment = null;
            // Stored cookies are deleted first; then the in-memory container's cookies for the web
            // domain are handled below.
            CookieManagementService.DeleteCookies();
            // Solution to mark existing session cookies as expired
            System.Net.CookieCollection webDomainCookies = AppValues.CookieContainer?.GetCookies(new Uri(AppConstants.APP_WEB_DOMAIN));
            if (webDomainCookies != null)
            {
                foreach (System.Net.Cookie cookie in webDomainCookies)
                {
                    if (cookie != null)
                    {
                        cookie.Expired = true;
                    }
                }
            }
            // This runs after the loop, so cookies marked in the loop are part of the state it
            // works on.
            CookieManagementService.DeleteExpiredCookies();
            AppValues.CookieContainer = null;
            AppValues.SharedSessionCookie = null;
            // The progress indicator is dismissed only if it is showing.
            if (Progress.IsVisible)
            {
                Progress.Dismiss();
            }
            ResourceCache.Reset();
        }

        /// <summary>
        /// Full sign-out. It removes stored credentials and the four login preferences, resets the
        /// session, logs out of the registered social service and clears CacheService, in that
        /// order. An exception in any step skips the steps after it; the exception is logged and
        /// handled, not rethrown. Several login flows call this from their catch blocks.
        /// </summary>
        public static void Logout()
        {
            try
            {
                Logger.Debug("removing user credentials");
                removeCredentials();
                Preferences.Remove("ThirdPartyLoggedIn");
                Preferences.Remove(AppConstants.MYUPS_LOGIN);
                Preferences.Remove("SocialProviderName");
                Preferences.Remove("UID");
                SessionReset();
                AppValues.RegisteredSocialService.Logout();
                CacheService.Clear();
            }
            catch (Exception ex)
            {
                Logger.Error("LOGOUT: Exception occured in Logout method");
                ExceptionHandler.Handle(ex);
            }
        }
        /// <summary>
        /// Copies a common address into the login request's address type. The address line, city,
        /// postal code and country fields are copied directly; commonTypeAddress must not be null.
        /// </summary>
        private static Services.Models.Login.AddressType mapCommonAddressToLogin(Services.Models.Common.AddressType commonTypeAddress)
        {
            Services.Models.Login.AddressType loginAddress = new Services.Models.Login.AddressType();
            loginAddress.AddressLine1 = commonTypeAddress.AddressLine1;
            loginAddress.AddressLine2 = commonTypeAddress.AddressLine2;
            loginAddress.AddressLine3 = commonTypeAddress.AddressLine3;
            loginAddress.City = commonTypeAddress.City;
            loginAddress.PostalCode = commonTypeAddress.PostalCode;
            loginAddress.CountryCode = commonTypeAddress.CountryCode;
            // State data is copied only when the state field is among the fields the user entered.
            // Otherwise the free-text Other value is put in StateProvince, and StateProvinceCode
            // is left unset. UserEntryFields must not be null.
            if (commonTypeAddress.UserEntryFields.Contains(commonTypeAddress.StateFieldData))
            {
                loginAddress.StateProvinceCode = commonTypeAddress.StateProvinceCode;
                loginAddress.StateProvince = commonTypeAddress.StateProvince;
            }
            else
            {
                loginAddress.StateProvince = commonTypeAddress.Other;
            }

            return loginAddress;
        }
        /// <summary>
        /// Builds a MyChoice profile address from a suggested address. Only city, state and postal
        /// code are set. The suggestion's StateProvinceCode goes into StateProvince, so a code such
        /// as "GA" is stored in that field. suggestedAddress must not be null.
        /// </summary>
        public static MCEProfileAddressType mapSuggestedAddressToMyChoice(SuggestedAddressType suggestedAddress)
        {
            return new MCEProfileAddressType
            {
                City = suggestedAddress.City,
                StateProvince = suggestedAddress.StateProvinceCode,
                PostalCode = suggestedAddress.PostalCode,
            };
        }
    }
}
