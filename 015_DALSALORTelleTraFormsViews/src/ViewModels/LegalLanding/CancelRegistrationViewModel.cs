/*
 * Runs the cancel-registration screen, where the user can back out or permanently delete their
 * registration. The constructor reads the stored user credentials and, when a user ID is present,
 * shows it in ReviewCancellationText. DeleteCommand asks for confirmation and shows a progress
 * indicator. It then builds auth headers from the stored access token and credentials, plus a
 * locale-specific endpoint, and passes both to VerifyResponseAsync. That method calls the
 * cancel-registration service and turns the result into an alert. On success it also logs out and
 * restarts the app.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.DataBindings;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Enum;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Constants;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using static DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.LegalLanding
{
    public class CancelRegistrationViewModel : BaseViewModel
    {
        private readonly ICancelRegistrationService _cancelRegistrationService;

        /// <summary>
        /// Stays null when the stored credentials carry no user ID, because the constructor only
        /// assigns it in that case.
        /// </summary>
        private string reviewCancellationText;
        public string ReviewCancellationText
        {
            get => reviewCancellationText;
            set
            {
                reviewCancellationText = value;
                OnPropertyChanged(nameof(ReviewCancellationText));
            }
        }

        /// <summary>
        /// Expression-bodied, so each read of the property creates a new Command instance.
        /// </summary>
        public ICommand CancelCommand => new Command(async () => await CancelCommandAsync());

        public ICommand DeleteCommand => new Command(async () => await DeleteCommandAsync());

        public CancelRegistrationViewModel(ICancelRegistrationService cancelRegistrationService)
        {
            _cancelRegistrationService = cancelRegistrationService;
            DALSALOR.TelleTra.PCL.Services.Models.Common.UserCredentialsType credentials = PCL.Services.Services.CredentialService.RetrieveUserCredentials;
            if (credentials.userID != null)
            {
                ReviewCancellationText = String.Format(AppStringResources.username, credentials.userID);
            }
           
        }

        public async Task CancelCommandAsync()
        {

            // Records a screen-view analytics event before leaving the page.
            ReportAnalytics("onScreenView", "31.1", null);
            await NavigationService.PopAsync();
        }

        async Task DeleteCommandAsync()
        {
            // Nothing happens unless the user picks the continue button; the cancel button returns
            // false.
            if (await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.are_you_sure, AppStringResources.continue_text, AppStringResources.cancel_button_text))
            {
                PCL.Services.Services.Progress.Show(null);
                ReportAnalytics("onScreenView", "31.2", null);
                var headers = CancelRegistrationUtils.RequestHeaders(PCL.Services.Models.Common.LocalStore.AppValues.accessToken,PCL.Services.Services.CredentialService.RetrieveUserCredentials);
                // Lower-cases the language and upper-cases the country, so a locale of language
                // "EN" and country "us" ends the path in "basic/en_US".
                var endpointUrl = String.Format(AppConstants.APP_DOMAIN + "/login/v1/registration/basic/{0}_{1}", PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale.Language.ToLower(), PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale.Country.ToUpper());

                // VerifyResponseAsync catches its own exceptions, so control comes back here to
                // dismiss the progress indicator.
                await VerifyResponseAsync(endpointUrl, headers);
                PCL.Services.Services.Progress.Dismiss();
            }
        }

        async Task VerifyResponseAsync(String endPointUrl, System.Collections.Generic.Dictionary<string, string> headers)
        {
            try
            {
                CancelRegistrationResponseExt deleteResponse = await _cancelRegistrationService.DeleteAsync_Cancel_Registration_DALSALOR_ID(endPointUrl, headers);

                // A null response and a response flagged with an error both produce the generic
                // system-unavailable alert.
                if (deleteResponse == null || deleteResponse.HasError)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                    return;
                }

                else if (deleteResponse.responseCode == 90)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.cancel_registration_error_text, AppStringResources.ok);
                    return;
                }
                else
                {
                    await DialogService.DisplayAlertAsync(AppStringResources.profile_deleted, AppStringResources.we_will_send_you_a_message, AppStringResources.close_button_text);
                    // Logout runs before the restart, so the restarted app starts without the
                    // deleted user's session.
                    LoginHandler.Logout();
                    await NavigationService.RestartApp();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }
    }
}
