/*
 * Drives a login screen that validates a typed user ID and password, offers biometric sign-in and,
 * on Android, smart lock, and hands off to social providers. InitAsync must run first: it sets
 * placeholders, decides which biometric controls show, fetches the social blacklist for the
 * selected country, may start a biometric login by itself, and builds the social buttons. Each
 * login path builds credentials, calls the login service, turns the reply into a
 * LoginResponseState with a path-specific parser, and passes it to HandleStandardLogin. That
 * switch leads to navigation, dialogs or follow-up calls, some of which loop back into it. State
 * is shared through bound properties, cached stored credentials, the stored onboarding info and
 * global AppValues.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
    /// <summary>
    /// Bindable state and commands for the login page. Most setters raise a change event on every
    /// assignment. UserID, Password and the error properties raise it only when the value really
    /// changes.
    /// </summary>
    public class LoginSelectionViewModel : BaseViewModel
    {

        #region variables

        /// <summary>
        /// Starts true and is set back to true by displaySocialLogins. Within this class it is
        /// cleared only when the country blacklist holds exactly five entries.
        /// </summary>
        private bool isSocialLoginAllowed = true;
        private bool _showFBbutton = true;
        private bool _showGooglebutton = true;
        private bool _showAmazonbutton = true;
        private bool _showTwitterbutton = true;
        /// <summary>
        /// Cached copy of the stored biometric credentials. hasBiometericCredentials and the
        /// IsCredentialsAvailable getter refresh it, and TouchIDLoginCommandAsync reads it to fill
        /// the form. It stays null until one of those runs.
        /// </summary>
        private UserCredentialsType _biometricCred;
        private string loginUserID = string.Empty;
        private string userNameHint = string.Empty;
        private string passwordFieldHint = string.Empty;
        private string loginPassword = string.Empty;
        private bool _isSocialStackVisible = true;
        private string _enableBiometricTypeText = "";
        private string _useBiometricTypeText = "";
        private bool isCredentialsAvailable = true;
        private string showMoreSocialLoginText = AppStringResources.more_options;
        /// <summary>
        /// Navigation context received through InitAsync. SignUpCommandAsync and
        /// createOnBoardingNaivgationInfo copy its tracking number and page types into new
        /// navigation info. It stays null when the page was opened without one.
        /// </summary>
        public OnBoardingNavigationInfo onBoardingNavigationInfo;
        /// <summary>
        /// Set to true by SmartLockLogin once smart lock returns credentials. ValidatePageAsync
        /// passes its negation to IsSmartlockAvailable, so it steers the Android login path.
        /// </summary>
        private bool _smartLockCredAvailable;
        private bool _showAppleButton;
        private string userIdError;
        private string passwordError;
        private string _userIdErrorMessage;
        private string _passwordError;
        private bool _isBiometricEnabled;
        private bool _isBiometricSectionVisible;
        private bool _enableBiometricAuthentication;
        private bool _displayBiometricAuthenticationButton;
        private ObservableCollection<SocialProviderModel> _socialOptions;
        private ObservableCollection<string> accessibleInstructions;

        private readonly IBiometricService _biometricService;
        private readonly ISoftInputService _softInputService;
        private readonly ILoginService _loginService;
        private readonly ISocialLoginService _socialService;
        private readonly ISecureCredential _secureCredentialService;
        private readonly IVoiceOverService _voiceOverService;
        private readonly ILoginSelectionViewModelService _myChoiceUtility;
        private readonly IPreferencesService _preferencesService;
        private readonly ISocialMedia _socialMedia;
        private readonly IAutofillService _autofillService;
        private readonly ISmartLockService _smartLockService;
        private readonly ISignInService _signInService;
        private readonly IUserProfileService _userProfileService;

        #endregion

        #region Getter/Setters

        //Setters for se sindividual social button visibility
        public bool IsSocialLoginAllowed
        {
            get { return isSocialLoginAllowed; }
            set { isSocialLoginAllowed = value; OnPropertyChanged(nameof(IsSocialLoginAllowed)); }
        }
        public bool ShowFBbutton
        {
            get { return _showFBbutton; }
            set { _showFBbutton = value; OnPropertyChanged(nameof(ShowFBbutton)); }
        }
        public bool ShowGooglebutton
        {
            get { return _showGooglebutton; }
            set { _showGooglebutton = value; OnPropertyChanged(nameof(ShowGooglebutton)); }
        }
        public bool ShowAmazonbutton
        {
            get { return _showAmazonbutton; }
            set { _showAmazonbutton = value; OnPropertyChanged(nameof(ShowAmazonbutton)); }
        }
        public bool ShowTwitterbutton
        {
            get { return _showTwitterbutton; }
            set { _showTwitterbutton = value; OnPropertyChanged(nameof(ShowTwitterbutton)); }
        }
        public bool ShowAppleButton
        {
            get { return _showAppleButton; }
            set { _showAppleButton = value; OnPropertyChanged(nameof(ShowAppleButton)); }
        }
        public string UserIdError
        {
            get => userIdError;
            private set
            {
                // Notifies only on a real change. ValidatePageAsync clears the backing field
                // first, so assigning the same message again still counts as a change and raises
                // the event.
                if (userIdError != value)
                {
                    userIdError = value;
                    OnPropertyChanged(nameof(UserIdError));
                }
            }
        }
        public string PasswordError
        {
            get => passwordError;
            private set
            {
                if (passwordError != value)
                {
                    passwordError = value;
                    OnPropertyChanged(nameof(PasswordError));
                }
            }
        }
        public string UserID
        {
            get { return loginUserID; }
            set
            {
                // Skipping equal values avoids extra change events when smart lock or biometric
                // code writes the same ID back.
                if (loginUserID != value)
                {
                    loginUserID = value;
                    OnPropertyChanged(nameof(UserID));
                }
            }
        }
        public string UserNameHint
        {
            get { return userNameHint; }
            set
            {
                userNameHint = value;
                OnPropertyChanged(nameof(UserNameHint));
            }
        }
        public string PasswordFieldHint
        {
            get { return passwordFieldHint; }
            set
            {
                passwordFieldHint = value;
                OnPropertyChanged(nameof(PasswordFieldHint));
            }
        }
        public string PasswordLabelHint
        {
            get
            {
              // The character class matches a literal asterisk, and every one is replaced by a
              // colon, with a leading space for languages that want one. Example: "Password*"
              // becomes "Password :" in such a language and "Password:" otherwise.
              return  System.Text.RegularExpressions.Regex.Replace(AppStringResources.password_label_hint,"[*]",Utils.DoesLanguageIncludeSpaceBeforeColon() ? " :" : ":");

            }
        }
        public string UserIdErrorMessage
        {
            get => _userIdErrorMessage;
            private set
            {
                if (_userIdErrorMessage != value)
                {
                    _userIdErrorMessage = value;
                    OnPropertyChanged(nameof(UserIdErrorMessage));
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
                    OnPropertyChanged(nameof(Password));
                }
            }
        }
        public string PasswordErrorMessage
        {
            get => _passwordError;
            private set
            {
                if (_passwordError != value)
                {
                    _passwordError = value;
                    OnPropertyChanged(nameof(PasswordErrorMessage));
                }
            }
        }
        public bool IsBiometricEnabled
        {
            get => _isBiometricEnabled;
            set
            {
                _isBiometricEnabled = value;
                OnPropertyChanged(nameof(IsBiometricEnabled));
            }
        }
        public bool IsBiometricSectionVisible
        {
            get => _isBiometricSectionVisible;
            set
            {
                _isBiometricSectionVisible = value;
                OnPropertyChanged(nameof(IsBiometricSectionVisible));
            }
        }
        public bool IsSocialStackVisible
        {
            get => _isSocialStackVisible;
            set
            {
                _isSocialStackVisible = value;
                OnPropertyChanged(nameof(IsSocialStackVisible));
            }
        }
        public bool DisplayBiometricAuthenticationSwitch
        {
            get => _enableBiometricAuthentication;
            private set
            {
                _enableBiometricAuthentication = value;
                OnPropertyChanged(nameof(DisplayBiometricAuthenticationSwitch));
            }
        }
        public bool DisplayBiometricAuthenticationButton
        {
            get => _displayBiometricAuthenticationButton;
            private set
            {
                _displayBiometricAuthenticationButton = value;
                OnPropertyChanged(nameof(DisplayBiometricAuthenticationButton));
            }
        }
        /// <summary>
        /// Reads false when no voice-over service was injected, so the placeholder helpers get the
        /// non-accessible text.
        /// </summary>
        public bool IsInAccessibilityMode => _voiceOverService != null && _voiceOverService.IsVoiceOverEnabled;

        public string EnableBiometricTypeText
        {
            get => _enableBiometricTypeText;
            set
            {
                _enableBiometricTypeText = value;
                OnPropertyChanged(nameof(EnableBiometricTypeText));
            }
        }
        public string UseBiometricTypeText
        {
            get => _useBiometricTypeText;
            set
            {
                _useBiometricTypeText = value;
                OnPropertyChanged(nameof(UseBiometricTypeText));
            }
        }
        public bool IsCredentialsAvailable
        {
            get
            {
                // The getter ignores the field's earlier value and recomputes from the credential
                // store on every read, refreshing _biometricCred as well. It is true only when
                // both the stored user ID and the stored password are non-blank. The setter just
                // stores the value and raises the event, so bindings re-read this computed result.
                _biometricCred = _secureCredentialService.GetBiometricCredentials();
                isCredentialsAvailable = !string.IsNullOrWhiteSpace(_biometricCred?.userID) &&
                        !string.IsNullOrWhiteSpace(_biometricCred?.password) ? true : false;
                return isCredentialsAvailable;
            }
            set
            {
                isCredentialsAvailable = value;
                OnPropertyChanged(nameof(IsCredentialsAvailable));
            }
        }
        public string ShowMoreSocialLoginText
        {
            get => showMoreSocialLoginText;
            set
            {
                showMoreSocialLoginText = value;
                OnPropertyChanged(nameof(ShowMoreSocialLoginText));
            }
        }
        public ObservableCollection<SocialProviderModel> SocialOptions
        {
            get => _socialOptions;
            set
            {
                _socialOptions = value;
                OnPropertyChanged(nameof(SocialOptions));
            }
        }
        public ObservableCollection<string> AccessibleInstructions
        {
            get => accessibleInstructions;
            set
            {
                accessibleInstructions = value;
                OnPropertyChanged(nameof(AccessibleInstructions));
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of a command property builds a new Command that wraps the matching async
        /// handler. The handlers run on the thread that executes the command.
        /// </summary>
        public ICommand SubmitLoginCommand => new Command(async () => await SubmitLoginCommandAsync());

        public ICommand ForgotIDCommand => new Command(async () => await ForgotIDCommandAsync());

        public ICommand UtaCommand => new Command(async () => await UtaCommandAsync());

        public ICommand SignUpCommand => new Command(async () => await SignUpCommandAsync());

        public ICommand TouchIdCommand => new Command(async () => await TouchIDLoginCommandAsync());

        /// <summary>
        /// The command parameter is cast to SocialProviders inside SocialLoginCommandAsync, so the
        /// view must bind a value of that enum as the parameter.
        /// </summary>
        public ICommand SocialLoginCommand => new Command(async (object sender) => await SocialLoginCommandAsync(sender));


        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the injected services. No service is called until InitAsync runs.
        /// </summary>
        public LoginSelectionViewModel(
                    IBiometricService biometricService,
                    ISoftInputService softInputService,
                    ILoginService loginService,
                    ISocialLoginService socialLoginService,
                    ISecureCredential secureCredentialService,
                    IVoiceOverService voiceOverService,
                    ILoginSelectionViewModelService myChoiceUtility,
                    IPreferencesService preferencesService,
                    ISocialMedia socialMedia,
                    IAutofillService autofillService,
                    ISmartLockService smartLockService,
                    ISignInService signInService,
                    IUserProfileService userProfileService
            )
        {
            _biometricService = biometricService;
            _softInputService = softInputService;
            _loginService = loginService;
            _socialService = socialLoginService;
            _secureCredentialService = secureCredentialService;
            _voiceOverService = voiceOverService;
            _myChoiceUtility = myChoiceUtility;
            _preferencesService = preferencesService;
            _socialMedia = socialMedia;
            _autofillService = autofillService;
            _smartLockService = smartLockService;
            _signInService = signInService;
            _userProfileService = userProfileService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// CreateSocialOptions runs last because it reads ShowAppleButton, which
        /// RetrieveAvailableSocialMedia sets through displaySocialLogins. The automatic biometric
        /// or smart lock attempt runs before navigationData is stored.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            PlaceholderUpdateForAccessibility();
            SetUpBiometric();
            await RetrieveAvailableSocialMedia();
            await ShowBiometricAuthenticationIfEnabledAsync();
            // Navigation data of any other type, including null, leaves the stored onboarding info
            // as it was.
            if (navigationData is OnBoardingNavigationInfo onBoardingInfo)
            {
                onBoardingNavigationInfo = onBoardingInfo;
            }
            IsSocialStackVisible = true ;
            CreateSocialOptions();
        }

        private async Task ForgotIDCommandAsync()
        {
            // Clears earlier validation messages from the accessible error list before the sheet
            // opens.
            AccessibleInstructions = null;
            // IndexOf maps the chosen text back to its position, so the switch depends on the
            // order of this localized resource array. Cancel or dismissal gives text outside the
            // list (index -1), and then nothing happens. Positions past 1 are ignored as well.
            List<string> ForgottonLogInOptions = ResourceReader.GetArrays("forgotIdPasswordOptionsList2", AppValues.TranslationCulture);
            string SelectedOption = await DialogService.DisplayActionSheetAsync(AppStringResources.forgot_login, AppStringResources.cancel_button_text, null, ForgottonLogInOptions.ToArray());
            switch (ForgottonLogInOptions.IndexOf(SelectedOption))
            {
                case 0:
                    await NavigationService.PushAsync(new SendATempPasswordPage(new SendTempPasswordViewModel()));
                    break;
                case 1:
                    await NavigationService.PushAsync(new ReminderEmail(new ReminderEmailViewModel()));
                    break;
            }
        }

        private async Task SocialLoginCommandAsync(object socialProviders)
        {
            try
            {
                // The tap lock is released on the success path, and by the catch block if
                // LoginAsync or the callback throws. The 500 ms delay keeps repeated
                // taps out right after a login finishes.
                if (TapLockUtility.AcquireTapLock())
                {
                    // The provider's response string goes to LanribexResponseCallbackAsync, which
                    // does nothing for a null or empty value.
                    string response = await _socialService.LoginAsync((SocialProviders)socialProviders);
                    await LanribexResponseCallbackAsync(response);
                   
                    await Task.Delay(500);
                    TapLockUtility.ReleaseTapLock();
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "SocialLoginCommandAsync");
                TapLockUtility.ReleaseTapLock();
                // The dialog call is not awaited, so the handler returns while the alert is still
                // showing.
                DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }
        private async Task TouchIDLoginCommandAsync()
        {
            // The cached credentials must have been loaded by hasBiometericCredentials or
            // IsCredentialsAvailable for the masked ID in the prompt to name a user.
            string maskedUserID = Utils.GetMaskedUserId(_biometricCred?.userID);
            string biometricUsageDescription = AppStringResources.BiometricUsageDescription + maskedUserID;

            // On Android the service takes a success callback and a failure callback. Elsewhere it
            // returns a pair: the first item is a success flag and the second a BiometricStatus,
            // and both must indicate success. In either case UserID and Password are filled from
            // the cache only after a successful check.
            if (Device.RuntimePlatform == Device.Android)
            {
                await _biometricService.Authenticate(async () =>
                {
                    UserID = _biometricCred?.userID;
                    Password = _biometricCred?.password;
                    await LoginWithBiometricAsync();
                }, FailureActionForBiometricsAsync, biometricUsageDescription);
            }
            else
            {
                var result = await _biometricService.Authenticate(biometricUsageDescription);
                if (result.Item1 && result.Item2 == BiometricStatus.Success)
                {
                    UserID = _biometricCred?.userID;
                    Password = _biometricCred?.password;
                    await LoginWithBiometricAsync();
                }
                else
                {
                    await FailureActionForBiometricsAsync(result.Item2);
                }
            }

        }
        private async Task UtaCommandAsync()
        {
            try
            {
                // Errors from building or opening the URL are only handed to the exception
                // handler. The user sees no dialog.
                string url = LoginSelectionViewModelUtility.UTAUrl();
                await LoadUrlInLauncherAsync(url);
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "UtaCommandAsync");
            }
        }
        private async Task SignUpCommandAsync()
        {
            // The analytics event is sent before navigation starts, so it is reported even if the
            // push fails.
            ReportAnalytics("onCompleteEvent", "22.8.1", null);

            AccessibleInstructions = null;
            OnBoardingNavigationInfo onBoardingNavInfo;

            // The tests run in this order: tracking number with target page, origin page, tracking
            // number alone, then nothing stored. Every branch records the current page's type.
            // Example: stored info with only TrackingNumber set fails the first two tests and
            // yields tracking number plus current page type.
            if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.NavigateToPageType != null
                && onBoardingNavigationInfo?.TrackingNumber != null)
            {
                onBoardingNavInfo = new OnBoardingNavigationInfo(onBoardingNavigationInfo?.TrackingNumber,
                    NavigationService?.CurrentPage.GetType(),
                    onBoardingNavigationInfo?.NavigateToPageType);
            }
            else if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.NavigatingFromType != null)
            {
                onBoardingNavInfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType(),
                    onBoardingNavigationInfo?.NavigatingFromType);
            }
            else if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.TrackingNumber != null)
            {
                onBoardingNavInfo = new OnBoardingNavigationInfo(onBoardingNavigationInfo?.TrackingNumber,
                    NavigationService?.CurrentPage.GetType());
            }
            else
            {
                onBoardingNavInfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType());
            }
            BaseView Page = new OnboardingWebview(WebviewType.Register);
            await NavigationService?.PushAsync(Page, onBoardingNavInfo);
        }

        /// <summary>
        /// Value changed on submit login command
        /// </summary>
        public async Task SubmitLoginCommandAsync()
        {
            // IsBusy stays true while validation and any login it starts are running.
            _softInputService.HideKeyboard();
            IsBusy = true;
            await ValidatePageAsync();
            IsBusy = false;
        }
        public async Task ValidatePageAsync()
        {
            // Writing the backing fields raises no change event. It does let the notifying setters
            // below treat a repeated message as new. The final checks on UserIdError and
            // PasswordError therefore pass whenever none of the error branches ran.
            userIdError = string.Empty;
            passwordError = string.Empty;

            // The case where both are missing is tested first, so one dialog lists both messages
            // on separate lines and AccessibleInstructions holds both for screen readers.
            if (!LoginSelectionViewModelUtility.IsValidUserId(UserID) && !LoginSelectionViewModelUtility.IsValidPassword(Password))
            {
                UserIdError = AppStringResources.login_user_id_required;
                PasswordError = AppStringResources.login_password_required;
                //Combined_error_stack
                AccessibleInstructions = new ObservableCollection<string>() { UserIdError, PasswordError };
                await DialogService.DisplayAlertAsync("", UserIdError + "\n" + PasswordError, AppStringResources.ok);
            }
            else if (!LoginSelectionViewModelUtility.IsValidUserId(UserID))
            {
                UserIdError = AppStringResources.login_user_id_required;
                AccessibleInstructions = new ObservableCollection<string>() { UserIdError };
                await DialogService.DisplayAlertAsync("", UserIdError, AppStringResources.ok);
            }
            else if (!LoginSelectionViewModelUtility.IsValidPassword(Password))
            {
                PasswordError = AppStringResources.login_password_required;
                AccessibleInstructions = new ObservableCollection<string>() { PasswordError };
                await DialogService.DisplayAlertAsync("", PasswordError, AppStringResources.ok);

            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                // Example: after SmartLockLogin filled the form, isAndroidNuget is false; on
                // Android 7, isEssentialError is true. IsSmartlockAvailable decides from these two
                // flags whether to use the smart lock path, which also saves the credentials on
                // success.
                bool isAndroidNuget = !_smartLockCredAvailable;
                bool isEssentialError = DeviceInfo.Version.Major < 8;

                if (LoginSelectionViewModelUtility.IsSmartlockAvailable(isAndroidNuget, isEssentialError))
                {
                    await LoginWithSmartLockAsync();
                }
                else if (
                    string.IsNullOrEmpty(UserIdError) && string.IsNullOrEmpty(PasswordError))
                {
                    // The autofill commit happens only on the non-smart-lock Android path, just
                    // before the standard login.
                    _autofillService?.Commit();
                    await LoginWithUPSIDAsync();
                }
            }
            else if (string.IsNullOrEmpty(UserIdError) && string.IsNullOrEmpty(PasswordError))
            {
                await LoginWithUPSIDAsync();
            }
        }

        /// <summary>
        /// When smart lock returns credentials, they replace UserID and Password, and the flag
        /// tells later validation that smart lock supplied them. A null result changes nothing.
        /// </summary>
        public async Task SmartLockLogin()
        {
            // search for smart lock credentials
            var credentialsAsyncList = await _smartLockService?.RequestCredentialsAsync(UserID, Password);
            if (credentialsAsyncList != null)
            {
                UserID = credentialsAsyncList.userID;
                Password = credentialsAsyncList.password;
                _smartLockCredAvailable = true;
            }
        }


        /// <summary>
        /// This is the function that sets up the Touch ID / Face ID you can login via
        /// </summary>
        private void SetUpBiometric()
        {
            // The section stays hidden for hardware without a biometric type, for Android before 5
            // and for iOS before 11. Example: an iOS 10 device with biometric hardware returns at
            // the third check.
            BiometricType biometricType = _biometricService.SupportedBiometricType();

            if (biometricType == BiometricType.none)
            {
                return;
            }

            //earlier than android version 5, biometrics not supported
            if (Device.RuntimePlatform == Device.Android && DeviceInfo.Version.Major < 5)
            {
                return;
            }

            // earlier than ios version 11, biometric not supported
            if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Version.Major < 11)
            {
                return;
            }

            IsBiometricSectionVisible = true;

            // Without stored credentials the view offers a switch to enable biometrics. With them
            // it shows a button to sign in directly. Both texts come from the utility for this
            // biometric type and platform.
            if (!hasBiometericCredentials())
            {
                DisplayBiometricAuthenticationSwitch = true;
                EnableBiometricTypeText = LoginSelectionViewModelUtility.BiometricEnabledText(biometricType, Device.RuntimePlatform);
            }
            else
            {
                DisplayBiometricAuthenticationButton = true;
                UseBiometricTypeText = LoginSelectionViewModelUtility.BiometricUseText(biometricType, Device.RuntimePlatform);
            }
        }
        private async Task ShowBiometricAuthenticationIfEnabledAsync()
        {
            // Starts a biometric login without user action when stored credentials exist and the
            // device supports a biometric type. Otherwise, only on Android below version 8, it
            // asks smart lock to prefill the form.
            if (hasBiometericCredentials() &&
                DeviceRunTimeBiometricPlatform() != BiometricType.none)
            {
                await TouchIDLoginCommandAsync();
            }
            else if (Device.RuntimePlatform == Device.Android && DeviceInfo.Version.Major < 8)
            {
                await SmartLockLogin();
            }
        }
        private async Task RetrieveAvailableSocialMedia()
        {
            Progress.Show(AppStringResources.loading);
            // The selected locale's country code picks the blacklist. displaySocialLogins then
            // updates the button flags from the result.
            displaySocialLogins(await _socialMedia.GetSocialMediaBlackListedCountriesAsync(AppValues.SelectedLocale.Country));
            Progress.Dismiss();
        }
        private void CreateSocialOptions()
        {
            // The Apple flag set by displaySocialLogins decides whether that option is built, and
            // the utility adds automation and accessibility settings to each option.
            ObservableCollection<SocialProviderModel> socialOptions = LoginSelectionViewModelUtility.CreateSocialOptions(ShowAppleButton, AppValues.SelectedLocale);
            SocialOptions = LoginSelectionViewModelUtility.SetAutomation_AccessibilityForSocialLoginButtons(socialOptions);
        }

        /// <summary>
        /// this is the function the disables the appropriate social login button per the blacklisting service gives us 
        /// </summary>
        private void displaySocialLogins(MediaBlackList sociallogins)
        {
            // When the utility reports the list as null, the method returns before any reset. The
            // flags keep their field defaults: all true except the Apple button, which is false.
            if (LoginSelectionViewModelUtility.IsMediaBlackListNull(sociallogins))
                return;

            // All flags are reset first, so each call starts from a clean state. The Apple button
            // is offered only on iOS.
            ShowGooglebutton = ShowTwitterbutton = ShowAmazonbutton = ShowFBbutton = true;
            ShowAppleButton = DeviceInfo.Platform == DevicePlatform.iOS;
            IsSocialLoginAllowed = true;

            // Only the entry for the "CN" country code is consulted. For any other selected
            // country, every button reset above stays visible.
            if (AppValues.SelectedLocale.Country == "CN")
            {
                // A list of exactly five entries hides every button and turns social login off
                // altogether.
                if (sociallogins?.SocialMediaBlackList?.CN?.Count == 5)
                {
                    IsSocialLoginAllowed = false;
                    ShowGooglebutton = ShowTwitterbutton = ShowAmazonbutton = ShowFBbutton = ShowAppleButton = false;
                }
                else if (sociallogins?.SocialMediaBlackList?.CN != null)
                {
                    // When CN is null, no provider is hidden.
                    foreach (var item in sociallogins?.SocialMediaBlackList?.CN)
                    {
                        // Names are matched exactly and case-sensitively, and unknown names are
                        // skipped. Example: entries "FB" and "AZ" set ShowFBbutton and
                        // ShowAmazonbutton to false while the other flags keep their reset values.
                        if (item.Name.Equals("FB"))
                            ShowFBbutton = false;
                        else if (item.Name.Equals("G+"))
                            ShowGooglebutton = false;
                        else if (item.Name.Equals("AZ"))
                            ShowAmazonbutton = false;
                        else if (item.Name.Equals("TW"))
                            ShowTwitterbutton = false;
                        else if (item.Name.Equals("AP"))
                            ShowAppleButton = false;
                    }
                }
            }
        }
        private async  Task FailureActionForBiometricsAsync(BiometricStatus status)
        {
            // A cancel hides the biometric button and shows no dialog.
            if (status == BiometricStatus.Cancelled)
            {
                DisplayBiometricAuthenticationButton = false;
                return;
            }
            string authenticationFailureMessage = LoginSelectionViewModelUtility.ParseBiometricStatusToErrorMessage(status);
            // The utility returns null for statuses that need no message, and in that case no
            // dialog appears.
            if (authenticationFailureMessage != null)
                await DialogService.DisplayAlertAsync(ErrorStringResources.ERROR_HEADER, authenticationFailureMessage, AppStringResources.ok);
        }
        
        private void PlaceholderUpdateForAccessibility()
        {
            // IsInAccessibilityMode is read once here, so the hints do not follow later changes to
            // voice-over.
            PasswordFieldHint = LoginSelectionViewModelUtility.PasswordFieldHintStringUpdate(IsInAccessibilityMode);

            UserNameHint = LoginSelectionViewModelUtility.UserNameHintStringUpdate(IsInAccessibilityMode);
        }
        private void saveState(UserCredentialsType userCredentials)
        {
            // set biometric user preferences
            _preferencesService.SetBool(AppConstants.IS_BIOMETRIC_ENABLED, IsBiometricEnabled);

            AppValues.UserCred = userCredentials;
            AppValues.UserID = UserID;

            App.States.UserId = UserID;
        }
        private void ResetLoginForm()
        {
            UserID = string.Empty;
            Password = string.Empty;
        }
        private async Task LoginWithUPSIDAsync()
        {
            // The values are copied into a new object before ResetLoginForm clears the bound
            // fields. Clearing therefore does not change the request, and the form is empty
            // afterwards whatever the outcome.
            UserCredentialsType userCredentials = new UserCredentialsType
            {
                userID = UserID,
                password = Password
            };

            saveState(userCredentials);

            ResetLoginForm();

            Progress.Show(AppStringResources.logging_in_msg);

            LoginServiceResponse response = await _loginService?.LoginToMyDalsalor(userCredentials);

            // Assigned even when the response lacks it, so a missing value leaves null in
            // AppValues.
            AppValues.LegalAgreementURL = response?.LoginSubmitUserIdResponse?.LoginResponse?.LegalAgreementURL;

            Progress.Dismiss();

            LoginResponseState loginResponseState = LoginSelectionViewModelUtility.ParseLoginResponse(response);

            await HandleStandardLogin(loginResponseState, response?.LoginSubmitUserIdResponse?.LoginResponse);
        }

        /// <summary>
        /// Follows the same steps as LoginWithUPSIDAsync but with the smart lock parser. On SUCCESS
        /// it asks smart lock to save the credentials before the shared handling.
        /// </summary>
        private async Task LoginWithSmartLockAsync()
        {
            UserCredentialsType userCredentials = new UserCredentialsType
            {
                userID = UserID,
                password = Password
            };

            saveState(userCredentials);

            ResetLoginForm();

            Progress.Show(AppStringResources.logging_in_msg);

            LoginServiceResponse response = await _loginService?.LoginToMyDalsalor(userCredentials);

            AppValues.LegalAgreementURL = response?.LoginSubmitUserIdResponse?.LoginResponse?.LegalAgreementURL;

            Progress.Dismiss();

            LoginResponseState loginResponseState = LoginSelectionViewModelUtility.ParseSmartlockLoginResponse(response);

            if (loginResponseState == LoginResponseState.SUCCESS)
            {
                await _smartLockService?.AuthenticateToSaveCredentialsAsync(true);
            }

            await HandleStandardLogin(loginResponseState, response?.LoginSubmitUserIdResponse?.LoginResponse);
        }
        /// <summary>
        /// Unlike the form logins, it neither saves state nor clears the form, and it leaves the
        /// legal agreement URL alone. UserID and Password still hold the stored credentials
        /// afterwards.
        /// </summary>
        private async Task LoginWithBiometricAsync()
        {
            Progress.Show(AppStringResources.logging_in_msg);

            UserCredentialsType userCredentials = new UserCredentialsType
            {
                userID = UserID,
                password = Password
            };

            LoginServiceResponse response = await _loginService?.LoginToMyDalsalor(userCredentials);

            Progress.Dismiss();

            LoginResponseState loginResponseState = LoginSelectionViewModelUtility.ParseBiometricLoginResponse(response);

            await HandleStandardLogin(loginResponseState, response?.LoginSubmitUserIdResponse?.LoginResponse);
        }
        private async Task DalsalorSocialLoginAsync()
        {
            Progress.Show(AppStringResources.please_wait);

            // The social login takes no argument here. It runs after LanribexResponseCallbackAsync
            // has stored the provider response in AppValues.
            LoginServiceResponse response = await _loginService?.LoginWithSocialIdentity();

            Progress.Dismiss();

            AppValues.LegalAgreementURL = response?.LoginWithSocialIdentityResposne?.LoginResponse?.LegalAgreementURL;

            LoginResponseState loginResponseState = LoginSelectionViewModelUtility.ParseSocialLoginResponse(response);

            await HandleStandardLogin(loginResponseState, response?.LoginWithSocialIdentityResposne?.LoginResponse);
        }

        private async Task SubmitLoginAcceptTermsAndConditions()
        {
            Progress.Show(AppStringResources.please_wait);

            LoginAcceptTermsAndConditionsResponseExt response = await LoginHandler.LoginAcceptTermsAndConditions();

            Progress.Dismiss();

            AppValues.LegalAgreementURL = response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.LegalAgreementURL;

            LoginResponseState loginAcceptTermsAndConditionsResponse = LoginSelectionViewModelUtility.ParseLoginAcceptTermsAndConditionsResponse(response);

            // The result goes back into HandleStandardLogin, so another
            // INVALID_TERMS_AND_CONDITIONS state triggers another acceptance call.
            await HandleStandardLogin(loginAcceptTermsAndConditionsResponse, response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse);
        }

        private async Task HandleStandardLogin(LoginResponseState loginResponseState, LoginResponseType response)
        {
            // Every login path ends here, including the terms step, which re-enters it. States
            // without a case fall to default and show the message mapped from that state's code.
            switch (loginResponseState)
            {
                case LoginResponseState.SUCCESS:
                    await HandleSuccessfulLogin();
                    break;
                case LoginResponseState.MOBILE_NUMBER_MISMATCH:
                    // A mobile number mismatch shows only the generic system-unavailable text.
                    await DialogService.DisplayAlertAsync(ErrorStringResources.ERROR_HEADER,
                        AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                    break;
                case LoginResponseState.ACCELERATED:
                    await Accelerated();
                    break;
                case LoginResponseState.INVALID_TERMS_AND_CONDITIONS:
                    await SubmitLoginAcceptTermsAndConditions();
                    break;
                case LoginResponseState.BIOMETRIC_FAILED_PASSWORD_CHANGED:
                    await BiometricLoginFailureAsync();
                    break;
                case LoginResponseState.NEW_SOCIAL_ACCOUNT:
                    // A new social account goes to the linking page with navigation info built
                    // from the stored onboarding context.
                    OnBoardingNavigationInfo onboardingNavinfo = createOnBoardingNaivgationInfo();
                    await NavigationService.PushAsync(new LinkSocialLoginPage(), onboardingNavinfo);
                    break;
                case LoginResponseState.PASSWORD_EXPIRED:
                    // Must reset password to continue (password expired scenario)
                    CreateANewPasswordPage page = new CreateANewPasswordPage();
                    // The new page's view model is initialized with no data before the push.
                    await (page.BindingContext as BaseViewModel).InitAsync(null);
                    await NavigationService.PushAsync(page);
                    break;
                case LoginResponseState.PASSWORD_INVALID:
                    await PasswordInvalidAsync(loginResponseState);
                    break;
                case LoginResponseState.USER_LOCKED:
                    await UserLockedOutAsync(loginResponseState);
                    break;
                case LoginResponseState.UNCONFIRMED_EMAIL_UNCONFIRMED:
                case LoginResponseState.UNCONFIRMED_EMAIL_INVALID_LEGACY_URL:
                    await UserUnconfirmedEmailAsync(response);
                    break;
                default:
                    string errorMessage = GetErrorMessage(loginResponseState);
                    await DialogService.DisplayAlertAsync("", errorMessage, AppStringResources.ok);
                    break;
            }
        }
        async Task PushBackToTrackingDetailsAfterPoppingToRoot()
        {
            // The tracking number and nickname are read from the previous page's view model before
            // PopToRootAsync removes that page. A new details page is then pushed on top of the
            // root.
            TrackingDetailsViewModel viewModel = (TrackingDetailsViewModel)NavigationService.PreviousPage.BindingContext;
            TrackRequestInfo requestObj = new TrackRequestInfo()
            {
                TrackingNumber = viewModel.TrackingNumber,
                NickName = viewModel.Nickname
            };

            BaseView detailsPage = new TrackDetailsPage();

            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(detailsPage, requestObj);
        }

        /// <summary>
        /// The first and second branches both pass NavigateToPageType.
        /// SignUpCommandAsync builds the same kinds of objects from different fields.
        /// </summary>
        OnBoardingNavigationInfo createOnBoardingNaivgationInfo()
        {
            OnBoardingNavigationInfo onboardingNavinfo;

            if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.NavigateToPageType != null && onBoardingNavigationInfo?.TrackingNumber != null)
            {
                onboardingNavinfo = new OnBoardingNavigationInfo(onBoardingNavigationInfo?.TrackingNumber,
                    NavigationService?.CurrentPage.GetType(), onBoardingNavigationInfo?.NavigateToPageType);
            }
            else if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.NavigateToPageType != null)
            {
                onboardingNavinfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType(),
                    onBoardingNavigationInfo?.NavigateToPageType);
            }
            else if (onBoardingNavigationInfo != null && onBoardingNavigationInfo?.TrackingNumber != null)
            {
                onboardingNavinfo = new OnBoardingNavigationInfo(onBoardingNavigationInfo?.TrackingNumber,
                    NavigationService?.CurrentPage.GetType());
            }
            else
            {
                // Used when no onboarding info was stored or none of its fields are set: only the
                // current page type is recorded.
                onboardingNavinfo = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType());
            }

            return onboardingNavinfo;
        }

        private async Task BiometricLoginFailureAsync()
        {
            string biometricErrorMessage = String.Empty;
            // Stored credentials are removed first. The use-text for the current biometric type is
            // then compared against three known texts to pick the matching disabled message. If
            // none matches, the dialog body is empty.
            _secureCredentialService.RemoveBiometricCredentials();

            var biometricType = LoginSelectionViewModelUtility.BiometricUseText(DeviceRunTimeBiometricPlatform(), Device.RuntimePlatform);
            if (biometricType.Equals(AppStringResources.UseFaceId))
                biometricErrorMessage = AppStringResources.faceID_disabled;
            else if (biometricType.Equals(AppStringResources.UseTouchId))
                biometricErrorMessage = AppStringResources.touchID_disabled;
            else if (biometricType.Equals(AppStringResources.use_fingerprint))
                biometricErrorMessage = AppStringResources.fingerprint_disabled;


            // The setter raises the change event, so bindings re-read the getter, which recomputes
            // availability from the credential store.
            IsCredentialsAvailable = false;

            _preferencesService.SetBool(AppConstants.IS_BIOMETRIC_ENABLED, false);

            await DialogService.DisplayAlertAsync(AppStringResources.cannot_process_login, biometricErrorMessage, AppStringResources.ok);

            // Logs out after the user has closed the dialog.
            LoginHandler.Logout();
        }
        private async Task Accelerated()
        {
            // Example: locale language "EN" and country "us" give loc=en_US. The domain switches
            // when the locale is Spanish for the US.
            string domain = Utils.IsES_USLocale() ? AppConstants.APP_WEB_DOMAIN_ES_US : AppConstants.APP_WEB_DOMAIN;

            string url = domain + string.Format("/lasso/login?loc={0}_{1}&returnto=shipmobile://www.shipmobile.example?acceleratedEnrollmentDone=TRUE",
                                                AppValues.SelectedLocale.Language.ToLower(),
                                                AppValues.SelectedLocale.Country.ToUpper());

            await LoadUrlInLauncherAsync(url);
        }

        public async Task UserLockedOutAsync(LoginResponseState loginResponseState)
        {
            // After the lock-out message, the forgot-login sheet opens so the user can recover
            // access.
            await DialogService.DisplayAlertAsync("", GetErrorMessage(loginResponseState), AppStringResources.ok);
            await ForgotIDCommandAsync();
        }
        public async Task UserUnconfirmedEmailAsync(LoginResponseType loginResponse)
        {
            // show progress
            Progress.Show(null);

            try
            {
                // The profile is looked up by the user ID from the login response. A null login
                // response sends a null ID.
                ProfileRetrieveUserInfoResponseExt profileUserInfoResponse = await _userProfileService.GetProfileUserInfoAsync(loginResponse?.DALSALORUserID);

                string email = profileUserInfoResponse?.ProfileRetrieveUserInfoResponse?.UserInformation?.EmailAddress;

                // Only a null profile response shows system unavailable. A response without an
                // email still gets the resend prompt, with a message built from a null address.
                if (profileUserInfoResponse != null)
                {
                    string alertMessage = string.Empty;

                    alertMessage = LoginSelectionViewModelUtility.GetEmailErrorMessage(email);

                    bool isAccepted = await DialogService.DisplayAlertAsync(string.Empty, alertMessage, AppStringResources.resend_email, AppStringResources.cancel_button_text);

                    if (isAccepted)
                    {
                        await HandleVerification(loginResponse, email);
                    }
                }
                else
                {
                    DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }

                // Navigation runs whether or not the user chose to resend, and after the alert on
                // a null profile.
                await HandleNavigation();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "UserUnconfirmedEmailAsync");
            }

            // Placed after the try/catch so the progress indicator closes for caught exceptions
            // too.
            Progress.Dismiss();
        }

        public async Task HandleVerification(LoginResponseType loginResponse, string email)
        {
            // The request carries the user ID from the login response and the current access token
            // as headers.
            Dictionary<string, string> headers = new Dictionary<string, string> {
                { "Username", loginResponse?.DALSALORUserID},
                { AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken }
                };

            ResendVerificationEmailResponse response = null;

            try
            {
                response = await _signInService.ResendVerificationEmailRequestGetAsync<ResendVerificationEmailResponse>(AppValues.SelectedLocale, headers);
            }
            catch (BadRequestException bre)
            {
                // A bad request can still carry a body. Parsing it lets VerifyResponse show the
                // server's own error message.
                var bReContent = bre.Content;
                if (!string.IsNullOrEmpty(bReContent))
                    response = LoginSelectionViewModelUtility.GetResponseFromFailedString(bReContent);
                ExceptionHandler.Handle(bre, "HandleVerification");
            }
            catch (Exception e)
            {
                // Generic error handler for HandleVerification 
                ExceptionHandler.Handle(e, "HandleVerification");
            }

            // Other failures leave response null. VerifyResponse then shows system unavailable,
            // because a null ResponseCode is not 0.
            VerifyResponse(response, email);
        }
        private void VerifyResponse(ResendVerificationEmailResponse response, string email)
        {

            // A server error in the first entry takes priority over the response code, and its
            // message is shown as is.
            if (!string.IsNullOrEmpty(response?.Response?.Errors?.FirstOrDefault()?.Code))
            {
                DialogService.DisplayAlert(string.Empty, response?.Response?.Errors?.FirstOrDefault()?.Message, AppStringResources.ok);

                return;
            }

            if (response?.ResponseCode == 0)
            {
                string verificationLink;

                // Example: ResponseCode 0 with an empty email gives the social-account variant of
                // the confirmation message.
                if (!string.IsNullOrEmpty(email))
                {
                    verificationLink = LoginSelectionViewModelUtility.ResendEmailConfirmationEmailMessage(email);
                }
                else
                {
                    verificationLink = LoginSelectionViewModelUtility.ResendSocialEmailConfirmationEmailMessage();
                }

                DialogService.DisplayAlert("", verificationLink, AppStringResources.ok);
            }
            else
            {
                DialogService.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        public async Task PasswordInvalidAsync(LoginResponseState loginResponseState)
        {
            // Every invalid-password result turns off the stored biometric preference before the
            // dialog opens.
            _preferencesService.SetBool(AppConstants.IS_BIOMETRIC_ENABLED, false);
            string Message = GetErrorMessage(loginResponseState);
            bool tryAgainClicked = await DialogService.DisplayAlertAsync("", Message, AppStringResources.forgot_login, AppStringResources.try_again);
            // When the dialog returns true, the forgot-login sheet opens. Otherwise the user stays
            // on the form.
            if (tryAgainClicked)
            {
                await ForgotIDCommandAsync();
            }
        }

        public string GetErrorMessage(LoginResponseState loginResponseState)
        {
            // Reverse lookup: the first entry whose value equals the state supplies the code. If
            // several codes map to one state, enumeration order decides which is used.
            string code = LoginSelectionViewModelUtility.LoginResponseStates.FirstOrDefault(x => x.Value == loginResponseState).Key;

            return ErrorUtils.getLoginErrorForCode(new StatusCodeDescriptionType { Code = code, });
        }

        public async Task HandleSuccessfulLogin()
        {
            // The utility receives a callback that shows the notification opt-in dialog and
            // returns the user's choice. Navigation starts only after it completes.
            await _myChoiceUtility.HandlePushNotification(async () =>
            {
                return await DialogService.DisplayAlertAsync(AppStringResources.notif_dialog_title,
                AppStringResources.notif_dialog_message,
                AppStringResources.notif_dialog_positive_button_text, AppStringResources.notif_dialog_negative_button_text);
            });

            await HandleNavigation();
        }

        private async Task HandleNavigation()
        {
            // checking for any intents that may have been pending
            if (App.Instance.IntentInformation != null)
            {
                await App.Instance.HandleCallToAction(null);
            }
            else if (NavigationService.PreviousPage.GetType() == typeof(TrackDetailsPage) || NavigationService.PreviousPage.GetType() == typeof(TrackDetailsPageTablet))
            {
                await PushBackToTrackingDetailsAfterPoppingToRoot();
            }
            else
                await NavigationService.PopToRootAsync();

        }
        public async Task LanribexResponseCallbackAsync(string lanribexResponse)
        {
            // Runs only for a non-empty response and a profile with a provider. The response is
            // stored globally before the social login, which reads it from there.
            if (!string.IsNullOrEmpty(lanribexResponse))
            {
                SocialLoginProfile socialUser = _socialService.GetProfileInfo();
                if (socialUser?.loginProvider != null)
                {
                    string socialProvider = socialUser.loginProvider;
                    ReportAnalytics("onCompleteEvent", "13.20",
                                                        new Dictionary<string, object>
                                                        { { "socialProvider", socialProvider}});
                    AppValues.SocialLoginResponse = lanribexResponse;
                    await DalsalorSocialLoginAsync();
                    // The completion event is sent again after the login whenever a profile is
                    // still present, so one sign-in can report it twice.
                    if (_socialService?.GetProfileInfo() != null)
                    {
                        ReportAnalytics("onCompleteEvent", "13.20",
                             new Dictionary<string, object> { { "socialProvider", _socialService?.GetProfileInfo()?.loginProvider } });
                    }
                }
            }
        }
        private BiometricType DeviceRunTimeBiometricPlatform()
        {
            // Asks the service each time instead of caching, so results follow the current device
            // state.
            return _biometricService.SupportedBiometricType();
        }

        private bool hasBiometericCredentials()
        {
            bool val = false;
            
            // Besides returning whether both the stored user ID and password are non-blank, this
            // refreshes _biometricCred, which TouchIDLoginCommandAsync reads to fill the form.
            _biometricCred = _secureCredentialService.GetBiometricCredentials();

            if (!string.IsNullOrWhiteSpace(_biometricCred?.userID))
            {
                if (!string.IsNullOrWhiteSpace(_biometricCred?.password))
                { val = true; };
            };

            return val;
        }


        #endregion

    }
}
