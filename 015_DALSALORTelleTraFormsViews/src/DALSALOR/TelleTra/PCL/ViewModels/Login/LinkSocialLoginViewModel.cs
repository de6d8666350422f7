/*
 * Links an existing account, entered as user ID and password, to the social identity the user
 * signed in with. The constructor fills the profile header from the registered social service. The
 * link command validates both fields, copies them into UserCredentialsType, clears the inputs and
 * calls the login service. The response is parsed into a LoginResponseState and sent to one of two
 * switches: one for success-side states such as unconfirmed email, acceleration or terms
 * acceptance, one for error states. Accepting terms and resending the verification email feed
 * their results back into the same dialogs and handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using Xamarin.Essentials;
using Xamarin.Forms;
using Utils = DALSALOR.TelleTra.PCL.Utilities.Utils;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.ViewModels.Login
{
    public class LinkSocialLoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Navigation context kept by InitAsync; DontHaveDALSALORIdAsync reads its tracking number
        /// and target page type, and both become null there if InitAsync never received an
        /// OnBoardingNavigationInfo.
        /// </summary>
        public OnBoardingNavigationInfo onBoardingNavigationInfo;
        private readonly ILoginService _loginService;
        private readonly ISignInService _signInService;

        /// <summary>
        /// Holds the credentials from the last validation that passed; LinkDALSALORIdWithSocialId
        /// sends this object, not the input fields.
        /// </summary>
        public UserCredentialsType UserCredentialsType { get; set; }

        #region properties

        private string loginUserID = string.Empty;
        private string loginPassword = string.Empty;
        private string useridError = null;
        private string passwordError = null;
        private bool profileLayout;
        private bool profileSeparator;
        private bool profileImageView;
        private string profileName;
        private string profileImageURL;
        private List<ITransformation> profileImageList;
        private bool profileNameVisible;

        /// <summary>
        /// Raises a change notification only when the value actually differs, so setting the same
        /// text again does not refresh bindings.
        /// </summary>
        public string UserID
        {
            get { return loginUserID; }
            set
            {
                if (loginUserID != value)
                {
                    loginUserID = value;
                    OnPropertyChanged("UserID");
                }
            }
        }

        public string Password
        {
            get { return loginPassword; }

            set
            {
                if (loginPassword != value)
                {
                    loginPassword = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Null means the field passed validation; ValidatePage treats any non-null value as a
        /// blocking error.
        /// </summary>
        public string UserIdError
        {
            get { return useridError; }
            private set
            {
                useridError = value;
                OnPropertyChanged("UserIdError");
            }
        }

        /// <summary>
        /// Adds the required-field star to the label, with two spaces before it for languages whose
        /// typography wants a space there, and none otherwise.
        /// </summary>
        public string UserNameHint => $"{AppStringResources.email_userid_label}{(Utils.Utils.DoesLanguageIncludeSpaceBeforeStar() ? "  *" : "*")}";

        /// <summary>
        /// Every "*" in the resource string is replaced by a colon, or by " :" in languages that
        /// put a space before a colon.
        /// </summary>
        public string PasswordLabelHint => Regex.Replace(AppStringResources.password_label_hint, "[*]", Utils.Utils.DoesLanguageIncludeSpaceBeforeColon() ? " :" : ":");

        public string PasswordError
        {
            get { return passwordError; }
            private set
            {
                passwordError = value;
                OnPropertyChanged("PasswordError");
            }
        }

        public bool ProfileLayout
        {
            get { return profileLayout; }
            private set
            {
                profileLayout = value;
                OnPropertyChanged("ProfileLayout");
            }
        }

        public bool ProfileSeparator
        {
            get { return profileSeparator; }
            private set
            {
                profileSeparator = value;
                OnPropertyChanged("ProfileSeparator");
            }
        }

        public bool ProfileImageView
        {
            get { return profileImageView; }
            private set
            {
                profileImageView = value;
                OnPropertyChanged("ProfileImageView");
            }
        }

        public string ProfileName
        {
            get { return profileName; }
            private set
            {
                profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        public string ProfileImageURL
        {
            get => profileImageURL;
            private set
            {
                profileImageURL = value;
                OnPropertyChanged("ProfileImageURL");
            }
        }

        public List<ITransformation> ProfileImageList
        {
            get => profileImageList;
            private set
            {
                profileImageList = value;
                OnPropertyChanged("ProfileImageList");
            }
        }

        public bool ProfileNameVisible
        {
            get { return profileNameVisible; }
            private set
            {
                profileNameVisible = value;
                OnPropertyChanged("ProfileNameVisible");
            }
        }
        #endregion

        #region commands

        /// <summary>
        /// Each read of a command property builds a new Command around the matching private method.
        /// </summary>
        public ICommand LinkLoginsCommand => new Command(async () => await LinkLoginsCommandAync(), CanExecute);

        public ICommand ForgotIdCommand => new Command(async () => await ForgotIdCommandAsync(), CanExecute);

        public ICommand UTACommand => new Command(async () => await UtaCommandAsync(), CanExecute);

        public ICommand DontHaveUPSIDCommand => new Command(async () => await DontHaveDALSALORIdAsync(), CanExecute);

        #endregion

        /// <summary>
        /// ShowProfile runs during construction, so LocalStore.AppValues.RegisteredSocialService
        /// must already be set, because GetProfileInfo is called on it directly.
        /// </summary>
        public LinkSocialLoginViewModel(ILoginService loginService, ISignInService signInService)
        {
            _loginService = loginService;
            _signInService = signInService;

            ShowProfile();
        }

        /// <summary>
        /// Only an OnBoardingNavigationInfo argument is stored; any other value leaves the earlier
        /// field untouched, and the base call does not receive the data.
        /// </summary>
        public override Task InitAsync(object navigationData = null)
        {
            if (navigationData is OnBoardingNavigationInfo navigationInfo)
            {
                onBoardingNavigationInfo = navigationInfo;
            }

            return base.InitAsync();
        }

        /// <summary>
        /// IsBusy covers the whole validate-and-link sequence, and the analytics event is sent
        /// whether or not validation passed.
        /// </summary>
        private async Task LinkLoginsCommandAync()
        {
            IsBusy = true;
            await ValidatePage();
            ReportAnalytics("onButtonClick", "11.96");
            IsBusy = false;
        }

        /// <summary>
        /// Both fields are checked independently, so with both empty the user sees two alerts in a
        /// row. The link call happens only when both error properties end up null.
        /// </summary>
        private async Task ValidatePage()
        {

            if (string.IsNullOrWhiteSpace(UserID))
            {
                UserIdError = AppStringResources.login_user_id_required;
                await DialogService.DisplayAlertAsync(string.Empty, UserIdError, AppStringResources.ok);
            }
            else
            {
                UserIdError = null;
            }

            if (string.IsNullOrWhiteSpace(Password))
            {
                PasswordError = AppStringResources.login_password_required;
                await DialogService.DisplayAlertAsync(string.Empty, PasswordError, AppStringResources.ok);
            }
            else
            {
                PasswordError = null;
            }

            if (UserIdError == null && PasswordError == null)
            {
                UserCredentialsType = new UserCredentialsType
                {
                    userID = UserID,
                    password = Password
                };
                // The credentials were already copied into UserCredentialsType, which is what
                // LinkDALSALORIdWithSocialId sends. Clearing the fields here means the user has to
                // type both again after any failed link.
                UserID = string.Empty;
                Password = string.Empty;
                await LinkDALSALORIdWithSocialId();
            }
        }

        /// <summary>
        /// An error code in the first error entry takes priority over the response code. A null
        /// response, or a non-zero code with no error, falls through to the system-unavailable
        /// alert, because a null ResponseCode never equals 0.
        /// </summary>
        public async Task VerifyResponse(ResendVerificationEmailResponse response)
        {
            if (!string.IsNullOrEmpty(response?.Response?.Errors?.FirstOrDefault()?.Code))
            {
                DialogService.DisplayAlert(string.Empty, response?.Response?.Errors?.FirstOrDefault()?.Message, AppStringResources.ok);
            }
            else if (response?.ResponseCode == 0)
            {
                var message = LoginSelectionViewModelUtility.ResendSocialEmailConfirmationEmailMessage();
                DialogService.DisplayAlert("", message, AppStringResources.ok);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }


        private async Task PasswordInvalidAsync()
        {
            // The two newlines fill the message's format placeholder, splitting it into separate
            // paragraphs.
            string message = string.Format(AppStringResources.userid_password_mismatched,AppConstants.NEWLINE + AppConstants.NEWLINE);
            // The first button, forgot login, returns true and opens the recovery action sheet;
            // try again just closes the dialog.
            if(await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.forgot_login, AppStringResources.try_again)) {
                await ForgotIdCommandAsync();
            }
        }
        private async Task EmailAlreadyLinkedAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.ERROR_9610116, AppStringResources.ok);
        }

        /// <summary>
        /// The progress indicator stays up behind the dialog and during any resend, and it is
        /// dismissed whichever button is chosen.
        /// </summary>
        private async Task UnconfirmedEmailAsync(LoginResponseType loginResponse)
        {
            Progress.Show();
            var message = LoginSelectionViewModelUtility.ResendSocialEmailErrorMessage();
            if (await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.resend_email, AppStringResources.cancel_button_text))
            {
                await HandleVerification(loginResponse);
            }
            Progress.Dismiss();
        }

        /// <summary>
        /// The resend request is sent with the user's ID from the login response and the stored
        /// access token as headers.
        /// </summary>
        public async Task HandleVerification(LoginResponseType loginResponse)
        {
            var headerMap = new Dictionary<string, string>
            {
                { "Username", loginResponse?.DALSALORUserID },
                { AppConstants.ACCESS_LICENSE_NUMBER, LocalStore.AppValues.accessToken }
            };
            ResendVerificationEmailResponse response = null;
            try
            {
                response = await _signInService.ResendVerificationEmailRequestGetAsync<ResendVerificationEmailResponse>(LocalStore.AppValues.SelectedLocale, headerMap);
            }
            catch (BadRequestException negativeResponse)
            {
                string failedStr = negativeResponse.Content;
                if (!string.IsNullOrEmpty(failedStr))
                {
                    response = LoginSelectionViewModelUtility.GetResponseFromFailedString(failedStr);
                }
                ExceptionHandler.Handle(negativeResponse, "HandleVerification");
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, "HandleVerification");
            }
            await VerifyResponse(response);
        }

        /// <summary>
        /// The alert is awaited first, then the session is cleared, then this page is popped, so
        /// the user reads the message before leaving the screen.
        /// </summary>
        private async Task SessionTimedOutAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.sessionTimeoutUnableToLogin, AppStringResources.ok);
            LoginHandler.Logout();
            await NavigationService.PopAsync();
        }

        private async Task UnauthorizedToConnectAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.error_code_9610114, AppStringResources.ok);
        }

        private async Task ImsLockedOutAsync()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.userIDLocked_password_mismatched, AppStringResources.ok);
            await ForgotIdCommandAsync();
        }

        /// <summary>
        /// The progress message covers only the network call. It is dismissed before parsing so
        /// that the dialogs that follow are not hidden behind it.
        /// </summary>
        private async Task LinkDALSALORIdWithSocialId()
        {
            Progress.Show(AppStringResources.linking_id_msg);
            var linkResponse = await _loginService?.LinkToSocialIdentityAndLogin(UserCredentialsType);
            Progress.Dismiss();
            ReportAnalytics("onCompleteEvent", "13.21");
            // A result of Uncategorized means none of the success-side states matched, so the same
            // response is parsed again for error states.
            LoginResponseState loginResponseState = LinkSocialLoginViewModelUtility.ParseLinkToSocialIdentityLoginResponse(linkResponse);
            if (loginResponseState.Equals(LoginResponseState.Uncategorized))
            {
                LoginResponseState ErrorResponseState = LinkSocialLoginViewModelUtility.ParseLinkToSocialIdentityErrorResponse(linkResponse);
                await HandleErrorLoginResponseStateAsync(ErrorResponseState);
            }
            else
            {
                await HandleLoginResponseStateAsync(loginResponseState, linkResponse?.LinkToSocialIdentityAndLoginResponse?.LoginResponse);
            }
        }

        /// <summary>
        /// The terms-acceptance response goes back through HandleLoginResponseStateAsync, so
        /// success, unconfirmed email and the other states are treated exactly as after the link
        /// call.
        /// </summary>
        private async Task SubmitLoginAcceptTermsAndConditions()
        {
            Logger.Debug("Auto Submitting UTA");
            Progress.Show(AppStringResources.please_wait);
            LoginAcceptTermsAndConditionsResponseExt response = await LoginHandler.LoginAcceptTermsAndConditions();
            Progress.Dismiss();

            // Saved before parsing the state; it becomes null if any level of the response is
            // missing.
            LocalStore.AppValues.LegalAgreementURL = response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.LegalAgreementURL;

            LoginResponseState loginResponseState = LinkSocialLoginViewModelUtility.ParseLoginAcceptTermsAndConditionsResponse(response);
            await HandleLoginResponseStateAsync(loginResponseState, response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse);
        }

        /// <summary>
        /// Reverse lookup of the error-code key mapped to this state. If no entry maps to it,
        /// FirstOrDefault yields a default pair and that pair's default key is passed as the code.
        /// </summary>
        private string GetErrorMessage(LoginResponseState loginResponseState)
        {
            string key = LinkSocialLoginViewModelUtility.LoginResponseErrorStates.FirstOrDefault(x => x.Value == loginResponseState).Key;
            return Utils.ErrorUtils.getLoginErrorForCode(new StatusCodeDescriptionType() { Code = key });
        }

        private async Task ForgotIdCommandAsync()
        {
            IsBusy = true;
            // The order of this resource array decides the switch below: index 0 opens the
            // temporary-password page, index 1 the reminder-email page.
            List<string> ForgottonLogInOptions = ResourceReader.GetArrays("forgotIdPasswordOptionsList2", LocalStore.AppValues.TranslationCulture);


            var action = await DialogService.DisplayActionSheetAsync(AppStringResources.forgot_login, AppStringResources.cancel_button_text, null, ForgottonLogInOptions.ToArray());

            // Cancel or a dismissed sheet gives an action that is not in the list, so IndexOf
            // returns -1 and nothing is pushed.
            switch (ForgottonLogInOptions.IndexOf(action))
            {
                case 0:
                    await NavigationService.PushAsync(new SendATempPasswordPage(new SendTempPasswordViewModel()));
                    break;
                case 1:
                    await NavigationService.PushAsync(new ReminderEmail(new ReminderEmailViewModel()));
                    break;
            }

            IsBusy = false;
        }

        /// <summary>
        /// Builds the terms page path from the locale as country then language, both lowercased; a
        /// locale with Language "en" and Country "US" gives the segments us/en. A separate base
        /// domain is used for the Spanish US locale.
        /// </summary>
        private static string UTAUrl()
        {
            string baseUrl = Utils.Utils.IsES_USLocale() ? AppConstants.APP_WEB_DOMAIN_ES_US : AppConstants.APP_WEB_DOMAIN;

            return $"{baseUrl}/{LocalStore.AppValues.SelectedLocale.Country.ToLower()}/{LocalStore.AppValues.SelectedLocale.Language.ToLower()}/help-center/legal-terms-conditions/technology-agreement.page";
        }

        /// <summary>
        /// Order matters: the success alert, then the push notification prompt whose callback
        /// returns the user's choice, then a pop to the navigation root that leaves the login flow.
        /// </summary>
        private async Task HandleSuccessfulLogin()
        {
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.link_successful_message3, AppStringResources.ok);
            await Utils.MyChoiceUtils.HandlePushNotification(async () =>
            {
                return await OnAwaitDecision(AppStringResources.notif_dialog_title,
                    AppStringResources.notif_dialog_message,
                    AppStringResources.notif_dialog_positive_button_text,
                    AppStringResources.notif_dialog_negative_button_text,
                    NotificationType.Information);
            });

            await NavigationService.PopToRootAsync();
        }

        private async Task UtaCommandAsync()
        {
            IsBusy = true;
            await LoadUrlInBrowserAsync(UTAUrl());
            IsBusy = false;
        }

        private async Task DontHaveDALSALORIdAsync()
        {
            IsBusy = true;
            // Pushes only when the stack has pages and the current page is not already the
            // onboarding web view, which keeps a second web view from being stacked on the first.
            if (App.NavigationService.NavigationStackCount > 0 && App.NavigationService.CurrentPage.GetType() != typeof(OnboardingWebview))
            {
                // The current page type is recorded as the origin, while the tracking number and
                // destination come from the info saved by InitAsync.
                OnBoardingNavigationInfo navigationInfo = new OnBoardingNavigationInfo(onBoardingNavigationInfo?.TrackingNumber, NavigationService?.CurrentPage?.GetType(), onBoardingNavigationInfo?.NavigateToPageType);
                await App.NavigationService.PushAsync(new OnboardingWebview(WebviewType.CREATE_ID), navigationInfo);
            }
            IsBusy = false;
        }

        /// <summary>
        /// The loc parameter joins lowercase language and uppercase country, so Language "EN" and
        /// Country "us" give en_US; the returnto parameter carries the app-scheme address that the
        /// browser returns to with a completion flag.
        /// </summary>
        private async Task Accelerated()
        {
            string baseUrl = Utils.Utils.IsES_USLocale() ? AppConstants.APP_WEB_DOMAIN_ES_US : AppConstants.APP_WEB_DOMAIN;
            string url = baseUrl + $"/lasso/login?loc={LocalStore.AppValues.SelectedLocale.Language.ToLower()}" +
                         $"_{LocalStore.AppValues.SelectedLocale.Country.ToUpper()}" +
                         "&returnto=dordador://www.dordador.com?acceleratedEnrollmentDone=TRUE";
            await LoadUrlInBrowserAsync(url);
        }

        /// <summary>
        /// Handles the states produced by the success-side parsers; every state without its own
        /// case shows the mapped error message.
        /// </summary>
        private async Task HandleLoginResponseStateAsync(LoginResponseState loginResponseState, LoginResponseType loginResponseType)
        {
            switch (loginResponseState)
            {
                case LoginResponseState.EmailHasNotBeenConfirmed:
                    await UnconfirmedEmailAsync(loginResponseType);
                    break;
                case LoginResponseState.Success:
                    await HandleSuccessfulLogin();
                    break;
                case LoginResponseState.AccountRequiresAcceleration:
                    await Accelerated();
                    break;
                case LoginResponseState.RequiresAcceptTermsAndConditions:
                    await SubmitLoginAcceptTermsAndConditions();
                    break;
                default:
                    await DialogService.DisplayAlertAsync(string.Empty, GetErrorMessage(loginResponseState), AppStringResources.ok);
                    break;
            }
        }

        /// <summary>
        /// Handles states from the error parser. Note the pairings as written: IdentityClaimed
        /// shows the locked message and then the forgot-login sheet, while IdentityLocked shows the
        /// already-linked message.
        /// </summary>
        private async Task HandleErrorLoginResponseStateAsync(LoginResponseState loginResponseState)
        {
            switch (loginResponseState)
            {
                case LoginResponseState.SessionAbandoned:
                    await SessionTimedOutAsync();
                    break;
                case LoginResponseState.IdentityClaimed:
                    await ImsLockedOutAsync();
                    break;
                case LoginResponseState.IdentityLocked:
                    await EmailAlreadyLinkedAsync();
                    break;
                case LoginResponseState.IdentityPasswordNotCorrect:
                    await PasswordInvalidAsync();
                    break;
                case LoginResponseState.Unauthorized:
                    await UnauthorizedToConnectAsync();
                    break;
                default:
                    await DialogService.DisplayAlertAsync(string.Empty, GetErrorMessage(loginResponseState), AppStringResources.ok);
                    break;
            }
        }

        private void ShowProfile()
        {
            // Get social profile
            var profileInfo = LocalStore.AppValues.RegisteredSocialService.GetProfileInfo();

            if (profileInfo != null)
            {
                // Photo presence is tested with IsNullOrEmpty but the image is set only for a
                // non-whitespace URL. A URL of "  " therefore turns on ProfileLayout while
                // ProfileImageView stays false.
                bool isPhotoPresent = !string.IsNullOrEmpty(profileInfo.photoURL);
                // Either name part alone is enough to show the greeting.
                bool isNamePresent = !string.IsNullOrEmpty(profileInfo.firstName) || !string.IsNullOrEmpty(profileInfo.lastName);

                if (isPhotoPresent)
                {
                    ProfileLayout = true;

                    if (!string.IsNullOrWhiteSpace(profileInfo.photoURL))
                    {
                        // The URL is passed through FormatToSecureUrl before binding, and the
                        // circle transformation makes the image loader crop it to a round avatar.
                        var newUrl = Utils.Utils.FormatToSecureUrl(profileInfo.photoURL);
                        ProfileImageURL = newUrl;
                        ProfileImageList = new List<ITransformation> { new CircleTransformation() };
                        ProfileImageView = true;
                    }
                }
                else
                {
                    ProfileImageView = false;
                }

                // ProfileLayout is turned on by either a photo or a name, so the header shows if
                // at least one is present, and stays hidden when profileInfo is null.
                if (isNamePresent)
                {
                    ProfileLayout = true;
                    ProfileName = Utils.Utils.GetSocialHelloText(profileInfo);

                    ProfileNameVisible = true;
                }
            }
        }
    }
}
