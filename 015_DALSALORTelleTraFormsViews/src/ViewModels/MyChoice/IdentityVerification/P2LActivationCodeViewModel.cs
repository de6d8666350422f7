/*
 * Submits a mailed activation code to activate a MyChoice membership and reports the outcome.
 * ActivateMembershipCommand checks that a code was entered, then HandleActivationCodeRequest calls
 * MCHandler.ActivateMembership and sorts the response into fault errors, response alerts or
 * success. Failures are sent through MessagingCenter under MESSAGE_P2L_ACTIVATION_CODE, with a
 * payload that is a string, an error list or a P2LAlert built by HandleRequestPinToLetterAlert.
 * Success instead sends one of two verification-success messages, chosen by the authentication
 * flow.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Notifications;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.IdentityVerification
{
    public class P2LActivationCodeViewModel : BaseViewModel
    {
        private readonly string _enrollmentNumber;
        /// <summary>
        /// Defaults to ActivateMembership; only UpdateAnotherRecipient changes which success
        /// message is sent.
        /// </summary>
        private AuthenticationOptionFlowEnums authFlow;

        public P2LActivationCodeViewModel(string enrollmentNumber, AuthenticationOptionFlowEnums authFlowEnums = AuthenticationOptionFlowEnums.ActivateMembership)
        {
            _enrollmentNumber = enrollmentNumber;
            authFlow = authFlowEnums;
        }

        private string _activationCode;
        public string ActivationCode
        {
            get { return _activationCode; }
            set { _activationCode = value; OnPropertyChanged(nameof(ActivationCode)); }
        }

        /// <summary>
        /// Each read of this property builds a new SingleTapCommand, so a binding holds whichever
        /// instance it read.
        /// </summary>
        public ICommand ActivateMembershipCommand
        {
            get
            {
                return new SingleTapCommand(async () =>
                {
                    // A null or empty code is not sent to the service; the cannot-submit text is
                    // sent instead.
                    if (!string.IsNullOrEmpty(ActivationCode))
                    {
                        await HandleActivationCodeRequest(_enrollmentNumber, ActivationCode);
                    }
                    else
                    {
                        MessagingCenter.Send<object, object>(this, "MESSAGE_P2L_ACTIVATION_CODE",
                                                       AppStringResources.toastError_cannotSubmit);
                    }
                });
            }
        }

        private async Task<bool> HandleActivationCodeRequest(string enrollmentNumber, string activationCode)
        {
            MCEnrollmentResponseExt response = null;
            // The progress indicator is dismissed as soon as the call returns, before any message
            // is sent.
            Progress.Show(AppStringResources.submitting);
            response = await MCHandler.ActivateMembership(_enrollmentNumber, ActivationCode);
            Progress.Dismiss();
            if (response != null)
            {
                // The checks run in order: fault errors first, then response alerts, then success.
                // A null response falls through to the default error at the end.
                if (response.Fault != null && response.Fault.detail != null && response.Fault.detail.Errors != null)
                {
                    // These three codes get a built dialog from HandleRequestPinToLetterAlert. Any
                    // other fault clears the entered code and forwards the raw error list.
                    if (response.ContainsError(response.Fault.detail.Errors, "9651091") ||
                        response.ContainsError(response.Fault.detail.Errors, "9651081") 
                        || response.ContainsError(response.Fault.detail.Errors, "9651082"))
                    {
                        HandleRequestPinToLetterAlert(response);
                    }
                    else
                    {
                        ActivationCode = null;
                        MessagingCenter.Send<object, object>(this, "MESSAGE_P2L_ACTIVATION_CODE",
                                                       response.Fault.detail.Errors);
                    }
                    return false;
                }
                else if (response.MCEnrollmentResponse != null && response.MCEnrollmentResponse.Response != null && response.MCEnrollmentResponse.Response.Alert != null && response.MCEnrollmentResponse.Response.Alert.Count > 0)
                {
                    // Every alert is handled, so a response with several alerts sends several
                    // messages. Code 9651078 passes no response, which yields the request-by-mail
                    // dialog.
                    foreach (var alert in response.MCEnrollmentResponse.Response.Alert)
                    {
                        switch (alert.Code)
                        {
                            case "9651078":
                                HandleRequestPinToLetterAlert();
                                break;
                            case "9651082":
                                HandleRequestPinToLetterAlert(response);
                                break;
                            case "9651084":
                                HandleUnder18Alert();
                                break;
                            default:
                                HandleDefaultAlert();
                                break;
                        }
                    }
                    return false;
                }
                else
                {
                    // The recipient-update flow sends the with-args success message with a null
                    // answer list; every other flow sends the plain success message.
                    if (authFlow == AuthenticationOptionFlowEnums.UpdateAnotherRecipient)
                    {
                        MessagingCenter.Send<object, System.Collections.Generic.List<IdVerificationAnswerType>>(this, "MESSAGE_VERIFICATION_SUCCESS_WITH_ARGS", null);
                    }
                    else
                    {
                        MessagingCenter.Send<object>(this, "MESSAGE_VERIFICATION_SUCCESS");
                    }
                    return true;
                }
            }

            HandleDefaultAlert();
            return false;
        }
        /// <summary>
        /// Sends the under-18 text first, then a cancellation message.
        /// </summary>
        private void HandleUnder18Alert()
        {
            MessagingCenter.Send<object, object>(this, "MESSAGE_P2L_ACTIVATION_CODE",
                                           AppStringResources.code_9651084);
            MessagingCenter.Send<object>(this, "MESSAGE_VERIFICATION_CANCELLED");
        }
        /// <summary>
        /// Sets the P2LAlert's title, message and button labels from the matching code; the alert
        /// is sent at the end whichever branch ran.
        /// </summary>
        private async void HandleRequestPinToLetterAlert(MCEnrollmentResponseExt response = null)
        {
            var alert = new P2LAlert();

            // The fault branch runs only when detail.Errors is set; otherwise the alerts are
            // checked.
            if (response?.Fault?.detail?.Errors != null)
            {
                // Codes are tested in this order, so a list holding several of them gets the first
                // match's dialog; a list with none of them gets the request-by-mail dialog.
                if (response.ContainsError(response.Fault.detail.Errors, "9651091"))
                {
                    alert.title = AppStringResources.identity_verification;
                    alert.message = AppStringResources.pinToLetterDialogBody_Only_Standard + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.request_code_by_mail_message2_new;
                    alert.accept = AppStringResources.continue_text;
                    alert.decline = AppStringResources.cancel_button_text;
                }
                else if (response.ContainsError(response.Fault.detail.Errors, "9651081"))
                {
                    alert.title = AppStringResources.tooManyAttempts;
                    alert.message = AppStringResources.pin_letter_max_attempt_dialog_desc;
                    alert.accept = AppStringResources.btnSendCode;
                    alert.decline = AppStringResources.cancel_button_text;
                }
                else if (response.ContainsError(response.Fault.detail.Errors, "9651082"))
                {
                    alert.title = AppStringResources.tooManyAttempts;
                    alert.message = AppStringResources.maxIdentityAttempts;
                    alert.accept = AppStringResources.ok;
                    // decline is null here, so the max-attempts dialog offers only the OK label.
                    alert.decline = null;
                }
                else
                {
                    alert.title = AppStringResources.request_code_by_mail;
                    alert.message = AppStringResources.pinToLetterDialogBody_Click + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.instructionsInLetter;
                    alert.accept = AppStringResources.btnSendCode;
                    alert.decline = AppStringResources.cancel_button_text;
                }
            }
            else if (response?.MCEnrollmentResponse != null)
            {
                // Reached from the alert path for code 9651082, where no fault error list is
                // present.
                if (response.ContainsAlert(response.MCEnrollmentResponse.Response.Alert, "9651082"))
                {
                    alert.title = AppStringResources.tooManyAttempts;
                    alert.message = AppStringResources.maxIdentityAttempts;
                    alert.accept = AppStringResources.ok;
                    alert.decline = null;
                }
            }
            else
            {
                // With no response, as passed for alert 9651078, the result is the request-by-mail
                // dialog with a send-code button.
                alert.title = AppStringResources.request_code_by_mail;
                alert.message = AppStringResources.pinToLetterDialogBody_Click + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.instructionsInLetter;
                alert.accept = AppStringResources.btnSendCode;
                alert.decline = AppStringResources.cancel_button_text;
            }

            MessagingCenter.Send<object, object>(this, "MESSAGE_P2L_ACTIVATION_CODE", alert);
        }
        /// <summary>
        /// Generic error text, used for unknown alert codes and for a null service response.
        /// </summary>
        private void HandleDefaultAlert()
        {
            MessagingCenter.Send<object, object>(this, "MESSAGE_P2L_ACTIVATION_CODE",
                                           ErrorStringResources.code_9650000);
        }
    }

    /// <summary>
    /// Carries the dialog texts sent to the message listener. decline is null when only the accept
    /// label is meant to be offered.
    /// </summary>
    public class P2LAlert
    {
        public string title { set; get; }
        public string message { set; get; }
        public string accept { set; get; }
        public string decline { set; get; }
    }
}
