/*
 * Collects an email address and asks the login service to send the user IDs registered to it. The
 * email field uses IsEmailValid as its validity callback, and that callback also writes the
 * field's user message. SubmitReminderCommand runs SendReminderEmailRequest, which validates in
 * Submit context and calls LoginHandler.RequestUserId. The reply becomes a success alert that
 * closes the view, an email-not-found alert, or a fault message. Each alert resets the field.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login
{
    public class ReminderEmailViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the last reply from RequestUserId.
        /// </summary>
        public RestoreUserIDsResponseExt reminderEmailResponse;

        public IValidationFieldData<string, object> EmailFieldData { get; private set; }

        public ICommand SubmitReminderCommand { get; private set; }

        private string email = string.Empty;

        private bool _isValid = true;

        private bool setEditTextEnabledWhileWSInCall  = true;

        public ReminderEmailViewModel()
        {
            // The required-field star gets two leading spaces in languages that put a space before
            // it.
            var emailHint = AppStringResources.email_hint + (Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*");

            // No empty-check callback is given, so blank input is reported by IsEmailValid. Input
            // is capped at 50 characters.
            EmailFieldData = new ValidationFieldData<string, object>(
                             description: null,
                             name: emailHint,
                             value: null,
                             isRequired: true,
                             isVisible: false,
                             isEnabled: true,
                             maxLength: 50,
                             keyboard: KeyboardType.Email,
                             autoCapitalization: AutoCapitalizationOption.Off,
                             mask: null,
                             userMessage: null,
                             emptyCheckCallback: null,
                             validityCheckCallback: IsEmailValid);

            SubmitReminderCommand = new SingleTapCommand(async () => {
                await SendReminderEmailRequest();
            });
        }

        /// <summary>
        /// The getter returns the trimmed value. The setter compares the untrimmed value and raises
        /// a change only when it differs.
        /// </summary>
        public string Email
        {
            get
            {
                return email.Trim();
            }
            set
            {
                if (email != value)
                {
                    email = value;
                    OnPropertyChanged(nameof(Email));
                }
            }
        }

        /// <summary>
        /// The message is cleared first. Checks run only in Submit or Live context; any other
        /// context returns false with no message. Example: "   " gives the provide-email message
        /// and false.
        /// </summary>
        private async Task<bool> IsEmailValid(IValidationFieldData field)
        {
            var emailField = field as IValidationFieldData<string, object>;
            var isValid = false;

            emailField.UserMessage = null;

            if (emailField.ValidationContext == UIValidationContext.Submit ||
                emailField.ValidationContext == UIValidationContext.Live)
            {
                if (string.IsNullOrWhiteSpace(emailField.Value))
                {
                    emailField.UserMessage = AppStringResources.provideEmailAddress;
                }
                else if (!Utils.IsValidEmailAddress(emailField.Value))
                {
                    emailField.UserMessage = AppStringResources.emailInvalidException;
                }
                else
                {
                    isValid = true;
                }
            }

            return isValid;
        }

        public async Task SendReminderEmailRequest()
        {
            List<string> requestOptions = null;
            EmailFieldData.ValidationContext = UIValidationContext.Submit;
            _isValid = await EmailFieldData.GetIsValid();

            try
            {                
                if(_isValid)
                {
                    // The field value is copied into Email, so RequestUserId receives the trimmed
                    // address from the getter.
                    Email = EmailFieldData.Value;
                    Progress.Show(AppStringResources.loading);

                    reminderEmailResponse = await LoginHandler.RequestUserId(Email, requestOptions);

                    Progress.Dismiss();

                    // Only status code "1" counts as sent. The alert shows the sent-text followed
                    // by the address.
                    if (reminderEmailResponse?.RestoreUserIDsResponse?.Response?.ResponseStatus?.Code != null
                      && reminderEmailResponse.RestoreUserIDsResponse.Response.ResponseStatus.Code.Equals("1"))
                    {
                        string message = string.Format(AppStringResources.reminder_email_send_text + " " + Email);
                        await HandleAlertMessage(string.Empty, message);                        
                        await OnDeactivated();
                    }
                    else if (reminderEmailResponse != null && reminderEmailResponse.ContainsError("9610073"))
                    {
                        await HandleAlertMessage(string.Empty, AppStringResources.toastError_emailNotFound);
                    }
                    else if (reminderEmailResponse?.Fault != null)
                    {
                        var faultMessage = await ErrorUtils.GetErrorMessage(reminderEmailResponse.Fault.detail?.Errors?.ErrorDetail, ErrorArea.Login_ForgotUserID, false);
                        await HandleAlertMessage(string.Empty, faultMessage);                      
                    }
                }
                else
                {
                    //Invalid Email
                    if (!string.IsNullOrEmpty(EmailFieldData.Value) && !Utils.IsValidEmailAddress(EmailFieldData.Value))
                    {
                        EmailFieldData.UserMessage = AppStringResources.emailInvalidException;
                    }

                    //Invalid Email with invalid keyboard
                    else if (!string.IsNullOrEmpty(EmailFieldData.Value) && !EmailFieldData.IsValid)
                    {
                        EmailFieldData.UserMessage = AppStringResources.use_english_keyboard;
                    }

                    var toastMessage = EmailFieldData.UserMessage;

                    // A blank value with no message set falls back to the provide-email text, so
                    // the notice is never empty in that case.
                    if (string.IsNullOrEmpty(toastMessage) && string.IsNullOrWhiteSpace(EmailFieldData.Value))
                    {
                        toastMessage = AppStringResources.provideEmailAddress;
                    }

                    await OnNotificationCreated(string.Empty, toastMessage, NotificationType.Information);
                }
            }
            catch (Exception e)
            {
                // Exceptions dismiss progress and are only passed to ExceptionHandler; the user
                // sees no notice.
                Progress.Dismiss();
                ExceptionHandler.Handle(e, "SendReminderEmailRequest");
            }
        }
        private async Task HandleAlertMessage(string alertHeader, string alertMessage)
        {
            // The context is set to None and the value cleared, so the form shows a blank,
            // unvalidated field after the alert.
            EmailFieldData.ValidationContext = UIValidationContext.None;
            EmailFieldData.Value = string.Empty;
            await OnNotificationCreated(alertHeader, alertMessage, NotificationType.Information);
        }
    }
}
