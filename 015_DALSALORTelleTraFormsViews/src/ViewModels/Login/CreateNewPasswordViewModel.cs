/*
 * Drives the screen where a signed-in user sets a new password. InitAsync loads the current user's
 * profile into _userID, _userName and _userEmail. SubmitCommand then sends ChangePasswordRequest
 * with the trimmed user ID, _validatedPassword (which this class reads but never sets) and the
 * session token. The reply is checked in order: fault errors, then an error code, then the login
 * response code. Code "0" confirms the change and continues the login, "5" reports a timeout,
 * unconfirmed-email codes offer a resent verification email, and other codes log out with an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Constants = DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login
{
    public class CreateNewPasswordViewModel : BaseViewModel
    {
        private readonly IVoiceOverService _voiceOverService;
        private readonly ISignInService _signInService;
        private readonly IUserProfileService _userProfileService;

        public CreateNewPasswordViewModel(IVoiceOverService voiceOverService, ISignInService signInService, IUserProfileService userProfileService)
        {
            _voiceOverService = voiceOverService;
            _signInService = signInService;
            _userProfileService = userProfileService;

            // Both hints are built once, using the voice-over state read at construction.
            PasswordHint = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.password_label_hint,
                               _voiceOverService.IsVoiceOverEnabled);
            ReEnterPasswordHint = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.reEnterPassword,
                               _voiceOverService.IsVoiceOverEnabled);
        }
        
        public UserInfoType UserInfo { get; set; }

        public LoginChangePasswordResponseExt changePassResponse;

        /// <summary>
        /// SubmitCommand treats null or empty as "not validated yet" and sends no request.
        /// </summary>
        public string _validatedPassword;
        public string _userID;
        public string _userEmail;
        public string _userName;

        /// <summary>
        /// navigationData is ignored; only the profile load runs.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            await GetProfileData();
        }

        private async Task GetProfileData()
        {
            Progress.Show(AppStringResources.please_wait);
            var response = await ProfileUtils.GetProfileUserInfo(ServiceContainer.Resolve<IProfileService>(),
                          ServiceContainer.Resolve<ICacheService>(), AppValues.UserID);

            Progress.Dismiss();
            // A null response or one carrying a Fault leaves the user fields unset, shows
            // system-unavailable and closes the view.
            if (response != null && response.Fault is null)
            {
                _userID = response.ProfileRetrieveUserInfoResponse.UserInformation.UserID;
                _userName = response.ProfileRetrieveUserInfoResponse.UserInformation.Name;
                _userEmail = response.ProfileRetrieveUserInfoResponse.UserInformation.EmailAddress;
            }
            else
            {
                await OnNotificationCreated("", AppStringResources.SYSTEM_UNAVAILABLE, NotificationType.Information);
                await OnDeactivated();
            }
        }

        public string PasswordHint
        {
            get;
            set;
        }
        public string ReEnterPasswordHint
        {
            get;
            set;
        }
        #region SubmitCommand
        /// <summary>
        /// Each read of the property builds a new SingleTapCommand around the local DoSubmit.
        /// </summary>
        public SingleTapCommand SubmitCommand
        {
            get
            {
                async Task DoSubmit()
                {
                    if (string.IsNullOrEmpty(_validatedPassword))
                    {
                        // The view gets "VALIDATE_FIELDS" so it can mark its fields, and the user
                        // gets a review-inputs notice.
                        await OnViewModelMessage("VALIDATE_FIELDS");
                        await OnNotificationCreated("", AppStringResources.reviewInputs, NotificationType.Information);
                    }
                    else
                    {
                        await ChangePasswordRequest();
                        await Task.FromResult<object>(null);
                    }
                }
                return new SingleTapCommand(DoSubmit);
            }
        }


        #endregion

        #region ChangePasswordRequest

        public async Task ChangePasswordRequest()
        {
            ChangePasswordStruct _struct;
            _struct.userID = _userID.Trim();
            _struct.newPassword = _validatedPassword.Trim();
            _struct.loginSessionToken = AppValues.SessionToken;

            try
            {
                Progress.Show(AppStringResources.loading);
                
                var response = await LoginHandler.ChangePassword(_struct);

                // Progress is dismissed before any branch below shows a notification.
                Progress.Dismiss();

                // Fault errors are checked first, then a top-level Error code; both paths show a
                // message, log out and close the view. Only a reply with neither reaches
                // HandleResponse.
                var faultCode = response?.Fault?.detail?.Errors;
                if (!(faultCode is null))
                    {
                        var error = await ErrorUtils.GetErrorMessage(response.Fault.detail.Errors.ErrorDetail, ErrorArea.USER_PROFILE, false);
                        await OnNotificationCreated("", error, NotificationType.Information);
                        
                        LoginHandler.Logout();
                        await OnDeactivated();
                    }
                    else if (response != null && response.Error?.Code != null)
                    {
                        await OnNotificationCreated(string.Empty, StringResourcesHandler.GetErrorMessage(response.Error.Code), NotificationType.Information);
                                            
                        LoginHandler.Logout();
                        await OnDeactivated();
                    }
                    else
                    {
                        await HandleResponse(response);
                    }
            }
            catch (Exception)
            {
                Progress.Dismiss();
                await OnNotificationCreated(AppStringResources.sys_error, AppStringResources.SYSTEM_UNAVAILABLE, NotificationType.Information);
            }
        }

        private async Task HandleResponse(LoginChangePasswordResponseExt response)
        {
            var code = response?.LoginChangePasswordResponse?.LoginResponse?.ResponseCode?.Code;
            // A reply with no response code at any level ends here with no message, and the view
            // stays open.
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            // The table is rebuilt on each call. For example, code "5" runs TimedOut and code "0"
            // runs SuccessfulLogin.
            var validResponsesCode = new Dictionary<string, Func<Task>>
            {
                { "0", async () => { await SuccessfulLogin(); } },
                { "5", async () => { await TimedOut(); } }
            };

            if (validResponsesCode.ContainsKey(code))
            {
                await validResponsesCode[code]();
            }
            else if (CreateNewPasswordViewModelUtility.IsResponseCodeValidForUncofirmedEmail(code))
            {
                LoginHandler.Logout();
                await UserUnconfirmedEmailAsync(response.LoginChangePasswordResponse.LoginResponse);
                await App.NavigationService.PopAsync();
            }
            else
            {
                LoginHandler.Logout();
                // Any other code logs out and shows the login error text that ErrorUtils maps from
                // the full ResponseCode.
                await OnNotificationCreated("", ErrorUtils.getLoginErrorForCode(response.LoginChangePasswordResponse.LoginResponse.ResponseCode), NotificationType.Information);
                await OnDeactivated();
            }
        }

        /// <summary>
        /// The profile is looked up by the DALSALORUserID in the login response, not by _userID.
        /// </summary>
        public async Task UserUnconfirmedEmailAsync(LoginResponseType loginResponse)
        {
            Progress.Show();
            try
            {
                var response = await _userProfileService.GetProfileUserInfoAsync(loginResponse?.DALSALORUserID);
                var email = response?.ProfileRetrieveUserInfoResponse?.UserInformation?.EmailAddress;

                // A non-null response is enough to offer a resend, even if its email is null; the
                // message is then built from that null email.
                if (response != null)
                {
                    var message = LoginSelectionViewModelUtility.ResendEmailErrorMessage(email);
                    var option = await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.resend_email, AppStringResources.cancel_button_text);
                    if (option)
                    {
                        await HandleVerification(loginResponse, email);
                    }
                }
                else
                {
                    DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }

                Progress.Dismiss();
            }
            catch (Exception e)
            {
                // Exceptions are only passed to ExceptionHandler. The Dismiss after the catch also
                // runs on this path.
                ExceptionHandler.Handle(e, "UserUnconfirmedEmailAsync");
            }
            Progress.Dismiss();
        }

        public async Task HandleVerification(LoginResponseType loginResponse, string email)
        {
            // The request carries the user ID as "Username" and the access token under the
            // access-license key.
            var dictionaryRequestParams = new Dictionary<string, string>()
            {
                {"Username",loginResponse?.DALSALORUserID },
                {Constants.AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken }
            };

            ResendVerificationEmailResponse response = null;
            try
            {
                response = await _signInService.ResendVerificationEmailRequestGetAsync<ResendVerificationEmailResponse>(AppValues.SelectedLocale, dictionaryRequestParams);
            }
            catch (BadRequestException e)
            {
                // A bad-request body is parsed into a response, so the user still sees a message
                // based on the server's failure reply.
                var content = e.Content;
                if (!string.IsNullOrEmpty(content))
                {
                    response = LoginSelectionViewModelUtility.GetResponseFromFailedString(content);
                }

                ExceptionHandler.Handle(e, "HandleVerification");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "HandleVerification");
            }

            // This runs on every path, including when response is still null after some other
            // exception. VerifyResponseMessage picks the text.
            VerifyResponse(response, email);
        }

        private void VerifyResponse(ResendVerificationEmailResponse response, string email)
        {
            DialogService.DisplayAlert(string.Empty,
                CreateNewPasswordViewModelUtility.VerifyResponseMessage(response, email), AppStringResources.ok);             
        }

        #endregion
        private async Task SuccessfulLogin()
        {
            await OnNotificationCreated("", AppStringResources.dalsalor_password_updated, NotificationType.Information);
            Progress.Show(AppStringResources.please_wait);
            // InitialLogin is cleared before post-login data retrieval runs, so later password
            // changes skip that step. The argument tells the retrieval whether a social login
            // response is stored.
            if (AppValues.InitialLogin)
            {
                AppValues.InitialLogin = false;

                await LoginHandler.postLoginDataRetrieval(!string.IsNullOrEmpty(AppValues.SocialLoginResponse));
            }

            // When intent information is pending, the view is asked to clean up its navigation
            // stack instead of this view being closed.
            if (App.Instance.IntentInformation != null)
            {
                await OnViewModelMessage("STACK_CLEANUP");
            }
            else
            {
                await OnDeactivated();
            }

            Progress.Dismiss();
        }

        private async Task TimedOut()
        {
            await OnNotificationCreated("", AppStringResources.sessionTimeoutUnableToLogin, NotificationType.Information);
            await OnDeactivated();
        }
    }
}
