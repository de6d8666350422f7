/*
 * Drives the terms-of-use step of login: the user must toggle the agreement before
 * ContinueRegisterCommand calls LoginHandler.LoginAcceptTermsAndConditions. The response is
 * checked in order for a fault, an error code and a login response. Faults and error codes log the
 * user out, and a login response is routed by HandleLoginResponse on its response code. Code "0"
 * completes login in HandleSuccessfulLogin, code "9" sends MESSAGE_NEW_PASSWORD to the view, and
 * other codes log out. Requests to the view go through OnViewModelMessage with string keys such as
 * MESSAGE_UTA and STACK_CLEANUP.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login
{
    public class UserTermsAgreementsViewModel : BaseViewModel
    {
        private bool _isIndicatorVisible;
        private bool _userHasAgreed;
        /// <summary>
        /// Set true as soon as an agreed user submits and never reset here, so it stays true even
        /// if the call then fails.
        /// </summary>
        public bool _userClickedContinue = false;


        public ICommand ContinueRegisterCommand { get; private set; }

        public ICommand ViewUTACommand { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is indicator visible.
        /// </summary>
        /// <value><c>true</c> if this instance is indicator visible; otherwise, <c>false</c>.</value>
        public bool IsIndicatorVisible
        {
            get
            {
                return _isIndicatorVisible;
            }
            set
            {
                if (_isIndicatorVisible != value)
                {
                    _isIndicatorVisible = value;
                    OnPropertyChanged("IsIndicatorVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether toggled User Has Agreed.
        /// </summary>
        /// <value><c>true</c> if this instance is toggled; otherwise, <c>false</c>.</value>
        public bool UserHasAgreed
        {
            get { return _userHasAgreed; }
            set
            {
                if (_userHasAgreed != value)
                {
                    _userHasAgreed = value;
                    OnPropertyChanged("UserHasAgreed");
                }
            }
        }

        public UserTermsAgreementsViewModel()
        {
			ContinueRegisterCommand = new SingleTapCommand(async () =>
			{
				await SubmitContinueRegister();
			});

			// This command does no work beyond raising MESSAGE_UTA to the view.
			ViewUTACommand = new SingleTapCommand(async () =>
			{
				await OnViewModelMessage("MESSAGE_UTA");    
			});
        }

		/// <summary>
		/// Handles the internal logic when register user button is clicked.
		/// </summary>
		/// <returns>The submit.</returns>
		private async Task SubmitContinueRegister()
        {
            // Without the agreement toggled, only the acceptTechTerms2 notice is shown and no
            // request is sent.
            if (UserHasAgreed)
            {
                _userClickedContinue = true;
                Progress.Show(AppStringResources.please_wait);
                LoginAcceptTermsAndConditionsResponseExt webServiceResponse = await LoginHandler.LoginAcceptTermsAndConditions();

				Progress.Dismiss();
				if (webServiceResponse != null)
				{
					// Fault errors and error codes both show a message, log out and deactivate.
					// The generic unableToProcessLogin paths deactivate without logging out.
					if (webServiceResponse?.Fault?.detail?.Errors != null)
					{
string error = await ErrorUtils.GetErrorMessage(webServiceResponse.Fault.detail.Errors.ErrorDetail, ErrorArea.Login, false, false);
						await OnNotificationCreated("", error, NotificationType.Information);
                        LoginHandler.Logout();
                        await OnDeactivated();
				}
					else
					{
						if (webServiceResponse?.Error?.Code != null)
						{
							await OnNotificationCreated(string.Empty, StringResourcesHandler.GetErrorMessage(webServiceResponse.Error.Code), NotificationType.Information);
                            LoginHandler.Logout();
                            await OnDeactivated();
						}
 else if (webServiceResponse?.LoginAcceptTermsAndconditionsResponse?.LoginResponse != null)
                            await HandleLoginResponse(webServiceResponse.LoginAcceptTermsAndconditionsResponse.LoginResponse);
                        else
                        {
							await OnNotificationCreated("", AppStringResources.unableToProcessLogin, NotificationType.Information);
							await OnDeactivated();
						}
					}
				}
				else
				{
					{
						await OnNotificationCreated("", AppStringResources.unableToProcessLogin, NotificationType.Information);
						await OnDeactivated();
					}
				}
			}
			else
			{
				await OnNotificationCreated("", AppStringResources.acceptTechTerms2, NotificationType.Information);
			}

		}

        private async Task HandleLoginResponse(LoginResponseType loginResponse)
        {
            // Maps the two handled codes to their actions; any other code falls to the logout
            // branch.
            var resultDictionary = new Dictionary<string, Func<Task>>
            {
                {"0", async () => await HandleSuccessfulLogin() },
                {"9", async () => await newPasswordRequired() }
            };

            // Nothing happens when the response code is missing or the session token is empty: no
            // message, no logout and no deactivation.
            if (loginResponse?.ResponseCode != null && !string.IsNullOrEmpty(loginResponse.LoginSessionToken))
            {
                string responseCode = loginResponse.ResponseCode.Code;

                // The legal agreement URL is stored before dispatch, so it is kept whatever the
                // response code is.
                if ( !string.IsNullOrEmpty(loginResponse.LegalAgreementURL) )
                {
                    LocalStore.AppValues.LegalAgreementURL = loginResponse.LegalAgreementURL;
                }

                if (resultDictionary.ContainsKey(responseCode))
                {
                    await resultDictionary[responseCode]();
                }
                else
                {
                    // Code "31" also removes stored credentials before the common logout, message
                    // and deactivation.
                    if (responseCode.Equals("31"))
                    {
                        CredentialService.RemoveUserCredentials();
                    }
                    LoginHandler.Logout();
                    await OnNotificationCreated("", ErrorUtils.getLoginErrorForCode(loginResponse.ResponseCode), NotificationType.Information);
                    await OnDeactivated();
                }
            }
        }

        private async Task newPasswordRequired()
        {
            await OnViewModelMessage("MESSAGE_NEW_PASSWORD");
        }

        /// <summary>
        /// Handles successful login response.
        /// </summary>
        public async Task HandleSuccessfulLogin()
        {
            try
            {
                // UTA_MESSAGING_CENTER is sent with true before the push notification step, so
                // subscribers receive it even if that step later throws.
                MessagingCenter.Send<object, bool>(this, "UTA_MESSAGING_CENTER", true);
				// HandlePushNotification is given a callback that asks the user through
				// OnAwaitDecision and returns the user's choice.
				await MyChoiceUtils.HandlePushNotification(async () =>
				{
					return await OnAwaitDecision(AppStringResources.notif_dialog_title, AppStringResources.notif_dialog_message, AppStringResources.notif_dialog_positive_button_text, AppStringResources.notif_dialog_negative_button_text, NotificationType.Information);
				});

				// Coming from a direct link that requires login no navigation needed
				if (App.Instance.IntentInformation != null)
                {
                    //raise message... for the view to remove from the stack
                    await OnViewModelMessage("STACK_CLEANUP");
                }
                // Deactivation follows in both cases, after STACK_CLEANUP when intent information
                // is present.
                await OnDeactivated();
            }
            catch (Exception ex)
            {
                // Any exception is passed to ExceptionHandler and not rethrown, which also skips
                // OnDeactivated.
                ExceptionHandler.Handle(ex, nameof(HandleSuccessfulLogin), 173);
            }
		}
	}
}
