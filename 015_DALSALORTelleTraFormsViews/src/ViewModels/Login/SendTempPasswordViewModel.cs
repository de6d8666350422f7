/*
 * Drives the screen that asks for a user ID and email address and requests a temporary password
 * from a web service. The continue command runs validateFields, which forces both field validators
 * to produce messages. Only when both fields pass does SendTempPasswordRequest call
 * LoginHandler.SendTemporaryPassword while a progress indicator is shown. The response is sorted
 * into a fault, a success (status code "1") or anything else, and every outcome except one
 * specific fault message ends in HandleAlertMessage, which clears both fields before the
 * notification is raised. The public tempPassResponse and tempPasswordWasSent fields keep the
 * result of the last request for other code to read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login
{
    /// <summary>
    /// The control logic for Send Temp Password view.
    /// </summary>
    public class SendTempPasswordViewModel : BaseViewModel
    {
        /// <summary>
        /// Last response from SendTemporaryPassword; it is overwritten on every request and keeps
        /// its previous value if the call throws.
        /// </summary>
        public SendTempPasswordResponseExt tempPassResponse;
        /// <summary>
        /// Reset to false at the start of each request and set true only when the response status
        /// code is "1".
        /// </summary>
        public Boolean tempPasswordWasSent;

        private readonly IVoiceOverService _voiceOverService;

        public IValidationFieldData<string, object> UserIdFieldData { get; private set; }
        public IValidationFieldData<string, object> EmailFieldData { get; private set; }
		public ICommand ContinuePasswordCommand { get; private set; }

        public string email = string.Empty;
        public string userID = string.Empty;
        /// <summary>
        /// Backing field for SetEditTextEnabledWhileWSInCall; it starts true.
        /// </summary>
        private bool setEditTextEnabledWhileWSInCall = true;

        public SendTempPasswordViewModel()
        {
            _voiceOverService = ServiceContainer.Resolve<IVoiceOverService>(false);

            // The required marker is two spaces and a star when the language puts a space before
            // the star, otherwise a bare star. The label is then passed through
            // ChangeRequiredTextForVoiceOver with the current voice-over state, and the email hint
            // below is built the same way.
            string strUsernameLabel =
                Utils.ChangeRequiredTextForVoiceOver(AppStringResources.username_label + (Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*"), _voiceOverService.IsVoiceOverEnabled);
            string emailHint =
                Utils.ChangeRequiredTextForVoiceOver(AppStringResources.email_hint + (Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*"), _voiceOverService.IsVoiceOverEnabled);

			// The command only runs validation, so the web request is reached only through
			// validateFields.
			ContinuePasswordCommand = new SingleTapCommand(async () =>
			{
				await validateFields();
			});

			// The validator delegate is the last argument. The user ID field is capped at
			// AppConstants.DALSALOR_ID_MAX_LENGTH and uses the default keyboard.
			UserIdFieldData = new ValidationFieldData<string, object>
                (
                    null,
                    strUsernameLabel,
                    null,
                    null,
                    true,
                    false,
                    true,
                    AppConstants.DALSALOR_ID_MAX_LENGTH,
                    KeyboardType.Default,
                    AutoCapitalizationOption.None,
                    null,
                    null,
                    null,
                    false,
                    true,
                    null,
                    IsUserIdValid
                );

            // Same layout as the user ID field, but capped at 50 characters, shown with the email
            // keyboard and checked by IsEmailValid.
            EmailFieldData = new ValidationFieldData<string, object>
                (
                    null,
                    emailHint,
                    null,
                    null,
                    true,
                    false,
                    true,
                    50,
                    KeyboardType.Email,
                    AutoCapitalizationOption.None,
                    null,
                    null,
                    null,
                    false,
                    true,
                    null,
                    IsEmailValid
                );
        }

        /// <summary>
        /// Flag for setting the text box edit enable or disbled during a web service call.
        /// </summary>
        public bool SetEditTextEnabledWhileWSInCall
        {
            get { return setEditTextEnabledWhileWSInCall; }
            set
            {
                // Notifies only on an actual change, so setting the same value twice raises no
                // PropertyChanged.
                if (setEditTextEnabledWhileWSInCall != value)
                {
                    setEditTextEnabledWhileWSInCall = value;
                    OnPropertyChanged("SetEditTextEnabledWhileWSInCall");

                }
            }
        }

        /// <summary>
        /// Sends temporary password.
        /// </summary>
        public async Task SendTempPasswordRequest()
        {
            TempPasswordStruct tempPasswordRequest;
            // The user ID is trimmed, and null stays null through ?., while the email is sent as
            // typed.
            tempPasswordRequest.userID = UserIdFieldData.Value?.Trim();
            tempPasswordRequest.email = EmailFieldData.Value;
tempPasswordWasSent = false;
List<string> additionalErrorCodes = null;
            try
            {
                Progress.Show(AppStringResources.loading);
                // Progress is dismissed here on the normal path; an exception thrown here skips
                // the Dismiss call and goes straight to the catch block.
                tempPassResponse = await LoginHandler.SendTemporaryPassword(tempPasswordRequest, additionalErrorCodes);
                Progress.Dismiss();
                // A fault with errors takes precedence; the success code is checked only when no
                // fault errors are present.
                if (tempPassResponse?.Fault?.detail?.Errors != null)
                {
string error = await ErrorUtils.GetErrorMessage(tempPassResponse.Fault.detail?.Errors?.ErrorDetail, ErrorArea.Login, false, false);

                    // When the resolved message equals "9610064", no alert is raised, so the
                    // fields are not cleared on that path either.
                    if(error != "9610064")
                        await HandleAlertMessage(AppStringResources.we_r_sorry, error);
                }
                else
                {
                    //Check for Success
                    if (tempPassResponse?.SendTempPasswordResponse?.Response?.ResponseStatus?.Code != null && tempPassResponse.SendTempPasswordResponse.Response.ResponseStatus.Code.Equals("1"))
                    {
tempPasswordWasSent = true;
                        // The email is formatted into dalsalor_temp_password before
                        // HandleAlertMessage clears the field. OnDeactivated runs only after the
                        // alert task completes.
                        MainThread.Invoke(async () => {await HandleAlertMessage(string.Empty, string.Format(AppStringResources.dalsalor_temp_password, EmailFieldData.Value));

                        await OnDeactivated(); });
                    }
                    else
                    {
await HandleAlertMessage(AppStringResources.sys_error, AppStringResources.SYSTEM_UNAVAILABLE);
                    }
                }
            }
            catch (Exception e)
            {
// Any exception in the try block ends here with the generic system error, whether it comes from
// the request or from building or showing an alert.
Progress.Dismiss();
ExceptionHandler.Handle(e, nameof(SendTempPasswordRequest), 113);
await HandleAlertMessage(AppStringResources.sys_error, AppStringResources.SYSTEM_UNAVAILABLE);
            }
        }

        /// <summary>
        /// Validation check on DALSALOR ID field.
        /// </summary>
        /// <param name="field">The field.</param>
        private async Task<bool> IsUserIdValid(IValidationFieldData field)
        {
            // The previous message is cleared first, so a non-blank value leaves no message. A
            // blank or whitespace-only value fails in every context, but the provideUserId message
            // is set only for the Forced or UserView contexts.
            IValidationFieldData<string, object> fieldData = (field as IValidationFieldData<string, object>);
            bool isValid = true;
            fieldData.UserMessage = null;
            if (string.IsNullOrWhiteSpace(fieldData.Value))
                isValid = false;

            if (!isValid)
            {
                if (fieldData.ValidationContext == UIValidationContext.Forced || fieldData.ValidationContext == UIValidationContext.UserView)
                {
                    fieldData.UserMessage = AppStringResources.provideUserId;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Validation check on Email field.
        /// </summary>
        /// <param name="field">The field.</param>
        private async Task<bool> IsEmailValid(IValidationFieldData field)
        {
            // Unlike IsUserIdValid, this starts false, and only the Forced and UserView contexts
            // can set it true. In any other context the email reports invalid with no message.
            // Blank is checked before format, so an empty value gets provideEmailAddress rather
            // than emailInvalidException.
            IValidationFieldData<string, object> fieldData = (field as IValidationFieldData<string, object>);
            bool isValid = false;
            fieldData.UserMessage = null;

            if (fieldData.ValidationContext == UIValidationContext.Forced || fieldData.ValidationContext == UIValidationContext.UserView)
            {
                if (string.IsNullOrWhiteSpace(fieldData.Value))
                {
                    fieldData.UserMessage = AppStringResources.provideEmailAddress;
                }
                else if (Utils.IsValidEmailAddress(fieldData.Value) == false)
                {
                    fieldData.UserMessage = AppStringResources.emailInvalidException;
                }
                else
                {
                    isValid = true;
                }
            }
            
            return isValid;
        }

		private async Task validateFields()
		{
			// The Forced context makes both validators attach their messages. Both are awaited, so
			// both messages exist even when the first field fails.
			UserIdFieldData.ValidationContext = UIValidationContext.Forced;
			EmailFieldData.ValidationContext = UIValidationContext.Forced;

			bool isUserIdValid = await UserIdFieldData.GetIsValid();
			bool isEmailValid = await EmailFieldData.GetIsValid();

			if (!isUserIdValid || !isEmailValid)
			{
				// For example, when both fields are invalid the message is the user ID message, a
				// newline, then the email message. When only the email is invalid, its message
				// stands alone. When only the user ID is invalid, a trailing newline remains.
				string errorMessage = string.Empty;

				if (!isUserIdValid)
				{
					errorMessage = UserIdFieldData.UserMessage + Environment.NewLine;
				}
				if (!isEmailValid)
				{
					errorMessage += EmailFieldData.UserMessage;
				}

				await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
			}
            else
            {
                // Reached only when both fields pass.
                await SendTempPasswordRequest();
            }
        }

		/// <summary>
		/// Handles the alert message.
		/// </summary>
		/// <param name="alertHeader">The alert header.</param>
		/// <param name="alertMessage">The alert message.</param>
		private async Task HandleAlertMessage(string alertHeader, string alertMessage)
        {
            // Every alert path clears both values and resets the context to NotSet, so the form is
            // blank after success and failure alike.
            UserIdFieldData.ValidationContext = UIValidationContext.NotSet;
            EmailFieldData.ValidationContext = UIValidationContext.NotSet;
            UserIdFieldData.Value = string.Empty;
            EmailFieldData.Value = string.Empty;

            await OnNotificationCreated(alertHeader, alertMessage, NotificationType.Information);
        }
    }
}
